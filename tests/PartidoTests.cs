/*
 * Drives the match scene through whole plays with the engine stepped by hand. A group or knock-out
 * match is set up through the global state in V, a Partido scene is built, and frames, clicks and
 * animation-frame messages are fed in while the tests read back triggers, active objects and
 * counters. Match results go through DatosPartidosScript.terminarPartido, which updates the group
 * table, the knock-out progress and the achievement flags. Every test starts from Torneo, directly
 * or through PrimerPartido, because the group, the chosen country and the texts come from it. The
 * V fields are set before new Partido and its first Motor.Cuadro, which is where the assertions
 * first see their effect.
 */
using System;
using UnityEngine;
using Xunit;
using V = VariablesGlobalesScript;

public class PartidoTests : Escena
{
	// The first group match of Argentina against Bosnia, as the continue button leaves it.
	static Partido PrimerPartido ()
	{
		Torneo ("ARG");
		V.fecha = 1;
		V.codEquipoGrupos = "BOS";
		// llenarTextos runs after codEquipoGrupos is set because the rival's name goes into the
		// match texts, as the FINLANDIA goal line in the language test shows.
		V.llenarTextos ();
		Partido p = new Partido ();
		// One frame runs before returning, because the minute screen and the kit colours are
		// checked right after with no further frames.
		Motor.Cuadro ();
		return p;
	}

	/// <summary>
	/// Reads the last trigger on the first clothing child's Animator, which the tests take as the
	/// player's current animation state.
	/// </summary>
	static string Trigger (JugadorRopaScript ropa) { return ropa.Hijos [0].GetComponent<Animator> ().ultimoTrigger; }

	/// <summary>
	/// Clicks every power ball in order; after the last one the black screen closes and
	/// nivel.puntosTiro holds the final shot power.
	/// </summary>
	static void PasarPoderes (Partido p)
	{
		foreach (PoderBalonScript poder in p.poderes) {
			Clic (poder);
		}
	}

	/// <summary>
	/// Sends frames 4 and 5 of the shooting animation with one frame between them, in the order the
	/// animation would reach them, so the shot is released and then resolved against the keeper.
	/// </summary>
	static void Disparar (Partido p)
	{
		p.jugador.gameObject.SendMessage ("FrameActual", 4);
		Motor.Cuadro ();
		p.jugador.gameObject.SendMessage ("FrameActual", 5);
	}

	[Fact]
	public void ElPartidoEmpiezaConEnergiasUniformesYLaPantallaDelMinuto ()
	{
		Partido p = PrimerPartido ();
		// Four energy slots show at kick-off, and index 3, the last, stays on while numEnergias is
		// 4.
		Assert.True (p.energias.objetos [3].gameObject.activeSelf);
		Assert.Equal (7, p.codigo.camiseta.GetInteger ("Color"));
		Assert.Equal (3, p.codigo.shorts.GetInteger ("Color"));
		Assert.Equal (3, p.codigo.cuerpo.GetInteger ("Tez"));
		// The opening minute is drawn from 1 to 12, the same band the clock test gets for a step
		// from minute 0.
		Assert.InRange (V.numMinutoDelPartido, 1, 12);
		Assert.Equal ("Min. " + V.numMinutoDelPartido, p.nivel5.textoFrase1.text);
		Assert.Equal ("ARGENTINA 0 - 0 BOSNIA HERZEGOVINA", p.nivel5.textoFrase2.text);
		Assert.Contains ("Pibe", p.nivel5.textoFrase3.text + p.nivel5.textoFrase4.text);
		// Clicking the minute screen hides nivel5 and starts play with only the first rival
		// active.
		Clic (p.botonMinuto);
		Assert.False (p.nivel5.gameObject.activeSelf);
		Assert.True (p.enemigos [0].gameObject.activeSelf);
		Assert.False (p.enemigos [1].gameObject.activeSelf);
		Assert.Equal (3, p.enemigos [0].colorCamiseta);
		// ActivarObjetos(0) is the zero case and switches every slot off.
		p.energias.ActivarObjetos (0);
		Assert.DoesNotContain (p.energias.objetos, o => o.gameObject.activeSelf);
	}

