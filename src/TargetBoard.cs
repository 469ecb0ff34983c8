/*
 * Awake publishes obj. Each method touches one assigned object, hiding challengeMode or target, or
 * showing fbPopup or blackImage, and throws if that field is unassigned.
 */
using UnityEngine;

public class TargetBoard : MonoBehaviour {

	public static TargetBoard obj;
	public bool powerupUnlock;
	public GameObject challengeMode, target, fbPopup, blackImage;

	void Awake () {
		obj = this;
	}

	public void HideChallengeMode () {
		challengeMode.SetActive(false);
	}

	public void HideTarget () {
		target.SetActive(false);
	}

	public void ShowFBpopup () {
		fbPopup.SetActive(true);
	}

	public void ShowBlackImage () {
		blackImage.SetActive(true);
	}
}
