// Stand-in for the promo server behind http://recursos.example: serves the files of stubs/recursos on 127.0.0.1.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

public class ServidorRecursos : IDisposable
{
	HttpListener oyente = new HttpListener ();
	string carpeta;
	public string url;

	public ServidorRecursos (string carpeta)
	{
		this.carpeta = carpeta;
		TcpListener libre = new TcpListener (IPAddress.Loopback, 0);
		libre.Start ();
		url = "http://127.0.0.1:" + ((IPEndPoint)libre.LocalEndpoint).Port;
		libre.Stop ();
		oyente.Prefixes.Add (url + "/");
		oyente.Start ();
		new Thread (Atender) { IsBackground = true }.Start ();
	}

	void Atender ()
	{
		while (oyente.IsListening) {
			HttpListenerContext pedido;
			try {
				pedido = oyente.GetContext ();
			} catch (HttpListenerException) {
				return;
			}
			string archivo = Path.Combine (carpeta, pedido.Request.Url.AbsolutePath.TrimStart ('/'));
			if (File.Exists (archivo)) {
				byte[] datos = File.ReadAllBytes (archivo);
				pedido.Response.OutputStream.Write (datos, 0, datos.Length);
			} else {
				pedido.Response.StatusCode = 404;
			}
			pedido.Response.Close ();
		}
	}

	public void Dispose () { oyente.Close (); }
}
