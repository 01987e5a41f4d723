/*
 * Data asset for one country: its names in three language variants, its kit colours and its
 * group-table row. terminarPartido adds match results to puntajes, the goal totals and the won,
 * drawn and lost counts, and keeps posicion as the rank of the array slot the country occupies.
 */
using UnityEngine;

public class PaisScript : ScriptableObject {

	public string codigo;
	public string codigoOriginal;
	public string nombre;
	public string nombreEsp;
	public string nombrePor;
	public string medalla;
	public string grupo;
	public string nomJugadorImportante;

	public int puntajes;
	public int golesFavor;
	public int golesContra;
	public int nivel;
	public int resultadoAnterior;
	public int posicion;
	public int partGanados;
	public int partEmpatados;
	public int partPerdidos;

	public string colorPiel;
	public string colorCamiseta;
	public string colorShort;
	public string colorMedias;

	public string colorCamiseta2;
	public string colorShort2;
	public string colorMedias2;

	public string colorArquero;
	public bool controladoPorJugador;
}
