using UnityEngine;
using UnityEngine.UI;

public class nowload : MonoBehaviour
{
    private GameObject loadingImg;

    public float Del_time;

    private float time;

    // Use this for initialization
    void Start()
    {
        // Find returns only an active object named "NowLoading", so it must exist at Start.
        loadingImg = GameObject.Find("NowLoading");

    }

    // Update is called once per frame
    void Update()
    {
        time += Time.deltaTime;

        // After Del_time seconds the image is hidden, and the check keeps repeating every frame
        // after that.
        if (time > Del_time)
        {
            loadingImg.gameObject.SetActive(false);
        }

    }
}
