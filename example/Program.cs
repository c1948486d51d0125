// Plays the engine's part through its stand-in: builds one scene from the game's scripts, sends
// Start, then runs a frame for each line of standard input and prints what the scripts did.
// A line: the keys held (A, D), "click X Y", and the script of a trigger the player stays in,
// as NAME or NAME:TAG (loadlevel … loadlevel20, or t).
using System;
using UnityEngine;

class Program
{
	static void Main ()
	{
		GameObject player = new GameObject ("Player");
		player.AddComponent<move> ();
		Collider body = player.AddComponent<Collider> ();
		GameObject weapon = new GameObject ("Weapon");
		player.AddComponent<WeaponManager> ().SelectedWeapon = weapon.transform;
		GameObject menu = new GameObject ("Menu");
		menu.AddComponent<gamestart> ();
		foreach (GameObject g in GameObject.live.ToArray ())
			g.SendMessage ("Start");
		Time.deltaTime = 0.1f;
		string line;
		for (int frame = 1; !Application.quit && (line = Console.ReadLine ()) != null; frame++)
		{
			Input.held.Clear ();
			GUI.click = null;
			Application.levelAsked = null;
			GameObject trigger = null;
			string[] words = line.Split (' ', StringSplitOptions.RemoveEmptyEntries);
			for (int i = 0; i < words.Length; i++)
			{
				if (words[i] == "click")
				{
					GUI.click = (float.Parse (words[i + 1]), float.Parse (words[i + 2]));
					i += 2;
				}
				else if (Enum.TryParse (words[i], out KeyCode key))
					Input.held.Add (key);
				else
				{
					string[] named = words[i].Split (':');
					player.tag = named.Length > 1 ? named[1] : "Untagged";
					trigger = GameObject.Find (named[0]);
					if (trigger == null)
					{
						trigger = new GameObject (named[0]);
						trigger.AddComponent (typeof (move).Assembly.GetType (named[0]));
					}
				}
			}
			foreach (GameObject g in GameObject.live.ToArray ())
				g.SendMessage ("Update");
			menu.SendMessage ("OnGUI");
			if (trigger != null)
				trigger.SendMessage ("OnTriggerStay", body);
			if (frame == 1)
				foreach (var b in GUI.drawn)
					Console.WriteLine ($"button \"{b.text}\" at {b.rect}, opacity {b.alpha}");
			Console.WriteLine ($"frame {frame}: rotation {player.transform.eulerAngles}, weapon {(weapon.activeSelf ? "shown" : "hidden")}, "
				+ $"scene {Application.levelAsked ?? "none"}, cursor {(Screen.lockCursor ? "locked" : "free")}, {(Application.quit ? "quit" : "running")}");
		}
	}
}
