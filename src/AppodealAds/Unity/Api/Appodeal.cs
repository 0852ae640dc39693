/*
 * Static front for the ad service that hands every call to one client, taken from
 * AppodealAdsClientFactory when the class is first used. Ad types are bit flags, so INTERSTITIAL |
 * REWARDED_VIDEO gives 5.
 */
using AppodealAds.Unity.Common;

namespace AppodealAds.Unity.Api
{
	public class Appodeal
	{
		public const int INTERSTITIAL = 1;
		public const int BANNER_BOTTOM = 2;
		public const int REWARDED_VIDEO = 4;

		static readonly IAppodealAdsClient client = AppodealAdsClientFactory.GetAppodealAdsClient();

		public static void disableLocationPermissionCheck()
		{
			client.disableLocationPermissionCheck();
		}

		public static void initialize(string appKey, int adTypes)
		{
			client.initialize(appKey, adTypes);
		}

		public static void setRewardedVideoCallbacks(IRewardedVideoAdListener listener)
		{
			client.setRewardedVideoCallbacks(listener);
		}

		public static void show(int adTypes)
		{
			client.show(adTypes);
		}
	}
}
