using System;
using System.Collections.Generic;
using UnityEngine;

public class InAppPurchaseManager : MonoBehaviour {

	/// <summary>
	/// Key under which Start stores a string array through PlayerPrefsX.
	/// </summary>
	public static string pricesArrayKey = "pricesArrayKey";

	/// <summary>
	/// Order matters: consumePurchaseSucceededEvent picks the reward by index, so index 0 grants 25
	/// coins and index 6 grants 500. Reordering or inserting entries changes which product pays
	/// what.
	/// </summary>
	public static string[] allSkus = {"com.timuzsolutions.charmstar.stack","com.timuzsolutions.charmstar.jar","com.timuzsolutions.charmstar.basket","com.timuzsolutions.charmstar.crate","com.timuzsolutions.charmstar.chest","com.timuzsolutions.charmstar.wagon","com.timuzsolutions.charmstar.500coins"};
	
    public static List<string> prices = new List<string>();


	/// <summary>
	/// Holds the product list from the last successful inventory query and stays null until one
	/// arrives.
	/// </summary>
	public static List<GoogleSkuInfo> storeProducts;

	void Start() 
	{
        PlayerPrefsX.SetStringArray(pricesArrayKey, new string[] { "1", "2", "3" });
		string base64EncodedPublicKey = "YOUR_GOOGLE_PLAY_PUBLIC_KEY";


        
        // The handlers below are attached in the same frame as init, before the delayed inventory
        // query runs.
        GoogleIAB.init(base64EncodedPublicKey);
        
        GoogleIABManager.billingSupportedEvent += billingSupportedEvent;
        GoogleIABManager.billingNotSupportedEvent += billingNotSupportedEvent;
        GoogleIABManager.purchaseSucceededEvent += purchaseSucceededEvent;
        GoogleIABManager.purchaseFailedEvent += purchaseFailedEvent;
        GoogleIABManager.queryInventorySucceededEvent += queryInventorySucceededEvent;
        GoogleIABManager.queryInventoryFailedEvent += queryInventoryFailedEvent;
        GoogleIABManager.consumePurchaseSucceededEvent += consumePurchaseSucceededEvent;
        GoogleIABManager.consumePurchaseFailedEvent += consumePurchaseFailedEvent;

        
        // Invoke finds the method by this string, so renaming initQueryInventory breaks the call
        // without a compile error.
        Invoke("initQueryInventory", 5f);



	
	}

    void initQueryInventory()
    {
        GoogleIAB.queryInventory(allSkus);
		
    }
	
	private void billingSupportedEvent()
	{
		Debug.Log("Kestrel billingSupportedEvent");
    }
	
	
    private void billingNotSupportedEvent(string error)
    {
		Debug.Log("Kestrel billingNotSupportedEvent: " + error);
    }
	

	/// <summary>
	/// No reward is granted here. Coins come only once consuming succeeds, in
	/// consumePurchaseSucceededEvent.
	/// </summary>
	private void purchaseSucceededEvent(GooglePurchase purchase)
	{
        
		Debug.Log("Kestrel purchased Item="+purchase.productId);

        GoogleIAB.consumeProduct(purchase.productId);


	
	}

	private void purchaseFailedEvent(string error, int response)
    {
		Debug.Log("purchaseFailedEvent: " + error+ ", response: " + response);
        // Re-querying lets queryInventorySucceededEvent find and consume any product that is owned
        // but still unconsumed.
        GoogleIAB.queryInventory(allSkus);

    }
	
    private void queryInventoryFailedEvent(string error)
    {
    }
	
	
    private void queryInventorySucceededEvent(List<GooglePurchase> purchases, List<GoogleSkuInfo> skus)
    {
		

        storeProducts = skus;

        // Every owned purchase is consumed here, and each success then grants its reward through
        // consumePurchaseSucceededEvent.
        foreach (GooglePurchase purchase in purchases)
        {
            GoogleIAB.consumeProduct(purchase.productId);
        }


        
        foreach (GoogleSkuInfo skuInfo in skus)
        {
            // Each price string is cached in PlayerPrefs, keyed by its product ID.
            PlayerPrefs.SetString(skuInfo.productId, skuInfo.price);
		}
        
    }
	
    private void consumePurchaseSucceededEvent(GooglePurchase purchase)
    {
		
		// Matches the product ID by position in allSkus. An ID matching no branch adds nothing
		// here.
		if(purchase.productId == allSkus[0])
		{
			StoreManager.AddCoins(25);
			
		}
		else if(purchase.productId == allSkus[1])
		{
			StoreManager.AddCoins(135);
			
		}
		else if(purchase.productId == allSkus[2])
		{
			StoreManager.AddCoins(275);
			// Stores the current time under the unlimited-lives key with "Limit" set to 2. The
			// allSkus[4] branch does the same with 24.
			PlayerPrefs.SetString(StoreManager.PURCHASE_UNLIMITEDLIVES, System.DateTime.Now.ToString());
			CountTimer.Instance.AddLives(5);
			PlayerPrefs.SetFloat("Limit",2);

		}
		else if(purchase.productId == allSkus[3])
		{
			StoreManager.AddCoins(575);
			
		}
		else if(purchase.productId == allSkus[4])
		{
			StoreManager.AddCoins(1475);
			PlayerPrefs.SetString(StoreManager.PURCHASE_UNLIMITEDLIVES, System.DateTime.Now.ToString());
			CountTimer.Instance.AddLives(5);
			PlayerPrefs.SetFloat("Limit",24);
		}
		else if(purchase.productId == allSkus[5])
		{
			StoreManager.AddCoins(3125);
			
		}
		else if(purchase.productId == allSkus[6])
		{
			StoreManager.AddCoins(500);
			PopUpNavigator.obj.HideSkipLevelBoard();
			gameConfigs.mee.jarToast("Successfully 500 coins added");
		}


		        // Runs after every consumed product, including an unmatched ID. It closes the
		        // purchase UI for the current scene and sets the NoAdsDone flag.
		        if (Application.loadedLevelName == "InGame")
		        {
		            onMouseDownFun.PUR_CLOSE_FUN();
		        }
		        else if (Application.loadedLevelName == "LevelSelection")
		        {
		            onMouseDownFun.LS_PUR_CLOSE();
		        }
		        PlayerPrefs.SetString(gameConfigs.NoAdsDone, "true");

		

		Debug.Log("Kestrel mycoins after purchase="+StoreManager.SHOWCOINS());
		
    }
    
    
    private void consumePurchaseFailedEvent(string error)
    {
		Debug.Log("consumePurchaseFailedEvent: " + error);

    }
	
	
}
