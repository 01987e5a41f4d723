/*
 * A menu button that, when pressed over its collider, adds the coins won to the total, stores five
 * times the new total in PlayerPrefs and resets the song flags. It then either raises the global
 * flag that closes the endless screen, or resets the globals and loads the menu scene. The global
 * touch setting decides whether touch or mouse input is read.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class BotonMenuScript : MonoBehaviour {
	private BoxCollider2D cuadrado;
	public bool tactil;
	public bool esconderBaner = false;

	// Use this for initialization
	void Start () {
		cuadrado = GetComponent<BoxCollider2D>();
		tactil = VariablesGlobalesScript.juegoTactil;
	}

	void Update () {
		if (tactil) {
			int numTouch = 0;
			foreach(Touch touch in Input.touches){
			    // In touch mode the button reacts on a frame when some touch ends. After that,
			    // every touch, not only the ending ones, is tested against the collider.
			    if(touch.phase == TouchPhase.Ended ){
			    	numTouch++;
			    }
			}
			if(numTouch>0){
				foreach(Touch touch in Input.touches){
					Vector3 wp = Camera.main.ScreenToWorldPoint(touch.position);
		    		Vector2 vec = new Vector2(wp.x,wp.y);
		    		bool punto = cuadrado.OverlapPoint(vec);
		    		if(punto){
		    			VariablesGlobalesScript.monedas = VariablesGlobalesScript.monedas + VariablesGlobalesScript.monedasGanadas;
		    			// The stored value is five times the new coin total; for example, 40 coins
		    			// plus 10 won gives 250.
		    			PlayerPrefs.SetInt("codEquipo",VariablesGlobalesScript.monedas * 5);
						VariablesGlobalesScript.Reiniciar();
						VariablesGlobalesScript.cancion1Play  = true;
						VariablesGlobalesScript.cancion2Play = true;
						VariablesGlobalesScript.cancion3Play = false;
						VariablesGlobalesScript.cancion4Play = false;
						// With esconderBaner set, no scene is loaded and only cerrarPantallaSinFin
						// is raised.
						if(esconderBaner){
							VariablesGlobalesScript.cerrarPantallaSinFin = true;
						}else{
							VariablesGlobalesScript.Reiniciar();
							SceneManager.LoadScene("EscenaMenu");
						}
		    		}
			    }
			}
		}else if(Input.GetMouseButtonDown(0)){
			Vector3 wp = Camera.main.ScreenToWorldPoint(Input.mousePosition);
		    Vector2 vec = new Vector2(wp.x,wp.y);
		    bool punto = cuadrado.OverlapPoint(vec);
		    if(punto){
		    	VariablesGlobalesScript.monedas = VariablesGlobalesScript.monedas + VariablesGlobalesScript.monedasGanadas;
		    	PlayerPrefs.SetInt("codEquipo",VariablesGlobalesScript.monedas * 5);
				VariablesGlobalesScript.cancion1Play  = true;
				VariablesGlobalesScript.cancion2Play = true;
				VariablesGlobalesScript.cancion3Play = false;
				VariablesGlobalesScript.cancion4Play = false;
				if(esconderBaner){
						VariablesGlobalesScript.cerrarPantallaSinFin = true;
				}else{
					VariablesGlobalesScript.Reiniciar();
					SceneManager.LoadScene("EscenaMenu");
				}
		    }
	    }
	}
}
