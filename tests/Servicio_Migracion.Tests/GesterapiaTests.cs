using BD;
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Xml.Linq;
using Xunit;
using static Servicio_Migracion.Clases.ServicioMigracion;

namespace Servicio_Migracion.Tests
{
	/// <summary>
	/// Migración de tipo Gesterapia contra el stand-in (stubs/Gesterapia), detrás de la licencia: el stand-in
	/// sirve en un puerto libre de loopback los datos de un archivo que escribe la prueba y que se cambia
	/// entre una migración y la siguiente (el stand-in lo lee en cada petición).
	/// </summary>
	public class GesterapiaTests
	{
		// Basado en stubs/Gesterapia/datos.xml: habitaciones con camas y extensiones, trabajadores, residentes
		// con contactos y cama.
		private const string Datos = @"<Gesterapia><Empresa codigo='01'>
			<Habitacion id='1' nombre='101' descripcion='Planta baja'>
				<Cama id='11' nombre='A' extension='2101' /><Cama id='12' nombre='B' extension='2102' /></Habitacion>
			<Habitacion id='2' nombre='102'><Cama id='21' nombre='A' /></Habitacion>
			<Empleado id='501' nombre='Lucía' apellidos='Martín Sanz' tipoDocumento='NIF' documento='12345678z' />
			<Empleado id='503' nombre='Carmen' apellidos='Ruiz de la Fuente' tipoDocumento='Pasaporte' documento='PAB123456' />
			<Residente id='1001' nombre='Josefa' apellidos='García López' documento='87654321X' telefono1='910000101' direccion='Calle Mayor 1' cama='11'>
				<Contacto id='2001' nombre='Pedro' apellidos='García Pérez' documento='11111111H' telefono1='600000101' parentesco='Hijo' />
				<Contacto id='2002' nombre='Ana' apellidos='García Pérez' parentesco='Hija' /></Residente>
			<Residente id='1002' nombre='Manuel' apellidos='Fernández' documento='22222222J' cama='21'>
				<Contacto id='2003' nombre='Rosa' apellidos='Fernández Díaz' parentesco='Sobrina' /></Residente>
		</Empresa></Gesterapia>";

		/// <summary>Stand-in de Gesterapia en marcha con su archivo de datos, y el anfitrión con el servicio iniciado.</summary>
		private sealed class Escenario : IDisposable
		{
			public readonly string Archivo = Path.Combine(Path.GetTempPath(), "gesterapia-" + Guid.NewGuid().ToString("N") + ".xml");
			public readonly Anfitrion Anfitrion = new Anfitrion();
			public readonly XDocument Documento = XDocument.Parse(Datos);
			private readonly Process _Proceso;

			public Escenario()
			{
				Guardar();
				var escucha = new TcpListener(IPAddress.Loopback, 0);
				escucha.Start();
				int puerto = ((IPEndPoint)escucha.LocalEndpoint).Port;
				escucha.Stop();
				string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Gesterapia.exe");
				_Proceso = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\" " + puerto + " \"" + Archivo + "\"") { UseShellExecute = false, RedirectStandardError = true });
				for (int i = 0; ; i++)
				{
					Assert.False(_Proceso.HasExited || i == 100, "No arranca el stand-in de Gesterapia en el puerto " + puerto + (_Proceso.HasExited ? _Proceso.StandardError.ReadToEnd() : ""));
					try { using (new TcpClient("localhost", puerto)) break; }
					catch (SocketException) { System.Threading.Thread.Sleep(100); }
				}
				Anfitrion.Iniciar(new ConfiguracionServicioMigracion
				{
					Tipo = PAComun.Clases.ServicioMigracion.TipoMigracion.Gesterapia,
					URL = "http://localhost:" + puerto + "/",
					EmpresaGesterapia = "01",
					MigrarZonas = true,
					IDZonaHabitacion = 1,
					IDZonaCama = 2
				});
			}

			public void Guardar() { Documento.Save(Archivo); }

			public void Quitar(string elemento, string id)
			{
				Documento.Descendants(elemento).Single(x => (string)x.Attribute("id") == id).Remove();
				Guardar();
			}

			public void Parar()
			{
				if (!_Proceso.HasExited) _Proceso.Kill();
				_Proceso.WaitForExit();
			}

