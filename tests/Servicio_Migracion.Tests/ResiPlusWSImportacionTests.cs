/*
 * Integration tests that run a ResiPlusWS migration against a stub web service started in its own
 * process, then inspect the rows it leaves in the database. Each test gets a host from
 * PrimeraMigracion, which starts it with Configuracion and calls Migrar with Datos. Migrar starts
 * SustitutoResiPlus, migrates while the stub listens, stops it and returns the log the stub wrote.
 * Follow-up tests call Migrar again on the same host with edited copies of Datos to check updates
 * and removals. SiguienteMigracion reads private scheduling state so failed sessions can be
 * checked.
 */
using BD;
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using Xunit;
using static Servicio_Migracion.Clases.ServicioMigracion;

namespace Servicio_Migracion.Tests
{
	/// <summary>
	/// Migración con Tipo ResiPlusWS contra el sustituto de los servicios web (stubs/ResiPlusWS, puerto 8443,
	/// certificado de certificado.sh), detrás de la licencia: Servicio_Migracion con su configuración y
	/// PGEvento_LanzarMigracion. Cada prueba arranca el sustituto con su propio archivo de datos.
	/// </summary>
	public class ResiPlusWSImportacionTests
	{
		/// <summary>
		/// Shared by the configuration, the stub's command line and the readiness probe on
		/// 127.0.0.1.
		/// </summary>
		internal const int Puerto = 8443;

		/// <summary>
		/// Embedded as the resident's PhotoCode; ResidentesConFotoPlazaYSituaciones expects the
		/// stored image to load with size 1x1.
		/// </summary>
		private const string Foto = "iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAYAAAAfFcSJAAAADUlEQVR42mNkYPhfDwAChwGA60e6kgAAAABJRU5ErkJggg==";
		/// <summary>
		/// Kept as a separate constant so a later test can cut this exact text out of Datos with
		/// Replace; if it stops matching what Datos concatenates, Replace removes nothing.
		/// </summary>
		private const string Habitacion102 = "<Habitacion Id='2' Code='102' NumberOfBeds='1' Discharge='false'><Beds /><Extensions /></Habitacion>";
		/// <summary>
		/// Extension 2101 of room 101; the zones test expects a resource with NSerie 2101 in room
		/// 101's zone.
		/// </summary>
		private const string Extension = "<Extension Id='201' Name='2101' />";
		/// <summary>
		/// Removed in the second migration of LoQueDesapareceDeResiPlusSeEliminaODesactiva, which
		/// then expects this worker's person to be inactive.
		/// </summary>
		private const string Trabajador = "<Trabajador Id='1' UserId='2' ShortName='Laura' Surname='Gómez' MiddleName='Pérez' DocumentId='44556677E' IsInactive='false' />";

