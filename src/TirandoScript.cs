/*
 * Launches the shot object with speed (10, 2) and starts its animation; mostrarTiro only makes
 * that object active.
 */
using UnityEngine;

public class TirandoScript : MonoBehaviour {

	public Transform disparo;
	MovimientoScript movimientos;
	DisparoScript disparos;

	public void ataque(){
		movimientos = disparo.gameObject.GetComponent<MovimientoScript>();
		disparos = disparo.gameObject.GetComponent<DisparoScript> ();
		movimientos.speed = new Vector2 (10f, 2f);
		disparos.Animar ();
	}
	public void mostrarTiro(){
		disparo.gameObject.SetActive(true);
	}
}
