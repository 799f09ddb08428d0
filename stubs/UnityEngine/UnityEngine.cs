// Stand-in for the Unity engine (UnityEngine), which can't be had here: only the members that GarbeRio calls.
using System;
using System.IO;

namespace UnityEngine
{
	public class MonoBehaviour
	{
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Console.Out.WriteLine(message);
		}

		public static void LogWarning(object message)
		{
			Console.Error.WriteLine(message);
		}

		public static void LogError(object message)
		{
			Console.Error.WriteLine(message);
		}

		/// <summary>
		/// Does nothing here; in Unity it pauses the editor.
		/// </summary>
		public static void Break()
		{
		}
	}

	public static class Application
	{
		public static bool isPlaying = true;

		public static string persistentDataPath
		{
			get { return Path.GetTempPath().TrimEnd(Path.DirectorySeparatorChar); }
		}
	}
}
