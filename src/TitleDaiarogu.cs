/*
 * Shows a confirm dialog for returning to the title. The title button jumps the dialog to the
 * center, Yes starts a faded load of the title scene and hides both banners, and No moves the
 * dialog off to x 6500.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using UnityEngine.SceneManagement;

public class TitleDaiarogu : MonoBehaviour
{
    //TItleウインドウ用
    public RectTransform Title1;



    void Awake()
    {


    }


    //Mainメニューのタイトルボタン
    public void TitleBotton()
    {
        Title1.DOLocalMove(new Vector3(0, 0, 0), 0f, false);
    }



    public void PushYesBot()
    {
        //終わるシーン
        SingletonMonoBehaviour<FadeManager>.Instance.LoadLevel("title", 2.0f);
        //フェードアウトさせるメソッド


        //旧バナーを消す
        AdmobHeader.bannerView.Hide();
        AdmobFooter.bannerView.Hide();




    }
    public void PushNoBot()
    {
        Title1.DOLocalMove(new Vector3(6500, 0, 0), 0f, false);
    }
}
