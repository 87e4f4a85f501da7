// Stand-in del sistema de avisos del anfitrión (PAComun.SistemaAvisos y afines): el aviso y su paso a/desde
// SBA_Aviso, actores, programaciones, eventos de avisos, motivos de codificación y sus parámetros.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;
using System.Xml.Serialization;
using BD;
using PAComun.Clases.Areas.SistemaAvisos.Clases.SAProgramacionAviso;
using PAComun.Clases.NewSistemaCodificaciones.MotivosCodificacion;

namespace PAComun.SistemaAvisos
{
    public class SAAviso
    {
        public int? IDAviso { get; set; }
        public string GuidAviso { get; set; }
        /// <summary>2 = tarea, 3 = alarma.</summary>
        public int IDTipoAviso { get; set; }
        public SATipoAsignacionAviso TipoAsignacion { get; set; }
        public DateTime FechaCreacion { get; set; }
        public string Texto { get; set; }
        public string TextoExtra { get; set; }
        /// <summary>Null al crear un aviso = inmediato.</summary>
        public SAProgramacionAviso Programacion { get; set; }
        public int Prioridad { get; set; }
        public int? IDZona { get; set; }
        public List<SAActorAviso> Destinos { get; set; }
        public SAActorAviso Origen { get; set; }
        public SAActorAviso Referencia { get; set; }
        public SAMotivoCodificacion Motivo { get; set; }

        /// <summary>Aviso guardado en la fila (con su motivo y los valores de sus parámetros).</summary>
        public static SAAviso DeBD(SBA_Aviso fila)
        {
            var aviso = new SAAviso
            {
                IDAviso = fila.ID,
                IDTipoAviso = fila.IDTipoAviso,
                TipoAsignacion = (SATipoAsignacionAviso)fila.IDTipoAsignacion,
                FechaCreacion = fila.FechaCreacion,
                Texto = fila.Texto,
                TextoExtra = fila.TextoExtra,
                Programacion = (SAProgramacionAviso)PAComun.ExtensionBD.DeXml(fila.Programacion, typeof(SAProgramacionAviso)) ?? new SAProgramacionAviso_Inmediato(),
                Prioridad = fila.Prioridad ?? -1,
                IDZona = fila.IDZona,
                Destinos = (List<SAActorAviso>)PAComun.ExtensionBD.DeXml(fila.Destinos, typeof(List<SAActorAviso>)) ?? new List<SAActorAviso>(),
                Origen = fila.IDTipoOrigen == null ? null : SAActorAviso.De((SATipoActor)fila.IDTipoOrigen.Value, fila.IDOrigen ?? 0),
                Referencia = fila.IDTipoReferencia == null ? null : SAActorAviso.De((SATipoActor)fila.IDTipoReferencia.Value, fila.IDReferencia ?? 0),
            };
            if (fila.IDTipoMotivoAccion != null)
                using (var dc = new BDDataContext())
                    aviso.Motivo = SAMotivoCodificacion.DeBD(fila.IDTipoMotivoAccion.Value, dc, new UsoDelTipoMotivoAccion(fila), true);
            return aviso;
        }

        /// <summary>Copia el aviso en la fila (sin programación: inmediato).</summary>
        internal void ABD(SBA_Aviso fila)
        {
            fila.IDTipoAviso = IDTipoAviso;
            fila.IDTipoAsignacion = (int)TipoAsignacion;
            fila.FechaCreacion = FechaCreacion;
            fila.Texto = Texto;
            fila.TextoExtra = TextoExtra;
            fila.Programacion = PAComun.ExtensionBD.AXml(Programacion ?? new SAProgramacionAviso_Inmediato(), typeof(SAProgramacionAviso));
            fila.Prioridad = Prioridad;
            fila.IDZona = IDZona;
            fila.Destinos = PAComun.ExtensionBD.AXml(Destinos ?? new List<SAActorAviso>(), typeof(List<SAActorAviso>));
            fila.IDTipoOrigen = Origen?.IDTipoActor;
            fila.IDOrigen = Origen?.ID;
            fila.IDTipoReferencia = Referencia?.IDTipoActor;
            fila.IDReferencia = Referencia?.ID;
            fila.IDTipoMotivoAccion = Motivo?.ID;
            fila.Datos = Motivo?.ValoresAXml();
        }
    }

    public class SADisparoAviso
    {
        public int IDDisparoAviso { get; set; }
        public DateTime Fecha { get; set; }
    }

    public enum SATipoActor { Cliente = 1, Trabajador = 2, GrupoTrabajador = 3, Sistema = 4, TodosTrabajadores = 5 }

    [XmlInclude(typeof(SAActorAviso_Trabajador)), XmlInclude(typeof(SAActorAviso_Cliente)),
     XmlInclude(typeof(SAActorAviso_Sistema)), XmlInclude(typeof(SAActorAviso_TodosTrabajadores))]
    public class SAActorAviso
    {
        public int ID { get; set; }
        /// <summary>Valor de SATipoActor (1 = residente).</summary>
        public int IDTipoActor { get; set; }

