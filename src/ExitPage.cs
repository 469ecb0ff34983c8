/*
 * Awake publishes Obj; ShowInviteOnly activates invitePage and changes nothing else.
 */
using UnityEngine;

public class ExitPage : MonoBehaviour {

	public static ExitPage Obj;
	public GameObject invitePage;

	void Awake () {
		Obj = this;
	}

	public void ShowInviteOnly () {
		invitePage.SetActive(true);
	}
}
