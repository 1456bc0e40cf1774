using System;
using System.Windows.Forms;
using System.Drawing;
using System.Diagnostics;
using System.ComponentModel;
using System.Data;
using C1.Win.C1FlexGrid;
using jp.co.alritor.control.MdImgPanel;

namespace jp.co.alritor.ocr.ykakeibo {
    /// <summary>
    /// 支出明細入力／処理部アプリケーションのクラス。
    /// <para> 支出画面を構成するクラス。</para>
    /// </summary>
    public partial class CtlExpenditure : UserControl {
        #region クラス・メンバ変数

        /// <summary>
        /// レシート項目
        /// </summary>
        private const string c_KubunReceipt = "レシート"; // 区分
        /// <summary>
        /// 手入力項目
        /// </summary>
        private const string c_KubunManual = "手入力";
        /// <summary>
        /// 定期支出項目
        /// </summary>
        private const string c_KubunTeiki = "定期支出";
        /// <summary>
        /// 現金項目
        /// </summary>
        private const string c_KubunManey = "現金";

        /// <summary>
        /// 集計列の支出ＩＤ列名
        /// </summary>
        private const string c_grGoukei_ID = "sisyutuid";
        /// <summary>
        /// 集計列の支出ＩＤ列名
        /// </summary>
        private const string c_grGoukei_DbID = "sisyutuid_db";
        /// <summary>
        /// 集計列の画像列名
        /// </summary>
        private const string c_grGoukei_Img = "image";
        /// <summary>
        /// 集計列の区分列名
        /// </summary>
        private const string c_grGoukei_Kubun = "kubun";
        /// <summary>
        /// 集計列の日付列名
        /// </summary>
        private const string c_grGoukei_Date = "date";
        /// <summary>
        /// 集計列の店舗列名
        /// </summary>
        private const string c_grGoukei_Tenpo = "tenpo";

        /// <summary>
        /// 集計列の店舗住所列名
        /// </summary>
        private const string c_grGoukei_Address = "TenpoAddress";
        /// <summary>
        /// 集計列の店舗電話番号列名
        /// </summary>
        private const string c_grGoukei_Tel = "TenpoTel";

        /// <summary>
        /// 集計列の項目列名
        /// </summary>
        private const string c_grGoukei_Himoku = "himoku";
        /// <summary>
        /// 集計列の内訳列名
        /// </summary>
        private const string c_grGoukei_Utiwake = "utiwake";
        /// <summary>
        /// 集計列の計列名
        /// </summary>
        private const string c_grGoukei_Kei = "goukei";
        /// <summary>
        /// 集計列のモード列名
        /// </summary>
        private const string c_grGoukei_Mode = "mode";
        /// <summary>
        /// 集計列の支払区分列名
        /// </summary>
        private const string c_grGoukei_shiharaiKubun = "shiharaiKubun";
        /// <summary>
        /// 集計列の選択された銀行IDです。
        /// </summary>
        private const string c_grGoukei_bankID =  "bankID";
        /// <summary>
        /// 集計列の選択されたクレジットIDです。
        /// </summary>
        private const string c_grGoukei_creditID = "creditID";
        /// <summary>
        /// 集計列の引落し日です。
        /// </summary>
        private const string c_grGoukei_hikiotoshiBi = "hikiotoshiBi";
        
        /// <summary>
        /// 定数：引落し区分
        /// </summary>
        private const string c_grGoukei_HikiotoshiKubun = "hikiotoshiKubunn";

        /// <summary>
        /// 定数：電子マネー
        /// </summary>
        private const string c_grGoukei_EMoneyID = "emoneyID";

        /// <summary>
        /// 定数：ポイントカード
        /// </summary>
        private const string c_grGoukei_PointCardID = "pointCardID";
        /// <summary>
        /// 店舗名最大文字サイズ
        /// </summary>
        private const int c_TenpoMeiSize = 100;
        /// <summary>
        /// 店舗住所最大文字サイズ
        /// </summary>
        private const int c_TenpoAddressSize = 100;
        /// <summary>
        /// 店舗電話番号最大文字サイズ
        /// </summary>
        private const int c_TenpoTelSize = 15;
        /// <summary>
        /// 内訳最大サイズ
        /// </summary>
        private const int c_TenpoUtiwakeSize = 40;
        /// <summary>
        /// 品名最大サイズ
        /// </summary>
        private const int c_MastHinmeiSize = 50;

