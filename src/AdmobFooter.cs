using UnityEngine;
using GoogleMobileAds.Api;

/// <summary>
/// Shows the banner at the bottom of the screen. Scripts that leave the scene hide it.
/// </summary>
public class AdmobFooter : MonoBehaviour
{
    public static BannerView bannerView;

    void Start()
    {
        bannerView = new BannerView(AdUnitId, AdPosition.Bottom);
        bannerView.Show();
    }

    public const string AdUnitId = "YOUR_ADMOB_BANNER_ID"; //Admob バナー
}
