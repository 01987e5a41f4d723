// Stand-in for ArabicSupport's fixer: shapes Arabic letters into their presentation forms and orders them for left-to-right drawing.
using System.Collections.Generic;

namespace ArabicSupport
{
	public static class ArabicFixer
	{
		// Joining of U+0621..U+064A: D joins both neighbours (four forms), R only the letter before (two), U none (one), - is no letter.
		const string uniones = "URRRRDRDRDDDDDRRRRDDDDDDDD------DDDDDDDRRD";
		// Alef forms that merge with a lam before them, in the order of the ligatures from U+FEF5.
		const string alefs = "\u0622\u0623\u0625\u0627";

		public static string Fix (string texto) { return Fix (texto, true, true); }

		public static string Fix (string texto, bool tashkeel, bool hinduNumbers)
		{
			string[] lineas = texto.Split ('\n');
			for (int i = 0; i < lineas.Length; i++) {
				lineas [i] = Linea (lineas [i], tashkeel, hinduNumbers);
			}
			return string.Join ("\n", lineas);
		}

		static char Union (char c) { return c >= '\u0621' && c <= '\u064A' ? uniones [c - '\u0621'] : '-'; }

		static bool EsMarca (char c) { return c >= '\u064B' && c <= '\u0652' || c == '\u0670'; }

		// Latin letters and digits keep their own order.
		static bool EsIzquierda (char c) { return c < 128 && char.IsLetterOrDigit (c) || c >= '\u0660' && c <= '\u0669'; }

		// Arabic letters, marks and presentation forms end a left-to-right stretch.
		static bool EsArabe (char c) { return !EsIzquierda (c) && (c >= '\u0600' && c <= '\u06FF' || c >= '\uFE70' && c <= '\uFEFC'); }

		// The isolated form; final, initial and medial follow it.
		static int Base (char letra)
		{
			int b = 0xFE80;
			for (int i = 0; i < letra - '\u0621'; i++) {
				b += uniones [i] == 'D' ? 4 : uniones [i] == 'R' ? 2 : uniones [i] == 'U' ? 1 : 0;
			}
			return b;
		}

		// The nearest character before (paso -1) or after (paso 1) that is not a mark, or -1.
		static int Vecino (List<char> letras, int i, int paso)
		{
			int j = i + paso;
			while (j >= 0 && j < letras.Count && EsMarca (letras [j])) {
				j += paso;
			}
			return j >= 0 && j < letras.Count ? j : -1;
		}

		static string Linea (string texto, bool tashkeel, bool hindu)
		{
			List<char> letras = new List<char> ();
			bool arabe = false;
			foreach (char c in texto) {
				if (tashkeel || !EsMarca (c)) {
					letras.Add (hindu && c >= '0' && c <= '9' ? (char)(c - '0' + 0x0660) : c);
				}
				arabe |= Union (c) != '-';
			}
			List<char> salida = new List<char> ();
			int letra = 0;
			for (int i = 0; i < letras.Count; i++) {
				char c = letras [i];
				// A mark goes before its letter, so that after the reversal it follows it.
				if (EsMarca (c) && arabe) {
					salida.Insert (letra, c);
					continue;
				}
				letra = salida.Count;
				if (Union (c) == '-') {
					salida.Add (c);
					continue;
				}
				int anterior = Vecino (letras, i, -1), siguiente = Vecino (letras, i, 1);
				int conAnterior = anterior >= 0 && Union (letras [anterior]) == 'D' ? 1 : 0;
				int lamAlef = c == '\u0644' && siguiente >= 0 ? alefs.IndexOf (letras [siguiente]) : -1;
				if (lamAlef >= 0) {
					salida.Add ((char)(0xFEF5 + 2 * lamAlef + conAnterior));
					i = siguiente;
					continue;
				}
				int conSiguiente = Union (c) == 'D' && siguiente >= 0 && "DR".IndexOf (Union (letras [siguiente])) >= 0 ? 2 : 0;
				salida.Add ((char)(Base (c) + (Union (c) == 'U' ? 0 : conAnterior + conSiguiente)));
			}
			if (arabe) {
				salida.Reverse ();
				// A left-to-right stretch runs to its last Latin letter or digit before the next Arabic one.
				for (int i = 0; i < salida.Count; i++) {
					if (!EsIzquierda (salida [i])) {
						continue;
					}
					int fin = i;
					for (int j = i; j < salida.Count && !EsArabe (salida [j]); j++) {
						fin = EsIzquierda (salida [j]) ? j + 1 : fin;
					}
					salida.Reverse (i, fin - i);
					i = fin;
				}
			}
			return new string (salida.ToArray ());
		}
	}
}