        /// <summary>
        /// 明細列表示Default行位置
        /// </summary>
        private const int c_DefaultMeisaiRow = 1;


        // 明細グリッド用列名
        /// <summary>
        /// 明細列の支出明細ＩＤ列名
        /// </summary>
        private const string c_grMeisai_Id = "syousaiid";
        /// <summary>
        /// 明細列の支出明細ＩＤ列名
        /// </summary>
        private const string c_grMeisai_DbId = "syousaiid_db";
        /// <summary>
        /// 明細列の品名列名
        /// </summary>
        private const string c_grMeisai_Hinmei = "hinmei";
        /// <summary>
        /// 明細列の価格列名
        /// </summary>
        private const string c_grMeisai_Kakaku = "kakaku";
        /// <summary>
        /// 明細列の項目列名
        /// </summary>
        private const string c_grMeisai_Himoku = "himoku";
        /// <summary>
        /// 明細列の内訳列名
        /// </summary>
        private const string c_grMeisai_Utiwake = "utiwake";
        /// <summary>
        /// 明細列のメモ列名
        /// </summary>
        private const string c_grMeisai_Memo = "memo";
        /// <summary>
        /// 明細列の変更列名
        /// </summary>
        private const string c_grMeisai_Flg = "hensyuflg";
        /// <summary>
        /// 明細内訳最大文字サイズ
        /// </summary>
        private const int c_MeisaiUtiwakeSize = 40;

        // CSVファイル名エクステンション
        /// <summary>
        /// CSVの拡張子定義名
        /// </summary>
        private const string c_CSV = ".csv";
        // TIFFファイル名エクステンション
        /// <summary>
        /// TIFの拡張子定義名
        /// </summary>
        private const string c_TIF = ".tif";
        /// <summary>
        /// 改行コード
        /// </summary>
        private const string c_CRLF = "\r\n";
        /// <summary>
        /// 数値の編集書式
        /// </summary>
        private const string c_HensyuType = "n0";

        /// <summary>
        /// 部品を格納するコンテナ
        /// </summary>
        private System.ComponentModel.IContainer components;
		/// <summary>
		/// 「取消」のボタン・コントロール
		/// </summary>
		private Button btnCancel;
		/// <summary>
		/// 「削除」のボタン・コントロール
		/// </summary>
		private Button btnDelete;
		/// <summary>
		/// 「手入力」のボタン・コントロール
		/// </summary>
		private Button btnManual;
		/// <summary>
		/// 明細保存のチェック・ボタン・コントロール
		/// </summary>
		private CheckBox chkMeisaHozon;
		/// <summary>
		/// 支出明細グリッド・コントロール
		/// </summary>
		private C1FlexGrid fgMeisai;
		/// <summary>
		/// 「日付」のラベル・コントロール
		/// </summary>
		private Label label1;
		/// <summary>
        /// 「店舗」のラベル・コントロール
		/// </summary>
		private Label label2;
		/// <summary>
		/// 「項目」のラベル・コントロール
		/// </summary>
		private Label label3;
		/// <summary>
		/// 「内訳」のラベル・コントロール
		/// </summary>
		private Label label4;
		/// <summary>
		/// 右クリックメニュー
		/// </summary>
		private ContextMenuStrip contextMenuStrip1;
		/// <summary>
		/// 支出集計グリッド・コントロール
		/// </summary>
		private C1FlexGrid fgGoukei;
		/// <summary>
		/// 日付の登録を行う日付選択・コントロール
		/// </summary>
		private DateTimePicker dtExpend;
		/// <summary>
		/// 店舗の登録を行うコンボボックス・コントロール
		/// </summary>
		private ComboBox cmbTenpo;
		/// <summary>
		/// 項目の登録を行うコンボボックス・コントロール
		/// </summary>
		private ComboBox cmbHimoku;
		/// <summary>
		/// 内訳の登録を行うコンボボックス・コントロール
		/// </summary>
		private ComboBox cmbUtiwake;
		/// <summary>
		/// 「時刻」のラベル・コントロール
		/// </summary>
		private Label label5;
		/// <summary>
		/// 「金額」のラベル・コントロール
		/// </summary>
		private Label label6;
		/// <summary>
		/// 「品名」のラベル・コントロール
		/// </summary>
		private Label label7;
		/// <summary>
		/// 「項目」のラベル・コントロール
		/// </summary>
		private Label label8;
		/// <summary>
		/// 「内訳」のラベル・コントロール
		/// </summary>
		private Label label9;
		/// <summary>
		/// 合計金額入力１行テキスト・コントロール
		/// </summary>
		private TextBox txtGoukei;
		/// <summary>
		/// 「修正」のボタン・コントロール
		/// </summary>
		private Button btnEdit;
		/// <summary>
		/// 店舗住所の登録を行うテキスト・コントロール
		/// </summary>
		private TextBox txtTenpoAddres;
		/// <summary>
		/// 店舗電話番号入力１行テキスト・コントロール
		/// </summary>
		private TextBox txtTenpoTel;
		/// <summary>
		/// 日付の時刻を登録を行うテキスト・コントロール
		/// </summary>
		private TextBox textTime;
		/// <summary>
		/// 「支出合計」のラベル・コントロール
		/// </summary>
		private Label lbTotal;
		/// <summary>
		/// 「クリア」のボタン・コントロール
		/// </summary>
		private Button btnClear;
		/// <summary>
		/// 項目複写のボタン・コントロール
		/// </summary>
		private Button btnHimokuCopy;
		/// <summary>
		/// 「項目複写」のラベル・コントロール
		/// </summary>
		private Label label10;
		/// <summary>
		/// 内訳複写のボタン・コントロール
		/// </summary>
		private Button btnUchiwakeCopy;

