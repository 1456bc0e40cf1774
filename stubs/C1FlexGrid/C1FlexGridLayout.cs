// Stands in for part of the ComponentOne FlexGrid for WinForms: the layout strings C1FlexGrid.ColumnInfo
// and C1FlexGrid.StyleInfo that the designers of this program read from their .resx files, and the
// namespace C1.Win.C1FlexGrid.Util that 001/CtlLifeNote.cs imports. The string formats are this
// replacement's own (defined below), written from the callers in this repository.
//
// ColumnInfo format
// -----------------
//   ColumnInfo := [ "Fixed=" n ";" ] column { ";" column }
//   column     := Name ":" Caption ":" Width ":" DataType ":" Visible ":" AllowEditing ":" Format ":" TextAlign ":" ComboList
// Every column of the grid is listed, the fixed ones first; "Fixed=n" says how many of them are fixed
// (default 1). Trailing fields may be left off and an empty field keeps the default:
//   Width        pixels, default Cols.DefaultSize
//   DataType     string, int, byte, short, long, decimal, double, float, bool, DateTime (or System.Xxx)
//   Visible      1/0 or True/False, default visible
//   AllowEditing 1/0 or True/False, default editable
//   Format       .NET format string used to show the value, e.g. #,##0 or yyyy/MM/dd
//   TextAlign    a TextAlignEnum name, e.g. RightCenter
//   ComboList    "a|b|c" (list) or "|a|b" (editable list)
// In a value, "\;" "\:" "\\" stand for ; : \ and "\n" for a line break.
// Example: "Fixed=1;::20;name:品名:150:string;price:価格:80:int:::#,##0:RightCenter;ok:済:30:bool"
// In a bound grid a listed column whose Name is a field of the data source shows that field (its
// DataType then comes from the field). Fields that are not listed are added at the end: visible when
// the ColumnInfo lists no scrollable column, hidden otherwise.
//
// StyleInfo format
// ----------------
//   StyleInfo := { StyleName "{" prop ":" value { ";" prop ":" value } "}" }
//   props: BackColor, ForeColor (name or #RRGGBB), Font ("Family,Size[,Bold][,Italic]"),
//          TextAlign, ImageAlign (enum names), Format, WordWrap (True/False)
//   StyleName: Normal, Fixed, Highlight, Focus, Alternate, EmptyArea, Subtotal0 or a new name.
// Example: "Fixed{BackColor:#FFB7B8;TextAlign:CenterCenter}Highlight{BackColor:#FFE0E0;ForeColor:Black}"
// An empty or null string changes nothing.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Text;

namespace C1.Win.C1FlexGrid.Util
{
    /// <summary>Parsing and writing of the ColumnInfo / StyleInfo strings.</summary>
    internal static class LayoutText
    {
        internal class ColumnSpec
        {
            public string Name = "";
            public string Caption = "";
            public int Width = -1;
            public Type DataType;
            public bool Visible = true;
            public bool AllowEditing = true;
            public string Format = "";
            public TextAlignEnum? TextAlign;
            public string ComboList = "";
        }

        internal static List<string> Split(string text, char sep)
        {
            List<string> parts = new List<string>();
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < text.Length; i++)
            {
                char ch = text[i];
                if (ch == '\\' && i + 1 < text.Length)
                {
                    char nx = text[i + 1];
                    if (nx == sep || nx == ';' || nx == ':' || nx == '\\' || nx == '{' || nx == '}')
                    {
                        // keep the escape for the inner level, drop it at this level
                        if (nx == sep)
                        {
                            sb.Append(nx);
                        }
                        else
                        {
                            sb.Append(ch).Append(nx);
                        }
                        i++;
                        continue;
                    }
                    if (nx == 'n')
                    {
                        sb.Append(ch).Append(nx);
                        i++;
                        continue;
                    }
                }
                if (ch == sep)
                {
                    parts.Add(sb.ToString());
                    sb.Length = 0;
                    continue;
                }
                sb.Append(ch);
            }
            parts.Add(sb.ToString());
            return parts;
        }

