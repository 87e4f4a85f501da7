/*
 * Runs a scheduled migration that loads rows from an external source (SQL Server tables, a
 * fixed-width file fetched over FTP, or a local test file) into migrador's DataSet and reconciles
 * them with the application database. OnIniciar sets the first run time. Subclasses trigger runs
 * through the RealizarMigracion* wrappers, which open a new _DC, build a MigradorBase in
 * PreparaMigracion, connect, and call Migra. Migra reads the source, hands control to the
 * subclass's ProcesaDatos and, if that succeeds, schedules the next run. The Procesa*, Asocia* and
 * AsignaPlazas helpers that ProcesaDatos calls use the per-run _DC and migrador. Most of them
 * fetch the existing MIG_Migracion records of one kind, set Migrado on those still present in the
 * source, and delete the ones left unset.
 */
using BD;
using PAComun.Clases.ServicioMigracion;
using PGNucleo;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net.FtpClient;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;

namespace Servicio_Migracion
{
	/// <summary>
	/// Abstract base for migration services. A subclass supplies the MIGRADOR prefix, its
	/// configuration and ProcesaDatos, and builds its processing from the protected helpers below.
	/// </summary>
	public abstract class Servicio_MigracionBase : PGServicio
	{
		/// <summary>
		/// When true, dbg writes its trace messages to the same log as Migrador_EventoLog.
		/// </summary>
		protected bool debug = false;
		/// <summary>
		/// A new context is created by each RealizarMigracion(titulo, Conecta) call inside a using
		/// block, so it is only valid during a run. Helpers queue inserts and deletes on it and
		/// call SubmitChanges themselves.
		/// </summary>
		protected BDDataContext _DC;
		/// <summary>
		/// Loaded once in OnIniciar and read by the connection and reading steps.
		/// SiguienteMigracion and PreparaMigracion call GetConfiguracion again instead of using
		/// this field.
		/// </summary>
		ConfiguracionServicioMigracionBase MiConfiguracion;
		protected NotificadorInterfaz _Notificador;
		/// <summary>
		/// Set by OnFinalizar and cleared by OnIniciar. While it is true, SiguienteMigracion leaves
		/// the next run time unchanged.
		/// </summary>
		protected bool _Finalizar;
		/// <summary>
		/// Written by OnIniciar, by SiguienteMigracion after a successful run, and pushed 12 hours
		/// ahead when a connection attempt fails.
		/// </summary>
		protected DateTime _FechaSiguienteMigracion;
		/// <summary>
		/// Replaced by PreparaMigracion at the start of every run. It holds the source DataSet and
		/// the connection used by the reading and processing steps.
		/// </summary>
		protected MigradorBase migrador;
		/// <summary>
		/// Set only by ConectaFtp. LeeDatosOrigen checks whether it is null or disposed to choose
		/// between the FTP file and the local test file.
		/// </summary>
		protected FtpClient ftpClient;
		/// <summary>
		/// SEPARADOR joins zone names into path keys and builds assignment keys. ASOC is appended
		/// to a kind key to keep association records apart from the entity records of the same
		/// kind.
		/// </summary>
		readonly string SEPARADOR = MigradorBase.SEPARADOR;
		readonly string ASOC = MigradorBase.ASOC;

		/// <summary>
		/// Keys for the Tabla column of MIG_Migracion, one per entity kind, built by appending a
		/// suffix to MIGRADOR. For example, MIGRADOR "X" gives MGrupo "X_Grupo". Because every
		/// lookup filters on these keys, each subclass's records stay apart by its prefix.
		/// </summary>
		protected readonly string MGrupo;
		protected readonly string MTarjeta;
		protected readonly string MZona;
		protected readonly string MTag;
		protected readonly string MUsuario;
		protected readonly string MPaciente;
		protected readonly string MRecurso;
		protected readonly string MAcceso;

		/// <summary>
		/// Reads the abstract MIGRADOR from the base constructor. The override therefore runs
		/// before the subclass constructor body and must not depend on fields that body sets.
		/// </summary>
		public Servicio_MigracionBase()
			: base()
		{
			_Notificador = new NotificadorInterfaz();
			// The 'as' cast leaves the notifier's window null if Ventana is not an
			// FServicioMigracion.
			_Notificador.Ventana = Ventana as FServicioMigracion;

			MGrupo = MIGRADOR + "_Grupo";
			MTarjeta = MIGRADOR + "_Tarjeta";
			MZona = MIGRADOR + "_Zona";
			MTag = MIGRADOR + "_Tag";
			MUsuario = MIGRADOR + "_Usuario";
			MPaciente = MIGRADOR + "_Paciente";
			MRecurso = MIGRADOR + "_Recurso";
			MAcceso = MIGRADOR + "_Acceso";
		}

		protected override Type ClaseVentana
		{
			get
			{
				return typeof(FServicioMigracion);
			}
		}

		public override List<Type> ClasesEventoRecepcion
		{
			get
			{
				// The service receives only the ten-second timer event.
				return new List<Type> { typeof(Eventos.PGEvento_Timer10s) };
			}
		}

		public abstract string MIGRADOR { get; }

		protected abstract ConfiguracionServicioMigracionBase GetConfiguracion();

		public bool EstaEjecutandoMigracion { get; set; }

		public event EventHandler<LanzarMigracionEventArgs> LanzarMigracion;

		public override bool RequiereLicencia
		{
			get
			{
				return true;
			}
		}

