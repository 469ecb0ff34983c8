// Stand-in for the iTween animation library: MoveFrom on the local y, linear, ping-pong.
using System.Collections;
using UnityEngine;

public class iTween : MonoBehaviour {

	public enum EaseType { linear }
	public enum LoopType { pingPong }

	float from, to, time, elapsed;

	public static Hashtable Hash (params object[] args) {
		Hashtable table = new();
		for (int i = 0; i < args.Length; i += 2)
			table[args[i]] = args[i + 1];
		return table;
	}

	/// <summary>
	/// Ignores easetype and looptype, which iTween honours, and always moves the local y.
	/// </summary>
	public static void MoveFrom (GameObject target, Hashtable args) {
		iTween tween = target.AddComponent<iTween>();
		tween.to = target.transform.localPosition.y;
		tween.from = target.transform.localPosition.y = (float)args["y"];
		tween.time = (float)args["time"];
	}

	void Update () {
		elapsed += Time.deltaTime;
		float leg = elapsed / time % 2;
		transform.localPosition.y = from + (to - from) * (leg > 1 ? 2 - leg : leg);
	}
}
