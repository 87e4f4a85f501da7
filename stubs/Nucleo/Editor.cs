// Stand-in del editor de configuración del anfitrión (PGNucleo.GestorClase) y de sus campos.
// Un UserControl de Windows Forms con un campo por cada propiedad pública visible (Browsable) del objeto,
// agrupados en secciones por [Category]; etiquetas y descripciones de los recursos
// "<Ensamblado>.RecursosGestorClase" del ensamblado del objeto ("<Clase>_<Propiedad>", "<Clase>_<Propiedad>_D",
// "Categoria_<Categoría>"), o el nombre si no están. Orden: campos, InicializarConfiguracion, maquetación
// (carga los valores del objeto), PostLayoutGestorClase por reflexión. Guardar escribe los valores de pantalla
// en el objeto y llama a Validar; el anfitrión guarda después el objeto.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;

namespace PGNucleo
{
    public class GestorClase : UserControl
    {
        public delegate void DelegadoCampo(object sender, Campo campo, EventArgs e);
        public delegate void DelegadoCampoBoton(object sender, CampoBoton campo, EventArgs e);

        /// Se lanza con cada pulsación de cualquier CampoBoton; sender es este GestorClase.
        public event DelegadoCampoBoton BotonClick;
        /// Campos en el orden de pantalla (secciones, propiedades y botones añadidos).
        public ListaCampos Configuracion { get; } = new ListaCampos();
        public object Objeto { get; private set; }
        public bool ContextoServidor { get; private set; }

        readonly ToolTip _Ayuda = new ToolTip();
        ResourceManager _Recursos;

        public GestorClase(object objeto, bool contextoServidor)
        {
            Objeto = objeto;
            ContextoServidor = contextoServidor;
            Size = new Size(600, 520);
            CrearCampos();
            PGConfiguracion configuracion = objeto as PGConfiguracion;
            if (configuracion != null)
                configuracion.InicializarConfiguracion(this, contextoServidor);
            Maquetar();
            Invocar(objeto.GetType().GetMethod("PostLayoutGestorClase", new[] { typeof(GestorClase) }), this);
        }

        /// Campo (nombre de la propiedad o del botón) o sección (nombre de la categoría); null si no existe.
        public Campo this[string nombre]
        {
            get { return Configuracion.FirstOrDefault(c => c.Nombre == nombre); }
        }

        /// Edita un objeto en un diálogo modal; true si se aceptó y se guardó en el objeto.
        public static bool Editar(object objeto, string titulo, bool contextoServidor)
        {
            using (GestorClase gc = new GestorClase(objeto, contextoServidor))
            using (PGDialogoModal dialogo = new PGDialogoModal())
            {
                dialogo.OnAceptar += s => gc.Guardar();
                return dialogo.Mostrar(titulo, "", gc, PGDialogoModal.TModo.Ok_Cancelar) == DialogResult.OK;
            }
        }

        /// Comprueba los obligatorios visibles, escribe los valores de pantalla en el objeto y llama a su Validar.
        /// Si algo falla, devuelve el objeto a sus valores anteriores, avisa y devuelve false.
        public bool Guardar()
        {
            List<Campo> campos = Configuracion.Where(c => c.Propiedad != null && c.Propiedad.CanWrite).ToList();
            Campo vacio = campos.FirstOrDefault(c => c.Obligatorio && c.Visible && !c.SoloLectura && (c.Valor == null || "".Equals(c.Valor)));
            if (vacio != null)
            {
                PGMessageBox.Avisar("El campo «" + vacio.Etiqueta + "» es obligatorio.");
                return false;
            }
            Dictionary<Campo, object> anteriores = campos.ToDictionary(c => c, c => c.Propiedad.GetValue(Objeto, null));
            try
            {
                foreach (Campo c in campos)
                    c.Propiedad.SetValue(Objeto, c.ValorParaGuardar(), null);
                Invocar(Objeto.GetType().GetMethod("Validar", Type.EmptyTypes));
                return true;
            }
            catch (Exception ex)
            {
                foreach (KeyValuePair<Campo, object> par in anteriores)
                    try { par.Key.Propiedad.SetValue(Objeto, par.Value, null); } catch (Exception) { }
                PGMessageBox.Avisar(ex.Message);
                return false;
            }
        }

