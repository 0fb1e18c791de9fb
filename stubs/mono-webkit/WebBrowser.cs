// A plain stand-in for the browser engine, so the editor has a document under Mono; not a renderer.
// Mono's WinForms loads it when MONO_BROWSER_ENGINE=webkit is set: Mono.WebBrowser.Manager
// loads the assembly "mono-webkit" and creates Mono.WebKit.WebBrowser. It holds the text of one
// document, raises the load events when that text is set or reloaded, and draws nothing.

using System;
using Mono.WebBrowser;
using Mono.WebBrowser.DOM;

namespace Mono.WebKit
{
	public class WebBrowser : IWebBrowser
	{
		// Every load is reported as a load of this address, as a document written in place is.
		internal const string BlankUri = "about:blank";

		Document document;
		Navigation navigation;
		bool loaded;

		public WebBrowser ()
		{
			document = new Document (this);
			navigation = new Navigation (this);
		}

		// Raises the load events in the order a real engine does, replacing the text between
		// the start and the commit. WinForms turns them into Navigating, Navigated and
		// DocumentCompleted. They are raised at once, inside the caller.
		internal void LoadText (string text)
		{
			LoadStartedEventHandler started = LoadStarted;
			if (started != null)
				started (this, new LoadStartedEventArgs (BlankUri, String.Empty));

			document.Text = text;
			loaded = true;

			LoadCommitedEventHandler commited = LoadCommited;
			if (commited != null)
				commited (this, new LoadCommitedEventArgs (BlankUri));

			LoadFinishedEventHandler finished = LoadFinished;
			if (finished != null)
				finished (this, new LoadFinishedEventArgs (BlankUri));
		}

		// Before any text was loaded there is no page to reload (WinForms' Form refreshes every
		// child, the browser too, when a modal dialog disables it).
		internal void Reload ()
		{
			if (loaded)
				LoadText (document.Text);
		}

		// Called by WebBrowserBase's constructor; WinForms subscribes to the events only when
		// this returns true.
		public bool Load (IntPtr handle, int width, int height)
		{
			return true;
		}

		// Nothing is drawn, so there is nothing to release, move, size or focus.
		public void Shutdown () { }
		public void FocusIn (FocusOption focus) { }
		public void FocusOut () { }
		public void Activate () { }
		public void Deactivate () { }
		public void Resize (int width, int height) { }

		public IDocument Document {
			get { return document; }
		}

		public INavigation Navigation {
			get { return navigation; }
		}

		public event LoadStartedEventHandler LoadStarted;
		public event LoadCommitedEventHandler LoadCommited;
		public event LoadFinishedEventHandler LoadFinished;

		// WebBrowserBase subscribes to these in its constructor (and to Alert again when
		// ScriptErrorsSuppressed changes). This engine never raises them.
		public event NodeEventHandler MouseClick { add { } remove { } }
		public event EventHandler Focus { add { } remove { } }
		public event CreateNewWindowEventHandler CreateNewWindow { add { } remove { } }
		public event AlertEventHandler Alert { add { } remove { } }
		public event ProgressChangedEventHandler ProgressChanged { add { } remove { } }
		public event StatusChangedEventHandler StatusChanged { add { } remove { } }
		public event SecurityChangedEventHandler SecurityChanged { add { } remove { } }
		public event ContextMenuEventHandler ContextMenuShown { add { } remove { } }

		// Not used by the editor.
		public bool Initialized { get { throw new NotSupportedException (); } }
		public IWindow Window { get { throw new NotSupportedException (); } }
		public bool Offline {
			get { throw new NotSupportedException (); }
			set { throw new NotSupportedException (); }
		}
		public void Render (byte[] data) { throw new NotSupportedException (); }
		public void Render (string html) { throw new NotSupportedException (); }
		public void Render (string html, string uri, string contentType) { throw new NotSupportedException (); }
		public void ExecuteScript (string script) { throw new NotSupportedException (); }

		public event NodeEventHandler KeyDown { add { throw new NotSupportedException (); } remove { throw new NotSupportedException (); } }
		public event NodeEventHandler KeyPress { add { throw new NotSupportedException (); } remove { throw new NotSupportedException (); } }
		public event NodeEventHandler KeyUp { add { throw new NotSupportedException (); } remove { throw new NotSupportedException (); } }
		public event NodeEventHandler MouseDoubleClick { add { throw new NotSupportedException (); } remove { throw new NotSupportedException (); } }
		public event NodeEventHandler MouseDown { add { throw new NotSupportedException (); } remove { throw new NotSupportedException (); } }
		public event NodeEventHandler MouseEnter { add { throw new NotSupportedException (); } remove { throw new NotSupportedException (); } }
		public event NodeEventHandler MouseLeave { add { throw new NotSupportedException (); } remove { throw new NotSupportedException (); } }
		public event NodeEventHandler MouseMove { add { throw new NotSupportedException (); } remove { throw new NotSupportedException (); } }
		public event NodeEventHandler MouseUp { add { throw new NotSupportedException (); } remove { throw new NotSupportedException (); } }
		public event NavigationRequestedEventHandler NavigationRequested { add { throw new NotSupportedException (); } remove { throw new NotSupportedException (); } }
	}
}
