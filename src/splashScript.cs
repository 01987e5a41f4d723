/*
 * Keeps the splash up for TiempoDelay seconds, counting down by frame time in Update. When the
 * time runs out it sets the game language from the system language and loads the menu scene, and
 * the timing flag stops the countdown from running again.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class splashScript : MonoBehaviour {

	/// <summary>
	/// Set from outside. A value of zero or less triggers the switch on the first frame.
	/// </summary>
	public float TiempoDelay;
	bool timing = true;

	/// <summary>
	/// Spanish maps to 12, Indonesian to 13, Turkish to 14, Italian to 15, Portuguese to 16 and
	/// German to 17. Every other language falls back to 11.
	/// </summary>
	void CambiarIdioma()
	{
		//Chequeo I D I O M A
		if(Application.systemLanguage == SystemLanguage.Spanish)
		{
			VariablesGlobalesScript.IdiomaJuego(12);
		}else
		
		if(Application.systemLanguage == SystemLanguage.Indonesian)
		{
			VariablesGlobalesScript.IdiomaJuego(13);
		}else
		
		if (Application.systemLanguage == SystemLanguage.Turkish)
		{
			VariablesGlobalesScript.IdiomaJuego(14);
		}else
		
		if (Application.systemLanguage == SystemLanguage.Italian)
		{
			VariablesGlobalesScript.IdiomaJuego(15);
		}else
		
		if (Application.systemLanguage == SystemLanguage.Portuguese)
		{
			VariablesGlobalesScript.IdiomaJuego(16);
		}else
		
		if (Application.systemLanguage == SystemLanguage.German)
		{
			VariablesGlobalesScript.IdiomaJuego(17);
		}else
		{
			VariablesGlobalesScript.IdiomaJuego(11);
		}
	}

	void Update () {
		if(timing)
		{
			TiempoDelay-= Time.deltaTime;
			if(TiempoDelay <= 0)
			{
				CambiarIdioma();
				SceneManager.LoadScene("EscenaMenu");
				// LoadScene completes on a later frame. Clearing the flag keeps the language and
				// scene load from running again on the frames in between.
				timing = false;
			}
		}
	}

}
