using Servicio_Migracion;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Net.FtpClient;

namespace MigracionBase
{
	/// <summary>
	/// Configuración del ejemplo: origen de los datos y sus datos de conexión (leídos por nombre por
	/// Servicio_MigracionBase y MigradorBase).
	/// </summary>
	public class ConfiguracionMigracionAccesos : ConfiguracionServicioMigracionBase
	{
		public enum TipoOrigen { Prueba, FTP, SQLServer }

		/// <summary>
		/// Nombre del archivo en el FTP (y del archivo de prueba).
		/// </summary>
		public const string ARCHIVO = "ACCESOS.TXT";

		[Category("2Seccion_Origen")]
		public TipoOrigen Origen { get; set; } = TipoOrigen.Prueba;

		[Category("3Seccion_FTP")]
		public string ServidorFTP { get; set; } = "localhost";
		[Category("3Seccion_FTP")]
		public string UsuarioFTP { get; set; }
		[Category("3Seccion_FTP")]
		public string PasswordFTP { get; set; }

		[Category("4Seccion_BD")]
		public string ServidorBD { get; set; } = "localhost";
		[Category("4Seccion_BD")]
		public string BaseDatos { get; set; } = "ACCESOS";
		[Category("4Seccion_BD")]
		public string UsuarioBD { get; set; }
		[Category("4Seccion_BD")]
		public string PasswordBD { get; set; }

		/// <summary>
		/// En SQL Server se lee la tabla ACCESOS con las mismas columnas que el archivo.
		/// </summary>
		public override string[][] tablas
		{
			get { return Origen == TipoOrigen.SQLServer ? new[] { new[] { "ACCESOS" } } : new string[0][]; }
		}

		/// <summary>
		/// TIPO es C (cliente) o U (usuario); FECHANAC es yyyyMMdd.
		/// </summary>
		public override KeyValuePair<string, int>[] CamposFtp
		{
			get
			{
				return new[]
				{
					new KeyValuePair<string, int>("TIPO", 1),
					new KeyValuePair<string, int>("CODIGO", 6),
					new KeyValuePair<string, int>("NOMBRE", 30),
					new KeyValuePair<string, int>("DOCUMENTO", 10),
					new KeyValuePair<string, int>("FECHANAC", 8)
				};
			}
		}

		public override string NombreArchivoFTP(FtpListItem[] archivos)
		{
			return archivos.Select(x => x.Name).FirstOrDefault(x => String.Equals(x, ARCHIVO, StringComparison.OrdinalIgnoreCase));
		}
	}
}
