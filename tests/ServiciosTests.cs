/*
 * Checks the app-wide services one at a time. Sound effects and music are single kept instances,
 * ads go through AdmobScript, and sign-in, scores and achievements go through ServiciosScript over
 * PlayGamesPlatform. The small movers, frame animators and clothing helpers the scenes use are
 * checked as well. Each part is built with Crear and driven by Motor frames or direct calls, and
 * Consola captures the log output where a call only writes to the console.
 */
using System;
using GooglePlayGames;
using UnityEngine;
using UnityEngine.UI;
using Xunit;
using V = VariablesGlobalesScript;

public class ServiciosTests : Escena
{
	[Fact]
	public void LosEfectosSuenanYLaMusicaPasaALaTerceraCancion ()
	{
		EfectosDeSonidoScript Efectos () => Crear<EfectosDeSonidoScript> ("Efectos", Partido.Sonidos);
		EfectosDeSonidoScript efectos = Efectos ();
		// A second effects object destroys itself, so its gameObject compares as false and
		// Instancia keeps the first.
		Assert.False (Efectos ().gameObject);
		Assert.Same (efectos, EfectosDeSonidoScript.Instancia);
		string sonidos = Consola (() => {
			efectos.ReproducirSonidoSalto ();
			efectos.ReproducirSonidoPoderBalon ();
			efectos.ReproducirSonidoDisparo ();
			efectos.ReproducirSonidoArquero ();
			efectos.ReproducirSonidoRedGol ();
			efectos.ReproducirSonidoSilbato ();
		});
		// Each logged line has a 16-character prefix before the sound name, which Substring(16)
		// drops; the names come out in call order.
		Assert.Equal (new[] { "salto", "poder", "disparo", "arquero", "red", "silbato" }, Array.ConvertAll (sonidos.Trim ().Split ('\n'), l => l.Trim ().Substring (16)));

		Musica2Script Musica () => Crear<Musica2Script> ("Musica", m => Agregar<AudioSource> (m.gameObject).clip = new AudioClip { name = "tema", length = 1 });
		Musica2Script musica = Musica ();
		Assert.False (Musica ().gameObject);
		// With a one-second clip, song 2 is playing after 30 frames and song 3 has taken over
		// after 40 more.
		Motor.Cuadros (30);
		Assert.True (V.cancion2Play);
		Assert.False (V.cancion3Play);
		Motor.Cuadros (40);
		Assert.False (V.cancion2Play);
		Assert.True (V.cancion3Play);
		Assert.Same (musica, Musica2Script.Instance);
	}

	[Fact]
	public void ElBannerCargaSeMuestraYSeEscondeYElIntersticialSeMuestraCargado ()
	{
		AdmobScript admob = Crear<AdmobScript> ("Admob");
		Assert.True (V.encendioBannersAdmob);
		Assert.False (admob.bannerView.mostrado);
		admob.ShowBanner ();
		Assert.True (admob.bannerView.mostrado);
		admob.HideBanner ();
		Assert.False (admob.bannerView.mostrado);
		// Before RequestInterstitial nothing is loaded, so ShowInterstitial logs nothing.
		Assert.Equal ("", Consola (() => admob.ShowInterstitial ()));
		admob.RequestInterstitial ();
		Assert.True (V.encendioInterstitialsAdmob);
		Assert.Contains ("HandleInterstitialOpened", Consola (() => admob.ShowInterstitial ()));
		// The scene that holds it loads again: the kept instance stays, the copy asks for no banner.
		AdmobScript copia = Crear<AdmobScript> ("Admob");
		Assert.True (AdmobScript.admob == admob && admob);
		Assert.Null (copia.bannerView);

		// With the kept instance destroyed and the banner flag cleared, a testing instance
		// requests neither a banner nor an interstitial.
		UnityEngine.Object.Destroy (admob.gameObject);
		V.encendioBannersAdmob = false;
		AdmobScript prueba = Crear<AdmobScript> ("Prueba", a => a.testing = true);
		prueba.ShowBanner ();
		prueba.RequestInterstitial ();
		Assert.False (V.encendioBannersAdmob);
		Assert.Null (prueba.bannerView);
	}

