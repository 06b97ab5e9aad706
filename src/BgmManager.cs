/*
 * Controls the background music source and its settings window. Start copies the source volume
 * into the slider and restores play or stop from flag 149. BgmPlay and BgmStop keep that flag
 * updated so the choice carries over, and the window slides between on-screen and off-screen
 * positions.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using DG.Tweening;



public class BgmManager : SingletonMonoBehaviour<BgmManager>
{
    public RectTransform BgmWindow;

    public AudioSource AudioSource_BGM;

    public Slider slider3;

    // Use this for initialization
    void Start()
    {




        ////スライダー
        slider3.value = AudioSource_BGM.volume;

        // Flag 149 is true only after BgmStop, so a false flag, including on a fresh start, means
        // the music plays.
        if (!SingletonMonoBehaviour<FlagManager>.Instance.flags[149])
        {
            SingletonMonoBehaviour<BgmManager>.Instance.BgmPlay();
        }
        else
        {
            SingletonMonoBehaviour<BgmManager>.Instance.BgmStop();
        }

    }




    public void BgmPlay()
    {
        AudioSource_BGM.Play();


        //BGM保存フラグOFF
        SingletonMonoBehaviour<FlagManager>.Instance.flags[149] = false;
    }

    public void BgmStop()
    {
        AudioSource_BGM.Stop();


        //BGM保存フラグON
        SingletonMonoBehaviour<FlagManager>.Instance.flags[149] = true;
    }

    ////全体ボリュウム「Slider」ボリューム変化
    //外からボリューム変更できる様にする
    public void SetVolume(float vol)
    {
        AudioSource_BGM.volume = vol;
    }

    //スライダーとBGMのつながる処理
    public void click_slider()
    {
        // Reads the slider instead of taking an argument, so it suits a slider change event.
        AudioSource_BGM.volume = slider3.value;
    }






    //BGMウインドウ表示
    public void OpenBgmWindow()
    {

        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(8);
        BgmWindow.DOLocalMove(new Vector3(0, 0, 0), 0.8f, false);
    }

    //BGMウインドウ閉じる
    public void CloseBgmWindow()
    {

        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(8);
        BgmWindow.DOLocalMove(new Vector3(-4500, 0, 0), 0.8f, false);
    }



}
