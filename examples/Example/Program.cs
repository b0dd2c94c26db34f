/*
 * The host's part, and no more: makes the template and configuration databases from 005's schemas
 * where they are missing (what an installer would do), then runs each job of the libraries once.
 * Start (with both stand-ins from stubs/ running): mono Example.exe PROJECT START_URL WEB_PORT CR_PORT
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.ServiceModel;
using System.Threading;
using System.Configuration;
using System.Data.SqlServerCe;
using CRUtils;
using CRRepository;
using CRClientDB;
using CRHelpers;
using CRServerClientLib.CRServerServiceReference;

namespace Example
{
    public static class Program
    {
        private static readonly string baseDir = AppDomain.CurrentDomain.BaseDirectory;

        public static void Main(string[] args)
        {
            string project = args[0], startUrl = args[1], proxy = "127.0.0.1:" + args[2];
            MakeDatabases();
            EdmSchemas.EdmSchemas.Install();

            Console.WriteLine("1. CreateNewProject: " + CRRepository.CRRepository.CreateNewProject(project));
            CompactSqlDB db = new CompactSqlDB(project);
            Console.WriteLine("   Connect(RT_Data): " + db.Connect(eRepositoryType.RT_Data));
            int siteId = db.Insert(new MsgWebSite(new DB_WebSite { Url = startUrl, Title = "Start", linksOKContent = true }));
            int profileId = db.Insert(new MsgUserProfile(new DB_Profile { FirstName = "Ann", LastName = "Lee", UserName = "ann", Password = "pw" }));
            db.Select(new MsgWebSite(), msg => Console.WriteLine("   web site: " + ((DB_WebSite)msg.m_Data).Url));
            Console.WriteLine("   web site id {0}, profile id {1}, web sites {2}", siteId, profileId, db.GetCount(new MsgWebSite()));
            CompactSqlDB conf = new CompactSqlDB(project);
            conf.Connect(eRepositoryType.RT_ClientConfig);
            conf.Insert(new ConfMsgFirstName(new CR_ConfFirstName { Name = "Ann" }));
            conf.Select(new ConfMsgFirstName(), msg => Console.WriteLine("   first name: " + ((ConfMsgFirstName)msg).data.Name));
            ConfMsgProfile ranges = new ConfMsgProfile();
            conf.SelectByID(ranges, 1);
            Console.WriteLine("   zip codes {0}-{1}", ranges.data.MinZipCode, ranges.data.MaxZipCode);
            Console.WriteLine("   validateDbConnection: " + new CRClntLogic.CRClientDBObject { m_ProjectName = project }.validateDbConnection());

            CRClientDatabase.CreateNewDB(project, File.ReadAllText(Path.Combine(baseDir, "ProjectDB.sql")));
            using (ProjectDBEntities context = new ProjectDBEntities(CRClientDatabase.getConnectionString(project)))
            {
                WebSite site = new WebSite { WS_Url = startUrl };
                context.AddToPostWebPages(new PostWebPage { PWP_URL = startUrl + "post", WebSite = site, Message = new Message { MSG_Subject = "Hello" } });
                context.SaveChanges();
            }
            using (ProjectDBEntities context = new ProjectDBEntities(CRClientDatabase.getConnectionString(project)))
                foreach (PostWebPage page in context.PostWebPages)
                    Console.WriteLine("2. post {0} on {1}: {2}", page.PWP_URL, page.WebSite.WS_Url, page.Message.MSG_Subject);

            CRCrawler crawler = new CRCrawler(() => false);
            crawler.delegateUpdateStatusString = (kind, text) => { };
            CrawlRequest request = new CrawlRequest { m_URL = startUrl, m_maxPages = 10 };
            request.delegateAction = page => Console.WriteLine("3. crawled {0}: {1}", ((WebPageInfo)page).m_url, ((WebPageInfo)page).m_title);
            Thread crawl = new Thread(crawler.StartCrawl);
            crawl.Start(new ThreadParam { m_param = request });
            crawl.Join();

            Console.WriteLine("4. " + new CRMiscHelpers(() => false).add_synonyms_to_message("I am happy today", "happy", 5, proxy));
            Console.WriteLine("   GetPageRank: " + new GooglePageRank(() => false).GetPageRank("http://www.example.com/", proxy));
            WebRequest.DefaultWebProxy = new WebProxy(proxy);
            Console.WriteLine("   MyPR: " + GooglePR.MyPR("www.example.org"));

            ChannelFactory<ICRServerService> factory = new ChannelFactory<ICRServerService>("CRServerServiceReference.ICRServerService",
                new EndpointAddress("http://127.0.0.1:" + args[3] + "/CRServerService"));
            ICRServerService server = factory.CreateChannel();
            string html = "<a href='http://a.example/'>a</a> <a href='http://b.example/'>b</a>";
            Console.WriteLine("5. GetUrlList: " + string.Join(" ", server.GetUrlList(html, eSearchEngine.SE_Default)));
            Console.WriteLine("   GetNum: " + server.GetNum(html, eSearchEngine.SE_Default));
            CRNameValueList profile = new CRNameValueList { new System.Collections.Generic.KeyValuePair<string, string>("FirstName", "Ann") };
            CRNameValueList message = new CRNameValueList { new System.Collections.Generic.KeyValuePair<string, string>("Subject", "Hello") };
            Console.WriteLine("   FillForm: " + string.Join(" ", server.FillForm("<input name='FirstName'><input name='Subject'>", profile, message, "forum", eTaskType.TT_Default)));
            Console.WriteLine("   FillFormElements: " + string.Join(" ", server.FillFormElements(new[] { new FormElementAction { m_name = "Subject" } }.ToList(), profile, message, "forum", eTaskType.TT_Default).Select(e => e.m_name + "=" + e.m_value)));
            Console.WriteLine("   GetRegex: " + string.Join(" ", server.GetRegex("username", "forum")));
            Console.WriteLine("   GetAllRecipes: " + string.Join(" ", server.GetAllRecipes()));
            Console.WriteLine("   GetRecipeTask: " + string.Join(" ", server.GetRecipeTask(eTaskType.TT_Default, "forum")));
            Console.WriteLine("   GetAllRegexDictionaries: " + server.GetAllRegexDictionaries().Count);
            try { server.CheckInstall(new CRNameValueList()); Console.WriteLine("   CheckInstall: passed"); }
            catch (FaultException fault) { Console.WriteLine("   CheckInstall refused: " + fault.Message); }
        }

        // What an installer would do: the projects folder, and the template and configuration
        // databases made from 005's schemas where they are missing.
        public static void MakeDatabases()
        {
            Directory.CreateDirectory(CRRepository.CRRepository.getClientProjectsPath());
            MakeDatabase(CRConstants.constClientDataDBName, "ClientData.sql");
            MakeDatabase(CRConstants.constConnectionDBName, "ClientConfig.sql");
        }

        private static void MakeDatabase(string connectionName, string schema)
        {
            SqlCeConnection connection = new SqlCeConnection();
            connection.ConnectionString = ConfigurationManager.ConnectionStrings[connectionName].ConnectionString
                .Replace("|DataDirectory|", Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData));
            string path = connection.ConnectionString.Substring("Data Source=".Length);
            if (File.Exists(path))
                return;
            File.Create(path).Close();
            connection.Open();
            new SqlCeCommand { Connection = connection, CommandText = File.ReadAllText(Path.Combine(baseDir, schema)) }.ExecuteNonQuery();
            connection.Close();
        }
    }
}
