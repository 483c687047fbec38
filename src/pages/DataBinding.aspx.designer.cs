namespace aspbasics2_website4.pages
{
    public partial class DataBinding
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        protected global::System.Web.UI.WebControls.ListBox lstLeft;
        protected global::System.Web.UI.WebControls.Button btnToRight;
        protected global::System.Web.UI.WebControls.Button btnToLeft;
        protected global::System.Web.UI.WebControls.ListBox lstRight;
        protected global::System.Web.UI.WebControls.Button btnReset;
        protected global::System.Web.UI.WebControls.ListBox lstTeams;
    }
}
