/*
 * Runs the expenditure screen's commands: loading data when the control starts, starting a manual,
 * receipt or edit entry, deleting rows and saving the entry being edited. Each entry command sets
 * an edit status, fills the tenpo, himoku and payment lists, detaches and locks the fgGoukei grid,
 * and records the summary row in m_grGoukeiRowPos. saveMeisai then validates the entry, writes it
 * into that row and adjusts the payment account balances inside one database transaction. A marker
 * file is created when an entry or delete begins and removed when it finishes. Any unexpected
 * exception is logged and the parent FrmMain is closed.
 */
using System;

using System.Windows.Forms;

using System.Data;
using System.Drawing;

using System.IO;
using System.Diagnostics;
using System.Threading;
using System.Media;

using C1.Win.C1FlexGrid;

using System.Linq;

namespace jp.co.alritor.ocr.ykakeibo
{
    public partial class CtlExpenditure : UserControl
    {
        #region 定数
        // 編集状態
        private const int c_EditStatusReceipt = 1;
        private const int c_EditStatusManual = 2;
        private const int c_EditStatusEdit = 3;

        // 支払区分
        private const int c_ShiharaiKouza = 2;
        private const int c_ShiharaiCredit = 3;
        private const int c_ShiharaiEMoney = 4;
        private const int c_ShiharaiPoint = 5;
        #endregion

        #region フィールド
        /// <summary>
        /// Set in Load to the user ID followed by today's date as yyyyMMdd, and written into the
        /// image column of rows saved from a receipt.
        /// </summary>
        private string m_filename = string.Empty;
        private string m_filename_wk = string.Empty;
        /// <summary>
        /// Copied from the parent's ocrEnable in Load; when false the receipt button is disabled.
        /// </summary>
        private bool m_bUpload = true;
        private string m_strOCRFile = string.Empty;
        private string m_ClipText = string.Empty;
        /// <summary>
        /// Payment kind of the entry being edited; saveMeisai stores it in the shiharaiKubun column
        /// and uses it to choose the account to deduct from.
        /// </summary>
        private int m_iShiharaiKubun = 1;
        /// <summary>
        /// The four paths below are built in Load under rootFolder and currentDBName, so they stay
        /// empty until Load reaches that point.
        /// </summary>
        private string m_ScanSnapReadFile = string.Empty;
        private string m_imgFolderName = string.Empty;
        private string m_imgPoolFolderName = string.Empty;
        /// <summary>
        /// Path of an empty marker file. It is created when a manual entry, edit or delete starts
        /// and deleted when a delete or save finishes. Nothing is written to it, so only its
        /// existence carries meaning.
        /// </summary>
        private string m_InputFlgFile = string.Empty;
        private string m_strInputSave = string.Empty;
        /// <summary>
        /// Guide texts for lblDispDataGude; the default constructor shows the one-week text.
        /// </summary>
        private string thisWeekOnly = "直近の１週間に入力された支出データを表示しています。";
        private string syuseiOnly = "修正対象のデータのみ表示しています。";
        private Process m_Digicame1Process = new Process();
        #endregion

        #region constructor
        /// <summary>
        /// Add mode: ID 0 makes Load fetch this week's expenditures. The thread flag is left false,
        /// so Load starts the scanner thread.
        /// </summary>
        public CtlExpenditure()
        {
            InitializeComponent();

            // 支出No : 0:Add
            m_iSisyutsuID = 0;
            lblDispDataGude.Text = thisWeekOnly;

            fgMeisai.DrawMode = DrawModeEnum.OwnerDraw;
            m_pfuThreadFlg = false;
            btnReceiptAdd.Click += btnReceiptAdd_Click;
		}

		/// <summary>
		/// Detail mode for one expenditure ID. The thread flag is set true so Load never starts the
		/// scanner thread for this instance.
		/// </summary>
		public CtlExpenditure(int iSisyutsuID)
        {
			InitializeComponent();

			// 支出No
			m_iSisyutsuID = iSisyutsuID;
			EditModeCtlSet();
			fgMeisai.DrawMode = DrawModeEnum.OwnerDraw;
            m_pfuThreadFlg = true;
        }
        #endregion

