/*
 * Reads rooms with their beds, residents with their contacts, and workers from a remote Gesterapia
 * web service as XML strings. It turns them into local zone, terminal, person, client and
 * client-situation objects wrapped as migrable objects. MigradorGesterapia.Migrar builds one
 * sub-migrator per object kind, all sharing the same configuration, web service client and log
 * handler. It imports rooms, workers and residents in that order, and only if none of them fails
 * does it delete local records that no longer appear at the source. Conectar must run before
 * Migrar, because each sub-migrator receives the connection object when it is built.
 */
using BD;
using Servicio_Migracion.WebServiceGesterapia;
using PAComun;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Linq.Expressions;

namespace Servicio_Migracion
{
    /// <summary>
    /// Top-level migrator for the Gesterapia source; it owns the web service client and coordinates
    /// the nested sub-migrators declared inside it.
    /// </summary>
    public class MigradorGesterapia : Migrador
    {
        /// <summary>
        /// Web service client created by Conectar and handed to every sub-migrator in Migrar; it
        /// stays null until Conectar runs.
        /// </summary>
        private WebServiceGesterapia.Fenbenia _Conexion;

        public override PAComun.Clases.ServicioMigracion.TipoMigracion GetTipoMigrador
        {
            get { return PAComun.Clases.ServicioMigracion.TipoMigracion.Gesterapia; }
        }

        /// <summary>
        /// Returns the first direct child in lista that is an element whose Name equals nombre
        /// exactly (case-sensitive), or null when there is none. Only the given list is scanned,
        /// not deeper descendants, so a tag nested one level further down is not found. Example:
        /// with children &lt;ID&gt;, &lt;NomHab&gt;, &lt;ID&gt;, asking for "ID" returns the first
        /// &lt;ID&gt;.
        /// </summary>
        public static XmlElement DaNodoNombre(XmlNodeList lista, string nombre)
        {
            foreach (var nodo in lista)
            {
                if (nodo is XmlElement && (nodo as XmlElement).Name == nombre)
                    return nodo as XmlElement;
            }
            return null;
        }

        /// <summary>
        /// Only sets the service URL from the configuration; no request is made here, so a wrong
        /// URL surfaces later, when the first Get call fails inside a ListaObjetosAMigrar getter.
        /// </summary>
        public override void Conectar()
        {
            _Conexion = new WebServiceGesterapia.Fenbenia
            {
                Url = Configuracion.URL
            };
        }

        /// <summary>
        /// No connection state is held beyond _Conexion, so there is nothing to release here.
        /// </summary>
        public override void Desconectar()
        {
        }

        /// <summary>
        /// Runs the imports and then the removals. Each removal sits in its own try block, so a
        /// failure in one is logged and the later removals still run.
        /// </summary>
        public override void Migrar()
        {
            bool correcto = true;

            // All four sub-migrators share Configuracion and _Conexion and forward their log
            // messages to this migrator's log event.
            MigradorHabitacionesCamasGesterapia migradorHabitaciones = new MigradorHabitacionesCamasGesterapia
            {
                Configuracion = Configuracion,
                Conexion = _Conexion
            };
            migradorHabitaciones.MensajeLog += EnviarEventoLog;

            MigradorClientesGesterapia migradorClientes = new MigradorClientesGesterapia
            {
                Configuracion = Configuracion,
                Conexion = _Conexion
            };
            migradorClientes.MensajeLog += EnviarEventoLog;

            MigradorTrabajadoresGesterapia migradorTrabajadores = new MigradorTrabajadoresGesterapia
            {
                Configuracion = Configuracion,
                Conexion = _Conexion
            };
            migradorTrabajadores.MensajeLog += EnviarEventoLog;

            // The extensions migrator never imports anything, because its ListaObjetosAMigrar is
            // always empty. Extension terminals are produced by the rooms migrator, and this
            // instance exists only for the removal step.
            MigradorExtensionesGestarapia migradorExtensiones = new MigradorExtensionesGestarapia
            {
                Configuracion = Configuracion,
                Conexion = _Conexion
            };
            migradorExtensiones.MensajeLog += EnviarEventoLog;

            // An exception in any import stops the remaining imports and clears correcto, so no
            // removal runs after it.
            try
            {
                // Rooms and beds are imported before workers and residents. This matters because a
                // resident's Cama tag becomes a plaza assignment that refers to a bed ID.
                if (Configuracion.MigrarZonas)
                {
                    EnviarEventoLog(Properties.Resources.MigradorGesterapia_MigrandoLasHabitacionesYCamas);
                    correcto &= migradorHabitaciones.MigrarObjetos();
                }
                else
                {
                    EnviarEventoLog(Properties.Resources.MigradorGesterapia_ElSistemaEstaConfiguradoParaNoMigrarLasZonas);
                }

                EnviarEventoLog(Properties.Resources.Migrador_MigrandoTrabajadores);
                correcto &= migradorTrabajadores.MigrarObjetos();

                EnviarEventoLog(Properties.Resources.MigradorGesterapia_MigrandoLaInformacionDeLosResidentes);
                // The residents import also yields each resident's situation and contacts, so
                // these depend on the residents being read here.
                correcto &= migradorClientes.MigrarObjetos();
            }
            catch (Exception ex)
            {
                correcto = false;
                EnviarEventoLog(ex.Message);
            }

            // If any import returned false or threw, the method stops here, so no local record is
            // deleted on the basis of an incomplete source read.
            if (!correcto)
                return;

            // Rooms, beds and extensions are only removed when zones are migrated, which matches
            // the rooms import being skipped otherwise.
            if (Configuracion.MigrarZonas)
            {
                try
                {
                    EnviarEventoLog(Properties.Resources.MigradorGesterapia_EliminandoHabitacionesYCamasQueYaNoExisten);
                    migradorHabitaciones.EliminarObjetosDeHelpex();
                }
                catch (Exception ex)
                {
                    EnviarEventoLog(ex.Message);
                }

                try
                {
                    EnviarEventoLog(Properties.Resources.MigradorGesterapia_EliminandoExtensionesQueYaNoExistenEnGesterapi_Etc);
                    migradorExtensiones.EliminarObjetosDeHelpex();
                }
                catch (Exception ex)
                {
                    EnviarEventoLog(ex.Message);
                }
            }

            // Clients and contacts are removed before workers; each step catches and logs its own
            // exception.
            try
            {
                EnviarEventoLog(Properties.Resources.MigradorGesterapia_EliminandoClientesYContactosQueYaNoExisten);
                migradorClientes.EliminarObjetosDeHelpex();
            }
            catch (Exception ex)
            {
                EnviarEventoLog(ex.Message);
            }

            try
            {
                EnviarEventoLog(Properties.Resources.Migrador_EliminandoTrabajadoresQueYaNoExisten);
                migradorTrabajadores.EliminarObjetosDeHelpex();
            }
            catch (Exception ex)
            {
                EnviarEventoLog(ex.Message);
            }
        }

