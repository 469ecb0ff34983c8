/*
 * Awake publishes mee; jarToast only writes its message to the log.
 */
using UnityEngine;

public class gameConfigs : MonoBehaviour {

	public static gameConfigs mee;
	public static string NoAdsDone = "NoAdsDone";

	void Awake () {
		mee = this;
	}

	public void jarToast (string message) {
		Debug.Log(message);
	}
}