	[Fact]
	public void AlFinalSeCierraElPartidoOHayAlargueYGolDelRivalSiLaLlaveSigueEmpatada ()
	{
		Torneo ("ARG");
		V.fecha = 2;
		V.codEquipoGrupos = "IRN";
		// Minute 90 with the player ahead ends a group match on the next frame and moves to the
		// Tabla scene.
		V.numMinutoDelPartido = 90;
		V.numGolesPaisDelJugadorEnPartido = 2;
		V.numGolesPaisRivalDelJugador = 1;
		new Partido ();
		Motor.Cuadro ();
		Assert.Equal ("Tabla", Escena_);
		// A 2-1 win gives 3 points and 2 coins; fecha is not advanced here, the table's continue
		// button does that.
		Assert.Equal (3, V.paisElegido.puntajes);
		Assert.Equal (2, V.monedasGanadas);
		Assert.Equal (2, V.fecha);

		// From fecha 4 on, a 1-1 at minute 90 starts extra time: minutoFinal becomes 106 and
		// numEnergias drops to 2, so slot 2 goes dark.
		V.fecha = 4;
		V.codEquipoOctavos = "SWI";
		V.numMinutoDelPartido = 90;
		V.numGolesPaisDelJugadorEnPartido = V.numGolesPaisRivalDelJugador = 1;
		Partido p = new Partido ();
		Motor.Cuadro ();
		Assert.Equal (106, V.minutoFinal);
		Assert.Equal (2, V.numEnergias);
		Assert.False (p.energias.objetos [2].gameObject.activeSelf);
		Assert.Equal ("ARGENTINA 1 - 1 SWITZERLAND", p.nivel5.textoFrase2.text);

		// Past minute 110 in a still-level knock-out the rival scores: its goals go from 1 to 2,
		// the screen shows a minute from 115 to 119, and numMinutoGolDelRival is cleared to 0.
		V.numMinutoDelPartido = 110;
		p = new Partido ();
		Motor.Cuadro ();
		Assert.True (p.nivel5.golRival.gameObject.activeSelf);
		Assert.Matches ("^Min. 11[5-9]$", p.nivel5.textoFrase1.text);
		Assert.Equal (2, V.numGolesPaisRivalDelJugador);
		Assert.Equal (0, V.numMinutoGolDelRival);
	}

	[Fact]
	public void GanarUnPartidoDeGrupoSumaALaTablaYSeJuegaElOtroPartido ()
	{
		Torneo ("ARG");
		V.fecha = 1;
		V.codEquipoGrupos = "BOS";
		V.numGolesPaisDelJugadorEnPartido = 3;
		V.numGolesPaisRivalDelJugador = 1;
		// terminarPartido is called with no scene at all; it records the 3-1 result, plays the
		// group's other match and sorts the group again.
		ScriptableObject.CreateInstance<DatosPartidosScript> ().terminarPartido ();
		PaisScript[] g = V.grupoEscogido;
		PaisScript Equipo (string codigo) => Array.Find (g, p => p.codigo == codigo);
		PaisScript arg = V.paisElegido, bos = Equipo ("BOS"), irn = Equipo ("IRN"), nig = Equipo ("NIG");
		Assert.Equal (new[] { 3, 3, 1, 1 }, new[] { arg.puntajes, arg.golesFavor, arg.golesContra, arg.partGanados });
		Assert.Equal (new[] { 0, 1, 3, 1 }, new[] { bos.puntajes, bos.golesFavor, bos.golesContra, bos.partPerdidos });
		// IRN and NIG played each other once, so their lines mirror: IRN's goals for are NIG's
		// goals against, and IRN's wins are NIG's losses.
		Assert.Equal (1, irn.partGanados + irn.partEmpatados + irn.partPerdidos);
		Assert.Equal (irn.golesFavor, nig.golesContra);
		Assert.Equal (irn.partGanados, nig.partPerdidos);
		// After sorting, posicion follows array order and points never rise further down the
		// table.
		for (int i = 0; i < 4; i++) {
			Assert.Equal (i + 1, g [i].posicion);
		}
		for (int i = 1; i < 4; i++) {
			Assert.True (g [i - 1].puntajes >= g [i].puntajes);
		}
		// fecha stays at 1, the coin gain equals the 3 goals, and the first win raises
		// primerLogro. The per-match counters go back to their start values: 0 goals, minute 0, 4
		// energies and final minute 88.
		Assert.Equal (1, V.fecha);
		Assert.Equal (3, V.monedasGanadas);
		Assert.True (V.primerLogro);
		Assert.Equal (new[] { 0, 0, 4, 88 }, new[] { V.numGolesPaisDelJugadorEnPartido, V.numMinutoDelPartido, V.numEnergias, V.minutoFinal });
	}

