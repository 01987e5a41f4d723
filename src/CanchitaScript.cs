/*
 * Places the ball and the player at random spots on a small field. Once the game has started and
 * the player's x reaches the ball's x, it stops the player and tells level 3 to check its disabled
 * enemies, and this happens only once.
 */
using UnityEngine;

public class CanchitaScript : MonoBehaviour {
	public NivelScript nivel;
	public JugadorEnCanchaScript jugadorEnCanchaScript;
	public Transform pelotaEnCancha;
	public float jugadorCancha;
	public float balonCancha;
	public bool iniciarJuego;
	private bool activoNivel4;

	// Use this for initialization
	void Awake () {
		IniciarCanchita();
	}
	
	// Update is called once per frame
	void Update () {
		if(iniciarJuego && jugadorCancha >= balonCancha && !activoNivel4){
			activoNivel4 = true;
			jugadorEnCanchaScript.detener = true;
			nivel.nivel3.revisarEnemigosDesactivados = true;
		}	
	}

	void IniciarCanchita (){
		activoNivel4 = false;
		// The ball and the player share one random y, so they sit on the same row. The ball starts
		// between 0.9 and 1 in local x, and the player between -0.11 and 0.11.
		float random = Random.Range(-0.7f,0.7f);
		float randomJugador = Random.Range(-0.11f,0.11f);
		float randomBalon = Random.Range(0.9f,1f);
		pelotaEnCancha.localPosition = new Vector3(randomBalon,random,0);
		balonCancha = pelotaEnCancha.position.x;
		jugadorEnCanchaScript.transform.localPosition = new Vector3(randomJugador,random,0);
		jugadorCancha = jugadorEnCanchaScript.transform.position.x;
	}
}
