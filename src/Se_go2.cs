/*
 * Plays the AudioManager sound effect numbered by noSE when Sego2 is called.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class Se_go2 : MonoBehaviour
{
       
    public int noSE;


    public void Sego2()
    {
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(noSE);
    }

}
