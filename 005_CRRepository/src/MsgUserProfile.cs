/*
 * Maps rows of the Profiles table to a DB_Profile and back. FillMsg copies one row from an OLE DB
 * or SQL Server Compact reader into the data field. The Get...Cmd methods turn data's fields into
 * SQL text for select, insert, update, delete and count. Both constructors tag the message as
 * MT_UserProfile and point the inherited m_Data at data, so code that sees only a RepositoryMsg
 * reaches the same object that FillMsg fills. Text values are quote-escaped and placed in the
 * command text itself, and numbers are placed unquoted.
 */
using System.Data.OleDb;
using CRUtils;
using System.Windows.Forms;
using System.Data.SqlServerCe;

namespace CRRepository
{
    public class MsgUserProfile : RepositoryMsg
    {
        /// <summary>
        /// The DB_Profile this message works on; both constructors also store it in m_Data, and
        /// FillMsg and the command builders read and write it directly.
        /// </summary>
        public DB_Profile data = new DB_Profile();

        public MsgUserProfile()
        {
            m_MsgType = eMessageType.MT_UserProfile;
            // Without this, m_Data would stay null for callers that work through the base class.
            m_Data = data;
        }

        public MsgUserProfile(DB_Profile ProfileInfo)
        {
            // Copies ProfileInfo field by field into data instead of keeping ProfileInfo itself,
            // so later writes through this message, such as FillMsg, go to data.
            data.ProfileID = ProfileInfo.ProfileID;
            data.FirstName = ProfileInfo.FirstName;
            data.LastName = ProfileInfo.LastName;
            data.UserName = ProfileInfo.UserName;
            data.Password = ProfileInfo.Password;
            data.EmailAddress = ProfileInfo.EmailAddress;
            data.EmailPassword = ProfileInfo.EmailPassword;
            data.POP3Server = ProfileInfo.POP3Server;
            data.Gender = ProfileInfo.Gender;
            data.BirthDay = ProfileInfo.BirthDay;
            data.BirthMonth = ProfileInfo.BirthMonth;
            data.BirthYear = ProfileInfo.BirthYear;
            data.Street = ProfileInfo.Street;
            data.City = ProfileInfo.City;
            data.State = ProfileInfo.State;
            data.ZipCode = ProfileInfo.ZipCode;
            data.Country = ProfileInfo.Country;
            data.Phone = ProfileInfo.Phone;

            m_MsgType = eMessageType.MT_UserProfile;
            m_Data = data;
        }
        /// <summary>
        /// Reads the reader's current row, so the caller must already have called Read. Every value
        /// goes through ToString, and ProfileID and the three birth fields are then parsed with
        /// int.Parse. A NULL in any of those four renders as an empty string and throws
        /// FormatException, while a NULL text column simply becomes an empty string.
        /// </summary>
        public override void FillMsg(OleDbDataReader SelectResult)
        {
            data.ProfileID = int.Parse(SelectResult["ProfileID"].ToString());
            data.FirstName = SelectResult["FirstName"].ToString();
            data.LastName = SelectResult["LastName"].ToString();
            data.UserName = SelectResult["UserName"].ToString();
            data.Password = SelectResult["Password"].ToString();
            data.EmailAddress = SelectResult["EmailAddress"].ToString();
            data.EmailPassword = SelectResult["EmailPassword"].ToString();
            data.POP3Server = SelectResult["POP3Server"].ToString();
            data.Gender = SelectResult["Gender"].ToString();
            data.BirthDay = int.Parse(SelectResult["BirthDay"].ToString());
            data.BirthMonth = int.Parse(SelectResult["BirthMonth"].ToString());
            data.BirthYear = int.Parse(SelectResult["BirthYear"].ToString());
            data.Street = SelectResult["Street"].ToString();
            data.City = SelectResult["City"].ToString();
            data.State = SelectResult["State"].ToString();
            data.ZipCode = SelectResult["ZipCode"].ToString();
            data.Country = SelectResult["Country"].ToString();
            data.Phone = SelectResult["Phone"].ToString();
        }

