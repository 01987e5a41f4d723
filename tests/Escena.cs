/*
 * Every test derives from Escena, whose constructor rebuilds the static engine and game state from
 * scratch. xUnit makes a new instance for each test, and the assembly attribute turns off parallel
 * runs because Motor, VariablesGlobalesScript, PlayerPrefs and Console.Out are shared by all
 * tests. Objects are built inactive, wired and then activated, so Awake already sees their fields,
 * while Start waits for the next Motor.Cuadro. Clic and Tocar turn a world position into a screen
 * point through the main camera and play one frame, so the input lives exactly that frame. Menu
 * uses the same inactive-then-activate order to rebuild the main menu hierarchy.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior (DisableTestParallelization = true)]

/// <summary>
/// Base of every test: a clean engine and game state, a camera at the origin, and helpers that
/// build objects as a scene would and tap them as a player would.
/// </summary>
public abstract class Escena
{
	protected Escena ()
	{
		// Reiniciar destroys every object, the camera an earlier test kept with DontDestroyOnLoad
		// included, so it has to run before a new camera is made.
		Motor.Reiniciar ();
		PlayerPrefs.DeleteAll ();
		// The game's shared state as a fresh start leaves it.
		VariablesGlobalesScript.Reiniciar ();
		VariablesGlobalesScript.datosJugador = null;
		VariablesGlobalesScript.textoElegido = new int[] { -1, -1, -1, -1, -1, -1, -1, -1 };
		VariablesGlobalesScript.numDeEnemigosDribleadosTotal = VariablesGlobalesScript.monedas = VariablesGlobalesScript.adAlInicio = VariablesGlobalesScript.numVecesIntentadaSinFin = 0;
		VariablesGlobalesScript.mostrarPantallaCalificar = 1;
		VariablesGlobalesScript.juegoTactil = VariablesGlobalesScript.logueado = false;
		VariablesGlobalesScript.mostrarTutorial = VariablesGlobalesScript.loguear = VariablesGlobalesScript.loguearSinFin = VariablesGlobalesScript.usarServicioJuegos = true;
		VariablesGlobalesScript.cancion1Play = VariablesGlobalesScript.cancion2Play = true;
		VariablesGlobalesScript.cancion3Play = VariablesGlobalesScript.cancion4Play = false;
		VariablesGlobalesScript.encendioBannersAdmob = VariablesGlobalesScript.noEncendioBannersAdmob = VariablesGlobalesScript.encendioInterstitialsAdmob = VariablesGlobalesScript.cerrarPantallaSinFin = false;
		VariablesGlobalesScript.IdiomaJuego (11);
		GooglePlayGames.PlayGamesPlatform.Instance = new GooglePlayGames.PlayGamesPlatform ();
		GooglePlayGames.PlayGamesPlatform.fallarIngreso = false;
		Social.Active = null;
		Application.urlAbierta = null;
		Application.salio = false;
		AudioListener.volume = 1;
		Screen.width = 800;
		Screen.height = 480;
		// A fixed seed makes every random draw the game makes repeat the same way on each run.
		UnityEngine.Random.InitState (7);
		Camara = Crear<Camera> ("Main Camera");
		Camara.transform.position = new Vector3 (0, 0, -10);
		// CargarEscena destroys every root object that is not marked as kept, so without this a
		// test that loads a scene would lose its camera.
		UnityEngine.Object.DontDestroyOnLoad (Camara);
	}

	protected Camera Camara;

	protected static GameObject Objeto (string nombre, Transform padre = null, float x = 0, float y = 0)
	{
		GameObject go = new GameObject (nombre);
		// The parent is set before the position, so x and y are world coordinates: under a parent
		// at (2, 1), x 3 and y 0 give localPosition (1, -1).
		go.transform.parent = padre;
		go.transform.position = new Vector3 (x, y, 0);
		return go;
	}

	// Wires the component before it wakes, as a scene's saved fields are.
	protected static T Crear<T> (string nombre, Action<T> preparar = null, Transform padre = null, float x = 0, float y = 0) where T : Component, new()
	{
		GameObject go = Objeto (nombre, padre, x, y);
		// AddComponent on an inactive object does not call Motor.Despertar, so Awake first runs in
		// SetActive(true), after preparar; under an inactive padre it waits until that parent is
		// activated.
		go.SetActive (false);
		T c = go.AddComponent<T> ();
		preparar?.Invoke (c);
		go.SetActive (true);
		return c;
	}

	/// <summary>
	/// On an active object the component wakes inside AddComponent, before the caller can set any
	/// field.
	/// </summary>
	protected static T Agregar<T> (GameObject go) where T : Component, new() { return go.AddComponent<T> (); }

	protected static GUIText Texto (string nombre = "Texto", Transform padre = null) { return Agregar<GUIText> (Objeto (nombre, padre)); }

	// The ad and game services that live across scenes; their Start activates the sign-in platform.
	protected static ServiciosScript Servicios (bool pruebaDeAnuncios = false)
	{
		// Admob joins the Start queue before Servicios, so in the Cuadro below AdmobScript.Start
		// runs first; testing is already set when its Awake runs.
		Crear<AdmobScript> ("Admob", a => a.testing = pruebaDeAnuncios);
		ServiciosScript servicios = Crear<ServiciosScript> ("Servicios");
		Motor.Cuadro ();
		return servicios;
	}

	// A tournament for this country, as BotonPlayScript starts it.
	protected static JugadorScript Torneo (string codigo)
	{
		JugadorScript jugador = Crear<JugadorScript> ("Jugador", j => {
			j.codigoPais = codigo;
			j.sobreNombre = "Pibe";
			j.colorTez = "normal";
		});
		// The player's fields are set before JugadorScript wakes, and datosJugador is assigned
		// before cargarGrupo is called.
		VariablesGlobalesScript.datosJugador = jugador;
		VariablesGlobalesScript.cargarGrupo ();
		return jugador;
	}

	// The scores the sign-in service keeps for a leaderboard.
	protected static string[] Puntajes (string tabla)
	{
		UnityEngine.SocialPlatforms.ILeaderboard lista = GooglePlayGames.PlayGamesPlatform.Instance.CreateLeaderboard ();
		lista.id = tabla;
		lista.LoadScores (ok => { });
		// scores is read as soon as LoadScores returns, without waiting for its callback, so the
		// result is whatever scores holds at that moment.
		return Array.ConvertAll (lista.scores, s => s.formattedValue);
	}

	protected static Vector2 Pantalla (Vector3 mundo)
	{
		Camera c = Camera.main;
		// Pixels per world unit: with pixelHeight 480 and orthographicSize 5 this is 48, so world
		// (1, 2) under a camera at (0, 0) with pixelWidth 800 lands at screen (448, 336), counted
		// from the lower left.
		float pixeles = c.pixelHeight / (2 * c.orthographicSize);
		return new Vector2 (c.pixelWidth / 2f + (mundo.x - c.transform.position.x) * pixeles, c.pixelHeight / 2f + (mundo.y - c.transform.position.y) * pixeles);
	}

	protected static void Clic (Component objetivo)
	{
		// Cuadro ends with Input.Limpiar, so only the scripts of this one frame see the click.
		Input.Clic (Pantalla (objetivo.transform.position));
		Motor.Cuadro ();
	}

	protected static void Tocar (Component objetivo)
	{
		Input.Tocar (Pantalla (objetivo.transform.position));
		Motor.Cuadro ();
	}

	/// <summary>
	/// A scene requested during a frame is loaded at the end of that Cuadro, so the name changes
	/// only after the frame that asked for it.
	/// </summary>
	protected static string Escena_ { get { return UnityEngine.SceneManagement.SceneManager.GetActiveScene ().name; } }

	// What the game printed while the action ran.
	protected static string Consola (Action accion)
	{
		TextWriter antes = Console.Out;
		StringWriter salida = new StringWriter ();
		Console.SetOut (salida);
		// Console.Out is restored even when the action throws, and the captured text is then lost
		// along with the exception.
		try {
			accion ();
		} finally {
			Console.SetOut (antes);
		}
		return salida.ToString ();
	}
}

/// <summary>
/// The main menu as its scene holds it: MenuBotonesScript on the root, the four buttons two levels
/// below it, the country balls, the arrows and the player panel.
/// </summary>
public class Menu
{
	public MenuBotonesScript menu;
	public Boton1Script boton1;
	public Boton2Script boton2;
	public Boton3Script boton3;
	public Boton4Script boton4;
	public FlechaRegresoScript flechaRegreso;
	public FlechaMasScript flechaMas;
	public BalonPaisScript[] balones = new BalonPaisScript[15];

	public Menu ()
	{
		GameObject raiz = new GameObject ("Menu");
		// The root stays inactive while the tree is built, so no component wakes before it is
		// fully wired.
		raiz.SetActive (false);
		menu = raiz.AddComponent<MenuBotonesScript> ();
		// Children are active by default but stay asleep under the inactive root; one made with
		// activo false stays asleep after the root is activated, until it is activated itself.
		Transform Hijo (string nombre, bool activo = true)
		{
			GameObject go = new GameObject (nombre);
			go.transform.parent = raiz.transform;
			go.SetActive (activo);
			return go.transform;
		}
		GUIText Texto (string nombre) { return Hijo (nombre).gameObject.AddComponent<GUIText> (); }
		// Each button gets a BoxCollider2D of size 1 and a CircleCollider2D of radius 0.5 on its
		// own object, both centred on the world point (x, y).
		T Boton<T> (string nombre, Transform padre, float x, float y) where T : Component, new()
		{
			GameObject go = new GameObject (nombre);
			go.transform.parent = padre;
			go.transform.position = new Vector3 (x, y, 0);
			go.AddComponent<BoxCollider2D> ();
			go.AddComponent<CircleCollider2D> ();
			return go.AddComponent<T> ();
		}
		menu.menuBotones = Hijo ("MenuBotones");
		Transform fila = menu.menuBotones;
		boton1 = Boton<Boton1Script> ("Boton1", fila, -6, 3);
		boton2 = Boton<Boton2Script> ("Boton2", fila, -6, 1.5f);
		boton3 = Boton<Boton3Script> ("Boton3", fila, -6, 0);
		boton4 = Boton<Boton4Script> ("Boton4", fila, -6, -1.5f);
		menu.botones = new GUIText[] { Texto ("T1"), Texto ("T2"), Texto ("T3"), Texto ("T4") };
		menu.paises = new Transform[7];
		for (int i = 0; i < 7; i++) {
			menu.paises [i] = Hijo ("Paises" + i, false);
		}
		// The 15 balls run along y -3, from x -7 for i 0 to x 7 for i 14; each is deactivated
		// after its menu link is set, so none wakes with the root.
		for (int i = 0; i < 15; i++) {
			balones [i] = Boton<BalonPaisScript> ("BalonPais" + (i + 1), raiz.transform, -7 + i, -3);
			balones [i].menuBotonesScript = menu;
			balones [i].gameObject.SetActive (false);
		}
		menu.balones = System.Array.ConvertAll (balones, b => b.transform);
		menu.nombreEuropa = Hijo ("Europa", false);
		menu.flechaPaises = new Transform[] { Hijo ("FlechaAtras", false), Hijo ("FlechaPaginas", false) };
		// Its parent FlechaAtras is inactive, so this arrow stays asleep until that group is
		// activated.
		flechaRegreso = Boton<FlechaRegresoScript> ("FlechaRegreso", menu.flechaPaises [0], 6, 3);
		flechaRegreso.menuBotonesScript = menu;
		flechaMas = Boton<FlechaMasScript> ("FlechaMas", menu.flechaPaises [1], 6, 1);
		flechaMas.menuBotonesScript = menu;
		menu.flechas = Hijo ("Flechas");
		menu.textoFlechaRegreso = Texto ("TextoFlechaRegreso");
		menu.textoFlecha = Texto ("TextoFlecha");
		menu.logrosyPuntajes = Hijo ("LogrosyPuntajes", false);
		menu.textoLogros = Texto ("TextoLogros");
		menu.textoPuntajes = Texto ("TextoPuntajes");
		menu.sonido = Hijo ("Sonido", false);
		menu.idiomas = Hijo ("Idiomas", false);
		menu.datos = Hijo ("Datos", false);
		menu.nombre = Texto ("Nombre");
		menu.sobreNombre = Texto ("SobreNombre");
		menu.piel = Texto ("Piel");
		// Activation wakes MenuBotonesScript and then the active children in tree order, and the
		// frame that follows runs their Start.
		raiz.SetActive (true);
		Motor.Cuadro ();
	}
}
