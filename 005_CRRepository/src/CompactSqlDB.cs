/*
 * Wraps one SQL Server Compact connection and runs the SQL text that each RepositoryMsg subclass
 * builds. Connect must succeed before any other call, because every command uses the shared
 * connection field and none of them opens it. Read methods load rows into the passed message and
 * either return or hand it to a callback per row. Update, Delete and the relationship methods
 * return affected row counts and Insert returns the new row's ID. Insert, Update and the
 * relationship methods log and swallow exceptions, while every other query method lets them reach
 * the caller.
 */
using System;
using System.Data.OleDb;
using System.Data.SqlServerCe;
using CRUtils;
using System.Configuration;
using System.Windows.Forms;

namespace CRRepository
{
    public class CompactSqlDB
    {
        /// <summary>
        /// Stays null when no project name is given, which leaves only the client configuration
        /// database connectable.
        /// </summary>
        private String m_ProjectName = null;
        /// <summary>
        /// Shared by every command; Connect replaces it and Disconnect closes it without discarding
        /// it.
        /// </summary>
        private SqlCeConnection m_SqlCeConnection;
        public CompactSqlDB(String ProjectName)
        {
            m_ProjectName = ProjectName;
        }
        public bool Connect(eRepositoryType RepType)
        {
            // A data connection string is built from the project name, so without one there is
            // nothing to open.
            if (RepType == eRepositoryType.RT_Data && m_ProjectName == null)
            {
                this.logDebugFormat("No connection to Client Data DB: ProjectName is not set.");
                return false;
            }
            // Closing first means a repeated Connect never leaves the previous connection open.
            Disconnect();
            m_SqlCeConnection = new SqlCeConnection();
            switch (RepType)
            {
                case eRepositoryType.RT_Data:
                    // Example: for project "Alpha" the text is the projects-folder connection
                    // string followed by "Alpha" and the database file extension.
                    m_SqlCeConnection.ConnectionString = ConfigurationManager.ConnectionStrings[CRConstants.constClientProjectsDirName].ConnectionString + m_ProjectName + CRConstants.constmdfExtension;
                    break;
                case eRepositoryType.RT_ClientConfig:
                    m_SqlCeConnection.ConnectionString = ConfigurationManager.ConnectionStrings[CRConstants.constConnectionDBName].ConnectionString;
                    break;
            }
            // The |DataDirectory| token, where present, becomes the user's application data
            // folder; a repository type outside both cases reaches this step with no string
            // assigned by the switch.
            m_SqlCeConnection.ConnectionString = m_SqlCeConnection.ConnectionString.Replace("|DataDirectory|", Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData));
            try
            {
                m_SqlCeConnection.Open();
            }
            catch (Exception Ex)
            {
                // A failed open is logged and reported as false; the unopened connection object
                // stays in the field.
                this.logDebugFormat("CompactSqlDB.Connect did not succeed and result is " + Ex.Message);
                return false;
            }
            return true;
        }
        public void Disconnect()
        {
            if (m_SqlCeConnection != null)
                m_SqlCeConnection.Close();
        }
        /// <summary>
        /// True only while a connection object exists and reports the Open state, so a connection
        /// closed by Disconnect counts as not connected.
        /// </summary>
        public bool IsConnected()
        {
            if (m_SqlCeConnection != null && m_SqlCeConnection.State == System.Data.ConnectionState.Open)
                return true;
            else
                return false;
        }

