using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

using aspbasics2_website4.classes.product;

namespace aspbasics2_website4.pages
{
    public partial class CreateOrder : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {

        }

        protected void btnCreateOrder_Click(object sender, EventArgs e)
        {
            string n = txtCustomerName.Text;

            //very simple validation,  Don't want name to be empty or too short
            if (n == null || n.Length < 3)
            {
                // Length counts spaces too; a name under three characters stays on this page with
                // no order stored.
                txtMessage.Text = "Customer Name must be at least 3 characters";
            }
            else
            {
                //create new order,  save to session and redirect to AddProducts
                Order o = new Order(n);

                // AddProducts and ReviewOrder read the order under this same "Order" key; it is
                // stored before the redirect so AddProducts finds it.
                Session["Order"] = o;

                //go to add products page to actually add pricuts to this order
                Response.Redirect("AddProducts.aspx");
            }
        }
    }
}
