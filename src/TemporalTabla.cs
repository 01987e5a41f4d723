/*
 * Seeds the shared static game state with fixed values when it starts. fecha is set to 6, the
 * player comes from JugadorScript with country ARG and the group is loaded. The semifinal and
 * final opponents are fixed, the tutorial and game services are turned off and the player gets 60
 * coins.
 */
using UnityEngine;

public class TemporalTabla : MonoBehaviour {

	// Use this for initialization
	void Start () {
		VariablesGlobalesScript.fecha = 6;
		VariablesGlobalesScript.datosJugador = JugadorScript.jugador;
		VariablesGlobalesScript.datosJugador.codigoPais = "ARG";
		VariablesGlobalesScript.cargarGrupo ();
		VariablesGlobalesScript.codEquipoSemifinal = "BRA";
		VariablesGlobalesScript.codEquipoFinal = "GER";
		VariablesGlobalesScript.mostrarTutorial = false;
		VariablesGlobalesScript.usarServicioJuegos = false;
		VariablesGlobalesScript.monedas = 60;
    }
	
	// Update is called once per frame
	void Update () {
	
	}
}
