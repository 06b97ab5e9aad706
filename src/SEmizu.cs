/*
 * Plays or stops the AudioSource assigned in Taki_BGM when these public methods are called.
 */
using UnityEngine;

public class SEmizu : MonoBehaviour
{

    public AudioSource Taki_BGM;


    // Use this for initialization
    void Start()
    {


    }



    public void BgmPlay()
    {
        Taki_BGM.Play();
    }

    public void BgmStop()
    {
        Taki_BGM.Stop();
    }








}
