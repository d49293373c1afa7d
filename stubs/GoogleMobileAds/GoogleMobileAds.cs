// Plain stand-in for the Google Mobile Ads service, not the plug-in itself: no network. The argument
// types that the plug-in's interfaces name, and the interstitial that ReklamScript calls: a load makes it
// ready, and Show says on the console that it is shown.
namespace GoogleMobileAds.Api
{
    using System;
    using UnityEngine;

    public class AdRequest
    {
    }

    public class AdSize
    {
    }

    public class AdFailedToLoadEventArgs : EventArgs
    {
    }

    public class CustomNativeEventArgs : EventArgs
    {
    }

    public class InterstitialAd
    {
        private readonly string adUnitId;
        private bool loaded;

        public InterstitialAd(string adUnitId)
        {
            this.adUnitId = adUnitId;
        }

        public void LoadAd(AdRequest request)
        {
            loaded = true;
        }

        public bool IsLoaded()
        {
            return loaded;
        }

        public void Show()
        {
            MonoBehaviour.print("Interstitial shown: " + adUnitId);
        }
    }
}
