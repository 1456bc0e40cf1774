/*
 * Dialog for adding or editing one household-account entry: a purchase date, a store name, a
 * spending category and a total amount. The first constructor opens an empty "add" form on today's
 * date. The second fills the controls with an existing entry for "edit". Each constructor ends by
 * saving a snapshot of the values in beforedata. From then on, every change runs check_data, which
 * enables OK only while the current values differ from that snapshot. The visible Pabo calendar
 * shows the chosen day, while the hidden monCalendar holds the date that check_data reads. OK runs
 * CheckGoukei before closing with DialogResult.OK.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

using jp.co.alritor.ocr.ykakeibo.Properties;
using Pabo.Calendar;

namespace jp.co.alritor.ocr.ykakeibo
{
    /// <summary>
    /// 手入力フォーム画面クラス
    /// </summary>
    public class FrmItem : System.Windows.Forms.Form
    {
        #region メンバ変数定義
        /// <summary>
        /// Values are cast to int and passed to getMessage as the method number when a SYSTEMERROR
        /// message is looked up.
        /// </summary>
        private enum MyMethordNo
        {
            CheckGoukei = 1,            //入力チェック
            onDateChange = 2,
            GoukeiEnter = 3,
            GoukeiLeave = 4,
            SetGoukeiTenpo = 5,
            SetGoukeiHimoku = 6,
        }
        
        private const string c_CRLF = "\r\n";//改行
        /// <summary>
        /// Thousands separators and no decimals; the separator comes from the current culture.
        /// </summary>
        private const string c_HensyuType = "n0";//入力データ型

        /// <summary>
        /// GoukeiInput accepts key presses only while this is true.
        /// </summary>
        private bool m_bStatus = true;
        /// <summary>
        /// Holds the total's text as it was when the box gained focus, before its commas are
        /// stripped.
        /// </summary>
        private string m_strInputSave;//入力値保存

        /// <summary>
        /// Snapshot in "date,store,category,total" form; check_data compares a string built the
        /// same way against it.
        /// </summary>
        string beforedata;
        /// <summary>
        /// Holds DateTime.MinValue in add mode and the entry's date in edit mode; only the edit
        /// snapshot reads it.
        /// </summary>
        DateItem ReceiptDate;

        /// <summary>
        /// Stays false while a constructor fills the controls, so the TextChanged events they raise
        /// skip the comparison before beforedata exists.
        /// </summary>
        bool bloadflg = false;

        #endregion
        /// <summary>
        /// フォームロード時の処理
        /// </summary>
        /// <param name="dsdata"> 家計簿データセット</param>
        public FrmItem(KakeiboDataSet dsdata)
        {
            //コンポーネント初期化
            InitializeComponent();
            //家計簿データセット引数格納処理
            this.kakeiboDataSet1.Merge(dsdata);
            //月カレンダー設定初期化処理
            //月カレンダー初期日付格納
            monthCalendar1.ActiveMonth.Month = DateTime.Today.Month;
            monthCalendar1.ActiveMonth.Year = DateTime.Today.Year;
            //入力用組み合わせボックスコンボボックス(cmbTempo.Items)クリア
            this.cmbTempo.Items.Clear();
            //組み合わせボックスコンボボックス(cmbTempo)格納処理
            SetGoukeiTenpo();
            Text = "手入力追加";
            //分類用組み合わせボックスコンボボックス(cmbHimoku.Items)格納処理
            cmbHimoku.Items.Add("未設定");
            // The order of this list sets the indices, and index 0 is the "unset" entry selected
            // below; the edit constructor adds the same list and must stay in step with it.
            cmbHimoku.Items.Add("食費");
            cmbHimoku.Items.Add("日用・雑貨");
            cmbHimoku.Items.Add("医療費・衛生代");
            cmbHimoku.Items.Add("被服費");
            cmbHimoku.Items.Add("レジャー・教養費");
            cmbHimoku.Items.Add("交際・おこづかい");
            cmbHimoku.Items.Add("特別支出");
            cmbHimoku.Items.Add("その他(変動費)");

            cmbHimoku.Items.Add("住居費");
            cmbHimoku.Items.Add("水道・光熱費");
            cmbHimoku.Items.Add("通信・移動費");
            cmbHimoku.Items.Add("教育・育児");
            cmbHimoku.Items.Add("その他(固定費)");

            cmbHimoku.Items.Add("貯蓄");
            cmbHimoku.Items.Add("保険");
            cmbHimoku.Items.Add("社会保険・税金");
            cmbHimoku.Items.Add("その他(貯蓄・税金等)");
            
            cmbHimoku.DropDownStyle = ComboBoxStyle.DropDownList;
            // Selecting index 0 means CheckGoukei's "no category" check passes on a new entry.
            cmbHimoku.SelectedIndex = 0;

            ReceiptDate = new DateItem();
            ReceiptDate.Date = default(DateTime);
            // In add mode the snapshot uses di.Date (today), not this value.
            ReceiptDate.Date = DateTime.MinValue.Date;
            // Clears any earlier highlight so only the chosen day is colored.
            monthCalendar1.ResetDateInfo();

            DateItem di = new DateItem();
            di.Date = default(DateTime);
            di.Date = DateTime.Today.Date;
            di.BackColor1 = Color.FromArgb(196, 219, 238);
            monthCalendar1.AddDateInfo(di);
            // The hidden calendar's SelectionRange.Start becomes the date that check_data
            // compares.
            monCalendar.SetDate(di.Date);

            // OK stays disabled until something differs from the snapshot.
            ibuttonOK.Enabled = false;
            // For a new entry with an empty store and total, this is today's date string followed
            // by ",,未設定,". check_data must build its string the same way, or OK would be enabled
            // with no change made.
            beforedata = di.Date.ToString() + "," + cmbTempo.Text.ToString() + "," + cmbHimoku.Text.ToString() + "," + txtGoukei.Text.ToString();

            monthCalendar1.Focus();
            // From here on, control changes are compared with beforedata.
            bloadflg = true;
        }

        /// <summary>
        /// フォームロード時の修正処理
        /// </summary>
        /// <param name="dsdata"> 家計簿データセット</param>
        /// <param name="nowDate">日 </param>
        /// <param name="tempo">店名 </param>
        /// <param name="himoku">費目 </param>
        /// <param name="goukei">合計 </param>
        public FrmItem(KakeiboDataSet dsdata, DateTime nowDate, string tempo, string himoku, int goukei)
        {
            //コンポーネント初期化
            InitializeComponent();
            //家計簿データセット引数格納処理
            this.kakeiboDataSet1.Merge(dsdata);
            //月カレンダー設定初期化処理
            //月カレンダー初期日付格納
            monthCalendar1.ActiveMonth.Month = nowDate.Month;
            monthCalendar1.ActiveMonth.Year = nowDate.Year;
            Text = "修正";

            //分類用組み合わせボックスコンボボックス(cmbHimoku.Items)格納処理
            cmbHimoku.Items.Add("未設定");
            cmbHimoku.Items.Add("食費");
            cmbHimoku.Items.Add("日用・雑貨");
            cmbHimoku.Items.Add("医療費・衛生代");
            cmbHimoku.Items.Add("被服費");
            cmbHimoku.Items.Add("レジャー・教養費");
            cmbHimoku.Items.Add("交際・おこづかい");
            cmbHimoku.Items.Add("特別支出");
            cmbHimoku.Items.Add("その他(変動費)");

            cmbHimoku.Items.Add("住居費");
            cmbHimoku.Items.Add("水道・光熱費");
            cmbHimoku.Items.Add("通信・移動費");
            cmbHimoku.Items.Add("教育・育児");
            cmbHimoku.Items.Add("その他(固定費)");

            cmbHimoku.Items.Add("貯蓄");
            cmbHimoku.Items.Add("保険");
            cmbHimoku.Items.Add("社会保険・税金");
            cmbHimoku.Items.Add("その他(貯蓄・税金等)");

            // The texts are set before SetGoukeiTenpo runs, because it reads cmbTempo.Text to keep
            // a store name that is missing from the master table.
            cmbTempo.Text = tempo;
            cmbHimoku.Text = himoku;
            // For example, 1500 is shown as "1,500", the same form GoukeiLeave produces.
            txtGoukei.Text = goukei.ToString(c_HensyuType);

            // Stops the combo from repainting while its items are cleared and rebuilt.
            cmbTempo.BeginUpdate();
            SetGoukeiTenpo();
            cmbTempo.EndUpdate();

            ibuttonOK.Enabled = false;

            ReceiptDate = new DateItem();
            ReceiptDate.Date = default(DateTime);
            // The edit snapshot uses this date, which equals di.Date below.
            ReceiptDate.Date = nowDate.Date;
            monthCalendar1.ResetDateInfo();

            DateItem di = new DateItem();
            di.Date = default(DateTime);
            di.Date = nowDate.Date;
            di.BackColor1 = Color.FromArgb(196, 219, 238);
            monthCalendar1.AddDateInfo(di);
            monCalendar.SetDate(di.Date);

            // Taken after the total is formatted, so typing the same amount back in disables OK
            // again.
            beforedata = ReceiptDate.Date.ToString() + "," + cmbTempo.Text.ToString() + "," + cmbHimoku.Text.ToString() + "," + txtGoukei.Text.ToString();

            monthCalendar1.Focus();
            bloadflg = true;
        }

        /// <summary>
        /// Does not call InitializeComponent, so every control field stays null.
        /// </summary>
        private FrmItem()
        {
        }

        /// <summary>
        /// 組み合わせボックスコンボボックス(cmbTempo.Items)格納処理
        /// </summary>
        private void SetGoukeiTenpo()
        {
            // Read before Items.Clear, so the name the user typed or passed in is not lost.
            string strTempo; // 現在選択している店名
            // Receives the rows in sorted order; it has the M_Tenpo schema but belongs to no
            // dataset.
            KakeiboDataSet.M_TenpoDataTable tempoDt = new KakeiboDataSet.M_TenpoDataTable(); // テンポデータテーブル
            try
            {
                // 入力店名格納
                strTempo = this.cmbTempo.Text;
                // 入力用組み合わせボックスコンボボックス(cmbTempo.Items)クリア
                this.cmbTempo.Items.Clear();

                // テーブルを昇順でソート
                DataTable dataTable = kakeiboDataSet1.M_Tenpo.Copy();
                // The view is over a copy, so the form's own M_Tenpo table is left as it is.
                DataView dataView = new DataView(dataTable);
                dataView.Sort = "TenpoMei ASC";
                tempoDt.Clear();
                foreach (DataRowView drv in dataView)
                {
                    // ImportRow copies each row in view order, which leaves tempoDt sorted by
                    // TenpoMei.
                    tempoDt.ImportRow(drv.Row);
                }

                // True means no extra entry is needed, either because the name is empty or because
                // it already appears in the master list.
                bool isDup = false; // 重複フラグ
                // 選択している店名データが入っている場合
                if (strTempo != "")
                {
                    // ソート済みのテンポデータテーブルから組み合わせボックスコンボボックス(cmbTempo.Items)格納処理
                    // 店名の重複確認
                    foreach (KakeiboDataSet.M_TenpoRow row in tempoDt)
                    {
                        // An exact, case-sensitive match.
                        if (strTempo == row.TenpoMei)
                        {
                            isDup = true;
                        }
                    }
                }
                else
                {
                    isDup = true;
                }

                // 重複がなかった場合、選択していた店名を最初に追加しておく
                if (!isDup)
                {
                    // A name not in the master table goes above the sorted names. With text
                    // "Corner shop" and master rows {"A","B"}, the items become "Corner shop",
                    // "A", "B".
                    this.cmbTempo.Items.Add(strTempo);
                }

                foreach (KakeiboDataSet.M_TenpoRow row in tempoDt)
                {
                    // A name that appears more than once in the master table is added once for
                    // each row.
                    this.cmbTempo.Items.Add(row.TenpoMei);
                }
            }
            catch (KakeiboException ke)
            {
                throw ke;
            }
            catch (Exception e)
            {
                // Any other error is wrapped with the SYSTEMERROR message for this method and
                // rethrown to the caller.
                clsKakeiboMsg message = Program.kakeiboMessages.getMessage(this, KakeiboConst.messageID.SYSTEMERROR, KakeiboConst.classID.CTLEXPENDITURE, (int)MyMethordNo.SetGoukeiTenpo, 1);
                KakeiboException kakeiboException = new KakeiboException(e, message);
                throw kakeiboException;
            }
        }

        /// <summary>
        /// ＯＫクリック時のチェック
        /// </summary>
        /// <param name="sender"> object</param>
        /// <param name="e">EventArgs </param>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            // ibuttonOK's designer DialogResult is None, so the dialog closes with OK only when
            // this check passes.
            if (CheckGoukei())
            {
                DialogResult = DialogResult.OK;
            }
        }
        #region メソッド


        #region 色々検証

        /// <summary>
        /// 入力チェック
        /// </summary>
        /// <returns>チェック結果(bool) </returns>
        private bool CheckGoukei()
        {
            // Each check runs only if the ones before it passed; the first to fail stops the rest.
            bool bResult = true; // チェック結果

            try
            {
                if (bResult)
                {
                    if (txtGoukei.Text == "")
                    {
                        // An empty total is saved as zero; this raises TextChanged and so runs
                        // check_data.
                        txtGoukei.Text = "0";
                    }
                }
                if (bResult)
                {
                    // -1 means no category is selected. The input-required message is fetched,
                    // focus moves to the combo and the check fails.
                    if (cmbHimoku.SelectedIndex < 0)
                    {
                        // メッセージ情報取得
                        Program.kakeiboMessages.getMessage(this, KakeiboConst.messageID.GOUKEIHIMOKUINPUT, KakeiboConst.classID.CTLEXPENDITURE, 1, 3);
                        cmbHimoku.Select();
                        cmbHimoku.SelectAll();
                        bResult = false;
                    }
                }
            }
            catch (KakeiboException ke)
            {
                throw ke;
            }
            catch (Exception e)
            {
                // An unexpected error is wrapped with the SYSTEMERROR message for CheckGoukei and
                // rethrown.
                clsKakeiboMsg messageObj = Program.kakeiboMessages.getMessage(this, KakeiboConst.messageID.SYSTEMERROR,
                    KakeiboConst.classID.CTLEXPENDITURE, (int)MyMethordNo.CheckGoukei, 5);
                KakeiboException kakeiboException = new KakeiboException(e, messageObj);
                throw kakeiboException;
            }
            return bResult;
        }

        #endregion
        #endregion
        /// <summary>
        /// カレンダー日切替処理
        /// </summary>
        /// <param name="sender">MonthCalendar</param>
        /// <param name="e">DaySelectedEventArgs</param>
        private void monthCalendar_DaySelected(object sender, Pabo.Calendar.DaySelectedEventArgs e)
        {
        }
        /// <summary>
        /// 今日の日を選択表示
        /// </summary>
        /// <param name="sender"> </param>
        /// <param name="e"> </param>
        private void monthCalendar1_FooterClick(object sender, ClickEventArgs e)
        {
            //今日の日を選択表示
            monthCalendar1.ActiveMonth.Month = DateTime.Today.Month;
            // Moves the display back to the current month; the chosen date and the hidden calendar
            // are unchanged.
            monthCalendar1.ActiveMonth.Year = DateTime.Today.Year;
        }

        /// <summary>
        /// 合計入力テキストボックスフォーカス処理
        /// </summary>
        /// <param name="sender"> object</param>
        /// <param name="e"> EventArgs</param>
        private void GoukeiEnter(object sender, EventArgs e)
        {
            try
            {
                m_strInputSave = txtGoukei.Text;
                // Strips separators so the user edits plain digits: "1,500" becomes "1500". This
                // raises TextChanged, so OK can turn on while the box has focus even though the
                // amount is unchanged.
                if (txtGoukei.Text.Length > 1)
                {
                    txtGoukei.Text = txtGoukei.Text.Replace(",", "");
                }
            }
            catch (KakeiboException ke)
            {
                throw ke;
            }
            catch (Exception)
            {
                //メッセージ情報を取得
                Program.kakeiboMessages.getMessage(this, KakeiboConst.messageID.SYSTEMERROR, KakeiboConst.classID.CTLEXPENDITURE, (int)MyMethordNo.GoukeiEnter, 1);
                // On an unexpected error, the form that ParentForm returns is cast to FrmMain and
                // closed.
                FrmMain frm = (FrmMain)this.ParentForm;
                frm.Close();
            }
        }

        /// <summary>
        /// 合計入力処理
        /// </summary>
        /// <param name="sender"> object</param>
        /// <param name="e"> KeyPresseventargs</param>
        private void GoukeiInput(object sender, KeyPressEventArgs e)
        {
            if (m_bStatus)
            {
                // Accepts digits and control characters such as backspace (8), limited by the
                // length checks below.
                if ((e.KeyChar >= '0' && e.KeyChar <= '9') || Char.IsControl(e.KeyChar))
                {
                    e.Handled = false;
                    // The whole text length is counted, so a selection being typed over does not
                    // lower it. "-123456789" (10 characters) refuses another digit, and so does
                    // "123456789" (9 characters).
                    if (txtGoukei.Text.StartsWith("-"))
                    {
                        //-負号（※先頭にのみ）除く9桁以上は入力不可
                        if (txtGoukei.TextLength > 9 && e.KeyChar != 8)
                        {
                            e.Handled = true;
                            return;
                        }
                    }

                    else if (txtGoukei.TextLength > 8 && e.KeyChar != 8)
                    {
                        //9桁以上の値は入力不可
                        e.Handled = true;
                        return;
                    }
                }
                else
                {
                    // A minus is accepted only with the caret at position 0 and only when the text
                    // has none yet, so "500" can become "-500". Any other character is rejected.
                    if ((e.KeyChar == '-') && (txtGoukei.SelectionStart == 0) && !txtGoukei.Text.StartsWith("-"))
                    {
                        e.Handled = false;
                    }
                    else
                    {
                        e.Handled = true;
                    }
                    return;
                }
            }
            else
            {

                // While m_bStatus is false, every key is rejected.
                e.Handled = true;
            }
        }

        /// <summary>
        /// 合計テキストボックスフォーカス喪失処理
        /// </summary>
        /// <param name="sender"> object </param>
        /// <param name="e"> EventArgs </param>
        private void GoukeiLeave(object sender, EventArgs e)
        {
            clsKakeiboMsg messageObj;
            string strTraceData;
            try
            {
                // Text that is not a number, such as a lone minus or a digit typed before the
                // minus, is cleared. A number is reformatted with "n0", e.g. "-1234567" becomes
                // "-1,234,567". Empty text stays empty.
                decimal decGoukei;
                if (!decimal.TryParse(this.txtGoukei.Text.ToString().Replace(",", ""), out decGoukei))
                {
                    //選択のみで入力なしは消去
                    this.txtGoukei.Text = "";
                }
                else
                {
                    //数値型へ変換し、コンマ付与
                    this.txtGoukei.Text = decGoukei.ToString(c_HensyuType);
                }

            }
            catch (KakeiboException ke)
            {
                throw ke;
            }
            catch (Exception ex)
            {
                //メッセージ情報を取得
                messageObj = Program.kakeiboMessages.getMessage(this, KakeiboConst.messageID.SYSTEMERROR, KakeiboConst.classID.CTLEXPENDITURE, (int)MyMethordNo.GoukeiLeave, 1);
                // The trace holds the message text, the exception message and the stack trace,
                // each followed by CRLF.
                strTraceData = messageObj.message + ex.Message + c_CRLF + ex.StackTrace + c_CRLF;
                KakeiboLog.WriteLog(strTraceData, messageObj.type, messageObj.category, messageObj.id);

                // The parent form is closed only when ParentForm returns a form.
                FrmMain frm = (FrmMain)this.ParentForm;
                if (frm != null)
                {
                    frm.Close();
                }
            }

        }

        /// <summary>
        /// Enter without Alt or Ctrl moves focus to the next control, like Tab, and Shift+Enter
        /// moves back. SuppressKeyPress stops the '\r' from reaching GoukeiInput.
        /// </summary>
        private void txtGoukei_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return && !e.Alt && !e.Control)
            {
                ProcessTabKey(!e.Shift);

                e.Handled = true;
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Rebuilds the snapshot string from the hidden calendar's date and the current texts.
        /// Changing 未設定 to 食費 enables OK, and changing it back disables OK again. Because the texts
        /// are compared as strings, "1500" while editing differs from a saved "1,500" until
        /// GoukeiLeave reformats it.
        /// </summary>
        private void check_data()
        {
            if (bloadflg == true)
            {
                if (beforedata != monCalendar.SelectionRange.Start.Date.ToString() + "," + cmbTempo.Text.ToString() + "," + cmbHimoku.Text.ToString() + "," + txtGoukei.Text.ToString())
                {
                    ibuttonOK.Enabled = true;
                }
                else
                {
                    ibuttonOK.Enabled = false;
                }
            }
        }

        private void cmbTempo_TextChanged(object sender, EventArgs e)
        {
            check_data();
        }

        /// <summary>
        /// This handler is wired to both TextChanged and SelectedIndexChanged; running it twice
        /// gives the same result.
        /// </summary>
        private void cmbHimoku_TextChanged(object sender, EventArgs e)
        {
            check_data();
        }

        private void txtGoukei_TextChanged(object sender, EventArgs e)
        {
            check_data();
        }

        private void monthCalendar1_DayClick(object sender, Pabo.Calendar.DayClickEventArgs e)
        {
            // The clicked date is turned into a string and parsed back into a DateTime.
            DateTime x = DateTime.Parse(e.Date.ToString());
            // Only today or an earlier day is accepted. For a future day the selection is cleared
            // and the MIRAIBI message is fetched.
            if (x <= DateTime.Now.Date)
            {
                monthCalendar1.ResetDateInfo();
                DateItem di = new DateItem();
                di.Date = default(DateTime);
                di.Date = DateTime.Parse(e.Date.ToString());
                di.BackColor1 = Color.FromArgb(196, 219, 238);
                monthCalendar1.AddDateInfo(di);
                monCalendar.SetDate(di.Date);
                // A date change raises no TextChanged, so the comparison is run here.
                check_data();
                // Clears the control's own selection, so only the DateInfo color marks the chosen
                // day.
                monthCalendar1.ClearSelection();
            }
            else
            {
                monthCalendar1.ClearSelection();
                Program.kakeiboMessages.getMessage(this, KakeiboConst.messageID.MIRAIBI, KakeiboConst.classID.CTLEXPENDITURE, 2, 1);
            }
            monthCalendar1.Focus();
        }

        private void monthCalendar1_DayRender(object sender, Pabo.Calendar.DayRenderEventArgs e)
        {
        }

        private void ibuttonCancel_Click(object sender, EventArgs e)
        {
            // ibuttonCancel also has DialogResult.Cancel set in the designer.
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Gives the calendar keyboard focus whenever the pointer enters it.
        /// </summary>
        private void monthCalendar1_MouseEnter(object sender, EventArgs e)
        {
            this.monthCalendar1.Focus();
        }

        /// <summary>
        /// Load runs after the constructor, when bloadflg is already true, so any text change this
        /// causes goes through check_data.
        /// </summary>
        private void FrmItem_Load(object sender, EventArgs e)
        {
            this.cmbTempo.SelectedIndex = -1;
        }

        #region Windows フォーム デザイナーで生成されたコード

        private System.ComponentModel.IContainer components = null;
        public System.Windows.Forms.ComboBox cmbHimoku;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private KakeiboDataSet kakeiboDataSet1;
        public System.Windows.Forms.ComboBox cmbTempo;
        /// <summary>
        /// Bound to M_Tenpo of the form's dataset; cmbTempo is filled by SetGoukeiTenpo instead.
        /// </summary>
        private System.Windows.Forms.BindingSource TempoDataTableBindingSource;
        public System.Windows.Forms.TextBox txtGoukei;
        /// <summary>
        /// Hidden; its SelectionRange.Start holds the date chosen on monthCalendar1.
        /// </summary>
        public System.Windows.Forms.MonthCalendar monCalendar;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        /// <summary>
        /// The visible calendar; its ActiveMonth is set by both constructors after
        /// InitializeComponent.
        /// </summary>
        private Pabo.Calendar.MonthCalendar monthCalendar1;
        private System.Windows.Forms.ImageButton ibuttonCancel;
        private System.Windows.Forms.ImageButton ibuttonOK;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the components container, which holds TempoDataTableBindingSource.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and wires every control. Both constructors call it first, because everything they
        /// do after it uses these controls. MaxDate is set to the day the form is built.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmItem));
            this.cmbHimoku = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbTempo = new System.Windows.Forms.ComboBox();
            this.txtGoukei = new System.Windows.Forms.TextBox();
            this.monCalendar = new System.Windows.Forms.MonthCalendar();
            this.kakeiboDataSet1 = new KakeiboDataSet();
            this.TempoDataTableBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.monthCalendar1 = new Pabo.Calendar.MonthCalendar();
            this.ibuttonCancel = new System.Windows.Forms.ImageButton();
            this.ibuttonOK = new System.Windows.Forms.ImageButton();
            ((System.ComponentModel.ISupportInitialize)(this.kakeiboDataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TempoDataTableBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ibuttonCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ibuttonOK)).BeginInit();
            this.SuspendLayout();
            // 
            // cmbHimoku
            // 
            this.cmbHimoku.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbHimoku.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbHimoku.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbHimoku.Font = new System.Drawing.Font("メイリオ", 14.25F);
            this.cmbHimoku.FormattingEnabled = true;
            this.cmbHimoku.Location = new System.Drawing.Point(322, 95);
            this.cmbHimoku.Margin = new System.Windows.Forms.Padding(6, 7, 6, 7);
            this.cmbHimoku.MaxLength = 100;
            this.cmbHimoku.Name = "cmbHimoku";
            this.cmbHimoku.Size = new System.Drawing.Size(247, 36);
            this.cmbHimoku.TabIndex = 5;
            this.cmbHimoku.TextChanged += new System.EventHandler(this.cmbHimoku_TextChanged);
            this.cmbHimoku.SelectedIndexChanged += new System.EventHandler(this.cmbHimoku_TextChanged);
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("メイリオ", 14.25F);
            this.label3.Image = ((System.Drawing.Image)(resources.GetObject("label3.Image")));
            this.label3.Location = new System.Drawing.Point(263, 163);
            this.label3.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(50, 28);
            this.label3.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("メイリオ", 14.25F);
            this.label1.Image = ((System.Drawing.Image)(resources.GetObject("label1.Image")));
            this.label1.Location = new System.Drawing.Point(263, 98);
            this.label1.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(54, 28);
            this.label1.TabIndex = 1;
            // 
            // cmbTempo
            // 
            this.cmbTempo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbTempo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbTempo.Font = new System.Drawing.Font("メイリオ", 14.25F);
            this.cmbTempo.Location = new System.Drawing.Point(322, 24);
            this.cmbTempo.Margin = new System.Windows.Forms.Padding(6, 7, 6, 7);
            this.cmbTempo.MaxLength = 100;
            this.cmbTempo.Name = "cmbTempo";
            this.cmbTempo.Size = new System.Drawing.Size(247, 36);
            this.cmbTempo.TabIndex = 4;
            this.cmbTempo.TextChanged += new System.EventHandler(this.cmbTempo_TextChanged);
            // 
            // txtGoukei
            // 
            this.txtGoukei.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtGoukei.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtGoukei.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtGoukei.Location = new System.Drawing.Point(322, 161);
            this.txtGoukei.MaxLength = 20;
            this.txtGoukei.Name = "txtGoukei";
            this.txtGoukei.ShortcutsEnabled = false;
            this.txtGoukei.Size = new System.Drawing.Size(231, 36);
            this.txtGoukei.TabIndex = 6;
            this.txtGoukei.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtGoukei.TextChanged += new System.EventHandler(this.txtGoukei_TextChanged);
            this.txtGoukei.Enter += new System.EventHandler(this.GoukeiEnter);
            this.txtGoukei.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtGoukei_KeyDown);
            this.txtGoukei.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.GoukeiInput);
            this.txtGoukei.Leave += new System.EventHandler(this.GoukeiLeave);
            // 
            // monCalendar
            // 
            this.monCalendar.Location = new System.Drawing.Point(12, 12);
            this.monCalendar.Margin = new System.Windows.Forms.Padding(18, 21, 18, 21);
            this.monCalendar.Name = "monCalendar";
            this.monCalendar.TabIndex = 0;
            this.monCalendar.Visible = false;
            // 
            // kakeiboDataSet1
            // 
            this.kakeiboDataSet1.DataSetName = "KakeiboDataSet";
            this.kakeiboDataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // TempoDataTableBindingSource
            // 
            this.TempoDataTableBindingSource.DataMember = "M_Tenpo";
            this.TempoDataTableBindingSource.DataSource = this.kakeiboDataSet1;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Image = ((System.Drawing.Image)(resources.GetObject("label2.Image")));
            this.label2.Location = new System.Drawing.Point(246, 27);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(67, 27);
            this.label2.TabIndex = 10;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label4.Image = ((System.Drawing.Image)(resources.GetObject("label4.Image")));
            this.label4.Location = new System.Drawing.Point(554, 167);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(24, 24);
            this.label4.TabIndex = 11;
            // 
            // monthCalendar1
            // 
            this.monthCalendar1.ActiveMonth.Month = 1;
            this.monthCalendar1.ActiveMonth.Year = 2014;
            this.monthCalendar1.BorderColor = System.Drawing.Color.FromArgb(253, 236, 134);
            this.monthCalendar1.BorderStyle = System.Windows.Forms.ButtonBorderStyle.None;
            this.monthCalendar1.Culture = new System.Globalization.CultureInfo("ja-JP");
            this.monthCalendar1.Footer.BackColor1 = System.Drawing.Color.FromArgb(254, 253, 232);
            this.monthCalendar1.Footer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.monthCalendar1.Header.BackColor1 = System.Drawing.Color.FromArgb(255, 170, 0);
            this.monthCalendar1.Header.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.monthCalendar1.Header.TextColor = System.Drawing.Color.White;
            this.monthCalendar1.ImageList = null;
            this.monthCalendar1.Location = new System.Drawing.Point(12, 12);
            this.monthCalendar1.MaxDate = System.DateTime.Today;
            this.monthCalendar1.MinDate = new System.DateTime(2004, 10, 31, 18, 44, 31, 660);
            this.monthCalendar1.Month.BackgroundImage = null;
            this.monthCalendar1.Month.Colors.BackColor1 = System.Drawing.Color.FromArgb(254, 253, 232);
            this.monthCalendar1.Month.DateFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.monthCalendar1.Month.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.monthCalendar1.Name = "monthCalendar1";
            this.monthCalendar1.SelectionMode = Pabo.Calendar.mcSelectionMode.One;
            this.monthCalendar1.Size = new System.Drawing.Size(220, 197);
            this.monthCalendar1.TabIndex = 9;
            this.monthCalendar1.Weekdays.BackColor1 = System.Drawing.Color.FromArgb(254, 253, 232);
            this.monthCalendar1.Weekdays.BackColor2 = System.Drawing.Color.Blue;
            this.monthCalendar1.Weekdays.Font = new System.Drawing.Font("メイリオ", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.monthCalendar1.Weekdays.TextColor = System.Drawing.Color.Black;
            this.monthCalendar1.Weeknumbers.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.monthCalendar1.DayRender += new Pabo.Calendar.DayRenderEventHandler(this.monthCalendar1_DayRender);
            this.monthCalendar1.DayClick += new Pabo.Calendar.DayClickEventHandler(this.monthCalendar1_DayClick);
            this.monthCalendar1.FooterClick += new Pabo.Calendar.ClickEventHandler(this.monthCalendar1_FooterClick);
            this.monthCalendar1.DaySelected += new Pabo.Calendar.DaySelectedEventHandler(this.monthCalendar_DaySelected);
            this.monthCalendar1.MouseEnter += new System.EventHandler(this.monthCalendar1_MouseEnter);
            // 
            // ibuttonCancel
            // 
            this.ibuttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ibuttonCancel.BackColor = System.Drawing.Color.Transparent;
            this.ibuttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ibuttonCancel.DownImage = ((System.Drawing.Image)(resources.GetObject("ibuttonCancel.DownImage")));
            this.ibuttonCancel.HoverImage = null;
            this.ibuttonCancel.Location = new System.Drawing.Point(86, 219);
            this.ibuttonCancel.Name = "ibuttonCancel";
            this.ibuttonCancel.NormalImage = ((System.Drawing.Image)(resources.GetObject("ibuttonCancel.NormalImage")));
            this.ibuttonCancel.Size = new System.Drawing.Size(126, 35);
            this.ibuttonCancel.TabIndex = 12;
            this.ibuttonCancel.TabStop = false;
            this.ibuttonCancel.Click += new System.EventHandler(this.ibuttonCancel_Click);
            // 
            // ibuttonOK
            // 
            this.ibuttonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ibuttonOK.BackColor = System.Drawing.Color.Transparent;
            this.ibuttonOK.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ibuttonOK.DownImage = ((System.Drawing.Image)(resources.GetObject("ibuttonOK.DownImage")));
            this.ibuttonOK.HoverImage = null;
            this.ibuttonOK.Location = new System.Drawing.Point(368, 219);
            this.ibuttonOK.Name = "ibuttonOK";
            this.ibuttonOK.NormalImage = ((System.Drawing.Image)(resources.GetObject("ibuttonOK.NormalImage")));
            this.ibuttonOK.Size = new System.Drawing.Size(125, 34);
            this.ibuttonOK.TabIndex = 13;
            this.ibuttonOK.TabStop = false;
            this.ibuttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // FrmItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(12F, 28F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.ClientSize = new System.Drawing.Size(581, 270);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.monthCalendar1);
            this.Controls.Add(this.monCalendar);
            this.Controls.Add(this.cmbTempo);
            this.Controls.Add(this.cmbHimoku);
            this.Controls.Add(this.txtGoukei);
            this.Controls.Add(this.ibuttonOK);
            this.Controls.Add(this.ibuttonCancel);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("メイリオ", 14.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(6, 7, 6, 7);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(587, 299);
            this.Name = "FrmItem";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FrmItem";
            this.Load += new System.EventHandler(this.FrmItem_Load);
            ((System.ComponentModel.ISupportInitialize)(this.kakeiboDataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TempoDataTableBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ibuttonCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ibuttonOK)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
