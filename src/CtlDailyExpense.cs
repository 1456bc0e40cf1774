/*
 * Shows one week of household-account amounts per expense category and per detail as a tree grid,
 * with a daily memo panel under each of the seven days, and can export or print that data. On Load
 * it reads the configured start weekday and moves the base date shared with CtlHousekeeping back
 * to that weekday to get m_IndicateDate. It then fills the payment-method list, and a change of
 * selection there drives ReloadDataTree. ReloadDataTree queries the week for the chosen payment
 * method, sorts the detail rows, attaches column-layout lists to both tables, binds the grid and
 * rebuilds the memo panels; the grid's SetupColumns event then applies those lists. The week
 * buttons and ReloadData recompute m_IndicateDate and reload, the CSV button exports the
 * accounting month found from m_IndicateDate, and the print button sends the week to a report.
 * Most failures close the parent FrmMain.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace jp.co.alritor.ocr.ykakeibo
{
    /// <summary>
    /// 収支画面クラス
    /// </summary>
    public class CtlDailyExpense : UserControl
    {
        #region 定数定義

        /// <summary>
        /// 表示項目定義格納プロパティキー
        /// </summary>
        private const string m_constStrPropertyKey = "ShowColumns";

        /// <summary>
        /// カラム名 費目 / 内訳
        /// </summary>
        private static readonly string m_constStrColNameHimoku = "HimokuMei";
        /// <summary>
        /// Detail-name column shown in the child (detail) rows in place of the category-name column
        /// of the parent rows.
        /// </summary>
        private static readonly string m_constStrColNameUchiwake = "UchiwakeMei";
        /// <summary>
        /// カラム名 金額(1週間)、週計
        /// </summary>
        private static readonly string m_constStrColumNameGoukei = "GoukeiKingaku";
        /// <summary>
        /// Index i holds the amount for m_IndicateDate plus i days, so Day1Kingaku is always the
        /// first day of the displayed week and Day7Kingaku the seventh.
        /// </summary>
        private static readonly string[] m_constStrColumNameDay = { "Day1Kingaku", "Day2Kingaku", "Day3Kingaku", "Day4Kingaku", "Day5Kingaku", "Day6Kingaku", "Day7Kingaku" };

        /// <summary>
        /// カラム表示文字列 固定部分
        /// </summary>
        private static readonly string[] m_constStrCaption = { "費目", "週計" };

        /// <summary>
        /// 見出しフォーマット
        /// </summary>
        private const string m_constStrMidashi = "{0:yyyy年M月}";

        /// <summary>
        /// 金額フォーマット
        /// </summary>
        private const string m_constStrKingaku = "#,##0";

        /// <summary>
        /// 行高
        /// </summary>
        private const int m_constNumRowHeight = 17;

        /// <summary>
        /// カラム幅
        /// </summary>
        private const int m_constColWidthHimoku = 157;      /* 費目 */
        /// <summary>
        /// Width of the detail-name column in child rows, narrower than the 157 used for the
        /// category column of parent rows.
        /// </summary>
        private const int m_constColWidthUchiwake = 140;    /* 内訳 */
        /// <summary>
        /// Shared by all seven day columns and the weekly total column in both parent and child
        /// layouts.
        /// </summary>
        private const int m_constColWidthKingaku = 80;      /* 金額 */

        /// <summary>
        /// 支払い方法定義
        /// </summary>
        private const string m_constDispAll = "全部";
        /// <summary>
        /// The order of these items, as added in SetShiharaiList, defines the SelectedIndex passed
        /// to SelectKakeiboHibetsu and SelectKakeiboHibetsuCSV, with 全部 at index 0; reordering them
        /// changes which data each entry selects.
        /// </summary>
        private const string m_constDispMoney = "現金";
        private const string m_constDispBank = "銀行口座";
        private const string m_constDispCreditCard = "クレジットカード";
        private const string m_constDispElectronicMoney = "電子マネー";
        private const string m_constDispPointCard = "ポイントカード";
        #endregion

        #region メソッド番号定義
        /// <summary>
        /// メソッド番号定義
        /// </summary>
        private enum MethodNo
        {
            /// <summary>
            /// Each value is passed as the method identifier to kakeiboMessages.getMessage,
            /// together with a per-site sequence number that tells apart the catch blocks inside
            /// one method.
            /// </summary>
            Constractor                        = 1001,      // 収支レコードコンストラクタ
            CtlDailyExpense_Load               = 1002,      // 収支レコード表示

            DailyColumCaption                  = 1003,      // 日付のカラム見出し生成

            ReloadDataTree                     = 1004,      // 家計簿日別情報読込

            BtnCsv_Click                       = 1005,      // 家計簿日別情報出力
            saveFileDialog1_FileOk             = 1006,      // ファイル選択
            BtnPrint_Click                     = 1007,      // 家計簿日別情報印刷
            SetShiharaiList                    = 1008,      // 支払い方法
            cmbShiharai_SelectedIndexChanged   = 1009,      // 支払い方法 選択
        }
        #endregion

        #region 変数定義

        /// <summary>
        /// データセット
        /// </summary>
        private KakeiboDataSet m_DataSet;

        /// <summary>
        /// 1週間の起点となる表示日付
        /// </summary>
        private DateTime m_IndicateDate;

        /// <summary>
        /// 初期ロードが完了しているかどうか表すフラグ
        /// </summary>
        private bool m_LoadFlg;

        /// <summary>
        /// 家計簿画面
        /// </summary>
        private CtlHousekeeping _ctlKakeibo;

        /// <summary>
        /// 家計簿開始曜日
        /// </summary>
        private int m_nWeekNum;
        #endregion

        #region コンストラクタ

        /// <summary>
        /// 収支登録画面クラスを初期化します。
        /// </summary>
        public CtlDailyExpense()
        {
            // コントロールの初期化
            InitializeComponent();
        }

        /// <summary>
        /// Used when hosted by the housekeeping screen; _ctlKakeibo supplies and receives baseDate,
        /// so Load and ReloadData need this constructor rather than the parameterless one.
        /// </summary>
        public CtlDailyExpense(CtlHousekeeping ctlKakeibo)
        {
            // コントロールの初期化
            InitializeComponent();
            //基準日の取得
            _ctlKakeibo = ctlKakeibo;
        }

        /// <summary>
        /// 家計簿日別情報のレコード表示
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">EventArgs</param>
        /// <returns>なし</returns>
        private void CtlDailyExpense_Load(object sender, EventArgs e)
        {
            // Start weekday in the same 0–6 numbering as DayOfWeek, with Sunday as 0, because it
            // is compared directly with (int)DayOfWeek below.
            int intWeek = 0;
            KakeiboDataSet.M_KihonSetteiRow kihonRow;
            clsKakeiboMsg msgInfo;
            try
            {
                // 家計簿起動日取得
                kihonRow = ((FrmMain)ParentForm).kakeiboDb.SelectKihonSettei();
                // Kept in m_nWeekNum so that ReloadData can recompute the week start later without
                // querying the settings again.
                intWeek = kihonRow.KihonSetteiStartWeekday;
                m_nWeekNum = intWeek;
            }
            catch (KakeiboException)
            {
                ((FrmMain)ParentForm).Close();
                // A KakeiboException has already been reported where it was raised, so this path
                // only closes the main form.
                return;
            }
            catch (Exception ex)
            {
                // Sequence number 1 identifies this catch site; the suffix added below names the
                // value that could not be read.
                msgInfo = Program.kakeiboMessages.getMessage(
                    KakeiboConst.messageID.SYSTEMERROR,
                    KakeiboConst.classID.CTLDAILYEXPENSE,
                    (int)MethodNo.CtlDailyExpense_Load,
                    1);

                msgInfo.message += "（家計簿開始曜日）";
                // The exception object is built from the original error and the message, but it is
                // not thrown; the method goes on to close the form and return.
                new KakeiboException(ex, msgInfo);
                ((FrmMain)ParentForm).Close();
                return;
            }

            // Example: with a base date on a Wednesday (3) and a start weekday of Monday (1),
            // intDiff is 3 - 1 = 2 and the week starts two days earlier. With a start weekday of
            // Friday (5), intDiff is 7 - (5 - 3) = 5, which goes back to the previous Friday.
            // intDiff always stays in the range 0–6.
            int intToday;
            int intDiff;
           
            // 基準日の取得
            DateTime dtToday = _ctlKakeibo.baseDate;
            
            // 今日の曜日を数値に変換
            intToday = (int)dtToday.DayOfWeek;
            // 週の始まる曜日を求める
            intDiff = intToday >= intWeek ?
                    intToday - intWeek : 7 - (intWeek - intToday);
            // 開始日を求める
            m_IndicateDate = _ctlKakeibo.baseDate.AddDays(-1 * intDiff);
               
            
            // 初期ロード
            SetShiharaiList();

            // Set only after the first setup, so ReloadData does nothing until Load has computed
            // the week and filled the payment list. SetShiharaiList assigns the combo's Text,
            // which selects 全部 and raises SelectedIndexChanged, and that in turn runs
            // ReloadDataTree; for this reason m_IndicateDate must already be set before that call.
            m_LoadFlg = true;
        }

        #endregion

        #region デザイナのイベントハンドラ

        /// <summary>
        /// 日付のカラム見出し生成
        /// </summary>
        /// <param name="dt">日付</param>
        /// <returns>カラム見出し</returns>
        private string DailyColumCaption(DateTime dt)
        {
            // Month without padding, two-digit day and abbreviated weekday name of the current
            // culture; the CSV header uses M/d instead, so the two outputs differ in day padding.
            return string.Format("{0:M/dd(ddd)}", dt);
        }

        /// <summary>
        /// 表示内容更新
        /// </summary>
        public void ReloadData()
        {
            // Before Load has finished, m_nWeekNum is not yet read and the combo is still empty,
            // so the call is ignored.
            if (m_LoadFlg)
            {
                // 今日取得（表示中の処理を考慮し、キープしておく）
                int intToday;
                // Uses the same week-start formula as CtlDailyExpense_Load, but with the stored
                // m_nWeekNum, so a baseDate changed elsewhere is snapped back to the start of its
                // week.
                int intDiff;

                // 基準日の取得
                DateTime dtToday = _ctlKakeibo.baseDate;
                // 今日の曜日を数値に変換
                intToday = (int)dtToday.DayOfWeek;
                // 週の始まる曜日を求める
                intDiff = intToday >= m_nWeekNum ?
                        intToday - m_nWeekNum : 7 - (m_nWeekNum - intToday);
                // 開始日を求める
                m_IndicateDate = _ctlKakeibo.baseDate.AddDays(-1 * intDiff);
            
                // 初期ロード
                ReloadDataTree();
            
            }
        }

        /// <summary>
        /// 家計簿日別情報取得
        /// </summary>
        /// <returns>なし</returns>
        private void ReloadDataTree()
        {
            // Runs in four stages: heading, data query and sort, column layout and binding, and
            // memo panels. Each stage has its own catch, so the sequence number in any error
            // message tells which stage failed, and every failure closes the form before the later
            // stages can run.
            clsKakeiboMsg msgInfo;
            try
            {
                // The heading shows the year and month of the first day of the week, even when the
                // week runs into the next month.
                LblDate.Text = string.Format(m_constStrMidashi, m_IndicateDate);
            }
            catch (Exception ex)
            {
                msgInfo = Program.kakeiboMessages.getMessage(
                    KakeiboConst.messageID.SYSTEMERROR,
                    KakeiboConst.classID.CTLDAILYEXPENSE,
                    (int)MethodNo.ReloadDataTree,
                    1);

                msgInfo.message += "（表示開始日付 不正）";
                new KakeiboException(ex, msgInfo);
                ((FrmMain)ParentForm).Close();
                return;
            }

            // 家計簿情報取得処理
            try
            {
                // 家計簿日別情報の書式に変換
                m_DataSet = ((FrmMain)ParentForm).kakeiboDb.SelectKakeiboHibetsu(m_IndicateDate, cmbShiharai.SelectedIndex);

                // Sorts the detail rows by category code and then by detail name. The rows are
                // copied into a separate table first because the original table is cleared before
                // the rows are imported back in view order; without the copy, the view would lose
                // its rows.
                if (m_DataSet.V_KakeiboHibetsuUchiwake.Rows.Count > 0)
                {
                    DataTable tbl = m_DataSet.V_KakeiboHibetsuUchiwake.Copy();
                    DataView view = new DataView(tbl);
                    view.Sort = "HimokuCode ASC, UchiwakeMei ASC";
                    m_DataSet.V_KakeiboHibetsuUchiwake.Clear();
                    foreach (DataRowView rowView in view)
                    {
                        m_DataSet.V_KakeiboHibetsuUchiwake.ImportRow(rowView.Row);
                    }
                }
            }
            catch (KakeiboException)
            {
                ((FrmMain)ParentForm).Close();
                return;
            }
            catch (Exception ex)
            {
                msgInfo = Program.kakeiboMessages.getMessage(
                    KakeiboConst.messageID.SYSTEMERROR,
                    KakeiboConst.classID.CTLDAILYEXPENSE,
                    (int)MethodNo.ReloadDataTree,
                    2);

                msgInfo.message += "（家計簿日別情報取得 異常）";
                new KakeiboException(ex, msgInfo);
                ((FrmMain)ParentForm).Close();
                return;
            }

            // ツリー表示部分カラム情報の表示
            try
            {
                // ツリー親のカラム定義を設定
                IList<ColumnInfo> colInfo1 = new List<ColumnInfo>();
                // ツリー子のカラム定義を設定
                IList<ColumnInfo> colInfo2 = new List<ColumnInfo>();
                // 親のカラム
                colInfo1.Add(new ColumnInfo(m_constStrColNameHimoku, m_constStrCaption[0], "", m_constColWidthHimoku, false)); 
                // 子のカラム
                colInfo2.Add(new ColumnInfo(m_constStrColNameUchiwake, m_constStrCaption[0], "", m_constColWidthUchiwake, false)); 
                // 日付のカラム
                for (int i = 0; i < 7; i++)
                {
                    // Parent and child layouts get identical day and total columns, so detail
                    // amounts line up under their category amounts; only the first column differs.
                    colInfo1.Add(new ColumnInfo(m_constStrColumNameDay[i], DailyColumCaption(m_IndicateDate.AddDays(i)), m_constStrKingaku, m_constColWidthKingaku, false));
                    colInfo2.Add(new ColumnInfo(m_constStrColumNameDay[i], DailyColumCaption(m_IndicateDate.AddDays(i)), m_constStrKingaku, m_constColWidthKingaku, false));
                }
                // 週計のカラム
                colInfo1.Add(new ColumnInfo(m_constStrColumNameGoukei, m_constStrCaption[1], m_constStrKingaku, m_constColWidthKingaku, false));
                colInfo2.Add(new ColumnInfo(m_constStrColumNameGoukei, m_constStrCaption[1], m_constStrKingaku, m_constColWidthKingaku, false));

                // テーブルにカラム定義情報追加
                m_DataSet.V_KakeiboHibetsu.ExtendedProperties.Add(m_constStrPropertyKey, colInfo1);
                m_DataSet.V_KakeiboHibetsuUchiwake.ExtendedProperties.Add(m_constStrPropertyKey, colInfo2);

                // データ表示
                FdtView.SetDataBinding(m_DataSet, m_DataSet.V_KakeiboHibetsu.TableName);
                // カラム定義情報によるカラムのソート表示位置、キャプション、書式、スタイルを設定する
                FdtView.UpdateBackColor();
                // The grid is for display only; it is kept out of tab order together with each
                // memo control added below.
                FdtView.TabStop = false;
            }
            catch (KakeiboException)
            {
                ((FrmMain)ParentForm).Close();
                return;
            }
            catch (Exception ex)
            {
                msgInfo = Program.kakeiboMessages.getMessage(
                    KakeiboConst.messageID.SYSTEMERROR,
                    KakeiboConst.classID.CTLDAILYEXPENSE,
                    (int)MethodNo.ReloadDataTree,
                    3);

                msgInfo.message += "（家計簿日別情報 カラム情報の設定とデータバインド操作）";
                new KakeiboException(ex, msgInfo);
                ((FrmMain)ParentForm).Close();
                return;
            }

            // ダイアリコントロール処理
            try
            {
                // Panel i gets a memo for m_IndicateDate plus i days, matching the Day(i+1) grid
                // column above it. Clearing each panel first replaces the previous week's memo
                // instead of stacking a second control on top of it.
                Panel[] pnl = { PnlDialy1st, PnlDialy2nd, PnlDialy3rd, PnlDialy4th, PnlDialy5th, PnlDialy6th, PnlDialy7th };
                for (int intIndex = 0; intIndex < pnl.Length; intIndex++)
                {
                    CtlDialyMemo ctlDialyMemo = new CtlDialyMemo(m_IndicateDate.AddDays(intIndex), ((FrmMain)ParentForm).kakeiboDb);
                    pnl[intIndex].Controls.Clear();
                    pnl[intIndex].Controls.Add(ctlDialyMemo);
                    ctlDialyMemo.TabStop = false;
                }
            }
            catch (KakeiboException)
            {
                ((FrmMain)ParentForm).Close();
                return;
            }
            catch (Exception ex)
            {
                msgInfo = Program.kakeiboMessages.getMessage(
                    KakeiboConst.messageID.SYSTEMERROR,
                    KakeiboConst.classID.CTLDAILYEXPENSE,
                    (int)MethodNo.ReloadDataTree,
                    4);

                msgInfo.message += "（ダイアリコントロール 操作）";
                new KakeiboException(ex, msgInfo);
                ((FrmMain)ParentForm).Close();
                return;
            }
        }

        #endregion

        #region コントロールのイベント処理

        /// <summary>
        /// ツリー定義情報に基づきカラムの定義を行う。
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">EventArgs</param>
        private void FdtView_SetupColumns(object sender, EventArgs e)
        {
            // The handler is shared by the parent grid and any child grids the tree creates, so
            // sender identifies which grid is being set up.
            CmpDailyExpenseDataTree grid = sender as CmpDailyExpenseDataTree;
            grid.TabStop = false;

            if (grid == null || grid.DataSource == null)
            {
                return;
            }
            // The grid's binding list is a DataView, and its Table tells which of the two dataset
            // tables this grid shows.
            CurrencyManager currmngr = (CurrencyManager)BindingContext[grid.DataSource, grid.DataMember];
            System.Data.DataTable dt = ((System.Data.DataView)currmngr.List).Table;
            // Only the category table keeps its fixed header row; a grid bound to any other table,
            // such as the detail table, gets zero fixed rows, so child rows show no repeated
            // captions.
            if (dt.GetType() != new KakeiboDataSet.V_KakeiboHibetsuDataTable().GetType())
            {
                grid.Rows.Fixed = 0;
            }

            for (int intIndex = 0; intIndex < grid.Rows.Count; intIndex++)
            {
                // Setting -1 drops any custom height so that every row uses Rows.DefaultSize,
                // which is set to 17 next.
                grid.Rows[intIndex].Height = -1;
            }
            grid.Rows.DefaultSize = m_constNumRowHeight;
           
            // Both lists are attached in ReloadDataTree; when a table has no list, the grid keeps
            // its default columns.
            IList<ColumnInfo> colInfos = dt.ExtendedProperties[m_constStrPropertyKey] as List<ColumnInfo>;
            if (colInfos != null)
            {
                SetupColumns(grid, colInfos);
            }
        }

        /// <summary>
        /// グリッドにカラムを定義する(見出し、ソート順、書式を設定する）
        /// </summary>
        /// <param name="grid">グリッド</param>
        /// <param name="colInfos">ソート順・見出し列・書式を格納したリスト</param>
        private void SetupColumns(CmpDailyExpenseDataTree grid, IList<ColumnInfo> colInfos)
        {
            // Columns are placed in list order starting at the first non-fixed column, and only
            // names found in the grid advance the position. Example: with one fixed column and all
            // nine listed names present, they land at indexes 1–9 and every column from 10 onward
            // is hidden.
            int intIndex = grid.Cols.Fixed;
            foreach (ColumnInfo colInfo in colInfos)
            {
                Column col = grid.Cols[colInfo.Name];
                if (col != null)
                {
                    col.Move(intIndex++);
                    col.Caption = colInfo.Caption;
                    col.StyleFixedNew.TextAlign = TextAlignEnum.CenterCenter;
                    // An empty format, as given to the name columns, leaves the column's existing
                    // format unchanged.
                    if (colInfo.Format.Length > 0)
                    {
                        col.Format = colInfo.Format;
                    }
                    col.Width = colInfo.Width;
                    col.AllowResizing = colInfo.AllowResizing;
                }
            }
            // Any bound column not named in the list, such as code fields, ends up after the
            // placed ones and is hidden here.
            for (int intCount = intIndex; intCount < grid.Cols.Count; intCount++)
            {
                grid.Cols[intCount].Visible = false;
            }
        }

        /// <summary>
        /// Immutable description of one grid column: data column name, caption, format string,
        /// width and whether the user may resize it. The lists of these built in ReloadDataTree are
        /// applied by SetupColumns.
        /// </summary>
        private class ColumnInfo
        {
            private string _Name;
            private string _Caption;
            private string _Format;
            private int _Width;
            private bool _AllowResizing;

            public string Name
            {
                get
                {
                    return _Name;
                }
            }

            public string Caption
            {
                get
                {
                    return _Caption;
                }
            }

            public string Format
            {
                get
                {
                    return _Format;
                }
            }

            public int Width
            {
                get
                {
                    return _Width;
                }
            }

            public bool AllowResizing
            {
                get
                {
                    return _AllowResizing;
                }
            }

            /// <summary>
            /// All values are fixed at construction; every instance in this class is built with
            /// allowResizing false.
            /// </summary>
            public ColumnInfo(string name, string caption, string format, int width, bool allowResizing)
            {
                _Name = name;
                _Caption = caption;
                _Format = format;
                _Width = width;
                _AllowResizing = allowResizing;
            }
        }

        /// <summary>
        /// 表示期間を１週間前に切り替える。
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">EventArgs</param>
        private void BtnPrevWeek_Click(object sender, EventArgs e)
        {
            // Exactly one week back from the current start day, so the start weekday is kept.
            // Writing the new date back to _ctlKakeibo.baseDate keeps the shared date in step, so
            // a later ReloadData snaps back to this same week. Any exception here is caught and
            // ignored.
            try
            {
                m_IndicateDate = m_IndicateDate.AddDays(-7);
                _ctlKakeibo.baseDate = m_IndicateDate;
                ReloadDataTree();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 表示期間を１週間先に切り替える。
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">EventArgs</param>
        private void BtnNextWeek_Click(object sender, EventArgs e)
        {
            // Mirror of BtnPrevWeek_Click: it moves forward seven days, shares the new start
            // through baseDate and reloads, ignoring any exception.
            try
            {
                m_IndicateDate = m_IndicateDate.AddDays(7);
                _ctlKakeibo.baseDate = m_IndicateDate;
                ReloadDataTree();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 家計簿日別情報 CSV出力
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnCsv_Click(object sender, EventArgs e)
        {
            // Only proposes a file name and opens the save dialog; the file itself is written in
            // saveFileDialog1_FileOk once the user confirms.
            clsKakeiboMsg msgInfo;
            try 
            {
                // Start day of the accounting month that contains the displayed week start; the
                // second argument 0 is the same value used again in saveFileDialog1_FileOk, so
                // both agree on the month.
                DateTime dt = ((FrmMain)ParentForm).kakeiboDb.SelectStartDayInMonth(m_IndicateDate, 0);

                KakeiboDataSet.M_KihonSetteiRow kihonRow = ((FrmMain)ParentForm).kakeiboDb.SelectKihonSettei();

                // Picks the year and month for the name from the period start and
                // KihonSetteiEndDayKubun. A period not starting on the 1st is named after the
                // following month when the kubun is 0 and after its own month otherwise. A period
                // starting on the 1st is named after its own month when the kubun is 0 and after
                // the previous month otherwise.
                if (dt.Day != 1)
                {
                    if(kihonRow.KihonSetteiEndDayKubun == 0)
                    {
                        saveFileDialog1.FileName = "家計簿日別" + dt.AddMonths(1).ToString("yyyyMM") + "（" + cmbShiharai.Text + "）";
                    }
                    else
                    {
                        saveFileDialog1.FileName = "家計簿日別" + dt.ToString("yyyyMM") + "（" + cmbShiharai.Text + "）";
                    }
                }
                else
                {
                    if (kihonRow.KihonSetteiEndDayKubun == 0)
                    {
                        saveFileDialog1.FileName = "家計簿日別" + dt.ToString("yyyyMM") + "（" + cmbShiharai.Text + "）";
                    }
                    else
                    {
                        saveFileDialog1.FileName = "家計簿日別" + dt.AddMonths(-1).ToString("yyyyMM") + "（" + cmbShiharai.Text + "）";
                    }
                }
               
                saveFileDialog1.ShowDialog();
            }
            catch (KakeiboException)
            {
                ((FrmMain)ParentForm).Close();
                return;
            }
            catch (Exception exp)
            {
                msgInfo = Program.kakeiboMessages.getMessage(
                    KakeiboConst.messageID.SYSTEMERROR,
                    KakeiboConst.classID.CTLDAILYEXPENSE,
                    (int)MethodNo.BtnCsv_Click,
                    1);

                // This path logs the message with the exception text and stack trace directly
                // through KakeiboLog instead of building a KakeiboException, then closes the form.
                string strLongMessage = msgInfo.message + exp.Message + "\r\n" + exp.StackTrace + "\r\n";
                KakeiboLog.WriteLog(strLongMessage, msgInfo.type, msgInfo.category, msgInfo.id);
                ((FrmMain)ParentForm).Close();
                return;
            }
        }

        /// <summary>
        /// ファイル選択
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">EventArgs</param>
        /// <returns>なし</returns>
        private void saveFileDialog1_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // 家計簿情報取得処理
            try
            {
                // 家計簿・家計簿内訳格納用データセット作成
                KakeiboDataSet dsKakeibohibetsu = new KakeiboDataSet();
                // 月初日を取得（期間指定なし）
                DateTime dt = ((FrmMain)ParentForm).kakeiboDb.SelectStartDayInMonth(m_IndicateDate, 0);
                // 対象月の日数を取得
                int intMaxDayCount = System.DateTime.DaysInMonth(dt.Year, dt.Month);
                // 家計簿情報取得処理
                dsKakeibohibetsu = ((FrmMain)ParentForm).kakeiboDb.SelectKakeiboHibetsuCSV(dt, cmbShiharai.SelectedIndex);
                // Same copy, sort and re-import as in ReloadDataTree, here on the monthly CSV
                // detail table. The order matters because detail lines are written in table order
                // under each category.
                if (dsKakeibohibetsu.V_CSVKakeiboHibetsuUchiwake.Rows.Count > 0)
                {
                    DataTable tbl = dsKakeibohibetsu.V_CSVKakeiboHibetsuUchiwake.Copy();
                    DataView view = new DataView(tbl);
                    view.Sort = "HimokuCode ASC, UchiwakeMei ASC";
                    dsKakeibohibetsu.V_CSVKakeiboHibetsuUchiwake.Clear();
                    foreach (DataRowView rowView in view)
                    {
                        dsKakeibohibetsu.V_CSVKakeiboHibetsuUchiwake.ImportRow(rowView.Row);
                    }
                }

                // 設定したファイル名で保存する
                string FileName = saveFileDialog1.FileName;
                // 文字コードを指定する
                var encoding = Encoding.GetEncoding("Shift_JIS");
                // StreamWriterを作成する
                var sr = new StreamWriter(FileName, false, encoding);
                // ファイル出力用項目値行作成
                string strFileLine = "費目,内訳,";
                // One column per day, counted from the period start dt for as many days as dt's
                // calendar month has. Example: a start in a 30-day month gives 30 day columns read
                // from Day1Kingaku to Day30Kingaku.
                for (int intCount = 0; intCount < intMaxDayCount; intCount++)
                {
                    strFileLine += dt.AddDays(intCount).ToString("M/d(ddd)");
                    strFileLine += ",";
                }
                strFileLine += "合計\r\n";
                sr.Write(strFileLine);

                // Each category line has the layout name, empty detail column, daily amounts,
                // total. Its detail lines follow directly beneath it and repeat the category name
                // in the first column.
                string strWrite = string.Empty;
                string strUchiwake = string.Empty;

                // 保存情報を整列して出力処理
                foreach (KakeiboDataSet.V_CSVKakeiboHibetsuRow rowCSVHibetsu in dsKakeibohibetsu.V_CSVKakeiboHibetsu.Rows)
                {
                    strWrite += rowCSVHibetsu.HimokuMei;
                    strWrite += ",";
                    strWrite += ",";
                    for (int intCount = 1; intCount <= intMaxDayCount; intCount++)
                    {
                        // Amounts are written as whole numbers with no thousands separators,
                        // unlike the #,##0 grid format.
                        strWrite += ((Decimal)rowCSVHibetsu["Day" + intCount.ToString() + "Kingaku"]).ToString("0");
                        strWrite += ",";
                    }
                    // The row named 残金 gets an empty total column; every other category row gets
                    // its GoukeiKingaku.
                    if (rowCSVHibetsu.HimokuMei != "残金")
                    {
                        strWrite += rowCSVHibetsu.GoukeiKingaku.ToString("0");
                        strWrite += "\r\n";
                    }
                    else
                    {
                        strWrite += "\r\n";
                    }
                    sr.Write(strWrite);
                    strWrite = string.Empty;
                    // For each category, the whole detail table is scanned and only rows with the
                    // same HimokuCode are written, so a detail whose code matches no category row
                    // never reaches the file.
                    foreach (KakeiboDataSet.V_CSVKakeiboHibetsuUchiwakeRow rowHibetsuUchiwake in dsKakeibohibetsu.V_CSVKakeiboHibetsuUchiwake.Rows)
                    {
                        if (rowCSVHibetsu.HimokuCode == rowHibetsuUchiwake.HimokuCode)
                        {
                            strUchiwake += rowCSVHibetsu.HimokuMei;
                            strUchiwake += ",";
                            // Commas inside the detail name become full-width commas so that they
                            // do not add extra CSV columns.
                            String replace = rowHibetsuUchiwake.UchiwakeMei.Replace(",", "，");
                            strUchiwake += replace;
                            strUchiwake += ",";
                            for (int intCount = 1; intCount <= intMaxDayCount; intCount++)
                            {
                                strUchiwake += ((Decimal)rowHibetsuUchiwake["Day" + intCount.ToString() + "Kingaku"]).ToString("0");
                                strUchiwake += ",";
                            }
                            strUchiwake += rowHibetsuUchiwake.GoukeiKingaku.ToString("0");
                            strUchiwake += "\r\n";
                            sr.Write(strUchiwake);
                            strUchiwake = string.Empty;
                        }
                    }
                }
                // StreamWriterを閉じる
                sr.Close();
            }
            catch (IOException)
            {
                // A file that cannot be written only fetches the FILEWRITEERROROPEN message; the
                // form is not closed on this path.
                Program.kakeiboMessages.getMessage(
                    KakeiboConst.messageID.FILEWRITEERROROPEN,
                    KakeiboConst.classID.CTLDAILYEXPENSE,
                    (int)MethodNo.saveFileDialog1_FileOk,
                    1);
            }
            catch (KakeiboException)
            {
                ((FrmMain)ParentForm).Close();
                return;
            }
            catch (Exception exp)
            {
                clsKakeiboMsg msgInfo;

                msgInfo = Program.kakeiboMessages.getMessage(
                    KakeiboConst.messageID.SYSTEMERROR,
                    KakeiboConst.classID.CTLDAILYEXPENSE,
                    (int)MethodNo.saveFileDialog1_FileOk,
                    2);

                string strLongMessage = msgInfo.message + exp.Message + "\r\n" + exp.StackTrace + "\r\n";
                KakeiboLog.WriteLog(strLongMessage, msgInfo.type, msgInfo.category, msgInfo.id);
                ((FrmMain)ParentForm).Close();
                return;
            }
        }

        /// <summary>
        /// 家計簿日別情報印刷
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnPrint_Click(object sender, EventArgs e)
        {
            clsKakeiboMsg msgInfo;
            try
            {
                // データセットの値をコピー
                KakeiboDataSet saveDs = (KakeiboDataSet)m_DataSet.Copy();
                // Works on a copy so that the rows added below never appear in the grid's bound
                // m_DataSet.
                KakeiboDataSet.V_KakeiboHibetsuUchiwakeRow uchiwakeRow = null;
                foreach (KakeiboDataSet.V_KakeiboHibetsuRow row in saveDs.V_KakeiboHibetsu.Rows)
                {
                    // Adds, for each category, a detail row with an empty name that carries the
                    // category's daily amounts. This lets the report print category totals from
                    // the detail table alone.
                    uchiwakeRow = saveDs.V_KakeiboHibetsuUchiwake.NewV_KakeiboHibetsuUchiwakeRow();
                    // 費目
                    uchiwakeRow.HimokukubunCode = row.HimokukubunCode;
                    uchiwakeRow.HimokuCode = row.HimokuCode;
                    //内訳
                    uchiwakeRow.UchiwakeMei = string.Empty;
                    uchiwakeRow.Day1Kingaku = row.Day1Kingaku;
                    uchiwakeRow.Day2Kingaku = row.Day2Kingaku;
                    uchiwakeRow.Day3Kingaku = row.Day3Kingaku;
                    uchiwakeRow.Day4Kingaku = row.Day4Kingaku;
                    uchiwakeRow.Day5Kingaku = row.Day5Kingaku;
                    uchiwakeRow.Day6Kingaku = row.Day6Kingaku;
                    uchiwakeRow.Day7Kingaku = row.Day7Kingaku;
                    // Rows whose HimokuCode is 3000 keep GoukeiKingaku unset, so they get no
                    // weekly total.
                    if (uchiwakeRow.HimokuCode != 3000)
                    {
                        uchiwakeRow.GoukeiKingaku = row.GoukeiKingaku;
                    }
                    saveDs.V_KakeiboHibetsuUchiwake.AddV_KakeiboHibetsuUchiwakeRow(uchiwakeRow);
                }
                // Sorting by code and then by name puts each added row, whose name is empty, ahead
                // of that category's real details, because the empty string sorts first in
                // ascending order.
                if (saveDs.V_KakeiboHibetsuUchiwake.Rows.Count > 0)
                {
                    DataTable tbl = saveDs.V_KakeiboHibetsuUchiwake.Copy();
                    DataView view = new DataView(tbl);
                    view.Sort = "HimokuCode ASC, UchiwakeMei ASC";
                    saveDs.V_KakeiboHibetsuUchiwake.Clear();
                    foreach (DataRowView rowView in view)
                    { 
                        saveDs.V_KakeiboHibetsuUchiwake.ImportRow(rowView.Row);
                    }
                }

                // 帳票クラスをインスタンス化
                CrystalReportDaily crReport = new CrystalReportDaily();
                // 帳票にデータをバインド
                crReport.SetDataSource(saveDs);
                // 家計簿日別情報
                crReport.SetParameterValue("paramTitle", LblDate.Text);
                // The seven day parameters follow the same offsets as the grid's Day1–Day7
                // columns, and the title repeats the heading label.
                crReport.SetParameterValue("paramDay1", m_IndicateDate);
                crReport.SetParameterValue("paramDay2", m_IndicateDate.AddDays(1));
                crReport.SetParameterValue("paramDay3", m_IndicateDate.AddDays(2));
                crReport.SetParameterValue("paramDay4", m_IndicateDate.AddDays(3));
                crReport.SetParameterValue("paramDay5", m_IndicateDate.AddDays(4));
                crReport.SetParameterValue("paramDay6", m_IndicateDate.AddDays(5));
                crReport.SetParameterValue("paramDay7", m_IndicateDate.AddDays(6));
                crReport.SetParameterValue("paramShiharai", cmbShiharai.Text);
                // 印刷前確認フォームを作成
                CRForm crForm = new CRForm(crReport);
                // フォームをモーダルダイアログで表示
                crForm.ShowDialog();
            }
            catch (Exception exp)
            {
                msgInfo = Program.kakeiboMessages.getMessage(
                    KakeiboConst.messageID.SYSTEMERROR,
                    KakeiboConst.classID.CTLDAILYEXPENSE,
                    (int)MethodNo.BtnPrint_Click,
                    1);

                string strLongMessage = msgInfo.message + exp.Message + "\r\n" + exp.StackTrace + "\r\n";
                KakeiboLog.WriteLog(strLongMessage, msgInfo.type, msgInfo.category, msgInfo.id);
                ((FrmMain)ParentForm).Close();
                return;
            }
        }

        /// <summary>
        /// プルダウン初期化付与
        /// </summary>
        private void SetShiharaiList()
        {
            try
            {
                // Clearing first keeps a repeated call from duplicating the items; the index order
                // set here is the one the queries rely on.
                cmbShiharai.Items.Clear();
                cmbShiharai.Items.Add(m_constDispAll);
                cmbShiharai.Items.Add(m_constDispMoney);
                cmbShiharai.Items.Add(m_constDispBank);
                cmbShiharai.Items.Add(m_constDispCreditCard);
                cmbShiharai.Items.Add(m_constDispElectronicMoney);
                cmbShiharai.Items.Add(m_constDispPointCard);
                // On a DropDownList combo this selects the matching item, which raises
                // SelectedIndexChanged and loads the data for the first time.
                cmbShiharai.Text = m_constDispAll;
            }
            catch (KakeiboException exp)
            {
                // KakeiboException is passed on unchanged; any other exception is wrapped with a
                // system-error message before it is rethrown to the caller.
                throw exp;
            }
            catch (Exception ex)
            {
                clsKakeiboMsg msgInfo = Program.kakeiboMessages.getMessage(
                    KakeiboConst.messageID.SYSTEMERROR,
                    KakeiboConst.classID.CTLEXPENDITURE,
                    (int)MethodNo.SetShiharaiList,
                    1);

                KakeiboException exp = new KakeiboException(ex, msgInfo);

                throw exp;
            }
        }

        /// <summary>
        /// プルダウン選択後処理
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">EventArgs</param>
        private void cmbShiharai_SelectedIndexChanged(object sender, EventArgs e)
        {
            // 表示情報を更新
            ReloadDataTree();
        }
        #endregion

        #region コントロールのクリーンアップ

        /// <summary>
        /// 使用されているリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true。</param>
        protected override void Dispose(bool disposing)
        {
            // Only components owned by the designer container are disposed here; the base class
            // handles the child controls.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。
        /// このメソッドの内容をコード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CtlDailyExpense));
            this.LblDate = new System.Windows.Forms.Label();
            this.BtnPrevWeek = new System.Windows.Forms.Button();
            this.BtnNextWeek = new System.Windows.Forms.Button();
            this.PnlDialy1st = new System.Windows.Forms.Panel();
            this.PnlDialy2nd = new System.Windows.Forms.Panel();
            this.PnlDialy3rd = new System.Windows.Forms.Panel();
            this.PnlDialy4th = new System.Windows.Forms.Panel();
            this.PnlDialy5th = new System.Windows.Forms.Panel();
            this.PnlDialy6th = new System.Windows.Forms.Panel();
            this.PnlDialy7th = new System.Windows.Forms.Panel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.BtnPrint = new System.Windows.Forms.Button();
            this.BtnCsv = new System.Windows.Forms.Button();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.cmbShiharai = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.FdtView = new jp.co.alritor.ocr.ykakeibo.CmpDailyExpenseDataTree();
            ((System.ComponentModel.ISupportInitialize)(this.FdtView)).BeginInit();
            this.SuspendLayout();
            // 
            // LblDate
            // 
            this.LblDate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(184)))), ((int)(((byte)(183)))));
            this.LblDate.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LblDate.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.LblDate.ForeColor = System.Drawing.Color.White;
            this.LblDate.Location = new System.Drawing.Point(30, 5);
            this.LblDate.Name = "LblDate";
            this.LblDate.Size = new System.Drawing.Size(272, 37);
            this.LblDate.TabIndex = 1;
            this.LblDate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // BtnPrevWeek
            // 
            this.BtnPrevWeek.BackColor = System.Drawing.SystemColors.Control;
            this.BtnPrevWeek.Location = new System.Drawing.Point(39, 8);
            this.BtnPrevWeek.Name = "BtnPrevWeek";
            this.BtnPrevWeek.Size = new System.Drawing.Size(30, 30);
            this.BtnPrevWeek.TabIndex = 1;
            this.BtnPrevWeek.Text = "＜";
            this.toolTip1.SetToolTip(this.BtnPrevWeek, "前週の家計簿を表示します");
            this.BtnPrevWeek.UseVisualStyleBackColor = false;
            this.BtnPrevWeek.Click += new System.EventHandler(this.BtnPrevWeek_Click);
            // 
            // BtnNextWeek
            // 
            this.BtnNextWeek.Location = new System.Drawing.Point(262, 8);
            this.BtnNextWeek.Name = "BtnNextWeek";
            this.BtnNextWeek.Size = new System.Drawing.Size(30, 30);
            this.BtnNextWeek.TabIndex = 2;
            this.BtnNextWeek.Text = "＞";
            this.toolTip1.SetToolTip(this.BtnNextWeek, "翌週の家計簿を表示します");
            this.BtnNextWeek.UseVisualStyleBackColor = true;
            this.BtnNextWeek.Click += new System.EventHandler(this.BtnNextWeek_Click);
            // 
            // PnlDialy1st
            // 
            this.PnlDialy1st.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.PnlDialy1st.Location = new System.Drawing.Point(205, 494);
            this.PnlDialy1st.Name = "PnlDialy1st";
            this.PnlDialy1st.Size = new System.Drawing.Size(76, 102);
            this.PnlDialy1st.TabIndex = 4;
            // 
            // PnlDialy2nd
            // 
            this.PnlDialy2nd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.PnlDialy2nd.Location = new System.Drawing.Point(285, 494);
            this.PnlDialy2nd.Name = "PnlDialy2nd";
            this.PnlDialy2nd.Size = new System.Drawing.Size(76, 102);
            this.PnlDialy2nd.TabIndex = 5;
            // 
            // PnlDialy3rd
            // 
            this.PnlDialy3rd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.PnlDialy3rd.Location = new System.Drawing.Point(365, 494);
            this.PnlDialy3rd.Name = "PnlDialy3rd";
            this.PnlDialy3rd.Size = new System.Drawing.Size(76, 102);
            this.PnlDialy3rd.TabIndex = 6;
            // 
            // PnlDialy4th
            // 
            this.PnlDialy4th.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.PnlDialy4th.Location = new System.Drawing.Point(445, 494);
            this.PnlDialy4th.Name = "PnlDialy4th";
            this.PnlDialy4th.Size = new System.Drawing.Size(76, 102);
            this.PnlDialy4th.TabIndex = 7;
            // 
            // PnlDialy5th
            // 
            this.PnlDialy5th.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.PnlDialy5th.Location = new System.Drawing.Point(525, 494);
            this.PnlDialy5th.Name = "PnlDialy5th";
            this.PnlDialy5th.Size = new System.Drawing.Size(76, 102);
            this.PnlDialy5th.TabIndex = 8;
            // 
            // PnlDialy6th
            // 
            this.PnlDialy6th.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.PnlDialy6th.Location = new System.Drawing.Point(605, 494);
            this.PnlDialy6th.Name = "PnlDialy6th";
            this.PnlDialy6th.Size = new System.Drawing.Size(76, 102);
            this.PnlDialy6th.TabIndex = 9;
            // 
            // PnlDialy7th
            // 
            this.PnlDialy7th.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.PnlDialy7th.Location = new System.Drawing.Point(685, 494);
            this.PnlDialy7th.Name = "PnlDialy7th";
            this.PnlDialy7th.Size = new System.Drawing.Size(76, 102);
            this.PnlDialy7th.TabIndex = 10;
            // 
            // BtnPrint
            // 
            this.BtnPrint.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.BtnPrint.Location = new System.Drawing.Point(421, 8);
            this.BtnPrint.Name = "BtnPrint";
            this.BtnPrint.Size = new System.Drawing.Size(100, 30);
            this.BtnPrint.TabIndex = 11;
            this.BtnPrint.Text = "印刷";
            this.toolTip1.SetToolTip(this.BtnPrint, "１週間分の家計簿を印刷します");
            this.BtnPrint.UseVisualStyleBackColor = true;
            this.BtnPrint.Click += new System.EventHandler(this.BtnPrint_Click);
            // 
            // BtnCsv
            // 
            this.BtnCsv.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.BtnCsv.Location = new System.Drawing.Point(315, 8);
            this.BtnCsv.Name = "BtnCsv";
            this.BtnCsv.Size = new System.Drawing.Size(100, 30);
            this.BtnCsv.TabIndex = 10;
            this.BtnCsv.Text = "テキスト出力";
            this.toolTip1.SetToolTip(this.BtnCsv, "１ヶ月分の家計簿をファイルに出力します");
            this.BtnCsv.UseVisualStyleBackColor = true;
            this.BtnCsv.Click += new System.EventHandler(this.BtnCsv_Click);
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.DefaultExt = "csv";
            this.saveFileDialog1.Filter = "CSVファイル（*.csv）|*.csv";
            this.saveFileDialog1.RestoreDirectory = true;
            this.saveFileDialog1.Title = "テキスト出力するファイル名を入力してください。";
            this.saveFileDialog1.FileOk += new System.ComponentModel.CancelEventHandler(this.saveFileDialog1_FileOk);
            // 
            // cmbShiharai
            // 
            this.cmbShiharai.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbShiharai.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbShiharai.FormattingEnabled = true;
            this.cmbShiharai.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.cmbShiharai.IntegralHeight = false;
            this.cmbShiharai.Location = new System.Drawing.Point(738, 18);
            this.cmbShiharai.MaxLength = 100;
            this.cmbShiharai.Name = "cmbShiharai";
            this.cmbShiharai.Size = new System.Drawing.Size(135, 20);
            this.cmbShiharai.TabIndex = 55;
            this.cmbShiharai.SelectedIndexChanged += new System.EventHandler(this.cmbShiharai_SelectedIndexChanged);
            // 
            // label12
            // 
            this.label12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label12.Location = new System.Drawing.Point(658, 22);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(63, 12);
            this.label12.TabIndex = 56;
            this.label12.Text = "支払い方法";
            // 
            // FdtView
            // 
            this.FdtView.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.FdtView.AllowEditing = false;
            this.FdtView.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.FdtView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.FdtView.ColumnInfo = resources.GetString("FdtView.ColumnInfo");
            this.FdtView.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            this.FdtView.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FdtView.Location = new System.Drawing.Point(30, 44);
            this.FdtView.Name = "FdtView";
            this.FdtView.Rows.DefaultSize = 16;
            this.FdtView.Size = new System.Drawing.Size(845, 444);
            this.FdtView.StyleInfo = resources.GetString("FdtView.StyleInfo");
            this.FdtView.TabIndex = 3;
            this.FdtView.TabStop = false;
            this.FdtView.SetupColumns += new System.EventHandler(this.FdtView_SetupColumns);
            // 
            // CtlDailyExpense
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(253)))), ((int)(((byte)(223)))));
            this.Controls.Add(this.cmbShiharai);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.BtnPrint);
            this.Controls.Add(this.PnlDialy7th);
            this.Controls.Add(this.BtnCsv);
            this.Controls.Add(this.PnlDialy6th);
            this.Controls.Add(this.PnlDialy5th);
            this.Controls.Add(this.PnlDialy4th);
            this.Controls.Add(this.PnlDialy3rd);
            this.Controls.Add(this.PnlDialy2nd);
            this.Controls.Add(this.PnlDialy1st);
            this.Controls.Add(this.BtnNextWeek);
            this.Controls.Add(this.BtnPrevWeek);
            this.Controls.Add(this.LblDate);
            this.Controls.Add(this.FdtView);
            this.Name = "CtlDailyExpense";
            this.Size = new System.Drawing.Size(900, 600);
            this.Load += new System.EventHandler(this.CtlDailyExpense_Load);
            ((System.ComponentModel.ISupportInitialize)(this.FdtView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Owns toolTip1 and is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Tree grid whose SetupColumns event is handled by FdtView_SetupColumns to apply the
        /// ShowColumns layout lists.
        /// </summary>
        private CmpDailyExpenseDataTree FdtView;
        private System.Windows.Forms.Label LblDate;
        private System.Windows.Forms.Button BtnPrevWeek;
        private System.Windows.Forms.Button BtnNextWeek;
        /// <summary>
        /// The seven memo panels, left to right, one for each day of the week; ReloadDataTree
        /// refills each panel with a CtlDialyMemo on every reload.
        /// </summary>
        private System.Windows.Forms.Panel PnlDialy1st;
        private System.Windows.Forms.Panel PnlDialy2nd;
        private System.Windows.Forms.Panel PnlDialy3rd;
        private System.Windows.Forms.Panel PnlDialy4th;
        private System.Windows.Forms.Panel PnlDialy5th;
        private System.Windows.Forms.Panel PnlDialy6th;
        private System.Windows.Forms.Panel PnlDialy7th;
        private System.Windows.Forms.ToolTip toolTip1;
        /// <summary>
        /// Its FileOk event, raised when the user confirms a name, runs the CSV export;
        /// BtnCsv_Click only prepares the name and opens the dialog.
        /// </summary>
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.Button BtnPrint;
        private System.Windows.Forms.Button BtnCsv;
        /// <summary>
        /// Payment-method selector whose SelectedIndex filters both the grid query and the CSV
        /// query, and whose text appears in the file name and on the printed report.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbShiharai;
        private System.Windows.Forms.Label label12;
        #endregion
    }
}
