// Stand-in for Mono's SecurityParser (Mono.Xml): reads XML text through System.Xml into a System.Security.SecurityElement tree (tags, attributes, children, text).
using System.Collections.Generic;
using System.IO;
using System.Security;
using System.Xml;

namespace Mono.Xml
{
	/// <summary>
	/// Builds a SecurityElement tree from XML text with XmlReader, escaping attribute values and
	/// joined text; ToXml returns the root from the last LoadXml.
	/// </summary>
	public class SecurityParser
	{
		SecurityElement root;

		public void LoadXml(string xml)
		{
			root = null;
			Stack<SecurityElement> stack = new Stack<SecurityElement>();
			XmlReaderSettings settings = new XmlReaderSettings { IgnoreComments = true, IgnoreProcessingInstructions = true, IgnoreWhitespace = true, DtdProcessing = DtdProcessing.Ignore };
			using (XmlReader reader = XmlReader.Create(new StringReader(xml), settings))
			{
				while (reader.Read())
				{
					switch (reader.NodeType)
					{
						case XmlNodeType.Element:
							SecurityElement element = new SecurityElement(reader.Name);
							bool isEmpty = reader.IsEmptyElement;
							while (reader.MoveToNextAttribute())
								element.AddAttribute(reader.Name, SecurityElement.Escape(reader.Value));
							if (stack.Count == 0) root = element;
							else stack.Peek().AddChild(element);
							if (!isEmpty) stack.Push(element);
							break;
						case XmlNodeType.EndElement:
							stack.Pop();
							break;
						case XmlNodeType.Text:
						case XmlNodeType.CDATA:
							SecurityElement current = stack.Peek();
							current.Text = SecurityElement.Escape(current.Text + reader.Value);
							break;
					}
				}
			}
		}

		public SecurityElement ToXml()
		{
			return root;
		}
	}
}