			public void Dispose()
			{
				Anfitrion.Dispose();
				Parar();
				File.Delete(Archivo);
			}
		}

		private static PAC_Persona Cliente(BDDataContext dc, string nombre)
		{
			return dc.CLI_Clientes.Select(x => x.PAC_Persona).SingleOrDefault(x => x.Nombre == nombre);
		}

		private static PAC_Persona Trabajador(BDDataContext dc, string nombre)
		{
			return dc.TRA_Trabajadors.Select(x => x.PAC_Persona).SingleOrDefault(x => x.Nombre == nombre);
		}

		private static string[] Contactos(BDDataContext dc, PAC_Persona cliente)
		{
			return dc.CLI_Cliente_Contactos.Where(x => x.IDCliente == cliente.ID).ToList()
				.Select(x => x.PAC_Persona.Nombre + " " + x.CLI_TipoRelacionContacto.Nombre).OrderBy(x => x).ToArray();
		}

		// Registro de MIG_Migracion que une el objeto de Gesterapia con el del anfitrión.
		private static bool Vinculado(BDDataContext dc, string tabla, string id)
		{
			return dc.MIG_Migracions.Any(x => x.Tabla == tabla && x.Objeto == id);
		}

		[Fact]
		public void MigraZonasTrabajadoresYResidentes_YDesvinculaElResidenteQueYaNoEsta()
		{
			using (var e = new Escenario())
			{
				e.Anfitrion.Migrar();
				using (var dc = new BDDataContext())
				{
					var habitacion = dc.PLA_Zonas.Single(x => x.Nombre == "Habitación 101");
					Assert.Equal((1, 1, "Planta baja"), (habitacion.IDTipoZona, habitacion.IDPadre.Value, habitacion.Descripcion));
					var camas = dc.PLA_Zonas.Where(x => x.IDPadre == habitacion.ID).OrderBy(x => x.Nombre).ToList();
					Assert.Equal(new[] { "Cama A-Habitación 101", "Cama B-Habitación 101" }, camas.Select(x => x.Nombre));
					Assert.All(camas, x => Assert.True(x.IDTipoZona == 2 && x.IDPlaza != null));
					// Una extensión por habitación: la última de sus camas.
					Assert.Equal(habitacion.ID, dc.REC_Recursos.Single(x => x.NSerie == "2102").IDZona);
					Assert.Null(dc.REC_Recursos.FirstOrDefault(x => x.NSerie == "2101"));

					var lucia = Trabajador(dc, "Lucía");
					Assert.Equal(("Martín", "Sanz", "12345678Z"), (lucia.Apellido1, lucia.Apellido2, lucia.Documento));
					Assert.Equal("PAB123456", Trabajador(dc, "Carmen").Documento);

					var josefa = Cliente(dc, "Josefa");
					Assert.Equal(("García", "910000101", "Calle Mayor 1"), (josefa.Apellido1, josefa.TelefonoFijo, josefa.PAC_Direccion.Calle));
					Assert.Equal(camas[0].IDPlaza, josefa.CLI_Cliente.PlazaActual().IDPlaza);
					Assert.Equal(new[] { "Ana Hija", "Pedro Hijo" }, Contactos(dc, josefa));
					Assert.Equal(new[] { "Rosa Sobrina" }, Contactos(dc, Cliente(dc, "Manuel")));
				}

				// El residente que ya no está se quita de la migración con su contacto; su ficha se queda en el
				// anfitrión (EliminarCliente es siempre false). Josefa pasa a la cama B.
				e.Documento.Descendants("Residente").First().SetAttributeValue("cama", "12");
				e.Quitar("Residente", "1002");
				e.Anfitrion.Migrar();
				using (var dc = new BDDataContext())
				{
					Assert.False(Vinculado(dc, "Residente", "1002") || Vinculado(dc, "Contacto", "2003"));
					Assert.True(Vinculado(dc, "Residente", "1001") && Vinculado(dc, "Contacto", "2001") && Vinculado(dc, "Trabajador", "503"));
					Assert.NotNull(Cliente(dc, "Manuel"));
					var josefa = Cliente(dc, "Josefa");
					Assert.Equal(dc.PLA_Zonas.Single(x => x.Nombre == "Cama B-Habitación 101").IDPlaza, josefa.CLI_Cliente.PlazaActual().IDPlaza);
					Assert.Equal(2, Contactos(dc, josefa).Length);
					Assert.Equal(3, dc.PLA_Zonas.Count(x => x.IDTipoZona == 2));
				}
			}
		}

		[Fact]
		public void ImportacionFallidaNoBorraNada()
		{
			using (var e = new Escenario())
			{
				e.Anfitrion.Migrar();

				// Faltan un trabajador, una habitación y un residente; los residentes no se pueden leer (ID no
				// numérico) aunque las zonas y los trabajadores sí.
				e.Quitar("Empleado", "503");
				e.Quitar("Habitacion", "2");
				e.Quitar("Residente", "1002");
				e.Documento.Root.Element("Empresa").Add(new XElement("Residente", new XAttribute("id", "R1003"), new XAttribute("nombre", "Teresa")));
				e.Guardar();
				e.Anfitrion.Migrar();
				using (var dc = new BDDataContext())
				{
					Assert.True(Vinculado(dc, "Trabajador", "503") && Vinculado(dc, "Habitacion", "2") && Vinculado(dc, "Cama", "21"));
					Assert.True(Vinculado(dc, "Residente", "1002") && Vinculado(dc, "Contacto", "2003"));
					Assert.Null(Cliente(dc, "Teresa"));
				}

				// Con el stand-in parado no se descarga nada: tampoco se borra nada.
				e.Parar();
				e.Anfitrion.Migrar();
				using (var dc = new BDDataContext())
					Assert.True(Vinculado(dc, "Trabajador", "503") && Vinculado(dc, "Habitacion", "2") && Vinculado(dc, "Residente", "1002"));
			}
		}
	}
}
