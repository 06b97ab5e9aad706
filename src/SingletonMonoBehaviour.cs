/*
 * Gives each component type one shared instance, found lazily. The first access to Instance
 * searches the scene and caches the result. If none exists, it logs an error, returns null and
 * searches again on the next access.
 */
using UnityEngine;

/// <summary>
/// シングルトンを実現するクラス
/// </summary>
/// <typeparam name="T">シングルトンにしたいクラス</typeparam>
public class SingletonMonoBehaviour<T> : MonoBehaviour where T : MonoBehaviour
{
    static T instance;
    public static T Instance
    {
        get
        {
            if (instance == null)
            {
                instance = (T)FindObjectOfType(typeof(T));
                if (instance == null)
                {
                    Debug.LogError(typeof(T) + "is nothing");
                }
            }
            return instance;
        }
    }
}
