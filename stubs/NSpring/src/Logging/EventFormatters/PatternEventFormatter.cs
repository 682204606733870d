// Stand-in for NSpring.Logging.EventFormatters.PatternEventFormatter of the NSpring logging
// library (not served by NuGet), written from its callers in 010_Helper.
using System.Text;

namespace NSpring.Logging.EventFormatters
{
	/// <summary>Fills the pattern's {message}, {category}, {level} and {timestamp} from the event</summary>
	public sealed class PatternEventFormatter : EventFormatter
	{
		private string pattern;

		public PatternEventFormatter(string _pattern)
		{
			pattern = _pattern ?? "";
		}

		public override string Format(Event _event)
		{
			StringBuilder text = new StringBuilder(pattern);
			text.Replace("{timestamp}", _event.Timestamp.ToString("yyyy-MM-dd HH:mm:ss.fff"));
			text.Replace("{level}", _event.Level.Name);
			text.Replace("{category}", _event.Category);
			text.Replace("{message}", _event.Message);
			return text.ToString();
		}
	}
}
