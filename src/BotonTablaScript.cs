/*
 * Acts as the continue button of the table scene, choosing from global tournament state what a
 * press does. It can retry after a loss, end the game after a failed qualification, move on to the
 * next match or just reload the table. A retry costs 50 coins; with fewer coins the coin label
 * flashes red and white every 0.3 seconds for about three seconds. InvokeRepeating calling
 * resaltarVariosColores drives the flash, and Update counts the time and cancels it. Advancing
 * credits the coins won, sets up the next rival and goalkeeper look in armarEquipos, and loads the
 * tutorial or the match scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class BotonTablaScript : MonoBehaviour {
	private CircleCollider2D presionar;
	public bool tactil;
	/// <summary>
	/// Coin balance label; it is also the element that flashes when coins are short.
	/// </summary>
	public Text textoMoneda;
	/// <summary>
	/// Flash state: 0 means the next toggle turns the label red, 1 means it turns white.
	/// </summary>
	private int colorUsado = 0;
	/// <summary>
	/// Seconds since the flashing started; it only advances while controlarTiempo is true.
	/// </summary>
	private float tiempo = 0;
	private bool controlarTiempo = false;

	// Use this for initialization
	void Start () {
		presionar = gameObject.GetComponent <CircleCollider2D> ();
		tactil = VariablesGlobalesScript.juegoTactil;
	}

	// Update is called once per frame
	void Update () {
		tocandoPantalla ();
		// Ends the flash after 3 seconds by resetting the label to white. CancelInvoke stops every
		// pending Invoke on this component, which stops resaltarVariosColores. At 0.3 s per call
		// this gives about ten toggles.
		if (controlarTiempo) {
			tiempo = tiempo + Time.deltaTime;
			if (tiempo >= 3) {
				controlarTiempo = false;
				tiempo = 0;
				textoMoneda.color = Color.white;
				CancelInvoke ();
			}
		}
	}

	/// <summary>
	/// Called repeatedly by InvokeRepeating; each call swaps the label colour and keeps the
	/// 3-second timer in Update running.
	/// </summary>
	private void resaltarVariosColores () {
		if (colorUsado == 0) {
			textoMoneda.color = Color.red;
			colorUsado = 1;
		}
		else {
			textoMoneda.color = Color.white;
			colorUsado = 0;
		}
		controlarTiempo = true;
	}

	private void tocandoPantalla () {
		if (tactil) {

			// Fires when any touch ended this frame, then tests each current touch against the
			// collider.
			int contadorDisparo = 0;
			foreach (Touch toque in Input.touches) {
				if (toque.phase == TouchPhase.Ended) {
					contadorDisparo += 1;
				}
			}
			if (contadorDisparo > 0) {
				foreach (Touch toque in Input.touches) {
					Vector3 posicionOrigen = Camera.main.ScreenToWorldPoint (new Vector3 (toque.position.x, toque.position.y));
					Vector2 punto = new Vector2 (posicionOrigen.x, posicionOrigen.y);
					bool resultado = presionar.OverlapPoint (punto);
					if (resultado) {
						// After game over a press buys a retry of the last match. For example, 70
						// coins become 20 and ReiniciarTabla reloads the table.
						if (VariablesGlobalesScript.juegoTerminado) {
							if (VariablesGlobalesScript.monedas >= 50) {
								VariablesGlobalesScript.monedas -= 50;
								textoMoneda.text = VariablesGlobalesScript.monedas.ToString ();
								ReiniciarTabla ();
							}
							else {
								//Resaltamos que no tiene suficientes monedas.
								InvokeRepeating ("resaltarVariosColores", 0, 0.3f);
							}
						}
						else {
							// A team that did not qualify ends the game here; the reloaded table
							// then shows the game-over panel.
							if (VariablesGlobalesScript.noClasifico) {
								VariablesGlobalesScript.juegoTerminado = true;
								SceneManager.LoadScene ("Tabla");
							}
							else {
								// After the third group match a press only reloads the table.
								// fecha becomes 4 and avanzarTabla is false, so the reload branch
								// below runs and sets the flag back to true. The next press starts
								// the first knockout match.
								if (VariablesGlobalesScript.fecha == 3) {
									VariablesGlobalesScript.avanzarTabla = false;
									VariablesGlobalesScript.fecha = VariablesGlobalesScript.fecha + 1;

								}
								if (VariablesGlobalesScript.avanzarTabla) {
									// Requests an interstitial ad before leaving the table; the
									// mouse branch below makes no such request.
									AdmobScript.admob.RequestInterstitial ();
									// Winnings are added to the balance and then cleared. The
									// balance times five is saved under "codEquipo", so 120 coins
									// store 600.
									VariablesGlobalesScript.monedas = VariablesGlobalesScript.monedas + VariablesGlobalesScript.monedasGanadas;
									PlayerPrefs.SetInt ("codEquipo", VariablesGlobalesScript.monedas * 5);
									VariablesGlobalesScript.monedasGanadas = 0;
									armarEquipos ();
									VariablesGlobalesScript.llenarTextos ();
									// The tutorial scene runs instead of the match while
									// mostrarTutorial is set.
									if (VariablesGlobalesScript.mostrarTutorial) {
										SceneManager.LoadScene ("tutorial");
									}
									else {
										SceneManager.LoadScene ("escenaJuego");
									}
								}
								else {
									// avanzarTabla is set after LoadScene; the call runs because
									// Unity loads the scene in the next frame.
									SceneManager.LoadScene ("Tabla");
									VariablesGlobalesScript.avanzarTabla = true;
								}
							}
						}
					}
				}
			}
		}
		else {
			// Mouse path: it makes the same decisions as the touch path, on button down.
			if (Input.GetMouseButtonDown (0)) {
				Vector3 posicionOrigen = Camera.main.ScreenToWorldPoint (Input.mousePosition);
				Vector2 punto = new Vector2 (posicionOrigen.x, posicionOrigen.y);
				bool resultado = presionar.OverlapPoint (punto);
				if (resultado) {
					if (VariablesGlobalesScript.juegoTerminado) {
						if (VariablesGlobalesScript.monedas >= 50) {
							VariablesGlobalesScript.monedas -= 50;
							textoMoneda.text = VariablesGlobalesScript.monedas.ToString ();
							ReiniciarTabla ();
						}
						else {
							//Resaltamos que no tiene suficientes monedas.
							InvokeRepeating ("resaltarVariosColores", 0, 0.3f);
						}
					}
					else {
						if (VariablesGlobalesScript.noClasifico) {
							VariablesGlobalesScript.juegoTerminado = true;
							SceneManager.LoadScene ("Tabla");
						}
						else {
							if (VariablesGlobalesScript.fecha == 3) {
								VariablesGlobalesScript.avanzarTabla = false;
								VariablesGlobalesScript.fecha = VariablesGlobalesScript.fecha + 1;

							}
							if (VariablesGlobalesScript.avanzarTabla) {
								VariablesGlobalesScript.monedas = VariablesGlobalesScript.monedas + VariablesGlobalesScript.monedasGanadas;
								PlayerPrefs.SetInt ("codEquipo", VariablesGlobalesScript.monedas * 5);
								VariablesGlobalesScript.monedasGanadas = 0;
								armarEquipos ();
								VariablesGlobalesScript.llenarTextos ();
								if (VariablesGlobalesScript.mostrarTutorial) {
									SceneManager.LoadScene ("tutorial");
								}
								else {
									SceneManager.LoadScene ("escenaJuego");
								}
							}
							else {
								SceneManager.LoadScene ("Tabla");
								VariablesGlobalesScript.avanzarTabla = true;
							}
						}						
					}
				}
			}
		}
	}

	/// <summary>
	/// Steps fecha back one so the lost match is replayed, clears game over, flags the level for a
	/// restart and reloads the table.
	/// </summary>
	private void ReiniciarTabla () {
		VariablesGlobalesScript.fecha = VariablesGlobalesScript.fecha - 1;
		VariablesGlobalesScript.juegoTerminado = false;
		VariablesGlobalesScript.reiniciarNivel = true;
		SceneManager.LoadScene ("Tabla");
	}

	/// <summary>
	/// Prepares the next match; rateEnemigo and pelon become the goalkeeper's shirt and hair
	/// styles. The integer Random.Range excludes its upper bound, so the shirt is 2 to 4 except in
	/// the final.
	/// </summary>
	private void armarEquipos () {
		int rateEnemigo = Random.Range (2, 5);
		int pelon = 1;
		// These checks read fecha before it is advanced; the checks after the increment can
		// overwrite pelon.
		if (VariablesGlobalesScript.fecha == 3 | VariablesGlobalesScript.fecha == 5) {
			pelon = 2;
		}
		if (VariablesGlobalesScript.fecha == 7) {
			pelon = 3;
			rateEnemigo = 5;
		}

		DatosPaisesScript copiaDeDatos = ScriptableObject.CreateInstance <DatosPaisesScript> ();

		// In the group stage fecha is advanced and the next group rival is fetched from a fresh
		// DatosPaisesScript. For example, fecha 1 becomes 2 and two enemies are used. From 4 on,
		// fecha is not advanced here and the stored knockout rival for that round is used instead.
		if (VariablesGlobalesScript.fecha < 4) {
			VariablesGlobalesScript.fecha += 1;
			VariablesGlobalesScript.codEquipoGrupos = copiaDeDatos.codSiguienteRival (VariablesGlobalesScript.paisElegido, VariablesGlobalesScript.fecha);
		}
		if (VariablesGlobalesScript.fecha == 4) {
			VariablesGlobalesScript.codEquipoGrupos = VariablesGlobalesScript.codEquipoOctavos;
		}
		if (VariablesGlobalesScript.fecha == 5) {
			VariablesGlobalesScript.codEquipoGrupos = VariablesGlobalesScript.codEquipoCuartos;
		}
		if (VariablesGlobalesScript.fecha == 6) {
			VariablesGlobalesScript.codEquipoGrupos = VariablesGlobalesScript.codEquipoSemifinal;
		}
		if (VariablesGlobalesScript.fecha == 7) {
			VariablesGlobalesScript.codEquipoGrupos = VariablesGlobalesScript.codEquipoFinal;
		}
		// Difficulty rises by round: 2 enemies at fecha 2, 3 at 4 and 4 at 6; goalkeeper level 2
		// at 3, 3 at 5 and 4 at 7.
		if (VariablesGlobalesScript.fecha == 2) {
			VariablesGlobalesScript.numeroEnemigosEnNivel = 2;
		}
		if (VariablesGlobalesScript.fecha == 3) {
			VariablesGlobalesScript.arqueroLvl = 2;
			pelon = 2;
		}
		if (VariablesGlobalesScript.fecha == 4) {
			VariablesGlobalesScript.numeroEnemigosEnNivel = 3;
		}
		if (VariablesGlobalesScript.fecha == 5) {
			VariablesGlobalesScript.arqueroLvl = 3;
			pelon = 2;
		}
		if (VariablesGlobalesScript.fecha == 6) {
			VariablesGlobalesScript.numeroEnemigosEnNivel = 4;
		}
		// The final, fecha 7, fixes shirt style 5, hair style 3 and goalkeeper level 4.
		if (VariablesGlobalesScript.fecha == 7) {
			pelon = 3;
			rateEnemigo = 5;
			VariablesGlobalesScript.arqueroLvl = 4;
		}
		VariablesGlobalesScript.estiloCamisetaArquero = rateEnemigo;
		VariablesGlobalesScript.estiloPeloArquero = pelon;

		VariablesGlobalesScript.numMinutoDelPartido = 0;
	}
}
