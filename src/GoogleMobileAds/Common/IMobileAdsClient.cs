namespace GoogleMobileAds.Common
{
    using GoogleMobileAds.Api;

    // This interface is required to unify on the communication between the C# and C++ layers.
    // {NON-API}
    public interface IMobileAdsClient
    {
        // Initialize the Google mobile ads client.
        void Initialize(string appId);

        // Sets the application volume.
        void SetApplicationVolume(float volume);

        // Sets if the application is muted.
        void SetApplicationMuted(bool muted);

        // Sets the iOS app pause on background enabled.
        void SetiOSAppPauseOnBackground(bool pause);
    }
}
