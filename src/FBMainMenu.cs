/*
 * Awake publishes Instance; OpenPopup shows popup and sets static IsFBPopupOpened, which nothing
 * here clears.
 */
using UnityEngine;

public class FBMainMenu : MonoBehaviour {

	public static FBMainMenu Instance;
	public static bool IsFBPopupOpened;
	public GameObject popup;

	void Awake () {
		Instance = this;
	}

	public void OpenPopup () {
		popup.SetActive(true);
		IsFBPopupOpened = true;
	}
}
