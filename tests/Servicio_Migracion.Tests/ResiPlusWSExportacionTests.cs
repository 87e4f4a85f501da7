/*
 * Tests the export of tasks and alarms from the host to ResiPlus. Each Escenario starts
 * ResiPlusWSImportacionTests.SustitutoResiPlus with the XML below and starts the host with export
 * turned on. It runs a first migration and keeps the host IDs of the migrated resident, worker and
 * two reasons. The tests insert notices, firings and actions straight into the database. They then
 * either restart the service so that its initial export picks them up, or send the finished-firing
 * event as the host would. Exported data is read back through the SOAP clients, and failed exports
 * are checked as REC_Incidencia rows.
 */
using BD;
using PAComun.Clases.Areas.SistemaAvisos.Eventos;
using PAComun.SistemaAvisos;
using System;
using System.Linq;
using System.ServiceModel;
using System.Xml.Linq;
using Xunit;
using static Servicio_Migracion.Clases.ServicioMigracion;

namespace Servicio_Migracion.Tests
{
	/// <summary>
	/// Exportación de tareas y alarmas a ResiPlus (Tipo ResiPlusWS) contra el sustituto (stubs/ResiPlusWS), detrás de la
	/// licencia: las opciones de exportación se ponen en la configuración. Residente, trabajador, motivos y control propio
	/// de alarmas vienen de una primera migración; avisos, disparos y acciones los inserta la prueba como los tendría el
	/// anfitrión. Lo exportado se lee del sustituto.
	/// </summary>
	public class ResiPlusWSExportacionTests
	{
		/// <summary>
		/// Observation type 1 (UnifiedCode ALARM_HN) gets nine text columns from the Concat, with
		/// IDs 101 to 109 and Order 1 to 9; for example, TextoAlarma is Id 102, Order 2. Alarms are
		/// read back as type 1 records and hydration tasks as type 2 records. Worker 1 has UserId
		/// 2, which is why exported records carry User.Id 2.
		/// </summary>
		private static readonly string Datos = @"<DatosResiPlus>
  <Acceso Usuario='integracion' Clave='secreto' UserId='1' />
  <BasesDatos><BaseDatos Id='1' Name='Residencia' DatabaseToConnect='Residencia01' /></BasesDatos>
  <Habitaciones><Habitacion Id='1' Code='101' NumberOfBeds='1' Discharge='false'><Beds><Cama Id='11' Name='A' /></Beds><Extensions /></Habitacion></Habitaciones>
  <Residentes><Residente Id='1' Name='Ana' MiddleName='García' Surname='López' IsInactive='false' BirthDate='1938-04-12' DocumentId='12345678Z' DocumentIdType='TaxNumber' RoomId='1' BedId='11' /></Residentes>
  <Trabajadores><Trabajador Id='1' UserId='2' ShortName='Laura' Surname='Gómez' MiddleName='Pérez' DocumentId='44556677E' IsInactive='false' /></Trabajadores>
  <Usuarios>
    <Usuario Id='1' NameAndSurnames='Integración' GroupId='1' IsInactive='false' />
    <Usuario Id='2' NameAndSurnames='Laura Pérez Gómez' IdentificationNumber='44556677E' GroupId='1' IsInactive='false' />
  </Usuarios>
  <Grupos><Grupo Id='1' Name='Enfermería' /></Grupos>
  <TiposObservacion>
    <TipoObservacion Id='1' Name='Control de alarmas' UnifiedCode='ALARM_HN' IsInactive='false'><Columnas>"
			+ string.Concat(new[] { "Observaciones", "TextoAlarma", "Disparo", "Aceptacion", "Atencion", "Codificacion", "TiempoEnHabitacion", "Accion", "Personal" }
				.Select((c, i) => "<Columna Id='" + (101 + i) + "' Name='" + c + "' Key='" + c + "' Order='" + (i + 1) + "' Type='Text' />")) + @"
    </Columnas></TipoObservacion>
    <TipoObservacion Id='2' Name='Hidratación' UnifiedCode='HIDRATACION' IsInactive='false'><Columnas>
      <Columna Id='201' Name='Cantidad' Key='Cantidad' Order='1' Type='Numeric' />
      <Columna Id='202' Name='Observaciones' Key='Observaciones' Order='2' Type='Text' />
    </Columnas></TipoObservacion>
  </TiposObservacion>
  <Permisos><Permiso Usuario='2' SegurityElement='RES-ENF-SEG' CanView='true' CanAdd='true' /></Permisos>
</DatosResiPlus>";

