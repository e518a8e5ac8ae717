/*
 * Lists pictures for the admin, ten per page, optionally limited to one image set given by the
 * isid query value. It also offers script-callable page methods that set a cover or regenerate one
 * picture. Page_Load binds the repeater and pager only on the first request. The set id it writes
 * into ltlImageSetID is read back on postback by btnGenerateAll_Click: if the id is present it
 * regenerates that set, otherwise every picture. The business layer answers with an empty string
 * on success or message text on failure, and each handler shows that text or its own success text.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

using System.Web.Services;
using DalbeNo.DalbeNoFrame;
using DalbeNo.DalbeNoFrame.WebUI;
using DalbeNo.BLL;
using DalbeNo.Model;

namespace DalbeNoWeb.HVTPanel.HPicture
{
    public partial class PictureList : System.Web.UI.Page
    {
        protected int _totalCount; //记录总数
        protected int _totalPageCount; //页面总数
        protected int _pageIndex; //页面索引
        protected int _pageSize; //页面大小

        protected void btnGenerateAll_Click(object sender, EventArgs e)
        {
            // The button does nothing unless the confirmation box holds a fixed literal, and that
            // same box is then reused to show the result message.
            if (txtHvtConfirm.Text == "dalbeno")
            {
                if (ltlImageSetID.Text == string.Empty)
                {
                    txtHvtConfirm.Text = new HvtPicture().GenerateAll();
                    if (txtHvtConfirm.Text == "")
                        txtHvtConfirm.Text = "生成全部图片成功";
                }
                else
                    txtHvtConfirm.Text = new HvtPicture().GenerateAll(Convert.ToInt32(ltlImageSetID.Text));
                // This check runs after either branch. In the whole-library branch an empty result
                // was already replaced above, so in practice this only turns an empty reply from
                // the set-specific call into its success text.
                if (txtHvtConfirm.Text == "")
                    txtHvtConfirm.Text = "生成本图集全部图片成功";
            }
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                // The page index falls back to 1 when pi is absent.
                _pageIndex = RequestHelper.GetQueryInt("pi", 1);
                _pageSize = 10;

                PictureSelect hvtselect = new PictureSelect();
                //选择图集
                hvtselect.HvtImageSetId = RequestHelper.GetQueryInt("isid", -1);
                // Only positive ids are looked up. An unknown set returns before the repeater and
                // pager are bound, so the page shows just the tip.
                if (hvtselect.HvtImageSetId > 0)
                {
                    HvtImageSet BllImgSet = new HvtImageSet();
                    ImageSetInfo imgsetinfo = BllImgSet.GetByID(hvtselect.HvtImageSetId);
                    if (imgsetinfo == null)
                    {
                        ltlTips.Text = "图集不存在";
                        return;
                    }
                    ltlImageSetID.Text = imgsetinfo.HvtID.ToString();
                    ltlImageSetTitle.Text = imgsetinfo.HvtTitle;
                }

                // The out arguments fill the record and page totals, and the pager below reads the
                // page total.
                List<PictureInfo> list = new HvtPicture().HvtPageQuery(hvtselect, 3, _pageSize, _pageIndex, out _totalCount, out _totalPageCount);
                rptList.DataSource = list;
                rptList.DataBind();

                // The pager links keep isid so paging stays inside the chosen set. With no set
                // they carry isid=-1.
                string sqlExt = "isid=" + hvtselect.HvtImageSetId.ToString();
                ltlPages.Text = DalvizaPager.BuildPageIndex(_pageIndex, _totalPageCount, sqlExt);
            }
        }

        /// <summary>
        /// Rejects ids below 1. Otherwise it builds a filter holding only the id and returns the
        /// business layer's message to the script caller.
        /// </summary>
        [WebMethod]
        public static string SetCover(int hvtid)
        {
            if (hvtid < 1)
                return "ID错误";

            PictureSelect sel = new PictureSelect();
            sel.HvtId = hvtid;
            return new HvtPicture().SetCover(sel);

        }


        [WebMethod]
        public static string HvtGenerate(int hvtid)
        {
            if (hvtid < 1)
                return "ID错误";

            PictureSelect sel = new PictureSelect();
            sel.HvtId = hvtid;
            HvtPicture bllHvtPic = new HvtPicture();
            PictureInfo hvtPicInfo = bllHvtPic.Get(sel);
            if (hvtPicInfo == null)
                return "图片不存在";
            // Any value other than true stops generation, so a picture not marked for display is
            // never regenerated here.
            if (hvtPicInfo.HvtIsshow != true)
                return "图片为不公开显示。";

            return bllHvtPic.Generate(hvtPicInfo);
        }

    }
}
