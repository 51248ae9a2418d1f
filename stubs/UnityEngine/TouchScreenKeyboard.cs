// Stand-in for the phone's on-screen keyboard: the host types its text and presses its done key.
namespace UnityEngine {
	public enum TouchScreenKeyboardType { Default, NumberPad }

	public class TouchScreenKeyboard {
		public static TouchScreenKeyboard current;
		public string text;
		public bool done;
		public TouchScreenKeyboardType type;

		public static TouchScreenKeyboard Open(string text, TouchScreenKeyboardType keyboardType, bool autocorrection, bool multiline, bool secure, bool alert) {
			current = new TouchScreenKeyboard { text = text, type = keyboardType };
			return current;
		}
	}
}
