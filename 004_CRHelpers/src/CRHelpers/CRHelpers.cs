using System;
using System.Collections;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Net.Security;
using System.Threading;
using System.Windows.Forms;
using CRUtils;


using System.Text.RegularExpressions;
using System.IO;

namespace CRHelpers
{
    public class CrawlRequest
    {
        private string m_url;
        private int m_maxpages;
        ParameterizedThreadStart m_delegateAction;
        
        public CrawlRequest()
        {
        }

        public string m_URL
        {
            get { return m_url; }
            set { m_url = value; }
        }

        public int m_maxPages
        {
            get { return m_maxpages; }
            set { m_maxpages = value; }
        }

        public ParameterizedThreadStart delegateAction
        {
            get { return m_delegateAction; }
            set { m_delegateAction = value; }
        }
    }
    //-----------------------------------------------------


    public class CRCrawler
    {
        private Queue m_queue;
        private SortTree m_sortTree;
        private Http m_http;

        public delegateBoolNoParams wasStopRequested;
        public delegateVoidIntStringParams delegateUpdateStatusString;
        private int m_numPagesCrawled;
        private CrawlRequest m_crawlRequest;
        private ThreadingMng m_threadingMng = ThreadingMng.Instance;

        private CRCrawler() { }
        public CRCrawler(delegateBoolNoParams i_wasStopRequested)
        {
            this.wasStopRequested = i_wasStopRequested;
        }

        public void stop()
        {
            ThreadingMng.Instance.stop_all_threads();

        }
        
        //has to be the Thread function 
        public void StartCrawl(object i_threadParam)
        {
            m_http = new Http("", wasStopRequested);
            m_queue = new Queue();
            m_sortTree = new SortTree();
            m_numPagesCrawled = 0;

            ThreadParam threadParam = (ThreadParam)i_threadParam;
            m_crawlRequest = (CrawlRequest)threadParam.m_param;
            

            if (m_crawlRequest.m_URL.Equals(""))
                return;

            delegateUpdateStatusString(2, "Started crawling");

            ThreadingMng.Instance.init_threads_pool("Crawler");

            //add the start url to the Queue
            string str_startURL = m_crawlRequest.m_URL;
            str_startURL = make_http_url(str_startURL);                          
            Uri startUri = new Uri(str_startURL);
            wrapper_add_url_to_queue(startUri);
            
            bool bDoit = true;
            Uri url;
            int numloops = 0;

            //loop until
            //1. no more results! 
            //2. num pages (To search) >= requested 
            //3. download stop
            while (bDoit == true && wasStopRequested() == false)
            {
               
                if (m_numPagesCrawled > m_crawlRequest.m_maxPages)
                        bDoit = false;

                url = dequeueUri();
                if (url != null)
                {                                                      
                    if ((m_threadingMng.WaitOne() == false) || //spin until num of threads is less than max
                        (wasStopRequested() == true) || (m_numPagesCrawled > m_crawlRequest.m_maxPages) )
                    {
                        break;
                    }

                    m_threadingMng.start_new_parameterized_thread(new ParameterizedThreadStart(this.CrawlPage), url, wasStopRequested);
                }
                else  //no new page to search => wait for new urls
                {                    
                    Thread.Sleep(2000);
                    numloops++;
                }

                if (ThreadingMng.Instance.numRunningThreads() == 0 && m_queue.Count == 0)
                {
                    bDoit = false;
                }
            }
            //wait until all threads have ended! (even them user aborted). when the process aborts all thread are killed!
            ThreadingMng.Instance.Wait_all_threads();            
        }
       

