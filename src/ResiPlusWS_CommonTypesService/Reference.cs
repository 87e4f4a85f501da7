// Tipo de la referencia de servicio CommonTypesService que nombra el plug-in (Migrador.cs, tareas guardadas) y no
// estaba en el código generado. Solo el miembro usado: el tipo de realizador "grupo de trabajo", el mismo 7 con
// el que MigradorResiPlusWS.8.cs reconoce una tarea de grupo.
namespace s_ResiPlusWS_CommonTypesService {

    public enum eUserTypeenum {
        HHWorkgroup = 7,
    }
}
