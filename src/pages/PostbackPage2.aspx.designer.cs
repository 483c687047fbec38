namespace aspbasics2_website4.pages
{
    public partial class PostbackPage2
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        protected global::System.Web.UI.WebControls.Button btnPage1;
        protected global::System.Web.UI.WebControls.TextBox txtMsg;
    }
}
