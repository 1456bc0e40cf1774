/*
 * Builds the Access SQL for the account-debit reports, the excluded-item list, the item use
 * counter and the daily household CSV data, and runs it through Select or Execute. Each reader
 * starts from a new KakeiboDataSet and lets Select return a filled replacement. It then hands back
 * one table, or for the public report methods a whole data set. Day and month columns are built
 * with IIF over half-open date ranges, so each amount lands in at most one column and those
 * columns add up to the total. Failures other than KakeiboException are wrapped in one with a
 * DBACCESSERROR message and the method's own number pair.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data;

namespace jp.co.alritor.ocr.ykakeibo
{
    public partial class ClsDbAccess : ClsDbAccessIF
    {
        /// <summary>
        /// 口座引落月別集計表を取得
        /// </summary>
        /// <param name="kaishibi">２１日締め翌月開始の月初めを算出するのに用いているパラメータ</param>
        /// <returns>V_KouzaHikiotoshiTsukibetsuDataTable: 口座引落月別集計表を取得したデータベース</returns>
        private KakeiboDataSet.V_KouzaHikiotoshiTsukibetsuDataTable SelectKouzaHikiotoshiTsukibetsu(IList<DateTime> kaishibi)
        {
            // The outer range is written into the SQL as #yyyy-MM-dd# date literals, while the
            // per-month split uses parameters. Both must come from the same kaishibi entries, or
            // rows could fall inside the range but outside every month column and count only in
            // GoukeiKingaku.
            KakeiboDataSet dataSet = new KakeiboDataSet();

            // strSQLCredit takes card expenses (SisyutsuShiharaiKubun 3) by their payment date
            // SisyutsuShiharaiBi and assigns them to the card's debit bank. strSQLOther takes
            // bank-debit expenses (kubun 2) by the expense date SisyutsuBi and their own bank.
            // Each source row puts its full SisyutsuGokei into the one month whose range holds its
            // date and 0 into the others. For example, 5000 dated between kaishibi[2] and
            // kaishibi[3] gives Month3Kingaku 5000 and 0 in the other eleven months.
            string strSQLCredit;
            string strSQLOther;
            // strSQL sums the rows per BankName and CreditCardName. Bank-debit rows have a NULL
            // card name, and GROUP BY puts all NULL names of one bank into a single group, so each
            // bank gets one debit line beside its card lines. The # signs in the format strings
            // are not .NET date specifiers and are copied as they are, which produces Access date
            // literals of the form #yyyy-MM-dd#.
            string strSQL;
            ClsOleDbParams parameters;
            // kaishibi is read inside the try, so a list that is too short raises an index
            // exception that the final catch wraps as 3012/2.
            try
            {
                // カード引落分
                strSQLCredit = "SELECT T8.BankName AS BankName, T7.CreditCardName AS CreditCardName, "
                             + "IIF((T6.SisyutsuShiharaiBi >= @SisyutsuBi0) AND (T6.SisyutsuShiharaiBi < @SisyutsuBi1), T6.SisyutsuGokei, 0) AS Month1Kingaku, "
                             + "IIF((T6.SisyutsuShiharaiBi >= @SisyutsuBi1) AND (T6.SisyutsuShiharaiBi < @SisyutsuBi2), T6.SisyutsuGokei, 0) AS Month2Kingaku, "
                             + "IIF((T6.SisyutsuShiharaiBi >= @SisyutsuBi2) AND (T6.SisyutsuShiharaiBi < @SisyutsuBi3), T6.SisyutsuGokei, 0) AS Month3Kingaku, "
                             + "IIF((T6.SisyutsuShiharaiBi >= @SisyutsuBi3) AND (T6.SisyutsuShiharaiBi < @SisyutsuBi4), T6.SisyutsuGokei, 0) AS Month4Kingaku, "
                             + "IIF((T6.SisyutsuShiharaiBi >= @SisyutsuBi4) AND (T6.SisyutsuShiharaiBi < @SisyutsuBi5), T6.SisyutsuGokei, 0) AS Month5Kingaku, "
                             + "IIF((T6.SisyutsuShiharaiBi >= @SisyutsuBi5) AND (T6.SisyutsuShiharaiBi < @SisyutsuBi6), T6.SisyutsuGokei, 0) AS Month6Kingaku, "
                             + "IIF((T6.SisyutsuShiharaiBi >= @SisyutsuBi6) AND (T6.SisyutsuShiharaiBi < @SisyutsuBi7), T6.SisyutsuGokei, 0) AS Month7Kingaku, "
                             + "IIF((T6.SisyutsuShiharaiBi >= @SisyutsuBi7) AND (T6.SisyutsuShiharaiBi < @SisyutsuBi8), T6.SisyutsuGokei, 0) AS Month8Kingaku, "
                             + "IIF((T6.SisyutsuShiharaiBi >= @SisyutsuBi8) AND (T6.SisyutsuShiharaiBi < @SisyutsuBi9), T6.SisyutsuGokei, 0) AS Month9Kingaku, "
                             + "IIF((T6.SisyutsuShiharaiBi >= @SisyutsuBi9) AND (T6.SisyutsuShiharaiBi < @SisyutsuBi10), T6.SisyutsuGokei, 0) AS Month10Kingaku, "
                             + "IIF((T6.SisyutsuShiharaiBi >= @SisyutsuBi10) AND (T6.SisyutsuShiharaiBi < @SisyutsuBi11), T6.SisyutsuGokei, 0) AS Month11Kingaku, "
                             + "IIF((T6.SisyutsuShiharaiBi >= @SisyutsuBi11) AND (T6.SisyutsuShiharaiBi < @SisyutsuBi12), T6.SisyutsuGokei, 0) AS Month12Kingaku, "
                             + "T6.SisyutsuGokei AS GoukeiKingaku "
                             + "FROM T_Sisyutsu AS T6, M_CreditCard AS T7, M_Bank AS T8 "
                             + "WHERE (T6.SisyutsuShiharaiBi >= " + string.Format("{0:#yyyy-MM-dd#}", kaishibi[0]) + ") AND (T6.SisyutsuShiharaiBi < " + string.Format("{0:#yyyy-MM-dd#}", kaishibi[12]) + ") "
                             + "AND (T6.SisyutsuShiharaiKubun = 3) AND (T6.SisyutsuSakujobi IS NULL) "
                             + "AND (T6.SisyutsuCreditID = T7.CreditID) AND (T7.CreditHikiotoshiBank = T8.BankID) ";

                // 口座引落分
                strSQLOther = "SELECT T4.BankName AS BankName, NULL AS CreditCardName, "
                            + "IIF((T5.SisyutsuBi >= @SisyutsuBi0) AND (T5.SisyutsuBi < @SisyutsuBi1), T5.SisyutsuGokei, 0) AS Month1Kingaku, "
                            + "IIF((T5.SisyutsuBi >= @SisyutsuBi1) AND (T5.SisyutsuBi < @SisyutsuBi2), T5.SisyutsuGokei, 0) AS Month2Kingaku, "
                            + "IIF((T5.SisyutsuBi >= @SisyutsuBi2) AND (T5.SisyutsuBi < @SisyutsuBi3), T5.SisyutsuGokei, 0) AS Month3Kingaku, "
                            + "IIF((T5.SisyutsuBi >= @SisyutsuBi3) AND (T5.SisyutsuBi < @SisyutsuBi4), T5.SisyutsuGokei, 0) AS Month4Kingaku, "
                            + "IIF((T5.SisyutsuBi >= @SisyutsuBi4) AND (T5.SisyutsuBi < @SisyutsuBi5), T5.SisyutsuGokei, 0) AS Month5Kingaku, "
                            + "IIF((T5.SisyutsuBi >= @SisyutsuBi5) AND (T5.SisyutsuBi < @SisyutsuBi6), T5.SisyutsuGokei, 0) AS Month6Kingaku, "
                            + "IIF((T5.SisyutsuBi >= @SisyutsuBi6) AND (T5.SisyutsuBi < @SisyutsuBi7), T5.SisyutsuGokei, 0) AS Month7Kingaku, "
                            + "IIF((T5.SisyutsuBi >= @SisyutsuBi7) AND (T5.SisyutsuBi < @SisyutsuBi8), T5.SisyutsuGokei, 0) AS Month8Kingaku, "
                            + "IIF((T5.SisyutsuBi >= @SisyutsuBi8) AND (T5.SisyutsuBi < @SisyutsuBi9), T5.SisyutsuGokei, 0) AS Month9Kingaku, "
                            + "IIF((T5.SisyutsuBi >= @SisyutsuBi9) AND (T5.SisyutsuBi < @SisyutsuBi10), T5.SisyutsuGokei, 0) AS Month10Kingaku, "
                            + "IIF((T5.SisyutsuBi >= @SisyutsuBi10) AND (T5.SisyutsuBi < @SisyutsuBi11), T5.SisyutsuGokei, 0) AS Month11Kingaku, "
                            + "IIF((T5.SisyutsuBi >= @SisyutsuBi11) AND (T5.SisyutsuBi < @SisyutsuBi12), T5.SisyutsuGokei, 0) AS Month12Kingaku, "
                            + "T5.SisyutsuGokei AS GoukeiKingaku "
                            + "FROM T_Sisyutsu AS T5  , M_Bank AS T4 "
                            + "WHERE (T5.SisyutsuBi >= " + string.Format("{0:#yyyy-MM-dd#}", kaishibi[0]) + ") AND (T5.SisyutsuBi < " + string.Format("{0:#yyyy-MM-dd#}", kaishibi[12]) + ") "
                            + "AND (T5.SisyutsuShiharaiKubun = 2) AND (T5.SisyutsuSakujobi IS NULL) "
                            + "AND (T5.SisyutsuBankID = T4.BankID) ";

                // オフィスアクセスでは7個以上のunionは使えない。一旦SQLを2通りに分けて、
                // unionで結合することにより対応
                strSQL = "SELECT T3.BankName AS BankName, T3.CreditCardName AS CreditCardName, "
                       + "SUM(T3.Month1Kingaku) AS Month1Kingaku, "
                       + "SUM(T3.Month2Kingaku) AS Month2Kingaku, "
                       + "SUM(T3.Month3Kingaku) AS Month3Kingaku, "
                       + "SUM(T3.Month4Kingaku) AS Month4Kingaku, "
                       + "SUM(T3.Month5Kingaku) AS Month5Kingaku, "
                       + "SUM(T3.Month6Kingaku) AS Month6Kingaku, "
                       + "SUM(T3.Month7Kingaku) AS Month7Kingaku, "
                       + "SUM(T3.Month8Kingaku) AS Month8Kingaku, "
                       + "SUM(T3.Month9Kingaku) AS Month9Kingaku, "
                       + "SUM(T3.Month10Kingaku) AS Month10Kingaku, "
                       + "SUM(T3.Month11Kingaku) AS Month11Kingaku, "
                       + "SUM(T3.Month12Kingaku) AS Month12Kingaku, "
                       + "SUM(T3.GoukeiKingaku) AS GoukeiKingaku "
                       + "FROM ( " + strSQLCredit
                       + "UNION ALL " + strSQLOther
                       + ") AS T3 "
                       + "GROUP BY T3.BankName, T3.CreditCardName "
                       + "ORDER BY T3.BankName;";

                parameters = new ClsOleDbParams();
                // kaishibi must hold at least 13 dates. Entries 0..12 bound twelve half-open
                // months [kaishibi[n], kaishibi[n+1]), so month N uses @SisyutsuBi(N-1) and
                // @SisyutsuBi(N). A shorter list throws here, and also when the WHERE clause reads
                // kaishibi[12].
                for (int iDay = 0; iDay <= 12; iDay++)
                {
                    // Each @SisyutsuBiN name is used twice, once in the card SELECT and once in
                    // the account SELECT. The list is built once for both, so how those names bind
                    // under OleDb depends on how Select maps them.
                    parameters.Add(new ClsDbAccessIF.ClsOleDbParam("@SisyutsuBi" + Convert.ToString(iDay), OleDbType.Date, kaishibi[iDay]));
                }

                // Select returns a new data set, which replaces the empty one made above. Only its
                // V_KouzaHikiotoshiTsukibetsu table is returned.
                dataSet = Select(dataSet.V_KouzaHikiotoshiTsukibetsu.TableName, strSQL, parameters);
            }
            catch (KakeiboException ex)
            {
                // A KakeiboException already carries its message, so it is passed on without being
                // wrapped again. Every other failure is wrapped with message 3012/2.
                throw ex;
            }
            catch (Exception ex)
            {
                // 3012 and 2 are the numbers this method passes to getMessage; every method in
                // this file passes its own pair.
                clsKakeiboMsg msg = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR,
                                                                       KakeiboConst.classID.CLSDBACCESS,
                                                                       3012,
                                                                       2);
                throw new KakeiboException(ex, msg);
            }

            // This is reached only when Select succeeded, and the table belongs to the data set
            // that Select returned.
            return dataSet.V_KouzaHikiotoshiTsukibetsu;
        }

        /// <summary>
        /// 口座引落明細表を取得
        /// </summary>
        /// <param name="kaishibi">日付指定</param>
        /// <returns>KakeiboDataSet: 口座引落明細表を取得したデータセット</returns>
        public KakeiboDataSet SelectKouzaHikiotoshiHibetsu(DateTime kaishibi)
        {
            // This empty data set is the one callers receive; the query rows are copied into it
            // after the private query returns.
            KakeiboDataSet dataSet = new KakeiboDataSet();
            try
            {
                IList<DateTime> shiharaiday = new List<DateTime>();
                // endDay comes from the basic settings read by SelectKihonSettei, a separate call
                // made before the report query.
                int endDay = SelectKihonSettei().KihonSetteiEndDay;

                // This builds 13 month-start dates from the configured closing day, one more than
                // the number of months, because the last date is the end bound of the twelfth
                // month.
                for (int i = 0; i <= 12; i++)
                {
                    // Entry i is the start for month offset i from kaishibi, as worked out by
                    // SelectStartDayInMonth with closing day endDay. The list ends with 13
                    // entries, indexes 0 to 12.
                    shiharaiday.Add(SelectStartDayInMonth(kaishibi, endDay, i));
                }

                KakeiboDataSet.V_KouzaHikiotoshiHibetsuDataTable DataTable;
                // Overload resolution picks the private IList<DateTime> version here. That version
                // reads only the first and last entries, so this report covers the whole span from
                // shiharaiday[0] to shiharaiday[12] with no per-month split.
                DataTable = SelectKouzaHikiotoshiHibetsu(shiharaiday);

                // The rows are imported into a new data set so the caller gets a full
                // KakeiboDataSet and not only the single table.
                foreach (KakeiboDataSet.V_KouzaHikiotoshiHibetsuRow drConvert in DataTable)
                {
                    dataSet.V_KouzaHikiotoshiHibetsu.ImportRow(drConvert);
                }

            }
            catch (KakeiboException ex)
            {
                // A failure inside the private query already arrives as a KakeiboException
                // carrying 3013/2 and reaches the caller unchanged. 3013/1 below covers only other
                // failures in this method.
                throw ex;
            }
            catch (Exception ex)
            {
                clsKakeiboMsg msg = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR,
                                                                       KakeiboConst.classID.CLSDBACCESS,
                                                                       3013,
                                                                       1);
                throw new KakeiboException(ex, msg);
            }

            return dataSet;
        }


        /// <summary>
        /// 口座引落明細表を取得
        /// </summary>
        /// <param name="kaishibi">２１日締め翌月開始の月初めを算出するのに用いているパラメータ</param>
        /// <returns>V_KouzaHikiotoshiHibetsuDataTable: 口座引落明細表を取得したデータベース</returns>
        private KakeiboDataSet.V_KouzaHikiotoshiHibetsuDataTable SelectKouzaHikiotoshiHibetsu(IList<DateTime> kaishibi)
        {
            KakeiboDataSet dataSet = new KakeiboDataSet();

            // Card rows carry SisyutsuShiharaiBi as it is, while bank rows carry SisyutsuBi
            // through FORMAT with 'yyyy/mm/dd', where Access reads mm as the month. strSQL then
            // groups on that day value together with bank and card. For example, two charges of
            // 1200 and 800 on the same day for the same card become one row of 2000, and rows come
            // out ordered by day.
            string strSQLCredit;
            string strSQLOther;
            string strSQL;
            ClsOleDbParams parameters;
            try
            {

                // カード引落分
                strSQLCredit = "SELECT T8.BankName AS BankName, T7.CreditCardName AS CreditCardName, "
                             + "T6.SisyutsuShiharaiBi AS ShiharaiBi, T6.SisyutsuGokei AS GoukeiKingaku "
                             + "FROM T_Sisyutsu AS T6 ,M_CreditCard AS T7, M_Bank AS T8 "
                             + "WHERE (T6.SisyutsuShiharaiBi >= " + string.Format("{0:#yyyy-MM-dd#}", kaishibi[0]) + ") AND (T6.SisyutsuShiharaiBi < " + string.Format("{0:#yyyy-MM-dd#}", kaishibi[12]) + ") "
                             + "AND (T6.SisyutsuShiharaiKubun = 3) AND (T6.SisyutsuSakujobi IS NULL) "
                             + "AND (T6.SisyutsuCreditID = T7.CreditID) AND (T7.CreditHikiotoshiBank = T8.BankID) ";

                // 口座引落分
                strSQLOther = "SELECT T4.BankName AS BankName, NULL AS CreditCardName, "
                            + "FORMAT(T5.SisyutsuBi,'yyyy/mm/dd') AS ShiharaiBi, T5.SisyutsuGokei AS GoukeiKingaku "
                            + "FROM T_Sisyutsu AS T5 ,M_Bank AS T4 "
                            + "WHERE (T5.SisyutsuBi >= " + string.Format("{0:#yyyy-MM-dd#}", kaishibi[0]) + ") AND (T5.SisyutsuBi < " + string.Format("{0:#yyyy-MM-dd#}", kaishibi[12]) + ") "
                            + "AND (T5.SisyutsuShiharaiKubun = 2) AND (T5.SisyutsuSakujobi IS NULL) "
                            + "AND (T5.SisyutsuBankID = T4.BankID) ";

                // オフィスアクセスでは7個以上のunionは使えない。一旦SQLを2通りに分けて、
                // unionで結合することにより対応
                strSQL = "SELECT T3.BankName AS BankName, T3.CreditCardName AS CreditCardName, "
                       + "T3.ShiharaiBi AS ShiharaiBi, SUM(T3.GoukeiKingaku) AS GoukeiKingaku "
                       + "FROM ( " + strSQLCredit
                       + "UNION ALL " + strSQLOther
                       + ") AS T3 "
                       + "GROUP BY T3.ShiharaiBi, T3.BankName, T3.CreditCardName "
                       + "ORDER BY T3.ShiharaiBi;";

                parameters = new ClsOleDbParams();


                // This query has no @ placeholders, because its date range is written in as
                // literals. That is why the parameter list stays empty and only kaishibi[0] and
                // kaishibi[12] are used.
                dataSet = Select(dataSet.V_KouzaHikiotoshiHibetsu.TableName, strSQL, parameters);
            }
            catch (KakeiboException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                // 3013 with 2 marks failures inside this query method, as opposed to 3013 with 1
                // in the public overload.
                clsKakeiboMsg msg = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR,
                                                                       KakeiboConst.classID.CLSDBACCESS,
                                                                       3013,
                                                                       2);
                throw new KakeiboException(ex, msg);
            }

            return dataSet.V_KouzaHikiotoshiHibetsu;
        }



        /// <summary>
        /// 対象外費目一覧を取得
        /// </summary>
        /// <returns>KakeiboDataSet: 対象外費目一覧を取得したデータセット</returns>
        public KakeiboDataSet.M_TaishogaiHinmeiDataTable SelectTaishogaiHinmei()
        {
            KakeiboDataSet dataSet = new KakeiboDataSet();

            try
            {
                // The query has no placeholders, so the list passed to Select stays empty.
                ClsOleDbParams parameters = new ClsOleDbParams();

                //SQL
                const string SQL = "SELECT * FROM M_TaishogaiHinmei " +                            
                                   "ORDER BY TaishogaiHinmei; ";

                // This returns every column and row of M_TaishogaiHinmei, sorted by
                // TaishogaiHinmei; an empty master gives an empty table.
                dataSet = Select(dataSet.M_TaishogaiHinmei.TableName, SQL, parameters);
            }
            catch (KakeiboException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                clsKakeiboMsg msg = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR,
                                                                       KakeiboConst.classID.CLSDBACCESS,
                                                                       3014,
                                                                       1);
                throw new KakeiboException(ex, msg);
            }

            return dataSet.M_TaishogaiHinmei;
        }

        /// <summary>
        /// 項目マスタに使われた回数を設定
        /// </summary>
        /// <param name="himokuCode">費目コード</param>
        /// <returns>更新結果</returns>
        public bool CountHimoku(int himokuCode)
        {
            // result stays false unless exactly one item matches and Execute reports success.
            bool result = false;
            KakeiboDataSet dataSet = new KakeiboDataSet();

            try
            {
                ClsOleDbParams parameters = new ClsOleDbParams();

                //パラメータ
                parameters.Add(new ClsDbAccessIF.ClsOleDbParam("@HimokuCode",
                                                                OleDbType.Integer,
                                                                himokuCode));

                //SQL
                const string SQL_HIMOKU_COUNT = "SELECT * FROM M_Himoku WHERE (HimokuCode = @HimokuCode); ";

                // The read uses its own parameter list. The UPDATE below gets a fresh list because
                // the two statements take different placeholders.
                dataSet = Select(dataSet.M_Himoku.TableName, SQL_HIMOKU_COUNT, parameters);

                //項目IDの指定があればUpdate
                DataView dvHimoku = dataSet.M_Himoku.DefaultView;
                // The update runs only when exactly one item matches the code. With zero or
                // duplicate matches nothing is written and the method returns false.
                if (dataSet.M_Himoku.Count == 1)
                {
                    KakeiboDataSet.M_HimokuRow HimokuRow;
                    // No filter or sort is set on DefaultView here, so with one row in the table
                    // its first entry is that row.
                    HimokuRow = (KakeiboDataSet.M_HimokuRow)dvHimoku[0].Row;

                    bool blnEx = false;
                    ClsOleDbParams queryParameters = new ClsOleDbParams();
                    // The new count is worked out from the value just read, so a stored
                    // HimokuCount of 4 is written back as 5. The change to HimokuRow stays in the
                    // local data set and is stored only through the UPDATE.
                    ClsOleDbParam Param;

                    //クエリ用パラメータ
                    HimokuRow.HimokuCount = HimokuRow.HimokuCount + 1;

                    //使用回数
                    Param = new ClsOleDbParam("@HimokuCount",
                                              OleDbType.Integer,
                                              HimokuRow.HimokuCount);
                    queryParameters.Add(Param);

                    // Parameters are added in the order their placeholders appear in the UPDATE,
                    // with @HimokuCount before @HimokuCode.
                    Param = new ClsOleDbParam("@HimokuCode",
                                              OleDbType.Integer,
                                              himokuCode);
                    queryParameters.Add(Param);

                    //SQL
                    const string SQL_UPD_HIMOKU_COUNT = "UPDATE M_Himoku SET HimokuCount = @HimokuCount " +
                                                        "WHERE (HimokuCode = @HimokuCode); ";

                    // result takes whatever Execute returns for the UPDATE.
                    blnEx = Execute(SQL_UPD_HIMOKU_COUNT, queryParameters);
                    result = blnEx;
                }

            }
            catch (OleDbException ex)
            {
                // An OleDbException gets 3015/2 and any other non-KakeiboException gets 3015/1, so
                // the second number separates OLE DB errors from other failures.
                clsKakeiboMsg msg = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR,
                                                                       KakeiboConst.classID.CLSDBACCESS,
                                                                       3015,
                                                                       2);
                throw new KakeiboException(ex, msg);

            }
            catch (KakeiboException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                clsKakeiboMsg msg = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR,
                                                                       KakeiboConst.classID.CLSDBACCESS,
                                                                       3015,
                                                                       1);
                throw new KakeiboException(ex, msg);
            }

            return result;
        }



        /// <summary>
        /// 家計簿日別用データを取得を取得
        /// </summary>
        /// <param name="kaishibi">開始日</param>
        /// <param name="intShiharai">支払区分</param>
        /// <returns>KakeiboDataSet: 家計簿日別用データを取得したデータセット</returns>
        public KakeiboDataSet SelectKakeiboHibetsuCSV(DateTime kaishibi, int intShiharai)
        {
            // The returned data set holds, in V_CSVKakeiboHibetsu, the expense item rows, the
            // expense total, the income item rows, the income total and the balance row, in that
            // order. In V_CSVKakeiboHibetsuUchiwake it holds the expense breakdown rows followed
            // by the income breakdown rows.
            KakeiboDataSet dataSet = new KakeiboDataSet();
            int intDaysInMonth;

            try
            {
                //pivot対象のfield数を取得
                intDaysInMonth = System.DateTime.DaysInMonth(kaishibi.Year, kaishibi.Month);

                KakeiboDataSet.V_CSVKakeiboHibetsuDataTable Sisyutsudt;
                // Expense item rows come filtered by intShiharai, one row per expense item even
                // where nothing was spent, each with SyoukeiFlg 0.
                Sisyutsudt = SelectKakeiboHibetsuSisyutsuCSV(kaishibi, intShiharai);


                //支出合計行の作成
                KakeiboDataSet.V_CSVKakeiboHibetsuRow drShisyutsu;
                // The totals row is told apart from item rows by SyoukeiFlg 1 and the fixed codes
                // 10 and 1000. It is created from this table so that it has the table's columns,
                // but it is added only after the loop.
                drShisyutsu = dataSet.V_CSVKakeiboHibetsu.NewV_CSVKakeiboHibetsuRow();

                drShisyutsu.HimokukubunCode = 10;
                drShisyutsu.SyoukeiFlg = 1;
                drShisyutsu.HimokuCode = 1000;
                drShisyutsu.HimokuMei = "支出合計";

                // The totals row must start at zero in every Day column, because the loop below
                // casts each cell to decimal and a DBNull cell would throw.
                for (int iKingakuCol = 1; iKingakuCol <= intDaysInMonth; iKingakuCol++)
                {
                    string strKingakuCol;
                    strKingakuCol = "Day" + Convert.ToString(iKingakuCol) + "Kingaku";
                    drShisyutsu[strKingakuCol] = 0;
                }

                // GoukeiKingaku also starts at 0, so the addition in the loop has a value to add
                // to instead of a null typed column.
                drShisyutsu.GoukeiKingaku = 0;


                // Every imported item row is also added into the totals. For example, two items
                // with Day3Kingaku of 500 and 1200 give Day3Kingaku 1700 in the totals row.
                foreach (KakeiboDataSet.V_CSVKakeiboHibetsuRow drConvert in Sisyutsudt)
                {
                    dataSet.V_CSVKakeiboHibetsu.ImportRow(drConvert);


                    for (int iKingakuCol = 1; iKingakuCol <= intDaysInMonth; iKingakuCol++)
                    {
                        string strShisyutsuKingakuCol;
                        strShisyutsuKingakuCol = "Day" + Convert.ToString(iKingakuCol) + "Kingaku";
                        // This casts each imported day cell straight to decimal. That relies on
                        // the inner query turning NULL amounts into 0 through IIF.
                        drShisyutsu[strShisyutsuKingakuCol]
                            = (decimal)drShisyutsu[strShisyutsuKingakuCol] + (decimal)drConvert[strShisyutsuKingakuCol];
                    }
                    // The row total sums the items' GoukeiKingaku, which the inner query also
                    // turns from NULL to 0.
                    drShisyutsu.GoukeiKingaku
                        = drShisyutsu.GoukeiKingaku + drConvert.GoukeiKingaku;
                }
                // The expense total is added after all expense item rows, so in table order it
                // follows the items it sums. Income rows and their total come after it.
                dataSet.V_CSVKakeiboHibetsu.AddV_CSVKakeiboHibetsuRow(drShisyutsu);



                KakeiboDataSet.V_CSVKakeiboHibetsuDataTable Syunyudt;
                // The income query gets only kaishibi, so unlike the expense rows, no payment-type
                // filter is passed for income.
                Syunyudt = SelectKakeiboHibetsuSyunyuCSV(kaishibi);


                //収入合計行の作成
                KakeiboDataSet.V_CSVKakeiboHibetsuRow drSyunyu;
                // This has the same shape as the expense total, with codes 20 and 2000, and is
                // added after the income item rows.
                drSyunyu = dataSet.V_CSVKakeiboHibetsu.NewV_CSVKakeiboHibetsuRow();

                drSyunyu.HimokukubunCode = 20;
                drSyunyu.SyoukeiFlg = 1;
                drSyunyu.HimokuCode = 2000;
                drSyunyu.HimokuMei = "収入合計";

                for (int iKingakuCol = 1; iKingakuCol <= intDaysInMonth; iKingakuCol++)
                {
                    string strKingakuCol;
                    strKingakuCol = "Day" + Convert.ToString(iKingakuCol) + "Kingaku";
                    drSyunyu[strKingakuCol] = 0;
                }

                drSyunyu.GoukeiKingaku = 0;


                foreach (KakeiboDataSet.V_CSVKakeiboHibetsuRow drConvert in Syunyudt)
                {
                    dataSet.V_CSVKakeiboHibetsu.ImportRow(drConvert);

                    for (int iKingakuCol = 1; iKingakuCol <= intDaysInMonth; iKingakuCol++)
                    {
                        string strSyunyuKingakuCol;
                        strSyunyuKingakuCol = "Day" + Convert.ToString(iKingakuCol) + "Kingaku";
                        drSyunyu[strSyunyuKingakuCol]
                            = (decimal)drSyunyu[strSyunyuKingakuCol] + (decimal)drConvert[strSyunyuKingakuCol];
                    }
                    drSyunyu.GoukeiKingaku
                        = drSyunyu.GoukeiKingaku + drConvert.GoukeiKingaku;
                }
                dataSet.V_CSVKakeiboHibetsu.AddV_CSVKakeiboHibetsuRow(drSyunyu);



                //残金行
                KakeiboDataSet.V_CSVKakeiboHibetsuRow drZandaka;
                // The balance row, with codes 30 and 3000, is not summed from the rows above; each
                // of its Day cells is a balance looked up separately.
                drZandaka = dataSet.V_CSVKakeiboHibetsu.NewV_CSVKakeiboHibetsuRow();

                drZandaka.HimokukubunCode = 30;
                drZandaka.SyoukeiFlg = 1;
                drZandaka.HimokuCode = 3000;
                drZandaka.HimokuMei = "残金";

                for (int iKingakuCol = 1; iKingakuCol <= intDaysInMonth; iKingakuCol++)
                {
                    string strKingakuCol;
                    strKingakuCol = "Day" + Convert.ToString(iKingakuCol) + "Kingaku";
                    // Each day's balance is a separate SelectZandaka call for kaishibi plus (day -
                    // 1), so a 31-day month makes 31 lookups. The balance column has no meaningful
                    // total, so GoukeiKingaku is set to null below.
                    drZandaka[strKingakuCol] = SelectZandaka(kaishibi.AddDays(iKingakuCol - 1), intShiharai).Zandaka;
                }

                drZandaka.SetGoukeiKingakuNull();

                // The balance row is added last, after the income total.
                dataSet.V_CSVKakeiboHibetsu.AddV_CSVKakeiboHibetsuRow(drZandaka);




                //内訳（支出）CSVデータ
                KakeiboDataSet.V_CSVKakeiboHibetsuUchiwakeDataTable SisyutsuUchiwakeDataTable;
                // The expense breakdown uses the same intShiharai filter as the expense rows. The
                // income breakdown below, like the income rows, gets only kaishibi.
                SisyutsuUchiwakeDataTable = SelectKakeiboHibetsuUchiwakeSisyutsuCSV(kaishibi, intShiharai);
                foreach (KakeiboDataSet.V_CSVKakeiboHibetsuUchiwakeRow u in SisyutsuUchiwakeDataTable)
                {
                    dataSet.V_CSVKakeiboHibetsuUchiwake.ImportRow(u);

                    // ImportRow appends at the end, so the row just imported is the last index. A
                    // blank breakdown name is swapped for m_strUchiwakeEmpty.
                    int lastRow = dataSet.V_CSVKakeiboHibetsuUchiwake.Rows.Count - 1;
                    // ToString turns DBNull into an empty string, so a NULL name is replaced as
                    // well as an empty one.
                    if (dataSet.V_CSVKakeiboHibetsuUchiwake.Rows[lastRow]["UchiwakeMei"].ToString().Length == 0)
                    {
                        dataSet.V_CSVKakeiboHibetsuUchiwake.Rows[lastRow]["UchiwakeMei"] = m_strUchiwakeEmpty;
                    }
                }


                //内訳（収入）CSVデータ
                KakeiboDataSet.V_CSVKakeiboHibetsuUchiwakeDataTable SyunyuUchiwakeDataTable;
                SyunyuUchiwakeDataTable = SelectKakeiboHibetsuUchiwakeSyunyuCSV(kaishibi);
                foreach (KakeiboDataSet.V_CSVKakeiboHibetsuUchiwakeRow u in SyunyuUchiwakeDataTable)
                {
                    dataSet.V_CSVKakeiboHibetsuUchiwake.ImportRow(u);


                    // Income breakdown rows get the same replacement of a blank UchiwakeMei.
                    int lastRow = dataSet.V_CSVKakeiboHibetsuUchiwake.Rows.Count - 1;
                    if (dataSet.V_CSVKakeiboHibetsuUchiwake.Rows[lastRow]["UchiwakeMei"].ToString().Length == 0)
                    {
                        dataSet.V_CSVKakeiboHibetsuUchiwake.Rows[lastRow]["UchiwakeMei"] = m_strUchiwakeEmpty;
                    }
                }

            }
            catch (KakeiboException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                // 3016/1 covers failures in the assembly steps here, such as a failed decimal
                // cast. Failures inside the called queries already arrive as KakeiboException.
                clsKakeiboMsg msg = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR,
                    KakeiboConst.classID.CLSDBACCESS,
                    3016,
                    1);
                throw new KakeiboException(ex, msg);
            }

            return dataSet;

        }
        

        /// <summary>
        /// 家計簿日別用データを取得
        /// </summary>
        /// <param name="kaishibi">開始日</param>
        /// <param name="intShiharai">支払区分</param>
        /// <returns>KakeiboDataSet: 家計簿日別用データを取得したデータセット</returns>
        private KakeiboDataSet.V_CSVKakeiboHibetsuDataTable SelectKakeiboHibetsuSisyutsuCSV(DateTime kaishibi, int intShiharai)
        {
            KakeiboDataSet dataSet = new KakeiboDataSet();
            // The range length is taken from kaishibi's month before the try, because it sizes
            // every generated column list and the parameter list below.
            int intDaysInMonth = System.DateTime.DaysInMonth(kaishibi.Year, kaishibi.Month);

            try
            {
                string strSisyutsuClause = "";
                string str2SisyutsuClause = "";
                string strSisyutsuShiharaiKubunClause = "";
                // Only payment types 1 to 5 add a SisyutsuShiharaiKubun filter. Any other value,
                // such as 0, leaves both clauses empty and includes every payment type.
                switch (intShiharai)
                {
                    case (int)ShiharaiKubun.Money:
                    case (int)ShiharaiKubun.Bank:
                    case (int)ShiharaiKubun.CreditCard:
                    case (int)ShiharaiKubun.ElectronicMoney:
                    case (int)ShiharaiKubun.PointCard:
                        // The column prefix differs per subquery, T6 in the main query and T2 in
                        // the receipt query, while the condition text is shared. For example,
                        // intShiharai 3 gives 'AND (T6.SisyutsuShiharaiKubun = 3) ' and 'AND
                        // (T2.SisyutsuShiharaiKubun = 3) '. intShiharai is an int, so only its
                        // digits go into the SQL.
                        strSisyutsuClause = "AND (T6.";
                        str2SisyutsuClause = "AND (T2.";
                        strSisyutsuShiharaiKubunClause += "SisyutsuShiharaiKubun = " + intShiharai + ") ";
                        break;
                    default:
                        break;
                }



                //メインSQL
                string strSifSQLMain;

                //サブSQL（レシート分）
                string strSifSQLSave;
                #region 支出SQL
                // Each main-query row is one expense without detail lines, so SyosaiID is NULL and
                // the item is the expense's own SisyutsuHimokuCode.
                strSifSQLMain = "SELECT T6.SisyutsuID AS SisyutsuID, NULL AS SyosaiID, T6.SisyutsuHimokuCode AS HimokuCode, ";
                // Day N is the half-open range [kaishibi + N-1 days, kaishibi + N days), taken
                // from parameters @SisyutsuBi(N-1) and @SisyutsuBi(N). So @SisyutsuBi0 through
                // @SisyutsuBi(days) are needed, which is 32 parameters for a 31-day month.
                for (int iKingakuCol = 1; iKingakuCol <= intDaysInMonth; iKingakuCol++)
                {
                    strSifSQLMain += "IIF((T6.SisyutsuBi >= @SisyutsuBi" + Convert.ToString(iKingakuCol - 1) 
                                                  + ") AND (T6.SisyutsuBi < @SisyutsuBi" + Convert.ToString(iKingakuCol) 
                                                  + "), T6.SisyutsuGokei, 0) AS Day" + Convert.ToString(iKingakuCol) + "Kingaku, ";
                }
                // The WHERE range [kaishibi, kaishibi + days) matches the union of all Day
                // columns, so GoukeiKingaku equals the sum of the Day columns.
                strSifSQLMain += "T6.SisyutsuGokei AS GoukeiKingaku "
                               + "FROM T_Sisyutsu AS T6 "
                               + "WHERE (T6.SisyutsuBi >= " + string.Format("{0:#yyyy-MM-dd#}", kaishibi) + ") AND (T6.SisyutsuBi < " + string.Format("{0:#yyyy-MM-dd#}", kaishibi.AddDays(intDaysInMonth)) + ") "
                               + "AND (T6.SisyutsuSaveKubun = FALSE) AND (T6.SisyutsuSakujobi IS NULL) "
                               + strSisyutsuClause + strSisyutsuShiharaiKubunClause;

                // Receipts saved with details (SisyutsuSaveKubun = TRUE) are counted per detail
                // line under each line's own item code. Summary-only expenses come from the main
                // query above, so each expense is counted in only one of the two.
                strSifSQLSave = "SELECT T1.SisyutsuID AS SisyutsuID, T1.SisyutsuSyosaiID AS SyosaiID, T1.SisyutsuSyosaiHimokuCode AS HimokuCode, ";
                for (int iKingakuCol = 1; iKingakuCol <= intDaysInMonth; iKingakuCol++)
                {
                    strSifSQLSave += "IIF((T2.SisyutsuBi >= @SisyutsuBi" + Convert.ToString(iKingakuCol - 1)
                                                      + ") AND (T2.SisyutsuBi < @SisyutsuBi" + Convert.ToString(iKingakuCol)
                                                      + "), T1.SisyutsuSyosaiKakaku, 0) AS Day" + Convert.ToString(iKingakuCol) + "Kingaku, ";
                }
                // Dates and filters come from the parent expense T2, and the amount comes from the
                // detail line T1. The WHERE conditions on T2 drop any detail whose parent is
                // missing, because NULL fails the comparisons, so the LEFT OUTER JOIN keeps no
                // unmatched rows.
                strSifSQLSave += "T1.SisyutsuSyosaiKakaku AS GoukeiKingaku "
                               + "FROM T_SisyutsuSyousai AS T1 LEFT OUTER JOIN T_Sisyutsu AS T2 ON T1.SisyutsuID = T2.SisyutsuID "
                               + "WHERE (T2.SisyutsuBi >= " + string.Format("{0:#yyyy-MM-dd#}", kaishibi) + ") AND (T2.SisyutsuBi < " + string.Format("{0:#yyyy-MM-dd#}", kaishibi.AddDays(intDaysInMonth)) + ") "
                               + "AND (T2.SisyutsuSaveKubun = TRUE) AND (T2.SisyutsuSakujobi IS NULL) "
                               + str2SisyutsuClause + strSisyutsuShiharaiKubunClause;
                #endregion

                //合算SQL
                string strSQL;
                // UNION drops rows that are equal in every column. The SisyutsuID and SyosaiID
                // columns keep two expenses or detail lines with the same item and amounts apart,
                // and this SELECT then sums the Day and total columns per HimokuCode.
                strSQL = "SELECT T3.HimokuCode AS HimokuCode, ";
                for (int iKingakuCol = 1; iKingakuCol <= intDaysInMonth; iKingakuCol++)
                {
                    strSQL += "SUM(T3.Day" + Convert.ToString(iKingakuCol) + "Kingaku) AS Day" + Convert.ToString(iKingakuCol) + "Kingaku, ";
                }
                strSQL += "SUM(T3.GoukeiKingaku) AS GoukeiKingaku "
                        + "FROM ( " + strSifSQLMain
                        + "UNION " + strSifSQLSave
                        + ") AS T3 "
                        + "GROUP BY T3.HimokuCode "; 



                //外部SQL
                string strSQLAncestor;
                #region 項目マスタ＋合算SQL
                // The outer query takes category, code and name from the item master and marks
                // every row with SyoukeiFlg 0, which separates them from the totals rows built in
                // SelectKakeiboHibetsuCSV. ORDER BY lists items by category, then by code.
                strSQLAncestor = "SELECT T5.HimokuHimokukubunCode AS HimokukubunCode, 0 AS SyoukeiFlg, T5.HimokuCode AS HimokuCode, T5.HimokuMei AS HimokuMei, ";
                for (int iKingakuCol = 1; iKingakuCol <= intDaysInMonth; iKingakuCol++)
                {
                    strSQLAncestor += "IIF(T4.Day" + Convert.ToString(iKingakuCol) + "Kingaku IS NULL, 0, T4.Day" + Convert.ToString(iKingakuCol) + "Kingaku) AS Day" + Convert.ToString(iKingakuCol) + "Kingaku, ";
                }
                // The RIGHT OUTER JOIN to the item master lists every expense item with category 1
                // to 10, even ones with no spending. Their NULL sums become 0 through IIF.
                strSQLAncestor += "IIF(T4.GoukeiKingaku IS NULL, 0, T4.GoukeiKingaku) AS GoukeiKingaku "
                                + "FROM ( "
                                + strSQL
                                + ") AS T4 RIGHT OUTER JOIN "
                                + "( "
                                + "SELECT * FROM M_Himoku AS T7 "
                                + "WHERE (T7.HimokuHimokukubunCode >= " + Convert.ToString(1) + ") "      //支出項目の最小項目区分
                                + "AND (T7.HimokuHimokukubunCode <= " + Convert.ToString(10) + ") "   //支出項目の最大項目区分
                                + ") AS T5 "
                                + "ON T4.HimokuCode = T5.HimokuCode "
                                + "ORDER BY T5.HimokuHimokukubunCode, T5.HimokuCode; ";
                #endregion


                

                //kaishibiパラメータの作成
                ClsOleDbParams parameters;
                parameters = new ClsOleDbParams();
                // This uses the same inclusive upper bound as the Day columns need. For 30 days it
                // adds @SisyutsuBi0 to @SisyutsuBi30, and kaishibi.AddDays(30) is the end of the
                // last day.
                for (int iDay = 0; iDay <= intDaysInMonth; iDay++)
                {
                    // Parameter iDay is kaishibi plus iDay days. In a 30-day month, @SisyutsuBi0
                    // is kaishibi and @SisyutsuBi30 is kaishibi plus 30 days, the end bound of
                    // Day30.
                    parameters.Add(new ClsDbAccessIF.ClsOleDbParam("@SisyutsuBi" + Convert.ToString(iDay), OleDbType.Date, kaishibi.AddDays(iDay)));
                }


                // The generated aliases Day1Kingaku up to the last day, GoukeiKingaku and the
                // others must match the columns of V_CSVKakeiboHibetsu, because
                // SelectKakeiboHibetsuCSV later reads cells by those names.
                dataSet = Select(dataSet.V_CSVKakeiboHibetsu.TableName, strSQLAncestor, parameters);
            }
            catch (KakeiboException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                // 3017/1 wraps failures in building or running this query that are not already a
                // KakeiboException.
                clsKakeiboMsg msg = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR,
                    KakeiboConst.classID.CLSDBACCESS,
                    3017,
                    1);
                throw new KakeiboException(ex, msg);
            }

            return dataSet.V_CSVKakeiboHibetsu;

        }


    }
}
