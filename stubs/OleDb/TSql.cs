// Stands in for the SQL Server and Jet engines behind System.Data.OleDb: translates the T-SQL and
// Jet SQL statement forms the program sends into SQLite and emulates the catalog it reads
// (sysobjects, information_schema.columns, master..sysdatabases, sys.server_principals,
// sys.syslogins). Databases of a server folder are its "<name>.db" files; logins and permissions
// are kept in tables of master.db, which every other database of the folder attaches as "master".
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

static class TSql
{
    const RegexOptions Opt = RegexOptions.IgnoreCase | RegexOptions.Singleline;
    const string Name = @"\[?(\w+)\]?";
    /// <summary>A string literal, a bracketed name or a word: the arguments of the login forms.</summary>
    const string Lit = @"(N?'(?:[^']|'')*'|\[(?:[^\]]|\]\])*\]|\w+)";

    /// <summary>
    /// Each form only writes rows to the server_principals and database_permissions tables. Unlike
    /// SQL Server, a denied, disabled or dropped login or a revoked permission stops no connection
    /// or statement of these stubs.
    /// </summary>
    static readonly string[,] Logins =
    {
        { @"^EXEC\s+sp_addlogin\s+" + Lit + @"\s*,\s*" + Lit + "$", "INSERT INTO server_principals(name, type, password_hash) VALUES ({0}, 'S', pwdencrypt({1}))" },
        { @"^EXEC\s+sp_droplogin\s+" + Lit + "$", "DELETE FROM server_principals WHERE name = {0}" },
        { @"^EXEC\s+sp_defaultdb\s+" + Lit + @"\s*,\s*" + Lit + "$", "UPDATE server_principals SET default_database_name = {1} WHERE name = {0}" },
        { @"^EXEC\s+sp_denylogin\s+" + Lit + "$", "INSERT OR IGNORE INTO server_principals(name, type) VALUES ({0}, 'U'); UPDATE server_principals SET deny_connect = 1 WHERE name = {0}" },
        { @"^EXEC\s+sp_revokelogin\s+" + Lit + "$", "DELETE FROM server_principals WHERE name = {0} AND type = 'U'" },
        { @"^DENY\s+CONNECT\s+SQL\s+TO\s+" + Lit + "$", "UPDATE server_principals SET deny_connect = 1 WHERE name = {0}" },
        { @"^ALTER\s+LOGIN\s+" + Lit + @"\s+DISABLE$", "UPDATE server_principals SET is_disabled = 1 WHERE name = {0}" },
        { @"^EXEC\s+sp_grantdbaccess\s+" + Lit + "$", "INSERT INTO database_permissions VALUES ({db}, {0}, 'CONNECT', {db})" },
        { @"^EXEC\s+sp_revokedbaccess\s+" + Lit + "$", "DELETE FROM database_permissions WHERE database_name = {db} AND grantee = {0}" },
        { @"^EXEC\s+sp_addrolemember\s+" + Lit + @"\s*,\s*" + Lit + "$", "INSERT INTO database_permissions VALUES ({db}, {1}, 'ROLE', {0})" },
        { @"^GRANT\s+" + Lit + @"\s+ON\s+(?:\[?dbo\]?\.)?" + Lit + @"\s+TO\s+" + Lit + "$", "INSERT INTO database_permissions VALUES ({db}, {2}, {0}, {1})" },
        { @"^REVOKE\s+" + Lit + @"\s+ON\s+(?:\[?dbo\]?\.)?" + Lit + @"\s+(?:TO|FROM)\s+" + Lit + "$", "DELETE FROM database_permissions WHERE database_name = {db} AND grantee = {2} AND permission = {0} AND object_name = {1}" },
    };

    /// <summary>
    /// Here sysobjects has only name and type (U for tables, V for views), and
    /// information_schema_columns has only four columns. SQL Server's catalog views hold many more,
    /// such as id and xtype.
    /// </summary>
    const string Catalog =
        "CREATE TEMP VIEW sysobjects AS SELECT name, CASE type WHEN 'table' THEN 'U' ELSE 'V' END AS type FROM main.sqlite_master WHERE type IN ('table', 'view') AND name NOT LIKE 'sqlite%';" +
        "CREATE TEMP VIEW information_schema_columns AS SELECT m.name AS table_name, p.name AS column_name," +
        " lower(CASE WHEN p.type = 'INTEGER' THEN 'int' WHEN instr(p.type, '(') > 0 THEN rtrim(substr(p.type, 1, instr(p.type, '(') - 1)) ELSE p.type END) AS data_type," +
        " CASE WHEN p.type LIKE '%char%(%' THEN CAST(substr(p.type, instr(p.type, '(') + 1) AS INT) END AS character_maximum_length" +
        " FROM main.sqlite_master m JOIN pragma_table_info(m.name) p WHERE m.type = 'table';";

