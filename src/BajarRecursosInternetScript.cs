/*
 * Downloads a text file and two images in turn, then raises cargaronEnlacesDeInternet for other
 * scripts such as MostrarBotonScript to poll. The first instance becomes a static singleton that
 * survives scene loads and starts the coroutine from Awake. Update, not the coroutine, sets the
 * flag, once all three requests are done and each has received bytes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class BajarRecursosInternetScript : MonoBehaviour
{
	public WWW wwwEnlaceTexto;

	public WWW wwwEnlaceImagenGrande;

	public WWW wwwEnlaceImagenPeque;

	public static BajarRecursosInternetScript bajarRecursosInternetScript;

	public bool cargaronEnlacesDeInternet;

	private void Awake()
	{
		// Unity's bool conversion treats a destroyed instance as missing, so a new copy takes over
		// once the stored one is gone.
		if (!BajarRecursosInternetScript.bajarRecursosInternetScript)
		{
			BajarRecursosInternetScript.bajarRecursosInternetScript = this;
		}
		else
		{
			// A copy from a reloaded scene goes; the stored instance keeps its downloads.
			UnityEngine.Object.Destroy(this);
			return;
		}
		UnityEngine.Object.DontDestroyOnLoad(this);
		this.CargarImagen();
	}

	public void CargarImagen()
	{
		base.StartCoroutine(this.CargarImagenes());
	}

	private IEnumerator CargarImagenes()
	{
		// The random query value makes every request URL different, so a cached copy is not
		// reused.
		this.wwwEnlaceTexto = new WWW("http://recursos.example/imag/link.txt?t=" + UnityEngine.Random.value);
		// Yielding a WWW waits until it finishes, so the three downloads run one after another.
		yield return this.wwwEnlaceTexto;
		this.wwwEnlaceImagenGrande = new WWW("http://recursos.example/imag/AdGrande.png?t=" + UnityEngine.Random.value);
		yield return this.wwwEnlaceImagenGrande;
		this.wwwEnlaceImagenPeque = new WWW("http://recursos.example/imag/AdPeque.png?t=" + UnityEngine.Random.value);
		yield return this.wwwEnlaceImagenPeque;

		if (!string.IsNullOrEmpty(this.wwwEnlaceTexto.error))
		{
			MonoBehaviour.print("Error downloading: " + this.wwwEnlaceTexto.error);
		}
		else
		{
			Debug.Log("download" + UnityEngine.Random.Range(0, 1000));
		}
	}

	private void Update()
	{
		if (!this.cargaronEnlacesDeInternet && this.wwwEnlaceTexto != null && this.wwwEnlaceImagenGrande != null && this.wwwEnlaceImagenPeque != null && this.wwwEnlaceTexto.isDone & this.wwwEnlaceImagenGrande.isDone & this.wwwEnlaceImagenPeque.isDone && this.wwwEnlaceTexto.bytesDownloaded > 0L & this.wwwEnlaceImagenGrande.bytesDownloaded > 0L & this.wwwEnlaceImagenPeque.bytesDownloaded > 0L)
		{
			this.cargaronEnlacesDeInternet = true;
		}
	}

	public void destruirObjeto()
	{
		UnityEngine.Object.Destroy(base.gameObject);
	}
}
