/*
 * Logs real time since startup, as error-level messages, for its own scene and for each later
 * scene load. The object persists across loads so it can keep logging.
 */
using UnityEngine.SceneManagement;

public class TimeStamp : UnityEngine.MonoBehaviour
{
    private void Awake ()
    {
        UnityEngine.Debug.LogError( " ___xx___xx__ Scene Loaded: loading time:" +
            UnityEngine.Time.realtimeSinceStartup + ":" );

        // Without DontDestroyOnLoad, the object would be destroyed by the next scene load and stop
        // logging.
        UnityEngine.Object.DontDestroyOnLoad ( transform.gameObject );
    }

    void Start()
    {
        // Subscribing in Start comes after the current scene's sceneLoaded event, which is why
        // Awake logs that scene's time itself.
        SceneManager.sceneLoaded += SceneManager_sceneLoaded;
    }

    void SceneManager_sceneLoaded( Scene scene, LoadSceneMode mode )
    {
        UnityEngine.Debug.LogError( " ___xx___xx__ Scene Loaded:" + scene.name + " time:" +
            UnityEngine.Time.realtimeSinceStartup + ":" );
    }
}
