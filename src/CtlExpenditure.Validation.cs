/*
 * Handles button states, edit status and input checks for the expense entry control. The Set*btn
 * methods lock or unlock the list buttons and the edit buttons in pairs, always switching Enabled
 * and TabStop together, and SetMeisaiColor gives the detail grid an editable or read-only look.
 * SetStatusReceipt, SetStatusManual and SetStatusEdit record m_iEditStatus and tell the parent
 * FrmMain that editing started; CheckMeisai later reads that status to mark each detail row for
 * insert, update, delete or none. CheckGoukei, CheckMeisai and GoukeiCmp return false when a rule
 * fails and move focus to the control to correct, and GoukeiCmp also reconciles the entered total
 * with the detail sum through adjustment rows. GetBaseData loads the master tables, ChkUpLoad
 * decides whether uploads are overdue, and unexpected exceptions are wrapped in KakeiboException
 * with a message ID and a location pair.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace jp.co.alritor.ocr.ykakeibo {
    //支出入力コントローラクラス
    public partial class CtlExpenditure : System.Windows.Forms.UserControl {

        //コントロールボタン制御
        private void SetCtlbtnDisable() {
            // When m_iSisyutsuID is 0, the manual-entry button and the parent's scan menu are also
            // locked, and with m_bUpload set both receipt buttons are locked too. Each control
            // loses both Enabled and TabStop, so keyboard focus skips it. The ParentForm cast
            // needs this control to sit on a FrmMain; if the parent is missing or of another type,
            // the cast throws.
            if (m_iSisyutsuID == 0) {
                btnManual.TabStop = false;
                btnManual.Enabled = false;

                if (m_bUpload) {
                    btnReceiptAdd.TabStop = false;
                    btnReceiptAdd.Enabled = false;

                    btnReceipt.TabStop = false;
                    btnReceipt.Enabled = false;
                }
                ((FrmMain)ParentForm).enabeScanMenu(false);
            }
            // Delete and edit are locked whatever the ID is.
            btnDelete.TabStop = false;
            btnDelete.Enabled = false;

            btnEdit.TabStop = false;
            btnEdit.Enabled = false;
        }

        private void SetCtlbtnEnable() {
            // Uses the same m_iSisyutsuID and m_bUpload conditions as SetCtlbtnDisable, turning
            // Enabled and TabStop back on together.
            if (m_iSisyutsuID == 0) {
                btnManual.TabStop = true;
                btnManual.Enabled = true;
                ((FrmMain)ParentForm).enabeScanMenu(true);

                if (m_bUpload) {

                    try {
                        // A KakeiboException from readBtnDispChk is passed straight on, so when it
                        // fails, btnReceipt and every button after it stay as they were.
                        readBtnDispChk();
                    } catch (KakeiboException e) {
                        throw e;
                    }

                    btnReceipt.TabStop = true;
                    btnReceipt.Enabled = true;
                }
            }
            // Delete and edit are enabled whatever the ID is.
            btnDelete.TabStop = true;
            btnDelete.Enabled = true;

            btnEdit.TabStop = true;
            btnEdit.Enabled = true;
        }

        //コントロールボタン制御
        private void SetEdtbtnDisable() {

            //大項目
            fgGoukei.TabStop = true;
            // ボタン

            btnCancel.TabStop = false;
            // The summary grid fgGoukei was put back into the tab order just above, while every
            // edit button and the detail-save checkbox is locked. SetEdtbtnEnable applies the same
            // controls with every setting inverted.
            btnCancel.Enabled = false;

            btnSave.TabStop = false;
            btnSave.Enabled = false;

            chkMeisaHozon.TabStop = false;
            chkMeisaHozon.Enabled = false;

            btnHimokuCopy.TabStop = false;
            btnHimokuCopy.Enabled = false;

            btnUchiwakeCopy.TabStop = false;
            btnUchiwakeCopy.Enabled = false;

            btnClear.TabStop = false;
            btnClear.Enabled = false;

            btnInsert.Enabled = false;
            btnInsert.TabStop = false;

        }

        private void SetEdtbtnEnable() {
            // 大項目
            fgGoukei.TabStop = false;
            // ボタン

            btnCancel.TabStop = true;
            // fgGoukei was taken out of the tab order just above, while the edit buttons, the
            // detail-save checkbox and the detail buttons are switched on.
            btnCancel.Enabled = true;

            btnSave.TabStop = true;
            btnSave.Enabled = true;

            chkMeisaHozon.TabStop = true;
            chkMeisaHozon.Enabled = true;

            //明細
            btnHimokuCopy.TabStop = true;
            btnHimokuCopy.Enabled = true;

            btnUchiwakeCopy.TabStop = true;
            btnUchiwakeCopy.Enabled = true;

            btnClear.TabStop = true;
            btnClear.Enabled = true;

            btnInsert.Enabled = true;
            btnInsert.TabStop = true;
        }

        /// <summary>
        /// 明細部の色カスタマイズ
        /// </summary>
        /// <param name="bFlg">Trueは入力可能仕様、Falseは入力不可能仕様</param>
        private void SetMeisaiColor(bool bFlg) {

            // Recolours every non-null column style of fgMeisai. When bFlg is true it uses a white
            // background with black text; otherwise it uses the control default background with
            // text in the fixed RGB 172,168,153.
            C1.Win.C1FlexGrid.CellStyle RowStyle;
            clsKakeiboMsg msg;

            try {
                RowStyle = null;
                foreach (C1.Win.C1FlexGrid.Column col in fgMeisai.Cols) {
                    if (col != null) {
                        RowStyle = col.Style;
                        if (RowStyle != null) {
                            if (bFlg == true) {
                                RowStyle.BackColor = System.Drawing.Color.White;
                                RowStyle.ForeColor = System.Drawing.Color.Black;
                            } else {
                                RowStyle.BackColor = System.Windows.Forms.Control.DefaultBackColor;
                                RowStyle.ForeColor = System.Drawing.Color.FromArgb(172, 168, 153);
                            }

                        }
                    }
                }
                // lbTotal takes the same colours as the grid, and the focus rectangle is shown
                // only in the editable look.
                if (bFlg) {
                    fgMeisai.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Light;

                    lbTotal.BackColor = System.Drawing.Color.White;
                    lbTotal.ForeColor = System.Drawing.Color.Black;
                } else {

                    fgMeisai.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;

                    lbTotal.BackColor = System.Windows.Forms.Control.DefaultBackColor;
                    lbTotal.ForeColor = System.Drawing.Color.FromArgb(172, 168, 153);
                }
            } catch (KakeiboException kex) {
                throw kex;
            } catch (Exception ex) {

                // Any other failure is wrapped in a KakeiboException carrying the SYSTEMERROR
                // message for location 41,1. Each method below repeats this wrap pattern with its
                // own location pair.
                msg = Program.kakeiboMessages.getMessage(
                                KakeiboConst.messageID.SYSTEMERROR,
                                KakeiboConst.classID.CTLEXPENDITURE,
                                41, 1);
                KakeiboException Kakeiboex = new KakeiboException(ex, msg);
                throw Kakeiboex;

            }

        }

        //編集状態付された場合の処理
        private void SetStatusBase() {
            // Clears the editing flag, sets status 0 and tells the parent form that editing ended.
            // m_iEditStatus selects the add/update/delete flagging in CheckMeisai, so the status
            // setters below must run before it.
            m_bStatus = false;
            m_iEditStatus = 0;
            ((FrmMain)ParentForm).clearEditting();
        }

        //iPhoneで読み込んだレシートを編集した場合
        private void SetStatusReceipt() {
            // Receipt editing and manual entry (below) lead to the same flagging in CheckMeisai:
            // every named detail row is saved as a new row with ID 0.
            m_bStatus = true;
            m_iEditStatus = c_EditStatusReceipt;
            ((FrmMain)ParentForm).setEditting();
        }

        //支出を手入力した場合
        private void SetStatusManual() {
            m_bStatus = true;
            m_iEditStatus = c_EditStatusManual;
            ((FrmMain)ParentForm).setEditting();
        }

        //支出を編集した場合
        private void SetStatusEdit() {
            // Edit status lets CheckMeisai keep existing detail IDs, marking a row for update, or
            // for delete once its name is emptied.
            m_bStatus = true;
            m_iEditStatus = c_EditStatusEdit;
            ((FrmMain)ParentForm).setEditting();
        }

        private void fgGoukeiAllowOff() {
            try {
                // The current drag and sort settings are saved in m_fgGoukeiDrag and
                // m_fgGoukeiSort before both are switched off, and fgGoukeiAllowOn puts them back.
                // Calling Off twice without On in between saves None and loses the earlier
                // settings.
                m_fgGoukeiDrag = fgGoukei.AllowDragging;
                m_fgGoukeiSort = fgGoukei.AllowSorting;
                fgGoukei.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
                fgGoukei.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            } catch (KakeiboException kex) {
                throw kex;
            } catch (Exception ex) {
                clsKakeiboMsg msg;
                msg = Program.kakeiboMessages.getMessage(
                                KakeiboConst.messageID.SYSTEMERROR,
                                KakeiboConst.classID.CTLEXPENDITURE,
                                34, 1);
                KakeiboException Kakeiboex = new KakeiboException(ex, msg);
                throw Kakeiboex;
            }

        }

        private void fgGoukeiAllowOn() {
            try {
                // Restores whatever fgGoukeiAllowOff saved. If Off never ran, the fields' initial
                // values are applied instead.
                fgGoukei.AllowDragging = m_fgGoukeiDrag;
                fgGoukei.AllowSorting = m_fgGoukeiSort;
            } catch (KakeiboException kex) {
                throw kex;
            } catch (Exception ex) {
                clsKakeiboMsg msg;
                msg = Program.kakeiboMessages.getMessage(
                                KakeiboConst.messageID.SYSTEMERROR,
                                KakeiboConst.classID.CTLEXPENDITURE,
                                35, 1);
                KakeiboException Kakeiboex = new KakeiboException(ex, msg);
                throw Kakeiboex;
            }
        }

        private void fgMeisaiAllowOff() {
            try {
                // Same save-and-disable pattern as fgGoukeiAllowOff, applied to the detail grid
                // with its own fields m_fgMeisaiDrag and m_fgMeisaiSort.
                m_fgMeisaiDrag = fgMeisai.AllowDragging;
                m_fgMeisaiSort = fgMeisai.AllowSorting;
                fgMeisai.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
                fgMeisai.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            } catch (KakeiboException kex) {
                throw kex;
            } catch (Exception ex) {
                clsKakeiboMsg msg;
                msg = Program.kakeiboMessages.getMessage(
                                KakeiboConst.messageID.SYSTEMERROR,
                                KakeiboConst.classID.CTLEXPENDITURE,
                                36, 1);
                KakeiboException Kakeiboex = new KakeiboException(ex, msg);
                throw Kakeiboex;
            }

        }

        private void fgMeisaiAllowOn() {
            try {
                // Pairs with fgMeisaiAllowOff, and the call order matters here just as it does for
                // the summary grid.
                fgMeisai.AllowDragging = m_fgMeisaiDrag;
                fgMeisai.AllowSorting = m_fgMeisaiSort;
            } catch (KakeiboException kex) {
                throw kex;
            } catch (Exception ex) {
                clsKakeiboMsg msg;
                msg = Program.kakeiboMessages.getMessage(
                                KakeiboConst.messageID.SYSTEMERROR,
                                KakeiboConst.classID.CTLEXPENDITURE,
                                37, 1);
                KakeiboException Kakeiboex = new KakeiboException(ex, msg);
                throw Kakeiboex;
            }
        }

        private bool CheckGoukei() {
            // Returns false only when the category check fails. Each later check runs only while
            // bResult is still true.
            bool bResult = true;
            try {
                // 合計情報チェック
                // 支出の大項目値をセットする
                //N O.19
                if (bResult == true) {
                    // An empty total becomes "0" unless detail saving is checked. In that case it
                    // stays empty, and GoukeiCmp compares it with the detail total.
                    if (txtGoukei.Text == "" && chkMeisaHozon.Checked == false) {
                        txtGoukei.Text = (0).ToString();
                    }
                }
                // 支出の大項目値が空白の時、警告「支出額の大項目が入力されていません」を表示する。
                //N O.20
                if (bResult == true) {
                    // SelectedIndex 0, or -1 for no selection, counts as no category. The message
                    // is raised, the combo text is selected for retyping, and the check fails.
                    if (cmbHimoku.SelectedIndex <= 0) {
                        Program.kakeiboMessages.getMessage(
                                KakeiboConst.messageID.GOUKEIHIMOKUINPUT,
                                KakeiboConst.classID.CTLEXPENDITURE,
                                26, 3);
                        cmbHimoku.Select();
                        cmbHimoku.SelectAll();
                        bResult = false;
                    }
                }

                //N O.21
                if (bResult == true) {
                    // A breakdown text over 40 characters raises UTIWAKEMOJISUU but leaves bResult
                    // unchanged, so it acts only as a warning.
                    if (cmbUtiwake.Text.Length > 40) {
                        Program.kakeiboMessages.getMessage(
                                KakeiboConst.messageID.UTIWAKEMOJISUU,
                                KakeiboConst.classID.CTLEXPENDITURE,
                                26, 4);

                    }
                }

            } catch (KakeiboException kex) {
                throw kex;
            } catch (Exception ex) {
                clsKakeiboMsg msg;
                msg = Program.kakeiboMessages.getMessage(
                                KakeiboConst.messageID.SYSTEMERROR,
                                KakeiboConst.classID.CTLEXPENDITURE,
                                26, 5);
                KakeiboException Kakeiboex = new KakeiboException(ex, msg);
                throw Kakeiboex;
            }
            return bResult;
        }

        //----------------------------------
        private bool CheckMeisai() {
            // Walks the detail rows from row 1 upward and checks each against the rules in the
            // Japanese comment below. At the first failing row it moves the grid cursor there and
            // stops. Rows that pass get their add/update/delete flag for saving, so rows before a
            // failing row are already flagged when false is returned.
            bool bResult = true;
            try {
                string sHinmei     = "";
                string sKakaku     = "";
                int    iHimoku     = 0;
                string sUtiwake    = "";
                string sBiko       = "";

                bool bInputExist;

                int iCol = 0;

                int iGridCnt;
                iGridCnt = 0;

                DataView dv = new DataView(m_himoku);
                dv.Sort = "HimokuMei ASC";

                //-------------------------------

                //明細のチェック
                m_grMeisaiRowPos = 0;
                // The stored cursor position is reset to 0,0 and stays there when every row
                // passes.
                m_grMeisaiColPos = 0;

                for (int i = 1; i < fgMeisai.Rows.Count; i++) {

                    // All five fields are reset for each row, so a null cell reads as empty rather
                    // than as the previous row's value.
                    bInputExist = false;

                    sHinmei = string.Empty; //商品名
                    sKakaku = string.Empty; //価格
                    iHimoku = 0; //項目
                    sUtiwake = string.Empty; //内訳
                    sBiko = string.Empty; //備考

                    // 物品名：全て可
                    // 価格：全て可
                    // 項目：物品名入力⇒不可　or 価格入力⇒不可
                    // 内訳：物品名入力⇒不可　or 価格入力⇒不可　or 項目入力⇒不可
                    // 備考：物品名入力⇒不可　or 価格入力⇒不可

                    if (fgMeisai.GetData(i, c_grMeisai_Hinmei) != null) {
                        sHinmei = fgMeisai.GetData(i, c_grMeisai_Hinmei).ToString();
                    }
                    if (fgMeisai.GetData(i, c_grMeisai_Kakaku) != null) {
                        sKakaku = fgMeisai.GetData(i, c_grMeisai_Kakaku).ToString();
                    }
                    if (fgMeisai.GetData(i, "himoku") != null) {
                        // The himoku cell is read as a boxed int, and both 0 and a null cell mean
                        // no category.
                        iHimoku = (int)fgMeisai.GetData(i, "himoku");
                    }
                    if (fgMeisai.GetData(i, "utiwake") != null) {
                        sUtiwake = fgMeisai.GetData(i, "utiwake").ToString();
                    }
                    if (fgMeisai.GetData(i, c_grMeisai_Memo) != null) {
                        sBiko = fgMeisai.GetData(i, c_grMeisai_Memo).ToString();
                    }

                    //-- check start
                    // No.input check 5
                    if (sHinmei.Length != 0) {
                        // Only the item name makes a row count as entered. For example, a row with
                        // price 500 and an empty name fails here on the name column, while a row
                        // with all five fields empty passes and is treated as blank.
                        bInputExist = true;
                    } else if (sKakaku.Length != 0
                            || iHimoku > 0
                            || sUtiwake.Length != 0
                            || sBiko.Length != 0) {
                        Program.kakeiboMessages.getMessage(
                                KakeiboConst.messageID.KOUMOKUHINMEIINPUT,
                                KakeiboConst.classID.CTLEXPENDITURE,
                                27, 1);
                        bResult = false;
                        iCol = fgMeisai.Cols.IndexOf(c_grMeisai_Hinmei);
                    }

                    // No.input check 6
                    if (bResult == true) {
                        // Checks 6 to 8 apply only to named rows: a price is required, a category
                        // is required when detail saving is checked, and a breakdown over 40
                        // characters only warns.
                        if (bInputExist
                                && sKakaku.Length == 0) {
                            Program.kakeiboMessages.getMessage(
                                    KakeiboConst.messageID.KAKAKUNOINPUT,
                                    KakeiboConst.classID.CTLEXPENDITURE,
                                    27, 2);
                            iCol = fgMeisai.Cols.IndexOf(c_grMeisai_Kakaku);
                            bResult = false;
                        }
                    }

                    // No.input check 7
                    if (bResult == true) {
                        if (bInputExist
                                && chkMeisaHozon.Checked == true
                                && iHimoku <= 0) {
                            Program.kakeiboMessages.getMessage(
                                    KakeiboConst.messageID.MEISAIHIMOKUINPUT,
                                    KakeiboConst.classID.CTLEXPENDITURE,
                                    27, 3);
                            iCol = fgMeisai.Cols.IndexOf("himoku");
                            bResult = false;
                        }
                    }

                    // No.input check 8
                    if (bResult == true) {
                        if (bInputExist
                                && iHimoku > 0
                                && sUtiwake.Length > 40) {
                            Program.kakeiboMessages.getMessage(
                                    KakeiboConst.messageID.UTIWAKEMOJISUU,
                                    KakeiboConst.classID.CTLEXPENDITURE,
                                    27, 4);
                        }
                    }
                    //------------
                    if (bResult == false) {
                        // The failing row and column are moved to and stored in m_grMeisaiRowPos
                        // and m_grMeisaiColPos. The loop then ends, so later rows are neither
                        // checked nor flagged.
                        fgMeisai.Row = i;
                        m_grMeisaiRowPos = i;
                        fgMeisai.Col = iCol;
                        m_grMeisaiColPos = iCol;
                        fgMeisai.Select();
                        break;
                    }

                    //-- check finish
                    if (bInputExist == true) {
                        iGridCnt++;

                        // In receipt or manual status every named row becomes an insert with ID 0,
                        // whatever ID it held before. In edit status, for example, a row with ID
                        // 12 gets UPD, and a row whose ID is null or 0 gets ADD.
                        switch (m_iEditStatus) {
                            case c_EditStatusReceipt:
                            case c_EditStatusManual:
                                fgMeisai.SetData(i, c_grMeisai_Id, 0);
                                fgMeisai.SetData(i, c_grMeisai_Flg, KakeiboConst.addUpdFlg.ADD); // insert
                                break;
                            case c_EditStatusEdit:
                                if (fgMeisai.GetData(i, c_grMeisai_Id) == null
                                        || (int)fgMeisai.GetData(i, c_grMeisai_Id) == 0) {
                                    fgMeisai.SetData(i, c_grMeisai_Id, 0);
                                    fgMeisai.SetData(i, c_grMeisai_Flg, KakeiboConst.addUpdFlg.ADD); // insert
                                } else {
                                    fgMeisai.SetData(i, c_grMeisai_Flg, KakeiboConst.addUpdFlg.UPD); // update
                                }
                                break;
                        }

                    } else {
                        // For blank rows whose ID cell is set, receipt and manual status, or ID 0
                        // in edit status, clear the row's user data and mark it COMMON; a non-zero
                        // ID in edit status is marked DEL. Blank rows whose ID cell is null are
                        // left untouched.
                        switch (m_iEditStatus) {
                            case c_EditStatusReceipt:
                            case c_EditStatusManual:
                                if (fgMeisai.GetData(i, c_grMeisai_Id) != null) {
                                    fgMeisai.Rows[i].Clear(C1.Win.C1FlexGrid.ClearFlags.UserData);
                                    fgMeisai.SetData(i, c_grMeisai_Flg, KakeiboConst.addUpdFlg.COMMON); // none
                                }
                                break;
                            case c_EditStatusEdit:
                                if (fgMeisai.GetData(i, c_grMeisai_Id) != null) {
                                    if ((int)fgMeisai.GetData(i, c_grMeisai_Id) == 0) {
                                        fgMeisai.Rows[i].Clear(C1.Win.C1FlexGrid.ClearFlags.UserData);
                                        fgMeisai.SetData(i, c_grMeisai_Flg, KakeiboConst.addUpdFlg.COMMON); // none
                                    } else {
                                        fgMeisai.SetData(i, c_grMeisai_Flg, KakeiboConst.addUpdFlg.DEL); // delete
                                    }
                                }
                                break;
                        }
                    }


                }

                // チェック。明細はあるが存在しない場合

                if (bResult == true
                        && chkMeisaHozon.Checked == true
                        && iGridCnt == 0) {
                    // When detail saving is checked but no row has a name, the check fails with
                    // MEISAINOINPUT and puts the cursor on the name column of row 1.
                    Program.kakeiboMessages.getMessage(
                        KakeiboConst.messageID.MEISAINOINPUT,
                        KakeiboConst.classID.CTLEXPENDITURE,
                        27, 5);
                    fgMeisai.Row = 1;
                    m_grMeisaiRowPos = 1;
                    iCol = fgMeisai.Cols.IndexOf(c_grMeisai_Hinmei);
                    fgMeisai.Col = iCol;
                    m_grMeisaiColPos = iCol;
                    fgMeisai.Select();
                    bResult = false;
                }

            } catch (KakeiboException kex) {
                throw kex;
            } catch (Exception ex) {
                clsKakeiboMsg msg;
                msg = Program.kakeiboMessages.getMessage(
                                KakeiboConst.messageID.SYSTEMERROR,
                                KakeiboConst.classID.CTLEXPENDITURE,
                                27, 6);
                KakeiboException Kakeiboex = new KakeiboException(ex, msg);
                throw Kakeiboex;
            }
            return bResult;
        }

        private bool GoukeiCmp() {
            // Adds up the visible detail rows that have a price, keeping rows named "調整" apart as
            // adjustments. When detail saving is checked, it then reconciles the total box with
            // the detail total.
            bool bResult = true;

            decimal decMeisaiSum;
            decMeisaiSum = 0;

            decimal decGkeiSum;
            decGkeiSum = 0;

            decimal decCyouSum;
            decCyouSum = 0;

            decimal decTotalSum;
            decTotalSum = 0;

            int iCyouCnt;
            iCyouCnt = 0;

            try {

                for (int i = 1; i < fgMeisai.Rows.Count; i++) {
                    // Hidden rows and rows without a price are skipped, and an adjustment row is
                    // recognised only by the exact name "調整". For example, visible rows of 800,
                    // 200 and an adjustment of 50 give decGkeiSum 1000, decCyouSum 50 and iCyouCnt
                    // 1.
                    if (fgMeisai.Rows[i].Visible == true
                            && fgMeisai.GetData(i, c_grMeisai_Kakaku) != null) {
                        if ((fgMeisai.GetData(i, c_grMeisai_Hinmei)).ToString() != "調整") {
                            decGkeiSum += (int)fgMeisai.GetData(i, c_grMeisai_Kakaku);
                        } else {
                            decCyouSum += (int)fgMeisai.GetData(i, c_grMeisai_Kakaku);
                            iCyouCnt++;
                        }
                    }
                }

                //支出額に入力されているか
                if (txtGoukei.Text == "") {
                    decTotalSum = 0;
                } else {
                    // Thousand separators are stripped before conversion, and an empty box counts
                    // as 0. lbTotal gets the same treatment below.
                    decTotalSum = Convert.ToDecimal(txtGoukei.Text.Replace(",", ""));
                }
                //明細欄の合計はいくつか
                if (lbTotal.Text == "") {
                    decMeisaiSum = 0;
                } else {
                    decMeisaiSum = Convert.ToDecimal(lbTotal.Text.Replace(",", ""));
                }

                //明細で利用し、明細保存するようにチェックが入っていた場合
                if (chkMeisaHozon.Checked) {
                    //支出額と明細計が合っていない場合
                    if (txtGoukei.Text != lbTotal.Text) {

                        //警告メッセージ
                        FrmGoukeiKakunin frmGkKakunin = new FrmGoukeiKakunin();

                        // The mismatch test compares the two texts rather than the decimals, so
                        // both must be formatted alike to count as equal. The dialog shows both
                        // sums formatted with c_HensyuType, and its selectedButton is read before
                        // Dispose.
                        frmGkKakunin.Text = "やさしく家計簿 v.3.0";
                        frmGkKakunin.StartPosition = FormStartPosition.CenterParent;
                        frmGkKakunin.strParam1 = "支出合計 \\" + decTotalSum.ToString(c_HensyuType);
                        frmGkKakunin.strParam2 = "支出明細の合計 \\" + decMeisaiSum.ToString(c_HensyuType);
                        frmGkKakunin.ShowDialog();
                        int iBtn = 0;
                        iBtn = frmGkKakunin.selectedButton;
                        frmGkKakunin.Dispose();

                        // Button 1 keeps the entered total: existing adjustment rows are deleted,
                        // and one adjustment for the gap is added. For example, a total of 1,200
                        // with non-adjustment rows of 1,000 gives an adjustment of 200. Button 2
                        // copies the detail total into the box and, if adjustment rows exist,
                        // deletes them and passes their sum to AddMeisaiChousei. Any other value
                        // refocuses the total box and returns false.
                        switch (iBtn) {
                            case 1: //調整参照

                                //調整の項目が入っていたら、調整項目削除
                                if (iCyouCnt > 0) {
                                    DelMeisaiChousei();
                                }
                                //1行調整で足りない分分を追加
                                AddMeisaiChousei(decTotalSum - decGkeiSum);

                                break;
                            case 2:         //支出額をそのまま、明細調整追加

                                //支出額に明細合計を入力
                                txtGoukei.Text = lbTotal.Text;
                                //調整項目が入っていたら、調整項目削除
                                if (iCyouCnt > 0) {
                                    DelMeisaiChousei();
                                    //1行調整で足りない分分を追加
                                    AddMeisaiChousei(decCyouSum);
                                }

                                break;
                            default:        //戻る
                                txtGoukei.Select();
                                txtGoukei.SelectAll();
                                bResult = false;

                                break;
                        }
                    //支出額と明細計が合っている場合
                    } else {
                        // When the texts match, an empty total becomes "0". Any adjustment rows
                        // are deleted through DelMeisaiChousei and their sum is passed to
                        // AddMeisaiChousei, the same as in the unchecked branch below.
                        if (txtGoukei.Text == string.Empty) {
                            txtGoukei.Text = "0";
                        }
                        //調整項目が入っていたら、調整項目削除
                        if (iCyouCnt > 0) {
                            DelMeisaiChousei();
                            //1行調整で足りない分分を追加
                            AddMeisaiChousei(decCyouSum);
                        }
                    }
                //明細保存するようにチェックが入っていない場合
                } else {
                    //調整項目が入っていたら、調整項目削除
                    if (iCyouCnt > 0) {
                        DelMeisaiChousei();
                        //1行調整で足りない分分を追加
                        AddMeisaiChousei(decCyouSum);
                    }
                }

            } catch (KakeiboException kex) {
                throw kex;
            } catch (Exception ex) {
                clsKakeiboMsg msg;
                msg = Program.kakeiboMessages.getMessage(
                                KakeiboConst.messageID.SYSTEMERROR,
                                KakeiboConst.classID.CTLEXPENDITURE,
                                48, 2);
                KakeiboException Kakeiboex = new KakeiboException(ex, msg);
                throw Kakeiboex;
            }

            return bResult;
        }

        //コンボボックスの設定
        private void GetBaseData() {
            // Loads the expense-side category, breakdown, shop and item master tables into
            // m_himoku, m_uchiwake, m_tenpo and m_hinmei. Each field ends up holding the table its
            // select call returns.
            try {
                // データベースから支出にかかるデータの取得
                if (m_dbCtl != null) {
                    //項目読込み
                    m_himoku = new KakeiboDataSet.M_HimokuDataTable();
                    m_himoku = m_dbCtl.SelectHimoku(ClsDbAccess.SyuShiKubun.Sisyutsu);
                    //内訳読込み
                    m_uchiwake = new KakeiboDataSet.M_UchiwakeDataTable();
                    m_uchiwake = m_dbCtl.SelectUchiwake();
                    //店名読込み
                    m_tenpo = new KakeiboDataSet.M_TenpoDataTable();
                    m_tenpo = m_dbCtl.SelectTenpo();
                    //品名読込み
                    m_hinmei = new KakeiboDataSet.M_HinmeiDataTable();
                    m_hinmei = m_dbCtl.SelectHinmei();
                } else {
                    // Without a database object, a SYSTEMERROR KakeiboException is thrown inside
                    // the try. The KakeiboException catch passes it on, so it is not turned into
                    // the DBACCESSERROR used for other failures.
                    clsKakeiboMsg msg;
                    msg = Program.kakeiboMessages.getMessage(
                                KakeiboConst.messageID.SYSTEMERROR,
                                KakeiboConst.classID.CTLEXPENDITURE,
                                19, 1);
                    KakeiboException Kakeiboex = new KakeiboException(new Exception(msg.message), msg);
                    throw Kakeiboex;
                }
            } catch (KakeiboException kex) {
                throw kex;
            } catch (Exception ex) {
                clsKakeiboMsg msg;
                msg = Program.kakeiboMessages.getMessage(
                                KakeiboConst.messageID.DBACCESSERROR,
                                KakeiboConst.classID.CTLEXPENDITURE,
                                19, 2);
                KakeiboException Kakeiboex = new KakeiboException(ex, msg);
                throw Kakeiboex;
            }
        }

        private bool ChkUpLoad() {
            // Returns false when uploads are overdue and true otherwise. A missing SG row is
            // treated as an error rather than a result.
            bool bResult = true;

            try {

                DateTime dtKakeiUploadTaishoNenGetsu;

                KakeiboDataSet.M_SGRow drSG = m_dbCtl.SelectSG();
                if (drSG != null) {
                    // dtTmp is the limit month: m_Tounyubi moved back by
                    // SGKakeiboUploadAlartMaxCount months. Only the year and month are compared
                    // below, so the day is ignored. For example, with a count of 3 and m_Tounyubi
                    // in month M, a latest upload for month M-4 gives false, and M-3 or later
                    // gives true.
                    DateTime dtTmp = m_Tounyubi.AddMonths(drSG.SGKakeiboUploadAlartMaxCount * -1);

                    //直近のアップロードを取得
                    KakeiboDataSet.T_KakeiUploadRow drKUpload = m_dbCtl.SelectKakeiUploadInRecent();
                    // When SelectKakeiUploadInRecent returns a row, its target month alone decides
                    // the result, and the alert count is not consulted.
                    if (drKUpload != null) {
                        dtKakeiUploadTaishoNenGetsu = drKUpload.KakeiUploadTaishoNenGetsu;

                        if (dtKakeiUploadTaishoNenGetsu.Year < dtTmp.Year
                                || (dtKakeiUploadTaishoNenGetsu.Year == dtTmp.Year
                                        && dtKakeiUploadTaishoNenGetsu.Month < dtTmp.Month)) {
                            bResult = false;
                        }
                    } else {
                        // With no upload on record, the result depends on the alert row fetched
                        // with argument 1. Once its UploadAlartCount reaches the same maximum, the
                        // result is false; a missing alert row leaves it true.
                        KakeiboDataSet.T_UploadAlartRow drAlart = m_dbCtl.SelectUploadAlart(1);
                        if (drAlart != null) {
                            if (drSG.SGKakeiboUploadAlartMaxCount <= drAlart.UploadAlartCount) {
                                bResult = false;
                            }
                        }
                    }
                } else {
                    // A null SG row is thrown as DBACCESSERROR 49,1 and passes through the
                    // KakeiboException catch unchanged.
                    clsKakeiboMsg msg;
                    msg = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR
                            , KakeiboConst.classID.CTLEXPENDITURE
                            , 49, 1);
                    KakeiboException Kakeiboex = new KakeiboException(new Exception(msg.message), msg);
                    throw Kakeiboex;
                }
            } catch (KakeiboException kex) {
                throw kex;
            } catch (Exception ex) {
                clsKakeiboMsg msg;
                msg = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR
                        , KakeiboConst.classID.CTLEXPENDITURE
                        , 49, 2);
                KakeiboException Kakeiboex = new KakeiboException(ex, msg);
                throw Kakeiboex;
            }

            return bResult;
        }

    }
}
