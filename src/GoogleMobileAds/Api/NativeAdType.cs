namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Types of native ads.
    /// </summary>
    public enum NativeAdType
    {
        /// <summary>
        /// As the only member it has the value 0, so it is also the default of any unset
        /// NativeAdType.
        /// </summary>
        CustomTemplate,
    }
}
