/*
 * Sets up the table scene when it starts: it may show a pending interstitial, then picks one of
 * three views from global tournament state. Before the knockouts (fecha below 4) it sorts the
 * four-team group by position and fills each row's stat labels and flag. It also writes the table
 * headers. From fecha 4 it hands off to RondaScript and shows the round view; after game over it
 * shows the champion or the game-over panel. Every start ends with ActivarLogros, which reports
 * achievements and, after game over, the dribble total.
 */
using UnityEngine;

public class CodigoInicioTablaScript : MonoBehaviour {
	/// <summary>
	/// One row per group place; rows 1 to 4 show the teams sorted by posicion.
	/// </summary>
	public Transform equipo1;
	public SpriteRenderer renderizadorEquipo1;
	public Transform equipo2;
	public SpriteRenderer renderizadorEquipo2;
	public Transform equipo3;
	public SpriteRenderer renderizadorEquipo3;
	public Transform equipo4;
	public SpriteRenderer renderizadorEquipo4;
	
	/// <summary>
	/// Child labels of each row, cached in Start and matched by object name.
	/// </summary>
	private GUIText[] hijosEquipo1;
	private GUIText[] hijosEquipo2;	
	private GUIText[] hijosEquipo3;
	private GUIText[] hijosEquipo4;
	
	/// <summary>
	/// Same array object as VariablesGlobalesScript.grupoEscogido, so sorting it reorders the
	/// global group too.
	/// </summary>
	private PaisScript[] grupoOrdenado;

	/// <summary>
	/// Flag sprites that ColocarBanderas searches by name.
	/// </summary>
	public Sprite[] paisesSprites;
	public GUIText[] textoEnTablas;
	public RondaScript ronda;
	public Transform grupos;
	public Transform gameOver;
	public Transform campeon;
	public GUIText nombreGrupo;
	private ServiciosScript gameServices;

	private AdmobScript admob;

	// Use this for initialization
	void Start () {
		admob = AdmobScript.admob;

		// The interstitial is shown once and the flag cleared, so later table loads skip it.
		if (VariablesGlobalesScript.encendioInterstitialsAdmob) {
			admob.ShowInterstitial();
			VariablesGlobalesScript.encendioInterstitialsAdmob = false;
		}

		gameServices = ServiciosScript.servicios;

		hijosEquipo1 = equipo1.GetComponentsInChildren <GUIText> ();

		hijosEquipo2 = equipo2.GetComponentsInChildren <GUIText> ();

		hijosEquipo3 = equipo3.GetComponentsInChildren <GUIText> ();

		hijosEquipo4 = equipo4.GetComponentsInChildren <GUIText> ();

		grupoOrdenado = VariablesGlobalesScript.grupoEscogido;
		if (!VariablesGlobalesScript.juegoTerminado) {
			if (VariablesGlobalesScript.fecha < 4) {
				ordenarGrupo ();
			}
			else {
				ronda.ordenarEquipos ();
				grupos.gameObject.SetActive (false);
				ronda.gameObject.SetActive (true);
			}
		}
		else {
			if (VariablesGlobalesScript.campeon) {
				campeon.gameObject.SetActive (true);
			}
			else {
				gameOver.gameObject.SetActive (true);
			}
			ronda.gameObject.SetActive (false);
			grupos.gameObject.SetActive (false);
		}
		// The group label is written in every view, from the chosen country's group.
		nombreGrupo.text = "GR. " + VariablesGlobalesScript.paisElegido.grupo;

		ActivarLogros ();
	}

	/// <summary>
	/// Bubble sort by ascending posicion; the inner loop runs from the end and carries the smallest
	/// remaining entry down to index i - 1. For example, positions 3,1,4,2 become 1,3,2,4 after the
	/// first pass and 1,2,3,4 after the second. Equal positions are never swapped, so their order
	/// is kept.
	/// </summary>
	private void ordenarGrupo () {
		PaisScript temp;
		for (int i = 1; i < grupoOrdenado.Length; i++) {
			for (int z = grupoOrdenado.Length - 1; z >= i; z--) {
				if (grupoOrdenado [z - 1].posicion > grupoOrdenado [z].posicion) {
					temp = grupoOrdenado [z - 1];
					grupoOrdenado [z - 1] = grupoOrdenado [z];
					grupoOrdenado [z] = temp;
				}
			}
		}
		// Refreshes paisElegido from the sorted group; if more than one team is player-controlled,
		// the last one found wins.
		VariablesGlobalesScript.grupoEscogido = grupoOrdenado;
		for (int z = 0; z < grupoOrdenado.Length; z++) {
			if (grupoOrdenado [z].controladoPorJugador) {
				VariablesGlobalesScript.paisElegido = grupoOrdenado [z];
			}
		}
		PosicionarElementos ();
		nombrarTextoTabla ();
	}
	
