/*
 * Copies the first four textoCalificar strings into the four assigned labels on start; both arrays
 * need at least four entries.
 */
using UnityEngine;

public class CambiarIdiomaScript : MonoBehaviour {
	public GUIText[] textos;
	
	void Start () {
		textos[0].text = VariablesGlobalesScript.textoCalificar [0];
		textos[1].text = VariablesGlobalesScript.textoCalificar [1];
		textos[2].text = VariablesGlobalesScript.textoCalificar [2];
		textos[3].text = VariablesGlobalesScript.textoCalificar [3];
	}

}
