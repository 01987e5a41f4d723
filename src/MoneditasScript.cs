using UnityEngine;

public class MoneditasScript : MonoBehaviour {

	public int velocidad;
	public bool iniciar;
	public int valor;

	// Update is called once per frame
	void Update () {
		if (iniciar) {
			// Moves right at velocidad units per second; z is forced to 0.
			transform.position = new Vector3 (transform.position.x + Time.deltaTime * velocidad, transform.position.y, 0);
		}
	}
}
