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
			// Destroy on the component removes only the existing script, not its GameObject, and
			// this newer instance is not registered as jugador.
			Destroy(jugador);
		} else {
			jugador = this;
		}

		DontDestroyOnLoad(this);
	}
}
