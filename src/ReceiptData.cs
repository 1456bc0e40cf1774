/*
 * These classes load and save receipts as Shift_JIS comma-separated text, holding each line as an
 * array of fields keyed by its zero-based line number in csvRowDate. ReadFile fills csvRowDate
 * through csvRead, then ReadCsvData maps label/value rows onto the header fields until a row
 * starting with "＃", after which every row becomes an item. WriteFile runs the other way:
 * WriteCsvData rebuilds csvRowDate from the fields and items, then csvWrite joins and saves them.
 * Failures are wrapped in KakeiboException with a message taken from Program.kakeiboMessages.
 * clsKakeiboMsg carries that message text together with the MessageBox settings for showing it.
 */
namespace jp.co.alritor.ocr.ykakeibo {
	using System;
	using System.IO;
	using System.Windows.Forms;
	using Microsoft.VisualBasic.FileIO;
	using System.Collections.Generic;
	using System.Text;

	/// <summary>
	/// One item row of a receipt. Name, count and price are kept as text exactly as read, so
	/// nothing here checks that they are numbers.
	/// </summary>
	public class ReceiptDataDetail {
		public string Name {
			set { name = value; }
			get { return name; }
		}
		public string Count {
			set { count = value; }
			get { return count; }
		}
		public string Price {
			set { price = value; }
			get { return price; }
		}

		private string name = string.Empty;
		private string count = string.Empty;
		private string price = string.Empty;
	}

	public class CsvData {
		private enum MethodNo {
			csvRead				= 1001,
			csvWrite			= 1002,
		}

		private const string cstrMsgRead = "CSVファイルの読み込みに失敗しました。ファイル[{0}]";
		private const string cstrMsgWrite = "CSVファイルの書き込みに失敗しました。ファイル[{0}]";

		/// <summary>
		/// csvWrite looks rows up by the keys 0 to Count-1, so the keys must run on from 0 with no
		/// gaps. Both csvRead and WriteCsvData add keys that way.
		/// </summary>
		public SortedDictionary<int, string[]> csvRowDate
								= new SortedDictionary<int, string[]>();

		public CsvData() {
		}

		/// <summary>
		/// Reads the file at once, so a missing or unreadable file surfaces from the constructor as
		/// a KakeiboException.
		/// </summary>
		public CsvData(string fileName) {
			csvRead(fileName);
		}

		/// <summary>
		/// CsvFile読み込み
		/// </summary>
		/// <param name="fileName">CSVファイル名</param>
		/// <returns></returns>
		public void csvRead(string fileName) {

			TextFieldParser parser = null;

			try {
				parser = new TextFieldParser(fileName, Encoding.GetEncoding("Shift_JIS") );
				parser.TextFieldType = FieldType.Delimited;
				parser.SetDelimiters(",");
				// Quotes get no special meaning, so a comma inside a value splits it into extra
				// fields, and any quote characters stay in the text.
				parser.HasFieldsEnclosedInQuotes = false;
				parser.TrimWhiteSpace = false;

				// csvRowDate is not cleared here, so reading into an object that already holds
				// rows collides at key 0. Add then throws ArgumentException, which is rethrown as
				// a read error.
				int line = 0;
				while (!parser.EndOfData) {
					csvRowDate.Add(line, parser.ReadFields());
					line++;
				}

			}
			catch (Exception ex) {
				clsKakeiboMsg msg = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.FILEREADERROR, KakeiboConst.classID.CSVDATA, (int)MethodNo.csvRead);
				msg.message = string.Format(cstrMsgRead, fileName);
				throw new KakeiboException(ex, msg);
			}
			finally {
				if ( parser != null ) {
					parser.Close();
					parser.Dispose();
				}
			}
			return;
		}

