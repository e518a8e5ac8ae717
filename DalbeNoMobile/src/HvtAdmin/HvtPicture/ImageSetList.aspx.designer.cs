namespace DalbeNoMobile.HvtAdmin.HvtPicture
{
    public partial class ImageSetList
    {
        protected global::System.Web.UI.WebControls.Repeater rptList;
        protected global::System.Web.UI.WebControls.Literal ltlPages;
    }
}
