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

        /// <summary>
        /// 親子の表を１つの一覧にしてバインドする
        /// </summary>
        /// <param name="dataSource">データセット</param>
        /// <param name="dataMember">親のテーブル名</param>
        public void SetDataBinding(object dataSource, string dataMember)
        {
            DataTable parent = ((DataSet)dataSource).Tables[dataMember];

            DataTable tree = BuildTreeTable(parent);
            DataSet treeSet = new DataSet(parent.DataSet.DataSetName);
            treeSet.Locale = parent.Locale;
            treeSet.Tables.Add(tree);

            // The copy keeps the parent's table name, so the member stays the same on every reload.
            this.DataMember = tree.TableName;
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
                if (Convert.ToInt32(item.Row[m_constColNameLevel]) > 0)
                {
                    this.Rows[row].StyleNew.BackColor = m_colorChild;
                }
                else if (Convert.ToInt32(item.Row[m_constColNameSyoukeiFlg]) != 0)
                {
                    this.Rows[row].StyleNew.BackColor = m_colorSyoukei;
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
        /// 親の行の下に子の行を並べた表示用の表を作る
        /// </summary>
        private static DataTable BuildTreeTable(DataTable parent)
        {
            // Clone keeps the table's own type (e.g. V_KakeiboHibetsuDataTable), its columns and its
            // extended properties (the owner's column definitions).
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
            tree.Columns.Add(m_constColNameLevel, typeof(int)).DefaultValue = 0;

            foreach (DataRow parentRow in parent.Rows)
            {
                tree.ImportRow(parentRow);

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
            line[m_constColNameParent] = m_constIndent + childRow[m_constColNameChild].ToString();
            line[m_constColNameLevel] = 1;
            return line;
        }
    }
}
