using System.IO;
using System.Net;

namespace CRUtils
{
    public class Http
    {
        private string m_proxy;
        private delegateBoolNoParams m_wasStopRequested;

        // i_proxy is "host:port", or "" to fetch directly.
        public Http(string i_proxy, delegateBoolNoParams i_wasStopRequested)
        {
            m_proxy = i_proxy;
            m_wasStopRequested = i_wasStopRequested;
        }

        // Returns the page's text; "" once a stop was requested. Throws when the fetch fails.
        public string http_get_result_html(string i_url)
        {
            if (m_wasStopRequested != null && m_wasStopRequested())
                return "";

            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(i_url);
            request.Proxy = string.IsNullOrEmpty(m_proxy) ? null : new WebProxy(m_proxy);
            using (WebResponse response = request.GetResponse())
            using (StreamReader reader = new StreamReader(response.GetResponseStream()))
            {
                return reader.ReadToEnd();
            }
        }
    }
}
