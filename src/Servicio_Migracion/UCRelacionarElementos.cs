using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BD;
using PGNucleo;

namespace Servicio_Migracion
{
    /// <summary>
    /// Control para relacionar a mano los elementos del origen de la migración con los elementos
    /// ya existentes en la plataforma. Se muestra en un PGDialogoModal desde el editor de la
    /// configuración (ServicioMigracion.ConfiguracionServicioMigracion); al aceptar, Guardar
    /// escribe cada pareja como registro de MIG_Migracion (Objeto = ID del origen en texto,
    /// IDQualeto = ID en la plataforma), de modo que la siguiente migración encuentra el elemento
    /// relacionado (Migrador.BuscarIDQualetoDesdeIDOrigen) y lo actualiza en lugar de crear otro.
    /// </summary>
    public class UCRelacionarElementos : UserControl
    {
        /// <summary>
        /// Elemento que se puede relacionar: ID en su sistema, nombre mostrado y tabla de
        /// migración (Tabla de MIG_Migracion) a la que pertenece.
        /// </summary>
        public class ElementoAsociable
        {
            public int ID { get; set; }
            public string Nombre { get; set; }
            public string TablaTipo { get; set; }

            public override string ToString()
            {
                return Nombre;
            }
        }

        private List<ElementoAsociable> _ListaResiPlus = new List<ElementoAsociable>();
        private List<ElementoAsociable> _ListaHelpnex = new List<ElementoAsociable>();
        private Dictionary<ElementoAsociable, ElementoAsociable> _ListaAsociaciones = new Dictionary<ElementoAsociable, ElementoAsociable>();

        private readonly ListBox _LbOrigen = new ListBox();
        private readonly ListBox _LbPlataforma = new ListBox();
        private readonly ListBox _LbAsociaciones = new ListBox();

        /// <summary>
        /// Crea el control; nombreOrigen es el nombre del sistema de origen que se muestra sobre
        /// su lista (por ejemplo "ResiPlus").
        /// </summary>
        public UCRelacionarElementos(string nombreOrigen)
        {
            Size = new Size(900, 450);

            TableLayoutPanel tabla = new TableLayoutPanel();
            tabla.Dock = DockStyle.Fill;
            tabla.ColumnCount = 3;
            tabla.RowCount = 3;
            for (int i = 0; i < 3; i++)
                tabla.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33F));
            tabla.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            tabla.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tabla.RowStyles.Add(new RowStyle(SizeType.AutoSize));

            tabla.Controls.Add(new Label() { Text = nombreOrigen, AutoSize = true }, 0, 0);
            tabla.Controls.Add(new Label() { Text = "Plataforma", AutoSize = true }, 1, 0);
            tabla.Controls.Add(new Label() { Text = "Elementos relacionados", AutoSize = true }, 2, 0);

            foreach (ListBox lb in new[] { _LbOrigen, _LbPlataforma, _LbAsociaciones })
            {
                lb.Dock = DockStyle.Fill;
                lb.IntegralHeight = false;
                lb.HorizontalScrollbar = true;
            }
            _LbAsociaciones.FormattingEnabled = true;
            // cada pareja se muestra como "origen <-> plataforma"; una relación guardada cuyo
            // elemento de la plataforma ya no existe se muestra sin él
            _LbAsociaciones.Format += (sender, e) =>
            {
                KeyValuePair<ElementoAsociable, ElementoAsociable> par = (KeyValuePair<ElementoAsociable, ElementoAsociable>)e.ListItem;
                e.Value = par.Key.Nombre + " <-> " + (par.Value == null ? "(no existe)" : par.Value.Nombre);
            };
            tabla.Controls.Add(_LbOrigen, 0, 1);
            tabla.Controls.Add(_LbPlataforma, 1, 1);
            tabla.Controls.Add(_LbAsociaciones, 2, 1);

            Button btnRelacionar = new Button() { Text = "Relacionar", AutoSize = true };
            btnRelacionar.Click += (sender, e) => Relacionar();
            Button btnQuitar = new Button() { Text = "Quitar relación", AutoSize = true };
            btnQuitar.Click += (sender, e) => QuitarRelacion();
            tabla.Controls.Add(btnRelacionar, 1, 2);
            tabla.Controls.Add(btnQuitar, 2, 2);

