/*
 * Builds the table and match scenes in code for the tests, wiring every reference between scripts
 * by hand. Each builder hangs its objects under one root that stays inactive while the fields are
 * set and is activated at the end. This way the scripts start only once their references are in
 * place. Tabla runs one frame before returning and Partido does not, so match tests step frames
 * themselves, often through Partido.Jugar. Hijo, Movil, Ropa and Sonidos are shared helpers that
 * other tests can also use to build parts of a scene.
 */
using System;
using UnityEngine;

/// <summary>
/// The table scene as it is saved: the four rows with their named texts and flags, the column
/// titles, the bracket's two lines of flags, and the end panels.
/// </summary>
public class Tabla
{
	public CodigoInicioTablaScript tabla;
	public RondaScript ronda;
	/// <summary>
	/// Each row has six texts in the order PGano, PEmpato, PPerdio, GolesAFavor, GolesEnContra,
	/// Pts, so a test can read a column by its position.
	/// </summary>
	public GUIText[][] filas = new GUIText[4][];
	/// <summary>
	/// These are the flag renderers of the rows. The table script also gets them as
	/// renderizadorEquipo1 to renderizadorEquipo4.
	/// </summary>
	public SpriteRenderer[] banderas = new SpriteRenderer[4];

	public Tabla ()
	{
		GameObject raiz = new GameObject ("Tabla");
		// Unity delays Awake and OnEnable for components on inactive objects. Keeping the root
		// inactive therefore stops the table script from starting with unset fields.
		raiz.SetActive (false);
		tabla = raiz.AddComponent<CodigoInicioTablaScript> ();
		Transform r = raiz.transform;
		// Texts go under the root unless another parent is given.
		GUIText Texto (string nombre, Transform padre = null) { return Partido.Hijo (nombre, padre ?? r).AddComponent<GUIText> (); }
		tabla.grupos = Partido.Hijo ("Grupos", r).transform;
		Transform[] equipos = new Transform[4];
		for (int i = 0; i < 4; i++) {
			equipos [i] = Partido.Hijo ("Equipo" + (i + 1), tabla.grupos).transform;
			filas [i] = Array.ConvertAll (new[] { "PGano", "PEmpato", "PPerdio", "GolesAFavor", "GolesEnContra", "Pts" }, n => Texto (n, equipos [i]));
			banderas [i] = Partido.Hijo ("Bandera", equipos [i]).AddComponent<SpriteRenderer> ();
		}
		tabla.equipo1 = equipos [0];
		tabla.equipo2 = equipos [1];
		tabla.equipo3 = equipos [2];
		tabla.equipo4 = equipos [3];
		tabla.renderizadorEquipo1 = banderas [0];
		tabla.renderizadorEquipo2 = banderas [1];
		tabla.renderizadorEquipo3 = banderas [2];
		tabla.renderizadorEquipo4 = banderas [3];
		// There is one sprite per entry of gruposMundial, named Flag plus the code, such as
		// FlagALB. The sprite name is how a test tells which country a row shows.
		tabla.paisesSprites = Array.ConvertAll (VariablesGlobalesScript.gruposMundial, c => new Sprite { name = "Flag" + c });
		// This makes five title texts; the array only sets the count.
		tabla.textoEnTablas = Array.ConvertAll (new int[5], n => Texto ("Titulo"));
		tabla.nombreGrupo = Texto ("NombreGrupo");
		// The game-over panel, the champion panel and the bracket all start hidden.
		tabla.gameOver = Partido.Hijo ("GameOver", r, 0, 0, false).transform;
		tabla.campeon = Partido.Hijo ("Campeon", r, 0, 0, false).transform;
		GameObject llave = Partido.Hijo ("Ronda", r, 0, 0, false);
		ronda = llave.AddComponent<RondaScript> ();
		ronda.tabla = tabla;
		// Each bracket line has fifteen flag slots, all children of the bracket object.
		ronda.lineaA1B2C1D2E1F2G1H2 = Array.ConvertAll (new int[15], n => Partido.Hijo ("A", llave.transform).AddComponent<SpriteRenderer> ());
		ronda.lineaA2B1C2D1E2F1G2H1 = Array.ConvertAll (new int[15], n => Partido.Hijo ("B", llave.transform).AddComponent<SpriteRenderer> ());
		tabla.ronda = ronda;
		// Activating the root and then running one frame lets the table script start, so the
		// constructor returns a scene that has already had its first frame.
		raiz.SetActive (true);
		Motor.Cuadro ();
	}
}

