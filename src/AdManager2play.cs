using UnityEngine;
using UnityEngine.SceneManagement;
using GoogleMobileAds.Api;
using GoogleMobileAds;

public class AdManager2play : MonoBehaviour {
    private InterstitialAd interstitial;
	void Start () {
        this.RequestInterstitialAds();
    }

    private void RequestInterstitialAds() {
#if UNITY_ANDROID
        string adUnitId = "ca-app-pub-0000000000000000/0000000000";
#elif UNITY_IPHONE
             string adUnitId = "ca-app-pub-0000000000000000/0000000000";
#else
             string adUnitId = "unexpected_platform";
#endif

        this.interstitial = new InterstitialAd(adUnitId);
        AdRequest request = new AdRequest.Builder().Build();
        this.interstitial.LoadAd(request);

}
    public void GameOver()
    {
        if(this.interstitial.IsLoaded())
        {
            this.interstitial.Show();
        }
    }

    private void OnDestroy()
    {
        this.interstitial.Destroy();
    }

}
