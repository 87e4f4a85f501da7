/*
 * xUnit tests for the migration configuration editor and the configuration it edits. They check
 * the validation rules of ConfiguracionServicioMigracion and its Zonas entries, and how fields in
 * a GestorClase show, hide or lock as Tipo, UnidadesMigracion and MigrarZonas change. Messages the
 * editor would display are captured as "title: message" strings. The last test starts the
 * Gesterapia executable under mono on a free port, saves a manual worker relation, runs a
 * migration through Anfitrion and checks that the existing person was updated. Each test that
 * touches the database first creates an Anfitrion, which points the database path at a fresh file.
 */
using BD;
using PGNucleo;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using Xunit;
using static Servicio_Migracion.Clases.ServicioMigracion;
using TipoMigracion = PAComun.Clases.ServicioMigracion.TipoMigracion;
using Unidad = PAComun.Clases.ServicioMigracion.TipoUnidadTiempoMigracion;
using Elemento = Servicio_Migracion.UCRelacionarElementos.ElementoAsociable;

namespace Servicio_Migracion.Tests
{
	/// <summary>
	/// Editor de la configuración (GestorClase sobre ConfiguracionServicioMigracion): su validación, sus botones y las
	/// relaciones de elementos que guarda para la siguiente migración. Cada prueba usa una base de datos nueva.
	/// </summary>
	public class ConfiguracionEditorTests
	{
		/// <summary>Puerto libre de loopback (nadie escucha en él al devolverlo).</summary>
		internal static int PuertoLibre()
		{
			// Port 0 makes the operating system pick an unused port; the listener is stopped at
			// once so the returned port is free for the caller to bind or connect to.
			var escucha = new TcpListener(IPAddress.Loopback, 0);
			escucha.Start();
			var puerto = ((IPEndPoint)escucha.LocalEndpoint).Port;
			escucha.Stop();
			return puerto;
		}

		/// <summary>Crea el editor de la configuración y anota los mensajes que enseñaría.</summary>
		private static GestorClase AbrirEditor(ConfiguracionServicioMigracion configuracion, List<string> mensajes)
		{
			// Replaces the global display delegate so each message is appended as title, colon,
			// message; assertions therefore expect prefixes such as "Aviso: ".
			PGMessageBox.Mostrar = (mensaje, titulo, icono) => mensajes.Add(titulo + ": " + mensaje);
			return new GestorClase(configuracion, true);
		}

		/// <summary>Pulsa el botón del campo, como lo haría el usuario (nada si está oculto o deshabilitado).</summary>
		private static void Pulsar(GestorClase gc, string nombre)
		{
			var etiqueta = gc[nombre].Etiqueta;
			// Finds the row inside the editor's first child control whose label text equals the
			// field's label; Single throws if no row or more than one row matches.
			var fila = gc.Controls[0].Controls.Cast<Control>().Single(f => f.Controls.OfType<Label>().Any(l => l.Text == etiqueta));
			fila.Controls.OfType<Button>().Single().PerformClick();
		}

