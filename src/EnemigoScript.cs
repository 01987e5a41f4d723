/*
 * An opponent that runs across the screen and respawns. At x -2 or less it switches to the sliding
 * pose. Once it is offscreen after that, Reaparecer sends it back to its start position with a new
 * random speed and clears its look. On the next frame its stored kit colors are put back on, with
 * a fresh skin tone and hair. Without Reaparecer, going offscreen deactivates it.
 */
using UnityEngine;

public class EnemigoScript : MonoBehaviour {
	private MovimientoScript movimiento;
	private Vector3 posicionInicio; 
	private bool avanzar; 
	public bool Reaparecer = true;
	/// <summary>
	/// cambiar set to 1 means the look is rebuilt on the next frame; it becomes 2 once that is
	/// done.
	/// </summary>
	private int cambiar;
	public JugadorRopaScript enemigoRopaScript;
    public string colorPiel;
    public int colorCamiseta;
    public int colorMedias;
    public int colorShort;

	// Use this for initialization
	void Start () {
		movimiento = GetComponent<MovimientoScript> ();
		posicionInicio = transform.position;

	}


	// Update is called once per frame
	void Update () {
		if (transform.position.x <= -2) {
			enemigoRopaScript.CambiarEstado ("Barriendo");
			avanzar = false;
		}
		// At x 9 or more the opponent switches back to the running pose.
		if (transform.position.x >= 9) {
			enemigoRopaScript.CambiarEstado ("Corriendo");
		}

		if (cambiar == 1) {
			IniciarEstados ("Tez",buscarTez(colorPiel),"Cuerpo");
			IniciarEstados ("Pelo",Random.Range (1, 10),"Pelo");
			IniciarEstados ("Color",colorCamiseta,"Camiseta");
			IniciarEstados ("Color",colorShort,"Short");
			IniciarEstados ("Color",colorMedias,"Medias");
			cambiar = 2;
		}
		if (enemigoRopaScript.FueraPantalla ()) {
			if (Reaparecer) {
				if (!avanzar) {
					enemigoRopaScript.CambiarEstado ("Barriendo");
					// The look is cleared here and rebuilt one frame later through cambiar.
					IniciarEstados ("Tez",0,"Cuerpo");
					IniciarEstados ("Pelo",0,"Pelo");
					IniciarEstados ("Color",-1,"Camiseta");
					IniciarEstados ("Color",-1,"Short");
					IniciarEstados ("Color",-1,"Medias");
					transform.position = posicionInicio;
					// The new speed is a random value from 2 to 12 along x.
					movimiento.speed = new Vector2 (Random.Range (2.0f, 12.0f), 0);
					avanzar = true;
					cambiar = 1;

				}
			} else {
				transform.gameObject.SetActive(false);
			}
		}
	}

	public void IniciarEstados (string estado, int numEstado, string tipo) {
		enemigoRopaScript.CambiarEstadosInt (estado, numEstado, tipo);
	}

	/// <summary>
	/// Rolls 1 to 9. A roll of 1 to 5 gives the team's main tone, and 6 to 7 or 8 to 9 give the
	/// other two tones. For example, "claro" with a roll of 7 returns 3. An unknown name returns
	/// -1.
	/// </summary>
	public int buscarTez (string nomTez) {
		int valor = -1; 
		int random = Random.Range(1,10);
		if (nomTez == "normal") {
			if (random <= 5) {
				valor = 1;
			}
			if (random >= 6 && random <= 7) {
				valor = 2;
			}
			if (random >= 8) {
				valor = 3;
			}
		}

		if (nomTez == "claro") {
			if (random <= 5) {
				valor = 2;
			}
			if (random >= 6 && random <= 7) {
				valor = 3;
			}
			if (random >= 8) {
				valor = 1;
			}
		}

		if (nomTez == "oscuro") {
			if (random <= 5) {
				valor = 3;
			}
			if (random >= 6 && random <= 7) {
				valor = 1;
			}
			if (random >= 8) {
				valor = 2;
			}
		}
		return valor;
	}
}
