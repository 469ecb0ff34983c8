// Stand-in for the Google Play billing plug-in: it owns only the purchases a test adds.
using System;
using System.Collections.Generic;
using System.Linq;

public class GooglePurchase {
	public string productId;
}

public class GoogleSkuInfo {
	public string productId, price;
}

public class GoogleIABManager {
	public static Action billingSupportedEvent;
	public static Action<string> billingNotSupportedEvent, queryInventoryFailedEvent, consumePurchaseFailedEvent;
	public static Action<GooglePurchase> purchaseSucceededEvent, consumePurchaseSucceededEvent;
	public static Action<string, int> purchaseFailedEvent;
	public static Action<List<GooglePurchase>, List<GoogleSkuInfo>> queryInventorySucceededEvent;
}

public class GoogleIAB {

	public static List<GoogleSkuInfo> products = new();
	public static List<GooglePurchase> owned = new();

	/// <summary>
	/// Ignores the key and raises no billing event; the real plug-in starts billing setup and
	/// reports billingSupportedEvent or billingNotSupportedEvent.
	/// </summary>
	public static void init (string key) {
	}

	public static void queryInventory (string[] skus) {
		GoogleIABManager.queryInventorySucceededEvent(owned.FindAll(p => skus.Contains(p.productId)), products.FindAll(p => skus.Contains(p.productId)));
	}

	public static void consumeProduct (string productId) {
		GooglePurchase purchase = owned.Find(p => p.productId == productId);
		if (owned.Remove(purchase))
			GoogleIABManager.consumePurchaseSucceededEvent(purchase);
		else
			GoogleIABManager.consumePurchaseFailedEvent(productId + " is not owned");
	}
}
