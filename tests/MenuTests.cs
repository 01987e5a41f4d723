/*
 * Drives the menu scene through clicks, taps, keys and frames, and checks the state each script
 * leaves behind: the menu level and its labels, the language texts, the player's name and country,
 * the coin count, the rating and sign-in prompts, and exiting. Each test builds only the objects
 * it needs with Crear and Objeto and wires their references by hand. It then steps frames with
 * Motor before sending input. Results are read from VariablesGlobalesScript, from PlayerPrefs,
 * from the loaded scene name and from the values Application records for opened links and
 * quitting.
 */
using System;
using System.IO;
using GooglePlayGames;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class MenuTests : Escena
{
	// The "no thanks" button of the sign-in prompt, which brings the menu back.
	static NoGraciasScript NoGracias (Menu m, GameObject logueo)
	{
		// The button is a child of the prompt at 2, -2. Its box collider is what lets Clic reach
		// it. It hides the prompt and shows both the menu and the menu's logrosyPuntajes object.
		return Crear<NoGraciasScript> ("NoGracias", n => {
			Agregar<BoxCollider2D> (n.gameObject);
			n.objetoAEsconder = logueo.transform;
			n.objetoAMostrar = m.menu;
			n.objetoAMostrar2 = m.menu.logrosyPuntajes;
		}, logueo.transform, 2, -2);
	}

	[Fact]
	public void LosBotonesYFlechasRecorrenElMenuYAtrasCierraOEsconde ()
	{
		Menu m = new Menu ();
		Assert.Equal ("Tournament", m.menu.botones [0].text);
		Input.Clic (new Vector2 (400, 240));
		Motor.Cuadro ();
		Assert.Equal (0, m.menu.nivel);
		// Button 1 takes the menu from level 0 to 1, and pressed again from 1 to 4. At level 4 the
		// button panel hides and the country balls show.
		Clic (m.boton1);
		Assert.Equal (1, m.menu.nivel);
		Assert.Equal ("Europe", m.menu.botones [0].text);
		Assert.Equal ("Achievements", m.menu.textoLogros.text);
		Clic (m.boton1);
		Assert.Equal (4, m.menu.nivel);
		Assert.False (m.menu.menuBotones.gameObject.activeSelf);
		Assert.True (m.balones [14].gameObject.activeSelf);
		Assert.Equal ("Regions", m.menu.textoFlechaRegreso.text);
		// Three presses of the forward arrow step from level 4 to level 7, where ball 9 is hidden
		// and the arrow reads A - E. A fourth press wraps back to level 4 instead of going on to
		// 8.
		Clic (m.flechaMas);
		Clic (m.flechaMas);
		Clic (m.flechaMas);
		Assert.Equal (7, m.menu.nivel);
		Assert.Equal ("A - E", m.menu.textoFlecha.text);
		Assert.False (m.balones [9].gameObject.activeSelf);
		Clic (m.flechaMas);
		Assert.Equal (4, m.menu.nivel);
		// Back from the ball pages returns straight to level 1. There, button 4 opens level 10,
		// which shows the country list.
		Clic (m.flechaRegreso);
		Assert.Equal (1, m.menu.nivel);
		Clic (m.boton4);
		Assert.Equal (10, m.menu.nivel);
		Assert.True (m.menu.paises [6].gameObject.activeSelf);
		Clic (m.flechaRegreso);
		Clic (m.flechaRegreso);
		Assert.Equal (0, m.menu.nivel);
		// At level 0, buttons 3 and 4 open the sound and language panels, and opening one of them
		// hides the other.
		Clic (m.boton3);
		Assert.True (m.menu.sonido.gameObject.activeSelf);
		Clic (m.boton4);
		Assert.True (m.menu.idiomas.gameObject.activeSelf);
		Assert.False (m.menu.sonido.gameObject.activeSelf);

		// Both AtrasScript objects react to the same Escape press. Option 3 passes it to the hide
		// script, which hides the panel, and option 1 quits the application.
		GameObject panel = Objeto ("Panel");
		EsconderMostrarScript esconder = Crear<EsconderMostrarScript> ("Esconder", e => {
			Agregar<BoxCollider2D> (e.gameObject);
			e.esconder = true;
			e.objetosEsconder = new Transform[] { panel.transform };
			e.objetosMostrar = new Transform[0];
		}, null, 3, -4);
		Crear<AtrasScript> ("Atras", a => { a.opcion = 3; a.esconderMostrar = esconder; });
		Crear<AtrasScript> ("Salir", a => a.opcion = 1);
		Motor.Cuadro ();
		Input.PresionarTecla (KeyCode.Escape);
		Motor.Cuadro ();
		Assert.False (panel.activeSelf);
		Assert.True (Application.salio);

		Clic (m.boton2);
		Assert.Equal ("sinfin", Escena_);
	}

	[Fact]
	public void ElBalonDeIdiomaCambiaLosTextosDelMenuDelLogueoYDeLaCalificacion ()
	{
		// Touch play is switched on, and the balls are pressed with Tocar. The Arabic test below
		// presses its ball with Clic instead.
		VariablesGlobalesScript.juegoTactil = true;
		IdiomaMenuScript idiomas = Crear<IdiomaMenuScript> ("Idiomas", i => {
			i.boton1 = Texto ();
			i.boton2 = Texto ();
			i.boton3 = Texto ();
			i.boton4 = Texto ();
		});
		// The ball named BalonIdioma12 is checked to set idioma to 12 and give Spanish labels.
		// BalonIdioma16 gives Portuguese labels.
		BalonIdiomaScript espanol = Crear<BalonIdiomaScript> ("BalonIdioma12", b => { Agregar<CircleCollider2D> (b.gameObject); b.idiomaScript = idiomas; }, null, -2, 0);
		BalonIdiomaScript portugues = Crear<BalonIdiomaScript> ("BalonIdioma16", b => { Agregar<CircleCollider2D> (b.gameObject); b.idiomaScript = idiomas; }, null, 2, 0);
		Motor.Cuadro ();
		Assert.Equal ("Tournament", idiomas.boton1.text);
		Tocar (espanol);
		Assert.Equal (12, VariablesGlobalesScript.idioma);
		Assert.Equal ("Torneo", idiomas.boton1.text);
		Assert.Equal ("Idioma", idiomas.boton4.text);
		Tocar (portugues);
		Assert.Equal ("Torneio", idiomas.boton1.text);
		// The login and rating screens are created after the language change. They take the
		// current language on their first frame, so index 1 of each reads in Portuguese.
		LogueoScript logueo = Crear<LogueoScript> ("Logueo", l => l.textos = new GUIText[] { Texto (), Texto (), Texto () });
		CambiarIdiomaScript calificar = Crear<CambiarIdiomaScript> ("Calificar", c => c.textos = new GUIText[] { Texto (), Texto (), Texto (), Texto () });
		Motor.Cuadro ();
		Assert.Equal ("Entrar", logueo.textos [1].text);
		Assert.Equal ("Avaliar", calificar.textos [1].text);
	}

	[Fact]
	public void ElArabeSeLeeDelXmlYSeMuestraConFormasDePresentacion ()
	{
		// The XML reader gets its first frame together with the language script and the ball,
		// before the Arabic ball is clicked.
		Crear<LectorXMLScript> ("Lector");
		IdiomaMenuScript idiomas = Crear<IdiomaMenuScript> ("Idiomas", i => {
			i.boton1 = Texto ();
			i.boton2 = Texto ();
			i.boton3 = Texto ();
			i.boton4 = Texto ();
		});
		BalonIdiomaScript arabe = Crear<BalonIdiomaScript> ("BalonIdioma18", b => { Agregar<CircleCollider2D> (b.gameObject); b.idiomaScript = idiomas; });
		Motor.Cuadro ();
		Clic (arabe);
		// "البطولة" shaped and drawn right to left.
		Assert.Equal ("\uFE94\uFEDF\uFEEE\uFEC4\uFE92\uFEDF\uFE8D", idiomas.boton1.text);
		// Only the tutorial text count and the second login string are checked here, and that
		// login string is still expected in English.
		Assert.Equal (12, VariablesGlobalesScript.textoTutorial.Length);
		Assert.Equal ("Sign in", VariablesGlobalesScript.textoLogueo [1]);

		// Each of the three Arabic fixers owns a text component and is given raw text. Their
		// displayed text is checked only after the frame that follows.
		FixGUITextCS gui = Crear<FixGUITextCS> ("Gui", f => { Agregar<GUIText> (f.gameObject); f.text = "لا 12"; });
		// Unlike the GUI text, the mesh fixer has tashkeel and hinduNumbers switched off.
		Fix3dTextCS malla = Crear<Fix3dTextCS> ("Malla", f => { Agregar<TextMesh> (f.gameObject); f.text = "قيّم"; f.tashkeel = false; f.hinduNumbers = false; });
		SetArabicTextExample ejemplo = Crear<SetArabicTextExample> ("Ejemplo", f => { Agregar<GUIText> (f.gameObject); f.text = "لا 12"; });
		// Consola returns what is logged while its action runs. Creating the xmltest object and
		// the frame that starts all five new objects both happen inside it, so the attribute lines
		// xmltest prints are captured.
		string registro = Consola (() => {
			Crear<xmltest> ("Xml");
			Motor.Cuadro ();
		});
		Assert.Equal ("\u0661\u0662 \uFEFB", gui.GetComponent<GUIText> ().text);
		Assert.Equal ("\uFEE2\uFEF4\uFED7", malla.GetComponent<TextMesh> ().text);
		Assert.EndsWith ("Will appear correctly as:\n12 \uFEFB", ejemplo.GetComponent<GUIText> ().text);
		Assert.Contains ("Attribute name: Arabe", registro);
		Assert.Contains ("Attribute value: calificar", registro);
		Assert.Contains ("أفريقيا", registro);
	}

	[Fact]
	public void ElDeslizadorFijaElVolumen ()
	{
		// A slider value of 7 is expected to set the listener volume to 0.7, compared to four
		// decimal places, after two frames.
		Crear<SonidoScript> ("Sonido");
		Motor.Cuadro ();
		GUI.Deslizar (7);
		Motor.Cuadros (2);
		Assert.Equal (0.7f, AudioListener.volume, 4);
	}

	[Fact]
	public void ElJugadorEligePaisNombreYPielYEmpiezaElTorneo ()
	{
		JugadorScript guardado = Crear<JugadorScript> ("Jugador");
		// The menu loaded again brings its own player object; the kept one stays.
		Crear<JugadorScript> ("Jugador");
		Menu m = new Menu ();
		// Level 8 is set directly. The name field, play button and body choice are children of the
		// data panel, which the country click then shows.
		m.menu.CambiarNivel (8);
		NombresScript nombres = Crear<NombresScript> ("Nombres", null, m.menu.datos);
		BotonPlayScript jugar = Crear<BotonPlayScript> ("Jugar", b => {
			Agregar<CircleCollider2D> (b.gameObject);
			b.check = Objeto ("Check").transform;
			b.nombresScript = nombres;
			b.menuBotonesScript = m.menu;
		}, m.menu.datos, 5, 3);
		CuerpoElegirScript oscuro = Crear<CuerpoElegirScript> ("Cuerpo3", c => { Agregar<CircleCollider2D> (c.gameObject); c.botonPlay = jugar; }, m.menu.datos, 5, 1);
		Clic (m.balones [0]);
		Assert.Equal ("ARG", m.menu.codPais);
		Assert.True (m.menu.datos.gameObject.activeSelf);
		Assert.False (m.balones [0].gameObject.activeSelf);
		Assert.Equal ("Nickname", m.menu.sobreNombre.text);
		Motor.Cuadro ();
		// The 43-character name is cut to 40, leaving "Christopher Columbus de Buenos Aires Jun".
		// The nickname becomes its first 10 characters, "Christophe", which is also saved under
		// Sobrenombre.
		GUI.Escribir (0, "Christopher Columbus de Buenos Aires Junior");
		Motor.Cuadro ();
		Assert.Equal (40, nombres.nombre.Length);
		// The dark body sits at x 5, and after it is clicked the check mark is expected at x 6.
		// The skin the player gets is oscuro.
		Clic (oscuro);
		Assert.Equal (6, jugar.check.position.x);
		Clic (jugar);
		Assert.Equal ("Tabla", Escena_);
		JugadorScript jugador = VariablesGlobalesScript.datosJugador;
		// The kept player must be the first one created and must also still be alive, which the
		// second operand tests through the Unity object's bool conversion.
		Assert.True (jugador == guardado && jugador);
		Assert.Equal ("Christopher Columbus de Buenos Aires Jun", jugador.nombre);
		Assert.Equal ("Christophe", jugador.sobreNombre);
		Assert.Equal ("oscuro", jugador.colorTez);
		Assert.Equal ("Christophe", PlayerPrefs.GetString ("Sobrenombre"));
		// The chosen country must also be one of the members of the group picked for the
		// tournament.
		Assert.Equal ("ARG", VariablesGlobalesScript.paisElegido.codigo);
		Assert.Contains (VariablesGlobalesScript.paisElegido, VariablesGlobalesScript.grupoEscogido);
	}

	[Fact]
	public void SinNombreElJugadorSeLlamaPlayerYElApodoSeCortaADiez ()
	{
		Crear<JugadorScript> ("Jugador");
		Menu m = new Menu ();
		m.menu.codPais = "ALB";
		// Each call builds a new name field and play button, gives them a frame and clicks play.
		// Two rounds can therefore run with different saved data.
		void Jugar ()
		{
			NombresScript nombres = Crear<NombresScript> ("Nombres");
			BotonPlayScript jugar = Crear<BotonPlayScript> ("Jugar", b => {
				Agregar<CircleCollider2D> (b.gameObject);
				b.nombresScript = nombres;
				b.menuBotonesScript = m.menu;
			}, null, 5, 3);
			Motor.Cuadro ();
			Clic (jugar);
		}
		Jugar ();
		Assert.Equal ("Player", VariablesGlobalesScript.datosJugador.nombre);
		Assert.Equal ("Player", VariablesGlobalesScript.datosJugador.sobreNombre);
		Assert.Equal ("normal", VariablesGlobalesScript.datosJugador.colorTez);
		// A table scene built afterwards must show the flag of ALB, the country set on the menu,
		// among its four flags.
		Assert.Contains ("FlagALB", Array.ConvertAll (new Tabla ().banderas, b => b.sprite.name));
		// With a 13-character nickname saved, the next round takes the nickname from it, cut to
		// the first 10 characters.
		PlayerPrefs.SetString ("Sobrenombre", "ElPibeDeOro10");
		Jugar ();
		Assert.Equal ("ElPibeDeOr", VariablesGlobalesScript.datosJugador.sobreNombre);
	}

	[Fact]
	public void ElMenuRecuperaMonedasPideCalificacionYLuegoElIngreso ()
	{
		ServiciosScript servicios = Servicios ();
		// The stored code 600 is read back as 120 coins on the first frame. The exit test below
		// banks 12 plus 3 coins as 75, so both fit a code five times the coin count.
		PlayerPrefs.SetInt ("codEquipo", 600);
		// With this value at 0, the first start is expected to show the rating screen and hide the
		// menu.
		VariablesGlobalesScript.mostrarPantallaCalificar = 0;
		Menu m = new Menu ();
		GameObject calificar = Objeto ("Calificar");
		GameObject logueo = Objeto ("Logueo");
		calificar.SetActive (false);
		logueo.SetActive (false);
		CalificarScript si = Crear<CalificarScript> ("Si", c => {
			Agregar<BoxCollider2D> (c.gameObject);
			c.siQuiero = true;
			c.pantallaAEsconder = calificar.transform;
			c.objetoAMostrar = m.menu.transform;
		}, calificar.transform, 2, 2);
		NoGraciasScript noGracias = NoGracias (m, logueo);
		LoginScript login = Crear<LoginScript> ("Login", l => { Agregar<BoxCollider2D> (l.gameObject); l.noGracias = noGracias; }, logueo.transform, 2, 0);
		// Every call creates a new start script, as when the menu is entered again. After rating,
		// the second entry shows the sign-in prompt instead and switches on the interstitials
		// flag.
		InicioMenuScript Inicio () => Crear<InicioMenuScript> ("Inicio", i => {
			i.objetoAEsconder = m.menu.transform;
			i.objetoAMostrar = calificar.transform;
			i.logueoAMostrar = logueo.transform;
		});
		Inicio ();
		Motor.Cuadro ();
		Assert.Equal (120, VariablesGlobalesScript.monedas);
		Assert.True (calificar.activeSelf);
		Assert.False (m.menu.gameObject.activeSelf);
		Clic (si);
		Assert.Equal ("market://details?id=YOUR_PACKAGE_NAME", Application.urlAbierta);
		Assert.Equal (1, PlayerPrefs.GetInt ("Califico"));
		Assert.False (calificar.activeSelf);

		Inicio ();
		Motor.Cuadro ();
		Assert.True (logueo.activeSelf);
		Assert.True (VariablesGlobalesScript.encendioInterstitialsAdmob);
		// Signing in authenticates the service, hides the prompt, brings back the menu and clears
		// the loguear flag.
		Clic (login);
		Assert.True (servicios.Autenticado ());
		Assert.False (logueo.activeSelf);
		Assert.True (m.menu.gameObject.activeSelf);
		Assert.False (VariablesGlobalesScript.loguear);
	}

	[Fact]
	public void LasTresRespuestasALaCalificacionYElNoGracias ()
	{
		Menu m = new Menu ();
		GameObject pantalla = Objeto ("Calificar");
		// The Later and Never buttons share one screen. Each hides that screen and shows the menu
		// buttons, and eleccion sets the answer flag.
		CalificarScript Boton (string nombre, float x, Action<CalificarScript> eleccion) => Crear<CalificarScript> (nombre, c => {
			Agregar<BoxCollider2D> (c.gameObject);
			eleccion (c);
			c.pantallaAEsconder = pantalla.transform;
			c.objetoAMostrar = m.menu.menuBotones;
		}, pantalla.transform, x, 2);
		CalificarScript despues = Boton ("Despues", 0, c => c.despues = true);
		CalificarScript nunca = Boton ("Nunca", 2, c => c.noQuiero = true);
		Motor.Cuadro ();
		VariablesGlobalesScript.mostrarPantallaCalificar = 0;
		// Later counts mostrarPantallaCalificar up from 0 to 1 and leaves Califico unset. The
		// screen is shown again by hand so that Never can be clicked.
		Clic (despues);
		Assert.Equal (1, VariablesGlobalesScript.mostrarPantallaCalificar);
		Assert.Equal (0, PlayerPrefs.GetInt ("Califico"));
		Assert.False (pantalla.activeSelf);
		pantalla.SetActive (true);
		// Never stores Califico as 1, as the Yes answer does, but opens no URL.
		Clic (nunca);
		Assert.Equal (1, PlayerPrefs.GetInt ("Califico"));
		Assert.Null (Application.urlAbierta);

		// For the no-thanks part, the menu is at level 1 and its logrosyPuntajes object is hidden
		// first, so the click must show it again.
		m.menu.CambiarNivel (1);
		GameObject logueo = Objeto ("Logueo");
		NoGraciasScript noGracias = NoGracias (m, logueo);
		m.menu.logrosyPuntajes.gameObject.SetActive (false);
		Motor.Cuadro ();
		Clic (noGracias);
		Assert.False (logueo.activeSelf);
		Assert.True (m.menu.logrosyPuntajes.gameObject.activeSelf);
		Assert.False (VariablesGlobalesScript.loguear);
	}

	[Fact]
	public void LogrosYPuntajesAbrenElServicioOElPanelDeIngreso ()
	{
		// Before authenticating, clicking Logros only opens the sign-in panel and hides the
		// submenu and the arrows. After Autenticar, the two buttons log the achievements call and
		// the leaderboard id instead.
		ServiciosScript servicios = Servicios ();
		GameObject panel = Objeto ("Ingreso");
		GameObject submenu = Objeto ("Submenu");
		GameObject flechas = Objeto ("Flechas");
		panel.SetActive (false);
		LogrosScript Boton (string nombre, bool logros, float x) => Crear<LogrosScript> (nombre, l => {
			Agregar<BoxCollider2D> (l.gameObject);
			l.Logros = logros;
			l.objetoAMostrar = panel.transform;
			l.objetoAEsconder = submenu.transform;
			l.objetoAEsconder2 = flechas.transform;
		}, null, x, 0);
		LogrosScript logros = Boton ("Logros", true, -2);
		LogrosScript puntajes = Boton ("Puntajes", false, 2);
		Motor.Cuadro ();
		Clic (logros);
		Assert.True (panel.activeSelf);
		Assert.False (submenu.activeSelf);
		Assert.False (flechas.activeSelf);
		servicios.Autenticar ();
		Assert.Contains ("Achievements", Consola (() => Clic (logros)));
		Assert.Contains ("Leaderboard GPGS_ID_PLACEHOLDER_17", Consola (() => Clic (puntajes)));
	}

	[Fact]
	public void SalirMuestraElAnuncioGuardaLasMonedasYCierraElJuego ()
	{
		Servicios ();
		// An interstitial is requested first. Opening the exit panel is then expected to log the
		// opened handler and show the panel.
		AdmobScript.admob.RequestInterstitial ();
		GameObject panel = Objeto ("PanelSalir");
		panel.SetActive (false);
		PanelSalirScript salir = Crear<PanelSalirScript> ("Salir", p => p.panelSalir = Agregar<RectTransform> (panel));
		Assert.Contains ("HandleInterstitialOpened", Consola (() => salir.gameObject.SendMessage ("AbrirPanel")));
		Assert.True (panel.activeSelf);
		salir.gameObject.SendMessage ("CerrarPanel");
		Assert.False (panel.activeSelf);
		salir.gameObject.SendMessage ("SalirJuego");
		Assert.True (Application.salio);

		// salio is reset so that the exit button's own quit can be seen.
		Application.salio = false;
		// The 12 coins plus 3 earned are banked as 75 under codEquipo, and the earned count goes
		// back to 0.
		VariablesGlobalesScript.monedas = 12;
		VariablesGlobalesScript.monedasGanadas = 3;
		ExitScript exit = Crear<ExitScript> ("Exit", e => Agregar<CircleCollider2D> (e.gameObject), null, 3, 3);
		Motor.Cuadro ();
		Clic (exit);
		Assert.Equal (75, PlayerPrefs.GetInt ("codEquipo"));
		Assert.Equal (0, VariablesGlobalesScript.monedasGanadas);
		Assert.True (Application.salio);

		// Two fingers lifted over the button bank the coins once.
		VariablesGlobalesScript.monedas = 12;
		VariablesGlobalesScript.monedasGanadas = 3;
		// In touch mode, two touches end over the button's screen position in the same frame, and
		// codEquipo must still read 75.
		exit.tactil = true;
		Touch dedo = new Touch { position = Pantalla (exit.transform.position), phase = TouchPhase.Ended };
		Input.touches = new Touch[] { dedo, dedo };
		Motor.Cuadro ();
		Assert.Equal (75, PlayerPrefs.GetInt ("codEquipo"));
	}

	[Fact]
	public void LasMonedasGanadasSeCuentanAlLlegarYElVideoDaCuarenta ()
	{
		// The coin text starts at 10, and each coin adds its valor of 5: 15 after 60 frames and 20
		// after 120. By then the second coin has been hidden again.
		VariablesGlobalesScript.monedas = 10;
		VariablesGlobalesScript.monedasGanadas = 2;
		MoneditasScript Moneda (string nombre) => Crear<MoneditasScript> (nombre, c => {
			Agregar<BoxCollider2D> (c.gameObject);
			c.velocidad = 5;
			c.valor = 5;
			c.gameObject.SetActive (false);
		}, null, -4, 0);
		MonedasScript monedas = Crear<MonedasScript> ("Monedas", c => {
			Agregar<BoxCollider2D> (c.gameObject);
			c.monedasText = Agregar<Text> (Objeto ("Texto"));
			c.monedas = new MoneditasScript[] { Moneda ("Moneda1"), Moneda ("Moneda2") };
			c.monedaOro = Moneda ("Oro");
		}, null, 0, 0);
		VideoScript video = Crear<VideoScript> ("Video", v => { Agregar<CircleCollider2D> (v.gameObject); v.monedas = monedas; }, null, 4, 4);
		Motor.Cuadro ();
		Assert.Equal ("10", monedas.monedasText.text);
		Assert.True (monedas.monedas [1].gameObject.activeSelf);
		Assert.False (monedas.monedas [1].iniciar);
		Motor.Cuadros (60);
		Assert.Equal ("15", monedas.monedasText.text);
		Assert.True (monedas.monedas [1].iniciar);
		Motor.Cuadros (60);
		Assert.Equal ("20", monedas.monedasText.text);
		Assert.False (monedas.monedas [1].gameObject.activeSelf);
		// The video is clicked only after both coins are done. It must leave 50 in the global
		// count, start the gold coin and clear the earned coins.
		Clic (video);
		Assert.Equal (50, VariablesGlobalesScript.monedas);
		Assert.True (monedas.monedaOro.iniciar);
		Assert.Equal (0, VariablesGlobalesScript.monedasGanadas);
	}

	[Fact]
	public void ElBotonPromocionalMuestraLasImagenesBajadasYAbreLaTienda ()
	{
		// The server serves the recursos folder next to the test binaries. Its url reaches the
		// downloaders through RECURSOS_EXAMPLE_URL. The finally block clears the variable so later
		// tests do not see it, and using disposes the server.
		using (ServidorRecursos servidor = new ServidorRecursos (Path.Combine (AppContext.BaseDirectory, "recursos"))) {
			Environment.SetEnvironmentVariable ("RECURSOS_EXAMPLE_URL", servidor.url);
			try {
				Crear<BajarRecursosInternetScript> ("Recursos");
				// The menu loaded again: the first downloader still finishes.
				Crear<BajarRecursosInternetScript> ("Recursos");
				// Both images start hidden. After five frames the large image, 320 by 100, is
				// shown, and the small one has a height of 64.
				Image grande = Agregar<Image> (Objeto ("Grande"));
				Image peque = Agregar<Image> (Objeto ("Peque"));
				grande.gameObject.SetActive (false);
				peque.gameObject.SetActive (false);
				MostrarBotonScript promo = Crear<MostrarBotonScript> ("Promo", b => {
					b.imagenBotonGrande = grande;
					b.imagenBotonPeque = peque;
				});
				Motor.Cuadros (5);
				Assert.True (grande.gameObject.activeSelf);
				Assert.Equal (320, grande.sprite.texture.width);
				Assert.Equal (100, grande.sprite.texture.height);
				Assert.Equal (64, peque.sprite.texture.height);
				promo.gameObject.SendMessage ("AbrirEnlace");
				Assert.Equal ("market://details?id=com.example.promo", Application.urlAbierta);
			} finally {
				Environment.SetEnvironmentVariable ("RECURSOS_EXAMPLE_URL", null);
			}
		}
	}
}
