namespace DalbeNoMobile.HvtAdmin
{
    public partial class Index
    {
        protected global::System.Web.UI.WebControls.Literal ltlWelcome;
        protected global::System.Web.UI.WebControls.TextBox txtHvtConfirm;
        protected global::System.Web.UI.WebControls.Button btnGenerateAll;
        protected global::System.Web.UI.WebControls.Literal ltlTips;
    }
}
