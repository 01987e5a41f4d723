/*
 * Exercises the endless mode. Construir assembles the whole scene under one root: the runner, four
 * rivals, the end screen with retry and score buttons, and the sign-in prompt. Each test sets the
 * sign-in, menu and banner state and then plays the scene. The score is the whole seconds
 * survived, and it is posted to a leaderboard when the run ends.
 */
using System;
using GooglePlayGames;
using UnityEngine;
using Xunit;
using V = VariablesGlobalesScript;

public class SinFinTests : Escena
{
	SinFinScript juego;
	JugadorCorriendoScript jugador;
	EnemigoScript[] rivales;
	ReintentarScript reintentar;
	PuntajesScript puntajes;
	GameObject logueo;
	LoginScript login;

	// The endless scene: the runner, four rivals, the end screen with its buttons and the sign-in prompt.
	void Construir ()
	{
		GameObject raiz = Objeto ("SinFin");
		// The root stays inactive while its references are wired, so no component on it wakes
		// before its fields are set; activating it at the end starts them all together.
		raiz.SetActive (false);
		Transform r = raiz.transform;
		jugador = Partido.Hijo ("Jugador", r, -4, -2).AddComponent<JugadorCorriendoScript> ();
		jugador.sinFin = true;
		jugador.groundedEnd = Partido.Hijo ("Pies", jugador.transform, -4, -3.2f).transform;
		// Four rivals are built at x 12 by Partido.Movil, and each gets its clothing so it
		// animates like the match rivals.
		rivales = Array.ConvertAll (new int[4], n => Partido.Movil<EnemigoScript> ("Rival", r, 12, 2, 6, 1, 2));
		foreach (EnemigoScript e in rivales) {
			e.enemigoRopaScript = Partido.Ropa (e.gameObject);
		}
		GameObject pausa = Partido.Hijo ("Pausa", r);
		PantallaNegraScript fin = Partido.Hijo ("Fin", r, 0, 0, false).AddComponent<PantallaNegraScript> ();
		fin.sinFin = true;
		fin.textoPB = Texto ();
		fin.botonPausa = pausa.transform;
		GameObject Boton (string nombre, float x)
		{
			GameObject go = Partido.Hijo (nombre, r, x, -4, false);
			go.AddComponent<BoxCollider2D> ();
			return go;
		}
		reintentar = Boton ("Reintentar", -3).AddComponent<ReintentarScript> ();
		puntajes = Boton ("Puntajes", 3).AddComponent<PuntajesScript> ();
		puntajes.puntajes = Texto ();
		puntajes.ayuda1 = Texto ();
		puntajes.ayuda2 = Texto ();
		logueo = Partido.Hijo ("Logueo", r, 0, 0, false);
		GameObject noGracias = Partido.Hijo ("NoGracias", logueo.transform, 2, -2);
		noGracias.AddComponent<BoxCollider2D> ();
		NoGraciasScript no = noGracias.AddComponent<NoGraciasScript> ();
		no.sinFin = true;
		no.objetoAEsconder = logueo.transform;
		GameObject botonLogin = Partido.Hijo ("Login", logueo.transform, 2, 0);
		botonLogin.AddComponent<BoxCollider2D> ();
		login = botonLogin.AddComponent<LoginScript> ();
		login.noGracias = no;
		juego = Partido.Hijo ("Juego", r).AddComponent<SinFinScript> ();
		// One text shows the running time and also serves as PuntajesScript's distance field.
		juego.texto = puntajes.metrosRecorridos = Texto ();
		juego.jugadorCorriendo = jugador;
		juego.nivel2 = Partido.Hijo ("Fondo", r).AddComponent<ScrollingScript> ();
		juego.enemigo = rivales;
		juego.pantallaNegra = fin;
		juego.pausa = pausa.transform;
		juego.reintentar = reintentar;
		juego.puntajes = puntajes;
		juego.camiseta = Agregar<Animator> (Objeto ("Camiseta"));
		juego.cuerpo = Agregar<Animator> (Objeto ("Cuerpo"));
		juego.medias = Agregar<Animator> (Objeto ("Medias"));
		juego.shorts = Agregar<Animator> (Objeto ("Shorts"));
		juego.pantallaLogueo = logueo.transform;
		juego.textoLoading = Texto ();
		juego.textoLoading.gameObject.SetActive (false);
		raiz.SetActive (true);
		Motor.Cuadro ();
	}

