using BD;
using PAComun.Clases.Recursos;
using PGNucleo.Clases.Crypt;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace Servicio_Migracion
{
	/// <summary>
	/// Migrador genérico de Servicio_MigracionBase. Lee el origen (tablas de SQL Server, archivo del FTP o
	/// archivo de prueba) en un DataSet y crea o actualiza en la BD los objetos de cada fila. Cada objeto
	/// migrado tiene su registro en MIG_Migracion: Tabla es la clave del tipo (MIGRADOR + "_Paciente",
	/// "_Usuario", ...), Objeto el identificador de origen e IDQualeto el identificador en la BD.
	/// Los métodos estáticos trabajan sobre el contexto de la migración en curso, el que recibe Conecta*.
	/// </summary>
	public class MigradorBase
	{
		#region Constantes

		/// <summary>
		/// Separa los niveles de la clave de una zona y los datos de la clave de una asignación de plaza.
		/// </summary>
		public const string SEPARADOR = "|";

		/// <summary>
		/// Sufijo de la clave de las asociaciones (grupo-trabajador, plaza-cliente).
		/// </summary>
		public const string ASOC = "_Asoc";

		/// <summary>
		/// Archivo de ancho fijo del modo de prueba, en el directorio de trabajo.
		/// </summary>
		public const string ARCHIVO_TEST = "ACCESOS.TXT";

		#endregion

		#region Propiedades

		public delegate void Delegate_EventoLog(string mensaje);

		public event Delegate_EventoLog EventoLog;

		/// <summary>
		/// Contexto de la migración en curso (lo crea y lo cierra Servicio_MigracionBase).
		/// </summary>
		protected static BDDataContext _DC;

		public ConfiguracionServicioMigracionBase Configuracion { get; set; }

		/// <summary>
		/// Tablas leídas del origen en esta migración (las crea InicializarDataset).
		/// </summary>
		public DataSet dataset;

		/// <summary>
		/// Conexiones a abrir con SQL Server, una por grupo de tablas.
		/// </summary>
		public int numConexiones;

		private readonly string _Titulo;
		private readonly List<SqlConnection> _Conexiones = new List<SqlConnection>();

		#endregion

		public MigradorBase(string titulo)
		{
			_Titulo = titulo;
		}

		#region Conexión con el origen

		/// <summary>
		/// Abre numConexiones conexiones con la base de datos de origen. Los datos de conexión se leen por
		/// nombre en la configuración (ServidorBD, BaseDatos, UsuarioBD, PasswordBD); si faltan o la conexión
		/// falla, se informa y se devuelve false.
		/// </summary>
		public bool ConectaSqlServer(BDDataContext dc)
		{
			_DC = dc;
			EnviarEventoLog(_Titulo + ": conexión con SQL Server");
			try
			{
				var conf = Configuracion.GetType();
				Func<string, string> valor = nombre => conf.GetProperty(nombre).GetValue(Configuracion, null) as string;
				var cadena = InterfazBD.GestionBD.CrearCadenaConexion(valor("ServidorBD"), valor("BaseDatos"), valor("UsuarioBD"), valor("PasswordBD"));
				for (int i = 0; i < numConexiones; i++)
				{
					var conexion = new SqlConnection(cadena);
					_Conexiones.Add(conexion);
					conexion.Open();
				}
			}
			catch (Exception ex)
			{
				EnviarEventoLog("!!! Error conectando con la base de datos de origen: " + ex.Message);
				Desconecta();
				return false;
			}
			// Sin tablas no hay nada que leer de SQL Server.
			return numConexiones > 0;
		}

		/// <summary>
		/// El cliente FTP ya lo ha conectado el servicio; aquí solo se toma el contexto.
		/// </summary>
		public bool ConectaFtp(BDDataContext dc)
		{
			_DC = dc;
			EnviarEventoLog(_Titulo + ": conexión con el servidor FTP");
			return true;
		}

		/// <summary>
		/// Modo de prueba: el origen es ARCHIVO_TEST en el directorio de trabajo.
		/// </summary>
		public bool ConectaTest(BDDataContext dc)
		{
			_DC = dc;
			EnviarEventoLog(_Titulo + ": prueba con el archivo " + Path.GetFullPath(ARCHIVO_TEST));
			if (File.Exists(ARCHIVO_TEST)) return true;
			EnviarEventoLog("!!! No existe el archivo " + ARCHIVO_TEST);
			return false;
		}

		public void InicializarDataset()
		{
			dataset = new DataSet(_Titulo);
		}

		/// <summary>
		/// Lee la tabla por la conexión i con la consulta de formato (ver FormatoBD) y la añade al DataSet.
		/// </summary>
		public void AddDataTable(string tabla, string formato, int i)
		{
			var table = new DataTable(tabla);
			using (var adaptador = new SqlDataAdapter(String.Format(formato, tabla), _Conexiones[i]))
			{
				adaptador.Fill(table);
			}
			dataset.Tables.Add(table);
		}

		public void Desconecta()
		{
			foreach (var conexion in _Conexiones)
				conexion.Dispose();
			_Conexiones.Clear();
		}

		#endregion

		#region Tabla de migración

		public static int? BuscarIDQualetoDesdeIDOrigen(object objeto, string tabla)
		{
			if (objeto == null) return null;
			var clave = objeto.ToString();

			return _DC.MIG_Migracions.Where(x => x.Objeto == clave && x.Tabla == tabla).Select(x => (int?)x.IDQualeto).FirstOrDefault();
		}

		public static void NuevoRegistroMigracion(int IDQualeto, object objeto, string tabla)
		{
			MIG_Migracion migracion = new MIG_Migracion
			{
				Objeto = objeto.ToString(),
				Tabla = tabla,
				Migrado = true,
				IDQualeto = IDQualeto
			};

			_DC.MIG_Migracions.InsertOnSubmit(migracion);
			_DC.SubmitChanges();
		}

		/// <summary>
		/// Marca como no migrados todos los registros de la clave y los devuelve; quien llama marca los que
		/// sigue viendo en el origen.
		/// </summary>
		public List<MIG_Migracion> MarcaTodosComoNoMigrados(string tabla)
		{
			var lista = _DC.MIG_Migracions.Where(x => x.Tabla == tabla).ToList();
			foreach (var migracion in lista)
				migracion.Migrado = false;
			_DC.SubmitChanges();
			return lista;
		}

		#endregion

		#region Personas

		/// <summary>
		/// Separa "Apellido1 Apellido2, Nombre" o "Nombre Apellido1 Apellido2" como Migrador.DaNombre.
		/// </summary>
		public void SepararNombrePersona(string nombreCompleto, out string nombre, out string apellido1, out string apellido2)
		{
			Migrador.DaNombre(nombreCompleto ?? "", out nombre, out apellido1, out apellido2);
		}

		public bool CreaCliente(string idObjeto, string nombre, string apellido1, string apellido2, string documento, DateTime? fechaNacimiento, string migType)
		{
			PAC_Persona persona = new PAC_Persona
			{
				Nombre = nombre,
				Apellido1 = apellido1,
				Apellido2 = apellido2,
				IDTipoDocumento = -1, // sin especificar
				Documento = documento,
				FechaNacimiento = fechaNacimiento,
				Activo = true
			};
			persona.CLI_Cliente = new CLI_Cliente();
			_DC.PAC_Personas.InsertOnSubmit(persona);
			_DC.SubmitChanges();

			NuevoRegistroMigracion(persona.ID, idObjeto, migType);
			return true;
		}

		/// <summary>
		/// Devuelve false si el cliente no está en la BD o no cambia nada.
		/// </summary>
		public bool ActualizaCliente(string idObjeto, string nombre, string apellido1, string apellido2, string documento, DateTime? fechaNacimiento, string migType)
		{
			var id = BuscarIDQualetoDesdeIDOrigen(idObjeto, migType);
			var cliente = _DC.CLI_Clientes.FirstOrDefault(x => x.IDPersona == id);
			if (cliente == null) return false;

			var persona = cliente.PAC_Persona;
			if (!ActualizaPersona(persona, nombre, apellido1, apellido2, documento) && persona.FechaNacimiento == fechaNacimiento)
				return false;
			persona.FechaNacimiento = fechaNacimiento;
			_DC.SubmitChanges();
			return true;
		}

		/// <summary>
		/// Crea la persona, el trabajador y su usuario (login y contraseña como Migrador.ConvertirPersonaEnTrabajador).
		/// </summary>
		public static bool CreaTrabajador(string id, string nombre, string apellido1, string apellido2, string documento, string migType)
		{
			PAC_Persona persona = new PAC_Persona
			{
				Nombre = nombre,
				Apellido1 = apellido1,
				Apellido2 = apellido2,
				IDTipoDocumento = -1, // sin especificar
				Documento = documento,
				Activo = true
			};

			PGT_Usuario usuario = new PGT_Usuario
			{
				Nombre = String.Join(" ", new[] { nombre, apellido1, apellido2 }.Where(x => !String.IsNullOrEmpty(x))),
				Login = TRA_Trabajador.GeneraLogin(_DC, nombre, apellido1)
			};
			if (usuario.Login != null)
				usuario.Password = PGContraseña.Encriptar(Guid.NewGuid().ToString());

			TRA_Trabajador trabajador = new TRA_Trabajador
			{
				PAC_Persona = persona,
				PGT_Usuario = usuario
			};
			_DC.TRA_Trabajadors.InsertOnSubmit(trabajador);
			_DC.SubmitChanges();

			NuevoRegistroMigracion(persona.ID, id, migType);
			return true;
		}

		public static bool ActualizaTrabajador(string id, string documento, string nombre, string apellido1, string apellido2, string migType)
		{
			var idPersona = BuscarIDQualetoDesdeIDOrigen(id, migType);
			var trabajador = _DC.TRA_Trabajadors.FirstOrDefault(x => x.IDPersona == idPersona);
			if (trabajador == null) return false;

			if (!ActualizaPersona(trabajador.PAC_Persona, nombre, apellido1, apellido2, documento)) return false;
			_DC.SubmitChanges();
			return true;
		}

		/// <summary>
		/// Copia los datos que cambian; devuelve si ha cambiado alguno.
		/// </summary>
		private static bool ActualizaPersona(PAC_Persona persona, string nombre, string apellido1, string apellido2, string documento)
		{
			if (persona.Nombre == nombre && persona.Apellido1 == apellido1 && (persona.Apellido2 ?? "") == (apellido2 ?? "") && persona.Documento == documento)
				return false;
			persona.Nombre = nombre;
			persona.Apellido1 = apellido1;
			persona.Apellido2 = apellido2;
			persona.Documento = documento;
			return true;
		}

		/// <summary>
		/// La persona está de baja cuando su fecha de baja ya ha pasado y no es anterior al alta; de alta
		/// cuando el alta ya ha pasado. Devuelve true solo si cambia su estado (Activo); alta dice cuál es.
		/// </summary>
		public static bool ProcesaAltasYBajasClientes(object idOrigen, string tabla, DateTime? fechaAlta, DateTime? fechaBaja, out bool alta)
		{
			alta = false;
			var id = BuscarIDQualetoDesdeIDOrigen(idOrigen, tabla);
			var persona = _DC.PAC_Personas.FirstOrDefault(x => x.ID == id);
			if (persona == null) return false;

			var ahora = DateTime.Now;
			if (fechaBaja.HasValue && fechaBaja <= ahora && !(fechaAlta > fechaBaja)) alta = false;
			else if (fechaAlta.HasValue && fechaAlta <= ahora) alta = true;
			else return false;

			if (persona.Activo == alta) return false;
			persona.Activo = alta;
			_DC.SubmitChanges();
			return true;
		}

		/// <summary>
		/// Desactiva al trabajador cuya fecha de baja ya ha pasado. Devuelve true solo si estaba activo.
		/// </summary>
		public bool ProcesaBajasUsuarios(object idOrigen, string tabla, DateTime? fechaBaja)
		{
			if (!fechaBaja.HasValue || fechaBaja > DateTime.Now) return false;
			var id = BuscarIDQualetoDesdeIDOrigen(idOrigen, tabla);
			var persona = _DC.PAC_Personas.FirstOrDefault(x => x.ID == id);
			if (persona == null || !persona.Activo) return false;

			persona.Activo = false;
			_DC.SubmitChanges();
			return true;
		}

		#endregion

		#region Perfiles de accesos

		public static bool CreaAcceso(string id, string desc, string migType)
		{
			ACC_Perfil perfil = new ACC_Perfil
			{
				Nombre = desc,
				CodigoMigracion = id
			};
			_DC.ACC_Perfils.InsertOnSubmit(perfil);
			_DC.SubmitChanges();

			NuevoRegistroMigracion(perfil.ID, id, migType);
			return true;
		}

		public static bool ActualizaAcceso(string id, string desc, string migType)
		{
			var idPerfil = BuscarIDQualetoDesdeIDOrigen(id, migType);
			var perfil = _DC.ACC_Perfils.FirstOrDefault(x => x.ID == idPerfil);
			if (perfil == null || (perfil.Nombre == desc && perfil.CodigoMigracion == id)) return false;

			perfil.Nombre = desc;
			perfil.CodigoMigracion = id;
			_DC.SubmitChanges();
			return true;
		}

		/// <summary>
		/// Da a la persona el perfil de accesos con sus fechas. nuevo dice si el permiso se ha creado (true) o
		/// actualizado (false); devuelve false si ya estaba así.
		/// </summary>
		public static bool CreaAccesoPersona(int idPerfil, int idPersona, DateTime? fechaAlta, DateTime? fechaBaja, out bool nuevo)
		{
			nuevo = false;
			var acceso = _DC.ACC_Personas.FirstOrDefault(x => x.IDPersona == idPersona);
			if (acceso == null)
			{
				nuevo = true;
				acceso = new ACC_Persona { IDPersona = idPersona, FechaInicio = fechaAlta ?? DateTime.Now };
				_DC.ACC_Personas.InsertOnSubmit(acceso);
			}
			else if (acceso.IDPerfil == idPerfil && acceso.FechaFin == fechaBaja && (!fechaAlta.HasValue || acceso.FechaInicio == fechaAlta.Value))
			{
				return false;
			}

			acceso.IDPerfil = idPerfil;
			if (fechaAlta.HasValue) acceso.FechaInicio = fechaAlta.Value;
			acceso.FechaFin = fechaBaja;
			_DC.SubmitChanges();
			return true;
		}

		#endregion

		#region Grupos de trabajadores

		/// <summary>
		/// El grupo lleva su perfil de usuarios (PGT_Perfil) con el mismo nombre, como en Migrador.
		/// </summary>
		public static bool CreaGrupoTrabajadores(string id, string nombre, string descripcion, string migType)
		{
			if (String.IsNullOrEmpty(id) || String.IsNullOrEmpty(nombre)) return false;

			PGT_Perfil perfil = new PGT_Perfil
			{
				Nombre = nombre
			};
			TRA_GrupoTrabajador grupo = new TRA_GrupoTrabajador
			{
				Nombre = nombre,
				Descripcion = descripcion,
				PGT_Perfil = perfil
			};
			_DC.TRA_GrupoTrabajadors.InsertOnSubmit(grupo);
			_DC.SubmitChanges();

			NuevoRegistroMigracion(grupo.ID, id, migType);
			return true;
		}

		public static bool ActualizaGrupoTrabajadores(string id, string nombre, string descripcion, string migType)
		{
			var idGrupo = BuscarIDQualetoDesdeIDOrigen(id, migType);
			var grupo = _DC.TRA_GrupoTrabajadors.FirstOrDefault(x => x.ID == idGrupo);
			if (grupo == null || String.IsNullOrEmpty(nombre) || (grupo.Nombre == nombre && grupo.Descripcion == descripcion)) return false;

			grupo.Nombre = nombre;
			grupo.Descripcion = descripcion;
			grupo.PGT_Perfil.Nombre = nombre;
			_DC.SubmitChanges();
			return true;
		}

		public bool BuscaGrupoYTrabajador(int idGrupo, int idPersona, out TRA_GrupoTrabajador grupo, out TRA_Trabajador trabajador)
		{
			grupo = _DC.TRA_GrupoTrabajadors.FirstOrDefault(x => x.ID == idGrupo);
			trabajador = _DC.TRA_Trabajadors.FirstOrDefault(x => x.IDPersona == idPersona);
			return grupo != null && trabajador != null;
		}

		/// <summary>
		/// Da al usuario del trabajador el perfil del grupo y guarda la asociación (IDQualeto = ID del grupo,
		/// Objeto = IDPersona del trabajador). Devuelve true solo si el usuario no tenía ya el perfil.
		/// </summary>
		public static bool AsociaGrupoATrabajador(TRA_GrupoTrabajador grupo, TRA_Trabajador trabajador, string migType)
		{
			bool creada = false;
			var usuario = trabajador.PGT_Usuario;
			if (!_DC.PGT_Usuario_Perfils.Any(x => x.IDUsuario == usuario.ID && x.IDPerfil == grupo.IDPerfil))
			{
				_DC.PGT_Usuario_Perfils.InsertOnSubmit(new PGT_Usuario_Perfil
				{
					PGT_Usuario = usuario,
					PGT_Perfil = grupo.PGT_Perfil
				});
				creada = true;
			}

			var objeto = trabajador.IDPersona.ToString();
			if (!_DC.MIG_Migracions.Any(x => x.Tabla == migType && x.IDQualeto == grupo.ID && x.Objeto == objeto))
				_DC.MIG_Migracions.InsertOnSubmit(new MIG_Migracion { Tabla = migType, Objeto = objeto, IDQualeto = grupo.ID, Migrado = true });

			_DC.SubmitChanges();
			return creada;
		}

		/// <summary>
		/// Quita al trabajador (IDPersona) los perfiles de todos los grupos asociados bajo migType y borra esas
		/// asociaciones.
		/// </summary>
		public static void DaDeBajaUsuarios(int idPersona, string migType)
		{
			var objeto = idPersona.ToString();
			var trabajador = _DC.TRA_Trabajadors.FirstOrDefault(x => x.IDPersona == idPersona);
			foreach (var migracion in _DC.MIG_Migracions.Where(x => x.Tabla == migType && x.Objeto == objeto).ToList())
			{
				var grupo = _DC.TRA_GrupoTrabajadors.FirstOrDefault(x => x.ID == migracion.IDQualeto);
				if (trabajador != null && grupo != null)
					_DC.PGT_Usuario_Perfils.DeleteAllOnSubmit(_DC.PGT_Usuario_Perfils.Where(x => x.IDUsuario == trabajador.IDUsuario && x.IDPerfil == grupo.IDPerfil));
				_DC.MIG_Migracions.DeleteOnSubmit(migracion);
			}
			_DC.SubmitChanges();
		}

		#endregion

		#region Zonas y plazas

		/// <summary>
		/// idZona es la clave de la zona (ruta de nombres). Si ya está registrada, idHNZona es su zona y
		/// devuelve false. Si no, inserta la zona cuando es nueva (con su plaza si su tipo la lleva), la
		/// registra y devuelve true solo si la ha insertado.
		/// </summary>
		public static bool CreaZona(string idZona, int idZonaPadre, PLA_Zona zona, string migType, out int idHNZona)
		{
			var registrada = BuscarIDQualetoDesdeIDOrigen(idZona, migType);
			if (registrada.HasValue)
			{
				idHNZona = registrada.Value;
				return false;
			}

			bool nueva = zona.ID == 0;
			if (nueva)
			{
				var tipo = _DC.PLA_TipoZonas.FirstOrDefault(x => x.ID == zona.IDTipoZona);
				if (tipo != null && tipo.IDTipoPlaza.HasValue)
				{
					zona.PLA_TipoZona = tipo;
					zona.CrearPlaza();
				}
				_DC.PLA_Zonas.InsertOnSubmit(zona);
			}
			_DC.SubmitChanges();

			NuevoRegistroMigracion(zona.ID, idZona, migType);
			idHNZona = zona.ID;
			return nueva;
		}

		/// <summary>
		/// Con fecha de baja pasada, cierra la asignación abierta del cliente en la plaza (asignada = false);
		/// si no, crea la asignación desde el alta (hoy si no hay) y cierra las otras asignaciones abiertas
		/// del cliente el día anterior (asignada = true). La asignación se registra con la misma clave que
		/// construye Servicio_MigracionBase.AsignaPlazas; si ya está registrada, no hace nada.
		/// </summary>
		public bool AsignaPlaza(CLI_Cliente cliente, PLA_Plaza plaza, DateTime? fechaAlta, DateTime? fechaBaja, string migType, out bool asignada)
		{
			asignada = false;
			var clave = plaza.ID + SEPARADOR + cliente.IDPersona;
			if (fechaAlta.HasValue)
				clave += SEPARADOR + fechaAlta.Value.ToShortDateString();
			if (fechaBaja.HasValue)
				clave += SEPARADOR + fechaBaja.Value.ToShortDateString();
			if (BuscarIDQualetoDesdeIDOrigen(clave, migType).HasValue) return false;

			var abiertas = cliente.PLA_AsignacionPlazas.Where(x => x.FechaFin == null).ToList();
			PLA_AsignacionPlaza asignacion;
			if (fechaBaja.HasValue && fechaBaja.Value.Date < DateTime.Today)
			{
				asignacion = abiertas.FirstOrDefault(x => x.IDPlaza == plaza.ID);
				if (asignacion == null) return false;
				asignacion.FechaFin = fechaBaja.Value.Date;
			}
			else
			{
				var inicio = (fechaAlta ?? DateTime.Today).Date;
				foreach (var anterior in abiertas)
					anterior.FechaFin = anterior.FechaInicio > inicio.AddDays(-1) ? anterior.FechaInicio : inicio.AddDays(-1);

				asignacion = new PLA_AsignacionPlaza
				{
					IDPlaza = plaza.ID,
					IDTipoEstadoPlaza = 2,
					FechaInicio = inicio,
					FechaFin = fechaBaja?.Date,
					MinutoInicio = 0,
					MinutoFin = 24 * 60
				};
				asignacion.Lunes = asignacion.Martes = asignacion.Miercoles = asignacion.Jueves = asignacion.Viernes = asignacion.Sabado = asignacion.Domingo = true;
				cliente.PLA_AsignacionPlazas.Add(asignacion);
				asignada = true;
			}
			_DC.SubmitChanges();

			NuevoRegistroMigracion(asignacion.ID, clave, migType);
			return true;
		}

		#endregion

		#region Recursos

		/// <summary>
		/// Crea el recurso con su configuración técnica (XML) y, si se da la persona, se lo asigna. Se
		/// registra con idObjeto o, si es null, con el número de serie.
		/// </summary>
		public static bool CreaRecurso(int idTipoRecurso, int? idZona, int? idPersona, string nombre, string descripcion, string nSerie, int? idTipoEstadoRecurso, string infoTecnica, string idObjeto, string migType)
		{
			REC_Recurso recurso = new REC_Recurso { NSerie = nSerie };
			DatosRecurso(recurso, idTipoRecurso, idZona, nombre, descripcion, idTipoEstadoRecurso, infoTecnica);
			_DC.REC_Recursos.InsertOnSubmit(recurso);
			_DC.SubmitChanges();

			AsignaRecurso(recurso, idPersona);
			NuevoRegistroMigracion(recurso.ID, idObjeto ?? nSerie, migType);
			return true;
		}

		/// <summary>
		/// Actualiza el recurso y su asignación; lo registra si aún no lo estaba. Devuelve false si no cambia nada.
		/// </summary>
		public static bool ActualizaRecurso(REC_Recurso recurso, int idTipoRecurso, int? idZona, int? idPersona, string nombre, string descripcion, string nSerie, int? idTipoEstadoRecurso, string infoTecnica, string idObjeto, string migType)
		{
			var antes = String.Join(SEPARADOR, recurso.IDTipoRecurso, recurso.IDZona, recurso.Nombre, recurso.Descripcion, recurso.IDTipoEstadoRecurso, recurso.Configuracion);
			recurso.NSerie = nSerie;
			DatosRecurso(recurso, idTipoRecurso, idZona, nombre, descripcion, idTipoEstadoRecurso, infoTecnica);
			var cambia = antes != String.Join(SEPARADOR, recurso.IDTipoRecurso, recurso.IDZona, recurso.Nombre, recurso.Descripcion, recurso.IDTipoEstadoRecurso, recurso.Configuracion);
			_DC.SubmitChanges();

			AsignaRecurso(recurso, idPersona);
			if (!BuscarIDQualetoDesdeIDOrigen(idObjeto ?? nSerie, migType).HasValue)
				NuevoRegistroMigracion(recurso.ID, idObjeto ?? nSerie, migType);
			return cambia;
		}

		private static void DatosRecurso(REC_Recurso recurso, int idTipoRecurso, int? idZona, string nombre, string descripcion, int? idTipoEstadoRecurso, string infoTecnica)
		{
			recurso.IDTipoRecurso = idTipoRecurso;
			recurso.IDZona = idZona;
			recurso.Nombre = nombre ?? recurso.NSerie;
			recurso.Descripcion = descripcion ?? recurso.Descripcion;
			recurso.IDTipoEstadoRecurso = idTipoEstadoRecurso ?? recurso.IDTipoEstadoRecurso;
			if (infoTecnica != null)
				recurso.Configuracion = XElement.Parse(infoTecnica);
		}

		private static void AsignaRecurso(REC_Recurso recurso, int? idPersona)
		{
			if (!idPersona.HasValue) return;
			var persona = _DC.PAC_Personas.FirstOrDefault(x => x.ID == idPersona.Value);
			if (persona != null)
				AsignacionRecurso.AsignarTarjetaOCrear(_DC, recurso.NSerie, persona, true, true, true);
		}

		#endregion

		protected void EnviarEventoLog(string mensaje)
		{
			if (EventoLog != null)
				EventoLog(mensaje);
		}
	}
}