        /// <summary>
        /// Finished tasks and alarms are not sent back to the Gesterapia service; these overrides
        /// do nothing.
        /// </summary>
        public override void ExportarTareaProgramadaFinalizada(PAComun.SistemaAvisos.SAAviso aviso, PAComun.SistemaAvisos.SADisparoAviso disparo)
        {
        }

        public override void ExportarTareaNoProgramadaFinalizada(PAComun.SistemaAvisos.SAAviso aviso, PAComun.SistemaAvisos.SADisparoAviso disparo)
        {
        }

        public override void ExportaAlarmaFinalizada(PAComun.SistemaAvisos.SAAviso aviso, PAComun.SistemaAvisos.SADisparoAviso disparo)
        {
        }

        /// <summary>
        /// Common base for the Gesterapia sub-migrators, adding the shared web service client and
        /// the company code sent with every request.
        /// </summary>
        public abstract class MigradorObjetosMigrablesGesterapia : MigradorObjetosMigrables
        {
            private WebServiceGesterapia.Fenbenia _Conexion;

            public WebServiceGesterapia.Fenbenia Conexion
            {
                get { return _Conexion; }
                set { _Conexion = value;}
            }

            /// <summary>
            /// Company identifier from the configuration, passed as the only argument to
            /// GetHabitacionesCamas, GetResidentes and GetEmpleados.
            /// </summary>
            protected string Empresa
            {
                get { return Configuracion.EmpresaGesterapia; }
            }
        }

        /// <summary>
        /// Imports rooms and beds as zones, and each room's phone extension as a terminal resource.
        /// It also deletes room and bed zones whose migration records are flagged as not migrated.
        /// </summary>
        public class MigradorHabitacionesCamasGesterapia : MigradorObjetosMigrablesGesterapia
        {
            /// <summary>
            /// The three flags mark this as neither a clients, workers nor plans migrator.
            /// </summary>
            protected override bool EsMigradorClientes
            {
                get { return false; }
            }

            protected override bool EsMigradorTrabajadores
            {
                get { return false; }
            }

            protected override bool EsMigradorPlanes
            {
                get { return false;  }
            }

            /// <summary>
            /// Maps the migration record ID to the local zone ID and deletes that zone, committing
            /// right away. An unknown migration ID, or a zone that is already gone, does nothing.
            /// </summary>
            protected override void EliminarObjeto(int id)
            {
                int? idZona = Migrador.BuscarIDQualetoPorIDMigracion(id);
                if (idZona != null)
                {
                    PLA_Zona zona = _DC.PLA_Zonas.FirstOrDefault(x => x.ID == idZona.Value);
                    if (zona != null)
                    {
                        List<REC_Recurso> liRec;
                        zona.EliminarDeBD(_DC, false, out liRec);
                        _DC.SubmitChanges();
                    }
                }
            }

            /// <summary>
            /// Collects the IDs of migration records for both the bed table and the room table that
            /// have Migrado == false. Bed records are added before room records.
            /// </summary>
            protected override List<int> IDQualetoAEliminar
            {
                get
                {
                    List<int> liIDHab = new List<int>();

                    ObjetoMigrableHabitacion omh = new ObjetoMigrableHabitacion();
                    ObjetoMigrableCama omc = new ObjetoMigrableCama();

                    liIDHab.AddRange((from x in _DC.MIG_Migracions where x.Migrado == false && x.Tabla == omc.TablaMigracion select x.ID));
                    liIDHab.AddRange((from x in _DC.MIG_Migracions where x.Migrado == false && x.Tabla == omh.TablaMigracion select x.ID));
                    

                    return liIDHab;
                }
            }

