/*
 * Opens and closes the black power-shot screen for level 4. On closing, it hands the score to the
 * parent NivelScript before the player shoots.
 */
using UnityEngine;

public class Nivel4Script : MonoBehaviour {
	public PantallaNegraScript pantallaNegra;
	
	public void ActivarPantallaNegra(){
		pantallaNegra.gameObject.SetActive(true);
		// Resetting the ball index to 0 before direccion and ActivarBalones makes the first ball
		// land in the first third of the screen.
		pantallaNegra.numeroBalon=0;
		pantallaNegra.direccion();
		pantallaNegra.ActivarBalones();
	}
	
	public void DesactivarPantallaNegra(){
		NivelScript nivelScript = transform.parent.GetComponent<NivelScript>();
		// The points are copied before the screen is hidden, so disparar runs with this shot's
		// value already in puntosTiro.
		nivelScript.puntosTiro=pantallaNegra.puntos;
		pantallaNegra.gameObject.SetActive(false);
		nivelScript.jugadorCorriendoScript.disparar();
	}
}
