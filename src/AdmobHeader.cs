using UnityEngine;
using GoogleMobileAds.Api;

/// <summary>
/// Shows the banner at the top of the screen. Scripts that leave the scene hide it.
/// </summary>
public class AdmobHeader : MonoBehaviour
{
    public static BannerView bannerView;

    void Start()
    {
        bannerView = new BannerView(AdUnitId, AdPosition.Top);
        bannerView.Show();
    }

    public const string AdUnitId = "YOUR_ADMOB_BANNER_ID"; //Admob バナー
}
