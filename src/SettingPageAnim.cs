/*
 * Awake publishes obj; HideMoreBtn deactivates the assigned moreBtn object.
 */
using UnityEngine;

public class SettingPageAnim : MonoBehaviour {

	public static SettingPageAnim obj;
	public GameObject moreBtn;

	void Awake () {
		obj = this;
	}

	public void HideMoreBtn () {
		moreBtn.SetActive(false);
	}
}
