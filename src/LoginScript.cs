/*
 * Login button: a tap or left click on its box collider asks the game services to authenticate.
 * While the player is authenticated, it has NoGraciasScript close the login panel.
 */
using UnityEngine;

public class LoginScript : MonoBehaviour
{
	BoxCollider2D presionar;
	public bool tactil;
	ServiciosScript gameServices;
	public NoGraciasScript noGracias;

	void Start ()
	{		
		gameServices = ServiciosScript.servicios;
		presionar = gameObject.GetComponent<BoxCollider2D> ();

		tactil = VariablesGlobalesScript.juegoTactil;
	}

	void Update ()
	{
		tocandoPantalla ();
		
		// This is polled every frame rather than after Autenticar, so a sign-in that finishes
		// later still closes the panel. CerrarLogueo runs every frame this object stays active
		// while authenticated.
		if (gameServices.Autenticado ()) {
			noGracias.CerrarLogueo ();
		}
	}

	private void tocandoPantalla ()
	{
		if (tactil) {
			int touchCount = 0;

			foreach (Touch tocar in Input.touches) {
				if (tocar.phase == TouchPhase.Ended) {
					touchCount++;
				}
			}
		
			// Once any touch ends, each current touch inside the collider calls Autenticar.
			if (touchCount > 0) {
			
				foreach (Touch toque in Input.touches) {
					Vector3 posicionTouch = Camera.main.ScreenToWorldPoint (toque.position);
					Vector2 posiciontouchPlano = new Vector2 (posicionTouch.x, posicionTouch.y);
					bool sePresiono = presionar.OverlapPoint (posiciontouchPlano);
				
					if (sePresiono) {
						gameServices.Autenticar ();
					}
				
				}
			
			}
		} else if (Input.GetMouseButtonDown (0)) {
			Vector3 posicionMouse = Camera.main.ScreenToWorldPoint (Input.mousePosition);
			Vector2 posicionMousePlano = new Vector2 (posicionMouse.x, posicionMouse.y);
			bool sePresiono = presionar.OverlapPoint (posicionMousePlano);
			
			if (sePresiono) {
				gameServices.Autenticar ();
			}
		}
	}
}
