using System;
using System.Drawing;
using System.Windows.Forms;

namespace Servicio_Migracion
{
    /// <summary>
    /// Ventana del servicio de migración (PGServicio.ClaseVentana). El anfitrión la crea con el
    /// constructor sin parámetros; muestra los mensajes del registro de la migración, cada uno
    /// con su hora. Los mensajes llegan por NotificadorInterfaz, que llama a MensajeLog en el hilo
    /// de la ventana (Invoke).
    /// </summary>
    public partial class FServicioMigracion : Form
    {
        /// <summary>
        /// Número máximo de mensajes que se conservan; al superarlo se quitan los más antiguos.
        /// </summary>
        private const int MAXIMO_MENSAJES = 1000;

        private readonly ListBox _ListaMensajes;

        public FServicioMigracion()
        {
            Text = Properties.Resources.Servicio_Migracion_ServicioDeMigracion;
            ClientSize = new Size(640, 400);

            _ListaMensajes = new ListBox();
            _ListaMensajes.Dock = DockStyle.Fill;
            _ListaMensajes.IntegralHeight = false;
            _ListaMensajes.HorizontalScrollbar = true;
            _ListaMensajes.SelectionMode = SelectionMode.None;
            Controls.Add(_ListaMensajes);
        }

        /// <summary>
        /// Añade un mensaje al registro de la ventana, precedido de la hora en que llega, y lo
        /// deja visible al final de la lista.
        /// </summary>
        /// <param name="mensaje">texto del mensaje</param>
        public void MensajeLog(string mensaje)
        {
            _ListaMensajes.BeginUpdate();
            while (_ListaMensajes.Items.Count >= MAXIMO_MENSAJES)
                _ListaMensajes.Items.RemoveAt(0);
            _ListaMensajes.Items.Add(string.Format("{0:dd/MM/yyyy HH:mm:ss} {1}", DateTime.Now, mensaje));
            _ListaMensajes.TopIndex = _ListaMensajes.Items.Count - 1;
            _ListaMensajes.EndUpdate();
        }
    }
}
