// Stand-in for the Unity engine's platform services: Application (an Android phone), Screen (its resolution), Time (a fixed step the
// host sets), Debug, the Android Java bridge (which records the calls made through it) and Camera.
using System.Collections.Generic;

namespace UnityEngine {
	public enum RuntimePlatform { Android }

	public static class Application {
		public static RuntimePlatform platform { get { return RuntimePlatform.Android; } }
		public static int targetFrameRate;
		public static string version = "1.0";
		public static string persistentDataPath = System.IO.Directory.GetCurrentDirectory();
	}

	public static class Screen {
		public static int width = 1920;
		public static int height = 1080;
	}

	public static class Time {
		public static float deltaTime = 1f / 30f;
		public static float time;
	}

	public static class Debug {
		public static void Log(object message) { System.Console.Error.WriteLine(message); }
	}

	public class AndroidJavaObject {
		public static readonly List<string> calls = new List<string>();
		protected readonly string path;
		public AndroidJavaObject(string path) { this.path = path; }
		public T GetStatic<T>(string field) where T : AndroidJavaObject {
			return (T)new AndroidJavaObject(path + "." + field);
		}
		public T Call<T>(string method, params object[] args) {
			calls.Add(path + "." + method + "(" + string.Join(", ", args) + ")");
			return default(T);
		}
	}

	public class AndroidJavaClass : AndroidJavaObject {
		public AndroidJavaClass(string className) : base(className) {}
	}

	public class Camera : Behaviour {
		public float orthographicSize = 1f;
	}
}
