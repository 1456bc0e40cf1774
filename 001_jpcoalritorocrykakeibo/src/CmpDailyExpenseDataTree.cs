using System;
using System.Data;
using System.Drawing;
using C1.Win.C1FlexGrid;

namespace jp.co.alritor.ocr.ykakeibo
{
    /// <summary>
    /// 家計簿日別のツリー表示グリッド
    /// </summary>
    /// <remarks>
    /// Shows each row of the bound table (V_KakeiboHibetsu: one line per category and the total
    /// lines) with the rows of its child table (V_KakeiboHibetsuUchiwake, through the data set's
    /// relation) listed under it, indented, in the same columns. SetDataBinding builds that list as a
    /// copy of the parent table (same table type, same extended properties, so the owner can find its
    /// column definitions), binds the grid to it and raises SetupColumns, where the owner lays the
    /// columns out. UpdateBackColor colours the total lines and the child lines.
    /// </remarks>
    public class CmpDailyExpenseDataTree : C1FlexGrid
    {
        /// <summary>
        /// 子の行の名前を表示する親のカラム、子の名前のカラム
        /// </summary>
        private const string m_constColNameParent = "HimokuMei";
        private const string m_constColNameChild = "UchiwakeMei";

        /// <summary>
        /// 小計フラグのカラム（1:合計・残金の行）
        /// </summary>
        private const string m_constColNameSyoukeiFlg = "SyoukeiFlg";

        /// <summary>
        /// 表示用の表に加えるカラム：0 = 親の行、1 = 子の行
        /// </summary>
        private const string m_constColNameLevel = "TreeLevel";

        /// <summary>
        /// 固定列の幅（親と子の名前のカラム幅の差）
        /// </summary>
        private const int m_constFixedColWidth = 17;

        /// <summary>
        /// 子の行の字下げ
        /// </summary>
        private const string m_constIndent = "　　";

        /// <summary>
        /// 背景色：合計の行、子の行
        /// </summary>
        private static readonly Color m_colorSyoukei = Color.FromArgb(252, 224, 224);
        private static readonly Color m_colorChild = Color.FromArgb(255, 255, 236);

        /// <summary>
        /// Raised after the grid built its columns from the bound table, so that the owner can order,
        /// caption, format and size them.
        /// </summary>
        public event EventHandler SetupColumns;

        public CmpDailyExpenseDataTree()
        {
            // The owner sizes the name column 157 for categories and 140 for sub-items: the
            // sub-items sit one narrow fixed column (17) further right. A layout given to
            // ColumnInfo replaces this.
            if (this.Cols.Count > 0 && this.Cols.Fixed > 0)
            {
                this.Cols[0].Width = m_constFixedColWidth;
            }
        }

        /// <summary>
        /// 親子の表を１つの一覧にしてバインドする
        /// </summary>
        /// <param name="dataSource">データセット（またはデータテーブル）</param>
        /// <param name="dataMember">親のテーブル名</param>
        public void SetDataBinding(object dataSource, string dataMember)
        {
            DataTable parent = ResolveTable(dataSource, dataMember);

            DataTable tree = null;
            DataSet treeSet = null;
            if (parent != null)
            {
                tree = BuildTreeTable(parent);
                treeSet = new DataSet(parent.DataSet != null ? parent.DataSet.DataSetName : "NewDataSet");
                treeSet.Locale = parent.Locale;
                treeSet.Tables.Add(tree);
            }

            // Unbind first so that the member never refers to the old data set.
            this.DataSource = null;
            this.DataMember = (tree != null) ? tree.TableName : string.Empty;
            this.DataSource = treeSet;
        }

        /// <summary>
        /// 行の種類ごとに背景色を設定する
        /// </summary>
        public void UpdateBackColor()
        {
            for (int row = this.Rows.Fixed; row < this.Rows.Count; row++)
            {
                DataRowView item = this.Rows[row].DataSource as DataRowView;
                if (item == null)
                {
                    continue;
                }
                DataTable table = item.Row.Table;
                bool child = table.Columns.Contains(m_constColNameLevel)
                             && !(item.Row[m_constColNameLevel] is DBNull)
                             && Convert.ToInt32(item.Row[m_constColNameLevel]) > 0;
                bool syoukei = !child
                               && table.Columns.Contains(m_constColNameSyoukeiFlg)
                               && !(item.Row[m_constColNameSyoukeiFlg] is DBNull)
                               && Convert.ToInt32(item.Row[m_constColNameSyoukeiFlg]) != 0;

                if (syoukei)
                {
                    this.Rows[row].StyleNew.BackColor = m_colorSyoukei;
                }
                else if (child)
                {
                    this.Rows[row].StyleNew.BackColor = m_colorChild;
                }
                else
                {
                    // a category line keeps the grid's normal colours
                    this.Rows[row].Style = null;
                }
            }
            Invalidate();
        }

