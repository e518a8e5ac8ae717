/*
 * Edits a panel user's name and welcome text, limited to the same fixed account as the add page.
 * On first load the user is found by numeric hvtid when it is 1 or more, otherwise by the name in
 * hvtun. An unknown user shows a tip and disables the button. The id kept in ltlID is read back by
 * buttonOK_Click, which sends id, name and welcome to the business layer; no password is sent.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using DalbeNo.DalbeNoFrame;
using DalbeNo.Model;
using DalbeNo.BLL;

namespace DalbeNoMobile.HvtAdmin
{
    public partial class PanelUserAlter : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // The check runs on every request, postbacks included, so the save handler is covered
            // too.
            if (HttpContext.Current.User.Identity.Name != "dalbeno")
            {
                Response.Redirect("index.aspx");
            }

            if (!IsPostBack)
            {
                int hvtid = RequestHelper.GetQueryInt("hvtid", 0);
                string hvtun = RequestHelper.GetQueryString("hvtun");
                PanelUserInfo upinfo;
                HvtPanelUser bllUPinfo = new HvtPanelUser();
                // The id takes precedence over the name: hvtun is used only when hvtid is missing
                // or below 1, and an empty name then stops the load.
                if (hvtid < 1)
                {
                    if (hvtun == string.Empty)
                    {
                        literalTips.Text = "不存在的用户";
                        buttonOK.Enabled = false;
                        return;
                    }
                    upinfo = bllUPinfo.GetByUserName(hvtun);
                }
                else
                {
                    upinfo = bllUPinfo.Get(hvtid);
                }

                if (upinfo == null)
                {
                    literalTips.Text = "不存在的用户";
                    buttonOK.Enabled = false;
                    return;
                }

                ltlID.Text = upinfo.HvtId.ToString();
                textBoxUserName.Text = upinfo.Hvtusername;
                textWelcome.Text = upinfo.HvtWelcome;
            }
        }

        protected void buttonOK_Click(object sender, EventArgs e)
        {
            PanelUserInfo upinfo = new PanelUserInfo();
            // Depends on ltlID having been set by the first load. The button is disabled whenever
            // that load failed.
            upinfo.HvtId = Convert.ToInt32(ltlID.Text);
            upinfo.Hvtusername = textBoxUserName.Text;
            upinfo.HvtWelcome = textWelcome.Text;

            HvtPanelUser bllUPinfo = new HvtPanelUser();
            literalTips.Text = bllUPinfo.Alter(upinfo);

            if (literalTips.Text == string.Empty)
                literalTips.Text = "修改成功";
        }
    }
}
