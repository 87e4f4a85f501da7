using Xunit;

// Las pruebas comparten el anfitrión (estático) y la base de datos: se ejecutan de una en una.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
