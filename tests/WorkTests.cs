/*
 * Builds a work mini-game round in code and drives it with taps, collisions and time. Round puts
 * GameControl, AudioPlayer, CreatePost and the chosen controller on the camera, gives the bird the
 * chosen collide behaviour, and adds the score digits. It is generic, so the plain and food rounds
 * share one setup. The bird, post and digits fields are shared state that Round fills, so Round
 * must run before Die or any test that reads them. Sounds are checked by clip name through Heard.
 */
using UnityEngine;
using Xunit;

public class WorkTests : Play
{
	/// <summary>
	/// Filled by Round; read by Die and the tests.
	/// </summary>
	GameObject bird, post;
	DigitDisplay digits;

	// A work round as the workplay scene holds it: the camera with the controller, the bird, the score digits.
	dynamic Round<TController, TCollide>() where TController : MonoBehaviour, new() where TCollide : MonoBehaviour, new()
	{
		GameObject camera = Speaker("Main Camera");
		camera.tag = "MainCamera";
		camera.AddComponent<GameControl>();
		AudioPlayer sounds = camera.AddComponent<AudioPlayer>();
		// Each clip's name is what Heard counts, so "swoosh" and "flap" stay separate.
		sounds.Score = new AudioClip { name = "score" };
		sounds.Die = new AudioClip { name = "die" };
		sounds.Hit = new AudioClip { name = "hit" };
		sounds.Hu = new AudioClip { name = "swoosh" };
		sounds.Fly = new AudioClip { name = "flap" };
		CreatePost posts = camera.AddComponent<CreatePost>();
		// The post prefab is also kept so a test can place a post by hand.
		posts.post = post = Scene.Prefab("post");
		// The "Death" tag makes touching a post end the round, like Die("Death").
		post.tag = "Death";
		post.AddComponent<PostMove>();
		bird = new GameObject("Bird");
		// The bird stays kinematic until the first tap.
		bird.AddComponent<Rigidbody2D>().isKinematic = true;
		bird.AddComponent<Animator>();
		// 20 is the tilt the round test expects one frame after the first flap.
		bird.AddComponent<Direction>().upDirection = 20f;
		((dynamic)bird.AddComponent<TCollide>()).cameraA = camera;
		digits = new GameObject("Digit").AddComponent<DigitDisplay>();
		// One texture per digit, named 0 to 9.
		for (int i = 0; i < 10; i++) digits.myNumber[i] = new Texture2D { name = i.ToString() };
		dynamic game = camera.AddComponent<TController>();
		game.bird = bird;
		game.info = Sprite("info");
		game.gameOver = Scene.Prefab("game over");
		game.button = Scene.Prefab("restart");
		game.scorePanel = Sprite("score panel");
		// Starting at y 10 lets the test see the panel move to 0.5 at game over.
		game.scorePanel.transform.position = new Vector3(0f, 10f, 0f);
		game.medal = Sprite("medal");
		game.wenben = new GameObject("score");
		game.wenben2 = new GameObject("best");
		game.wenbenM = new GameObject("coins");
		// Text reads each of these through its TextMesh.
		foreach (GameObject text in new GameObject[] { game.wenben, game.wenben2, game.wenbenM }) text.AddComponent<TextMesh>();
		return game;
	}

	static string Text(GameObject shown)
	{
		return shown.GetComponent<TextMesh>().text;
	}

	void Die(string tag)
	{
		GameObject obstacle = new GameObject(tag);
		obstacle.tag = tag;
		bird.SendMessage("OnCollisionEnter2D", new Collision2D(obstacle));
		// A collision with an object of that tag ends the round; 2.1 s then lets the game-over
		// steps finish before the asserts.
		Scene.Run(2.1f);
	}

	[Theory]
	[InlineData("ButtonClick", "workplay")]
	[InlineData("ButtonClick2", "workplayfood")]
	public void TheWorkButtonsLoadTheMiniGame(string type, string level)
	{
		// It starts false, so the last assertion shows that the tap sets it.
		GameControl.isGamePlaying = false;
		GameObject button = Sprite("work");
		Add(button, type);
		Tap(button);
		Assert.Equal(level, Application.loadedLevelName);
		Assert.True(GameControl.isGamePlaying);
	}

