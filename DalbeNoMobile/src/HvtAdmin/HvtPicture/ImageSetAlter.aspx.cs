/*
 * Edits an existing image set. On the first request Page_Load loads the set named by hvtid, copies
 * its id into ltlID and its fields into the form. A missing or unknown id shows a tip and disables
 * the submit button. btnSubmit_Click rebuilds an ImageSetInfo from ltlID and the form, so it
 * depends on the id kept from that first load.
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
    public partial class ImageSetAlter : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                // The value is 0 when hvtid is missing, and the check below rejects it.
                int hid = RequestHelper.GetQueryInt("hvtid", 0);

                if (hid < 1)
                {
                    ltlTips.Text = "图集不存在！";
                    btnSubmit.Enabled = false;
                    return;
                }

                HvtImageSet bllHvtImageSet = new HvtImageSet();
                ImageSetInfo hset = bllHvtImageSet.GetByID(hid);
                if (hset == null)
                {
                    ltlTips.Text = "图集不存在！";
                    btnSubmit.Enabled = false;
                    return;
                }

                ltlID.Text = hset.HvtID.ToString();
                txtTitle.Text = hset.HvtTitle;
                txtLink.Text = hset.HvtLink;
                cbIsShow.Checked = hset.HvtisShow;
                cbIsTop.Checked = hset.HvtIsTop;
            }
        }

        protected void btnSubmit_Click(object sender, EventArgs e)
        {
            // Only id, title, link and the two flags are filled; name, creation date and folder
            // are not set here.
            ImageSetInfo hset = new ImageSetInfo();
            HvtImageSet bllHSet = new HvtImageSet();

            // Convert.ToInt32 throws on an empty ltlID, which is the case when the load failed.
            // The disabled button is what keeps this path out of reach then.
            hset.HvtID = Convert.ToInt32(ltlID.Text);
            hset.HvtTitle = txtTitle.Text;
            hset.HvtLink = txtLink.Text;
            hset.HvtisShow = cbIsShow.Checked;
            hset.HvtIsTop = cbIsTop.Checked;

            ltlTips.Text = bllHSet.Alter(hset);
            if (ltlTips.Text == string.Empty)
                ltlTips.Text = "修改成功";

        }
    }
}
