/*
 * Holds static fields that live for the whole session: the chosen language's texts, the
 * tournament's draw, bracket, match counters and achievement flags, and the menu, sign-in and ad
 * flags. IdiomaJuego fills the menu, sign-in, rating, table and tutorial arrays, and it must run
 * before any of them is read. llenarTextos then builds the match and rival-goal phrases, and it
 * needs idioma, datosJugador and codEquipoGrupos set first. cargarGrupo needs datosJugador and
 * fills the draw, the player's group and the round of 16, while Reiniciar puts the tournament
 * fields back to their starting values between tournaments.
 */
using UnityEngine;

/// <summary>
/// The game's shared state: language texts, the tournament in progress and the menu and session
/// flags. Every script reads and writes it directly.
/// </summary>
public static class VariablesGlobalesScript {

	// Idioma: 11 English, 12 Spanish, 13 Indonesian, 14 Turkish, 15 Italian, 16 Portuguese, 17 German, 18 Arabic.
	public static int idioma;
	/// <summary>
	/// Fifteen menu entries, in the same order in every language set here, so an index names the
	/// same item whatever idioma is; the array is null until IdiomaJuego first runs.
	/// </summary>
	public static string[] textoMenu;
	/// <summary>
	/// Five sign-in prompt texts; for 18 IdiomaJuego never replaces this array, so Arabic keeps the
	/// English ones.
	/// </summary>
	public static string[] textoLogueo;
	public static string[] textoCalificar;
	public static string[] textoTabla;
	public static string[] textoTutorial;
	/// <summary>
	/// These two arrays hold the first and second lines of the 35 match phrases, matched by index,
	/// with the player's nickname already filled in. llenarTextos rebuilds them, so after
	/// IdiomaJuego they stay in the old language until the next llenarTextos call.
	/// </summary>
	public static string[] textoPartido3;
	public static string[] textoPartido4;
	/// <summary>
	/// The 13 rival-goal phrases are paired the same way: golesRival1[i] and golesRival2[i] are the
	/// two lines of one phrase.
	/// </summary>
	public static string[] golesRival1;
	public static string[] golesRival2;
	/// <summary>
	/// Eight slots that start at -1. Reiniciar resets textoElegidoGol to this but leaves
	/// textoElegido as it was, so textoElegido's values carry over into a new tournament.
	/// </summary>
	public static int[] textoElegido = new int[]{-1, -1, -1, -1, -1, -1, -1, -1};
	public static int[] textoElegidoGol = new int[]{-1, -1, -1, -1, -1, -1, -1, -1};

	// Torneo
	public static JugadorScript datosJugador;
	public static int monedasGanadas;
	/// <summary>
	/// Thirty-two team codes, read as eight groups of four: slots 0-3 are group A, slots 4-7 group
	/// B, and so on up to H. cargarGrupo rewrites this array, and Reiniciar leaves it alone.
	/// </summary>
	public static string[] gruposMundial = new string[]{
		"BRA", "CRO", "MEX", "CAM", "SPA", "NET", "CHI", "AUL",
		"COL", "GRE", "IVO", "JAP", "URU", "CRI", "ENG", "ITA",
		"SWI", "ECU", "FRA", "HON", "ARG", "BOS", "IRN", "NIG",
		"GER", "POR", "GHA", "USA", "BEL", "ALG", "RUS", "SKO"};
	/// <summary>
	/// The player's team object from grupoEscogido, set by cargarGrupo; it is null after Reiniciar
	/// until cargarGrupo runs again.
	/// </summary>
	public static PaisScript paisElegido;
	/// <summary>
	/// The four teams of the player's group, in draw order; cargarGrupo replaces the array, and
	/// Reiniciar empties it to four nulls.
	/// </summary>
	public static PaisScript[] grupoEscogido = new PaisScript[4];
	public static int fecha;
	/// <summary>
	/// codEquipoGrupos is the code llenarTextos looks up for the rival, and the team it returns is
	/// used with no null check, so this field must hold a team code before that call; all five
	/// codes are empty after Reiniciar.
	/// </summary>
	public static string codEquipoGrupos = "", codEquipoOctavos = "", codEquipoCuartos = "", codEquipoSemifinal = "", codEquipoFinal = "";
	/// <summary>
	/// The later rounds halve in size, holding 16, 8, 4 and 2 codes; in this class only
	/// segundaRonda is filled, by cargarGrupo.
	/// </summary>
	public static string[] segundaRonda = new string[16];
	public static string[] terceraRonda = new string[8];
	public static string[] cuartaRonda = new string[4];
	public static string[] quintaRonda = new string[2];
	public static bool juegoTerminado, campeon, noClasifico, reiniciarNivel;
	/// <summary>
	/// The one tournament flag that starts true; Reiniciar sets it true again.
	/// </summary>
	public static bool avanzarTabla = true;
	public static int numMinutoDelPartido, numMinutoGolDelRival;
	/// <summary>
	/// Starts at 88, and Reiniciar sets it back to 88. Reiniciar likewise restores numEnergias to
	/// 4, numeroEnemigosEnNivel to 1 and the keeper values below, so a new tournament starts like a
	/// fresh launch.
	/// </summary>
	public static int minutoFinal = 88;
	public static int numGolesJugadorEnPartido, numGolesPaisDelJugadorEnPartido, numGolesPaisRivalDelJugador, numDeGolesConvertidos;
	public static int numEnergias = 4;
	public static int numeroEnemigosEnNivel = 1;
	public static int arqueroLvl = 1;
	public static int estiloCamisetaArquero = 2;
	public static int estiloPeloArquero = 1;
	public static bool recogioEstrella, cogioEstrellaAzul, perdioBalon;
	/// <summary>
	/// Thirteen achievement flags, all cleared by Reiniciar.
	/// </summary>
	public static bool primerLogro, segundoLogro, tercerLogro, cuartoLogro, quintoLogro, sextoLogro, septimoLogro;
	public static bool octavoLogro, novenoLogro, decimoLogro, onceavoLogro, doceavoLogro, treceavoLogro;
	/// <summary>
	/// Unlike the match counters, this total and mostrarTutorial are not touched by Reiniciar, so
	/// they carry across tournaments.
	/// </summary>
	public static int numDeEnemigosDribleadosTotal;
	public static bool mostrarTutorial = true;

