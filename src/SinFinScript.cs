/*
 * Runs the endless mode. Each frame it reads the runner's running flag, counts whole seconds run
 * as the score, and adds enemies as that score grows. When the runner stops, it submits the score
 * to game services once and shows the black screen, retry and score panels. At start it may freeze
 * time and show a login screen if game services aren't authenticated. A global close flag returns
 * play to the menu scene once either banner flag is set.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class SinFinScript : MonoBehaviour {

	public GUIText texto;
	int tiempoCorriendo;
	float tiempoActual;
	public bool sigueCorriendo;
	public JugadorCorriendoScript jugadorCorriendo;
	public ScrollingScript nivel2;
	public bool finNivel;
	public EnemigoScript[] enemigo;
	int numEnemigos;
	public PantallaNegraScript pantallaNegra;
	public Transform pausa;
	public ReintentarScript reintentar;
	public PuntajesScript puntajes;
	public Animator camiseta;
	public Animator cuerpo;
	public Animator medias;
	public Animator shorts;
	bool mostroAd = false;
	public Transform pantallaLogueo;
	ServiciosScript gameServices;
	AdmobScript admob;
	bool subioPuntajeSinFin=false;
	public GUIText textoLoading;

	// Use this for initialization
	void Start () {
		admob = AdmobScript.admob;
		admob.ShowBanner ();
		gameServices = ServiciosScript.servicios;
		sigueCorriendo=jugadorCorriendo.corriendo;
		camiseta.SetInteger ("Color",3);
		shorts.SetInteger ("Color",3);
		medias.SetInteger ("Color",3);
		cuerpo.SetInteger ("Tez",3);
		// A timeScale of 0 stops deltaTime-driven motion behind the login screen; nothing in this
		// method restores it, and the close path below sets it back to 1.
		if (gameServices.Autenticado()==false && VariablesGlobalesScript.loguearSinFin==true) {
			Time.timeScale=0;
			pantallaLogueo.gameObject.SetActive (true);
		}
	}
	
	// Update is called once per frame
	void Update () {
		sigueCorriendo=jugadorCorriendo.corriendo;
		contarPuntos ();
		activarEnemigos ();
		if (VariablesGlobalesScript.cerrarPantallaSinFin) {
			// The single | evaluates both flags. Either flag being set resets the globals,
			// unfreezes time and loads the menu. Otherwise time stays frozen with the loading text
			// shown, and the check repeats every frame.
			if ((VariablesGlobalesScript.encendioBannersAdmob == true) | (VariablesGlobalesScript.noEncendioBannersAdmob==true)) {
				admob.HideBanner();
				VariablesGlobalesScript.Reiniciar ();
				VariablesGlobalesScript.encendioBannersAdmob = false;
				VariablesGlobalesScript.noEncendioBannersAdmob=false;
				VariablesGlobalesScript.cerrarPantallaSinFin = false;
				Time.timeScale=1;
				SceneManager.LoadScene ("EscenaMenu");
			} else {
				Time.timeScale=0;
				textoLoading.gameObject.SetActive(true);
			}
		}
	}
	/// <summary>
	/// tiempoActual accumulates deltaTime and is truncated, so 12.9 s shows as 12. After the runner
	/// stops, subioPuntajeSinFin limits the score upload to one call, but the end-screen objects
	/// are activated again on every later frame.
	/// </summary>
	void contarPuntos(){ 
		if (sigueCorriendo == true) {
			tiempoActual = tiempoActual + Time.deltaTime;
			tiempoCorriendo = (int)tiempoActual;
			texto.text=tiempoCorriendo.ToString(); 
		} else {
			if (subioPuntajeSinFin == false) {
				gameServices.SoloPuntajes(tiempoCorriendo);
				subioPuntajeSinFin=true;
			}
				if(VariablesGlobalesScript.numVecesIntentadaSinFin!=0 & (VariablesGlobalesScript.numVecesIntentadaSinFin)%3==0 & mostroAd==false){
				mostroAd=true;
			}
			if((VariablesGlobalesScript.numVecesIntentadaSinFin)%2==0 & mostroAd==false){
				mostroAd=false;
			}
			// Stopping the scrolling level and marking the black screen as paused freezes the
			// background behind the retry and score panels.
			nivel2.speed=Vector2.zero;
			pantallaNegra.gameObject.SetActive(true);
			pausa.gameObject.SetActive(false);
			pantallaNegra.pausa=true;
			reintentar.gameObject.SetActive(true);
			puntajes.gameObject.SetActive(true);
		}

	}
	/// <summary>
	/// The enemy count steps with the whole-second score: 1 up to 30, 2 for 31–60, 3 for 61–90 and
	/// 4 above 90, so 45 s gives 2. The enemigo array needs at least 4 entries. Each of the first
	/// numEnemigos that is inactive is re-enabled with hair 1–9 and colour 6 clothing.
	/// </summary>
	void activarEnemigos(){
		numEnemigos = 1;
		if (tiempoCorriendo > 30 & tiempoCorriendo <= 60) {
			numEnemigos = 2;
		}
		if (tiempoCorriendo > 60 & tiempoCorriendo <= 90) {
			numEnemigos = 3;
		}
		if (tiempoCorriendo > 90) {
			numEnemigos = 4;
		}
		for (int i=0; i<numEnemigos; i++) {
			if(enemigo[i].gameObject.activeInHierarchy==false){
				enemigo[i].gameObject.SetActive(true);
				enemigo[i].IniciarEstados("Tez",1,"Cuerpo");
				enemigo[i].IniciarEstados("Pelo",Random.Range(1,10),"Pelo");
				enemigo[i].IniciarEstados("Color",6,"Camiseta");
				enemigo[i].IniciarEstados("Color",6,"Short");
				enemigo[i].IniciarEstados("Color",6,"Medias");
				enemigo[i].colorCamiseta=6;
				enemigo[i].colorMedias=6;
				enemigo[i].colorShort=6;
				enemigo[i].colorPiel="normal";
			}
		}
	}
}
