/*
 * Covers the tournament flow between matches. Tabla draws the group table or the knock-out bracket
 * from V, and BotonTablaScript continues to the next match, the tutorial or a paid retry. The V
 * helpers load the group, play out the other ties and reset the tournament. Tests set group rows
 * and round fields in V, then build a Tabla or click a continue button and read back V,
 * PlayerPrefs and the drawn table.
 */
using System;
using GooglePlayGames;
using UnityEngine;
using UnityEngine.SocialPlatforms;
using UnityEngine.UI;
using Xunit;
using V = VariablesGlobalesScript;

public class TorneoTests : Escena
{
	[Fact]
	public void LaTablaMuestraElGrupoOrdenadoConBanderasTitulosYLogros ()
	{
		Servicios ().Autenticar ();
		Torneo ("ARG");
		V.fecha = 1;
		PaisScript[] grupo = V.grupoEscogido;
		PaisScript argentina = grupo [0];
		// Positions are set out of array order; Tabla draws rows by posicion and reorders
		// grupoEscogido, so IRN fills row 0 and Argentina ends at index 2.
		grupo [2].posicion = 1;
		grupo [2].puntajes = 3;
		grupo [2].partGanados = 1;
		grupo [0].posicion = 3;
		grupo [0].partPerdidos = 1;
		grupo [0].golesContra = 2;
		grupo [3].posicion = 2;
		grupo [1].posicion = 4;
		V.primerLogro = true;
		AdmobScript.admob.RequestInterstitial ();
		Tabla t = null;
		string consola = Consola (() => t = new Tabla ());
		Assert.Contains ("HandleInterstitialOpened", consola);
		// Building the table shows the requested interstitial and clears
		// encendioInterstitialsAdmob.
		Assert.False (V.encendioInterstitialsAdmob);
		Assert.Equal ("FlagIRN", t.banderas [0].sprite.name);
		// In filas[row][col], column 5 holds points, column 0 wins and column 4 goals against,
		// matching the values set above.
		Assert.Equal ("3", t.filas [0] [5].text);
		Assert.Equal ("1", t.filas [0] [0].text);
		Assert.Equal ("FlagARG", t.banderas [2].sprite.name);
		Assert.Equal ("2", t.filas [2] [4].text);
		Assert.Equal ("FlagBOS", t.banderas [3].sprite.name);
		Assert.Equal ("W", t.tabla.textoEnTablas [0].text);
		Assert.Equal ("Pts", t.tabla.textoEnTablas [4].text);
		Assert.Equal ("GR. F", t.tabla.nombreGrupo.text);
		Assert.Same (argentina, V.paisElegido);
		Assert.Same (argentina, V.grupoEscogido [2]);
		// primerLogro is stored as Logro1 and reported as progress 5 on the first achievement.
		Assert.Equal ("1", PlayerPrefs.GetString ("Logro1"));
		Assert.Equal (5, PlayGamesPlatform.Instance.logros ["GPGS_ID_PLACEHOLDER_01"]);
		Assert.False (t.ronda.gameObject.activeSelf);
	}

	[Fact]
	public void AlTerminarLaTablaMuestraAlCampeonOElFinYPublicaLosDribles ()
	{
		Servicios ().Autenticar ();
		Torneo ("ARG");
		V.juegoTerminado = V.campeon = true;
		V.numDeEnemigosDribleadosTotal = 120;
		Tabla t = new Tabla ();
		// Once the game is over, the champion or game-over panel replaces the groups, and the
		// dribbled total is posted to its own board.
		Assert.True (t.tabla.campeon.gameObject.activeSelf);
		Assert.False (t.tabla.gameOver.gameObject.activeSelf);
		Assert.False (t.tabla.grupos.gameObject.activeSelf);
		Assert.Equal (new[] { "120" }, Puntajes ("GPGS_ID_PLACEHOLDER_17"));
		V.campeon = false;
		t = new Tabla ();
		Assert.True (t.tabla.gameOver.gameObject.activeSelf);
		Assert.False (t.tabla.campeon.gameObject.activeSelf);
	}

	BotonTablaScript Continuar ()
	{
		Text monedas = Agregar<Text> (Objeto ("Monedas"));
		// Builds a continue button with its coin text; the tests make a fresh one for each click.
		return Crear<BotonTablaScript> ("Continuar", b => { Agregar<CircleCollider2D> (b.gameObject); b.textoMoneda = monedas; }, null, 6, -4);
	}

