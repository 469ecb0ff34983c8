/*
 * Static board references, set by callers before use; each close method deactivates one.
 */
using UnityEngine;

public class onMouseDownFun {

	public static GameObject purchaseBoard, lsPurchaseBoard;

	public static void PUR_CLOSE_FUN () {
		purchaseBoard.SetActive(false);
	}

	public static void LS_PUR_CLOSE () {
		lsPurchaseBoard.SetActive(false);
	}
}
