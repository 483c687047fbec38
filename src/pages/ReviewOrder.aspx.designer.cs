namespace aspbasics2_website4.pages
{
    public partial class ReviewOrder
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        protected global::System.Web.UI.WebControls.Button btnAddMoreProducts;
        protected global::System.Web.UI.WebControls.TextBox txtMessage;
    }
}
