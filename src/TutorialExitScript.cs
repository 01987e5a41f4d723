/*
 * Ends the tutorial when the player taps or clicks inside this object's circle collider. It then
 * clears the tutorial flag, sets energies to 4 and loads the game scene. The choice between touch
 * and mouse input is copied from a global once, in Start.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class TutorialExitScript : MonoBehaviour {
	
	CircleCollider2D presionar;
	public bool tactil;
	
	void Start () {
		presionar = gameObject.GetComponent<CircleCollider2D> ();
		tactil = VariablesGlobalesScript.juegoTactil;
	}
	
	// Update is called once per frame
	void Update () {
		if (tactil == true) {
			int numToques=0;
			// A frame counts only if some touch ended in it. Every current touch position is then
			// tested against the collider, so a tap registers on release rather than on press.
			foreach(Touch begin in Input.touches){
				if(begin.phase == TouchPhase.Ended){
					numToques+=1;
				}
			}
			if (numToques > 0) {
				foreach (Touch touch in Input.touches) {
					Vector3 worldPoint = Camera.main.ScreenToWorldPoint (touch.position);
					Vector2 player = new Vector2 (worldPoint.x, worldPoint.y);
					bool presionando = presionar.OverlapPoint (player);
					if (presionando == true) {
						VariablesGlobalesScript.mostrarTutorial=false;
						VariablesGlobalesScript.numEnergias=4;
						SceneManager.LoadScene ("escenaJuego");
					}
				}
			}
		} else {
			if(Input.GetMouseButtonDown(0)){
				Vector3 worldPoint = Camera.main.ScreenToWorldPoint (Input.mousePosition);
				Vector2 player = new Vector2 (worldPoint.x, worldPoint.y);
				bool presionando = presionar.OverlapPoint (player);
				if (presionando == true) {
					VariablesGlobalesScript.mostrarTutorial=false;
					VariablesGlobalesScript.numEnergias=4;
					SceneManager.LoadScene ("escenaJuego");
				}
			}
		}
	}
}