        void Invocar(MethodInfo metodo, params object[] argumentos)
        {
            if (metodo == null)
                return;
            try { metodo.Invoke(Objeto, argumentos); }
            catch (TargetInvocationException ex) { ExceptionDispatchInfo.Capture(ex.InnerException).Throw(); }
        }

        string Recurso(string clave)
        {
            if (_Recursos == null)
            {
                Assembly ensamblado = Objeto.GetType().Assembly;
                string nombre = ensamblado.GetName().Name + ".RecursosGestorClase";
                if (!ensamblado.GetManifestResourceNames().Contains(nombre + ".resources"))
                    return null;
                _Recursos = new ResourceManager(nombre, ensamblado);
            }
            return _Recursos.GetString(clave);
        }

        /// Una sección por categoría (el prefijo antes de "Seccion" da el orden: 1, 2, 20B, 21, 3, 30...; las propiedades
        /// sin categoría, al final y sin sección) y un campo por propiedad visible, en el orden de declaración.
        void CrearCampos()
        {
            string clase = Objeto.GetType().Name;
            var propiedades = Objeto.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.CanRead && p.GetIndexParameters().Length == 0
                    && (p.GetCustomAttribute<BrowsableAttribute>()?.Browsable ?? true))
                .GroupBy(p => p.GetCustomAttribute<CategoryAttribute>()?.Category)
                .OrderBy(g => g.Key == null ? "\uffff" : g.Key.Split(new[] { "Seccion" }, StringSplitOptions.None)[0], StringComparer.Ordinal)
                .ThenBy(g => g.Key, StringComparer.Ordinal);
            foreach (var grupo in propiedades)
            {
                if (grupo.Key != null)
                    Configuracion.Add(new CampoSeccion { Nombre = grupo.Key, Etiqueta = Recurso("Categoria_" + grupo.Key) ?? grupo.Key });
                foreach (PropertyInfo p in grupo)
                {
                    Campo campo = CrearCampo(p);
                    campo.Nombre = p.Name;
                    campo.Propiedad = p;
                    campo.Etiqueta = Recurso(clase + "_" + p.Name) ?? p.Name;
                    campo.TextoAyuda = Recurso(clase + "_" + p.Name + "_D");
                    campo.Obligatorio = p.GetCustomAttribute<ObligatorioAttribute>()?.Obligatorio ?? false;
                    campo.SoloLectura = !p.CanWrite;
                    Configuracion.Add(campo);
                }
            }
            CargarValores();
        }

        Campo CrearCampo(PropertyInfo p)
        {
            Type tipo = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
            ComboAttribute combo = p.GetCustomAttribute<ComboAttribute>();
            if (combo != null)
            {
                CampoCombo c = new CampoCombo();
                c.SetDataSource((IEnumerable)Objeto.GetType().GetProperty(combo.PropiedadLista).GetValue(Objeto, null), combo.MiembroTexto, combo.MiembroValor);
                return c;
            }
            if (tipo.IsEnum)
            {
                CampoCombo c = new CampoCombo();
                c.SetDataSource(Enum.GetValues(tipo).Cast<object>().Distinct().Select(v => new ParCombo(v.ToString(), v)).ToList(), "Texto", "Valor");
                return c;
            }
            if (tipo == typeof(bool))
                return new CampoCheck();
            if (tipo == typeof(DateTime))
                return new CampoFecha { Formato = p.GetCustomAttribute<FormatoFechaAttribute>()?.Formato };
            if (tipo != typeof(string) && typeof(IList).IsAssignableFrom(tipo) && tipo.IsGenericType)
                return new CampoLista();
            return new CampoTexto();
        }

        /// Valores del objeto a los campos de propiedad (sin avisar de cambios).
        void CargarValores()
        {
            foreach (Campo c in Configuracion.Where(c => c.Propiedad != null))
                c.Cargar(c.Propiedad.GetValue(Objeto, null));
        }

