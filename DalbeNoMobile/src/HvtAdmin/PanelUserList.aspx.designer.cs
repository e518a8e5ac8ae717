namespace DalbeNoMobile.HvtAdmin
{
    public partial class PanelUserList
    {
        protected global::System.Web.UI.WebControls.Repeater rptList;
    }
}
