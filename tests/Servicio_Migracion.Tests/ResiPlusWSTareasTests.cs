/*
 * Runs the fourth ResiPlusWS migration step with ImportarTareas on and checks what it leaves in
 * the host database through BDDataContext. The input is the Datos document from
 * ResiPlusWSImportacionTests, extended with observation types, a task type, one pending task and
 * one plan with a daily schedule. The results checked are action reasons, notices and
 * MIG_Migracion rows, whose IDQualeto holds the host notice ID. Each test starts its own Anfitrion
 * and calls Iniciar before Migrar. Most tests then migrate edited copies of DatosTareas to check
 * re-import, deduplication and finalisation. Migrator statics such as
 * Migrador.TareasCuidadosMigradas and IDControlPropioAlarmas are read after each migration.
 */
using BD;
using System;
using System.Linq;
using System.Xml.Linq;
using Xunit;
using static Servicio_Migracion.Clases.ServicioMigracion;
using static Servicio_Migracion.Tests.ResiPlusWSImportacionTests;

namespace Servicio_Migracion.Tests
{
	/// <summary>
	/// Paso 4 de la migración ResiPlusWS (detrás de la licencia, con ImportarTareas puesto en la configuración):
	/// motivos de acción de los tipos de observación propios, tareas y planes importados como avisos del anfitrión
	/// (con el eco SAEvento_NuevoAvisoCreado) y tareas realizadas en el anfitrión guardadas en ResiPlus.
	/// </summary>
	public class ResiPlusWSTareasTests
	{
		/// <summary>
		/// Column keys of the ALARM_HN type. The Concat below turns entry i into a Text column with
		/// Id 101 + i and Order i, so "Accion" becomes Id 108, Order 7.
		/// </summary>
		private static readonly string[] ColumnasAlarmas = { "Observaciones", "TextoAlarma", "Disparo", "Aceptacion", "Atencion", "Codificacion", "TiempoEnHabitacion", "Accion" };

		/// <summary>
		/// Kept as a constant so tests can find this exact text with Replace, either to append a
		/// second schedule or to remove the plan's schedule with an empty string.
		/// </summary>
		private const string Pauta = "<Pauta Id='501' StartDateTime='hoy-7' StartTime='hoy 08:00' Comments='Cada mañana' TipoTarea='Hidratación' Usuario='2'><Recurrence Frequency='Daily' Interval='1' /></Pauta>";

