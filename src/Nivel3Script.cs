/*
 * Drives the level section that ends the enemy run. While revisarEnemigosDesactivados is set, each
 * frame scans the child objects for four named enemies and records whether each is still active.
 * It also stops enemies and stars from reappearing. Once all four enemies are inactive and the
 * player has not fallen, it shows the goal, goalkeeper and net. When the goalkeeper's x reaches
 * 4.9 or less, it freezes the scene and passes control to level 4 through NivelScript.
 */
using UnityEngine;

public class Nivel3Script : MonoBehaviour {
	// Definición script Nivel
	public NivelScript nivelScript;

	// Definición elementos Nivel
	public GameObject arco;
	public GameObject arquero;
	public GameObject redGol;
	public NubeScript nube;
	
	public bool revisarEnemigosDesactivados;
	public bool JugadorCayo;
	private bool activarArquero=false;
	/// <summary>
	/// Each flag starts true, so a missing child keeps its flag true and the goalkeeper is never
	/// shown.
	/// </summary>
	private bool enemigo=true, enemigo2=true, enemigo3=true, enemigo4=true;
	
	void Update(){
		if(revisarEnemigosDesactivados){
			EnemigosDesactivados();
		}
	}
	
	void EnemigosDesactivados(){
		// The scan stops once the goalkeeper is active, so the enemy flags are frozen from then
		// on.
		if(!activarArquero){
			for(int i=0;i<transform.childCount;i++){
				if(transform.GetChild(i).name=="Enemigo"){
					enemigo = transform.GetChild(i).gameObject.activeInHierarchy;
					EnemigoScript enemigoScript1 = transform.GetChild(i).GetComponent<EnemigoScript>();
					enemigoScript1.Reaparecer=false;
				}	
				if(transform.GetChild(i).name=="Enemigo2"){
					enemigo2 = transform.GetChild(i).gameObject.activeInHierarchy;
					EnemigoScript enemigoScript1 = transform.GetChild(i).GetComponent<EnemigoScript>();
					enemigoScript1.Reaparecer=false;
				}
				
				if(transform.GetChild(i).name=="Enemigo3"){
					enemigo3 = transform.GetChild(i).gameObject.activeInHierarchy;
					EnemigoScript enemigoScript1 = transform.GetChild(i).GetComponent<EnemigoScript>();
					enemigoScript1.Reaparecer=false;
				}
				
				if(transform.GetChild(i).name=="Enemigo4"){
					enemigo4 = transform.GetChild(i).gameObject.activeInHierarchy;
					EnemigoScript enemigoScript1 = transform.GetChild(i).GetComponent<EnemigoScript>();
					enemigoScript1.Reaparecer=false;
				}
				
				if(transform.GetChild(i).name=="Estrella Roja" || transform.GetChild(i).name=="Estrella Azul"){
					StarScript starScript = transform.GetChild(i).GetComponent<StarScript>();
					starScript.reaparecer=false;
				}
			}
		}
			
		// JugadorCayo holds the goal back while the player is down; the check repeats each frame
		// until it clears.
		if(!enemigo && !enemigo2 && !enemigo3 && !enemigo4 && !activarArquero && !JugadorCayo){
			ActivarArcoArquero();
		}
			
		// This fires only after ActivarArcoArquero has set activarArquero, so the goalkeeper's x
		// is not read while it is hidden.
		if(arquero.transform.position.x<=4.9 && activarArquero){
			arquero.GetComponent<MovimientoScript>().speed=new Vector2(0,0);
			arco.GetComponent<MovimientoScript>().speed=new Vector2(0,0);
			redGol.GetComponent<MovimientoScript>().speed=new Vector2(0,0);
			nube.speed=new Vector2(0,0);
			// The parallax layers and the moving goal objects are both stopped, so nothing drifts
			// while the shot is being aimed.
			nivelScript.DesactivarDesplazamientoParalelo();
			nivelScript.jugadorCorriendoScript.prepararDisparo();
			//-----Activar Nivel4-----
			nivelScript.ActivarNivel4();
			
			// Clearing the flag stops Update from calling this method, so level 4 is activated
			// only once.
			revisarEnemigosDesactivados=false;
		}
	}
	
	void ActivarArcoArquero(){
		arco.SetActive(true);
		arquero.SetActive(true);
		redGol.SetActive(true);
		activarArquero=true;
	}
}
