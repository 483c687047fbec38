namespace aspbasics2_website4.pages
{
    public partial class AddProducts
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        protected global::System.Web.UI.WebControls.TextBox txtDescription;
        protected global::System.Web.UI.WebControls.TextBox txtPrice;
        protected global::System.Web.UI.WebControls.Button btnAddProduct;
        protected global::System.Web.UI.WebControls.Button btnTotal;
        protected global::System.Web.UI.WebControls.Button btnReviewOrder;
        protected global::System.Web.UI.WebControls.Button btnReset;
        protected global::System.Web.UI.WebControls.TextBox txtMessage;
    }
}
