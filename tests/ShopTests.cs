/*
 * Drives every shop button through Play's fresh start and checks both halves of a purchase. Shop
 * builds a button's menu objects and returns the behaviour; a tap with enough coins should spend
 * them, set the button's static bought flag, show the black screen and loading sign, and load that
 * shop's level. Bought reads that same flag, which Play's constructor clears before each test. The
 * last theory sets the flag by hand and checks that the matching dish level instantiates the
 * bought button's prefab.
 */
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using Xunit;

public class ShopTests : Play
{
	public static IEnumerable<object[]> Buttons()
	{
		int[] prices = { 15, 15, 20, 25, 25, 30, 35, 35, 55 };
		int[] fruit = { 5, 5, 10, 10, 20, 20, 35, 45, 55 };
		int[] secret = { 55, 55, 55, 88, 55, 55, 55, 55, 55 };
		string[] shops = { "uiButton", "frUI", "JapanUi", "chinaUi", "SnacksUI", "SecretUi" };
		for (int shop = 0; shop < shops.Length; shop++)
			for (int i = 0; i < 9; i++)
			{
				// Shop 1 (frUI) uses the fruit prices, shop 5 (SecretUi) the secret prices, and
				// every other shop the shared list.
				int[] price = shop == 1 ? fruit : shop == 5 ? secret : prices;
				// The first button of a shop has no number and shop 0's level has none either; for
				// example shop 2, i = 3 yields "JapanUi4", "gameplay3", 25.
				yield return new object[] { shops[shop] + (i == 0 ? "" : (i + 1).ToString()), shop == 0 ? "gameplay" : "gameplay" + (shop + 1), price[i] };
			}
	}

	// The shop menu: the coin text, the notice, the black screen, the loading sign and the button.
	static Component Shop(string button, out TextMesh coins, out GameObject loading)
	{
		coins = new GameObject("coins").AddComponent<TextMesh>();
		loading = Sprite("loading");
		loading.renderer.enabled = false;
		// Dynamic, so the menu fields can be set by name whichever button type was added.
		dynamic shop = Add(Sprite(button), button);
		shop.wenben = coins.gameObject;
		shop.Win1 = Sprite("notice");
		// Starting the notice at y 10 lets the too-few-coins test see it move to the origin.
		shop.Win1.transform.position = new Vector3(0f, 10f, 0f);
		shop.black = Sprite("black");
		shop.black.renderer.enabled = false;
		return shop;
	}

	static bool Bought(Component button)
	{
		// Each button type keeps its bought flag as a public static bool named "a".
		return (bool)button.GetType().GetField("a", BindingFlags.Public | BindingFlags.Static).GetValue(null);
	}

	[Theory]
	[MemberData(nameof(Buttons))]
	public void ABalanceEqualToThePriceBuysTheDishAndLoadsTheShopsLevel(string button, string level, int price)
	{
		// A balance of exactly the price is the boundary that must still buy.
		Money.m = price;
		dynamic shop = Shop(button, out TextMesh coins, out GameObject loading);
		Tap(shop.gameObject);
		Assert.Equal(level, Application.loadedLevelName);
		Assert.Equal(0, Money.m);
		Assert.Equal("0", coins.text);
		Assert.True(Bought(shop));
		Assert.True(loading.renderer.enabled);
		Assert.True(shop.black.renderer.enabled);
	}

	[Fact]
	public void TooFewCoinsTakeNothingAndShowTheNotice()
	{
		// 14 is one coin below uiButton's price of 15.
		Money.m = 14;
		dynamic shop = Shop("uiButton", out TextMesh coins, out GameObject loading);
		Tap(shop.gameObject);
		Assert.Equal(14, Money.m);
		Assert.Equal("", Application.loadedLevelName);
		Assert.False(Bought(shop));
		Assert.Equal(new Vector3(0f, 0f, 0f), shop.Win1.transform.position);
		Assert.True(shop.black.renderer.enabled);
		Assert.False(loading.renderer.enabled);
		// The coin text was never written, so nothing was charged.
		Assert.Null(coins.text);
	}

	[Theory]
	[InlineData("buildCake", "uiButton4", "Donut01")]
	[InlineData("buildCake", "uiButton5", "CK04")]
	[InlineData("buildFruit", "frUI", "FR01")]
	[InlineData("buildJapan", "JapanUi9", "Jap09")]
	[InlineData("buildChina", "chinaUi2", "Chi02")]
	[InlineData("buildSnacks", "SnacksUI3", "Snacks03")]
	[InlineData("buildSecret", "SecretUi", "Se01")]
	public void TheDishLevelServesThePrefabOfTheBoughtButton(string builder, string button, string prefab)
	{
		// Marks this button bought, as a purchase would.
		typeof(Money).Assembly.GetType(button).GetField("a").SetValue(null, true);
		Component build = Add(new GameObject("builder"), builder);
		foreach (FieldInfo field in build.GetType().GetFields())
			if (field.DeclaringType == build.GetType() && field.Name != "Clone") field.SetValue(build, Scene.Prefab(field.Name));
		Scene.Frame();
		GameObject served = GameObject.Find(prefab + "(Clone)");
		Assert.NotNull(served);
		// The builder keeps the instance it served in its Clone field.
		Assert.Same(served, build.GetType().GetField("Clone").GetValue(build));
	}
}
