/*
 * Builds a composite logger like CLoggerCreator's, except that the engine file is indented XML
 * with a version line while the debug file stays plain text. It does not derive from
 * absLoggerCreator, so it cannot stand where that base type is expected.
 */
using NSpring.Logging;
using NSpring.Logging.Loggers;
using NSpring.Logging.EventFormatters;

namespace Helper
{
	public class XMLLoggerCreator
	{
		private CompositeLogger _logger;
		public XMLLoggerCreator(string fileName)
		{
			// With an empty prefix no files are created and CreateLogger returns null.
			if(fileName!="")
			{
				FileLogger logger1 = new FileLogger(fileName + "_Engine.xml");
				XMLEventFormatter f=new XMLEventFormatter();
				f.XMLFormatOptions.IsIndentationEnabled=true;
				f.XMLFormatOptions.IsVersionLineEnabled=true;
				logger1.EventFormatter=f;
				logger1.IsBufferingEnabled = true;
				logger1.BufferSize = 1000;
				logger1.Level=CLoggerCreator.ClaculationEngineLevel;
			
			
				Logger logger2 = Logger.CreateFileLogger(fileName + "_Debug.txt", "{category} {message} \n");
				logger2.IsBufferingEnabled = true;
				logger2.BufferSize = 1000;
				logger2.Level=Level.Debug;
				_logger = Logger.CreateCompositeLogger(logger1,logger2);
			}
		}
		public Logger CreateLogger()
		{
			return _logger;
		}
	}
}
