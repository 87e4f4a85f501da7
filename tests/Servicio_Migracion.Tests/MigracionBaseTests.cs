using BD;
using MigracionBase;
using PGNucleo;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using Xunit;

namespace Servicio_Migracion.Tests
{
	/// <summary>
	/// Servicio_MigracionBase a través del ejemplo MigracionBase, detrás de la licencia: se crea el servicio con
	/// su configuración, se inicia y se le lanza la migración, como hace el anfitrión con un servicio con licencia.
	/// Las pruebas de esta clase van una tras otra (comparten las claves ACCESOS_* de MIG_Migracion).
	/// </summary>
	public class MigracionBaseTests
	{
		private class Servidor : IContenedorServidor
		{
			public PGLicencia Licencia { get; } = new PGLicencia();
			public readonly List<PGEvento> Eventos = new List<PGEvento>();
			public void EnviarEvento(PGServicio origen, PGEvento evento) { Eventos.Add(evento); }
		}

		// Códigos y documentos propios de cada ejecución: la BD puede venir de ejecuciones anteriores.
		private static readonly int Lote = new Random().Next(1000, 10000);

		private static string Codigo(string tipo, int i) { return tipo + Lote + i; }

		private static string Documento(int i) { return Lote.ToString() + i + "000X"; }

		private static string Fila(string tipo, int i, string nombre, string documento)
		{
			return tipo + Codigo(tipo, i).PadRight(6) + nombre.PadRight(30) + documento.PadRight(10) + "19400101\r\n";
		}

		private static ServicioMigracionAccesos Migra(ConfiguracionMigracionAccesos configuracion, Servidor servidor)
		{
			var servicio = new ServicioMigracionAccesos { Configuracion = configuracion, Servidor = servidor };
			servicio.Iniciar();
			servicio.ProcesarEvento(new Eventos.PGEvento_LanzarMigracion { IDServicioMigracion = servicio.IDServicio });
			return servicio;
		}

		private static PAC_Persona Cliente(BDDataContext dc, string documento)
		{
			return dc.CLI_Clientes.Where(x => x.PAC_Persona.Documento == documento).Select(x => x.PAC_Persona).FirstOrDefault();
		}

		private static PAC_Persona Usuario(BDDataContext dc, string documento)
		{
			return dc.TRA_Trabajadors.Where(x => x.PAC_Persona.Documento == documento).Select(x => x.PAC_Persona).FirstOrDefault();
		}

		[Fact]
		public void ModoPruebaCreaActualizaYBorraClientesYUsuarios()
		{
			var archivo = Path.Combine(Environment.CurrentDirectory, "ACCESOS.TXT");
			try
			{
				File.WriteAllText(archivo, Fila("C", 1, "Garcia Lopez, Ana", Documento(1)) + Fila("C", 2, "Martin Ruiz, Jose", Documento(2))
					+ Fila("U", 3, "Perez Gil, Marta", Documento(3)) + Fila("U", 4, "Sanz Moreno, Luis", Documento(4)));
				var servidor = new Servidor();
				Migra(new ConfiguracionMigracionAccesos { Origen = ConfiguracionMigracionAccesos.TipoOrigen.Prueba }, servidor);

				Assert.Contains(servidor.Eventos, x => x is PAComun.GestionPlazas.PGEvento_CambioPlaza);
				using (var dc = new BDDataContext())
				{
					Assert.Equal("Ana", Cliente(dc, Documento(1)).Nombre);
					Assert.Equal(new DateTime(1940, 1, 1), Cliente(dc, Documento(1)).FechaNacimiento);
					Assert.NotNull(Cliente(dc, Documento(2)));
					Assert.Equal("Perez", Usuario(dc, Documento(3)).Apellido1);
					Assert.NotNull(Usuario(dc, Documento(4)));
				}

				// El cliente 1 corrige su documento y su nombre, el usuario 3 su nombre; el cliente 2 y el
				// usuario 4 ya no están en el origen.
				File.WriteAllText(archivo, Fila("C", 1, "Garcia Lopez, Ana Maria", Documento(5)) + Fila("U", 3, "Perez Gil, Marta Elena", Documento(3)));
				Migra(new ConfiguracionMigracionAccesos { Origen = ConfiguracionMigracionAccesos.TipoOrigen.Prueba }, new Servidor());

				using (var dc = new BDDataContext())
				{
					Assert.Null(Cliente(dc, Documento(1)));
					Assert.Equal("Ana Maria", Cliente(dc, Documento(5)).Nombre);
					Assert.Null(Cliente(dc, Documento(2)));
					Assert.Equal("Marta Elena", Usuario(dc, Documento(3)).Nombre);
					Assert.Null(Usuario(dc, Documento(4)));
				}
			}
			finally
			{
				File.Delete(archivo);
			}
		}

