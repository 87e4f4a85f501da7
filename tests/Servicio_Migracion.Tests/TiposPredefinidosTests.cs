using BD;
using PAComun.Clases.ServicioMigracion;
using Servicio_Migracion.Clases.DefaultTypesResiPlus;
using System.Linq;
using Xunit;
using static Servicio_Migracion.Clases.ServicioMigracion;

namespace Servicio_Migracion.Tests
{
	/// <summary>
	/// Los tipos predefinidos de ResiPlus que el paso 4a de la migración por servicios web instala como motivos
	/// de acción del anfitrión (scripts embebidos), sobre una base de datos nueva.
	/// </summary>
	public class TiposPredefinidosTests
	{
		private static readonly string[] Objetos = { "-13", "-19", "-20", "-21", "-3", "-5", "-6", "-7", "-9" };

		[Fact]
		public void MigrarTipos_InstalaLosNueveTiposSinDuplicarYReponeElQueFalta()
		{
			using (var a = new Anfitrion())
			{
				a.Iniciar(new ConfiguracionServicioMigracion { Tipo = TipoMigracion.ResiPlusWS });
				new MigradorTiposPredefinidosResiPlus().MigrarTipos();
				int cambioPostural;
				using (var dc = new BDDataContext())
				{
					var registros = dc.MIG_Migracions.Where(m => m.Tabla == "TipoMotivoAccion").ToList();
					Assert.Equal(Objetos, registros.Select(m => m.Objeto).OrderBy(o => o));
					Assert.All(registros, m => Assert.True(dc.SBA_TipoMotivoAccions.Any(x => x.ID == m.IDQualeto)));
					int tension = registros.Single(m => m.Objeto == "-21").IDQualeto;
					Assert.Equal(new[] { "Sistolica", "Diastolica", "PAM" }, dc.SBA_TipoMotivoAccionParams
						.Where(p => p.IDMotivoAccion == tension).OrderBy(p => p.Prioridad).Select(p => p.KeyResiplus));
					// El parámetro lista de los cambios posturales lleva el registro que usan la importación de valores y la exportación.
					cambioPostural = registros.Single(m => m.Objeto == "-3").IDQualeto;
					int parametro = dc.MIG_Migracions.Single(m => m.Tabla == "TipoMotivoAccionParam" && m.Objeto == "-3").IDQualeto;
					Assert.Equal("TipoCambioPostural", dc.SBA_TipoMotivoAccionParams.Single(p => p.ID == parametro && p.IDMotivoAccion == cambioPostural).KeyResiplus);
					dc.ExecuteCommand("DELETE FROM SBA_TipoMotivoAccion WHERE ID = {0}", cambioPostural);
				}

				new MigradorTiposPredefinidosResiPlus().MigrarTipos();
				using (var dc = new BDDataContext())
				{
					Assert.Equal(9, dc.SBA_TipoMotivoAccions.Count());
					var registros = dc.MIG_Migracions.Where(m => m.Tabla == "TipoMotivoAccion").ToList();
					Assert.Equal(Objetos, registros.Select(m => m.Objeto).OrderBy(o => o));
					int nuevo = registros.Single(m => m.Objeto == "-3").IDQualeto;
					Assert.NotEqual(cambioPostural, nuevo);
					int parametro = dc.MIG_Migracions.Single(m => m.Tabla == "TipoMotivoAccionParam" && m.Objeto == "-3").IDQualeto;
					Assert.Equal(nuevo, dc.SBA_TipoMotivoAccionParams.Single(p => p.ID == parametro).IDMotivoAccion);
				}
			}
		}
	}
}
