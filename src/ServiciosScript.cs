/*
 * Wraps the Unity Social API for the game: signing in, reporting scores to two leaderboards,
 * showing leaderboard and achievement screens, and reporting achievement progress. One instance
 * survives scene loads and is reached through the static servicios field. Start activates Play
 * Games as the active Social platform. The casts to PlayGamesPlatform in the leaderboard methods
 * depend on that activation having run first.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.SocialPlatforms;
using GooglePlayGames;

public class ServiciosScript : MonoBehaviour {

	/// <summary>
	/// Set by the first Awake to run. Any later copy removes itself, so this field always points at
	/// the surviving instance.
	/// </summary>
	public static ServiciosScript servicios;

	/// <summary>
	/// Used by Puntajes, SoloPuntajes and MostrarPuntajes. leaderboard2 serves Puntajes2 and
	/// MostrarPuntajes2.
	/// </summary>
	string leaderboard = "GPGS_ID_PLACEHOLDER_16";
	string leaderboard2 = "GPGS_ID_PLACEHOLDER_17";

	/// <summary>
	/// DesbloquearLogro picks these ids by the numbers 1 to 13 in declaration order. The seventh
	/// field holds the id that JuegoLogros names achievement_champion.
	/// </summary>
	string idPrimerLogro = "GPGS_ID_PLACEHOLDER_01";
	string idSegundoLogro = "GPGS_ID_PLACEHOLDER_02";
	string idTercerLogro = "GPGS_ID_PLACEHOLDER_03";
	string idCuartoLogro = "GPGS_ID_PLACEHOLDER_04";
	string idQuintoLogro = "GPGS_ID_PLACEHOLDER_05";
	string idSextoLogro = "GPGS_ID_PLACEHOLDER_06";
	string idSeptimoLogro = "GPGS_ID_PLACEHOLDER_08";
	string idOctavoLogro = "GPGS_ID_PLACEHOLDER_09";
	string idNovenoLogro = "GPGS_ID_PLACEHOLDER_10";
	string idDecimoLogro = "GPGS_ID_PLACEHOLDER_11";
	string idOnceavoLogro = "GPGS_ID_PLACEHOLDER_12";
	string idDoceavoLogro = "GPGS_ID_PLACEHOLDER_13";
	string idTreceavoLogro = "GPGS_ID_PLACEHOLDER_14";

	private static System.Action<bool> pa;
	private static System.Action<bool> pb;

	// Use this for initialization
	void Awake() {
		if (servicios != null) {
			// Destroy(this) removes only this component, not its GameObject. The return skips
			// DontDestroyOnLoad for the duplicate.
			GameObject.Destroy(this);
			return;
		} else {
			servicios = this;
		}

		DontDestroyOnLoad(this);
	}

	void Start () {
		// Makes PlayGamesPlatform the object behind Social.Active, which the casts below need.
		PlayGamesPlatform.Activate();
	}

	public bool Autenticado(){
		return Social.localUser.authenticated;
	}

	//Autentificar
	public string Autenticar() {
		string exito = string.Empty;
		// The callback only ever writes an error text, so success leaves the result empty.
		Social.localUser.Authenticate((bool success) => {
			if (!success) {
				exito = "Connection Error";
			}
		});
		return exito;
	}

	//Puntajes
	public string Puntajes(long puntaje) {
		string exito = string.Empty;
		if (Social.localUser.authenticated) {
			// Reports only when signed in. On success it opens this leaderboard's screen, and an
			// unsigned user gets an empty string and no report.
			Social.ReportScore(puntaje, leaderboard, (bool success) => {
				if (!success) {
					exito = "Connection Error";
				} else {
					((PlayGamesPlatform)Social.Active).ShowLeaderboardUI(leaderboard);
				}
			});
		}
		return exito;
	}

	public void MostrarPuntaje2() {
		// Loads one fixed leaderboard's scores, then LoadUsersAndDisplay resolves the player names
		// and logs them.
		ILeaderboard lb = PlayGamesPlatform.Instance.CreateLeaderboard();
		lb.id = "GPGS_ID_PLACEHOLDER_07";	
		lb.LoadScores(ok => {
			if (ok)
				LoadUsersAndDisplay(lb);
			else
				Debug.Log("Error retrieving leaderboardi");
		});
	}

	internal void LoadUsersAndDisplay(ILeaderboard lb)
	{
		// Collects every scorer's id so that a single LoadUsers call fetches all their profiles.
		List<string> userIds = new List<string>();
		foreach (IScore score in lb.scores) {
			userIds.Add (score.userID);
		}

		Social.LoadUsers(userIds.ToArray(), (users) =>
			{
				string result = "Leaderboard loading: " + lb.title +
					" count = " + lb.scores.Length;

				foreach(IScore score in lb.scores)
				{
					// Searches the profiles linearly for each score. A scorer with no returned
					// profile is shown as **unk_ followed by the id.
					IUserProfile user = FindUser(users, score.userID);
					result += "\n" + score.formattedValue + " by " 
						+ (user != null ? user.userName  : "**unk_" + score.userID + "**");
				}
				Debug.Log(result);
			});
	}

	/// <summary>
	/// Returns the first profile whose id matches, or null when none does or the array is empty.
	/// </summary>
	private IUserProfile FindUser(IUserProfile[] user, string id){
		IUserProfile un = null;
		foreach(IUserProfile u in user){
			if(u.id == id){
				un = u;
				break;
			}
		}
		return un;
	}

	//Lo mismo de "Puntajes", pero sin pantalla del juego
	public void SoloPuntajes(long puntaje) {
		if (Social.localUser.authenticated) {
			// The success branch is empty, so the report's outcome has no effect.
			Social.ReportScore(puntaje, leaderboard, (bool success) => {
				if (success) {
				}
			});
		}
	}

	//Mostrar tabla de puntajes
	public void MostrarPuntajes() {
		if (Social.localUser.authenticated) {
			((PlayGamesPlatform)Social.Active).ShowLeaderboardUI(leaderboard);
		}
	}


	//Obtener y Mostrar Logros
	public bool DesbloquearLogro(int logro, long valor) { 
		// Each check runs separately but at most one matches. For example, logro 7 reports
		// idSeptimoLogro. Values outside 1 to 13 report nothing and return false.
		bool exito = false;

		if (logro == 1) {
			exito = PasarLogro (valor, idPrimerLogro);
		}
		if (logro == 2) {
			exito = PasarLogro (valor, idSegundoLogro);
		}
		if (logro == 3) {
			exito = PasarLogro (valor, idTercerLogro);
		}
		if (logro == 4) {
			exito = PasarLogro (valor, idCuartoLogro);
		}
		if (logro == 5) {
			exito = PasarLogro (valor, idQuintoLogro);
		}
		if (logro == 6) {
			exito = PasarLogro (valor, idSextoLogro);
		}
		if (logro == 7) {
			exito = PasarLogro (valor, idSeptimoLogro);
		}
		if (logro == 8) {
			exito = PasarLogro (valor, idOctavoLogro);
		}
		if (logro == 9) {
			exito = PasarLogro (valor, idNovenoLogro);
		}
		if (logro == 10) {
			exito = PasarLogro (valor, idDecimoLogro);
		}
		if (logro == 11) {
			exito = PasarLogro (valor, idOnceavoLogro);
		}
		if (logro == 12) {
			exito = PasarLogro (valor, idDoceavoLogro);
		}
		if (logro == 13) {
			exito = PasarLogro (valor, idTreceavoLogro);
		}

		return exito;
	}

	//Pasar logro
	public bool PasarLogro(long valor, string idLogro){
		bool exito = false;
		// valor widens to the double progress parameter that Social.ReportProgress takes. The
		// callback only sets the local flag that the method returns.
		Social.ReportProgress(idLogro, valor, (bool success) => {
			if (success) {
				exito = true;
			} else {
				exito = false;
			}	
		});
		return exito;
	}

	//Mostrar Logros
	public void MostrarLogros() {
		if (Social.localUser.authenticated) {
			// Goes through Social directly rather than casting, so it needs no specific platform.
			Social.ShowAchievementsUI();
		}
	}

	//Puntajes2
	public void Puntajes2(long puntaje) {
		if (Social.localUser.authenticated) {
			Social.ReportScore(puntaje, leaderboard2, (bool success) => {
				// Logs an empty line on success and "Fallo" on failure.
				Debug.Log(success ? string.Empty : "Fallo");
			});
		}
	}

	//Mostrar Puntajes2
	public void MostrarPuntajes2() {
		if (Social.localUser.authenticated) {
			((PlayGamesPlatform)Social.Active).ShowLeaderboardUI(leaderboard2);
		}
	}
}
