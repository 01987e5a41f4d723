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

	/// <summary>
	/// Same hit test as BalonIdiomaScript, but it sends a country button index.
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
						// The name must be 9 characters followed by an integer, or int.Parse
						// throws.
						this.menuBotonesScript.PresionoBoton(int.Parse(base.name.Substring(9)));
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
				this.menuBotonesScript.PresionoBoton(int.Parse(base.name.Substring(9)));
			}
		}
	}
}