            /// <summary>
            /// Returns an empty list when zones are not migrated. It returns null after a download
            /// failure, an empty reply or unparsable XML, each of which is logged first. Otherwise
            /// it returns, for every room in document order, the room object followed by its bed
            /// objects and at most one extension object.
            /// </summary>
            public override List<Migrador.ObjetoMigrable> ListaObjetosAMigrar
            {
                get
                {
                    if(!MigrarZonas)
                        return new List<Migrador.ObjetoMigrable>();
                    string sdoc;
                    try
                    {
                        sdoc = Conexion.GetHabitacionesCamas(Empresa);
                    }
                    catch (Exception)
                    {
                        EnviarMensajeLog("*** ERROR: No se pueden descargar las habitaciones de la Base de Datos remota");
                        return null;
                    }
                    // An empty or null reply is treated as an error, not as "no rooms", so the
                    // getter returns null rather than an empty list.
                    if (String.IsNullOrEmpty(sdoc))
                    {
                        EnviarMensajeLog("*** " + Properties.Resources.MigradorGesterapia_ERRORNoHayHabitacionesDisponiblesEnGesterapiaR_Etc + " ***");
                        return null;
                    }

                    XmlDocument doc = new XmlDocument();
                    try
                    {
                        doc.LoadXml(sdoc);
                    }
                    catch (Exception)
                    {
                        EnviarMensajeLog("*** " + Properties.Resources.MigradorGesterapia_ERRORErrorProcesandoLaInformacionDeLasHabitaci_Etc + " ***");
                        return null;
                    }
                    List<Migrador.ObjetoMigrable> liCamas = new List<Migrador.ObjetoMigrable>();

                    // Expects a root <Habitaciones> element holding <habitacion> children. Any
                    // other top-level or child elements are ignored.
                    foreach (var nodeHabitaciones in doc.ChildNodes)
                    {
                        if (nodeHabitaciones is XmlElement && (nodeHabitaciones as XmlElement).Name == "Habitaciones")
                        foreach (var nodeHabitacion in (nodeHabitaciones as XmlElement).ChildNodes)
                        {
                            if(nodeHabitacion is XmlElement && (nodeHabitacion as XmlElement).Name == "habitacion")
                                liCamas.AddRange(LeerHabitaciones((nodeHabitacion as XmlElement).ChildNodes));
                        }
                    }
                    return liCamas;
                }
            }

            /// <summary>
            /// Builds one bed zone per &lt;cama&gt; child, parented to the room through
            /// idHabitacion. Example: NomCama "A" in room "Habitación 12" gives the name "Cama
            /// A-Habitación 12". IDCam is parsed with Int32.Parse, which throws on non-numeric
            /// text.
            /// </summary>
            private List<ObjetoMigrable> LeerCamasHabitacion(XmlNodeList xml, int idHabitacion, string nombreHab)
            {
                List<ObjetoMigrable> liret = new List<ObjetoMigrable>();

                XmlElement ne;
                // Holds the last non-empty ExtTelf seen across the room's beds. Example: with beds
                // carrying "101" then "102", only "102" becomes a terminal, so each room gets at
                // most one extension.
                string teléfono = null;

                foreach (var nodeCama in xml)
                {
                    if (nodeCama is XmlElement && (nodeCama as XmlElement).Name == "cama")
                    {
                        PLA_Zona zona = new PLA_Zona();
                        
                        ne = DaNodoNombre((nodeCama as XmlElement).ChildNodes, "IDCam");
                        if (ne != null)
                            zona.ID = Int32.Parse(ne.InnerText);
                        ne = DaNodoNombre((nodeCama as XmlElement).ChildNodes, "NomCama");
                        if (ne != null)
                            zona.Nombre = "Cama " + ne.InnerText+"-"+nombreHab;
                        ne = DaNodoNombre((nodeCama as XmlElement).ChildNodes, "DescCama");
                        if (ne != null)
                            zona.Descripcion = ne.InnerText;
                        ne = DaNodoNombre((nodeCama as XmlElement).ChildNodes, "ExtTelf");
                        if (ne != null &&  !String.IsNullOrEmpty(ne.InnerText))
                            teléfono = ne.InnerText;

                        ObjetoMigrableCama omp = new ObjetoMigrableCama
                        {
                            IDPadre = idHabitacion,
                            IDTipoZona = Configuracion.IDZonaCama.Value,
                            ObjetoAMigrar = zona
                        };

                        liret.Add(omp);
                    }
                }

                // The terminal is created only when some bed had an extension, and it is added
                // after all of that room's beds.
                if (!String.IsNullOrEmpty(teléfono))
                {
                    REC_Recurso nt = PAComun.Clases.Recursos.CreacionRecursos.CrearRecursoTerminal(teléfono, PAComun.ConfiguracionRecursosXML.Terminal.TipoModeloTerminal.DispositivoTelefonico, false);
                    // IDZona is set to the room ID as read from the XML.
                    nt.IDZona = idHabitacion;
                    ObjetoMigrableExtensionGesterapia ome = new ObjetoMigrableExtensionGesterapia
                    {
                        ObjetoAMigrar = nt
                    };

                    liret.Add(ome);

                }

                return liret;
            }

