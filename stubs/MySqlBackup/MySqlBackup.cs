// Stand-in for MySqlBackup (MySql.Data.MySqlClient.MySqlBackup of the outside MySqlBackup library; the
// served package is built on MySqlConnector, not MySql.Data): a small dump and restore through
// MySql.Data. ExportToFile writes each table of the command's current database (SHOW CREATE TABLE,
// then its rows as INSERT statements) and each view; ImportFromFile runs the statements of such a file
// one by one, skipping those that fail when ImportInfo.IgnoreSqlError is set.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using MySql.Data.Types;

namespace MySql.Data.MySqlClient
{
    /// <summary>Import settings.</summary>
    public class ImportInformations
    {
        /// <summary>When true a statement that fails is skipped and the import goes on.</summary>
        public bool IgnoreSqlError { get; set; }
    }

    public class MySqlBackup : IDisposable
    {
        private const int MaxInsertLength = 512 * 1024;
        private MySqlCommand _command;

        public ImportInformations ImportInfo { get; } = new ImportInformations();

        /// <summary>The command's Connection may be set after this; it is read when exporting or importing.</summary>
        public MySqlBackup(MySqlCommand cmd)
        {
            _command = cmd;
        }

        public void ExportToFile(string filePath)
        {
            using (StreamWriter writer = new StreamWriter(filePath, false, new UTF8Encoding(false)))
            {
                Export(writer);
            }
        }

        public void ImportFromFile(string filePath)
        {
            using (StreamReader reader = new StreamReader(filePath, Encoding.UTF8))
            {
                Import(reader.ReadToEnd());
            }
        }

        public void Dispose()
        {
            _command = null;
        }

        private MySqlCommand Command
        {
            get
            {
                if (_command == null)
                    throw new ObjectDisposedException(nameof(MySqlBackup));
                if (_command.Connection == null)
                    throw new InvalidOperationException("MySqlCommand.Connection is not set.");
                return _command;
            }
        }

        private void Export(TextWriter w)
        {
            MySqlCommand cmd = Command;
            string database = Convert.ToString(Scalar(cmd, "SELECT DATABASE()"));
            w.WriteLine("-- Dump of database `" + database + "`, " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture));
            w.WriteLine("/*!40101 SET NAMES utf8mb4 */;");
            w.WriteLine("SET FOREIGN_KEY_CHECKS=0;");
            w.WriteLine();

            List<string> tables = new List<string>();
            List<string> views = new List<string>();
            cmd.CommandText = "SHOW FULL TABLES";
            using (MySqlDataReader r = cmd.ExecuteReader())
            {
                while (r.Read())
                {
                    if (string.Equals(r.GetString(1), "VIEW", StringComparison.OrdinalIgnoreCase))
                        views.Add(r.GetString(0));
                    else
                        tables.Add(r.GetString(0));
                }
            }

            foreach (string table in tables)
            {
                w.WriteLine("DROP TABLE IF EXISTS " + Quote(table) + ";");
                w.WriteLine(ShowCreate(cmd, "SHOW CREATE TABLE " + Quote(table)) + ";");
                w.WriteLine();
                ExportRows(cmd, w, table);
            }

            foreach (string view in views)
            {
                w.WriteLine("DROP VIEW IF EXISTS " + Quote(view) + ";");
                w.WriteLine(ShowCreate(cmd, "SHOW CREATE VIEW " + Quote(view)) + ";");
                w.WriteLine();
            }

            w.WriteLine("SET FOREIGN_KEY_CHECKS=1;");
        }

        private static object Scalar(MySqlCommand cmd, string sql)
        {
            cmd.CommandText = sql;
            return cmd.ExecuteScalar();
        }

        private static string ShowCreate(MySqlCommand cmd, string sql)
        {
            cmd.CommandText = sql;
            using (MySqlDataReader r = cmd.ExecuteReader())
            {
                r.Read();
                return r.GetString(1);
            }
        }

        private static void ExportRows(MySqlCommand cmd, TextWriter w, string table)
        {
            cmd.CommandText = "SELECT * FROM " + Quote(table);
            using (MySqlDataReader r = cmd.ExecuteReader())
            {
                StringBuilder head = new StringBuilder("INSERT INTO " + Quote(table) + " (");
                for (int i = 0; i < r.FieldCount; i++)
                    head.Append(i == 0 ? "" : ",").Append(Quote(r.GetName(i)));
                head.Append(") VALUES");

                StringBuilder sb = new StringBuilder();
                while (r.Read())
                {
                    StringBuilder row = new StringBuilder("(");
                    for (int i = 0; i < r.FieldCount; i++)
                    {
                        if (i > 0)
                            row.Append(',');
                        row.Append(Literal(r, i));
                    }
                    row.Append(')');

                    if (sb.Length > 0 && sb.Length + row.Length > MaxInsertLength)
                    {
                        w.WriteLine(sb.Append(';').ToString());
                        sb.Clear();
                    }
                    sb.Append(sb.Length == 0 ? head.ToString() + "\n" : ",\n").Append(row);
                }
                if (sb.Length > 0)
                    w.WriteLine(sb.Append(';').ToString());
                w.WriteLine();
            }
        }

