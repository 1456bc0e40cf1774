// Stand-in for the Jet expression service functions the program's SQL uses (Jet OLE DB provider),
// registered as SQLite functions for the System.Data.OleDb replacement in this folder:
//   Format(value, 'yyyy/mm/dd') and the other VBA-style date formats (y, m, d, h, n, s, q, w tokens)
//   LIKE with Jet's ANSI-92 wildcards as the OLE DB provider reads them: % any run, _ one character,
//   [abc] / [a-z] a set, [!a-z] not in the set; case-insensitive like Jet's text comparison.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    internal static class JetFunctions
    {
        private static bool registered;

        public static void Register()
        {
            lock (typeof(JetFunctions))
            {
                if (registered)
                {
                    return;
                }
                SqliteFunction.RegisterFunction(typeof(JetFormatFunction));
                SqliteFunction.RegisterFunction(typeof(JetLikeFunction));
                registered = true;
            }
        }

        #region Format
        public static object Format(object value, object format)
        {
            if (value == null || value is DBNull)
            {
                return null;
            }
            string fmt = format == null || format is DBNull ? string.Empty : Convert.ToString(format, CultureInfo.InvariantCulture);
            DateTime d;
            if (value is DateTime)
            {
                return FormatDate((DateTime)value, fmt);
            }
            string s = value as string;
            if (s != null && JetDate.TryParseStored(s, out d))
            {
                return FormatDate(d, fmt);
            }
            if (value is long || value is int || value is double || value is decimal)
            {
                if (fmt.Length == 0)
                {
                    return Convert.ToString(value, CultureInfo.CurrentCulture);
                }
                return Convert.ToDecimal(value, CultureInfo.InvariantCulture).ToString(fmt, CultureInfo.CurrentCulture);
            }
            return Convert.ToString(value, CultureInfo.CurrentCulture);
        }

        /// <summary>VBA user-defined date format: letters are tokens, anything else is copied.</summary>
        public static string FormatDate(DateTime d, string f)
        {
            if (f.Length == 0)
            {
                return d.TimeOfDay == TimeSpan.Zero ? d.ToString("yyyy/MM/dd", CultureInfo.InvariantCulture)
                                                    : d.ToString("yyyy/MM/dd H:mm:ss", CultureInfo.InvariantCulture);
            }
            DateTimeFormatInfo dfi = CultureInfo.CurrentCulture.DateTimeFormat;
            StringBuilder sb = new StringBuilder();
            bool afterHour = false;
            int i = 0;
            while (i < f.Length)
            {
                char c = f[i];
                if (c == '"')
                {
                    int end = f.IndexOf('"', i + 1);
                    if (end < 0) end = f.Length;
                    sb.Append(f, i + 1, end - i - 1);
                    i = end + 1;
                    continue;
                }
                if (c == '\\' && i + 1 < f.Length)
                {
                    sb.Append(f[i + 1]);
                    i += 2;
                    continue;
                }
                char lc = char.ToLowerInvariant(c);
                int n = 1;
                while (i + n < f.Length && char.ToLowerInvariant(f[i + n]) == lc && "ymdhnsqw".IndexOf(lc) >= 0) n++;
                switch (lc)
                {
                    case 'y':
                        if (n >= 3) sb.Append(d.Year.ToString("0000", CultureInfo.InvariantCulture));
                        else if (n == 2) sb.Append((d.Year % 100).ToString("00", CultureInfo.InvariantCulture));
                        else sb.Append(d.DayOfYear.ToString(CultureInfo.InvariantCulture));
                        afterHour = false;
                        break;
                    case 'm':
                        if (n <= 2 && afterHour)
                        {
                            sb.Append(d.Minute.ToString(n == 2 ? "00" : "0", CultureInfo.InvariantCulture));
                        }
                        else if (n >= 4) sb.Append(dfi.GetMonthName(d.Month));
                        else if (n == 3) sb.Append(dfi.GetAbbreviatedMonthName(d.Month));
                        else sb.Append(d.Month.ToString(n == 2 ? "00" : "0", CultureInfo.InvariantCulture));
                        afterHour = false;
                        break;
                    case 'd':
                        if (n >= 6) sb.Append(d.ToString(dfi.LongDatePattern, dfi));
                        else if (n == 5) sb.Append(d.ToString(dfi.ShortDatePattern, dfi));
                        else if (n == 4) sb.Append(dfi.GetDayName(d.DayOfWeek));
                        else if (n == 3) sb.Append(dfi.GetAbbreviatedDayName(d.DayOfWeek));
                        else sb.Append(d.Day.ToString(n == 2 ? "00" : "0", CultureInfo.InvariantCulture));
                        afterHour = false;
                        break;
                    case 'h':
                        sb.Append(d.Hour.ToString(n >= 2 ? "00" : "0", CultureInfo.InvariantCulture));
                        afterHour = true;
                        break;
                    case 'n':
                        sb.Append(d.Minute.ToString(n >= 2 ? "00" : "0", CultureInfo.InvariantCulture));
                        afterHour = false;
                        break;
                    case 's':
                        sb.Append(d.Second.ToString(n >= 2 ? "00" : "0", CultureInfo.InvariantCulture));
                        afterHour = false;
                        break;
                    case 'q':
                        sb.Append(((d.Month - 1) / 3 + 1).ToString(CultureInfo.InvariantCulture));
                        afterHour = false;
                        break;
                    case 'w':
                        if (n >= 2) sb.Append(CultureInfo.InvariantCulture.Calendar.GetWeekOfYear(d, CalendarWeekRule.FirstDay, DayOfWeek.Sunday).ToString(CultureInfo.InvariantCulture));
                        else sb.Append(((int)d.DayOfWeek + 1).ToString(CultureInfo.InvariantCulture));
                        afterHour = false;
                        break;
                    default:
                        sb.Append(c);
                        break;
                }
                i += n;
            }
            return sb.ToString();
        }
        #endregion

        #region LIKE
        private static readonly Dictionary<string, Regex> likeCache = new Dictionary<string, Regex>();

        public static bool Like(string value, string pattern)
        {
            Regex re;
            lock (likeCache)
            {
                if (!likeCache.TryGetValue(pattern, out re))
                {
                    re = new Regex(LikeToRegex(pattern), RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.CultureInvariant);
                    if (likeCache.Count > 500)
                    {
                        likeCache.Clear();
                    }
                    likeCache[pattern] = re;
                }
            }
            return re.IsMatch(value);
        }

        private static string LikeToRegex(string p)
        {
            StringBuilder sb = new StringBuilder("^");
            int i = 0;
            while (i < p.Length)
            {
                char c = p[i];
                if (c == '%')
                {
                    sb.Append(".*");
                    i++;
                }
                else if (c == '_')
                {
                    sb.Append('.');
                    i++;
                }
                else if (c == '[' && p.IndexOf(']', i + 1) > i + 1)
                {
                    int end = p.IndexOf(']', i + 1);
                    string set = p.Substring(i + 1, end - i - 1);
                    sb.Append('[');
                    int k = 0;
                    if (set[0] == '!' && set.Length > 1)
                    {
                        sb.Append('^');
                        k = 1;
                    }
                    for (; k < set.Length; k++)
                    {
                        char s = set[k];
                        if (s == '-' && k > 0 && k < set.Length - 1)
                        {
                            sb.Append('-');
                        }
                        else if (s == '\\' || s == ']' || s == '[' || s == '^' || s == '-')
                        {
                            sb.Append('\\').Append(s);
                        }
                        else
                        {
                            sb.Append(s);
                        }
                    }
                    sb.Append(']');
                    i = end + 1;
                }
                else
                {
                    sb.Append(Regex.Escape(c.ToString()));
                    i++;
                }
            }
            sb.Append('$');
            return sb.ToString();
        }
        #endregion
    }

    /// <summary>Jet's Format(value, format).</summary>
    [SqliteFunction(Name = "FORMAT", Arguments = 2, FuncType = FunctionType.Scalar)]
    internal sealed class JetFormatFunction : SqliteFunction
    {
        public override object Invoke(object[] args)
        {
            return JetFunctions.Format(args[0], args[1]);
        }
    }

    /// <summary>X LIKE Y, which SQLite calls as like(Y, X).</summary>
    [SqliteFunction(Name = "LIKE", Arguments = 2, FuncType = FunctionType.Scalar)]
    internal sealed class JetLikeFunction : SqliteFunction
    {
        public override object Invoke(object[] args)
        {
            object pattern = args[0];
            object value = args[1];
            if (pattern == null || pattern is DBNull || value == null || value is DBNull)
            {
                return null;
            }
            string v = value is DateTime ? JetDate.ToStorage((DateTime)value) : Convert.ToString(value, CultureInfo.InvariantCulture);
            return JetFunctions.Like(v, Convert.ToString(pattern, CultureInfo.InvariantCulture)) ? 1L : 0L;
        }
    }
}