            /// <summary>
            /// Reads one &lt;habitacion&gt; element into a room zone, prefixing NomHab with
            /// "Habitación ". Example: NomHab "12" gives "Habitación 12". The room is placed first
            /// in the returned list, followed by whatever its &lt;Camas&gt; child yields.
            /// </summary>
            private List<ObjetoMigrable> LeerHabitaciones(XmlNodeList xml)
            {
                List<ObjetoMigrable> liret = new List<ObjetoMigrable>(); 

                PLA_Zona zona = new PLA_Zona();
                XmlElement ne;

                ne = DaNodoNombre(xml, "ID");
                if (ne != null)
                    zona.ID = Int32.Parse(ne.InnerText);
                ne = DaNodoNombre(xml, "NomHab");
                if (ne != null)
                    zona.Nombre = "Habitación " + ne.InnerText;
                ne = DaNodoNombre(xml, "DescHab");
                if (ne != null)
                    zona.Descripcion = ne.InnerText;

                // Every room gets IDPadre = 1 and the configured room zone type.
                // IDZonaHabitacion.Value throws if that setting is unset.
                ObjetoMigrableHabitacion omh = new ObjetoMigrableHabitacion
                {
                    IDTipoZona = Configuracion.IDZonaHabitacion.Value,
                    IDPadre = 1,
                    ObjetoAMigrar = zona
                };

                liret.Add(omh);

                // When the <Camas> tag is absent, the room is returned alone with no beds. Beds
                // receive the room's parsed ID and its already prefixed name.
                XmlNode nodoCamas = DaNodoNombre(xml, "Camas");
                if (nodoCamas != null)
                    liret.AddRange(LeerCamasHabitacion(nodoCamas.ChildNodes, zona.ID, zona.Nombre));

                return liret;
            }
        }

        /// <summary>
        /// Used only to delete extension terminals whose migration records are flagged as not
        /// migrated; it imports nothing.
        /// </summary>
        public class MigradorExtensionesGestarapia : MigradorObjetosMigrablesGesterapia
        {
            protected override bool EsMigradorClientes
            {
                get { return false; }
            }

            protected override bool EsMigradorTrabajadores
            {
                get { return false; }
            }

            protected override bool EsMigradorPlanes
            {
                get { return false; }
            }

            /// <summary>
            /// Maps the migration record ID to a local resource ID and deletes that resource,
            /// committing right away. A missing mapping or resource is ignored.
            /// </summary>
            protected override void EliminarObjeto(int id)
            {
                int? idTerminal = Migrador.BuscarIDQualetoPorIDMigracion(id);
                if (idTerminal != null)
                {
                    REC_Recurso recursoAEliminar = _DC.REC_Recursos.FirstOrDefault(x => x.ID == idTerminal.Value);
                    if (recursoAEliminar != null)
                    {
                        recursoAEliminar.EliminarDeBD(_DC);
                        _DC.SubmitChanges();
                    }
                }
            }

            /// <summary>
            /// Collects the migration record IDs of the extension table where Migrado == false.
            /// </summary>
            protected override List<int> IDQualetoAEliminar
            {
                get 
                {
                    List<int> liIDTer = new List<int>();

                    ObjetoMigrableExtensionGesterapia ome = new ObjetoMigrableExtensionGesterapia();
                    liIDTer.AddRange((from x in _DC.MIG_Migracions where x.Migrado == false && x.Tabla == ome.TablaMigracion select x.ID));

                    return liIDTer;
                }
            }

            public override List<Migrador.ObjetoMigrable> ListaObjetosAMigrar
            {
                get 
                {
                    return new List<Migrador.ObjetoMigrable>();
                }
            }
        }

        /// <summary>
        /// Imports residents as clients, together with their situations and contacts. It also
        /// deletes persons behind client or contact migration records flagged as not migrated.
        /// </summary>
        public class MigradorClientesGesterapia : MigradorObjetosMigrablesGesterapia
        {
            protected override bool EsMigradorClientes
            {
                get { return true; }
            }

            protected override bool EsMigradorTrabajadores
            {
                get { return false; }
            }

            protected override bool EsMigradorPlanes
            {
                get { return false; }
            }

            /// <summary>
            /// Collects unmigrated records of both the contact table and the client table. Contacts
            /// come first.
            /// </summary>
            protected override List<int> IDQualetoAEliminar
            {
                get 
                {
                    List<int> liIDTer = new List<int>();

                    ObjetoMigrableCliente omc = new ObjetoMigrableCliente();

                    ObjetoMigrableContacto omctcto = new ObjetoMigrableContacto();

                    liIDTer.AddRange((from x in _DC.MIG_Migracions where x.Migrado == false && x.Tabla == omctcto.TablaMigracion select x.ID));
                    liIDTer.AddRange((from x in _DC.MIG_Migracions where x.Migrado == false && x.Tabla == omc.TablaMigracion select x.ID));

                    return liIDTer;
                }
            }

