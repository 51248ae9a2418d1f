/*
 * Sets up two rewarded-ad providers, AdMob and Vungle, through static holder objects that the
 * static Show and Load methods also use. Init must run first, because it fills _admob.ad and
 * _vungle.placementIdList, which those static methods dereference. Each Show method clears its
 * provider's callbacked flag before playing, and that provider's event handlers set the flag again
 * when events arrive, so the flag going true marks a response that came after the last show
 * request. Vungle placement playability is tracked per placement id in the placements dictionary.
 */
using System.Collections.Generic;
using UnityEngine;

using admob;

using GoogleMobileAds.Api;
using GoogleMobileAds.Api.Mediation.Vungle;

public class Ad_Manager : MyBehaviour
{
	//[변수]*================================================================================================================================*
	public static Ad_Manager._Admob _admob = new Ad_Manager._Admob();

	public static Ad_Manager._Vungle _vungle = new Ad_Manager._Vungle();


	//[상속]*================================================================================================================================*
	public void Init() { Admob__Init(); Vungle__Init(); }


	//[토폭]*================================================================================================================================*
	private void Admob__Init()
	{
		_admob.appID            = "ca-app-pub-0000000000000000~0000000000";
		_admob.bannerID         = "ca-app-pub-3940256099942544/6300978111";
		_admob.interstitialID   = "ca-app-pub-3940256099942544/1033173712";
		_admob.videoID          = "ca-app-pub-0000000000000000/0000000000";
		_admob.nativeBannerID   = "ca-app-pub-3940256099942544/2247696110";

		// Handlers are attached with +=, so each call to Init adds another subscription to the
		// same singleton's events.
		_admob.ad = Admob.Instance();
		_admob.ad.bannerEventHandler           += onBannerEvent;
		_admob.ad.interstitialEventHandler     += onInterstitialEvent;
		_admob.ad.rewardedVideoEventHandler    += onRewardedVideoEvent;
		_admob.ad.nativeBannerEventHandler     += onNativeBannerEvent;

		_admob.ad.initSDK(_admob.appID);
		_admob.ad.initAdmob(_admob.bannerID, _admob.interstitialID);

		// A rewarded video is requested only when none is ready, so an already loaded video is not
		// reloaded.
		if (_admob.ad.isRewardedVideoReady() == false)
		{
			Admob__Load();
		}
	}


	//[모하까]*==============================================================================================================================*
	public static void Admob__Show()
	{
		// Clearing the flag first means a later true value can only come from a rewarded-video
		// event raised after this call.
		False(ref _admob.callbacked);

		_admob.ad.showRewardedVideo();
	}
	public static void Admob__Load()
	{
		_admob.ad.loadRewardedVideo(_admob.videoID);
	}
	private void onInterstitialEvent(string eventName, string msg)
	{
		//[Logging]
		Debug.Log("handler onAdmobEvent---" + eventName + "   " + msg);

		// An interstitial is shown directly from its own loaded event, through the singleton
		// rather than the stored _admob.ad.
		if (eventName == AdmobEvent.onAdLoaded)
		{
			Admob.Instance().showInterstitial();
		}
	}
	private void onBannerEvent(string eventName, string msg)
	{
		//[Logging]
		Debug.Log("handler onAdmobBannerEvent---" + eventName + "   " + msg);
	}
	private void onRewardedVideoEvent(string eventName, string msg)
	{
		// Each rewarded-video event overwrites the previous name and message, so only the latest
		// pair is kept; callbacked is set last, after both fields are written.
		_admob.event_Name = eventName.Trim();
		_admob.message = msg;
		True(ref _admob.callbacked);
	}
	private void onNativeBannerEvent(string eventName, string msg)
	{
		//[Logging]
		Debug.Log("handler onAdmobNativeBannerEvent---" + eventName + "   " + msg);
	}


