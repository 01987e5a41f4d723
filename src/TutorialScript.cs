/*
 * Runs the tutorial as a chain of stages called from Update: first jump, second jump, star
 * collection, shooting, then a final screen. Each stage is guarded by a bool. A stage ends by
 * clearing its own flag, setting the next one and resetting tiempoActual. Each stage therefore
 * waits tiempoEspera (3 s) first, and most show a hint from the global text array while waiting.
 * Input is read as touches or mouse clicks depending on a global.
 */
using UnityEngine;
using UnityEngine.UI;

public class TutorialScript : MonoBehaviour {

	float tiempoActual;
	public JugadorCorriendoScript jugadorCorriendoScript;
	public JugadorRopaScript jugador;
	public JugadorRopaScript enemigo;
	public MovimientoScript movimientoEnemigo;
	public ScrollingScript nivel2;
	public Transform estrella;
	public Transform dedo;
	public GUIText texto;
	public GUIText texto2;
	public Nivel3Script nivel3;
	public PantallaNegraScript pantallaNegra;
	public DisparoScript disparoScript;
	public GameObject arco;
	public GameObject arquero;
	public GameObject redGol;
	public Transform circulos;
	public Transform pantallaFinal;

	float tiempoEspera = 3f;
	bool permitirClic;
	bool seguirJuego;
	bool salto1 = true;
	bool salto2;
	bool recojoEstrella;
	bool disparo;
	bool final;
	int numVecesTocada;

	int numIntentos;
	bool presionoPantalla;