            /// <summary>
            /// Downloads the residents XML and returns null, after logging, on a download error, an
            /// empty reply or bad XML. Otherwise it expects &lt;Residentes&gt; holding
            /// &lt;residente&gt; elements and flattens each into client, situation and contact
            /// objects.
            /// </summary>
            public override List<Migrador.ObjetoMigrable> ListaObjetosAMigrar
            {
                get 
                {
                    string sdoc;
                    try
                    {
                        sdoc = Conexion.GetResidentes(Empresa);
                    }
                    catch (Exception)
                    {
                        EnviarMensajeLog("*** ERROR: No se pueden descargar los clientes de la Base de Datos remota");
                        return null;
                    }
                    if (String.IsNullOrEmpty(sdoc))
                    {
                        EnviarMensajeLog("*** " + Properties.Resources.MigradorGesterapia_ERRORNoHayResidentesDisponiblesEnGesterapiaRev_Etc + " ***");
                        return null;
                    }
                    XmlDocument doc = new XmlDocument();
                    try
                    {
                        doc.LoadXml(sdoc);
                    }
                    catch (Exception)
                    {
                        EnviarMensajeLog("*** " + Properties.Resources.MigradorGesterapia_ERRORErrorProcesandoLaInformacionDeLosResident_Etc + " ***");
                        return null;
                    }
                    List<Migrador.ObjetoMigrable> liret = new List<Migrador.ObjetoMigrable>();
                    foreach (var nodeResidentes in doc.ChildNodes)
                    {
                        if (nodeResidentes is XmlElement && (nodeResidentes as XmlElement).Name == "Residentes")
                        {
                            foreach (var nodeResidente in (nodeResidentes as XmlElement).ChildNodes)
                            {
                                if (nodeResidente is XmlElement && (nodeResidente as XmlElement).Name == "residente")
                                {
                                    // Flags passed: client = true, worker = false, contact =
                                    // false, plus the zone flag, which controls whether the
                                    // resident's Cama tag is read.
                                    liret.AddRange(ObjetoMigrablePersonaGesterapia.ObtenerDatosPersonaXML((nodeResidente as XmlElement).ChildNodes, true, false, false, MigrarZonas));
                                }
                            }
                        }
                    }
                    return liret;
                }
            }

            /// <summary>
            /// For a person who is a contact, the client–contact links whose person is this one are
            /// deleted before the person itself. The while loop counts again after each deletion,
            /// so it only ends once EliminarDeBD removes the link from
            /// persona.CLI_Cliente_Contactos.
            /// </summary>
            protected override void EliminarObjeto(int id)
            {
                int? idP = Migrador.BuscarIDQualetoPorIDMigracion(id);
                if (idP != null)
                {
                    PAC_Persona persona = _DC.PAC_Personas.FirstOrDefault(x => x.ID == idP.Value);
                    if (persona != null)
                    {
                        if (persona.CLI_Contacto != null)
                        {
                            while (persona.CLI_Cliente_Contactos.Count(x => x.PAC_Persona.ID == persona.ID) > 0)
                            {
                                persona.CLI_Cliente_Contactos.First(x => x.PAC_Persona.ID == persona.ID).EliminarDeBD(_DC);
                            }
                        }
                        persona.EliminarDeBD(_DC);
                        _DC.SubmitChanges();
                    }
                }

            }
        }

        /// <summary>
        /// Imports workers from the &lt;Empleados&gt;/&lt;empleado&gt; XML and deletes persons
        /// behind worker migration records flagged as not migrated.
        /// </summary>
        public class MigradorTrabajadoresGesterapia : MigradorObjetosMigrablesGesterapia
        {
            protected override bool EsMigradorClientes
            {
                get { return false;}
            }

            protected override bool EsMigradorTrabajadores
            {
                get { return true; }
            }

            protected override bool EsMigradorPlanes
            {
                get { return false; }
            }

            protected override List<int> IDQualetoAEliminar
            {
                get 
                {
                    List<int> liIDTra = new List<int>();

                    ObjetoMigrableTrabajador omt = new ObjetoMigrableTrabajador();

                    liIDTra.AddRange((from x in _DC.MIG_Migracions where x.Migrado == false && x.Tabla == omt.TablaMigracion select x.ID));

                    return liIDTra;
                }
            }

            /// <summary>
            /// Same null-on-failure rules as the residents getter. Each &lt;empleado&gt; yields
            /// exactly one worker object, with no situation and no contacts.
            /// </summary>
            public override List<Migrador.ObjetoMigrable> ListaObjetosAMigrar
            {
                get 
                {
                    string sdoc;
                    try
                    {
                        sdoc = Conexion.GetEmpleados(Empresa);
                    }
                    catch (Exception)
                    {
                        EnviarMensajeLog("*** ERROR: No se pueden descargar los trabajadores de la Base de Datos remota");
                        return null;
                    }
                    if (String.IsNullOrEmpty(sdoc))
                    {
                        EnviarMensajeLog("*** " + Properties.Resources.MigradorGesterapia_ERRORNoHayTrabajadoresDisponiblesEnGesterapiaR_Etc + " ***");
                        return null;
                    }
                    XmlDocument doc = new XmlDocument();
                    try
                    {
                        doc.LoadXml(sdoc);
                    }
                    catch (Exception)
                    {
                        EnviarMensajeLog("*** " + Properties.Resources.MigradorGesterapia_ERRORErrorProcesandoLaInformacionDeLosTrabajad_Etc + " ***");
                        return null;
                    }
                    List<Migrador.ObjetoMigrable> liret = new List<Migrador.ObjetoMigrable>();
                    foreach (var nodeEmpleados in doc.ChildNodes)
                    {
                        if (nodeEmpleados is XmlElement && (nodeEmpleados as XmlElement).Name == "Empleados")
                        {
                            foreach (var nodeEmpleado in (nodeEmpleados as XmlElement).ChildNodes)
                            {
                                if (nodeEmpleado is XmlElement && (nodeEmpleado as XmlElement).Name == "empleado")
                                {
                                    liret.AddRange(ObjetoMigrablePersonaGesterapia.ObtenerDatosPersonaXML((nodeEmpleado as XmlElement).ChildNodes, false, true, false, MigrarZonas));
                                }
                            }
                        }
                    }
                    return liret;
                }
            }

