/*
 * Shows one accounting month of budget against actual spending per expense category in a grid
 * bound to the dataset's V_YosanJisseki table, and lets the user edit only the current-month
 * budget column. On load it builds the background styles used by the paint handler, sets the month
 * label from the base-settings end-day rule and fills the table through ReloadDataTree, which also
 * makes every other column and the last (total) row read-only. Editing a budget cell, or copying
 * last month's budgets, recomputes that row's remaining balance and the total row, sets the main
 * form's editing flag and enables Save and Cancel. Save writes the table through the shared
 * database object and reloads; Cancel and the month buttons reload without writing.
 * KakeiboException closes the main form; any other exception also closes it after the message
 * lookup, and most handlers log it too.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace jp.co.alritor.ocr.ykakeibo
{
	/// <summary>
	/// 予実明細コントロール
	/// </summary>
	public partial class CtlBudgeting : UserControl
	{
        #region 構築

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CtlBudgeting()
        {
            // Creates the grid, buttons and binding source and wires every handler below. Grid
            // columns are bound by DataPropertyName to the V_YosanJisseki table of kakeiboDataSet.
            InitializeComponent();
        }

        /// <summary>
        /// コントロール読込イベント
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">関連付けられたイベントが持つ EventArgs プロパティ</param>
        private void CtlBudgeting_Load(object sender, EventArgs e)
        {
            // A KakeiboException here, including any failure that ReloadDataTree wraps, closes the
            // main form with no further logging. Any other exception is logged with its stack
            // trace, then the main form closes too.
            try
            {
                {
                    // Each category gets a pair of styles: a Dest style and an Others style.
                    // flexGrid_CellPainting picks a pair by HimokukubunCode and reads its
                    // BackColor, so these must exist before the grid paints its first data row.
                    this.stlKoteiDest = new DataGridViewCellStyle();
                    this.stlKoteiDest.BackColor = Color.Thistle;
                    this.stlKoteiOthers = new DataGridViewCellStyle();
                    this.stlKoteiOthers.BackColor = Color.FromArgb(255, 192, 255);

                    this.stlHendoDest = new DataGridViewCellStyle();
                    this.stlHendoDest.BackColor = Color.Honeydew;
                    this.stlHendoOthers = new DataGridViewCellStyle();
                    this.stlHendoOthers.BackColor = Color.FromArgb(192, 255, 192);

                    this.stlChochikuDest = new DataGridViewCellStyle();
                    this.stlChochikuDest.BackColor = Color.LightCyan;                   // LightCyan
                    this.stlChochikuOthers = new DataGridViewCellStyle();
                    this.stlChochikuOthers.BackColor = Color.FromArgb(192, 255, 255);

                    this.stlGokeiDest = new DataGridViewCellStyle();
                    this.stlGokeiDest.BackColor = Color.LightYellow;                     // LightYellow
                    this.stlGokeiOthers = new DataGridViewCellStyle();
                    // The total row uses the same LightYellow in both styles, so its budget column
                    // looks the same as its other columns.
                    this.stlGokeiOthers.BackColor = Color.LightYellow;
                }
                // The database access object belongs to the main form and is shared; this control
                // reaches it through ParentForm and never creates its own.
                ClsDbAccess objDB = ((FrmMain)this.ParentForm).kakeiboDb;

                DateTime dat1;                  //起動日付時の処理月の開始日
                DateTime startDate;

                // Offset 0 asks for the start date of the accounting month that contains today.
                // This date drives the first load. m_DestDate is not changed here and still holds
                // the time from its field initializer.
                dat1 = objDB.SelectStartDayInMonth(DateTime.Now, 0);
                KakeiboDataSet.M_KihonSetteiRow m_KihonSetteiRow = objDB.SelectKihonSettei();
                // The end-day rule decides which month name the label shows. With Kubun 0 and end
                // day 25, a day of 28 counts toward the following month, so the label moves
                // forward one month. With Kubun 1 and end day 10, a day of 5 still belongs to the
                // previous month's period. Any other Kubun value leaves the label as the designer
                // set it, and the designer gives it no text.
                if (m_KihonSetteiRow.KihonSetteiEndDayKubun == 0)
                {
                    if (DateTime.Now.Day > m_KihonSetteiRow.KihonSetteiEndDay)
                    {
                        LblDate.Text = ConvDateLabelFormat(DateTime.Now.AddMonths(1));
                    }
                    else
                    {
                        LblDate.Text = ConvDateLabelFormat(DateTime.Now);
                    }
                }
                else if (m_KihonSetteiRow.KihonSetteiEndDayKubun == 1)
                {
                    if (DateTime.Now.Day <= m_KihonSetteiRow.KihonSetteiEndDay)
                    {
                        LblDate.Text = ConvDateLabelFormat(DateTime.Now.AddMonths(-1));
                    }
                    else
                    {
                        LblDate.Text = ConvDateLabelFormat(DateTime.Now);
                    }
                }

                // The month shown in the label and the date that is loaded are worked out
                // separately. The label comes from the rule above; the load date comes from
                // SelectStartDayInMonth.
                startDate = dat1;

                // データ再取得
                this.ReloadDataTree(startDate);
            }
            catch (KakeiboException kex)
            {
                ((FrmMain)this.ParentForm).Close();
            }
            catch (Exception ex)
            {
                clsKakeiboMsg msg = Program.kakeiboMessages.getMessage(this, KakeiboConst.messageID.SYSTEMERROR, KakeiboConst.classID.CTLBUDGETING, (Int32)MethordNo.CtlBudgeting_Load, 1);
                string strLog = msg.message + ex.Message + "\r\n" + ex.StackTrace + "\r\n";
                KakeiboLog.WriteLog(strLog, msg.type, msg.category, msg.id);
                // アプリケーションを終了する
                ((FrmMain)this.ParentForm).Close();

            }
        }

        #endregion
        #region コントロールイベント
        /**
        * @brief  明細画面 検証時イベント
        * @param  [in]値検証が必要なセルを含む DataGridView
        * @param  [in]値検証が必要なセルのインデックスを含む DataGridViewCellValidatingEventArgs
        * @param  [out] 特になし
        * @retval void
        */
        /// <summary>
        /// 明細画面 検証時イベント
        /// </summary>
        /// <param name="sender">値検証が必要なセルを含む DataGridView</param>
        /// <param name="e">値検証が必要なセルのインデックスを含む DataGridViewCellValidatingEventArgs</param>
        private void flexGrid_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // The grid raising the event. The checks below read its column names and row state.
            DataGridView dataGridView1 = (DataGridView)sender;

            try
            {
                // 当月予算以外は対象外
                if (dataGridView1.Columns[e.ColumnIndex].Name != ColumnName.TougetsuYosan)
                {
                    // Only the current-month budget column is checked. Every other column is
                    // read-only after SetupColumns anyway.
                    return;
                }

                // 新しい行または修正されていない行は対象外
                // (Mono never reports a dirty row: there, the cell being edited stands for it.)
                if (e.RowIndex == dataGridView1.NewRowIndex || !(dataGridView1.IsCurrentRowDirty || dataGridView1.IsCurrentCellInEditMode))
                {
                    // The designer turns off AllowUserToAddRows, so NewRowIndex is -1 and the
                    // first test never matches. In practice only the dirty and edit-mode test
                    // filters here.
                    return;
                }

                // 当月予算チェック
                if (dataGridView1.Columns[e.ColumnIndex].Name == ColumnName.TougetsuYosan
                    && e.FormattedValue.ToString() == "")
                {
                    // 入力が無いとき
                    dataGridView1.CancelEdit();
                    // CancelEdit first puts the cell back to its stored value. Cancel then keeps
                    // the cell current, so the user cannot leave it with an empty budget. The
                    // getMessage result is not read here, unlike the Yes/No prompts in the button
                    // handlers.
                    e.Cancel = true;
                    Program.kakeiboMessages.getMessage(this, KakeiboConst.messageID.KOUMOKUYOSANISNULL, KakeiboConst.classID.CTLBUDGETING, (Int32)MethordNo.flexGrid_CellValidating, 1);
                    return;

                }
                // 当月予算チェック
                else if (dataGridView1.Columns[e.ColumnIndex].Name == ColumnName.TougetsuYosan
                    && (System.Convert.ToDecimal(e.FormattedValue.ToString()) < 0))
                {
                    // マイナス値が入力れたとき
                    dataGridView1.CancelEdit();
                    // Text that is not numeric makes Convert.ToDecimal throw a FormatException,
                    // which goes to the general handler below. A negative number is refused the
                    // same way as an empty one. The key filter already blocks typing a minus sign.
                    e.Cancel = true;
                    Program.kakeiboMessages.getMessage(this, KakeiboConst.messageID.KOUMOKUYOSANMINUS, KakeiboConst.classID.CTLBUDGETING, (Int32)MethordNo.flexGrid_CellValidating, 1);
                    return;

                }
            }
            catch (KakeiboException kex)
            {
                ((FrmMain)this.ParentForm).Close();
            }
            catch (Exception ex)
            {
                // Unlike the button handlers, this path looks up the system error message but
                // writes no log before closing the main form.
                Program.kakeiboMessages.getMessage(this, KakeiboConst.messageID.SYSTEMERROR, KakeiboConst.classID.CTLBUDGETING, (Int32)MethordNo.flexGrid_CellValidating, 2);
                ((FrmMain)this.ParentForm).Close();
            }
        }

        /**
        * @brief  明細画面 検証
        * @param  [in]値検証が行われたセルを含む DataGridView
        * @param  [in]値検証が行われたセルのインデックスを含む DataGridViewCellEventArgs
        * @param  [out] 特になし
        * @retval void
        */
        /// <summary>
        /// 明細画面 検証
        /// </summary>
        /// <param name="sender">値検証が行われたセルを含む DataGridView</param>
        /// <param name="e">値検証が行われたセルのインデックスを含む DataGridViewCellEventArgs</param>
        private void flexGrid_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// 前月ボタン押下イベント
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">関連付けられたイベントが持つ EventArgs プロパティ</param>
        private void btnPrevMonth_Click(object sender, EventArgs e)
        {
            try
            {
                // Holds the answer to the unsaved-edits prompt.
                clsKakeiboMsg msgTmp;

                // The main form's editing flag is set by the budget edit and copy paths. Unless
                // the user answers Yes, the month stays and the unsaved edits are kept.
                if (((FrmMain)this.ParentForm).editting)
                {
                    //編集中メッセージ
                    msgTmp = Program.kakeiboMessages.getMessage(this, KakeiboConst.messageID.EDITTINGNOW, KakeiboConst.classID.CTLBUDGETING, (Int32)MethordNo.BtnPrevWeek_Click, 2);
                    if (msgTmp.selectedButton != DialogResult.Yes)
                    {
                        return;
                    }
                }

                // 編集状態のクリア
                ((FrmMain)this.ParentForm).clearEditting();

                // ボタンの限定制御
                this.ibtnSave.Enabled = false;
                // The reload below throws away unsaved edits, so Save and Cancel are turned off
                // along with the editing flag.
                this.ibtnCancel.Enabled = false;

                // The same shared database object used on load.
                ClsDbAccess objDB = ((FrmMain)this.ParentForm).kakeiboDb;

                // 抽出開始日取得
                DateTime startDate;
                
                // 前月抽出開始日
                startDate = GetDateFromLabel(LblDate.Text);
                // The label is parsed from its own text and stepped back one month. It does not
                // depend on m_DestDate.
                LblDate.Text = ConvDateLabelFormat(startDate.AddMonths(-1));
                
                // 基本設定日から月初日取得
                startDate = objDB.SelectStartDayInMonth(m_DestDate, -1);
                
                // The loaded month is stepped from m_DestDate, not from the label. Label and data
                // each move one month from their own earlier value. From here on m_DestDate holds
                // a month start date instead of the initial current time.
                m_DestDate = startDate;

                // If the reload fails it throws a KakeiboException, which closes the main form
                // through the handler below.
                this.ReloadDataTree(startDate);
            }
            catch (KakeiboException kex)
            {
                ((FrmMain)this.ParentForm).Close();
            }
            catch (Exception ex)
            {
                // Logs the message text, the exception message and the stack trace, then ends the
                // application by closing the main form.
                clsKakeiboMsg msg = Program.kakeiboMessages.getMessage(this, KakeiboConst.messageID.SYSTEMERROR, KakeiboConst.classID.CTLBUDGETING, (Int32)MethordNo.BtnPrevWeek_Click, 1);
                string strLog = msg.message + ex.Message + "\r\n" + ex.StackTrace + "\r\n";
                KakeiboLog.WriteLog(strLog, msg.type, msg.category, msg.id);
                // アプリケーションを終了する
                ((FrmMain)this.ParentForm).Close();

            }
        }

        /// <summary>
        /// 翌月ボタン押下イベント
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">関連付けられたイベントが持つ EventArgs プロパティ</param>
        private void btnNextMonth_Click(object sender, EventArgs e)
        {
            try
            {
                // Holds the answer to the unsaved-edits prompt, as in the previous-month handler.
                clsKakeiboMsg msgTmp;

                //編集中時のメッセージ表示
                if (((FrmMain)this.ParentForm).editting)
                {
                    //編集中メッセージ
                    msgTmp = Program.kakeiboMessages.getMessage(this, KakeiboConst.messageID.EDITTINGNOW, KakeiboConst.classID.CTLBUDGETING, (Int32)MethordNo.BtnNextWeek_Click, 2);
                    // Any answer other than Yes keeps the current month and its unsaved edits.
                    if (msgTmp.selectedButton != DialogResult.Yes)
                    {
                        return;
                    }
                }

                // 編集状態のクリア
                ((FrmMain)this.ParentForm).clearEditting();

                // ボタンの限定制御
                this.ibtnSave.Enabled = false;
                // Save and Cancel go off because the reload discards the edits.
                this.ibtnCancel.Enabled = false;

                ClsDbAccess objDB = ((FrmMain)this.ParentForm).kakeiboDb;

                // 抽出開始日取得
                DateTime startDate;
                // 翌月抽出開始日
                startDate = GetDateFromLabel(LblDate.Text);
                // Same two-track step as the previous-month button, one month forward. The label
                // moves from its own parsed text, and the data month moves from m_DestDate.
                LblDate.Text = ConvDateLabelFormat(startDate.AddMonths(1));
                // 基本設定日から月初日取得
                startDate = objDB.SelectStartDayInMonth(m_DestDate, 1);
                // Stores the new month start so that Save and Cancel reload and write this same
                // month.
                m_DestDate = startDate;
                // 再読込
                this.ReloadDataTree(startDate);
            }
            catch (KakeiboException kex)
            {
                ((FrmMain)this.ParentForm).Close();
            }
            catch (Exception ex)
            {
                // Same logging and shutdown path as the other button handlers.
                clsKakeiboMsg msg = Program.kakeiboMessages.getMessage(this, KakeiboConst.messageID.SYSTEMERROR, KakeiboConst.classID.CTLBUDGETING, (Int32)MethordNo.BtnNextWeek_Click, 1);
                string strLog = msg.message + ex.Message + "\r\n" + ex.StackTrace + "\r\n";
                KakeiboLog.WriteLog(strLog, msg.type, msg.category, msg.id);
                // アプリケーションを終了する
                ((FrmMain)this.ParentForm).Close();

            }
        }

        /// <summary>
        /// キャンセルボタン押下イベント
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">関連付けられたイベントが持つ EventArgs プロパティ</param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                // 編集中でなければ対象外
                if (!((FrmMain)this.ParentForm).editting)
                {
                    // Without unsaved edits there is nothing to throw away. The button is normally
                    // disabled in that state anyway.
                    return;
                }

                clsKakeiboMsg msgTmp;

                //データ無効化確認メッセージ
                msgTmp = Program.kakeiboMessages.getMessage(this, KakeiboConst.messageID.YOSANMUKO, KakeiboConst.classID.CTLBUDGETING, (Int32)MethordNo.btnCancel_Click, 2);
                // Only a Yes answer discards the edits.
                if (msgTmp.selectedButton != DialogResult.Yes)
                {
                    return;
                }

                // Offset 0 gives back the start of the month already shown, because m_DestDate
                // holds that month after any navigation.
                ClsDbAccess objDB = ((FrmMain)this.ParentForm).kakeiboDb;

                // 抽出開始日取得
                DateTime startDate;
                // 抽出開始日 = システム設定日から月初日取得
                startDate = objDB.SelectStartDayInMonth(m_DestDate, 0);

                // 再読込
                this.ReloadDataTree(startDate);

                // 編集状態のクリア
                ((FrmMain)this.ParentForm).clearEditting();

                // ボタンの限定制御
                this.ibtnSave.Enabled = false;
                // The editing flag is cleared only after the reload succeeds. If the reload
                // throws, the main form closes with the flag still set.
                this.ibtnCancel.Enabled = false;                
            }
            catch (KakeiboException kex)
            {
                ((FrmMain)this.ParentForm).Close();
            }
            catch (Exception ex)
            {
                clsKakeiboMsg msg = Program.kakeiboMessages.getMessage(this, KakeiboConst.messageID.SYSTEMERROR, KakeiboConst.classID.CTLBUDGETING, (Int32)MethordNo.btnCancel_Click, 1);
                string strLog = msg.message + ex.Message + "\r\n" + ex.StackTrace + "\r\n";
                KakeiboLog.WriteLog(strLog, msg.type, msg.category, msg.id);
                // アプリケーションを終了する
                ((FrmMain)this.ParentForm).Close();
            }
        }

        /// <summary>
        /// 保存ボタン押下イベント
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">関連付けられたイベントが持つ EventArgs プロパティ</param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                clsKakeiboMsg msgTmp;

                //予算保存確認メッセージ
                msgTmp = Program.kakeiboMessages.getMessage(this, KakeiboConst.messageID.YOSANSETTEI, KakeiboConst.classID.CTLBUDGETING, (Int32)MethordNo.btnSave_Click, 2);
                // Nothing is written unless the user confirms with Yes.
                if (msgTmp.selectedButton != DialogResult.Yes)
                {
                    return;
                }

                // The save path finds the shown month's start from m_DestDate with offset 0. It
                // passes the whole V_YosanJisseki table, including the total row, to UpdateYosan,
                // then reloads that month so the grid shows what was stored.
                ClsDbAccess objDB = ((FrmMain)this.ParentForm).kakeiboDb;

                // 抽出開始日取得
                DateTime destDate;

                // 抽出開始日 = システム設定日から月初日取得
                destDate = objDB.SelectStartDayInMonth(m_DestDate, 0);

                // データ更新
                objDB.UpdateYosan(destDate, kakeiboDataSet.V_YosanJisseki);

                // 再読込
                this.ReloadDataTree(destDate);

                // 編集状態のクリア
                ((FrmMain)this.ParentForm).clearEditting();

                // ボタンの限定制御
                this.ibtnSave.Enabled = false;
                // The saved data now matches the grid, so the editing flag is cleared and both
                // buttons go off.
                this.ibtnCancel.Enabled = false;

            }
            catch (KakeiboException kex)
            {
                ((FrmMain)this.ParentForm).Close();
            }
            catch (Exception ex)
            {
                // Any failure in the confirm, update or reload steps is logged and the application
                // closes. No partial retry is tried.
                clsKakeiboMsg msg = Program.kakeiboMessages.getMessage(this, KakeiboConst.messageID.SYSTEMERROR, KakeiboConst.classID.CTLBUDGETING, (Int32)MethordNo.btnSave_Click, 1);
                string strLog = msg.message + ex.Message + "\r\n" + ex.StackTrace + "\r\n";
                KakeiboLog.WriteLog(strLog, msg.type, msg.category, msg.id);
                // アプリケーションを終了する
                ((FrmMain)this.ParentForm).Close();
            }
        }
	
	    /// <summary>
        /// 前月コピーボタン押下イベント
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">関連付けられたイベントが持つ EventArgs プロパティ</param>
        private void btnCopy_Click(object sender, EventArgs e)
        {
            // This handler has no KakeiboException branch. Every exception is logged through the
            // general handler and closes the main form.
            try
            {
                // 前月予算を当月予算へセット
                decimal iYosanallsum = 0;
                // Rows.Count - 1 leaves out the last row, which holds the totals. For example, a
                // previous budget of 30000 with an actual of 12000 gives a current budget of 30000
                // and a remaining balance of 18000.
                for (int ndx = 0; ndx < flexGrid.Rows.Count-1; ndx++)
                {
                    // Each assignment also raises flexGrid_CellValueChanged. That handler's dirty
                    // and edit-mode guard decides whether it recomputes the totals as well.
                    this.flexGrid["TougetsuYosan", ndx].Value = this.flexGrid["ZengetsuYosan", ndx].Value;
                    // 当月残高の反映
                    this.flexGrid["TougetsuZandaka", ndx].Value = System.Convert.ToDecimal(this.flexGrid["TougetsuYosan", ndx].Value) - System.Convert.ToDecimal(this.flexGrid["TougetsuJisseki", ndx].Value);
                    // Running sum of the copied budgets. It is written into the total row after
                    // the loop.
                    iYosanallsum += System.Convert.ToDecimal(this.flexGrid["TougetsuYosan", ndx].Value);
                }

                // 当月合計予算・合計残高の反映
                this.flexGrid["TougetsuYosan", flexGrid.Rows.Count - 1].Value = iYosanallsum;
                // Total remaining = summed budget minus the total row's own actual value. For
                // example, 35000 against 30000 leaves 5000.
                this.flexGrid["TougetsuZandaka", flexGrid.Rows.Count - 1].Value = iYosanallsum - System.Convert.ToDecimal(this.flexGrid["TougetsuJisseki", flexGrid.Rows.Count - 1].Value);

                // 編集状態の制御
                ((FrmMain)this.ParentForm).setEditting();

                // ボタンの限定制御
                this.ibtnSave.Enabled = true;
                // Copied budgets are not saved until Save is pressed. Cancel, or changing month,
                // throws them away.
                this.ibtnCancel.Enabled = true;                
            }
            catch (Exception ex)
            {
                clsKakeiboMsg msg = Program.kakeiboMessages.getMessage(this, KakeiboConst.messageID.SYSTEMERROR, KakeiboConst.classID.CTLBUDGETING, (Int32)MethordNo.btnCopy_Click, 1);
                string strLog = msg.message + ex.Message + "\r\n" + ex.StackTrace + "\r\n";
                KakeiboLog.WriteLog(strLog, msg.type, msg.category, msg.id);
                // アプリケーションを終了する
                ((FrmMain)this.ParentForm).Close();
            }
		
	    }
	    #endregion

        #region ユーザ関数

        /// <summary>
        /// データツリーをload
        /// </summary>
        /// <param name="date">対象日付</param>
        private void ReloadDataTree(DateTime date)
        {            
            // The data load runs in two steps: clear the bound table, then copy each row that
            // SelectYosanJisseki returns for the month into it. Because the grid is bound through
            // the binding source, it shows the new rows without being rebound.
            clsKakeiboMsg msg;
            // Every failure reaches callers as a KakeiboException. The handlers above catch only
            // that type to close the main form.
            try
            {
                // データのクリア
                kakeiboDataSet.V_YosanJisseki.Clear();

                // 今月のデータ取得
                ClsDbAccess objDB = ((FrmMain)this.ParentForm).kakeiboDb;

                // データロード
                foreach (KakeiboDataSet.V_YosanJissekiRow dataRow in objDB.SelectYosanJisseki(date))
                {                    
                    // ImportRow copies each row into this dataset's table, because the rows
                    // returned belong to a different table.
                    kakeiboDataSet.V_YosanJisseki.ImportRow(dataRow);
                }

                // グリッド列設定
                SetupColumns();
            }
            catch (KakeiboException kex)
            {
                // An exception that is already a KakeiboException is passed on unchanged, so it is
                // not wrapped twice.
                throw kex;
            }
            catch (Exception ex)
            {
                // Other failures get the system error message with the exception text and stack
                // trace added, then are wrapped.
                msg = Program.kakeiboMessages.getMessage(this, KakeiboConst.messageID.SYSTEMERROR, KakeiboConst.classID.CTLBUDGETING, (Int32)MethordNo.ReloadDataTree, 1);
                msg.message = msg.message + ex.Message + "\r\n" + ex.StackTrace + "\r\n";
                // The wrapped KakeiboException carries the full detail. Callers that catch it
                // close without logging again.
                throw new KakeiboException(ex, msg);                
            }            
        }

        /// <summary>
        /// グリッド列設定
        /// </summary>
        private void SetupColumns()
        {
            // Run after every reload, because column and row read-only state must hold for the
            // newly loaded rows.
            try
            {
                //明細表示
                for (int colcount = 1; colcount < flexGrid.Columns.Count; colcount++)
                {
                    //当月予算以外読取専用
                    if (flexGrid.Columns[colcount].Name != ColumnName.TougetsuYosan)
                    {
                        // The loop starts at column 1, so column 0, the hidden HimokukubunCode,
                        // keeps its designer setting. Every other column except TougetsuYosan
                        // becomes read-only.
                        flexGrid.Columns[colcount].ReadOnly = true;
                    }
                    else
                    {
                        // The budget column is set editable outright, so a previous read-only
                        // setting cannot carry over.
                        flexGrid.Columns[colcount].ReadOnly = false;
                    }
                }
                //合計行を編集不可に
                this.flexGrid.Rows[this.flexGrid.Rows.Count - 1].ReadOnly = true;
            }
            catch (KakeiboException kex)
            {
                // A KakeiboException is passed on unchanged, in the same pattern as
                // ReloadDataTree.
                throw kex;
            }
            catch (Exception ex)
            {
                // Any other failure, such as indexing the last row when no rows loaded, is wrapped
                // with the system error message.
                clsKakeiboMsg msg = Program.kakeiboMessages.getMessage(this, KakeiboConst.messageID.SYSTEMERROR, KakeiboConst.classID.CTLBUDGETING, (Int32)MethordNo.SetupColumns, 1);
                msg.message = msg.message + ex.Message + "\r\n" + ex.StackTrace + "\r\n";
                throw new KakeiboException(ex, msg);
            }
        }

        /// <summary>
        /// ヘッダから日付抽出
        /// 
        /// [機 能] ヘッダから日付抽出
        /// [引 数]
        /// {in}  strDest：ヘッダ
        /// [戻り値] 日付
        /// </summary>
        /// <param name="strDest">ヘッダ文字列</param>
        /// <returns>日付</returns>
        private DateTime GetDateFromLabel(string strDest)
        {
            // Drops the final character 度 from text made by ConvDateLabelFormat, leaving a year
            // and month such as "Y年3月". Convert.ToDateTime parses this with the current culture,
            // and a year-and-month parse gives day 1.
            return System.Convert.ToDateTime(strDest.Substring(0, strDest.Length - 1));
        }

        /// <summary>
        /// 日付－ヘッダ変換
        /// 
        /// [機 能] 日付－ヘッダ変換
        /// [引 数]
        /// {in}  dtDest：日付
        /// [戻り値] ヘッダ文字列
        /// </summary>
        /// <param name="dtDest">日付</param>
        /// <returns>ヘッダ文字列</returns>
        private string ConvDateLabelFormat(DateTime dtDest)
        {

            // In the custom format, 年, 月 and 度 are copied as literal text. M gives the month
            // without a leading zero, so month 3 of year Y becomes "Y年3月度". GetDateFromLabel
            // depends on this exact shape.
            return dtDest.ToString(m_conDateFormat);

        }

        /// <summary>
        /// セル描画イベント
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">関連付けられたイベントが持つ EventArgs プロパティ</param>
        private void flexGrid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // White is kept only when a cell is unselected and its column name is empty. The
            // designer names every column, so every painted data cell gets another color.
            Color backColor = Color.White;                           //元々の色

            // Only data cells whose background is being painted are drawn here. Headers, with a
            // row or column index of -1, use the grid's default painting.
            if ((e.ColumnIndex >= 0) &&
                (e.RowIndex >= 0) &&
                (e.PaintParts & DataGridViewPaintParts.Background) == DataGridViewPaintParts.Background)
            {
                // 費目区分
                int himokuKubun = (int)this.flexGrid["HimokukubunCode", e.RowIndex].Value;

                // 背景色決定
                switch (himokuKubun)
                {
                    // The cases cover category codes 1, 2, 3 and 10 (the total). DestStyle and
                    // OtherStyle are fields, so any other code keeps the pair from the last cell
                    // painted.
                    case 1:     // 固定費
                        DestStyle = stlKoteiDest;
                        OtherStyle = stlKoteiOthers;
                        break;
                    case 2:     // 変動費
                        DestStyle = stlHendoDest;
                        OtherStyle = stlHendoOthers;
                        break;
                    case 3:     // 貯蓄
                        DestStyle = stlChochikuDest;
                        OtherStyle = stlChochikuOthers;
                        break;
                    case 10:    // 合計
                        DestStyle = stlGokeiDest;
                        OtherStyle = stlGokeiOthers;
                        break;
                }

                // 選択した場合
                if ((e.PaintParts & DataGridViewPaintParts.SelectionBackground) == DataGridViewPaintParts.SelectionBackground
                    && (e.State & DataGridViewElementStates.Selected) == DataGridViewElementStates.Selected)
                {
                    // A selected cell uses the grid's selection color from the designer, so every
                    // category shows the same highlight.
                    backColor = e.CellStyle.SelectionBackColor;
                }
                // 未選択
                else
                {
                    // Columns other than the budget column get the Dest color. The budget column
                    // gets the Others color, which is the stronger tint for categories 1 to 3, so
                    // the one editable column stands out.
                    if (flexGrid.Columns[e.ColumnIndex].Name != "")
                    {
                        // 当月予算以外の列
                        if (flexGrid.Columns[e.ColumnIndex].Name != ColumnName.TougetsuYosan)
                        {
                            backColor = DestStyle.BackColor;
                        }
                        // 予算列
                        else
                        {
                            backColor = OtherStyle.BackColor;
                        }
                    }
                }
                // 背景色塗りつぶし
                SolidBrush cellBackground = new SolidBrush(backColor);
                // The chosen color fills the whole cell. The grid's own background painting is
                // then skipped, so it cannot cover this fill.
                e.Graphics.FillRectangle(cellBackground, e.CellBounds);
                
                // 文字列設定
                DataGridViewPaintParts paintPartsToPaint =
                    e.PaintParts & ~DataGridViewPaintParts.Background;
                // Paints text, borders and the other parts on top of the fill, leaving out only
                // the background.
                e.Paint(e.ClipBounds, paintPartsToPaint);
                // Handled stops the grid from painting the cell again by default, which would
                // overwrite the custom color.
                e.Handled = true;
            }
        }

        /// <summary>
        /// セルフォーマット時イベント
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">関連付けられたイベントが持つ EventArgs プロパティ</param>
        private void flexGrid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Formatting runs for every displayed cell, so the total-row rules are applied again
            // on each repaint, not only after a load.
            DataGridView dataGridView1 = (DataGridView)sender;

            //合計行は太字で表示し、編集不可にする
            if (10 == (int)this.flexGrid["HimokukubunCode", e.RowIndex].Value)
            {
                // Rows with code 10 (the total) get a bold copy of the cell font and are made
                // read-only. This backs up the last-row lock in SetupColumns.
                e.CellStyle.Font = new Font(e.CellStyle.Font, FontStyle.Bold);
                flexGrid.Rows[e.RowIndex].ReadOnly = true;
            }

            //当月残高がマイナスの場合、赤文字で表示
            if (dataGridView1.Columns[e.ColumnIndex].Name == ColumnName.TougetsuZandaka)
            {
                // The IConvertible test skips values that cannot be turned into a number. A
                // negative remaining balance, such as a budget of 10000 against an actual of 12000
                // giving -2000, is drawn in red.
                if (e.Value is System.IConvertible)
                    if (((System.IConvertible)e.Value).ToDecimal(null) < 0)
                        e.CellStyle.ForeColor = Color.Red;
            }
	
	    }

        /// <summary>
        /// Lets through only the digits 0 to 9 and control characters such as Backspace. Handled =
        /// true drops any other typed key, including minus, comma and decimal point.
        /// </summary>
        private void flexGrid_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Handled is set on every key, so the result never depends on what an earlier handler
            // left there.
            if (e.KeyChar >= '0' && e.KeyChar <= '9' || char.IsControl(e.KeyChar))
                e.Handled = false;
            else
                e.Handled = true;
        }

        // 編集コントロール表示時に入力制限を設定する
        void flexGrid_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // The grid reuses one text-box editing control for many cells. The key filter is
            // removed first and added back only for the budget column, so it is never attached
            // twice and other columns are never filtered.
            if (e.Control is DataGridViewTextBoxEditingControl)
            {
                // The grid's current cell tells which column the editing control is being shown
                // for.
                DataGridView dataGridView = (DataGridView)sender;
                // The text box that the grid reuses for editing cells.
                TextBox textBox = (TextBox)e.Control;

                // TextBox オーダーのショートカット キー（Alt と方向キーなど）を無効にするかどうかを示す値を取得または設定します。
                textBox.ShortcutsEnabled = false;
                // Removing a handler that is not attached does nothing, so this is harmless the
                // first time.
                textBox.KeyPress -= new KeyPressEventHandler(this.flexGrid_KeyPress);

                // The key filter is attached only while the current-month budget column is being
                // edited.
                if (dataGridView.CurrentCell.OwningColumn.Name == ColumnName.TougetsuYosan)
                {
                    // Attached again here after the removal above, so the budget column always
                    // ends up with exactly one key filter.
                    textBox.KeyPress += new KeyPressEventHandler(this.flexGrid_KeyPress);
                    // The N0 format shows 12000 as "12,000". The commas are taken out so the edit
                    // text holds only digits, which the key filter allows.
                    if (textBox.Text.Length > 1)
                    {
                        textBox.Text = textBox.Text.Replace(",", "");
                    }
                }
            }
        }

        /// <summary>
        /// Each accepted budget change updates the row's balance, then the total row's budget and
        /// balance. It marks the main form as editing and turns on Save and Cancel.
        /// </summary>
        private void flexGrid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // The grid that raised the change. Its column names and dirty state are read below.
            DataGridView dataGridView1 = (DataGridView)sender;

            // A KakeiboException closes the main form. Any other exception gets the system error
            // message and closes it.
            try
            {
                // 当月予算以外は対象外
                if (dataGridView1.Columns[e.ColumnIndex].Name != ColumnName.TougetsuYosan)
                {
                    // Only changes in the current-month budget column start the recalculation.
                    return;
                }

                // 新しい行も対象外
                // (Mono never reports a dirty row, and raises this event for every value set, equal or
                // not: there, only the edited cell's row counts, so the totals set below end here.)
                if (e.RowIndex == dataGridView1.NewRowIndex || !(dataGridView1.IsCurrentRowDirty || dataGridView1.IsCurrentCellInEditMode && e.RowIndex == dataGridView1.CurrentCellAddress.Y))
                {
                    return;
                }

                
                // The unboxing casts need the bound cells to hold decimal values. A value of
                // another type, or DBNull, throws and goes to the general handler.
                decimal iTougetsuYosan = (decimal)this.flexGrid[e.ColumnIndex, e.RowIndex].Value;

                // Running totals. Only the budget total is summed; the total remaining is worked
                // out from it.
                decimal iYosanallsum = 0;
                decimal iZandakaallsum = 0;

                // 当月残高の反映
                this.flexGrid["TougetsuZandaka", e.RowIndex].Value 
                    = iTougetsuYosan - (decimal)this.flexGrid["TougetsuJisseki", e.RowIndex].Value;

                // Sums every row except the last one. For example, budgets of 10000, 20000 and
                // 5000 give a total of 35000, which goes into the last row.
                for (int ndx = 0; ndx < flexGrid.Rows.Count - 1; ndx++)
                {
                    // 当月予算
                    iYosanallsum += (decimal)this.flexGrid["TougetsuYosan", ndx].Value;
                }

                // 当月合計予算
                this.flexGrid["TougetsuYosan", flexGrid.Rows.Count - 1].Value = iYosanallsum;

                // 当月合計残高
                iZandakaallsum = iYosanallsum - (decimal)this.flexGrid["TougetsuJisseki", flexGrid.Rows.Count - 1].Value;
                // With a total actual of 30000, a total budget of 35000 gives a total remaining of
                // 5000.
                this.flexGrid["TougetsuZandaka", flexGrid.Rows.Count - 1].Value = iZandakaallsum;

                // 編集状態の制御
                ((FrmMain)this.ParentForm).setEditting();

                // ボタンの限定制御
                this.ibtnSave.Enabled = true;
                // Saving or discarding is now possible because the grid differs from the stored
                // data.
                this.ibtnCancel.Enabled = true;

                // Update repaints the invalidated cells at once, so the new balance and totals
                // appear before the handler returns.
                flexGrid.Update();
            }
            catch (KakeiboException kex)
            {
                ((FrmMain)this.ParentForm).Close();
            }
            catch (Exception ex)
            {
                // No log is written on this path; the message lookup comes before closing the main
                // form.
                Program.kakeiboMessages.getMessage(this, KakeiboConst.messageID.SYSTEMERROR, KakeiboConst.classID.CTLBUDGETING, (Int32)MethordNo.flexGrid_CellValidating, 2);
                ((FrmMain)this.ParentForm).Close();
            }
        }

	    #endregion
    }
}
