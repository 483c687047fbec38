namespace aspbasics2_website4.pages
{
    public partial class QueryStringPage2
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        protected global::System.Web.UI.WebControls.Label lblName;
        protected global::System.Web.UI.WebControls.Label lblAddr;
        protected global::System.Web.UI.WebControls.Label lblAge;
        protected global::System.Web.UI.WebControls.DropDownList ddlAge;
        protected global::System.Web.UI.WebControls.Button btnRespRed;
        protected global::System.Web.UI.WebControls.TextBox txtQString;
        protected global::System.Web.UI.WebControls.TextBox txtMessage;
    }
}