/// <summary>
/// The match scene as it is saved: the running level with its scrolling layers, rivals, goal,
/// keeper and net, the player with the ball, the power screen, the minute screen, the small field,
/// the pause button and the sounds.
/// </summary>
public class Partido
{
	public GameObject raiz;
	public NivelScript nivel;
	public Nivel3Script nivel3;
	public Nivel4Script nivel4;
	public Nivel5Script nivel5;
	public PantallaNegraScript pantallaNegra;
	public PoderBalonScript[] poderes = new PoderBalonScript[3];
	public JugadorCorriendoScript jugador;
	public PowerScript poder;
	public BotonDribblingScript dribbling;
	public CodigoInicioScript codigo;
	public EnemigoScript[] enemigos = new EnemigoScript[4];
	public ArqueroScript arquero;
	public RedGolScript red;
	public GameObject arco;
	public DisparoScript balon;
	public ObjetosScript energias, estrellas;
	public PausaScript pausa;
	public BotonVolverScript volver;
	public CircleCollider2D botonMinuto;

	public Partido (bool tutorial = false)
	{
		raiz = new GameObject ("Escena");
		// As in Tabla, the root stays inactive while wiring. No frame is run at the end, so the
		// first frame the scene gets is one the test asks for.
		raiz.SetActive (false);
		Transform r = raiz.transform;
		// Objetos makes a row of four animated icons, used for the stars, the energies and the
		// blue stars.
		ObjetosScript Objetos (string nombre)
		{
			ObjetosScript o = Hijo (nombre, r).AddComponent<ObjetosScript> ();
			o.objetos = Array.ConvertAll (new int[4], n => Animado (nombre + "Icono", o.transform).transform);
			return o;
		}
		Sonidos (Hijo ("Sonidos", r).AddComponent<EfectosDeSonidoScript> ());

		nivel = Hijo ("Nivel", r).AddComponent<NivelScript> ();
		nivel.nivel1 = Hijo ("Fondo1", nivel.transform).AddComponent<ScrollingScript> ();
		nivel.nivel2 = Hijo ("Fondo2", nivel.transform).AddComponent<ScrollingScript> ();
		// The two background layers scroll at speeds 2 and 12.
		nivel.nivel1.speed = new Vector2 (2, 0);
		nivel.nivel2.speed = new Vector2 (12, 0);
		// The ground box is 40 wide and 1 high, centred at y -3.5, so its top is at y -3. The
		// player's box is 2 high and centred at y -2, so its bottom meets the same line, and its
		// feet marker at y -3.2 lies inside the ground.
		GameObject suelo = Hijo ("Suelo", nivel.transform, 0, -3.5f);
		suelo.layer = LayerMask.NameToLayer ("Suelo");
		suelo.AddComponent<BoxCollider2D> ().size = new Vector2 (40, 1);
		nivel3 = Hijo ("Nivel3", nivel.transform).AddComponent<Nivel3Script> ();
		nivel3.nivelScript = nivel;
		nivel.nivel3 = nivel3;
		for (int i = 0; i < 4; i++) {
			// The rivals are named Enemigo, Enemigo2, Enemigo3 and Enemigo4. All start hidden at x
			// 12 and run left at speed 6, and each has its own animated body.
			enemigos [i] = Movil<EnemigoScript> (i == 0 ? "Enemigo" : "Enemigo" + (i + 1), nivel3.transform, 12, 2, 6, 1, 2);
			enemigos [i].enemigoRopaScript = Ropa (enemigos [i].gameObject);
		}
		// The goal and the net run left at speed 3 from x 13, and the keeper at the same speed
		// from x 12, so the three keep their distance.
		arco = Movil<Transform> ("Arco", nivel3.transform, 13, -3, 3, 1, 0.6f).gameObject;
		red = Movil<RedGolScript> ("Red", nivel3.transform, 13, -2, 3, 0.4f, 1.5f);
		red.gameObject.AddComponent<Animator> ();
		arquero = Movil<ArqueroScript> ("Arquero", nivel3.transform, 12, -2, 3, 0.6f, 2);
		arquero.texto = Texto ("PuntosArquero", r);
		// The keeper's view runs between two markers at x 11.5, from y -1 down to y -3.
		arquero.inicioVista = Hijo ("InicioVista", arquero.transform, 11.5f, -1).transform;
		arquero.finVista = Hijo ("FinVista", arquero.transform, 11.5f, -3).transform;
		arquero.arqueroRopa = Ropa (arquero.gameObject);
		nivel3.arco = arco;
		nivel3.arquero = arquero.gameObject;
		nivel3.redGol = red.gameObject;
		nivel3.nube = Hijo ("Nube", r, 0, 3).AddComponent<NubeScript> ();
		nivel3.nube.gameObject.AddComponent<Renderer> ();

		GameObject j = Hijo ("Jugador", Hijo ("Jugadores", nivel3.transform).transform, -4, -2);
		j.AddComponent<BoxCollider2D> ().size = new Vector2 (1, 2);
		j.AddComponent<Rigidbody2D> ().gravityScale = 3;
		// The ball is built as a hidden Movil with speed 0 at x -3.2, just ahead of the player at
		// x -4, and its direction is then turned to the right.
		balon = Movil<DisparoScript> ("Balon", nivel.transform, -3.2f, -2, 0, 0.4f, 0.4f);
		balon.GetComponent<MovimientoScript> ().direction = new Vector2 (1, 0);
		balon.gameObject.layer = LayerMask.NameToLayer ("Disparo");
		balon.gameObject.AddComponent<Animator> ();
		balon.gameObject.AddComponent<Renderer> ();
		balon.nivel = nivel;
		balon.rayo = Hijo ("Rayo", r, 0, 0, false).transform;
		j.AddComponent<TirandoScript> ().disparo = balon.transform;
		estrellas = Objetos ("Estrellas");
		energias = Objetos ("Energias");
		// The power script and the running player share the same stars row. The power script also
		// has its own blue stars row and a hidden one-shot star animation.
		poder = j.AddComponent<PowerScript> ();
		poder.estrellasScript = estrellas;
		poder.estrellasAzulesScript = Objetos ("EstrellasAzules");
		poder.estrellita = Hijo ("Estrellita", r, 0, 0, false).AddComponent<AnimacionUnicaScript> ();
		poder.estrellita.gameObject.AddComponent<Animator> ();
		jugador = j.AddComponent<JugadorCorriendoScript> ();
		jugador.jugadorRopaScript = Ropa (j);
		jugador.ave = Hijo ("Ave", r, 0, 0, false).transform;
		jugador.ala = Hijo ("Ala", r, 0, 0, false).transform;
		jugador.groundedEnd = Hijo ("Pies", j.transform, -4, -3.2f).transform;
		jugador.nivelScript = nivel;
		jugador.estrellasScript = estrellas;
		jugador.energiasScript = energias;
		// The dribbling button and the player refer to each other, and the level holds both of
		// them.
		dribbling = Hijo ("Dribbling", r).AddComponent<BotonDribblingScript> ();
		dribbling.jugadorCorriendoScript = jugador;
		dribbling.habilitar = true;
		jugador.botonDribblingScript = dribbling;
		nivel.jugadorCorriendoScript = jugador;
		nivel.botonDribblingScript = dribbling;

		// The power screen under Nivel4 starts hidden. It holds three ball markers, three power
		// balls that are clickable through their colliders and point back to the screen, a hidden
		// finger with two help texts, and the power points text.
		nivel4 = Hijo ("Nivel4", nivel.transform, 0, 0, false).AddComponent<Nivel4Script> ();
		nivel.nivel4 = nivel4;
		pantallaNegra = Hijo ("PantallaNegra", nivel4.transform, 0, 0, false).AddComponent<PantallaNegraScript> ();
		nivel4.pantallaNegra = pantallaNegra;
		Transform[] pelotas = Array.ConvertAll (new int[3], n => Hijo ("Pelota", pantallaNegra.transform, 0, 0, false).transform);
		for (int i = 0; i < 3; i++) {
			GameObject pb = Hijo ("PoderBalon" + (i + 1), pantallaNegra.transform, 0, 0, false);
			pb.AddComponent<CircleCollider2D> ();
			pb.AddComponent<Animator> ();
			poderes [i] = pb.AddComponent<PoderBalonScript> ();
			poderes [i].pantallaNegra = pantallaNegra;
		}
		pantallaNegra.pelotaFutbol1 = pelotas [0];
		pantallaNegra.pelotaFutbol2 = pelotas [1];
		pantallaNegra.pelotaFutbol3 = pelotas [2];
		pantallaNegra.poderBalon1 = poderes [0].transform;
		pantallaNegra.poderBalon2 = poderes [1].transform;
		pantallaNegra.poderBalon3 = poderes [2].transform;
		pantallaNegra.dedo = Hijo ("Dedo", pantallaNegra.transform, 0, 0, false).transform;
		pantallaNegra.dedo.gameObject.AddComponent<Renderer> ();
		pantallaNegra.ayudaDedo1 = Texto ("AyudaDedo1", pantallaNegra.transform);
		pantallaNegra.ayudaDedo2 = Texto ("AyudaDedo2", pantallaNegra.transform);
		pantallaNegra.textoPB = Texto ("PuntosPoder", r);
		pantallaNegra.poderEstrellas = poder;

		// The pause button sits at 7, 4. Pausing uses a second PantallaNegraScript as its screen,
		// separate from the power screen. The back button inside the hidden pause options points
		// to that same screen and to the pause button.
		GameObject botonPausa = Hijo ("Pausa", r, 7, 4);
		botonPausa.AddComponent<BoxCollider2D> ();
		pausa = botonPausa.AddComponent<PausaScript> ();
		pausa.pantalla = Hijo ("PantallaPausa", r, 0, 0, false).AddComponent<PantallaNegraScript> ();
		pausa.pantalla.textoPB = Texto ("TextoPausa", r);
		pausa.pantalla.botonPausa = pausa.transform;
		pausa.pantalla.poderEstrellas = poder;
		pausa.dribblie = dribbling;
		pausa.opcionesPausa = Hijo ("OpcionesPausa", r, 0, 0, false).transform;
		GameObject botonVolver = Hijo ("Volver", pausa.opcionesPausa, 0, 2);
		botonVolver.AddComponent<BoxCollider2D> ();
		volver = botonVolver.AddComponent<BotonVolverScript> ();
		volver.pantalla = pausa.pantalla;
		volver.pausa = pausa.transform;
		volver.dribblie = dribbling;
		volver.texto = Texto ("TextoVolver", r);
		pantallaNegra.botonPausa = pausa.transform;

		nivel5 = Hijo ("Nivel5", nivel.transform).AddComponent<Nivel5Script> ();
		nivel.nivel5 = nivel5;
		nivel5.textos = Hijo ("Textos", nivel5.transform).transform;
		nivel5.textoFrase1 = Texto ("Frase1", nivel5.textos);
		nivel5.textoFrase2 = Texto ("Frase2", nivel5.textos);
		nivel5.textoFrase3 = Texto ("Frase3", nivel5.textos);
		nivel5.textoFrase4 = Texto ("Frase4", nivel5.textos);
		// The minute screen is clickable through a circle of radius 1, while the goal and
		// rival-goal screens start hidden.
		botonMinuto = Hijo ("PantallaMinuto", nivel5.transform).AddComponent<CircleCollider2D> ();
		botonMinuto.radius = 1;
		nivel5.pantallaMinuto = botonMinuto.transform;
		nivel5.pantallaGol = Hijo ("PantallaGol", nivel5.transform, 0, 0, false).transform;
		nivel5.golRival = Hijo ("GolRival", nivel5.transform, 0, 0, false).transform;
		nivel5.dribblie = dribbling;

		// The small field at -6, 4 holds a ball marker and a player marker that points back to the
		// field.
		CanchitaScript canchita = Hijo ("Canchita", r, -6, 4).AddComponent<CanchitaScript> ();
		canchita.nivel = nivel;
		canchita.pelotaEnCancha = Hijo ("PelotaCancha", canchita.transform).transform;
		canchita.jugadorEnCanchaScript = Hijo ("JugadorCancha", canchita.transform).AddComponent<JugadorEnCanchaScript> ();
		canchita.jugadorEnCanchaScript.canchita = canchita;

		// The start script is wired last and takes the tutorial flag from the constructor. It
		// reaches the rivals, the small field and nivel5, and nivel5 points back to it.
		codigo = Hijo ("Codigo", r).AddComponent<CodigoInicioScript> ();
		codigo.tutorial = tutorial;
		codigo.energiaScript = energias;
		codigo.camiseta = Animado ("Camiseta", r);
		codigo.cuerpo = Animado ("Cuerpo", r);
		codigo.medias = Animado ("Medias", r);
		codigo.shorts = Animado ("Shorts", r);
		codigo.enemigos = enemigos;
		codigo.canchita = canchita;
		codigo.nivel5 = nivel5;
		nivel5.codigoInicio = codigo;
		raiz.SetActive (true);
	}

