/*
 * Records the order in which the page's lifecycle hooks run during one request. Each override
 * calls its base, then appends a numbered line with its own method name to msg, and the list is
 * put in the text box once state saving completes. Fields start fresh with every request, so
 * numbering restarts at 1 on each load or postback.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Reflection;

namespace aspbasics2_website4.pages
{
    public partial class PageLifeCycle : System.Web.UI.Page
    {
        /// <summary>
        /// saveMessage pre-increments this counter, so the first entry is numbered 1.
        /// </summary>
        private int order = 0;
        private string msg = "";

        protected override void OnPreInit(EventArgs e)
        {
            base.OnPreInit(e);
            saveMessage(MethodBase.GetCurrentMethod().Name);
        }

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            saveMessage(MethodBase.GetCurrentMethod().Name);
        }

        protected override void OnInitComplete(EventArgs e)
        {
            base.OnInitComplete(e);
            saveMessage(MethodBase.GetCurrentMethod().Name);

        }

        protected override void OnPreLoad(EventArgs e)
        {
            base.OnPreLoad(e);
            saveMessage(MethodBase.GetCurrentMethod().Name);

        }
        protected void Page_Load(object sender, EventArgs e)
        {
            saveMessage(MethodBase.GetCurrentMethod().Name);
        }

        protected override void OnLoad(EventArgs e)
        {
            // When Page_Load is wired to the Load event, base.OnLoad runs it here, so the
            // Page_Load entry comes before the OnLoad entry.
            base.OnLoad(e);
            saveMessage(MethodBase.GetCurrentMethod().Name);
        }

        protected override void OnLoadComplete(EventArgs e)
        {
            base.OnLoadComplete(e);
            saveMessage(MethodBase.GetCurrentMethod().Name);
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            saveMessage(MethodBase.GetCurrentMethod().Name);
        }

        protected override void OnPreRenderComplete(EventArgs e)
        {
            base.OnPreRenderComplete(e);
            saveMessage(MethodBase.GetCurrentMethod().Name);
        }

        protected override void OnSaveStateComplete(EventArgs e)
        {
            base.OnSaveStateComplete(e);
            saveMessage(MethodBase.GetCurrentMethod().Name);

            // Set here because this is the last logged stage before rendering; later entries
            // cannot reach the screen.
            txtMsg.Text = msg;
            txtMsg.Text += "\n***OnUnload is also called, but cannot access\ncontrols to print because page has been rendered";

        }

        protected override void OnUnload(EventArgs e)
        {
            base.OnUnload(e);
            // This line is added to msg after the page has rendered, so it never shows in the text
            // box.
            saveMessage(MethodBase.GetCurrentMethod().Name);
        }

        void saveMessage(string methodName)
        {
            // The pre-increment happens before concatenation. For example, with msg empty and
            // order 0, a call with OnPreInit makes msg "1. OnPreInit" plus a newline.
            msg = msg + ++order + ". " + methodName + "\n";
        }

        protected void btnShowEvents_Click(object sender, EventArgs e)
        {
            // On a button postback this entry lands between OnLoad and OnLoadComplete, because
            // control events are raised after Load.
            saveMessage(MethodBase.GetCurrentMethod().Name);
        }
    }
}
