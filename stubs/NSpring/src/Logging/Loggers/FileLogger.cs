// Stand-in for NSpring.Logging.Loggers.FileLogger of the NSpring logging library (not served by
// NuGet), written from its callers in 010_Helper.
#region Using Directives
using System.IO;
using System.Text;
#endregion

namespace NSpring.Logging.Loggers
{
	/// <summary>Appends the formatted events to a file, creating its folder if needed</summary>
	public sealed class FileLogger : Logger
	{
		private string filePath;
		private StreamWriter writer = null;

		public FileLogger(string _filePath) : base()
		{
			filePath = Path.GetFullPath(_filePath);
		}

		#region Methods ... protected

		protected override void AcquireResources()
		{
			Directory.CreateDirectory(Path.GetDirectoryName(filePath));
			bool isNewFile = !File.Exists(filePath) || new FileInfo(filePath).Length == 0;
			writer = new StreamWriter(filePath, true, new UTF8Encoding(false));
			if (isNewFile)
			{
				writer.Write(eventFormatter.Header);
			}
		}

		protected override void ReleaseResources()
		{
			writer.Close();
			writer = null;
		}

		protected override void Write(Event _event)
		{
			writer.Write(eventFormatter.Format(_event));
			writer.Flush();
		}
		#endregion
	}
}