        #region "ファンクション操作定義"
        /// <summary>
        ///   コントロールのLoadイベントハンドラ
        /// </summary>
        /// <param name="sender">
        ///   イベント発生源
        /// </param>
        /// <param name="e">
        ///   イベント引数。
        /// </param>
        private void CtlExpenditure_Load(object sender, EventArgs e)
        {
            // Load needs ParentForm to be a FrmMain; every cast below depends on that.
            try
            {
                m_dbCtl = ((FrmMain)this.ParentForm).kakeiboDb;  //20130313データベース統合修正
                m_sisyutu = new KakeiboDataSet();
                m_Tounyubi = DateTime.Today;
                // The file name is built once here. An entry made after midnight keeps the earlier
                // day's date.
                m_filename = ((FrmMain)this.ParentForm).userID + m_Tounyubi.Date.ToString("yyyyMMdd");

                SetStatusBase();

                GetBaseData();
                // 支出情報を取得
                m_himoku = m_dbCtl.SelectHimoku(ClsDbAccess.SyuShiKubun.Sisyutsu);
                m_uchiwake = m_dbCtl.SelectUchiwake();
                m_tenpo = m_dbCtl.SelectTenpo();
                // ID 0 shows the week's data. Any other ID must match a row, and zero rows raise a
                // KakeiboException, whose catch closes the parent form.
                if (m_iSisyutsuID == 0)
                {
                    m_sisyutu = m_dbCtl.SelectSisyutsuThisWeek();
                }
                else
                {
                    m_sisyutu = m_dbCtl.SelectSisyutsu(m_iSisyutsuID);
                    if (0 == m_sisyutu.T_Sisyutsu.Count)
                    {
                        clsKakeiboMsg msg = Program.kakeiboMessages.getMessage(
                            KakeiboConst.messageID.SYSTEMERROR,
                            KakeiboConst.classID.CTLEXPENDITURE,
                            2,
                            1,
                            new string[0]
                        );
                        KakeiboException e1 = new KakeiboException(new System.Exception(msg.message), msg);
                        throw e1;
                    }
                }
                m_Bank = m_dbCtl.SelectBank();
                m_CreditCard = m_dbCtl.SelectCreditCard();
                m_Taishogai = m_dbCtl.SelectTaishogaiHinmei();
                m_EMoney = m_dbCtl.SelectElectronicMoney();
                m_PointCard = m_dbCtl.SelectPointCard();

                m_bUpload = ((FrmMain)this.ParentForm).ocrEnable;  //20130313データベース統合修正
                // Without OCR only manual entry stays available.
                if (!m_bUpload)
                {
                    btnReceipt.Enabled = false;
                }
                // データ設定
                SisyutuInit();
                SetMeisaiColor(false);

				fgMeisai.Row = 0;

                kihonSetteiRow = m_dbCtl.SelectKihonSettei();

                // The add-receipt button is enabled only in add mode, but it is made visible in
                // both modes.
                if (m_iSisyutsuID == 0)
                {
                    btnReceiptAdd.Enabled = true;
                }
                btnReceiptAdd.Visible = true;
                btnReceiptAdd.TabIndex = 1;

               //20131206 update start データベース統合修正 
                m_ScanSnapReadFile = ((FrmMain)this.ParentForm).rootFolder + "\\" + 
                    ((FrmMain)this.ParentForm).currentDBName + "\\receiptImgPool\\YkakeiboRead.jpg";
                m_imgFolderName = ((FrmMain)this.ParentForm).rootFolder + "\\" + 
                    ((FrmMain)this.ParentForm).currentDBName + "\\receiptImg";
                m_imgPoolFolderName = ((FrmMain)this.ParentForm).rootFolder + "\\" + 
                    ((FrmMain)this.ParentForm).currentDBName + "\\receiptImgPool";
                m_InputFlgFile = ((FrmMain)this.ParentForm).rootFolder + "\\" +
                    ((FrmMain)this.ParentForm).currentDBName + "\\InputExpenditure";
               //20131206 update end

                readBtnDispChk();

                // The semaphore is named, so it is shared across processes, and it starts with no
                // free slot and a maximum of one. The flag stops a second Load from starting
                // another thread.
                if (!m_pfuThreadFlg)
                {
                    m_semaphorePFU = new Semaphore(0, 1, "SystemSemaphorePFU", out bool createNew);
                    m_threadPFU = new Thread(new ThreadStart(pfuScanSnapThread));
                    m_threadPFU.Start();
                    m_pfuThreadFlg = true;
                }
            }
            catch (KakeiboException)
            {
                ((FrmMain)this.ParentForm).Close();
            }
            catch (System.Exception ex)
            {
                // Unexpected errors are logged with message and stack trace, then the parent form
                // closes. A KakeiboException closes it without logging here. The handlers below
                // repeat this pattern.
                clsKakeiboMsg msg = Program.kakeiboMessages.getMessage(
                    KakeiboConst.messageID.SYSTEMERROR,
                    KakeiboConst.classID.CTLEXPENDITURE,
                    2,
                    2,
                    new string[0]
                );
                string logMsg = msg.message + ex.Message + c_CRLF + ex.StackTrace + c_CRLF;

                //エラーログ書き込み
                KakeiboLog.WriteLog(logMsg, msg.type, msg.category, msg.id, null);
                ((FrmMain)this.ParentForm).Close();
            }
        }
        #endregion