	// Menu y sesion
	public static bool juegoTactil = Input.touchSupported;
	public static int monedas;
	public static int adAlInicio;
	public static int mostrarPantallaCalificar = 1;
	public static bool loguear = true;
	public static bool loguearSinFin = true;
	public static bool logueado;
	public static bool usarServicioJuegos = true;
	public static bool cancion1Play = true;
	public static bool cancion2Play = true;
	public static bool cancion3Play, cancion4Play;
	public static bool encendioBannersAdmob, noEncendioBannersAdmob, encendioInterstitialsAdmob, cerrarPantallaSinFin;
	/// <summary>
	/// ReintentarScript adds one on each endless retry; nothing in this class resets it.
	/// </summary>
	public static int numVecesIntentadaSinFin;

	/// <summary>
	/// Sets the language and its menu, sign-in, rating, table and tutorial texts. Unknown numbers
	/// take English; Arabic takes the XML texts of LectorXMLScript and English for the rest.
	/// </summary>
	public static void IdiomaJuego (int idioma) {
		// The class name is needed because the parameter has the same name; without it, the
		// parameter would be assigned and the field would stay unchanged.
		VariablesGlobalesScript.idioma = idioma;
		// Only 12 to 17 have their own case; 11, 18 and any other number fall to default.
		switch (idioma) {
		case 12:
			// Each case sets the same five arrays with the same counts (15, 5, 4, 5 and 12
			// entries), so no text is left over from an earlier language.
			textoMenu = new string[]{"Torneo", "Sin fin", "Sonido", "Idioma", "Europa", "América", "Asia y Oceanía", "África", "Regiones", "Nombre", "Apodo", "Piel", "Jugar", "Puntajes", "Continuar"};
			textoLogueo = new string[]{"¿Guardar tus puntajes y logros?", "Iniciar sesión", "No, gracias", "Clasificaciones", "Logros"};
			textoCalificar = new string[]{"¿Te gusta el juego? ¡Califícalo!", "Calificar", "Después", "Nunca"};
			textoTabla = new string[]{"G", "E", "P", "Goles", "Pts"};
			textoTutorial = new string[]{"Toca para saltar al rival", "¡Viene un rival!", "Ahora el doble salto", "Toca otra vez en el aire", "El doble salto cuesta una estrella: intenta de nuevo", "Atrapa la estrella", "Ahora dispara al arco", "Toca los balones rápido", "Uno más", "¡El último!", "Toca el balón", "antes de que se achique"};
			break;
		case 13:
			textoMenu = new string[]{"Turnamen", "Tanpa Akhir", "Suara", "Bahasa", "Eropa", "Amerika", "Asia & Oseania", "Afrika", "Wilayah", "Nama", "Julukan", "Kulit", "Main", "Skor", "Lanjutkan"};
			textoLogueo = new string[]{"Simpan skor dan prestasimu?", "Masuk", "Tidak, terima kasih", "Papan Peringkat", "Prestasi"};
			textoCalificar = new string[]{"Suka gamenya? Beri nilai!", "Nilai", "Nanti", "Tidak pernah"};
			textoTabla = new string[]{"M", "S", "K", "Gol", "Poin"};
			textoTutorial = new string[]{"Ketuk untuk melompati lawan", "Lawan datang!", "Sekarang lompatan ganda", "Ketuk lagi di udara", "Lompatan ganda butuh satu bintang: coba lagi", "Tangkap bintangnya", "Sekarang tembak ke gawang", "Ketuk bolanya dengan cepat", "Satu lagi", "Yang terakhir!", "Ketuk bolanya", "sebelum mengecil"};
			break;
		case 14:
			textoMenu = new string[]{"Turnuva", "Sonsuz", "Ses", "Dil", "Avrupa", "Amerika", "Asya ve Okyanusya", "Afrika", "Bölgeler", "İsim", "Lakap", "Ten", "Oyna", "Skorlar", "Devam"};
			textoLogueo = new string[]{"Skorların ve başarıların kaydedilsin mi?", "Giriş yap", "Hayır, teşekkürler", "Sıralamalar", "Başarılar"};
			textoCalificar = new string[]{"Oyunu beğendin mi? Puan ver!", "Puan ver", "Sonra", "Asla"};
			textoTabla = new string[]{"G", "B", "M", "Gol", "P"};
			textoTutorial = new string[]{"Rakibin üstünden atlamak için dokun", "Bir rakip geliyor!", "Şimdi çift zıplama", "Havada tekrar dokun", "Çift zıplama bir yıldıza mal olur: tekrar dene", "Yıldızı yakala", "Şimdi kaleye şut çek", "Toplara hızla dokun", "Bir tane daha", "Sonuncusu!", "Topa dokun", "küçülmeden önce"};
			break;
		case 15:
			textoMenu = new string[]{"Torneo", "Infinito", "Suono", "Lingua", "Europa", "America", "Asia e Oceania", "Africa", "Regioni", "Nome", "Soprannome", "Pelle", "Gioca", "Punteggi", "Riprendi"};
			textoLogueo = new string[]{"Salvare punteggi e obiettivi?", "Accedi", "No, grazie", "Classifiche", "Obiettivi"};
			textoCalificar = new string[]{"Ti piace il gioco? Valutalo!", "Valuta", "Più tardi", "Mai"};
			textoTabla = new string[]{"V", "P", "S", "Gol", "Pt"};
			textoTutorial = new string[]{"Tocca per saltare l'avversario", "Arriva un avversario!", "Ora il doppio salto", "Tocca di nuovo in aria", "Il doppio salto costa una stella: riprova", "Prendi la stella", "Ora tira in porta", "Tocca i palloni in fretta", "Ancora uno", "L'ultimo!", "Tocca il pallone", "prima che si rimpicciolisca"};
			break;
		case 16:
			textoMenu = new string[]{"Torneio", "Sem fim", "Som", "Idioma", "Europa", "América", "Ásia e Oceania", "África", "Regiões", "Nome", "Apelido", "Pele", "Jogar", "Pontuações", "Continuar"};
			textoLogueo = new string[]{"Guardar pontuações e conquistas?", "Entrar", "Não, obrigado", "Classificações", "Conquistas"};
			textoCalificar = new string[]{"Gosta do jogo? Avalie!", "Avaliar", "Depois", "Nunca"};
			textoTabla = new string[]{"V", "E", "D", "Gols", "Pts"};
			textoTutorial = new string[]{"Toque para pular o adversário", "Vem um adversário!", "Agora o pulo duplo", "Toque de novo no ar", "O pulo duplo custa uma estrela: tente de novo", "Pegue a estrela", "Agora chute ao gol", "Toque nas bolas rápido", "Mais uma", "A última!", "Toque na bola", "antes que ela diminua"};
			break;
		case 17:
			textoMenu = new string[]{"Turnier", "Endlos", "Ton", "Sprache", "Europa", "Amerika", "Asien & Ozeanien", "Afrika", "Regionen", "Name", "Spitzname", "Hautfarbe", "Spielen", "Punkte", "Weiter"};
			textoLogueo = new string[]{"Punkte und Erfolge speichern?", "Anmelden", "Nein, danke", "Bestenlisten", "Erfolge"};
			textoCalificar = new string[]{"Gefällt dir das Spiel? Bewerte es!", "Bewerten", "Später", "Niemals"};
			textoTabla = new string[]{"S", "U", "N", "Tore", "Pkt"};
			textoTutorial = new string[]{"Tippe, um über den Gegner zu springen", "Ein Gegner kommt!", "Jetzt der Doppelsprung", "Tippe nochmal in der Luft", "Der Doppelsprung kostet einen Stern: nochmal", "Fang den Stern", "Jetzt schieß aufs Tor", "Tippe schnell auf die Bälle", "Noch einer", "Der letzte!", "Tippe auf den Ball", "bevor er schrumpft"};
			break;
		default:
			textoMenu = new string[]{"Tournament", "Endless", "Sound", "Language", "Europe", "America", "Asia & Oceania", "Africa", "Regions", "Name", "Nickname", "Skin", "Play", "Scores", "Resume"};
			textoLogueo = new string[]{"Keep your scores and achievements?", "Sign in", "No, thanks", "Leaderboards", "Achievements"};
			textoCalificar = new string[]{"Do you like the game? Rate it!", "Rate", "Later", "Never"};
			textoTabla = new string[]{"W", "D", "L", "Goals", "Pts"};
			textoTutorial = new string[]{"Tap to jump over the rival", "A rival is coming!", "Now the double jump", "Tap again in the air", "The double jump costs a star: try again", "Catch the star", "Now shoot at goal", "Tap the balls quickly", "One more", "The last one!", "Tap the ball", "before it shrinks"};
			// Arabic first takes the English arrays and then swaps four of them for
			// ArabeLeerTexto(1) to (4), so textoLogueo stays English. The lengths of the swapped
			// arrays come from the XML reader and are not checked here.
			if (idioma == 18) {
				textoMenu = LectorXMLScript.lector.ArabeLeerTexto (1);
				textoTutorial = LectorXMLScript.lector.ArabeLeerTexto (2);
				textoCalificar = LectorXMLScript.lector.ArabeLeerTexto (3);
				textoTabla = LectorXMLScript.lector.ArabeLeerTexto (4);
			}
			break;
		}
	}

