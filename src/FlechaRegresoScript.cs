/*
 * Back arrow for the menu. A tap or left click on its box collider returns from level 1 or 11 to
 * the main menu (0), and from any level above 3 to level 1.
 */
using UnityEngine;

public class FlechaRegresoScript : MonoBehaviour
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
		
			if (touchCount > 0) {
			
				foreach (Touch toque in Input.touches) {
					Vector3 posicionTouch = Camera.main.ScreenToWorldPoint (toque.position);
					Vector2 posiciontouchPlano = new Vector2 (posicionTouch.x, posicionTouch.y);
					bool sePresiono = presionar.OverlapPoint (posiciontouchPlano);
				
					if (sePresiono) {
					
						// The order of these two ifs matters, because CambiarNivel changes nivel
						// between them. From level 4 the second test sets 1, and the first test,
						// already past, doesn't carry it on to 0. If they were swapped, one press
						// at 4 would land on 0. Levels 0, 2 and 3 are left unchanged.
						if (menuBotonesScript.nivel == 1 | menuBotonesScript.nivel == 11) {
							menuBotonesScript.CambiarNivel (0);
						} 
					
						if (menuBotonesScript.nivel > 3) {
							menuBotonesScript.CambiarNivel (1);
						}
					}
				
				}
			
			}
		} else if (Input.GetMouseButtonDown (0)) {
			Vector3 posicionMouse = Camera.main.ScreenToWorldPoint (Input.mousePosition);
			Vector2 posicionMousePlano = new Vector2 (posicionMouse.x, posicionMouse.y);
			bool sePresiono = presionar.OverlapPoint (posicionMousePlano);
			
			if (sePresiono) {
				if (menuBotonesScript.nivel == 1 | menuBotonesScript.nivel == 11) {
					menuBotonesScript.CambiarNivel (0);
				}
			
				if (menuBotonesScript.nivel > 3) {
					menuBotonesScript.CambiarNivel (1);
				}
			}
		}
	}
}
