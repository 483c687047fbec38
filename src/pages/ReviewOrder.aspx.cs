using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

using aspbasics2_website4.classes.product;

namespace aspbasics2_website4.pages
{
    public partial class ReviewOrder : System.Web.UI.Page
    {
        private Order order;

        /// <summary>
        /// With no order, the redirect goes to AddProducts, which sends on to CreateOrder. On
        /// postbacks the report is not regenerated, because the text box keeps its text.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            //let's just say that once the user gets to this page, they can't go back

            if (!Page.IsPostBack)
            {
                //first time on page
                if (Session["Order"] == null)
                {
                    //order doesn't exist, should probably got to a different page
                    //to create new order - this shouldn't really happen
                    Response.Redirect("AddProducts.aspx");
                }
                else
                {
                    //order exists, get it from session
                    order = (Order)Session["Order"];

                    //just print the entire order for review
                    txtMessage.Text = order.GenerateReport();
                }
            }
            else
            {
                //get order out of session                
                order = (Order)Session["Order"];
            }
        }

        protected void btnAddMoreProducts_Click(object sender, EventArgs e)
        {
            Response.Redirect("AddProducts.aspx");
        }

    }
}
