// Stand-in for the Unity engine, which does not run here: scene loading over the build list.
namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        public int buildIndex;
        public string name;
    }

    public static class SceneManager
    {
        public static Scene GetActiveScene()
        {
            return new Scene { buildIndex = Engine.sceneIndex, name = Engine.Scenes[Engine.sceneIndex].name };
        }

        /// <summary>
        /// Loads at the end of this frame.
        /// </summary>
        public static void LoadScene(int sceneBuildIndex)
        {
            Engine.pending = sceneBuildIndex;
        }

        /// <summary>
        /// Loads over a few frames; Engine.Step moves it on.
        /// </summary>
        public static AsyncOperation LoadSceneAsync(int sceneBuildIndex)
        {
            return Engine.loading = new AsyncOperation { sceneBuildIndex = sceneBuildIndex };
        }
    }
}