	//[토폭]*==============================================================================================================================*
	private void Admob__Vungle__Init()
	{
		// Packs the single rewarded placement id into Vungle mediation extras and builds an
		// AdRequest that carries them.
		VungleRewardedVideoMediationExtras extras = new VungleRewardedVideoMediationExtras();
		extras.SetAllPlacements(new string[]
		{
			_vungle.placement_Id.rewarded_Video
		});
		AdRequest request = new AdRequest.Builder().AddMediationExtras(extras).Build();
	}
	private void Vungle__Init()
	{
		//--------------------------------------------------------------------------------------------------------------------------*
		_vungle.placementIdList = new List<string>(_vungle.placements.Keys);

		// Only the Android app id is passed to Vungle.init, on every platform.
		string app_Id = _vungle.app_Id.android;
		// The keys are copied into an array because Vungle.init takes a string[].
		string[] array = new string[_vungle.placements.Keys.Count];
		_vungle.placements.Keys.CopyTo(array, 0);

		Vungle.init(app_Id, array);
		initializeEventHandlers();
	}
	private void initializeEventHandlers()
	{
		//--------------------------------------------------------------------------------------------------------------------------*
		Vungle.onAdStartedEvent += OnAdStartedEvent;
		void OnAdStartedEvent(string placementID) { return; }
		//--------------------------------------------------------------------------------------------------------------------------*


		//--------------------------------------------------------------------------------------------------------------------------*
		Vungle.onAdFinishedEvent += OnAdFinishedEvent;
		// Vungle__Show clears this flag before playing, so true here means an ad finished after
		// that request.
		void OnAdFinishedEvent(string placementID, AdFinishedEventArgs args) { True(ref _vungle.callbacked); }
		//--------------------------------------------------------------------------------------------------------------------------*


		//--------------------------------------------------------------------------------------------------------------------------*
		Vungle.adPlayableEvent += OnAdPlayabledEvent;
		// The indexer assigns rather than adds, so a placement id missing from the dictionary
		// creates a new entry instead of throwing.
		void OnAdPlayabledEvent(string placementID, bool adPlayable) { _vungle.placements[placementID] = adPlayable; }
		//--------------------------------------------------------------------------------------------------------------------------*


		//--------------------------------------------------------------------------------------------------------------------------*
		Vungle.onInitializeEvent += OnInitializeEvent;
		// adInited starts false and is set only by this handler.
		void OnInitializeEvent() { _vungle.adInited = true; }
		//--------------------------------------------------------------------------------------------------------------------------*
	}

	//[모하까]*==============================================================================================================================*
	public static void Vungle__Show()
	{
		False(ref _vungle.callbacked);

		// Throws ArgumentOutOfRangeException if the placement list is empty.
		Vungle.playAd(_vungle.placementIdList[0]);
	}
	public static void Vungle__Load()
	{
		Vungle.loadAd(_vungle.placementIdList[0]);
	}


	//[클레스]*==============================================================================================================================*
	public class _Admob
	{
		/// <summary>
		/// Null until Admob__Init assigns the singleton.
		/// </summary>
		public Admob ad;

		public bool callbacked;

		public string appID = string.Empty;
		public string bannerID = string.Empty;
		public string interstitialID = string.Empty;
		public string videoID = string.Empty;
		public string nativeBannerID = string.Empty;

		public string event_Name = string.Empty;
		public string message = string.Empty;
	}
	public class _Vungle
	{
		public Placement_Id placement_Id = new Placement_Id();
		public App_Id app_Id = new App_Id();

		/// <summary>
		/// Null until Vungle__Init builds it from the keys of placements.
		/// </summary>
		public List<string> placementIdList;
		//-----------------------------------------------------------------------------------------------------------------------------------*
		public bool adInited;

		public bool callbacked;
		//-----------------------------------------------------------------------------------------------------------------------------------*
		public Dictionary<string, bool> placements = new Dictionary<string, bool>()
		{
			{ "REWARDED_VIDEO-4202455", false }
		};

		public class App_Id
		{
			/// <summary>
			/// Read-only per-platform ids; Vungle__Init reads only the android one.
			/// </summary>
			public readonly string iOS			= "YOUR_VUNGLE_IOS_APP_ID";
			public readonly string android		= "YOUR_VUNGLE_ANDROID_APP_ID";
			public readonly string windows		= "YOUR_VUNGLE_WINDOWS_APP_ID";
		}
		public class Placement_Id
		{
			/// <summary>
			/// Same string as the only key in placements.
			/// </summary>
			public readonly string rewarded_Video = "REWARDED_VIDEO-4202455";
		}
	}
}
