/*
 * Converts a value to a DateTime with Convert.ToDateTime, where null gives DateTime.MinValue.
 */
using System;

namespace VnKey
{
    public static class ConvertData
    {
        public static DateTime ToDateTime(object value)
        {
            return Convert.ToDateTime(value);
        }
    }
}
