// Stand-in for Unity's audio: AudioSource timing by the clip's length, AudioListener volume, AudioClip (no sound is made).
namespace UnityEngine
{
	public class AudioClip : Object
	{
		public float length;
	}

	public static class AudioListener
	{
		public static float volume = 1;
	}

	public class AudioSource : Behaviour
	{
		public AudioClip clip;
		public float volume = 1;
		public bool playOnAwake = true;
		bool sonando;
		float inicio;

		void Awake ()
		{
			if (playOnAwake && clip != null) {
				Play ();
			}
		}

		public void Play ()
		{
			sonando = true;
			inicio = Time.sinEscala;
		}

		public void Stop () { sonando = false; }

		public bool isPlaying { get { return sonando && clip != null && Time.sinEscala - inicio < clip.length; } }

		public static void PlayClipAtPoint (AudioClip clip, Vector3 posicion) { Debug.Log ("PlayClipAtPoint " + clip.name); }
	}
}
