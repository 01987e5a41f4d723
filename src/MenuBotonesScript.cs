/*
 * Runs the menu as a state machine keyed by nivel. CambiarNivel shows and hides panels, labels,
 * balls and country groups for each level, and other scripts move between levels through it.
 * PresionoBoton maps a pressed ball on a country page to a three-letter code and then shows the
 * data panel. Level 11 leaves the menu by resetting globals and loading the sinfin scene. balones
 * must hold at least 15 entries and paises at least 7.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class MenuBotonesScript : MonoBehaviour
{
	/// <summary>
	/// Ball objects for the country pages. Each page shows the first N of them: up to 15 on the
	/// European pages, 13, 14 or 9 elsewhere.
	/// </summary>
	public Transform[] balones;
	public GUIText[] botones;
	/// <summary>
	/// Country groups indexed 0 to 6: 0–3 are the European pages (levels 4–7), and 4–6 belong to
	/// levels 8–10.
	/// </summary>
	public Transform[] paises;
	public Transform nombreEuropa;
	/// <summary>
	/// Index 0 is shown on level 1 and levels 8–10 and hidden on level 0. Index 1 is shown from
	/// level 4 and hidden on level 1 and after a ball press.
	/// </summary>
	public Transform[] flechaPaises;
	public Transform flechas;
	public GUIText textoFlechaRegreso, textoFlecha;
	public Transform logrosyPuntajes;
	public GUIText textoLogros, textoPuntajes;
	public Transform menuBotones, sonido, idiomas;
	/// <summary>
	/// Current level, 0 to 11. The arrow scripts read it to pick the next level, and PresionoBoton
	/// reads it to choose the code table.
	/// </summary>
	public int nivel;
	/// <summary>
	/// Code from the last ball press. It is empty when the pressed number has no entry for the
	/// current level.
	/// </summary>
	public string codPais;
	public Transform datos;
	public GUIText nombre, sobreNombre, piel;
	string idiomaSeleccionado;

	void Start ()
	{
		CambiarNivel (0);
	}

	/// <summary>
	/// Each block changes only some objects and leaves the rest as the previous level set them, so
	/// what shows depends on the path taken. Levels 5–7, for example, rely on level 4 having hidden
	/// menuBotones and flechas. Values outside 0–11 only store nivel.
	/// </summary>
	public void CambiarNivel (int nivel)
	{
		this.nivel = nivel;

		if (nivel == 0) {
			menuBotones.gameObject.SetActive (true);
			botones [0].text = VariablesGlobalesScript.textoMenu [0];
			botones [1].text = VariablesGlobalesScript.textoMenu [1];
			botones [2].text = VariablesGlobalesScript.textoMenu [2];
			botones [3].text = VariablesGlobalesScript.textoMenu [3];
			flechaPaises [0].gameObject.SetActive (false);
			sonido.gameObject.SetActive (false);
			logrosyPuntajes.gameObject.SetActive (false);
		}

		// Level 1 reuses the four main buttons with menu texts 4–7. It clears every ball and
		// country group and shows the achievements and scores labels.
		if (nivel == 1) {
			idiomas.gameObject.SetActive (false);
			sonido.gameObject.SetActive (false);
			textoFlechaRegreso.text = "Menu";
			flechas.gameObject.SetActive (true);
			menuBotones.gameObject.SetActive (true);
			flechaPaises [0].gameObject.SetActive (true);
			flechaPaises [1].gameObject.SetActive (false);
			datos.gameObject.SetActive (false);
			DesactivarBalones ();
			DesactivarPaises ();
			botones [0].text = VariablesGlobalesScript.textoMenu [4];
			botones [1].text = VariablesGlobalesScript.textoMenu [5];
			botones [2].text = VariablesGlobalesScript.textoMenu [6];
			botones [3].text = VariablesGlobalesScript.textoMenu [7];

			logrosyPuntajes.gameObject.SetActive (true);
			textoLogros.text = VariablesGlobalesScript.textoLogueo [4];
			textoPuntajes.text = VariablesGlobalesScript.textoLogueo [3];
		}

		// Levels 2 and 3 only swap the sound and language panels. Everything else stays as it was.
		if (nivel == 2) {
			idiomas.gameObject.SetActive (false);
			sonido.gameObject.SetActive (true);
		}

		if (nivel == 3) {
			idiomas.gameObject.SetActive (true);
			sonido.gameObject.SetActive (false);
		}

		if (nivel == 4) {
			textoFlechaRegreso.text = VariablesGlobalesScript.textoMenu [8];
			flechas.gameObject.SetActive (false);
			menuBotones.gameObject.SetActive (false);
			flechaPaises [1].gameObject.SetActive (true);
			DesactivarBalones ();
			// Balls are hidden and then the first N are shown, so going from a 15-ball page to
			// 9-ball level 7 leaves balls 9–14 hidden.
			ActivarBalones (15);
			DesactivarPaises ();
			ActivarPaises (0);
			// Each European page's label names the range of the page the forward arrow leads to.
			// Here the label is F – L, and level 5's codes run from FAR to LAT.
			textoFlecha.text = "F - L";

			logrosyPuntajes.gameObject.SetActive (false);
		}

		if (nivel == 5) {
			DesactivarBalones ();
			ActivarBalones (15);
			DesactivarPaises ();
			ActivarPaises (1);
			textoFlecha.text = "L - S";
		}

		if (nivel == 6) {
			DesactivarBalones ();
			ActivarBalones (15);
			DesactivarPaises ();
			ActivarPaises (2);
			textoFlecha.text = "S - W";
		}

		if (nivel == 7) {
			DesactivarBalones ();
			// Ball counts match the code tables in PresionoBoton: 15, 15, 15 and 9 for levels 4–7,
			// and 13, 14 and 9 for levels 8–10.
			ActivarBalones (9);
			DesactivarPaises ();
			ActivarPaises (3);
			textoFlecha.text = "A - E";
		}

		// Levels 8–10 are single pages, with the forward arrows (flechas) hidden and the back
		// arrow flechaPaises[0] shown.
		if (nivel == 8) {
			textoFlechaRegreso.text = VariablesGlobalesScript.textoMenu [8];
			menuBotones.gameObject.SetActive (false);
			flechas.gameObject.SetActive (false);
			flechaPaises [0].gameObject.SetActive (true);
			DesactivarBalones ();
			ActivarBalones (13);
			DesactivarPaises ();
			ActivarPaises (4);

			logrosyPuntajes.gameObject.SetActive (false);
		}

		if (nivel == 9) {
			textoFlechaRegreso.text = VariablesGlobalesScript.textoMenu [8];
			menuBotones.gameObject.SetActive (false);
			flechas.gameObject.SetActive (false);
			flechaPaises [0].gameObject.SetActive (true);
			DesactivarBalones ();
			ActivarBalones (14);
			DesactivarPaises ();
			ActivarPaises (5);

			logrosyPuntajes.gameObject.SetActive (false);
		}

		if (nivel == 10) {
			textoFlechaRegreso.text = VariablesGlobalesScript.textoMenu [8];
			menuBotones.gameObject.SetActive (false);
			flechas.gameObject.SetActive (false);
			flechaPaises [0].gameObject.SetActive (true);
			DesactivarBalones ();
			ActivarBalones (9);
			DesactivarPaises ();
			ActivarPaises (6);

			logrosyPuntajes.gameObject.SetActive (false);
		}

		if (nivel == 11) {
			// Globals are reset before the load so the sinfin scene starts from fresh values.
			VariablesGlobalesScript.Reiniciar ();
			SceneManager.LoadScene ("sinfin");
		}

	}

	/// <summary>
	/// Hides every ball whatever the page's count, so a following ActivarBalones leaves exactly N
	/// visible.
	/// </summary>
	private void DesactivarBalones ()
	{
		for (int i = 0; i < balones.Length; i++) {
			balones [i].gameObject.SetActive (false);
		}
	}

	/// <summary>
	/// Shows balls 0 to numBalones−1. A count above balones.Length throws IndexOutOfRangeException.
	/// </summary>
	private void ActivarBalones (int numBalones)
	{
		for (int i = 0; i < numBalones; i++) {
			balones [i].gameObject.SetActive (true);	
		}
	}

	/// <summary>
	/// Also hides the Europe name, which ActivarPaises shows again only for groups 0–3.
	/// </summary>
	private void DesactivarPaises ()
	{
		for (int i = 0; i < paises.Length; i++) {
			paises [i].gameObject.SetActive (false);
		}
		nombreEuropa.gameObject.SetActive (false);
	}

	private void ActivarPaises (int grupo)
	{
		// Groups 0–3 are the European pages, so the Europe name appears only there. The | operator
		// evaluates all four comparisons.
		if (grupo == 0 | grupo == 1 | grupo == 2 | grupo == 3) {
			nombreEuropa.gameObject.SetActive (true);
		}
		// grupo must be a valid index into paises.
		paises [grupo].gameObject.SetActive (true);
	}

	/// <summary>
	/// numBoton is 1-based, and each nivel/button pair matches at most one branch. For example,
	/// nivel 5 with button 3 gives FRA. Pairs with no entry, including every press at levels 0–3,
	/// keep the empty string, and the data panel is still shown.
	/// </summary>
	public void PresionoBoton (int numBoton)
	{
		// This local shadows the field and is copied to this.codPais only after the lookup.
		string codPais = string.Empty;

		// & on two bools evaluates both sides without short-circuiting and gives the same result
		// as &&.
		if (nivel == 4 & numBoton == 1) {
			codPais = "ALB";
		}
		if (nivel == 4 & numBoton == 2) {
			codPais = "AND";
		}
		if (nivel == 4 & numBoton == 3) {
			codPais = "ARM";
		}
		if (nivel == 4 & numBoton == 4) {
			codPais = "AUS";
		}
		if (nivel == 4 & numBoton == 5) {
			codPais = "AZE";
		}
		if (nivel == 4 & numBoton == 6) {
			codPais = "BEL";
		}
		if (nivel == 4 & numBoton == 7) {
			codPais = "BEO";
		}
		if (nivel == 4 & numBoton == 8) {
			codPais = "BOS";
		}
		if (nivel == 4 & numBoton == 9) {
			codPais = "BUL";
		}
		if (nivel == 4 & numBoton == 10) {
			codPais = "CRO";
		}
		if (nivel == 4 & numBoton == 11) {
			codPais = "CYP";
		}
		if (nivel == 4 & numBoton == 12) {
			codPais = "CZE";
		}
		if (nivel == 4 & numBoton == 13) {
			codPais = "DEN";
		}
		if (nivel == 4 & numBoton == 14) {
			codPais = "ENG";
		}
		if (nivel == 4 & numBoton == 15) {
			codPais = "EST";
		}

		if (nivel == 5 & numBoton == 1) {
			codPais = "FAR";
		}
		if (nivel == 5 & numBoton == 2) {
			codPais = "FIN";
		}
		if (nivel == 5 & numBoton == 3) {
			codPais = "FRA";
		}
		if (nivel == 5 & numBoton == 4) {
			codPais = "GEO";
		}	
		if (nivel == 5 & numBoton == 5) {
			codPais = "GER";
		}
		if (nivel == 5 & numBoton == 6) {
			codPais = "GBR";
		}
		if (nivel == 5 & numBoton == 7) {
			codPais = "GRE";
		}
		if (nivel == 5 & numBoton == 8) {
			codPais = "HUN";
		}
		if (nivel == 5 & numBoton == 9) {
			codPais = "IRE";
		}
		if (nivel == 5 & numBoton == 10) {
			codPais = "NIR";
		}
		if (nivel == 5 & numBoton == 11) {
			codPais = "ISL";
		}
		if (nivel == 5 & numBoton == 12) {
			codPais = "ISR";
		}
		if (nivel == 5 & numBoton == 13) {
			codPais = "ITA";
		}
		if (nivel == 5 & numBoton == 14) {
			codPais = "KAZ";
		}
		if (nivel == 5 & numBoton == 15) {
			codPais = "LAT";
		}

		if (nivel == 6 & numBoton == 1) {
			codPais = "LIE";
		}
		if (nivel == 6 & numBoton == 2) {
			codPais = "LIT";
		}
		if (nivel == 6 & numBoton == 3) {
			codPais = "LUX";
		}
		if (nivel == 6 & numBoton == 4) {
			codPais = "MAC";
		}
		if (nivel == 6 & numBoton == 5) {
			codPais = "MAL";
		}
		if (nivel == 6 & numBoton == 6) {
			codPais = "MAR";
		}
		if (nivel == 6 & numBoton == 7) {
			codPais = "MOL";
		}
		if (nivel == 6 & numBoton == 8) {
			codPais = "MON";
		}
		if (nivel == 6 & numBoton == 9) {
			codPais = "NET";
		}
		if (nivel == 6 & numBoton == 10) {
			codPais = "NOR";
		}
		if (nivel == 6 & numBoton == 11) {
			codPais = "POL";
		}
		if (nivel == 6 & numBoton == 12) {
			codPais = "POR";
		}
		if (nivel == 6 & numBoton == 13) {
			codPais = "ROM";
		}
		if (nivel == 6 & numBoton == 14) {
			codPais = "RUS";
		}
		if (nivel == 6 & numBoton == 15) {
			codPais = "SCO";
		}

		if (nivel == 7 & numBoton == 1) {
			codPais = "SER";
		}
		if (nivel == 7 & numBoton == 2) {
			codPais = "SLO";
		}
		if (nivel == 7 & numBoton == 3) {
			codPais = "SLE";
		}
		if (nivel == 7 & numBoton == 4) {
			codPais = "SPA";
		}
		if (nivel == 7 & numBoton == 5) {
			codPais = "SWE";
		}
		if (nivel == 7 & numBoton == 6) {
			codPais = "SWI";
		}
		if (nivel == 7 & numBoton == 7) {
			codPais = "TUR";
		}
		if (nivel == 7 & numBoton == 8) {
			codPais = "UKR";
		}
		if (nivel == 7 & numBoton == 9) {
			codPais = "WAL";
		}

		if (nivel == 8 & numBoton == 1) {
			codPais = "ARG";
		}
		if (nivel == 8 & numBoton == 2) {
			codPais = "BRA";
		}
		if (nivel == 8 & numBoton == 3) {
			codPais = "CHI";
		}
		if (nivel == 8 & numBoton == 4) {
			codPais = "COL";
		}
		if (nivel == 8 & numBoton == 5) {
			codPais = "CRI";
		}
		if (nivel == 8 & numBoton == 6) {
			codPais = "ECU";
		}
		if (nivel == 8 & numBoton == 7) {
			codPais = "HON";
		}
		if (nivel == 8 & numBoton == 8) {
			codPais = "JAM";
		}
		if (nivel == 8 & numBoton == 9) {
			codPais = "MEX";
		}
		if (nivel == 8 & numBoton == 10) {
			codPais = "PAN";
		}
		if (nivel == 8 & numBoton == 11) {
			codPais = "PER";
		}
		if (nivel == 8 & numBoton == 12) {
			codPais = "URU";
		}
		if (nivel == 8 & numBoton == 13) {
			codPais = "USA";
		}

		if (nivel == 9 & numBoton == 1) {
			codPais = "AUL";
		}
		if (nivel == 9 & numBoton == 2) {
			codPais = "CHN";
		}
		if (nivel == 9 & numBoton == 3) {
			codPais = "IRN";
		}
		if (nivel == 9 & numBoton == 4) {
			codPais = "IRK";
		}
		if (nivel == 9 & numBoton == 5) {
			codPais = "JAP";
		}
		if (nivel == 9 & numBoton == 6) {
			codPais = "JOR";
		}
		if (nivel == 9 & numBoton == 7) {
			codPais = "LEB";
		}
		if (nivel == 9 & numBoton == 8) {
			codPais = "NZE";
		}
		if (nivel == 9 & numBoton == 9) {
			codPais = "OMA";
		}
		if (nivel == 9 & numBoton == 10) {
			codPais = "QAT";
		}
		if (nivel == 9 & numBoton == 11) {
			codPais = "SKO";
		}
		if (nivel == 9 & numBoton == 12) {
			codPais = "UAE";
		}
		if (nivel == 9 & numBoton == 13) {
			codPais = "UZB";
		}
		if (nivel == 9 & numBoton == 14) {
			codPais = "IND";
		}

		if (nivel == 10 & numBoton == 1) {
			codPais = "ALG";
		}
		if (nivel == 10 & numBoton == 2) {
			codPais = "CAM";
		}
		if (nivel == 10 & numBoton == 3) {
			codPais = "EGY";
		}
		if (nivel == 10 & numBoton == 4) {
			codPais = "GAB";
		}
		if (nivel == 10 & numBoton == 5) {
			codPais = "IVO";
		}
		if (nivel == 10 & numBoton == 6) {
			codPais = "MAU";
		}
		if (nivel == 10 & numBoton == 7) {
			codPais = "NIG";
		}
		if (nivel == 10 & numBoton == 8) {
			codPais = "SEN";
		}
		if (nivel == 10 & numBoton == 9) {
			codPais = "GHA";
		}

		this.codPais = codPais;

		// Ball, group, Europe name and forward-arrow objects are hidden, and the data panel opens
		// with menu texts 9–11. nivel is left unchanged, so the arrow scripts still act on the
		// country-page level.
		DesactivarBalones ();
		DesactivarPaises ();
		flechaPaises [1].gameObject.SetActive (false);
		datos.gameObject.SetActive (true);
		nombre.text = VariablesGlobalesScript.textoMenu [9];
		sobreNombre.text = VariablesGlobalesScript.textoMenu [10];
		piel.text = VariablesGlobalesScript.textoMenu [11];
	}
}
