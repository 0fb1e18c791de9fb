// A plain stand-in for the browser engine, so the editor has a document under Mono; not a renderer.
// The document's two elements: the root, whose OuterHTML is the document's text (setting it loads
// the new text), and the body, whose InnerText is that text with its tags stripped.

using System;
using System.IO;
using System.Text.RegularExpressions;
using Mono.WebBrowser.DOM;

namespace Mono.WebKit
{
	abstract class Element : Node, IElement
	{
		protected Document document;

		protected Element (Document document)
		{
			this.document = document;
		}

		public virtual string OuterHTML {
			get { throw new NotSupportedException (); }
			set { throw new NotSupportedException (); }
		}

		public virtual string InnerText {
			get { throw new NotSupportedException (); }
			set { throw new NotSupportedException (); }
		}

		// Not used by the editor.
		public IElementCollection All { get { throw new NotSupportedException (); } }
		public IElementCollection Children { get { throw new NotSupportedException (); } }
		public int ClientWidth { get { throw new NotSupportedException (); } }
		public int ClientHeight { get { throw new NotSupportedException (); } }
		public int ScrollHeight { get { throw new NotSupportedException (); } }
		public int ScrollWidth { get { throw new NotSupportedException (); } }
		public int ScrollLeft {
			get { throw new NotSupportedException (); }
			set { throw new NotSupportedException (); }
		}
		public int ScrollTop {
			get { throw new NotSupportedException (); }
			set { throw new NotSupportedException (); }
		}
		public int OffsetHeight { get { throw new NotSupportedException (); } }
		public int OffsetWidth { get { throw new NotSupportedException (); } }
		public int OffsetLeft { get { throw new NotSupportedException (); } }
		public int OffsetTop { get { throw new NotSupportedException (); } }
		public IElement OffsetParent { get { throw new NotSupportedException (); } }
		public string InnerHTML {
			get { throw new NotSupportedException (); }
			set { throw new NotSupportedException (); }
		}
		public string OuterText {
			get { throw new NotSupportedException (); }
			set { throw new NotSupportedException (); }
		}
		public string Style {
			get { throw new NotSupportedException (); }
			set { throw new NotSupportedException (); }
		}
		public int TabIndex {
			get { throw new NotSupportedException (); }
			set { throw new NotSupportedException (); }
		}
		public string TagName { get { throw new NotSupportedException (); } }
		public bool Disabled {
			get { throw new NotSupportedException (); }
			set { throw new NotSupportedException (); }
		}
		public Stream ContentStream { get { throw new NotSupportedException (); } }

		public IElement AppendChild (IElement child) { throw new NotSupportedException (); }
		public void Blur () { throw new NotSupportedException (); }
		public void Focus () { throw new NotSupportedException (); }
		public bool HasAttribute (string name) { throw new NotSupportedException (); }
		public string GetAttribute (string name) { throw new NotSupportedException (); }
		public IElementCollection GetElementsByTagName (string id) { throw new NotSupportedException (); }
		public void ScrollIntoView (bool alignWithTop) { throw new NotSupportedException (); }
		public void SetAttribute (string name, string value) { throw new NotSupportedException (); }
	}

	class RootElement : Element
	{
		public RootElement (Document document) : base (document)
		{
		}

		// WinForms' DocumentText reads this, and writes it to load a new text.
		public override string OuterHTML {
			get { return document.Text; }
			set { document.Browser.LoadText (value ?? String.Empty); }
		}
	}

	class BodyElement : Element
	{
		static readonly Regex BodyStart = new Regex (@"<body\b[^>]*>", RegexOptions.IgnoreCase);
		static readonly Regex Tag = new Regex (@"<[^>]*>");

		public BodyElement (Document document) : base (document)
		{
		}

		// The part between <body> and </body> (the whole text when there is no <body> tag),
		// with every tag removed. Entities are left as they are.
		public override string InnerText {
			get {
				string text = document.Text;
				Match start = BodyStart.Match (text);
				if (start.Success) {
					text = text.Substring (start.Index + start.Length);
					int end = text.LastIndexOf ("</body", StringComparison.OrdinalIgnoreCase);
					if (end >= 0)
						text = text.Substring (0, end);
				}
				return Tag.Replace (text, String.Empty);
			}
		}
	}
}
