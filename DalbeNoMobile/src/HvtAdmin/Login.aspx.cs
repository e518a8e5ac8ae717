/*
 * Signs an admin in. The business layer's Login returns an empty string when name and password
 * match, and only then is a forms-authentication cookie issued and the user sent to the home page.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

using DalbeNo.DalbeNoFrame;
using DalbeNo.BLL;
using DalbeNo.Model;
using System.Web.Security;

namespace DalbeNoMobile.HvtAdmin
{
    public partial class Login : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {

        }
        protected void btnLogin_Click(object sender, EventArgs e)
        {
            HvtPanelUser bllPanelUser = new HvtPanelUser();
            PanelUserInfo uinfo = new PanelUserInfo();
            uinfo.Hvtusername = txtUsername.Text;
            uinfo.Hvtpassword = txtPassword.Text;

            if (bllPanelUser.Login(uinfo) == string.Empty)
            {
                // The name is lowered before it goes into the cookie, so later identity
                // comparisons see lower case. Passing false makes the cookie last only for the
                // browser session.
                FormsAuthentication.SetAuthCookie(uinfo.Hvtusername.ToLower(), false);
                Response.Redirect("index.aspx");
                
            }
            else
            {
                // One message covers both a wrong name and a wrong password.
                ltlTips.Text = "用户名或者密码错误!";
            }
        }
    }
}
