using UnityEngine;

public class NubeScript : MonoBehaviour {
	
	private Vector3 posicionOriginal;
	private Vector3 movement;
	
	//Se define la velocidad de movimiento del elemento.
	public Vector2 speed = new Vector2(0, 0);
	//Definir la direccion inicial del movimiento del objeto.
	public Vector2 direction = new Vector2(1, 0);

	// Use this for initialization
	void Start () {
		posicionOriginal = transform.position;
	}
	
	// Update is called once per frame
	void Update () {
		// The cloud resets only when it is past x -11.07 and off the main camera, so it never
		// jumps while visible. The reset point is the position captured in Start.
		if(transform.position.x<=-11.07f && !GetComponent<Renderer>().IsVisibleFrom(Camera.main)){
			PosicionOriginal();
		}
		
		// Speed is per second, scaled by deltaTime. For example, speed 2 with direction 1 moves 2
		// units per second. The default zero speed keeps it still.
		movement = new Vector3(
			speed.x * direction.x * Time.deltaTime,
			speed.y * direction.y * Time.deltaTime,
			0);
		
		transform.position = transform.position + movement;
	}
	
	void PosicionOriginal(){
		transform.position=posicionOriginal;
	}
}