		/// <summary>
		/// Built by replacing the closing root tag of the shared Datos document. Task type
		/// Hidratación links to custom observation type 2 through its TipoRegistro. Task 1001 and
		/// plan 501 both belong to resident 1.
		/// </summary>
		private static readonly string DatosTareas = Datos.Replace("</DatosResiPlus>", @"
  <TiposObservacion>
    <TipoObservacion Id='1' Name='Control de alarmas' UnifiedCode='ALARM_HN' IsInactive='false'><Columnas>"
			+ string.Concat(ColumnasAlarmas.Select((c, i) => "<Columna Id='" + (101 + i) + "' Name='" + c + "' Key='" + c + "' Order='" + i + "' Type='Text' />")) + @"</Columnas></TipoObservacion>
    <TipoObservacion Id='2' Name='Hidratación' UnifiedCode='HIDRATACION' IsInactive='false'><Columnas>
      <Columna Id='201' Name='Cantidad' Key='Cantidad' Order='1' Type='Numeric' />
      <Columna Id='202' Name='Bebida' Key='Bebida' Order='2' Type='List'><Valores><Valor Id='1' Value='Agua' /><Valor Id='2' Value='Zumo' /></Valores></Columna>
      <Columna Id='203' Name='Observaciones' Key='Observaciones' Order='3' Type='Text' />
    </Columnas></TipoObservacion>
  </TiposObservacion>
  <TiposTarea><TipoTarea Name='Hidratación'><RegistryTypes><TipoRegistro Id='2' Name='Hidratación' Type='Observation' ObservationType='CustomObservation' /></RegistryTypes></TipoTarea></TiposTarea>
  <Tareas><Tarea Id='1001' ResidentId='1' Type='Manual' Status='Pending' DateTimeEntered='hoy 09:00' Description='Ofrecer agua' Comments='Tras la comida' TipoTarea='Hidratación' Usuario='2' AnadidaPor='2' /></Tareas>
  <Planes><Plan ResidentId='1'><Pautas>" + Pauta + @"</Pautas></Plan></Planes>
</DatosResiPlus>");

		/// <summary>
		/// Copies the base configuration and switches ImportarTareas on, which step 4 needs to run.
		/// </summary>
		private static ConfiguracionServicioMigracion ConfiguracionTareas()
		{
			var configuracion = Configuracion();
			configuracion.ImportarTareas = true;
			return configuracion;
		}

		/// <summary>
		/// Only the custom type Hidratación becomes an action reason. ALARM_HN instead sets the
		/// alarm control, which is cleared again when its data loses the Accion column.
		/// </summary>
		[Fact]
		public void MotivosDeAccionDeLosTiposPropiosYControlPropioDeAlarmas()
		{
			using (var a = new Anfitrion())
			{
				a.Iniciar(ConfiguracionTareas());
				Migrar(a, DatosTareas);
				using (var dc = new BDDataContext())
				{
					// Single also proves that the reason was created only once.
					var hidratacion = dc.SBA_TipoMotivoAccions.Single(m => m.Nombre == "Hidratación");
					// Observaciones no se hace parámetro; la lista lleva sus valores.
					var parametros = dc.SBA_TipoMotivoAccionParams.Where(p => p.IDMotivoAccion == hidratacion.ID).OrderBy(p => p.Prioridad).ToList();
					// Order follows Prioridad, which matches the column Order values 1 and 2, so
					// parametros[1] is the Bebida list used next.
					Assert.Equal(new[] { "Cantidad", "Bebida" }, parametros.Select(p => p.KeyResiplus));
					Assert.Equal(new[] { "Agua", "Zumo" }, dc.SBA_TipoMotivoAccionParam_ListaValores.Where(v => v.IDParametro == parametros[1].ID).OrderBy(v => v.Prioridad).Select(v => v.Texto));
					// El tipo ALARM_HN no es un motivo: da el control propio de las alarmas.
					Assert.False(dc.SBA_TipoMotivoAccions.Any(m => m.Nombre == "Control de alarmas"));
					// 1 is the Id of the ALARM_HN TipoObservacion in DatosTareas.
					Assert.Equal(1, MigradorResiPlusWS.MigradorAlarmasResiPlusWS.IDControlPropioAlarmas);
				}
				// Sin la columna Accion el control propio no vale y deja de haberlo.
				Migrar(a, DatosTareas.Replace("Name='Accion'", "Name='Otra'"));
				// The value is static and survives between migrations, so the second Migrar has to
				// reset it when the Accion column is missing.
				Assert.Null(MigradorResiPlusWS.MigradorAlarmasResiPlusWS.IDControlPropioAlarmas);
			}
		}

		/// <summary>
		/// Task 1001 and plan 501 become host notices mapped in MIG_Migracion. A later scheduled
		/// run, started through the timer, requests the plan again without adding notices.
		/// </summary>
		[Fact]
		public void TareasYPlanesSeImportanComoAvisosYElEcoDaSuIdentificador()
		{
			using (var a = new Anfitrion())
			{
				a.Iniciar(ConfiguracionTareas());
				// Una pauta sin tipo de tarea no se importa, y las demás sí.
				Migrar(a, DatosTareas.Replace(Pauta, Pauta + "<Pauta Id='502' StartDateTime='hoy-7' StartTime='hoy 09:00' Usuario='2'><Recurrence Frequency='Daily' Interval='1' /></Pauta>"));
				// The queue of created tasks is already empty when Migrar returns.
				Assert.Empty(Migrador.TareasCuidadosMigradas);
				using (var dc = new BDDataContext())
				{
					var registros = dc.MIG_Migracions.Where(m => m.Tabla == "TareaQualeto" || m.Tabla == "Plan").ToList();
					// The list is sorted so the check does not depend on insertion order. "Plan"
					// sorts before "TareaQualeto", and no row exists for 502.
					Assert.Equal(new[] { "Plan 501", "TareaQualeto 1001" }, registros.Select(m => m.Tabla + " " + m.Objeto).OrderBy(x => x));
					// The person with this document is the resident with Id 1 in the base Datos.
					int ana = dc.PAC_Personas.Single(p => p.Documento == "12345678Z").ID;
					int motivo = dc.SBA_TipoMotivoAccions.Single(m => m.Nombre == "Hidratación").ID;
					var tarea = dc.SBA_Avisos.Single(x => x.ID == registros.Single(m => m.Tabla == "TareaQualeto").IDQualeto);
					// Text comes from Description, TextoExtra from Comments, the reference is the
					// resident's person and the reason is Hidratación.
					Assert.Equal(("Ofrecer agua", "Tras la comida", ana, motivo), (tarea.Texto, tarea.TextoExtra, tarea.IDReferencia, tarea.IDTipoMotivoAccion));
					// DeBD loads the full notice so its Programacion can be inspected. The plan
					// notice takes its text from TipoTarea and its extra text from Comments.
					var plan = PAComun.SistemaAvisos.SAAviso.DeBD(dc.SBA_Avisos.Single(x => x.ID == registros.Single(m => m.Tabla == "Plan").IDQualeto));
					Assert.Equal(("Hidratación", "Cada mañana", ana), (plan.Texto, plan.TextoExtra, plan.Referencia.ID));
					// The Daily recurrence must give a periodic schedule whose range starts today
					// at the schedule's StartTime, 08:00.
					var periodico = Assert.IsType<PAComun.Clases.Areas.SistemaAvisos.Clases.SAProgramacionAviso.SAProgramacionAviso_Periodico>(plan.Programacion);
					Assert.Equal(DateTime.Today.AddHours(8), periodico.RangoFechas.Inicio);
				}
				// Con la cola vacía, la siguiente migración programada se hace y no duplica los avisos.
				typeof(Servicio_Migracion).GetField("_FechaSiguienteMigracion", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(a.Servicio, DateTime.Now);
				// SustitutoResiPlus serves DatosTareas and records each call it receives in
				// Registro.
				using (var sustituto = new SustitutoResiPlus(DatosTareas))
				{
					// With the date reached and the queue empty, this tick runs a full migration.
					a.Enviar(new Eventos.PGEvento_Timer10s());
					Assert.Contains("GetLastPlanOfCareDTOForResident(1)", sustituto.Registro.ToString());
				}
				using (var dc = new BDDataContext())
					Assert.Equal(2, dc.SBA_Avisos.Count());
			}
		}

		/// <summary>
		/// Zone selection limits tasks and plans to the residents of the chosen zones.
		/// </summary>
		[Fact]
		public void ConZonasSeleccionadasSinResidentesNoSeImportanTareasNiPlanes()
		{
			using (var a = new Anfitrion())
			{
				var configuracion = Configuracion();
				a.Iniciar(configuracion);
				// The first run uses the base configuration, which does not set ImportarTareas.
				Migrar(a, DatosTareas);
				// La habitación 102 no tiene residentes.
				configuracion.ImportarTareas = true;
				configuracion.SeleccionZona.Add(new ConfiguracionServicioMigracion.Zonas { Zona = "102", IDZona = 0 });
				Migrar(a, DatosTareas);
				using (var dc = new BDDataContext())
					Assert.DoesNotContain(dc.MIG_Migracions, m => m.Tabla == "TareaQualeto" || m.Tabla == "Plan");
			}
		}

		/// <summary>
		/// A task row whose notice ID is -1 is imported again. A plan whose schedule no longer
		/// arrives has its notice ended and its row removed.
		/// </summary>
		[Fact]
		public void LaTareaSinEcoSeVuelveAImportarYElPlanQueDesapareceSeFinaliza()
		{
			using (var a = new Anfitrion())
			{
				a.Iniciar(ConfiguracionTareas());
				Migrar(a, DatosTareas);
				int avisoTarea, avisoPlan;
				using (var dc = new BDDataContext())
				{
					var tarea = dc.MIG_Migracions.Single(m => m.Tabla == "TareaQualeto");
					avisoTarea = tarea.IDQualeto;
					avisoPlan = dc.MIG_Migracions.Single(m => m.Tabla == "Plan").IDQualeto;
					// Como si el eco del aviso de la tarea no hubiera llegado.
					tarea.IDQualeto = -1;
					dc.SubmitChanges();
				}
				// Removing Pauta leaves plan 501 without schedules in the data.
				Migrar(a, DatosTareas.Replace(Pauta, ""));
				using (var dc = new BDDataContext())
				{
					int nuevo = dc.MIG_Migracions.Single(m => m.Tabla == "TareaQualeto").IDQualeto;
					// A new notice is created and the row now points to it.
					Assert.NotEqual(avisoTarea, nuevo);
					Assert.Equal("Ofrecer agua", dc.SBA_Avisos.Single(x => x.ID == nuevo).Texto);
					// The old plan notice stays in the table but is no longer alive.
					Assert.False(dc.SBA_Avisos.Single(x => x.ID == avisoPlan).Vivo);
					Assert.DoesNotContain(dc.MIG_Migracions, m => m.Tabla == "Plan");
				}
			}
		}

		/// <summary>Acción hecha por el trabajador sobre un disparo del aviso, codificada con el motivo del aviso.</summary>
		private static void Realizar(BDDataContext dc, int aviso, DateTime disparo)
		{
			// The caller must call SubmitChanges. Single on TRA_Trabajadors expects exactly one
			// worker in the database. The action copies the notice's person and reason so it is
			// coded like the notice.
			var tarea = dc.SBA_Avisos.Single(x => x.ID == aviso);
			// The trigger is created with the action, so each call adds one SBA_DisparoAviso at
			// the given date.
			dc.SBA_AccionRealizadas.InsertOnSubmit(new SBA_AccionRealizada
			{
				SBA_DisparoAviso = new SBA_DisparoAviso { IDAviso = aviso, Fecha = disparo }, IDTipoAccion = 5, Fecha = DateTime.Now, IDTipoRealizador = 2,
				IDRealizador = dc.TRA_Trabajadors.Single().IDPersona, IDReferencia = tarea.IDReferencia, IDMotivoAccion = tarea.IDTipoMotivoAccion, Observaciones = "Hecho",
			});
		}

		/// <summary>
		/// A manual task, a manual predefined postural-change task and a planned task done in the
		/// host are each saved once in ResiPlus as Done. The chosen posture is exported as its
		/// ResiPlus value Id.
		/// </summary>
		[Fact]
		public void LasTareasManualPredefinidaYDelPlanRealizadasEnElAnfitrionSeGuardanEnResiPlus()
		{
			// Adds the PosturalChanges task type, manual task 1002, and planned task 1003
			// generated by schedule 501 at today 08:00. It also adds the postural sub-care values,
			// where Id 2 is Sedestación.
			string datos = DatosTareas
				.Replace("</TiposTarea>", "<TipoTarea Name='Cambio postural'><RegistryTypes><TipoRegistro Id='3' Name='Cambios posturales' Type='Observation' ObservationType='PosturalChanges' /></RegistryTypes></TipoTarea></TiposTarea>")
				.Replace("</Tareas>", "<Tarea Id='1002' ResidentId='1' Type='Manual' Status='Pending' DateTimeEntered='hoy 09:30' Description='Cambiar de postura' TipoTarea='Cambio postural' Usuario='2' AnadidaPor='2' />"
					+ "<Tarea Id='1003' ResidentId='1' Type='Planned' Status='Pending' DateTimeEntered='hoy 08:00' GeneratedByScheduleId='501' DateTimeGeneratedBySchedule='hoy 08:00' TipoTarea='Hidratación' Usuario='2' /></Tareas>")
				.Replace("</DatosResiPlus>", "<ValoresSubCuidado><Valor TipoObservacion='PosturalChanges' Id='1' Value='Decúbito supino' /><Valor TipoObservacion='PosturalChanges' Id='2' Value='Sedestación' /></ValoresSubCuidado></DatosResiPlus>");
			// Here the data comes from SustitutoResiPlus, so Migrar is called without a document.
			using (var a = new Anfitrion())
			using (var sustituto = new SustitutoResiPlus(datos))
			{
				a.Iniciar(ConfiguracionTareas());
				a.Migrar();
				using (var dc = new BDDataContext())
				{
					// Looks up the host notice ID that MIG_Migracion maps to a ResiPlus table and
					// object.
					Func<string, string, int> aviso = (tabla, objeto) => dc.MIG_Migracions.Single(m => m.Tabla == tabla && m.Objeto == objeto).IDQualeto;
					// La postura elegida en el anfitrión, en los datos del aviso como los guarda su codificación.
					var parametro = dc.SBA_TipoMotivoAccionParams.Single(p => p.KeyResiplus == "TipoCambioPostural");
					var postural = dc.SBA_Avisos.Single(x => x.ID == aviso("TareaQualeto", "1002"));
					// The XML holds the parameter ID as an attribute and the host ID of the
					// Sedestación list value as its content.
					postural.Datos = new XElement("Motivo", new XElement("Parametro", new XAttribute("ID", parametro.ID),
						dc.SBA_TipoMotivoAccionParam_ListaValores.Single(v => v.IDParametro == parametro.ID && v.Texto == "Sedestación").ID));
					Realizar(dc, aviso("TareaQualeto", "1001"), DateTime.Now.AddMinutes(-5));
					Realizar(dc, postural.ID, DateTime.Now.AddMinutes(-5));
					// El disparo del plan a la hora de su pauta.
					Realizar(dc, aviso("Plan", "501"), DateTime.Today.AddHours(8));
					dc.SubmitChanges();
				}
				// This run saves the three actions in ResiPlus.
				a.Migrar();
				// Guardadas una sola vez: la siguiente migración las lee realizadas y no las vuelve a guardar.
				a.Migrar();
				// Counts the SaveTaskRecord calls logged across both runs. 3 means one per task
				// and none repeated.
				var guardadas = sustituto.Registro.ToString().Split('\n').Where(l => l.Contains("SaveTaskRecord(")).ToList();
				Assert.Equal(3, guardadas.Count);
				Assert.All(guardadas, l => Assert.EndsWith("guardada como Done", l.TrimEnd()));
				// Reads the service state back through a real CareTasks client.
				using (var c = ResiPlusWSExportacionTests.Cliente((b, e) => new ResiPlusWS_CareTasksService.CareTasksServiceClient(b, e), "CareTasks"))
				{
					var realizadas = c.GetTasks(2, DateTime.Today.AddDays(-1), DateTime.Today.AddDays(2), null, ResiPlusWS_CareTasksService.CareTasksTaskStatusDTO.Done);
					Assert.Equal(new[] { 1001, 1002, 1003 }, realizadas.Select(x => x.Id).OrderBy(x => x));
					// The host list value for Sedestación maps back to ResiPlus value Id 2.
					Assert.Equal(2, realizadas.Single(x => x.Id == 1002).Records.Single().Fields.Single(f => f.Key == "TipoCambioPostural").IntegerValue);
				}
			}
		}
	}
}
