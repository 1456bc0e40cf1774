/*
 * Reads and writes household-budget data through OleDb: status-0 upload records, upload-alert
 * rows, bulk clearing of data tables, period start dates derived from a closing day, and expense
 * (Sisyutsu) rows with their detail (Syousai) rows. SQL is built partly by replacing placeholders
 * with quoted literals and partly through ClsOleDbParams. The three private Sisyutsu writers fill
 * an IDictionary that maps each row's provisional ID (SisyutsuZanteiID) to its database ID.
 * UpdateSisyutsuForSyousai reads that map, so parent rows must be written before their details.
 * Every method passes a KakeiboException through unchanged and wraps any other exception with a
 * message looked up by its own numeric codes.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Windows.Forms;

using jp.co.alritor.ocr.ykakeibo;

namespace jp.co.alritor.ocr.ykakeibo
{
    public partial class ClsDbAccess : ClsDbAccessIF
    {
        //ステータス0の家計簿アップロードを新しい順に検索し、先頭の1件を返す
        public KakeiboDataSet.T_KakeiUploadRow SelectKakeiUploadInRecent(int SelectID)
        {
            // Stays null when no status-0 row exists, so callers get null rather than an exception
            // when nothing matches.
            KakeiboDataSet.T_KakeiUploadRow retVal = null;
            try
            {

                // SelectIDが0の時と、それ以外のときでクエリの発行を分ける
                string sqlSelect = "";
                // SelectID only chooses the sort key; it is never bound and never filters rows. 0
                // sorts by upload time, newest first; any other value, negative included, sorts by
                // target year-month, newest first.
                if (SelectID == 0)
                {
                    // SelectIDが0であれば、アップロード日時の順に並べる
                    sqlSelect += "SELECT * FROM T_KakeiUpload WHERE (KakeiUploadStatus = @KakeiUploadStatus) ORDER BY KakeiUploadDate DESC; ";
                }
                else
                {
                    // SelectIDが0でなければ、対象年月の順に並べる
                    sqlSelect += "SELECT * FROM T_KakeiUpload WHERE (KakeiUploadStatus = @KakeiUploadStatus) ORDER BY KakeiUploadTaishoNenGetsu DESC; ";
                }

                // フィールド情報を作成
                ClsOleDbParams oleDbParams = new ClsOleDbParams();
                // The status is always bound as 0 whatever the caller passes, so only status-0
                // uploads can be returned.
                oleDbParams.Add(new ClsOleDbParam("@KakeiUploadStatus", OleDbType.Integer, 0));


                // テーブルスキーマを作成
                KakeiboDataSet dataSet = new KakeiboDataSet();

                // SELECT実行
                dataSet = Select(dataSet.T_KakeiUpload.TableName, sqlSelect, oleDbParams);

                // データが存在すれば
                if (dataSet.T_KakeiUpload.Count > 0)
                {
                    // Only the first row after sorting is kept; with three status-0 rows this is
                    // the one with the largest sort key. The query sets no order among rows with
                    // equal keys.
                    retVal = dataSet.T_KakeiUpload[0];
                }
            }
            catch (KakeiboException ex)
            {
                // A KakeiboException from Select already carries its message, so it is rethrown
                // rather than wrapped a second time; anything else falls through to the wrapping
                // catch with codes 60 and 1.
                throw ex;
            }
            catch (Exception ex)
            {
                //登録エラーメッセージを取得
                clsKakeiboMsg msgDTO = Program.kakeiboMessages.getMessage(
                                          KakeiboConst.messageID.DBACCESSERROR,
                                          KakeiboConst.classID.CLSDBACCESS,
                                          60, 1);

                //例外クラスをスロー
                throw new KakeiboException(ex, msgDTO);
            }

            return retVal;
        }
        //アップロードアラート区分を指定してアップロードアラートを検索
        public KakeiboDataSet.T_UploadAlartRow SelectUploadAlart(byte uploadAlartKubun)
        {
            // This instance supplies only the table name; Select's result replaces it.
            KakeiboDataSet Dataset = new KakeiboDataSet();

            try
            {

                // フィールド情報を作成
                ClsOleDbParams oleDbParams = new ClsOleDbParams();
                // The byte argument is bound as OleDbType.UnsignedTinyInt to match the key column.
                oleDbParams.Add(new ClsOleDbParam("@UploadAlartKubun", OleDbType.UnsignedTinyInt, uploadAlartKubun));

                Dataset = Select(Dataset.T_UploadAlart.TableName,
                                 "SELECT * FROM T_UploadAlart WHERE (UploadAlartKubun = @UploadAlartKubun); ", oleDbParams);

                // A missing row counts as an error and gets sub-code 2, which tells it apart from
                // a failed query (sub-code 1 below). It is thrown as a KakeiboException, so the
                // first catch passes it on instead of rewrapping it with sub-code 1.
                if (Dataset.T_UploadAlart.Count == 0)
                {
                    //登録エラーメッセージを取得
                    clsKakeiboMsg msgDTO = Program.kakeiboMessages.getMessage(
                                              KakeiboConst.messageID.DBACCESSERROR,
                                              KakeiboConst.classID.CLSDBACCESS,
                                              61, 2);
                    //例外クラスをスロー
                    throw new KakeiboException(new Exception(), msgDTO);
                }
            }
            catch (KakeiboException ex)
            {
                throw ex;
            }
            catch (Exception ex) 
            {
                //登録エラーメッセージを取得
                clsKakeiboMsg msgDTO = Program.kakeiboMessages.getMessage(
                                        KakeiboConst.messageID.DBACCESSERROR, 
                                        KakeiboConst.classID.CLSDBACCESS,
                                        61, 1);

                //例外クラスをスロー
                throw new KakeiboException(ex, msgDTO);
            }

            // Reached only when at least one row exists; if several rows share the code, the first
            // one returned is used.
            return Dataset.T_UploadAlart[0];
        }

        /// <summary>
        /// Writes the date and count of a T_UploadAlart row back under the key in its
        /// UploadAlartKubun, and returns Execute's result.
        /// </summary>
        public bool UpdateUploadAlart(KakeiboDataSet.T_UploadAlartRow row)
        {
            bool ret = false;
            try
            {

                // UPDATE文作成
                string sqlUpdate = "UPDATE T_UploadAlart SET UploadAlartDate = @UploadAlartDate, UploadAlartCount = @UploadAlartCount WHERE (UploadAlartKubun = @UploadAlartKubun); ";

                // フィールド文字列作成
                ClsOleDbParams oleDbParams = new ClsOleDbParams();
                string dateStr = "NULL";
                // The date is inlined as a #-delimited literal, the date form used by Access SQL;
                // '#' is not a DateTime format specifier, so String.Format copies it. For example,
                // 14:07:09 on the 5th of March becomes #<year>-03-05 14:07:09#. A null date
                // becomes a bare SQL NULL.
                dateStr = row.IsUploadAlartDateNull() ? "NULL" : String.Format("{0:#yyyy-MM-dd HH:mm:ss#}", row.UploadAlartDate);
                sqlUpdate = sqlUpdate.Replace("@UploadAlartDate", dateStr);

                // After the date is inlined, only the count and the kubun remain, and they are
                // added in the order they appear in the statement. OleDb binds parameters by
                // position, so this order has to match the SQL.
                oleDbParams.Add(new ClsOleDbParam("@UploadAlartCount", OleDbType.Integer, row.UploadAlartCount));

                oleDbParams.Add(new ClsOleDbParam("@UploadAlartKubun", OleDbType.UnsignedTinyInt, row.UploadAlartKubun));

                ret = Execute(sqlUpdate, oleDbParams);
            }
            catch (KakeiboException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                //更新エラーメッセージを取得
                clsKakeiboMsg msgDTO = Program.kakeiboMessages.getMessage(
                                          KakeiboConst.messageID.DBACCESSERROR,
                                          KakeiboConst.classID.CLSDBACCESS,
                                          4, 1);

                //例外クラスをスロー
                throw new KakeiboException(ex, msgDTO);
            }

            return ret;
        }

        /// <summary>
        /// Empties every table in the list with unconditional DELETE statements. The rows go, but
        /// the tables stay.
        /// </summary>
        public void DeleteUnnecessaryTables()
        {
            // The array order is the deletion order: detail and expense tables first, upload
            // tables last.
            string[] tableNames = new string[]{
                "T_Yosan",
                "T_SisyutsuSyousai",
                "T_Sisyutsu",
                "T_Diary",
                "T_Syunyu",
                "T_KakeiUpload",
                "T_ReceiptUpload"};
            try
            {
                // The loop stops at the first failure, so tables after the failing one are not
                // reached.
                for (int i = 0; i < tableNames.Length; i++)
                {
                    // Names come only from the fixed array above. The empty parameter list matches
                    // a statement with no placeholders and no WHERE clause.
                    string sql = "DELETE FROM " + tableNames[i];

                    // フィールド情報を作成
                    ClsOleDbParams paramInfoList = new ClsOleDbParams();

                    // DELETE実行
                    Execute(sql, paramInfoList);
                }
            }
            catch (KakeiboException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {

                //登録エラーメッセージを取得
                clsKakeiboMsg msgDTO = Program.kakeiboMessages.getMessage(
                                          KakeiboConst.messageID.DBACCESSERROR,
                                          KakeiboConst.classID.CLSDBACCESS,
                                          62, 1);

                //例外クラスをスロー
                throw new KakeiboException(ex, msgDTO);
            }
        }

        /// 締め日を指定して、指定した月数後の開始日（締め日の翌日）を算出する
        private DateTime SelectStartDayInMonth(DateTime nowDate, int endDay, int addMonth)
        {
            // Overwritten on every path that does not throw.
            DateTime retVal = nowDate;
            DateTime AddMonthDate;
            try
            {
                // Checks whether nowDate still falls in the period that closes this month. If its
                // day is on or before endDay, the closing month is the current one; otherwise it
                // is the next.
                if (nowDate.Day <= endDay)
                {
                    // Building from the first of the month drops nowDate's time of day. The first
                    // of the month plus addMonth months, minus one day, gives the last day of the
                    // month before. Example: March 10, endDay 25, addMonth 1 gives April 1 minus
                    // one day, which is March 31.
                    AddMonthDate = new DateTime(nowDate.Year, nowDate.Month, 1).AddMonths(addMonth).AddDays(-1);
                }
                else
                {
                    // Past the closing day, one extra month is added. Example: March 28, endDay
                    // 25, addMonth 1 gives May 1 minus one day, which is April 30.
                    AddMonthDate = new DateTime(nowDate.Year, nowDate.Month, 1).AddMonths(addMonth + 1).AddDays(-1);
                }

                // If that month is shorter than endDay, the period closes on its last day, so the
                // next period starts on the first of the following month. Example: endDay 31 with
                // April 30 gives May 1; endDay 30 with a 28-day February gives March 1.
                if (AddMonthDate.Day < endDay)
                {
                    retVal = AddMonthDate.AddDays(1);
                }
                else
                {
                    // Otherwise the start is the closing day plus one. March 31 with endDay 25
                    // gives March 26, so March 10 with addMonth 1 yields March 26, and addMonth 0
                    // yields February 26. An endDay of 0 or less reaches this constructor, which
                    // throws, and the error is wrapped with code 63.
                    retVal = new DateTime(AddMonthDate.Year, AddMonthDate.Month, endDay).AddDays(1);
                }
            }
            catch (Exception ex)
            {
                //登録エラーメッセージを取得
                clsKakeiboMsg msgDTO = Program.kakeiboMessages.getMessage(
                                          KakeiboConst.messageID.DBACCESSERROR, 
                                          KakeiboConst.classID.CLSDBACCESS,
                                          63, 1);

                //例外クラスをスロー
                throw new KakeiboException(ex, msgDTO);
            }

            return retVal;
        }

        /// 締め月・締め日を指定して、指定した年数後の開始日（締め日の翌日）を算出する
        private DateTime SelectStartDayInYear(DateTime nowDate, int endMonth, int endDay, int addYear)
        {
            // Overwritten on every path that does not throw.
            DateTime retVal = nowDate;
            DateTime AddYearDate;
            try
            {
                // True when nowDate is on or before the closing date (endMonth/endDay) in its own
                // year; the period then closes in that year rather than the next.
                if (nowDate.Month < endMonth
                    ||
                   (nowDate.Month == endMonth && nowDate.Day <= endDay))
                {
                    // Builds the last day of endMonth in year nowDate.Year + addYear - 1, at
                    // midnight. Example: endMonth 3, endDay 31, nowDate February 10, addYear 1
                    // gives March 31 of the same year.
                    AddYearDate = new DateTime(nowDate.Year, endMonth, 1).AddYears(addYear - 1).AddMonths(1).AddDays(-1);

                }
                else
                {
                    // Past the closing date, the year becomes nowDate.Year + addYear. Example:
                    // nowDate May 10 with the same inputs gives March 31 of the next year.
                    AddYearDate = new DateTime(nowDate.Year, endMonth, 1).AddYears(addYear).AddMonths(1).AddDays(-1);

                }
                // Handles a month shorter than endDay. Example: endMonth 2 and endDay 29 in a
                // 28-day February give March 1.
                if (AddYearDate.Day < endDay)
                {
                    retVal = AddYearDate.AddDays(1);
                }
                else
                {
                    // March 31 gives April 1. An endMonth outside 1–12, or an endDay of 0 or less,
                    // makes a DateTime constructor throw, and the error is wrapped with code 64.
                    retVal = new DateTime(AddYearDate.Year, AddYearDate.Month, endDay).AddDays(1);

                }
            }
            catch (Exception ex)
            {
                //登録エラーメッセージを取得
                clsKakeiboMsg msgDTO = Program.kakeiboMessages.getMessage(
                                          KakeiboConst.messageID.DBACCESSERROR, 
                                          KakeiboConst.classID.CLSDBACCESS,
                                          64, 1);

                //例外クラスをスロー
                throw new KakeiboException(ex, msgDTO);
            }
            return retVal;
        }

        /// <summary>
        /// Inserts a new expense row and reads back its identity into dr.SisyutsuID. It then
        /// records provisional ID → new ID in sisyutsuIDTable and runs a second UPDATE that stores
        /// the receipt file names with that ID embedded. The caller's row ends up with its new ID
        /// and its final file names.
        /// </summary>
        private bool UpdateSisyutsuForInsert(ref KakeiboDataSet.T_SisyutsuRow dr, ref IDictionary<int, int> sisyutsuIDTable)
        {
            // 戻値初期化
            bool ret = false;

            try
            {
                // INSERT文作成
                string sqlInsert = "INSERT INTO T_Sisyutsu " +
                    "( SisyutsuBi, SisyutsuTenpoMei, SisyutsuTenpoTel, SisyutsuTenpoAddress, SisyutsuHimokuCode, " +
                    "SisyutsuUchiwakeMei, SisyutsuKubun, SisyutsuGokei, SisyutsuSaveKubun, SisyutsuTonyubi, " +
                    "SisyutsuShiharaiKubun, SisyutsuBankID, SisyutsuCreditID, SisyutsuShiharaiBi, SisyutsuHikiotoshiKubun, " +
                    "SisyutsuEMoneyID, SisyutsuPointCardID, SisyutsuContactID, SisyutsuVersionID ) VALUES " +
                    "( @SisyutsuBi, @SisyutsuTenpoMei, @SisyutsuTenpoTel, @SisyutsuTenpoAddress, @SisyutsuHimokuCode, " +
                    "@SisyutsuUchiwakeMei, @SisyutsuKubun, @SisyutsuGokei, @SisyutsuSaveKubun, @SisyutsuTonyubi, " +
                    "@SisyutsuShiharaiKubun, @SisyutsuBankID, @SisyutsuCreditID, @SisyutsuShiharaiBi, @SisyutsuHikiotoshiKubun, " +
                    "@SisyutsuEMoneyID, @SisyutsuPointCardID, @SisyutsuContactID, @SisyutsuVersionID) ";


                // Receiptのファイル名用SQL
                string sqlReceipt = "UPDATE T_Sisyutsu SET SisyutsuReceiptIMGFileMei = @SisyutsuReceiptIMGFileMei, SisyutsuReceiptCSVFileMei = @SisyutsuReceiptCSVFileMei WHERE (SisyutsuID = @SisyutsuID); ";



                // フィールド文字列作成
                ClsOleDbParams oleDbParams = new ClsOleDbParams();
                // Text columns are inlined into the SQL; the rest are bound. The bound values are
                // added in the same order as their placeholders in the INSERT, because OleDb binds
                // by position: SisyutsuBi, HimokuCode, Kubun, Gokei, SaveKubun, Tonyubi,
                // ShiharaiKubun, BankID, CreditID, ShiharaiBi, HikiotoshiKubun, EMoneyID,
                // PointCardID.
                oleDbParams.Add(new ClsOleDbParam("@SisyutsuBi", OleDbType.Date, dr.SisyutsuBi));

                string tenpoMeiString = "";
                if (!dr.IsSisyutsuTenpoMeiNull())
                {
                    // Single quotes are doubled so the value can sit inside a quoted literal:
                    // O'Hara becomes 'O''Hara'.
                    tenpoMeiString = dr.SisyutsuTenpoMei.Replace("'", "''");
                }

                // A null store name becomes an unquoted SQL NULL; an empty string becomes ''.
                tenpoMeiString = dr.IsSisyutsuTenpoMeiNull() ? "NULL" : "'" + tenpoMeiString + "'";
                sqlInsert = sqlInsert.Replace("@SisyutsuTenpoMei", tenpoMeiString);

                string tenpoTelString = "";
                if (!dr.IsSisyutsuTenpoTelNull())
                {
                    // For the phone number, quotes are removed instead of doubled, so a'b is
                    // stored as 'ab'.
                    tenpoTelString = dr.SisyutsuTenpoTel.Replace("'", "");
                }

                tenpoTelString = dr.IsSisyutsuTenpoTelNull() ? "NULL" : "'" + tenpoTelString + "'";
                sqlInsert = sqlInsert.Replace("@SisyutsuTenpoTel", tenpoTelString);

                string tenpoAddressString = "";
                if (!dr.IsSisyutsuTenpoAddressNull())
                {
                    tenpoAddressString = dr.SisyutsuTenpoAddress.Replace("'", "''");
                }

                tenpoAddressString = dr.IsSisyutsuTenpoAddressNull() ? "NULL" : "'" + tenpoAddressString + "'";
                sqlInsert = sqlInsert.Replace("@SisyutsuTenpoAddress", tenpoAddressString);


                oleDbParams.Add(new ClsOleDbParam("@SisyutsuHimokuCode", OleDbType.Integer, dr.SisyutsuHimokuCode));


                string uchiwakeMeiString = "";

                if (!dr.IsSisyutsuUchiwakeMeiNull())
                {
                    uchiwakeMeiString = dr.SisyutsuUchiwakeMei.Replace("'", "''");
                }

                uchiwakeMeiString = dr.IsSisyutsuUchiwakeMeiNull() ? "NULL" : "'" + uchiwakeMeiString + "'";
                sqlInsert = sqlInsert.Replace("@SisyutsuUchiwakeMei", uchiwakeMeiString);


                oleDbParams.Add(new ClsOleDbParam("@SisyutsuKubun", OleDbType.Integer, dr.SisyutsuKubun));

                // The total is bound as Decimal.
                oleDbParams.Add(new ClsOleDbParam("@SisyutsuGokei", OleDbType.Decimal, dr.SisyutsuGokei));

                // The save kind is bound as a Boolean.
                oleDbParams.Add(new ClsOleDbParam("@SisyutsuSaveKubun", OleDbType.Boolean, dr.SisyutsuSaveKubun));

                oleDbParams.Add(new ClsOleDbParam("@SisyutsuTonyubi", OleDbType.Date, dr.SisyutsuTonyubi));

                oleDbParams.Add(new ClsOleDbParam("@SisyutsuShiharaiKubun", OleDbType.Integer, dr.SisyutsuShiharaiKubun));

                oleDbParams.Add(new ClsOleDbParam("@SisyutsuBankID", OleDbType.Integer, dr.SisyutsuBankID));

                oleDbParams.Add(new ClsOleDbParam("@SisyutsuCreditID", OleDbType.Integer, dr.SisyutsuCreditID));

                oleDbParams.Add(new ClsOleDbParam("@SisyutsuShiharaiBi", OleDbType.Date, dr.SisyutsuShiharaiBi));

                oleDbParams.Add(new ClsOleDbParam("@SisyutsuHikiotoshiKubun", OleDbType.Integer, dr.SisyutsuHikiotoshiKubun));

                oleDbParams.Add(new ClsOleDbParam("@SisyutsuEMoneyID", OleDbType.Integer, dr.SisyutsuEMoneyID));

                // Last bound value. Contact and version IDs are then inlined as fresh GUIDs, and
                // the INSERT runs. GetIdentity is called right after it, before the receipt
                // UPDATE. IDictionary.Add rejects a provisional ID already present; that error is
                // raised after the row is inserted and surfaces as a KakeiboException with code
                // 65.
                oleDbParams.Add(new ClsOleDbParam("@SisyutsuPointCardID", OleDbType.Integer, dr.SisyutsuPointCardID));

                //SisyutsuContactID
                sqlInsert = sqlInsert.Replace("@SisyutsuContactID", String.Format("'{0}'", Guid.NewGuid().ToString().Replace("'", "''")));

                //SisyutsuVersionID
                sqlInsert = sqlInsert.Replace("@SisyutsuVersionID", String.Format("'{0}'", Guid.NewGuid().ToString().Replace("'", "''")));

                // INSERT実行
                ret |= Execute(sqlInsert, oleDbParams);

                // INSERTしたレコードのID（IDENTITY列の値）を取得してセット
                dr.SisyutsuID = GetIdentity();

                // IDをマップに詰めていく
                sisyutsuIDTable.Add(dr.SisyutsuZanteiID, dr.SisyutsuID);

                // Receiptのファイル名をここで
                oleDbParams = new ClsOleDbParams();

                // キー
                sqlReceipt = sqlReceipt.Replace("@SisyutsuID", Convert.ToString(dr.SisyutsuID));

                // When the row has no image name, the column receives the quoted four-letter text
                // NULL, not a database null. This differs from the bare NULL used for the text
                // columns above.
                string strFileImg = "'NULL'";

                // ファイル名に採番したIDを埋め込む
                if (!dr.IsSisyutsuReceiptIMGFileMeiNull())
                {
                    // The stored name is used as a composite format string with the new ID as
                    // argument 0: img_{0}.jpg with ID 42 becomes img_42.jpg. A name without {0}
                    // stays the same. Other braces make String.Format throw, and the error is
                    // wrapped with code 65. The formatted name is written back into dr.
                    dr.SisyutsuReceiptIMGFileMei = String.Format(dr.SisyutsuReceiptIMGFileMei, Convert.ToString(dr.SisyutsuID));
                    strFileImg = "'" + dr.SisyutsuReceiptIMGFileMei.Replace("'", "''") + "'";
                }

                sqlReceipt = sqlReceipt.Replace("@SisyutsuReceiptIMGFileMei", strFileImg);

                string strFileCsv = "'NULL'";

                // ファイル名に採番したIDを埋め込む
                if (!dr.IsSisyutsuReceiptCSVFileMeiNull())
                {
                    // The CSV name gets the same ID substitution and quoting as the image name.
                    dr.SisyutsuReceiptCSVFileMei = String.Format(dr.SisyutsuReceiptCSVFileMei, Convert.ToString(dr.SisyutsuID));
                    strFileCsv = "'" + dr.SisyutsuReceiptCSVFileMei.Replace("'", "''") + "'";
                }
                sqlReceipt = sqlReceipt.Replace("@SisyutsuReceiptCSVFileMei", strFileCsv);
                // The receipt UPDATE has every value inlined, so it runs with an empty parameter
                // list. ret is true if either Execute call returned true.
                ret |= Execute(sqlReceipt, oleDbParams);
            }
            catch (KakeiboException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                //更新エラーメッセージを取得
                clsKakeiboMsg msgDTO = Program.kakeiboMessages.getMessage(
                                          KakeiboConst.messageID.DBACCESSERROR,
                                          KakeiboConst.classID.CLSDBACCESS,
                                          65, 1);

                //例外クラスをスロー
                throw new KakeiboException(ex, msgDTO);
            }

            return ret;
        }
        /// <summary>
        /// Rewrites every column of the expense row whose SisyutsuID is inlined below. It keeps the
        /// contact ID, issues a new version ID, and maps the provisional ID to the unchanged
        /// database ID, so detail rows resolve through the map as they do for inserted parents.
        /// </summary>
        private bool UpdateSisyutsuForUpdate(ref KakeiboDataSet.T_SisyutsuRow dr, ref IDictionary<int, int> sisyutsuIDTable)
        {
            // 戻値
            bool ret = false;

            try
            {
                // UPDATE文作成
                string sqlUpdate = "UPDATE T_Sisyutsu " +
                    "SET SisyutsuBi = @SisyutsuBi, SisyutsuTenpoMei = @SisyutsuTenpoMei, SisyutsuTenpoTel = @SisyutsuTenpoTel, " +
                    "    SisyutsuTenpoAddress = @SisyutsuTenpoAddress, SisyutsuHimokuCode = @SisyutsuHimokuCode, " +
                    "    SisyutsuUchiwakeMei = @SisyutsuUchiwakeMei, SisyutsuKubun = @SisyutsuKubun, SisyutsuGokei = @SisyutsuGokei, " +
                    "    SisyutsuReceiptIMGFileMei = @SisyutsuReceiptIMGFileMei, SisyutsuReceiptCSVFileMei = @SisyutsuReceiptCSVFileMei, " +
                    "    SisyutsuSaveKubun = @SisyutsuSaveKubun, SisyutsuTonyubi = @SisyutsuTonyubi, " +
                    "    SisyutsuShiharaiKubun = @SisyutsuShiharaiKubun, SisyutsuBankID = @SisyutsuBankID, " +
                    "    SisyutsuCreditID = @SisyutsuCreditID, SisyutsuShiharaiBi = @SisyutsuShiharaiBi, " +
                    "    SisyutsuHikiotoshiKubun = @SisyutsuHikiotoshiKubun, SisyutsuEMoneyID = @SisyutsuEMoneyID, " +
                    "    SisyutsuPointCardID = @SisyutsuPointCardID, SisyutsuContactID = @SisyutsuContactID, " +
                    "    SisyutsuVersionID = @SisyutsuVersionID " +
                    "WHERE (SisyutsuID = @SisyutsuID); ";


                // フィールド文字列作成
                ClsOleDbParams oleDbParams = new ClsOleDbParams();

                // キー
                sqlUpdate = sqlUpdate.Replace("@SisyutsuID", Convert.ToString(dr.SisyutsuID));

                // 出納日付
                oleDbParams.Add(new ClsOleDbParam("@SisyutsuBi", OleDbType.Date,
                    dr.SisyutsuBi));

                // 店名
                string tenpoMeiString = "";
                // Text columns use the same quoting as the insert: quotes doubled, and null
                // becomes a bare NULL. Bound values follow the placeholder order of the UPDATE,
                // which is the insert order with SisyutsuID inlined.
                if (!dr.IsSisyutsuTenpoMeiNull())
                {
                    tenpoMeiString = dr.SisyutsuTenpoMei.Replace("'", "''");
                }
                tenpoMeiString = dr.IsSisyutsuTenpoMeiNull() ? "NULL" : "'" + tenpoMeiString + "'";
                sqlUpdate = sqlUpdate.Replace("@SisyutsuTenpoMei", tenpoMeiString);

                // TEL
                string tenpoTelString = "";
                if (!dr.IsSisyutsuTenpoTelNull())
                {
                    // As in the insert, quotes are removed from the phone number, not doubled.
                    tenpoTelString = dr.SisyutsuTenpoTel.Replace("'", "");
                }
                tenpoTelString = dr.IsSisyutsuTenpoTelNull() ? "NULL" : "'" + tenpoTelString + "'";
                sqlUpdate = sqlUpdate.Replace("@SisyutsuTenpoTel", tenpoTelString);

                // 住所
                string tenpoAddressString = "";
                if (!dr.IsSisyutsuTenpoAddressNull())
                {
                    tenpoAddressString = dr.SisyutsuTenpoAddress.Replace("'", "''");
                }
                tenpoAddressString = dr.IsSisyutsuTenpoAddressNull() ? "NULL" : "'" + tenpoAddressString + "'";
                sqlUpdate = sqlUpdate.Replace("@SisyutsuTenpoAddress", tenpoAddressString);

                // 費目コード
                oleDbParams.Add(new ClsOleDbParam("@SisyutsuHimokuCode", OleDbType.Integer,
                    dr.SisyutsuHimokuCode));

                // 費目名＋内訳
                string uchiwakeMeiString = "";
                if (!dr.IsSisyutsuUchiwakeMeiNull())
                {
                    uchiwakeMeiString = dr.SisyutsuUchiwakeMei.Replace("'", "''");
                }
                uchiwakeMeiString = dr.IsSisyutsuUchiwakeMeiNull() ? "NULL" : "'" + uchiwakeMeiString + "'";
                sqlUpdate = sqlUpdate.Replace("@SisyutsuUchiwakeMei", uchiwakeMeiString);

                // 区分
                oleDbParams.Add(new ClsOleDbParam("@SisyutsuKubun", OleDbType.Integer,
                    dr.SisyutsuKubun));

                // 合計
                oleDbParams.Add(new ClsOleDbParam("@SisyutsuGokei", OleDbType.Decimal,
                    dr.SisyutsuGokei));

                // レシート
                string fileMeiIMGString = dr.IsSisyutsuReceiptIMGFileMeiNull() ? "'NULL'" : "'" + dr.SisyutsuReceiptIMGFileMei.Replace("'", "''") + "'";
                // Receipt names are written as stored, with no {0} substitution. A null name
                // becomes the quoted text NULL.
                sqlUpdate = sqlUpdate.Replace("@SisyutsuReceiptIMGFileMei", fileMeiIMGString);

                string fileMeiCSVString = dr.IsSisyutsuReceiptCSVFileMeiNull() ? "'NULL'" : "'" + dr.SisyutsuReceiptCSVFileMei.Replace("'", "''") + "'";
                sqlUpdate = sqlUpdate.Replace("@SisyutsuReceiptCSVFileMei", fileMeiCSVString);

                // 保存区分
                oleDbParams.Add(new ClsOleDbParam("@SisyutsuSaveKubun", OleDbType.Boolean,
                    dr.SisyutsuSaveKubun));

                // 登録日
                oleDbParams.Add(new ClsOleDbParam("@SisyutsuTonyubi", OleDbType.Date,
                    dr.SisyutsuTonyubi));

                // 支払区分
                oleDbParams.Add(new ClsOleDbParam("@SisyutsuShiharaiKubun", OleDbType.Integer,
                    dr.SisyutsuShiharaiKubun));

                // 現金のみの場合は0で登録
                oleDbParams.Add(new ClsOleDbParam("@SisyutsuBankID", OleDbType.Integer, dr.SisyutsuBankID));

                // 現金の場合は0で登録
                oleDbParams.Add(new ClsOleDbParam("@SisyutsuCreditID", OleDbType.Integer, dr.SisyutsuCreditID));

                //支払日
                oleDbParams.Add(new ClsOleDbParam("@SisyutsuShiharaiBi", OleDbType.Date,
                           dr.SisyutsuShiharaiBi));

                // 返済区分
                oleDbParams.Add(new ClsOleDbParam("@SisyutsuHikiotoshiKubun", OleDbType.Integer,
                           dr.SisyutsuHikiotoshiKubun));

                // 利用した電子マネー（０の場合は現金で支払ったという意味になる）
                oleDbParams.Add(new ClsOleDbParam("@SisyutsuEMoneyID", OleDbType.Integer, dr.SisyutsuEMoneyID));

                //利用したポイントカード
                oleDbParams.Add(new ClsOleDbParam("@SisyutsuPointCardID", OleDbType.Integer, dr.SisyutsuPointCardID));

                //SisyutsuContactID
                string contactIDString = dr.IsSisyutsuContactIDNull() ? String.Format("'{0}'", Guid.NewGuid().ToString().Replace("'", "''")) : String.Format("'{0}'", dr.SisyutsuContactID.Replace("'", "''"));
                // An existing contact ID is kept, with quotes doubled; a missing one is replaced
                // by a new GUID. The version ID is always a new GUID, so every update changes it.
                // After the UPDATE runs, a provisional ID already in the map makes Add throw, and
                // the error is wrapped with code 66.
                sqlUpdate = sqlUpdate.Replace("@SisyutsuContactID", contactIDString);

                //SisyutsuVersionID
                sqlUpdate = sqlUpdate.Replace("@SisyutsuVersionID", String.Format("'{0}'", Guid.NewGuid().ToString().Replace("'", "''")));


                // UPDATE実行
                ret |= Execute(sqlUpdate, oleDbParams);

                // IDをマップに詰めていく
                sisyutsuIDTable.Add(dr.SisyutsuZanteiID, dr.SisyutsuID);
            }
            catch (KakeiboException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                //更新エラーメッセージを取得
                clsKakeiboMsg msgDTO = Program.kakeiboMessages.getMessage(
                                          KakeiboConst.messageID.DBACCESSERROR,
                                          KakeiboConst.classID.CLSDBACCESS,
                                          66, 1);

                //例外クラスをスロー
                throw new KakeiboException(ex, msgDTO);
            }

            return ret;
        }

        /// <summary>
        /// Marks the expense row as deleted by setting SisyutsuSakujobi; the row stays in
        /// T_Sisyutsu. Its provisional ID → ID pair is still recorded, so detail rows can resolve
        /// their parent.
        /// </summary>
        private bool UpdateSisyutsuForDelete(ref KakeiboDataSet.T_SisyutsuRow dr, ref IDictionary<int, int> sisyutsuIDTable)
        {
            // 戻値
            bool ret = false;

            // The deletion date is the only bound value; the key is inlined. A provisional ID
            // already in the map makes the later Add throw, wrapped with code 67.
            try
            {
                // DELETE文作成
                string sqlDelete = "UPDATE T_Sisyutsu SET SisyutsuSakujobi = @SisyutsuSakujobi WHERE (SisyutsuID = @SisyutsuID); ";

                // フィールド文字列作成
                ClsOleDbParams oleDbParams = new ClsOleDbParams();

                // キー
                sqlDelete = sqlDelete.Replace("@SisyutsuID", Convert.ToString(dr.SisyutsuID));

                // 削除日に削除する日付が入る
                oleDbParams.Add(new ClsOleDbParam("@SisyutsuSakujobi", OleDbType.Date, dr.SisyutsuSakujobi));

                // UPDATE実行
                ret |= Execute(sqlDelete, oleDbParams);

                // IDをマップに詰めていく
                sisyutsuIDTable.Add(dr.SisyutsuZanteiID, dr.SisyutsuID);
            }
            catch (KakeiboException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                //削除エラーメッセージを取得
                clsKakeiboMsg msgDTO = Program.kakeiboMessages.getMessage(
                                          KakeiboConst.messageID.DBACCESSERROR, 
                                          KakeiboConst.classID.CLSDBACCESS,
                                          67, 1);

                //例外クラスをスロー
                throw new KakeiboException(ex, msgDTO);
            }

            return ret;
        }

        /// <summary>
        /// Writes one detail row according to HensyuFlg. The map is read but never changed here, so
        /// all parent expense rows must already be processed for it to hold their new IDs. Returns
        /// false without touching the database for flags other than Insert, Update and Delete.
        /// </summary>
        private bool UpdateSisyutsuForSyousai(ref KakeiboDataSet.T_SisyutsuSyousaiRow dr, IDictionary<int, int> sisyutsuIDTable)
        {
            // 戻値
            bool ret = false;

            // SQL文
            string sql;

            // オレオレdb用のパラメータ情報を作成
            ClsOleDbParams oleDbParams = new ClsOleDbParams();

            try
            {
                // HensyuFlgによって分岐
                switch ((HensyuCode)dr.HensyuFlg)
                {
                    // INSERT
                    case HensyuCode.Insert:
                    // UPDATE
                    case HensyuCode.Update:
                        // INSERT文またはUPDATE文作成
                        if (dr.HensyuFlg == (int)HensyuCode.Insert)
                        {
                            // SisyutsuSyosaiID is not listed: the database assigns it, and it is
                            // read back after Execute.
                            sql = "INSERT INTO T_SisyutsuSyousai " +
                                "( SisyutsuID, SisyutsuSyosaiHinmei, SisyutsuSyosaiTanka, SisyutsuSyosaiHinsu, SisyutsuSyosaiKakaku, " +
                                " SisyutsuSyosaiHimokuCode, SisyutsuSyosaiUchiwakeMei, SisyutsuSyosaiMemo, SisyutsuSyosaiTonyubi ) VALUES " +
                                "( @SisyutsuID, @SisyutsuSyosaiHinmei, @SisyutsuSyosaiTanka, @SisyutsuSyosaiHinsu, @SisyutsuSyosaiKakaku, " +
                                " @SisyutsuSyosaiHimokuCode, @SisyutsuSyosaiUchiwakeMei, @SisyutsuSyosaiMemo, @SisyutsuSyosaiTonyubi) ";
                        }
                        else
                        {
                            // The update also re-points SisyutsuID, so a detail row follows a
                            // parent whose provisional ID was mapped to a new ID.
                            sql = "UPDATE T_SisyutsuSyousai " +
                                "SET SisyutsuID = @SisyutsuID, SisyutsuSyosaiHinmei = @SisyutsuSyosaiHinmei, " +
                                "    SisyutsuSyosaiTanka = @SisyutsuSyosaiTanka, SisyutsuSyosaiHinsu = @SisyutsuSyosaiHinsu, " +
                                "    SisyutsuSyosaiKakaku = @SisyutsuSyosaiKakaku, SisyutsuSyosaiHimokuCode = @SisyutsuSyosaiHimokuCode, " +
                                "    SisyutsuSyosaiUchiwakeMei = @SisyutsuSyosaiUchiwakeMei, SisyutsuSyosaiMemo = @SisyutsuSyosaiMemo, " +
                                "    SisyutsuSyosaiTonyubi = @SisyutsuSyosaiTonyubi " +
                                "WHERE (SisyutsuSyosaiID = @SisyutsuSyosaiID); ";

                            // キー
                            sql = sql.Replace("@SisyutsuSyosaiID", Convert.ToString(dr.SisyutsuSyosaiID));
                        }

                        // 外部キー
                        // 暫定IDの更新があった場合は付け替える
                        int SisyutsuIDParam;
                        // Parent ID lookup. Example: a parent with provisional ID 3 inserted as 57
                        // left {3: 57} in the map, so a detail row with SisyutsuZanteiID 3 is
                        // bound to 57. Without a map entry, the row's own SisyutsuID is used.
                        if (!sisyutsuIDTable.TryGetValue(dr.SisyutsuZanteiID, out SisyutsuIDParam))
                        {
                            SisyutsuIDParam = dr.SisyutsuID;
                        }
                        // Bound in placeholder order: SisyutsuID, then Kakaku, then HimokuCode.
                        // The other columns are inlined.
                        oleDbParams.Add(new ClsOleDbParam("@SisyutsuID", OleDbType.Integer, SisyutsuIDParam));

                        // 商品
                        string hinmeiString = "";
                        if (!dr.IsSisyutsuSyosaiHinmeiNull())
                        {
                            hinmeiString = dr.SisyutsuSyosaiHinmei.Replace("'", "''");
                        }
                        hinmeiString = dr.IsSisyutsuSyosaiHinmeiNull() ? "NULL" : "'" + hinmeiString + "'";
                        sql = sql.Replace("@SisyutsuSyosaiHinmei", hinmeiString);

                        // 単価
                        string tankaString = dr.IsSisyutsuSyosaiTankaNull() ? "NULL" : Convert.ToString(dr.SisyutsuSyosaiTanka);
                        // Unit price and quantity are inlined as unquoted numbers via
                        // Convert.ToString, and become NULL when unset.
                        sql = sql.Replace("@SisyutsuSyosaiTanka", tankaString);

                        // 品数
                        string hinSuString = dr.IsSisyutsuSyosaiHinsuNull() ? "NULL" : Convert.ToString(dr.SisyutsuSyosaiHinsu);
                        sql = sql.Replace("@SisyutsuSyosaiHinsu", hinSuString);

                        // 価格
                        oleDbParams.Add(new ClsOleDbParam("@SisyutsuSyosaiKakaku", OleDbType.Decimal, dr.SisyutsuSyosaiKakaku));

                        // 費目コード
                        oleDbParams.Add(new ClsOleDbParam("@SisyutsuSyosaiHimokuCode", OleDbType.Integer, dr.SisyutsuSyosaiHimokuCode));

                        // 内訳名
                        string uchiwakeMeiString = "";
                        if (!dr.IsSisyutsuSyosaiUchiwakeMeiNull())
                        {
                            uchiwakeMeiString = dr.SisyutsuSyosaiUchiwakeMei.Replace("'", "''");
                        }
                        uchiwakeMeiString = dr.IsSisyutsuSyosaiUchiwakeMeiNull() ? "NULL" : "'" + uchiwakeMeiString + "'";
                        sql = sql.Replace("@SisyutsuSyosaiUchiwakeMei", uchiwakeMeiString);

                        // メモ
                        string memoString = "";
                        if (!dr.IsSisyutsuSyosaiMemoNull())
                        {
                            memoString = dr.SisyutsuSyosaiMemo.Replace("'", "''");
                        }
                        memoString = dr.IsSisyutsuSyosaiMemoNull() ? "NULL" : "'" + memoString + "'";
                        sql = sql.Replace("@SisyutsuSyosaiMemo", memoString);

                        // 登録日
                        string tonyubiString = dr.IsSisyutsuSyosaiTonyubiNull() ? "NULL" : String.Format("{0:#yyyy-MM-dd HH:mm:ss#}", dr.SisyutsuSyosaiTonyubi);
                        // Uses the same #-delimited date literal as UpdateUploadAlart; a null date
                        // becomes NULL.
                        sql = sql.Replace("@SisyutsuSyosaiTonyubi", tonyubiString);
                        // Insert and Update both continue to the shared Execute below.
                        break;
                    // DELETE
                    case HensyuCode.Delete:
                        // DELETE文作成
                        sql = "DELETE FROM T_SisyutsuSyousai WHERE (SisyutsuSyosaiID = @SisyutsuSyosaiID); ";

                        // キー
                        sql = sql.Replace("@SisyutsuSyosaiID", Convert.ToString(dr.SisyutsuSyosaiID));

                        // Physically deletes the detail row. There are no parameters, and the
                        // parent map is not consulted.
                        break;
                    // それ以外
                    default:
                        // Unrecognised flags leave here: nothing runs, GetIdentity is not called,
                        // and the result is false.
                        return ret;
                }
                // SQL実行
                ret |= Execute(sql, oleDbParams);

                // INSERTしたレコードのID（IDENTITY列の値）を取得してセット
                if (dr.HensyuFlg == (int)HensyuCode.Insert)
                {
                    // Only inserts read back an identity. The ID is written into dr, which is
                    // passed by ref, so the caller sees the new SisyutsuSyosaiID.
                    dr.SisyutsuSyosaiID = GetIdentity();
                }

            }
            catch (KakeiboException ex)
            {
                // As elsewhere, a KakeiboException passes through; other failures are wrapped with
                // code 68.
                throw ex;
            }
            catch (Exception ex)
            {
                //登録エラーメッセージを取得
                clsKakeiboMsg msgDTO = Program.kakeiboMessages.getMessage(
                                          KakeiboConst.messageID.DBACCESSERROR, 
                                          KakeiboConst.classID.CLSDBACCESS,
                                          68, 1);

                //例外クラスをスロー
                throw new KakeiboException(ex, msgDTO);
            }

            return ret;
        }
    }
}