    const string ServerCatalog =
        "CREATE TEMP TABLE sysdatabases(name NVARCHAR(128) COLLATE NOCASE);" +
        "CREATE TABLE IF NOT EXISTS {0}.server_principals(name NVARCHAR(128) PRIMARY KEY COLLATE NOCASE, type NCHAR(1), is_disabled BIT DEFAULT 0," +
        " default_database_name NVARCHAR(128) DEFAULT 'master', password_hash NVARCHAR(256), deny_connect BIT DEFAULT 0);" +
        "CREATE TABLE IF NOT EXISTS {0}.database_permissions(database_name NVARCHAR(128), grantee NVARCHAR(128) COLLATE NOCASE, permission NVARCHAR(64), object_name NVARCHAR(128));" +
        "CREATE TEMP VIEW syslogins AS SELECT name, type = 'U' AS isntname, deny_connect AS denylogin, is_disabled FROM {0}.server_principals;";

    static TSql()
    {
        SqliteFunction.RegisterFunction(typeof(PwdEncrypt));
        SqliteFunction.RegisterFunction(typeof(PwdCompare));
    }

    /// <summary>The folder of a server's databases: ZENRELIO_SQLSERVER_DIR (or the default), then the server's name.</summary>
    internal static string ServerFolder(string source)
    {
        string root = Environment.GetEnvironmentVariable("ZENRELIO_SQLSERVER_DIR");
        if (string.IsNullOrEmpty(root)) root = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "ZenreLio", "SqlServer");
        string dir = Path.Combine(root, Regex.Replace(source.Trim().ToLowerInvariant(), @"[\\/:*?""<>|]", "_"));
        Directory.CreateDirectory(dir);
        return dir;
    }

    static string DbFile(OleDbConnection c, string db) { return Path.Combine(c.Folder, db.ToLowerInvariant() + ".db"); }

    static bool IsMaster(string db) { return string.Equals(db, "master", StringComparison.OrdinalIgnoreCase); }

    /// <summary>Points the connection at a database of its server (db) or at a Jet file (file).</summary>
    internal static void Use(OleDbConnection c, string db, string file)
    {
        if (db != null)
        {
            if (c.Db != null && string.Equals(db, c.Database, StringComparison.OrdinalIgnoreCase)) return;
            file = DbFile(c, db);
            if (!IsMaster(db) && !File.Exists(file)) throw new InvalidOperationException("Database '" + db + "' does not exist. Make sure that the name is entered correctly.");
            if (c.Db != null && c.Tx != null && c.Tx.Connection != null) throw new InvalidOperationException("USE is not allowed in a transaction.");
        }
        var next = new SqliteConnection("Data Source=" + file);
        next.Open();
        if (c.Db != null) c.Db.Dispose();
        c.Db = next;
        c.Database = db;
        Exec(c, Catalog);
        if (db == null) return;
        if (!IsMaster(db)) Exec(c, "ATTACH DATABASE ? AS master", DbFile(c, "master"));
        Exec(c, string.Format(ServerCatalog, IsMaster(db) ? "main" : "master"));
    }

    internal static SqliteConnection Open(OleDbConnection c)
    {
        if (c.Db == null) throw new InvalidOperationException("The command requires an open and available Connection. The connection's current state is closed.");
        return c.Db;
    }

    static int Exec(OleDbConnection c, string sql, params object[] args)
    {
        using (SqliteCommand cmd = Open(c).CreateCommand())
        {
            cmd.CommandText = sql;
            foreach (object a in args) cmd.Parameters.Add(new SqliteParameter { Value = a ?? DBNull.Value });
            return cmd.ExecuteNonQuery();
        }
    }

    static object Scalar(OleDbConnection c, string sql, params object[] args)
    {
        using (SqliteCommand cmd = Open(c).CreateCommand())
        {
            cmd.CommandText = sql;
            foreach (object a in args) cmd.Parameters.Add(new SqliteParameter { Value = a });
            return cmd.ExecuteScalar();
        }
    }

    /// <summary>The statement translated for SQLite, with the caller's parameters for its '?' marks.</summary>
    internal static SqliteCommand Command(OleDbConnection c, string sql, List<OleDbParameter> ps)
    {
        if (c.Folder != null && sql.IndexOf("sysdatabases", StringComparison.OrdinalIgnoreCase) >= 0)
        {
            Exec(c, "DELETE FROM temp.sysdatabases");
            foreach (string f in Directory.GetFiles(c.Folder, "*.db")) Exec(c, "INSERT INTO temp.sysdatabases VALUES (?)", Path.GetFileNameWithoutExtension(f));
        }
        SqliteCommand cmd = Open(c).CreateCommand();
        cmd.CommandText = Translate(c.Dbase ? Regex.Replace(sql, @"\b(\w+)\.dbf\b", "[$1]", RegexOptions.IgnoreCase) : sql);
        foreach (OleDbParameter p in ps) cmd.Parameters.Add(new SqliteParameter { Value = p.Value ?? DBNull.Value });
        return cmd;
    }

    internal static int Execute(OleDbConnection c, string sql, List<OleDbParameter> ps)
    {
        Open(c);
        string s = sql.Trim().TrimEnd(';').Trim();
        Match m;
        if ((m = Regex.Match(s, @"^IF\s+(NOT\s+)?EXISTS\s*\((.*)\)\s*BEGIN\s+(.*?)\s*END$", Opt)).Success)
        {
            using (SqliteCommand q = Command(c, "SELECT EXISTS (" + m.Groups[2].Value + ")", ps))
                return (Convert.ToInt64(q.ExecuteScalar()) == 1) != m.Groups[1].Success ? Execute(c, m.Groups[3].Value, ps) : -1;
        }
        if ((m = Regex.Match(s, @"^USE\s+" + Name + "$", Opt)).Success) { Use(c, m.Groups[1].Value, null); return -1; }
        if ((m = Regex.Match(s, @"^(CREATE|DROP|BACKUP|RESTORE|ALTER)\s+DATABASE\s+" + Name + @"(?:\s+(?:TO|FROM)\s+DISK\s*=\s*N?'((?:[^']|'')*)')?", Opt)).Success)
        {
            string verb = m.Groups[1].Value.ToUpperInvariant(), db = m.Groups[2].Value, file = DbFile(c, db), disk = m.Groups[3].Value.Replace("''", "'");
            if (File.Exists(file) == (verb == "CREATE" || verb == "RESTORE") || IsMaster(db))
                throw new InvalidOperationException(verb + " DATABASE: database '" + db + "' " + (File.Exists(file) ? "already exists or is a system database." : "does not exist."));
            if (verb == "DROP" && string.Equals(db, c.Database, StringComparison.OrdinalIgnoreCase)) throw new InvalidOperationException("Cannot drop database '" + db + "' because it is currently in use.");
            if (verb == "CREATE") File.WriteAllBytes(file, new byte[0]);
            if (verb == "DROP") File.Delete(file);
            // BACKUP is a plain copy of the SQLite file that overwrites any file at the target
            // path. SQL Server instead writes a backup set and by default appends it to an
            // existing file.
            if (verb == "BACKUP") File.Copy(file, disk, true);
            if (verb == "RESTORE") File.Copy(disk, file);
            return -1;  // ALTER DATABASE ... COLLATE: SQLite keeps no database-wide collation.
        }
        if ((m = Regex.Match(s, @"^ALTER\s+TABLE\s+" + Name + @"\s+ALTER\s+COLUMN\s+" + Name + @"\s+(\w+(?:\s*\([^)]*\))?)", Opt)).Success)
        {
            // SQLite has no ALTER COLUMN: the column's declared type is rewritten in the table's schema text.
            string ddl = (string)Scalar(c, "SELECT sql FROM main.sqlite_master WHERE type = 'table' AND name = ? COLLATE NOCASE", m.Groups[1].Value);
            string changed = Regex.Replace(ddl ?? "", @"(?<=[(,]\s*\[?" + Regex.Escape(m.Groups[2].Value) + @"\]?\s+)\w+(\s*\([^)]*\))?", m.Groups[3].Value, RegexOptions.IgnoreCase);
            if (changed == (ddl ?? "")) throw new InvalidOperationException("ALTER TABLE: column '" + m.Groups[2].Value + "' not found.");
            // Only the declared type changes: stored values are neither converted nor checked. SQL
            // Server converts every value of the column and fails when one does not fit.
            long version = (long)Scalar(c, "PRAGMA schema_version");
            Exec(c, "PRAGMA writable_schema = ON");
            Exec(c, "UPDATE main.sqlite_master SET sql = ? WHERE type = 'table' AND name = ? COLLATE NOCASE", changed, m.Groups[1].Value);
            Exec(c, "PRAGMA schema_version = " + (version + 1));
            Exec(c, "PRAGMA writable_schema = OFF");
            return 0;
        }
        for (int i = 0; i < Logins.GetLength(0); i++)
        {
            if (c.Folder == null || !(m = Regex.Match(s, Logins[i, 0], Opt)).Success) continue;
            var args = new List<object>();
            for (int g = 1; g < m.Groups.Count; g++) args.Add(Literal(m.Groups[g].Value));
            return Exec(c, string.Format(Logins[i, 1].Replace("{db}", Literal("[" + c.Database + "]")), args.ToArray()));
        }
        using (SqliteCommand cmd = Command(c, s, ps)) return cmd.ExecuteNonQuery();
    }

    static string Literal(string token)
    {
        if (token.StartsWith("N'", StringComparison.OrdinalIgnoreCase)) return token.Substring(1);
        if (token.StartsWith("'")) return token;
        if (token.StartsWith("[")) token = token.Substring(1, token.Length - 2).Replace("]]", "]");
        return "'" + token.Replace("'", "''") + "'";
    }

    /// <summary>The T-SQL / Jet forms the program sends, rewritten for SQLite; string literals are left alone.</summary>
    internal static string Translate(string sql)
    {
        string s = Regex.Replace(sql.Trim().TrimEnd(';'), @"N?('(?:[^']|'')*')|((?:[^'N]|N(?!'))+)", m => m.Groups[1].Success ? m.Groups[1].Value : Code(m.Groups[2].Value));
        Match top = Regex.Match(s, @"^\s*SELECT\s+TOP\s*\(?\s*(\d+)\s*\)?", Opt);
        if (top.Success) s = "SELECT " + s.Substring(top.Length) + " LIMIT " + top.Groups[1].Value;
        if (Regex.IsMatch(s, @"^\s*CREATE\s+TABLE", Opt))
        {
            s = Regex.Replace(s, @"(?<=\]\s+)\[(\w+)\]", "$1");  // [col] [nvarchar](50): the type name unbracketed
            s = Regex.Replace(s, @"\bint\s+IDENTITY\s*\(\s*1\s*,\s*1\s*\)", "INTEGER PRIMARY KEY AUTOINCREMENT", Opt);
            s = Regex.Replace(s, @",\s*CONSTRAINT\s+\[[^\]]*\]\s*PRIMARY\s+KEY\s+CLUSTERED\s*\([^)]*\)", "", Opt);
            s = Regex.Replace(s, @"\)\s*ON\s+\[PRIMARY\]\s*$", ")", Opt);
        }
        return Regex.Replace(s, @"^(\s*ALTER\s+TABLE\s+\S+\s+ADD)\s+(?!COLUMN\b)", "$1 COLUMN ", Opt);
    }

    /// <summary>Outside string literals: names lose their database and dbo/sys schema parts.</summary>
    static string Code(string s)
    {
        s = Regex.Replace(s, @"(?:\[?\b\w+\]?\.)?\[?\b(?:dbo|sys)\]?\.", "", RegexOptions.IgnoreCase);
        s = Regex.Replace(s, @"\b\w+\.\.", "");
        return Regex.Replace(s, @"\binformation_schema\.columns\b", "information_schema_columns", RegexOptions.IgnoreCase);
    }

    /// <summary>pwdencrypt(password): a salted SHA-1 hash, kept as hex text.</summary>
    [SqliteFunction(Name = "pwdencrypt", Arguments = 1, FuncType = FunctionType.Scalar)]
    class PwdEncrypt : SqliteFunction
    {
        /// <summary>
        /// The result is text: an 8-hex-digit salt followed by the hex SHA-1 of the salt and the
        /// password. SQL Server's PWDENCRYPT returns varbinary instead.
        /// </summary>
        public override object Invoke(object[] args) { return Hash(Convert.ToString(args[0]), Guid.NewGuid().ToString("N").Substring(0, 8)); }
    }

    /// <summary>pwdcompare(password, hash): 1 when the password gives the hash, else 0.</summary>
    [SqliteFunction(Name = "pwdcompare", Arguments = 2, FuncType = FunctionType.Scalar)]
    class PwdCompare : SqliteFunction
    {
        public override object Invoke(object[] args)
        {
            string hash = Convert.ToString(args[1]);
            return hash.Length > 8 && Hash(Convert.ToString(args[0]), hash.Substring(0, 8)) == hash ? 1 : 0;
        }
    }

    static string Hash(string password, string salt)
    {
        using (var sha = SHA1.Create())
            return salt + BitConverter.ToString(sha.ComputeHash(Encoding.Unicode.GetBytes(salt + password))).Replace("-", "");
    }
}
