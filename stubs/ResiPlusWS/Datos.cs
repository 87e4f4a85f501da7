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
        public DallaLor.CustomObservationRecordColumnDTO Datos;
        public List<DallaLor.CustomObservationTypeColumnValueDTO> Valores;
    }

    /// <summary>Valor de la lista de un subcuidado de un tipo de observación predefinido.</summary>
    public class ValorSubCuidado
    {
        public GalneBex.CareTasksRegistryTypeObservationTypeDTO TipoObservacion;
        public int? IDSubCuidado;
        public GalneBex.CareTasksTaskRecordItemListDTO Datos;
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
        public List<ZenriZa.RoomDTO> Habitaciones = new List<ZenriZa.RoomDTO>();
        public List<ZenriZa.ResidentDTO> Residentes = new List<ZenriZa.ResidentDTO>();
        public List<ZenriZa.ResidentContactDTO> Contactos = new List<ZenriZa.ResidentContactDTO>();
        public List<Direccion> Direcciones = new List<Direccion>();
        public List<ZenriZa.StayHistoryDTO> Estancias = new List<ZenriZa.StayHistoryDTO>();
        public List<ZenriZa.StayHistoryCommentDTO> ComentariosEstancia = new List<ZenriZa.StayHistoryCommentDTO>();
        public List<WelneRex.StaffMemberDTO> Trabajadores = new List<WelneRex.StaffMemberDTO>();
        public List<FendaVo.UserDTO> Usuarios = new List<FendaVo.UserDTO>();
        public List<int> SuperUsuarios = new List<int>();
        public List<FendaVo.GroupDTO> Grupos = new List<FendaVo.GroupDTO>();
        public List<ResiPlusWS_PermissionsService.WorkGroupDTO> GruposTrabajo = new List<ResiPlusWS_PermissionsService.WorkGroupDTO>();
        public List<DallaLor.CustomObservationTypeDTO> TiposObservacion = new List<DallaLor.CustomObservationTypeDTO>();
        public List<Columna> Columnas = new List<Columna>();
        public List<GalneBex.CareTasksTypeOfTaskDTO> TiposTarea = new List<GalneBex.CareTasksTypeOfTaskDTO>();
        public List<ValorSubCuidado> ValoresSubCuidado = new List<ValorSubCuidado>();
        public List<GalneBex.CareTasksTaskDTO> Tareas = new List<GalneBex.CareTasksTaskDTO>();
        public List<GalneBex.CareTasksPlanDTO> Planes = new List<GalneBex.CareTasksPlanDTO>();
        public List<Permiso> Permisos = new List<Permiso>();

        // Lo que guarda el plug-in
        public HashSet<Guid> Sesiones = new HashSet<Guid>();
        public List<DallaLor.CustomObservationRecordDTO> RegistrosObservacion = new List<DallaLor.CustomObservationRecordDTO>();
        public List<DallaLor.ObservationBaseDTO> ObservacionesPredefinidas = new List<DallaLor.ObservationBaseDTO>();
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
            d.Habitaciones.AddRange(Seccion(raiz, "Habitaciones").Select(e => Lector.Leer<ZenriZa.RoomDTO>(e)));
            d.Residentes.AddRange(Seccion(raiz, "Residentes").Select(e => Lector.Leer<ZenriZa.ResidentDTO>(e)));
            d.Contactos.AddRange(Seccion(raiz, "Contactos").Select(e => Lector.Leer<ZenriZa.ResidentContactDTO>(e)));
            foreach (XElement e in Seccion(raiz, "Direcciones"))
                d.Direcciones.Add(new Direccion { IDResidente = Entero(e, "Residente"), IDContacto = Entero(e, "Contacto"), Datos = Lector.Leer<ResiPlusWS_AddressesService.AddressDTO>(e, "Residente", "Contacto") });
            d.Estancias.AddRange(Seccion(raiz, "Estancias").Select(e => Lector.Leer<ZenriZa.StayHistoryDTO>(e)));
            d.ComentariosEstancia.AddRange(Seccion(raiz, "ComentariosEstancia").Select(e => Lector.Leer<ZenriZa.StayHistoryCommentDTO>(e)));
            d.Trabajadores.AddRange(Seccion(raiz, "Trabajadores").Select(e => Lector.Leer<WelneRex.StaffMemberDTO>(e)));
            foreach (XElement e in Seccion(raiz, "Usuarios"))
            {
                FendaVo.UserDTO usuario = Lector.Leer<FendaVo.UserDTO>(e, "SuperUsuario");
                if (usuario.AttributesAccess == null) usuario.AttributesAccess = new FendaVo.AttributeAccessDTO[0];
                d.Usuarios.Add(usuario);
                if ((bool?)e.Attribute("SuperUsuario") == true) d.SuperUsuarios.Add(usuario.Id);
            }
            d.Grupos.AddRange(Seccion(raiz, "Grupos").Select(e => Lector.Leer<FendaVo.GroupDTO>(e)));
            d.GruposTrabajo.AddRange(Seccion(raiz, "GruposTrabajo").Select(e => Lector.Leer<ResiPlusWS_PermissionsService.WorkGroupDTO>(e)));
            foreach (XElement e in Seccion(raiz, "TiposObservacion"))
            {
                DallaLor.CustomObservationTypeDTO tipo = Lector.Leer<DallaLor.CustomObservationTypeDTO>(e, "Columnas");
                d.TiposObservacion.Add(tipo);
                foreach (XElement c in e.Element("Columnas")?.Elements() ?? Enumerable.Empty<XElement>())
                    d.Columnas.Add(new Columna
                    {
                        IDTipo = tipo.Id,
                        Datos = Lector.Leer<DallaLor.CustomObservationRecordColumnDTO>(c, "Valores"),
                        Valores = (c.Element("Valores")?.Elements() ?? Enumerable.Empty<XElement>()).Select(v => Lector.Leer<DallaLor.CustomObservationTypeColumnValueDTO>(v)).ToList()
                    });
            }
            d.TiposTarea.AddRange(Seccion(raiz, "TiposTarea").Select(e => Lector.Leer<GalneBex.CareTasksTypeOfTaskDTO>(e)));
            foreach (GalneBex.CareTasksTypeOfTaskDTO tipo in d.TiposTarea.Where(t => t.RegistryTypes == null))
                tipo.RegistryTypes = new GalneBex.CareTasksRegistryTypeDTO[0];
            foreach (XElement e in Seccion(raiz, "ValoresSubCuidado"))
                d.ValoresSubCuidado.Add(new ValorSubCuidado
                {
                    TipoObservacion = (GalneBex.CareTasksRegistryTypeObservationTypeDTO)Lector.Convertir((string)e.Attribute("TipoObservacion"), typeof(GalneBex.CareTasksRegistryTypeObservationTypeDTO)),
                    IDSubCuidado = Entero(e, "SubCuidado"),
                    Datos = Lector.Leer<GalneBex.CareTasksTaskRecordItemListDTO>(e, "TipoObservacion", "SubCuidado")
                });
            foreach (XElement e in Seccion(raiz, "Tareas"))
            {
                GalneBex.CareTasksTaskDTO tarea = Lector.Leer<GalneBex.CareTasksTaskDTO>(e, "TipoTarea", "Usuario", "GruposTrabajo", "AnadidaPor");
                d.Asignaciones(tarea, e, "UserWhoShouldPerformTask", "WorkGroupsWhoShouldPerformTask");
                tarea.TaskType = d.TiposTarea.Single(t => t.Name == (string)e.Attribute("TipoTarea"));
                if (tarea.Records == null) tarea.Records = new GalneBex.CareTasksTaskRecordDTO[0];
                d.Tareas.Add(tarea);
            }
            foreach (XElement e in Seccion(raiz, "Planes"))
            {
                GalneBex.CareTasksPlanDTO plan = Lector.Leer<GalneBex.CareTasksPlanDTO>(e, "Pautas");
                List<GalneBex.CareTasksScheduleDTO> pautas = new List<GalneBex.CareTasksScheduleDTO>();
                foreach (XElement p in e.Element("Pautas")?.Elements() ?? Enumerable.Empty<XElement>())
                {
                    GalneBex.CareTasksScheduleDTO pauta = Lector.Leer<GalneBex.CareTasksScheduleDTO>(p, "TipoTarea", "Usuario", "GruposTrabajo", "AnadidaPor", "ValorSubCuidado");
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
