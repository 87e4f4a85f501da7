// Sustituto de los servicios web de ResiPlus: datos en memoria.
// Se cargan del archivo de datos XML (formato: datos-ejemplo.xml) y guardan lo que envía el plug-in
// (registros de tareas, observaciones, notas de seguimiento) para las lecturas posteriores.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace ResiPlusWS
{
    /// <summary>Usuario y contraseña con los que se puede iniciar sesión.</summary>
    public class Acceso
    {
        public string Usuario;
        public string Clave;
        public int UserId;
    }

    /// <summary>Dirección de un residente o de un contacto.</summary>
    public class Direccion
    {
        public int? IDResidente;
        public int? IDContacto;
        public ResiPlusWS_AddressesService.AddressDTO Datos;
    }

    /// <summary>Columna de un tipo de observación propio con sus valores de lista.</summary>
    public class Columna
    {
        public int IDTipo;
        public ResiPlusWS_ObservationsService.CustomObservationRecordColumnDTO Datos;
        public List<ResiPlusWS_ObservationsService.CustomObservationTypeColumnValueDTO> Valores;
    }

    /// <summary>Valor de la lista de un subcuidado de un tipo de observación predefinido.</summary>
    public class ValorSubCuidado
    {
        public ResiPlusWS_CareTasksService.CareTasksRegistryTypeObservationTypeDTO TipoObservacion;
        public int? IDSubCuidado;
        public ResiPlusWS_CareTasksService.CareTasksTaskRecordItemListDTO Datos;
    }

    /// <summary>Permiso de un usuario sobre un elemento de seguridad.</summary>
    public class Permiso
    {
        public int IDUsuario;
        public ResiPlusWS_PermissionsService.PermissionsDTO Datos;
    }

    public class Datos
    {
        public List<Acceso> Accesos = new List<Acceso>();
        public List<ResiPlusWS_LogInService.DatabaseDTO> BasesDatos = new List<ResiPlusWS_LogInService.DatabaseDTO>();
        public List<ResiPlusWS_ResidentsService.RoomDTO> Habitaciones = new List<ResiPlusWS_ResidentsService.RoomDTO>();
        public List<ResiPlusWS_ResidentsService.ResidentDTO> Residentes = new List<ResiPlusWS_ResidentsService.ResidentDTO>();
        public List<ResiPlusWS_ResidentsService.ResidentContactDTO> Contactos = new List<ResiPlusWS_ResidentsService.ResidentContactDTO>();
        public List<Direccion> Direcciones = new List<Direccion>();
        public List<ResiPlusWS_ResidentsService.StayHistoryDTO> Estancias = new List<ResiPlusWS_ResidentsService.StayHistoryDTO>();
        public List<ResiPlusWS_ResidentsService.StayHistoryCommentDTO> ComentariosEstancia = new List<ResiPlusWS_ResidentsService.StayHistoryCommentDTO>();
        public List<ResiPlusWS_StaffService.StaffMemberDTO> Trabajadores = new List<ResiPlusWS_StaffService.StaffMemberDTO>();
        public List<ResiPlusWS_UsersService.UserDTO> Usuarios = new List<ResiPlusWS_UsersService.UserDTO>();
        public List<int> SuperUsuarios = new List<int>();
        public List<ResiPlusWS_UsersService.GroupDTO> Grupos = new List<ResiPlusWS_UsersService.GroupDTO>();
        public List<ResiPlusWS_PermissionsService.WorkGroupDTO> GruposTrabajo = new List<ResiPlusWS_PermissionsService.WorkGroupDTO>();
        public List<ResiPlusWS_ObservationsService.CustomObservationTypeDTO> TiposObservacion = new List<ResiPlusWS_ObservationsService.CustomObservationTypeDTO>();
        public List<Columna> Columnas = new List<Columna>();
        public List<ResiPlusWS_CareTasksService.CareTasksTypeOfTaskDTO> TiposTarea = new List<ResiPlusWS_CareTasksService.CareTasksTypeOfTaskDTO>();
        public List<ValorSubCuidado> ValoresSubCuidado = new List<ValorSubCuidado>();
        public List<ResiPlusWS_CareTasksService.CareTasksTaskDTO> Tareas = new List<ResiPlusWS_CareTasksService.CareTasksTaskDTO>();
        public List<ResiPlusWS_CareTasksService.CareTasksPlanDTO> Planes = new List<ResiPlusWS_CareTasksService.CareTasksPlanDTO>();
        public List<Permiso> Permisos = new List<Permiso>();

        // Lo que guarda el plug-in
        public HashSet<Guid> Sesiones = new HashSet<Guid>();
        public List<ResiPlusWS_ObservationsService.CustomObservationRecordDTO> RegistrosObservacion = new List<ResiPlusWS_ObservationsService.CustomObservationRecordDTO>();
        public List<ResiPlusWS_ObservationsService.ObservationBaseDTO> ObservacionesPredefinidas = new List<ResiPlusWS_ObservationsService.ObservationBaseDTO>();
        public List<ResiPlusWS_ProgressNotesService.ProgressNoteDTO> NotasSeguimiento = new List<ResiPlusWS_ProgressNotesService.ProgressNoteDTO>();
        public int UltimoId = 100000;

        private static IEnumerable<XElement> Seccion(XElement raiz, string nombre)
        {
            return raiz.Element(nombre)?.Elements() ?? Enumerable.Empty<XElement>();
        }

        private static int? Entero(XElement e, string atributo)
        {
            string texto = (string)e.Attribute(atributo);
            return string.IsNullOrEmpty(texto) ? (int?)null : int.Parse(texto);
        }

        private static int[] Enteros(XElement e, string atributo)
        {
            return ((string)e.Attribute(atributo) ?? "").Split(new[] { ' ', ',' }, StringSplitOptions.RemoveEmptyEntries).Select(int.Parse).ToArray();
        }

        public static Datos Cargar(string archivo)
        {
            XElement raiz = XDocument.Load(archivo, LoadOptions.SetLineInfo).Root;
            Datos d = new Datos();
            foreach (XElement e in raiz.Elements("Acceso"))
                d.Accesos.Add(new Acceso { Usuario = (string)e.Attribute("Usuario"), Clave = (string)e.Attribute("Clave"), UserId = (int)e.Attribute("UserId") });
            d.BasesDatos.AddRange(Seccion(raiz, "BasesDatos").Select(e => Lector.Leer<ResiPlusWS_LogInService.DatabaseDTO>(e)));
            d.Habitaciones.AddRange(Seccion(raiz, "Habitaciones").Select(e => Lector.Leer<ResiPlusWS_ResidentsService.RoomDTO>(e)));
            d.Residentes.AddRange(Seccion(raiz, "Residentes").Select(e => Lector.Leer<ResiPlusWS_ResidentsService.ResidentDTO>(e)));
            d.Contactos.AddRange(Seccion(raiz, "Contactos").Select(e => Lector.Leer<ResiPlusWS_ResidentsService.ResidentContactDTO>(e)));
            foreach (XElement e in Seccion(raiz, "Direcciones"))
                d.Direcciones.Add(new Direccion { IDResidente = Entero(e, "Residente"), IDContacto = Entero(e, "Contacto"), Datos = Lector.Leer<ResiPlusWS_AddressesService.AddressDTO>(e, "Residente", "Contacto") });
            d.Estancias.AddRange(Seccion(raiz, "Estancias").Select(e => Lector.Leer<ResiPlusWS_ResidentsService.StayHistoryDTO>(e)));
            d.ComentariosEstancia.AddRange(Seccion(raiz, "ComentariosEstancia").Select(e => Lector.Leer<ResiPlusWS_ResidentsService.StayHistoryCommentDTO>(e)));
            d.Trabajadores.AddRange(Seccion(raiz, "Trabajadores").Select(e => Lector.Leer<ResiPlusWS_StaffService.StaffMemberDTO>(e)));
            foreach (XElement e in Seccion(raiz, "Usuarios"))
            {
                ResiPlusWS_UsersService.UserDTO usuario = Lector.Leer<ResiPlusWS_UsersService.UserDTO>(e, "SuperUsuario");
                if (usuario.AttributesAccess == null) usuario.AttributesAccess = new ResiPlusWS_UsersService.AttributeAccessDTO[0];
                d.Usuarios.Add(usuario);
                if ((bool?)e.Attribute("SuperUsuario") == true) d.SuperUsuarios.Add(usuario.Id);
            }
            d.Grupos.AddRange(Seccion(raiz, "Grupos").Select(e => Lector.Leer<ResiPlusWS_UsersService.GroupDTO>(e)));
            d.GruposTrabajo.AddRange(Seccion(raiz, "GruposTrabajo").Select(e => Lector.Leer<ResiPlusWS_PermissionsService.WorkGroupDTO>(e)));
            foreach (XElement e in Seccion(raiz, "TiposObservacion"))
            {
                ResiPlusWS_ObservationsService.CustomObservationTypeDTO tipo = Lector.Leer<ResiPlusWS_ObservationsService.CustomObservationTypeDTO>(e, "Columnas");
                d.TiposObservacion.Add(tipo);
                foreach (XElement c in e.Element("Columnas")?.Elements() ?? Enumerable.Empty<XElement>())
                    d.Columnas.Add(new Columna
                    {
                        IDTipo = tipo.Id,
                        Datos = Lector.Leer<ResiPlusWS_ObservationsService.CustomObservationRecordColumnDTO>(c, "Valores"),
                        Valores = (c.Element("Valores")?.Elements() ?? Enumerable.Empty<XElement>()).Select(v => Lector.Leer<ResiPlusWS_ObservationsService.CustomObservationTypeColumnValueDTO>(v)).ToList()
                    });
            }
            d.TiposTarea.AddRange(Seccion(raiz, "TiposTarea").Select(e => Lector.Leer<ResiPlusWS_CareTasksService.CareTasksTypeOfTaskDTO>(e)));
            foreach (ResiPlusWS_CareTasksService.CareTasksTypeOfTaskDTO tipo in d.TiposTarea.Where(t => t.RegistryTypes == null))
                tipo.RegistryTypes = new ResiPlusWS_CareTasksService.CareTasksRegistryTypeDTO[0];
            foreach (XElement e in Seccion(raiz, "ValoresSubCuidado"))
                d.ValoresSubCuidado.Add(new ValorSubCuidado
                {
                    TipoObservacion = (ResiPlusWS_CareTasksService.CareTasksRegistryTypeObservationTypeDTO)Lector.Convertir((string)e.Attribute("TipoObservacion"), typeof(ResiPlusWS_CareTasksService.CareTasksRegistryTypeObservationTypeDTO)),
                    IDSubCuidado = Entero(e, "SubCuidado"),
                    Datos = Lector.Leer<ResiPlusWS_CareTasksService.CareTasksTaskRecordItemListDTO>(e, "TipoObservacion", "SubCuidado")
                });
            foreach (XElement e in Seccion(raiz, "Tareas"))
            {
                ResiPlusWS_CareTasksService.CareTasksTaskDTO tarea = Lector.Leer<ResiPlusWS_CareTasksService.CareTasksTaskDTO>(e, "TipoTarea", "Usuario", "GruposTrabajo", "AnadidaPor");
                d.Asignaciones(tarea, e, "UserWhoShouldPerformTask", "WorkGroupsWhoShouldPerformTask");
                tarea.TaskType = d.TiposTarea.Single(t => t.Name == (string)e.Attribute("TipoTarea"));
                if (tarea.Records == null) tarea.Records = new ResiPlusWS_CareTasksService.CareTasksTaskRecordDTO[0];
                d.Tareas.Add(tarea);
            }
            foreach (XElement e in Seccion(raiz, "Planes"))
            {
                ResiPlusWS_CareTasksService.CareTasksPlanDTO plan = Lector.Leer<ResiPlusWS_CareTasksService.CareTasksPlanDTO>(e, "Pautas");
                List<ResiPlusWS_CareTasksService.CareTasksScheduleDTO> pautas = new List<ResiPlusWS_CareTasksService.CareTasksScheduleDTO>();
                foreach (XElement p in e.Element("Pautas")?.Elements() ?? Enumerable.Empty<XElement>())
                {
                    ResiPlusWS_CareTasksService.CareTasksScheduleDTO pauta = Lector.Leer<ResiPlusWS_CareTasksService.CareTasksScheduleDTO>(p, "TipoTarea", "Usuario", "GruposTrabajo", "AnadidaPor", "ValorSubCuidado");
                    d.Asignaciones(pauta, p, "UserWhoShouldPerform", "WorkGroupsWhoShouldPerform");
                    pauta.TaskType = d.TiposTarea.SingleOrDefault(t => t.Name == (string)p.Attribute("TipoTarea"));
                    if (Entero(p, "ValorSubCuidado") != null)
                        Lector.Asignar(pauta, "SubCareTypeValue", d.ValoresSubCuidado.Single(v => v.Datos.Id == Entero(p, "ValorSubCuidado")).Datos);
                    pautas.Add(pauta);
                }
                Lector.Asignar(plan, "Schedules", pautas);
                d.Planes.Add(plan);
            }
            foreach (XElement e in Seccion(raiz, "Permisos"))
                d.Permisos.Add(new Permiso { IDUsuario = (int)e.Attribute("Usuario"), Datos = Lector.Leer<ResiPlusWS_PermissionsService.PermissionsDTO>(e, "Usuario") });
            return d;
        }

        /// <summary>Usuario que debe hacerla, grupos de trabajo y quién la añadió (atributos Usuario, GruposTrabajo, AnadidaPor).</summary>
        private void Asignaciones(object dto, XElement e, string propiedadUsuario, string propiedadGrupos)
        {
            if (Entero(e, "Usuario") != null)
                Lector.Asignar(dto, propiedadUsuario, Usuarios.Single(u => u.Id == Entero(e, "Usuario")));
            Lector.Asignar(dto, propiedadGrupos, Enteros(e, "GruposTrabajo").Select(id => GruposTrabajo.Single(g => g.Id == id)).ToArray());
            if (Entero(e, "AnadidaPor") != null)
                Lector.Asignar(dto, "AddedOrModifiedBy", Usuarios.Single(u => u.Id == Entero(e, "AnadidaPor")));
        }

        /// <summary>Id nuevo para lo que guarda el plug-in.</summary>
        public int NuevoId()
        {
            return ++UltimoId;
        }
    }
}
