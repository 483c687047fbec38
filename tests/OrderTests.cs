/*
 * Walks the order flow through CreateOrder, AddProducts and ReviewOrder. The order lives in the
 * session that a Browser's cookies carry between requests. Several tests check that pages reached
 * without that session send the visitor back to CreateOrder. OrderRulesTests exercises the Order
 * and Product classes directly, without the site.
 */
using System;
using aspbasics2_website4.classes.product;
using Xunit;

namespace aspbasics2_website4.Tests
{
    [Collection("site")]
    public class OrderPagesTests
    {
        readonly SiteFixture site;
        public OrderPagesTests(SiteFixture site) { this.site = site; }

        /// <summary>
        /// Leaves the Browser on whatever page the create-order post ends on: AddProducts when the
        /// name is accepted, CreateOrder when it is not.
        /// </summary>
        Browser OrderFor(string name)
        {
            var b = new Browser(site);
            b.Open("pages/CreateOrder.aspx");
            b.Click("btnCreateOrder", "txtCustomerName", name);
            return b;
        }

        [Fact]
        public void TooShortNameIsRefused()
        {
            // Two characters fall below the three-character minimum, so the browser stays on
            // CreateOrder.
            Browser b = OrderFor("Al");
            Assert.EndsWith("/pages/CreateOrder.aspx", b.Url);
            Assert.Equal("Customer Name must be at least 3 characters", b.Text("txtMessage"));
        }

        [Fact]
        public void CreatingAnOrderGoesToAddProducts()
        {
            Assert.EndsWith("/pages/AddProducts.aspx", OrderFor("Alice").Url);
        }

        [Fact]
        public void AddProductsWithNoOrderGoesToCreateOrder()
        {
            var b = new Browser(site);
            b.Open("pages/AddProducts.aspx");
            // Url comes from the final request URI, so it shows where the redirect led for a fresh
            // session that has no order.
            Assert.EndsWith("/pages/CreateOrder.aspx", b.Url);
        }

        [Fact]
        public void AddingAProductShowsItAndClearsTheBoxes()
        {
            Browser b = OrderFor("Alice");
            // A non-numeric price is refused before any product is added. The next post then adds
            // Pen at 10, and 10 plus 7% shows as $10.70.
            b.Click("btnAddProduct", "txtDescription", "Pen", "txtPrice", "ten");
            Assert.Equal("Price must be a number", b.Text("txtMessage"));
            b.Click("btnAddProduct", "txtDescription", "Pen", "txtPrice", "10");
            Assert.Equal("Product added to order: Pen - cost:$10.00, with tax:$10.70", b.Text("txtMessage").Trim());
            Assert.Equal("", b.Text("txtDescription"));
            Assert.Equal("", b.Text("txtPrice"));
        }

        [Fact]
        public void TotalCountsAndSumsTheProducts()
        {
            Browser b = OrderFor("Alice");
            b.Click("btnAddProduct", "txtDescription", "Pen", "txtPrice", "1.5");
            b.Click("btnAddProduct", "txtDescription", "Pad", "txtPrice", "2");
            b.Click("btnTotal");
            // The total sums prices before tax: 1.5 + 2 = 3.50.
            Assert.Equal("Num Products: 2, Total Price: $3.50", b.Text("txtMessage"));
        }

        [Fact]
        public void ReviewShowsTheReportAndReturnsToTheSameOrder()
        {
            Browser b = OrderFor("Alice");
            b.Click("btnAddProduct", "txtDescription", "Pen", "txtPrice", "10");
            b.Click("btnReviewOrder");
            Assert.EndsWith("/pages/ReviewOrder.aspx", b.Url);
            Assert.Contains("Name: Alice, Num Products: 1\nPen - cost:$10.00, with tax:$10.70\n", b.Text("txtMessage"));
            // Returning to AddProducts keeps the same session order, so the total still counts the
            // one product at $10.00.
            b.Click("btnAddMoreProducts");
            Assert.EndsWith("/pages/AddProducts.aspx", b.Url);
            b.Click("btnTotal");
            Assert.Equal("Num Products: 1, Total Price: $10.00", b.Text("txtMessage"));
        }

        [Fact]
        public void AddProductsAfterTheSessionIsLostGoesToCreateOrder()
        {
            Browser b = OrderFor("Alice");
            // This copy has the page and its form but a new, empty cookie jar. The post therefore
            // arrives without the session that holds the order.
            var lost = new Browser(site) { Url = b.Url, Html = b.Html };
            lost.Click("btnAddProduct", "txtDescription", "Pen", "txtPrice", "10");
            Assert.EndsWith("/pages/CreateOrder.aspx", lost.Url);
        }

        [Fact]
        public void ResetClearsTheSession()
        {
            Browser b = OrderFor("Alice");
            b.Click("btnReset");
            Assert.EndsWith("/pages/CreateOrder.aspx", b.Url);
            // After Reset, even a direct request for ReviewOrder redirects, which shows the order
            // is gone from the session.
            b.Open("pages/ReviewOrder.aspx");
            Assert.EndsWith("/pages/CreateOrder.aspx", b.Url);
        }
    }

    public class OrderRulesTests
    {
        [Fact]
        public void GetProductOutsideTheListReturnsNull()
        {
            var order = new Order("Alice");
            order.addProduct(new Product(1, "Pen"));
            Assert.NotNull(order.GetProduct(0));
            // Indexes past the end or below zero return null instead of throwing.
            Assert.Null(order.GetProduct(1));
            Assert.Null(order.GetProduct(-1));
        }

        [Fact]
        public void ReportHasTheCountAndOneLinePerProduct()
        {
            var order = new Order("Alice");
            order.addProduct(new Product(1, "Pen"));
            order.addProduct(new Product(2, "Pad"));
            // RemoveEmptyEntries drops any empty piece a trailing line end would leave, so the
            // count is one header plus one line per product.
            string[] lines = order.GenerateReport().Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
            Assert.Equal(3, lines.Length);
            Assert.Equal("Name: Alice, Num Products: 2", lines[0]);
            Assert.StartsWith("Pen - cost:", lines[1]);
            Assert.StartsWith("Pad - cost:", lines[2]);
        }

        [Fact]
        public void TotalCostAddsSevenPercent()
        {
            // The last argument compares to 10 decimal places, since 10 × 1.07 in double
            // arithmetic need not equal 10.7 exactly.
            Assert.Equal(10.7, new Product(10, "Pen").TotalCost(), 10);
        }
    }
}
