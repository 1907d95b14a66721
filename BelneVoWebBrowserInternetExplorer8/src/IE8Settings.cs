/*
 * Holds XML-serializable IE8 settings; MaxConnectionsPerServer is written as an XML attribute and
 * defaults to 50.
 */
using System;
using System.Xml.Serialization;

using BelneVo.WebBrowser.Base;

namespace BelneVo.WebBrowser.InternetExplorer8
{
	[Serializable]
	public sealed class IE8Settings
	{
		[XmlAttribute]
		public uint MaxConnectionsPerServer { get; set; }

		public IE8Settings()
		{
			MaxConnectionsPerServer = 50;
		}
	}
}
