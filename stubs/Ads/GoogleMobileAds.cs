// Stand-in for Google Mobile Ads: an ad request built with the mediation extras it carries, and Vungle's extras.
using System.Collections.Generic;

namespace GoogleMobileAds.Api {
	public class AdRequest {
		public readonly List<Mediation.MediationExtras> extras;

		AdRequest(List<Mediation.MediationExtras> extras) { this.extras = extras; }

		public class Builder {
			readonly List<Mediation.MediationExtras> extras = new List<Mediation.MediationExtras>();

			public Builder AddMediationExtras(Mediation.MediationExtras extras) {
				this.extras.Add(extras);
				return this;
			}

			public AdRequest Build() { return new AdRequest(new List<Mediation.MediationExtras>(extras)); }
		}
	}
}

namespace GoogleMobileAds.Api.Mediation {
	/// <summary>
	/// Empty in this stub, whereas the Google Mobile Ads base class keeps its extras as a string
	/// dictionary for the native adapters.
	/// </summary>
	public abstract class MediationExtras {}
}

namespace GoogleMobileAds.Api.Mediation.Vungle {
	public class VungleRewardedVideoMediationExtras : MediationExtras {
		public string[] placements;

		public void SetAllPlacements(string[] placements) { this.placements = placements; }
	}
}
