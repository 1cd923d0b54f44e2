// Stand-in for System.Data.OleDb with the Jet (Access) provider, which Mono on Linux lacks; Old_Open
// reads the old LockDB.mdb through it. It holds only the members Old_Open uses and hands the reading
// on to mdb-export of Debian's mdbtools. Its types are declared in the program's namespace so that
// they are used in place of System.Data.OleDb's. Only "Select * From <table>" with an optional
// "where <column> = ?" is understood. mdb-export needs no database password.
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;

namespace IC_Manager_Ver_2
{
    public class OleDbConnection
    {
        internal string path;

        public ConnectionState State { get; private set; }

        public OleDbConnection(string connectionString)
        {
            path = Regex.Match(connectionString, @"Data Source\s*=\s*([^;]*)").Groups[1].Value.Trim();
        }

        public void Open()
        {
            // Only checks that the file can be opened for reading, whereas a Jet connection opens
            // the database itself and fails here on a bad file or password.
            File.OpenRead(path).Dispose();
            State = ConnectionState.Open;
        }

        public void Close()
        {
            State = ConnectionState.Closed;
        }
    }

    public class OleDbCommand
    {
        internal string text;

        public OleDbParameterCollection Parameters { get; } = new OleDbParameterCollection();
    }

    public class OleDbParameterCollection
    {
        internal List<object> values = new List<object>();

        public void AddWithValue(string parameterName, object value)
        {
            values.Add(value);
        }
    }

    public class OleDbDataAdapter
    {
        private OleDbConnection connection;

        public OleDbCommand SelectCommand { get; } = new OleDbCommand();

        public OleDbDataAdapter(string selectCommandText, OleDbConnection selectConnection)
        {
            SelectCommand.text = selectCommandText;
            connection = selectConnection;
        }

        public int Fill(DataTable dataTable)
        {
            Match m = Regex.Match(SelectCommand.text, @"^select \* from (\w+)(?: where (\w+) = \?)?$", RegexOptions.IgnoreCase);
            ProcessStartInfo info = new ProcessStartInfo("mdb-export", "\"" + connection.path + "\" " + m.Groups[1].Value);
            info.UseShellExecute = false;
            info.RedirectStandardOutput = true;
            info.StandardOutputEncoding = Encoding.UTF8;
            string csv;
            using (Process p = Process.Start(info))
            {
                csv = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                if (p.ExitCode != 0)
                    throw new IOException("mdb-export failed: " + SelectCommand.text);
            }

            List<string[]> rows = ReadCsv(csv);
            foreach (string name in rows[0])
            {
                if (!dataTable.Columns.Contains(name))
                    dataTable.Columns.Add(name);
            }
            int where = m.Groups[2].Success ? Array.IndexOf(rows[0], m.Groups[2].Value) : -1;
            int count = 0;
            for (int i = 1; i < rows.Count; i++)
            {
                // The filter compares text forms and reads only the first parameter value, where
                // the provider compares typed values.
                if (where >= 0 && rows[i][where] != Convert.ToString(SelectCommand.Parameters.values[0]))
                    continue;
                DataRow row = dataTable.NewRow();
                for (int c = 0; c < rows[0].Length; c++)
                    row[rows[0][c]] = (object)rows[i][c] ?? DBNull.Value;
                dataTable.Rows.Add(row);
                count++;
            }
            return count;
        }

        // mdb-export writes RFC 4180 CSV: text quoted, quotes doubled, line breaks kept inside
        // quotes. An unquoted empty field is NULL (null here).
        private static List<string[]> ReadCsv(string csv)
        {
            List<string[]> rows = new List<string[]>();
            List<string> fields = new List<string>();
            StringBuilder field = new StringBuilder();
            bool inQuotes = false, quoted = false;
            for (int i = 0; i < csv.Length; i++)
            {
                char ch = csv[i];
                if (inQuotes)
                {
                    if (ch != '"')
                        field.Append(ch);
                    else if (i + 1 < csv.Length && csv[i + 1] == '"')
                        field.Append(csv[++i]);
                    else
                        inQuotes = false;
                }
                else if (ch == '"')
                {
                    inQuotes = quoted = true;
                }
                else if (ch == ',' || ch == '\n')
                {
                    fields.Add(quoted || field.Length > 0 ? field.ToString() : null);
                    field.Clear();
                    quoted = false;
                    if (ch == '\n')
                    {
                        rows.Add(fields.ToArray());
                        fields.Clear();
                    }
                }
                else if (ch != '\r')
                {
                    field.Append(ch);
                }
            }
            return rows;
        }
    }
}
