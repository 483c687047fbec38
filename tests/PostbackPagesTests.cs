/*
 * Checks how pages behave across postbacks: telling a first visit from a post-back, listing people
 * once or again on each post, which event handlers run, what view state keeps, and the order of
 * the page life-cycle events. Each test opens a page and posts its form back through its own
 * Browser.
 */
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

namespace aspbasics2_website4.Tests
{
    [Collection("site")]
    public class PostbackPagesTests
    {
        readonly SiteFixture site;
        public PostbackPagesTests(SiteFixture site) { this.site = site; }

        [Fact]
        public void TaxCalculatorTellsFirstVisitsFromPostbacks()
        {
            var b = new Browser(site);
            b.Open("pages/Postback.aspx");
            Assert.Contains(">Welcome to the Tax Calculator<", b.Html);
            Assert.Contains("First time on page", b.Text("txtMessage"));

            // An empty price is refused with the same message as a non-number.
            b.Click("btnSubmit", "txtPrice", "");
            Assert.Contains("Price must be a number", b.Text("txtMessage"));
            b.Click("btnSubmit", "txtPrice", "12.5");
            Assert.Contains(">Enter another price<", b.Html);
            Assert.Contains("Post-back, not first time on page", b.Text("txtMessage"));
            // 12.5 is shown formatted as $12.50.
            Assert.Contains("$12.50", b.Text("txtMessage"));

            b.Click("btnReset");
            Assert.Contains(">Welcome to the Tax Calculator (again)<", b.Html);

            // Pressing this button produces the first-time message again, with no post-back text.
            b.Click("btnLoadPage");
            Assert.DoesNotContain("Post-back", b.Text("txtMessage"));
            Assert.Contains("First time on page", b.Text("txtMessage"));

            b.Click("btnPage2");
            Assert.EndsWith("/pages/PostbackPage2.aspx", b.Url);
            Assert.Contains("First time on page", b.Text("txtMsg"));
            b.Click("btnPage1");
            Assert.Contains(">Welcome to the Tax Calculator<", b.Html);
        }

        [Fact]
        public void CorrectPageListsEachPersonOnce()
        {
            var b = new Browser(site);
            b.Open("pages/PostbackCorrect.aspx");
            b.Click("btnDisplay");
            Assert.Equal("Dave 11", b.Text("txtPerson"));
            // The list is chosen by option value: "3" selects Anna, whose number is 3.
            b.Click("btnDisplay", "lbPeople", "3");
            Assert.Equal("Anna 3", b.Text("txtPerson"));
            // However many posts have run, each name appears exactly once in the list.
            foreach (string person in new[] { "Dave", "Paul", "Anna" })
                Assert.Equal(1, b.Options("lbPeople").Count(p => p == person));
        }

        [Fact]
        public void IncorrectPageAddsThePeopleAgainOnEveryPostback()
        {
            var b = new Browser(site);
            b.Open("pages/PostbackIncorrect.aspx");
            b.Click("btnDisplay");
            b.Click("btnDisplay");
            // The open and the two posts make three requests, and each one adds Anna again.
            Assert.Equal(3, b.Options("lbPeople").Count(p => p == "Anna"));
        }

        [Fact]
        public void MultiplePagesListsTheRaisedEvents()
        {
            var b = new Browser(site);
            b.Open("pages/multiplepages.aspx");
            // TrimEnd drops trailing white space after the last line so the whole message can be
            // compared exactly.
            Assert.Equal("Server hit\n   *Page_Load Event\n       not postback", b.Text("txtMsg").TrimEnd());

            b.Click("btnSubmit0");
            Assert.Equal("Server hit\n   *Page_Load Event\n       postback\n   *Button_Click Event", b.Text("txtMsg").TrimEnd());

            // One post changes the drop-down and the radio list and clicks the button, so all
            // three handlers run in the same request. Only their presence is checked, not their
            // order.
            b.Click("btnSubmit3", "ddBand1", "Queen", "rblDay2", "Friday");
            Assert.Contains("*DropDown_SelectedIndexChanged Event", b.Text("txtMsg"));
            Assert.Contains("*RadioButton_SelectedIndexChanged Event", b.Text("txtMsg"));
            Assert.Contains("*Button_Click Event", b.Text("txtMsg"));
        }

        [Fact]
        public void ViewStateKeepsTheMessageAndColours()
        {
            var b = new Browser(site);
            b.Open("pages/viewstate.aspx");
            b.Click("btnPostback3", "txt1", "a");
            b.Click("btnPostback2", "txt2", "b", "txt3", "c");
            // Two posts leave two lines, so the message builds up one line per visit rather than
            // being replaced.
            Assert.Equal("Visited the server\nVisited the server", b.Text("txtMessage").TrimEnd());

            b.Click("btnChangeColor");
            foreach (string box in new[] { "txt2", "txt3" })
                Assert.Contains("style=\"background-color:Yellow;color:Red;width:30px;\"",
                    Regex.Match(b.Html, "<input[^>]*id=\"" + box + "\"[^>]*>").Value);

            b.Click("btnReset");
            foreach (string box in new[] { "txtMessage", "txt1", "txt2", "txt3" })
                Assert.Equal("", b.Text(box));
        }

        [Fact]
        public void PageLifeCycleListsTheEventsInOrder()
        {
            // The first six events are the same with or without a click. The placeholders in the
            // next string take the later numbers, since the click handler shifts them up by one.
            const string before = "1. OnPreInit\n2. OnInit\n3. OnInitComplete\n4. OnPreLoad\n5. Page_Load\n6. OnLoad\n";
            const string after = "OnLoadComplete\n{0}. OnPreRender\n{1}. OnPreRenderComplete\n{2}. OnSaveStateComplete\n\n"
                + "***OnUnload is also called, but cannot access\ncontrols to print because page has been rendered";
            var b = new Browser(site);
            b.Open("pages/PageLifeCycle.aspx");
            Assert.Equal(before + "7. " + string.Format(after, 8, 9, 10), b.Text("txtMsg"));
            b.Click("btnShowEvents");
            // With the click, btnShowEvents_Click becomes step 7, between OnLoad and
            // OnLoadComplete, and the last three events move to 9 through 11.
            Assert.Equal(before + "7. btnShowEvents_Click\n8. " + string.Format(after, 9, 10, 11), b.Text("txtMsg"));
        }
    }
}