        public int GetCount(RepositoryMsg Msg)
        {
            SqlCeCommand cmd;
            cmd = new SqlCeCommand();
            cmd.Connection = m_SqlCeConnection;
            cmd.CommandType = System.Data.CommandType.Text;
            cmd.CommandText = Msg.GetCountCmd();
            // The cast relies on the count query returning a 32-bit integer; query and cast errors
            // reach the caller.
            return (Int32)cmd.ExecuteScalar();
        }
        /// <summary>
        /// Runs the insert, then re-selects the row by its values to learn its ID; returns 0 when
        /// that select finds nothing or when any step throws.
        /// </summary>
        public int Insert(RepositoryMsg Msg)
        {
            try
            {
                SqlCeCommand cmd;
                using (cmd = new SqlCeCommand())
                {
                    cmd.Connection = m_SqlCeConnection;
                    cmd.CommandType = System.Data.CommandType.Text;
                    cmd.CommandText = Msg.GetInsertCmd();
                    cmd.ExecuteNonQuery();
                }

                using (SqlCeCommand cmd2 = new SqlCeCommand())
                {
                    cmd2.Connection = m_SqlCeConnection;
                    cmd2.CommandType = System.Data.CommandType.Text;
                    // When several rows share the same values, the ID comes from whichever
                    // matching row the reader returns first.
                    cmd2.CommandText = Msg.GetSelectByValues();
                    using (SqlCeDataReader reader2 = cmd2.ExecuteReader())
                    {
                        if (reader2.Read())
                        {
                            return Msg.GetID(reader2);
                        }
                    }
                }
                return 0;
            }
            catch (Exception Ex)
            {
                this.logDebugFormat("CompactSqlDB.Insert : " + Ex.Message);
                return 0;
            }
        }
        /// <summary>
        /// Every row is loaded into the same Msg instance before the callback runs, so a callback
        /// that keeps data must copy it before the next row overwrites it; the result is true even
        /// when no rows come back.
        /// </summary>
        public bool Select(RepositoryMsg Msg, ActionCallback SelectCallback)
        {
            SqlCeCommand cmd;
            SqlCeDataReader reader;
            using (cmd = new SqlCeCommand())
            {
                cmd.Connection = m_SqlCeConnection;
                cmd.CommandType = System.Data.CommandType.Text;
                cmd.CommandText = Msg.GetSelectCmd();
                using (reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        Msg.FillMsg(reader);
                        SelectCallback(Msg);
                    }
                }
            }
            return true;
        }
        /// <summary>
        /// Fills Msg from the first row matching ID and returns whether such a row existed; any
        /// further rows are ignored.
        /// </summary>
        public bool SelectByID(RepositoryMsg Msg, int ID)
        {
            SqlCeCommand cmd;
            SqlCeDataReader reader;
            using (cmd = new SqlCeCommand())
            {
                cmd.Connection = m_SqlCeConnection;
                cmd.CommandType = System.Data.CommandType.Text;
                cmd.CommandText = Msg.GetSelectByIDCmd(ID);
                using (reader = cmd.ExecuteReader())
                {
                    if (reader.Read())
                    {
                        Msg.FillMsg(reader);
                        return true;
                    }
                    else
                        return false;
                }
            }
        }
        /// <summary>
        /// The caller owns the returned open reader and must close it.
        /// </summary>
        public SqlCeDataReader ExecuteMessage(String i_cmdText)
        {
            SqlCeCommand cmd;
            cmd = new SqlCeCommand();
            cmd.Connection = m_SqlCeConnection;
            cmd.CommandType = System.Data.CommandType.Text;
            cmd.CommandText = i_cmdText;
            return cmd.ExecuteReader();
        }
        /// <summary>
        /// Returns the affected row count reported by the provider; exceptions reach the caller.
        /// </summary>
        public int ExecuteNonQuery(String i_cmdText)
        {
            SqlCeCommand cmd;
            cmd = new SqlCeCommand();
            cmd.Connection = m_SqlCeConnection;
            cmd.CommandType = System.Data.CommandType.Text;
            cmd.CommandText = i_cmdText;
            return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Same row-by-row callback flow as Select, but driven by the text from GetSelectCBCmd.
        /// </summary>
        public bool SelectPropByCB(RepositoryMsg Msg, ActionCallback SelectCallback)
        {
            SqlCeCommand cmd;
            SqlCeDataReader reader;
            using (cmd = new SqlCeCommand())
            {
                cmd.Connection = m_SqlCeConnection;
                cmd.CommandType = System.Data.CommandType.Text;
                cmd.CommandText = Msg.GetSelectCBCmd();
                using (reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        Msg.FillMsg(reader);
                        SelectCallback(Msg);
                    }
                }
            }
            return true;
        }
        /// <summary>
        /// Like SelectByID but with a query that takes no ID; true only if at least one row came
        /// back.
        /// </summary>
        public bool SelectSingleRecord(RepositoryMsg Msg)
        {
            SqlCeCommand cmd;
            SqlCeDataReader reader;
            using (cmd = new SqlCeCommand())
            {
                cmd.Connection = m_SqlCeConnection;
                cmd.CommandType = System.Data.CommandType.Text;
                cmd.CommandText = Msg.GetSelectSingleRecCmd();
                using (reader = cmd.ExecuteReader())
                {
                    if (reader.Read())
                    {
                        Msg.FillMsg(reader);
                        return true;
                    }
                    else
                        return false;
                }
            }
        }

        /// <summary>
        /// Returns the affected row count, or -1 after logging when building or running the command
        /// throws.
        /// </summary>
        public int Update(RepositoryMsg Msg)
        {
            try
            {
                SqlCeCommand cmd;
                cmd = new SqlCeCommand();
                cmd.Connection = m_SqlCeConnection;
                cmd.CommandType = System.Data.CommandType.Text;
                cmd.CommandText = Msg.GetUpdateCmd();
                return cmd.ExecuteNonQuery();
            }
            catch (Exception Ex)
            {
                this.logDebugFormat("CompactSqlDB.Update : " + Ex.Message);
                return -1;
            }

        }

        /// <summary>
        /// Same result convention as Update: affected rows, or -1 after logging on any exception.
        /// </summary>
        public int AddRelationship(RepositoryMsg Msg)
        {
            try
            {
                SqlCeCommand cmd;
                cmd = new SqlCeCommand();
                cmd.Connection = m_SqlCeConnection;
                cmd.CommandType = System.Data.CommandType.Text;
                cmd.CommandText = Msg.GetAddRelationshipCmd();
                return cmd.ExecuteNonQuery();
            }
            catch (Exception Ex)
            {
                this.logDebugFormat("CompactSqlDB.Update : " + Ex.Message);
                return -1;
            }
        }

        /// <summary>
        /// Returns affected rows, or -1 after logging if the command throws.
        /// </summary>
        public int RemoveRelationship(RepositoryMsg Msg)
        {
            try
            {
                SqlCeCommand cmd;
                cmd = new SqlCeCommand();
                cmd.Connection = m_SqlCeConnection;
                cmd.CommandType = System.Data.CommandType.Text;
                cmd.CommandText = Msg.GetRemoveRelationshipCmd();
                return cmd.ExecuteNonQuery();
            }
            catch (Exception Ex)
            {
                this.logDebugFormat("CompactSqlDB.Update : " + Ex.Message);
                return -1;
            }
        }
        /// <summary>
        /// Returns the number of rows removed for ID; unlike Update, errors are not caught here.
        /// </summary>
        public int Delete(RepositoryMsg Msg, int ID)
        {
            SqlCeCommand cmd;
            cmd = new SqlCeCommand();
            cmd.Connection = m_SqlCeConnection;
            cmd.CommandType = System.Data.CommandType.Text;
            cmd.CommandText = Msg.GetDeleteCmd(ID);
            return cmd.ExecuteNonQuery();
        }
    }
}
