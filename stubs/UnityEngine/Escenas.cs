// Stand-in for Unity's SceneManager: a load takes effect at the end of the frame (see Motor).
namespace UnityEngine.SceneManagement
{
	public struct Scene
	{
		public string name;
	}

	public static class SceneManager
	{
		internal static string escenaActiva = string.Empty;

		public static void LoadScene (string nombre) { Motor.escenaPendiente = nombre; }

		public static Scene GetActiveScene () { return new Scene { name = escenaActiva }; }
	}
}
