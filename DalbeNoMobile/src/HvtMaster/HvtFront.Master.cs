/*
 * Master page with an empty load handler; the pages supply all content through its two
 * placeholders.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace DalbeNoMobile.HvtMaster
{
    public partial class HvtFront : System.Web.UI.MasterPage
    {
        protected void Page_Load(object sender, EventArgs e)
        {

        }
    }
}
