/*
 * Message for the configured last names table: it keeps one last name record, loads it from an
 * OleDb or SQL Server Compact row, and produces the select, count and insert SQL run by
 * CompactSqlDB. Each constructor hands the base m_Data the same data object that FillMsg later
 * overwrites, so the base class always reflects the latest row read.
 */
using System;
using System.Data.OleDb;
using System.Data.SqlServerCe;
using CRUtils;

namespace CRRepository
{
    public class ConfMsgLastName : RepositoryMsg
    {
        public CR_ConfLastName data = new CR_ConfLastName();

        public ConfMsgLastName()
        {
            m_MsgType = eMessageType.MT_ConfLastName;
            m_Data = data;
        }
        /// <summary>
        /// Field values are copied into this message's own record, so the caller's object can
        /// change afterwards without affecting it.
        /// </summary>
        public ConfMsgLastName(CR_ConfLastName LastNameInfo)
        {
            data.LastNameID = LastNameInfo.LastNameID;
            data.LastName = LastNameInfo.LastName;
            m_MsgType = eMessageType.MT_ConfLastName;
            m_Data = data;
        }
        public override void FillMsg(OleDbDataReader SelectResult)
        {
            // Int32.Parse throws if the ID column is null, since a null reads as an empty string;
            // a null last name becomes an empty string.
            data.LastNameID = Int32.Parse(SelectResult[CRConstants.constDB_LastNameID].ToString());
            data.LastName = SelectResult[CRConstants.constDB_LastName].ToString();
        }

        public override void FillMsg(SqlCeDataReader SelectResult)
        {
            this.data.LastNameID = Int32.Parse(SelectResult[CRConstants.constDB_LastNameID].ToString());
            this.data.LastName = SelectResult[CRConstants.constDB_LastName].ToString();
        }

        public override String GetSelectCmd()
        {
            String cmd = @"SELECT * FROM " + CRConstants.constDB_TableConfLastName;
            return cmd;
        }

        public override String GetSelectByIDCmd(int ID)
        {
            // Example: ID 12 gives SELECT * FROM <table> WHERE <ID column> = '12'.
            String scmd = @"SELECT * FROM " + CRConstants.constDB_TableConfLastName + @" WHERE " + CRConstants.constDB_LastNameID +
                          @" = " + "'" + String.Format("{0}", ID) + "'";
            return scmd;
        }

        public override String GetInsertCmd()
        {
            // The last name is written as a quoted literal with each single quote doubled, and
            // null is stored as an empty string; for example a'b is sent as 'a''b'.
            String scmd = @"INSERT INTO " + CRConstants.constDB_TableConfLastName + @"(" + CRConstants.constDB_LastName + @") VALUES (" + "'" + String.Format("{0}", (data.LastName ?? "").Replace("'", "''")) + "'" + @")";
            return scmd;
        }

        public override String GetCountCmd()
        {
            String scmd = @"SELECT COUNT(*) FROM " + CRConstants.constDB_TableConfLastName;
            return scmd;
        }
    }
}
