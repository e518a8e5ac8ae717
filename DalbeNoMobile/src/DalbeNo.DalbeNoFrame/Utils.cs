/*
 * Produces the first 16 hex digits of a new GUID in N format, which are lowercase.
 */
using System;

namespace DalbeNo.DalbeNoFrame
{
    public static class Utils
    {
        /// <summary>
        /// 新图集的名称：16 位小写唯一字符串
        /// </summary>
        public static string GetDalbeNoString()
        {
            return Guid.NewGuid().ToString("N").Substring(0, 16);
        }
    }
}
