/*
 * Tests the migration service behind the license through Anfitrion: the migration schedule, manual
 * launches, timer-driven runs, unreachable sources and configuration at startup. The schedule is
 * checked by reading the private _FechaSiguienteMigracion with reflection. Timer tests also write
 * that field to force a run. The log is the window's ListBox, read on the window's thread. Each
 * test builds a configuration, gets the service from Iniciar, then drives it with Migrar or with
 * events sent through Enviar. The last test runs the host program's Main with /configurar and then
 * without arguments.
 */
using PAComun.Clases.ServicioMigracion;
using PGNucleo;
using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using static Servicio_Migracion.Clases.ServicioMigracion;

namespace Servicio_Migracion.Tests
{
    /// <summary>
    /// Servicio_Migracion detrás de la licencia: calendario de migraciones, lanzamiento, origen inalcanzable,
    /// origen ResiPlus por BD sin SQL Server y el camino de arranque del anfitrión, que lo rechaza.
    /// </summary>
    public class ServicioMigracionTests
    {
        /// <summary>
        /// The field is private, so it is read and written by reflection.
        /// </summary>
        private static readonly FieldInfo CampoFecha = typeof(Servicio_Migracion).GetField("_FechaSiguienteMigracion", BindingFlags.NonPublic | BindingFlags.Instance);

        private static DateTime Fecha(Servicio_Migracion s) { return (DateTime)CampoFecha.GetValue(s); }

        /// <summary>Mensajes mostrados en la ventana del servicio.</summary>
        private static string[] Registro(Servicio_Migracion s)
        {
            // The ListBox belongs to the window's UI thread. Invoke reads it there because
            // WinForms controls must not be touched from other threads.
            return (string[])s.Ventana.Invoke(new Func<string[]>(() =>
                s.Ventana.Controls.OfType<ListBox>().Single().Items.Cast<string>().ToArray()));
        }

        /// <summary>
        /// Defaults are 10 units and hour 3.
        /// </summary>
        private static ConfiguracionServicioMigracion Configuracion(TipoUnidadTiempoMigracion unidades, int tiempo = 10, int hora = 3)
        {
            return new ConfiguracionServicioMigracion { UnidadesMigracion = unidades, TiempoMigracion = tiempo, HoraMigracion = hora };
        }

        private static void EntreAhoraMas(TimeSpan intervalo, DateTime antes, DateTime fecha)
        {
            // Accepts any date from antes + intervalo up to now + intervalo, allowing for time
            // spent. For example, with antes at 10:00:00, 10 seconds and the check at 10:00:01,
            // the range is 10:00:10 to 10:00:11.
            Assert.InRange(fecha, antes + intervalo, DateTime.Now + intervalo);
        }

        /// <summary>
        /// The first migration after start: in minutes it comes after 10 seconds, and in
        /// DiasALasHoras at the configured hour, today or tomorrow.
        /// </summary>
        [Fact]
        public void PrimeraMigracion_MinutosA10Segundos_DiasALaHoraConfiguradaHoyOManana()
        {
            var antes = DateTime.Now;
            using (var a = new Anfitrion())
                EntreAhoraMas(TimeSpan.FromSeconds(10), antes, Fecha(a.Iniciar(Configuracion(TipoUnidadTiempoMigracion.Minutos))));
            using (var a = new Anfitrion())
                Assert.Equal(DateTime.Today.AddDays(1), Fecha(a.Iniciar(Configuracion(TipoUnidadTiempoMigracion.DiasALasHoras, hora: 0))));
            using (var a = new Anfitrion())
                Assert.Equal(DateTime.Today.AddHours(23).AddDays(DateTime.Now.Hour < 23 ? 0 : 1),
                    Fecha(a.Iniciar(Configuracion(TipoUnidadTiempoMigracion.DiasALasHoras, hora: 23))));
        }

        /// <summary>
        /// After a run the next date moves forward by the interval. In DiasALasHoras it is anchored
        /// to the configured hour, not to the time of the run. For example, a run at 14:00 with 2
        /// days and hour 3 gives today 03:00 plus 2 days.
        /// </summary>
        [Theory]
        [InlineData(TipoUnidadTiempoMigracion.Minutos, 5)]
        [InlineData(TipoUnidadTiempoMigracion.Horas, 2)]
        [InlineData(TipoUnidadTiempoMigracion.DiasALasHoras, 2)]
        public void SiguienteMigracionTrasUnaMigracion(TipoUnidadTiempoMigracion unidades, int tiempo)
        {
            using (var a = new Anfitrion())
            {
                var s = a.Iniciar(Configuracion(unidades, tiempo, hora: 3));
                var antes = DateTime.Now;
                a.Migrar();
                if (unidades == TipoUnidadTiempoMigracion.DiasALasHoras)
                    Assert.Equal(DateTime.Today.AddHours(3).AddDays(2), Fecha(s));
                else
                    EntreAhoraMas(TimeSpan.FromMinutes(unidades == TipoUnidadTiempoMigracion.Minutos ? 5 : 120), antes, Fecha(s));
            }
        }