	[Fact]
	public void ARoundStartsOnTheFirstTapScoresPassedPostsAndEndsOnDeathWithThePanelBestAndCoins()
	{
		Money.m = 10;
		dynamic game = Round<GameController, Collide>();
		GameObject background = new GameObject("background");
		background.AddComponent<PlayMove>();
		// One frame from x −7.49 puts the background at 7.53, so it has jumped back to the right
		// side.
		background.transform.position = new Vector3(-7.49f, 0f, 0f);
		Scene.Frame();
		Assert.Equal(7.53f, background.transform.position.x, 3);
		Assert.True(bird.rigidbody2D.isKinematic);
		// A tap on no object, as a tap on empty screen would be.
		Tap(null);
		Assert.False(game.info.activeSelf);
		Assert.False(bird.rigidbody2D.isKinematic);
		Assert.Equal(1, Heard("flap"));
		Scene.Frame();
		Assert.Equal(20f, bird.transform.eulerAngles.z);
		// Three more flaps one second apart give 4 flaps in all, and one post is passed by then.
		for (int flap = 0; flap < 3; flap++)
		{
			Scene.Run(1f);
			Tap(null);
		}
		Assert.Equal(4, Heard("flap"));
		Assert.Equal(1, digits.score);
		Assert.Equal(1, Heard("score"));
		Assert.Contains(Scene.log, line => line.StartsWith("draw: 1 at"));
		Die("Death");
		Assert.True(game.isGameOver);
		Assert.False(GameControl.isGamePlaying);
		Assert.True(bird.GetComponent<Animator>().GetBool("Die"));
		Assert.Equal(1, Heard("hit"));
		Assert.Equal(1, Heard("die"));
		Assert.Equal(0.5f, game.scorePanel.transform.position.y);
		Assert.True(game.medal.renderer.enabled);
		Assert.Equal(1, PlayerPrefs.GetInt("HighestScore"));
		Assert.Equal("1", Text(game.wenben));
		Assert.Equal("1", Text(game.wenben2));
		// The coins show 10 + the score of 1 = 11.
		Assert.Equal("11", Text(game.wenbenM));
		Assert.Equal(11, Money.m);
		Assert.NotNull(GameObject.Find("restart(Clone)"));
	}

	[Theory]
	[InlineData(3, 2, true)]
	[InlineData(2, 2, false)]
	public void TheMedalIsOnlyForAStrictNewBestAndTheBestIsSaved(int score, int best, bool medal)
	{
		PlayerPrefs.SetInt("HighestScore", best);
		dynamic game = Round<GameController, Collide>();
		Tap(null);
		digits.score = score;
		Scene.Frame();
		// Hitting the ground also plays exactly one hit sound.
		Die("DeathGround");
		Assert.Equal(1, Heard("hit"));
		Assert.Equal(medal, game.medal.renderer.enabled);
		Assert.Equal(System.Math.Max(score, best), PlayerPrefs.GetInt("HighestScore"));
		Assert.Equal(System.Math.Max(score, best).ToString(), Text(game.wenben2));
	}

	[Theory]
	[InlineData(7, 3, "sbest")]
	[InlineData(3, 30, "s5-")]
	[InlineData(12, 30, "s5+")]
	[InlineData(25, 30, "s20+")]
	public void TheFoodRoundShowsBlackOnDeathAndSetsTheOneReactionThatFitsTheScoreAndBest(int score, int best, string reaction)
	{
		PlayerPrefs.SetInt("HighestScore", best);
		dynamic game = Round<GameController2, Collide2>();
		game.baoZi = new GameObject("baoZi");
		game.baoZi.AddComponent<Animator>();
		game.black = Sprite("black");
		game.black.renderer.enabled = false;
		Tap(null);
		digits.score = score;
		Scene.Frame();
		Die("Death");
		Assert.True(game.black.renderer.enabled);
		Assert.Equal(1, Heard("die"));
		// Money starts at 0, so the food round pays exactly the score in coins.
		Assert.Equal(score, Money.m);
		foreach (string flag in new[] { "sbest", "s5-", "s5+", "s20+" })
			Assert.Equal(flag == reaction, game.baoZi.GetComponent<Animator>().GetBool(flag));
	}

	[Fact]
	public void APassedPostScoresOnceAndATapAboveFourAndAHalfDoesNotFlap()
	{
		Round<GameController, Collide>();
		Tap(null);
		// The post is placed at x 0.05, just ahead of the bird at x 0, so it is passed within 0.5
		// s and scores once.
		Object.Instantiate(post, new Vector3(0.05f, 0f, 1f), new Quaternion());
		Scene.Run(0.5f);
		Assert.Equal(1, digits.score);
		Assert.Equal(1, Heard("score"));
		// At y 4.6 the bird is above 4.5, so the tap neither flaps nor stops the fall.
		bird.transform.position = new Vector3(0f, 4.6f, 0f);
		float rising = bird.rigidbody2D.velocity.y;
		Tap(null);
		Assert.Equal(1, Heard("flap"));
		Assert.True(bird.rigidbody2D.velocity.y < rising);
	}

	[Fact]
	public void PostsWaitTheFirstWaitThenComeEveryCooldown()
	{
		CreatePost posts = new GameObject("spawner").AddComponent<CreatePost>();
		posts.post = Scene.Prefab("post");
		posts.isBegin = true;
		// After 1 s in quarter-second frames there is no post yet; the next frame spawns the first
		// at x 3.5 with y between 0 and 2.2.
		Scene.Run(1f, 0.25f);
		Assert.Null(GameObject.Find("post(Clone)"));
		Scene.Frame(0.25f);
		GameObject first = GameObject.Find("post(Clone)");
		Assert.Equal(3.5f, first.transform.position.x);
		Assert.InRange(first.transform.position.y, 0f, 2.2f);
		// Renaming the first post lets Find see only posts spawned after it.
		first.name = "first post";
		Scene.Run(2.5f, 0.25f);
		Assert.Null(GameObject.Find("post(Clone)"));
		Scene.Frame(0.25f);
		Assert.NotNull(GameObject.Find("post(Clone)"));
	}
}