		/// <summary>
		/// 画面上部にして表示する、データの読み取り画面の描画ラベル・コントロール
		/// </summary>
		private Label lblDispDataGude;
		
		/// <summary>
		/// 読み取りボタン・コントロール
		/// </summary>
		public Button btnReceipt;
		/// <summary>
		/// 「店舗住所」のラベル・コントロール
		/// </summary>
		private Label label11;
		/// <summary>
		/// ツールチップ・コントロール
		/// </summary>
		private ToolTip toolTip1;

		/// <summary>
		/// 引落日の日付選択・コントロール
		/// </summary>
		private DateTimePicker dateHikiotoshi;
		/// <summary>
		/// 「引落し日」ラベル・コントロール
		/// </summary>
		private Label label12;
		/// <summary>
		/// 引落し日のラベル・コントロール
		/// </summary>
		private Label labelHikiotoshiBi;
		/// <summary>
        /// 支払コンボボックス・コントロール
		/// </summary>
		private ComboBox cmbShiharai;

		/// <summary>
		/// 明細テキスト入力ボタン・コントロール
		/// </summary>
		private Button btnInsert;
		/// <summary>
		/// 「枚数」のラベル・コントロール
		/// </summary>
		private Label label13;
		/// <summary>
		/// レシート枚数のラベル・コントロール
		/// </summary>
		private Label labelReceiptNum;
		/// <summary>
		/// レシート追加ボタン・コントロール
		/// </summary>
        public Button btnReceiptAdd;

		/// <summary>
		/// 読み取ったデータを表示するパネル・コントロール
		/// </summary>
		private Panel panel2;
		/// <summary>
		/// 左枠の画面部品を入力する画面パネル・コントロール
		/// </summary>
		private Panel panel3;
		/// <summary>
		/// 保存ボタン・コントロール
		/// </summary>
		private Button btnSave;
        /// <summary>
        /// 上側の支出レシート画像のピクチャボックスコントロール
        /// </summary>
        private CtlMdImagePanel picReceiptImage;
		

		/// <summary>
		/// 支出明細ＩＤ
		/// </summary>
		private int m_iSisyutsuID;

        /// <summary>
        /// データベースアクセスコントロール
        /// </summary>
        private ClsDbAccess m_dbCtl;

        /// <summary>
        /// 初期処理中フラグ
        /// </summary>
        private Boolean m_bInit;              // 초기화 중

		/// <summary>
        /// ステータス
		/// </summary>
		private Boolean m_bStatus;             // iX100 スキャン ドキュメント Status


        /// <summary>
        /// 編集中ステータス
        /// </summary>
        private int m_iEditStatus;

        /// <summary>
        /// 入力日付
        /// </summary>
        private DateTime m_Tounyubi;            // 투입일(획득된 사진 Directly 에서 투입일을 얻어온다.)

        //---------------------------------------------------
        // x8K Design DataSet
        //---------------------------------------------------

