namespace Servicio_Migracion.Clases.ObjetosMigrables
{
    /// <summary>
    /// Rows migrated through this class are tracked under the migration table name "Planta".
    /// </summary>
    public class ObjetoMigrablePlanta : Migrador.ObjetoMigrableZona
    {
        /// <summary>
        /// This string is the Tabla key used to find earlier migration records, so changing it
        /// makes already migrated rows look new.
        /// </summary>
        public override string TablaMigracion { get { return "Planta"; } }

        /// <summary>
        /// Valida los datos de la instancia.
        /// </summary>
        protected override void Validar()
        {
        }
    }
}
