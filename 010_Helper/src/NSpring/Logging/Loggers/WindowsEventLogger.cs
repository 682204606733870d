#region Using Directives
using System;
using System.Collections;
using System.Diagnostics;
using System.Threading;
using NSpring.Logging.EventFormatters;
#endregion

namespace NSpring.Logging.Loggers
{
	/// <summary>The windows event viewer logger</summary>
	public sealed class WindowsEventLogger : Logger
	{
		private const string BLANK_STRING = "";
		private const string APPLICATION_LOG_SOURCE_NAME = "application";
		private const string SECURITY_LOG_SOURCE_NAME = "security";
		private const string SYSTEM_LOG_SOURCE_NAME = "system";
		private const string LOG_EXTENSION = " Log";
		private static Hashtable protectedLogSourceNames;
		private static object staticMonitor;

		#region Methods ... public static

		/// <summary>
		/// Reserved names are stored lower-case and compared with the lowered application name.
		/// </summary>
		static WindowsEventLogger()
		{
			protectedLogSourceNames = new Hashtable(100);
			staticMonitor = new object();

			protectedLogSourceNames.Add(APPLICATION_LOG_SOURCE_NAME, APPLICATION_LOG_SOURCE_NAME);
			protectedLogSourceNames.Add(SECURITY_LOG_SOURCE_NAME, SECURITY_LOG_SOURCE_NAME);
			protectedLogSourceNames.Add(SYSTEM_LOG_SOURCE_NAME, SYSTEM_LOG_SOURCE_NAME);
		}

		/// <summary>This is a helper method to remove event log endpoints</summary>
		/// <remarks>This call could take lots of time to complete</remarks>
		/// <param name="eventLogApplicationName">The name of the windows 
		/// event viewer endpoint to remove</param>
		public static bool DeleteEventLog(string eventLogApplicationName)
		{
			// Both the log "<name> Log" and the source "<name>" are removed. The lock serializes
			// these calls across all instances.
			if (eventLogApplicationName == null)
			{
				return false;
			}
			else
			{
				lock (staticMonitor)
				{
					eventLogApplicationName = eventLogApplicationName.Trim();
					try
					{
						// Any failure returns false. If deleting the log fails, the source is not
						// deleted; deleting the log takes the sources it holds with it.
						EventLog.Delete(eventLogApplicationName + LOG_EXTENSION);
						if (EventLog.SourceExists(eventLogApplicationName))
							EventLog.DeleteEventSource(eventLogApplicationName);
						return true;
					}
					catch
					{
						return false;
					}
				}
			}
		}
		#endregion

		private string eventLogApplicationName = null;
		private EventLog eventLog = null;
		private string applicationName = null;

		#region Methods ... public

		/// <summary>Initializes a new WindowsEventLogger instance</summary>
		/// <param name="_eventLogApplicationName">The name of the application 
		/// to send messages to the windows event viewer</param>
		public WindowsEventLogger(string _eventLogApplicationName) : base()
		{
			ApplicationName = _eventLogApplicationName;
			// Only the message text is written, because the entry type already carries the level.
			IsBufferingEnabled = true;
			eventFormatter = new PatternEventFormatter("{message}");
		}
		#endregion

		#region Properties ... public

		/// <summary>Sets and gets the application name of the
		/// event logging object</summary>
		public String ApplicationName
		{
			get
			{
				return applicationName;
			}

			// The value is stored trimmed. Null, blank, or setting it while the logger is open all
			// throw.
			set
			{
				// force error if attempting to use null
				if (value == null)
				{
					throw new ArgumentNullException();
				}

				value = value.Trim();

				if (value.Equals(BLANK_STRING))
				{
					throw new ArgumentException("The name must contain non-whitespace characters");
				}

				lock (monitor)
				{
					if (!isClosed)
					{
						throw new InvalidOperationException("Cannot set this property while the logger is open");
					}

					applicationName = value;
				}
			}
		}
		#endregion

		#region Methods ... protected

		/// <summary>Allocates the resources for the WindowsEventLogger object
		/// </summary>
		protected override void AcquireResources()
		{
			if (applicationName == null)
			{
				throw new ApplicationException("No application name set-- cannot open");
			}
			string s = applicationName.Trim();

			string sLower = s.ToLower();
			// A trailing " Log" is stripped regardless of case, so "Guard Log" gives source
			// "Guard" and log "Guard Log".
			if (sLower.EndsWith(LOG_EXTENSION.ToLower()))
			{
				s = s.Substring(0, s.Length - LOG_EXTENSION.Length).Trim();
			}

			if (s.Equals(BLANK_STRING))
			{
				throw new ApplicationException("Invalid application name");
			}
			if (protectedLogSourceNames.ContainsKey(s.ToLower()))
			{
				throw new ApplicationException("The name '" + applicationName + "' is restricted from use for Windows event logging");
			}
			eventLogApplicationName = s;
			String sLog = eventLogApplicationName + LOG_EXTENSION;

			try
			{
				// Failures from SourceExists become ApplicationException. Failures while creating
				// the source are ignored, and the code goes on to open the log.
				if (!EventLog.SourceExists(eventLogApplicationName))
				{
					try
					{
						EventLog.CreateEventSource(eventLogApplicationName, sLog);
						try
						{
							// Pauses half a second after creating the source. An interrupt during
							// the pause is ignored.
							Thread.Sleep(500);
						}
						catch {}
					}
					catch {}
				}
			}
			catch (Exception e1)
			{
				throw new ApplicationException("Couldn't create event source '" + eventLogApplicationName + "': " + e1.GetType().FullName + ": " + e1.Message);
			}
			try
			{
				eventLog = new EventLog();
				eventLog.Log = sLog;
				eventLog.Source = eventLogApplicationName;
			}
			catch (Exception e)
			{
				throw new ApplicationException("Couldn't create event log: " + e.GetType().FullName + ": " + e.Message);
			}
		}

		/// <summary>Releases the resources of the WindowsEventLogger object
		/// </summary>
		protected override void ReleaseResources()
		{
			try
			{
				// Close errors are ignored so that release always clears the field.
				eventLog.Close();
			}
			catch {}
			eventLog = null;
		}

		/// <summary>See <see cref="Logger.Write" /></summary>
		protected override void Write(Event _event)
		{
			// Exception maps to Error and Warning to Warning. Every other level is written as
			// Information.
			if (_event.Level == Level.Exception)
			{
				eventLog.WriteEntry(eventFormatter.Format(_event), EventLogEntryType.Error);
			}
			else if (_event.Level == Level.Warning)
			{
				eventLog.WriteEntry(eventFormatter.Format(_event), EventLogEntryType.Warning);
			}
			else
			{
				eventLog.WriteEntry(eventFormatter.Format(_event), EventLogEntryType.Information);
			}
		}
		#endregion
	}
}
