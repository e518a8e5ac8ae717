/*
 * Reads query-string values of the current HTTP request, with fallbacks for absent values.
 */
using System.Web;

namespace DalbeNo.DalbeNoFrame
{
    public static class RequestHelper
    {
        /// <summary>
        /// 查询参数的整数值，不存在或不是数字时返回默认值
        /// </summary>
        public static int GetQueryInt(string name, int defValue)
        {
            int value;
            // A missing parameter, or text like "x", fails TryParse, so defValue is returned.
            return int.TryParse(HttpContext.Current.Request.QueryString[name], out value) ? value : defValue;
        }

        /// <summary>
        /// 查询参数的值，不存在时返回 string.Empty
        /// </summary>
        public static string GetQueryString(string name)
        {
            return HttpContext.Current.Request.QueryString[name] ?? string.Empty;
        }
    }
}
