/*
 * Admin home page: shows the signed-in user's welcome text and lets them regenerate every picture
 * after typing a confirmation word.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

using DalbeNo.DalbeNoFrame;
using DalbeNo.BLL;
using DalbeNo.Model;

namespace DalbeNoMobile.HvtAdmin
{
    public partial class Index : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            HvtPanelUser usrBll = new HvtPanelUser();
            // The lookup uses the forms-authentication name, which Login stores in lower case. If
            // no user matches, the welcome stays empty.
            PanelUserInfo usrInfo = usrBll.GetByUserName(HttpContext.Current.User.Identity.Name);
            if (usrInfo != null)
                ltlWelcome.Text = usrInfo.HvtWelcome;
        }
        protected void btnGenerateAll_Click(object sender, EventArgs e)
        {
            // Nothing runs unless the box holds the fixed literal, and the box then shows the
            // result.
            if (txtHvtConfirm.Text == "dalbeno")
            {
                // Qualified because DalbeNoMobile.HvtAdmin holds a namespace named HvtPicture that
                // hides the business class.
                txtHvtConfirm.Text = new DalbeNo.BLL.HvtPicture().GenerateAll();
                if (txtHvtConfirm.Text == "")
                    txtHvtConfirm.Text = "生成成功";
            }
        }
    }
}