            /// <summary>
            /// Deletes only the person record. Unlike the clients migrator, there is no
            /// client–contact link cleanup here.
            /// </summary>
            protected override void EliminarObjeto(int id)
            {
                int? idP = Migrador.BuscarIDQualetoPorIDMigracion(id);
                if (idP != null)
                {
                    PAC_Persona persona = _DC.PAC_Personas.FirstOrDefault(x => x.ID == idP.Value);
                    if (persona != null)
                    {
                        persona.EliminarDeBD(_DC);
                        _DC.SubmitChanges();
                    }
                }
            }
        }

        /// <summary>
        /// Static helpers that turn a &lt;residente&gt;, &lt;empleado&gt; or &lt;contacto&gt;
        /// element into PAC_Persona-based migrable objects. Contacts read the tags ending in "Con"
        /// for identity fields but share the plain Email, Telefono1, Telefono2 and Direccion tags.
        /// </summary>
        public abstract class ObjetoMigrablePersonaGesterapia : ObjetoMigrablePersona
        {
            
            /// <summary>
            /// Maps a document type text to a local type ID. Exact "NIF" or "NIE" gives -1, which
            /// ObtenerInfoPersona uses to decide whether to normalize the document. Any other text
            /// is matched case-insensitively against stored types; if none matches, a new type row
            /// is inserted and committed at once, so each new spelling adds one row. Lowercase
            /// "nif" does not hit the -1 shortcut.
            /// </summary>
            public static int DaTipoDocumento(string texto)
            {
                if (texto == "NIF" || texto == "NIE")
                    return -1;
                PAC_TipoDocumento td = _DC.PAC_TipoDocumentos.FirstOrDefault(x => x.Texto.ToUpper() == texto.ToUpper());
                if (td == null)
                {
                    td = new PAC_TipoDocumento
                    {
                        Texto = texto,
                    };
                    _DC.PAC_TipoDocumentos.InsertOnSubmit(td);
                    _DC.SubmitChanges();
                    return td.ID;
                }
                return td.ID;
            }
            /// <summary>
            /// Fills a new PAC_Persona from the element's children and always returns a non-null
            /// object. ID, from ID or IDCon, is parsed with Int32.Parse and throws on bad text. A
            /// missing name or surname tag becomes a single space.
            /// </summary>
            public static PAC_Persona ObtenerInfoPersona(XmlNodeList xml, bool esContacto)
            {
                PAC_Persona persona = new PAC_Persona();
                XmlElement ne;

                if (esContacto)
                    ne = DaNodoNombre(xml, "IDCon");
                else
                    ne = DaNodoNombre(xml, "ID");
                if (ne != null)
                    persona.ID = Int32.Parse(ne.InnerText);

                if (esContacto) ne = DaNodoNombre(xml, "NombreCon");
                else ne = DaNodoNombre(xml, "Nombre");
                if(ne == null)
                    persona.Nombre = " ";
                else persona.Nombre = ne.InnerText;

                if (esContacto) ne = DaNodoNombre(xml, "ApellidosCon");
                else ne = DaNodoNombre(xml, "Apellidos");

                // The first space-separated word becomes Apellido1 and everything after the first
                // space becomes Apellido2. Example: "García López Pérez" gives "García" and "López
                // Pérez". "García" alone leaves Apellido2 unset. " García" gives an empty
                // Apellido1 and Apellido2 "García".
                if (ne == null)
                    persona.Apellido1 = " ";
                else
                {
                    List<string> aps = ne.InnerText.Split(' ').ToList();
                    if (aps.Count == 0)
                        persona.Apellido1 = " ";
                    else
                    {
                        persona.Apellido1 = aps[0];

                        int pos = ne.InnerText.IndexOf(' ');
                        if (pos != -1)
                            persona.Apellido2 = ne.InnerText.Substring(pos + 1);
                    }
                }

                if (esContacto) ne = DaNodoNombre(xml, "TipoDocumentoCon");
                else ne = DaNodoNombre(xml, "TipoDocumento");
                // A missing type tag counts as NIF, which DaTipoDocumento maps to -1.
                if (ne == null)
                    persona.IDTipoDocumento = DaTipoDocumento("NIF"); /* NIF por defecto */
                else persona.IDTipoDocumento = DaTipoDocumento(ne.InnerText);


                if (esContacto) ne = DaNodoNombre(xml, "DocumentoCon");
                else ne = DaNodoNombre(xml, "Documento");

                if (ne != null && !String.IsNullOrEmpty(ne.InnerText))
                {
                    // Only documents of type -1, meaning NIF, NIE or no type tag, are normalized.
                    // Other types are stored exactly as received. An empty document tag leaves
                    // Documento unset.
                    if (persona.IDTipoDocumento == -1)
                        persona.Documento = PAC_Persona.NormalizarDocumento(ne.InnerText); /* De momento todos los que no tipo documento, o tienen NIF, son del mismo tipo */

                    else persona.Documento = ne.InnerText;
                }

                if (esContacto) ne = DaNodoNombre(xml, "NumeroSSCon");
                else ne = DaNodoNombre(xml, "NumeroSS");

                if (ne != null && !String.IsNullOrEmpty(ne.InnerText))
                    persona.NSS = ne.InnerText;

                // Email, phones and address use the same tag names for contacts and for residents
                // or workers. Empty values leave the fields unset.
                ne = DaNodoNombre(xml, "Email");
                if (ne != null && !String.IsNullOrEmpty(ne.InnerText))
                    persona.Email = ne.InnerText;

                ne = DaNodoNombre(xml, "Telefono1");
                if (ne != null && !String.IsNullOrEmpty(ne.InnerText))
                    persona.TelefonoFijo = ne.InnerText;
                
                ne = DaNodoNombre(xml, "Telefono2");
                if (ne != null && !String.IsNullOrEmpty(ne.InnerText))
                    persona.TelefonoAdicional = ne.InnerText;
                
                // The address text goes into Calle only; no other address fields are filled.
                ne = DaNodoNombre(xml, "Direccion");
                if (ne != null && !String.IsNullOrEmpty(ne.InnerText))
                {
                    PAC_Direccion dir = new PAC_Direccion
                    {
                        Calle = ne.InnerText,
                    };
                    persona.PAC_Direccion = dir;
                }
                return persona;
            }
            /// <summary>
            /// Returns the person object first. For a client, the situation comes next, then one
            /// entry per contact. Exactly one of esCliente, esTrabajador or neither, meaning
            /// contact, selects the wrapper, and esCliente wins if both are true. Example: a
            /// resident with two &lt;contacto&gt; children yields four objects: client, situation,
            /// contact, contact.
            /// </summary>
            public static List<ObjetoMigrable> ObtenerDatosPersonaXML(XmlNodeList xml, bool esCliente, bool esTrabajador, bool esContacto, bool migrarZonas)
            {

                List<ObjetoMigrable> liret = new List<ObjetoMigrable>();

                PAC_Persona persona = ObtenerInfoPersona(xml, esContacto);
                if (persona == null)
                    return liret;

                ObjetoMigrablePersona omp;

                if(esCliente)
                {
                    omp = new ObjetoMigrableCliente();
                    persona.CLI_Cliente = new CLI_Cliente();
                }
                else if(esTrabajador)
                {
                    omp = new ObjetoMigrableTrabajador();
                }
                else
                {
                    omp = new ObjetoMigrableContactoGesterapia();
                    XmlNode relacionContacto = DaNodoNombre(xml, "Parentesco");
                    if (relacionContacto != null)
                        (omp as ObjetoMigrableContactoGesterapia).IdRelacion = ObjetoMigrableContacto.DaTipoRelacionContacto(relacionContacto.InnerText);
                }

                omp.ObjetoAMigrar = persona;

                liret.Add(omp);

                if (esCliente)
                {
                    ObjetoMigrableSituacionClienteGesterapia simcc = new ObjetoMigrableSituacionClienteGesterapia();
                    // The situation's IDCliente holds the resident's source ID here. Validar of
                    // ObjetoMigrableSituacionClienteGesterapia later swaps it for the local client
                    // ID.
                    CLI_SituacionCliente sc = new CLI_SituacionCliente
                    {
                        Fecha = DateTime.Now,
                        IDTipoSituacionCliente = 2, /* Existen */
                        IDCliente = persona.ID
                    };
                    simcc.ObjetoAMigrar = sc;
                    liret.Add(simcc);

                    // A non-empty Cama value becomes a plaza assignment starting now, and it is
                    // parsed as an integer, so non-numeric text throws. The assignment hangs off a
                    // new CLI_Cliente that replaces the one created above.
                    if (migrarZonas)
                    {
                        XmlNode camaResidente = DaNodoNombre(xml, "Cama");
                        if (camaResidente != null && !String.IsNullOrEmpty(camaResidente.InnerText))
                        {
                            PLA_AsignacionPlaza apz = new PLA_AsignacionPlaza
                            {
                                IDPlaza = Int32.Parse(camaResidente.InnerText),
                                FechaInicio = DateTime.Now
                            };
                            persona.CLI_Cliente = new CLI_Cliente();
                            persona.CLI_Cliente.PLA_AsignacionPlazas.Add(apz);
                        }
                    }

                    XmlNode nodoContactos = DaNodoNombre(xml, "Contactos");
                    if (nodoContactos != null)
                    {
                        foreach (var nodoContacto in (nodoContactos as XmlElement).ChildNodes)
                        {
                            if (nodoContacto is XmlElement && (nodoContacto as XmlElement).Name == "contacto")
                            {
                                // The recursive call uses contact mode, so it returns contact
                                // objects only. Each one gets the resident's source ID as
                                // IdResidente, linking it to its resident.
                                var lc = ObtenerDatosPersonaXML((nodoContacto as XmlElement).ChildNodes, false, false, true, migrarZonas);
                                foreach (var contacto in lc)
                                {
                                    if (contacto is ObjetoMigrableContactoGesterapia)
                                        (contacto as ObjetoMigrableContactoGesterapia).IdResidente = persona.ID;
                                }
                                liret.AddRange(lc);
                            }
                        }
                    }
                }

                return liret;
            }
        }

