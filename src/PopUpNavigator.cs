/*
 * Awake publishes obj; HideSkipLevelBoard deactivates skipLevelBoard, which must be assigned
 * first.
 */
using UnityEngine;

public class PopUpNavigator : MonoBehaviour {

	public static PopUpNavigator obj;
	public GameObject skipLevelBoard;

	void Awake () {
		obj = this;
	}

	public void HideSkipLevelBoard () {
		skipLevelBoard.SetActive(false);
	}
}
