/*
 * Tests the static Migrador helpers over the MIG_Migracion table, where each row links an origin
 * object (Objeto, kept as text, within a Tabla) to a host ID (IDQualeto) and carries a Migrado
 * flag. Each test opens an Anfitrion and creates the shared context with Migrador.CrearDC() before
 * calling the helpers. Results are read back through a separate BDDataContext. The last test runs
 * a whole migration to see which rows it leaves unmarked.
 */
using BD;
using System.Linq;
using Xunit;
using static Servicio_Migracion.Clases.ServicioMigracion;

namespace Servicio_Migracion.Tests
{
    /// <summary>
    /// Reglas de la tabla de migración (MIG_Migracion) de Migrador, sobre un archivo de base de datos nuevo.
    /// Como en RealizarMigracion, el contexto compartido se crea antes con Migrador.CrearDC().
    /// </summary>
    public class MigradorTablaMigracionTests
    {
        /// <summary>
        /// Uses a new context for every read, so it sees whatever the helpers have already
        /// submitted; returns null when no row matches both table and object.
        /// </summary>
        private static MIG_Migracion Fila(string tabla, string objeto)
        {
            using (var dc = new BDDataContext())
                return dc.MIG_Migracions.SingleOrDefault(x => x.Tabla == tabla && x.Objeto == objeto);
        }

        [Fact]
        public void NuevoRegistroSeBuscaPorOrigenYPorIDQualetoEnSuTabla()
        {
            using (new Anfitrion())
            {
                Migrador.CrearDC();
                Migrador.NuevoRegistroMigracion(7, 1234, "Cliente");
                Migrador.NuevoRegistroMigracion(8, 1234, "Trabajador");

                var fila = Fila("Cliente", "1234");
                Assert.True(fila.Migrado);
                // Origin IDs are compared as text, so the number 1234 and the string "1234" reach
                // the same row, and the table name keeps the Cliente and Trabajador rows apart.
                Assert.Equal(7, Migrador.BuscarIDQualetoDesdeIDOrigen(1234, "Cliente"));
                Assert.Equal(8, Migrador.BuscarIDQualetoDesdeIDOrigen("1234", "Trabajador"));
                Assert.Null(Migrador.BuscarIDQualetoDesdeIDOrigen(1234, "Plan"));
                Assert.Equal(fila.ID, Migrador.BuscarIDMigracionDesdeIDOrigen(1234, "Cliente"));
                Assert.Null(Migrador.BuscarIDMigracionDesdeIDOrigen(99, "Cliente"));
                Assert.True(Migrador.ExisteIDQualeto(7, "Cliente"));
                Assert.False(Migrador.ExisteIDQualeto(7, "Trabajador"));
            }
        }

        [Fact]
        public void MarcarYEliminarSoloTocanLaFilaDeEsaTabla()
        {
            using (new Anfitrion())
            {
                Migrador.CrearDC();
                Migrador.NuevoRegistroMigracion(5, "A", "Cama");
                Migrador.NuevoRegistroMigracion(5, "B", "Habitacion");
                Migrador.NuevoRegistroMigracion(6, "C", "Habitacion");
                using (var dc = new BDDataContext())
                {
                    foreach (var f in dc.MIG_Migracions) f.Migrado = false;
                    dc.SubmitChanges();
                }
                // Called again after the rows were unmarked through another context, so the
                // helpers below work on a shared context created after that change.
                Migrador.CrearDC();

                // Selects by host ID and table: ID 5 also exists under Cama, and that row keeps
                // Migrado false.
                Migrador.MarcarComoMigrado(5, "Habitacion");
                Assert.True(Fila("Habitacion", "B").Migrado);
                Assert.False(Fila("Cama", "A").Migrado);

                // Deletion by origin object and table: "B" exists only under Habitacion, so this
                // call removes nothing. The overload further down deletes a single row by its own
                // ID.
                Migrador.EliminarRegistroMigracion("B", "Cama");
                Migrador.EliminarRegistroMigracion("A", "Cama");
                Assert.Null(Fila("Cama", "A"));
                Assert.NotNull(Fila("Habitacion", "B"));

                Migrador.EliminarRegistroMigracion(Fila("Habitacion", "C").ID);
                Assert.Null(Fila("Habitacion", "C"));
                Assert.NotNull(Fila("Habitacion", "B"));
            }
        }

        [Fact]
        public void ProcesoMigracionDesmarcaLasFilasSalvoLasDeTablasConGuionBajo()
        {
            using (var a = new Anfitrion())
            {
                a.Iniciar(new ConfiguracionServicioMigracion());
                Migrador.NuevoRegistroMigracion(1, "10", "Cliente");
                Migrador.NuevoRegistroMigracion(2, "20", "_Configuracion");
                Migrador.NuevoRegistroMigracion(3, "30", "Tabla_Con_Guion");

                // Sin servidor de ResiPlus el migrador por BD no importa nada: sólo queda el marcado previo.
                a.Migrar();

                // Cliente rows and rows of a table with an underscore inside its name lose the
                // flag. Only the table whose name begins with an underscore keeps Migrado true.
                Assert.False(Fila("Cliente", "10").Migrado);
                Assert.False(Fila("Tabla_Con_Guion", "30").Migrado);
                Assert.True(Fila("_Configuracion", "20").Migrado);
            }
        }
    }
}
