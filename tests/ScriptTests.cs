/*
 * Drives the game's scripts through the engine's static state and checks what they asked for: the
 * scene a trigger requests, the player's turn from held keys, and the start menu's buttons and
 * weapon hiding. Each helper calls GameObject.Reset first, so no test sees objects, keys, clicks
 * or scenes left by another.
 */
using System;
using UnityEngine;
using Xunit;

// The stand-in engine's state is static: one test at a time.
[assembly: CollectionBehavior (DisableTestParallelization = true)]

public class LevelTests
{
	// A collider tagged so stays in a trigger that carries the script; what scene was asked for.
	static object Stay (Type script, string tag)
	{
		GameObject.Reset ();
		GameObject trigger = new GameObject ("trigger");
		trigger.AddComponent (script);
		GameObject other = new GameObject ("other");
		other.tag = tag;
		trigger.SendMessage ("OnTriggerStay", other.AddComponent<Collider> ());
		return Application.levelAsked;
	}

	[Fact]
	public void EveryLevelExitAsksForTheSceneOnePastItsNumber ()
	{
		// An n of 0 names the script "loadlevel" and expects scene 1; an n of 5 names "loadlevel5"
		// and expects scene 6.
		for (int n = 0; n <= 20; n++)
			Assert.Equal (n + 1, Stay (typeof (loadlevel).Assembly.GetType ("loadlevel" + (n == 0 ? "" : n)), "Untagged"));
	}

	[Fact]
	public void TReloadsLevel1OnlyForALevelloadCollider ()
	{
		Assert.Equal ("Level1", Stay (typeof (t), "levelload"));
		Assert.Null (Stay (typeof (t), "Untagged"));
	}

	// One frame of half a second with these keys held; the player's turn about y.
	static float Turn (params KeyCode[] keys)
	{
		GameObject.Reset ();
		GameObject player = new GameObject ("Player");
		player.AddComponent<move> ();
		// Half a second, so a rate of 60 degrees a second shows up as a turn of 30.
		Time.deltaTime = 0.5f;
		Input.held.UnionWith (keys);
		player.SendMessage ("Update");
		return player.transform.eulerAngles.y;
	}

	[Fact]
	public void MoveTurnsThePlayer60DegreesASecondAndAWins ()
	{
		Assert.Equal (-30, Turn (KeyCode.A));
		Assert.Equal (30, Turn (KeyCode.D));
		// Holding both keys gives the same turn as A alone, -30 degrees.
		Assert.Equal (-30, Turn (KeyCode.A, KeyCode.D));
		Assert.Equal (0, Turn ());
	}
}

public class StartScreenTests
{
	static gamestart Menu (Component weapon)
	{
		GameObject.Reset ();
		gamestart menu = new GameObject ("menu").AddComponent<gamestart> ();
		menu.mySkin = new GUISkin ();
		new GameObject ("weapons").AddComponent<WeaponManager> ().SelectedWeapon = weapon;
		menu.gameObject.SendMessage ("Start");
		return menu;
	}

	static void Click (float x, float y)
	{
		gamestart menu = Menu (null);
		GUI.click = (x, y);
		menu.gameObject.SendMessage ("OnGUI");
	}

	[Fact]
	public void OnGUIDrawsThreeButtonsWithMySkinAt70Percent ()
	{
		gamestart menu = Menu (null);
		menu.gameObject.SendMessage ("OnGUI");
		Assert.Same (menu.mySkin, GUI.skin);
		Assert.Equal (new[] { " 战  斗 ", " 刷  新 ", " 退  出 " }, GUI.drawn.ConvertAll (b => b.text));
		Assert.All (GUI.drawn, b => Assert.Equal (0.7f, b.alpha));
	}

	[Fact]
	public void EachButtonDoesItsJobAndAMissDoesNothing ()
	{
		Click (100, 440);
		Assert.Equal (3, Application.levelAsked);
		Click (100, 520);
		Assert.Equal (1, Application.levelAsked);
		Assert.False (Application.quit);
		Click (100, 590);
		Assert.True (Application.quit);
		// Click calls Menu, which resets, so the scene and quit from earlier clicks are cleared; a
		// y of 480 falls outside every button.
		Click (100, 480);
		Assert.Null (Application.levelAsked);
		Assert.False (Application.quit);
	}

	[Fact]
	public void UpdateHidesTheSelectedWeaponAndSkipsWhenNoneIs ()
	{
		Component weapon = new GameObject ("gun").transform;
		Menu (weapon).gameObject.SendMessage ("Update");
		Assert.False (weapon.gameObject.activeSelf);
		// With no weapon selected, the test passes only if Update throws nothing, since
		// SendMessage lets the exception through unwrapped.
		Menu (null).gameObject.SendMessage ("Update");
	}
}
