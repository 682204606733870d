// Stand-in for the XML format options of the NSpring logging library (not served by NuGet),
// written from its caller XMLLoggerCreator in 010_Helper.
namespace NSpring.Logging.EventFormatters
{
	public sealed class XMLFormatOptions
	{
		/// <summary>Each event's elements on lines of their own, indented</summary>
		public bool IsIndentationEnabled { get; set; }

		/// <summary>An XML declaration at the start of each new file</summary>
		public bool IsVersionLineEnabled { get; set; }
	}
}
