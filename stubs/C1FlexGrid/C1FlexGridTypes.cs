// Stands in for the ComponentOne FlexGrid for WinForms (namespace C1.Win.C1FlexGrid): the enums,
// event arguments, delegates, rows, columns, collections, cell ranges and cell styles that the
// screens of this program use. Written from the callers in this repository (what they call and how
// they use the result); only those members exist. The grid control itself is in C1FlexGrid.cs.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace C1.Win.C1FlexGrid
{
    #region enums

    public enum AllowSortingEnum { None, SingleColumn }
    public enum AllowDraggingEnum { None }
    public enum AllowResizingEnum { None, Columns }
    public enum AllowMergingEnum { None, Custom }
    /// <summary>Default: a block of cells; Row: one whole row; RowRange: whole rows.</summary>
    public enum SelectionModeEnum { Default, Row, RowRange }
    public enum DrawModeEnum { Normal, OwnerDraw }
    public enum FocusRectEnum { None, Light }
    public enum AggregateEnum { Clear, Sum }

    [Flags]
    public enum ClearFlags { Content = 1, UserData = 4 }

    [Flags]
    public enum EditFlags
    {
        AutoSearch = 1,
        MultiCheck = 2,
        UseMnemonic = 4,
        ExitOnLeftRightKeys = 8,
        All = 15
    }

    /// <summary>General: numbers to the right, other values to the left.</summary>
    public enum TextAlignEnum { LeftCenter, CenterCenter, GeneralCenter }

    public enum ImageAlignEnum { CenterCenter }

    public enum HitTestTypeEnum { None, Cell, ColumnHeader, RowHeader, ColumnResize }

    #endregion

    #region event arguments and delegates

    public delegate void RowColEventHandler(object sender, RowColEventArgs e);
    public delegate void RangeEventHandler(object sender, RangeEventArgs e);
    public delegate void OwnerDrawCellEventHandler(object sender, OwnerDrawCellEventArgs e);
    public delegate void KeyPressEditEventHandler(object sender, KeyPressEditEventArgs e);
    public delegate void SortColEventHandler(object sender, SortColEventArgs e);
    public delegate void DragRowColEventHandler(object sender, DragRowColEventArgs e);

    /// <summary>A cell (Row, Col); Cancel stops the action of a Before* event.</summary>
    public class RowColEventArgs : EventArgs
    {
        private int _row;
        private int _col;
        private bool _cancel;

        public RowColEventArgs(int row, int col)
        {
            _row = row;
            _col = col;
        }

        public int Row { get { return _row; } }
        public int Col { get { return _col; } }
        public bool Cancel { get { return _cancel; } set { _cancel = value; } }
    }

    /// <summary>Old and new cursor cell.</summary>
    public class RangeEventArgs : EventArgs
    {
        private CellRange _old;
        private CellRange _new;

        public RangeEventArgs(CellRange oldRange, CellRange newRange)
        {
            _old = oldRange;
            _new = newRange;
        }

        public CellRange OldRange { get { return _old; } }
        public CellRange NewRange { get { return _new; } }
    }

    /// <summary>A key typed into the cell editor; Handled = true drops the key.</summary>
    public class KeyPressEditEventArgs : KeyPressEventArgs
    {
        private int _col;

        public KeyPressEditEventArgs(int col, char keyChar)
            : base(keyChar)
        {
            _col = col;
        }

        public int Col { get { return _col; } }
    }

    /// <summary>Raised before a click on a column header sorts the grid; Cancel stops it.</summary>
    public class SortColEventArgs : EventArgs
    {
        public bool Cancel { get; set; }
    }

    public class DragRowColEventArgs : EventArgs
    {
        public bool Cancel { get; set; }
    }

    /// <summary>
    /// Painting of one cell in DrawMode.OwnerDraw. Style is a private copy of the cell's effective
    /// style (changing it affects this paint only). Handled = true skips the default painting.
    /// </summary>
    public class OwnerDrawCellEventArgs : EventArgs
    {
        private int _row;
        private int _col;
        private Graphics _graphics;
        private Rectangle _bounds;
        private CellStyle _style;
        private bool _handled;

        internal OwnerDrawCellEventArgs(Graphics g, int row, int col, Rectangle bounds, CellStyle style)
        {
            _graphics = g;
            _row = row;
            _col = col;
            _bounds = bounds;
            _style = style;
        }

        public int Row { get { return _row; } }
        public int Col { get { return _col; } }
        public Graphics Graphics { get { return _graphics; } }
        public Rectangle Bounds { get { return _bounds; } }
        public CellStyle Style { get { return _style; } set { _style = value; } }
        public bool Handled { get { return _handled; } set { _handled = value; } }
    }

    /// <summary>Result of C1FlexGrid.HitTest.</summary>
    public struct HitTestInfo
    {
        private int _row;
        private int _col;
        private HitTestTypeEnum _type;

        internal HitTestInfo(int row, int col, HitTestTypeEnum type)
        {
            _row = row;
            _col = col;
            _type = type;
        }

        public int Row { get { return _row; } }
        public int Column { get { return _col; } }
        public HitTestTypeEnum Type { get { return _type; } }
    }

    #endregion

    #region CellRange

    /// <summary>
    /// A block of cells r1..r2 × c1..c2 (the fields may be set freely). Data and UserData work
    /// on the cell (r1, c1) when read and on every cell of the block when written.
    /// </summary>
    public struct CellRange
    {
        public int r1;
        public int c1;
        public int r2;
        public int c2;
        internal C1FlexGrid _grid;

        internal CellRange(C1FlexGrid grid, int row1, int col1, int row2, int col2)
        {
            _grid = grid;
            r1 = row1;
            c1 = col1;
            r2 = row2;
            c2 = col2;
        }

        private C1FlexGrid Grid
        {
            get
            {
                if (_grid == null)
                {
                    throw new InvalidOperationException("CellRange is not attached to a grid.");
                }
                return _grid;
            }
        }

        public int TopRow { get { return Math.Min(r1, r2); } }
        public int BottomRow { get { return Math.Max(r1, r2); } }
        public int LeftCol { get { return Math.Min(c1, c2); } }
        public int RightCol { get { return Math.Max(c1, c2); } }

        public bool Contains(int row, int col)
        {
            return row >= TopRow && row <= BottomRow && col >= LeftCol && col <= RightCol;
        }

        public object Data
        {
            get { return Grid.GetData(r1, c1); }
            set
            {
                for (int r = TopRow; r <= BottomRow; r++)
                {
                    for (int c = LeftCol; c <= RightCol; c++)
                    {
                        Grid.SetData(r, c, value);
                    }
                }
            }
        }

        /// <summary>The text shown in the cell (r1, c1): DataMap and Format applied.</summary>
        public string DataDisplay
        {
            get { return Grid.GetDataDisplay(r1, c1); }
        }

        public object UserData
        {
            get { return Grid.GetUserData(r1, c1); }
            set
            {
                for (int r = TopRow; r <= BottomRow; r++)
                {
                    for (int c = LeftCol; c <= RightCol; c++)
                    {
                        Grid.SetUserData(r, c, value);
                    }
                }
            }
        }

        /// <summary>The own style of cell (r1, c1); when it has none, a new empty style is given to every cell of the block.</summary>
        public CellStyle StyleNew
        {
            get
            {
                CellStyle s = Grid.GetCellStyle(r1, c1);
                if (s == null)
                {
                    s = new CellStyle(Grid);
                    for (int r = TopRow; r <= BottomRow; r++)
                    {
                        for (int c = LeftCol; c <= RightCol; c++)
                        {
                            Grid.SetCellStyle(r, c, s);
                        }
                    }
                }
                return s;
            }
        }

        public void Normalize()
        {
            int t = TopRow, b = BottomRow, l = LeftCol, r = RightCol;
            r1 = t; r2 = b; c1 = l; c2 = r;
        }
    }

    /// <summary>The ranges merged into one cell when AllowMerging is not None.</summary>
    public class CellRangeCollection
    {
        private C1FlexGrid _grid;
        private List<CellRange> _list = new List<CellRange>();

        internal CellRangeCollection(C1FlexGrid grid)
        {
            _grid = grid;
        }

        public int Add(CellRange range)
        {
            range._grid = _grid;
            range.Normalize();
            _list.Add(range);
            _grid.Invalidate();
            return _list.Count - 1;
        }

        internal List<CellRange> List { get { return _list; } }
    }

    #endregion

    #region CellStyle

    /// <summary>
    /// Appearance and editing settings of cells. A property that is not set on a style is taken from
    /// its base style (Styles.Add(name, basedOn)); a cell takes each setting from the first of its
    /// own style, its row's style, its column's style and the grid's Normal (or Fixed) style that has it.
    /// Reading an unset property of a style without base gives Color.Empty / null / "" / General.
    /// </summary>
    public class CellStyle
    {
        internal C1FlexGrid _grid;
        internal CellStyle _baseStyle;

        internal Color? _backColor;
        internal Color? _foreColor;
        internal Font _font;
        internal TextAlignEnum? _textAlign;
        internal string _format;
        internal string _comboList;
        internal IDictionary _dataMap;

        internal CellStyle(C1FlexGrid grid)
        {
            _grid = grid;
        }

        public Color BackColor
        {
            get { Color? c = GetBackColor(); return c.HasValue ? c.Value : Color.Empty; }
            set { _backColor = value; Changed(); }
        }

        public Color ForeColor
        {
            get { Color? c = GetForeColor(); return c.HasValue ? c.Value : Color.Empty; }
            set { _foreColor = value; Changed(); }
        }

        public TextAlignEnum TextAlign
        {
            get { TextAlignEnum? a = GetTextAlign(); return a.HasValue ? a.Value : TextAlignEnum.GeneralCenter; }
            set { _textAlign = value; Changed(); }
        }

        /// <summary>Images are centred (scaled down when larger than the cell).</summary>
        public ImageAlignEnum ImageAlign { get; set; }

        public string Format
        {
            get { string f = GetFormat(); return f ?? ""; }
            set { _format = value; Changed(); }
        }

        /// <summary>"|a|b": editable drop-down (free text allowed); "" : plain text box.</summary>
        public string ComboList
        {
            get { string s = GetComboList(); return s ?? ""; }
            set { _comboList = value; Changed(); }
        }

        /// <summary>Key → shown text; the cell holds the key and its editor lists the texts.</summary>
        public IDictionary DataMap
        {
            get { return GetDataMap(); }
            set { _dataMap = value; Changed(); }
        }

        internal Color? GetBackColor() { return _backColor.HasValue ? _backColor : (_baseStyle != null ? _baseStyle.GetBackColor() : null); }
        internal Color? GetForeColor() { return _foreColor.HasValue ? _foreColor : (_baseStyle != null ? _baseStyle.GetForeColor() : null); }
        internal Font GetFont() { return _font ?? (_baseStyle != null ? _baseStyle.GetFont() : null); }
        internal TextAlignEnum? GetTextAlign() { return _textAlign.HasValue ? _textAlign : (_baseStyle != null ? _baseStyle.GetTextAlign() : null); }
        internal string GetFormat() { return _format ?? (_baseStyle != null ? _baseStyle.GetFormat() : null); }
        internal string GetComboList() { return _comboList ?? (_baseStyle != null ? _baseStyle.GetComboList() : null); }
        internal IDictionary GetDataMap() { return _dataMap ?? (_baseStyle != null ? _baseStyle.GetDataMap() : null); }

        private void Changed()
        {
            if (_grid != null)
            {
                _grid.Invalidate();
            }
        }

        /// <summary>Paints the background of the cell and the image, centred (scaled down when larger than the cell).</summary>
        public void Render(Graphics g, Rectangle rc, Image img)
        {
            Color back = BackColor;
            if (!back.IsEmpty && back.A > 0)
            {
                using (SolidBrush b = new SolidBrush(back))
                {
                    g.FillRectangle(b, rc);
                }
            }
            if (img != null)
            {
                Size sz = img.Size;
                double f = Math.Min((double)rc.Width / Math.Max(1, sz.Width), (double)rc.Height / Math.Max(1, sz.Height));
                if (f < 1)
                {
                    sz = new Size(Math.Max(1, (int)(sz.Width * f)), Math.Max(1, (int)(sz.Height * f)));
                }
                g.DrawImage(img, new Rectangle(rc.X + (rc.Width - sz.Width) / 2, rc.Y + (rc.Height - sz.Height) / 2, sz.Width, sz.Height));
            }
        }

        /// <summary>Copies into this style each setting that is unset here and set on <paramref name="other"/>.</summary>
        internal void FillFrom(CellStyle other)
        {
            if (other == null)
            {
                return;
            }
            if (!_backColor.HasValue) _backColor = other.GetBackColor();
            if (!_foreColor.HasValue) _foreColor = other.GetForeColor();
            if (_font == null) _font = other.GetFont();
            if (!_textAlign.HasValue) _textAlign = other.GetTextAlign();
            if (_format == null) _format = other.GetFormat();
            if (_comboList == null) _comboList = other.GetComboList();
            if (_dataMap == null) _dataMap = other.GetDataMap();
        }
    }

    /// <summary>The grid's named styles: Normal, Fixed, Highlight, Subtotal0 and added ones.</summary>
    public class CellStyleCollection
    {
        private C1FlexGrid _grid;
        private Dictionary<string, CellStyle> _styles = new Dictionary<string, CellStyle>(StringComparer.OrdinalIgnoreCase);

        internal CellStyleCollection(C1FlexGrid grid)
        {
            _grid = grid;
            CellStyle normal = Add("Normal");
            normal._backColor = SystemColors.Window;
            normal._foreColor = SystemColors.WindowText;
            normal._textAlign = TextAlignEnum.GeneralCenter;
            CellStyle fix = Add("Fixed", normal);
            fix._backColor = SystemColors.Control;
            fix._foreColor = SystemColors.ControlText;
            fix._textAlign = TextAlignEnum.LeftCenter;
            CellStyle hi = Add("Highlight", normal);
            hi._backColor = SystemColors.Highlight;
            hi._foreColor = SystemColors.HighlightText;
            CellStyle sub = Add("Subtotal0", normal);
            sub._backColor = Color.FromArgb(255, 255, 210);
            sub._foreColor = Color.Black;
        }

        public CellStyle Normal { get { return this["Normal"]; } }
        public CellStyle Fixed { get { return this["Fixed"]; } }
        public CellStyle Highlight { get { return this["Highlight"]; } }

        /// <summary>The style of that name, or null.</summary>
        public CellStyle this[string name]
        {
            get
            {
                CellStyle s;
                return _styles.TryGetValue(name ?? "", out s) ? s : null;
            }
        }

        /// <summary>A new style based on Normal (or the existing style of that name).</summary>
        public CellStyle Add(string name)
        {
            return Add(name, _styles.Count == 0 ? null : Normal);
        }

        /// <summary>A new style whose unset settings come from <paramref name="basedOn"/> (or the existing style of that name).</summary>
        public CellStyle Add(string name, CellStyle basedOn)
        {
            CellStyle s = this[name];
            if (s != null)
            {
                return s;
            }
            s = new CellStyle(_grid);
            s._baseStyle = basedOn;
            _styles[name] = s;
            return s;
        }
    }

    #endregion

    #region rows and columns

    /// <summary>What rows and columns have in common.</summary>
    public abstract class RowCol
    {
        internal C1FlexGrid _grid;
        internal CellStyle _style;
        internal CellStyle _styleFixed;
        internal bool _visible = true;
        internal bool _allowEditing = true;
        internal bool _allowResizing = true;

        internal RowCol(C1FlexGrid grid)
        {
            _grid = grid;
        }

        public bool Visible
        {
            get { return _visible; }
            set
            {
                if (_visible != value)
                {
                    _visible = value;
                    _grid.OnLayoutChanged();
                }
            }
        }

        public bool AllowEditing
        {
            get { return _allowEditing; }
            set { _allowEditing = value; }
        }

        public bool AllowResizing
        {
            get { return _allowResizing; }
            set { _allowResizing = value; }
        }

        /// <summary>The style of the scrollable cells of this row/column (created when first asked for).</summary>
        public CellStyle Style
        {
            get { return StyleNew; }
            set { _style = value; _grid.Invalidate(); }
        }

        public CellStyle StyleNew
        {
            get
            {
                if (_style == null)
                {
                    _style = new CellStyle(_grid);
                }
                return _style;
            }
        }

        /// <summary>The style of the fixed cells of this row/column (created when first asked for).</summary>
        public CellStyle StyleFixedNew
        {
            get
            {
                if (_styleFixed == null)
                {
                    _styleFixed = new CellStyle(_grid);
                }
                return _styleFixed;
            }
        }

        public string Format
        {
            get { return _style == null ? "" : _style.Format; }
            set { StyleNew.Format = value; }
        }

        public string ComboList
        {
            get { return _style == null ? "" : _style.ComboList; }
            set { StyleNew.ComboList = value; }
        }

        public IDictionary DataMap
        {
            get { return _style == null ? null : _style.DataMap; }
            set { StyleNew.DataMap = value; }
        }

        public TextAlignEnum TextAlignFixed
        {
            get { return _styleFixed == null ? TextAlignEnum.LeftCenter : _styleFixed.TextAlign; }
            set { StyleFixedNew.TextAlign = value; }
        }
    }

    /// <summary>A grid row. IsNew marks the template row at the bottom of a grid with AllowAddNew.</summary>
    public class Row : RowCol
    {
        internal int _index = -1;
        internal int _height = -1;
        internal Dictionary<Column, object> _data;
        internal Dictionary<Column, CellStyle> _cellStyles;
        internal Dictionary<Column, object> _cellUserData;
        internal object _dataItem;      // bound list item, null for unbound rows
        internal int _dataIndex = -1;   // index of _dataItem in the bound list
        internal bool _isNew;           // add-new template row
        internal bool _isNode;          // subtotal row
        internal string _caption;

        internal Row(C1FlexGrid grid) : base(grid) { }

        /// <summary>Height in pixels; -1 means Rows.DefaultSize.</summary>
        public int Height
        {
            get { return _height; }
            set { _height = value; _grid.OnLayoutChanged(); }
        }

        public int HeightDisplay
        {
            get { return _visible ? (_height < 0 ? _grid.Rows.DefaultSize : _height) : 0; }
        }

        public bool IsNew { get { return _isNew; } }

        /// <summary>Index of the row's item in the bound list; -1 for fixed, template, subtotal and unbound rows.</summary>
        public int DataIndex { get { return _dataItem == null ? -1 : _dataIndex; } }

        /// <summary>The bound list item of the row (e.g. a DataRowView), or null.</summary>
        public object DataSource { get { return _dataItem; } }

        public object this[int col]
        {
            get { return _grid.GetData(_index, col); }
            set { _grid.SetData(_index, col, value); }
        }

        public object this[string colName]
        {
            get { return _grid.GetData(_index, colName); }
            set { _grid.SetData(_index, colName, value); }
        }

        /// <summary>The text of the row in the first fixed column.</summary>
        public string Caption
        {
            get { return _caption ?? ""; }
            set
            {
                _caption = value;
                if (_grid.Cols.Fixed > 0 && _data != null && _grid.Cols.Count > 0)
                {
                    _data.Remove(_grid.Cols[0]);
                }
                _grid.Invalidate();
            }
        }

        public void Clear(ClearFlags flags)
        {
            _grid.Clear(flags, _index, 0, _index, _grid.Cols.Count - 1);
        }
    }

    /// <summary>A grid column. Name identifies it (Cols["name"]); a bound column shows the field of that name.</summary>
    public class Column : RowCol
    {
        internal int _index = -1;
        internal int _width = -1;
        internal string _name = "";
        internal string _caption;
        internal Type _dataType;
        internal PropertyDescriptor _prop;   // bound field, null for unbound columns

        internal Column(C1FlexGrid grid) : base(grid) { }

        public int Index { get { return _index; } }

        public string Name
        {
            get { return _name; }
            set { _name = value ?? ""; _grid.OnColumnNameChanged(this); }
        }

        /// <summary>Width in pixels; -1 means ColumnCollection.DefaultSize.</summary>
        public int Width
        {
            get { return _width; }
            set { _width = value; _grid.OnLayoutChanged(); }
        }

        public int WidthDisplay
        {
            get { return _visible ? (_width < 0 ? ColumnCollection.DefaultSize : _width) : 0; }
        }

        /// <summary>Type of the values: SetData converts what it is given to this type.</summary>
        public Type DataType
        {
            get { return _dataType; }
            set { _dataType = value; _grid.Invalidate(); }
        }

        /// <summary>The text of the column in the first fixed row.</summary>
        public string Caption
        {
            get { return _caption ?? ""; }
            set
            {
                _caption = value;
                if (_grid.Rows.Fixed > 0 && _grid.Rows.Count > 0)
                {
                    Row r0 = _grid.Rows[0];
                    if (r0._data != null)
                    {
                        r0._data.Remove(this);
                    }
                }
                _grid.Invalidate();
            }
        }

        public void Move(int index)
        {
            _grid.MoveCol(_index, index);
        }
    }

    /// <summary>The rows of the grid: the Fixed header rows first, then the scrollable ones.</summary>
    public class RowCollection : IEnumerable
    {
        private C1FlexGrid _grid;
        internal int _defaultSize;

        internal RowCollection(C1FlexGrid grid)
        {
            _grid = grid;
            _defaultSize = Math.Max(16, Control.DefaultFont.Height + 4);
        }

        public Row this[int index] { get { return _grid._rows[index]; } }

        /// <summary>Number of rows (including fixed rows and the add-new template). In a bound grid the data decides it and setting it has no effect.</summary>
        public int Count
        {
            get { return _grid._rows.Count; }
            set { _grid.SetRowCount(value); }
        }

        public int Fixed
        {
            get { return _grid._fixedRows; }
            set { _grid.SetFixedRows(value); }
        }

        /// <summary>Height of rows whose Height is -1.</summary>
        public int DefaultSize
        {
            get { return _defaultSize; }
            set { _defaultSize = Math.Max(1, value); _grid.OnLayoutChanged(); }
        }

        /// <summary>Adds a row at the end (above the add-new template; in a bound grid a new item is added to the list).</summary>
        public Row Add()
        {
            return _grid.AddRow();
        }

        public void Remove(int index)
        {
            _grid.RemoveRow(index);
        }

        public IEnumerator GetEnumerator()
        {
            return new List<Row>(_grid._rows).GetEnumerator();
        }
    }

    /// <summary>The columns of the grid: the Fixed header columns first, then the scrollable ones.</summary>
    public class ColumnCollection : IEnumerable
    {
        private C1FlexGrid _grid;

        /// <summary>Width of columns whose Width is -1.</summary>
        internal const int DefaultSize = 64;

        internal ColumnCollection(C1FlexGrid grid)
        {
            _grid = grid;
        }

        public Column this[int index] { get { return _grid._cols[index]; } }

        /// <summary>The column with that Name (case-insensitive), or null.</summary>
        public Column this[string name]
        {
            get
            {
                int i = IndexOf(name);
                return i < 0 ? null : _grid._cols[i];
            }
        }

        public int Count
        {
            get { return _grid._cols.Count; }
            set { _grid.SetColCount(value); }
        }

        public int Fixed
        {
            get { return _grid._fixedCols; }
            set { _grid._fixedCols = Math.Max(0, value); if (Count < _grid._fixedCols) Count = _grid._fixedCols; _grid.OnLayoutChanged(); }
        }

        /// <summary>Index of the column with that Name (case-insensitive), or -1.</summary>
        public int IndexOf(string name)
        {
            if (name == null)
            {
                return -1;
            }
            List<Column> cols = _grid._cols;
            for (int i = 0; i < cols.Count; i++)
            {
                if (string.Equals(cols[i]._name, name, StringComparison.Ordinal))
                {
                    return i;
                }
            }
            for (int i = 0; i < cols.Count; i++)
            {
                if (string.Equals(cols[i]._name, name, StringComparison.OrdinalIgnoreCase))
                {
                    return i;
                }
            }
            return -1;
        }

        public IEnumerator GetEnumerator()
        {
            return new List<Column>(_grid._cols).GetEnumerator();
        }
    }

    #endregion
}