        //this is the Thread function!
        public void CrawlPage(object i_obj)
        {
            ThreadParam threadParam = (ThreadParam)i_obj;
            Uri uriToCrawl = (Uri)threadParam.m_param;
            
            string str_htmlResult = m_http.http_get_result_html(uriToCrawl.AbsoluteUri);            
            WebPageInfo webPageInfo = new WebPageInfo();

            if (m_numPagesCrawled == 0) webPageInfo.m_IsHomePage = true;
            webPageInfo.m_url = uriToCrawl.AbsoluteUri;
            get_All_Links_From_HTML(str_htmlResult, uriToCrawl, webPageInfo);

            //hand the page to the requested action: ignore home pages and pages crawled after a stop
            if ((wasStopRequested() == false) &&  (m_numPagesCrawled <= m_crawlRequest.m_maxPages) && m_crawlRequest.delegateAction != null && webPageInfo.m_IsHomePage == false)
            {               
                m_crawlRequest.delegateAction(webPageInfo);
                
                //Update GUI Title   
                delegateUpdateStatusString(1, string.Format("CRCrawler--->{0} new pages crawled", m_numPagesCrawled));

            }
            
            m_numPagesCrawled++;

            //notify that this thread has ended
            threadParam.cbThreadEnding(Thread.CurrentThread);
        }
        
        ////////////////////////////////////////////////////////////////////
        //HTML from url

        

        //add web page links from str_htmlResult(given in uri) and also extract other info
        private void get_All_Links_From_HTML(string str_htmlResult, Uri uri, WebPageInfo webPageInfo)
        {
            //GET for TITLE
            webPageInfo.m_title = HtmlUtils.getTitleForHTMLPage(str_htmlResult);

            //links may be absolute (http://...) or relative (path_to_file/cool_page.aspx)
            string regExpStr1 = @"href=('|""|\s*)(\S[^>>]+\.aspx|\S[^>>|\s+]+)\1";
            //get next level links
            MatchCollection urlMatches = RegexUtils.get_regex_match_collection(str_htmlResult, regExpStr1);

           foreach (Match match in urlMatches)
           {
               // Add link to the corresponding list                
               string matchedUrl = match.Groups[2].Value.Trim(new char[] { '"', '\'', '#', ' ', '>' });
               try { wrapper_add_url_to_queue(uri, matchedUrl); }
               catch (Exception err) { MyExtensions.logDebugFormat(this, @"get_All_Links_From_HTML, Exception:" + err.Message); }  //write to log                    
           }
        }

        private void wrapper_add_url_to_queue(Uri i_absoluteBaseUri, string i_childPartialURL)
        {
            //a relative URL
            if ((i_childPartialURL.IndexOf("//") == -1) ||
                (i_childPartialURL.StartsWith("/")))
            {                
                i_childPartialURL = (new Uri(i_absoluteBaseUri, i_childPartialURL)).AbsoluteUri;
            }

            make_http_url(i_childPartialURL);
            Uri newUri = new Uri(i_childPartialURL);

            //Scheme: only http addresses
            if (newUri.Scheme != Uri.UriSchemeHttp && newUri.Scheme != Uri.UriSchemeHttps)
                return;

            //only if they are from the same site!
            if (!newUri.Host.Contains(i_absoluteBaseUri.Host) && !i_absoluteBaseUri.Host.Contains(newUri.Host))
                return;

            this.wrapper_add_url_to_queue(newUri);
        }

        private bool wrapper_add_url_to_queue(Uri i_uri)
        {
            bool found = true;
                       
            try
            {
                string sURIString = i_uri.AbsoluteUri;
                Hashtable found_list = m_sortTree.Add(ref sURIString);
                found = found_list.Count == 1;  //when just one object! 
            }
            catch (Exception err)
            {
                MyExtensions.logDebugFormat(this, "SortTree.Find, Exception:" + err.Message);  //write to log                
            }
            if (found == false)
                return false;

            try
            {
                m_queue.Enqueue(i_uri);
            }
            catch (Exception err)
            {
                MyExtensions.logDebugFormat(this, "Queue.add, Exception:" + err.Message);  //write to log                
            }
            
            return true;
        }

