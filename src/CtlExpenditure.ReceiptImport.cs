/*
 * Part of the expenditure entry control that handles the receipt image pool under
 * rootFolder\currentDBName\receiptImgPool and the editing of the detail grid fgMeisai.
 * imgFileNumDisp counts the pooled jpg, bmp and png files into m_nFileNum and the count label.
 * readBtnDispChk and pfuReadReceipt use that count with m_bStatus, m_iSisyutsuID and m_iEditStatus
 * to decide which read buttons and menus are enabled. A scanner worker thread waits on
 * m_semaphorePFU and runs pfuReadReceipt on the UI thread through Invoke until
 * destroyScanSnapThread clears m_pfuThreadFlg. The nested myThread runs the OCR process and
 * reports back through OCRApErr, OCRRes and imgFileNumDisp, while the Enter/Leave pairs undo the
 * change flag when a field's text ends up unchanged.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Diagnostics;
using System.Globalization;
using System.Threading;
using C1.Win.C1FlexGrid;

namespace jp.co.alritor.ocr.ykakeibo
{
    /// <summary>
    ///
    /// クラス名    ：CtlExpenditure_2
    ///
    /// クラス概要  ：家計簿入力画面パート2
    /// </summary>
    public partial class CtlExpenditure : UserControl
    {
        //************************************************************
        //  定数定義
        //************************************************************
        #region 定数定義

		enum MyHimokukubunNo
        {
            koteihi = 1,
            hendouhi = 2,
            tyotiku_hoken = 3,
            unestablished = 9
        }

        /// <summary>
        /// メソッド番号
        /// </summary>
        enum MyMethordNo
        {
            /// <summary>
            /// Numbers passed as the method argument of getMessage so that a logged error points to
            /// its source method, for example btnInsert_Click passes 65; the values run from 1 to
            /// 78 without gaps.
            /// </summary>
            CtlExpenditure = 1,
            CtlExpenditure_Load = 2,
            btnManual_Click = 3,
            btnReceipt_Click = 4,
            btnDelete_Click = 5,
            btnEdit_Click = 6,
            btnSave_Click = 7,
            btnCancel_Click = 8,
            btnHimokuCopy_Click = 9,
            btnUchiwakeCopy_Click = 10,
            btnClear_Click = 11,
            SetCtlbtnDisable = 12,
            SetCtlbtnEnable = 13,
            SetEdtbtnDisable = 14,
            SetEdtbtnEnable = 15,
            grGoukeiRowColOut = 16,
            grGoukeiRowColIn = 17,
            SetMeisaiHinmeiInit = 18,
            GetBaseData = 19,
            SisyutuInit = 20,
            grMeisaiEdit = 21,
            GoukeiLeave = 22,
            SetUchiwakeList = 23,
            GoukeiEnter = 24,
            MeisaiInit = 25,
            CheckGoukei = 26,
            CheckMeisai = 27,
            SetGoukeiHimoku = 28,
            SetGoukeiUtiwake = 29,
            InitExpendControl = 30,
            SetColList = 31,
            ShowReceipt = 32,
            SetGoukeiTenpo = 33,
            fgGoukeiAllowOff = 34,
            fgGoukeiAllowOn = 35,
            fgMeisaiAllowOff = 36,
            fgMeisaiAllowOn = 37,
            SetDataSet = 38,
            SetDataDel = 39,
            HinmeiMastAdd = 40,
            SetMeisaiColor = 41,
            InitDropDown = 42,
            ReceiptRead = 43,
            OnCTRDEL = 44,
            MeisaiDel = 45,
            MeisaiCelCopy = 46,
            MeisaiCelPaste = 47,
            GoukeiCmp = 48,
            ChkUpLoad = 49,
            onMeisaiLeave = 50,
            onMeisaiEnter = 51,
            Run = 52,
            OCRApErr = 53,
            OCRRes = 54,
            DispBitmap = 55,
            DispMeisaoTotal = 56,
            grMeisaiRowColIn = 57,
            onDateChange = 58,
            MeisaiSetupEditor = 59,
            SysColorChang = 60,
            DispOCR = 61,
            SetShiharaiList = 62,
            ShiharaiValueChanged = 63,
            hikiotoshiBiCheck = 64,
            btnInsert_Click = 65,
            readBtnDispChk = 66,
            imgFileNumDisp = 67,
            receiptFileCopy = 68,
            makeReadFileName = 69,
            destroyScanSnapThread = 70,
            pfuReadReceipt = 71,
            pfuScanSnapThread = 72,
            ReceiptReadAutoCut1St = 73,
            ReceiptReadAutoCutAfter2nd = 74,
            ReceiptReadDigicame = 75,
            btnZoom_Click = 76,
            btnPan_Click = 77,
            btnFit_Click = 78
        }

        #endregion 定数定義

        //************************************************************
        //  操作イベント
        //************************************************************
        #region "操作イベント"

        /// <summary>
        ///
        /// 処理概要：明細行追加
        ///
        /// 備考：
        /// </summary>
        private void btnInsert_Click(object sender, EventArgs e)
        {
            // 詳細のクリック行が０より大きいならば
            try
            {
                // Row 0 is the header row and -1 means there is no cursor, so an insert needs a
                // data row under the cursor.
                if (fgMeisai.Row > 0)
                {
                    // 詳細を追加行する
                    fgMeisai.Rows.Add();

                    // 詳細の新規行までデータをコピー
                    for (int i = fgMeisai.Rows.Count - 2; i >= fgMeisai.Row; i--)
                    {

                        // i starts at Rows.Count - 2 after the Add and falls to the cursor row, so
                        // the block shifts down by one. With 6 rows after the Add and the cursor
                        // on row 2, i runs 4, 3, 2: row 4 takes row 3, row 3 takes row 2, and row
                        // 2 is cleared. Each visited row then gets SetUchiwakeList on its himoku
                        // and utiwake cells.
                        if (i != fgMeisai.Row)
                        {
                            //非表示行対応
                            if (fgMeisai.Rows[i - 1].Visible)
                            {
                                // Visibility moves with the data, so a row hidden because it is
                                // flagged for deletion stays hidden at its new position.
                                fgMeisai.Rows[i].Visible = true;
                            }
                            else
                            {
                                fgMeisai.Rows[i].Visible = false;
                            }

                            //データコピー
                            this.fgMeisai.SetData(i, c_grMeisai_Hinmei, this.fgMeisai.GetData(i - 1, c_grMeisai_Hinmei));
                            // Only the name, price, himoku, utiwake and memo columns are shifted.
                            // The c_grMeisai_Flg column is left where it was.
                            this.fgMeisai.SetData(i, c_grMeisai_Kakaku, this.fgMeisai.GetData(i - 1, c_grMeisai_Kakaku));
                            this.fgMeisai.SetData(i, "himoku", this.fgMeisai.GetData(i - 1, "himoku"));
                            this.fgMeisai.SetData(i, "utiwake", this.fgMeisai.GetData(i - 1, "utiwake"));
                            this.fgMeisai.SetData(i, c_grMeisai_Memo, this.fgMeisai.GetData(i - 1, c_grMeisai_Memo));
                        }
                        else
                        {
                            // The cursor row becomes the new empty line: empty name, price 0,
                            // himoku code 0, and empty utiwake and memo.
                            fgMeisai.SetData(i, c_grMeisai_Hinmei, string.Empty);
                            fgMeisai.SetData(i, c_grMeisai_Kakaku, 0);
                            fgMeisai.SetData(i, "himoku", 0);
                            fgMeisai.SetData(i, "utiwake", string.Empty);
                            fgMeisai.SetData(i, c_grMeisai_Memo, string.Empty);
                        }

                        //項目列のConeItemList取得
                        CellRange c1 = fgMeisai.GetCellRange(i, fgMeisai.Cols["himoku"].Index);

                        //打分列のConeItemList取得
                        CellRange c2 = fgMeisai.GetCellRange(i, fgMeisai.Cols["utiwake"].Index);

                        //打分リストの設定
                        this.SetUchiwakeList(c1, c2);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure is logged with the message text, the exception message and the stack
                // trace under method number 65, and then the main form is closed.
                clsKakeiboMsg msg = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.SYSTEMERROR, KakeiboConst.classID.CTLEXPENDITURE, (int)MyMethordNo.btnInsert_Click, 1);
                string sysError = msg.message + ex.Message + c_CRLF + ex.StackTrace + c_CRLF;
                KakeiboLog.WriteLog(sysError, msg.type, msg.category, msg.id, null);
                ((FrmMain)this.ParentForm).Close();
            }
        }

        /// <summary>
        ///
        /// 処理概要：詳細ダブルクリック
        ///
        /// 引数：なし
        ///
        /// 戻り値：なし
        ///
        /// 備考：
        /// </summary>
        private void fgGoukei_DoubleClick(object sender, EventArgs e)
        {
            // Editing opens only when the control is not already in edit state (m_bStatus false)
            // and the double-click was on a data row. MouseRow is 0 on the header and -1 outside
            // the rows.
            if (!m_bStatus && fgGoukei.MouseRow > 0)
            {
                btnEdit_Click(sender, e);
            }
        }

        /// <summary>
        ///
        /// 処理概要：明細でCtrlキー入力イベントが呼出された時の処理
        ///
        /// 備考：
        /// </summary>
        private void Meisai_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Ctrl+S saves only while the detail grid is editable, so the shortcut does nothing in
            // browse state.
            if (e.Control && e.KeyCode == Keys.S
             && this.fgMeisai.AllowEditing)
            {
                this.btnSave_Click(sender, e);
            }
        }

        #region イメージファイル取り込みの操作イベント

        /// <summary>
        /// イメージファイルの取り込みを行う
        /// </summary>
        /// <param name="flag">Ctrlキー押下フラグ</param>
        public void readReceipt(bool flag)
        {
            // ctrlKeyDown is kept in a field so that the later read steps can see it. btnReceipt
            // is enabled whatever readBtnDispChk set before.
            ctrlKeyDown = flag;
            this.btnReceipt.Enabled = true;

            // In auto-cut mode the control and main-form actions are disabled before
            // ReceiptReadAutoCut1St starts with the configured scan interval. This path returns
            // without resetting ctrlKeyDown.
            if (KakeiboConst.isValid.VALID == kihonSetteiRow.KihonSetteiAutoCut)
            {
                SetCtlbtnDisable();
                ((FrmMain)this.ParentForm).enableActionForExec(false);

                //　自動切り出し設定　補正なしバージョンの開始

                ReceiptReadAutoCut1St(ctrlKeyDown, true, kihonSetteiRow.KihonSetteiScanInterval);
                return;
            }

            // 補正なしバージョンの開始
            org_btnReceipt_Click();
            // The manual path clears the Ctrl flag only after org_btnReceipt_Click returns, so the
            // whole import sees the caller's value.
            ctrlKeyDown = false;
        }
        #endregion

        #region デジカメ読み込み用の操作イベント

        /// <summary>
        /// デジカメ経由でのイメージファイルの取り込みを行う
        /// </summary>
        /// <param name="flag">Ctrlキー押下フラグ</param>
        public void readReceiptCamera(bool flag)
        {
            // The camera path always disables the buttons and main-form actions first, then calls
            // ReceiptReadDigicame with 0 as its second argument.
            ctrlKeyDown = flag;
            this.btnReceipt.Enabled = true;

            // コントロールボタンをDisableにして処理が重ならないようにする
            SetCtlbtnDisable();
            ((FrmMain)this.ParentForm).enableActionForExec(false);
            ReceiptReadDigicame(ctrlKeyDown, 0);
        }
        #endregion


        /// <summary>
        ///
        /// 処理概要：ボタン制御
        /// </summary>
        public void readBtnDispChk()
        {
            // In edit state both read buttons and menus are turned off. Only Add comes back, and
            // only for a new unsaved entry (ID 0, ADDNEW) while more than one image is waiting in
            // the pool.
            if (m_bStatus)
            {
                this.btnReceiptAdd.TabStop = false;
                this.btnReceiptAdd.Enabled = false;
                this.btnReceipt.TabStop = false;
                this.btnReceipt.Enabled = false;
                ((FrmMain)this.ParentForm).enableReadMenu(false);
                ((FrmMain)this.ParentForm).enabelReadAddMenu(false);

                if (m_iSisyutsuID == 0 && m_iEditStatus == (int)KakeiboConst.editStatus.ADDNEW && m_bStatus && m_nFileNum > 1)
                {
                    this.btnReceiptAdd.Enabled = true;
                    this.btnReceiptAdd.TabStop = true;
                    ((FrmMain)this.ParentForm).enabelReadAddMenu(true);
                }
                return;
            }

            string[] fsJPG, fsBMP, fsPNG;
            try
            {
                // The count is refreshed here because every branch below depends on m_nFileNum,
                // and the file lists are needed to compare against the working-file names.
                imgFileNumDisp(out fsJPG, out fsBMP, out fsPNG);
            }
            catch (KakeiboException ex)
            {
                throw ex;
            }


            // With two or more pooled images, a new entry (ID 0) gets Read, Add and both menus. An
            // existing entry leaves the buttons as they were.
            if (m_nFileNum > 1)
            {
                if (m_iSisyutsuID == 0)
                {
                    this.btnReceiptAdd.TabStop = true;
                    this.btnReceiptAdd.Enabled = true;
                    this.btnReceipt.Enabled = true;
                    ((FrmMain)this.ParentForm).enableReadMenu(true);
                    ((FrmMain)this.ParentForm).enabelReadAddMenu(true);
                }
            }
            else
            {
                // The only possible working-file paths: the image taken for reading is renamed to
                // YkakeiboRead with its own extension.
                string strScanSnapRead = ((FrmMain)this.ParentForm).rootFolder
                                            + @"\" + ((FrmMain)this.ParentForm).currentDBName
                                            + @"\receiptImgPool\YkakeiboRead.jpg";

                string strScanSnapReadbmp = ((FrmMain)this.ParentForm).rootFolder
                                            + @"\" + ((FrmMain)this.ParentForm).currentDBName
                                            + @"\receiptImgPool\YkakeiboRead.bmp";

                string strScanSnapReadpng = ((FrmMain)this.ParentForm).rootFolder
                                            + @"\" + ((FrmMain)this.ParentForm).currentDBName
                                            + @"\receiptImgPool\YkakeiboRead.png";

                // && binds tighter than ||, so each pair of tests checks one extension. If the
                // single pooled file is the working file already taken for reading, nothing else
                // is left to read and everything is disabled.
                if (m_nFileNum == 1 &&
                    (fsJPG.Length == 1 && fsJPG[0] == strScanSnapRead ||
                    fsPNG.Length == 1 && fsPNG[0] == strScanSnapReadpng ||
                    fsBMP.Length == 1 && fsBMP[0] == strScanSnapReadbmp))
                {
                    this.btnReceiptAdd.TabStop = false;
                    this.btnReceiptAdd.Enabled = false;
                    this.btnReceipt.TabStop = false;
                    this.btnReceipt.Enabled = false;
                    ((FrmMain)this.ParentForm).enableReadMenu(false);
                    ((FrmMain)this.ParentForm).enabelReadAddMenu(false);
                }
                else if (m_nFileNum == 0)
                {
                    // With an empty pool, Add is off and the Read button is on only for a new
                    // entry (ID 0). The read menu is enabled in either case.
                    this.btnReceiptAdd.TabStop = false;
                    this.btnReceiptAdd.Enabled = false;
                    this.btnReceipt.TabStop = (m_iSisyutsuID == 0) ? true : false;
                    this.btnReceipt.Enabled = (m_iSisyutsuID == 0) ? true : false;
                    ((FrmMain)this.ParentForm).enableReadMenu(true);
                    ((FrmMain)this.ParentForm).enabelReadAddMenu(false);
                }
                else
                {
                    // One pooled file that is not the working file: a new entry enables Add,
                    // disables the Read button and the scan menu, and enables the add menu.
                    if (m_iSisyutsuID == 0)
                    {
                        this.btnReceiptAdd.TabStop = true;
                        this.btnReceiptAdd.Enabled = true;
                        this.btnReceipt.Enabled = false;
                        ((FrmMain)this.ParentForm).enabeScanMenu(false);
                        ((FrmMain)this.ParentForm).enabelReadAddMenu(true);
                    }
                }
            }
        }

        /// <summary>
        ///
        /// 処理概要：イメージファイル数表示
        /// </summary>
        public void imgFileNumDisp()
        {
            // Overload with no arguments that discards the lists. Its signature matches
            // SetFocusDelegate, so myThread can Invoke it after an OCR failure.
            try
            {
                string[] fsJPG, fsBMP, fsPNG;
                imgFileNumDisp(out fsJPG, out fsBMP, out fsPNG);
            }
            catch (KakeiboException ex)
            {
                throw ex;
            }
        }


        /// <summary>
        ///
        /// 処理概要：イメージファイル数表示
        /// </summary>
        public void imgFileNumDisp(out string[] fsJPG, out string[] fsBMP, out string[] fsPNG)
        {
            try
            {
                // Pool folder path built from the main form's rootFolder and currentDBName. The
                // same path is rebuilt in receiptFileCopy, makeReadFileName and readBtnDispChk.
                string receiptPath = ((FrmMain)this.ParentForm).rootFolder
                                     + @"\" + ((FrmMain)this.ParentForm).currentDBName
                                     + @"\receiptImgPool";

                fsJPG = Directory.GetFiles(receiptPath, "*.jpg");
                fsBMP = Directory.GetFiles(receiptPath, "*.bmp");
                fsPNG = Directory.GetFiles(receiptPath, "*.png");
                // Total of the three extensions. For example, 2 jpg, 1 bmp and 0 png files give
                // m_nFileNum 3, and the label shows "3".
                m_nFileNum = fsJPG.GetLength(0) + fsBMP.GetLength(0) + fsPNG.GetLength(0);
                labelReceiptNum.Text = m_nFileNum.ToString();
            }
            catch (Exception ex)
            {
                // Any failure, such as a missing pool folder, is wrapped in a KakeiboException
                // with method number 67 and thrown. pfuReadReceipt catches that type and closes
                // the main form.
                clsKakeiboMsg msg
                    = Program.kakeiboMessages.getMessage(
                      KakeiboConst.messageID.SYSTEMERROR
                    , KakeiboConst.classID.CTLEXPENDITURE
                    , (int)MyMethordNo.imgFileNumDisp
                    , 1);
                KakeiboException ke
                    = new KakeiboException(ex, msg);

                throw ke;
            }
        }

        // 取り込み用フォルダの画像のうち、最古のものを「YkakeiboRead」＋拡張子に変更する
        public bool receiptFileCopy()
        {
            string[] fsJPG, fsBMP, fsPNG;
            try
            {
                // 取り込み用の画像
                string receiptPath = ((FrmMain)this.ParentForm).rootFolder
                                     + @"\" + ((FrmMain)this.ParentForm).currentDBName
                                     + @"\receiptImgPool";

                fsJPG = Directory.GetFiles(receiptPath, "*.jpg");
                fsBMP = Directory.GetFiles(receiptPath, "*.bmp");
                fsPNG = Directory.GetFiles(receiptPath, "*.png");
                List<string> targetList = new List<string>();
                targetList.AddRange(fsJPG);
                targetList.AddRange(fsBMP);
                targetList.AddRange(fsPNG);
                // Returns false only when the pool holds no jpg, bmp or png file; every other
                // outcome, including an exception, returns true.
                if (targetList.Count == 0)
                {
                    return false;
                }

                // 最終更新日が最も古いものを探索
                Int32 lastDay = 0;
                // Finds the file with the oldest last-write time. Because the comparison is
                // strict, ties keep the earlier index, and the list order is jpg, then bmp, then
                // png. With times 10:00, 09:00, 09:00, lastDay ends as 1.
                DateTime dt;
                dt = System.IO.File.GetLastWriteTime(targetList[0]);
                for (Int32 i = 1; i < targetList.Count; i++)
                {
                    if (dt > System.IO.File.GetLastWriteTime(targetList[i]))
                    {
                        dt = System.IO.File.GetLastWriteTime(targetList[i]);
                        lastDay = i;
                    }
                }
                // GetExtension returns the extension with its dot, and SubstringByTextElements(1)
                // drops that dot. So ".png" becomes "png" and the target is ...\YkakeiboRead.png.
                string extension = Path.GetExtension(targetList[lastDay]);
                StringInfo si = new StringInfo(extension);
                m_ScanSnapReadFile = ((FrmMain)this.ParentForm).rootFolder
                                   + @"\" + ((FrmMain)this.ParentForm).currentDBName
                                   + @"\receiptImgPool\YkakeiboRead." + si.SubstringByTextElements(1);
                // The oldest image is renamed in place to become the working file recorded in
                // m_ScanSnapReadFile. File.Move throws if the target name already exists.
                File.Move(targetList[lastDay], m_ScanSnapReadFile);

                return true;
            }
            catch (Exception ex)
            {
                return true;
            }
        }
        // 読取ファイル名を決定する
        public void makeReadFileName()
        {
            // bmp扱い
            string P1 = ((FrmMain)this.ParentForm).rootFolder
                        + @"\" + ((FrmMain)this.ParentForm).currentDBName
                        + @"\receiptImgPool\YkakeiboRead.bmp";
            // Checks bmp, then jpg, then png, and the first existing file wins. If none exists,
            // m_ScanSnapReadFile keeps its previous value.
            if (File.Exists(P1))
            {
                m_ScanSnapReadFile = P1;
                return;
            }
            // jpg扱い
            P1 = ((FrmMain)this.ParentForm).rootFolder
                 + @"\" + ((FrmMain)this.ParentForm).currentDBName
                 + @"\receiptImgPool\YkakeiboRead.jpg";
            if (File.Exists(P1))
            {
                m_ScanSnapReadFile = P1;
                return;
            }
            // png扱い
            P1 = ((FrmMain)this.ParentForm).rootFolder
                 + @"\" + ((FrmMain)this.ParentForm).currentDBName
                 + @"\receiptImgPool\YkakeiboRead.png";
            if (File.Exists(P1))
            {
                m_ScanSnapReadFile = P1;
            }

            return;
        }

        // スレッドの開放・終了処理とファイルの片付け
        public void destroyScanSnapThread()
        {
            // The default is to keep the pending working file, moved back under a timestamped
            // name, rather than delete it.
            destroyScanSnapThread(false);
        }
        // スキャナー経由で取り込んだファイルを削除するのみ
        public void deleteScanSnapReadFile()
        {
            try
            {
                // Deletion errors are swallowed, so callers cannot tell whether the file is gone.
                fileDelete(m_ScanSnapReadFile);
            }
            catch (Exception ex)
            {
            }
        }
        // スキャナー経由で取り込んだファイルが存在するか確認する
        public bool existsScanSnapReadFile()
        {
            // File.Exists returns false rather than throwing for a null or empty path, so this is
            // usable before any file name is set.
            return File.Exists(m_ScanSnapReadFile);
        }
        // スレッドの開放・終了処理とファイルの片付け
        public void destroyScanSnapThread(bool deleteFlg)
        {
            try
            {
                // The flag is cleared before Release. The worker, woken from WaitOne, then sees
                // false and returns instead of invoking pfuReadReceipt once more.
                if (m_threadPFU != null)
                {
                    m_pfuThreadFlg = false;
                    if (m_semaphorePFU != null)
                    {
                        m_semaphorePFU.Release();
                        m_semaphorePFU.Close();
                    }
                }
                // Cleared even when no thread exists, so pfuScanSnapThread skips WaitOne once the
                // semaphore is gone.
                m_semaphorePFU = null;
                // File.Delete does nothing when the file is absent. The input flag file and the
                // OCR TIFF for the current m_strOCRFile are both removed.
                File.Delete(m_InputFlgFile);
                if (m_strOCRFile != null && m_strOCRFile != "")
                {
                    string sFile = m_imgFolderName + @"\" + m_strOCRFile;
                    File.Delete(sFile + c_TIF);
                }
                // deleteFlg true discards the working file. Otherwise it is moved back under a
                // name built from its last-write time.
                if (deleteFlg)
                {
                    fileDelete(m_ScanSnapReadFile);
                }
                else
                {
                    if (File.Exists(m_ScanSnapReadFile))
                    {
                        DateTime dt = File.GetLastWriteTime(m_ScanSnapReadFile);
                        string extension = Path.GetExtension(m_ScanSnapReadFile);
                        // The suffix counts up until a name is free. If ..._1.jpg already exists,
                        // the file becomes ..._2.jpg, so earlier moves are never overwritten.
                        for (int suffix = 1; ; suffix++)
                        {
                            string fileName = m_imgPoolFolderName
                                              + @"\" + dt.ToString("yyyy年MM月dd日HH時mm分ss秒")
                                              + "_" + suffix.ToString() + extension;
                            if (!File.Exists(fileName))
                            {
                                File.Move(m_ScanSnapReadFile , fileName);
                                break;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        // スキャナー経由で取り込みイベント受付け
        //     ScanSnapが原稿を読み込み終わると、「YkakeiboRead.jpg」とスキャンした日時の
        //     ファイルをイメージ作業領域に作成する。このイベントを捉えて、ファイルが作成
        //     されたことを検知し、自動的に取り込む。
        public void pfuReadReceipt()
        {
            try
            {
                // A minimized main window is restored and activated, so the import that follows
                // appears in front.
                switch (((FrmMain)this.ParentForm).WindowState)
                {
                    case FormWindowState.Minimized:
                        ((FrmMain)this.ParentForm).WindowState = FormWindowState.Normal;
                        break;
                    case FormWindowState.Normal:
                    default:
                        break;
                }
                ((FrmMain)this.ParentForm).Activate();

                // Refreshes m_nFileNum. A KakeiboException here reaches the catch below and closes
                // the main form.
                imgFileNumDisp();
                // While an entry is being edited, a scan only re-enables Add, under the same
                // condition that readBtnDispChk uses.
                if (m_bStatus)
                {
                    if (m_iSisyutsuID == 0 && m_iEditStatus == (int)KakeiboConst.editStatus.ADDNEW && m_nFileNum > 1)
                    {
                        this.btnReceiptAdd.Enabled = true;
                        this.btnReceiptAdd.TabStop = true;
                        ((FrmMain)this.ParentForm).enabelReadAddMenu(true);
                    }
                }
                else
                {
                    // m_readScanSnap is true only for the duration of org_btnReceipt_Click,
                    // marking the import as scanner-triggered.
                    m_readScanSnap = true;
                    this.btnReceipt.Enabled = true;
                    ((FrmMain)this.ParentForm).Activate();
                    org_btnReceipt_Click();
                    m_readScanSnap = false;
                }
            }
            catch (KakeiboException ex)
            {
                ((FrmMain)this.ParentForm).Close();
            }
        }
        // スキャナー経由で取り込みのイベント
        //     親フォームのScanSnapDirectoryWachにて待機解除の信号が出され、
        //     その後、WaitOneから抜けて、ファイルを取り込む
        //     pfuReadReceiptDelegate は、Delegateを利用しない場合、待機中にテキストボックス表示時にエラーに陥る
        private void pfuScanSnapThread()
        {
            try
            {
                // A working file left from before is imported at once: one Release lets the first
                // WaitOne pass without waiting for a new signal.
                makeReadFileName();
                if (File.Exists(m_ScanSnapReadFile))
                {
                    Thread.Sleep(10);
                    m_semaphorePFU.Release();
                }
                while (true)
                {
                    if (m_semaphorePFU != null)
                    {
                        // Blocks until the semaphore is released, either for a new scan or by
                        // destroyScanSnapThread.
                        m_semaphorePFU.WaitOne();
                    }
                    // m_pfuThreadFlg false is the only normal exit, set by destroyScanSnapThread
                    // just before its Release.
                    if (!m_pfuThreadFlg)
                    {
                        return;
                    }
                    // Invoke runs pfuReadReceipt on the UI thread and waits for it to finish, so
                    // two scanner imports never overlap.
                    this.Invoke(new pfuReadReceiptDelegate(pfuReadReceipt));
                }
            }
            catch (Exception ex)
            {
                // Any exception in the worker is logged with method number 72, and the main form
                // is closed.
                clsKakeiboMsg msg
                  = Program.kakeiboMessages.getMessage(
                       KakeiboConst.messageID.SYSTEMERROR
                     , KakeiboConst.classID.CTLEXPENDITURE
                     , (int)MyMethordNo.pfuScanSnapThread
                     , 1);
                string sysError = msg.message + ex.Message + c_CRLF + ex.StackTrace + c_CRLF;
                KakeiboLog.WriteLog(sysError, msg.type, msg.category, msg.id, null);
                ((FrmMain)this.ParentForm).Close();
            }
        }

        // 領収書追加ボタンのクリックイベント
        public void btnReceiptAdd_Click(Object sender, System.EventArgs e)
        {
            // The flag is reset on every click. It stays true only while a new entry in edit
            // state, with more than one pooled image, is being saved through btnSave.PerformClick.
            m_fReceiptAddFlg = false;
            if (m_iSisyutsuID == 0 && m_iEditStatus == (int)KakeiboConst.editStatus.ADDNEW && m_bStatus && m_nFileNum > 1)
            {
                m_fReceiptAddFlg = true;
                this.btnSave.PerformClick();
            }
            else
            {
                // In any other state the click starts a normal read.
                org_btnReceipt_Click();
            }
        }
        // 読取専用属性を外してファイルを削除する
        private void fileDelete(string fileName)
        {
            // A missing file is ignored, so repeated cleanup calls are harmless.
            if (File.Exists(fileName))
            {
                //ReadOnly属性の場合Delete Manthodがエラー
                if ((File.GetAttributes(fileName) & FileAttributes.ReadOnly) == FileAttributes.ReadOnly)
                {
                    // The ReadOnly bit is known to be set here, so XOR clears it. File.Delete
                    // refuses read-only files.
                    File.SetAttributes(fileName, File.GetAttributes(fileName) ^ FileAttributes.ReadOnly);
                }
                File.Delete(fileName);
            }
        }
        //　未取り込みファイル数を返す
        public int getNotImpotFileNum()
        {
            // Returns the count from the last imgFileNumDisp call without scanning the folder
            // again.
            return m_nFileNum;
        }

        // PFU取り込みのpfuReadReceiptの待機を解除したいがinvokeReqiredが帰ってきてつまっていた
        private delegate void pfuReadReceiptDelegate();
        #endregion //イメージファイル取り込みの操作イベント
        #region "デリゲート定義"
        /// <summary>
        /// Parameterless delegate types, usable for Invoke calls onto the UI thread.
        /// </summary>
        delegate void Delegate_ReceiptReadAutoCut();
        delegate void Delegate_ReceiptReadDigicame();

        #endregion デリゲート定義

        //************************************************************
        //  以下、サブプロシージャ
        //************************************************************
        #region サブプロシージャ

        /// <summary>
        ///
        /// 処理概要：画面リサイズイベント
        ///
        /// 引数：
        /// </summary>

        private void CtlExpenditure_Resize(object sender, EventArgs e)
        {
            this.SuspendLayout();
            // Integer division comes first, so the top panel gets two fifths rounded down. With
            // Height 503: 503/5 = 100, giving 200 for panel2, and panel3 starts at 201 with height
            // 303.
            int partHight = this.Height / 5 * 2;
            this.panel2.Height = partHight;
            this.panel3.Location = new Point(0, partHight + 1);
            this.panel3.Height = this.Height - partHight;
            this.panel2.Width = this.Width;
            this.panel3.Width = this.Width;
            this.ResumeLayout();
            return;
        }

        /// <summary>
        ///
        /// 処理概要：入力フォームのプロパティ
        ///
        /// 引数：
        ///         name          説明
        /// 戻り値：なし
        /// </summary>
        public bool IsMeisaiChanged
        {
            // Read-only view of fMeisaiChangeFlag, which the handlers below set and clear.
            get { return fMeisaiChangeFlag; }
        }

        /// <summary>
        ///
        /// 処理概要：明細変更操作イベント
        ///
        /// 引数：なし
        ///
        /// 戻り値：なし
        ///
        /// 備考：
        /// </summary>
        private void Meisai_Changed(object sender, EventArgs e)
        {
            // Edits count only while the grid is editable, so filling it from code with editing
            // off does not mark the entry as changed.
            if (fgMeisai.AllowEditing)
            {
                fMeisaiChangeFlag = true;
            }
        }

        /// <summary>
        /// Overload with the same rule, for grid events that pass RowColEventArgs.
        /// </summary>
        private void Meisai_Changed(object sender, RowColEventArgs e)
        {
            if (fgMeisai.AllowEditing)
            {
                fMeisaiChangeFlag = true;
            }
        }

        /// <summary>
        ///
        /// 処理概要：comboHimokuのEnter時
        ///
        /// 引数：
        ///
        /// 戻り値：なし
        /// </summary>
        private void GoukeiHimokuEnter(object sender, EventArgs e)
        {
            // Snapshot taken on entering: the change flag and the current text, which the matching
            // Leave handler compares against.
            m_fChgFlgSave = this.fMeisaiChangeFlag;
            m_strInputSave = cmbHimoku.Text;
        }

        /// <summary>
        ///
        /// 処理概要：cboHimokuのLeave時
        ///
        /// 引数：
        ///
        /// 戻り値：
        /// </summary>
        private void GoukeiHimokuLeave(object sender, EventArgs e)
        {
            // The flag is undone only if it was clear on Enter, became set meanwhile, and the text
            // is back to its Enter value. For example, picking the same himoku again leaves the
            // entry unchanged.
            if (!m_fChgFlgSave && fMeisaiChangeFlag && m_strInputSave == cmbHimoku.Text)
            {
                fMeisaiChangeFlag = false;
            }
        }

        /// <summary>
        ///
        /// 処理概要：comboUtiwakeのEnter時
        ///
        /// 引数：
        ///
        /// 戻り値：なし
        /// </summary>
        private void GoukeiUtiwakeEnter(object sender, EventArgs e)
        {
            // Same snapshot as for cmbHimoku, taken for cmbUtiwake.
            m_fChgFlgSave = this.fMeisaiChangeFlag;
            m_strInputSave = cmbUtiwake.Text;
        }

        /// <summary>
        ///
        /// 処理概要：cboUtiwakeのLeave時
        ///
        /// 引数：
        ///
        /// 戻り値：
        /// </summary>
        private void GoukeiUtiwakeLeave(object sender, EventArgs e)
        {
            // Same rule as GoukeiHimokuLeave, applied to cmbUtiwake.
            if (!m_fChgFlgSave && fMeisaiChangeFlag && m_strInputSave == cmbUtiwake.Text)
            {
                fMeisaiChangeFlag = false;
            }
        }

        /// <summary>
        ///
        /// 処理概要：comboShiharaiのEnter時
        ///
        /// 引数：
        ///
        /// 戻り値：なし
        /// </summary>
        private void ShiharaiEnter(object sender, EventArgs e)
        {
            // Same snapshot, taken for the payment combo cmbShiharai.
            m_fChgFlgSave = this.fMeisaiChangeFlag;
            m_strInputSave = cmbShiharai.Text;
        }

        /// <summary>
        ///
        /// 処理概要：cboShiharaiのLeave時
        ///
        /// 引数：
        ///
        /// 戻り値：
        /// </summary>
        private void ShiharaiLeave(object sender, EventArgs e)
        {
            // Same rule, applied to cmbShiharai.
            if (!m_fChgFlgSave && fMeisaiChangeFlag && m_strInputSave == cmbShiharai.Text)
            {
                fMeisaiChangeFlag = false;
            }
        }

        /// <summary>
        ///
        /// 処理概要：cboTenpoのEnter時
        ///
        /// 引数：
        ///
        /// 戻り値：なし
        /// </summary>
        private void TenpoEnter(object sender, EventArgs e)
        {
            // Same snapshot, taken for the shop combo cmbTenpo.
            m_fChgFlgSave = this.fMeisaiChangeFlag;
            m_strInputSave = cmbTenpo.Text;
        }

        /// <summary>
        ///
        /// 処理概要：cboTenpoのLeave時
        ///
        /// 引数：
        ///
        /// 戻り値：なし
        /// </summary>
        private void TenpoLeave(object sender, EventArgs e)
        {
            // Same rule, applied to cmbTenpo.
            if (!m_fChgFlgSave && fMeisaiChangeFlag && m_strInputSave == cmbTenpo.Text)
            {
                fMeisaiChangeFlag = false;
            }
        }

        /// <summary>
        ///
        /// 処理概要：dateのEnter時
        ///
        /// 引数：なし
        ///
        /// 戻り値：なし
        /// </summary>
        private void DateEnter(object sender, EventArgs e)
        {
            // Same snapshot, taken for the text of the date picker dtExpend.
            m_fChgFlgSave = this.fMeisaiChangeFlag;
            m_strInputSave = dtExpend.Text;
        }

        /// <summary>
        ///
        /// 処理概要：dateHikiotoshiのEnter時
        ///
        /// 引数：なし
        ///
        /// 戻り値：なし
        /// </summary>
        private void DateHikiotoshiEnter(object sender, EventArgs e)
        {
            // Same snapshot, taken for the date picker dateHikiotoshi.
            m_fChgFlgSave = this.fMeisaiChangeFlag;
            m_strInputSave = dateHikiotoshi.Text;
        }


        /// <summary>
        ///
        /// 処理概要：明細調整行を削除する
        ///
        /// 引数：
        ///
        /// 戻り値：なし
        /// </summary>
        private void DelMeisaiChousei()
        {
            // 調整行を探す
            int i = 1;
            // i advances only when the row is not an adjustment row. After RemoveItem the next row
            // moves into index i; after hiding, the next pass sees the row invisible and steps
            // past it.
            while (i < fgMeisai.Rows.Count)
            {
                // Only visible rows whose name is exactly "調整" match. The null check comes before
                // ToString because an empty cell returns null.
                if (fgMeisai.Rows[i].Visible && (fgMeisai.GetData(i, c_grMeisai_Hinmei) != null)
                    && (fgMeisai.GetData(i, c_grMeisai_Hinmei).ToString()
                        == "調整"))
                {
                    // 調整行が見つかったら削除する
                    if ((int)fgMeisai.GetData(i, c_grMeisai_Flg) == (int)KakeiboConst.editStatus.ADDNEW)
                    {
                        // An ADDNEW adjustment row was never saved, so it is removed outright.
                        // Editing is switched on just for the change.
                        fgMeisai.AllowEditing = true;
                        fgMeisai.RemoveItem(i);
                        fgMeisai.AllowEditing = false;
                    }
                    else
                    {
                        // A saved adjustment row stays in the grid, hidden and flagged DELETE.
                        // Editing ends switched off whatever its state before the call.
                        fgMeisai.AllowEditing = true;
                        fgMeisai.Rows[i].Visible = false;

                        fgMeisai.SetData(i, c_grMeisai_Flg, (int)KakeiboConst.editStatus.DELETE);
                        fgMeisai.AllowEditing = false;
                    }
                }
                else
                {
                    // 調整行を探し続ける
                    i++;
                }
            }
        }

        /// <summary>
        ///
        /// 処理概要：明細調整行を追加する
        ///
        /// 引数：
        ///
        /// 戻り値：なし
        /// </summary>
        private void AddMeisaiChousei(decimal kingaku)
        {
            // A zero amount adds no row.
            if (kingaku == 0)
            {
                return;
            }

            fgMeisai.AllowEditing = true;
            fgMeisai.Rows.Add();
            // 明細の行数を計算する
            int row = fgMeisai.Rows.Count - 2;

            fgMeisai.SetData(row, c_grMeisai_Hinmei, "調整");
            fgMeisai.SetData(row, c_grMeisai_Kakaku, kingaku.ToString());
            int temp = 0;
            // The view is sorted on HimokuMei because DataView.Find searches the sort key; this is
            // how the selected name is turned into its HimokuCode.
            DataView dv = new DataView(m_himoku);
            dv.Sort = "HimokuMei ASC";
            // Index 0 of cmbHimoku does not set a himoku code, so the cell keeps whatever the new
            // row started with.
            if (cmbHimoku.SelectedIndex > 0)
            {
                temp = dv.Find(cmbHimoku.Text);
                fgMeisai.SetData(row, "himoku", ((KakeiboDataSet.M_HimokuRow)dv[temp].Row).HimokuCode);
            }
            fgMeisai.SetData(row, "utiwake", cmbUtiwake.Text);
            fgMeisai.SetData(row, c_grMeisai_Memo, string.Empty);
            // Flagged ADDNEW, so a later DelMeisaiChousei removes this row outright instead of
            // hiding it.
            fgMeisai.SetData(row, c_grMeisai_Flg, (int)KakeiboConst.editStatus.ADDNEW);

            fgMeisai.AllowEditing = false;
        }

        #endregion //サブプロシージャ
        //------------------------------------------------------
        // 以下、一時ファイルurlクラス
        //------------------------------------------------------
        #region 一時ファイルurlクラス
        /// <summary>
	    ///
        /// クラス名    ：myThread
        ///
        /// クラス概要  ：プロセスの終了コード受取りスレッド
        /// </summary>
        public class myThread
        {
            // 親フォーム
            private CtlExpenditure parent;
            // 起動プロセス
            private Process m_myProcess;

            /// <summary>
            /// Keeps the owning control and the prepared process. Run uses both from a worker
            /// thread and reaches the UI only through Invoke.
            /// </summary>
            public myThread(CtlExpenditure p, Process myProcess)
            {
                parent = p;
                m_myProcess = myProcess;
            }
            /// <summary>
            ///
            /// 処理概要：画像取込準備処理
            ///
            /// 引数：
            ///         name          説明
            /// 戻り値：なし
            /// </summary>
            public void Run()
            {
                // endCode is written back to parent.m_iEndCode, and retryFlag restarts the same
                // process after a Retry answer.
                int endCode = 0;
                bool retryFlag = false;
                try
                {
                    do
                    {
                        retryFlag = false;
                        // プロセス起動
                        m_myProcess.Start();
                        // Blocks this worker until the OCR process ends. The UI thread stays free.
                        m_myProcess.WaitForExit();
                        // Results count only if the control still points at this process. If a
                        // newer process has replaced it, this run's exit code is ignored and the
                        // finally block leaves the parent's reference alone.
                        if (parent.m_myProcess == m_myProcess)
                        {
                            // waitForProgramExit receives endCode by ref and may change it before
                            // the switch reads it.
                            endCode = m_myProcess.ExitCode;
                            ((FrmMain)parent.ParentForm).waitForProgramExit(m_myProcess, ((FrmMain)parent.ParentForm).ocrApProcName, ref endCode);

                            parent.m_iEndCode = endCode;
                            switch (endCode)
                            {
                                // Exit code 0 succeeds when no OCR file was expected or the TIFF
                                // exists. Otherwise the message is fetched without display and
                                // m_strOCRFile is cleared, which triggers the cleanup in finally.
                                case 0:
                                    string imgPath = ((FrmMain)parent.ParentForm).receiptImgFolder + @"\"
                                        + parent.m_strOCRFile + c_TIF;
                                    if (parent.m_strOCRFile == null || File.Exists(imgPath))
                                    {
                                        break;
                                    }
                                    //エラーメッセージを取得(表示なし)
                                    clsKakeiboMsg msg
                                        = Program.kakeiboMessages.getMessageNoDisp(
                                         KakeiboConst.messageID.GAZOUFILENOTFOUND
                                        , KakeiboConst.classID.CTLEXPENDITURE
                                        , (int)MyMethordNo.Run
                                        , 0
                                        , "ProcessID:" + m_myProcess.Id.ToString()
                                        + "\r\nStart:" + m_myProcess.StartTime.ToString()
                                        + "\r\nEnd  :" + m_myProcess.ExitTime.ToString()
                                        );
                                    parent.m_strOCRFile = null;
                                    // 異常処理
                                    KakeiboException ke
                                        = new KakeiboException(
                                            new Exception(msg.message), msg);
                                    break;
                                // A parameter error is not retried. It only clears m_strOCRFile so
                                // that the working file is cleaned up.
                                case (int)KakeiboConst.OCRAppError.PARAMERROR:
                                    parent.m_strOCRFile = null;
                                    break;
                                // Other codes show OCRApErr on the UI thread and wait for it.
                                // AnserRet equal to Retry restarts the loop; any other answer
                                // abandons the file.
                                default:
                                    //KakeiboMessageをInvoke中はする工夫が内部に組まれているためここはIvokeになる。
                                    parent.Invoke(new SetFocusDelegate(parent.OCRApErr));
                                    if (parent.AnserRet == DialogResult.Retry)
                                    {
                                        retryFlag = true;
                                    }
                                    else
                                    {
                                        parent.m_strOCRFile = null;
                                    }
                                    break;
                            }
                        }
                    } while (retryFlag);
                }
                catch (Exception ex)
                {
                    // On an exception the file is dropped, and the command and arguments are
                    // logged when a process object exists.
                    parent.m_strOCRFile = null;
                    clsKakeiboMsg msg
                       = Program.kakeiboMessages.getMessage(
                               KakeiboConst.messageID.SYSTEMERROR
                            ,  KakeiboConst.classID.CTLEXPENDITURE
                            ,  (int)MyMethordNo.Run
                            , 1);
                    if (m_myProcess != null)
                    {
                        string sysError
                          = msg.message + ex.Message + "\r\n(Command:"
                          + m_myProcess.StartInfo.FileName + ")\r\n(Param:"
                          + m_myProcess.StartInfo.Arguments + ")\r\n" + ex.StackTrace + c_CRLF;
                        KakeiboLog.WriteLog(sysError, msg.type, msg.category, msg.id, null);
                    }
                }
                finally
                {
                    // Only the current process clears the parent's reference and runs OCRRes on
                    // the UI thread, so a stale run cannot end a newer one.
                    if (parent.m_myProcess == m_myProcess)
                    {
                        parent.m_myProcess = null;

                        parent.Invoke(new SetFocusDelegate(parent.OCRRes));
                    }
                    // A null m_strOCRFile, whether set above or by the caller, means no result
                    // will be read. The working file is deleted and the pool count refreshed, and
                    // errors here are swallowed.
                    if (parent.m_strOCRFile == null)
                    {
                        try
                        {
                            //Imagepooに入る前にごみはとっておく
                            parent.fileDelete(parent.m_ScanSnapReadFile);
                            parent.Invoke(new SetFocusDelegate(parent.imgFileNumDisp));
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
            }
        }

        /// <summary>
        ///
        /// 処理概要：親コントロールのメソッド呼出し用デリゲート
        ///
        /// 戻り値：なし
        /// </summary>
        private delegate void SetFocusDelegate();

        #endregion 一時ファイルurlクラス
    }
}
