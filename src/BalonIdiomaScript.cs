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

	/// <summary>
	/// Fires only on a frame where some touch ended, then tests every touch, so a resting finger on
	/// the ball also counts.
	/// </summary>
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
			if (num > 0)
			{
				foreach (Touch touch2 in Input.touches)
				{
					Vector3 worldPoint = Camera.main.ScreenToWorldPoint(touch2.position);
					Vector2 point = new Vector2(worldPoint.x, worldPoint.y);
					bool flag = this.presionar.OverlapPoint(point);
					if (flag)
					{
						// The object's name must be 11 characters followed by an integer language
						// index, or int.Parse throws.
						this.idiomaScript.CambiarIdioma(int.Parse(base.name.Substring(11)));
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
				this.idiomaScript.CambiarIdioma(int.Parse(base.name.Substring(11)));
			}
		}
	}
}
