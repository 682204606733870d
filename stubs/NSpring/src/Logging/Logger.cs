// Stand-in for NSpring.Logging.Logger of the NSpring logging library (not served by NuGet),
// written from its callers in 010_Helper (CLoggerCreator, XMLLoggerCreator, WindowsEventLogger).
#region Using Directives
using System;
using System.Collections;
using NSpring.Logging.EventFormatters;
using NSpring.Logging.Loggers;
#endregion

namespace NSpring.Logging
{
	/// <summary>The base of all loggers: drops events below its level, keeps them in a buffer
	/// when buffering is enabled, and hands them to Write while it is open</summary>
	public abstract class Logger : IDisposable
	{
		protected object monitor = new object();
		protected bool isClosed = true;
		protected EventFormatter eventFormatter = new PatternEventFormatter("{timestamp} {level} {category} {message}\n");
		private bool isBufferingEnabled = false;
		private int bufferSize = 100;
		private Level level = Level.Debug;
		private ArrayList buffer = new ArrayList();

		#region Methods ... public static

		/// <summary>A logger that appends to the file at filePath, each event in the pattern's
		/// form ({message}, {category}, {level}, {timestamp})</summary>
		public static Logger CreateFileLogger(string filePath, string pattern)
		{
			FileLogger logger = new FileLogger(filePath);
			logger.EventFormatter = new PatternEventFormatter(pattern);
			return logger;
		}

		/// <summary>A logger that hands each event to every one of the given loggers</summary>
		public static CompositeLogger CreateCompositeLogger(params Logger[] loggers)
		{
			return new CompositeLogger(loggers);
		}
		#endregion

		protected Logger()
		{
		}

		#region Properties ... public

		/// <summary>While enabled, events are written when BufferSize of them are waiting, and
		/// when the logger is closed</summary>
		public bool IsBufferingEnabled
		{
			get { return isBufferingEnabled; }
			set
			{
				lock (monitor)
				{
					if (!value)
					{
						FlushBuffer();
					}
					isBufferingEnabled = value;
				}
			}
		}

		public int BufferSize
		{
			get { return bufferSize; }
			set
			{
				if (value < 1)
				{
					throw new ArgumentOutOfRangeException("value");
				}
				bufferSize = value;
			}
		}

		/// <summary>Events whose level has a lower priority are dropped</summary>
		public Level Level
		{
			get { return level; }
			set
			{
				if (value == null)
				{
					throw new ArgumentNullException();
				}
				level = value;
			}
		}

		public EventFormatter EventFormatter
		{
			get { return eventFormatter; }
			set { eventFormatter = value; }
		}
		#endregion

		#region Methods ... public

		public void Open()
		{
			lock (monitor)
			{
				if (isClosed)
				{
					AcquireResources();
					isClosed = false;
				}
			}
		}

		public void Log(Level _level, string category, string message)
		{
			Log(new Event(_level, category, message));
		}

		/// <summary>Opens the logger on its first event</summary>
		public void Log(Event _event)
		{
			if (_event.Level.Priority < level.Priority)
			{
				return;
			}
			lock (monitor)
			{
				Open();
				if (isBufferingEnabled)
				{
					buffer.Add(_event);
					if (buffer.Count >= bufferSize)
					{
						FlushBuffer();
					}
				}
				else
				{
					Write(_event);
				}
			}
		}

		/// <summary>Writes the buffered events, then releases the resources</summary>
		public void Close()
		{
			lock (monitor)
			{
				if (!isClosed)
				{
					FlushBuffer();
					ReleaseResources();
					isClosed = true;
				}
			}
		}

		public void Dispose()
		{
			Close();
		}
		#endregion

		#region Methods ... protected

		protected abstract void AcquireResources();

		protected abstract void ReleaseResources();

		protected abstract void Write(Event _event);
		#endregion

		private void FlushBuffer()
		{
			if (!isClosed)
			{
				foreach (Event _event in buffer)
				{
					Write(_event);
				}
			}
			buffer.Clear();
		}
	}
}
