// Stand-in de la base de datos del anfitrión (BD): base común de las entidades de LINQ to SQL.
// Reproduce lo que hace el código generado al asignar un extremo de una asociación (EntityRef/EntitySet)
// y al cambiar una clave ajena cuya referencia ya está cargada.
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace BD
{
    public abstract class EntidadBD
    {
        protected const UpdateCheck N = UpdateCheck.Never;

        // Devuelve true si la referencia cambia; quita el objeto del extremo anterior y lo pone en el nuevo.
        protected static bool Poner<T>(ref EntityRef<T> r, T valor, Action<T> quitar, Action<T> poner) where T : class
        {
            T anterior = r.Entity;
            if (anterior == valor && r.HasLoadedOrAssignedValue) return false;
            if (anterior != null) { r.Entity = null; quitar?.Invoke(anterior); }
            r.Entity = valor;
            if (valor != null) poner?.Invoke(valor);
            return true;
        }

        protected static void Clave<V>(ref V campo, V valor, bool referenciaCargada)
        {
            if (EqualityComparer<V>.Default.Equals(campo, valor)) return;
            if (referenciaCargada) throw new ForeignKeyReferenceAlreadyHasValueException();
            campo = valor;
        }
    }
}
