namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Defines screen locations to position an adView within an Activity.
    /// </summary>
    public enum AdPosition
    {
        Top,
        Bottom,
        TopLeft,
        TopRight,
        BottomLeft,
        BottomRight,
        /// <summary>
        /// Top through BottomRight take 0 to 5. Center is pinned at 6, so adding a member above it
        /// cannot shift its value.
        /// </summary>
        Center = 6,    
    }
}
