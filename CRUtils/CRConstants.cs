namespace CRUtils
{
    public static class CRConstants
    {
        // Names of the connection strings in the program's App.config.
        public const string constClientDataDBName = "CRClientDataDB";
        public const string constClientProjectsDirName = "CRClientProjectsDir";
        public const string constConnectionDBName = "CRClientConfigDB";

        // A project's data file and the empty log file made beside it.
        public const string constmdfExtension = ".mdf";
        public const string constldfExtension = ".ldf";

        // The client configuration's tables and columns (005_CRRepository/ClientConfig.sql).
        public const string constDB_TableConfFirstName = "ConfFirstNames";
        public const string constDB_FirstNameID = "FirstNameID";
        public const string constDB_FirstName = "FirstName";

        public const string constDB_TableConfLastName = "ConfLastNames";
        public const string constDB_LastNameID = "LastNameID";
        public const string constDB_LastName = "LastName";

        public const string constDB_TableConfProfile = "ConfProfiles";
        public const string constDB_UserProfileID = "UserProfileID";
        public const string constDB_MinZipCode = "MinZipCode";
        public const string constDB_MaxZipCode = "MaxZipCode";
        public const string constDB_MinPhoneNumber = "MinPhoneNumber";
        public const string constDB_MaxPhoneNumber = "MaxPhoneNumber";
        public const string constDB_MinHouseNumber = "MinHouseNumber";
        public const string constDB_MaxHouseNumber = "MaxHouseNumber";
        public const string constDB_MinYear = "MinYear";
        public const string constDB_MaxYear = "MaxYear";
        public const string constDB_MinMonth = "MinMonth";
        public const string constDB_MaxMonth = "MaxMonth";
        public const string constDB_MinDay = "MinDay";
        public const string constDB_MaxDay = "MaxDay";
    }
}
