/*
 * Awake publishes Instance; skipHelpPopup records HelpSkipped as 1 in PlayerPrefs, then hides
 * helpPopup as HideHelpPopup does.
 */
using UnityEngine;

public class HelpManager : MonoBehaviour {

	public static HelpManager Instance;
	public GameObject helpPopup;

	void Awake () {
		Instance = this;
	}

	public void HideHelpPopup () {
		helpPopup.SetActive(false);
	}

	public void skipHelpPopup () {
		PlayerPrefs.SetInt("HelpSkipped", 1);
		HideHelpPopup();
	}
}