	[Fact]
	public void ContinuarArmaElPartidoConTutorialPrimeroYLaLlaveTrasLosGrupos ()
	{
		Torneo ("ARG");
		V.monedasGanadas = 2;
		V.monedas = 10;
		BotonTablaScript boton = Continuar ();
		Motor.Cuadro ();
		// The first continue with the tutorial pending opens the tutorial scene, sets fecha 1
		// against BOS, saves 60 under codEquipo and fills the texts in English.
		Clic (boton);
		Assert.Equal ("tutorial", Escena_);
		Assert.Equal (1, V.fecha);
		Assert.Equal ("BOS", V.codEquipoGrupos);
		Assert.Equal (60, PlayerPrefs.GetInt ("codEquipo"));
		Assert.Equal ("Pibe gets the ball", V.textoPartido3 [0]);
		Assert.Equal ("Goal by Dzek!", V.golesRival1 [0]);

		V.mostrarTutorial = false;
		// After the last group date, continuing returns to Tabla at fecha 4 with avanzarTabla set;
		// the next continue plays the round-of-16 rival SWI with 3 rivals.
		V.fecha = 3;
		V.codEquipoOctavos = "SWI";
		Clic (Continuar ());
		Assert.Equal ("Tabla", Escena_);
		Assert.Equal (4, V.fecha);
		Assert.True (V.avanzarTabla);
		Clic (Continuar ());
		Assert.Equal ("escenaJuego", Escena_);
		Assert.Equal ("SWI", V.codEquipoGrupos);
		Assert.Equal (3, V.numeroEnemigosEnNivel);
	}

	[Fact]
	public void ElReintentoCuestaCincuentaMonedasYSinEllasElTextoParpadea ()
	{
		Torneo ("ARG");
		V.juegoTerminado = true;
		V.fecha = 6;
		V.monedas = 30;
		BotonTablaScript boton = Continuar ();
		Motor.Cuadro ();
		// With 30 coins the retry, which costs 50, is refused. The coin text turns red and is
		// white again after 20 frames of 0.2 s, and no scene loads.
		Clic (boton);
		Assert.Equal (Color.red, boton.textoMoneda.color);
		Assert.Equal (30, V.monedas);
		Motor.Cuadros (20, 0.2f);
		Assert.Equal (Color.white, boton.textoMoneda.color);
		Assert.Equal ("", Escena_);

		V.monedas = 60;
		// With 60 coins the retry goes through: 60 - 50 = 10, fecha steps back from 6 to 5,
		// reiniciarNivel is set and Tabla reloads.
		Clic (boton);
		Assert.Equal ("10", boton.textoMoneda.text);
		Assert.Equal (5, V.fecha);
		Assert.True (V.reiniciarNivel);
		Assert.False (V.juegoTerminado);
		Assert.Equal ("Tabla", Escena_);

		// Once noClasifico is set, continuing ends the game instead.
		V.noClasifico = true;
		Clic (Continuar ());
		Assert.True (V.juegoTerminado);
		Assert.Equal ("Tabla", Escena_);
	}

	[Fact]
	public void CadaFechaTraeSuRivalNivelDeArqueroYCantidadDeRivales ()
	{
		Torneo ("ARG");
		V.mostrarTutorial = false;
		string[] rivales = new string[3];
		// Three continues play the group in the order BOS, IRN, NIG, each with 2 rivals and a
		// level-2 keeper.
		for (int i = 0; i < 3; i++) {
			Clic (Continuar ());
			rivales [i] = V.codEquipoGrupos;
		}
		Assert.Equal (new[] { "BOS", "IRN", "NIG" }, rivales);
		Assert.Equal (2, V.numeroEnemigosEnNivel);
		Assert.Equal (2, V.arqueroLvl);
		Assert.Equal (2, V.estiloPeloArquero);
		// Later rounds raise the keeper level to 3 in the quarter-final and 4 in the final, and
		// each round's rival is copied into codEquipoGrupos.
		V.fecha = 5;
		V.codEquipoCuartos = "FRA";
		Clic (Continuar ());
		Assert.Equal (3, V.arqueroLvl);
		Assert.Equal ("FRA", V.codEquipoGrupos);
		V.fecha = 7;
		V.codEquipoFinal = "GER";
		Clic (Continuar ());
		Assert.Equal (4, V.arqueroLvl);
		Assert.Equal (5, V.estiloCamisetaArquero);
		Assert.Equal (3, V.estiloPeloArquero);
		Assert.Equal ("GER", V.codEquipoGrupos);
	}

	[Fact]
	public void LaLlaveUbicaAlJugadorSimulaLosCrucesYUnReintentoNoSorteaDeNuevo ()
	{
		Torneo ("ARG");
		V.fecha = 4;
		// At fecha 4 the bracket replaces the group; Argentina sits at slot 12 of segundaRonda and
		// faces slot 13, SWI.
		Tabla t = new Tabla ();
		Assert.True (t.ronda.gameObject.activeSelf);
		Assert.False (t.tabla.grupos.gameObject.activeSelf);
		Assert.Equal ("SWI", V.codEquipoOctavos);
		Assert.Equal ("ARG", V.segundaRonda [12]);
		Assert.Equal ("BOS", V.segundaRonda [5]);
		Assert.Equal ("FlagARG", t.ronda.lineaA2B1C2D1E2F1G2H1 [4].sprite.name);

		V.fecha = 5;
		t = new Tabla ();
		Assert.Equal ("ARG", V.terceraRonda [6]);
		// terceraRonda[i] is the winner of pair 2i and 2i+1. Argentina moves from slot 12 to 6 and
		// meets slot 7, then to 3 meeting 2, then to 1 meeting 0.
		for (int i = 0; i < 8; i++) {
			Assert.Contains (V.terceraRonda [i], new[] { V.segundaRonda [2 * i], V.segundaRonda [2 * i + 1] });
		}
		Assert.Equal (V.terceraRonda [7], V.codEquipoCuartos);
		Assert.Equal ("Flag" + V.terceraRonda [0], t.ronda.lineaA1B2C1D2E1F2G1H2 [8].sprite.name);

		string[] cuartos = (string[])V.terceraRonda.Clone ();
		// With reiniciarNivel set, a new table keeps the same quarter-finals and clears the flag,
		// so a retry draws nothing new.
		V.reiniciarNivel = true;
		t = new Tabla ();
		Assert.Equal (cuartos, V.terceraRonda);
		Assert.False (V.reiniciarNivel);
		Assert.Equal ("Flag" + cuartos [5], t.ronda.lineaA2B1C2D1E2F1G2H1 [9].sprite.name);

		V.fecha = 6;
		new Tabla ();
		Assert.Equal ("ARG", V.cuartaRonda [3]);
		Assert.Equal (V.cuartaRonda [2], V.codEquipoSemifinal);
		V.fecha = 7;
		new Tabla ();
		Assert.Equal ("ARG", V.quintaRonda [1]);
		Assert.Equal (V.quintaRonda [0], V.codEquipoFinal);
	}

