namespace DalbeNoMobile.HvtAdmin
{
    public partial class PanelUserAlter
    {
        protected global::System.Web.UI.WebControls.Literal ltlID;
        protected global::System.Web.UI.WebControls.TextBox textBoxUserName;
        protected global::System.Web.UI.WebControls.TextBox textWelcome;
        protected global::System.Web.UI.WebControls.Button buttonOK;
        protected global::System.Web.UI.WebControls.Literal literalTips;
    }
}
