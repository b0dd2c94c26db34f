using System.ServiceModel;
using CRServerClientLib.CRServerServiceReference;
using CRUtils;
using Xunit;

namespace Backend.Tests
{
    public class ContractTests
    {
        [Fact]
        public void The_contract_round_trips_and_the_install_check_is_refused()
        {
            Host.Ready();
            ICRServerService server = new ChannelFactory<ICRServerService>("CRServerServiceReference.ICRServerService",
                new EndpointAddress("http://127.0.0.1:" + Host.CrPort + "/CRServerService")).CreateChannel();
            string html = "<a href='http://a.example/'>a</a> <a href=\"http://b.example/\">b</a>";
            Assert.Equal(new[] { "http://a.example/", "http://b.example/" }, server.GetUrlList(html, eSearchEngine.SE_Default));
            Assert.Throws<FaultException>(() => server.CheckInstall(new CRNameValueList()));
        }
    }
}
