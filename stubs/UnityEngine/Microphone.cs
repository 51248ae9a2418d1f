// Stand-in for the phone's microphone and the engine's audio clips: it records silence at the rate asked for, so a
// recording holds as many samples as the time it ran (up to the clip's length) gives.
namespace UnityEngine {
	public class AudioClip : Object {
		public int frequency;
		public int samples;
		float[] data;

		public static AudioClip Create(string name, int lengthSamples, int channels, int frequency, bool stream) {
			return new AudioClip { name = name, samples = lengthSamples, frequency = frequency, data = new float[lengthSamples] };
		}
		public bool GetData(float[] values, int offsetSamples) {
			System.Array.Copy(data, offsetSamples, values, 0, System.Math.Min(values.Length, data.Length - offsetSamples));
			return true;
		}
		public bool SetData(float[] values, int offsetSamples) {
			System.Array.Copy(values, 0, data, offsetSamples, System.Math.Min(values.Length, data.Length - offsetSamples));
			return true;
		}
	}

	public static class Microphone {
		static AudioClip clip;
		static float start;

		public static AudioClip Start(string deviceName, bool loop, int lengthSec, int frequency) {
			clip = AudioClip.Create("Microphone", lengthSec * frequency, 1, frequency, false);
			start = Time.time;
			return clip;
		}
		public static int GetPosition(string deviceName) {
			if (clip == null) { return 0; }
			return System.Math.Min(clip.samples, (int)((Time.time - start) * clip.frequency));
		}
		public static void End(string deviceName) { clip = null; }
	}
}
