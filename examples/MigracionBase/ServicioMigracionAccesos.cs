using PGNucleo;
using Servicio_Migracion;
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;

namespace MigracionBase
{
	/// <summary>
	/// Ejemplo de Servicio_MigracionBase: migra clientes y usuarios de un archivo de ancho fijo, en modo de
	/// prueba (ACCESOS.TXT en el directorio de trabajo), desde un servidor FTP o desde una tabla de SQL
	/// Server. Migra cuando llega la fecha de la siguiente migración o cuando se lanza con
	/// PGEvento_LanzarMigracion.
	/// </summary>
	public class ServicioMigracionAccesos : Servicio_MigracionBase
	{
		public override string MIGRADOR
		{
			get { return "ACCESOS"; }
		}

		public override int IDServicio
		{
			get { return 113; }
		}

		public override string Nombre
		{
			get { return "Migración de accesos (ejemplo)"; }
		}

		protected override Type ClaseConfiguracion
		{
			get { return typeof(ConfiguracionMigracionAccesos); }
		}

		public override List<Type> ClasesEventoRecepcion
		{
			get
			{
				var clases = base.ClasesEventoRecepcion;
				clases.Add(typeof(Eventos.PGEvento_LanzarMigracion));
				return clases;
			}
		}

		public DateTime FechaSiguienteMigracion
		{
			get { return _FechaSiguienteMigracion; }
		}

		private ConfiguracionMigracionAccesos MiConfiguracion
		{
			get { return Configuracion as ConfiguracionMigracionAccesos; }
		}

		protected override ConfiguracionServicioMigracionBase GetConfiguracion()
		{
			return MiConfiguracion;
		}

		protected override void OnProcesarEvento(PGEvento evento)
		{
			if (EstaEjecutandoMigracion) return;
			var lanzar = evento as Eventos.PGEvento_LanzarMigracion;
			if ((lanzar != null && lanzar.IDServicioMigracion == IDServicio) ||
				(evento is Eventos.PGEvento_Timer10s && DateTime.Now >= _FechaSiguienteMigracion))
			{
				switch (MiConfiguracion.Origen)
				{
					case ConfiguracionMigracionAccesos.TipoOrigen.Prueba:
						RealizarMigracionTest(Nombre);
						break;
					case ConfiguracionMigracionAccesos.TipoOrigen.FTP:
						RealizarMigracionFtp(Nombre);
						break;
					default:
						RealizarMigracionSql(Nombre);
						break;
				}
			}
		}

		protected override void ProcesaDatos()
		{
			var tabla = MiConfiguracion.tablas.Length == 0 ? "FTP" : MiConfiguracion.tablas[0][0];
			ProcesaClientes(tabla, fila => Codigo(fila, "C"), Cliente, fila => fila["NOMBRE"]);
			ProcesaUsuarios(tabla, fila => Codigo(fila, "U"), Usuario, fila => fila["NOMBRE"]);
		}

		/// <summary>
		/// Código de la fila si es del tipo pedido; null (fila que no se procesa) si no.
		/// </summary>
		private static object Codigo(DataRow fila, string tipo)
		{
			return fila["TIPO"].ToString() == tipo ? fila["CODIGO"].ToString() : null;
		}

		private bool Cliente(DataRow fila, bool crea)
		{
			string nombre, apellido1, apellido2;
			migrador.SepararNombrePersona(fila["NOMBRE"].ToString(), out nombre, out apellido1, out apellido2);
			DateTime fecha;
			DateTime? fechaNacimiento = null;
			if (DateTime.TryParseExact(fila["FECHANAC"].ToString(), "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out fecha))
				fechaNacimiento = fecha;

			return DatosCliente(fila["CODIGO"].ToString(), nombre, apellido1, apellido2, fila["DOCUMENTO"].ToString(), fechaNacimiento, crea);
		}

		private bool Usuario(DataRow fila, bool crea)
		{
			return DatosUsuario(fila["CODIGO"].ToString(), fila["NOMBRE"].ToString(), fila["DOCUMENTO"].ToString(), crea);
		}
	}
}