	public static GameObject Hijo (string nombre, Transform padre, float x = 0, float y = 0, bool activo = true)
	{
		GameObject go = new GameObject (nombre);
		// Position is set after parenting, through transform.position, so x and y are world
		// coordinates rather than offsets from the parent. Passing activo as false creates the
		// object hidden.
		go.transform.parent = padre;
		go.transform.position = new Vector3 (x, y, 0);
		go.SetActive (activo);
		return go;
	}

	static Animator Animado (string nombre, Transform padre) { return Hijo (nombre, padre).AddComponent<Animator> (); }

	static GUIText Texto (string nombre, Transform padre) { return Hijo (nombre, padre).AddComponent<GUIText> (); }

	// The six sound effects, each clip named after its use.
	public static void Sonidos (EfectosDeSonidoScript e)
	{
		e.sonidoSalto = new AudioClip { name = "salto" };
		e.sonidoPoderBalon = new AudioClip { name = "poder" };
		e.sonidoDisparo = new AudioClip { name = "disparo" };
		e.sonidoArquero = new AudioClip { name = "arquero" };
		e.sonidoRedGol = new AudioClip { name = "red" };
		e.sonidoSilbato = new AudioClip { name = "silbato" };
	}

	// A body whose parts animate together, as players, rivals and the keeper have.
	public static JugadorRopaScript Ropa (GameObject go)
	{
		// The body, hair and shirt are animated children listed in Hijos, and the renderer goes on
		// the object itself.
		JugadorRopaScript r = go.AddComponent<JugadorRopaScript> ();
		r.Hijos = new Transform[] { Animado ("Cuerpo", go.transform).transform, Animado ("Pelo", go.transform).transform, Animado ("Camiseta", go.transform).transform };
		r.cuerpoRenderizado = go.AddComponent<Renderer> ();
		return r;
	}

