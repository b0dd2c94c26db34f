using System;
using ExtendedWebBrowser2;
using Xunit;

namespace Backend.Tests
{
    public class InteropTests
    {
        [Fact]
        public void A_handler_sees_what_the_popup_said()
        {
            ShowMessageEventArgs seen = null;
            EventHandler<ShowMessageEventArgs> handler = (sender, e) => seen = e;
            handler(this, new ShowMessageEventArgs("Saved", "Shop", 64, "help.chm", 7));
            Assert.Equal("Saved", seen.Text);
            Assert.Equal("Shop", seen.Caption);
            Assert.Equal(64, seen.Type);
            Assert.Equal("help.chm", seen.HelpFile);
            Assert.Equal(7, seen.HelpContext);
        }
    }
}
