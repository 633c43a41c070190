/*
 * Checks the timed start-up behaviours by advancing the scene clock with Scene.Run and then a
 * single Scene.Frame that crosses each time limit. The splash and the timed removal must still be
 * idle when the run ends, and must act on the next frame. The figure tests also inject collisions
 * and fix the random draw, so that hops, spins and sounds can be checked.
 */
using UnityEngine;
using Xunit;

public class StartTests : Play
{
	[Fact]
	public void SplashLoadsTheNextLevelOnlyAfterMoreThanItsTime()
	{
		Logo logo = new GameObject("logo").AddComponent<Logo>();
		logo.nextLevel = "menu";
		// After 1.5 s no level is loaded yet; the next half-second frame loads "menu".
		Scene.Run(1.5f, 0.5f);
		Assert.Equal("", Application.loadedLevelName);
		Scene.Frame(0.5f);
		Assert.Equal("menu", Application.loadedLevelName);
	}

	[Fact]
	public void TimedRemovalTakesItsObjectOutAfterMoreThanItsTime()
	{
		GameObject smoke = new GameObject("smoke");
		smoke.AddComponent<WaitDelete>();
		Scene.Run(1.5f, 0.5f);
		Assert.NotNull(GameObject.Find("smoke"));
		Scene.Frame(0.5f);
		Assert.Null(GameObject.Find("smoke"));
		// Unity's overloaded == reports a destroyed object as null.
		Assert.True(smoke == null);
	}

	[Fact]
	public void FiguresHopFromTwoSecondsSpinInTheAirAndLandUpright()
	{
		Leap leap = new GameObject("figure").AddComponent<Leap>();
		leap.gameObject.AddComponent<Rigidbody2D>();
		leap.seconds = 1f;
		Scene.Run(2f, 0.5f);
		// Just before the hop the figure is still falling.
		Assert.True(leap.rigidbody2D.velocity.y < 0f);
		Scene.Frame(0.5f);
		Assert.Equal(2f, leap.rigidbody2D.velocity.y);
		Scene.Frame(0.5f);
		Assert.NotEqual(0f, leap.transform.localEulerAngles.z);
		// Landing is simulated by sending the collision message straight to the figure.
		leap.gameObject.SendMessage("OnCollisionEnter2D", new Collision2D(new GameObject("ground")));
		Assert.Equal(0f, leap.transform.localEulerAngles.z);
		Scene.Frame(0.5f);
		Assert.Equal(0f, leap.transform.localEulerAngles.z);
		// Half a second after landing it is still upright and moving up at the hop speed of 2.
		Assert.Equal(2f, leap.rigidbody2D.velocity.y);
	}

	[Fact]
	public void SingingFiguresPlayTheirSoundWhileTheDrawnNumberIsAboveSevenTenths()
	{
		LeapAudio leap = new GameObject("singer").AddComponent<LeapAudio>();
		leap.gameObject.AddComponent<Rigidbody2D>();
		leap.Sobj = Speaker("song");
		leap.seconds = 10f;
		RandomAudio random = new GameObject("caller").AddComponent<RandomAudio>();
		random.Sobj = Speaker("call");
		random.seconds = 10f;
		Scene.Run(2.5f, 0.5f);
		Assert.Equal(2f, leap.rigidbody2D.velocity.y);
		Assert.InRange(random.randomNumber, 0f, 1f);
		leap.Sobj.audio.clip = new AudioClip { name = "song", length = 2f };
		random.Sobj.audio.clip = new AudioClip { name = "call", length = 2f };
		// 0.71 is just above seven tenths, so both play; at 0.7 exactly neither plays again.
		leap.randomNumber = random.randomNumber = 0.71f;
		Scene.Run(1.5f, 0.5f);
		Assert.Equal(1, Heard("song"));
		Assert.Equal(1, Heard("call"));
		Scene.Run(1f, 0.5f);
		Assert.Equal(2, Heard("song"));
		Assert.Equal(2, Heard("call"));
		leap.randomNumber = random.randomNumber = 0.7f;
		// The counts stay at 2 through 2.5 s at 0.7.
		Scene.Run(2.5f, 0.5f);
		Assert.Equal(2, Heard("song"));
		Assert.Equal(2, Heard("call"));
	}
}
