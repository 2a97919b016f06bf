// Stand-in for the Tapjoy ad SDK's internals that TapjoyUnityInit calls: it keeps what it is handed
// and raises the scene-loaded event for a listener to see. No ads, no network.
using System;

namespace TapjoyUnity.Internal
{
    public static class ApiBindingAndroid
    {
        public static void Install()
        {
        }
    }
}

namespace TapjoyUnity.Internal.UnityCompat
{
    public sealed class SceneCompat
    {
        public object Scene { get; }
        public bool IsValid { get; }
        public int BuildIndex { get; }
        public string Name { get; }
        public string Path { get; }

        public SceneCompat(object scene, bool isValid, int buildIndex, string name, string path)
        {
            Scene = scene;
            IsValid = isValid;
            BuildIndex = buildIndex;
            Name = name;
            Path = path;
        }
    }

    public static class UnityDependency
    {
        public static Func<int> sceneCount;
        public static Func<SceneCompat> GetActiveScene;
        public static Func<int, SceneCompat> GetSceneAt;
        public static Func<object, string> ToJson;

        public static event Action<SceneCompat, int> SceneLoaded;

        public static void OnActiveSceneChanged(SceneCompat oldScene, SceneCompat newScene)
        {
        }

        public static void OnSceneLoaded(SceneCompat scene, int mode)
        {
            SceneLoaded?.Invoke(scene, mode);
        }

        public static void OnSceneUnloaded(SceneCompat scene)
        {
        }
    }
}