	[Fact]
	public void TresDerrotasEliminanYEnLaLlaveSeAvanzaSeQuedaAfueraOSeGanaLaCopa ()
	{
		Torneo ("ARG");
		DatosPartidosScript datos = ScriptableObject.CreateInstance<DatosPartidosScript> ();
		// Sets the round and the score, then closes the match through the same terminarPartido the
		// scene uses.
		void Terminar (int fecha, int goles, int golesRival)
		{
			V.fecha = fecha;
			V.numGolesPaisDelJugadorEnPartido = goles;
			V.numGolesPaisRivalDelJugador = golesRival;
			datos.terminarPartido ();
		}
		string[] rivales = { "BOS", "IRN", "NIG" };
		for (int f = 1; f <= 3; f++) {
			V.codEquipoGrupos = rivales [f - 1];
			Terminar (f, 0, 2);
		}
		// Three 0-2 losses leave Argentina fourth, set noClasifico and withhold tercerLogro; the
		// knock-out results below are still applied.
		Assert.True (V.noClasifico);
		Assert.Equal (4, V.paisElegido.posicion);
		Assert.False (V.tercerLogro);

		// Results at fecha 4 and 5 move fecha on by one, including the 1-1 at fecha 5, and the 0-1
		// at fecha 6 ends the game.
		Terminar (4, 1, 0);
		Assert.Equal (5, V.fecha);
		Assert.False (V.juegoTerminado);
		Assert.True (V.primerLogro);
		Terminar (5, 1, 1);
		Assert.Equal (6, V.fecha);
		Assert.False (V.juegoTerminado);
		Terminar (6, 0, 1);
		Assert.True (V.juegoTerminado);

		// Logro1 is already stored, so winning the final does not raise primerLogro again.
		V.juegoTerminado = V.primerLogro = false;
		PlayerPrefs.SetString ("Logro1", "1");
		// A win at fecha 7 sets campeon and septimoLogro, ends the game, moves fecha to 8 and
		// stores Campeon as 1 in PlayerPrefs.
		Terminar (7, 2, 0);
		Assert.True (V.campeon && V.juegoTerminado && V.septimoLogro);
		Assert.Equal (8, V.fecha);
		Assert.Equal ("1", PlayerPrefs.GetString ("Campeon"));
		Assert.False (V.primerLogro);
	}

	[Fact]
	public void ElRelojAvanzaUnaFranjaPorPantallaYFijaElGolDelRival ()
	{
		Torneo ("ARG");
		V.fecha = 1;
		DatosPartidosScript datos = ScriptableObject.CreateInstance<DatosPartidosScript> ();
		// Runs one clock step from the given minute and returns the new one; textoFrase1(false)
		// moves the clock without applying a rival goal.
		int Avanzar (int desde)
		{
			V.numMinutoDelPartido = desde;
			datos.textoFrase1 (false);
			return V.numMinutoDelPartido;
		}
		Assert.InRange (Avanzar (0), 1, 12);
		// From 30 the step adds 7 to 14 minutes, giving 37 to 44.
		Assert.InRange (Avanzar (30), 37, 44);
		Assert.False (V.cancion4Play);
		// Near the end the step lands on 89 to 94 and switches cancion4Play on.
		Assert.InRange (Avanzar (80), 89, 94);
		Assert.True (V.cancion4Play);
		// From 95 and from 110 the minute does not move, and at fecha 1 no rival goal minute is
		// set.
		Assert.Equal (95, Avanzar (95));
		Assert.Equal (110, Avanzar (110));
		Assert.Equal (0, V.numMinutoGolDelRival);
		// At fecha 2 a step from 20 gives 25 to 30 and places the rival's goal in the next band,
		// 31 to 36; textoFrase1(true) then shows that minute and adds the goal.
		V.fecha = 2;
		Assert.InRange (Avanzar (20), 25, 30);
		int golRival = V.numMinutoGolDelRival;
		Assert.InRange (golRival, 31, 36);
		Assert.Equal ("Min. " + golRival, datos.textoFrase1 (true));
		Assert.Equal (1, V.numGolesPaisRivalDelJugador);
	}

