/*
 * Holds one history entry's URL, title and sub-frame flag, set by the public constructor. The
 * internal parameterless constructor leaves Url and Title null and IsSubFrame false.
 */
namespace BelneVo.WebBrowser.Gecko {
	using System;

	#region GeckoHistoryEntry

	public class GeckoHistoryEntry {

		private readonly Uri _url;
		private readonly string _title;
		private bool _IsSubFrame;

		internal GeckoHistoryEntry() {

		}

		public GeckoHistoryEntry(Uri url, string title, bool isSubFrame) {
			_url = url;
			_title = title;
			_IsSubFrame = isSubFrame;
		}
		public virtual Uri Url {
			get { return _url; }
		}

		public virtual string Title {
			get { return _title; }
		}

		public virtual bool IsSubFrame {
			get { return _IsSubFrame; }
		}
	}
	#endregion
}
