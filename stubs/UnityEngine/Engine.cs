// Stand-in for Unity (UnityEngine): frame time, the log, Unity's exception and the inspector attributes the scripts use.
namespace UnityEngine
{
	public static class Time
	{
		public static float deltaTime;
		public static float unscaledDeltaTime;
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			System.Console.WriteLine(message);
		}

		public static void LogError(object message)
		{
			System.Console.WriteLine("Error: " + message);
		}
	}

	public class UnityException : System.Exception
	{
		public UnityException(string message) : base(message) { }
	}

	public class HideInInspectorAttribute : System.Attribute { }

	public class RangeAttribute : System.Attribute
	{
		public RangeAttribute(float min, float max) { }
	}

	public class AddComponentMenuAttribute : System.Attribute
	{
		public AddComponentMenuAttribute(string menuName) { }
	}
}

// the scripts only import Unity's UI module; a namespace holds in a build only with a type in it
namespace UnityEngine.UI
{
	static class Module { }
}
