// Stand-in for Unity's Time, Input, Screen, Random, PlayerPrefs, Application and Debug, driven by the host.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public static class Time
	{
		internal static float sinEscala;
		public static float deltaTime;
		public static float timeScale = 1;
		public static float timeSinceLevelLoad;
	}

	public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

	public enum KeyCode { Escape }

	public struct Touch
	{
		public Vector2 position;
		public TouchPhase phase;
	}

	// The host sets the input of the next frame; it is cleared after that frame.
	public static class Input
	{
		public static bool touchSupported;
		public static Touch[] touches = new Touch[0];
		public static Vector3 mousePosition;
		static bool clic;
		static List<KeyCode> teclas = new List<KeyCode> ();

		public static bool GetMouseButtonDown (int boton) { return boton == 0 && clic; }

		public static bool GetKeyDown (KeyCode tecla) { return teclas.Contains (tecla); }

		// Host: a finger lifted at this screen point.
		public static void Tocar (Vector2 pantalla) { touches = new Touch[] { new Touch { position = pantalla, phase = TouchPhase.Ended } }; }

		// Host: the left button pressed at this screen point.
		public static void Clic (Vector2 pantalla)
		{
			clic = true;
			mousePosition = pantalla;
		}

		public static void PresionarTecla (KeyCode tecla) { teclas.Add (tecla); }

		internal static void Limpiar ()
		{
			touches = new Touch[0];
			clic = false;
			teclas.Clear ();
			GUI.escrito.Clear ();
			GUI.deslizador = null;
		}
	}

	public static class Screen
	{
		public static int width = 800;
		public static int height = 480;
	}

	public static class Random
	{
		static System.Random generador = new System.Random ();

		public static void InitState (int semilla) { generador = new System.Random (semilla); }

		public static int Range (int min, int max) { return max <= min ? min : generador.Next (min, max); }

		public static float Range (float min, float max) { return min + (float)generador.NextDouble () * (max - min); }

		public static float value { get { return (float)generador.NextDouble (); } }
	}

	// Kept in memory for the run.
	public static class PlayerPrefs
	{
		static Dictionary<string, object> valores = new Dictionary<string, object> ();

		public static int GetInt (string clave) { object v; return valores.TryGetValue (clave, out v) && v is int ? (int)v : 0; }

		public static void SetInt (string clave, int valor) { valores [clave] = valor; }

		public static string GetString (string clave) { object v; return valores.TryGetValue (clave, out v) && v is string ? (string)v : string.Empty; }

		public static void SetString (string clave, string valor) { valores [clave] = valor; }

		public static void DeleteAll () { valores.Clear (); }
	}

	public enum SystemLanguage { Arabic, English, German, Indonesian, Italian, Portuguese, Spanish, Turkish }

	public static class Application
	{
		public static SystemLanguage systemLanguage = SystemLanguage.English;
		// Host: what the game asked for, as there is no browser and no process to end here.
		public static string urlAbierta;
		public static bool salio;

		public static string dataPath { get { return AppContext.BaseDirectory.TrimEnd ('/', '\\'); } }

		public static void OpenURL (string url)
		{
			urlAbierta = url;
			Debug.Log ("OpenURL " + url);
		}

		public static void Quit () { salio = true; }
	}

	public static class Debug
	{
		public static void Log (object mensaje) { Console.WriteLine (mensaje); }
	}
}
