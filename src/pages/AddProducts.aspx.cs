using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

using aspbasics2_website4.classes.product;

namespace aspbasics2_website4.pages
{
    public partial class AddProducts : System.Web.UI.Page
    {
        /// <summary>
        /// Not kept between requests; Page_Load reloads it from Session["Order"] before any click
        /// handler runs.
        /// </summary>
        private Order order;

        protected void Page_Load(object sender, EventArgs e)
        {
            // Redirect with only a URL ends the request, so on a first visit with no order no
            // handler ever runs against a null order.
            if (!Page.IsPostBack)
            {
                //first time on page
                if (Session["Order"] == null)
                {
                    //order doesn't exist, should probably got to a different page
                    //to create new order
                    Response.Redirect("CreateOrder.aspx");
                }
                else
                {
                    //order exists, get it from session
                    order = (Order)Session["Order"];
                }
            }
            else
            {
                //get order out of session                
                order = (Order)Session["Order"];
                // A postback after the session expired or was cleared finds no order; redirecting
                // here keeps the click handlers from using a null order.
                if (order == null)
                {
                    //session expired or was cleared, start a new order
                    Response.Redirect("CreateOrder.aspx");
                }
            }
        }

        protected void btnAddProduct_Click(object sender, EventArgs e)
        {
            double price;
            // Parsing follows the server's current culture; text that is not a number leaves the
            // order untouched.
            if (!double.TryParse(txtPrice.Text, out price))
            {
                txtMessage.Text = "Price must be a number";
                return;
            }
            string descr = txtDescription.Text;

            Product p = new Product(price, descr);
            order.addProduct(p);
            //save order back to session, since it has been modified
            Session["Order"] = order;

            string m = $"Product added to order: {p.ToString()}";
            m += Environment.NewLine;
            txtMessage.Text = m;


            //clear out textboxes
            txtPrice.Text = string.Empty;
            txtDescription.Text = string.Empty;

            //set focus back on description textbox
            txtDescription.Focus();
        }

        protected void btnTotal_Click(object sender, EventArgs e)
        {
            double total = 0;
            // The total is summed on every click instead of kept as a running value, so it always
            // matches the products in the order. Prices 2.50 and 1.25 give 3.75, shown in the
            // current culture's currency format.
            for(int i=0; i< order.NumProducts; i++)
            {
                Product p = order.GetProduct(i);
                total += p.Price;
            }
            string m = $"Num Products: {order.NumProducts}, Total Price: {total:C}";
            txtMessage.Text = m;
        }

        /// <summary>
        /// Session.Clear drops the order along with every other session value, so the redirected
        /// load finds no order and moves on to CreateOrder.aspx.
        /// </summary>
        protected void btnReset_Click(object sender, EventArgs e)
        {
            //Clear out session
            Session.Clear();

            //clear out message box
            txtMessage.Text = "";

            //reset (reload) current page
            Response.Redirect(Request.RawUrl);

        }

        protected void btnReviewOrder_Click(object sender, EventArgs e)
        {
            Response.Redirect("ReviewOrder.aspx");
        }
    }
}
