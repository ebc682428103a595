// Stands in for Jet's installable sources that the program opens through OLE DB: a folder of dBase
// files ("Extended Properties=dBASE IV") and an Excel workbook ("Extended Properties='Excel 8.0;
// HDR=...'"). Each is read into an in-memory SQLite database when the connection opens, and the
// statements then run on it as on any Jet source.
//   dBase: every .dbf file of the folder is a table named as the file ("MEMBER.dbf" or MEMBER);
//          records marked deleted are left out; memo fields are read from the .dbt file beside it.
//   Excel: every sheet is a table "<sheet>$" (read by ExcelDataReader); with HDR=Yes, Jet's default,
//          the first row names the columns, else they are F1, F2, ...; cells are read as text.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using ExcelDataReader;
using Mono.Data.Sqlite;

static class JetFiles
{
    /// <summary>dBase language driver marks and their code pages; none (0) is the system's.</summary>
    static readonly Dictionary<byte, int> CodePages = new Dictionary<byte, int>
    {
        { 0x01, 437 }, { 0x02, 850 }, { 0x03, 1252 }, { 0x57, 1252 }, { 0x4D, 936 }, { 0x4E, 949 }, { 0x4F, 950 },
        { 0x7A, 936 }, { 0x79, 949 }, { 0x78, 950 }, { 0x7B, 932 }, { 0x7C, 874 }, { 0xC8, 1250 }, { 0xC9, 1251 },
    };

    internal static void LoadDbase(SqliteConnection db, string folder)
    {
        if (!Directory.Exists(folder)) throw new DirectoryNotFoundException("'" + folder + "' is not a valid path.");
        foreach (string file in Directory.GetFiles(folder).Where(f => Path.GetExtension(f).ToLowerInvariant() == ".dbf"))
        {
            byte[] b = File.ReadAllBytes(file);
            int count = BitConverter.ToInt32(b, 4), start = BitConverter.ToUInt16(b, 8), size = BitConverter.ToUInt16(b, 10);
            Encoding text = CodePages.ContainsKey(b[29]) ? Encoding.GetEncoding(CodePages[b[29]]) : Encoding.Default;
            var fields = new List<Tuple<string, char, int>>();
            for (int p = 32; p + 32 <= start && b[p] != 0x0D; p += 32)
                fields.Add(Tuple.Create(Encoding.ASCII.GetString(b, p, 11).Split('\0')[0], (char)b[p + 11], (int)b[p + 16]));
            string memoFile = Directory.GetFiles(folder).FirstOrDefault(f => string.Equals(f, Path.ChangeExtension(file, ".dbt"), StringComparison.OrdinalIgnoreCase));
            byte[] memo = memoFile == null ? null : File.ReadAllBytes(memoFile);

            var rows = new List<object[]>();
            for (int r = 0, at = start; r < count && at + size <= b.Length; r++, at += size)
            {
                if (b[at] == '*') continue;
                var row = new object[fields.Count];
                for (int f = 0, p = at + 1; f < fields.Count; p += fields[f].Item3, f++)
                    row[f] = Value(fields[f].Item2, text.GetString(b, p, fields[f].Item3), memo, text);
                rows.Add(row);
            }
            string[] types = fields.Select(f => f.Item2 == 'N' || f.Item2 == 'F' ? "DOUBLE" : f.Item2 == 'D' ? "DATETIME" : f.Item2 == 'L' ? "BIT" : "NTEXT").ToArray();
            Fill(db, Path.GetFileNameWithoutExtension(file), fields.Select(f => f.Item1).ToArray(), types, rows);
        }
    }

    /// <summary>A field's text as Jet gives it: trimmed text, a number, a date, a logical or a memo.</summary>
    static object Value(char type, string raw, byte[] memo, Encoding text)
    {
        string s = raw.Trim();
        if (s.Length == 0) return type == 'C' ? (object)"" : DBNull.Value;
        switch (type)
        {
            case 'N': case 'F': return double.Parse(s, CultureInfo.InvariantCulture);
            case 'D': return DateTime.ParseExact(s, "yyyyMMdd", CultureInfo.InvariantCulture);
            case 'L': return "YyTt".IndexOf(s[0]) >= 0 ? (object)true : "NnFf".IndexOf(s[0]) >= 0 ? (object)false : DBNull.Value;
            case 'M': return memo == null ? (object)DBNull.Value : Memo(memo, int.Parse(s, CultureInfo.InvariantCulture), text);
            default: return raw.TrimEnd();
        }
    }

    /// <summary>A memo block of a .dbt file: dBase IV marks its length, dBase III ends it with 0x1A.</summary>
    static string Memo(byte[] m, int block, Encoding text)
    {
        int blockSize = BitConverter.ToUInt16(m, 20), at = block * (blockSize == 0 ? 512 : blockSize);
        if (at + 8 <= m.Length && m[at] == 0xFF && m[at + 1] == 0xFF && m[at + 2] == 0x08 && m[at + 3] == 0x00)
            return text.GetString(m, at + 8, Math.Min(BitConverter.ToInt32(m, at + 4) - 8, m.Length - at - 8));
        int end = Array.IndexOf(m, (byte)0x1A, at);
        return text.GetString(m, at, (end < 0 ? m.Length : end) - at);
    }

    internal static void LoadExcel(SqliteConnection db, string file, bool header)
    {
        using (FileStream stream = File.Open(file, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
        using (IExcelDataReader reader = ExcelReaderFactory.CreateReader(stream))
        {
            do
            {
                var rows = new List<object[]>();
                while (reader.Read())
                {
                    var row = new object[reader.FieldCount];
                    for (int i = 0; i < row.Length; i++) row[i] = Cell(reader.GetValue(i));
                    rows.Add(row);
                }
                int width = rows.Count == 0 ? 1 : rows.Max(r => r.Length);
                var names = new string[width];
                for (int i = 0; i < width; i++)
                {
                    string name = header && rows.Count > 0 && i < rows[0].Length && !(rows[0][i] is DBNull) ? (string)rows[0][i] : "F" + (i + 1);
                    names[i] = names.Take(i).Contains(name, StringComparer.OrdinalIgnoreCase) ? "F" + (i + 1) : name;
                }
                Fill(db, reader.Name + "$", names, names.Select(n => "NTEXT").ToArray(), rows.Skip(header ? 1 : 0));
            } while (reader.NextResult());
        }
    }

    static object Cell(object v)
    {
        if (v == null) return DBNull.Value;
        if (v is DateTime) return ((DateTime)v).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
        return Convert.ToString(v, CultureInfo.InvariantCulture);
    }

    static void Fill(SqliteConnection db, string table, string[] columns, string[] types, IEnumerable<object[]> rows)
    {
        using (SqliteTransaction tx = db.BeginTransaction())
        using (SqliteCommand cmd = db.CreateCommand())
        {
            cmd.CommandText = "CREATE TABLE [" + table + "] (" + string.Join(", ", columns.Select((c, i) => "[" + c + "] " + types[i])) + ")";
            cmd.ExecuteNonQuery();
            cmd.CommandText = "INSERT INTO [" + table + "] VALUES (" + string.Join(", ", columns.Select(c => "?")) + ")";
            foreach (object[] row in rows)
            {
                cmd.Parameters.Clear();
                for (int i = 0; i < columns.Length; i++) cmd.Parameters.Add(new SqliteParameter { Value = i < row.Length ? row[i] : DBNull.Value });
                cmd.ExecuteNonQuery();
            }
            tx.Commit();
        }
    }
}
