/*
 * Static obj holds the last awoken instance; ShowLifepage activates lifePage.
 */
using UnityEngine;

public class Buttonlives : MonoBehaviour {

	public static Buttonlives obj;
	public GameObject lifePage;

	void Awake () {
		obj = this;
	}

	public void ShowLifepage () {
		lifePage.SetActive(true);
	}
}
