/*
 * Opens and closes an exit panel, showing an interstitial on opening and requesting the next on
 * closing; SalirJuego quits.
 */
using UnityEngine;

public class PanelSalirScript : MonoBehaviour
{
	public RectTransform panelSalir;

	public void CerrarPanel()
	{
		AdmobScript.admob.RequestInterstitial();
		this.panelSalir.gameObject.SetActive(false);
	}

	public void AbrirPanel()
	{
		AdmobScript.admob.ShowInterstitial();
		this.panelSalir.gameObject.SetActive(true);
	}

	public void SalirJuego()
	{
		Application.Quit();
	}
}
