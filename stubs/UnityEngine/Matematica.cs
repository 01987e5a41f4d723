// Stand-in for Unity's math types: Vector2, Vector3, Rect, Bounds, Plane, Color and the frustum test of GeometryUtility.
using System;

namespace UnityEngine
{
	public struct Vector2
	{
		public float x, y;

		public Vector2 (float x, float y) { this.x = x; this.y = y; }

		public static Vector2 zero { get { return new Vector2 (0, 0); } }
		public static Vector2 up { get { return new Vector2 (0, 1); } }
		public static Vector2 right { get { return new Vector2 (1, 0); } }

		public static Vector2 operator + (Vector2 a, Vector2 b) { return new Vector2 (a.x + b.x, a.y + b.y); }
		public static Vector2 operator - (Vector2 a, Vector2 b) { return new Vector2 (a.x - b.x, a.y - b.y); }
		public static Vector2 operator * (Vector2 a, float f) { return new Vector2 (a.x * f, a.y * f); }
		public static implicit operator Vector3 (Vector2 v) { return new Vector3 (v.x, v.y, 0); }
		public static implicit operator Vector2 (Vector3 v) { return new Vector2 (v.x, v.y); }
	}

	public struct Vector3
	{
		public float x, y, z;

		public Vector3 (float x, float y, float z = 0) { this.x = x; this.y = y; this.z = z; }

		public static Vector3 zero { get { return new Vector3 (0, 0, 0); } }

		public static Vector3 operator + (Vector3 a, Vector3 b) { return new Vector3 (a.x + b.x, a.y + b.y, a.z + b.z); }
		public static Vector3 operator - (Vector3 a, Vector3 b) { return new Vector3 (a.x - b.x, a.y - b.y, a.z - b.z); }
		public static Vector3 operator * (Vector3 a, float f) { return new Vector3 (a.x * f, a.y * f, a.z * f); }
	}

	public struct Rect
	{
		public float x, y, width, height;

		public Rect (float x, float y, float width, float height) { this.x = x; this.y = y; this.width = width; this.height = height; }
	}

	public struct Bounds
	{
		public Vector3 center, size;

		public Bounds (Vector3 center, Vector3 size) { this.center = center; this.size = size; }

		public Vector3 extents { get { return size * 0.5f; } }
	}

	public struct Plane
	{
		public Vector3 normal;
		public float distance;

		public Plane (Vector3 normal, float distance) { this.normal = normal; this.distance = distance; }
	}

	public struct Color
	{
		public float r, g, b, a;

		public Color (float r, float g, float b, float a = 1) { this.r = r; this.g = g; this.b = b; this.a = a; }

		public static Color red { get { return new Color (1, 0, 0); } }
		public static Color white { get { return new Color (1, 1, 1); } }
	}

	public static class GeometryUtility
	{
		// The four side planes of the orthographic view, normals pointing inside.
		public static Plane[] CalculateFrustumPlanes (Camera camara)
		{
			Vector3 c = camara.transform.position;
			float alto = camara.orthographicSize;
			float ancho = alto * camara.pixelWidth / camara.pixelHeight;
			// Only four planes come back, with no near or far plane among the six Unity returns,
			// so depth never puts a box outside the view.
			return new Plane[] {
				new Plane (new Vector3 (1, 0, 0), ancho - c.x),
				new Plane (new Vector3 (-1, 0, 0), ancho + c.x),
				new Plane (new Vector3 (0, 1, 0), alto - c.y),
				new Plane (new Vector3 (0, -1, 0), alto + c.y)
			};
		}

		// The box is outside when its corner furthest along a plane's normal is still behind it.
		public static bool TestPlanesAABB (Plane[] planos, Bounds caja)
		{
			Vector3 e = caja.extents;
			foreach (Plane p in planos) {
				Vector3 n = p.normal;
				float lejos = n.x * (caja.center.x + Math.Sign (n.x) * e.x) + n.y * (caja.center.y + Math.Sign (n.y) * e.y) + n.z * (caja.center.z + Math.Sign (n.z) * e.z);
				if (lejos + p.distance < 0) {
					return false;
				}
			}
			return true;
		}
	}
}
