using UnityEngine;

/// <summary>
/// Plays the sound effects by number on its own AudioSource. It lives across scene loads.
/// </summary>
public class AudioManager : SingletonMonoBehaviour<AudioManager>
{
    //効果音 (番号順)
    public AudioClip[] se;

    void Awake()
    {
        DontDestroyOnLoad(gameObject);
    }

    public void PlaySE(int no)
    {
        GetComponent<AudioSource>().PlayOneShot(se[no]);
    }
}
