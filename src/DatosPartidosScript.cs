/*
 * Produces the lines of a match's text commentary and settles each match's result, with all match
 * state held in the static fields of VariablesGlobalesScript. A line is built from textoFrase1
 * (the minute), textoFrase2 (the scoreboard) and the pair textoFrase3 and textoFrase4, which share
 * numFrase, so textoFrase4 has to be called after textoFrase3 with the same golRival. When the
 * line is not a rival goal, textoFrase1 advances the clock through minutoPartido, which can also
 * schedule the minute of the next rival goal. terminarPartido records the result in the group
 * table or the knockout progress, checks achievements, then clears the per-match counters.
 */
using UnityEngine;

public class DatosPartidosScript : ScriptableObject {
	/// <summary>
	/// Rival names in the default, Spanish and Portuguese variants, filled by textoFrase2 each time
	/// it runs.
	/// </summary>
	private string nomPaisRival, nomPaisRivalEsp, nomPaisRivalPor;
	/// <summary>
	/// Index of the phrase chosen by textoFrase3; textoFrase4 reads it to record the choice and to
	/// return the matching second half.
	/// </summary>
	private int numFrase;



	/// <summary>
	/// Returns "Min. N". For a rival goal, N is the stored numMinutoGolDelRival, which is then
	/// cleared, and the rival's score goes up by one; a stored 33 gives "Min. 33". Otherwise the
	/// clock is advanced first and N is the new numMinutoDelPartido.
	/// </summary>
	public string textoFrase1(bool golRival){
		int sentencia;

		if (golRival) 
			{
				sentencia = VariablesGlobalesScript.numMinutoGolDelRival;
				VariablesGlobalesScript.numMinutoGolDelRival = 0;
				VariablesGlobalesScript.numGolesPaisRivalDelJugador++;
			} 
		else {
				// The advance has to happen before the read, or the line would show the previous
				// minute again.
				minutoPartido ();
				sentencia = VariablesGlobalesScript.numMinutoDelPartido;
			}

		string textoFinal = "Min. "+sentencia;
		return textoFinal;
	}

	/// <summary>
	/// Builds the scoreboard line "Player N - M Rival", with names picked by language code 12 or 16
	/// and the default name otherwise.
	/// </summary>
	public string textoFrase2 () {
		// A new DatosPaisesScript instance is made on each call to look up the rival by its code.
		DatosPaisesScript datosPaisesScript = ScriptableObject.CreateInstance<DatosPaisesScript> ();
		PaisScript paisRival=null;

		// The rival's code depends on the stage: a fecha below 4 uses codEquipoGrupos, and fecha
		// 4, 5, 6 and 7 use codEquipoOctavos, codEquipoCuartos, codEquipoSemifinal and
		// codEquipoFinal in turn.
		if (VariablesGlobalesScript.fecha<4)
			paisRival = datosPaisesScript.DataPais (VariablesGlobalesScript.codEquipoGrupos);
		
		if (VariablesGlobalesScript.fecha==4)
			paisRival=datosPaisesScript.DataPais (VariablesGlobalesScript.codEquipoOctavos);

		if (VariablesGlobalesScript.fecha == 5) 
			paisRival = datosPaisesScript.DataPais (VariablesGlobalesScript.codEquipoCuartos);

		if (VariablesGlobalesScript.fecha == 6)
			paisRival = datosPaisesScript.DataPais (VariablesGlobalesScript.codEquipoSemifinal);

		if (VariablesGlobalesScript.fecha == 7)
			paisRival = datosPaisesScript.DataPais (VariablesGlobalesScript.codEquipoFinal);
		
		nomPaisRival = paisRival.nombre;
		nomPaisRivalEsp = paisRival.nombreEsp;
		nomPaisRivalPor = paisRival.nombrePor;
		
		// The player's goals always come first, so goals of 2 and 1 give "<player name> 2 - 1
		// <rival name>".
		string textoPais = string.Empty;
		// Language 16 takes this branch first and is then overwritten by the Portuguese branch
		// below, so the check order matters.
		if (VariablesGlobalesScript.idioma != 12)
			textoPais = VariablesGlobalesScript.paisElegido.nombre + " " + VariablesGlobalesScript.numGolesPaisDelJugadorEnPartido + 
			" - " + VariablesGlobalesScript.numGolesPaisRivalDelJugador + " " + nomPaisRival;

		if (VariablesGlobalesScript.idioma == 12)
			textoPais = VariablesGlobalesScript.paisElegido.nombreEsp + " " + VariablesGlobalesScript.numGolesPaisDelJugadorEnPartido + 
			" - " + VariablesGlobalesScript.numGolesPaisRivalDelJugador + " " + nomPaisRivalEsp;

		if (VariablesGlobalesScript.idioma == 16)
			textoPais = VariablesGlobalesScript.paisElegido.nombrePor + " " + VariablesGlobalesScript.numGolesPaisDelJugadorEnPartido + 
			" - " + VariablesGlobalesScript.numGolesPaisRivalDelJugador + " " + nomPaisRivalPor;

		return textoPais;
	}

