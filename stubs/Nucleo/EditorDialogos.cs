// Stand-in de los diálogos y tipos auxiliares del editor de configuración del anfitrión (PGNucleo):
// PGDialogoModal (diálogo modal con Aceptar/Cancelar), PGMessageBox (cuadros de mensaje de Windows Forms),
// ParCombo (par texto/valor de los combos), los atributos de propiedad que lee GestorClase y Excepcion_Propiedad.
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace PGNucleo
{
    /// Muestra un control en un diálogo modal. Aceptar y Cancelar (también el cierre de la ventana) solo cierran
    /// si todos los manejadores de OnAceptar / OnCancelar devuelven true.
    public class PGDialogoModal : Form
    {
        public enum TModo { Ok_Cancelar }
        public delegate bool DelegadoDialogo(object sender);

        public event DelegadoDialogo OnAceptar;
        public event DelegadoDialogo OnCancelar;
        /// Control mostrado por Mostrar.
        public Control Control { get; private set; }

        readonly Label _Subtitulo = new Label { Dock = DockStyle.Top, Height = 28, TextAlign = ContentAlignment.MiddleLeft, Padding = new Padding(6, 0, 0, 0) };
        readonly Panel _Contenido = new Panel { Dock = DockStyle.Fill };
        bool _Cerrando;

        public PGDialogoModal()
        {
            FlowLayoutPanel botones = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            Button cancelar = new Button { Text = "Cancelar" };
            Button aceptar = new Button { Text = "Aceptar" };
            cancelar.Click += (s, e) => Cerrar(OnCancelar, DialogResult.Cancel);
            aceptar.Click += (s, e) => Cerrar(OnAceptar, DialogResult.OK);
            botones.Controls.Add(cancelar);
            botones.Controls.Add(aceptar);
            Controls.Add(_Contenido);
            Controls.Add(botones);
            Controls.Add(_Subtitulo);
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = ShowInTaskbar = false;
        }

        /// Muestra el control de forma modal y devuelve cómo se cerró.
        public DialogResult Mostrar(string titulo, string subtitulo, Control control, TModo modo)
        {
            Text = titulo;
            _Subtitulo.Text = subtitulo;
            Control = control;
            ClientSize = new Size(Math.Max(control.Width, 300), control.Height + _Subtitulo.Height + 36);
            control.Dock = DockStyle.Fill;
            _Contenido.Controls.Add(control);
            _Cerrando = false;
            return ShowDialog();
        }

        void Cerrar(DelegadoDialogo manejadores, DialogResult resultado)
        {
            if (!Consentir(manejadores))
                return;
            _Cerrando = true;
            DialogResult = resultado;
        }

        bool Consentir(DelegadoDialogo manejadores)
        {
            return manejadores == null || manejadores.GetInvocationList().Cast<DelegadoDialogo>().All(m => m(this));
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (!_Cerrando && e.CloseReason == CloseReason.UserClosing && !Consentir(OnCancelar))
                e.Cancel = true;
            base.OnFormClosing(e);
        }
    }

    /// Mensajes modales de Windows Forms. Mostrar (mensaje, título, icono) los enseña; una prueba puede sustituirlo
    /// para contestarlos sin una persona.
    public static class PGMessageBox
    {
        public static Action<string, string, MessageBoxIcon> Mostrar = (mensaje, titulo, icono) => MessageBox.Show(mensaje, titulo, MessageBoxButtons.OK, icono);
        public static void Avisar(string mensaje) { Mostrar(mensaje, "Aviso", MessageBoxIcon.Warning); }
        public static void Informar(string mensaje) { Mostrar(mensaje, "Información", MessageBoxIcon.Information); }
        public static void Error(string mensaje, string titulo) { Mostrar(mensaje, titulo, MessageBoxIcon.Error); }
    }

    /// Elemento de combo (miembros "Texto" y "Valor").
    public class ParCombo
    {
        public ParCombo(string texto, object valor) { Texto = texto; Valor = valor; }
        public string Texto { get; set; }
        public object Valor { get; set; }
        public override string ToString() { return Texto; }
    }

    public enum PGFormatoFecha { FechaCorta }

    /// Propiedad obligatoria: GestorClase no guarda mientras su campo visible esté vacío.
    [AttributeUsage(AttributeTargets.Property)]
    public class ObligatorioAttribute : Attribute
    {
        public ObligatorioAttribute(bool obligatorio) { Obligatorio = obligatorio; }
        public bool Obligatorio { get; }
    }

    /// Formato del editor de fecha.
    [AttributeUsage(AttributeTargets.Property)]
    public class FormatoFechaAttribute : Attribute
    {
        public FormatoFechaAttribute(PGFormatoFecha formato) { Formato = formato; }
        public PGFormatoFecha Formato { get; }
    }

    /// Combo cuyos elementos salen de otra propiedad (una lista) del mismo objeto.
    [AttributeUsage(AttributeTargets.Property)]
    public class ComboAttribute : Attribute
    {
        public ComboAttribute(string propiedadLista, string miembroTexto, string miembroValor)
        {
            PropiedadLista = propiedadLista; MiembroTexto = miembroTexto; MiembroValor = miembroValor;
        }
        public string PropiedadLista { get; }
        public string MiembroTexto { get; }
        public string MiembroValor { get; }
    }

    /// Error de validación de una propiedad.
    public class Excepcion_Propiedad : Exception
    {
        public Excepcion_Propiedad(string propiedad, string mensaje) : base(mensaje) { Propiedad = propiedad; }
        public string Propiedad { get; }
    }
}
