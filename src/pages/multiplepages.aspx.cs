/*
 * Logs which server events fire on each request. On every load the message box is reset with a
 * line saying whether the request is a postback, then each button, dropdown or radio-list handler
 * that runs appends its own line.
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
    public partial class multiplepages : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        { 
            string nl = Environment.NewLine;

            // Plain assignment drops the text carried over from the last request, so the box lists
            // only this request's events.
            txtMsg.Text = "Server hit" + nl;
            txtMsg.Text += "   *Page_Load Event" + nl;
            if (!Page.IsPostBack)
            {
                txtMsg.Text += "       not postback" + nl;
            }
            else
            {
                txtMsg.Text += "       postback" + nl;
            }
        }

        protected void btnSubmit_Click(object sender, EventArgs e)
        {
            txtMsg.Text += "   *Button_Click Event\n";

        }

        /// <summary>
        /// Change handlers run after Page_Load, so their lines follow the postback line, and one
        /// postback can add several event lines.
        /// </summary>
        protected void ddBand_SelectedIndexChanged(object sender, EventArgs e)
        {
            txtMsg.Text += "   *DropDown_SelectedIndexChanged Event\n";
        }

        protected void rblDay_SelectedIndexChanged(object sender, EventArgs e)
        {
            txtMsg.Text += "   *RadioButton_SelectedIndexChanged Event\n";

        }
    }
}