	[Fact]
	public void ElMarcadorYLasFrasesVanEnElIdiomaYNoSeRepiten ()
	{
		Torneo ("SPA");
		V.fecha = 1;
		V.codEquipoGrupos = "GER";
		DatosPartidosScript datos = ScriptableObject.CreateInstance<DatosPartidosScript> ();
		// IdiomaJuego switches the language table, and each index gives the country names asserted
		// on the following line.
		V.IdiomaJuego (16);
		Assert.Equal ("ESPANHA 0 - 0 ALEMANHA", datos.textoFrase2 ());
		V.IdiomaJuego (12);
		Assert.Equal ("ESPANA 0 - 0 ALEMANIA", datos.textoFrase2 ());
		V.IdiomaJuego (13);
		Assert.Equal ("SPAIN 0 - 0 GERMANY", datos.textoFrase2 ());

		V.IdiomaJuego (12);
		V.codEquipoGrupos = "FIN";
		// llenarTextos runs again after the language and the rival change, so the phrase and goal
		// arrays take the new language and name.
		V.llenarTextos ();
		Assert.Equal ("¡Gol de FINLANDIA!", V.golesRival1 [0]);
		Assert.Equal ("Pibe recibe el balón", V.textoPartido3 [0]);
		// Eight rounds of phrases 3 and 4 must each take an entry not used before, so textoElegido
		// ends with eight distinct indices and none left at -1.
		for (int i = 0; i < 8; i++) {
			Assert.Contains (datos.textoFrase3 (false), V.textoPartido3);
			datos.textoFrase4 (false);
		}
		Assert.Equal (8, new System.Collections.Generic.HashSet<int> (V.textoElegido).Count);
		Assert.DoesNotContain (-1, V.textoElegido);
	}

	[Fact]
	public void UnaJugadaLlegaAlArcoDaPoderAlTiroYTerminaEnGol ()
	{
		Partido p = PrimerPartido ();
		Clic (p.botonMinuto);
		// The play runs until nivel4, the shooting stage, is active; by then the rivals are gone,
		// the keeper is at or left of x 4.9 and the background has stopped.
		Assert.True (Partido.Jugar (() => p.nivel4.gameObject.activeSelf));
		Assert.False (p.enemigos [0].gameObject.activeSelf);
		Assert.True (p.arquero.transform.position.x <= 4.9f);
		Assert.Equal (0, p.nivel.nivel2.speed.x);
		Assert.Equal ("Preparando", Trigger (p.jugador.jugadorRopaScript));
		Assert.Equal ("Tap the ball", p.pantallaNegra.ayudaDedo1.text);
		PasarPoderes (p);
		// With every power ball clicked and the default keeper, the shot is worth 2700.
		Assert.Equal (2700, p.nivel.puntosTiro);
		Assert.False (p.pantallaNegra.gameObject.activeSelf);
		Assert.Equal ("FinalEnergia", p.energias.objetos [3].GetComponent<Animator> ().ultimoTrigger);
		Disparar (p);
		// After the shot the minute screen returns with one goal scored and numEnergias down from
		// 4 to 3.
		Assert.True (Partido.Jugar (() => p.nivel5.gameObject.activeSelf));
		Assert.Equal (1, V.numGolesJugadorEnPartido);
		Assert.Equal (3, V.numEnergias);
		Assert.True (p.nivel5.pantallaGol.gameObject.activeSelf);
		Assert.Equal ("", p.arquero.texto.text);
		Assert.Equal ("Gol", p.red.GetComponent<Animator> ().ultimoTrigger);
		// Clicking the minute screen after a goal reloads escenaJuego for the next play.
		Clic (p.botonMinuto);
		Assert.Equal ("escenaJuego", Escena_);
	}

