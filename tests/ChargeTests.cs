/*
 * Checks the coin menu's top-up panel. The panel waits at y 10 and comes to the origin when
 * opened. The charge button then shows the black cover and turns off the colliders of the twelve
 * buttons behind it, so the shop button can no longer spend coins. Closing puts the panel back,
 * hides the cover and turns the colliders on again. xUnit builds a fresh instance for each test,
 * so the constructor gives each test its own menu.
 */
using UnityEngine;
using Xunit;

public class ChargeTests : Play
{
	GameObject panel, black, shop;
	GameObject[] behind = new GameObject[12];

	// The coin menu: a shop button and eleven other buttons behind the top-up panel, which waits at y 10.
	public ChargeTests()
	{
		// Money.m is static, so each test sets it itself; the shop is expected to take 15 of these
		// 100 coins, but only while unblocked.
		Money.m = 100;
		panel = Sprite("panel");
		panel.transform.position = new Vector3(0f, 10f, 0f);
		black = Sprite("black");
		// The cover starts hidden; its renderer flag is how the tests see whether the charge
		// panel's blocking is on.
		black.renderer.enabled = false;
		Sprite("loading");
		uiButton cake = Sprite("cake").AddComponent<uiButton>();
		cake.wenben = new GameObject("coins");
		cake.wenben.AddComponent<TextMesh>();
		cake.Win1 = Sprite("notice");
		cake.black = black;
		shop = cake.gameObject;
		// The shop comes first, then eleven plain buttons, in the order Wire hands them to the
		// blocker's fields.
		behind[0] = shop;
		for (int i = 1; i < behind.Length; i++) behind[i] = Sprite("button " + i);
	}

	/// <summary>
	/// dynamic lets one routine set the twelve like-named fields on both ChargeButton and
	/// PressCharge2, which share no type here; a misspelt field fails only at run time.
	/// </summary>
	static void Wire(dynamic blocker, GameObject[] buttons)
	{
		blocker.obj1 = buttons[0]; blocker.obj2 = buttons[1]; blocker.obj3 = buttons[2];
		blocker.obj4 = buttons[3]; blocker.obj5 = buttons[4]; blocker.obj6 = buttons[5];
		blocker.obj7 = buttons[6]; blocker.obj8 = buttons[7]; blocker.obj9 = buttons[8];
		blocker.objCharge = buttons[9]; blocker.objhome = buttons[10]; blocker.objfanhui = buttons[11];
	}

	void AssertBlocked(bool blocked)
	{
		// All twelve must agree. Blocked means every collider is off, and since a tap reaches a
		// behaviour only through an enabled collider, none of them can then react.
		foreach (GameObject button in behind) Assert.Equal(!blocked, button.collider.enabled);
	}

	[Fact]
	public void TheOpenPanelBlocksTheButtonsBehindItUntilClose()
	{
		GameObject open = Sprite("charge money");
		open.AddComponent<chargeMoney>().Win1 = panel;
		ChargeButton charge = Sprite("charge").AddComponent<ChargeButton>();
		charge.Win1 = panel;
		charge.black = black;
		Wire(charge, behind);
		GameObject close = Sprite("close");
		Close closer = close.AddComponent<Close>();
		closer.obj = panel;
		closer.black = black;
		Tap(open);
		Assert.Equal(new Vector3(0f, 0f, 0f), panel.transform.position);
		AssertBlocked(false);
		Tap(charge.gameObject);
		Assert.True(black.renderer.enabled);
		AssertBlocked(true);
		// The shop's collider is off, so this tap is dropped: no coins are spent and no level is
		// named.
		Tap(shop);
		Assert.Equal(100, Money.m);
		Assert.Equal("", Application.loadedLevelName);
		Tap(close);
		Assert.Equal(10f, panel.transform.position.y);
		Assert.False(black.renderer.enabled);
		AssertBlocked(false);
		Tap(shop);
		Assert.Equal(85, Money.m);
		Assert.Equal("gameplay", Application.loadedLevelName);
	}

	[Fact]
	public void TheWindowsSwapWhileTheButtonsStayBlockedAndClose2OrGoToWorkPutThePanelAway()
	{
		GameObject second = Sprite("second window");
		GameObject swap = Sprite("swap");
		PressCharge press = swap.AddComponent<PressCharge>();
		press.win1 = second;
		press.win2 = panel;
		PressCharge2 press2 = Sprite("swap back").AddComponent<PressCharge2>();
		press2.win1 = panel;
		press2.win2 = second;
		Wire(press2, behind);
		GameObject close = Sprite("close");
		close.AddComponent<Close2>().obj = second;
		Tap(swap);
		Assert.Equal(new Vector3(0f, 0f, 0f), panel.transform.position);
		Assert.Equal(10f, second.transform.position.y);
		AssertBlocked(false);
		Tap(press2.gameObject);
		Assert.Equal(new Vector3(0f, 0f, 0f), second.transform.position);
		Assert.Equal(10f, panel.transform.position.y);
		AssertBlocked(true);
		Tap(shop);
		Assert.Equal(100, Money.m);
		Tap(close);
		// Close2 is expected to park the second window at y 12, not at the panel's 10.
		Assert.Equal(12f, second.transform.position.y);
		AssertBlocked(false);
		// A nonzero start makes the later assert show that GoToWork is what sets the static back
		// to 0.
		ChargeButton.a = 0.1f;
		GameObject work = Sprite("go to work");
		work.AddComponent<GoToWork>();
		Tap(work);
		Assert.Equal(0f, ChargeButton.a);
		Assert.Equal("workplayfood", Application.loadedLevelName);
	}
}
