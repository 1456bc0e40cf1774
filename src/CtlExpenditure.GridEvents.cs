/*
 * Handles the user actions of an expenditure entry control: cancelling an entry, moving through
 * the summary grid fgGoukei, editing rows of the detail grid fgMeisai, bulk-copying the header
 * category and breakdown combos into detail rows, clearing rows, and Ctrl shortcut keys. The
 * handlers share control state: m_bStatus marks input mode, m_iEditStatus tells new, edit or
 * receipt mode, m_grGoukeiRowPos keeps the summary row chosen before editing, and a nonzero
 * m_iSisyutsuID means the control serves an existing expense. Each handler catches
 * KakeiboException by closing the main form; other exceptions are logged with message, text and
 * stack trace, and most handlers then close the form too. Helper methods such as
 * SetMeisaiHinmeiInit, MeisaiDel and MeisaiCelCopy wrap their failures in KakeiboException and
 * rethrow them, so the calling handler's KakeiboException branch decides the outcome.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.IO;
using C1.Win.C1FlexGrid;

namespace jp.co.alritor.ocr.ykakeibo
{
    public partial class CtlExpenditure : UserControl

    {
        /// <summary>
        /// キャンセルボタン押下
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Becomes true only once the cancel has fully gone through; the finally block reads it
            // so that a refused or failed cancel never restarts continuous scanning.
            bool cancelFlg = false;
            try
            {
                // m_bStatus true means input mode; in browse mode cancel does nothing but hand
                // control back when the control was opened for an existing expense.
                if (m_bStatus == true)
                {
                    // msg stays null when nothing was changed; the condition below short-circuits
                    // on fMeisaiChangeFlag == false, so msg.selectedButton is read only when the
                    // dialog was actually shown.
                    clsKakeiboMsg msg = null;
                    // The user is asked to confirm only when detail rows were changed; the
                    // returned message object carries the button the user pressed.
                    if (fMeisaiChangeFlag)
                    {
                        msg = Program.kakeiboMessages.getMessage(
                            KakeiboConst.messageID.SISYUTUCANCEL,
                            KakeiboConst.classID.CTLEXPENDITURE,
                            (int)KakeiboConst.LineNo.CTLEXPENDITURE_BTNCANCEL_CLICK, 1);
                    }
                    
                    // Answering anything other than Yes leaves the control in input mode with all
                    // edits kept and cancelFlg still false.
                    if (fMeisaiChangeFlag == false || msg.selectedButton == DialogResult.Yes)
                    {
                        // 編集ボタン使用不可
                        SetEdtbtnDisable();
                        // In receipt mode the working image file, named m_filename_wk plus c_TIF,
                        // is discarded; the picture box is cleared before the file it showed is
                        // deleted.
                        if (m_iEditStatus == c_EditStatusReceipt)
                        {
                            string strPath = ((FrmMain)ParentForm).receiptImgFolder + @"\";
                            // File.Delete does not throw when the file is absent, but it does
                            // throw for a file in use or a bad path, and that lands in the generic
                            // catch, which logs and closes the form.
                            string strFileName = m_filename_wk + c_TIF;
                            picReceiptImage.ImageClear();
                            File.Delete(strFileName);
                        }

                        //基本状態に戻す
                        SetStatusBase();
                        // 添付ファイル削除後の総計グリッドの選択行設定
                        fgGoukei.Row = m_grGoukeiRowPos;
                        // Puts the summary grid cursor back on the row saved before editing began,
                        // in the c_grGoukei_Kubun column.
                        fgGoukei.Col = fgGoukei.Cols[c_grGoukei_Kubun].Index;

                        // 領収書表示
                        ShowReceipt(false);

                        // 画面コントロールを使用可に設定
                        SetCtlbtnEnable();
                        // 総計グリッド使用速可設定
                        fgGoukeiAllowOn();
                        // 明細グリッド使用速可設定
                        fgMeisaiAllowOn();
                        // 総計使用不可設定
                        GoukeiEditDisable();
                        // 明細グリッドの背景色を戻す
                        SetMeisaiColor(false);
                        // 明細グリッド編集不可
                        fgMeisai.AllowEditing = false;
                        // 明細グリッドタブストップ
                        fgMeisai.TabStop = false;
                        // 明細グリッド行位置を戻す
                        fgMeisai.Row = 0;

                        // A nonzero id means the control was opened for an existing expense, so
                        // FrmMain is asked to end that session and take control back.
                        if (m_iSisyutsuID != 0)
                        {
                            // FrmMainの[取り込む]ボタン押下時のメソッドをコールする
                            ((FrmMain)ParentForm).endExpenditureFromDetailExpense();
                        }

                        // 排他フラグファイルを削除する
                        File.Delete(m_InputFlgFile);

                        // Removes the ScanSnap read file through the class's own fileDelete
                        // helper; the input lock file above is deleted directly with File.Delete.
                        fileDelete(m_ScanSnapReadFile);

                        // Only for a new entry (id 0) is the state of the output button checked
                        // again.
                        if (m_iSisyutsuID == 0)
                        {
                            // 出金ボタンのチェック
                            readBtnDispChk();
                        }

                        // Set last so that an exception on any step above leaves it false.
                        cancelFlg = true;
                    }
                }
                else
                {
                    // Browse mode: the only thing to do is return to FrmMain when an existing
                    // expense was being shown.
                    if (m_iSisyutsuID != 0)
                    {
                        // FrmMainの[取り込む]ボタン押下時のメソッドをコールする
                        ((FrmMain)ParentForm).endExpenditureFromDetailExpense();
                    }
                }
            }
            catch (KakeiboException ex)
            {
                ((FrmMain)ParentForm).Close();
            }
            catch (Exception ex)
            {
                // Generic failure path: the system-error message text, the exception message and
                // the stack trace are joined with c_CRLF, logged, and the main form is closed.
                clsKakeiboMsg msg;
                string strErrMsg;

                // エラーメッセージを取得する
                // 13:出金データを確認してください
                msg = Program.kakeiboMessages.getMessage(
                    KakeiboConst.messageID.SYSTEMERROR,
                    KakeiboConst.classID.CTLEXPENDITURE,
                    (int)KakeiboConst.LineNo.CTLEXPENDITURE_BTNCANCEL_CLICK, 2);

                // エラーログ出力
                strErrMsg = msg.message + ex.Message + c_CRLF;
                // Appends the stack trace so the log shows where the failure happened.
                strErrMsg = strErrMsg + ex.StackTrace + c_CRLF;
                // Logs under the type, category and id carried by the message object.
                KakeiboLog.WriteLog(strErrMsg, msg.type, msg.category, msg.id);

                ((FrmMain)ParentForm).Close();
            }
            finally
            {
                // 出金連続スキャンありの時のみ処理する
                if(kihonSetteiRow.KihonSetteiContinueScan == 1 && m_nFileNum != 0 && m_iSisyutsuID == 0)
                {
                    // The finally block also runs after an exception, so this flag is what keeps a
                    // failed cancel from starting the next scan; a scan restarts only when the
                    // continuous-scan setting is 1, m_nFileNum is nonzero, the entry is new and
                    // the cancel went through.
                    if (cancelFlg)
                    {
                        // Starts the receipt input again so that the next scanned file is taken in
                        // right after a cancel.
                        org_btnReceipt_Click();
                    }
                }
            }
        }

        #region 総計グリッド
        /// <summary>
        /// 総計グリッド選択行列移動
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void grGoukeiRowColIn(object sender, RangeEventArgs e)
        {
            // Runs after the summary grid selection has moved; it always widens the selection to
            // the whole current row, then either accepts the move or pins the row, depending on
            // the mode.
            try
            {
                // 初期化終了済みの場合のみ処理する
                if (m_bInit == true)
                {
                    // 選択行列を変更する
                    CellRange cell = fgGoukei.GetCellRange(fgGoukei.Row, 0, fgGoukei.Row, fgGoukei.Cols.Count - 1);
                    // Selects from column 0 to the last column of the current row, so the whole
                    // row shows as selected.
                    fgGoukei.Select(cell, false);

                    // Browse mode: only a real row change reloads the receipt image and stores the
                    // new row in m_grGoukeiRowPos.
                    if (m_bStatus == false)
                    {
                        // 通常
                        if (m_grGoukeiRowPos != fgGoukei.Row)
                        {
                            // 前回選択位置と違う場合のみ処理する
                            // 領収書表示
                            ShowReceipt(true);
                            // 選択行を保持する
                            m_grGoukeiRowPos = fgGoukei.Row;
                        }
                        else
                        {
                            // Same row as before: the row is set again from the stored position
                            // and the receipt is not reloaded.
                            fgGoukei.Row = m_grGoukeiRowPos;
                        }
                    }
                    else
                    {
                        // Input mode holds the summary grid still: when editing it stays on the
                        // row being edited, and for a new entry it is pinned to row 0, so the user
                        // cannot switch records while editing.
                        if (m_iEditStatus == (int)KakeiboConst.GamenMode.EDIT)
                        {
                            // 編集
                            fgGoukei.Row = m_grGoukeiRowPos;
                        }
                        else
                        {
                            // 新規
                            fgGoukei.Row = 0;
                        }
                    }
                }
            }
            catch (KakeiboException ex)
            {
                ((FrmMain)ParentForm).Close();
            }
            catch (Exception ex)
            {
                clsKakeiboMsg msg;
                string strErrMsg;

                // エラーメッセージを取得する
                // 13:出金データを確認してください
                msg = Program.kakeiboMessages.getMessage(
                    KakeiboConst.messageID.SYSTEMERROR,
                    KakeiboConst.classID.CTLEXPENDITURE,
                    (int)KakeiboConst.LineNo.CTLEXPENDITURE_GRGOUKEI_ROWCOLIN, 1);

                // エラーログ出力
                strErrMsg = msg.message + ex.Message + c_CRLF;
                strErrMsg = strErrMsg + ex.StackTrace + c_CRLF;
                KakeiboLog.WriteLog(strErrMsg, msg.type, msg.category, msg.id);

                ((FrmMain)ParentForm).Close();
            }
        }
        #endregion 総計グリッド

        #region 明細グリッド
        /// <summary>
        /// 明細グリッド変更イベント
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void grMeisaiEdit(object sender, RowColEventArgs e)
        {
            // Cell ranges for the category and breakdown cells of the edited row, filled in only
            // by the cases that need them.
            CellRange himokuCell;
            CellRange uchiwakeCell;
            clsKakeiboMsg errorMesage;
            string strErrMsg;
            try
            {
                // Dispatches on the column name of the edited cell; only product name, price and
                // category edits cause follow-up work.
                switch (fgMeisai.Cols[e.Col].Name)
                {
                    // Product name edit: category and breakdown are filled in from the masters, or
                    // from the header combos, by SetMeisaiHinmeiInit, and then the total is shown
                    // again.
                    case c_grMeisai_Hinmei:
                        // 品名
                        // 項目用のセルを取得する
                        himokuCell = fgMeisai.GetCellRange(e.Row, fgMeisai.Cols["himoku"].Index);
                        // 内訳用のセルを取得する
                        uchiwakeCell = fgMeisai.GetCellRange(e.Row, fgMeisai.Cols["utiwake"].Index);
                        // 品名初期化処理
                        SetMeisaiHinmeiInit(fgMeisai.GetData(e.Row, e.Col).ToString(), himokuCell, uchiwakeCell);
                        // 明細グリッド総計を表示する
                        DispMeisaoTotal();
                        break;
                    // A price change affects only the detail total.
                    case c_grMeisai_Kakaku:
                        // 価格
                        // 明細グリッド総計を表示する
                        DispMeisaoTotal();
                        break;
                    // Category edit: the breakdown is cleared and its choice list rebuilt for the
                    // new category, so a breakdown from the old category cannot remain; the total
                    // is shown both before and after the breakdown is cleared.
                    case "himoku":
                        // 項目
                        // 明細グリッド総計を表示する
                        DispMeisaoTotal();
                        // 項目用のセルを取得する
                        himokuCell = fgMeisai.GetCellRange(e.Row, e.Col);
                        // 内訳用のセルを取得する
                        uchiwakeCell = fgMeisai.GetCellRange(e.Row, fgMeisai.Cols["utiwake"].Index);
                        // 内訳を初期化する
                        fgMeisai.SetData(uchiwakeCell, "");
                        // 明細グリッド総計を表示する
                        DispMeisaoTotal();
                        // 変更後の項目に一致する内訳へ更新
                        SetUchiwakeList(himokuCell, uchiwakeCell);
                        break;
                    // Edits in any other column need no follow-up.
                    default:
                        break;
                }
            }
            catch (KakeiboException ex)
            {
                ((FrmMain)ParentForm).Close();
            }

            catch (Exception ex)
            {
                // Logs the failure with its stack trace and closes the main form.
                errorMesage = Program.kakeiboMessages.getMessage(
                    KakeiboConst.messageID.SYSTEMERROR,
                    KakeiboConst.classID.CTLEXPENDITURE,
                    (int)KakeiboConst.LineNo.CTLEXPENDITURE_GRMEISAI_ROWCOL, 1);

                strErrMsg = errorMesage.message + ex.Message + c_CRLF;
                strErrMsg = strErrMsg + ex.StackTrace + c_CRLF;
                KakeiboLog.WriteLog(strErrMsg, errorMesage.type, errorMesage.category, errorMesage.id);
                ((FrmMain)ParentForm).Close();

            }
        }

        /// <summary>
        /// 明細グリッド品名初期化処理
        /// </summary>
        /// <param name="strHinmei">品名名</param>
        /// <param name="himokuCell">項目用セル</param>
        /// <param name="uchiwakeCell">内訳用セル</param>
        private void SetMeisaiHinmeiInit(string strHinmei, CellRange himokuCell, CellRange uchiwakeCell)
        {
            // Decides a detail row's category code and breakdown from its product name. A name
            // found in the product master, and not in the excluded-name table m_Taishogai, takes
            // the master row's values. Any other non-empty name takes the header combos cmbHimoku
            // and cmbUtiwake. An empty name gets code 0, an empty breakdown, and its price and
            // memo cleared.
            try
            {
                // Set when the trimmed product name is in the excluded-name table; such names skip
                // the master values and fall back to the header combos.
                bool m_TAISHOGAIHINMEI_FLG = false;     // [Ver2.1 Add]
                DataView springView2 = m_Taishogai.DefaultView;
                // DataView.Find searches the Sort column and returns -1 when there is no match, so
                // the sort must be set before Find.
                springView2.Sort = "TaishogaiHinmei";
                // The excluded-name lookup uses the trimmed name, but the product master lookup
                // below uses the name as entered.
                if (springView2.Find(strHinmei.Trim()) != -1)
                {
                    m_TAISHOGAIHINMEI_FLG = true;
                }

                // New views over the category and product masters, so that sorting them here does
                // not change the tables' default views.
                DataView getHimokuView = new DataView(m_himoku);
                DataView getHinmeiView = new DataView(m_hinmei);
                // Stays 0 when nothing matches, and 0 is written to the category cell in that
                // case.
                int iHimokuCode = 0;
                // Stays null when no source gives a breakdown, and the breakdown cell is then set
                // to an empty string.
                string strUchiwakeMei = null;
                int iWk;

                // A null name leaves both cells untouched.
                if (strHinmei != null)
                {
                    // Sorting on HinmeiHinmei lets Find locate the product row by its name.
                    getHinmeiView.Sort = "HinmeiHinmei ASC";

                    // 品目Viewの該当品名の行位置を取得する
                    iWk = getHinmeiView.Find(strHinmei);
                    // (品目ビューに該当品目がある & [除外品目にない])の場合
                    if (iWk >= 0 && m_TAISHOGAIHINMEI_FLG == false)     // [Ver2.1.2012.0301 Upd] TAISHOGAIHINMEI_FLG
                    {
                        // 項目コードを品目Viewの該当品目行から求める
                        iHimokuCode = ((KakeiboDataSet.M_HinmeiRow)getHinmeiView[iWk].Row).HinmeiHimokuCode;
                        // 内訳名を品目Viewの該当品目行から求める
                        strUchiwakeMei = ((KakeiboDataSet.M_HinmeiRow)getHinmeiView[iWk].Row).HinmeiUchiwakeMei;
                    }
                    else if (strHinmei != "")
                    {
                        // An empty category combo leaves the code at 0; combo text that is not in
                        // the category master also leaves it at 0, because iWk is then -1.
                        if (cmbHimoku.Text != "")
                        {
                            // 科目の項目を選択している場合は
                            // 項目Viewの該当項目の行位置を取得する
                            getHimokuView.Sort = "HimokuMei ASC";
                            iWk = getHimokuView.Find(cmbHimoku.Text);
                            if (iWk >= 0)
                            {
                                // 項目コードを項目Viewの該当項目行から求める
                                iHimokuCode = ((KakeiboDataSet.M_HimokuRow)getHimokuView[iWk].Row).HimokuCode;
                            }
                        }
                        // The header breakdown text is used as it stands; it is not checked
                        // against the category chosen above.
                        if (cmbUtiwake.Text != "")
                        {
                            // 内訳名に科目の内訳が選択ビジブルされている場合に値をセット
                            strUchiwakeMei = cmbUtiwake.Text;
                        }
                    }
                    else
                    {
                        // 品名に入力が無い場合、価格、メモも初期化する
                        fgMeisai.SetData(himokuCell.r1, c_grMeisai_Kakaku, null);
                        // himokuCell.r1 is the edited row; the price is set to null and the memo
                        // to empty, so a blank name leaves a blank row behind.
                        fgMeisai.SetData(himokuCell.r1, c_grMeisai_Memo, "");
                    }

                    // 項目コードを設定する

                    fgMeisai.SetData(himokuCell, iHimokuCode);

                    // 変更後の項目に一致する内訳へ更新
                    SetUchiwakeList(himokuCell, uchiwakeCell);
                    // 内訳名を設定する
                    if (strUchiwakeMei != null)
                    {
                        // Example: a master row with code 3 and breakdown "A" gives 3 in the
                        // category cell, a list rebuilt for code 3 and "A" in the breakdown cell;
                        // the list is built before the breakdown is set so the two match.
                        fgMeisai.SetData(uchiwakeCell, strUchiwakeMei);
                    }
                    else
                    {
                        // With no breakdown found, an empty string is stored rather than null.
                        fgMeisai.SetData(uchiwakeCell, "");
                    }
                }
            }
            catch (KakeiboException ex)
            {
                // Already wrapped, so it is passed on unchanged for grMeisaiEdit to close the
                // form.
                throw ex;
            }
            catch (Exception ex)
            {
                clsKakeiboMsg errorMesage;

                // 7:出金明細に入力されている品名の該当項目が見つからず、［{0}］が選択されました！
                errorMesage = Program.kakeiboMessages.getMessage(
                    KakeiboConst.messageID.SYSTEMERROR,
                    KakeiboConst.classID.CTLEXPENDITURE,
                    (int)KakeiboConst.LineNo.CTLEXPENDITURE_GRMSETHIMOKUCD, 1);
                // Wraps the error with its message so the caller's KakeiboException branch handles
                // it.
                KakeiboException rethrowEx = new KakeiboException(ex, errorMesage);
                throw rethrowEx;
            }
        }

        /// <summary>
        /// 明細グリッド行選択移動
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void grMeisaiRowColIn(object sender, RangeEventArgs e)
        {
            // Removes a blank row left behind when the cursor moves away from the row just above
            // the last grid row. Example: with 5 rows (0 to 4), leaving row 3 for any other row in
            // input mode checks row 3. Fewer than 3 rows, browse mode, or a move within the same
            // row, skips the check.
            try
            {
                // 編集中のみ処理する
                if (m_bStatus == true
                    && fgMeisai.Rows.Count > 2
                    && e.NewRange.r1 != e.OldRange.r1
                    && e.OldRange.r1 == fgMeisai.Rows.Count - 2)
                {
                    // The row is removed only when every listed cell is empty: name null or "",
                    // price null, category null or 0, breakdown null or "", memo null or "", and
                    // the three id and flag columns all null.
                    int iRow = e.OldRange.r1;
                    // 編集行が空行かどうか判定する
                    if ((fgMeisai.GetData(iRow, c_grMeisai_Hinmei) == null ||
                        fgMeisai.GetData(iRow, c_grMeisai_Hinmei).ToString() == "") &&
                        fgMeisai.GetData(iRow, c_grMeisai_Kakaku) == null &&
                        (fgMeisai.GetData(iRow, "himoku") == null ||
                        (int)fgMeisai.GetData(iRow, "himoku") == 0) &&
                        (fgMeisai.GetData(iRow, "utiwake") == null ||
                        fgMeisai.GetData(iRow, "utiwake").ToString() == "") &&
                        (fgMeisai.GetData(iRow, c_grMeisai_Memo) == null ||
                        fgMeisai.GetData(iRow, c_grMeisai_Memo).ToString() == "") &&
                        fgMeisai.GetData(iRow, c_grMeisai_Id) == null &&
                        fgMeisai.GetData(iRow, c_grMeisai_DbId) == null &&
                        fgMeisai.GetData(iRow, c_grMeisai_Flg) == null)
                    {

                        // 行を削除する
                        fgMeisai.Rows.Remove(iRow);
                    }

                }
            }
            catch (KakeiboException ex)
            {
                // Rethrown from the event handler itself, with no handling here.
                throw ex;
            }
            catch (Exception ex)
            {
                // Other failures are logged and the main form is closed.
                clsKakeiboMsg errorMesage;
                string strErrMsg;

                // 30:削除処理でエラーが発生しました！
                errorMesage = Program.kakeiboMessages.getMessage(
                    KakeiboConst.messageID.SYSTEMERROR,
                    KakeiboConst.classID.CTLEXPENDITURE,
                    (int)KakeiboConst.LineNo.CTLEXPENDITURE_LINE_ROWCOL, 1);

                // エラーログ出力
                strErrMsg = errorMesage.message + ex.Message + c_CRLF;
                strErrMsg = strErrMsg + ex.StackTrace + c_CRLF;
                KakeiboLog.WriteLog(strErrMsg, errorMesage.type, errorMesage.category, errorMesage.id);
                ((FrmMain)ParentForm).Close();
            }

        }
        #endregion 明細グリッド

        #region 総計部
        /// <summary>
        /// 項目文一括コピーボタン押下
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void btnHimokuCopy_Click(object sender, EventArgs e)
        {
            // springView is sorted by HimokuMei so that Find can locate the header category by its
            // display text.
            string strHinmei = string.Empty;
            int iHimoku = 0;
            string strUtiwake = string.Empty;
            DataView springView = new DataView(m_himoku);
            springView.Sort = "HimokuMei ASC";

            try
            {
                // Starts at row 1, so row 0 is never processed.
                for (int i = 1; i < fgMeisai.Rows.Count; i++)
                {
                    // Reset for each row so that values from the previous row do not carry over.
                    strHinmei = string.Empty;
                    iHimoku = 0;

                    // 表示している場合のみ処理する
                    if (fgMeisai.Rows[i].Visible)
                    {
                        if (fgMeisai.GetData(i, c_grMeisai_Hinmei) != null)
                        {
                            strHinmei = fgMeisai.GetData(i, c_grMeisai_Hinmei).ToString();
                        }
                        if (fgMeisai.GetData(i, "himoku") != null)
                        {
                            iHimoku = (int)fgMeisai.GetData(i, "himoku");
                        }

                        // Targets rows that have a product name but a category of 0 or MISETEI;
                        // rows that already have a real category keep it.
                        if ((strHinmei.Length != 0 && iHimoku == 0)
                            || (strHinmei.Length != 0 && iHimoku == (int)KakeiboConst.Himoku.MISETEI))
                        {
                            // 品名はあるが項目コードが未設定、
                            // または品名はあるが項目コードが未設定の場合
                            if (cmbHimoku.SelectedIndex > 0)
                            {
                                // 科目の項目が選択されている場合のみ処理する
                                // 選択された項目の行を取得する
                                int index = springView.Find(cmbHimoku.Text);
                                // 科目の項目コードをセット
                                fgMeisai.SetData(i, "himoku", ((KakeiboDataSet.M_HimokuRow)springView[index].Row).HimokuCode);
                                // 該当項目の内訳リストを作成する
                                CellRange himokuCell = fgMeisai.GetCellRange(i, fgMeisai.Cols["himoku"].Index);
                                // The breakdown list is rebuilt for the new category; the
                                // breakdown value already in the row is not changed.
                                CellRange uchiwakeCell = fgMeisai.GetCellRange(i, fgMeisai.Cols["utiwake"].Index);
                                // 明細グリッドプルダウン品名内訳作成メソッドをコールする
                                SetUchiwakeList(himokuCell, uchiwakeCell);
                            }
                        }
                    }
                }
            }
            catch (KakeiboException ex)
            {
                ((FrmMain)ParentForm).Close();
            }
            catch (Exception ex)
            {
                // This handler only logs the failure and leaves the main form open.
                clsKakeiboMsg errorMesage;
                string strErrMsg;

                // 項目の一括コピー処理中でエラーが発生しました！
                errorMesage = Program.kakeiboMessages.getMessage(
                    KakeiboConst.messageID.SYSTEMERROR,
                    KakeiboConst.classID.CTLEXPENDITURE,
                    (int)KakeiboConst.LineNo.CTLEXPENDITURE_BTNHKCOPY_CLICK, 1);

                // エラーログ出力
                strErrMsg = errorMesage.message + ex.Message + c_CRLF;
                strErrMsg = strErrMsg + ex.StackTrace + c_CRLF;
                KakeiboLog.WriteLog(strErrMsg, errorMesage.type, errorMesage.category, errorMesage.id);
            }
        }

        /// <summary>
        /// 内訳一括コピーボタン押下
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void btnUchiwakeCopy_Click(object sender, EventArgs e)
        {
            // Copies the header breakdown combo into rows that belong to the header category and
            // have no breakdown yet.
            string strHinmei = string.Empty;
            int iHimoku = 0;
            string strUchiwake = string.Empty;
            // Sorted by HimokuMei so that Find can turn the header category text into its code.
            DataView springView = new DataView(m_himoku);
            springView.Sort = "HimokuMei ASC";

            try
            {
                // 科目の項目の行位置を取得する
                int index = springView.Find(cmbHimoku.Text);
                // Header category text not in the master: there is nothing to match against, so
                // the method returns quietly.
                if (index < 0)
                {
                    return;
                }
                // Only rows whose category equals this code receive the header breakdown, so
                // breakdown and category stay consistent.
                int iChkCode = ((KakeiboDataSet.M_HimokuRow)springView[index].Row).HimokuCode;

                // 明細グリッドのすべての列を処理する
                for (int i = 1; i < fgMeisai.Rows.Count; i++)
                {
                    // Reset for each row so that values from the previous row do not carry over.
                    strHinmei = string.Empty;
                    iHimoku = 0;
                    strUchiwake = string.Empty;

                    // 表示している場合のみ処理する
                    if (fgMeisai.Rows[i].Visible)
                    {
                        if (fgMeisai.GetData(i, c_grMeisai_Hinmei) != null)
                        {
                            strHinmei = fgMeisai.GetData(i, c_grMeisai_Hinmei).ToString();
                        }
                        if (fgMeisai.GetData(i, "himoku") != null)
                        {
                            iHimoku = (int)fgMeisai.GetData(i, "himoku");
                        }
                        if (fgMeisai.GetData(i, "utiwake") != null)
                        {
                            strUchiwake = fgMeisai.GetData(i, "utiwake").ToString();
                        }

                        // Example: with header code 5 and breakdown "A", a named row with code 5
                        // and breakdown "" or "未設定" becomes "A"; a row with code 7, or with no
                        // name, is left as it is.
                        if ((strHinmei.Length != 0 && strUchiwake.Length == 0)
                            || (strHinmei.Length != 0 && strUchiwake == "未設定"))
                        {
                            // 品名はあるが内訳名が空白か、
                            // 品名はあるが内訳名が未設定の場合
                            if (cmbUtiwake.Text.Length != 0 && iHimoku == iChkCode)
                            {
                                // 内訳コンボが選択され、選択内訳科目と行の科目の値が等しい場合のみ処理する
                                fgMeisai.SetData(i, "utiwake", cmbUtiwake.Text);
                            }
                        }
                    }
                }
            }
            catch (KakeiboException ex)
            {
                ((FrmMain)ParentForm).Close();
            }
            catch (Exception ex)
            {
                // Logs the failure only; the main form stays open.
                clsKakeiboMsg errorMesage;
                string strErrMsg;

                // 31:内訳の一括コピー処理中でエラーが発生しました！
                errorMesage = Program.kakeiboMessages.getMessage(
                    KakeiboConst.messageID.SYSTEMERROR,
                    KakeiboConst.classID.CTLEXPENDITURE,
                    (int)KakeiboConst.LineNo.CTLEXPENDITURE_BTNUCHIWAKE_CLICK, 1);

                // エラーログ出力
                strErrMsg = errorMesage.message + ex.Message + c_CRLF;
                strErrMsg = strErrMsg + ex.StackTrace + c_CRLF;
                KakeiboLog.WriteLog(strErrMsg, errorMesage.type, errorMesage.category, errorMesage.id);
            }
        }

        #endregion 総計部

        #region ボタン
        /// <summary>
        /// 明細明細クリアボタン
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void btnClear_Click(object sender, EventArgs e)
        {
            // Failures inside MeisaiDel come out wrapped as KakeiboException and close the main
            // form here.
            try
            {
                // Clears the rows in the current selection, after confirmation.
                MeisaiDel();
            }
            catch (KakeiboException ex)
            {
                ((FrmMain)ParentForm).Close();
            }
            catch (Exception ex)
            {
                clsKakeiboMsg errorMesage;
                string strErrMsg;

                // 明細の削除中でエラーが発生しました！
                errorMesage = Program.kakeiboMessages.getMessage(
                    KakeiboConst.messageID.SYSTEMERROR,
                    KakeiboConst.classID.CTLEXPENDITURE,
                    (int)KakeiboConst.LineNo.CTLEXPENDITURE_BTNCLEAR_CLICK, 1);

                // エラーログ出力
                strErrMsg = errorMesage.message + ex.Message + c_CRLF;
                strErrMsg = strErrMsg + ex.StackTrace + c_CRLF;
                KakeiboLog.WriteLog(strErrMsg, errorMesage.type, errorMesage.category, errorMesage.id);
                ((FrmMain)ParentForm).Close();
            }
        }
        #endregion ボタン

        #region ショートカットキー
        /// <summary>
        /// ショートカットキー設定処理対象コントロール
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void OnCTRDEL(object sender, PreviewKeyDownEventArgs e)
        {
            // Ctrl+Delete, Ctrl+C, Ctrl+V and Ctrl+S each act only while fgMeisai.AllowEditing is
            // true, and cancel sets it to false; each key is tested on its own, so exactly one
            // branch matches a given key.
            try
            {
                // Ctrl+Delete clears the selected rows.
                if ((e.Control && e.KeyCode == Keys.Delete) && fgMeisai.AllowEditing)
                {
                    MeisaiDel();
                }
                // Ctrl+C copies the displayed text of the cursor cell.
                if ((e.Control && e.KeyCode == Keys.C) && fgMeisai.AllowEditing)
                {
                    MeisaiCelCopy();
                }
                // Ctrl+V pastes into the detail grid.
                if ((e.Control && e.KeyCode == Keys.V) && fgMeisai.AllowEditing)
                {
                    MeisaiCelPaste();
                }
                // Ctrl+S saves through the save button's handler.
                if ((e.Control && e.KeyCode == Keys.S) && fgMeisai.AllowEditing)
                {
                    // The key event args are passed as the EventArgs parameter of btnSave_Click.
                    btnSave_Click(sender, e);
                }
            }
            catch (KakeiboException ex)
            {
                ((FrmMain)ParentForm).Close();
            }
            catch (Exception ex)
            {
                clsKakeiboMsg errorMesage;
                string strErrMsg;

                // 22:ショートカットキー処理でエラーが発生しました！
                errorMesage = Program.kakeiboMessages.getMessage(
                    KakeiboConst.messageID.SYSTEMERROR,
                    KakeiboConst.classID.CTLEXPENDITURE,
                    (int)KakeiboConst.LineNo.CTLEXPENDITURE_CTLEXP_KEYDOWN, 1);

                // エラーログ出力
                strErrMsg = errorMesage.message + ex.Message + c_CRLF;
                strErrMsg = strErrMsg + ex.StackTrace + c_CRLF;
                KakeiboLog.WriteLog(strErrMsg, errorMesage.type, errorMesage.category, errorMesage.id);
                ((FrmMain)ParentForm).Close();
            }
        }

        /// <summary>
        /// 明細グリッドデリート処理
        /// </summary>
        private void MeisaiDel()
        {
            // Clears and hides the selected detail rows after confirmation, updates the total,
            // then moves the cursor to a nearby visible row.
            try
            {
                // Rows are hidden rather than removed, so row indexes stay stable; this is why the
                // bulk-copy loops skip invisible rows.
                int r1 = fgMeisai.Selection.r1;
                int r2 = fgMeisai.Selection.r2;
                // Counts the selected rows that hold any value; with none, no dialog is shown.
                int iNullRow = 0;
                // A selection that starts at row 0 counts nothing, so nothing is cleared.
                if (r1 > 0)
                {
                    // Example: selecting rows 2 to 4 where only row 3 is empty counts 2, so the
                    // dialog is shown.
                    for (int i = r2; i >= r1; i--)
                    {
                        if ((fgMeisai.GetData(i, c_grMeisai_Hinmei) != null)
                            || (fgMeisai.GetData(i, c_grMeisai_Kakaku) != null)
                            || (fgMeisai.GetData(i, "himoku") != null)
                            || (fgMeisai.GetData(i, "utiwake") != null)
                            || (fgMeisai.GetData(i, c_grMeisai_Memo) != null))
                        {
                            iNullRow++;
                        }
                    }
                }
                if (iNullRow == 0)
                {
                    return;
                }

                // Asks the user before clearing; any answer other than Yes leaves the grid
                // unchanged.
                clsKakeiboMsg msg = Program.kakeiboMessages.getMessage(
                        KakeiboConst.messageID.SISYUTUMEISAICLEAR,
                        KakeiboConst.classID.CTLEXPENDITURE,
                        (int)KakeiboConst.LineNo.CTLEXPENDITURE_MEISAIDEL, 1);
                if (msg.selectedButton != DialogResult.Yes)
                {
                    return;
                }

                // The add-new row at the bottom is left out of the clearing.
                if (fgMeisai.Rows[r2].IsNew)
                {
                    r2--;
                }

                // Each visible row has its five editable cells set to null and is then hidden;
                // already hidden rows are skipped.
                for (int i = r2; i >= r1; i--)
                {
                    // 表示している場合のみ処理する
                    if (fgMeisai.Rows[i].Visible)
                    {
                        // 明細をブランクに戻す
                        fgMeisai.SetData(i, c_grMeisai_Hinmei, null);
                        fgMeisai.SetData(i, c_grMeisai_Kakaku, null);
                        fgMeisai.SetData(i, "himoku", null);
                        fgMeisai.SetData(i, "utiwake", null);
                        fgMeisai.SetData(i, c_grMeisai_Memo, null);
                        // 内訳用のセルを取得をする
                        string strList = string.Empty;
                        CellRange uchiwakeCell;
                        uchiwakeCell = fgMeisai.GetCellRange(i, fgMeisai.Cols["utiwake"].Index);
                        // An empty combo list on the breakdown cell drops the choices built for
                        // the old category.
                        uchiwakeCell.StyleNew.ComboList = strList;
                        // 行を非表示に変更する
                        fgMeisai.Rows[i].Visible = false;
                    }
                }

                // 明細グリッド総計を表示する
                DispMeisaoTotal();

                // Looks for the new cursor row: scanning down from the start of the selection, the
                // first visible row wins; reaching the add-new row sends the search back up to the
                // nearest visible row above it.
                int r = fgMeisai.Selection.r1;

                for (; r < fgMeisai.Rows.Count; r++)
                {
                    if (fgMeisai.Rows[r].IsNew == true)
                    {
                        // Example: rows 1 to 5 with 5 as the add-new row and rows 3 and 4 cleared:
                        // 3 and 4 are hidden, 5 is new, so r falls back to 4, then 3, and stops at
                        // 2, which is visible.
                        r--;
                        // The upward search never goes below row 1; row 1 is chosen even when it
                        // is hidden.
                        for (; r > 1; r--)
                        {
                            if (fgMeisai.Rows[r].Visible == true)
                            {
                                break;
                            }
                        }
                        break;
                    }
                    else if (fgMeisai.Rows[r].Visible == true)
                    {
                        break;
                    }
                }
                // Gives the grid focus and selects column 1 of the chosen row.
                fgMeisai.Focus();
                fgMeisai.Select(r, 1);
            }
            catch (KakeiboException ex)
            {
                // Passed on unchanged to the handler that called this method.
                throw ex;
            }
            catch (Exception ex)
            {
                clsKakeiboMsg errorMesage;

                // 20:選択行を削除する処理でエラーが発生しました！
                errorMesage = Program.kakeiboMessages.getMessage(
                    KakeiboConst.messageID.SYSTEMERROR,
                    KakeiboConst.classID.CTLEXPENDITURE,
                    (int)KakeiboConst.LineNo.CTLEXPENDITURE_MEISAIDEL, 2);

                // Other failures are wrapped with the delete-error message for the calling
                // handler.
                KakeiboException rethrowEx = new KakeiboException(ex, errorMesage);
                throw rethrowEx;
            }
        }

        /// <summary>
        /// 明細グリッドセルコピー処理
        /// </summary>
        private void MeisaiCelCopy()
        {
            // Puts the displayed text of the cursor cell on the clipboard, or empties the
            // clipboard when that text is null or empty.
            try
            {
                if (fgMeisai.CursorCell.DataDisplay != null)
                {
                    if (fgMeisai.CursorCell.DataDisplay != string.Empty)
                    {
                        // Clipboard.SetText throws on a null or empty string, which is why both
                        // cases are checked first.
                        Clipboard.SetText(fgMeisai.CursorCell.DataDisplay);
                    }
                    else
                    {
                        // An empty cell clears the clipboard, so a later paste does not bring back
                        // older content.
                        Clipboard.Clear();
                    }
                }
                else
                {
                    // No displayed text also clears the clipboard.
                    Clipboard.Clear();
                }
            }
            catch (KakeiboException ex)
            {
                // Passed on unchanged to OnCTRDEL, which closes the main form.
                throw ex;
            }
            catch (Exception ex)
            {
                clsKakeiboMsg errorMesage;

                // 選択セルをコピーする処理でエラーが発生しました！
                errorMesage = Program.kakeiboMessages.getMessage(
                    KakeiboConst.messageID.SYSTEMERROR,
                    KakeiboConst.classID.CTLEXPENDITURE,
                    (int)KakeiboConst.LineNo.CTLEXPENDITURE_CELCOPY, 1);

                // Wrapped with the copy-error message so that OnCTRDEL's KakeiboException branch
                // handles it.
                KakeiboException rethrowEx = new KakeiboException(ex, errorMesage);
                throw rethrowEx;
            }
        }
        #endregion ショートカットキー
    }
}
