// Stand-in de la biblioteca System.Net.FtpClient (netftp), que no se sirve en NuGet. Solo tiene los miembros
// que llaman Servicio_MigracionBase y ConfiguracionServicioMigracionBase; el trabajo lo hace el FtpWebRequest
// del framework (una petición por operación, sin mantener abierta la conexión de control).
using System.Collections.Generic;
using System.IO;

namespace System.Net.FtpClient
{
	public class FtpClient : IDisposable
	{
		public string Host { get; set; }

		public int Port { get; set; } = 21;

		public NetworkCredential Credentials { get; set; }

		/// <summary>
		/// Modo de la conexión de datos: pasivo salvo que se pida el activo.
		/// </summary>
		public FtpDataConnectionType DataConnectionType { get; set; } = FtpDataConnectionType.AutoPassive;

		public bool IsDisposed { get; private set; }

		/// <summary>
		/// Comprueba que el servidor responde y acepta las credenciales (PWD). Lanza la excepción de
		/// FtpWebRequest si no es así.
		/// </summary>
		public void Connect()
		{
			using (Peticion("", WebRequestMethods.Ftp.PrintWorkingDirectory).GetResponse()) { }
		}

		/// <summary>
		/// Nombres del directorio de trabajo del usuario (NLST).
		/// </summary>
		public FtpListItem[] GetListing()
		{
			var lista = new List<FtpListItem>();
			using (var respuesta = Peticion("", WebRequestMethods.Ftp.ListDirectory).GetResponse())
			using (var lector = new StreamReader(respuesta.GetResponseStream()))
			{
				string linea;
				while ((linea = lector.ReadLine()) != null)
				{
					if (linea.Trim().Length > 0) lista.Add(new FtpListItem { Name = Path.GetFileName(linea.Trim()) });
				}
			}
			return lista.ToArray();
		}

		/// <summary>
		/// Descarga el archivo (RETR) relativo al directorio de trabajo. La respuesta se cierra al terminar, así
		/// que el flujo devuelto es el archivo completo en memoria.
		/// </summary>
		public Stream OpenRead(string path)
		{
			var memoria = new MemoryStream();
			using (var respuesta = Peticion(path, WebRequestMethods.Ftp.DownloadFile).GetResponse())
			using (var flujo = respuesta.GetResponseStream())
			{
				flujo.CopyTo(memoria);
			}
			memoria.Position = 0;
			return memoria;
		}

		public void Dispose()
		{
			IsDisposed = true;
		}

		private FtpWebRequest Peticion(string ruta, string metodo)
		{
			if (IsDisposed) throw new ObjectDisposedException(GetType().Name);
			var peticion = (FtpWebRequest)WebRequest.Create(new UriBuilder("ftp", Host, Port, ruta).Uri);
			peticion.Method = metodo;
			peticion.Credentials = Credentials;
			peticion.UsePassive = DataConnectionType != FtpDataConnectionType.AutoActive;
			peticion.KeepAlive = false;
			return peticion;
		}
	}

	public class FtpListItem
	{
		public string Name { get; set; }
	}

	public enum FtpDataConnectionType
	{
		AutoPassive,
		AutoActive
	}
}
