/*
 * Lists image sets for the admin, thirty per page, and exposes two script-callable page methods:
 * one deletes a set, the other regenerates all pictures in a set. Page_Load binds the list on
 * every request, postbacks included. Both methods return an error text for ids below 1 and
 * otherwise pass through the business layer's message.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

using System.Web.Services;
using DalbeNo.DalbeNoFrame;
using DalbeNo.DalbeNoFrame.WebUI;
using DalbeNo.Model;
using DalbeNo.BLL;

namespace DalbeNoMobile.HvtAdmin.HvtPicture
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
            _pageSize = 30;

            ImageSetSelect hvtImgSetSelect = new ImageSetSelect();
            // The out arguments fill the totals, and the pager on the next line reads the page
            // count. Its links carry only the page index.
            List<ImageSetInfo> list = new HvtImageSet().HvtPageQuery(hvtImgSetSelect, 2, _pageSize, _pageIndex, out _totalCount, out _totalPageCount);
            rptList.DataSource = list;
            rptList.DataBind();

            ltlPages.Text = DalvizaPager.BuildPageIndex(_pageIndex, _totalPageCount);
        }
        [WebMethod]
        public static string Delete(int hvtid)
        {
            if (hvtid < 1)
                return "ID错误";

            return new HvtImageSet().Delete(hvtid);
        }

        [WebMethod]
        public static string HvtGenerateAll(int hvtid)
        {
            if (hvtid < 1)
                return "ID错误";
            // The full type name is needed because the enclosing namespace DalbeNoMobile.HvtAdmin
            // contains a namespace called HvtPicture, which would otherwise hide the business
            // class.
            return new DalbeNo.BLL.HvtPicture().GenerateAll(hvtid);
        }

    }
}
