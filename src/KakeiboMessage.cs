/*
 * Turns a message ID into a message ready for a dialog and can show it with the standard Windows
 * Forms message box. At construction the fixed entry table is copied into a sorted index keyed by
 * each ID's integer value, and after that the index is only read. getMessageNoDisp copies the
 * matching entry and appends any detail lines. For non-GUIDE types it also appends a
 * class-method-sequence code, and it falls back to the entry under key 200 when the ID is missing.
 * The getMessage overloads build through it, choose an ordinary or desktop-only display by testing
 * for classId PROGRAM, and store the pressed button on the returned copy.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
namespace jp.co.alritor.ocr.ykakeibo
{
	/// <summary>
	/// Catalogue of every user-facing message. Each entry fixes the text, category, type, buttons,
	/// default button and icon for one messageID. Callers ask for a message by ID, and the class
	/// returns a fresh copy with details and, for non-GUIDE types, a location code appended; it can
	/// also show the dialog.
	/// </summary>
	public class KakeiboMessage
	{
		/// <summary>
		/// Index of the catalogue, keyed by the integer value of each entry's id. Lookups in
		/// getMessageNoDisp go through this list, never through the array.
		/// </summary>
		private SortedList<int, clsKakeiboMsg> messageList;
		/// <summary>
		/// Source table for messageList. Every id must be unique: the constructor adds them with
		/// SortedList.Add, which throws on a duplicate key. Order in the array does not matter for
		/// lookup, because the list sorts by key. Most confirmations use YesNo with Button2 as
		/// default, so pressing Enter picks "No". A few (SISYUTUMEISAICLEAR, GOUKEIUNMATCH,
		/// SISYUTUCANCEL, SISYUTUHOZON) default to Button1 instead. Line breaks inside texts mix
		/// "\n" and "\r\n" as written.
		/// </summary>
		private clsKakeiboMsg[] clsMessage = new clsKakeiboMsg[]
		{
			new clsKakeiboMsg(KakeiboConst.messageID.KIHONSETTEIKOUSIN, "指定された値で設定を更新します。よろしいですか？", KakeiboConst.messageCategory.DBACCESS, KakeiboConst.messageType.GUIDE, MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2, MessageBoxIcon.Question),
			new clsKakeiboMsg(KakeiboConst.messageID.SHIYODATASAKUJO, "選択された家計簿を削除します。よろしいですか？", KakeiboConst.messageCategory.DBACCESS, KakeiboConst.messageType.GUIDE, MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2, MessageBoxIcon.Question),
			new clsKakeiboMsg(KakeiboConst.messageID.SHIYODATABKUP, "選択された家計簿をバックアップします。よろしいですか？", KakeiboConst.messageCategory.FILEACCESS, KakeiboConst.messageType.GUIDE, MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2, MessageBoxIcon.Question),
			new clsKakeiboMsg(KakeiboConst.messageID.SHIYODATARSTR, "選択された家計簿を復元します。よろしいですか？", KakeiboConst.messageCategory.FILEACCESS, KakeiboConst.messageType.GUIDE, MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2, MessageBoxIcon.Question),
			new clsKakeiboMsg(KakeiboConst.messageID.SHIYODATAKITEI, "選択された家計簿を既定の家計簿に設定します。よろしいですか？", KakeiboConst.messageCategory.DBACCESS, KakeiboConst.messageType.GUIDE, MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2, MessageBoxIcon.Question),
			new clsKakeiboMsg(KakeiboConst.messageID.SHIYODATARSTRNODB, "家計簿が存在しません。", KakeiboConst.messageCategory.FILEACCESS, KakeiboConst.messageType.GUIDE, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1, MessageBoxIcon.Exclamation),
			new clsKakeiboMsg(KakeiboConst.messageID.SHIYODATAMEINYURYOKU, "家計簿名を入力して下さい。", KakeiboConst.messageCategory.DISPLAY, KakeiboConst.messageType.GUIDE, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1, MessageBoxIcon.Exclamation),
			new clsKakeiboMsg(KakeiboConst.messageID.SHIYODATARSTRNOFOLDER, "レシート保存フォルダが存在しません。", KakeiboConst.messageCategory.FILEACCESS, KakeiboConst.messageType.GUIDE, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1, MessageBoxIcon.Exclamation),
			new clsKakeiboMsg(KakeiboConst.messageID.SHIYODATACANNOTSAKUJO, "既定の家計簿に設定されているため、削除できません。", KakeiboConst.messageCategory.REGISTRY, KakeiboConst.messageType.GUIDE, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1, MessageBoxIcon.Exclamation),
			new clsKakeiboMsg(KakeiboConst.messageID.SHIYODATAMEIMOJI, "次の文字は使えません。\n \\ / : ; * ? \" < > |", KakeiboConst.messageCategory.DISPLAY, KakeiboConst.messageType.GUIDE, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1, MessageBoxIcon.Exclamation),
			new clsKakeiboMsg(KakeiboConst.messageID.SHIYODATABKUPUWAGAKI, "選択したフォルダには既に家計簿が存在します。\n上書きしてよろしいですか？", KakeiboConst.messageCategory.FILEACCESS, KakeiboConst.messageType.GUIDE, MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2, MessageBoxIcon.Question),
			new clsKakeiboMsg(KakeiboConst.messageID.SHIYODATACHOHUKU, "同一名の家計簿が存在します。別名を指定して下さい。", KakeiboConst.messageCategory.FILEACCESS, KakeiboConst.messageType.GUIDE, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1, MessageBoxIcon.Exclamation),
			new clsKakeiboMsg(KakeiboConst.messageID.SHIYODATARSTRUWAGAKI, "復元先に同一家計簿が存在します。\r\n上書きしてよろしいですか？", KakeiboConst.messageCategory.FILEACCESS, KakeiboConst.messageType.GUIDE, MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2, MessageBoxIcon.Question),
			new clsKakeiboMsg(KakeiboConst.messageID.KOMOKUUCHIWAKESAKUJO, "選択された内訳データを削除します。よろしいですか？", KakeiboConst.messageCategory.DBACCESS, KakeiboConst.messageType.GUIDE, MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2, MessageBoxIcon.Question),
			new clsKakeiboMsg(KakeiboConst.messageID.KOMOKUUCHIWAKEHENKO, "選択された内訳データを変更します。よろしいですか？", KakeiboConst.messageCategory.DBACCESS, KakeiboConst.messageType.GUIDE, MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2, MessageBoxIcon.Question),
			new clsKakeiboMsg(KakeiboConst.messageID.KOMOKUHINMEISAKUJO, "選択された品名データを削除します。よろしいですか？", KakeiboConst.messageCategory.DBACCESS, KakeiboConst.messageType.GUIDE, MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2, MessageBoxIcon.Question),
			new clsKakeiboMsg(KakeiboConst.messageID.KOMOKUHINMEIHENKO, "選択された品名データを変更します。よろしいですか？", KakeiboConst.messageCategory.DBACCESS, KakeiboConst.messageType.GUIDE, MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2, MessageBoxIcon.Question),
			new clsKakeiboMsg(KakeiboConst.messageID.KOUMOKUHINMEIINPUT, "品名を入力してください。", KakeiboConst.messageCategory.DISPLAY, KakeiboConst.messageType.GUIDE, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1, MessageBoxIcon.Exclamation),
			new clsKakeiboMsg(KakeiboConst.messageID.KOUMOKUUCHIWAKEINPUT, "内訳を入力してください。", KakeiboConst.messageCategory.DISPLAY, KakeiboConst.messageType.GUIDE, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1, MessageBoxIcon.Exclamation),
			new clsKakeiboMsg(KakeiboConst.messageID.TENPOSAKUJO, "選択された店舗データを削除します。よろしいですか？", KakeiboConst.messageCategory.DBACCESS, KakeiboConst.messageType.GUIDE, MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2, MessageBoxIcon.Question),
			new clsKakeiboMsg(KakeiboConst.messageID.TENPOHENKO, "選択された店舗データを変更します。よろしいですか？", KakeiboConst.messageCategory.DBACCESS, KakeiboConst.messageType.GUIDE, MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2, MessageBoxIcon.Question),
			new clsKakeiboMsg(KakeiboConst.messageID.KOUMOKUTENMEIKANAINPUT, "店舗名カナを入力してください。", KakeiboConst.messageCategory.DISPLAY, KakeiboConst.messageType.GUIDE, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1, MessageBoxIcon.Exclamation),
			new clsKakeiboMsg(KakeiboConst.messageID.KOUMOKUTENMEIINPUT, "店舗名を入力してください。", KakeiboConst.messageCategory.DISPLAY, KakeiboConst.messageType.GUIDE, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1, MessageBoxIcon.Exclamation),
			new clsKakeiboMsg(KakeiboConst.messageID.KOUMOKUTELNOINPUT, "電話番号を入力してください。", KakeiboConst.messageCategory.DISPLAY, KakeiboConst.messageType.GUIDE, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1, MessageBoxIcon.Exclamation),
			new clsKakeiboMsg(KakeiboConst.messageID.KOUMOKUTENMEIKANAKANA, "店舗名カナには全角カナ以外は入力できません。", KakeiboConst.messageCategory.DISPLAY, KakeiboConst.messageType.GUIDE, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1, MessageBoxIcon.Exclamation),
			new clsKakeiboMsg(KakeiboConst.messageID.KOUMOKUTELNONUMBER, "電話番号には数字以外は入力できません。", KakeiboConst.messageCategory.DISPLAY, KakeiboConst.messageType.GUIDE, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1, MessageBoxIcon.Exclamation),
			new clsKakeiboMsg(KakeiboConst.messageID.SISYUTSUSAKUJO, "選択中の支出データを削除します。よろしいですか？", KakeiboConst.messageCategory.DBACCESS, KakeiboConst.messageType.GUIDE, MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2, MessageBoxIcon.Question),
			new clsKakeiboMsg(KakeiboConst.messageID.OCRERROR, "レシートの読み込みに失敗しました。", KakeiboConst.messageCategory.OCRSYSTEM, KakeiboConst.messageType.ERROR, MessageBoxButtons.RetryCancel, MessageBoxDefaultButton.Button1, MessageBoxIcon.Exclamation),
			new clsKakeiboMsg(KakeiboConst.messageID.CUTIMAGEERROR, "画像の切り抜きに失敗しました。\n「基本設定」内の「自動切抜き」をOFFに設定して試してください。", KakeiboConst.messageCategory.DISPLAY, KakeiboConst.messageType.GUIDE, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1, MessageBoxIcon.Exclamation),
			new clsKakeiboMsg(KakeiboConst.messageID.SISYUTSUGOUKEIHUITTI, "支出明細の合計と支出合計が一致しません。支出合計または支出明細を修正してください。", KakeiboConst.messageCategory.DISPLAY, KakeiboConst.messageType.GUIDE, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1, MessageBoxIcon.Exclamation),
			new clsKakeiboMsg(KakeiboConst.messageID.KURIKOSHIUWAGAKI, "繰越金額は既に取込済みです。既存のデータを破棄し、もう一度取り込みますか？", KakeiboConst.messageCategory.DBACCESS, KakeiboConst.messageType.GUIDE, MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2, MessageBoxIcon.Question),
			new clsKakeiboMsg(KakeiboConst.messageID.TEIKISAKUJO, "選択された定期出金データを削除します。よろしいですか？", KakeiboConst.messageCategory.DISPLAY, KakeiboConst.messageType.GUIDE, MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2, MessageBoxIcon.Question),
			new clsKakeiboMsg(KakeiboConst.messageID.TEIKISETTEI, "入力された値で定期出金データを設定します。よろしいですか？", KakeiboConst.messageCategory.DBACCESS, KakeiboConst.messageType.GUIDE, MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2, MessageBoxIcon.Question),
			new clsKakeiboMsg(KakeiboConst.messageID.TEIKIMUKO, "入力された定期出金データを無効にします。よろしいですか？", KakeiboConst.messageCategory.DBACCESS, KakeiboConst.messageType.GUIDE, MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2, MessageBoxIcon.Question),
			new clsKakeiboMsg(KakeiboConst.messageID.YOTEISAKUJO, "選択された支出予定データを削除します。よろしいですか？", KakeiboConst.messageCategory.DISPLAY, KakeiboConst.messageType.GUIDE, MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2, MessageBoxIcon.Question),
			new clsKakeiboMsg(KakeiboConst.messageID.YOTEISETTEI, "入力された値で支出予定データを設定します。よろしいですか？", KakeiboConst.messageCategory.DBACCESS, KakeiboConst.messageType.GUIDE, MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2, MessageBoxIcon.Question),
			new clsKakeiboMsg(KakeiboConst.messageID.YOTEIMUKO, "入力された支出予定データを無効にします。よろしいですか？", KakeiboConst.messageCategory.DBACCESS, KakeiboConst.messageType.GUIDE, MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2, MessageBoxIcon.Question),
			new clsKakeiboMsg(KakeiboConst.messageID.YOSANSETTEI, "入力された値で予算を設定します。よろしいですか？", KakeiboConst.messageCategory.DBACCESS, KakeiboConst.messageType.GUIDE, MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2, MessageBoxIcon.Question),
			new clsKakeiboMsg(KakeiboConst.messageID.YOSANMUKO, "入力された予算データを無効にします。よろしいですか？", KakeiboConst.messageCategory.DBACCESS, KakeiboConst.messageType.GUIDE, MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2, MessageBoxIcon.Question),
			new clsKakeiboMsg(KakeiboConst.messageID.MYHOMENONUMBER, "頭金、ローン額には数値以外は入力できません。よろしいですか？", KakeiboConst.messageCategory.DISPLAY, KakeiboConst.messageType.GUIDE, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1, MessageBoxIcon.Exclamation),
			new clsKakeiboMsg(KakeiboConst.messageID.KITEIDBNASI, "既定データベースが設定されていません。基本設定画面で設定してください。", KakeiboConst.messageCategory.DBACCESS, KakeiboConst.messageType.GUIDE, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1, MessageBoxIcon.Exclamation),
			new clsKakeiboMsg(KakeiboConst.messageID.INSTALLMISS, "プログラム情報が取得できません。正しくインストールされていない可能性があります。終了します。", KakeiboConst.messageCategory.REGISTRY, KakeiboConst.messageType.ERROR, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1, MessageBoxIcon.Hand),
			new clsKakeiboMsg(KakeiboConst.messageID.INSTALLMISSCONFIG, "プログラム情報が取得できません(設定ファイル不正)。正しくインストールされていない可能性があります。終了します。", KakeiboConst.messageCategory.REGISTRY, KakeiboConst.messageType.ERROR, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1, MessageBoxIcon.Hand),
			new clsKakeiboMsg(KakeiboConst.messageID.INSTALLMISSREGISTRY, "プログラム情報が取得できません(レジストリ不正)。正しくインストールされていない可能性があります。終了します。", KakeiboConst.messageCategory.REGISTRY, KakeiboConst.messageType.ERROR, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1, MessageBoxIcon.Hand),
			new clsKakeiboMsg(KakeiboConst.messageID.TAJUKIDO, "多重起動はできません。終了します。", KakeiboConst.messageCategory.PROCESS, KakeiboConst.messageType.ERROR, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1, MessageBoxIcon.Hand),
			new clsKakeiboMsg(KakeiboConst.messageID.BOTHKIDO, "他のモードとの同時起動はできません。終了します。", KakeiboConst.messageCategory.PROCESS, KakeiboConst.messageType.ERROR, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1, MessageBoxIcon.Hand),
			new clsKakeiboMsg(KakeiboConst.messageID.TARMINATEERROR, "プログラムの終期化処理に失敗しました。", KakeiboConst.messageCategory.SYSTEM, KakeiboConst.messageType.NONE, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1, MessageBoxIcon.None),
			new clsKakeiboMsg(KakeiboConst.messageID.KAKEIBOKOSHIN, "家計簿データの更新に失敗しました。", KakeiboConst.messageCategory.DBACCESS, KakeiboConst.messageType.ERROR, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1, MessageBoxIcon.Hand),
			new clsKakeiboMsg(KakeiboConst.messageID.DBACCESSERROR, "データベースのアクセスに失敗しました。終了します。", KakeiboConst.messageCategory.DBACCESS, KakeiboConst.messageType.ERROR, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1, MessageBoxIcon.Hand),
			new clsKakeiboMsg(KakeiboConst.messageID.INPUTMUKO, "入力された値が保存されていません。破棄してよろしいですか？", KakeiboConst.messageCategory.DISPLAY, KakeiboConst.messageType.GUIDE, MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2, MessageBoxIcon.Question),
			new clsKakeiboMsg(KakeiboConst.messageID.DBCHOFUKU, "入力されたデータは既に登録されています。", KakeiboConst.messageCategory.DBACCESS, KakeiboConst.messageType.GUIDE, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1, MessageBoxIcon.Exclamation),
			new clsKakeiboMsg(KakeiboConst.messageID.UPLOADERROR, "アップロードに失敗しました。", KakeiboConst.messageCategory.UPLOADSYSTEM, KakeiboConst.messageType.ERROR, MessageBoxButtons.RetryCancel, MessageBoxDefaultButton.Button1, MessageBoxIcon.Exclamation),
			new clsKakeiboMsg(KakeiboConst.messageID.KOUMOKUHIMOKUINPUT, "費目を入力してください。", KakeiboConst.messageCategory.DISPLAY, KakeiboConst.messageType.GUIDE, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1, MessageBoxIcon.Exclamation),
			new clsKakeiboMsg(KakeiboConst.messageID.KOUMOKSHIHARAIKINGAKUINPUT, "支払い金額を入力してください。", KakeiboConst.messageCategory.DISPLAY, KakeiboConst.messageType.GUIDE, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1, MessageBoxIcon.Exclamation),
			new clsKakeiboMsg(KakeiboConst.messageID.KOUMOKUNYUKININPUT, "入金先を入力してください。", KakeiboConst.messageCategory.DISPLAY, KakeiboConst.messageType.GUIDE, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1, MessageBoxIcon.Exclamation),
			new clsKakeiboMsg(KakeiboConst.messageID.KOUMOKSHIHARAIBIINPUT, "支払い日を入力してください。", KakeiboConst.messageCategory.DISPLAY, KakeiboConst.messageType.GUIDE, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1, MessageBoxIcon.Exclamation),
			new clsKakeiboMsg(KakeiboConst.messageID.KOUMOKSHIHARAITUKIINPUT, "支払い月を入力してください。", KakeiboConst.messageCategory.DISPLAY, KakeiboConst.messageType.GUIDE, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1, MessageBoxIcon.Exclamation),
			new clsKakeiboMsg(KakeiboConst.messageID.TEIKISETTEIKANRYO, "定期出金データを更新しました。", KakeiboConst.messageCategory.DISPLAY, KakeiboConst.messageType.GUIDE, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1, MessageBoxIcon.Asterisk),
			new clsKakeiboMsg(KakeiboConst.messageID.YOTEISETTEIKANRYO, "支出予定データを更新しました。", KakeiboConst.messageCategory.DISPLAY, KakeiboConst.messageType.GUIDE, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1, MessageBoxIcon.Asterisk),
			new clsKakeiboMsg(KakeiboConst.messageID.FILEREADERROR, "ファイルの読み込みに失敗しました。カスタマサポートセンタに連絡してください。", KakeiboConst.messageCategory.FILEACCESS, KakeiboConst.messageType.ERROR, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1, MessageBoxIcon.Hand),
			new clsKakeiboMsg(KakeiboConst.messageID.FILEWRITEERROR, "ファイルの書き込みに失敗しました。カスタマサポートセンタに連絡してください。", KakeiboConst.messageCategory.FILEACCESS, KakeiboConst.messageType.ERROR, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1, MessageBoxIcon.Hand),
			new clsKakeiboMsg(KakeiboConst.messageID.ENVIROMENTERROR, "プログラム情報が設定できませんでした。正しくインストールされていない可能性があります。終了します。", KakeiboConst.messageCategory.REGISTRY, KakeiboConst.messageType.ERROR, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1, MessageBoxIcon.Hand),
			new clsKakeiboMsg(KakeiboConst.messageID.SHIYODATACREATEDIRECTORYERROR, "フォルダを作成できませんでした。", KakeiboConst.messageCategory.FILEACCESS, KakeiboConst.messageType.ERROR, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1, MessageBoxIcon.Hand),
			new clsKakeiboMsg(KakeiboConst.messageID.SHIYODATACOPYERROR, "ファイルをコピーできませんでした。", KakeiboConst.messageCategory.FILEACCESS, KakeiboConst.messageType.ERROR, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1, MessageBoxIcon.Hand),
			new clsKakeiboMsg(KakeiboConst.messageID.SHIYODATABACKUPERROR, "データのバックアップに失敗しました。", KakeiboConst.messageCategory.FILEACCESS, KakeiboConst.messageType.ERROR, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1, MessageBoxIcon.Hand),
			new clsKakeiboMsg(KakeiboConst.messageID.SHIYODATARESTOREERROR, "バックアップの復元に失敗しました。", KakeiboConst.messageCategory.FILEACCESS, KakeiboConst.messageType.ERROR, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1, MessageBoxIcon.Hand),
			new clsKakeiboMsg(KakeiboConst.messageID.SHIYODATACREATEERROR, "新規作成に失敗しました。", KakeiboConst.messageCategory.FILEACCESS, KakeiboConst.messageType.ERROR, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1, MessageBoxIcon.Hand),
			new clsKakeiboMsg(KakeiboConst.messageID.SHIYODATATRANSFERERROR, "引継ぎ新規作成に失敗しました。", KakeiboConst.messageCategory.FILEACCESS, KakeiboConst.messageType.ERROR, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1, MessageBoxIcon.Hand),
			new clsKakeiboMsg(KakeiboConst.messageID.SHIYODATASETDEFAULTERROR, "既定のデータ設定に失敗しました。", KakeiboConst.messageCategory.FILEACCESS, KakeiboConst.messageType.ERROR, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1, MessageBoxIcon.Hand),
			new clsKakeiboMsg(KakeiboConst.messageID.SHIYODATADELETEERROR, "削除に失敗しました。", KakeiboConst.messageCategory.FILEACCESS, KakeiboConst.messageType.ERROR, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1, MessageBoxIcon.Hand),
			new clsKakeiboMsg(KakeiboConst.messageID.KIHONSETTEICANCELERROR, "キャンセルに失敗しました。", KakeiboConst.messageCategory.DISPLAY, KakeiboConst.messageType.ERROR, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1, MessageBoxIcon.Hand),
			new clsKakeiboMsg(KakeiboConst.messageID.KIHONSETTEISELECTERROR, "基本設定の取得に失敗しました。", KakeiboConst.messageCategory.DBACCESS, KakeiboConst.messageType.ERROR, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1, MessageBoxIcon.Hand),
			new clsKakeiboMsg(KakeiboConst.messageID.KIHONSETTEISYSTEMERROR, "異常が発生しました。", KakeiboConst.messageCategory.SYSTEM, KakeiboConst.messageType.ERROR, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1, MessageBoxIcon.Hand),
			new clsKakeiboMsg(KakeiboConst.messageID.KOUMOKUSELECTHIMOKUERROR, "費目データの取得に失敗しました。", KakeiboConst.messageCategory.DBACCESS, KakeiboConst.messageType.ERROR, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1, MessageBoxIcon.Hand),
			new clsKakeiboMsg(KakeiboConst.messageID.KOUMOKUSELECTUCHIWAKEERROR, "内訳データの取得に失敗しました。", KakeiboConst.messageCategory.DBACCESS, KakeiboConst.messageType.ERROR, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1, MessageBoxIcon.Hand),
			new clsKakeiboMsg(KakeiboConst.messageID.KOUMOKUSELECTHINMEIERROR, "品名データの取得に失敗しました。", KakeiboConst.messageCategory.DBACCESS, KakeiboConst.messageType.ERROR, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1, MessageBoxIcon.Hand),
			new clsKakeiboMsg(KakeiboConst.messageID.KOUMOKUDISPLAYHIMOKUERROR, "費目データの表示に失敗しました。", KakeiboConst.messageCategory.SYSTEM, KakeiboConst.messageType.ERROR, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1, MessageBoxIcon.Hand),
			new clsKakeiboMsg(KakeiboConst.messageID.KOUMOKUDISPLAYUCHIWAKEERROR, "内訳データの表示に失敗しました。", KakeiboConst.messageCategory.SYSTEM, KakeiboConst.messageType.ERROR, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1, MessageBoxIcon.Hand),
			new clsKakeiboMsg(KakeiboConst.messageID.KOUMOKUDISPLAYHINMEIERROR, "品名データの表示に失敗しました。", KakeiboConst.messageCategory.SYSTEM, KakeiboConst.messageType.ERROR, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1, MessageBoxIcon.Hand),
			new clsKakeiboMsg(KakeiboConst.messageID.TENPOSELECTERROR, "店舗データの取得に失敗しました。", KakeiboConst.messageCategory.DBACCESS, KakeiboConst.messageType.ERROR, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1, MessageBoxIcon.Hand),
			new clsKakeiboMsg(KakeiboConst.messageID.TENPODISPLAYERROR, "店舗データの表示に失敗しました。", KakeiboConst.messageCategory.SYSTEM, KakeiboConst.messageType.ERROR, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1, MessageBoxIcon.Hand),
			new clsKakeiboMsg(KakeiboConst.messageID.PROGRAMTARMINATE, "終了します。よろしいですか？", KakeiboConst.messageCategory.SYSTEM, KakeiboConst.messageType.GUIDE, MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2, MessageBoxIcon.Asterisk),
			new clsKakeiboMsg(KakeiboConst.messageID.KAKEIBOSANSHO, "家計簿データの取得に失敗しました。", KakeiboConst.messageCategory.DISPLAY, KakeiboConst.messageType.ERROR, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1, MessageBoxIcon.Hand),
			new clsKakeiboMsg(KakeiboConst.messageID.DIALYSANSHO, "ダイアリデータの取得に失敗しました。", KakeiboConst.messageCategory.DISPLAY, KakeiboConst.messageType.ERROR, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1, MessageBoxIcon.Hand),
			new clsKakeiboMsg(KakeiboConst.messageID.DIALYKOSHIN, "ダイアリデータの設定に失敗しました。", KakeiboConst.messageCategory.DISPLAY, KakeiboConst.messageType.ERROR, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1, MessageBoxIcon.Hand),
			new clsKakeiboMsg(KakeiboConst.messageID.KOUMOKUHIMOKUKURIKOSHI, "同一入金先の繰越データが既に存在しています。", KakeiboConst.messageCategory.DISPLAY, KakeiboConst.messageType.GUIDE, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1, MessageBoxIcon.Exclamation),
			new clsKakeiboMsg(KakeiboConst.messageID.KOUMOKUDATEMONTH, "当月度分以外の入力は、「＜」または「＞」ボタンにより当該月度を表示させてから入力してください。\r\n「締め日」が当該月度の最終日となります。", KakeiboConst.messageCategory.DISPLAY, KakeiboConst.messageType.GUIDE, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1, MessageBoxIcon.Exclamation),
			new clsKakeiboMsg(KakeiboConst.messageID.KOUMOKUKINGAKUINPUT, "金額を入力してください", KakeiboConst.messageCategory.DISPLAY, KakeiboConst.messageType.GUIDE, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1, MessageBoxIcon.Exclamation),
			new clsKakeiboMsg(KakeiboConst.messageID.KOUMOKUDATEINPUT, "日付を入力してください", KakeiboConst.messageCategory.DISPLAY, KakeiboConst.messageType.GUIDE, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1, MessageBoxIcon.Exclamation),
			new clsKakeiboMsg(KakeiboConst.messageID.SYUNYUSETTEI, "入力された収入データを保存します。よろしいですか？", KakeiboConst.messageCategory.DISPLAY, KakeiboConst.messageType.GUIDE, MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2, MessageBoxIcon.Question),
			new clsKakeiboMsg(KakeiboConst.messageID.SYUNYUMUKO, "入力された収入データを無効にします。よろしいですか？", KakeiboConst.messageCategory.DISPLAY, KakeiboConst.messageType.GUIDE, MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2, MessageBoxIcon.Question),
			new clsKakeiboMsg(KakeiboConst.messageID.KOUMOKUKINGAKUMINUS, "支払い金額にマイナス値は入力できません", KakeiboConst.messageCategory.DISPLAY, KakeiboConst.messageType.GUIDE, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1, MessageBoxIcon.Exclamation),
			new clsKakeiboMsg(KakeiboConst.messageID.KOUMOSHIHARAIBIKAKO, "支払い日付には未来日のみ入力できます", KakeiboConst.messageCategory.DISPLAY, KakeiboConst.messageType.GUIDE, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1, MessageBoxIcon.Exclamation),
			new clsKakeiboMsg(KakeiboConst.messageID.MEISAISELECT, "修正する明細を選択して下さい。", KakeiboConst.messageCategory.DISPLAY, KakeiboConst.messageType.GUIDE, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1, MessageBoxIcon.Exclamation),
			new clsKakeiboMsg(KakeiboConst.messageID.UPDATEREXECERROR, "アップデータの起動に失敗しました。終了します。", KakeiboConst.messageCategory.DISPLAY, KakeiboConst.messageType.ERROR, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1, MessageBoxIcon.Hand),
			new clsKakeiboMsg(KakeiboConst.messageID.KOUMOKUYOSANMINUS, "当月予算にマイナス値は入力できません。", KakeiboConst.messageCategory.DISPLAY, KakeiboConst.messageType.GUIDE, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1, MessageBoxIcon.Exclamation),
			new clsKakeiboMsg(KakeiboConst.messageID.KOUMOKUYOSANISNULL, "当月予算に数値を入力してください。", KakeiboConst.messageCategory.DISPLAY, KakeiboConst.messageType.GUIDE, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1, MessageBoxIcon.Exclamation),
			new clsKakeiboMsg(KakeiboConst.messageID.DBACCESSERRORCONTINUE, "データベースのアクセスに失敗しました。", KakeiboConst.messageCategory.DBACCESS, KakeiboConst.messageType.ERROR, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1, MessageBoxIcon.Exclamation),
			new clsKakeiboMsg(KakeiboConst.messageID.HELPEXECERROR, "表示するヘルプファイルが存在しません。", KakeiboConst.messageCategory.DISPLAY, KakeiboConst.messageType.ERROR, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1, MessageBoxIcon.Exclamation),
			new clsKakeiboMsg(KakeiboConst.messageID.GAZOUFILENOTFOUND, "レシート画像ファイルが存在しません。", KakeiboConst.messageCategory.FILEACCESS, KakeiboConst.messageType.ERROR, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1, MessageBoxIcon.Exclamation),
			new clsKakeiboMsg(KakeiboConst.messageID.FILEDELERROR, "ファイルの削除に失敗しました。", KakeiboConst.messageCategory.FILEACCESS, KakeiboConst.messageType.ERROR, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1, MessageBoxIcon.Hand),
			new clsKakeiboMsg(KakeiboConst.messageID.SISYUTUMEISAICLEAR, "選択中の支出明細を削除します。よろしいですか？", KakeiboConst.messageCategory.DISPLAY, KakeiboConst.messageType.GUIDE, MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button1, MessageBoxIcon.Question),
			new clsKakeiboMsg(KakeiboConst.messageID.KAKAKUNOINPUT, "価格を入力してください。", KakeiboConst.messageCategory.DISPLAY, KakeiboConst.messageType.GUIDE, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1, MessageBoxIcon.Exclamation),
			new clsKakeiboMsg(KakeiboConst.messageID.GOUKEINOINPUT, "合計を入力してください。", KakeiboConst.messageCategory.DISPLAY, KakeiboConst.messageType.GUIDE, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1, MessageBoxIcon.Exclamation),
			new clsKakeiboMsg(KakeiboConst.messageID.GOUKEIUNMATCH, "支出明細の合計と支出合計が一致しません。支出合計を支出明細の合計値に変更し、保存しますか。\r\n※本メッセージは「基本設定」内の「明細を家計簿に保存」をOFFに設定すると次回以降表示されません。", KakeiboConst.messageCategory.DISPLAY, KakeiboConst.messageType.GUIDE, MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button1, MessageBoxIcon.Question),
			new clsKakeiboMsg(KakeiboConst.messageID.TENPOMEIMOJISUU, "店舗名の入力は最大100文字までです。最大値を超えた文字は登録されません。", KakeiboConst.messageCategory.DISPLAY, KakeiboConst.messageType.GUIDE, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1, MessageBoxIcon.Exclamation),
			new clsKakeiboMsg(KakeiboConst.messageID.UTIWAKEMOJISUU, "内訳の入力は最大40文字までです。最大値を超えた文字は登録されません。", KakeiboConst.messageCategory.DISPLAY, KakeiboConst.messageType.GUIDE, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1, MessageBoxIcon.Exclamation),
			new clsKakeiboMsg(KakeiboConst.messageID.SISYUTUCANCEL, "入力された支出データを無効にします。よろしいですか。", KakeiboConst.messageCategory.DISPLAY, KakeiboConst.messageType.GUIDE, MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button1, MessageBoxIcon.Question),
			new clsKakeiboMsg(KakeiboConst.messageID.SISYUTUHOZON, "データが変更されています。保存しますか？", KakeiboConst.messageCategory.DISPLAY, KakeiboConst.messageType.GUIDE, MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button1, MessageBoxIcon.Question),
			new clsKakeiboMsg(KakeiboConst.messageID.EDITTINGNOW, "保存されていないデータがあります。\r\n画面を切り替えるとそれらのデータが破棄されます。\r\n切り替えてよろしいですか？", KakeiboConst.messageCategory.DISPLAY, KakeiboConst.messageType.GUIDE, MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2, MessageBoxIcon.Question),
			new clsKakeiboMsg(KakeiboConst.messageID.MEISAINOINPUT, "支出明細を入力してください。", KakeiboConst.messageCategory.DISPLAY, KakeiboConst.messageType.GUIDE, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1, MessageBoxIcon.Exclamation),
			new clsKakeiboMsg(KakeiboConst.messageID.UPLOADSTART, "家計簿データをアップロードします。\r\nただし、個人が特定される情報は送信しません。\r\nアップロードしてもよろしいですか？", KakeiboConst.messageCategory.DISPLAY, KakeiboConst.messageType.GUIDE, MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2, MessageBoxIcon.Asterisk),
			new clsKakeiboMsg(KakeiboConst.messageID.UPLOADALART, "家計簿データがアップロードされていません。\r\n今すぐアップロードしますか？", KakeiboConst.messageCategory.DISPLAY, KakeiboConst.messageType.GUIDE, MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2, MessageBoxIcon.Exclamation),
			new clsKakeiboMsg(KakeiboConst.messageID.UPLOADEND, "アップロードが終了しました。", KakeiboConst.messageCategory.DISPLAY, KakeiboConst.messageType.GUIDE, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1, MessageBoxIcon.Asterisk),
			new clsKakeiboMsg(KakeiboConst.messageID.UPLOADCANCEL, "アップロードをキャンセルしました。", KakeiboConst.messageCategory.DISPLAY, KakeiboConst.messageType.GUIDE, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1, MessageBoxIcon.Asterisk),
			new clsKakeiboMsg(KakeiboConst.messageID.MIRAIBI, "未来の日付は選択できません。", KakeiboConst.messageCategory.DISPLAY, KakeiboConst.messageType.GUIDE, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1, MessageBoxIcon.Exclamation),
			new clsKakeiboMsg(KakeiboConst.messageID.UPLOADNON, "アップロードする家計簿データがありませんでした。", KakeiboConst.messageCategory.DISPLAY, KakeiboConst.messageType.GUIDE, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1, MessageBoxIcon.Asterisk),
			new clsKakeiboMsg(KakeiboConst.messageID.GOUKEIHIMOKUINPUT, "合計の費目を入力してください。\r\n明細を家計簿に保存する場合には明細の費目も入力する必要があります。", KakeiboConst.messageCategory.DISPLAY, KakeiboConst.messageType.GUIDE, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1, MessageBoxIcon.Exclamation),
			new clsKakeiboMsg(KakeiboConst.messageID.MEISAIHIMOKUINPUT, "明細の費目を入力してください。", KakeiboConst.messageCategory.DISPLAY, KakeiboConst.messageType.GUIDE, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1, MessageBoxIcon.Exclamation),
			new clsKakeiboMsg(KakeiboConst.messageID.TENPOCHOFUKU, "以下の店舗名が既に登録されています。\r\n上書きしますか？", KakeiboConst.messageCategory.DISPLAY, KakeiboConst.messageType.GUIDE, MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2, MessageBoxIcon.Exclamation),
			new clsKakeiboMsg(KakeiboConst.messageID.HINMEICHOHUKU, "以下の品名が既に登録されています。\r\n上書きしますか？", KakeiboConst.messageCategory.DISPLAY, KakeiboConst.messageType.GUIDE, MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2, MessageBoxIcon.Exclamation),
			new clsKakeiboMsg(KakeiboConst.messageID.RECEIPTOCREXEC, "レシート読み込み処理を実行中です。", KakeiboConst.messageCategory.DISPLAY, KakeiboConst.messageType.GUIDE, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1, MessageBoxIcon.Asterisk),
			new clsKakeiboMsg(KakeiboConst.messageID.SHIYODATACANNOTOVERWRITE, "既定データに設定されているため、上書きできません。", KakeiboConst.messageCategory.DISPLAY, KakeiboConst.messageType.GUIDE, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1, MessageBoxIcon.Exclamation),
			new clsKakeiboMsg(KakeiboConst.messageID.TEIKIDEL, "選択中の定期出金データを削除します。よろしいですか？", KakeiboConst.messageCategory.DISPLAY, KakeiboConst.messageType.GUIDE, MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2, MessageBoxIcon.Question),
			new clsKakeiboMsg(KakeiboConst.messageID.YOTEIDEL, "選択中の支出予定データを削除します。よろしいですか？", KakeiboConst.messageCategory.DISPLAY, KakeiboConst.messageType.GUIDE, MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2, MessageBoxIcon.Question),
			new clsKakeiboMsg(KakeiboConst.messageID.SYUNYUDEL, "選択中の収入データを削除します。よろしいですか？", KakeiboConst.messageCategory.DISPLAY, KakeiboConst.messageType.GUIDE, MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2, MessageBoxIcon.Question),
			new clsKakeiboMsg(KakeiboConst.messageID.DBVERSIONINVALID, "家計簿DBのバージョンが違います。処理を続行できません。", KakeiboConst.messageCategory.DBACCESS, KakeiboConst.messageType.ERROR, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1, MessageBoxIcon.Hand),
			new clsKakeiboMsg(KakeiboConst.messageID.UCHIWAKEMUKOU, "入力された内訳データを無効にします。よろしいですか。", KakeiboConst.messageCategory.DISPLAY, KakeiboConst.messageType.GUIDE, MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2, MessageBoxIcon.Question),
			new clsKakeiboMsg(KakeiboConst.messageID.TENPOMUKOU, "入力された店舗データを無効にします。よろしいですか。", KakeiboConst.messageCategory.DISPLAY, KakeiboConst.messageType.GUIDE, MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2, MessageBoxIcon.Question),
			new clsKakeiboMsg(KakeiboConst.messageID.HINMEIMUKOU, "入力された品名データを無効にします。よろしいですか。", KakeiboConst.messageCategory.DISPLAY, KakeiboConst.messageType.GUIDE, MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2, MessageBoxIcon.Question),
			new clsKakeiboMsg(KakeiboConst.messageID.UCHIWAKESETTEI, "入力された内訳データを保存します。よろしいですか？", KakeiboConst.messageCategory.DISPLAY, KakeiboConst.messageType.GUIDE, MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2, MessageBoxIcon.Question),
			new clsKakeiboMsg(KakeiboConst.messageID.TENPOSETTEI, "入力された店舗データを保存します。よろしいですか？", KakeiboConst.messageCategory.DISPLAY, KakeiboConst.messageType.GUIDE, MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2, MessageBoxIcon.Question),
			new clsKakeiboMsg(KakeiboConst.messageID.HINMEISETTEI, "入力された品名データを保存します。よろしいですか？", KakeiboConst.messageCategory.DISPLAY, KakeiboConst.messageType.GUIDE, MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2, MessageBoxIcon.Question),
			new clsKakeiboMsg(KakeiboConst.messageID.TENPOTELCHOFUKU, "同じ電話番号の店舗情報が既に存在します。\r\n既存の店舗情報を変更してください。", KakeiboConst.messageCategory.DISPLAY, KakeiboConst.messageType.GUIDE, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1, MessageBoxIcon.Exclamation),
			new clsKakeiboMsg(KakeiboConst.messageID.UCHIWAKECHOFUKU, "同じ内訳情報が既に存在します。\r\n既存の内訳情報を変更してください。", KakeiboConst.messageCategory.DISPLAY, KakeiboConst.messageType.GUIDE, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1, MessageBoxIcon.Exclamation),
			new clsKakeiboMsg(KakeiboConst.messageID.HINMEICHOFUKU, "同じ品名情報が既に存在します。\r\n既存の品名情報を変更してください。", KakeiboConst.messageCategory.DISPLAY, KakeiboConst.messageType.GUIDE, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1, MessageBoxIcon.Exclamation),
			new clsKakeiboMsg(KakeiboConst.messageID.TELMOJISUU, "電話番号の入力は最大15桁までです。最大値を超えた番号は登録されません。", KakeiboConst.messageCategory.DISPLAY, KakeiboConst.messageType.GUIDE, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1, MessageBoxIcon.Exclamation),
			new clsKakeiboMsg(KakeiboConst.messageID.HINMEIMOJISUU, "品名の入力は最大50文字までです。最大値を超えた文字は登録されません。", KakeiboConst.messageCategory.DISPLAY, KakeiboConst.messageType.GUIDE, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1, MessageBoxIcon.Exclamation),
			new clsKakeiboMsg(KakeiboConst.messageID.DBVERSIONUPDATE, "家計簿DBのバージョンが違います。処理を続行できません。", KakeiboConst.messageCategory.DBACCESS, KakeiboConst.messageType.ERROR, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1, MessageBoxIcon.Hand),
			new clsKakeiboMsg(KakeiboConst.messageID.DBTOOLSTART, "DB移行ツールを終了後、再度起動して下さい。", KakeiboConst.messageCategory.PROCESS, KakeiboConst.messageType.ERROR, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1, MessageBoxIcon.Hand),
			new clsKakeiboMsg(KakeiboConst.messageID.BACKUPFOLDERERR, "バックアップフォルダより修復する家計簿を選択して下さい。", KakeiboConst.messageCategory.DISPLAY, KakeiboConst.messageType.GUIDE, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1, MessageBoxIcon.Exclamation),
			new clsKakeiboMsg(KakeiboConst.messageID.HIKIOTOSHIBIERR, "引落日は利用日以降の日付を設定して下さい。", KakeiboConst.messageCategory.DISPLAY, KakeiboConst.messageType.GUIDE, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1, MessageBoxIcon.Exclamation),
			new clsKakeiboMsg(KakeiboConst.messageID.SHIHARAIKUBUNINPUT, "支払い方法を入力してください。", KakeiboConst.messageCategory.DISPLAY, KakeiboConst.messageType.GUIDE, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1, MessageBoxIcon.Exclamation),
			new clsKakeiboMsg(KakeiboConst.messageID.INVALIDBANK, "入力された銀行口座データを無効にします。よろしいですか。", KakeiboConst.messageCategory.DISPLAY, KakeiboConst.messageType.GUIDE, MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2, MessageBoxIcon.Question),
			new clsKakeiboMsg(KakeiboConst.messageID.INVALIDCREDIT, "入力されたクレジットカードデータを無効にします。よろしいですか。", KakeiboConst.messageCategory.DISPLAY, KakeiboConst.messageType.GUIDE, MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2, MessageBoxIcon.Question),
			new clsKakeiboMsg(KakeiboConst.messageID.INVALIDELECTRONICMONEY, "入力された電子マネーデータを無効にします。よろしいですか。", KakeiboConst.messageCategory.DISPLAY, KakeiboConst.messageType.GUIDE, MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2, MessageBoxIcon.Question),
			new clsKakeiboMsg(KakeiboConst.messageID.INVALIDPOINTCARD, "入力されたポイントカードデータを無効にします。よろしいですか。", KakeiboConst.messageCategory.DISPLAY, KakeiboConst.messageType.GUIDE, MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2, MessageBoxIcon.Question),
			new clsKakeiboMsg(KakeiboConst.messageID.SAVEBANK, "入力された銀行口座データを保存します。よろしいですか？", KakeiboConst.messageCategory.DISPLAY, KakeiboConst.messageType.GUIDE, MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2, MessageBoxIcon.Question),
			new clsKakeiboMsg(KakeiboConst.messageID.SAVECREDIT, "入力されたクレジットカードデータを保存します。よろしいですか？", KakeiboConst.messageCategory.DISPLAY, KakeiboConst.messageType.GUIDE, MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2, MessageBoxIcon.Question),
			new clsKakeiboMsg(KakeiboConst.messageID.SAVEELECTRONICMONEY, "入力された電子マネーデータを保存します。よろしいですか？", KakeiboConst.messageCategory.DISPLAY, KakeiboConst.messageType.GUIDE, MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2, MessageBoxIcon.Question),
			new clsKakeiboMsg(KakeiboConst.messageID.SAVEPOINTCARD, "入力されたポイントカードデータを保存します。よろしいですか？", KakeiboConst.messageCategory.DISPLAY, KakeiboConst.messageType.GUIDE, MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2, MessageBoxIcon.Question),
			new clsKakeiboMsg(KakeiboConst.messageID.LONGBANKNAME, "銀行口座名の入力は最大100文字までです。最大値を超えた文字は登録されません。", KakeiboConst.messageCategory.DISPLAY, KakeiboConst.messageType.GUIDE, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1, MessageBoxIcon.Exclamation),
			new clsKakeiboMsg(KakeiboConst.messageID.LONGCREDITNAME, "クレジットカード名の入力は最大100文字までです。最大値を超えた文字は登録されません。", KakeiboConst.messageCategory.DISPLAY, KakeiboConst.messageType.GUIDE, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1, MessageBoxIcon.Exclamation),
			new clsKakeiboMsg(KakeiboConst.messageID.LONGELECTRONICMONEYNAME, "電子マネー名の入力は最大100文字までです。最大値を超えた文字は登録されません。", KakeiboConst.messageCategory.DISPLAY, KakeiboConst.messageType.GUIDE, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1, MessageBoxIcon.Exclamation),
			new clsKakeiboMsg(KakeiboConst.messageID.LONGPOINTCARDNAME, "ポイントカード名の入力は最大100文字までです。最大値を超えた文字は登録されません。", KakeiboConst.messageCategory.DISPLAY, KakeiboConst.messageType.GUIDE, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1, MessageBoxIcon.Exclamation),
			new clsKakeiboMsg(KakeiboConst.messageID.SAMENAME, "銀行口座/クレジットカード/電子マネー/ポイントカードに同一の名称が存在します。\r\n名称を変更してください。", KakeiboConst.messageCategory.DISPLAY, KakeiboConst.messageType.GUIDE, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1, MessageBoxIcon.Exclamation),
			new clsKakeiboMsg(KakeiboConst.messageID.BANKNOTDEL, "削除対象の銀行口座が既に使用されているため、削除できません。", KakeiboConst.messageCategory.DISPLAY, KakeiboConst.messageType.GUIDE, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1, MessageBoxIcon.Exclamation),
			new clsKakeiboMsg(KakeiboConst.messageID.CREDITNOTDEL, "削除対象のクレジットカードが既に使用されているため、削除できません。", KakeiboConst.messageCategory.DISPLAY, KakeiboConst.messageType.GUIDE, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1, MessageBoxIcon.Exclamation),
			new clsKakeiboMsg(KakeiboConst.messageID.ELECTRONICMONEYNOTDEL, "削除対象の電子マネーが既に使用されているため、削除できません。", KakeiboConst.messageCategory.DISPLAY, KakeiboConst.messageType.GUIDE, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1, MessageBoxIcon.Exclamation),
			new clsKakeiboMsg(KakeiboConst.messageID.POINTCARDNOTDEL, "削除対象のポイントカードが既に使用されているため、削除できません。", KakeiboConst.messageCategory.DISPLAY, KakeiboConst.messageType.GUIDE, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1, MessageBoxIcon.Exclamation),
			new clsKakeiboMsg(KakeiboConst.messageID.DELETEBANK, "選択された銀行口座データを削除します。よろしいですか？", KakeiboConst.messageCategory.DBACCESS, KakeiboConst.messageType.GUIDE, MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2, MessageBoxIcon.Question),
			new clsKakeiboMsg(KakeiboConst.messageID.DELETECREDIT, "選択されたクレジットカードデータを削除します。よろしいですか？", KakeiboConst.messageCategory.DBACCESS, KakeiboConst.messageType.GUIDE, MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2, MessageBoxIcon.Question),
			new clsKakeiboMsg(KakeiboConst.messageID.DELETEELECTRONICMONEY, "選択された電子マネーデータを削除します。よろしいですか？", KakeiboConst.messageCategory.DBACCESS, KakeiboConst.messageType.GUIDE, MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2, MessageBoxIcon.Question),
			new clsKakeiboMsg(KakeiboConst.messageID.DELETEPOINTCARD, "選択されたポイントカードデータを削除します。よろしいですか？", KakeiboConst.messageCategory.DBACCESS, KakeiboConst.messageType.GUIDE, MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2, MessageBoxIcon.Question),
			new clsKakeiboMsg(KakeiboConst.messageID.BANKNAMEINPUT, "銀行口座名を入力してください。", KakeiboConst.messageCategory.DISPLAY, KakeiboConst.messageType.GUIDE, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1, MessageBoxIcon.Exclamation),
			new clsKakeiboMsg(KakeiboConst.messageID.BANKAMOUNTINPUT, "口座残高を入力してください。", KakeiboConst.messageCategory.DISPLAY, KakeiboConst.messageType.GUIDE, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1, MessageBoxIcon.Exclamation),
			new clsKakeiboMsg(KakeiboConst.messageID.CREDITNAMEINPUT, "クレジットカード名を入力してください。", KakeiboConst.messageCategory.DISPLAY, KakeiboConst.messageType.GUIDE, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1, MessageBoxIcon.Exclamation),
			new clsKakeiboMsg(KakeiboConst.messageID.SHIMEBIINPUT, "締め日を入力してください。", KakeiboConst.messageCategory.DISPLAY, KakeiboConst.messageType.GUIDE, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1, MessageBoxIcon.Exclamation),
			new clsKakeiboMsg(KakeiboConst.messageID.SHIHARAITSUKIINPUT, "支払い月を入力してください。", KakeiboConst.messageCategory.DISPLAY, KakeiboConst.messageType.GUIDE, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1, MessageBoxIcon.Exclamation),
			new clsKakeiboMsg(KakeiboConst.messageID.SHIHARAIBIINPUT, "支払い日を入力してください。", KakeiboConst.messageCategory.DISPLAY, KakeiboConst.messageType.GUIDE, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1, MessageBoxIcon.Exclamation),
			new clsKakeiboMsg(KakeiboConst.messageID.HIKIOTOSHIBANKINPUT, "引落銀行口座を入力してください。", KakeiboConst.messageCategory.DISPLAY, KakeiboConst.messageType.GUIDE, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1, MessageBoxIcon.Exclamation),
			new clsKakeiboMsg(KakeiboConst.messageID.SHIHARAIBIERROR, "支払い月が当月の場合、支払い日は締め日以降の日付を入力してください。", KakeiboConst.messageCategory.DISPLAY, KakeiboConst.messageType.GUIDE, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1, MessageBoxIcon.Exclamation),
			new clsKakeiboMsg(KakeiboConst.messageID.ELECTRONICMONEYNAMEINPUT, "電子マネー名を入力してください。", KakeiboConst.messageCategory.DISPLAY, KakeiboConst.messageType.GUIDE, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1, MessageBoxIcon.Exclamation),
			new clsKakeiboMsg(KakeiboConst.messageID.ELECTRONICMONEYAMOUNTINPUT, "電子マネー残高を入力してください。", KakeiboConst.messageCategory.DISPLAY, KakeiboConst.messageType.GUIDE, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1, MessageBoxIcon.Exclamation),
			new clsKakeiboMsg(KakeiboConst.messageID.POINTCARDNAMEINPUT, "ポイントカード名を入力してください。", KakeiboConst.messageCategory.DISPLAY, KakeiboConst.messageType.GUIDE, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1, MessageBoxIcon.Exclamation),
			new clsKakeiboMsg(KakeiboConst.messageID.POINTCARDPOINTKINGAKUINPUT, "ポイント残高を入力してください。", KakeiboConst.messageCategory.DISPLAY, KakeiboConst.messageType.GUIDE, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1, MessageBoxIcon.Exclamation),
			new clsKakeiboMsg(KakeiboConst.messageID.FILEWRITEERROROPEN, "ファイルの書き込みに失敗しました。\r\n対象のCSVファイルを開いている場合は、一旦閉じてから再度保存を行ってください。", KakeiboConst.messageCategory.DISPLAY, KakeiboConst.messageType.GUIDE, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1, MessageBoxIcon.Exclamation),
			new clsKakeiboMsg(KakeiboConst.messageID.PASTEERROROVER, "貼り付け可能な範囲を超えています。", KakeiboConst.messageCategory.DISPLAY, KakeiboConst.messageType.GUIDE, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1, MessageBoxIcon.Exclamation),
			new clsKakeiboMsg(KakeiboConst.messageID.EXTENSIONERROR, "「やさしく家計簿」対象外のファイル形式です。\nScanSnapの設定でファイル形式をJPEGかPDFに変更してください。", KakeiboConst.messageCategory.DISPLAY, KakeiboConst.messageType.WARN, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1, MessageBoxIcon.Exclamation),
			new clsKakeiboMsg(KakeiboConst.messageID.NOTSETTINGERROR, "家計簿が作成されていません。\n家計簿を新規作成後に再度連携してください。", KakeiboConst.messageCategory.DISPLAY, KakeiboConst.messageType.GUIDE, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1, MessageBoxIcon.Exclamation),
			new clsKakeiboMsg(KakeiboConst.messageID.INIFILEERROR, "起動パラメータのiniファイルの形式が違います。", KakeiboConst.messageCategory.DISPLAY, KakeiboConst.messageType.ERROR, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1, MessageBoxIcon.Hand),
			new clsKakeiboMsg(KakeiboConst.messageID.NOTFILE, "起動パラメータファイルが存在しません。", KakeiboConst.messageCategory.DISPLAY, KakeiboConst.messageType.ERROR, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1, MessageBoxIcon.Hand),
			new clsKakeiboMsg(KakeiboConst.messageID.PASSWORDERROR, "パスワードが正しくありません。\n入力し直してください。", KakeiboConst.messageCategory.DISPLAY, KakeiboConst.messageType.GUIDE, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1, MessageBoxIcon.Exclamation),
			new clsKakeiboMsg(KakeiboConst.messageID.PDFDLLERROR, "ScanSnapアプリケーションがインストールされていないためPDFファイルを取り込むことができません。\nやさしく家計簿に対応したScanSnapアプリケーションをインストールしてください。\nScanSnapアプリケーションをインストールした場合には再起動してください。", KakeiboConst.messageCategory.DISPLAY, KakeiboConst.messageType.WARN, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1, MessageBoxIcon.Exclamation),
			new clsKakeiboMsg(KakeiboConst.messageID.PDFCONVERTERROR, "PDFファイルの変換処理に失敗しました。\n以下を確認して再度実行してください。\n　・ScanSnapで読み取ったPDFファイルではないPDFファイル\n　・アクセス権がないPDFファイル\n　・セキュリティが設定されたPDFファイル\n　・他で使用中のPDFファイル\n　・メモリ不足\n　・ディスク容量不足", KakeiboConst.messageCategory.DISPLAY, KakeiboConst.messageType.ERROR, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1, MessageBoxIcon.Hand),
			new clsKakeiboMsg(KakeiboConst.messageID.DELETECONFIRM, "表示されているレシート画像は保存されていません。\n本レシート画像を次回支出入力時に使用しますか？\n\n「はい」：未処理レシートに保持され、\n　　　　　　次回支出入力時に本レシートより処理を開始します。\n「いいえ」：表示されているレシート画像は削除されます。\n「キャンセル」：元の画面に戻ります。", KakeiboConst.messageCategory.DISPLAY, KakeiboConst.messageType.GUIDE, MessageBoxButtons.YesNoCancel, MessageBoxDefaultButton.Button1, MessageBoxIcon.Question),
			new clsKakeiboMsg(KakeiboConst.messageID.STARTPARAMERROR, "起動パラメータが違います。", KakeiboConst.messageCategory.DISPLAY, KakeiboConst.messageType.WARN, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1, MessageBoxIcon.Exclamation),
			new clsKakeiboMsg(KakeiboConst.messageID.MULTIPLEXSTARTERROR, "他のデータを取り込み中のため、取り込むことができません。\n処理終了後、再度取り込んでください。", KakeiboConst.messageCategory.PROCESS, KakeiboConst.messageType.ERROR, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1, MessageBoxIcon.Hand),
			new clsKakeiboMsg(KakeiboConst.messageID.NOTFOUND_SERIALNUMBER, "シリアル番号を取得することができません。正しくインストールされていない可能性があります。終了します。", KakeiboConst.messageCategory.PROCESS, KakeiboConst.messageType.ERROR, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1, MessageBoxIcon.Hand),
			new clsKakeiboMsg(KakeiboConst.messageID.SAVE_CONFIRMATION, "保存されていないデータがあります。\r\n画面を切り替える際にデータを保存しますか？\n\n「はい」：データを保存後、画面を切り替えます。\n「いいえ」：データを保存せずに画面を切り替えます。\n「キャンセル」：元の画面に戻ります。", KakeiboConst.messageCategory.DISPLAY, KakeiboConst.messageType.GUIDE, MessageBoxButtons.YesNoCancel, MessageBoxDefaultButton.Button1, MessageBoxIcon.Question),
			new clsKakeiboMsg(KakeiboConst.messageID.ACTIVATE_ERROR01, "コンピュータ情報が一致しません。", KakeiboConst.messageCategory.DISPLAY, KakeiboConst.messageType.ERROR, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1, MessageBoxIcon.Hand),
			new clsKakeiboMsg(KakeiboConst.messageID.ACTIVATE_ERROR02, "ライセンス確認に失敗しました。\nスタートアップメニューからライセンス認証処理を\n実行後、やさしく家計簿を起動してください。", KakeiboConst.messageCategory.DISPLAY, KakeiboConst.messageType.ERROR, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1, MessageBoxIcon.Hand),
			new clsKakeiboMsg(KakeiboConst.messageID.ACTIVATE_ERROR03, "ライセンス認証プログラムが起動できません。\nスタートメニューからライセンス認証プログラムを起動してください。", KakeiboConst.messageCategory.DISPLAY, KakeiboConst.messageType.ERROR, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1, MessageBoxIcon.Hand),
			new clsKakeiboMsg(KakeiboConst.messageID.ACTIVATE_ERROR04, "ライセンス確認に失敗しました。\n終了します。", KakeiboConst.messageCategory.DISPLAY, KakeiboConst.messageType.ERROR, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1, MessageBoxIcon.Hand),
			new clsKakeiboMsg(KakeiboConst.messageID.RESTOREOK, "家計簿の修復が終了しました。", KakeiboConst.messageCategory.OTHERS, KakeiboConst.messageType.GUIDE, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1, MessageBoxIcon.Asterisk),
			new clsKakeiboMsg(KakeiboConst.messageID.RESTOREERROR, "家計簿の修復に失敗しました。\n修復先の家計簿が削除されている可能性があります。", KakeiboConst.messageCategory.FILEACCESS, KakeiboConst.messageType.ERROR, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1, MessageBoxIcon.Hand),
			new clsKakeiboMsg(KakeiboConst.messageID.SHIYODATARSTR2, "選択された家計簿を修復します。よろしいですか？", KakeiboConst.messageCategory.FILEACCESS, KakeiboConst.messageType.GUIDE, MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2, MessageBoxIcon.Question),
			new clsKakeiboMsg(KakeiboConst.messageID.SHIYODATARSTRNODB2, "修復元の家計簿が存在しません。", KakeiboConst.messageCategory.FILEACCESS, KakeiboConst.messageType.GUIDE, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1, MessageBoxIcon.Exclamation),
			new clsKakeiboMsg(KakeiboConst.messageID.DBVERSIONINVALID2, "家計簿のバージョンが違います。この家計簿は使用できません。", KakeiboConst.messageCategory.DBACCESS, KakeiboConst.messageType.ERROR, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1, MessageBoxIcon.Hand),
			new clsKakeiboMsg(KakeiboConst.messageID.SYSTEMERROR, "異常が発生しました。カスタマサポートセンタに連絡してください。", KakeiboConst.messageCategory.LOGIC, KakeiboConst.messageType.ERROR, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1, MessageBoxIcon.Hand)
		};
		/// <summary>
		/// Builds messageList from clsMessage once per instance, so each KakeiboMessage holds its
		/// own index.
		/// </summary>
		public KakeiboMessage()
		{
			// Any exception here is swallowed. If Add throws part way (for example on a duplicate
			// id), the entries already added stay in the list and the rest are skipped. Lookups
			// for the skipped ids then raise KeyNotFoundException in getMessageNoDisp.
			try
			{
				// SortedList keeps its keys in ascending order and finds a key by binary search,
				// so each lookup in getMessageNoDisp takes a logarithmic number of comparisons
				// instead of a scan of the array. The list starts at default capacity and grows as
				// the loop adds entries. Keys that arrive out of order are put into place by
				// shifting later elements, a cost paid only here, once per instance. The default
				// int comparer is used, so two different enum members that share an underlying
				// value would collide as one key.
				messageList = new SortedList<int, clsKakeiboMsg>();
				// C# runs field initializers before the constructor body, so clsMessage is already
				// filled when this loop reads it, and messageList is assigned before the first
				// Add. Entries are added in array order, but each one's position in the list
				// depends only on its key, so a new catalogue entry can go anywhere in the array.
				// The index holds as many entries as the array only when every Add succeeds.
				// Nothing else in the loop skips an entry.
				for (int i = 0; i < this.clsMessage.Length; i++)
				{
					_ = this.clsMessage[i];
					// The key is the enum value cast to int. getMessageNoDisp casts the requested
					// id the same way, so the two casts must stay in step.
					messageList.Add((int)this.clsMessage[i].id, this.clsMessage[i]);
				}
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Looks up a message, shows it with no owner window, and records the button pressed in
		/// selectedButton. Returns the message copy, so the caller reads both the text and the
		/// choice from it.
		/// </summary>
		public clsKakeiboMsg getMessage(KakeiboConst.messageID id, KakeiboConst.classID classId, int methodNo, int seqNo, params string[] stDetail)
		{
			// The message is fully built before any decision about showing it. Its text, appended
			// details and location code are therefore the same whether or not the dialog appears,
			// and the same as getMessageNoDisp returns on its own. This method has no try block.
			// Any exception that getMessageNoDisp lets out, such as the one raised when both the
			// requested key and key 200 are missing, reaches the caller directly. An unknown id
			// with key 200 present yields the fallback entry, which then passes through the same
			// display test as any other message.
			clsKakeiboMsg clsKakeiboMsg = getMessageNoDisp(id, classId, methodNo, seqNo, stDetail);
			// A message whose type converts to 0 is built but never shown. selectedButton then
			// keeps whatever value clsKakeiboMsg starts with. The null check covers a null result
			// from getMessageNoDisp.
			if (clsKakeiboMsg != null && clsKakeiboMsg.type != 0)
			{
				// Calls made with classId PROGRAM show the box with
				// MessageBoxOptions.DefaultDesktopOnly. All other callers get an ordinary box.
				if (classId != KakeiboConst.classID.PROGRAM)
				{
					// dispMessage blocks the calling thread until the user closes the box, then
					// returns the DialogResult of the button pressed. The stored value matches the
					// entry's button set: YesNo gives Yes or No, RetryCancel gives Retry or
					// Cancel, YesNoCancel gives Yes, No or Cancel, and OK gives OK. Closing a
					// YesNoCancel box with Esc or the title-bar button returns Cancel. Callers
					// branch on selectedButton rather than on a separate return value. Without
					// this assignment a shown confirmation would leave selectedButton at its
					// starting value, and the user's choice would be lost.
					clsKakeiboMsg.selectedButton = this.dispMessage(clsKakeiboMsg);
				}
				else
				{
					// The PROGRAM test in the two getMessage overloads is the only place where
					// classId changes how a dialog is displayed, not just the location code.
					// Passing PROGRAM instead of another class value therefore alters the box's
					// behaviour as well as the code in its text. The owner-less dispMessageTopMost
					// is used here. The returned DialogResult is stored exactly as in the other
					// branch, so callers read the user's choice the same way whichever branch ran.
					clsKakeiboMsg.selectedButton = this.dispMessageTopMost(clsKakeiboMsg);
				}
			}
			// Each call returns a new object, so two calls for the same id never share a message
			// string or selectedButton. A caller may keep, edit or log the returned copy without
			// affecting later lookups. The message field already carries the appended details and,
			// for non-GUIDE types, the location code. When the dialog was shown, logging this
			// field records the same text the user saw.
			return clsKakeiboMsg;
		}

		/// <summary>
		/// Sequence number 1 form of the overload above.
		/// </summary>
		public clsKakeiboMsg getMessage(KakeiboConst.messageID id, KakeiboConst.classID classId, int methodNo)
		{
			// This call binds to the params overload with no detail arguments, and C# passes an
			// empty array, which getMessageNoDisp treats the same as no details. Only the sequence
			// number is fixed. For an ERROR entry, a classId whose integer value is 3 and methodNo
			// 12, the appended code is (3-12-1). The target overload also displays the message, so
			// this short form always goes through the same display decision and owner-less dialog
			// as a full call.
			return getMessage(id, classId, methodNo, 1);
		}

		/// <summary>
		/// Same as the overload above, but passes an owner window to MsgBox.Show, so the dialog is
		/// tied to that window.
		/// </summary>
		public clsKakeiboMsg getMessage(IWin32Window owner, KakeiboConst.messageID id, KakeiboConst.classID classId, int methodNo, int seqNo, params string[] stDetail)
		{
			// The owner plays no part in building the message. It is not passed to
			// getMessageNoDisp, so the text, details and location code match those of the
			// owner-less overload for the same arguments. The owner is not checked here either.
			// Whatever value the caller supplies goes straight on to dispMessage or
			// dispMessageTopMost, and from there to MsgBox.Show.
			clsKakeiboMsg clsKakeiboMsg = getMessageNoDisp(id, classId, methodNo, seqNo, stDetail);
			// This condition is the same one the owner-less overload uses. Because the two match,
			// whether a message is displayed depends only on its catalogue entry's type, never on
			// whether the caller supplied an owner window. A change to when messages are shown has
			// to be made in both overloads to keep that property.
			if (clsKakeiboMsg != null && clsKakeiboMsg.type != 0)
			{
				// As in the owner-less overload, classId alone chooses between the two display
				// routes. The owner only decides which window is handed to the dialog, not which
				// route is taken. A PROGRAM caller that supplies an owner still gets the
				// DefaultDesktopOnly option, passed along together with that owner.
				if (classId != KakeiboConst.classID.PROGRAM)
				{
					// The owner-less branch calls MessageBox.Show directly, but this route reaches
					// MsgBox.Show. The DialogResult that call returns is stored unchanged as the
					// user's choice.
					clsKakeiboMsg.selectedButton = this.dispMessage(owner, clsKakeiboMsg);
				}
				else
				{
					// The owner-taking topmost variant forwards both the owner and the
					// DefaultDesktopOnly option to MsgBox.Show. The value stored here is whatever
					// that call returns for this combination.
					clsKakeiboMsg.selectedButton = this.dispMessageTopMost(owner, clsKakeiboMsg);
				}
			}
			// Returns the copy that was built and possibly shown. selectedButton is set only when
			// the dialog ran. As with the owner-less overload, every call yields a separate
			// object.
			return clsKakeiboMsg;
		}

		/// <summary>
		/// Builds the message without showing it. The text is the catalogue text, then one
		/// "\r\n"-separated line per detail string, then, for any type other than GUIDE, a location
		/// code. For example, classId 3, methodNo 12, seqNo 4 and detail "a.csv" append
		/// "\r\na.csv\r\n(3-12-4)\r\n".
		/// </summary>
		public clsKakeiboMsg getMessageNoDisp(KakeiboConst.messageID id, KakeiboConst.classID classId, int methodNo, int seqNo, params string[] stDetail)
		{
			// The variable starts as null, but both the try path and the catch path assign a new
			// message before the return is reached. An exception inside the catch leaves the
			// method instead, so null itself is never returned.
			clsKakeiboMsg clsKakeiboMsg = null;
			// The try covers the lookup, the detail loop and the location code, but only the
			// lookup indexes messageList, so a KeyNotFoundException can in practice come only from
			// there. When it does, nothing built so far is kept, and the fallback ignores
			// stDetail, classId, methodNo and seqNo. Only KeyNotFoundException has a handler
			// below, so any other exception type passes to the caller uncaught.
			try
			{
				// Creates a new clsKakeiboMsg from the catalogue entry rather than returning the
				// entry itself. Appending details and setting selectedButton then changes only
				// this copy, and the catalogue text stays the same for later calls. An id missing
				// from messageList throws KeyNotFoundException here.
				clsKakeiboMsg = new clsKakeiboMsg(this.messageList[(int)id].id, this.messageList[(int)id].message, this.messageList[(int)id].category, this.messageList[(int)id].type, this.messageList[(int)id].buttons, this.messageList[(int)id].defButton, this.messageList[(int)id].icon);
				// A null or empty stDetail adds nothing. Each non-null array element adds a line.
				// A null element adds an empty line, because string concatenation treats null as
				// empty.
				if (stDetail != null && stDetail.Length != 0)
				{
					// Details are appended in array order, each as its own line after the
					// catalogue text and before any location code. For example, catalogue text T
					// with details a and b gives T\r\na\r\nb, and for an ERROR entry the location
					// code follows on a further line. Each pass creates a new string rather than
					// changing the previous one.
					for (int i = 0; i < stDetail.Length; i++)
					{
						// Each detail is preceded by \r\n, so the first detail always starts on a
						// new line even when the catalogue text does not end with one. A detail
						// that contains its own line breaks is inserted unchanged and can span
						// several lines in the dialog. For a GUIDE entry with text T and details x
						// and y, the result is T\r\nx\r\ny with no trailing break. An ERROR entry
						// with the same input and a classId whose value is 2, methodNo 5 and seqNo
						// 1 ends T\r\nx\r\ny\r\n(2-5-1)\r\n. Nothing limits the number or length
						// of details.
						clsKakeiboMsg.message = clsKakeiboMsg.message + "\r\n" + stDetail[i];
					}
				}
				// Only GUIDE messages are shown without the class-method-sequence code. ERROR,
				// WARN, NONE and any other type get it.
				if (clsKakeiboMsg.type != KakeiboConst.messageType.GUIDE)
				{
					// classId is written as its integer value, not its name, so renumbering the
					// enum changes the codes users see.
					clsKakeiboMsg.message = clsKakeiboMsg.message + "\r\n(" + Convert.ToString((int)classId) + "-" + Convert.ToString(methodNo) + "-" + Convert.ToString(seqNo) + ")\r\n";
				}
			}
			catch (KeyNotFoundException e)
			{
				// For an unknown id, the entry stored under key 200 replaces the requested
				// message, without details or a location code. This line sits inside the catch, so
				// if key 200 is absent, its own KeyNotFoundException leaves the method.
				clsKakeiboMsg = new clsKakeiboMsg(this.messageList[200].id, this.messageList[200].message, this.messageList[200].category, this.messageList[200].type, this.messageList[200].buttons, this.messageList[200].defButton, this.messageList[200].icon);
				// Only the KakeiboException constructor runs here. The object is discarded and not
				// thrown, so the caller still receives the fallback message.
				_ = new KakeiboException(e, clsKakeiboMsg);
			}
			// Returns either the built copy for a known id or the fallback copy for an unknown
			// one. The fallback keeps its own id, so the caller can tell the two apart only by
			// comparing the returned id with the one it asked for.
			return clsKakeiboMsg;
		}

		/// <summary>
		/// Shows the message with no owner and returns the button pressed. The title text is the
		/// same in all four display methods.
		/// </summary>
		public DialogResult dispMessage(clsKakeiboMsg ckm)
		{
			// MessageBox.Show with this overload opens a modal box and returns the DialogResult of
			// the button pressed. The entry's defButton decides which button has focus, so that
			// button is the one Enter activates. ckm's fields are read without a null check, so a
			// null argument throws NullReferenceException. This method does not set
			// selectedButton. A caller that used getMessageNoDisp, perhaps changing the text
			// first, can show the message through this public method and keep the result itself.
			return MessageBox.Show(ckm.message, "やさしく家計簿 v.3.0", ckm.buttons, ckm.icon, ckm.defButton);
		}

		/// <summary>
		/// Owner-taking counterpart of the method above. It forwards the owner and the message
		/// fields to MsgBox.Show instead of calling MessageBox.Show, and passes the returned
		/// DialogResult back unchanged. Like the other display methods, it leaves
		/// ckm.selectedButton alone.
		/// </summary>
		public DialogResult dispMessage(IWin32Window owner, clsKakeiboMsg ckm)
		{
			// The arguments follow the order of MessageBox.Show's owner overload: owner, text,
			// caption, buttons, icon and default button. ckm is read without a null check, so a
			// null message object throws before MsgBox.Show is reached.
			return MsgBox.Show(owner, ckm.message, "やさしく家計簿 v.3.0", ckm.buttons, ckm.icon, ckm.defButton);
		}

		/// <summary>
		/// DefaultDesktopOnly shows the box on the active desktop, where it appears above other
		/// windows even when no form of this program is visible or active.
		/// </summary>
		public DialogResult dispMessageTopMost(clsKakeiboMsg ckm)
		{
			// Only the options argument differs from dispMessage. Text, caption, buttons, icon and
			// default button are passed the same way. The call still blocks the calling thread
			// until the box is closed, then returns the pressed button. No right-to-left flags are
			// combined with DefaultDesktopOnly, so the text keeps its normal reading direction.
			return MessageBox.Show(ckm.message, "やさしく家計簿 v.3.0", ckm.buttons, ckm.icon, ckm.defButton, MessageBoxOptions.DefaultDesktopOnly);
		}

		/// <summary>
		/// Owner-based variant of the topmost display, forwarded to MsgBox.Show with the same
		/// DefaultDesktopOnly option.
		/// </summary>
		public DialogResult dispMessageTopMost(IWin32Window owner, clsKakeiboMsg ckm)
		{
			// The same six arguments as in the owner-taking dispMessage go to MsgBox.Show,
			// followed by MessageBoxOptions.DefaultDesktopOnly as a seventh. The DialogResult is
			// passed back unchanged for getMessage to store.
			return MsgBox.Show(owner, ckm.message, "やさしく家計簿 v.3.0", ckm.buttons, ckm.icon, ckm.defButton, MessageBoxOptions.DefaultDesktopOnly);
		}
	}
}
