/*
 * Forwards log messages to the migration window on its UI thread, dropping them while no window is
 * assigned.
 */
using System;
using System.Security.Cryptography;
using System.Windows.Forms;

namespace Servicio_Migracion
{
    public class NotificadorInterfaz
    {
        private FServicioMigracion _Ventana;
        public FServicioMigracion Ventana { get => _Ventana; set => _Ventana = value; }

        public void InsertarMensajeLog(string mensaje)
        {
            if (_Ventana is null) return;
            // Invoke blocks the calling thread until the UI thread has run MensajeLog.
            _Ventana.Invoke(new Action(() => _Ventana.MensajeLog(mensaje)));
        }
    }
}