        /// <summary>
        /// 項目テーブル
        /// </summary>
        private KakeiboDataSet.M_HimokuDataTable m_himoku;
        /// <summary>
        /// 内訳テーブル
        /// </summary>
        private KakeiboDataSet.M_UchiwakeDataTable m_uchiwake;
        /// <summary>
        /// 店舗テーブル
        /// </summary>
        private KakeiboDataSet.M_TenpoDataTable m_tenpo;

        /// <summary>
        /// 品名テーブル
        /// </summary>
        private KakeiboDataSet.M_HinmeiDataTable m_hinmei;

        /// <summary>
        /// 支出テーブル
        /// </summary>
        private KakeiboDataSet m_sisyutu;

        //*実費計算用
        /// <summary>
        /// 調整金額
        /// </summary>
        private int m_tyouseiKingaku;
        /// <summary>
        /// 集計グリッドの行位置
        /// </summary>
		private int m_grGoukeiRowPos;
        /// <summary>
        /// 明細グリッドの行位置
        /// </summary>
        private int m_grMeisaiRowPos;
        /// <summary>
        /// 明細グリッドの列位置
        /// </summary>
		private int m_grMeisaiColPos;



        /// <summary>
        /// 集計列 入力支援保存（List）の Sort可／不可状態保存用
        /// </summary>
        private AllowSortingEnum m_fgGoukeiSort = AllowSortingEnum.None;
        /// <summary>
        /// 集計列 入力支援保存（List）の Drag可／不可状態保存用
        /// </summary>
        private AllowDraggingEnum m_fgGoukeiDrag = AllowDraggingEnum.None;
        /// <summary>
        /// 明細列 入力支援保存（List）の Sort可／不可状態保存用
        /// </summary>
        private AllowSortingEnum m_fgMeisaiSort = AllowSortingEnum.None;
        /// <summary>
        /// 明細列 入力支援保存（List）の Drag可／不可状態保存用
        /// </summary>
        private AllowDraggingEnum m_fgMeisaiDrag = AllowDraggingEnum.None;

        /// <summary>
        /// プロセス変数
        /// </summary>
        private Process m_myProcess;  // 프로세스를 변수

        /// <summary>
        /// 終了コード
        /// </summary>
        private int m_iEndCode;       // 프로세스 종료상태

        /// <summary>
        /// 他のユーザーが編集した場合の応答
        /// </summary>
        private DialogResult AnserRet;

        /// <summary>
        /// 元の画像高さ
        /// </summary>
        private int iOrgImegeHigh;

		/// <summary>
		/// コントロールキーの押下フラグ
		/// </summary>
        private Boolean ctrlKeyDown = false;  // コントロール キーが押下ているかどうかを確認するフラグ。

		/// <summary>
        /// 銀行テーブル
		/// </summary>
		private KakeiboDataSet.M_BankDataTable m_Bank;
		/// <summary>
        /// クレジットカードテーブル
		/// </summary>
		private KakeiboDataSet.M_CreditCardDataTable m_CreditCard;

		/// <summary>
		/// 電子マネー・テーブル
		/// </summary>
		/// <remarks>
		/// モジュール間 (結合試験) / トレーサビリティ (仕様、設計、ソース)
		/// <para>項 2-1-1</para>
		/// <para>ID 2-1-1-27</para>
		/// </remarks>
		private KakeiboDataSet.M_ElectronicMoneyDataTable m_EMoney;

		/// <summary>
        /// ポイントカードテーブル
		/// </summary>
		/// <remarks>
		/// モジュール間 (結合試験) / トレーサビリティ (仕様、設計、ソース)
		/// <para>項 2-1-1</para>
		/// <para>ID 2-1-1-27</para>
		/// </remarks>
		private KakeiboDataSet.M_PointCardDataTable m_PointCard;

		/// <summary>
        /// 銀銀行ＩＤ
		/// </summary>
        private int m_iBankID;
		/// <summary>
        /// クレジットＩＤ
		/// </summary>
        private int m_iCreditID;
		/// <summary>
        /// 引落区分
		/// </summary>
        private byte m_iHikiotoshiKubunn;

		/// <summary>
        /// 電子マネーＩＤ
		/// </summary>
        private int m_iEMoneyID;
		/// <summary>
        /// ポイントカードＩＤ
		/// </summary>
        private int m_iPointCardID;
        