        [Fact]
        public void OrigenInalcanzableReintentaEn10Minutos()
        {
            // Binds port 0 to get a free port, then stops listening so that connections to it
            // fail.
            var libre = new TcpListener(IPAddress.Loopback, 0);
            libre.Start();
            int puerto = ((IPEndPoint)libre.LocalEndpoint).Port;
            libre.Stop();
            using (var a = new Anfitrion())
            {
                var configuracion = Configuracion(TipoUnidadTiempoMigracion.Minutos, 1);
                configuracion.Tipo = TipoMigracion.ResiPlusWS;
                configuracion.URLResiPlusWebService = "localhost";
                configuracion.PuertoResiPlusWebService = puerto;
                var s = a.Iniciar(configuracion);
                var antes = DateTime.Now;
                a.Migrar();
                // The retry comes 10 minutes later even though the configured interval is 1
                // minute.
                EntreAhoraMas(TimeSpan.FromMinutes(10), antes, Fecha(s));
                Assert.Contains(Registro(s), x => x.EndsWith("Error realizando la conexión. Revise la configuración del servicio"));
            }
        }

        /// <summary>
        /// A launch event for another service ID is ignored, while Migrar starts the process.
        /// </summary>
        [Fact]
        public void LanzarMigracionSoloParaElServicio13()
        {
            using (var a = new Anfitrion())
            {
                var s = a.Iniciar(Configuracion(TipoUnidadTiempoMigracion.Minutos));
                a.Enviar(new Eventos.PGEvento_LanzarMigracion { IDServicioMigracion = 14 });
                // ID 14 does not start anything, so nothing is logged.
                Assert.Empty(Registro(s));
                a.Migrar();
                Assert.Contains(Registro(s), x => x.EndsWith("*** INICIO DEL PROCESO DE MIGRACIÓN ***"));
            }
        }

        /// <summary>
        /// A timer tick only migrates when the date is due and the task queue is empty. Otherwise
        /// it logs how many items remain.
        /// </summary>
        [Fact]
        public void TemporizadorMigraSoloAlLlegarLaFechaYConLaColaDeTareasVacia()
        {
            using (var a = new Anfitrion())
            {
                var s = a.Iniciar(Configuracion(TipoUnidadTiempoMigracion.Minutos));
                // The date is still about 10 seconds away, so nothing happens.
                a.Enviar(new Eventos.PGEvento_Timer10s());
                Assert.Empty(Registro(s));

                CampoFecha.SetValue(s, DateTime.Now.AddSeconds(-1));
                // The queue is static, and the finally block empties it again so other tests are
                // not affected.
                Migrador.TareasCuidadosMigradas.Add("pendiente", new Migrador.TareaCuidadoMigrada());
                try { a.Enviar(new Eventos.PGEvento_Timer10s()); }
                finally { Migrador.TareasCuidadosMigradas.Remove("pendiente"); }
                // Substring(20) drops the first 20 characters of the line before the message. The
                // pending item blocks the run.
                Assert.Equal(new[] { "Terminando de crear todas las tareas importadas, restantes: 1" }, Registro(s).Select(x => x.Substring(20)));

                a.Enviar(new Eventos.PGEvento_Timer10s());
                Assert.Contains(Registro(s), x => x.EndsWith("*** INICIO DEL PROCESO DE MIGRACIÓN ***"));
                // After the run the next date is in the future again.
                Assert.True(Fecha(s) > DateTime.Now);
            }
        }

        [Fact]
        public void ResiPlusBDSinSQLServerTerminaEnSuErrorRegistrado()
        {
            using (var a = new Anfitrion())
            {
                var configuracion = Configuracion(TipoUnidadTiempoMigracion.Horas);
                configuracion.ServidorBD = "localhost";
                configuracion.BaseDatos = "ResiPlus";
                configuracion.UsuarioBD = "sa";
                // No SQL Server answers here, so the source connection fails.
                var s = a.Iniciar(configuracion);
                a.Migrar();
                Assert.Contains(Registro(s), x => x.EndsWith("No se puede realizar la migración porque la conexión con el origen no está establecida"));
            }
        }