	[Fact]
	public void ElGrupoSeCargaDelSorteoOConElPaisFueraDeElEnUnLugarAlAzar ()
	{
		JugadorScript jugador = Torneo ("ARG");
		Assert.Equal ("F", V.paisElegido.grupo);
		Assert.Equal (new[] { "ARG", "BOS", "IRN", "NIG" }, Array.ConvertAll (V.grupoEscogido, p => p.codigo));
		Assert.Equal (new[] { 1, 2, 3, 4 }, Array.ConvertAll (V.grupoEscogido, p => p.posicion));
		Assert.Equal (new[] { true, false, false, false }, Array.ConvertAll (V.grupoEscogido, p => p.controladoPorJugador));
		Assert.Same (V.grupoEscogido [0], V.paisElegido);
		Assert.Equal (new[] { "BRA", "NET", "COL", "URU", "FRA", "BOS", "GER", "ALG", "SPA", "CRO", "ITA", "GRE", "ARG", "SWI", "BEL", "POR" }, V.segundaRonda);

		string[] sorteo = (string[])V.gruposMundial.Clone ();
		// A country outside the draw takes one place: ALB appears once, 31 drawn codes stay, and
		// its group of four contains it. Reloading with ARG removes ALB again.
		jugador.codigoPais = "ALB";
		V.cargarGrupo ();
		Assert.Single (Array.FindAll (V.gruposMundial, c => c == "ALB"));
		Assert.Equal (31, Array.FindAll (V.gruposMundial, c => Array.IndexOf (sorteo, c) >= 0).Length);
		Assert.Equal ("ALB", V.paisElegido.codigo);
		Assert.Equal (4, V.grupoEscogido.Length);
		Assert.Contains (V.paisElegido, V.grupoEscogido);
		jugador.codigoPais = "ARG";
		V.cargarGrupo ();
		Assert.DoesNotContain ("ALB", V.gruposMundial);
	}

	[Fact]
	public void ReiniciarDevuelveUnTorneoTerminadoASuInicio ()
	{
		JugadorScript jugador = Torneo ("ARG");
		V.fecha = 8;
		V.campeon = V.juegoTerminado = V.septimoLogro = true;
		V.codEquipoFinal = "GER";
		V.minutoFinal = 106;
		V.numEnergias = 1;
		V.textoElegidoGol [0] = 3;
		V.numDeEnemigosDribleadosTotal = 40;
		// Reiniciar returns the round, flags, rivals, final minute, energies, chosen country and
		// phrase picks to their start values, but keeps the dribbled total and the player data.
		V.Reiniciar ();
		Assert.Equal (0, V.fecha);
		Assert.False (V.campeon || V.juegoTerminado || V.septimoLogro);
		Assert.Equal ("", V.codEquipoFinal);
		Assert.Equal (88, V.minutoFinal);
		Assert.Equal (4, V.numEnergias);
		Assert.Null (V.paisElegido);
		Assert.Equal (-1, V.textoElegidoGol [0]);
		Assert.Equal (40, V.numDeEnemigosDribleadosTotal);
		Assert.Same (jugador, V.datosJugador);
	}

	[Fact]
	public void TemporalTablaPreparaUnaSemifinal ()
	{
		Crear<JugadorScript> ("Jugador");
		// After its first frame TemporalTabla has set up a semifinal: fecha 6, Argentina against
		// BRA, GER in the final, 60 coins, and the tutorial and game services off.
		Crear<TemporalTabla> ("Temporal");
		Motor.Cuadro ();
		Assert.Equal (6, V.fecha);
		Assert.Equal ("ARG", V.paisElegido.codigo);
		Assert.Equal ("BRA", V.codEquipoSemifinal);
		Assert.Equal ("GER", V.codEquipoFinal);
		Assert.Equal (60, V.monedas);
		Assert.False (V.mostrarTutorial || V.usarServicioJuegos);
	}
}
