namespace aspbasics2_website4.pages
{
    public partial class PostbackCorrect
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        protected global::System.Web.UI.WebControls.ListBox lbPeople;
        protected global::System.Web.UI.WebControls.Button btnDisplay;
        protected global::System.Web.UI.WebControls.TextBox txtPerson;
    }
}
