/*
 * The calls the static Appodeal class forwards, one for each of its methods.
 */
namespace AppodealAds.Unity.Common
{
    public interface IAppodealAdsClient
    {
        void disableLocationPermissionCheck();
        void initialize(string appKey, int adTypes);
        void setRewardedVideoCallbacks(IRewardedVideoAdListener listener);
        void show(int adTypes);
    }
}
