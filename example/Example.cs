/*
 * Builds a small in-game scene of named objects, wires the game's components to them, and runs it.
 * StartScene seeds two store prices, adds components (the engine here runs each Awake at once) and
 * then sends Start to every object. Main simulates six seconds of Update frames, clicks HelpClose
 * and logs the resulting state.
 */
using System.Collections.Generic;
using UnityEngine;

public class Example {

	public static Dictionary<string, GameObject> StartScene () {
		Dictionary<string, GameObject> scene = new();
		// Stores each object under its name, so a repeated name would replace the earlier entry;
		// the assignment's value is returned.
		GameObject Add (string name, bool active = true) {
			GameObject g = new() { name = name };
			g.SetActive(active);
			return scene[name] = g;
		}
		Application.loadedLevelName = "InGame";
		// Indices 0 and 6 of allSkus get the prices "$0.99" and "$6.99".
		foreach (int i in new[] { 0, 6 })
			GoogleIAB.products.Add(new GoogleSkuInfo { productId = InAppPurchaseManager.allSkus[i], price = "$" + i + ".99" });

		GameObject game = Add("Game");
		game.AddComponent<HelpManager>().helpPopup = Add("HelpPopup");
		game.AddComponent<CountTimer>();
		game.AddComponent<PopUpNavigator>().skipLevelBoard = Add("SkipLevelBoard");
		game.AddComponent<gameConfigs>();
		onMouseDownFun.purchaseBoard = Add("PurchaseBoard");
		onMouseDownFun.lsPurchaseBoard = Add("LSPurchaseBoard");
		game.AddComponent<SettingPageAnim>().moreBtn = Add("MoreBtn");
		TargetBoard board = game.AddComponent<TargetBoard>();
		board.challengeMode = Add("ChallengeMode");
		board.target = Add("Target");
		board.fbPopup = Add("FBPopup", false);
		board.blackImage = Add("BlackImage", false);
		game.AddComponent<Buttonlives>().lifePage = Add("LifePage", false);
		game.AddComponent<ExitPage>().invitePage = Add("InvitePage", false);
		game.AddComponent<FBMainMenu>().popup = Add("FBMenuPopup", false);
		game.AddComponent<InAppPurchaseManager>();
		Add("HelpClose").AddComponent<HelpContinue>();
		Add("HelpOk").AddComponent<HelpContinue>();
		Add("Prompts").AddComponent<randomFBPopup>();
		Add("Spinner").AddComponent<rotateitt>();
		rotateitt bobbing = Add("Bob").AddComponent<rotateitt>();
		bobbing.ObjMove = true;
		bobbing.posi = 0.5f;
		bobbing.time = 2;

		// Start goes out only after every component exists, so each static instance field is
		// already set when any Start runs.
		foreach (GameObject g in scene.Values)
			g.SendMessage("Start");
		return scene;
	}

	public static void Main () {
		PlayerPrefs.SetInt("fbloginandinvite", 2);
		Dictionary<string, GameObject> scene = StartScene();
		// 48 frames of 0.125 s advance Time.time by 6 s, firing any Invoke due in that span before
		// the click.
		for (int frame = 0; frame < 48; frame++) {
			Time.Tick(0.125f);
			foreach (GameObject g in scene.Values)
				g.SendMessage("Update");
		}
		scene["HelpClose"].SendMessage("OnMouseUpAsButton");
		Debug.Log("Help shown " + scene["HelpPopup"].activeSelf + ", price " + PlayerPrefs.GetString(InAppPurchaseManager.allSkus[0]) + ", Facebook prompt " + scene["FBPopup"].activeSelf + ", spin z " + scene["Spinner"].transform.eulerAngles.z + ", bob y " + scene["Bob"].transform.localPosition.y);
	}
}
