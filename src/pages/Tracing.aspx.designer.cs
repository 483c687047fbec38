namespace aspbasics2_website4.pages
{
    public partial class Tracing
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        protected global::System.Web.UI.WebControls.Button btnTest;
        protected global::System.Web.UI.WebControls.RadioButtonList rblTrace;
    }
}
