/*
 * Lists all panel users on one page for the fixed admin account and offers a script-callable
 * delete. Page_Load redirects other accounts. The static delete method repeats the account check
 * itself, because page methods do not run Page_Load.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

using System.Web.Services;
using DalbeNo.Model;
using DalbeNo.BLL;

namespace DalbeNoMobile.HvtAdmin
{
    public partial class PanelUserList : System.Web.UI.Page
    {
        protected int _totalCount; //记录总数
        protected int _totalPageCount; //页面总数
        protected int _pageIndex; //页面索引
        protected int _pageSize; //页面大小

        protected void Page_Load(object sender, EventArgs e)
        {
            if (HttpContext.Current.User.Identity.Name != "dalbeno")
            {
                Response.Redirect("index.aspx");
            }

            // Page 1 with a size of 99999 returns up to that many users in one page, so no pager
            // is built.
            _pageIndex = 1;
            _pageSize = 99999;
            List<PanelUserInfo> list = new HvtPanelUser().HvtPageQuery(2, _pageSize, _pageIndex, out _totalCount, out _totalPageCount);
            rptList.DataSource = list;
            rptList.DataBind();
        }
        [WebMethod]
        public static string Delete(int hvtid)
        {
            if (HttpContext.Current.User.Identity.Name != "dalbeno")
                return "没有权限";
            if (hvtid < 1)
                return "ID错误";

            return new HvtPanelUser().Delete(hvtid);
        }
    }
}
