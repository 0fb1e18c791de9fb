// A plain stand-in for the browser engine, so the editor has a document under Mono; not a renderer.
// WinForms' WebBrowser.Refresh goes through Navigation.Reload; a reload loads the same text again.

using System;
using Mono.WebBrowser;
using Mono.WebBrowser.DOM;

namespace Mono.WebKit
{
	class Navigation : INavigation
	{
		WebBrowser browser;

		public Navigation (WebBrowser browser)
		{
			this.browser = browser;
		}

		public void Reload ()
		{
			browser.Reload ();
		}

		public void Reload (ReloadOption option)
		{
			browser.Reload ();
		}

		// Not used by the editor.
		public bool CanGoBack { get { throw new NotSupportedException (); } }
		public bool CanGoForward { get { throw new NotSupportedException (); } }
		public int HistoryCount { get { throw new NotSupportedException (); } }
		public bool Back () { throw new NotSupportedException (); }
		public bool Forward () { throw new NotSupportedException (); }
		public void Home () { throw new NotSupportedException (); }
		public void Stop () { throw new NotSupportedException (); }
		public void Go (int index) { throw new NotSupportedException (); }
		public void Go (int index, bool relative) { throw new NotSupportedException (); }
		public void Go (string url) { throw new NotSupportedException (); }
		public void Go (string url, LoadFlags flags) { throw new NotSupportedException (); }
	}
}
