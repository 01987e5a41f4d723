/*
 * Links the five level sections and the player and dribble scripts, and stores the points of the
 * last power shot. Level 3 calls it to stop the scrolling and open level 4.
 */
using UnityEngine;

public class NivelScript : MonoBehaviour {
	public ScrollingScript nivel1;
	public ScrollingScript nivel2;
	public Nivel3Script nivel3;
	public Nivel4Script nivel4;
	public Nivel5Script nivel5;
	
	public JugadorCorriendoScript jugadorCorriendoScript;
	public BotonDribblingScript botonDribblingScript;
	public int puntosTiro;
	
	public void ActivarNivel4(){
		// The dribble button is disabled first, so it cannot respond while the power screen is up.
		botonDribblingScript.habilitar=false;
		nivel4.gameObject.SetActive(true);
		nivel4.ActivarPantallaNegra();
	}
	public void DesactivarDesplazamientoParalelo(){
		// Zero speed stops both scrolling layers.
		nivel1.speed = Vector2.zero;
		nivel2.speed = Vector2.zero;
	}
	
}