	/// <summary>
	/// Picks a random phrase index that is not yet in the history array and returns that phrase's
	/// first half. Rival-goal phrases use indices 0 to 12, because the integer Random.Range leaves
	/// out its upper bound, and are checked against textoElegidoGol. Other phrases use 0 to 34 and
	/// are checked against textoElegido. The chosen index stays in numFrase for textoFrase4.
	/// </summary>
	public string textoFrase3 (bool golRival) {
		bool fraseLibre = false;
		string textoAMostrar=string.Empty;

		if (golRival)
		{

			// If every index in the range is already used, this loop never ends, and with an empty
			// history array fraseLibre stays false and it also never ends.
			while (fraseLibre == false) {
				numFrase = UnityEngine.Random.Range (0, 13);
				// Each entry that does not match sets fraseLibre to true, and a match sets it to
				// false and breaks out. So it ends true only when the whole array was scanned
				// without finding numFrase.
				for (int i = 0; i < VariablesGlobalesScript.textoElegidoGol.Length; i++)
				{
					if (VariablesGlobalesScript.textoElegidoGol [i] == numFrase) {
						fraseLibre = false;
						break;
					}
					else
						fraseLibre =true;
				}
			}
			// golesRival1 needs at least 13 entries to cover every index the draw can return.
			textoAMostrar = VariablesGlobalesScript.golesRival1 [numFrase];
		}
		else
		{
			while (fraseLibre == false) {
				numFrase = UnityEngine.Random.Range (0, 35);
				for (int i = 0; i < VariablesGlobalesScript.textoElegido.Length; i++)
				{
					if (VariablesGlobalesScript.textoElegido [i] == numFrase) {
						fraseLibre = false;
						break;
					}
					else
						fraseLibre =true;
				}
			}
			// textoPartido3 needs at least 35 entries to cover every index the draw can return.
			textoAMostrar = VariablesGlobalesScript.textoPartido3 [numFrase];
		}
		return textoAMostrar;
	}

	/// <summary>
	/// Stores numFrase, left by the preceding textoFrase3 call, in the first history slot that
	/// holds -1. So -1 marks a free slot, and later textoFrase3 calls skip the stored index. If no
	/// slot holds -1, nothing is stored, but the second half is still returned from golesRival2 or
	/// textoPartido4 at the same index.
	/// </summary>
	public string textoFrase4 (bool golRival){
		string textoAMostrar=string.Empty;

		if (golRival) {
			for (int i = 0; i < VariablesGlobalesScript.textoElegidoGol.Length; i++)
			{
				if (VariablesGlobalesScript.textoElegidoGol [i] == -1) {
					VariablesGlobalesScript.textoElegidoGol [i] = numFrase;
					break;
				}
			}
			textoAMostrar = VariablesGlobalesScript.golesRival2 [numFrase];
		}
		else
		{
			for (int i = 0; i < VariablesGlobalesScript.textoElegido.Length; i++)
			{
				if (VariablesGlobalesScript.textoElegido [i] == -1) {
					VariablesGlobalesScript.textoElegido [i] = numFrase;
					break;
				}
			}
			textoAMostrar = VariablesGlobalesScript.textoPartido4 [numFrase];
		}
		return textoAMostrar;
	}

