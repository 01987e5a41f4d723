// Stand-in for Unity's player loop: Awake and Start, FixedUpdate, Update, OnGUI, coroutines, invokes and scene loading.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.ExceptionServices;

namespace UnityEngine
{
	public static class Motor
	{
		public const float pasoFijo = 0.02f;

		internal static List<GameObject> objetos = new List<GameObject> ();
		internal static List<Component> componentes = new List<Component> ();
		static List<Component> porIniciar = new List<Component> ();
		static List<KeyValuePair<MonoBehaviour, IEnumerator>> rutinas = new List<KeyValuePair<MonoBehaviour, IEnumerator>> ();
		internal static List<Invocacion> invocaciones = new List<Invocacion> ();
		internal static string escenaPendiente;
		internal static double tiempo;
		static double acumulado;

		internal class Invocacion
		{
			public MonoBehaviour dueno;
			public string metodo;
			public double siguiente;
			public float intervalo;

			public Invocacion (MonoBehaviour dueno, string metodo, double siguiente, float intervalo)
			{
				this.dueno = dueno;
				this.metodo = metodo;
				this.siguiente = siguiente;
				this.intervalo = intervalo;
			}
		}

		// Host: a clean engine, as when the game starts.
		public static void Reiniciar ()
		{
			foreach (GameObject go in objetos.ToArray ()) {
				Destruir (go);
			}
			porIniciar.Clear ();
			rutinas.Clear ();
			invocaciones.Clear ();
			escenaPendiente = null;
			SceneManagement.SceneManager.escenaActiva = string.Empty;
			tiempo = acumulado = 0;
			Time.timeScale = 1;
			Time.timeSinceLevelLoad = Time.sinEscala = 0;
			Input.Limpiar ();
		}

		// Host: one frame of the given real duration.
		public static void Cuadro (float duracion = 1f / 60f)
		{
			Time.sinEscala += duracion;
			float delta = duracion * Time.timeScale;
			tiempo += delta;
			Time.timeSinceLevelLoad += delta;
			IniciarPendientes ();
			acumulado += delta;
			while (acumulado >= pasoFijo - 1e-6) {
				acumulado -= pasoFijo;
				Time.deltaTime = pasoFijo;
				Enviar ("FixedUpdate");
				Physics2D.Paso (pasoFijo);
			}
			Time.deltaTime = delta;
			Enviar ("Update");
			AvanzarRutinas ();
			foreach (Invocacion i in invocaciones.ToArray ()) {
				if (tiempo >= i.siguiente && i.dueno && i.dueno.gameObject.activeInHierarchy) {
					i.siguiente += i.intervalo;
					Llamar (i.dueno, i.metodo, new object[0]);
				}
			}
			GUI.campo = 0;
			Enviar ("OnGUI");
			Input.Limpiar ();
			if (escenaPendiente != null) {
				CargarEscena ();
			}
		}

		public static void Cuadros (int cantidad, float duracion = 1f / 60f)
		{
			for (int i = 0; i < cantidad; i++) {
				Cuadro (duracion);
			}
		}

		static void CargarEscena ()
		{
			string nombre = escenaPendiente;
			escenaPendiente = null;
			foreach (GameObject go in objetos.ToArray ()) {
				if (go.transform.parent is null && !go.conservado) {
					Destruir (go);
				}
			}
			SceneManagement.SceneManager.escenaActiva = nombre;
			Time.timeSinceLevelLoad = 0;
		}

		internal static void Despertar (GameObject go)
		{
			foreach (Component c in go.componentes.ToArray ()) {
				if (!c.despierto && go.activeInHierarchy && !c.destruido) {
					c.despierto = true;
					Llamar (c, "Awake", new object[0]);
					if (!c.enCola && !c.destruido) {
						c.enCola = true;
						porIniciar.Add (c);
					}
				}
			}
			for (int i = 0; i < go.transform.childCount; i++) {
				GameObject hijo = go.transform.GetChild (i).gameObject;
				if (hijo.activeInHierarchy) {
					Despertar (hijo);
				}
			}
		}