        /// <summary>
        ///   [登録][手動]ボタンのコールバック
        /// </summary>
        /// <param name="sender">
        ///   イベント発生源
        /// </param>
        /// <param name="e">
        ///   イベント引数。
        /// </param>
        private void btnManual_Click(object sender, EventArgs e)
        {
            // A canceled dialog returns before any state changes, so the screen is left exactly as
            // it was.
            try
            {
                // 手入力追加：日付・店舗・費目・合計を聞く（キャンセルなら何もしない）
                FrmItem frmItem = new FrmItem((KakeiboDataSet)m_tenpo.DataSet);
                if (frmItem.ShowDialog() != DialogResult.OK)
                {
                    frmItem.Dispose();
                    return;
                }

                // レジ読み用ファイル生成
                using (FileStream fsInputFlg = File.Create(m_InputFlgFile))
                {
                    if (fsInputFlg != null)
                        fsInputFlg.Close();
                }
                SetStatusManual();
                SetGoukeiTenpo();
                SetGoukeiHimoku();
                SetShiharaiList();

                // グリッドをコントロールから外す
                m_grGoukeiRowPos = fgGoukei.Row;
                fgGoukei.Row = 0;

                //コントロールを使用不可にする
                fgGoukeiAllowOff();
                fgMeisaiAllowOff();
                SetCtlbtnDisable();

                // 画像欄クリア 
                picReceiptImage.ImageClear();
                InitExpendControl();

                //項目設定
                chkMeisaHozon.Checked = true;
                // Detail saving starts checked only when the basic setting's save mode is 1.
                if (1 != kihonSetteiRow.KihonSetteiSisyutsuSaveMode)
                {
                    chkMeisaHozon.Checked = false;
                }
                // Defaults are set first; the dialog's date, tenpo, himoku and total replace some
                // of them further down.
                cmbHimoku.SelectedIndex = 1;
                GoukeiEditEnable();
                // Payment resets to cash with every account ID zero, so no account from a previous
                // entry carries over.
                cmbShiharai.Text = c_KubunManey;
                m_iBankID = 0;
                m_iCreditID = 0;
                m_iHikiotoshiKubunn = 0;
                labelHikiotoshiBi.Visible = false;
                dateHikiotoshi.Visible = false;
                m_iEMoneyID = 0;
                m_iPointCardID = 0;

                //コントロールを使用可にする
                fgMeisai.AllowEditing = true;
                fMeisaiChangeFlag = false;
                fgMeisai.TabStop = true;

                fgMeisai.Row = 0;

                // 手入力追加の内容で始める
                dtExpend.Value = frmItem.monCalendar.SelectionStart;
                cmbTenpo.Text = frmItem.cmbTempo.Text;
                cmbHimoku.Text = frmItem.cmbHimoku.Text;
                txtGoukei.Text = frmItem.txtGoukei.Text;
                frmItem.Dispose();

                //ボタンを使用可に
                SetEdtbtnEnable();
                SetMeisaiColor(true);
                dtExpend.Select();
            }
            catch (KakeiboException)
            {
                ((FrmMain)this.ParentForm).Close();
            }
            catch (System.Exception ex)
            {
                clsKakeiboMsg msg = Program.kakeiboMessages.getMessage(
                    KakeiboConst.messageID.SYSTEMERROR,
                    KakeiboConst.classID.CTLEXPENDITURE,
                    3,
                    1,
                    new string[0]
                );
                string logMsg = msg.message + ex.Message + c_CRLF + ex.StackTrace + c_CRLF;

                //エラーログ書き込み
                KakeiboLog.WriteLog(logMsg, msg.type, msg.category, msg.id, null);
                ((FrmMain)this.ParentForm).Close();
            }
        }