        public static SAActorAviso De(SATipoActor tipo, int id)
        {
            SAActorAviso actor;
            switch (tipo)
            {
                case SATipoActor.Cliente: actor = new SAActorAviso_Cliente(); break;
                case SATipoActor.Trabajador: actor = new SAActorAviso_Trabajador(); break;
                case SATipoActor.Sistema: actor = new SAActorAviso_Sistema(); break;
                case SATipoActor.TodosTrabajadores: actor = new SAActorAviso_TodosTrabajadores(); break;
                default: actor = new SAActorAviso { IDTipoActor = (int)tipo }; break;
            }
            actor.ID = id;
            return actor;
        }
    }
    public class SAActorAviso_Trabajador : SAActorAviso { public SAActorAviso_Trabajador() { IDTipoActor = (int)SATipoActor.Trabajador; } }
    public class SAActorAviso_Cliente : SAActorAviso { public SAActorAviso_Cliente() { IDTipoActor = (int)SATipoActor.Cliente; } }
    public class SAActorAviso_Sistema : SAActorAviso { public SAActorAviso_Sistema() { IDTipoActor = (int)SATipoActor.Sistema; } }
    public class SAActorAviso_TodosTrabajadores : SAActorAviso { public SAActorAviso_TodosTrabajadores() { IDTipoActor = (int)SATipoActor.TodosTrabajadores; } }

    public enum SATipoAviso { Tarea = 2, Alarma = 3 }
    public enum SATipoAsignacionAviso { IndividualGuardandoRanking = 1 }

    public class SAEvento_CrearNuevoAviso : PGNucleo.PGEvento { public SAAviso Aviso { get; set; } }
    public class SAEvento_EditarAviso : PGNucleo.PGEvento { public SAAviso Aviso { get; set; } }
    public class SAEvento_FinalizarAviso : PGNucleo.PGEvento { public int IDAviso { get; set; } }
    public class SAEvento_NuevoAvisoCreado : PGNucleo.PGEvento { public SAAviso Aviso { get; set; } }

    /// <summary>
    /// Parte del servidor que atiende los eventos de avisos: crea, edita y finaliza filas SBA_Aviso y anuncia
    /// los avisos creados.
    /// </summary>
    internal static class GestorAvisos
    {
        public static void Procesar(PGNucleo.IContenedorServidor servidor, PGNucleo.PGEvento evento)
        {
            switch (evento)
            {
                case SAEvento_CrearNuevoAviso crear when crear.Aviso != null:
                    int id;
                    using (var dc = new BDDataContext())
                    {
                        var fila = new SBA_Aviso { Vivo = true };
                        crear.Aviso.ABD(fila);
                        dc.SBA_Avisos.InsertOnSubmit(fila);
                        dc.SubmitChanges();
                        id = fila.ID;
                    }
                    SAAviso creado;
                    using (var dc = new BDDataContext())
                        creado = SAAviso.DeBD(dc.SBA_Avisos.First(a => a.ID == id));
                    creado.GuidAviso = crear.Aviso.GuidAviso;
                    servidor.EnviarEvento(null, new SAEvento_NuevoAvisoCreado { Aviso = creado });
                    break;
                case SAEvento_EditarAviso editar when editar.Aviso?.IDAviso != null:
                    using (var dc = new BDDataContext())
                    {
                        var fila = dc.SBA_Avisos.FirstOrDefault(a => a.ID == editar.Aviso.IDAviso.Value);
                        if (fila == null) return;
                        editar.Aviso.ABD(fila);
                        dc.SubmitChanges();
                    }
                    break;
                case SAEvento_FinalizarAviso finalizar:
                    using (var dc = new BDDataContext())
                    {
                        var fila = dc.SBA_Avisos.FirstOrDefault(a => a.ID == finalizar.IDAviso);
                        if (fila == null) return;
                        fila.Vivo = false;
                        dc.SubmitChanges();
                    }
                    break;
            }
        }
    }
}

namespace PAComun.Clases.Areas.SistemaAvisos.Eventos
{
    public class SAEvento_DisparoAvisoFinalizado : PGNucleo.PGEvento
    {
        public PAComun.SistemaAvisos.SAAviso Aviso { get; set; }
        public PAComun.SistemaAvisos.SADisparoAviso DisparoAviso { get; set; }
    }
}

namespace PAComun.Clases.Areas.SistemaAvisos.Clases.SAProgramacionAviso
{
    [XmlInclude(typeof(SAProgramacionAviso_Inmediato)), XmlInclude(typeof(SAProgramacionAviso_Periodico))]
    public class SAProgramacionAviso { }
    public class SAProgramacionAviso_Inmediato : SAProgramacionAviso { }
    public class SAProgramacionAviso_Periodico : SAProgramacionAviso
    {
        public enum SATipoPeriodicidad { Diario, Semanal, Mensual, Anual }
        public PGNucleo.PGRangoFecha RangoFechas { get; set; }
        public SATipoPeriodicidad TipoPeriodicidad { get; set; }
        public int Periodicidad { get; set; }
    }
}