	/// <summary>
	/// Fills the two lines of the 35 match phrases, naming the player, and of the 13 rival-goal
	/// phrases, naming the rival's star player or else the rival team. Called before each match.
	/// </summary>
	public static void llenarTextos () {
		// A new DatosPaisesScript is created on each call to look up codEquipoGrupos, and the
		// result is used without a null check, so that code must be set first.
		PaisScript rival = ScriptableObject.CreateInstance<DatosPaisesScript> ().DataPais (codEquipoGrupos);
		string goleador = rival.nomJugadorImportante;
		// With no star player, the rival team's name is used instead: nombreEsp for 12, nombrePor
		// for 16 and nombre for every other language, Arabic included. For example, idioma 16 with
		// an empty nomJugadorImportante gives nombrePor.
		if (string.IsNullOrEmpty (goleador)) {
			goleador = idioma == 12 ? rival.nombreEsp : idioma == 16 ? rival.nombrePor : rival.nombre;
		}
		string[] partido;
		string[] goles;
		// Languages split the same way as in IdiomaJuego: 11, 18 and unknown numbers take the
		// English phrases.
		switch (idioma) {
		case 12:
			// Entries are stored as pairs: phrase i is partido[2i] and partido[2i+1], so 70
			// strings make 35 phrases. {0} marks where the name goes; string.Format keeps a line
			// without it unchanged.
			partido = new string[]{
				"{0} recibe el balón", "en el medio campo", "{0} corre por la banda", "buscando espacio",
				"Un pase largo encuentra a {0}", "al borde del área", "¡{0} roba el balón!", "empieza el contragolpe",
				"{0} regatea a uno", "y sigue", "La hinchada corea", "el nombre de {0}",
				"{0} pide el balón", "y lo recibe", "Una pared rápida", "deja solo a {0}",
				"{0} la controla", "con el pecho", "Tiro libre para {0}", "cerca del área",
				"{0} gana el duelo", "por arriba", "El técnico le grita a {0}:", "¡adelante!",
				"{0} se escapa", "de su marca", "Un gran saque de banda", "llega a {0}",
				"{0} inicia la jugada", "desde atrás", "Los rivales no pueden", "con {0}",
				"{0} saca el córner", "corto y rápido", "Un rebote le cae", "a {0}",
				"{0} corre", "hacia el arco", "¡Lindo taco", "de {0}!",
				"{0} se saca de encima", "a dos defensores", "El balón llega a {0}", "tras un largo rato",
				"{0} levanta la cabeza", "y ve el arco", "{0} está imparable", "hoy",
				"Un centro desde la derecha", "encuentra a {0}", "{0} recupera el balón", "en campo rival",
				"¡Qué jugada", "de {0}!", "{0} va solo", "contra la defensa",
				"El capitán le pasa", "a {0}", "{0} guarda el balón", "con un amague",
				"Todos miran", "a {0}", "{0} recibe", "entre líneas",
				"{0} acelera", "por el centro", "El estadio se pone de pie", "por {0}",
				"{0} quiere", "un gol"};
			// The rival goals use the same pair layout: 26 strings for 13 phrases, with {0} taking
			// goleador.
			goles = new string[]{
				"¡Gol de {0}!", "Anota el rival", "{0} anota", "de cabeza", "{0} dispara de lejos", "y entra",
				"Un error atrás:", "gol de {0}", "{0} vence al arquero", "mano a mano", "¡Penal!", "{0} no falla",
				"{0} anota", "en el rebote", "Tiro libre de {0}", "al ángulo", "{0} celebra", "un gol",
				"Contragolpe y gol", "de {0}", "{0} define", "una gran jugada", "La hinchada rival grita:", "gol de {0}",
				"{0} anota", "tras un córner"};
			break;
		case 13:
			partido = new string[]{
				"{0} menerima bola", "di lini tengah", "{0} berlari di sayap", "mencari ruang",
				"Umpan panjang untuk {0}", "di tepi kotak penalti", "{0} merebut bola!", "serangan balik dimulai",
				"{0} melewati satu lawan", "dan terus maju", "Penonton meneriakkan", "nama {0}",
				"{0} meminta bola", "dan mendapatkannya", "Umpan satu-dua cepat", "membuat {0} bebas",
				"{0} mengontrolnya", "dengan dada", "Tendangan bebas untuk {0}", "dekat kotak penalti",
				"{0} menang duel", "di udara", "Pelatih berteriak pada {0}:", "maju!",
				"{0} lepas", "dari penjaganya", "Lemparan ke dalam bagus", "sampai ke {0}",
				"{0} memulai serangan", "dari belakang", "Lawan tidak bisa menghentikan", "{0}",
				"{0} mengambil sepak pojok", "pendek dan cepat", "Bola pantul jatuh", "ke {0}",
				"{0} berlari kencang", "ke arah gawang", "Tendangan tumit indah", "dari {0}!",
				"{0} melewati", "dua bek", "Bola sampai ke {0}", "setelah lama",
				"{0} mengangkat kepala", "dan melihat gawang", "{0} tak terbendung", "hari ini",
				"Umpan silang dari kanan", "menemukan {0}", "{0} merebut bola", "di separuh lawan",
				"Aksi hebat", "dari {0}!", "{0} maju sendirian", "melawan pertahanan",
				"Kapten mengoper", "ke {0}", "{0} menjaga bola", "dengan tipuan",
				"Semua melihat", "ke {0}", "{0} menerima bola", "di antara lini",
				"{0} mempercepat", "lewat tengah", "Stadion berdiri", "untuk {0}",
				"{0} ingin", "mencetak gol"};
			goles = new string[]{
				"Gol dari {0}!", "Lawan mencetak gol", "{0} mencetak gol", "dengan sundulan", "{0} menembak dari jauh", "dan masuk",
				"Kesalahan di belakang:", "{0} mencetak gol", "{0} mengalahkan kiper", "satu lawan satu", "Penalti!", "{0} tidak gagal",
				"{0} mencetak gol", "dari bola pantul", "Tendangan bebas {0}", "ke pojok atas", "{0} merayakan", "sebuah gol",
				"Serangan balik dan gol", "dari {0}", "{0} menuntaskan", "aksi hebat", "Pendukung lawan bersorak:", "gol dari {0}",
				"{0} mencetak gol", "dari sepak pojok"};
			break;
		case 14:
			partido = new string[]{
				"{0} topu alıyor", "orta sahada", "{0} kanattan koşuyor", "boşluk arıyor",
				"Uzun pas, adresi {0}", "ceza sahası önünde", "{0} topu kaptı!", "kontra atak başlıyor",
				"{0} birini geçiyor", "ve devam ediyor", "Taraftarlar bağırıyor:", "{0}!",
				"{0} topu istiyor", "ve alıyor", "Hızlı bir verkaç", "ve {0} yalnız",
				"{0} topu", "göğsüyle kontrol ediyor", "Serbest vuruş", "{0} kullanacak",
				"{0} hava topunu", "kazanıyor", "Teknik direktör bağırıyor:", "ileri {0}!",
				"{0} adamından", "kurtuluyor", "Güzel bir taç atışı", "ve top {0} önünde",
				"{0} oyunu", "geriden kuruyor", "Rakipler durduramıyor:", "{0}",
				"{0} korneri", "kısa ve hızlı kullanıyor", "Seken top", "{0} önünde",
				"{0} kaleye doğru", "depar atıyor", "Harika bir topuk vuruşu!", "{0}",
				"{0} iki defans oyuncusunu", "geçiyor", "Top sonunda", "{0} ayağında",
				"{0} başını kaldırıyor", "ve kaleyi görüyor", "{0} bugün", "durdurulamıyor",
				"Sağdan bir orta", "ve {0} orada", "{0} topu", "rakip yarı sahada kazanıyor",
				"Ne hareket!", "{0} harika", "{0} savunmaya karşı", "tek başına",
				"Kaptan pası veriyor", "ve {0} hazır", "{0} bir çalımla", "topu saklıyor",
				"Herkesin gözü", "{0} üzerinde", "{0} topu", "hatlar arasında alıyor",
				"{0} ortadan", "hızlanıyor", "Stadyum ayakta", "{0} için",
				"{0} gol", "istiyor"};
			goles = new string[]{
				"Gol! Atan {0}!", "Rakip skoru buldu", "{0} kafayla", "golü atıyor", "{0} uzaktan vuruyor", "ve gol",
				"Savunmada hata:", "gol {0}", "{0} kaleciyi", "karşı karşıya geçiyor", "Penaltı!", "{0} kaçırmıyor",
				"{0} dönen topu", "ağlara gönderiyor", "{0} serbest vuruştan", "doksana", "{0} golü", "kutluyor",
				"Kontra atak ve gol!", "Atan {0}", "{0} harika bir atağı", "golle bitiriyor", "Rakip taraftar coştu:", "gol {0}",
				"{0} kornerden", "golü buluyor"};
			break;
		case 15:
			partido = new string[]{
				"{0} riceve palla", "a centrocampo", "{0} corre sulla fascia", "cercando spazio",
				"Un lancio lungo trova {0}", "al limite dell'area", "{0} ruba palla!", "parte il contropiede",
				"{0} salta un uomo", "e va avanti", "Il pubblico canta", "il nome di {0}",
				"{0} chiede palla", "e la riceve", "Un rapido uno-due", "libera {0}",
				"{0} la controlla", "di petto", "Punizione per {0}", "vicino all'area",
				"{0} vince il duello", "aereo", "L'allenatore grida a {0}:", "avanti!",
				"{0} si libera", "del suo marcatore", "Una grande rimessa", "arriva a {0}",
				"{0} imposta il gioco", "da dietro", "Gli avversari non fermano", "{0}",
				"{0} batte l'angolo", "corto e veloce", "Una respinta cade", "a {0}",
				"{0} scatta", "verso la porta", "Bel colpo di tacco", "di {0}!",
				"{0} si libera", "di due difensori", "La palla arriva a {0}", "dopo tanto tempo",
				"{0} alza la testa", "e vede la porta", "{0} è inarrestabile", "oggi",
				"Un cross da destra", "trova {0}", "{0} recupera palla", "nella metà avversaria",
				"Che azione", "di {0}!", "{0} va da solo", "contro la difesa",
				"Il capitano passa", "a {0}", "{0} protegge palla", "con una finta",
				"Tutti guardano", "{0}", "{0} riceve", "tra le linee",
				"{0} accelera", "centralmente", "Lo stadio si alza", "per {0}",
				"{0} vuole", "il gol"};
			goles = new string[]{
				"Gol di {0}!", "Segna l'avversario", "{0} segna", "di testa", "{0} tira da lontano", "ed è gol",
				"Un errore in difesa:", "segna {0}", "{0} batte il portiere", "a tu per tu", "Rigore!", "{0} non sbaglia",
				"{0} segna", "sulla respinta", "Punizione di {0}", "all'incrocio", "{0} festeggia", "un gol",
				"Contropiede e gol", "di {0}", "{0} chiude", "una grande azione", "I tifosi avversari urlano:", "gol di {0}",
				"{0} segna", "da calcio d'angolo"};
			break;
		case 16:
			partido = new string[]{
				"{0} recebe a bola", "no meio-campo", "{0} corre pela ponta", "procurando espaço",
				"Um lançamento encontra {0}", "na entrada da área", "{0} rouba a bola!", "começa o contra-ataque",
				"{0} dribla um", "e segue", "A torcida canta", "o nome de {0}",
				"{0} pede a bola", "e recebe", "Uma tabela rápida", "deixa {0} livre",
				"{0} domina", "no peito", "Falta para {0}", "perto da área",
				"{0} ganha a disputa", "pelo alto", "O técnico grita para {0}:", "vai!",
				"{0} escapa", "da marcação", "Um ótimo lateral", "chega a {0}",
				"{0} começa a jogada", "lá de trás", "Os adversários não param", "{0}",
				"{0} cobra o escanteio", "curto e rápido", "Um rebote sobra", "para {0}",
				"{0} dispara", "rumo ao gol", "Belo toque de calcanhar", "de {0}!",
				"{0} passa", "por dois zagueiros", "A bola chega a {0}", "depois de muito tempo",
				"{0} levanta a cabeça", "e vê o gol", "{0} está imparável", "hoje",
				"Um cruzamento da direita", "encontra {0}", "{0} recupera a bola", "no campo adversário",
				"Que jogada", "de {0}!", "{0} vai sozinho", "contra a defesa",
				"O capitão passa", "para {0}", "{0} protege a bola", "com uma finta",
				"Todos olham", "para {0}", "{0} recebe", "entre as linhas",
				"{0} acelera", "pelo meio", "O estádio se levanta", "por {0}",
				"{0} quer", "um gol"};
			goles = new string[]{
				"Gol de {0}!", "O adversário marca", "{0} marca", "de cabeça", "{0} chuta de longe", "e entra",
				"Um erro na defesa:", "gol de {0}", "{0} vence o goleiro", "cara a cara", "Pênalti!", "{0} não erra",
				"{0} marca", "no rebote", "Falta cobrada por {0}", "no ângulo", "{0} comemora", "um gol",
				"Contra-ataque e gol", "de {0}", "{0} conclui", "uma grande jogada", "A torcida rival grita:", "gol de {0}",
				"{0} marca", "após escanteio"};
			break;
		case 17:
			partido = new string[]{
				"{0} bekommt den Ball", "im Mittelfeld", "{0} läuft über den Flügel", "und sucht Platz",
				"Ein langer Pass findet {0}", "am Strafraum", "{0} erobert den Ball!", "der Konter beginnt",
				"{0} umdribbelt einen", "und läuft weiter", "Die Fans rufen", "den Namen von {0}",
				"{0} fordert den Ball", "und bekommt ihn", "Ein schneller Doppelpass", "und {0} ist frei",
				"{0} nimmt ihn", "mit der Brust an", "Freistoß für {0}", "nahe am Strafraum",
				"{0} gewinnt das Duell", "in der Luft", "Der Trainer ruft {0}:", "nach vorne!",
				"{0} löst sich", "von seinem Gegenspieler", "Ein guter Einwurf", "erreicht {0}",
				"{0} baut das Spiel", "von hinten auf", "Die Gegner stoppen", "{0} nicht",
				"{0} führt die Ecke", "kurz und schnell aus", "Ein Abpraller fällt", "vor {0}",
				"{0} sprintet", "Richtung Tor", "Schöner Hackentrick", "von {0}!",
				"{0} lässt", "zwei Verteidiger stehen", "Der Ball kommt zu {0}", "nach langer Zeit",
				"{0} hebt den Kopf", "und sieht das Tor", "{0} ist heute", "nicht zu stoppen",
				"Eine Flanke von rechts", "findet {0}", "{0} erobert den Ball", "in der gegnerischen Hälfte",
				"Was für eine Aktion", "von {0}!", "{0} geht allein", "gegen die Abwehr",
				"Der Kapitän passt", "zu {0}", "{0} behauptet den Ball", "mit einer Finte",
				"Alle schauen", "auf {0}", "{0} bekommt den Ball", "zwischen den Linien",
				"{0} beschleunigt", "durch die Mitte", "Das Stadion steht", "für {0}",
				"{0} will", "ein Tor"};
			goles = new string[]{
				"Tor von {0}!", "Der Gegner trifft", "{0} trifft", "per Kopf", "{0} schießt aus der Ferne", "und trifft",
				"Ein Fehler hinten:", "Tor von {0}", "{0} überwindet den Torwart", "allein vor ihm", "Elfmeter!", "{0} verwandelt",
				"{0} trifft", "im Nachschuss", "Freistoß von {0}", "in den Winkel", "{0} bejubelt", "ein Tor",
				"Konter und Tor", "von {0}", "{0} vollendet", "einen tollen Angriff", "Die gegnerischen Fans jubeln:", "Tor von {0}",
				"{0} trifft", "nach einer Ecke"};
			break;
		default:
			partido = new string[]{
				"{0} gets the ball", "in midfield", "{0} runs down the wing", "looking for space",
				"A long pass finds {0}", "on the edge of the box", "{0} steals the ball!", "the counterattack starts",
				"{0} dribbles past one", "and keeps going", "The crowd chants", "the name of {0}",
				"{0} asks for the ball", "and gets it", "A quick one-two", "leaves {0} free",
				"{0} controls it", "with the chest", "Free kick for {0}", "near the box",
				"{0} wins the duel", "in the air", "The coach shouts at {0}:", "go forward!",
				"{0} breaks away", "from the marker", "A great throw-in", "reaches {0}",
				"{0} starts the play", "from the back", "The rivals can't stop", "{0}",
				"{0} takes a corner", "short and fast", "A rebound falls", "to {0}",
				"{0} sprints", "towards the goal", "Nice heel flick", "by {0}!",
				"{0} shakes off", "two defenders", "The ball reaches {0}", "after a long spell",
				"{0} looks up", "and sees the goal", "{0} is unstoppable", "today",
				"A cross from the right", "finds {0}", "{0} wins the ball back", "in the rival half",
				"What a move", "by {0}!", "{0} goes alone", "against the defence",
				"The captain passes", "to {0}", "{0} keeps the ball", "with a feint",
				"Everyone looks", "at {0}", "{0} receives", "between the lines",
				"{0} accelerates", "down the middle", "The stadium stands up", "for {0}",
				"{0} wants", "a goal"};
			goles = new string[]{
				"Goal by {0}!", "The rival scores", "{0} scores", "with a header", "{0} shoots from afar", "and it goes in",
				"A mistake at the back:", "{0} scores", "{0} beats the keeper", "one on one", "Penalty!", "{0} does not miss",
				"{0} scores", "on the rebound", "A free kick by {0}", "into the top corner", "{0} celebrates", "a goal",
				"Counterattack and goal", "by {0}", "{0} finishes", "a great move", "The rival fans cheer:", "goal by {0}",
				"{0} scores", "from a corner"};
			break;
		}
		// The loops read exactly 70 and 26 entries, so every language's arrays must keep those
		// counts or the indexing throws; for example, i = 34 reads partido[68] and partido[69].
		textoPartido3 = new string[35];
		textoPartido4 = new string[35];
		for (int i = 0; i < 35; i++) {
			// datosJugador must be set before the call, since its sobreNombre fills every {0}.
			textoPartido3 [i] = string.Format (partido [2 * i], datosJugador.sobreNombre);
			textoPartido4 [i] = string.Format (partido [2 * i + 1], datosJugador.sobreNombre);
		}
		golesRival1 = new string[13];
		golesRival2 = new string[13];
		// For i = 12, the last goal pair, goles[24] and goles[25], is read.
		for (int i = 0; i < 13; i++) {
			golesRival1 [i] = string.Format (goles [2 * i], goleador);
			golesRival2 [i] = string.Format (goles [2 * i + 1], goleador);
		}
	}

