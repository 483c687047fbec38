namespace aspbasics2_website4.pages
{
    public partial class viewstate
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        protected global::System.Web.UI.WebControls.Button btnReset;
        protected global::System.Web.UI.WebControls.Panel Panel1;
        protected global::System.Web.UI.WebControls.TextBox txt1;
        protected global::System.Web.UI.WebControls.Button btnPostback3;
        protected global::System.Web.UI.WebControls.Panel Panel2;
        protected global::System.Web.UI.WebControls.TextBox txt2;
        protected global::System.Web.UI.WebControls.TextBox txt3;
        protected global::System.Web.UI.WebControls.Button btnChangeColor;
        protected global::System.Web.UI.WebControls.Button btnPostback2;
        protected global::System.Web.UI.WebControls.TextBox txtMessage;
    }
}
