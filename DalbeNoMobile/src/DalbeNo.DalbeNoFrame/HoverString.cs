/*
 * Formats a date as just its four-digit year text.
 */
using System;

namespace DalbeNo.DalbeNoFrame
{
    public static class HoverString
    {
        public static string GetYear(DateTime date)
        {
            return date.ToString("yyyy");
        }
    }
}
