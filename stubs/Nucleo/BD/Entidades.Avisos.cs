// Stand-in de la base de datos del anfitrión (BD): entidades del sistema de avisos (avisos, disparos, acciones,
// motivos de acción y sus parámetros) y las vistas de zonas de clientes y avisos disparados.
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Xml.Linq;

namespace BD
{
    [Table]
    public partial class SBA_Aviso : EntidadBD
    {
        /// <summary>
        /// These entities implement neither INotifyPropertyChanging nor INotifyPropertyChanged,
        /// unlike classes generated by the LINQ to SQL designer. The DataContext therefore finds
        /// their changes by comparing each tracked object with a copy of its original values
        /// instead of being notified.
        /// </summary>
        [Column(IsPrimaryKey = true, IsDbGenerated = true)] public int ID { get; set; }
        [Column(UpdateCheck = N)] public bool Vivo { get; set; }
        [Column(UpdateCheck = N)] public int IDTipoAviso { get; set; }
        [Column(UpdateCheck = N)] public DateTime FechaCreacion { get; set; }
        [Column(UpdateCheck = N)] public int IDTipoAsignacion { get; set; }
        [Column(UpdateCheck = N)] public int? IDTipoOrigen { get; set; }
        [Column(UpdateCheck = N)] public int? IDOrigen { get; set; }
        [Column(UpdateCheck = N)] public int? IDTipoReferencia { get; set; }
        [Column(UpdateCheck = N)] public int? IDReferencia { get; set; }
        [Column(UpdateCheck = N)] public int? IDZona { get; set; }
        [Column(UpdateCheck = N, DbType = "Xml")] public XElement Destinos { get; set; }
        [Column(UpdateCheck = N, DbType = "Xml")] public XElement Programacion { get; set; }
        [Column(UpdateCheck = N)] public string Texto { get; set; }
        [Column(UpdateCheck = N)] public string TextoExtra { get; set; }
        [Column(UpdateCheck = N, DbType = "Xml")] public XElement Datos { get; set; }
        [Column(UpdateCheck = N, DbType = "VarChar(16)")] public TimeSpan? HoraFinEsperada { get; set; }
        [Column(UpdateCheck = N)] public int? Prioridad { get; set; }
        [Column(UpdateCheck = N)] public int? IDTipoMotivoAccion { get; set; }
    }

    [Table]
    public partial class SBA_DisparoAviso : EntidadBD
    {
        int _IDAviso; EntityRef<SBA_Aviso> _SBA_Aviso;
        [Column(IsPrimaryKey = true, IsDbGenerated = true)] public int ID { get; set; }
        [Column(Storage = "_IDAviso", UpdateCheck = N)] public int IDAviso { get => _IDAviso; set => Clave(ref _IDAviso, value, _SBA_Aviso.HasLoadedOrAssignedValue); }
        [Column(UpdateCheck = N)] public DateTime Fecha { get; set; }
        [Column(UpdateCheck = N)] public bool Vivo { get; set; }
        [Column(UpdateCheck = N)] public int? IDZona { get; set; }
        [Association(Name = "SBA_Aviso_SBA_DisparoAviso", Storage = "_SBA_Aviso", ThisKey = "IDAviso", OtherKey = "ID", IsForeignKey = true)]
        public SBA_Aviso SBA_Aviso { get => _SBA_Aviso.Entity; set { if (Poner(ref _SBA_Aviso, value, null, null)) _IDAviso = value?.ID ?? 0; } }
    }

    [Table]
    public partial class SBA_AccionRealizada : EntidadBD
    {
        int? _IDDisparoAviso; EntityRef<SBA_DisparoAviso> _SBA_DisparoAviso;
        [Column(IsPrimaryKey = true, IsDbGenerated = true)] public int ID { get; set; }
        [Column(Storage = "_IDDisparoAviso", UpdateCheck = N)] public int? IDDisparoAviso { get => _IDDisparoAviso; set => Clave(ref _IDDisparoAviso, value, _SBA_DisparoAviso.HasLoadedOrAssignedValue); }
        [Column(UpdateCheck = N)] public int IDTipoAccion { get; set; }
        [Column(UpdateCheck = N)] public DateTime Fecha { get; set; }
        [Column(UpdateCheck = N)] public int? IDRealizador { get; set; }
        [Column(UpdateCheck = N)] public int IDTipoRealizador { get; set; }
        [Column(UpdateCheck = N)] public int? IDReferencia { get; set; }
        [Column(UpdateCheck = N)] public int? IDTipoReferencia { get; set; }
        [Column(UpdateCheck = N)] public int? IDMotivoAccion { get; set; }
        [Column(UpdateCheck = N)] public string Observaciones { get; set; }
        [Association(Name = "SBA_DisparoAviso_SBA_AccionRealizada", Storage = "_SBA_DisparoAviso", ThisKey = "IDDisparoAviso", OtherKey = "ID", IsForeignKey = true)]
        public SBA_DisparoAviso SBA_DisparoAviso { get => _SBA_DisparoAviso.Entity; set { if (Poner(ref _SBA_DisparoAviso, value, null, null)) _IDDisparoAviso = value?.ID; } }
    }