        //get a Uri from Queue
        private Uri dequeueUri()
        {            
            Uri oURLToCrawl = null;
            try
            {
                if (m_queue.Count > 0)  //just to make sure there are queued items
                    oURLToCrawl = (Uri)m_queue.Dequeue();                
            }
            catch (Exception err) 
            {
                MyExtensions.logDebugFormat(this, @"dequeueUri(), Exception:" + err.Message);  //write to log                
            }
            return oURLToCrawl;            
        }

        private string make_http_url(String surl)
        {
            //http match              
            if (!surl.StartsWith(Uri.UriSchemeHttp))
                surl = Uri.UriSchemeHttp + Uri.SchemeDelimiter + surl;

            if (surl.IndexOf("/", Uri.SchemeDelimiter.Length + Uri.UriSchemeHttp.Length + 1) == -1) //end with / after http:// (7 chars)
                surl = surl + '/';
            return surl;
        }
    }
    //-----------------------------------------------------    
    public class CRMiscHelpers
    {
        public delegateBoolNoParams wasStopRequested;
       
        private CRMiscHelpers(){}
        public CRMiscHelpers(delegateBoolNoParams i_wasStopRequested)
        { 
            this.wasStopRequested = i_wasStopRequested; 
        }
        /*
         * @i_messageTxt - the entire string
         @ i_selected_str - this is the previous REGEXP result (before replacing with synonyms)
         @ i_index_in_msg - the REF to start replacing in i_messageTxt
         */
        public string add_synonyms_to_message(string i_messageTxt, string i_selected_str, int i_index_in_msg, string i_proxy)
        {
            Http http = new Http(i_proxy, wasStopRequested);
            string msg = i_messageTxt;
            try
            {
                //get synonyms for a word 
                string strregex_single_word = @"(\w+)\s?";                                               
                string str_only_single_word = RegexUtils.get_regexp_match_val(i_selected_str, strregex_single_word, 1);

                string search_link = @"http://dictionary.reference.com/browse/" + str_only_single_word;
                string searchResult = http.http_get_result_html(search_link);

                //do we have a related suggestion?
                if (searchResult.IndexOf("This word appears to have no related synonyms.") < 0)
                {
                    //get best_Matches (define & get match result collection)
                    string strregex_best_matches = @"<div class='SectionBoxIC' id='best-.*?</div>"; //gets <div class='SectionBoxIC'  id='best-similar'>..</div>
                    Match matchResult = RegexUtils.get_regexp_match(searchResult, strregex_best_matches);
                    if (matchResult.Success == true)
                    {
                        string strregex_similar_words = @"<a.*?>(.*?)<\/a>";

                        MatchCollection mc = RegexUtils.get_regex_match_collection(matchResult.Groups[0].Value, strregex_similar_words);

                        //add the word to replace
                        msg = i_messageTxt.Substring(0, i_index_in_msg);                      
                        msg += (str_only_single_word);
                        msg += @" (";
                        //add the replacing words
                        foreach (Match match in mc)
                        {
                            msg += @"<a href=#>" + match.Groups[1].ToString() + "</a>, ";
                        }
                        msg += ")";
                        msg += i_messageTxt.Substring(i_index_in_msg + i_selected_str.Length);
                    }
                }
            }
            catch (Exception err)
            {
                MyExtensions.logDebugFormat(this, "method: add_synonyms_to_message Err:" + err.Message);  //write to log
            }
            
            
            return msg;
             
        }




    }
    //-----------------------------------------------------
    public class GooglePageRank
    {
        private delegateBoolNoParams wasStopRequested;
        private GooglePageRank() { }

        public GooglePageRank(delegateBoolNoParams i_wasStopRequested)
        {
            this.wasStopRequested = i_wasStopRequested;
        }


