/*
 * Reports a tap or click inside this ball's circle collider to MenuBotonesScript.PresionoBoton,
 * using the number after the ninth character of the object's name.
 */
using UnityEngine;

public class BalonPaisScript : MonoBehaviour
{
	private CircleCollider2D presionar;

	public MenuBotonesScript menuBotonesScript;

	public bool tactil;

	private void Start()
	{
		this.presionar = base.gameObject.GetComponent<CircleCollider2D>();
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
			// In touch mode the check runs only in frames where a touch ended, yet it hit-tests
			// every current touch, so two fingers inside fire two calls.
			if (touchCount > 0)
			{
				foreach (Touch touch in Input.touches)
				{
					Vector3 worldPoint = Camera.main.ScreenToWorldPoint(touch.position);
					Vector2 point = new Vector2(worldPoint.x, worldPoint.y);
					if (this.presionar.OverlapPoint(point))
					{
						// A name such as BalonPais12 sends 12.
						this.menuBotonesScript.PresionoBoton(int.Parse(base.name.Substring(9)));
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
				this.menuBotonesScript.PresionoBoton(int.Parse(base.name.Substring(9)));
			}
		}
	}
}
