/*
 * Pause button that responds to a tap or click inside its own box collider. When pressed, it stops
 * the game clock, shows the black screen in pause mode with the pause options, and hides itself.
 */
using UnityEngine;

public class PausaScript : MonoBehaviour {
	private BoxCollider2D cuadrado;
	public PantallaNegraScript pantalla;
	public Transform opcionesPausa;
	public BotonDribblingScript dribblie;
	
	public bool tactil=false;
	// Use this for initialization
	void Start () {
		cuadrado = GetComponent<BoxCollider2D>();
		tactil=VariablesGlobalesScript.juegoTactil;
	}
	
	// Update is called once per frame
	void Update () {
		if(tactil){
			// Only touches that ended this frame count; after that, every current touch position
			// is tested.
			int cant_toques = 0;
			foreach (Touch touch in Input.touches) {
				if(touch.phase == TouchPhase.Ended){
					cant_toques+=1;
				}
			}
			if(cant_toques>0){
				foreach(Touch touch in Input.touches){
					Vector3 wp = Camera.main.ScreenToWorldPoint(touch.position);
					Vector2 touchPos = new Vector2(wp.x, wp.y);
					bool tocarPantalla = cuadrado.OverlapPoint(touchPos);
					if(tocarPantalla){
						PausarJuego();
					}
				}
			}
		}else{
			if(Input.GetMouseButtonDown(0)){
				Vector3 wp = Camera.main.ScreenToWorldPoint(Input.mousePosition);
				Vector2 touchPos = new Vector2(wp.x, wp.y);
				bool tocarPantalla = cuadrado.OverlapPoint(touchPos);
				if(tocarPantalla){
					PausarJuego();
				}
			}
		}
	}
	
	public void PausarJuego(){
		// The dribble button's pause handling is disabled before time stops.
		dribblie.habilitarPausa=false;
		// A timeScale of 0 stops time-scaled movement; the pause options are shown on top.
		Time.timeScale=0;
		pantalla.gameObject.SetActive(true);
		// With pausa set, PantallaNegraScript blanks its score text unless in endless mode.
		pantalla.pausa=true;
		opcionesPausa.gameObject.SetActive(true);
		// Hiding itself last stops this Update, so one press pauses only once.
		gameObject.SetActive(false);
	}
}
