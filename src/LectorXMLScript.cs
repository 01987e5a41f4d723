/*
 * Loads Arabic UI strings from test.xml in the data folder into four static lists at startup. A
 * SmallXmlParser feeds a nested handler: an element's Arabe attribute picks which list receives
 * the following text, reshaped by ArabicFixer.Fix. ArabeLeerTexto hands out a copy of one list
 * chosen by number.
 */
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using Mono.Xml;
using ArabicSupport;

public class LectorXMLScript : MonoBehaviour
{
	/// <summary>
	/// Holds which of the four lists is current; the flags persist between callbacks, so routing
	/// depends on element order.
	/// </summary>
	private class Handler : SmallXmlParser.IContentHandler
	{
		private bool textoBotonesArabe;

		private bool textoAyudaArabe;

		private bool textoCalificarArabe;

		private bool textoTablaArabe;

		public void OnStartParsing(SmallXmlParser parser)
		{
		}

		public void OnEndParsing(SmallXmlParser parser)
		{
		}

		/// <summary>
		/// Only an element with an Arabe attribute resets the flags: menu, ayuda, calificar or
		/// tabla sets one of them, any other value clears all four, and elements without the
		/// attribute keep the previous choice.
		/// </summary>
		public void OnStartElement(string name, SmallXmlParser.IAttrList attrs)
		{
			string[] names = attrs.Names;
			foreach (string nombre in names)
			{
				if (nombre == "Arabe")
				{
					// Only the value paired with "Arabe" decides the target list.
					string valor = attrs.Values[Array.IndexOf(names, nombre)];
					if (valor == "menu")
					{
						this.textoBotonesArabe = true;
					}
					else
					{
						this.textoBotonesArabe = false;
					}
					if (valor == "ayuda")
					{
						this.textoAyudaArabe = true;
					}
					else
					{
						this.textoAyudaArabe = false;
					}
					if (valor == "calificar")
					{
						this.textoCalificarArabe = true;
					}
					else
					{
						this.textoCalificarArabe = false;
					}
					if (valor == "tabla")
					{
						this.textoTablaArabe = true;
					}
					else
					{
						this.textoTablaArabe = false;
					}
				}
			}
		}

		public void OnEndElement(string name)
		{
		}

		public void OnChars(string s)
		{
			// Every call adds one entry to the current list, so list order follows document order.
			if (this.textoBotonesArabe)
			{
				LectorXMLScript.listaTextoBotonesArabe.Add(ArabicFixer.Fix(s));
			}
			if (this.textoAyudaArabe)
			{
				LectorXMLScript.listaTextoAyudaArabe.Add(ArabicFixer.Fix(s));
			}
			if (this.textoCalificarArabe)
			{
				LectorXMLScript.listaTextoCalificarArabe.Add(ArabicFixer.Fix(s));
			}
			if (this.textoTablaArabe)
			{
				LectorXMLScript.listaTextoTablaArabe.Add(ArabicFixer.Fix(s));
			}
		}

		public void OnIgnorableWhitespace(string s)
		{
		}

		public void OnProcessingInstruction(string name, string text)
		{
		}
	}

	public static List<string> listaTextoBotonesArabe;

	public static List<string> listaTextoAyudaArabe;

	public static List<string> listaTextoCalificarArabe;

	public static List<string> listaTextoTablaArabe;

	public static LectorXMLScript lector;

	public Font Fuente2;

	private void Awake()
	{
		if (lector != null)
		{
			UnityEngine.Object.Destroy(lector);
		}
		else
		{
			lector = this;
			listaTextoBotonesArabe = new List<string>();
			listaTextoAyudaArabe = new List<string>();
			listaTextoCalificarArabe = new List<string>();
			listaTextoTablaArabe = new List<string>();
			// A missing file makes the StreamReader constructor throw, leaving the lists empty.
			using (StreamReader lectura = new StreamReader(Application.dataPath + "/test.xml"))
			{
				new SmallXmlParser().Parse(lectura, new Handler());
			}
		}
	}

	/// <summary>
	/// opcion 1 to 4 returns a new array from the menu, ayuda, calificar or tabla list; any other
	/// value returns null.
	/// </summary>
	public string[] ArabeLeerTexto(int opcion)
	{
		if (opcion == 1)
		{
			return LectorXMLScript.listaTextoBotonesArabe.ToArray();
		}
		if (opcion == 2)
		{
			return LectorXMLScript.listaTextoAyudaArabe.ToArray();
		}
		if (opcion == 3)
		{
			return LectorXMLScript.listaTextoCalificarArabe.ToArray();
		}
		if (opcion == 4)
		{
			return LectorXMLScript.listaTextoTablaArabe.ToArray();
		}
		return null;
	}
}
