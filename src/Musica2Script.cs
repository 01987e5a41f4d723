/*
 * Plays one music track and hands over to the third song when it ends. Awake keeps a single
 * instance. Update sets the song flags once, when the source stops while `cancion4Play` is false.
 */
using UnityEngine;

public class Musica2Script : MonoBehaviour {

	private AudioSource mySource;
	bool paro;

	static Musica2Script instance = null;

	public static Musica2Script Instance
	{
		get{ return instance;  }
	}

	void Awake(){
		// The first instance wins; any later copy destroys its own GameObject before Start runs.
		if (instance != null && instance != this) {
			Destroy (this.gameObject);
			return;
		} else {
			instance = this;
		}
	}

	// Use this for initialization
	void Start () {
		mySource = GetComponent<AudioSource> ();
		if (VariablesGlobalesScript.cancion2Play) {
			mySource.volume = 1f;
		} else {
			mySource.playOnAwake = false;
		}
	}

	// Update is called once per frame
	void Update () {
		if (!paro) {
			// isPlaying is also false for a clip that never started, so the handover can happen on
			// the first frame.
			if (!musicaSonando () && !VariablesGlobalesScript.cancion4Play) {
				VariablesGlobalesScript.cancion2Play = false;
				VariablesGlobalesScript.cancion3Play = true;
				// `paro` latches so the flags are written only once.
				paro = true;
			}
		}

	}

	void iniciarMusica(){
		mySource.Play ();
	}

	void pararMusica(){
		mySource.Stop ();
	}

	bool musicaSonando(){
		return mySource.isPlaying;
	}
}
