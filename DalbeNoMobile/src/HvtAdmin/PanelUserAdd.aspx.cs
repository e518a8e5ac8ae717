/*
 * Adds an admin panel user. Only one fixed account name may use the page; any other account is
 * redirected to the home page.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using DalbeNo.Model;
using DalbeNo.BLL;
using DalbeNo.DalbeNoFrame;

namespace DalbeNoMobile.HvtAdmin
{
    public partial class PanelUserAdd : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            if (HttpContext.Current.User.Identity.Name != "dalbeno")
            {
                // Response.Redirect ends the request here, so other accounts never reach
                // buttonOK_Click.
                Response.Redirect("index.aspx");
            }
        }

        protected void buttonOK_Click(object sender, EventArgs e)
        {
            PanelUserInfo user = new PanelUserInfo();
            // The username is trimmed, but the password and welcome text are stored as typed. An
            // empty reply from Add means success.
            user.Hvtusername = textBoxUserName.Text.Trim();
            user.Hvtpassword = textBoxPassword.Text;
            user.HvtWelcome = textBoxWelcome.Text;
            HvtPanelUser bllUser = new HvtPanelUser();
           literalTips.Text= bllUser.Add(user);

           if (literalTips.Text == string.Empty)
               literalTips.Text = "添加成功";

        }
    }
}
