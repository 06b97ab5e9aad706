/*
 * Blinks the image on the object named on1 while flag 0 marks the game as offline, toggling it
 * once per interval.
 */
using UnityEngine;
using UnityEngine.UI;

public class NowNetwork : MonoBehaviour
{
    public GameObject den1;

    private float nextTime;
    public float interval = 1f;//何秒毎に発動するか





    void Start()
    {
        nextTime = Time.time;
        // den1 is overwritten with this object, so any value set in the inspector is ignored.
        den1 = this.gameObject;

    }

    // Update is called once per frame
    void Update()
    {

        // 現時刻が次に点滅させる時刻を過ぎているか？
        if (Time.time > nextTime)
        {

            //インターネット接続確認
                     
            if ( SingletonMonoBehaviour<FlagManager>.Instance.flags[0] == true)
            {

                GameObject.Find("on1").GetComponent<Image>().enabled =
            !GameObject.Find("on1").GetComponent<Image>().enabled;
            }

            //次の時刻を設定
            nextTime += interval;
        }

    }
}
