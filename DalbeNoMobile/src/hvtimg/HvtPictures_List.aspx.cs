/*
 * Public list of pictures, ten per page, optionally within the image set given by isid. An unknown
 * set id is reset to -1 instead of stopping the page, so the filter carries the same value as with
 * no isid. A known set also fills the title literal.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using DalbeNo.DalbeNoFrame;
using DalbeNo.DalbeNoFrame.WebUI;
using DalbeNo.Model;
using DalbeNo.BLL;

namespace DalbeNoMobile.hvtimg
{
    public partial class HvtPicList : System.Web.UI.Page
    {
        protected int _totalCount; //记录总数
        protected int _totalPageCount; //页面总数
        protected int _pageIndex; //页面索引
        protected int _pageSize; //页面大小

        protected void Page_Load(object sender, EventArgs e)
        {
            _pageIndex = RequestHelper.GetQueryInt("pi", 1);
            _pageSize = 10;

            PictureSelect sele = new PictureSelect();

            sele.HvtImageSetId = RequestHelper.GetQueryInt("isid", -1);
            if (sele.HvtImageSetId > 0)
            {
                HvtImageSet BllImgSet = new HvtImageSet();
                ImageSetInfo imgsetinfo = BllImgSet.GetByID(sele.HvtImageSetId);
                if (imgsetinfo == null)
                {
                    sele.HvtImageSetId = -1;
                }
				else
				{
					ltlImageSetTitle.Text = imgsetinfo.HvtTitle;
				}
            }

			// HvtIsShow is fixed at 1 here, whereas the admin list leaves it unset.
			sele.HvtIsShow = 1;

            List<PictureInfo> list = new HvtPicture().HvtPageQuery(sele, 3, _pageSize, _pageIndex, out _totalCount, out _totalPageCount);
            rptList.DataSource = list;
            rptList.DataBind();

            string sqlExt = "";
            // isid goes into the pager links only for a valid set. For example, isid=5 yields
            // links carrying isid=5, while an unknown set yields links with the page index alone.
            if (sele.HvtImageSetId > 0)
                sqlExt = "isid=" + sele.HvtImageSetId.ToString();
            ltlPages.Text = DalvizaPager.BuildPageIndex(_pageIndex, _totalPageCount,sqlExt);
        }
    }
}