	/// <summary>
	/// Sets the tournament back to its start; the player, the draw, the dribble total and the
	/// tutorial flag are kept.
	/// </summary>
	public static void Reiniciar () {
		// Each value below matches the field's initializer, so a restarted tournament begins like
		// the first one.
		monedasGanadas = 0;
		paisElegido = null;
		// New arrays are made instead of clearing the old ones, so an array still referenced
		// elsewhere keeps its old entries.
		grupoEscogido = new PaisScript[4];
		fecha = 0;
		codEquipoGrupos = codEquipoOctavos = codEquipoCuartos = codEquipoSemifinal = codEquipoFinal = "";
		segundaRonda = new string[16];
		terceraRonda = new string[8];
		cuartaRonda = new string[4];
		quintaRonda = new string[2];
		juegoTerminado = campeon = noClasifico = reiniciarNivel = false;
		avanzarTabla = true;
		numMinutoDelPartido = numMinutoGolDelRival = 0;
		minutoFinal = 88;
		numGolesJugadorEnPartido = numGolesPaisDelJugadorEnPartido = numGolesPaisRivalDelJugador = numDeGolesConvertidos = 0;
		numEnergias = 4;
		numeroEnemigosEnNivel = 1;
		arqueroLvl = 1;
		estiloCamisetaArquero = 2;
		estiloPeloArquero = 1;
		recogioEstrella = cogioEstrellaAzul = perdioBalon = false;
		primerLogro = segundoLogro = tercerLogro = cuartoLogro = quintoLogro = sextoLogro = septimoLogro = false;
		octavoLogro = novenoLogro = decimoLogro = onceavoLogro = doceavoLogro = treceavoLogro = false;
		textoElegidoGol = new int[]{-1, -1, -1, -1, -1, -1, -1, -1};
	}

