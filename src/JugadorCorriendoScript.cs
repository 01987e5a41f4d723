/*
 * Controls the running player. Each frame, a line cast from the player to groundedEnd against the
 * Suelo layer decides Grounded, and the jump, shot and fall logic builds on that. saltar counts
 * presses in numSalto: the first press jumps only when grounded, and the second gives a mid-air
 * jump that costs one star. Animation callbacks FrameActual and FrameActualSaltando drive the shot
 * and the lost-ball sequence and set cayendo, which Update uses to detect landing and reset
 * numSalto.
 */
using UnityEngine;

public class JugadorCorriendoScript : MonoBehaviour {



	public Transform ave;
	public Transform ala;
	public NivelScript nivelScript;
	public JugadorRopaScript jugadorRopaScript;
	public bool corriendo = true;
	private TirandoScript tiro;
	private bool disparo;
    private bool Grounded;
    public Transform groundedEnd;
	private bool cayendo;
    private int numSalto;
    private bool dobleSalto;
	public BotonDribblingScript botonDribblingScript;
	public ObjetosScript estrellasScript;
	public ObjetosScript energiasScript;
	public bool sinFin;



	// Use this for initialization
	void Start () {
		tiro = GetComponent<TirandoScript> ();
	}


	 void Raycasting(){

        Grounded = (Physics2D.Linecast(transform.position, groundedEnd.position, 1 << LayerMask.NameToLayer("Suelo")));
    }
	
	// Update is called once per frame
	void Update () {
        Raycasting();

			// Landing is detected only after an animation frame has set cayendo. Only then is
			// numSalto reset to 0 and, after a double jump, the wing hidden.
			if (cayendo && Grounded) {
				cayendo = false;
				jugadorRopaScript.CambiarEstado ("Cayendo");
            numSalto = 0;
            if (dobleSalto)
            {
                ala.gameObject.SetActive(false);
            }
            dobleSalto = false;
      
		}
	}

	public void saltar(){
	numSalto++;

    if (Grounded && numSalto == 1)
    {
			GetComponent<Rigidbody2D>().AddForce(Vector2.up* 900);
			jugadorRopaScript.CambiarEstado ("Saltando");
       
			EfectosDeSonidoScript.Instancia.ReproducirSonidoSalto (); 
		}

    if (Grounded == false && numSalto == 2) {
			int estrellasGanadas = transform.gameObject.GetComponent<PowerScript> ().estrellasGanadas;
			if (estrellasGanadas > 0) {
				estrellasGanadas--;
				transform.gameObject.GetComponent<PowerScript> ().estrellasGanadas = estrellasGanadas;
				estrellasScript.ActivarObjetos (estrellasGanadas);
					
				// Force for the second jump, by vertical speed: above 4 gives 300, above 0 gives
				// 500, 0 or below gives 900, below -8 gives 1200 and below -12 gives 1500. Later
				// checks overwrite earlier ones, so a speed of -10 first takes 900 and then 1200.
				float incremento=0;

				if(GetComponent<Rigidbody2D>().velocity.y <=0)
					incremento = 900;

			   if(GetComponent<Rigidbody2D>().velocity.y <-8)
					incremento = 1200;

				if (GetComponent<Rigidbody2D>().velocity.y <-12)
					incremento = 1500;

				if(GetComponent<Rigidbody2D>().velocity.y >0)
					incremento = 500;

				if(GetComponent<Rigidbody2D>().velocity.y >4)
					incremento = 300;

				GetComponent<Rigidbody2D>().AddForce(Vector2.up* incremento);
				jugadorRopaScript.CambiarEstado ("2Salto");
				MostrarAve ();
				EfectosDeSonidoScript.Instancia.ReproducirSonidoSalto (); 
			}

		}
       

    }
		


	//prepara el disparo
	public void prepararDisparo(){
		jugadorRopaScript.CambiarEstado ("Preparando");
		disparo = true;
	}

	//Dispara el disparo
	public void disparar(){
		energiasScript.QuitarUno ("FinalEnergia");
		jugadorRopaScript.CambiarEstado ("Disparando");
	}

	public void FrameActual(float frame){

		if (frame == 4) {
			tiro.mostrarTiro ();
		}
		if (disparo && frame == 5 && tiro != null) {
			tiro.ataque ();
		}

		// Frame 6 is the lost-ball point. Outside endless mode it stops the parallax on the
		// NivelScript three parents up and marks the fall on the Nivel3Script two parents up; in
		// endless mode it only stops running. Frame 7 then reloads escenaJuego outside endless
		// mode.
		if (frame == 6) {
			if (sinFin == false) {
				transform.parent.parent.parent.gameObject.GetComponent<NivelScript> ().DesactivarDesplazamientoParalelo ();
				transform.parent.parent.gameObject.GetComponent<Nivel3Script> ().JugadorCayo = true;
			} else
				corriendo = false;
			VariablesGlobalesScript.perdioBalon=true;
		}
		if (frame == 7 && sinFin==false)
			UnityEngine.SceneManagement.SceneManager.LoadScene ("escenaJuego");

	}

	public void FrameActualSaltando(float frame){
		
		if (frame == 8 & Grounded==false) {
			cayendo = true;
		}
		if (frame == 16 & Grounded==false) {
			cayendo = true;
			dobleSalto = true;
			
		}
  	
    }

	void OnTriggerEnter2D (Collider2D collider){
		EnemigoScript colisionador = collider.gameObject.GetComponent<EnemigoScript> ();

		if (colisionador != null) {
			jugadorRopaScript.CambiarEstado ("PerdioBalon");
			botonDribblingScript.habilitar = false;

		}
	}



	private void MostrarAve(){
		ave.gameObject.SetActive (true);
		ave.position = transform.position;
		ala.gameObject.SetActive (true);
		// The wing is placed 0.78 to the left of the player and 0.64 below.
		ala.position = new Vector3(transform.position.x - 0.78f,transform.position.y - 0.64f,transform.position.z);
	}

}