            Controls.Add(tabla);
        }

        /// <summary>
        /// Elementos del origen de la migración.
        /// </summary>
        public List<ElementoAsociable> ListaResiPlus
        {
            get { return _ListaResiPlus; }
            set
            {
                _ListaResiPlus = value ?? new List<ElementoAsociable>();
                _LbOrigen.DataSource = _ListaResiPlus.ToList();
            }
        }

        /// <summary>
        /// Elementos existentes en la plataforma.
        /// </summary>
        public List<ElementoAsociable> ListaHelpnex
        {
            get { return _ListaHelpnex; }
            set
            {
                _ListaHelpnex = value ?? new List<ElementoAsociable>();
                _LbPlataforma.DataSource = _ListaHelpnex.ToList();
            }
        }

        /// <summary>
        /// Parejas elegidas: elemento del origen -> elemento de la plataforma (null si la relación
        /// guardada apunta a un elemento que ya no está en la lista de la plataforma).
        /// </summary>
        public Dictionary<ElementoAsociable, ElementoAsociable> ListaAsociaciones
        {
            get { return _ListaAsociaciones; }
            set
            {
                _ListaAsociaciones = value ?? new Dictionary<ElementoAsociable, ElementoAsociable>();
                MostrarAsociaciones();
            }
        }

        private void MostrarAsociaciones()
        {
            _LbAsociaciones.DataSource = _ListaAsociaciones.ToList();
        }

        /// <summary>
        /// Relaciona el elemento seleccionado del origen con el seleccionado de la plataforma.
        /// Ambos deben ser de la misma tabla; un elemento de la plataforma solo puede estar
        /// relacionado con un elemento del origen, así que se quita su relación anterior.
        /// </summary>
        private void Relacionar()
        {
            ElementoAsociable origen = _LbOrigen.SelectedItem as ElementoAsociable;
            ElementoAsociable destino = _LbPlataforma.SelectedItem as ElementoAsociable;
            if (origen == null || destino == null)
            {
                PGMessageBox.Avisar("Seleccione un elemento de cada lista");
                return;
            }
            if (origen.TablaTipo != destino.TablaTipo)
            {
                PGMessageBox.Avisar(string.Format("Solo se pueden relacionar elementos del mismo tipo ({0} / {1})", origen.TablaTipo, destino.TablaTipo));
                return;
            }

            foreach (ElementoAsociable anterior in _ListaAsociaciones.Where(x => x.Value == destino).Select(x => x.Key).ToList())
                _ListaAsociaciones.Remove(anterior);
            _ListaAsociaciones[origen] = destino;
            MostrarAsociaciones();
        }

        /// <summary>
        /// Quita la pareja seleccionada en la lista de elementos relacionados.
        /// </summary>
        private void QuitarRelacion()
        {
            if (_LbAsociaciones.SelectedItem == null)
                return;

            _ListaAsociaciones.Remove(((KeyValuePair<ElementoAsociable, ElementoAsociable>)_LbAsociaciones.SelectedItem).Key);
            MostrarAsociaciones();
        }

        /// <summary>
        /// Relaciones guardadas en MIG_Migracion para una tabla de migración: Key = ID del
        /// elemento en el origen (Objeto, texto), Value = ID en la plataforma (IDQualeto).
        /// </summary>
        public List<KeyValuePair<string, int>> GetListaAsociaciones(string tabla)
        {
            using (BDDataContext dc = new BDDataContext())
            {
                return dc.MIG_Migracions.Where(m => m.Tabla == tabla)
                    .Select(m => new { m.Objeto, m.IDQualeto })
                    .ToList()
                    .Select(m => new KeyValuePair<string, int>(m.Objeto, m.IDQualeto))
                    .ToList();
            }
        }

        /// <summary>
        /// Guarda las parejas en MIG_Migracion, para cada elemento del origen: si está relacionado
        /// crea su registro o cambia su IDQualeto; si se le ha quitado la relación borra su
        /// registro; una relación guardada con el elemento de la plataforma inexistente (valor
        /// null) se deja como está. Devuelve false, tras avisar, si no se ha podido guardar (el
        /// diálogo sigue abierto).
        /// </summary>
        public bool Guardar()
        {
            try
            {
                using (BDDataContext dc = new BDDataContext())
                {
                    List<MIG_Migracion> registros = new List<MIG_Migracion>();
                    foreach (string tabla in _ListaResiPlus.Select(x => x.TablaTipo).Distinct())
                        registros.AddRange(dc.MIG_Migracions.Where(m => m.Tabla == tabla));

                    foreach (ElementoAsociable origen in _ListaResiPlus)
                    {
                        string objeto = origen.ID.ToString();
                        MIG_Migracion registro = registros.FirstOrDefault(m => m.Tabla == origen.TablaTipo && m.Objeto == objeto);
                        ElementoAsociable destino;

                        if (!_ListaAsociaciones.TryGetValue(origen, out destino))
                        {
                            if (registro != null)
                                dc.MIG_Migracions.DeleteOnSubmit(registro);
                        }
                        else if (destino != null)
                        {
                            if (registro == null)
                                dc.MIG_Migracions.InsertOnSubmit(new MIG_Migracion { Objeto = objeto, Tabla = origen.TablaTipo, Migrado = true, IDQualeto = destino.ID });
                            else if (registro.IDQualeto != destino.ID)
                                registro.IDQualeto = destino.ID;
                        }
                    }

                    dc.SubmitChanges();
                }
                return true;
            }
            catch (Exception ex)
            {
                PGLog.LogError("Error guardando las relaciones de elementos", ex);
                PGMessageBox.Avisar("Error guardando las relaciones: " + ex.Message);
                return false;
            }
        }
    }
}
