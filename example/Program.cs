// Plays Unity's part for the game's scripts: builds each scene's objects on the engine stand-in,
// runs frames, clicks buttons and presses keys as read from standard input, one command a line,
// and prints what was logged and what the last OnGUI pass drew.
using System;
using System.Linq;
using RAIN.Core;
using UnityEngine;

/// <summary>
/// Build turns a scene number into that scene's objects. Main hands it to Engine.build, and it is
/// called with the number given to Engine.Load. Scene 0 is the menu, 1 the mission list and Levels
/// the level selection. Every other number, such as 2 to 9 but also 11 or -1, builds a mission.
/// </summary>
public static class Scenes
{
	// The level selection screen, which no script loads by number.
	public const int Levels = 10;

	public static void Build(int level)
	{
		if (level == 0)
		{
			Screen<MainManu>("Menu");
		}
		else if (level == 1)
		{
			Screen<MissionSelection>("Missions");
		}
		else if (level == Levels)
		{
			Screen<LevelSelection_D>("Levels");
		}
		else
		{
			Mission();
		}
	}

	/// <summary>
	/// Each screen is one object holding an AudioSource and the script T. Public fields of T are
	/// then filled by reflection, and fields of any other type keep their own values.
	/// </summary>
	static void Screen<T>(string name) where T : MonoBehaviour, new()
	{
		GameObject screen = new GameObject(name);
		screen.AddComponent<AudioSource>();
		T script = screen.AddComponent<T>();
		// GetFields without flags returns public fields only, inherited ones included.
		foreach (var f in typeof(T).GetFields())
		{
			if (f.FieldType == typeof(Texture2D))
			{
				// Each texture or style is named after its field, so Show prints which field holds
				// it.
				f.SetValue(script, new Texture2D { name = f.Name });
			}
			else if (f.FieldType == typeof(GUIStyle))
			{
				f.SetValue(script, new GUIStyle { name = f.Name });
			}
			else if (f.Name == "interstitial")
			{
				GameObject ad = new GameObject("Interstitial");
				ad.AddComponent<AdmobVNTIS_Interstitial>();
				f.SetValue(script, ad);
			}
		}
	}

	// Missions 1 to 8 (scenes 2 to 9): the GameMaster, the player, enough enemies for the largest
	// kill count, and the enemy tank whose point1 fires.
	static void Mission()
	{
		new GameObject("GameMaster").AddComponent<GameMaster>();
		GameObject player = new GameObject("Player") { tag = "Player" };
		// Fourteen enemies cover the largest entry, 14 for mission 8, in GameMaster's kills table.
		for (int i = 1; i <= 14; i++)
		{
			GameObject enemy = new GameObject("Enemy" + i);
			enemy.AddComponent<AIRig>();
			enemy.AddComponent<Rigidbody>();
			enemy.AddComponent<enemyHit>();
		}
		// tankShoot copies this bullet through Instantiate and sets velocity on the Rigidbody it
		// carries.
		GameObject bullet = Engine.Prefab(new GameObject("TankBullet"));
		bullet.AddComponent<Rigidbody>();
		bullet.AddComponent<destoryBullet>();
		GameObject tank = new GameObject("Tank");
		tank.AddComponent<AIRig>();
		tank.AddComponent<Rigidbody>().useGravity = false;
		GameObject point1 = new GameObject("point1");
		// Parenting point1 to the tank makes it move and turn with the tank.
		point1.transform.parent = tank.transform;
		point1.AddComponent<tankShoot>().bullet = bullet;
		TankAi ai = tank.AddComponent<TankAi>();
		ai.player = player;
		ai.point1 = point1;
		ai.Tank1 = tank;
		ai.explosion = Engine.Prefab(new GameObject("Explosion"));
	}
}

public static class Program
{
	const string Help = "commands: load N|levels, run N, click K, escape, send OBJECT METHOD, hit OBJECT TAG, show [OBJECT], prefs, set KEY VALUE";

	public static void Main()
	{
		Engine.build = Scenes.Build;
		Console.WriteLine(Help);
		string line;
		while (!Application.quit && (line = Console.ReadLine()) != null)
		{
			// Blank lines give no words and are skipped before being echoed.
			string[] w = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
			if (w.Length == 0)
			{
				continue;
			}
			Console.WriteLine("> " + line);
			string arg = w.Length > 1 ? w[1] : "";
			int n;
			// n stays 0 when the argument is missing or not a number. So "run" alone runs no
			// frame, and "load x" loads scene 0, while "load levels" loads 10.
			int.TryParse(arg, out n);
			switch (w[0])
			{
				case "load":
					Engine.Load(arg == "levels" ? Scenes.Levels : n);
					Engine.Frame();
					break;
				case "run":
					for (int i = 0; i < n && !Application.quit; i++)
					{
						Engine.Frame();
					}
					break;
				case "click":
					// A plain frame follows the click, so the report below shows the frame after
					// it.
					Engine.Frame(click: n);
					Engine.Frame();
					break;
				case "escape":
					Engine.Frame(escape: true);
					break;
				case "send":
					// send and hit need a third word, the method or the tag.
					GameObject.Find(arg).SendMessage(w[2]);
					break;
				case "hit":
					Engine.Collide(GameObject.Find(arg), w[2]);
					break;
				case "show":
					Show(arg);
					break;
				case "prefs":
					foreach (var p in PlayerPrefs.all)
					{
						Console.WriteLine("  " + p.Key + " = " + p.Value);
					}
					break;
				case "set":
					// Numbers are stored as ints, so "set L3 1" writes the 1 that GameMaster reads
					// with GetInt.
					if (int.TryParse(w[2], out n))
					{
						PlayerPrefs.SetInt(arg, n);
					}
					else
					{
						PlayerPrefs.SetString(arg, w[2]);
					}
					break;
				default:
					Console.WriteLine(Help);
					break;
			}
			// Every command ends with the scene number, the time and each drawn GUI line, with
			// newlines flattened to spaces.
			Console.WriteLine("-- scene " + Application.loadedLevel + ", time " + Time.time.ToString("0.00") + (Application.quit ? ", quit" : ""));
			foreach (string d in GUI.drawn)
			{
				Console.WriteLine("  " + d.Replace("\n", " "));
			}
		}
	}

	// With no name, the scene's objects; with one, that object's components and their public fields.
	static void Show(string name)
	{
		if (name == "")
		{
			Console.WriteLine("  " + string.Join(", ", Engine.scene.Select(g => g.name)));
			return;
		}
		GameObject g = GameObject.Find(name);
		if (g == null)
		{
			Console.WriteLine("  no " + name);
			return;
		}
		// The Transform every object has is left out. Only fields declared on the component's own
		// class are listed.
		foreach (Component c in g.GetComponents<Component>().Where(c => !(c is Transform)))
		{
			Console.WriteLine("  " + c.GetType().Name + ": " + string.Join(", ", c.GetType().GetFields().Where(f => f.DeclaringType == c.GetType()).Select(f => f.Name + " = " + Value(f.GetValue(c)))));
		}
	}

	static string Value(object v)
	{
		// Unity objects and styles print by name, and anything else by string concatenation, so
		// null prints as empty.
		return v is UnityEngine.Object ? ((UnityEngine.Object)v).name : v is GUIStyle ? ((GUIStyle)v).name : "" + v;
	}
}
