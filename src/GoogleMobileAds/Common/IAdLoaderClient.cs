namespace GoogleMobileAds.Common
{
    using System;
    using GoogleMobileAds.Api;

    // This interface is required to unify on the communication between the C# and C++ layers.
    // {NON-API}
    public interface IAdLoaderClient
    {
        // The ad request failed to load
        event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;

        // A native template ad was loaded
        event EventHandler<CustomNativeEventArgs> OnCustomNativeTemplateAdLoaded;

        /// <summary>
        /// Results come only through the two events above, so handlers should be attached before
        /// calling.
        /// </summary>
        void LoadAd(AdRequest request);
    }
}
