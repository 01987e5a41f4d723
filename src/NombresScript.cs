/*
 * Draws editable name and nickname boxes, prefilled from PlayerPrefs only when a non-empty value
 * is stored. Edits stay in the fields and are not saved here.
 */
using UnityEngine;

public class NombresScript : MonoBehaviour {

	public GUIStyle miEstilo;
	public string nombre = string.Empty;
	public string sobreNombre = string.Empty;

	// Use this for initialization
	void Start () {
		if (PlayerPrefs.GetString ("Nombre") != string.Empty) {
			nombre = PlayerPrefs.GetString ("Nombre");
		}
		if (PlayerPrefs.GetString ("Sobrenombre") != string.Empty) {
			sobreNombre = PlayerPrefs.GetString ("Sobrenombre");
		}
	}

	void OnGUI() {

		// On a 1000×480 screen the box sits at x 400, y 20 (integer division), is 200×38, and
		// accepts at most 40 characters.
		nombre = GUI.TextArea (new Rect (Screen.width / 2.5f, Screen.height / 24, 200, 38), nombre, 40, miEstilo);
		sobreNombre = GUI.TextArea (new Rect (Screen.width / 2.5f, Screen.height / 5, 200, 38), sobreNombre, 40, miEstilo);

	}

}
