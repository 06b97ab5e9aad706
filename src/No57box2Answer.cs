/*
 * Runs a five-digit combination lock whose wheels each cycle 0 through 9. The five PushBotton
 * methods map to indices 0 to 4, and each one plays sound 3 and advances one wheel. AnswerButton
 * accepts 6-7-4-5-9 only while flag 106 is true, then plays sound 4 and moves PanelRooms;
 * otherwise it plays sound 5.
 */
using UnityEngine;
using UnityEngine.UI;

public class No57box2Answer : MonoBehaviour {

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
	
	
	public GameObject[] boxButton = new GameObject[5];
	public Sprite[] boxPicture = new Sprite[10];
	
	/// <summary>
	/// Holds the current digit of each wheel, with indices matching boxButton.
	/// </summary>
	int[] buttonNumber = new int[5];
	
	public GameObject PanelRooms;
	
	void Start (){
		buttonNumber [0] = NUMBER0;
		buttonNumber [1] = NUMBER0;
		buttonNumber [2] = NUMBER0;
		buttonNumber [3] = NUMBER0;
		buttonNumber [4] = NUMBER0;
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

	public void PushBotton4() {
		SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(3);
		ChangeButtonNumberL(3);
	}

	public void PushBotton5() {
		SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(3);
		ChangeButtonNumberL(4);
	}

	/// <summary>
	/// Incrementing and then wrapping keeps each digit in 0..9, which makes it a valid index into
	/// the ten-entry boxPicture; from 4, a press yields 5 and shows boxPicture[5].
	/// </summary>
	void ChangeButtonNumberL(int buttonNo){
		buttonNumber[buttonNo] = buttonNumber[buttonNo] + 1;
		
		if (buttonNumber[buttonNo] > NUMBER9){
			buttonNumber[buttonNo] = NUMBER0;
		}
		boxButton [buttonNo].GetComponent<Image> ().sprite = boxPicture [buttonNumber [buttonNo]];
	}
	
	public void AnswerButton() {
		// The flag check is part of the same condition, so the right digits with flag 106 false
		// still give the failure sound.
		if (buttonNumber [0] == NUMBER6 && buttonNumber [1] == NUMBER7 && buttonNumber [2] == NUMBER4 && buttonNumber [3] == NUMBER5 && buttonNumber [4] == NUMBER9 &&  SingletonMonoBehaviour<FlagManager>.Instance.flags [106] == true ) {			
			SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(4);	
			STAGE063();
		} 
		else {
			SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(5);	
		}
	}
	
	void STAGE063()
	{		
		// Puts PanelRooms at local x = -155000, with y and z set to 0.
		PanelRooms.transform.localPosition = new Vector3(-155000, 0f, 0f);
	}
}
