// Stand-in for NSpring.Logging.EventFormatters.XMLEventFormatter of the NSpring logging library
// (not served by NuGet), written from its caller XMLLoggerCreator in 010_Helper.
using System.IO;
using System.Xml;

namespace NSpring.Logging.EventFormatters
{
	/// <summary>Writes each event as an &lt;event&gt; element with its time, level and category as
	/// attributes and its message as a child element</summary>
	public sealed class XMLEventFormatter : EventFormatter
	{
		public XMLEventFormatter()
		{
			XMLFormatOptions = new XMLFormatOptions();
		}

		public XMLFormatOptions XMLFormatOptions { get; }

		public override string Format(Event _event)
		{
			XmlWriterSettings settings = new XmlWriterSettings();
			settings.OmitXmlDeclaration = true;
			settings.Indent = XMLFormatOptions.IsIndentationEnabled;
			StringWriter text = new StringWriter();
			using (XmlWriter writer = XmlWriter.Create(text, settings))
			{
				writer.WriteStartElement("event");
				writer.WriteAttributeString("timestamp", _event.Timestamp.ToString("yyyy-MM-ddTHH:mm:ss.fff"));
				writer.WriteAttributeString("level", _event.Level.Name);
				writer.WriteAttributeString("category", _event.Category);
				writer.WriteElementString("message", _event.Message);
				writer.WriteEndElement();
			}
			return text.ToString() + "\n";
		}

		internal override string Header
		{
			get { return XMLFormatOptions.IsVersionLineEnabled ? "<?xml version=\"1.0\" encoding=\"utf-8\"?>\n" : ""; }
		}
	}
}
