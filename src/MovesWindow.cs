/*
 * Runs the in-game menu screen. On start it hides the notices and shows the how-to and story
 * panels until flags 148 and 147 are set, and each frame it tracks network reachability in flag 0.
 * Its button handlers slide panels in and out with a sound. Save copies every flag into stored
 * keys that MovesTitle.Load reads back, and the remaining handlers open external pages in the
 * browser.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using DG.Tweening;

public class MovesWindow : MonoBehaviour
{
    public RectTransform storywindow;

    //データ保存
    public GameObject seikou;

    //あそびかた
    public RectTransform Howto;

    //右側メニュー
    public RectTransform Menuwindow;

    //インターネット接続確認
    public GameObject NetworkWindow;

    //リンク集
    public RectTransform SNSwindow;





    // Use this for initialization
    void Start()
    {
        //成功したよ小窓非表示
        NetworkWindow.SetActive(false);
        seikou.SetActive(false);
        //遊び方
        if (!SingletonMonoBehaviour<FlagManager>.Instance.flags[148])
        {
            // A zero duration makes the panel jump into place instead of sliding, so it is visible
            // immediately.
            Howto.DOLocalMove(new Vector3(0, 0, 0), 0f, false);
        }

        //ストーリー
        if (!SingletonMonoBehaviour<FlagManager>.Instance.flags[147])
        {
            storywindow.DOLocalMove(new Vector3(0, 0, 0), 0f, false);
        }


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




    //あそびかた表示
    public void OpenHowtoplay()
    {

        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(8);
        Howto.DOLocalMove(new Vector3(0, 0, 0), 0.8f, false);
    }

    //あそびかた表示終わり
    public void CloseHowtoplay()
    {

        // The flag is held in FlagManager and reaches stored data only when Save runs.
        SingletonMonoBehaviour<FlagManager>.Instance.flags[148] = true;

        //あそびかた窓いちいち開かないようフラグON
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(8);
        // Each panel has its own off-screen x: -3000 here, 3000 for the menu, -6500 for links and
        // -7500 for the story. Opening always moves a panel back to the origin.
        Howto.DOLocalMove(new Vector3(-3000, 0, 0), 0.8f, false);
    }

 


    //ストーリー表示終わり
    public void CloseStory()
    {

        SingletonMonoBehaviour<FlagManager>.Instance.flags[147] = true;

        //ストーリー窓いちいち開かないようフラグON
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(8);
        // The story panel leaves instantly, while the other panels slide over 0.8 seconds.
        storywindow.DOLocalMove(new Vector3(-7500, 0, 0), 0f, false);
    }



    //右側メニュー表示
    public void MenuOpen()
    {
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(8);
        Menuwindow.DOLocalMove(new Vector3(0, 0, 0), 0.8f, false);
    }

    //右側メニュー閉じる
    public void MenuClose()
    {
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(8);
        // Closing also hides the save success notice, so it is not still showing when the menu
        // opens again.
        seikou.SetActive(false);
        Menuwindow.DOLocalMove(new Vector3(3000, 0, 0), 0.8f, false);
    }



    //SNS/リンク集を開く
    public void SNSOpen()
    {
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(8);
        SNSwindow.DOLocalMove(new Vector3(0, 0, 0), 0.8f, false);
    }

    //SNSリンク集を閉じる
    public void SNSClose()
    {
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(8);
        seikou.SetActive(false);
        SNSwindow.DOLocalMove(new Vector3(-6500, 0, 0), 0.8f, false);
    }



    //データ保存
    public void Save()
    {
        //フラグの値をセーブデータに保存
        for (int i = 0; i < SingletonMonoBehaviour<FlagManager>.Instance.flags.Length; i++)
        {
            string key = string.Format("flag{0:D3}", i);
            // Each flag is stored as 1 or 0 under a three-digit key. For example, flag 148 set to
            // true becomes key flag148 with value 1.
            PlayerPrefs.SetInt(key, SingletonMonoBehaviour<FlagManager>.Instance.flags[i] ? 1 : 0);

        }


        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(0);
        // The success notice stays visible until the menu or link panel is closed.
        seikou.SetActive(true);

    }




    //bbs飛び
    public void OnBBSgoto()
    {
        Application.OpenURL("https://game-bbs.net/bbs/forum/0000/");
    }



    //SNS/リンク集

    // Twitter
    public void FollowTwitter()
    {
        Application.OpenURL("https://mobile.twitter.com/example_games");
    }

    //Google +
    public void FollowGoogle()
    {
        Application.OpenURL("https://plus.google.com/+ExampleGames");
    }


    // Google Play
    public void GamesApp()
    {
        Application.OpenURL("https://play.google.com/store/apps/dev?id=DEVELOPER_ID_PLACEHOLDER");
    }

}