	/// <summary>
	/// Moves the match clock forward by one band: 0 becomes 1–12, 10 becomes 13–24 and 30 becomes
	/// 37–44. The checks run from the highest band down, so a minute just moved into a higher band
	/// is not moved again in the same call; in ascending order, one call would carry the clock
	/// through every band. A minute of 95, or of 105 and above, matches no band and is kept as it
	/// is.
	/// </summary>
	private void minutoPartido (){
	
		if (VariablesGlobalesScript.numMinutoDelPartido > 95 & VariablesGlobalesScript.numMinutoDelPartido < 105)
			VariablesGlobalesScript.numMinutoDelPartido = UnityEngine.Random.Range (106, 115);

		if (VariablesGlobalesScript.numMinutoDelPartido > 88 & VariablesGlobalesScript.numMinutoDelPartido < 95)
			VariablesGlobalesScript.numMinutoDelPartido = UnityEngine.Random.Range (96, 105);

		if (VariablesGlobalesScript.numMinutoDelPartido > 72 & VariablesGlobalesScript.numMinutoDelPartido < 89)
			VariablesGlobalesScript.numMinutoDelPartido = UnityEngine.Random.Range (89, 95);

		if (VariablesGlobalesScript.numMinutoDelPartido > 60 & VariablesGlobalesScript.numMinutoDelPartido < 73)
			VariablesGlobalesScript.numMinutoDelPartido = UnityEngine.Random.Range (73, 89);

		if (VariablesGlobalesScript.numMinutoDelPartido > 44 & VariablesGlobalesScript.numMinutoDelPartido < 61)
			VariablesGlobalesScript.numMinutoDelPartido = UnityEngine.Random.Range (61, 73);

		if (VariablesGlobalesScript.numMinutoDelPartido > 36 & VariablesGlobalesScript.numMinutoDelPartido < 45)
			VariablesGlobalesScript.numMinutoDelPartido = UnityEngine.Random.Range (45, 61);

		if (VariablesGlobalesScript.numMinutoDelPartido > 24 & VariablesGlobalesScript.numMinutoDelPartido < 37)
			VariablesGlobalesScript.numMinutoDelPartido = UnityEngine.Random.Range (37, 45);

		if (VariablesGlobalesScript.numMinutoDelPartido > 12 & VariablesGlobalesScript.numMinutoDelPartido < 25)
			VariablesGlobalesScript.numMinutoDelPartido = UnityEngine.Random.Range (25, 37);

		if (VariablesGlobalesScript.numMinutoDelPartido > 0 & VariablesGlobalesScript.numMinutoDelPartido < 13)
			VariablesGlobalesScript.numMinutoDelPartido = UnityEngine.Random.Range (13, 25);

		if (VariablesGlobalesScript.numMinutoDelPartido == 0)
			VariablesGlobalesScript.numMinutoDelPartido = UnityEngine.Random.Range (1, 13);

		// After minute 60, if the player is not ahead, cancion4Play is switched on and
		// cancion3Play off. The !cancion4Play test means the switch is not repeated while that
		// flag stays set.
		if (VariablesGlobalesScript.numMinutoDelPartido > 60 && VariablesGlobalesScript.numGolesPaisDelJugadorEnPartido <= VariablesGlobalesScript.numGolesPaisRivalDelJugador & !VariablesGlobalesScript.cancion4Play) {
			VariablesGlobalesScript.cancion4Play = true;
			VariablesGlobalesScript.cancion3Play = false;
		}


		//**PARA EL NIVEL 2**//
		if (VariablesGlobalesScript.fecha == 2 && VariablesGlobalesScript.numMinutoDelPartido > 24 & VariablesGlobalesScript.numMinutoDelPartido < 37) {
			VariablesGlobalesScript.numMinutoDelPartido = UnityEngine.Random.Range (25, 31);
			VariablesGlobalesScript.numMinutoGolDelRival = UnityEngine.Random.Range(31, 37);
		}

		//**PARA EL NIVEL 3**//
		if (VariablesGlobalesScript.fecha == 3)
		{
			// Each block's new minute stays inside its own band, so the later check in the same
			// stage cannot fire on it in this call.
			if (VariablesGlobalesScript.numMinutoDelPartido > 12 & VariablesGlobalesScript.numMinutoDelPartido < 25)
			{
				VariablesGlobalesScript.numMinutoDelPartido = UnityEngine.Random.Range (13, 20);
				VariablesGlobalesScript.numMinutoGolDelRival = UnityEngine.Random.Range(20, 25);
			}

			if (VariablesGlobalesScript.numMinutoDelPartido > 44 & VariablesGlobalesScript.numMinutoDelPartido < 61)
			{
				VariablesGlobalesScript.numMinutoDelPartido = UnityEngine.Random.Range (45, 55);
				VariablesGlobalesScript.numMinutoGolDelRival = UnityEngine.Random.Range(55, 61);
			}
		}
		//**PARA EL NIVEL 4**//
		if(VariablesGlobalesScript.fecha == 4)
		{
			if (VariablesGlobalesScript.numMinutoDelPartido > 12 & VariablesGlobalesScript.numMinutoDelPartido < 25)
			{
				VariablesGlobalesScript.numMinutoDelPartido = UnityEngine.Random.Range (13, 20);
				VariablesGlobalesScript.numMinutoGolDelRival = UnityEngine.Random.Range(20, 25);
			}

			if (VariablesGlobalesScript.numMinutoDelPartido > 60 & VariablesGlobalesScript.numMinutoDelPartido < 73)
			{
				VariablesGlobalesScript.numMinutoDelPartido = UnityEngine.Random.Range (61, 65);
				VariablesGlobalesScript.numMinutoGolDelRival = UnityEngine.Random.Range(65, 73);
			}
		}

		//**PARA EL NIVEL 5**//
		if (VariablesGlobalesScript.fecha == 5 && VariablesGlobalesScript.numMinutoDelPartido > 72 & VariablesGlobalesScript.numMinutoDelPartido < 89) {
			VariablesGlobalesScript.numMinutoDelPartido = UnityEngine.Random.Range (73, 80);
			VariablesGlobalesScript.numMinutoGolDelRival = UnityEngine.Random.Range(80, 89);
		}

		//**PARA EL NIVEL 6**//
		if (VariablesGlobalesScript.fecha == 6)
		{
			if (VariablesGlobalesScript.numMinutoDelPartido > 44 & VariablesGlobalesScript.numMinutoDelPartido < 61)
			{
				VariablesGlobalesScript.numMinutoDelPartido = UnityEngine.Random.Range (45, 55);
				VariablesGlobalesScript.numMinutoGolDelRival = UnityEngine.Random.Range(55, 61);
			}

			if (VariablesGlobalesScript.numMinutoDelPartido > 60 & VariablesGlobalesScript.numMinutoDelPartido < 73)
			{
				VariablesGlobalesScript.numMinutoDelPartido = UnityEngine.Random.Range (61, 68);
				VariablesGlobalesScript.numMinutoGolDelRival = UnityEngine.Random.Range(68, 73);
			}
		}

		//**PARA EL NIVEL 7**//
		if (VariablesGlobalesScript.fecha == 7)
		{
			// The same rule holds here: a minute set to 13–18 is outside 25–36 and 37–44, so one
			// call triggers at most one of these three blocks.
			if (VariablesGlobalesScript.numMinutoDelPartido > 12 & VariablesGlobalesScript.numMinutoDelPartido < 25)
			{
				VariablesGlobalesScript.numMinutoDelPartido = UnityEngine.Random.Range (13, 19);
				VariablesGlobalesScript.numMinutoGolDelRival = UnityEngine.Random.Range(19, 25);
			}
			if (VariablesGlobalesScript.numMinutoDelPartido > 24 & VariablesGlobalesScript.numMinutoDelPartido < 37)
			{
				VariablesGlobalesScript.numMinutoDelPartido = UnityEngine.Random.Range (25, 31);
				VariablesGlobalesScript.numMinutoGolDelRival = UnityEngine.Random.Range(31, 37);
			}

			if (VariablesGlobalesScript.numMinutoDelPartido > 36 & VariablesGlobalesScript.numMinutoDelPartido < 45)
			{
				VariablesGlobalesScript.numMinutoDelPartido = UnityEngine.Random.Range (37, 41);
				VariablesGlobalesScript.numMinutoGolDelRival = UnityEngine.Random.Range(41, 45);
			}
		}
	}

