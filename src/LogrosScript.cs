/*
 * Button shared by achievements and leaderboards. A tap or left click on its box collider opens
 * one of the services views. If the player is not authenticated, it shows objetoAMostrar and hides
 * both objetoAEsconder objects instead.
 */
using UnityEngine;

public class LogrosScript : MonoBehaviour
{
	BoxCollider2D presionar;
	public bool tactil;
	ServiciosScript gameServices;
	public Transform objetoAEsconder, objetoAEsconder2;
	public Transform objetoAMostrar;
	/// <summary>
	/// Set per instance: true opens achievements through MostrarLogros, false opens scores through
	/// MostrarPuntajes2.
	/// </summary>
	public bool Logros;

	void Start ()
	{
		gameServices = ServiciosScript.servicios;

		presionar = gameObject.GetComponent<BoxCollider2D> ();

		tactil = VariablesGlobalesScript.juegoTactil;
	}

	void Update ()
	{
		tocandoPantalla ();	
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
		
			// Once some touch ends this frame, every current touch over the collider triggers the
			// action, whether or not it is the one that ended.
			if (touchCount > 0) {
			
				foreach (Touch toque in Input.touches) {
					Vector3 posicionTouch = Camera.main.ScreenToWorldPoint (toque.position);
					Vector2 posiciontouchPlano = new Vector2 (posicionTouch.x, posicionTouch.y);
					bool sePresiono = presionar.OverlapPoint (posiciontouchPlano);
				
					if (sePresiono) {
						// Authentication is checked at the moment of each press, so a player who
						// signs in later gets the services view on the next press.
						if (gameServices.Autenticado ()) {
							if (Logros) {
								gameServices.MostrarLogros ();
							} else {
								gameServices.MostrarPuntajes2 ();
							}
						} else {
							objetoAMostrar.gameObject.SetActive (true);
							objetoAEsconder.gameObject.SetActive (false);
                            objetoAEsconder2.gameObject.SetActive (false);
						}
					
					}
				
				}
			
			}
		} else if (Input.GetMouseButtonDown (0)) {
			Vector3 posicionMouse = Camera.main.ScreenToWorldPoint (Input.mousePosition);
			Vector2 posicionMousePlano = new Vector2 (posicionMouse.x, posicionMouse.y);
			bool sePresiono = presionar.OverlapPoint (posicionMousePlano);
			
			if (sePresiono) {
				if (gameServices.Autenticado ()) {
					if (Logros) {
						gameServices.MostrarLogros ();
					} else {
						gameServices.MostrarPuntajes2 ();
					}
				} else {
					objetoAMostrar.gameObject.SetActive (true);
					objetoAEsconder.gameObject.SetActive (false);
                    objetoAEsconder2.gameObject.SetActive (false);
				}
			}
		}
	}
}
