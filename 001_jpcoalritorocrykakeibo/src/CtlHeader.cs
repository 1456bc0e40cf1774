/*
 * Acts as the header strip that switches the parent FrmMain's PnlSub between application pages.
 * Each page button's position in ChangePageButtonList is its page number. ChengePage uses that
 * number to pick which page control to build and which highlighted image to show, and stores it in
 * currentListNo. Before a switch it checks the form's editing flag, asks to save or discard, stops
 * the expenditure page's folder watch, and disposes the old page controls.
 * startExpenditureFromDetailExpense lays a second expenditure page over the open page, and
 * endExpenditureFromDetailExpense removes it; inDetailExpense blocks a jump to page 0 while the
 * overlay is up. Most handlers log failures and close the parent form, while the two overlay
 * methods rethrow them wrapped in KakeiboException.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace jp.co.alritor.ocr.ykakeibo
{
    /// <summary>
    /// Must be hosted directly on a FrmMain, because every handler casts ParentForm to FrmMain
    /// without checking.
    /// </summary>
    public class CtlHeader : UserControl
    {
        /// <summary>
        /// ボタンのリスト
        /// </summary>
        public IList<Button> ChangePageButtonList;

        /// <summary>
        /// ビュー切り替え時に使用するカウンタ
        /// </summary>
        public int currentListNo = -1;

        /// <summary>
        /// 支出経路検索中判定
        /// </summary>
        private Boolean inDetailExpense = false;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CtlHeader()
        {
            // Must run first, because the buttons referenced below are created inside
            // InitializeComponent and are null until then.
            InitializeComponent();

            // Each Add call fixes an index. Inserting a button anywhere but the end shifts every
            // later page number and image.
            ChangePageButtonList = new List<Button>();
            ChangePageButtonList.Add(BtnToPageShiSyutsu);
            ChangePageButtonList.Add(BtnToPageTeiki);
            ChangePageButtonList.Add(BtnToPageSyunyu);
            ChangePageButtonList.Add(BtnToPageKakeibo);
            ChangePageButtonList.Add(BtnToPageYosan);
            ChangePageButtonList.Add(BtnToPageTouroku);
            ChangePageButtonList.Add(BtnToPageKihon);
            ChangePageButtonList.Add(BtnToPageSeikatsu);
            ChangePageButtonList.Add(BtnToPageExit);
            ChangePageButtonList.Add(BtnToPageKouza);
            // The two link buttons and the upload button are both disabled and hidden at
            // construction, whatever the designer settings.
            BtnToLinkHPKakei.Enabled = false;
            BtnToLinkHPKakei.Visible = false;
            BtnToLinkHPOhayo.Enabled = false;
            BtnToLinkHPOhayo.Visible = false;
            btnUpload.Enabled = false;
            btnUpload.Visible = false;
        }

        /// <summary>
        /// Wired to every page button except BtnToPageExit, which uses BtnToPage8_Click instead.
        /// </summary>
        public void BtnPage_Click(object sender, EventArgs e)
        {
            ChengePage((Button)sender);
        }

        /// <summary>
        /// Resolves the button to a page index, then checks for unsaved edits and tears down the
        /// current page. After that it builds the new page inside PnlSub and updates the button
        /// images and the title image.
        /// </summary>
        public void ChengePage(Button btn)
        {
            try
            {
                // IndexOf gives -1 for a button not in the list. With currentListNo still -1 the
                // next check returns at once; otherwise -1 reaches the default branch of the
                // switch.
                int nDestIdx = ChangePageButtonList.IndexOf(btn);

                // 再表示ならば何もしない
                if (this.currentListNo == nDestIdx)
                {
                    return;
                }
                // 支出経路検索中に支出処理に移るされるのを抑制
                if (this.inDetailExpense)
                {
                    // Only index 0 is refused during the overlay; any other destination goes on
                    // and destroys the overlay along with the old pages.
                    if (nDestIdx == 0)
                    {
                        return;
                    }
                }
                // Cleared here because the overlay control is disposed together with the other
                // PnlSub children further down.
                this.inDetailExpense = false;

                FrmMain main = (FrmMain)this.ParentForm;

                // Tells destroyScanSnapThread whether the expenditure page still had pending
                // ScanSnap read files when the user left it.
                Boolean isFinishScanSnap = false;
                //編集中ならば確認
                if (main.editting)
                {
                    // Asks the save question in three cases: changed details on the expenditure
                    // page in Controls[0]; changed details on the overlay in Controls[1] while on
                    // page 3 (the Count check prevents indexing a missing overlay); or pending
                    // ScanSnap files on the expenditure page.
                    if ((currentListNo == 0 && ((CtlExpenditure)main.PnlSub.Controls[0]).IsMeisaiChanged)
                        || (currentListNo == 3 && 1 < main.PnlSub.Controls.Count && ((CtlExpenditure)main.PnlSub.Controls[1]).IsMeisaiChanged)
                        || (currentListNo == 0 && ((CtlExpenditure)main.PnlSub.Controls[0]).existsScanSnapReadFile()))
                    {
                        DialogResult dr;

                        // The result is read from selectedButton, so the call is expected to show
                        // the dialog and record the user's choice before it returns.
                        clsKakeiboMsg msg = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.SAVE_CONFIRMATION, KakeiboConst.classID.CTLHEADER,
                                                                                1, 5, new string[0]);
                        dr = msg.selectedButton;

                        // Yes saves the matching page and stays put if saving fails. No falls
                        // through and discards the changes. Cancel returns below.
                        if (dr == DialogResult.Yes)
                        {
                            if (currentListNo == 0)
                            {
                                if (!((CtlExpenditure)main.PnlSub.Controls[0]).saveMeisai())
                                {
                                    return;
                                }
                            }
                            else if (currentListNo == 3)
                            {
                                if (!((CtlExpenditure)main.PnlSub.Controls[1]).saveMeisai())
                                {
                                    return;
                                }
                            }
                        }
                        if (dr == DialogResult.Cancel)
                        {
                            return;
                        }
                    }
                    // 取込中ではない
                    else if (currentListNo != 0 && currentListNo != 3)
                    {
                        DialogResult dr;

                        clsKakeiboMsg msg = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.EDITTINGNOW, KakeiboConst.classID.CTLHEADER,
                                                                                1, 3, new string[0]);

                        dr = msg.selectedButton;

                        if (dr == DialogResult.No)
                        {
                            return;
                        }
                    }

                    // Checked again after the prompts, so files still pending after a Yes or No
                    // answer mark the scan as to be finished.
                    if (currentListNo == 0 && ((CtlExpenditure)main.PnlSub.Controls[0]).existsScanSnapReadFile())
                    {
                        isFinishScanSnap = true;
                    }

                }
                // Clears the form-wide editing flag before teardown, so the new page starts out
                // not editing.
                main.clearEditting();
                // 支出入力のページが開いていたらフォルダ監視を切る　（無限メッセージ表示対策）
                if (currentListNo == 0)
                {
                    ((CtlExpenditure)main.PnlSub.Controls[0]).destroyScanSnapThread(isFinishScanSnap);
                }

                // Updated before the new page is built, so a failure in the switch still leaves
                // currentListNo at the new index.
                currentListNo = nDestIdx;
                // The children are copied to an array and the collection is cleared before any
                // Dispose call. This avoids enumerating PnlSub.Controls while disposing changes
                // it.
                Control[] oldPages = new Control[main.PnlSub.Controls.Count];
                main.PnlSub.Controls.CopyTo(oldPages, 0);
                main.PnlSub.Controls.Clear();
                foreach (Control oldPage in oldPages)
                {
                    oldPage.Dispose();
                }

                // Example: nDestIdx 2 gives button 2 its highlighted image and every other button
                // its normal one.
                SetButtonImage(nDestIdx);

                // Title images are read from this control's resources under the names of the
                // hidden lblTitle* labels.
                System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CtlHeader));
                ((FrmMain)this.ParentForm).enabeScanMenu(false);
                // PnlSub stays hidden while the new page is built. It is shown again only after a
                // successful case, so the default branch leaves it hidden.
                main.PnlSub.Visible = false;
                switch (nDestIdx)
                {
                    // 支出入力
                    case 0:
					    // The label is resized to the image so the whole title image shows,
					    // whatever its size.
					    this.LblTitle.Image = (System.Drawing.Image)(resources.GetObject("lblTitleShisyutsu.Image"));
                        this.LblTitle.Size = new System.Drawing.Size(LblTitle.Image.Width, LblTitle.Image.Height);
                        ((FrmMain)this.ParentForm).enabeScanMenu(true);
                        UserControl ctlExpenditure = new CtlExpenditure();
                        main.PnlSub.Controls.Add(ctlExpenditure);
                        ctlExpenditure.Dock = DockStyle.Fill;
                        break;
                    // 定期出金
                    case 1:
						this.LblTitle.Image = (System.Drawing.Image)(resources.GetObject("lblTitleTeiki.Image"));
                        this.LblTitle.Size = new System.Drawing.Size(LblTitle.Image.Width, LblTitle.Image.Height);
                        UserControl ctlTeikiSyukkin = new CtlTeikiSyukkin();
                        main.PnlSub.Controls.Add(ctlTeikiSyukkin);
                        ctlTeikiSyukkin.Dock = DockStyle.Fill;
                        break;
                    // 収入入力
                    case 2:
						this.LblTitle.Image = (System.Drawing.Image)(resources.GetObject("lblTitleSyunyu.Image"));
                        this.LblTitle.Size = new System.Drawing.Size(LblTitle.Image.Width, LblTitle.Image.Height);
                        UserControl ctlIncome = new CtlIncome();
                        main.PnlSub.Controls.Add(ctlIncome);
                        ctlIncome.Dock = DockStyle.Fill;
                        break;
                    // 家計簿
                    case 3:
						this.LblTitle.Image = (System.Drawing.Image)(resources.GetObject("lblTitleKakeibo.Image"));
                        this.LblTitle.Size = new System.Drawing.Size(LblTitle.Image.Width, LblTitle.Image.Height);
                        UserControl ctlHousekeeping = new CtlHousekeeping();
                        main.PnlSub.Controls.Add(ctlHousekeeping);
                        ctlHousekeeping.Dock = DockStyle.Fill;
                        break;
                    // 予算管理
                    case 4:
						this.LblTitle.Image = (System.Drawing.Image)(resources.GetObject("lblTitleYosan.Image"));
                        this.LblTitle.Size = new System.Drawing.Size(LblTitle.Image.Width, LblTitle.Image.Height);
                        UserControl ctlBudgeting = new CtlBudgeting();
                        main.PnlSub.Controls.Add(ctlBudgeting);
                        ctlBudgeting.Dock = DockStyle.Fill;
                        break;
                    // 登録
                    case 5:
						this.LblTitle.Image = (System.Drawing.Image)(resources.GetObject("lblTitleTouroku.Image"));
                        this.LblTitle.Size = new System.Drawing.Size(LblTitle.Image.Width, LblTitle.Image.Height);
                        UserControl ctlRegistration = new CtlRegistration();
                        main.PnlSub.Controls.Add(ctlRegistration);
                        ctlRegistration.Dock = DockStyle.Fill;
                        break;
                    // 基本設定
                    case 6:
						this.LblTitle.Image = (System.Drawing.Image)(resources.GetObject("lblTitleSettei.Image"));
                        this.LblTitle.Size = new System.Drawing.Size(LblTitle.Image.Width, LblTitle.Image.Height);
                        // With no database name, CtlSetting is built with the argument 1;
                        // otherwise its parameterless constructor is used.
                        if (main.currentDBName == null || main.currentDBName == "")
                        {
                            UserControl ctlSetting = new CtlSetting(1);
                            main.PnlSub.Controls.Add(ctlSetting);
                            ctlSetting.Dock = DockStyle.Fill;
                        }
                        else
                        {
                            UserControl ctlSetting = new CtlSetting();
                            main.PnlSub.Controls.Add(ctlSetting);
                            ctlSetting.Dock = DockStyle.Fill;
                        }
                        break;
                    // 生活ノート
                    case 7:
						this.LblTitle.Image = (System.Drawing.Image)(resources.GetObject("lblTitleSeikatsu.Image"));
                        this.LblTitle.Size = new System.Drawing.Size(LblTitle.Image.Width, LblTitle.Image.Height);
                        UserControl ctlLifeNote = new CtlLifeNote();
                        main.PnlSub.Controls.Add(ctlLifeNote);
                        ctlLifeNote.Dock = DockStyle.Fill;
                        break;
                    // 口座管理
                    case 9:
                        this.LblTitle.Image = (System.Drawing.Image)(resources.GetObject("lblTitleKouza.Image"));
                        this.LblTitle.Size = new System.Drawing.Size(LblTitle.Image.Width, LblTitle.Image.Height);
                        UserControl ctlBankAccount = new CtlBankAccount();
                        main.PnlSub.Controls.Add(ctlBankAccount);
                        ctlBankAccount.Dock = DockStyle.Fill;
                        break;
                    // Reached for index 8 (Exit), for -1, or for any index not listed above. It
                    // logs the index and closes the main form.
                    default:
                        this.LblTitle.Text = String.Empty;
                        clsKakeiboMsg msgError2 = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.SYSTEMERROR, KakeiboConst.classID.CTLHEADER,
                                                                                    1, 2, new string[0]);
                        KakeiboLog.WriteLog(msgError2.message + "(ListNo = " + nDestIdx + ")", msgError2.type, msgError2.category, msgError2.id, null);

                        ((FrmMain)this.ParentForm).Close();
                        return;
                }
                main.PnlSub.Visible = true;
            }
            catch (KakeiboException)
            {
                ((FrmMain)this.ParentForm).Close();
            }
            catch (Exception ex)
            {
                /// エラーログ出力
                clsKakeiboMsg msgError1 = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.SYSTEMERROR, KakeiboConst.classID.CTLHEADER,
                                                                            1, 1, new string[0]);
                // Any other exception is logged with its message and stack trace, and then the
                // main form is closed.
                KakeiboLog.WriteLog(msgError1.message + ex.Message + ex.StackTrace, msgError1.type, msgError1.category, msgError1.id, null);

                ((FrmMain)this.ParentForm).Close();
            }
        }

        /// <summary>
        /// ボタン画像変更
        /// </summary>
        /// <param name="nDestIdx"></param>
        public void SetButtonImage(int nDestIdx)
        {
            // A negative argument means "re-highlight the current page"; with currentListNo also
            // -1, no button is highlighted.
            if(nDestIdx < 0)
            {
                nDestIdx = currentListNo;
            }
            // The loop bound is the highlighted-image count, so ChangePageButtonList and
            // imageListButton must have at least that many entries.
            for (int i = 0; i < imageListReverseButton.Images.Count; i++)
            {
                if(nDestIdx != i)
                {
                    ChangePageButtonList[i].Image = imageListButton.Images[i];
                }
                else
                {
                    ChangePageButtonList[i].Image = imageListReverseButton.Images[i];
                }
            }
        }
        #region イベントハンドラ

        /// <summary>
        /// 外部リンクへのアクセス
        /// Buttonコントロールに設定されたTagを切り出し、リンクにアクセスする。
        /// </summary>
        /// <returns></returns>
        private void BtnToLink_Click(object sender, EventArgs e)
        {
    	    // The button's Tag is cast to String and passed to Process.Start. Any exception,
    	    // including a non-Button sender, is logged and the main form is closed.
    	    Button obj = sender as Button;
			try
			{
				Process.Start((String)obj.Tag);
			}
            catch (Exception ex)
            {
                clsKakeiboMsg msg = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.SYSTEMERROR, KakeiboConst.classID.CTLHEADER,
                                                                        2, 1, new string[0]);
                KakeiboLog.WriteLog(msg.message + ex.Message + ex.StackTrace, msg.type, msg.category, msg.id, null);

                ((FrmMain)this.ParentForm).Close();
            }
        }

        /// <summary>
        /// 終了ボタンのイベントハンドラ
        /// ボタン画像を切り替え、終了処理を呼び出す。
        /// </summary>
        /// <returns></returns>
        private void BtnToPage8_Click(Object sender, EventArgs e)
        {
            try
            {
                // Highlights the exit button, index 8, before asking the main form to run its end
                // processing.
                int nDestIdx = ChangePageButtonList.IndexOf((Button)sender);
                SetButtonImage(nDestIdx);

                // Exceptions thrown by ToolStripMenuEnd_Click are swallowed here; the outer catch
                // handles only the lookup and the image change.
                try
                {
                    ((FrmMain)this.ParentForm).ToolStripMenuEnd_Click(sender, e);
                }
                catch (System.Exception)
                { 
                }
            }
            catch (Exception ex)
            {
                clsKakeiboMsg msg = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.SYSTEMERROR, KakeiboConst.classID.CTLHEADER,
                                                                        5, 1, new string[0]);
                KakeiboLog.WriteLog(msg.message + ex.Message + ex.StackTrace, msg.type, msg.category, msg.id, null);

                ((FrmMain)this.ParentForm).Close();
            }
        }
        /// <summary>
        /// Wired to btnUpload's Click; it only forwards to the main form's
        /// toolStripMenuItem1_Click.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            ((FrmMain)this.ParentForm).toolStripMenuItem1_Click(sender, e);
        }

        /// <summary>
        /// 支出検索画面からの遷移
        /// </summary>
        /// <returns></returns>
        public void startExpenditureFromDetailExpense(int shisyutuID)
        {
            // Does not change currentListNo. The current page stays at Controls[0], hidden, and
            // the new expenditure page becomes Controls[1]. ChengePage's page-3 check and
            // endExpenditureFromDetailExpense both rely on that layout.
            try
            {
                FrmMain main = (FrmMain)this.ParentForm;
                System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CtlHeader));

                // 支出入力画面の入力制御用のUserControlを非表示にする
                main.PnlSub.Controls[0].Visible = false;

                this.LblTitle.Image = (System.Drawing.Image)(resources.GetObject("lblTitleShisyutsu.Image"));
                this.LblTitle.Size = new System.Drawing.Size(LblTitle.Image.Width, LblTitle.Image.Height);
                // Only button 0 is highlighted here; the highlight on the current page's button is
                // left as it was.
                ChangePageButtonList[0].Image = imageListReverseButton.Images[0];

                // [支出検索画面]からの遷移
                UserControl ctlExpenditure = new CtlExpenditure(shisyutuID);
                // Set before the overlay is added, so a repeated expenditure click is ignored from
                // then on.
                this.inDetailExpense = true;
                main.PnlSub.Controls.Add(ctlExpenditure);
                ctlExpenditure.Dock = DockStyle.Fill;
            }
            catch (Exception ex)
            {
                clsKakeiboMsg msg = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.SYSTEMERROR, KakeiboConst.classID.CTLHEADER,
                                               3, 1, new string[0]);
                KakeiboException cee = new KakeiboException(ex, msg);
                // Errors are not logged here; they are wrapped with the message for this method
                // and left for the caller to handle.
                throw cee;
            }
        }

        /// <summary>
        /// 支出画面に遷移した場合の閉じるボタンイベント処理
        /// </summary>
        /// <returns></returns>
        public void endExpenditureFromDetailExpense()
        {
            // Undoes startExpenditureFromDetailExpense. It assumes Controls[0] is a
            // CtlHousekeeping and that Controls[1] exists.
            try
            {
                FrmMain main = (FrmMain)this.ParentForm;
                System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CtlHeader));

                // 編集状態であれば編集ガイドを表示
                if (main.editting)
                {
                    DialogResult dr;

                    clsKakeiboMsg msg = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.EDITTINGNOW, KakeiboConst.classID.CTLHEADER,
                                                                            4, 2, new string[0]);
                    dr = msg.selectedButton;
                    // No keeps the overlay open with its edits; any other answer discards them.
                    if (dr == DialogResult.No)
                    {
                        return;
                    }
                }

                main.clearEditting();

                ((CtlHousekeeping)main.PnlSub.Controls[0]).ctlDetail.ReloadDataTree();
                ((CtlHousekeeping)main.PnlSub.Controls[0]).ctlDaily.ReloadData();
                ((CtlHousekeeping)main.PnlSub.Controls[0]).ctlMonthly.ReloadData();

                // 支出入力画面の入力制御用のUserControlの非表示を解除する
                main.PnlSub.Controls[0].Visible = true;

                // Cleared before the overlay is removed, so expenditure navigation is allowed
                // again.
                this.inDetailExpense = false;
                // 支出経路検索画面のUserControlを削除する。
                main.PnlSub.Controls.RemoveAt(1);

                this.LblTitle.Image = (System.Drawing.Image)(resources.GetObject("lblTitleKakeibo.Image"));
                this.LblTitle.Size = new System.Drawing.Size(LblTitle.Image.Width, LblTitle.Image.Height);
                // Restores button 0 to its normal image; the housekeeping title image is set just
                // above.
                ChangePageButtonList[0].Image = imageListButton.Images[0];
            }
            catch (Exception ex)
            {
                clsKakeiboMsg msg = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.SYSTEMERROR, KakeiboConst.classID.CTLHEADER,
                                                        4, 1, new string[0]);
                KakeiboException cee = new KakeiboException(ex, msg);
                throw cee;
            }
        }

        /// <summary>
        /// 領収書リーダのアドインボタンを引数で有効無効を設定する
        /// </summary>
        /// <returns></returns>
        public void enableReceiptReader(Boolean isEnabling)
        {
            // Does nothing unless the expenditure page is current, because only then is
            // Controls[0] a CtlExpenditure.
            if( currentListNo == 0 )
            {
                FrmMain main = (FrmMain)this.ParentForm;
                ((CtlExpenditure)main.PnlSub.Controls[0]).btnReceiptAdd.Enabled = isEnabling;
            }
        }

        /// <summary>
        /// 外部リンクへのアクセス
        /// Buttonコントロールに設定されたTagを切り出し、リンクにアクセスする。
        /// よくある質問ボタンが、本リンクを通る仕組み。
        /// </summary>
        /// <returns></returns>
        private void BtnToLinkFaq_Click(object sender, EventArgs e)
        {
            // Same flow as BtnToLink_Click, with its own message number for the log.
            Button obj = sender as Button;
            try
            {
                Process.Start((String)obj.Tag);
            }
            catch (Exception ex)
            {
                clsKakeiboMsg msg = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.SYSTEMERROR, KakeiboConst.classID.CTLHEADER,
                                                                        6, 1, new string[0]);
                KakeiboLog.WriteLog(msg.message + ex.Message + ex.StackTrace, msg.type, msg.category, msg.id, null);

                ((FrmMain)this.ParentForm).Close();
            }
        }

        /// <summary>
        /// ヘルプボタンクリックイベント処理
        /// </summary>
        private void BtnToHelp_Click(object sender, EventArgs e)
        {
            ((FrmMain)this.ParentForm).ToolStripMenuItemHelpSearch_Click(sender, e);
        }
        #endregion

        /// <summary>
        /// The components container holds the two image lists and the tooltip, so disposing it
        /// frees them.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナーで生成されたコード
        /// <summary>
        /// Designer-built layout. It creates the controls, loads images from resources and wires
        /// each button's Click handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(CtlHeader));
            this.BtnToHelp = new System.Windows.Forms.Button();
            this.BtnToPageKihon = new System.Windows.Forms.Button();
            this.BtnToPageTouroku = new System.Windows.Forms.Button();
            this.BtnToPageYosan = new System.Windows.Forms.Button();
            this.BtnToPageKakeibo = new System.Windows.Forms.Button();
            this.BtnToPageSyunyu = new System.Windows.Forms.Button();
            this.BtnToPageTeiki = new System.Windows.Forms.Button();
            this.BtnToPageShiSyutsu = new System.Windows.Forms.Button();
            this.BtnToPageSeikatsu = new System.Windows.Forms.Button();
            this.BtnToLinkHPKakei = new System.Windows.Forms.Button();
            this.BtnToLinkHPOhayo = new System.Windows.Forms.Button();
            this.BtnToPageExit = new System.Windows.Forms.Button();
            this.btnUpload = new System.Windows.Forms.Button();
            this.lblTitleBack = new System.Windows.Forms.Label();
            this.imageListReverseButton = new System.Windows.Forms.ImageList(this.components);
            this.imageListButton = new System.Windows.Forms.ImageList(this.components);
            this.lblTitleShisyutsu = new System.Windows.Forms.Label();
            this.lblTitleKakeibo = new System.Windows.Forms.Label();
            this.lblTitleSyunyu = new System.Windows.Forms.Label();
            this.lblTitleTeiki = new System.Windows.Forms.Label();
            this.lblTitleYosan = new System.Windows.Forms.Label();
            this.lblTitleTouroku = new System.Windows.Forms.Label();
            this.lblTitleSeikatsu = new System.Windows.Forms.Label();
            this.lblTitleSettei = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.BtnToLinkFaq = new System.Windows.Forms.Button();
            this.BtnToPageKouza = new System.Windows.Forms.Button();
            this.lblTitleKouza = new System.Windows.Forms.Label();
            this.LblTitle = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // BtnToHelp
            // 
            this.BtnToHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnToHelp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.BtnToHelp.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.BtnToHelp.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.BtnToHelp.Image = (System.Drawing.Image)(resources.GetObject("BtnToHelp.Image"));
            this.BtnToHelp.Location = new System.Drawing.Point(859, 3);
            this.BtnToHelp.Name = "BtnToHelp";
            this.BtnToHelp.Size = new System.Drawing.Size(120, 23);
            this.BtnToHelp.TabIndex = 29;
            this.BtnToHelp.Tag = "";
            this.toolTip1.SetToolTip(this.BtnToHelp, "やさしく家計簿のヘルプを表示します");
            this.BtnToHelp.UseVisualStyleBackColor = false;
            this.BtnToHelp.Click += new System.EventHandler(this.BtnToHelp_Click);
            // 
            // BtnToPageKihon
            // 
            this.BtnToPageKihon.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnToPageKihon.BackColor = System.Drawing.Color.White;
            this.BtnToPageKihon.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.BtnToPageKihon.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.BtnToPageKihon.Image = (System.Drawing.Image)(resources.GetObject("BtnToPageKihon.Image"));
            this.BtnToPageKihon.Location = new System.Drawing.Point(853, 32);
            this.BtnToPageKihon.Name = "BtnToPageKihon";
            this.BtnToPageKihon.Size = new System.Drawing.Size(60, 40);
            this.BtnToPageKihon.TabIndex = 8;
            this.BtnToPageKihon.UseVisualStyleBackColor = false;
            this.BtnToPageKihon.Click += new System.EventHandler(this.BtnPage_Click);
            // 
            // BtnToPageTouroku
            // 
            this.BtnToPageTouroku.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnToPageTouroku.BackColor = System.Drawing.Color.White;
            this.BtnToPageTouroku.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.BtnToPageTouroku.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.BtnToPageTouroku.Image = (System.Drawing.Image)(resources.GetObject("BtnToPageTouroku.Image"));
            this.BtnToPageTouroku.Location = new System.Drawing.Point(729, 32);
            this.BtnToPageTouroku.Name = "BtnToPageTouroku";
            this.BtnToPageTouroku.Size = new System.Drawing.Size(60, 40);
            this.BtnToPageTouroku.TabIndex = 6;
            this.BtnToPageTouroku.UseVisualStyleBackColor = false;
            this.BtnToPageTouroku.Click += new System.EventHandler(this.BtnPage_Click);
            // 
            // BtnToPageYosan
            // 
            this.BtnToPageYosan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnToPageYosan.BackColor = System.Drawing.Color.White;
            this.BtnToPageYosan.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.BtnToPageYosan.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.BtnToPageYosan.Image = (System.Drawing.Image)(resources.GetObject("BtnToPageYosan.Image"));
            this.BtnToPageYosan.Location = new System.Drawing.Point(605, 32);
            this.BtnToPageYosan.Name = "BtnToPageYosan";
            this.BtnToPageYosan.Size = new System.Drawing.Size(60, 40);
            this.BtnToPageYosan.TabIndex = 4;
            this.BtnToPageYosan.UseVisualStyleBackColor = false;
            this.BtnToPageYosan.Click += new System.EventHandler(this.BtnPage_Click);
            // 
            // BtnToPageKakeibo
            // 
            this.BtnToPageKakeibo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnToPageKakeibo.BackColor = System.Drawing.Color.White;
            this.BtnToPageKakeibo.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.BtnToPageKakeibo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.BtnToPageKakeibo.Image = (System.Drawing.Image)(resources.GetObject("BtnToPageKakeibo.Image"));
            this.BtnToPageKakeibo.Location = new System.Drawing.Point(419, 32);
            this.BtnToPageKakeibo.Name = "BtnToPageKakeibo";
            this.BtnToPageKakeibo.Size = new System.Drawing.Size(60, 40);
            this.BtnToPageKakeibo.TabIndex = 1;
            this.BtnToPageKakeibo.UseVisualStyleBackColor = false;
            this.BtnToPageKakeibo.Click += new System.EventHandler(this.BtnPage_Click);
            // 
            // BtnToPageSyunyu
            // 
            this.BtnToPageSyunyu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnToPageSyunyu.BackColor = System.Drawing.Color.White;
            this.BtnToPageSyunyu.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.BtnToPageSyunyu.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.BtnToPageSyunyu.Image = (System.Drawing.Image)(resources.GetObject("BtnToPageSyunyu.Image"));
            this.BtnToPageSyunyu.Location = new System.Drawing.Point(481, 32);
            this.BtnToPageSyunyu.Name = "BtnToPageSyunyu";
            this.BtnToPageSyunyu.Size = new System.Drawing.Size(60, 40);
            this.BtnToPageSyunyu.TabIndex = 2;
            this.BtnToPageSyunyu.UseVisualStyleBackColor = false;
            this.BtnToPageSyunyu.Click += new System.EventHandler(this.BtnPage_Click);
            // 
            // BtnToPageTeiki
            // 
            this.BtnToPageTeiki.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnToPageTeiki.BackColor = System.Drawing.Color.White;
            this.BtnToPageTeiki.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.BtnToPageTeiki.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.BtnToPageTeiki.Image = (System.Drawing.Image)(resources.GetObject("BtnToPageTeiki.Image"));
            this.BtnToPageTeiki.Location = new System.Drawing.Point(543, 32);
            this.BtnToPageTeiki.Name = "BtnToPageTeiki";
            this.BtnToPageTeiki.Size = new System.Drawing.Size(60, 40);
            this.BtnToPageTeiki.TabIndex = 3;
            this.BtnToPageTeiki.UseVisualStyleBackColor = false;
            this.BtnToPageTeiki.Click += new System.EventHandler(this.BtnPage_Click);
            // 
            // BtnToPageShiSyutsu
            // 
            this.BtnToPageShiSyutsu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnToPageShiSyutsu.AutoSize = true;
            this.BtnToPageShiSyutsu.BackColor = System.Drawing.Color.White;
            this.BtnToPageShiSyutsu.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.BtnToPageShiSyutsu.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.BtnToPageShiSyutsu.Image = (System.Drawing.Image)(resources.GetObject("BtnToPageShiSyutsu.Image"));
            this.BtnToPageShiSyutsu.Location = new System.Drawing.Point(357, 32);
            this.BtnToPageShiSyutsu.Name = "BtnToPageShiSyutsu";
            this.BtnToPageShiSyutsu.Size = new System.Drawing.Size(60, 40);
            this.BtnToPageShiSyutsu.TabIndex = 0;
            this.BtnToPageShiSyutsu.UseVisualStyleBackColor = false;
            this.BtnToPageShiSyutsu.Click += new System.EventHandler(this.BtnPage_Click);
            // 
            // BtnToPageSeikatsu
            // 
            this.BtnToPageSeikatsu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnToPageSeikatsu.BackColor = System.Drawing.Color.White;
            this.BtnToPageSeikatsu.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.BtnToPageSeikatsu.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.BtnToPageSeikatsu.Image = (System.Drawing.Image)(resources.GetObject("BtnToPageSeikatsu.Image"));
            this.BtnToPageSeikatsu.Location = new System.Drawing.Point(791, 32);
            this.BtnToPageSeikatsu.Name = "BtnToPageSeikatsu";
            this.BtnToPageSeikatsu.Size = new System.Drawing.Size(60, 40);
            this.BtnToPageSeikatsu.TabIndex = 7;
            this.BtnToPageSeikatsu.UseVisualStyleBackColor = false;
            this.BtnToPageSeikatsu.Click += new System.EventHandler(this.BtnPage_Click);
            // 
            // BtnToLinkHPKakei
            // 
            this.BtnToLinkHPKakei.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnToLinkHPKakei.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.BtnToLinkHPKakei.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.BtnToLinkHPKakei.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.BtnToLinkHPKakei.Image = (System.Drawing.Image)(resources.GetObject("BtnToLinkHPKakei.Image"));
            this.BtnToLinkHPKakei.Location = new System.Drawing.Point(607, 3);
            this.BtnToLinkHPKakei.Name = "BtnToLinkHPKakei";
            this.BtnToLinkHPKakei.Size = new System.Drawing.Size(120, 23);
            this.BtnToLinkHPKakei.TabIndex = 10;
            this.BtnToLinkHPKakei.Tag = "";
            this.toolTip1.SetToolTip(this.BtnToLinkHPKakei, "家計応援くらぶのホームページを表示します");
            this.BtnToLinkHPKakei.UseVisualStyleBackColor = false;
            this.BtnToLinkHPKakei.Click += new System.EventHandler(this.BtnToLink_Click);
            // 
            // BtnToLinkHPOhayo
            // 
            this.BtnToLinkHPOhayo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.BtnToLinkHPOhayo.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.BtnToLinkHPOhayo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.BtnToLinkHPOhayo.Image = (System.Drawing.Image)(resources.GetObject("BtnToLinkHPOhayo.Image"));
            this.BtnToLinkHPOhayo.Location = new System.Drawing.Point(733, 3);
            this.BtnToLinkHPOhayo.Name = "BtnToLinkHPOhayo";
            this.BtnToLinkHPOhayo.Size = new System.Drawing.Size(120, 23);
            this.BtnToLinkHPOhayo.TabIndex = 11;
            this.BtnToLinkHPOhayo.Tag = "";
            this.toolTip1.SetToolTip(this.BtnToLinkHPOhayo, "おはようキッチンのホームページを表示します");
            this.BtnToLinkHPOhayo.UseVisualStyleBackColor = false;
            this.BtnToLinkHPOhayo.Click += new System.EventHandler(this.BtnToLink_Click);
            // 
            // BtnToPageExit
            // 
            this.BtnToPageExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnToPageExit.BackColor = System.Drawing.Color.White;
            this.BtnToPageExit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.BtnToPageExit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.BtnToPageExit.Image = (System.Drawing.Image)(resources.GetObject("BtnToPageExit.Image"));
            this.BtnToPageExit.Location = new System.Drawing.Point(915, 32);
            this.BtnToPageExit.Name = "BtnToPageExit";
            this.BtnToPageExit.Size = new System.Drawing.Size(60, 40);
            this.BtnToPageExit.TabIndex = 9;
            this.BtnToPageExit.UseVisualStyleBackColor = false;
            this.BtnToPageExit.Click += new System.EventHandler(this.BtnToPage8_Click);
            // 
            // btnUpload
            // 
            this.btnUpload.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnUpload.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnUpload.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.btnUpload.Image = (System.Drawing.Image)(resources.GetObject("btnUpload.Image"));
            this.btnUpload.Location = new System.Drawing.Point(859, 3);
            this.btnUpload.Name = "btnUpload";
            this.btnUpload.Size = new System.Drawing.Size(120, 23);
            this.btnUpload.TabIndex = 12;
            this.btnUpload.Tag = "";
            this.toolTip1.SetToolTip(this.btnUpload, "家計簿データのアップロード処理を行います");
            this.btnUpload.UseVisualStyleBackColor = false;
            this.btnUpload.Click += new System.EventHandler(this.button2_Click);
            // 
            // lblTitleBack
            // 
            this.lblTitleBack.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTitleBack.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblTitleBack.Image = ((System.Drawing.Image)(resources.GetObject("lblTitleBack.Image")));
            this.lblTitleBack.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitleBack.Location = new System.Drawing.Point(0, 0);
            this.lblTitleBack.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.lblTitleBack.Name = "lblTitleBack";
            this.lblTitleBack.Size = new System.Drawing.Size(992, 80);
            this.lblTitleBack.TabIndex = 12;
            this.lblTitleBack.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // imageListReverseButton
            // 
            this.imageListReverseButton.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListReverseButton.ImageStream")));
            this.imageListReverseButton.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListReverseButton.Images.SetKeyName(0, "支出入力-赤.bmp");
            this.imageListReverseButton.Images.SetKeyName(1, "定期入力-赤.jpg");
            this.imageListReverseButton.Images.SetKeyName(2, "収入入力-赤.jpg");
            this.imageListReverseButton.Images.SetKeyName(3, "家計簿-赤.jpg");
            this.imageListReverseButton.Images.SetKeyName(4, "予算管理-赤.jpg");
            this.imageListReverseButton.Images.SetKeyName(5, "登録-赤.jpg");
            this.imageListReverseButton.Images.SetKeyName(6, "基本設定-赤.jpg");
            this.imageListReverseButton.Images.SetKeyName(7, "生活ノート-赤.jpg");
            this.imageListReverseButton.Images.SetKeyName(8, "終了-赤.jpg");
            this.imageListReverseButton.Images.SetKeyName(9, "口座管理赤.jpg");
            // 
            // imageListButton
            // 
            this.imageListButton.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListButton.ImageStream")));
            this.imageListButton.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListButton.Images.SetKeyName(0, "支出入力.jpg");
            this.imageListButton.Images.SetKeyName(1, "定期入力.jpg");
            this.imageListButton.Images.SetKeyName(2, "収入入力.jpg");
            this.imageListButton.Images.SetKeyName(3, "家計簿.jpg");
            this.imageListButton.Images.SetKeyName(4, "予算管理.jpg");
            this.imageListButton.Images.SetKeyName(5, "登録.jpg");
            this.imageListButton.Images.SetKeyName(6, "基本設定.jpg");
            this.imageListButton.Images.SetKeyName(7, "生活ノート.jpg");
            this.imageListButton.Images.SetKeyName(8, "終了.jpg");
            this.imageListButton.Images.SetKeyName(9, "口座管理.jpg");
            // 
            // lblTitleShisyutsu
            // 
            this.lblTitleShisyutsu.Image = ((System.Drawing.Image)(resources.GetObject("lblTitleShisyutsu.Image")));
            this.lblTitleShisyutsu.Location = new System.Drawing.Point(13, 3);
            this.lblTitleShisyutsu.Name = "lblTitleShisyutsu";
            this.lblTitleShisyutsu.Size = new System.Drawing.Size(12, 18);
            this.lblTitleShisyutsu.TabIndex = 13;
            this.lblTitleShisyutsu.Visible = false;
            // 
            // lblTitleKakeibo
            // 
            this.lblTitleKakeibo.Image = ((System.Drawing.Image)(resources.GetObject("lblTitleKakeibo.Image")));
            this.lblTitleKakeibo.Location = new System.Drawing.Point(31, 3);
            this.lblTitleKakeibo.Name = "lblTitleKakeibo";
            this.lblTitleKakeibo.Size = new System.Drawing.Size(12, 18);
            this.lblTitleKakeibo.TabIndex = 14;
            this.lblTitleKakeibo.Visible = false;
            // 
            // lblTitleSyunyu
            // 
            this.lblTitleSyunyu.Image = ((System.Drawing.Image)(resources.GetObject("lblTitleSyunyu.Image")));
            this.lblTitleSyunyu.Location = new System.Drawing.Point(49, 3);
            this.lblTitleSyunyu.Name = "lblTitleSyunyu";
            this.lblTitleSyunyu.Size = new System.Drawing.Size(12, 18);
            this.lblTitleSyunyu.TabIndex = 15;
            this.lblTitleSyunyu.Visible = false;
            // 
            // lblTitleTeiki
            // 
            this.lblTitleTeiki.Image = ((System.Drawing.Image)(resources.GetObject("lblTitleTeiki.Image")));
            this.lblTitleTeiki.Location = new System.Drawing.Point(67, 3);
            this.lblTitleTeiki.Name = "lblTitleTeiki";
            this.lblTitleTeiki.Size = new System.Drawing.Size(12, 18);
            this.lblTitleTeiki.TabIndex = 16;
            this.lblTitleTeiki.Visible = false;
            // 
            // lblTitleYosan
            // 
            this.lblTitleYosan.Image = ((System.Drawing.Image)(resources.GetObject("lblTitleYosan.Image")));
            this.lblTitleYosan.Location = new System.Drawing.Point(85, 3);
            this.lblTitleYosan.Name = "lblTitleYosan";
            this.lblTitleYosan.Size = new System.Drawing.Size(12, 18);
            this.lblTitleYosan.TabIndex = 17;
            this.lblTitleYosan.Visible = false;
            // 
            // lblTitleTouroku
            // 
            this.lblTitleTouroku.Image = ((System.Drawing.Image)(resources.GetObject("lblTitleTouroku.Image")));
            this.lblTitleTouroku.Location = new System.Drawing.Point(103, 3);
            this.lblTitleTouroku.Name = "lblTitleTouroku";
            this.lblTitleTouroku.Size = new System.Drawing.Size(12, 18);
            this.lblTitleTouroku.TabIndex = 18;
            this.lblTitleTouroku.Visible = false;
            // 
            // lblTitleSeikatsu
            // 
            this.lblTitleSeikatsu.Image = ((System.Drawing.Image)(resources.GetObject("lblTitleSeikatsu.Image")));
            this.lblTitleSeikatsu.Location = new System.Drawing.Point(103, 3);
            this.lblTitleSeikatsu.Name = "lblTitleSeikatsu";
            this.lblTitleSeikatsu.Size = new System.Drawing.Size(12, 18);
            this.lblTitleSeikatsu.TabIndex = 19;
            this.lblTitleSeikatsu.Visible = false;
            // 
            // lblTitleSettei
            // 
            this.lblTitleSettei.Image = ((System.Drawing.Image)(resources.GetObject("lblTitleSettei.Image")));
            this.lblTitleSettei.Location = new System.Drawing.Point(121, 3);
            this.lblTitleSettei.Name = "lblTitleSettei";
            this.lblTitleSettei.Size = new System.Drawing.Size(12, 18);
            this.lblTitleSettei.TabIndex = 20;
            this.lblTitleSettei.Visible = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label7.ForeColor = System.Drawing.Color.SaddleBrown;
            this.label7.Location = new System.Drawing.Point(106, 59);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(0, 13);
            this.label7.TabIndex = 26;
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // BtnToLinkFaq
            // 
            this.BtnToLinkFaq.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnToLinkFaq.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.BtnToLinkFaq.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.BtnToLinkFaq.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.BtnToLinkFaq.Image = ((System.Drawing.Image)(resources.GetObject("BtnToLinkFaq.Image")));
            this.BtnToLinkFaq.Location = new System.Drawing.Point(733, 3);
            this.BtnToLinkFaq.Name = "BtnToLinkFaq";
            this.BtnToLinkFaq.Size = new System.Drawing.Size(120, 23);
            this.BtnToLinkFaq.TabIndex = 28;
            this.BtnToLinkFaq.Tag = "";
            this.toolTip1.SetToolTip(this.BtnToLinkFaq, "やさしく家計簿のよくある質問を表示します");
            this.BtnToLinkFaq.UseVisualStyleBackColor = false;
            this.BtnToLinkFaq.Click += new System.EventHandler(this.BtnToLinkFaq_Click);
            // 
            // BtnToPageKouza
            // 
            this.BtnToPageKouza.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnToPageKouza.BackColor = System.Drawing.Color.White;
            this.BtnToPageKouza.Font = new System.Drawing.Font("ＭＳ ゴシック", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.BtnToPageKouza.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.BtnToPageKouza.Image = ((System.Drawing.Image)(resources.GetObject("BtnToPageKouza.Image")));
            this.BtnToPageKouza.Location = new System.Drawing.Point(667, 32);
            this.BtnToPageKouza.Name = "BtnToPageKouza";
            this.BtnToPageKouza.Size = new System.Drawing.Size(60, 40);
            this.BtnToPageKouza.TabIndex = 5;
            this.BtnToPageKouza.UseVisualStyleBackColor = false;
            this.BtnToPageKouza.Click += new System.EventHandler(this.BtnPage_Click);
            // 
            // lblTitleKouza
            // 
            this.lblTitleKouza.Image = ((System.Drawing.Image)(resources.GetObject("lblTitleKouza.Image")));
            this.lblTitleKouza.Location = new System.Drawing.Point(139, 3);
            this.lblTitleKouza.Name = "lblTitleKouza";
            this.lblTitleKouza.Size = new System.Drawing.Size(12, 18);
            this.lblTitleKouza.TabIndex = 27;
            this.lblTitleKouza.Visible = false;
            // 
            // LblTitle
            // 
            this.LblTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(254)))), ((int)(((byte)(158)))));
            this.LblTitle.Font = new System.Drawing.Font("ＭＳ ゴシック", 22F, System.Drawing.FontStyle.Bold);
            this.LblTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(125)))), ((int)(((byte)(21)))));
            this.LblTitle.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LblTitle.Location = new System.Drawing.Point(20, 33);
            this.LblTitle.Name = "LblTitle";
            this.LblTitle.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.LblTitle.Size = new System.Drawing.Size(230, 33);
            this.LblTitle.TabIndex = 7;
            // 
            // CtlHeader
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(254)))), ((int)(((byte)(158)))));
            this.Controls.Add(this.BtnToHelp);
            this.Controls.Add(this.BtnToLinkFaq);
            this.Controls.Add(this.BtnToPageKouza);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.btnUpload);
            this.Controls.Add(this.BtnToLinkHPOhayo);
            this.Controls.Add(this.BtnToLinkHPKakei);
            this.Controls.Add(this.BtnToPageExit);
            this.Controls.Add(this.BtnToPageSeikatsu);
            this.Controls.Add(this.LblTitle);
            this.Controls.Add(this.BtnToPageShiSyutsu);
            this.Controls.Add(this.BtnToPageTeiki);
            this.Controls.Add(this.BtnToPageSyunyu);
            this.Controls.Add(this.BtnToPageKakeibo);
            this.Controls.Add(this.BtnToPageYosan);
            this.Controls.Add(this.BtnToPageTouroku);
            this.Controls.Add(this.BtnToPageKihon);
            this.Controls.Add(this.lblTitleTouroku);
            this.Controls.Add(this.lblTitleBack);
            this.Controls.Add(this.lblTitleKouza);
            this.Controls.Add(this.lblTitleSettei);
            this.Controls.Add(this.lblTitleSeikatsu);
            this.Controls.Add(this.lblTitleYosan);
            this.Controls.Add(this.lblTitleTeiki);
            this.Controls.Add(this.lblTitleSyunyu);
            this.Controls.Add(this.lblTitleKakeibo);
            this.Controls.Add(this.lblTitleShisyutsu);
            this.Name = "CtlHeader";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Size = new System.Drawing.Size(992, 80);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        /// <summary>
        /// Owner of the ImageList and ToolTip components; it is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button BtnToPageKihon;
        private System.Windows.Forms.Button BtnToPageTouroku;
        private System.Windows.Forms.Button BtnToPageYosan;
        private System.Windows.Forms.Button BtnToPageKakeibo;
        private System.Windows.Forms.Button BtnToPageSyunyu;
        private System.Windows.Forms.Button BtnToPageTeiki;
        private System.Windows.Forms.Button BtnToPageShiSyutsu;
        private System.Windows.Forms.Button BtnToPageSeikatsu;
        private System.Windows.Forms.Button BtnToPageExit;
        public System.Windows.Forms.Button btnUpload;
        public System.Windows.Forms.Button BtnToLinkHPKakei;
        public System.Windows.Forms.Button BtnToLinkHPOhayo;
        private System.Windows.Forms.Label lblTitleBack;
        /// <summary>
        /// Highlighted button images, indexed the same way as ChangePageButtonList.
        /// </summary>
        private System.Windows.Forms.ImageList imageListReverseButton;
        /// <summary>
        /// Normal button images, using the same indices as imageListReverseButton.
        /// </summary>
        private System.Windows.Forms.ImageList imageListButton;
        private System.Windows.Forms.Label lblTitleShisyutsu;
        private System.Windows.Forms.Label lblTitleKakeibo;
        private System.Windows.Forms.Label lblTitleSyunyu;
        private System.Windows.Forms.Label lblTitleTeiki;
        private System.Windows.Forms.Label lblTitleYosan;
        private System.Windows.Forms.Label lblTitleTouroku;
        private System.Windows.Forms.Label lblTitleSeikatsu;
        private System.Windows.Forms.Label lblTitleSettei;
        public System.Windows.Forms.Label label7;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button BtnToPageKouza;
        private System.Windows.Forms.Label lblTitleKouza;
        public System.Windows.Forms.Button BtnToLinkFaq;
        public System.Windows.Forms.Button BtnToHelp;
        /// <summary>
        /// Public title label; its Image and Size are replaced on each page change, and its Text is
        /// cleared in the default branch.
        /// </summary>
        public System.Windows.Forms.Label LblTitle;
    }
}
