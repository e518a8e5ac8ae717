/*
 * One hvt_picture row filled by column name; HvtImageSetTitle gets a value only from queries that
 * alias a column to it.
 */
namespace DalbeNo.Model
{
    public class PictureInfo
    {
        public int HvtId { get; set; }
        public int HvtImageSetId { get; set; }
        public string HvtFileName { get; set; }
        public string HvtSrc { get; set; }
        public bool HvtIsshow { get; set; }
        public bool HvtIsCover { get; set; }
        public string HvtImageSetTitle { get; set; }
    }
}
