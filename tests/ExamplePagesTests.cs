/*
 * Drives the example pages of a running site through a Browser and checks the HTML each request
 * returns. It also tests the example classes directly in process. Every page test builds its own
 * Browser, so its cookies, and with them its session, are not shared with other tests. Click and
 * Change post the page's current form back with the named fields overridden, so each assertion
 * reads the page the last post returned.
 */
using aspbasics2_website4.classes.AnimalStuff2;
using aspbasics2_website4.classes.IndexerExamples;
using Xunit;

namespace aspbasics2_website4.Tests
{
    /// <summary>
    /// Classes carrying this collection name share one SiteFixture, so the site is started once.
    /// xUnit does not run tests in the same collection in parallel.
    /// </summary>
    [Collection("site")]
    public class ExamplePagesTests
    {
        readonly SiteFixture site;
        /// <summary>
        /// xUnit passes in the shared fixture, and each Browser reads the site's base URL from it.
        /// </summary>
        public ExamplePagesTests(SiteFixture site) { this.site = site; }

        [Fact]
        public void DataBindingMovesPlayersBetweenTheLists()
        {
            var b = new Browser(site);
            b.Open("pages/DataBinding.aspx");
            Assert.Equal(11, b.Options("lstLeft").Length);
            Assert.Equal(new[] { "Knicks", "Magic", "Bucks", "Thunder", "Hawks", "Pistons" }, b.Options("lstTeams"));
            // Options returns only option texts, so the raw HTML is checked to confirm that an
            // option's value can differ from its text.
            Assert.Contains("<option value=\"Oklahoma City\">Thunder</option>", b.Html);

            // Both lstLeft pairs stay in the post, so two items are selected at once. The expected
            // order on the right differs from the order the items were given, and the left list
            // drops from 11 items to 9.
            b.Click("btnToRight", "lstLeft", "Huxley, Ann", "lstLeft", "Seol, Yul");
            Assert.Equal(new[] { "Seol, Yul", "Huxley, Ann" }, b.Options("lstRight"));
            Assert.Equal(9, b.Options("lstLeft").Length);

            b.Click("btnToLeft", "lstRight", "Seol, Yul");
            Assert.Equal(new[] { "Huxley, Ann" }, b.Options("lstRight"));
            Assert.Contains("Seol, Yul", b.Options("lstLeft"));

            b.Click("btnReset");
            Assert.Equal(11, b.Options("lstLeft").Length);
            Assert.Empty(b.Options("lstRight"));
        }

        [Fact]
        public void QueryStringGoesToPageTwoAndBack()
        {
            var b = new Browser(site);
            b.Open("pages/QueryString.aspx");
            // The label is not rendered at all until the page is posted with values.
            Assert.DoesNotContain("lblQString", b.Html);

            b.Click("btnRespRed", "txtName", "Ann Lee", "txtAddress", "5 Elm St");
            // The form encoding turns spaces into '+', so the redirect URL carries "Ann+Lee".
            Assert.EndsWith("/pages/QueryStringPage2.aspx?name=Ann+Lee&addr=5+Elm+St", b.Url);
            Assert.Contains("<span id=\"lblName\">Ann Lee</span>", b.Html);
            Assert.Contains("<span id=\"lblAddr\">5 Elm St</span>", b.Html);
            Assert.Contains("Key=name, Value=Ann Lee\nKey=addr, Value=5 Elm St", b.Text("txtQString"));
            // The user agent here is the one the Browser constructor adds to every request.
            Assert.Contains("Request.UserAgent=aspbasics2-tests/1.0", b.Text("txtMessage"));
            Assert.Contains("*** SERVER_NAME - ", b.Text("txtMessage"));

            // This click runs on QueryStringPage2, which has its own btnRespRed. Name and address
            // are carried back into the text boxes.
            b.Click("btnRespRed", "ddlAge", "Adult");
            Assert.Contains("<span id=\"lblQString\">Ann Lee, 5 Elm St, 30, Adult</span>", b.Html);
            Assert.Equal("Ann Lee", b.Text("txtName"));
            Assert.Equal("5 Elm St", b.Text("txtAddress"));

            b.Click("btnReset");
            Assert.DoesNotContain("lblQString", b.Html);
            Assert.Equal("", b.Text("txtName"));
        }

        [Fact]
        public void TracingShowsTheTraceLinesUntilTurnedOff()
        {
            var b = new Browser(site);
            b.Open("pages/Tracing.aspx");
            Assert.Contains("MyMethod Called", b.Html);
            Assert.Contains("MyMethod Returned", b.Html);

            b.Click("btnTest");
            Assert.Contains("***btnTest_Click Begins", b.Html);
            Assert.Contains("***btnTest_Click Ends", b.Html);

            // Change posts with __EVENTTARGET set, as the list's AutoPostBack script would. The
            // page still renders, but the trace lines are gone.
            b.Change("rblTrace", "Off");
            Assert.Contains("id=\"btnTest\"", b.Html);
            Assert.DoesNotContain("MyMethod Called", b.Html);
        }

        [Fact]
        public void IndexerShowsTheThreeExamples()
        {
            string text = new Browser(site).Open("pages/Indexer.aspx");
            // "." does not match a newline, so "(.|\n)*" lets the pattern span lines while still
            // requiring the three results in this order.
            Assert.Matches("Exam Average: 86.67(.|\n)*Exam Average: 80.00(.|\n)*"
                + "Customer found: \\(Name: Tom, Address: 555 Slater\\)\nCustomer not found", text);
        }

        [Fact]
        public void ObjectExamplesShowTheDogsAndTheBird()
        {
            var b = new Browser(site);
            b.Open("pages/OOExamples2.aspx");
            // The blank line separates the two dogs' output from the bird's.
            Assert.Equal("My name is Max and I am a Dog\nMax barks\nMy name is GiGi and I am a Dog\nGiGi barks\n"
                + "\nMy name is Tweety and I am a Bird\nTweety chirps\nTweety flys", b.Text("txtMsg"));
        }
    }

    /// <summary>
    /// No fixture is used here: these tests call the example classes directly, without the site.
    /// </summary>
    public class ExampleClassesTests
    {
        [Fact]
        public void AnimalNamesAndDogFood()
        {
            Assert.Equal("unknown", new Bird("").Name);
            Assert.Equal("Rex eats meat", new Dog("Rex").Eat());
        }

        [Fact]
        public void CustomersIndexers()
        {
            var cs = new Customers();
            cs.Add(new Customer("Dave", "1 A St"));
            cs.Add(new Customer("Tom", "2 B St"));
            // Setting index 1 after two Adds leaves three customers, with Tom moved to index 2.
            // The setter therefore inserts rather than replaces.
            cs[1] = new Customer("Linda", "3 C St");
            Assert.Equal(3, cs.Count());
            Assert.Equal("Linda", cs[1].Name);
            Assert.Equal("Tom", cs[2].Name);
            Assert.Same(cs[2], cs["Tom"]);
            // A name with no match returns null rather than throwing.
            Assert.Null(cs["Renny"]);
        }

        [Fact]
        public void Exams2AverageTruncatesEachScore()
        {
            var exams = new Exams2();
            exams[0] = 89.9;
            exams[1] = 90.5;
            // If each score is truncated to 89 and 90, the mean is 89.5. The plain mean of 89.9
            // and 90.5 would be 90.2.
            Assert.Equal(89.5, exams.Average());
        }
    }
}
