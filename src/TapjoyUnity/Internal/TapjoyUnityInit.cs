/*
 * Sets up Tapjoy's Unity dependencies once. On the first Awake it installs the Android API binding
 * and forwards scene change, load and unload events to UnityDependency. It also gives
 * UnityDependency delegates for scene queries and JSON serialization. Scenes are passed on as
 * SceneCompat copies built by Wrap.
 */
using System;
using TapjoyUnity.Internal;
using TapjoyUnity.Internal.UnityCompat;
using UnityEngine;
using Object = UnityEngine.Object;
using Scene = UnityEngine.SceneManagement.Scene;
using SceneManager = UnityEngine.SceneManagement.SceneManager;

namespace TapjoyUnity.Internal
{
    /// <summary>
    /// Provides a method to inject dependencies on startup.
    /// </summary>
    public sealed class TapjoyUnityInit : MonoBehaviour
    {
        /// <summary>
        /// This flag is static, so it is shared by every instance; later Awake calls, such as one
        /// from another scene's copy of this component, return early instead of subscribing the
        /// scene handlers again.
        /// </summary>
        private static bool initialized = false;

        /// <summary>
        /// Injects dependencies on startup.
        /// </summary>
        void Awake()
        {
            if (initialized) return;
            initialized = true;
            ApiBindingAndroid.Install();

            // Subscribe to scene events
            SceneManager.activeSceneChanged += (oldScene, newScene) =>
            {
                UnityDependency.OnActiveSceneChanged(Wrap(oldScene), Wrap(newScene));
            };

            SceneManager.sceneLoaded += (scene, mode) =>
            {
                // The LoadSceneMode enum is passed on as its integer value.
                UnityDependency.OnSceneLoaded(Wrap(scene), (int)mode);
            };

            SceneManager.sceneUnloaded += (scene) =>
            {
                UnityDependency.OnSceneUnloaded(Wrap(scene));
            };

            // Inject UnityEngine.SceneManager methods
            UnityDependency.sceneCount = () => SceneManager.sceneCount;
            // These lambdas query SceneManager on each call, so callers get the current scene
            // state rather than the state at startup.
            UnityDependency.GetActiveScene = () => Wrap(SceneManager.GetActiveScene());
            UnityDependency.GetSceneAt = (index) => Wrap(SceneManager.GetSceneAt(index));

            // Inject UnityEngine.JsonUtility methods
            UnityDependency.ToJson = JsonUtility.ToJson;
        }

        /// <summary>
        /// Copies the scene's validity, build index, name and path into a SceneCompat.
        /// </summary>
        private static SceneCompat Wrap(Scene scene)
        {
            return new SceneCompat(scene, scene.IsValid(), scene.buildIndex, scene.name, scene.path);
        }
    }
}
