using System;

using System.Collections.Generic;
using System.Linq;
using PAComun.ConfiguracionRecursosXML;
using System.Text.RegularExpressions;
using System.Threading;
using PAComun.Clases.Recursos;
using PAComun.Clases.Areas.SistemaAvisos.Clases.SAProgramacionAviso;
using PAComun.SistemaAvisos;
using BD;
using PAComun;
using System.IO;
using System.Drawing;
using PGNucleo.Clases.Patrones;
using PGNucleo;
using System.Xml.Linq;
using PAComun.Clases.NewSistemaCodificaciones.MotivosCodificacion;
using PGNucleo.Clases.Crypt;
using System.Data.Linq;
using static Servicio_Migracion.Clases.ServicioMigracion;

namespace Servicio_Migracion
{
    /// <summary>
    /// Migrador es la clase que contiene métodos genéricos para migrar datos,
    /// ya sea de un resiplus hacia otro, de otro sistema hacía alguno de resi o
    /// de wissenhive hacia resi.
    /// Todas las clases harán extends de esta clase para tener las funciones
    /// comunes a todos
    /// </summary>
    public abstract partial class Migrador : ICreadorFactory
    {
        #region Constantes

        /// <summary>
        /// Código del mensaje unificado del alarma en el catálogo de programación de resiplus
        /// </summary>
        public const string CODIGO_UNIFICADO_ALARMAS = "ALARM_HN";

        /// <summary>
        /// Tipos de realizador de una acción (SBA_AccionRealizada.IDTipoRealizador)
        /// </summary>
        public enum enumTipoRealizador
        {
            /// <summary>
            /// Codificada por el sistema para todos los cuidadores (tarea de grupo caducada)
            /// </summary>
            CuidadoresTODOS = 7
        }

        #endregion

        #region Propiedades

        abstract public PAComun.Clases.ServicioMigracion.TipoMigracion GetTipoMigrador { get; }

        /// <summary>
        /// contexto de datos para poder actualizar distintos datos (latitud y longitud) de objetos a través de lotes.
        /// luego, con una llamada aborrramos todos los cambios.
        /// </summary>
        public static BDDataContext _DC;

        /// <summary>
        /// Determina si estamos haciendo la migración inicial (o si ha ocurrido algún error y borramos todos los datos y empezamos de cero)
        /// </summary>
        public bool MigracionInicial { get; set; } = true;

        public static PGServicio ServicioMigracion { get; set; }

        public ConfiguracionServicioMigracion Configuracion { get; set; }

        public static string CadenaConexionWS { get; set; }

        public static Dictionary<string, TareaCuidadoMigrada> TareasCuidadosMigradas;

        public bool EjecutandoMigracion { get; set; }

        public object GetFactoryKey
        {
            get { return this.GetTipoMigrador; }
        }

        #endregion

        public event Delegate_EventoLog EventoLog;
        public delegate void Delegate_EventoLog(string mensaje);

        #region Métodos abstractos

        public abstract void ExportarTareaProgramadaFinalizada(SAAviso aviso, SADisparoAviso disparo);

        public abstract void ExportarTareaNoProgramadaFinalizada(SAAviso aviso, SADisparoAviso disparo);

        public abstract void ExportaAlarmaFinalizada(SAAviso aviso, SADisparoAviso disparo);

        public abstract void Conectar();

        public abstract void Desconectar();

        public abstract void Migrar();

        #endregion

        #region Constructor

        /// <summary>
        /// constructor de la clase.
        /// </summary>
        public Migrador()
        {
            CrearDC();

            if (TareasCuidadosMigradas == null)
                TareasCuidadosMigradas = new Dictionary<string, TareaCuidadoMigrada>();
        }

        #endregion

        #region Métodos sobre tablas auxiliares (BD)

        #region Métodos para poder acceder a una tabla concreta de Migración

        /// <summary>
        /// Función que devuelve un array de objetos a partir de la id en la bbdd de resiplus.
        /// el array devuelto contendrá los valores retornados por el webservice
        /// </summary>
        /// <param name="idQualeto">id del objeto en la bbdd de resiplus</param>
        /// <param name="tabla">tabla de la que consultaremos</param>
        /// <returns>array con todos los id de los objetos de la bbdd de gestarapi que componen un objeto de resiplus</returns>
        public static string[] ObtenerObjetoPorIdQualeto(int idQualeto, string tabla)
        {
            if (_DC == null)
                Migrador.CrearDC();

            MIG_Migracion migracion = _DC.MIG_Migracions.FirstOrDefault(x => x.IDQualeto == idQualeto && x.Tabla == tabla);
            if (migracion == null)
                return null;

            string[] ids = migracion.Objeto.Split('-');
            return ids;
        }

        public static int? BuscarIDQualetoPorIDMigracion(int ID)
        {
            if (_DC == null)
                Migrador.CrearDC();

            MIG_Migracion migracion = _DC.MIG_Migracions.FirstOrDefault(x => x.ID == ID);
            if (migracion == null)
                return null;
            else
                return migracion.IDQualeto;
        }

        /// <summary>
        /// Función que devuelve el id del objeto en wissenhive
        /// a traves de su id en resiplus
        /// </summary>
        /// <param name="id">id del objeto en la bbdd de wissenhive</param>
        /// <param name="tabla">tabla dentro de la bbdd de resiplus</param>
        /// <returns>id del objeto en gestarapi</returns>
        public static Nullable<int> BuscarIDMigracionDesdeIDOrigen(object objeto, string tabla)
        {
            if (_DC == null)
                Migrador.CrearDC();

            MIG_Migracion migracion = _DC.MIG_Migracions.FirstOrDefault(x => x.Objeto == objeto.ToString() && x.Tabla == tabla);

            if (migracion == null)
                return null;
            else
                return migracion.ID;
        }

        /// <summary>
        /// Función que devuelve el id del objeto en resiplus
        /// a traves de su id en wissenhive
        /// </summary>
        /// <param name="objeto">identificador único del objeto a migrar</param>
        /// <param name="tabla">tabla dentro de la bbdd de migración</param>
        /// <returns>forma que tenemos que obtener la id del objeto en la bbdd de resiplus</returns>
        public static Nullable<int> BuscarIDQualetoDesdeIDOrigen(object objeto, string tabla)
        {
            if (_DC == null)
                Migrador.CrearDC();

            MIG_Migracion migracion = _DC.MIG_Migracions.FirstOrDefault(x => x.Objeto.ToString() == objeto.ToString() && x.Tabla == tabla);

            if (migracion == null)
                return null;
            else
                return migracion.IDQualeto;
        }

        public static bool ExisteIDQualeto(int idQualeto, string tabla)
        {
            if (_DC == null)
                Migrador.CrearDC();

            return _DC.MIG_Migracions.Any(x => x.IDQualeto == idQualeto && x.Tabla == tabla);
        }
        #endregion

        #region Métodos para tablas de Migración

        /// <summary>
        /// Función que elimina un registro en la tabla de migracion
        /// </summary>
        /// <param name="id"></param>
        public static void EliminarRegistroMigracion(int id)
        {
            if (_DC == null)
                Migrador.CrearDC();

            MIG_Migracion migracion = _DC.MIG_Migracions.FirstOrDefault(x => x.ID == id);

            if (migracion != null)
            {
                _DC.MIG_Migracions.DeleteOnSubmit(migracion);
                _DC.SubmitChanges();
            }
        }

        /// <summary>
        /// Función que elimina un registro en la tabla de migracion
        /// </summary>
        /// <param name="objeto"></param>
        public static void EliminarRegistroMigracion(object objeto, string tabla)
        {
            if (_DC == null)
                Migrador.CrearDC();

            MIG_Migracion migracion = _DC.MIG_Migracions.FirstOrDefault(x => x.Objeto == objeto.ToString() && x.Tabla == tabla);

            if (migracion != null)
            {
                _DC.MIG_Migracions.DeleteOnSubmit(migracion);
                _DC.SubmitChanges();
            }
        }

        /// <summary>
        /// Marca un elemento de la tabla MIG_Migracion como migrado
        /// </summary>
        /// <param name="IDQualeto">Identificador del elemento ne resiplus</param>
        /// <param name="tabla">Tabla del elemento migrado</param>
        public static void MarcarComoMigrado(int IDQualeto, string tabla)
        {
            if (_DC == null)
                Migrador.CrearDC();

            MIG_Migracion migracion = _DC.MIG_Migracions.FirstOrDefault(x => x.IDQualeto == IDQualeto && x.Tabla == tabla);

            if (migracion != null)
            {
                migracion.Migrado = true;
                _DC.SubmitChanges();
            }
        }

        /// <summary>
        /// Marca un elemento de la tabla MIG_Migracion como migrado
        /// a través de su identificador único y su tabla.
        /// </summary>
        /// <param name="ID">ID del elemento en Gestarapi</param>
        /// <param name="tabla">Tabla del elemento migrado</param>
        public static void MarcarComoMigradoIDOrigen(object ID, string tabla)
        {
            if (_DC == null)
                Migrador.CrearDC();

            MIG_Migracion migracion = _DC.MIG_Migracions.FirstOrDefault(x => x.Objeto == ID.ToString() && x.Tabla == tabla);

            if (migracion != null)
            {
                migracion.Migrado = true;
                _DC.SubmitChanges();
            }
        }

        public static void CrearDC()
        {
            _DC = new BDDataContext();

            // carga las dos relaciones de una única vez
            DataLoadOptions carga = new DataLoadOptions();
            carga.LoadWith<SBA_AccionRealizada>(ar => ar.SBA_DisparoAviso);
            carga.LoadWith<SBA_DisparoAviso>(da => da.SBA_Aviso);

            _DC.LoadOptions = carga;
        }

        #endregion

        #endregion

        #region Métodos

        /// <summary>
        /// Metodo que crea un migrador de objetos migrables
        /// </summary>
        /// <param name="tipo">Type a instanciar</param>
        /// <returns>Migrador Objetos migrables</returns>
        public MigradorObjetosMigrables CrearMigradorObjetosMigrables(Type tipo)
        {
            MigradorObjetosMigrables migradorObjetosMigrables = (MigradorObjetosMigrables)Activator.CreateInstance(tipo);
            migradorObjetosMigrables.Configuracion = this.Configuracion;
            migradorObjetosMigrables.MensajeLog += new MigradorObjetosMigrables.Delegate_MensajeLog(this.EnviarEventoLog);

            return migradorObjetosMigrables;
        }

        public virtual void ProcesoMigracion()
        {
            // ** Ponemos todos los objetos en la tabla MIG_Migracion como "No migrados" **
            foreach (MIG_Migracion migracion in _DC.MIG_Migracions.Where(x => !x.Tabla.StartsWith("_")))
                migracion.Migrado = false;
            _DC.SubmitChanges();

            // Migramos los Clientes, Historias clinicas y Contactos
            Migrar();
            MigracionInicial = false;
        }

        protected void EnviarEventoLog(string mensaje)
        {
            if (EventoLog != null)
                EventoLog(mensaje);
        }

        #region Métodos para la conversión de objetos WS en objetos BD

        /// <summary>
        /// Crea una instancia de las tareas o avisos de qualeto, con la información del objeto wissenhive
        /// </summary>
        /// <param name="id">id del objeto</param>
        /// <param name="vivo">está vivo esté objeto</param>
        /// <param name="fechaCreacion">fecha de creacion de este objeto</param>
        /// <param name="idTipoAsignacion">que tipo de asignacion tenemos</param>
        /// <param name="idTipoOrigen">tipo de origen en la bbdd de origen en nuestro caso wissenhive</param>
        /// <param name="idOrigen">id del origen en la bbdd de origen</param>
        /// <param name="idTipoReferencia">tipo de referencia</param>
        /// <param name="idReferencia">id referencia</param>
        /// <param name="idZona">zona a la que pertenece este objeto</param>
        /// <param name="destinos">objeto xml de los destinos de la tarea/aviso</param>
        /// <param name="programacion">objeto xml de la programacion de la tarea</param>
        /// <param name="textoDescripcion">descripcion</param>
        /// <param name="textoComentarios">comentarios empleados en la tarea/aviso</param>
        /// <param name="datos">objeto xml de los datos que guarda la tarea/aviso</param>
        /// <param name="horaFinEsperada">hora final esperada para que la tarea se ejecute</param>
        /// <param name="prioridad">prioridad que tendrá esta tarea</param>
        /// <returns></returns>
        protected static SBA_Aviso CrearTarea(int id,
            bool vivo,
            DateTime fechaCreacion,
            int idTipoAsignacion,
            int? idTipoOrigen,
            int? idOrigen,
            int? idTipoReferencia,
            int? idReferencia,
            int? idZona,
            object destinos,
            object programacion,
            string textoDescripcion,
            string textoComentarios,
            object datos,
            TimeSpan? horaFinEsperada,
            Nullable<int> prioridad)
        {
            return CrearAviso(id, false, (int)PAComun.SistemaAvisos.SATipoAviso.Tarea, fechaCreacion,
                1, null, null, 1, idReferencia, null, null,
                null, textoDescripcion, textoComentarios, null, null, -1);
        }

        private static SBA_Aviso CrearAviso(int id,
            bool vivo,
            int idTipoAviso,
            DateTime fechaCreacion,
            int idTipoAsignacion,
            int? idTipoOrigen,
            int? idOrigen,
            int? idTipoReferencia,
            int? idReferencia,
            int? idZona,
            object destinos,
            object programacion,
            string textoDescripcion,
            string textoComentarios,
            object datos,
            TimeSpan? horaFinEsperada,
            Nullable<int> prioridad)
        {
            return new SBA_Aviso
            {
                ID = id,
                Vivo = vivo,
                IDTipoAviso = idTipoAviso,
                FechaCreacion = fechaCreacion,
                IDTipoAsignacion = idTipoAsignacion,
                IDTipoOrigen = idTipoOrigen,
                IDOrigen = idOrigen,
                IDTipoReferencia = idTipoReferencia,
                IDReferencia = idReferencia,
                IDZona = idZona,
                Destinos = (XElement)destinos,
                Programacion = (XElement)programacion,
                Texto = textoDescripcion,
                TextoExtra = textoComentarios,
                Datos = (XElement)datos,
                HoraFinEsperada = horaFinEsperada,
                Prioridad = prioridad,
            };
        }

        #endregion

        #region Métodos específicos al servicio de migración

