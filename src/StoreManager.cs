/*
 * Lives start at 5; AddCoins rewrites PlayerPrefs Coins, which reads 0 when unset.
 */
using UnityEngine;

public class StoreManager {

	public static string PURCHASE_UNLIMITEDLIVES = "PURCHASE_UNLIMITEDLIVES";
	public static int NoOfLives = 5;

	public static void AddCoins (int coins) {
		PlayerPrefs.SetInt("Coins", SHOWCOINS() + coins);
	}

	public static int SHOWCOINS () {
		return PlayerPrefs.GetInt("Coins");
	}
}