	[Fact]
	public void ElModoSinFinCuentaSegundosSumaRivalesPublicaUnaVezYReintenta ()
	{
		ServiciosScript servicios = Servicios ();
		Construir ();
		// With loguearSinFin left at its start value, the sign-in prompt opens at start with time
		// stopped and the banner shown.
		Assert.True (logueo.activeSelf);
		Assert.Equal (0, Time.timeScale);
		Assert.True (AdmobScript.admob.bannerView.mostrado);
		Assert.Equal (3, juego.camiseta.GetInteger ("Color"));
		Clic (login);
		Assert.True (servicios.Autenticado ());
		Assert.False (logueo.activeSelf);
		Assert.Equal (1, Time.timeScale);
		// 355 frames of 0.1 s are 35.5 s, shown as 35; by then the second rival is active but not
		// the third.
		Motor.Cuadros (355, 0.1f);
		Assert.Equal ("35", juego.texto.text);
		Assert.True (rivales [1].gameObject.activeSelf);
		Assert.False (rivales [2].gameObject.activeSelf);
		// Frame 6 ends the run: the end screen and its buttons show, the pause button hides, and
		// 35 is posted once.
		jugador.gameObject.SendMessage ("FrameActual", 6);
		Motor.Cuadros (3);
		Assert.True (juego.pantallaNegra.gameObject.activeSelf && reintentar.gameObject.activeSelf && puntajes.gameObject.activeSelf);
		Assert.False (juego.pausa.gameObject.activeSelf);
		Assert.Equal ("35", juego.texto.text);
		Assert.Equal (new[] { "35" }, Puntajes ("GPGS_ID_PLACEHOLDER_16"));
		Motor.Cuadro ();
		Assert.Equal ("Scores", puntajes.puntajes.text);
		// The scores button posts again and opens the leaderboard.
		Assert.Contains ("Leaderboard GPGS_ID_PLACEHOLDER_16", Consola (() => Clic (puntajes)));
		Assert.Equal (new[] { "35", "35" }, Puntajes ("GPGS_ID_PLACEHOLDER_16"));
		// Retry counts the attempt and reloads the sinfin scene.
		Clic (reintentar);
		Assert.Equal (1, V.numVecesIntentadaSinFin);
		Assert.Equal ("sinfin", Escena_);
	}

	[Fact]
	public void ElMenuEsperaAlBannerYPuntajesPideIngresarPrimero ()
	{
		Servicios (true);
		// loguearSinFin set to false skips the sign-in prompt.
		V.loguearSinFin = false;
		Construir ();
		BotonMenuScript menu = Crear<BotonMenuScript> ("Menu", b => { Agregar<BoxCollider2D> (b.gameObject); b.esconderBaner = true; }, null, 0, -4);
		Assert.False (logueo.activeSelf);
		jugador.gameObject.SendMessage ("FrameActual", 6);
		Motor.Cuadros (2);
		// While signed out, the scores button tries to sign in. A failure shows the error in
		// ayuda1 and a success clears it; on the next frame logueado is set and ayuda2 is cleared.
		PlayGamesPlatform.fallarIngreso = true;
		Clic (puntajes);
		Assert.Equal ("Connection Error", puntajes.ayuda1.text);
		PlayGamesPlatform.fallarIngreso = false;
		puntajes.ayuda2.text = "?";
		Clic (puntajes);
		Assert.Equal ("", puntajes.ayuda1.text);
		Motor.Cuadro ();
		Assert.True (V.logueado);
		Assert.Equal ("", puntajes.ayuda2.text);

		V.monedas = 10;
		V.monedasGanadas = 5;
		// The menu button saves 75 under codEquipo, stops time and shows the loading text, but no
		// scene loads until noEncendioBannersAdmob is set. Then EscenaMenu loads, both flags drop
		// and time resumes.
		Clic (menu);
		Motor.Cuadro ();
		Assert.Equal (75, PlayerPrefs.GetInt ("codEquipo"));
		Assert.Equal (0, Time.timeScale);
		Assert.True (juego.textoLoading.gameObject.activeSelf);
		Assert.Equal ("", Escena_);
		V.noEncendioBannersAdmob = true;
		Motor.Cuadro ();
		Assert.Equal ("EscenaMenu", Escena_);
		Assert.False (V.cerrarPantallaSinFin || V.noEncendioBannersAdmob);
		Assert.Equal (1, Time.timeScale);
	}
}
