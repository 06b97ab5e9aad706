/*
 * Hides six icon objects each frame once their flags are set. No path here turns an icon back on,
 * so hiding is one-way while this component runs.
 */
using UnityEngine;

public class ItemIcon : MonoBehaviour {

	public GameObject Icon1_1;
	public GameObject Icon1_2;
	public GameObject Icon7_1;
	public GameObject Icon8_1;
	public GameObject Icon9_1;
	public GameObject Icon9_2;

	void Update () {
		ITEM1_1();
		ITEM1_2();
		ITEM7_1();
		ITEM8_1();
		ITEM9_1();
		ITEM9_2();
	}

	public void ITEM1_1() {
		if (SingletonMonoBehaviour<FlagManager>.Instance.flags [79] == true) {
			Icon1_1.SetActive(false);		
		}
	}
	public void ITEM1_2() {
		if (SingletonMonoBehaviour<FlagManager>.Instance.flags [80] == true) {
			Icon1_2.SetActive(false);		
		}
	}
	public void ITEM7_1() {
		if (SingletonMonoBehaviour<FlagManager>.Instance.flags [87] == true) {
			Icon7_1.SetActive(false);		
		}
	}
	public void ITEM8_1() {
		if (SingletonMonoBehaviour<FlagManager>.Instance.flags [89] == true) {
			Icon8_1.SetActive(false);		
		}
	}
	public void ITEM9_1() {
		if (SingletonMonoBehaviour<FlagManager>.Instance.flags [91] == true) {
			Icon9_1.SetActive(false);		
		}
	}
	/// <summary>
	/// Icon9_2 needs flag 104 as well as flag 91, which Icon9_1 also checks, so Icon9_1 can
	/// disappear while Icon9_2 is still shown.
	/// </summary>
	public void ITEM9_2() {
		if (SingletonMonoBehaviour<FlagManager>.Instance.flags [91] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags [104] == true) {
			Icon9_2.SetActive(false);		
		}
	}
}
