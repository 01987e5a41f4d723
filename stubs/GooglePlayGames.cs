// Stand-in for the Play Games sign-in service: the local user signs in; scores and achievement progress are kept in memory.
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SocialPlatforms;

namespace GooglePlayGames
{
	public class PlayGamesPlatform : ISocialPlatform
	{
		public static PlayGamesPlatform Instance = new PlayGamesPlatform ();
		// Host switch: sign-in fails, as without a connection.
		public static bool fallarIngreso;
		public Dictionary<string, double> logros = new Dictionary<string, double> ();
		Dictionary<string, List<IScore>> puntajes = new Dictionary<string, List<IScore>> ();
		Usuario usuario = new Usuario ();

		public static void Activate () { Social.Active = Instance; }

		public ILocalUser localUser { get { return usuario; } }

		public void ReportScore (long puntaje, string tabla, Action<bool> respuesta)
		{
			if (usuario.authenticated) {
				if (!puntajes.ContainsKey (tabla)) {
					puntajes [tabla] = new List<IScore> ();
				}
				puntajes [tabla].Add (new Puntaje { userID = usuario.id, formattedValue = puntaje.ToString () });
			}
			respuesta (usuario.authenticated);
		}

		public void ReportProgress (string logro, double progreso, Action<bool> respuesta)
		{
			if (usuario.authenticated) {
				logros [logro] = progreso;
			}
			respuesta (usuario.authenticated);
		}

		public void LoadUsers (string[] ids, Action<IUserProfile[]> respuesta) { respuesta (Array.IndexOf (ids, usuario.id) >= 0 ? new IUserProfile[] { usuario } : new IUserProfile[0]); }

		/// <summary>
		/// In this stub it only logs the achievement ids; the Play Games plugin opens its
		/// achievements screen instead.
		/// </summary>
		public void ShowAchievementsUI () { Debug.Log ("Achievements: " + string.Join (", ", logros.Keys)); }

		public void ShowLeaderboardUI (string tabla) { Debug.Log ("Leaderboard " + tabla); }

		public ILeaderboard CreateLeaderboard () { return new Tabla { plataforma = this }; }

		class Usuario : ILocalUser
		{
			public string id { get { return "local"; } }
			public string userName { get { return "Local player"; } }
			public bool authenticated { get; set; }

			public void Authenticate (Action<bool> respuesta)
			{
				// Sign-in here shows nothing and needs no network, succeeding unless fallarIngreso
				// is set, unlike the Play Games plugin, which runs its own sign-in flow.
				authenticated = !fallarIngreso;
				respuesta (authenticated);
			}
		}

		class Puntaje : IScore
		{
			public string userID { get; set; }
			public string formattedValue { get; set; }
		}

		class Tabla : ILeaderboard
		{
			public PlayGamesPlatform plataforma;
			public string id { get; set; }
			public string title { get { return id; } }
			public IScore[] scores { get; set; }

			public void LoadScores (Action<bool> respuesta)
			{
				List<IScore> lista;
				scores = plataforma.puntajes.TryGetValue (id, out lista) ? lista.ToArray () : new IScore[0];
				respuesta (true);
			}
		}
	}
}
