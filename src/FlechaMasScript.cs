/*
 * Forward arrow for the European country pages. A tap or left click on its box collider advances
 * MenuBotonesScript through levels 4, 5, 6 and 7, wrapping from 7 back to 4.
 */
using UnityEngine;

public class FlechaMasScript : MonoBehaviour
{
	BoxCollider2D presionar;
	public MenuBotonesScript menuBotonesScript;
	public bool tactil;

	void Start ()
	{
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
		
			// Any touch ending this frame arms the check, after which every current touch is
			// tested against the collider.
			if (touchCount > 0) {
			
				foreach (Touch toque in Input.touches) {
					Vector3 posicionTouch = Camera.main.ScreenToWorldPoint (toque.position);
					Vector2 posiciontouchPlano = new Vector2 (posicionTouch.x, posicionTouch.y);
					bool sePresiono = presionar.OverlapPoint (posiciontouchPlano);
				
					if (sePresiono) {
					
						// This must stay an else-if chain, because CambiarNivel updates nivel at
						// once. With separate ifs, a press at 4 would go to 5, then match 5 and go
						// to 6, and so on, looping back to 4. Levels outside 4–7 are ignored.
						if (menuBotonesScript.nivel == 4) {
							menuBotonesScript.CambiarNivel (5);
						} else if (menuBotonesScript.nivel == 5) {
							menuBotonesScript.CambiarNivel (6);
						} else if (menuBotonesScript.nivel == 6) {
							menuBotonesScript.CambiarNivel (7);
						} else if (menuBotonesScript.nivel == 7) {
							menuBotonesScript.CambiarNivel (4);
						}
					
					}
				
				}
			
			}
		} else if (Input.GetMouseButtonDown (0)) {
			Vector3 posicionMouse = Camera.main.ScreenToWorldPoint (Input.mousePosition);
			Vector2 posicionMousePlano = new Vector2 (posicionMouse.x, posicionMouse.y);
			bool sePresiono = presionar.OverlapPoint (posicionMousePlano);
			
			if (sePresiono) {
				if (menuBotonesScript.nivel == 4) {
					menuBotonesScript.CambiarNivel (5);
				} else if (menuBotonesScript.nivel == 5) {
					menuBotonesScript.CambiarNivel (6);
				} else if (menuBotonesScript.nivel == 6) {
					menuBotonesScript.CambiarNivel (7);
				} else if (menuBotonesScript.nivel == 7) {
					menuBotonesScript.CambiarNivel (4);
				}
			}
		}
	}
}
