// The game's start: does the engine's part, making the objects and sending them their messages.
using System;
using UnityEngine;
using UnityEngine.UI;

public static class Program {
	static void Main(string[] args) {
		// The first argument, if given, picks the platform by its enum name, such as Android; a
		// name missing from RuntimePlatform makes Enum.Parse throw.
		if (args.Length > 0) Application.platform = (RuntimePlatform)Enum.Parse(typeof(RuntimePlatform), args[0]);
		new GameObject().AddComponent<InitGame>().gameObject.SendMessage("Start");
		InApp shop = OpenShop();
		for (int i = 0; i < 4; i++) Console.WriteLine(shop.UIGems[i].text + " gems: " + shop.UIPrice[i].text);
		// Each argument after the first is a product id, bought in order.
		for (int i = 1; i < args.Length; i++) SA_Singleton<UM_InAppPurchaseManager>.Instance.Purchase(args[i]);
	}

	public static InApp OpenShop() {
		GameObject screen = new GameObject();
		InApp shop = screen.AddComponent<InApp>();
		shop.UIGems = new Text[4];
		shop.UIPrice = new Text[4];
		for (int i = 0; i < 4; i++) {
			shop.UIGems[i] = screen.AddComponent<Text>();
			shop.UIPrice[i] = screen.AddComponent<Text>();
		}
		// OnEnable is sent before Start, the order the engine uses, and each message reaches only
		// components that declare that method.
		screen.SendMessage("OnEnable");
		screen.SendMessage("Start");
		return shop;
	}
}
