// Stand-in for Mono's SmallXmlParser: a SAX-style pass over System.Xml's XmlReader.
using System.Collections.Generic;
using System.IO;
using System.Xml;

namespace Mono.Xml
{
	/// <summary>
	/// Walks the input with System.Xml's XmlReader and passes each node to the handler, but
	/// malformed input lets XmlReader's XmlException escape, where Mono's parser throws its own
	/// SmallXmlParserException.
	/// </summary>
	public class SmallXmlParser
	{
		public interface IContentHandler
		{
			void OnStartParsing (SmallXmlParser parser);
			void OnEndParsing (SmallXmlParser parser);
			void OnStartElement (string name, IAttrList attrs);
			void OnEndElement (string name);
			void OnProcessingInstruction (string name, string text);
			void OnChars (string text);
			void OnIgnorableWhitespace (string text);
		}

		public interface IAttrList
		{
			string[] Names { get; }
			string[] Values { get; }
		}

		class Atributos : IAttrList
		{
			public List<string> nombres = new List<string> (), valores = new List<string> ();
			public string[] Names { get { return nombres.ToArray (); } }
			public string[] Values { get { return valores.ToArray (); } }
		}

		public void Parse (TextReader entrada, IContentHandler manejador)
		{
			manejador.OnStartParsing (this);
			using (XmlReader lector = XmlReader.Create (entrada)) {
				while (lector.Read ()) {
					switch (lector.NodeType) {
					case XmlNodeType.Element:
						string nombre = lector.Name;
						bool vacio = lector.IsEmptyElement;
						Atributos atributos = new Atributos ();
						while (lector.MoveToNextAttribute ()) {
							atributos.nombres.Add (lector.Name);
							atributos.valores.Add (lector.Value);
						}
						manejador.OnStartElement (nombre, atributos);
						if (vacio) {
							manejador.OnEndElement (nombre);
						}
						break;
					case XmlNodeType.EndElement:
						manejador.OnEndElement (lector.Name);
						break;
					case XmlNodeType.Text:
					case XmlNodeType.CDATA:
						manejador.OnChars (lector.Value);
						break;
					case XmlNodeType.Whitespace:
					case XmlNodeType.SignificantWhitespace:
						manejador.OnIgnorableWhitespace (lector.Value);
						break;
					case XmlNodeType.ProcessingInstruction:
						manejador.OnProcessingInstruction (lector.Name, lector.Value);
						break;
					}
				}
			}
			manejador.OnEndParsing (this);
		}
	}
}