        /// <summary>
        /// Mixes 3 32-bit values reversibly, updating the values in a, b, c. 
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        /// <param name="c"></param>
        private static void mix(ref uint a, ref uint b, ref uint c)
        {
            a = a - b; a = a - c; a = a ^ (c >> 13);
            b = b - c; b = b - a; b = b ^ (a << 8);
            c = c - a; c = c - b; c = c ^ (b >> 13);
            a = a - b; a = a - c; a = a ^ (c >> 12);
            b = b - c; b = b - a; b = b ^ (a << 16);
            c = c - a; c = c - b; c = c ^ (b >> 5);
            a = a - b; a = a - c; a = a ^ (c >> 3); //shift right >> 3
            b = b - c; b = b - a; b = b ^ (a << 10);
            c = c - a; c = c - b; c = c ^ (b >> 15);
        }

        private string PerfectHash(string str)
        {
            uint keylen = 3862272608;
            //computes the has value for the associated URL 
            uint a, b, c;
            c = keylen;
            int index = 0;

            //constant initial values; could be the golden ratio, any arbitrally value; the golden ratio is often used.
            a = b = 0x9e3779b9;
            int length = str.Length;
            for (; length >= 12; length -= 12, index += 12) //for each 12 inputs loop this
            {
                a += (uint)((str[index + 0]) + (str[index + 1] << 8) + (str[index + 2] << 16) + (str[index + 3] << 24));
                b += (uint)((str[index + 4] + (str[index + 5] << 8) + (str[index + 6] << 16) + (str[index + 7] << 24)));
                c += (uint)((str[index + 8] + (str[index + 9] << 8) + (str[index + 10] << 16) + (str[index + 11] << 24)));
                mix(ref a, ref b, ref c);
            }

            c += (uint)str.Length;

            switch (length)            /// all the case statements fall through to the next 
            {
                case 11: c = c + (uint)((str[index + 10] << 24));
                    goto case 10;
                case 10: c = c + (uint)((str[index + 9] << 16));
                    goto case 9;
                case 9: c = c + (uint)((str[index + 8] << 8));
                    goto case 8;
                case 8: b = b + (uint)((str[index + 7] << 24));
                    goto case 7;
                case 7: b = b + (uint)((str[index + 6] << 16));
                    goto case 6;
                case 6: b = b + (uint)((str[index + 5] << 8));
                    goto case 5;
                case 5: b = b + str[index + 4];
                    goto case 4;
                case 4: a = a + (uint)((str[index + 3] << 24));
                    goto case 3;
                case 3: a = a + (uint)((str[index + 2] << 16));
                    goto case 2;
                case 2: a = a + (uint)((str[index + 1] << 8));
                    goto case 1;
                case 1: a = a + str[index + 0];
                    //  the first byte of c is reserved for the lenght 
                    break;
            }
            mix(ref a, ref b, ref c);
            return string.Format("{0}", c);
        }

        /**
         *  Queries the PageRank value of a URL, e.g. "www.microsoft.com", "http://www.microsoft.com", "http://www.microsoft.com/".
         *  The lookup is done directly against the toolbar service URL; the URL is hashed for the request.
         *  Returns -1 on failure.
         **/
        public int GetPageRank(string url, string i_proxy)
        {
            string hash = PerfectHash("info:" + url);
            string url_googlePr = "http://toolbarqueries.google.com/tbr?client=navclient-auto&hl=en&" + "ch=6" + hash + "&ie=UTF-8&oe=UTF-8&features=Rank&q=info:" + System.Web.HttpUtility.UrlEncode(url);
            try
            {
                Http http = new Http(i_proxy, this.wasStopRequested);
                string ret = http.http_get_result_html(url_googlePr);
                int number = -1;
                // Google Pagerank returns rank on the last digit of text, like:  Rank_1:1:3  
                if (ret.IndexOf(':') != -1)
                {
                    ret = ret.Substring(ret.LastIndexOf(':') + 1);
                }
                // parse pagerank to int
                int.TryParse(ret, out number);


                return number;
            }
            catch (Exception)
            {

                return -1;
            }
           
            
                       
            
        }
    }
    //---------------------------------------------------------------------
    public class GooglePR
    {
        public GooglePR()
        {
        }

