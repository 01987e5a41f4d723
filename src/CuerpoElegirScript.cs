/*
 * Turns a tap or left click on this object's circle collider into a call to the play button
 * script's MoverCheck, passing the number taken from the object's own name. Touch or mouse mode is
 * read once at Start from the shared global flag.
 */
using UnityEngine;

public class CuerpoElegirScript : MonoBehaviour
{
	public BotonPlayScript botonPlay;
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

			// Once any touch ends this frame, every current touch is tested against the collider,
			// not only the one that ended.
			if (touchCount > 0) {

				foreach (Touch toque in Input.touches) {
					Vector3 posicionTouch = Camera.main.ScreenToWorldPoint (toque.position);
					Vector2 posiciontouchPlano = new Vector2 (posicionTouch.x, posicionTouch.y);
					bool sePresiono = presionar.OverlapPoint (posiciontouchPlano);
			
					if (sePresiono) {
						// The number is the name from its seventh character on. For example, a
						// seventh-character suffix of 3 passes 3. A name of six characters or
						// fewer, or a non-numeric suffix, makes int.Parse or Substring throw.
						botonPlay.MoverCheck (int.Parse (name.Substring (6)));
					}
				}
			}
		} else if (Input.GetMouseButtonDown (0)) {
			Vector3 posicionMouse = Camera.main.ScreenToWorldPoint (Input.mousePosition);
			Vector2 posicionMousePlano = new Vector2 (posicionMouse.x, posicionMouse.y);
			bool sePresiono = presionar.OverlapPoint (posicionMousePlano);
			
			if (sePresiono) {
				botonPlay.MoverCheck (int.Parse (name.Substring (6)));
			}
		}
	}
}
