/*
 * Starts a new tournament when the player taps or clicks this round button. It builds the player's
 * record from the chosen country, the typed name and nickname, and the skin tone last picked with
 * MoverCheck. It saves the name and nickname in PlayerPrefs, clears the per-match globals and
 * loads the "Tabla" scene. MoverCheck stores its choice in cuerpo, and the press handler reads
 * that value later. Update polls for input every frame, by touch or by mouse depending on the
 * global juegoTactil flag read in Start.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class BotonPlayScript : MonoBehaviour {
	/// <summary>
	/// Marker placed under the chosen tone; only its x coordinate is changed.
	/// </summary>
	public Transform check;
	public MenuBotonesScript menuBotonesScript;
	public NombresScript nombresScript;
	/// <summary>
	/// Round hit area of this object; screen points are converted to world space and tested against
	/// it.
	/// </summary>
	private CircleCollider2D presionar;
	public bool tactil;
	/// <summary>
	/// Tone choice 1, 2 or 3; it starts at 2, so pressing play without picking gives "normal".
	/// </summary>
	private int cuerpo = 2;

	private void Start () {
		presionar = gameObject.GetComponent <CircleCollider2D> ();
		tactil = VariablesGlobalesScript.juegoTactil;
	}

	// Update is called once per frame
	void Update () {		
		tocandoPantalla ();
	}

	/// <summary>
	/// Stores num as the tone and moves the marker to x -1.6, 2.2 or 6 for 1, 2 or 3. Any other
	/// value is still stored but leaves the marker in place, and it later yields an empty colour
	/// string.
	/// </summary>
	public void MoverCheck (int num) {		
		cuerpo = num;
		if (num == 1) {
			check.position = new Vector3 (-1.6f, check.position.y, check.position.z);
		}
		if (num == 2) {
			check.position = new Vector3 (2.2f, check.position.y, check.position.z);
		}
		if (num == 3) {
			check.position = new Vector3 (6f, check.position.y, check.position.z);
		}
	}

	private void tocandoPantalla () {
		if (tactil) {

			// Counts the touches that lifted this frame, so a press fires on release and not on
			// touch down.
			int contadorDisparo = 0;
			foreach (Touch toque in Input.touches) {
				if (toque.phase == TouchPhase.Ended) {
					contadorDisparo += 1;
				}
			}
			if (contadorDisparo > 0) {
				// Once any touch has ended, every current touch is tested, including ones still
				// held down. Each touch inside the collider runs the start sequence.
				foreach (Touch toque in Input.touches) {
					Vector3 posicionOrigen = Camera.main.ScreenToWorldPoint (new Vector3 (toque.position.x, toque.position.y));
					Vector2 punto = new Vector2 (posicionOrigen.x, posicionOrigen.y);
					bool resultado = presionar.OverlapPoint (punto);
					if (resultado) {
						// Maps the stored tone to its name: 1 "claro", 2 "normal", 3 "oscuro"; any
						// other value leaves the string empty.
						string color = string.Empty;
						if (cuerpo == 1) {
							color = "claro";
						}
						if (cuerpo == 2) {
							color = "normal";
						}
						if (cuerpo == 3) {
							color = "oscuro";						
						}
						// The record comes from JugadorScript.jugador, and the following lines
						// write the country, name, nickname and tone into it.
						VariablesGlobalesScript.datosJugador = JugadorScript.jugador;
						VariablesGlobalesScript.datosJugador.codigoPais = menuBotonesScript.codPais;

						// An empty name becomes "Player"; only the empty string is checked, so a
						// name made of spaces is kept.
						if (nombresScript.nombre == string.Empty) {
							VariablesGlobalesScript.datosJugador.nombre = "Player";
						}
						else {
							VariablesGlobalesScript.datosJugador.nombre = nombresScript.nombre;
						}
						// The nickname is capped at 10 characters and falls back to the name when
						// none was typed. For example, a 12-letter name ABCDEFGHIJKL gives
						// ABCDEFGHIJ.
						if (nombresScript.sobreNombre == string.Empty) {
							if (VariablesGlobalesScript.datosJugador.nombre.Length > 10) {
								VariablesGlobalesScript.datosJugador.sobreNombre = VariablesGlobalesScript.datosJugador.nombre.Substring (0, 10);
							}
							else {
								VariablesGlobalesScript.datosJugador.sobreNombre = VariablesGlobalesScript.datosJugador.nombre;
							}
						}
						else {
							if (nombresScript.sobreNombre.Length > 10) {
								VariablesGlobalesScript.datosJugador.sobreNombre = nombresScript.sobreNombre.Substring (0, 10);
							}
							else {
								VariablesGlobalesScript.datosJugador.sobreNombre = nombresScript.sobreNombre;
							}
						}
						// The name and nickname persist across runs; the tone is only kept in the
						// global record.
						PlayerPrefs.SetString ("Sobrenombre", VariablesGlobalesScript.datosJugador.sobreNombre);
						PlayerPrefs.SetString ("Nombre", VariablesGlobalesScript.datosJugador.nombre);
						VariablesGlobalesScript.datosJugador.colorTez = color;
						// The group is loaded and the match state reset: textoElegido gets eight
						// -1 entries, and the match minute and the player's goals go back to 0.
						VariablesGlobalesScript.cargarGrupo ();
						VariablesGlobalesScript.textoElegido = new int[]{-1, -1, -1, -1, -1, -1, -1, -1};
						VariablesGlobalesScript.numMinutoDelPartido = 0;
						VariablesGlobalesScript.numGolesJugadorEnPartido = 0;
						SceneManager.LoadScene ("Tabla");						
					}
				}	
			}
		}
		else {
			// Mouse path: fires on button down instead of on release, and runs the same sequence
			// as the touch path.
			if (Input.GetMouseButtonDown (0)) {
				Vector3 posicionOrigen = Camera.main.ScreenToWorldPoint (Input.mousePosition);
				Vector2 punto = new Vector2 (posicionOrigen.x, posicionOrigen.y);
				bool resultado = presionar.OverlapPoint (punto);
				if (resultado) {
					string color = string.Empty;
					if (cuerpo == 1) {
						color = "claro";
					}
					if (cuerpo == 2) {
						color = "normal";
					}
					if (cuerpo == 3) {
						color = "oscuro";						
					}
					VariablesGlobalesScript.datosJugador = JugadorScript.jugador;
					VariablesGlobalesScript.datosJugador.codigoPais = menuBotonesScript.codPais;

					if (nombresScript.nombre == string.Empty) {
						VariablesGlobalesScript.datosJugador.nombre = "Player";
					}
					else {
						VariablesGlobalesScript.datosJugador.nombre = nombresScript.nombre;
					}
					if (nombresScript.sobreNombre == string.Empty) {
						if (VariablesGlobalesScript.datosJugador.nombre.Length > 10) {
							VariablesGlobalesScript.datosJugador.sobreNombre = VariablesGlobalesScript.datosJugador.nombre.Substring (0, 10);
						}
						else {
							VariablesGlobalesScript.datosJugador.sobreNombre = VariablesGlobalesScript.datosJugador.nombre;
						}
					}
					else {
						if (nombresScript.sobreNombre.Length > 10) {
							VariablesGlobalesScript.datosJugador.sobreNombre = nombresScript.sobreNombre.Substring (0, 10);
						}
						else {
							VariablesGlobalesScript.datosJugador.sobreNombre = nombresScript.sobreNombre;
						}
					}

					VariablesGlobalesScript.datosJugador.colorTez = color;

					PlayerPrefs.SetString ("Nombre", VariablesGlobalesScript.datosJugador.nombre);
					PlayerPrefs.SetString ("Sobrenombre", VariablesGlobalesScript.datosJugador.sobreNombre);
					VariablesGlobalesScript.cargarGrupo ();
					VariablesGlobalesScript.textoElegido = new int[]{-1, -1, -1, -1, -1, -1, -1, -1};
					VariablesGlobalesScript.numMinutoDelPartido = 0;
					VariablesGlobalesScript.numGolesJugadorEnPartido = 0;
					SceneManager.LoadScene ("Tabla");					
				}
			}
		}
	}
}
