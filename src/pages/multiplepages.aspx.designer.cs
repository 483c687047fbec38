namespace aspbasics2_website4.pages
{
    public partial class multiplepages
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        protected global::System.Web.UI.WebControls.Button btnSubmit0;
        protected global::System.Web.UI.WebControls.DropDownList ddBand0;
        protected global::System.Web.UI.WebControls.Button btnSubmit1;
        protected global::System.Web.UI.WebControls.DropDownList ddBand1;
        protected global::System.Web.UI.WebControls.RadioButtonList rblDay0;
        protected global::System.Web.UI.WebControls.Button btnSubmit2;
        protected global::System.Web.UI.WebControls.RadioButtonList rblDay1;
        protected global::System.Web.UI.WebControls.Button btnSubmit3;
        protected global::System.Web.UI.WebControls.RadioButtonList rblDay2;
        protected global::System.Web.UI.WebControls.TextBox txtMsg;
    }
}