	/// <summary>
	/// Needs at least four teams in grupoOrdenado. Labels named PGano, PEmpato, PPerdio,
	/// GolesAFavor, GolesEnContra and Pts get the matching stat, and any other child is left alone.
	/// The flag is set inside the loop, so a row with no child labels gets no flag.
	/// </summary>
	private void PosicionarElementos () {
		for (int i = 0; i < hijosEquipo1.Length; i++) {
			if (hijosEquipo1 [i].name == "PGano") {				
				hijosEquipo1 [i].text = grupoOrdenado [0].partGanados.ToString ();
			}
			if (hijosEquipo1 [i].name == "PEmpato") {				
				hijosEquipo1 [i].text = grupoOrdenado [0].partEmpatados.ToString ();
			}
			if (hijosEquipo1 [i].name == "PPerdio") {				
				hijosEquipo1 [i].text = grupoOrdenado [0].partPerdidos.ToString ();
			}
			if (hijosEquipo1 [i].name == "GolesAFavor") {				
				hijosEquipo1 [i].text = grupoOrdenado [0].golesFavor.ToString ();
			}
			if (hijosEquipo1 [i].name == "GolesEnContra") {				
				hijosEquipo1 [i].text = grupoOrdenado [0].golesContra.ToString ();
			}
			if (hijosEquipo1 [i].name == "Pts") {
				hijosEquipo1 [i].text = grupoOrdenado[0].puntajes.ToString();
			}
			renderizadorEquipo1.sprite = ColocarBanderas (grupoOrdenado [0].codigo);
		}
		
		for (int i = 0; i < hijosEquipo2.Length; i++) {
			if (hijosEquipo2 [i].name == "PGano") {				
				hijosEquipo2 [i].text = grupoOrdenado [1].partGanados.ToString ();
			}
			if (hijosEquipo2 [i].name == "PEmpato") {				
				hijosEquipo2 [i].text = grupoOrdenado [1].partEmpatados.ToString ();
			}
			if (hijosEquipo2 [i].name == "PPerdio") {				
				hijosEquipo2 [i].text = grupoOrdenado [1].partPerdidos.ToString ();
			}
			if (hijosEquipo2 [i].name == "GolesAFavor") {				
				hijosEquipo2 [i].text = grupoOrdenado [1].golesFavor.ToString ();
			}
			if (hijosEquipo2 [i].name == "GolesEnContra") {				
				hijosEquipo2 [i].text = grupoOrdenado [1].golesContra.ToString ();
			}
			if (hijosEquipo2 [i].name == "Pts") {
				hijosEquipo2 [i].text = grupoOrdenado [1].puntajes.ToString ();
			}
			renderizadorEquipo2.sprite = ColocarBanderas (grupoOrdenado [1].codigo);
		}
		
		for (int i = 0; i < hijosEquipo3.Length; i++) {
			if (hijosEquipo3 [i].name == "PGano") {				
				hijosEquipo3 [i].text = grupoOrdenado [2].partGanados.ToString ();
			}
			if (hijosEquipo3 [i].name == "PEmpato") {				
				hijosEquipo3 [i].text = grupoOrdenado [2].partEmpatados.ToString ();
			}
			if (hijosEquipo3 [i].name == "PPerdio") {				
				hijosEquipo3 [i].text = grupoOrdenado [2].partPerdidos.ToString ();
			}
			if (hijosEquipo3 [i].name == "GolesAFavor") {				
				hijosEquipo3 [i].text = grupoOrdenado [2].golesFavor.ToString ();
			}
			if (hijosEquipo3 [i].name == "GolesEnContra") {				
				hijosEquipo3 [i].text = grupoOrdenado [2].golesContra.ToString ();
			}
			if (hijosEquipo3 [i].name == "Pts") {
				hijosEquipo3 [i].text = grupoOrdenado [2].puntajes.ToString ();
			}
			renderizadorEquipo3.sprite = ColocarBanderas (grupoOrdenado [2].codigo);
		}
		
		for (int i = 0; i < hijosEquipo4.Length; i++) {
			if (hijosEquipo4 [i].name == "PGano") {				
				hijosEquipo4 [i].text = grupoOrdenado [3].partGanados.ToString ();
			}
			if (hijosEquipo4 [i].name == "PEmpato") {				
				hijosEquipo4 [i].text = grupoOrdenado [3].partEmpatados.ToString ();
			}
			if (hijosEquipo4 [i].name == "PPerdio") {				
				hijosEquipo4 [i].text = grupoOrdenado [3].partPerdidos.ToString ();
			}
			if (hijosEquipo4 [i].name == "GolesAFavor") {				
				hijosEquipo4 [i].text = grupoOrdenado [3].golesFavor.ToString ();
			}
			if (hijosEquipo4 [i].name == "GolesEnContra") {				
				hijosEquipo4 [i].text = grupoOrdenado [3].golesContra.ToString ();
			}
			if (hijosEquipo4 [i].name == "Pts") {
				hijosEquipo4 [i].text = grupoOrdenado [3].puntajes.ToString ();
			}
			renderizadorEquipo4.sprite = ColocarBanderas (grupoOrdenado [3].codigo);
		}
	}
	
