using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using Xunit;
using Xunit.Abstractions;

[assembly: CollectionBehavior(DisableTestParallelization = true)]
[assembly: TestCollectionOrderer("Backend.Tests.HelpersLast", "Backend.Tests")]

namespace Backend.Tests
{
    // What the example does on start, once for all tests: the databases, EF's schemas and both stand-ins.
    public static class Host
    {
        public static readonly int WebPort = FreePort();
        public static readonly int CrPort = FreePort();

        static Host()
        {
            Example.Program.MakeDatabases();
            EdmSchemas.EdmSchemas.Install();
            WebStandIn.Program.Start(WebPort);
            CRServerStandIn.Program.Start(CrPort);
        }

        public static void Ready()
        {
        }

        public static string Proxy
        {
            get { return "127.0.0.1:" + WebPort; }
        }

        private static int FreePort()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }
    }

    // Under Mono, System.Web's HttpUtility (which GetPageRank calls) swaps the process's configuration
    // system, after which this test assembly's .config is no longer read: the helpers' tests run last.
    public class HelpersLast : ITestCollectionOrderer
    {
        public IEnumerable<ITestCollection> OrderTestCollections(IEnumerable<ITestCollection> testCollections)
        {
            return testCollections.OrderBy(c => c.DisplayName.EndsWith(".HelpersTests"));
        }
    }
}
