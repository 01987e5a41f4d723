using UnityEngine;

public class MovimientoScript : MonoBehaviour {
	//movement contendra la velocidad de movimiento
	private Vector2 movement;
	//speed es editable por el editor, es la velocidad de movimiento
	public Vector2 speed = new Vector2 (0,0);
	//direction es la direccion del movimiento
	public Vector2 direction = new Vector2(1,0);

	void Update () {
		// Component-wise product, e.g. speed (5,0) with direction (-1,0) gives velocity (-5,0).
		movement = new Vector2 (speed.x * direction.x, speed.y*direction.y);
	}

	/// <summary>
	/// Velocity is overwritten each physics step, so forces applied elsewhere do not last.
	/// </summary>
	void FixedUpdate(){
		//añadimos al rigidbody2d la velocidad
		GetComponent<Rigidbody2D> ().velocity = movement;
	}
}
