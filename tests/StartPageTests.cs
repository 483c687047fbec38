/*
 * Checks that the site's start page links to each example page.
 */
using Xunit;

namespace aspbasics2_website4.Tests
{
    [Collection("site")]
    public class StartPageTests
    {
        readonly SiteFixture site;
        public StartPageTests(SiteFixture site) { this.site = site; }

        [Fact]
        public void StartPageLinksToEveryPage()
        {
            // An empty path requests the site root itself.
            string html = new Browser(site).Open("");
            foreach (string page in new[] { "Postback", "PostbackCorrect", "PostbackIncorrect", "multiplepages",
                "viewstate", "PageLifeCycle", "QueryString", "DataBinding", "Tracing", "Indexer", "OOExamples2", "CreateOrder" })
                Assert.Contains($"<a href=\"pages/{page}.aspx\">", html);
        }
    }
}
