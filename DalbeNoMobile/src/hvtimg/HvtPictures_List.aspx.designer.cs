namespace DalbeNoMobile.hvtimg
{
    public partial class HvtPicList
    {
        protected global::System.Web.UI.WebControls.Literal ltlImageSetTitle;
        protected global::System.Web.UI.WebControls.Repeater rptList;
        protected global::System.Web.UI.WebControls.Literal ltlPages;
    }
}
