/*
 * Quits the application when this object's circle collider is tapped, or left-clicked in mouse
 * mode. Before quitting, it adds the coins earned this session to the saved total.
 */
using UnityEngine;

public class ExitScript : MonoBehaviour
{
	CircleCollider2D presionar;
	public bool tactil;

	void Start ()
	{
		presionar = gameObject.GetComponent<CircleCollider2D> ();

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

			// A press needs some touch to end this frame, but then each current touch over the
			// collider runs the exit block.
			if (touchCount > 0) {

				foreach (Touch toque in Input.touches) {
					Vector3 posicionTouch = Camera.main.ScreenToWorldPoint (toque.position);
					Vector2 posiciontouchPlano = new Vector2 (posicionTouch.x, posicionTouch.y);
					bool sePresiono = presionar.OverlapPoint (posiciontouchPlano);
			
					if (sePresiono) {
						// The running total is stored multiplied by five under codEquipo, and
						// InicioMenuScript divides by five when loading. For example, 12 coins are
						// saved as 60 and read back as 12. The earned count is zeroed so it can't
						// be added twice.
						VariablesGlobalesScript.monedas += VariablesGlobalesScript.monedasGanadas;
						PlayerPrefs.SetInt ("codEquipo", VariablesGlobalesScript.monedas * 5);
						VariablesGlobalesScript.monedasGanadas = 0;

						Application.Quit ();
					}
				}
			}
		} else if (Input.GetMouseButtonDown (0)) {
			Vector3 posicionMouse = Camera.main.ScreenToWorldPoint (Input.mousePosition);
			Vector2 posicionMousePlano = new Vector2 (posicionMouse.x, posicionMouse.y);
			bool sePresiono = presionar.OverlapPoint (posicionMousePlano);
			
			if (sePresiono) {
				VariablesGlobalesScript.monedas += VariablesGlobalesScript.monedasGanadas;
				PlayerPrefs.SetInt ("codEquipo", VariablesGlobalesScript.monedas * 5);
				VariablesGlobalesScript.monedasGanadas = 0;

				Application.Quit ();
			}
		}
	}
}
