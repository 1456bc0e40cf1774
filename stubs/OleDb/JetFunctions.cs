// Stand-in for the Jet expression service functions the program's SQL uses (Jet OLE DB provider),
// registered as SQLite functions for the System.Data.OleDb replacement in this folder:
//   Format(date, 'yyyy/mm/dd') and the other VBA-style date formats made of the yyyy, mm and dd tokens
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
        /// <summary>Called once, by OleDbConnection's static constructor.</summary>
        public static void Register()
        {
            SqliteFunction.RegisterFunction(typeof(JetFormatFunction));
            SqliteFunction.RegisterFunction(typeof(JetLikeFunction));
        }

        #region Format
        /// <summary>Jet's Format of a stored date; any other value is given back as text.</summary>
        public static object Format(object value, object format)
        {
            if (value == null || value is DBNull)
            {
                return null;
            }
            DateTime d;
            string s = value as string;
            if (s != null && JetDate.TryParseStored(s, out d))
            {
                return FormatDate(d, Convert.ToString(format, CultureInfo.InvariantCulture));
            }
            return Convert.ToString(value, CultureInfo.CurrentCulture);
        }

        /// <summary>VBA user-defined date format: runs of y (yy, yyyy), m (m, mm) and d (d, dd) are tokens, anything else is copied.</summary>
        public static string FormatDate(DateTime d, string f)
        {
            StringBuilder sb = new StringBuilder();
            int i = 0;
            while (i < f.Length)
            {
                char lc = char.ToLowerInvariant(f[i]);
                int n = 1;
                while (i + n < f.Length && char.ToLowerInvariant(f[i + n]) == lc) n++;
                if (lc == 'y') sb.Append(n >= 3 ? d.Year.ToString("0000", CultureInfo.InvariantCulture) : (d.Year % 100).ToString("00", CultureInfo.InvariantCulture));
                else if (lc == 'm') sb.Append(d.Month.ToString(n == 2 ? "00" : "0", CultureInfo.InvariantCulture));
                else if (lc == 'd') sb.Append(d.Day.ToString(n == 2 ? "00" : "0", CultureInfo.InvariantCulture));
                else sb.Append(f, i, n);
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
            return JetFunctions.Like(Convert.ToString(value, CultureInfo.InvariantCulture), Convert.ToString(pattern, CultureInfo.InvariantCulture)) ? 1L : 0L;
        }
    }
}
