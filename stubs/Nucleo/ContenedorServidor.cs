// Stand-in del servidor anfitrión (contenedor de servicios de PGNucleo): carga los servicios con su ventana y
// su configuración guardada, los arranca (sólo con licencia, que aquí nunca hay), reparte los eventos de uno en
// uno a los servicios iniciados que los escuchan, atiende el sistema de avisos y emite el temporizador de 10 s.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using BD;
using PAComun;

namespace PGNucleo
{
    public class ContenedorServidor : IContenedorServidor
    {
        private readonly BlockingCollection<Tuple<PGServicio, PGEvento>> _Cola = new BlockingCollection<Tuple<PGServicio, PGEvento>>();
        private readonly List<PGServicio> _Servicios = new List<PGServicio>();
        private readonly ManualResetEventSlim _ColaVacia = new ManualResetEventSlim(true);
        private int _Pendientes;
        private int _TicPendiente;
        private Timer _Temporizador;

        internal ContenedorServidor()
        {
            var hilo = new Thread(Despachar) { IsBackground = true, Name = "EventosServidor" };
            hilo.Start();
        }

        public PGLicencia Licencia { get; } = new PGLicencia();

        public IList<PGServicio> Servicios { get { lock (_Servicios) return _Servicios.ToList(); } }

        /// <summary>
        /// Crea el servicio (con su ventana), le da la configuración indicada o, sin ella, la guardada en
        /// PGT_Servicio, y lo registra para recibir eventos.
        /// </summary>
        public PGServicio CargarServicio(Type tipo, PGConfiguracion configuracion = null)
        {
            var servicio = (PGServicio)Activator.CreateInstance(tipo);
            servicio.Servidor = this;
            servicio.Configuracion = configuracion ?? LeerConfiguracion(servicio);
            lock (_Servicios) _Servicios.Add(servicio);
            return servicio;
        }

        /// <summary>Carga los servicios (clases PGServicio concretas) del ensamblado.</summary>
        public List<PGServicio> CargarServicios(Assembly ensamblado)
        {
            return ensamblado.GetTypes().Where(t => typeof(PGServicio).IsAssignableFrom(t) && !t.IsAbstract && t.GetConstructor(Type.EmptyTypes) != null)
                .Select(t => CargarServicio(t)).ToList();
        }

        /// <summary>Configuración guardada en la fila PGT_Servicio del servicio; si no hay, una nueva por defecto.</summary>
        public static PGConfiguracion LeerConfiguracion(PGServicio servicio)
        {
            if (servicio.TipoConfiguracion == null) return null;
            using (var dc = new BDDataContext())
            {
                var fila = dc.PGT_Servicios.FirstOrDefault(s => s.ID == servicio.IDServicio);
                return (PGConfiguracion)(fila.LeerConfiguracion(servicio.TipoConfiguracion) ?? Activator.CreateInstance(servicio.TipoConfiguracion));
            }
        }

        /// <summary>Guarda la configuración del servicio en su fila PGT_Servicio (la crea si no existe).</summary>
        public static void GuardarConfiguracion(PGServicio servicio)
        {
            using (var dc = new BDDataContext())
            {
                var fila = dc.PGT_Servicios.FirstOrDefault(s => s.ID == servicio.IDServicio);
                if (fila == null)
                {
                    fila = new PGT_Servicio { ID = servicio.IDServicio };
                    dc.PGT_Servicios.InsertOnSubmit(fila);
                }
                fila.EscribirConfiguracion(servicio.Configuracion);
                dc.SubmitChanges();
            }
        }

        /// <summary>
        /// Camino de arranque del servidor: un servicio que requiere licencia sólo se inicia si la licencia lo
        /// permite. Devuelve el mensaje de lo ocurrido (también al registro).
        /// </summary>
        public string IniciarServicio(PGServicio servicio)
        {
            string mensaje;
            if (servicio.RequiereLicencia && !Licencia.PermiteServicio(servicio))
                mensaje = string.Format("El servicio '{0}' ({1}) requiere licencia y la licencia del servidor no lo permite: no se inicia.",
                    servicio.Nombre, servicio.IDServicio);
            else
            {
                servicio.Iniciar();
                mensaje = string.Format("El servicio '{0}' ({1}) se ha iniciado.", servicio.Nombre, servicio.IDServicio);
            }
            PGLog.LogInfo(mensaje);
            return mensaje;
        }

        /// <summary>Pone en marcha el temporizador de 10 segundos.</summary>
        public void Arrancar()
        {
            _Temporizador = _Temporizador ?? new Timer(_ =>
            {
                // Un solo tic en espera: si los servicios van retrasados no se acumulan.
                if (Interlocked.CompareExchange(ref _TicPendiente, 1, 0) == 0)
                    EnviarEvento(null, new Eventos.PGEvento_Timer10s());
            }, null, 10000, 10000);
        }

        /// <summary>Para el temporizador y finaliza los servicios iniciados.</summary>
        public void Detener()
        {
            _Temporizador?.Dispose();
            _Temporizador = null;
            foreach (var servicio in Servicios.Where(s => s.Iniciado))
                servicio.Finalizar();
        }

        /// <summary>Encola el evento; se entrega después, de uno en uno, a cada servicio iniciado que lo escucha.</summary>
        public void EnviarEvento(PGServicio origen, PGEvento evento)
        {
            if (evento == null) throw new ArgumentNullException(nameof(evento));
            lock (_ColaVacia)
            {
                _Pendientes++;
                _ColaVacia.Reset();
            }
            _Cola.Add(Tuple.Create(origen, evento));
        }

        /// <summary>Espera a que no quede ningún evento por entregar.</summary>
        public bool EsperarEventos(TimeSpan tiempo)
        {
            return _ColaVacia.Wait(tiempo);
        }

        private void Despachar()
        {
            foreach (var elemento in _Cola.GetConsumingEnumerable())
            {
                PGEvento evento = elemento.Item2;
                try
                {
                    if (evento is Eventos.PGEvento_Timer10s) Interlocked.Exchange(ref _TicPendiente, 0);
                    PAComun.SistemaAvisos.GestorAvisos.Procesar(this, evento);
                    foreach (var servicio in Servicios.Where(s => s.Iniciado && s.RecibeEvento(evento.GetType())))
                    {
                        try { servicio.ProcesarEvento(evento); }
                        catch (Exception ex) { PGLog.LogError("Error del servicio " + servicio.Nombre + " procesando " + evento.GetType().Name, ex); }
                    }
                }
                catch (Exception ex)
                {
                    PGLog.LogError("Error del servidor procesando " + evento.GetType().Name, ex);
                }
                finally
                {
                    lock (_ColaVacia)
                        if (--_Pendientes == 0) _ColaVacia.Set();
                }
            }
        }
    }
}
