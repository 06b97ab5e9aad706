using UnityEngine;

/// <summary>
/// Holds every flag of the game: 0 is the network, 147 to 150 the windows, BGM and reward, the
/// rest the rooms. It lives across scene loads, so Continue fills it before the scene changes.
/// </summary>
public class FlagManager : SingletonMonoBehaviour<FlagManager>
{
    public bool[] flags = new bool[151];

    void Awake()
    {
        DontDestroyOnLoad(gameObject);
    }

    //フラグ全クリア
    public void ResetFlags()
    {
        System.Array.Clear(flags, 0, flags.Length);
    }
}