        private static string Quote(string name)
        {
            return "`" + name.Replace("`", "``") + "`";
        }

        private static string Literal(MySqlDataReader r, int i)
        {
            if (r.IsDBNull(i))
                return "NULL";
            Type type = r.GetFieldType(i);
            if (type == typeof(DateTime))
            {
                MySqlDateTime md = r.GetMySqlDateTime(i);
                if (!md.IsValidDateTime)
                    return "'0000-00-00 00:00:00'";
                return "'" + md.GetDateTime().ToString("yyyy-MM-dd HH:mm:ss.ffffff", CultureInfo.InvariantCulture) + "'";
            }

            object value = r.GetValue(i);
            switch (value)
            {
                case byte[] bytes:
                    if (bytes.Length == 0)
                        return "''";
                    StringBuilder hex = new StringBuilder("0x", 2 + bytes.Length * 2);
                    foreach (byte b in bytes)
                        hex.Append(b.ToString("X2"));
                    return hex.ToString();
                case bool b:
                    return b ? "1" : "0";
                case sbyte _:
                case byte _:
                case short _:
                case ushort _:
                case int _:
                case uint _:
                case long _:
                case ulong _:
                case decimal _:
                    return Convert.ToString(value, CultureInfo.InvariantCulture);
                case float f:
                    return f.ToString("R", CultureInfo.InvariantCulture);
                case double d:
                    return d.ToString("R", CultureInfo.InvariantCulture);
                case TimeSpan t:
                    return "'" + (t < TimeSpan.Zero ? "-" : "") + ((int)Math.Abs(t.TotalHours)).ToString("00") + t.ToString(@"\:mm\:ss", CultureInfo.InvariantCulture) + "'";
                default:
                    return "'" + Escape(Convert.ToString(value, CultureInfo.InvariantCulture)) + "'";
            }
        }

        private static string Escape(string s)
        {
            StringBuilder sb = new StringBuilder(s.Length + 8);
            foreach (char c in s)
            {
                switch (c)
                {
                    case '\\': sb.Append("\\\\"); break;
                    case '\'': sb.Append("\\'"); break;
                    case '\0': sb.Append("\\0"); break;
                    case '\n': sb.Append("\\n"); break;
                    case '\r': sb.Append("\\r"); break;
                    case '\u001a': sb.Append("\\Z"); break;
                    default: sb.Append(c); break;
                }
            }
            return sb.ToString();
        }

        private static bool IsBlank(StringBuilder sb)
        {
            for (int i = 0; i < sb.Length; i++)
            {
                if (!char.IsWhiteSpace(sb[i]))
                    return false;
            }
            return true;
        }

        private void Import(string script)
        {
            MySqlCommand cmd = Command;
            foreach (string statement in Split(script))
            {
                cmd.CommandText = statement;
                try
                {
                    cmd.ExecuteNonQuery();
                }
                catch (MySqlException)
                {
                    if (!ImportInfo.IgnoreSqlError)
                        throw;
                }
            }
        }

        /// <summary>
        /// Splits a dump into statements: the delimiter (";" or the one set by a DELIMITER line) ends a
        /// statement outside quotes and comments; "-- " and "#" comment lines are dropped.
        /// </summary>
        internal static IEnumerable<string> Split(string script)
        {
            string delimiter = ";";
            StringBuilder sb = new StringBuilder();
            int i = 0;
            int n = script.Length;
            while (i < n)
            {
                // At the start of a line, outside a statement: DELIMITER lines and comment lines.
                if ((i == 0 || script[i - 1] == '\n') && IsBlank(sb))
                {
                    int eol = script.IndexOf('\n', i);
                    if (eol < 0)
                        eol = n;
                    string line = script.Substring(i, eol - i).Trim();
                    if (line.StartsWith("DELIMITER ", StringComparison.OrdinalIgnoreCase))
                    {
                        delimiter = line.Substring(10).Trim();
                        sb.Clear();
                        i = eol + 1;
                        continue;
                    }
                    if (line.StartsWith("--") || line.StartsWith("#") || line.Length == 0)
                    {
                        sb.Clear();
                        i = eol + 1;
                        continue;
                    }
                }

                char c = script[i];
                if (c == '\'' || c == '"' || c == '`')
                {
                    int start = i;
                    i++;
                    while (i < n && script[i] != c)
                    {
                        if (script[i] == '\\' && c != '`')
                            i++;
                        i++;
                    }
                    i = Math.Min(i + 1, n);
                    sb.Append(script, start, i - start);
                    continue;
                }
                if (c == '/' && i + 1 < n && script[i + 1] == '*')
                {
                    int end = script.IndexOf("*/", i + 2, StringComparison.Ordinal);
                    end = end < 0 ? n : end + 2;
                    sb.Append(script, i, end - i);
                    i = end;
                    continue;
                }
                if (string.CompareOrdinal(script, i, delimiter, 0, delimiter.Length) == 0)
                {
                    string statement = sb.ToString().Trim();
                    if (statement.Length > 0)
                        yield return statement;
                    sb.Clear();
                    i += delimiter.Length;
                    continue;
                }
                sb.Append(c);
                i++;
            }
            string last = sb.ToString().Trim();
            if (last.Length > 0)
                yield return last;
        }
    }
}
