/*
 * Captures the current and UI cultures once, at type initialization, into shared writable static
 * fields.
 */
using System.Globalization;

namespace IRC
{
    class IrcLocalization
    {
        public static CultureInfo CurrentCulture = CultureInfo.CurrentCulture;
        public static CultureInfo CurrentUICulture = CultureInfo.CurrentUICulture;
    }
}