        /// Crea las filas de pantalla en el orden de Configuracion, tras InicializarConfiguracion.
        void Maquetar()
        {
            CargarValores();
            FlowLayoutPanel panel = new FlowLayoutPanel
            {
                Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, WrapContents = false, AutoScroll = true
            };
            SuspendLayout();
            foreach (Campo c in Configuracion)
            {
                c.Gestor = this;
                panel.Controls.Add(c.CrearFila(_Ayuda));
            }
            Controls.Add(panel);
            ResumeLayout();
        }

        internal static object Convertir(object valor, Type tipo)
        {
            if (valor == null || tipo == null)
                return valor;
            Type t = Nullable.GetUnderlyingType(tipo) ?? tipo;
            if (t.IsInstanceOfType(valor))
                return valor;
            try
            {
                if (valor is string)
                    return TypeDescriptor.GetConverter(t).ConvertFromString(null, CultureInfo.CurrentCulture, (string)valor);
                if (t.IsEnum)
                    return Enum.ToObject(t, valor);
                return Convert.ChangeType(valor, t, CultureInfo.CurrentCulture);
            }
            catch (Exception)
            {
                return valor;
            }
        }

        static bool Iguales(object a, object b)
        {
            return Equals(a, b) || (a != null && b != null && Convert.ToString(a, CultureInfo.InvariantCulture) == Convert.ToString(b, CultureInfo.InvariantCulture));
        }

        public class ListaCampos : List<Campo>
        {
            public void Replace(Campo anterior, Campo nuevo)
            {
                int i = IndexOf(anterior);
                if (i >= 0)
                    this[i] = nuevo;
            }
        }

        public abstract class Campo
        {
            public string Nombre { get; set; }
            public string Etiqueta { get; set; }
            public string TextoAyuda { get; set; }
            public bool Obligatorio { get; set; }
            /// Cambio del valor, en pantalla o por código; sender es el GestorClase.
            public event DelegadoCampo ValorCambiado;

            internal PropertyInfo Propiedad;
            internal GestorClase Gestor;
            protected Control Editor;
            Control _Fila;
            object _Valor;
            bool _Visible = true, _SoloLectura, _Mostrando;

            public bool Visible
            {
                get { return _Visible; }
                set { _Visible = value; if (_Fila != null) _Fila.Visible = value; }
            }

            public bool SoloLectura
            {
                get { return _SoloLectura; }
                set { _SoloLectura = value; if (Editor != null) AplicarSoloLectura(); }
            }

            /// Valor actual de pantalla (aún sin guardar en el objeto); null en un campo vacío.
            public object Valor
            {
                get { return _Valor; }
                set
                {
                    value = Convertir(value, Propiedad?.PropertyType);
                    if (Iguales(value, _Valor))
                        return;
                    _Valor = value;
                    Mostrar();
                    AvisarCambio();
                }
            }

            protected void CopiarDe(Campo original)
            {
                if (original == null)
                    throw new ArgumentNullException(nameof(original));
                Nombre = original.Nombre; Etiqueta = original.Etiqueta; TextoAyuda = original.TextoAyuda;
                Obligatorio = original.Obligatorio; Propiedad = original.Propiedad; Gestor = original.Gestor;
                _Valor = original._Valor; _Visible = original._Visible; _SoloLectura = original._SoloLectura;
            }

            internal virtual void Cargar(object valor) { _Valor = valor; Mostrar(); }

            internal virtual object ValorParaGuardar()
            {
                Type tipo = Propiedad.PropertyType;
                object valor = Convertir(_Valor, tipo);
                if (valor == null)
                    return tipo.IsValueType && Nullable.GetUnderlyingType(tipo) == null ? Activator.CreateInstance(tipo) : null;
                if (!(Nullable.GetUnderlyingType(tipo) ?? tipo).IsInstanceOfType(valor))
                    throw new Excepcion_Propiedad(Nombre, "El valor del campo «" + Etiqueta + "» no es válido.");
                return valor;
            }

            /// Lo escrito en pantalla pasa a Valor, sin volver a pintarlo.
            protected void ValorDePantalla(object valor)
            {
                if (_Mostrando)
                    return;
                _Valor = Convertir(valor, Propiedad?.PropertyType);
                AvisarCambio();
            }

