// Stand-in for the Jet 4.0 SQL dialect spoken through the Jet OLE DB provider (Microsoft.Jet.OLEDB.4.0).
// Part of the System.Data.OleDb replacement in this folder: it rewrites the Jet SQL the program sends
// into SQLite SQL, written from the statements in the ClsDbAccess files. What it handles:
//   @name parameters       -> @pN, one per distinct name in order of first appearance (Jet binds the
//                             OLE DB parameters by position to the distinct names); '?' -> its own @pN
//   SELECT @@IDENTITY      -> last_insert_rowid() of the connection
//   #yyyy-MM-dd[ HH:mm:ss]# date literals -> 'yyyy-MM-dd HH:mm:ss'
//   [SELECT ...]. AS T     -> (SELECT ...) AS T (Jet's bracketed derived table)
//   (SELECT ...) UNION (SELECT ...) ORDER BY ... -> the parentheses around UNION members are dropped
//   UPDATE T AS A SET A.Col = ... -> UPDATE T AS A SET Col = ...
//   a trailing ';'         -> dropped
// IIF, TRUE/FALSE, Trim, IS NULL, LEFT/RIGHT OUTER JOIN, nested join parentheses and comma joins are
// SQLite SQL already (iif needs SQLite 3.32, RIGHT JOIN 3.39). Format() and LIKE are SQLite functions
// registered by JetFunctions.cs.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace System.Data.OleDb
{
    /// <summary>One Jet statement translated to SQLite.</summary>
    internal sealed class JetSql
    {
        private enum K { Ws, Str, Word, QIdent, Num, Param, Anon, Identity, Date, Punct, SubOpen, SubClose }

        private sealed class Tok
        {
            public K Kind;
            public string Text;
            public string Key;  // parameter name (lower case) for K.Param
            public Tok(K kind, string text) { Kind = kind; Text = text; }
        }

        /// <summary>The SQLite text; parameters are named @p0 … @p(SlotCount-1).</summary>
        public string Text;

        /// <summary>Number of distinct parameters the statement needs (Jet: distinct names plus each '?').</summary>
        public int SlotCount;

        private static readonly Dictionary<string, JetSql> cache = new Dictionary<string, JetSql>();

        public static JetSql Get(string jet)
        {
            if (jet == null)
            {
                jet = string.Empty;
            }
            lock (cache)
            {
                JetSql done;
                if (cache.TryGetValue(jet, out done))
                {
                    return done;
                }
                done = Translate(jet);
                if (cache.Count > 2000)
                {
                    cache.Clear();
                }
                cache[jet] = done;
                return done;
            }
        }

        private static JetSql Translate(string jet)
        {
            List<Tok> toks = Lex(jet);
            JetSql result = new JetSql();

            // parameters: distinct names in order of first appearance; each '?' is its own slot
            Dictionary<string, int> slots = new Dictionary<string, int>();
            foreach (Tok t in toks)
            {
                if (t.Kind == K.Param)
                {
                    int n;
                    if (!slots.TryGetValue(t.Key, out n))
                    {
                        n = result.SlotCount++;
                        slots.Add(t.Key, n);
                    }
                    t.Text = "@p" + n.ToString(CultureInfo.InvariantCulture);
                }
                else if (t.Kind == K.Anon)
                {
                    t.Text = "@p" + (result.SlotCount++).ToString(CultureInfo.InvariantCulture);
                }
                else if (t.Kind == K.Identity)
                {
                    t.Text = "last_insert_rowid()";
                }
                else if (t.Kind == K.SubOpen)
                {
                    t.Text = "(";
                }
                else if (t.Kind == K.SubClose)
                {
                    t.Text = ")";
                }
            }

            StripUnionParens(toks);
            FixUpdateAlias(toks);

            // a trailing ';' (Jet accepts one statement, optionally ended by ';')
            List<int> sig = Significant(toks);
            if (sig.Count > 0 && toks[sig[sig.Count - 1]].Kind == K.Punct && toks[sig[sig.Count - 1]].Text == ";")
            {
                toks[sig[sig.Count - 1]].Text = string.Empty;
            }

            StringBuilder sb = new StringBuilder(jet.Length + 16);
            foreach (Tok t in toks)
            {
                sb.Append(t.Text);
            }
            result.Text = sb.ToString().Trim();
            return result;
        }

        #region lexer
        private static List<Tok> Lex(string s)
        {
            List<Tok> toks = new List<Tok>();
            int subDepth = 0;
            int i = 0;
            while (i < s.Length)
            {
                char c = s[i];
                int start = i;
                if (char.IsWhiteSpace(c))
                {
                    while (i < s.Length && char.IsWhiteSpace(s[i])) i++;
                    toks.Add(new Tok(K.Ws, s.Substring(start, i - start)));
                }
                else if (c == '\'')
                {
                    i = EndOfQuoted(s, i, '\'');
                    toks.Add(new Tok(K.Str, s.Substring(start, i - start)));
                }
                else if (c == '[')
                {
                    int j = i + 1;
                    while (j < s.Length && char.IsWhiteSpace(s[j])) j++;
                    if (string.Compare(s, j, "SELECT", 0, 6, StringComparison.OrdinalIgnoreCase) == 0
                        && (j + 6 >= s.Length || !IsWordChar(s[j + 6])))
                    {
                        // Jet's derived table: [SELECT …]. AS alias
                        subDepth++;
                        i++;
                        toks.Add(new Tok(K.SubOpen, "["));
                    }
                    else
                    {
                        int end = s.IndexOf(']', i + 1);
                        i = end < 0 ? s.Length : end + 1;
                        toks.Add(new Tok(K.QIdent, s.Substring(start, i - start)));
                    }
                }
                else if (c == ']' && subDepth > 0)
                {
                    subDepth--;
                    i++;
                    if (i < s.Length && s[i] == '.')
                    {
                        i++;
                    }
                    toks.Add(new Tok(K.SubClose, "]"));
                }
                else if (c == '#')
                {
                    int end = s.IndexOf('#', i + 1);
                    DateTime d;
                    if (end > 0 && TryParseJetDate(s.Substring(i + 1, end - i - 1), out d))
                    {
                        i = end + 1;
                        toks.Add(new Tok(K.Date, "'" + JetDate.ToStorage(d) + "'"));
                    }
                    else
                    {
                        i++;
                        toks.Add(new Tok(K.Punct, "#"));
                    }
                }
                else if (c == '@')
                {
                    if (i + 1 < s.Length && s[i + 1] == '@')
                    {
                        i += 2;
                        while (i < s.Length && IsWordChar(s[i])) i++;
                        string w = s.Substring(start, i - start);
                        toks.Add(new Tok(string.Equals(w, "@@IDENTITY", StringComparison.OrdinalIgnoreCase) ? K.Identity : K.Word, w));
                    }
                    else
                    {
                        i++;
                        while (i < s.Length && IsWordChar(s[i])) i++;
                        if (i - start > 1)
                        {
                            Tok t = new Tok(K.Param, s.Substring(start, i - start));
                            t.Key = t.Text.ToLowerInvariant();
                            toks.Add(t);
                        }
                        else
                        {
                            toks.Add(new Tok(K.Punct, "@"));
                        }
                    }
                }
                else if (c == '?')
                {
                    i++;
                    toks.Add(new Tok(K.Anon, "?"));
                }
                else if (char.IsDigit(c))
                {
                    while (i < s.Length && (char.IsDigit(s[i]) || s[i] == '.')) i++;
                    if (i < s.Length && (s[i] == 'e' || s[i] == 'E')
                        && i + 1 < s.Length && (char.IsDigit(s[i + 1]) || ((s[i + 1] == '+' || s[i + 1] == '-') && i + 2 < s.Length && char.IsDigit(s[i + 2]))))
                    {
                        i += 2;
                        while (i < s.Length && char.IsDigit(s[i])) i++;
                    }
                    toks.Add(new Tok(K.Num, s.Substring(start, i - start)));
                }
                else if (IsWordChar(c))
                {
                    while (i < s.Length && IsWordChar(s[i])) i++;
                    toks.Add(new Tok(K.Word, s.Substring(start, i - start)));
                }
                else
                {
                    i++;
                    toks.Add(new Tok(K.Punct, c.ToString()));
                }
            }
            return toks;
        }

        private static int EndOfQuoted(string s, int i, char q)
        {
            i++;
            while (i < s.Length)
            {
                if (s[i] == q)
                {
                    if (i + 1 < s.Length && s[i + 1] == q)
                    {
                        i += 2;
                        continue;
                    }
                    return i + 1;
                }
                i++;
            }
            return s.Length;
        }

        private static bool IsWordChar(char c)
        {
            return char.IsLetterOrDigit(c) || c == '_' || c == '$';
        }

        private static bool TryParseJetDate(string text, out DateTime d)
        {
            string[] isoForms = { "yyyy-M-d", "yyyy-M-d H:m:s" };
            return DateTime.TryParseExact(text.Trim(), isoForms, CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces, out d);
        }
        #endregion

        #region rewrites on the token list
        private static List<int> Significant(List<Tok> toks)
        {
            List<int> sig = new List<int>();
            for (int i = 0; i < toks.Count; i++)
            {
                if (toks[i].Kind != K.Ws && toks[i].Text.Length > 0)
                {
                    sig.Add(i);
                }
            }
            return sig;
        }

        private static bool IsWord(Tok t, string w)
        {
            return t != null && t.Kind == K.Word && string.Equals(t.Text, w, StringComparison.OrdinalIgnoreCase);
        }

        private static bool IsOpen(Tok t)
        {
            return t.Text == "(" && (t.Kind == K.Punct || t.Kind == K.SubOpen);
        }

        private static bool IsClose(Tok t)
        {
            return t.Text == ")" && (t.Kind == K.Punct || t.Kind == K.SubClose);
        }

        /// <summary>
        /// SQLite does not allow a compound SELECT's members in parentheses; Jet does. A parenthesised
        /// SELECT next to UNION, or one that is the whole statement, loses its parentheses.
        /// </summary>
        private static void StripUnionParens(List<Tok> toks)
        {
            List<int> sig = Significant(toks);
            int[] match = new int[sig.Count];
            Stack<int> open = new Stack<int>();
            for (int k = 0; k < sig.Count; k++)
            {
                match[k] = -1;
                Tok t = toks[sig[k]];
                if (IsOpen(t))
                {
                    open.Push(k);
                }
                else if (IsClose(t) && open.Count > 0)
                {
                    int a = open.Pop();
                    match[a] = k;
                    match[k] = a;
                }
            }
            List<int> drop = new List<int>();
            for (int a = 0; a < sig.Count; a++)
            {
                Tok t = toks[sig[a]];
                if (!IsOpen(t) || match[a] < 0 || a + 1 >= sig.Count || !IsWord(toks[sig[a + 1]], "SELECT"))
                {
                    continue;
                }
                int b = match[a];
                Tok prev = a > 0 ? toks[sig[a - 1]] : null;
                Tok next = b + 1 < sig.Count ? toks[sig[b + 1]] : null;
                bool strip = IsWord(prev, "UNION") || IsWord(prev, "ALL") || IsWord(next, "UNION")
                    || (prev == null && (next == null || next.Text == ";" || IsWord(next, "ORDER")));
                if (strip)
                {
                    drop.Add(sig[a]);
                    drop.Add(sig[b]);
                }
            }
            foreach (int i in drop)
            {
                toks[i].Kind = K.Ws;
                toks[i].Text = " ";
            }
        }

        /// <summary>UPDATE T AS A SET A.Col = … : SQLite takes no alias on the columns being set.</summary>
        private static void FixUpdateAlias(List<Tok> toks)
        {
            List<int> sig = Significant(toks);
            if (sig.Count < 6 || !IsWord(toks[sig[0]], "UPDATE") || !IsWord(toks[sig[2]], "AS"))
            {
                return;
            }
            string alias = toks[sig[3]].Text;
            int depth = 0;
            bool inSet = false;
            for (int k = 4; k < sig.Count; k++)
            {
                Tok t = toks[sig[k]];
                if (IsOpen(t)) depth++;
                else if (IsClose(t)) depth--;
                else if (depth == 0 && IsWord(t, "SET")) inSet = true;
                else if (depth == 0 && IsWord(t, "WHERE")) inSet = false;
                else if (inSet && depth == 0 && t.Kind == K.Word && string.Equals(t.Text, alias, StringComparison.OrdinalIgnoreCase)
                    && k + 1 < sig.Count && toks[sig[k + 1]].Text == "."
                    && (IsWord(toks[sig[k - 1]], "SET") || toks[sig[k - 1]].Text == ","))
                {
                    toks[sig[k]].Text = string.Empty;
                    toks[sig[k + 1]].Text = string.Empty;
                }
            }
        }
        #endregion
    }

    /// <summary>How dates are kept in the SQLite file: text 'yyyy-MM-dd HH:mm:ss', which sorts and compares as dates.</summary>
    internal static class JetDate
    {
        public const string StorageFormat = "yyyy-MM-dd HH:mm:ss";

        private static readonly string[] readForms = {
            "yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd HH:mm:ss.FFFFFFF", "yyyy-MM-dd", "yyyy-MM-ddTHH:mm:ss", "yyyy-MM-ddTHH:mm:ss.FFFFFFF",
            "yyyy/MM/dd HH:mm:ss", "yyyy/MM/dd", "yyyy/M/d H:mm:ss", "yyyy/M/d" };

        /// <summary>A DateTime as a Jet Date parameter stores it: an empty DateTime is OLE Automation day zero (1899-12-30).</summary>
        public static string ToStorage(DateTime d)
        {
            if (d.Ticks == 0)
            {
                d = new DateTime(1899, 12, 30);
            }
            return d.ToString(StorageFormat, CultureInfo.InvariantCulture);
        }

        public static bool TryParseStored(string s, out DateTime d)
        {
            return DateTime.TryParseExact(s, readForms, CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces, out d);
        }
    }
}