        /// <summary>
        ///   [レシート読み取り]ボタンのコールバック
        /// </summary>
        /// <param name="sender">
        ///   イベント発生源
        /// </param>
        /// <param name="e">
        ///   イベント引数。
        /// </param>
        private void btnReceipt_Click(object sender, EventArgs e)
        {
            try
            {
                // The test is an exact match, so Ctrl together with Shift or Alt counts as not
                // pressed. The result is kept in ctrlKeyDown, which org_btnReceipt_Click also
                // reads.
                if (System.Windows.Forms.Control.ModifierKeys == Keys.Control)
                {
                    ctrlKeyDown = true;
                }
				else
				{
					ctrlKeyDown = false;
				}

				if (!ctrlKeyDown)
				{
					// A plain click takes the auto-cut path; a Ctrl-click calls readReceipt with
					// true.
					ReceiptReadAutoCut1St();
				}
				else
				{
					readReceipt(true);
				}
            }
            catch (KakeiboException)
            {
                ((FrmMain)this.ParentForm).Close();
            }
            catch (System.Exception ex)
            {
                clsKakeiboMsg msg = Program.kakeiboMessages.getMessage(
                    KakeiboConst.messageID.SYSTEMERROR,
                    KakeiboConst.classID.CTLEXPENDITURE,
                    4,
                    4,
                    new string[0]
                );
                string logMsg = msg.message + ex.Message + c_CRLF + ex.StackTrace + c_CRLF;

                //エラーログ書き込み
                KakeiboLog.WriteLog(logMsg, msg.type, msg.category, msg.id, null);
                ((FrmMain)this.ParentForm).Close();
            }
        }

        private void org_btnReceipt_Click()
        {
            try
            {
                // The receipt file is copied only when not reading from the scanner and Ctrl was
                // not held. A failed copy returns before any status or grid change.
                if (!m_readScanSnap)
                {
                    if (!ctrlKeyDown)
                    {
                        if (!receiptFileCopy()) { return; }
                    }
                }

                SetStatusReceipt();
                SetGoukeiTenpo();
                SetGoukeiHimoku();
                SetShiharaiList();

                // グリッドをコントロールから外す
                fgGoukeiAllowOff();
                fgMeisaiAllowOff();
                m_grGoukeiRowPos = fgGoukei.Row;
                fgGoukei.Row = 0;

                // ボタンを使用不可にする
                SetCtlbtnDisable();

                // 読み取り中はメイン画面の操作を無効にする
                ((FrmMain)this.ParentForm).enableActionForExec(false);

                ReceiptRead();
            }
            catch (KakeiboException)
            {
                ((FrmMain)this.ParentForm).Close();
            }
            catch (System.Exception ex)
            {
                clsKakeiboMsg msg = Program.kakeiboMessages.getMessage(
                    KakeiboConst.messageID.SYSTEMERROR,
                    KakeiboConst.classID.CTLEXPENDITURE,
                    4,
                    3,
                    new string[0]
                );
                string logMsg = msg.message + ex.Message + c_CRLF + ex.StackTrace + c_CRLF;

                //エラーログ書き込み
                KakeiboLog.WriteLog(logMsg, msg.type, msg.category, msg.id, null);
                ((FrmMain)this.ParentForm).Close();
            }
        }

		/// <summary>
		///   [修正]ボタンのコールバック
		/// </summary>
		/// <param name="sender">
		///   イベント発生源
		/// </param>
		/// <param name="e">
		///   イベント引数。
		/// </param>
		private void btnEdit_Click(object sender, EventArgs e)
        {
            try
            {
                // Row 0 is the header row and is used throughout as "nothing selected", so editing
                // needs a data row.
                if (fgGoukei.Row > 0)
                {
                    // レジ読み用ファイル生成
                    if (m_InputFlgFile != string.Empty)
                    {
                        using (FileStream fsInputFlg = File.Create(m_InputFlgFile))
                        {
                            if (fsInputFlg != null)
                                fsInputFlg.Close();
                        }
                    }

                    SetStatusEdit();
                    SetGoukeiTenpo();
                    SetGoukeiHimoku();
                    SetShiharaiList();

                    // グリッドをコントロールから外す
                    fgGoukeiAllowOff();
                    fgMeisaiAllowOff();
                    // Unlike add entry, the grid stays on the selected row, because saveMeisai
                    // reads the old amount and account IDs from this position.
                    m_grGoukeiRowPos = fgGoukei.Row;

                    // ボタンを使用不可にする
                    SetCtlbtnDisable();

                    // 表示されている明細と詳細のデータを一致させる
                    ShowReceipt(false);

                    // 合計欄を編集可にする
                    GoukeiEditEnable();

                    //コントロールを使用可にする
                    fgMeisai.AllowEditing = true;
                    fMeisaiChangeFlag = false;
                    fgMeisai.TabStop = true;

                    //ボタンを使用可に
                    SetEdtbtnEnable();
                    SetMeisaiColor(true);
                    dtExpend.Select();
                }
            }
            catch (KakeiboException)
            {
                ((FrmMain)this.ParentForm).Close();
            }
            catch (System.Exception ex)
            {
                clsKakeiboMsg msg = Program.kakeiboMessages.getMessage(
                    KakeiboConst.messageID.SYSTEMERROR,
                    KakeiboConst.classID.CTLEXPENDITURE,
                    6,
                    1,
                    new string[0]
                );
                string logMsg = msg.message + ex.Message + c_CRLF + ex.StackTrace + c_CRLF;

                //エラーログ書き込み
                KakeiboLog.WriteLog(logMsg, msg.type, msg.category, msg.id, null);
                ((FrmMain)this.ParentForm).Close();
            }
        }