		[Fact]
		public void ValidarExigeTiposDeZonaIntervaloMinimoYHoraDelDia()
		{
			// Each case starts from a default configuration, applies one change and expects any
			// exception whose message equals the given resource text.
			Action<Action<ConfiguracionServicioMigracion>, string> falla = (cambio, mensaje) =>
			{
				var configuracion = new ConfiguracionServicioMigracion();
				cambio(configuracion);
				Assert.Equal(mensaje, Assert.ThrowsAny<Exception>(() => configuracion.Validar()).Message);
			};
			falla(c => { c.MigrarZonas = true; c.IDZonaHabitacion = -1; }, PAComun.Properties.Resources.ServicioMigracion_HayQueSeleccionarUnaZonaHabitacion);
			falla(c => { c.MigrarZonas = true; c.IDZonaCama = -1; }, PAComun.Properties.Resources.ServicioMigracion_HayQueSeleccionarUnaZonaCama);
			// Together with the valid 5 minute case below, 4 minutes failing puts the minimum
			// interval at 5 minutes; 0 hours also fails.
			falla(c => { c.UnidadesMigracion = Unidad.Minutos; c.TiempoMigracion = 4; }, PAComun.Properties.Resources.ServicioMigracion_ElTiempoMinimoEntreDosMigracionesConsecutivasE_Etc);
			falla(c => { c.UnidadesMigracion = Unidad.Horas; c.TiempoMigracion = 0; }, PAComun.Properties.Resources.ServicioMigracion_ElTiempoMinimoEntreDosMigracionesConsecutivasE_Etc);
			// With the daily unit, 24 and -1 both fail while 23 passes, so the hour must be
			// between 0 and 23.
			falla(c => { c.UnidadesMigracion = Unidad.DiasALasHoras; c.TiempoMigracion = 1; c.HoraMigracion = 24; }, PAComun.Properties.Resources.ServicioMigracion_LaHoraDeMigracionDebeEstarComprendidaEntreLas0_Etc);
			falla(c => { c.UnidadesMigracion = Unidad.DiasALasHoras; c.TiempoMigracion = 1; c.HoraMigracion = -1; }, PAComun.Properties.Resources.ServicioMigracion_LaHoraDeMigracionDebeEstarComprendidaEntreLas0_Etc);

			// Valen: zonas sin tipo si no se migran, 5 minutos, 23 h (la hora solo cuenta en la unidad diaria).
			new ConfiguracionServicioMigracion { IDZonaHabitacion = -1, IDZonaCama = -1, UnidadesMigracion = Unidad.Minutos, TiempoMigracion = 5, HoraMigracion = 99 }.Validar();
			// HoraMigracion 99 passed above because the hour is only checked when the unit is
			// DiasALasHoras.
			new ConfiguracionServicioMigracion { UnidadesMigracion = Unidad.DiasALasHoras, TiempoMigracion = 1, HoraMigracion = 23 }.Validar();

			// A Zonas entry with no Zona set throws Excepcion_Propiedad; setting any name such as
			// "Planta 1" makes it valid.
			var zona = Assert.Throws<Excepcion_Propiedad>(() => new ConfiguracionServicioMigracion.Zonas().Validar());
			Assert.Equal(Properties.Resources.Servicio_Migracion_LaZonaNoPuedeEstarVacia, zona.Message);
			new ConfiguracionServicioMigracion.Zonas { Zona = "Planta 1" }.Validar();
		}

		[Fact]
		public void EditorMuestraLoDelOrigenElegidoConSusBotonesYSinOrigenesDeDatos()
		{
			var mensajes = new List<string>();
			// The Anfitrion is created before the editor so the database path variable is already
			// set when the editor reads data; nested usings dispose the editor first.
			using (new Anfitrion())
			using (var gc = AbrirEditor(new ConfiguracionServicioMigracion { Tipo = TipoMigracion.ResiPlusWS, URLResiPlusWebService = "localhost", PuertoResiPlusWebService = PuertoLibre(),
					UsuarioResiPlusWebService = "usuario", PasswordResiPlusWebService = "clave" }, mensajes))
			{
				Assert.Equal("Intervalo de migración", gc["TiempoMigracion"].Etiqueta);
				Assert.Equal("ResiPlus (servicios web)", gc["5Seccion_ResiPlusWS"].Etiqueta);
				// The connection test button must be the entry right after the password field in
				// the Configuracion list.
				Assert.Same(gc["ComprobarConexionWS"], gc.Configuracion[gc.Configuracion.IndexOf(gc["PasswordResiPlusWebService"]) + 1]);
				Assert.True(((GestorClase.CampoTexto)gc["PasswordResiPlusWebService"]).Password);
				// J7c sin nadie escuchando: el editor se abre con el combo vacío y el origen de datos sin elegir.
				Assert.IsType<GestorClase.CampoCombo>(gc["IDOrigenDatos"]);
				// A value of 0 means no data origin is selected, because nothing answered on the
				// free port.
				Assert.Equal(0, gc["IDOrigenDatos"].Valor);
				Assert.True(gc["RelacionarGruposTrabajadores"].Visible);
				Assert.False(gc["ServidorBD"].Visible);
				// Sin la licencia de tareas, sus secciones se ocultan y se desactivan.
				Assert.False(gc["30Seccion_SincronizarTareas"].Visible);
				Assert.Equal(false, gc["ImportarTareas"].Valor);

				// Changing Tipo updates visibility immediately: database fields appear and web
				// service fields hide.
				gc["Tipo"].Valor = TipoMigracion.ResiPlusBD;
				Assert.True(gc["ComprobarConexion"].Visible);
				Assert.False(gc["URLResiPlusWebService"].Visible);
				Assert.False(gc["RelacionarGruposTrabajadores"].Visible);
				// HoraMigracion only shows once the unit is DiasALasHoras.
				Assert.False(gc["HoraMigracion"].Visible);
				gc["UnidadesMigracion"].Valor = Unidad.DiasALasHoras;
				Assert.True(gc["HoraMigracion"].Visible);
				// RelacionarZonas stays read-only until MigrarZonas is true.
				Assert.True(gc["RelacionarZonas"].SoloLectura);
				gc["MigrarZonas"].Valor = true;
				Assert.False(gc["RelacionarZonas"].SoloLectura);
				// None of these changes may produce a message.
				Assert.Empty(mensajes);
			}
		}

