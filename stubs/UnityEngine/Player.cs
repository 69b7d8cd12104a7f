// Stand-in for Unity's player and its static services (the engine is not here): the screen, the time, the log,
// the input of the current frame, level loading and quitting, and the frame loop that runs the scripts.
using System;
using System.Linq;

namespace UnityEngine
{
	public static class Screen
	{
		public static bool fullScreen;
	}

	public static class Time
	{
		public static float fixedDeltaTime = 0.02f;

		public static float timeScale = 1f;

		public static float time;
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Console.Error.WriteLine(message);
		}
	}

	// Holds the input that arrived for this frame only; PlayerLoop.Frame clears it.
	public static class Input
	{
		public static KeyCode? keyDown;

		public static int? mouseButtonDown;

		public static Touch[] touches = new Touch[0];

		public static int touchCount
		{
			get
			{
				return touches.Length;
			}
		}

		public static bool GetKeyDown(KeyCode key)
		{
			return keyDown == key;
		}

		public static bool GetMouseButtonDown(int button)
		{
			return mouseButtonDown == button;
		}

		public static Touch GetTouch(int index)
		{
			return touches[index];
		}
	}

	public static class Application
	{
		public static string loadedLevelName;

		public static string levelToLoad;

		public static bool quit;

		// Loads at the end of the frame, as Unity does.
		public static void LoadLevel(string name)
		{
			levelToLoad = name;
		}

		public static void Quit()
		{
			// This only sets the flag that the example's loop stops on; Unity's player closes the
			// app.
			quit = true;
		}
	}

	// The player's loop: a scene is built by the builder that the caller hands in and started before its first frame;
	// each frame runs one fixed step, the frame's button presses, Update, coroutines, then the level asked for.
	public static class PlayerLoop
	{
		public static Action<string> buildScene;

		public static void Load(string name)
		{
			GameObject.scene.Clear();
			Application.loadedLevelName = name;
			buildScene(name);
			SendToAll("Start");
		}

		public static void Frame(Action press)
		{
			Time.time += Time.fixedDeltaTime;
			SendToAll("FixedUpdate");
			press?.Invoke();
			SendToAll("Update");
			foreach (MonoBehaviour behaviour in GameObject.scene.SelectMany(o => o.components).OfType<MonoBehaviour>().ToArray())
			{
				behaviour.ResumeCoroutines();
			}
			Input.keyDown = null;
			Input.mouseButtonDown = null;
			Input.touches = new Touch[0];
			if (Application.levelToLoad != null)
			{
				string level = Application.levelToLoad;
				Application.levelToLoad = null;
				Load(level);
			}
		}

		public static void SendToAll(string methodName, object value = null)
		{
			foreach (GameObject gameObject in GameObject.scene.ToArray())
			{
				gameObject.SendMessage(methodName, value);
			}
		}
	}
}
