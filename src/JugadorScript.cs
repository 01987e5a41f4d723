using UnityEngine;

public class JugadorScript : MonoBehaviour {

	public string codigoPais;
	public string codigoPaisMundial;
	public string nombre;
	public string sobreNombre;
	public string colorTez;

	public string nombrePais;

	public static JugadorScript jugador;

	/// <summary>
	/// Keeps one surviving instance across scenes.
	/// </summary>
	void Awake() {
		if (jugador != null) {
			// A copy from a reloaded scene goes; the kept player and its data stay.
			Destroy(this);
			return;
		} else {
			jugador = this;
		}

		DontDestroyOnLoad(this);
	}
}
