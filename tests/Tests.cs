/*
 * Checks popups, saved PlayerPrefs and coin and life totals by sending messages and raising
 * GoogleIABManager events on one scene, built once in the static constructor. All tests share that
 * scene and the static clock, PlayerPrefs and store counters, so each reads coins or lives at its
 * start and compares against them.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class Tests {

	static Dictionary<string, GameObject> scene;
	static string[] skus = InAppPurchaseManager.allSkus;

	static Tests () {
		scene = Example.StartScene();
	}

	static bool Shown (string name) {
		return scene[name].activeSelf;
	}

	[Fact]
	public void OnlyHelpCloseSkipsHelp () {
		scene["HelpOk"].SendMessage("OnMouseUpAsButton");
		Assert.False(Shown("HelpPopup"));
		Assert.Equal(0, PlayerPrefs.GetInt("HelpSkipped"));
		scene["HelpClose"].SendMessage("OnMouseUpAsButton");
		Assert.Equal(1, PlayerPrefs.GetInt("HelpSkipped"));
	}

	[Fact]
	public void PricesAreQueriedFiveSecondsAfterStart () {
		GoogleIAB.products[0].price = "$2.49";
		// The price must update between 4.5 s and 5.0 s; Tick fires entries due at or before the
		// new time.
		Time.Tick(4.5f);
		Assert.NotEqual("$2.49", PlayerPrefs.GetString(skus[0]));
		Time.Tick(0.5f);
		Assert.Equal("$2.49", PlayerPrefs.GetString(skus[0]));
	}

	[Fact]
	public void BoughtPackIsCreditedOnlyWhenConsumed () {
		Application.loadedLevelName = "LevelSelection";
		int coins = StoreManager.SHOWCOINS(), lives = StoreManager.NoOfLives;
		GooglePurchase chest = new() { productId = skus[4] };
		// skus[4] is not yet owned, so no coins are expected; once it is owned, the same event
		// must credit 1475 coins and 5 lives.
		GoogleIABManager.purchaseSucceededEvent(chest);
		Assert.Equal(coins, StoreManager.SHOWCOINS());
		GoogleIAB.owned.Add(chest);
		GoogleIABManager.purchaseSucceededEvent(chest);
		Assert.Equal(coins + 1475, StoreManager.SHOWCOINS());
		Assert.Equal(lives + 5, StoreManager.NoOfLives);
		Assert.False(Shown("LSPurchaseBoard"));
	}

	[Fact]
	public void FailedPurchaseConsumesWhatIsStillOwned () {
		int coins = StoreManager.SHOWCOINS();
		GoogleIAB.owned.Add(new GooglePurchase { productId = skus[6] });
		GoogleIABManager.purchaseFailedEvent("canceled", 1);
		Assert.Equal(coins + 500, StoreManager.SHOWCOINS());
		Assert.False(Shown("SkipLevelBoard"));
	}

	/// <summary>
	/// Resends Start so the prompt choice reruns with these lives and fbloginandinvite values.
	/// </summary>
	static void Prompt (int lives, int count) {
		StoreManager.NoOfLives = lives;
		PlayerPrefs.SetInt("fbloginandinvite", count);
		scene["Prompts"].SendMessage("Start");
	}

	[Fact]
	public void PromptsFollowLivesCountAndLogin () {
		FB.IsLoggedIn = false;
		scene["Prompts"].SendMessage("showFreeLives");
		Assert.True(Shown("FBPopup"));
		FB.IsLoggedIn = true;
		Prompt(0, 2);
		Assert.True(Shown("LifePage") && !Shown("Target") && !Shown("InvitePage"));
		Prompt(5, 1);
		Assert.False(Shown("InvitePage"));
		Prompt(5, 2);
		Assert.True(Shown("InvitePage") && Shown("BlackImage") && !LController.isEnabled);
	}

	[Fact]
	public void DecorationsSpinAndBob () {
		scene["Spinner"].SendMessage("Update");
		Assert.Equal(-2, scene["Spinner"].transform.eulerAngles.z);
		Assert.Equal(0.5f, scene["Bob"].transform.localPosition.y);
		// A 2 s frame must complete one bob leg, from y 0.5 back to 0; deltaTime then stays 2.
		Time.deltaTime = 2;
		scene["Bob"].SendMessage("Update");
		Assert.Equal(0, scene["Bob"].transform.localPosition.y);
	}
}
