/*
 * Shows one picture found by the file name in the hvtf query value. It writes a not-found message
 * instead when the name is empty or matches nothing.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using DalbeNo.DalbeNoFrame;
using DalbeNo.BLL;
using DalbeNo.Model;

namespace DalbeNoMobile.hvtimg
{
    public partial class HvtPic : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            string hvtFilename = RequestHelper.GetQueryString("hvtf");
            if (hvtFilename == string.Empty)
            {
                Response.Write("何问起提醒：图片不存在。");
                // Response.End stops the page here, so the lookup below never runs with an empty
                // name.
                Response.End();
            }

            PictureSelect sele = new PictureSelect();
            sele.HvtFileName = hvtFilename;
            HvtPicture bllHvtPic = new HvtPicture();
            PictureInfo hvtPicInfo = bllHvtPic.Get(sele);
            if (hvtPicInfo == null)
            {
                Response.Write("何问起提醒：图片不存在。");
                Response.End();
            }

            // Reached only with a found picture, since the null case ended the response above.
            imgHvt.ImageUrl = hvtPicInfo.HvtSrc;

            
        }

    }
}
