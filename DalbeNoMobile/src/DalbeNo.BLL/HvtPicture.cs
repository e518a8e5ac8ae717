/*
 * Queries and maintains rows of hvt_picture and writes static HTML copies of picture pages. Where
 * and And turn a PictureSelect into a WHERE clause, appending the matching values to a shared
 * argument list. Get, the paging methods and GenerateAll then hand that list to HvtDb. SetCover
 * keeps a single cover per set. GenerateAll walks the public pictures through Generate, which
 * needs a live HTTP request.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Web;
using DalbeNo.Model;

namespace DalbeNo.BLL
{
    public class HvtPicture
    {
        private static string Where(PictureSelect sel, List<object> args)
        {
            // Starting from 1=1 lets every filter be appended as " AND ..."; e.g. set 7, shown
            // only, gives " WHERE 1=1 AND p.HvtImageSetId=@p0 AND p.HvtIsshow=@p1" with args [7,
            // true].
            string where = " WHERE 1=1";
            if (sel.HvtId > 0)
                where += And(args, "p.HvtId", sel.HvtId);
            if (sel.HvtImageSetId > 0)
                where += And(args, "p.HvtImageSetId", sel.HvtImageSetId);
            if (sel.HvtFileName != string.Empty)
                where += And(args, "p.HvtFileName", sel.HvtFileName);
            // A value of -1 means no filter; 1 filters on true and any other value filters on
            // false.
            if (sel.HvtIsShow != -1)
                where += And(args, "p.HvtIsshow", sel.HvtIsShow == 1);
            return where;
        }

        private static string And(List<object> args, string column, object value)
        {
            // The value is added first, so its index becomes the placeholder number and SQL and
            // args stay in step.
            args.Add(value);
            return " AND " + column + "=@p" + (args.Count - 1);
        }

        public PictureInfo Get(PictureSelect sel)
        {
            List<object> args = new List<object>();
            return HvtDb.First<PictureInfo>("SELECT p.* FROM hvt_picture p" + Where(sel, args), args.ToArray());
        }

        /// <summary>
        /// 一页图片，sortType 3：封面在前，再最新在前
        /// </summary>
        public List<PictureInfo> HvtPageQuery(PictureSelect sel, int sortType, int pageSize, int pageIndex, out int totalCount, out int totalPageCount)
        {
            List<object> args = new List<object>();
            string from = "FROM hvt_picture p" + Where(sel, args);
            return HvtDb.Page<PictureInfo>("SELECT p.*", from, HvtDb.Order(sortType, "p.HvtId", "p.HvtIsCover"), args, pageSize, pageIndex, out totalCount, out totalPageCount);
        }

        /// <summary>
        /// 每个公开图集一行：其封面图片及图集标题，sortType 3：置顶在前，再最新在前
        /// </summary>
        public List<PictureInfo> GetListWithImageSetTitle(PictureSelect sel, int sortType, int pageSize, int pageIndex, out int totalCount, out int totalPageCount)
        {
            List<object> args = new List<object>();
            // The extra conditions are literals, not parameters, so placeholder numbering is
            // unaffected; sets without a cover picture yield no row.
            string from = "FROM hvt_picture p JOIN hvt_imageset s ON s.HvtID=p.HvtImageSetId" + Where(sel, args) + " AND s.HvtisShow=1 AND p.HvtIsCover=1";
            // The alias fills PictureInfo.HvtImageSetTitle by name.
            return HvtDb.Page<PictureInfo>("SELECT p.*, s.HvtTitle AS HvtImageSetTitle", from, HvtDb.Order(sortType, "s.HvtID", "s.HvtIsTop"), args, pageSize, pageIndex, out totalCount, out totalPageCount);
        }

        public string SetCover(PictureSelect sel)
        {
            PictureInfo info = Get(sel);
            if (info == null)
                return "图片不存在";
            // The comparison is evaluated per row, so in one statement the chosen picture gets 1
            // and every other picture of its set gets 0.
            HvtDb.Execute("UPDATE hvt_picture SET HvtIsCover=(HvtId=@p0) WHERE HvtImageSetId=@p1", info.HvtId, info.HvtImageSetId);
            return string.Empty;
        }

        /// <summary>
        /// 把 ~/hvtimg/HvtPic.aspx?hvtf=文件名 的输出保存为 ~/hvtimg/文件名.htm
        /// </summary>
        public string Generate(PictureInfo info)
        {
            try
            {
                // Works only inside a request, since HttpContext.Current supplies Server.
                HttpServerUtility server = HttpContext.Current.Server;
                // The file is overwritten and written as UTF-8 without a byte order mark.
                using (StreamWriter writer = new StreamWriter(server.MapPath("~/hvtimg/" + info.HvtFileName + ".htm"), false, new UTF8Encoding(false)))
                    server.Execute("~/hvtimg/HvtPic.aspx?hvtf=" + HttpUtility.UrlEncode(info.HvtFileName), writer);
                return string.Empty;
            }
            catch (Exception ex)
            {
                // Failures are returned as the exception text rather than thrown.
                return ex.Message;
            }
        }

        /// <summary>
        /// 生成全部公开图片，imageSetId 大于 0 时只生成该图集的
        /// </summary>
        public string GenerateAll(int imageSetId = 0)
        {
            PictureSelect sel = new PictureSelect();
            sel.HvtImageSetId = imageSetId;
            sel.HvtIsShow = 1;
            List<object> args = new List<object>();
            foreach (PictureInfo info in HvtDb.Query<PictureInfo>("SELECT p.* FROM hvt_picture p" + Where(sel, args), args.ToArray()))
            {
                string error = Generate(info);
                // Stops at the first failure; pages already written stay on disk.
                if (error != string.Empty)
                    return error;
            }
            return string.Empty;
        }
    }
}