	[Fact]
	public void LosServiciosIngresanPublicanDesbloqueanYListanPuntajes ()
	{
		ServiciosScript servicios = Servicios ();
		Crear<ServiciosScript> ("Servicios");
		// A second ServiciosScript leaves the static servicios on the first one.
		Assert.True (ServiciosScript.servicios == servicios && servicios);
		Assert.False (servicios.Autenticado ());
		// While signed out, Puntajes returns an empty string.
		Assert.Equal ("", servicios.Puntajes (10));
		PlayGamesPlatform.fallarIngreso = true;
		// Autenticar returns the error text on failure and an empty string on success.
		Assert.Equal ("Connection Error", servicios.Autenticar ());
		PlayGamesPlatform.fallarIngreso = false;
		Assert.Equal ("", servicios.Autenticar ());
		Assert.True (servicios.Autenticado ());
		Assert.Contains ("Leaderboard GPGS_ID_PLACEHOLDER_16", Consola (() => servicios.Puntajes (250)));
		servicios.SoloPuntajes (300);
		// The board holds both scores in order: 250 from Puntajes and 300 from SoloPuntajes.
		Assert.Equal (new[] { "250", "300" }, Puntajes ("GPGS_ID_PLACEHOLDER_16"));
		// DesbloquearLogro(13, 50) succeeds and stores progress 50 under the achievement ending in
		// 14; index 14 returns false.
		Assert.True (servicios.DesbloquearLogro (13, 50));
		Assert.Equal (50, PlayGamesPlatform.Instance.logros ["GPGS_ID_PLACEHOLDER_14"]);
		Assert.False (servicios.DesbloquearLogro (14, 1));
		// A score reported straight through Social appears in the list that MostrarPuntaje2
		// prints, with its count and owner.
		Social.ReportScore (700, JuegoLogros.leaderboard_leaderboard, ok => { });
		string lista = Consola (() => servicios.MostrarPuntaje2 ());
		Assert.Contains ("Leaderboard loading: GPGS_ID_PLACEHOLDER_07 count = 1", lista);
		Assert.Contains ("700 by Local player", lista);
		Assert.Contains ("Achievements: GPGS_ID_PLACEHOLDER_14", Consola (() => servicios.MostrarLogros ()));
	}

