using System;
using System.Xml.Serialization;

namespace BelneVo.WebBrowser.InternetExplorer.Common
{
	/// <summary>
	/// Process-wide Internet Explorer settings, applied by CommonIEWebBrowser.SystemConfigure
	/// before the browser starts; stored as XML with the limit written as an attribute.
	/// </summary>
	[Serializable]
	public class InternetExplorerSettings
	{
		[XmlAttribute]
		public uint MaxConnectionsPerServer { get; set; }

		public InternetExplorerSettings()
		{
			MaxConnectionsPerServer = 50;
		}
	}
}