		/// <summary>
		/// CsvFile書き込み
		/// </summary>
		/// <param name="fileName">csv形式ファイル名</param>
		/// <returns></returns>
		public void csvWrite(string fileName) {

			FileStream fs = null;
			StreamWriter sw = null;

			try {
				// The whole text is built in memory before the file is opened, so a failure while
				// joining leaves an existing file untouched. For rows {"店名","A"} and
				// {"＃商品名","個数","価格"} the text is "店名,A\r\n＃商品名,個数,価格\r\n". Values are not quoted,
				// so one containing a comma shifts columns when read back.
				string line = string.Empty;
				for (int row = 0; row < csvRowDate.Count; row++) {
					for (int col = 0; col < csvRowDate[row].Length; col++) {
						if (col != 0) { line += ","; }
						line += (string)csvRowDate[row].GetValue(col);
					}
					line += "\r\n";
				}

				// FileMode.Create overwrites any existing file of that name.
				fs = new FileStream(fileName, FileMode.Create, FileAccess.Write);
				sw = new StreamWriter(fs, Encoding.GetEncoding("Shift_JIS") );
				sw.Write(line);
			}
			catch (Exception ex) {
				clsKakeiboMsg msg = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.FILEWRITEERROR, KakeiboConst.classID.CSVDATA, (int)MethodNo.csvWrite);
				msg.message = string.Format(cstrMsgWrite, fileName);
				throw new KakeiboException(ex, msg);
			}
			finally {
				// The writer is closed before the stream so its buffered text is flushed into the
				// file first.
				if ( sw != null ) {
					sw.Close();
					sw.Dispose();
				}
				if ( fs != null ) {
					fs.Close();
					fs.Dispose();
				}
			}
			return;
		}
	}

	public class ReceiptData : CsvData {
		private enum MethodNo {
			ReadFile			= 1001,
			WriteFile			= 1002,
		}

		private const string USERID =					"ユーザID";
		private const string RECEIPTIMAGEFILENAME =		"レシートイメージファイル名";
		private const string SHOPNAME =					"店名";
		private const string ADDRESS =					"住所";
		private const string TELEPHONENUMBER =			"電話番号";
		private const string DATETIME =					"日付時刻";
		private const string TOTAL =					"合計";
		/// <summary>
		/// A first field that begins with this character marks the row where item rows start.
		/// </summary>
		private const string DETAIL_HEADER =			"＃";
		private const string DETAIL_NAME =				"商品名";
		private const string DETAIL_COUNT =				"個数";
		private const string DETAIL_PRICE =				"価格";

		private const string cstrMsgRead = "レシートデータの読み込みに失敗しました。ファイル[{0}]";
		private const string cstrMsgWrite = "レシートデータの書き込みに失敗しました。ファイル[{0}]";

		private string userID = string.Empty;
		private string receiptImageFileName = string.Empty;
		private string shopName = string.Empty;
		private string address = string.Empty;
		private string telephoneNumber = string.Empty;
		private string dateTime = string.Empty;
		private string total = string.Empty;
		private ListCollection<ReceiptDataDetail> details;

		public string UserID {
			set { userID = value; }
			get { return userID; }
		}
		public string ReceiptImageFileName {
			set { receiptImageFileName = value; }
			get { return receiptImageFileName; }
		}
		public string ShopName {
			set { shopName = value; }
			get { return shopName; }
		}
		public string Address {
			set { address = value; }
			get { return address; }
		}
		public string TelephoneNumber {
			set { telephoneNumber = value; }
			get { return telephoneNumber; }
		}
		public string DateTime {
			set { dateTime = value; }
			get { return dateTime; }
		}
		public string Total {
			set { total = value; }
			get { return total; }
		}
		public ListCollection<ReceiptDataDetail> Details {
			get { return details; }
		}

		public ReceiptData() {
			details = new ListCollection<ReceiptDataDetail>();
		}

		~ReceiptData() {
			if ( details != null ) {
				details.Clear();
				details = null;
			}
		}

		/// <summary>
		/// レシートファイル読み込み
		/// </summary>
		/// <param name="fileName">ファイル名</param>
		public void ReadFile(string fileName) {
			try {
				// CSVファイル読み込み
				csvRead(fileName);
				// レシートフォーマットで再読み込み
				ReadCsvData();
			}
			catch (KakeiboException ex) {
				// A KakeiboException from csvRead passes through unwrapped, so its file-level
				// message is kept. Other failures, such as those from ReadCsvData, get the
				// receipt-level message.
				throw ex;
			}
			catch (Exception ex) {
				clsKakeiboMsg msg = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.FILEREADERROR, KakeiboConst.classID.RECEIPTDATA, (int)MethodNo.ReadFile);
				msg.message = string.Format(cstrMsgRead, fileName);
				throw new KakeiboException(ex, msg);
			}
		}

		/// <summary>
		/// レシートファイル書き込み
		/// </summary>
		/// <param name="fileName">ファイル名</param>
		public void WriteFile(string fileName) {
			try {
				WriteCsvData();
				csvWrite(fileName);
			}
			catch (KakeiboException ex) {
				throw ex;
			}
			catch (Exception ex) {
				clsKakeiboMsg msg = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.FILEWRITEERROR, KakeiboConst.classID.RECEIPTDATA, (int)MethodNo.WriteFile);
				msg.message = string.Format(cstrMsgWrite, fileName);
				throw new KakeiboException(ex, msg);
			}
		}

		/// <summary>
		/// レシートデータをCSVデータにかきこみ
		/// </summary>
		private void WriteCsvData() {

			// Clearing restarts the keys at 0, so Add does not collide with rows left over from an
			// earlier read or write.
			csvRowDate.Clear();

			int lineCount = 0;

			string[] lineData;
			lineData = new string[2];
			lineData[0] = USERID;				lineData[1] = userID;
			csvRowDate.Add(lineCount, lineData);
			lineCount ++;

			lineData = new string[2];
			lineData[0] = RECEIPTIMAGEFILENAME;	lineData[1] = receiptImageFileName;
			csvRowDate.Add(lineCount, lineData);
			lineCount ++;

			lineData = new string[2];
			lineData[0] = SHOPNAME;				lineData[1] = shopName;
			csvRowDate.Add(lineCount, lineData);
			lineCount ++;

			lineData = new string[2];
			lineData[0] = ADDRESS;				lineData[1] = address;
			csvRowDate.Add(lineCount, lineData);
			lineCount ++;

			lineData = new string[2];
			lineData[0] = TELEPHONENUMBER;		lineData[1] = telephoneNumber;
			csvRowDate.Add(lineCount, lineData);
			lineCount ++;

			lineData = new string[2];
			lineData[0] = DATETIME;				lineData[1] = dateTime;
			csvRowDate.Add(lineCount, lineData);
			lineCount ++;

			lineData = new string[2];
			lineData[0] = TOTAL;				lineData[1] = total;
			csvRowDate.Add(lineCount, lineData);
			lineCount ++;

			lineData = new string[3];
			// "＃" + DETAIL_NAME gives "＃商品名". Its first character matches DETAIL_HEADER, so
			// ReadCsvData switches to item rows when this file is read back.
			lineData[0] = "＃" + DETAIL_NAME;	lineData[1] = DETAIL_COUNT;		lineData[2] = DETAIL_PRICE;
			csvRowDate.Add(lineCount, lineData);
			lineCount ++;

			// Item rows follow the header row in list order. Only this order matters to the
			// reader, since label rows may appear in any order.
			foreach(ReceiptDataDetail rdd in this.Details) {
				lineData = new string[3];
				lineData[0] = rdd.Name;			lineData[1] = rdd.Count;		lineData[2] = rdd.Price;
				csvRowDate.Add(lineCount, lineData);
				lineCount ++;
			}
		}

		/// <summary>
		/// CSVデータをレシートデータに読み込む
		/// </summary>
		private void ReadCsvData() {

			// Only the items are reset. Header fields whose labels are missing from the file keep
			// their earlier values.
			details.Clear();

			bool bDetailData = false;
			string dataType = string.Empty;
			for(int line = 0; line < csvRowDate.Count; line++) {

				// Before the "＃" row, each row is matched by its first field and unknown labels
				// are skipped. The "＃" row itself is not stored, and every row after it is taken
				// as an item, even one that looks like a label.
				if (! bDetailData) {
					dataType = GetRowDate(line, 0);
					switch (dataType) {
						case USERID:					userID = GetRowDate(line, 1);						break;
						case RECEIPTIMAGEFILENAME:		receiptImageFileName = GetRowDate(line, 1);			break;
						case SHOPNAME:					shopName = GetRowDate(line, 1);						break;
						case ADDRESS:					address = GetRowDate(line, 1);						break;
						case TELEPHONENUMBER:			telephoneNumber = GetRowDate(line, 1);				break;
						case DATETIME:					dateTime = GetRowDate(line, 1);						break;
						case TOTAL:						total = GetRowDate(line, 1);						break;
						default:
							// An empty first field makes Substring throw, and ReadFile reports
							// that as a read error.
							if (dataType.Substring(0, 1) == DETAIL_HEADER) {
								bDetailData = true;
							}
							break;
					}
				}
				else {
					// Missing columns come back empty from GetRowDate. For example, a row "牛乳,2"
					// gives Name "牛乳", Count "2" and Price "".
					ReceiptDataDetail rdd = details.Add();
					rdd.Name = GetRowDate(line, 0);
					rdd.Count = GetRowDate(line, 1);
					rdd.Price = GetRowDate(line, 2);
				}
			}
		}

		/// <summary>
		/// 指定されたカラムを取得する
		/// </summary>
		/// <param name="num">行数（0～）</param>
		/// <param name="col">列数（0～）</param>
		/// <returns>string（なければstring.empty）</returns>
		private string GetRowDate(int num, int col) {
			// A column past the end of the row yields an empty string. The row number must be an
			// existing key, or the dictionary lookup throws.
			if (csvRowDate[num].Length > col) {
				return (string)csvRowDate[num].GetValue(col);
			} else {
				return string.Empty;
			}
		}
	}

	/// <summary>
	/// メッセージクラス
	/// </summary>
	public class clsKakeiboMsg {

		public string message;
		public KakeiboConst.messageCategory category;
		public KakeiboConst.messageType type;
		public KakeiboConst.messageID id;
		public byte[] binData;

		public MessageBoxButtons buttons;
		public MessageBoxDefaultButton defButton;
		public MessageBoxIcon icon;
		public DialogResult selectedButton;

		public clsKakeiboMsg( KakeiboConst.messageID id
							, string message
							, KakeiboConst.messageCategory category
							, KakeiboConst.messageType type
							, MessageBoxButtons buttons
							, MessageBoxDefaultButton defButton
							, MessageBoxIcon icon
							) {
			this.message = message;
			this.category = category;
			this.type = type;
			this.id = id;
			this.buttons = buttons;
			this.defButton = defButton;
			this.icon = icon;
			// selectedButton starts as None until a dialog result is stored in it.
			this.selectedButton = DialogResult.None;
		}
	}
}
