// Arranque: hace la parte del anfitrión para el plug-in y nada más. Abre la base de datos del anfitrión, carga
// el ensamblado del plug-in y sus servicios con la configuración guardada, y pide al anfitrión (stand-in) que
// los inicie; el que requiere licencia no se inicia, porque la licencia del stand-in siempre lo deniega.
// Necesita pantalla para las ventanas de los servicios: xvfb-run -a mono Anfitrion.exe
using System;
using System.Reflection;
using PGNucleo;

namespace Anfitrion
{
    internal static class Program
    {
        private static int Main(string[] args)
        {
            ContenedorServidor servidor = PGFContenedorServidor.Contenedor;

            using (var dc = new BD.BDDataContext())
            {
                dc.Connection.Open();
                Console.WriteLine("Base de datos del anfitrión: " + dc.Connection.DataSource);
            }

            Assembly plugin = Assembly.Load(args.Length > 0 ? args[0] : "Servicio_Migracion");
            Console.WriteLine("Plug-in cargado: " + plugin.GetName().Name);

            foreach (PGServicio servicio in servidor.CargarServicios(plugin))
            {
                Console.WriteLine(string.Format("Servicio {0} '{1}': configuración {2}", servicio.IDServicio, servicio.Nombre,
                    servicio.Configuracion == null ? "ninguna" : servicio.Configuracion.GetType().Name));
                Console.WriteLine(servidor.IniciarServicio(servicio));
            }

            servidor.Detener();
            Console.WriteLine("Registro del servidor: " + PGLog.Fichero);
            return 0;
        }
    }
}
