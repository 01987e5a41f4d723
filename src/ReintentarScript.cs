/*
 * Reloads the endless scene when the player releases a touch (touch mode) or presses the left
 * mouse button (otherwise) over this object's 2D box collider, first adding one to the global
 * endless retry count.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Retry button of the endless end screen: counts the retry and reloads the endless scene.
/// </summary>
public class ReintentarScript : MonoBehaviour {

	private BoxCollider2D cuadrado;
	public bool tactil;

	void Start () {
		cuadrado = GetComponent<BoxCollider2D> ();
		tactil = VariablesGlobalesScript.juegoTactil;
	}

	void Update () {
		if (tactil) {
			foreach (Touch touch in Input.touches) {
				if (touch.phase == TouchPhase.Ended && presiono (touch.position)) {
					Reintentar ();
					// Returning stops later touches in the same frame from counting a second
					// retry.
					return;
				}
			}
		} else if (Input.GetMouseButtonDown (0) && presiono (Input.mousePosition)) {
			Reintentar ();
		}
	}

	bool presiono (Vector3 pantalla) {
		Vector3 wp = Camera.main.ScreenToWorldPoint (pantalla);
		return cuadrado.OverlapPoint (new Vector2 (wp.x, wp.y));
	}

	void Reintentar () {
		VariablesGlobalesScript.numVecesIntentadaSinFin += 1;
		SceneManager.LoadScene ("sinfin");
	}
}
