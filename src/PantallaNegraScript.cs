/*
 * Runs the power-shot minigame. Three balls appear one after another, each with an animated power
 * ring, while a shared score counts down. direccion picks whether the balls spread across the
 * screen horizontally or vertically. ActivarBalones then places ball numeroBalon in its own third.
 * PoderBalonScript lowers puntos, advances numeroBalon through IncrementarNumeroBalon and calls
 * PasarPuntosLogrados after the third ball. In tutorial mode the positions are fixed and the rings
 * animate slowly. On the first fecha, a finger and help texts point at each ball.
 */
using UnityEngine;
using UnityEngine.UI;

public class PantallaNegraScript : MonoBehaviour {
	
	public Transform pelotaFutbol1;
	public Transform pelotaFutbol2;
	public Transform pelotaFutbol3;
	 
	public Transform poderBalon1;
	public Transform poderBalon2;
	public Transform poderBalon3;
	public Transform dedo;
	 
	public GUIText ayudaDedo1;
	public GUIText ayudaDedo2;
	public GUIText textoPB;
	public int puntos;
	
	public bool horizontal;
	public int numeroBalon;
	private Animator tempAnimator;
	
	public bool tutorial=false;
	private int posTuto = 170;
	
	public bool pausa=false;
	public Transform botonPausa;
	public bool sinFin;
	public PowerScript poderEstrellas;
	// Use this for initialization
	void Start () {
		// Base score of 2700, plus 75 for each blue star collected outside tutorial and endless
		// modes; 3 blue stars give 2700 + 225 = 2925.
		puntos=2700;
		if(!tutorial && !sinFin){
			if(poderEstrellas.estrellasAzules>0){
				puntos+=(75*poderEstrellas.estrellasAzules);
				Debug.Log(puntos);
			}
		}
	}
	
	// Update is called once per frame
	void Update () {
		// While paused the score text is blanked, unless in endless mode; outside tutorial the
		// pause button is hidden whenever the game is not paused.
		if(!pausa){
			textoPB.text = puntos.ToString();
			if(!tutorial){
				botonPausa.gameObject.SetActive(false);
			}
		}else{
			if(!sinFin){
				textoPB.text = string.Empty;
			}
		}
	}
	
	public void PasarPuntosLogrados(){
		if(!tutorial){
			// Outside tutorial every child is hidden, and Nivel4Script then copies puntos and
			// triggers the shot.
			for(int i=0;i<transform.childCount;i++){
				transform.GetChild(i).gameObject.SetActive(false);
			}
			Nivel4Script nivel4Script = transform.parent.GetComponent<Nivel4Script>();
			nivel4Script.DesactivarPantallaNegra();
		}
		
		ayudaDedo1.gameObject.SetActive(false);
		ayudaDedo2.gameObject.SetActive(false);
		dedo.gameObject.SetActive(false);
	}
	
	public bool IncrementarNumeroBalon(){
		numeroBalon++;
		// Ball indexes run 0, 1 and 2, so the third increment returns false and leaves numeroBalon
		// at 3.
		if(numeroBalon<3){
			return true;
		}
		return false;
	}
	
	public void direccion(){
		float horiVertical = Random.value;
		if(horiVertical >=0.5f){
			horizontal=true;
		}else{
			horizontal=false;
		}
	}
	
	public void ActivarBalones(){
		//Enviar coordenadas random
		int widthPantalla = Camera.main.pixelWidth;
		// 64 pixels are removed from the height, and every range keeps a 32-pixel margin from the
		// edges of its band.
		int heightPantalla = Camera.main.pixelHeight-64;
		int posxPB = 0;
		int posyPB = 0;
		// The chosen axis is split into thirds, one per ball. With a width of 960 the third is
		// 320, and ball 1 gets x from Random.Range(352, 608); the other axis can take any value
		// within the margins.
		if(horizontal){
			posyPB = Random.Range(32,heightPantalla-32);
			if(numeroBalon==0){
				posxPB = Random.Range(32,(widthPantalla/3)-32);
			}
			if(numeroBalon==1){
				posxPB = Random.Range((widthPantalla/3)+32,2*(widthPantalla/3)-32);
			}
			if(numeroBalon==2){
				posxPB = Random.Range(2*(widthPantalla/3)+32,widthPantalla-32);
			}
		}else{
			posxPB = Random.Range(32,widthPantalla-32);
			if(numeroBalon==0){
				posyPB = Random.Range(32,(heightPantalla/3)-32);
			}
			if(numeroBalon==1){
				posyPB = Random.Range((heightPantalla/3)+32,2*(heightPantalla/3)-32);
			}
			if(numeroBalon==2){
				posyPB = Random.Range(2*(heightPantalla/3)+32,heightPantalla-32);
			}
		}
		// The tutorial overrides the random spot with a fixed row at y 180 and x values of 170,
		// 260, 350 on successive calls.
		if(tutorial){
			posyPB = 180;
			posxPB=posTuto;
			posTuto+=90;
		}
		
		BalonPoder(Camera.main.ScreenToWorldPoint(new Vector3(posxPB,posyPB,0)));
	}
	
	void BalonPoder(Vector3 posicion){
		//Balon Futbol
		Transform temporalPF = null;
		//Balon PoderBalon
		Transform temporalPB = null;
		
		// numeroBalon picks the matching ball and ring pair; both are placed at the same point
		// with z 0.
		if(numeroBalon==0){
			temporalPF = pelotaFutbol1;
			temporalPB = poderBalon1;
		}
		if(numeroBalon==1){
			temporalPF = pelotaFutbol2;
			temporalPB = poderBalon2;
		}
		if(numeroBalon==2){
			temporalPF = pelotaFutbol3;
			temporalPB = poderBalon3;
		}
		
		//Balon Futbol
		temporalPF.position = new Vector3(posicion.x,posicion.y);
		temporalPF.gameObject.SetActive(true);
		
		//Balon PoderBalon
		temporalPB.position = new Vector3(posicion.x,posicion.y);
		temporalPB.gameObject.SetActive(true);
		tempAnimator = temporalPB.gameObject.GetComponent<Animator>();
		// The speed is reset to 1 on every call, so the 0.1 tutorial speed only lasts while
		// tutorial is set.
		tempAnimator.speed = 1;
		if(tutorial){
			tempAnimator.speed = 0.1f;
		}
		//Activar y ubicar dedo
		if(VariablesGlobalesScript.fecha==1){
			dedo.gameObject.SetActive(true);
			// The finger is placed half its own height below the ball's centre.
			dedo.position = temporalPF.position - new Vector3(0,dedo.GetComponent<Renderer>().bounds.size.y/2,0);
			ayudaDedo1.gameObject.SetActive(true);
			ayudaDedo2.gameObject.SetActive(true);
			ayudaDedo1.text = VariablesGlobalesScript.textoTutorial[10];
			ayudaDedo2.text = VariablesGlobalesScript.textoTutorial[11];
		}
	}
}
