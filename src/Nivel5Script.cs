/*
 * Shows the end-of-match screen and waits for a press on its ball button. mostrarTexto fills four
 * lines of text from a new DatosPartidosScript. It also marks the screen as a goal screen when a
 * rival goal minute is recorded, and mostrarCelebracionGol sets the same mark. A press inside the
 * circle collider on pantallaMinuto then either reloads escenaJuego, when gol is set, or starts
 * play and hides this screen.
 */
using UnityEngine;

public class Nivel5Script : MonoBehaviour {
	public GUIText textoFrase1;
	public GUIText textoFrase2;
	public GUIText textoFrase3;
	public GUIText textoFrase4;	
	public Transform pantallaMinuto;
	public CodigoInicioScript codigoInicio;
	public BotonDribblingScript dribblie;
	
	private CircleCollider2D botonBalon;
	private bool gol;
	public Transform textos;
	public Transform pantallaGol;
	public Transform golRival;
	
	public bool tactil=false;
	
	// Use this for initialization
	void Start () {
		tactil=VariablesGlobalesScript.juegoTactil;
	}
	
	// Update is called once per frame
	void Update () {
		tocandoPantalla();
	}
	
	public void mostrarTexto(){
		bool golDelRival=false;
		// A minute of 0 means no rival goal, so the rival-goal panel stays hidden and gol stays
		// unchanged.
		if(VariablesGlobalesScript.numMinutoGolDelRival!=0){
			golDelRival=true;
			golRival.gameObject.SetActive(true);
			gol=true;
		}
		
		// A new instance is created on each call; its text methods are told whether the rival
		// scored.
		DatosPartidosScript datosPartido = ScriptableObject.CreateInstance("DatosPartidosScript") as DatosPartidosScript;
		textoFrase1.text = datosPartido.textoFrase1(golDelRival);
		textoFrase2.text = datosPartido.textoFrase2();
		textoFrase3.text = datosPartido.textoFrase3(golDelRival);
		textoFrase4.text = datosPartido.textoFrase4(golDelRival);
		
	}
	
	public void mostrarCelebracionGol(){
		// Setting gol makes the next press on the ball button reload the scene instead of resuming
		// play.
		gol=true;
		textos.gameObject.SetActive(false);
		pantallaGol.gameObject.SetActive(true);
	}
	
	
	void tocandoPantalla(){
		if(tactil){
			int cant_toques = 0;
			// Only touches that ended this frame count, so the press is taken on release.
			foreach (Touch touch in Input.touches) {
				if(touch.phase == TouchPhase.Ended){
					cant_toques+=1;
				}
			}
			if(cant_toques>0){
				// Once any touch has ended, the position of every current touch is tested against
				// the collider.
				foreach(Touch touch in Input.touches){
					Vector3 wp = Camera.main.ScreenToWorldPoint(touch.position);
					Vector2 touchPos = new Vector2(wp.x, wp.y);
					botonBalon = pantallaMinuto.gameObject.GetComponent<CircleCollider2D>();
					bool tocarPantalla = botonBalon.OverlapPoint(touchPos);
					if(tocarPantalla){
						if(gol){
							UnityEngine.SceneManagement.SceneManager.LoadScene("escenaJuego");
						}else{
							codigoInicio.iniciarJuego();
							dribblie.esperarHabilitacion();
							// Deactivating this object stops its Update, so the button stops
							// answering presses after play resumes.
							gameObject.SetActive(false);
						}
					}
				}
			}
		}else{
			if(Input.GetMouseButtonDown(0)){
				botonBalon = pantallaMinuto.gameObject.GetComponent<CircleCollider2D>();
				Vector3 wp = Camera.main.ScreenToWorldPoint(Input.mousePosition);
				Vector2 touchPos = new Vector2(wp.x, wp.y);
				bool tocarPantalla = botonBalon.OverlapPoint(touchPos);
				if(tocarPantalla){
					if(gol){
						UnityEngine.SceneManagement.SceneManager.LoadScene("escenaJuego");
					}else{
						codigoInicio.iniciarJuego();
						dribblie.esperarHabilitacion();
						gameObject.SetActive(false);
					}
				}
			}
		}
	}
}
