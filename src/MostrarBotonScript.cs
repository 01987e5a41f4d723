/*
 * Shows two image buttons once BajarRecursosInternetScript reports its downloads ready, building
 * sprites from the downloaded textures and keeping the trimmed text as a store id for AbrirEnlace.
 * The work runs once, guarded by yaCargo.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class MostrarBotonScript : MonoBehaviour
{
	public Sprite imagenDeInternetGrande;

	public Sprite imagenDeInternetPeque;

	public string textoDeInternet;

	private bool yaCargo;

	public Image imagenBotonGrande;

	public Image imagenBotonPeque;

	private void Update()
	{
		// Needs the downloader singleton to exist; Update polls its flag every frame until it
		// turns true.
		if (!this.yaCargo && BajarRecursosInternetScript.bajarRecursosInternetScript.cargaronEnlacesDeInternet)
		{
			// Each sprite spans the whole texture with a centred pivot.
			this.imagenDeInternetGrande = Sprite.Create(BajarRecursosInternetScript.bajarRecursosInternetScript.wwwEnlaceImagenGrande.texture, new Rect(0f, 0f, BajarRecursosInternetScript.bajarRecursosInternetScript.wwwEnlaceImagenGrande.texture.width, BajarRecursosInternetScript.bajarRecursosInternetScript.wwwEnlaceImagenGrande.texture.height), new Vector2(0.5f, 0.5f));
			this.imagenDeInternetPeque = Sprite.Create(BajarRecursosInternetScript.bajarRecursosInternetScript.wwwEnlaceImagenPeque.texture, new Rect(0f, 0f, BajarRecursosInternetScript.bajarRecursosInternetScript.wwwEnlaceImagenPeque.texture.width, BajarRecursosInternetScript.bajarRecursosInternetScript.wwwEnlaceImagenPeque.texture.height), new Vector2(0.5f, 0.5f));
			// Trim drops surrounding whitespace or a line break so the id appended to the URL is
			// exact.
			this.textoDeInternet = BajarRecursosInternetScript.bajarRecursosInternetScript.wwwEnlaceTexto.text.Trim();
			this.imagenBotonGrande.sprite = this.imagenDeInternetGrande;
			this.imagenBotonPeque.sprite = this.imagenDeInternetPeque;
			this.imagenBotonPeque.gameObject.SetActive(true);
			this.imagenBotonGrande.gameObject.SetActive(true);
			this.yaCargo = true;
		}
	}

	public void AbrirEnlace()
	{
		Application.OpenURL("market://details?id=" + this.textoDeInternet);
	}

	public void desactivarBotonPeque()
	{
		this.imagenBotonPeque.gameObject.SetActive(false);
	}
}
