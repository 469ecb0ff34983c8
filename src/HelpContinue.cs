/*
 * A click on this object either skips help or hides the popup, chosen by the object's name.
 */
using UnityEngine;

public class HelpContinue : MonoBehaviour {

	void Start () {
	
	}

	/// <summary>
	/// Unity calls this only when the mouse is released over the collider it was pressed on.
	/// </summary>
	void OnMouseUpAsButton (){
		if (gameObject.name == "HelpClose") {
						HelpManager.Instance.skipHelpPopup ();
				} else {
			 	HelpManager.Instance.HideHelpPopup ();
				}
	}
}
