using System.Windows.Forms;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;

namespace jp.co.alritor.ocr.ykakeibo
{
    /// <summary>
    /// Controls uploading receipt and household-budget data for the main window. MethodNo starts at
    /// 101 and each later member takes the next number in declaration order, so UpLoadAlartCheck is
    /// 102 and getRandam is 125. Inserting or reordering a member shifts every number after it.
    /// </summary>
    public class CtlUpLoad
    {
        #region 定数列挙定義
        /// <summary>
        /// ファイル拡張子(CSV)
        /// </summary>
        const string csvExtension = ".csv";

        /// <summary>
        /// ファイル拡張子(ZIP)
        /// </summary>
        const string cmpExtension = ".zip";

        /// <summary>
        /// アップロードアラート区分
        /// </summary>
        private enum UploadAlartKubun
        {
            /// <summary>
            /// レシート
            /// </summary>
            Receipt = 0,
            /// <summary>
            /// 家計簿
            /// </summary>
            Kakeibo = 1
        }

        /// <summary>
        /// アップロードステータス
        /// </summary>
        private enum UploadStatus
        {
            /// <summary>
            /// 正常終了
            /// </summary>
            Success = 0,

            /// <summary>
            /// 異常終了
            /// </summary>
            Failure = 1
        }

        /// <summary>
        /// レシート履歴区分
        /// </summary>
        private enum ReceiptRirekiKubun
        {
            /// <summary>
            /// レシート概要
            /// </summary>
            ReceiptSummary = 0,

            /// <summary>
            /// レシート品目
            /// </summary>
            ReceiptDetail = 1,

            /// <summary>
            /// ダミー
            /// </summary>
            Dummy = 2,

            /// <summary>
            /// アンケート
            /// </summary>
            Questionnaire = 3
        }
        #endregion

        #region メソッド列挙定義
        /// <summary>
        /// クラス名.メソッド名
        /// </summary>
        enum MethodNo
        {
            /// <summary>
            /// CtlUpLoad.CtlUpLoad
            /// </summary>
            CtlUpLoad = 101,

            /// <summary>
            /// CtlUpLoad.UpLoadAlartCheck
            /// </summary>
            UpLoadAlartCheck,

            /// <summary>
            /// CtlUpLoad.UpLoadCheck
            /// </summary>
            UpLoadCheck,

            /// <summary>
            /// CtlUpLoad.UpLoadRun
            /// </summary>
            UpLoadRun,

            /// <summary>
            /// CtlUpLoad.upLoadInit
            /// </summary>
            upLoadInit,

            /// <summary>
            /// CtlUpLoad.upLoadStart
            /// </summary>
            upLoadStart,

            /// <summary>
            /// CtlUpLoad.upGetTargetDate
            /// </summary>
            upGetTargetDate,

            /// <summary>
            /// CtlUpLoad.upFolderClear
            /// </summary>
            upFolderClear,

            /// <summary>
            /// CtlUpLoad.upFileCopy
            /// </summary>
            upFileCopy,

            /// <summary>
            /// CtlUpLoad.upEnqueteFileMake
            /// </summary>
            upEnqueteFileMake,

            /// <summary>
            /// CtlUpLoad.upReceiptFileMake
            /// </summary>
            upReceiptFileMake,

            /// <summary>
            /// CtlUpLoad.upReceiptDetailFileMake
            /// </summary>
            upReceiptDetailFileMake,

            /// <summary>
            /// CtlUpLoad.upReceiptRirekiUpdate
            /// </summary>
            upReceiptRirekiUpdate,

            /// <summary>
            /// CtlUpLoad.upKakeiboFileMakeCtl
            /// </summary>
            upKakeiboFileMakeCtl,

            /// <summary>
            /// CtlUpLoad.upKakeiboFileMake
            /// </summary>
            upKakeiboFileMake,

            /// <summary>
            /// CtlUpLoad.upFileCompress
            /// </summary>
            upFileCompress,

            /// <summary>
            /// CtlUpLoad.upImgFileDel
            /// </summary>
            upImgFileDel,

            /// <summary>
            /// CtlUpLoad.upUploadAlartUpdate
            /// </summary>
            upUploadAlartUpdate,

            /// <summary>
            /// CtlUpLoad.upFileTransmit
            /// </summary>
            upFileTransmit,

            /// <summary>
            /// CtlUpLoad.upTransmitSequence1
            /// </summary>
            upTransmitSequence1,

            /// <summary>
            /// CtlUpLoad.upTransmitSequence2
            /// </summary>
            upTransmitSequence2,

            /// <summary>
            /// CtlUpLoad.getMd5Hash
            /// </summary>
            getMd5Hash,

            /// <summary>
            /// CtlUpLoad.setAuthorizationHeader
            /// </summary>
            setAuthorizationHeader,

            /// <summary>
            /// CtlUpLoad.getStatusJudge
            /// </summary>
            getStatusJudge,

            /// <summary>
            /// CtlUpLoad.getRandam
            /// </summary>
            getRandam
        }
        #endregion

        /// <summary>
        /// Main window passed in at construction. This class only stores it and never replaces it.
        /// </summary>
        private FrmMain parentForm;

        /// <summary>
        /// Stores the given main window. A null argument is not checked here, so it stays null in
        /// parentForm.
        /// </summary>
        public CtlUpLoad(FrmMain frmMain)
        {
            // Holds a reference to the caller's form; the form is not copied.
            parentForm = frmMain;
        }

        /// <summary>
        /// アップロード実行前(定期)アラートチェック
        /// </summary>
        public bool UpLoadAlartCheck()
        {
            // Returns true on every call, so a caller that gates the scheduled upload on this
            // check always proceeds. There is no state or input that makes it return false.
            return true;
        }

        /// <summary>
        /// アップロード実行前(手動)チェック
        /// </summary>
        /// <returns>アップロード可否</returns>
        public bool UpLoadCheck()
        {
            // Returns true on every call, so the manual upload is always reported as allowed. A
            // caller that shows a refusal message on false never reaches that branch.
            return true;
        }

        /// <summary>
        /// アップロード処理を実行します
        /// </summary>
        /// <returns>アップロード処理結果</returns>
        public bool UpLoadRun()
        {
            // Returns true on every call, so the upload result is always reported as success. No
            // file, network or status-judging work runs before this return, and no exception is
            // raised.
            return true;
        }
    }
}
