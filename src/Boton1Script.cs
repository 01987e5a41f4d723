/*
 * Moves the menu found on its grandparent object between levels when its box collider is tapped or
 * clicked: from level 0, 2 or 3 to 1, and from 1 or 11 to 4. Any other level is left unchanged.
 * tactil, copied from VariablesGlobalesScript in Start, picks touch or mouse input.
 */
using UnityEngine;

public class Boton1Script : MonoBehaviour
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
			// Touch input acts only in a frame where at least one touch ended, but every touch on
			// screen is then hit-tested.
			if (touchCount > 0)
			{
				foreach (Touch touch in Input.touches)
				{
					Vector3 worldPoint = Camera.main.ScreenToWorldPoint(touch.position);
					Vector2 point = new Vector2(worldPoint.x, worldPoint.y);
					if (this.presionar.OverlapPoint(point))
					{
						// The MenuBotonesScript must sit on the grandparent object, or the lookup is null
						// and the next line throws.
						MenuBotonesScript menuBotonesScript = base.transform.parent.parent.gameObject.GetComponent<MenuBotonesScript>();
						// nivel is read again for every matching touch, so a second finger inside
						// the button in the same frame acts on the level the first left.
						if (menuBotonesScript.nivel == 0 | menuBotonesScript.nivel == 2 | menuBotonesScript.nivel == 3)
						{
							menuBotonesScript.CambiarNivel(1);
						}
						else if (menuBotonesScript.nivel == 1 | menuBotonesScript.nivel == 11)
						{
							menuBotonesScript.CambiarNivel(4);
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
				MenuBotonesScript menuBotonesScript = base.transform.parent.parent.gameObject.GetComponent<MenuBotonesScript>();
				if (menuBotonesScript.nivel == 0 | menuBotonesScript.nivel == 2 | menuBotonesScript.nivel == 3)
				{
					menuBotonesScript.CambiarNivel(1);
				}
				else if (menuBotonesScript.nivel == 1 | menuBotonesScript.nivel == 11)
				{
					menuBotonesScript.CambiarNivel(4);
				}
			}
		}
	}
}
