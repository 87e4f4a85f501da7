namespace Servicio_Migracion.Clases
{
    /// <summary>
    /// Clase para encapsular los objetos ZonaHelpNex en los controles ComboBox.
    /// </summary>
    public class ZonaHelpNex
    {
        /// <summary>
        /// Propiedad para acceder al objeto encapsulado.
        /// </summary>
        public BD.PLA_Zona Zona { get; set; }
  
        /// <summary>
        /// Constructor por defecto de la clase.
        /// </summary>
        public ZonaHelpNex()
        {
            // A null Zona makes ToString throw, so this instance must have Zona assigned before it
            // is shown in a ComboBox.
            this.Zona = null;
        }

        /// <summary>
        /// Constructor con el objeto a encapsular.
        /// </summary>
        /// <param name="zona">Objeto a encapsular.</param>
        public ZonaHelpNex(BD.PLA_Zona zona)
        {
            this.Zona = zona;
        }

        /// <summary>
        /// Sobrecarga del método ToString() que devuelve el nombre del objeto encapsulado.
        /// </summary>
        public override string ToString()
        {
            // The ComboBox shows this text, and it throws NullReferenceException while Zona is
            // null.
            return this.Zona.Nombre;
        }
    }
}