		/// <summary>
		/// Room 102 declares one bed but lists no Cama, which the zones test expects to produce
		/// "102 - Cama 1". Addresses are tied to the resident or the contact through the Residente
		/// or Contacto attribute.
		/// </summary>
		internal const string Datos = @"<DatosResiPlus>
  <Acceso Usuario='integracion' Clave='secreto' UserId='1' />
  <BasesDatos><BaseDatos Id='1' Name='Residencia' DatabaseToConnect='Residencia01' /></BasesDatos>
  <Habitaciones>
    <Habitacion Id='1' Code='101' NumberOfBeds='2' Discharge='false'>
      <Beds><Cama Id='11' Name='A' /><Cama Id='12' Name='B' /></Beds>
      <Extensions>" + Extension + @"</Extensions>
    </Habitacion>
    " + Habitacion102 + @"
  </Habitaciones>
  <Residentes>
    <Residente Id='1' Name='Ana' MiddleName='García' Surname='López' IsInactive='false' BirthDate='1938-04-12'
               DocumentId='12345678Z' DocumentIdType='TaxNumber' NhsNumber='280000000001' RoomId='1' BedId='11'>
      <Photo PhotoCode='" + Foto + @"' />
    </Residente>
  </Residentes>
  <Contactos>
    <Contacto Id='1' ResidentId='1' Name='Luis García Pérez' DocumentId='33445566C' DocumentIdType='TaxNumber'><Relative Id='1' Name='Hijo' /></Contacto>
  </Contactos>
  <Direcciones>
    <Direccion Residente='1' Id='1' HomeAddress='Calle Mayor 3' City='Madrid' PostCode='28013' County='Madrid' Telephone='910000001' />
    <Direccion Contacto='1' Id='2' HomeAddress='Calle Luna 7' City='Madrid' PostCode='28004' County='Madrid' Mobile='600000003' />
  </Direcciones>
  <Estancias>
    <Estancia Id='1' ResidentId='1' FromDate='2023-02-01T10:00:00' StayStatus='CareHome' />
    <Estancia Id='2' ResidentId='1' FromDate='hoy-5 09:00' StayStatus='Hospital' />
  </Estancias>
  <ComentariosEstancia>
    <Comentario Id='1' ResidentId='1' Date='2023-02-01T10:00:00' StayStatus='CareHome' Comment='Ingreso'><Reason Id='1' Reason='Ingreso en residencia' Status='CareHome' /></Comentario>
    <Comentario Id='2' ResidentId='1' Date='hoy-5 09:00' StayStatus='Hospital' Comment='Neumonía'><Reason Id='2' Reason='Ingreso hospitalario' Status='Hospital' /></Comentario>
  </ComentariosEstancia>
  <Trabajadores>
    " + Trabajador + @"
  </Trabajadores>
  <Usuarios>
    <Usuario Id='1' NameAndSurnames='Integración' GroupId='1' IsInactive='false' />
    <Usuario Id='2' NameAndSurnames='Laura Pérez Gómez' IdentificationNumber='44556677E' GroupId='1' GroupDescription='Enfermería' IsInactive='false' />
  </Usuarios>
  <Grupos><Grupo Id='1' Name='Enfermería' /></Grupos>
  <GruposTrabajo><GrupoTrabajo Id='1' Name='Enfermería planta 1' GroupId='1' IsInactive='false' /></GruposTrabajo>
</DatosResiPlus>";

		/// <summary>
		/// The default password matches Clave in Datos' Acceso element; any other value makes the
		/// stub refuse the login. IDOrigenDatos 1 is the only BaseDatos in Datos.
		/// </summary>
		internal static ConfiguracionServicioMigracion Configuracion(string clave = "secreto")
		{
			return new ConfiguracionServicioMigracion
			{
				Tipo = PAComun.Clases.ServicioMigracion.TipoMigracion.ResiPlusWS,
				URLResiPlusWebService = "localhost",
				PuertoResiPlusWebService = Puerto,
				UsuarioResiPlusWebService = "integracion",
				PasswordResiPlusWebService = clave,
				IDOrigenDatos = 1,
				MigrarZonas = true,
			};
		}

		/// <summary>Arranca el sustituto con los datos dados y espera a que escuche; Dispose lo termina.</summary>
		internal sealed class SustitutoResiPlus : IDisposable
		{
			private readonly Process _Proceso;
			/// <summary>
			/// Temporary file holding the data passed to the stub; deleted in Dispose after the
			/// process has ended.
			/// </summary>
			private readonly string _Archivo = Path.GetTempFileName();
			/// <summary>Lo que escribe el sustituto: una línea por llamada recibida.</summary>
			public readonly StringBuilder Registro = new StringBuilder();

