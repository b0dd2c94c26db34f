using System.IO;
using System.Linq;
using System.Data.SQLite;
using CRClientDB;
using Xunit;

namespace Backend.Tests
{
    public class ClientDatabaseTests
    {
        [Fact]
        public void Linked_records_saved_through_the_model_read_back_in_a_fresh_context()
        {
            Host.Ready();
            CRClientDatabase.CreateNewDB("Linked", File.ReadAllText("ProjectDB.sql"));
            using (ProjectDBEntities context = new ProjectDBEntities(CRClientDatabase.getConnectionString("Linked")))
            {
                WebSite site = WebSite.CreateWebSite(1);
                site.WS_Url = "http://a.example/";
                Message message = Message.CreateMessage(1);
                message.MSG_Subject = "Hello";
                PostWebPage post = PostWebPage.CreatePostWebPage(1);
                post.PWP_URL = "http://a.example/post";
                post.WebSite = site;
                post.Message = message;
                context.AddToPostWebPages(post);
                context.SaveChanges();
            }
            using (ProjectDBEntities context = new ProjectDBEntities(CRClientDatabase.getConnectionString("Linked")))
            {
                PostWebPage post = context.PostWebPages.Single();
                Assert.Equal("http://a.example/", post.WebSite.WS_Url);
                Assert.Equal("Hello", post.Message.MSG_Subject);
                Assert.Same(post, context.WebSites.Single().PostWebPages.Single());
            }
        }

        [Fact]
        public void CreateNewDB_skips_empty_statements()
        {
            CRClientDatabase.CreateNewDB("Blanks", "CREATE TABLE A (x INT);\n  \t;;CREATE TABLE B (y INT);\n");
            using (SQLiteConnection connection = new SQLiteConnection("Data Source=" + CRClientDatabase.getClientProjectsPath("Blanks")))
            {
                connection.Open();
                SQLiteCommand command = new SQLiteCommand("SELECT COUNT(*) FROM sqlite_master WHERE type = 'table'", connection);
                Assert.Equal(2L, command.ExecuteScalar());
            }
        }
    }
}