	/// <summary>
	/// Returns the first sprite whose name, after its first four characters, equals codigo, or null
	/// if none does. For example, sprite "abcdXYZ" matches "XYZ". A sprite name shorter than four
	/// characters makes Substring throw.
	/// </summary>
	public Sprite ColocarBanderas (string codigo) {
		Sprite bandera = null;
		for (int i = 0; i < paisesSprites.Length; i++) {
			if (codigo == paisesSprites [i].name.Substring (4)) {				
				bandera = paisesSprites [i];
				break;
			}
		}
		
		return bandera;
	}
	
	/// <summary>
	/// Writes the first five textoTabla strings into the header labels; both arrays need five
	/// entries.
	/// </summary>
	private void nombrarTextoTabla () {
		textoEnTablas [0].text = VariablesGlobalesScript.textoTabla [0];
		textoEnTablas [1].text = VariablesGlobalesScript.textoTabla [1];
		textoEnTablas [2].text = VariablesGlobalesScript.textoTabla [2];
		textoEnTablas [3].text = VariablesGlobalesScript.textoTabla [3];
		textoEnTablas [4].text = VariablesGlobalesScript.textoTabla [4];
	}

	/// <summary>
	/// Runs only when game services are enabled. For each of the thirteen achievement flags that is
	/// set, it calls DesbloquearLogro with the achievement number and a second value. When that
	/// call returns true, "LogroN" is saved as "1".
	/// </summary>
	private void ActivarLogros () {
		if (VariablesGlobalesScript.usarServicioJuegos) {
			if (VariablesGlobalesScript.primerLogro) {
				// Sign-in is checked separately for each flag, so a failed check skips only that
				// achievement.
				if (gameServices.Autenticado ()) {
					if (gameServices.DesbloquearLogro (1, 5)) {
						PlayerPrefs.SetString ("Logro1", "1");
					}
				}
			}
			if (VariablesGlobalesScript.segundoLogro) {
				if (gameServices.Autenticado ()) {
					if (gameServices.DesbloquearLogro (2, 10)) {
						PlayerPrefs.SetString ("Logro2", "1");
					}
				}
			}
			if (VariablesGlobalesScript.tercerLogro) {
				if (gameServices.Autenticado ()) {
					if (gameServices.DesbloquearLogro (3, 15)) {
						PlayerPrefs.SetString ("Logro3", "1");
					}
				}
			}
			if (VariablesGlobalesScript.cuartoLogro) {
				if (gameServices.Autenticado ()) {
					if (gameServices.DesbloquearLogro (4, 20)) {
						PlayerPrefs.SetString ("Logro4", "1");
					}
				}
			}
			if (VariablesGlobalesScript.quintoLogro) {
				if (gameServices.Autenticado ()) {
					if (gameServices.DesbloquearLogro (5, 25)) {
						PlayerPrefs.SetString ("Logro5", "1");
					}
				}
			}
			if (VariablesGlobalesScript.sextoLogro) {
				if (gameServices.Autenticado ()) {
					if (gameServices.DesbloquearLogro (6, 30)) {
						PlayerPrefs.SetString ("Logro6", "1");
					}
				}
			}
			if (VariablesGlobalesScript.septimoLogro) {
				if (gameServices.Autenticado ()) {
					if (gameServices.DesbloquearLogro (7, 35)) {
						PlayerPrefs.SetString ("Logro7", "1");
					}
				}
			}
			if (VariablesGlobalesScript.octavoLogro) {
				if (gameServices.Autenticado ()) {
					if (gameServices.DesbloquearLogro (8, 40)) {
						PlayerPrefs.SetString ("Logro8", "1");
					}
				}
			}
			if (VariablesGlobalesScript.novenoLogro) {
				if (gameServices.Autenticado ()) {
					if (gameServices.DesbloquearLogro (9, 45)) {
						PlayerPrefs.SetString ("Logro9", "1");
					}
				}
			}
			if (VariablesGlobalesScript.decimoLogro) {
				if (gameServices.Autenticado ()) {
					if (gameServices.DesbloquearLogro (10, 40)) {
						PlayerPrefs.SetString ("Logro10", "1");
					}
				}
			}
			if (VariablesGlobalesScript.onceavoLogro) {
				if (gameServices.Autenticado ()) {
					if (gameServices.DesbloquearLogro (11, 45)) {
						PlayerPrefs.SetString ("Logro11", "1");
					}
				}
			}
			if (VariablesGlobalesScript.doceavoLogro) {
				if (gameServices.Autenticado ()) {
					if (gameServices.DesbloquearLogro (12, 15)) {
						PlayerPrefs.SetString ("Logro12", "1");
					}
				}
			}
			if (VariablesGlobalesScript.treceavoLogro) {
				if (gameServices.Autenticado ()) {
					if (gameServices.DesbloquearLogro (13, 50)) {
						PlayerPrefs.SetString ("Logro13", "1");
					}
				}
			}
			// After game over the total of dribbled enemies is sent through Puntajes2, again only
			// when signed in.
			if (VariablesGlobalesScript.juegoTerminado) {
				if (gameServices.Autenticado ()) {
					gameServices.Puntajes2 (VariablesGlobalesScript.numDeEnemigosDribleadosTotal);
				}
			}
		}
	}
}