			public SustitutoResiPlus(string datos)
			{
				File.WriteAllText(_Archivo, datos);
				// The parent folder name of the test output is taken as the build configuration,
				// so bin/Debug/net48 gives "Debug" and the stub is looked up under the same
				// configuration.
				string configuracion = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory).Parent.Name;
				// Walks up from the output folder until the solution file is found, to locate the
				// stubs folder.
				DirectoryInfo raiz = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
				while (!File.Exists(Path.Combine(raiz.FullName, "Servicio_Migracion.slnx"))) raiz = raiz.Parent;
				string exe = Path.Combine(raiz.FullName, "stubs", "ResiPlusWS", "bin", configuracion, "net48", "ResiPlusWS.exe");
				// Runs the stub under mono with port and data file as arguments; stdout is
				// redirected so every line it prints reaches Registro.
				_Proceso = Process.Start(new ProcessStartInfo("/usr/bin/mono", "\"" + exe + "\" " + Puerto + " \"" + _Archivo + "\"") { UseShellExecute = false, RedirectStandardOutput = true });
				// The handler runs on a thread-pool thread, hence the lock; at end of stream
				// e.Data is null and an empty line is appended.
				_Proceso.OutputDataReceived += (s, e) => { lock (Registro) Registro.AppendLine(e.Data); };
				_Proceso.BeginOutputReadLine();
				// Up to 300 tries 100 ms apart, about 30 seconds, returning at the first
				// successful TCP connection; a stub that exits fails immediately instead of
				// waiting.
				for (int i = 0; i < 300; i++)
				{
					Assert.False(_Proceso.HasExited, "El sustituto de ResiPlus no arranca");
					try
					{
						using (new TcpClient("127.0.0.1", Puerto)) return;
					}
					catch (SocketException)
					{
						System.Threading.Thread.Sleep(100);
					}
				}
				// Reached only when no connection succeeded in any attempt.
				Assert.Fail("El sustituto de ResiPlus no escucha en el puerto " + Puerto);
			}

			public void Dispose()
			{
				// WaitForExit ensures the process has ended before its data file is deleted and
				// before another test binds the same port.
				if (!_Proceso.HasExited) _Proceso.Kill();
				_Proceso.WaitForExit();
				File.Delete(_Archivo);
			}
		}

		/// <summary>Una migración contra el sustituto arrancado con esos datos; devuelve las llamadas que recibió.</summary>
		internal static string Migrar(Anfitrion a, string datos)
		{
			// The migration runs while the stub is alive; Registro is read after Dispose, whose
			// untimed WaitForExit also waits for the redirected output to be drained.
			var sustituto = new SustitutoResiPlus(datos);
			using (sustituto)
				a.Migrar();
			return sustituto.Registro.ToString();
		}

		/// <summary>
		/// Set by PrimeraMigracion; xUnit creates a new instance for each test, so it never carries
		/// over between tests.
		/// </summary>
		private string _Llamadas;

		/// <summary>
		/// The caller owns the returned host and must dispose it.
		/// </summary>
		private Anfitrion PrimeraMigracion()
		{
			var a = new Anfitrion();
			a.Iniciar(Configuracion());
			_Llamadas = Migrar(a, Datos);
			return a;
		}

		[Fact]
		public void HabitacionesCamasYExtensiones()
		{
			using (PrimeraMigracion())
			using (var dc = new BDDataContext())
			{
				// Conectar y Desconectar: inicio y cierre de la sesión de ResiPlus.
				Assert.Contains("AreUserAndPasswordCorrect(integracion): correcto", _Llamadas);
				Assert.Contains("sesión terminada", _Llamadas);
				// Zones without a parent are excluded; rooms (type 1) must hang from zone 1 and
				// beds (type 2) from their room.
				var zonas = dc.PLA_Zonas.Where(z => z.IDPadre != null).ToList();
				Assert.Equal(new[] { "101", "102" }, zonas.Where(z => z.IDTipoZona == 1 && z.IDPadre == 1).Select(z => z.Nombre).OrderBy(x => x));
				int id101 = zonas.Single(z => z.Nombre == "101").ID, id102 = zonas.Single(z => z.Nombre == "102").ID;
				Assert.Equal(new[] { "101 - A", "101 - B" }, zonas.Where(z => z.IDTipoZona == 2 && z.IDPadre == id101).Select(z => z.Nombre).OrderBy(x => x));
				// 102 tiene una cama y ResiPlus no da ninguna: se genera con el nombre de la habitación.
				Assert.Equal("102 - Cama 1", zonas.Single(z => z.IDPadre == id102).Nombre);
				// Every migrated zone, rooms included, must have a plaza.
				Assert.True(zonas.All(z => z.IDPlaza != null));
				Assert.Equal(id101, dc.REC_Recursos.Single(r => r.NSerie == "2101").IDZona);
			}
		}

