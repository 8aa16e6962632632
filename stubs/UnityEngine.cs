// Stand-in for the Unity engine (UnityEngine.dll), which is not rebuilt here: only what the game's
// scripts and the example use. AddComponent runs the new component's Awake and Start, as Unity does.
using System;
using System.Reflection;

namespace UnityEngine
{
	public class MonoBehaviour { }

	public class GameObject
	{
		public T AddComponent<T>() where T : MonoBehaviour, new()
		{
			T component = new T();
			Call(component, "Awake");
			Call(component, "Start");
			return component;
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