        /// <summary>
        /// Contact whose update also keeps the client–contact link in step with the source data.
        /// </summary>
        public class ObjetoMigrableContactoGesterapia : ObjetoMigrableContacto
        {
            /// <summary>
            /// If the base update returns no ID, the migration record is dropped and the contact is
            /// inserted again, and the new ID is returned. Otherwise the existing link to the
            /// resident is updated, or created when absent. The update path commits and returns the
            /// same id.
            /// </summary>
            public override int? ActualizarObjetoEnDestino(int id)
            {
                int? idRet = base.ActualizarObjetoEnDestino(id);
                if (!idRet.HasValue)
                {
                    Migrador.EliminarRegistroMigracion(IDObjetoAMigrar, TablaMigracion);
                    return InsertarObjetoEnDestino();
                }
                else
                {
                    // The resident is matched through IdResidente, which Validar has already
                    // turned from the source ID into the local client ID.
                    CLI_Cliente_Contacto cc = _DC.CLI_Cliente_Contactos.FirstOrDefault(x => x.IDPersona == id && x.IDCliente == IdResidente);
                    if (cc == null)
                    {
                        CrearRelacion(id, IdResidente, IdRelacion, (ObjetoAMigrar as PAC_Persona).Observaciones);
                    }
                    else
                    {
                        cc.Observaciones = (ObjetoAMigrar as PAC_Persona).Observaciones;
                        cc.CLI_TipoRelacionContacto = _DC.CLI_TipoRelacionContactos.FirstOrDefault(x => x.ID == IdRelacion);
                    }
                    _DC.SubmitChanges();
                    return id;
                }
            }
        }