		[Fact]
		public void ResidentesConFotoPlazaYSituaciones()
		{
			using (PrimeraMigracion())
			using (var dc = new BDDataContext())
			{
				var ana = dc.PAC_Personas.Single(p => p.Documento == "12345678Z");
				Assert.Equal(("Ana", "García", "López", "280000000001"), (ana.Nombre, ana.Apellido1, ana.Apellido2, ana.NSS));
				Assert.Equal(new DateTime(1938, 4, 12), ana.FechaNacimiento);
				Assert.Equal("Calle Mayor 3", ana.PAC_Direccion.Calle);
				// Decoding the stored bytes checks the photo arrived intact.
				using (var foto = System.Drawing.Image.FromStream(new MemoryStream(ana.PAC_Imagen.Imagen.ToArray())))
					Assert.Equal(new System.Drawing.Size(1, 1), foto.Size);
				// Bed 11 of room 101 is named "101 - A".
				Assert.Equal("101 - A", dc.PLA_Zonas.Single(z => z.IDPlaza == ana.CLI_Cliente.PlazaActual().IDPlaza).Nombre);
				// ToList comes before the tuple projection because an expression tree cannot
				// contain a tuple literal.
				var situaciones = dc.CLI_SituacionClientes.Where(x => x.IDCliente == ana.ID).OrderBy(x => x.Fecha).ToList()
					.Select(x => (x.CLI_TipoSituacionCliente.Nombre, x.CLI_TipoMotivoSituacionCliente.Nombre, x.Observaciones));
				// Ordered by date: StayStatus CareHome maps to "Residencia", Hospital to
				// "Hospital", with reason and comment carried over.
				Assert.Equal(new[] { ("Residencia", "Ingreso en residencia", "Ingreso"), ("Hospital", "Ingreso hospitalario", "Neumonía") }, situaciones);
			}
		}

		[Fact]
		public void ContactosConDireccionYParentesco()
		{
			using (PrimeraMigracion())
			using (var dc = new BDDataContext())
			{
				// Single: the one Contacto yields exactly one client-contact link.
				var relacion = dc.CLI_Cliente_Contactos.Single();
				Assert.Equal("12345678Z", relacion.CLI_Cliente.PAC_Persona.Documento);
				Assert.Equal("Hijo", relacion.CLI_TipoRelacionContacto.Nombre);
				var luis = relacion.PAC_Persona;
				// The contact's one Name value is split into first name and two surnames.
				Assert.Equal(("Luis", "García", "Pérez", "33445566C"), (luis.Nombre, luis.Apellido1, luis.Apellido2, luis.Documento));
				Assert.Equal(("Calle Luna 7", "28004"), (luis.PAC_Direccion.Calle, luis.PAC_Direccion.CodigoPostal));
				// The contact address's Mobile ends up as the contact's phone.
				Assert.Equal("600000003", dc.PAC_TelefonosContactosClientes.Single(t => t.IDContacto == luis.ID).Telefono);
			}
		}

		[Fact]
		public void TrabajadoresYGrupos()
		{
			using (PrimeraMigracion())
			using (var dc = new BDDataContext())
			{
				var laura = dc.TRA_Trabajadors.Single();
				Assert.Equal(("Laura", "Pérez", "Gómez", "44556677E"), (laura.PAC_Persona.Nombre, laura.PAC_Persona.Apellido1, laura.PAC_Persona.Apellido2, laura.PAC_Persona.Documento));
				Assert.Equal("Enfermería", dc.TRA_GrupoTrabajadors.Single().Nombre);
				Assert.Equal("Enfermería", laura.PGT_Usuario.PGT_Usuario_Perfils.Single().PGT_Perfil.Nombre);
				// The user's password must not be the encrypted login.
				Assert.NotEqual(PGNucleo.Clases.Crypt.PGContraseña.Encriptar(laura.PGT_Usuario.Login), laura.PGT_Usuario.Password);
			}
		}