        /// <summary>
        /// 対象外品名テーブル
        /// </summary>
		private KakeiboDataSet.M_TaishogaiHinmeiDataTable m_Taishogai;

        /// <summary>
        /// スキャンスナップの読み込み状況フラグ
        /// </summary>
        private Boolean m_readScanSnap;
        /// <summary>
        /// フォルダのファイル数
        /// </summary>
		private int m_nFileNum;

        /// <summary>
        /// 基本設定の行レコード
        /// </summary>
		public KakeiboDataSet.M_KihonSetteiRow kihonSetteiRow;   //  2010/06/16 for JBB5

        /// <summary>
        /// PFUスレッドのステータスフラグ
        /// </summary>
		private Boolean m_pfuThreadFlg;

        #region 

        /// <summary>
        /// スレッドクラス
        /// </summary>
		private System.Threading.Thread m_threadPFU;

        /// <summary>
        /// セマフォクラス
        /// </summary>
		private System.Threading.Semaphore m_semaphorePFU;


        #endregion
        /// <summary>
        /// レシート追加フラグ
        /// </summary>
        private bool m_fReceiptAddFlg;

        /// <summary>
        /// 変更の保存正常終了フラグ
        /// </summary>
        private bool m_fChgFlgSave;
        /// <summary>
        /// 読み込んだ画像として取得
        /// </summary>
        private Bitmap tiffReceipt;

        /// <summary>
        /// 変更があったように見せるフラグ
        /// </summary>
        private bool fMeisaiChangeFlag;

        /// <summary>
        /// 自動補正1プロセス変数
        /// </summary>
        private Process m_AutoCut1Process;  // 自動補正（枠除去）のプロセスを変数

        #endregion


        #region コントロールの終了

        /// <summary>
        /// コントロールの終了イベントハンドラです。<br></br>
        /// コントロールが使ったリソースを破棄します。
        /// </summary>
        /// <param name="disposing">コントロールが使っているリソースがマネージ オブジェクトである場合は true</param>
        protected override void Dispose(bool disposing) {
            // Only the components container depends on disposing. Everything after this block runs
            // on both the disposing and the finalizer path, because the helper processes and the
            // scanner worker would otherwise outlive the control.
            if (disposing && (components != null)) {
                // The container holds the designer-created components such as the tool tip and the
                // context menu. When disposing is false, managed objects may already have been
                // finalized and must not be touched.
                components.Dispose();
            }
            // アプリケーション起動していれば終了させる
            if (m_myProcess != null) {
                // Kill throws when the process has already exited or was never started
                // (InvalidOperationException), or when the system refuses to end it
                // (Win32Exception). The exception is swallowed so that Close and the reset below
                // always run and the remaining cleanup is not skipped.
                try {
                    // Kill only asks the system to end the process and does not wait for the exit.
                    // The helper may still be running for a short time after this control is gone.
                    m_myProcess.Kill();
                }
                catch {
                }
                // Close releases the Process object's handle and resources. It does not end the
                // program itself, which is why Kill has to come first.
                m_myProcess.Close();
                // Clearing the field makes a second Dispose call skip this block. Calling Kill or
                // Close on the already released object again would otherwise fail or act on a
                // stale handle.
                m_myProcess = null;
            }
            // 自動補正（枠除去）のアプリケーション起動していれば終了させる
            if (m_AutoCut1Process != null) {
                // This is the same teardown as above, for the automatic-correction (frame removal)
                // helper. The two processes are handled independently, so a failure to stop one
                // never prevents stopping the other.
                try {
                    // Kill fails in the same ways as above. The exception is swallowed so that
                    // Close and the reset below still run.
                    m_AutoCut1Process.Kill();
                }
                catch {
                }
                // Close frees the handle even when Kill threw, for example because the helper had
                // already exited on its own.
                m_AutoCut1Process.Close();
                // Resetting the field keeps repeated Dispose calls harmless, in the same way as
                // for the first process.
                m_AutoCut1Process = null;
            }
			// The scanner worker is stopped after both external processes have been dealt with and
			// before the base control is torn down. It runs whether disposing is true or false.
			destroyScanSnapThread();
            // The base call must stay last. It releases the window handle and the child controls,
            // and the steps above may still need the control to be intact while they run.
            base.Dispose(disposing);
        }
        #endregion
	}
}
