// Stand-in for the Unity engine's scene loading. There are no scene files: the host names each scene
// and how to build it.
using System;
using System.Collections.Generic;

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        /// The host's side: each scene's name and the code that builds it.
        public static readonly Dictionary<string, Action> scenes = new Dictionary<string, Action>();

        /// Removes every live object and builds the named scene. An empty or unknown name writes an
        /// error, loads nothing and leaves the current scene as it is.
        public static void LoadScene(string sceneName)
        {
            if (sceneName == null || !scenes.TryGetValue(sceneName, out var build))
            {
                Console.Error.WriteLine($"Scene '{sceneName}' couldn't be loaded: it is not in the build.");
                return;
            }
            Engine.live.Clear();
            build();
        }
    }
}