namespace PAComun.Clases.NewSistemaCodificaciones.MotivosCodificacion
{
    public class SAMotivoCodificacion
    {
        public int ID { get; set; }
        public string Nombre { get; set; }
        public List<SAParametroCodificacion> ListaParametros { get; set; } = new List<SAParametroCodificacion>();

        /// <summary>
        /// Motivo de la fila SBA_TipoMotivoAccion; con incluirParametros, sus parámetros activos con el valor
        /// registrado en el uso (o el valor por defecto). Null si no existe.
        /// </summary>
        public static SAMotivoCodificacion DeBD(int idMotivo, BDDataContext dc, UsoDelTipoMotivoAccion uso, bool incluirParametros)
        {
            SBA_TipoMotivoAccion fila = dc.SBA_TipoMotivoAccions.FirstOrDefault(m => m.ID == idMotivo);
            if (fila == null) return null;
            var motivo = new SAMotivoCodificacion { ID = fila.ID, Nombre = fila.Nombre };
            if (incluirParametros)
                foreach (var p in dc.SBA_TipoMotivoAccionParams.Where(p => p.IDMotivoAccion == idMotivo).ToList()
                    .Where(p => p.Activo != false).OrderBy(p => p.Prioridad))
                {
                    var tipo = (ETipoDatoConfiguracion)p.IDTipoParametro;
                    motivo.ListaParametros.Add(new SAParametroCodificacion
                    {
                        ID = p.ID, Nombre = p.Nombre, KeyResiplus = p.KeyResiplus, TipoDato = tipo,
                        Valor = SAParametroCodificacion.Convertir(tipo, uso?.Valor(p.ID) ?? p.ValorPorDefecto)
                    });
                }
            return motivo;
        }

        /// <summary>Valores de los parámetros como se guardan en SBA_Aviso.Datos.</summary>
        internal XElement ValoresAXml()
        {
            return new XElement("Motivo", new XAttribute("ID", ID),
                ListaParametros.Where(p => p.Valor != null).Select(p => new XElement("Parametro", new XAttribute("ID", p.ID),
                    p.Valor is IEnumerable<int> lista ? string.Join(",", lista) : Convert.ToString(p.Valor, CultureInfo.InvariantCulture))));
        }
    }

    public class SAParametroCodificacion
    {
        public int ID { get; set; }
        public string Nombre { get; set; }
        public string KeyResiplus { get; set; }
        public ETipoDatoConfiguracion TipoDato { get; set; }
        /// <summary>Lista: List&lt;int&gt;; Check: bool; Numerico: decimal; Texto: string.</summary>
        public object Valor { get; set; }

        internal static object Convertir(ETipoDatoConfiguracion tipo, string texto)
        {
            if (string.IsNullOrEmpty(texto)) return tipo == ETipoDatoConfiguracion.Lista ? new List<int>() : null;
            switch (tipo)
            {
                case ETipoDatoConfiguracion.Lista:
                    return texto.Split(',').Select(v => int.Parse(v, CultureInfo.InvariantCulture)).ToList();
                case ETipoDatoConfiguracion.Check:
                    return bool.Parse(texto);
                case ETipoDatoConfiguracion.Numerico:
                    decimal numero;
                    return decimal.TryParse(texto, NumberStyles.Any, CultureInfo.InvariantCulture, out numero) ? numero : decimal.Parse(texto, CultureInfo.CurrentCulture);
                default:
                    return texto;
            }
        }
    }

    /// <summary>Uso de un motivo: los valores registrados en un aviso (o en el aviso de un disparo).</summary>
    public class UsoDelTipoMotivoAccion
    {
        private readonly XElement _Datos;

        public UsoDelTipoMotivoAccion() { }
        public UsoDelTipoMotivoAccion(SBA_Aviso aviso) { _Datos = aviso?.Datos; }
        public UsoDelTipoMotivoAccion(SBA_DisparoAviso disparo) { _Datos = disparo?.SBA_Aviso?.Datos; }

        internal string Valor(int idParametro)
        {
            return _Datos?.Elements("Parametro").FirstOrDefault(p => (int)p.Attribute("ID") == idParametro)?.Value;
        }
    }

    public class SAConfigParametroCodificacion { }
    public class SAConfigParametroCodificacionCheck : SAConfigParametroCodificacion { }
    public class SAConfigParametroCodificacionLista : SAConfigParametroCodificacion { }
    public class SAConfigParametroCodificacionNumerico : SAConfigParametroCodificacion { }
    public class SAConfigParametroCodificacionTexto : SAConfigParametroCodificacion { }
    public enum ETipoDatoConfiguracion { Texto, Check, Numerico, Lista }
}
