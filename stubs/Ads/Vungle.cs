// Stand-in for the Vungle ad SDK: init reports itself and its placements playable unless the host said no video is
// ready; a played video starts and finishes unless it is not ready or fails. Its events arrive on the next frame.
using System;
using UnityEngine;

public class AdFinishedEventArgs {}

public static class Vungle {
	public static event Action onInitializeEvent;
	public static event Action<string, bool> adPlayableEvent;
	public static event Action<string> onAdStartedEvent;
	public static event Action<string, AdFinishedEventArgs> onAdFinishedEvent;

	public static void init(string appId, string[] placements) {
		Engine.Later(() => onInitializeEvent?.Invoke());
		foreach (string P in placements) { loadAd(P); }
	}

	public static void loadAd(string placementID) {
		bool Playable = Ad_Video.end != Ad_Video.End.unready;
		Engine.Later(() => adPlayableEvent?.Invoke(placementID, Playable));
	}

	public static void playAd(string placementID) {
		if (Ad_Video.end == Ad_Video.End.unready || Ad_Video.end == Ad_Video.End.failed) { return; }
		Engine.Later(() => onAdStartedEvent?.Invoke(placementID));
		Engine.Later(() => onAdFinishedEvent?.Invoke(placementID, new AdFinishedEventArgs()));
	}
}