        /// <summary>
        ///   [削除]ボタンのコールバック
        /// </summary>
        /// <param name="sender">
        ///   イベント発生源
        /// </param>
        /// <param name="e">
        ///   イベント引数。
        /// </param>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            int selectNum;

            try
            {
                // A deletion needs at least one data row besides the header and a selected data
                // row.
                if (fgGoukei.Rows.Count > 1 && fgGoukei.Row > 0)
                {
                    // レジ読み用ファイル生成
                    if (m_InputFlgFile != string.Empty)
                    {
                        using (FileStream fsInputFlg = File.Create(m_InputFlgFile))
                        {
                            if (fsInputFlg != null)
                                fsInputFlg.Close();
                        }
                    }

                    // m_bStatus is forced true while the confirmation and deletion run. It is
                    // restored on both the cancel path and the completed path.
                    bool tmpFlg = m_bStatus;
                    m_bStatus = true;
                    // The returned message carries the button the user chose. Anything but Yes
                    // cancels and removes the marker file just created.
                    clsKakeiboMsg msg = Program.kakeiboMessages.getMessage(
                        KakeiboConst.messageID.SISYUTSUSAKUJO,
                        KakeiboConst.classID.CTLEXPENDITURE,
                        5,
                        1,
                        new string[0]
                    );
                    if (msg.selectedButton != DialogResult.Yes)
                    {
                        if (m_InputFlgFile != string.Empty)
                        {
                            File.Delete(m_InputFlgFile);
                        }
                        m_bStatus = tmpFlg;
                        return;
                    }

                    // ボタンを使用不可にする
                    SetCtlbtnDisable();

                    // 画像欄クリア
                    picReceiptImage.ImageClear();

                    //支出明細削除
                    fgMeisai.Clear(ClearFlags.Content, 1, 0, fgMeisai.Rows.Count - 1, fgMeisai.Cols.Count - 1);

                    // Rows are removed from the bottom of the selection up, so removing one never
                    // shifts a row still waiting. A selection of rows 3 to 5 removes 5, then 4,
                    // then 3. SetDataDel runs before RemoveItem while the row still exists.
                    selectNum = fgGoukei.Selection.r1;
                    for (int i = fgGoukei.Selection.r2; i >= selectNum; i--)
                    {
                        SetDataDel(i);
                        fgGoukei.RemoveItem(i);
                    }

                    // レジ読み用ファイル削除
                    if (m_InputFlgFile != string.Empty)
                    {
                        File.Delete(m_InputFlgFile);
                    }
                    m_bStatus = tmpFlg;

                    // In detail mode the main screen is shown again. In add mode the row the grid
                    // lands on is shown instead.
                    if (m_iSisyutsuID != 0)
                    {
                        // 家計簿メイン画面を再表示
                        ((FrmMain)this.ParentForm).endExpenditureFromDetailExpense();
                    }
                    else
                    {
                        m_grGoukeiRowPos = this.fgGoukei.Row;
                        ShowReceipt(true);
                    }
               }
            }
            catch (KakeiboException)
            {
                ((FrmMain)this.ParentForm).Close();
            }
            catch (System.Exception ex)
            {
                clsKakeiboMsg msg = Program.kakeiboMessages.getMessage(
                    KakeiboConst.messageID.SYSTEMERROR,
                    KakeiboConst.classID.CTLEXPENDITURE,
                    5,
                    2,
                    new string[0]
                );
                string logMsg = msg.message + ex.Message + c_CRLF + ex.StackTrace + c_CRLF;

                //エラーログ書き込み
                KakeiboLog.WriteLog(logMsg, msg.type, msg.category, msg.id, null);
                ((FrmMain)this.ParentForm).Close();
            }
            finally
            {
                // Buttons are re-enabled on every exit, including cancel and the no-selection
                // case.
                SetCtlbtnEnable();
            }
        }

