/*
 * Checks the coin balance held in the static Money.m. It is shown in a TextMesh beside the Money
 * behaviour and saved under "Player Score", DeletePP wipes the saved data, and guiLingMoney zeroes
 * the balance.
 */
using UnityEngine;
using Xunit;

public class CoinsTests : Play
{
	static TextMesh Purse()
	{
		GameObject purse = new GameObject("money");
		purse.AddComponent<Money>();
		return purse.AddComponent<TextMesh>();
	}

	[Fact]
	public void TheBalanceStartsAtAThousandThenFromTheSavedOneAndIsShownAndSavedEachFrame()
	{
		TextMesh shown = Purse();
		Scene.Frame();
		Assert.Equal("1000", shown.text);
		Money.m = 40;
		Scene.Frame();
		Assert.Equal(40, PlayerPrefs.GetInt("Player Score"));
		// With the static zeroed, the 40 the new purse shows can only come from the saved value.
		Money.m = 0;
		TextMesh next = Purse();
		Scene.Frame();
		Assert.Equal("40", next.text);
	}

	[Fact]
	public void DeletePPClearsTheSavedData()
	{
		PlayerPrefs.SetInt("HighestScore", 9);
		GameObject wipe = Sprite("delete");
		wipe.AddComponent<DeletePP>();
		Tap(wipe);
		Assert.False(PlayerPrefs.HasKey("HighestScore"));
	}

	[Fact]
	public void TheGuiLingButtonTakesTheShownAndSavedBalanceToZeroOnce()
	{
		PlayerPrefs.SetInt("Player Score", 500);
		TextMesh shown = Purse();
		GameObject zero = Sprite("guiLing");
		zero.AddComponent<guiLingMoney>();
		Scene.Frame();
		Assert.Equal("500", shown.text);
		Tap(zero);
		Assert.Equal("0", shown.text);
		Assert.Equal(0, PlayerPrefs.GetInt("Player Score"));
		Money.m += 7;
		Scene.Frame();
		Assert.Equal("7", shown.text);
	}
}
