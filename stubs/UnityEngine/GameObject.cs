// Stand-in for Unity's GameObject, Component and their built-in components (the engine is not here):
// the objects of the loaded scene, found by name, activated, holding components and passing messages to them.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class GameObject
	{
		public static readonly List<GameObject> scene = new List<GameObject>();

		public readonly string name;

		public bool activeSelf = true;

		public readonly List<Component> components = new List<Component>();

		public GameObject(string name)
		{
			this.name = name;
			scene.Add(this);
		}

		public static GameObject Find(string name)
		{
			return scene.FirstOrDefault(o => o.activeSelf && o.name == name);
		}

		public virtual void SetActive(bool value)
		{
			activeSelf = value;
		}

		public virtual Component AddComponent(Type type)
		{
			Component component = (Component)Activator.CreateInstance(type);
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		public virtual Component GetComponent(Type type)
		{
			return components.FirstOrDefault(type.IsInstanceOfType);
		}

		// Calls the public method of that name on each component that has one; messages don't reach inactive objects.
		public virtual void SendMessage(string methodName, object value = null)
		{
			if (!activeSelf)
			{
				return;
			}
			object[] args = value == null ? new object[0] : new[] { value };
			foreach (Component component in components.ToArray())
			{
				component.GetType().GetMethod(methodName, Type.GetTypeArray(args))?.Invoke(component, args);
			}
		}
	}

	public class Component
	{
		public GameObject gameObject;

		public virtual Component GetComponent(string type)
		{
			return gameObject.components.FirstOrDefault(c => c.GetType().Name == type);
		}
	}

	public class MonoBehaviour : Component
	{
		private readonly List<(IEnumerator routine, float resumeAt)> routines = new List<(IEnumerator, float)>();

		// Runs the coroutine up to its first yield; it resumes in a later frame once a WaitForSeconds has passed.
		public virtual void StartCoroutine(IEnumerator routine)
		{
			if (routine.MoveNext())
			{
				// The wait is measured against Time.time, which here ignores Time.timeScale,
				// unlike Unity's scaled WaitForSeconds.
				routines.Add((routine, Time.time + ((routine.Current as WaitForSeconds)?.seconds ?? 0f)));
			}
		}

		public virtual void ResumeCoroutines()
		{
			foreach ((IEnumerator routine, float resumeAt) waiting in routines.ToArray())
			{
				if (Time.time >= waiting.resumeAt)
				{
					routines.Remove(waiting);
					StartCoroutine(waiting.routine);
				}
			}
		}
	}

	public class Animator : Component
	{
		public string state;

		public virtual void Play(string stateName)
		{
			state = stateName;
		}
	}

	public class SpriteRenderer : Component
	{
		public Color color = new Color(1f, 1f, 1f, 1f);
	}
}
