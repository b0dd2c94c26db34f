using System.Collections.Generic;
using System.Net;
using System.Threading;
using CRHelpers;
using CRUtils;
using Xunit;

namespace Backend.Tests
{
    public class HelpersTests
    {
        private static List<WebPageInfo> Crawl(int maxPages)
        {
            Host.Ready();
            List<WebPageInfo> pages = new List<WebPageInfo>();
            CRCrawler crawler = new CRCrawler(() => false);
            crawler.delegateUpdateStatusString = (kind, text) => { };
            CrawlRequest request = new CrawlRequest { m_URL = Host.Proxy, m_maxPages = maxPages };
            request.delegateAction = page => { lock (pages) pages.Add((WebPageInfo)page); };
            Thread crawl = new Thread(crawler.StartCrawl);
            crawl.Start(new ThreadParam { m_param = request });
            Assert.True(crawl.Join(60000));
            return pages;
        }

        [Fact]
        public void A_crawl_hands_each_page_of_the_site_once_with_its_title()
        {
            List<WebPageInfo> pages = Crawl(10);
            SortedDictionary<string, string> titles = new SortedDictionary<string, string>();
            foreach (WebPageInfo page in pages)
                titles.Add(page.m_url, page.m_title);
            string site = "http://" + Host.Proxy + "/";
            Assert.Equal(new Dictionary<string, string> { { site + "a.html", "Page A" }, { site + "b.html", "Page B" }, { site + "c.html", "Page C" }, { site + "d.html", "Page D" } }, titles);
        }

        [Fact]
        public void A_crawl_stops_at_its_maximum_pages()
        {
            Assert.InRange(Crawl(1).Count, 1, 3);
        }

        [Fact]
        public void Synonyms_are_added_for_a_listed_word_only()
        {
            Host.Ready();
            CRMiscHelpers helpers = new CRMiscHelpers(() => false);
            Assert.Equal("I am happy (<a href=#>glad</a>, <a href=#>cheerful</a>, <a href=#>joyful</a>, ) today",
                helpers.add_synonyms_to_message("I am happy today", "happy", 5, Host.Proxy));
            Assert.Equal("I am sad today", helpers.add_synonyms_to_message("I am sad today", "sad", 5, Host.Proxy));
        }

        [Fact]
        public void Both_page_rank_calls_read_the_toolbar_answer()
        {
            Host.Ready();
            Assert.Equal(7, new GooglePageRank(() => false).GetPageRank("http://www.example.com/", Host.Proxy));
            IWebProxy before = WebRequest.DefaultWebProxy;
            WebRequest.DefaultWebProxy = new WebProxy(Host.Proxy);
            try
            {
                Assert.Equal(4, GooglePR.MyPR("www.example.org"));
            }
            finally
            {
                WebRequest.DefaultWebProxy = before;
            }
        }

        [Fact]
        public void Rank_is_minus_one_when_the_service_cannot_be_reached()
        {
            Assert.Equal(-1, new GooglePageRank(() => false).GetPageRank("http://www.example.com/", "127.0.0.1:1"));
        }

        [Fact]
        public void Html_string_rules()
        {
            string url = "www.example.com/a b";
            Assert.Equal("https://www.example.com/a%20b", new Html().make_legal_url(ref url));
            Assert.Equal("https://www.example.com/a%20b", url);
            url = "http://www.example.com/";
            Assert.Equal("http://www.example.com/", new Html().make_legal_url(ref url));
            Assert.Equal("onetwo", Html.strip_html_tags("<p>one</p><b>two</b>"));
            Assert.Equal("one and two", Html.strip_html_tags("<p>one</p> and <b>two</b>"));
            Assert.Equal(string.Empty, Html.strip_html_tags(null));
        }
    }
}