	[Fact]
	public void ElArqueroAtajaCuandoElPoderDelTiroCaePorDebajoDelSuyo ()
	{
		// arqueroLvl is set before the scene is built so the keeper starts at level 4.
		V.arqueroLvl = 4;
		Partido p = PrimerPartido ();
		Clic (p.botonMinuto);
		Assert.True (Partido.Jugar (() => p.nivel4.gameObject.activeSelf));
		Motor.Cuadro ();
		// After fourteen frame-1 messages to the first power ball, the summed shot lands between 1
		// and 1599 instead of 2700, and the level-4 keeper saves it.
		for (int i = 0; i < 14; i++) {
			p.poderes [0].gameObject.SendMessage ("FrameActual", 1);
		}
		PasarPoderes (p);
		Assert.InRange (p.nivel.puntosTiro, 1, 1599);
		Disparar (p);
		Assert.True (Partido.Jugar (() => Escena_ == "escenaJuego"));
		Assert.Equal (0, V.numGolesJugadorEnPartido);
		Assert.Equal ("Atajo", p.balon.GetComponent<Animator> ().ultimoTrigger);
	}

	[Fact]
	public void ElJugadorSaltaGastaUnaEstrellaEnElDobleSaltoAterrizaYPierdeElBalon ()
	{
		Partido p = PrimerPartido ();
		JugadorRopaScript ropa = p.jugador.jugadorRopaScript;
		Clic (p.botonMinuto);
		// Twenty frames let the run start before the tap at screen point (400, 300) makes the
		// player jump.
		Motor.Cuadros (20);
		Input.Clic (new Vector2 (400, 300));
		Motor.Cuadro ();
		Assert.Equal ("Saltando", Trigger (ropa));
		Motor.Cuadros (5);
		Assert.True (p.jugador.transform.position.y > -1.5f);
		// After frame 8 of the jump, a second tap gives the double jump. It costs one of the four
		// stars, so slot 3 goes dark, and it shows the wing and the bird.
		p.jugador.gameObject.SendMessage ("FrameActualSaltando", 8);
		Input.Clic (new Vector2 (400, 300));
		Motor.Cuadro ();
		Assert.Equal ("2Salto", Trigger (ropa));
		Assert.Equal (3, p.poder.estrellasGanadas);
		Assert.False (p.estrellas.objetos [3].gameObject.activeSelf);
		Assert.True (p.jugador.ala.gameObject.activeSelf && p.jugador.ave.gameObject.activeSelf);
		// Frame 16 starts the fall, and the player lands on the ground line at y -2 with the wing
		// hidden.
		p.jugador.gameObject.SendMessage ("FrameActualSaltando", 16);
		Assert.True (Partido.Jugar (() => Trigger (ropa) == "Cayendo"));
		Assert.False (p.jugador.ala.gameObject.activeSelf);
		Assert.Equal (-2, p.jugador.transform.position.y, 2);

		// Placing the first rival on the player takes the ball: dribbling stops, frame 6 halts the
		// scrolling and marks the fall, and frame 7 reloads the match scene.
		p.enemigos [0].transform.position = p.jugador.transform.position;
		Motor.Cuadro ();
		Assert.Equal ("PerdioBalon", Trigger (ropa));
		Assert.False (p.dribbling.habilitar);
		p.jugador.gameObject.SendMessage ("FrameActual", 6);
		Assert.Equal (0, p.nivel.nivel1.speed.x);
		Assert.True (p.nivel3.JugadorCayo && V.perdioBalon);
		p.jugador.gameObject.SendMessage ("FrameActual", 7);
		Motor.Cuadro ();
		Assert.Equal ("escenaJuego", Escena_);
	}

