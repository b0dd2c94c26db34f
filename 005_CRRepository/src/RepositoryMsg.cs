/*
 * Defines the base message that ties one record object to SQL text and reader rows. Subclasses set
 * m_MsgType and m_Data and override the command builders that apply to their table. They also
 * override FillMsg and GetID to read results from an OLE DB or SQL Server Compact reader. Any
 * command builder left unoverridden returns null, and GetID returns 0. ActionCallback passes such
 * a message to a method supplied by the caller.
 */
using System;
using System.Data.OleDb;
using CRUtils;
using System.Windows.Forms;
using System.Data.SqlServerCe;


namespace CRRepository
{
    public enum eMessageType
    {
        /// <summary>
        /// Values are set explicitly, so each name keeps its number if members are reordered; 0,
        /// the default of an unset field, is MT_WebSite.
        /// </summary>
        MT_WebSite              = 0,
        MT_User                 = 1,
        MT_ProjectPage          = 2,
        MT_UserProfile          = 3,
        MT_Message              = 4,
        MT_PostWebPage          = 5,
        MT_StatusProfileWebsite = 6,
        MT_Keyword              = 7,

        MT_ConfFirstName = 8,
        MT_ConfLastName = 9,

        MT_ConfProfile = 10,

        MT_ConfActionParams = 11,
        MT_ConfTaskAction = 12,
        MT_ConfRecipeTask = 13,

        MT_Proxy = 14

    };

    public enum eRepositoryType
    {
        RT_Data = 0,
        RT_ClientConfig = 1,

    }
    public delegate void ActionCallback(RepositoryMsg Msg);



    public class RepositoryMsg
    {
        private eMessageType m_eType;
        private object m_oData;

        public RepositoryMsg()
        {
        }

        public eMessageType m_MsgType
        {
            get { return m_eType; }
            set { m_eType = value; }
        }

        public object m_Data
        {
            get { return m_oData; }
            set { m_oData = value; }
        }

        /// <summary>
        /// Empty here, so a subclass that does not override it leaves m_Data untouched.
        /// </summary>
        public virtual void FillMsg(OleDbDataReader SelectResult)
        { 
     
        }

        public virtual void FillMsg(SqlCeDataReader SelectResult)
        { 
     
        }


        public virtual string GetSelectCmd()
        { 
            return null;
        }

        public virtual string GetSelectByValues()
        {
            return null;
        }
      
        public virtual string GetSelectByIDCmd(int ID)
        { 
            return null;
        }

        public virtual string GetSelectCBCmd()
        {
            return null;
        }

        public virtual string GetSelectSingleRecCmd()
        {
            return null;
        }

        public virtual string GetInsertCmd()
        {
            return null;
        }

        public virtual string GetAddRelationshipCmd()
        {
            return null;
        }

        public virtual string GetRemoveRelationshipCmd()
        {
            return null;
        }

        public virtual string GetUpdateCmd()
        { 
            return null;
        }

        public virtual string GetDeleteCmd(int ID)
        {
            return null;
        }

        public virtual string GetCountCmd()
        {
            return null;
        }

        public virtual int GetID(OleDbDataReader SelectResult)
        {
            return 0;
        }

        public virtual int GetID(SqlCeDataReader SelectResult)
        {
            return 0;
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, e.g. a'b
        /// gives a''b, and returns null unchanged. EscapeSqlString below does the same as a
        /// protected static helper.
        /// </summary>
        public string HandleDBString(string InParam)
        {
            if (InParam == null)
            {
                return InParam;
            }
            return InParam.Replace("'", "''");
        }

        protected static string EscapeSqlString(string InParam)
        {
            if (InParam == null)
            {
                return InParam;
            }
            return InParam.Replace("'", "''");
        }
    }
}