        /// <summary>
        /// バインド後：カラム定義をオーナーに任せる
        /// </summary>
        protected override void OnAfterDataRefresh(EventArgs e)
        {
            base.OnAfterDataRefresh(e);
            if (this.DataSource != null && SetupColumns != null)
            {
                SetupColumns(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// バインド対象のテーブル
        /// </summary>
        private static DataTable ResolveTable(object dataSource, string dataMember)
        {
            DataSet ds = dataSource as DataSet;
            if (ds != null)
            {
                if (string.IsNullOrEmpty(dataMember))
                {
                    return ds.Tables.Count > 0 ? ds.Tables[0] : null;
                }
                DataTable t = ds.Tables[dataMember];
                if (t == null)
                {
                    throw new ArgumentException("テーブル '" + dataMember + "' がありません。", "dataMember");
                }
                return t;
            }
            DataTable table = dataSource as DataTable;
            if (table != null)
            {
                return table;
            }
            DataView view = dataSource as DataView;
            if (view != null)
            {
                return view.Table;
            }
            if (dataSource == null)
            {
                return null;
            }
            throw new ArgumentException("データセットまたはデータテーブルを指定してください。", "dataSource");
        }

        /// <summary>
        /// 親の行の下に子の行を並べた表示用の表を作る
        /// </summary>
        private static DataTable BuildTreeTable(DataTable parent)
        {
            // Clone keeps the table's own type (e.g. V_KakeiboHibetsuDataTable) and its columns.
            // The copy holds child lines too, so the keys and limits of the parent do not apply.
            DataTable tree = parent.Clone();
            tree.PrimaryKey = null;
            tree.Constraints.Clear();
            foreach (DataColumn col in tree.Columns)
            {
                col.ReadOnly = false;
                if (col.DataType == typeof(string))
                {
                    col.MaxLength = -1;
                }
            }
            foreach (object key in parent.ExtendedProperties.Keys)
            {
                tree.ExtendedProperties[key] = parent.ExtendedProperties[key];
            }
            tree.Columns.Add(m_constColNameLevel, typeof(int));

            foreach (DataRow parentRow in parent.Rows)
            {
                if (parentRow.RowState == DataRowState.Deleted)
                {
                    continue;
                }
                DataRow line = tree.NewRow();
                foreach (DataColumn col in parent.Columns)
                {
                    line[col.ColumnName] = parentRow[col];
                }
                line[m_constColNameLevel] = 0;
                tree.Rows.Add(line);

                foreach (DataRelation relation in parent.ChildRelations)
                {
                    foreach (DataRow childRow in parentRow.GetChildRows(relation))
                    {
                        tree.Rows.Add(NewChildLine(tree, parentRow, childRow));
                    }
                }
            }
            tree.AcceptChanges();
            return tree;
        }

        /// <summary>
        /// 子の行：同じ名前のカラムはそのまま、名前は字下げして親の名前のカラムに入れる
        /// </summary>
        private static DataRow NewChildLine(DataTable tree, DataRow parentRow, DataRow childRow)
        {
            DataRow line = tree.NewRow();
            DataTable childTable = childRow.Table;
            foreach (DataColumn col in parentRow.Table.Columns)
            {
                if (childTable.Columns.Contains(col.ColumnName))
                {
                    line[col.ColumnName] = childRow[col.ColumnName];
                }
                else if (!col.AllowDBNull)
                {
                    // e.g. SyoukeiFlg: a child line is never a total line
                    line[col.ColumnName] = col.DataType == typeof(string) ? (object)string.Empty : Convert.ChangeType(0, col.DataType);
                }
            }
            if (tree.Columns.Contains(m_constColNameParent) && childTable.Columns.Contains(m_constColNameChild))
            {
                object name = childRow[m_constColNameChild];
                line[m_constColNameParent] = m_constIndent + (name is DBNull ? string.Empty : name.ToString());
            }
            line[m_constColNameLevel] = 1;
            return line;
        }
    }
}