		/// <summary>
		/// Export of tasks and alarms is switched on in the configuration itself, next to zone
		/// migration and origin database 1.
		/// </summary>
		private static ConfiguracionServicioMigracion Configuracion()
		{
			return new ConfiguracionServicioMigracion
			{
				Tipo = PAComun.Clases.ServicioMigracion.TipoMigracion.ResiPlusWS,
				URLResiPlusWebService = "localhost",
				PuertoResiPlusWebService = ResiPlusWSImportacionTests.Puerto,
				UsuarioResiPlusWebService = "integracion",
				PasswordResiPlusWebService = "secreto",
				IDOrigenDatos = 1,
				MigrarZonas = true,
				// Opciones que el editor solo muestra con licencia
				ExportarTareas = true,
				DiasExportarTareas = 1,
				ExportarAlarmas = true,
			};
		}

		/// <summary>Sustituto arrancado y servicio iniciado tras una primera migración; ids del anfitrión de lo migrado.</summary>
		private sealed class Escenario : IDisposable
		{
			public readonly ResiPlusWSImportacionTests.SustitutoResiPlus Sustituto = new ResiPlusWSImportacionTests.SustitutoResiPlus(Datos);
			public readonly Anfitrion Anfitrion = new Anfitrion();
			/// <summary>
			/// Filled from MIG_Migracion after the first migration: Temperatura is the reason
			/// stored under origin object "-20", and Hidratacion is the reason from observation
			/// type 2.
			/// </summary>
			public readonly int Residente, Trabajador, Temperatura, Hidratacion;

			public Escenario()
			{
				// If starting or the first migration throws, the host and SustitutoResiPlus are
				// disposed here, because a using block never receives an object whose constructor
				// failed.
				try
				{
					Anfitrion.Iniciar(Configuracion());
					Anfitrion.Migrar();
					using (var dc = new BDDataContext())
					{
						Func<string, string, int> id = (tabla, objeto) => dc.MIG_Migracions.Single(m => m.Tabla == tabla && m.Objeto == objeto).IDQualeto;
						(Residente, Trabajador, Temperatura, Hidratacion) = (id("Residente", "1"), id("Trabajador", "1"), id("TipoMotivoAccion", "-20"), id("TipoMotivoAccion", "2"));
					}
				}
				catch
				{
					Dispose();
					throw;
				}
			}

			/// <summary>Motivo propio del anfitrión (no viene de ResiPlus).</summary>
			public static int Motivo(string nombre)
			{
				using (var dc = new BDDataContext())
				{
					// This reason is created only in the host, so it has no MIG_Migracion row. The
					// task test sees it exported as a progress note, and the alarm tests see it as
					// the Accion text.
					var motivo = new SBA_TipoMotivoAccion { IDTipoAccion = 2, Nombre = nombre, Activo = true };
					dc.SBA_TipoMotivoAccions.InsertOnSubmit(motivo);
					dc.SubmitChanges();
					return motivo.ID;
				}
			}

			/// <summary>
			/// Aviso de tipo 2 (tarea) o 3 (alarma) sobre el residente, disparado hace una hora y finalizado, con los valores de
			/// los parámetros de su motivo (por nombre) y sus acciones (tipo, motivo, observaciones), todas del trabajador.
			/// </summary>
			public SBA_DisparoAviso Disparo(int tipoAviso, int idResidente, int? idMotivo, string texto, string valores, params (int Tipo, int? Motivo, string Observaciones)[] acciones)
			{
				using (var dc = new BDDataContext())
				{
					// Each "name=value" pair in valores must match exactly one parameter of the
					// reason by name, or Single throws. For example, "Cantidad=200" becomes a
					// Parametro element with that parameter's ID and the text 200.
					var parametros = dc.SBA_TipoMotivoAccionParams.Where(p => p.IDMotivoAccion == idMotivo).ToList();
					var aviso = new SBA_Aviso { IDTipoAviso = tipoAviso, FechaCreacion = DateTime.Now.AddHours(-1), IDTipoAsignacion = 1, Texto = texto, IDTipoMotivoAccion = idMotivo,
						IDTipoReferencia = (int)SATipoActor.Cliente, IDReferencia = idResidente,
						Datos = new XElement("Motivo", (valores ?? "").Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries).Select(v => v.Split('='))
							.Select(v => new XElement("Parametro", new XAttribute("ID", parametros.Single(p => p.Nombre == v[0]).ID), v[1]))) };
					var disparo = new SBA_DisparoAviso { SBA_Aviso = aviso, Fecha = aviso.FechaCreacion, Vivo = false };
					// The firing references the new notice and the actions reference the firing by
					// object, so the single SubmitChanges stores them all. It also fills
					// disparo.ID and IDAviso, which Finalizar reads afterwards.
					dc.SBA_DisparoAvisos.InsertOnSubmit(disparo);
					foreach (var accion in acciones)
						dc.SBA_AccionRealizadas.InsertOnSubmit(new SBA_AccionRealizada { SBA_DisparoAviso = disparo, IDTipoAccion = accion.Tipo, Fecha = DateTime.Now.AddMinutes(-30),
							IDRealizador = Trabajador, IDTipoRealizador = (int)SATipoActor.Trabajador, IDMotivoAccion = accion.Motivo, Observaciones = accion.Observaciones,
							IDReferencia = idResidente, IDTipoReferencia = (int)SATipoActor.Cliente });
					dc.SubmitChanges();
					return disparo;
				}
			}

