using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Fades the full-screen image to black over the interval, loads the scene, and fades back over
/// the same interval. It lives across scene loads, so the fade goes on in the new scene.
/// </summary>
public class FadeManager : SingletonMonoBehaviour<FadeManager>
{
    public Image fadeImage;

    private string nextScene;
    private float interval;
    private float alpha;

    void Awake()
    {
        DontDestroyOnLoad(gameObject);
    }

    public void LoadLevel(string scene, float interval)
    {
        nextScene = scene;
        this.interval = interval;
    }

    void Update()
    {
        if (nextScene != null)
        {
            //暗くする
            alpha += Time.deltaTime / interval;
            if (alpha >= 1f)
            {
                alpha = 1f;
                string scene = nextScene;
                nextScene = null;
                SceneManager.LoadScene(scene);
            }
        }
        else if (alpha > 0f)
        {
            //明るくする
            alpha -= Time.deltaTime / interval;
            if (alpha < 0f)
            {
                alpha = 0f;
            }
        }
        fadeImage.color = new Color(0, 0, 0, alpha);
    }
}
