// Stand-in for Unity's object model: Object, GameObject, Component, Transform, MonoBehaviour, ScriptableObject.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Object
	{
		internal bool destruido;
		string nombre;

		public virtual string name { get { return nombre; } set { nombre = value; } }

		// As in Unity, a destroyed object compares equal to null and converts to false.
		static bool EsNulo (Object o) { return ReferenceEquals (o, null) || o.destruido; }
		public static bool operator == (Object a, Object b) { return EsNulo (a) ? EsNulo (b) : !EsNulo (b) && ReferenceEquals (a, b); }
		public static bool operator != (Object a, Object b) { return !(a == b); }
		public static implicit operator bool (Object o) { return !EsNulo (o); }
		public override bool Equals (object o) { return ReferenceEquals (this, o); }
		public override int GetHashCode () { return base.GetHashCode (); }

		public static void Destroy (Object o) { Motor.Destruir (o); }

		public static void DontDestroyOnLoad (Object o)
		{
			// A non-root object marks its whole root as kept; Unity keeps only root objects and
			// leaves a child alone with a warning.
			Transform t = o is GameObject ? ((GameObject)o).transform : ((Component)o).transform;
			while (!(t.parent is null)) {
				t = t.parent;
			}
			t.gameObject.conservado = true;
		}
	}

	public class GameObject : Object
	{
		internal List<Component> componentes = new List<Component> ();
		internal bool conservado;
		bool activo = true;
		public int layer;
		public Transform transform { get; }

		public GameObject (string name = "GameObject")
		{
			this.name = name;
			transform = new Transform ();
			transform.gameObject = this;
			componentes.Add (transform);
			Motor.objetos.Add (this);
		}

		public bool activeSelf { get { return activo; } }

		public bool activeInHierarchy { get { return activo && !destruido && (transform.parent is null || transform.parent.gameObject.activeInHierarchy); } }

		public void SetActive (bool valor)
		{
			bool antes = activeInHierarchy;
			activo = valor;
			if (!antes && activeInHierarchy) {
				Motor.Despertar (this);
			}
		}

		public T GetComponent<T> ()
		{
			foreach (Component c in componentes) {
				if (c is T) {
					return (T)(object)c;
				}
			}
			return default (T);
		}

		// Host: adds a component; it wakes at once when the object is active.
		public T AddComponent<T> () where T : Component, new()
		{
			T c = new T ();
			c.gameObject = this;
			componentes.Add (c);
			Motor.componentes.Add (c);
			if (activeInHierarchy) {
				Motor.Despertar (this);
			}
			return c;
		}

		// Host: animation events and UI button calls.
		public void SendMessage (string metodo, object valor = null)
		{
			// A component without the method is skipped silently, where Unity by default logs an
			// error when a message finds no receiver.
			foreach (Component c in componentes.ToArray ()) {
				Motor.Llamar (c, metodo, valor == null ? new object[0] : new object[] { valor });
			}
		}
	}

	public class Component : Object
	{
		internal bool despierto, iniciado, enCola;
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }
		public override string name { get { return gameObject.name; } set { gameObject.name = value; } }

		public T GetComponent<T> () { return gameObject.GetComponent<T> (); }

		public T[] GetComponentsInChildren<T> ()
		{
			List<T> lista = new List<T> ();
			Recoger (transform, lista);
			return lista.ToArray ();
		}

		static void Recoger<T> (Transform t, List<T> lista)
		{
			if (!t.gameObject.activeInHierarchy) {
				return;
			}
			foreach (Component c in t.gameObject.componentes) {
				if (c is T) {
					lista.Add ((T)(object)c);
				}
			}
			for (int i = 0; i < t.childCount; i++) {
				Recoger (t.GetChild (i), lista);
			}
		}
	}

	public class Behaviour : Component
	{
	}

	public class MonoBehaviour : Behaviour
	{
		public void StartCoroutine (IEnumerator rutina) { Motor.IniciarRutina (this, rutina); }

		public void InvokeRepeating (string metodo, float espera, float intervalo) { Motor.invocaciones.Add (new Motor.Invocacion (this, metodo, Motor.tiempo + espera, intervalo)); }

		public void CancelInvoke () { Motor.invocaciones.RemoveAll (i => i.dueno == this); }

		public static void print (object mensaje) { Debug.Log (mensaje); }
	}

	public class Transform : Component
	{
		Transform padre;
		List<Transform> hijos = new List<Transform> ();
		public Vector3 localPosition;

		public Vector3 position {
			// The world position is the parent's plus the local one; the parent rotation and scale
			// that Unity applies do not exist here.
			get { return padre is null ? localPosition : padre.position + localPosition; }
			set { localPosition = padre is null ? value : value - padre.position; }
		}

		// The host builds the hierarchy; the world position is kept.
		public Transform parent {
			get { return padre; }
			set {
				Vector3 mundo = position;
				if (!(padre is null)) {
					padre.hijos.Remove (this);
				}
				padre = value;
				if (!(padre is null)) {
					padre.hijos.Add (this);
				}
				position = mundo;
			}
		}

		public int childCount { get { return hijos.Count; } }

		public Transform GetChild (int i) { return hijos [i]; }

		public void Translate (Vector3 desplazamiento) { position = position + desplazamiento; }
	}

	public class RectTransform : Transform
	{
	}

	public class ScriptableObject : Object
	{
		public static T CreateInstance<T> () where T : ScriptableObject, new() { return new T (); }

		/// <summary>
		/// An unknown type name makes Activator throw, where Unity returns null.
		/// </summary>
		public static ScriptableObject CreateInstance (string tipo) { return (ScriptableObject)Activator.CreateInstance (typeof (ScriptableObject).Assembly.GetType (tipo)); }
	}
}
