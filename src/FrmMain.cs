/*
 * Runs the main window of a household account book. At load it reads settings from the application
 * config and the registry, opens or creates the book's Jet database, and picks the first page to
 * show. At exit it compacts that database, prunes old receipt images and refreshes rotating
 * backups. The open book is a folder under the user's documents folder holding ykakeibo.mdb and a
 * receiptImg folder; its name is kept in the registry value CurrentDB, which InitFrmMain,
 * ChangeConnectDB and RestoreData read or rewrite along with kakeiboDb, dbConnectionString and
 * receiptImgFolder. Many menu handlers forward to the page control held at PnlSub.Controls[0],
 * while others start outside programs (OCR reader, updater, help, cooperation tool) and react when
 * they exit. The hiding Close method sets terminatedFlg before shutdown, so FrmMain_FormClosing
 * skips its questions on the way out.
 */
#region Using Directives

using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

#endregion

using System.Configuration;
using System.Runtime.InteropServices;
using System.Security.Principal;

namespace jp.co.alritor.ocr.ykakeibo
{
	/// <summary>
	///  やさしく家計簿-メインフォームクラス
	/// </summary>
        public class FrmMain : Form
        {
	#region 宣言部
		/// <summary>
		///  家計簿メインフォームクラスの処理ID
		/// </summary>
		private enum MethodNo
		{
		    /// <summary>
		    /// Each value is cast to int and passed to getMessage as the method number that tells
		    /// where a message came from, as startExpenditureFromDetailExpense and
		    /// endExpenditureFromDetailExpense do; other calls in this class pass literal numbers
		    /// instead.
		    /// </summary>
		    InitFrmMain = 1,     // 初期化処理
			TarmFrmMain = 2,     // 終了処理
			enabeAction = 3,     // アクションの有効化/無効化
			checkUpdate = 4,     // プログラム自動アップデート
			startUpload = 5,     // 感想送信
			startProgram = 6,    // 外部プログラム起動
			startExpenditureFromDetailExpense = 7, // 支出登録中 and 支出詳細からの起動
			endExpenditureFromDetailExpense = 8,   // 支出登録終了 and 支出詳細からの起動
            kakeiboDataBackUp = 9,    // バックアップ処理
            imgDataFileDel = 10       // AppDataフォルダ内の画像ファイルを削除する処理
        }

		/// <summary>
		///  家計簿データの動作モード
		/// </summary>
		private enum Mode
		{
			/// <summary>
			/// RestoreFiles branches on Restore, which makes it ask before overwriting an existing
			/// folder and then copy images, while CreateData passes Create.
			/// </summary>
			BackUp = 0,
			Restore = 1,
			Create = 2,
			Transfer = 3,
			Default = 4,
			Delete = 5
		}

		// 家計簿データベースアクセスクラスのインスタンス変数：public
		public ClsDbAccess kakeiboDb;

		// 家計簿データベース接続文字列
		private String strDBConnectionString;

		// 現在の家計簿名称
		private String strCurrentDBName;

		// やさしく家計簿ユーザデータベースLDAPへ接続するためのUserID
		private String strUserID;

		// やさしく家計簿ユーザデータベースLDAPへ接続するためのPassword
		private String strUserPass;

		// ＦＱＡサイトURL
		private String strUrlFaq;

		// オンラインサポートURL
		private String strUrlOnlineSupport;

		// ヘルプファイル名
		private String strHelpFile;

		// やさしく家計簿データベースバージョン番号
		private String strDbVersion;

		/// <summary>
		/// レシートOCR解析アプリケーション名
		/// </summary>
		private String strOcrApProcName;

		/// <summary>
		/// アーップデートアプリケーション名
		/// </summary>
		private String strUpdApProcName;

