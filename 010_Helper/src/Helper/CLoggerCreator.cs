/*
 * Builds one composite logger that writes to two buffered text files named from the given prefix:
 * an engine file at the custom engine level, and a debug file at Debug level that includes the
 * category.
 */
using NSpring.Logging;
using NSpring.Logging.Loggers;

namespace Helper
{
	public class CLoggerCreator:absLoggerCreator
	{
		/// <summary>
		/// Shared with XMLLoggerCreator so both engine files use this one custom level, numbered
		/// 1000.
		/// </summary>
		public static Level ClaculationEngineLevel=Level.CreateLevel(1000,"ClaculationEngine");

		private CompositeLogger _logger;
		public CLoggerCreator(string fileName)
		{
			Logger logger1 = Logger.CreateFileLogger(fileName + "_Engine.txt", " {message} \n");

			logger1.IsBufferingEnabled = true;
			logger1.BufferSize = 1000;
			logger1.Level=CLoggerCreator.ClaculationEngineLevel;
			
			
			Logger logger2 = Logger.CreateFileLogger(fileName + "_Debug.txt", "{category} {message} \n");
			logger2.IsBufferingEnabled = true;
			logger2.BufferSize = 1000;
			logger2.Level=Level.Debug;

			_logger = Logger.CreateCompositeLogger(logger1,logger2);
		}
		public override NSpring.Logging.Logger CreateLogger()
		{
			return _logger;
		}
	}
	

}