        /// <summary>
        /// The service requires a license the test host lacks, so IniciarServicio returns a "no se
        /// inicia" message and the service stays stopped.
        /// </summary>
        [Fact]
        public void ElAnfitrionNoIniciaElServicioSinLicencia()
        {
            using (new Anfitrion())
            {
                var servicio = Anfitrion.Servidor.CargarServicio(typeof(Servicio_Migracion), new ConfiguracionServicioMigracion());
                Assert.True(servicio.RequiereLicencia);
                Assert.Contains("no se inicia", Anfitrion.Servidor.IniciarServicio(servicio));
                Assert.False(servicio.Iniciado);
                Assert.False(PGFContenedorServidor.IContenedorServidor.Licencia.TareasResiPlus);
            }
        }

        /// <summary>
        /// Running Main with /configurar edits and saves the configuration, and a later start
        /// without arguments loads it. PGMessageBox.Mostrar is replaced so messages are collected
        /// instead of shown.
        /// </summary>
        [Fact]
        public void ElArranqueConfigurarEditaYGuardaLaConfiguracionQueLeeElArranqueSiguiente()
        {
            var mensajes = new System.Collections.Generic.List<string>();
            PGMessageBox.Mostrar = (mensaje, titulo, icono) => mensajes.Add(mensaje);
            // Main is private and static in the host program, so reflection is needed.
            MethodInfo arranque = Assembly.Load("Anfitrion").GetType("Anfitrion.Program").GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static);
            // Lo que haría el usuario en el diálogo del editor: los datos de ResiPlus (el origen por defecto), un intervalo
            // de 4 minutos, que no vale, y luego 30.
            // Lo que falle dentro del bucle del diálogo lo cierra y se relanza después.
            string etiqueta = null;
            bool abiertoTrasElError = false;
            Exception error = null;
            EventHandler editar = null;
            editar = (s, e) =>
            {
                var dialogo = Application.OpenForms.OfType<PGDialogoModal>().SingleOrDefault();
                // Idle llega también al hilo de las ventanas de los servicios: el diálogo se maneja en el suyo.
                if (dialogo == null || dialogo.InvokeRequired) return;
                // Idle fires repeatedly, so the handler removes itself before acting in order to
                // run only once.
                Application.Idle -= editar;
                try
                {
                    // The dialog's control is a GestorClase indexed by property name.
                    var gc = (GestorClase)dialogo.Control;
                    etiqueta = gc["TiempoMigracion"].Etiqueta;
                    Button aceptar = dialogo.Controls.OfType<FlowLayoutPanel>().Single().Controls.OfType<Button>().Single(b => b.Text == "Aceptar");
                    gc["ServidorBD"].Valor = "localhost";
                    gc["BaseDatos"].Valor = "ResiPlus";
                    gc["UsuarioBD"].Valor = "usuario";
                    gc["UnidadesMigracion"].Valor = TipoUnidadTiempoMigracion.Minutos;
                    gc["TiempoMigracion"].Valor = 4;
                    // 4 minutes is rejected. The dialog stays open with DialogResult None and the
                    // message is collected.
                    aceptar.PerformClick();
                    abiertoTrasElError = dialogo.DialogResult == DialogResult.None;
                    gc["TiempoMigracion"].Valor = 30;
                    aceptar.PerformClick();
                    // Closes the dialog if 30 is also not accepted, so Main can return.
                    if (dialogo.DialogResult == DialogResult.None) dialogo.Close();
                }
                catch (Exception ex)
                {
                    // Exceptions raised here do not reach the test directly, so the error is
                    // stored and checked after Main returns.
                    error = ex;
                    dialogo.Close();
                }
            };
            using (new Anfitrion())
            {
                Application.Idle += editar;
                // The Idle handler runs inside this call, while the dialog is open.
                Assert.Equal(0, arranque.Invoke(null, new object[] { new[] { "/configurar" } }));
                Assert.Null(error);
                Assert.Equal("Intervalo de migración", etiqueta);
                Assert.True(abiertoTrasElError);
                // Exactly one message is expected: the minimum-interval message from the first
                // Aceptar.
                Assert.Equal(PAComun.Properties.Resources.ServicioMigracion_ElTiempoMinimoEntreDosMigracionesConsecutivasE_Etc, mensajes.Single());
                // The second start reads the saved configuration and adds the service to
                // Servidor.Servicios.
                Assert.Equal(0, arranque.Invoke(null, new object[] { new string[0] }));
                var leida = (ConfiguracionServicioMigracion)Anfitrion.Servidor.Servicios.Last().Configuracion;
                Assert.Equal((TipoUnidadTiempoMigracion.Minutos, 30, "localhost"), (leida.UnidadesMigracion, leida.TiempoMigracion, leida.ServidorBD));
                // Without a license the loaded service is not started.
                Assert.False(Anfitrion.Servidor.Servicios.Last().Iniciado);
            }
        }
    }
}
