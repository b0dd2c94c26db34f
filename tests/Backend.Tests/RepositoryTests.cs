using System.Collections.Generic;
using System.IO;
using CRRepository;
using CRUtils;
using Xunit;

namespace Backend.Tests
{
    public class RepositoryTests
    {
        private static CompactSqlDB NewProject(string name)
        {
            Host.Ready();
            Assert.True(CRRepository.CRRepository.CreateNewProject(name));
            CompactSqlDB db = new CompactSqlDB(name);
            Assert.True(db.Connect(eRepositoryType.RT_Data));
            return db;
        }

        [Fact]
        public void CreateNewProject_writes_the_file_that_Connect_opens()
        {
            NewProject("Shop");
            Assert.True(File.Exists(CRRepository.CRRepository.getClientProjectsPath() + "Shop" + CRConstants.constmdfExtension));
        }

        [Fact]
        public void Web_sites_are_inserted_selected_updated_counted_and_deleted()
        {
            CompactSqlDB db = NewProject("Sites");
            int first = db.Insert(new MsgWebSite(new DB_WebSite { Url = "http://a.example/", Title = "A \"1\"", linksOKContent = true }));
            int second = db.Insert(new MsgWebSite(new DB_WebSite { Url = "http://b.example/", Title = "B", linksOKSignature = true }));
            Assert.NotEqual(0, first);
            Assert.NotEqual(first, second);

            MsgWebSite read = new MsgWebSite();
            Assert.True(db.SelectByID(read, first));
            DB_WebSite site = (DB_WebSite)read.m_Data;
            Assert.Equal("http://a.example/", site.Url);
            Assert.Equal("A \"1\"", site.Title);
            Assert.True(site.linksOKContent);
            Assert.False(site.linksOKSignature);

            site.Title = "A2";
            Assert.Equal(1, db.Update(read));
            List<string> titles = new List<string>();
            db.Select(new MsgWebSite(), msg => titles.Add(((DB_WebSite)msg.m_Data).Title));
            Assert.Equal(new[] { "A2", "B" }, titles);

            Assert.Equal(2, db.GetCount(new MsgWebSite()));
            db.Delete(new MsgWebSite(), first);
            Assert.Equal(1, db.GetCount(new MsgWebSite()));
        }

        [Fact]
        public void A_user_profile_is_stored_and_read_back()
        {
            CompactSqlDB db = NewProject("Profiles");
            int id = db.Insert(new MsgUserProfile(new DB_Profile { FirstName = "Ann", LastName = "O'Hara", UserName = "ann", Password = "pw", BirthYear = 1970 }));
            Assert.NotEqual(0, id);
            MsgUserProfile read = new MsgUserProfile();
            Assert.True(db.SelectByID(read, id));
            Assert.Equal("O'Hara", read.data.LastName);
            Assert.Equal(1970, read.data.BirthYear);
        }

        [Fact]
        public void The_client_configuration_holds_names_and_profile_ranges()
        {
            Host.Ready();
            CompactSqlDB conf = new CompactSqlDB(null);
            Assert.True(conf.Connect(eRepositoryType.RT_ClientConfig));
            conf.Insert(new ConfMsgFirstName(new CR_ConfFirstName { Name = "Ann" }));
            conf.Insert(new ConfMsgLastName(new CR_ConfLastName { LastName = "Lee" }));
            List<string> names = new List<string>();
            conf.Select(new ConfMsgFirstName(), msg => names.Add(((ConfMsgFirstName)msg).data.Name));
            conf.Select(new ConfMsgLastName(), msg => names.Add(((ConfMsgLastName)msg).data.LastName));
            Assert.Contains("Ann", names);
            Assert.Contains("Lee", names);

            ConfMsgProfile ranges = new ConfMsgProfile();
            Assert.True(conf.SelectByID(ranges, 1));
            Assert.Equal(1950, ranges.data.MinYear);
            Assert.Equal(1990, ranges.data.MaxYear);
        }

        [Fact]
        public void Project_data_needs_a_project_name()
        {
            Assert.False(new CompactSqlDB(null).Connect(eRepositoryType.RT_Data));
        }

        private class ClientObject : CRClntLogic.CRClientDBObject
        {
            public bool IsConnected()
            {
                return m_DB.IsConnected();
            }
        }

        [Fact]
        public void validateDbConnection_opens_the_project()
        {
            NewProject("Valid");
            ClientObject client = new ClientObject { m_ProjectName = "Valid" };
            Assert.True(client.validateDbConnection());
            Assert.True(client.IsConnected());
        }
    }
}
