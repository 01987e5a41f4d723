/*
 * Sets up each match scene in Awake. It decides whether the match ends, goes to extra time or goes
 * on, sets the energy pickups, and dresses the player's team. It then either dresses the tutorial
 * opponents or shows the level text. iniciarJuego, called later, starts play on the small field
 * and dresses the opponents in the current round rival's kit. Colors reach the animators as
 * integers from buscarColor, and all match state is read from and written to
 * VariablesGlobalesScript.
 */
using UnityEngine;

public class CodigoInicioScript : MonoBehaviour {
	public ObjetosScript energiaScript;
	public Animator camiseta;
	public Animator cuerpo;
	public Animator medias;
	public Animator shorts;
	public EnemigoScript[] enemigos;
	public bool tutorial;
	public CanchitaScript canchita;
	public Nivel5Script nivel5;
	public StarScript estrellaAzul;

	void Awake () {
		if(!tutorial){
			// Outside the tutorial the first song flag is switched off.
			VariablesGlobalesScript.cancion1Play = false;
		}

		// When the clock reaches the final minute and the score is tied after round 3, the first
		// pass moves minutoFinal to 106. A later pass, with minutoFinal already 106, sets the
		// rival goal minute to 115 to 119, because the int Range excludes 120. In every other case
		// the match is closed and the table scene is loaded.
		if (VariablesGlobalesScript.numMinutoDelPartido >= VariablesGlobalesScript.minutoFinal) {
			if ((VariablesGlobalesScript.numGolesPaisDelJugadorEnPartido == VariablesGlobalesScript.numGolesPaisRivalDelJugador)
				& VariablesGlobalesScript.fecha > 3) {
				if(VariablesGlobalesScript.minutoFinal == 106){
					VariablesGlobalesScript.numMinutoGolDelRival = Random.Range(115,120);
				}else{
					VariablesGlobalesScript.minutoFinal = 106;
				}

			} else {
				// LoadScene takes effect later, so the rest of Awake still runs in this scene.
				DatosPartidosScript datosPartidos = ScriptableObject.CreateInstance<DatosPartidosScript>();
				datosPartidos.terminarPartido ();
				VariablesGlobalesScript.cancion4Play =false;
				VariablesGlobalesScript.cancion3Play=false;
				VariablesGlobalesScript.cancion2Play=true;
				VariablesGlobalesScript.cancion1Play = true;
				UnityEngine.SceneManagement.SceneManager.LoadScene("Tabla");
			}
		}

		// Minutes 89 to 94 set the energy count to 2, and minutes 37 to 44 set it to 4. Both
		// override the stored count before the pickups are placed.
		if (VariablesGlobalesScript.numMinutoDelPartido > 88 & VariablesGlobalesScript.numMinutoDelPartido < 95) {
			VariablesGlobalesScript.numEnergias = 2;
		}
		if (VariablesGlobalesScript.numMinutoDelPartido > 36 & VariablesGlobalesScript.numMinutoDelPartido < 45) {
			VariablesGlobalesScript.numEnergias = 4;
		}

		energiaScript.ActivarObjetos (VariablesGlobalesScript.numEnergias);
		uniformeEquipoLocal ();
		if (tutorial) {
			uniformeEquipoTutorial ();
		}else if(!VariablesGlobalesScript.juegoTerminado){
			nivel5.mostrarTexto();
		}
	}
	
	public void iniciarJuego () {
		// In round 7 the blue star appears and its pickup flag is cleared.
		if(VariablesGlobalesScript.fecha == 7){
			estrellaAzul.gameObject.SetActive(true);
			VariablesGlobalesScript.cogioEstrellaAzul = false;
		}
		canchita.iniciarJuego = true;
		canchita.jugadorEnCanchaScript.detener = false;
		uniformeEquipoRival ();
	}
	void uniformeEquipoLocal () {

		PaisScript pais = VariablesGlobalesScript.paisElegido; 
		camiseta.SetInteger ("Color", buscarColor (pais.colorCamiseta));
		shorts.SetInteger ("Color", buscarColor (pais.colorShort));
		medias.SetInteger ("Color", buscarColor (pais.colorMedias));
		// Skin tone maps to "claro" 1, "oscuro" 2 and "normal" 3. Any other string leaves the
		// animator's Tez unchanged.
		if (VariablesGlobalesScript.datosJugador.colorTez == "normal") {
			cuerpo.SetInteger ("Tez", 3);
		}
		if (VariablesGlobalesScript.datosJugador.colorTez == "claro") {
			cuerpo.SetInteger ("Tez", 1);
		}
		if (VariablesGlobalesScript.datosJugador.colorTez == "oscuro") {
			cuerpo.SetInteger ("Tez", 2);
		}
	}