	/// <summary>
	/// Settles the match just played from the current scores. In the group stage (fecha below 4) it
	/// updates the player's and the rival's table rows, simulates the other group match, reorders
	/// the table and, at fecha 3, flags elimination. From fecha 4 on it advances fecha and ends the
	/// game on a loss. It then adds the player's goals to the tournament total, checks achievements
	/// and resets the match counters, sets energies to 4 and minutoFinal to 88.
	/// </summary>
	public void terminarPartido (){

		int partidoGanado = 0;
		int partidoPerdido = 0;
		int partidoEmpatado = 0;
		int numeroDeGolesRival = VariablesGlobalesScript.numGolesPaisRivalDelJugador;
		string nomPaisDelJugador = VariablesGlobalesScript.paisElegido.codigo;


		int numeroDeGolesAFavor = VariablesGlobalesScript.numGolesPaisDelJugadorEnPartido;
		// Coins earned equal the player's goals in this match, whatever the result.
		VariablesGlobalesScript.monedasGanadas = numeroDeGolesAFavor;

		// Exactly one of the three counters becomes 1, so they can be added to the table rows as
		// they are.
		if(numeroDeGolesAFavor > numeroDeGolesRival)
			partidoGanado++;
		
		else if(numeroDeGolesRival > numeroDeGolesAFavor)
			partidoPerdido++;
	
		else partidoEmpatado++;

		//con esto siguiente preguntamos si es un partido de la primera fase
		if (VariablesGlobalesScript.fecha < 4)
		{
		
			//estamos trayendo y asociando los valores del nomPaisElegido a los valores del grupo que este arreglo tiene almacenado
			PaisScript[] grupoSeleccionado = VariablesGlobalesScript.grupoEscogido;
			string nomPaisRival = VariablesGlobalesScript.codEquipoGrupos;

			int indicadorEquipoUno =-1;
			int indicadorEquipoDos =-1;

			int puntajeEquipoUno =0;
			int puntajeEquipoDos =0;

			// Table points are 3 for a win and 1 each for a draw. puntajeEquipoUno is the player's
			// share and puntajeEquipoDos the rival's.
			if(numeroDeGolesAFavor>numeroDeGolesRival)
				puntajeEquipoUno=3;
			else if(numeroDeGolesRival>numeroDeGolesAFavor)
				puntajeEquipoDos=3;
			else {
				puntajeEquipoUno=1;
				puntajeEquipoDos=1;
			}

			//recorremos el arreglo de paises de nuestro grupo para organizar nuestro index como mejor nos convenga
			for (int i = 0; i < grupoSeleccionado.Length; i++) 
			{
			
				// A row that matches neither the player (by codigo or codigoOriginal) nor the
				// rival belongs to one of the other teams. The first one found goes to
				// indicadorEquipoUno and any later one to indicadorEquipoDos, so with two such
				// teams each index gets one of them.
				if (grupoSeleccionado[i].codigo != nomPaisDelJugador & grupoSeleccionado[i].codigoOriginal != nomPaisDelJugador & grupoSeleccionado[i].codigo != nomPaisRival) 
				{
					if (indicadorEquipoUno == -1) 
					{
						indicadorEquipoUno = i;
					} else 
					{
						indicadorEquipoDos = i;
					}
				} 

				if (grupoSeleccionado[i].codigo == nomPaisDelJugador | grupoSeleccionado[i].codigoOriginal == nomPaisDelJugador)
				{
					grupoSeleccionado [i].golesFavor += numeroDeGolesAFavor;
					grupoSeleccionado [i].golesContra += numeroDeGolesRival;
					grupoSeleccionado [i].partGanados += partidoGanado;
					grupoSeleccionado [i].partPerdidos += partidoPerdido;
					grupoSeleccionado [i].partEmpatados += partidoEmpatado;
					grupoSeleccionado [i].puntajes += puntajeEquipoUno;
				}

				// The rival's row gets the same match mirrored: the player's goals count against
				// it, and a player win is its loss.
				if (grupoSeleccionado[i].codigo == nomPaisRival)
				{
					grupoSeleccionado [i].golesContra += numeroDeGolesAFavor;
					grupoSeleccionado [i].golesFavor += numeroDeGolesRival;
					grupoSeleccionado [i].partPerdidos += partidoGanado;
					grupoSeleccionado [i].partGanados += partidoPerdido;
					grupoSeleccionado [i].partEmpatados += partidoEmpatado;
					grupoSeleccionado [i].puntajes += puntajeEquipoDos;
				}
			}

			PaisScript equipoUno=  grupoSeleccionado[indicadorEquipoUno];
			PaisScript equipoDos = grupoSeleccionado[indicadorEquipoDos];

			int randomEquipoUno=0;
			int ganadosEquipoUno=0; int empatados=0; int perdidosEquipoUno=0;
			int gfEquipoUno=0; int gcEquipoUno=0;
			int ptsEquipoUno=0; int ptsEquipoDos=0;
			int numPtsEquipoUno=2;
						
			// Odds of the simulated match. If equipoUno.nivel is lower, results 0 to 3 give a draw
			// 1 in 4, an equipoUno win 2 in 4 and an equipoDos win 1 in 4. If it is higher: a draw
			// 1 in 4, equipoUno 1 in 4, equipoDos 2 in 4. If they are equal, each outcome has a 1
			// in 3 chance.
			if(equipoUno.nivel<equipoDos.nivel)
			{
				randomEquipoUno = Random.Range(0,4);
				numPtsEquipoUno = 3;
			}
			else if(equipoUno.nivel > equipoDos.nivel)
			{	
				randomEquipoUno = Random.Range(0,4);			
			}
			else {
				randomEquipoUno = Random.Range(0,3);
			}

			//empate
			if(randomEquipoUno==0)
			{
				empatados=1;
				// A draw gives each side the same score, from 0 to 4 goals.
				gfEquipoUno = Random.Range(0,5);
				gcEquipoUno = gfEquipoUno;

				ptsEquipoUno = 1;
				ptsEquipoDos = 1;
			}
			//Victoria uno
			else if(randomEquipoUno<numPtsEquipoUno)
			{
				ganadosEquipoUno=1;
				// An equipoUno win is 3–4 goals against 0–2, so equipoUno wins by at least one
				// goal.
				gfEquipoUno = Random.Range(3,5);
				gcEquipoUno = Random.Range(0,3);

				ptsEquipoUno = 3;
			}
			//Victoria dos
			else {
				perdidosEquipoUno=1;
				// An equipoDos win gives equipoUno 0–1 goals against 2–3.
				gfEquipoUno = Random.Range(0,2);
				gcEquipoUno = Random.Range(2,4);

				ptsEquipoDos = 3;
			}


		
			//levantamos los cambios en la data de los dos paises que no son el jugador
			grupoSeleccionado[indicadorEquipoUno].golesFavor+=gfEquipoUno;
			grupoSeleccionado[indicadorEquipoUno].golesContra+=gcEquipoUno;
			grupoSeleccionado[indicadorEquipoUno].partGanados+=ganadosEquipoUno;
			grupoSeleccionado[indicadorEquipoUno].partPerdidos+=perdidosEquipoUno;
			grupoSeleccionado[indicadorEquipoUno].partEmpatados+=empatados;
			grupoSeleccionado[indicadorEquipoUno].puntajes+=ptsEquipoUno;

			// equipoDos gets the mirror image of equipoUno's result and goals.
			grupoSeleccionado[indicadorEquipoDos].golesFavor+=gcEquipoUno;
			grupoSeleccionado[indicadorEquipoDos].golesContra+=gfEquipoUno;
			grupoSeleccionado[indicadorEquipoDos].partGanados+=perdidosEquipoUno;
			grupoSeleccionado[indicadorEquipoDos].partPerdidos+=ganadosEquipoUno;
			grupoSeleccionado[indicadorEquipoDos].partEmpatados+=empatados;
			grupoSeleccionado[indicadorEquipoDos].puntajes+=ptsEquipoDos;

			//COSO DE ORGANIZAR VECTOR
			{
				// Reorders the group by comparing each pair of slots i < j: by points, then goal
				// difference, then goals for, then a coin toss. A swap exchanges the posicion
				// values before it exchanges the teams, so posicion stays with the slot while the
				// teams move. The posicion test lets a swap move the better team only into the
				// slot with the lower posicion.
				int aux; PaisScript intercambio;
				//ordenamos los paises de acuerdo a su puntaje
				for (int i = 0; i < grupoSeleccionado.Length; i++) {
					for (int j = i+1; j < grupoSeleccionado.Length; j++) {
						if (grupoSeleccionado [i].puntajes < grupoSeleccionado [j].puntajes & grupoSeleccionado [i].posicion < grupoSeleccionado [j].posicion) {
							aux = grupoSeleccionado [i].posicion;
							grupoSeleccionado [i].posicion = grupoSeleccionado [j].posicion;
							grupoSeleccionado [j].posicion = aux;
							intercambio = grupoSeleccionado [i];
							grupoSeleccionado [i] = grupoSeleccionado [j];
							grupoSeleccionado [j] = intercambio;
						}

						//si los paisises tienen el mismo puntaje organizaremos los paises de acuerdo a la diferencia de goles que haya,
						//si aun mantiene la paridad entonces comparemos solo los goles a favor que tenga cada equipo
						//y si aun tienen los mismos datos entonces se aplica un random aleatorio para organizar el vector
						else if (grupoSeleccionado [i].puntajes == grupoSeleccionado [j].puntajes) {
							if (grupoSeleccionado [i].golesFavor - grupoSeleccionado [i].golesContra < grupoSeleccionado [j].golesFavor - grupoSeleccionado [j].golesContra & grupoSeleccionado [i].posicion < grupoSeleccionado [j].posicion) {
								aux = grupoSeleccionado [i].posicion;
								grupoSeleccionado [i].posicion = grupoSeleccionado [j].posicion;
								grupoSeleccionado [j].posicion = aux;
								intercambio = grupoSeleccionado [i];
								grupoSeleccionado [i] = grupoSeleccionado [j];
								grupoSeleccionado [j] = intercambio;
							} else if (grupoSeleccionado [i].golesFavor - grupoSeleccionado [i].golesContra == grupoSeleccionado [j].golesFavor - grupoSeleccionado [j].golesContra) {
								if (grupoSeleccionado [i].golesFavor < grupoSeleccionado [j].golesFavor & grupoSeleccionado [i].posicion < grupoSeleccionado [j].posicion) {
									aux = grupoSeleccionado [i].posicion;
									grupoSeleccionado [i].posicion = grupoSeleccionado [j].posicion;
									grupoSeleccionado [j].posicion = aux;
									intercambio = grupoSeleccionado [i];
									grupoSeleccionado [i] = grupoSeleccionado [j];
									grupoSeleccionado [j] = intercambio;
								} else {
									// randomEquipoUno is reused for the coin toss: 0 swaps the
									// tied pair, and 1 leaves them as they are.
									randomEquipoUno = UnityEngine.Random.Range(0,2);
									if (randomEquipoUno == 0) {
										aux = grupoSeleccionado [i].posicion;
										grupoSeleccionado [i].posicion = grupoSeleccionado [j].posicion;
										grupoSeleccionado [j].posicion = aux;
										intercambio = grupoSeleccionado [i];
										grupoSeleccionado [i] = grupoSeleccionado [j];
										grupoSeleccionado [j] = intercambio;
									}
								}
							}
						}
					}
				}
			}

			// After the last group match, a player whose row sits at a posicion above 2 is marked
			// as not qualified, so only the first two qualify.
			if (VariablesGlobalesScript.fecha == 3) {
				for (int i = 0; i < grupoSeleccionado.Length; i++) {
					if ((grupoSeleccionado [i].codigo == nomPaisDelJugador | grupoSeleccionado [i].codigoOriginal == nomPaisDelJugador) && grupoSeleccionado [i].posicion > 2)
						VariablesGlobalesScript.noClasifico = true;
				}
			}

			//SUBIMOS LA INFORMACION
			VariablesGlobalesScript.grupoEscogido=grupoSeleccionado;
		}
	
		// A win at fecha 7 makes the player champion and ends the game. This is tested before
		// fecha is advanced below.
		if(VariablesGlobalesScript.fecha==7 && VariablesGlobalesScript.numGolesPaisRivalDelJugador<VariablesGlobalesScript.numGolesPaisDelJugadorEnPartido)
		{
			VariablesGlobalesScript.campeon=true;
			VariablesGlobalesScript.juegoTerminado=true;
		}




		// PlayerPrefs.GetInt returns 0 when the Califico key has never been saved.
		if (VariablesGlobalesScript.fecha > 4)
			VariablesGlobalesScript.mostrarPantallaCalificar= PlayerPrefs.GetInt("Califico");

		// Only knockout matches advance fecha here. A loss ends the game, while a draw does not.
		if (VariablesGlobalesScript.fecha > 3) {
			VariablesGlobalesScript.fecha++;
			if(VariablesGlobalesScript.numGolesPaisRivalDelJugador>VariablesGlobalesScript.numGolesPaisDelJugadorEnPartido)
				VariablesGlobalesScript.juegoTerminado=true;
		}

		//agregamos el numero de goles que el jugador convirtió para saber con cuantos goles se lleva la copa, reflejando estos en la pantalla de Felicitacion :)
		VariablesGlobalesScript.numDeGolesConvertidos +=VariablesGlobalesScript.numGolesPaisDelJugadorEnPartido;

		// Runs after fecha has advanced and before the scores are cleared, so achievements see the
		// final score and the next fecha. A quarter-final played at fecha 5 is checked as fecha 6.
		ActivarLogros ();
		
		// These resets come last because ActivarLogros and the checks above still need this
		// match's values.
		VariablesGlobalesScript.numGolesPaisRivalDelJugador = 0;
		VariablesGlobalesScript.numGolesPaisDelJugadorEnPartido = 0;
		VariablesGlobalesScript.numMinutoDelPartido = 0;
		VariablesGlobalesScript.numMinutoGolDelRival= 0; 

		VariablesGlobalesScript.numEnergias=4;

		VariablesGlobalesScript.minutoFinal = 88;
	}
		