        /// <summary>
        /// Same column-by-column mapping as the OLE DB overload, for a SQL Server Compact reader;
        /// keep the two in step when a column changes.
        /// </summary>
        public override void FillMsg(SqlCeDataReader SelectResult)
        {
            data.ProfileID = int.Parse(SelectResult["ProfileID"].ToString());
            data.FirstName = SelectResult["FirstName"].ToString();
            data.LastName = SelectResult["LastName"].ToString();
            data.UserName = SelectResult["UserName"].ToString();
            data.Password = SelectResult["Password"].ToString();
            data.EmailAddress = SelectResult["EmailAddress"].ToString();
            data.EmailPassword = SelectResult["EmailPassword"].ToString();
            data.POP3Server = SelectResult["POP3Server"].ToString();
            data.Gender = SelectResult["Gender"].ToString();
            data.BirthDay = int.Parse(SelectResult["BirthDay"].ToString());
            data.BirthMonth = int.Parse(SelectResult["BirthMonth"].ToString());
            data.BirthYear = int.Parse(SelectResult["BirthYear"].ToString());
            data.Street = SelectResult["Street"].ToString();
            data.City = SelectResult["City"].ToString();
            data.State = SelectResult["State"].ToString();
            data.ZipCode = SelectResult["ZipCode"].ToString();
            data.Country = SelectResult["Country"].ToString();
            data.Phone = SelectResult["Phone"].ToString();
        }
        public override string GetSelectCmd()
        {
            return "Select * FROM Profiles";
        }
        /// <summary>
        /// ID is an int and goes in unquoted, e.g. 42 gives SELECT * FROM Profiles WHERE ProfileID
        /// = 42.
        /// </summary>
        public override string GetSelectByIDCmd(int ID)
        {
            string szCmd = string.Format("SELECT * FROM Profiles WHERE ProfileID = {0}", ID);
            return szCmd;
        }
        public override string GetSelectByValues()
        {
            // Matches on these four fields only, so every row that shares them is returned. Each
            // value has its single quotes doubled, e.g. O'Brien becomes 'O''Brien', keeping the
            // quote inside the literal. A null value is rendered by string.Format as empty, giving
            // ''.
            string szCmd = string.Format("SELECT * FROM Profiles WHERE FirstName='{0}' AND LastName='{1}' AND UserName='{2}' AND Password='{3}'",
                EscapeSqlString(data.FirstName),
                EscapeSqlString(data.LastName),
                EscapeSqlString(data.UserName),
                EscapeSqlString(data.Password));
            return szCmd;
        }
        public override string GetInsertCmd()
        {
            // ProfileID is not in the column list, so an insert never writes data.ProfileID. The
            // fourteen text values are quoted and escaped, while BirthDay, BirthMonth and
            // BirthYear ({8} to {10}) go in unquoted as numbers. The placeholder numbers must keep
            // the same order as the arguments.
            string szCmd = string.Format("INSERT INTO Profiles (FirstName, LastName, UserName, Password, EmailAddress, EmailPassword, POP3Server, " +
                                       "Gender, BirthDay, BirthMonth, BirthYear, Street, City, State, ZipCode, Country, Phone) VALUES('{0}', '{1}', '{2}', '{3}', '{4}', '{5}', '{6}', " +
                                       "'{7}',{8},{9}, {10},'{11}','{12}','{13}','{14}','{15}','{16}')",
                                       EscapeSqlString(data.FirstName),
                                       EscapeSqlString(data.LastName),
                                       EscapeSqlString(data.UserName),
                                       EscapeSqlString(data.Password),
                                       EscapeSqlString(data.EmailAddress),
                                       EscapeSqlString(data.EmailPassword),
                                       EscapeSqlString(data.POP3Server),
                                       EscapeSqlString(data.Gender),
                                       data.BirthDay,
                                       data.BirthMonth,
                                       data.BirthYear,
                                       EscapeSqlString(data.Street),
                                       EscapeSqlString(data.City),
                                       EscapeSqlString(data.State),
                                       EscapeSqlString(data.ZipCode),
                                       EscapeSqlString(data.Country),
                                       EscapeSqlString(data.Phone));
            return szCmd;
        }
        public override string GetUpdateCmd()
        {
            // Rewrites every column of the row whose ProfileID equals data.ProfileID ({17}), so
            // data must carry that row's ID. If no row has it, nothing changes.
            string szCmd = string.Format("UPDATE Profiles SET FirstName = '{0}', LastName = '{1}', UserName = '{2}', Password = '{3}', EmailAddress = '{4}', " +
                                       "EmailPassword = '{5}', POP3Server= '{6}', Gender = '{7}', BirthDay = {8}, BirthMonth = {9}, BirthYear = {10}, Street ='{11}', " +
                                       "City='{12}', State='{13}', ZipCode='{14}', Country='{15}', Phone='{16}' WHERE ProfileID = {17}",
                                       EscapeSqlString(data.FirstName),
                                       EscapeSqlString(data.LastName),
                                       EscapeSqlString(data.UserName),
                                       EscapeSqlString(data.Password),
                                       EscapeSqlString(data.EmailAddress),
                                       EscapeSqlString(data.EmailPassword),
                                       EscapeSqlString(data.POP3Server),
                                       EscapeSqlString(data.Gender),
                                       data.BirthDay,
                                       data.BirthMonth,
                                       data.BirthYear,
                                       EscapeSqlString(data.Street),
                                       EscapeSqlString(data.City),
                                       EscapeSqlString(data.State),
                                       EscapeSqlString(data.ZipCode),
                                       EscapeSqlString(data.Country),
                                       EscapeSqlString(data.Phone),
                                       data.ProfileID);
            return szCmd;
        }

        public override string GetDeleteCmd(int ID)
        {
            // Deletes by the ID argument, not by data.ProfileID.
            string szCmd = string.Format("DELETE FROM Profiles WHERE ProfileID = {0}", ID);
            return szCmd;
        }

        public override string GetCountCmd()
        {
            return "SELECT COUNT(*) FROM Profiles";
        }
        /// <summary>
        /// Reads only the ProfileID of the current row and leaves data unchanged; a NULL there
        /// throws FormatException.
        /// </summary>
        public override int GetID(OleDbDataReader SelectResult)
        {
            return int.Parse(SelectResult["ProfileID"].ToString());
        }

        public override int GetID(SqlCeDataReader SelectResult)
        {
            return int.Parse(SelectResult["ProfileID"].ToString());
        }
    }
}
