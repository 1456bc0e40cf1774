/*
 * Gathers the constants the application shares: enums that number message categories, message IDs,
 * weekdays, class identifiers and screen states, plus strings and integers for registry paths and
 * value names, database and file names, folders, image extensions, command-line switches, INI
 * section and key names, backup settings and timer intervals. No code runs here and nothing can be
 * changed at run time, because every member is a const, an enum or a nested static class of
 * consts. A C# const is copied into each caller when that caller is compiled, so after changing a
 * value here every assembly that uses it must be rebuilt. Otherwise the old number or string stays
 * in the built code.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace jp.co.alritor.ocr.ykakeibo
{
    /// <summary>
    /// At家計簿Win 3.0-共通-定数
    /// </summary>
    public static class KakeiboConst
    {
        /// <summary>
        /// Holds two kinds of value. 1 to 3 pick a repeating pattern (every month, even months, odd
        /// months), while 101 to 112 pick one calendar month. Subtracting 100 from a month value
        /// gives its month number, e.g. JULY 107 - 100 = 7. The two ranges don't overlap, so one
        /// stored integer can always be told apart as either a pattern or a single month.
        /// </summary>
        public enum expendMonth
        {
            EVERYMONTH = 1,
            /// <summary>
            /// EVENMONTH is 2 and ODDMONTH is 3. This order differs from the January-first month
            /// order below, so a comparison must use the names and not the numeric order.
            /// </summary>
            EVENMONTH = 2,
            ODDMONTH = 3,
            JANUARY = 101,
            FEBRUARY = 102,
            MARCH = 103,
            APRIL = 104,
            MAY = 105,
            JUNE = 106,
            JULY = 107,
            AUGUST = 108,
            SEPTEMBER = 109,
            OCTOBER = 110,
            NOVEMBER = 111,
            DECEMBER = 112,

        }

        /// <summary>
        /// メッセージ区分
        /// </summary>
        public enum messageCategory
        {
            /// <summary>
            /// The categories run from 1001 to 1012 with no gaps. They start above 1000, so none of
            /// them equals any messageID value (0 to 200) if both are stored or logged as plain
            /// integers.
            /// </summary>
            DBACCESS = 1001,
            FILEACCESS = 1002,
            REGISTRY = 1003,
            DISPLAY = 1004,
            PROCESS = 1005,
            CONTROL = 1006,
            LOGIC = 1007,
            SYSTEM = 1008,
            OCRSYSTEM = 1009,
            UPLOADSYSTEM = 1010,
            VERSIONSYSTEM = 1011,
            OTHERS = 1012,
            
        }

        /// <summary>
        /// メッセージ番号
        /// </summary>
        public enum messageID
        {
            /// <summary>
            /// Every ID has an explicit number, and the values run from 0 to 200 with no gaps or
            /// repeats. Moving a line therefore never changes a value. A new ID needs a number not
            /// yet used (the next free one is 201). C# allows two names with the same number, so a
            /// duplicate would not fail to compile. It would silently make two messages
            /// indistinguishable.
            /// </summary>
            KIHONSETTEIKOUSIN = 0,
            SHIYODATASAKUJO = 1,
            SHIYODATABKUP = 2,
            SHIYODATARSTR = 3,
            SHIYODATAKITEI = 4,
            SHIYODATARSTRNODB = 5,
            SHIYODATAMEINYURYOKU = 6,
            SHIYODATARSTRNOFOLDER = 7,
            SHIYODATACANNOTSAKUJO = 8,
            SHIYODATAMEIMOJI = 9,
            SHIYODATABKUPUWAGAKI = 10,
            SHIYODATACHOHUKU = 11,
            SHIYODATARSTRUWAGAKI = 12,
            KOMOKUUCHIWAKESAKUJO = 13,
            KOMOKUUCHIWAKEHENKO = 14,
            KOMOKUHINMEISAKUJO = 15,
            KOMOKUHINMEIHENKO = 16,
            KOUMOKUHINMEIINPUT = 17,
            KOUMOKUUCHIWAKEINPUT = 18,
            TENPOSAKUJO = 19,
            TENPOHENKO = 20,
            KOUMOKUTENMEIKANAINPUT = 21,
            KOUMOKUTENMEIINPUT = 22,
            KOUMOKUTELNOINPUT = 23,
            KOUMOKUTENMEIKANAKANA = 24,
            KOUMOKUTELNONUMBER = 25,
            SISYUTSUSAKUJO = 26,
            OCRERROR = 27,
            CUTIMAGEERROR = 28,
            SISYUTSUGOUKEIHUITTI = 29,
            KURIKOSHIUWAGAKI = 30,
            TEIKISAKUJO = 31,
            TEIKISETTEI = 32,
            TEIKIMUKO = 33,
            YOTEISAKUJO = 34,
            YOTEISETTEI = 35,
            YOTEIMUKO = 36,
            YOSANSETTEI = 37,
            YOSANMUKO = 38,
            MYHOMENONUMBER = 39,
            KITEIDBNASI = 40,
            INSTALLMISS = 41,
            INSTALLMISSCONFIG = 42,
            INSTALLMISSREGISTRY = 43,
            TAJUKIDO = 44,
            TARMINATEERROR = 45,
            KAKEIBOKOSHIN = 46,
            DBACCESSERROR = 47,
            INPUTMUKO = 48,
            DBCHOFUKU = 49,
            UPLOADERROR = 50,
            KOUMOKUHIMOKUINPUT = 51,
            KOUMOKSHIHARAIKINGAKUINPUT = 52,
            KOUMOKUNYUKININPUT = 53,
            KOUMOKSHIHARAIBIINPUT = 54,
            KOUMOKSHIHARAITUKIINPUT = 55,
            TEIKISETTEIKANRYO = 56,
            YOTEISETTEIKANRYO = 57,
            FILEREADERROR = 58,
            FILEWRITEERROR = 59,
            ENVIROMENTERROR = 60,
            SHIYODATACREATEDIRECTORYERROR = 61,
            SHIYODATACOPYERROR = 62,
            SHIYODATABACKUPERROR = 63,
            SHIYODATARESTOREERROR = 64,
            SHIYODATACREATEERROR = 65,
            SHIYODATATRANSFERERROR = 66,
            SHIYODATASETDEFAULTERROR = 67,
            SHIYODATADELETEERROR = 68,
            KIHONSETTEICANCELERROR = 69,
            KIHONSETTEISELECTERROR = 70,
            KIHONSETTEISYSTEMERROR = 71,
            KOUMOKUSELECTHIMOKUERROR = 72,
            KOUMOKUSELECTUCHIWAKEERROR = 73,
            KOUMOKUSELECTHINMEIERROR = 74,
            KOUMOKUDISPLAYHIMOKUERROR = 75,
            KOUMOKUDISPLAYUCHIWAKEERROR = 76,
            KOUMOKUDISPLAYHINMEIERROR = 77,
            TENPOSELECTERROR = 78,
            TENPODISPLAYERROR = 79,
            PROGRAMTARMINATE = 80,
            KAKEIBOSANSHO = 81,
            DIALYSANSHO = 82,
            DIALYKOSHIN = 83,
            KOUMOKUHIMOKUKURIKOSHI = 84,
            KOUMOKUDATEMONTH = 85,
            KOUMOKUKINGAKUINPUT = 86,
            KOUMOKUDATEINPUT = 87,
            SYUNYUSETTEI = 88,
            SYUNYUMUKO = 89,
            KOUMOKUKINGAKUMINUS = 90,
            KOUMOSHIHARAIBIKAKO = 91,
            MEISAISELECT = 92,
            UPDATEREXECERROR = 93,
            KOUMOKUYOSANMINUS = 94,
            KOUMOKUYOSANISNULL = 95,
            DBACCESSERRORCONTINUE = 96,
            HELPEXECERROR = 97,
            GAZOUFILENOTFOUND = 98,
            FILEDELERROR = 99,
            SISYUTUMEISAICLEAR = 100,
            KAKAKUNOINPUT = 101,
            GOUKEINOINPUT = 102,
            GOUKEIUNMATCH = 103,
            TENPOMEIMOJISUU = 104,
            UTIWAKEMOJISUU = 105,
            SISYUTUCANCEL = 106,
            SISYUTUHOZON = 107,
            EDITTINGNOW = 108,
            MEISAINOINPUT = 109,
            UPLOADSTART = 110,
            UPLOADALART = 111,
            UPLOADEND = 112,
            UPLOADCANCEL = 113,
            MIRAIBI = 114,
            UPLOADNON = 115,
            GOUKEIHIMOKUINPUT = 116,
            MEISAIHIMOKUINPUT = 117,
            TENPOCHOFUKU = 118,
            HINMEICHOHUKU = 119,
            RECEIPTOCREXEC = 120,
            SHIYODATACANNOTOVERWRITE = 121,
            TEIKIDEL = 122,
            YOTEIDEL = 123,
            SYUNYUDEL = 124,
            DBVERSIONINVALID = 125,
            UCHIWAKEMUKOU = 126,
            TENPOMUKOU = 127,
            HINMEIMUKOU = 128,
            UCHIWAKESETTEI = 129,
            TENPOSETTEI = 130,
            HINMEISETTEI = 131,
            TENPOTELCHOFUKU = 132,
            UCHIWAKECHOFUKU = 133,
            HINMEICHOFUKU = 134,
            TELMOJISUU = 135,
            HINMEIMOJISUU = 136,
            DBVERSIONUPDATE = 137,
            DBTOOLSTART = 138,
            BACKUPFOLDERERR = 139,
            HIKIOTOSHIBIERR = 140,
            SHIHARAIKUBUNINPUT = 141,
            INVALIDBANK = 142,
            INVALIDCREDIT = 143,
            INVALIDELECTRONICMONEY = 144,
            INVALIDPOINTCARD = 145,
            SAVEBANK = 146,
            SAVECREDIT = 147,
            SAVEELECTRONICMONEY = 148,
            SAVEPOINTCARD = 149,
            LONGBANKNAME = 150,
            LONGCREDITNAME = 151,
            LONGELECTRONICMONEYNAME = 152,
            LONGPOINTCARDNAME = 153,
            SAMENAME = 154,
            BANKNOTDEL = 155,
            CREDITNOTDEL = 156,
            ELECTRONICMONEYNOTDEL = 157,
            POINTCARDNOTDEL = 158,
            DELETEBANK = 159,
            DELETECREDIT = 160,
            DELETEELECTRONICMONEY = 161,
            DELETEPOINTCARD = 162,
            BANKNAMEINPUT = 163,
            BANKAMOUNTINPUT = 164,
            CREDITNAMEINPUT = 165,
            SHIMEBIINPUT = 166,
            SHIHARAITSUKIINPUT = 167,
            SHIHARAIBIINPUT = 168,
            HIKIOTOSHIBANKINPUT = 169,
            SHIHARAIBIERROR = 170,
            ELECTRONICMONEYNAMEINPUT = 171,
            ELECTRONICMONEYAMOUNTINPUT = 172,
            POINTCARDNAMEINPUT = 173,
            POINTCARDPOINTKINGAKUINPUT = 174,
            FILEWRITEERROROPEN = 175,
            PASTEERROROVER = 176,
            EXTENSIONERROR = 177,
            NOTSETTINGERROR = 178,
            INIFILEERROR = 179,
            NOTFILE = 180,
            PASSWORDERROR = 181,
            PDFDLLERROR = 182,
            PDFCONVERTERROR = 183,
            DELETECONFIRM = 184,
            STARTPARAMERROR = 185,
            DISKFREESPACEERROR = 186,
            MULTIPLEXSTARTERROR = 187,
            NOTFOUND_SERIALNUMBER = 188,
            SAVE_CONFIRMATION = 189,
            ACTIVATE_ERROR01 = 190,
            ACTIVATE_ERROR02 = 191,
            ACTIVATE_ERROR03 = 192,
            ACTIVATE_ERROR04 = 193,
            RESTOREOK = 194,        // リストア完了後の終了メッセージ
            RESTOREERROR = 195,     // リストア完了後に再起動脱力時のメッセージ
            SHIYODATARSTR2 = 196,      // 家計簿のスタンドアロン連携対応
            SHIYODATARSTRNODB2 = 197,  // 家計簿のスタンドアロン連携対応
            DBVERSIONINVALID2 = 198,   // 家計簿のスタンドアロン連携対応
            BOTHKIDO = 199,             // 家計簿のスタンドアロン連携対応
        	/// <summary>
        	/// SYSTEMERROR is the highest number in the set, 200.
        	/// </summary>
        	SYSTEMERROR = 200,
        }

        /// <summary>
        /// 曜日No
        /// </summary>
        public enum weekdayNo
        {
            /// <summary>日曜日NO</summary>
            SUNDAYNO = 0,
            /// <summary>月曜日NO</summary>
            MONDAYNO = 1,
            /// <summary>火曜日NO</summary>
            TUESDAYNO = 2,
            /// <summary>水曜日NO</summary>
            WEDNESDAYNO = 3,
            /// <summary>木曜日NO</summary>
            THURSDAYNO = 4,
            /// <summary>金曜日NO</summary>
            FRIDAYNO = 5,
            /// <summary>土曜日NO</summary>
            SATURDAYNO = 6
        }

        /// <summary>
        /// クラス名
        /// </summary>
        public enum classID
        {
            /// <summary>
            /// These members have no explicit numbers, so C# numbers them from 0 in declaration
            /// order. CMPBUDGETINGDATATREE is 0, CLSDBACCESS is 3 and CTLHOME is 48. Adding a
            /// member anywhere except after CTLHOME shifts every later value by one. Any number
            /// already stored or compared as an int would then point to a different class.
            /// </summary>
            CMPBUDGETINGDATATREE,
            CMPDAILYEXPENSEDATATREE,
            CMPMONTHLYEXPENSEDATATREE,
            CLSDBACCESS,
            CLSDBACCESSIF,
            CLSSQLPARAMS,
            KAKEIBOCONST,
            KAKEIBOEXCEPTIONCS,
            KAKEIBOLOG,
            KAKEIBOMESSAGE,
            KAKEIBOREGKEY,
            CTLBUDGETING,
            CTLDAILYEXPENSE,
            CTLDETAILEXPENSE,
            CTLDIALYMEMO,
            CTLEXPENDITURE,
            CTLHEADER,
            CTLHOUSEKEEPING,
            CTLINCOME,
            CTLLIFENOTE,
            CTLLIFENOTEPAGE1,
            CTLLIFENOTEPAGE2,
            CTLLIFENOTEPAGE3,
            CTLLIFENOTEPAGE4,
            CTLLIFENOTEPAGE5,
            CTLMONTHLYEXPENSE,
            CTLREGISTRATION,
            CTLREGULAREXPENSE,
            CTLSETTING,
            DIALOGDATANAMEINPUT,
            FILTERROW,
            FRMMAIN,
            FRMMEMOEDITOR,
            HOUSEKEEPINGBOOKDATASET,
            IMPLFRMMAIN,
            KAKEIBODATASET,
            PROGRAM,
            ASSEMBLYINFO,
            RESOURCES,
            SETTINGS,
            CSVDATA,
            KAKEIBODATA,
            RECEIPTDATA,
            CLSDBACCESSUL,
            CTLUPLOAD,
            UPLOADDLG,
            UPLOADFORM,
            CTLBANKACCOUNT, // データ取込対応
            CTLHOME
        }

        /// <summary>
        /// メッセージ区分
        /// </summary>
        public enum messageType
        {
            /// <summary>
            /// NONE is 0, so a messageType field that has never been assigned holds NONE. The other
            /// four types have the explicit numbers 1 to 4.
            /// </summary>
            NONE = 0,
            GUIDE = 1,
            INFO = 2,
            WARN = 3,
            ERROR = 4
        }


        /// <summary>
        /// No explicit values: RECEIPT is 0 and KAKEIBO is 1, so default(uploadKubun) is RECEIPT.
        /// Placing a new member before KAKEIBO would change KAKEIBO's number.
        /// </summary>
        public enum uploadKubun
        {
            RECEIPT,
            KAKEIBO
        }

        /// <summary>At家計簿Win 3.0と申込書添付ファイルツールで利用している定数</summary>
        public const string aplName = "やさしく家計簿 v.3.0";
        /// <summary>
        /// Holds the same text as aplName, but it is a separate constant, so the window title and
        /// the application name can be changed independently.
        /// </summary>
        public const string windowTitle = "やさしく家計簿 v.3.0";

        /// <summary>At家計簿基本設定情報のレジストリパスを取得する為の定数</summary>
        public const string kihonRegistryRoot = @"SOFTWARE\AlriTor\やさしく家計簿3";
        /// <summary>
        /// Spelled out in full rather than built from kihonRegistryRoot. It is the root path plus
        /// "\Setting", so if the root string changes, this path must be edited to match.
        /// </summary>
        public const string kihonSetteiPath = @"SOFTWARE\AlriTor\やさしく家計簿3\Setting";
        /// <summary>At家計簿Win 3.0専用-HKGraphStatusキー</summary>
        public const string HKGraphStatus = "HKGStatus";
        /// <summary>At家計簿Win 3.0専用-CurrentDBキー</summary>
        public const string currentDBPath = "CurrentDB";
        /// <summary>At家計簿Win 3.0専用-WindowStateキー</summary>
        public const string winState = "WindowState";

        /// <summary>
        /// A second value name beside winState, and it is read from the same key path.
        /// </summary>
        public const string winState2 = "WindowState2";

        /// <summary>At家計簿のシステム情報のレジストリパスを取得する為の定数</summary>
        public const string systemRegistryRoot = @"SOFTWARE\AlriTor\やさしく家計簿3";
        /// <summary>
        /// systemRegistryRoot has the same text as kihonRegistryRoot, so user, setting and
        /// application data all sit under one key. This path is that root plus "\UserInfo", written
        /// out literally like kihonSetteiPath.
        /// </summary>
        public const string kakeiboUserInfoPath = @"SOFTWARE\AlriTor\やさしく家計簿3\UserInfo";
        /// <summary>At家計簿のユーザ情報-ユーザIDキー</summary>
        public const string userID = "UserID";
        /// <summary>At家計簿のユーザ情報-パスワードキー</summary>
        public const string passWord = "Passwd";
        /// <summary>At家計簿のシステム情報-ScanSnapFlgキー</summary>
        public const string ScanSnapFlg = "SSFlg";
        /// <summary>At家計簿のシステム情報のレジストリパスを取得する為の定数</summary>

        public const string kakeiboAppInfoPath = @"SOFTWARE\AlriTor\やさしく家計簿3\AppInfo";
        /// <summary>At家計簿のシステム情報-インストールパスキー</summary>
        public const string installedPath = "InstPath";
        /// <summary>At家計簿のシステム情報-シリアル番号1キー</summary>
        public const string serialNumber1Path = "Serial1";
        /// <summary>At家計簿のシステム情報-シリアル番号2キー</summary>
        public const string serialNumber2Path = "Serial2";
        /// <summary>At家計簿のシークレット情報</summary>
        public const string serialTextFileName = @".\Serial3.0.txt";

        /// <summary>At家計簿のDB作成関連定数</summary>
        public const string connectionStringBese = "Provider=Microsoft.Jet.OLEDB.4.0;Jet OLEDB:Database Password=YOUR_DB_PASSWORD; Data Source=";
        /// <summary>家計簿DBファイル名（ファルダ名）</summary>
        public const string mdbNameBase = "ykakeibo";
        /// <summary>家計簿DBファイル名（mdb）</summary>
        public const string mdbExtend = ".mdb";
        /// <summary>家計簿DBファイル名（ldb）</summary>
        public const string ldbExtend = ".ldb";
        /// <summary>家計簿DBファイル名（mdb）</summary>
        public const string mdbName = "ykakeibo.mdb";
        /// <summary>家計簿DBインデックスファイル名（ldb）</summary>
        public const string ldbName = "ykakeibo.ldb";

        /// <summary>At家計簿Win 3.0専用-家計簿設定フォルダ設定（ルート）</summary>
        public const string rootFolderBase = @"AlriTor\やさしく家計簿3";
        /// <summary>At家計簿Win 3.0専用-インポート画像(取込画像)のフォルダ名</summary>
        public const string imgFolderName = "receiptImg";
        /// <summary>At家計簿Win 3.0専用-読取画像更新用の画像一時保存場所</summary>
        public const string imgPoolFolderName = "receiptImgPool";
        /// <summary>At家計簿Win 3.0専用-画像拡張子</summary>
        public const string imgAttribute = "jpg";
        /// <summary>At家計簿Win 3.0専用-画像拡張子(BMP)</summary>
        public const string imgAttributeBMP = "bmp";
        /// <summary>At家計簿Win 3.0専用-画像拡張子(PNG)</summary>
        public const string imgAttributePNG = "png";

        /// <summary>登録時の読込実行キー</summary>
        public const string ocrReaderKey = "OcrReaderExe";
        /// <summary>家計簿DBファイル自動ダウンロードのための家計簿DBツール実行ファイル名キー</summary>
        public const string updaterKey = "UpdaterExe";
        /// <summary>家計簿DBファイル自動ダウンロードのための家計簿DB連携ツール実行ファイル名キー</summary>
        public const string cooperationKey = "CooperationExe";
        /// <summary>起承転結スリムのインストーラープログラム名</summary>
        public const string activateExeName = @".\Activator.exe";
        /// <summary>起承転結スリムのインストーラーの異常終了コード</summary>
        public const int activateExeCode = 0;

        /// <summary>プロダクトID</summary>
        public const string ProductId = "YOUR_PRODUCT_ID";
        /// <summary>レジストリの活性化ルート</summary>
        public const string activationRegistryRoot = @"SOFTWARE\AlriTor\MSP";
        /// <summary>活性化画面のタイトル</summary>
        public const string FrmActivateTitle = "サンプルソフト　ライセンス認証のお願い";

        /// <summary>FAQのURL</summary>
        public const string faqUrlKey = "FAQUrl";
        /// <summary>サポートのURL</summary>
        public const string suportUrlKey = "SupportUrl";
        /// <summary>ヘルプファイルのパス</summary>
        public const string helpFileKey = "HelpFile";
        /// <summary>家計簿DBのバージョン</summary>
        public const string dbVersionKey = "DBVersion";

        /// <summary>
        /// The value is the same as the constant's name. Like the other key strings here, it is
        /// matched exactly, so its spelling must stay as it is for entries already stored under it
        /// to be found.
        /// </summary>
        public const string securtyToolEscapeKey = "SecurtyToolEscape";

        //* バックアップ関連 */
        /// <summary>自動バックアップフォルダ名</summary>
        public const string rootFolderBackUp = @"AlriTor\バックアップ3";
        /// <summary>自動バックアップ間隔</summary>
        public const int backUpInterval = 7;
        /// <summary>バックアップ世代数</summary>
        public const int backUpGeneration = 5;

        /// <summary>
        /// These suffixes include the leading dot, unlike imgAttribute, imgAttributeBMP and
        /// imgAttributePNG, which do not. A caller that builds a file name from imgAttribute must
        /// add the dot itself, but must not add one to errAttribute or autoAttribute.
        /// </summary>
        public const string errAttribute = ".err";
        public const string autoAttribute = ".abk";

        /// <summary>
        /// Switches for the reading program's command line. fileInput and digicameimage end in a
        /// space so a path can be appended directly: "/fileinput " + "a.jpg" gives "/fileinput
        /// a.jpg". selectScanner and the three split/scan switches carry no spaces and stand alone.
        /// </summary>
        public const string fileInput = @"/fileinput ";
        public const string selectScanner = @"/selectscanner";
        public const string autoCutON_FileOpen = @"/filesplit";
        public const string autoCutON_Read = @"/multipagescansplit";
        public const string autoCutOFF_Read = @"/multipagescan";
        public const string digicameimage = @"/digicameimage ";
        /// <summary>
        /// These three have a space on both sides, so they can follow a previous argument without a
        /// separator. For example, "/fileinput a.jpg" + " /d " + db path gives "/fileinput a.jpg /d
        /// " followed by the path, and the same holds for " /x " and " /y " with a coordinate.
        /// </summary>
        public const string fullPathDatabase = @" /d ";
        public const string dispCenterX = @" /x ";
        public const string dispCenterY = @" /y ";

        /// <summary>
        /// Includes the leading dot, so a name with this extension can be built by plain
        /// concatenation.
        /// </summary>
        public const string iniExtension = ".ini";
        //ビューア4.3.1以降でのPDFファイル判別時に使用
        public const string pdfExtension = ".pdf";
        /// <summary>
        /// Starts with a backslash and ends with a dot, so it is appended to a folder path that has
        /// no trailing separator, followed by an extension without a dot. For example,
        /// targetFileName + imgAttributePNG gives "\YkakeiboRead.png", the same text as
        /// targetFilePNG.
        /// </summary>
        public const string targetFileName = @"\YkakeiboRead.";
        public const string targetFilePNG = @"\YkakeiboRead.png";
        public const string targetFile = @"\YkakeiboRead.jpg";
        public const string targetFileBMP = @"\YkakeiboRead.bmp";
        /// <summary>
        /// These image extensions include the dot, whereas imgAttribute ("jpg") and imgAttributeBMP
        /// ("bmp") hold the same extensions without it. Mixing the two sets when building a name
        /// gives either a doubled dot or no dot.
        /// </summary>
        public const string imgExtension = @".jpg";
        public const string imgExtensionBMP = @".bmp";
        //PFU新インターフェース対応
        public const string pfuSemaphoreName = "SystemSemaphorePFU";	//	新インターフェースの制御用セマフォ名
        /// <summary>
        /// Ends in a space like fileInput, so an image path can be appended directly after it.
        /// </summary>
        public const string pfuImgInput = @"/imageinput ";

        /// <summary>
        /// Section and key names for the INI file. getIniFileKey is "File" with no number;
        /// appending 1 gives "File1", the same text as getIniKey, and getIniFCountKey names the
        /// entry beside them that holds the file count.
        /// </summary>
        public const string getIniSection = "FILES";
        public const string getIniKey = "File1";
        public const string getIniFCountKey = "FileCount";
        public const string getIniFileKey = "File";
        public const string iniDefault = "Nothing";

        /// <summary>
        /// A dots-per-inch figure. At 300 DPI, a page 8.27 inches wide comes out as about 8.27 ×
        /// 300 ≈ 2481 pixels across, so raising the figure grows each image's width and height in
        /// proportion.
        /// </summary>
        public const int pdfDPI = 300;

        /// <summary>
        /// Starts with a backslash and has no extension, so it is appended to a folder path as a
        /// complete file name.
        /// </summary>
        public const string inputFlgFile = @"\InputExpenditure";
        // キーの追加
        public const string getIniSectionInfo = "INFO";
        /// <summary>
        /// Key name in the INFO section, which is separate from the FILES section above, so the
        /// same file can hold both.
        /// </summary>
        public const string getIniApplicationKey = "Application";

        /// <summary>
        /// スキャンスナップアプリケーション名(Ver3:ScanSnap Manager/Ver1,Ver2:ScanSnap Organizer)
        /// </summary> 
        public const string appScanSnap = "ScanSnap Manager";

        //メッセージ表示方法変更対応
        public const int ProgressMarqueeAnimationSpeed = 50;

        //起動時の家計簿フォルダに空きが無い状態への対応
        public const Int64 DiskFreeSpaceLimit = (800 * 1024 * 1024);    //800M

        /// <summary>
        /// 多重起動防止Mutex名
        /// 家計簿DBツール・家計簿連携ツール・やさしく家計簿は同じ名前(yKakeiboMutex)
        /// に一本化する。
        /// </summary>
        public const string mutexName = "yKakeiboMutex";

        /// <summary>
        /// タイトルの後にDB名が表示されるように変更
        /// </summary>
        public const string windowTitle2 = "やさしく家計簿 v.3.0 - 家計簿名：";

        /// <summary>
        /// ボタンの有効無効タイマー設定間隔
        /// </summary>
        public const int intervalTimer = 50;

        /// <summary>進行状況ダイアログタイトル</summary>
        public const string progressDlgTitle = "やさしく家計簿 v.3.0 - 進行状況";

        /// <summary>
        /// やさしく家計簿Mutex名
        /// 家計簿DBツールと連携するためこの名前を残す。
        /// </summary>
        public const string mutexKakeiboName = "ykakeibo";

        /// <summary>自動アップロード起動オプション</summary>
        public const string auto_u_Param = "/ui";

        /// <summary>支出入力画面のメッセージ位置番号(CtlExpenditureのメソッド番号)</summary>
        public enum LineNo
        {
            /// <summary>
            /// Explicit, non-contiguous numbers. Only the listed positions have names, and a gap
            /// such as 12 to 16 is simply unnamed. None of these values (8 to 57) equals a methodID
            /// value, so a number alone shows which of the two enums it came from.
            /// </summary>
            CTLEXPENDITURE_BTNCANCEL_CLICK = 8,
            CTLEXPENDITURE_BTNHKCOPY_CLICK = 9,
            CTLEXPENDITURE_BTNUCHIWAKE_CLICK = 10,
            CTLEXPENDITURE_BTNCLEAR_CLICK = 11,
            CTLEXPENDITURE_GRGOUKEI_ROWCOLIN = 17,
            CTLEXPENDITURE_GRMSETHIMOKUCD = 18,
            CTLEXPENDITURE_GRMEISAI_ROWCOL = 21,
            CTLEXPENDITURE_CTLEXP_KEYDOWN = 44,
            CTLEXPENDITURE_MEISAIDEL = 45,
            CTLEXPENDITURE_CELCOPY = 46,
            CTLEXPENDITURE_LINE_ROWCOL = 57,
        }

        /// <summary>支出入力画面のメッセージ位置番号(読取り関係)</summary>
        public enum methodID
        {
            /// <summary>
            /// These values run from 53 to 75 with gaps and never coincide with a LineNo value. A
            /// new member should keep clear of both sets so a reported number stays unambiguous.
            /// </summary>
            OCRAPERR = 53,
            OCRRES = 54,
            DISPOCR = 61,
            SETSHIHARAILIST = 62,
            DTHIKIOTOSHI_LEAVE = 64,
            RECEIPTREADAUTOCUT1ST = 73,
            RECEIPTREADDIGICAME = 75,
        }

        /// <summary>支出入力画面の編集状態(0:なし 1:レシート 2:手入力 3:修正)</summary>
        public enum GamenMode
        {
            /// <summary>
            /// EDIT is 3, which matches the 3 in the summary's list of states.
            /// </summary>
            EDIT = 3,
        }

        /// <summary>明細行の編集状態</summary>
        public enum editStatus
        {
            /// <summary>
            /// ADDNEW is 1 and DELETE is 3, the same numbers as addUpdFlg.ADD and addUpdFlg.DEL. An
            /// editStatus cast to int therefore compares equal to the matching flag.
            /// </summary>
            ADDNEW = 1,
            DELETE = 3,
        }

        /// <summary>費目コード</summary>
        public enum Himoku
        {
            /// <summary>
            /// 999 sits well above any small code, so it can be tested for directly as the value of
            /// a single code field.
            /// </summary>
            MISETEI = 999,
        }

        /// <summary>OCR読取りアプリの終了コード</summary>
        public enum OCRAppError
        {
            /// <summary>
            /// An exit code, 3. It can be compared with a process exit code after casting to int.
            /// </summary>
            PARAMERROR = 3,
        }

        /// <summary>支出の編集状態</summary>
        public static class edit
        {
            /// <summary>
            /// Declared as int constants in a static class rather than as an enum, so they compare
            /// with an int column or variable without a cast. Unlike an enum, though, the compiler
            /// cannot stop an unrelated int from being passed where one of these is expected.
            /// </summary>
            public const int NEW = 1;
            public const int NEWWITH = 2;
        }

        /// <summary>行の追加・更新・削除フラグ(HensyuFlg)</summary>
        public static class addUpdFlg
        {
            /// <summary>
            /// The flags run from 0 (COMMON) to 3 (DEL), so a row with a flag of 0 is neither
            /// added, updated nor deleted. ADD and DEL carry the same numbers as editStatus.ADDNEW
            /// and editStatus.DELETE.
            /// </summary>
            public const int COMMON = 0;
            public const int ADD = 1;
            public const int UPD = 2;
            public const int DEL = 3;
        }

        /// <summary>支出区分(1:レシート 2:手入力 3:定期出金)</summary>
        public static class kubun
        {
            /// <summary>
            /// Int values 1 to 3 in the same order as the summary's list, so a stored category
            /// number can be compared with these directly.
            /// </summary>
            public const int RECEIPT = 1;
            public const int MANUAL = 2;
            public const int TEIKI = 3;
        }

        /// <summary>支払区分(1:現金 2:銀行口座 3:クレジットカード 4:電子マネー 5:ポイントカード)</summary>
        public static class shiharaiKubun
        {
            /// <summary>
            /// Each payment type has two names with the same number: CASH and genkin are both 1, BK
            /// and bank are both 2, and so on up to 5. Either name compares equal against a stored
            /// value, but if one is ever changed its partner must change with it, or the two
            /// spellings will stop matching.
            /// </summary>
            public const int CASH = 1;
            public const int BK = 2;
            public const int CR = 3;
            public const int EM = 4;
            public const int PT = 5;
            public const int genkin = 1;
            public const int bank = 2;
            public const int creditcard = 3;
            public const int emoney = 4;
            public const int pointcard = 5;
        }

        /// <summary>有効/無効</summary>
        public static class isValid
        {
            /// <summary>
            /// VALID is 1, and it is an int for direct comparison with a stored flag.
            /// </summary>
            public const int VALID = 1;
        }

    }
}
