/*
 * Checks the menu buttons. Paired switches turn all sound or only the music off and on by swapping
 * which of their two buttons is shown and tappable, and their static flag decides what AudioPause
 * or AudioEnabled does in a scene started later. Category buttons name their menu level and shrink
 * while pressed. The settings and help panels move into place, and exit quits.
 */
using UnityEngine;
using Xunit;

public class MenuTests : Play
{
	/// <summary>
	/// Both switch behaviours, whose types come by name, get the same two buttons through dynamic;
	/// the frame then runs their Start before anything is asserted.
	/// </summary>
	static void Switch(string openType, string closeType, out GameObject open, out GameObject close)
	{
		open = Sprite("open");
		close = Sprite("close");
		foreach (dynamic sw in new[] { Add(open, openType), Add(close, closeType) })
		{
			sw.open = open;
			sw.close = close;
		}
		Scene.Frame();
	}

	static void AssertShown(GameObject button, bool shown)
	{
		Assert.Equal(shown, button.renderer.enabled);
		// A hidden button must also lose its collider, or a tap would still reach it.
		Assert.Equal(shown, button.collider.enabled);
	}

	[Fact]
	public void TheSoundSwitchTurnsAllSoundOffAndOnAndASceneStartedWithSoundOffIsPaused()
	{
		Switch("MusicAllOpen", "MusicAllClose", out GameObject open, out GameObject close);
		AssertShown(open, true);
		AssertShown(close, false);
		Tap(open);
		Assert.False(MusicAllOpen.MusicOpen);
		AssertShown(open, false);
		AssertShown(close, true);
		// A listener made after the switch starts as a new scene's would, so its Start is expected
		// to read the flag and set the pause.
		new GameObject("listener").AddComponent<AudioPause>();
		Scene.Frame();
		Assert.True(AudioListener.pause);
		Tap(close);
		Assert.True(MusicAllOpen.MusicOpen);
		AssertShown(open, true);
		AssertShown(close, false);
		new GameObject("listener").AddComponent<AudioPause>();
		Scene.Frame();
		Assert.False(AudioListener.pause);
	}

	[Fact]
	public void TheMusicSwitchTurnsMusicOffAndOnAndASceneStartedWithMusicOffHasItsMusicDisabled()
	{
		Switch("MusicBjOpen", "MusicBjClose", out GameObject open, out GameObject close);
		Tap(open);
		Assert.False(MusicBjOpen.MusicOpen);
		AssertShown(open, false);
		AssertShown(close, true);
		GameObject music = Speaker("music");
		music.AddComponent<AudioEnabled>();
		Scene.Frame();
		Assert.False(music.audio.enabled);
		Tap(close);
		AssertShown(open, true);
		AssertShown(close, false);
		GameObject next = Speaker("music");
		next.AddComponent<AudioEnabled>();
		Scene.Frame();
		Assert.True(next.audio.enabled);
	}

	[Theory]
	[InlineData("Cake", "choose1")]
	[InlineData("Fruit", "choose2")]
	[InlineData("Japan", "choose3")]
	[InlineData("China", "choose4")]
	[InlineData("Snacks", "choose5")]
	[InlineData("Secret", "choose6")]
	public void ACategoryLoadsItsMenuAndItsButtonShrinksOnPressAndGrowsBackOnRelease(string category, string level)
	{
		GameObject button = Sprite(category);
		Add(button, category);
		Tap(button);
		Assert.Equal(level, Application.loadedLevelName);
		// The named level empties the scene at the end of the frame, but the button's transform
		// can still be read through this reference.
		Assert.Equal(0.9f, button.transform.localScale.x, 3);
		Assert.Equal(0.9f, button.transform.localScale.y, 3);
		GameObject again = Sprite(category);
		Add(again, category);
		// Tap and release are queued together, so a single frame delivers OnMouseDown and then
		// OnMouseUp, and the scale ends back at 1.
		Scene.Tap(again);
		Scene.Release(again);
		Scene.Frame();
		Assert.Equal(1f, again.transform.localScale.x, 3);
	}

	[Fact]
	public void TheSettingsPanelMovesBetweenItsTwoHeightsAndTheHelpPanelComesToTheOrigin()
	{
		GameObject settings = Sprite("settings");
		settings.transform.position = new Vector3(-0.3f, -8f, 0f);
		GameObject gear = Sprite("sheZhi");
		gear.AddComponent<sheZhi>().obj = settings;
		Tap(gear);
		// Each tap moves the panel to the other of its two heights, -8 and -3.4.
		Assert.Equal(-3.4f, settings.transform.position.y);
		Tap(gear);
		Assert.Equal(-8f, settings.transform.position.y);
		GameObject help = Sprite("help");
		help.transform.position = new Vector3(0f, 10f, 0f);
		GameObject question = Sprite("shuoMing");
		question.AddComponent<shuoMing>().obj = help;
		Tap(question);
		Assert.Equal(new Vector3(0f, 0f, 0f), help.transform.position);
	}

	[Fact]
	public void ExitQuitsTheApplication()
	{
		GameObject exit = Sprite("exit");
		exit.AddComponent<Exit>();
		Tap(exit);
		// Quit only prints, so this log line is the sign it was called.
		Assert.Contains("quit", Scene.log);
	}
}
