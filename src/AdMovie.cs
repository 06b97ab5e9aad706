/*
 * Starts the maio SDK when the object starts. On request it shows a maio video ad, or a Unity Ads
 * video when maio has none ready; UnityAdsPlay goes straight to Unity Ads.
 */
using UnityEngine;

public class AdMovie : MonoBehaviour {

	void Start () {
		Maio.Start (MaioMediaId);
	}
	
	void Update () {
		
	}

	
	public void MoviePlay() {
		if (Maio.CanShow()) {
			// Flag 150 is set only when an ad is about to be shown; if no network is ready,
			// nothing changes.
			SingletonMonoBehaviour<FlagManager>.Instance.flags [150] = true;
			Maio.Show();
		} else {
			// maio が準備できなくなった時に、代替えとなるUnity Adsを表示する
			if (UnityEngine.Advertisements.Advertisement.IsReady ()) {
				SingletonMonoBehaviour<FlagManager>.Instance.flags [150] = true;
				UnityEngine.Advertisements.Advertisement.Show ();
			}
		}
	}
	
	
	//------ここからリワードバージョン-----
	public void UnityAdsPlay() {
		if (UnityEngine.Advertisements.Advertisement.IsReady ()) {
			SingletonMonoBehaviour<FlagManager>.Instance.flags [150] = true;
			UnityEngine.Advertisements.Advertisement.Show ();
		}
	}
	
	public const string MaioMediaId = "YOUR_MAIO_MEDIA_ID"; //Maio 動画広告
}
