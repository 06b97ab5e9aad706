/*
 * A three-wheel digit lock. Buttons 1 to 3 each play sound 3, advance wheels 0 to 2 through 0-9
 * and update that wheel's image. AnswerButton succeeds only for 6-4-3 with flag 112 true, playing
 * sound 4 and moving PanelRooms; any other state plays sound 5 and leaves everything as it is.
 */
using UnityEngine;
using UnityEngine.UI;

public class No57box3Answer : MonoBehaviour {

	public const int NUMBER0 = 0;
	public const int NUMBER1 = 1;
	public const int NUMBER2 = 2;
	public const int NUMBER3 = 3;
	public const int NUMBER4 = 4;
	public const int NUMBER5 = 5;
	public const int NUMBER6 = 6;
	public const int NUMBER7 = 7;
	public const int NUMBER8 = 8;
	public const int NUMBER9 = 9;
	
	
	public GameObject[] boxButton = new GameObject[3];
	public Sprite[] boxPicture = new Sprite[10];
	
	int[] buttonNumber = new int[3];
	
	public GameObject PanelRooms;
	
	void Start (){
		buttonNumber [0] = NUMBER0;
		buttonNumber [1] = NUMBER0;
		buttonNumber [2] = NUMBER0;
	}
	
	void Update (){
		
	}
	
	public void PushBotton1() {
		SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(3);
		ChangeButtonNumberL(0);
	}
	
	public void PushBotton2() {
		SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(3);
		ChangeButtonNumberL(1);
	}
	
	public void PushBotton3() {
		SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(3);
		ChangeButtonNumberL(2);
	}
	
	/// <summary>
	/// Wheel values never leave 0..9 because 10 is turned back into 0 before the sprite lookup, so
	/// boxPicture needs entries for all ten digits.
	/// </summary>
	void ChangeButtonNumberL(int buttonNo){
		buttonNumber[buttonNo] = buttonNumber[buttonNo] + 1;
		
		if (buttonNumber[buttonNo] > NUMBER9){
			buttonNumber[buttonNo] = NUMBER0;
		}
		boxButton [buttonNo].GetComponent<Image> ().sprite = boxPicture [buttonNumber [buttonNo]];
	}
	
	public void AnswerButton() {
		if (buttonNumber [0] == NUMBER6 && buttonNumber [1] == NUMBER4 && buttonNumber [2] == NUMBER3 &&  SingletonMonoBehaviour<FlagManager>.Instance.flags [112] == true ) {			
			SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(4);	
			STAGE102();
		} 
		else {
			SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(5);	
		}
	}
	
	void STAGE102()
	{		
		// Local x becomes -252500; y and z are set to 0.
		PanelRooms.transform.localPosition = new Vector3(-252500, 0f, 0f);
	}
}
