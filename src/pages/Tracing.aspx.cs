using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

namespace aspbasics2_website4.pages
{
    public partial class Tracing : System.Web.UI.Page
    {
        //store employee names in a session variable
        private List<string> empNames = new List<string>();

        /// <summary>
        /// Checked on every request before any Warn call. With Off selected, the trace lines below
        /// are dropped for this request only.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            //Turn trace off if it is specified in the radio button
            if (rblTrace.SelectedValue.Equals("Off"))
                Trace.IsEnabled = false;


            //do a trace directly on the Page
            //In addition to outputting trace info, it is common to write trace
            //statements on each method that is called with a message stating
            //that is is beginning or ending
            this.Page.Trace.Warn("MyMethod Called", "Method is beginning");

            //Do some complicated rendering function
            //This is just a method that will take a "long" amount of time to execute
            // change the size of the parameter as necessary to make this a long or
            // short operation
            MyMethod(100000);

            Trace.Warn("MyMethod Returned", "Method is ending");

            // The field starts empty on each request, so the list is stored in the session on the
            // first load and read back on postbacks.
            if (!Page.IsPostBack)
            {
                //write some names into the list
                empNames.Add("goober");
                empNames.Add("fuches");

                //Save the employee names in a session variable so
                //they don't get lost on a postback
                Session["EmployeeNames"] = empNames;
            }
            else
            {
                //retrieve the employee names from the session
                empNames = (List<string>)Session["EmployeeNames"];
            }
  
        }

        /// <summary>
        /// Only spends time, so the trace shows a gap between the begin and end messages. Each pass
        /// makes one Sin call, 100000 calls for the value Page_Load passes, and the results are
        /// discarded.
        /// </summary>
        private void MyMethod(long x)
        {
            for (long a = 0; a < x; a++)
            {
               double y = Math.Sin(a);
            }
        }

        /// <summary>
        /// Write entries appear in normal text in the trace output, while the Warn entries in
        /// Page_Load appear in red.
        /// </summary>
        protected void btnTest_Click(object sender, EventArgs e)
        {
            //Do some complicated rendering function
            //Just create a loop to waste time
            Trace.Write("***btnTest_Click Begins", "Method is beginning");

            for (long a = 0; a < 100000; a++)
            {
                double y = Math.Sin(a);
            }

            Trace.Write("***btnTest_Click Ends", "Method is ending");
        }

        /// <summary>
        /// Page_Load reads the selected value itself, so this handler has nothing to do.
        /// </summary>
        protected void rblTrace_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
    }
}
