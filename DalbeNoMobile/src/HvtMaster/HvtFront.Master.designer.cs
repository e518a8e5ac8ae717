namespace DalbeNoMobile.HvtMaster
{
    public partial class HvtFront
    {
        protected global::System.Web.UI.WebControls.ContentPlaceHolder headDalbeNo;
        protected global::System.Web.UI.WebControls.ContentPlaceHolder HvtContentPlaceHolder;
    }
}
