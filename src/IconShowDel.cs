/*
 * Keeps ten assigned objects in step with the shared flag array on every frame: slot n (1 to 10)
 * is shown only while flags[n] is true and flags[n + 20] is false. Update runs the ten checks in
 * order, and each check both activates and deactivates its object. The flags alone therefore
 * decide visibility, and any SetActive made elsewhere on these objects is undone by the next
 * frame.
 */
using UnityEngine;

public class IconShowDel : MonoBehaviour {

	public GameObject Item1;
	public GameObject Item2;
	public GameObject Item3;
	public GameObject Item4;
	public GameObject Item5;
	public GameObject Item6;
	public GameObject Item7;
	public GameObject Item8;
	public GameObject Item9;
	public GameObject Item10;
	
	// Use this for initialization
	void Start () {
	
	}

	/// <summary>
	/// Runs every frame, so a flag change shows up within one frame; a slot left unassigned in the
	/// Inspector makes its SetActive call throw each frame.
	/// </summary>
	void Update () {
		Icon1SD ();
		Icon2SD ();
		Icon3SD ();
		Icon4SD ();
		Icon5SD ();
		Icon6SD ();
		Icon7SD ();
		Icon8SD ();
		Icon9SD ();
		Icon10SD ();
	}
	
	void Icon1SD() {
		// Example: flags[1] true and flags[21] false shows Item1; once flags[21] becomes true,
		// Item1 is hidden even though flags[1] stays true.
		if (SingletonMonoBehaviour<FlagManager>.Instance.flags [1] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags [21] == false) {
			Item1.SetActive(true);		
		} else {
			Item1.SetActive(false);	
		}
	}
	
	void Icon2SD() {
		if (SingletonMonoBehaviour<FlagManager>.Instance.flags [2] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags [22] == false) {
			Item2.SetActive(true);		
		} else {
			Item2.SetActive(false);	
		}
	}
	
	void Icon3SD() {
		if (SingletonMonoBehaviour<FlagManager>.Instance.flags [3] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags [23] == false) {
			Item3.SetActive(true);		
		} else {
			Item3.SetActive(false);	
		}
	}
	
	void Icon4SD() {
		if (SingletonMonoBehaviour<FlagManager>.Instance.flags [4] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags [24] == false) {
			Item4.SetActive(true);		
		} else {
			Item4.SetActive(false);	
		}
	}
	
	void Icon5SD() {
		if (SingletonMonoBehaviour<FlagManager>.Instance.flags [5] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags [25] == false) {
			Item5.SetActive(true);		
		} else {
			Item5.SetActive(false);	
		}
	}
	
	void Icon6SD() {
		if (SingletonMonoBehaviour<FlagManager>.Instance.flags [6] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags [26] == false) {
			Item6.SetActive(true);		
		} else {
			Item6.SetActive(false);	
		}
	}
	
	void Icon7SD() {
		if (SingletonMonoBehaviour<FlagManager>.Instance.flags [7] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags [27] == false) {
			Item7.SetActive(true);		
		} else {
			Item7.SetActive(false);	
		}
	}
	
	void Icon8SD() {
		if (SingletonMonoBehaviour<FlagManager>.Instance.flags [8] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags [28] == false) {
			Item8.SetActive(true);		
		} else {
			Item8.SetActive(false);	
		}
	}
	
	void Icon9SD() {
		if (SingletonMonoBehaviour<FlagManager>.Instance.flags [9] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags [29] == false) {
			Item9.SetActive(true);		
		} else {
			Item9.SetActive(false);	
		}
	}
	
	void Icon10SD() {
		// The tenth slot keeps the same offset of 20, pairing flags[10] with flags[30].
		if (SingletonMonoBehaviour<FlagManager>.Instance.flags [10] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags [30] == false) {
			Item10.SetActive(true);		
		} else {
			Item10.SetActive(false);	
		}
	}
}
