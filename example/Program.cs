// The start: plays the game's main loop as the Unity player would, on the stand-in engine. It builds the
// objects that each level's scene would hold, wires their fields as the scene would, and drives frames
// and taps. Every line that is not marked with ">" is printed by the engine: what a player sees or hears.
using System;
using UnityEngine;

/// <summary>
/// Plays one scripted session across three levels: buying a dish in the menu, eating it in
/// gameplay, then the work mini-game. Small helpers build tappable sprites, sound sources and text
/// meshes, and Tap logs a tap, delivers it and advances one frame. Main builds and wires each
/// level's objects before the frame that follows them. Later steps read state left by earlier ones,
/// such as Money.m, the saved score and Application.loadedLevelName.
/// </summary>
static class Program
{
	/// <summary>
	/// Pairs a Renderer with a Collider so the object can be shown or hidden and can also receive
	/// taps.
	/// </summary>
	static GameObject Sprite(string name)
	{
		GameObject sprite = new GameObject(name);
		sprite.AddComponent<Renderer>();
		sprite.AddComponent<Collider>();
		return sprite;
	}

	/// <summary>
	/// Each speaker carries an AudioSource whose clip name is the text that identifies the sound.
	/// </summary>
	static GameObject Speaker(string name, string clip)
	{
		GameObject speaker = new GameObject(name);
		speaker.AddComponent<AudioSource>().clip = new AudioClip { name = clip };
		return speaker;
	}

	static TextMesh Text(string name)
	{
		return new GameObject(name).AddComponent<TextMesh>();
	}

	/// <summary>
	/// A null target stands for a tap on empty screen, which the bird game treats as a flap.
	/// </summary>
	static void Tap(GameObject target)
	{
		Console.WriteLine("> tap " + (target != null ? target.name : "the screen"));
		Scene.Tap(target);
		Scene.Frame();
	}

