using BD;
using MigracionBase;
using PGNucleo;
using PGNucleo.Clases.Crypt;
using System;
using System.Collections.Generic;
using System.Data;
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
	/// Cada prueba usa un archivo de base de datos nuevo.
	/// </summary>
	public class MigracionBaseTests
	{
		private class Servidor : IContenedorServidor
		{
			public PGLicencia Licencia { get; } = new PGLicencia();
			public readonly List<PGEvento> Eventos = new List<PGEvento>();
			public void EnviarEvento(PGServicio origen, PGEvento evento) { Eventos.Add(evento); }
		}

		public MigracionBaseTests()
		{
			Environment.SetEnvironmentVariable(BDDataContext.VariableRuta, Path.Combine(Path.GetTempPath(), "migracionbase-" + Guid.NewGuid().ToString("N") + ".sqlite3"));
		}

		/// <summary>
		/// Fila del archivo de ancho fijo: TIPO es la primera letra del código (C cliente, U usuario).
		/// </summary>
		private static string Fila(string codigo, string nombre, string documento)
		{
			return codigo.Substring(0, 1) + codigo.PadRight(6) + nombre.PadRight(30) + documento.PadRight(10) + "19400101\r\n";
		}

		/// <summary>
		/// El ejemplo con, además, las zonas de las filas de Edificios (edificio, habitación y cama), la cama
		/// asignada a cada cliente y los usuarios asociados al grupo y al perfil de acceso cuyo ID da la tabla.
		/// </summary>
		private class ServicioPlazasYGrupos : ServicioMigracionAccesos
		{
			public Dictionary<string, string> Edificios = new Dictionary<string, string>(), Grupos = new Dictionary<string, string>(), Perfiles = new Dictionary<string, string>();

			private Func<DataRow, PLA_Zona> Nivel(string nombre, Zona tipo)
			{
				return fila => Edificios.ContainsKey(fila["CODIGO"].ToString())
					? GetZona(fila, nombre == null ? Edificios[fila["CODIGO"].ToString()] : nombre + fila["CODIGO"], tipo) : null;
			}

			private static Func<DataRow, object> Codigo(Dictionary<string, string> codigos)
			{
				return fila => codigos.ContainsKey(fila["CODIGO"].ToString()) ? codigos[fila["CODIGO"].ToString()] : null;
			}

			protected override void ProcesaDatos()
			{
				base.ProcesaDatos();
				Func<DataRow, PLA_Zona> edificio = Nivel(null, Zona.Edificio), habitacion = Nivel("Habitación ", Zona.Habitacion), cama = Nivel("Cama ", Zona.Cama);
				ProcesaZonas("FTP", edificio, null, habitacion, cama);
				AsignaPlazasYaExistentes("FTP", edificio, null, habitacion, cama, null, null, fila => fila["DOCUMENTO"].ToString());
				AsociaGruposATrabajadoresDesdeTabla("FTP", Codigo(Grupos), fila => fila["CODIGO"], fila => fila["NOMBRE"], null);
				AsociaAccesosATrabajadoresDesdeTabla("FTP", Codigo(Perfiles), fila => fila["CODIGO"], fila => fila["NOMBRE"], null, null);
			}
		}

		private static ServicioMigracionAccesos Migra(ConfiguracionMigracionAccesos configuracion, Servidor servidor, ServicioMigracionAccesos servicio = null)
		{
			servicio = servicio ?? new ServicioMigracionAccesos();
			servicio.Configuracion = configuracion;
			servicio.Servidor = servidor;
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
				File.WriteAllText(archivo, Fila("C1", "Garcia Lopez, Ana", "1000X") + Fila("C2", "Martin Ruiz, Jose", "2000X")
					+ Fila("U3", "Perez Gil, Marta", "3000X") + Fila("U4", "Sanz Moreno, Luis", "4000X"));
				var servidor = new Servidor();
				Migra(new ConfiguracionMigracionAccesos { Origen = ConfiguracionMigracionAccesos.TipoOrigen.Prueba }, servidor);

				Assert.Contains(servidor.Eventos, x => x is PAComun.GestionPlazas.PGEvento_CambioPlaza);
				using (var dc = new BDDataContext())
				{
					Assert.Equal("Ana", Cliente(dc, "1000X").Nombre);
					Assert.Equal(new DateTime(1940, 1, 1), Cliente(dc, "1000X").FechaNacimiento);
					Assert.NotNull(Cliente(dc, "2000X"));
					Assert.Equal("Perez", Usuario(dc, "3000X").Apellido1);
					var usuario = dc.TRA_Trabajadors.Single(x => x.PAC_Persona.Documento == "3000X").PGT_Usuario;
					Assert.NotEqual(PGContraseña.Encriptar(usuario.Login), usuario.Password);
					Assert.NotNull(Usuario(dc, "4000X"));
				}

				// El cliente 1 corrige su documento y su nombre, el usuario 3 su nombre; el cliente 2 y el
				// usuario 4 ya no están en el origen.
				File.WriteAllText(archivo, Fila("C1", "Garcia Lopez, Ana Maria", "5000X") + Fila("U3", "Perez Gil, Marta Elena", "3000X"));
				Migra(new ConfiguracionMigracionAccesos { Origen = ConfiguracionMigracionAccesos.TipoOrigen.Prueba }, new Servidor());

				using (var dc = new BDDataContext())
				{
					Assert.Null(Cliente(dc, "1000X"));
					Assert.Equal("Ana Maria", Cliente(dc, "5000X").Nombre);
					Assert.Null(Cliente(dc, "2000X"));
					Assert.Equal("Marta Elena", Usuario(dc, "3000X").Nombre);
					Assert.Null(Usuario(dc, "4000X"));
				}
			}
			finally
			{
				File.Delete(archivo);
			}
		}

		/// <summary>
		/// Modo de prueba con el archivo dado y el servicio de zonas, plazas y grupos.
		/// </summary>
		private static void MigraPrueba(string contenido, ServicioPlazasYGrupos servicio)
		{
			var archivo = Path.Combine(Environment.CurrentDirectory, "ACCESOS.TXT");
			try
			{
				File.WriteAllText(archivo, contenido);
				Migra(new ConfiguracionMigracionAccesos { Origen = ConfiguracionMigracionAccesos.TipoOrigen.Prueba }, new Servidor(), servicio);
			}
			finally
			{
				File.Delete(archivo);
			}
		}

		[Fact]
		public void LaAsignacionDePlazaSoloSeLiberaCuandoSuClienteDejaLaCama()
		{
			var filas = Fila("C1", "Garcia Lopez, Ana", "1000X") + Fila("U3", "Perez Gil, Marta", "3000X");
			MigraPrueba(filas, new ServicioPlazasYGrupos { Edificios = { ["C1"] = "Norte" } });
			int idCliente, idPlaza;
			using (var dc = new BDDataContext())
			{
				idCliente = Cliente(dc, "1000X").ID;
				idPlaza = dc.PLA_Zonas.Single(x => x.Nombre == "Cama C1").IDPlaza.Value;
				Assert.Equal(idPlaza, dc.PLA_AsignacionPlazas.Single(x => x.IDCliente == idCliente).IDPlaza);
			}

			// Un edificio que se llama como el ID de la plaza del cliente aparece y desaparece: sus registros
			// empiezan como el de la asignación del cliente, que se queda.
			MigraPrueba(filas, new ServicioPlazasYGrupos { Edificios = { ["C1"] = "Norte", ["U3"] = idPlaza.ToString() } });
			MigraPrueba(filas, new ServicioPlazasYGrupos { Edificios = { ["C1"] = "Norte" } });
			using (var dc = new BDDataContext())
			{
				Assert.Null(dc.PLA_Zonas.FirstOrDefault(x => x.Nombre == idPlaza.ToString()));
				Assert.Null(dc.PLA_AsignacionPlazas.Single(x => x.IDCliente == idCliente).FechaFin);
				Assert.NotNull(dc.PLA_Zonas.SingleOrDefault(x => x.ID == 1));
			}

			// El cliente deja la cama: se borra su asignación.
			MigraPrueba(filas, new ServicioPlazasYGrupos());
			using (var dc = new BDDataContext())
				Assert.Empty(dc.PLA_AsignacionPlazas.Where(x => x.IDCliente == idCliente));
		}

		[Fact]
		public void AsociacionesDesdeTablaSaltanLosCodigosQueNoSonNumeros()
		{
			var grupo = new TRA_GrupoTrabajador { Nombre = "Noche", PGT_Perfil = new PGT_Perfil { Nombre = "Noche" } };
			var acceso = new ACC_Perfil { Nombre = "General" };
			using (var dc = new BDDataContext())
			{
				dc.TRA_GrupoTrabajadors.InsertOnSubmit(grupo);
				dc.ACC_Perfils.InsertOnSubmit(acceso);
				dc.SubmitChanges();
			}

			// El primer usuario no tiene grupo ni perfil (el texto NULL).
			MigraPrueba(Fila("U4", "Sanz Moreno, Luis", "4000X") + Fila("U3", "Perez Gil, Marta", "3000X"), new ServicioPlazasYGrupos
			{
				Grupos = { ["U4"] = "NULL", ["U3"] = grupo.ID.ToString() },
				Perfiles = { ["U4"] = "NULL", ["U3"] = acceso.ID.ToString() }
			});
			using (var dc = new BDDataContext())
			{
				var marta = dc.TRA_Trabajadors.Single(x => x.PAC_Persona.Documento == "3000X");
				Assert.Equal(grupo.PGT_Perfil.ID, marta.PGT_Usuario.PGT_Usuario_Perfils.Single().IDPerfil);
				Assert.Equal(acceso.ID, dc.ACC_Personas.Single().IDPerfil);
			}
		}

		[Fact]
		public void ModoFtpLeeElArchivoDelServidor()
		{
			var directorio = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "ftp_" + Guid.NewGuid().ToString("N"))).FullName;
			File.WriteAllText(Path.Combine(directorio, "ACCESOS.TXT"), Fila("C6", "Lopez Vera, Carmen", "6000X") + Fila("U7", "Ruiz Soto, Pedro", "7000X"));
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
					Assert.Equal("Carmen", Cliente(dc, "6000X").Nombre);
					Assert.Equal("Pedro", Usuario(dc, "7000X").Nombre);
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
			Assert.Fail("El servidor FTP no escucha en el puerto " + puerto);
		}
	}
}