        internal static string Unescape(string s)
        {
            if (s.IndexOf('\\') < 0)
            {
                return s;
            }
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < s.Length; i++)
            {
                if (s[i] == '\\' && i + 1 < s.Length)
                {
                    i++;
                    sb.Append(s[i] == 'n' ? '\n' : s[i]);
                    continue;
                }
                sb.Append(s[i]);
            }
            return sb.ToString();
        }

        internal static string Escape(string s)
        {
            if (string.IsNullOrEmpty(s))
            {
                return "";
            }
            return s.Replace("\\", "\\\\").Replace(";", "\\;").Replace(":", "\\:").Replace("\n", "\\n")
                .Replace("{", "\\{").Replace("}", "\\}");
        }

        internal static bool ParseBool(string s, bool def)
        {
            s = s.Trim();
            if (s.Length == 0)
            {
                return def;
            }
            if (s == "1" || string.Equals(s, "true", StringComparison.OrdinalIgnoreCase))
            {
                return true;
            }
            if (s == "0" || string.Equals(s, "false", StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }
            return def;
        }

        internal static Type ParseType(string s)
        {
            s = s.Trim();
            if (s.Length == 0)
            {
                return null;
            }
            switch (s.ToLowerInvariant())
            {
                case "string": case "system.string": return typeof(string);
                case "int": case "int32": case "system.int32": return typeof(int);
                case "byte": case "system.byte": return typeof(byte);
                case "short": case "int16": case "system.int16": return typeof(short);
                case "long": case "int64": case "system.int64": return typeof(long);
                case "decimal": case "system.decimal": return typeof(decimal);
                case "double": case "system.double": return typeof(double);
                case "float": case "single": case "system.single": return typeof(float);
                case "bool": case "boolean": case "system.boolean": return typeof(bool);
                case "datetime": case "system.datetime": return typeof(DateTime);
                case "object": case "system.object": return typeof(object);
            }
            Type t = Type.GetType(s, false, true);
            if (t == null)
            {
                throw new FormatException("ColumnInfo: unknown data type '" + s + "'.");
            }
            return t;
        }

        internal static string TypeName(Type t)
        {
            if (t == null) return "";
            if (t == typeof(string)) return "string";
            if (t == typeof(int)) return "int";
            if (t == typeof(byte)) return "byte";
            if (t == typeof(short)) return "short";
            if (t == typeof(long)) return "long";
            if (t == typeof(decimal)) return "decimal";
            if (t == typeof(double)) return "double";
            if (t == typeof(float)) return "float";
            if (t == typeof(bool)) return "bool";
            if (t == typeof(DateTime)) return "DateTime";
            if (t == typeof(object)) return "object";
            return t.FullName;
        }

        /// <summary>Parses a ColumnInfo string into the fixed-column count and the column list.</summary>
        internal static List<ColumnSpec> ParseColumnInfo(string text, out int fixedCols)
        {
            fixedCols = 1;
            List<ColumnSpec> specs = new List<ColumnSpec>();
            if (string.IsNullOrEmpty(text))
            {
                return specs;
            }
            List<string> items = Split(text.Trim(), ';');
            int start = 0;
            if (items.Count > 0 && items[0].Trim().StartsWith("Fixed=", StringComparison.OrdinalIgnoreCase))
            {
                fixedCols = int.Parse(items[0].Trim().Substring(6), CultureInfo.InvariantCulture);
                start = 1;
            }
            for (int i = start; i < items.Count; i++)
            {
                if (i == items.Count - 1 && items[i].Trim().Length == 0 && i > start)
                {
                    break;  // trailing ';'
                }
                List<string> f = Split(items[i], ':');
                ColumnSpec c = new ColumnSpec();
                c.Name = f.Count > 0 ? Unescape(f[0]).Trim() : "";
                c.Caption = f.Count > 1 ? Unescape(f[1]) : "";
                if (f.Count > 2 && f[2].Trim().Length > 0)
                {
                    c.Width = int.Parse(f[2].Trim(), CultureInfo.InvariantCulture);
                }
                if (f.Count > 3)
                {
                    c.DataType = ParseType(Unescape(f[3]));
                }
                if (f.Count > 4)
                {
                    c.Visible = ParseBool(f[4], true);
                }
                if (f.Count > 5)
                {
                    c.AllowEditing = ParseBool(f[5], true);
                }
                if (f.Count > 6)
                {
                    c.Format = Unescape(f[6]);
                }
                if (f.Count > 7 && f[7].Trim().Length > 0)
                {
                    c.TextAlign = (TextAlignEnum)Enum.Parse(typeof(TextAlignEnum), f[7].Trim(), true);
                }
                if (f.Count > 8)
                {
                    c.ComboList = Unescape(f[8]);
                }
                specs.Add(c);
            }
            return specs;
        }

        internal static string WriteColumnInfo(C1FlexGrid grid)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("Fixed=").Append(grid.Cols.Fixed.ToString(CultureInfo.InvariantCulture));
            foreach (Column c in grid.Cols)
            {
                sb.Append(';');
                sb.Append(Escape(c.Name)).Append(':');
                sb.Append(Escape(c.Caption)).Append(':');
                sb.Append(c.Width < 0 ? "" : c.Width.ToString(CultureInfo.InvariantCulture)).Append(':');
                sb.Append(TypeName(c.DataType)).Append(':');
                sb.Append(c.Visible ? "" : "0").Append(':');
                sb.Append(c.AllowEditing ? "" : "0").Append(':');
                sb.Append(Escape(c.Format)).Append(':');
                sb.Append(c._style != null && c._style._textAlign.HasValue ? c._style._textAlign.Value.ToString() : "").Append(':');
                sb.Append(Escape(c.ComboList));
            }
            return sb.ToString();
        }

        /// <summary>Applies a StyleInfo string to the grid's Styles.</summary>
        internal static void ApplyStyleInfo(C1FlexGrid grid, string text)
        {
            if (string.IsNullOrEmpty(text) || text.Trim().Length == 0)
            {
                return;
            }
            int pos = 0;
            while (pos < text.Length)
            {
                int open = text.IndexOf('{', pos);
                if (open < 0)
                {
                    break;
                }
                int close = open + 1;
                while (close < text.Length && !(text[close] == '}' && text[close - 1] != '\\'))
                {
                    close++;
                }
                string name = text.Substring(pos, open - pos).Trim();
                string body = text.Substring(open + 1, Math.Max(0, close - open - 1));
                pos = close + 1;
                if (name.Length == 0)
                {
                    continue;
                }
                CellStyle style = grid.Styles[name] ?? grid.Styles.Add(name);
                foreach (string item in Split(body, ';'))
                {
                    if (item.Trim().Length == 0)
                    {
                        continue;
                    }
                    List<string> kv = Split(item, ':');
                    string key = kv[0].Trim();
                    string val = kv.Count > 1 ? Unescape(string.Join(":", kv.GetRange(1, kv.Count - 1).ToArray())).Trim() : "";
                    switch (key.ToLowerInvariant())
                    {
                        case "backcolor": style.BackColor = ParseColor(val); break;
                        case "forecolor": style.ForeColor = ParseColor(val); break;
                        case "font": style.Font = ParseFont(val); break;
                        case "textalign": style.TextAlign = (TextAlignEnum)Enum.Parse(typeof(TextAlignEnum), val, true); break;
                        case "imagealign": style.ImageAlign = (ImageAlignEnum)Enum.Parse(typeof(ImageAlignEnum), val, true); break;
                        case "format": style.Format = val; break;
                        case "wordwrap": style.WordWrap = ParseBool(val, false); break;
                        default: throw new FormatException("StyleInfo: unknown property '" + key + "'.");
                    }
                }
            }
        }

        internal static string WriteStyleInfo(C1FlexGrid grid)
        {
            StringBuilder sb = new StringBuilder();
            foreach (CellStyle s in grid.Styles)
            {
                List<string> props = new List<string>();
                if (s._backColor.HasValue) props.Add("BackColor:" + ColorText(s._backColor.Value));
                if (s._foreColor.HasValue) props.Add("ForeColor:" + ColorText(s._foreColor.Value));
                if (s._font != null) props.Add("Font:" + s._font.Name + "," + s._font.Size.ToString(CultureInfo.InvariantCulture)
                    + (s._font.Bold ? ",Bold" : "") + (s._font.Italic ? ",Italic" : ""));
                if (s._textAlign.HasValue) props.Add("TextAlign:" + s._textAlign.Value);
                if (s._imageAlign.HasValue) props.Add("ImageAlign:" + s._imageAlign.Value);
                if (s._format != null) props.Add("Format:" + Escape(s._format));
                if (s._wordWrap.HasValue) props.Add("WordWrap:" + s._wordWrap.Value);
                sb.Append(s.Name).Append('{').Append(string.Join(";", props.ToArray())).Append('}');
            }
            return sb.ToString();
        }

        private static string ColorText(Color c)
        {
            if (c.IsNamedColor)
            {
                return c.Name;
            }
            return string.Format("#{0:X2}{1:X2}{2:X2}", c.R, c.G, c.B);
        }

        private static Color ParseColor(string s)
        {
            return ColorTranslator.FromHtml(s);
        }

        private static Font ParseFont(string s)
        {
            string[] p = s.Split(',');
            float size = p.Length > 1 ? float.Parse(p[1].Trim(), CultureInfo.InvariantCulture) : 9f;
            FontStyle st = FontStyle.Regular;
            for (int i = 2; i < p.Length; i++)
            {
                if (string.Equals(p[i].Trim(), "Bold", StringComparison.OrdinalIgnoreCase)) st |= FontStyle.Bold;
                if (string.Equals(p[i].Trim(), "Italic", StringComparison.OrdinalIgnoreCase)) st |= FontStyle.Italic;
            }
            return new Font(p[0].Trim(), size, st);
        }
    }
}
