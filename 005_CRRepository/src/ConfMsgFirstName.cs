/*
 * Message for the configured first names table: it holds one first name record, fills it from an
 * OleDb or SQL Server Compact row, and builds the select, count and insert SQL that CompactSqlDB
 * runs. Both constructors point the base m_Data at this same data object, and FillMsg overwrites
 * that object, so the base class sees each loaded row.
 */
using System;
using System.Data.OleDb;
using System.Data.SqlServerCe;
using CRUtils;

namespace CRRepository
{
    public class ConfMsgFirstName : RepositoryMsg
    {
        public CR_ConfFirstName data = new CR_ConfFirstName();

        public ConfMsgFirstName()
        {
            m_MsgType = eMessageType.MT_ConfFirstName;
            m_Data = data;
        }
        /// <summary>
        /// Copies the fields rather than keeping the passed object, so later changes to it do not
        /// alter the message.
        /// </summary>
        public ConfMsgFirstName(CR_ConfFirstName FirstNameInfo)
        {
            data.FirstNameID = FirstNameInfo.FirstNameID;
            data.Name = FirstNameInfo.Name;
            m_MsgType = eMessageType.MT_ConfFirstName;
            m_Data = data;
        }
        public override void FillMsg(OleDbDataReader SelectResult)
        {
            // A null ID column reads as an empty string, which makes Int32.Parse throw; a null
            // name simply becomes an empty string.
            this.data.FirstNameID = Int32.Parse(SelectResult[CRConstants.constDB_FirstNameID].ToString());
            this.data.Name = SelectResult[CRConstants.constDB_FirstName].ToString();
        }

        public override void FillMsg(SqlCeDataReader SelectResult)
        {
            this.data.FirstNameID = Int32.Parse(SelectResult[CRConstants.constDB_FirstNameID].ToString());
            this.data.Name = SelectResult[CRConstants.constDB_FirstName].ToString();
        }

        public override String GetSelectCmd()
        {
            String cmd = @"SELECT * FROM " + CRConstants.constDB_TableConfFirstName;
            return cmd;
        }

        public override String GetSelectByIDCmd(int ID)
        {
            // Example: ID 7 produces SELECT * FROM <table> WHERE <ID column> = '7'.
            String scmd = @"SELECT * FROM " + CRConstants.constDB_TableConfFirstName + @" WHERE " + CRConstants.constDB_FirstNameID +
                          @" = " + "'" + String.Format("{0}", ID) + "'";
            return scmd;
        }

        public override String GetInsertCmd()
        {
            // A null name is inserted as an empty string, and each single quote is doubled so the
            // value stays inside the SQL literal, turning a'b into 'a''b'.
            String scmd = @"INSERT INTO " + CRConstants.constDB_TableConfFirstName + @"(" + CRConstants.constDB_FirstName + @") VALUES (" + "'" + String.Format("{0}", (data.Name ?? "").Replace("'", "''")) + "'" + @")";
            return scmd;
        }

        public override String GetCountCmd()
        {
            String scmd = @"SELECT COUNT(*) FROM " + CRConstants.constDB_TableConfFirstName;
            return scmd;
        }
    }
}