		[Fact]
		public void BotonesDeConexionYRelacionSinOrigenTerminanEnSuMensajeDeError()
		{
			var mensajes = new List<string>();
			using (new Anfitrion())
			using (var gc = AbrirEditor(new ConfiguracionServicioMigracion { Tipo = TipoMigracion.ResiPlusBD, MigrarZonas = true }, mensajes))
			{
				// J7a: primero el campo vacío; después, sin SQL Server, el error de conexión.
				Pulsar(gc, "ComprobarConexion");
				gc["ServidorBD"].Valor = "localhost";
				gc["BaseDatos"].Valor = "ResiPlus";
				gc["UsuarioBD"].Valor = "usuario";
				// The second click passes the empty server check and fails on connecting, adding
				// exactly one more warning.
				Pulsar(gc, "ComprobarConexion");
				Assert.Equal(new[] { "Aviso: " + PAComun.Properties.Resources.ServicioMigracion_ElNombreDelServidorDeBaseDeDatosNoPuedeEstarVa_Etc,
					"Aviso: " + PAComun.Properties.Resources.ServicioMigracion_ErrorConectandoALaBaseDeDatosReviseLosParametr_Etc }, mensajes);

				// J7d-f con la base de datos de ResiPlus: la lectura del origen falla y no se abre el diálogo.
				mensajes.Clear();
				Pulsar(gc, "RelacionarZonas");
				Pulsar(gc, "RelacionarTrabajadores");
				Pulsar(gc, "RelacionarClientes");
				// Each relation button adds exactly one message, in click order.
				Assert.Equal(3, mensajes.Count);
				Assert.StartsWith("Aviso: Error leyendo las zonas de ResiPlus", mensajes[0]);
				Assert.StartsWith("Aviso: Error leyendo los trabajadores de ResiPlus", mensajes[1]);
				Assert.StartsWith("Aviso: Error leyendo los residentes de ResiPlus", mensajes[2]);

				// J7b y J7g con los servicios web sin nadie escuchando.
				mensajes.Clear();
				gc["Tipo"].Valor = TipoMigracion.ResiPlusWS;
				Pulsar(gc, "ComprobarConexionWS");
				// With the URL still empty, the button stops at the empty address check and adds a
				// single warning.
				Assert.Equal("Aviso: " + Properties.Resources.LaDirecciónDelWebServiceDeResiplusNoPuedeEstarVacía, mensajes.Single());
				gc["URLResiPlusWebService"].Valor = "localhost";
				gc["PuertoResiPlusWebService"].Valor = PuertoLibre();
				gc["UsuarioResiPlusWebService"].Valor = "usuario";
				gc["PasswordResiPlusWebService"].Valor = "clave";
				Pulsar(gc, "ComprobarConexionWS");
				// The second entry begins with this resource text and the separator, so here the
				// text is in the title position rather than after "Aviso".
				Assert.StartsWith(Properties.Resources.HaHabidoProblemasConectandoConElWebServiceDeResiplus + ": ", mensajes[1]);
				Pulsar(gc, "RelacionarGruposTrabajadores");
				Assert.StartsWith("Aviso: Error leyendo los grupos de trabajadores de ResiPlus", mensajes[2]);
				// One message per click: empty address, connection failure and worker group read
				// failure.
				Assert.Equal(3, mensajes.Count);
			}
		}

