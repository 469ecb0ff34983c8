/*
 * Awake publishes Instance; AddLives adds to the static StoreManager.NoOfLives.
 */
using UnityEngine;

public class CountTimer : MonoBehaviour {

	public static CountTimer Instance;

	void Awake () {
		Instance = this;
	}

	public void AddLives (int lives) {
		StoreManager.NoOfLives += lives;
	}
}
