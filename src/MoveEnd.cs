/*
 * Ending screen: plays or stops the ending music by flag 149 and removes a cover after six
 * seconds. Each frame it tracks network loss, and buttons open external pages or return to the
 * title.
 */
using UnityEngine;
using UnityEngine.Advertisements;


	public class MoveEnd : MonoBehaviour
	{
		public GameObject Cover1;
		public GameObject NetworkWindow;
		public AudioSource EndBGM;

		private void Start()
		{
			if (FlagManager.Instance.flags[149] == true) {
				EndBGM.Stop ();
			} else {
				EndBGM.Play ();
			}
			// The delayed Destroy removes Cover1 six seconds after start.
			Destroy (Cover1, 6.0f);
		}

		private void Update()
		{
			// Runs every frame, so flag 0 stays true only while there is no connection, and the
			// warning window follows it.
			if (Application.internetReachability == NetworkReachability.NotReachable) {
				NetworkWindow.SetActive (true);
				FlagManager.Instance.flags [0] = true;
			} else {
				NetworkWindow.SetActive (false);
				FlagManager.Instance.flags [0] = false;
			}
		}

		public void OnFollow()
		{
			Application.OpenURL ("https://mobile.twitter.com/studio_example");
		}

		public void OnReview()
		{
			Application.OpenURL ("https://play.google.com/store/apps/details?id=com.example.game");
		}

		public void GamesApp()
		{
			Application.OpenURL ("https://play.google.com/store/apps/dev?id=0000000000000000000");
		}

		public void OnTitle()
		{
			// Requests a three-second fade to the title scene, then hides both static banner
			// views.
			SingletonMonoBehaviour<FadeManager>.Instance.LoadLevel("title", 3.0f);

			AdmobHeader.bannerView.Hide ();
			AdmobFooter.bannerView.Hide ();
		}
	}