		[Fact]
		public void LoQueDesapareceDeResiPlusSeEliminaODesactiva()
		{
			using (var a = PrimeraMigracion())
			{
				// Drops room 102, extension 2101 and the worker, keeping everything else.
				Migrar(a, Datos.Replace(Habitacion102, "").Replace(Extension, "").Replace(Trabajador, ""));
				using (var dc = new BDDataContext())
				{
					// Habitación, cama y extensión se desvinculan de ResiPlus (la zona y el terminal se quedan).
					Assert.Equal(new[] { "Cama 11", "Cama 12", "Habitacion 1" }, dc.MIG_Migracions.Where(m => m.Tabla == "Habitacion" || m.Tabla == "Cama" || m.Tabla == "Extension")
						.ToList().Select(m => m.Tabla + " " + m.Objeto).OrderBy(x => x));
					// The worker is deactivated, not deleted.
					Assert.False(dc.TRA_Trabajadors.Single().PAC_Persona.Activo);
					// Los clientes no se borran: EliminarCliente es siempre falso.
					Assert.True(dc.PAC_Personas.Single(p => p.Documento == "12345678Z").Activo);
				}
			}
		}

		private static DateTime SiguienteMigracion(Anfitrion a)
		{
			// GetField returns null if the field is renamed, and GetValue then throws
			// NullReferenceException.
			return (DateTime)typeof(Servicio_Migracion).GetField("_FechaSiguienteMigracion", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(a.Servicio);
		}

		[Fact]
		public void SinSesionNoSeMigraNada()
		{
			// Clave incorrecta: ResiPlus responde sin autenticar; Migrar no hace nada y la siguiente migración
			// queda a su hora (10 horas por defecto).
			using (var a = new Anfitrion())
			{
				// Wrong password: the stub refuses the login.
				a.Iniciar(Configuracion("otra"));
				Migrar(a, Datos);
				// Nine hours leaves slack against the ten-hour default.
				Assert.True(SiguienteMigracion(a) > DateTime.Now.AddHours(9));
				using (var dc = new BDDataContext())
					Assert.Empty(dc.MIG_Migracions);
			}
			// Origen de datos que el usuario no tiene: falla la conexión y se reintenta en 10 minutos.
			var configuracion = Configuracion();
			// Datos declares no BaseDatos with Id 2.
			configuracion.IDOrigenDatos = 2;
			using (var a = new Anfitrion())
			{
				a.Iniciar(configuracion);
				Migrar(a, Datos);
				// The upper bound holds because this DateTime.Now is read after the service
				// scheduled the retry.
				Assert.InRange(SiguienteMigracion(a), DateTime.Now.AddMinutes(9), DateTime.Now.AddMinutes(10));
				using (var dc = new BDDataContext())
					Assert.Empty(dc.MIG_Migracions);
			}
		}

		[Fact]
		public void LaSegundaMigracionActualizaSinDuplicar()
		{
			using (var a = PrimeraMigracion())
			{
				// Renames room 101 to 111, changes the resident's middle name, the contact's
				// street and the worker's surname.
				Migrar(a, Datos.Replace("Code='101'", "Code='111'").Replace("MiddleName='García'", "MiddleName='Garcés'")
					.Replace("Calle Luna 7", "Calle Sol 1").Replace("Surname='Gómez'", "Surname='Gómez Ruiz'"));
				using (var dc = new BDDataContext())
				{
					// Room and bed zones are renamed in place; no 101 zones remain beside the 111
					// ones.
					Assert.Equal(new[] { "102", "102 - Cama 1", "111", "111 - A", "111 - B" }, dc.PLA_Zonas.Where(z => z.IDPadre != null).Select(z => z.Nombre).OrderBy(x => x));
					Assert.Equal(new[] { "Ana Garcés López", "Laura Pérez Gómez Ruiz", "Luis García Pérez" }, dc.PAC_Personas.Select(p => p.NombreCompleto).OrderBy(x => x));
					Assert.Equal("Calle Sol 1", dc.CLI_Contactos.Single().PAC_Persona.PAC_Direccion.Calle);
					// Two situations, not four: stays already migrated are not added again.
					Assert.Equal(2, dc.CLI_SituacionClientes.Count());
					// The extension is not duplicated.
					Assert.Single(dc.REC_Recursos);
				}
			}
		}
	}
}
