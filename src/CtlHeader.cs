/*
 * Shows a header bar of page buttons and swaps the page shown in the main form's PnlSub panel.
 * Every button's Click goes through BtnPage_Click to ChengePage, which finds the button's position
 * in ChangePageButtonList and uses that position as the page number. ChengePage asks whether to
 * save or leave unsaved edits, disposes the old page control, recolours the buttons with
 * SetButtonImage and docks a new page control into the panel. currentListNo holds the page now
 * shown and is read by both methods.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace jp.co.alritor.ocr.ykakeibo
{
	public partial class CtlHeader : UserControl
	{
		/// <summary>
		/// The order of this list sets each button's page number. The index is compared with the
		/// CtlConst page values in ChengePage and also picks the image at the same index in
		/// imageListButton and imageListOnButton, so all three orders must agree.
		/// </summary>
		public IList<ImageButton> ChangePageButtonList;
		private bool inDetailHome;
		/// <summary>
		/// Stays -1 until the first page change, so on the first click no listed button counts as
		/// the page already shown.
		/// </summary>
		public int currentListNo = -1;

		public CtlHeader()
		{
			InitializeComponent();

			ChangePageButtonList = new List<ImageButton>();
			ChangePageButtonList.Add(this.iBtnToScan);
			ChangePageButtonList.Add(this.iBtnToHome);
			ChangePageButtonList.Add(this.iBtnToGraph);
			ChangePageButtonList.Add(this.iBtnToCoop);
			ChangePageButtonList.Add(this.iBtnToTenpo);
			ChangePageButtonList.Add(this.iBtnToSetting);
			ChangePageButtonList.Add(this.iBtnToYosan);

		}
		public void BtnPage_Click(object sender, EventArgs e)
		{
			ChengePage((ImageButton)sender);
		}
		/// <summary>
		/// Only turns the coop button on or off. SetButtonImage skips disabled buttons, so while
		/// this button is off its image stays as it was.
		/// </summary>
		public void BtnToCoopEnabled(bool bFlg)
		{
			this.iBtnToCoop.Enabled = bFlg;
		}
		public void ChengePage(ImageButton btn)
		{
			try
			{
				// リストの何番目かを取得
				int nIdx = this.ChangePageButtonList.IndexOf(btn);
				// While the main form's bFlgCoopExecute is set, a click on the page already shown
				// still rebuilds that page. Otherwise such a click returns at once.
				if ( ! ((FrmMain)this.ParentForm).bFlgCoopExecute )
				{
					if (currentListNo == nIdx)
					{
						// 何もしない
						return;
					}
				}

				// The coop index starts a separate run on the main form and returns before any
				// page teardown. currentListNo, the panel contents and the button images are all
				// left unchanged.
				if (nIdx == CtlConst.PAGE_COOP)
				{
					// 協力実験を起動
					((FrmMain)this.ParentForm).bFlgCoopExecute = true;
					((FrmMain)this.ParentForm).Enabled = false;
					((FrmMain)this.ParentForm).ExecCooperation();
					return;
				}
				this.inDetailHome = false;
				FrmMain fm = ((FrmMain)this.ParentForm);

				// 前画面情報保持
				bool bScanSnapWorkrunning = false;
				// With unsaved edits, leaving the expenditure page asks whether to save. Yes
				// saves, but stays on the page if saveMeisai fails; Cancel stays on the page; No
				// goes on without saving.
				if( fm.editting ){
					if( this.currentListNo == CtlConst.PAGE_EXPENDITURE ||
						(this.currentListNo == CtlConst.PAGE_EXPENDITURE && 
						((CtlExpenditure)fm.PnlSub.Controls[1]).existsScanSnapReadFile())
						) {
						clsKakeiboMsg qmsg = Program.kakeiboMessages.getMessage(
							fm,
							KakeiboConst.messageID.SAVE_CONFIRMATION,
							KakeiboConst.classID.CTLHEADER,
							1,
							5);
						if (qmsg.selectedButton == DialogResult.Yes &&
							this.currentListNo == CtlConst.PAGE_EXPENDITURE &&
							!((CtlExpenditure)fm.PnlSub.Controls[0]).saveMeisai()) {
							return;
						}
						if (qmsg.selectedButton == DialogResult.Cancel) {
							return;
						}
					}
					else if (this.currentListNo != CtlConst.PAGE_EXPENDITURE &&
							 this.currentListNo != CtlConst.PAGE_HOME &&
							 this.currentListNo != CtlConst.PAGE_GRAPH &&
							 this.currentListNo != CtlConst.PAGE_COOP
							) {
						// Leaving any page other than expenditure, home, graph or coop while
						// editing asks for confirmation, and only No keeps the user on the current
						// page.
						clsKakeiboMsg qmsg = Program.kakeiboMessages.getMessage(
							fm,
							KakeiboConst.messageID.EDITTINGNOW,
							KakeiboConst.classID.CTLHEADER,
							1,
							3);
						if (qmsg.selectedButton == DialogResult.No) {
							return;
						}
					}

					// This flag is recorded before clearEditting resets the editing state, and it
					// is passed to destroyScanSnapThread when the expenditure page is left.
					if (this.currentListNo == CtlConst.PAGE_EXPENDITURE && ((CtlExpenditure)fm.PnlSub.Controls[0]).existsScanSnapReadFile()) {
						bScanSnapWorkrunning = true;
					}
				}
				fm.clearEditting();
				if (this.currentListNo == CtlConst.PAGE_EXPENDITURE) {
					((CtlExpenditure)fm.PnlSub.Controls[0]).destroyScanSnapThread(bScanSnapWorkrunning);
				}
				// 新処画面情報保持
				this.currentListNo = nIdx;

				// 新ページに入る
				Control[] oldCtls = new Control[fm.PnlSub.Controls.Count];
				// The controls are copied out first because Clear empties the collection. Each old
				// page is disposed only after it has been detached from the panel.
				fm.PnlSub.Controls.CopyTo(oldCtls, 0);
				fm.PnlSub.Controls.Clear();
				foreach (Control oldCtl in oldCtls)
				{
					oldCtl.Dispose();
				}
				// メニュー・ボタン画像制御
				SetButtonImage(nIdx);
				((FrmMain)this.ParentForm).enabeScanMenu(false);

				UserControl nextCtl;
				// The scan menu was just turned off and is turned on again only for the
				// expenditure page, and each case sets the coop menu for its own page.
				switch (nIdx)
				{
					case CtlConst.PAGE_EXPENDITURE:
						// The panel is hidden while the expenditure page is built. The Visible =
						// true after the switch shows it again for every page.
						fm.PnlSub.Visible = false;
						((FrmMain)this.ParentForm).enabeScanMenu(true);

						((FrmMain)this.ParentForm).enableCoopMenu(false);

						nextCtl = new CtlExpenditure();
						fm.PnlSub.Controls.Add(nextCtl);
						nextCtl.Dock = DockStyle.Fill;
						break;
					case CtlConst.PAGE_HOME:
						nextCtl = new CtlHome();

						((FrmMain)this.ParentForm).enableCoopMenu(true);

						fm.PnlSub.Controls.Add(nextCtl);
						nextCtl.Dock = DockStyle.Fill;
						break;
					case CtlConst.PAGE_GRAPH:
						nextCtl = new CtlHousekeeping();

						((FrmMain)this.ParentForm).enableCoopMenu(false);

						fm.PnlSub.Controls.Add(nextCtl);
						nextCtl.Dock = DockStyle.Fill;
						break;
					case CtlConst.PAGE_TENPOBETU:
						nextCtl = new CtlTelTempo();

						((FrmMain)this.ParentForm).enableCoopMenu(false);

						fm.PnlSub.Controls.Add(nextCtl);
						nextCtl.Dock = DockStyle.Fill;
						break;
					case CtlConst.PAGE_SETTING:

						((FrmMain)this.ParentForm).enableCoopMenu(false);

						nextCtl = new CtlSetting();
						fm.PnlSub.Controls.Add(nextCtl);
						nextCtl.Dock = DockStyle.Fill;
						break;
					case CtlConst.PAGE_YOSAN:

						((FrmMain)this.ParentForm).enableCoopMenu(false);

						nextCtl = new CtlBudgeting();
						fm.PnlSub.Controls.Add(nextCtl);
						nextCtl.Dock = DockStyle.Fill;
						break;
					// An index with no page, such as -1 when the sender is not in
					// ChangePageButtonList, logs a system error with the index and closes the main
					// form. By then currentListNo is already set and the old page has been
					// disposed.
					default:
						clsKakeiboMsg syserrmsg = Program.kakeiboMessages.getMessage(
							fm,
							KakeiboConst.messageID.SYSTEMERROR,
							KakeiboConst.classID.CTLHEADER,
							1,
							2);
						KakeiboLog.WriteLog(syserrmsg.message + "(ListNo = " + nIdx + ")",
										syserrmsg.type, syserrmsg.category, syserrmsg.id, null);
						((FrmMain)this.ParentForm).Close();
						return;
				}
				fm.PnlSub.Visible = true;
			}
			catch (KakeiboException ) {
				((FrmMain)this.ParentForm).Close();
			}
			catch (Exception ex)
			{
				// Any exception other than KakeiboException is logged with its message and stack
				// trace, and then the main form is closed. A KakeiboException closes the form
				// without logging here.
				clsKakeiboMsg syserrmsg = Program.kakeiboMessages.getMessage(
					(FrmMain)this.Parent,
					KakeiboConst.messageID.SYSTEMERROR,
					KakeiboConst.classID.CTLHEADER,
					1,
					1);
				KakeiboLog.WriteLog(syserrmsg.message + ex.Message + ex.StackTrace,
								syserrmsg.type, syserrmsg.category, syserrmsg.id, null);
				((FrmMain)this.ParentForm).Close();
			}
		}
		/// <summary>
		/// ページボタン画像フォーカス制御
		/// </summary>
		/// <param name="nDestIdx"></param>
		public void SetButtonImage(int nDestIdx)
		{
			// 引数が-1の場合、現在位置を引数にする
			if (nDestIdx < 0)
			{
				// With -1, the page already shown is highlighted again.
				nDestIdx = currentListNo;
			}
			for (int i = 0 ; i < ChangePageButtonList.Count ; i++)
			{
				// Disabled buttons are skipped, so they keep whichever image they last had.
				if (this.ChangePageButtonList[i].Enabled)
				{
					if (nDestIdx != i)
					{
						// 指定ページ以外を暗い画像
						this.ChangePageButtonList[i].NormalImage = this.imageListButton.Images[i];
					}
					else
					{
						// 指定ページの場合明るい画像
						this.ChangePageButtonList[i].NormalImage = this.imageListOnButton.Images[i];
					}
				}
			}
			// Gives keyboard focus to the highlighted button.
			this.ActiveControl = this.ChangePageButtonList[nDestIdx];
		}
	}
}
