/*
 * Moves a star left every physics step and sends it back to x 9 once it has passed x -9 and is off
 * camera. It pushes the star upward whenever it drops below a floor, which is -2.8 in endless mode
 * and -3.5 otherwise. A blue star respawns stopped and starts moving at -7 after two seconds.
 */
using UnityEngine;

public class StarScript : MonoBehaviour {

	public bool tutorial;
	public bool azul;
	float tiempoPasado;
	public bool sinFin;
	public float rebote;
	public bool reaparecer=true;
	public float speed = -1f;
	float tiempoEspera = 2f;
	
	// Update is called once per frame
	void FixedUpdate () {
		Movement ();
		if (sinFin == true) {
			rebote=-2.8f;
		} else {
			rebote=-3.5f;
		}
	}
	void Movement(){
		if (azul == true) {
			tiempoPasado = tiempoPasado + Time.deltaTime;
			if (tiempoPasado > tiempoEspera) {
				speed = -7f; 
			}
		}
		transform.Translate(Vector2.right * speed * Time.deltaTime);
		if (transform.position.x <= -9 && GetComponent<Renderer>().IsVisibleFrom(Camera.main) == false) {
			PosicionOriginal ();
		}
		if (transform.position.y <= rebote) {
			Arriba();
		}
	}
	/// <summary>
	/// The integer Random.Range excludes its maximum. A star rising slower than 0.8 gets a force of
	/// 350–549, while a faster one gets 40–199. Tutorial stars always get 50.
	/// </summary>
	public void Arriba(){
		float rebote;
		if(GetComponent<Rigidbody2D>().velocity.y<0.8f) {
			rebote = Random.Range (350, 550);
		} else {
			rebote = Random.Range (40,200);
		}
		if (tutorial == true) {
			rebote = 50f;
		}
		GetComponent<Rigidbody2D> ().AddForce (Vector2.up * rebote);
	}
	public void PosicionOriginal(){
		if (reaparecer == true) {
			transform.position = new Vector3 (9f, 0f, 0f);
			if(azul==true){
				tiempoPasado=0;
				speed=0;
			}
		}
	}
}
