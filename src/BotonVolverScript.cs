/*
 * The resume button of the pause screen. A touch that ends, or a click, over its collider hides
 * the dark overlay and shows the pause button again. It also sets Time.timeScale back to 1 and
 * makes the dribbling button wait before it accepts input.
 */
using UnityEngine;

public class BotonVolverScript : MonoBehaviour {

	private BoxCollider2D cuadrado;
	public PantallaNegraScript pantalla;
	public Transform pausa;
	public BotonDribblingScript dribblie;
	public bool tactil;
	public GUIText texto;


	// Use this for initialization
	void Start () {
		cuadrado = GetComponent<BoxCollider2D>();
		tactil = VariablesGlobalesScript.juegoTactil;
		// The label text comes from entry 14 of the global menu text table.
		texto.text = VariablesGlobalesScript.textoMenu [14];

	}
	
	// Update is called once per frame
	void Update () {
		if (tactil) {
			int numTouch = 0;
			foreach(Touch touch in Input.touches){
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
		    			pantalla.pausa = false;
		    			pantalla.gameObject.SetActive(false);
		    			pausa.gameObject.SetActive(true);
		    			Time.timeScale = 1;
		    			dribblie.esperarHabilitacion();
		    			// Hiding the parent object also hides this button, so its Update stops
		    			// running until the parent is shown again.
		    			transform.parent.gameObject.SetActive(false);
		    		}
			    }
			}
		}else if(Input.GetMouseButtonDown(0)){
			Vector3 wp = Camera.main.ScreenToWorldPoint(Input.mousePosition);
		    Vector2 vec = new Vector2(wp.x,wp.y);
		    bool punto = cuadrado.OverlapPoint(vec);
		    if(punto){
		    	pantalla.pausa = false;
		    	pantalla.gameObject.SetActive(false);
		    	pausa.gameObject.SetActive(true);
		    	Time.timeScale = 1;
		    	dribblie.esperarHabilitacion();
		    	transform.parent.gameObject.SetActive(false);
		    }
	    }
	}	
}
