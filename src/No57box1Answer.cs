/*
 * Runs a three-digit combination lock. Each button press plays sound 3, steps that digit up by one
 * with wraparound and swaps its button image. AnswerButton checks the digits against 5-7-9 plus
 * flag 108: a match plays sound 4 and moves PanelRooms to a new x position, and anything else
 * plays sound 5.
 */
using UnityEngine;
using UnityEngine.UI;

public class No57box1Answer : MonoBehaviour {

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
	/// The digit doubles as the index into boxPicture, so it needs ten sprites in digit order;
	/// pressing at 9 gives 10, which wraps to 0 and shows boxPicture[0].
	/// </summary>
	void ChangeButtonNumberL(int buttonNo){
		buttonNumber[buttonNo] = buttonNumber[buttonNo] + 1;
		
		if (buttonNumber[buttonNo] > NUMBER9){
			buttonNumber[buttonNo] = NUMBER0;
		}
		boxButton [buttonNo].GetComponent<Image> ().sprite = boxPicture [buttonNumber [buttonNo]];
	}
	
	public void AnswerButton() {
		if (buttonNumber [0] == NUMBER5 && buttonNumber [1] == NUMBER7 && buttonNumber [2] == NUMBER9 && SingletonMonoBehaviour<FlagManager>.Instance.flags [108] == true ) {			
			SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(4);	
			STAGE019();
		} 
		else {
			SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(5);	
		}
	}
	
	void STAGE019()
	{		
		// Only x carries a value, -45000; y and z are set to 0.
		PanelRooms.transform.localPosition = new Vector3(-45000, 0f, 0f);
	}
}
