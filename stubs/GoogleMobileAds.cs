// Stand-in for the Google Mobile Ads SDK (GoogleMobileAds.Api); there is no ad network here. A
// banner prints a line when it is shown or hidden; the rest are empty types for src/GoogleMobileAds.
using System;

namespace GoogleMobileAds.Api
{
    public class BannerView
    {
        readonly AdPosition position;

        public BannerView(string adUnitId, AdPosition position)
        {
            this.position = position;
        }

        public bool IsShown { get; private set; }

        public void Show()
        {
            IsShown = true;
            Console.WriteLine("banner " + position + " shown");
        }

        public void Hide()
        {
            IsShown = false;
            Console.WriteLine("banner " + position + " hidden");
        }
    }

    public class AdRequest
    {
    }

    public class AdFailedToLoadEventArgs : EventArgs
    {
    }

    public class CustomNativeEventArgs : EventArgs
    {
    }
}
