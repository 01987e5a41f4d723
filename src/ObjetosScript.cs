/*
 * Shows a count of icons from a fixed list and can play an animation on the last one shown.
 */
using UnityEngine;

public class ObjetosScript : MonoBehaviour {
	public Transform[] objetos;
	private int numeroObjetos;
	
	/// <summary>
	/// Shows the first numObjetos entries and hides the rest. For example, 2 turns on objetos[0]
	/// and objetos[1] and turns off [2] and [3]. The first four entries are always addressed. When
	/// the array has more than four, indexes 4 to 7 are also used, so it must hold exactly four or
	/// at least eight.
	/// </summary>
	public void ActivarObjetos(int numObjetos){
		numeroObjetos=numObjetos;
		if(numObjetos>=1){
			objetos[0].gameObject.SetActive(true);
		}
		if(numObjetos< 1){
			objetos[0].gameObject.SetActive(false);
		}
		if(numObjetos>=2){
			objetos[1].gameObject.SetActive(true);
		}
		if(numObjetos< 2){
			objetos[1].gameObject.SetActive(false);
		}
		if(numObjetos>=3){
			objetos[2].gameObject.SetActive(true);
		}
		if(numObjetos< 3){
			objetos[2].gameObject.SetActive(false);
		}
		if(numObjetos>=4){
			objetos[3].gameObject.SetActive(true);
		}
		if(numObjetos< 4){
			objetos[3].gameObject.SetActive(false);
		}
		if(objetos.Length > 4){
			if(numObjetos>=5){
				objetos[4].gameObject.SetActive(true);
			}
			if(numObjetos< 5){
				objetos[4].gameObject.SetActive(false);
			}
			if(numObjetos>=6){
				objetos[5].gameObject.SetActive(true);
			}
			if(numObjetos< 6){
				objetos[5].gameObject.SetActive(false);
			}
			if(numObjetos>=7){
				objetos[6].gameObject.SetActive(true);
			}
			if(numObjetos< 7){
				objetos[6].gameObject.SetActive(false);
			}
			if(numObjetos>=8){
				objetos[7].gameObject.SetActive(true);
			}
			if(numObjetos< 8){
				objetos[7].gameObject.SetActive(false);
			}
		}
	}
	
	public void QuitarUno(string trigger){
		// The count from the last ActivarObjetos call picks the rightmost visible icon, which gets
		// the trigger.
		objetos[numeroObjetos-1].gameObject.GetComponent<Animator>().SetTrigger(trigger);
	}
}
