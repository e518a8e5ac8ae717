namespace DalbeNo.Model
{
    /// <summary>
    /// 图片查询条件：ID 大于 0 时才筛选，文件名不为空时才筛选；HvtIsShow 1 公开，0 不公开，-1 全部
    /// </summary>
    public class PictureSelect
    {
        public int HvtId { get; set; }
        public int HvtImageSetId { get; set; }
        public string HvtFileName { get; set; } = string.Empty;
        public int HvtIsShow { get; set; } = -1;
    }
}
