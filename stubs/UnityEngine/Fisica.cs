// Stand-in for Unity's 2D physics: box and circle colliders, Rigidbody2D with gravity, contact messages and Linecast.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public abstract class Collider2D : Behaviour
	{
		public bool isTrigger;
		public Vector2 offset;

		internal Vector2 centro { get { return (Vector2)transform.position + offset; } }

		// The point of the shape nearest to p.
		internal abstract Vector2 Cercano (Vector2 p);

		internal abstract float mitadAlto { get; }

		public bool OverlapPoint (Vector2 p) { return Distancia (Cercano (p), p) <= 1e-5f; }

		internal bool Toca (Collider2D otro)
		{
			CircleCollider2D circulo = otro as CircleCollider2D;
			if (circulo != null) {
				return Distancia (Cercano (circulo.centro), circulo.centro) < circulo.radius;
			}
			circulo = this as CircleCollider2D;
			if (circulo != null) {
				return otro.Toca (this);
			}
			BoxCollider2D a = (BoxCollider2D)this, b = (BoxCollider2D)otro;
			return Math.Abs (a.centro.x - b.centro.x) < (a.size.x + b.size.x) / 2 && Math.Abs (a.centro.y - b.centro.y) < (a.size.y + b.size.y) / 2;
		}

		// Whether the segment from a to b passes through the shape.
		internal bool Cruza (Vector2 a, Vector2 b)
		{
			Vector2 d = b - a;
			float largo = d.x * d.x + d.y * d.y;
			float t = 0;
			for (int i = 0; i < 50; i++) {
				// Narrows t towards the point of the segment nearest to the shape.
				Vector2 q = Cercano (a + d * t);
				t = largo == 0 ? 0 : Math.Clamp (((q.x - a.x) * d.x + (q.y - a.y) * d.y) / largo, 0, 1);
			}
			return OverlapPoint (a + d * t);
		}

		internal static float Distancia (Vector2 a, Vector2 b) { return (float)Math.Sqrt ((a.x - b.x) * (a.x - b.x) + (a.y - b.y) * (a.y - b.y)); }
	}

	public class BoxCollider2D : Collider2D
	{
		public Vector2 size = new Vector2 (1, 1);

		internal override Vector2 Cercano (Vector2 p) { return new Vector2 (Math.Clamp (p.x, centro.x - size.x / 2, centro.x + size.x / 2), Math.Clamp (p.y, centro.y - size.y / 2, centro.y + size.y / 2)); }

		internal override float mitadAlto { get { return size.y / 2; } }
	}

	public class CircleCollider2D : Collider2D
	{
		public float radius = 0.5f;

		internal override Vector2 Cercano (Vector2 p)
		{
			float d = Distancia (p, centro);
			return d <= radius ? p : centro + (p - centro) * (radius / d);
		}

		internal override float mitadAlto { get { return radius; } }
	}

	public class Collision2D
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }
	}

	public class Rigidbody2D : Component
	{
		public Vector2 velocity;
		public float gravityScale = 1;
		public float mass = 1;

		public void AddForce (Vector2 fuerza) { velocity = velocity + fuerza * (Motor.pasoFijo / mass); }
	}

	public static class LayerMask
	{
		static string[] capas = { "Default", "TransparentFX", "Ignore Raycast", "", "Water", "UI", "", "", "Suelo", "Disparo" };

		public static int NameToLayer (string nombre) { return Array.IndexOf (capas, nombre); }
	}

	public static class Physics2D
	{
		static HashSet<(Collider2D, Collider2D)> contactos = new HashSet<(Collider2D, Collider2D)> ();

		/// <summary>
		/// Returns only whether some collider on the mask is crossed, where Unity's Linecast
		/// returns a RaycastHit2D carrying the collider hit and the point.
		/// </summary>
		public static bool Linecast (Vector2 desde, Vector2 hasta, int capas)
		{
			foreach (Collider2D c in Activos ()) {
				if ((capas & (1 << c.gameObject.layer)) != 0 && c.Cruza (desde, hasta)) {
					return true;
				}
			}
			return false;
		}

		static List<Collider2D> Activos ()
		{
			List<Collider2D> lista = new List<Collider2D> ();
			foreach (Component c in Motor.componentes) {
				if (c is Collider2D && c.gameObject.activeInHierarchy) {
					lista.Add ((Collider2D)c);
				}
			}
			return lista;
		}

		// One fixed step: gravity and velocity move the bodies, then new contacts are reported.
		internal static void Paso (float dt)
		{
			List<Collider2D> colisionadores = Activos ();
			foreach (Component c in Motor.componentes.ToArray ()) {
				Rigidbody2D cuerpo = c as Rigidbody2D;
				if (cuerpo != null && cuerpo.gameObject.activeInHierarchy) {
					Mover (cuerpo, dt, colisionadores);
				}
			}
			// Contacts are reported between any two colliders, even when neither has a
			// Rigidbody2D, and only on entering; Unity needs a Rigidbody2D on one of the pair and
			// also sends Stay and Exit messages.
			HashSet<(Collider2D, Collider2D)> nuevos = new HashSet<(Collider2D, Collider2D)> ();
			for (int i = 0; i < colisionadores.Count; i++) {
				for (int j = i + 1; j < colisionadores.Count; j++) {
					Collider2D a = colisionadores [i], b = colisionadores [j];
					if (a.gameObject != b.gameObject && a.gameObject.activeInHierarchy && b.gameObject.activeInHierarchy && a.Toca (b)) {
						nuevos.Add ((a, b));
						if (!contactos.Contains ((a, b))) {
							Avisar (a, b);
							Avisar (b, a);
						}
					}
				}
			}
			contactos = nuevos;
		}

		static void Avisar (Collider2D propio, Collider2D otro)
		{
			if (propio.isTrigger || otro.isTrigger) {
				Motor.EnviarMensaje (propio.gameObject, "OnTriggerEnter2D", otro);
			} else {
				Motor.EnviarMensaje (propio.gameObject, "OnCollisionEnter2D", new Collision2D { gameObject = otro.gameObject });
			}
		}

		// A falling body stops on top of a solid collider it was above.
		static void Mover (Rigidbody2D cuerpo, float dt, List<Collider2D> colisionadores)
		{
			cuerpo.velocity = cuerpo.velocity + new Vector2 (0, -9.81f * cuerpo.gravityScale * dt);
			Transform t = cuerpo.transform;
			Collider2D propio = cuerpo.GetComponent<Collider2D> ();
			float pieAntes = propio == null ? 0 : propio.centro.y - propio.mitadAlto;
			t.position = t.position + (Vector3)(cuerpo.velocity * dt);
			if (propio == null || propio.isTrigger || cuerpo.velocity.y > 0) {
				return;
			}
			// Only a body coming down onto a collider's top is stopped; sideways and upward
			// overlaps pass through, where Unity pushes solid bodies apart in every direction.
			foreach (Collider2D suelo in colisionadores) {
				float techo = suelo.centro.y + suelo.mitadAlto;
				if (suelo.gameObject != cuerpo.gameObject && !suelo.isTrigger && pieAntes >= techo - 1e-4f && propio.Toca (suelo)) {
					t.position = t.position + new Vector3 (0, techo - (propio.centro.y - propio.mitadAlto), 0);
					cuerpo.velocity = new Vector2 (cuerpo.velocity.x, 0);
				}
			}
		}
	}
}
