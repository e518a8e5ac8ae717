namespace DalbeNoMobile.HvtAdmin
{
    public partial class PanelUserAdd
    {
        protected global::System.Web.UI.WebControls.TextBox textBoxUserName;
        protected global::System.Web.UI.WebControls.TextBox textBoxPassword;
        protected global::System.Web.UI.WebControls.TextBox textBoxWelcome;
        protected global::System.Web.UI.WebControls.Button buttonOK;
        protected global::System.Web.UI.WebControls.Literal literalTips;
    }
}
