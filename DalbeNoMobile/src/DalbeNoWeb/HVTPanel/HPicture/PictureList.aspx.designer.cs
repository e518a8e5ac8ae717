namespace DalbeNoWeb.HVTPanel.HPicture
{
    public partial class PictureList
    {
        protected global::System.Web.UI.WebControls.Literal ltlImageSetTitle;
        protected global::System.Web.UI.WebControls.Literal ltlImageSetID;
        protected global::System.Web.UI.WebControls.Repeater rptList;
        protected global::System.Web.UI.WebControls.Literal ltlPages;
        protected global::System.Web.UI.WebControls.TextBox txtHvtConfirm;
        protected global::System.Web.UI.WebControls.Button btnGenerateAll;
        protected global::System.Web.UI.WebControls.Literal ltlTips;
    }
}
