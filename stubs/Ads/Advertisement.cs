// Stand-in for Unity Ads (UnityEngine.Advertisements): a video is ready unless the host said none is, and a shown
// video reports its result on the next frame.
using System;

namespace UnityEngine.Advertisements {
	public enum ShowResult { Failed, Skipped, Finished }

	public class ShowOptions {
		public Action<ShowResult> resultCallback;
	}

	public static class Advertisement {
		public static bool IsReady() {
			return Ad_Video.end != Ad_Video.End.unready;
		}

		public static void Show(string placementId, ShowOptions options) {
			ShowResult Result = Ad_Video.end == Ad_Video.End.finished ? ShowResult.Finished : Ad_Video.end == Ad_Video.End.skipped ? ShowResult.Skipped : ShowResult.Failed;
			Engine.Later(() => options.resultCallback?.Invoke(Result));
		}
	}
}
