// Stands in for part of the ComponentOne FlexGrid for WinForms: the layout strings C1FlexGrid.ColumnInfo
// and C1FlexGrid.StyleInfo that the designers of this program read from their .resx files, and the
// namespace C1.Win.C1FlexGrid.Util that src/CtlLifeNote.cs imports. The string formats are this
// replacement's own (defined below), written from the callers in this repository.
//
// ColumnInfo format
// -----------------
//   ColumnInfo := [ "Fixed=" n ";" ] column { ";" column }
//   column     := Name ":" Caption ":" Width ":" DataType ":" Visible ":" AllowEditing ":" Format ":" TextAlign
// Every column of the grid is listed, the fixed ones first; "Fixed=n" says how many of them are fixed
// (default 1). Trailing fields may be left off and an empty field keeps the default:
//   Width        pixels, default ColumnCollection.DefaultSize
//   DataType     string, int, byte, decimal or DateTime
//   Visible      0 hides the column, default visible
//   AllowEditing 0 makes it read-only, default editable
//   Format       .NET format string used to show the value, e.g. #,##0 or yyyy/MM/dd
//   TextAlign    a TextAlignEnum name, e.g. CenterCenter
// In a caption, "\n" stands for a line break.
// Example: "Fixed=1;::20;name:品名:150:string;price:価格:80:int:::#,##0:CenterCenter"
// In a bound grid a listed column whose Name is a field of the data source shows that field (its
// DataType then comes from the field). Fields that are not listed are added at the end: visible when
// the ColumnInfo lists no scrollable column, hidden otherwise.
//
// StyleInfo format
// ----------------
//   StyleInfo := { StyleName "{" "TextAlign:" value "}" }
//   StyleName: Normal, Fixed, Highlight, Subtotal0 or a new name; value: a TextAlignEnum name.
// Example: "Fixed{TextAlign:CenterCenter}"
// An empty or null string changes nothing.
using System;
using System.Collections.Generic;
using System.Globalization;

namespace C1.Win.C1FlexGrid.Util
{
    /// <summary>Parsing of the ColumnInfo / StyleInfo strings.</summary>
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
        }

        internal static Type ParseType(string s)
        {
            switch (s.Trim())
            {
                case "": return null;
                case "string": return typeof(string);
                case "int": return typeof(int);
                case "byte": return typeof(byte);
                case "decimal": return typeof(decimal);
                case "DateTime": return typeof(DateTime);
            }
            throw new FormatException("ColumnInfo: unknown data type '" + s + "'.");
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
            string[] items = text.Trim().Split(';');
            int start = 0;
            if (items[0].Trim().StartsWith("Fixed=", StringComparison.OrdinalIgnoreCase))
            {
                fixedCols = int.Parse(items[0].Trim().Substring(6), CultureInfo.InvariantCulture);
                start = 1;
            }
            for (int i = start; i < items.Length; i++)
            {
                if (i == items.Length - 1 && items[i].Trim().Length == 0 && i > start)
                {
                    break;  // trailing ';'
                }
                string[] f = items[i].Split(':');
                ColumnSpec c = new ColumnSpec();
                c.Name = f[0].Trim();
                c.Caption = f.Length > 1 ? f[1].Replace("\\n", "\n") : "";
                if (f.Length > 2 && f[2].Trim().Length > 0)
                {
                    c.Width = int.Parse(f[2].Trim(), CultureInfo.InvariantCulture);
                }
                if (f.Length > 3)
                {
                    c.DataType = ParseType(f[3]);
                }
                c.Visible = f.Length <= 4 || f[4].Trim() != "0";
                c.AllowEditing = f.Length <= 5 || f[5].Trim() != "0";
                if (f.Length > 6)
                {
                    c.Format = f[6];
                }
                if (f.Length > 7 && f[7].Trim().Length > 0)
                {
                    c.TextAlign = (TextAlignEnum)Enum.Parse(typeof(TextAlignEnum), f[7].Trim(), true);
                }
                specs.Add(c);
            }
            return specs;
        }

        /// <summary>Applies a StyleInfo string to the grid's Styles.</summary>
        internal static void ApplyStyleInfo(C1FlexGrid grid, string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                return;
            }
            foreach (string item in text.Split(new char[] { '}' }, StringSplitOptions.RemoveEmptyEntries))
            {
                int open = item.IndexOf('{');
                if (open < 0)
                {
                    continue;
                }
                string name = item.Substring(0, open).Trim();
                string[] kv = item.Substring(open + 1).Split(':');
                if (kv[0].Trim() != "TextAlign" || kv.Length != 2)
                {
                    throw new FormatException("StyleInfo: unknown setting '" + item.Substring(open + 1) + "'.");
                }
                grid.Styles.Add(name).TextAlign = (TextAlignEnum)Enum.Parse(typeof(TextAlignEnum), kv[1].Trim(), true);
            }
        }
    }
}