        public static void Descansa()
        {
            Thread.Sleep(2);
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

        public static bool DaNombre(string cad, out string nombre, out string ap1, out string ap2)
        {
            nombre = ap1 = ap2 = "";
            if (cad.Contains(','))
            {
                try
                {
                    Migrador.DaNombreInvertido(cad, out nombre, out ap1, out ap2);
                    return true;
                }
                catch { }
            }
            try
            {
                Migrador.DaNombreNormal(cad, out nombre, out ap1, out ap2);
                return true;
            }
            catch (Exception)
            {
                return false;
            }            
        }

        private static void DaNombreInvertido(string cad, out string nombre, out string ap1, out string ap2)
        {
            nombre = ap1 = ap2 = "";
            int pos = cad.IndexOf(',');
            nombre = cad.Substring(pos + 1).Trim();
            string a = cad.Substring(0, pos);
            pos = a.IndexOf(' ');
            if (pos == -1) // apellido único
            {
                ap1 = a;
                return;
            }
            else
            {
                ap1 = a.Substring(0, pos).Trim();
                ap2 = a.Substring(pos).Trim();
            }
            if (ap1.Length > 50)
                ap1 = ap1.Substring(0, 49);
            if (ap2.Length > 50)
                ap2 = ap2.Substring(0, 49);
        }
        private static void DaNombreNormal(string cad, out string nombre, out string ap1, out string ap2)
        {
            nombre = ap1 = ap2 = "";
            cad = cad.Trim();
            int pos = cad.IndexOf(' ');
            if(pos == -1)
            {
                nombre = cad;
                // ap1 y ap2 quedan vacíos
            }
            else
            {
                nombre = cad.Substring(0, pos);
                cad = cad.Substring(pos+1).Trim();
                pos =  cad.IndexOf(' ');
                if(pos == -1)
                {
                    ap1 = cad; // ap2 se queda vacío 
                }
                else
                {
                    ap1 = cad.Substring(0, pos);
                    ap2 = cad.Substring(pos + 1).Trim();
                }
            }
            if (nombre.Length > 50)
                nombre = nombre.Substring(0, 50);
            if (ap1.Length > 50)
                ap1 = ap1.Substring(0, 50);
            if (ap2.Length > 50)
                ap2 = ap2.Substring(0, 50);
        }

        #endregion

        internal virtual void PostIniciarBD(BDDataContext dc)
        {
        }

        #endregion

        #region Clases Internas

        #region MigradorObjetosMigrables

        public abstract class MigradorObjetosMigrables
        {
            #region Propiedades Abstractas

            abstract protected bool EsMigradorTrabajadores { get; }
            abstract protected bool EsMigradorClientes { get; }
            abstract protected bool EsMigradorPlanes { get; }
            abstract public List<ObjetoMigrable> ListaObjetosAMigrar { get; }
            abstract protected List<int> IDQualetoAEliminar{ get; }

            #endregion

            public delegate void Delegate_MensajeLog(string mensaje);
            public event Delegate_MensajeLog MensajeLog;

            public ConfiguracionServicioMigracion Configuracion { get; set; }

            #region Propiedades

            public static string CadenaConexionWS 
            { 
                get 
                { 
                    return Migrador.CadenaConexionWS; 
                } 
            }

            protected bool MigrarZonas
            {
                get
                {
                    return this.Configuracion.MigrarZonas;
                }
            }

            protected virtual bool EliminarTrabajadores
            {
                get
                {
                    return this.Configuracion.EliminarTrabajador;
                }
            }

            protected virtual bool EliminarClientes
            {
                get
                {
                    return this.Configuracion.EliminarCliente;
                }
            }

            protected bool EliminarPlanes
            {
                get
                {
                    return true;
                }
            }

            private bool _EnError = false;

            #endregion

            #region Métodos

            protected void EnviarMensajeLog(string mensaje)
            {
                if (this.MensajeLog != null)
                    this.MensajeLog(mensaje);
            }

            public bool MigrarObjetos()
            {
                bool todosOk = true;
                
                // Leemos la lista de objetos AMigrar
                List<ObjetoMigrable> lista;
                try
                {
                    lista = this.ListaObjetosAMigrar;
                }
                catch (Exception ex)
                {
                    EnviarMensajeLog(global::Servicio_Migracion.Properties.Resources.Migrador_ErrorLeyendoLaListaDeObjetosAMigrar);
                    EnviarMensajeLog(ex.Message);
                    _EnError = true;
                    return false;
                }

                if (lista == null)
                    return false;

                EnviarMensajeLog(string.Format("Se han leído {0} elementos", lista.Count));

                // Verificamos si existen elementos con el identificador único no válido
                if (lista.Any(x => !this.ValidarIdenficadorObjeto(x)))
                {
                    var ex = new Exception("¡ERROR!, Se encontró un objeto a migrar con el identificador no válido...");
                    PGLog.LogError(ex.Message, ex);
                    EnviarMensajeLog(ex.Message);
                    return false;
                }

                // Comenzamos con la migración
                int contador = 0;
                foreach (ObjetoMigrable om in lista)
                {
                    try
                    {
                        om.MigrarZonas = this.MigrarZonas;
                        om.MigrarADestino();
                        contador++;
                        if (contador % 200 == 0)
                            EnviarMensajeLog(string.Format("Se han migrado {0} elementos", contador));
                    }
                    catch (Exception ex)
                    {
                        // **** SOLUCIONA CONFLICTOS DE ACTUALIZACIÓN EN BD POR CONCURRENCIA ************
                        // **** O POR ERROR DE BBDD (Violation of PRIMARY KEY UNIQUE, integrity, etc) ***
                        // ** Lo q se hace aquí es intentar sincronizar los datos de la tabla de migracion
                        // ** con los datos que se han insertado en la tabla destino
                        _EnError = true;
                        EnviarMensajeLog(ex.Message);
                        Migrador._DC.SolucionarConflictosBD();
                        todosOk = false;
                        // continuamos migrando el resto de objetos, no nos detenemos
                    }
                    Descansa();
                }

                return todosOk;
            }

            public void EliminarObjetosDeHelpex()
            {
                if (_EnError)
                {
                    this.EnviarMensajeLog("Como ha habido errores, no se eliminará información");
                    return;
                }
                // Borramos los datos que no existen en gestarapi que ya están cogiendo sitio en resiplus
                var idQualeto = this.IDQualetoAEliminar;

                if (this.EsMigradorTrabajadores && !this.EliminarTrabajadores)
                    this.EnviarMensajeLog("No se eliminará la información relacionada con los trabajadores");

                if (this.EsMigradorClientes && !this.EliminarClientes)
                    this.EnviarMensajeLog("No se eliminará la información relacionada con los clientes");
                    
                int contador = 0;
                foreach (var id in idQualeto)
                {
                    if ((this.EsMigradorTrabajadores && this.EliminarTrabajadores)
                        || (this.EsMigradorClientes && this.EliminarClientes)
                        || (this.EsMigradorPlanes && this.EliminarPlanes))
                    {
                        this.EliminarObjeto(id);
                        contador++;
                    }

                    Migrador.EliminarRegistroMigracion(id);
                }

                EnviarMensajeLog(string.Format("Se han eliminado {0} objetos", contador));
                EnviarMensajeLog(string.Format("Se han eliminado {0} registros", idQualeto.Count));
            }

            protected abstract void EliminarObjeto(int id);

            public bool ValidarIdenficadorObjeto(Migrador.ObjetoMigrable objeto)
            {
                bool idValido = false;

                try
                {
                    if ((objeto.IDObjetoAMigrar.GetType() == typeof(int)) || (objeto.IDObjetoAMigrar.GetType() == typeof(long)))
                        idValido = Convert.ToInt32(objeto.IDObjetoAMigrar) != 0;
                    else
                        idValido = !string.IsNullOrEmpty(objeto.IDObjetoAMigrar.ToString());
                }
                catch (Exception) { }

                return idValido;
            }

            #endregion
        }

        #endregion

        #region ObjetoMigrable

        /// <summary>
        /// Representa un objeto que puede ser convertido y migrado de un sistema a otro
        /// </summary>
        public abstract class ObjetoMigrable
        {
            #region Propiedades

            #region Abstractas
            /// <summary>
            /// Tipo del objeto a migrar a Resiplus
            /// </summary>
            abstract public string TablaMigracion { get; }

            /// <summary>
            /// Identificador único del objeto a migrar a resiplus
            /// </summary>
            abstract public object IDObjetoAMigrar { get; }
            #endregion

            /// <summary>
            /// Objeto original a migrar a resiplus
            /// </summary>
            public object ObjetoAMigrar { get; set; }

            /// <summary>
            /// Objeto que se migrará al destino
            /// </summary>
            protected object ObjetoDestino;

            public int IdElementoEliminar { get; set; }

            public Object Datos { get; set; }

            #endregion

            #region Constructor

            protected ObjetoMigrable()
            {
            }

            #endregion

            #region Métodos abstractos

            /// <summary>
            /// Función que actualiza un objeto existente en Qualeto que fue
            /// creado con anterioridad y necesita ser modificado
            /// </summary>
            /// <param name="id">identificador del objeto en Qualeto</param>
            /// <returns>identificador del objeto modificado</returns>
            abstract public Nullable<int> ModificarObjetoEnDestino(int id);

            /// <summary>
            /// Función que crea una instancia del objeto a migrar en la tabla destino
            /// </summary>
            /// <returns>Identificador de Qualeto al objeto insertado</returns>
            abstract public int NuevoObjetoEnDestino();

            /// <summary>
            /// Función que guarda el objeto original a migrar en el objeto a migrar
            /// Ej: persona a persona
            /// </summary>
            abstract protected void GuardarComoObjetoDestino();

            /// <summary>
            /// Función que valida los datos en el objeto actual.
            /// se modifican los datos necesarios para poder efectuar
            /// luego la migración en esos objetos
            /// </summary>
            abstract protected void Validar();

            #endregion

            #region Métodos

            #region Generales
            /// <summary>
            /// Método que comienza con la migración del objeto
            /// </summary>
            public Nullable<int> MigrarADestino()
            {
                // validamos los datos de los objetos
                this.Validar();
                // Guardamos el objeto original en el de destino
                this.GuardarComoObjetoDestino();

                //Primero verificamos si ya existe algún objeto en la BD
                if (this.GuardarObjetoEnTablaMigracion)
                {
                    // comprobamos si el objeto ya existe en la bbdd destino
                    Nullable<int> idQualeto = this.ExisteEnDestino;
                    if (!idQualeto.HasValue)
                        return this.InsertarObjetoEnDestino();

                    return this.ActualizarObjetoEnDestino(idQualeto.Value);
                }
                
                return this.NuevoObjetoEnDestino();
            }

            /// <summary>
            /// Función que comprueba si un objeto existe en la base de datos destino
            /// </summary>
            public virtual Nullable<int> ExisteEnDestino
            {
                get
                {
                    Nullable<int> idQualeto = Migrador.BuscarIDQualetoDesdeIDOrigen(IDObjetoAMigrar, this.TablaMigracion);

                    // lo marcamos como que se ha migrado correctamente
                    if (idQualeto != null)
                        Migrador.MarcarComoMigrado(idQualeto.Value, this.TablaMigracion);

                    return idQualeto;
                }
            }

            /// <summary>
            /// Función que comprueba si el objeto no existe y debe ser añadido a la bbdd destino
            /// </summary>
            /// <returns> Identificador de Qualeto al objeto insertado</returns>
            public virtual int InsertarObjetoEnDestino()
            {
                // Insertamos el objeto en Qualeto
                int idResiplus = this.NuevoObjetoEnDestino();
                // agregamos el objeto a la tabla de migración en gestarapi (Qualeto puede borrarse con el tiempo pero no gestarapi)
                Migrador.NuevoRegistroMigracion(idResiplus, this.IDObjetoAMigrar, this.TablaMigracion);
                return idResiplus;
            }

            /// <summary>
            /// Método que comprueba si el objeto está en la tabla destino.
            /// Si no está lo inserta y si está intenta actualizar el objeto en Qualeto con toda la información que proviene.
            /// </summary>
            public virtual Nullable<int> ActualizarObjetoEnDestino(int id)
            {
                if (this.ModificarObjetoEnDestino(id) == null)
                {
                    // el objeto no existe en destino, aun estando anotado como tal.
                    // por eso, lo eliminamos y lo insertamos de nuevo
                    Migrador.EliminarRegistroMigracion(this.IDObjetoAMigrar, this.TablaMigracion);
                    return this.InsertarObjetoEnDestino();
                }
                return id;
            }

            public Boolean MigrarZonas { get; set; } = true;

            public Boolean GuardarObjetoEnTablaMigracion { get; set; } = true;

            #endregion

            #endregion
        }

        #endregion

        #region ObjetoMigrablePersona

        /// <summary>
        /// Modelo que define al objeto que se migra y es de los
        /// convertidos en persona (como por ejemplo los trabajadores, clientes o contactos)
        /// </summary>
        public abstract class ObjetoMigrablePersona : ObjetoMigrable
        {

            #region Propiedades

            public Nullable<int> IDPerfilAccesos { get; set; }

            /// <summary>
            /// Imagen de la persona
            /// </summary>
            public byte[] Imagen { get; set; }

            #region Propiedades Virtuales

            public virtual bool MigrarPINTrabajador
            {
                get
                {
                    return false;
                }
            }

            public virtual bool ActualizarImagen
            {
                get
                {
                    return true;
                }
            }

            #endregion

            /// <summary>
            /// Identificador único del objeto a migrar a Resiplus
            /// </summary>
            override public object IDObjetoAMigrar
            {
                get
                {
                    // se usa la id de la persona que será la misma que la del cliente
                    return ((BD.PAC_Persona)this.ObjetoAMigrar).ID;
                }
            }

            #endregion

            #region Métodos        

            #region Virtuales

            #region Métodos para la creación de objetos en resiplus
            /// <summary>
            /// Actualiza la plaza del cliente (no tiene porqué ser virtual)
            /// </summary>
            /// <param name="destino"></param>
            /// <param name="origen"></param>
            public virtual void ActualizarPlazaCliente(PAC_Persona destino, PAC_Persona origen)
            {                
                if (!this.MigrarZonas)
                    return;

                // si el cliente yaexiste actualizamos su plaza actual
                if (destino.CLI_Cliente != null)
                {
                    PLA_AsignacionPlaza asignacionPlazaDestino = destino.CLI_Cliente.PlazaActual();                    
                    PLA_AsignacionPlaza asig_origen = origen.CLI_Cliente.PLA_AsignacionPlazas.FirstOrDefault();
                    if (asig_origen == null)
                    {
                        // finalizamos la asignación actual
                        if (asignacionPlazaDestino == null)
                            return;
                        asignacionPlazaDestino.FechaFin = DateTime.Now.Date;
                        return;
                    }

                    // buscamos a qué plaza nueva hemos migrado esta plaza origen (en la tabla de migración)
                    PLA_Zona zonaEnDestino = Migrador._DC.PLA_Zonas.FirstOrDefault(x => x.ID == asig_origen.IDPlaza);
                    if(zonaEnDestino != null && zonaEnDestino.PLA_Plaza != null)
                        asig_origen.IDPlaza = zonaEnDestino.IDPlaza.Value;
                    else
                        return;

                    if (asignacionPlazaDestino == null)
                    {
                        AsignarPlaza(destino.CLI_Cliente, asig_origen.IDPlaza, asig_origen.Observaciones, asig_origen.FechaInicio);
                        return;
                    }
                    else if (asig_origen.IDPlaza != asignacionPlazaDestino.IDPlaza)
                    {                        
                        // Habrá q eliminar todas las plazas que ya haya asignadas al cliente (así como sus controles)
                        // por concurrencia y demás podría estar asignado más de una plaza a un cliente
                        // para eso, comprobamos si hay más de una plaza asignada al cliente
                        while ((asignacionPlazaDestino != null) && (asignacionPlazaDestino.FechaInicio.Date > asig_origen.FechaInicio.Date.AddDays(-1)))
                        {
                            destino.CLI_Cliente.PLA_AsignacionPlazas.Remove(asignacionPlazaDestino);
                            Migrador._DC.PLA_AsignacionPlazas.DeleteOnSubmit(asignacionPlazaDestino);
                            asignacionPlazaDestino = destino.CLI_Cliente.PlazaActual();
                        }
                        _DC.SubmitChanges();

                        if (asignacionPlazaDestino != null)
                        {
                            // dejamos libre el día anterior a que se asigne la nueva plaza
                            asignacionPlazaDestino.FechaFin = asig_origen.FechaInicio.Date.AddDays(-1);

                            Migrador._DC.SubmitChanges();
                        }
                        
                        //añadimos la asignación del origen a nuestra bbdd
                        AsignarPlaza(destino.CLI_Cliente, asig_origen.IDPlaza, asig_origen.Observaciones, asig_origen.FechaInicio);

                        return;
                    }

                    // Si ya estaba asignada la plaza, actualizamos la fecha fin de asignación
                    asignacionPlazaDestino.FechaFin = asig_origen.FechaFin;
                    // Ponemos la hora de esta fecha a 00:00
                    if ((asignacionPlazaDestino.FechaFin != null) && (asignacionPlazaDestino.FechaFin.HasValue))
                        asignacionPlazaDestino.FechaFin = asignacionPlazaDestino.FechaFin.Value.Date;
                }
            }

            /// <summary>
            /// Método que asigna la plaza a los clientes
            /// </summary>
            /// <param name="cliente"></param>
            /// <param name="idPlaza"></param>
            /// <param name="observaciones"></param>
            /// <param name="fecha"></param>
            public static void AsignarPlaza(CLI_Cliente cliente, int idPlaza, string observaciones, DateTime fecha)
            {
                PLA_Plaza plaza = Migrador._DC.PLA_Plazas.FirstOrDefault(x => x.ID == idPlaza);
                if (plaza == null)
                    throw new Exception(string.Format(global::Servicio_Migracion.Properties.Resources.Migrador_ErrorAsignandoLaPlazaConID0AlCliente1LaPlazaNo_Etc, idPlaza, cliente.PAC_Persona.DarNombreCompleto()));

                // buscamos las asignaciones de plaza del cliente
                // pueden ser de plazas antiguas (cuando hicimos la migración ya no existirán) y de plazas nuevas (nueva migración)
                // comprobamos si hay más de una plaza asignada al cliente
                foreach (PLA_AsignacionPlaza asig in plaza.ListaAsignacionesEnFechas(Migrador._DC, fecha.Date)
                                                          .Union(cliente.ListaAsignacionesEnFechas(fecha.Date)).Distinct().ToList())
                {
                    // la logitud de la asignación se remodela siempre para evitar tener asignaciones de mas de un día
                    if (asig.FechaInicio.Date >= fecha.Date)
                    {
                        // si la asignación es del mismo día la eliminamos por completo
                        Migrador._DC.PLA_AsignacionPlazas.DeleteOnSubmit(asig);
                    }
                    else // sino, simplemente acortamos su duración
                        asig.FechaFin = fecha.AddDays(-1).Date;                     
                    Migrador._DC.SubmitChanges();
                }

                // creamos la nueva asignación de plaza
                PLA_AsignacionPlaza asig_nueva = new PLA_AsignacionPlaza
                {
                    IDPlaza = idPlaza,
                    IDTipoEstadoPlaza = 2,
                    FechaInicio = fecha.Date,
                    FechaFin = null,
                    MinutoInicio = 0,
                    MinutoFin = ((24 * 60) - 1) + 1, // datetime tiene hasta 23:59:59
                };
                asig_nueva.Lunes = asig_nueva.Martes = asig_nueva.Miercoles = asig_nueva.Jueves = asig_nueva.Viernes = asig_nueva.Sabado = asig_nueva.Domingo = true;
                asig_nueva.Observaciones = observaciones;

                cliente.PLA_AsignacionPlazas.Add(asig_nueva);
            }

            /// <summary>
            /// Función que busca el identificador en wissenhive del tipo de documento de la persona
            /// </summary>
            /// <param name="idTipoDoc">id del tipo de documento en Qualeto</param>
            /// <returns>id del tipo de documento en Gestarapi</returns>
            public virtual Nullable<int> BuscarTipoDocumento(Nullable<int> idTipoDoc)
            {
                // que no se migren los tipos de documento
                // sólo tendremos el tipo -1 (sin especificar)
                return -1;
            }

            #endregion

            public static void CopiarDireccion(PAC_Direccion destino, PAC_Direccion origen)
            {
                destino.PAC_Provincia = Migrador._DC.PAC_Provincias.SingleOrDefault(p => p.ID == origen.IDProvincia);
                destino.Calle = origen.Calle ?? string.Empty;
                destino.Ciudad = origen.Ciudad;
                destino.CodigoPostal = origen.CodigoPostal;
                destino.Letra = origen.Letra;
                destino.Numero = origen.Numero;
                destino.Observaciones = origen.Observaciones;
                destino.Piso = origen.Piso;
            }

            /// <summary>
            /// Función que actualiza la dirección física de una persona (trabajador, contacto o cliente).
            /// </summary>
            /// <param name="destino"></param>
            /// <param name="origen"></param>
            private static void ActualizarDireccionPersona(PAC_Persona destino, PAC_Persona origen)
            {
                if (destino.PAC_Direccion == null)
                {
                    if (origen.PAC_Direccion != null)
                    {
                        // si no tiene dirección la creamos
                        PAC_Direccion direccion = new PAC_Direccion();
                        CopiarDireccion(direccion, origen.PAC_Direccion);
                        destino.PAC_Direccion = direccion;
                    }
                }
                else
                {
                    if (origen.PAC_Direccion == null)
                    {
                        // Si la persona tiene dirección en Qualeto pero en el origen no se ha especificado dirección,
                        // se entiende que la persona no tiene dirección y por tanto se borran sus datos
                        destino.PAC_Direccion.EliminarDeBD(Migrador._DC);
                        return;
                    }

                    // si tiene dirección, comprobamos si ha modificado la calle (que es el campo clave)
                    if ((destino.PAC_Direccion.Calle != origen.PAC_Direccion.Calle)
                        && (destino.PAC_Direccion.Direccion != origen.PAC_Direccion.Calle))
                        CopiarDireccion(destino.PAC_Direccion, origen.PAC_Direccion);
                }
            }

            #endregion

            #region Métodos

            /// <summary>
            /// Función que crea una instancia del objeto a migrar en la tabla destino
            /// </summary>
            /// <returns>Id de Qualeto del elemento insertado</returns>
            public override int NuevoObjetoEnDestino()
            {
                PAC_Persona persona_origen = (PAC_Persona)this.ObjetoDestino;

                if (this.ObjetoDestino == null)
                    this.GuardarComoObjetoDestino();

                // CREAMOS LA PERSONA
                PAC_Persona persona = new PAC_Persona();
                try
                {
                    persona.Nombre = persona_origen.Nombre;
                    persona.Apellido1 = persona_origen.Apellido1;
                    persona.Apellido2 = persona_origen.Apellido2;
                    persona.IDTipoDocumento = persona_origen.IDTipoDocumento;
                    persona.Documento = persona_origen.Documento;
                    persona.Observaciones = persona_origen.Observaciones;
                    persona.NSS = persona_origen.NSS;
                    if (this.MigrarPINTrabajador)
                    {
                        if (!string.IsNullOrEmpty(persona_origen.PIN?.Trim()))
                            persona.PIN = persona_origen.PIN?.Trim();
                    }
                    persona.Email = persona_origen.Email;
                    persona.TelefonoFijo = persona_origen.TelefonoFijo;
                    persona.TelefonoMovil = persona_origen.TelefonoMovil;
                    persona.TelefonoTrabajo = persona_origen.TelefonoTrabajo;
                    persona.TelefonoAdicional = persona_origen.TelefonoAdicional;
                    persona.FechaNacimiento = persona_origen.FechaNacimiento;
                    persona.Activo = persona_origen.Activo;

                    // imagen del cliente
                    if (this.Imagen != null)
                    {
                        if (persona.PAC_Imagen == null)
                            persona.PAC_Imagen = new PAC_Imagen();

                        MemoryStream stream = new MemoryStream(this.Imagen);

                        PAComun.ExtensionBD.EscribirImagen(persona.PAC_Imagen, Image.FromStream(stream), persona_origen.Nombre);
                    }

                    Migrador._DC.PAC_Personas.InsertOnSubmit(persona);
                    _DC.SubmitChanges();

                }
                catch (Exception ex)
                {

                    if (string.IsNullOrEmpty(persona.DarNombreCompleto()))
                        throw new Exception(string.Format("{0}, {1}, {2}, {3}, Documento: {5}: {4}", global::Servicio_Migracion.Properties.Resources.Migrador_ErrorInsertandoA, persona_origen.Nombre, persona_origen.Apellido1, persona_origen.Apellido2, ex.Message, persona.Documento));
                    else
                        throw new Exception(global::Servicio_Migracion.Properties.Resources.Migrador_ErrorInsertandoA + " " + persona.DarNombreCompleto() + ". " + ex.Message);
                }

                persona.ActualizarAgendaDeTodosLosContactos(Migrador._DC);

                // CAMBIAMOS LA ZONA
                try
                {
                    if (persona_origen.CLI_Cliente != null)
                    {
                        persona.CLI_Cliente = new CLI_Cliente();
                        persona.CLI_Cliente.CLI_SituacionClientes = persona_origen.CLI_Cliente.CLI_SituacionClientes;

                        // Actualizamos la plaza del cliente
                        this.ActualizarPlazaCliente(persona, persona_origen);

                        // una vez actualizada la plaza y la persona colocamos la agenda del cliente con todos los contactos que proceden de otros servicios
                        PAComun.Clases.Areas.NewSistemaCodificaciones.AgendaTelefonica.PAAgenda.PAAgendaCliente.CargarTelefonosCentroEnAgendaCliente(Migrador._DC, persona.CLI_Cliente);
                    }
                }
                catch (Exception ex)
                {
                    throw new Exception(global::Servicio_Migracion.Properties.Resources.Migrador_ErrorActualizandoLaPlazaActualDe + " " + persona.DarNombreCompleto() + ": " + ex.Message);
                }

                // Creamos el perfil de accesos
                try
                {
                    if (this.IDPerfilAccesos.HasValue)
                        persona.ACC_Persona = new ACC_Persona
                        {
                            IDPerfil = this.IDPerfilAccesos,
                            FechaInicio = DateTime.Now
                        };
                }
                catch (Exception)
                {
                    throw;
                }

                // actualizamos la dirección física
                try
                {
                    ObjetoMigrablePersona.ActualizarDireccionPersona(persona, persona_origen);
                    _DC.SubmitChanges();
                }
                catch (Exception ex)
                {
                    throw new Exception(global::Servicio_Migracion.Properties.Resources.Migrador_ErrorActualizandoLaDireccionDe + " " + persona.DarNombreCompleto() + ": " + ex.Message);
                }

                return persona.ID;
            }


            /// <summary>
            /// Función que modifica un objeto existente en Qualeto que fue
            /// creado con anterioridad y necesita ser modificado
            /// </summary>
            /// <param name="id">identificador del objeto en Qualeto</param>
            /// <returns>identificador del objeto modificado</returns>
            public override Nullable<int> ModificarObjetoEnDestino(int id)
            {
                PAC_Persona persona_origen = (PAC_Persona)this.ObjetoDestino;

                if (this.ObjetoDestino == null)
                    this.GuardarComoObjetoDestino();

                PAC_Persona persona = Migrador._DC.PAC_Personas.FirstOrDefault(x => x.ID == id);

                if (persona == null)
                    return null;

                // guardamos los datos generales del residente
                try
                {
                    persona.Nombre = persona_origen.Nombre;
                    persona.Apellido1 = persona_origen.Apellido1;
                    persona.Apellido2 = persona_origen.Apellido2;
                    persona.IDTipoDocumento = persona_origen.IDTipoDocumento;
                    persona.Documento = persona_origen.Documento;
                    persona.Observaciones = persona_origen.Observaciones;
                    persona.NSS = persona_origen.NSS;
                    if (this.MigrarPINTrabajador)
                    {
                        if (!string.IsNullOrEmpty(persona_origen.PIN?.Trim()))
                            persona.PIN = persona_origen.PIN?.Trim();
                        else if (!string.IsNullOrEmpty(persona.PIN) && string.IsNullOrEmpty(persona.PIN.Trim()))
                            persona.PIN = null;
                    }
                    persona.Email = persona_origen.Email;
                    persona.TelefonoFijo = persona_origen.TelefonoFijo;
                    persona.TelefonoMovil = persona_origen.TelefonoMovil;
                    persona.TelefonoTrabajo = persona_origen.TelefonoTrabajo;
                    persona.TelefonoAdicional = persona_origen.TelefonoAdicional;
                    persona.FechaNacimiento = persona_origen.FechaNacimiento;
                    persona.Activo = persona_origen.Activo;

                    if (this.ActualizarImagen)
                    {
                        if (this.Imagen != null)
                        {
                            // imagen del cliente
                            if (persona.PAC_Imagen == null)
                                persona.PAC_Imagen = new PAC_Imagen();

                            MemoryStream stream = new MemoryStream(this.Imagen);

                            PAComun.ExtensionBD.EscribirImagen(persona.PAC_Imagen, Image.FromStream(stream), persona_origen.Nombre);
                        }
                        else if (persona.PAC_Imagen != null)
                        {
                            persona.PAC_Imagen.EliminarDeBD(Migrador._DC);
                            persona.PAC_Imagen = null;
                        }
                    }

                    _DC.SubmitChanges();

                }
                catch (Exception ex)
                {
                    throw new Exception(global::Servicio_Migracion.Properties.Resources.Migrador_ErrorActualizandoLaInformacionPersonalDe + " " + persona.DarNombreCompleto(), ex);
                }

                // actualizamos la zona actual
                try
                {
                    if (persona_origen.CLI_Cliente != null)
                    {
                        // en los servicios que migran clientes, puede que el cliente ya exista y se actualice su situación
                        // sólo establecemos la nueva situación si no existe ya para esa id
                        CLI_SituacionCliente situacionCliente = Migrador._DC.CLI_SituacionClientes.FirstOrDefault(x => x.IDCliente == id);
                        if (situacionCliente == null)
                            persona.CLI_Cliente.CLI_SituacionClientes = persona_origen.CLI_Cliente.CLI_SituacionClientes;

                        // Actualizamos la plaza del cliente
                        this.ActualizarPlazaCliente(persona, persona_origen);

                        _DC.SubmitChanges();
                    }
                }
                catch (Exception) 
                {
                    throw new Exception(global::Servicio_Migracion.Properties.Resources.Migrador_ErrorActualizandoLaPlazaActualDe + " " + persona.DarNombreCompleto());
                }

                // Modificamos el perfil de accesos
                try
                {
                    // Sólo Asignamos uno si el trabajador no tiene
                    if ((persona.ACC_Persona == null) && (this.IDPerfilAccesos != null))
                    {
                        persona.ACC_Persona = new ACC_Persona
                        {
                            IDPerfil = this.IDPerfilAccesos,
                            FechaInicio = DateTime.Now
                        };
                    }
                }
                catch (Exception ex)
                {
                    throw new Exception("Error asignando perfil de accesos", ex);
                }

                // Actualizamos la dirección física
                try
                {
                    ObjetoMigrablePersona.ActualizarDireccionPersona(persona, persona_origen);
                    _DC.SubmitChanges();
                }
                catch 
                {
                    throw new Exception(global::Servicio_Migracion.Properties.Resources.Migrador_ErrorActualizandoLaDireccionDe + " " + persona.DarNombreCompleto());
                }

                return persona.ID;
            }


            /// <summary>
            /// Función que crea una instancia del objeto a migrar en la tabla destino
            /// </summary>
            protected override void GuardarComoObjetoDestino()
            {
                this.ObjetoDestino = new PAC_Persona();
                PAC_Persona destino = (PAC_Persona)this.ObjetoDestino;
                PAC_Persona origen = (PAC_Persona)this.ObjetoAMigrar;

                // primero ponemos la id que le corresponderá en Qualeto para controlar la no repetición de identificadores
                destino.ID = origen.ID;
                // Nombre                
                if (string.IsNullOrEmpty(origen.Nombre))
                    origen.Nombre = "";
                if (origen.Nombre.Length > 50)
                {
                    origen.Apellido1 = origen.Nombre.Substring(50) + " " + origen.Apellido1;
                    origen.Nombre = origen.Nombre.Substring(0, 50);
                }
                destino.Nombre = origen.Nombre;

                // Apellido 1
                if (string.IsNullOrEmpty(origen.Apellido1))
                    origen.Apellido1 = "";
                if (origen.Apellido1.Length > 50)
                {
                    origen.Apellido2 = origen.Apellido1.Substring(50) + origen.Apellido2;
                    origen.Apellido1 = origen.Apellido1.Substring(0, 50);
                }
                destino.Apellido1 = origen.Apellido1;

                // Apellido 2
                if (!string.IsNullOrEmpty(origen.Apellido2))
                    if (origen.Apellido2.Length > 50)
                        origen.Apellido2 = origen.Apellido2.Substring(0, 50);
                destino.Apellido2 = origen.Apellido2;

                destino.IDTipoDocumento = this.BuscarTipoDocumento(origen.IDTipoDocumento);
                destino.Documento = origen.Documento;

                destino.NSS = origen.NSS;
                destino.Email = origen.Email;
                destino.TelefonoFijo = origen.TelefonoFijo;
                destino.TelefonoMovil = origen.TelefonoMovil;
                destino.TelefonoTrabajo = origen.TelefonoTrabajo;
                destino.TelefonoAdicional = origen.TelefonoAdicional;
                destino.Observaciones = origen.Observaciones;
                destino.Activo = origen.Activo;
                destino.FechaNacimiento = origen.FechaNacimiento;

                destino.PIN = origen.PIN;

                // establecemos la dirección
                if (origen.PAC_Direccion != null)
                    destino.PAC_Direccion = origen.PAC_Direccion;

                // si existe la entrada Cliente la migramos también
                if (origen.CLI_Cliente != null)
                {
                    destino.CLI_Cliente = new CLI_Cliente();
                    
                    // Sólo la asignación de plaza actual
                    if (origen.CLI_Cliente.PLA_AsignacionPlazas.Count > 0)
                        destino.CLI_Cliente.PLA_AsignacionPlazas.Add(origen.CLI_Cliente.PLA_AsignacionPlazas.First());
                    
                    // migramos la situación actual
                    destino.CLI_Cliente.CLI_SituacionClientes = origen.CLI_Cliente.CLI_SituacionClientes;
                }
            }

            #endregion

            #endregion
        }

        #endregion

        #region ObjetoMigrableZona

        /// <summary>
        /// Modelo de un tipo de objeto migrable que se trata de una zona
        /// </summary>
        public abstract class ObjetoMigrableZona : ObjetoMigrable
        {
            #region Propiedades

            /// <summary>
            /// Identifica el tipo de zona que será al migrar, pudiendo ser un centro, planta o habitación
            /// </summary>
            public int IDTipoZona { get; set; }

            /// <summary>
            /// Indica de qué zona es hija esta zona
            /// </summary>
            public Nullable<int> IDPadre { get; set; }

            override public object IDObjetoAMigrar
            {
                get
                {
                    return ((BD.PLA_Zona)(ObjetoAMigrar)).ID;
                }
            }

            #endregion

            #region Métodos

            /// <summary>
            /// Método que crea una instancia del objeto a migrar en la tabla destino
            /// </summary>
            protected override void GuardarComoObjetoDestino()
            {
                // si estamos actualizando no se guardarán todos estos datos
                this.ObjetoDestino = new BD.PLA_Zona();

                // ponemos la id que le corresponderá en Qualeto para controlar la no repetición de identificadores
                ((PLA_Zona)this.ObjetoDestino).ID = (int)this.IDObjetoAMigrar;
                ((PLA_Zona)this.ObjetoDestino).Nombre = ((PLA_Zona)(ObjetoAMigrar)).Nombre;
                ((PLA_Zona)this.ObjetoDestino).IDTipoZona = this.IDTipoZona;

                if (!string.IsNullOrEmpty(((PLA_Zona)(ObjetoAMigrar)).Descripcion))
                    ((PLA_Zona)this.ObjetoDestino).Descripcion = ((PLA_Zona)(ObjetoAMigrar)).Descripcion;

                ((PLA_Zona)this.ObjetoDestino).IDPadre = this.IDPadre;
            }

            /// <summary>
            /// Dado un objeto lo inserta en la tabla de qualeto
            /// </summary>
            /// <returns>id qualeto del objeto insertado</returns>
            public override int NuevoObjetoEnDestino()
            {
                PLA_Zona origen = (PLA_Zona)this.ObjetoDestino;
                if (this.ObjetoDestino == null)
                    this.GuardarComoObjetoDestino();

                PLA_Zona destino = new PLA_Zona
                {
                    Nombre = origen.Nombre,
                    Descripcion = ((PLA_Zona)this.ObjetoDestino).Descripcion,
                    IDPadre = origen.IDPadre
                };
                try
                {
                    destino.Posicion = _DC.PLA_Zonas.FirstOrDefault(x => x.ID == origen.IDPadre).PLA_Zona_PLA_Zonas.Max(x => x.Posicion) + 1;
                }
                catch (Exception)
                {
                    destino.Posicion = 1;
                }

                destino.PLA_TipoZona = Migrador._DC.PLA_TipoZonas.FirstOrDefault(x => x.ID == ((PLA_Zona)this.ObjetoDestino).IDTipoZona);

                if (destino.PLA_TipoZona.IDTipoPlaza != null)
                    destino.CrearPlaza();

                // añadimos la zona a resiplus
                Migrador._DC.PLA_Zonas.InsertOnSubmit(destino);
                _DC.SubmitChanges();

                return destino.ID;
            }

            /// <summary>
            /// Modifica la información de un objeto en la base de datos destino
            /// </summary>
            /// <param name="id">id qualeto del objeto</param>
            /// <returns>null. si el objeto no existe
            /// id, en caso de que se haya modificado el objeto</returns>
            public override Nullable<int> ModificarObjetoEnDestino(int id)
            {
                if (this.ObjetoDestino == null)
                    this.GuardarComoObjetoDestino();

                PLA_Zona origen = (PLA_Zona)this.ObjetoDestino;
                PLA_Zona destino = Migrador._DC.PLA_Zonas.FirstOrDefault(x => x.ID == id);

                // Verificamos que exista la zona
                if (destino != null)
                {
                    // actualizamos los datos de la zona en caso de que se haya modificado
                    destino.Nombre = origen.Nombre;
                    destino.PLA_TipoZona = Migrador._DC.PLA_TipoZonas.FirstOrDefault(x => x.ID == ((PLA_Zona)this.ObjetoDestino).IDTipoZona);
                    if (!string.IsNullOrEmpty(((PLA_Zona)this.ObjetoDestino).Descripcion))
                        destino.Descripcion = origen.Descripcion;

                    if (destino.PLA_Plaza != null)
                        destino.PLA_Plaza.Nombre = destino.Nombre;
                    else
                        if (((PLA_Zona)this.ObjetoAMigrar).PLA_Plaza != null)
                        destino.CrearPlaza();

                    Migrador._DC.SubmitChanges();
                    return destino.ID;
                }

                // si no existía la zona devolvemos null
                return null;
            }

            #endregion
        }

        #endregion

        #region ObjetoMigrableCama

        /// <summary>
        /// Modelo de objeto que se migra de tipo cama
        /// </summary>
        public class ObjetoMigrableCama : ObjetoMigrableZona
        {
            #region Propiedades

            override public string TablaMigracion
            {
                get
                {
                    return "Cama";
                }
            }

            #endregion
            
            override protected void Validar()
            {
                // a parte de validar las zonas, en las camas habrá que comprobar que las habitaciones existen

                ObjetoMigrableHabitacion habitacion = new ObjetoMigrableHabitacion();

                Nullable<int> idQualeto = Migrador.BuscarIDQualetoDesdeIDOrigen(this.IDPadre, habitacion.TablaMigracion);

                // si no se ha encontrado la habitación en la tabla de migración se lanza el error
                if (idQualeto == null)
                    throw new Exception(string.Format(global::Servicio_Migracion.Properties.Resources.Migrador_ErrorMigrandoUnaCamaLaHabitacionConIDGestarapi_Etc, this.IDPadre));

                this.IDPadre = idQualeto;
            }
        }

        #endregion

        #region ObjetoMigrableHabitacion

        /// <summary>
        /// Modelo de migración de habitaciones, de Gestarapi a Qualeto
        /// </summary>
        public class ObjetoMigrableHabitacion : ObjetoMigrableZona
        {

            #region Propiedades

            override public string TablaMigracion
            {
                get
                {
                    return "Habitacion";
                }
            }

            public int NCamas { get; set; }

            #endregion

            /// <summary>
            /// Verifica la información de este objeto por problemas de dependencias
            /// </summary>
            override protected void Validar()
            {
                // las habitaciones no dependen de ningún objeto            
            }
        }

        #endregion

        #region ObjetoMigrableTerminal

        /// <summary>
        /// Modelo que representa los terminales de extensiones de Gestarapi
        /// </summary>
        public class ObjetoMigrableTerminal : ObjetoMigrable
        {
            #region Propiedades

            /// <summary>
            /// Tabla a la que pertenece este Objeto Migrable
            /// </summary>
            override public string TablaMigracion
            {
                get { return "Extension"; }
            }

            /// <summary>
            /// Identificador único del objeto a migrar
            /// </summary>
            override public object IDObjetoAMigrar
            {
                get { return ((BD.REC_Recurso)ObjetoAMigrar).ID; }
            }

            public int IDTipoTerminal { get; set; }

            #endregion 

            /// <summary>
            /// Crea los nuevos objetos en la base de datos Qualeto
            /// </summary>
            /// <returns></returns>          
            public override int NuevoObjetoEnDestino()
            {
                if (this.ObjetoDestino == null)
                    this.GuardarComoObjetoDestino();

                REC_Recurso recurso = new REC_Recurso
                {
                    ID = ((REC_Recurso)this.ObjetoDestino).ID,
                    NSerie = ((REC_Recurso)this.ObjetoDestino).NSerie,
                    Descripcion = ((REC_Recurso)this.ObjetoDestino).Descripcion,
                    Configuracion = ((REC_Recurso)this.ObjetoDestino).Configuracion,
                    IDTipoEstadoRecurso = ((REC_Recurso)this.ObjetoDestino).IDTipoEstadoRecurso,
                    REC_TipoRecurso = Migrador._DC.REC_TipoRecursos.FirstOrDefault(x => x.ID == ((REC_Recurso)this.ObjetoDestino).IDTipoRecurso)
                };
                
                REC_Recurso terminal = recurso;

                // instalamos el terminal en la localización marcada
                PLA_Zona zonaInstalacion = Migrador._DC.PLA_Zonas.FirstOrDefault(x => x.ID == ((REC_Recurso)this.ObjetoDestino).IDZona);
                InstalacionRecursos.InstalarTerminal(Migrador._DC, terminal, zonaInstalacion, true);

                // ponemos la id el recurso para evitar confictos de asignación de identificadores
                Migrador._DC.REC_Recursos.InsertOnSubmit(terminal);
                _DC.SubmitChanges();

                return terminal.ID;
            }

            /// <summary>
            /// Función que modifica un objeto existente en Qualeto que fue
            /// creado con anterioridad y necesita ser modificado
            /// </summary>
            /// <param name="id">identificador del objeto en Qualeto</param>
            /// <returns>identificador del objeto modificado</returns>
            public override int? ModificarObjetoEnDestino(int id)
            {
                if (this.ObjetoDestino == null)
                    this.GuardarComoObjetoDestino();

                REC_Recurso recurso = Migrador._DC.REC_Recursos.FirstOrDefault(x => x.ID == id);

                if (recurso != null)
                {
                    recurso.NSerie = ((REC_Recurso)this.ObjetoDestino).NSerie;
                    // actualizamos los datos del terminal sólo si es un dispositivo de este estilo
                    if(recurso.IDTipoRecurso == (int)PAComun.TipoRecurso.DispositoTelefonico)
                    {
                        var confTerminal = (PAComun.ConfiguracionRecursosXML.Terminal)recurso.LeerConfiguracion();
                        if (((Dispositivo_Telefonico)confTerminal).Telefono != ((Dispositivo_Telefonico)((PAComun.ConfiguracionRecursosXML.Terminal)(((REC_Recurso)this.ObjetoDestino)).LeerConfiguracion())).Telefono)
                        {
                            ((Dispositivo_Telefonico)confTerminal).Telefono = ((Dispositivo_Telefonico)((PAComun.ConfiguracionRecursosXML.Terminal)(((REC_Recurso)this.ObjetoDestino)).LeerConfiguracion())).Telefono;
                            recurso.EscribirConfiguracion(confTerminal);
                        }
                    }
                    recurso.REC_TipoRecurso = Migrador._DC.REC_TipoRecursos.FirstOrDefault(x => x.ID == ((REC_Recurso)this.ObjetoDestino).IDTipoRecurso);

                    // cambio de zona (instalación)
                    if (recurso.IDZona != ((REC_Recurso)this.ObjetoDestino).IDZona.Value)
                    {
                        PLA_Zona zonaInstalacion = Migrador._DC.PLA_Zonas.FirstOrDefault(x => x.ID == ((REC_Recurso)this.ObjetoDestino).IDZona);
                        InstalacionRecursos.InstalarTerminal(Migrador._DC, recurso, zonaInstalacion, true);
                    }                    

                    _DC.SubmitChanges();
                    return recurso.ID;
                }

                return null;
            }
            /// <summary>
            /// Función que valida los datos en el objeto actual.
            /// se modifican los datos necesarios para poder efectuar
            /// luego la migración en esos objetos
            /// </summary>
            override protected void Validar()
            {
                // a parte de validar las zonas, en los terminales habrá que comprobar que las habitaciones existen

                REC_Recurso origen = (REC_Recurso)this.ObjetoAMigrar;
                
                // Perdemos estos terminales si no están en ninguna zona
                if (origen.IDZona == null)
                    throw new Exception("Error generando el terminal asociado a la extensión " + origen.Nombre + ": No tiene zona asociada en Resiplus");


                ObjetoMigrableHabitacion habitacion = new ObjetoMigrableHabitacion();
                
                Nullable<int> idQualeto = Migrador.BuscarIDQualetoDesdeIDOrigen(origen.IDZona.Value, habitacion.TablaMigracion);

                // si no se ha encontrado la habitación en la tabla de migración se lanza el error
                if (idQualeto == null)
                    throw new Exception(string.Format(global::Servicio_Migracion.Properties.Resources.Migrador_NoSePuedeInsertarElTerminalConNpmeroDeSerie0Po_Etc, origen.NSerie, origen.IDZona));

                // comprobamos q existe la habitación a la que asociamos este terminal en Resiplus
                if(Migrador._DC.PLA_Zonas.FirstOrDefault(x => x.ID == idQualeto.Value) == null)
                    throw new Exception(string.Format(global::Servicio_Migracion.Properties.Resources.Migrador_NoSePuedeInsertarElTerminalPorZonaInexistente, origen.NSerie, origen.IDZona));

                // lo actualizamos con el ID de Qualeto
                origen.IDZona = idQualeto.Value;
            }

            /// <summary>
            /// Función que crea una instancia del objeto a migrar en la tabla destino
            /// </summary>
            protected override void GuardarComoObjetoDestino()
            {
                // actualizamos con la zona nueva y demás
                this.ObjetoDestino = new REC_Recurso();
                
                REC_Recurso destino = (REC_Recurso)ObjetoDestino;
                REC_Recurso origen = (REC_Recurso)ObjetoAMigrar; 

                destino.ID = origen.ID;
                destino.NSerie = origen.NSerie;
                destino.Descripcion = origen.Descripcion;
                destino.Configuracion = origen.Configuracion;
                destino.IDTipoEstadoRecurso = origen.IDTipoEstadoRecurso;
                destino.IDZona = origen.IDZona; // cuando se migre el terminal se instalará en esta zona
                destino.IDTipoRecurso = origen.IDTipoRecurso;
            }
        }
        #endregion

        #region ObjetoMigrableCliente

        /// <summary>
        /// Modelo de objeto migrable que se trata de un Cliente
        /// </summary>
        public class ObjetoMigrableCliente : ObjetoMigrablePersona
        {
            #region Propiedades

            override public string TablaMigracion
            {
                get
                {
                    return "Residente";
                }
            }

            public static string NombreTablaMigracion
            {
                get
                {
                    return "Residente";
                }
            }

            #endregion

            #region Métodos

            /// <summary>
            /// Valida los datos del Cliente previo a su volcado a la BBDD de Destino
            /// </summary>
            override protected void Validar()
            {
                if (((PAC_Persona)ObjetoAMigrar).CLI_Cliente != null)
                {
                    PLA_AsignacionPlaza plaza = ((PAC_Persona)ObjetoAMigrar).CLI_Cliente.PLA_AsignacionPlazas.FirstOrDefault();

                    if (plaza != null)
                    {
                        Migrador.ObjetoMigrableCama camaTemporal = new ObjetoMigrableCama();

                        Nullable<int> IDQualetoPlaza = Migrador.BuscarIDQualetoDesdeIDOrigen(plaza.IDPlaza, camaTemporal.TablaMigracion);

                        // si no se ha migrado la plaza de la asignación, ignoramos la asignación de plaza
                        if (IDQualetoPlaza == null)
                        {
                            ((PAC_Persona)ObjetoAMigrar).CLI_Cliente.PLA_AsignacionPlazas.Clear();
                            return;
                        }

                        // actualizamos el identificador para indicar la id que se asignará en la BD destino
                        plaza.IDPlaza = IDQualetoPlaza.Value;
                    }
                }
            }

            /// <summary>
            /// Función que comprueba si un objeto existe en la base de datos destino
            /// </summary>
            public override Nullable<int> ExisteEnDestino
            {
                get
                {
                    Nullable<int> idQualeto = Migrador.BuscarIDQualetoDesdeIDOrigen(this.IDObjetoAMigrar, this.TablaMigracion);

                    if (idQualeto == null)
                        return null;

                    // Verificamos que el Cliente existe, sino, se borra el registro de migración y se vuelve a migrar de nuevo el objeto
                    PAC_Persona cliente = Migrador._DC.PAC_Personas.FirstOrDefault(x => x.ID == idQualeto.Value);

                    if (cliente == null)
                    {
                        Migrador.EliminarRegistroMigracion(this.IDObjetoAMigrar, this.TablaMigracion);
                        return null;
                    }

                    // lo marcamos como que se ha migrado correctamente
                    Migrador.MarcarComoMigrado(idQualeto.Value, this.TablaMigracion);

                    return cliente.ID;
                }
            }

            #endregion
        }

        #endregion

        #region ObjetoMigrableSituacionCliente              

        /// <summary>
        /// Modelo de tipo migrable que hace referencia a las situaciones de cliente
        /// </summary>
        public abstract class ObjetoMigrableSituacionCliente : ObjetoMigrable
        {
            #region Propiedades

            override public string TablaMigracion
            {
                get
                {
                    return "SituacionCliente";
                }
            }

            /// <summary>
            /// Identificador único del objeto a migrar a Resiplus
            /// </summary>
            override public object IDObjetoAMigrar
            {
                get
                {
                    return ((BD.CLI_SituacionCliente)(this.ObjetoAMigrar)).ID;
                }
            }

            #endregion

            #region Métodos        

            /// <summary>
            /// Función que crea la situación de cliente en la tabla destino
            /// </summary>
            public override int NuevoObjetoEnDestino()
            {
                CLI_SituacionCliente origen = (CLI_SituacionCliente)this.ObjetoDestino;

                if (this.ObjetoDestino == null)
                    this.GuardarComoObjetoDestino();

                CLI_SituacionCliente destino = new CLI_SituacionCliente
                {
                    IDCliente = origen.IDCliente,
                    Fecha = origen.Fecha,
                    IDTipoMotivoSituacionCliente = origen.IDTipoMotivoSituacionCliente,
                    IDTipoSituacionCliente = origen.IDTipoSituacionCliente,
                    Observaciones = origen.Observaciones
                };

                Migrador._DC.CLI_SituacionClientes.InsertOnSubmit(destino);
                _DC.SubmitChanges();

                return destino.ID;
            }

            /// <summary>
            /// Función que modifica un Motivo de Situación de Cliente
            /// </summary>
            /// <param name="id">id del objeto en Qualeto</param>
            /// <returns>identificador del objeto modificado</returns>
            public override Nullable<int> ModificarObjetoEnDestino(int id)
            {
                CLI_SituacionCliente origen = (CLI_SituacionCliente)this.ObjetoDestino;

                if (this.ObjetoDestino == null)
                    this.GuardarComoObjetoDestino();

                CLI_SituacionCliente destino = Migrador._DC.CLI_SituacionClientes.FirstOrDefault(x => x.ID == id);

                if (destino == null)
                    return null;

                destino.CLI_Cliente = Migrador._DC.CLI_Clientes.FirstOrDefault(x => x.IDPersona == origen.IDCliente);
                destino.Fecha = origen.Fecha;
                destino.CLI_TipoMotivoSituacionCliente = Migrador._DC.CLI_TipoMotivoSituacionClientes.FirstOrDefault(x => x.ID == origen.IDTipoMotivoSituacionCliente);
                destino.CLI_TipoSituacionCliente = Migrador._DC.CLI_TipoSituacionClientes.FirstOrDefault(x => x.ID == origen.IDTipoSituacionCliente);
                destino.Observaciones = origen.Observaciones;

                _DC.SubmitChanges();

                return destino.ID;
            }

            /// <summary>
            /// Función que prepara la información de los archivos para guardarla en el objeto
            /// a migrar
            /// </summary>
            protected override void GuardarComoObjetoDestino()
            {
                CLI_SituacionCliente origen = (CLI_SituacionCliente)this.ObjetoAMigrar;

                this.ObjetoDestino = new CLI_SituacionCliente();
                ((CLI_SituacionCliente)this.ObjetoDestino).ID = (int)IDObjetoAMigrar;
                ((CLI_SituacionCliente)this.ObjetoDestino).IDCliente = origen.IDCliente;
                ((CLI_SituacionCliente)this.ObjetoDestino).Fecha = origen.Fecha;
                ((CLI_SituacionCliente)this.ObjetoDestino).Observaciones = origen.Observaciones;
                ((CLI_SituacionCliente)this.ObjetoDestino).IDTipoSituacionCliente = origen.IDTipoSituacionCliente;
                ((CLI_SituacionCliente)this.ObjetoDestino).IDTipoMotivoSituacionCliente = origen.IDTipoMotivoSituacionCliente;
            }

            #endregion
        } 

        #endregion

        #region ObjetoMigrableTipoMotivoSituacionCliente

        /// <summary>
        /// Modelo de un tipo migrable que se trata de un Motivo de
        /// Situación de Cliente
        /// </summary>
        public abstract class ObjetoMigrableTipoMotivoSituacionCliente : ObjetoMigrable
        {
            #region Propiedades

            override public string TablaMigracion
            {
                get
                {
                    return "TipoSituacionCliente";
                }
            }

            public static string TablaMigracionTipoMotivo
            {
                get
                {
                    return "TipoMotivoCambioSituacion";
                }
            }

            /// <summary>
            /// Id del tipo de situación cliente al que pertenece el motivo de situacion cliente
            /// </summary>
            public int IdTipoSituacionCliente { get; set; }
            #endregion

            #region Métodos

            protected void CrearMotivoSituacionCliente(CLI_TipoMotivoSituacionCliente tipo)
            {
                CLI_Motivo_SituacionCliente motivoSituacion = new CLI_Motivo_SituacionCliente
                {
                    IDTipoSituacionCliente = this.IdTipoSituacionCliente
                };

                tipo.CLI_Motivo_SituacionClientes.Add(motivoSituacion);
            }

            /// <summary>
            /// Función que crea el tipo de motivo en la tabla destino, o reutiliza uno con el mismo nombre
            /// </summary>
            public override int NuevoObjetoEnDestino()
            {
                CLI_TipoMotivoSituacionCliente origen = (CLI_TipoMotivoSituacionCliente)this.ObjetoDestino;

                if (this.ObjetoDestino == null)
                    this.GuardarComoObjetoDestino();

                CLI_TipoMotivoSituacionCliente destino = Migrador._DC.CLI_TipoMotivoSituacionClientes.FirstOrDefault(x => x.Nombre == origen.Nombre);

                if (destino == null)
                {
                    destino = new CLI_TipoMotivoSituacionCliente
                    {
                        Nombre = origen.Nombre
                    };
                    Migrador._DC.CLI_TipoMotivoSituacionClientes.InsertOnSubmit(destino);
                }

                this.CrearMotivoSituacionCliente(destino);

                _DC.SubmitChanges();

                return destino.ID;
            }

            /// <summary>
            /// Método que actualiza los datos de un tipo de motivo de situación de cliene
            /// en la BDD destino
            /// </summary>
            /// <param name="id">ID del elemento en la BDD destino</param>
            /// <returns></returns>
            public override Nullable<int> ModificarObjetoEnDestino(int id)
            {
                CLI_TipoMotivoSituacionCliente destino = Migrador._DC.CLI_TipoMotivoSituacionClientes.FirstOrDefault(x => x.ID == id);

                if (destino == null)
                    return null;

                destino.Nombre = ((CLI_TipoMotivoSituacionCliente)this.ObjetoDestino).Nombre;

                _DC.SubmitChanges();

                return id;
            }

            #endregion
        }

        #endregion

        #region ObjetoMigrableTipoRelacionContacto

        /// <summary>
        /// Modelo que representa un objeto Migrable que se trata de un tipo de relación de contacto
        /// </summary>
        public class ObjetoMigrableTipoRelacionContacto : ObjetoMigrable
        {
            #region Propiedades

            override public string TablaMigracion
            {
                get
                {
                    return "Parentesco";
                }
            }

            override public object IDObjetoAMigrar
            {
                get
                {
                    return ((BD.CLI_TipoRelacionContacto)(this.ObjetoAMigrar)).ID;
                }
            }

            #endregion

            #region Métodos        

            protected override void Validar()
            {
                // no hacemos nada ya que el tipo de relación de contacto no depende de ningún otro objeto
            }

            /// <summary>
            /// Función que crea el tipo de relación en la tabla destino
            /// </summary>
            public override int NuevoObjetoEnDestino()
            {
                CLI_TipoRelacionContacto origen = (CLI_TipoRelacionContacto)this.ObjetoDestino;

                if (this.ObjetoDestino == null)
                    this.GuardarComoObjetoDestino();

                
                CLI_TipoRelacionContacto destino = new CLI_TipoRelacionContacto
                {
                    Nombre = origen.Nombre
                };
                
                Migrador._DC.CLI_TipoRelacionContactos.InsertOnSubmit(destino);
                _DC.SubmitChanges();

                return destino.ID;
            }

            /// <summary>
            /// Método que modifica los datos una relación de contacto en la base de datos destino
            /// </summary>
            /// <param name="id">ID del contacto en la base de datos destino</param>
            /// <returns></returns>
            public override Nullable<int> ModificarObjetoEnDestino(int id)
            {
                CLI_TipoRelacionContacto origen = (CLI_TipoRelacionContacto)this.ObjetoDestino;

                if (this.ObjetoDestino == null)
                    this.GuardarComoObjetoDestino();

                CLI_TipoRelacionContacto destino = Migrador._DC.CLI_TipoRelacionContactos.FirstOrDefault(x => x.ID == id);

                if (destino == null)
                    return null;

                destino.Nombre = origen.Nombre;


                _DC.SubmitChanges();

                return destino.ID;
            }

            /// <summary>
            /// Función que prepara la información de los archivos para guardarla en el objeto
            /// a migrar
            /// </summary>
            protected override void GuardarComoObjetoDestino()
            {
                this.ObjetoDestino = new CLI_TipoRelacionContacto();

                ((CLI_TipoRelacionContacto)(this.ObjetoDestino)).ID = (int)this.IDObjetoAMigrar;
                ((CLI_TipoRelacionContacto)(this.ObjetoDestino)).Nombre = ((CLI_TipoRelacionContacto)(this.ObjetoAMigrar)).Nombre;
            }

            public override Nullable<int> ExisteEnDestino
            {
                get
                {
                    Nullable<int> idQualeto = Migrador.BuscarIDQualetoDesdeIDOrigen(this.IDObjetoAMigrar, this.TablaMigracion);

                    if (idQualeto != null)
                    {
                        // Verificamos que el tipo de relación de contacto exista, sinó, se borra el registro de migración y se vuelve a migrar de nuevo el objeto
                        CLI_TipoRelacionContacto relacion = Migrador._DC.CLI_TipoRelacionContactos.FirstOrDefault(x => x.ID == idQualeto.Value);

                        if (relacion != null)
                        {
                            // lo marcamos como que se ha migrado correctamente
                            Migrador.MarcarComoMigrado(idQualeto.Value, this.TablaMigracion);
                            return relacion.ID;
                        }

                        Migrador.EliminarRegistroMigracion(this.IDObjetoAMigrar, this.TablaMigracion);
                    }

                    // Miramos si ya existe un tipo de relación con el mismo nombre entonces se marca como migrado y se retorna
                    // En caso contrario se retorna null
                    CLI_TipoRelacionContacto existeRelacion = Migrador._DC.CLI_TipoRelacionContactos.FirstOrDefault(x => x.Nombre.ToUpper() == ((CLI_TipoRelacionContacto)(this.ObjetoAMigrar)).Nombre.ToUpper());

                    if (existeRelacion == null)
                        return null;
                    else
                    {
                        Migrador.NuevoRegistroMigracion(existeRelacion.ID, this.IDObjetoAMigrar, this.TablaMigracion);
                        return existeRelacion.ID;
                    }

                }
            }
            #endregion
        }

        #endregion

        #region ObjetoMigrableContacto

        /// <summary>
        /// Modelo que representa un contacto de un cliente que es migrable de un sistema 
        /// al resiplus
        /// </summary>
        public class ObjetoMigrableContacto : ObjetoMigrablePersona
        {
            /// <summary>
            /// Cliente asociado a este contacto
            /// </summary>
            public int IdResidente { get; set; }

            /// <summary>
            /// id del tipo de relación con el residente
            /// </summary>
            public int IdRelacion { get; set; }

            override public string TablaMigracion
            {
                get
                {
                    return "Contacto";
                }
            }

            /// <summary>
            /// Para cada relación de contacto que recibamos le asignaremos un tipo
            /// sino hay un tipo con ese nombre lo crearemos
            /// </summary>
            /// <param name="relacion">relación del contacto</param>
            /// <returns>id del tipo de relación del contacto en la db</returns>
            public static Int32 DaTipoRelacionContacto(string relacion)
            {
                CLI_TipoRelacionContacto tipo = Migrador._DC.CLI_TipoRelacionContactos.FirstOrDefault(x => x.Nombre == relacion);
                if (tipo == null)
                {
                    tipo = new CLI_TipoRelacionContacto();
                    tipo.Nombre = relacion;
                    Migrador._DC.CLI_TipoRelacionContactos.InsertOnSubmit(tipo);
                    _DC.SubmitChanges();
                }
                return tipo.ID;
            }

            /// <summary>
            /// Función que convierte una persona que estaba dada de alta en la bbdd en un contacto
            /// </summary>
            /// <param name="idPersona">id de la persona a convertir en contacto</param>
            /// <returns>contacto creado</returns>
            public static CLI_Contacto ConvertirPersonaEnContacto(int idPersona)
            {
                CLI_Contacto contacto = new CLI_Contacto()
                {
                    IDPersona = idPersona
                };
                Migrador._DC.CLI_Contactos.InsertOnSubmit(contacto);
                _DC.SubmitChanges();

                return contacto;
            }

            /// <summary>
            /// Crea la relación entre contacto y residente. Además, agenda al residente
            /// el contacto creado
            /// </summary>
            /// <param name="idContacto">id del contacto a migrar</param>
            /// <param name="idResidente">id del residente</param>
            /// <param name="idParentesco">relacion del residente al contacto a migrar</param>
            /// <param name="observaciones">movilidad del contacto</param>
            protected static void CrearRelacion(
                int idContacto,
                int idResidente,
                int idParentesco,
                string observaciones)
            {
                CLI_Cliente_Contacto relacion = new CLI_Cliente_Contacto()
                {
                    IDPersona = idContacto,
                    IDTipoRelacionContacto = idParentesco,
                    Observaciones = observaciones
                };
                relacion.NuevoContacto(Migrador._DC.CLI_Clientes.FirstOrDefault(x => x.IDPersona == idResidente), Migrador._DC);

                Migrador._DC.CLI_Cliente_Contactos.InsertOnSubmit(relacion);
                Migrador._DC.SubmitChanges();
            }

            /// <summary>
            /// Se crea la relación entre cliente y contacto y además se migra el objeto
            /// en la tabla de migración
            /// </summary>
            /// <param name="idResiplus">id del contacto en gestarapi</param>
            /// <param name="idContacto">id del contacto en resiplus</param>
            /// <param name="idParentesco">id del parentesco en resiplus</param>
            /// <param name="observaciones">movilidad</param>
            protected void CrearRelacionClienteContacto(
                int idResiplus,
                int idContacto,
                int idParentesco,
                string observaciones)
            {
                CrearRelacion(idContacto, IdResidente, idParentesco, observaciones);

                // añadimos el objeto a la tabla de migración en gestarapi (Qualeto puede borrarse con el tiempo pero no gestarapi)
                Migrador.NuevoRegistroMigracion(idContacto, idResiplus, this.TablaMigracion);
            }

            /// <summary>
            /// Función que crea los teléfonos de contactos de un cliente, útil
            /// para que los teléfonos fijos, móviles, adicionales etc, de un contacto se
            /// agreguen a la lista de teléfonos de contacto de un cliente
            /// </summary>
            /// <param name="idResidente">id del residente</param>
            /// <param name="persona">resiplus del contacto</param>
            protected void CrearAgendaClienteContacto(int idResidente, BD.PAC_Persona persona)
            {
                IList<PAC_TelefonosContactosCliente> telefonos = new List<PAC_TelefonosContactosCliente>();

                if (!string.IsNullOrEmpty(persona.TelefonoFijo))
                {
                    PAC_TelefonosContactosCliente telefono = Migrador._DC.PAC_TelefonosContactosClientes.FirstOrDefault(x => x.IDCliente == idResidente
                        && x.IDContacto == persona.ID && x.TipoTelefono == -1);

                    if(telefono != null)
                    {
                        telefono.Nombre = persona.NombreCompleto + " (Fijo)";
                        telefono.TipoTelefono = -1;
                        telefono.Telefono = persona.TelefonoFijo;
                        telefono.Visible = true;
                    }
                    else
                    {
                        telefonos.Add(new PAC_TelefonosContactosCliente()
                        {
                            IDCliente = idResidente,
                            IDContacto = persona.ID,
                            Nombre = persona.NombreCompleto + " (Fijo)",
                            TipoTelefono = -1,
                            Telefono = persona.TelefonoFijo,
                            Visible = true,
                            Favorito = false
                        });
                    }
                }

                if (!string.IsNullOrEmpty(persona.TelefonoMovil))
                {
                    PAC_TelefonosContactosCliente telefono = Migrador._DC.PAC_TelefonosContactosClientes.FirstOrDefault(x => x.IDCliente == idResidente 
                        && x.IDContacto == persona.ID && x.TipoTelefono == -2);

                    if(telefono != null)
                    {
                        telefono.Nombre = persona.NombreCompleto + " (Móvil)";
                        telefono.TipoTelefono = -2;
                        telefono.Telefono = persona.TelefonoMovil;
                        telefono.Visible = true;
                    }
                    else
                    {
                        telefonos.Add(new PAC_TelefonosContactosCliente()
                        {
                            IDCliente = idResidente,
                            IDContacto = persona.ID,
                            Nombre = persona.NombreCompleto + " (Móvil)",
                            TipoTelefono = -2,
                            Telefono = persona.TelefonoMovil,
                            Visible = true,
                            Favorito = false
                        });
                    }
                }

                if (!string.IsNullOrEmpty(persona.TelefonoTrabajo))
                {
                    PAC_TelefonosContactosCliente telefono = Migrador._DC.PAC_TelefonosContactosClientes.FirstOrDefault(x => x.IDCliente == idResidente
                        && x.IDContacto == persona.ID && x.TipoTelefono == -3);

                    if(telefono != null)
                    {
                        telefono.Nombre = persona.NombreCompleto + " (Trabajo)";
                        telefono.TipoTelefono = -3;
                        telefono.Telefono = persona.TelefonoTrabajo;
                        telefono.Visible = true;
                    }
                    else 
                    {
                        telefonos.Add(new PAC_TelefonosContactosCliente()
                        {
                            IDCliente = idResidente,
                            IDContacto = persona.ID,
                            Nombre = persona.NombreCompleto + " (Trabajo)",
                            TipoTelefono = -3,
                            Telefono = persona.TelefonoTrabajo,
                            Visible = true,
                            Favorito = false
                        });
                    }                    
                }

                if (!string.IsNullOrEmpty(persona.TelefonoAdicional))
                {
                    PAC_TelefonosContactosCliente telefono = Migrador._DC.PAC_TelefonosContactosClientes.FirstOrDefault(x => x.IDCliente == idResidente
                        && x.IDContacto == persona.ID && x.TipoTelefono == -4);

                    if(telefono != null)
                    {
                        telefono.Nombre = persona.NombreCompleto + " (Adicional)";
                        telefono.TipoTelefono = -4;
                        telefono.Telefono = persona.TelefonoAdicional;
                        telefono.Visible = true;
                    }
                    else
                    {
                        telefonos.Add(new PAC_TelefonosContactosCliente()
                        {
                            IDCliente = idResidente,
                            IDContacto = persona.ID,
                            Nombre = persona.NombreCompleto + " (Adicional)",
                            TipoTelefono = -4,
                            Telefono = persona.TelefonoAdicional,
                            Visible = true,
                            Favorito = false
                        });
                    }                    
                }

                Migrador._DC.PAC_TelefonosContactosClientes.InsertAllOnSubmit(telefonos);
                _DC.SubmitChanges();
            }

            /// <summary>
            /// Comprueba que el cliente se encuentre en la tabla MIG_Migracion
            /// Esto es para asegurar que el contacto que se guarda tiene una relación
            /// con el residente
            /// </summary>
            protected override void Validar()
            {
                ObjetoMigrableCliente temporal = new ObjetoMigrableCliente();

                Nullable<int> idQualeto = Migrador.BuscarIDQualetoDesdeIDOrigen(this.IdResidente, temporal.TablaMigracion);
                if (idQualeto == null)
                    throw new Exception(string.Format(global::Servicio_Migracion.Properties.Resources.Migrador_ErrorMigrandoElContacto0ElClienteAsociadoNoHaS_Etc, this.IDObjetoAMigrar));

                // lo actualizamos con el ID de Qualeto
                this.IdResidente = idQualeto.Value;
            }

            /// <summary>
            /// Método que migra un objeto de tipo contacto a la base de datos destino
            /// </summary>
            /// <returns></returns>
            public override int InsertarObjetoEnDestino()
            {
                int idContacto = base.InsertarObjetoEnDestino();

                CLI_Contacto contacto = ConvertirPersonaEnContacto(idContacto);

                CrearRelacion(idContacto, this.IdResidente, this.IdRelacion, ((PAC_Persona)this.ObjetoDestino).Observaciones);

                CrearAgendaClienteContacto(this.IdResidente, contacto.PAC_Persona);

                return idContacto;
            }
        }

        #endregion

        #region ObjetoMigrableTrabajador

        /// <summary>
        /// Modelo que representa un objeto de trabajador que es migrable de un sistema a otro
        /// </summary>
        public class ObjetoMigrableTrabajador : ObjetoMigrablePersona
        {
            #region Propiedades

            public int? IDUsuario { get; set; }

            public int? IDGrupo { get; set; }

            public int? IDPerfilPresencia { get; set; }

            public PREA_Perfil PerfilPresenciaSeleccionado
            {
                get
                {
                    return Migrador._DC.PREA_Perfils.FirstOrDefault(p => p.ID == this.IDPerfilPresencia);
                }
            }

            public string TarjetaRFID { get; set; }

            public override string TablaMigracion
            {
                get
                {
                    return "Trabajador";
                }
            }

            public static string NombreTablaMigracion
            {
                get
                {
                    return "Trabajador";
                }
            }

            public virtual string TablaMigracionUsuario
            {
                get
                {
                    return "Usuario";
                }
            }

            public static string NombreTablaMigracionUsuario
            {
                get
                {
                    return "Usuario";
                }
            }

            #endregion

            #region Métodos

            /// <summary>
            /// Función que convierte una persona que estaba dada de alta en la bbdd en un trabajador
            /// </summary>
            /// <param name="idPersona">id de la persona a convertir en trabajador</param>
            /// <returns>id de la persona que es trabajador a partir de este momento</returns>
            public static int ConvertirPersonaEnTrabajador(int idPersona)
            {
                TRA_Trabajador trabajador = new TRA_Trabajador();

                // Se guarda en la tabla de trabajador
                trabajador.PAC_Persona = Migrador._DC.PAC_Personas.FirstOrDefault(x => x.ID == idPersona);

                // Se crea el usuario por defecto
                PGT_Usuario usuario = new PGT_Usuario();

                usuario.Nombre = trabajador.PAC_Persona.NombreCompleto;

                // GENERACIÓN DEL LOGIN:
                // El login estará formado por un máximo de 15 letras
                // La primera será su inicial del nombre, la segunda la primera inicial del apellido 1 y las letras restantes vendrán dadas por su primer apellido (máximo 13 letras)
                // En caso de no haya apellido 2 irán mas letras de su primer apellido        
                usuario.Login = BD.TRA_Trabajador.GeneraLogin(_DC, trabajador.PAC_Persona.Nombre, trabajador.PAC_Persona.Apellido1);

                // GENERACIÓN DE LA CONTRASEÑA:
                // Si no se encuentra usuario para el trabajador no se le asignará una contraseña ni usuario
                // La contraseña es aleatoria: nadie la conoce hasta que se le asigna una en el servidor
                if (usuario.Login != null)
                    usuario.Password = PGContraseña.Encriptar(Guid.NewGuid().ToString());
                else
                    usuario.Password = null;

                // Guadamos el usuario en la bbdd
                trabajador.PGT_Usuario = usuario;

                // actualizamos los cambios en la bbdd
                Migrador._DC.TRA_Trabajadors.InsertOnSubmit(trabajador);
                _DC.SubmitChanges();

                return idPersona;
            }

            #region Métodos sobreescritos

            /// <summary>
            /// Validaciones para el objeto trabajador
            /// </summary>
            override protected void Validar()
            {
                // hasta el momento este objeto no tiene ninguna validación
            }

            /// <summary>
            /// Inserta un objeto relacionado con el trabajador
            /// En los trabajadores se crea también una entrada Trabajador y un usuario de este trabajador
            /// </summary>
            /// <returns></returns>
            public override int InsertarObjetoEnDestino()
            {
                int idTrabajadorAyuda = NuevoObjetoEnDestino();

                // creamos el trabajador y el usuario asociado
                ConvertirPersonaEnTrabajador(idTrabajadorAyuda);

                // lo marcamos como que se ha migrado correctamente
                Migrador.NuevoRegistroMigracion(idTrabajadorAyuda, ((PAC_Persona)(ObjetoDestino)).ID, this.TablaMigracion);

                TRA_Trabajador subTrabajadorMigrado = _DC.TRA_Trabajadors.FirstOrDefault(t => t.IDPersona == idTrabajadorAyuda);

                if (subTrabajadorMigrado != null)
                {
                    // Añadimos al objeto usuario su mismo registro de migración
                    if (IDUsuario != null)
                    {
                        if (_DC.MIG_Migracions.Any(m => m.Tabla == this.TablaMigracionUsuario && m.Objeto == this.IDUsuario.ToString()))
                        {
                            MIG_Migracion migracionUsuario = _DC.MIG_Migracions.First(m => m.Tabla == this.TablaMigracionUsuario && m.Objeto == this.IDUsuario.ToString());
                            migracionUsuario.Migrado = true;
                            migracionUsuario.IDQualeto = subTrabajadorMigrado.IDUsuario;

                            _DC.SubmitChanges();
                        }
                        else
                        {
                            Migrador.NuevoRegistroMigracion(subTrabajadorMigrado.IDUsuario, this.IDUsuario, this.TablaMigracionUsuario);
                        }
                    }
                }

                try
                {
                    if (this.IDPerfilPresencia != null && subTrabajadorMigrado.PerfilPresenciaAsociado == null && this.PerfilPresenciaSeleccionado != null)
                        subTrabajadorMigrado.AsignarPerfilPresencia(_DC, this.PerfilPresenciaSeleccionado, DateTime.Now);
                }
                catch (Exception)
                {
                    throw;
                }

                // Si el trabajador tiene asociada una tarjeta (en gestarapi), se asocia la misma tarjeta a este objeto trabajador.
                if (!string.IsNullOrWhiteSpace(this.TarjetaRFID))
                {
                    PAC_Persona persona = _DC.PAC_Personas.FirstOrDefault(x => x.ID == idTrabajadorAyuda);

                    if (persona != null)
                        AsignacionRecurso.AsignarTarjetaOCrear(_DC, this.TarjetaRFID, persona, true, true, true);
                }

                // Asociamos el usuario a su grupo de trabajador
                this.AsociarUsuarioGrupo();

                return idTrabajadorAyuda;
            }

            /// <summary>
            /// Actualiza el objeto, no crea una entrada en la bbdd destino
            /// </summary>
            /// <param name="id">id del objeto a actualizar</param>
            /// <returns></returns>
            public override int? ActualizarObjetoEnDestino(int id)
            {
                int? resultado = base.ActualizarObjetoEnDestino(id);

                // verificamos si el objeto a modificar existe en destino, sino, se crea
                if (resultado == null)
                {
                    Migrador.EliminarRegistroMigracion(this.IDUsuario, this.TablaMigracionUsuario);
                    Migrador.EliminarRegistroMigracion(this.IDObjetoAMigrar, this.TablaMigracion);
                    resultado = InsertarObjetoEnDestino();
                }

                // ACTUALIZAMOS LA RELACIÓN TRABAJADOR USUARIO
                if (IDUsuario != 0)
                {
                    if (IDUsuario != null)
                    {
                        // recuperamos la id de qualeto del trabajador
                        TRA_Trabajador trabajador = _DC.TRA_Trabajadors.FirstOrDefault(x => x.IDPersona == resultado.Value);
                        
                        if(trabajador == null)
                        {
                            this.AsociarUsuarioGrupo();
                            return resultado;
                        }

                        // registros de migración del usuario de gestarapi y de Qualeto
                        MIG_Migracion migracionOrigen = _DC.MIG_Migracions.FirstOrDefault(x => x.Objeto == this.IDUsuario.ToString() && x.Tabla == this.TablaMigracionUsuario);
                        MIG_Migracion migracionDestino = _DC.MIG_Migracions.FirstOrDefault(x => x.IDQualeto == trabajador.IDUsuario && x.Tabla == this.TablaMigracionUsuario);

                        // comprobamos que ambos registros de migración no sean null. En este caso habrá conflicto de actualización
                        if (migracionOrigen == null)
                        {
                            // Si el registro de migración origen no existe creamos uno.
                            if (migracionDestino == null)
                                Migrador.NuevoRegistroMigracion(trabajador.IDUsuario, this.IDUsuario, this.TablaMigracionUsuario);
                            else
                            {
                                _DC.MIG_Migracions.DeleteOnSubmit(migracionDestino);
                                Migrador.NuevoRegistroMigracion(trabajador.IDUsuario, this.IDUsuario, this.TablaMigracionUsuario);
                            }
                        }
                        else
                        {
                            if (migracionDestino == null)
                            {
                                _DC.MIG_Migracions.DeleteOnSubmit(migracionOrigen);
                                Migrador.NuevoRegistroMigracion(trabajador.IDUsuario, this.IDUsuario, this.TablaMigracionUsuario);
                            }
                            else
                            {
                                // si ambas entradas no son la misma la migración no se puede realizar ya que
                                // una se ha creado en un pase de migración y otra en otro distinto
                                if (migracionDestino.ID != migracionOrigen.ID)
                                {
                                    _DC.MIG_Migracions.DeleteOnSubmit(migracionOrigen);
                                    _DC.MIG_Migracions.DeleteOnSubmit(migracionDestino);
                                    Migrador.NuevoRegistroMigracion(trabajador.IDUsuario, this.IDUsuario, this.TablaMigracionUsuario);
                                }
                                else
                                {
                                    this.AsociarUsuarioGrupo();
                                    // Si el trabajador tiene asociada una tarjeta (en gestarapi), se asocia la misma tarjeta a este objeto trabajador.
                                    if (!string.IsNullOrWhiteSpace(this.TarjetaRFID))
                                    {
                                        PAC_Persona persona = _DC.PAC_Personas.FirstOrDefault(x => x.ID == resultado.Value);

                                        if (persona != null)
                                            AsignacionRecurso.AsignarTarjetaOCrear(_DC, this.TarjetaRFID, persona, true, true, true);
                                    }
                                    return resultado;
                                }
                            }
                        }
                    }
                }

                // Si el trabajador tiene asociada una tarjeta (en gestarapi), se asocia la misma tarjeta a este objeto trabajador.
                if (this.TarjetaRFID != null)
                {
                    PAC_Persona persona = _DC.PAC_Personas.FirstOrDefault(x => x.ID == resultado.Value);

                    if (persona != null)
                        AsignacionRecurso.AsignarTarjetaOCrear(_DC, this.TarjetaRFID, persona, true, true, true);
                }
                
                this.AsociarUsuarioGrupo();
                
                return resultado;
            }

            /// <summary>
            /// Preparamos los datos antes de guardar el objeto WS en el objeto Migrable
            /// </summary>
            protected override void GuardarComoObjetoDestino()
            {
                this.ObjetoDestino = new PAC_Persona();
                PAC_Persona destino = (PAC_Persona)ObjetoDestino;
                PAC_Persona origen = (PAC_Persona)ObjetoAMigrar;

                destino.ID = origen.ID;
                destino.Nombre = origen.Nombre;
                destino.Apellido1 = origen.Apellido1;
                destino.Apellido2 = origen.Apellido2;
                destino.IDTipoDocumento = -1;
                destino.Documento = origen.Documento;
                destino.Observaciones = origen.Observaciones;
                destino.NSS = origen.NSS;
                destino.Activo = origen.Activo;
                destino.PIN = origen.PIN;
            }

            /// <summary>
            /// Función que comprueba si un objeto existe en la base de datos destino
            /// </summary>
            public override Nullable<int> ExisteEnDestino
            {
                get
                {
                    Nullable<int> idQualeto = Migrador.BuscarIDQualetoDesdeIDOrigen(this.IDObjetoAMigrar, this.TablaMigracion);

                    if (idQualeto == null)
                        return null;

                    // Verificamos que la persona existe, sino el trabajador asociado, sino, se borra el registro de migración y se vuelve a migrar de nuevo el objeto
                    PAC_Persona persona = _DC.PAC_Personas.FirstOrDefault(x => x.ID == idQualeto.Value);

                    if (persona == null)
                    {
                        Migrador.EliminarRegistroMigracion(this.IDObjetoAMigrar, this.TablaMigracion);
                        return null;
                    }

                    // lo marcamos como que se ha migrado correctamente
                    Migrador.MarcarComoMigrado(idQualeto.Value, this.TablaMigracion);

                    TRA_Trabajador trabajador = _DC.TRA_Trabajadors.FirstOrDefault(t => t.IDPersona == idQualeto.Value);

                    if (trabajador == null)
                        return null;

                    // Poner el registro de migración del usuario como migrado para que no salte incidencia al final de todo el proceso de migración
                    try
                    {
                        Migrador.MarcarComoMigrado(trabajador.IDUsuario, this.TablaMigracionUsuario);
                    }
                    catch { }

                    return persona.ID;
                }
            }

            #endregion

            #region Métodos adicionales

            protected virtual void AsociarUsuarioGrupo()
            {
                try
                {
                    ObjetoMigrableGrupoTrabajador OMGT = new ObjetoMigrableGrupoTrabajador();
                    MIG_Migracion usuarioMigrado = _DC.MIG_Migracions.FirstOrDefault(m => m.Tabla == this.TablaMigracionUsuario && m.Objeto == this.IDUsuario.ToString());
                    MIG_Migracion grupoMigrado = null;
                    if(this.IDGrupo != null)
                        grupoMigrado = _DC.MIG_Migracions.FirstOrDefault(m => m.Tabla == OMGT.TablaMigracion && m.Objeto == this.IDGrupo.ToString());

                    int? idPerfilQualeto = null;
                    if (grupoMigrado != null)
                    {
                        if (_DC.TRA_GrupoTrabajadors.Any(gt => gt.ID == grupoMigrado.IDQualeto))
                            idPerfilQualeto = _DC.TRA_GrupoTrabajadors.First(gt => gt.ID == grupoMigrado.IDQualeto).IDPerfil;
                    }

                    if (usuarioMigrado != null && idPerfilQualeto != null)
                    {
                        PGT_Usuario usuarioQualeto = _DC.PGT_Usuarios.First(u => u.ID == usuarioMigrado.IDQualeto);

                        PGT_Perfil perfilQualeto = _DC.PGT_Perfils.First(p => p.ID == idPerfilQualeto.Value);

                        if (!_DC.PGT_Usuario_Perfils.Any(up => up.IDUsuario == usuarioQualeto.ID && up.IDPerfil == perfilQualeto.ID))
                        {
                            PGT_Usuario_Perfil usuPerfil = new PGT_Usuario_Perfil
                            {
                                PGT_Usuario = usuarioQualeto,
                                PGT_Perfil = perfilQualeto
                            };

                            _DC.PGT_Usuario_Perfils.InsertOnSubmit(usuPerfil);
                            _DC.SubmitChanges();
                        }
                    }
                }
                catch (Exception ex)
                {
                    string nom = ((PAC_Persona)ObjetoDestino).Nombre + " " + ((PAC_Persona)ObjetoDestino).Apellido1;
                    throw new Exception(string.Format("*** ERROR *** --> No se ha establecido la relación entre Usuario ({0}) y Grupo/Perfil ({1}) de ResiPlus", nom, this.IDGrupo), ex);
                }

            }

            #endregion

            #endregion
        }

        #endregion

        #region ObjetoMigrableTipoMotivosAccion

        /// <summary>
        /// ObjetoMigrable Tipo de motivos de acción
        /// </summary>
        public class ObjetoMigrableTipoMotivosAccion : ObjetoMigrable
        {
            /// <summary>
            /// Id del tipo de acción
            /// </summary>
            public int IDTipoAccion { get; set; }
            
            /// <summary>
            /// Imagen del Tipo de Motivo de Acción
            /// </summary>
            public byte[] Imagen { get; set; }

            /// <summary>
            /// Lista de parámetros a implementar en este tipo de motivo de acción
            /// </summary>
            public List<ObjetoMigrable> ListaParametros { get; set; }

            /// <summary>
            /// Identificador único del objeto a migrar a Resiplus
            /// </summary>
            public override object IDObjetoAMigrar
            {
                get
                {
                    return ((BD.SBA_TipoMotivoAccion)(ObjetoAMigrar)).ID;
                }
            }

            /// <summary>
            /// Contiene la tabla en la que se registran este tipo de objetos
            /// </summary>
            public override string TablaMigracion
            {
                get
                {
                    return "TipoMotivoAccion";
                }
            }

            public static string NombreTablaMigracion
            {
                get
                {
                    return "TipoMotivoAccion";
                }
            }

            /// <summary>
            /// Función que modifica un objeto existente en Qualeto que fue
            /// creado con anterioridad y necesita ser modificado
            /// </summary>
            /// <param name="id">identificador del objeto en Qualeto</param>
            /// <returns>identificador del objeto modificado</returns>
            public override Nullable<int> ModificarObjetoEnDestino(int id)
            {
                if (this.ObjetoDestino == null)
                    this.GuardarComoObjetoDestino();

                SBA_TipoMotivoAccion origen = (SBA_TipoMotivoAccion)this.ObjetoDestino;
                SBA_TipoMotivoAccion motivoAccion = Migrador._DC.SBA_TipoMotivoAccions.FirstOrDefault(x => x.ID == id);

                if (motivoAccion == null)
                    return null;

                motivoAccion.SBA_TipoAccion = Migrador._DC.SBA_TipoAccions.FirstOrDefault(x => x.ID == origen.IDTipoAccion);
                motivoAccion.Nombre = origen.Nombre;
                motivoAccion.Descripcion = origen.Descripcion;
                motivoAccion.RealizarEnHabitacion = origen.RealizarEnHabitacion;
                motivoAccion.Activo = origen.Activo;

                // imagen del motivo
                if (this.Imagen != null)
                {
                    if (motivoAccion.PAC_Imagen == null)
                        motivoAccion.PAC_Imagen = new PAC_Imagen();

                    MemoryStream stream = new MemoryStream(this.Imagen);

                    PAComun.ExtensionBD.EscribirImagen(motivoAccion.PAC_Imagen, Image.FromStream(stream), origen.Nombre);
                }

                // Compatibilidad con Resiplus
                BD.SBA_TipoMotivoAccion_TipoTrabajador SBAtipoMaTT = _DC.SBA_TipoMotivoAccion_TipoTrabajadors.FirstOrDefault(x => x.IDTipoMotivoAccion == motivoAccion.ID && x.IDTipoTrabajador == -1 && x.IDTipoAccion == 2);
                if (SBAtipoMaTT == null)
                {
                    SBAtipoMaTT = new SBA_TipoMotivoAccion_TipoTrabajador
                    {
                        IDTipoMotivoAccion = motivoAccion.ID,
                        IDTipoTrabajador = -1,
                        IDTipoAccion = 2
                    };
                    _DC.SBA_TipoMotivoAccion_TipoTrabajadors.InsertOnSubmit(SBAtipoMaTT);
                }
                _DC.SubmitChanges();

                foreach (ObjetoMigrable om in this.ListaParametros)
                {
                    ((BD.SBA_TipoMotivoAccionParam)(om.ObjetoAMigrar)).IDMotivoAccion = motivoAccion.ID;
                    om.MigrarADestino();
                }

                return motivoAccion.ID;
            }

            /// <summary>
            /// Función que crea una instancia del objeto a migrar en la tabla destino
            /// </summary>
            /// <returns>Identificador de Qualeto al objeto insertado</returns>
            public override int NuevoObjetoEnDestino()
            {
                if (this.ObjetoDestino == null)
                    this.GuardarComoObjetoDestino();

                SBA_TipoMotivoAccion origen = (SBA_TipoMotivoAccion)this.ObjetoDestino;
                SBA_TipoMotivoAccion destino = new SBA_TipoMotivoAccion();
                destino.SBA_TipoAccion = Migrador._DC.SBA_TipoAccions.FirstOrDefault(x => x.ID == origen.IDTipoAccion);
                destino.Nombre = origen.Nombre;
                destino.Descripcion = origen.Descripcion;
                destino.RealizarEnHabitacion = origen.RealizarEnHabitacion;
                destino.Activo = origen.Activo;

                // imagen del motivo
                if (this.Imagen != null)
                {
                    if (destino.PAC_Imagen == null)
                        destino.PAC_Imagen = new PAC_Imagen();

                    MemoryStream stream = new MemoryStream(this.Imagen);

                    PAComun.ExtensionBD.EscribirImagen(destino.PAC_Imagen, Image.FromStream(stream), origen.Nombre);
                }

                //Compatibilidad con resiplus
                BD.SBA_TipoMotivoAccion_TipoTrabajador SBAtipoMaTT = new SBA_TipoMotivoAccion_TipoTrabajador();
                SBAtipoMaTT.IDTipoMotivoAccion = destino.ID;
                SBAtipoMaTT.IDTipoTrabajador = -1;
                SBAtipoMaTT.IDTipoAccion = 2;
                destino.SBA_TipoMotivoAccion_TipoTrabajadors.Add(SBAtipoMaTT);

                Migrador._DC.SBA_TipoMotivoAccions.InsertOnSubmit(destino);
                _DC.SubmitChanges();

                foreach (ObjetoMigrable om in this.ListaParametros)
                {
                    ((BD.SBA_TipoMotivoAccionParam)(om.ObjetoAMigrar)).IDMotivoAccion = destino.ID;
                    om.MigrarADestino();
                }

                return destino.ID;
            }

            protected override void GuardarComoObjetoDestino()
            {
                this.ObjetoDestino = new SBA_TipoMotivoAccion();
                SBA_TipoMotivoAccion destino = (SBA_TipoMotivoAccion)this.ObjetoDestino;
                SBA_TipoMotivoAccion origen = (SBA_TipoMotivoAccion)this.ObjetoAMigrar;

                destino.ID = origen.ID;
                destino.IDTipoAccion = this.IDTipoAccion;
                destino.Nombre = origen.Nombre;
                destino.Descripcion = origen.Descripcion;
                destino.RealizarEnHabitacion = origen.RealizarEnHabitacion;
                destino.Activo = origen.Activo;
            }

            /// <summary>
            /// No hay que validar nada en este método ya que los tipos de motivo de acción
            /// no dependen de ningún objeto
            /// </summary>
            protected override void Validar()
            {
                // no hacemos nada
            }

            public override Nullable<int> ExisteEnDestino
            {
                get
                {
                    Nullable<int> idQualeto = Migrador.BuscarIDQualetoDesdeIDOrigen(this.IDObjetoAMigrar, this.TablaMigracion);

                    // Verificamos que la elemento de este ObjetoMigrable existe, sino, se borra el registro de migración y se vuelve a migrar de nuevo el objeto
                    if (idQualeto == null)
                        return null;

                    SBA_TipoMotivoAccion tipoMa = Migrador._DC.SBA_TipoMotivoAccions.FirstOrDefault(x => x.ID == idQualeto.Value);

                    if (tipoMa == null)
                    {
                        Migrador.EliminarRegistroMigracion(this.IDObjetoAMigrar, this.TablaMigracion);
                        return null;
                    }

                    // lo marcamos como que se ha migrado correctamente
                    Migrador.MarcarComoMigrado(idQualeto.Value, this.TablaMigracion);

                    return tipoMa.ID;
                }
            }

            /// <summary>
            /// Función que dada la id de un objeto de este tipo te devuelve la
            /// id en la BBDD del TipoMotivo y el Type del LogContent
            /// </summary>
            /// <param name="idObjetoResiplus"></param>
            /// <returns></returns>
            public static TipoMotivo GetTipoMotivoAccion(string idObjetoResiplus)
            {
                string patron = "^\\d{1,}-{1}\\w{1,}-{1}\\d{1,}$";

                string motivoAccionListColumnKey = "";
                int motivoAccionListColumnValue = 0;

                if (idObjetoResiplus != null && Regex.IsMatch(idObjetoResiplus, patron))
                {
                    int motivoAccionId = int.Parse(idObjetoResiplus.Substring(0, idObjetoResiplus.IndexOf("-")));

                    idObjetoResiplus = idObjetoResiplus.Substring(idObjetoResiplus.IndexOf("-") + 1);
                    motivoAccionListColumnKey = idObjetoResiplus.Substring(0, idObjetoResiplus.IndexOf("-"));
                    idObjetoResiplus = idObjetoResiplus.Substring(idObjetoResiplus.IndexOf("-") + 1);
                    motivoAccionListColumnValue = int.Parse(idObjetoResiplus);

                    return new TipoMotivo
                    (
                        motivoAccionID: motivoAccionId,
                        motivoAccionListColumnKey : motivoAccionListColumnKey,
                        motivoAccionListColumnValueID: motivoAccionListColumnValue
                    );
                }
                else if (!string.IsNullOrEmpty(idObjetoResiplus))
                {
                    return new TipoMotivo(int.Parse(idObjetoResiplus));
                }

                return null;
            }
        }
        #endregion

        #region ObjetoMigrableTipoMotivosAccionParametro

        /// <summary>
        /// Objeto Migrable de parámetros de tipo motivos de acción
        /// </summary>
        public class ObjetoMigrableTipoMotivosAccionParametro : ObjetoMigrable
        {
            public bool GenerateCustomId { get; set; }

            public string CustomId { get; set; }

            /// <summary>
            /// Identificador único del objeto a migrar
            /// </summary>
            public override object IDObjetoAMigrar
            {
                get
                {
                    return this.GetIDObjetoAMigrar();
                }
            }

            /// <summary>
            /// Lista de objetos/valores Migrables que contiene este objeto Migrable de parámetros
            /// </summary>
            public List<ObjetoMigrable> ListaValores { get; set; }

            /// <summary>
            /// Contiene la tabla en la que se registran este tipo de objetos
            /// </summary>
            public override string TablaMigracion
            {
                get
                {
                    return "TipoMotivoAccionParam";
                }
            }

            public static string NombreTablaMigracion
            {
                get
                {
                    return "TipoMotivoAccionParam";
                }
            }

            /// <summary>
            /// Función que modifica un objeto existente en Qualeto que fue
            /// creado con anterioridad y necesita ser modificado
            /// </summary>
            /// <param name="id">identificador del objeto en Qualeto</param>
            /// <returns>identificador del objeto modificado</returns>
            public override Nullable<int> ModificarObjetoEnDestino(int id)
            {
                if (this.ObjetoDestino == null)
                    this.GuardarComoObjetoDestino();

                SBA_TipoMotivoAccionParam origen = (SBA_TipoMotivoAccionParam)this.ObjetoDestino;
                SBA_TipoMotivoAccionParam destino = Migrador._DC.SBA_TipoMotivoAccionParams.FirstOrDefault(x => x.ID == id);

                if (destino == null)
                    return null;

                destino.IDTipoParametro = origen.IDTipoParametro;
                destino.Nombre = origen.Nombre;
                destino.Descripcion = origen.Descripcion;
                destino.Obligatorio = origen.Obligatorio;
                destino.IDMotivoAccion = origen.IDMotivoAccion;
                destino.Prioridad = origen.Prioridad;
                destino.KeyResiplus = origen.KeyResiplus;
                if (origen.Activo.HasValue)
                    destino.Activo = origen.Activo.Value;

                XElement configVinculacionSensoresBluetooth = destino.Configuracion.Element("Bluetooth");
                if(configVinculacionSensoresBluetooth != null)
                {
                    // Se conserva la vinculación de sensores que ya tenemos en bbdd
                    origen.Configuracion.Element("Bluetooth").SetValue(configVinculacionSensoresBluetooth.Value);

                    destino.Configuracion = origen.Configuracion;
                }
                else 
                {
                    destino.Configuracion = origen.Configuracion;
                }

                _DC.SubmitChanges();

                foreach (ObjetoMigrable om in this.ListaValores)
                {
                    ((BD.SBA_TipoMotivoAccionParam_ListaValore)(om.ObjetoAMigrar)).IDParametro = destino.ID;
                    om.MigrarADestino();
                }

                return destino.ID;
            }

            /// <summary>
            /// Función que crea una instancia del objeto a migrar en la tabla destino
            /// </summary>
            /// <returns>Identificador de Qualeto al objeto insertado</returns>
            public override int NuevoObjetoEnDestino()
            {
                if (ObjetoDestino == null)
                    GuardarComoObjetoDestino();

                SBA_TipoMotivoAccionParam origen = (SBA_TipoMotivoAccionParam)ObjetoDestino;
                SBA_TipoMotivoAccionParam destino = new SBA_TipoMotivoAccionParam();

                destino.IDTipoParametro = origen.IDTipoParametro;
                destino.Nombre = origen.Nombre;
                destino.Descripcion = origen.Descripcion;
                destino.Obligatorio = origen.Obligatorio;
                destino.IDMotivoAccion = origen.IDMotivoAccion;
                destino.Configuracion = origen.Configuracion;
                destino.Prioridad = origen.Prioridad;
                destino.KeyResiplus = origen.KeyResiplus;

                Migrador._DC.SBA_TipoMotivoAccionParams.InsertOnSubmit(destino);
                _DC.SubmitChanges();

                foreach (ObjetoMigrable om in this.ListaValores)
                {
                    ((BD.SBA_TipoMotivoAccionParam_ListaValore)(om.ObjetoAMigrar)).IDParametro = destino.ID;
                    om.MigrarADestino();
                }

                return destino.ID;
            }

            protected override void GuardarComoObjetoDestino()
            {
                this.ObjetoDestino = new SBA_TipoMotivoAccionParam();
                SBA_TipoMotivoAccionParam destino = (SBA_TipoMotivoAccionParam)this.ObjetoDestino;
                SBA_TipoMotivoAccionParam origen = (SBA_TipoMotivoAccionParam)this.ObjetoAMigrar;

                destino.ID = origen.ID;
                destino.Nombre = origen.Nombre;
                destino.Descripcion = origen.Descripcion;
                destino.IDTipoParametro = origen.IDTipoParametro;
                destino.Obligatorio = origen.Obligatorio;
                destino.IDMotivoAccion = origen.IDMotivoAccion;
                destino.Configuracion = origen.Configuracion;
                destino.Prioridad = origen.Prioridad;
                destino.KeyResiplus = origen.KeyResiplus;
            }

            /// <summary>
            /// No hay que validar nada en este método ya que los tipos de motivo de acción
            /// no dependen de ningún objeto
            /// </summary>
            protected override void Validar()
            {
                // no hacemos nada
            }

            public override Nullable<int> ExisteEnDestino
            {
                get
                {
                    Nullable<int> idQualeto = Migrador.BuscarIDQualetoDesdeIDOrigen(this.IDObjetoAMigrar, this.TablaMigracion);

                    // Verificamos que la elemento de este ObjetoMigrable existe, sino, se borra el registro de migración y se vuelve a migrar de nuevo el objeto
                    if (idQualeto == null)
                        return null;

                    SBA_TipoMotivoAccionParam parametro = Migrador._DC.SBA_TipoMotivoAccionParams.FirstOrDefault(x => x.ID == idQualeto.Value);

                    if (parametro == null)
                    {
                        Migrador.EliminarRegistroMigracion(this.IDObjetoAMigrar, this.TablaMigracion);
                        return null;
                    }

                    // lo marcamos como que se ha migrado correctamente
                    Migrador.MarcarComoMigrado(idQualeto.Value, this.TablaMigracion);

                    return parametro.ID;
                }
            }

            private object GetIDObjetoAMigrar()
            {
                if (this.GenerateCustomId)
                    return this.CustomId;

                return ((SBA_TipoMotivoAccionParam)(ObjetoAMigrar)).ID;
            }
        }

        #endregion

        #region ObjetoMigrableValorLista

        /// <summary>
        /// Modelo que define un tipo de valor de las listas de ValorLista que son
        /// migrables a qualeto
        /// </summary>
        public class ObjetoMigrableValorLista : ObjetoMigrable
        {
            public bool GenerateCustomId { get; set; }

            public string CustomId { get; set; }

            override public object IDObjetoAMigrar
            {
                get
                {
                    return this.GetIDObjetoAMigrar();
                }
            }

            public override string TablaMigracion
            {
                get
                {
                    return "TipoMotivoAccionParamListaValor";
                }
            }

            public static string NombreTablaMigracion
            {
                get
                {
                    return "TipoMotivoAccionParamListaValor";
                }
            }

            /// <summary>
            /// Función que modifica un objeto existente en Qualeto que fue
            /// creado con anterioridad y necesita ser modificado
            /// </summary>
            /// <param name="id">identificador del objeto en Qualeto</param>
            /// <returns>identificador del objeto modificado</returns>
            public override Nullable<int> ModificarObjetoEnDestino(int id)
            {
                if (this.ObjetoDestino == null)
                    this.GuardarComoObjetoDestino();

                SBA_TipoMotivoAccionParam_ListaValore origen = (SBA_TipoMotivoAccionParam_ListaValore)this.ObjetoDestino;
                SBA_TipoMotivoAccionParam_ListaValore destino = Migrador._DC.SBA_TipoMotivoAccionParam_ListaValores.FirstOrDefault(x => x.ID == id);

                if (destino == null)
                    return null;

                destino.IDParametro = origen.IDParametro;
                destino.Texto = origen.Texto;
                destino.Prioridad = origen.Prioridad;
                destino.Eliminado = origen.Eliminado;

                _DC.SubmitChanges();

                return destino.ID;
            }

            /// <summary>
            /// Función que crea una instancia del objeto a migrar en la tabla destino
            /// </summary>
            /// <returns>Identificador de Qualeto al objeto insertado</returns>
            public override int NuevoObjetoEnDestino()
            {
                if (this.ObjetoDestino == null)
                    this.GuardarComoObjetoDestino();

                SBA_TipoMotivoAccionParam_ListaValore origen = (SBA_TipoMotivoAccionParam_ListaValore)this.ObjetoDestino;
                SBA_TipoMotivoAccionParam_ListaValore destino = new SBA_TipoMotivoAccionParam_ListaValore();

                destino.IDParametro = origen.IDParametro;
                destino.Texto = origen.Texto;
                destino.Prioridad = origen.Prioridad;
                destino.Eliminado = origen.Eliminado;

                Migrador._DC.SBA_TipoMotivoAccionParam_ListaValores.InsertOnSubmit(destino);
                _DC.SubmitChanges();

                return destino.ID;
            }

            protected override void GuardarComoObjetoDestino()
            {
                this.ObjetoDestino = new SBA_TipoMotivoAccionParam_ListaValore();
                SBA_TipoMotivoAccionParam_ListaValore destino = (SBA_TipoMotivoAccionParam_ListaValore)this.ObjetoDestino;
                SBA_TipoMotivoAccionParam_ListaValore origen = (SBA_TipoMotivoAccionParam_ListaValore)this.ObjetoAMigrar;

                destino.ID = origen.ID;
                destino.IDParametro = origen.IDParametro;
                destino.Texto = origen.Texto;
                destino.Prioridad = origen.Prioridad;
                destino.Eliminado = origen.Eliminado;
            }

            /// <summary>
            /// No hay que validar nada en este método ya que los tipos de valores de listas de motivo de acción
            /// no dependen de ningún objeto
            /// </summary>
            protected override void Validar()
            {
                // no hacemos nada
            }

            public override Nullable<int> ExisteEnDestino
            {
                get
                {
                    Nullable<int> idQualeto = Migrador.BuscarIDQualetoDesdeIDOrigen(this.IDObjetoAMigrar, this.TablaMigracion);

                    // Verificamos que la elemento de este ObjetoMigrable existe, sino, se borra el registro de migración y se vuelve a migrar de nuevo el objeto
                    if (idQualeto == null)
                        return null;

                    SBA_TipoMotivoAccionParam_ListaValore listaValor = Migrador._DC.SBA_TipoMotivoAccionParam_ListaValores.FirstOrDefault(x => x.ID == idQualeto.Value);

                    if (listaValor == null)
                    {
                        Migrador.EliminarRegistroMigracion(this.IDObjetoAMigrar, this.TablaMigracion);
                        return null;
                    }

                    // lo marcamos como que se ha migrado correctamente
                    Migrador.MarcarComoMigrado(idQualeto.Value, this.TablaMigracion);

                    return listaValor.ID;
                }
            }

            private object GetIDObjetoAMigrar()
            {
                if (this.GenerateCustomId)
                    return this.CustomId;

                return ((SBA_TipoMotivoAccionParam_ListaValore)(ObjetoAMigrar)).ID;
            }
        }

        #endregion

        #region ObjetoMigrablePlan

        /// <summary>
        /// Modelo de un objeto plan de la base de datos de gestarapi migrable a Qualeto
        /// </summary>
        public class ObjetoMigrablePlan : ObjetoMigrable
        {
            public SAMotivoCodificacion Motivo { get; set; }
            public static int IDQualetoTemporal = -1;
            public static int SegundosEsperarNuevaAccionPendiente = 15;
            public Nullable<int> IDUsuario { get; set; }
            public List<int> GruposTrabajadoresRealizadores { get; set; }
            public Nullable<int> IDUsuarioOrigen { get; set; }
            public object IDPlan { get; set; }
            public int IDMotivoAccionResiplus { get; set; }
            public object IDMotivoAccion { get; set; }
            public object ParamTypeId { get; set; }
            public object ValueId { get; set; }
            public SAProgramacionAviso ProgramacionPeriodica { get; set; }

            /// <summary>
            /// Identificador único del objeto a migrar a Resiplus
            /// </summary>
            override public object IDObjetoAMigrar
            {
                get
                {
                    return this.IDPlan;
                }
            }

            override public string TablaMigracion
            {
                get
                {
                    return "Plan";
                }
            }

            public static string NombreTablaMigracion
            {
                get
                {
                    return "Plan";
                }
            }

            public override Nullable<int> ModificarObjetoEnDestino(int id)
            {
                // obtenemos la tarea antigua
                SBA_Aviso origen = Migrador._DC.SBA_Avisos.FirstOrDefault(x => x.ID == id);

                if (origen != null)
                {
                    // actualizamos los datos de la tarea
                    SBA_Aviso destino = (SBA_Aviso)this.ObjetoDestino;

                    // actualizamos la zona del aviso -> IDReferencia
                    if (destino.IDReferencia != null)
                    {
                        // la id del cliente
                        Nullable<int> idHReferencia = Migrador.BuscarIDQualetoDesdeIDOrigen(destino.IDReferencia.Value, new ObjetoMigrableCliente().TablaMigracion);

                        if (idHReferencia != null)
                        {
                            // la zona del actor
                            VPLA_ClienteZona nuevaZona = Migrador._DC.VPLA_ClienteZonas.FirstOrDefault(v => v.IDCliente == PAComun.SistemaAvisos.SAActorAviso.De(SATipoActor.Cliente, idHReferencia.Value).ID);

                            if (nuevaZona != null)
                            {
                                if (origen.IDZona != nuevaZona.IDZona)
                                {
                                    // actualizamos la zona a la nueva zona
                                    origen.IDZona = nuevaZona.IDZona;

                                    // mandamos el mensaje a los clientes de cambio de zona del aviso, que se actualice la zona en sus listas de asignados
                                    PAComun.SistemaAvisos.SAAviso aviso = PAComun.SistemaAvisos.SAAviso.DeBD(origen);
                                    PAComun.SistemaAvisos.SAEvento_EditarAviso ev = new PAComun.SistemaAvisos.SAEvento_EditarAviso
                                    {
                                        Aviso = aviso
                                    };

                                    this.EnviarEvento(ev);
                                }
                            }
                        }
                    }

                    if (origen.Texto != destino.Texto)
                        origen.Texto = destino.Texto;

                    if (origen.TextoExtra != destino.TextoExtra)
                        origen.TextoExtra = destino.TextoExtra;

                    Migrador._DC.SubmitChanges();
                }

                return id;
            }

            public override int NuevoObjetoEnDestino()
            {
                if (this.ObjetoDestino == null)
                    this.GuardarComoObjetoDestino();

                SBA_Aviso destino = (SBA_Aviso)this.ObjetoDestino;

                // id del usuario
                ObjetoMigrableTrabajador trabajadorTemporal = new ObjetoMigrableTrabajador();
                ObjetoMigrableCliente clienteTemporal = new ObjetoMigrableCliente();
                ObjetoMigrableGrupoTrabajador grupoTemporal = new ObjetoMigrableGrupoTrabajador();
                ObjetoMigrableTipoMotivosAccion tipoMotivoTemporal = new ObjetoMigrableTipoMotivosAccion();

                PAComun.SistemaAvisos.SAEvento_CrearNuevoAviso ev = new PAComun.SistemaAvisos.SAEvento_CrearNuevoAviso();
                PAComun.SistemaAvisos.SAAviso aviso = new PAComun.SistemaAvisos.SAAviso()
                {
                    GuidAviso = ev.GUID.ToString()
                };

                //SAAviso
                List<PAComun.SistemaAvisos.SAActorAviso> gts = new List<SAActorAviso>();
                if (IDUsuario.HasValue)
                {
                    // Se añade el usuario si es que este existe, sino , se añaden todos los trabajadores.
                    var trabajadoresUsuario = _DC.MIG_Migracions.Where(m => m.Tabla == trabajadorTemporal.TablaMigracionUsuario && m.Objeto == IDUsuario.Value.ToString());
                    if (trabajadoresUsuario.Count() == 0)
                    {
                        aviso.Destinos = new List<SAActorAviso>()
                        {
                            new PAComun.SistemaAvisos.SAActorAviso_TodosTrabajadores()
                        };
                    }
                    else
                    {
                        foreach (var usuario in trabajadoresUsuario)
                        {
                            // comprobamos que esta id exista en el sistema
                            if (_DC.TRA_Trabajadors.Any(x => x.IDUsuario == usuario.IDQualeto))
                            {
                                PAComun.SistemaAvisos.SAActorAviso gt = new SAActorAviso_Trabajador();
                                // Hay que agarrar el IDUsuario no el IDTrabajador.
                                gt.ID = _DC.TRA_Trabajadors.First(t => t.IDUsuario == usuario.IDQualeto).IDPersona;
                                gts.Add(gt);
                            }
                        }
                    }
                }
                else if (this.GruposTrabajadoresRealizadores != null)
                {
                    foreach (int idGrupo in this.GruposTrabajadoresRealizadores)
                    {
                        // la id del grupo
                        Nullable<int> idHGrupoTrabajador = Migrador.BuscarIDQualetoDesdeIDOrigen(idGrupo, grupoTemporal.TablaMigracion);

                        if (idHGrupoTrabajador != null)
                            gts.Add(PAComun.SistemaAvisos.SAActorAviso.De(SATipoActor.GrupoTrabajador, idHGrupoTrabajador.Value));
                    }
                }

                if (gts.Count == 0)
                {
                    aviso.Destinos = new List<SAActorAviso>()
                    {
                        new PAComun.SistemaAvisos.SAActorAviso_TodosTrabajadores()
                    };
                }
                else
                {
                    aviso.Destinos = gts;
                }

                if (this.IDUsuarioOrigen != null)
                {
                    Nullable<int> idHelp = Migrador.BuscarIDQualetoDesdeIDOrigen(this.IDUsuarioOrigen, trabajadorTemporal.TablaMigracionUsuario);
                    if (idHelp != null)
                    {
                        // Comprobar que el trabajador del usuario existe
                        if (_DC.TRA_Trabajadors.Any(x => x.IDUsuario == idHelp))
                        {
                            PAComun.SistemaAvisos.SAActorAviso creador = new SAActorAviso_Trabajador();
                            creador.ID = _DC.TRA_Trabajadors.First(t => t.IDUsuario == idHelp).IDPersona;
                            aviso.Origen = creador;
                        }
                        else
                            aviso.Origen = new PAComun.SistemaAvisos.SAActorAviso_Sistema();
                    }
                    else
                        aviso.Origen = new PAComun.SistemaAvisos.SAActorAviso_Sistema();
                }

                //SAActorAviso
                SAActorAviso cliente = new PAComun.SistemaAvisos.SAActorAviso_Cliente();

                if (destino.IDReferencia != null)
                {
                    // la id del cliente
                    Nullable<int> idHReferencia = Migrador.BuscarIDQualetoDesdeIDOrigen(destino.IDReferencia.Value, clienteTemporal.TablaMigracion);

                    if (idHReferencia != null)
                    {
                        // la zona del actor
                        cliente = PAComun.SistemaAvisos.SAActorAviso.De(SATipoActor.Cliente, idHReferencia.Value);
                        aviso.Referencia = cliente;
                        VPLA_ClienteZona zona = _DC.VPLA_ClienteZonas.FirstOrDefault(v => v.IDCliente == cliente.ID);
                        if (zona != null)
                            aviso.IDZona = zona.IDZona;
                    }
                    else
                    {
                        aviso.Referencia = null;
                        aviso.IDZona = null;
                    }
                }

                aviso.TipoAsignacion = PAComun.SistemaAvisos.SATipoAsignacionAviso.IndividualGuardandoRanking;
                aviso.IDTipoAviso = (int)PAComun.SistemaAvisos.SATipoAviso.Tarea;
                aviso.FechaCreacion = destino.FechaCreacion;
                aviso.Texto = destino.Texto;
                aviso.TextoExtra = destino.TextoExtra;
                aviso.Programacion = this.ProgramacionPeriodica;
                aviso.Prioridad = destino.Prioridad ?? -1;

                // SOLO PONEMOS MOTIVO CODIFICACIÓN SI NO SE IGNORA
                if (IDMotivoAccionResiplus != -1)
                {
                    int idmotivo = Migrador.BuscarIDQualetoDesdeIDOrigen(this.IDMotivoAccionResiplus.ToString(), tipoMotivoTemporal.TablaMigracion) ?? 0;
                    aviso.Motivo = PAComun.Clases.NewSistemaCodificaciones.MotivosCodificacion.SAMotivoCodificacion.DeBD(idmotivo, _DC, new UsoDelTipoMotivoAccion(), true);
                }
                // Se muestra la descripción de la tarea
                else
                {
                    int id = Migrador.BuscarIDQualetoDesdeIDOrigen(this.IDMotivoAccion.ToString(), tipoMotivoTemporal.TablaMigracion) ?? 0;
                    aviso.Motivo = PAComun.Clases.NewSistemaCodificaciones.MotivosCodificacion.SAMotivoCodificacion.DeBD(id, _DC, new UsoDelTipoMotivoAccion(), true);
                }

                // Se pone el valor de la lista solo si tiene alguno
                if (this.ParamTypeId != null && this.ValueId != null)
                {
                    int paramId = Migrador.BuscarIDQualetoDesdeIDOrigen(this.ParamTypeId.ToString(), ObjetoMigrableTipoMotivosAccionParametro.NombreTablaMigracion) ?? 0;
                    int valueId = Migrador.BuscarIDQualetoDesdeIDOrigen(this.ValueId.ToString(), ObjetoMigrableValorLista.NombreTablaMigracion) ?? 0;

                    if (aviso.Motivo.ListaParametros.Any(x => x.ID == paramId) && valueId != 0)
                        aviso.Motivo.ListaParametros.FirstOrDefault(x => x.ID == paramId).Valor = new List<int> { valueId };
                }

                // mapeamos el evento a un Objeto migrable de tareas, para añadirlo cuando el aviso sea guardado en sql server
                ev.Aviso = aviso;

                // añadimos el guid de este aviso para actualizar, cuando sea creado, la id Qualeto en la tabla MIG_Migracion
                lock (Migrador.TareasCuidadosMigradas)
                    Migrador.TareasCuidadosMigradas.Add(ev.Aviso.GuidAviso, new TareaCuidadoMigrada(this.IDObjetoAMigrar, true));

                this.EnviarEvento(ev);

                return IDQualetoTemporal;
            }

            protected override void GuardarComoObjetoDestino()
            {
                this.ObjetoDestino = new SBA_Aviso();
                SBA_Aviso destino = (SBA_Aviso)this.ObjetoDestino;
                SBA_Aviso origen = (SBA_Aviso)ObjetoAMigrar;

                destino.ID = origen.ID;
                destino.Vivo = origen.Vivo;
                destino.IDTipoAviso = origen.IDTipoAviso;
                destino.FechaCreacion = origen.FechaCreacion;
                destino.IDTipoAsignacion = origen.IDTipoAsignacion;
                destino.IDTipoOrigen = origen.IDTipoOrigen;
                destino.IDOrigen = origen.IDOrigen;
                destino.IDTipoReferencia = origen.IDTipoReferencia;
                destino.IDReferencia = origen.IDReferencia;
                destino.IDZona = origen.IDZona;
                destino.Destinos = origen.Destinos;
                destino.Programacion = origen.Programacion;
                destino.Texto = origen.Texto;
                destino.TextoExtra = origen.TextoExtra;
                destino.Datos = origen.Datos;
                destino.HoraFinEsperada = origen.HoraFinEsperada;
                destino.Prioridad = origen.Prioridad;
            }

            protected override void Validar()
            {
                // no hacemos nada, los objetos del WS no necesitan validarse
            }

            /// <summary>
            /// Envía el evento al servidor WCF
            /// </summary>
            /// <param name="evento">evento a enviar</param>
            public void EnviarEvento(PGNucleo.PGEvento evento)
            {
                // esperamos al menos de representación de estos mensajes en el tablet
                ((Servicio_Migracion)ServicioMigracion).FechaEsperaAvisoCreado = DateTime.Now.AddSeconds(SegundosEsperarNuevaAccionPendiente);

                ServicioMigracion.Servidor.EnviarEvento(Migrador.ServicioMigracion, evento);
            }
            
            /// <summary>
            /// Función que recibe el objeto SAAviso creado
            /// y actualiza la id de qualeto en la tabla MIG_Migracion
            /// </summary>
            /// <param name="evento">evento que trae el aviso creado</param>
            public static void ActualizarIdentificadorTareaQualeto(PGNucleo.PGEvento evento)
            {
                try
                {
                    lock (Migrador.TareasCuidadosMigradas)
                    {
                        PAComun.SistemaAvisos.SAEvento_NuevoAvisoCreado nuevoAvisoCreado = (PAComun.SistemaAvisos.SAEvento_NuevoAvisoCreado)evento;
                        if (Migrador.TareasCuidadosMigradas.Any(tcm => tcm.Key == nuevoAvisoCreado.Aviso.GuidAviso)
                            // solo interesan las tareas programadas, no tenemos que controlar avisos
                            && nuevoAvisoCreado.Aviso.IDTipoAviso == (int)PAComun.SistemaAvisos.SATipoAviso.Tarea)
                        {
                            TareaCuidadoMigrada tareaMigrada = Migrador.TareasCuidadosMigradas.First(tcm => tcm.Key == nuevoAvisoCreado.Aviso.GuidAviso).Value;

                            // buscamos el registro en la tabla MIG_Migracion por el identificador de la tarea
                            MIG_Migracion registroMigracion = Migrador._DC.MIG_Migracions.FirstOrDefault(m => m.Tabla == ObjetoMigrablePlan.NombreTablaMigracion && m.Objeto == tareaMigrada.ID.ToString());

                            // si existe, actualizamos su tarea qualeto
                            if (registroMigracion != null)
                            {
                                if (nuevoAvisoCreado.Aviso.IDAviso != null)
                                    registroMigracion.IDQualeto = nuevoAvisoCreado.Aviso.IDAviso.Value;
                            }

                            Migrador._DC.SubmitChanges();

                            Migrador.TareasCuidadosMigradas.Remove(nuevoAvisoCreado.Aviso.GuidAviso);
                        }
                    }
                }
                catch (Exception ex)
                {
                    PGLog.LogError(string.Format("Error actualizando el registro en la tabla MIG_Migracion de un Plan importado: {0}. {1}", ((PAComun.SistemaAvisos.SAEvento_NuevoAvisoCreado)evento).Aviso.Texto, ex.Message), ex);
                    Migrador._DC.REC_CrearNuevaIncidencia(DateTime.Now, null, -100, global::Servicio_Migracion.Properties.Resources.RecibiendoAvisosDeUnaTareaQueNoEstaMigrada);
                    Migrador._DC.SubmitChanges();
                }
            }
        }
        #endregion

        #region ObjetoMigrableTareaQualeto

        /// <summary>
        /// Modelo de un tipo de objeto migrable de tarea qualeto
        /// </summary>
        public class ObjetoMigrableTareaQualeto : ObjetoMigrable
        {
            public static int IDQualetoTemporal = -1;
            public static int SegundosEsperarNuevaAccionPendiente = 15;
            public int IDCliente { get; set; }
            public int IDTipoAviso { get; set; }
            public Nullable<int> IDUsuario { get; set; }
            public List<int> GruposTrabajadoresRealizadores { get; set; }
            public List<SBA_TipoMotivoAccionParam> ListaParametros { get; set; }            
            public Nullable<int> IDUsuarioOrigen { get; set; }
            public int IDMotivoAccionResiplus { get; set; }

            /// <summary>
            /// Identificador único del objeto a migrar a Resiplus
            /// </summary>
            override public object IDObjetoAMigrar
            {
                get
                {
                    return ((BD.SBA_Aviso)(ObjetoAMigrar)).ID;
                }
            }

            override public string TablaMigracion
            {
                get
                {
                    return "TareaQualeto";
                }
            }

            public static string NombreTablaMigracion
            {
                get
                {
                    return "TareaQualeto";
                }
            }

            public override Nullable<int> ModificarObjetoEnDestino(int id)
            { 
                // no se puede modificar una tarea en particular que ya no existe
                return id;
            }

            public override int NuevoObjetoEnDestino()
            {
                if (this.ObjetoDestino == null)
                    this.GuardarComoObjetoDestino();

                SBA_Aviso destino = (SBA_Aviso)this.ObjetoDestino;

                // id del usuario
                ObjetoMigrableTrabajador trabajadorTemporal = new ObjetoMigrableTrabajador();
                ObjetoMigrableGrupoTrabajador grupoTemporal = new ObjetoMigrableGrupoTrabajador();
                ObjetoMigrableCliente clienteTemporal = new ObjetoMigrableCliente();
                ObjetoMigrableTipoMotivosAccion tipoMotivoTemporal = new ObjetoMigrableTipoMotivosAccion();

                PAComun.SistemaAvisos.SAEvento_CrearNuevoAviso ev = new PAComun.SistemaAvisos.SAEvento_CrearNuevoAviso();
                PAComun.SistemaAvisos.SAAviso aviso = new PAComun.SistemaAvisos.SAAviso()
                {
                    GuidAviso = ev.GUID.ToString()
                };

                //SAAviso
                List<PAComun.SistemaAvisos.SAActorAviso> gts = new List<SAActorAviso>();
                if (IDUsuario.HasValue)
                {
                    // Se añade el usuario si es que este existe, sino , se añaden todos los trabajadores.
                    var trabajadoresUsuario = _DC.MIG_Migracions.Where(m => m.Tabla == trabajadorTemporal.TablaMigracionUsuario && m.Objeto == IDUsuario.Value.ToString());
                    if (trabajadoresUsuario.Count() == 0)
                    {
                        aviso.Destinos = new List<SAActorAviso>()
                        {
                            new PAComun.SistemaAvisos.SAActorAviso_TodosTrabajadores()
                        };
                    }
                    else
                    {
                        foreach (var usuario in trabajadoresUsuario)
                        {
                            // comprobamos que esta id exista en el sistema
                            if (_DC.TRA_Trabajadors.Any(x => x.IDUsuario == usuario.IDQualeto))
                            {
                                PAComun.SistemaAvisos.SAActorAviso gt = new SAActorAviso_Trabajador();
                                // Hay que agarrar el IDUsuario no el IDTrabajador.
                                gt.ID = _DC.TRA_Trabajadors.First(t => t.IDUsuario == usuario.IDQualeto).IDPersona;
                                gts.Add(gt);
                            }
                        }
                    }
                }
                else if (this.GruposTrabajadoresRealizadores != null)
                {
                    foreach (int idGrupo in this.GruposTrabajadoresRealizadores)
                    {
                        // la id del grupo
                        Nullable<int> idHGrupoTrabajador = Migrador.BuscarIDQualetoDesdeIDOrigen(idGrupo, grupoTemporal.TablaMigracion);

                        if (idHGrupoTrabajador != null)
                            gts.Add(PAComun.SistemaAvisos.SAActorAviso.De(SATipoActor.GrupoTrabajador, idHGrupoTrabajador.Value));
                    }
                }

                if (gts.Count == 0)
                {
                    aviso.Destinos = new List<SAActorAviso>()
                    {
                        new PAComun.SistemaAvisos.SAActorAviso_TodosTrabajadores()
                    };
                }
                else
                {
                    aviso.Destinos = gts;
                }

                if (this.IDUsuarioOrigen != null)
                {
                    Nullable<int> idHelp = Migrador.BuscarIDQualetoDesdeIDOrigen(this.IDUsuarioOrigen, trabajadorTemporal.TablaMigracionUsuario);
                    if (idHelp != null)
                    {
                        // Comprobar que el trabajador del usuario existe
                        if(_DC.TRA_Trabajadors.Any(x => x.IDUsuario == idHelp))
                        {                            
                            PAComun.SistemaAvisos.SAActorAviso creador = new SAActorAviso_Trabajador();
                            creador.ID = _DC.TRA_Trabajadors.First(t => t.IDUsuario == idHelp).IDPersona;
                            aviso.Origen = creador;
                        }
                        else
                            aviso.Origen = new PAComun.SistemaAvisos.SAActorAviso_Sistema(); 
                    }
                    else
                        aviso.Origen = new PAComun.SistemaAvisos.SAActorAviso_Sistema();
                }

                //SAActorAviso
                SAActorAviso cliente = new PAComun.SistemaAvisos.SAActorAviso_Cliente();

                if (destino.IDReferencia != null)
                {
                    // la id del cliente
                    Nullable<int> idHReferencia = Migrador.BuscarIDQualetoDesdeIDOrigen(destino.IDReferencia.Value, clienteTemporal.TablaMigracion);

                    if (idHReferencia != null)
                    {
                        // la zona del actor
                        cliente = PAComun.SistemaAvisos.SAActorAviso.De(SATipoActor.Cliente, idHReferencia.Value);
                        aviso.Referencia = cliente;
                        VPLA_ClienteZona zona = _DC.VPLA_ClienteZonas.FirstOrDefault(v => v.IDCliente == cliente.ID);
                        if (zona != null)
                            aviso.IDZona = zona.IDZona;
                    }
                    else
                    {
                        aviso.Referencia = null;
                        aviso.IDZona = null;
                    }
                }

                aviso.TipoAsignacion = PAComun.SistemaAvisos.SATipoAsignacionAviso.IndividualGuardandoRanking;
                aviso.IDTipoAviso = (int)PAComun.SistemaAvisos.SATipoAviso.Tarea;
                aviso.FechaCreacion = destino.FechaCreacion;
                aviso.Texto = destino.Texto;
                aviso.TextoExtra = destino.TextoExtra;
                aviso.Programacion = null;
                aviso.Prioridad = destino.Prioridad ?? -1;

                int idmotivo = Migrador.BuscarIDQualetoDesdeIDOrigen(this.IDMotivoAccionResiplus.ToString(), tipoMotivoTemporal.TablaMigracion) ?? 0;
                aviso.Motivo = PAComun.Clases.NewSistemaCodificaciones.MotivosCodificacion.SAMotivoCodificacion.DeBD(idmotivo, _DC, new UsoDelTipoMotivoAccion(destino), true);

                // mapeamos el evento a un Objeto migrable de tareas, para añadirlo cuando el aviso sea guardado en sql server
                ev.Aviso = aviso;

                // añadimos el guid de este aviso para actualizar, cuando sea creado, la id Qualeto en la tabla MIG_Migracion
                lock (Migrador.TareasCuidadosMigradas)
                    Migrador.TareasCuidadosMigradas.Add(ev.Aviso.GuidAviso, new TareaCuidadoMigrada(this.IDObjetoAMigrar, false));

                this.EnviarEvento(ev);
                
                return ObjetoMigrableTareaQualeto.IDQualetoTemporal;
            }

            protected override void GuardarComoObjetoDestino()
            {
                this.ObjetoDestino = new SBA_Aviso();
                SBA_Aviso destino = (SBA_Aviso)this.ObjetoDestino;
                SBA_Aviso origen = (SBA_Aviso)ObjetoAMigrar;

                destino.ID = origen.ID;
                destino.Vivo = origen.Vivo;
                destino.IDTipoAviso = origen.IDTipoAviso;
                destino.FechaCreacion = origen.FechaCreacion;
                destino.IDTipoAsignacion = origen.IDTipoAsignacion;
                destino.IDTipoOrigen = origen.IDTipoOrigen;
                destino.IDOrigen = origen.IDOrigen;
                destino.IDTipoReferencia = origen.IDTipoReferencia;
                destino.IDReferencia = origen.IDReferencia;
                destino.IDZona = origen.IDZona;
                destino.Destinos = origen.Destinos;
                destino.Programacion = origen.Programacion;
                destino.Texto = origen.Texto;
                destino.TextoExtra = origen.TextoExtra;
                destino.Datos = origen.Datos;
                destino.HoraFinEsperada = origen.HoraFinEsperada;
                destino.Prioridad = origen.Prioridad;
            }

            protected override void Validar()
            {
                // no hacemos nada, los objetos del WS no necesitan validarse
            }

            /// <summary>
            /// Envía el evento al servidor WCF
            /// </summary>
            /// <param name="evento">evento a enviar</param>
            public void EnviarEvento(PGNucleo.PGEvento evento)
            {
                // esperamos al menos de representación de estos mensajes en el tablet
                ((Servicio_Migracion)ServicioMigracion).FechaEsperaAvisoCreado = DateTime.Now.AddSeconds(SegundosEsperarNuevaAccionPendiente);

                Migrador.ServicioMigracion.Servidor.EnviarEvento(Migrador.ServicioMigracion, evento);
            }

            /// <summary>
            /// Función que recibe el objeto SAAviso creado
            /// y actualiza la id de qualeto en la tabla MIG_Migracion
            /// </summary>
            /// <param name="evento">evento que trae el aviso creado</param>
            public static void ActualizarIdentificadorTareaQualeto(PGNucleo.PGEvento evento)
            {
                try
                {
                    lock (Migrador.TareasCuidadosMigradas)
                    {
                        PAComun.SistemaAvisos.SAEvento_NuevoAvisoCreado nuevoAvisoCreado = (PAComun.SistemaAvisos.SAEvento_NuevoAvisoCreado)evento;
                        if (Migrador.TareasCuidadosMigradas.Any(tcm => tcm.Key == nuevoAvisoCreado.Aviso.GuidAviso)
                            // solo interesan las tareas qualeto, no tenemos que controlar avisos
                            && nuevoAvisoCreado.Aviso.IDTipoAviso == (int)PAComun.SistemaAvisos.SATipoAviso.Tarea)
                        {
                            // buscamos el registro en la tabla MIG_Migracion por el identificador de la tarea
                            MIG_Migracion registroMigracion = Migrador._DC.MIG_Migracions.FirstOrDefault(m => m.Tabla == ObjetoMigrableTareaQualeto.NombreTablaMigracion && m.Objeto == Migrador.TareasCuidadosMigradas.First(tcm => tcm.Key == nuevoAvisoCreado.Aviso.GuidAviso).Value.ID.ToString());

                            // si existe, actualizamos su tarea qualeto
                            if (registroMigracion != null)
                            {
                                if (nuevoAvisoCreado.Aviso.IDAviso != null)
                                    registroMigracion.IDQualeto = nuevoAvisoCreado.Aviso.IDAviso.Value;
                            }

                            Migrador._DC.SubmitChanges();

                            Migrador.TareasCuidadosMigradas.Remove(nuevoAvisoCreado.Aviso.GuidAviso);
                        }
                    }
                }
                catch (Exception ex)
                {
                    PGLog.LogError(string.Format("Error actualizando el registro en la tabla MIG_Migracion de una Tarea importada: {0}. {1}", ((PAComun.SistemaAvisos.SAEvento_NuevoAvisoCreado)evento).Aviso.Texto, ex.Message), ex);
                    Migrador._DC.REC_CrearNuevaIncidencia(DateTime.Now, null, -100, global::Servicio_Migracion.Properties.Resources.RecibiendoAvisosDeUnaTareaQueNoEstaMigrada);
                    Migrador._DC.SubmitChanges();
                }
            }
        }
        #endregion

        #region TareaCuidadoMigrada

        public class TareaCuidadoMigrada
        {
            public object ID;
            public DateTime FechaMigracion;
            public bool EsTareaPlanificada;

            public TareaCuidadoMigrada()
            {
                this.ID = 0;
                this.FechaMigracion = DateTime.Now;
                this.EsTareaPlanificada = false;
            }

            public TareaCuidadoMigrada(object id, bool esTareaPlanificada)
            {
                this.ID = id;
                this.FechaMigracion = DateTime.Now;
                this.EsTareaPlanificada = esTareaPlanificada;
            }

            public TareaCuidadoMigrada(object id, DateTime fecha, bool esTareaPlanificada)
            {
                this.ID = id;
                this.FechaMigracion = fecha;
                this.EsTareaPlanificada = esTareaPlanificada;
            }
        }

        #endregion

        #region ObjetoMigrableTarea
        /// <summary>
        /// Modelo que define el objeto migrable de tarea
        /// </summary>
        public class ObjetoMigrableTarea : ObjetoMigrable
        {
            public string NombreTrabajadorQualeto { get; set; }
            public string NombreMotivoAccion { get; set; }
            public Migrador.TipoMotivo TipoMotivo { get; set; }
            public SAMotivoCodificacion MotivoCodificacion { get; set; }
            public bool EsTipoMotivoResiplus { get; set; }

            /// <summary>
            /// Identificador único del objeto a migrar a Resiplus
            /// </summary>
            public override object IDObjetoAMigrar
            {
                get
                {
                    return ((ResiPlusWS_ObservationsService.CustomObservationRecordDTO)ObjetoAMigrar).Id;
                }
            }

            /// <summary>
            /// Contiene la tabla en la que se registran este tipo de objetos
            /// </summary>
            public override string TablaMigracion
            {
                get
                {
                    return "Tarea";
                }
            }

            public static string NombreTablaMigracion
            {
                get
                {
                    return "Tarea";
                }
            }

            /// <summary>
            /// Modifica una tarea en resiplus. No existe información compatible suficiente como para migrar la tarea
            /// y por tanto se migrará como aviso
            /// </summary>
            /// <param name="id">id de la tarea en la bbdd resiplus</param>
            /// <returns>id de la tarea nueva en resiplus</returns>
            public override Nullable<int> ModificarObjetoEnDestino(int id)
            {
                // las tareas no se modifican, el registro se da por completado
                return (int)IDObjetoAMigrar;
            }

            /// <summary>
            /// Crea la tarea en resiplus
            /// </summary>
            /// <returns>id de la tarea en resiplus</returns>
            public override int NuevoObjetoEnDestino()
            {
                if (this.ObjetoDestino == null)
                    this.GuardarComoObjetoDestino();

                ResiPlusWS_ObservationsService.CustomObservationRecordDTO objetoMigrado = (ResiPlusWS_ObservationsService.CustomObservationRecordDTO)this.ObjetoDestino;
                ResiPlusWS_ObservationsService.CustomObservationRecordDTO objetoOriginal = new ResiPlusWS_ObservationsService.CustomObservationRecordDTO
                {
                    Id = 0,
                    ValidationErrors = objetoMigrado.ValidationErrors,
                    Columns = objetoMigrado.Columns,
                    Completed = objetoMigrado.Completed,
                    DateTime = objetoMigrado.DateTime,
                    Comments = objetoMigrado.Comments,
                    ResidentId = objetoMigrado.ResidentId,
                    TypeId = objetoMigrado.TypeId,
                    User = objetoMigrado.User
                };

                if(this.EsTipoMotivoResiplus)
                {
                    if(objetoOriginal.TypeId < 0)
                        MigradorResiPlusWS.MigradorTareasResiPlusWS.ExportarTareaPredefinida(objetoOriginal, this.MotivoCodificacion);
                    else
                        MigradorResiPlusWS.MigradorTareasResiPlusWS.ExportarTarea(objetoOriginal, this.MotivoCodificacion);
                }
                else
                {
                    MigradorResiPlusWS.MigradorTareasResiPlusWS.RegistrarNotaSeguimiento(objetoOriginal, this.NombreTrabajadorQualeto, this.NombreMotivoAccion);
                }

                return (int)objetoMigrado.Id;
            }

            /// <summary>
            /// Toma los datos necesarios desde el CustomObservationRecordDTO al objeto migrado
            /// </summary>
            protected override void GuardarComoObjetoDestino()
            {
                this.ObjetoDestino = new ResiPlusWS_ObservationsService.CustomObservationRecordDTO();
                ResiPlusWS_ObservationsService.CustomObservationRecordDTO destino = (ResiPlusWS_ObservationsService.CustomObservationRecordDTO)ObjetoDestino;
                ResiPlusWS_ObservationsService.CustomObservationRecordDTO origen = (ResiPlusWS_ObservationsService.CustomObservationRecordDTO)ObjetoAMigrar;

                destino.Id = origen.Id;
                destino.ValidationErrors = origen.ValidationErrors;
                destino.Columns = origen.Columns;
                destino.Completed = origen.Completed;
                destino.DateTime = origen.DateTime;
                destino.Comments = origen.Comments;
                destino.ResidentId = origen.ResidentId;
                destino.TypeId = origen.TypeId;
                destino.User = origen.User;
            }

            /// <summary>
            /// Validación de la tarea -> no hace falta porque es el último elemento que se migra y no tenemos dependencias
            /// </summary>
            protected override void Validar()
            {
                // no hacemos nada, los objetos del WS no necesitan validarse
            }
        }
        #endregion

        #region ObjetoMigrableTareaGuardada

        /// <summary>
        /// Modelo de una tarea guardada; se trata realmente de una tarea realizada (DisparoAviso)
        /// </summary>
        public class ObjetoMigrableTareaGuardada : ObjetoMigrable
        {
            public Nullable<int> IDResidenteHlepnex { get; set; }

            public string IDResidenteResiplus { get; set; }

            public Nullable<int> IDResidente { get; set; }

            public bool EsResidenteResiPlus { get; set; }

            public int IDDisparoAviso { get; set; }

            public string Observaciones { get; set; }

            public int IDTipoRealizador { get; set; }

            public int IDRealizador { get; set; }

            public Nullable<int> IDRealizadorQualeto { get; set; }

            public string NombreRealizador { get; set; }

            public bool EsUsuarioResiPlus { get; set; }

            public DateTime FechaRealizacion { get; set; }

            public string MotivoAccion { get; set; }

            public string NombreMotivoAccion { get; set; }

            public SAMotivoCodificacion MotivoCodificacion { get; set; }

            public override object IDObjetoAMigrar
            {
                get
                {
                    // id de la tarea realizada en gestarapi
                    return this.IDDisparoAviso;
                }
            }

            public override string TablaMigracion
            {
                get
                {
                    return "TareaGuardada";
                }
            }

            public override Nullable<int> ModificarObjetoEnDestino(int id)
            {
                // las tareas guardadas realizadas no se modifican, el registro se da por completado
                return (int)IDObjetoAMigrar;
            }

            public override int NuevoObjetoEnDestino()
            {
                // buscamos la id del residente
                ObjetoMigrableCliente residenteTemporal = new ObjetoMigrableCliente();

                if(this.ObjetoDestino == null)
                    this.GuardarComoObjetoDestino();

                ResiPlusWS_CareTasksService.CareTasksTaskDTO objetoMigrado = (ResiPlusWS_CareTasksService.CareTasksTaskDTO)this.ObjetoDestino;

                // verificamos si el usuario que realiza la tarea es de GestarApi (cuidador sólo en este caso)
                if (this.IDTipoRealizador != (int)Migrador.enumTipoRealizador.CuidadoresTODOS)
                { 
                    
                    // Miramos posibles errores en la información del residente
                    if (!this.EsResidenteResiPlus)
                    {
                        // Miramos el caso en que se trate de un residente hecho de qualeto que sea NULL            
                        if (this.IDResidente == null)
                        {
                            var stringIdQualeto = this.IDResidenteHlepnex == null ? "NULO" : this.IDResidenteHlepnex.Value.ToString();
                            var stringIDResiPlus = this.IDResidenteResiplus == null ? "NULO" : this.IDResidenteResiplus;
                            this.Observaciones = string.Format("Incidencia con el residente de la tarea: El ID de residente es NULO (IDHelp: {0} IDResi: {1}). {2}", stringIdQualeto, stringIDResiPlus, this.Observaciones);
                        }
                        // Una vez asegurado que no es nulo miramos en la tabla PAC_Persona si existe el registro con este id.
                        else
                        {
                            // O bien no existe en la tabla PAC_Persona
                            if (!_DC.PAC_Personas.Any(p => p.ID == this.IDResidente.Value))
                            {
                                var stringIdQualeto = this.IDResidenteHlepnex == null ? "NULO" : this.IDResidenteHlepnex.Value.ToString();
                                var stringIDResiPlus = this.IDResidenteResiplus == null ? "NULO" : this.IDResidenteResiplus; 
                                this.Observaciones = string.Format("Incidencia con el residente de la tarea: El ID de residente NO está registrado en Qualeto (IDHelp: {0} IDResi: {1}). {2}", stringIdQualeto, stringIDResiPlus, this.Observaciones);
                            }
                            // O bien existe
                            else
                            {
                                var stringIdQualeto = this.IDResidenteHlepnex == null ? "NULO" : this.IDResidenteHlepnex.Value.ToString();
                                var stringIDResiPlus = this.IDResidenteResiplus == null ? "NULO" : this.IDResidenteResiplus;
                                this.Observaciones = string.Format("Incidencia con el residente de la tarea: Aunque el ID de residente SÍ está registrado en Qualeto ({0}) (IDHelp: {1} IDResi: {2}). {3}", _DC.PAC_Personas.First(p => p.ID == this.IDResidente.Value).NombreCompleto, stringIdQualeto, stringIDResiPlus, this.Observaciones);
                            }
                        }
                    }
                    else
                    {
                        // En el caso de que el cliente sea un residente de Resiplus comprobamos que el residente que devuelve resiplus es el que existe en Qualeto; si no coincide
                        // se migrará con incidencia ya que la tarea se ha realizado sobre otro residente distinto al esperado
                        if (objetoMigrado.ResidentId != this.IDResidente.Value)
                        {
                            var IDResidenteQualeto = _DC.MIG_Migracions.FirstOrDefault(m => m.Tabla == residenteTemporal.TablaMigracion && m.Objeto == this.IDResidente.Value.ToString())?.IDQualeto;
                            var nombreResidenteQualeto = IDResidenteQualeto == null || !_DC.PAC_Personas.Any(p => p.ID == IDResidenteQualeto.Value) ? "Residente NO registrado en Qualeto" : _DC.PAC_Personas.First(p => p.ID == IDResidenteQualeto.Value).NombreCompleto;

                            this.Observaciones = string.Format("La tarea ha sido realizada sobre otro residente distinto al esperado ({0}). {1}", nombreResidenteQualeto, this.Observaciones);
                        }
                    }
                }

                // guardamos la tarea realizada
                MigradorResiPlusWS.MigradorTareasGuardadasResiPlusWS.GuardarTareaRealizada(objetoMigrado, this.Observaciones, this.IDTipoRealizador, this.IDRealizadorQualeto, this.IDRealizador, this.NombreRealizador, this.EsUsuarioResiPlus, this.FechaRealizacion, Migrador.ObjetoMigrableTipoMotivosAccion.GetTipoMotivoAccion(this.MotivoAccion), this.NombreMotivoAccion, this.MotivoCodificacion);
                                
                return (int)this.IDObjetoAMigrar;
            }

            protected override void GuardarComoObjetoDestino()
            {
                this.ObjetoDestino = new ResiPlusWS_CareTasksService.CareTasksTaskDTO();
                ResiPlusWS_CareTasksService.CareTasksTaskDTO destino = (ResiPlusWS_CareTasksService.CareTasksTaskDTO)ObjetoDestino;
                ResiPlusWS_CareTasksService.CareTasksTaskDTO origen = (ResiPlusWS_CareTasksService.CareTasksTaskDTO)ObjetoAMigrar;

                // sólo guardamos los datos de la tarea realizada en el objeto destino
                destino.AddedOrModifiedBy = origen.AddedOrModifiedBy;                
                destino.Code = origen.Code;
                destino.Comments = origen.Comments;
                destino.DateTimeEntered = origen.DateTimeEntered;
                destino.DateTimeGeneratedBySchedule = origen.DateTimeGeneratedBySchedule;
                destino.DateTimeOfRealization = origen.DateTimeOfRealization;
                destino.Description = origen.Description;
                destino.DescriptionOfRealization = origen.DescriptionOfRealization;
                destino.ExtensionData = origen.ExtensionData;
                destino.GeneratedByScheduleId = origen.GeneratedByScheduleId;
                destino.Id = origen.Id;
                destino.IsVirtual = origen.IsVirtual;
                destino.PlanId = origen.PlanId;
                destino.Records = origen.Records;
                destino.ResidentId = origen.ResidentId;
                destino.ScheduleId = origen.ScheduleId;
                destino.Status = origen.Status;
                destino.StayHistoryStatus = origen.StayHistoryStatus;
                destino.TaskType = origen.TaskType;
                destino.Type = origen.Type;
                destino.UserWhoShouldPerformTask = origen.UserWhoShouldPerformTask;
                destino.ValidationErrors = origen.ValidationErrors;
                destino.WorkGroupsWhoShouldPerformTask = origen.WorkGroupsWhoShouldPerformTask;
            }

            protected override void Validar()
            {
                // no hacemos nada, los objetos del WS no necesitan validarse
            }
        }
        #endregion

        #region ObjetoMigrableGrupoTrabajador

        /// <summary>
        /// Modelo que define el objeto migrable de grupo de trabajador
        /// </summary>
        public class ObjetoMigrableGrupoTrabajador : ObjetoMigrable
        {
            /// <summary>
            /// Grupo de trabajador al que pertenece el objeto Migrable
            /// </summary>
            public int IDGrupoTrabajador { get; set; }

            /// <summary>
            /// Identificador único del objeto a migrar a Resiplus
            /// </summary>
            override public object IDObjetoAMigrar
            {
                get
                {
                    return ((BD.TRA_GrupoTrabajador)(ObjetoAMigrar)).ID;
                }
            }

            override public string TablaMigracion
            {
                get
                {
                    return "GrupoTrabajador";
                }
            }

            override public Nullable<int> ModificarObjetoEnDestino(int id)
            {
                if (this.ObjetoDestino == null)
                    this.GuardarComoObjetoDestino();

                TRA_GrupoTrabajador destinoGrupoTra = (TRA_GrupoTrabajador)this.ObjetoDestino;
                TRA_GrupoTrabajador grupoTrabajador = Migrador._DC.TRA_GrupoTrabajadors.FirstOrDefault(x => x.ID == id);

                // el mismo caso que con los perfiles de los trabajadores
                if (grupoTrabajador == null)
                    return null;

                ModificarGruposTrabajadoresMismoNombre();

                // se hace la actualización del objeto perfil
                PGT_Perfil perfil = Migrador._DC.PGT_Perfils.FirstOrDefault(pt => pt.ID == grupoTrabajador.IDPerfil);
                if (perfil == null)
                {
                    perfil = new PGT_Perfil
                    {
                        Nombre = destinoGrupoTra.Nombre
                    };
                    Migrador._DC.PGT_Perfils.InsertOnSubmit(perfil);
                }
                perfil.Nombre = destinoGrupoTra.Nombre;
                Migrador._DC.SubmitChanges();

                // se actualizan los datos específicos del grupo
                grupoTrabajador.Nombre = destinoGrupoTra.Nombre;
                grupoTrabajador.PGT_Perfil = perfil;
                Migrador._DC.SubmitChanges();

                return grupoTrabajador.ID;
            }

            override public int NuevoObjetoEnDestino()
            {
                if (this.ObjetoDestino == null)
                    this.GuardarComoObjetoDestino();

                TRA_GrupoTrabajador destinoGrupoTra = (TRA_GrupoTrabajador)this.ObjetoDestino;

                // primero hay que modificar todos los posibles cambios de nombre en grupos de trabajador existentes (esto es por consistencia del sistema)
                ModificarGruposTrabajadoresMismoNombre();

                // guardamos el perfil del grupotrabajador (como un tipo de trabajador migrado más)
                PGT_Perfil perfil = new PGT_Perfil
                {
                    Nombre = destinoGrupoTra.Nombre
                };
                Migrador._DC.PGT_Perfils.InsertOnSubmit(perfil);
                _DC.SubmitChanges();

                // se guarda el objeto grupo de trabajador en la bbdd
                TRA_GrupoTrabajador grupoTrabajador = new TRA_GrupoTrabajador
                {
                    ID = destinoGrupoTra.ID,
                    Nombre = destinoGrupoTra.Nombre,
                    Descripcion = destinoGrupoTra.Descripcion,
                    PGT_Perfil = perfil
                };
                Migrador._DC.TRA_GrupoTrabajadors.InsertOnSubmit(grupoTrabajador);
                _DC.SubmitChanges();

                return grupoTrabajador.ID;
            }

            override protected void GuardarComoObjetoDestino()
            {
                this.ObjetoDestino = new TRA_GrupoTrabajador();
                TRA_GrupoTrabajador destino = (TRA_GrupoTrabajador)this.ObjetoDestino;
                TRA_GrupoTrabajador origen = (TRA_GrupoTrabajador)ObjetoAMigrar;

                // primero ponemos la id que le corresponderá en Qualeto para controlar la no repetición de identificadores
                destino.ID = origen.ID;
                destino.Nombre = origen.Nombre;
                destino.Descripcion = origen.Descripcion;
                destino.IDPerfil = origen.IDPerfil;
            }

            protected override void Validar()
            {
                // no hay nada que validar
            }

            protected virtual void ModificarGruposTrabajadoresMismoNombre()
            {
                foreach (TRA_GrupoTrabajador grupoTrabajador in _DC.TRA_GrupoTrabajadors.Where(gt => gt.Nombre == ((TRA_GrupoTrabajador)this.ObjetoDestino).Nombre))
                {
                    // sólo le añadiremos la id detrás
                    grupoTrabajador.Nombre += " (" + grupoTrabajador.ID + ")";

                    // se hace la actualización del objeto perfil
                    PGT_Perfil perfil = Migrador._DC.PGT_Perfils.FirstOrDefault(pt => pt.ID == grupoTrabajador.IDPerfil);
                    if (perfil != null)
                        perfil.Nombre = grupoTrabajador.Nombre;

                    Migrador._DC.SubmitChanges();
                }
            }
        }
        #endregion

        #region ObjetoMigrableAlarma

        /// <summary>
        /// Modelo que define el objeto migrable de alarmas
        /// </summary>
        public class ObjetoMigrableAlarma : ObjetoMigrable
        {
            public static string FORMATO_FECHA
            {
                get
                {
                     return "dd/MM/yyyy HH:mm:ss";
                }
            }
            /// <summary>
            /// id de la alarma en gestarapi
            /// </summary>
            public int IdAlarma { get; set; }
            public string TextoAlarma { get; set; }
            public DateTime FechaDisparo { get; set; }
            /// <summary>
            /// Fecha en formato string usado para evitar error en WS con el formato pasado
            /// </summary>
            public string FechaDisparoCad
            {
                get
                {
                    return this.FechaDisparo.ToString(FORMATO_FECHA);
                }
            }
            public string FechaAceptacion { get; set; }
            public string FechaAtencion { get; set; }
            public string FechaCodificacion { get; set; }
            public string TiempoEnHabitacion { get; set; }
            public string TrabajadorAtencion { get; set; }
            public string MotivoAccion { get; set; }
            public string Observaciones { get; set; }
            public Nullable<int> IdUsuario { get; set; }
            public Nullable<int> IdCliente { get; set; }

            /// <summary>
            /// Identificador único del objeto a migrar en Resiplus (y en Gestarapi)
            /// </summary>
            public override object IDObjetoAMigrar
            {
                get 
                {
                    return this.IdAlarma;
                }
            }

            /// <summary>
            /// tabla en la que estarán las alarmas en Qualeto
            /// </summary>
            public override string TablaMigracion
            {
                get 
                {
                    return "Alarma";
                }
            }

            public static string NombreTablaMigracion
            {
                get
                {
                    return "Alarma";
                }
            }

            public override int? ModificarObjetoEnDestino(int id)
            {
                return (int)this.IDObjetoAMigrar;
            }

            public override int NuevoObjetoEnDestino()
            {
                // mandamos la alarma al sistema migrado
                MigradorResiPlusWS.MigradorAlarmasResiPlusWS.ExportarAlarma(this);

                // la id de la alarma a migrar, se mantiene
                return this.IdAlarma;
            }

            protected override void GuardarComoObjetoDestino()
            {
                // no hacemos nada, las alarmas que recibimos del WS se migran directamente
            }

            protected override void Validar()
            {
                // no hay nada que validar, las alarmas no tienen ninguna dependencia con otros ObjetosMigrables
            }
        }
        #endregion

        #region TipoMotivo
        public class TipoMotivo
        {
            public int MotivoAccionID;
            public string MotivoAccionNombre = "";
            public string MotivoAccionListColumnKey;
            public Nullable<int> MotivoAccionListColumnValueID;
            public bool Activo = true;

            public TipoMotivo(int motivoAccionID)
            {
                this.MotivoAccionID = motivoAccionID;
            }

            public TipoMotivo(string motivoAccionNombre, bool activo, int motivoAccionID)
            {
                this.MotivoAccionNombre = motivoAccionNombre;
                this.MotivoAccionID = motivoAccionID;
                this.Activo = activo;
            }

            public TipoMotivo(int motivoAccionID, string motivoAccionListColumnKey, int motivoAccionListColumnValueID)
            {
                this.MotivoAccionID = motivoAccionID;
                this.MotivoAccionListColumnKey = motivoAccionListColumnKey;
                this.MotivoAccionListColumnValueID = motivoAccionListColumnValueID;
            }

            public TipoMotivo(string motivoAccionNombre, bool activo, int motivoAccionID, string motivoAccionListColumnKey, Nullable<int> motivoAccionListColumnValueID)
            {
                this.MotivoAccionNombre = motivoAccionNombre;
                this.MotivoAccionID = motivoAccionID;
                this.MotivoAccionListColumnKey = motivoAccionListColumnKey;
                this.MotivoAccionListColumnValueID = motivoAccionListColumnValueID;
                this.Activo = activo;
            }
        }
        #endregion
        #endregion
    }
}
