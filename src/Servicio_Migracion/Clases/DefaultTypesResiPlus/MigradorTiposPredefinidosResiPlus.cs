using BD;
using InterfazBD;
using System;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using static Servicio_Migracion.Migrador;

namespace Servicio_Migracion.Clases.DefaultTypesResiPlus
{
    public class MigradorTiposPredefinidosResiPlus
    {
        /// <summary>
        /// Constructor de la clase.
        /// </summary>
        public MigradorTiposPredefinidosResiPlus()
        {
            return;
        }

        /// <summary>
        /// Recorre todos los tipos de registros predefinidos de ResiPlus y 
        /// comprueba si existen en HelpNex, dejandolos en la base de datos en otro caso.
        /// </summary>
        public void MigrarTipos()
        {
            // One data context is shared by all nine checks, so a failure in one type is logged
            // and the rest still run.
            using (BDDataContext c = new BDDataContext())
            {
                //migramos los que no estén migrados ya.
                try
                {
                    // Each negative id is the value stored in MIG_Migracion.Objeto for that
                    // predefined type. The script runs only when no live mapping exists.
                    if (!ExisteTipoPredefinidoEnHelpnex(c, "-3"))
                        EjecutarScript(c, "CambioPostural");
                }
                catch (Exception e)
                {
                    PGNucleo.PGLog.LogError("Error migrando el control predefinido CambioPostural", e);
                }
                try
                {
                    if (!ExisteTipoPredefinidoEnHelpnex(c, "-5"))
                        EjecutarScript(c, "Deposiciones");
                }
                catch (Exception e)
                {
                    PGNucleo.PGLog.LogError("Error migrando el control predefinido Deposiciones", e);
                }
                try
                {
                    if (!ExisteTipoPredefinidoEnHelpnex(c, "-6"))
                        EjecutarScript(c, "Diuresis");
                }
                catch (Exception e)
                {
                    PGNucleo.PGLog.LogError("Error migrando el control predefinido Diuresis", e);
                }
                try
                {
                    if (!ExisteTipoPredefinidoEnHelpnex(c, "-7"))
                        EjecutarScript(c, "Glucemia");
                }
                catch (Exception e)
                {
                    PGNucleo.PGLog.LogError("Error migrando el control predefinido Glucemia", e);
                }
                try
                {
                    if (!ExisteTipoPredefinidoEnHelpnex(c, "-9"))
                        EjecutarScript(c, "IngestaSolidos");
                }
                catch (Exception e)
                {
                    PGNucleo.PGLog.LogError("Error migrando el control predefinido IngestaSolidos", e);
                }
                try
                {
                    if (!ExisteTipoPredefinidoEnHelpnex(c, "-13"))
                        EjecutarScript(c, "Pulso");
                }
                catch (Exception e)
                {
                    PGNucleo.PGLog.LogError("Error migrando el control predefinido Pulso", e);
                }
                try
                {
                    if (!ExisteTipoPredefinidoEnHelpnex(c, "-19"))
                        EjecutarScript(c, "Talla");
                }
                catch (Exception e)
                {
                    PGNucleo.PGLog.LogError("Error migrando el control predefinido Talla", e);
                }
                try
                {
                    if (!ExisteTipoPredefinidoEnHelpnex(c, "-20"))
                        EjecutarScript(c, "Temperatura");
                }
                catch (Exception e)
                {
                    PGNucleo.PGLog.LogError("Error migrando el control predefinido Temperatura", e);
                }
                try
                {
                    if (!ExisteTipoPredefinidoEnHelpnex(c, "-21"))
                        EjecutarScript(c, "Tension");
                }
                catch (Exception e)
                {
                    PGNucleo.PGLog.LogError("Error migrando el control predefinido Tension", e);
                }
            }           
        }

        /// <summary>
        /// Ejecuta el script de migracion correspondiente a los tipos predefinidos de ResiPlus.
        /// </summary>
        private void EjecutarScript(BDDataContext dc, string fileName)
        {
            try
            {
                //cargamos los datos del sql del fichero embebido correspondiente
                string resourceFile = "Servicio_Migracion.Clases.DefaultTypesResiPlus.Scripts." + fileName + ".sql";
                string script;
                // The resource name is built from the default namespace and the folder path, so
                // the .sql file must be compiled as an embedded resource under Scripts with
                // exactly this name. Otherwise the stream is null and the StreamReader constructor
                // throws.
                using (Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceFile))
                {
                    using (StreamReader reader = new StreamReader(stream))
                    {
                        script = reader.ReadToEnd();
                    }
                }

                //ejecutamos el script adaptado a nuestros parametros
                GestionBD.EjecutarScript(dc, script);
            }
            catch (Exception exc)
            {
                // Rethrowing this way resets the stack trace. The caller still catches the
                // exception and logs it per type.
                throw exc;
            }
        }

        /// <summary>
        /// Elimina el registro de la tabla de migración si estuviera ya eliminado en SBA_TipoMotivoAccion.
        /// </summary>
        /// <param name="dc">Un objeto BDDataContext ya abierto.</param>
        /// <param name="idResiplus">El tipo predefinido de ResiPlus del que queremos saber la equivalencia.</param>
        /// <returns>True si está migrado, False en caso contrario.</returns>
        private bool ExisteTipoPredefinidoEnHelpnex(BDDataContext dc, string idResiplus)
        {
            //miramos la tabla TipoMotivoAccion
            MIG_Migracion registroMigracion = dc.MIG_Migracions.FirstOrDefault(x => x.Objeto == idResiplus.ToString() && x.Tabla == "TipoMotivoAccion");
            // No migration record means the type was never installed, so the caller runs its
            // script.
            if (registroMigracion == null)
                return false;

            // The record is kept only if the SBA_TipoMotivoAccion row it points to still exists.
            bool existe = dc.SBA_TipoMotivoAccions.Any(x => x.ID == registroMigracion.IDQualeto);
            // Deleting the stale mapping lets a later cycle find no record and reinstall the type,
            // while this call still returns false.
            if(!existe)         //Si no existiera, por lo que fuera, lo eliminamos de la tabla de Migracion para que se migre en el proximo ciclo
                Migrador.EliminarRegistroMigracion(registroMigracion.ID);   
            return existe;
        }
    }
}
