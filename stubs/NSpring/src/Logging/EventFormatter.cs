// Stand-in for NSpring.Logging.EventFormatter of the NSpring logging library (not served by
// NuGet), written from its callers in 010_Helper.
namespace NSpring.Logging
{
	/// <summary>Turns an event into the text a logger writes</summary>
	public abstract class EventFormatter
	{
		public abstract string Format(Event _event);

		/// <summary>Text a file logger writes once at the start of a new file</summary>
		internal virtual string Header
		{
			get { return ""; }
		}
	}
}
