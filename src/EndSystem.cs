/*
 * Starts or stops this object's own AudioSource from flag 149, so a music-off choice made in
 * BgmManager also applies here.
 */
using UnityEngine;
using UnityEngine.UI;

public class EndSystem : MonoBehaviour
{

    // Use this for initialization
    void Start()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[149])
        {
            GetComponent<AudioSource>().Stop();
        }
        else
        {
            GetComponent<AudioSource>().Play();
        }


    }




}
