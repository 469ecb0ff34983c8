// Stand-in for the PlayerPrefsX helper: a string array kept in PlayerPrefs.
using UnityEngine;

public class PlayerPrefsX {

	public static void SetStringArray (string key, string[] value) {
		PlayerPrefs.SetString(key, string.Join("\n", value));
	}
}
