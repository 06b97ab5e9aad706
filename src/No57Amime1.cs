/*
 * Plays a one-time animation when the drum is clicked. The first click moves the room strip to
 * stage 54, sets flag 109 and schedules timed steps that hide three boxes in turn before returning
 * to stage 53. Later clicks only play a sound.
 */
using UnityEngine;
using UnityEngine.UI;

public class No57Amime1 : MonoBehaviour
{
    public GameObject PanelRooms;

    public GameObject Box1;
    public GameObject Box2;
    public GameObject Box3;


    // Use this for initialization
    void Start()
    {

    }


    // ドラム箱をクリックしたらrectのx座標を変えれるように
    public void Amime1()
    {
        if (!SingletonMonoBehaviour<FlagManager>.Instance.flags[109])
        {
            STAGE054();

            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(7);
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(24);
            SingletonMonoBehaviour<FlagManager>.Instance.flags[109] = true;
            // Invoke finds these methods by name, so renaming mo1 to mo4 silently breaks the
            // sequence. The times count from the click.
            Invoke("mo1", 1.0f);
            Invoke("mo2", 2.5f);
            Invoke("mo3", 4.0f);
            Invoke("mo4", 5.5f);
        }
        else
        {
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(7);
        }



    }


    private void mo1()
    {

        Box1.SetActive(false);

    }


    private void mo2()
    {

        Box2.SetActive(false);
    }


    private void mo3()
    {

        Box3.SetActive(false);
    }


    private void mo4()
    {
        STAGE053();
    }








    public void STAGE053()
    {
        PanelRooms.transform.localPosition = new Vector3(-130000, 0, 0);
    }


    public void STAGE054()
    {
        PanelRooms.transform.localPosition = new Vector3(-132500, 0, 0);
    }








}
