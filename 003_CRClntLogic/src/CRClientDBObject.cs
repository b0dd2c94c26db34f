/*
 * Keeps one data-repository connection per object, opened for the project named in m_ProjectName.
 * validateDbConnection creates or reconnects it on demand and returns a bool rather than throwing,
 * so m_ProjectName must be set before the first call.
 */
using System;
using System.Data.SqlServerCe;

namespace CRClntLogic
{
    public class CRClientDBObject
    {
        /// <summary>
        /// Created lazily by validateDbConnection and reused afterwards; protected so derived
        /// classes can work through it.
        /// </summary>
        protected CRRepository.CompactSqlDB m_DB;

        private string projectName;

        public CRClientDBObject()
        {

        }

        public string m_ProjectName
        {
            get { return this.projectName; }
            set { this.projectName = value; }
        }
        public bool validateDbConnection()
        {
            try
            {
                CRUtils.MyExtensions.logDebugFormat(this, i.cl(496348476));
                if (m_DB == null)
                {
                    // The project name is read only here, so changing m_ProjectName later does not
                    // rebuild an existing connection.
                    m_DB = new CRRepository.CompactSqlDB(m_ProjectName);
                    m_DB.Connect(CRRepository.eRepositoryType.RT_Data);
                }
                else if (!(m_DB.IsConnected()))
                {
                    m_DB.Connect(CRRepository.eRepositoryType.RT_Data);
                }


                CRUtils.MyExtensions.logDebugFormat(this, i.cl(496348909));
                return true;
            }
            catch (System.Exception e)
            {
                // Any exception from construction or Connect ends up here; callers see only false,
                // with the message left in the debug log.
                CRUtils.MyExtensions.logDebugFormat(this, i.cl(496348830) + e.Message);
                return false;
            }
        }
    }
}
