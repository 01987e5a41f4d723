/*
 * Moves this object right at 0.05 world units per second while detener is false, keeping its
 * starting y with z at 0, and reports the new x to canchita.jugadorCancha.
 */
using UnityEngine;

public class JugadorEnCanchaScript : MonoBehaviour {
	
	public CanchitaScript canchita;
	private float posicionX;
	private float posicionY;
	public bool detener=true;

	// Use this for initialization
	void Start () {
		posicionX = gameObject.transform.position.x;
		posicionY = gameObject.transform.position.y;
	}

	// Update is called once per frame
	void Update () {
		if (!detener) {
			posicionX += Time.deltaTime * 0.05f;
			gameObject.transform.position = new Vector3 (posicionX, posicionY,0.0f);
			canchita.jugadorCancha = posicionX;
		}
	}
}
