namespace Servicio_Migracion.Clases
{
    /// <summary>
    /// Clase que almacena la información sobre un registro de la tabla WARDS de la base de ResiPlus.
    /// </summary>
    public class ZonaResiPlus
    {
        /// <summary>
        /// Campo ID de la tabla.
        /// </summary>
        public int ID { get; set; }

        /// <summary>
        /// Campo IDTipoZona de la tabla.
        /// </summary>
        public int IDTipoZona { get; set; }

        /// <summary>
        /// Campo IDTipoZonaNombre de la tabla.
        /// </summary>
        public string IDTipoZonaNombre
        {
            // The name is derived rather than stored: it is only correct once IdZonaHabitacion and
            // both names are filled in.
            get
            {
                // Any IDTipoZona other than the room id is reported as a bed, including 0 from the
                // default constructors. Example: IdZonaHabitacion=2, IdZonaCama=3, IDTipoZona=5
                // gives NombreZonaCama.
                if (this.IDTipoZona == this.IdZonaHabitacion)
                    return this.NombreZonaHabitacion;
                else return this.NombreZonaCama;
            }
        }

        /// <summary>
        /// Campo Nombre de la tabla.
        /// </summary>
        public string Nombre { get; set; }

        /// <summary>
        /// Campo IDPadre de la tabla.
        /// </summary>
        public int IDPadre { get; set; }

        /// <summary>
        /// Campo NumeroCamas de la tabla.
        /// </summary>
        public int NumeroCamas { get; set; }

        /// <summary>
        /// Id de las habitaciones.
        /// </summary>
        public int IdZonaHabitacion { get; set; }

        /// <summary>
        /// Id de las camas.
        /// </summary>
        public int IdZonaCama { get; set; }

        /// <summary>
        /// Nombre de las habitaciones.
        /// </summary>
        public string NombreZonaHabitacion { get; set; }

        /// <summary>
        /// Nombre de las camas.
        /// </summary>
        public string NombreZonaCama { get; set; }

        /// <summary>
        /// Constructor por defecto de la clase.
        /// </summary>
        public ZonaResiPlus()
        {
            this.ID = 0;
            this.IDTipoZona = 0;
            this.Nombre = "";
            this.IDPadre = 0;
            this.NumeroCamas = 0;

            // With both type ids left at 0 and IDTipoZona also 0, IDTipoZonaNombre picks the room
            // name, which is empty here.
            this.IdZonaHabitacion = 0;
            this.IdZonaCama = 0;
            this.NombreZonaHabitacion = "";
            this.NombreZonaCama = "";
        }

        /// <summary>
        /// Constructor de la clase con los datos de un registro de la tabla WARDS de ResiPlus.
        /// </summary>
        /// <param name="nombre">Dato sobre el campo Nombre de la tabla WARDS de ResiPlus.</param>
        public ZonaResiPlus(string nombre)
        {
            // Only Nombre is set, so this instance has no ID or parent and cannot be placed in the
            // hierarchy until those are assigned.
            this.ID = 0;
            this.IDTipoZona = 0;
            this.Nombre = nombre;
            this.IDPadre = 0;
            this.NumeroCamas = 0;

            this.IdZonaHabitacion = 0;
            this.IdZonaCama = 0;
            this.NombreZonaHabitacion = "";
            this.NombreZonaCama = "";
        }

        /// <summary>
        /// Constructor de la clase con los datos de un registro de la tabla WARDS de ResiPlus.
        /// </summary>
        /// <param name="id">Dato sobre el campo ID de la tabla WARDS de ResiPlus.</param>
        /// <param name="idTipoZona">Dato sobre el campo idTipoZona de la tabla WARDS de ResiPlus.</param>
        /// <param name="nombre">Dato sobre el campo Nombre de la tabla WARDS de ResiPlus.</param>
        /// <param name="idPadre">Dato sobre el campo IDPadre de la tabla WARDS de ResiPlus.</param>
        /// <param name="numeroCamas">Dato sobre el campo NumeroCamas de la tabla WARDS de ResiPlus.</param>
        public ZonaResiPlus(int id, int idTipoZona, string nombre, int idPadre, int numeroCamas,
            int idZonaHabitacion, int idZonaCama, string nombreZonaHabitacion, string nombreZonaCama)
        {
            // The room and bed ids and names are passed per instance rather than shared, so every
            // record must receive the same values for IDTipoZonaNombre to agree across records.
            this.ID = id;
            this.IDTipoZona = idTipoZona;
            this.Nombre = nombre;
            this.IDPadre = idPadre;
            this.NumeroCamas = numeroCamas;

            this.IdZonaHabitacion = idZonaHabitacion;
            this.IdZonaCama = idZonaCama;
            this.NombreZonaHabitacion = nombreZonaHabitacion;
            this.NombreZonaCama = nombreZonaCama;
        }
    }
}