	[Fact]
	public void LasEstrellasRebotanReaparecenYSeCuentanComoPoder ()
	{
		Partido p = PrimerPartido ();
		// Builds a star at (3, 2) with a trigger collider, a rigidbody and a renderer; azul picks
		// the blue kind.
		StarScript Estrella (string nombre, bool azul) => Crear<StarScript> (nombre, s => {
			Agregar<CircleCollider2D> (s.gameObject).isTrigger = true;
			Agregar<Rigidbody2D> (s.gameObject);
			Agregar<Renderer> (s.gameObject);
			s.azul = azul;
		}, null, 3, 2);
		StarScript roja = Estrella ("Estrella Roja", false);
		// The red star falls and bounces, and its velocity turns upward while it is between y -3.8
		// and -3.3.
		Assert.True (Partido.Jugar (() => roja.GetComponent<Rigidbody2D> ().velocity.y > 0));
		Assert.InRange (roja.transform.position.y, -3.8f, -3.3f);
		// Leaving past the left edge at x -9.5 puts it back at x 9.
		roja.transform.position = new Vector3 (-9.5f, 0, 0);
		Motor.Cuadro ();
		Assert.Equal (9, roja.transform.position.x, 1);

		// Touching the player adds one red star (2 to 3), lights slot 2 but not slot 3, and fires
		// the Rojo trigger.
		p.poder.estrellasGanadas = 2;
		roja.transform.position = p.jugador.transform.position;
		Motor.Cuadro ();
		Assert.Equal (3, p.poder.estrellasGanadas);
		Assert.True (V.recogioEstrella);
		Assert.True (p.estrellas.objetos [2].gameObject.activeSelf);
		Assert.False (p.estrellas.objetos [3].gameObject.activeSelf);
		Assert.Equal ("Rojo", p.poder.estrellita.GetComponent<Animator> ().ultimoTrigger);

		StarScript azul = Estrella ("Estrella Azul", true);
		// Each pickup gets two frames, and two pickups count 2 blue stars; afterwards the blue
		// star reappears at x 9 and moves left again.
		for (int i = 0; i < 2; i++) {
			azul.transform.position = p.jugador.transform.position;
			Motor.Cuadro ();
			Motor.Cuadro ();
		}
		Assert.Equal (2, p.poder.estrellasAzules);
		Assert.True (V.cogioEstrellaAzul);
		Motor.Cuadros (60);
		Assert.Equal (9, azul.transform.position.x, 1);
		Assert.True (Partido.Jugar (() => azul.transform.position.x < 5));
		// Opening the black screen by hand shows the shot power from the collected stars: 2850
		// here, with 3 red and 2 blue.
		p.nivel4.gameObject.SetActive (true);
		p.nivel4.ActivarPantallaNegra ();
		Motor.Cuadro ();
		Assert.Equal ("2850", p.pantallaNegra.textoPB.text);
	}

	[Fact]
	public void LaPausaDetieneElTiempoYVolverLoReanuda ()
	{
		Partido p = PrimerPartido ();
		// AtrasScript with opcion 2 is tied to the pause button, which lets Escape pause, as
		// checked at the end.
		Crear<AtrasScript> ("Atras", a => { a.opcion = 2; a.pausa = p.pausa; });
		Clic (p.botonMinuto);
		// After 20 frames of play habilitarPausa is set; it is checked before pausing and again
		// after resuming.
		Motor.Cuadros (20);
		Assert.True (p.dribbling.habilitarPausa);
		// Pausing sets timeScale to 0, hides the pause button and clears habilitarPausa.
		Clic (p.pausa);
		Assert.Equal (0, Time.timeScale);
		Assert.True (p.pausa.pantalla.pausa && p.pausa.opcionesPausa.gameObject.activeSelf);
		Assert.False (p.pausa.gameObject.activeSelf || p.dribbling.habilitarPausa);
		Motor.Cuadro ();
		Assert.Equal ("", p.pausa.pantalla.textoPB.text);
		Assert.Equal ("Resume", p.volver.texto.text);
		// Resuming restores timeScale 1 and the pause button, and after 20 more frames
		// habilitarPausa is set again.
		Clic (p.volver);
		Assert.Equal (1, Time.timeScale);
		Assert.False (p.pausa.pantalla.gameObject.activeSelf || p.pausa.opcionesPausa.gameObject.activeSelf);
		Assert.True (p.pausa.gameObject.activeSelf);
		Motor.Cuadros (20);
		Assert.True (p.dribbling.habilitarPausa);
		Input.PresionarTecla (KeyCode.Escape);
		Motor.Cuadro ();
		Assert.Equal (0, Time.timeScale);
	}

