namespace aspbasics2_website4.pages
{
    public partial class PageLifeCycle
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        protected global::System.Web.UI.WebControls.Button btnShowEvents;
        protected global::System.Web.UI.WebControls.TextBox txtMsg;
    }
}
