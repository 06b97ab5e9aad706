/*
 * Moves one item panel sideways to show a single entry, picked from shared game flags. Each
 * OpenItemN method tests an unlock flag and a second flag for item N. For items 1, 7, 8 and 9 it
 * also tests extra stage flags, then calls one ITEM method. Each ITEM method only writes a fixed x
 * offset to PanelItems' local position. When no condition matches, nothing is called and the panel
 * stays where it was. Flags are read from FlagManager.Instance and never written here.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;


	public class MoveAboutItems : MonoBehaviour
	{
		/// <summary>
		/// Panel whose local position every ITEM method overwrites; it must be assigned before any
		/// of them runs, or reading its transform throws.
		/// </summary>
		public GameObject PanelItems;

		/// <summary>
		/// Flags 11 and 78 must both be set; flags 79 and 80 then pick the stage. (false,false)
		/// gives ITEM1_1, (true,false) gives ITEM1_2 and (true,true) gives ITEM1_3. The mix 79
		/// false with 80 true matches no branch, so the panel does not move.
		/// </summary>
		public void OpenItem1()
		{
			if (FlagManager.Instance.flags[11] == true && FlagManager.Instance.flags[78] == true && FlagManager.Instance.flags[79] == false && FlagManager.Instance.flags[80] == false) 
			{
				ITEM1_1();
			}
			else if (FlagManager.Instance.flags[11] == true && FlagManager.Instance.flags[78] == true && FlagManager.Instance.flags[79] == true && FlagManager.Instance.flags[80] == false) 
			{
				ITEM1_2();
			}
			else if (FlagManager.Instance.flags[11] == true && FlagManager.Instance.flags[78] == true && FlagManager.Instance.flags[79] == true && FlagManager.Instance.flags[80] == true) 
			{
				ITEM1_3();
			}
		}

		/// <summary>
		/// Item 2 needs flags 12 and 81; it has no stage flag, so this path can only reach the
		/// first item 2 offset. Items 3 to 6 and 10 follow the same two-flag pattern.
		/// </summary>
		public void OpenItem2()
		{
			if (FlagManager.Instance.flags[12] == true && FlagManager.Instance.flags[81] == true) 
			{
				ITEM2_1();
			}
		}

		public void OpenItem3()
		{
			if (FlagManager.Instance.flags[13] == true && FlagManager.Instance.flags[82] == true) 
			{
				ITEM3_1();
			}
		}

		public void OpenItem4()
		{
			if (FlagManager.Instance.flags[14] == true && FlagManager.Instance.flags[83] == true) 
			{
				ITEM4_1();
			}
		}

		public void OpenItem5()
		{
			if (FlagManager.Instance.flags[15] == true && FlagManager.Instance.flags[84] == true) 
			{
				ITEM5_1();
			}
		}

		public void OpenItem6()
		{
			if (FlagManager.Instance.flags[16] == true && FlagManager.Instance.flags[85] == true) 
			{
				ITEM6_1();
			}
		}

		/// <summary>
		/// Once flags 17 and 86 are set, flag 87 alone picks ITEM7_1 (false) or ITEM7_2 (true). The
		/// two branches cover both values, so the panel always moves. OpenItem8 works the same way
		/// with flags 18, 88 and 89.
		/// </summary>
		public void OpenItem7()
		{
			if (FlagManager.Instance.flags[17] == true && FlagManager.Instance.flags[86] == true && FlagManager.Instance.flags[87] == false) 
			{
				ITEM7_1();
			}
			else if (FlagManager.Instance.flags[17] == true && FlagManager.Instance.flags[86] == true && FlagManager.Instance.flags[87] == true) 
			{
				ITEM7_2();
			}
		}

		public void OpenItem8()
		{
			if (FlagManager.Instance.flags[18] == true && FlagManager.Instance.flags[88] == true && FlagManager.Instance.flags[89] == false) 
			{
				ITEM8_1();
			}
			else if (FlagManager.Instance.flags[18] == true && FlagManager.Instance.flags[88] == true && FlagManager.Instance.flags[89] == true) 
			{
				ITEM8_2();
			}
		}

		/// <summary>
		/// Flags 19 and 90 must be set. Flags 91 and 104 then pick stages 1 to 3 like OpenItem1.
		/// The mix 91 false with 104 true leaves the panel unmoved.
		/// </summary>
		public void OpenItem9()
		{
			if (FlagManager.Instance.flags[19] == true && FlagManager.Instance.flags[90] == true && FlagManager.Instance.flags[91] == false && FlagManager.Instance.flags[104] == false)
			{
				ITEM9_1();
			}
			else if (FlagManager.Instance.flags[19] == true && FlagManager.Instance.flags[90] == true && FlagManager.Instance.flags[91] == true && FlagManager.Instance.flags[104] == false)
			{
				ITEM9_2();
			}
			else if (FlagManager.Instance.flags[19] == true && FlagManager.Instance.flags[90] == true && FlagManager.Instance.flags[91] == true && FlagManager.Instance.flags[104] == true)
			{
				ITEM9_3();
			}
		}

		public void OpenItem10()
		{
			if (FlagManager.Instance.flags[20] == true && FlagManager.Instance.flags[92] == true) 
			{
				ITEM10_1();
			}
		}

		/// <summary>
		/// Offsets grow by 2500 per method in declaration order, from 0 here to 100000 for
		/// ITEM10_12. For example, ITEM3_1 is the seventh method, so 6 × 2500 = 15000. Each call
		/// also sets y and z back to 0.
		/// </summary>
		public void ITEM1_1()
		{
			PanelItems.transform.localPosition = new Vector3 (0, 0, 0);
		}

		public void ITEM1_2()
		{
			PanelItems.transform.localPosition = new Vector3 (2500, 0, 0);
		}

		public void ITEM1_3()
		{
			PanelItems.transform.localPosition = new Vector3 (5000, 0, 0);
		}

		public void ITEM2_1()
		{
			PanelItems.transform.localPosition = new Vector3 (7500, 0, 0);
		}

		public void ITEM2_2()
		{
			PanelItems.transform.localPosition = new Vector3 (10000, 0, 0);
		}

		public void ITEM2_3()
		{
			PanelItems.transform.localPosition = new Vector3 (12500, 0, 0);
		}

		public void ITEM3_1()
		{
			PanelItems.transform.localPosition = new Vector3 (15000, 0, 0);
		}

		public void ITEM3_2()
		{
			PanelItems.transform.localPosition = new Vector3 (17500, 0, 0);
		}

		public void ITEM3_3()
		{
			PanelItems.transform.localPosition = new Vector3 (20000, 0, 0);
		}

		public void ITEM4_1()
		{
			PanelItems.transform.localPosition = new Vector3 (22500, 0, 0);
		}

		public void ITEM4_2()
		{
			PanelItems.transform.localPosition = new Vector3 (25000, 0, 0);
		}

		public void ITEM4_3()
		{
			PanelItems.transform.localPosition = new Vector3 (27500, 0, 0);
		}

		public void ITEM5_1()
		{
			PanelItems.transform.localPosition = new Vector3 (30000, 0, 0);
		}

		public void ITEM5_2()
		{
			PanelItems.transform.localPosition = new Vector3 (32500, 0, 0);
		}

		public void ITEM5_3()
		{
			PanelItems.transform.localPosition = new Vector3 (35000, 0, 0);
		}

		public void ITEM6_1()
		{
			PanelItems.transform.localPosition = new Vector3 (37500, 0, 0);
		}

		public void ITEM6_2()
		{
			PanelItems.transform.localPosition = new Vector3 (40000, 0, 0);
		}

		public void ITEM6_3()
		{
			PanelItems.transform.localPosition = new Vector3 (42500, 0, 0);
		}

		/// <summary>
		/// Item 7 continues the 2500 step at 45000. OpenItem7 reaches only its first two offsets,
		/// 45000 and 47500.
		/// </summary>
		public void ITEM7_1()
		{
			PanelItems.transform.localPosition = new Vector3 (45000, 0, 0);
		}

		public void ITEM7_2()
		{
			PanelItems.transform.localPosition = new Vector3 (47500, 0, 0);
		}

		public void ITEM7_3()
		{
			PanelItems.transform.localPosition = new Vector3 (50000, 0, 0);
		}

		public void ITEM8_1()
		{
			PanelItems.transform.localPosition = new Vector3 (52500, 0, 0);
		}

		public void ITEM8_2()
		{
			PanelItems.transform.localPosition = new Vector3 (55000, 0, 0);
		}

		public void ITEM8_3()
		{
			PanelItems.transform.localPosition = new Vector3 (57500, 0, 0);
		}

		/// <summary>
		/// Items 8 and 9 each have a fourth offset on the same 2500 step (60000 and 70000).
		/// OpenItem8 and OpenItem9 do not select these.
		/// </summary>
		public void ITEM8_4()
		{
			PanelItems.transform.localPosition = new Vector3 (60000, 0, 0);
		}

		public void ITEM9_1()
		{
			PanelItems.transform.localPosition = new Vector3 (62500, 0, 0);
		}

		public void ITEM9_2()
		{
			PanelItems.transform.localPosition = new Vector3 (65000, 0, 0);
		}

		public void ITEM9_3()
		{
			PanelItems.transform.localPosition = new Vector3 (67500, 0, 0);
		}

		public void ITEM9_4()
		{
			PanelItems.transform.localPosition = new Vector3 (70000, 0, 0);
		}

		/// <summary>
		/// Item 10 has twelve offsets, from 72500 up to 100000, each 2500 apart. OpenItem10 selects
		/// only this first one.
		/// </summary>
		public void ITEM10_1()
		{
			PanelItems.transform.localPosition = new Vector3 (72500, 0, 0);
		}

		public void ITEM10_2()
		{
			PanelItems.transform.localPosition = new Vector3 (75000, 0, 0);
		}

		public void ITEM10_3()
		{
			PanelItems.transform.localPosition = new Vector3 (77500, 0, 0);
		}

		public void ITEM10_4()
		{
			PanelItems.transform.localPosition = new Vector3 (80000, 0, 0);
		}

		public void ITEM10_5()
		{
			PanelItems.transform.localPosition = new Vector3 (82500, 0, 0);
		}

		public void ITEM10_6()
		{
			PanelItems.transform.localPosition = new Vector3 (85000, 0, 0);
		}

		public void ITEM10_7()
		{
			PanelItems.transform.localPosition = new Vector3 (87500, 0, 0);
		}

		public void ITEM10_8()
		{
			PanelItems.transform.localPosition = new Vector3 (90000, 0, 0);
		}

		public void ITEM10_9()
		{
			PanelItems.transform.localPosition = new Vector3 (92500, 0, 0);
		}

		public void ITEM10_10()
		{
			PanelItems.transform.localPosition = new Vector3 (95000, 0, 0);
		}

		public void ITEM10_11()
		{
			PanelItems.transform.localPosition = new Vector3 (97500, 0, 0);
		}

		public void ITEM10_12()
		{
			PanelItems.transform.localPosition = new Vector3 (100000, 0, 0);
		}
	}
