/*
 * Shows one month of budget against actual spending in an editable grid, and saves the budget. The
 * grid is bound to the V_YosanJisseki table of kakeiboDataSet. ReloadDataTree refills that table
 * from ClsDbAccess for a month-start date, then SetupColumns and UpdateBackColor set editability
 * and colours. AfterEdit and the copy button recompute balances in place and raise the parent
 * FrmMain's editing flag. The month buttons, Cancel and Save read or clear that flag before
 * reloading. Two pieces of state move together: m_DestDate decides which month is loaded or saved,
 * and the text of LblDate is parsed back to move the label. Helper failures are wrapped in
 * KakeiboException, and the event handlers close the main form on any exception.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using jp.co.alritor.ocr.ykakeibo;

namespace jp.co.alritor.ocr.ykakeibo
{
    /// <summary>
    /// 予算エクセルクラス
    /// </summary>
    public partial class CtlBudgeting : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// 日付ラベル取得用フォーマット
        /// </summary>
        private const string m_conDateFormat = "yyyy年M月度";

        /// <summary>
        /// 処理メソッド番号列挙型
        /// </summary>
        private enum MethordNo
        {
            /// <summary>
            /// Each value is passed as an int, together with the class ID, to getMessage to pick an
            /// entry from the message master. Values start at 1 and rise by one in declaration
            /// order, so inserting or reordering entries changes the numbers sent.
            /// BtnPrevWeek_Click (4) and BtnNextWeek_Click (5) are the numbers used by
            /// btnPrevMonth_Click and btnNextMonth_Click.
            /// </summary>
            CtlBudgeting = 1,       //コンストラクタ
            CtlBudgeting_Load,      //Load
            flexGrid_AfterEdit,     //セル編集終了後イベント
            BtnPrevWeek_Click,      //前月ボタンクリックイベント
            BtnNextWeek_Click,      //翌月ボタンクリックイベント
            btnCancel_Click,        //取消ボタンクリックイベント
            btnSave_Click,          //保存ボタンクリックイベント
            ReloadDataTree,         //データ再描画
            SetupColumns,           //明細初期化（編集不可設定）
            UpdateBackColor,        //項目区分別背景色設定処理
            /// <summary>
            /// As the last entry this gets 11; adding new entries after it keeps every earlier
            /// number unchanged.
            /// </summary>
            btnCopy_Click,          // 前月予算コピーボタンクリックイベント
        }

        /// <summary>
        /// 列名クラス
        /// </summary>
        private class ColumnName
        {
            /// <summary>
            /// 項目区分コード列
            /// </summary>
            public const string HimokukubunCode = "HimokukubunCode";
            /// <summary>
            /// 予算当月度列
            /// </summary>
            public const string TougetsuYosan = "TougetsuYosan";
            /// <summary>
            /// 実績当月度列
            /// </summary>
            public const string TougetsuJisseki = "TougetsuJisseki";
            /// <summary>
            /// 予算残高当月度列
            /// </summary>
            public const string TougetsuZandaka = "TougetsuZandaka";
            /// <summary>
            /// 予算前月列
            /// </summary>
            public const string ZengetsuYosan = "ZengetsuYosan";
            /// <summary>
            /// 項目名列
            /// </summary>
            public const string HimokuMei = "HimokuMei";
        }
        /// <summary>
        /// Reference date for the shown data month. The prev and next handlers pass it to
        /// SelectStartDayInMonth with -1 or +1 and store the result; Cancel and Save pass it with 0
        /// to reload or save the same month. It starts as the time of construction, and the Load
        /// handler does not assign it.
        /// </summary>
        DateTime m_DestDate = DateTime.Now;
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <remarks>Windows フォーム デザイナで必要です。</remarks>
        public CtlBudgeting()
        {
            // Every handler below casts ParentForm to FrmMain to reach kakeiboDb and the editing
            // flag, so the control is expected to be hosted on that form.
            InitializeComponent();
        }

        /// <summary>
        /// Sets the month label from the closing-day settings in M_KihonSettei, then loads the data
        /// of the month containing today. The label month and the loaded month are computed
        /// separately: the label can move one month forward or back, while dtDest always comes from
        /// SelectStartDayInMonth(DateTime.Now, 0).
        /// </summary>
        private void CtlBudgeting_Load(object sender, EventArgs e)
        {
            // A KakeiboException arriving here already carries its message-master text from the
            // helper that threw it, so the form is closed without building a new message. Any
            // other exception is logged under method number 2, sub-number 1, before closing.
            try
            {
                //収支エクセルデータ取得

                //フォームのDB1アクセスオブジェクトポインタ取得
                ClsDbAccess dbAccess = ((FrmMain)this.ParentForm).kakeiboDb;

                //データ取得日(今月の月初日)取得
                DateTime dtDest = dbAccess.SelectStartDayInMonth(DateTime.Now, 0);

                //カレンダ下限取得
                KakeiboDataSet.M_KihonSetteiRow ksRow = dbAccess.SelectKihonSettei();

                //対象日ラベル表示
                if (ksRow.KihonSetteiEndDayKubun == 0)
                {
                    //締め日区分=当月

                    //表示日>締め日ならば
                    if (DateTime.Now.Day > ksRow.KihonSetteiEndDay)
                    {
                        // Closing-day division 0: once today's day number passes the closing day,
                        // the label shows the next month. For example, with closing day 25, on day
                        // 28 the label reads the following month's "yyyy年M月度", and on day 25 it
                        // stays on this month.
                        LblDate.Text = ConvDateLabelFormat(DateTime.Now.AddMonths(1));  //次月を表示
                    }
                    else
                    {
                        LblDate.Text = ConvDateLabelFormat(DateTime.Now);               //当月を表示
                    }
                }
                else if (ksRow.KihonSetteiEndDayKubun == 1)
                {
                    //締め日区分=前月

                    //表示日<=締め日ならば
                    if (DateTime.Now.Day <= ksRow.KihonSetteiEndDay)
                    {
                        // Closing-day division 1: up to and including the closing day, the label
                        // shows the previous month. For example, with closing day 25, on day 10 it
                        // shows last month, and on day 26 it shows this month. Only division
                        // values 0 and 1 are handled; for any other value the label text is not
                        // set here.
                        LblDate.Text = ConvDateLabelFormat(DateTime.Now.AddMonths(-1)); //前月を表示
                    }
                    else
                    {
                        LblDate.Text = ConvDateLabelFormat(DateTime.Now);               //当月を表示
                    }
                }
                //データ再描画
                ReloadDataTree(dtDest);

            }
            catch (KakeiboException ex)
            {
                //システム終了
                ((FrmMain)this.ParentForm).Close();
            }
            catch (Exception ex)
            {
                //メッセージマスタより取得
                clsKakeiboMsg clsMsg = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.SYSTEMERROR
                                                                , KakeiboConst.classID.CTLBUDGETING
                                                                , (int)MethordNo.CtlBudgeting_Load
                                                                , 1);
                // The log text is the master message followed by the exception message and the
                // stack trace, each ending in CRLF. Type, category and id for WriteLog all come
                // from the same master entry.
                string message = clsMsg.message
                                + ex.Message + "\r\n"
                                + ex.StackTrace + "\r\n";

                //ログ出力(エラー)
                KakeiboLog.WriteLog(message, clsMsg.type, clsMsg.category, clsMsg.id);
                //システム終了
                ((FrmMain)this.ParentForm).Close();
            }
        }

        /// <summary>
        /// セル編集終了後イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void flexGrid_AfterEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            // Only the TougetsuYosan column is editable (see SetupColumns), so e.Col is that
            // column here. An empty cell is set to 0 before the decimal cast.
            try
            {
                //空欄は0とする
                if (flexGrid.Rows[e.Row][e.Col] == null || flexGrid.Rows[e.Row][e.Col] == DBNull.Value)
                    flexGrid.SetData(e.Row, e.Col, 0);
                //予算当月度の該当行、該当列がマイナス
                if ((decimal)flexGrid.Rows[e.Row][e.Col] < 0)
                {
                    //予算額マイナスメッセージ表示

                    //メッセージマスタより取得＆メッセージボックス表示
                    Program.kakeiboMessages.getMessage(KakeiboConst.messageID.KOUMOKUYOSANMINUS
                                                , KakeiboConst.classID.CTLBUDGETING
                                                , (int)MethordNo.flexGrid_AfterEdit
                                                , 1);
                    //予算額を0に戻す
                    flexGrid.SetData(e.Row, e.Col, 0);
                }
                //該当行の予算当月度取得(数値型に変換)
                decimal yosanTougetsu = (decimal)flexGrid.GetData(e.Row, e.Col);
                //合計計算用
                decimal jissekiTougetsuYosan = 0;
                // jissekiTougetsuYosan collects the sum of the TougetsuYosan column over the data
                // rows; gokeiTougetsuZandaka becomes the total row's balance.
                decimal gokeiTougetsuZandaka = 0;

                //残高計算
                flexGrid.Rows[e.Row][ColumnName.TougetsuZandaka] = yosanTougetsu - (decimal)flexGrid.GetData(e.Row, ColumnName.TougetsuJisseki);

                // Runs from the first non-fixed row to Rows.Count - 2, which leaves out the last
                // row because that row holds the totals. For example, with Fixed = 1 and Count =
                // 6, rows 1 to 4 are summed and row 5 gets the result. The just-edited row is
                // included, because its new value is already in the grid.
                for (int i = flexGrid.Rows.Fixed; i < flexGrid.Rows.Count - 1; i++)
                    jissekiTougetsuYosan += (decimal)flexGrid.Rows[i][ColumnName.TougetsuYosan];
                
                // The total row's budget is replaced by the fresh sum. Its TougetsuJisseki is not
                // recomputed; the value loaded from the database is used as it stands.
                flexGrid.Rows[flexGrid.Rows.Count - 1][ColumnName.TougetsuYosan] = jissekiTougetsuYosan;
                // Total balance = summed budget − total actual. For example, budgets of 30000 and
                // 20000 against a total actual of 41000 give 9000. The row's own balance above is
                // worked out the same way, e.g. 30000 − 12000 = 18000.
                gokeiTougetsuZandaka = jissekiTougetsuYosan -
                   (decimal)flexGrid.GetData(flexGrid.Rows.Count - 1, ColumnName.TougetsuJisseki);
                      
                //残高計算
                flexGrid.Rows[flexGrid.Rows.Count - 1][ColumnName.TougetsuZandaka] = gokeiTougetsuZandaka;
                //編集中状態設定
                ((FrmMain)this.ParentForm).setEditting();          
            }
            catch (KakeiboException ex)
            {
                //システム終了
                ((FrmMain)this.ParentForm).Close();
            }
            catch (Exception ex)
            {
                //メッセージマスタより取得
                clsKakeiboMsg clsMsg = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.SYSTEMERROR
                                                                , KakeiboConst.classID.CTLBUDGETING
                                                                , (int)MethordNo.flexGrid_AfterEdit
                                                                , 2);
                // Unlike the other handlers, this message also records the edited cell as
                // "(row,col)", so the log shows which cell failed. The sub-number is 2 here, where
                // the others use 1.
                string message = clsMsg.message
                                + "(" + Convert.ToString(e.Row) + "," + Convert.ToString(e.Col) + ")" + "\r\n"
                                + ex.Message + "\r\n"
                                + ex.StackTrace + "\r\n";

                //ログ出力(エラー)
                KakeiboLog.WriteLog(message, clsMsg.type, clsMsg.category, clsMsg.id);
                //システム終了
                ((FrmMain)this.ParentForm).Close();
            }
        }

        /// <summary>
        /// 前月ボタンクリックイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPrevMonth_Click(object sender, EventArgs e)
        {
            // If the parent form is flagged as editing, unsaved grid changes are about to be
            // replaced by the reload, so the user is asked first through the EDITTINGNOW message.
            try
            {
                //編集中?
                if (((FrmMain)this.ParentForm).editting)
                {
                    //メッセージマスタより取得＆メッセージボックス表示
                    clsKakeiboMsg clsMsg = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.EDITTINGNOW
                                                                    , KakeiboConst.classID.CTLBUDGETING
                                                                    , (int)MethordNo.BtnPrevWeek_Click
                                                                    , 2);
                    // Any answer other than Yes leaves the label, m_DestDate and the unsaved edits
                    // as they are.
                    if (clsMsg.selectedButton != DialogResult.Yes)
                        return;
                }
                //編集中状態解除
                ((FrmMain)this.ParentForm).clearEditting();


                //収支エクセルデータ取得

                //フォームのDB1アクセスオブジェクトポインタ取得
                ClsDbAccess dbAccess = ((FrmMain)this.ParentForm).kakeiboDb;

                //現在日付ラベル取得
                DateTime dtLabel = GetDateFromLabel(LblDate.Text);
                //前月対象日ラベル表示
                LblDate.Text = ConvDateLabelFormat(dtLabel.AddMonths(-1));

                //前月データ取得日(先月の月初日)取得
                DateTime targetDate = dbAccess.SelectStartDayInMonth(m_DestDate, -1);
                // Storing the new start date makes later navigation, Cancel and Save work on this
                // month. The label was moved one month back separately, from its own text.
                m_DestDate = targetDate;
                //データ再描画
                ReloadDataTree(targetDate);
            }
            catch (KakeiboException ex)
            {
                //システム終了
                ((FrmMain)this.ParentForm).Close();
            }
            catch (Exception ex)
            {
                //メッセージマスタより取得
                clsKakeiboMsg clsMsg = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.SYSTEMERROR
                                                                , KakeiboConst.classID.CTLBUDGETING
                                                                , (int)MethordNo.BtnPrevWeek_Click
                                                                , 1);
                string message = clsMsg.message
                                + ex.Message + "\r\n"
                                + ex.StackTrace + "\r\n";

                //ログ出力(エラー)
                KakeiboLog.WriteLog(message, clsMsg.type, clsMsg.category, clsMsg.id);
                //システム終了
                ((FrmMain)this.ParentForm).Close();
            }
        }

        /// <summary>
        /// 翌月ボタンクリックイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnNextMonth_Click(object sender, EventArgs e)
        {
            // Mirrors btnPrevMonth_Click with +1 months, including the editing prompt and the
            // clearing of the editing flag before the reload.
            try
            {
                //編集中?
                if (((FrmMain)this.ParentForm).editting)
                {
                    //メッセージマスタより取得＆メッセージボックス表示
                    clsKakeiboMsg clsMsg = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.EDITTINGNOW
                                                                    , KakeiboConst.classID.CTLBUDGETING
                                                                    , (int)MethordNo.BtnNextWeek_Click
                                                                    , 2);
                    // Declining the prompt keeps the current month and its unsaved edits.
                    if (clsMsg.selectedButton != DialogResult.Yes)
                        return;
                }
                //編集中状態解除
                ((FrmMain)this.ParentForm).clearEditting();


                //収支エクセルデータ取得

                //フォームのDB1アクセスオブジェクトポインタ取得
                ClsDbAccess dbAccess = ((FrmMain)this.ParentForm).kakeiboDb;

                //現在日付ラベル取得
                DateTime dtLabel = GetDateFromLabel(LblDate.Text);
                //翌月対象日ラベル表示
                LblDate.Text = ConvDateLabelFormat(dtLabel.AddMonths(1));

                //翌月データ取得日(翌月の月初日)取得
                DateTime targetDate = dbAccess.SelectStartDayInMonth(m_DestDate, 1);
                // Without this assignment the next click, Cancel or Save would still use the old
                // month.
                m_DestDate = targetDate;    
                //データ再描画
                ReloadDataTree(targetDate);

            }
            catch (KakeiboException ex)
            {
                //システム終了
                ((FrmMain)this.ParentForm).Close();
            }
            catch (Exception ex)
            {
                //メッセージマスタより取得
                clsKakeiboMsg clsMsg = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.SYSTEMERROR
                                                                , KakeiboConst.classID.CTLBUDGETING
                                                                , (int)MethordNo.BtnNextWeek_Click
                                                                , 1);
                string message = clsMsg.message
                                + ex.Message + "\r\n"
                                + ex.StackTrace + "\r\n";

                //ログ出力(エラー)
                KakeiboLog.WriteLog(message, clsMsg.type, clsMsg.category, clsMsg.id);
                //システム終了
                ((FrmMain)this.ParentForm).Close();
            }
        }

        /// <summary>
        /// キャンセルボタンクリックイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Cancel does nothing unless the parent form is flagged as editing, so no prompt
            // appears when there is nothing to discard.
            try
            {
                //編集中でなければ処理しない
                if (!((FrmMain)this.ParentForm).editting)
                    return;

                //メッセージマスタより取得＆メッセージボックス表示
                clsKakeiboMsg clsMsg = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.YOSANMUKO
                                                                , KakeiboConst.classID.CTLBUDGETING
                                                                , (int)MethordNo.btnCancel_Click
                                                                , 2);
                // On Yes, the month in m_DestDate is read again from the database, which drops
                // every grid change. Only after that is the editing flag cleared, so a failed
                // reload leaves the flag set.
                if (clsMsg.selectedButton != DialogResult.Yes)
                    return;

                //DB1アクセスオブジェクトポインタ取得
                ClsDbAccess dbAccess = ((FrmMain)this.ParentForm).kakeiboDb;

                //データ取得日(表示月の月初日)取得
                DateTime dtDest = dbAccess.SelectStartDayInMonth(m_DestDate, 0);
                //データ再描画
                ReloadDataTree(dtDest);

                //編集中状態解除
                ((FrmMain)this.ParentForm).clearEditting();

            }
            catch (KakeiboException ex)
            {
                //システム終了
                ((FrmMain)this.ParentForm).Close();
            }
            catch (Exception ex)
            {
                //メッセージマスタより取得
                clsKakeiboMsg clsMsg = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.SYSTEMERROR
                                                                , KakeiboConst.classID.CTLBUDGETING
                                                                , (int)MethordNo.btnCancel_Click
                                                                , 1);
                string message = clsMsg.message
                                + ex.Message + "\r\n"
                                + ex.StackTrace + "\r\n";

                //ログ出力(エラー)
                KakeiboLog.WriteLog(message, clsMsg.type, clsMsg.category, clsMsg.id);
                //システム終了
                ((FrmMain)this.ParentForm).Close();
            }
        }

        /// <summary>
        /// 保存ボタンクリックイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Save always asks for confirmation through the YOSANSETTEI message; it does not check
            // the editing flag first.
            try
            {
                //メッセージマスタより取得＆メッセージボックス表示
                clsKakeiboMsg clsMsg = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.YOSANSETTEI
                                                                        , KakeiboConst.classID.CTLBUDGETING
                                                                        , (int)MethordNo.btnSave_Click
                                                                        , 2);
                // Declining leaves the grid and the editing flag untouched.
                if (clsMsg.selectedButton != DialogResult.Yes)
                    return;

                //DB1アクセスオブジェクトポインタ取得
                ClsDbAccess dbAccess = ((FrmMain)this.ParentForm).kakeiboDb;

                //データ取得日(表示月の月初日)取得
                DateTime dtDest = dbAccess.SelectStartDayInMonth(m_DestDate, 0);
                //予算登録
                dbAccess.UpdateYosan(dtDest, kakeiboDataSet.V_YosanJisseki);
                //データ再描画
                ReloadDataTree(dtDest);

                //編集中状態解除
                ((FrmMain)this.ParentForm).clearEditting();    

            }
            catch (KakeiboException ex)
            {
                //システム終了
                ((FrmMain)this.ParentForm).Close();
            }
            catch (Exception ex)
            {
                //メッセージマスタより取得
                clsKakeiboMsg clsMsg = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.SYSTEMERROR
                                                                , KakeiboConst.classID.CTLBUDGETING
                                                                , (int)MethordNo.btnSave_Click
                                                                , 1);
                string message = clsMsg.message
                                + ex.Message + "\r\n"
                                + ex.StackTrace + "\r\n";

                //ログ出力(エラー)
                KakeiboLog.WriteLog(message, clsMsg.type, clsMsg.category, clsMsg.id);
                //システム終了
                ((FrmMain)this.ParentForm).Close();
            }
        }

        /// <summary>
        /// 前月予算コピーボタンクリックイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCopy_Click(object sender, EventArgs e)
        {
            // Has no editing check and no confirmation prompt. Unlike the other handlers it has no
            // separate KakeiboException branch, so every failure is logged under method number 11
            // before the form closes.
            try
            {
                // Starts at row 1, the row below the single header row, and runs through the last
                // row inclusive. The total row therefore takes its own ZengetsuYosan value rather
                // than a new sum of the copied budgets.
                for(int i=1; i < flexGrid.Rows.Count; i++)
                {
                    // Each row's balance is recomputed from the copied budget, e.g. a previous
                    // budget of 25000 against an actual of 10000 gives 15000.
                    flexGrid.Rows[i][ColumnName.TougetsuYosan] = flexGrid.Rows[i][ColumnName.ZengetsuYosan];
                    // 残高計算
                    flexGrid.Rows[i][ColumnName.TougetsuZandaka] = (decimal)flexGrid.GetData(i, ColumnName.TougetsuYosan)
                                                                  - (decimal)flexGrid.GetData(i, ColumnName.TougetsuJisseki);
                }

                //編集中状態設定
                ((FrmMain)this.ParentForm).setEditting();          
            }
            catch (Exception ex)
            {
                //メッセージマスタより取得
                clsKakeiboMsg clsMsg = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.SYSTEMERROR
                                                                , KakeiboConst.classID.CTLBUDGETING
                                                                , (int)MethordNo.btnCopy_Click
                                                                , 1);
                // After the log is written, the form is closed even though the copy may have
                // stopped partway through the rows.
                string message = clsMsg.message
                                + ex.Message + "\r\n"
                                + ex.StackTrace + "\r\n";

                //ログ出力(エラー)
                KakeiboLog.WriteLog(message, clsMsg.type, clsMsg.category, clsMsg.id);
                //システム終了
                ((FrmMain)this.ParentForm).Close();
            }
        }

        /// <summary>
        /// データ再描画
        /// </summary>
        /// <param name="date">取得日</param>
        private void ReloadDataTree(DateTime date)
        {
            // The grid is bound to kakeiboDataSet.V_YosanJisseki, so clearing that table and
            // importing the fetched rows is what refreshes the display. This also discards any
            // unsaved edits.
            try
            {
                //収支エクセルデータ取得

                // テーブル全初期化
                kakeiboDataSet.V_YosanJisseki.Clear();

                //フォームのDB1アクセスオブジェクトポインタ取得
                ClsDbAccess dbAccess = ((FrmMain)this.ParentForm).kakeiboDb;

                //予算実績ビューテーブル取得

                // 代入行用テーブル
                KakeiboDataSet.V_YosanJissekiDataTable vYosanJissekiTable
                    = dbAccess.SelectYosanJisseki(date);

                // 取得したデータを入れなおす
                foreach (KakeiboDataSet.V_YosanJissekiRow jissekiRow in vYosanJissekiTable)
                {
                    // DataTable.ImportRow copies each row, with its values and row state, into the
                    // bound table.
                    kakeiboDataSet.V_YosanJisseki.ImportRow(jissekiRow);
                }

                //明細初期化（編集不可設定）
                SetupColumns();

                //セル(1,8)にフォーカスセット
                flexGrid.Select(1, 8);
                // SetupColumns has to run after the import, because it marks the current last row
                // as read-only and styles each loaded row. Column index 8 is also the column whose
                // text editor is limited to 11 characters in flexGrid_SetupEditor.
                this.flexGrid.Select();
            }
            catch (KakeiboException ex)
            {
                // A KakeiboException from SetupColumns already has its message built, so it is
                // passed on unchanged to the calling handler, which closes the form.
                throw ex;
            }
            catch (Exception ex)
            {
                //メッセージマスタより取得
                clsKakeiboMsg clsMsg = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.SYSTEMERROR
                                                                , KakeiboConst.classID.CTLBUDGETING
                                                                , (int)MethordNo.ReloadDataTree
                                                                , 1);
                // Other exceptions are appended to the ReloadDataTree master message and wrapped.
                // The handlers then only close the form, without logging this wrapped exception
                // again.
                clsMsg.message = clsMsg.message
                                + ex.Message + "\r\n"
                                + ex.StackTrace + "\r\n";
                // The wrapped exception keeps the original exception and the message entry, for
                // whatever code handles KakeiboException.
                throw new KakeiboException(ex, clsMsg);
            }
        }

        /// <summary>
        /// 明細初期化（編集不可設定）
        /// </summary>
        private void SetupColumns()
        {
            //処理中断用メッセージボックス用クラスインスタンス
            clsKakeiboMsg clsMsg = null;

            // Only the TougetsuYosan column is left editable, so AfterEdit only ever sees budget
            // cells. The last row holds the totals and is made read-only, so its sum is never
            // typed over. With no data rows, that last index is the header row.
            try
            {
                //収支エクセルのすべての列について
                foreach (C1.Win.C1FlexGrid.Column destColumn in flexGrid.Cols)
                {

                    //当月度予算列以外は編集不可設定
                    if (destColumn.Name != ColumnName.TougetsuYosan)
                        destColumn.AllowEditing = false;
                    else
                        destColumn.AllowEditing = true;
                }

                //最終行は編集不可
                flexGrid.Rows[flexGrid.Rows.Count - 1].AllowEditing = false;

                //項目区分別背景色設定処理
                UpdateBackColor();
            }
            catch (KakeiboException ex)
            {
                // Passes on a KakeiboException from UpdateBackColor without wrapping it again.
                throw ex;
            }
            catch (Exception ex)
            {
                //メッセージマスタより取得
                clsMsg = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.SYSTEMERROR
                                                                , KakeiboConst.classID.CTLBUDGETING
                                                                , (int)MethordNo.SetupColumns
                                                                , 1);
                // Wraps any other error under the SetupColumns method number before rethrowing.
                clsMsg.message = clsMsg.message
                                + ex.Message + "\r\n"
                                + ex.StackTrace + "\r\n";
                throw new KakeiboException(ex, clsMsg);
            }
        }

        /// <summary>
        /// 項目区分別背景色設定処理
        /// </summary>
        public void UpdateBackColor()
        {
            // Builds named cell styles, all based on the grid's Frozen style. Each item category
            // gets a pair: the Dest style for read-only columns and the Other style for the
            // editable TougetsuYosan column. Each data row is then coloured by its
            // HimokukubunCode.
            try
            {
                #region セルスタイル定義

                // Code 1 uses this pair, Thistle for read-only cells.
                CellStyle GdestDefStyle = flexGrid.Styles.Add("KoteiDest", flexGrid.Styles.Frozen);
                GdestDefStyle.BackColor = Color.Thistle;

                CellStyle GotherDefStyle = flexGrid.Styles.Add("KoteiOther", flexGrid.Styles.Frozen);
                GotherDefStyle.BackColor = Color.FromArgb(255, 192, 255);

                // Code 2 uses this pair, Honeydew for read-only cells.
                CellStyle DdestDefStyle = flexGrid.Styles.Add("HendoDest", flexGrid.Styles.Frozen);
                DdestDefStyle.BackColor = Color.Honeydew;

                CellStyle DotherDefStyle = flexGrid.Styles.Add("HendoOther", flexGrid.Styles.Frozen);
                DotherDefStyle.BackColor = Color.FromArgb(192, 255, 192);

                // Code 3 uses this pair, LightCyan for read-only cells.
                CellStyle CdestDefStyle = flexGrid.Styles.Add("ChochikuDest", flexGrid.Styles.Frozen);
                CdestDefStyle.BackColor = Color.LightCyan;

                CellStyle CotherDefStyle = flexGrid.Styles.Add("ChochikuOther", flexGrid.Styles.Frozen);
                CotherDefStyle.BackColor = Color.FromArgb(192, 255, 255);

                // The total row uses LightYellow for both styles, so its budget cell looks the
                // same as the rest of that row.
                CellStyle GokeidestDefStyle = flexGrid.Styles.Add("GokeiDest", flexGrid.Styles.Frozen);
                GokeidestDefStyle.BackColor = Color.LightYellow;

                CellStyle GokeiotherDefStyle = flexGrid.Styles.Add("GokeiOther", flexGrid.Styles.Frozen);
                GokeiotherDefStyle.BackColor = Color.LightYellow;
                #endregion

                // These are declared outside the row loop. A row whose code matches no case reuses
                // the previous row's pair, and such a row appearing before any matched row gets
                // null styles.
                CellStyle destDefStyle = null;
                CellStyle otherDefStyle = null;

                //全行について
                for (int i = flexGrid.Rows.Fixed; i < flexGrid.Rows.Count ; i++)
                {
                    // The (int) unboxing needs the cell to hold a boxed int.
                    int HimokukubunCode = (int)flexGrid.Rows[i][ColumnName.HimokukubunCode];
                    Color fontColor = Color.White;
                    Color fontFocusedColor = Color.White;
                    System.Drawing.FontStyle fs = FontStyle.Regular;

                    //対象背景色項目区分別に処理が違うので、項目区分別に処理
                    switch (HimokukubunCode)
                    {

                        // Each case only selects the style pair; the cells are painted in the
                        // column loop below.
                        case 1:
                            destDefStyle = GdestDefStyle;
                            otherDefStyle = GotherDefStyle;
                            break;

                        case 2:
                            destDefStyle = DdestDefStyle;
                            otherDefStyle = DotherDefStyle;
                            break;

                        case 3:
                            destDefStyle = CdestDefStyle;
                            otherDefStyle = CotherDefStyle;
                            break;

                        // Code 10 marks the total row, which is the only row set to bold.
                        case 10:
                            //合計行
                            destDefStyle = GokeidestDefStyle;
                            otherDefStyle = GokeiotherDefStyle;
                            fs = FontStyle.Bold;
                            break;

                    }
                    


                    //項目区分により背景色が異なるので表示色設定
                    foreach (C1.Win.C1FlexGrid.Column destColumn in flexGrid.Cols)
                    {
                        // Columns with an empty Name are skipped and keep their current style.
                        if (destColumn.Name != "")
                        {
                            // The editable budget column gets the Other style, so it stands out
                            // from the read-only cells of the same row.
                            if (destColumn.Name != ColumnName.TougetsuYosan)
                                flexGrid.SetCellStyle(i, destColumn.Index, destDefStyle);

                            else
                                flexGrid.SetCellStyle(i, destColumn.Index, otherDefStyle);

                        }

                    }
                    // The row font is rebuilt from its current font with fs. fs is reset to
                    // Regular for each row, so every row except code 10 is set back to regular.
                    flexGrid.Rows[i].StyleNew.Font = new Font(flexGrid.Rows[i].StyleNew.Font, fs);
                }

            }
            catch (Exception ex)
            {
                //メッセージマスタより取得
                clsKakeiboMsg clsMsg = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.SYSTEMERROR
                                                                , KakeiboConst.classID.CTLBUDGETING
                                                                , (int)MethordNo.UpdateBackColor
                                                                , 1);
                // This catch takes every exception, including a KakeiboException, and wraps it
                // under the UpdateBackColor method number.
                clsMsg.message = clsMsg.message
                                + ex.Message + "\r\n"
                                + ex.StackTrace + "\r\n";
                // SetupColumns receives this as a KakeiboException and passes it on unchanged.
                throw new KakeiboException(ex, clsMsg);
            }
        }

        /// <summary>
        /// 日付文字列(yyyy年M月d度 or yyyy年M月度 形式)より日付Datetime形式で返す
        /// </summary>
        /// <param name="strDest">変換対象日付文字列</param>
        /// <returns>変換済みの日付 Datetime形式</returns>
        private DateTime GetDateFromLabel(string strDest)
        {

            // Drops the last character of the label, the 度 written by ConvDateLabelFormat, leaving
            // "yyyy年M月", which Convert.ToDateTime parses with the current culture. For example,
            // "yyyy年4月度" becomes "yyyy年4月" before parsing. Text shorter than one character makes
            // Substring throw.
            DateTime date = Convert.ToDateTime(strDest.Substring(0,strDest.Length - 1)); //末尾の「度」を除く
            return date;
        }
        /// <summary>
        /// 日付をDateTime形式から画面表示用フォーマットに変換する
        /// </summary>
        /// <param name="dtDest">日付</param>
        /// <returns>変換済みの日付</returns>
        private string ConvDateLabelFormat(DateTime dtDest)
        {
            // The "M" in m_conDateFormat gives month numbers without a leading zero.
            // GetDateFromLabel reverses this format, so both have to stay in step.
            return dtDest.ToString(m_conDateFormat);
        }

        /// <summary>
        /// Runs when the grid is about to open an editor for a cell.
        /// </summary>
        private void flexGrid_SetupEditor(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            if (flexGrid.Editor is System.Windows.Forms.TextBox)
            {
                // Column index 8 gets a text-box limit of 11 characters, which caps how long a
                // typed budget can be. Other columns and non-TextBox editors are left unchanged.
                if (e.Col == 8)
                {
                    ((System.Windows.Forms.TextBox)flexGrid.Editor).MaxLength = 11;
                }                
            }
        }
   }
}
