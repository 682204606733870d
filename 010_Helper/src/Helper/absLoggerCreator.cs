/*
 * Base type whose subclasses each hand out a ready-built logger.
 */
namespace Helper
{
	public abstract class absLoggerCreator
	{
		public abstract NSpring.Logging.Logger CreateLogger();
	}
}
