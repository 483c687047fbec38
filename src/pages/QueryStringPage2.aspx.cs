using System;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

namespace aspbasics2_website4.pages
{
    public partial class QueryStringPage2 : System.Web.UI.Page
    {
        /// <summary>
        /// Runs on every load, postbacks included, so the labels and dumps are rebuilt each time
        /// from the current request.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            string msg = "";

            //get the values from querystringPage1.aspx and write to page
            //in appropriate controls
            lblName.Text = HttpUtility.HtmlEncode(Request.QueryString["name"]);
            // Labels write their Text as is, hence the HtmlEncode; btnRespRed_Click decodes these
            // values again before putting them into a URL.
            lblAddr.Text = HttpUtility.HtmlEncode(Request.QueryString["addr"]);

            //Ok, now let's gather some crazy information from the Request
            //about the query string
            //1. get the entire request as a string
            string str = "Request.QueryString=" + Request.QueryString.ToString() + "\r\n\r\n";
            //2. loop through all keys in request and display
            //the key plus the value for that key in a loop
            foreach(string key in Request.QueryString.Keys)
            {
                // A key repeated in the query returns its values joined by commas, e.g. ?a=1&a=2
                // gives 1,2.
                str = str + "Key=" + key + ", Value=" + Request.QueryString[key] + "\r\n";
            }
            //3. write the string to the txtQString textbox for display
            txtQString.Text = str;

            //Let's get a little crazy here an publish what is inside the
            //request object.  The server variables hold physical paths and
            //host details, so they are shown only to a visitor on this machine
            msg = "";
            msg = msg + "Request.Url=" + Request.Url.ToString() + "\r\n\r\n";
            // UrlReferrer and UserAgent are null when the browser sends no such header, hence ?.;
            // a null then joins in as an empty string.
            msg = msg + "Request.UrlReferrer=" + Request.UrlReferrer?.ToString() + "\r\n\r\n";
            msg = msg + "Request.UserAgent=" + Request.UserAgent?.ToString() + "\r\n\r\n";
            msg = msg + "Request.UserHostAddress=" + Request.UserHostAddress.ToString() + "\r\n\r\n";
            msg = msg + "Request.UserHostName=" + Request.UserHostName.ToString() + "\r\n\r\n";

            if (Request.IsLocal)
            {
                msg += "Request.ServerVariables=\r\n\r\n";
                // Enumerating ServerVariables yields names, so each value is looked up again by
                // name.
                foreach (string str2 in Request.ServerVariables)
                {
                    msg = msg + "*** " + str2.ToString() + " - " + Request.ServerVariables[str2] + "\r\n";
                }
            }

            txtMessage.Text = msg;
        }

        protected void btnRespRed_Click(object sender, EventArgs e)
        {
            //back to page1 with request values
            //now let just for fun, we will manually form the url we are sending back

            //get the name of the page
            string url = "querystring.aspx";
            url += "?";

            // The label holds HTML-encoded text. Decoding it before URL-encoding sends the
            // original text, e.g. A&amp;B goes out as A%26B.
            url = url + "name=" + HttpUtility.UrlEncode(HttpUtility.HtmlDecode(lblName.Text));
            url += "&";
            url = url + "addr=" + HttpUtility.UrlEncode(HttpUtility.HtmlDecode(lblAddr.Text));
            url += "&";
            // Age and status both come from ddlAge: age from the item's text, status from its
            // value.
            url = url + "age=" + ddlAge.SelectedItem.Text;
            url += "&";
            url = url + "status=" + ddlAge.SelectedValue;

            Response.Redirect(url);
        }
    }
}
