/*
 * Menu scene setup: requests an interstitial ad on every start after the first one and chooses
 * which panel to show. It also loads the saved coin total.
 */
using UnityEngine;

public class InicioMenuScript : MonoBehaviour
{
	public Transform objetoAEsconder;
	public Transform objetoAMostrar;
	public Transform logueoAMostrar;

	ServiciosScript gameServices;

	AdmobScript admob;
	void Start ()
	{
		admob = AdmobScript.admob;
		
		// adAlInicio is a shared counter, so the first start, at 0, skips the ad and later loads
		// of this scene request one.
		if (VariablesGlobalesScript.adAlInicio > 0) {
			admob.RequestInterstitial ();
		}
		VariablesGlobalesScript.adAlInicio++;

		Debug.Log (VariablesGlobalesScript.adAlInicio);

		gameServices = ServiciosScript.servicios;

		// A value of 0 wins over the login panel, which shows only when not authenticated and
		// loguear is set.
		if (VariablesGlobalesScript.mostrarPantallaCalificar == 0) {
			objetoAMostrar.gameObject.SetActive (true);
			objetoAEsconder.gameObject.SetActive (false);
		} else if (!gameServices.Autenticado () && VariablesGlobalesScript.loguear) {
			logueoAMostrar.gameObject.SetActive (true);
			objetoAEsconder.gameObject.SetActive (false);
		}

		// Integer division reverses the times-five storage written by ExitScript.
		VariablesGlobalesScript.monedas = PlayerPrefs.GetInt ("codEquipo") / 5;
	}
	
	void Update ()
	{
	}



}
