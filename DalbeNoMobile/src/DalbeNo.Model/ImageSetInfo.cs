/*
 * One hvt_imageset row; property names must equal the column names because HvtDb.Query fills
 * properties by column name.
 */
using System;

namespace DalbeNo.Model
{
    public class ImageSetInfo
    {
        public int HvtID { get; set; }
        public string HvtName { get; set; }
        public string HvtTitle { get; set; }
        public DateTime HvtCreateDate { get; set; }
        public string HvtfatherFolder { get; set; }
        public bool HvtisShow { get; set; }
        public bool HvtIsTop { get; set; }
        public string HvtLink { get; set; }
    }
}