	/// <summary>
	/// Loads the player's group for a new tournament: the draw is restored, a country outside it
	/// takes a random slot, the group's four teams get their letter and positions, and the round
	/// of 16 gets each group's two strongest teams (lowest nivel, ties by slot).
	/// </summary>
	public static void cargarGrupo () {
		// One instance serves every DataPais lookup in this method.
		DatosPaisesScript datos = ScriptableObject.CreateInstance<DatosPaisesScript> ();
		string codigo = datosJugador.codigoPais;
		// The default draw is rebuilt first, which undoes a country put in by an earlier call, so
		// IndexOf below sees the original 32 codes.
		gruposMundial = new string[]{
			"BRA", "CRO", "MEX", "CAM", "SPA", "NET", "CHI", "AUL",
			"COL", "GRE", "IVO", "JAP", "URU", "CRI", "ENG", "ITA",
			"SWI", "ECU", "FRA", "HON", "ARG", "BOS", "IRN", "NIG",
			"GER", "POR", "GHA", "USA", "BEL", "ALG", "RUS", "SKO"};
		// If the player's country is not among them, Random.Range with int arguments gives 0 to
		// 31, and the team in that slot is replaced. For example, slot 13 gives group 13 / 4 = 3,
		// which is letter D, slots 12 to 15.
		int puesto = System.Array.IndexOf (gruposMundial, codigo);
		if (puesto < 0) {
			puesto = Random.Range (0, 32);
			gruposMundial [puesto] = codigo;
		}
		int grupo = puesto / 4;
		grupoEscogido = new PaisScript[4];
		for (int i = 0; i < 4; i++) {
			PaisScript pais = datos.DataPais (gruposMundial [grupo * 4 + i]);
			// Substring(grupo, 1) picks the group letter, from A for 0 up to H for 7.
			pais.grupo = "ABCDEFGH".Substring (grupo, 1);
			// posicion is the team's slot in the draw, from 1 to 4, and codigo is then copied into
			// codigoOriginal.
			pais.posicion = i + 1;
			pais.codigoOriginal = pais.codigo;
			// Codes in the draw are distinct, so exactly one team in the group matches the
			// player's code and becomes paisElegido.
			pais.controladoPorJugador = pais.codigo == codigo;
			if (pais.controladoPorJugador) {
				paisElegido = pais;
			}
			grupoEscogido [i] = pais;
		}
		segundaRonda = new string[16];
		// All eight groups are ranked. Each team's nivel comes from a fresh DataPais lookup, not
		// from grupoEscogido.
		for (int g = 0; g < 8; g++) {
			int[] nivel = new int[4];
			for (int i = 0; i < 4; i++) {
				nivel [i] = datos.DataPais (gruposMundial [g * 4 + i]).nivel;
			}
			// Strict < keeps the earlier slot on a tie, so the lowest nivel wins and, among equal
			// values, the first slot wins.
			int primero = 0;
			for (int i = 1; i < 4; i++) {
				if (nivel [i] < nivel [primero]) {
					primero = i;
				}
			}
			// segundo starts at the first slot that is not primero, then moves to the lowest other
			// nivel. For nivel {3, 1, 1, 2}: primero is 1, and segundo starts at 0, moves to 2 (1
			// < 3) and stays there, since 2 is not below 1.
			int segundo = primero == 0 ? 1 : 0;
			for (int i = 0; i < 4; i++) {
				if (i != primero && nivel [i] < nivel [segundo]) {
					segundo = i;
				}
			}
			// Bracket slots: A1 B2 C1 D2 E1 F2 G1 H2 in 0-7, then B1 A2 D1 C2 F1 E2 H1 G2 in 8-15.
			segundaRonda [g % 2 == 0 ? g : g + 7] = gruposMundial [g * 4 + primero];
			segundaRonda [g % 2 == 0 ? g + 9 : g] = gruposMundial [g * 4 + segundo];
		}
	}
}
