using PGNucleo;
using System;
using System.IO;
using static Servicio_Migracion.Clases.ServicioMigracion;

namespace Servicio_Migracion.Tests
{
    /// <summary>
    /// Lo que hace el anfitrión con un servicio cuya licencia ya se ha concedido (el camino de arranque del stand-in
    /// la deniega siempre): crea el servicio con su ventana y su configuración, lo inicia y le entrega eventos.
    /// Cada instancia usa un archivo de base de datos nuevo.
    /// </summary>
    public sealed class Anfitrion : IDisposable
    {
        public static ContenedorServidor Servidor { get { return PGFContenedorServidor.Contenedor; } }

        public readonly string RutaBD = Path.Combine(Path.GetTempPath(), "migracion-" + Guid.NewGuid().ToString("N") + ".sqlite3");
        public Servicio_Migracion Servicio { get; private set; }

        public Anfitrion()
        {
            Environment.SetEnvironmentVariable(BD.BDDataContext.VariableRuta, RutaBD);
        }

        /// <summary>Crea e inicia el servicio de migración con la configuración dada.</summary>
        public Servicio_Migracion Iniciar(ConfiguracionServicioMigracion configuracion)
        {
            Servicio = (Servicio_Migracion)Servidor.CargarServicio(typeof(Servicio_Migracion), configuracion);
            Servicio.Iniciar();
            return Servicio;
        }

        /// <summary>Entrega el evento a los servicios iniciados y espera a que el servidor no tenga nada pendiente.</summary>
        public void Enviar(PGEvento evento)
        {
            Servidor.EnviarEvento(null, evento);
            Servidor.EsperarEventos(TimeSpan.FromMinutes(5));
        }

        /// <summary>Lanza la migración del servicio 13 (PGEvento_LanzarMigracion).</summary>
        public void Migrar()
        {
            Enviar(new Eventos.PGEvento_LanzarMigracion { IDServicioMigracion = 13 });
        }

        public void Dispose()
        {
            if (Servicio != null && Servicio.Iniciado) Servicio.Finalizar();
            Servidor.EsperarEventos(TimeSpan.FromMinutes(1));
        }
    }
}
