/*
 * Message for the user profile configuration table: it holds one profile of thirteen integers, a
 * profile ID plus minimum and maximum pairs for zip code, phone number, house number, year, month
 * and day. It fills that record from an OleDb or SQL Server Compact row and builds the select and
 * count SQL that CompactSqlDB runs. Both constructors set the base m_Data to this same record, so
 * rows loaded by FillMsg are visible through the base class.
 */
using System;
using System.Data.OleDb;
using System.Data.SqlServerCe;
using CRUtils;

namespace CRRepository
{
    public class ConfMsgProfile : RepositoryMsg
    {
        /// <summary>
        /// The single record every FillMsg call overwrites; it is also the object the base class
        /// holds as m_Data.
        /// </summary>
        public CR_ConfProfile data = new CR_ConfProfile();

        public ConfMsgProfile()
        {
            m_MsgType = eMessageType.MT_ConfProfile;
            m_Data = data;
        }
        /// <summary>
        /// Copies all thirteen values one by one, so the message keeps its own record and later
        /// edits to the argument leave it unchanged.
        /// </summary>
        public ConfMsgProfile(CR_ConfProfile ProfileInfo)
        {
            data.UserProfileID = ProfileInfo.UserProfileID;
            data.MinZipCode = ProfileInfo.MinZipCode;
            data.MaxZipCode = ProfileInfo.MaxZipCode;
            data.MinPhoneNumber = ProfileInfo.MinPhoneNumber;
            data.MaxPhoneNumber = ProfileInfo.MaxPhoneNumber;
            data.MinHouseNumber = ProfileInfo.MinHouseNumber;
            data.MaxHouseNumber = ProfileInfo.MaxHouseNumber;
            data.MinYear = ProfileInfo.MinYear;
            data.MaxYear = ProfileInfo.MaxYear;
            data.MinMonth = ProfileInfo.MinMonth;
            data.MaxMonth = ProfileInfo.MaxMonth;
            data.MinDay = ProfileInfo.MinDay;
            data.MaxDay = ProfileInfo.MaxDay;
            m_MsgType = eMessageType.MT_ConfProfile;
            m_Data = data;
        }
        public override void FillMsg(OleDbDataReader SelectResult)
        {
            // Every column is read as text and parsed as a 32-bit integer, so a null column, which
            // reads as an empty string, or a value beyond the Int32 range throws; fields parsed
            // before the failing column keep their new values.
            data.UserProfileID = Int32.Parse(SelectResult[CRConstants.constDB_UserProfileID].ToString());
            data.MinZipCode = Int32.Parse(SelectResult[CRConstants.constDB_MinZipCode].ToString());
            data.MaxZipCode = Int32.Parse(SelectResult[CRConstants.constDB_MaxZipCode].ToString());
            data.MinPhoneNumber = Int32.Parse(SelectResult[CRConstants.constDB_MinPhoneNumber].ToString());
            data.MaxPhoneNumber = Int32.Parse(SelectResult[CRConstants.constDB_MaxPhoneNumber].ToString());
            data.MinHouseNumber = Int32.Parse(SelectResult[CRConstants.constDB_MinHouseNumber].ToString());
            data.MaxHouseNumber = Int32.Parse(SelectResult[CRConstants.constDB_MaxHouseNumber].ToString());
            data.MinYear = Int32.Parse(SelectResult[CRConstants.constDB_MinYear].ToString());
            data.MaxYear = Int32.Parse(SelectResult[CRConstants.constDB_MaxYear].ToString());
            data.MinMonth = Int32.Parse(SelectResult[CRConstants.constDB_MinMonth].ToString());
            data.MaxMonth = Int32.Parse(SelectResult[CRConstants.constDB_MaxMonth].ToString());
            data.MinDay = Int32.Parse(SelectResult[CRConstants.constDB_MinDay].ToString());
            data.MaxDay = Int32.Parse(SelectResult[CRConstants.constDB_MaxDay].ToString());
        }

        /// <summary>
        /// Reads the same thirteen columns as the OleDb overload, with the same parsing rules, so
        /// both reader types yield identical records.
        /// </summary>
        public override void FillMsg(SqlCeDataReader SelectResult)
        {
            this.data.UserProfileID = Int32.Parse(SelectResult[CRConstants.constDB_UserProfileID].ToString());
            this.data.MinZipCode = Int32.Parse(SelectResult[CRConstants.constDB_MinZipCode].ToString());
            this.data.MaxZipCode = Int32.Parse(SelectResult[CRConstants.constDB_MaxZipCode].ToString());
            this.data.MinPhoneNumber = Int32.Parse(SelectResult[CRConstants.constDB_MinPhoneNumber].ToString());
            this.data.MaxPhoneNumber = Int32.Parse(SelectResult[CRConstants.constDB_MaxPhoneNumber].ToString());
            this.data.MinHouseNumber = Int32.Parse(SelectResult[CRConstants.constDB_MinHouseNumber].ToString());
            this.data.MaxHouseNumber = Int32.Parse(SelectResult[CRConstants.constDB_MaxHouseNumber].ToString());
            this.data.MinYear = Int32.Parse(SelectResult[CRConstants.constDB_MinYear].ToString());
            this.data.MaxYear = Int32.Parse(SelectResult[CRConstants.constDB_MaxYear].ToString());
            this.data.MinMonth = Int32.Parse(SelectResult[CRConstants.constDB_MinMonth].ToString());
            this.data.MaxMonth = Int32.Parse(SelectResult[CRConstants.constDB_MaxMonth].ToString());
            this.data.MinDay = Int32.Parse(SelectResult[CRConstants.constDB_MinDay].ToString());
            this.data.MaxDay = Int32.Parse(SelectResult[CRConstants.constDB_MaxDay].ToString());
        }

        public override String GetSelectCmd()
        {
            String cmd = @"SELECT * FROM " + CRConstants.constDB_TableConfProfile;
            return cmd;
        }

        public override String GetSelectByIDCmd(int ID)
        {
            // Example: ID 3 gives SELECT * FROM <table> WHERE <profile ID column> = '3'.
            String scmd = @"SELECT * FROM " + CRConstants.constDB_TableConfProfile + @" WHERE " + CRConstants.constDB_UserProfileID +
                          @" = " + "'" + String.Format("{0}", ID) + "'";
            return scmd;
        }

        public override String GetInsertCmd()
        {
            return null;
        }

        /// <summary>
        /// Counts all profile rows with no filter; CompactSqlDB.GetCount runs this text and casts
        /// the result to an integer.
        /// </summary>
        public override String GetCountCmd()
        {
            String scmd = @"SELECT COUNT(*) FROM " + CRConstants.constDB_TableConfProfile;
            return scmd;
        }
    }
}
