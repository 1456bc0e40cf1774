/*
 * Shows one accounting month of expense rows in a grid, with buttons to step between months, open
 * the selected entry for editing, export the month to a CSV file and print it. ReloadDataTree is
 * the hub: it copies the owner's baseDate into _IndicateDate, builds the month label from the
 * basic settings, copies the month's rows into a fresh _DataSet, binds it, arranges the columns
 * and fills in the payment-method text. The month buttons write a new date to the owner's baseDate
 * before reloading, and the export and print paths read whatever _DataSet the last reload left.
 * The load, month and edit handlers close the main form on a KakeiboException, while export and
 * print log other exceptions before closing it. The control must sit on an FrmMain, because every
 * database call goes through that form's kakeiboDb.
 */
using jp.co.alritor.tool;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace jp.co.alritor.ocr.ykakeibo
{   
    /// <summary>
    /// Shows one accounting month of expense entries. The month follows the owner's baseDate, and
    /// the period boundary comes from the end day and kubun in the basic settings.
    /// </summary>
    public class CtlDetailExpense : UserControl
    {
        // 家計簿明細一覧データセット
        private KakeiboDataSet _DataSet;
        // 表示中の月度の基準日を保持
        public DateTime _IndicateDate;
        //フィルタ機能
        private C1FlexGroup.FilterRow1 _filterRow;

        /** 自ctlKakeiboポインタ保存 */
        private CtlHousekeeping _ctlKakeibo;
        /** ロード完了フラグ */
        private bool _LoadFlg = false;

        /// <summary>
        /// Holds toolTip1, so Dispose releases it through this container.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// LblDate holds the accounting-month text, and BtnPrint_Click passes that same text to the
        /// report as its title parameter.
        /// </summary>
        private System.Windows.Forms.Label LblDate;
        /// <summary>
        /// Despite the names, these two buttons step by accounting month, not by week.
        /// </summary>
        private System.Windows.Forms.Button BtnPrevWeek;
        private System.Windows.Forms.Button BtnNextWeek;
        /// <summary>
        /// Rebound to a new _DataSet.V_KakeiboMeisai on every reload; its BeforeSort and
        /// BeforeDragColumn handlers cancel sorting and column dragging.
        /// </summary>
        private C1.Win.C1FlexGrid.C1FlexGrid FdtView;
        private System.Windows.Forms.Button modify;
        private System.Windows.Forms.ToolTip toolTip1;
        /// <summary>
        /// BtnCsv_Click fills in its FileName and opens it; the file itself is written in
        /// saveFileDialog1_FileOk.
        /// </summary>
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.Button BtnPrint;
        private System.Windows.Forms.Button BtnCsv;

        // 列名情報クラス
        private class ColumnInfo
        {
            /// <summary>
            /// Read-only description of one grid column: the bound field name, the header caption,
            /// a display format (empty keeps the grid default), a width and a resizing flag.
            /// </summary>
            private string _Name;
            public string Name
            {
                get
                {
                    return _Name;
                }
            }

            private string _Caption;
            public string Caption
            {
                get
                {
                    return _Caption;
                }
            }

            private string _Format;
            public string Format
            {
                get
                {
                    return _Format;
                }
            }

            private bool _AllowResizing;
            public bool AllowResizing
            {
                get
                {
                    return _AllowResizing;
                }
            }

            private int _Width;
            public int Width
            {
                get
                {
                    return _Width;
                }
            }

            /// <summary>
            /// The width argument comes before allowResizing here, which is the reverse of the
            /// property order, so check the order when adding entries.
            /// </summary>
            public ColumnInfo(string name, string caption, string format, int width, bool allowResizing)
            {
                this._Name = name;
                this._Caption = caption;
                this._Format = format;
                this._Width = width;
                this._AllowResizing = allowResizing;
            }
        }

		/// <summary>
        /// 家計簿明細DBテーブルのフィールド名
		/// </summary>
        private class ColumnNameSisyutsu
        {
            /// <summary>
            /// SetupShiharaiKubun uses these strings as column keys into the bound grid, so each
            /// one must match a field name of V_KakeiboMeisai.
            /// </summary>
            public const string SisyutsuBi = "SisyutsuBi";
			public const string SisyutsuTenpoMei = "SisyutsuTenpoMei";
			public const string SisyutsuHinmei = "SisyutsuHinmei";
			public const string SisyutsuKakaku = "SisyutsuKakaku";
			public const string SisyutsuHimokuMei = "SisyutsuHimokuMei";
			public const string SisyutsuUchiwakeMei = "SisyutsuUchiwakeMei";
			public const string SisyutsuShiharaiKubunDisp = "SisyutsuShiharaiKubunDisp";
			public const string SisyutsuMemo = "SisyutsuMemo";
            // 明細データ取得用	
            public const string SisyutsuShiharaiKubun = "SisyutsuShiharaiKubun";
            /// <summary>
            /// Each of these four IDs is read only for the kubun that names its master table: 2
            /// bank, 3 credit card, 4 electronic money and 5 point card.
            /// </summary>
            public const string SisyutsuBankID = "SisyutsuBankID";
            public const string SisyutsuCreditID = "SisyutsuCreditID";
            public const string SisyutsuEMoneyID = "SisyutsuEMoneyID";
            public const string SisyutsuPointCardID = "SisyutsuPointCardID";
        }

        /**
        * enumメソッド番号定義
        */
        enum MethodNo : int
        {
            /// <summary>
            /// CtlDetailExpense
            /// </summary>
            CtlDetailExpense = 1,
            /// <summary>
            /// CtlMonthlyExpense_Load
            /// </summary>
            CtlMonthlyExpense_Load = 2,
            /// <summary>
            /// ReloadDataTree
            /// </summary>
            ReloadDataTree = 3,
            /// <summary>
            /// SetupColumns
            /// </summary>
            SetupColumns = 4,
            /// <summary>
            /// SetupShiharaiKubun
            /// </summary>
            SetupShiharaiKubun = 5,
            /// <summary>
            /// BtnPrevWeek_Click
            /// </summary>
            BtnPrevWeek_Click = 6,
            /// <summary>
            /// BtnNextWeek_Click
            /// </summary>
            BtnNextWeek_Click = 7,
            /// <summary>
            /// modify_Click
            /// </summary>
            modify_Click = 8,

            /// <summary>
            /// BtnCsv_Click
            /// </summary>
            BtnCsv_Click = 9,
            /// <summary>
            /// saveFileDialog1_FileOk
            /// </summary>
            saveFileDialog1_FileOk = 10,
            /// <summary>
            /// btnPrint_Click
            /// </summary>
            BtnPrint_Click = 11
        }

        /// <summary>
        /// _ctlKakeibo stays null with this constructor, and ReloadDataTree and both month buttons
        /// read _ctlKakeibo.baseDate, so loading data needs the other constructor.
        /// </summary>
        public CtlDetailExpense()
        {
            InitializeComponent();
            _IndicateDate = System.DateTime.Today;
        }
        /// <summary>
        /// Every reload reads baseDate from this owner, so it must not be null.
        /// </summary>
        public CtlDetailExpense(CtlHousekeeping ctlKakeibo)
        {
            InitializeComponent();
            this._ctlKakeibo = ctlKakeibo;
            // Setting the date here gives the month buttons a date before the first reload;
            // ReloadDataTree sets it again from the same baseDate.
            this._IndicateDate = this._ctlKakeibo.baseDate;
        }
        /// <summary>
        /// ロードイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CtlMonthlyExpense_Load(object sender, EventArgs e)
        {
            // A failure on the first load closes the main form instead of showing an empty month.
            try
            {
                // ツリーリスト
                ReloadDataTree();

                // ロード完了
                _LoadFlg = true;
            }
            catch (KakeiboException)
            {
                ((FrmMain)this.ParentForm).Close();
            }
        }

        /// <summary>
        /// データの再表示
        /// </summary>
        public void ReloadData()
        {
            // Reload requests are ignored until the first load succeeds, because _LoadFlg is set
            // only after ReloadDataTree returns without throwing.
            if (_LoadFlg)
            {
                //明細情報の表示
                ReloadDataTree();
            }
        }

        /// <summary>
        /// ツリーリストのリロード
        /// </summary>
        public void ReloadDataTree()
        {
            // The steps run in a fixed order: date from the owner, label, row copy, binding,
            // column layout, payment text, filter, first-row selection and read-only rows. Any
            // other exception from these steps leaves the grid partly updated.
            try
            {
                // 対象年月のセット
                this._IndicateDate = this._ctlKakeibo.baseDate;

                // データベースアクセスクラス
                ClsDbAccess dbAcc = ((FrmMain)this.ParentForm).kakeiboDb;

                // 基本設定情報を再取得
                KakeiboDataSet.M_KihonSetteiRow kihonSetteiRow = dbAcc.SelectKihonSettei();

                // now only drives the label; any kubun other than 0 or 1 leaves it at the base
                // date's own month.
                DateTime now = _IndicateDate;

                // 条件で日を切り替え 終了日指定が開始日の場合
                if (kihonSetteiRow.KihonSetteiEndDayKubun == 0)
                {
                    // With kubun 0 and end day 25, a base date on the 26th is labelled with the
                    // next month, and one on the 25th keeps its own month. AddMonths clamps the
                    // day, but only the year and month are shown.
                    if (_IndicateDate.Day > kihonSetteiRow.KihonSetteiEndDay)
                    {
                        // 対象月+1月
                        now = _IndicateDate.AddMonths(1);
                    }
                }
                else if (kihonSetteiRow.KihonSetteiEndDayKubun == 1)
                {
                    // With kubun 1 and end day 10, a base date on day 5 is labelled with the
                    // previous month, and one on day 11 keeps its own month.
                    if (_IndicateDate.Day <= kihonSetteiRow.KihonSetteiEndDay)
                    {
                        // 対象月-1月
                        now = _IndicateDate.AddMonths(-1);
                    }
                }

                // 対象年月を画面に表示
                LblDate.Text = string.Format("{0:yyyy年M月度}", now);

                // ツリーリストのリロード処理
                this._DataSet = new KakeiboDataSet();
                this._DataSet.V_KakeiboMeisai.Clear();

                // 存在確認用の日を取得
                DateTime kijunbi = dbAcc.SelectStartDayInMonth(_IndicateDate, 0);

                // The query is given the date that SelectStartDayInMonth returns for offset 0, not
                // _IndicateDate itself.
                foreach (KakeiboDataSet.V_KakeiboMeisaiRow kakeiboMisaiRow in dbAcc.SelectKakeiboMeisai(kijunbi))
                {
                    // ImportRow copies each row into the new table, so the grid is bound to this
                    // control's own data set.
                    this._DataSet.V_KakeiboMeisai.ImportRow(kakeiboMisaiRow);
                }

                // 一覧項目リスト作成
                List<ColumnInfo> columnInfos = new List<ColumnInfo>();
                // The list order becomes the left-to-right column order. The date and price
                // formats apply only on screen, and the CSV export formats those two fields
                // itself.
                columnInfos.Add(new ColumnInfo("SisyutsuBi",               "日付",       "yyyy年M月d日", 110, false));
                columnInfos.Add(new ColumnInfo("SisyutsuTenpoMei",         "店舗名",     "",             140, false));
                columnInfos.Add(new ColumnInfo("SisyutsuHinmei",           "品名",       "",             140, false));
                columnInfos.Add(new ColumnInfo("SisyutsuKakaku",           "価格",       "#,##0",         90, false));
                columnInfos.Add(new ColumnInfo("SisyutsuHimokuMei",        "費目",       "",             100, false));
                columnInfos.Add(new ColumnInfo("SisyutsuUchiwakeMei",      "内訳",       "",             114, false));
                columnInfos.Add(new ColumnInfo("SisyutsuShiharaiKubunDisp","支払い方法", "",             100, false));
                columnInfos.Add(new ColumnInfo("SisyutsuMemo",             "メモ",       "",             120, false));

                // Bind first, because SetupColumns and SetupShiharaiKubun look up columns by field
                // names that exist only once the table is bound.
                this.FdtView.DataSource = this._DataSet.V_KakeiboMeisai;
                this.SetupColumns(this.FdtView, columnInfos);
                // This hides the grid's first column, which SetupColumns leaves in place whenever
                // Cols.Fixed is at least 1.
                this.FdtView.Cols[0].Visible = false;

                // 支払い区分の表示
                this.SetupShiharaiKubun(this.FdtView);

                // The filter row is built once and kept across reloads, and only its style is
                // applied again to each new data set.
                if (this._filterRow == null)
                {
                    _filterRow = new C1FlexGroup.FilterRow1(this.FdtView, this);
                }

                _filterRow.SetFilterStyle(_DataSet);         //フィルター機能

                // データ０件対応
                if (this.FdtView.Rows.Count > 2)
                {
                    // The code treats rows 0 and 1 as non-data rows, the same bound that
                    // modify_Click uses. Count > 2 therefore means at least one entry, so row 2,
                    // column 1 is the first entry's first cell, and an empty month selects
                    // nothing.
                    C1.Win.C1FlexGrid.CellRange range = this.FdtView.GetCellRange(2, 1);
                    this.FdtView.Select(range);
                }

    			/* FdtView編集不可ここから */
    			for(int row = this.FdtView.Rows.Fixed; row < this.FdtView.Rows.Count; row++) {
    				// This loop runs after binding, so it covers the rows of the data set that was
    				// just loaded.
    				this.FdtView.Rows[row].AllowEditing = false;
    			}
    			/* FdtView編集不可ここまで */

            }
            catch (KakeiboException ke)
            {
                // This catch stands before the general one, so a KakeiboException passes through
                // without being wrapped a second time.
                throw ke;
            }
            catch (System.Exception e)
            {
                // DB処理時のログクラスを取得
                clsKakeiboMsg logClass = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.SYSTEMERROR, KakeiboConst.classID.CTLDETAILEXPENSE, (int)MethodNo.ReloadDataTree, 1);

                // The message and stack trace travel in the log entry of the KakeiboException. The
                // load and button handlers catch it and close the main form.
                logClass.message += e.Message + "\r\n" + e.StackTrace + "\r\n";
                
                // 例外を送出する
                throw new KakeiboException(e, logClass);
            }
        }

        /// <summary>
        /// 一覧項目設定
        /// </summary>
        /// <param name="grid"></param>
        /// <param name="colInfos"></param>
        private void SetupColumns(C1.Win.C1FlexGrid.C1FlexGrid grid, IList<ColumnInfo> colInfos)
        {
            // Listed columns are moved, in list order, to the positions right after the fixed
            // columns. A name missing from the bound table is skipped and takes no position.
            int index = grid.Cols.Fixed;
            // Example: with Cols.Fixed at 1 and all eight names found, the columns land at
            // positions 1 to 8 and index ends at 9, so every column from 9 onward is hidden
            // afterwards.
            foreach (ColumnInfo colInfo in colInfos)
            {
                C1.Win.C1FlexGrid.Column column = grid.Cols[colInfo.Name];
                if (column != null)
                {
                    // Moving a column shifts the indexes of the others, so index tracks the next
                    // free slot and not any column's original position.
                    column.Move(index);
                    index++;
                    column.Caption = colInfo.Caption;
                    // This centres the caption in the column's header cell only; the data cells
                    // keep their own alignment.
                    column.StyleFixedNew.TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;
                    // An empty format keeps the grid's default formatting for that column.
                    if (colInfo.Format.Length > 0)
                    {
                        column.Format = colInfo.Format;
                    }
                    column.Width = colInfo.Width;
                    column.AllowResizing = colInfo.AllowResizing;
                }
            }
            // Everything after the last placed column is hidden, including the ID and payment-ID
            // fields. They stay bound, so SetupShiharaiKubun and modify_Click can still read them
            // by name.
            for (int i = index; i < grid.Cols.Count; i++)
            {
                grid.Cols[i].Visible = false;
            }
        }

        /// <summary>
        /// 支払い区分の表示
        /// </summary>
        /// <param name="grid"></param>
        private void SetupShiharaiKubun(C1.Win.C1FlexGrid.C1FlexGrid grid)
        {
            // Reads each row's kubun and IDs from the grid cells rather than from _DataSet, so it
            // must run after binding and after SetupColumns. It writes the resulting name into the
            // SisyutsuShiharaiKubunDisp cell.
            try
            {
                // データベースアクセスクラス
                ClsDbAccess dbAcc = ((FrmMain)this.ParentForm).kakeiboDb;
                // Each non-cash row queries its master table, so a month with N such rows costs N
                // lookups.
                for (int i = this.FdtView.Rows.Fixed; i < this.FdtView.Rows.Count; i++)
                {
                    // The unboxing cast needs an int in the cell. DBNull or another type throws,
                    // and the exception is rethrown wrapped as KakeiboException. A kubun outside 1
                    // to 5 leaves the display cell as it came from the table.
                    switch ((int)this.FdtView[i, ColumnNameSisyutsu.SisyutsuShiharaiKubun])
                    {
                        // 現金
                        case 1:
                            // Cash needs no lookup, so it is the only case that makes no database
                            // call.
                            this.FdtView[i, ColumnNameSisyutsu.SisyutsuShiharaiKubunDisp] = "現金";
                            break;
                        // 口座
                        case 2:
                            // The ID cell is unboxed to int in the same way as the kubun, so a row
                            // with kubun 2 and a DBNull bank ID throws and ends in the wrapping
                            // catch below.
                            KakeiboDataSet.M_BankRow bankRow = dbAcc.SelectBank((int)this.FdtView[i, ColumnNameSisyutsu.SisyutsuBankID]);
                            this.FdtView[i, ColumnNameSisyutsu.SisyutsuShiharaiKubunDisp] = bankRow.BankName;
                            break;
                        // クレジット
                        case 3:
                            // Cases 3 to 5 follow the same pattern as case 2, each reading its own
                            // ID column and master table.
                            KakeiboDataSet.M_CreditCardRow creditRow = dbAcc.SelectCreditCard((int)this.FdtView[i, ColumnNameSisyutsu.SisyutsuCreditID]);
                            this.FdtView[i, ColumnNameSisyutsu.SisyutsuShiharaiKubunDisp] = creditRow.CreditCardName;
                            break;
                        // 電子マネー
                        case 4:
                            KakeiboDataSet.M_ElectronicMoneyRow emoneyRow = dbAcc.SelectElectronicMoney((int)this.FdtView[i, ColumnNameSisyutsu.SisyutsuEMoneyID]);
                            this.FdtView[i, ColumnNameSisyutsu.SisyutsuShiharaiKubunDisp] = emoneyRow.ElectronicMoneyName;
                            break;
                        // ポイントカード
                        case 5:
                            KakeiboDataSet.M_PointCardRow pointcardRow = dbAcc.SelectPointCard((int)this.FdtView[i, ColumnNameSisyutsu.SisyutsuPointCardID]);
                            this.FdtView[i, ColumnNameSisyutsu.SisyutsuShiharaiKubunDisp] = pointcardRow.PointCardName;
                            break;
                    }
                }
            }
            catch (KakeiboException ke)
            {
                throw ke;
            }
            catch (System.Exception e)
            {
                // DB処理時のログクラスを取得
                clsKakeiboMsg logClass = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.SYSTEMERROR, KakeiboConst.classID.CTLDETAILEXPENSE, (int)MethodNo.SetupShiharaiKubun, 1);

                // Appending to message keeps the fixed system-error text from getMessage first,
                // followed by the exception's own text.
                logClass.message += e.Message + "\r\n" + e.StackTrace + "\r\n";
                
                // 例外を送出する
                throw new KakeiboException(e, logClass);
            }
        }
        /// <summary>
        /// 前月度ボタン押下時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnPrevWeek_Click(object sender, EventArgs e)
        {
            try
            {
                // MinValue.Day is 1, so the bound is MinValue itself and only a date of exactly
                // 0001-01-01 00:00 is blocked. Otherwise the date returned for offset -1 is
                // rebuilt through DateTime.Parse from its year, month and day, which leaves it at
                // midnight.
                DateTime now = this._IndicateDate;
                // 現在月初日が0001年1月1日の場合は処理を行わない
                if (now > DateTime.MinValue.AddDays(1 - DateTime.MinValue.Day))
                {
                    // データベースアクセスクラス
                    ClsDbAccess dbAcc = ((FrmMain)this.ParentForm).kakeiboDb;

                    // 前月の設定開始日（月度の開始日）を取得
                    DateTime nowStartDate = dbAcc.SelectStartDayInMonth(this._IndicateDate, -1);

                    // 年月日をそれぞれセットし再設定
                    this._IndicateDate = DateTime.Parse(nowStartDate.Year + "/" + nowStartDate.Month + "/" + nowStartDate.Day);

                    // This must come before ReloadDataTree, which reads baseDate back into
                    // _IndicateDate.
                    this._ctlKakeibo.baseDate = this._IndicateDate;

                    // データの再表示
                    this.ReloadDataTree();
                }
            }
            catch (KakeiboException)
            {
                ((FrmMain)this.ParentForm).Close();
            }
        }

        /// <summary>
        /// 翌月度ボタン押下時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnNextWeek_Click(object sender, EventArgs e)
        {
            try
            {
                // MaxValue.Day is 31, so the bound is 9999-12-01 00:00, and a date on or after it
                // does nothing. Otherwise the date returned for offset 1 is rebuilt at midnight,
                // in the same way as in BtnPrevWeek_Click.
                DateTime now = this._IndicateDate;
                // 9999年12月1日以降の場合は処理を行わない
                if (now < DateTime.MaxValue.AddDays(1 - DateTime.MaxValue.Day))
                {
                    // データベースアクセスクラス
                    ClsDbAccess dbAcc = ((FrmMain)this.ParentForm).kakeiboDb;

                    // 翌月の設定開始日（月度の開始日）を取得
                    DateTime nowStartDate = dbAcc.SelectStartDayInMonth(this._IndicateDate, 1);

                    // 年月日をそれぞれセットし再設定
                    this._IndicateDate = DateTime.Parse(nowStartDate.Year + "/" + nowStartDate.Month + "/" + nowStartDate.Day);

                    // Without this write, ReloadDataTree would reset _IndicateDate to the old
                    // baseDate and the screen would stay on the same month.
                    this._ctlKakeibo.baseDate = this._IndicateDate;

                    // データの再表示
                    this.ReloadDataTree();
                }
            }
            catch (KakeiboException)
            {
                ((FrmMain)this.ParentForm).Close();
            }
        }

        /// <summary>
        /// 修正ボタン押下時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void modify_Click(object sender, EventArgs e)
        {
            // Selection.r1 is the top selected row, and SelectionMode is Row. A value of 1 or less
            // means no entry is chosen, which includes an empty month. SisyutsuID is read from the
            // row by name even though SetupColumns hides it, and the cast needs an int value.
            try
            {
                // 明細が選択されていない場合はメッセージを出して何もしない
                // データ０件対応
                if (this.FdtView.Selection.r1 <= 1) 
                {
                    // メッセージ用ChildClass宣言
                    Program.kakeiboMessages.getMessage(KakeiboConst.messageID.MEISAISELECT, KakeiboConst.classID.CTLDETAILEXPENSE, (int)MethodNo.modify_Click, 1);
                    return;
                }

                // 家計簿明細IDを取得
                int kakeiboID = (int)this.FdtView.Rows[this.FdtView.Selection.r1]["SisyutsuID"];

                // フォームで変更画面に切り替える処理を呼ぶ
                ((FrmMain)this.ParentForm).startExpenditureFromDetailExpense(kakeiboID);
            }
            catch (KakeiboException)
            {
                ((FrmMain)this.ParentForm).Close();
            }
        }

        /// <summary>
        /// ソートの不許可
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FdtView_BeforeSort(object sender, C1.Win.C1FlexGrid.SortColEventArgs e)
        {
            // ソート不許可
            e.Cancel = true;
        }

        /// <summary>
        /// カラム移動の不許可
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FdtView_BeforeDragColumn(object sender, C1.Win.C1FlexGrid.DragRowColEventArgs e)
        {
            // カラム移動不許可
            e.Cancel = true;
        }

        /// <summary>
        /// Presets the save dialog's file name from the same month rule that ReloadDataTree uses
        /// for the label, so the file name and the label name the same month. With kubun 1 and end
        /// day 10, a base date on the 5th of a March gives a February yyyyMM suffix. For any other
        /// kubun, FileName keeps whatever value the dialog already held.
        /// </summary>
        private void BtnCsv_Click(object sender, EventArgs e)
        {
            try
            {
                // データベースアクセスクラス
                ClsDbAccess dbAcc = ((FrmMain)this.ParentForm).kakeiboDb;

                // 日付の基本設定取得
                KakeiboDataSet.M_KihonSetteiRow kihonSetteiRow = dbAcc.SelectKihonSettei();

                // 条件で日を切り替え
                if (kihonSetteiRow.KihonSetteiEndDayKubun == 0)
                {
                    if (_IndicateDate.Day > kihonSetteiRow.KihonSetteiEndDay)
                    {
                        // 対象月+1月
                        saveFileDialog1.FileName = "家計簿明細" + _IndicateDate.AddMonths(1).ToString("yyyyMM");
                    }
                    else
                    {
                        saveFileDialog1.FileName = "家計簿明細" + _IndicateDate.ToString("yyyyMM");
                    }
                }
                else if (kihonSetteiRow.KihonSetteiEndDayKubun == 1)
                {
                    if (_IndicateDate.Day <= kihonSetteiRow.KihonSetteiEndDay)
                    {
                        // 対象月-1月
                        saveFileDialog1.FileName = "家計簿明細" + _IndicateDate.AddMonths(-1).ToString("yyyyMM");
                    }
                    else
                    {
                        // 対象月
                        saveFileDialog1.FileName = "家計簿明細" + _IndicateDate.ToString("yyyyMM");
                    }
                }

                // The file is written in saveFileDialog1_FileOk, so a cancelled dialog writes
                // nothing.
                this.saveFileDialog1.ShowDialog();
            }
            catch (KakeiboException)
            {
                ((FrmMain)this.ParentForm).Close();
            }
            catch (Exception ex)
            {
                // スタックトレース用に宣言
                string stackTrace;

                // 画面ロードイベント時のログクラスを取得
                clsKakeiboMsg logClass = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.SYSTEMERROR, KakeiboConst.classID.CTLDETAILEXPENSE, (int)MethodNo.BtnCsv_Click, 1);

                // This handler is the end of the call chain, so the error is written to the log
                // here and the form is closed rather than the exception being thrown further.
                stackTrace = logClass.message + ex.Message + "\r\n" + ex.StackTrace + "\r\n";

                // ログを出力する
                KakeiboLog.WriteLog(stackTrace, logClass.type, logClass.category, logClass.id);

                ((FrmMain)this.ParentForm).Close();
            }
        }

        // ファイルOKボタン押下時
        private void saveFileDialog1_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
        {
            string fname;

            // Writes Shift JIS text with no quoting. Commas inside the store, item, breakdown,
            // payment and memo fields become full-width commas, so each line keeps eight fields.
            try
            {
                // データベースアクセスクラス
                ClsDbAccess dbAcc = ((FrmMain)this.ParentForm).kakeiboDb;
                
                fname = saveFileDialog1.FileName;

                // 文字コード を取得し、Shift JIS(コードページ:932)で書き出す
                System.Text.Encoding enc = System.Text.Encoding.GetEncoding(932);
                // With append set to false, an existing file of the same name is overwritten.
                System.IO.StreamWriter sw = new System.IO.StreamWriter(fname, false, enc);
                // The header order matches the on-screen column order set in ReloadDataTree.
                sw.Write("日付,店舗名,品名,価格,費目,内訳,支払い方法,メモ\r\n");
                // This exports the rows of _DataSet loaded by the last reload, in their table
                // order.
                foreach (KakeiboDataSet.V_KakeiboMeisaiRow row in this._DataSet.V_KakeiboMeisai.Rows)
                {
                    // 文字列にカンマが含まれると表示がずれるので、全角カンマに置換
                    string tenpoMei = row.SisyutsuTenpoMei.Replace(",", "，");
                    string hinMei = row.SisyutsuHinmei.Replace(",", "，");
                    string uchiwake = row.SisyutsuUchiwakeMei.Replace(",", "，");

                    // 明細内容をCSVファイルに書き出す
                    sw.Write(row.SisyutsuBi.ToString("yyyy年M月d日") + ",");
                    sw.Write(tenpoMei + ",");
                    sw.Write(hinMei + ",");
                    // The format is "0" rather than the grid's "#,##0", so a price of 12345 is
                    // written as 12345, not 12,345, which would split into two fields.
                    sw.Write(row.SisyutsuKakaku.ToString("0") + ",");
                    sw.Write(row.SisyutsuHimokuMei + ",");
                    sw.Write(uchiwake + ",");

                    // 支払い区分IDから支払い方法テキストを設定
                    string shiharaiKubun = string.Empty;
                    // This is the same kubun-to-name mapping as SetupShiharaiKubun. A kubun
                    // outside 1 to 5 gives an empty payment field.
                    switch (row.SisyutsuShiharaiKubun)
                    {
                        case 1: /* 現金 */
                            shiharaiKubun = "現金";
                            break;
                        case 2: /* 口座 */
                            // Typed accessors such as row.SisyutsuBankID throw
                            // StrongTypingException on DBNull. That exception lands in the general
                            // catch below, which logs it and closes the main form.
                            KakeiboDataSet.M_BankRow bankRow = dbAcc.SelectBank(row.SisyutsuBankID);
                            shiharaiKubun = bankRow.BankName;
                            break;
                        case 3: /* クレジット */
                            KakeiboDataSet.M_CreditCardRow creditCardRow = dbAcc.SelectCreditCard(row.SisyutsuCreditID);
                            shiharaiKubun = creditCardRow.CreditCardName;
                            break;
                        case 4: /* 電子マネー */
                            KakeiboDataSet.M_ElectronicMoneyRow emoneyRow = dbAcc.SelectElectronicMoney(row.SisyutsuEMoneyID);
                            shiharaiKubun = emoneyRow.ElectronicMoneyName;
                            break;
                        case 5: /* ポイントカード */
                            KakeiboDataSet.M_PointCardRow pointCardRow = dbAcc.SelectPointCard(row.SisyutsuPointCardID);
                            shiharaiKubun = pointCardRow.PointCardName;
                            break;
                    }

                    // 文字列にカンマが含まれると表示がずれるので、全角カンマに置換
                    shiharaiKubun = shiharaiKubun.Replace(",", "，");
                    sw.Write(shiharaiKubun + ",");

                    // Memo is checked against DBNull first because the typed SisyutsuMemo accessor
                    // throws on a null value.
                    if (row["SisyutsuMemo"] != System.DBNull.Value)
                    {
                        // 文字列にカンマが含まれると表示がずれるので、全角カンマに置換
                        string memo = row.SisyutsuMemo.Replace(",", "，");
                        // Memo is the last field, so its value ends the line with CRLF.
                        sw.Write(memo + "\r\n");
                    }
                    else
                    {
                        // An empty memo still ends the line after the seventh comma, so the row
                        // keeps eight fields.
                        sw.Write("\r\n");
                    }
                }
                // Close flushes the buffered text to the file.
                sw.Close();
            }
            catch (System.IO.IOException)
            {
                // ファイルが書き込みオープンできませんでした。
                Program.kakeiboMessages.getMessage(KakeiboConst.messageID.FILEWRITEERROROPEN, KakeiboConst.classID.CTLMONTHLYEXPENSE, (int)MethodNo.saveFileDialog1_FileOk, 1);
                // Returning without setting e.Cancel lets the dialog close after the message.
                return;
            }
            catch (System.Exception ex)
            {
                // スタックトレース用に宣言
                string stackTrace;

                // Sub-number 2 separates this log entry from the other message requested by this
                // handler.
                clsKakeiboMsg logClass = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.SYSTEMERROR, KakeiboConst.classID.CTLDETAILEXPENSE, (int)MethodNo.saveFileDialog1_FileOk, 2);

                stackTrace = logClass.message + ex.Message + "\r\n" + ex.StackTrace + "\r\n";

                // ログを出力する
                KakeiboLog.WriteLog(stackTrace, logClass.type, logClass.category, logClass.id);

                ((FrmMain)this.ParentForm).Close();
            }
        }
        /// <summary>
        /// 印刷ボタン押下イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // 宣言
                CrystalReportDetail rpt = new CrystalReportDetail();
                // _DataSet is replaced on every reload, so the report prints the month shown on
                // screen.
                rpt.SetDataSource(this._DataSet);
                // The report title takes the label text, so it shows the same accounting month as
                // the screen.
                rpt.SetParameterValue("param1", this.LblDate.Text);

                // ShowDialog blocks until the report window closes, so the report's data source is
                // not replaced by a reload while it is open.
                CRForm actDlg = new CRForm(rpt);
                actDlg.ShowDialog();

            }
            catch (Exception ex)
            {
                // Every exception here, including a KakeiboException, is logged and then closes
                // the main form.
                string stackTrace;

                // 印刷時のログクラスを取得
                clsKakeiboMsg logClass = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.SYSTEMERROR, KakeiboConst.classID.CTLDETAILEXPENSE, (int)MethodNo.BtnPrint_Click, 1);

                stackTrace = logClass.message + ex.Message + "\r\n" + ex.StackTrace + "\r\n";

                // ログを出力する
                KakeiboLog.WriteLog(stackTrace, logClass.type, logClass.category, logClass.id);

                ((FrmMain)this.ParentForm).Close();
            }
        }

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // components holds toolTip1; the child controls are disposed through base.Dispose as
            // members of Controls.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a fixed 900 by 600 layout. The month label sits at the top left with the two step
        /// buttons over its ends, the export, print and edit buttons run along the top, and the
        /// grid below is anchored on all sides so it grows with the control. The grid has dragging,
        /// resizing and editing turned off and selects whole rows. The buttons are added to
        /// Controls before LblDate, so they draw in front of it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CtlDetailExpense));
            this.LblDate = new System.Windows.Forms.Label();
            this.BtnPrevWeek = new System.Windows.Forms.Button();
            this.BtnNextWeek = new System.Windows.Forms.Button();
            this.FdtView = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.modify = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.BtnPrint = new System.Windows.Forms.Button();
            this.BtnCsv = new System.Windows.Forms.Button();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.FdtView)).BeginInit();
            this.SuspendLayout();
            // 
            // LblDate
            // 
            this.LblDate.BackColor = System.Drawing.Color.FromArgb(252, 184, 183);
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
            this.BtnPrevWeek.TabIndex = 0;
            this.BtnPrevWeek.Text = "＜";
            this.toolTip1.SetToolTip(this.BtnPrevWeek, "前月度の家計簿を表示します");
            this.BtnPrevWeek.UseVisualStyleBackColor = false;
            this.BtnPrevWeek.Click += new System.EventHandler(this.BtnPrevWeek_Click);
            // 
            // BtnNextWeek
            // 
            this.BtnNextWeek.Location = new System.Drawing.Point(262, 8);
            this.BtnNextWeek.Name = "BtnNextWeek";
            this.BtnNextWeek.Size = new System.Drawing.Size(30, 30);
            this.BtnNextWeek.TabIndex = 1;
            this.BtnNextWeek.Text = "＞";
            this.toolTip1.SetToolTip(this.BtnNextWeek, "翌月度の家計簿を表示します");
            this.BtnNextWeek.UseVisualStyleBackColor = true;
            this.BtnNextWeek.Click += new System.EventHandler(this.BtnNextWeek_Click);
            // 
            // FdtView
            // 
            this.FdtView.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.FdtView.AllowEditing = false;
            this.FdtView.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.None;
            this.FdtView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.FdtView.AutoResize = false;
            this.FdtView.ColumnInfo = resources.GetString("FdtView.ColumnInfo");
            this.FdtView.Location = new System.Drawing.Point(30, 44);
            this.FdtView.Name = "FdtView";
            this.FdtView.Rows.DefaultSize = 16;
            this.FdtView.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.FdtView.Size = new System.Drawing.Size(845, 530);
            this.FdtView.StyleInfo = resources.GetString("FdtView.StyleInfo");
            this.FdtView.TabIndex = 2;
            this.FdtView.BeforeDragColumn += new C1.Win.C1FlexGrid.DragRowColEventHandler(this.FdtView_BeforeDragColumn);
            this.FdtView.BeforeSort += new C1.Win.C1FlexGrid.SortColEventHandler(this.FdtView_BeforeSort);
            // 
            // modify
            // 
            this.modify.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.modify.BackColor = System.Drawing.SystemColors.Control;
            this.modify.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.modify.Image = ((System.Drawing.Image)(resources.GetObject("modify.Image")));
            this.modify.Location = new System.Drawing.Point(748, 8);
            this.modify.Name = "modify";
            this.modify.Size = new System.Drawing.Size(127, 30);
            this.modify.TabIndex = 3;
            this.toolTip1.SetToolTip(this.modify, "選択している明細データの修正を行います");
            this.modify.UseVisualStyleBackColor = false;
            this.modify.Click += new System.EventHandler(this.modify_Click);
            // 
            // BtnPrint
            // 
            this.BtnPrint.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.BtnPrint.Location = new System.Drawing.Point(421, 8);
            this.BtnPrint.Name = "BtnPrint";
            this.BtnPrint.Size = new System.Drawing.Size(100, 30);
            this.BtnPrint.TabIndex = 9;
            this.BtnPrint.Text = "印刷";
            this.toolTip1.SetToolTip(this.BtnPrint, "１ヶ月分の家計簿明細を印刷します");
            this.BtnPrint.UseVisualStyleBackColor = true;
            this.BtnPrint.Click += new System.EventHandler(this.BtnPrint_Click);
            // 
            // BtnCsv
            // 
            this.BtnCsv.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.BtnCsv.Location = new System.Drawing.Point(315, 8);
            this.BtnCsv.Name = "BtnCsv";
            this.BtnCsv.Size = new System.Drawing.Size(100, 30);
            this.BtnCsv.TabIndex = 8;
            this.BtnCsv.Text = "テキスト出力";
            this.toolTip1.SetToolTip(this.BtnCsv, "１ヶ月分の家計簿明細をファイルに出力します");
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
            // CtlDetailExpense
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(224, 253, 223);
            this.Controls.Add(this.BtnPrint);
            this.Controls.Add(this.BtnCsv);
            this.Controls.Add(this.modify);
            this.Controls.Add(this.FdtView);
            this.Controls.Add(this.BtnNextWeek);
            this.Controls.Add(this.BtnPrevWeek);
            this.Controls.Add(this.LblDate);
            this.Name = "CtlDetailExpense";
            this.Size = new System.Drawing.Size(900, 600);
            this.Load += new System.EventHandler(this.CtlMonthlyExpense_Load);
            ((System.ComponentModel.ISupportInitialize)(this.FdtView)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
