/*
 * Reads, updates and clears the household-account tables through this class's Select, Execute and
 * GetIdentity helpers, using typed KakeiboDataSet rows. The three T_Sisyutsu writers each record a
 * mapping from a row's SisyutsuZanteiID to its stored SisyutsuID in a shared dictionary, and
 * UpdateSisyutsuForSyousai reads that dictionary, so a header must be written before its detail
 * rows. Some values are spliced into the SQL text (IDs, numbers, NULL, and dates as #yyyy-MM-dd
 * HH:mm:ss# literals); the rest go in as parameters. Errors come out as KakeiboException, built
 * from a per-method message number. Two private helpers compute the start date of a monthly or
 * yearly period.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.OleDb;

namespace jp.co.alritor.ocr.ykakeibo
{
    public partial class ClsDbAccess:ClsDbAccessIF
    {
        /// <summary>
        /// T_UploadAlart行の取得
        /// </summary>
        /// <param name="uploadAlartKubun"></param>
        /// <returns></returns>
        public KakeiboDataSet.T_UploadAlartRow SelectUploadAlart(byte uploadAlartKubun)
        {
            // The empty dataset supplies the table name for Select and is then replaced by the
            // filled dataset that Select returns.
            KakeiboDataSet ds = new KakeiboDataSet();
            try
            {
                ClsOleDbParams oleParams = new ClsOleDbParams();
                oleParams.Add(new ClsOleDbParam("@UploadAlartKubun", OleDbType.UnsignedTinyInt, uploadAlartKubun));
                ds = Select(
                    ds.T_UploadAlart.TableName,
                    "SELECT * FROM T_UploadAlart WHERE (UploadAlartKubun = @UploadAlartKubun); ",
                    oleParams);
                // A missing row is an error, not a null result, so callers always get a row back.
                // If several rows share the same kubun, only the first is returned.
                if (ds.T_UploadAlart.Count == 0)
                {
                    // Detail code 2 marks "no row found". Code 1, used below, marks any other
                    // failure.
                    clsKakeiboMsg msg = Program.kakeiboMessages.getMessage(
                        KakeiboConst.messageID.DBACCESSERROR,
                        KakeiboConst.classID.CLSDBACCESS,
                        61,     //SelectUploadAlart
                        2);
                    throw new KakeiboException(new Exception(), msg);
                }
            }
            catch (KakeiboException ex)
            {
                // This catch comes before the general one, so the "no row" exception above, and
                // any KakeiboException from Select, keeps its own message. It is not rewrapped as
                // detail 1.
                throw ex;
            }
            catch (Exception ex)
            {
                clsKakeiboMsg msg = Program.kakeiboMessages.getMessage(
                    KakeiboConst.messageID.DBACCESSERROR,
                    KakeiboConst.classID.CLSDBACCESS,
                    61,     //SelectUploadAlart
                    1);
                throw new KakeiboException(ex, msg);
            }
            // This line is reached only when the count check passed, so index 0 exists.
            return ds.T_UploadAlart[0];
        }

        /// <summary>
        /// T_UploadAlart行の更新
        /// </summary>
        /// <param name="row"></param>
        /// <returns></returns>
        public bool UpdateUploadAlart(KakeiboDataSet.T_UploadAlartRow row)
        {
            bool rtn = false;
            try
            {
                string sql = "UPDATE T_UploadAlart " +
                             "SET UploadAlartDate = @UploadAlartDate, " +
                             "    UploadAlartCount = @UploadAlartCount " +
                             "WHERE (UploadAlartKubun = @UploadAlartKubun); ";

                ClsOleDbParams oleParams = new ClsOleDbParams();
                // This initial value is overwritten by the next statement.
                string whareStr = "NULL";

                // The date is not sent as a parameter. It is written into the SQL as a #-delimited
                // literal, or as the bare word NULL when the row has no date. For example,
                // 2024-03-05 14:07:09 becomes #2024-03-05 14:07:09#.
                whareStr = row.IsUploadAlartDateNull() ? "NULL" : String.Format("{0:#yyyy-MM-dd HH:mm:ss#}", row.UploadAlartDate);
                sql = sql.Replace("@UploadAlartDate", whareStr);
                // After the date is inlined, the remaining placeholders are count and kubun, in
                // that order. The parameters are added in the same order, and OLE DB binds them by
                // position.
                oleParams.Add(new ClsOleDbParam("@UploadAlartCount", OleDbType.Integer, row.UploadAlartCount));
                oleParams.Add(new ClsOleDbParam("@UploadAlartKubun", OleDbType.UnsignedTinyInt, row.UploadAlartKubun));
                // The method's result is whatever Execute reports for the UPDATE. A kubun that
                // matches no row is not treated as an error here.
                rtn = Execute(sql, oleParams);
            }
            catch (KakeiboException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                clsKakeiboMsg msg = Program.kakeiboMessages.getMessage(
                    KakeiboConst.messageID.DBACCESSERROR,
                    KakeiboConst.classID.CLSDBACCESS,
                    4,      //UpdateUploadAlart
                    1);
                throw new KakeiboException(ex, msg);
            }
            return rtn;
        }


        /// <summary>
        /// 不要テーブルレコード削除
        /// </summary>
        public void DeleteUnnecessaryTables()
        {
            // Empties these seven tables completely. No WHERE clause is used, so every row goes.
            // The detail table T_SisyutsuSyousai comes before T_Sisyutsu, whose SisyutsuID its
            // rows carry.
            string[] deleteTable = new string[] { "T_Yosan",
                                                  "T_SisyutsuSyousai",
                                                  "T_Sisyutsu",
                                                  "T_Diary",
                                                  "T_Syunyu",
                                                  "T_KakeiUpload",
                                                  "T_ReceiptUpload" };
            try
            {
                // Each DELETE runs as its own Execute call, and no transaction is opened here. If
                // one fails, tables earlier in the list stay emptied and later ones stay
                // untouched.
                for (int i = 0; i < deleteTable.Length; i++)
                {
                    string sql = "DELETE FROM " + deleteTable[i];
                    Execute(sql, new ClsOleDbParams());
                }
            }
            catch (KakeiboException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                clsKakeiboMsg msg = Program.kakeiboMessages.getMessage(
                    KakeiboConst.messageID.DBACCESSERROR,
                    KakeiboConst.classID.CLSDBACCESS,
                    62,     //DeleteUnnecessaryTables
                    1);
                throw new KakeiboException(ex, msg);
            }
        }

        /// <summary>
        /// スタート日指定の月取得
        /// </summary>
        /// <param name="nowDate"></param>
        /// <param name="endDay"></param>
        /// <param name="addMonth"></param>
        /// <returns></returns>
        private DateTime SelectStartDayInMonth(DateTime nowDate, int endDay, int addMonth)
        {
            // Returns the first day of a period that ends on day endDay of each month. addMonth
            // shifts the result by whole months. Trace with nowDate 2024-03-20 and endDay 25: 20
            // <= 25, so endDate is 2024-03-01 plus 0 months minus 1 day, which is 2024-02-29. Day
            // 29 is at least 25, so the result is 2024-02-25 + 1 = 2024-02-26. With nowDate
            // 2024-03-27 instead, the result is 2024-03-26.
            DateTime date = nowDate;
            DateTime endDate;
            try
            {
                if (nowDate.Day <= endDay)
                {
                    // 対象日以前
                    //  前月のmonth開始日、終了日
                    endDate = new DateTime(nowDate.Year, nowDate.Month, 1).AddMonths(addMonth).AddDays(-1);
                }
                else
                {
                    // 対象日以降
                    //  翌月のmonth開始日、終了日
                    endDate = new DateTime(nowDate.Year, nowDate.Month, 1).AddMonths(addMonth + 1).AddDays(-1);
                }

                // A short month may not have day endDay. In that case the period ends on the
                // month's last day. Example: endDay 31 and nowDate 2024-03-10 give endDate
                // 2024-02-29; 29 < 31, so the result is 2024-03-01. An endDay above 31 therefore
                // always yields the 1st of a month.
                if (endDate.Day < endDay)
                {
                    // 月の末日⇒翌日
                    date = endDate.AddDays(1);
                }
                else
                {
                    // 該当月の対象日⇒翌日
                    date = new DateTime(endDate.Year, endDate.Month, endDay).AddDays(1);
                }
            }
            catch(Exception ex)
            {
                // An endDay below 1 makes the DateTime constructor above throw. That exception,
                // like any other here, is wrapped with detail 1.
                clsKakeiboMsg msg = Program.kakeiboMessages.getMessage(
                    KakeiboConst.messageID.DBACCESSERROR,
                    KakeiboConst.classID.CLSDBACCESS,
                    63,     //SelectStartDayInMonth
                    1);
                throw new KakeiboException(ex, msg);
            }
            return date;
        }

        /// <summary>
        /// スタート日指定の年取得
        /// </summary>
        /// <param name="nowDate"></param>
        /// <param name="endMonth"></param>
        /// <param name="endDay"></param>
        /// <param name="addYear"></param>
        /// <returns></returns>
        private DateTime SelectStartDayInYear(DateTime nowDate, int endMonth, int endDay, int addYear)
        {
            // Yearly counterpart of SelectStartDayInMonth, for a year that ends on
            // endMonth/endDay. Trace with nowDate 2024-05-10, endMonth 3, endDay 20, addYear 0:
            // May is after March, so endDate is 2024-03-01 + 1 month − 1 day = 2024-03-31, and the
            // result is 2024-03-21. With nowDate 2024-02-10, the comparison takes the first
            // branch, giving endDate 2023-03-31 and a result of 2023-03-21.
            DateTime date = nowDate;
            DateTime endDate;
            try
            {
                // A date on endMonth/endDay itself still belongs to the period that ends that day.
                // This is why the comparison uses <= on the day.
                if (nowDate.Month < endMonth 
                    || (nowDate.Month == endMonth && nowDate.Day <= endDay))
                {
                    // 対象月日以前
                    //  前年のmonth開始日、終了日
                    endDate = new DateTime(nowDate.Year, endMonth, 1).AddYears(addYear - 1).AddMonths(1).AddDays(-1);
                }
                else
                {
                    // 対象日以降
                    //  今年のmonth開始日、終了日
                    endDate = new DateTime(nowDate.Year, endMonth, 1).AddYears(addYear).AddMonths(1).AddDays(-1);
                }

                // The same short-month rule applies as in the monthly version. endMonth 2 with
                // endDay 30 gives endDate 2023-02-28, so the period starts 2023-03-01. An endMonth
                // outside 1 to 12 throws in the constructor and is wrapped with detail 64/1.
                if (endDate.Day < endDay)
                {
                    // 月の末日⇒翌日
                    date = endDate.AddDays(1);
                }
                else
                {
                    // 該当月の対象日⇒翌日
                    date = new DateTime(endDate.Year, endDate.Month, endDay).AddDays(1);
                }
            }
            catch (Exception ex)
            {
                clsKakeiboMsg msg = Program.kakeiboMessages.getMessage(
                    KakeiboConst.messageID.DBACCESSERROR,
                    KakeiboConst.classID.CLSDBACCESS,
                    64,     //SelectStartDayInYear
                    1);
                throw new KakeiboException(ex, msg);
            }
            return date;
        }

        /// <summary>
        /// T_Sisyutsu登録処理
        /// </summary>
        /// <param name="dr"></param>
        /// <returns></returns>
        private bool UpdateSisyutsuForInsert(ref KakeiboDataSet.T_SisyutsuRow dr, ref IDictionary<int, int> sisyutsuIDTable)
        {
            // Adds a new expense header in two steps. First an INSERT writes every column except
            // the receipt file names. Then, once the new SisyutsuID is known, an UPDATE writes the
            // file names. The row passed in gets its SisyutsuID and final file names written back.
            bool rtn = false;

            try
            {
                string wSql = "INSERT INTO T_Sisyutsu ( SisyutsuBi, SisyutsuTenpoMei, SisyutsuTenpoTel, SisyutsuTenpoAddress, SisyutsuHimokuCode, SisyutsuUchiwakeMei, SisyutsuKubun, SisyutsuGokei, SisyutsuSaveKubun, SisyutsuTonyubi, SisyutsuShiharaiKubun, SisyutsuBankID, SisyutsuCreditID, SisyutsuShiharaiBi, SisyutsuHikiotoshiKubun, SisyutsuEMoneyID, SisyutsuPointCardID, SisyutsuContactID, SisyutsuVersionID ) VALUES ( @SisyutsuBi, @SisyutsuTenpoMei, @SisyutsuTenpoTel, @SisyutsuTenpoAddress, @SisyutsuHimokuCode, @SisyutsuUchiwakeMei, @SisyutsuKubun, @SisyutsuGokei, @SisyutsuSaveKubun, @SisyutsuTonyubi, @SisyutsuShiharaiKubun, @SisyutsuBankID, @SisyutsuCreditID, @SisyutsuShiharaiBi, @SisyutsuHikiotoshiKubun, @SisyutsuEMoneyID, @SisyutsuPointCardID, @SisyutsuContactID, @SisyutsuVersionID) ";
                string uSql = "UPDATE T_Sisyutsu SET SisyutsuReceiptIMGFileMei = @SisyutsuReceiptIMGFileMei, SisyutsuReceiptCSVFileMei = @SisyutsuReceiptCSVFileMei WHERE (SisyutsuID = @SisyutsuID); ";
                // The parameters below are added in the same order as the column placeholders in
                // wSql. Keep the two lists in step when adding a column, because they are bound by
                // position.
                ClsOleDbParams oleParams = new ClsOleDbParams();
                oleParams.Add(new ClsOleDbParam("@SisyutsuBi", OleDbType.Date, dr.SisyutsuBi));
                string str = "";

                //店舗名
                oleParams.Add(new ClsOleDbParam("@SisyutsuTenpoMei", OleDbType.VarWChar, dr.IsSisyutsuTenpoMeiNull() ? (object)DBNull.Value : dr.SisyutsuTenpoMei));

                //TEL
                oleParams.Add(new ClsOleDbParam("@SisyutsuTenpoTel", OleDbType.VarWChar, dr.IsSisyutsuTenpoTelNull() ? (object)DBNull.Value : dr.SisyutsuTenpoTel.Replace("'", "")));

                //住所
                oleParams.Add(new ClsOleDbParam("@SisyutsuTenpoAddress", OleDbType.VarWChar, dr.IsSisyutsuTenpoAddressNull() ? (object)DBNull.Value : dr.SisyutsuTenpoAddress));

                oleParams.Add(new ClsOleDbParam("@SisyutsuHimokuCode", OleDbType.Integer, dr.SisyutsuHimokuCode));
                oleParams.Add(new ClsOleDbParam("@SisyutsuUchiwakeMei", OleDbType.VarWChar, dr.IsSisyutsuUchiwakeMeiNull() ? (object)DBNull.Value : dr.SisyutsuUchiwakeMei));
                oleParams.Add(new ClsOleDbParam("@SisyutsuKubun", OleDbType.Integer, dr.SisyutsuKubun));
                oleParams.Add(new ClsOleDbParam("@SisyutsuGokei", OleDbType.Decimal, dr.SisyutsuGokei));

                oleParams.Add(new ClsOleDbParam("@SisyutsuSaveKubun", OleDbType.Boolean, dr.SisyutsuSaveKubun));
                oleParams.Add(new ClsOleDbParam("@SisyutsuTonyubi", OleDbType.Date, dr.SisyutsuTonyubi));
                oleParams.Add(new ClsOleDbParam("@SisyutsuShiharaiKubun", OleDbType.Integer, dr.SisyutsuShiharaiKubun));
                oleParams.Add(new ClsOleDbParam("@SisyutsuBankID", OleDbType.Integer, dr.SisyutsuBankID));
                oleParams.Add(new ClsOleDbParam("@SisyutsuCreditID", OleDbType.Integer, dr.SisyutsuCreditID));
                oleParams.Add(new ClsOleDbParam("@SisyutsuShiharaiBi", OleDbType.Date, dr.SisyutsuShiharaiBi));
                oleParams.Add(new ClsOleDbParam("@SisyutsuHikiotoshiKubun", OleDbType.Integer, dr.SisyutsuHikiotoshiKubun));
                oleParams.Add(new ClsOleDbParam("@SisyutsuEMoneyID", OleDbType.Integer, dr.SisyutsuEMoneyID));
                oleParams.Add(new ClsOleDbParam("@SisyutsuPointCardID", OleDbType.Integer, dr.SisyutsuPointCardID));

                // A new header always gets fresh ContactID and VersionID GUIDs. Any values already
                // on the row are ignored.
                oleParams.Add(new ClsOleDbParam("@SisyutsuContactID", OleDbType.VarWChar, Guid.NewGuid().ToString()));
                oleParams.Add(new ClsOleDbParam("@SisyutsuVersionID", OleDbType.VarWChar, Guid.NewGuid().ToString()));

                // rtn ends up true if either of the two Execute calls returns true.
                rtn |= Execute(wSql,
                    oleParams
                    );

                // 追加直後のIdを取得するため、SELECT @@IDENTITYの結果を保持
                dr.SisyutsuID = GetIdentity();

                // The mapping lets detail rows that know only the provisional ID find the real
                // one. If the dictionary already holds this SisyutsuZanteiID, Add throws, and the
                // error is wrapped as detail 1 after the INSERT has already run.
                sisyutsuIDTable.Add(dr.SisyutsuZanteiID, dr.SisyutsuID);

                oleParams = new ClsOleDbParams();
                // The new ID is written straight into the WHERE clause as text. The only
                // parameters left are the two file names.
                uSql = uSql.Replace("@SisyutsuID", Convert.ToString(dr.SisyutsuID));
                // With no file name, the parameter carries DBNull.
                str = "NULL";
                if (!dr.IsSisyutsuReceiptIMGFileMeiNull())
                {
                    // The stored file name is used as a format pattern, and the new ID replaces
                    // {0}. For example, "R{0}.jpg" with ID 125 becomes "R125.jpg". A pattern with
                    // other braces makes string.Format throw.
                    dr.SisyutsuReceiptIMGFileMei = string.Format(dr.SisyutsuReceiptIMGFileMei, Convert.ToString(dr.SisyutsuID));
                    str = dr.SisyutsuReceiptIMGFileMei;
                }
                // The "NULL" placeholder in str is never sent. When the row has no name, DBNull is
                // passed instead.
                oleParams.Add(new ClsOleDbParam("@SisyutsuReceiptIMGFileMei", OleDbType.VarWChar, dr.IsSisyutsuReceiptIMGFileMeiNull() ? (object)DBNull.Value : str));

                str = "NULL";
                if (!dr.IsSisyutsuReceiptCSVFileMeiNull())
                {
                    dr.SisyutsuReceiptCSVFileMei = string.Format(dr.SisyutsuReceiptCSVFileMei, Convert.ToString(dr.SisyutsuID));
                    str = dr.SisyutsuReceiptCSVFileMei;
                }
                oleParams.Add(new ClsOleDbParam("@SisyutsuReceiptCSVFileMei", OleDbType.VarWChar, dr.IsSisyutsuReceiptCSVFileMeiNull() ? (object)DBNull.Value : str));

                rtn |= Execute(uSql,
                    oleParams
                    );
            }
            catch (KakeiboException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                clsKakeiboMsg msg = Program.kakeiboMessages.getMessage(
                    KakeiboConst.messageID.DBACCESSERROR,
                    KakeiboConst.classID.CLSDBACCESS,
                    65,     //UpdateSisyutsuForInsert
                    1);
                throw new KakeiboException(ex, msg);
            }
            return rtn;
        }
        /// <summary>
        /// T_Sisyutsu更新処理
        /// </summary>
        /// <param name="dr"></param>
        /// <returns></returns>
        private bool UpdateSisyutsuForUpdate(ref KakeiboDataSet.T_SisyutsuRow dr, ref IDictionary<int, int> sisyutsuIDTable)
        {
            // Rewrites every column of an existing header, matched by its SisyutsuID, including
            // the receipt file names as they stand on the row. No {0} substitution is done here.
            bool rtn = false;
            try
            {
                string wSql = "UPDATE T_Sisyutsu SET SisyutsuBi = @SisyutsuBi, SisyutsuTenpoMei = @SisyutsuTenpoMei, SisyutsuTenpoTel = @SisyutsuTenpoTel, SisyutsuTenpoAddress = @SisyutsuTenpoAddress, SisyutsuHimokuCode = @SisyutsuHimokuCode, SisyutsuUchiwakeMei = @SisyutsuUchiwakeMei, SisyutsuKubun = @SisyutsuKubun, SisyutsuGokei = @SisyutsuGokei, SisyutsuReceiptIMGFileMei = @SisyutsuReceiptIMGFileMei, SisyutsuReceiptCSVFileMei = @SisyutsuReceiptCSVFileMei, SisyutsuSaveKubun = @SisyutsuSaveKubun, SisyutsuTonyubi = @SisyutsuTonyubi, SisyutsuShiharaiKubun = @SisyutsuShiharaiKubun, SisyutsuBankID = @SisyutsuBankID, SisyutsuCreditID = @SisyutsuCreditID, SisyutsuShiharaiBi = @SisyutsuShiharaiBi, SisyutsuHikiotoshiKubun = @SisyutsuHikiotoshiKubun, SisyutsuEMoneyID = @SisyutsuEMoneyID, SisyutsuPointCardID = @SisyutsuPointCardID, SisyutsuContactID = @SisyutsuContactID, SisyutsuVersionID = @SisyutsuVersionID WHERE (SisyutsuID = @SisyutsuID); ";
                ClsOleDbParams oleParams = new ClsOleDbParams();
                // The ID is spliced into the WHERE text, so it does not appear among the
                // positional parameters. The remaining ones follow the SET list order.
                wSql = wSql.Replace("@SisyutsuID", Convert.ToString(dr.SisyutsuID));
                oleParams.Add(new ClsOleDbParam("@SisyutsuBi", OleDbType.Date, dr.SisyutsuBi));

                oleParams.Add(new ClsOleDbParam("@SisyutsuTenpoMei", OleDbType.VarWChar, dr.IsSisyutsuTenpoMeiNull() ? (object)DBNull.Value : dr.SisyutsuTenpoMei));
                oleParams.Add(new ClsOleDbParam("@SisyutsuTenpoTel", OleDbType.VarWChar, dr.IsSisyutsuTenpoTelNull() ? (object)DBNull.Value : dr.SisyutsuTenpoTel.Replace("'", "")));

                oleParams.Add(new ClsOleDbParam("@SisyutsuTenpoAddress", OleDbType.VarWChar, dr.IsSisyutsuTenpoAddressNull() ? (object)DBNull.Value : dr.SisyutsuTenpoAddress));

                oleParams.Add(new ClsOleDbParam("@SisyutsuHimokuCode", OleDbType.Integer, dr.SisyutsuHimokuCode));
                oleParams.Add(new ClsOleDbParam("@SisyutsuUchiwakeMei", OleDbType.VarWChar, dr.IsSisyutsuUchiwakeMeiNull() ? (object)DBNull.Value : dr.SisyutsuUchiwakeMei));
                oleParams.Add(new ClsOleDbParam("@SisyutsuKubun", OleDbType.Integer, dr.SisyutsuKubun));
                oleParams.Add(new ClsOleDbParam("@SisyutsuGokei", OleDbType.Decimal, dr.SisyutsuGokei));
                // As on insert, a missing file name is sent as DBNull.
                oleParams.Add(new ClsOleDbParam("@SisyutsuReceiptIMGFileMei", OleDbType.VarWChar, dr.IsSisyutsuReceiptIMGFileMeiNull() ? (object)DBNull.Value : dr.SisyutsuReceiptIMGFileMei));
                oleParams.Add(new ClsOleDbParam("@SisyutsuReceiptCSVFileMei", OleDbType.VarWChar, dr.IsSisyutsuReceiptCSVFileMeiNull() ? (object)DBNull.Value : dr.SisyutsuReceiptCSVFileMei));

                oleParams.Add(new ClsOleDbParam("@SisyutsuSaveKubun", OleDbType.Boolean, dr.SisyutsuSaveKubun));
                oleParams.Add(new ClsOleDbParam("@SisyutsuTonyubi", OleDbType.Date, dr.SisyutsuTonyubi));
                oleParams.Add(new ClsOleDbParam("@SisyutsuShiharaiKubun", OleDbType.Integer, dr.SisyutsuShiharaiKubun));
                oleParams.Add(new ClsOleDbParam("@SisyutsuBankID", OleDbType.Integer, dr.SisyutsuBankID));
                oleParams.Add(new ClsOleDbParam("@SisyutsuCreditID", OleDbType.Integer, dr.SisyutsuCreditID));
                oleParams.Add(new ClsOleDbParam("@SisyutsuShiharaiBi", OleDbType.Date, dr.SisyutsuShiharaiBi));
                oleParams.Add(new ClsOleDbParam("@SisyutsuHikiotoshiKubun", OleDbType.Integer, dr.SisyutsuHikiotoshiKubun));
                oleParams.Add(new ClsOleDbParam("@SisyutsuEMoneyID", OleDbType.Integer, dr.SisyutsuEMoneyID));
                oleParams.Add(new ClsOleDbParam("@SisyutsuPointCardID", OleDbType.Integer, dr.SisyutsuPointCardID));

                // An existing ContactID is kept, and one is created only if missing. VersionID is
                // replaced on every update.
                string contactID = dr.IsSisyutsuContactIDNull() ? Guid.NewGuid().ToString() : dr.SisyutsuContactID;
                oleParams.Add(new ClsOleDbParam("@SisyutsuContactID", OleDbType.VarWChar, contactID));
                oleParams.Add(new ClsOleDbParam("@SisyutsuVersionID", OleDbType.VarWChar, Guid.NewGuid().ToString()));

                rtn |= Execute(wSql,
                    oleParams
                    );

                // Existing headers are recorded too, so their detail rows resolve through the same
                // dictionary. A duplicate SisyutsuZanteiID throws after the UPDATE has run.
                sisyutsuIDTable.Add(dr.SisyutsuZanteiID, dr.SisyutsuID);
            }
            catch (KakeiboException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                clsKakeiboMsg msg = Program.kakeiboMessages.getMessage(
                    KakeiboConst.messageID.DBACCESSERROR,
                    KakeiboConst.classID.CLSDBACCESS,
                    66,     //UpdateSisyutsuForUpdate
                    1);
                throw new KakeiboException(ex, msg);
            }
            return rtn;
        }
        /// <summary>
        /// T_Sisyutsu削除処理
        /// </summary>
        /// <param name="dr"></param>
        /// <returns></returns>
        private bool UpdateSisyutsuForDelete(ref KakeiboDataSet.T_SisyutsuRow dr, ref IDictionary<int, int> sisyutsuIDTable)
        {
            // Marks a header as deleted by setting SisyutsuSakujobi to the row's value. The row is
            // not removed from T_Sisyutsu, and its detail rows are not touched here.
            bool rtn = false;

            try
            {
                string wSql = "UPDATE T_Sisyutsu SET SisyutsuSakujobi = @SisyutsuSakujobi WHERE (SisyutsuID = @SisyutsuID); ";
                ClsOleDbParams oleParams = new ClsOleDbParams();
                wSql = wSql.Replace("@SisyutsuID", Convert.ToString(dr.SisyutsuID));
                oleParams.Add(new ClsOleDbParam("@SisyutsuSakujobi", OleDbType.Date, dr.SisyutsuSakujobi));

                rtn |= Execute(wSql,
                    oleParams
                    );

                // Even deleted headers are added to the mapping, with the same duplicate-key
                // behaviour as the other two writers.
                sisyutsuIDTable.Add(dr.SisyutsuZanteiID, dr.SisyutsuID);
            }
            catch (KakeiboException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                clsKakeiboMsg msg = Program.kakeiboMessages.getMessage(
                    KakeiboConst.messageID.DBACCESSERROR,
                    KakeiboConst.classID.CLSDBACCESS,
                    67,     //UpdateSisyutsuForDelete
                    1);
                throw new KakeiboException(ex, msg);
            }
            return rtn;
        }
        /// <summary>
        /// T_SisyutsuSyousai更新処理
        /// </summary>
        /// <param name="dr"></param>
        /// <returns></returns>
        private bool UpdateSisyutsuForSyousai(ref KakeiboDataSet.T_SisyutsuSyousaiRow dr, IDictionary<int, int> sisyutsuIDTable)
        {
            // Applies one detail row according to HensyuFlg. Insert and Update share the parameter
            // building, Delete removes the row outright, and any other flag value returns false
            // without running SQL. The dictionary is only read here.
            bool rtn = false;

            try
            {
                ClsOleDbParams oleParams = new ClsOleDbParams();
                string wSql;

                switch ((HensyuCode)dr.HensyuFlg)
                {
                    case HensyuCode.Insert:
                    case HensyuCode.Update:
                        // Insert and Update share one case. This inner check picks the SQL text,
                        // and everything after it is common to both.
                        if (dr.HensyuFlg == (int)HensyuCode.Insert)
                        {
                            wSql = "INSERT INTO T_SisyutsuSyousai ( SisyutsuID, SisyutsuSyosaiHinmei, SisyutsuSyosaiTanka, SisyutsuSyosaiHinsu, SisyutsuSyosaiKakaku, SisyutsuSyosaiHimokuCode, SisyutsuSyosaiUchiwakeMei, SisyutsuSyosaiMemo, SisyutsuSyosaiTonyubi ) VALUES ( @SisyutsuID, @SisyutsuSyosaiHinmei, @SisyutsuSyosaiTanka, @SisyutsuSyosaiHinsu, @SisyutsuSyosaiKakaku, @SisyutsuSyosaiHimokuCode, @SisyutsuSyosaiUchiwakeMei, @SisyutsuSyosaiMemo, @SisyutsuSyosaiTonyubi) ";
                        }
                        else
                        {
                            wSql = "UPDATE T_SisyutsuSyousai SET SisyutsuID = @SisyutsuID, SisyutsuSyosaiHinmei = @SisyutsuSyosaiHinmei, SisyutsuSyosaiTanka = @SisyutsuSyosaiTanka, SisyutsuSyosaiHinsu = @SisyutsuSyosaiHinsu, SisyutsuSyosaiKakaku = @SisyutsuSyosaiKakaku, SisyutsuSyosaiHimokuCode = @SisyutsuSyosaiHimokuCode, SisyutsuSyosaiUchiwakeMei = @SisyutsuSyosaiUchiwakeMei, SisyutsuSyosaiMemo = @SisyutsuSyosaiMemo, SisyutsuSyosaiTonyubi = @SisyutsuSyosaiTonyubi WHERE (SisyutsuSyosaiID = @SisyutsuSyosaiID); ";
                            // Only the Update text contains @SisyutsuSyosaiID. The insert relies
                            // on the table assigning the new ID.
                            wSql = wSql.Replace("@SisyutsuSyosaiID", Convert.ToString(dr.SisyutsuSyosaiID));
                        }

                        int sisyutsuID;
                        // A detail row whose provisional header ID was written in this pass takes
                        // the real ID from the dictionary. Otherwise the SisyutsuID already on the
                        // row is used. This is why the headers must be processed first.
                        if (!sisyutsuIDTable.TryGetValue(dr.SisyutsuZanteiID, out sisyutsuID))
                        {
                            sisyutsuID = dr.SisyutsuID;
                        }

                        oleParams.Add(new ClsOleDbParam("@SisyutsuID", OleDbType.Integer, sisyutsuID));
                        oleParams.Add(new ClsOleDbParam("@SisyutsuSyosaiHinmei", OleDbType.VarWChar, dr.IsSisyutsuSyosaiHinmeiNull() ? (object)DBNull.Value : dr.SisyutsuSyosaiHinmei));
                        // Unit price and quantity are inlined as text, or as NULL when empty,
                        // rather than passed as parameters. This leaves SisyutsuID, name, price,
                        // code, breakdown name and memo as the positional parameters, matching
                        // their order in both SQL texts.
                        string tmp = dr.IsSisyutsuSyosaiTankaNull() ? "NULL" : Convert.ToString(dr.SisyutsuSyosaiTanka);
                        wSql = wSql.Replace("@SisyutsuSyosaiTanka", tmp);
                        tmp = dr.IsSisyutsuSyosaiHinsuNull() ? "NULL" : Convert.ToString(dr.SisyutsuSyosaiHinsu);
                        wSql = wSql.Replace("@SisyutsuSyosaiHinsu", tmp);

                        oleParams.Add(new ClsOleDbParam("@SisyutsuSyosaiKakaku", OleDbType.Decimal, dr.SisyutsuSyosaiKakaku));
                        oleParams.Add(new ClsOleDbParam("@SisyutsuSyosaiHimokuCode", OleDbType.Integer, dr.SisyutsuSyosaiHimokuCode));
                        oleParams.Add(new ClsOleDbParam("@SisyutsuSyosaiUchiwakeMei", OleDbType.VarWChar, dr.IsSisyutsuSyosaiUchiwakeMeiNull() ? (object)DBNull.Value : dr.SisyutsuSyosaiUchiwakeMei));
                        oleParams.Add(new ClsOleDbParam("@SisyutsuSyosaiMemo", OleDbType.VarWChar, dr.IsSisyutsuSyosaiMemoNull() ? (object)DBNull.Value : dr.SisyutsuSyosaiMemo));

                        // The date is written as a #-delimited literal, in the same way as in
                        // UpdateUploadAlart.
                        tmp = dr.IsSisyutsuSyosaiTonyubiNull() ? "NULL" : String.Format("{0:#yyyy-MM-dd HH:mm:ss#}", dr.SisyutsuSyosaiTonyubi);
                        wSql = wSql.Replace("@SisyutsuSyosaiTonyubi", tmp);
                        break;
                    case HensyuCode.Delete:

                        // This is a hard delete by SisyutsuSyosaiID. oleParams stays empty, and
                        // the ID is spliced into the text.
                        wSql = "DELETE FROM T_SisyutsuSyousai WHERE (SisyutsuSyosaiID = @SisyutsuSyosaiID); ";
                        wSql = wSql.Replace("@SisyutsuSyosaiID", Convert.ToString(dr.SisyutsuSyosaiID));

                        break;
                    default:
                        return rtn;
                }

                rtn |= Execute(wSql,
                    oleParams
                    );

                // Only an insert reads back the new identity, right after its own Execute. The row
                // object then carries the ID assigned by the database.
                if (dr.HensyuFlg == (int)HensyuCode.Insert)
                {
                    dr.SisyutsuSyosaiID = GetIdentity();
                }
            }
            catch (KakeiboException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                // Failures from SQL building, Execute or GetIdentity that are not already
                // KakeiboException are reported as message 68/1.
                clsKakeiboMsg msg = Program.kakeiboMessages.getMessage(
                    KakeiboConst.messageID.DBACCESSERROR,
                    KakeiboConst.classID.CLSDBACCESS,
                    68,     //UpdateSisyutsuForSyousai
                    1);
                throw new KakeiboException(ex, msg);
            }
            return rtn;
        }

    }
}
