/*
 * A goalkeeper that rolls a save score from its level, shows it as text, and compares it with a
 * shot's points. Start picks the score and sets the shirt and hair. Each frame, a line cast
 * between two sight points on the "Disparo" layer puts the keeper in the save pose and clears the
 * text. The shot calls Atajar to learn whether the keeper stops it.
 */
using UnityEngine;

public class ArqueroScript : MonoBehaviour {

	public GUIText texto;
	private bool balonCerca;
	public Transform finVista;
	public Transform inicioVista;
	private int valorMax;
	private int valorMin;
	private int puntos;
	private int arqueroLvl1PuntajeMin = 1000;
	private int arqueroLvl1PuntajeMax = 1100;
	private int arqueroLvl2PuntajeMin = 1100;
	private int arqueroLvl2PuntajeMax = 1200;
	private int arqueroLvl3PuntajeMin = 1300;
	private int arqueroLvl3PuntajeMax = 1400;
	private int arqueroLvl4PuntajeMin = 1600;
	private int arqueroLvl4PuntajeMax = 1800;
	public JugadorRopaScript arqueroRopa;

	void Start () {
		PuntosArquero ();
		arqueroRopa.CambiarEstadosInt ("Cuerpo", VariablesGlobalesScript.estiloCamisetaArquero, "Cuerpo");
		arqueroRopa.CambiarEstadosInt ("Pelo", VariablesGlobalesScript.estiloPeloArquero, "Pelo");
	}

	void Update () {
		Rayscasting ();
	}

	void Rayscasting (){
		balonCerca = Physics2D.Linecast(inicioVista.position,finVista.position,1<<LayerMask.NameToLayer("Disparo"));
		if(balonCerca){
			texto.text = string.Empty;
			arqueroRopa.CambiarEstado("Tapo");
		}


	}

	void PuntosArquero () {
		if (VariablesGlobalesScript.arqueroLvl == 1) {
			valorMin = arqueroLvl1PuntajeMin;
			valorMax = arqueroLvl1PuntajeMax;
		}
		if (VariablesGlobalesScript.arqueroLvl == 2) {
			valorMin = arqueroLvl2PuntajeMin;
			valorMax = arqueroLvl2PuntajeMax;
		}
		if (VariablesGlobalesScript.arqueroLvl == 3) {
			valorMin = arqueroLvl3PuntajeMin;
			valorMax = arqueroLvl3PuntajeMax;
		}
		if (VariablesGlobalesScript.arqueroLvl == 4) {
			valorMin = arqueroLvl4PuntajeMin;
			valorMax = arqueroLvl4PuntajeMax;
		}
		// Random.Range with ints excludes the maximum, so level 1 gives 1000 to 1099. An
		// arqueroLvl outside 1 to 4 leaves both bounds at 0, so the score is 0.
		puntos = Random.Range (valorMin,valorMax);
		texto.text = puntos.ToString ();
	}

	public bool Atajar () {
		// The shot's points come from the NivelScript two levels up the hierarchy. A tie goes to
		// the shot, because only a strictly higher keeper score saves.
		int puntosTiro = this.transform.parent.parent.GetComponent<NivelScript>().puntosTiro;
		return (puntos>puntosTiro); 
	}
}
