/*
 * Handles one button of the rating prompt. A touch released over it, or a mouse press on it, runs
 * Eleccion, which acts on whichever inspector flags are set. Every choice hides the prompt, shows
 * the next object and sets mostrarPantallaCalificar to 1. Accepting also opens the store page.
 * Accepting or refusing saves "Califico" so the answer persists, while "later" saves nothing.
 */
using UnityEngine;

public class CalificarScript : MonoBehaviour {
	public bool siQuiero;
	public bool despues;
	public bool noQuiero;
	public bool tactil;
	BoxCollider2D presionar;
	public Transform pantallaAEsconder;
	public Transform objetoAMostrar;

	void Start () {
		tactil = VariablesGlobalesScript.juegoTactil;
		presionar = gameObject.GetComponent <BoxCollider2D> ();
	}

	// Update is called once per frame
	void Update () {
		if (tactil) {
			int contadorDisparo = 0;
			foreach (Touch toque in Input.touches) {
				if (toque.phase == TouchPhase.Ended) {
					contadorDisparo += 1;
				}
			}
			// Fires on release; each current touch inside the box runs Eleccion.
			if (contadorDisparo > 0) {
				foreach (Touch toque in Input.touches) {
					Vector3 posicionOrigen = Camera.main.ScreenToWorldPoint (new Vector3 (toque.position.x, toque.position.y));
					Vector2 punto = new Vector2 (posicionOrigen.x, posicionOrigen.y);
					bool resultado = presionar.OverlapPoint (punto);
					if (resultado) {
						Eleccion ();
					}
				}	
			}
		}
		else {
			if (Input.GetMouseButtonDown (0)) {
				Vector3 posicionOrigen = Camera.main.ScreenToWorldPoint (Input.mousePosition);
				Vector2 punto = new Vector2 (posicionOrigen.x, posicionOrigen.y);
				bool resultado = presionar.OverlapPoint (punto);
				if (resultado) {
					Eleccion ();
				}
			}
		}
	}

	/// <summary>
	/// The three flags are checked independently, so a button with several flags set runs each
	/// action in turn.
	/// </summary>
	void Eleccion () {
		if (siQuiero) {
			PlayerPrefs.SetInt ("Califico", 1);
			objetoAMostrar.gameObject.SetActive (true);
			VariablesGlobalesScript.mostrarPantallaCalificar = 1;
			string link = "market://details?id=YOUR_PACKAGE_NAME";
			Application.OpenURL (link);
			pantallaAEsconder.gameObject.SetActive (false);
		}
		if (despues) {
			VariablesGlobalesScript.mostrarPantallaCalificar = 1;
			objetoAMostrar.gameObject.SetActive (true);
			pantallaAEsconder.gameObject.SetActive (false);
		}
		if (noQuiero) {
			VariablesGlobalesScript.mostrarPantallaCalificar = 1;
			PlayerPrefs.SetInt ("Califico", 1);
			objetoAMostrar.gameObject.SetActive (true);
			pantallaAEsconder.gameObject.SetActive (false);
		}
	}
}