		/// <summary>
		///   [保存]ボタンのコールバック
		/// </summary>
		/// <param name="sender">
		///   イベント発生源
		/// </param>
		/// <param name="e">
		///   イベント引数。
		/// </param>
		private void btnSave_Click(object sender, EventArgs e)
        {
            // After a successful save, reading of the next receipt starts either when continuous
            // scanning is set, files remain and the screen is in add mode, or when an add-receipt
            // request is pending. The pending flag is cleared either way.
            if (saveMeisai())
            {
                if (1 == kihonSetteiRow.KihonSetteiContinueScan && 0 != m_nFileNum && m_iSisyutsuID == 0)
                {
                    org_btnReceipt_Click();
                    m_fReceiptAddFlg = false;
                }
                else
                {
                    if (m_fReceiptAddFlg)
                    {
                        org_btnReceipt_Click();
                        m_fReceiptAddFlg = false;
                    }
                }
            }
        }

        /// <summary>
        /// Validates and saves the current entry and returns the result of the checks. On failure
        /// the entry controls are unlocked again so the user can correct the input.
        /// </summary>
        public bool saveMeisai()
        {
            bool bRtn = false;
            int iMoney, iShiharaiKubunn, iBankID, iCreditID, iEMoneyID, iPointCardID, iHikiotoshiKubun;

            try
            {
                iMoney = 0;
                iShiharaiKubunn = 0;
                iBankID = 0;
                iCreditID = 0;
                iEMoneyID = 0;
                iPointCardID = 0;
                iHikiotoshiKubun = 0;
                // In edit mode the old amount, payment kind and account IDs are read from the grid
                // row before it is overwritten, so the old payment can be refunded. A stored
                // "1,280" becomes 1280.
                if (c_EditStatusEdit == m_iEditStatus)
                {
                    iMoney = System.Convert.ToInt32(fgGoukei.GetData(m_grGoukeiRowPos, c_grGoukei_Kei).ToString().Replace(",", ""));
                    iShiharaiKubunn = System.Convert.ToInt32(fgGoukei.GetData(m_grGoukeiRowPos, c_grGoukei_shiharaiKubun).ToString());
                    iBankID = System.Convert.ToInt32(fgGoukei.GetData(m_grGoukeiRowPos, c_grGoukei_bankID).ToString());
                    iCreditID = System.Convert.ToInt32(fgGoukei.GetData(m_grGoukeiRowPos, c_grGoukei_creditID).ToString());
                    iEMoneyID = System.Convert.ToInt32(fgGoukei.GetData(m_grGoukeiRowPos, c_grGoukei_EMoneyID).ToString());
                    iPointCardID = System.Convert.ToInt32(fgGoukei.GetData(m_grGoukeiRowPos, c_grGoukei_PointCardID).ToString());
                    iHikiotoshiKubun = System.Convert.ToInt32(fgGoukei.GetData(m_grGoukeiRowPos, c_grGoukei_HikiotoshiKubun).ToString());
                }

                // The entry controls are locked before validation; the else branch at the end
                // unlocks them when a check fails.
                SetEdtbtnDisable();
                SetMeisaiColor(false);

                //グリッドの使用
                GoukeiEditDisable();
                fgMeisai.AllowEditing = false;
                fgMeisai.TabStop = false;
                fgMeisai.Row = 0;

                //合計チェック
                bRtn = CheckGoukei();

                //明細チェック
                if (bRtn) { bRtn = CheckMeisai(); }

                //合計差分チェック
                if (bRtn) { bRtn = GoukeiCmp(); }

                if (bRtn)
                {
                    //空行を生成
                    if (c_EditStatusEdit != m_iEditStatus)
                    {
                        fgGoukei.Rows.Add();
                        m_grGoukeiRowPos = fgGoukei.Rows.Count - 1;
                    }

                    SetCtlbtnEnable();

                    //グリッドを更新
                    switch (m_iEditStatus)
                    {
                        // Receipt rows store the image file name, manual rows an empty name. The
                        // edit status writes neither, so the row keeps its existing image and
                        // kind.
                        case c_EditStatusReceipt:
                            fgGoukei.SetData(m_grGoukeiRowPos, c_grGoukei_Img, m_filename);
                            fgGoukei.SetData(m_grGoukeiRowPos, c_grGoukei_Kubun, c_KubunReceipt);
                            break;

                        case c_EditStatusManual:
                            fgGoukei.SetData(m_grGoukeiRowPos, c_grGoukei_Img, string.Empty);
                            fgGoukei.SetData(m_grGoukeiRowPos, c_grGoukei_Kubun, c_KubunManual);
                            break;
                    }
                    fgGoukei.SetData(m_grGoukeiRowPos, c_grGoukei_Date, dtExpend.Value);
                    fgGoukei.SetData(m_grGoukeiRowPos, c_grGoukei_Tenpo, cmbTenpo.Text);
                    fgGoukei.SetData(m_grGoukeiRowPos, c_grGoukei_Address, txtTenpoAddres.Text);
                    fgGoukei.SetData(m_grGoukeiRowPos, c_grGoukei_Tel, txtTenpoTel.Text);
                    fgGoukei.SetData(m_grGoukeiRowPos, "himoku", cmbHimoku.Text);
                    fgGoukei.SetData(m_grGoukeiRowPos, "utiwake", cmbUtiwake.Text);
                    // An empty total, or one of commas only, is stored as 0 so the later decimal
                    // conversion does not fail.
                    if (txtGoukei.Text.Replace(",", "") == "")
                    {
                        txtGoukei.Text = "0";
                    }
                    fgGoukei.SetData(m_grGoukeiRowPos, c_grGoukei_Kei, txtGoukei.Text.Replace(",", ""));
                    fgGoukei.SetData(m_grGoukeiRowPos, c_grGoukei_Mode, chkMeisaHozon.Checked);
                    fgGoukei.SetData(m_grGoukeiRowPos, c_grGoukei_shiharaiKubun, m_iShiharaiKubun);
                    // デフォルト値設定
                    fgGoukei.SetData(m_grGoukeiRowPos, c_grGoukei_bankID, 0);
                    fgGoukei.SetData(m_grGoukeiRowPos, c_grGoukei_creditID, 0);
                    fgGoukei.SetData(m_grGoukeiRowPos, c_grGoukei_hikiotoshiBi, DateTime.MinValue);
                    fgGoukei.SetData(m_grGoukeiRowPos, c_grGoukei_EMoneyID, 0);
                    fgGoukei.SetData(m_grGoukeiRowPos, c_grGoukei_PointCardID, 0);
                    fgGoukei.SetData(m_grGoukeiRowPos, c_grGoukei_HikiotoshiKubun, ClsDbAccess.HikiotoshiKubun.HikiotoshiMi);
                    switch (m_iShiharaiKubun)
                    {
                        case c_ShiharaiKouza:
                            fgGoukei.SetData(m_grGoukeiRowPos, c_grGoukei_bankID, m_iBankID);
                            break;

                        // Credit also stores the debit date taken from dateHikiotoshi.
                        case c_ShiharaiCredit:
                            fgGoukei.SetData(m_grGoukeiRowPos, c_grGoukei_creditID, m_iCreditID);
                            fgGoukei.SetData(m_grGoukeiRowPos, c_grGoukei_hikiotoshiBi, dateHikiotoshi.Value);
                            break;

                        case c_ShiharaiEMoney:
                            fgGoukei.SetData(m_grGoukeiRowPos, c_grGoukei_EMoneyID, m_iEMoneyID);
                            break;

                        case c_ShiharaiPoint:
                            fgGoukei.SetData(m_grGoukeiRowPos, c_grGoukei_PointCardID, m_iPointCardID);
                            break;

                        default:
                            break;
                    }

                    // データベースの更新
                    bool bRollbackFlg = false;
                    try
				    {
                        m_dbCtl.BeginTransactionUL();
					    if(c_EditStatusEdit == m_iEditStatus)
                        {
                            // Refunds the old payment to its old account. Example: an old bank
                            // payment of 1,280 on a balance of 10,000 restores it to 11,280 before
                            // the new amount is deducted below.
                            switch (iShiharaiKubunn)
                            {
                                case c_ShiharaiKouza:
                                    KakeiboDataSet.M_BankRow drIMB = m_dbCtl.SelectBank(iBankID);
                                    drIMB.BankAmount = drIMB.BankAmount + ((decimal)iMoney);
                                    m_dbCtl.UpdateBank(iBankID, drIMB);
                                    break;

                                case c_ShiharaiCredit:
                                    //引き落とし区分が未設定の時は、引き落とし口座を戻さない
                                    if (iHikiotoshiKubun != 0)
                                    {
                                        KakeiboDataSet.M_CreditCardRow drICC = m_dbCtl.SelectCreditCard(iCreditID);
                                        int iHikiotoshiBank = drICC.CreditHikiotoshiBank;
                                        KakeiboDataSet.M_BankRow drHB = m_dbCtl.SelectBank(iHikiotoshiBank);
                                        drHB.BankAmount = drHB.BankAmount + ((decimal)iMoney);
                                        m_dbCtl.UpdateBank(iHikiotoshiBank, drHB);
                                    }
                                    break;

                                case c_ShiharaiEMoney:
                                    KakeiboDataSet.M_ElectronicMoneyRow drIEM = m_dbCtl.SelectElectronicMoney(iEMoneyID);
                                    drIEM.ElectronicMoneyAmount = drIEM.ElectronicMoneyAmount + ((decimal)iMoney);
                                    m_dbCtl.UpdateElectronicMoney(iEMoneyID, drIEM);
                                    break;

                                case c_ShiharaiPoint:
                                    KakeiboDataSet.M_PointCardRow drIPC = m_dbCtl.SelectPointCard(iPointCardID);
                                    drIPC.PointCardPointKingaku = drIPC.PointCardPointKingaku + ((decimal)iMoney);
                                    m_dbCtl.UpdatePointCard(iPointCardID, drIPC);
                                    break;

                                default:
                                    break;
                            }
                        }

                        // The new total is read back from the grid row just written. If it is
                        // 1,500 on the same bank from the example above, 11,280 becomes 9,780.
                        // Credit has no case here, so a credit payment changes no balance at save
                        // time.
                        decimal kei = System.Convert.ToDecimal(fgGoukei.GetData(m_grGoukeiRowPos, c_grGoukei_Kei).ToString().Replace(",", ""));
                        switch (m_iShiharaiKubun)
                        {
                            case c_ShiharaiKouza:
                                KakeiboDataSet.M_BankRow drUMB = m_dbCtl.SelectBank(m_iBankID);
                                drUMB.BankAmount = drUMB.BankAmount - kei;
                                m_dbCtl.UpdateBank(m_iBankID, drUMB);
                                break;

                            case c_ShiharaiEMoney:
                                KakeiboDataSet.M_ElectronicMoneyRow drUEM = m_dbCtl.SelectElectronicMoney(m_iEMoneyID);
                                drUEM.ElectronicMoneyAmount = drUEM.ElectronicMoneyAmount - kei;
                                m_dbCtl.UpdateElectronicMoney(m_iEMoneyID, drUEM);
                                break;

                            case c_ShiharaiPoint:
                                KakeiboDataSet.M_PointCardRow drUPC = m_dbCtl.SelectPointCard(m_iPointCardID);
                                drUPC.PointCardPointKingaku = drUPC.PointCardPointKingaku - kei;
                                m_dbCtl.UpdatePointCard(m_iPointCardID, drUPC);
                                break;

                            default:
                                break;
                        }

                        //データ格納
                        SetDataSet();
                        m_dbCtl.CommitUL();
                        bRollbackFlg = true;
                    }
				    finally
				    {
                        if (!bRollbackFlg)
                        {
                            m_dbCtl.RollbackUL();
                        }
				    }

                    // Unlocks the grids, returns to the base status and puts the cursor on the
                    // saved row's kind column.
                    fgGoukeiAllowOn();
                    fgMeisaiAllowOn();
                    SetStatusBase();

                    // グリッドをコントロールを有効にする
                    fgGoukei.Row = m_grGoukeiRowPos;
                    fgGoukei.Col = fgGoukei.Cols[c_grGoukei_Kubun].Index;
                    if (m_iSisyutsuID != 0)
                    {
                        // 家計簿メイン画面を再表示
                        ((FrmMain)this.ParentForm).endExpenditureFromDetailExpense();
                    }
                    else
                    {
                        // The detail grid scrolls back to the top before the saved row is shown
                        // again.
                        Point p = new Point();
                        p.X = 0;
                        p.Y = 0;
                        fgMeisai.ScrollPosition = p;
                        ShowReceipt(false);
                    }

                    // レジ読み用ファイル削除
                    File.Delete(m_InputFlgFile);

                    fileDelete(m_ScanSnapReadFile);
                    if (m_iSisyutsuID == 0)
                    {
                        readBtnDispChk();
                    }
                }
                else
                {
                    //ボタンを使用可に
                    SetEdtbtnEnable();

                    //グリッドの使用
                    SetMeisaiColor(true);
                    GoukeiEditEnable();
                    fgMeisai.AllowEditing = true;
                    fgMeisai.TabStop = true;
                }
            }
            catch (KakeiboException)
            {
                ((FrmMain)this.ParentForm).Close();
            }
            catch (System.Exception ex)
            {
                clsKakeiboMsg msg = Program.kakeiboMessages.getMessage(
                    KakeiboConst.messageID.SYSTEMERROR,
                    KakeiboConst.classID.CTLEXPENDITURE,
                    7,
                    1,
                    new string[0]
                );
                string logMsg = msg.message + ex.Message + c_CRLF + ex.StackTrace + c_CRLF;

                //エラーログ書き込み
                KakeiboLog.WriteLog(logMsg, msg.type, msg.category, msg.id, null);
                ((FrmMain)this.ParentForm).Close();
            }

            // The value is false when a check failed. The catches close the parent form and leave
            // the value as it was.
            return bRtn;
        }
    }
}
