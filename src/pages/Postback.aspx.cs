using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

namespace aspbasics2_website4.pages
{
    public partial class Postback : System.Web.UI.Page
    {
        /// <summary>
        /// Appends instead of assigning. The text box keeps its text across postbacks, so the log
        /// grows with each hit, and a redirect starts it empty.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            string nl = Environment.NewLine;

            //Add "server has been hit" to message box
            txtMessage.Text += nl + "-->Server has been hit" + nl;

            if (!Page.IsPostBack)
            {
                lblMsg.Text = "Welcome to the Tax Calculator";

                txtMessage.Text += "   ***First time on page" + nl;
            }
            else
            {
                lblMsg.Text = "Enter another price";

                txtMessage.Text += "   ***Post-back, not first time on page" + nl;
            }

            //This will force focus on price text box when page reloads
            //For some reason it kind of works by default when page is first built
            //But not on subsequent re-loads
            txtPrice.Focus(); 
        }

        protected void btnSubmit_Click(object sender, EventArgs e)
        {
            

            //write something to message box to show what why the button was clicked and what it did
            //yes, I know string concatentation is bad for performance, r.e. space for immutable strings
            //I am being lazy here on purpose
            double p;
            // Parsing follows the server's current culture; a bad price is logged and nothing else
            // changes.
            if (!double.TryParse(txtPrice.Text, out p))
            {
                txtMessage.Text += "   ***Price must be a number\r\n";
                txtPrice.Focus();
                return;
            }
            // The Product is built with no arguments and given its price afterwards.
            classes.product.Product prod = new classes.product.Product();
            prod.Price = p;
            txtMessage.Text += "   ***Submit callled: ";
            // :C follows the current culture, e.g. 3.5 shows as $3.50 under en-US.
            txtMessage.Text += $" {prod.Price:C}\r\n";

            //clear out textbox for more input
            txtPrice.Text = "";

            //try to set focus back to textbox.
            // I thought this was done in the page_load, but didn't work
            //as expected
            txtPrice.Focus();

        }

        protected void btnReset_Click(object sender, EventArgs e)
        {
            lblMsg.Text = "Welcome to the Tax Calculator (again)";
            // Reset only changes the label and the price box; the message log keeps its history.
            txtMessage.Text += "   ***Reset callled-not sure why this is useful?\r\n";

            //clear out textbox and set focus back on it
            txtPrice.Text = "";
            txtPrice.Focus();
        }

        /// <summary>
        /// Redirect makes the browser send a fresh GET, so the next load is not a postback and the
        /// log starts empty.
        /// </summary>
        protected void btnLoadPage_Click(object sender, EventArgs e)
        {
            //for lecture, do full page load
            Response.Redirect(Request.RawUrl);
        }

        protected void btnPage2_Click(object sender, EventArgs e)
        {
            //for lecture, move to another page
            Response.Redirect("PostbackPage2.aspx");
        }
    }
}
