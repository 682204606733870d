// Stand-in for NSpring.Logging.Level of the NSpring logging library (not served by NuGet),
// written from its callers in 010_Helper.
namespace NSpring.Logging
{
	/// <summary>A named priority; a logger writes the events whose priority reaches its level's</summary>
	public sealed class Level
	{
		public static readonly Level Debug = new Level(10, "Debug");
		public static readonly Level Warning = new Level(30, "Warning");
		public static readonly Level Exception = new Level(40, "Exception");

		private Level(int priority, string name)
		{
			Priority = priority;
			Name = name;
		}

		public static Level CreateLevel(int priority, string name)
		{
			return new Level(priority, name);
		}

		public int Priority { get; }

		public string Name { get; }

		public override string ToString()
		{
			return Name;
		}
	}
}
