using UnityEngine;

/// <summary>
/// Moves the menu from levels 0 or 3 to 2, and from 1 or 11 to 9. Level 2 is left out, so a tap
/// while already on it does nothing.
/// </summary>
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
			int num = 0;
			foreach (Touch touch in Input.touches)
			{
				if (touch.phase == TouchPhase.Ended)
				{
					num++;
				}
			}
			// Several touches over the button in one frame can call CambiarNivel more than once.
			if (num > 0)
			{
				foreach (Touch touch2 in Input.touches)
				{
					Vector3 worldPoint = Camera.main.ScreenToWorldPoint(touch2.position);
					Vector2 point = new Vector2(worldPoint.x, worldPoint.y);
					bool flag = this.presionar.OverlapPoint(point);
					if (flag)
					{
						// The MenuBotonesScript must be on the grandparent, two levels up.
						MenuBotonesScript component = base.transform.parent.parent.gameObject.GetComponent<MenuBotonesScript>();
						if (component.nivel == 0 | component.nivel == 3)
						{
							component.CambiarNivel(2);
						}
						else if (component.nivel == 11 | component.nivel == 1)
						{
							component.CambiarNivel(9);
						}
					}
				}
			}
		}
		else if (Input.GetMouseButtonDown(0))
		{
			Vector3 worldPoint2 = Camera.main.ScreenToWorldPoint(Input.mousePosition);
			Vector2 point2 = new Vector2(worldPoint2.x, worldPoint2.y);
			bool flag2 = this.presionar.OverlapPoint(point2);
			if (flag2)
			{
				MenuBotonesScript component2 = base.transform.parent.parent.gameObject.GetComponent<MenuBotonesScript>();
				if (component2.nivel == 0 | component2.nivel == 3)
				{
					component2.CambiarNivel(2);
				}
				else if (component2.nivel == 11 | component2.nivel == 1)
				{
					component2.CambiarNivel(9);
				}
			}
		}
	}
}