            protected void AvisarCambio() { ValorCambiado?.Invoke(Gestor, this, EventArgs.Empty); }

            protected void Mostrar()
            {
                if (Editor == null)
                    return;
                _Mostrando = true;
                try { MostrarValor(); }
                finally { _Mostrando = false; }
            }

            protected abstract Control CrearEditor();
            protected virtual void MostrarValor() { }
            protected virtual void AplicarSoloLectura() { Editor.Enabled = !_SoloLectura; }

            internal virtual Control CrearFila(ToolTip ayuda)
            {
                Editor = CrearEditor();
                Editor.Location = new Point(230, 3);
                Label etiqueta = new Label { Text = Etiqueta ?? Nombre, Location = new Point(3, 6), Size = new Size(225, 18), AutoEllipsis = true };
                _Fila = new Panel { Size = new Size(560, Math.Max(Editor.Height + 6, 26)), Visible = _Visible };
                _Fila.Controls.Add(etiqueta);
                _Fila.Controls.Add(Editor);
                ayuda.SetToolTip(etiqueta, TextoAyuda);
                ayuda.SetToolTip(Editor, TextoAyuda);
                Mostrar();
                AplicarSoloLectura();
                return _Fila;
            }

            internal Control CrearFilaSola(Control control)
            {
                _Fila = control;
                _Fila.Visible = _Visible;
                return _Fila;
            }
        }

        public class CampoSeccion : Campo
        {
            protected override Control CrearEditor() { return null; }
            internal override Control CrearFila(ToolTip ayuda)
            {
                return CrearFilaSola(new Label
                {
                    Text = Etiqueta, Size = new Size(560, 24), TextAlign = ContentAlignment.BottomLeft,
                    Font = new Font(SystemFonts.DefaultFont, FontStyle.Bold)
                });
            }
        }

        public class CampoTexto : Campo
        {
            bool _Password;
            public bool Password
            {
                get { return _Password; }
                set { _Password = value; if (Editor != null) ((TextBox)Editor).UseSystemPasswordChar = value; }
            }

            /// Un texto vacío se carga como null, igual que cuando se borra en pantalla.
            internal override void Cargar(object valor) { base.Cargar("".Equals(valor) ? null : valor); }

            protected override Control CrearEditor()
            {
                TextBox texto = new TextBox { Width = 320, UseSystemPasswordChar = _Password };
                texto.TextChanged += (s, e) => ValorDePantalla(texto.Text.Length == 0 ? null : texto.Text);
                return texto;
            }
            protected override void MostrarValor() { Editor.Text = Convert.ToString(Valor, CultureInfo.CurrentCulture); }
            protected override void AplicarSoloLectura() { ((TextBox)Editor).ReadOnly = SoloLectura; }
        }

        public class CampoCheck : Campo
        {
            protected override Control CrearEditor()
            {
                CheckBox check = new CheckBox { Size = new Size(20, 20) };
                check.CheckedChanged += (s, e) => ValorDePantalla(check.Checked);
                return check;
            }
            protected override void MostrarValor() { ((CheckBox)Editor).Checked = Valor is bool && (bool)Valor; }
        }

        public class CampoFecha : Campo
        {
            internal PGFormatoFecha? Formato;
            protected override Control CrearEditor()
            {
                DateTimePicker fecha = new DateTimePicker { Width = 200 };
                if (Formato == PGFormatoFecha.FechaCorta)
                    fecha.Format = DateTimePickerFormat.Short;
                else
                {
                    fecha.Format = DateTimePickerFormat.Custom;
                    fecha.CustomFormat = "dd/MM/yyyy HH:mm";
                }
                fecha.ValueChanged += (s, e) => ValorDePantalla(Formato == PGFormatoFecha.FechaCorta ? fecha.Value.Date : fecha.Value);
                return fecha;
            }
            protected override void MostrarValor()
            {
                DateTimePicker fecha = (DateTimePicker)Editor;
                DateTime valor = Valor is DateTime ? (DateTime)Valor : DateTime.Today;
                fecha.Value = valor < fecha.MinDate ? fecha.MinDate : valor > fecha.MaxDate ? fecha.MaxDate : valor;
            }
        }

