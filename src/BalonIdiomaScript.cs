/*
 * Turns a tap or click on this ball's circle collider into a language change, passing
 * IdiomaMenuScript the number that follows the first 11 characters of the object's name.
 */
using UnityEngine;

public class BalonIdiomaScript : MonoBehaviour
{
	private CircleCollider2D presionar;

	public MenuBotonesScript menuBotonesScript;

	public IdiomaMenuScript idiomaScript;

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
			// Touches are tested only in a frame where some touch ended, and then every touch
			// position is checked, ended or not.
			if (touchCount > 0)
			{
				foreach (Touch touch in Input.touches)
				{
					Vector3 worldPoint = Camera.main.ScreenToWorldPoint(touch.position);
					Vector2 point = new Vector2(worldPoint.x, worldPoint.y);
					if (this.presionar.OverlapPoint(point))
					{
						// A name such as BalonIdioma3 yields 3; a non-numeric suffix makes
						// int.Parse throw.
						this.idiomaScript.CambiarIdioma(int.Parse(base.name.Substring(11)));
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
				this.idiomaScript.CambiarIdioma(int.Parse(base.name.Substring(11)));
			}
		}
	}
}
