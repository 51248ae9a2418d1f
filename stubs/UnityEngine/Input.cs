// Stand-in for the Unity engine's input: touches and keys that the host feeds, each lasting the frames Unity
// would report them (a touch is Began for one frame, then Ended for one; a key is up for one frame).
using System.Collections.Generic;

namespace UnityEngine {
	public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

	public enum KeyCode { Escape }

	public struct Touch {
		public TouchPhase phase;
		public Vector2 position;
	}

	public static class Input {
		static readonly List<Touch> touches = new List<Touch>();
		static readonly HashSet<KeyCode> keys_Up = new HashSet<KeyCode>();

		public static int touchCount { get { return touches.Count; } }
		public static Touch GetTouch(int index) { return touches[index]; }
		public static bool GetKeyUp(KeyCode key) { return keys_Up.Contains(key); }

		public static void Touch_Down(Vector2 position) { touches.Add(new Touch { phase = TouchPhase.Began, position = position }); }
		public static void Key_Up(KeyCode key) { keys_Up.Add(key); }

		internal static void End_Frame() {
			keys_Up.Clear();
			for (int i = touches.Count - 1; i >= 0; --i) {
				if (touches[i].phase == TouchPhase.Ended) { touches.RemoveAt(i); }
				else { touches[i] = new Touch { phase = TouchPhase.Ended, position = touches[i].position }; }
			}
		}
	}
}
