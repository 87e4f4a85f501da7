// Stand-in de la base de datos del anfitrión (BD): conexión SQLite (Mono.Data.Sqlite) para LINQ to SQL.
// LINQ to SQL emite T-SQL; estas clases envuelven conexión, comando y transacción y reescriben el texto
// (TOP, CONVERT, SCOPE_IDENTITY, @@ROWCOUNT, LEN, ISNULL) y los parámetros (fechas, horas, XML) para SQLite.
using System;
using System.Data;
using System.Data.Common;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using Mono.Data.Sqlite;

namespace BD
{
    public class ConexionSqlite : DbConnection
    {
        internal readonly SqliteConnection c;
        static ConexionSqlite()
        {
            SqliteFunction.RegisterFunction(typeof(Mayusculas));
            SqliteFunction.RegisterFunction(typeof(Minusculas));
            SqliteFunction.RegisterFunction(typeof(SinMayusculas));
        }
        public ConexionSqlite(string cadena) { c = new SqliteConnection(cadena); }
        public override string ConnectionString { get => c.ConnectionString; set => c.ConnectionString = value; }
        public override string Database => c.Database;
        public override string DataSource => c.DataSource;
        public override string ServerVersion => "10.0";   // LINQ to SQL trabaja en modo SQL Server 2008
        public override ConnectionState State => c.State;
        public override void ChangeDatabase(string d) => c.ChangeDatabase(d);
        public override void Close() => c.Close();
        public override void Open()
        {
            c.Open();
            using (var k = c.CreateCommand()) { k.CommandText = "PRAGMA busy_timeout = 30000; PRAGMA foreign_keys = OFF;"; k.ExecuteNonQuery(); }
        }
        /// <summary>
        /// The isolation level passed in is ignored: the transaction takes whatever level
        /// SqliteConnection.BeginTransaction() gives, unlike SqlConnection, which starts the
        /// transaction at the requested level.
        /// </summary>
        protected override DbTransaction BeginDbTransaction(IsolationLevel l) => new TransaccionSqlite(c.BeginTransaction(), this);
        protected override DbCommand CreateDbCommand() => new ComandoSqlite(c.CreateCommand(), this);
        protected override void Dispose(bool disposing) { if (disposing) c.Dispose(); base.Dispose(disposing); }
    }

    public class ComandoSqlite : DbCommand
    {
        readonly SqliteCommand k; DbConnection con; DbTransaction tr;
        public ComandoSqlite(SqliteCommand k, DbConnection con) { this.k = k; this.con = con; k.CommandTimeout = 30; }
        /// <summary>
        /// Reading CommandText back gives the SQLite text produced by Traducir, not the T-SQL that
        /// was assigned, unlike SqlCommand, which returns the text exactly as it was set.
        /// </summary>
        public override string CommandText { get => k.CommandText; set => k.CommandText = Traducir(value); }
        public override int CommandTimeout { get => k.CommandTimeout; set => k.CommandTimeout = value; }
        public override CommandType CommandType { get => k.CommandType; set => k.CommandType = value; }
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get => k.UpdatedRowSource; set => k.UpdatedRowSource = value; }
        protected override DbConnection DbConnection { get => con; set => con = value; }
        protected override DbParameterCollection DbParameterCollection => k.Parameters;
        protected override DbTransaction DbTransaction { get => tr; set { tr = value; k.Transaction = (value as TransaccionSqlite)?.t; } }
        public override void Cancel() => k.Cancel();
        public override int ExecuteNonQuery() { Parametros(); return k.ExecuteNonQuery(); }
        public override object ExecuteScalar() { Parametros(); return k.ExecuteScalar(); }
        public override void Prepare() => k.Prepare();
        protected override DbParameter CreateDbParameter() => k.CreateParameter();
        protected override DbDataReader ExecuteDbDataReader(CommandBehavior b) { Parametros(); return k.ExecuteReader(b); }

        // Fechas como texto ordenable, horas como 'hh:mm:ss', XML y binarios en su forma almacenable.
        void Parametros()
        {
            foreach (SqliteParameter p in k.Parameters)
            {
                object v = p.Value;
                // The conversion overwrites the value and DbType of each DateTime, TimeSpan, XNode
                // and Binary parameter in place. After execution, the parameter still holds the
                // converted string or byte array, whereas SqlCommand leaves parameter values as
                // they were assigned.
                if (v is DateTime f) { p.DbType = DbType.String; p.Value = Fecha(f); }
                else if (v is TimeSpan t) { p.DbType = DbType.String; p.Value = t.ToString("c"); }
                else if (v is XNode x) { p.DbType = DbType.String; p.Value = x.ToString(SaveOptions.DisableFormatting); }
                else if (v is System.Data.Linq.Binary bi) { p.DbType = DbType.Binary; p.Value = bi.ToArray(); }
            }
        }

        internal static string Fecha(DateTime f) => f.ToString("yyyy-MM-dd HH:mm:ss.fff", System.Globalization.CultureInfo.InvariantCulture);

