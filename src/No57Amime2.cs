/*
 * Runs two one-time shelf animations from the same click. The first click shows stage 87 and hides
 * eight drum objects one by one. A later click, once flag 119 is set, shows stage 88 and hides
 * eight shelf objects. Each sequence sets its flag before scheduling, so it cannot start twice,
 * and both end by returning the room strip to stage 86.
 */
using UnityEngine;
using UnityEngine.UI;

public class No57Amime2 : MonoBehaviour
{
    public GameObject PanelRooms;

    //1回目のアニメ クリック後、場面転換させないようにする
    public GameObject Dora1;
    public GameObject Dora2;
    public GameObject Dora3;
    public GameObject Dora4;
    public GameObject Dora5;
    public GameObject Dora6;
    public GameObject Dora7;
    public GameObject Dora8;

    //2回目のアニメ クリック後、場面転換させないようにする
    public GameObject Tana1;
    public GameObject Tana2;
    public GameObject Tana3;
    public GameObject Tana4;
    public GameObject Tana5;
    public GameObject Tana6;
    public GameObject Tana7;
    public GameObject Tana8;






    // Use this for initialization
    void Start()
    {

    }


    // 棚をクリックしたらrectのx座標を変えれるように
    public void Amime1()
    {

        //1回目
        if (!SingletonMonoBehaviour<FlagManager>.Instance.flags[116])
        {

            STAGE087();

            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(29);
            SingletonMonoBehaviour<FlagManager>.Instance.flags[116] = true;
            // Steps come every 0.5 seconds up to 3 seconds and then every 1.5 seconds, so do9
            // restores stage 86 at 7.5 seconds after the click.
            Invoke("do1", 0.5f);
            Invoke("do2", 1.0f);
            Invoke("do3", 1.5f);
            Invoke("do4", 2.0f);
            Invoke("do5", 2.5f);
            Invoke("do6", 3f);
            Invoke("do7", 4.5f);
            Invoke("do8", 6f);
            Invoke("do9", 7.5f);

        }


        //アニメ処理2
        else if (!SingletonMonoBehaviour<FlagManager>.Instance.flags[114] && SingletonMonoBehaviour<FlagManager>.Instance.flags[119])
        {
            STAGE088();

            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(29);
            SingletonMonoBehaviour<FlagManager>.Instance.flags[114] = true;
            // This sequence uses the same 0.5-second steps, then one-second steps, and ends at 6
            // seconds.
            Invoke("Ta1", 0.5f);
            Invoke("Ta2", 1.0f);
            Invoke("Ta3", 1.5f);
            Invoke("Ta4", 2.0f);
            Invoke("Ta5", 2.5f);
            Invoke("Ta6", 3f);
            Invoke("Ta7", 4f);
            Invoke("Ta8", 5f);
            Invoke("Ta9", 6f);
        }





    }










    /// <summary>
    /// Each step hides one object, and each method name must match the string passed to Invoke.
    /// </summary>
    private void do1()
    {

        Dora1.SetActive(false);

    }


    private void do2()
    {

        Dora2.SetActive(false);
    }


    private void do3()
    {

        Dora3.SetActive(false);
    }

    private void do4()
    {
        Dora4.SetActive(false);
    }

    private void do5()
    {
        Dora5.SetActive(false);
    }

    private void do6()
    {

        Dora6.SetActive(false);
    }


    private void do7()
    {

        Dora7.SetActive(false);
    }


    private void do8()
    {

        Dora8.SetActive(false);
    }

    private void do9()
    {
        STAGE086();
    }





    private void Ta1()
    {

        Tana1.SetActive(false);

    }


    private void Ta2()
    {

        Tana2.SetActive(false);
    }


    private void Ta3()
    {

        Tana3.SetActive(false);
    }

    private void Ta4()
    {
        Tana4.SetActive(false);
    }

    private void Ta5()
    {
        Tana5.SetActive(false);
    }

    private void Ta6()
    {

        Tana6.SetActive(false);
    }


    private void Ta7()
    {

        Tana7.SetActive(false);
    }


    private void Ta8()
    {

        Tana8.SetActive(false);
    }

    private void Ta9()
    {

        STAGE086();
    }





    /// <summary>
    /// Stage positions step 2500 to the left: stage n sits at x = -(n-1)*2500, so stage 86 gives
    /// -212500.
    /// </summary>
    public void STAGE086()
    {
        PanelRooms.transform.localPosition = new Vector3(-212500, 0, 0);
    }


    public void STAGE087()
    {
        PanelRooms.transform.localPosition = new Vector3(-215000, 0, 0);
    }

    public void STAGE088()
    {
        PanelRooms.transform.localPosition = new Vector3(-217500, 0, 0);
    }








}
