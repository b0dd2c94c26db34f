/*
 * Maps rows of the WebSites table to a DB_WebSite held in the inherited m_Data and turns that
 * object into SQL text for select, insert, update, delete and count, in the same pattern as
 * MsgUserProfile. It keeps no typed field of its own: each method casts m_Data to DB_WebSite. So
 * if m_Data holds another type, the cast throws InvalidCastException, and a null m_Data ends in
 * NullReferenceException.
 */
using System.Data.OleDb;
using CRUtils;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data.SqlServerCe;

namespace CRRepository
{
    public class MsgWebSite : RepositoryMsg
    {
        public MsgWebSite()
        {
            m_MsgType = eMessageType.MT_WebSite;
            m_Data = new DB_WebSite();
        }

        public MsgWebSite(DB_WebSite SiteInfo)
        {
            // Stores SiteInfo itself as m_Data. m_MsgType is not assigned here, but an unset enum
            // field is 0, which is MT_WebSite.
            m_Data = SiteInfo;
        }

        public override void FillMsg(OleDbDataReader SelectResult)
        {
            DB_WebSite data = (DB_WebSite)m_Data;

            data.WebSiteID = int.Parse(SelectResult["WebSiteID"].ToString());
            data.Category = int.Parse(SelectResult["Category"].ToString());
            data.Url = SelectResult["Url"].ToString();
            data.otherUrl = SelectResult["otherUrl"].ToString();
            data.Title = SelectResult["Title"].ToString();
            data.Kind = SelectResult["Kind"].ToString();
            data.TimeStamp = SelectResult["TimeStamp"].ToString();
            // A flag is true only when its text is exactly True, which is how .NET renders a true
            // bool; any other text, including the empty text of a NULL, gives false.
            data.linksOKContent = SelectResult["linksOKContent"].ToString() == "True";
            data.linksOKSignature = SelectResult["linksOKSignature"].ToString() == "True";
            // in case of empty.
            if (SelectResult["PR"].ToString() == string.Empty)
            {
                // A NULL PR reads as empty text and becomes 0; other non-numeric text still makes
                // int.Parse throw FormatException.
                data.PR = 0;
            }
            else
            {
                data.PR = int.Parse(SelectResult["PR"].ToString());
            }
        }

        /// <summary>
        /// Same mapping for a SQL Server Compact reader; keep it in step with the OLE DB overload.
        /// </summary>
        public override void FillMsg(SqlCeDataReader SelectResult)
        {
            DB_WebSite data = (DB_WebSite)m_Data;

            data.WebSiteID = int.Parse(SelectResult["WebSiteID"].ToString());
            data.Category = int.Parse(SelectResult["Category"].ToString());
            data.Url = SelectResult["Url"].ToString();
            data.otherUrl = SelectResult["otherUrl"].ToString();
            data.Title = SelectResult["Title"].ToString();
            data.Kind = SelectResult["Kind"].ToString();
            data.TimeStamp = SelectResult["TimeStamp"].ToString();
            data.linksOKContent = SelectResult["linksOKContent"].ToString() == "True";
            data.linksOKSignature = SelectResult["linksOKSignature"].ToString() == "True";
            // in case of empty.
            if (SelectResult["PR"].ToString() == string.Empty)
            {
                data.PR = 0;
            }
            else
            {
                data.PR = int.Parse(SelectResult["PR"].ToString());
            }
        }
        public override string GetSelectCmd()
        {
            return "Select * FROM WebSites";
        }
        public override string GetSelectByIDCmd(int ID)
        {
            string szCmd = string.Format("SELECT * FROM WebSites WHERE WebSiteID = {0}", ID);
            return szCmd;
        }
        public override string GetSelectByValues()
        {
            DB_WebSite data = (DB_WebSite)m_Data;
            // Title is escaped through HandleDBString and the other text through EscapeSqlString;
            // both double single quotes, so It's becomes It''s.
            string szTitle = HandleDBString(data.Title);
            string szCmd = string.Format("SELECT * FROM WebSites WHERE Category={0} AND Url='{1}' AND Title='{2}' AND Kind ='{3}'",
                data.Category,
                EscapeSqlString(data.Url),
                szTitle,
                EscapeSqlString(data.Kind));
            return szCmd;
        }
        public override string GetInsertCmd()
        {
            DB_WebSite data = (DB_WebSite)m_Data;
            string szTitle = HandleDBString(data.Title);
            // The two bools go in quoted as their .NET text, 'True' or 'False', which FillMsg
            // reads back by comparing with True. WebSiteID and TimeStamp are not written.
            string szCmd = string.Format("INSERT INTO WebSites (Category, Url, otherUrl, Title, Kind, linksOKContent, linksOKSignature, PR) VALUES({0}, '{1}', '{2}', '{3}', '{4}', '{5}', '{6}', {7})",
                data.Category,
                EscapeSqlString(data.Url),
                EscapeSqlString(data.otherUrl),
                szTitle,
                EscapeSqlString(data.Kind),
                data.linksOKContent,
                data.linksOKSignature,
                data.PR);
            return szCmd;
        }
        public override string GetUpdateCmd()
        {
            DB_WebSite data = (DB_WebSite)m_Data;
            string szTitle = HandleDBString(data.Title);
            // Rewrites the row whose WebSiteID equals data.WebSiteID ({8}) and leaves TimeStamp
            // unchanged; if no row has that ID, nothing changes.
            string szCmd = string.Format("UPDATE WebSites SET Category = {0}, Url = '{1}', otherUrl= '{2}', Title = '{3}', Kind = '{4}', linksOKContent = '{5}', linksOKSignature = '{6}', PR = {7} WHERE WebSiteID = {8}",
                data.Category,
                EscapeSqlString(data.Url),
                EscapeSqlString(data.otherUrl),
                szTitle,
                EscapeSqlString(data.Kind),
                data.linksOKContent,
                data.linksOKSignature,
                data.PR,
                data.WebSiteID);
            return szCmd;
        }

        public override string GetDeleteCmd(int ID)
        {
            string szCmd = string.Format("DELETE FROM WebSites WHERE WebSiteID = {0}", ID);
            return szCmd;
        }

        public override string GetCountCmd()
        {
            return "SELECT COUNT(*) FROM WebSites";
        }
        public override int GetID(OleDbDataReader SelectResult)
        {
            return int.Parse(SelectResult["WebSiteID"].ToString());
        }

        public override int GetID(SqlCeDataReader SelectResult)
        {
            return int.Parse(SelectResult["WebSiteID"].ToString());
        }
    }
}