	/// <summary>
	/// Maps a color name to the animator value, for example "rojo" to 1 and "azul" to 8. An unknown
	/// name returns -1.
	/// </summary>
	int buscarColor (string nomColor) {
		int valor = -1;
		if (nomColor == "azul") {
			valor = 8;
		}
		if (nomColor == "rojo") {
			valor = 1;
		}
		if (nomColor == "amarillo") {
			valor = 2;
		}
		if (nomColor == "blanco") {
			valor = 3;
		}
		if (nomColor == "verde") {
			valor = 4;
		}
		if (nomColor == "naranja") {
			valor = 5;
		}
		if (nomColor == "negro") {
			valor = 6;
		}
		if (nomColor == "celeste") {
			valor = 7;
		}
		return valor;
	}

	void uniformeEquipoRival () {
		DatosPaisesScript datosPaises = ScriptableObject.CreateInstance<DatosPaisesScript>();
		PaisScript pais = null;
		// Rounds below 4 use the group opponent code, and rounds 4 to 7 each use one knockout
		// opponent code.
		if (VariablesGlobalesScript.fecha < 4) {
			pais = datosPaises.DataPais (VariablesGlobalesScript.codEquipoGrupos);
		}
		if (VariablesGlobalesScript.fecha == 4) {
			pais = datosPaises.DataPais (VariablesGlobalesScript.codEquipoOctavos);
		}
		if (VariablesGlobalesScript.fecha == 5) {
			pais = datosPaises.DataPais (VariablesGlobalesScript.codEquipoCuartos);
		}
		if (VariablesGlobalesScript.fecha == 6) {
			pais = datosPaises.DataPais (VariablesGlobalesScript.codEquipoSemifinal);
		}
		if (VariablesGlobalesScript.fecha == 7) {
			pais = datosPaises.DataPais (VariablesGlobalesScript.codEquipoFinal);
		}

		// Opponents wear their first kit unless its shirt color matches the player's shirt; in
		// that case they wear their second kit.
		bool banderaColor = false;
		if (pais.colorCamiseta != VariablesGlobalesScript.paisElegido.colorCamiseta) {
			banderaColor = true;
		}

		// Only the first numeroEnemigosEnNivel enemies are activated and dressed, so the array
		// must hold at least that many. The stored color fields let each enemy put the same kit
		// back on after it respawns.
		for (int i = 0; i < VariablesGlobalesScript.numeroEnemigosEnNivel; i++) {
			enemigos[i].gameObject.SetActive(true);
			if (banderaColor) {
				enemigos[i].IniciarEstados ("Color",buscarColor(pais.colorCamiseta),"Camiseta");
				enemigos[i].IniciarEstados ("Color",buscarColor(pais.colorShort),"Short");
				enemigos[i].IniciarEstados ("Color",buscarColor(pais.colorMedias),"Medias");
				enemigos[i].colorCamiseta = buscarColor(pais.colorCamiseta);
				enemigos[i].colorShort = buscarColor(pais.colorShort);
				enemigos[i].colorMedias = buscarColor(pais.colorMedias);
			}
			else {
				enemigos[i].IniciarEstados ("Color",buscarColor(pais.colorCamiseta2),"Camiseta");
				enemigos[i].IniciarEstados ("Color",buscarColor(pais.colorShort2),"Short");
				enemigos[i].IniciarEstados ("Color",buscarColor(pais.colorMedias2),"Medias");
				enemigos[i].colorCamiseta = buscarColor(pais.colorCamiseta2);
				enemigos[i].colorShort = buscarColor(pais.colorShort2);
				enemigos[i].colorMedias = buscarColor(pais.colorMedias2);
			}
			// Skin tone is drawn for each enemy from the team's skin name, and hair is a random
			// style from 1 to 9.
			enemigos[i].IniciarEstados ("Tez",enemigos[i].buscarTez(pais.colorPiel),"Cuerpo");
			enemigos[i].colorPiel = pais.colorPiel;
			enemigos[i].IniciarEstados ("Pelo",Random.Range (1, 10),"Pelo");
		}
	}

	/// <summary>
	/// Tutorial opponents always wear the second kit of the player's own country.
	/// </summary>
	void uniformeEquipoTutorial () {
		PaisScript pais = VariablesGlobalesScript.paisElegido; 
		for (int i = 0; i < VariablesGlobalesScript.numeroEnemigosEnNivel; i++) {
			enemigos[i].gameObject.SetActive(true);
			enemigos[i].IniciarEstados ("Color",buscarColor(pais.colorCamiseta2),"Camiseta");
			enemigos[i].IniciarEstados ("Color",buscarColor(pais.colorShort2),"Short");
			enemigos[i].IniciarEstados ("Color",buscarColor(pais.colorMedias2),"Medias");
			enemigos[i].colorCamiseta = buscarColor(pais.colorCamiseta2);
			enemigos[i].colorShort = buscarColor(pais.colorShort2);
			enemigos[i].colorMedias = buscarColor(pais.colorMedias2);
			enemigos[i].IniciarEstados ("Tez",enemigos[i].buscarTez(pais.colorPiel),"Cuerpo");
			enemigos[i].colorPiel = pais.colorPiel;
			enemigos[i].IniciarEstados ("Pelo",Random.Range (1, 10),"Pelo");
		}
	}
}
