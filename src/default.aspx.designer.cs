namespace aspbasics2_website4
{
    public partial class _default
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
    }
}
