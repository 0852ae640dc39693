/*
 * Drives the home screen. It initializes Appodeal with interstitial, bottom banner and rewarded
 * video, shows the banner, and swaps the home panel with other panels to click sounds. OpenUrl
 * stores a link and shows a rewarded video, and the finished callback opens that link. Every 20th
 * panel close activates the clicker object.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using AppodealAds.Unity.Api;
using AppodealAds.Unity.Common;

public class NewBehaviourScript : MonoBehaviour, IRewardedVideoAdListener
{
    public Sprite Paus;
    public Sprite Plays;
    public GameObject HomePanel;
    public AudioSource[] clickaud;
    private int closeCount;
    public GameObject clicker;

    private int adsnum;
    #region
    private const string APP_KEY = "YOUR_APPODEAL_APP_KEY";
    #endregion
    void Start()
    {
        InitAds();
    }
    private void InitAds()
    {
        Appodeal.disableLocationPermissionCheck();
        Appodeal.initialize(APP_KEY, Appodeal.INTERSTITIAL | Appodeal.BANNER_BOTTOM | Appodeal.REWARDED_VIDEO);
        // Registers this object so the rewarded video callbacks below reach it.
        Appodeal.setRewardedVideoCallbacks(this);
        Appodeal.show(Appodeal.BANNER_BOTTOM);
    }

    public void onRewardedVideoLoaded(bool isPrecache) { }

    public void onRewardedVideoFailedToLoad() { }

    public void onRewardedVideoShown() { }

    public void onRewardedVideoClosed(bool finished) { }

    public string urls;
    /// <summary>
    /// Opens the link stored by the latest OpenUrl call.
    /// </summary>
    public void onRewardedVideoFinished(double amount, string name)
    {
        Application.OpenURL(urls);
    }

    public void onRewardedVideoExpired() { }

    public void OnOpenPanel(GameObject panel)
    {
        panel.SetActive(true);
        HomePanel.SetActive(false);
        // clickaud needs at least two sources: index 0 plays on open, index 1 on close.
        clickaud[0].Play();
    }
    public void OnClosePanel(GameObject panel)
    {
        closeCount++;
        adsnum++;
        panel.SetActive(false);
        HomePanel.SetActive(true);
        clickaud[1].Play();
        // For example, the 20th close activates clicker and resets the count, so the 40th close
        // activates it again.
        if (closeCount == 20)
        {
            clicker.SetActive(true);
            closeCount = 0;
        }
    }

    #region
    public void OpenUrl(string url)
    {
        urls = url;
        Appodeal.show(Appodeal.REWARDED_VIDEO);
    }
    /// <summary>
    /// Opens the link at once, without an ad.
    /// </summary>
    public void onOpenUr(string url)
    {
        Application.OpenURL(url);
    }
    #endregion
}
