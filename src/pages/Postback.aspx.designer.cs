namespace aspbasics2_website4.pages
{
    public partial class Postback
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        protected global::System.Web.UI.WebControls.Label lblMsg;
        protected global::System.Web.UI.WebControls.TextBox txtPrice;
        protected global::System.Web.UI.WebControls.Button btnSubmit;
        protected global::System.Web.UI.WebControls.Button btnReset;
        protected global::System.Web.UI.WebControls.Button btnLoadPage;
        protected global::System.Web.UI.WebControls.Button btnPage2;
        protected global::System.Web.UI.WebControls.TextBox txtMessage;
    }
}
