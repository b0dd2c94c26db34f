/*
 * Builds file paths under the user's application data folder from two named connection strings in
 * the configuration, and creates a project by copying the client data database into the projects
 * folder. CreateNewProject calls both path helpers, so both entries must be configured before it
 * runs.
 */
using System;
using System.IO;
using System.Configuration;
using System.Windows.Forms;
using CRUtils;

namespace CRRepository
{
    public class CRRepository
    {
        public CRRepository()
        {
            
        }
        
        public static String getClientDataDBPath()
        {
           String DataLocationPath =  Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
           String dbRelativePath = ConfigurationManager.ConnectionStrings[CRConstants.constClientDataDBName].ConnectionString;
           // Only the part from the first backslash onward is kept: a value "Tok\Dir\db.sdf" has
           // its backslash at index 3, giving the application data path plus "\Dir\db.sdf"; a
           // value with no backslash makes Substring(-1) throw.
           int index = dbRelativePath.IndexOf('\\');
           String dbFullPath = DataLocationPath + dbRelativePath.Substring(index);

           return dbFullPath;
        }

        public static String getClientProjectsPath()
        {
            String DataLocationPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            String dbRelativePath = ConfigurationManager.ConnectionStrings[CRConstants.constClientProjectsDirName].ConnectionString;
            int index = dbRelativePath.IndexOf('\\');
            String dbFullPath = DataLocationPath + dbRelativePath.Substring(index);

            return dbFullPath;
        }

        public static bool CreateNewProject(String i_ProjectName)
        {
            String projectsPath = CRRepository.getClientProjectsPath();
            // The name is appended with no separator, so the file lands inside the projects folder
            // only when the configured path ends in a backslash.
            String projectPath = projectsPath + i_ProjectName + CRConstants.constmdfExtension;
            String projectLdfPath = projectsPath + i_ProjectName + CRConstants.constldfExtension;
            String clientDataDBPath = CRRepository.getClientDataDBPath();

            try
            {
                // File.Copy does not overwrite, so an existing project file with this name ends up
                // in the catch and returns false.
                File.Copy(clientDataDBPath, projectPath);
                // Dispose closes the new empty log file at once so no handle stays open; if only
                // this step fails, the copied database stays on disk and false is returned.
                File.Create(projectLdfPath).Dispose();
            }
            catch (Exception Ex)
            {
                System.Windows.Forms.MessageBox.Show("failed to copy project data base. Error is: " + Ex.Message);
                return false;
            }

            return true;
        }
    }
}