	[Fact]
	public void LosMovilesYEfectosSeMuevenAnimanYSeEsconden ()
	{
		Sprite[] cuadros = Array.ConvertAll (new int[4], n => new Sprite ());
		AnimarImagenesScript imagen = Crear<AnimarImagenesScript> ("Imagen", a => { Agregar<Image> (a.gameObject); a.imagenesAnimacion = cuadros; a.framesPorSegundo = 4; });
		AnimarImagenesUIScript imagenUI = Crear<AnimarImagenesUIScript> ("ImagenUI", a => { Agregar<Image> (a.gameObject); a.imagenesAnimacion = cuadros; a.framesPorSegundo = 2; });
		// Six frames of 0.25 s make 1.5 s. At 4 fps that is frame 6, index 6 mod 4 = 2; at 2 fps
		// it is frame 3, index 3.
		Motor.Cuadros (6, 0.25f);
		Assert.Same (cuadros [2], imagen.GetComponent<Image> ().sprite);
		Assert.Same (cuadros [3], imagenUI.GetComponent<Image> ().sprite);

		// The orthographic size follows screen height: 600 gives 6.122 and 480 gives 4.898, the
		// same 1.25 ratio.
		Screen.height = 600;
		Crear<CamaraScript> ("Ajuste");
		Motor.Cuadro ();
		Assert.Equal (6.122f, Camara.orthographicSize, 3);
		Screen.height = 480;
		Crear<CamaraScript> ("Ajuste");
		Motor.Cuadro ();
		Assert.Equal (4.898f, Camara.orthographicSize, 3);

		NubeScript nube = Crear<NubeScript> ("Nube", n => { Agregar<Renderer> (n.gameObject); n.speed = new Vector2 (10, 0); n.direction = new Vector2 (-1, 0); }, null, 5, 3);
		ScrollingScript capa = Crear<ScrollingScript> ("Capa", c => { c.speed = new Vector2 (3, 0); c.direction = new Vector2 (-1, 0); });
		MovimientoScript movil = Crear<MovimientoScript> ("Movil", m => { Agregar<Rigidbody2D> (m.gameObject).gravityScale = 0; m.speed = new Vector2 (5, 2); m.direction = new Vector2 (-1, 1); });
		AveScript ave = Crear<AveScript> ("Ave", a => Agregar<Renderer> (a.gameObject));
		// Sixty frames of 0.05 s are 3 s. The layer moving left at speed 3 ends at x -9, the
		// rigidbody's velocity is speed times direction (-5, 2), and the cloud stays between -11.1
		// and 5.
		Motor.Cuadros (60, 0.05f);
		Assert.Equal (-9, capa.transform.position.x, 2);
		Assert.Equal (-5, movil.GetComponent<Rigidbody2D> ().velocity.x);
		Assert.Equal (2, movil.GetComponent<Rigidbody2D> ().velocity.y);
		Assert.True (nube.transform.position.x > -11.1f && nube.transform.position.x < 5);
		Assert.True (ave.gameObject.activeSelf);
		// Moved far right to x 20, the bird switches itself off.
		ave.transform.position = new Vector3 (20, 0, 0);
		Motor.Cuadro ();
		Assert.False (ave.gameObject.activeSelf);

		RayosScript rayo = Crear<RayosScript> ("Rayo");
		AnimacionUnicaScript unica = Crear<AnimacionUnicaScript> ("Unica");
		// Both one-shot animations stay on at frame 0 and hide at frame 1.
		rayo.gameObject.SendMessage ("FrameActual", 0);
		unica.gameObject.SendMessage ("FrameActual", 0);
		Assert.True (rayo.gameObject.activeSelf && unica.gameObject.activeSelf);
		rayo.gameObject.SendMessage ("FrameActual", 1);
		unica.gameObject.SendMessage ("FrameActual", 1);
		Assert.False (rayo.gameObject.activeSelf || unica.gameObject.activeSelf);
		EnergiaScript energia = Crear<EnergiaScript> ("Energia", e => Agregar<Animator> (e.gameObject));
		Motor.Cuadro ();
		energia.Animar ();
		Assert.Equal ("FinalEnergia", energia.GetComponent<Animator> ().ultimoTrigger);

		JugadorCorriendoScript jugador = Crear<JugadorCorriendoScript> ("Jugador", j => { j.sinFin = true; j.groundedEnd = Objeto ("Pies").transform; });
		CuerpoScript cuerpo = Crear<CuerpoScript> ("Cuerpo", c => c.jugadorCorriendoScript = jugador);
		Motor.Cuadro ();
		// Frame 6 of the body animation stops the runner.
		cuerpo.gameObject.SendMessage ("FrameActual", 6);
		Assert.False (jugador.corriendo);

		// Ropa gives the rival three clothing parts. State and speed go to every part, while the
		// Color integer goes only to the Camiseta part, the third.
		JugadorRopaScript ropa = Partido.Ropa (Objeto ("Rival", null, -12, 0));
		ropa.CambiarEstado ("Corriendo");
		ropa.CambiarVelocidad (0);
		ropa.CambiarEstadosInt ("Color", 5, "Camiseta");
		Animator[] partes = Array.ConvertAll (ropa.Hijos, h => h.GetComponent<Animator> ());
		Assert.All (partes, a => Assert.Equal ("Corriendo", a.ultimoTrigger));
		Assert.All (partes, a => Assert.Equal (0, a.speed));
		Assert.Equal (new[] { 0, 0, 5 }, Array.ConvertAll (partes, a => a.GetInteger ("Color")));
		// At x -12 the rival is off screen, and FueraPantalla counts it as dribbled once; at the
		// origin it is on screen.
		Assert.True (ropa.FueraPantalla ());
		Assert.Equal (1, V.numDeEnemigosDribleadosTotal);
		ropa.transform.position = Vector3.zero;
		Assert.False (ropa.FueraPantalla ());
	}
}
