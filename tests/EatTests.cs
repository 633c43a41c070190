/*
 * Checks the eating scene. Tapped cake pieces vanish, and the behaviours watching them let go of
 * what they hold: kinematic bodies, gravity, hidden renderers, disabled colliders. cakeOkOr and
 * BgOk2 react once one watched piece is gone; the rest wait until both are. Also covers the
 * background that clears its cover with a sound, and the toys that jump or turn when poked.
 */
using UnityEngine;
using Xunit;

public class EatTests : Play
{
	[Fact]
	public void TappedPiecesAreEatenAndPiecesBelowWaitUntilThePiecesAboveThemAreGone()
	{
		GameObject top = Sprite("top");
		top.AddComponent<mouseDowne>().cake = Speaker("crunch");
		GameObject middle = Sprite("middle");
		middle.AddComponent<mouseDowneNoAudio>();

		// Each watcher starts in its held state so the asserts can see it let go; all watch top
		// and middle except the table, which watches top alone.
		GameObject stack = new GameObject("stack");
		stack.AddComponent<Rigidbody2D>().isKinematic = true;
		CakeAdd add = stack.AddComponent<CakeAdd>();
		add.cake1 = top;
		add.cake2 = middle;
		GameObject ball = new GameObject("ball");
		ball.AddComponent<Rigidbody>().useGravity = false;
		XueXue3D ball3D = ball.AddComponent<XueXue3D>();
		ball3D.obj = top;
		ball3D.obj2 = middle;
		GameObject fruit = Sprite("fruit");
		fruit.AddComponent<Rigidbody2D>().isKinematic = true;
		XueXueFruit2D fruit2D = fruit.AddComponent<XueXueFruit2D>();
		fruit2D.obj = top;
		fruit2D.obj2 = middle;
		GameObject cream = new GameObject("cream");
		cream.AddComponent<Rigidbody2D>().isKinematic = true;
		XueXueOk ok = cream.AddComponent<XueXueOk>();
		ok.cake = top;
		ok.obj = middle;
		GameObject plate = Sprite("plate");
		plate.collider.enabled = false;
		cakeOk all = plate.AddComponent<cakeOk>();
		all.cake1 = top;
		all.cake2 = middle;
		GameObject spoon = Sprite("spoon");
		spoon.collider.enabled = false;
		cakeOkOr either = spoon.AddComponent<cakeOkOr>();
		either.cake1 = top;
		either.cake2 = middle;
		GameObject table = Sprite("table");
		table.AddComponent<BgOk2>().obj = top;
		// This first frame runs every Start; the fruit and the table are expected hidden before
		// anything is eaten.
		Scene.Frame();
		Assert.False(fruit.renderer.enabled);
		Assert.False(table.renderer.enabled);

		Tap(top);
		Scene.Frame();
		// Find skips objects that have left the scene, and destroyed ones leave at the end of the
		// frame, so null means the piece was eaten.
		Assert.Null(GameObject.Find("top"));
		Assert.Equal(1, Heard("crunch"));
		Assert.True(spoon.collider.enabled);
		Assert.True(table.renderer.enabled);
		Assert.True(stack.rigidbody2D.isKinematic);
		Assert.False(ball.rigidbody.useGravity);
		Assert.False(fruit.renderer.enabled);
		Assert.True(cream.rigidbody2D.isKinematic);
		Assert.False(plate.collider.enabled);

		Tap(middle);
		Scene.Frame();
		Assert.Null(GameObject.Find("middle"));
		// The log still holds a single line, so eating the middle piece printed nothing:
		// mouseDowneNoAudio makes no sound.
		Assert.Equal(1, Scene.log.Count);
		Assert.False(stack.rigidbody2D.isKinematic);
		Assert.True(ball.rigidbody.useGravity);
		Assert.True(fruit.renderer.enabled);
		Assert.False(fruit.rigidbody2D.isKinematic);
		Assert.False(cream.rigidbody2D.isKinematic);
		Assert.True(plate.collider.enabled);
	}

	[Fact]
	public void TheBackgroundPlaysItsSoundAndRemovesItsObjectWhenItsValueReachesOne()
	{
		GameObject cover = new GameObject("cover");
		BgOk bg = new GameObject("bg").AddComponent<BgOk>();
		bg.obj = cover;
		bg.BG1 = Speaker("dong");
		// At 0.5 the cover stays; once the value is 1, the sound and the removal are checked two
		// frames later.
		bg.a = 0.5f;
		Scene.Frame();
		Assert.NotNull(GameObject.Find("cover"));
		bg.a = 1f;
		Scene.Frame();
		Scene.Frame();
		Assert.Equal(1, Heard("dong"));
		Assert.Null(GameObject.Find("cover"));
	}

	[Fact]
	public void PokedToysJumpUpOrTurnAndStepWithASound()
	{
		GameObject box = Sprite("box");
		box.AddComponent<Rigidbody>().useGravity = false;
		box.AddComponent<clickJump>().box = Speaker("boing");
		GameObject top = Sprite("spinner");
		top.AddComponent<clickRotate>().box = Speaker("click");
		Tap(box);
		// AddForce adds the force times the 0.02 step over a mass of 1, so a push of 200 gives an
		// upward velocity of 4; with gravity off, the frame's move leaves it there.
		Assert.Equal(200f * 0.02f, box.rigidbody.velocity.y, 3);
		Assert.Equal(1, Heard("boing"));
		Tap(top);
		// Angles are wrapped into 0 to 360, so a turn of -15 reads 345. The position shows the
		// turn came before a local step of 0.2 to the left: x = -0.2·cos 345° ≈ -0.1932 and y =
		// -0.2·sin 345° ≈ 0.0518.
		Assert.Equal(345f, top.transform.eulerAngles.z, 3);
		Assert.Equal(-0.1932f, top.transform.position.x, 3);
		Assert.Equal(0.0518f, top.transform.position.y, 3);
		Assert.Equal(1, Heard("click"));
	}
}
