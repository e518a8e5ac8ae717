/*
 * Creates an image set from the admin form. btnSubmit_Click checks the title, then fills an
 * ImageSetInfo with a generated name, the current time and a parent folder derived from that time,
 * and passes it to the business layer. An empty reply means success, after which ResetInput
 * restores the form for the next entry.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using DalbeNo.DalbeNoFrame;
using DalbeNo.Model;
using DalbeNo.BLL;

namespace DalbeNoMobile.HvtAdmin.HvtPicture
{
    public partial class ImageSetAdd : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {

        }

        protected void btnSubmit_Click(object sender, EventArgs e)
        {
            // A whitespace-only title is rejected, but a title that passes is stored untrimmed.
            if (txtTitle.Text.Trim() == string.Empty)
            {
                ltlTips.Text = "标题不能为空";
            }
            else
            {
                ImageSetInfo hset = new ImageSetInfo();

                hset.HvtName = Utils.GetDalbeNoString();
                hset.HvtTitle = txtTitle.Text;
                hset.HvtCreateDate = DateTime.Now;
                // The folder is derived from the creation date set on the line above, so that
                // assignment must come first.
                hset.HvtfatherFolder = HoverString.GetYear(hset.HvtCreateDate);
                hset.HvtisShow = cbIsShow.Checked;
                hset.HvtIsTop = cbIsTop.Checked;
                hset.HvtLink = txtLink.Text;

                HvtImageSet bllHSet = new HvtImageSet();
                ltlTips.Text = bllHSet.Add(hset);
                if (ltlTips.Text == string.Empty)
                {
                    ltlTips.Text = "添加成功";
                    ResetInput();
                }
            }
        }

        /// <summary>
        /// Clears both text boxes, leaves IsShow checked and IsTop cleared.
        /// </summary>
        private void ResetInput()
        {
            txtTitle.Text = "";
            txtLink.Text = "";
            cbIsShow.Checked = true;
            cbIsTop.Checked = false;
        }
    }
}
