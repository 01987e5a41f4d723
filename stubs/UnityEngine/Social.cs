// Stand-in for Unity's Social API: hands each call on to the active platform (see GooglePlayGames).
using System;

namespace UnityEngine.SocialPlatforms
{
	public interface IUserProfile
	{
		string id { get; }
		string userName { get; }
	}

	public interface ILocalUser : IUserProfile
	{
		bool authenticated { get; }
		void Authenticate (Action<bool> respuesta);
	}

	public interface IScore
	{
		string userID { get; }
		string formattedValue { get; }
	}

	public interface ILeaderboard
	{
		string id { get; set; }
		string title { get; }
		IScore[] scores { get; }
		void LoadScores (Action<bool> respuesta);
	}

	public interface ISocialPlatform
	{
		ILocalUser localUser { get; }
		void ReportScore (long puntaje, string tabla, Action<bool> respuesta);
		void ReportProgress (string logro, double progreso, Action<bool> respuesta);
		void LoadUsers (string[] ids, Action<IUserProfile[]> respuesta);
		void ShowAchievementsUI ();
	}
}

namespace UnityEngine
{
	using UnityEngine.SocialPlatforms;

	public static class Social
	{
		public static ISocialPlatform Active { get; set; }
		/// <summary>
		/// Active starts out null, so every call here throws until a platform is set; Unity's
		/// Social.Active always has a default platform.
		/// </summary>
		public static ILocalUser localUser { get { return Active.localUser; } }

		public static void ReportScore (long puntaje, string tabla, Action<bool> respuesta) { Active.ReportScore (puntaje, tabla, respuesta); }

		public static void ReportProgress (string logro, double progreso, Action<bool> respuesta) { Active.ReportProgress (logro, progreso, respuesta); }

		public static void LoadUsers (string[] ids, Action<IUserProfile[]> respuesta) { Active.LoadUsers (ids, respuesta); }

		public static void ShowAchievementsUI () { Active.ShowAchievementsUI (); }
	}
}
