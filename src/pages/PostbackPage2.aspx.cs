/*
 * Reports whether each request is a first visit or a postback by appending a line to the message
 * box, and the button sends the browser to the first postback page.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

namespace aspbasics2_website4.pages
{
    public partial class PostbackPage2 : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!Page.IsPostBack)
            {
                txtMsg.Text += "-->First time on page\r\n";
            }
            else
            {
                txtMsg.Text += "-->Post-back, not first time on page\n";
            }
        }

        protected void btnPage1_Click(object sender, EventArgs e)
        {
            // The redirect makes the browser issue a fresh request, so the target page loads as a
            // first visit.
            Response.Redirect("postback.aspx");
        }
    }
}
