using PAComun.Clases.ServicioMigracion;
using PGNucleo;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Net;
using System.Net.FtpClient;

namespace Servicio_Migracion
{
	/// <summary>
	/// Configuración común de los servicios que heredan de Servicio_MigracionBase: cada cuánto se migra y
	/// cómo se lee el origen. Cada subclase dice qué tablas se leen del SQL Server o qué campos tiene el
	/// archivo de ancho fijo (FTP o prueba) y qué archivo del FTP se procesa. Los datos de conexión
	/// (ServidorFTP, UsuarioFTP, PasswordFTP; ServidorBD, BaseDatos, UsuarioBD, PasswordBD) los añade la
	/// subclase y se leen por nombre.
	/// </summary>
	public abstract class ConfiguracionServicioMigracionBase : PGConfiguracion
	{
		/// <summary>
		/// Por defecto se migra cada 10 horas, como en ConfiguracionServicioMigracion.
		/// </summary>
		[Category("1Seccion_TiempoMigracion"), Obligatorio(true)]
		public int TiempoMigracion { get; set; } = 10;

		[Category("1Seccion_TiempoMigracion"), Obligatorio(true)]
		public TipoUnidadTiempoMigracion UnidadesMigracion { get; set; } = TipoUnidadTiempoMigracion.Horas;

		/// <summary>
		/// Hora del día (0 a 23) de la migración cuando la unidad es DiasALasHoras.
		/// </summary>
		[Category("1Seccion_TiempoMigracion"), Obligatorio(true)]
		public int HoraMigracion { get; set; } = 3;

		/// <summary>
		/// Tablas de origen en SQL Server, agrupadas: cada grupo se lee por su propia conexión. Sin grupos el
		/// origen es el archivo del FTP.
		/// </summary>
		[Browsable(false)]
		public abstract string[][] tablas { get; }

		/// <summary>
		/// Campos del archivo de ancho fijo, en orden: nombre de la columna y ancho en caracteres.
		/// </summary>
		[Browsable(false)]
		public abstract KeyValuePair<string, int>[] CamposFtp { get; }

		/// <summary>
		/// Consulta de una tabla de origen; {0} es el nombre de la tabla.
		/// </summary>
		public virtual string FormatoBD(bool oracle)
		{
			return oracle ? "SELECT * FROM \"{0}\"" : "SELECT * FROM [{0}]";
		}

		/// <summary>
		/// Elige el archivo a procesar entre los del directorio del FTP; null o vacío si no hay ninguno.
		/// </summary>
		public abstract string NombreArchivoFTP(FtpListItem[] archivos);

		/// <summary>
		/// Cliente conectado al FTP. El servidor puede llevar el puerto ("servidor:2121") o ser una dirección
		/// ftp://. Lanza una excepción si el servidor no responde o no acepta el usuario.
		/// </summary>
		public static FtpClient ConectaFTP(string servidor, string usuario, string password)
		{
			var uri = new Uri(servidor.Contains("://") ? servidor : "ftp://" + servidor);
			var cliente = new FtpClient
			{
				Host = uri.Host,
				Port = uri.Port,
				Credentials = new NetworkCredential(usuario, password)
			};
			try
			{
				cliente.Connect();
			}
			catch
			{
				cliente.Dispose();
				throw;
			}
			return cliente;
		}

		/// <summary>
		/// Contenido completo del archivo en memoria, para que se pueda leer después de cerrar el cliente.
		/// </summary>
		public static Stream LeeArchivoFTP(FtpClient cliente, string nombre)
		{
			var memoria = new MemoryStream();
			using (var flujo = cliente.OpenRead(nombre))
			{
				flujo.CopyTo(memoria);
			}
			memoria.Position = 0;
			return memoria;
		}
	}
}