        /// <summary>
        /// Terminal resource keyed by its phone extension instead of a numeric source ID.
        /// </summary>
        public class ObjetoMigrableExtensionGesterapia : ObjetoMigrableTerminal
        {
            /// <summary>
            /// The migration key is the Telefono read from the resource's telephone-device
            /// configuration. Example: extension "102" gives the key "102". The cast throws if the
            /// configuration is not a Dispositivo_Telefonico.
            /// </summary>
            public override object IDObjetoAMigrar
            {
                get 
                {
                    return ((PAComun.ConfiguracionRecursosXML.Dispositivo_Telefonico)(object)(ObjetoAMigrar as REC_Recurso).LeerConfiguracion()).Telefono;
                }
            }

            public override int InsertarObjetoEnDestino()
            {
                return base.InsertarObjetoEnDestino();
            }

            /// <summary>
            /// Same fallback as for contacts: when the base update yields null, the migration
            /// record for this extension is removed and the terminal is inserted as new.
            /// </summary>
            public override int? ActualizarObjetoEnDestino(int id)
            {
                int? ret = base.ActualizarObjetoEnDestino(id);
                if (!ret.HasValue)
                {
                    Migrador.EliminarRegistroMigracion(IDObjetoAMigrar, TablaMigracion);
                    ret = InsertarObjetoEnDestino();
                }
                return ret;    
            }
        }

        /// <summary>
        /// A client's situation, keyed by the ID of the client it belongs to.
        /// </summary>
        public class ObjetoMigrableSituacionClienteGesterapia : ObjetoMigrableSituacionCliente
        {
            /// <summary>
            /// Reads IDCliente straight from the wrapped situation, so its value changes once
            /// Validar rewrites IDCliente with the local client ID.
            /// </summary>
            public int IDResidente
            {
                get { return (ObjetoAMigrar as CLI_SituacionCliente).IDCliente; }
            }

            public override object IDObjetoAMigrar
            {
                get { return IDResidente; }
            }

            /// <summary>
            /// Looks up the client by IDResidente and returns the ID of its current situation,
            /// first marking that situation as migrated. When no client matches, FirstOrDefault
            /// gives null and the dereference throws, and the catch turns this into null, the same
            /// as a client with no current situation.
            /// </summary>
            public override int? ExisteEnDestino
            {
                get
                {
                    try
                    {
                        CLI_SituacionCliente sc = _DC.CLI_Clientes.FirstOrDefault(x => x.IDPersona == IDResidente).SituacionActualCliente;
                        if (sc == null)
                            return null;
                        Migrador.MarcarComoMigrado(sc.ID, TablaMigracion);
                        return sc.ID;
                    }
                    catch (Exception)
                    {
                        return null;
                    }
                }
            }

            /// <summary>
            /// Requires the resident's client to be migrated already and present locally, and
            /// throws a formatted exception otherwise. If situation type 2 is missing, the type is
            /// set to -1. Afterwards IDCliente, and with it IDResidente and IDObjetoAMigrar, holds
            /// the local client ID instead of the source one.
            /// </summary>
            protected override void Validar()
            {
                ObjetoMigrableCliente omc = new ObjetoMigrableCliente();
                // Looks up the local client ID from the resident's source ID in the client
                // migration table.
                int? idCliente = Migrador.BuscarIDQualetoDesdeIDOrigen(IDResidente, omc.TablaMigracion);
                if (idCliente == null)
                    throw new Exception(String.Format(Properties.Resources.MigradorGesterapia_ElClienteConIDGesterapia0NoHaSidoMigrado, IDResidente));

                if (_DC.CLI_Clientes.FirstOrDefault(x => x.IDPersona == idCliente.Value) == null)
                    throw new Exception(string.Format(Properties.Resources.MigradorGesterapia_NoExisteNingpnClienteMigradoConElIDGesterapia0, IDResidente));

                // Type ID 2 is the value set when the situation was built in
                // ObtenerDatosPersonaXML.
                if (_DC.CLI_TipoSituacionClientes.FirstOrDefault(x => x.ID == 2) == null)
                {
                    (ObjetoAMigrar as CLI_SituacionCliente).IDTipoSituacionCliente = -1;
                }

                (ObjetoAMigrar as CLI_SituacionCliente).IDCliente = idCliente.Value;
            }
        }

    }
}
