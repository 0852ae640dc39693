// Stand-in for Appodeal's Android SDK, an ad service that is not rebuilt: no network, no key check.
// It shows only the ad types that initialize was given, a line each; a rewarded video ends at once.
using System;
using AppodealAds.Unity.Api;
using AppodealAds.Unity.Common;

namespace AppodealAds.Unity.Android
{
	public class AndroidAppodealClient : IAppodealAdsClient
	{
		int adTypes;
		IRewardedVideoAdListener listener;

		public void disableLocationPermissionCheck() { }

		public void initialize(string appKey, int adTypes) { this.adTypes = adTypes; }

		public void setRewardedVideoCallbacks(IRewardedVideoAdListener listener) { this.listener = listener; }

		public void show(int adTypes)
		{
			int shown = adTypes & this.adTypes;
			if ((shown & Appodeal.BANNER_BOTTOM) != 0)
				Console.WriteLine("banner");
			if ((shown & Appodeal.REWARDED_VIDEO) != 0)
			{
				Console.WriteLine("rewarded video");
				listener.onRewardedVideoShown();
				listener.onRewardedVideoFinished(1, "reward");
				listener.onRewardedVideoClosed(true);
			}
		}
	}
}
