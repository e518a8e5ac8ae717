namespace DalbeNoMobile.hvtimg
{
    public partial class HvtPic
    {
        protected global::System.Web.UI.WebControls.Image imgHvt;
    }
}
