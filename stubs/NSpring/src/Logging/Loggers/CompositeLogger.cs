// Stand-in for NSpring.Logging.Loggers.CompositeLogger of the NSpring logging library (not served
// by NuGet), written from its callers in 010_Helper.
namespace NSpring.Logging.Loggers
{
	/// <summary>Hands each event to its loggers, each of which applies its own level and buffer;
	/// opening and closing it opens and closes them</summary>
	public sealed class CompositeLogger : Logger
	{
		private Logger[] loggers;

		public CompositeLogger(Logger[] _loggers) : base()
		{
			loggers = _loggers;
		}

		#region Methods ... protected

		protected override void AcquireResources()
		{
			foreach (Logger logger in loggers)
			{
				logger.Open();
			}
		}

		protected override void ReleaseResources()
		{
			foreach (Logger logger in loggers)
			{
				logger.Close();
			}
		}

		protected override void Write(Event _event)
		{
			foreach (Logger logger in loggers)
			{
				logger.Log(_event);
			}
		}
		#endregion
	}
}
