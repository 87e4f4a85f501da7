// Sustituto de los servicios web de ResiPlus: utilidades del servidor de pruebas.
// Rellena los DTO del plug-in desde el archivo de datos (atributos y elementos con el nombre del miembro del DTO)
// y copia DTO de un espacio de nombres de proxy a otro por nombre de miembro (p. ej. ResiPlusWS_UsersService.UserDTO -> ResiPlusWS_CareTasksService.UserDTO).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;

namespace ResiPlusWS
{
    public static class Lector
    {
        /// <summary>Crea un T con los atributos y elementos hijos de e; los nombres de 'claves' los lee quien llama.</summary>
        public static T Leer<T>(XElement e, params string[] claves) where T : new()
        {
            return (T)Rellenar(new T(), e, claves);
        }

        private static object Rellenar(object dto, XElement e, string[] claves)
        {
            Type tipo = dto.GetType();
            foreach (XAttribute a in e.Attributes().Where(x => !claves.Contains(x.Name.LocalName)))
                Propiedad(tipo, a.Name.LocalName, e).SetValue(dto, Convertir(a.Value, Propiedad(tipo, a.Name.LocalName, e).PropertyType));
            foreach (XElement hijo in e.Elements().Where(x => !claves.Contains(x.Name.LocalName)))
            {
                PropertyInfo p = Propiedad(tipo, hijo.Name.LocalName, e);
                Type elemento = TipoElemento(p.PropertyType);
                if (elemento == null)
                    p.SetValue(dto, Rellenar(Activator.CreateInstance(p.PropertyType), hijo, new string[0]));
                else
                    p.SetValue(dto, Copiar(hijo.Elements().Select(x => Rellenar(Activator.CreateInstance(elemento), x, new string[0])).ToArray(), p.PropertyType));
            }
            // Los enumerados sin valor 0 (StayStatus, Status...) deben venir en el archivo: si no, la respuesta no se serializa.
            foreach (PropertyInfo p in tipo.GetProperties().Where(x => x.PropertyType.IsEnum && x.CanWrite && !x.PropertyType.IsDefined(typeof(FlagsAttribute), false)))
                if (!Enum.IsDefined(p.PropertyType, p.GetValue(dto)))
                    throw new FormatException(string.Format("Falta el valor de {0} en <{1}> (línea {2})", p.Name, e.Name, Linea(e)));
            return dto;
        }

        private static PropertyInfo Propiedad(Type tipo, string nombre, XElement e)
        {
            PropertyInfo p = tipo.GetProperty(nombre);
            if (p == null || !p.CanWrite)
                throw new FormatException(string.Format("{0} no tiene el miembro '{1}' (<{2}>, línea {3})", tipo.FullName, nombre, e.Name, Linea(e)));
            return p;
        }

        private static int Linea(XElement e)
        {
            return ((System.Xml.IXmlLineInfo)e).LineNumber;
        }

        /// <summary>Tipo de los elementos de una colección (null si no lo es; string y byte[] no lo son).</summary>
        private static Type TipoElemento(Type t)
        {
            if (t == typeof(string) || t == typeof(byte[])) return null;
            if (t.IsArray) return t.GetElementType();
            if (t.IsGenericType && typeof(IEnumerable).IsAssignableFrom(t)) return t.GetGenericArguments()[0];
            return null;
        }

        /// <summary>Convierte el texto del archivo de datos. Fechas: ISO (2024-05-01T10:00) o relativas a hoy: "hoy", "hoy-3 10:30", "hoy+1".</summary>
        public static object Convertir(string texto, Type t)
        {
            Type b = Nullable.GetUnderlyingType(t) ?? t;
            if (b != t && texto == "") return null;
            if (b == typeof(string)) return texto;
            if (b == typeof(byte[])) return Convert.FromBase64String(texto);
            if (b.IsEnum) return Enum.Parse(b, texto);
            if (b == typeof(Guid)) return Guid.Parse(texto);
            if (b == typeof(DateTime)) return Fecha(texto);
            if (b == typeof(TimeSpan)) return TimeSpan.Parse(texto, CultureInfo.InvariantCulture);
            return Convert.ChangeType(texto, b, CultureInfo.InvariantCulture);
        }

        private static DateTime Fecha(string texto)
        {
            if (!texto.StartsWith("hoy"))
                return DateTime.Parse(texto, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            string[] partes = texto.Substring(3).Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            DateTime fecha = DateTime.Today;
            int inicio = 0;
            if (partes.Length > 0 && (partes[0][0] == '+' || partes[0][0] == '-'))
                fecha = fecha.AddDays(int.Parse(partes[inicio++], CultureInfo.InvariantCulture));
            if (partes.Length > inicio)
                fecha = fecha.Add(TimeSpan.Parse(partes[inicio], CultureInfo.InvariantCulture));
            return fecha;
        }

        /// <summary>Copia un valor al tipo t: el mismo objeto si ya lo es; colecciones elemento a elemento;
        /// enumerados por nombre; clases por nombre de miembro (recursivo).</summary>
        public static object Copiar(object origen, Type t)
        {
            if (origen == null) return null;
            Type b = Nullable.GetUnderlyingType(t) ?? t;
            if (b.IsInstanceOfType(origen)) return origen;
            if (b.IsEnum) return Enum.Parse(b, origen.ToString());
            Type elemento = TipoElemento(b);
            if (elemento != null)
            {
                var lista = ((IEnumerable)origen).Cast<object>().Select(x => Copiar(x, elemento)).ToList();
                Array array = Array.CreateInstance(elemento, lista.Count);
                for (int i = 0; i < lista.Count; i++) array.SetValue(lista[i], i);
                if (b.IsAssignableFrom(array.GetType())) return array;
                return Activator.CreateInstance(b, array);
            }
            if (b.IsPrimitive || b == typeof(string) || b == typeof(decimal) || b == typeof(DateTime))
                return Convert.ChangeType(origen, b, CultureInfo.InvariantCulture);
            object destino = Activator.CreateInstance(b);
            foreach (PropertyInfo p in b.GetProperties().Where(x => x.CanWrite && x.Name != "ExtensionData"))
            {
                PropertyInfo po = origen.GetType().GetProperty(p.Name);
                if (po != null && po.CanRead)
                    p.SetValue(destino, Copiar(po.GetValue(origen), p.PropertyType));
            }
            return destino;
        }

        /// <summary>Asigna a la propiedad 'nombre' de dto el valor, copiado a su tipo.</summary>
        public static void Asignar(object dto, string nombre, object valor)
        {
            PropertyInfo p = dto.GetType().GetProperty(nombre);
            p.SetValue(dto, Copiar(valor, p.PropertyType));
        }

        /// <summary>Valor de la propiedad 'nombre' (null si no existe).</summary>
        public static object Valor(object dto, string nombre)
        {
            PropertyInfo p = dto?.GetType().GetProperty(nombre);
            return p == null ? null : p.GetValue(dto);
        }
    }
}
