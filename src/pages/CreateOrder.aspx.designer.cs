namespace aspbasics2_website4.pages
{
    public partial class CreateOrder
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        protected global::System.Web.UI.WebControls.TextBox txtCustomerName;
        protected global::System.Web.UI.WebControls.Button btnCreateOrder;
        protected global::System.Web.UI.WebControls.TextBox txtMessage;
    }
}
