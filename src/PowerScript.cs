/*
 * Counts stars the player picks up through trigger contact, keeping separate totals for blue and
 * red stars with a shared cap. Each counted star updates its icon row, plays a colour animation
 * and returns to its start position.
 */
using UnityEngine;

public class PowerScript : MonoBehaviour {
	public int estrellasAzules;
	public ObjetosScript estrellasScript;
	public AnimacionUnicaScript estrellita;
	public ObjetosScript estrellasAzulesScript;
	public int estrellasMaximas=4;
	public int estrellasGanadas=4;
	
	void OnTriggerEnter2D(Collider2D collider){
		StarScript star = collider.gameObject.GetComponent<StarScript>();
		if(star != null){
			// This flag is set for every star touched, even one that is not counted because its
			// total is at the cap.
			VariablesGlobalesScript.recogioEstrella = true;
			if (star.azul){
				// Blue stars stop counting at estrellasMaximas; a star at the cap is not sent
				// back.
				if(estrellasAzules<estrellasMaximas){
					VariablesGlobalesScript.cogioEstrellaAzul = true;
					estrellita.gameObject.SetActive(true);
					estrellita.GetComponent<Animator>().SetTrigger("Azul");
					estrellasAzules+=1;
					estrellasAzulesScript.ActivarObjetos(estrellasAzules);
					star.PosicionOriginal();
				}
			} else{
				// Both values default to 4, so a red star only counts once estrellasGanadas has
				// dropped below the cap.
				if(estrellasGanadas<estrellasMaximas){
					estrellasGanadas+=1;
					estrellita.gameObject.SetActive(true);
					estrellita.GetComponent<Animator>().SetTrigger("Rojo");
					estrellasScript.ActivarObjetos(estrellasGanadas);
					star.PosicionOriginal();
				}
			}
		}
	}
}