		/// <summary>
		/// Computes the first run time. In DiasALasHoras mode with HoraMigracion 3, a start at
		/// 10:15 gives tomorrow at 03:00, and a start at 02:40 gives today at 03:00. Any other unit
		/// schedules the first run ten seconds after start.
		/// </summary>
		protected override void OnIniciar()
		{
			MiConfiguracion = GetConfiguracion();
			if (MiConfiguracion.UnidadesMigracion == TipoUnidadTiempoMigracion.DiasALasHoras)
			{
				if (DateTime.Now.Hour < MiConfiguracion.HoraMigracion)
				{
					_FechaSiguienteMigracion = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, MiConfiguracion.HoraMigracion, 0, 0);
				}
				else
				{
					_FechaSiguienteMigracion = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, MiConfiguracion.HoraMigracion, 0, 0).AddDays(1);
				}
			}
			else
			{
				_FechaSiguienteMigracion = DateTime.Now.AddSeconds(10);
			}
			// Clearing the flag lets a service that was stopped and then started again resume
			// scheduling.
			_Finalizar = false;
		}

		protected override void OnFinalizar()
		{
			_Finalizar = true;
		}

		protected static void RealizarMigracionOracle(string titulo)
		{
		}

		/// <summary>
		/// The Sql, Ftp and WS wrappers set EstaEjecutandoMigracion only around the call itself.
		/// The flag goes back to false only when that call returns normally.
		/// </summary>
		protected void RealizarMigracionSql(string titulo)
		{
			EstaEjecutandoMigracion = true; RealizarMigracion(titulo, ConectaSqlServer); EstaEjecutandoMigracion = false;
		}

		protected void RealizarMigracionFtp(string titulo)
		{
			EstaEjecutandoMigracion = true; RealizarMigracion(titulo, ConectaFtp); EstaEjecutandoMigracion = false;
		}

		protected void RealizarMigracionWS(string titulo)
		{
			EstaEjecutandoMigracion = true; RealizarMigracion(titulo); EstaEjecutandoMigracion = false;
		}

		/// <summary>
		/// The test run does not touch EstaEjecutandoMigracion.
		/// </summary>
		protected void RealizarMigracionTest(string titulo)
		{
			RealizarMigracion(titulo, ConectaTest);
		}

		/// <summary>
		/// Hook for web-service runs. It is empty here and, unlike the other overload, it creates
		/// neither _DC nor migrador.
		/// </summary>
		protected virtual void RealizarMigracion(string titulo)
		{
		}

		/// <summary>
		/// Order of a run: new context, PreparaMigracion (creates the migrador that every Conecta*
		/// method uses), Conecta, then Migra and Cleanup. Migra catches its own exceptions, so the
		/// plaza-change event is sent after every successful connection, even when processing
		/// logged an error.
		/// </summary>
		protected void RealizarMigracion(string titulo, Func<bool> Conecta)
		{
			using (_DC = new BDDataContext())
			{
				try
				{
					PreparaMigracion(titulo);

					if (Conecta())
					{
						Migra();
						Cleanup();
						Servidor.EnviarEvento(this, new PAComun.GestionPlazas.PGEvento_CambioPlaza());
					}
					else
					{
						// A failed connection postpones the next attempt by 12 hours instead of
						// using the configured interval.
						_FechaSiguienteMigracion = DateTime.Now.AddHours(12);
					}
				}
				finally
				{
					// always dispose ftpClient
					if (null != ftpClient && !ftpClient.IsDisposed)
					{
						// LeeDatosFTP disposes the client as soon as it has opened the file, which
						// is why the finally checks IsDisposed before disposing it.
						ftpClient.Dispose();
					}
				}
			}
		}

		/// <summary>
		/// Hook run after Migra, while _DC and migrador are still alive. Empty by default.
		/// </summary>
		protected virtual void Cleanup()
		{
		}

		protected bool ConectaSqlServer()
		{
			// One connection per table group. LeeDatosSql passes each group's index to
			// AddDataTable.
			migrador.numConexiones = MiConfiguracion.tablas.Length;
			return migrador.ConectaSqlServer(_DC);
		}

		/// <summary>
		/// Reads ServidorFTP, UsuarioFTP and PasswordFTP by reflection from Configuracion, so any
		/// configuration type that exposes those properties works. A missing property makes
		/// GetProperty return null, and the resulting exception, like any connect failure, returns
		/// false, which makes RealizarMigracion retry 12 hours later.
		/// </summary>
		protected bool ConectaFtp()
		{
			migrador.numConexiones = 0;
			try
			{
				var conf = Configuracion.GetType();
				var servidor = conf.GetProperty("ServidorFTP").GetValue(Configuracion, null) as String;
				var usuario = conf.GetProperty("UsuarioFTP").GetValue(Configuracion, null) as String;
				var contrasena = conf.GetProperty("PasswordFTP").GetValue(Configuracion, null) as String;
				ftpClient = ConfiguracionServicioMigracionBase.ConectaFTP(servidor, usuario, contrasena);
			}
			catch
			{
				return false;
			}
			return migrador.ConectaFtp(_DC);
		}

		protected virtual bool ConectaWS()
		{
			// Always succeeds here. Subclasses may override it.
			return true;
		}

		protected bool ConectaTest()
		{
			return migrador.ConectaTest(_DC);
		}

		/// <summary>
		/// The Procesa* wrappers bind a kind key, a delete action for records that vanished from
		/// the source, and the singular and plural labels used in log messages.
		/// </summary>
		protected void ProcesaClientes(string tabla, Func<DataRow, object> GetId, Func<DataRow, bool, bool> Datos, Func<DataRow, object> NombreRegistro)
		{
			ProcesaRegistros(MPaciente, tabla, GetId, Datos, BorraCliente, NombreRegistro, Properties.Resources.Cliente, Properties.Resources.Clientes);
		}

		protected void ProcesaUsuarios(string tabla, Func<DataRow, object> GetId, Func<DataRow, bool, bool> Datos, Func<DataRow, object> NombreRegistro)
		{
			ProcesaRegistros(MUsuario, tabla, GetId, Datos, BorraUsuario, NombreRegistro, Properties.Resources.Usuario, Properties.Resources.Usuarios);
		}

		/// <summary>
		/// Passes no delete action, so users absent from the source are never deleted. Rows whose
		/// leave date is at least a day old are skipped.
		/// </summary>
		protected void ProcesaUsuariosSinBorrar(string tabla, Func<DataRow, object> GetId, Func<DataRow, bool, bool> Datos, Func<DataRow, object> NombreRegistro,Func<DataRow, DateTime?> GetFechaBaja)
		{
			ProcesaRegistros(MUsuario, tabla, GetId, Datos, null, NombreRegistro, Properties.Resources.Usuario, Properties.Resources.Usuarios,GetFechaBaja);
		}

		protected void ProcesaRecursos(string tabla, Func<DataRow, object> GetId, Func<DataRow, bool, bool> Datos, Func<DataRow, object> NombreRegistro)
		{
			ProcesaRegistros(MRecurso, tabla, GetId, Datos, BorraRecurso, NombreRegistro, Properties.Resources.Recurso, Properties.Resources.Recursos);
		}

		/// <summary>
		/// Tags and cards are both REC_Recurso rows, so they share BorraRecurso but are tracked
		/// under separate keys, MTag and MTarjeta.
		/// </summary>
		protected void ProcesaTags(string tabla, Func<DataRow, object> GetId, Func<DataRow, bool, bool> Datos, Func<DataRow, object> NombreRegistro)
		{
			ProcesaRegistros(MTag, tabla, GetId, Datos, BorraRecurso, NombreRegistro, Properties.Resources.Tag, Properties.Resources.Tags);
		}

		protected void ProcesaTarjetas(string tabla, Func<DataRow, object> GetId, Func<DataRow, bool, bool> Datos, Func<DataRow, object> NombreRegistro)
		{
			ProcesaRegistros(MTarjeta, tabla, GetId, Datos, BorraRecurso, NombreRegistro, Properties.Resources.Tarjeta, Properties.Resources.Tarjetas);
		}

		protected void ProcesaGruposTrabajadores(string tabla, Func<DataRow, object> GetId, Func<DataRow, bool, bool> Datos, Func<DataRow, object> NombreRegistro)
		{
			ProcesaRegistros(MGrupo, tabla, GetId, Datos, BorraGrupoTrabajadores, NombreRegistro, Properties.Resources.GrupoDeTrabajadores, Properties.Resources.GruposDeTrabajadores);
		}

		protected void ProcesaAccesos(string tabla, Func<DataRow, object> GetId, Func<DataRow, bool, bool> Datos, Func<DataRow, object> NombreRegistro)
		{
			ProcesaRegistros(MAcceso, tabla, GetId, Datos, BorraAcceso, NombreRegistro, Properties.Resources.PerfilDeAccesos, Properties.Resources.PerfilesDeAccesos);
		}
		
		/// <summary>
		/// No leave-date filter. Groups are resolved through migration records under MGrupo.
		/// </summary>
		protected void AsociaGruposATrabajadores(string tabla, Func<DataRow, object> GetIdGrupo, Func<DataRow, object> GetIdTrabajador, Func<DataRow, object> NombreRegistro)
		{
			AsociaGruposATrabajadores(tabla, GetIdGrupo, GetIdTrabajador, NombreRegistro, null, false);
		}

		/// <summary>
		/// Here the group value in each row is taken directly as a TRA_GrupoTrabajador ID, not as a
		/// source code.
		/// </summary>
		protected void AsociaGruposATrabajadoresDesdeTabla(string tabla, Func<DataRow, object> GetIdGrupo, Func<DataRow, object> GetIdTrabajador, Func<DataRow, object> NombreRegistro,
			Func<DataRow, DateTime?> GetFechaBaja)
		{
			AsociaGruposATrabajadores(tabla,GetIdGrupo,GetIdTrabajador,NombreRegistro,GetFechaBaja,true);
		}

		/// <summary>
		/// Reconciles group memberships. Rows with a past leave date are skipped, so their
		/// associations stay unmarked and are removed at the end. Removal parses Objeto as the
		/// worker's IDPersona, deletes the link between the worker's user and the group's profile,
		/// and then deletes the migration record.
		/// </summary>
		protected void AsociaGruposATrabajadores(string tabla, Func<DataRow, object> GetIdGrupo, Func<DataRow, object> GetIdTrabajador, Func<DataRow, object> NombreRegistro,
			Func<DataRow,DateTime?> GetFechaBaja,bool desdeTabla )
		{
			// n counts associations that AsociaGrupoATrabajador reports as made. actualizado
			// counts user-profile links deleted.
			var n = 0; // Asignaciones creadas
			var actualizado = 0; // Asignaciones eliminadas
			var migType = MGrupo + ASOC;
			var table = migrador.dataset.Tables[tabla];

			Migrador_EventoLog(String.Format(Properties.Resources.Asociando0UsuariosAGrupos, table.Rows.Count));

			// Records still left with Migrado false after the row loop are treated as associations
			// removed from the source.
			var lstMigracion = migrador.MarcaTodosComoNoMigrados(migType);

			foreach (DataRow row in table.Rows)
			{
				if (!CompruebaBaja(row, GetFechaBaja))
				{
					var grupo = desdeTabla ? GrupoDesdeTablaRHPro(row, GetIdGrupo): GrupoDesdeOrigen(row, GetIdGrupo);
					var trabajador = TrabajadorDesdeOrigen(row, GetIdTrabajador);

					if (grupo == null)
					{
						var codgrupo = GetIdGrupo(row);
						// The literal text "NULL" is treated as an empty code, so no warning is
						// logged for it.
						if (codgrupo!=null && !codgrupo.Equals("NULL")) Migrador_EventoLog("*** Atención: El grupo con código " + GetIdGrupo(row) + " no existe en la base de datos");
					}					

					if (grupo != null && trabajador != null)
					{
						var idHNGrupo = grupo.ID;
						var idHNTrabajador = trabajador.IDPersona;

						// For associations, IDQualeto holds the group ID and Objeto holds the
						// worker's IDPersona as text.
						var reg = lstMigracion.FirstOrDefault(x => x.IDQualeto == idHNGrupo && x.Objeto == idHNTrabajador.ToString());
						// The association is marked before AsociaGrupoATrabajador runs, so an
						// existing association counts as present even when that call returns
						// false.
						if (reg != null) reg.Migrado = true;
						if (MigradorBase.AsociaGrupoATrabajador(grupo, trabajador, migType))
						{
							n++;
							Migrador_EventoLog(String.Format(Properties.Resources.AsociadoUsuario0AGrupo1, trabajador.NombreCompleto, grupo.Nombre));
						}
					}
				}
			}
			foreach (var lst in lstMigracion.Where(x => !x.Migrado))
			{
				
				int id;
				// A record whose Objeto is not numeric is skipped entirely and stays in
				// MIG_Migracion.
				if (!int.TryParse(lst.Objeto, out id)) continue;
				TRA_GrupoTrabajador grupo;
				TRA_Trabajador tra;
				if (migrador.BuscaGrupoYTrabajador(lst.IDQualeto, id, out grupo, out tra))
				{
					
					var up = tra.PGT_Usuario.PGT_Usuario_Perfils.FirstOrDefault(x => x.IDPerfil == grupo.PGT_Perfil.ID && x.IDUsuario == tra.PGT_Usuario.ID);
					// If the worker has no link to the group's profile, the migration record is
					// also kept.
					if (up == null)
						continue;
					_DC.PGT_Usuario_Perfils.DeleteOnSubmit(_DC.PGT_Usuario_Perfils.Single(x => x.IDPerfil == up.IDPerfil && x.IDUsuario == up.IDUsuario));
					actualizado++;
				}


				// Reached when BuscaGrupoYTrabajador fails or after the link is deleted. In both
				// cases the stale migration record is removed.
				_DC.MIG_Migracions.DeleteOnSubmit(_DC.MIG_Migracions.Single(x => x.ID == lst.ID));
			}

			// Nothing is submitted when there were no earlier association records of this kind.
			if (lstMigracion.Count > 0) _DC.SubmitChanges();

			Migrador_EventoLog(String.Format(Properties.Resources.AsociacionesCreadas0Eliminadas1, n, actualizado));
		}


		protected void AsociaAccesosATrabajadoresDesdeTabla(string tabla, Func<DataRow, object> GetIdPerfil, Func<DataRow, object> GetIdTrabajador, Func<DataRow, object> NombreRegistro,
			Func<DataRow,DateTime?> GetFechaAlta, Func<DataRow, DateTime?> GetFechaBaja)
		{
			AsociaAccesosATrabajadores(tabla,GetIdPerfil,GetIdTrabajador,NombreRegistro,GetFechaAlta,GetFechaBaja,true);
		}

		/// <summary>
		/// Creates or updates access profiles per worker. Unlike the group version, it keeps no
		/// migration list and deletes nothing. Rows with a past leave date, an unknown profile or
		/// an unknown worker are skipped.
		/// </summary>
		protected void AsociaAccesosATrabajadores(string tabla, Func<DataRow, object> GetIdPerfil, Func<DataRow, object> GetIdTrabajador, Func<DataRow, object> NombreRegistro,
			Func<DataRow,DateTime?> GetFechaAlta, Func<DataRow, DateTime?> GetFechaBaja, bool desdeTabla)
		{
			int n = 0; // Asignaciones insertadas
			int actualizado = 0; // Asignaciones actualizadas
			var table = migrador.dataset.Tables[tabla];

			Migrador_EventoLog(String.Format("Asociando {0} usuarios a accesos", table.Rows.Count));

			foreach (DataRow row in table.Rows)
			{
				if (!CompruebaBaja(row, GetFechaBaja))
				{
					var trabajador = TrabajadorDesdeOrigen(row, GetIdTrabajador);
					var perfilacceso = desdeTabla ? PerfilAccesoDesdeTablaRHPro(row, GetIdPerfil) : PerfilAccesoDesdeOrigen(row, GetIdPerfil);

					if (perfilacceso == null)
					{
						var codgrupo = GetIdPerfil(row);
						// Unlike the group version, there is no "NULL" check here, so any non-null
						// code that does not resolve is logged.
						if (codgrupo != null) Migrador_EventoLog("*** Atención: El perfil con código " + codgrupo.ToString() + " no existe en la base de datos");
					}

					if (perfilacceso != null && trabajador != null)
					{
						var idHNTrabajador = trabajador.IDPersona;
						var idHNPerfilAcc = perfilacceso.ID;
						var dtmAlta = default(DateTime?);
						var dtmBaja = default(DateTime?);
						bool isUpdate;

						// When a date getter is not supplied, the corresponding date is passed as
						// null.
						if (GetFechaAlta!=null) dtmAlta = GetFechaAlta(row);
						if (GetFechaBaja!=null) dtmBaja = GetFechaBaja(row);

						if (MigradorBase.CreaAccesoPersona(idHNPerfilAcc, idHNTrabajador,dtmAlta, dtmBaja, out isUpdate))
						{
							// The counter chosen depends on the isUpdate flag that
							// CreaAccesoPersona returns, and only calls that return true are
							// counted.
							if (isUpdate) n++; else actualizado++;
						}
					}
				}
			}
			Migrador_EventoLog(String.Format("Asociaciones creadas: {0}, actualizadas: {1}", n, actualizado));
		}

		/// <summary>
		/// For every valid access permission whose person holds an RFID card, creates the missing
		/// Virdi and Kimaldi reader records. n counts new Virdi records and actualizado counts new
		/// Kimaldi records. All inserts are submitted together at the end.
		/// </summary>
		protected void AsociarPermisosTarjetaLectoresVirdiKimaldi()
		{
			int n = 0; // VIR Personas insertados
			int actualizado = 0; // KIM Personas insertados

			var tarjetas = _DC.VREC_Persona_Tarjetas.ToList();
			// The card list is loaded once and filtered in memory to RFID cards. The loop then
			// checks it per permission without another query.
			tarjetas.RemoveAll(x => x.IDTipoRecurso != (int)REC_TipoRecurso.EnumTipoSistema.TarjetaRFID);

			foreach (var permiso in _DC.ACC_Personas.Where(x => x.Vigente == (int)ACC_Persona.EnumVigente.Vigente))
			{
				if (tarjetas.Any(x => x.IDPersona == permiso.IDPersona))
				{
					if (!_DC.VIR_Personas.Any(x => x.IDPersona == permiso.IDPersona))
					{
						VIR_Persona persona = new VIR_Persona
						{
							IDPersona = permiso.IDPersona,
							EsAdministradorVirdi = false,
							AltaDiferida = false,
							FichajeConHuella = false,
							FichajeConTarjeta = true, //Acceso con Tarjeta Marcada
							FichajeConPIN = false,
							UsarTodosMecanismos = false
						};
						_DC.VIR_Personas.InsertOnSubmit(persona);
						n++;
					}

					if (!_DC.KIM_Personas.Any(x => x.IDPersona == permiso.IDPersona))
					{
						// CodigoAlta is the IDPersona zero-padded to eight digits, for example 42
						// becomes "00000042".
						KIM_Persona persona = new KIM_Persona
						{
							IDPersona = permiso.IDPersona,
							FichaConHuella = 0, // Al crearlo la huella no ha sido grabada
							CodigoAlta = permiso.IDPersona.ToString("D8"),
							DatosHuella = null
						};
						_DC.KIM_Personas.InsertOnSubmit(persona);
						actualizado++;
					}
				}
			}

			_DC.SubmitChanges();

			Migrador_EventoLog(String.Format("Permisos creados en lectores Virdi: {0}", n));
			Migrador_EventoLog(String.Format("Permisos creados en lectores Kimaldi: {0}", actualizado));

		}

		/// <summary>
		/// Applies entry and leave dates per client. Rows are walked from last to first, and ids
		/// keeps the first resolved client seen, so only the last row for each client counts. For
		/// example, if rows 3 and 7 resolve to the same client, row 7 is applied and row 3 is
		/// skipped. Rows with no migration record are ignored.
		/// </summary>
		protected void ProcesaAltasYBajasClientes(string tabla, Func<DataRow, object> GetId, Func<DataRow, DateTime?> GetFechaAlta, Func<DataRow, DateTime?> GetFechaBaja, Func<DataRow, object> NombreCliente)
		{
			Migrador_EventoLog(Properties.Resources.ProcesandoEstadoDeClientes);
			bool alta;
			int actualizadoAlta = 0, actualizadoBaja = 0;
			var table = migrador.dataset.Tables[tabla];
			var n = table.Rows.Count;
			List<int> ids = new List<int>();
			for (int i = n; i > 0; i--)
			{
				var row = table.Rows[i - 1];
				var id = MigradorBase.BuscarIDQualetoDesdeIDOrigen(GetId(row), tabla);

				if (!id.HasValue) continue;
				if (ids.Contains(id.Value)) continue;
				ids.Add(id.Value);
				// Only changes that MigradorBase reports are logged and counted. alta tells
				// whether the change was an entry or a leave.
				if (!MigradorBase.ProcesaAltasYBajasClientes(GetId(row), tabla, GetFechaAlta(row), GetFechaBaja(row), out alta)) continue;
				Migrador_EventoLog(String.Format(Properties.Resources.Cliente1, alta ? Properties.Resources.Alta : Properties.Resources.Baja,
					NombreCliente(row)));
				if (alta) actualizadoAlta++; else actualizadoBaja++;
			}
			Migrador_EventoLog(String.Format(Properties.Resources.Altas0Bajas1, actualizadoAlta, actualizadoBaja));
		}


		/// <summary>
		/// Same last-row-wins walk as for clients, but it applies only leave dates, through the
		/// instance migrador.
		/// </summary>
		protected void ProcesaBajasUsuarios(string tabla, Func<DataRow, object> GetId, Func<DataRow, DateTime?> GetFechaBaja, Func<DataRow, object> NombreUsuario)
		{
			Migrador_EventoLog(Properties.Resources.ProcesandoEstadoDeUsuarios);
			int actualizadoBaja = 0;
			var table = migrador.dataset.Tables[tabla];
			var n = table.Rows.Count;
			List<int> ids = new List<int>();
			for (int i = n; i > 0; i--)
			{
				var row = table.Rows[i - 1];
				var id = MigradorBase.BuscarIDQualetoDesdeIDOrigen(GetId(row), tabla);

				if (!id.HasValue) continue;
				if (ids.Contains(id.Value)) continue;
				ids.Add(id.Value);
				if (!migrador.ProcesaBajasUsuarios(GetId(row), tabla, GetFechaBaja(row))) continue;

				Migrador_EventoLog(String.Format(Properties.Resources.Cliente1, Properties.Resources.Baja, NombreUsuario(row)));
				actualizadoBaja++;
			}
			Migrador_EventoLog(String.Format(Properties.Resources.Bajas0, actualizadoBaja));
		}

		/// <summary>
		/// Each row describes up to four nested levels. Walking from sector to bed, every level is
		/// created or found under the previous one, starting from the zone with ID 1. The level's
		/// path key, built by DatosZona, identifies its migration record. A zone path missing from
		/// the source is deleted together with everything beneath it.
		/// </summary>
		protected void ProcesaZonas(string tabla, Func<DataRow, PLA_Zona> GetSector, Func<DataRow, PLA_Zona> GetPlanta, Func<DataRow, PLA_Zona> GetHabitacion, Func<DataRow, PLA_Zona> GetCama)
		{
			var migType = MZona;
			var n = 0;
			var table = migrador.dataset.Tables[tabla];

			Migrador_EventoLog(String.Format(Properties.Resources.Procesando0Zonas, table.Rows.Count));
			var lstMigracion = migrador.MarcaTodosComoNoMigrados(migType);

			foreach (DataRow row in table.Rows)
			{
				PLA_Zona zona;
				var idZonaPadre = 1;
				string idZona = "";
				for (int numZona = 0; numZona < 4; numZona++)
				{
					// A missing level is skipped, and the next level is attached to the last
					// parent that resolved.
					if (!DatosZona(numZona, row, GetSector, GetPlanta, GetHabitacion, GetCama, out zona, out idZona))
						continue;
					zona.IDPadre = idZonaPadre;
					int idHNZona;
					if (MigradorBase.CreaZona(idZona, idZonaPadre, zona, migType, out idHNZona))
					{
						Migrador_EventoLog(String.Format(Properties.Resources.NuevaZona0, zona.Nombre));
						n++;
					}

					// An ID of 0 from CreaZona leaves the parent unchanged, so deeper levels
					// attach to the last known zone.
					if (idHNZona != 0) idZonaPadre = idHNZona;
					var reg = lstMigracion.FirstOrDefault(x => x.Objeto.ToString() == idZona);
					if (reg != null) reg.Migrado = true;
				}
			}

			var lstBorrar = new List<PLA_Zona>();

			foreach (var itemm in lstMigracion.Where(x => !x.Migrado))
			{
				var codigo = itemm.Objeto;

				// Keys end with SEPARADOR, so a prefix match on "A"+SEPARADOR+"B"+SEPARADOR
				// catches that floor's rooms and beds but not a floor named "BX". Overlapping
				// prefixes can reach the same zone twice, and lstBorrar keeps each zone once.
				var borrar = _DC.MIG_Migracions.Where(x => x.Tabla == migType && x.Objeto.StartsWith(codigo));
	
				foreach (var z in borrar)
				{
					var zon = _DC.PLA_Zonas.SingleOrDefault(x => x.ID == z.IDQualeto);
					if (zon != null)
					{
						_DC.PLA_Zonas.DeleteOnSubmit(zon);
						if (!lstBorrar.Contains(zon))
							lstBorrar.Add(zon);
					}
				}

				_DC.MIG_Migracions.DeleteAllOnSubmit(borrar);
			}

			// SubmitChanges runs only when at least one zone was deleted, and the log reports
			// deleted zones, not deleted records.
			if (lstBorrar.Count > 0) _DC.SubmitChanges();
			Migrador_EventoLog(String.Format(Properties.Resources.ZonasCreadas0Eliminadas1, n, lstBorrar.Count));
		}

		/// <summary>
		/// The client is found by the document number in the row, not through migration records.
		/// </summary>
		protected void AsignaPlazasYaExistentes(string tabla, Func<DataRow, PLA_Zona> GetSector, Func<DataRow, PLA_Zona> GetPlanta, Func<DataRow, PLA_Zona> GetHabitacion, Func<DataRow, PLA_Zona> GetCama, Func<DataRow, DateTime?> GetFechaAlta, Func<DataRow, DateTime?> GetFechaBaja, Func<DataRow, object> GetIdCliente)
		{
			AsignaPlazas(tabla,GetSector,GetPlanta,GetHabitacion,GetCama,GetFechaAlta, GetFechaBaja,GetIdCliente,false);		
		}

		protected void AsignaPlazas(string tabla, Func<DataRow, PLA_Zona> GetSector, Func<DataRow, PLA_Zona> GetPlanta, Func<DataRow, PLA_Zona> GetHabitacion, Func<DataRow, PLA_Zona> GetCama, Func<DataRow, DateTime?> GetFechaAlta, Func<DataRow, DateTime?> GetFechaBaja, Func<DataRow, object> GetIdCliente)
		{
			AsignaPlazas(tabla, GetSector,GetPlanta,GetHabitacion,GetCama,GetFechaAlta ,GetFechaBaja,GetIdCliente,true );
		}

		/// <summary>
		/// Assigns each client to the plaza of the bed-level zone in its row. Rows are walked last
		/// to first, and only the first row resolved for each client is used. Assignment records
		/// not matched by any row are deleted along with their PLA_AsignacionPlazas rows and
		/// counted as released.
		/// </summary>
		protected void AsignaPlazas(string tabla, Func<DataRow, PLA_Zona> GetSector, Func<DataRow, PLA_Zona> GetPlanta, Func<DataRow, PLA_Zona> GetHabitacion, Func<DataRow, PLA_Zona> GetCama,
			Func<DataRow, DateTime?> GetFechaAlta, Func<DataRow, DateTime?> GetFechaBaja, Func<DataRow, object> GetIdCliente,bool desdeMigracion)
		{
			var migType = MZona;
			// Without a room getter no bed path can be built, so nothing is assigned or released.
			if (GetHabitacion == null) return;
			var table = migrador.dataset.Tables[tabla];
			var n = table.Rows.Count;
			Migrador_EventoLog(String.Format(Properties.Resources.Procesando0Plazas, n));

			var ids = new List<int>();
			int actualizadoAsignacion = 0;
			int actualizadoBaja = 0;
			var mgr = migrador.MarcaTodosComoNoMigrados(migType + ASOC);
			for (int i = n; i > 0; i--)
			{

				var row = table.Rows[i - 1];
				// origen is the raw source ID when desdeMigracion is true, and otherwise the
				// client whose document equals the row value.
				object origen = desdeMigracion ? GetIdCliente(row) : _DC.CLI_Clientes.FirstOrDefault(x => x.PAC_Persona.Documento == (GetIdCliente(row) as string));
				if (origen == null) continue;
				var id = desdeMigracion ? MigradorBase.BuscarIDQualetoDesdeIDOrigen(origen, tabla) : (origen as CLI_Cliente).IDPersona;


				if (!id.HasValue) continue;
				if (ids.Contains(id.Value)) continue;
				ids.Add(id.Value);
				PLA_Zona zona;
				string idZona = "";
				var cli = _DC.CLI_Clientes.SingleOrDefault(x => x.IDPersona == id);
				if (cli == null) continue;
				// Level 3 is the bed. DatosZona fails if the bed getter is missing or yields no
				// name, and the bed zone must also have a named plaza.
				var comprueba = DatosZona(3, row, GetSector, GetPlanta, GetHabitacion, GetCama, out zona, out idZona);
				if (!comprueba || zona == null || zona.PLA_Plaza == null || String.IsNullOrEmpty(zona.PLA_Plaza.Nombre)) continue;

				DateTime? fechaAlta = null;
				DateTime? fechaBaja = null;
				if (GetFechaAlta != null) fechaAlta = GetFechaAlta(row);
				if (GetFechaBaja != null) fechaBaja = GetFechaBaja(row);

				dbg("# cliente "+cli.PAC_Persona.NombreCompleto);
				dbg("# zona "+zona.PLA_Plaza.Nombre );
				dbg("# alta "+fechaAlta);
				dbg("# baja "+fechaBaja);


				bool actualiza;
				if (migrador.AsignaPlaza(cli, zona.PLA_Plaza, fechaAlta, fechaBaja, migType + ASOC, out actualiza))
				{
					Migrador_EventoLog(String.Format(Properties.Resources.Asignado0A1, cli.PAC_Persona.NombreCompleto, zona.PLA_Plaza.Nombre));
					// The counter chosen depends on the actualiza flag that AsignaPlaza returns.
					// actualizadoBaja also decides below whether SubmitChanges runs.
					if (actualiza) actualizadoAsignacion++; else actualizadoBaja++;
				}

				if (zona.PLA_Plaza != null && cli != null)
				{
					// The key is the plaza ID and the IDPersona, plus the short entry and leave
					// dates when present, all joined by SEPARADOR. It is compared as text with the
					// stored Objeto, and ToShortDateString follows the current culture.
					var idAp = zona.PLA_Plaza.ID + SEPARADOR + cli.IDPersona;
					if (fechaAlta.HasValue)
						idAp += SEPARADOR + fechaAlta.Value.ToShortDateString();
					if (fechaBaja.HasValue)
						idAp += SEPARADOR + fechaBaja.Value.ToShortDateString();
				
					var reg = mgr.FirstOrDefault(x => x.Objeto.ToString() == idAp);
					if (reg != null) reg.Migrado = true;
				}
			}
			// Each assignment left unmarked is deleted along with its migration record.
			foreach (var l in mgr)
			{
				if (l.Migrado) continue;
				BorraAsignacionCliente(l);
				var mig = _DC.MIG_Migracions.FirstOrDefault(x => x.ID == l.ID);
				if (mig != null) _DC.MIG_Migracions.DeleteOnSubmit(mig);
				actualizadoBaja++;
			}
			if (actualizadoBaja > 0) _DC.SubmitChanges();
			Migrador_EventoLog(String.Format(Properties.Resources.PlazasAsignadas0Liberadas1, actualizadoAsignacion, actualizadoBaja));
		}

		/// <summary>
		/// Creates or updates a resource for a person by serial number. Both the person and the
		/// serial are required. Tag and RFID kinds get an XML InfoTecnica payload and their own
		/// kind key, while other kinds keep a null payload under MRecurso.
		/// </summary>
		protected bool DatosRecurso(REC_TipoRecurso.EnumTipoSistema tipo, int? idPersona, string nSerie, bool crea)
		{
			string strInfoTecnica = null;
			if (!idPersona.HasValue) return false;
			if (string.IsNullOrEmpty(nSerie)) return false;

			var migType = MRecurso;
			REC_Recurso rec = null;
			
			switch ((int) tipo)
			{
				// This case builds the tag payload and files the record under MTag.
				case -101:
					{
						strInfoTecnica = String.Format("<TagRoamAlertResidentes>" +
													   "<Version>1</Version>" +
													   "<Codigo>{0}</Codigo>" +
													   "</TagRoamAlertResidentes>", nSerie);
						migType = MTag;
					} break;

				case (int)REC_TipoRecurso.EnumTipoSistema.TarjetaRFID:
					{
						strInfoTecnica = String.Format("<Dispositivo_RFID>" +
													   "<Version>1</Version>" +
													   "<TipoDispositivo>Tarjeta</TipoDispositivo>" +
													   "<CodigoRFID>{0}</CodigoRFID>" +
													   "</Dispositivo_RFID>", nSerie);
						migType = MTarjeta;
					} break;
			}

			rec = _DC.REC_Recursos
					.FirstOrDefault(x => x.NSerie == nSerie);
			// Whether to create or update is decided only by whether a resource with this serial
			// exists, and this replaces the crea argument.
			crea = null == rec;

			if (crea)
				return MigradorBase.CreaRecurso((int)tipo, null, idPersona, null, null, nSerie, null, strInfoTecnica, null, migType);

			return MigradorBase.ActualizaRecurso(rec, (int)tipo, null, idPersona, null, null, nSerie, null, strInfoTecnica, null, migType);
		}

		protected bool DatosUsuario(string id, string nombreCompleto, string documento, bool crea)
		{
			String nombre, apellido1, apellido2;
			// Splits the full name with migrador.SepararNombrePersona before the validating
			// overload runs.
			migrador.SepararNombrePersona(nombreCompleto, out nombre, out apellido1, out apellido2);

			return DatosUsuario(id, nombre, apellido1, apellido2, documento, crea);
		}

		/// <summary>
		/// The id, first name, first surname and document are required. The second surname may be
		/// empty.
		/// </summary>
		protected bool DatosUsuario(string id, string nombre, string apellido1, string apellido2, string documento, bool crea)
		{
			if (String.IsNullOrEmpty(id)) return false;
			if (String.IsNullOrEmpty(nombre)) return false;
			if (String.IsNullOrEmpty(apellido1)) return false;
			if (String.IsNullOrEmpty(documento)) return false;

			if (crea)
				return MigradorBase.CreaTrabajador(id, nombre, apellido1, apellido2, documento, MUsuario);
		
				return MigradorBase.ActualizaTrabajador(id, documento, nombre, apellido1, apellido2, MUsuario);
		}

		protected bool DatosAcceso(string id, string desc, bool crea)
		{
			if (String.IsNullOrEmpty(id)) return false;

			if (crea)
				return MigradorBase.CreaAcceso(id, desc, MAcceso);

			return MigradorBase.ActualizaAcceso(id, desc, MAcceso);
		}

		/// <summary>
		/// The document number doubles as the source object ID.
		/// </summary>
		protected bool DatosCliente(string nombreCompleto, string documento, DateTime fechaNacimiento, bool crea)
		{
			String nombre, apellido1, apellido2;
			migrador.SepararNombrePersona(nombreCompleto, out nombre, out apellido1, out apellido2);

			return DatosCliente(documento, nombre, apellido1, apellido2, documento, fechaNacimiento, crea);
		}

		/// <summary>
		/// If a client with this document already exists, the method only makes sure a migration
		/// record links idObjeto to it and returns false, so ProcesaRegistros counts nothing.
		/// Create or update runs only when no client has this document.
		/// </summary>
		protected bool DatosCliente(string idObjeto, string nombre, string apellido1, string apellido2, string documento, DateTime? fechaNacimiento, bool crea)
		{
			dbg("# " + idObjeto + " " + nombre + " " + apellido1 + " " + apellido2 + " " + documento + " " + fechaNacimiento + " " + crea.ToString());
			if (String.IsNullOrEmpty(nombre)) return false;
			if (String.IsNullOrEmpty(apellido1)) return false;
			if (String.IsNullOrEmpty(documento)) return false;

			var t = _DC.CLI_Clientes.FirstOrDefault(x => x.PAC_Persona.Documento == documento);
			if (t != null)
			{
				dbg("# t != null");
				var idHN = MigradorBase.BuscarIDQualetoDesdeIDOrigen(idObjeto, MPaciente);
				if (!idHN.HasValue)
				{
					dbg("# NuevoRegistroMigracion");
					MigradorBase.NuevoRegistroMigracion(t.IDPersona, idObjeto, MPaciente);
				}
				return false;
			}


			if (crea)
			{
				dbg("# crea");
				return migrador.CreaCliente(idObjeto, nombre, apellido1, apellido2, documento, fechaNacimiento, MPaciente);
			}

			dbg("# actualiza");
				return migrador.ActualizaCliente(idObjeto, nombre, apellido1, apellido2, documento, fechaNacimiento, MPaciente);
		}

		/// <summary>
		/// The group name is used as both name and description, and no field is validated.
		/// </summary>
		protected bool DatosGrupo(string id, string nombreGrupo, bool crea)
		{
			if (crea)
				return MigradorBase.CreaGrupoTrabajadores(id, nombreGrupo, nombreGrupo, MGrupo);
		
				return MigradorBase.ActualizaGrupoTrabajadores(id, nombreGrupo, nombreGrupo, MGrupo);
		}

		/// <summary>
		/// Reads the source, runs ProcesaDatos and schedules the next run. A read error skips
		/// processing, and a processing error skips scheduling. Both are logged and leave
		/// _FechaSiguienteMigracion as it was. Desconecta runs in every one of these cases.
		/// </summary>
		protected virtual void Migra()
		{
			// Inicializar el DataSet con las tablas de la base de datos de migración correspondiente			
			migrador.InicializarDataset();
			if (migrador == null) return;
			try
			{
				// Llenar el DataSet con las tablas de origen
				LeeDatosOrigen();
				try
				{
					ProcesaDatos();
					SiguienteMigracion();
					Migrador_EventoLog("*** "+Properties.Resources.ElServicioDeMigracionHaFinalizadoCorrectamente+" ***");
					PGLog.LogInfo("Fin del proceso de migración");
				}
				catch (Exception ex)
				{
					Migrador_EventoLog("!!! "+Properties.Resources.ERROREnElProcesoDeMigracion + ": " + ex.Message);
					PGLog.LogInfo("***Error**** en el proceso de migración");
				}
			}
			catch (Exception ex)
			{
				Migrador_EventoLog("!!! "+Properties.Resources.ERRORDeLecturaDeTablasDeMigracion );
				Migrador_EventoLog(ex.Message);
				PGLog.LogInfo("***Error**** en la lectura de tablas de migración");
			}
			migrador.Desconecta();
		}

		protected abstract void ProcesaDatos();

		/// <summary>
		/// With no SQL tables configured, the source is a fixed-width file. It is read from FTP
		/// when a live client exists, and otherwise from the local test file.
		/// </summary>
		protected virtual void LeeDatosOrigen()
		{
			Migrador_EventoLog(Properties.Resources.LeyendoTablasDeOrigen);
			
			if (MiConfiguracion.tablas.Length == 0)
			{
				Migrador_EventoLog("El origen de datos FTP");
				// Sin cliente FTP (ConectaTest) se lee el archivo de prueba
				if (ftpClient == null || ftpClient.IsDisposed) LeeDatosTest(); else LeeDatosFTP();
			}
			else
			{
				Migrador_EventoLog("El origen de datos SQL");
				LeeDatosSql();
			}
		}


		/// <summary>
		/// Reads ACCESOS.TXT from the working directory as fixed-width lines into a table named
		/// "FTP". CamposFtp gives column names and widths. With widths 5 and 10, characters 0–4
		/// fill the first column and 5–14 the second, both trimmed. A line shorter than the total
		/// width makes Substring throw.
		/// </summary>
		private void LeeDatosTest()
		{
			var campos = MiConfiguracion.CamposFtp;

			migrador.dataset.Tables.Clear();
			var table = new DataTable("FTP");

			int longitud = 0;
			foreach (var campo in campos)
			{
				table.Columns.Add(campo.Key);
				longitud += campo.Value;
			}

			int p = 0;
			var elementos = new string[campos.Length];

			using (var sr = new System.IO.StreamReader("ACCESOS.TXT"))
			{
				string linea;
				while ((linea = sr.ReadLine()) != null)
				{
					int j = 0;
					p = 0;
					foreach (var campo in campos)
					{
						int longitudCampo = campo.Value;
						var datum = linea.Substring(p, longitudCampo);
						p += longitudCampo;
						elementos[j++]= datum.Trim();
					}

					// Reusing one array is fine because Rows.Add copies the values into the new
					// row.
					table.Rows.Add(elementos);
				}
				migrador.dataset.Tables.Add(table);
			}
		}

		/// <summary>
		/// Picks a file from the FTP listing and parses it as fixed-width records of raw bytes,
		/// each followed by a two-byte line ending. With widths 5 and 10 and a 34-byte file, p runs
		/// 0→5→17→22→34, giving two rows, and the next 5-byte field would pass the end, so reading
		/// stops. A trailing partial record is dropped.
		/// </summary>
		private void LeeDatosFTP()
		{
			var campos = MiConfiguracion.CamposFtp;

			migrador.dataset.Tables.Clear();
			var table = new DataTable("FTP");

			int longitud = 0;
			foreach (var campo in campos)
			{
				table.Columns.Add(campo.Key);
				longitud += campo.Value;
			}

			int p = 0;
			int n = 0;
			int m = campos.Length;
			var elementos = new string[m];

			Migrador_EventoLog("Se inicia el procesamiento de un fichero subido en el servidor ftp");
			string nombre;
			try
			{
				var listFiles = ftpClient.GetListing();
				nombre = MiConfiguracion.NombreArchivoFTP(listFiles);
			}
			catch (Exception ex)
			{
				
				// The exception propagates to Migra, which logs it as a read error.
				if (ftpClient.DataConnectionType == FtpDataConnectionType.AutoActive)
				{
					Migrador_EventoLog("La conexión con el servidor esta en modo activo");
				}
				Migrador_EventoLog("Error accediendo a la lista de ficheros en el servidor ftp");
				Migrador_EventoLog(ex.Message);
				throw ex;
			}
			Migrador_EventoLog("El archivo a procesar es " + nombre);
			System.IO.Stream stream = null;
			// When no file is chosen, an empty "FTP" table is still added.
			if (!String.IsNullOrEmpty(nombre))
			{
				Migrador_EventoLog("Archivo: " + nombre);
				stream = ConfiguracionServicioMigracionBase.LeeArchivoFTP(ftpClient, nombre);
				ftpClient.Dispose();
				var length = stream.Length;
				while (true)
				{
					int k = campos[n].Value;
					var bytes = new Byte[k];
					if (p + k > length) break;
					stream.Read(bytes, 0, k);
					// Encoding.Default is the system's default code page, and field widths count
					// bytes, not characters.
					elementos[n] = System.Text.Encoding.Default.GetString(bytes).Trim();

					if (++n == m)
					{
						n = 0;
						p += 2;
						stream.Read(new Byte[2], 0, 2);
						table.Rows.Add(elementos);
					}

					p += k;
				}
			}

			migrador.dataset.Tables.Add(table);

		}

		/// <summary>
		/// tablas is an array of table groups. Each table is loaded with its group's index so that
		/// migrador can use the matching connection.
		/// </summary>
		private void LeeDatosSql()
		{
			string formato = MiConfiguracion.FormatoBD(false);
			var numTablas = MiConfiguracion.tablas.Count();
			for (int i = 0; i < numTablas; i++)
			{
				foreach (var tabla in MiConfiguracion.tablas[i])
				{
					Migrador_EventoLog(Properties.Resources.Tabla + ": " + tabla);
					migrador.AddDataTable(tabla, formato, i);
				}
			}
		}


		/// <summary>
		/// Minutos adds TiempoMigracion minutes to now, and Horas adds 60 times that, so 2 gives
		/// 120 minutes. Any other unit uses today at HoraMigracion plus TiempoMigracion days, so 1
		/// day at hour 3 gives tomorrow at 03:00.
		/// </summary>
		protected virtual void SiguienteMigracion()
		{
			if (_Finalizar) return;
			int multMinutos;
			var conf = GetConfiguracion();

			switch(conf.UnidadesMigracion)
			{
				case  TipoUnidadTiempoMigracion.Minutos:
					multMinutos = 1;
				_FechaSiguienteMigracion = DateTime.Now.AddMinutes((uint)conf.TiempoMigracion * multMinutos);
					break;

				case TipoUnidadTiempoMigracion.Horas:
					multMinutos = 60;
				_FechaSiguienteMigracion = DateTime.Now.AddMinutes((uint)conf.TiempoMigracion * multMinutos);
					break;

				default:
					multMinutos = 24*60;
					_FechaSiguienteMigracion = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, conf.HoraMigracion, 0, 0).AddDays((uint) conf.TiempoMigracion);
					break;
			}

			Migrador_EventoLog(Properties.Resources.Servicio_Migracion_FechaDeLaSiguienteMigracion + ": " + _FechaSiguienteMigracion.ToString());
		}

		/// <summary>
		/// Also subscribed to migrador.EventoLog in PreparaMigracion, so the migrator's messages
		/// reach the same notifier.
		/// </summary>
		protected void Migrador_EventoLog(String mensaje)
		{
			_Notificador.InsertarMensajeLog(mensaje);
		}

		protected void PreparaMigracion(String titulo)
		{
			// A new migrador per run means the previous run's dataset and subscriptions are not
			// reused.
			migrador = new MigradorBase(titulo);
			migrador.EventoLog +=
				new MigradorBase.Delegate_EventoLog(Migrador_EventoLog);
			migrador.Configuracion = GetConfiguracion();
		}

		/// <summary>
		/// Maps a source worker ID to IDPersona through migration records under MUsuario. An
		/// unknown ID finds no worker and returns null.
		/// </summary>
		private TRA_Trabajador TrabajadorDesdeOrigen(DataRow row, Func<DataRow, object> GetIdTrabajador)
		{
			var t = GetIdTrabajador(row);
			if (t == null) return null;
			var idHNTrabajador = MigradorBase.BuscarIDQualetoDesdeIDOrigen(t.ToString(), MUsuario);
			
			return _DC.TRA_Trabajadors
				.SingleOrDefault(x => x.IDPersona == idHNTrabajador);
		}

		private TRA_GrupoTrabajador GrupoDesdeOrigen(DataRow row, Func<DataRow, object> GetIdGrupo)
		{
			var gr = GetIdGrupo(row);
			if (gr == null) return null;
			var idHNGrupo = MigradorBase.BuscarIDQualetoDesdeIDOrigen(gr.ToString(), MGrupo);

			return _DC.TRA_GrupoTrabajadors
				.SingleOrDefault(x => x.ID == idHNGrupo);
		}

		/// <summary>
		/// The row value is the group's own ID. A null or non-numeric value returns null.
		/// </summary>
		private TRA_GrupoTrabajador GrupoDesdeTablaRHPro(DataRow row, Func<DataRow, object> GetIdGrupo)
		{
			var getgrupo = GetIdGrupo(row);
			int idGrupo;
			if (getgrupo == null || !int.TryParse(getgrupo.ToString(), out idGrupo)) return null;
			
			return _DC.TRA_GrupoTrabajadors
				.SingleOrDefault(x => x.ID == idGrupo);
		}

		private ACC_Perfil PerfilAccesoDesdeTablaRHPro(DataRow row, Func<DataRow, object> GetIdPerfil)
		{
			dbg("# PerfilAccesoDesdeTablaRHPro");
			object getacc = GetIdPerfil(row);
			dbg("# getacc "+getacc);
			int idPerfil;
			if (getacc == null || !int.TryParse(getacc.ToString(), out idPerfil)) return null;
			
			return _DC.ACC_Perfils
				.SingleOrDefault(x => x.ID == idPerfil);
		}


		/// <summary>
		/// Tries a profile whose CodigoMigracion equals the code, then falls back to migration
		/// records under MAcceso.
		/// </summary>
		private ACC_Perfil PerfilAccesoDesdeOrigen(DataRow row, Func<DataRow, object> GetIdPerfil)
		{
			var perf = GetIdPerfil(row);
			if (perf == null) return null;

			var perfil = _DC.ACC_Perfils.FirstOrDefault(x => x.CodigoMigracion == perf.ToString());
			if (perfil != null) return perfil;

			var idPerfil = MigradorBase.BuscarIDQualetoDesdeIDOrigen(perf.ToString(), MAcceso);

			return _DC.ACC_Perfils.SingleOrDefault(x => x.ID == idPerfil);
		}

		/// <summary>
		/// True only when a leave date exists and is at or before exactly 24 hours ago. At 10:00
		/// today, a leave yesterday at 09:00 counts, while yesterday at 11:00 or any time today
		/// does not.
		/// </summary>
		private bool CompruebaBaja(DataRow row, Func<DataRow, DateTime?> GetFechaBaja)
		{
			if (GetFechaBaja == null)
			{
				dbg("#no baja");
				return false;
			}
			dbg("#baja?");
			var b = GetFechaBaja(row);
			if (!b.HasValue)
			{
				dbg("#nobaja 2");
				return false;
			}
			dbg("# sibaja");
			var hoy = DateTime.Now.AddDays(-1);
			DateTime? bb = b;
			return bb <= hoy;
		}

		private void ProcesaRegistros(string idMigracion, string tabla, Func<DataRow, object> GetId, Func<DataRow, bool, bool> Crea, Action<MIG_Migracion> Borra, Func<DataRow, object> NombreRegistro, string nombre, string nombrePlural)
		{
			ProcesaRegistros(idMigracion, tabla, GetId, Crea, Borra, NombreRegistro, nombre, nombrePlural, null);
		}

		/// <summary>
		/// For each row, a migration record with the same Objeto and kind decides create versus
		/// update, and Crea does the work, returning whether anything changed. Each row with an ID
		/// is marked present whether or not Crea succeeded. With a delete action, unmarked records
		/// have their entity and record deleted. Without one, nothing is deleted or submitted.
		/// </summary>
		private void ProcesaRegistros(string idMigracion, string tabla, Func<DataRow, object> GetId, Func<DataRow, bool, bool> Crea, Action<MIG_Migracion> Borra, Func<DataRow, object> NombreRegistro, string nombre, string nombrePlural, Func<DataRow, DateTime?> GetFechaBaja)
		{
			int n = 0, actualizado = 0, borrado = 0;
			var table = migrador.dataset.Tables[tabla];

			Migrador_EventoLog(String.Format(Properties.Resources.Procesando01, table.Rows.Count, nombrePlural));
			dbg("#Marcar como migrados");
			var lstMigracion = migrador.MarcaTodosComoNoMigrados(idMigracion);

			foreach (DataRow row in table.Rows)
			{
				dbg("#Comprueba baja");
				// A skipped row leaves its record unmarked, so when a delete action is given its
				// entity is deleted.
				if (CompruebaBaja(row, GetFechaBaja))continue;
				dbg("#No Baja");
				var id = GetId(row);

				dbg("#ID "+id);
				// Rows with a null or empty ID are ignored and leave no mark.
				if (null==id || string.IsNullOrEmpty(id.ToString())) continue;

				var creab = (null==_DC.MIG_Migracions
					.FirstOrDefault(x => x.Objeto.ToString() == id.ToString() && x.Tabla == idMigracion));

				dbg("#Crea? "+creab.ToString());
				if (Crea(row, creab))
				{
					if (creab) { dbg("#Sí"); n++; } else { dbg("#No, actualiza"); actualizado++; }
					Migrador_EventoLog((creab ? Properties.Resources.Crea + " " : Properties.Resources.Actualiza + " ") + nombre + ": " + NombreRegistro(row));
				}
				dbg("#Fin crea");
				// lstMigracion already holds only this kind, so the match compares Objeto alone.
				var reg = lstMigracion.FirstOrDefault(x => x.Objeto.ToString() == id.ToString());
				if (reg != null) reg.Migrado = true;
			}
			dbg("#Borrar");
			if (Borra != null)
			{
				foreach (var l in lstMigracion)
				{
					if (l.Migrado) continue;
					Borra(l);
					_DC.MIG_Migracions.DeleteOnSubmit(_DC.MIG_Migracions.First(x => x.ID == l.ID));
					borrado++;
				}
				_DC.SubmitChanges();
			}
			Migrador_EventoLog(String.Format(Properties.Resources.RegistrosDe0Nuevos1Actualizados2Borrados3, nombrePlural, n, actualizado, borrado));
		}

		/// <summary>
		/// Each Borra* method finds the entity by the record's IDQualeto and queues its deletion. A
		/// missing entity is ignored, and the caller still deletes the record.
		/// </summary>
		private void BorraCliente(MIG_Migracion l)
		{
			var cli = _DC.CLI_Clientes.FirstOrDefault(x => x.IDPersona == l.IDQualeto);
			if (cli != null)
			{
				Migrador_EventoLog(Properties.Resources.BorraCliente + ": " + cli.PAC_Persona.NombreCompleto);
				_DC.CLI_Clientes.DeleteOnSubmit(cli);
			}
		}

		private void BorraUsuario(MIG_Migracion l)
		{
			var usr = _DC.TRA_Trabajadors
				.FirstOrDefault(x => x.IDPersona == l.IDQualeto);
			if (usr != null)
			{
				Migrador_EventoLog(Properties.Resources.BorraUsuario + ": " + usr.PAC_Persona.NombreCompleto);

				// The worker's removal goes through EliminarDeBD on the shared context.
				usr.EliminarDeBD(_DC);
			}
		}

		private void DaDeBajaUsuario(MIG_Migracion l)
		{
			MigradorBase.DaDeBajaUsuarios(l.IDQualeto, MGrupo + ASOC);
		}

		private void BorraRecurso(MIG_Migracion l)
		{
			var rec = _DC.REC_Recursos
				.FirstOrDefault(x => x.ID == l.IDQualeto);
			if (rec != null)
			{
				Migrador_EventoLog(Properties.Resources.BorraRecurso + ": " + rec.NSerie);
				_DC.REC_Recursos.DeleteOnSubmit(rec);
			}
		}

		private void BorraGrupoTrabajadores(MIG_Migracion l)
		{
			var grp = _DC.TRA_GrupoTrabajadors
				.FirstOrDefault(x => x.ID == l.IDQualeto);
			if (grp != null)
			{
				Migrador_EventoLog(Properties.Resources.BorraGrupo + ": " + grp.Nombre);
				_DC.TRA_GrupoTrabajadors.DeleteOnSubmit(grp);
			}
		}

		private void BorraAcceso(MIG_Migracion l)
		{
			var grp = _DC.ACC_Perfils
				.FirstOrDefault(x => x.ID == l.IDQualeto);
			if (grp != null)
			{
				Migrador_EventoLog(Properties.Resources.BorraGrupo + ": " + grp.Nombre);
				_DC.ACC_Perfils.DeleteOnSubmit(grp);
			}
		}

		/// <summary>
		/// For assignment records, IDQualeto holds the PLA_AsignacionPlazas ID.
		/// </summary>
		private void BorraAsignacionCliente(MIG_Migracion l)
		{
			var asg = _DC.PLA_AsignacionPlazas
				.FirstOrDefault(x => x.ID == l.IDQualeto);
			if (asg != null)
			{
				_DC.PLA_AsignacionPlazas.DeleteOnSubmit(asg);
			}
		}

		/// <summary>
		/// Builds the path key for levels 0..numZona and returns the zone at the last level. A
		/// missing middle level leaves an empty segment. With sector "A", no floor getter and room
		/// "101" at numZona 2, the key is "A"+SEPARADOR+SEPARADOR+"101"+SEPARADOR. The method
		/// returns false when the requested level itself is missing.
		/// </summary>
		private bool DatosZona(int numZona, DataRow row, Func<DataRow, PLA_Zona> GetSector, Func<DataRow, PLA_Zona> GetPlanta, Func<DataRow, PLA_Zona> GetHabitacion, Func<DataRow, PLA_Zona> GetCama, out PLA_Zona zona, out string idZona)
		{
			zona = null;
			idZona = "";
			if (numZona < 0 || numZona > 3) return false;

			var funciones = new List<Func<DataRow, PLA_Zona>>
			{
				GetSector,
				GetPlanta,
				GetHabitacion,
				GetCama
			};

			for (int i = 0; i <= numZona; i++)
			{
				var f = funciones[i];
				if (i > 0)
					idZona += SEPARADOR;
				if (null == f)
				{
					if (i == numZona) return false;
					continue;
				}


				zona = f(row);
				if (zona == null)
				{
					if (i == numZona) return false;
					continue;
				}
				if (String.IsNullOrEmpty(zona.Nombre))
				{
					if (i == numZona) return false;
					continue;
				}
				idZona += zona.Nombre;
			}
			idZona += SEPARADOR;
			return true;

		}

		/// <summary>
		/// The order matches the level indexes 0–3 that DatosZona uses.
		/// </summary>
		protected enum Zona { Edificio, Planta, Habitacion, Cama }

		/// <summary>
		/// Returns any existing zone with this name, whatever its level, so names are matched
		/// globally. A new zone is returned unsaved, with a type ID fixed per level. This method
		/// does not add it to _DC.
		/// </summary>
		protected PLA_Zona GetZona(DataRow row, string nombre, Zona tipoZona)
		{
			var zona = _DC.PLA_Zonas.FirstOrDefault(x => x.Nombre == nombre);
			if (zona != null)
			{
				return zona;
			}
			zona = new PLA_Zona();
			zona.Nombre = nombre;
			zona.Descripcion = nombre;
			switch (tipoZona)
			{
				case Zona.Edificio:
					zona.IDTipoZona = -2;
					break;
				case Zona.Planta:
					zona.IDTipoZona = 12;
					break;
				case Zona.Habitacion:
					zona.IDTipoZona = 1;
					break;
				case Zona.Cama:
					zona.IDTipoZona = 2;
					break;
				default: return null;
			}

			return zona;
		}

		public void dbg(string msg)
		{
			// Messages are dropped unless debug is true.
			if (debug) Migrador_EventoLog(msg);
		}
	}
}
