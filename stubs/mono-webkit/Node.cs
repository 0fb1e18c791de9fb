// A plain stand-in for the browser engine, so the editor has a document under Mono; not a renderer.
// The node members that the document and its elements share. The editor uses none of them.

using System;
using Mono.WebBrowser.DOM;

namespace Mono.WebKit
{
	/// <summary>
	/// Every member here throws NotSupportedException, whereas a browser engine's node answers
	/// them; FirstChild and Parent, for instance, give the neighbouring node, or null when there is
	/// none.
	/// </summary>
	abstract class Node : INode
	{
		public IAttributeCollection Attributes { get { throw new NotSupportedException (); } }
		public INodeList ChildNodes { get { throw new NotSupportedException (); } }
		public INode FirstChild { get { throw new NotSupportedException (); } }
		public INode LastChild { get { throw new NotSupportedException (); } }
		public string LocalName { get { throw new NotSupportedException (); } }
		public INode Next { get { throw new NotSupportedException (); } }
		public IDocument Owner { get { throw new NotSupportedException (); } }
		public INode Parent { get { throw new NotSupportedException (); } }
		public INode Previous { get { throw new NotSupportedException (); } }
		public NodeType Type { get { throw new NotSupportedException (); } }
		public string Value {
			get { throw new NotSupportedException (); }
			set { throw new NotSupportedException (); }
		}
		public IntPtr AccessibleObject { get { throw new NotSupportedException (); } }

		public INode InsertBefore (INode newChild, INode refChild) { throw new NotSupportedException (); }
		public INode ReplaceChild (INode newChild, INode oldChild) { throw new NotSupportedException (); }
		public INode RemoveChild (INode child) { throw new NotSupportedException (); }
		public INode AppendChild (INode child) { throw new NotSupportedException (); }
		public void FireEvent (string eventName) { throw new NotSupportedException (); }
		public void AttachEventHandler (string eventName, EventHandler handler) { throw new NotSupportedException (); }
		public void DetachEventHandler (string eventName, EventHandler handler) { throw new NotSupportedException (); }
		public void AttachEventHandler (string eventName, Delegate handler) { throw new NotSupportedException (); }
		public void DetachEventHandler (string eventName, Delegate handler) { throw new NotSupportedException (); }

		/// <summary>
		/// Subscribing to any of these events throws here, whereas a browser engine's node accepts
		/// the handler and raises the event on that user action.
		/// </summary>
		public event NodeEventHandler Click { add { throw new NotSupportedException (); } remove { throw new NotSupportedException (); } }
		public event NodeEventHandler DoubleClick { add { throw new NotSupportedException (); } remove { throw new NotSupportedException (); } }
		public event NodeEventHandler KeyDown { add { throw new NotSupportedException (); } remove { throw new NotSupportedException (); } }
		public event NodeEventHandler KeyPress { add { throw new NotSupportedException (); } remove { throw new NotSupportedException (); } }
		public event NodeEventHandler KeyUp { add { throw new NotSupportedException (); } remove { throw new NotSupportedException (); } }
		public event NodeEventHandler MouseDown { add { throw new NotSupportedException (); } remove { throw new NotSupportedException (); } }
		public event NodeEventHandler MouseEnter { add { throw new NotSupportedException (); } remove { throw new NotSupportedException (); } }
		public event NodeEventHandler MouseLeave { add { throw new NotSupportedException (); } remove { throw new NotSupportedException (); } }
		public event NodeEventHandler MouseMove { add { throw new NotSupportedException (); } remove { throw new NotSupportedException (); } }
		public event NodeEventHandler MouseOver { add { throw new NotSupportedException (); } remove { throw new NotSupportedException (); } }
		public event NodeEventHandler MouseUp { add { throw new NotSupportedException (); } remove { throw new NotSupportedException (); } }
		public event NodeEventHandler OnFocus { add { throw new NotSupportedException (); } remove { throw new NotSupportedException (); } }
		public event NodeEventHandler OnBlur { add { throw new NotSupportedException (); } remove { throw new NotSupportedException (); } }
	}
}
