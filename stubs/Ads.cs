// Stand-in for the Google Mobile Ads plug-in (GoogleMobileAds.Api), an ad service that can't be had
// here. There is no network: LoadAd makes the interstitial loaded, Show writes it to the log and
// uses it up, Destroy frees it.
namespace GoogleMobileAds.Api
{
    public class AdRequest
    {
        public class Builder
        {
            public AdRequest Build() => new AdRequest();
        }
    }

    public class InterstitialAd
    {
        private readonly string adUnitId;
        private bool loaded;

        public InterstitialAd(string adUnitId) { this.adUnitId = adUnitId; }

        public void LoadAd(AdRequest request) => loaded = true;
        public bool IsLoaded() => loaded;

        public void Show()
        {
            if (!loaded) return;
            loaded = false;
            UnityEngine.Debug.Log("Interstitial ad shown: " + adUnitId);
        }

        public void Destroy() => loaded = false;
    }
}