        private static void mix(ref uint a, ref uint b, ref uint c)
        {
            a = a - b; a = a - c; a = a ^ (c >> 13);
            b = b - c; b = b - a; b = b ^ (a << 8);
            c = c - a; c = c - b; c = c ^ (b >> 13);
            a = a - b; a = a - c; a = a ^ (c >> 12);
            b = b - c; b = b - a; b = b ^ (a << 16);
            c = c - a; c = c - b; c = c ^ (b >> 5);
            a = a - b; a = a - c; a = a ^ (c >> 3);
            b = b - c; b = b - a; b = b ^ (a << 10);
            c = c - a; c = c - b; c = c ^ (b >> 15);
        }

        public static string PerfectHash(string theURL)
        {

            string sURL = "info:" + theURL;
            int length = sURL.Length;


            uint keylen = 3862272608, index = 0;
            uint a, b, c;

            c = keylen; /* Set up the internal state */

            /* the golden ratio; an arbitrary value */
            a = b = 0x9e3779b9;

            /*---------------------------------------- handle most of the key */
            while (length >= 12)
            {
                a = (uint)(sURL[(int)index] + (sURL[(int)(index + 1)] << 8) + (sURL[(int)(index + 2)] << 16) + (sURL[(int)(index + 3)] << 24)) + a;
                b = (uint)(sURL[(int)(index + 4)] + (sURL[(int)(index + 5)] << 8) + (sURL[(int)(index + 6)] << 16) + (sURL[(int)(index + 7)] << 24)) + b;
                c = (uint)(sURL[(int)(index + 8)] + (sURL[(int)(index + 9)] << 8) + (sURL[(int)(index + 10)] << 16) + (sURL[(int)(index + 11)] << 24)) + c;
                mix(ref a, ref b, ref c);
                length = length - 12;
                index = index + 12;
            }

            c = c + (uint)sURL.Length;

            /* all the case statements fall through to the next */
            switch (length)
            {
                /* the first byte of c is reserved for the length */
                case 11: c = (uint)(c + (sURL[(int)(index + 10)] << 24)); goto case 10;
                case 10: c = (uint)(c + (sURL[(int)(index + 9)] << 16)); goto case 9;
                case 9: c = (uint)(c + (sURL[(int)(index + 8)] << 8)); goto case 8;
                case 8: b = (uint)(b + (sURL[(int)(index + 7)] << 24)); goto case 7;
                case 7: b = (uint)(b + (sURL[(int)(index + 6)] << 16)); goto case 6;
                case 6: b = (uint)(b + (sURL[(int)(index + 5)] << 8)); goto case 5;
                case 5: b = (uint)(b + sURL[(int)(index + 4)]); goto case 4;
                case 4: a = (uint)(a + (sURL[(int)(index + 3)] << 24)); goto case 3;
                case 3: a = (uint)(a + (sURL[(int)(index + 2)] << 16)); goto case 2;
                case 2: a = (uint)(a + (sURL[(int)(index + 1)] << 8)); goto case 1;
                case 1: a = (uint)(a + sURL[(int)(index + 0)]); break;
            }
            mix(ref a, ref b, ref c);
            return string.Format("{0}", c);

        }

        public static int MyPR(string myURL)
        {
            string hash = GooglePR.PerfectHash(myURL);
            string url = string.Format("http://toolbarqueries.google.com/tbr?" +
                "client=navclient-auto&hl=en&ch=1{0}&ie=UTF-8&oe=UTF-8&features=Rank&q=info:{1}",
            hash, myURL);
            try
            {
                HttpWebRequest req = (HttpWebRequest)WebRequest.Create(url);
                StreamReader input = new StreamReader(req.GetResponse().GetResponseStream());
                string res = input.ReadToEnd();

                if (res.Length == 0)
                {
                    return 0;
                }
                else
                {
                    return int.Parse((Regex.Match(res, @".*:.*:(.*)")).Groups[1].Value);
                }
            }
            catch (Exception)
            {
                return -1;
            }
        }
    }














}
