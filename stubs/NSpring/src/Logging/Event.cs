// Stand-in for NSpring.Logging.Event of the NSpring logging library (not served by NuGet),
// written from its callers in 010_Helper.
using System;

namespace NSpring.Logging
{
	/// <summary>One logged message with its level, category and time</summary>
	public sealed class Event
	{
		public Event(Level level, string category, string message)
		{
			if (level == null)
			{
				throw new ArgumentNullException("level");
			}
			Level = level;
			Category = category ?? "";
			Message = message ?? "";
			Timestamp = DateTime.Now;
		}

		public Level Level { get; }

		public string Category { get; }

		public string Message { get; }

		public DateTime Timestamp { get; }
	}
}
