/*
 * Runs an external OCR program as a child process, either in scanner mode (multi-page scan, with
 * or without automatic splitting, or splitting an opened file) or in digital-camera image mode,
 * and reacts to its exit code. The Exited handlers run off the UI thread, so they use Invoke to
 * restore the UI and close the process, and on exit code 0 they start receipt reading. OCRRes then
 * loads the produced TIF and CSV into the form, with DispOCR parsing the CSV into header fields
 * and the detail grid, and deletes the CSV afterwards. The rest handles the detail grid's drawing
 * and input, the payment combo and its ID mapping, and the withdrawal-date check;
 * m_AutoCut1Process and m_Digicame1Process are shared between each launcher, its Exited handler
 * and its End method.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;
using C1.Win.C1FlexGrid;
using jp.co.alritor.control.MdImgPanel;

namespace jp.co.alritor.ocr.ykakeibo
{
    /// <summary>
    ///  支出更新UserControl
    /// </summary>
    public partial class CtlExpenditure : UserControl
    {
        

// ============
// privateメソッド
// ============
#region " privateメソッド "

        /// <summary>
        /// 領収書読取り処理（自動切取1 起動）
        /// </summary>
        /// <param name="fOpen">[t]OPENステータス, [f]OPENステータスではない</param>
        /// <param name="fAutoCut">[t]自動切取', [f]切取操作</param>
        /// <param name="nScanInterval">スキャン間隔</param>
        private void ReceiptReadAutoCut1St(bool fOpen, bool fAutoCut, int nScanInterval)
        {
            // Command-line arguments collected in order and joined with single spaces at start;
            // for a scan with auto-cut and interval 5 the result is /multipagescansplit
            // "root\db\receiptImgPool" name030512 5, where the name suffix uses hh, the 12-hour
            // hour, so 15:05:12 gives 030512.
            List<string> arg = new List<string>();
            
            // プログラム名
            string myPath = ((FrmMain)ParentForm).fullPathOCR;
            // 領収書名
            string rcpName = m_filename + System.DateTime.Now.ToString("hhmmss");
            // 領収書画像フォルダ
            string rcpFld = ((FrmMain)ParentForm).rootFolder + "\\" + 
                            ((FrmMain)ParentForm).currentDBName + "\\receiptImgPool";

            // Mode switch: a scan uses a multipagescan variant chosen by fAutoCut, while the OPEN
            // status splits an existing file instead.
            if (!fOpen)
            {
                arg.Add(!fAutoCut ? "/multipagescan" : "/multipagescansplit");
            }
            else
            {
                arg.Add("/filesplit");
            }

            // 領収書画像フォルダ
            arg.Add("\"" + rcpFld + "\"");
            // 領収書名
            arg.Add(rcpName);
            // スキャン間隔【秒】
            if (!fOpen)
            {
                // Only scan modes pass the interval; with fOpen true the argument list ends after
                // the receipt name.
                arg.Add(nScanInterval.ToString());
            }

            // Both catch blocks close and drop the half-built process and restore the cursor and
            // buttons before rethrowing, so no stale process is left in the field that the Exited
            // handler and ReceiptReadAutoCutEnd read.
            try
            {
        		// The wait cursor is reset to Default later, in ReceiptReadAutoCutEnd or in one of
        		// the catch blocks.
        		this.Cursor = Cursors.WaitCursor;
                m_AutoCut1Process = new Process();
                m_AutoCut1Process.StartInfo.FileName = myPath;
                m_AutoCut1Process.StartInfo.Arguments = string.Join(" ", arg.ToArray());
                m_AutoCut1Process.StartInfo.CreateNoWindow = false;
                // EnableRaisingEvents must be true for Exited to fire; the handler is attached
                // before Start so an early exit is not missed.
                m_AutoCut1Process.EnableRaisingEvents = true;
                m_AutoCut1Process.Exited += new EventHandler(ReceiptReadAutoCut1St_Exited);
                m_AutoCut1Process.Start();
            }
            catch (KakeiboException ex)
            {
                // The process may still be null if the failure came before it was constructed.
                if (m_AutoCut1Process != null)
                {
                    m_AutoCut1Process.Close();
                    m_AutoCut1Process = null;
                }
                this.Cursor = Cursors.Default;
                SetCtlbtnEnable();
                // A KakeiboException is passed up unchanged without another log entry; only other
                // exceptions are logged and wrapped below.
                throw ex;
            }
            catch (Exception ex)
            {
                if (m_AutoCut1Process != null)
                {
                    m_AutoCut1Process.Close();
                    m_AutoCut1Process = null;
                }
                this.Cursor = Cursors.Default;
                SetCtlbtnEnable();
                clsKakeiboMsg logMsg = jp.co.alritor.ocr.ykakeibo.Program.kakeiboMessages.getMessage(
                    KakeiboConst.messageID.SYSTEMERROR,
                    KakeiboConst.classID.CTLEXPENDITURE,
                    (int)KakeiboConst.methodID.RECEIPTREADAUTOCUT1ST, 
                    1);
                // The log records the executable path and the exact argument string so the failing
                // command line can be reproduced.
                string logString = logMsg.message + "\r\n Command: " + myPath + "\r\n Param: "
                    + string.Join(" ", arg.ToArray()) + c_CRLF + ex.Message + c_CRLF + ex.StackTrace + c_CRLF;
                KakeiboLog.WriteLog(logString, logMsg.type, logMsg.category, logMsg.id);
                KakeiboException kEx = new KakeiboException(ex, logMsg);
                throw kEx;
            }
        }

        /// <summary>
        /// 領収書読取り処理（自動切取1 終了）
        /// </summary>
        /// <param name="sender">オブジェクト</param>
        /// <param name="e">イベント引数</param>
        private void ReceiptReadAutoCut1St_Exited(object sender, System.EventArgs e)
        {
            // The Exited event arrives on a worker thread, so every UI change goes through Invoke;
            // Invoke is synchronous, so ReceiptReadAutoCutEnd has closed and nulled the process
            // before receipt reading starts.
            if (m_AutoCut1Process.ExitCode == 0)
            {
                // Exit code 0: clean up first, then start the normal receipt-reading path as if
                // the receipt button had been pressed.
                this.Invoke(new Delegate_ReceiptReadAutoCut(ReceiptReadAutoCutEnd));

                // フィードおんの状態をクリアする。
                ctrlKeyDown = false;

                // 領収書読取りを行う
                this.Invoke(new Delegate_ReceiptReadAutoCut(org_btnReceipt_Click));
            }
            else if (1 == m_AutoCut1Process.ExitCode)
            {
                // Exit code 1 only cleans up and clears the feed state; no reading is started.
                this.Invoke(new SetFocusDelegate(ReceiptReadAutoCutEnd));

                // フィードおんの状態をクリアする。
                ctrlKeyDown = false;
            }
            else if (-100 == m_AutoCut1Process.ExitCode)
            {
                // Exit code -100 requests the cut-image error message (its result is not used) and
                // then cleans up like the other non-success paths.
                Program.kakeiboMessages.getMessage(
                    KakeiboConst.messageID.CUTIMAGEERROR, 
                    KakeiboConst.classID.PROGRAM,
                    (int)KakeiboConst.methodID.RECEIPTREADAUTOCUT1ST, 
                    1);
                this.Invoke(new Delegate_ReceiptReadAutoCut(ReceiptReadAutoCutEnd));

                // フィードおんの状態をクリアする。
                ctrlKeyDown = false;
            }
            else
            {
                // Any other exit code asks the user through OCRApErr; AnserRet holds the chosen
                // button.
                OCRApErr();
                if (AnserRet == System.Windows.Forms.DialogResult.Retry)
                {
                    // Retry restarts the same Process object with its original StartInfo; the
                    // Exited handler is still attached, so this method runs again when the new run
                    // ends.
                    m_AutoCut1Process.Start();
                }
                else
                {
                    this.Invoke(new Delegate_ReceiptReadAutoCut(ReceiptReadAutoCutEnd));
                    
                    // フィードおんの状態をクリアする。
                    ctrlKeyDown = false;
                }
            }
        }
        
        /// <summary>
        /// 領収書読取り処理（自動切取1 終了後処理）
        /// </summary>
        private void ReceiptReadAutoCutEnd()
        {
            // Shared cleanup for every auto-cut exit path: cursor, parent-form actions and control
            // buttons are restored before the process is released.
            this.Cursor = Cursors.Default;

            ((FrmMain)ParentForm).enableActionForExec(true);
            ((FrmMain)ParentForm).enableActionForEnd(true);
            SetCtlbtnEnable();
            // Precondition: m_AutoCut1Process is non-null; afterwards the field is null until the
            // next launch.
            m_AutoCut1Process.Close();
            m_AutoCut1Process = null;
        }

        /// <summary>
        /// 領収書読取り処理（デジカメ OCR実行）
        /// </summary>
        public void ReceiptReadDigicame()
        {
            // Buttons and parent-form actions are disabled here and re-enabled by
            // ReceiptReadDigicameEnd once the camera process exits.
            SetCtlbtnDisable();
            ((FrmMain)ParentForm).enableActionForExec(false);
            ((FrmMain)ParentForm).enableActionForEnd(false);
            // fOpen is always false from this entry point, so the scan interval from the basic
            // settings is always passed as the last argument.
            ReceiptReadDigicame(false, kihonSetteiRow.KihonSetteiScanInterval);
        }
        
        /// <summary>
        /// 領収書読取り処理（デジカメ起動）
        /// </summary>
        /// <param name="fOpen">[t]OPENステータス, [f]OPENステータスではない</param>
        /// <param name="nScanInterval">スキャン間隔</param>
        private void ReceiptReadDigicame(bool fOpen, int nScanInterval)
        {
            // Same argument layout as the auto-cut launcher, with a fixed /digicameimage mode as
            // the first argument.
            List<string> arg = new List<string>();
            
            // プログラム名
            string myPath = ((FrmMain)ParentForm).fullPathOCR;
            // 領収書名
            string rcpName = m_filename + System.DateTime.Now.ToString("hhmmss");
            // 領収書画像フォルダ
            string rcpFld = ((FrmMain)ParentForm).rootFolder + "\\" +
                            ((FrmMain)ParentForm).currentDBName + "\\receiptImgPool";

            arg.Add("/digicameimage ");

            // 領収書画像フォルダ
            arg.Add("\"" + rcpFld + "\"");
            // 領収書名
            arg.Add(rcpName);
            // スキャン間隔【秒】
            if (!fOpen)
            {
                arg.Add(nScanInterval.ToString());
            }

            // Failure handling mirrors ReceiptReadAutoCut1St, using m_Digicame1Process and the
            // RECEIPTREADDIGICAME method ID.
            try
            {
        		this.Cursor = Cursors.WaitCursor;
                m_Digicame1Process = new Process();
                m_Digicame1Process.StartInfo.FileName = myPath;
                m_Digicame1Process.StartInfo.Arguments = string.Join(" ", arg.ToArray());
                m_Digicame1Process.StartInfo.CreateNoWindow = false;
                // Exited is raised only with EnableRaisingEvents set; the handler is attached
                // before Start.
                m_Digicame1Process.EnableRaisingEvents = true;
                m_Digicame1Process.Exited += new EventHandler(ReceiptReadDigicame_Exited);
                m_Digicame1Process.Start();
            }
            catch (KakeiboException ex)
            {
                if (m_Digicame1Process != null)
                {
                    m_Digicame1Process.Close();
                    m_Digicame1Process = null;
                }
                this.Cursor = Cursors.Default;
                SetCtlbtnEnable();
                throw ex;
            }
            catch (Exception ex)
            {
                if (m_Digicame1Process != null)
                {
                    m_Digicame1Process.Close();
                    m_Digicame1Process = null;
                }
                this.Cursor = Cursors.Default;
                SetCtlbtnEnable();
                clsKakeiboMsg logMsg = jp.co.alritor.ocr.ykakeibo.Program.kakeiboMessages.getMessage(
                    KakeiboConst.messageID.SYSTEMERROR,
                    KakeiboConst.classID.CTLEXPENDITURE,
                    (int)KakeiboConst.methodID.RECEIPTREADDIGICAME, 
                    1);
                string logString = logMsg.message + "\r\n Command: " + myPath + "\r\n Param: "
                    + string.Join(" ", arg.ToArray()) + c_CRLF + ex.Message + c_CRLF + ex.StackTrace + c_CRLF;
                KakeiboLog.WriteLog(logString, logMsg.type, logMsg.category, logMsg.id);
                KakeiboException kEx = new KakeiboException(ex, logMsg);
                throw kEx;
            }
        }

        /// <summary>
        /// 領収書読取り処理（デジカメ 終了）
        /// </summary>
        /// <param name="sender">オブジェクト</param>
        /// <param name="e">イベント引数</param>
        private void ReceiptReadDigicame_Exited(object sender, System.EventArgs e)
        {
            // Runs on a worker thread; Invoke marshals cleanup and the receipt read to the UI
            // thread, in that order.
            if (m_Digicame1Process.ExitCode == 0)
            {
                this.Invoke(new Delegate_ReceiptReadDigicame(ReceiptReadDigicameEnd));

                // フィードおんの状態をクリアする。
                ctrlKeyDown = false;

                // 領収書読取りを行う
                this.Invoke(new Delegate_ReceiptReadDigicame(org_btnReceipt_Click));
            }
            else if (1 == m_Digicame1Process.ExitCode)
            {
                // Exit code 1 cleans up without reading; unlike the auto-cut handler there is no
                // separate -100 branch here, so -100 falls into the error dialog below.
                this.Invoke(new SetFocusDelegate(ReceiptReadDigicameEnd));

                // フィードおんの状態をクリアする。
                ctrlKeyDown = false;
            }
            else
            {
                OCRApErr();
                if (AnserRet == System.Windows.Forms.DialogResult.Retry)
                {
                    // Retry reuses the same Process and its still-attached Exited handler, so this
                    // handler runs again on the next exit.
                    m_Digicame1Process.Start();
                }
                else
                {
                    this.Invoke(new Delegate_ReceiptReadDigicame(ReceiptReadDigicameEnd));
                    
                    // フィードおんの状態をクリアする。
                    ctrlKeyDown = false;
                }
            }
        }
        
        /// <summary>
        /// 領収書読取り処理（デジカメ 終了後処理）
        /// </summary>
        private void ReceiptReadDigicameEnd()
        {
            // Cleanup for every camera exit path; m_Digicame1Process must be non-null and is null
            // afterwards.
            this.Cursor = Cursors.Default;

            ((FrmMain)ParentForm).enableActionForExec(true);
            ((FrmMain)ParentForm).enableActionForEnd(true);
            SetCtlbtnEnable();
            m_Digicame1Process.Close();
            m_Digicame1Process = null;
        }
        
        /// <summary>
        /// OCR AP エラー
        /// </summary>
        public void OCRApErr()
        {
            // Shows the OCR error message and stores the button the user picked in AnserRet, which
            // both Exited handlers test for Retry.
            clsKakeiboMsg logMsg = null;
            
            try
            {
                logMsg = jp.co.alritor.ocr.ykakeibo.Program.kakeiboMessages.getMessage(
                    KakeiboConst.messageID.OCRERROR, 
                    KakeiboConst.classID.CTLEXPENDITURE,
                    (int)KakeiboConst.methodID.OCRAPERR, 
                    1);
                AnserRet = logMsg.selectedButton;
            }
            catch (KakeiboException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                // On an unexpected failure m_myProcess (not either of the two OCR process fields)
                // is closed and cleared before the error is wrapped.
                m_myProcess.Close();
                m_myProcess = null;

                // エラー帳票出力　フォームより保管開始取消，ＯＣＲ読み取り取消が選択された場合
                clsKakeiboMsg msgCommon = jp.co.alritor.ocr.ykakeibo.Program.kakeiboMessages.getMessage(
                    KakeiboConst.messageID.SYSTEMERROR,
                    KakeiboConst.classID.CTLEXPENDITURE,
                    (int)KakeiboConst.methodID.OCRAPERR, 
                    2);
                KakeiboException kEx = new KakeiboException(ex, msgCommon);
                throw kEx;
            }    
        }
        
        /// <summary>
        /// OCR結果表示
        /// </summary>
        public void OCRRes()
        {
            // Stays null on the restore path, which is how the finally block knows there is no CSV
            // to delete.
            string myOCRApPath = null;
            
            try
            {
                this.Cursor = Cursors.Default;
                
                // m_strOCRFile set means OCR produced a file and a new expenditure entry is
                // prepared; null means the previous screen state is restored.
                if(m_strOCRFile != null)
                {
                    //  新規の場合
                    InitExpendControl();

                    // The save-detail box defaults to checked and is cleared unless the setting
                    // KihonSetteiSisyutsuSaveMode equals 1.
                    chkMeisaHozon.Checked = true;
                    //新規入力時の明細保存フラグ
                    if (1 != kihonSetteiRow.KihonSetteiSisyutsuSaveMode)
                    {
                        chkMeisaHozon.Checked = false;
                    }

                    //新規入力時は品名選択
                    cmbHimoku.SelectedIndex = 1;
                    
                    // The base path without extension is shared: the image is base plus c_TIF, the
                    // OCR data base plus c_CSV, and the base is kept in m_filename_wk.
                    myOCRApPath = ((FrmMain)ParentForm).receiptImgFolder + "\\" + m_strOCRFile;
                    DispBitmap(myOCRApPath + c_TIF);
                    // DispOCR runs after InitExpendControl, so the fields it fills from the CSV
                    // are not wiped afterwards.
                    DispOCR(myOCRApPath + c_CSV);

                    m_filename_wk = myOCRApPath;

                    GoukeiEditEnable();

                    // A new entry always starts as cash payment with no bank or card ID and a
                    // hidden withdrawal date.
                    cmbShiharai.Text = c_KubunManey;
                    m_iBankID = 0;
                    m_iCreditID = 0;
                    labelHikiotoshiBi.Visible = false;
                    dateHikiotoshi.Visible = false;

                    fgMeisai.AllowEditing = true;

                    // The entry is marked as changed so the OCR-filled data counts as unsaved
                    // input.
                    fMeisaiChangeFlag = true;
                    fgMeisai.TabStop = true;

                    SetEdtbtnEnable();

                    SetMeisaiColor(true);
                }
                else
                {
                    // Restore path: the summary grid goes back to the row kept in m_grGoukeiRowPos
                    // with grids editable and summary editing off.
                    SetStatusBase();
    
                    fgGoukei.Row = m_grGoukeiRowPos;
    
                    fgGoukeiAllowOn();
                    fgMeisaiAllowOn();
                    GoukeiEditDisable();
                    SetCtlbtnEnable();
                }
                
                ((FrmMain)ParentForm).enableActionForExec(true);

                // The scan menu is turned off only when an OCR result is being edited.
                if(m_strOCRFile != null)
                {
                    ((FrmMain)this.ParentForm).enabeScanMenu(false);
                }
                // readBtnDispChk runs on both paths after the parent's execute action is
                // re-enabled.
                readBtnDispChk();
            }
            catch (KakeiboException ex)
            {
                ((FrmMain)ParentForm).Close();
            }
            catch (Exception ex)
            {
                clsKakeiboMsg logMsg = jp.co.alritor.ocr.ykakeibo.Program.kakeiboMessages.getMessage(
                    KakeiboConst.messageID.SYSTEMERROR,
                    KakeiboConst.classID.CTLEXPENDITURE,
                    (int)KakeiboConst.methodID.OCRRES, 
                    1);
                // Logs the OCR file name with the error; after logging, the parent form is closed
                // just as for a KakeiboException.
                string logString = logMsg.message + "\r\n File: " + m_strOCRFile
                    + c_CRLF + ex.Message + c_CRLF + ex.StackTrace + c_CRLF;
                KakeiboLog.WriteLog(logString, logMsg.type, logMsg.category, logMsg.id);
                ((FrmMain)ParentForm).Close();
            }
            finally
            {
                // The CSV is deleted whether display succeeded or failed, but only once its path
                // was built; the TIF is left in place.
                if(myOCRApPath != null)
                {
                    if(File.Exists(myOCRApPath + c_CSV))
                    {
                        File.Delete(myOCRApPath + c_CSV);
                    }
                }
            }
        }

        /// <summary>
        /// OCR結果表示データ
        /// </summary>
        /// <param name="myOCRApPath">OCRファイルパス</param>
        private void DispOCR(String myOCRApPath)
        {
            // Reads the OCR CSV in two phases: key/value header lines until a line whose first
            // field starts with a full-width ＃, then one detail row per remaining line.
            StreamReader readfile = null;
            // i and sd track the number and text of the last line read so the generic error log
            // can point at the failing line.
            int i = 0; //エラー表示用 （縮減）
            String sd = string.Empty; //エラー表示用 （縮減）
            
            try
            {
                string line = null;
                string[] data_ln = null;
                char separator = ',';
                bool findkikahi = false;
                int streval;
                bool isNumeric;
                string shicyoName = string.Empty;
                // Sorting the shop view by TenpoTel is required for dv.Find, which searches on the
                // sort key; m_tenpo must already be loaded.
                DataView dv = new DataView(m_tenpo);
                int findidx;
                dv.Sort = "TenpoTel ASC";
                
                //  静的digicameOCRファイルを読み込むためのStreamReaderオブジェクトを生成 （縮減）
                try
                {
                    // The file is decoded with code page 932 (Shift_JIS).
                    readfile = new StreamReader(myOCRApPath, Encoding.GetEncoding(932));
                }
                catch(Exception ex)
                {
                    clsKakeiboMsg logMsg = 
                        jp.co.alritor.ocr.ykakeibo.Program.kakeiboMessages.getMessage(
                        KakeiboConst.messageID.FILEREADERROR, 
                        KakeiboConst.classID.CTLEXPENDITURE,
                        (int)KakeiboConst.methodID.DISPOCR, 
                        1);
                    string logString = logMsg.message + "\r\n File: " + myOCRApPath
                    + c_CRLF + ex.Message + c_CRLF + ex.StackTrace + c_CRLF;
                    KakeiboLog.WriteLog(logString, logMsg.type, logMsg.category, logMsg.id);
                    // readfile is still null if the constructor threw, so this close normally does
                    // nothing; the finally block covers later failures.
                    if (readfile != null)
                    {
                        readfile.Close();
                        readfile = null;
                    }
                    KakeiboException kEx = new KakeiboException(ex, logMsg);
                    throw kEx;
                 }
                
                // 社名～合計までの部分を検索　（縮減）
                do
                {
                    // Each read failure logs with its own message number (2 here, 3 in the detail
                    // loop) before wrapping.
                    try
                    {
                        line = readfile.ReadLine();
                       i++;
                       sd = line;
                    }
                    catch (Exception ex)
				    {
                        clsKakeiboMsg logMsg = jp.co.alritor.ocr.ykakeibo.Program.kakeiboMessages.getMessage(
                            KakeiboConst.messageID.FILEREADERROR, 
                            KakeiboConst.classID.CTLEXPENDITURE,
                            (int)KakeiboConst.methodID.DISPOCR, 
                            2);
                        string logString = logMsg.message + "\r\n File: " + myOCRApPath
                            + c_CRLF + ex.Message + c_CRLF + ex.StackTrace + c_CRLF;
                        KakeiboLog.WriteLog(logString, logMsg.type, logMsg.category, logMsg.id);
                        if (readfile != null)
                        {
                            readfile.Close();
                            readfile = null;
                        }
                        KakeiboException kEx = new KakeiboException(ex, logMsg);
                        throw kEx;
                    }

                    // Lines without a comma give a single field and are ignored in this phase, so
                    // a ＃ marker line must contain a comma to end the header.
                    if (line != null)
                    {
                        data_ln = line.Split(separator);
    
                        if (data_ln.Length > 1)
                        {
                            // In a do-while, continue jumps to the while test, so each recognised
                            // key still goes through the end-of-file and marker check.
                            switch (data_ln[0])
                            {
                                case "":
                                    continue;
                                // 社名 replaces the held shop name and 店舗名 appends to it, so company
                                // then store lines give e.g. ABC + Store1 = ABCStore1; a company
                                // line after the store line would overwrite it.
                                case "社名":
                                    if (data_ln[1] != null)
                                    if (data_ln[1] != "")
                                    {
                                        //社名は後で取得する為保持しておく。
                                        shicyoName = data_ln[1];
                                    }
                                    continue;
                                case "店舗名":
                                    if(data_ln[1] != null)
                                    if(data_ln[1] != "")
                                    {
                                        shicyoName += data_ln[1];
                                    }
                                    continue;
                                case "住所":
                                    if (data_ln[1] != null)
                                    if (data_ln[1] != "")
                                    {
                                        // Addresses are cut to the first 100 characters.
                                        if (data_ln[1].Length > 100)
                                        {
                                            txtTenpoAddres.Text = data_ln[1].Substring(0, 100);
                                        }
                                        else
                                        {
                                            txtTenpoAddres.Text = data_ln[1];
                                        }
                                    }
                                    continue;
                                case "電話番号":
                                    if(data_ln[1] != null)
                                    if(data_ln[1] != "")
                                    {
                                        // The phone text shown is cut to c_TenpoTelSize
                                        // characters, but the shop lookup below uses the full
                                        // untruncated value.
                                        if (data_ln[1].Length > c_TenpoTelSize)
                                        {
                                            txtTenpoTel.Text = data_ln[1].Substring(0, c_TenpoTelSize);
                                        }
                                        else
                                        {
                                            txtTenpoTel.Text = data_ln[1];
                                        }
                                        //予め店舗テーブルのフィルを読み込む必要あり（Descritption参照）
                                        //支出情報店舗電話番号を元に店舗テーブルを検索
                                        findidx = dv.Find((object)(data_ln[1]));
                                        // A phone number found in the shop table sets the shop
                                        // name from the table; otherwise the name built from the
                                        // 社名 and 店舗名 lines is used, cut to 100 characters, so
                                        // those lines must come before the phone line to take
                                        // effect.
                                        if (findidx >= 0)
                                        {
                                            cmbTenpo.Text = ((KakeiboDataSet.M_TenpoRow)(dv[findidx].Row)).TenpoMei;
                                        }
                                        else
                                        {
                                            //ＤＢの登録されていない場合登録する。
                                            //新規データとして店舗名で登録する。
                                            if (shicyoName.Length > 100)
                                            {
                                                cmbTenpo.Text = shicyoName.Substring(0, 100);
                                            }
											else
										    {
										     	cmbTenpo.Text = shicyoName;
										    }
											//店名登録処理は領収書区分変更がなされるまで保留とする 
										}
                                    }
                                    continue;
                                case "日付":
                                    if(data_ln[1] != null)
                                    if(data_ln[1] != "")
                                    {
                                        // A receipt date later than now is replaced with today.
                                        dtExpend.Text = data_ln[1];
                                        //未来の日付が指定されていた場合は本日の日付を表示する。
                                        if (dtExpend.Value > System.DateTime.Now)
                                        {
                                            dtExpend.Text = System.DateTime.Today.ToString();
                                        }
                                    }
                                    continue;
                                case "時間":
                                    if(data_ln[1] != null)
                                    if(data_ln[1] != "")
                                    {
                                        // The time is appended to the date text already set, so it
                                        // is only combined correctly when the 日付 line comes before
                                        // the 時間 line.
                                        dtExpend.Text = dtExpend.Text + " " + data_ln[1];
                                        textTime.Text = data_ln[1];
                                    }
                                    continue;
                                case "合計":
                                    if(data_ln[1] != null)
                                    if(data_ln[1] != "")
                                    {
                           	            // Int32.TryParse with default styles rejects thousands
                           	            // separators, so 1200 is shown formatted with c_HensyuType
                           	            // while 1,200 leaves the total field unchanged.
                           	            isNumeric = Int32.TryParse(data_ln[1], out streval);
                           	            if (isNumeric == true)
                           	            {
                                            txtGoukei.Text = streval.ToString(c_HensyuType);
                                        }
                                    }
                                    continue;
                                default :
                                    break;
                            }
                            // Only keys not handled above reach this point; a first field starting
                            // with the full-width ＃ ends the header phase.
                            if (data_ln[0] != "")
                            {
                                if (data_ln[0].Substring(0, 1) == "＃")
                                {
                                    findkikahi = true;
                                }
                            }
                        }
                    }
                } while ((line != null) && (findkikahi == false));

                // Without a marker line the file is exhausted and the detail grid is left
                // untouched.
                if (findkikahi == true) 
                {
                    //  体積部分のデータの読み込み （縮減）
                    int grridx = 1;
                    // Running sum and count of detail prices that parsed as integers, used to fill
                    // lbTotal.
                    decimal totalKakaku = 0;
                    int cntKakaku = 0;

                    do 
                    {
                        try
                        {
                            line = readfile.ReadLine();
                            i++;
                            sd = line;
                        }
                        catch (Exception ex)
				        {
                            clsKakeiboMsg logMsg = jp.co.alritor.ocr.ykakeibo.Program.kakeiboMessages.getMessage(
                                KakeiboConst.messageID.FILEREADERROR, 
                                KakeiboConst.classID.CTLEXPENDITURE,
                                (int)KakeiboConst.methodID.DISPOCR, 
                                3);
                            string logString = logMsg.message + "\r\n File: " + myOCRApPath
                                + c_CRLF + ex.Message + c_CRLF + ex.StackTrace + c_CRLF;
                            KakeiboLog.WriteLog(logString, logMsg.type, logMsg.category, logMsg.id);
                            if (readfile != null)
                            {
                                readfile.Close();
                                readfile = null;
                            }
                            KakeiboException kEx = new KakeiboException(ex, logMsg);
                            throw kEx;
                        }

                        // Every remaining line, including an empty one, becomes a detail row; row
                        // 1 is the first data row.
                        if (line != null)
                        {
                            data_ln = line.Split(separator);
                            // Rows are added only when the next index would reach the last row, so
                            // the final row of the grid stays free as the add row marked in
                            // fgMeisai_OwnerDrawCell.
                            if (grridx >= (fgMeisai.Rows.Count - 1))
                            {
                                fgMeisai.Rows.Add();
                            }
                            // The first field is the item name; SetMeisaiHinmeiInit fills the
                            // himoku and utiwake cells of the same row from it.
                            fgMeisai.SetData(grridx, c_grMeisai_Hinmei, data_ln[0]); 
    
                            //予め登録してある品名、費目テーブルを使用する。
                            CellRange nameCell = fgMeisai.GetCellRange(grridx, fgMeisai.Cols["himoku"].Index);
                            CellRange jiyuCell = fgMeisai.GetCellRange(grridx, fgMeisai.Cols["utiwake"].Index);
                            SetMeisaiHinmeiInit(data_ln[0], nameCell, jiyuCell);
    
                            // The price is the third field; a line with fewer fields or a
                            // non-integer price leaves the price cell empty and is not summed.
                            if (data_ln.Length > 2)
                            {
                                isNumeric = Int32.TryParse(data_ln[2], out streval);
                                if (isNumeric == true)
                                {
                                	fgMeisai.SetData(grridx, c_grMeisai_Kakaku, data_ln[2]);
                                    cntKakaku++;
                                    totalKakaku += streval;
                                }
                            }
                            grridx++;    
                        }
                    } while (line != null);
    
                    //  金額の合計値処理 （縮減）
                    //  合計値テキストボックスの設定
                    if (cntKakaku != 0)
                    {
                        // lbTotal is set only if at least one price parsed, so a file with no
                        // prices leaves its previous text.
                        lbTotal.Text = totalKakaku.ToString(c_HensyuType);
                    }
                    //  gridの削除 
                    for (int idx = fgMeisai.Rows.Count; idx > (grridx + 1); idx--)
                    {
                        // Removes left-over rows between the new data and the final row: with 10
                        // rows and grridx 4 (data in rows 1 to 3) it removes rows 8, 7, 6, 5, 4,
                        // keeping rows 0 to 3 and the final add row.
                        fgMeisai.Rows.Remove(idx - 2);
                    }
                }
            }
            catch (KakeiboException ex)
            {
                // An already-logged KakeiboException from the read steps passes up unchanged.
                throw ex;
            }
            catch (Exception ex)
            {
                clsKakeiboMsg logMsg = 
                    jp.co.alritor.ocr.ykakeibo.Program.kakeiboMessages.getMessage(
                    KakeiboConst.messageID.SYSTEMERROR,
                    KakeiboConst.classID.CTLEXPENDITURE,
                    (int)KakeiboConst.methodID.DISPOCR, 
                    4);
                string logString = logMsg.message + "\r\n File: " + myOCRApPath
                    + c_CRLF + ex.Message + c_CRLF + ex.StackTrace + c_CRLF;
                // Line number and content of the last line read are added to locate the failing
                // CSV row.
                logString += " Line: " + i.ToString() + c_CRLF;
                logString += " Data: " + sd + c_CRLF;
                KakeiboLog.WriteLog(logString, logMsg.type, logMsg.category, logMsg.id);
                KakeiboException kEx = new KakeiboException(ex, logMsg);
                throw kEx;
            }
            finally 
            {
                // クローズ。
                if (readfile != null)
                {
                    // Closes the reader on every path where it is still open; the inner catch
                    // blocks have already closed and nulled it.
                    readfile.Close();
                }
            }
        }

        /// <summary>
        /// 明細気候にペイントイベント
        /// </summary>
        /// <param name="sender">オブジェクト</param>
        /// <param name="e">イベント引数</param>
        private void fgMeisai_OwnerDrawCell(object sender, OwnerDrawCellEventArgs e)
        {
            //最終行の左側セルに【・ ・・】　を表示 
            if ((e.Row == (fgMeisai.Rows.Count - 1)) && (e.Col == (fgMeisai.Cols.Fixed - 1)))
            {
                // Only the last row's rightmost fixed cell gets the add-row image, centred;
                // Handled stops the grid's default drawing of that cell.
                e.Style.ImageAlign = ImageAlignEnum.CenterCenter;
                e.Style.Render(e.Graphics, e.Bounds, ((FrmMain)ParentForm).gridAddMark);
                e.Handled = true;
            }
        }
        
        /// <summary>
        /// 編集直前に発生
        /// </summary>
        /// <param name="sender">オブジェクト</param>
        /// <param name="e">イベント引数</param>
        private void fgMeisai_BeforeEdit(object sender, RowColEventArgs e)
        {
            // The price column is edited with IME off for direct digit entry; all other columns
            // switch it on.
            if (fgMeisai.Cols[e.Col].Name == c_grMeisai_Kakaku)
            {
                fgMeisai.ImeMode = ImeMode.Off;
            }
            else
            {
                fgMeisai.ImeMode = ImeMode.On;
            }
        }
        
        /// <summary>
        /// 明細の編集がでいるのは数値の部分のみにする。
        /// </summary>
        /// <param name="sender">オブジェクト</param>
        /// <param name="e">イベント引数</param>
        private void fgMeisai_KeyPressEdit(object sender, KeyPressEditEventArgs e)
        {
            // In the price column only digits, comma, minus, DEL (127) and backspace (8) are
            // accepted; Handled discards any other key.
            if (fgMeisai.Cols[e.Col].Name == c_grMeisai_Kakaku)
            {
                if (e.KeyChar != '0' &&
                    e.KeyChar != '1' && e.KeyChar != '2' && e.KeyChar != '3' && e.KeyChar != '4' &&
                    e.KeyChar != '5' && e.KeyChar != '6' && e.KeyChar != '7' && e.KeyChar != '8' && 
                    e.KeyChar != '9' && e.KeyChar != ',' && e.KeyChar != (char)127 && 
                    e.KeyChar != (char)8 && e.KeyChar != '-')
                {
                    e.Handled = true;
                }
            }
        }
        
        /// <summary>
        /// 支払コンボに値を設定
        /// </summary>
        private void SetShiharaiList()
        {
    		// Combo order is cash first, then banks, credit cards, electronic money and point
    		// cards; cmbShiharai_SelectedValueChanged looks names up again by text in nearly the
    		// same order.
    		clsKakeiboMsg logMsg = null;
            try
            {
                //	支払いのコンボボックスの値を設定する
                cmbShiharai.Items.Clear();
                cmbShiharai.Items.Add(c_KubunManey);
                foreach(KakeiboDataSet.M_BankRow rowBank in m_Bank)
                {
                    cmbShiharai.Items.Add(rowBank.BankName);
                }
                foreach (KakeiboDataSet.M_CreditCardRow rowCredit in m_CreditCard)
                {
                    cmbShiharai.Items.Add(rowCredit.CreditCardName);
                }
                foreach (KakeiboDataSet.M_ElectronicMoneyRow rowEMoney in m_EMoney)
                {
                    cmbShiharai.Items.Add(rowEMoney.ElectronicMoneyName);
                }
                foreach (KakeiboDataSet.M_PointCardRow rowPointCard in m_PointCard)
                {
                    cmbShiharai.Items.Add(rowPointCard.PointCardName);
                }
            }
            catch(KakeiboException ex)
            {
                throw ex;
            }
            catch(Exception ex)
            {
                logMsg = jp.co.alritor.ocr.ykakeibo.Program.kakeiboMessages.getMessage(
                    KakeiboConst.messageID.SYSTEMERROR,
                    KakeiboConst.classID.CTLEXPENDITURE,
                    (int)KakeiboConst.methodID.SETSHIHARAILIST, 
                    1);
                KakeiboException kEx = new KakeiboException(ex, logMsg);
                throw kEx;
            }
        }
        
        /// <summary>
        /// 支払い区分変更時引き落とし日制御
        /// </summary>
        /// <param name="sender">オブジェクト</param>
        /// <param name="e">イベント引数</param>
        private void cmbShiharai_SelectedValueChanged(object sender, EventArgs e)
        {
            // Maps the selected payment name back to a kind and a database ID; when no table holds
            // the name, none of the fields change.
            DataView dv;
            String combovalue = cmbShiharai.Text;
            // The cash entry hides the withdrawal date and clears the bank and credit IDs.
            if (combovalue.Equals(c_KubunManey))
            {
                m_iShiharaiKubun = KakeiboConst.shiharaiKubun.genkin;
                m_iBankID = 0;
                m_iCreditID = 0;
                labelHikiotoshiBi.Visible = false;
                dateHikiotoshi.Visible = false;
            }
            else
            {
                //保存時変換用コンボボックス値をＤＢＩＤに変換する。
                dv = new DataView(m_Bank);
                // Find searches on the sort key, so each view is sorted by its name column; a name
                // in several tables resolves to the first match in bank, credit card, e-money,
                // point card order.
                dv.Sort = "BankName ASC";
                int findidx = dv.Find((object)combovalue);
                if (findidx >= 0)
                {
                    m_iShiharaiKubun = KakeiboConst.shiharaiKubun.bank;
                    m_iBankID = ((KakeiboDataSet.M_BankRow)(dv[findidx].Row)).BankID;
                    m_iCreditID = 0;
                    m_iEMoneyID = 0;
                    m_iPointCardID = 0;
                    labelHikiotoshiBi.Visible = false;
                    dateHikiotoshi.Visible = false;
                }
                else
                {
                    dv = new DataView(m_CreditCard);
                    dv.Sort = "CreditCardName ASC";
                    findidx = dv.Find((object)combovalue);
                    if (findidx >= 0)
                    {
                        m_iShiharaiKubun = KakeiboConst.shiharaiKubun.creditcard;
                        m_iCreditID = ((KakeiboDataSet.M_CreditCardRow)(dv[findidx].Row)).CreditID;
                        m_iBankID = 0;
                        m_iEMoneyID = 0;
                        m_iPointCardID = 0;
                        // The withdrawal date comes from the receipt date and the card's closing
                        // day, payment month and payment day.
                        dateHikiotoshi.Value = m_dbCtl.getHikiotoshiBi(dtExpend.Value, 
                            ((KakeiboDataSet.M_CreditCardRow)(dv[findidx].Row)).CreditShimeBi,
                            ((KakeiboDataSet.M_CreditCardRow)(dv[findidx].Row)).CreditShiharaiTsuki,
                            ((KakeiboDataSet.M_CreditCardRow)(dv[findidx].Row)).CreditShiharaiBi);
                        // When m_bStatus is set the withdrawal must fall after the receipt date: a
                        // receipt on the 10th with a computed date of the 10th becomes the 11th.
                        if (m_bStatus)
                        {
                            //支払日付　<= 領収書日付の場合１日加算
                            if (dateHikiotoshi.Value.Date <= dtExpend.Value.Date)
                            {
                                dateHikiotoshi.Value = dtExpend.Value.Date.AddDays(1);
                            }
                        }
                        labelHikiotoshiBi.Visible = true;
                        dateHikiotoshi.Visible = true;
                        // The withdrawal date can be edited only while the detail grid can.
                        if (fgMeisai.AllowEditing == true)
                        {
                            dateHikiotoshi.Enabled = true;
                        }
                        else
                        {
                            dateHikiotoshi.Enabled = false;
                        }
                    }
                    else
                    {
                        dv = new DataView(m_EMoney);
                        dv.Sort = "ElectronicMoneyName ASC";
                        findidx = dv.Find((object)combovalue);
                        if (findidx >= 0)
                        {
                            m_iShiharaiKubun = KakeiboConst.shiharaiKubun.emoney;
                            m_iEMoneyID = ((KakeiboDataSet.M_ElectronicMoneyRow)(dv[findidx].Row)).ElectronicMoneyID;
                            m_iBankID = 0;
                            m_iCreditID = 0;
                            m_iPointCardID = 0;
                            labelHikiotoshiBi.Visible = false;
                            dateHikiotoshi.Visible = false;
                        }
                        else
                        {
                            dv = new DataView(m_PointCard);
                            dv.Sort = "PointCardName ASC";
                            findidx = dv.Find((object)combovalue);
                            if (findidx >= 0)
                            {
                                m_iShiharaiKubun = KakeiboConst.shiharaiKubun.pointcard;
                                m_iPointCardID = ((KakeiboDataSet.M_PointCardRow)(dv[findidx].Row)).PointCardID;
                                m_iBankID = 0;
                                m_iCreditID = 0;
                                m_iEMoneyID = 0;
                                labelHikiotoshiBi.Visible = false;
                                dateHikiotoshi.Visible = false;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 引き落とし日
        /// </summary>
        /// <param name="sender">オブジェクト</param>
        /// <param name="e">イベント引数</param>
        private void hikiotoshiBiCheck(object sender, EventArgs e)
        {
            // Same rule as in the payment combo, with a message: when m_bStatus is set and the
            // withdrawal date is on or before the receipt date it becomes the receipt date plus
            // one day.
            clsKakeiboMsg logMsg;
            try
            {
                //引き落とし日
                if (m_bStatus)
                {
                    //支払日付　<= 領収書日付の場合メッセージ表示
                    if (dateHikiotoshi.Value.Date <= dtExpend.Value.Date)
                    {
                        Program.kakeiboMessages.getMessage(
                            KakeiboConst.messageID.HIKIOTOSHIBIERR, 
                            KakeiboConst.classID.CTLEXPENDITURE,
                            (int)KakeiboConst.methodID.DTHIKIOTOSHI_LEAVE, 
                            1);
                        dateHikiotoshi.Value = dtExpend.Value.Date.AddDays(1);
                    }
                }
                // When no saved change is pending and the date text equals m_strInputSave, the
                // detail change flag is cleared again, so a visit that leaves the date as it was
                // does not count as an edit.
                if (!m_fChgFlgSave && fMeisaiChangeFlag && m_strInputSave == dateHikiotoshi.Text)
                {
                    fMeisaiChangeFlag = false;
                }
            }
            catch (KakeiboException ex)
            {
                ((FrmMain)ParentForm).Close();
            }
            catch (Exception ex)
            {
                logMsg = jp.co.alritor.ocr.ykakeibo.Program.kakeiboMessages.getMessage(
                    KakeiboConst.messageID.SYSTEMERROR,
                    KakeiboConst.classID.CTLEXPENDITURE,
                    (int)KakeiboConst.methodID.DTHIKIOTOSHI_LEAVE, 
                    2);
                // Both failure paths close the parent form; only unexpected exceptions are logged
                // here.
                string logString = logMsg.message + ex.Message
                    + c_CRLF + ex.StackTrace + c_CRLF;
                KakeiboLog.WriteLog(logString, logMsg.type, logMsg.category, logMsg.id);
                ((FrmMain)ParentForm).Close();
            }
        }

#endregion
    }
}
