/*
 * Changes the grandparent menu's level on a tap or click: level 0 or 3 go to 2, level 1 or 11 go
 * to 9. Level 2 is in neither list, so pressing at level 2 does nothing.
 */
using UnityEngine;

public class Boton3Script : MonoBehaviour
{
	private BoxCollider2D presionar;

	public bool tactil;

	private void Start()
	{
		this.presionar = base.gameObject.GetComponent<BoxCollider2D>();
		this.tactil = VariablesGlobalesScript.juegoTactil;
	}

	private void Update()
	{
		this.tocandoPantalla();
	}

	private void tocandoPantalla()
	{
		if (this.tactil)
		{
			int touchCount = 0;
			foreach (Touch touch in Input.touches)
			{
				if (touch.phase == TouchPhase.Ended)
				{
					touchCount++;
				}
			}
			// Hit-testing happens only in frames with an ended touch, and covers all touches then
			// on screen.
			if (touchCount > 0)
			{
				foreach (Touch touch in Input.touches)
				{
					Vector3 worldPoint = Camera.main.ScreenToWorldPoint(touch.position);
					Vector2 point = new Vector2(worldPoint.x, worldPoint.y);
					if (this.presionar.OverlapPoint(point))
					{
						// The menu component is looked up on each hit rather than cached, so it
						// reflects the current nivel.
						MenuBotonesScript menuBotonesScript = base.transform.parent.parent.gameObject.GetComponent<MenuBotonesScript>();
						if (menuBotonesScript.nivel == 0 | menuBotonesScript.nivel == 3)
						{
							menuBotonesScript.CambiarNivel(2);
						}
						else if (menuBotonesScript.nivel == 11 | menuBotonesScript.nivel == 1)
						{
							menuBotonesScript.CambiarNivel(9);
						}
					}
				}
			}
		}
		else if (Input.GetMouseButtonDown(0))
		{
			Vector3 worldPoint = Camera.main.ScreenToWorldPoint(Input.mousePosition);
			Vector2 point = new Vector2(worldPoint.x, worldPoint.y);
			if (this.presionar.OverlapPoint(point))
			{
				// Mouse clicks follow the same table, tested only on the frame the left button
				// goes down.
				MenuBotonesScript menuBotonesScript = base.transform.parent.parent.gameObject.GetComponent<MenuBotonesScript>();
				if (menuBotonesScript.nivel == 0 | menuBotonesScript.nivel == 3)
				{
					menuBotonesScript.CambiarNivel(2);
				}
				else if (menuBotonesScript.nivel == 11 | menuBotonesScript.nivel == 1)
				{
					menuBotonesScript.CambiarNivel(9);
				}
			}
		}
	}
}
