/*
 * Lists pictures ten per page with HvtIsShow fixed at 1, using a query that also returns each
 * picture's image set title. The repeater binds PictureInfo items, not set records, and the pager
 * links carry only the page index.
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
    public partial class ImageSetList : System.Web.UI.Page
    {
        protected int _totalCount; //记录总数
        protected int _totalPageCount; //页面总数
        protected int _pageIndex; //页面索引
        protected int _pageSize; //页面大小

        protected void Page_Load(object sender, EventArgs e)
        {
            _pageIndex = RequestHelper.GetQueryInt("pi", 1);
            _pageSize = 10;

            PictureSelect hvtPicSelect = new PictureSelect();
			hvtPicSelect.HvtIsShow = 1;
            // pi falls back to 1, and the out arguments give the page total that the pager reads
            // below.
            List<PictureInfo> list = new HvtPicture().GetListWithImageSetTitle(hvtPicSelect, 3, _pageSize, _pageIndex, out _totalCount, out _totalPageCount);
            rptList.DataSource = list;
            rptList.DataBind();

            ltlPages.Text = DalvizaPager.BuildPageIndex(_pageIndex, _totalPageCount);
        }
    }
}
