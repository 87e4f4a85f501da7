/*
 * Checks how Migrador.DaNombre splits a full name into a first name and two surnames, both in the
 * comma form and in the plain form, where over-long parts are cut.
 */
using Servicio_Migracion;
using Xunit;

namespace Servicio_Migracion.Tests
{
    public class MigradorNombresTests
    {
        [Fact]
        public void DaNombre_FormaConComaSeparaApellidosYNombre()
        {
            Assert.True(Migrador.DaNombre("García López, Juan Carlos", out string nombre, out string ap1, out string ap2));
            Assert.Equal(("Juan Carlos", "García", "López"), (nombre, ap1, ap2));
        }

        [Fact]
        public void DaNombre_FormaNormalCortaLasPartesLargas()
        {
            string largo = new string('x', 60);
            Assert.True(Migrador.DaNombre("Ana " + largo + " Ruiz Pérez", out string nombre, out string ap1, out string ap2));
            Assert.Equal("Ana", nombre);
            // The 60-character middle word comes back cut to its first 50 characters.
            Assert.Equal(new string('x', 50), ap1);
            Assert.Equal("Ruiz Pérez", ap2);
        }
    }
}
