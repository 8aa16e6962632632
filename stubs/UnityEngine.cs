// Stand-in for the Unity engine (UnityEngine.dll), which is not rebuilt here: only what the game's
// scripts and the example use. AddComponent runs the new component's Awake, as Unity does; its Start waits
// for the first frame, which the example plays with SendMessage("Start").
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class MonoBehaviour { }

	public class GameObject
	{
		readonly List<MonoBehaviour> components = new List<MonoBehaviour>();

		public T AddComponent<T>() where T : MonoBehaviour, new()
		{
			T component = new T();
			components.Add(component);
			Call(component, "Awake");
			return component;
		}

		/// <summary>
		/// If no component has the method, this stays silent; Unity's default logs an error.
		/// </summary>
		public void SendMessage(string methodName)
		{
			foreach (MonoBehaviour component in components)
			{
				Call(component, methodName);
			}
		}

		static void Call(MonoBehaviour component, string method)
		{
			component.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, null);
		}
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Console.WriteLine(message);
		}
	}

	public class Sprite { }

	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Method)]
	public sealed class ExecuteInEditMode : Attribute { }
}

namespace UnityEngine.UI
{
	public class Text : MonoBehaviour { }
}