	/// <summary>
	/// Raises achievement flags for the match just settled. A flag is raised only while its LogroN
	/// key reads as empty, which PlayerPrefs.GetString returns for a key that was never saved.
	/// Knockout matches have already advanced fecha, so fecha 5, 6, 7 and 8 here mean the match at
	/// fecha 4, 5, 6 or 7 was just played.
	/// </summary>
	private void ActivarLogros (){

		// Logro13 needs Campeon already saved as "1". It is checked before the Logro7 block that
		// saves that key, so the first title alone does not raise it.
		if(PlayerPrefs.GetString("Logro13") == string.Empty && PlayerPrefs.GetString("Campeon")=="1" && VariablesGlobalesScript.campeon)
			VariablesGlobalesScript.treceavoLogro=true;

		if(PlayerPrefs.GetString("Logro1") == string.Empty && VariablesGlobalesScript.numGolesPaisRivalDelJugador<VariablesGlobalesScript.numGolesPaisDelJugadorEnPartido)
			VariablesGlobalesScript.primerLogro=true;

		if(PlayerPrefs.GetString("Logro2") == string.Empty && VariablesGlobalesScript.numGolesPaisDelJugadorEnPartido>6)
			VariablesGlobalesScript.segundoLogro=true;

		// Group matches do not advance fecha, so fecha 3 here means the last group match, and
		// noClasifico false means the player qualified.
		if(PlayerPrefs.GetString("Logro3") == string.Empty && VariablesGlobalesScript.fecha==3 && VariablesGlobalesScript.noClasifico==false)
			VariablesGlobalesScript.tercerLogro=true;

		if(PlayerPrefs.GetString("Logro4") == string.Empty && VariablesGlobalesScript.fecha == 5 && VariablesGlobalesScript.juegoTerminado==false)
			VariablesGlobalesScript.cuartoLogro=true;
	
		if(PlayerPrefs.GetString("Logro5") == string.Empty && VariablesGlobalesScript.fecha == 6 && VariablesGlobalesScript.juegoTerminado==false)
			VariablesGlobalesScript.quintoLogro=true;
	
		if(PlayerPrefs.GetString("Logro6") == string.Empty && VariablesGlobalesScript.fecha == 7 && VariablesGlobalesScript.juegoTerminado==false)
			VariablesGlobalesScript.sextoLogro=true;
	
		if(PlayerPrefs.GetString("Logro7") == string.Empty && VariablesGlobalesScript.campeon==true)
		{
			PlayerPrefs.SetString("Campeon","1");
			VariablesGlobalesScript.septimoLogro=true;
		}

		// numDeGolesConvertidos already includes this match's goals. It must be above 26 after the
		// fecha 4 match, or above 39 after the final (fecha 8).
		if(PlayerPrefs.GetString("Logro8") == string.Empty && VariablesGlobalesScript.numDeGolesConvertidos>26 && VariablesGlobalesScript.fecha==5)
			VariablesGlobalesScript.octavoLogro=true;

		if(PlayerPrefs.GetString("Logro9") == string.Empty && VariablesGlobalesScript.numDeGolesConvertidos>39 && VariablesGlobalesScript.fecha==8)
			VariablesGlobalesScript.novenoLogro=true;

		if(PlayerPrefs.GetString("Logro10") == string.Empty && VariablesGlobalesScript.numDeEnemigosDribleadosTotal>700)
			VariablesGlobalesScript.decimoLogro=true;

		// perdioBalon is set in JugadorCorriendoScript.FrameActual at frame 6. This achievement
		// needs it still false after the fecha 5 match.
		if(PlayerPrefs.GetString("Logro11") == string.Empty && VariablesGlobalesScript.perdioBalon==false && VariablesGlobalesScript.fecha==6)
			VariablesGlobalesScript.onceavoLogro=true;
		
		if(PlayerPrefs.GetString("Logro12") == string.Empty && VariablesGlobalesScript.recogioEstrella==false && VariablesGlobalesScript.fecha==3)
			VariablesGlobalesScript.doceavoLogro=true;
	}
}