	/// <summary>
	/// Lines starting with "&gt;" are the script's own narration, kept apart from what the game
	/// prints.
	/// </summary>
	static void Main()
	{
		// 1. The menu: the coin balance and the first cake's shop button.
		Console.WriteLine("> level: menu");
		GameObject purse = Sprite("money");
		TextMesh coins = purse.AddComponent<TextMesh>();
		purse.AddComponent<Money>();
		// The dish button scripts shown look up "loading" by name in Start and enable its renderer
		// on purchase, so it must exist and start hidden before the first frame.
		Sprite("loading").renderer.enabled = false;
		uiButton shop = Sprite("cake 1").AddComponent<uiButton>();
		shop.wenben = purse;
		shop.Win1 = Sprite("notice");
		shop.black = Sprite("black");
		// Starting hidden makes the purchase, which enables this renderer, visible in the output.
		shop.black.renderer.enabled = false;
		Scene.Frame();
		Console.WriteLine("> coins: " + coins.text);
		Tap(shop.gameObject);
		Console.WriteLine("> coins: " + Money.m + ", saved: " + PlayerPrefs.GetInt("Player Score"));

		// 2. "gameplay": buildCake serves the bought dish; its pieces are eaten tap by tap.
		Console.WriteLine("> level: " + Application.loadedLevelName);
		GameObject bite = Speaker("plate", "bite");
		GameObject cake = Scene.Prefab("CK01");
		cake.AddComponent<Renderer>();
		cake.AddComponent<Collider>();
		cake.AddComponent<mouseDowne>().cake = bite;
		buildCake build = new GameObject("builder").AddComponent<buildCake>();
		build.CK01 = cake;
		Scene.Frame();
		Console.WriteLine("> served: " + build.Clone.name);
		GameObject bottom = Sprite("cake bottom");
		bottom.AddComponent<mouseDowne>().cake = bite;
		// Kinematic at first, so the printed "falls" value stays false until tapping the served
		// cake changes it.
		bottom.AddComponent<Rigidbody2D>().isKinematic = true;
		bottom.AddComponent<CakeAdd>().cake1 = build.Clone;
		Scene.Frame();
		Console.WriteLine("> the bottom piece falls: " + !bottom.rigidbody2D.isKinematic);
		Tap(build.Clone);
		Scene.Frame();
		Console.WriteLine("> the bottom piece falls: " + !bottom.rigidbody2D.isKinematic);
		Tap(bottom);
		Console.WriteLine("> pieces left: " + (GameObject.Find("cake bottom") != null ? 1 : 0));

		// 3. The work mini-game, started from a button.
		Sprite("go to work").AddComponent<ButtonClick>();
		Tap(GameObject.Find("go to work"));
		Console.WriteLine("> level: " + Application.loadedLevelName);
		GameObject camera = Speaker("Main Camera", "");
		// The tag lets scripts find this object as the main camera.
		camera.tag = "MainCamera";
		camera.AddComponent<GameControl>();
		AudioPlayer sounds = camera.AddComponent<AudioPlayer>();
		sounds.Score = new AudioClip { name = "score" };
		sounds.Die = new AudioClip { name = "die" };
		sounds.Hit = new AudioClip { name = "hit" };
		sounds.Hu = new AudioClip { name = "swoosh" };
		sounds.Fly = new AudioClip { name = "flap" };
		CreatePost posts = camera.AddComponent<CreatePost>();
		posts.post = Scene.Prefab("post");
		// Tagged "Death" so that hitting a post counts as a fatal collision.
		posts.post.tag = "Death";
		posts.post.AddComponent<PostMove>();
		GameController game = camera.AddComponent<GameController>();
		game.bird = new GameObject("Bird");
		game.bird.AddComponent<Rigidbody2D>().isKinematic = true;
		game.bird.AddComponent<Animator>();
		game.bird.AddComponent<Direction>().upDirection = 30f;
		game.bird.AddComponent<Collide>().cameraA = camera;
		DigitDisplay digits = new GameObject("Digit").AddComponent<DigitDisplay>();
		// Ten textures, one per digit 0 to 9, indexed by digit value.
		for (int i = 0; i < 10; i++) digits.myNumber[i] = new Texture2D { name = "digit " + i };
		game.info = Sprite("info");
		game.gameOver = Scene.Prefab("game over");
		game.button = Scene.Prefab("restart");
		game.scorePanel = Sprite("score panel");
		game.scorePanel.transform.position = new Vector3(0f, 10f, 0f);
		game.medal = Sprite("medal");
		game.wenben = Text("score").gameObject;
		game.wenben2 = Text("best").gameObject;
		game.wenbenM = Text("coins").gameObject;
		// Six flaps, each followed by 1.1 seconds of play, so posts spawn and the score can rise.
		for (int flap = 0; flap < 6; flap++)
		{
			Tap(null);
			Scene.Run(1.1f);
			Console.WriteLine("> bird at y " + game.bird.transform.position.y.ToString("0.00") + ", score " + PlayScore.playScore);
		}
		GameObject post = GameObject.Find("post(Clone)");
		Console.WriteLine("> the bird hits " + post.name);
		// Delivers the collision straight to the bird's scripts by message, naming the first post
		// clone found.
		game.bird.SendMessage("OnCollisionEnter2D", new Collision2D(post));
		// 2.5 seconds gives the game-over sequence time to fill the score panel before it is read.
		Scene.Run(2.5f);
		Console.WriteLine("> score panel at y " + game.scorePanel.transform.position.y + ": score " + game.wenben.GetComponent<TextMesh>().text
			+ ", best " + game.wenben2.GetComponent<TextMesh>().text + ", coins " + game.wenbenM.GetComponent<TextMesh>().text
			+ ", medal " + (game.medal.renderer.enabled ? "shown" : "hidden") + ", restart button: " + (GameObject.Find("restart(Clone)") != null));
	}
}
