/*
 * Stand-in for SQL Server Compact's ADO.NET provider (System.Data.SqlServerCe), which is Windows-only
 * and not served here. It holds only the members that CRRepository and CRClntLogic call and hands
 * their SQL on to SQLite (System.Data.SQLite), so a database file here is a SQLite file.
 */
using System.Data.Common;
using System.Data.SQLite;
using System.IO;

namespace System.Data.SqlServerCe
{
    public class SqlCeConnection
    {
        internal SQLiteConnection m_connection;

        public string ConnectionString { get; set; }

        public ConnectionState State
        {
            get { return m_connection == null ? ConnectionState.Closed : m_connection.State; }
        }

        // Opens the file named by Data Source, which must exist. The path is a Windows one: its
        // backslashes name the same folders that Mono's MONO_IOMAP gives managed file calls.
        public void Open()
        {
            DbConnectionStringBuilder given = new DbConnectionStringBuilder();
            given.ConnectionString = ConnectionString;
            SQLiteConnectionStringBuilder sqlite = new SQLiteConnectionStringBuilder();
            sqlite.DataSource = ((string)given["Data Source"]).Replace('\\', Path.DirectorySeparatorChar);
            sqlite.FailIfMissing = true;
            m_connection = new SQLiteConnection(sqlite.ToString());
            m_connection.Open();
        }

        public void Close()
        {
            if (m_connection != null)
                m_connection.Close();
        }
    }

    public class SqlCeCommand : IDisposable
    {
        private SQLiteCommand m_readerCommand;

        public SqlCeConnection Connection { get; set; }

        public CommandType CommandType { get; set; }

        public string CommandText { get; set; }

        private SQLiteCommand create()
        {
            return new SQLiteCommand(CommandText, Connection.m_connection);
        }

        public int ExecuteNonQuery()
        {
            using (SQLiteCommand command = create())
                return command.ExecuteNonQuery();
        }

        // SQL Server Compact's integers, such as COUNT(*), are Int32; SQLite's come back as Int64.
        public object ExecuteScalar()
        {
            using (SQLiteCommand command = create())
            {
                object result = command.ExecuteScalar();
                return result is long ? (object)checked((int)(long)result) : result;
            }
        }

        public SqlCeDataReader ExecuteReader()
        {
            m_readerCommand = create();
            return new SqlCeDataReader(m_readerCommand.ExecuteReader());
        }

        public void Dispose()
        {
            if (m_readerCommand != null)
                m_readerCommand.Dispose();
        }
    }

    public class SqlCeDataReader : IDisposable
    {
        private readonly SQLiteDataReader m_reader;

        internal SqlCeDataReader(SQLiteDataReader i_reader)
        {
            m_reader = i_reader;
        }

        public object this[string i_name]
        {
            get { return m_reader[i_name]; }
        }

        public bool Read()
        {
            return m_reader.Read();
        }

        public void Dispose()
        {
            m_reader.Close();
        }
    }
}
