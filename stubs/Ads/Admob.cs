// Stand-in for the admob ad plugin: one instance, set up by initSDK, whose rewarded video loads unless the host said none
// is ready, and plays and ends as the host said; its events arrive on the next frame.
using System;
using UnityEngine;

namespace admob {
	public static class AdmobEvent {
		public const string onAdLoaded = "onAdLoaded";
		public const string onAdFailedToLoad = "onAdFailedToLoad";
		public const string onAdOpened = "onAdOpened";
		public const string onRewardedVideoStarted = "onRewardedVideoStarted";
		public const string onRewarded = "onRewarded";
		public const string onAdClosed = "onAdClosed";
	}

	public class Admob {
		static Admob instance;

		public event Action<string, string> bannerEventHandler;
		public event Action<string, string> interstitialEventHandler;
		public event Action<string, string> rewardedVideoEventHandler;
		public event Action<string, string> nativeBannerEventHandler;

		bool inited;
		string interstitialID;
		string videoID;

		public static Admob Instance() {
			if (instance == null) { instance = new Admob(); }
			return instance;
		}

		public void initSDK(string appID) { inited = appID != null; }

		public void initAdmob(string bannerID, string interstitialID) { this.interstitialID = interstitialID; }

		public bool isRewardedVideoReady() {
			return inited && videoID != null && Ad_Video.end != Ad_Video.End.unready;
		}

		public void loadRewardedVideo(string id) {
			videoID = id;
			Rewarded(Ad_Video.end == Ad_Video.End.unready ? AdmobEvent.onAdFailedToLoad : AdmobEvent.onAdLoaded);
		}

		public void showRewardedVideo() {
			if (!isRewardedVideoReady()) { return; }
			if (Ad_Video.end == Ad_Video.End.failed) {
				Rewarded(AdmobEvent.onAdFailedToLoad);
				return;
			}
			Rewarded(AdmobEvent.onAdOpened);
			Rewarded(AdmobEvent.onRewardedVideoStarted);
			if (Ad_Video.end == Ad_Video.End.finished) { Rewarded(AdmobEvent.onRewarded); }
			Rewarded(AdmobEvent.onAdClosed);
		}

		public void showInterstitial() {
			Engine.Later(() => interstitialEventHandler?.Invoke(AdmobEvent.onAdOpened, interstitialID));
			Engine.Later(() => interstitialEventHandler?.Invoke(AdmobEvent.onAdClosed, interstitialID));
		}

		void Rewarded(string eventName) {
			Engine.Later(() => rewardedVideoEventHandler?.Invoke(eventName, videoID));
		}
	}
}
