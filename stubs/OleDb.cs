// Stand-in for the Jet OLE DB provider (Microsoft.Jet.OLEDB.4.0), which Mono does not implement
// and Linux does not have. It keeps Main's System.Data.OleDb calls as they are and hands the work
// on to SQLite through Mono.Data.Sqlite: each .mdb that a connection string names is a SQLite file
// of that name, created on first use from the .sql script of the same name beside the exe. Only the
// members that Main calls are here. The "Jet OLEDB:Database Password" key is ignored.
using System.IO;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbConnection
    {
        internal SqliteConnection sqlite = new SqliteConnection();
        private string connectionString = "";
        private string path = "";

        /// <summary>
        /// Only Data Source is read. |DataDirectory| is the AppDomain's "DataDirectory" data when
        /// set, else the exe's folder.
        /// </summary>
        public string ConnectionString
        {
            get { return connectionString; }
            set
            {
                connectionString = value;
                string dir = AppDomain.CurrentDomain.GetData("DataDirectory") as string;
                if (string.IsNullOrEmpty(dir))
                {
                    dir = AppDomain.CurrentDomain.BaseDirectory;
                }
                string source = Regex.Match(value, "Data Source=([^;]*)", RegexOptions.IgnoreCase).Groups[1].Value;
                path = source.Replace("|DataDirectory|", dir + "\\").Replace('\\', Path.DirectorySeparatorChar);
                sqlite.ConnectionString = "Data Source=" + path;
            }
        }

        public void Open()
        {
            bool fresh = !File.Exists(path);
            sqlite.Open();
            if (fresh)
            {
                string script = Path.Combine(AppDomain.CurrentDomain.BaseDirectory,
                    Path.GetFileNameWithoutExtension(path) + ".sql");
                using (SqliteCommand cmd = new SqliteCommand(File.ReadAllText(script), sqlite))
                {
                    cmd.ExecuteNonQuery();
                }
            }
        }

        public void Close()
        {
            sqlite.Close();
        }
    }

    public class OleDbCommand
    {
        private string commandText;
        private OleDbConnection connection;

        public OleDbCommand(string cmdText, OleDbConnection connection)
        {
            this.commandText = cmdText;
            this.connection = connection;
        }

        /// <summary>
        /// Reads the column names of the result and closes the SQLite reader at once, so the
        /// connection can be closed while the returned reader is still held.
        /// </summary>
        public OleDbDataReader ExecuteReader()
        {
            using (SqliteCommand cmd = new SqliteCommand(commandText, connection.sqlite))
            using (SqliteDataReader rs = cmd.ExecuteReader())
            {
                string[] names = new string[rs.FieldCount];
                for (int i = 0; i < names.Length; i++)
                {
                    names[i] = rs.GetName(i);
                }
                return new OleDbDataReader(names);
            }
        }

        /// <summary>
        /// Jet adds several columns in one ALTER TABLE; SQLite adds one a statement, so such a
        /// statement runs as one ALTER per column.
        /// </summary>
        public int ExecuteNonQuery()
        {
            string[] statements = new string[] { commandText };
            Match alter = Regex.Match(commandText, @"^(ALTER TABLE \S+ ADD COLUMN )(.*)$",
                RegexOptions.IgnoreCase | RegexOptions.Singleline);
            if (alter.Success)
            {
                statements = alter.Groups[2].Value.Split(',');
                for (int i = 0; i < statements.Length; i++)
                {
                    statements[i] = alter.Groups[1].Value + statements[i];
                }
            }
            int count = 0;
            foreach (string statement in statements)
            {
                using (SqliteCommand cmd = new SqliteCommand(statement, connection.sqlite))
                {
                    count += cmd.ExecuteNonQuery();
                }
            }
            return count;
        }
    }

    public class OleDbDataReader
    {
        private string[] names;

        internal OleDbDataReader(string[] names)
        {
            this.names = names;
        }

        public int FieldCount
        {
            get { return names.Length; }
        }

        public string GetName(int ordinal)
        {
            return names[ordinal];
        }
    }

    public class OleDbDataAdapter
    {
        internal SqliteDataAdapter adapter;

        public OleDbDataAdapter(string selectCommandText, OleDbConnection selectConnection)
        {
            adapter = new SqliteDataAdapter(selectCommandText, selectConnection.sqlite);
        }

        public int Fill(DataSet dataSet, string srcTable)
        {
            return adapter.Fill(dataSet, srcTable);
        }

        public int Update(DataTable dataTable)
        {
            return adapter.Update(dataTable);
        }
    }

    public class OleDbCommandBuilder
    {
        private SqliteCommandBuilder builder;

        public OleDbCommandBuilder(OleDbDataAdapter adapter)
        {
            builder = new SqliteCommandBuilder(adapter.adapter);
        }
    }
}
