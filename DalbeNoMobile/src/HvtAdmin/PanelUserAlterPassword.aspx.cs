/*
 * Lets the signed-in user change their own password. The account name comes from the
 * authentication identity, not from the form.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using DalbeNo.BLL;

namespace DalbeNoMobile.HvtAdmin
{
    public partial class PanelUserAlterPassword : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
                ltlUserName.Text = HttpContext.Current.User.Identity.Name;
        }

        protected void buttonOK_Click(object sender, EventArgs e)
        {
            // Mismatched new and confirm entries are rejected here, before the business layer
            // checks the old password.
            if (textBoxPasswordNew.Text != textBoxPasswordConfirm.Text)
            {
                literalTips.Text = "新密码和确认密码不同";
            }

            else
            {
                HvtPanelUser bll = new HvtPanelUser();
                // The old password is passed along for the business layer to verify. An empty
                // reply means the change went through.
                literalTips.Text=bll.AlterPassword(HttpContext.Current.User.Identity.Name,textBoxPasswordBefore.Text,textBoxPasswordNew.Text);

                if (literalTips.Text == string.Empty)
                    literalTips.Text = "密码已修改";
            }
        }
    }
}
