using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

namespace aspbasics2_website4.pages
{
    public partial class QueryString : System.Web.UI.Page
    {
        /// <summary>
        /// Filled only on the first load, so a postback keeps whatever the user has since typed
        /// into the boxes.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            //initialize values for form
            if (!Page.IsPostBack)
            {
                //get name
                string name = Request.QueryString["name"];
                // No name means the page was not reached with values. A missing addr, age or
                // status joins in as an empty string.
                if (name != null)
                {
                    //build string with everything in a comma seperated list
                    string str = name + ", " + Request.QueryString["addr"];
                    str = str + ", " + Request.QueryString["age"];
                    str = str + ", " + Request.QueryString["status"];
                    //write string to lblQString and make visible
                    lblQString.Text = HttpUtility.HtmlEncode(str);
                    lblQString.Visible = true;
                    lblMsg.Visible = true;

                    //populate the text boxes with the name and address
                    txtName.Text = name;
                    // TextBox encodes its own text when it renders, so raw values go in here,
                    // unlike the label above.
                    txtAddress.Text = Request.QueryString["addr"];
                }
            }
        }


        /// <summary>
        /// Each value is URL-encoded so that &amp; or = typed into a box cannot split into extra
        /// parameters, e.g. A&amp;B goes out as A%26B.
        /// </summary>
        protected void btnRespRed_Click(object sender, EventArgs e)
        {
            // go to querystringpage2, passing text and ddpaller values
            // form the URL

            //get the name of the page
            string url = "QueryStringPage2.aspx";
            //add "?" characher
            url += "?";
            //add name, '=' and value
            url = url + "name=" + HttpUtility.UrlEncode(txtName.Text) + "&";
            //add address
            url = url + "addr=" + HttpUtility.UrlEncode(txtAddress.Text);

            //write the url back to the client as a response
            //which will cause the client to go to the URL
            Response.Redirect(url);
        }

        /// <summary>
        /// GetLeftPart(Path) keeps the scheme, host and path but drops the query, so the reloaded
        /// page sees no name and shows nothing.
        /// </summary>
        protected void btnReset_Click(object sender, EventArgs e)
        {
            //reset to empty state of the page by submitting with no values
            //for the querystring parameters
            Response.Redirect(Request.Url.GetLeftPart(UriPartial.Path));
        }
    }
}
