namespace GoogleMobileAds.Common
{
    using System.Collections.Generic;
    using GoogleMobileAds.Api;

    // This interface is required to unify on the communication between the C# and C++ layers.
    // {NON-API}
    public interface ICustomNativeTemplateClient
    {
        // Returns Native template ID.
        string GetTemplateId();

        // Return the byte[] of the image as a PNG for the corresponding key (asset ID).
        byte[] GetImageByteArray(string key);

        // Returns a complete enumeration of available assets (not including image assets)
        // as strings.
        List<string> GetAvailableAssetNames();

        // Return the string of the text asset, corresponding to key.
        string GetText(string key);

        // Report a click of the asset with the given key (Asset ID).
        void PerformClick(string assetName);

        // Inform the Native Ad that the user has seen the native ad
        void RecordImpression();
    }
}
