/*
 * Builds the HTML pager line used by the list pages.
 */
using System;

namespace DalbeNo.DalbeNoFrame.WebUI
{
    public static class DalvizaPager
    {
        /// <summary>
        /// 分页链接：当前页/总页数，首页、上一页、下一页、尾页（?pi=N，后接 sqlExt）
        /// </summary>
        public static string BuildPageIndex(int pageIndex, int totalPageCount, string sqlExt = "")
        {
            // At least 1, so an empty result still shows 1/1.
            int last = Math.Max(totalPageCount, 1);
            string ext = sqlExt == string.Empty ? string.Empty : "&amp;" + sqlExt;
            return string.Format("{0}/{1} <a href=\"?pi=1{2}\">首页</a> <a href=\"?pi={3}{2}\">上一页</a> <a href=\"?pi={4}{2}\">下一页</a> <a href=\"?pi={1}{2}\">尾页</a>",
                pageIndex, last, ext, Math.Max(pageIndex - 1, 1), Math.Min(pageIndex + 1, last));
        }
    }
}
