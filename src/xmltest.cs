/*
 * Parses test.xml from the application data folder at start with Mono's SmallXmlParser. It logs
 * each element's attribute names, then their values, then every run of character text, and ignores
 * all other parser events.
 */
using UnityEngine;
using Mono.Xml;
using System;
using System.IO;


public class xmltest : MonoBehaviour {
	private class Handler : SmallXmlParser.IContentHandler {

		public void OnStartParsing(SmallXmlParser parser) {
		}

		public void OnEndParsing(SmallXmlParser parser) {
		}

		public void OnStartElement(string name, SmallXmlParser.IAttrList attrs) {
			// All names are logged before any values, so each name and its value do not appear
			// side by side in the log.
			foreach (string n in attrs.Names)
				Debug.Log ("Attribute name: " + n);
			foreach (string v in attrs.Values)
				Debug.Log ("Attribute value: " + v);
		}

		public void OnEndElement(string name) {
		}

		public void OnChars(string s) {
			Debug.Log (s);
		}

		public void OnIgnorableWhitespace(string s) {
		}

		public void OnProcessingInstruction(string name, string text) { 
		}
	}

	void Start ()
	{
		SmallXmlParser parser = new SmallXmlParser ();
		Handler contentHandler = new Handler ();
		// The using block disposes the reader even if parsing throws. A missing file makes the
		// StreamReader constructor throw before parsing starts.
		using (TextReader stream = new StreamReader (Application.dataPath + "/test.xml")) {
			parser.Parse (stream, contentHandler);
		}
	}
}
