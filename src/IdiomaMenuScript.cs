/*
 * Fills four menu labels from the first four shared menu texts, both at start and after
 * CambiarIdioma. CambiarIdioma switches the global language through IdiomaJuego and then re-reads
 * those texts.
 */
using UnityEngine;

public class IdiomaMenuScript : MonoBehaviour
{
	public GUIText boton1, boton2, boton3, boton4;

	void Start ()
	{
		boton1.text = VariablesGlobalesScript.textoMenu [0];
		boton2.text = VariablesGlobalesScript.textoMenu [1];
		boton3.text = VariablesGlobalesScript.textoMenu [2];
		boton4.text = VariablesGlobalesScript.textoMenu [3];
	}

	void Update ()
	{
	}
	
	public void CambiarIdioma (int idioma)
	{
		VariablesGlobalesScript.IdiomaJuego (idioma);
		
		boton1.text = VariablesGlobalesScript.textoMenu [0];
		boton2.text = VariablesGlobalesScript.textoMenu [1];
		boton3.text = VariablesGlobalesScript.textoMenu [2];
		boton4.text = VariablesGlobalesScript.textoMenu [3];
	}
}
