using System;

namespace Servicio_Migracion
{
	/// <summary>
	/// Datos del evento LanzarMigracion de Servicio_MigracionBase (lanzar la migración ahora). El evento no
	/// lleva datos propios.
	/// </summary>
	public class LanzarMigracionEventArgs : EventArgs
	{
	}
}
