// Stand-in for the Ultimate Mobile billing plug-in: reaches no store. Products come from the game's catalog,
// InAppProducts.txt beside the build. A purchase is unpaid unless a test's own call sets Paid.
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

/// <summary>
/// Imitates the plug-in's billing manager: the constructor reads products from a comma-separated
/// file, Init reports a successful connection, and Purchase succeeds only when Paid is set and the
/// id is listed.
/// </summary>
public class SA_Singleton<T> : MonoBehaviour where T : MonoBehaviour {
	static T instance;

	public static T Instance {
		get {
			if (instance == null) instance = new GameObject().AddComponent<T>();
			return instance;
		}
	}
}

public class UM_InAppProduct {
	public string id;
	public string _price;
	public bool IsConsumable;
}

public class UM_BillingConnectionResult {
	public bool isSuccess;
}

public class UM_PurchaseResult {
	public bool isSuccess;
	public UM_InAppProduct product;
}

public class UM_InAppPurchaseManager : SA_Singleton<UM_InAppPurchaseManager> {
	public static event Action<UM_BillingConnectionResult> OnBillingConnectFinishedAction;
	public static event Action<UM_PurchaseResult> OnPurchaseFlowFinishedAction;

	public bool IsInited;
	public bool Paid;
	public List<UM_InAppProduct> InAppProducts = new List<UM_InAppProduct>();

	public UM_InAppPurchaseManager() {
		// One product a line: id,price,consumable
		foreach (string line in File.ReadAllLines(Path.Combine(AppContext.BaseDirectory, "InAppProducts.txt"))) {
			string[] fields = line.Split(',');
			InAppProducts.Add(new UM_InAppProduct { id = fields[0], _price = fields[1], IsConsumable = bool.Parse(fields[2]) });
		}
	}

	public void Init() {
		IsInited = true;
		if (OnBillingConnectFinishedAction != null) OnBillingConnectFinishedAction(new UM_BillingConnectionResult { isSuccess = true });
	}

	public void Purchase(string productId) {
		UM_InAppProduct product = InAppProducts.Find(p => p.id == productId);
		UM_PurchaseResult result = new UM_PurchaseResult { isSuccess = Paid && product != null, product = product ?? new UM_InAppProduct { id = productId } };
		if (OnPurchaseFlowFinishedAction != null) OnPurchaseFlowFinishedAction(result);
	}
}