			/// <summary>Lo que el anfitrión envía cuando termina el disparo (SAEvento_DisparoAvisoFinalizado).</summary>
			public void Finalizar(SBA_DisparoAviso disparo)
			{
				// Builds the SAAviso from the stored row and sends the finished-firing event
				// through the host. The tests read the export right after this call, with no
				// restart.
				SAAviso aviso;
				using (var dc = new BDDataContext())
					aviso = SAAviso.DeBD(dc.SBA_Avisos.Single(a => a.ID == disparo.IDAviso));
				Anfitrion.Enviar(new SAEvento_DisparoAvisoFinalizado { Aviso = aviso, DisparoAviso = new SADisparoAviso { IDDisparoAviso = disparo.ID, Fecha = disparo.Fecha } });
			}

			/// <summary>Para e inicia el servicio (nuevo migrador: MigracionInicial) y migra.</summary>
			public void Reiniciar()
			{
				// Stopping and starting gives the service a new migrator, and Migrar then runs its
				// initial export over the firings already stored.
				Anfitrion.Servicio.Finalizar();
				Anfitrion.Servicio.Iniciar();
				Anfitrion.Migrar();
			}

			public void Dispose()
			{
				Anfitrion.Dispose();
				Sustituto.Dispose();
			}
		}

		/// <summary>Cliente de un servicio del sustituto, para leer lo que guardó.</summary>
		internal static T Cliente<T>(Func<BasicHttpBinding, EndpointAddress, T> crear, string servicio)
		{
			// MaxReceivedMessageSize is raised above the binding's default limit so long record
			// lists are not rejected. Transport security means the services are reached over
			// https.
			var enlace = new BasicHttpBinding { MaxReceivedMessageSize = int.MaxValue };
			enlace.Security.Mode = BasicHttpSecurityMode.Transport;
			return crear(enlace, new EndpointAddress("https://localhost:" + ResiPlusWSImportacionTests.Puerto + "/Services/" + servicio + "Service.svc"));
		}

		/// <summary>
		/// Returns records of one observation type (1 alarm control, 2 hydration in Datos) from the
		/// start of yesterday until now, which covers firings dated an hour back.
		/// </summary>
		private static ResiPlusWS_ObservationsService.CustomObservationRecordDTO[] Registros(int tipo)
		{
			using (var c = Cliente((b, e) => new ResiPlusWS_ObservationsService.ObservationsServiceClient(b, e), "Observations"))
				return c.GetRecordsCustomObservation(tipo, 1, DateTime.Today.AddDays(-1), DateTime.Now);
		}

		private static string Columna(ResiPlusWS_ObservationsService.CustomObservationRecordDTO registro, string clave)
		{
			// Text columns give StringValue. Numeric columns fall back to NumericValue formatted
			// with the invariant culture, so 200 reads "200" whatever the locale.
			var columna = registro.Columns.Single(c => c.Key == clave);
			return columna.StringValue ?? Convert.ToString(columna.NumericValue, System.Globalization.CultureInfo.InvariantCulture);
		}

		/// <summary>Tipos de las incidencias registradas.</summary>
		private static int[] Incidencias()
		{
			using (var dc = new BDDataContext())
				return dc.REC_Incidencias.Select(i => i.IDTipoIncidencia).ToArray();
		}

