// Stand-in for the Unity engine's scene loading: a load asks the host to replace the scene at the end of the frame.
namespace UnityEngine.SceneManagement {
	public static class SceneManager {
		public static string requested;
		public static void LoadScene(string sceneName) { requested = sceneName; }
	}
}
