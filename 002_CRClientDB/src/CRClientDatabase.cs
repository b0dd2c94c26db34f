/*
 * Creates a project's local SQLite database file by running a setup script one statement at a
 * time, and builds the Entity Framework connection string that points at that same file. Both get
 * the file location from getClientProjectsPath, which puts projects in an "SEO Workstation" folder
 * under the user's application data folder.
 */
using CRUtils;

namespace CRClientDB
{
    using System;
    using System.Data.EntityClient;
    using System.Data.SQLite;
    using System.Data.Common;
    using System.Data.Objects;

    public class CRClientDatabase
    {
        /**
        * creates a client project database
        */
        public static void CreateNewDB(string i_projectName, string i_sql)
        {
            //sets the path of the file to be created
            string projectPath = getClientProjectsPath(i_projectName);
            //connects to the DB
            SQLiteConnection dbConnection = new SQLiteConnection(string.Format("Data Source={0}", projectPath));
            dbConnection.Open();
            try
            {
                // Splitting on every semicolon runs each piece as its own statement, and
                // RemoveEmptyEntries drops empty pieces, such as the one after a trailing semicolon.
                string[] stringSeparators = new string[] { ";" };
                string[] sqlCommands = i_sql.Split(stringSeparators, StringSplitOptions.RemoveEmptyEntries);                

                foreach (string sqlCmd in sqlCommands)
                {
                    SQLiteCommand command = dbConnection.CreateCommand();
                    try
                    {
                        // Pieces that are empty after RegexUtils.removeSpaces are skipped, but the
                        // original untrimmed text is what gets executed.
                        string trimmedSqlCmd = RegexUtils.removeSpaces(sqlCmd);
                        if (trimmedSqlCmd.Length > 0)
                        {
                            command.CommandText = sqlCmd;
                            command.ExecuteNonQuery();
                        }
                    }
                    finally
                    {
                        // The command is disposed even when ExecuteNonQuery throws.
                        if (command != null)
                        {
                            command.Dispose();
                        }
                    }                                        
                }
            }
            finally
            {
                dbConnection.Close();
            }
        }

        public static string getConnectionString(string i_projectName)
        {
            // The path is wrapped in quotes inside the provider connection string, so the space in
            // "SEO Workstation" stays part of the data source.
            string connectionString = string.Format("metadata=res://CRClientDB/CRClientDBDataModel.csdl|res://CRClientDB/CRClientDBDataModel.ssdl|res://CRClientDB/CRClientDBDataModel.msl;provider=System.Data.SQLite;provider connection string='data source=\"{0}\"'", getClientProjectsPath(i_projectName));
            return connectionString;
        }


        /**
        * returns the path where all client projects are stored,
        * or the project's file path when a project name is given
        */
        public static string getClientProjectsPath(string i_projectName)
        {
            string applicationDataPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData);
            string projectPath = applicationDataPath + "\\SEO Workstation\\";

            // With an empty name the result is the folder itself, ending in a backslash; "Shop"
            // gives "...\SEO Workstation\Shop.seoprj".
            if (i_projectName != "")
            {
                projectPath += i_projectName + ".seoprj";
            }

            return projectPath;
        }

    }

}
