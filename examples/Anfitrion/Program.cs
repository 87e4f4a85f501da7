// Arranque: hace la parte del anfitrión para el plug-in y nada más. Abre la base de datos del anfitrión, carga
// el ensamblado del plug-in y sus servicios con la configuración guardada, y pide al anfitrión (stand-in) que
// los inicie; el que requiere licencia no se inicia, porque la licencia del stand-in siempre lo deniega.
// Con /configurar, antes abre la configuración guardada de cada servicio en el editor del anfitrión y, si se
// acepta, la guarda en su fila de PGT_Servicio, como la pantalla de configuración del anfitrión.
// Necesita pantalla para las ventanas de los servicios: xvfb-run -a mono Anfitrion.exe [/configurar]
using System;
using System.Linq;
using System.Reflection;
using PGNucleo;

namespace Anfitrion
{
    internal static class Program
    {
        [STAThread]
        private static int Main(string[] args)
        {
            bool configurar = args.Contains("/configurar");
            ContenedorServidor servidor = PGFContenedorServidor.Contenedor;

            using (var dc = new BD.BDDataContext())
            {
                dc.Connection.Open();
                Console.WriteLine("Base de datos del anfitrión: " + dc.Connection.DataSource);
            }

            Assembly plugin = Assembly.Load(args.FirstOrDefault(a => a != "/configurar") ?? "Servicio_Migracion");
            Console.WriteLine("Plug-in cargado: " + plugin.GetName().Name);

            foreach (PGServicio servicio in servidor.CargarServicios(plugin))
            {
                Console.WriteLine(string.Format("Servicio {0} '{1}': configuración {2}", servicio.IDServicio, servicio.Nombre,
                    servicio.Configuracion == null ? "ninguna" : servicio.Configuracion.GetType().Name));
                if (configurar && servicio.Configuracion != null && GestorClase.Editar(servicio.Configuracion, servicio.Nombre, true))
                {
                    ContenedorServidor.GuardarConfiguracion(servicio);
                    Console.WriteLine("Configuración guardada en PGT_Servicio.");
                }
                Console.WriteLine(servidor.IniciarServicio(servicio));
            }

            servidor.Detener();
            Console.WriteLine("Registro del servidor: " + PGLog.Fichero);
            return 0;
        }
    }
}
