// Stand-in for the Unity engine: script components, whose messages are found by name,
// public or private, and their coroutines.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {
	public class MonoBehaviour : Behaviour {
		static readonly Dictionary<(Type, string), MethodInfo> messages = new Dictionary<(Type, string), MethodInfo>();

		public static void print(object message) => Console.Error.WriteLine(message);

		/// <summary>
		/// This stub's StartCoroutine returns nothing, unlike Unity's, which returns a Coroutine.
		/// </summary>
		public void StartCoroutine(IEnumerator routine) => Application.Resume(new Application.Routine { owner = this, body = routine });

		internal void Receive(string message, object[] args) {
			var key = (GetType(), message);
			if (!messages.TryGetValue(key, out var method))
				messages[key] = method = GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			method?.Invoke(this, BindingFlags.DoNotWrapExceptions, null, args, null);
		}
	}

	public class WaitForSeconds {
		internal readonly float seconds;

		public WaitForSeconds(float seconds) {
			this.seconds = seconds;
		}
	}

	public static class Debug {
		public static void LogError(object message) => Console.Error.WriteLine(message);
	}
}