    [Table]
    public partial class SBA_TipoAccion : EntidadBD
    {
        [Column(IsPrimaryKey = true)] public int ID { get; set; }
        [Column(UpdateCheck = N)] public string Nombre { get; set; }
    }

    [Table]
    public partial class SBA_TipoMotivoAccion : EntidadBD
    {
        int _IDTipoAccion; int? _IDImagen;
        EntityRef<SBA_TipoAccion> _SBA_TipoAccion; EntityRef<PAC_Imagen> _PAC_Imagen;
        readonly EntitySet<SBA_TipoMotivoAccion_TipoTrabajador> _SBA_TipoMotivoAccion_TipoTrabajadors;
        public SBA_TipoMotivoAccion()
        {
            _SBA_TipoMotivoAccion_TipoTrabajadors = new EntitySet<SBA_TipoMotivoAccion_TipoTrabajador>(t => t.SBA_TipoMotivoAccion = this, t => t.SBA_TipoMotivoAccion = null);
        }

        [Column(IsPrimaryKey = true, IsDbGenerated = true)] public int ID { get; set; }
        [Column(Storage = "_IDTipoAccion", UpdateCheck = N)] public int IDTipoAccion { get => _IDTipoAccion; set => Clave(ref _IDTipoAccion, value, _SBA_TipoAccion.HasLoadedOrAssignedValue); }
        [Column(UpdateCheck = N)] public string Nombre { get; set; }
        [Column(UpdateCheck = N)] public string Descripcion { get; set; }
        [Column(UpdateCheck = N)] public bool RealizarEnHabitacion { get; set; }
        [Column(UpdateCheck = N)] public bool Activo { get; set; }
        [Column(Storage = "_IDImagen", UpdateCheck = N)] public int? IDImagen { get => _IDImagen; set => Clave(ref _IDImagen, value, _PAC_Imagen.HasLoadedOrAssignedValue); }

        [Association(Name = "SBA_TipoAccion_SBA_TipoMotivoAccion", Storage = "_SBA_TipoAccion", ThisKey = "IDTipoAccion", OtherKey = "ID", IsForeignKey = true)]
        public SBA_TipoAccion SBA_TipoAccion { get => _SBA_TipoAccion.Entity; set { if (Poner(ref _SBA_TipoAccion, value, null, null)) _IDTipoAccion = value?.ID ?? 0; } }
        [Association(Name = "PAC_Imagen_SBA_TipoMotivoAccion", Storage = "_PAC_Imagen", ThisKey = "IDImagen", OtherKey = "ID", IsForeignKey = true)]
        public PAC_Imagen PAC_Imagen { get => _PAC_Imagen.Entity; set { if (Poner(ref _PAC_Imagen, value, null, null)) _IDImagen = value?.ID; } }
        [Association(Name = "SBA_TipoMotivoAccion_SBA_TipoMotivoAccion_TipoTrabajador", Storage = "_SBA_TipoMotivoAccion_TipoTrabajadors", ThisKey = "ID", OtherKey = "IDTipoMotivoAccion")]
        public EntitySet<SBA_TipoMotivoAccion_TipoTrabajador> SBA_TipoMotivoAccion_TipoTrabajadors { get => _SBA_TipoMotivoAccion_TipoTrabajadors; set => _SBA_TipoMotivoAccion_TipoTrabajadors.Assign(value); }
    }