		[Fact]
		public void ModoFtpLeeElArchivoDelServidor()
		{
			var directorio = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "ftp_" + Lote)).FullName;
			File.WriteAllText(Path.Combine(directorio, "ACCESOS.TXT"), Fila("C", 6, "Lopez Vera, Carmen", Documento(6)) + Fila("U", 7, "Ruiz Soto, Pedro", Documento(7)));
			var escucha = new TcpListener(IPAddress.Loopback, 0);
			escucha.Start();
			var puerto = ((IPEndPoint)escucha.LocalEndpoint).Port;
			escucha.Stop();

			// Servidor FTP en loopback: python3-pyftpdlib de Debian.
			var ftp = Process.Start(new ProcessStartInfo("/usr/bin/python3",
				"-m pyftpdlib -i 127.0.0.1 -p " + puerto + " -d \"" + directorio + "\" -u migracion -P clave") { UseShellExecute = false });
			try
			{
				EsperaPuerto(puerto, ftp);
				var servidor = new Servidor();
				Migra(new ConfiguracionMigracionAccesos
				{
					Origen = ConfiguracionMigracionAccesos.TipoOrigen.FTP,
					ServidorFTP = "localhost:" + puerto,
					UsuarioFTP = "migracion",
					PasswordFTP = "clave"
				}, servidor);

				Assert.Contains(servidor.Eventos, x => x is PAComun.GestionPlazas.PGEvento_CambioPlaza);
				using (var dc = new BDDataContext())
				{
					Assert.Equal("Carmen", Cliente(dc, Documento(6)).Nombre);
					Assert.Equal("Pedro", Usuario(dc, Documento(7)).Nombre);
				}
			}
			finally
			{
				if (!ftp.HasExited) ftp.Kill();
				Directory.Delete(directorio, true);
			}
		}

		[Fact]
		public void ModoSqlServerSinServidorAplazaLaMigracion()
		{
			var servidor = new Servidor();
			var servicio = Migra(new ConfiguracionMigracionAccesos
			{
				Origen = ConfiguracionMigracionAccesos.TipoOrigen.SQLServer,
				ServidorBD = "localhost",
				UsuarioBD = "migracion",
				PasswordBD = "clave"
			}, servidor);

			// Conexión fallida: la siguiente migración se aplaza 12 horas y no se avisa de cambios.
			Assert.True(servicio.FechaSiguienteMigracion > DateTime.Now.AddHours(11));
			Assert.Empty(servidor.Eventos);
		}

		private static void EsperaPuerto(int puerto, Process proceso)
		{
			for (int i = 0; i < 100; i++)
			{
				Assert.False(proceso.HasExited, "No arranca el servidor FTP (apt-get install python3-pyftpdlib)");
				try
				{
					using (new TcpClient("127.0.0.1", puerto)) return;
				}
				catch (SocketException)
				{
					System.Threading.Thread.Sleep(100);
				}
			}
			Assert.True(false, "El servidor FTP no escucha en el puerto " + puerto);
		}
	}
}