	void Update () {
		if (salto1 == true) {
			PrimerSalto ();
		}
		if (salto2 == true) {
			SegundoSalto ();
		}
		if (recojoEstrella == true) {
			RecogerEstrella ();
		}
		if (disparo == true) {
			Disparando ();
		}
		if (final == true) {
			finalizando();
		}
	}
	/// <summary>
	/// After the wait, the enemy approaches at speed 6. Once it reaches x -2, the players, enemy
	/// and level freeze and the finger hint shows until the first tap or click. That input makes
	/// the player jump, turns off the enemy's respawn and switches to SegundoSalto.
	/// </summary>
	void PrimerSalto () {
		
		tiempoActual = tiempoActual + Time.deltaTime;
		if (tiempoActual >= tiempoEspera) {
			movimientoEnemigo.speed = new Vector2(6f,0f);
			if (enemigo.transform.position.x <= -2f) {
				dedo.gameObject.SetActive (true);
				texto.text = VariablesGlobalesScript.textoTutorial [0];
				jugador.CambiarVelocidad (0);
				enemigo.CambiarVelocidad (0);
				movimientoEnemigo.speed=new Vector2(0f,0f);
				nivel2.speed.x = 0f;
				permitirClic = true;
			}
			if (permitirClic == true) {
				if(VariablesGlobalesScript.juegoTactil==true){
					int numToques = 0;
					foreach(Touch begin in Input.touches){
						if(begin.phase == TouchPhase.Began){
							numToques+=1;
						}
					}
					if (numToques > 0) {
						movimientoEnemigo.gameObject.GetComponent<EnemigoScript> ().Reaparecer = false;
						jugadorCorriendoScript.saltar ();
						permitirClic = false;
						seguirJuego = true;
						salto2 = true;
						salto1 = false;
						tiempoActual = 0f;
					}
				}else{
					if (Input.GetMouseButtonDown (0)) {
						movimientoEnemigo.gameObject.GetComponent<EnemigoScript> ().Reaparecer = false;
						jugadorCorriendoScript.saltar ();
						permitirClic = false;
						seguirJuego = true;
						salto2 = true;
						salto1 = false;
						tiempoActual = 0f;
					}
				}
			}
			// This runs in the same frame as the tap, after the freeze above, so speeds are
			// restored before salto1 stops this method from being called again.
			if (seguirJuego == true) {
				dedo.gameObject.SetActive (false);
				texto.text = string.Empty;
				jugador.CambiarVelocidad (1);
				enemigo.CambiarVelocidad (1);
				nivel2.speed.x = 12f;
				permitirClic = false;
				movimientoEnemigo.speed = new Vector2 (6f, 0f);
			}
		} else {
			texto.text = VariablesGlobalesScript.textoTutorial [1];
			movimientoEnemigo.speed = new Vector2 (0f, 0f);
		}
	}
	void SegundoSalto () {
		tiempoActual = tiempoActual + Time.deltaTime;
		if (tiempoActual >= tiempoEspera) {
			// numIntentos counts completed jump pairs, so textoTutorial[3] appears only before the
			// first pair. It is reset to 0 on leaving this stage, which Disparando relies on.
			if (numIntentos < 1) {
				texto.text = VariablesGlobalesScript.textoTutorial [3];
			}
			if (numVecesTocada == 0) {
				dedo.gameObject.SetActive (true);
				texto2.gameObject.SetActive(true);
			}else{
				dedo.gameObject.SetActive (false);
				texto2.gameObject.SetActive(false);
			}
			if (numVecesTocada < 2) {
				if(VariablesGlobalesScript.juegoTactil==true){
					int numToques = 0;
					foreach(Touch begin in Input.touches){
						if(begin.phase == TouchPhase.Began){
							numToques+=1;
						}
					}
					// presionoPantalla blocks further jumps until some touch ends, so a press held
					// across frames counts once.
					if (numToques > 0 & presionoPantalla==false) {
						presionoPantalla=true;
						texto.text=string.Empty;
						numVecesTocada += 1;
						jugadorCorriendoScript.saltar ();
					}
					//hacer que cuando suelte el celular se pueda hacer de nuevo this.click
					foreach(Touch end in Input.touches){
						if(end.phase == TouchPhase.Ended){
							presionoPantalla=false;
						}
					}
				}else{
					if (Input.GetMouseButtonDown (0)) {
						texto.text=string.Empty;
						numVecesTocada += 1;
						jugadorCorriendoScript.saltar ();
					}
				}
			}
			// After two jumps, a star count of exactly 4 shows a retry message and resets the jump
			// count. Any other count moves on to RecogerEstrella.
			if (numVecesTocada == 2) {
				numIntentos+=1;
				int estrellas = jugadorCorriendoScript.gameObject.GetComponent<PowerScript> ().estrellasGanadas;
				if (estrellas == 4) {
					texto.text=VariablesGlobalesScript.textoTutorial [4];
					numVecesTocada=0;
				}else{
					salto2 = false;
					recojoEstrella = true;
					tiempoActual=0f;
					numIntentos=0;
				}
			}
		} else {
			texto.text = VariablesGlobalesScript.textoTutorial [2];
		}
	}
	void RecogerEstrella (){
		tiempoActual = tiempoActual + Time.deltaTime;
		if (tiempoActual >= tiempoEspera) {
			// Marking the star as tutorial makes every bounce use StarScript's fixed force of 50.
			// The stage ends only when PowerScript reports 4 stars.
			estrella.gameObject.SetActive (true);
			estrella.gameObject.GetComponent<StarScript> ().tutorial = true;
			int estrellas = jugadorCorriendoScript.gameObject.GetComponent<PowerScript> ().estrellasGanadas;
			if (estrellas == 4) {
				recojoEstrella = false;
				disparo = true;
				estrella.gameObject.SetActive (false);
				tiempoActual=0f;
			}
		} else {
			texto.text = VariablesGlobalesScript.textoTutorial[5];
		}
	}
	void Disparando(){
		tiempoActual = tiempoActual + Time.deltaTime;
		// The goal, keeper and net are shown. Once the keeper is at or left of x 4.9, they and the
		// level stop. numIntentos being 0 makes the black-screen and shot setup run once.
		if (tiempoActual >= tiempoEspera) {
			arco.SetActive (true);
			arquero.SetActive(true);
			redGol.SetActive(true);
			if (arquero.transform.position.x <= 4.9) {
				arquero.transform.GetComponent<MovimientoScript>().speed=new Vector2(0f,0f);
				arco.transform.GetComponent<MovimientoScript>().speed=new Vector2(0f,0f);
				redGol.transform.GetComponent<MovimientoScript>().speed=new Vector2(0f,0f);
				nivel2.speed=Vector2.zero;
				if(numIntentos==0){
					pantallaNegra.gameObject.SetActive(true);
					pantallaNegra.tutorial=true;
					pantallaNegra.ActivarBalones();
					jugadorCorriendoScript.prepararDisparo();
					texto.text=VariablesGlobalesScript.textoTutorial[7];
					disparoScript.tutorial=true;
					numIntentos=1;
				}
				// The hint follows pantallaNegra.numeroBalon. At 1 and 2 it changes the text, with
				// circles at 2. At 3 it hides the overlay, the player shoots and the final stage
				// starts.
				if(pantallaNegra.numeroBalon==1){
					texto.text=VariablesGlobalesScript.textoTutorial[8];
				}
				if(pantallaNegra.numeroBalon==2){
					circulos.gameObject.SetActive(true);
					texto.text=VariablesGlobalesScript.textoTutorial[9];
				}
				if(pantallaNegra.numeroBalon==3){
					circulos.gameObject.SetActive(false);
					pantallaNegra.gameObject.SetActive(false);
					jugadorCorriendoScript.disparar();
					texto.text=string.Empty;
					tiempoActual=0f;
					disparo=false;
					final=true;
				}
			}
		}else{
			texto.text = VariablesGlobalesScript.textoTutorial[6];
		}
	}
	/// <summary>
	/// This stage has no exit, so once tiempoEspera passes the final screen is set active again
	/// every frame.
	/// </summary>
	void finalizando(){
		tiempoActual = tiempoActual + Time.deltaTime;
		if (tiempoActual >= tiempoEspera) {
			pantallaFinal.gameObject.SetActive(true);
		}
	}
}
