namespace DalbeNoMobile.HvtAdmin.HvtPicture
{
    public partial class ImageSetAlter
    {
        protected global::System.Web.UI.WebControls.Literal ltlID;
        protected global::System.Web.UI.WebControls.TextBox txtTitle;
        protected global::System.Web.UI.WebControls.CheckBox cbIsShow;
        protected global::System.Web.UI.WebControls.CheckBox cbIsTop;
        protected global::System.Web.UI.WebControls.TextBox txtLink;
        protected global::System.Web.UI.WebControls.Button btnSubmit;
        protected global::System.Web.UI.WebControls.Literal ltlTips;
    }
}
