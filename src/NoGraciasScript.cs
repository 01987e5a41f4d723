/*
 * Closes a popup when its collider is tapped or clicked. The global `juegoTactil` flag chooses
 * touch or mouse input. In `sinFin` mode the game is paused while the popup shows. CerrarLogueo
 * hides `objetoAEsconder` and then either shows the menu and clears `loguear`, or clears
 * `loguearSinFin`.
 */
using UnityEngine;

public class NoGraciasScript : MonoBehaviour {

	BoxCollider2D presionar;
	public bool tactil;
	public Transform objetoAEsconder;
	public MenuBotonesScript objetoAMostrar;
	public Transform objetoAMostrar2;
	public bool sinFin;

	// Use this for initialization
	void Start () {
		presionar = this.gameObject.GetComponent<BoxCollider2D> ();
		tactil = VariablesGlobalesScript.juegoTactil;
		// Update still runs at timeScale 0, so taps are detected while the game is paused.
		if (sinFin) {Time.timeScale = 0;}
	}

	// Update is called once per frame
	void Update () {
		tocandoPantalla ();
	}

	void tocandoPantalla(){
		if(tactil){
			int numTouches = 0;

			foreach(Touch touch in Input.touches){
				if(touch.phase == TouchPhase.Ended)
					numTouches++;
			}

			// Input is acted on only in a frame where some touch ends, but then every current
			// touch is tested, so CerrarLogueo can run more than once in that frame.
			if(numTouches>0){

				foreach(Touch touch in Input.touches){

					// Needs a camera tagged MainCamera. The z of the result is dropped for the 2D
					// overlap test.
					Vector3 touchPos = Camera.main.ScreenToWorldPoint(touch.position);
					Vector2 touchPos2D = new Vector2(touchPos.x, touchPos.y);

					bool presiono = presionar.OverlapPoint(touchPos2D);

					if (presiono) {
						CerrarLogueo ();
					}
				}
			}
		}
		else{
			if (Input.GetMouseButtonDown (0)) {

				Vector3 touchPos = Camera.main.ScreenToWorldPoint(Input.mousePosition);
				Vector2 touchPos2D = new Vector2(touchPos.x, touchPos.y);

				bool presiono = presionar.OverlapPoint(touchPos2D);

				if (presiono) {
					CerrarLogueo ();
				}
			}
		}
	}

	public void CerrarLogueo(){
		objetoAEsconder.gameObject.SetActive (false);
		if (!sinFin) {
			objetoAMostrar.gameObject.SetActive (true);
			if (objetoAMostrar.nivel == 1) {
				objetoAMostrar2.gameObject.SetActive (true);	
			}
			VariablesGlobalesScript.loguear = false;
		}else {
			VariablesGlobalesScript.loguearSinFin = false;
		}
		// Normal time is restored in both branches.
		Time.timeScale = 1;
	}
}
