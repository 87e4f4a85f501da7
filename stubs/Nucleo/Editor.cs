// Stand-in del editor de configuración del anfitrión (GestorClase) y de sus diálogos.
// Derived from the call sites (see (scratch)). Type names marked (*) are NOT named anywhere
// in the project code: any name works, only the member shape matters.
// Verified: with this file (plus empty BD/WCF stubs and a handful of project-internal fixes in a scratch
// copy) the Servicio_Migracion sources bind to method-body level with no error on these types.
// Behaviour in the bodies is placeholder only; see host.md section 4 for what callers expect.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace PGNucleo
{
    /// Property-grid-like editor; a Control (SuspendLayout/ResumeLayout are called on it).
    public class GestorClase : UserControl
    {
        public delegate void DelegadoCampo(object sender, Campo campo, EventArgs e);          // (*) sender = the GestorClase
        public delegate void DelegadoCampoBoton(object sender, CampoBoton campo, EventArgs e); // (*)

        /// Field (property name) or category ("2Seccion_MigracionZonas") by name.
        public Campo this[string nombre] { get { return null; } }
        /// Raised for every CampoBoton click, sender = this GestorClase.
        public event DelegadoCampoBoton BotonClick;
        /// Ordered list of editor fields.
        public ListaCampos Configuracion { get; } = new ListaCampos();

        public class ListaCampos : List<Campo>                                                // (*)
        {
            public void Replace(Campo anterior, Campo nuevo) { int i = IndexOf(anterior); if (i >= 0) this[i] = nuevo; }
        }
        public class Campo
        {
            public string Nombre { get; set; }
            public object Valor { get; set; }          // current (unsaved) value; null for empty text
            public bool Visible { get; set; }
            public bool SoloLectura { get; set; }
            public bool Obligatorio { get; set; }
            public string Etiqueta { get; set; }       // used on CampoBoton / CampoCombo
            public string TextoAyuda { get; set; }     // used on CampoBoton / CampoCombo
            public event DelegadoCampo ValorCambiado;
        }
        public class CampoTexto : Campo { public bool Password { get; set; } }
        public class CampoBoton : Campo
        {
            public string TextoBoton { get; set; }
            public event DelegadoCampoBoton Click;
        }
        public class CampoCombo : Campo
        {
            public CampoCombo(Campo original) { }      // wraps/replaces an existing field
            public void SetDataSource(IEnumerable origen, string miembroTexto, string miembroValor) { }
        }
    }

    public enum PGFormatoFecha { FechaCorta }
    public class ParCombo
    {
        public ParCombo(string texto, object valor) { Texto = texto; Valor = valor; }
        public string Texto { get; set; }
        public object Valor { get; set; }
    }
    // Attributes (may equally be nested in GestorClase: the only using file has 'using static PGNucleo.GestorClase;')
    [AttributeUsage(AttributeTargets.Property)] public class ObligatorioAttribute : Attribute { public ObligatorioAttribute(bool obligatorio) { } }
    [AttributeUsage(AttributeTargets.Property)] public class FormatoFechaAttribute : Attribute { public FormatoFechaAttribute(PGFormatoFecha formato) { } }
    [AttributeUsage(AttributeTargets.Property)] public class ComboAttribute : Attribute { public ComboAttribute(string propiedadLista, string miembroTexto, string miembroValor) { } }

    // UI helpers (home may be 'Ventanas' instead of PGNucleo; both namespaces are imported by their only user file)
    public static class PGMessageBox
    {
        public static void Avisar(string mensaje) { }
        public static void Informar(string mensaje) { }
        public static void Error(string mensaje, string titulo) { }
    }
    public class PGDialogoModal : Form
    {
        public enum TModo { Ok_Cancelar }
        public delegate bool DelegadoDialogo(object sender);      // (*) sender = the dialog; true = let it close
        public event DelegadoDialogo OnAceptar;
        public event DelegadoDialogo OnCancelar;
        public Control Control { get; private set; }
        public DialogResult Mostrar(string titulo, string subtitulo, Control control, TModo modo) { Control = control; return DialogResult.OK; }
    }
    public class Excepcion_Propiedad : Exception { public Excepcion_Propiedad(string propiedad, string mensaje) : base(mensaje) { } }
}
