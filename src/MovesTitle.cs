/*
 * Drives the title screen. Each frame it shows an offline notice and mirrors network reachability
 * into flag 0. Both buttons hide the two banners, start a faded load of room1, clear the flags and
 * remove this component. The continue path then overwrites every flag from saved keys, so the
 * saved values win over the reset.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class MovesTitle : MonoBehaviour
{
    //タイトル画面に戻るトコの処理

    //インターネット接続確認
    public GameObject NetworkWindow;


    //ローディングアイロン
    public GameObject NowLoding1;



    // Use this for initialization
    void Start()
    {
        NetworkWindow.SetActive(false);
        // The loading object is destroyed nine seconds after start, whatever the loading progress.
        Destroy(NowLoding1, 9.0f);
    }

    // Update is called once per frame
    void Update()
    {
        //インターネット接続確認関数
        //ネットワーク未接続
        if (Application.internetReachability == NetworkReachability.NotReachable)
        {

            NetworkWindow.SetActive(true);

            //オフライン
            SingletonMonoBehaviour<FlagManager>.Instance.flags[0] = true;
        }
        else
        {

            NetworkWindow.SetActive(false);

            //ネットワーク接続
            SingletonMonoBehaviour<FlagManager>.Instance.flags[0] = false;

        }



    }




    //新規ゲーム処理
    public void NewScene()
    {

        //バナー表示消す
        AdmobHeader.bannerView.Hide();
        AdmobFooter.bannerView.Hide();

        //フェードアウトさせるメソッド
        SingletonMonoBehaviour<FadeManager>.Instance.LoadLevel(
            "room1",
            2.0f);

        //フラグ一応クリア
        SingletonMonoBehaviour<FlagManager>.Instance.ResetFlags();

        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(2);
        // Destroy(this) removes only this component, which also stops the per-frame network check.
        Destroy(this);
    }


    //続きからゲーム処理
    public void LoadScene()
    {
        //バナー表示消す
        AdmobHeader.bannerView.Hide();
        AdmobFooter.bannerView.Hide();

        //フェードアウトさせるメソッド
        SingletonMonoBehaviour<FadeManager>.Instance.LoadLevel(
            "room1",
            2.0f);

        //フラグ一応クリア
        SingletonMonoBehaviour<FlagManager>.Instance.ResetFlags();

        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(2);
        Load();
        Destroy(this);
    }




    private void Load()
    {
        //フラグのセーブデータを読み込み
        for (int i = 0; i < SingletonMonoBehaviour<FlagManager>.Instance.flags.Length; i++)
        {
            // Keys are zero-padded to three digits, for example index 7 gives flag007, matching
            // the keys that MovesWindow.Save writes. A missing key reads as 0, so that flag loads
            // as false.
            string key = string.Format("flag{0:D3}", i);
            SingletonMonoBehaviour<FlagManager>.Instance.flags[i]
            = PlayerPrefs.GetInt(key) == 0 ? false : true;
        }
    }


}