	[Fact]
	public void ElTutorialEnsenaSaltoDobleSaltoEstrellaYTiroYLuegoAbreElPartido ()
	{
		Torneo ("ARG");
		V.fecha = 1;
		// Partido(true) builds the tutorial variant; the minute screen is closed and nivel4 opened
		// by hand so the tutorial starts straight from play.
		Partido p = new Partido (true);
		p.nivel5.gameObject.SetActive (false);
		p.nivel4.gameObject.SetActive (true);
		GameObject final = Objeto ("PantallaFinal");
		final.SetActive (false);
		// The exit button sits under the final screen, which starts hidden and appears when the
		// tutorial ends.
		TutorialExitScript salir = Crear<TutorialExitScript> ("Salir", s => Agregar<CircleCollider2D> (s.gameObject), final.transform, 6, -4);
		// The tutorial star has no gravity and starts hidden until the tutorial reveals it for
		// collecting.
		StarScript estrella = Crear<StarScript> ("Estrella Roja", e => {
			Agregar<CircleCollider2D> (e.gameObject).isTrigger = true;
			Agregar<Rigidbody2D> (e.gameObject).gravityScale = 0;
			Agregar<Renderer> (e.gameObject);
		}, null, -4, -2);
		estrella.gameObject.SetActive (false);
		TutorialScript t = Crear<TutorialScript> ("Tutorial", s => {
			s.jugadorCorriendoScript = p.jugador;
			s.jugador = p.jugador.jugadorRopaScript;
			s.enemigo = p.enemigos [0].enemigoRopaScript;
			s.movimientoEnemigo = p.enemigos [0].GetComponent<MovimientoScript> ();
			s.nivel2 = p.nivel.nivel2;
			s.estrella = estrella.transform;
			s.dedo = Objeto ("Dedo").transform;
			s.texto = Texto ();
			s.texto2 = Texto ();
			s.nivel3 = p.nivel3;
			s.pantallaNegra = p.pantallaNegra;
			s.disparoScript = p.balon;
			s.arco = p.arco;
			s.arquero = p.arquero.gameObject;
			s.redGol = p.red.gameObject;
			s.circulos = Objeto ("Circulos").transform;
			s.pantallaFinal = final.transform;
		});
		string[] ayuda = V.textoTutorial;
		// One jump: a tap, six frames, then frame 8 of the jump animation so that the next tap can
		// double-jump.
		void Saltar ()
		{
			Input.Clic (new Vector2 (400, 300));
			Motor.Cuadros (6);
			p.jugador.gameObject.SendMessage ("FrameActualSaltando", 8);
		}
		// Hints follow V.textoTutorial: entry 1 shows first, then entry 0 with the rival standing
		// still until the player jumps.
		Motor.Cuadros (30);
		Assert.Equal (ayuda [1], t.texto.text);
		Assert.True (Partido.Jugar (() => t.texto.text == ayuda [0]));
		Assert.Equal (0, p.enemigos [0].GetComponent<MovimientoScript> ().speed.x);
		Saltar ();
		Assert.False (t.dedo.gameObject.activeSelf);
		Assert.Equal (ayuda [2], t.texto.text);
		Assert.True (Partido.Jugar (() => t.texto.text == ayuda [3]));
		// The double jump spends one of four stars (3 left), and collecting the revealed star
		// brings the count back to 4.
		Saltar ();
		Saltar ();
		Assert.Equal (3, p.poder.estrellasGanadas);
		Assert.True (Partido.Jugar (() => t.texto.text == ayuda [5]));
		Assert.True (Partido.Jugar (() => p.poder.estrellasGanadas == 4 && !t.estrella.gameObject.activeSelf));
		Assert.Equal (ayuda [6], t.texto.text);
		Assert.True (Partido.Jugar (() => t.texto.text == ayuda [7]));
		// At hint 7 the black screen and the ball are both in tutorial mode; each power-ball click
		// moves the hint on, and the last click closes the screen and the circles.
		Assert.True (p.pantallaNegra.tutorial && p.balon.tutorial);
		Clic (p.poderes [0]);
		Assert.Equal (ayuda [8], t.texto.text);
		Clic (p.poderes [1]);
		Assert.Equal (ayuda [9], t.texto.text);
		Assert.True (t.circulos.gameObject.activeSelf);
		Clic (p.poderes [2]);
		Assert.False (p.pantallaNegra.gameObject.activeSelf || t.circulos.gameObject.activeSelf);
		Assert.True (Partido.Jugar (() => final.activeSelf));
		Motor.Cuadro ();
		// Leaving the tutorial clears mostrarTutorial and loads the match scene.
		Clic (salir);
		Assert.False (V.mostrarTutorial);
		Assert.Equal ("escenaJuego", Escena_);
	}
}
