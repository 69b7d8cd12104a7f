// The example: does the Unity player's part and no more. It builds each scene's objects from a table of the
// scripts on it (there are no scene files), starts a scene, and passes typed commands to the running scripts.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;

// Start has already run one frame, so a scene that moves on at once (preStart to menu) prints the
// scene it went to.
Console.WriteLine(Player.Start(args.Length > 0 ? args[0] : "preStart"));
string command;
// Quit is checked before reading, so no line is read after a script quits; end of input also stops
// the loop.
while (!Application.quit && (command = Console.ReadLine()) != null)
{
	Console.WriteLine(Player.Run(command));
}
if (Application.quit)
{
	Console.WriteLine("the app quit");
}

public static class Player
{
	// Each scene's scripts, all on one object, as the scenes hold them.
	public static readonly Dictionary<string, Type[]> scenes = new Dictionary<string, Type[]>
	{
		["preStart"] = new[] { typeof(_preStart) },
		["title"] = new[] { typeof(preTitle) },
		["menu"] = new[] { typeof(uiBtns) },
		["scene_discoLight"] = new[] { typeof(discoLight), typeof(uiBtnDiscoLight), typeof(uiControllerDisco) },
		["scene_glowStick"] = new[] { typeof(glowStick), typeof(glowStickBtns), typeof(uiController) },
		["scene_moodLight"] = new[] { typeof(uiBtnMoodLight), typeof(uiControllerMood) },
		["scene_policeLight"] = new[] { typeof(policeLight), typeof(uiBtnPoliceLight), typeof(uiControllerPolice) },
		["scene_tapMode"] = new[] { typeof(tapMode), typeof(btnTapMode), typeof(uiControllerTapMode) },
	};

	// The light that a scene's script finds by name.
	public static readonly Dictionary<string, string> lights = new Dictionary<string, string>
	{
		["scene_discoLight"] = "lights",
		["scene_policeLight"] = "light",
	};

	public static string Start(string scene)
	{
		// These statics outlive a scene, and Start may run many times in one process (the tests
		// do), so they are reset here. Time.time and the ad count are not reset.
		Screen.fullScreen = false;
		Application.quit = false;
		// Set before Load, which calls the builder.
		PlayerLoop.buildScene = Build;
		PlayerLoop.Load(scene);
		PlayerLoop.Frame(null);
		return Describe();
	}

	public static void Build(string scene)
	{
		GameObject scripts = new GameObject("scripts");
		// An unknown scene name throws KeyNotFoundException here.
		foreach (Type type in scenes[scene])
		{
			Component script = scripts.AddComponent(type);
			// Only public GameObject fields declared on the script itself get filled. Each gets a
			// new object named after the field, so a name used on two scripts makes two objects,
			// and Find returns the first.
			foreach (FieldInfo field in type.GetFields(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly).Where(f => f.FieldType == typeof(GameObject)))
			{
				field.SetValue(script, Placeholder(field.Name));
			}
		}
		// This light is looked up by name rather than held in a field, so it only needs to exist
		// in the scene.
		if (lights.TryGetValue(scene, out string light))
		{
			Placeholder(light);
		}
		// These come after the scripts and their placeholders in the scene list, so every message
		// reaches them last.
		new GameObject("input").AddComponent(typeof(input));
		new GameObject("_ads").AddComponent(typeof(Ads));
	}

	// Blank art in place of the scene's sprite and its animation.
	public static GameObject Placeholder(string name)
	{
		GameObject placeholder = new GameObject(name);
		placeholder.AddComponent(typeof(Animator));
		placeholder.AddComponent(typeof(SpriteRenderer));
		return placeholder;
	}

	public static string Run(string command)
	{
		string[] words = command.Trim().Split(' ');
		switch (words[0])
		{
			case "wait":
				// Seconds become whole frames, e.g. "wait 1.4" at 0.02 s is 70 frames. "wait 0"
				// runs none and only describes. The invariant culture makes "0.1" parse in any
				// locale.
				for (int frames = (int)Math.Round(float.Parse(words[1], CultureInfo.InvariantCulture) / Time.fixedDeltaTime); frames > 0; frames--)
				{
					PlayerLoop.Frame(null);
				}
				break;
			case "tap":
				// Only this frame sees the press; Frame clears it.
				Input.mouseButtonDown = 0;
				PlayerLoop.Frame(null);
				break;
			case "touch":
				// A touch takes two frames: Began in one, Ended in the next.
				Input.touches = new[] { new Touch { phase = TouchPhase.Began } };
				PlayerLoop.Frame(null);
				Input.touches = new[] { new Touch { phase = TouchPhase.Ended } };
				PlayerLoop.Frame(null);
				break;
			case "escape":
				Input.keyDown = KeyCode.Escape;
				PlayerLoop.Frame(null);
				break;
			case "pause":
				// Full screen is cleared before the pause message, so after resume it is on only
				// if a script turns it back on.
				Screen.fullScreen = false;
				PlayerLoop.Frame(() => PlayerLoop.SendToAll("OnApplicationPause", true));
				break;
			case "resume":
				PlayerLoop.Frame(() => PlayerLoop.SendToAll("OnApplicationPause", false));
				break;
			default:
				// Any other word is sent as a message with no argument, e.g. "GoMenu". Components
				// without a public parameterless method of that name ignore it.
				PlayerLoop.Frame(() => PlayerLoop.SendToAll(words[0]));
				break;
		}
		return Describe();
	}

	// The loaded scene, full screen, and the active objects with their animation state and a faded sprite's alpha.
	public static string Describe()
	{
		IEnumerable<string> shown = GameObject.scene.Where(o => o.activeSelf).Select(o =>
		{
			string state = ((Animator)o.GetComponent(typeof(Animator)))?.state;
			SpriteRenderer sprite = (SpriteRenderer)o.GetComponent(typeof(SpriteRenderer));
			// The alpha is shown only below 1, with two decimals, e.g. 0.6 gives "(a=0.60)".
			return o.name + (state == null ? "" : "(" + state + ")")
				+ (sprite == null || sprite.color.a >= 1f ? "" : "(a=" + sprite.color.a.ToString("0.00", CultureInfo.InvariantCulture) + ")");
		});
		return Application.loadedLevelName + " | full screen " + (Screen.fullScreen ? "on" : "off") + " | " + string.Join(" ", shown);
	}
}
