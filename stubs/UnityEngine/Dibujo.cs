// Stand-in for Unity's orthographic Camera, renderers, sprites, text holders, immediate GUI and Animator (no drawing).
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Camera : Behaviour
	{
		public float orthographicSize = 5;

		public static Camera main {
			get {
				foreach (Component c in Motor.componentes) {
					// Any camera on an active object counts here, while Unity's Camera.main takes
					// the first enabled camera tagged MainCamera.
					if (c is Camera && c.gameObject.activeInHierarchy) {
						return (Camera)c;
					}
				}
				return null;
			}
		}

		public int pixelWidth { get { return Screen.width; } }
		public int pixelHeight { get { return Screen.height; } }

		public Vector3 ScreenToWorldPoint (Vector3 pantalla)
		{
			float unidad = 2 * orthographicSize / pixelHeight;
			Vector3 c = transform.position;
			return new Vector3 (c.x + (pantalla.x - pixelWidth / 2f) * unidad, c.y + (pantalla.y - pixelHeight / 2f) * unidad, c.z + pantalla.z);
		}
	}

	public class Renderer : Component
	{
		// Host: the drawn size in world units.
		public Vector3 tamano = new Vector3 (1, 1, 0);

		public Bounds bounds { get { return new Bounds (transform.position, tamano); } }
	}

	public class SpriteRenderer : Renderer
	{
		public Sprite sprite;
	}

	public class Texture2D : Object
	{
		public int width, height;
	}

	public class Sprite : Object
	{
		public Texture2D texture;

		/// <summary>
		/// Rect and pivot are ignored in this stub, unlike Unity, which keeps them on the sprite.
		/// </summary>
		public static Sprite Create (Texture2D textura, Rect rect, Vector2 pivote) { return new Sprite { texture = textura }; }
	}

	public class Font : Object
	{
	}

	public class GUIStyle
	{
	}

	public class GUIText : Behaviour
	{
		public string text;
	}

	public class TextMesh : Component
	{
		public string text;
	}

	public static class GUI
	{
		// Host: text typed into the n-th text area drawn in a frame, and the slider's new value.
		internal static Dictionary<int, string> escrito = new Dictionary<int, string> ();
		internal static float? deslizador;
		internal static int campo;

		public static void Escribir (int numeroCampo, string texto) { escrito [numeroCampo] = texto; }

		public static void Deslizar (float valor) { deslizador = valor; }

		public static string TextArea (Rect posicion, string texto, int maxLength, GUIStyle estilo)
		{
			string nuevo;
			if (escrito.TryGetValue (campo++, out nuevo)) {
				return nuevo.Length > maxLength ? nuevo.Substring (0, maxLength) : nuevo;
			}
			return texto;
		}

		public static float HorizontalSlider (Rect posicion, float valor, float min, float max) { return deslizador.HasValue ? Math.Clamp (deslizador.Value, min, max) : valor; }
	}

	// Keeps the parameters and the last trigger it was given; clips are not played.
	public class Animator : Behaviour
	{
		Dictionary<string, int> enteros = new Dictionary<string, int> ();
		public string ultimoTrigger;
		public float speed = 1;

		public void SetTrigger (string nombre) { ultimoTrigger = nombre; }

		public void SetInteger (string nombre, int valor) { enteros [nombre] = valor; }

		public int GetInteger (string nombre) { int v; return enteros.TryGetValue (nombre, out v) ? v : 0; }
	}
}
