// Stand-in for the Unity engine's AnimationCurve and Keyframe: keys with tangents, evaluated as cubic Hermite
// segments and clamped to the first and last key outside their range.
using System.Collections.Generic;

namespace UnityEngine {
	public struct Keyframe {
		public float time;
		public float value;
		public float inTangent;
		public float outTangent;
		public Keyframe(float time, float value) : this(time, value, 0f, 0f) {}
		public Keyframe(float time, float value, float inTangent, float outTangent) {
			this.time = time; this.value = value; this.inTangent = inTangent; this.outTangent = outTangent;
		}
	}

	public class AnimationCurve {
		readonly List<Keyframe> keys = new List<Keyframe>();

		public AnimationCurve(params Keyframe[] keys) {
			this.keys.AddRange(keys);
			this.keys.Sort((a, b) => a.time.CompareTo(b.time));
		}

		public static AnimationCurve Linear(float timeStart, float valueStart, float timeEnd, float valueEnd) {
			if (timeStart == timeEnd) { return new AnimationCurve(new Keyframe(timeStart, valueStart)); }
			float Tangent = (valueEnd - valueStart) / (timeEnd - timeStart);
			return new AnimationCurve(
				new Keyframe(timeStart, valueStart, 0f, Tangent),
				new Keyframe(timeEnd, valueEnd, Tangent, 0f)
			);
		}

		public float Evaluate(float time) {
			if (keys.Count == 0) { return 0f; }
			if (time <= keys[0].time) { return keys[0].value; }
			if (time >= keys[keys.Count - 1].time) { return keys[keys.Count - 1].value; }
			int i = 1;
			while (keys[i].time < time) { ++i; }
			Keyframe A = keys[i - 1];
			Keyframe B = keys[i];
			float Length = B.time - A.time;
			float t = (time - A.time) / Length;
			float t2 = t * t;
			float t3 = t2 * t;
			return (2f * t3 - 3f * t2 + 1f) * A.value
				+ (t3 - 2f * t2 + t) * A.outTangent * Length
				+ (-2f * t3 + 3f * t2) * B.value
				+ (t3 - t2) * B.inTangent * Length;
		}
	}
}
