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

    public enum AllowSortingEnum { None, SingleColumn, MultiColumn }
    public enum AllowDraggingEnum { None, Columns, Rows, Both }
    public enum AllowResizingEnum { None, Columns, Rows, Both }
    public enum AllowMergingEnum { None, Free, Custom }
    /// <summary>Cell: one cell; CellRange/Default: a block of cells; Row: one whole row; RowRange/ListBox: whole rows.</summary>
    public enum SelectionModeEnum { Default, Cell, CellRange, Row, RowRange, ListBox }
    public enum DrawModeEnum { Normal, OwnerDraw }
    public enum FocusRectEnum { None, Light, Heavy, Solid }
    public enum AggregateEnum { None, Clear, Sum, Count, Average, Max, Min }

    [Flags]
    public enum ClearFlags { Content = 1, Style = 2, UserData = 4, All = 7 }

    [Flags]
    public enum EditFlags
    {
        None = 0,
        AutoSearch = 1,
        MultiCheck = 2,
        UseMnemonic = 4,
        ExitOnLeftRightKeys = 8,
        All = 15
    }

    public enum TextAlignEnum
    {
        LeftTop, LeftCenter, LeftBottom,
        CenterTop, CenterCenter, CenterBottom,
        RightTop, RightCenter, RightBottom,
        GeneralTop, GeneralCenter, GeneralBottom
    }

    public enum ImageAlignEnum
    {
        LeftTop, LeftCenter, LeftBottom,
        CenterTop, CenterCenter, CenterBottom,
        RightTop, RightCenter, RightBottom,
        Scale, Stretch, Hide
    }

    public enum HitTestTypeEnum { None, Cell, ColumnHeader, RowHeader, FixedCell, ColumnResize }

    #endregion

    #region event arguments and delegates

    public delegate void RowColEventHandler(object sender, RowColEventArgs e);
    public delegate void RangeEventHandler(object sender, RangeEventArgs e);
    public delegate void OwnerDrawCellEventHandler(object sender, OwnerDrawCellEventArgs e);
    public delegate void KeyPressEditEventHandler(object sender, KeyPressEditEventArgs e);
    public delegate void ValidateEditEventHandler(object sender, ValidateEditEventArgs e);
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

    /// <summary>Old and new cursor cell or selection.</summary>
    public class RangeEventArgs : EventArgs
    {
        private CellRange _old;
        private CellRange _new;
        private bool _cancel;

        public RangeEventArgs(CellRange oldRange, CellRange newRange)
        {
            _old = oldRange;
            _new = newRange;
        }

        public CellRange OldRange { get { return _old; } }
        public CellRange NewRange { get { return _new; } }
        public bool Cancel { get { return _cancel; } set { _cancel = value; } }
    }

    /// <summary>A key typed into the cell editor; Handled = true drops the key.</summary>
    public class KeyPressEditEventArgs : KeyPressEventArgs
    {
        private int _row;
        private int _col;

        public KeyPressEditEventArgs(int row, int col, char keyChar)
            : base(keyChar)
        {
            _row = row;
            _col = col;
        }

        public int Row { get { return _row; } }
        public int Col { get { return _col; } }
    }

    /// <summary>Raised before an edited value is stored; Cancel keeps the editor open.</summary>
    public class ValidateEditEventArgs : RowColEventArgs
    {
        public ValidateEditEventArgs(int row, int col) : base(row, col) { }
    }

    public class SortColEventArgs : EventArgs
    {
        private int _col;
        private bool _ascending;
        private bool _cancel;

        public SortColEventArgs(int col, bool ascending)
        {
            _col = col;
            _ascending = ascending;
        }

        public int Col { get { return _col; } }
        public bool Ascending { get { return _ascending; } }
        public bool Cancel { get { return _cancel; } set { _cancel = value; } }
    }

    public class DragRowColEventArgs : EventArgs
    {
        private int _col;
        private int _position;
        private bool _cancel;

        public DragRowColEventArgs(int col, int position)
        {
            _col = col;
            _position = position;
        }

        public int Col { get { return _col; } }
        public int Position { get { return _position; } }
        public bool Cancel { get { return _cancel; } set { _cancel = value; } }
    }

    /// <summary>
    /// Painting of one cell in DrawMode.OwnerDraw. Style is a private copy of the cell's effective
    /// style (changing it affects this paint only). Handled = true skips the default painting;
    /// DrawCell() paints the default content now.
    /// </summary>
    public class OwnerDrawCellEventArgs : EventArgs
    {
        private C1FlexGrid _grid;
        private int _row;
        private int _col;
        private Graphics _graphics;
        private Rectangle _bounds;
        private CellStyle _style;
        private string _text;
        private Image _image;
        private bool _handled;

        internal OwnerDrawCellEventArgs(C1FlexGrid grid, Graphics g, int row, int col, Rectangle bounds, CellStyle style, string text, Image image)
        {
            _grid = grid;
            _graphics = g;
            _row = row;
            _col = col;
            _bounds = bounds;
            _style = style;
            _text = text;
            _image = image;
        }

        public int Row { get { return _row; } }
        public int Col { get { return _col; } }
        public Graphics Graphics { get { return _graphics; } }
        public Rectangle Bounds { get { return _bounds; } }
        public CellStyle Style { get { return _style; } set { _style = value; } }
        public string Text { get { return _text; } set { _text = value; } }
        public Image Image { get { return _image; } set { _image = value; } }
        public bool Handled { get { return _handled; } set { _handled = value; } }

        public void DrawCell()
        {
            _grid.DrawCellContent(_graphics, _row, _col, _bounds, _style, _text, _image);
            _handled = true;
        }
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
    /// A block of cells r1..r2 × c1..c2 (the fields may be set freely). Data, UserData and Style work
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
        public bool IsSingleCell { get { return r1 == r2 && c1 == c2; } }
        public bool IsValid
        {
            get
            {
                return _grid != null && TopRow >= 0 && LeftCol >= 0
                    && BottomRow < _grid.Rows.Count && RightCol < _grid.Cols.Count;
            }
        }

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

        /// <summary>The own style of cell (r1, c1), or null. Setting assigns one style to every cell.</summary>
        public CellStyle Style
        {
            get { return Grid.GetCellStyle(r1, c1); }
            set
            {
                for (int r = TopRow; r <= BottomRow; r++)
                {
                    for (int c = LeftCol; c <= RightCol; c++)
                    {
                        Grid.SetCellStyle(r, c, value);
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
                    s = new CellStyle(Grid, null);
                    Style = s;
                }
                return s;
            }
        }

        public void Clear(ClearFlags flags)
        {
            Grid.Clear(flags, this);
        }

        public void Normalize()
        {
            int t = TopRow, b = BottomRow, l = LeftCol, r = RightCol;
            r1 = t; r2 = b; c1 = l; c2 = r;
        }

        public override string ToString()
        {
            return string.Format("({0},{1})-({2},{3})", r1, c1, r2, c2);
        }
    }

    /// <summary>The ranges merged into one cell when AllowMerging is not None.</summary>
    public class CellRangeCollection : IEnumerable
    {
        private C1FlexGrid _grid;
        private List<CellRange> _list = new List<CellRange>();

        internal CellRangeCollection(C1FlexGrid grid)
        {
            _grid = grid;
        }

        public int Count { get { return _list.Count; } }
        public CellRange this[int index] { get { return _list[index]; } }

        public int Add(CellRange range)
        {
            range._grid = _grid;
            range.Normalize();
            _list.Add(range);
            _grid.Invalidate();
            return _list.Count - 1;
        }

        public void Remove(int index)
        {
            _list.RemoveAt(index);
            _grid.Invalidate();
        }

        public void Clear()
        {
            _list.Clear();
            _grid.Invalidate();
        }

        public IEnumerator GetEnumerator()
        {
            return _list.GetEnumerator();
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
        private string _name;

        internal Color? _backColor;
        internal Color? _foreColor;
        internal Font _font;
        internal TextAlignEnum? _textAlign;
        internal ImageAlignEnum? _imageAlign;
        internal string _format;
        internal string _comboList;
        internal IDictionary _dataMap;
        internal Type _dataType;
        internal bool? _wordWrap;

        internal CellStyle(C1FlexGrid grid, string name)
        {
            _grid = grid;
            _name = name;
        }

        public string Name { get { return _name; } }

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

        public Font Font
        {
            get { return GetFont(); }
            set { _font = value; Changed(); }
        }

        public TextAlignEnum TextAlign
        {
            get { TextAlignEnum? a = GetTextAlign(); return a.HasValue ? a.Value : TextAlignEnum.GeneralCenter; }
            set { _textAlign = value; Changed(); }
        }

        public ImageAlignEnum ImageAlign
        {
            get { ImageAlignEnum? a = GetImageAlign(); return a.HasValue ? a.Value : ImageAlignEnum.CenterCenter; }
            set { _imageAlign = value; Changed(); }
        }

        public string Format
        {
            get { string f = GetFormat(); return f ?? ""; }
            set { _format = value; Changed(); }
        }

        /// <summary>"a|b|c": drop-down list; "|a|b": editable drop-down (free text allowed); "" : plain text box.</summary>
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

        public Type DataType
        {
            get { return GetDataType(); }
            set { _dataType = value; Changed(); }
        }

        public bool WordWrap
        {
            get { bool? w = GetWordWrap(); return w.HasValue && w.Value; }
            set { _wordWrap = value; Changed(); }
        }

        internal Color? GetBackColor() { return _backColor.HasValue ? _backColor : (_baseStyle != null ? _baseStyle.GetBackColor() : null); }
        internal Color? GetForeColor() { return _foreColor.HasValue ? _foreColor : (_baseStyle != null ? _baseStyle.GetForeColor() : null); }
        internal Font GetFont() { return _font ?? (_baseStyle != null ? _baseStyle.GetFont() : null); }
        internal TextAlignEnum? GetTextAlign() { return _textAlign.HasValue ? _textAlign : (_baseStyle != null ? _baseStyle.GetTextAlign() : null); }
        internal ImageAlignEnum? GetImageAlign() { return _imageAlign.HasValue ? _imageAlign : (_baseStyle != null ? _baseStyle.GetImageAlign() : null); }
        internal string GetFormat() { return _format ?? (_baseStyle != null ? _baseStyle.GetFormat() : null); }
        internal string GetComboList() { return _comboList ?? (_baseStyle != null ? _baseStyle.GetComboList() : null); }
        internal IDictionary GetDataMap() { return _dataMap ?? (_baseStyle != null ? _baseStyle.GetDataMap() : null); }
        internal Type GetDataType() { return _dataType ?? (_baseStyle != null ? _baseStyle.GetDataType() : null); }
        internal bool? GetWordWrap() { return _wordWrap.HasValue ? _wordWrap : (_baseStyle != null ? _baseStyle.GetWordWrap() : null); }

        private void Changed()
        {
            if (_grid != null)
            {
                _grid.Invalidate();
            }
        }

        /// <summary>Paints the background of the cell and the image placed by ImageAlign.</summary>
        public void Render(Graphics g, Rectangle rc, Image img)
        {
            Render(g, rc, null, img);
        }

        /// <summary>Paints the background, the image placed by ImageAlign and the text placed by TextAlign.</summary>
        public void Render(Graphics g, Rectangle rc, string text, Image img)
        {
            Color back = BackColor;
            if (!back.IsEmpty && back.A > 0)
            {
                using (SolidBrush b = new SolidBrush(back))
                {
                    g.FillRectangle(b, rc);
                }
            }
            if (img != null && ImageAlign != ImageAlignEnum.Hide)
            {
                g.DrawImage(img, PlaceImage(rc, img.Size, ImageAlign));
            }
            if (!string.IsNullOrEmpty(text))
            {
                Font f = Font ?? (_grid != null ? _grid.Font : Control.DefaultFont);
                Color fore = ForeColor.IsEmpty ? SystemColors.WindowText : ForeColor;
                C1FlexGrid.DrawText(g, text, f, fore, rc, TextAlign, false, WordWrap);
            }
        }

        internal static Rectangle PlaceImage(Rectangle rc, Size sz, ImageAlignEnum align)
        {
            if (align == ImageAlignEnum.Stretch)
            {
                return rc;
            }
            if (align == ImageAlignEnum.Scale || sz.Width > rc.Width || sz.Height > rc.Height)
            {
                double f = Math.Min((double)rc.Width / Math.Max(1, sz.Width), (double)rc.Height / Math.Max(1, sz.Height));
                if (align == ImageAlignEnum.Scale || f < 1)
                {
                    sz = new Size(Math.Max(1, (int)(sz.Width * f)), Math.Max(1, (int)(sz.Height * f)));
                }
            }
            int x, y;
            switch (align)
            {
                case ImageAlignEnum.LeftTop: case ImageAlignEnum.LeftCenter: case ImageAlignEnum.LeftBottom:
                    x = rc.X + 1; break;
                case ImageAlignEnum.RightTop: case ImageAlignEnum.RightCenter: case ImageAlignEnum.RightBottom:
                    x = rc.Right - sz.Width - 1; break;
                default:
                    x = rc.X + (rc.Width - sz.Width) / 2; break;
            }
            switch (align)
            {
                case ImageAlignEnum.LeftTop: case ImageAlignEnum.CenterTop: case ImageAlignEnum.RightTop:
                    y = rc.Y + 1; break;
                case ImageAlignEnum.LeftBottom: case ImageAlignEnum.CenterBottom: case ImageAlignEnum.RightBottom:
                    y = rc.Bottom - sz.Height - 1; break;
                default:
                    y = rc.Y + (rc.Height - sz.Height) / 2; break;
            }
            return new Rectangle(x, y, sz.Width, sz.Height);
        }

        /// <summary>A new style holding the settings of this one that are set, without base.</summary>
        internal CellStyle CloneFlat()
        {
            CellStyle s = new CellStyle(_grid, _name);
            s._backColor = GetBackColor();
            s._foreColor = GetForeColor();
            s._font = GetFont();
            s._textAlign = GetTextAlign();
            s._imageAlign = GetImageAlign();
            s._format = GetFormat();
            s._comboList = GetComboList();
            s._dataMap = GetDataMap();
            s._dataType = GetDataType();
            s._wordWrap = GetWordWrap();
            return s;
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
            if (!_imageAlign.HasValue) _imageAlign = other.GetImageAlign();
            if (_format == null) _format = other.GetFormat();
            if (_comboList == null) _comboList = other.GetComboList();
            if (_dataMap == null) _dataMap = other.GetDataMap();
            if (_dataType == null) _dataType = other.GetDataType();
            if (!_wordWrap.HasValue) _wordWrap = other.GetWordWrap();
        }
    }

    /// <summary>The grid's named styles: Normal, Fixed, Highlight, Focus, Alternate, EmptyArea, Subtotal0 and added ones.</summary>
    public class CellStyleCollection : IEnumerable
    {
        private C1FlexGrid _grid;
        private Dictionary<string, CellStyle> _styles = new Dictionary<string, CellStyle>(StringComparer.OrdinalIgnoreCase);
        private List<CellStyle> _order = new List<CellStyle>();

        internal CellStyleCollection(C1FlexGrid grid)
        {
            _grid = grid;
            CellStyle normal = Add("Normal");
            normal._backColor = SystemColors.Window;
            normal._foreColor = SystemColors.WindowText;
            normal._textAlign = TextAlignEnum.GeneralCenter;
            normal._imageAlign = ImageAlignEnum.CenterCenter;
            normal._wordWrap = false;
            CellStyle fix = Add("Fixed", normal);
            fix._backColor = SystemColors.Control;
            fix._foreColor = SystemColors.ControlText;
            fix._textAlign = TextAlignEnum.LeftCenter;
            CellStyle hi = Add("Highlight", normal);
            hi._backColor = SystemColors.Highlight;
            hi._foreColor = SystemColors.HighlightText;
            Add("Focus", normal);
            Add("Alternate", normal);
            CellStyle empty = Add("EmptyArea", normal);
            empty._backColor = SystemColors.AppWorkspace;
            CellStyle sub = Add("Subtotal0", normal);
            sub._backColor = Color.FromArgb(255, 255, 210);
            sub._foreColor = Color.Black;
        }

        public CellStyle Normal { get { return this["Normal"]; } }
        public CellStyle Fixed { get { return this["Fixed"]; } }
        public CellStyle Highlight { get { return this["Highlight"]; } }
        public CellStyle Focus { get { return this["Focus"]; } }
        public CellStyle Alternate { get { return this["Alternate"]; } }
        public CellStyle EmptyArea { get { return this["EmptyArea"]; } }

        public int Count { get { return _order.Count; } }

        /// <summary>The style of that name, or null.</summary>
        public CellStyle this[string name]
        {
            get
            {
                CellStyle s;
                return _styles.TryGetValue(name ?? "", out s) ? s : null;
            }
        }

        public bool Contains(string name)
        {
            return _styles.ContainsKey(name ?? "");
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
            s = new CellStyle(_grid, name);
            s._baseStyle = basedOn;
            _styles[name] = s;
            _order.Add(s);
            return s;
        }

        public void Remove(string name)
        {
            CellStyle s = this[name];
            if (s != null)
            {
                _styles.Remove(name);
                _order.Remove(s);
            }
        }

        public IEnumerator GetEnumerator()
        {
            return _order.GetEnumerator();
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
        internal object _userData;

        internal RowCol(C1FlexGrid grid)
        {
            _grid = grid;
        }

        public C1FlexGrid Grid { get { return _grid; } }

        public abstract int Index { get; }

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

        public object UserData
        {
            get { return _userData; }
            set { _userData = value; }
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
                    _style = new CellStyle(_grid, null);
                }
                return _style;
            }
        }

        /// <summary>The style of the fixed cells of this row/column.</summary>
        public CellStyle StyleFixed
        {
            get { return StyleFixedNew; }
            set { _styleFixed = value; _grid.Invalidate(); }
        }

        public CellStyle StyleFixedNew
        {
            get
            {
                if (_styleFixed == null)
                {
                    _styleFixed = new CellStyle(_grid, null);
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

        public TextAlignEnum TextAlign
        {
            get { return _style == null ? TextAlignEnum.GeneralCenter : _style.TextAlign; }
            set { StyleNew.TextAlign = value; }
        }

        public TextAlignEnum TextAlignFixed
        {
            get { return _styleFixed == null ? TextAlignEnum.LeftCenter : _styleFixed.TextAlign; }
            set { StyleFixedNew.TextAlign = value; }
        }

        public abstract string Caption { get; set; }

        public abstract void Move(int index);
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
        internal int _nodeLevel;
        internal string _caption;

        internal Row(C1FlexGrid grid) : base(grid) { }

        public override int Index { get { return _index; } }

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

        public bool IsNode { get { return _isNode; } }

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
        public override string Caption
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

        public override void Move(int index)
        {
            _grid.Rows.Move(_index, index);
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

        public override int Index { get { return _index; } }

        public string Name
        {
            get { return _name; }
            set { _name = value ?? ""; _grid.OnColumnNameChanged(this); }
        }

        /// <summary>Width in pixels; -1 means Cols.DefaultSize.</summary>
        public int Width
        {
            get { return _width; }
            set { _width = value; _grid.OnLayoutChanged(); }
        }

        public int WidthDisplay
        {
            get { return _visible ? (_width < 0 ? _grid.Cols.DefaultSize : _width) : 0; }
        }

        /// <summary>Type of the values: SetData converts what it is given to this type.</summary>
        public Type DataType
        {
            get { return _dataType; }
            set { _dataType = value; _grid.Invalidate(); }
        }

        /// <summary>The name of the bound field, or "" for an unbound column.</summary>
        public string DataField { get { return _prop == null ? "" : _prop.Name; } }

        /// <summary>The text of the column in the first fixed row.</summary>
        public override string Caption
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

        public override void Move(int index)
        {
            _grid.Cols.Move(_index, index);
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

        public Row Insert(int index)
        {
            return _grid.InsertRow(index);
        }

        public void Remove(int index)
        {
            _grid.RemoveRow(index);
        }

        public void Move(int indexOld, int indexNew)
        {
            _grid.MoveRow(indexOld, indexNew);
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
        internal int _defaultSize = 64;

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

        /// <summary>Width of columns whose Width is -1.</summary>
        public int DefaultSize
        {
            get { return _defaultSize; }
            set { _defaultSize = Math.Max(1, value); _grid.OnLayoutChanged(); }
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

        public bool Contains(string name)
        {
            return IndexOf(name) >= 0;
        }

        public Column Add()
        {
            return _grid.InsertCol(Count);
        }

        public Column Insert(int index)
        {
            return _grid.InsertCol(index);
        }

        public void Remove(int index)
        {
            _grid.RemoveCol(index);
        }

        public void Move(int indexOld, int indexNew)
        {
            _grid.MoveCol(indexOld, indexNew);
        }

        public IEnumerator GetEnumerator()
        {
            return new List<Column>(_grid._cols).GetEnumerator();
        }
    }

    #endregion
}