	// Something that runs left by MovimientoScript, with a trigger box, hidden until the game shows it.
	public static T Movil<T> (string nombre, Transform padre, float x, float y, float velocidad, float ancho, float alto) where T : Component, new()
	{
		// The object starts inactive and moves only along x, toward negative x, at the given
		// speed. It has no gravity, and its box is a trigger, so it reports overlaps without
		// pushing. T is added last and returned.
		GameObject go = Hijo (nombre, padre, x, y, false);
		MovimientoScript m = go.AddComponent<MovimientoScript> ();
		m.speed = new Vector2 (velocidad, 0);
		m.direction = new Vector2 (-1, 0);
		go.AddComponent<Rigidbody2D> ().gravityScale = 0;
		BoxCollider2D caja = go.AddComponent<BoxCollider2D> ();
		caja.size = new Vector2 (ancho, alto);
		caja.isTrigger = true;
		return go.AddComponent<T> ();
	}

	// Plays frames of a twentieth of a second until the condition holds, a minute at the most.
	public static bool Jugar (Func<bool> hasta)
	{
		// At 0.05 seconds a frame, 1200 frames make 60 seconds. The condition is checked once more
		// after the loop, so the result is false only when it does not hold at the end.
		for (int i = 0; i < 1200 && !hasta (); i++) {
			Motor.Cuadro (0.05f);
		}
		return hasta ();
	}
}