        public class CampoCombo : Campo
        {
            List<ParCombo> _Elementos = new List<ParCombo>();

            internal CampoCombo() { }
            /// Sustituye a un campo existente (con su nombre, propiedad y valor); después se pone en su lugar con Replace.
            public CampoCombo(Campo original) { CopiarDe(original); }

            /// Copia la lista: cada elemento da su texto y su valor por los miembros indicados.
            public void SetDataSource(IEnumerable origen, string miembroTexto, string miembroValor)
            {
                _Elementos = (origen ?? new object[0]).Cast<object>()
                    .Select(o => new ParCombo(Convert.ToString(Leer(o, miembroTexto), CultureInfo.CurrentCulture), Leer(o, miembroValor)))
                    .ToList();
                Mostrar();
            }

            static object Leer(object o, string miembro)
            {
                PropertyInfo p = string.IsNullOrEmpty(miembro) ? null : o.GetType().GetProperty(miembro);
                return p == null ? o : p.GetValue(o, null);
            }

            protected override Control CrearEditor()
            {
                ComboBox combo = new ComboBox { Width = 320, DropDownStyle = ComboBoxStyle.DropDownList, DisplayMember = "Texto" };
                combo.SelectedIndexChanged += (s, e) => { if (combo.SelectedItem is ParCombo) ValorDePantalla(((ParCombo)combo.SelectedItem).Valor); };
                return combo;
            }

            protected override void MostrarValor()
            {
                ComboBox combo = (ComboBox)Editor;
                combo.Items.Clear();
                combo.Items.AddRange(_Elementos.ToArray());
                combo.SelectedIndex = _Elementos.FindIndex(p => Iguales(p.Valor, Valor));
            }
        }

        public class CampoBoton : Campo
        {
            public string TextoBoton { get; set; }
            /// Pulsación de este botón; sender es el propio campo. Después se lanza GestorClase.BotonClick.
            public event DelegadoCampoBoton Click;

            protected override Control CrearEditor()
            {
                Button boton = new Button { Text = TextoBoton, Size = new Size(320, 24) };
                boton.Click += (s, e) =>
                {
                    Click?.Invoke(this, this, e);
                    Gestor.BotonClick?.Invoke(Gestor, this, e);
                };
                return boton;
            }
        }

        /// Lista de objetos (List<T>): se añaden, editan (en un GestorClase anidado) y quitan elementos.
        public class CampoLista : Campo
        {
            ListBox _Lista;

            internal override void Cargar(object valor)
            {
                IList copia = (IList)Activator.CreateInstance(Propiedad.PropertyType);
                foreach (object o in (IEnumerable)valor ?? new object[0])
                    copia.Add(o);
                base.Cargar(copia);
            }

            protected override Control CrearEditor()
            {
                Panel panel = new Panel { Size = new Size(320, 90) };
                _Lista = new ListBox { Size = new Size(225, 86) };
                panel.Controls.Add(_Lista);
                string[] textos = { "Añadir", "Editar", "Quitar" };
                for (int i = 0; i < textos.Length; i++)
                {
                    Button boton = new Button { Text = textos[i], Location = new Point(230, i * 29), Size = new Size(88, 26) };
                    int accion = i;
                    boton.Click += (s, e) => Accion(accion);
                    panel.Controls.Add(boton);
                }
                return panel;
            }

            void Accion(int accion)
            {
                IList lista = (IList)Valor;
                object elemento = accion == 0 ? Activator.CreateInstance(Propiedad.PropertyType.GetGenericArguments()[0]) : _Lista.SelectedItem;
                if (elemento == null)
                    return;
                if (accion == 2)
                    lista.Remove(elemento);
                else if (!Editar(elemento, Etiqueta, Gestor.ContextoServidor))
                    return;
                else if (accion == 0)
                    lista.Add(elemento);
                Mostrar();
                AvisarCambio();
            }

            protected override void MostrarValor()
            {
                _Lista.Items.Clear();
                foreach (object o in (IEnumerable)Valor ?? new object[0])
                    _Lista.Items.Add(o);
            }
        }
    }
}
