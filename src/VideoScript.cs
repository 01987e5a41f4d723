/*
 * Awards gold coins when the player presses this object's circle collider. Each frame it reads
 * touch or mouse input, picked by the global touch flag read at start. It converts the screen
 * point to world space with the main camera and calls incrementarMonedaOro on a hit while
 * permitirPresion is true.
 */
using UnityEngine;
using GoogleMobileAds.Api;

public class VideoScript : MonoBehaviour {
    /// <summary>
    /// Set this to false to stop presses from awarding coins without disabling the script.
    /// </summary>
    public bool permitirPresion = true;

    CircleCollider2D presionar;
	public bool tactil;
	public MonedasScript monedas;

	// Use this for initialization
	void Start () {
		presionar = gameObject.GetComponent<CircleCollider2D> ();
		// Read once at start, so a later change to the global flag goes unnoticed here.
		tactil = VariablesGlobalesScript.juegoTactil;
    }
	
	// Update is called once per frame
	void Update () {
		tocandoPantalla ();
    }

	private void tocandoPantalla(){
		if (tactil) {
			// Checks only whether any touch ended this frame. If one did, every current touch is
			// then tested, held ones too. For example, with two fingers on the collider and one
			// lifting, two coins are awarded.
			int cantTouch = 0;
			foreach (Touch toque in Input.touches) {
				if (toque.phase == TouchPhase.Ended) {
					cantTouch++;
				}
			}
			if (cantTouch > 0) {
				foreach(Touch toque in Input.touches){
					Vector3 touch = Camera.main.ScreenToWorldPoint (toque.position);
					
					// Drops z because OverlapPoint works in 2D.
					Vector2 tcPos = new Vector2(touch.x, touch.y);
					bool toca = presionar.OverlapPoint(tcPos);
					if(toca && permitirPresion){
						monedas.incrementarMonedaOro();
					}
				}
			}
		} else {	
			// GetMouseButtonDown is true only in the frame of the press, so each click awards at
			// most one coin.
			if(Input.GetMouseButtonDown(0)){
				Vector3 screen = Camera.main.ScreenToWorldPoint (Input.mousePosition);
				
				Vector2 mPos = new Vector2(screen.x, screen.y);
				bool toca = presionar.OverlapPoint(mPos);
				if(toca && permitirPresion){
					monedas.incrementarMonedaOro();
				}
			}
		}
	}
}
