// Stand-in for SQL Server's bulk copy program (bcp.exe), as uDB_MSSQL.fuBackupTable and
// fuRestoreTable run it: bcp [database].[schema].[table] OUT|IN file -S server [-U user] [-P password]
// [-n | -c] [-E]. It works on the database stand-in (stubs/OleDb) through its OLE DB types, so the
// server is the same folder of SQLite files. The file is always in bcp's character format: a field
// ends with a tab, a row with CR LF, NULL is an empty field and an empty string a single NUL. OUT
// writes every row of the table; IN appends the file's rows, giving the identity column new values
// unless -E keeps those of the file. User and password are not checked, as by the stand-in itself.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

static class Bcp
{
    static int Main(string[] args)
    {
        var opt = new Dictionary<char, string>();
        var words = new List<string>();
        for (int i = 0; i < args.Length; i++)
        {
            string a = args[i];
            if (a.Length < 2 || (a[0] != '-' && a[0] != '/') || words.Count < 3) { words.Add(a); continue; }
            // -S, -U and -P take a value, attached or as the next argument; the others are switches.
            opt[a[1]] = "SUP".IndexOf(a[1]) < 0 ? "" : a.Length > 2 ? a.Substring(2) : ++i < args.Length ? args[i] : "";
        }
        Match name = words.Count == 3 ? Regex.Match(words[0], @"^\[?([^\].]+)\]?\.(?:\[?\w*\]?)\.\[?([^\]]+)\]?$") : Match.Empty;
        string direction = words.Count == 3 ? words[1].ToUpperInvariant() : "";
        if (!name.Success || (direction != "OUT" && direction != "IN") || !opt.ContainsKey('S'))
        {
            Console.Error.WriteLine("usage: bcp [database].[schema].[table] {in | out} data_file -S server_name [-U login_id] [-P password] [-n | -c] [-E]");
            return 1;
        }
        string table = "[" + name.Groups[2].Value + "]";
        var db = new OleDbConnection("Provider=SQLNCLI11;Data Source=" + opt['S'] + ";Initial Catalog=" + name.Groups[1].Value);
        try
        {
            db.Open();
            int rows = direction == "OUT" ? Out(db, table, words[2]) : In(db, table, words[2], opt.ContainsKey('E'));
            Console.WriteLine();
            Console.WriteLine(rows + " rows copied.");
            return 0;
        }
        catch (Exception e)
        {
            Console.Error.WriteLine("Error = " + e.Message);
            return 1;
        }
        finally
        {
            db.Close();
        }
    }

    static DataTable Select(OleDbConnection db, string sql)
    {
        var ds = new DataSet();
        new OleDbDataAdapter(new OleDbCommand(sql, db)).Fill(ds);
        return ds.Tables[0];
    }

    static int Out(OleDbConnection db, string table, string file)
    {
        DataTable t = Select(db, "SELECT * FROM " + table);
        using (var w = new StreamWriter(file, false, new UTF8Encoding(false)))
            foreach (DataRow r in t.Rows)
                w.Write(string.Join("\t", r.ItemArray.Select(Field)) + "\r\n");
        return t.Rows.Count;
    }

    static string Field(object v)
    {
        if (v is DBNull) return "";
        if (v is string) return (string)v == "" ? "\0" : (string)v;
        if (v is DateTime) return ((DateTime)v).ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture);
        if (v is bool) return (bool)v ? "1" : "0";
        return Convert.ToString(v, CultureInfo.InvariantCulture);
    }

    static int In(OleDbConnection db, string table, string file, bool keepIdentity)
    {
        List<string> columns = Select(db, "SELECT * FROM " + table + " WHERE 1 = 0").Columns.Cast<DataColumn>().Select(c => c.ColumnName).ToList();
        // The identity column is the SQLite table's integer primary key.
        string identity = Convert.ToString(Select(db, "SELECT name FROM pragma_table_info('" + table.Trim('[', ']') + "') WHERE pk = 1 AND type = 'INTEGER'").Rows.Cast<DataRow>().Select(r => r[0]).FirstOrDefault());
        List<int> used = Enumerable.Range(0, columns.Count).Where(i => keepIdentity || columns[i] != identity).ToList();
        string insert = "INSERT INTO " + table + " (" + string.Join(", ", used.Select(i => "[" + columns[i] + "]")) + ") VALUES (" + string.Join(", ", used.Select(i => "?")) + ")";
        int rows = 0;
        OleDbTransaction tx = db.BeginTransaction();
        foreach (string line in File.ReadAllText(file, Encoding.UTF8).Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries))
        {
            string[] fields = line.Split('\t');
            if (fields.Length != columns.Count) throw new InvalidDataException("Row " + (rows + 1) + " has " + fields.Length + " fields; the table has " + columns.Count + " columns.");
            var cmd = new OleDbCommand(insert, db, tx);
            foreach (int i in used) cmd.Parameters.AddWithValue("@" + columns[i], fields[i] == "" ? (object)DBNull.Value : fields[i] == "\0" ? "" : fields[i]);
            cmd.ExecuteNonQuery();
            rows++;
        }
        tx.Commit();
        return rows;
    }
}
