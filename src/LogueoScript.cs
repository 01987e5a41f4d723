/*
 * Sets the three login-screen labels from the first three shared login texts, so textos needs at
 * least three entries.
 */
using UnityEngine;

public class LogueoScript : MonoBehaviour
{
	public GUIText[] textos;

	void Start ()
	{
		textos [0].text = VariablesGlobalesScript.textoLogueo [0];
		textos [1].text = VariablesGlobalesScript.textoLogueo [1];
		textos [2].text = VariablesGlobalesScript.textoLogueo [2];
	}
}
