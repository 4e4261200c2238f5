// Stands in for velrevan.ILib's ILibXMLNode and ILibXMLAttribute: an XML document read into one
// list of start and closing tag nodes (Next, in document order) linked to their Parent, next
// sibling (Peer) and matching tag, with each element's attributes and text.
using System.Collections.Generic;
using System.IO;
using System.Xml;

namespace velrevan.ILib
{
	public class ILibXMLAttribute
	{
		public string Name, Prefix, Value;
		public int NameLength, PrefixLength, ValueLength;
		public ILibXMLAttribute Next;
		public ILibXMLNode Parent;
	}

	public class ILibXMLNode
	{
		public string Name, NSTag;
		public int NameLength, NSLength;
		/// <summary>1 for a start tag, 0 for a closing tag; EmptyTag 1 for &lt;x/&gt;, which is its own closing tag.</summary>
		public int StartTag, EmptyTag;
		public ILibXMLNode Next, Parent, Peer, ClosingTag, StartingTag;
		/// <summary>The start tag's first attribute and its text (entities resolved).</summary>
		public ILibXMLAttribute Attributes;
		public string Text = "";

		/// <summary>The first node of the document, or null when it is not well-formed XML.</summary>
		public static ILibXMLNode Parse (string xml)
		{
			var settings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Ignore, IgnoreComments = true, IgnoreProcessingInstructions = true, IgnoreWhitespace = true };
			ILibXMLNode first = null, last = null;
			var open = new Stack<ILibXMLNode> ();
			var lastChild = new List<ILibXMLNode> { null };
			void Append (ILibXMLNode n)
			{
				if (last == null)
					first = n;
				else
					last.Next = n;
				last = n;
			}
			try {
				using var r = XmlReader.Create (new StringReader (xml), settings);
				while (r.Read ()) {
					switch (r.NodeType) {
					case XmlNodeType.Element:
						var n = Tag (r.LocalName, r.Prefix, 1, open.Count > 0 ? open.Peek () : null);
						n.EmptyTag = r.IsEmptyElement ? 1 : 0;
						ILibXMLAttribute prev = null;
						while (r.MoveToNextAttribute ()) {
							var a = new ILibXMLAttribute { Name = r.LocalName, NameLength = r.LocalName.Length, Prefix = r.Prefix, PrefixLength = r.Prefix.Length, Value = r.Value, ValueLength = r.Value.Length, Parent = n };
							if (prev == null)
								n.Attributes = a;
							else
								prev.Next = a;
							prev = a;
						}
						r.MoveToElement ();
						if (lastChild [^1] != null)
							lastChild [^1].Peer = n;
						lastChild [^1] = n;
						Append (n);
						if (n.EmptyTag == 1) {
							n.ClosingTag = n;
						} else {
							open.Push (n);
							lastChild.Add (null);
						}
						break;
					case XmlNodeType.EndElement:
						var s = open.Pop ();
						lastChild.RemoveAt (lastChild.Count - 1);
						var c = Tag (s.Name, s.NSTag, 0, s.Parent);
						c.StartingTag = s;
						s.ClosingTag = c;
						Append (c);
						break;
					case XmlNodeType.Text:
					case XmlNodeType.CDATA:
						if (open.Count > 0)
							open.Peek ().Text += r.Value;
						break;
					}
				}
			} catch (XmlException) {
				return null;
			}
			return first;
		}

		static ILibXMLNode Tag (string name, string prefix, int start, ILibXMLNode parent)
		{
			return new ILibXMLNode { Name = name, NameLength = name.Length, NSTag = prefix, NSLength = prefix.Length, StartTag = start, Parent = parent };
		}
	}
}