		[Fact]
		public void ExportacionInicialDeTareas_PredefinidaPropiaYNotaDeSeguimiento()
		{
			using (var e = new Escenario())
			{
				// The predefined Temperatura reason comes back through GetLastTemperatures and
				// Hidratacion as a type 2 record. The host-only Paseo comes back as a progress
				// note that joins the reason name and the action remarks.
				e.Disparo(2, e.Residente, e.Temperatura, "Tomar la temperatura", "Temperatura=37.5", (2, e.Temperatura, "Sin fiebre"));
				e.Disparo(2, e.Residente, e.Hidratacion, "Ofrecer agua", "Cantidad=200", (2, e.Hidratacion, "Bebe bien"));
				int paseo = Escenario.Motivo("Paseo");
				e.Disparo(2, e.Residente, paseo, "Pasear", null, (2, paseo, "Por el jardín"));
				e.Reiniciar();

				using (var c = Cliente((b, en) => new ResiPlusWS_ObservationsService.ObservationsServiceClient(b, en), "Observations"))
				{
					var temperatura = c.GetLastTemperatures(1, 10).Single();
					Assert.Equal((37.5f, 2, "Sin fiebre"), (temperatura.Value, temperatura.User.Id, temperatura.Comments));
				}
				var hidratacion = Registros(2).Single();
				Assert.Equal(("200", "Bebe bien", 2), (Columna(hidratacion, "Cantidad"), Columna(hidratacion, "Observaciones"), hidratacion.User.Id));
				using (var c = Cliente((b, en) => new ChannelFactory<ResiPlusWS_ProgressNotesService.IProgressNotesService>(b, en), "ProgressNotes"))
				{
					var nota = c.CreateChannel().GetProgressNotes(new ResiPlusWS_ProgressNotesService.GetProgressNotesFilterDTO()).Single();
					Assert.Equal(("Paseo - Por el jardín", 1, ResiPlusWS_ProgressNotesService.ProfessionalTypeDTO.Infirmary), (nota.Description, nota.ResidentId, nota.ProfessionalType));
				}
			}
		}

		[Fact]
		public void ExportacionInicialDeAlarmas()
		{
			using (var e = new Escenario())
			{
				int caida = Escenario.Motivo("Caída");
				// Of the actions of types 3, 4 and 5, only the last has a reason. Its name fills
				// Accion and its remarks open Observaciones, while Personal gets user 2's full
				// name.
				e.Disparo(3, e.Residente, null, "Pulsador baño 101", null, (3, null, null), (4, null, null), (5, caida, "Sin lesiones"));
				e.Reiniciar();
				var alarma = Registros(1).Single();
				Assert.Equal(("Pulsador baño 101", "Caída", "Laura Pérez Gómez", 2), (Columna(alarma, "TextoAlarma"), Columna(alarma, "Accion"), Columna(alarma, "Personal"), alarma.User.Id));
				Assert.StartsWith("Sin lesiones", Columna(alarma, "Observaciones"));
			}
		}

		[Fact]
		public void TareaFinalizada_SeExportaYLaDeUnResidenteQueNoEstaEnResiPlusDejaIncidencia()
		{
			using (var e = new Escenario())
			{
				e.Finalizar(e.Disparo(2, e.Residente, e.Hidratacion, "Ofrecer agua", "Cantidad=150", (2, e.Hidratacion, "Media jarra")));
				var registro = Registros(2).Single();
				Assert.Equal(("150", "Media jarra", 2), (Columna(registro, "Cantidad"), Columna(registro, "Observaciones"), registro.User.Id));
				Assert.Empty(Incidencias());

				// The resident ID is 1000 past the migrated one and has no link to ResiPlus. No
				// record is added, and one incidence of type -100 is left.
				e.Finalizar(e.Disparo(2, e.Residente + 1000, e.Hidratacion, "Ofrecer agua", "Cantidad=100", (2, e.Hidratacion, null)));
				Assert.Single(Registros(2));
				Assert.Equal(new[] { -100 }, Incidencias());
				// La exportación inicial del siguiente arranque no la repite.
				e.Reiniciar();
				Assert.Single(Registros(2));
			}
		}

		[Fact]
		public void AlarmaFinalizada_SeExportaYLaQueNoSeCodificoDejaIncidencia()
		{
			using (var e = new Escenario())
			{
				int caida = Escenario.Motivo("Caída");
				e.Finalizar(e.Disparo(3, e.Residente, null, "Pulsador baño 101", null, (3, null, null), (4, null, null), (5, caida, "Sin lesiones")));
				var alarma = Registros(1).Single();
				Assert.Equal(("Pulsador baño 101", "Caída", 2), (Columna(alarma, "TextoAlarma"), Columna(alarma, "Accion"), alarma.User.Id));
				Assert.Empty(Incidencias());

				// Without an action that carries a reason, the alarm counts as not coded: nothing
				// new is exported and an incidence of type -100 is left.
				e.Finalizar(e.Disparo(3, e.Residente, null, "Pulsador cama 101", null, (3, null, null), (4, null, null)));
				Assert.Single(Registros(1));
				Assert.Equal(new[] { -100 }, Incidencias());
			}
		}
	}
}
