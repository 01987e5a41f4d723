using System;
using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior (DisableTestParallelization = true)]

/// <summary>
/// Base of every test: a clean engine and game state, a camera at the origin, and helpers that
/// build objects as a scene would and tap them as a player would.
/// </summary>
public abstract class Escena
{
	protected Escena ()
	{
		Motor.Reiniciar ();
		PlayerPrefs.DeleteAll ();
		typeof (VariablesGlobalesScript).TypeInitializer.Invoke (null, null);
		VariablesGlobalesScript.IdiomaJuego (11);
		GooglePlayGames.PlayGamesPlatform.Instance = new GooglePlayGames.PlayGamesPlatform ();
		GooglePlayGames.PlayGamesPlatform.fallarIngreso = false;
		Social.Active = null;
		Application.urlAbierta = null;
		Application.salio = false;
		AudioListener.volume = 1;
		Screen.width = 800;
		Screen.height = 480;
		UnityEngine.Random.InitState (7);
		Camara = Crear<Camera> ("Main Camera");
		Camara.transform.position = new Vector3 (0, 0, -10);
	}

	protected Camera Camara;

	protected static GameObject Objeto (string nombre, Transform padre = null, float x = 0, float y = 0)
	{
		GameObject go = new GameObject (nombre);
		go.transform.parent = padre;
		go.transform.position = new Vector3 (x, y, 0);
		return go;
	}

	// Wires the component before it wakes, as a scene's saved fields are.
	protected static T Crear<T> (string nombre, Action<T> preparar = null, Transform padre = null, float x = 0, float y = 0) where T : Component, new()
	{
		GameObject go = Objeto (nombre, padre, x, y);
		go.SetActive (false);
		T c = go.AddComponent<T> ();
		preparar?.Invoke (c);
		go.SetActive (true);
		return c;
	}

	protected static T Agregar<T> (GameObject go) where T : Component, new() { return go.AddComponent<T> (); }

	protected static GUIText Texto (string nombre = "Texto", Transform padre = null) { return Agregar<GUIText> (Objeto (nombre, padre)); }

	protected static Vector2 Pantalla (Vector3 mundo)
	{
		Camera c = Camera.main;
		float pixeles = c.pixelHeight / (2 * c.orthographicSize);
		return new Vector2 (c.pixelWidth / 2f + (mundo.x - c.transform.position.x) * pixeles, c.pixelHeight / 2f + (mundo.y - c.transform.position.y) * pixeles);
	}

	protected static void Clic (Component objetivo)
	{
		Input.Clic (Pantalla (objetivo.transform.position));
		Motor.Cuadro ();
	}

	protected static void Tocar (Component objetivo)
	{
		Input.Tocar (Pantalla (objetivo.transform.position));
		Motor.Cuadro ();
	}

	protected static string Escena_ { get { return UnityEngine.SceneManagement.SceneManager.GetActiveScene ().name; } }

	// What the game printed while the action ran.
	protected static string Consola (Action accion)
	{
		TextWriter antes = Console.Out;
		StringWriter salida = new StringWriter ();
		Console.SetOut (salida);
		try {
			accion ();
		} finally {
			Console.SetOut (antes);
		}
		return salida.ToString ();
	}
}
