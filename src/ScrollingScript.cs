using UnityEngine;

/// <summary>
/// Scrolling background layer: moves by speed x direction every second.
/// </summary>
public class ScrollingScript : MonoBehaviour {

	public Vector2 speed = new Vector2 (0, 0);
	public Vector2 direction = new Vector2 (-1, 0);

	void Update () {
		transform.Translate (new Vector3 (speed.x * direction.x, speed.y * direction.y, 0) * Time.deltaTime);
	}
}
