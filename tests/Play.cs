using System;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test starts the player afresh: an empty scene, no saved data, and the game's static state
// (coins, shop flags, switches) as at launch.
public abstract class Play
{
	protected Play()
	{
		Scene.Reset();
		foreach (Type type in typeof(Money).Assembly.GetTypes())
		{
			FieldInfo flag = type.GetField("a", BindingFlags.Public | BindingFlags.Static);
			if (flag != null && flag.FieldType == typeof(bool)) flag.SetValue(null, false);
		}
		Money.m = 0;
		ChargeButton.a = 0;
		PlayScore.playScore = 0;
		guiLingMoney.guiLingA = false;
		MusicAllOpen.MusicOpen = MusicBjOpen.MusicOpen = GameControl.isGamePlaying = true;
	}

	// A visible, tappable object, as a sprite with a collider would be.
	protected static GameObject Sprite(string name)
	{
		GameObject sprite = new GameObject(name);
		sprite.AddComponent<Renderer>();
		sprite.AddComponent<Collider>();
		return sprite;
	}

	protected static GameObject Speaker(string name)
	{
		GameObject speaker = new GameObject(name);
		speaker.AddComponent<AudioSource>();
		return speaker;
	}

	// Adds the game's behaviour of that name, as a scene that lists it would.
	protected static Component Add(GameObject target, string type)
	{
		Type behaviour = typeof(Money).Assembly.GetType(type);
		return (Component)typeof(GameObject).GetMethod("AddComponent").MakeGenericMethod(behaviour).Invoke(target, null);
	}

	protected static void Tap(GameObject target)
	{
		Scene.Tap(target);
		Scene.Frame();
	}

	protected static int Heard(string sound)
	{
		return Scene.log.Count(line => line == "sound: " + sound);
	}
}
