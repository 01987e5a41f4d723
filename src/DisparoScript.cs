/*
 * Controls the ball after a shot. Animar picks the normal or comet animation and spends one
 * energy, and trigger contacts decide the outcome. If a keeper wins Atajar, the ball is deflected,
 * and once it leaves the camera view the game scene reloads. The net moves the ball onto itself.
 * The goal object stops the ball and, outside the tutorial, adds the goals and shows the
 * celebration.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class DisparoScript : MonoBehaviour {
	public NivelScript nivel;
	private Animator anim;
	private MovimientoScript movimiento;
	private bool atajoArquero;
	public bool tutorial;
	public Transform rayo;

	// Use this for initialization
	void Start () {
		anim = GetComponent<Animator> ();
		movimiento = GetComponent<MovimientoScript> ();
	}
	
	public void Animar () {
		// When the blue star has been collected, the shot uses the comet trigger and shows the ray
		// object.
		if (VariablesGlobalesScript.cogioEstrellaAzul) {
			anim.SetTrigger("Cometa");
			rayo.gameObject.SetActive(true);
		} else {
			anim.SetTrigger("Disparo");
		}
		VariablesGlobalesScript.numEnergias -= 1;
		EfectosDeSonidoScript.Instancia.ReproducirSonidoDisparo ();
	}

	void Update () {
		if (atajoArquero && !GetComponent<Renderer>().IsVisibleFrom(Camera.main)) {
			SceneManager.LoadScene("escenaJuego");
		}
	}
	
	void OnTriggerEnter2D (Collider2D collider) {
		if (!tutorial) {
			ArqueroScript arquero = collider.gameObject.GetComponent<ArqueroScript> ();
			if (arquero != null && arquero.Atajar ()) {
				// The deflection sends the ball left and upward, with an integer slope from 1 to
				// 4.
				movimiento.direction = new Vector2 (-1, Random.Range (1, 5));
				anim.SetTrigger ("Atajo");
				atajoArquero = true;
				EfectosDeSonidoScript.Instancia.ReproducirSonidoArquero ();
			}
		}
		RedGolScript redGol = collider.gameObject.GetComponent<RedGolScript>();
		if(redGol != null){
			movimiento.direction = new Vector2(0,-1);
			anim.SetTrigger ("Atajo");
			transform.position = redGol.transform.position;
			redGol.Animar();
			EfectosDeSonidoScript.Instancia.ReproducirSonidoRedGol();
		}
		GameObject gol = collider.gameObject;
		// The goal is recognized by its object name "Arco". One contact may match more than one of
		// these checks, since they are not exclusive.
		if(gol != null && gol.name == "Arco"){
			movimiento.speed = new Vector2(0,0);
			movimiento.direction = new Vector2(0,0);
			anim.SetTrigger ("EnTierra");
			if(!tutorial){
				VariablesGlobalesScript.numGolesJugadorEnPartido += 1;
				VariablesGlobalesScript.numGolesPaisDelJugadorEnPartido += 1;
				nivel.nivel5.gameObject.SetActive(true);
				nivel.nivel5.mostrarCelebracionGol();
				EfectosDeSonidoScript.Instancia.ReproducirSonidoSilbato();
			}
		}
	}
}
