/*
 * Leaderboard button. A tap or click inside its box collider either starts sign-in or submits the
 * distance shown in metrosRecorridos, and the returned message is written to ayuda1. Each frame it
 * also polls the sign-in state until it succeeds, then clears ayuda2.
 */
using UnityEngine;
using UnityEngine.UI;

public class PuntajesScript : MonoBehaviour {
	private BoxCollider2D cuadrado;
	public bool tactil;	
	public GUIText puntajes;
	public GUIText ayuda1;
	public GUIText ayuda2;
	public GUIText metrosRecorridos;
	public ServiciosScript gameServices;
	
	// Use this for initialization
	void Start () {
		cuadrado = GetComponent<BoxCollider2D>();
		tactil=VariablesGlobalesScript.juegoTactil;
		// The label is read from entry 13 of the shared menu texts.
		puntajes.text = VariablesGlobalesScript.textoMenu[13];
		gameServices = ServiciosScript.servicios;
	}
	
	
	// Update is called once per frame
	void Update () {
		if(tactil){
			int cant_toques = 0;
			foreach (Touch touch in Input.touches) {
				if(touch.phase == TouchPhase.Ended){
					cant_toques+=1;
				}
			}
			if(cant_toques>0){
				foreach(Touch touch in Input.touches){
					Vector3 wp = Camera.main.ScreenToWorldPoint(touch.position);
					Vector2 touchPos = new Vector2(wp.x, wp.y);
					bool tocarPantalla = cuadrado.OverlapPoint(touchPos);
					if(tocarPantalla){
						// The touch path relies on the flag cached by the per-frame poll below,
						// while the mouse path asks the service again before deciding.
						if(!VariablesGlobalesScript.logueado){
							ayuda1.text = gameServices.Autenticar();
						}else{
							// int.Parse throws FormatException if the distance text is not a plain
							// integer.
							ayuda1.text = gameServices.Puntajes(int.Parse(metrosRecorridos.text));
						}
					}
				}
			}
		}else{
			if(Input.GetMouseButtonDown(0)){
				Vector3 wp = Camera.main.ScreenToWorldPoint(Input.mousePosition);
				Vector2 touchPos = new Vector2(wp.x, wp.y);
				bool tocarPantalla = cuadrado.OverlapPoint(touchPos);
				if(tocarPantalla){
					VariablesGlobalesScript.logueado = gameServices.Autenticado();
					if(!VariablesGlobalesScript.logueado){
						ayuda1.text = gameServices.Autenticar();
					}else{
						ayuda1.text = gameServices.Puntajes(int.Parse(metrosRecorridos.text));
					}
				}
			}
		}
		// The service is asked every frame until sign-in succeeds; after that ayuda2 is blanked
		// each frame.
		if(!VariablesGlobalesScript.logueado){
			VariablesGlobalesScript.logueado = gameServices.Autenticado();
		}else{
			ayuda2.text = string.Empty;
		}
	}
}
