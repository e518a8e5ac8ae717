/*
 * Create, read, update, delete and paging for picture sets in hvt_imageset, each done with a
 * single HvtDb call. Methods returning string give string.Empty on success and a message
 * otherwise.
 */
using System.Collections.Generic;
using DalbeNo.Model;

namespace DalbeNo.BLL
{
    public class HvtImageSet
    {
        /// <summary>
        /// Always returns string.Empty; a failed insert surfaces as an exception from HvtDb.
        /// </summary>
        public string Add(ImageSetInfo info)
        {
            HvtDb.Execute("INSERT INTO hvt_imageset (HvtName, HvtTitle, HvtCreateDate, HvtfatherFolder, HvtisShow, HvtIsTop, HvtLink) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6)",
                info.HvtName, info.HvtTitle, info.HvtCreateDate, info.HvtfatherFolder, info.HvtisShow, info.HvtIsTop, info.HvtLink);
            return string.Empty;
        }

        public ImageSetInfo GetByID(int id)
        {
            return HvtDb.First<ImageSetInfo>("SELECT * FROM hvt_imageset WHERE HvtID=@p0", id);
        }

        public string Alter(ImageSetInfo info)
        {
            // Only the title, the link and the two flags change; name, date and folder keep their
            // stored values.
            if (HvtDb.Execute("UPDATE hvt_imageset SET HvtTitle=@p0, HvtLink=@p1, HvtisShow=@p2, HvtIsTop=@p3 WHERE HvtID=@p4",
                info.HvtTitle, info.HvtLink, info.HvtisShow, info.HvtIsTop, info.HvtID) == 0)
                return "图集不存在";
            return string.Empty;
        }

        public List<ImageSetInfo> HvtPageQuery(ImageSetSelect sel, int sortType, int pageSize, int pageIndex, out int totalCount, out int totalPageCount)
        {
            // With sortType 3, pinned sets come first, then the newest.
            return HvtDb.Page<ImageSetInfo>("SELECT *", "FROM hvt_imageset", HvtDb.Order(sortType, "HvtID", "HvtIsTop"), new List<object>(), pageSize, pageIndex, out totalCount, out totalPageCount);
        }

        public string Delete(int id)
        {
            // Zero deleted rows means no set had that ID.
            if (HvtDb.Execute("DELETE FROM hvt_imageset WHERE HvtID=@p0", id) == 0)
                return "图集不存在";
            return string.Empty;
        }
    }
}
