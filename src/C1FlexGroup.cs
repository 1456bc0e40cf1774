using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;

namespace jp.co.alritor.tool
{
    /// <summary>
    /// C1FlexGrid 用の部品
    /// </summary>
    public static class C1FlexGroup
    {
        /// <summary>
        /// フィルター行
        /// </summary>
        /// <remarks>
        /// Adds one fixed row under the column captions (row 1 when the grid has one caption row, so
        /// the data starts at row 2). Clicking a cell of that row opens a text box; the text typed
        /// there is kept in the cell, and the grid then shows only the rows whose shown text (as
        /// formatted in the grid, e.g. "2024年5月1日", "1,200") contains the text of every filled
        /// filter cell. Case, full/half width and hiragana/katakana are not told apart. An empty
        /// filter row shows every row.
        /// </remarks>
        public class FilterRow1
        {
            /// <summary>
            /// フィルター行の背景色
            /// </summary>
            private static readonly Color m_colorFilter = Color.FromArgb(255, 255, 224);

            private C1FlexGrid _grid;
            private int _filterRow;
            private TextBox _editor;
            private int _editCol = -1;

            /// <summary>
            /// フィルター行を追加する
            /// </summary>
            /// <param name="grid">対象のグリッド</param>
            /// <param name="owner">グリッドを持つ画面（入力欄はグリッドの子なので、グリッドと共に破棄される）</param>
            public FilterRow1(C1FlexGrid grid, Control owner)
            {
                _grid = grid;

                // The filter row is the fixed row right under the existing caption rows.
                _filterRow = _grid.Rows.Fixed;
                _grid.Rows.Fixed = _filterRow + 1;

                _editor = new TextBox();
                _editor.Visible = false;
                _editor.BorderStyle = BorderStyle.FixedSingle;
                _editor.KeyDown += new KeyEventHandler(Editor_KeyDown);
                _editor.Leave += new EventHandler(Editor_Leave);
                _grid.Controls.Add(_editor);

                _grid.MouseClick += new MouseEventHandler(Grid_MouseClick);
                _grid.AfterScroll += new EventHandler(Grid_Moved);
                _grid.Resize += new EventHandler(Grid_Moved);

                // The filter row (a fixed row) stays when the grid is bound again, and its style with it.
                CellStyle style = _grid.Rows[_filterRow].StyleFixedNew;
                style.BackColor = m_colorFilter;
                style.TextAlign = TextAlignEnum.LeftCenter;
            }

            /// <summary>
            /// 入力済みの条件で行を絞り込む（データを読み直した後に呼ぶ）
            /// </summary>
            /// <param name="dataSet">グリッドに表示しているデータセット</param>
            public void SetFilterStyle(DataSet dataSet)
            {
                // The conditions are compared with the text shown in the cells, so the data set
                // itself is not read; the conditions typed earlier stay and apply to the new rows.
                ApplyFilter();
            }

            /// <summary>
            /// 列の絞り込み条件（フィルター行のセル）
            /// </summary>
            private string FilterText(int col)
            {
                object value = _grid[_filterRow, col];
                return value == null ? string.Empty : value.ToString().Trim();
            }

            /// <summary>
            /// 条件に合う行だけを表示する
            /// </summary>
            private void ApplyFilter()
            {
                CompareInfo compare = CultureInfo.CurrentCulture.CompareInfo;
                CompareOptions options = CompareOptions.IgnoreCase | CompareOptions.IgnoreWidth | CompareOptions.IgnoreKanaType;

                int cols = _grid.Cols.Count;
                string[] filters = new string[cols];
                for (int col = _grid.Cols.Fixed; col < cols; col++)
                {
                    filters[col] = FilterText(col);
                }

                for (int row = _grid.Rows.Fixed; row < _grid.Rows.Count; row++)
                {
                    bool show = true;
                    for (int col = _grid.Cols.Fixed; col < cols && show; col++)
                    {
                        if (filters[col].Length == 0)
                        {
                            continue;
                        }
                        string text = _grid.GetDataDisplay(row, col);
                        show = compare.IndexOf(text, filters[col], options) >= 0;
                    }
                    _grid.Rows[row].Visible = show;
                }

                // The cursor must not stay on a hidden row (the screens act on the selected row).
                int current = _grid.Row;
                if (current >= _grid.Rows.Fixed && current < _grid.Rows.Count && !_grid.Rows[current].Visible)
                {
                    int next = -1;
                    for (int row = _grid.Rows.Fixed; row < _grid.Rows.Count; row++)
                    {
                        if (_grid.Rows[row].Visible)
                        {
                            next = row;
                            break;
                        }
                    }
                    _grid.Select(next, _grid.Col);
                }
            }

            /// <summary>
            /// フィルター行のセルのクリックで入力欄を開く
            /// </summary>
            private void Grid_MouseClick(object sender, MouseEventArgs e)
            {
                if (e.Button != MouseButtons.Left)
                {
                    return;
                }
                HitTestInfo hit = _grid.HitTest(e.X, e.Y);
                if (hit.Row != _filterRow || hit.Column < _grid.Cols.Fixed || !_grid.Cols[hit.Column].Visible)
                {
                    return;
                }
                BeginEdit(hit.Column);
            }

            private void BeginEdit(int col)
            {
                EndEdit(true);
                _editCol = col;
                _editor.Bounds = _grid.GetCellRect(_filterRow, col);
                _editor.Font = _grid.Font;
                _editor.Text = FilterText(col);
                _editor.Visible = true;
                _editor.BringToFront();
                _editor.Focus();
                _editor.SelectAll();
            }

            /// <summary>
            /// 入力欄を閉じる（commit = true で条件を確定して絞り込む）
            /// </summary>
            private void EndEdit(bool commit)
            {
                if (_editCol < 0)
                {
                    return;
                }
                int col = _editCol;
                _editCol = -1;
                string text = _editor.Text.Trim();
                _editor.Visible = false;
                if (commit && col < _grid.Cols.Count)
                {
                    _grid[_filterRow, col] = text;
                    ApplyFilter();
                }
                _grid.Invalidate();
            }

            private void Editor_KeyDown(object sender, KeyEventArgs e)
            {
                if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Escape)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    EndEdit(e.KeyCode == Keys.Enter);
                    _grid.Focus();
                }
            }

            private void Editor_Leave(object sender, EventArgs e)
            {
                EndEdit(true);
            }

            private void Grid_Moved(object sender, EventArgs e)
            {
                EndEdit(true);
            }
        }
    }
}
