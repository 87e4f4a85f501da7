/*
 * Holds the settings for the migration service and builds the PGNucleo GestorClase editor form for
 * them. Each property's Category and Obligatorio attributes drive the generated form.
 * InicializarConfiguracion then masks the passwords, inserts connection-test and "relate" buttons,
 * and swaps plain fields for combos filled from the local BDDataContext or from the remote login
 * web service. PostLayoutGestorClase wires value-changed handlers and sets the initial visibility
 * and read-only state, which depend mainly on the selected Tipo. The relate buttons load source
 * items through the Migrador classes and local items through BDDataContext, then pair them in a
 * modal dialog. Web-service session data lives in static fields, as do Migrador.CadenaConexionWS
 * and Migrador._DC, so every instance shares them.
 */
namespace Servicio_Migracion.Clases
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

	using System.Data.Linq;
	using PAComun;
    using PAComun.ConfiguracionRecursosXML;

    using BD;
    
    using PGNucleo;
    using static PGNucleo.GestorClase;
    using InterfazBD;

    using System.ServiceModel;
    using System.ServiceModel.Description;
    using System.ServiceModel.Dispatcher;
    using System.ComponentModel;

    using System.Xml.Serialization;
    using System.Globalization;
    using System.Windows.Forms;
    using System.Data.SqlClient;
    using System.Net;
    using ServiceModel = System.ServiceModel;
    using ServiceModelChannels = System.ServiceModel.Channels;
    using global::Servicio_Migracion.Properties;

    /// <summary>
    /// Outer container type; in the code shown its only member is the nested
    /// ConfiguracionServicioMigracion class.
    /// </summary>
    public class ServicioMigracion
	{
		/// <summary>
		/// Migration settings derived from PGConfiguracion. Property names and Category strings
		/// double as string keys into the GestorClase form (for example gc["Tipo"] or
		/// gc["2Seccion_MigracionZonas"]). Renaming a property or changing a category string means
		/// updating every such lookup in this class, or the visibility and read-only code will
		/// address the wrong field or none.
		/// </summary>
		public class ConfiguracionServicioMigracion : PGConfiguracion
		{
			/// <summary>
			/// WCF endpoint behavior that this class attaches to each login and staff service
			/// client before use. Whether the endpoint is a client or a dispatcher, it lifts
			/// MaxItemsInObjectGraph on every operation, so large replies such as database or staff
			/// lists deserialize without hitting the serializer's default object limit. Validate
			/// and AddBindingParameters deliberately do nothing.
			/// </summary>
			public class ReaderQuotaExtension : System.ServiceModel.Description.IEndpointBehavior
        	{
				public void Validate(ServiceEndpoint endpoint) { }

				public void AddBindingParameters(ServiceEndpoint endpoint, ServiceModelChannels.BindingParameterCollection bindingParameters) { }

				public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher)
				{
					ModifyDataContractSerializerBehavior(endpoint);
				}

				/// <summary>
				/// This is the hook that runs in this class, because the behavior is only ever
				/// added to client proxies here.
				/// </summary>
				public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime)
				{
					ModifyDataContractSerializerBehavior(endpoint);
				}
			}

			/// <summary>
			/// Defaults to hours; with _TiempoMigracion at 10, the default interval is 10 × 60 =
			/// 600 minutes, well above the 5-minute floor enforced in Validar.
			/// </summary>
			private PAComun.Clases.ServicioMigracion.TipoUnidadTiempoMigracion _UnidadesMigracion = PAComun.Clases.ServicioMigracion.TipoUnidadTiempoMigracion.Horas;
            /// <summary>
            /// Number of units between runs, read in UnidadesMigracion; Validar converts it to
            /// minutes to check the lower limit.
            /// </summary>
            [Category("1Seccion_TiempoMigracion"), Obligatorio(true)]
			public int TiempoMigracion
			{
				get { return _TiempoMigracion; }
				set { _TiempoMigracion = value; }
			}

			/// <summary>
			/// Changing this in the editor fires ConfiguracionServicioMigracion_UnidadesCambiado,
			/// which shows HoraMigracion only for DiasALasHoras.
			/// </summary>
			[Category("1Seccion_TiempoMigracion"), Obligatorio(true)]
			public PAComun.Clases.ServicioMigracion.TipoUnidadTiempoMigracion UnidadesMigracion
			{
				get { return _UnidadesMigracion; }
				set { _UnidadesMigracion = value; }
			}

			private int _TiempoMigracion = 10;
            /// <summary>
            /// Default hour of day 3. It is range-checked (0–23) only when the unit is neither
            /// Minutos nor Horas, and the field is shown only for DiasALasHoras.
            /// </summary>
            private int _HoraMigracion = 3;
			[Category("1Seccion_TiempoMigracion"), Obligatorio(true)]
			public int HoraMigracion
			{
				get { return _HoraMigracion; }
				set { _HoraMigracion = value; }
			}

			/// <summary>
			/// When false, ActualizarInfoTipoZonas makes the zone-type combos, the terminal combo
			/// and the RelacionarZonas button read-only; they stay visible.
			/// </summary>
			[Category("2Seccion_MigracionZonas")]
			public bool MigrarZonas { get; set; } = false;

			/// <summary>
			/// Default zone type for rooms. Validar treats -1 as "nothing selected" when
			/// MigrarZonas is on, and the zone loaders reject a null value.
			/// InicializarConfiguracion replaces the field with a combo of PLA_TipoZonas IDs.
			/// </summary>
			private int? _IDZonaHabitacion = 1;
			[Category("2Seccion_MigracionZonas"), Obligatorio(true)]
			public int? IDZonaHabitacion
			{
				get { return _IDZonaHabitacion;}
				set { _IDZonaHabitacion = value;}
			}

			/// <summary>
			/// Default zone type for beds; it follows the same -1 and null rules as
			/// IDZonaHabitacion. GetListaZonasHelpnex uses both IDs to choose which local zones are
			/// listed and how they are tagged.
			/// </summary>
			private int? _IDZonaCama = 2;
			[Category("2Seccion_MigracionZonas"), Obligatorio(true)]
			public int? IDZonaCama
			{
				get { return _IDZonaCama; }
				set { _IDZonaCama = value;}
			}

            /// <summary>
            /// Replaced by a four-entry combo in InicializarConfiguracion with values -1, 0, 1 and
            /// 2. The default 0 matches the "Terminal analógico" entry, because -0 evaluates to 0.
            /// </summary>
            private int _IDTipoTerminal = 0;
            [Category("2Seccion_MigracionZonas"), Obligatorio(true)]
            public int IDTipoTerminal
            {
                get { return _IDTipoTerminal; }
                set { _IDTipoTerminal = value; }
            }

            private bool _MigrarTrabajadores = true;
			[Category("20BSeccion_MigrarTrabajadores"), Obligatorio(true)]
			public bool MigrarTrabajadores
			{
				get { return _MigrarTrabajadores; }
				set { _MigrarTrabajadores = value; }
			}

            /// <summary>
            /// Read-only in the form unless MigrarTrabajadores is on; hidden when Tipo is
            /// Gesterapia or unrecognised.
            /// </summary>
            private bool _MigrarTrabajadoresBaja = true;
			[Category("20BSeccion_MigrarTrabajadores"), Obligatorio(true)]
			public bool MigrarTrabajadoresBaja
			{
				get { return _MigrarTrabajadoresBaja; }
				set { _MigrarTrabajadoresBaja = value; }
			}

            private bool _EliminarTrabajador;
			/// <summary>
			/// The getter returns false whatever was last assigned, and Browsable(false) keeps it
			/// out of the form; the setter only stores into _EliminarTrabajador.
			/// </summary>
			[Category("20BSeccion_MigrarTrabajadores"), Obligatorio(true), Browsable(false)]
			public bool EliminarTrabajador
			{
				get { return false; }
				set { _EliminarTrabajador = value; }
			}

            /// <summary>
            /// Its section, field and relate button are shown only when Tipo is ResiPlusWS; its
            /// relate button only has a loader for that source.
            /// </summary>
            private bool _MigrarGruposTrabajadores = true;
            [Category("20CSeccion_MigrarGruposTrabajadores"), Obligatorio(true)]
            public bool MigrarGruposTrabajadores
            {
                get { return _MigrarGruposTrabajadores; }
                set { _MigrarGruposTrabajadores = value; }
            }

            private bool _MigrarClientes = true;
            [Category("21Seccion_MigrarClientes"), Obligatorio(true)]
			public bool MigrarClientes
			{
				get { return _MigrarClientes; }
				set { _MigrarClientes = value; }
			}

            /// <summary>
            /// Read-only in the form unless MigrarClientes is on; visible for the ResiPlusBD and
            /// ResiPlusWS types.
            /// </summary>
            private bool _SoloSituacionActualCliente;
            [Category("21Seccion_MigrarClientes"), Obligatorio(true)]
            public bool SoloSituacionActualCliente
			{
				get { return _SoloSituacionActualCliente; }
				set { _SoloSituacionActualCliente = value; }
			}

            [Category("21Seccion_MigrarClientes"), Obligatorio(true)]
            public bool MigrarObservacionesClientes { get; set; }


            private bool _EliminarCliente;
            /// <summary>
            /// Like EliminarTrabajador, the getter returns false regardless of the stored field and
            /// the property is hidden from the form.
            /// </summary>
            [Category("21Seccion_MigrarClientes"), Obligatorio(true), Browsable(false)]
            public bool EliminarCliente
            {
                get { return false; }
                set { _EliminarCliente = value; }
            }

			/// <summary>
			/// Selects the data source. It drives which sections ActualizarInfoMigrador shows, and
			/// the relate buttons read its current form value at click time to pick a loader.
			/// </summary>
			[Category("3Seccion_TipoMigracion"), Obligatorio(true)]
			public PAComun.Clases.ServicioMigracion.TipoMigracion Tipo
			{
				get { return _Tipo; }
				set { _Tipo = value; }
			}

			/// <summary>
			/// Default source is ResiPlusBD, so a fresh configuration opens with the
			/// direct-database section visible.
			/// </summary>
			private PAComun.Clases.ServicioMigracion.TipoMigracion _Tipo = PAComun.Clases.ServicioMigracion.TipoMigracion.ResiPlusBD;

			/// <summary>
			/// Server, database, user and password feed GestionBD.CrearCadenaConexion in the
			/// ComprobarConexion test. These four fields are shown only for ResiPlusBD.
			/// </summary>
			[Category("4Seccion_ResiPlus"), Obligatorio(true)]
			public string ServidorBD { get; set; }

            [Category("4Seccion_ResiPlus"), Obligatorio(true)]
            public string BaseDatos { get; set;}

            [Category("4Seccion_ResiPlus"), Obligatorio(true)]
            public string UsuarioBD { get; set; }
			
			/// <summary>
			/// Not Obligatorio. The connection test swallows a null value here and passes null on
			/// to CrearCadenaConexion. InicializarConfiguracion turns this field into a masked
			/// password box.
			/// </summary>
			[Category("4Seccion_ResiPlus")]
			public string PasswordBD { get; set; }

            /// <summary>
            /// Also forced to Obligatorio on the form in InicializarConfiguracion; it is visible
            /// only when Tipo is Gesterapia.
            /// </summary>
            [Category("5Seccion_Gesterapia"), Obligatorio(true)]
            public string URL { get; set; }

			[Category("5Seccion_Gesterapia"), Obligatorio(true)]
			public string EmpresaGesterapia { get; set;}
			
			/// <summary>
			/// Its setter and PuertoResiPlusWebService's both call ActualizarCadenaConexionWS. The
			/// static Migrador.CadenaConexionWS therefore always reflects the last host or port
			/// assigned on any instance, including during deserialization.
			/// </summary>
			private string _URLResiPlusWebService = "";
			[Category("5Seccion_ResiPlusWS"), Obligatorio(true)]
			public string URLResiPlusWebService
			{
				get { return _URLResiPlusWebService; }
				set
				{
					_URLResiPlusWebService = value;
					ActualizarCadenaConexionWS();
				}
			}

			/// <summary>
			/// Stored as an int, so the default 0 yields ":0" in the connection string until a real
			/// port is set; ToString is used when it is passed to LeerOrigenesDatosResiPlusWS.
			/// </summary>
			private int _PuertoResiPlusWebService = 0;
			[Category("5Seccion_ResiPlusWS"), Obligatorio(true)]
			public int PuertoResiPlusWebService
			{
				get { return _PuertoResiPlusWebService; }
				set
				{
					_PuertoResiPlusWebService = value;
					ActualizarCadenaConexionWS();
				}
			}

			[Category("5Seccion_ResiPlusWS"), Obligatorio(true)]
			public string UsuarioResiPlusWebService { get; set; }

			/// <summary>
			/// Turned into a masked password box in InicializarConfiguracion; the WS test button is
			/// inserted right after it.
			/// </summary>
			[Category("5Seccion_ResiPlusWS"), Obligatorio(true)]
			public string PasswordResiPlusWebService { get; set; }

			/// <summary>
			/// 0 means "not chosen". InicializarConfiguracion replaces the field with a combo of
			/// database IDs from the login service, and the WS test button refills that combo and
			/// selects its first entry.
			/// </summary>
			private int _IDOrigenDatos = 0;
			[Category("5Seccion_ResiPlusWS"), Obligatorio(true)]
			public int IDOrigenDatos
			{
				get { return _IDOrigenDatos; }
				set { _IDOrigenDatos = value; }
			}


            /// <summary>
            /// When false, DiasExportarTareas is read-only. Without the TareasResiPlus licence the
            /// ResiPlusWS layout hides this field and resets its form value.
            /// </summary>
            private bool _ExportarTareas = false;
            [Category("31Seccion_ExportarTareas"), Obligatorio(true)]
            public bool ExportarTareas
            {
                get { return _ExportarTareas; }
                set { _ExportarTareas = value; }
            }

            /// <summary>
            /// Defaults to 15; editable only while ExportarTareas is checked.
            /// </summary>
            private int _DiasExportarTareas = 15;
            [Category("31Seccion_ExportarTareas"), Obligatorio(true)]
            public int DiasExportarTareas
            {
                get { return _DiasExportarTareas; }
                set { _DiasExportarTareas = value; }
            }

            /// <summary>
            /// Controls whether DiasImportarTareas and SeleccionZona are editable
            /// (HabilitarCamposImportarTareas). It is visible only for ResiPlusWS with the task
            /// licence.
            /// </summary>
            private bool _ImportarTareas = false;
            [Category("30Seccion_SincronizarTareas"), Obligatorio(true)]
            public bool ImportarTareas
            {
                get { return _ImportarTareas; }
                set { _ImportarTareas = value; }
            }

            private int _DiasImportarTareas = 0;
            [Category("30Seccion_SincronizarTareas"), Obligatorio(true)]
            public int DiasImportarTareas
            {
                get { return _DiasImportarTareas; }
                set { _DiasImportarTareas = value; }
            }

            /// <summary>
            /// List of Zonas entries edited through the form, initialised to an empty list so it is
            /// never null on a new instance. It is read-only unless ImportarTareas is checked.
            /// </summary>
            [Category("30Seccion_SincronizarTareas")]
            public List<Zonas> SeleccionZona { get; set; } = new List<Zonas>();


            /// <summary>
            /// Values for the login and staff service calls: _Language and _ModuleId go out as
            /// request headers, and _Extension is the third argument of AreUserAndPasswordCorrect.
            /// </summary>
            const string _Language = "es-ES";
            const int _Extension = 0;
            /// <summary>
            /// Static session state shared by every instance. ComprobarConexionWS_Click sets
            /// _SessionGuid and uses it in the staff call headers and in LogOut.
            /// LeerOrigenesDatosResiPlusWS keeps its session GUID local, but it does overwrite
            /// _UserId and _Databases.
            /// </summary>
            static Guid _SessionGuid = Guid.Empty;
            const int _ModuleId = 12;

            static int _UserId = 0;
            static ResiPlusWS_LogInService.DatabaseDTO[] _Databases = null;
            /// <summary>
            /// Taken from the first database returned at login and sent as the "Database" header on
            /// the staff service check.
            /// </summary>
            static string _DatabaseToConnect = null;
                                                                                            
            [Browsable(false)]
            public bool MigracionResiplusBDCorregida { get; set; }

            [Category("32Seccion_ExportarAlarmas"), Obligatorio(true)]
            public bool ExportarAlarmas { get; set; }

            /// <summary>
            /// Default is evaluated when the instance is created: midnight of the day before. The
            /// form shows it in short-date format.
            /// </summary>
            [Category("32Seccion_ExportarAlarmas"), Obligatorio(true), FormatoFecha(PGFormatoFecha.FechaCorta)]
            public DateTime FechaInicioExportarAlarmas { get; set; } = DateTime.Today.AddDays(-1);

            [Category("32Seccion_ExportarAlarmas"), Obligatorio(true)]
            public bool UsarTrabajadorCodificacion { get; set; }

            [Category("33Seccion_ExportarFichajes"), Obligatorio(true)]
            public bool ExportarFichajes { get; set; }


			/// <summary>
			/// Walks every operation on the endpoint's contract. It reuses the operation's
			/// DataContractSerializerOperationBehavior if present, otherwise adds one, and then
			/// raises its object-graph limit.
			/// </summary>
			static void ModifyDataContractSerializerBehavior(ServiceEndpoint endpoint){
				foreach (OperationDescription op in endpoint.Contract.Operations){
					DataContractSerializerOperationBehavior dataContractBehavior = op.Behaviors.Find<DataContractSerializerOperationBehavior>() as DataContractSerializerOperationBehavior;
					// Mono no pone este comportamiento en las operaciones del cliente: se añade aquí.
					if (dataContractBehavior == null)
						op.Behaviors.Add(dataContractBehavior = new DataContractSerializerOperationBehavior(op));

					// Int32.MaxValue effectively removes the cap on how many objects one message
					// may deserialize.
					dataContractBehavior.MaxItemsInObjectGraph = Int32.MaxValue;
				}
			}

            /// <summary>
            /// Throws an Exception with a localized message on the first rule broken. The zone
            /// selections are checked first, and only when MigrarZonas is on; then the interval,
            /// converted to minutes, must be at least 5.
            /// </summary>
            public override void Validar()
            {
                if (MigrarZonas)
                {
                    if (IDZonaHabitacion == -1)
                        throw new Exception(PAComun.Properties.Resources.ServicioMigracion_HayQueSeleccionarUnaZonaHabitacion);

                    if (IDZonaCama == -1)
                        throw new Exception(PAComun.Properties.Resources.ServicioMigracion_HayQueSeleccionarUnaZonaCama);
                }

                // Multiplier that converts TiempoMigracion into minutes, so that a single
                // threshold covers every unit.
                int multiplicador;
                switch (UnidadesMigracion)
                {
                    case PAComun.Clases.ServicioMigracion.TipoUnidadTiempoMigracion.Minutos:
                        multiplicador = 1;
                        break;

                    case PAComun.Clases.ServicioMigracion.TipoUnidadTiempoMigracion.Horas:
                        multiplicador = 60;
                        break;

                    // Handles DiasALasHoras and any other unit as whole days (1440 minutes). It is
                    // the only branch where HoraMigracion must lie between 0 and 23.
                    default:
                        multiplicador = 60 * 24;
                        if (HoraMigracion < 0 || HoraMigracion > 23)
                            throw new Exception(PAComun.Properties.Resources.ServicioMigracion_LaHoraDeMigracionDebeEstarComprendidaEntreLas0_Etc);

                        break;
                }

                // Example: Minutos with TiempoMigracion 4 gives 1 × 4 = 4 < 5, which throws. Horas
                // with 1 gives 60 and passes, and a one-day unit with 1 gives 1440 and passes.
                if (multiplicador * TiempoMigracion < 5)
                    throw new Exception(PAComun.Properties.Resources.ServicioMigracion_ElTiempoMinimoEntreDosMigracionesConsecutivasE_Etc);
            }

            /// <summary>
            /// Rewrites the generated form before it is shown. It returns false if either password
            /// field is missing or is not a Campo; otherwise it returns true at the end. Insert
            /// positions are computed with IndexOf on existing fields, so each button lands right
            /// after its field. It also contacts the login web service and opens a BDDataContext.
            /// </summary>
            public override bool InicializarConfiguracion(GestorClase gc, bool contextoServidor)
            {
                // Casting the found field to CampoTexto assumes PasswordBD rendered as a text
                // field; setting Password masks its input.
                GestorClase.Campo campoPasswordBD = gc["PasswordBD"] as GestorClase.Campo;

                if (campoPasswordBD == null)
                    return false;


                ((GestorClase.CampoTexto)campoPasswordBD).Password = true;

                GestorClase.Campo campoPassw = gc["PasswordResiPlusWebService"] as GestorClase.Campo;

                if (campoPassw == null)
                    return false;

                ((GestorClase.CampoTexto)campoPassw).Password = true;

                // Database test button. Clicks reach it through the form-wide gc.BotonClick event,
                // handled by Gc_BotonClick, which checks the button's Nombre. It is inserted just
                // after PasswordBD.
                GestorClase.CampoBoton cb = new GestorClase.CampoBoton();
                cb.Nombre = "ComprobarConexion";
                cb.Etiqueta = PAComun.Properties.Resources.ServicioMigracion_ComprobarConexionConBD;
                cb.TextoAyuda = PAComun.Properties.Resources.ServicioMigracion_PulseEnElBotonParaComprobarSiLaInformacionDeCo_Etc;
                cb.TextoBoton = PAComun.Properties.Resources.ServicioMigracion_PulseAquiParaValidarLaConexion;
                gc.BotonClick += Gc_BotonClick;
                gc.Configuracion.Insert(gc.Configuracion.IndexOf(campoPasswordBD) + 1, cb);


                GestorClase.CampoBoton cbws = new GestorClase.CampoBoton();
                cbws.Nombre = "ComprobarConexionWS";
                cbws.Etiqueta = PAComun.Properties.Resources.ServicioMigracion_ComprobarConexionConElWebService;
                cbws.TextoAyuda = PAComun.Properties.Resources.ServicioMigracion_PulseEnElBotonParaComprobarSiLaDireccionDelWeb_Etc;
                cbws.TextoBoton = PAComun.Properties.Resources.ServicioMigracion_PulseAquiParaValidarLaConexion;
                // The WS test button uses its own Click lambda and passes gc as the sender;
                // ComprobarConexionWS_Click casts that sender back to GestorClase.
                cbws.Click += (sender, campo, e) => ComprobarConexionWS_Click(gc, cbws, e);
                gc.Configuracion.Insert(gc.Configuracion.IndexOf(gc["PasswordResiPlusWebService"]) + 1, cbws);

                
                // Terminal types: the text is shown and the int is stored in IDTipoTerminal; -1
                // means extensions are not migrated.
                List<ParCombo> centros = new List<ParCombo>()
                {
                    new ParCombo("No migrar extensiones", -1),
                    new ParCombo("Terminal analógico", -0),
                    new ParCombo("Terminal IP", 1),
                    new ParCombo("Terminal con pantalla táctil", 2)
                };

                // Wraps the existing IDTipoTerminal field in a combo and swaps it into the form;
                // the variable is reused later for the bed zone combo.
                GestorClase.CampoCombo campoZonaCama = new GestorClase.CampoCombo(gc["IDTipoTerminal"]);
                campoZonaCama.SetDataSource(centros, "Texto", "Valor");
                gc.Configuracion.Replace(gc["IDTipoTerminal"], campoZonaCama);

                GestorClase.CampoBoton relacionZonasBoton = new GestorClase.CampoBoton();
                relacionZonasBoton.Nombre = "RelacionarZonas";
                relacionZonasBoton.Etiqueta = Resources.RelacionarZonas;
                relacionZonasBoton.TextoAyuda = Resources.PulseEnElBotonParaAbrirLaVentanaYRelacionarZonas;
                relacionZonasBoton.TextoBoton = Resources.PulseAquiParaRelacionarZonas;
                // The lambda reads gc["Tipo"].Valor when clicked, not when created, so switching
                // Tipo in the form changes which loader runs even before saving. The value is
                // boxed through object before the cast to the enum.
                relacionZonasBoton.Click += (sender, campo, e) => {
                    RelacionarZonas_Click(sender, campo, e, (PAComun.Clases.ServicioMigracion.TipoMigracion)(object)gc["Tipo"].Valor);
                };
                // Inserted after IDTipoTerminal, which at this point is the combo that has just
                // replaced it.
                gc.Configuracion.Insert(gc.Configuracion.IndexOf(gc["IDTipoTerminal"]) + 1, relacionZonasBoton);


                relacionZonasBoton = new GestorClase.CampoBoton();
                relacionZonasBoton.Nombre = "RelacionarTrabajadores";
                relacionZonasBoton.Etiqueta = "Relacionar trabajadores";
                relacionZonasBoton.TextoAyuda = "Pulse el botón para abrir la ventana y relacionar trabajadores";
                relacionZonasBoton.TextoBoton = "Relacionar trabajadores";
                relacionZonasBoton.Click += (sender, campo, e) => {
                    RelacionarTrabajadores_Click(sender, campo, e, (PAComun.Clases.ServicioMigracion.TipoMigracion)(object)gc["Tipo"].Valor);
                };
                // Relate-workers button placed right after the MigrarTrabajadores checkbox.
                gc.Configuracion.Insert(gc.Configuracion.IndexOf(gc["MigrarTrabajadores"]) + 1, relacionZonasBoton);


                relacionZonasBoton = new GestorClase.CampoBoton();
                relacionZonasBoton.Nombre = "RelacionarClientes";
                relacionZonasBoton.Etiqueta = "Relacionar residentes";
                relacionZonasBoton.TextoAyuda = "Pulse el botón para abrir la ventana y relacionar residentes";
                relacionZonasBoton.TextoBoton = "Relacionar residentes";
                relacionZonasBoton.Click += (sender, campo, e) => {
                    RelacionarClientes_Click(sender, campo, e, (PAComun.Clases.ServicioMigracion.TipoMigracion)(object)gc["Tipo"].Valor);
                };
                // Relate-residents button placed right after the MigrarClientes checkbox.
                gc.Configuracion.Insert(gc.Configuracion.IndexOf(gc["MigrarClientes"]) + 1, relacionZonasBoton);

                relacionZonasBoton = new GestorClase.CampoBoton();
                relacionZonasBoton.Nombre = "RelacionarGruposTrabajadores";
                relacionZonasBoton.Etiqueta = "Relacionar grupos de trabajadores";
                relacionZonasBoton.TextoAyuda = "Pulse el botón para abrir la ventana y relacionar grupos de trabajadores";
                relacionZonasBoton.TextoBoton = "Relacionar grupos de trabajadores";
                relacionZonasBoton.Click += (sender, campo, e) => {
                    RelacionarGruposTrabajadores_Click(sender, campo, e, (PAComun.Clases.ServicioMigracion.TipoMigracion)(object)gc["Tipo"].Valor);
                };
                // Relate-worker-groups button placed right after MigrarGruposTrabajadores; only
                // the ResiPlusWS type has a loader behind it.
                gc.Configuracion.Insert(gc.Configuracion.IndexOf(gc["MigrarGruposTrabajadores"]) + 1, relacionZonasBoton);

                // Makes a network call with the values currently stored in this instance. If the
                // migrator is already authenticated, the cached database list is returned instead,
                // and on any failure the list is empty, so the combo may open with no entries.
                List<ParCombo> lOrigenesDatos = LeerOrigenesDatosResiPlusWS(URLResiPlusWebService, PuertoResiPlusWebService.ToString(), UsuarioResiPlusWebService, PasswordResiPlusWebService);
                GestorClase.CampoCombo campoOrigenDatos = new GestorClase.CampoCombo(gc["IDOrigenDatos"]);
                campoOrigenDatos.Etiqueta = PAComun.Properties.Resources.ServicioMigracion_OrigenDeDatosParaResiPlusWS;
                campoOrigenDatos.TextoAyuda = PAComun.Properties.Resources.ServicioMigracion_SeleccioneElOrigenDeDatosParaResiPlusWS_Etc;
                campoOrigenDatos.SetDataSource(lOrigenesDatos, "Texto", "Valor");
                gc.Configuracion.Replace(gc["IDOrigenDatos"], campoOrigenDatos);
                // Example: the login returns databases with IDs 7 and 9 and IDOrigenDatos is still
                // 0, so 7 is selected; a previously saved non-zero choice is kept.
                if (lOrigenesDatos.Count > 0 && IDOrigenDatos == 0)
                    IDOrigenDatos = (int)(lOrigenesDatos.FirstOrDefault().Valor);


                // Both zone-type combos show PLA_TipoZonas names and store their IDs. ToList
                // materialises the rows before the context is disposed at the end of the using
                // block.
                using (BDDataContext dc = new BDDataContext())
                {
					campoZonaCama = new GestorClase.CampoCombo(gc["IDZonaCama"]);

					campoZonaCama.SetDataSource(dc.PLA_TipoZonas.ToList(), "Nombre", "ID");
					((GestorClase.Campo)campoZonaCama).Obligatorio = true;

					gc.Configuracion.Replace(gc["IDZonaCama"], campoZonaCama);

					GestorClase.CampoCombo campoZonaHabitacion = new GestorClase.CampoCombo(gc["IDZonaHabitacion"]);
                    campoZonaHabitacion.SetDataSource(dc.PLA_TipoZonas.ToList(), "Nombre", "ID");
                    ((GestorClase.Campo)campoZonaHabitacion).Obligatorio = true;

                    gc.Configuracion.Replace(gc["IDZonaHabitacion"], campoZonaHabitacion);

                    // Makes the URL field mandatory on the form, in addition to the Obligatorio
                    // attribute on the property.
                    GestorClase.Campo campoURLInfoDeskey = gc["URL"];
					campoURLInfoDeskey.Obligatorio = true;

					return true;
				}

            }

            /// <summary>
            /// Loads the source-side rooms, beds and extensions according to tipo and the
            /// local-side zones and terminals, pre-pairs them from stored associations, and opens a
            /// modal pairing dialog. Any tipo other than ResiPlusBD or ResiPlusWS leaves the list
            /// empty, so no dialog opens.
            /// </summary>
            private void RelacionarZonas_Click(object sender, GestorClase.CampoBoton campo, EventArgs e, PAComun.Clases.ServicioMigracion.TipoMigracion tipo)
            {
                string tablaHabitacion = new Migrador.ObjetoMigrableHabitacion().TablaMigracion;
                string tablaCama = new Migrador.ObjetoMigrableCama().TablaMigracion;

                List<UCRelacionarElementos.ElementoAsociable> listaResiPlus = new List<UCRelacionarElementos.ElementoAsociable>();

                if (tipo == PAComun.Clases.ServicioMigracion.TipoMigracion.ResiPlusBD)
                {
                    listaResiPlus = ObtenerListaZonasBD();
                }
                else if (tipo == PAComun.Clases.ServicioMigracion.TipoMigracion.ResiPlusWS)
                {
                    listaResiPlus = ObtenerListaZonasWS();
                }

                // An empty list means either an unsupported source type or a loader error already
                // shown to the user; in both cases the dialog is skipped.
                if (listaResiPlus.Count == 0)
                    return;

                UCRelacionarElementos ucRelacionarZonas = new UCRelacionarElementos("ResiPlus");
                ucRelacionarZonas.ListaResiPlus = listaResiPlus;
                ucRelacionarZonas.ListaHelpnex = GetListaZonasHelpnex();
                // Rebuilds the pairs already stored by the control so the dialog opens with the
                // existing mapping, keyed by source element.
                ucRelacionarZonas.ListaAsociaciones = GetAsociaciones(ucRelacionarZonas, ucRelacionarZonas.ListaHelpnex, ucRelacionarZonas.ListaResiPlus);

                // The dialog is disposed after Mostrar returns. The OnAceptar handler returns the
                // result of the control's Guardar, and OnCancelar always returns true.
                using (PGDialogoModal dialogo = new PGDialogoModal())
                {
                    dialogo.FormBorderStyle = FormBorderStyle.FixedDialog;
                    dialogo.OnCancelar += DialogoModalUCRelacionarZonas_OnCancelar;
                    dialogo.OnAceptar += DialogoModalUCRelacionarZonas_OnAceptar;
                    dialogo.Mostrar("Relacionar Zonas", "Relaciona las Zonas de ResiPlus y HelpNex", ucRelacionarZonas, PGDialogoModal.TModo.Ok_Cancelar);
                }
            }

            /// <summary>
            /// Connects to the source database with this configuration and collects rooms, beds and
            /// extensions as ElementoAsociable items tagged with their migration table. Any
            /// exception shows a warning and returns an empty list, which makes the caller skip the
            /// dialog.
            /// </summary>
            private List<UCRelacionarElementos.ElementoAsociable> ObtenerListaZonasBD()
            {
                List<UCRelacionarElementos.ElementoAsociable> listaResiPlus = new List<UCRelacionarElementos.ElementoAsociable>();

                try
                {
                    MigradorResiPlusBD migradorResiPlus = new MigradorResiPlusBD();
                    migradorResiPlus.Configuracion = this;
                    migradorResiPlus.Conectar();

                    MigradorResiPlusBD.MigradorHabitacionesResiPlusBD migradorHabitacionesResiplus = new MigradorResiPlusBD.MigradorHabitacionesResiPlusBD();
                    // The zone-type IDs are required because the rooms migrator needs them to
                    // classify zones; a null in either aborts with a message shown by the catch
                    // block.
                    if (!_IDZonaCama.HasValue || !_IDZonaHabitacion.HasValue)
                    {
                        throw new Exception("Para poder realizar la asociación de zonas, debe seleccionar los tipos de zona 'Cama' y 'Habitación'");
                    }

                    migradorHabitacionesResiplus.IDZonaCama = (int)_IDZonaCama;
                    migradorHabitacionesResiplus.IDZonaHabitacion = (int)_IDZonaHabitacion;

                    // Creates the shared static data context lazily before the migrators' object
                    // lists are read; it is not disposed here and stays available to later calls.
                    if (Migrador._DC == null) Migrador._DC = new BDDataContext();

                    MigradorResiPlusBD.MigradorExtensionesResiPlusBD migradorExtensionesResiplus = new MigradorResiPlusBD.MigradorExtensionesResiPlusBD();
                    migradorExtensionesResiplus.Configuracion = this;

                    // AddRange extends the list returned by the rooms migrator in place, so the
                    // combined list holds its zones first and then the extensions.
                    List<Migrador.ObjetoMigrable> listaObjetosAMigrar = migradorHabitacionesResiplus.ListaObjetosAMigrar;
                    listaObjetosAMigrar.AddRange(migradorExtensionesResiplus.ListaObjetosAMigrar);


                    foreach (var obj in listaObjetosAMigrar)
                    {
                        UCRelacionarElementos.ElementoAsociable elemResiPlus = new UCRelacionarElementos.ElementoAsociable();
                        // Zones are shown by name and other objects (REC_Recurso) by serial
                        // number. Example: TablaMigracion "T" and zone "101" display as "(T) 101",
                        // and the same format is used on the local side.
                        if (obj.ObjetoAMigrar is PLA_Zona)
                        {
                            elemResiPlus.ID = (obj.ObjetoAMigrar as PLA_Zona).ID;
                            elemResiPlus.Nombre = string.Format("({0}) {1}", obj.TablaMigracion, (obj.ObjetoAMigrar as PLA_Zona).Nombre);
                        }
                        else
                        {
                            elemResiPlus.ID = (obj.ObjetoAMigrar as REC_Recurso).ID;
                            elemResiPlus.Nombre = string.Format("({0}) {1}", obj.TablaMigracion, (obj.ObjetoAMigrar as REC_Recurso).NSerie);
                        }
                        elemResiPlus.TablaTipo = obj.TablaMigracion;
                        listaResiPlus.Add(elemResiPlus);
                    }

                    // Disconnects only on the success path; the catch block just warns and
                    // returns.
                    migradorResiPlus.Desconectar();
                }
                catch (Exception ex)
                {
                    PGMessageBox.Avisar("Error leyendo las zonas de ResiPlus: " + ex.Message);
                    return new List<UCRelacionarElementos.ElementoAsociable>();
                }

				return listaResiPlus;
            }

            /// <summary>
            /// Same flow as ObtenerListaZonasBD but through the web-service migrator. The migrator
            /// is declared outside the try so the catch can attempt Desconectar; any error from
            /// that attempt is swallowed so the warning path still returns an empty list.
            /// </summary>
            private List<UCRelacionarElementos.ElementoAsociable> ObtenerListaZonasWS()
            {
                List<UCRelacionarElementos.ElementoAsociable> listaResiPlus = new List<UCRelacionarElementos.ElementoAsociable>();

                MigradorResiPlusWS migradorResiPlus = null;
                try
                {
                    migradorResiPlus = new MigradorResiPlusWS();
                    migradorResiPlus.Configuracion = this;
                    migradorResiPlus.Conectar();

                    var migradorHabitacionesResiplus = new MigradorResiPlusWS.MigradorHabitacionesResiPlusWS();
                    if (!_IDZonaCama.HasValue || !_IDZonaHabitacion.HasValue)
                    {
                        throw new Exception("Para poder realizar la asociación de zonas, debe seleccionar los tipos de zona 'Cama' y 'Habitación'");
                    }

                    migradorHabitacionesResiplus.IDZonaCama = (int)_IDZonaCama;
                    migradorHabitacionesResiplus.IDZonaHabitacion = (int)_IDZonaHabitacion;

                    if (Migrador._DC == null) Migrador._DC = new BDDataContext();

                    var migradorExtensionesResiplus = new MigradorResiPlusWS.MigradorExtensionesResiPlusWS();
                    migradorExtensionesResiplus.Configuracion = this;

                    List<Migrador.ObjetoMigrable> listaObjetosAMigrar = migradorHabitacionesResiplus.ListaObjetosAMigrar;
                    
					listaObjetosAMigrar.AddRange(migradorExtensionesResiplus.ListaObjetosAMigrar);
                   
                    

                    foreach (var obj in listaObjetosAMigrar)
                    {
                        UCRelacionarElementos.ElementoAsociable elemResiPlus = new UCRelacionarElementos.ElementoAsociable();
                        if (obj.ObjetoAMigrar is PLA_Zona)
                        {
                            elemResiPlus.ID = (obj.ObjetoAMigrar as PLA_Zona).ID;
                            elemResiPlus.Nombre = string.Format("({0}) {1}", obj.TablaMigracion, (obj.ObjetoAMigrar as PLA_Zona).Nombre);
                        }
                        else
                        {
                            elemResiPlus.ID = (obj.ObjetoAMigrar as REC_Recurso).ID;
                            elemResiPlus.Nombre = string.Format("({0}) {1}", obj.TablaMigracion, (obj.ObjetoAMigrar as REC_Recurso).NSerie);
                        }
                        elemResiPlus.TablaTipo = obj.TablaMigracion;
                        listaResiPlus.Add(elemResiPlus);
                    }

                    migradorResiPlus.Desconectar();
                }
                catch (Exception ex)
                {
                    PGMessageBox.Avisar("Error leyendo las zonas de ResiPlus: " + ex.Message);
                    try
                    {
                        if (migradorResiPlus != null)
                            migradorResiPlus.Desconectar();
                    }
                    catch { }
                    return new List<UCRelacionarElementos.ElementoAsociable>();
                }

				return listaResiPlus;
            }

            /// <summary>
            /// Lists local zones whose type is either configured zone type, plus local resources of
            /// types -5, -500 or -44, tagged with the matching migration table names.
            /// GetAsociaciones only pairs items whose TablaTipo matches. On error it warns and
            /// returns an empty list.
            /// </summary>
            private List<UCRelacionarElementos.ElementoAsociable> GetListaZonasHelpnex()
            {
                List<UCRelacionarElementos.ElementoAsociable> listaHelpnex = new List<UCRelacionarElementos.ElementoAsociable>();

				Migrador.ObjetoMigrableCama objetoMigrableCama = new Migrador.ObjetoMigrableCama();
                Migrador.ObjetoMigrableHabitacion objetoMigrableHabitacion = new Migrador.ObjetoMigrableHabitacion();
                Migrador.ObjetoMigrableTerminal objetoMigrableTerminal = new Migrador.ObjetoMigrableTerminal();
                try
                {
                    using (BDDataContext dc = new BDDataContext())
                    {
						// The filter compares against the nullable zone-type IDs, so a null ID
						// matches no zones.
						foreach (var zd in dc.PLA_Zonas.Where(x => x.IDTipoZona == _IDZonaHabitacion || x.IDTipoZona == _IDZonaCama))
						{
							UCRelacionarElementos.ElementoAsociable zona = new UCRelacionarElementos.ElementoAsociable();
							zona.ID = zd.ID;
							zona.Nombre = zd.Nombre;
							// A zone is tagged as a room when its type equals IDZonaHabitacion and
							// as a bed otherwise; if both IDs are equal, every matching zone is
							// tagged as a room.
							zona.TablaTipo = zd.IDTipoZona == _IDZonaHabitacion
								? objetoMigrableHabitacion.TablaMigracion
								: objetoMigrableCama.TablaMigracion;

							zona.Nombre = string.Format("({0}) {1}", zona.TablaTipo, zona.Nombre);
                            listaHelpnex.Add(zona);
                        }
                        // Only ID and NSerie are projected; each resource is tagged with the
                        // terminal migration table and labelled "(table) serial".
                        foreach (var m in dc.REC_Recursos.Where(x => x.IDTipoRecurso == -5 || x.IDTipoRecurso == -500 || x.IDTipoRecurso == -44).Select(x => new { x.ID, x.NSerie }))
                        {
                            UCRelacionarElementos.ElementoAsociable terminal = new UCRelacionarElementos.ElementoAsociable();
                            terminal.ID = m.ID;
                            terminal.Nombre = m.NSerie;
                            terminal.TablaTipo = objetoMigrableTerminal.TablaMigracion;
                            terminal.Nombre = string.Format("({0}) {1}", terminal.TablaTipo, terminal.Nombre);
                            listaHelpnex.Add(terminal);
                        }

						// Returning inside the using block disposes the context after the list is
						// complete.
						return listaHelpnex;
					}
                }
                catch (Exception ex)
                {
                    PGMessageBox.Avisar("Error al leer la lista de Zonas de Helpnex: " + ex.Message);
                    return new List<UCRelacionarElementos.ElementoAsociable>();
                }
            }

            /// <summary>
            /// Cancel is always allowed and nothing is saved.
            /// </summary>
            bool DialogoModalUCRelacionarZonas_OnCancelar(object sender)
            {
                return true;
            }

            /// <summary>
            /// Returns the control's Guardar result, so a failed save reports false to the dialog.
            /// The casts assume the sender is the PGDialogoModal hosting a UCRelacionarElementos.
            /// </summary>
            bool DialogoModalUCRelacionarZonas_OnAceptar(object sender)
            {
                if (((sender as PGDialogoModal).Control as UCRelacionarElementos).Guardar())
                    return true;

                return false;
            }




            /// <summary>
            /// Same flow as RelacionarZonas_Click, for workers: the source list comes from the BD
            /// or WS loader according to tipo, and local workers come from TRA_Trabajadors. An
            /// empty source list means no dialog.
            /// </summary>
            private void RelacionarTrabajadores_Click(object sender, GestorClase.CampoBoton campo, EventArgs e, PAComun.Clases.ServicioMigracion.TipoMigracion tipo)
            {
                Migrador.ObjetoMigrableTrabajador objetoMigrableTrabajador = new Migrador.ObjetoMigrableTrabajador();

                List<UCRelacionarElementos.ElementoAsociable> listaResiPlus = new List<UCRelacionarElementos.ElementoAsociable>();

                if (tipo == PAComun.Clases.ServicioMigracion.TipoMigracion.ResiPlusBD)
                {
                    listaResiPlus = ObtenerListaTrabajadoresBD();
                }
                else if (tipo == PAComun.Clases.ServicioMigracion.TipoMigracion.ResiPlusWS)
                {
                    listaResiPlus = ObtenerListaTrabajadoresWS();
                }

                if (listaResiPlus.Count == 0)
                    return;

                UCRelacionarElementos ucRelacionarZonas = new UCRelacionarElementos("ResiPlus");
                ucRelacionarZonas.ListaResiPlus = listaResiPlus;
                ucRelacionarZonas.ListaHelpnex = GetListaTrabajadoresHelpnex();
                ucRelacionarZonas.ListaAsociaciones = GetAsociaciones(ucRelacionarZonas, ucRelacionarZonas.ListaHelpnex, ucRelacionarZonas.ListaResiPlus);

                using (PGDialogoModal dialogo = new PGDialogoModal())
                {
                    dialogo.FormBorderStyle = FormBorderStyle.FixedDialog;
                    dialogo.OnCancelar += DialogoModalUCRelacionarTrabajadores_OnCancelar;
                    dialogo.OnAceptar += DialogoModalUCRelacionarTrabajadores_OnAceptar;
                    dialogo.Mostrar("Relacionar Trabajadores", "Relaciona los trabajadores de ResiPlus y HelpNex", ucRelacionarZonas, PGDialogoModal.TModo.Ok_Cancelar);
                }
            }

            /// <summary>
            /// Reads workers through the database migrator. Each object is expected to be a
            /// PAC_Persona, and its ID and full name go into the item with the migrator's table
            /// name. Errors show a warning and return an empty list.
            /// </summary>
            private List<UCRelacionarElementos.ElementoAsociable> ObtenerListaTrabajadoresBD()
            {
                List<UCRelacionarElementos.ElementoAsociable> listaResiPlus = new List<UCRelacionarElementos.ElementoAsociable>();

                try
                {
                    MigradorResiPlusBD migradorResiPlus = new MigradorResiPlusBD();
                    migradorResiPlus.Configuracion = this;
                    migradorResiPlus.Conectar();


                    // The shared Migrador._DC is created, if missing, before ListaObjetosAMigrar
                    // is read.
                    MigradorResiPlusBD.MigradorTrabajadoresResiPlusBD migradorTrabajadoReisplus = new MigradorResiPlusBD.MigradorTrabajadoresResiPlusBD();
                    if (Migrador._DC == null) Migrador._DC = new BDDataContext();
                    migradorTrabajadoReisplus.Configuracion = this;

                    List<Migrador.ObjetoMigrable> listaObjetosAMigrar = migradorTrabajadoReisplus.ListaObjetosAMigrar;

                    foreach (var obj in listaObjetosAMigrar)
                    {
                        UCRelacionarElementos.ElementoAsociable elemResiPlus = new UCRelacionarElementos.ElementoAsociable();
                        elemResiPlus.ID = (obj.ObjetoAMigrar as PAC_Persona).ID;
                        elemResiPlus.Nombre = (obj.ObjetoAMigrar as PAC_Persona).DarNombreCompleto();
                        elemResiPlus.TablaTipo = obj.TablaMigracion;
                        listaResiPlus.Add(elemResiPlus);
                    }
                    migradorResiPlus.Desconectar();
                }
                catch (Exception ex)
                {
                    PGMessageBox.Avisar("Error leyendo los trabajadores de ResiPlus: " + ex.Message);
                    return new List<UCRelacionarElementos.ElementoAsociable>();
                }

				return listaResiPlus;
            }

            /// <summary>
            /// Web-service variant of the worker loader. On failure it warns, attempts a
            /// best-effort Desconectar whose errors are ignored, and returns an empty list.
            /// </summary>
            private List<UCRelacionarElementos.ElementoAsociable> ObtenerListaTrabajadoresWS()
            {
                List<UCRelacionarElementos.ElementoAsociable> listaResiPlus = new List<UCRelacionarElementos.ElementoAsociable>();

                MigradorResiPlusWS migradorResiPlus = null;
                try
                {
                    migradorResiPlus = new MigradorResiPlusWS();
                    migradorResiPlus.Configuracion = this;
                    migradorResiPlus.Conectar();
                    
                    var migradorTrabajadoReisplus = new MigradorResiPlusWS.MigradorTrabajadoresResiPlusWS();
                    if (Migrador._DC == null) Migrador._DC = new BDDataContext();
                    migradorTrabajadoReisplus.Configuracion = this;

                    
                    List<Migrador.ObjetoMigrable> listaObjetosAMigrar = migradorTrabajadoReisplus.ListaObjetosAMigrar;

                    foreach (var obj in listaObjetosAMigrar)
                    {
                        UCRelacionarElementos.ElementoAsociable elemResiPlus = new UCRelacionarElementos.ElementoAsociable();
                        elemResiPlus.ID = (obj.ObjetoAMigrar as PAC_Persona).ID;
                        elemResiPlus.Nombre = (obj.ObjetoAMigrar as PAC_Persona).DarNombreCompleto();
                        elemResiPlus.TablaTipo = obj.TablaMigracion;
                        listaResiPlus.Add(elemResiPlus);
                    }
                    migradorResiPlus.Desconectar();
                }
                catch (Exception ex)
                {
                    PGMessageBox.Avisar("Error leyendo los trabajadores de ResiPlus: " + ex.Message);
                    try {
                        if (migradorResiPlus != null)
                            migradorResiPlus.Desconectar();
                    }
                    catch { }
                    return new List<UCRelacionarElementos.ElementoAsociable>();
                }

				return listaResiPlus;
            }

            /// <summary>
            /// Lists every local worker as its person ID and full name, tagged with the worker
            /// migration table so GetAsociaciones can pair it with source items of that table.
            /// Errors show a warning and return an empty list.
            /// </summary>
            private List<UCRelacionarElementos.ElementoAsociable> GetListaTrabajadoresHelpnex()
            {
                List<UCRelacionarElementos.ElementoAsociable> listaHelpnex = new List<UCRelacionarElementos.ElementoAsociable>();

                Migrador.ObjetoMigrableTrabajador objetoMigrableTrabajador = new Migrador.ObjetoMigrableTrabajador();
                try
                {
                    using (BDDataContext dc = new BDDataContext())
                    {
                        foreach (var zd in dc.TRA_Trabajadors.Select(x => new { x.PAC_Persona.ID, NombreCompleto = x.PAC_Persona.DarNombreCompleto() }))
                        {
                            UCRelacionarElementos.ElementoAsociable zona = new UCRelacionarElementos.ElementoAsociable();
                            zona.ID = zd.ID;
                            zona.Nombre = zd.NombreCompleto;
                            zona.TablaTipo = objetoMigrableTrabajador.TablaMigracion;

                            listaHelpnex.Add(zona);
                        }

                        return listaHelpnex;
                    }
                }
                catch (Exception ex)
                {
					PGMessageBox.Avisar("Error al leer la lista de Trabajadores de Helpnex: " + ex.Message);
					return new List<UCRelacionarElementos.ElementoAsociable>();
                }
            }

            bool DialogoModalUCRelacionarTrabajadores_OnCancelar(object sender)
            {
                return true;
            }

            bool DialogoModalUCRelacionarTrabajadores_OnAceptar(object sender)
            {
                if (((sender as PGDialogoModal).Control as UCRelacionarElementos).Guardar())
                    return true;

                return false;
            }

            /// <summary>
            /// Same flow as the other relate handlers, for residents: the source list comes from
            /// the BD or WS client loader, and local residents come from CLI_Clientes.
            /// </summary>
            private void RelacionarClientes_Click(object sender, GestorClase.CampoBoton campo, EventArgs e, PAComun.Clases.ServicioMigracion.TipoMigracion tipo)
            {
                Migrador.ObjetoMigrableCliente objetoMigrableCliente = new Migrador.ObjetoMigrableCliente();

                List<UCRelacionarElementos.ElementoAsociable> listaResiPlus = new List<UCRelacionarElementos.ElementoAsociable>();

                if (tipo == PAComun.Clases.ServicioMigracion.TipoMigracion.ResiPlusBD)
                {
                    listaResiPlus = ObtenerListaClientesBD();
                }
                else if (tipo == PAComun.Clases.ServicioMigracion.TipoMigracion.ResiPlusWS)
                {
                    listaResiPlus = ObtenerListaClientesWS();
                }

                if (listaResiPlus.Count == 0)
                    return;

                UCRelacionarElementos ucRelacionarZonas = new UCRelacionarElementos("ResiPlus");
                ucRelacionarZonas.ListaResiPlus = listaResiPlus;
                ucRelacionarZonas.ListaHelpnex = GetListaClientesHelpnex();
                ucRelacionarZonas.ListaAsociaciones = GetAsociaciones(ucRelacionarZonas, ucRelacionarZonas.ListaHelpnex, ucRelacionarZonas.ListaResiPlus);

                using (PGDialogoModal dialogo = new PGDialogoModal())
                {
                    dialogo.FormBorderStyle = FormBorderStyle.FixedDialog;
                    dialogo.OnCancelar += DialogoModalUCRelacionarClientes_OnCancelar;
                    dialogo.OnAceptar += DialogoModalUCRelacionarClientes_OnAceptar;
                    dialogo.Mostrar("Relacionar Residentes", "Relaciona los Residentes de ResiPlus y HelpNex", ucRelacionarZonas, PGDialogoModal.TModo.Ok_Cancelar);
                }

            }

            /// <summary>
            /// Reads residents through the database migrator; items are PAC_Persona, labelled with
            /// the full name and tagged with the migrator's table. Errors show a warning and return
            /// an empty list.
            /// </summary>
            private List<UCRelacionarElementos.ElementoAsociable> ObtenerListaClientesBD()
            {
                List<UCRelacionarElementos.ElementoAsociable> listaResiPlus = new List<UCRelacionarElementos.ElementoAsociable>();

                try
                {
                    MigradorResiPlusBD migradorResiPlus = new MigradorResiPlusBD();
                    migradorResiPlus.Configuracion = this;
                    migradorResiPlus.Conectar();


                    MigradorResiPlusBD.MigradorClientesResiPlusBD migradorClienteResiplus = new MigradorResiPlusBD.MigradorClientesResiPlusBD();
                    if (Migrador._DC == null) Migrador._DC = new BDDataContext();
                    migradorClienteResiplus.Configuracion = this;

                    List<Migrador.ObjetoMigrable> listaObjetosAMigrar = migradorClienteResiplus.ListaObjetosAMigrar;

                    foreach (var obj in listaObjetosAMigrar)
                    {
                        UCRelacionarElementos.ElementoAsociable elemResiPlus = new UCRelacionarElementos.ElementoAsociable();
                        elemResiPlus.ID = (obj.ObjetoAMigrar as PAC_Persona).ID;
                        elemResiPlus.Nombre = (obj.ObjetoAMigrar as PAC_Persona).DarNombreCompleto();
                        elemResiPlus.TablaTipo = obj.TablaMigracion;
                        listaResiPlus.Add(elemResiPlus);
                    }
                    migradorResiPlus.Desconectar();
                }
                catch (Exception ex)
                {
                    PGMessageBox.Avisar("Error leyendo los residentes de ResiPlus: " + ex.Message);
                    return new List<UCRelacionarElementos.ElementoAsociable>();
                }

				return listaResiPlus;
            }

            /// <summary>
            /// Web-service variant of the resident loader, with the same best-effort disconnect on
            /// failure as the other WS loaders.
            /// </summary>
            private List<UCRelacionarElementos.ElementoAsociable> ObtenerListaClientesWS()
            {
                List<UCRelacionarElementos.ElementoAsociable> listaResiPlus = new List<UCRelacionarElementos.ElementoAsociable>();

                MigradorResiPlusWS migradorResiPlus = null;
                try
                {
                    migradorResiPlus = new MigradorResiPlusWS();
                    migradorResiPlus.Configuracion = this;
                    migradorResiPlus.Conectar();


                    MigradorResiPlusWS.MigradorClientesResiPlusWS migradorClienteResiplus = new MigradorResiPlusWS.MigradorClientesResiPlusWS();
                    if (Migrador._DC == null) Migrador._DC = new BDDataContext();
                    migradorClienteResiplus.Configuracion = this;
                    List<Migrador.ObjetoMigrable> listaObjetosAMigrar = migradorClienteResiplus.ListaObjetosAMigrar;

                    foreach (var obj in listaObjetosAMigrar)
                    {
                        UCRelacionarElementos.ElementoAsociable elemResiPlus = new UCRelacionarElementos.ElementoAsociable();
                        elemResiPlus.ID = (obj.ObjetoAMigrar as PAC_Persona).ID;
                        elemResiPlus.Nombre = (obj.ObjetoAMigrar as PAC_Persona).DarNombreCompleto();
                        elemResiPlus.TablaTipo = obj.TablaMigracion;
                        listaResiPlus.Add(elemResiPlus);
                    }
                    migradorResiPlus.Desconectar();
                }
                catch (Exception ex)
                {
                    PGMessageBox.Avisar("Error leyendo los residentes de ResiPlus: " + ex.Message);
                    try
                    {
                        if (migradorResiPlus != null)
                            migradorResiPlus.Desconectar();
                    }
                    catch { }
                    return new List<UCRelacionarElementos.ElementoAsociable>();
                }

				return listaResiPlus;
            }

            /// <summary>
            /// Lists every local resident as its person ID and full name, tagged with the client
            /// migration table. Errors show a warning and return an empty list.
            /// </summary>
            private List<UCRelacionarElementos.ElementoAsociable> GetListaClientesHelpnex()
            {
                List<UCRelacionarElementos.ElementoAsociable> listaHelpnex = new List<UCRelacionarElementos.ElementoAsociable>();

                Migrador.ObjetoMigrableCliente objetoMigrableCliente = new Migrador.ObjetoMigrableCliente();
                try
                {
                    using (BDDataContext dc = new BDDataContext())
                    {
                        foreach (var zd in dc.CLI_Clientes.Select(x => new { x.PAC_Persona.ID, NombreCompleto = x.PAC_Persona.DarNombreCompleto() }))
                        {
                            UCRelacionarElementos.ElementoAsociable zona = new UCRelacionarElementos.ElementoAsociable();
                            zona.ID = zd.ID;
                            zona.Nombre = zd.NombreCompleto;
                            zona.TablaTipo = objetoMigrableCliente.TablaMigracion;

                            listaHelpnex.Add(zona);
                        }

                        return listaHelpnex;
                    }
                }
                catch (Exception ex)
                {
					PGMessageBox.Avisar("Error al leer la lista de Residentes de Helpnex: " + ex.Message);
					return new List<UCRelacionarElementos.ElementoAsociable>();
                }
            }

            bool DialogoModalUCRelacionarClientes_OnCancelar(object sender)
            {
                return true;
            }

            bool DialogoModalUCRelacionarClientes_OnAceptar(object sender)
            {
                if (((sender as PGDialogoModal).Control as UCRelacionarElementos).Guardar())
                    return true;

                return false;
            }

            /// <summary>
            /// Worker groups have a loader only for ResiPlusWS; for any other tipo the list stays
            /// empty and the method returns without a dialog.
            /// </summary>
            private void RelacionarGruposTrabajadores_Click(object sender, GestorClase.CampoBoton campo, EventArgs e, PAComun.Clases.ServicioMigracion.TipoMigracion tipo)
            {
                Migrador.ObjetoMigrableTrabajador objetoMigrableTrabajador = new Migrador.ObjetoMigrableTrabajador();

                List<UCRelacionarElementos.ElementoAsociable> listaResiPlus = new List<UCRelacionarElementos.ElementoAsociable>();

				if (tipo == PAComun.Clases.ServicioMigracion.TipoMigracion.ResiPlusWS)
                {
                    listaResiPlus = ObtenerListaGruposTrabajadoresWS();
                }

                if (listaResiPlus.Count == 0)
                    return;

                UCRelacionarElementos ucRelacionarZonas = new UCRelacionarElementos("ResiPlus");
                ucRelacionarZonas.ListaResiPlus = listaResiPlus;
                ucRelacionarZonas.ListaHelpnex = GetListaGruposTrabajadoresHelpnex();
                ucRelacionarZonas.ListaAsociaciones = GetAsociaciones(ucRelacionarZonas, ucRelacionarZonas.ListaHelpnex, ucRelacionarZonas.ListaResiPlus);

                using (PGDialogoModal dialogo = new PGDialogoModal())
                {
                    dialogo.FormBorderStyle = FormBorderStyle.FixedDialog;
                    dialogo.OnCancelar += DialogoModalUCRelacionarGruposTrabajadores_OnCancelar;
                    dialogo.OnAceptar += DialogoModalUCRelacionarGruposTrabajadores_OnAceptar;
                    dialogo.Mostrar("Relacionar Grupos de Trabajadores", "Relaciona los grupos de trabajadores de ResiPlus y HelpNex", ucRelacionarZonas, PGDialogoModal.TModo.Ok_Cancelar);
                }

            }

            /// <summary>
            /// Reads worker groups through the web-service migrator; each object is expected to be
            /// a TRA_GrupoTrabajador, shown by its Nombre. On failure it warns and returns an empty
            /// list; the migrator is declared inside the try, so this path does not disconnect.
            /// </summary>
            private List<UCRelacionarElementos.ElementoAsociable> ObtenerListaGruposTrabajadoresWS()
            {
                List<UCRelacionarElementos.ElementoAsociable> listaResiPlus = new List<UCRelacionarElementos.ElementoAsociable>();

                try
                {
                    MigradorResiPlusWS migradorResiPlus = new MigradorResiPlusWS();
                    migradorResiPlus.Configuracion = this;
                    migradorResiPlus.Conectar();
                    
                    MigradorResiPlusWS.MigradorGruposTrabajadoresResiPlusWS migradorTrabajadoReisplus = new MigradorResiPlusWS.MigradorGruposTrabajadoresResiPlusWS();
                    if (Migrador._DC == null) Migrador._DC = new BDDataContext();
                    migradorTrabajadoReisplus.Configuracion = this;

                    List<Migrador.ObjetoMigrable> listaObjetosAMigrar = migradorTrabajadoReisplus.ListaObjetosAMigrar;

                    foreach (var obj in listaObjetosAMigrar)
                    {
                        UCRelacionarElementos.ElementoAsociable elemResiPlus = new UCRelacionarElementos.ElementoAsociable();
                        elemResiPlus.ID = (obj.ObjetoAMigrar as TRA_GrupoTrabajador).ID;
                        elemResiPlus.Nombre = (obj.ObjetoAMigrar as TRA_GrupoTrabajador).Nombre;
                        elemResiPlus.TablaTipo = obj.TablaMigracion;
                        listaResiPlus.Add(elemResiPlus);
                    }
                    migradorResiPlus.Desconectar();
                }
                catch (Exception ex)
                {
                    PGMessageBox.Avisar("Error leyendo los grupos de trabajadores de ResiPlus: " + ex.Message);
                    return new List<UCRelacionarElementos.ElementoAsociable>();
                }

				return listaResiPlus;
            }

            /// <summary>
            /// Lists every local worker group by ID and name, tagged with the group migration
            /// table. Errors show a warning and return an empty list.
            /// </summary>
            private List<UCRelacionarElementos.ElementoAsociable> GetListaGruposTrabajadoresHelpnex()
            {
                List<UCRelacionarElementos.ElementoAsociable> listaHelpnex = new List<UCRelacionarElementos.ElementoAsociable>();

                Migrador.ObjetoMigrableGrupoTrabajador objetoMigrableGrupoTrabajador = new Migrador.ObjetoMigrableGrupoTrabajador();
                try
                {
                    using (BDDataContext dc = new BDDataContext())
                    {
                        foreach (var zd in dc.TRA_GrupoTrabajadors.Select(x => new { x.ID, x.Nombre }))
                        {
                            UCRelacionarElementos.ElementoAsociable zona = new UCRelacionarElementos.ElementoAsociable();
                            zona.ID = zd.ID;
                            zona.Nombre = zd.Nombre;
                            zona.TablaTipo = objetoMigrableGrupoTrabajador.TablaMigracion;

                            listaHelpnex.Add(zona);
                        }

                        return listaHelpnex;
                    }
                }
                catch (Exception ex)
                {
                    PGMessageBox.Avisar("Error al leer la lista de Grupos de Trabajadores de Helpnex: " + ex.Message);
                    return new List<UCRelacionarElementos.ElementoAsociable>();
                }
            }

            bool DialogoModalUCRelacionarGruposTrabajadores_OnCancelar(object sender)
            {
                return true;
            }

            bool DialogoModalUCRelacionarGruposTrabajadores_OnAceptar(object sender)
            {
                if (((sender as PGDialogoModal).Control as UCRelacionarElementos).Guardar())
                    return true;

                return false;
            }

            /// <summary>
            /// Builds the source-to-local map shown in the dialog. For each distinct table among
            /// the source items, it asks the control for the stored pairs of that table and looks
            /// up both ends by ID and table. Pairs whose source item is not in the current list are
            /// skipped.
            /// </summary>
            private Dictionary<UCRelacionarElementos.ElementoAsociable, UCRelacionarElementos.ElementoAsociable> GetAsociaciones(UCRelacionarElementos ucRelacionarZonas, List<UCRelacionarElementos.ElementoAsociable> listaHelpnex, List<UCRelacionarElementos.ElementoAsociable> listaResiplus)
            {
                Dictionary<UCRelacionarElementos.ElementoAsociable, UCRelacionarElementos.ElementoAsociable> asociaciones = new Dictionary<UCRelacionarElementos.ElementoAsociable, UCRelacionarElementos.ElementoAsociable>();

                foreach (var tabla in listaResiplus.Select(x => x.TablaTipo).Distinct())
                {
                    foreach (var entry in ucRelacionarZonas.GetListaAsociaciones(tabla))
                    {
                        // Stored keys are strings, matched against the source ID's ToString;
                        // stored values are matched directly against the local ID. Example: the
                        // entry ("15", 42) in table T pairs source item 15 of T with local item 42
                        // of T.
                        var eResiPlus = listaResiplus.FirstOrDefault(x => x.ID.ToString() == entry.Key && x.TablaTipo == tabla);
                        var eHelpnex = listaHelpnex.FirstOrDefault(x => x.ID == entry.Value && x.TablaTipo == tabla);

                        if (eResiPlus != null)
                        {
                            // The value is null when no local item of that table has the stored
                            // ID. A later entry for the same source item overwrites an earlier
                            // one.
                            asociaciones[eResiPlus] = eHelpnex;
                        }
                    }
                }
                
                return asociaciones;
            }

            /// <summary>
            /// Logs into the login web service to list the databases the user can reach, as
            /// ParCombo(name, id). An unauthenticated reply gives an empty list, and any exception
            /// is logged and then discarded by the outer catch. The caller therefore gets an empty
            /// list, or one filled before the failure, and never an exception.
            /// </summary>
            private List<ParCombo> LeerOrigenesDatosResiPlusWS(string urlResiPlusWebService, string puertoResiPlusWebService, string usuarioResiPlusWebService, string passwordResiPlusWebService)
            {
                Guid gSessionGuid = Guid.NewGuid();
                List<ParCombo> lOrigenesDatos = new List<ParCombo>();

				// Once the web-service migrator reports an authenticated session, its cached
				// database list is reused and no call is made.
				if (MigradorResiPlusWS._Autenticated)
				{
					return MigradorResiPlusWS._Databases.Select(p => new ParCombo(p.Name, p.Id)).ToList();
				}

				// Base address built as https, host, port and "/Services/"; the login endpoint is
				// this base plus "LogInService.svc".
				string url = "https://" + urlResiPlusWebService + ":" + puertoResiPlusWebService + "/Services/";

				try
				{
					// Conectando
					EndpointAddress endpointAddress = new EndpointAddress(url + "LogInService.svc");
					// Large buffer and message limits so big replies are not rejected; Transport
					// mode requires the https address built above.
					BasicHttpBinding basicHttpBinding = new BasicHttpBinding();
					basicHttpBinding.MaxBufferSize = Int32.MaxValue;
					basicHttpBinding.MaxReceivedMessageSize = 2147483647L;
					basicHttpBinding.ReaderQuotas.MaxArrayLength = Int32.MaxValue;
					basicHttpBinding.Security.Mode = BasicHttpSecurityMode.Transport;

					using (var logInServiceClient = new ResiPlusWS_LogInService.LogInServiceClient(basicHttpBinding, endpointAddress))
					{
						// Added before any call opens the channel, since endpoint behaviors take
						// effect when the channel is built.
						logInServiceClient.Endpoint.Behaviors.Add(new ReaderQuotaExtension());
						// Inside this scope, WebOperationContext.Current refers to this client's
						// channel, so the headers added below travel with the calls made within
						// it.
						using (new System.ServiceModel.OperationContextScope(logInServiceClient.InnerChannel))
						{
							try
							{
								System.ServiceModel.Web.WebOperationContext.Current.OutgoingRequest.Headers.Add("Language", _Language);
								System.ServiceModel.Web.WebOperationContext.Current.OutgoingRequest.Headers.Add("ModuleId", _ModuleId.ToString(CultureInfo.CurrentCulture));

								var isUserLogInData = logInServiceClient.AreUserAndPasswordCorrect(usuarioResiPlusWebService, passwordResiPlusWebService, _Extension);
								// When credentials are rejected nothing is stored and the method
								// returns the empty list.
								if (isUserLogInData.Authenticated)
								{
									gSessionGuid = (Guid)isUserLogInData.SessionGuid;
									_UserId = isUserLogInData.UserId;
									_Databases = isUserLogInData.DatabasesToConnect;

									foreach (var db in _Databases){
										lOrigenesDatos.Add(new ParCombo(db.Name, db.Id));
									}

									// The UserId header is added after authentication so that the
									// following LogOut call carries it.
									System.ServiceModel.Web.WebOperationContext.Current.OutgoingRequest.Headers.Add("UserId", _UserId.ToString(CultureInfo.CurrentCulture));

									// Ends the session right away using the local session GUID;
									// the static _SessionGuid used by the WS test button is left
									// unchanged.
									logInServiceClient.LogOut(gSessionGuid);

								}
							}
							catch (Exception ex)
							{
								PGLog.LogError("Error obteniendo la lista de centros", ex);
								// The error is logged here and rethrown; the outer catch discards
								// it. If LogOut fails after the loop, the list already filled is
								// returned.
								throw ex;
							}
						}
					}
				}
				catch
				{
				}

                return lOrigenesDatos;
            }

            private void ActualizarCadenaConexionWS()
            {
                Migrador.CadenaConexionWS = @"https://" + URLResiPlusWebService + 
														  @":" + PuertoResiPlusWebService + 
														  @"/Services/";
            }

            /// <summary>
            /// Runs after the form is laid out. It subscribes change handlers only for fields that
            /// exist, then brings visibility and read-only states in line with the current values.
            /// Those sync calls index their fields directly, so they expect the full set of fields
            /// and buttons added in InicializarConfiguracion.
            /// </summary>
            public void PostLayoutGestorClase(GestorClase gc)
            {
                if (gc["UnidadesMigracion"] != null)
                {
                    gc["UnidadesMigracion"].ValorCambiado += ConfiguracionServicioMigracion_UnidadesCambiado;
                }

                if (gc["Tipo"] != null)
                {
                    gc["Tipo"].ValorCambiado += ConfiguracionServicioMigracion_TipoMigradorCambiado;
                }

                if(gc["MigrarZonas"] != null)
                {
                    gc["MigrarZonas"].ValorCambiado += ConfiguracionServicioMigracion_ValorCambiado;
                }

                if (gc["MigrarTrabajadores"] != null)
                {
                    gc["MigrarTrabajadores"].ValorCambiado += ConfiguracionServicioMigracion_ValorCambiado;
                }

                if (gc["MigrarClientes"] != null)
                {
                    gc["MigrarClientes"].ValorCambiado += ConfiguracionServicioMigracion_ValorCambiado;
                }
                if(gc["ExportarTareas"] != null)
                {
                    gc["ExportarTareas"].ValorCambiado += ConfiguracionServicioMigracion_DiasExportarTareasCambiado;

                }
                if(gc["ImportarTareas"] != null)
                {
                    gc["ImportarTareas"].ValorCambiado += ConfiguracionServicioMigracion_DiasImportarTareasCambiado;

                }

                // Visibility by source type is set first; the read-only states follow, driven by
                // each checkbox's current value.
                ActualizarInfoMigrador(gc);
                ActualizarInfoTipoZonas(gc);
                ActualizarInfoTrabajadores(gc);
                ActualizarInfoClientes(gc);
                //Actualizar los ocultos y visibles de los Horarios de migración
                ActualizarHorariosMigracion(gc);

                HabilitarCamposImportarTareas(gc);
                HabilitarDiasExportarTareas(gc);


            }

            /// <summary>
            /// Shows or hides sections, fields and buttons according to Tipo, inside
            /// SuspendLayout/ResumeLayout with a wait cursor; it does nothing when Tipo has no
            /// value. Each case assigns a full set of fields, so switching type rewrites every
            /// state the previous type changed.
            /// </summary>
            static void ActualizarInfoMigrador(GestorClase gc)
            {
                if (gc["Tipo"].Valor != null)
                {
                    gc.SuspendLayout();

                    Cursor.Current = Cursors.WaitCursor;

                    switch ((PAComun.Clases.ServicioMigracion.TipoMigracion)gc["Tipo"].Valor)
                    {
                        // Direct database source: the zone, database credential and relate
                        // sections are shown, and the web-service, task, alarm, worker-group and
                        // clocking sections are hidden.
                        case PAComun.Clases.ServicioMigracion.TipoMigracion.ResiPlusBD:
                            gc["2Seccion_MigracionZonas"].Visible = true;
                            gc["MigrarZonas"].Visible = true;
                            gc["IDZonaCama"].Visible = true;
                            gc["IDZonaHabitacion"].Visible = true;
                            gc["IDTipoTerminal"].Visible = true;

                            gc["4Seccion_ResiPlus"].Visible = true;
                            gc["ServidorBD"].Visible = true;
                            gc["BaseDatos"].Visible = true;
                            gc["UsuarioBD"].Visible = true;
                            gc["PasswordBD"].Visible = true;
                            gc["ComprobarConexion"].Visible = true;

                            gc["RelacionarZonas"].Visible = true;
                            gc["RelacionarTrabajadores"].Visible = true;
                            gc["RelacionarClientes"].Visible = true;

                            gc["20CSeccion_MigrarGruposTrabajadores"].Visible = false;
                            gc["MigrarGruposTrabajadores"].Visible = false;
                            gc["RelacionarGruposTrabajadores"].Visible = false;

                            gc["5Seccion_Gesterapia"].Visible = false;
                            gc["URL"].Visible = false;
                            gc["EmpresaGesterapia"].Visible = false;
                            gc["MigrarTrabajadoresBaja"].Visible = true;
                            gc["5Seccion_ResiPlusWS"].Visible = false;
                            gc["URLResiPlusWebService"].Visible = false;
                            gc["PuertoResiPlusWebService"].Visible = false;
                            gc["UsuarioResiPlusWebService"].Visible = false;
                            gc["PasswordResiPlusWebService"].Visible = false;
                            gc["ComprobarConexionWS"].Visible = false;
                            gc["IDOrigenDatos"].Visible = false;
                            gc["31Seccion_ExportarTareas"].Visible = false;
                            gc["ExportarTareas"].Visible = false;
                            gc["DiasExportarTareas"].Visible = false;
                            gc["30Seccion_SincronizarTareas"].Visible = false;
                            gc["ImportarTareas"].Visible = false;
                            gc["DiasImportarTareas"].Visible = false;
                            gc["SeleccionZona"].Visible = false;

                            gc["32Seccion_ExportarAlarmas"].Visible = false;
                            gc["ExportarAlarmas"].Visible = false;
                            gc["FechaInicioExportarAlarmas"].Visible = false;
                            gc["UsarTrabajadorCodificacion"].Visible = false;
                            gc["SoloSituacionActualCliente"].Visible = true;

                            gc["33Seccion_ExportarFichajes"].Visible = false;
                            gc["ExportarFichajes"].Visible = false;
                            break;

                        // Gesterapia: zones and the URL/company section are shown, and all the
                        // database, web-service, relate, task, alarm and clocking fields are
                        // hidden.
                        case PAComun.Clases.ServicioMigracion.TipoMigracion.Gesterapia:
                            gc["2Seccion_MigracionZonas"].Visible = true;
                            gc["MigrarZonas"].Visible = true;
                            gc["IDZonaCama"].Visible = true;
                            gc["IDZonaHabitacion"].Visible = true;
                            gc["IDTipoTerminal"].Visible = true;

                            gc["4Seccion_ResiPlus"].Visible = false;
                            gc["ServidorBD"].Visible = false;
                            gc["BaseDatos"].Visible = false;
                            gc["UsuarioBD"].Visible = false;
                            gc["PasswordBD"].Visible = false;
                            gc["ComprobarConexion"].Visible = false;
                            gc["5Seccion_Gesterapia"].Visible = true;
                            gc["URL"].Visible = true;
                            gc["EmpresaGesterapia"].Visible = true;
                            gc["MigrarTrabajadoresBaja"].Visible = false;
                            gc["5Seccion_ResiPlusWS"].Visible = false;
                            gc["URLResiPlusWebService"].Visible = false;
                            gc["PuertoResiPlusWebService"].Visible = false;
                            gc["UsuarioResiPlusWebService"].Visible = false;
                            gc["PasswordResiPlusWebService"].Visible = false;
                            gc["ComprobarConexionWS"].Visible = false;
                            gc["IDOrigenDatos"].Visible = false;
                            gc["31Seccion_ExportarTareas"].Visible = false;
                            gc["ExportarTareas"].Visible = false;
                            gc["DiasExportarTareas"].Visible = false;
                            gc["30Seccion_SincronizarTareas"].Visible = false;
                            gc["ImportarTareas"].Visible = false;
                            gc["DiasImportarTareas"].Visible = false;
                            gc["SeleccionZona"].Visible = false;

                            gc["32Seccion_ExportarAlarmas"].Visible = false;
                            gc["ExportarAlarmas"].Visible = false;
                            gc["FechaInicioExportarAlarmas"].Visible = false;
                            gc["UsarTrabajadorCodificacion"].Visible = false;

                            gc["RelacionarZonas"].Visible = false;
                            gc["RelacionarTrabajadores"].Visible = false;
                            gc["RelacionarClientes"].Visible = false;

                            gc["20CSeccion_MigrarGruposTrabajadores"].Visible = false;
                            gc["MigrarGruposTrabajadores"].Visible = false;
                            gc["RelacionarGruposTrabajadores"].Visible = false;
                            gc["SoloSituacionActualCliente"].Visible = false;

                            gc["33Seccion_ExportarFichajes"].Visible = false;
                            gc["ExportarFichajes"].Visible = false;
                            break;

                        // Web-service source: shows the zones, the web-service connection, the
                        // data-source combo, the relate buttons including worker groups, and the
                        // tasks and alarms; clocking stays hidden.
                        case PAComun.Clases.ServicioMigracion.TipoMigracion.ResiPlusWS:
                            gc["2Seccion_MigracionZonas"].Visible = true;
                            gc["MigrarZonas"].Visible = true;
                            gc["IDZonaCama"].Visible = true;
                            gc["IDZonaHabitacion"].Visible = true;
                            gc["IDTipoTerminal"].Visible = true;
                            gc["MigrarTrabajadoresBaja"].Visible = true;
                            gc["4Seccion_ResiPlus"].Visible = false;
                            gc["ServidorBD"].Visible = false;
                            gc["BaseDatos"].Visible = false;
                            gc["UsuarioBD"].Visible = false;
                            gc["PasswordBD"].Visible = false;
                            gc["ComprobarConexion"].Visible = false;
                            gc["5Seccion_Gesterapia"].Visible = false;
                            gc["URL"].Visible = false;
                            gc["EmpresaGesterapia"].Visible = false;
                            gc["5Seccion_ResiPlusWS"].Visible = true;
                            gc["URLResiPlusWebService"].Visible = true;
                            gc["PuertoResiPlusWebService"].Visible = true;
                            gc["UsuarioResiPlusWebService"].Visible = true;
                            gc["PasswordResiPlusWebService"].Visible = true;
                            gc["ComprobarConexionWS"].Visible = true;
                            gc["IDOrigenDatos"].Visible = true;
                            gc["31Seccion_ExportarTareas"].Visible = true;
                            gc["ExportarTareas"].Visible = true;
                            gc["DiasExportarTareas"].Visible = true;
                            gc["30Seccion_SincronizarTareas"].Visible = true;
                            gc["ImportarTareas"].Visible = true;
                            gc["DiasImportarTareas"].Visible = true;
                            gc["SeleccionZona"].Visible = true;

                            gc["RelacionarZonas"].Visible = true;
                            gc["RelacionarTrabajadores"].Visible = true;
                            gc["RelacionarClientes"].Visible = true;

                            gc["20CSeccion_MigrarGruposTrabajadores"].Visible = true;
                            gc["MigrarGruposTrabajadores"].Visible = true;
                            gc["RelacionarGruposTrabajadores"].Visible = true;
                            gc["SoloSituacionActualCliente"].Visible = true;

                            // These assignments come after the earlier "true" ones and therefore
                            // decide the final visibility of the task fields from the
                            // TareasResiPlus licence.
                            gc["31Seccion_ExportarTareas"].Visible = PGNucleo.PGFContenedorServidor.IContenedorServidor.Licencia.TareasResiPlus;
                            gc["ExportarTareas"].Visible = PGNucleo.PGFContenedorServidor.IContenedorServidor.Licencia.TareasResiPlus;
                            gc["DiasExportarTareas"].Visible = PGNucleo.PGFContenedorServidor.IContenedorServidor.Licencia.TareasResiPlus;
                            gc["30Seccion_SincronizarTareas"].Visible = PGNucleo.PGFContenedorServidor.IContenedorServidor.Licencia.TareasResiPlus;
                            gc["ImportarTareas"].Visible = PGNucleo.PGFContenedorServidor.IContenedorServidor.Licencia.TareasResiPlus;
                            gc["DiasImportarTareas"].Visible = PGNucleo.PGFContenedorServidor.IContenedorServidor.Licencia.TareasResiPlus;
                            gc["SeleccionZona"].Visible = PGNucleo.PGFContenedorServidor.IContenedorServidor.Licencia.TareasResiPlus;
                            // Without the licence the task options are also reset in the form, so
                            // hidden settings cannot stay switched on.
                            if (!PGNucleo.PGFContenedorServidor.IContenedorServidor.Licencia.TareasResiPlus)
                            {
                                gc["ExportarTareas"].Valor = false;
                                gc["DiasExportarTareas"].Valor = false;
                                gc["ImportarTareas"].Valor = false;
                                gc["DiasImportarTareas"].Valor = false;
                            }

                            gc["32Seccion_ExportarAlarmas"].Visible = true;
                            gc["ExportarAlarmas"].Visible = true;
                            gc["FechaInicioExportarAlarmas"].Visible = true;
                            gc["UsarTrabajadorCodificacion"].Visible = true;

                            gc["33Seccion_ExportarFichajes"].Visible = false;
                            gc["ExportarFichajes"].Visible = false;
                            break;

                        // Any other source type hides the zone, connection, task, worker-group,
                        // alarm and clocking fields and the zone relate button.
                        default:
                            gc["2Seccion_MigracionZonas"].Visible = false;
                            gc["MigrarZonas"].Visible = false;
                            gc["IDZonaCama"].Visible = false;
                            gc["IDZonaHabitacion"].Visible = false;
                            gc["IDTipoTerminal"].Visible = false;
                            gc["RelacionarZonas"].Visible = false;

                            gc["4Seccion_ResiPlus"].Visible = false;
                            gc["ServidorBD"].Visible = false;
                            gc["BaseDatos"].Visible = false;
                            gc["UsuarioBD"].Visible = false;
                            gc["PasswordBD"].Visible = false;
                            gc["ComprobarConexion"].Visible = false;

                            gc["5Seccion_Gesterapia"].Visible = false;
                            gc["URL"].Visible = false;
                            gc["EmpresaGesterapia"].Visible = false;

                            gc["MigrarTrabajadoresBaja"].Visible = false;
                            gc["5Seccion_ResiPlusWS"].Visible = false;
                            gc["URLResiPlusWebService"].Visible = false;
                            gc["PuertoResiPlusWebService"].Visible = false;
                            gc["UsuarioResiPlusWebService"].Visible = false;
                            gc["PasswordResiPlusWebService"].Visible = false;
                            gc["ComprobarConexionWS"].Visible = false;
                            gc["IDOrigenDatos"].Visible = false;
                            gc["31Seccion_ExportarTareas"].Visible = false;
                            gc["ExportarTareas"].Visible = false;
                            gc["DiasExportarTareas"].Visible = false;
                            gc["30Seccion_SincronizarTareas"].Visible = false;
                            gc["ImportarTareas"].Visible = false;
                            gc["DiasImportarTareas"].Visible = false;
                            gc["SeleccionZona"].Visible = false;

                            gc["20CSeccion_MigrarGruposTrabajadores"].Visible = false;
                            gc["MigrarGruposTrabajadores"].Visible = false;
                            gc["RelacionarGruposTrabajadores"].Visible = false;
                            gc["SoloSituacionActualCliente"].Visible = false;

                            gc["ExportarAlarmas"].Visible = false;
                            gc["FechaInicioExportarAlarmas"].Visible = false;

                            gc["33Seccion_ExportarFichajes"].Visible = false;
                            gc["ExportarFichajes"].Visible = false;

                            break;
                    }
                    gc.ResumeLayout();

                    Cursor.Current = Cursors.Default;
                }
            }


            /// <summary>
            /// Casts MigrarZonas to bool and makes the three zone fields and the relate button
            /// read-only while it is off; visibility is left to ActualizarInfoMigrador.
            /// </summary>
            static void ActualizarInfoTipoZonas(GestorClase gc)
            {
                bool activo = (bool)gc["MigrarZonas"].Valor;

                gc["IDZonaCama"].SoloLectura = !activo;
                gc["IDZonaHabitacion"].SoloLectura = !activo;
                gc["IDTipoTerminal"].SoloLectura = !activo;
                gc["RelacionarZonas"].SoloLectura = !activo;
            }

            /// <summary>
            /// MigrarTrabajadores off makes the "migrate inactive workers" option and the
            /// relate-workers button read-only.
            /// </summary>
            static void ActualizarInfoTrabajadores(GestorClase gc)
            {
                bool activo = (bool)gc["MigrarTrabajadores"].Valor;

                gc["MigrarTrabajadoresBaja"].SoloLectura = !activo;
                gc["RelacionarTrabajadores"].SoloLectura = !activo;
            }

            /// <summary>
            /// MigrarClientes off makes the current-situation option and the relate-residents
            /// button read-only.
            /// </summary>
            static void ActualizarInfoClientes(GestorClase gc)
            {
                bool activo = (bool)gc["MigrarClientes"].Valor;

                gc["SoloSituacionActualCliente"].SoloLectura = !activo;
                gc["RelacionarClientes"].SoloLectura = !activo;
            }

            /// <summary>
            /// HoraMigracion is visible only for DiasALasHoras. If the unit value cannot be cast,
            /// for example when it is null, the catch block hides the field instead of failing.
            /// </summary>
            static void ActualizarHorariosMigracion(GestorClase gc)
            {
                try
                {
                    if ((PAComun.Clases.ServicioMigracion.TipoUnidadTiempoMigracion)gc["UnidadesMigracion"].Valor == PAComun.Clases.ServicioMigracion.TipoUnidadTiempoMigracion.DiasALasHoras)
                    {
                        gc["HoraMigracion"].Visible = true;
                    }
                    else
                    {
                        gc["HoraMigracion"].Visible = false;
                    }
                }
                catch
                {
                    gc["HoraMigracion"].Visible = false;
                }

            }

            /// <summary>
            /// ImportarTareas unlocks both the day count and the zone selection list; when it is
            /// unchecked, both are read-only.
            /// </summary>
            static void HabilitarCamposImportarTareas(GestorClase gc)
            {
                if ((bool)gc["ImportarTareas"].Valor)
                {
                    gc["DiasImportarTareas"].SoloLectura = false;
                    gc["SeleccionZona"].SoloLectura = false;
                }
                else
                {
                    gc["DiasImportarTareas"].SoloLectura = true;
                    gc["SeleccionZona"].SoloLectura = true;

                }

            }
            
            /// <summary>
            /// ExportarTareas unlocks only its day count.
            /// </summary>
            static void HabilitarDiasExportarTareas(GestorClase gc)
            {
                if ((bool)gc["ExportarTareas"].Valor)
                {
                    gc["DiasExportarTareas"].SoloLectura = false;
                }
                else
                {
                    gc["DiasExportarTareas"].SoloLectura = true;

                }

            }

            /// <summary>
            /// One handler shared by the three migrate checkboxes; it dispatches on the field name
            /// and re-evaluates only that checkbox's dependent fields.
            /// </summary>
            void ConfiguracionServicioMigracion_ValorCambiado(object sender, GestorClase.Campo campo, EventArgs e)
            {
                GestorClase gc = sender as GestorClase;

                if(campo.Nombre == "MigrarZonas")
                {
                    ActualizarInfoTipoZonas(gc);
                }
                else if(campo.Nombre == "MigrarTrabajadores")
                {
                    ActualizarInfoTrabajadores(gc);
                }
                else if(campo.Nombre == "MigrarClientes")
                {
                    ActualizarInfoClientes(gc);
                }
            }

            /// <summary>
            /// Re-runs the full visibility layout when Tipo changes.
            /// </summary>
            void ConfiguracionServicioMigracion_TipoMigradorCambiado(object sender, GestorClase.Campo campo, EventArgs e)
            {
                GestorClase gc = sender as GestorClase;

                if(campo.Nombre == "Tipo")
                {
                    ActualizarInfoMigrador(gc);
                }
            }

            /// <summary>
            /// Re-checks whether HoraMigracion should be shown when the unit changes.
            /// </summary>
            void ConfiguracionServicioMigracion_UnidadesCambiado(object sender, GestorClase.Campo campo, EventArgs e)
            {
                GestorClase gc = sender as GestorClase;

                if(campo.Nombre == "UnidadesMigracion")
                {
                    ActualizarHorariosMigracion(gc);
                }
            }
            /// <summary>
            /// Locks or unlocks the export day count when ExportarTareas is toggled.
            /// </summary>
            void ConfiguracionServicioMigracion_DiasExportarTareasCambiado(object sender, GestorClase.Campo campo, EventArgs e)
            {
                GestorClase gc = sender as GestorClase;

                if (campo.Nombre == "ExportarTareas")
                {
                    HabilitarDiasExportarTareas(gc);
                }
            }
            /// <summary>
            /// Locks or unlocks the import day count and zone list when ImportarTareas is toggled.
            /// </summary>
            void ConfiguracionServicioMigracion_DiasImportarTareasCambiado(object sender, GestorClase.Campo campo, EventArgs e)
            {
                GestorClase gc = sender as GestorClase;

                if (campo.Nombre == "ImportarTareas")
                {
                    HabilitarCamposImportarTareas(gc);
                }
            }

			/// <summary>
			/// Form-wide button handler; only the ComprobarConexion button triggers work. It reads
			/// the connection values from the form rather than from the properties, opens a
			/// SqlConnection and runs two probe queries. Each failure becomes an exception with a
			/// specific localized message, shown as a warning, and the connection is closed in
			/// finally.
			/// </summary>
			private void Gc_BotonClick(object sender, GestorClase.CampoBoton campo, EventArgs e)
			{
                GestorClase gc = sender as GestorClase;
                Cursor.Current = Cursors.WaitCursor;

                if (campo.Nombre == "ComprobarConexion")
				{

					SqlConnection sqlConnection = null;
					try
					{
                        string servidorBD = null;
                        string baseDatos = null;
                        string usuarioBD = null;
                        string passwordBD = null;

						// A missing value makes Valor null, so ToString throws; the catch replaces
						// that with a message naming the empty field.
						try {servidorBD = gc["ServidorBD"].Valor.ToString();}
						catch { throw new Exception(PAComun.Properties.Resources.ServicioMigracion_ElNombreDelServidorDeBaseDeDatosNoPuedeEstarVa_Etc); }

						try { baseDatos = gc["BaseDatos"].Valor.ToString(); }
						catch { throw new Exception(PAComun.Properties.Resources.ServicioMigracion_ElNombreDeLaBaseDeDatosNoPuedeEstarVacio); }

						try { usuarioBD = gc["UsuarioBD"].Valor.ToString(); }
						catch { throw new Exception(PAComun.Properties.Resources.ServicioMigracion_ElNombreDeUsuarioDeLaBaseDeDatosNoPuedeEstarVa_Etc); }

						// The password is optional; a null Valor leaves passwordBD null without an
						// error.
						try { passwordBD = gc["PasswordBD"].Valor.ToString(); }
						catch { }

                        string strConexion = null;

						try { strConexion = GestionBD.CrearCadenaConexion(servidorBD, baseDatos, usuarioBD, passwordBD); }
						catch { throw new Exception(PAComun.Properties.Resources.ServicioMigracion_ErrorCreandoLaCadenaDeConexionALaBaseDeDatosDe_Etc); }

						try
						{
							sqlConnection = new SqlConnection(strConexion);
							sqlConnection.Open();
						}
						catch { throw new Exception(PAComun.Properties.Resources.ServicioMigracion_ErrorConectandoALaBaseDeDatosReviseLosParametr_Etc); }

						try
						{
							// The probes only check that the Residentes and Personal tables can be
							// queried; the counts are never read. Any failure here is reported as
							// "the database contains no information".
							using (SqlCommand comandoSQL = new SqlCommand("SELECT count(*) FROM Residentes", sqlConnection))
							{
								SqlDataReader reader = comandoSQL.ExecuteReader();

								reader.Close();
							}

							using (SqlCommand comandoSQL = new SqlCommand("SELECT COUNT(*) FROM Personal", sqlConnection))
							{
								SqlDataReader reader = comandoSQL.ExecuteReader();

								reader.Close();
                                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                                // Reached only when both probes succeed; the cursor is reset
                                // before the message box so it does not stay busy.
                                PGMessageBox.Informar(PAComun.Properties.Resources.ServicioMigracion_LaConexionConLaBaseDeDatosEsCorrecta);
							}
						}
						catch { throw new Exception(PAComun.Properties.Resources.ServicioMigracion_LaBaseDeDatosSeleccionadaNoContieneInformacion_Etc); }

						

						// The finally block still runs after these returns, so the connection is
						// closed on both the success and the failure paths.
						return;
					}
					catch (Exception ex)
					{
                        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                        PGMessageBox.Avisar(ex.Message);
						return;
					}
					finally
					{
						if (sqlConnection != null)
							sqlConnection.Close();
					}
				}
			}

            /// <summary>
            /// Tests the web-service settings entered in the form. It logs in, stores the session
            /// in the static fields and refills the data-source combo, calls
            /// StaffService.GetStaffMembers as a reachability check, and logs out in finally only
            /// if the login succeeded. Every failure is shown as a warning; login errors are also
            /// logged.
            /// </summary>
            private void ComprobarConexionWS_Click(object eventSender, GestorClase.CampoBoton campo, EventArgs eventArgs)
            {
                GestorClase gc = eventSender as GestorClase;
                Cursor.Current = Cursors.WaitCursor;
                bool conectado = false;
                string url = null;
                try
                {
                    string urlResiPlusWebService = null;
                    string puertoResiPlusWebService = null;
                    string usuarioResiPlusWebService = null;
                    string passwordResiPlusWebService = null;
                    // Each of the four values must be non-null; a null Valor throws from ToString
                    // and is turned into a field-specific message.
                    try { urlResiPlusWebService = gc["URLResiPlusWebService"].Valor.ToString(); } catch { throw new Exception(Resources.LaDirecciónDelWebServiceDeResiplusNoPuedeEstarVacía); }
                    try { puertoResiPlusWebService = gc["PuertoResiPlusWebService"].Valor.ToString(); } catch { throw new Exception(Resources.ElPuertoDelWebServiceDeResiplusNoPuedeEstarVacío); }
                    try { usuarioResiPlusWebService = gc["UsuarioResiPlusWebService"].Valor.ToString(); } catch { throw new Exception(Resources.ElUsuarioDelWebServiceDeResiplusNoPuedeEstarVacío); }
                    try { passwordResiPlusWebService = gc["PasswordResiPlusWebService"].Valor.ToString(); } catch { throw new Exception(Resources.LaContraseñaDelWebServiceDeResiplusNoPuedeEstarVacía); }

                    // Kept outside the inner blocks so that the staff check and the logout in
                    // finally can reuse it.
                    url = "https://" + urlResiPlusWebService + ":" + puertoResiPlusWebService + "/Services/";

                    // Conectando con el servicio de log in
                    try
                    {
                        EndpointAddress endpointAddress = new EndpointAddress(url + "LogInService.svc");
                        BasicHttpBinding basicHttpBinding = new BasicHttpBinding();
                        basicHttpBinding.MaxBufferSize = Int32.MaxValue;
                        basicHttpBinding.MaxReceivedMessageSize = 2147483647L;
                        basicHttpBinding.ReaderQuotas.MaxArrayLength = Int32.MaxValue;
                        basicHttpBinding.Security.Mode = BasicHttpSecurityMode.Transport;

                        using (var logInServiceClient = new ResiPlusWS_LogInService.LogInServiceClient(basicHttpBinding, endpointAddress))
                        {
                            logInServiceClient.Endpoint.Behaviors.Add(new ReaderQuotaExtension());
                            using (new System.ServiceModel.OperationContextScope(logInServiceClient.InnerChannel))
                            {
                                try
                                {
                                    System.ServiceModel.Web.WebOperationContext.Current.OutgoingRequest.Headers.Add("Language", _Language);
                                    System.ServiceModel.Web.WebOperationContext.Current.OutgoingRequest.Headers.Add("ModuleId", _ModuleId.ToString(CultureInfo.CurrentCulture));

                                    var isUserLogInData = logInServiceClient.AreUserAndPasswordCorrect(usuarioResiPlusWebService, passwordResiPlusWebService, _Extension);
                                    // The session data goes into the shared static fields because
                                    // the staff check and the logout below read it from there.
                                    if (isUserLogInData.Authenticated)
                                    {
                                        _SessionGuid = (Guid)isUserLogInData.SessionGuid;
                                        _UserId = isUserLogInData.UserId;
                                        _Databases = isUserLogInData.DatabasesToConnect;
                                        // First() throws when the login returns no databases; the
                                        // catch below turns that into the connection-problem
                                        // error.
                                        _DatabaseToConnect = _Databases.First().DatabaseToConnect;

                                        List<ParCombo> lOrigenesDatos = new List<ParCombo>();

                                        foreach (var db in _Databases)
                                            lOrigenesDatos.Add(new ParCombo(db.Name, db.Id));

                                        ((GestorClase.CampoCombo)gc["IDOrigenDatos"]).SetDataSource(lOrigenesDatos, "Texto", "Valor");
                                        // Refreshes the combo with the databases just returned and
                                        // selects the first one, replacing any earlier choice.
                                        if (lOrigenesDatos.Count > 0)
                                            gc["IDOrigenDatos"].Valor = lOrigenesDatos.FirstOrDefault().Valor;

                                        conectado = true;
                                    }
                                }
                                catch (Exception ex)
                                {
                                    throw ex;
                                }
                            }
                        }
                    }
                    catch(Exception ex)
                    {
                        // Login failure: shows the error and logs it, then returns. conectado is
                        // still false at this point, so finally attempts no logout.
                        PGMessageBox.Error(ex.Message, Resources.HaHabidoProblemasConectandoConElWebServiceDeResiplus);
                        PGLog.LogError( Resources.HaHabidoProblemasConectandoConElWebServiceDeResiplus, ex);
                        return;
                    }

                    // Comprobar conexión con servicio de staff
                    if (conectado)
                    {
                        try
                        {

                            // The staff check reuses the base URL and the same binding settings,
                            // and adds the Database, UserId and SessionGuid headers obtained at
                            // login.
                            EndpointAddress endpointAddress = new EndpointAddress(url + "StaffService.svc");
                            BasicHttpBinding basicHttpBinding = new BasicHttpBinding();
                            basicHttpBinding.MaxBufferSize = Int32.MaxValue;
                            basicHttpBinding.MaxReceivedMessageSize = 2147483647L;
                            basicHttpBinding.ReaderQuotas.MaxArrayLength = Int32.MaxValue;
                            basicHttpBinding.Security.Mode = BasicHttpSecurityMode.Transport;

                            using (var staffServiceClient = new ResiPlusWS_StaffService.StaffServiceClient(basicHttpBinding, endpointAddress))
                            {
                                staffServiceClient.Endpoint.Behaviors.Add(new ReaderQuotaExtension());
                                using (new System.ServiceModel.OperationContextScope(staffServiceClient.InnerChannel))
                                {
                                    System.ServiceModel.Web.WebOperationContext.Current.OutgoingRequest.Headers.Add("Language", _Language);
                                    System.ServiceModel.Web.WebOperationContext.Current.OutgoingRequest.Headers.Add("Database", _DatabaseToConnect);
                                    System.ServiceModel.Web.WebOperationContext.Current.OutgoingRequest.Headers.Add("ModuleId", _ModuleId.ToString(CultureInfo.CurrentCulture));
                                    System.ServiceModel.Web.WebOperationContext.Current.OutgoingRequest.Headers.Add("UserId", _UserId.ToString(CultureInfo.CurrentCulture));
                                    System.ServiceModel.Web.WebOperationContext.Current.OutgoingRequest.Headers.Add("SessionGuid", _SessionGuid.ToString());

                                    var getStaffsFilter = new ResiPlusWS_StaffService.GetStaffMembersFilterDTO();
                                    getStaffsFilter.IsInactive = false;
                                    getStaffsFilter.LoadCategories = true;
                                    // The reply is discarded; a call that completes without an
                                    // exception counts as a working connection.
                                    staffServiceClient.GetStaffMembers(getStaffsFilter);
                                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                                    PGMessageBox.Informar(Properties.Resources.LaConexiónAlWebServiceEsCorrecta);
                                }
                            }
                        }
                        catch
                        {
                            // Any staff-service failure is rethrown as the generic connection
                            // message, which the outer catch shows as a warning; finally still
                            // logs out.
                            throw new Exception(Resources.HaHabidoProblemasConectandoConElWebServiceDeResiplus);
                        }
                    }
                    else
                    {
                        // Credentials were accepted by the call but not authenticated, so the
                        // generic connection message is shown.
                        throw new Exception(Properties.Resources.HaHabidoProblemasConectandoConElWebServiceDeResiplus);
                    }
                }
                catch (Exception ex)
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                    PGMessageBox.Avisar(ex.Message);
                    return;
                }
                finally
                {
                    // Logs out only after a successful login, using the static session GUID; a
                    // logout failure is just logged so it does not replace the message already
                    // shown.
                    if (conectado)
                    {
                        // Desconectando del servicio de log in
                        try
                        {
                            EndpointAddress endpointAddress = new EndpointAddress(url + "LogInService.svc");
                            BasicHttpBinding basicHttpBinding = new BasicHttpBinding();
                            basicHttpBinding.MaxBufferSize = Int32.MaxValue;
                            basicHttpBinding.MaxReceivedMessageSize = 2147483647L;
                            basicHttpBinding.ReaderQuotas.MaxArrayLength = Int32.MaxValue;
                            basicHttpBinding.Security.Mode = BasicHttpSecurityMode.Transport;

                            using (var logInServiceClient = new ResiPlusWS_LogInService.LogInServiceClient(basicHttpBinding, endpointAddress))
                            {
                                logInServiceClient.Endpoint.Behaviors.Add(new ReaderQuotaExtension());
                                using (new System.ServiceModel.OperationContextScope(logInServiceClient.InnerChannel))
                                {
                                    System.ServiceModel.Web.WebOperationContext.Current.OutgoingRequest.Headers.Add("Language", _Language);
                                    System.ServiceModel.Web.WebOperationContext.Current.OutgoingRequest.Headers.Add("ModuleId", _ModuleId.ToString(CultureInfo.CurrentCulture));
                                    System.ServiceModel.Web.WebOperationContext.Current.OutgoingRequest.Headers.Add("UserId", _UserId.ToString(CultureInfo.CurrentCulture));
                                    logInServiceClient.LogOut(_SessionGuid);

                                    conectado = false;
                                }
                            }
                        }
                        catch (Exception exLogOut)
                        {
                            PGLog.LogError(Properties.Resources.ErrorDesconectandoDelWebServiceDeResiplus, exLogOut);
                        }
                    }
                }
            }

            /// <summary>
            /// One entry of SeleccionZona, edited in the form as a combo of zone names; only the
            /// name (Zona) is stored directly.
            /// </summary>
            public class Zonas
            {
                private int _IDZona;

                /// <summary>
                /// Excluded from XML and hidden; each read opens a new BDDataContext and returns,
                /// ordered by name, the zones whose type ID is 1 joined to their zone type, as
                /// ParCombo(name, ID).
                /// </summary>
                [XmlIgnore, Browsable(false)]
                public List<ParCombo> ListaZonas
                {
                    get
                    {
                        BDDataContext     bd        = new BDDataContext();
                        Table<PLA_Zona>     p       = bd.PLA_Zonas;
                        Table<PLA_TipoZona> tz      = bd.PLA_TipoZonas;

                        var zonas = from z in p
                                       join tz1 in tz
                                            on z.IDTipoZona equals tz1.ID
                                       where                                       
                                       z.IDTipoZona == 1
                                        orderby z.Nombre
                                        select new ParCombo(z.Nombre, z.ID);

                        return zonas.ToList();
                    }
                }

                /// <summary>
                /// The combo uses Texto as both the stored value and the display text, so Zona
                /// holds the zone name, not its ID.
                /// </summary>
                [Browsable(true), Combo("ListaZonas", "Texto", "Texto"), Obligatorio(true)]
                public string Zona
                {
                    get;
                    set;
                }

                [Browsable(false)]
                public int IDZona
                {
                    get { return _IDZona; }
                    // The assigned value is ignored; the ID is looked up in ListaZonas by the
                    // current Zona name. First throws when no zone has that name, and with
                    // duplicate names the first in name order wins.
                    set{ 
                        var lIDZona = from z in ListaZonas where z.Texto == Zona select z.Valor;
                        _IDZona	 = (int)lIDZona.First();
                        
                    }
                }

                /// <summary>
                /// Returns the zone name so the list editor shows entries by name.
                /// </summary>
                public override string ToString()
                {
                    return Zona;
                }

                /// <summary>
                /// Throws Excepcion_Propiedad with a localized message when no zone name has been
                /// chosen.
                /// </summary>
                public void Validar()
                {
                    if(string.IsNullOrEmpty(Zona))
                        throw new Excepcion_Propiedad(Zona, Resources.Servicio_Migracion_LaZonaNoPuedeEstarVacia);
                }
            }
        }
    }
}
