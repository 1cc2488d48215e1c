/*
 * Callbacks for a banner's load, failed load, display and click events.
 */
using UnityEngine;

namespace AppodealAds.Unity.Common
{
	public interface IBannerAdListener
	{
		void onBannerLoaded();

		void onBannerFailedToLoad();

		void onBannerShown();

		void onBannerClicked();
	}
}
