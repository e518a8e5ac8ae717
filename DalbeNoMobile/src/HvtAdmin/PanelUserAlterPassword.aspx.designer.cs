namespace DalbeNoMobile.HvtAdmin
{
    public partial class PanelUserAlterPassword
    {
        protected global::System.Web.UI.WebControls.Literal ltlUserName;
        protected global::System.Web.UI.WebControls.TextBox textBoxPasswordBefore;
        protected global::System.Web.UI.WebControls.TextBox textBoxPasswordNew;
        protected global::System.Web.UI.WebControls.TextBox textBoxPasswordConfirm;
        protected global::System.Web.UI.WebControls.Button buttonOK;
        protected global::System.Web.UI.WebControls.Literal literalTips;
    }
}
