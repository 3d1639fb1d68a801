/*
 * Adds a string Contains overload that takes a StringComparison and returns true when IndexOf
 * finds value.
 */
using System;

namespace Brameren
{
    public static class StringExtensions
    {
        public static bool Contains(this string str, string value, StringComparison comparison)
        {
            return str.IndexOf(value, comparison) >= 0;
        }
    }
}
