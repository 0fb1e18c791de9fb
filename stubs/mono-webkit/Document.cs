// A plain stand-in for the browser engine, so the editor has a document under Mono; not a renderer.
// The one document: its whole text, a root element that reads and replaces that text (WinForms'
// DocumentText goes through DocumentElement.OuterHTML), and a body that gives the text untagged.

using System;
using Mono.WebBrowser.DOM;

namespace Mono.WebKit
{
	class Document : Node, IDocument
	{
		WebBrowser browser;
		RootElement root;
		BodyElement body;

		// The text exactly as it was last set.
		internal string Text = String.Empty;

		public Document (WebBrowser browser)
		{
			this.browser = browser;
			root = new RootElement (this);
			body = new BodyElement (this);
		}

		internal WebBrowser Browser {
			get { return browser; }
		}

		public IElement DocumentElement {
			get { return root; }
		}

		public IElement Body {
			get { return body; }
		}

		// Not used by the editor.
		public IElement Active { get { throw new NotSupportedException (); } }
		public string ActiveLinkColor {
			get { throw new NotSupportedException (); }
			set { throw new NotSupportedException (); }
		}
		public IElementCollection Anchors { get { throw new NotSupportedException (); } }
		public IElementCollection Applets { get { throw new NotSupportedException (); } }
		public string Background {
			get { throw new NotSupportedException (); }
			set { throw new NotSupportedException (); }
		}
		public string BackColor {
			get { throw new NotSupportedException (); }
			set { throw new NotSupportedException (); }
		}
		public string Charset {
			get { throw new NotSupportedException (); }
			set { throw new NotSupportedException (); }
		}
		public string Cookie {
			get { throw new NotSupportedException (); }
			set { throw new NotSupportedException (); }
		}
		public IDocumentType DocType { get { throw new NotSupportedException (); } }
		public string Domain { get { throw new NotSupportedException (); } }
		public string ForeColor {
			get { throw new NotSupportedException (); }
			set { throw new NotSupportedException (); }
		}
		public IElementCollection Forms { get { throw new NotSupportedException (); } }
		public IElementCollection Images { get { throw new NotSupportedException (); } }
		public IDOMImplementation Implementation { get { throw new NotSupportedException (); } }
		public string LinkColor {
			get { throw new NotSupportedException (); }
			set { throw new NotSupportedException (); }
		}
		public IElementCollection Links { get { throw new NotSupportedException (); } }
		public IStylesheetList Stylesheets { get { throw new NotSupportedException (); } }
		/// <summary>
		/// Title throws here, whereas a browser engine's document returns the page title.
		/// </summary>
		public string Title {
			get { throw new NotSupportedException (); }
			set { throw new NotSupportedException (); }
		}
		public string Url { get { throw new NotSupportedException (); } }
		public string VisitedLinkColor {
			get { throw new NotSupportedException (); }
			set { throw new NotSupportedException (); }
		}
		public IWindow Window { get { throw new NotSupportedException (); } }

		public IAttribute CreateAttribute (string name) { throw new NotSupportedException (); }
		public IElement CreateElement (string tagName) { throw new NotSupportedException (); }
		/// <summary>
		/// GetElementById throws here, whereas a DOM document returns the element with that id, or
		/// null when there is none.
		/// </summary>
		public IElement GetElementById (string id) { throw new NotSupportedException (); }
		public IElement GetElement (int x, int y) { throw new NotSupportedException (); }
		public IElementCollection GetElementsByTagName (string id) { throw new NotSupportedException (); }
		/// <summary>
		/// Write throws here, whereas a DOM document's write puts the text into the page.
		/// </summary>
		public void Write (string text) { throw new NotSupportedException (); }
		public string InvokeScript (string script) { throw new NotSupportedException (); }

		public event EventHandler LoadStopped { add { throw new NotSupportedException (); } remove { throw new NotSupportedException (); } }
	}
}