        // Reescribe el T-SQL que emite LINQ to SQL al dialecto de SQLite.
        internal static string Traducir(string s)
        {
            if (string.IsNullOrEmpty(s)) return s;
            s = s.Replace("[dbo].", "").Replace("SCOPE_IDENTITY()", "last_insert_rowid()").Replace("@@ROWCOUNT", "changes()");
            s = Regex.Replace(s, @"\bLEN\(", "LENGTH(");
            s = Regex.Replace(s, @"\bISNULL\(", "IFNULL(");
            s = Regex.Replace(s, @"(?<![\w'])N'", "'");
            // INSERT/UPDATE seguidos de la lectura de los valores generados: dos sentencias.
            s = Regex.Replace(s, @"^((?:INSERT|UPDATE)\b[\s\S]*?)\r?\n\r?\n(SELECT\b)", "$1;\n$2");
            s = Convertir(s);
            return Top(s);
        }

        // CONVERT(Tipo,expr) -> CAST(expr AS tipo)
        static string Convertir(string s)
        {
            int i;
            while ((i = s.IndexOf("CONVERT(", StringComparison.Ordinal)) >= 0)
            {
                int coma = i + 8, nivel = 0;
                for (; coma < s.Length; coma++) { char ch = s[coma]; if (ch == '(') nivel++; else if (ch == ')') nivel--; else if (ch == ',' && nivel == 0) break; }
                int fin = Cierre(s, i + 7);
                string tipo = s.Substring(i + 8, coma - i - 8).Trim(), expr = s.Substring(coma + 1, fin - coma - 1);
                string t = tipo.ToUpperInvariant();
                string sq = t.StartsWith("INT") || t.StartsWith("BIGINT") || t.StartsWith("BIT") || t.StartsWith("SMALLINT") || t.StartsWith("TINYINT") ? "INTEGER"
                    : t.StartsWith("FLOAT") || t.StartsWith("REAL") || t.StartsWith("DECIMAL") || t.StartsWith("MONEY") ? "REAL" : "TEXT";
                s = s.Substring(0, i) + "CAST(" + expr + " AS " + sq + ")" + s.Substring(fin + 1);
            }
            return s;
        }

        // SELECT TOP (n) ... -> SELECT ... LIMIT n, al final del ámbito de esa SELECT (consulta o subconsulta).
        static string Top(string s)
        {
            Match m;
            while ((m = Regex.Match(s, @"SELECT TOP \((@?\w+)\) ")).Success)
            {
                int ini = m.Index, nivel = 0, fin = s.Length;
                for (int j = ini; j < s.Length; j++)
                {
                    char ch = s[j];
                    if (ch == '(') nivel++;
                    else if (ch == ')') { if (nivel == 0) { fin = j; break; } nivel--; }
                    else if (ch == ';' && nivel == 0) { fin = j; break; }
                }
                var sb = new StringBuilder(s);
                sb.Insert(fin, " LIMIT " + m.Groups[1].Value + " ");
                sb.Remove(ini, m.Length).Insert(ini, "SELECT ");
                s = sb.ToString();
            }
            return s;
        }

        static int Cierre(string s, int abre)
        {
            int nivel = 0;
            for (int j = abre; j < s.Length; j++) { if (s[j] == '(') nivel++; else if (s[j] == ')' && --nivel == 0) return j; }
            throw new InvalidOperationException("Paréntesis sin cerrar en: " + s);
        }
    }

    // UPPER, LOWER y la comparación NOCASE con las reglas de .NET (acentos y eñes incluidos), como en SQL Server.
    [SqliteFunction(Name = "UPPER", Arguments = 1, FuncType = FunctionType.Scalar)]
    public class Mayusculas : SqliteFunction { public override object Invoke(object[] a) => a[0] is string s ? s.ToUpperInvariant() : a[0]; }
    [SqliteFunction(Name = "LOWER", Arguments = 1, FuncType = FunctionType.Scalar)]
    public class Minusculas : SqliteFunction { public override object Invoke(object[] a) => a[0] is string s ? s.ToLowerInvariant() : a[0]; }
    [SqliteFunction(Name = "NOCASE", FuncType = FunctionType.Collation)]
    public class SinMayusculas : SqliteFunction { public override int Compare(string x, string y) => string.Compare(x, y, StringComparison.OrdinalIgnoreCase); }

    public class TransaccionSqlite : DbTransaction
    {
        internal readonly SqliteTransaction t; readonly DbConnection con;
        public TransaccionSqlite(SqliteTransaction t, DbConnection con) { this.t = t; this.con = con; }
        public override IsolationLevel IsolationLevel => t.IsolationLevel;
        protected override DbConnection DbConnection => con;
        public override void Commit() => t.Commit();
        public override void Rollback() => t.Rollback();
        protected override void Dispose(bool disposing) { if (disposing) t.Dispose(); base.Dispose(disposing); }
    }
}
