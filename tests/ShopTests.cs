/*
 * Checks the shop screen and the billing singleton it uses: the four packs shown, and which
 * purchases add gems. The tests share both, so each one undoes its changes by resetting Paid and
 * removing any products it added.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class ShopTests {
	static InApp shop;
	static UM_InAppPurchaseManager billing = SA_Singleton<UM_InAppPurchaseManager>.Instance;

	// Opened once: each shop screen subscribes to the billing's static events.
	static ShopTests() { shop = Program.OpenShop(); }

	/// <summary>
	/// The finally clears Paid even when Purchase throws, so later purchases run unpaid.
	/// </summary>
	static void PaidPurchase(string productId) {
		billing.Paid = true;
		try { billing.Purchase(productId); } finally { billing.Paid = false; }
	}

	[Fact]
	public void ShowsFirstFourPacksOfTheCatalog() {
		Assert.Equal(new[] { "100", "550", "1200", "2500" }, shop.UIGems.Select(t => t.text));
		Assert.Equal(new[] { "$0.99", "$4.99", "$9.99", "$19.99" }, shop.UIPrice.Select(t => t.text));
		Assert.True(billing.IsInited);
	}

	[Fact]
	public void PaidPurchaseCreditsAndSavesGemsUnpaidNone() {
		InitScript.Gems = 5;
		billing.Purchase("gems_550");
		Assert.Equal(5, InitScript.Gems);
		PaidPurchase("gems_550");
		// That is the starting 5 plus the 550 from gems_550.
		Assert.Equal(555, InitScript.Gems);
		Assert.Equal(555, PlayerPrefs.GetInt("Gems"));
		Assert.Equal(1, PlayerPrefs.GetInt("WasInApp"));
	}

	[Fact]
	public void NonConsumableNamelessOrUnknownProductCreditsNothing() {
		billing.InAppProducts.Add(new UM_InAppProduct { id = "gems_500", _price = "1", IsConsumable = false });
		billing.InAppProducts.Add(new UM_InAppProduct { id = "gems_pack", _price = "1", IsConsumable = true });
		InitScript.Gems = 5;
		try {
			PaidPurchase("gems_500");
			PaidPurchase("gems_pack");
			PaidPurchase("gems_7");
		} finally { billing.InAppProducts.RemoveRange(4, 2); }
		Assert.Equal(5, InitScript.Gems);
	}
}