		[Fact]
		public void RelacionGuardadaHaceQueLaMigracionActualiceElTrabajador()
		{
			var raiz = AppDomain.CurrentDomain.BaseDirectory;
			// Walks up from the test output directory until the folder holding the solution file
			// is found.
			while (!File.Exists(Path.Combine(raiz, "Servicio_Migracion.slnx")))
				raiz = Path.GetDirectoryName(raiz.TrimEnd(Path.DirectorySeparatorChar));
			var gesterapia = Path.Combine(raiz, "stubs", "Gesterapia", "bin", "Debug", "net48");
			var puerto = PuertoLibre();
			// Runs the Gesterapia executable with the port and a data file name as arguments; the
			// working directory is its build output so "datos.xml" resolves there.
			var proceso = Process.Start(new ProcessStartInfo("mono", "Gesterapia.exe " + puerto + " datos.xml") { WorkingDirectory = gesterapia, UseShellExecute = false });
			try
			{
				using (var a = new Anfitrion())
				{
					// Trabajador que ya está en la plataforma, relacionado a mano con el empleado 501 de Gesterapia.
					int idPersona;
					using (var dc = new BDDataContext())
					{
						var persona = new PAC_Persona { Nombre = "Lucía", Apellido1 = "Antigua", IDTipoDocumento = -1 };
						persona.TRA_Trabajador = new TRA_Trabajador { PGT_Usuario = new PGT_Usuario { Nombre = "Lucía Antigua", Login = "lantigua" } };
						dc.PAC_Personas.InsertOnSubmit(persona);
						dc.SubmitChanges();
						// The ID is only assigned after SubmitChanges inserts the row.
						idPersona = persona.ID;
					}
					var relacion = new UCRelacionarElementos("Gesterapia");
					var origen = new Elemento { ID = 501, Nombre = "Lucía Martín Sanz", TablaTipo = "Trabajador" };
					var destino = new Elemento { ID = idPersona, Nombre = "Lucía Antigua", TablaTipo = "Trabajador" };
					relacion.ListaResiPlus = new List<Elemento> { origen };
					relacion.ListaHelpnex = new List<Elemento> { destino };
					// Maps Gesterapia employee 501 to the existing person; Guardar persists this
					// so the next migration uses it.
					relacion.ListaAsociaciones = new Dictionary<Elemento, Elemento> { { origen, destino } };
					Assert.True(relacion.Guardar());

					// The service must not start until the external process accepts connections on
					// the port.
					EsperaPuerto(puerto, proceso);
					a.Iniciar(new ConfiguracionServicioMigracion { Tipo = TipoMigracion.Gesterapia, URL = "http://localhost:" + puerto + "/", EmpresaGesterapia = "01" });
					// Sends the launch event for service 13 and waits up to five minutes for
					// pending events.
					a.Migrar();

					using (var dc = new BDDataContext())
					{
						// Three workers in total, with a single person named "Lucía", shows the
						// related worker was not inserted again.
						Assert.Equal(3, dc.TRA_Trabajadors.Count());
						var persona = dc.PAC_Personas.Single(x => x.Nombre == "Lucía");
						// The same ID with the new surname and document shows the existing row was
						// updated from employee 501.
						Assert.Equal(idPersona, persona.ID);
						Assert.Equal("Martín", persona.Apellido1);
						Assert.Equal("12345678Z", persona.Documento);
					}
				}
			}
			finally
			{
				// Kills the external process even when an assertion failed inside the try block.
				if (!proceso.HasExited) proceso.Kill();
			}
		}

		private static void EsperaPuerto(int puerto, Process proceso)
		{
			// At most 100 attempts 100 ms apart, about ten seconds, stopping early if the process
			// exits.
			for (int i = 0; i < 100 && !proceso.HasExited; i++)
			{
				try
				{
					// A successful connection ends the wait; the client is disposed immediately.
					using (new TcpClient("127.0.0.1", puerto)) return;
				}
				catch (SocketException)
				{
					System.Threading.Thread.Sleep(100);
				}
			}
			// Reached only when the process exited or never listened, failing the test with the
			// port in the message.
			Assert.True(false, "El stand-in de Gesterapia no escucha en el puerto " + puerto);
		}
	}
}
