/*
 * Starts the household-accounts application, either as a normal launch or as an import run when a
 * command-line argument names a .jpg, a .pdf or an .ini list of files. A normal launch refuses to
 * run beside another copy, runs the updater and the license check, records the serial number and
 * license key in a text file and shows a splash before the main form. An import run holds a
 * one-time named mutex, checks disk space, copies JPEGs or renders PDF pages to BMP in the user's
 * receiptImgPool folder, and deletes the source files listed in the .ini. It then either signals
 * an already open main window through a named semaphore or goes on to open the main form itself.
 * The static fields m_copyFlg, m_count, m_totalCount and m_pd carry results and progress between
 * the import methods, and m_copyFlg is finally written to the SSFlg registry value.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using Microsoft.Win32;
using System.IO;
using jp.co.alritor.ocr.ykakeibo;

namespace jp.co.alritor.ocr.ykakeibo
{
    /// <summary>
    /// Every member is static, so state that one import method writes during a run of Main is read
    /// by the methods called after it, such as m_copyFlg and m_pd.
    /// </summary>
    static class Program
    {

        /// <summary>
        /// Each value is passed to kakeiboMessages.getMessage as the method part of a message's
        /// origin. Together with the class ID and the per-call number in the last argument, it
        /// identifies which call site asked for the message.
        /// </summary>
        private enum MethordNo
        {

            Main = 1,
            imgFileCopy = 2, 
            pdfFileCopy = 3, 
            pdfConvertCopy = 4,
            CreateUserData = 5,
            IsExecTrialEdition = 6,
            IsExecActivate = 7

        };

        /// <summary>
        /// Appended to the Common Program Files folder to form one directory. That directory is
        /// added to the DLL search path and checked for PDF_DLL_NAME before any PDF call is made.
        /// </summary>
        private const string PDF_DLL_PATH = @"\PFU\ScanSnap\ScanToOffice";
        private const string PDF_DLL_NAME = "PfuSsOemPDFLib.dll";
        /// <summary>
        /// Win32 error codes compared against the uint-cast results of OpenPDFFile and
        /// SavePDFPageImage. NO_ERROR is success, ERROR_INVALID_PASSWORD starts the password
        /// prompt, and ERROR_FILE_EXISTS is counted as a saved page.
        /// </summary>
        private const int NO_ERROR = 0;
        private const int ERROR_INVALID_PARAMETER = 87;
        private const int ERROR_FILE_NOT_FOUND = 2;
        private const int ERROR_INVALID_PASSWORD = 86;
        private const int ERROR_SHARING_VIOLATION = 32;
        private const int ERROR_BAD_PATHNAME = 161;
        private const int ERROR_ACCESS_DENIED = 5;
        private const int ERROR_FILE_EXISTS = 80;
        private const int ERROR_NOT_ENOUGH_MEMORY = 8;

        /// <summary>
        /// Passed as the first argument to the license library calls, and compared in
        /// IsAlreadyActivated against each value under the activation registry key.
        /// </summary>
        private const string RECOG_LIB_KEY = "YOUR-RECOG-LIB-KEY";

        /// <summary>
        /// Copies one .ini entry into the StringBuilder, up to nSize characters. When the section
        /// or key is absent, the default is copied instead, which is why callers pass "Nothing" and
        /// test for that exact text.
        /// </summary>
        [DllImport("kernel32.dll")]
        private extern static uint GetPrivateProfileString(
        string lpApplicationName, string lpEntryName, string lpDefault,
        System.Text.StringBuilder lpReturnedString, uint nSize, string lpFileName);

        /// <summary>
        /// Returns the integer entry or nDefault. Callers pass 1, so an .ini without FileCount is
        /// treated as listing one file.
        /// </summary>
        [DllImport("kernel32.dll")]
        private extern static uint GetPrivateProfileInt(
        string lpAppName, string lpKeyName, uint nDefault, string lpFileName);

        /// <summary>
        /// The PDF library imports below are resolved only on their first call. This therefore has
        /// to run with the library's folder before InitPDFLib; otherwise the runtime searches only
        /// the usual DLL locations.
        /// </summary>
        [DllImport("kernel32.dll", SetLastError = true)]
        private static extern bool SetDllDirectory(string lpPathName);    
        /// <summary>
        /// Called once per import entry point, after the DLL presence check and before any
        /// OpenPDFFile.
        /// </summary>
        [DllImport("PfuSsOemPDFLib.dll")]
        private static extern void InitPDFLib();  

        /// <summary>
        /// Opens one PDF and reports its page count. The page and close functions take no file
        /// argument, so they act on the file opened last. A null password is tried first, and
        /// ERROR_INVALID_PASSWORD means a password is required or the one given is wrong.
        /// </summary>
        [DllImport("PfuSsOemPDFLib.dll")]
        private static extern int OpenPDFFile(string strFilePath, string strPassword, out int nTotalPage);  

        /// <summary>
        /// nPage counts from 1, because callers loop from 1 to nTotalPage. They always pass 300 DPI
        /// and a full .bmp path.
        /// </summary>
        [DllImport("PfuSsOemPDFLib.dll")]
        private static extern int SavePDFPageImage(int nPage, int nDPI, string strSaveFilePath); 
 
        [DllImport("PfuSsOemPDFLib.dll")]
        private static extern int GetPDFPageImage(int nPage, int nDPI, out IntPtr hGlobal);

        /// <summary>
        /// Called after the page loop of a file that opened successfully.
        /// </summary>
        [DllImport("PfuSsOemPDFLib.dll")]
        private static extern void ClosePDFFile();


        /// <summary>
        /// Message catalog shared by every method. getMessage returns a clsKakeiboMsg whose
        /// message, type, category and id are passed to KakeiboLog.WriteLog.
        /// </summary>
        public static KakeiboMessage   kakeiboMessages = new KakeiboMessage(); //メッセージカタログ情報

        /// <summary>
        /// Every successful JPEG copy or PDF page save sets this to true, and nothing sets it back
        /// to false, so it means at least one file was imported in this process. Main reads it to
        /// decide on renaming, on the semaphore release and on the SSFlg registry write.
        /// </summary>
        private static bool m_copyFlg=false;    // 取込んだファイルはあるかどうか
        /// <summary>
        /// Index of the entry that pdfFileCopy is handing to pdfConvertCopy. pdfConvertCopy shows
        /// m_pd only when this is 0 and uses it in the progress text.
        /// </summary>
        private static int  m_count=0;          // 処理中のファイル
        /// <summary>
        /// Number of entries pdfFileCopy walks: args.Length or the .ini FileCount. Entries skipped
        /// for not being PDFs are included, so the text can read "2/5" even when fewer files are
        /// converted.
        /// </summary>
        private static int  m_totalCount=0;     // ファイルの合計数

        /// <summary>
        /// Progress dialog shared by pdfFileCopy, the two-argument imgFileCopy and both
        /// pdfConvertCopy overloads. The convert methods use it without creating it, so one of the
        /// first two must assign it before they run.
        /// </summary>
        private static ProgressDlgCtl m_pd;
        /// <summary>
        /// Shown only when this process took the "ykakeibo" mutex. It is closed either in the
        /// import finally block or just before the main form is created.
        /// </summary>
        private static SplashDispDlg  m_spDlg = null;
 
        #region Main

        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void     Main(string[] args)
        {

            //  Winフォームアプリの初期化処理
            //    VisualStyleの適用
            Application.EnableVisualStyles();
            //    フォーム上コントロールのTextRenderingを既定値にする
            Application.SetCompatibleTextRenderingDefault(false);


            //
            //  ここで使用する変数入れてます
            //
                                                        //  主に使用する作業フォルダ
            string  foldPublic= Environment.GetFolderPath(Environment.SpecialFolder.Personal)+"\\AlriTor\\やさしく家計簿3";

            // Created later with a non-owning constructor and then tested with WaitOne(0). Owning
            // it means this process is the first full instance, and it keeps the mutex until the
            // main form closes.
            Mutex   mutexIAmRunning = null;             //  家計簿本体の起動を1つに限る
            // An import run sets this back to 0 when disk space is short. The rest of Main then
            // treats the run as a normal launch, while args.Length stays nonzero.
            int     cntArgs = args.Length;              //  引数が1つでもあれば、ファイル取り込みで起動
            Mutex   mutexOneTime = null;                //  ファイル取り込みで、起動を1度に限る
            // When true, the finally block after the import step releases mutexIAmRunning, because
            // the run ends there instead of opening the main form.
            bool    blExcep = false;                    //  処理を中断して終了するかどうか
            bool    blCreated;                          //  ファイル取り込み用ミューテックスを新規作成したかどうか

            // Name of the user's data folder directly under foldPublic. Null or empty means there
            // is no data folder yet.
            string  currentDB=null;                     //  現在使用するDBフォルダ

            // The import path requests the named mutex with initial ownership, and blCreated
            // reports whether this process created it and therefore holds it.
            if (cntArgs != 0) 
            {
                //  ファイルが引数にある場合
                //  複数起動して、大量にファイルを取り込めないように

                mutexOneTime = new Mutex(true, "yKakeiboMutex", out blCreated);

                // Another import run already holds the mutex. This one logs, removes the listed
                // source files through appFileDelete and exits without waiting. Ownership is
                // granted only to the creator, so there is nothing to release here.
                if (blCreated == false)
                {
                    //  複数起動チェック(ワンタイム)

                    clsKakeiboMsg keiMsg = kakeiboMessages.getMessage(
                        KakeiboConst.messageID.MULTIPLEXSTARTERROR,
                        KakeiboConst.classID.PROGRAM, (int)MethordNo.Main, 11
                    );
                    KakeiboLog.WriteLog(
                          keiMsg.message
                        , keiMsg.type
                        , keiMsg.category
                        , keiMsg.id);
                    // appFileDelete deletes anything only when the argument is an .ini naming the
                    // expected application. A .jpg or .pdf argument is left in place.
                    appFileDelete(args[0]);
                    return;
                }

                //  ファイル取込み時は、読み込みファイルなどでディスクスペースが必要。
                //  DBフォルダがあるディスクドライブを探し、空きスペースをチェックする。
                {
                    // Only the drive letter of the documents folder is used, for example "C" from
                    // "C:\". A UNC path gives "\", which names no drive, so its space is not checked.
                    string  fuldr1  = Path.GetPathRoot(foldPublic).Substring(0, 1);
                    DriveInfo   di1     = fuldr1 != @"\" ? new DriveInfo(fuldr1) : null;

                    // AvailableFreeSpace<-空き容量 (ユーザーのディスク使用量制限を考慮したもの)
                    if(di1 != null && di1.AvailableFreeSpace  < 838860800 )           //  800MB
                    {
                        // 838860800 bytes is 800 × 1024 × 1024. The log line reports
                        // TotalFreeSpace, which can be larger than the AvailableFreeSpace tested
                        // above when a per-user quota applies.
                        string  wkMsg = "画像の読み込みには、" + fuldr1 + " ドライブに最低800MB以上の空きディスク容量が必要です。\n" +
                                "ディスク容量を確保し再度実行してください。";
                        MessageBox.Show(
                                    wkMsg,
                                    "やさしく家計簿 v.3.0",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Error,
                                    MessageBoxDefaultButton.Button1,
                                    MessageBoxOptions.DefaultDesktopOnly);
                        KakeiboLog.WriteLog(  wkMsg + "\r\n" 
                                            + fuldr1 
                                            + "ドライブの空き容量:" + di1.TotalFreeSpace.ToString() 
                                        , KakeiboConst.messageType.ERROR
                                        , KakeiboConst.messageCategory.FILEACCESS
                                        , KakeiboConst.messageID.DISKFREESPACEERROR);
                        // This process created mutexOneTime, so it owns it and must release it
                        // before closing. Setting the field to null keeps the later cleanup blocks
                        // from releasing it a second time.
                        if(mutexOneTime != null)
                        {
                            mutexOneTime.ReleaseMutex();
                            mutexOneTime.Close();
                            mutexOneTime = null;
                        }
                        appFileDelete(args[0]);
                        // From here on the import branches are skipped. Main goes on through the
                        // updater and license check to the main form, and the dropped files have
                        // already been removed.
                        cntArgs         =  0;       //  ファイル取込み処理はスルー
                    }
                }

            }
            else
            {
                //  ファイルが引数にない場合
 
                if (Process.GetProcessesByName(Process.GetCurrentProcess().ProcessName).Length > 1)
                {
                    //  複数起動チェック(本筋)
                    clsKakeiboMsg keiMsg = kakeiboMessages.getMessage(
                        KakeiboConst.messageID.TAJUKIDO,
                        KakeiboConst.classID.PROGRAM, (int)MethordNo.Main, 12);
                    // Another process with this executable's name is running, so this normal
                    // launch only logs the duplicate and ends.
                    KakeiboLog.WriteLog(
                          keiMsg.message
                        , keiMsg.type
                        , keiMsg.category
                        , keiMsg.id);
                    return;
                }
                // Any process named yKakeibo also blocks a normal launch. The foreach only counts
                // the array, so cnt equals pkk.Length.
                Process[] pkk = Process.GetProcessesByName("yKakeibo");
                int cnt = 0;
                foreach (Process p in pkk)
                    cnt++;

                if (cnt != 0)
                {
                    kakeiboMessages.getMessage(
                        KakeiboConst.messageID.BOTHKIDO, KakeiboConst.classID.PROGRAM, (int)MethordNo.Main, 14);
                    return;
                }
            }



            //  家計簿が現在使用しているＤＢのフォルダ名を取得
            {
                // Starts empty; the registry read below replaces it with the recorded folder name.
                currentDB = string.Empty;                   //  家計簿が現在使用しているＤＢのフォルダ名
                try
                {
                                            //  ユーザー固有の情報を使用する場合は、カレントユーザーキーを使用
                    currentDB   = (string)KakeiboRegKey.GetCurrentUserVal(
                        @"SOFTWARE\AlriTor\やさしく家計簿3\Setting",
                        "CurrentDB"); 

                    
                                                                        //  家計簿が起動してない場合
                    if(!yKakeiboStartChk())
                    {
                        //  そもそもＤＢが無ければ、ファイル取込みからの起動でＤＢを構築
                        if (currentDB == null || currentDB.Length == 0)
                        {
                            // A new data folder is built only when no main window is open, no
                            // folder is recorded and this is an import run. CreateUserData records
                            // the folder name in the registry and returns it, or throws
                            // KakeiboException.
                            if(cntArgs != 0)            // ファイル取込み時
                            {
                                currentDB = CreateUserData();
                            } 
                        }
                    }


                }
                catch (KakeiboException exk)
                {
                    // A KakeiboException from CreateUserData ends the run. Only the one-time mutex
                    // can be held at this point, because mutexIAmRunning has not been created yet.
                    if(mutexOneTime != null)
                    {
                        mutexOneTime.ReleaseMutex();
                        mutexOneTime.Close();
                        mutexOneTime = null;
                    }

                    return;
                }
                catch (System.Exception exs)
                { 
                    // Any other failure is logged with its stack trace, followed by the same
                    // cleanup and exit.
                    clsKakeiboMsg keiMsg = kakeiboMessages.getMessage(
                        KakeiboConst.messageID.SYSTEMERROR,
                        KakeiboConst.classID.PROGRAM, (int)MethordNo.Main, 10);
                      string wkMsg = keiMsg.message + exs.Message + "\r\n" + exs.StackTrace + "\r\n";
                      KakeiboLog.WriteLog(wkMsg, keiMsg.type, keiMsg.category, keiMsg.id);
                    if(mutexOneTime != null)
                    {
                        mutexOneTime.ReleaseMutex();
                        mutexOneTime.Close();
                        mutexOneTime = null;
                    }
                    return;
                }

            }

            // WaitOne with a zero timeout returns at once. True means this process now owns
            // "ykakeibo" and no other full instance holds it.
            mutexIAmRunning = new Mutex(false, "ykakeibo");
            if (mutexIAmRunning.WaitOne(0, false))
            {
                //  やさしく家計簿が起動していない場合
                //  アップデータの起動
    
                object objInstPath = KakeiboRegKey.GetLocalMachineVal(
                      @"SOFTWARE\AlriTor\やさしく家計簿3\AppInfo"
                    , @"InstPath");
                      
                // Without an install path the updater cannot be located, so the run ends.
                if(objInstPath == null || string.IsNullOrEmpty(objInstPath.ToString()))
                {
                    kakeiboMessages.getMessage(
                          KakeiboConst.messageID.INSTALLMISSREGISTRY
                        , KakeiboConst.classID.PROGRAM
                        , System.Convert.ToInt32(MethordNo.Main)
                        , 1
                        );
                    return;
                }

                // The install path and the UpdaterExe setting are joined by plain concatenation,
                // so one of them must supply the separating backslash.
                string fileName = objInstPath.ToString() + System.Configuration.ConfigurationManager.AppSettings["UpdaterExe"];
                ProcessStartInfo psInfo = new ProcessStartInfo();
                psInfo.UseShellExecute = true;           // UseShellExecuteプロパティをtrureにするとシェルを起動
                psInfo.FileName = fileName;              // 起動するファイル名
                psInfo.Verb = "open";                    // 動詞を使って起動するファイル名を動作させる
                psInfo.Arguments = "";                   // コマンドライン引数
                int iRet      = (-1);
                
                try
                {
                     // The updater is started through the shell, and Main blocks until it exits,
                     // because its exit code decides whether this launch goes on.
                     Process myProcess = Process.Start(psInfo);
                     myProcess.WaitForExit();           // アプリケーション終了まで待つ
                     iRet = myProcess.ExitCode;
                }
                catch (System.ComponentModel.Win32Exception)
                {
                    // If the updater cannot be started, the run ends here.
                    clsKakeiboMsg clsKakeiboMsg = kakeiboMessages.getMessage(
                          KakeiboConst.messageID.UPDATEREXECERROR
                        , KakeiboConst.classID.PROGRAM
                        , System.Convert.ToInt32(MethordNo.Main)
                        , 1
                        );

                    return;
                }

                // Exit code 1 from the updater ends this launch after both mutexes are released.
                // Any other code continues to the license check.
                if (1 == iRet)
                {
                    if (mutexOneTime != null)
                    {
                        mutexOneTime.ReleaseMutex();
                        mutexOneTime.Close();
                        mutexOneTime = null;
                    }

                    if (mutexIAmRunning != null)
                    {
                        mutexIAmRunning.ReleaseMutex();
                        mutexIAmRunning.Close();
                        mutexIAmRunning = null;
                    }

                    return;
                }

                // Return values: 0 no warning, 1 trial or key not yet entered, 2 or 3 warning or
                // license error, 4 cancelled, 5 library failure, 9 activation tool was run. After
                // 9, a second call with bRecheck true reads the state again without showing
                // dialogs.
                int nInit = ActivationCheck(false);

                if (9 == nInit)
                {
                    nInit = ActivationCheck(true);
                }

                // Only 0 and 1 continue. For example, a user who closes the warning dialog with
                // Cancel gets 4, and the launch ends.
                if(nInit > 1)
                {
                    if (mutexOneTime != null)
                    {
                        mutexOneTime.ReleaseMutex();
                        mutexOneTime.Close();
                        mutexOneTime = null;
                    }

                    if (mutexIAmRunning != null)
                    {
                        mutexIAmRunning.ReleaseMutex();
                        mutexIAmRunning.Close();
                        mutexIAmRunning = null;
                    }
                                                        

                    return;
                }

                
                //-------------------------------------------------------//
                //シリアル番号、ライセンス認証キーをログファイルに記載
                //-------------------------------------------------------//

                //ログフォルダ・ログファイル取得
                string dstDir = Environment.GetFolderPath(Environment.SpecialFolder.Personal) 
                              + "\\AlriTor\\やさしく家計簿3";
                // The "\.\" segment resolves to dstDir itself, so Serial3.0.txt sits directly in
                // the documents subfolder.
                string strCimLogPath = dstDir + "\\.\\Serial3.0.txt";

                if (Directory.Exists(dstDir) == false)
                {
                    Directory.CreateDirectory(dstDir);
                }

                string textCim = "";

                    //ログファイルよりシリアル番号、ライセンス認証キー取得
                    string strCimLogSerial = "";
                    string strCimLogKey = "";
                	
                    // The file is read as UTF-16, which matches how it is written below. Every
                    // line containing the serial label or the key label overwrites the stored
                    // value, so the last such line wins. Example: a line with the serial label,
                    // spaces and "1111-2222" becomes "1111-2222", because Replace removes the
                    // label and Trim removes the spaces.
                    if (File.Exists(strCimLogPath))
                    {
			            string[] lines = File.ReadAllLines(strCimLogPath, System.Text.Encoding.Unicode);
			            foreach (string txt in lines)
			            {
			                //行にシリアル番号"があったら
                            if (txt.IndexOf("シリアル番号", StringComparison.OrdinalIgnoreCase) >= 0)
			                {
                                strCimLogSerial = txt.Replace("シリアル番号:", "").Trim();
			                }
			                //行にライセンス認証キー"があったら
			                if (txt.IndexOf("ライセンス認証キー", StringComparison.OrdinalIgnoreCase) >= 0)
			                {
			                    strCimLogKey = txt.Replace("ライセンス認証キー:", "").Trim();
			                }
			            }
                    }

                //アプリ内のシリアル番号、認証キー取得
                    //シリアル番号取得
                    string strApp01 = "";
                    // Both parts come from the local-machine key and are joined with "-". If both
                    // are absent the result is just "-", because concatenating null adds nothing.
                    string tmpApp01 = (string)KakeiboRegKey.GetLocalMachineVal(@"SOFTWARE\AlriTor\やさしく家計簿3", "Serial1");
                    string tmpApp02 = (string)KakeiboRegKey.GetLocalMachineVal(@"SOFTWARE\AlriTor\やさしく家計簿3", "Serial2");
                    strApp01 = tmpApp01 + "-" + tmpApp02;
                	
                    //ライセンス認証キー取得
                    string strApp02 = "";
                    // A 100-character buffer for the native call to fill with the license ID.
                    StringBuilder keyStr = new StringBuilder(100);
                    Mdc.MdcRecogLib64.MdcRecogLib_GetRecogId(RECOG_LIB_KEY, keyStr);
                	//取得したキーを表示用に文字列を分解して設定
                	string[] strKeyArray = keyStr.ToString().Split('-');
                	// Only the first three dash-separated groups are kept. Example:
                	// "AAAAA-BBBBB-CCCCC-DDDDD" gives "AAAAA-BBBBB-CCCCC". Fewer than three
                	// groups, or a third group of "XXXXX", gives the unauthenticated label
                	// instead.
                	if (((strKeyArray.Length >= 3) && (strKeyArray[2].ToString() != "XXXXX")))
                    {
                        strApp02 = strKeyArray[0] + "-" + strKeyArray[1] + "-" + strKeyArray[2];
                    }
                    else
                    {
                        strApp02 = "未認証";
                    }

                // The file is rewritten only when either value differs from the stored one.
                // WriteAllText replaces the whole file and uses the same UTF-16 encoding the
                // reader expects.
                if (strCimLogSerial != strApp01 || strCimLogKey != strApp02)
                {
                    //シリアル番号が取れた場合
                    textCim = "シリアル番号:        " + strApp01 + "\r\n" + 
                              "ライセンス認証キー:  " + strApp02 + "\r\n";
                    File.WriteAllText(strCimLogPath, textCim, System.Text.Encoding.Unicode); // 文字コードをUnicodeで指定
                     

                }
                // No message loop is running yet, so Refresh paints the splash before the 800 ms
                // Sleep. The Sleep blocks this thread and keeps the splash on screen.
                m_spDlg = new SplashDispDlg();
                m_spDlg.pictureBox2.Visible = false;
                m_spDlg.Show();
                m_spDlg.Refresh();
                System.Threading.Thread.Sleep(800);

            }
            else
            {
                // Another process owns "ykakeibo". This process never owned the mutex, so it only
                // closes its handle, and the null keeps the later release calls from running.
                mutexIAmRunning.Close();
                mutexIAmRunning = null;
            }


            {
                // These paths are built before the folder check below, so they keep the original
                // currentDB even if it is cleared there.
                string  sscnImgPath     = foldPublic + "\\" + currentDB + @"\receiptImgPool\YkakeiboRead.jpg";
                string  sscnImgPath2    = foldPublic + "\\" + currentDB + @"\receiptImgPool\YkakeiboRead.bmp";
                                                //  国税庁電子化対応、ＰＤＦ保存後、いったん処理済ＦＯＬＤＥＲに移動
                string  InputExpdPath   = foldPublic + "\\" + currentDB + @"\InputExpenditure";
                            
                                                //  解析できたｽｷｬﾝﾌｧｲﾙの格納フォルダ名
                string  imgPoolFolder   = foldPublic + "\\" + currentDB + @"\receiptImgPool";
                string  dscFolder       = string.Empty;     //  取込みファイル名
                string  endFileExt      = string.Empty;
                
                try
                {
                    // Only an existing data folder is used, and receiptImgPool is created inside
                    // it when absent.
                    if (currentDB != null && currentDB != "")
                    {
                        if (Directory.Exists(foldPublic + "\\" + currentDB))
                        {
                            if (! Directory.Exists(imgPoolFolder)) 
                            { 
                                Directory.CreateDirectory(imgPoolFolder);
                            }
                        }
                        else
                        {
                            // A recorded folder that has since been deleted is treated as no
                            // folder, which sends an import run to the no-settings branch.
                            currentDB = null;                   //  該当利用者のＤＢフォルダが消去されていたら、カレントＤＢ無しとする
                        }
                    }


                    //  引数００番目のチェック
                    if (cntArgs != 0)
                    {
                        // The first argument must exist as a file. Returning here still runs the
                        // finally block, which releases the mutexes because blExcep is set.
                        if (! File.Exists(args[0]))     // 起動ファイルが存在してなかったら
                        {
                            clsKakeiboMsg clsKakeiboMsg = kakeiboMessages.getMessage(
                                 KakeiboConst.messageID.NOTFILE
                                , KakeiboConst.classID.PROGRAM
                                , System.Convert.ToInt32(MethordNo.Main)
                                , 3
                                );
                            string   Message = clsKakeiboMsg.message + "\r\nargs[0]:" + args[0] + "\r\n";
                            KakeiboLog.WriteLog( Message, clsKakeiboMsg.type, clsKakeiboMsg.category, clsKakeiboMsg.id );
                            blExcep=true;
                            return;  
                        }

                        // For an .ini, dscFolder receives the File1 entry, which is a file path;
                        // its extension decides below whether the list counts as JPEG or PDF
                        // input. Any other argument is used as the file itself.
                        switch (Path.GetExtension(args[0]).ToLower())
                        {
                        case ".ini":
                            {
                                StringBuilder sb = new StringBuilder(256);
                                uint cou = GetPrivateProfileString("FILES", "File1", "Nothing", sb, (uint)sb.Capacity, args[0]);
                                dscFolder = sb.ToString();

                                // "Nothing" is the default passed above, so it means File1 is
                                // missing from the [FILES] section.
                                if (dscFolder == "Nothing")
                                {
                                    clsKakeiboMsg clsKakeiboMsg = kakeiboMessages.getMessage(
                                        KakeiboConst.messageID.INIFILEERROR
                                        , KakeiboConst.classID.PROGRAM
                                        , System.Convert.ToInt32(MethordNo.Main)
                                        , 4
                                    );
                                    KakeiboLog.WriteLog(
                                        clsKakeiboMsg.message
                                        , clsKakeiboMsg.type
                                        , clsKakeiboMsg.category
                                        , clsKakeiboMsg.id);
                                    blExcep = true;
                                    return; 
                                }
                                break;
                            }
                        default:
                            dscFolder = args[0];
                            break;
                        }
                            
                        // Example: an .ini whose File1 is "scan01.PDF" gives endFileExt ".PDF".
                        endFileExt = Path.GetExtension(dscFolder);
                    }
                    


                    //  ファイル取込みで起動中→家計簿が稼動中→いろいろ処理を待つ
                    if (Process.GetProcessesByName(Process.GetCurrentProcess().ProcessName).Length > 1 && (cntArgs == 0) && args.Length != 0)
                    {
                        // Only an import run whose disk-space check cleared cntArgs can get here,
                        // and only while another process with the same name is running. It ends
                        // without opening a window.
                        blExcep = true;
                        return;

                    }

                    //  ファイル取込みで起動している場合
                    if (cntArgs != 0)
                    {
                        // Path.GetExtension(".jpg") returns ".jpg", so this compares lower-cased
                        // extensions. "scan.JPG" passes, while "scan.jpeg" or "scan.png" is
                        // rejected and ends the run.
                        if (Path.GetExtension(".jpg".ToLower()) != Path.GetExtension(endFileExt.ToLower()) && 
                            Path.GetExtension(".pdf".ToLower()) != Path.GetExtension(endFileExt.ToLower()) )
                        {
                            clsKakeiboMsg clsKakeiboMsg = kakeiboMessages.getMessage(
                                KakeiboConst.messageID.EXTENSIONERROR
                                , KakeiboConst.classID.PROGRAM
                                , System.Convert.ToInt32(MethordNo.Main)
                                , 7
                            );
                            KakeiboLog.WriteLog(
                                clsKakeiboMsg.message
                                , clsKakeiboMsg.type
                                , clsKakeiboMsg.category
                                , clsKakeiboMsg.id);
                            blExcep = true;
                            return; 
                        }                                

                        // Importing needs the documents folder and a data folder. Otherwise the
                        // branch at the end only deletes the dropped files.
                        if (Directory.Exists(foldPublic) && currentDB != null && currentDB != "")
                        {
                            string extension = Path.GetExtension(args[0]);

                            // An .ini list goes to the two-argument imgFileCopy, which handles
                            // JPEG and PDF entries one by one. A single .jpg or .pdf argument goes
                            // to the three-argument methods with bCopyFlg false, so every file
                            // gets a name from makeFileName rather than the fixed read name.
                            if (Path.GetExtension(".ini".ToLower())==Path.GetExtension(extension.ToLower()) )
                            {
                                //複数ファイル取込み
                                imgFileCopy(args, imgPoolFolder);
                            }
                            else
                            {
                                if (endFileExt.ToLower() == ".jpg".ToLower())
                                {
                                    // 単体jpgファイル取込み
                                    imgFileCopy(args, imgPoolFolder, false);
                                }
                                else
                                {
                                    //複数pdfファイル取込み
                                    pdfFileCopy(args, imgPoolFolder, false);
                                }
                            }

                            // Removes the listed source files and the .ini after copying. For
                            // direct .jpg or .pdf arguments it does nothing.
                            appFileDelete(args[0]);

                            //家計簿が起動してる場合
                            //起動中の家計簿に通知して終了
                            if (yKakeiboStartChk())
                            {
                                bool createNew;
                                // Opens the named semaphore with initial count 0 and maximum 1.
                                // createNew true means no other process had it open, so nothing is
                                // released, and the run ends.
                                Semaphore system_wide_sem = new Semaphore(0, 1, "SystemSemaphorePFU", out createNew);

                                if (createNew)
                                {
                                    system_wide_sem.Close();
                                    blExcep = true;
                                    return;
                                }

                                // If a fixed-name read file is already waiting, the semaphore is
                                // released without renaming another file; otherwise the oldest
                                // pooled image is renamed first. Release requires m_copyFlg, so an
                                // import that copied nothing sends no signal. Release throws
                                // SemaphoreFullException when the count is already 1, and that
                                // exception reaches the general catch below.
                                if (File.Exists(sscnImgPath) || File.Exists(sscnImgPath2) || File.Exists(InputExpdPath))
                                {
                                    //  解析成功失敗には関わらず、ＪＰＧファイルは保存処理待ちを入っていれば通知
                                    if (m_copyFlg == true)
                                    {
                                        system_wide_sem.Release();
                                    }
                                }
                                else if (m_copyFlg == true)
                                {
                                    scanSnapFileCopy(imgPoolFolder);
                                    system_wide_sem.Release();
                                }
                                // The handle is closed in every branch. blExcep makes the finally
                                // block release mutexIAmRunning, because this run ends here.
                                system_wide_sem.Close();
                                blExcep = true;
                                return;
                            }


                            // With no main window open, the oldest image is renamed to the read
                            // name now, so the files are in place when the main form starts below.
                            if (!File.Exists(sscnImgPath) && !File.Exists(sscnImgPath2) && m_copyFlg == true)
                            {
                                scanSnapFileCopy(imgPoolFolder);
                            }
                        }
                        else
                        {
                            // No data folder: the dropped files are deleted. If a main window is
                            // open the run ends; otherwise Main goes on to open the main form.
                            kakeiboMessages.getMessage(
                                KakeiboConst.messageID.NOTSETTINGERROR, 
                                KakeiboConst.classID.PROGRAM, (int)MethordNo.Main, 8);
                            appFileDelete(args[0]);

                            //家計簿が起動してる場合
                            //通知はしないのでファイル削除で終了
                            if (yKakeiboStartChk())
                            {
                                blExcep = true;         //  ファイル削除終了で起動中止
                                return;
                            }
                        }
                    }
                }
                catch (KakeiboException ex)
                {
                    // The import methods throw KakeiboException for their own errors, and the run
                    // then ends without opening the main form.
                    blExcep = true;
                    return;
                }
                catch (System.Exception ex)
                { 
                    // Errors the import methods did not wrap are logged here with their message
                    // and stack trace.
                    clsKakeiboMsg keiMsg = kakeiboMessages.getMessage(
                        KakeiboConst.messageID.SYSTEMERROR,
                        KakeiboConst.classID.PROGRAM, (int)MethordNo.Main, 9);
                      string wkMsg = keiMsg.message + ex.Message + "\r\n" + ex.StackTrace + "\r\n";
                      KakeiboLog.WriteLog(wkMsg, keiMsg.type, keiMsg.category, keiMsg.id);
                    blExcep = true;
                    return; 
                }
                finally
                {
                    //  情報共用のためのレジストリ領域にファイル取込みがあったかどうかの情報を記録
                    if(m_copyFlg == true)
                    {
                        // Runs on every exit from the try, including the returns above.
                        // bool.ToString writes "True", and nothing is written when no file was
                        // imported.
                        KakeiboRegKey.SetCurrentUserVal(
                            @"SOFTWARE\AlriTor\やさしく家計簿3\Setting",
                            "SSFlg",                                                   // ｽｷｬﾝｽﾅｯﾌﾟ連携フラグ
                            m_copyFlg.ToString());
                    }

                    // The one-time mutex is released in all cases, so the next import run can
                    // acquire it.
                    if(mutexOneTime != null)
                    {
                        mutexOneTime.ReleaseMutex();
                        mutexOneTime.Close();
                        mutexOneTime = null;
                    }

                    if(mutexIAmRunning != null)
                    {
                        // mutexIAmRunning is released only when this run is ending. Otherwise it
                        // stays held while the main form runs and is released after
                        // Application.Run.
                        if(blExcep)
                        {
                            mutexIAmRunning.ReleaseMutex();
                            mutexIAmRunning.Close();
                            mutexIAmRunning = null;
                        }
                    }

                    if (m_spDlg != null)
                    {
                        m_spDlg.Close();
                        m_spDlg.Dispose();
                        m_spDlg = null;
                    }
                }

                       
                //  やさしく家計簿起動処理
                {
                    // A running receiptDBCnv process stops the launch. As above, the loop only
                    // counts the array.
                    Process[]   pkk = Process.GetProcessesByName("receiptDBCnv");   //  DB変換ツールが起動中かチェック
                    int cnt = 0;
                    foreach(Process p in pkk)
                        cnt++;

                    if (cnt != 0)
                    {
                        clsKakeiboMsg clsKakeiboMsg = kakeiboMessages.getMessage(
                              KakeiboConst.messageID.DBTOOLSTART
                            , KakeiboConst.classID.PROGRAM
                            , System.Convert.ToInt32(MethordNo.Main)
                            , 2
                            );
                        KakeiboLog.WriteLog(
                              clsKakeiboMsg.message
                            , clsKakeiboMsg.type
                            , clsKakeiboMsg.category
                            , clsKakeiboMsg.id
                            );
                        // The launch ends here, so the instance mutex is released and the splash
                        // is removed before returning.
                        if(mutexIAmRunning != null)
                        {
                            mutexIAmRunning.ReleaseMutex();
                            mutexIAmRunning.Close();
                            mutexIAmRunning = null;
                        }

                        //  スプラッシュスクリーン（やさしく家計簿）を消去
                        if (m_spDlg != null)
                        {
                            m_spDlg.Close();
                            m_spDlg.Dispose();
                            m_spDlg = null;
                        }
 
                        return;
                    }


                    // The splash is removed before the main form is created.
                    if (m_spDlg != null)                                         //  スプラッシュスクリーン（やさしく家計簿）を消去
                    {
                        m_spDlg.Close();
                        m_spDlg.Dispose();
                        m_spDlg = null;
                    }                           

                    FrmMain frmMain = new FrmMain();

                    try
                    {
                        // Application.Run blocks until the main form closes. Any exception
                        // escaping it ends the program without a message, and the finally block
                        // still releases mutexIAmRunning.
                        Application.Run(frmMain);
                    }
                    catch (Exception exMain)
                    {
                        // Exceptionが伝播してきたら、プログラムを終了する
                        return;                             
                    }
                    finally
                    {
                        if(mutexIAmRunning != null)
                        {
                            mutexIAmRunning.ReleaseMutex();
                            mutexIAmRunning.Close();
                            mutexIAmRunning = null;
                        }

                    }
                }

            }
        }

        #endregion

        #region ファイル取込み系

        #region imgFileCopy

        /// <summary>
        /// jpgファイルコピー
        /// </summary>
        private static void imgFileCopy(string[] args, string dscFolder, bool bCopyFlg)
        {
            // Copies JPEG files into dscFolder, taking either the argument paths or the
            // File1..FileN entries of an .ini. Entries that are not .jpg are skipped. With
            // bCopyFlg true, the entry at index 0 goes to the fixed name YkakeiboRead.jpg and the
            // others to a free name from makeFileName. Each copy sets m_copyFlg, and errors reach
            // the caller as KakeiboException.
            string sscnImgPath      = dscFolder + "\\YkakeiboRead.jpg";    // 国税庁吐き出しファイル名
            string sourcepath       = string.Empty;
            string fileExt          = string.Empty;
            string tmpName          = string.Empty;

            // This method uses its own progress dialog, not m_pd.
            ProgressDlgCtl ctrlDlg = new ProgressDlgCtl();
            ctrlDlg.Title = "やさしく家計簿 v.3.0 - 進行状況";
            ctrlDlg.Minimum = 0;
            ctrlDlg.Value = 0;


            try
            {
                if( args.Length !=0 )
                {
                    fileExt = Path.GetExtension(args[0]);

                    if (Path.GetExtension(".ini".ToLower()) != Path.GetExtension(fileExt.ToLower()))
                    {
                        #region 単体ファイル取込みの場合

                        // For each file the bar runs from 0 to 1. Example with three arguments:
                        // the text reads "0/3" before the first copy and "1/3" after it.
                        ctrlDlg.Maximum = 1;
                        ctrlDlg.Show();

                        for (int i = 0; i < args.Length; i++)
                        {
                            ctrlDlg.Value = 0;
                            ctrlDlg.Message = "画像の読み込み中... " + i.ToString() + "/" + args.Length.ToString();
                            System.Threading.Thread.Sleep(50);
                            // Cancel is checked before each file, and files already copied stay in
                            // the folder.
                            if (ctrlDlg.Canceled == true)
                            {
                                break;
                            }

                            fileExt = Path.GetExtension(args[i]);
                            
                            if( Path.GetExtension(".jpg".ToLower()) != Path.GetExtension(fileExt.ToLower())) 
                            { continue; }

                            {
                                // If the entry at index 0 is not a .jpg, the continue above skips
                                // it, and no file receives the fixed name.
                                if (i == 0 && bCopyFlg != false)
                                {
                                    File.Copy(args[i], sscnImgPath, true);  // 最初の１ファイルには名前を強制的に付設
                                }
                                else
                                {
                                    tmpName = Path.GetFileName(args[i]);
                                    // makeFileName returns a name not yet in use, so earlier
                                    // imports with the same name are kept. For example, a second
                                    // "r.jpg" becomes "r_1.jpg".
                                    File.Copy(args[i], makeFileName(dscFolder, tmpName), true);
                                }

                                ctrlDlg.Value = 1;
                                ctrlDlg.Message = "画像の読み込み中... " + (i + 1).ToString() + "/" + args.Length.ToString();
                                System.Threading.Thread.Sleep(50);

                                m_copyFlg = true;
                            }
 
                        }
                        #endregion
                    }
                    else
                    {
                        #region 複数ファイル取込みの場合

                        // FileCount defaults to 1, and the keys are 1-based, so FileCount=2 reads
                        // File1 and File2. Because the count is a uint, a FileCount of 0 runs no
                        // iterations.
                        uint intFileCnt = GetPrivateProfileInt("FILES", "FileCount", 1, args[0]);
                        ctrlDlg.Maximum = (int)intFileCnt;
                        ctrlDlg.Show();
                        System.Text.StringBuilder sb = new System.Text.StringBuilder(256);

                        for (int i = 0; i < intFileCnt; i++)
                        {
                            ctrlDlg.Value = i;
                            ctrlDlg.Message = "画像の読み込み中... " + i.ToString() + "/" + ctrlDlg.Maximum.ToString();
                            System.Threading.Thread.Sleep(50);
                            if (ctrlDlg.Canceled == true)
                            {
                                break;
                            }

                            sb.Length = 0;
                            GetPrivateProfileString("FILES", "File" + (i + 1).ToString(), "Nothing", sb, (uint)sb.Capacity, args[0]);
                            sourcepath = sb.ToString();

                            // A missing FileN entry stops the whole list with a KakeiboException.
                            // Files copied before it stay in place.
                            if (sourcepath == "Nothing")
                            {
                                clsKakeiboMsg keiMsg = kakeiboMessages.getMessage(
                                      KakeiboConst.messageID.INIFILEERROR
                                    , KakeiboConst.classID.PROGRAM
                                    , (int)MethordNo.imgFileCopy
                                    , 1);
                                KakeiboException exx = new KakeiboException(
                                    new Exception(keiMsg.message),
                                    keiMsg);
                                throw exx;
                            }

                            fileExt = Path.GetExtension(sourcepath);
                            
                            if( Path.GetExtension(".jpg".ToLower()) != Path.GetExtension(fileExt.ToLower()))
                            { continue; }

                            {
                                if (i == 0 && bCopyFlg != false)
                                {
                                    File.Copy(sourcepath, sscnImgPath, true);  // 最初の１ファイルには名前を強制的に付設
                                }
                                else
                                {
                                    tmpName = Path.GetFileName(sourcepath);
                                    File.Copy(sourcepath, makeFileName(dscFolder, tmpName), true);
                                }

                                m_copyFlg = true;
                            }
                        }
                        #endregion
                    }
                    ctrlDlg.Close();
                }
            }
            catch (KakeiboException ex) 
            {
                throw ex;
            }
            catch (Exception ex)
            {
                // Any other failure, such as a File.Copy error, is wrapped in a KakeiboException
                // carrying the SYSTEMERROR message, so Main's first catch ends the run.
                clsKakeiboMsg keiMsg = kakeiboMessages.getMessage(
                      KakeiboConst.messageID.SYSTEMERROR
                    , KakeiboConst.classID.PROGRAM
                    , (int)MethordNo.imgFileCopy
                    , 2);
                KakeiboException exx = new KakeiboException(ex, keiMsg);
                throw exx;
            }
        }
        #endregion
        #region pdfFileCopy

        /// <summary>
        /// PDFファイル処理
        /// </summary>
        static void pdfFileCopy(string[] args, string dscFolder, bool bCopyFlg)
        {
            // Renders PDF files into dscFolder through pdfConvertCopy. The files come from the
            // argument list or from an .ini's File1..FileN entries, and entries not ending in .pdf
            // are skipped. It sets m_count and m_totalCount for the progress text and creates the
            // shared m_pd. It stops early when m_pd has been cancelled after a file.
            string sscnImgPath      = dscFolder + "\\YkakeiboRead.bmp";    //  国税庁吐き出しファイル名
            string fndPdfPath       = string.Empty;
            string sourcepath       = string.Empty;
            string fileExt          = string.Empty;


            try
            {
                // The library folder is added to the DLL search path and the DLL's presence is
                // checked before InitPDFLib. A missing library therefore becomes a
                // KakeiboException with its own message instead of a load failure at the first
                // import call.
                if (args.Length != 0)
                {
                    #region pdfコンバート前の段取り

                    #region 処理DLLが使えるかどうか

                    // 処理DLLのパスを取得
                    string targetFilePath = 
                          Environment.GetFolderPath(Environment.SpecialFolder.CommonProgramFiles)
                          + PDF_DLL_PATH;

                    // ダイナミック・リンク・ライブラリー DLL の検索場所を変更
                    SetDllDirectory( targetFilePath );

                    // 処理DLLが存在するかどうかチェック
                    if (!File.Exists(targetFilePath + "\\" + PDF_DLL_NAME))
                    {
                        // メッセージに従ってエラー処理
                        clsKakeiboMsg keiMsg = kakeiboMessages.getMessage(
                              KakeiboConst.messageID.PDFDLLERROR
                            , KakeiboConst.classID.PROGRAM
                            , (int)MethordNo.pdfFileCopy
                            , 1
                            );
                        KakeiboException exx = new KakeiboException(
                            new Exception(keiMsg.message),
                            keiMsg
                        );

                        throw exx;
                    }
                    #endregion
                    // PDFファイルチェック処理初期化処理呼出
                    InitPDFLib();   

                    // pdfConvertCopy uses m_pd without creating it, so the dialog must exist
                    // before the first call.
                    m_pd = new ProgressDlgCtl();

                    fileExt = Path.GetExtension(args[0]);
                    if (Path.GetExtension(".ini".ToLower()) != Path.GetExtension(fileExt.ToLower()))
                    {
                        //  引数で渡されたファイルを順に処理
                        m_totalCount = args.Length;
                        for (int i = 0; i < args.Length; i++)
                        {
                            m_count = i;

                            fileExt = Path.GetExtension(args[i]);

                            if( Path.GetExtension(".pdf".ToLower()) != Path.GetExtension(fileExt.ToLower()))
                            { continue; }


                            // Only the entry at index 0 may take the fixed read name, and only
                            // when bCopyFlg is true; Main passes false.
                            if (i == 0 && bCopyFlg != false)
                            {
                                pdfConvertCopy(args[i], dscFolder, true);
                            }
                            else
                            {
                                pdfConvertCopy(args[i], dscFolder, false);
                            }
                            // Checked after each file returns, so a cancel during one PDF's pages
                            // also stops the remaining files. A cancelled password prompt does not
                            // set Canceled, so the loop goes on to the next file.
                            if (m_pd.Canceled == true)
                            {
                                break;
                            }


                        }
                    }
                    else
                    {
                        //  iniファイルを渡されていたら・・
                        uint intFileCnt = GetPrivateProfileInt("FILES", "FileCount", 1, args[0]);
                        System.Text.StringBuilder sb = new System.Text.StringBuilder(256);
                        // The .ini branch mirrors the argument branch but reads the paths from
                        // File1..FileN. A missing entry raises a KakeiboException.
                        m_totalCount = (int)intFileCnt;
                        for (int i = 0; i < intFileCnt; i++)
                        {
                            m_count = i;
                            sb.Length = 0;
                            GetPrivateProfileString("FILES", "File" + (i + 1).ToString(), "Nothing", sb, (uint)sb.Capacity, args[0]);
                            fndPdfPath = sb.ToString();

                            if (fndPdfPath == "Nothing")
                            {
                                clsKakeiboMsg keiMsg = kakeiboMessages.getMessage(
                                      KakeiboConst.messageID.INIFILEERROR
                                    , KakeiboConst.classID.PROGRAM
                                    , System.Convert.ToInt32(MethordNo.pdfFileCopy)
                                    , 2
                                    );

                                KakeiboException exx = new KakeiboException(  new Exception(keiMsg.message) 
                                                                            , keiMsg );
                                throw exx;
                            }

                            fileExt = Path.GetExtension(fndPdfPath);

                            if( Path.GetExtension(".pdf".ToLower()) != Path.GetExtension(fileExt.ToLower()))
                            { continue; }


                            if (i == 0 && bCopyFlg != false)
                            {
                                pdfConvertCopy(fndPdfPath, dscFolder, true);
                            }
                            else
                            {
                                pdfConvertCopy(fndPdfPath, dscFolder, false);
                            }
                            if (m_pd.Canceled == true)
                            {
                                break;
                            }

                        }
                    }
                    #endregion

                    // Reached once all entries are handled or the loop was cancelled.
                    m_pd.Close();

                }
            }
            catch (KakeiboException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                clsKakeiboMsg keiMsg = kakeiboMessages.getMessage(
                      KakeiboConst.messageID.SYSTEMERROR
                    , KakeiboConst.classID.PROGRAM
                    , System.Convert.ToInt32(MethordNo.pdfFileCopy)
                    , 3
                );

                KakeiboException exx = new KakeiboException(ex, keiMsg);
                throw exx;
            }
        }
        #endregion
        #region pdfConvertCopy

        /// <summary>
        /// PDFファイル書き込み処理
        /// </summary>
        static void pdfConvertCopy(string pdfFileName, string dscFolder, bool bCopyFlg)
        {

            // Opens one PDF, asking for a password as often as needed, then saves each page as a
            // 300 DPI BMP. With bCopyFlg true, page 1 goes to the fixed name YkakeiboRead.bmp.
            // Every other page gets a free name derived from the PDF's base name. The same
            // password dialog object is reused for every attempt.
            InputPassWordDlg inForm = new InputPassWordDlg();
            string sscnImgPath = dscFolder + "\\YkakeiboRead.bmp";    // 最初のページの出力ファイル名
            // Example: a three-page "receipt.pdf" saved into an empty folder gives receipt.bmp,
            // receipt_1.bmp and receipt_2.bmp. makeFileName is asked for receipt.bmp each time and
            // adds a number once that name exists.
            string tmpName = Path.GetFileNameWithoutExtension(pdfFileName);
            string inputPass = null;
            int nTotalPage;


            try
            {


                bool blpass = false;

                while ( true )
                {
                    // A marquee dialog without a cancel button is shown while OpenPDFFile runs,
                    // and it is closed right after the call returns.
                    ProgressDlgCtl ctlDlg = new ProgressDlgCtl();
                    ctlDlg.FormControlBox = false;
                    ctlDlg.Title = "やさしく家計簿 v.3.0 - 進行状況";
                    ctlDlg.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
                    ctlDlg.CancelVisible = false;
                    ctlDlg.CancelEnabled = false;
                    ctlDlg.Show();
                    ctlDlg.Message = "PDFファイルを読み込むための準備をしています。";

                    // The first open always passes a null password. A successful open leaves the
                    // outer loop; any other result than ERROR_INVALID_PASSWORD is raised as a
                    // conversion error that carries the library's return value.
                    uint ret = (uint)OpenPDFFile(pdfFileName, inputPass, out nTotalPage);
                    ctlDlg.Close(); 

                    if (ret != ERROR_INVALID_PASSWORD) // パスワード無いpdfだったら
                    {
                        if (ret != NO_ERROR)
                        {
                            clsKakeiboMsg keiMsg = kakeiboMessages.getMessage(
                                  KakeiboConst.messageID.PDFCONVERTERROR
                                , KakeiboConst.classID.PROGRAM
                                , System.Convert.ToInt32(MethordNo.pdfConvertCopy)
                                , 2
                                );
                            throw new KakeiboException(
                                     new Exception(keiMsg.message + "OpenPDFFile ret = " + ret.ToString()),
                                     keiMsg);
                        }
                        break;
                    }

                    // retRedo keeps prompting. retFailed ends prompting whether the open then
                    // succeeded or failed, and ret decides the outcome afterwards. retCancel
                    // leaves the method.
                    const int retRedo = 1;
                    const int retFailed = 2;
                    const int retCancel = 3;
                    int retNo = retRedo;
                    
                    while(retNo == retRedo)
                    {

                            // From the second prompt on, the wrong-password message is requested
                            // from the catalog before the dialog opens again.
                            if (blpass == true)
                            {
                                clsKakeiboMsg keiMsg = kakeiboMessages.getMessage(
                                      KakeiboConst.messageID.PASSWORDERROR
                                    , KakeiboConst.classID.PROGRAM
                                    , System.Convert.ToInt32(MethordNo.pdfConvertCopy)
                                    , 1);
                            }

                            // Any result other than OK from the password dialog cancels this file.
                            if (inForm.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                            {
                                retNo = retCancel;                          //  取り消し
                            }
                            else
                            {
                                inputPass = inForm.inputPass;
                                blpass = true;

                                ctlDlg = new ProgressDlgCtl();
                                ctlDlg.FormControlBox = false;
                                ctlDlg.Title = "やさしく家計簿 v.3.0 - 進行状況";
                                ctlDlg.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
                                ctlDlg.CancelVisible = false;
                                ctlDlg.CancelEnabled = false;
                                ctlDlg.Show();
                                ctlDlg.Message = "PDFファイルを読み込むための準備をしています。";

                                // Retries the open with the typed password. ERROR_INVALID_PASSWORD
                                // again leads to another prompt.
                                ret = (uint)OpenPDFFile(pdfFileName, inputPass, out nTotalPage);
                                ctlDlg.Close(); 


                                if(ERROR_INVALID_PASSWORD == ret)           //  入力したパスワードが間違っていたら・・
                                {
                                    retNo = retRedo;                        //  もう一度やる
                                }
                                else
                                {
                                    if (ret == NO_ERROR)                           //  PDFが使えたら
                                    {
                                        retNo = retFailed;                  //  もう使える
                                    }
                                    else                                    //  （パスワードは正しかったけど、不明のエラー
                                    {
                                        retNo = retFailed;                      //  もう使えない
                                    }
                                }

                                if (retNo == retRedo)
                                {
                                    ctlDlg.Close(); 
                                }
                            }
                    }

                    // A cancelled prompt returns without saving any page and without changing
                    // m_copyFlg.
                    if(retNo == retCancel)
                    {
                        return;
                    }
                    else
                    {
                        // Uses the same error path as the first open: any result other than
                        // success after a password was accepted is raised with its code in the
                        // text.
                        if (ret == NO_ERROR)     //  正常：開けた
                        {
                            break;  //  パスワード入力ループを抜ける
                        }

                        clsKakeiboMsg keiMsg = kakeiboMessages.getMessage(
                              KakeiboConst.messageID.PDFCONVERTERROR
                            , KakeiboConst.classID.PROGRAM
                            , System.Convert.ToInt32(MethordNo.pdfConvertCopy)
                            , 2
                            );

                        KakeiboException exx = new KakeiboException(
                                 new Exception(keiMsg.message + "OpenPDFFile ret = " + ret.ToString()),
                                 keiMsg);
                        throw exx;
                    }

                }

                // The shared dialog's range is set to this file's page count.
                m_pd.Title = "やさしく家計簿 v.3.0 - 進行状況";
                m_pd.Minimum = 0;
                m_pd.Value = 0;
                m_pd.Maximum = nTotalPage;

                
                
                // The dialog is shown only for the first entry. For later files it is already on
                // screen.
                if(m_count == 0)
                {
                    m_pd.Show();
                }
                int i;
                // Pages are numbered from 1. The bar value lags one behind, so it shows how many
                // pages have been saved so far.
                for (i = 1; i <= nTotalPage; i++)
                {
                    m_pd.Value = i - 1;
                    {
                        m_pd.Message = "画像の読み込み中... " + m_count.ToString() + "/" + m_totalCount.ToString();
                        System.Threading.Thread.Sleep(50);
                        // A cancel stops the page loop, and pages already saved stay. The caller
                        // then stops after this file.
                        if (m_pd.Canceled == true)
                        {
                            break;
                        }
                    }
                    string staname;
                    if (i == 1 && bCopyFlg != false)
                    {
                        staname = sscnImgPath;
                    }
                    else
                    {
                        staname = makeFileName(dscFolder, tmpName + ".bmp");
                    }


                    // Writes the page image and returns a Win32-style code, which the lines below
                    // check.
                    uint pdfRet = (uint)SavePDFPageImage(i, 300, staname);
                    // If the fixed read name already exists, the library returns
                    // ERROR_FILE_EXISTS. i-- and continue then redo page 1 with bCopyFlg cleared,
                    // so it is saved under a makeFileName name. Trace: i=1 fails, becomes 0, and
                    // the loop's i++ makes it 1 again.
                    if (i == 1 && bCopyFlg != false && pdfRet == ERROR_FILE_EXISTS)
                    {
                        i--;
                        bCopyFlg = false;
                        continue;
                    }
                    // On other pages ERROR_FILE_EXISTS is accepted like success, and both set
                    // m_copyFlg. Any other code ends the import with a KakeiboException.
                    if (pdfRet != NO_ERROR && pdfRet != ERROR_FILE_EXISTS)
                    {
                        clsKakeiboMsg keiMsg = kakeiboMessages.getMessage(
                              KakeiboConst.messageID.PDFCONVERTERROR
                            , KakeiboConst.classID.PROGRAM
                            , System.Convert.ToInt32(MethordNo.pdfConvertCopy)
                            , 3
                            );
                        KakeiboException exx = new KakeiboException(
                                 new Exception(keiMsg.message + "SavePDFPageImage ret = " + pdfRet.ToString()),
                                 keiMsg);
                        throw exx;
                    }
                    else
                    {
                        m_copyFlg = true;
                    }
                }

                // After a full run i is nTotalPage + 1, so the bar reaches its maximum; with 3
                // pages the value becomes 3. After a cancel at page 2 it stays at 1.
                m_pd.Value = i - 1;

                // Reports this file as done, for example "1/2" after the first of two entries.
                m_pd.Message = "画像の読み込み中... " + (m_count+1).ToString() + "/" + m_totalCount.ToString();
                System.Threading.Thread.Sleep(50);

                ClosePDFFile();
            }
            catch (KakeiboException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                clsKakeiboMsg keiMsg = kakeiboMessages.getMessage(
                      KakeiboConst.messageID.SYSTEMERROR
                    , KakeiboConst.classID.PROGRAM
                    , System.Convert.ToInt32(MethordNo.pdfConvertCopy)
                    , 4
                    );
                KakeiboException exx = new KakeiboException(ex, keiMsg);
                throw exx;
            }
        }
        #endregion
        #region ScanSnapからの起動で、引数が渡されていなかったときの処理
        /// <summary>
        ///  取込みフォルダ内のいちばん古い画像ファイルを読み込みファイル名に改名する
        /// </summary>
        static bool scanSnapFileCopy(string imgPoolFolder)
        {
            // Moves the oldest .jpg or .bmp in imgPoolFolder to the fixed read name of the
            // matching type. Returns false only when the folder holds no such files, and any
            // exception is swallowed and reported as true. Main calls it only when neither
            // fixed-name file exists, so File.Move does not meet an existing target.
            try
            {
                //  ファイルフォーマットごとに別配列で取得する。
                string[] keyJPG = System.IO.Directory.GetFiles
                (imgPoolFolder, "*.jpg");
                string[] keyBMP = System.IO.Directory.GetFiles
                (imgPoolFolder, "*.bmp");

                if (keyJPG.GetLength(0) + keyBMP.GetLength(0) == 0)
                {
                    return false;
                }
                else
                {
                    // Starts at the latest possible time, so the first file read always replaces
                    // it.
                    DateTime laSWri = DateTime.MaxValue;    //  最終更新日
                    int      intJPG = 0;
                    bool     blJPG = false;

                    //  まずＪＰＧが
                    {
                        // Finds the oldest JPEG by last write time. The strict comparison keeps
                        // the earlier index when times are equal.
                        if (keyJPG.GetLength(0) != 0)
                        {
                            laSWri = System.IO.File.GetLastWriteTime(keyJPG[0]);
                            blJPG = true;
                            
                            for (int i = 1; i < keyJPG.GetLength(0); i++)
                            {
                                if (laSWri > System.IO.File.GetLastWriteTime(keyJPG[i]))
                                {
                                    laSWri = System.IO.File.GetLastWriteTime(keyJPG[i]);
                                    intJPG = i;
                                }
                            }
                        }
                    }


                    //  つぎにＢＭＰが
                    int intBMP;
                    {
                        // With no JPEG, the first BMP becomes the candidate and the loop starts at
                        // index 1. Otherwise the best JPEG's time is the candidate, and every BMP
                        // is compared. A BMP wins only when strictly older, so ties keep the JPEG.
                        if (keyBMP.GetLength(0) != 0)
                        {
                            intBMP = 0;

                            if (blJPG == false)
                            {
                                laSWri = System.IO.File.GetLastWriteTime(keyBMP[0]);
                                intBMP++;
                            }
                            else
                            {
                                laSWri = System.IO.File.GetLastWriteTime(keyJPG[intJPG]);
                            }


                            //  いちばん古いファイルを探す。
                            //  同時刻のものがあった場合はＪＰＧを優先
                            for (int i = intBMP; i < keyBMP.GetLength(0); i++)
                            {
                                if (laSWri > System.IO.File.GetLastWriteTime(keyBMP[i]))
                                {
                                    laSWri     = System.IO.File.GetLastWriteTime(keyBMP[i]);
                                    blJPG  = false;
                                    // intJPG is reused as the index of the winning BMP, and blJPG
                                    // picks which array it indexes.
                                    intJPG     = i;
                                }
                            }
                        }
                    }
                    
                    string[] sKey;
                    // Example: a JPEG written at 10:00 and a BMP at 09:00 leave blJPG false and
                    // intJPG 0, so the BMP is moved to YkakeiboRead.bmp.
                    if(blJPG)
                    {   sKey = keyJPG;      } else {    sKey = keyBMP;  }

                    string  extension = Path.GetExtension(sKey[intJPG]);
                    string  outFilePath;

                    // The target extension follows the chosen file: a .jpg goes to
                    // YkakeiboRead.jpg, anything else to YkakeiboRead.bmp.
                    if (Path.GetExtension(".jpg".ToLower()) == Path.GetExtension(extension.ToLower()))
                    {
                        // JPGだったら、jpg形式でコピー
                        outFilePath = imgPoolFolder + "\\YkakeiboRead.jpg"; 
                    }
                    else
                    {
                        // JPG以外だったら、BMPファイルでコピー
                        outFilePath = imgPoolFolder + "\\YkakeiboRead.bmp";  
                    }


                    System.IO.File.Move(sKey[intJPG], outFilePath);
                                        
                    return true;
                }
            }
            catch (Exception ex)
            {
                // A failure during the search or the move is reported like a success.
                return true;
            }
        }
        #endregion
        #endregion

        #region 起動準備
        #region  ファイル取込みで起動した時に、最初に行う処理
        #region imgFileCopy    

        /// <summary>
        /// ファイル取込みで起動した時に、最初に行う処理（.iniファイル）
        /// </summary>
        static void imgFileCopy(string[] args, string dscFolder)
        {
            // Handles an .ini list for Main. Each File1..FileN entry is rendered through the
            // two-argument pdfConvertCopy when it is a .pdf, copied through makeFileName when it
            // is a .jpg, and skipped otherwise. No file receives the fixed read name here. The PDF
            // library is checked and initialized up front, so a missing DLL stops the import even
            // when the list holds only JPEGs.
            string sourcepath  = string.Empty;
            string fileExt     = string.Empty;
            string tmpName     = string.Empty;

            // Assigned to the shared field, because pdfConvertCopy changes its range, value and
            // cancel settings.
            m_pd = new ProgressDlgCtl();
            m_pd.Title   = "やさしく家計簿 v.3.0 - 進行状況";
            m_pd.Minimum = 0;
            m_pd.Value   = 0;

                            
            try
            {
                if (args.Length != 0)
                {
                    // pdfを使う予定ではないけど、
                    // ここでチェックしておこう。
                    string path = Environment.GetFolderPath(Environment.SpecialFolder.CommonProgramFiles)
                                + PDF_DLL_PATH;

                    // ダイナミック・リンク・ライブラリー DLL の検索場所を変更
                    SetDllDirectory( path );
                    if (!File.Exists(path + @"\" + PDF_DLL_NAME))
                    {
                        // PDF読込み用のdllが見つからなかったときはメッセージを設定してエラー
                        clsKakeiboMsg keiMsg = kakeiboMessages.getMessage(
                              KakeiboConst.messageID.PDFDLLERROR
                            , KakeiboConst.classID.PROGRAM
                            , System.Convert.ToInt32(MethordNo.imgFileCopy)
                            , 3
                            );
                        KakeiboException exx = new KakeiboException(
                              new Exception(keiMsg.message)
                            , keiMsg);

                        throw exx;
                    }

                    
                    // PDFファイルチェック処理初期化処理呼出
                    InitPDFLib();


                
                    fileExt = Path.GetExtension(args[0]);
                    // Only an .ini argument is processed. For anything else the method returns
                    // without showing m_pd.
                    if (Path.GetExtension(".ini".ToLower()) ==  Path.GetExtension(fileExt.ToLower()))
                    {
                        // FileCount defaults to 1, and a value of 0 runs no iterations.
                        uint intFileCnt = GetPrivateProfileInt("FILES", "FileCount", 1, args[0]);
                        m_pd.Maximum = 1;
                        m_pd.Show();
                        System.Text.StringBuilder sb = new System.Text.StringBuilder(256);
                        for (int i = 0; i < intFileCnt; i++)
                        {
                            // Reset for each entry, because pdfConvertCopy sets Maximum to the
                            // previous PDF's page count.
                            m_pd.Maximum = 1;
                            m_pd.Value = 0;
                            m_pd.Message = "画像の読み込み中... " + i.ToString() + "/" + intFileCnt.ToString();
                            System.Threading.Thread.Sleep(50);
                            if (m_pd.Canceled == true)
                            {
                                break;
                            }

                            sb.Length = 0;
                            GetPrivateProfileString("FILES", "File" + (i + 1).ToString(), "Nothing", sb, (uint)sb.Capacity, args[0]);
                            sourcepath = sb.ToString();

                            if (sourcepath == "Nothing")
                            {
                                clsKakeiboMsg keiMsg = kakeiboMessages.getMessage(
                                      KakeiboConst.messageID.INIFILEERROR
                                    , KakeiboConst.classID.PROGRAM
                                    , (int)MethordNo.imgFileCopy
                                    , 4
                                    );

                                KakeiboException exx = new KakeiboException(
                                        new Exception(keiMsg.message),
                                        keiMsg
                                    );
                                throw exx;
                            }

                            fileExt = Path.GetExtension(sourcepath);


                            if (Path.GetExtension(".pdf".ToLower()) == Path.GetExtension(fileExt.ToLower()))
                            {
                                pdfConvertCopy(sourcepath, dscFolder);
                            }
                            else if (Path.GetExtension(".jpg".ToLower()) == Path.GetExtension(fileExt.ToLower()))
                            {
                                tmpName = Path.GetFileName(sourcepath);
                                File.Copy(sourcepath, makeFileName(dscFolder, tmpName), true);
                                m_copyFlg = true;
                            }


                            // m_copyFlg stays true once any file has been imported. After the
                            // first import, every later entry therefore updates the text,
                            // including skipped ones.
                            if (m_copyFlg == true && m_pd.Canceled != true)
                            {
                                m_pd.Maximum = 1;
                                m_pd.Value = 1;
                                m_pd.Message = "画像の読み込み中... " + (i + 1).ToString() + "/" + intFileCnt.ToString();
                                System.Threading.Thread.Sleep(50);
                            }
                        }

                        m_pd.Close();
                    }
                }
            }
            catch (KakeiboException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                clsKakeiboMsg keiMsg = kakeiboMessages.getMessage(
                      KakeiboConst.messageID.SYSTEMERROR
                    , KakeiboConst.classID.PROGRAM
                    , (int)MethordNo.imgFileCopy
                    , 5
                    );
                KakeiboException exx = new KakeiboException(ex, keiMsg);
                throw exx;
            }
        }
        #endregion
        #region pdfConvertCopy

        /// <summary>
        /// PDFファイル書き込み処理
        /// </summary>
        static void pdfConvertCopy(string pdfFileName, string dscFolder)
        {

            // Follows the same open and password flow as the three-argument overload, but every
            // page gets a free name from makeFileName. While the password dialog is open, m_pd's
            // cancel button and control box are disabled. They are enabled again once a password
            // is entered or the prompt is cancelled.
            InputPassWordDlg inForm = new InputPassWordDlg();
            string sscnImgPath = dscFolder + "\\YkakeiboRead.bmp";
            string tmpName = Path.GetFileNameWithoutExtension(pdfFileName);
            string inputPass = null;
            int nTotalPage;

            try
            {
                bool blpass = false;

                while (true)
                {
                    ProgressDlgCtl ctlDlg = new ProgressDlgCtl();
                    ctlDlg.Title = "やさしく家計簿 v.3.0 - 進行状況";
                	ctlDlg.FormControlBox = false;
                    ctlDlg.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
                    ctlDlg.CancelVisible = false;
                    ctlDlg.CancelEnabled = false;
                    ctlDlg.Show();
                    ctlDlg.Message = "PDFファイルを読み込むための準備をしています。";

                    uint ret = (uint)OpenPDFFile(pdfFileName, inputPass, out nTotalPage);   //  PDFファイル＆パスワードチェック
                    ctlDlg.Close(); 

                    if (ret != ERROR_INVALID_PASSWORD) // パスワード無いpdfだったら
                    {
                        if (ret != NO_ERROR)
                        {
                            clsKakeiboMsg keiMsg = kakeiboMessages.getMessage(
                                  KakeiboConst.messageID.PDFCONVERTERROR
                                , KakeiboConst.classID.PROGRAM
                                , (int)MethordNo.pdfConvertCopy
                                , 6
                                );
                            throw new KakeiboException(
                                    new Exception(keiMsg.message + "OpenPDFFile ret = " + ret.ToString()),
                                    keiMsg);
                        }
                        break;
                    }

                    const int retRedo   = 1;
                    const int retFailed = 2;
                    const int retCancel = 3;
                    int retNo = retRedo;

                    while(retNo == retRedo)
                    {
                        // Disabled on each prompt, so m_pd cannot be cancelled or closed while the
                        // modal password dialog is open.
                        m_pd.CancelEnabled  = false;
                        m_pd.FormControlBox = false;

                        if (blpass)
                        {
                                clsKakeiboMsg keiMsg = kakeiboMessages.getMessage(
                                      KakeiboConst.messageID.PASSWORDERROR
                                    , KakeiboConst.classID.PROGRAM
                                    , System.Convert.ToInt32(MethordNo.pdfConvertCopy)
                                    , 5
                                );
                        }

                        //
                        //  パスワードを入力するダイアログを表示
                        if (inForm.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                        {
                            retNo = retCancel;
                        }
                        else 
                        {
                            inputPass = inForm.inputPass;
                            blpass = true;

                            m_pd.CancelEnabled  = true;
                            m_pd.FormControlBox = true;

                            ctlDlg = new ProgressDlgCtl();
                            ctlDlg.Title = "やさしく家計簿 v.3.0 - 進行状況";
                        	ctlDlg.FormControlBox = false;
                            ctlDlg.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
                            ctlDlg.CancelVisible = false;
                            ctlDlg.CancelEnabled = false;
                            ctlDlg.Show();
                            ctlDlg.Message = "PDFファイルを読み込むための準備をしています。";

                            ret = (uint)OpenPDFFile(pdfFileName, inputPass, out nTotalPage);    //  入力したパスワードが合っているかチェック
                            ctlDlg.Close(); 

                            if(ERROR_INVALID_PASSWORD == ret)           //  入力したパスワードが間違っていたら・・
                            {
                                retNo = retRedo;                        //  もう一度やる
                            }
                            else
                            {
                                if (ret == NO_ERROR)                           //  PDFが使えたら
                                {
                                    retNo = retFailed;                  //  もう使える
                                }
                                else                                    //  （パスワードは正しかったけど、不明のエラー
                                {
                                    retNo = retFailed;                      //  もう使えない
                                }
                            }

                            if (retNo == retRedo)
                            {
                                ctlDlg.Close(); 
                            }

                        }
                    }

                    // Re-enables m_pd and returns. The caller then goes on with its next entry,
                    // because Canceled was not set.
                    if(retNo == retCancel)
                    {
                        m_pd.CancelEnabled  = true;
                        m_pd.FormControlBox = true;
                        return;
                    }
                    else
                    {
                        if (ret == NO_ERROR)     //  正常：開けた
                        {
                            break;  //  パスワード入力ループを抜ける
                        }

                        clsKakeiboMsg keiMsg = kakeiboMessages.getMessage(
                              KakeiboConst.messageID.PDFCONVERTERROR
                            , KakeiboConst.classID.PROGRAM
                            , (int)MethordNo.pdfConvertCopy
                            , 6
                            );

                        KakeiboException exx =new KakeiboException(
                                new Exception(keiMsg.message + "OpenPDFFile ret = " + ret.ToString()),
                                keiMsg
                        );
                        
                        throw exx;
                    }
                }

                m_pd.Maximum = nTotalPage;

                // Cancel is checked before each page, and the 50 ms pause is skipped before the
                // first page.
                for (int i = 1; i <= nTotalPage; i++)
                {
                    if(m_pd.Canceled)
                    {
                        break;
                    }

                    m_pd.Value = i-1;
                    if (i != 1)
                    {
                        System.Threading.Thread.Sleep(50);
                    }

                    string staname;

                    // Unlike the three-argument overload, page 1 is named like every other page.
                    staname = makeFileName(dscFolder, tmpName + ".bmp");

                    uint pdfRet = (uint)SavePDFPageImage(i, 300, staname);

                    if (pdfRet != NO_ERROR && pdfRet != ERROR_FILE_EXISTS)
                    {
                        clsKakeiboMsg keiMsg = kakeiboMessages.getMessage(
                              KakeiboConst.messageID.PDFCONVERTERROR
                            , KakeiboConst.classID.PROGRAM
                            , (int)MethordNo.pdfConvertCopy
                            , 7
                            );

                        KakeiboException exx = new KakeiboException(
                            new Exception(keiMsg.message + "SavePDFPageImage ret = " + pdfRet.ToString()), keiMsg);
                        throw exx;
                    }
                    else
                    {
                        m_copyFlg = true;
                    }
                }

                // Closes the file after the page loop, also after a cancel.
                ClosePDFFile();
            }
            catch (KakeiboException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                clsKakeiboMsg keiMsg = kakeiboMessages.getMessage(
                      KakeiboConst.messageID.SYSTEMERROR
                    , KakeiboConst.classID.PROGRAM
                    , (int)MethordNo.pdfConvertCopy
                    , 8
                    );

                KakeiboException exx = new KakeiboException(ex, keiMsg);
                
                throw exx;
            }
        }
        #endregion
        #endregion
        #endregion

        #region ＤＢデータ作成準備
        #region  ファイル取込みで起動した時に、必要ならデータ作成
        #region CreateUserData 

        /// <summary>
        /// 利用者のＤＢフォルダとデータを作成する
        /// </summary>
        private static string CreateUserData()
        {
            string strName = Environment.UserName;
            object objInstPath = KakeiboRegKey.GetLocalMachineVal(
                  @"SOFTWARE\AlriTor\やさしく家計簿3\AppInfo"
                , @"InstPath");
                  
            if(objInstPath == null || string.IsNullOrEmpty(objInstPath.ToString()))
            {
                clsKakeiboMsg clsKakeiboMsg =  kakeiboMessages.getMessage(
                      KakeiboConst.messageID.INSTALLMISSREGISTRY
                    , KakeiboConst.classID.PROGRAM
                    , System.Convert.ToInt32(MethordNo.CreateUserData)
                    , 1
                    );
                KakeiboException exx = new KakeiboException(new Exception(clsKakeiboMsg.message), clsKakeiboMsg);
                throw exx;
            }

            string strInstPath = objInstPath.ToString();
            string strFile = System.IO.Path.Combine(strInstPath, @"ykakeibo.mdb");
            string strData = System.IO.Path.Combine(strInstPath, @"receiptImg");
            
            // 家計簿格納フォルダにデータを作成する
            string publicFolder= System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal),@"AlriTor\やさしく家計簿3");
            string foldName = System.IO.Path.Combine(publicFolder, strName);
            
            string strDb = System.IO.Path.Combine(foldName, @"ykakeibo.mdb");
            string imgPool = System.IO.Path.Combine(foldName, @"receiptImgPool");
            string receiptImg = System.IO.Path.Combine(foldName, @"receiptImg");

            // An existing folder is only recorded; its contents are neither checked nor copied
            // again.
            if (Directory.Exists(foldName))
            {
                KakeiboRegKey.SetCurrentUserVal(
                    @"SOFTWARE\AlriTor\やさしく家計簿3\Setting",
                    "CurrentDB",
                    strName);
                return strName;
            }

            try
            {
                // CreateDirectory also creates foldName and any other missing parents.
                System.IO.Directory.CreateDirectory(@receiptImg);
                System.IO.Directory.CreateDirectory(@imgPool);
            }
            catch (System.Exception ex)
            {
                clsKakeiboMsg clsKakeiboMsg =  kakeiboMessages.getMessage(
                      KakeiboConst.messageID.SHIYODATACREATEDIRECTORYERROR
                    , KakeiboConst.classID.PROGRAM
                    , System.Convert.ToInt32(MethordNo.CreateUserData)
                    , 2); 
                KakeiboException exx = new KakeiboException(ex, clsKakeiboMsg);
                throw exx;
            }

            try
            {
                // On failure the new folder is deleted. A leftover folder would make the next call
                // take the early return above and record a folder without a database.
                System.IO.File.Copy(strFile, strDb, true);
            }
            catch (System.Exception ex)
            {
                //  作成したＤＢフォルダを削除
                System.IO.Directory.Delete(foldName, true);
                clsKakeiboMsg clsKakeiboMsg =  kakeiboMessages.getMessage(
                      KakeiboConst.messageID.SHIYODATACOPYERROR
                    , KakeiboConst.classID.PROGRAM
                    , System.Convert.ToInt32(MethordNo.CreateUserData)
                    , 3); 
                KakeiboException exx = new KakeiboException(ex, clsKakeiboMsg);
                throw exx;
            }
            
            
        
                // Reached only after the template copy succeeded.
                KakeiboRegKey.SetCurrentUserVal(
                    @"SOFTWARE\AlriTor\やさしく家計簿3\Setting",
                    "CurrentDB",
                    strName);

            return strName;
        }
        #endregion
        #region appFileDelete

        /// <summary>
        /// ファイル取込みで起動した時に、最後に行う処理
        /// </summary>
        static void appFileDelete(string strIniFile)
        {
            // Deletes the listed source files after an import. This happens only for an .ini whose
            // [INFO] Application entry equals the expected application name; every File1..FileN
            // path is deleted, then the .ini itself. Any exception is swallowed, so a failed
            // delete silently skips the remaining files and the .ini.
            try
            {
                string fileExt = Path.GetExtension(strIniFile);
                if (Path.GetExtension(".ini".ToLower()) !=  Path.GetExtension(fileExt.ToLower()))
                {
                    return;
                }

                // 260 characters, the classic Windows path length.
                System.Text.StringBuilder sb = new System.Text.StringBuilder(260);
                sb.Length = 0;
                
                GetPrivateProfileString("INFO", "Application", "Nothing", sb, (uint)sb.Capacity, strIniFile);
                if (sb.ToString() == "ScanSnap Manager")
                {
                    uint intFileCnt = GetPrivateProfileInt("FILES", "FileCount", 1, strIniFile);
                    for (int i = 0; i < intFileCnt; i++)
                    {
                        sb.Length = 0;
                        GetPrivateProfileString("FILES", "File" + (i + 1).ToString(), "Nothing", sb, (uint)sb.Capacity, strIniFile);
                        string filename = sb.ToString();
                        if (filename != "Nothing")
                        {
                            File.Delete(filename);
                        }
                    }
                    File.Delete(strIniFile);
                }
            }
            catch (Exception ex)
            {
            }

        }
        #endregion
        #endregion
        #region makeFileName

        /// <summary>
        /// ファイル名変更。既に同じファイルが存在すれば、後ろにアンダーバーと番号を付けて改名する
        /// </summary>
        /// <param name="dscFolder">出力先フォルダ</param>
        /// <param name="fileName">元のファイル名</param>
        /// <returns>改名後の名前</returns>
        private static string makeFileName(string dscFolder, string fileName)
        {
            // Tries the plain name first, then inserts "_1", "_2" and so on before the extension
            // until a name is free. Example: with a.jpg and a_1.jpg present, it returns
            // dscFolder\a_2.jpg.
            string staName = dscFolder + "\\" + fileName;

            int no = 1;
            while (true)
            {
                if (!File.Exists(staName))
                {
                    break;
                }
                staName = dscFolder + "\\" + 
                    Path.GetFileNameWithoutExtension(fileName) +
                    "_" + no.ToString() + Path.GetExtension(fileName);
                no++;
            }
            return staName;
        }
        #endregion
        #endregion

        #region Misc

        #region yKakeiboStartChk
        /// <summary>
        /// 家計簿が起動しているかどうかチェック 
        /// </summary>
        /// <returns>false:やさしく家計簿は起動していない true:やさしく家計簿起動中</returns>
        private static bool yKakeiboStartChk()
        {
            //家計簿が起動しているかチェック
            //現在起動している全アプリ数分チェック
            string instr = "やさしく家計簿 v.3.0 - 家計簿名：";

            // Detects the main window by its title. A process counts only if it has a main window
            // whose title starts with the prefix above. String.Compare here is case-sensitive and
            // culture-aware and covers only the first instr.Length characters, so any suffix such
            // as the data folder name is ignored.
            foreach (Process p in Process.GetProcesses())
            {
                //やさしく家計簿タイトルが見つかるまで判定。
                if (p.MainWindowHandle != IntPtr.Zero &&
                    p.MainWindowTitle.Length >= instr.Length)
                {
                    string mainTitle = p.MainWindowTitle.Substring(0, instr.Length);
                    if (String.Compare(mainTitle, instr) == 0)
                    {
                        return true;
                    }
                }
            }
            return false;
        }
        #endregion

        #region ActivationCheck


        /// <summary>
        /// ライセンス認証チェック処理
        /// </summary>
        private static int ActivationCheck(bool bRecheck)
        {
            // Checks the license through the recognition library and returns a code for Main: 0 no
            // warning; 1 trial or key not entered; 2 warning with an activated key, or codes -210
            // to -212; 3 other codes from -299 to -200; 4 cancelled; 5 failure or exception; 9
            // activation tool ran. With bRecheck true it returns before any dialog, and also
            // before logging when the library cannot be opened.
            string comStr = "";                             // 認証ツールのパス
            object     objInstPath = null;                  //  インストールパス
                       objInstPath = KakeiboRegKey.GetLocalMachineVal(
                          @"SOFTWARE\AlriTor\やさしく家計簿3\AppInfo"
                        , @"InstPath");

                // Example: an install path ending in "\" gives "...\.\Activator.exe", which
                // resolves to Activator.exe in the install folder.
                comStr = objInstPath.ToString();
                comStr = comStr + @".\Activator.exe";


            //  変数の準備
            ulong ulPid        = 0;
            // Default capacity. It is resized to the length the library reports before the warning
            // text is fetched.
            StringBuilder strsb = new StringBuilder(256);
                                    
            bool bAlreadyActivated = false;                 //  認証キー入力済み
            bool bMessageExists    = false;
            bool bStartProc        = false;
            int  nExpire           = 0;
            int ret =0;

            int nRetRecog       = 0;

            FrmActivate         MdcDlg =null;

            try
            {
                // ライセンス認証ライブラリを開く
                nRetRecog = RecogLib4Call._OpenRecogLib(RECOG_LIB_KEY,"execute",null,out ulPid);

                // 0 means the library opened and ulPid is set for the later calls.
                if (nRetRecog == 0) // call OpenRecogLib2 success
                {
                  // アンインストールによる対応　レジストリの認証済みキーを確認する
                  bAlreadyActivated = IsAlreadyActivated();

                  // Warningメッセージ取得処理
                  int ret2 = Mdc.MdcRecogLib64.MdcRecogLib_GetWarnMessage(ulPid, null);

                  // The first call uses a null buffer. Zero means there is no warning; a nonzero
                  // value becomes the buffer size for the second call.
                  if (ret2 == 0)    //  警告対象ではない場合
                  {
                      ret = 0;
                  }
                  else
                  {
                    // When a key is already recorded in the registry, the warning is shown as an
                    // expiry dialog and its text is not fetched.
                    if (bAlreadyActivated)
                    {
                      // アンインストールによる対応　レジストリの認証済みキーを確認する
                      ret = 2;    //  認証済み
                      bMessageExists = true;    //  メッセージを表示する
                      nExpire = 1;
                    }
                    else
                    {
                      ret = 1;    //  認証キー未入力
                      strsb.Capacity = ret2;

                      // 警告メッセージ取得
                      ret2 = Mdc.MdcRecogLib64.MdcRecogLib_GetWarnMessage(ulPid, strsb);

                      if (ret2 > 0)
                      {
                          bMessageExists = true;
                      }
                    }
                  }
                }
                else if (nRetRecog == -210 || nRetRecog == -211 || nRetRecog == -212) // -210:認証キー異常エラー　-211:ファイル破損エラー　-212:ユーザカウントが最大値を超えた場合
                {
                  // Handled like an activated key with a warning: the expiry dialog is shown and
                  // the code is 2.
                  ret = 2;    //  認証済み
                  bMessageExists = true;    //  メッセージを表示する
                  nExpire = 1;
                }
                else if (-300 < nRetRecog && nRetRecog <= -200)
                {
                  // -200から-299はエラー
                  ret = 3;
                  // nExpire 2 is passed to the dialog for this range; the other dialog paths pass
                  // 1.
                  bMessageExists = true;
                  nExpire = 2;
                }
                else
                {
                  ret = 5;    //  ファイル開けず
                    if(bRecheck == true)
                        return ret;

                    // Reached for codes other than 0 that are above -200 or at -300 and below. The
                    // error text is fetched into strsb, but only its length decides the message
                    // below.
                    int ret2 = Mdc.MdcRecogLib64.MdcRecogLib_GetErrorMessage(ulPid, strsb);

                    string logMsg;
                    clsKakeiboMsg keiMsg;
                    if (ret2 > 0)
                    {
                      // Example: nRetRecog -150 is above -300 and uses ACTIVATE_ERROR01, while
                      // -305 uses ACTIVATE_ERROR02. Without error text, ACTIVATE_ERROR02 is logged
                      // without the code.
                      if (nRetRecog > -300)
                      {
                        keiMsg =  kakeiboMessages.getMessage(
                              KakeiboConst.messageID.ACTIVATE_ERROR01
                            , KakeiboConst.classID.PROGRAM
                            , System.Convert.ToInt32(MethordNo.IsExecActivate)
                            , 1); 
                        logMsg = keiMsg.message + string.Format("({0})\r\n", nRetRecog);
                      }
                      else
                      {
                        keiMsg =  kakeiboMessages.getMessage(
                              KakeiboConst.messageID.ACTIVATE_ERROR02
                            , KakeiboConst.classID.PROGRAM
                            , System.Convert.ToInt32(MethordNo.IsExecActivate)
                            , 2); 
                        logMsg = keiMsg.message  + string.Format("({0})\r\n", nRetRecog);
                      }
                    }       
                    else
                    {
                      keiMsg =  kakeiboMessages.getMessage(
                            KakeiboConst.messageID.ACTIVATE_ERROR02
                          , KakeiboConst.classID.PROGRAM
                          , System.Convert.ToInt32(MethordNo.IsExecActivate)
                          , 3);
                      logMsg = keiMsg.message;
                    }

                    KakeiboLog.WriteLog(
                        logMsg
                        , keiMsg.type
                        , keiMsg.category
                        , keiMsg.id); 

                    
                    return ret;
                }

                // 警告メッセージがあるばあいはダイアログを表示
                if( bMessageExists == true)
                {

                    if(bRecheck == true)
                        return ret;


                    // nExpire and any fetched warning text configure the dialog. strsb is filled
                    // only on the path where no key has been entered.
                    MdcDlg = new FrmActivate();

                    try
                    {
                        MdcDlg.Expire = nExpire;

                        if(strsb.Length > 0)
                            MdcDlg.Message = strsb.ToString();

                        DialogResult dRet = MdcDlg.ShowDialog();

                        // The dialog result maps to the return code. Any other result leaves ret
                        // as it was.
                        switch(dRet)
                        {
                            case DialogResult.OK:           //  警告内容を確認し、認証を継続する
                                bStartProc  = true;         //  認証ツールを起動する
                                ret         = 9;
                                break;

                            case DialogResult.Ignore:       //  試用プログラムに進む
                                ret = 1;
                                break;

                            case DialogResult.Cancel:       //  起動終了
                                ret = 4;
                                break;
                        }
                        MdcDlg.Dispose();

                    }
                    finally
                    {
                        if(MdcDlg != null)
                            ((IDisposable)MdcDlg).Dispose();
                    }

                }

                // The "runas" verb asks Windows to start the activation tool elevated, and the
                // method waits for it to exit. If it cannot be started, for example when elevation
                // is declined, ret 9 is still returned, and Main's recheck decides.
                if (bStartProc)
                {
                  //ライセンス認証ツールをダブルクリックしたときのように実行する
                  ProcessStartInfo psInfo = new ProcessStartInfo();
                  psInfo.UseShellExecute = true;           // UseShellExecuteプロパティをtrureにするとシェルを起動
                  psInfo.FileName = comStr;                // 起動するファイル名
                  psInfo.Verb = "runas";                    // 動詞を使って起動するファイル名を動作させる
                  psInfo.Arguments = "";                   // コマンドライン引数

                  try
                  {
                      Process myProcess = Process.Start(psInfo);
                      myProcess.WaitForExit();           // アプリケーション終了まで待つ
                  }
                  catch (System.ComponentModel.Win32Exception)
                  {
                      return ret;
                  }
                }

            }
            catch (Exception ex )
            {

                // Any exception in the checks is logged with the tool path and returned as 5.
                ret = 5;    //  ファイル開けず

                clsKakeiboMsg clsKakeiboMsg =  kakeiboMessages.getMessage(
                      KakeiboConst.messageID.ACTIVATE_ERROR04
                    , KakeiboConst.classID.PROGRAM
                    , System.Convert.ToInt32(MethordNo.IsExecActivate)
                    , 5); 

                string logMsg = clsKakeiboMsg.message + "\r\n" 
                              + " Command: " + comStr + "\r\n"
                              + ex.Message + "\r\n" 
                              + ex.StackTrace + "\r\n";

                KakeiboLog.WriteLog(
                    logMsg
                    , clsKakeiboMsg.type
                    , clsKakeiboMsg.category
                    , clsKakeiboMsg.id); 

                return ret;
            }
            finally
            {
                // The library handle is closed whenever the open produced one. bCheck tells the
                // close call whether the open itself succeeded.
                bool bCheck = false;

                if( nRetRecog == 0)
                    bCheck = true;

                if( ulPid != 0)
                {
                    Mdc.MdcRecogLib64.MdcRecogLib_Close(ulPid, bCheck );
                }
            }

            return ret;
        }

        #endregion

        #region IsAlreadyActivated
        
        /// <summary>
        /// アンインストールによる対応 (レジストリの認証済みキーを確認する)
        /// </summary>
        private static bool IsAlreadyActivated()
        {
          // Looks for RECOG_LIB_KEY among the values of a local-machine key. A missing key gives
          // false. Any error while reading, such as a non-string value failing the cast, also
          // gives false.
          bool bFound = false;

            try
            {
                using (RegistryKey workKey = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\AlriTor\MSP"))
                {
                    if (workKey != null)
                    {
                        string [] names = workKey.GetValueNames();

                        foreach (string s in names)
                        {
                            // A value that does not exist is read as null, which never compares
                            // equal to the non-null key, so it is passed over.
                            if( 0 == String.Compare(RECOG_LIB_KEY, (string)workKey.GetValue(s, null))  )
                            {
                                bFound=true;
                                break;
                            }
                        }

                        workKey.Close();
                    }
                }
            }
            catch
            {
                return false;
            }

            return bFound;
        }
        #endregion



         #endregion

    }
}