		// Start runs once, in the order the components became active.
		static void IniciarPendientes ()
		{
			int i = 0;
			while (i < porIniciar.Count) {
				Component c = porIniciar [i];
				if (c.destruido) {
					porIniciar.RemoveAt (i);
				} else if (!c.gameObject.activeInHierarchy) {
					i++;
				} else {
					porIniciar.RemoveAt (i);
					c.iniciado = true;
					Llamar (c, "Start", new object[0]);
					i = 0;
				}
			}
		}

		static void Enviar (string metodo)
		{
			foreach (Component c in componentes.ToArray ()) {
				if (c.iniciado && !c.destruido && c.gameObject.activeInHierarchy) {
					Llamar (c, metodo, new object[0]);
				}
			}
		}

		internal static void EnviarMensaje (GameObject go, string metodo, object valor)
		{
			foreach (Component c in go.componentes.ToArray ()) {
				if (!c.destruido && go.activeInHierarchy) {
					Llamar (c, metodo, new object[] { valor });
				}
			}
		}

		static Dictionary<string, MethodInfo> metodos = new Dictionary<string, MethodInfo> ();

		// Message methods are found by name, private ones included, as Unity does.
		internal static void Llamar (Component c, string metodo, object[] argumentos)
		{
			string clave = c.GetType ().FullName + "." + metodo + argumentos.Length;
			MethodInfo m;
			if (!metodos.TryGetValue (clave, out m)) {
				for (Type t = c.GetType (); t != null && m == null; t = t.BaseType) {
					foreach (MethodInfo candidato in t.GetMethods (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)) {
						if (candidato.Name == metodo && candidato.GetParameters ().Length == argumentos.Length) {
							m = candidato;
						}
					}
				}
				metodos [clave] = m;
			}
			if (m == null) {
				return;
			}
			object[] valores = new object[argumentos.Length];
			for (int i = 0; i < argumentos.Length; i++) {
				Type tipo = m.GetParameters () [i].ParameterType;
				valores [i] = argumentos [i] is IConvertible && tipo.IsPrimitive ? Convert.ChangeType (argumentos [i], tipo) : argumentos [i];
			}
			// An exception from a message method is rethrown out of Cuadro and ends the frame
			// there; Unity logs it and goes on with the other scripts.
			try {
				m.Invoke (c, valores);
			} catch (TargetInvocationException e) {
				ExceptionDispatchInfo.Capture (e.InnerException).Throw ();
			}
		}

		internal static void IniciarRutina (MonoBehaviour dueno, IEnumerator rutina)
		{
			if (rutina.MoveNext ()) {
				rutinas.Add (new KeyValuePair<MonoBehaviour, IEnumerator> (dueno, rutina));
			}
		}

		// yield null waits one frame; yield a WWW waits until it is done.
		static void AvanzarRutinas ()
		{
			foreach (KeyValuePair<MonoBehaviour, IEnumerator> r in rutinas.ToArray ()) {
				WWW descarga = r.Value.Current as WWW;
				if (!r.Key) {
					rutinas.Remove (r);
				} else if (r.Key.gameObject.activeInHierarchy && (descarga == null || descarga.isDone) && !r.Value.MoveNext ()) {
					rutinas.Remove (r);
				}
			}
		}

		// Reference checks only here: a destroyed object already compares equal to null.
		internal static void Destruir (Object o)
		{
			// Destruction takes effect at once and sends no OnDestroy or OnDisable, where Unity
			// defers it to the end of the frame.
			o.destruido = true;
			if (o is GameObject go) {
				for (int i = go.transform.childCount - 1; i >= 0; i--) {
					Destruir (go.transform.GetChild (i).gameObject);
				}
				go.transform.parent = null;
				foreach (Component parte in go.componentes) {
					parte.destruido = true;
					componentes.Remove (parte);
				}
				objetos.Remove (go);
			} else if (o is Component c) {
				c.gameObject.componentes.Remove (c);
				componentes.Remove (c);
			}
		}
	}
}
