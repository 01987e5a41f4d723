/*
 * Power ring around one of the three shot balls. Start copies the current score, and each
 * FrameActual call lowers it and writes it back to the black screen. The first press on the ring,
 * or the frame-0 call, stops the ring and moves to the next ball. Once the black screen's ball
 * index passes 2, the collected points are handed on.
 */
using UnityEngine;
using UnityEngine.UI;

public class PoderBalonScript : MonoBehaviour {
	public PantallaNegraScript pantallaNegra;
	
	private Animator animador;
	private CircleCollider2D presionar;
	public int numPresiones=0;
	private int poderActual;
	public bool tactil=false;
	private bool presionoPantalla;
	
	// Use this for initialization
	void Start () {
		animador=GetComponent<Animator>();
		presionar=gameObject.GetComponent<CircleCollider2D>();
		// Copied when the object first starts; later reductions work on this copy and overwrite
		// pantallaNegra.puntos.
		poderActual=pantallaNegra.puntos;
		tactil=VariablesGlobalesScript.juegoTactil;
	}
	
	void FrameActual(int frame){
		// Frame 0 is handled like a press: the ring stops and the next ball is placed.
		if(frame==0){
			numPresiones++;
			animador.speed=0;
			if(pantallaNegra.IncrementarNumeroBalon()){
				pantallaNegra.ActivarBalones();
			}
		}
		/*Poder Actual: si el jugador tarda mas en presionar el balon
		 * el poder se disminuye
		 * */
		poderActual=poderActual-(Random.Range(90,110));
		if(poderActual<0){
			poderActual=0;
		}
		pantallaNegra.puntos=poderActual;
	}
	
	// Update is called once per frame
	void Update () {
		tocandoPantalla();
	}
	
	void tocandoPantalla(){
		if(tactil){
			int cant_toques = 0;
			foreach (Touch touch in Input.touches) {
				// Here held touches count, unlike the release-based checks elsewhere, so pressing
				// down is enough.
				if(touch.phase != TouchPhase.Ended && touch.phase != TouchPhase.Canceled){
					cant_toques+=1;
				}
			}
			if(cant_toques>0){
				foreach(Touch touch in Input.touches){
					Vector3 wp = Camera.main.ScreenToWorldPoint(touch.position);
					Vector2 touchPos = new Vector2(wp.x, wp.y);
					bool tocarPantalla = presionar.OverlapPoint(touchPos);
					// presionoPantalla blocks repeat counting until a touch ends; only the first
					// press stops the ring, advances the ball and plays the sound.
					if(tocarPantalla && !presionoPantalla){
						presionoPantalla=true;
						if(numPresiones==0){
							animador.speed=0;
							if(pantallaNegra.IncrementarNumeroBalon()){
								pantallaNegra.ActivarBalones();
							}
							EfectosDeSonidoScript.Instancia.ReproducirSonidoPoderBalon();
						}
						numPresiones++;
					}
				}
			}
			// A ball index above 2 means all three balls have been used.
			if(pantallaNegra.numeroBalon>2){
				pantallaNegra.PasarPuntosLogrados();
			}
			foreach(Touch touch in Input.touches){
				if(touch.phase == TouchPhase.Ended){
					presionoPantalla=false;
				}
			}
		}else{
			if(Input.GetMouseButtonDown(0)){
				Vector3 wp = Camera.main.ScreenToWorldPoint(Input.mousePosition);
				Vector2 touchPos = new Vector2(wp.x, wp.y);
				bool tocarPantalla = presionar.OverlapPoint(touchPos);
				// With the mouse, a click only counts while numPresiones is 0, so each ring
				// accepts one click.
				if(tocarPantalla && numPresiones==0){
					numPresiones++;
					animador.speed=0;
					if(pantallaNegra.IncrementarNumeroBalon()){
						pantallaNegra.ActivarBalones();
					}
					EfectosDeSonidoScript.Instancia.ReproducirSonidoPoderBalon();
				}
			}
			if(pantallaNegra.numeroBalon>2){
				pantallaNegra.PasarPuntosLogrados();
			}
		}
	}
}