		/// <summary>
		/// 家計簿のルートフォルダ格納先
		/// </summary>
        private string fixedPath = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), "AlriTor\\やさしく家計簿3");

        /// <summary>
        /// Filled from the registry by InitFrmMain; CreateData takes the template database from
        /// this folder, and InitFrmMain makes it the process's current directory.
        /// </summary>
        private string strInstallPath = null;

		/// <summary>
		/// OCRプロセス名
		/// </summary>
		private String strFullPathOCR;

		/// <summary>
		/// アップデータ起動プロセス名
		/// </summary>
		private String strFullPathUpdater;

		/// <summary>
		/// 帳簿連携起動プロセス名
		/// </summary>
		private String strfullPathCooperator;

		/// <summary>
		/// 家計簿のルートフォルダ格納先
		/// </summary>
		private String strRootFolder;

		/// <summary>
		/// レシート保存フォルダ名
		/// </summary>
		private String strReceiptImgFolder;

		/// <summary>
		/// 家計簿データのバックアップ先フォルダのパス格納
		/// </summary>
		private String strBackUpFolder;

		/// <summary>
		/// レシート画像読込み・貼り付け有効化フラグ
		/// </summary>
		private bool blOcrEnable = true;

		/// <summary>
		/// グリッド行追加済マーク
		/// </summary>
		private System.Drawing.Bitmap addMark;

		/// <summary>
		/// グリッド行選択中マーク
		/// </summary>
		private System.Drawing.Bitmap filterMark;

		/// <summary>
		/// ヘッダコントロール
		/// </summary>
		public CtlHeader ctlHeader;

		/// <summary>
		/// 編集中フラグ
		/// </summary>
		private bool blEditting;

		/// <summary>
		/// 内部のみで使用するプロセスのアップデートオブジェクト
		/// </summary>
		private System.Diagnostics.Process pUpdaterProc;

		/// <summary>
		/// 内部のみで使用するプロセスのアップデートオブジェクト2
		/// <remarks>アップデーターから起動されているかどうか判別する</remarks>
		/// </summary>
		private bool isUpdateing = false;

		/// <summary>
		/// 閲覧ベースの日（TOP画面起動時に選択されていた日付）
		/// </summary>
		private DateTime _baseDate;

		/// <summary>
		///  カレンダーで指定された日(TOP画面で指定された日付)
		/// </summary>
		public DateTime _IndicateDate;

		/// <summary>
		/// メニューからの終了処理か
		/// </summary>
		private int terminatedFlg = 0;

		/// <summary>
		/// ヘルププロセスオブジェクト
		/// </summary>
		private Process hlpProcess;

		/// <summary>
		/// ヘルプ起動
		/// </summary>
		private bool hlpProcessExecute = false;

		/// <summary>
		/// 連携ツールプロセスオブジェクト
		/// </summary>
		private Process pCoopProc;

		/// <summary>
		/// 連携ツール起動
		/// </summary>
		public bool bFlgCoopExecute = false;

		/// <summary>
		/// OCRプロセスオブジェクト
		/// </summary>
		private Process pOcrProc;

		// FrmSettingよりOCR解析不能時のメッセージ処理を行うために追加
		public bool bFlgDecifit = false;

		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// The code assumes the active page view is PnlSub.Controls[0] and that an expenditure view
		/// stacked over it, when present, is Controls[1].
		/// </summary>
		public System.Windows.Forms.Panel PnlSub;
		/// <summary>
		/// Receives the CtlHeader that FrmMain_Load creates and docks to fill it.
		/// </summary>
		public System.Windows.Forms.Panel PnlHeader;
		private System.Windows.Forms.MenuStrip menuStrip1;
		private System.Windows.Forms.ToolStripMenuItem toolStripFile;
		private System.Windows.Forms.ToolStripMenuItem ToolStripMenuRead;
		private System.Windows.Forms.ToolStripMenuItem ToolStripMenuOpen;
		private System.Windows.Forms.ToolStripMenuItem ToolStripMenuScannerSelect;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuView;
		private System.Windows.Forms.ToolStripMenuItem ToolStripMenuHome;
		private System.Windows.Forms.ToolStripMenuItem ToolStripMenuGraph;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuTool;
		private System.Windows.Forms.ToolStripMenuItem ToolStripMenuCoop;
		private System.Windows.Forms.ToolStripMenuItem ToolStripMenuAddShop;
		private System.Windows.Forms.ToolStripMenuItem ToolStripMenuSetting;
		private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemRestore;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuHelp;
		private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemHelpSearch;
		/// <summary>
		/// This item and toolStripMenuItem2 carry their URLs in Tag, set by InitFrmMain and opened
		/// by ToolStripMenuToUrl_Click.
		/// </summary>
		private System.Windows.Forms.ToolStripMenuItem ToolStripMenuUrl1;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
		private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemAutoUpdate;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
		private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemVersion;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripMenuItem ToolStripMenuEnd;
		private System.Windows.Forms.ToolStripMenuItem ToolStripMenuReceipt;
		private System.Windows.Forms.ToolStripMenuItem ToolStripMenuCamera;
		private System.Windows.Forms.ToolStripMenuItem ToolStripMenuAdd;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemActivation;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
		private System.Windows.Forms.ToolStripMenuItem ToolStripMenuYosan;

		#endregion

		#region プロパティ部
		/// <summary>
		///  現在の家計簿名称
		/// </summary>
		public string currentDBName
		{
			get { return(this.strCurrentDBName); }
			set { this.strCurrentDBName = value; }
		}

		/// <summary>
		///  家計簿データベース接続文字列
		/// </summary>
		public string dbConnectionString
		{
			// Reassigned by ChangeConnectDB when the book changes and by kakeiboDataBackUp as it
			// opens each backup copy; TermFrmMain derives the compaction target from it.
			get { return(this.strDBConnectionString); }
			set { this.strDBConnectionString = value; }
		}

		/// <summary>
		///  やさしく家計簿ユーザデータベースLDAPへ接続するためのUserID
		/// </summary>
		public string userID
		{
			get { return(this.strUserID); }
			set { this.strUserID = value; }
		}

		/// <summary>
		///  やさしく家計簿ユーザデータベースLDAPへ接続するためのPassword
		/// </summary>
		public string userPass
		{
			get { return(this.strUserPass); }
			set { this.strUserPass = value; }
		}

		/// <summary>
		///  FAQ　URL
		/// </summary>
		public string urlFaq
		{
			get { return(this.strUrlFaq); }
			set { this.strUrlFaq = value; }
		}

		/// <summary>
		///  オンラインサポート　URL
		/// </summary>
		public string urlOnlineSupport
		{
			get { return(this.strUrlOnlineSupport); }
			set { this.strUrlOnlineSupport = value; }
		}

		/// <summary>
		///  ヘルプファイル名
		/// </summary>
		public string helpFile
		{
			get { return(this.strHelpFile); }
			set { this.strHelpFile = value; }
		}

		/// <summary>
		///  やさしく家計簿データベースバージョン番号
		/// </summary>
		public string dbVersion
		{
			get { return(this.strDbVersion); }
			set { this.strDbVersion = value; }
		}

		/// <summary>
		/// セキュリティーツールバイパスフラグ
		/// </summary>
		private bool bSecurityToolEscape = false;

		/// <summary>
		///  セキュリティーツールバイパスフラグのアクセサメソッド
		/// </summary>
		public bool securityToolEscape
		{
			get { return (this.bSecurityToolEscape);}
			
		}

		/// <summary>
		///  セキュリティーツールバイパスフラグのアクセサメソッド(Set用)
		/// </summary>
		public string strSecurityToolEscape
		{
			// Only the exact text "true" sets the flag; any other text leaves it as it was, and
			// nothing sets it back to false. A null value throws here, because Equals is called on
			// it.
			set { if(value.Equals("true")){this.bSecurityToolEscape = true;}}
		}

		/// <summary>
		///  レシートOCR読込みアプリケーション名
		/// </summary>
		public string ocrApProcName
		{
			get { return(this.strOcrApProcName); }
			set { this.strOcrApProcName = value; }
		}

		/// <summary>
		///  アップデートアプリケーション名
		/// </summary>
		public string updApProcName
		{
			get { return(this.strUpdApProcName); }
			set { this.strUpdApProcName = value; }
		}

		/// <summary>
		///  家計簿プログラムインストールパス
		/// </summary>
		public string installPath
		{
			get { return(this.strInstallPath); }
			set { this.strInstallPath = value; }
		}
	
		/// <summary>
		///  OCRプロセス名
		/// </summary>
		public string fullPathOCR
		{
			get { return(this.strFullPathOCR); }
			set { this.strFullPathOCR = value; }
		}
		
		/// <summary>
		///  アップデータのフルパス
		/// </summary>
		public string fullPathUpdater
		{
			get { return(this.strFullPathUpdater); }
			set { this.strFullPathUpdater = value; }
		}
	
		/// <summary>
		///  外部連携プロセスの起動パス
		/// </summary>
		public string fullPathCooperator
		{
			get { return(this.strfullPathCooperator); }
			set { this.strfullPathCooperator = value; }
		}
		
		/// <summary>
		///  レシート保存フォルダ名
		/// </summary>
		public string receiptImgFolder
		{
			get { return(this.strReceiptImgFolder); }
			set { this.strReceiptImgFolder = value; }
		}
	
		/// <summary>
		///  家計簿のルートフォルダ格納先
		/// </summary>
		public string rootFolder
		{
			get { return(this.strRootFolder); }
			set { this.strRootFolder = value; }
		}
	
		/// <summary>
		/// 家計簿データのバックアップ先フォルダのパス格納
		/// </summary>
		public string backUpFolder
		{
			get { return(this.strBackUpFolder); }
			set { this.strBackUpFolder = value; }
		}
	
		/// <summary>
		/// レシート画像読込み・貼り付け有効化フラグ
		/// </summary>
		public bool ocrEnable
		{
			get { return(this.blOcrEnable); }
			set { this.blOcrEnable = value; }
		}
	
		/// <summary>
		/// 編集中フラグ
		/// </summary>
		public bool editting
		{
			// Read-only; setEditting and clearEditting change the flag.
			get { return(this.blEditting); }
		}
	
		/// <summary>
		/// グリッド行追加済マーク
		/// </summary>
		public Bitmap gridAddMark
		{
			get { return(this.addMark); }
			set { this.addMark = value; }
		}
	
		/// <summary>
		/// グリッド行選択中マーク
		/// </summary>
		public Bitmap gridFilterMark
		{
			get { return(this.filterMark); }
			set { this.filterMark = value; }
		}
		#endregion

		#region コンストラクタ
		/// <summary>
		///  コンストラクタ（前回終了時のウィンドウ位置・サイズを復元する）
		/// </summary>
		public FrmMain()
		{
			// Must come first, because the restore below sets Location, Size and WindowState on
			// the controls the designer builds; the designer also sets StartPosition to Manual, so
			// a restored Location is honoured.
			InitializeComponent();

			this.baseDate = DateTime.Today;
			this._IndicateDate = DateTime.Today;

			try
			{
				// FrmMain_FormClosed writes this value as "state,x,y,width,height", for example
				// "Normal,120,40,1024,740".
				object val = KakeiboRegKey.GetCurrentUserVal("SOFTWARE\\AlriTor\\やさしく家計簿3\\Setting", "WindowState2");
				if (val != null)
				{
					string[] values = val.ToString().Split(new char[] { ',' });
					// The position is restored only when the saved corner lies within 0..width and
					// 0..height of the current working area, so a window saved on a larger or
					// removed screen keeps its default place. A short or malformed value throws,
					// and the empty catch keeps the defaults.
					if (int.Parse(values[1]) >= 0 && int.Parse(values[2]) >= 0
						&& int.Parse(values[1]) <= Screen.GetWorkingArea(this).Width
						&& int.Parse(values[2]) <= Screen.GetWorkingArea(this).Height)
					{
						this.Location = new Point(int.Parse(values[1]), int.Parse(values[2]));
						// Each side is clamped to the working area: a saved 1600x1200 on a
						// 1280x984 working area becomes 1280x984. The designer's MinimumSize of
						// 1024x740 still applies on top of this.
						this.Size = new Size(Math.Min(int.Parse(values[3]), Screen.GetWorkingArea(this).Width),
							Math.Min(int.Parse(values[4]), Screen.GetWorkingArea(this).Height));

						// Only "Maximized" and "Minimized" are recognised; any other first field,
						// "Normal" included, gives a normal window.
						switch (values[0])
						{
							case "Maximized":
								this.WindowState = FormWindowState.Maximized;
								break;
							case "Minimized":
								this.WindowState = FormWindowState.Minimized;
								break;
							default:
								this.WindowState = FormWindowState.Normal;
								break;
						}
					}
				}
			}
			catch (Exception)
			{
			}
		}
		#endregion

		#region メソッド部
		/// <summary>
		///  家計簿メインフォーム初期化処理を行う
		/// </summary>
		/// <returns>
		///  初期処理成功 = 表示するページ番号<br></br>
		///  初期処理失敗 = -1<br></br>
		/// </returns>
		public int InitFrmMain()
		{
			// 戻り値
			int iRet = -1;

			// メッセージクラス
			clsKakeiboMsg kakeiboMessage;

			// 初期処理結果
			int bSplash = -1;

			// Errors end two ways: a KakeiboException, for example from CreateData, is swallowed
			// and leaves -1, while any other exception is logged with its stack trace before -1 is
			// returned. FrmMain_Load closes the application on -1.
			try
			{
                // OCRアプリケーションプロセス名を取得する
                this.fullPathOCR = System.Configuration.ConfigurationManager.AppSettings["OcrReaderExe"];
				// 自動アップデートプロセス名を取得する
                this.fullPathUpdater = System.Configuration.ConfigurationManager.AppSettings["UpdaterExe"];
				// ツール連携プロセス名取得
                this.fullPathCooperator = System.Configuration.ConfigurationManager.AppSettings["CooperationExe"];
				// FAQURLを取得する
                this.urlFaq = System.Configuration.ConfigurationManager.AppSettings["FAQUrl"];
				// Keeping the URL in Tag lets ToolStripMenuToUrl_Click open it without knowing
				// which item was clicked.
				this.ToolStripMenuUrl1.Tag = this.urlFaq;
				// SupportURLを取得する
                this.urlOnlineSupport = System.Configuration.ConfigurationManager.AppSettings["SupportUrl"];
				this.toolStripMenuItem2.Tag = this.urlOnlineSupport;
				// ヘルプファイルを取得する
                this.helpFile = System.Configuration.ConfigurationManager.AppSettings["HelpFile"];
				// DBバージョンを取得する
                this.dbVersion = System.Configuration.ConfigurationManager.AppSettings["DBVersion"];
                // A missing SecurtyToolEscape key makes the setter throw on null, and this inner
                // catch then also skips both process-name lines below, leaving ocrApProcName and
                // updApProcName null.
                try
                {
                    // セキュリティーツールエスケープ処理
                    strSecurityToolEscape = System.Configuration.ConfigurationManager.AppSettings["SecurtyToolEscape"];

                    // OCR読込みアプリケーションのプロセス名を取得
                    this.ocrApProcName = Path.GetFileNameWithoutExtension(fullPathOCR);
					// アップデートアプリケーションのプロセス名を取得
					this.updApProcName = Path.GetFileNameWithoutExtension(fullPathUpdater);
                }
                catch ( Exception ){}

                // 設定情報を取得できない場合は
                if ((this.fullPathOCR == null || this.fullPathOCR.Equals("")) ||
					(this.fullPathUpdater == null	|| this.fullPathUpdater.Equals("")) ||
					(this.urlFaq == null || this.urlFaq.Equals("")) ||
					(this.dbVersion == null || this.dbVersion.Equals("")) ||
					(this.helpFile == null || this.helpFile.Equals("")))
				{
                    // メッセージを取得
                    kakeiboMessage = Program.kakeiboMessages.getMessage(this, KakeiboConst.messageID.INSTALLMISSCONFIG, KakeiboConst.classID.IMPLFRMMAIN, 1, 3);
					// メッセージをログ
					KakeiboLog.WriteLog(kakeiboMessage.message, kakeiboMessage.type, kakeiboMessage.category, kakeiboMessage.id);
					// 終了
					return iRet;
				}
				
				// やさしく家計簿プログラムインストールパスをレジストリから取得
				// ※　Ver.1.0からの継続利用のためレジストリのキー名称変更をしない

				this.installPath = (string)KakeiboRegKey.GetLocalMachineVal("SOFTWARE\\AlriTor\\やさしく家計簿3\\AppInfo", "InstPath");
				
				// やさしく家計簿ユーザデータベースLDAPへ接続するためのUserID、Passwordをレジストリから取得
				// ※　Ver.1.0からの継続利用のためレジストリのキー名称変更をしない
				this.userID = (string)KakeiboRegKey.GetLocalMachineVal("SOFTWARE\\AlriTor\\やさしく家計簿3\\UserInfo", "UserID");
				// The password is read, but the check below needs only the install path and the
				// user ID to be non-empty.
				this.userPass = (string)KakeiboRegKey.GetLocalMachineVal("SOFTWARE\\AlriTor\\やさしく家計簿3\\UserInfo", "Passwd");

				// レジストリ情報を取得できない場合は終了する
				if ((this.installPath == null || this.installPath.Equals(""))
					|| (this.userID == null || this.userID.Equals("")))
				{
					// メッセージを取得
					kakeiboMessage = Program.kakeiboMessages.getMessage(this, KakeiboConst.messageID.INSTALLMISSREGISTRY, KakeiboConst.classID.IMPLFRMMAIN, 1, 2);
					// メッセージをログ
					KakeiboLog.WriteLog(kakeiboMessage.message, kakeiboMessage.type, kakeiboMessage.category, kakeiboMessage.id);
					// 終了
					return iRet;
				}

				// GetResourceStream matches by name suffix, so each bitmap comes from the first
				// embedded resource ending in that file name; grids reach them through gridAddMark
				// and gridFilterMark.
				this.gridAddMark = new Bitmap(GetResourceStream("Circle.gif"));
				this.gridFilterMark = new Bitmap(GetResourceStream("Triangle.jpg"));
				
				// マイドキュメント配下の「AlriTor\やさしく家計簿3」フォルダにやさしく家計簿データファイル＋レシートフォルダを格納する
                this.rootFolder = System.Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\AlriTor\\やさしく家計簿3";

				// バックアップフォルダ格納先フォルダのパス格納
				this.backUpFolder = System.Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\AlriTor\\バックアップ3";

#region やさしく家計簿データベースからの処理
				// やさしく家計簿データベース名をレジストリから取得
				this.currentDBName = (string)KakeiboRegKey.GetCurrentUserVal("SOFTWARE\\AlriTor\\やさしく家計簿3\\Setting", "CurrentDB");
				
                // 初期データコピーを実行する
                if ((this.currentDBName == null) || (this.currentDBName == "") ||
                    ((this.currentDBName != null) && (this.currentDBName != "") &&
                     ((File.Exists((this.rootFolder + "\\" + this.currentDBName + "\\ykakeibo.mdb")) == false) ||
                      (Directory.Exists((this.rootFolder + "\\" + this.currentDBName + "\\receiptImg")) == false))))
                {
                    // DBフォルダパスが存在しないか、DBフォルダのファイル・フォルダのいずれかが存在しない場合
                    KakeiboRegKey.SetCurrentUserVal("SOFTWARE\\AlriTor\\やさしく家計簿3\\Setting", "CurrentDB", "");
                    // Reached when no book is recorded, or the recorded folder lacks ykakeibo.mdb
                    // or receiptImg; each counts as no usable book. Field and registry are both
                    // cleared first, so the ChangeConnectDB call inside CreateData finds no
                    // previous book.
                    currentDBName = null;
                    System.IO.Directory.CreateDirectory(this.rootFolder);

                    // The title shows no book name until ChangeConnectDB, inside CreateData, adds
                    // the new one.
                    this.Text = "やさしく家計簿 v.3.0 - 家計簿名：";

                    // Copies the template database from the install folder into a new book folder
                    // and connects to it; a failure comes back as a KakeiboException, which the
                    // outer catch swallows, so the method returns -1.
                    CreateData();
                    // After a new book is created the same page index 1 is used as after a normal
                    // start.
                    bSplash = 1;
                }
                else
                {
					// From here the connection string, receipt folder and kakeiboDb all point at
					// rootFolder\name\..., the layout the first-run test above checked for.
					this.currentDBName = (string)KakeiboRegKey.GetCurrentUserVal("SOFTWARE\\AlriTor\\やさしく家計簿3\\Setting", "CurrentDB");
					
					// やさしく家計簿データベース接続文字列作成
					// ※　Ver.1.0からの継続利用のためファイル名称・フォルダ名称の変更をしない
					this.dbConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Jet OLEDB:Database Password=<DB_PASSWORD>; Data Source=" + this.rootFolder + "\\"
						+ this.currentDBName + "\\ykakeibo.mdb";

					// レシートフォルダ格納フォルダのパス作成
					this.receiptImgFolder = this.rootFolder + "\\" + this.currentDBName + "\\receiptImg";
					
					// kakeiboDatabaseアクセスクラスのオブジェクト作成
					this.kakeiboDb = new ClsDbAccess( this.dbConnectionString );
					
					// SQL文を作成し、データベースアクセスのメソッドを呼び出す
					try
					{

                        // ソフトウェア管理マスタを取得
                        KakeiboDataSet.M_SGRow m_sgRow = this.kakeiboDb.SelectSG();

                        // InsertSisyutsuOfTeikiSisyutsu runs with the current time on every start
                        // with an existing book, before the version test; the two calls inside the
                        // if run only when the stored version is not older than the configured
                        // DBVersion.
                        this.kakeiboDb.InsertSisyutsuOfTeikiSisyutsu(DateTime.Now);
                        // 2010.1.7 サーバ修正対応　ここから
                        if (m_sgRow.SGVersion.CompareTo(this.dbVersion) >= 0)
                        {
                            this.kakeiboDb.InsertSisyutsuOfSisyutsuYotei(DateTime.Now);
                            this.kakeiboDb.UpdateBankToSisyutsuCredit(DateTime.Now);
                        }
                        // 2010.1.7 サーバ修正対応　ここまで

						// コントロールのテキストを更新
						this.Text = "やさしく家計簿 v.3.0 - 家計簿名：" + this.currentDBName;

						// Versions are compared as text with CompareTo. An older database is
						// detached: CurrentDB is cleared, scan actions are disabled, and the start
						// still uses page index 1 with no book selected.
						if (m_sgRow.SGVersion.CompareTo(this.dbVersion) < 0)
						{
							// メッセージを取得するためのメッセージIDを作成
							kakeiboMessage = Program.kakeiboMessages.getMessage(this, KakeiboConst.messageID.DBVERSIONUPDATE, KakeiboConst.classID.IMPLFRMMAIN, 1, 4);
							// メッセージをログ
							KakeiboLog.WriteLog(kakeiboMessage.message + "\r\nDB Verision =" + m_sgRow.SGVersion + " --- Config DB Verision ="+this.dbVersion + "\r\n",
								kakeiboMessage.type, kakeiboMessage.category, kakeiboMessage.id);
			
							// カレントの家計簿設定をクリアする
							KakeiboRegKey.SetCurrentUserVal("SOFTWARE\\AlriTor\\やさしく家計簿3\\Setting", "CurrentDB", "");
							this.currentDBName = null;

							// コントロールのテキストを更新
							this.Text = "やさしく家計簿 v.3.0 - 家計簿名：";
					
							System.IO.Directory.CreateDirectory(this.rootFolder);
							
							// 各種アクションを無効化する
							enabeAction(false);
			
							bSplash = 1;
						}
						else
						{
							// 初期化処理正常終了
							bSplash = 1;
						}
					}
					catch (KakeiboException)
					{
						// 読み込めなかったデータベースファイルを退避する
						String srcName = this.rootFolder + "\\" + this.currentDBName + "\\ykakeibo.mdb";
						// Reached when SelectSG or the inserts throw a KakeiboException; the
						// book's database is set aside under the .err name instead of being
						// deleted, and page index 6 is returned.
						String newName = srcName + ".err";
						try
						{
							// 既に退避されているものがあったら上書きする
							File.Move(srcName, newName);
						}
						catch(System.Exception)
						{
							// Move fails when an .err file already exists, and the file then
							// takes the older one's place. Either way the book folder no longer
							// holds ykakeibo.mdb, so the next start takes the creation path above.
							File.Copy(srcName, newName, true);
							File.Delete(srcName);
						}
						// カレントの家計簿設定をクリアする
						KakeiboRegKey.SetCurrentUserVal("SOFTWARE\\AlriTor\\やさしく家計簿3\\Setting", "CurrentDB", "");
						this.currentDBName = null;
                                                
                        // コントロールのテキストを更新
						this.Text = "やさしく家計簿 v.3.0 - 家計簿名：";
						
						// 各種アクションを無効化する
						enabeAction(false);		
						// Page index 6 is used instead of 1 when a database had to be set aside.
						bSplash = 6;
					}
				}
#endregion

				// Later relative paths in this process resolve against the install folder; the
				// comparison ignores case, as Windows paths do.
				String currentDir = Environment.CurrentDirectory;
				if (currentDir.ToLower() != installPath.ToLower())
				{
					System.Environment.CurrentDirectory = installPath;
				}


				// 初期処理戻り値に初期処理結果を設定する
				iRet = bSplash;

				// 画像のフラグだけを解除する
				object val = KakeiboRegKey.GetCurrentUserVal("SOFTWARE\\AlriTor\\やさしく家計簿3\\Setting", "SSFlg");
				// SSFlg acts once: "True" turns this start's result into page index 0, and
				// whenever the value exists it is reset to "0", so the next start goes back to
				// bSplash.
				if (val != null)
				{
					if(val.ToString() == "True")
					{
						// 画像のみ演出しなくする
						iRet = 0;
					}
					// フラグを初期化
					KakeiboRegKey.SetCurrentUserVal("SOFTWARE\\AlriTor\\やさしく家計簿3\\Setting", "SSFlg", "0");
				}
			}
			catch (KakeiboException)
			{
			}
			catch (Exception exp)
			{
				// メッセージを取得するためのメッセージIDを作成
				kakeiboMessage = Program.kakeiboMessages.getMessage(this, KakeiboConst.messageID.INSTALLMISS, KakeiboConst.classID.IMPLFRMMAIN, 1, 1);
				// メッセージをログ
				KakeiboLog.WriteLog(kakeiboMessage.message + exp.Message + exp.StackTrace,
					kakeiboMessage.type, kakeiboMessage.category, kakeiboMessage.id);
			}
			
			return (iRet);
		}

        /// <summary>
        /// 家計簿メインフォーム終了処理を行う
        /// </summary>
        /// <remarks>
        ///  原本のＤＢファイル→圧縮されたファイルに書き換える
        /// </remarks>
        public void TermFrmMain()
        {
            // The three names stay empty until the compaction path is reached, so the finally
            // block deletes nothing after the early return.
            string newDbFileName = string.Empty;
            string backupName = string.Empty;
            string lockFileName = string.Empty;

            try
            {
                // DBに接続していない場合は処理しない／ソフトを強制終了した場合
                if (null == this.currentDBName || "" == this.currentDBName)
                {
                    // No book is open, for example after InitFrmMain cleared CurrentDB, so there
                    // is nothing to compact or back up.
                    return;
                }

                // DB削除の前にイメージファイルを削除
                imgDataFileDel();
#region データベースファイル圧縮処理
                // 圧縮先の接続文字列
                String newDb = this.dbConnectionString +".new.mdb";
                // imgDataFileDel, just above, reads the retention setting through kakeiboDb, so it
                // has to run before the Dispose below closes that connection.
                String srcDb = this.rootFolder + "\\" + this.currentDBName + "\\ykakeibo.mdb";
                // newDb appends ".new.mdb" to a connection string ending in ...\ykakeibo.mdb, so
                // its Data Source is ykakeibo.mdb.new.mdb, the same file as newDbFileName; that
                // match holds only while the string ends with the file path.
                newDbFileName = (srcDb + ".new.mdb");
                backupName = (srcDb + ".old.mdb");
                // The .ldb is the Jet lock file beside the database; finally deletes it together
                // with the temporary copies.
                lockFileName = (this.rootFolder + "\\" + this.currentDBName + "\\ykakeibo.ldb");
                // データベースアクセスのコネクションを閉じる
                this.kakeiboDb.Dispose();
                // ファイルの圧縮コピー
				JRO.JetEngine je = new JRO.JetEngine();
				// CompactDatabase needs the source closed, hence the Dispose first; it writes the
				// compacted copy to the file named in newDb, and an existing file of that name
				// makes it fail.
				je.CompactDatabase( this.dbConnectionString, newDb);

				// 元のファイルを退避する
				File.Copy(srcDb, backupName, true);
				// The original is copied to .old.mdb first so it can be put back: if copying the
				// compacted file over it fails, the inner catch restores from .old.mdb and logs,
				// and if that restore fails too, the outer catch logs a second message.
				try
				{
					// ファイルコピー処理
					try
					{
						File.Copy(newDbFileName, srcDb, true);
					}
					catch
					{
						File.Copy(backupName, srcDb, true);
						// メッセージを取得
						clsKakeiboMsg kakeiboMessage = Program.kakeiboMessages.getMessage(this, KakeiboConst.messageID.TARMINATEERROR, KakeiboConst.classID.IMPLFRMMAIN, 2, 1);
						// メッセージをログ出力
						KakeiboLog.WriteLog(kakeiboMessage.message, kakeiboMessage.type, kakeiboMessage.category, kakeiboMessage.id);
					}
				}
				catch
				{
					// メッセージを取得
					clsKakeiboMsg kakeiboMessage = Program.kakeiboMessages.getMessage(this, KakeiboConst.messageID.TARMINATEERROR, KakeiboConst.classID.IMPLFRMMAIN, 2, 2);
					// メッセージをログ出力
					KakeiboLog.WriteLog(kakeiboMessage.message, kakeiboMessage.type, kakeiboMessage.category, kakeiboMessage.id);
				}
				// kakeiboのバックアップ想定場所を参照し、過去N日間のファイルがない場合バックアップを作成
				kakeiboDataBackUp();

#endregion
        }
            catch (Exception tmpexp)
            {
                    // メッセージを取得
                    clsKakeiboMsg kakeiboMessage = Program.kakeiboMessages.getMessage(this, KakeiboConst.messageID.TARMINATEERROR, KakeiboConst.classID.IMPLFRMMAIN, 2, 3);
                    // メッセージをログ出力
                    KakeiboLog.WriteLog(kakeiboMessage.message + tmpexp.Message + tmpexp.StackTrace, kakeiboMessage.type, kakeiboMessage.category, kakeiboMessage.id);
            }
            finally
            {
                // 一時ファイル削除
                if (newDbFileName != string.Empty)
                {
                    // Once named, the .new, .old and lock files are removed on every path,
                    // including when compaction or the backup throws; File.Delete does not throw
                    // for a file that is absent.
                    File.Delete(newDbFileName);
                }
                if (backupName != string.Empty)
                {
                    File.Delete(backupName);
                }
                if (lockFileName != string.Empty)
                {
                    File.Delete(lockFileName);
                }
            }
        }

		/// <summary>
		///  家計簿メインフォームのアクション有効・無効化を行う
		/// </summary>
		/// <remarks>
		///  引数が true:有効化	false:無効化
		/// </remarks>
		/// <param name="b">アクション無効・有効フラグ</param>
		public void enabeAction(Boolean b)
		{
			// Only the receipt-reading menu items change; pages and other menus keep their state.
			this.enabeScanMenu(b);
		}
	
		/// <summary>
		///  家計簿メインフォームのレシート読込みメニューアクション有効・無効化を行う
		/// </summary>
		/// <remarks>
		///  引数が true:有効化	false:無効化
		/// </remarks>
		/// <param name="b">アクション無効・有効フラグ</param>
		public void enabeScanMenu(Boolean b)
		{
			//　スキャナ読込み処理呼び出しメニュー
			this.ToolStripMenuRead.Enabled = b;
			//　未処理レシート追加メニュー
			this.ToolStripMenuAdd.Enabled = b;
			//　スキャナ選択処理呼び出しメニュー
			this.ToolStripMenuScannerSelect.Enabled = b;
			//　画像ファイル選択処理呼び出しメニュー
			this.ToolStripMenuOpen.Enabled = b;
			//　カメラ読込み処理呼び出しメニュー
			this.ToolStripMenuCamera.Enabled = b;
		}

		/// <summary>
		///  家計簿メインフォームのレシート読込みメニューアクション有効・無効化を行う
		/// </summary>
		/// <remarks>
		///  引数が true:有効化	false:無効化
		/// </remarks>
		/// <param name="b">アクション無効・有効フラグ</param>
		public void enableReadMenu(Boolean b)
		{
			//　スキャナ読込み処理呼び出しメニュー
			this.ToolStripMenuRead.Enabled = b;
		}

		/// <summary>
		///  家計簿メインフォームのレシート追加メニューアクション有効・無効化を行う
		/// </summary>
		/// <remarks>
		///  引数が true:有効化	false:無効化
		/// </remarks>
		/// <param name="b">アクション無効・有効フラグ</param>
		public void enabelReadAddMenu(Boolean b)
		{
			//　未処理レシート追加メニュー
			this.ToolStripMenuAdd.Enabled = b;
		}

		/// <summary>
		///  家計簿メインフォームのアクション有効・無効化を行う(スキャン実行中)
		/// </summary>
		/// <remarks>
		///  引数が true:有効化	false:無効化
		/// </remarks>
		/// <param name="b">アクション無効・有効フラグ</param>
		public void enableActionForExec(Boolean b)
		{
			// Header buttons 0-2 and 4-6 are toggled; index 3 is left to enableCoopMenu, so a
			// running scan does not change the cooperation button.
			this.ctlHeader.ChangePageButtonList[0].Enabled = b;
			this.ctlHeader.ChangePageButtonList[1].Enabled = b;
			this.ctlHeader.ChangePageButtonList[2].Enabled = b;
			this.ctlHeader.ChangePageButtonList[4].Enabled = b;
			this.ctlHeader.ChangePageButtonList[5].Enabled = b;
			this.ctlHeader.ChangePageButtonList[6].Enabled = b;
			
			this.toolStripMenuTool.Enabled = b;
			this.toolStripMenuView.Enabled = b;

			this.ToolStripMenuAddShop.Enabled = b;
			this.ToolStripMenuSetting.Enabled = b;
			// スキャンメニューアクション有効・無効化
			this.enabeAction(b);
		}

		/// <summary>
		///  家計簿メインフォームのアクション無効・有効化を行う(終了中)
		/// </summary>
		/// <remarks>
		///  引数が true:有効化	false:無効化
		/// </remarks>
		/// <param name="b">アクション無効・有効フラグ</param>
		public void enableActionForEnd(Boolean b)
		{
			// Disabling the File menu also makes FrmMain_FormClosing refuse a close from the
			// window frame, since it tests this menu's Enabled state.
			this.toolStripFile.Enabled = b;
		}

		/// <summary>
		///  家計簿メインフォームの更新処理を行う
		/// </summary>
		/// <param name="strParam">アップデートソフトへの引数文字列。指定しない場合はnull</param>
		public void checkUpdate(string strParam)
		{
			// Runs the updater synchronously through startProgram; an exit code of 1 closes this
			// application through the hiding Close, which compacts the database and calls
			// Application.Exit. Any failure is rethrown as a KakeiboException wrapping the
			// original.
			try
			{
                    isUpdateing = false;
					int exitCode = 0;

					// アップデータの実行
                    startProgram(this.fullPathUpdater, strParam, out exitCode);

					if(1 == exitCode)
					{
                        isUpdateing = true;
						// 強制起動　自分で終了
						this.Close();
					}
			}
			catch (Exception exp)
			{
				// メッセージを取得
				clsKakeiboMsg kakeiboMessage = Program.kakeiboMessages.getMessage(this, KakeiboConst.messageID.UPDATEREXECERROR, KakeiboConst.classID.IMPLFRMMAIN, 4, 1);
				
				// 例外のラッピング
				KakeiboException theException = new KakeiboException(exp, kakeiboMessage);

				// 呼出し元に戻る
				throw theException;
			}
		}

		/// <summary>
		///  家計簿メインフォームの外部起動プログラムを実行する
		/// </summary>
		/// <param name="programName">外部プログラム名</param>
		/// <param name="Param">引数文字列</param>
		/// <param name="exitCode">外部プログラムの終了コード</param>
		public void startProgram(string programName, string Param, out int exitCode)
		{
			// 戻り値初期化
			exitCode = -1;
			try
			{
				// While pUpdaterProc is set, another call starts nothing and exitCode stays -1.
				if (pUpdaterProc == null)
				{
                    pUpdaterProc = new Process();

                    // 実行ファイル取得
					pUpdaterProc.StartInfo.FileName = programName;
                    
					// 引数設定
					if (Param != null)
					{
						pUpdaterProc.StartInfo.Arguments = Param;
					}

                    // 画面操作を抑止する
                    this.Enabled = false;
                    // The form is disabled with a wait cursor while the UI thread blocks in
                    // WaitForExit; finally undoes both, even when Start throws.
                    this.Cursor = Cursors.WaitCursor;

                    // 子プロセスが終了するまで、モーダル状態を保つ
					pUpdaterProc.Start();
                    pUpdaterProc.WaitForExit();

                    // 子プロセスが正常終了しているかチェック
                    exitCode = pUpdaterProc.ExitCode;
                    // ExitCode comes from the process object first; waitForProgramExit may then
                    // overwrite it with the code of a process found by name.
                    waitForProgramExit(pUpdaterProc, this.updApProcName, ref exitCode);
				}
            }
			finally
			{
				this.Enabled = true;
				pUpdaterProc = null;

                this.Cursor = Cursors.Default;
			}
		}

		/// <summary>
		///  家計簿メインフォームの支出登録処理繰り返しかつ、支出詳細からの起動の開始処理
		/// </summary>
		/// <param name="shisyutuID">指示する支出ID</param>
		public void startExpenditureFromDetailExpense(int shisyutuID)
		{
			// Hides the page at Controls[0] and adds a CtlExpenditure for the given ID at
			// Controls[1], filling the panel; endExpenditureFromDetailExpense relies on that
			// order. Failures are rethrown as KakeiboException with this method's number.
			try
			{
				// 家計簿画面を非表示にし、その上に指示された支出の支出画面を重ねる
				this.PnlSub.Controls[0].Visible = false;
				UserControl ctlExpenditure = new CtlExpenditure(shisyutuID);
				this.PnlSub.Controls.Add(ctlExpenditure);
				ctlExpenditure.Dock = DockStyle.Fill;
			}
			catch (Exception ex)
			{
				clsKakeiboMsg msg = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.SYSTEMERROR, KakeiboConst.classID.FRMMAIN,
												(int)MethodNo.startExpenditureFromDetailExpense, 1);
				throw new KakeiboException(ex, msg);
			}
		}

		/// <summary>
		///  家計簿メインフォームの支出登録処理繰り返しかつ、支出詳細からの起動の終了処理
		/// </summary>
		public void endExpenditureFromDetailExpense()
		{
			// If editing and the answer to the editing message is No, nothing changes. Otherwise
			// the flag is cleared, the housekeeping view's tree and daily list are reloaded and
			// shown, and the stacked view is disposed, which also removes it from PnlSub.
			try
			{
				// 編集状態であれば編集ガイドを表示
				if (this.editting &&
					Program.kakeiboMessages.getMessage(KakeiboConst.messageID.EDITTINGNOW, KakeiboConst.classID.FRMMAIN,
						(int)MethodNo.endExpenditureFromDetailExpense, 2).selectedButton == DialogResult.No)
				{
					return;
				}
				this.clearEditting();

				// 家計簿画面を再表示し、重ねた支出画面を取り除く
				CtlHousekeeping ctlKakeibo = (CtlHousekeeping)this.PnlSub.Controls[0];
				ctlKakeibo.ctlDetail.ReloadDataTree();
				ctlKakeibo.ctlDaily.ReloadData();
				ctlKakeibo.Visible = true;
				this.PnlSub.Controls[1].Dispose();
			}
			catch (Exception ex)
			{
				clsKakeiboMsg msg = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.SYSTEMERROR, KakeiboConst.classID.FRMMAIN,
												(int)MethodNo.endExpenditureFromDetailExpense, 1);
				throw new KakeiboException(ex, msg);
			}
		}

		/// <summary>
		/// 編集中にする
		/// </summary>
		public void setEditting()
		{
			this.blEditting = true;
		}

		/// <summary>
		/// 編集中を解除する
		/// </summary>
		public void clearEditting()
		{
			this.blEditting = false;
		}

		/// <summary>
		/// 自社プロセスの終了を待つ
		/// </summary>
		/// <param name="target">プロセスオブジェクト</param>
		/// <param name="apName">外部プロセス名称</param>
		/// <param name="refExitCode">プロセスの終了コード</param>
		/// <remarks>
		/// 　セキュリティーツールによって、親プロセスのプロセスオブジェクトの情報がとれない場合の対応
		/// 　プロセス一覧からプロセス情報を取得する
		/// </remarks>
		public void waitForProgramExit(Process target, String apName, ref int refExitCode)
		{
            // Does nothing unless securityToolEscape is set. Then each process with the given name
            // is waited for in turn and closed, so refExitCode ends as the exit code of the last
            // one; when none is found it stays unchanged.
            if (this.securityToolEscape)
            {
                try
                {
                    Process[] procs = Process.GetProcessesByName(apName);
                    if (procs.Length == 0)
                    {
                        String messageBody = String.Format(apName + "は終了しています\r\n");
                        // メッセージをログ出力
                        KakeiboLog.WriteLog(messageBody, KakeiboConst.messageType.INFO, KakeiboConst.messageCategory.PROCESS, KakeiboConst.messageID.RECEIPTOCREXEC);
                    }
                    else
                    {
                        for (int i = 0; i < procs.Length; ++i)
                        {
                            String messageBody = String.Format(apName + "は終了していません：PID={0}\r\n終了を待ちます。", procs[i].Id);
                            // メッセージをログ出力
                            KakeiboLog.WriteLog(messageBody, KakeiboConst.messageType.INFO, KakeiboConst.messageCategory.PROCESS, KakeiboConst.messageID.RECEIPTOCREXEC);

                            // プロセス一覧から取得したプロセスの終了を待つ
                            procs[i].WaitForExit();
                            refExitCode = procs[i].ExitCode;

                            messageBody = String.Format(apName + "は終了しました：PID={0}：終了コード={1}\r\n", procs[i].Id, refExitCode);
                            // メッセージをログ出力
                            KakeiboLog.WriteLog(messageBody, KakeiboConst.messageType.INFO, KakeiboConst.messageCategory.PROCESS, KakeiboConst.messageID.RECEIPTOCREXEC);
                            procs[i].Close();
                        }
                    }
                }
                catch
                {
                    // A failure while listing or waiting is only logged, and refExitCode keeps the
                    // last value it was given.
                    String messageBody = String.Format("プロセス情報取得失敗\r\n");
                    // メッセージをログ出力
                    KakeiboLog.WriteLog(messageBody, KakeiboConst.messageType.INFO, KakeiboConst.messageCategory.PROCESS, KakeiboConst.messageID.RECEIPTOCREXEC);
                }
            }
		}
		#endregion
		/// <summary>
		/// 埋め込みリソースからストリームを得る
		/// </summary>
		/// <param name="name">リソース名</param>
		/// <returns></returns>
		private Stream GetResourceStream(string name)
		{
			// Returns the first manifest resource whose full name ends with the given name, or
			// null when none does; a short name such as "Circle.gif" matches whatever namespace
			// prefix the resource carries.
			Assembly asm = Assembly.GetExecutingAssembly();
			string[] list = asm.GetManifestResourceNames();
			foreach(string resName in list)
			{
				if(resName.EndsWith(name))
				{
					return(asm.GetManifestResourceStream(resName));
				}
			}
			return null;
		}
        /// <summary>
        /// データベースのバックアップ
        /// </summary>
        /// <remarks>
        /// マイドキュメント配下の「AlriTor\バックアップ3」フォルダへ保存する
        /// </remarks>
        private void kakeiboDataBackUp()
        {
            // バックアップフォルダ作成が呼ばれたか
            bool backUpFileCreate = false;
            // バックアップメッセージ処理メッセージを別スレッドで動かす
            Thread tr = new Thread(new ThreadStart(backUpMsgDisp));

            // The message thread is created once but started only when the first book actually
            // needs copying, so a run with nothing to copy shows no dialog; backUpFileCreate
            // records that it was started.
            try
            {
                // バックアップフォルダがなければ作成
                if (!System.IO.Directory.Exists(backUpFolder))
                {
                    System.IO.Directory.CreateDirectory(backUpFolder);
                }

                // やさしく家計簿3フォルダ内のファイル名称で保存
                string[] fileNames = System.IO.Directory.GetDirectories(rootFolder);

                // With no book folders under rootFolder there is nothing to back up.
                if (0 >= fileNames.Length)
                {
                    return;
                }

                // Each subfolder of rootFolder is treated as a book: its ykakeibo.mdb goes to a
                // same-named folder under backUpFolder.
                for (int i = 0; i < fileNames.Length; i++)
                {
                    // バックアップ先のフォルダ名
                    string backUpFilePath = backUpFolder + "\\" + Path.GetFileName(fileNames[i]);
                    string sambungyoFilePath = fileNames[i] + "\\ykakeibo.mdb";
                    string backUpFilePath2 = backUpFilePath + "\\ykakeibo.mdb";

                    // フォルダがなければ新規作成
                    if (!System.IO.Directory.Exists(backUpFilePath))
                    {
                        // バックアップ中用のメッセージを表示する
                        if (!backUpFileCreate)
                        {
                            tr.Start();
                            backUpFileCreate = true;
                        }

                        // A new backup folder gets a single copy, which is then opened to clear
                        // its database ID. A failure skips to the next book but leaves the created
                        // folder, so the next run takes the else branch for it.
                        System.IO.Directory.CreateDirectory(backUpFilePath);

                        // ファイルのコピーを行う
                        try
                        {
                            File.Copy(sambungyoFilePath, backUpFilePath2, true);

                            // バックアップ先のデータベースに接続
                            this.dbConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Jet OLEDB:Database Password=<DB_PASSWORD>; Data Source=" + backUpFilePath2;

                            ClsDbAccess objDb = new ClsDbAccess(this.dbConnectionString);


                            // バックアップ先のデータベースIDをクリアする
                            objDb.ClearKihonSetteiDBID();
                            objDb.Dispose();

                        }
                        catch (Exception)
                        {
                            continue;
                        }

                    }
                    else // fileがある場合
                    {
                        // ファイルのバックアップ日付を調べ、更新日が上回っている場合には、上書きをおこなう。
                        // ただし、過去７日内にバックアップが存在しない場合

                        DateTime val1 = System.IO.File.GetLastWriteTime(sambungyoFilePath);
                        DateTime val2 = System.IO.File.GetLastWriteTime(backUpFilePath2);

                        // A new generation is made only when the book was last written at least 7
                        // calendar days after the backup was: backup written on day 1, book
                        // changed on day 8 gives 8 >= 8 and copies; changed on day 7 does not.
                        if (val1.Date >= val2.AddDays(7).Date)
                        {
                            // バックアップ中用のメッセージを表示する
                            if (!backUpFileCreate)
                            {
                                tr.Start();
                                backUpFileCreate = true;
                            }

                            // フォルダ下のファイルの世代を順次ずらす
                            for (int j = 5; j > 1; j--)
                            {
                                // Generations shift up before the new copy: ykakeibo.mdb4 to
                                // ykakeibo.mdb5, 3 to 4, 2 to 3, then ykakeibo.mdb to
                                // ykakeibo.mdb2, so at most five copies exist and the oldest is
                                // overwritten. A missing generation only fails its own copy,
                                // silently.
                                string fileName2 = backUpFilePath2 + j.ToString();
                                string fileName1;
                                if (j - 1 == 1)
                                {
                                    fileName1 = backUpFilePath2;
                                }
                                else
                                {
                                    fileName1 = backUpFilePath2 + (j - 1).ToString();
                                }

                                try
                                {

                                    File.Copy(fileName1, fileName2, true);
                                }
                                catch (Exception)
                                {
                                }
                            }
                            // ファイルのコピーを行う
                            try
                            {
                                // The fresh copy takes the ykakeibo.mdb slot and has its database
                                // ID cleared, as in a first backup; errors here are ignored.
                                File.Copy(sambungyoFilePath, backUpFilePath2, true);

                                // バックアップ先のデータベースに接続
                                this.dbConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Jet OLEDB:Database Password=<DB_PASSWORD>; Data Source=" + backUpFilePath2;

                                ClsDbAccess objDb = new ClsDbAccess(this.dbConnectionString);


                                // バックアップ先のデータベースIDをクリアする
                                objDb.ClearKihonSetteiDBID();
                                objDb.Dispose();
                            }
                            catch (Exception)
                            {
                            }
                        }
                    }
                }
            }
            catch (Exception tmpexp)
            {
                // メッセージを取得
                clsKakeiboMsg kakeiboMessage = Program.kakeiboMessages.getMessage(this, KakeiboConst.messageID.TARMINATEERROR, KakeiboConst.classID.IMPLFRMMAIN, 9, 1);
                // メッセージをログ出力
                KakeiboLog.WriteLog(kakeiboMessage.message + tmpexp.Message + tmpexp.StackTrace, kakeiboMessage.type, kakeiboMessage.category, kakeiboMessage.id);
            }
            finally
            {
                // The dialog lives on its own thread, which is aborted after a one-second pause to
                // remove it; a thread that was never started is left alone.
                if (backUpFileCreate)
                {
                    // メッセージを消す
                    System.Threading.Thread.Sleep(1000);
                    tr.Abort();
                }
            }
        }

        /// <summary>
        /// バックアップ中に表示するメッセージ画面
        /// </summary>
        /// <remarks>
        ///  バックアップ中のみメッセージフォームを表示する
        /// </remarks>
        private void backUpMsgDisp()
        {
            // Runs on the thread kakeiboDataBackUp starts; ShowDialog blocks this thread until
            // that method aborts it.
            BackUpDlg myBackUpDlg = new BackUpDlg();

            // 起動位置　画面の中央
            myBackUpDlg.StartPosition = FormStartPosition.CenterScreen;

            myBackUpDlg.FormBorderStyle = FormBorderStyle.FixedSingle;
            myBackUpDlg.ShowDialog();
        }

        /// <summary>
        ///  イメージファイル削除処理
        /// </summary>
        private void imgDataFileDel()
        {
            // A KihonSetteiImageSave of 0 keeps images forever. Otherwise N moves the start N+1
            // months back: N = 3 gives iDeleteMonths -4, and from that month the loop walks back,
            // deleting receipt images whose names begin with the user ID followed by that month's
            // yyyyMM.
            try
            {
                // 基本設定を取得
                KakeiboDataSet.M_KihonSetteiRow m_kihonsetteiRow = this.kakeiboDb.SelectKihonSettei();

                // 「無制限」の場合
                if (m_kihonsetteiRow.KihonSetteiImageSave == 0)
                {
                    // 削除しないため処理を中止
                    return;
                }

                // 指定月数を算出
                int iDeleteMonths = -m_kihonsetteiRow.KihonSetteiImageSave - 1;

                // 本日の日付を取得
                DateTime dt = DateTime.Now;
                dt = dt.AddMonths(iDeleteMonths);

                // 12ヶ月前を指定する
                DateTime ds = dt.AddMonths(-12);
                // The loop stops when dr reaches ds, so exactly 12 months are visited, dt down to
                // dt minus 11 months; months older than that are never looked at.
                for (DateTime dr = dt; dr > ds; dr = dr.AddMonths(-1))
                {
                    // A file that cannot be deleted is skipped, and a failure listing the folder
                    // skips the whole month.
                    try
                    {
                        // フォルダから特定月のイメージファイルを取得
                        string[] fileNames = System.IO.Directory.GetFiles(this.receiptImgFolder, this.userID + String.Format("{0:yyyyMM}", dr) + "*", SearchOption.TopDirectoryOnly);

                        // ファイルすべて削除
                        foreach (string fileName in fileNames)
                        {
                            try
                            {
                                System.IO.File.Delete(fileName);
                            }
                            catch (System.Exception)
                            {
                                continue;
                            }
                        }
                    }
                    catch (Exception)
                    {
                        continue;
                    }
                }


            }
            catch (Exception ex)
            {
                // Only failures outside the month loop, such as reading the settings, reach here;
                // they are rethrown, and TermFrmMain's outer catch logs them, skipping compaction
                // and backup.
                clsKakeiboMsg tmpMsg = Program.kakeiboMessages.getMessage(this, KakeiboConst.messageID.SYSTEMERROR, KakeiboConst.classID.IMPLFRMMAIN, 10, 1);
                tmpMsg.message += ex.Message + "\r\n" + ex.StackTrace + "\r\n";
                throw new KakeiboException(ex, tmpMsg);
            }
        }

        /// <summary>
        /// Builds a new book from the template in the install folder: picks a free folder name,
        /// copies the database into it with empty image folders, and connects to it.
        /// </summary>
        private void CreateData()
        {
            // 解凍したファイルの格納先のルートパス
            string dataNameFrontString = "simple";
            // 作成した家計簿フォルダ名
            string dataName = dataNameFrontString;
            // フォルダパス
            string destPath = string.Empty;
            // 今の家計簿名
            string sourceDataName = null;

            // やさしく家計簿3のPathを作成
            string mypath = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), "AlriTor\\やさしく家計簿3");
            // やさしく家計簿3データ保存フォルダ名
            string tmpPath = Path.Combine(mypath, dataNameFrontString);

            //同一フォルダが存在するならば、フォルダ名を変更。重複チェックを行い、フォルダを作成
            int i = 0;
            string codeName1 = "";
            // Candidates in order are "simple", "simple_" plus today as yyyyMMdd, then the same
            // with a three-digit counter from 001; the fourth candidate on one day is
            // simple_yyyyMMdd_002.
            while (Directory.Exists(tmpPath))
            {
                if (i == 0)
                {
                    codeName1 = String.Format("_{0}", System.DateTime.Now.ToString("yyyyMMdd"));

                    i++;
                }
                else
                {
                    codeName1 = String.Format("_{0}_{1:000}", System.DateTime.Now.ToString("yyyyMMdd"), i++);
                }

                tmpPath = Path.Combine(mypath, dataNameFrontString + codeName1);
            }

            // codeName1 is empty when "simple" was free, so dataName is then just "simple".
            dataName = dataNameFrontString + codeName1;

            // マウスカーソルを待機マークに変更
            this.Cursor = Cursors.WaitCursor;

            string prgPath = this.installPath;
            // Both paths point into the install folder; the image path is used only by
            // RestoreFiles in Restore mode, not for Create.
            string filePath = EditDbFilePath(prgPath);
            string imagePath = EditImageFolderPath(prgPath);

            try
            {
                // RestoreFiles sets destPath before any step that can fail, so the catches below
                // know which folder to remove; sourceDataName stays null unless ChangeConnectDB
                // returned, and only then does DeleteFolder reconnect a previous book.
                RestoreFiles(Mode.Create, dataName, filePath, imagePath, ref destPath);
                sourceDataName = ChangeConnectDB(dataName);

            }
            catch (KakeiboException ke)
            {
                DeleteFolder(destPath, sourceDataName);
                // A KakeiboException is rethrown unchanged; other exceptions are wrapped with the
                // data-creation message after the cursor is reset.
                throw ke;
            }
            catch (Exception ex)
            {
                DeleteFolder(destPath, sourceDataName);
                this.Cursor = Cursors.Default;
                throw new KakeiboException(ex, Program.kakeiboMessages.getMessage(this, KakeiboConst.messageID.SHIYODATACREATEERROR, KakeiboConst.classID.CTLSETTING, 17, 1));
            }

            // マウスカーソルを元に戻す
            this.Cursor = Cursors.Default;

            return;
        }
		 /// <summary>
        /// 家計簿データベース・画像ファイルをデータフォルダにコピーする（復元・新規作成処理）
        /// </summary>
        /// <param name="mode">動作モード</param>
        /// <param name="dataName">データ名</param>
        /// <param name="sourceFileName">データベースファイルパス</param>
        /// <param name="sourcePath">画像格納フォルダパス</param>
        /// <param name="dataPath">データフォルダパス</param>
        private bool RestoreFiles(FrmMain.Mode mode, string dataName, string sourceFileName, string sourcePath, ref string dataPath)
        {
            // dataPath is assigned first so a caller can clean up even when a later step throws;
            // the book folder is fixedPath\dataName.
            string dataFolderPath = EditDataFolderPath(fixedPath, dataName);
            dataPath = dataFolderPath;

            string copySrcDBFile = EditDbFilePath(dataFolderPath);

            clsKakeiboMsg tmpMsg;

            // 復元処理の場合は上書き確認
            if (mode == FrmMain.Mode.Restore && Directory.Exists(dataFolderPath))
            {
                // Only in Restore mode, and only if the folder exists, is the user asked; any
                // answer but Yes returns false with nothing changed.
                tmpMsg = Program.kakeiboMessages.getMessage(this, KakeiboConst.messageID.SHIYODATARSTRUWAGAKI, KakeiboConst.classID.CTLSETTING, 20, 1);
                if (tmpMsg.selectedButton != DialogResult.Yes)
                {
                    return false;
                }
            }

            string sonotaFolder = System.IO.Path.Combine(dataFolderPath, "receiptImgPool");
            // 画像保存フォルダパス作成
            dataFolderPath = EditImageFolderPath(dataFolderPath);

            // 画像保存フォルダの作成
            try
            {
                // receiptImg is emptied by deleting and recreating it, while receiptImgPool is
                // created only if missing and otherwise kept.
                if (Directory.Exists(dataFolderPath))
                {
                    Directory.Delete(dataFolderPath, true);
                }

                Directory.CreateDirectory(dataFolderPath);

                if (!Directory.Exists(sonotaFolder))
                {
                    Directory.CreateDirectory(sonotaFolder);
                }
            }
            catch (Exception createEx)
            {
                throw new KakeiboException(createEx, Program.kakeiboMessages.getMessage(this, KakeiboConst.messageID.SHIYODATACREATEDIRECTORYERROR, KakeiboConst.classID.CTLSETTING, 20, 2));
            }

            // データベースファイルのコピー
            try
            {
                // The database is copied over any ykakeibo.mdb already in the book folder.
                File.Copy(sourceFileName, copySrcDBFile, true);
            }
            catch (Exception copyEx)
            {
                throw new KakeiboException(copyEx, Program.kakeiboMessages.getMessage(this, KakeiboConst.messageID.SHIYODATACOPYERROR, KakeiboConst.classID.CTLSETTING, 20, 3));
            }


            // 画像フォルダのファイルのコピー(復元処理のみ実行)
            if (mode == FrmMain.Mode.Restore)
            {
                // Only Restore copies images from sourcePath into the fresh receiptImg; Create
                // leaves it empty.
                CopyImageFiles(dataFolderPath, sourcePath);
            }

            return true;
        }


        /// <summary>
        /// 「画像データフォルダパス」を作成
        /// </summary>
        /// <param name="path">やさしく家計簿3データフォルダのパス</param>
        private string EditImageFolderPath(string path)
        {
            return System.IO.Path.Combine(path, "receiptImg");
        }

        /// <summary>
        /// 「画像ファイル名」を作成
        /// </summary>
        /// <param name="path">やさしく家計簿3データフォルダのパス</param>
        /// <param name="fileName">ファイル名</param>
        private string EditImageFilePath(string path, string fileName)
        {
            return System.IO.Path.Combine(path, fileName);
        }

        /// <summary>
        /// フォルダを削除して元のデータベースに戻す
        /// </summary>
        /// <param name="path">削除するフォルダパス</param>
        /// <param name="saveDataName">削除する前に使っていた家計簿のデータ名</param>
        private void DeleteFolder(string path, string saveDataName)
        {
            try
            {
                // An empty path means RestoreFiles never set it, so nothing is deleted. A non-null
                // saveDataName reconnects that book before the folder is removed with its
                // contents. Every failure, including one from ChangeConnectDB, is swallowed.
                if (string.IsNullOrEmpty(path)) { return; }

                // 削除する前に使っていた家計簿に戻す
                if (saveDataName != null)
                {
                    ChangeConnectDB(saveDataName);
                }

                // 新規フォルダへのファイルコピー中にデータベース本体を読込んでしまう事態に備えて
                // 途中削除を試みる。
                try
                {
                    Directory.Delete(path, true);
                }
                catch{}
                
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 画像フォルダ内の画像ファイルをコピーする
        /// </summary>
        /// <param name="destPath">コピー先フォルダパス</param>
        /// <param name="sourcePath">コピー元フォルダパス</param>
        private void CopyImageFiles(string destPath, string sourcePath)
        {
            //　コピー元フォルダのファイルの一覧をコピー先に格納する。
            string[] files = Directory.GetFiles(sourcePath, "*.*");

            // Only files directly in sourcePath are copied. GetFiles sits outside the try, so a
            // missing source folder throws its own exception instead of the copy-error
            // KakeiboException; a copy failure stops at that file and earlier copies stay.
            if (0 >= files.Length)
            {
                return;
            }

            try
            {
                foreach (string file in files)
                {
                    string destFileName = EditImageFilePath(destPath, Path.GetFileName(file));
                    File.Copy(file, destFileName, true);
                }
            }
            catch (Exception copyEx)
            {
                throw new KakeiboException(copyEx, Program.kakeiboMessages.getMessage(this, KakeiboConst.messageID.SHIYODATACOPYERROR, KakeiboConst.classID.CTLSETTING, 21, 1));
            }
        }

		#region 関数
        /// <summary>
        /// データベース切りかえ
        /// </summary>
        /// <param name="dataName">切替先の家計簿名</param>
        /// <returns>切替前の家計簿名</returns>
        private String ChangeConnectDB(string dataName)
        {
            // Order matters: the old name is read from the registry before the new one is written,
            // and the old connection is disposed only when a book was recorded and kakeiboDb
            // exists.
            String oldDataName = String.Empty;
            try
            {
                // 切替させる前の家計簿名を取得
                object obj1 = KakeiboRegKey.GetCurrentUserVal("SOFTWARE\\AlriTor\\やさしく家計簿3\\Setting", "CurrentDB");
                if (obj1 != null)
                {
                    oldDataName = obj1.ToString();
                }

                // 切替させる前の接続オブジェクトを破棄
                if (!String.IsNullOrEmpty(oldDataName)
                    && (null != this.kakeiboDb))
                {
                    this.kakeiboDb.Dispose();
                }


                // 切替先の家計簿名を登録
                KakeiboRegKey.SetCurrentUserVal("SOFTWARE\\AlriTor\\やさしく家計簿3\\Setting", "CurrentDB", dataName);
                

                // 接続文字列を作成
                string newConnectionString = String.Empty;
                // An empty dataName writes an empty CurrentDB, leaves the connection string empty
                // and creates no ClsDbAccess, so kakeiboDb keeps its previous instance, disposed
                // or not.
                if (!String.IsNullOrEmpty(dataName))
                {
                    // The connection uses fixedPath while receiptImgFolder below uses rootFolder;
                    // both name the same folder under the documents folder.
                    newConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Jet OLEDB:Database Password=<DB_PASSWORD>; Data Source=" + this.fixedPath + Path.DirectorySeparatorChar + dataName + Path.DirectorySeparatorChar + "ykakeibo.mdb";

                }

                // 2010.4=家計簿データ複製時レシート画像パス取得失敗対応 ここから
                // やさしく家計簿ルートフォルダパス格納
                this.currentDBName = dataName;
                this.dbConnectionString = newConnectionString;
                this.receiptImgFolder = this.rootFolder + "\\" + this.currentDBName + "\\receiptImg";

                if (!String.IsNullOrEmpty(newConnectionString))
                {
                    this.kakeiboDb = new ClsDbAccess(newConnectionString);

                    this.kakeiboDb.SetConnectString(newConnectionString);
                }
                // 2010.4=家計簿データ複製時レシート画像パス取得失敗対応 ここまで


                // コントロールのテキストを更新
                this.Text = "やさしく家計簿 v.3.0 - 家計簿名：" + dataName;


                // Returns the name recorded before the switch, or an empty string when none was;
                // CreateData keeps it so DeleteFolder can switch back.
                return oldDataName;        
            }
            catch (KakeiboException ke)
            {
                // KakeiboExceptions pass through unchanged; anything else is wrapped with the
                // set-default error message.
                throw ke;
            }
            catch (Exception ex)
            {
                throw new KakeiboException(ex, Program.kakeiboMessages.getMessage(this, KakeiboConst.messageID.SHIYODATASETDEFAULTERROR, KakeiboConst.classID.FRMMAIN, 13, 1));
            }
        }
		
        /// <summary>
        /// データフォルダのパスを作成
        /// </summary>
        /// <param name="path">ルートパス</param>
        /// <param name="dataName">データ名</param>
        private string EditDataFolderPath(string path, string dataName)
        {
            return System.IO.Path.Combine(path, dataName);
        }
        
        /// <summary>
        /// データベースファイルのパスを作成
        /// </summary>
        /// <param name="path">家計簿フォルダ格納先のルートパス</param>
        private string EditDbFilePath(string path)
        {
            return System.IO.Path.Combine(path, "ykakeibo.mdb");
        }

#endregion
        public DateTime baseDate
        {
            get { return _baseDate; }
            set { _baseDate = value; }
        }

		#region イベント処理
		/// <summary>
		/// メニュー「終了」
		/// </summary>
		public void ToolStripMenuEnd_Click(object sender, EventArgs e)
		{
			// Asks whether to quit. On Yes, while editing on the expenditure page and
			// existsScanSnapReadFile reports files, a second question decides: No deletes those
			// files, Cancel abandons the quit, Yes keeps them.
			clsKakeiboMsg kakeiboMessage = Program.kakeiboMessages.getMessage(this, KakeiboConst.messageID.PROGRAMTARMINATE, KakeiboConst.classID.FRMMAIN, 2, 1);
			if (kakeiboMessage.selectedButton == DialogResult.Yes)
			{
				// 未処理の読込みファイルがある場合は削除するか確認する
				if (this.editting && this.ctlHeader.currentListNo == CtlConst.PAGE_EXPENDITURE
					&& ((CtlExpenditure)this.PnlSub.Controls[0]).existsScanSnapReadFile())
				{
					clsKakeiboMsg confirmMessage = Program.kakeiboMessages.getMessage(this, KakeiboConst.messageID.DELETECONFIRM, KakeiboConst.classID.FRMMAIN, 2, 2);
					if (confirmMessage.selectedButton == DialogResult.No)
					{
						((CtlExpenditure)this.PnlSub.Controls[0]).deleteScanSnapReadFile();
					}
					else if (confirmMessage.selectedButton == DialogResult.Cancel)
					{
						return;
					}
				}
				// This is the hiding Close, so terminatedFlg is set and FrmMain_FormClosing does
				// not ask again during shutdown.
				this.Close();
			}
		}

		/// <summary>
		/// メニューからページを切り替える
		/// </summary>
		public void ToolStripMenuToPage_Click(object sender, EventArgs e)
		{
			ToolStripMenuItem menuItem = sender as ToolStripMenuItem;
			// Each view and tool item's Tag holds the name of a header control, such as
			// "iBtnToHome"; it is looked up by key in ctlHeader.Controls and passed to
			// BtnPage_Click as if that button were clicked. A Tag with no matching control gives
			// null.
			ImageButton pageButton = (ImageButton)this.ctlHeader.Controls[(string)menuItem.Tag];
			this.ctlHeader.BtnPage_Click(pageButton, null);
		}

		/// <summary>
		/// メニューからURLを開く
		/// </summary>
		private void ToolStripMenuToUrl_Click(object sender, EventArgs e)
		{
			ToolStripMenuItem menuItem = sender as ToolStripMenuItem;
			// Starting the URL text as a process lets the shell open it with its default handler.
			Process.Start((string)menuItem.Tag);
		}

		/// <summary>
		/// メニュー「バージョン情報」
		/// </summary>
		private void ToolStripMenuItemVersion_Click(object sender, EventArgs e)
		{
			// bFlgDecifit is handed to the dialog; errors while showing it are ignored, and
			// finally disposes it.
			AboutKakeibo aboutDlg = new AboutKakeibo(this.bFlgDecifit);
			try
			{
				aboutDlg.StartPosition = FormStartPosition.CenterParent;
				aboutDlg.Text = "やさしく家計簿 v.3.0 バージョン情報";
				aboutDlg.ShowDialog();
			}
			catch (Exception)
			{
			}
			finally
			{
				if (aboutDlg != null)
				{
					aboutDlg.Dispose();
					aboutDlg = null;
				}
			}
		}

		/// <summary>
		/// 終了処理を行い、アプリケーションを終了する
		/// </summary>
		public new void Close()
		{
			// Declared with new, so it runs only when called through a FrmMain reference; a call
			// typed as Form goes to Form.Close instead. The flag is set before TermFrmMain so
			// FrmMain_FormClosing, raised by Application.Exit, skips its prompts.
			this.terminatedFlg = 1;
			TermFrmMain();
			if (this.hlpProcess != null)
			{
				// Help and OCR processes still running are killed before the application exits.
				this.hlpProcess.Kill();
			}
			if (this.pOcrProc != null)
			{
				this.pOcrProc.Kill();
			}
			Application.Exit();
		}

		/// <summary>
		/// フォームを閉じる前の確認
		/// </summary>
		private void FrmMain_FormClosing(object sender, FormClosingEventArgs e)
		{
			try
			{
				// Only closes not begun by the hiding Close are checked. While the File menu is
				// disabled the close is refused outright; otherwise the same quit and scanned-file
				// questions as the End menu apply.
				if (this.terminatedFlg == 0)
				{
					if (!this.toolStripFile.Enabled)
					{
						e.Cancel = true;
						return;
					}
					clsKakeiboMsg kakeiboMessage = Program.kakeiboMessages.getMessage(this, KakeiboConst.messageID.PROGRAMTARMINATE, KakeiboConst.classID.FRMMAIN, 3, 1);
					if (kakeiboMessage.selectedButton != DialogResult.Yes)
					{
						e.Cancel = true;
					}
					else
					{
						// 未処理の読込みファイルがある場合は削除するか確認する
						if (this.editting && this.ctlHeader.currentListNo == CtlConst.PAGE_EXPENDITURE
							&& ((CtlExpenditure)this.PnlSub.Controls[0]).existsScanSnapReadFile())
						{
							clsKakeiboMsg confirmMessage = Program.kakeiboMessages.getMessage(this, KakeiboConst.messageID.DELETECONFIRM, KakeiboConst.classID.FRMMAIN, 3, 2);
							if (confirmMessage.selectedButton == DialogResult.No)
							{
								((CtlExpenditure)this.PnlSub.Controls[0]).deleteScanSnapReadFile();
							}
							else if (confirmMessage.selectedButton == DialogResult.Cancel)
							{
								e.Cancel = true;
								return;
							}
						}
						// Calls the hiding Close, which compacts the database and ends the
						// application; terminatedFlg is now 1, so the FormClosing raised again
						// passes straight through.
						this.Close();
						return;
					}
				}
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// フォーム読込み
		/// </summary>
		private void FrmMain_Load(object sender, EventArgs e)
		{
			// The header is created before InitFrmMain so its page buttons exist when a page is
			// chosen at the end.
			this.ctlHeader = new CtlHeader();
			FormWindowState windowState = this.WindowState;
			// The window stays minimized while InitFrmMain runs and gets its restored state back
			// only on success.
			this.WindowState = FormWindowState.Minimized;
			this.PnlHeader.Controls.Add(this.ctlHeader);
			this.ctlHeader.Dock = DockStyle.Fill;
			this.Text = "やさしく家計簿 v.3.0";

			int pageNo = InitFrmMain();
			// -1 means config, registry or database setup failed, and the application closes
			// without showing a page.
			if (pageNo < 0)
			{
				this.Close();
				return;
			}

			this.WindowState = windowState;
			// Scanner selection starts disabled whatever InitFrmMain did; enableForm or
			// enableForm2 can turn it on.
			this.ToolStripMenuScannerSelect.Enabled = false;
			// The returned number indexes ChangePageButtonList: 1 normally, 6 after a database was
			// set aside, 0 when SSFlg was "True".
			this.ctlHeader.ChengePage(this.ctlHeader.ChangePageButtonList[pageNo]);
		}

		/// <summary>
		/// 編集中の確認を行い、編集中を解除する
		/// </summary>
		public void toolStripMenuItem1_Click(object sender, EventArgs e)
		{
			try
			{
				// Clears the editing flag unless editing and the answer to the editing message is
				// No. A KakeiboException is ignored; any other error is logged and the application
				// closes.
				if (this.editting)
				{
					clsKakeiboMsg kakeiboMessage = Program.kakeiboMessages.getMessage(this, KakeiboConst.messageID.EDITTINGNOW, KakeiboConst.classID.IMPLFRMMAIN, 1, 3);
					if (kakeiboMessage.selectedButton == DialogResult.No)
					{
						return;
					}
				}
				clearEditting();
			}
			catch (KakeiboException)
			{
			}
			catch (Exception ex)
			{
				clsKakeiboMsg kakeiboMessage = Program.kakeiboMessages.getMessage(this, KakeiboConst.messageID.SYSTEMERROR, KakeiboConst.classID.FRMMAIN, 9, 1);
				string strTmp = kakeiboMessage.message + ex.Message + "\r\n" + ex.StackTrace + "\r\n";
				KakeiboLog.WriteLog(strTmp, kakeiboMessage.type, kakeiboMessage.category, kakeiboMessage.id);
				this.Close();
			}
		}

		/// <summary>
		/// メニュー「ヘルプ」
		/// </summary>
		public void ToolStripMenuItemHelpSearch_Click(object sender, EventArgs e)
		{
			try
			{
				// hlpProcessExecute stops a second help process from starting while one runs;
				// EnableRaisingEvents is needed for Exited to fire, and HelpProcess_Exited clears
				// both fields. A start failure resets them so the next click can try again.
				if (!this.hlpProcessExecute)
				{
					this.hlpProcess = new Process();
					this.hlpProcess.StartInfo.FileName = this.helpFile;
					this.hlpProcess.Exited += new EventHandler(HelpProcess_Exited);
					this.hlpProcess.EnableRaisingEvents = true;
					this.hlpProcessExecute = true;
					this.hlpProcess.Start();
				}
			}
			catch (Exception ex)
			{
				this.hlpProcessExecute = false;
				this.hlpProcess = null;
				clsKakeiboMsg kakeiboMessage = Program.kakeiboMessages.getMessage(this, KakeiboConst.messageID.HELPEXECERROR, KakeiboConst.classID.FRMMAIN, 10, 1);
				new KakeiboException(ex, kakeiboMessage);
			}
		}

		/// <summary>
		/// ヘルププロセス終了
		/// </summary>
		private void HelpProcess_Exited(object sender, EventArgs e)
		{
			this.hlpProcessExecute = false;
			this.hlpProcess = null;
		}

		/// <summary>
		/// メニュー「スキャナ読み込み」
		/// </summary>
		private void ToolStripMenuRead_Click(object sender, EventArgs e)
		{
			((CtlExpenditure)this.PnlSub.Controls[0]).ReceiptReadAutoCut1St();
		}

		/// <summary>
		/// メニュー「スキャナ選択」
		/// </summary>
		private void ToolStripMenuScannerSelect_Click(object sender, EventArgs e)
		{
			try
			{
				// Starts the OCR program with /selectscanner without waiting. SynchronizingObject
				// makes p_Exited run on the form's thread, where it clears pOcrProc and activates
				// the form; Close kills the process if it is still running.
				this.pOcrProc = new Process();
				this.pOcrProc.StartInfo.FileName = this.fullPathOCR;
				this.pOcrProc.StartInfo.Arguments = "/selectscanner";
				this.pOcrProc.EnableRaisingEvents = true;
				this.pOcrProc.SynchronizingObject = this;
				this.pOcrProc.Exited += new EventHandler(p_Exited);
				this.pOcrProc.Start();
			}
			catch (Exception ex)
			{
				clsKakeiboMsg kakeiboMessage = Program.kakeiboMessages.getMessage(this, KakeiboConst.messageID.SYSTEMERROR, KakeiboConst.classID.FRMMAIN, 11, 1);
				string strTmp = kakeiboMessage.message +
					"\r\n Command: " + this.fullPathOCR +
					"\r\n Param: /selectscanner\r\n" + ex.Message +
					"\r\n" + ex.StackTrace + "\r\n";
				KakeiboLog.WriteLog(strTmp, kakeiboMessage.type, kakeiboMessage.category, kakeiboMessage.id);
				this.pOcrProc = null;
			}
		}

		/// <summary>
		/// OCRプロセス終了
		/// </summary>
		private void p_Exited(object sender, EventArgs e)
		{
			this.pOcrProc = null;
			Activate();
		}

		/// <summary>
		/// フォームの操作を有効・無効化する
		/// </summary>
		/// <param name="bFlg">true:有効化 false:無効化</param>
		public void enableForm(bool bFlg)
		{
			// Disabling turns off every header button and menu, then turns the File menu back on
			// with only its receipt items off, so End stays reachable.
			this.ctlHeader.ChangePageButtonList[0].Enabled = bFlg;
			this.ctlHeader.ChangePageButtonList[1].Enabled = bFlg;
			this.ctlHeader.ChangePageButtonList[2].Enabled = bFlg;
			this.ctlHeader.ChangePageButtonList[3].Enabled = bFlg;
			this.ctlHeader.ChangePageButtonList[4].Enabled = bFlg;
			this.ctlHeader.ChangePageButtonList[5].Enabled = bFlg;
			this.ctlHeader.ChangePageButtonList[6].Enabled = bFlg;

			this.toolStripMenuView.Enabled = bFlg;
			this.ToolStripMenuReceipt.Enabled = bFlg;
			this.ToolStripMenuHome.Enabled = bFlg;
			this.ToolStripMenuGraph.Enabled = bFlg;
			this.ToolStripMenuYosan.Enabled = bFlg;
			this.toolStripMenuTool.Enabled = bFlg;
			this.ToolStripMenuCoop.Enabled = bFlg;
			this.ToolStripMenuAddShop.Enabled = bFlg;
			this.ToolStripMenuSetting.Enabled = bFlg;
			this.ToolStripMenuItemAutoUpdate.Enabled = bFlg;
			this.toolStripFile.Enabled = bFlg;

			if (!bFlg)
			{
				this.toolStripFile.Enabled = true;
				this.ToolStripMenuRead.Enabled = false;
				this.ToolStripMenuAdd.Enabled = false;
				this.ToolStripMenuScannerSelect.Enabled = false;
				this.ToolStripMenuCamera.Enabled = false;
				this.ToolStripMenuOpen.Enabled = false;
				return;
			}

			// Enabling turns on the receipt items, but the unprocessed-receipt item only when the
			// page at Controls[0], cast to CtlExpenditure, reports a non-zero count; otherwise
			// that item keeps its previous state.
			this.ToolStripMenuRead.Enabled = true;
			// 未処理レシートがある場合のみ追加メニューを有効化する
			if (this.PnlSub.Controls[0] != null && ((CtlExpenditure)this.PnlSub.Controls[0]).getNotImpotFileNum() != 0)
			{
				this.ToolStripMenuAdd.Enabled = true;
			}
			this.ToolStripMenuScannerSelect.Enabled = true;
			this.ToolStripMenuCamera.Enabled = true;
			this.ToolStripMenuOpen.Enabled = true;
		}

		/// <summary>
		/// 連携メニューを有効・無効化する
		/// </summary>
		/// <param name="bFlg">true:有効化 false:無効化</param>
		public void enableCoopMenu(bool bFlg)
		{
			// Header index 3, which enableActionForExec skips, changes here together with the
			// header's cooperation button and the menu item.
			this.ctlHeader.ChangePageButtonList[3].Enabled = bFlg;
			this.ctlHeader.BtnToCoopEnabled(bFlg);
			this.ToolStripMenuCoop.Enabled = bFlg;
		}

		/// <summary>
		/// フォームの操作を有効・無効化する（連携ボタンを含む）
		/// </summary>
		/// <param name="bFlg">true:有効化 false:無効化</param>
		public void enableForm2(bool bFlg)
		{
			// Same as enableForm plus BtnToCoopEnabled, except that enabling never touches the
			// unprocessed-receipt item, which keeps whatever state it had.
			this.ctlHeader.ChangePageButtonList[0].Enabled = bFlg;
			this.ctlHeader.ChangePageButtonList[1].Enabled = bFlg;
			this.ctlHeader.ChangePageButtonList[2].Enabled = bFlg;
			this.ctlHeader.ChangePageButtonList[3].Enabled = bFlg;
			this.ctlHeader.ChangePageButtonList[4].Enabled = bFlg;
			this.ctlHeader.ChangePageButtonList[5].Enabled = bFlg;
			this.ctlHeader.ChangePageButtonList[6].Enabled = bFlg;
			this.ctlHeader.BtnToCoopEnabled(bFlg);

			this.toolStripMenuView.Enabled = bFlg;
			this.ToolStripMenuReceipt.Enabled = bFlg;
			this.ToolStripMenuHome.Enabled = bFlg;
			this.ToolStripMenuGraph.Enabled = bFlg;
			this.ToolStripMenuYosan.Enabled = bFlg;
			this.toolStripMenuTool.Enabled = bFlg;
			this.ToolStripMenuCoop.Enabled = bFlg;
			this.ToolStripMenuAddShop.Enabled = bFlg;
			this.ToolStripMenuSetting.Enabled = bFlg;
			this.ToolStripMenuItemAutoUpdate.Enabled = bFlg;
			this.toolStripFile.Enabled = bFlg;

			if (!bFlg)
			{
				this.toolStripFile.Enabled = true;
				this.ToolStripMenuRead.Enabled = false;
				this.ToolStripMenuAdd.Enabled = false;
				this.ToolStripMenuScannerSelect.Enabled = false;
				this.ToolStripMenuCamera.Enabled = false;
				this.ToolStripMenuOpen.Enabled = false;
				return;
			}

			this.ToolStripMenuRead.Enabled = true;
			this.ToolStripMenuScannerSelect.Enabled = true;
			this.ToolStripMenuCamera.Enabled = true;
			this.ToolStripMenuOpen.Enabled = true;
		}

		/// <summary>
		/// メニュー「画像ファイル読み込み」
		/// </summary>
		private void ToolStripMenuOpen_Click(object sender, EventArgs e)
		{
			((CtlExpenditure)this.PnlSub.Controls[0]).readReceipt(true);
		}

		/// <summary>
		/// メニュー「未処理レシートの追加」
		/// </summary>
		private void ToolStripMenuAdd_Click(object sender, EventArgs e)
		{
			((CtlExpenditure)this.PnlSub.Controls[0]).btnReceiptAdd_Click(sender, e);
		}

		/// <summary>
		/// メニュー「デジカメ画像読み込み」
		/// </summary>
		private void ToolStripMenuCamera_Click(object sender, EventArgs e)
		{
			((CtlExpenditure)this.PnlSub.Controls[0]).readReceiptCamera(true);
		}

		/// <summary>
		/// メニュー「自動アップデート」
		/// </summary>
		private void ToolStripMenuItemAutoUpdate_Click(object sender, EventArgs e)
		{
			// "/ui" is passed to the updater as its argument; exit code 1 from it closes this
			// application.
			checkUpdate("/ui");
		}

		/// <summary>
		/// メニュー「ライセンス認証解除」
		/// </summary>
		private void ToolStripMenuItemActivation_Click(object sender, EventArgs e)
		{
			// Cancel on the notice leaves everything as is. Otherwise the activator is started
			// with the runas verb, which asks the shell for elevation; if the user declines, a
			// Win32Exception is raised and the application keeps running.
			if (DialogResult.Cancel == MsgBox.Show(this,
				"ライセンス認証を解除するために、やさしく家計簿を終了して、MDC認証プログラムを起動します。",
				"やさしく家計簿 v.3.0",
				MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2))
			{
				return;
			}

			object instPath = KakeiboRegKey.GetLocalMachineVal("SOFTWARE\\AlriTor\\やさしく家計簿3\\AppInfo", "InstPath");
			string activatorPath = instPath.ToString() + ".\\Activator.exe";

			ProcessStartInfo startInfo = new ProcessStartInfo();
			startInfo.UseShellExecute = true;
			startInfo.FileName = activatorPath;
			startInfo.Verb = "runas";
			startInfo.Arguments = "";
			try
			{
				Process.Start(startInfo);
				// The application closes only after the activator has started.
				this.Close();
			}
			catch (Win32Exception)
			{
			}
		}

		/// <summary>
		/// フォームを閉じた後にウィンドウ位置・サイズを保存する
		/// </summary>
		private void FrmMain_FormClosed(object sender, FormClosedEventArgs e)
		{
			try
			{
				string windowInfo = null;
				// A maximized or minimized window saves RestoreBounds, its normal-state bounds, so
				// the next start gets a usable size along with the saved state; the format matches
				// what the constructor parses. Failures are ignored.
				if (this.WindowState == FormWindowState.Normal)
				{
					windowInfo = string.Format("{0},{1},{2},{3},{4}",
						this.WindowState, this.Location.X, this.Location.Y, this.Width, this.Height);
				}
				else
				{
					windowInfo = string.Format("{0},{1},{2},{3},{4}",
						this.WindowState, this.RestoreBounds.Location.X, this.RestoreBounds.Location.Y,
						this.RestoreBounds.Width, this.RestoreBounds.Height);
				}
				KakeiboRegKey.SetCurrentUserVal("SOFTWARE\\AlriTor\\やさしく家計簿3\\Setting", "WindowState2", windowInfo);
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// メニュー「修復」
		/// </summary>
		private void ToolStripMenuItemRestore_Click(object sender, EventArgs e)
		{
			RestoreData();
		}

		/// <summary>
		/// バックアップフォルダから家計簿データを修復する
		/// </summary>
		private void RestoreData()
		{
			string selectedPath = string.Empty;
			bool selected = false;

			// The dialog opens on the current book's backup folder; backUpFolder is created first
			// so that starting place exists.
			FolderBrowserDialog folderDialog = new FolderBrowserDialog();
			folderDialog.Description = "修復する家計簿をバックアップフォルダより選択してOKボタンを押してください。修復先の家計簿に上書きで修復されます。";
			folderDialog.RootFolder = Environment.SpecialFolder.Personal;
			string currentName = this.currentDBName;
			folderDialog.SelectedPath = this.backUpFolder + "\\" + currentName;
			folderDialog.ShowNewFolderButton = false;

			if (!Directory.Exists(this.backUpFolder))
			{
				Directory.CreateDirectory(this.backUpFolder);
			}

			// バックアップフォルダ配下が選択されるまで繰り返す
			while (folderDialog.ShowDialog(this) == DialogResult.OK)
			{
				selectedPath = folderDialog.SelectedPath;
				// Only a folder below the backup folder is accepted. The match ignores case and
				// needs the trailing separator, so choosing the backup folder itself is rejected.
				// Both paths are compared with '\' separators: on Mono the dialog gives '/'.
				if (selectedPath.Replace('/', '\\').ToUpper().IndexOf(this.backUpFolder.Replace('/', '\\').ToUpper() + "\\") >= 0)
				{
					selected = true;
					break;
				}
				// Any other choice shows an error and reopens the dialog at the default place;
				// Cancel ends the loop with nothing selected.
				Program.kakeiboMessages.getMessage(this, KakeiboConst.messageID.BACKUPFOLDERERR, KakeiboConst.classID.FRMMAIN, 12, 1);
				folderDialog.SelectedPath = this.backUpFolder + "\\" + currentName;
			}

			if (folderDialog != null)
			{
				folderDialog.Dispose();
			}

			if (!selected)
			{
				return;
			}

			// The chosen folder's own name names the book to restore into: a backup folder named
			// simple restores into fixedPath\simple.
			string dataName = Path.GetFileName(selectedPath);
			object currentDb = KakeiboRegKey.GetCurrentUserVal("SOFTWARE\\AlriTor\\やさしく家計簿3\\Setting", "CurrentDB");

			clsKakeiboMsg kakeiboMessage = Program.kakeiboMessages.getMessage(this, KakeiboConst.messageID.SHIYODATARSTR2, KakeiboConst.classID.FRMMAIN, 12, 2);
			if (kakeiboMessage.selectedButton != DialogResult.Yes)
			{
				return;
			}

			string backUpDbFile = EditDbFilePath(selectedPath);
			// The user confirms before the check that the chosen folder actually holds
			// ykakeibo.mdb.
			if (!File.Exists(backUpDbFile))
			{
				Program.kakeiboMessages.getMessage(this, KakeiboConst.messageID.SHIYODATARSTRNODB2, KakeiboConst.classID.FRMMAIN, 12, 3);
				return;
			}

			// 修復先が現在の家計簿の場合は接続を閉じる
			if (currentDb != null && currentDb.Equals(dataName))
			{
				// When the target is the open book its connection is closed, so its file can be
				// overwritten.
				string oldDataName = currentDb.ToString();
				if (!string.IsNullOrEmpty(oldDataName) && this.kakeiboDb != null)
				{
					this.kakeiboDb.Dispose();
				}
			}

			this.Cursor = Cursors.WaitCursor;

			string dataFolderPath = EditDataFolderPath(this.fixedPath, dataName);
			string dbFilePath = EditDbFilePath(dataFolderPath);
			// The .abk copy stays on disk after the restore finishes.
			string savedFilePath = dbFilePath + ".abk";

			// 修復前のファイルを退避する
			try
			{
				// The current file is kept as .abk, over one left by an earlier restore. When there
				// is none, the error is ignored and the restore continues.
				File.Copy(dbFilePath, savedFilePath, true);
			}
			catch (Exception)
			{
			}

			try
			{
				// The backup's database replaces the target book's database.
				File.Copy(backUpDbFile, dbFilePath, true);
			}
			catch (Exception)
			{
				// If the copy fails, the open book is reconnected. Its file was only copied to
				// .abk, so it is still in place.
				if (currentDb != null && currentDb.Equals(dataName))
				{
					ChangeConnectDB((string)currentDb);
				}
				Program.kakeiboMessages.getMessage(this, KakeiboConst.messageID.RESTOREERROR, KakeiboConst.classID.FRMMAIN, 12, 4);
				this.Cursor = Cursors.Default;
				return;
			}

			// 修復したデータベースのバージョンを確認する
			ChangeConnectDB(dataName);
			// The restored book is connected only long enough to read its version from SelectSG.
			KakeiboDataSet.M_SGRow m_sgRow = this.kakeiboDb.SelectSG();
			// An older version shows an error, the .abk copy is put back, and the book open before
			// the restore is reconnected.
			if (m_sgRow.SGVersion.CompareTo(this.dbVersion) < 0)
			{
				Program.kakeiboMessages.getMessage(this, KakeiboConst.messageID.DBVERSIONINVALID2, KakeiboConst.classID.FRMMAIN, 12, 5);
				// An older backup is undone by copying .abk back.
				try
				{
					File.Copy(savedFilePath, dbFilePath, true);
				}
				catch (Exception)
				{
				}
				ChangeConnectDB((string)currentDb);
				this.Cursor = Cursors.Default;
				return;
			}

			// Whichever book was restored, the one recorded before the restore becomes current
			// again.
			ChangeConnectDB((string)currentDb);
			this.Cursor = Cursors.Default;
			Program.kakeiboMessages.getMessage(this, KakeiboConst.messageID.RESTOREOK, KakeiboConst.classID.FRMMAIN, 12, 6);
		}
		#endregion
	
		/// <summary>
		/// 外部ツールで支出反映処理を実行する
		/// </summary>
		public void ExecCooperation()
		{
            string dataName;
            clsKakeiboMsg kakeiboMessage;
			// 履歴帳簿形式へ反映処理を実行
			try
			{
                // The database path comes from CurrentDB in the registry, not from currentDBName.
                dataName = (string)KakeiboRegKey.GetCurrentUserVal("SOFTWARE\\AlriTor\\やさしく家計簿3\\Setting", "CurrentDB");

				pCoopProc = new System.Diagnostics.Process();
				pCoopProc.StartInfo.FileName = fullPathCooperator;
                // Arguments are /d with the quoted database path, then /x and /y with this form's
                // centre in screen pixels: Left 100 and Width 1024 give /x 612.
                pCoopProc.StartInfo.Arguments = " /d \"" + this.fixedPath + "\\" + dataName + "\\ykakeibo.mdb\" /x " + (this.Left + this.Width / 2).ToString() + 
                    " /y " + (this.Top + this.Height / 2).ToString();

                // Exited is raised on the form's thread because of SynchronizingObject, so
                // Coop_Exited can update controls directly.
                pCoopProc.EnableRaisingEvents = true;
                pCoopProc.SynchronizingObject = this;
                pCoopProc.Exited += new EventHandler(Coop_Exited);

				pCoopProc.Start();
			}
			catch (Exception ex)
			{
				// メッセージを取得するためのメッセージIDを作成
				kakeiboMessage = Program.kakeiboMessages.getMessage(this, KakeiboConst.messageID.SYSTEMERROR, 
					KakeiboConst.classID.FRMMAIN, 11, 1);

				string strTmp;

				strTmp = kakeiboMessage.message +
					"\r\n Command: " + this.fullPathCooperator + 
					"\r\n Param: " + pCoopProc.StartInfo.Arguments +
					"\r\n" + ex.Message +
					"\r\n" + ex.StackTrace + "\r\n";
				
				// メッセージログ出力
				KakeiboLog.WriteLog(strTmp, kakeiboMessage.type, 
					kakeiboMessage.category, kakeiboMessage.id);

				pCoopProc = null;
			}
		}

		/// <summary>
		/// 外部ツールの支出反映処理終了
		/// </summary>
        private void Coop_Exited(object sender, EventArgs e)
        {

            // When the tool exits the view switches to header page 1, bFlgCoopExecute is set to
            // true, and the form is re-enabled and activated.
            pCoopProc = null;
            
            // 画面遷移
            this.ctlHeader.ChengePage(this.ctlHeader.ChangePageButtonList[1]);

            // 外部の支出反映処理実行中フラグ
            bFlgCoopExecute = true;
            this.Enabled = true;

            Activate();
        }

        // フォーカスが入力ボックスに残らないようにする
        private void FrmMain_Activated(object sender, EventArgs e)
        {
            // Clearing ActiveControl on each activation leaves no control focused.
            this.ActiveControl = null;
        }

		/// <summary>
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows フォーム デザイナで生成されたコード
		/// <summary>
		/// Builds the menus, whose view and tool items use Alt+1 to Alt+7 and name header buttons
		/// in Tag, the header and page panels, and the form's 1024x740 minimum size and Manual
		/// start position.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
			this.menuStrip1 = new System.Windows.Forms.MenuStrip();
			this.toolStripFile = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripMenuRead = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripMenuAdd = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripMenuScannerSelect = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripMenuCamera = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripMenuOpen = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.ToolStripMenuEnd = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuView = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripMenuReceipt = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripMenuHome = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripMenuGraph = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripMenuYosan = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuTool = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripMenuCoop = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripMenuAddShop = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripMenuSetting = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripMenuItemRestore = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuHelp = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripMenuItemHelpSearch = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripMenuUrl1 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripMenuItemAutoUpdate = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
			this.ToolStripMenuItemActivation = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.ToolStripMenuItemVersion = new System.Windows.Forms.ToolStripMenuItem();
			this.PnlHeader = new System.Windows.Forms.Panel();
			this.PnlSub = new System.Windows.Forms.Panel();
			this.menuStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// menuStrip1
			// 
			this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.toolStripFile,
				this.toolStripMenuView,
				this.toolStripMenuTool,
				this.toolStripMenuHelp});
			this.menuStrip1.Location = new System.Drawing.Point(0, 0);
			this.menuStrip1.Name = "menuStrip1";
			this.menuStrip1.Size = new System.Drawing.Size(1018, 24);
			this.menuStrip1.TabIndex = 0;
			this.menuStrip1.Text = "menuStrip1";
			// 
			// toolStripFile
			// 
			this.toolStripFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.ToolStripMenuRead,
				this.ToolStripMenuAdd,
				this.ToolStripMenuScannerSelect,
				this.ToolStripMenuCamera,
				this.ToolStripMenuOpen,
				this.toolStripSeparator1,
				this.ToolStripMenuEnd});
			this.toolStripFile.Name = "toolStripFile";
			this.toolStripFile.ShortcutKeyDisplayString = "(&F)";
			this.toolStripFile.Size = new System.Drawing.Size(70, 20);
			this.toolStripFile.Text = "ファイル(&F)";
			// 
			// ToolStripMenuRead
			// 
			this.ToolStripMenuRead.Name = "ToolStripMenuRead";
			this.ToolStripMenuRead.ShortcutKeyDisplayString = "";
			this.ToolStripMenuRead.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.R)));
			this.ToolStripMenuRead.Size = new System.Drawing.Size(256, 22);
			this.ToolStripMenuRead.Text = "スキャナ読み込み(&R)...";
			this.ToolStripMenuRead.Click += new System.EventHandler(this.ToolStripMenuRead_Click);
			// 
			// ToolStripMenuAdd
			// 
			this.ToolStripMenuAdd.Name = "ToolStripMenuAdd";
			this.ToolStripMenuAdd.ShortcutKeyDisplayString = "";
			this.ToolStripMenuAdd.Size = new System.Drawing.Size(256, 22);
			this.ToolStripMenuAdd.Text = "未処理レシートの追加(&D)";
			this.ToolStripMenuAdd.Click += new System.EventHandler(this.ToolStripMenuAdd_Click);
			// 
			// ToolStripMenuScannerSelect
			// 
			this.ToolStripMenuScannerSelect.Name = "ToolStripMenuScannerSelect";
			this.ToolStripMenuScannerSelect.ShortcutKeyDisplayString = "";
			this.ToolStripMenuScannerSelect.Size = new System.Drawing.Size(256, 22);
			this.ToolStripMenuScannerSelect.Text = "スキャナ選択(&S)...";
			this.ToolStripMenuScannerSelect.Click += new System.EventHandler(this.ToolStripMenuScannerSelect_Click);
			// 
			// ToolStripMenuCamera
			// 
			this.ToolStripMenuCamera.Name = "ToolStripMenuCamera";
			this.ToolStripMenuCamera.ShortcutKeyDisplayString = "";
			this.ToolStripMenuCamera.Size = new System.Drawing.Size(256, 22);
			this.ToolStripMenuCamera.Text = "デジカメ画像読み込み(&C)...";
			this.ToolStripMenuCamera.Click += new System.EventHandler(this.ToolStripMenuCamera_Click);
			// 
			// ToolStripMenuOpen
			// 
			this.ToolStripMenuOpen.Name = "ToolStripMenuOpen";
			this.ToolStripMenuOpen.ShortcutKeyDisplayString = "";
			this.ToolStripMenuOpen.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
			this.ToolStripMenuOpen.Size = new System.Drawing.Size(256, 22);
			this.ToolStripMenuOpen.Text = "画像ファイル読み込み(&O)...";
			this.ToolStripMenuOpen.Click += new System.EventHandler(this.ToolStripMenuOpen_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(253, 6);
			// 
			// ToolStripMenuEnd
			// 
			this.ToolStripMenuEnd.Name = "ToolStripMenuEnd";
			this.ToolStripMenuEnd.ShortcutKeyDisplayString = "";
			this.ToolStripMenuEnd.Size = new System.Drawing.Size(256, 22);
			this.ToolStripMenuEnd.Text = "終了(&X)";
			this.ToolStripMenuEnd.Click += new System.EventHandler(this.ToolStripMenuEnd_Click);
			// 
			// toolStripMenuView
			// 
			this.toolStripMenuView.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.ToolStripMenuReceipt,
				this.ToolStripMenuHome,
				this.ToolStripMenuGraph,
				this.ToolStripMenuYosan});
			this.toolStripMenuView.Name = "toolStripMenuView";
			this.toolStripMenuView.ShortcutKeyDisplayString = "";
			this.toolStripMenuView.Size = new System.Drawing.Size(61, 20);
			this.toolStripMenuView.Text = "表示(&V)";
			// 
			// ToolStripMenuReceipt
			// 
			this.ToolStripMenuReceipt.Name = "ToolStripMenuReceipt";
			this.ToolStripMenuReceipt.ShortcutKeyDisplayString = "";
			this.ToolStripMenuReceipt.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.D1)));
			this.ToolStripMenuReceipt.Size = new System.Drawing.Size(180, 22);
			this.ToolStripMenuReceipt.Tag = "iBtnToScan";
			this.ToolStripMenuReceipt.Text = "取り込み(&D)";
			this.ToolStripMenuReceipt.Click += new System.EventHandler(this.ToolStripMenuToPage_Click);
			// 
			// ToolStripMenuHome
			// 
			this.ToolStripMenuHome.Name = "ToolStripMenuHome";
			this.ToolStripMenuHome.ShortcutKeyDisplayString = "";
			this.ToolStripMenuHome.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.D2)));
			this.ToolStripMenuHome.Size = new System.Drawing.Size(180, 22);
			this.ToolStripMenuHome.Tag = "iBtnToHome";
			this.ToolStripMenuHome.Text = "ホーム(&K)";
			this.ToolStripMenuHome.Click += new System.EventHandler(this.ToolStripMenuToPage_Click);
			// 
			// ToolStripMenuGraph
			// 
			this.ToolStripMenuGraph.Name = "ToolStripMenuGraph";
			this.ToolStripMenuGraph.ShortcutKeyDisplayString = "";
			this.ToolStripMenuGraph.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.D3)));
			this.ToolStripMenuGraph.Size = new System.Drawing.Size(180, 22);
			this.ToolStripMenuGraph.Tag = "iBtnToGraph";
			this.ToolStripMenuGraph.Text = "グラフ(&G)";
			this.ToolStripMenuGraph.Click += new System.EventHandler(this.ToolStripMenuToPage_Click);
			// 
			// ToolStripMenuYosan
			// 
			this.ToolStripMenuYosan.Name = "ToolStripMenuYosan";
			this.ToolStripMenuYosan.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.D4)));
			this.ToolStripMenuYosan.Size = new System.Drawing.Size(180, 22);
			this.ToolStripMenuYosan.Tag = "iBtnToYosan";
			this.ToolStripMenuYosan.Text = "予算管理(&B)";
			this.ToolStripMenuYosan.Click += new System.EventHandler(this.ToolStripMenuToPage_Click);
			// 
			// toolStripMenuTool
			// 
			this.toolStripMenuTool.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.ToolStripMenuCoop,
				this.ToolStripMenuAddShop,
				this.ToolStripMenuSetting,
				this.ToolStripMenuItemRestore});
			this.toolStripMenuTool.Name = "toolStripMenuTool";
			this.toolStripMenuTool.ShortcutKeyDisplayString = "(&T)";
			this.toolStripMenuTool.Size = new System.Drawing.Size(66, 20);
			this.toolStripMenuTool.Text = "ツール(&T)";
			// 
			// ToolStripMenuCoop
			// 
			this.ToolStripMenuCoop.Name = "ToolStripMenuCoop";
			this.ToolStripMenuCoop.ShortcutKeyDisplayString = "";
			this.ToolStripMenuCoop.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.D5)));
			this.ToolStripMenuCoop.Size = new System.Drawing.Size(180, 22);
			this.ToolStripMenuCoop.Tag = "iBtnToCoop";
			this.ToolStripMenuCoop.Text = "連携(&C)";
			this.ToolStripMenuCoop.Click += new System.EventHandler(this.ToolStripMenuToPage_Click);
			// 
			// ToolStripMenuAddShop
			// 
			this.ToolStripMenuAddShop.Name = "ToolStripMenuAddShop";
			this.ToolStripMenuAddShop.ShortcutKeyDisplayString = "";
			this.ToolStripMenuAddShop.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.D6)));
			this.ToolStripMenuAddShop.Size = new System.Drawing.Size(180, 22);
			this.ToolStripMenuAddShop.Tag = "iBtnToTenpo";
			this.ToolStripMenuAddShop.Text = "店舗登録(&S)";
			this.ToolStripMenuAddShop.Click += new System.EventHandler(this.ToolStripMenuToPage_Click);
			// 
			// ToolStripMenuSetting
			// 
			this.ToolStripMenuSetting.Name = "ToolStripMenuSetting";
			this.ToolStripMenuSetting.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.ToolStripMenuSetting.ShortcutKeyDisplayString = "";
			this.ToolStripMenuSetting.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.D7)));
			this.ToolStripMenuSetting.Size = new System.Drawing.Size(180, 22);
			this.ToolStripMenuSetting.Tag = "iBtnToSetting";
			this.ToolStripMenuSetting.Text = "設定(&O)";
			this.ToolStripMenuSetting.Click += new System.EventHandler(this.ToolStripMenuToPage_Click);
			// 
			// ToolStripMenuItemRestore
			// 
			this.ToolStripMenuItemRestore.Name = "ToolStripMenuItemRestore";
			this.ToolStripMenuItemRestore.Size = new System.Drawing.Size(180, 22);
			this.ToolStripMenuItemRestore.Text = "修復(&R)";
			this.ToolStripMenuItemRestore.Click += new System.EventHandler(this.ToolStripMenuItemRestore_Click);
			// 
			// toolStripMenuHelp
			// 
			this.toolStripMenuHelp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolStripMenuHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.ToolStripMenuItemHelpSearch,
				this.ToolStripMenuUrl1,
				this.toolStripSeparator3,
				this.toolStripMenuItem2,
				this.ToolStripMenuItemAutoUpdate,
				this.toolStripSeparator4,
				this.ToolStripMenuItemActivation,
				this.toolStripSeparator2,
				this.ToolStripMenuItemVersion});
			this.toolStripMenuHelp.Name = "toolStripMenuHelp";
			this.toolStripMenuHelp.ShortcutKeyDisplayString = "";
			this.toolStripMenuHelp.Size = new System.Drawing.Size(67, 20);
			this.toolStripMenuHelp.Text = "ヘルプ(&H)";
			// 
			// ToolStripMenuItemHelpSearch
			// 
			this.ToolStripMenuItemHelpSearch.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.ToolStripMenuItemHelpSearch.Name = "ToolStripMenuItemHelpSearch";
			this.ToolStripMenuItemHelpSearch.ShortcutKeyDisplayString = "";
			this.ToolStripMenuItemHelpSearch.ShortcutKeys = System.Windows.Forms.Keys.F1;
			this.ToolStripMenuItemHelpSearch.Size = new System.Drawing.Size(228, 22);
			this.ToolStripMenuItemHelpSearch.Text = "やさしく家計簿 ヘルプ(&H)...";
			this.ToolStripMenuItemHelpSearch.Click += new System.EventHandler(this.ToolStripMenuItemHelpSearch_Click);
			// 
			// ToolStripMenuUrl1
			// 
			this.ToolStripMenuUrl1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.ToolStripMenuUrl1.Name = "ToolStripMenuUrl1";
			this.ToolStripMenuUrl1.ShortcutKeyDisplayString = "";
			this.ToolStripMenuUrl1.Size = new System.Drawing.Size(228, 22);
			this.ToolStripMenuUrl1.Text = "よくある質問(&Q)...";
			this.ToolStripMenuUrl1.Click += new System.EventHandler(this.ToolStripMenuToUrl_Click);
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new System.Drawing.Size(225, 6);
			// 
			// toolStripMenuItem2
			// 
			this.toolStripMenuItem2.Name = "toolStripMenuItem2";
			this.toolStripMenuItem2.ShortcutKeyDisplayString = "";
			this.toolStripMenuItem2.Size = new System.Drawing.Size(228, 22);
			this.toolStripMenuItem2.Text = "オンラインサポート(&S)...";
			this.toolStripMenuItem2.Click += new System.EventHandler(this.ToolStripMenuToUrl_Click);
			// 
			// ToolStripMenuItemAutoUpdate
			// 
			this.ToolStripMenuItemAutoUpdate.Name = "ToolStripMenuItemAutoUpdate";
			this.ToolStripMenuItemAutoUpdate.ShortcutKeyDisplayString = "";
			this.ToolStripMenuItemAutoUpdate.Size = new System.Drawing.Size(228, 22);
			this.ToolStripMenuItemAutoUpdate.Text = "自動アップデート(&U)...";
			this.ToolStripMenuItemAutoUpdate.Click += new System.EventHandler(this.ToolStripMenuItemAutoUpdate_Click);
			// 
			// toolStripSeparator4
			// 
			this.toolStripSeparator4.Name = "toolStripSeparator4";
			this.toolStripSeparator4.Size = new System.Drawing.Size(225, 6);
			// 
			// ToolStripMenuItemActivation
			// 
			this.ToolStripMenuItemActivation.Name = "ToolStripMenuItemActivation";
			this.ToolStripMenuItemActivation.Size = new System.Drawing.Size(228, 22);
			this.ToolStripMenuItemActivation.Text = "ライセンス認証解除(&L)...";
			this.ToolStripMenuItemActivation.Click += new System.EventHandler(this.ToolStripMenuItemActivation_Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(225, 6);
			// 
			// ToolStripMenuItemVersion
			// 
			this.ToolStripMenuItemVersion.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.ToolStripMenuItemVersion.Name = "ToolStripMenuItemVersion";
			this.ToolStripMenuItemVersion.ShortcutKeyDisplayString = "";
			this.ToolStripMenuItemVersion.Size = new System.Drawing.Size(228, 22);
			this.ToolStripMenuItemVersion.Text = "バージョン情報(&A)...";
			this.ToolStripMenuItemVersion.Click += new System.EventHandler(this.ToolStripMenuItemVersion_Click);
			// 
			// PnlHeader
			// 
			this.PnlHeader.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
				| System.Windows.Forms.AnchorStyles.Left)
				| System.Windows.Forms.AnchorStyles.Right)));
			this.PnlHeader.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.PnlHeader.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.PnlHeader.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("PnlHeader.BackgroundImage")));
			this.PnlHeader.Location = new System.Drawing.Point(0, 25);
			this.PnlHeader.Margin = new System.Windows.Forms.Padding(0);
			this.PnlHeader.MinimumSize = new System.Drawing.Size(512, 60);
			this.PnlHeader.Name = "PnlHeader";
			this.PnlHeader.Size = new System.Drawing.Size(1018, 70);
			this.PnlHeader.TabIndex = 1;
			// 
			// PnlSub
			// 
			this.PnlSub.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
				| System.Windows.Forms.AnchorStyles.Left)
				| System.Windows.Forms.AnchorStyles.Right)));
			this.PnlSub.AutoScroll = true;
			this.PnlSub.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.PnlSub.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.PnlSub.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("PnlSub.BackgroundImage")));
			this.PnlSub.Location = new System.Drawing.Point(0, 85);
			this.PnlSub.Margin = new System.Windows.Forms.Padding(0);
			this.PnlSub.Name = "PnlSub";
			this.PnlSub.Size = new System.Drawing.Size(1018, 625);
			this.PnlSub.TabIndex = 2;
			// 
			// FrmMain
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.ClientSize = new System.Drawing.Size(1018, 711);
			this.Controls.Add(this.PnlSub);
			this.Controls.Add(this.PnlHeader);
			this.Controls.Add(this.menuStrip1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MainMenuStrip = this.menuStrip1;
			this.MinimumSize = new System.Drawing.Size(1024, 740);
			this.Name = "FrmMain";
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Activated += new System.EventHandler(this.FrmMain_Activated);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmMain_FormClosing);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmMain_FormClosed);
			this.Load += new System.EventHandler(this.FrmMain_Load);
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
    }
}
