/*
 * Shows up to four store products as gem counts and prices, starts billing through the shared
 * UM_InAppPurchaseManager singleton, and credits gems after a successful consumable purchase.
 * Start fills the labels and then subscribes to the purchase and connection events before calling
 * Init. OnEnable refreshes the labels and calls Init only if the manager is not yet initialised.
 * Purchased gems are added to InitScript.Gems and saved to PlayerPrefs.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class InApp : MonoBehaviour
{
    public Text[] UIGems;
    public Text[] UIPrice;

    private void Start()
    {
        LoadUIData();
        InitBilling();
    }

    private void OnEnable()
    {
        LoadUIData();
        if (!SA_Singleton<UM_InAppPurchaseManager>.Instance.IsInited)
        {
            SA_Singleton<UM_InAppPurchaseManager>.Instance.Init();
        }
    }

    private void LoadUIData()
    {
        // Stops at four products or at the product count, whichever is smaller, so UIGems and
        // UIPrice need at least that many entries; for example, id "gems_100" shows as "100".
        for (int i = 0; i < SA_Singleton<UM_InAppPurchaseManager>.Instance.InAppProducts.Count && i < 4; i++)
        {
            UM_InAppProduct product = SA_Singleton<UM_InAppPurchaseManager>.Instance.InAppProducts[i];
            UIGems[i].text = product.id.Replace("gems_", string.Empty);
            UIPrice[i].text = "$" + product._price;
        }
    }

    private void InitBilling()
    {
        // Removing the handler before adding it keeps it registered once even if InitBilling runs
        // again.
        UM_InAppPurchaseManager.OnPurchaseFlowFinishedAction -= OnPurchaseFlowFinishedAction;
        UM_InAppPurchaseManager.OnPurchaseFlowFinishedAction += OnPurchaseFlowFinishedAction;

        UM_InAppPurchaseManager.OnBillingConnectFinishedAction += OnConnectFinished;

        SA_Singleton<UM_InAppPurchaseManager>.Instance.Init();
    }

    private void OnConnectFinished(UM_BillingConnectionResult result)
    {
        // The handler unsubscribes itself, so it reacts only to the first connection result.
        UM_InAppPurchaseManager.OnBillingConnectFinishedAction -= OnConnectFinished;
        if (result.isSuccess)
        {
            Debug.Log("Billing init Success");
        }
        else
        {
            Debug.Log("Billing init Failed");
        }
    }


    private void OnPurchaseFlowFinishedAction(UM_PurchaseResult result)
    {
        if (result.isSuccess)
        {
            Debug.Log("Product " + result.product.id + " purchase Success");
            if (result.product.IsConsumable)
            {
                string gems = result.product.id.Replace("gems_", string.Empty);
                int countGem = 0;
                // Only ids whose remainder parses as an integer are credited; "gems_500" adds 500,
                // and any other consumable id adds nothing.
                if (int.TryParse(gems, out countGem))
                {
                    PlayerPrefs.SetInt("WasInApp", 1);
                    PlayerPrefs.Save();
                    InitScript.Gems += countGem;
                    PlayerPrefs.SetInt("Gems", InitScript.Gems);
                    PlayerPrefs.Save();
                }
            }
        }
        else
        {
            Debug.Log("Product " + result.product.id + " purchase Failed");
        }
    }
}
