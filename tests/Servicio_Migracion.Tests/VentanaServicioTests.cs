/*
 * Starts a Gesterapia migration against a free local port, so nothing answers there, and checks
 * that the start, error and finish messages appear in the FServicioMigracion list. The list is
 * read on the window's thread through Invoke.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static Servicio_Migracion.Clases.ServicioMigracion;
using TipoMigracion = PAComun.Clases.ServicioMigracion.TipoMigracion;

namespace Servicio_Migracion.Tests
{
	/// <summary>
	/// Ventana del servicio (FServicioMigracion): los mensajes del registro de la migración se ven en su lista.
	/// </summary>
	public class VentanaServicioTests
	{
		[Fact]
		public void MensajesDeUnaMigracionSinOrigenSeVenEnLaVentana()
		{
			using (var a = new Anfitrion())
			{
				var servicio = a.Iniciar(new ConfiguracionServicioMigracion { Tipo = TipoMigracion.Gesterapia,
					URL = "http://localhost:" + ConfiguracionEditorTests.PuertoLibre() + "/", EmpresaGesterapia = "01" });
				a.Migrar();

				var ventana = Assert.IsType<FServicioMigracion>(servicio.Ventana);
				var lineas = (string[])ventana.Invoke(new Func<string[]>(() => ventana.Controls.OfType<ListBox>().Single().Items.Cast<string>().ToArray()));
				Assert.Contains(lineas, x => x.EndsWith("*** " + Properties.Resources.Servicio_Migracion_INICIODELPROCESODEMIGRACION + " ***"));
				Assert.Contains(lineas, x => x.EndsWith("*** ERROR: No se pueden descargar los trabajadores de la Base de Datos remota"));
				// The run still ends with the finished-correctly message after that error.
				Assert.Contains(lineas, x => x.EndsWith("*** " + Properties.Resources.Servicio_Migracion_PROCESODEMIGRACIONFINALIZADOCORRECTAMENTE + " ***"));
			}
		}
	}
}
