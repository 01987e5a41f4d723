/*
 * Hides and shows sets of objects when the player taps or clicks inside this object's
 * BoxCollider2D. The input mode is read once in Start from juegoTactil, so later changes to that
 * value are not seen.
 */
using UnityEngine;

public class EsconderMostrarScript : MonoBehaviour {
	public bool mostrar;
	public bool esconder;
	private BoxCollider2D cuadrado;
	public Transform[] objetosEsconder;
	public Transform[] objetosMostrar;

	private bool tactil;


	// Use this for initialization
	void Start () {
		cuadrado = GetComponent<BoxCollider2D>();
		tactil = VariablesGlobalesScript.juegoTactil;
	}
	
	// Update is called once per frame
	void Update () {
		// In touch mode, any touch ending this frame causes every current touch to be tested. So
		// ModificarObjetos can run once for each overlapping touch, and repeated calls set the
		// same states.
		if (tactil) {
			int howManyTaps = 0;
			foreach (Touch toque in Input.touches) {
				if (toque.phase == TouchPhase.Ended) {
					howManyTaps += 1;
				}
			}
		
			if (howManyTaps > 0) {
				foreach (Touch toque in Input.touches) {
					Vector3 toqueEnMundo = Camera.main.ScreenToWorldPoint (toque.position);
					Vector2 tapPoint = new Vector2 (toqueEnMundo.x, toqueEnMundo.y);
					bool colisiono = cuadrado.OverlapPoint (tapPoint);
					if (colisiono) {
						ModificarObjetos ();
					}
				}
			}
				
		
		}
		else if (Input.GetMouseButtonDown(0) ) {
			Vector3 toqueEnMundo = Camera.main.ScreenToWorldPoint (Input.mousePosition);
			Vector2 tapPoint = new Vector2 (toqueEnMundo.x, toqueEnMundo.y);
			bool colisiono = cuadrado.OverlapPoint(tapPoint);
			if (colisiono){
				ModificarObjetos ();
				Debug.Log("presiono");
			}
			
		}

	}
	public void ModificarObjetos (){
		// Hiding runs before showing, so an object in both lists ends up active.
		if (esconder) {
			for (int i = 0; i < objetosEsconder.Length; i++) {
				objetosEsconder[i].gameObject.SetActive (false);
			}
		}
		if (mostrar) {
			for (int i = 0; i < objetosMostrar.Length; i++) {
				objetosMostrar[i].gameObject.SetActive (true);
			}
		}
	}

}