    [Table]
    public partial class SBA_TipoMotivoAccion_TipoTrabajador : EntidadBD
    {
        int _IDTipoMotivoAccion; EntityRef<SBA_TipoMotivoAccion> _SBA_TipoMotivoAccion;
        [Column(Storage = "_IDTipoMotivoAccion", IsPrimaryKey = true)] public int IDTipoMotivoAccion { get => _IDTipoMotivoAccion; set => Clave(ref _IDTipoMotivoAccion, value, _SBA_TipoMotivoAccion.HasLoadedOrAssignedValue); }
        [Column(IsPrimaryKey = true)] public int IDTipoTrabajador { get; set; }
        [Column(IsPrimaryKey = true)] public int IDTipoAccion { get; set; }
        [Association(Name = "SBA_TipoMotivoAccion_SBA_TipoMotivoAccion_TipoTrabajador", Storage = "_SBA_TipoMotivoAccion", ThisKey = "IDTipoMotivoAccion", OtherKey = "ID", IsForeignKey = true)]
        public SBA_TipoMotivoAccion SBA_TipoMotivoAccion { get => _SBA_TipoMotivoAccion.Entity; set { if (Poner(ref _SBA_TipoMotivoAccion, value, m => m.SBA_TipoMotivoAccion_TipoTrabajadors.Remove(this), m => m.SBA_TipoMotivoAccion_TipoTrabajadors.Add(this))) _IDTipoMotivoAccion = value?.ID ?? 0; } }
    }

    [Table]
    public partial class SBA_TipoMotivoAccionParam : EntidadBD
    {
        [Column(IsPrimaryKey = true, IsDbGenerated = true)] public int ID { get; set; }
        [Column(UpdateCheck = N)] public int IDMotivoAccion { get; set; }
        [Column(UpdateCheck = N)] public int IDTipoParametro { get; set; }
        [Column(UpdateCheck = N)] public string Nombre { get; set; }
        [Column(UpdateCheck = N)] public string Descripcion { get; set; }
        [Column(UpdateCheck = N)] public bool Obligatorio { get; set; }
        [Column(UpdateCheck = N)] public int Prioridad { get; set; }
        [Column(UpdateCheck = N)] public string KeyResiplus { get; set; }
        [Column(UpdateCheck = N)] public bool? Activo { get; set; }
        [Column(UpdateCheck = N, DbType = "Xml NOT NULL", CanBeNull = false)] public XElement Configuracion { get; set; } = new XElement("Configuracion");
        [Column(UpdateCheck = N)] public string ValorPorDefecto { get; set; }
    }

    [Table(Name = "SBA_TipoMotivoAccionParam_ListaValores")]
    public partial class SBA_TipoMotivoAccionParam_ListaValore : EntidadBD
    {
        [Column(IsPrimaryKey = true, IsDbGenerated = true)] public int ID { get; set; }
        [Column(UpdateCheck = N)] public int IDParametro { get; set; }
        [Column(UpdateCheck = N)] public string Texto { get; set; }
        [Column(UpdateCheck = N)] public int Prioridad { get; set; }
        [Column(UpdateCheck = N)] public bool Eliminado { get; set; }
    }

    [Table]
    public partial class SBA_PersonalEnHabitacion : EntidadBD
    {
        [Column(IsPrimaryKey = true, IsDbGenerated = true)] public int ID { get; set; }
        [Column(UpdateCheck = N)] public int IDDisparoAviso { get; set; }
        [Column(UpdateCheck = N)] public int? IDPersona { get; set; }
        [Column(UpdateCheck = N)] public DateTime FechaEntrada { get; set; }
        [Column(UpdateCheck = N)] public DateTime? FechaSalida { get; set; }
    }

    // Vista: zona actual de cada cliente (asignación de plaza vigente -> zona de esa plaza).
    [Table]
    public partial class VPLA_ClienteZona
    {
        [Column] public int IDCliente { get; set; }
        [Column] public int? IDZona { get; set; }
    }

    // Vista: disparos de aviso con los datos de su aviso.
    [Table]
    public partial class VSBA_AvisoDisparado
    {
        [Column] public int IDDisparoAviso { get; set; }
        [Column] public DateTime FechaDisparo { get; set; }
        [Column] public int IDTipoAviso { get; set; }
        [Column] public bool DisparoVivo { get; set; }
        [Column] public string TextoAviso { get; set; }
        [Column] public int? IDZona { get; set; }
        [Column] public int? IDReferencia { get; set; }
        [Column] public int? IDTipoReferencia { get; set; }
    }
}
