// Stands in for System.Data.OleDb: the OLE DB providers for SQL Server (SQLNCLI, SQLNCLI11) and
// Jet/ACE, which Mono does not implement. The types are declared in the global namespace, so the
// project's files find them before those of their "using System.Data.OleDb;" line. Each connection
// hands its SQL, translated by TSql, on to SQLite through Mono.Data.Sqlite.
//   Jet/ACE: the file that Data Source names is opened as a SQLite file (the database password is
//            not checked); a dBase folder or an Excel workbook is read into memory (JetFiles).
//   SQL Server: the server named by Data Source (or Server) is a folder of SQLite files, one
//            "<database>.db" per database, under the folder ZENRELIO_SQLSERVER_DIR names (default:
//            <local application data>/ZenreLio/SqlServer). The host is never contacted; user and
//            password are not checked.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Globalization;
using System.IO;
using Mono.Data.Sqlite;

// The LocalDB tool stand-in finds an instance's folder as the connections do.
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("SqlLocalDB")]

public class OleDbConnection
{
    internal SqliteConnection Db;
    internal SqliteTransaction Tx;
    internal string Folder, Database;
    /// <summary>A Jet dBase source: its tables are also named as files ("MEMBER.dbf").</summary>
    internal bool Dbase;

    public OleDbConnection(string connectionString) { ConnectionString = connectionString; }

    public string ConnectionString { get; set; }

    public ConnectionState State { get { return Db == null ? ConnectionState.Closed : ConnectionState.Open; } }

    public void Open()
    {
        if (Db != null) throw new InvalidOperationException("The connection is already open.");
        try { OpenSource(new DbConnectionStringBuilder { ConnectionString = ConnectionString }); }
        catch { Close(); throw; }
    }

    void OpenSource(DbConnectionStringBuilder cs)
    {
        string provider = Get(cs, "Provider") ?? "", source = Get(cs, "Data Source") ?? Get(cs, "Server");
        if (provider.StartsWith("Microsoft.Jet.OLEDB", StringComparison.OrdinalIgnoreCase) || provider.StartsWith("Microsoft.ACE.OLEDB", StringComparison.OrdinalIgnoreCase))
        {
            string kind = Get(cs, "Extended Properties") ?? "";
            Folder = null;
            Dbase = kind.StartsWith("dBASE", StringComparison.OrdinalIgnoreCase);
            if (!Dbase && !File.Exists(source)) throw new FileNotFoundException("Could not find file '" + source + "'.");
            bool excel = kind.StartsWith("Excel", StringComparison.OrdinalIgnoreCase);
            TSql.Use(this, null, Dbase || excel ? ":memory:" : source);
            if (Dbase) JetFiles.LoadDbase(Db, source);
            if (excel) JetFiles.LoadExcel(Db, source, !System.Text.RegularExpressions.Regex.IsMatch(kind, @"HDR\s*=\s*No", System.Text.RegularExpressions.RegexOptions.IgnoreCase));
        }
        else if (provider.StartsWith("SQLNCLI", StringComparison.OrdinalIgnoreCase) && !string.IsNullOrEmpty(source))
        {
            Folder = TSql.ServerFolder(source);
            TSql.Use(this, Get(cs, "Initial Catalog") ?? "master", null);
        }
        else throw new InvalidOperationException("The '" + provider + "' provider is not registered on the local machine.");
    }

    static string Get(DbConnectionStringBuilder cs, string key)
    {
        object v;
        return cs.TryGetValue(key, out v) ? v.ToString() : null;
    }

    public void Close()
    {
        if (Db != null) Db.Dispose();
        Db = null;
    }

    public void Dispose() { Close(); }

    public OleDbTransaction BeginTransaction()
    {
        return new OleDbTransaction(Tx = TSql.Open(this).BeginTransaction());
    }
}

public class OleDbTransaction
{
    readonly SqliteTransaction tx;

    internal OleDbTransaction(SqliteTransaction transaction) { tx = transaction; }

    public void Commit() { tx.Commit(); }

    public void Rollback() { tx.Rollback(); }
}

public class OleDbParameter
{
    public OleDbParameter(string name, object value) { ParameterName = name; Value = value; }

    public string ParameterName { get; set; }

    public object Value { get; set; }
}

/// <summary>Parameters fill the statement's '?' placeholders in the order they were added.</summary>
public class OleDbParameterCollection : List<OleDbParameter>
{
    public OleDbParameter AddWithValue(string parameterName, object value)
    {
        var p = new OleDbParameter(parameterName, value);
        Add(p);
        return p;
    }
}

public class OleDbCommand
{
    public OleDbCommand(string cmdText, OleDbConnection connection) { CommandText = cmdText; Connection = connection; }

    /// <summary>The statement runs in the connection's open transaction, if any, as in OLE DB.</summary>
    public OleDbCommand(string cmdText, OleDbConnection connection, OleDbTransaction transaction) : this(cmdText, connection) { }

    public string CommandText { get; set; }

    public OleDbConnection Connection { get; set; }

    public OleDbParameterCollection Parameters { get; } = new OleDbParameterCollection();

    public int ExecuteNonQuery() { return TSql.Execute(Connection, CommandText, Parameters); }
}

public class OleDbDataAdapter
{
    public OleDbDataAdapter() { }

    public OleDbDataAdapter(OleDbCommand selectCommand) { SelectCommand = selectCommand; }

    public OleDbCommand SelectCommand { get; set; }

    /// <summary>
    /// Fills table "Table" from the first result, opening a closed connection for the call and
    /// closing it again. Repeated column names get 1, 2, ... appended, as DataAdapter does.
    /// </summary>
    public int Fill(DataSet dataSet)
    {
        OleDbConnection c = SelectCommand.Connection;
        bool close = c.State == ConnectionState.Closed;
        if (close) c.Open();
        try
        {
            using (SqliteCommand cmd = TSql.Command(c, SelectCommand.CommandText, SelectCommand.Parameters))
            using (SqliteDataReader r = cmd.ExecuteReader())
            {
                DataTable t = dataSet.Tables.Add("Table");
                for (int i = 0; i < r.FieldCount; i++)
                {
                    string name = r.GetName(i), baseName = name;
                    for (int k = 1; t.Columns.Contains(name); k++) name = baseName + k;
                    // IDENTITY columns are SQLite's INTEGER PRIMARY KEY; SQL Server gives them as int.
                    t.Columns.Add(name, r.GetDataTypeName(i) == "INTEGER" ? typeof(int) : r.GetFieldType(i));
                }
                while (r.Read())
                {
                    DataRow row = t.NewRow();
                    for (int i = 0; i < r.FieldCount; i++)
                    {
                        object v;
                        // A DATETIME written as text in another layout than ISO is read as SQL Server would;
                        // an empty string, which SQL Server stores as 1900-01-01, is read as that date.
                        try { v = r.GetValue(i); } catch (FormatException) { string s = r.GetString(i); v = s.Trim().Length == 0 ? new DateTime(1900, 1, 1) : DateTime.Parse(s, CultureInfo.CurrentCulture); }
                        row[i] = v is DBNull ? v : Convert.ChangeType(v, t.Columns[i].DataType, CultureInfo.InvariantCulture);
                    }
                    t.Rows.Add(row);
                }
                t.AcceptChanges();
                return t.Rows.Count;
            }
        }
        finally
        {
            if (close) c.Close();
        }
    }
}
