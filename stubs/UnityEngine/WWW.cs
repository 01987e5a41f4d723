// Stand-in for Unity's WWW download: a blocking HTTP GET; RECURSOS_EXAMPLE_URL points http://recursos.example at another server.
using System;
using System.Net.Http;
using System.Text;

namespace UnityEngine
{
	public class WWW
	{
		byte[] datos = new byte[0];
		public string text = string.Empty;
		public string error;
		public bool isDone;

		public WWW (string url)
		{
			string servidor = Environment.GetEnvironmentVariable ("RECURSOS_EXAMPLE_URL");
			if (!string.IsNullOrEmpty (servidor)) {
				url = url.Replace ("http://recursos.example", servidor.TrimEnd ('/'));
			}
			try {
				using (HttpClient cliente = new HttpClient { Timeout = TimeSpan.FromSeconds (10) }) {
					// The constructor waits for the download, unlike Unity's WWW, which returns at
					// once and finishes over later frames.
					datos = cliente.GetByteArrayAsync (url).GetAwaiter ().GetResult ();
				}
				text = Encoding.UTF8.GetString (datos);
			} catch (Exception e) {
				error = e.Message;
			}
			isDone = true;
		}

		public long bytesDownloaded { get { return datos.Length; } }

		// Width and height come from the PNG header.
		public Texture2D texture {
			get {
				Texture2D t = new Texture2D ();
				if (datos.Length >= 24) {
					t.width = datos [16] << 24 | datos [17] << 16 | datos [18] << 8 | datos [19];
					t.height = datos [20] << 24 | datos [21] << 16 | datos [22] << 8 | datos [23];
				}
				return t;
			}
		}
	}
}
