namespace Servicio_Migracion.WebServiceGesterapia {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void GetEmpleadosCompletedEventHandler(object sender, GetEmpleadosCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void GetHabitacionesCamasCompletedEventHandler(object sender, GetHabitacionesCamasCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void GetResidentesCompletedEventHandler(object sender, GetResidentesCompletedEventArgs e);
}
