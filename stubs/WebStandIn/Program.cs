/*
 * Stand-in for the web that CRHelpers reaches and that can't be reached here: the dictionary site
 * (dictionary.reference.com) and the toolbar's page-rank service (toolbarqueries.google.com).
 * It is an HTTP proxy on 127.0.0.1 that answers those two hosts' requests itself, from words.txt
 * and ranks.txt beside it, and it serves the small linked site in site/ to requests made to it
 * directly, for the crawler. (Mono's HttpListener, bound to 127.0.0.1, refuses a proxied request
 * for another host, so this reads HTTP from a TcpListener.)
 * Start: mono WebStandIn.exe PORT
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Web;
using CRHelpers;

namespace WebStandIn
{
    public static class Program
    {
        private static readonly string dataDir = AppDomain.CurrentDomain.BaseDirectory;

        public static void Main(string[] args)
        {
            Start(int.Parse(args[0]));
            Console.WriteLine("Web stand-in on 127.0.0.1:" + args[0]);
            Thread.Sleep(Timeout.Infinite);
        }

        public static TcpListener Start(int port)
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            new Thread(() =>
            {
                while (true)
                {
                    TcpClient client = listener.AcceptTcpClient();
                    ThreadPool.QueueUserWorkItem(_ => Serve(client));
                }
            }) { IsBackground = true }.Start();
            return listener;
        }

        private static void Serve(TcpClient client)
        {
            using (client)
            using (NetworkStream stream = client.GetStream())
            {
                StreamReader reader = new StreamReader(stream, Encoding.ASCII);
                string[] requestLine = reader.ReadLine().Split(' ');
                string host = "";
                for (string line = reader.ReadLine(); !string.IsNullOrEmpty(line); line = reader.ReadLine())
                    if (line.StartsWith("Host:", StringComparison.OrdinalIgnoreCase))
                        host = line.Substring(5).Trim();
                Uri url = new Uri(requestLine[1].StartsWith("http://") ? requestLine[1] : "http://" + host + requestLine[1]);

                int status = 200;
                string body;
                if (url.Host == "dictionary.reference.com")
                    body = Dictionary(url);
                else if (url.Host == "toolbarqueries.google.com")
                    body = Rank(url, ref status);
                else
                    body = SitePage(url, ref status);

                byte[] content = Encoding.UTF8.GetBytes(body);
                byte[] head = Encoding.ASCII.GetBytes(string.Format(
                    "HTTP/1.0 {0} {1}\r\nContent-Type: text/html; charset=utf-8\r\nContent-Length: {2}\r\nConnection: close\r\n\r\n",
                    status, status == 200 ? "OK" : "Refused", content.Length));
                stream.Write(head, 0, head.Length);
                stream.Write(content, 0, content.Length);
            }
        }

        // "browse/WORD": the word's synonyms from words.txt (a word, then its synonyms, a line each).
        private static string Dictionary(Uri url)
        {
            string word = url.Segments.Last();
            string[] entry = File.ReadAllLines(Path.Combine(dataDir, "words.txt"))
                .Select(line => line.Split(' ')).FirstOrDefault(words => words[0] == word);
            if (entry == null)
                return "<html><body>This word appears to have no related synonyms.</body></html>";
            string links = string.Join(", ", entry.Skip(1).Select(synonym => "<a href='/browse/" + synonym + "'>" + synonym + "</a>"));
            return "<html><head><title>" + word + "</title></head><body>\n<div class='SectionBoxIC' id='best-similar'>" + links + "</div>\n</body></html>";
        }

        // "tbr?ch=NHASH&q=info:URL": "Rank_1:1:N" from ranks.txt when HASH is that of "info:URL" (GooglePageRank)
        // or of URL (GooglePR), as the two callers compute it; refused otherwise.
        private static string Rank(Uri url, ref int status)
        {
            var query = HttpUtility.ParseQueryString(url.Query);
            string pageUrl = query["q"].Substring("info:".Length);
            string hash = query["ch"].Substring(1);
            if (hash != GooglePR.PerfectHash(query["q"]) && hash != GooglePR.PerfectHash(pageUrl))
            {
                status = 403;
                return "wrong hash";
            }
            string rank = File.ReadAllLines(Path.Combine(dataDir, "ranks.txt"))
                .Select(line => line.Split(' ')).Where(entry => entry[0] == pageUrl).Select(entry => entry[1]).FirstOrDefault();
            return rank == null ? "" : "Rank_1:1:" + rank;
        }

        private static string SitePage(Uri url, ref int status)
        {
            string name = url.AbsolutePath == "/" ? "index.html" : url.AbsolutePath.TrimStart('/');
            string path = Path.Combine(dataDir, "site", name);
            if (name.Contains("..") || !File.Exists(path))
            {
                status = 404;
                return "not found";
            }
            return File.ReadAllText(path);
        }
    }
}
