/*
 * Builds the account-withdrawal reports, the item list, the item usage counter and the daily CSV
 * export tables from the Access database through this class's Select and Execute helpers. The
 * withdrawal reports combine a credit-card branch and a direct-bank branch with UNION ALL and
 * total them either into twelve month columns or per payment date. The CSV export calls the
 * expense and income day-column queries, adds an expense total, an income total and a daily
 * balance row after each part, and then appends the breakdown rows. Every public and private query
 * method returns its table from a fresh KakeiboDataSet, passes KakeiboException through unchanged
 * and wraps any other exception in a KakeiboException built from a message whose code pair differs
 * per catch site.
 */
using System;
using System.Collections.Generic;

using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace jp.co.alritor.ocr.ykakeibo
{
    public partial class ClsDbAccess : ClsDbAccessIF
    {
        /// <summary>
        /// クレジット引落／銀行引落レポート
        /// @since 2016/06/12
        /// </summary>
 
        ///<summary>
        ///SELECT文を発行し、結果をKouzaHikiotoshiTsukibetsu変数に格納する
        ///</summary>
        ///<param name="kaishibi">開始日</param>
        ///<returns>KouzaHikiotoshiTsukibetsuのデータテーブル</returns>
        private KakeiboDataSet.V_KouzaHikiotoshiTsukibetsuDataTable
            SelectKouzaHikiotoshiTsukibetsu(IList<DateTime> kaishibi)
        {
            // This empty set only supplies the table name passed to Select; it is replaced by the
            // set Select returns, and an exception leaves nothing partly filled for the caller.
            KakeiboDataSet dataSet = new KakeiboDataSet();
            try
            {
                // The credit branch keeps T_Sisyutsu rows with SisyutsuShiharaiKubun 3 that are
                // not deleted, joins them to the card and then to the card's withdrawal bank, and
                // places each amount by its payment date SisyutsuShiharaiBi. The outer range is
                // written as Access date literals, because in the format "{0:#yyyy-MM-dd#}" the #
                // and - characters are copied as they stand, so 2016-06-01 becomes #2016-06-01#.
                // Month N takes rows in the half-open interval [@SisyutsuBi(N-1), @SisyutsuBi(N)).
                string strVCreditHikiotoshiTsukibetsuSql =
                    "SELECT T8.BankName AS BankName" +
                          ", T7.CreditCardName AS CreditCardName" +
                          ", IIF((T6.SisyutsuShiharaiBi >= @SisyutsuBi0)" +
                            " AND (T6.SisyutsuShiharaiBi < @SisyutsuBi1)" +
                           ", T6.SisyutsuGokei, 0) AS Month1Kingaku" +
                          ", IIF((T6.SisyutsuShiharaiBi >= @SisyutsuBi1)" +
                            " AND (T6.SisyutsuShiharaiBi < @SisyutsuBi2)" +
                           ", T6.SisyutsuGokei, 0) AS Month2Kingaku" +
                          ", IIF((T6.SisyutsuShiharaiBi >= @SisyutsuBi2)" +
                            " AND (T6.SisyutsuShiharaiBi < @SisyutsuBi3)" +
                           ", T6.SisyutsuGokei, 0) AS Month3Kingaku" +
                          ", IIF((T6.SisyutsuShiharaiBi >= @SisyutsuBi3)" +
                            " AND (T6.SisyutsuShiharaiBi < @SisyutsuBi4)" +
                           ", T6.SisyutsuGokei, 0) AS Month4Kingaku" +
                          ", IIF((T6.SisyutsuShiharaiBi >= @SisyutsuBi4)" +
                            " AND (T6.SisyutsuShiharaiBi < @SisyutsuBi5)" +
                           ", T6.SisyutsuGokei, 0) AS Month5Kingaku" +
                          ", IIF((T6.SisyutsuShiharaiBi >= @SisyutsuBi5)" +
                            " AND (T6.SisyutsuShiharaiBi < @SisyutsuBi6)" +
                           ", T6.SisyutsuGokei, 0) AS Month6Kingaku" +
                          ", IIF((T6.SisyutsuShiharaiBi >= @SisyutsuBi6)" +
                            " AND (T6.SisyutsuShiharaiBi < @SisyutsuBi7)" +
                           ", T6.SisyutsuGokei, 0) AS Month7Kingaku" +
                          ", IIF((T6.SisyutsuShiharaiBi >= @SisyutsuBi7)" +
                            " AND (T6.SisyutsuShiharaiBi < @SisyutsuBi8)" +
                           ", T6.SisyutsuGokei, 0) AS Month8Kingaku" +
                          ", IIF((T6.SisyutsuShiharaiBi >= @SisyutsuBi8)" +
                            " AND (T6.SisyutsuShiharaiBi < @SisyutsuBi9)" +
                           ", T6.SisyutsuGokei, 0) AS Month9Kingaku" +
                          ", IIF((T6.SisyutsuShiharaiBi >= @SisyutsuBi9)" +
                            " AND (T6.SisyutsuShiharaiBi < @SisyutsuBi10)" +
                           ", T6.SisyutsuGokei, 0) AS Month10Kingaku" +
                          ", IIF((T6.SisyutsuShiharaiBi >= @SisyutsuBi10)" +
                            " AND (T6.SisyutsuShiharaiBi < @SisyutsuBi11)" +
                           ", T6.SisyutsuGokei, 0) AS Month11Kingaku" +
                          ", IIF((T6.SisyutsuShiharaiBi >= @SisyutsuBi11)" +
                            " AND (T6.SisyutsuShiharaiBi < @SisyutsuBi12)" +
                           ", T6.SisyutsuGokei, 0) AS Month12Kingaku" +
                          ", T6.SisyutsuGokei AS GoukeiKingaku" +
                      " FROM T_Sisyutsu AS T6" +
                          ", M_CreditCard AS T7" +
                          ", M_Bank AS T8" +
                     " WHERE (T6.SisyutsuShiharaiBi >= " + string.Format("{0:#yyyy-MM-dd#}", kaishibi[0]) + ")" +
                      " AND (T6.SisyutsuShiharaiBi < " + string.Format("{0:#yyyy-MM-dd#}", kaishibi[12]) + ")" +
                      " AND (T6.SisyutsuShiharaiKubun = 3)" +
                      " AND (T6.SisyutsuSakujobi IS NULL)" +
                      " AND (T6.SisyutsuCreditID = T7.CreditID)" +
                      " AND (T7.CreditHikiotoshiBank = T8.BankID) ";
                // The bank branch keeps SisyutsuShiharaiKubun 2 rows and places them by SisyutsuBi
                // instead of the payment date. It yields NULL for CreditCardName so its columns
                // line up with the credit branch for the UNION ALL. With ascending boundaries, a
                // row dated 2016-02-10 and boundaries 2016-01-26 and 2016-02-26 lands only in
                // Month1Kingaku.
                string strVBankHikiotoshiTsukibetsuSql =
                    "SELECT T4.BankName AS BankName" +
                          ", NULL AS CreditCardName" +
                          ", IIF((T5.SisyutsuBi >= @SisyutsuBi0)" +
                            " AND (T5.SisyutsuBi < @SisyutsuBi1)" +
                           ", T5.SisyutsuGokei, 0) AS Month1Kingaku" +
                          ", IIF((T5.SisyutsuBi >= @SisyutsuBi1)" +
                            " AND (T5.SisyutsuBi < @SisyutsuBi2)" +
                           ", T5.SisyutsuGokei, 0) AS Month2Kingaku" +
                          ", IIF((T5.SisyutsuBi >= @SisyutsuBi2)" +
                            " AND (T5.SisyutsuBi < @SisyutsuBi3)" +
                           ", T5.SisyutsuGokei, 0) AS Month3Kingaku" +
                          ", IIF((T5.SisyutsuBi >= @SisyutsuBi3)" +
                            " AND (T5.SisyutsuBi < @SisyutsuBi4)" +
                           ", T5.SisyutsuGokei, 0) AS Month4Kingaku" +
                          ", IIF((T5.SisyutsuBi >= @SisyutsuBi4)" +
                            " AND (T5.SisyutsuBi < @SisyutsuBi5)" +
                           ", T5.SisyutsuGokei, 0) AS Month5Kingaku" +
                          ", IIF((T5.SisyutsuBi >= @SisyutsuBi5)" +
                            " AND (T5.SisyutsuBi < @SisyutsuBi6)" +
                           ", T5.SisyutsuGokei, 0) AS Month6Kingaku" +
                          ", IIF((T5.SisyutsuBi >= @SisyutsuBi6)" +
                            " AND (T5.SisyutsuBi < @SisyutsuBi7)" +
                           ", T5.SisyutsuGokei, 0) AS Month7Kingaku" +
                          ", IIF((T5.SisyutsuBi >= @SisyutsuBi7)" +
                            " AND (T5.SisyutsuBi < @SisyutsuBi8)" +
                           ", T5.SisyutsuGokei, 0) AS Month8Kingaku" +
                          ", IIF((T5.SisyutsuBi >= @SisyutsuBi8)" +
                            " AND (T5.SisyutsuBi < @SisyutsuBi9)" +
                           ", T5.SisyutsuGokei, 0) AS Month9Kingaku" +
                          ", IIF((T5.SisyutsuBi >= @SisyutsuBi9)" +
                            " AND (T5.SisyutsuBi < @SisyutsuBi10)" +
                           ", T5.SisyutsuGokei, 0) AS Month10Kingaku" +
                          ", IIF((T5.SisyutsuBi >= @SisyutsuBi10)" +
                            " AND (T5.SisyutsuBi < @SisyutsuBi11)" +
                           ", T5.SisyutsuGokei, 0) AS Month11Kingaku" +
                          ", IIF((T5.SisyutsuBi >= @SisyutsuBi11)" +
                            " AND (T5.SisyutsuBi < @SisyutsuBi12)" +
                           ", T5.SisyutsuGokei, 0) AS Month12Kingaku" +
                          ", T5.SisyutsuGokei AS GoukeiKingaku" +
                      " FROM T_Sisyutsu AS T5 " +
                         " , M_Bank AS T4" +
                     " WHERE (T5.SisyutsuBi >= " + string.Format("{0:#yyyy-MM-dd#}", kaishibi[0]) + ")" +
                      " AND (T5.SisyutsuBi < " + string.Format("{0:#yyyy-MM-dd#}", kaishibi[12]) + ")" +
                      " AND (T5.SisyutsuShiharaiKubun = 2)" +
                      " AND (T5.SisyutsuSakujobi IS NULL)" +
                      " AND (T5.SisyutsuBankID = T4.BankID) ";

                // UNION ALL keeps rows that are equal in every column, so two equal withdrawals
                // are both summed. Grouping by bank and card gives one row per card, plus one row
                // per bank for its direct withdrawals, because the NULL card names of that bank
                // fall into one group. ORDER BY sorts only by bank name, so the order of rows
                // within one bank is not fixed by the query.
                string strVKouzaHikiotoshiTsukibetsuSql =
                    "SELECT T3.BankName AS BankName" +
                          ", T3.CreditCardName AS CreditCardName" +
                          ", SUM(T3.Month1Kingaku) AS Month1Kingaku" +
                          ", SUM(T3.Month2Kingaku) AS Month2Kingaku" +
                          ", SUM(T3.Month3Kingaku) AS Month3Kingaku" +
                          ", SUM(T3.Month4Kingaku) AS Month4Kingaku" +
                          ", SUM(T3.Month5Kingaku) AS Month5Kingaku" +
                          ", SUM(T3.Month6Kingaku) AS Month6Kingaku" +
                          ", SUM(T3.Month7Kingaku) AS Month7Kingaku" +
                          ", SUM(T3.Month8Kingaku) AS Month8Kingaku" +
                          ", SUM(T3.Month9Kingaku) AS Month9Kingaku" +
                          ", SUM(T3.Month10Kingaku) AS Month10Kingaku" +
                          ", SUM(T3.Month11Kingaku) AS Month11Kingaku" +
                          ", SUM(T3.Month12Kingaku) AS Month12Kingaku" +
                          ", SUM(T3.GoukeiKingaku) AS GoukeiKingaku" +
                      " FROM ( " +
                            strVCreditHikiotoshiTsukibetsuSql + 
                            "UNION ALL " + 
                            strVBankHikiotoshiTsukibetsuSql + ") AS T3" +
                     " GROUP BY T3.BankName" +
                            ", T3.CreditCardName" +
                     " ORDER BY T3.BankName;";

                // Thirteen boundaries are needed: twelve months take twelve half-open intervals,
                // which share 13 end points. The caller must pass at least 13 dates, and they must
                // ascend for each row to fall into exactly one month column.
                ClsOleDbParams param = new ClsOleDbParams();
                for (int i = 0; i <= 12; i++)
                {
                    param.Add(new ClsOleDbParam(
                                "@SisyutsuBi" + System.Convert.ToString(i),
                                OleDbType.Date,
                                kaishibi[i]));
                }

                // The sum of GoukeiKingaku covers every row between boundary 0 and boundary 12, so
                // with ascending boundaries it equals the sum of the twelve month columns.
                dataSet = Select(dataSet.V_KouzaHikiotoshiTsukibetsu.TableName,
                                 strVKouzaHikiotoshiTsukibetsuSql,
                                 param);

            }
            catch (KakeiboException ke)
            {
                // KakeiboException already carries its message, so it is passed up as it is
                // instead of being wrapped a second time.
                throw ke;
            }
            catch (Exception e)
            {
                // Any other failure, whether in string building, parameter setup or the query, is
                // turned into a DBACCESSERROR KakeiboException.
                clsKakeiboMsg msgClass =
                    Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR,
                                                       KakeiboConst.classID.CLSDBACCESS,
                                                       3012,
                                                       2);
                throw new KakeiboException(e, msgClass);
            }

            // Only the typed view table is returned; the caller receives the table object of the
            // set that Select produced.
            return dataSet.V_KouzaHikiotoshiTsukibetsu;
        }

        /// <summary>
        /// クレジット引落／銀行引落明細レポート
        /// @since 2016/06/03
        /// </summary>

        /// <summary>
        /// SELECT文を発行し、結果をKouzaHikiotoshiHibetsu変数に格納する
        /// </summary>
        public KakeiboDataSet SelectKouzaHikiotoshiHibetsu(DateTime kaishibi)
        {
            // The result set is new here and is filled by importing rows, so the returned
            // KakeiboDataSet holds only the V_KouzaHikiotoshiHibetsu rows.
            KakeiboDataSet dataSet = new KakeiboDataSet();

            try
            {
                //上記の開始日と基本設定の締め日から、13か月の期間を生成する
                IList<DateTime> terms = new List<DateTime>();
                // The closing day read from the basic settings decides where each period starts,
                // so a change to that setting moves every boundary.
                int shimebi = SelectKihonSettei().KihonSetteiEndDay;     //締日
                // Thirteen boundaries are built with offsets 0 to 12 from SelectStartDayInMonth.
                // The private overload below reads only the first and last of them, so the report
                // spans from boundary 0 up to, but not including, boundary 12.
                for (int i = 0; i <= 12; i++)
                {
                    terms.Add(SelectStartDayInMonth(kaishibi, shimebi, i));
                }

                // This calls the private overload that takes the boundary list; the public method
                // only adds the period calculation and copies the rows into a set.
                KakeiboDataSet.V_KouzaHikiotoshiHibetsuDataTable hibetsuTable = SelectKouzaHikiotoshiHibetsu(terms);

                foreach (KakeiboDataSet.V_KouzaHikiotoshiHibetsuRow row in hibetsuTable)
                {
                    // ImportRow copies each row with its values into the new set's table of the
                    // same schema, so the rows do not stay attached to the private method's table.
                    dataSet.V_KouzaHikiotoshiHibetsu.ImportRow(row);
                }
            }
            catch (KakeiboException ke)
            {
                throw ke;
            }
            catch (Exception e)
            {
                clsKakeiboMsg msgClass =
                    Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR,
                                                       KakeiboConst.classID.CLSDBACCESS,
                                                       3013,
                                                       1);
                // Any error that is not a KakeiboException, including one from SelectKihonSettei
                // or SelectStartDayInMonth, is reported with its own message code pair.
                throw new KakeiboException(e, msgClass);
            }

            // The whole set is returned, so the caller reads the V_KouzaHikiotoshiHibetsu table
            // from it.
            return dataSet;
        }

        ///<summary>
        ///SELECT文を発行し、結果をKouzaHikiotoshiHibetsu変数に格納する
        ///</summary>
        ///<param name="kaishibi">開始日</param>
        private KakeiboDataSet.V_KouzaHikiotoshiHibetsuDataTable
            SelectKouzaHikiotoshiHibetsu(IList<DateTime> kaishibi)
        {
            // Like the month version, this method fills a fresh set through Select and returns its
            // typed table; it needs at least 13 entries in kaishibi even though only two are used.
            KakeiboDataSet dataSet = new KakeiboDataSet();

            try
            {
                // This is the per-payment-date credit branch: kubun 3 rows that are not deleted,
                // joined to the card and its withdrawal bank, with the raw SisyutsuShiharaiBi as
                // ShiharaiBi.
                string strVCreditHikiotoshiHibetsuSql =
                    "SELECT T8.BankName AS BankName" +
                          ", T7.CreditCardName AS CreditCardName" +
                          ", T6.SisyutsuShiharaiBi AS ShiharaiBi" +
                          ", T6.SisyutsuGokei AS GoukeiKingaku" +
                      " FROM T_Sisyutsu AS T6 " +
                         ",M_CreditCard AS T7" +
                        ", M_Bank AS T8" +
                     " WHERE (T6.SisyutsuShiharaiBi >= " + string.Format("{0:#yyyy-MM-dd#}", kaishibi[0]) + ")" +
                      " AND (T6.SisyutsuShiharaiBi < " + string.Format("{0:#yyyy-MM-dd#}", kaishibi[12]) + ")" +
                      " AND (T6.SisyutsuShiharaiKubun = 3)" +
                      " AND (T6.SisyutsuSakujobi IS NULL)" +
                      " AND (T6.SisyutsuCreditID = T7.CreditID)" +
                      " AND (T7.CreditHikiotoshiBank = T8.BankID) ";
                // The bank branch turns SisyutsuBi into text with the Access FORMAT function,
                // where mm means the month, so a date of 2016-06-03 yields 2016/06/03.
                string strVBankHikiotoshiHibetsuSql =
                    "SELECT T4.BankName AS BankName" +
                          ", NULL AS CreditCardName" +
                          ", FORMAT(T5.SisyutsuBi,'yyyy/mm/dd') AS ShiharaiBi" +
                          ", T5.SisyutsuGokei AS GoukeiKingaku" +
                      " FROM T_Sisyutsu AS T5 " +
                          ",M_Bank AS T4" +
                     " WHERE (T5.SisyutsuBi >= " + string.Format("{0:#yyyy-MM-dd#}", kaishibi[0]) + ")" +
                      " AND (T5.SisyutsuBi < " + string.Format("{0:#yyyy-MM-dd#}", kaishibi[12]) + ")" +
                      " AND (T5.SisyutsuShiharaiKubun = 2)" +
                      " AND (T5.SisyutsuSakujobi IS NULL)" +
                      " AND (T5.SisyutsuBankID = T4.BankID) ";

                // Rows are summed per payment date, bank and card, so two withdrawals on the same
                // day for the same card become one row. The rows are ordered by ShiharaiBi only,
                // so rows that share a date keep no fixed order among themselves.
                string strVKouzaHikiotoshiHibetsuSql =
                    "SELECT T3.BankName AS BankName" +
                          ", T3.CreditCardName AS CreditCardName" +
                          ", T3.ShiharaiBi AS ShiharaiBi" +
                          ", SUM(T3.GoukeiKingaku) AS GoukeiKingaku" +
                      " FROM ( " +
                            strVCreditHikiotoshiHibetsuSql + 
                            "UNION ALL " + 
                            strVBankHikiotoshiHibetsuSql + ") AS T3" +
                     " GROUP BY T3.ShiharaiBi" +
                            ", T3.BankName" +
                            ", T3.CreditCardName" +
                     " ORDER BY T3.ShiharaiBi;";

                // The dates are written into the SQL text as literals, so this query binds no
                // parameters and the list stays empty.
                ClsOleDbParams param = new ClsOleDbParams();

                // The result fills the V_KouzaHikiotoshiHibetsu table of the set that Select
                // returns.
                dataSet = Select(dataSet.V_KouzaHikiotoshiHibetsu.TableName,
                                 strVKouzaHikiotoshiHibetsuSql,
                                 param);

            }
            catch (KakeiboException ke)
            {
                throw ke;
            }
            catch (Exception e)
            {
                clsKakeiboMsg msgClass =
                    Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR,
                                                       KakeiboConst.classID.CLSDBACCESS,
                                                       3013,
                                                       2);
                throw new KakeiboException(e, msgClass);
            }

            // The typed table returned here is the one the public overload copies row by row.
            return dataSet.V_KouzaHikiotoshiHibetsu;
        }

        /// <summary>
        /// 対象外品目
        /// @since 2016/06/13
        /// </summary>
        /// <summary>
        /// SELECT文を発行し、結果をTaishogaiHimokuDataTable変数に格納する
        /// </summary>
        public KakeiboDataSet.M_TaishogaiHinmeiDataTable SelectTaishogaiHinmei()
        {
            // This fresh set is replaced by the result of Select, in the same way as in the report
            // methods.
            KakeiboDataSet dataSet = new KakeiboDataSet();
            try
            {
                // Every column of M_TaishogaiHinmei is read, sorted by the TaishogaiHinmei column,
                // without a filter.
                string strTaishogaiHimokuSql =
                    "SELECT * FROM M_TaishogaiHinmei ORDER BY TaishogaiHinmei; ";

                ClsOleDbParams param = new ClsOleDbParams();

                // The query has no placeholders, so an empty parameter list is passed.
                dataSet = Select(dataSet.M_TaishogaiHinmei.TableName, strTaishogaiHimokuSql, param);
            }
            catch (KakeiboException ke)
            {
                throw ke;
            }
            catch (Exception e)
            {
                clsKakeiboMsg msgClass =
                    Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR,
                                                       KakeiboConst.classID.CLSDBACCESS,
                                                       3014,
                                                       1);
                throw new KakeiboException(e, msgClass);
            }

            // On success the caller gets the typed M_TaishogaiHinmei table; on failure it gets a
            // KakeiboException with the 3014/1 message.
            return dataSet.M_TaishogaiHinmei;
        }

        /// <summary>
        /// 項目集計処理
        /// @since 2016/06/06
        /// </summary>
        ///項目集計処理をカウントする
        public bool CountHimoku(int himokuCode)
        {
            // This stays false when the code does not match exactly one M_Himoku row, so no row
            // and duplicate rows both give false and leave the table unchanged.
            bool result = false;

            KakeiboDataSet dataSet = new KakeiboDataSet();

            try
            {
                string strHimokuSql =
                    "SELECT * FROM M_Himoku WHERE (HimokuCode = @HimokuCode); ";

                ClsOleDbParams param = new ClsOleDbParams();
                param.Add(new ClsOleDbParam("@HimokuCode",
                                            OleDbType.Integer,
                                            himokuCode));

                // The row is read first so that the new count can be computed in code from its
                // current value.
                dataSet = Select(dataSet.M_Himoku.TableName, strHimokuSql, param);

                DataView dv = dataSet.M_Himoku.DefaultView;
                // The update runs only when exactly one row matched, which keeps it from changing
                // several rows that share one code.
                if (dataSet.M_Himoku.Count == 1)
                {
                    // The DefaultView has no sort or filter set here, so dv[0] is the single row
                    // that was loaded.
                    KakeiboDataSet.M_HimokuRow himokuRow = (KakeiboDataSet.M_HimokuRow)dv[0].Row;
                    bool Success = false;
                    ClsOleDbParams parHimoku = new ClsOleDbParams();

                    // The count is raised on the in-memory copy and that value is written back, so
                    // one call adds 1, for example 4 becomes 5. The read and the write are two
                    // separate statements.
                    himokuRow.HimokuCount += 1;
                    parHimoku.Add(new ClsOleDbParam("@HimokuCount",
                                                            OleDbType.Integer,
                                                            himokuRow.HimokuCount));
                    parHimoku.Add(new ClsOleDbParam("@HimokuCode",
                                                            OleDbType.Integer,
                                                            himokuCode));
                    // The parameters are added in the same order as the placeholders appear: count
                    // first, then code.
                    Success = Execute("UPDATE M_Himoku SET HimokuCount = @HimokuCount WHERE (HimokuCode = @HimokuCode); ",
                                            parHimoku);
                    // The method returns whatever Execute reports for the UPDATE.
                    result = Success;
                }

            }
            catch (OleDbException ex)
            {
                // OleDbException is caught before the general case, so a database driver error
                // gets the 3015/2 message rather than 3015/1.
                clsKakeiboMsg msgClass =
                    Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR,
                                                       KakeiboConst.classID.CLSDBACCESS,
                                                       3015,
                                                       2);
                throw new KakeiboException(ex, msgClass);
            }
            catch (KakeiboException ke)
            {
                // A KakeiboException from Select or Execute is passed up unchanged.
                throw ke;
            }
            catch (Exception e)
            {
                clsKakeiboMsg msgClass =
                    Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR,
                                                       KakeiboConst.classID.CLSDBACCESS,
                                                       3015,
                                                       1);
                throw new KakeiboException(e, msgClass);
            }

            // The result is true only when the single row was found and Execute returned true.
            return result;
        }

        /// <summary>
        /// 日別記録データエクスポート処理
        /// @since 2016/06/05
        /// </summary>
        ///<summary>
        ///SELECT文を発行し、SelectKakeiboHibetsuCSVメソッドを使用して結果をKakeiboHibetsuCSV変数に格納する
        ///</summary>
        ///<param name="kaishibi">基本起算日から計算した月初め日</param>
        ///<param name="intShiharai">支払区分</param>
        ///<returns>KakeiboHibetsuCSVのデータテーブル</returns>
        public KakeiboDataSet SelectKakeiboHibetsuCSV(DateTime kaishibi, int intShiharai)
        {
            // Both result tables, the daily rows and the breakdown rows, are filled into this one
            // set, and the set is returned to the caller.
            KakeiboDataSet dataSet = new KakeiboDataSet();

            try
            {
                // The number of day columns is the length of kaishibi's month. When kaishibi is
                // not the first of a month, the window runs on into the next month; for 2016-06-15
                // it is 30 days, up to but not including 2016-07-15.
                int maxday = System.DateTime.DaysInMonth(kaishibi.Year, kaishibi.Month);
                // The expense rows come first in the table, one row for each output item category,
                // with zeros where no expenses exist.
                KakeiboDataSet.V_CSVKakeiboHibetsuDataTable selectDataSet =
                    SelectKakeiboHibetsuSisyutsuCSV(kaishibi, intShiharai);

                //支出合計行を登録
                KakeiboDataSet.V_CSVKakeiboHibetsuRow totalSisyutsuRow =
                    dataSet.V_CSVKakeiboHibetsu.NewV_CSVKakeiboHibetsuRow();


                //CSVエクスポートで使用する列のみを初期化
                totalSisyutsuRow.HimokukubunCode = 10;
                // SyoukeiFlg 1 marks the summary rows that this method adds; the query rows always
                // carry 0.
                totalSisyutsuRow.SyoukeiFlg = 1;
                // Code 1000 under category 10 places the expense total after the expense rows; the
                // income total and the balance row use 20/2000 and 30/3000.
                totalSisyutsuRow.HimokuCode = 1000;
                totalSisyutsuRow.HimokuMei = "支出合計";
                // Only the columns Day1 to Day{maxday} are set and summed; in a 30-day month the
                // Day31Kingaku column stays untouched.
                for (int i = 1; i <= maxday; i++)
                {
                    string key = "Day" + System.Convert.ToString(i) + "Kingaku";
                    totalSisyutsuRow[key] = 0;
                }
                // The running total starts at zero so that the += in the loop below has a value to
                // add to.
                totalSisyutsuRow.GoukeiKingaku = (decimal)0.0;

                // Each expense row is copied into the result and added into the total row in the
                // same pass, so the total always matches the rows imported above it.
                foreach (KakeiboDataSet.V_CSVKakeiboHibetsuRow row in selectDataSet)
                {
                    //取得したデータセットをdataSetに挿入している
                    dataSet.V_CSVKakeiboHibetsu.ImportRow(row);

                    int i;
                    //集計行を設定する
                    for (i = 1; i <= maxday; i++)
                    {
                        string key = "Day" + System.Convert.ToString(i) + "Kingaku";
                        // The decimal cast needs a non-null value in each day column; the queries
                        // turn NULL into 0 with IIF, and the total row was set to 0 above. Two
                        // rows with 1200 and 800 on Day3 give 2000.
                        totalSisyutsuRow[key] = (decimal)totalSisyutsuRow[key] + (decimal)row[key];
                    }
                    //合計列行を設定
                    totalSisyutsuRow.GoukeiKingaku += row.GoukeiKingaku;
                }

                //集計行追加
                dataSet.V_CSVKakeiboHibetsu.AddV_CSVKakeiboHibetsuRow(totalSisyutsuRow);

                // The income rows are read next, with the same day window but without the
                // payment-type filter.
                KakeiboDataSet.V_CSVKakeiboHibetsuDataTable selectSyunyuCSVDataTable =
                    SelectKakeiboHibetsuSyunyuCSV(kaishibi);

                //収入合計行の登録
                KakeiboDataSet.V_CSVKakeiboHibetsuRow totalSyunyuRow =
                    dataSet.V_CSVKakeiboHibetsu.NewV_CSVKakeiboHibetsuRow();
                // Category 20 and code 2000 mark the income total row that follows the income
                // rows.
                totalSyunyuRow.HimokukubunCode = 20;
                totalSyunyuRow.SyoukeiFlg = 1;
                totalSyunyuRow.HimokuCode = 2000;
                totalSyunyuRow.HimokuMei = "収入合計";
                for (int i = 1; i <= maxday; i++)
                {
                    string key = "Day" + System.Convert.ToString(i) + "Kingaku";
                    totalSyunyuRow[key] = 0;
                }
                totalSyunyuRow.GoukeiKingaku = (decimal)0.0;

                // This loop works in the same way as the expense loop: each income row is imported
                // and then added into the income total.
                foreach (KakeiboDataSet.V_CSVKakeiboHibetsuRow row in selectSyunyuCSVDataTable)
                {
                    //取得したデータセットをdataSetに挿入している
                    dataSet.V_CSVKakeiboHibetsu.ImportRow(row);

                    int i;
                    //集計行を設定する
                    for (i = 1; i <= maxday; i++)
                    {
                        string key = "Day" + System.Convert.ToString(i) + "Kingaku";
                        // The same null rule applies here; SelectKakeiboHibetsuSyunyuCSV replaces
                        // missing sums with 0.
                        totalSyunyuRow[key] = (decimal)totalSyunyuRow[key] + (decimal)row[key];
                    }
                    //合計列行を設定
                    totalSyunyuRow.GoukeiKingaku += row.GoukeiKingaku;
                }

                //集計行追加
                dataSet.V_CSVKakeiboHibetsu.AddV_CSVKakeiboHibetsuRow(totalSyunyuRow);

                //残金行の登録
                KakeiboDataSet.V_CSVKakeiboHibetsuRow zandakaRow =
                    dataSet.V_CSVKakeiboHibetsu.NewV_CSVKakeiboHibetsuRow();
                // The balance row closes the daily table; its day cells are filled from a separate
                // balance lookup rather than from the rows above.
                zandakaRow.HimokukubunCode = 30;
                zandakaRow.SyoukeiFlg = 1;
                zandakaRow.HimokuCode = 3000;
                zandakaRow.HimokuMei = "残金";
                for (int i = 1; i <= maxday; i++)
                {
                    string key = "Day" + System.Convert.ToString(i) + "Kingaku";
                    // SelectZandaka runs once for each day, on the date kaishibi plus i-1 days, so
                    // Day1 holds the balance for kaishibi itself and a 31-day month costs 31
                    // calls. The payment type is passed on to it.
                    zandakaRow[key] = SelectZandaka(kaishibi.AddDays(i - 1), intShiharai).Zandaka;
                }
                // GoukeiKingaku is set to NULL because a month total of daily balances would have
                // no meaning.
                zandakaRow.SetGoukeiKingakuNull();
                // The rows now run: expense items, expense total, income items, income total,
                // balance.
                dataSet.V_CSVKakeiboHibetsu.AddV_CSVKakeiboHibetsuRow(zandakaRow);

                KakeiboDataSet.V_CSVKakeiboHibetsuUchiwakeDataTable sisyutsuUchiwakeCSVDataTable
                    = SelectKakeiboHibetsuUchiwakeSisyutsuCSV(kaishibi, intShiharai);

                //CSVデータを設定します
                foreach (KakeiboDataSet.V_CSVKakeiboHibetsuUchiwakeRow row in 
                                        sisyutsuUchiwakeCSVDataTable)
                {
                    //取得したデータセットを内訳レポート用のデータセットにインポートします
                    dataSet.V_CSVKakeiboHibetsuUchiwake.ImportRow(row);

                    //データセット内の内訳名に<内訳未入力>を入れる
                    int lastRow = dataSet.V_CSVKakeiboHibetsuUchiwake.Rows.Count - 1;
                    // ToString on a DBNull value gives an empty string, so both a NULL name and an
                    // empty name are replaced by m_strUchiwakeEmpty.
                    if (dataSet.V_CSVKakeiboHibetsuUchiwake.Rows[lastRow]["UchiwakeMei"].ToString().Length == 0)
                    {
                        // Only the row just imported is changed, found as the last row of the
                        // table, because ImportRow appends at the end.
                        dataSet.V_CSVKakeiboHibetsuUchiwake.Rows[lastRow]["UchiwakeMei"] = m_strUchiwakeEmpty;
                    }
                }

                // The income breakdown follows the expense breakdown in the same table and gets
                // the same blank-name rule.
                KakeiboDataSet.V_CSVKakeiboHibetsuUchiwakeDataTable syunyuUchiwakeCSVDataTable
                    = SelectKakeiboHibetsuUchiwakeSyunyuCSV(kaishibi);

                foreach (KakeiboDataSet.V_CSVKakeiboHibetsuUchiwakeRow row in syunyuUchiwakeCSVDataTable)
                {
                    dataSet.V_CSVKakeiboHibetsuUchiwake.ImportRow(row);

                    int lastRow = dataSet.V_CSVKakeiboHibetsuUchiwake.Rows.Count - 1;
                    // The same check runs on the row just appended: a NULL or empty UchiwakeMei is
                    // replaced.
                    if (dataSet.V_CSVKakeiboHibetsuUchiwake.Rows[lastRow]["UchiwakeMei"].ToString().Length == 0)
                    {
                        dataSet.V_CSVKakeiboHibetsuUchiwake.Rows[lastRow]["UchiwakeMei"] = m_strUchiwakeEmpty;
                    }
                }
            }
            catch (KakeiboException ke)
            {
                throw ke;
            }
            catch (Exception e)
            {
                clsKakeiboMsg msgClass =
                    Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR,
                                                       KakeiboConst.classID.CLSDBACCESS,
                                                       3016,
                                                       1);
                throw new KakeiboException(e, msgClass);
            }

            // The set holds both V_CSVKakeiboHibetsu and V_CSVKakeiboHibetsuUchiwake, filled in
            // the order described above.
            return dataSet;
        }

        ///<summary>
        ///SELECT文を発行し、結果をKakeiboHibetsuCSV変数に格納する
        ///</summary>
        ///<param name="kaishibi">開始日</param>
        ///<param name="intShiharai">支払区分</param>
        ///<returns></returns>
        private KakeiboDataSet.V_CSVKakeiboHibetsuDataTable
            SelectKakeiboHibetsuSisyutsuCSV(DateTime kaishibi, int intShiharai)
        {
            // The window here is worked out the same way as in SelectKakeiboHibetsuCSV, so both
            // agree on the number of day columns.
            KakeiboDataSet dataSet = new KakeiboDataSet();
            int maxday = System.DateTime.DaysInMonth(kaishibi.Year, kaishibi.Month);

            try
            {
                // These pieces stay empty unless a payment type is chosen, so with 0 the query
                // covers every payment type.
                string strSisyutsuWhere1 = "";
                string strSisyutsuWhere2 = "";
                string strSisyutsuWhere3 = "";
                // Only the values 1 to 5 add a filter; 0 and any other value, such as 6 or -1,
                // leave the query unfiltered.
                switch (intShiharai)
                {
                    case 0:
                        break;
                    case 1:
                    case 2:
                    case 3:
                    case 4:
                    case 5:
                        // With intShiharai 3 the header part gets "AND (T6.SisyutsuShiharaiKubun =
                        // 3) " and the detail part the same filter on T2.
                        strSisyutsuWhere1 = "AND (T6.";
                        strSisyutsuWhere2 = "AND (T2.";
                        strSisyutsuWhere3 = "SisyutsuShiharaiKubun = " + intShiharai + ") ";
                        break;
                }

                //指定された期間の実績と入力対象品目を作成
                string strVSisyutsuInfoSql =
                    "SELECT T6.SisyutsuID AS SisyutsuID" +
                          ", NULL AS SyosaiID" +
                          ", T6.SisyutsuHimokuCode AS HimokuCode" +
                          ", ";
                // Day column i takes SisyutsuGokei when SisyutsuBi is in [@SisyutsuBi(i-1),
                // @SisyutsuBi(i)), that is on the single date kaishibi plus i-1 days, and 0
                // otherwise.
                for (int i = 1; i <= maxday; i++)
                {
                    strVSisyutsuInfoSql = strVSisyutsuInfoSql +
                          "IIF((T6.SisyutsuBi >= @SisyutsuBi" + System.Convert.ToString(i - 1) + ")" +
                            " AND (T6.SisyutsuBi < @SisyutsuBi" + System.Convert.ToString(i) + ")" +
                           ", T6.SisyutsuGokei, 0) AS Day" + System.Convert.ToString(i) + "Kingaku" +
                           ", ";
                }
                // The header part counts only records whose SisyutsuSaveKubun is FALSE, with their
                // item code and total taken from the header.
                strVSisyutsuInfoSql = strVSisyutsuInfoSql +
                          "T6.SisyutsuGokei AS GoukeiKingaku" +
                     " FROM T_Sisyutsu AS T6" +
                    " WHERE (T6.SisyutsuBi >= " + string.Format("{0:#yyyy-MM-dd#}", kaishibi) + ")" +
                     " AND (T6.SisyutsuBi < " + string.Format("{0:#yyyy-MM-dd#}", kaishibi.AddDays(maxday)) + ")" +
                     " AND (T6.SisyutsuSaveKubun = FALSE)" +
                     " AND (T6.SisyutsuSakujobi IS NULL) " + strSisyutsuWhere1 + strSisyutsuWhere3;


                //指定された期間の入力対象品目を作成
                string strVSisyutsuSyosaiSql =
                    "SELECT T1.SisyutsuID AS SisyutsuID" +
                          ", T1.SisyutsuSyosaiID AS SyosaiID" +
                          ", T1.SisyutsuSyosaiHimokuCode AS HimokuCode" +
                          ", ";
                for (int i = 1; i <= maxday; i++)
                {
                    // The detail part takes each line's price under the line's own item code, with
                    // the date taken from its header.
                    strVSisyutsuSyosaiSql = strVSisyutsuSyosaiSql + 
                          "IIF((T2.SisyutsuBi >= @SisyutsuBi" + System.Convert.ToString(i - 1) + ")" +
                            " AND (T2.SisyutsuBi < @SisyutsuBi" + System.Convert.ToString(i) + ")" +
                           ", T1.SisyutsuSyosaiKakaku, 0) AS Day" + System.Convert.ToString(i) + "Kingaku" +
                           ", ";
                }
                // The detail part takes headers whose SaveKubun is TRUE. Because its WHERE filters
                // on T2, detail lines with no matching header drop out even though the join is
                // LEFT OUTER, so each expense is counted either by its header or by its lines.
                strVSisyutsuSyosaiSql = strVSisyutsuSyosaiSql +
                          "T1.SisyutsuSyosaiKakaku AS GoukeiKingaku " +
                     "FROM T_SisyutsuSyousai AS T1 LEFT OUTER JOIN T_Sisyutsu AS T2 ON T1.SisyutsuID = T2.SisyutsuID " +
                     "WHERE (T2.SisyutsuBi >= " + string.Format("{0:#yyyy-MM-dd#}", kaishibi) + ")" +
                     " AND (T2.SisyutsuBi < " + string.Format("{0:#yyyy-MM-dd#}", kaishibi.AddDays(maxday)) + ")" +
                     " AND (T2.SisyutsuSaveKubun = TRUE)" +
                     " AND (T2.SisyutsuSakujobi IS NULL) " + strSisyutsuWhere2 + strSisyutsuWhere3;


                //集計した実績テーブルを作成
                string strVSisyutsuGroupSql =
                    "SELECT T3.HimokuCode AS HimokuCode, ";
                // The day sums and the total are formed for each item code across both parts.
                for (int i = 1; i <= maxday; i++)
                {
                    strVSisyutsuGroupSql = strVSisyutsuGroupSql + 
                          "SUM(T3.Day" + System.Convert.ToString(i) + "Kingaku) AS Day" + System.Convert.ToString(i) + "Kingaku, ";
                }
                // Plain UNION removes rows that are equal in every column. SisyutsuID and SyosaiID
                // are in the select list, so rows that belong to different records or lines stay
                // separate rows.
                strVSisyutsuGroupSql = strVSisyutsuGroupSql +
                          "SUM(T3.GoukeiKingaku) AS GoukeiKingaku" +
                     " FROM ( " +
                           strVSisyutsuInfoSql + 
                            "UNION " + 
                            strVSisyutsuSyosaiSql + ") AS T3 " +
                     "GROUP BY T3.HimokuCode ";


                //結合 
                string strSqlShutsuryoku =
                    "SELECT T5.HimokuHimokukubunCode AS HimokukubunCode" +
                          ", 0 AS SyoukeiFlg" + 
                          ", T5.HimokuCode AS HimokuCode" +
                          ", T5.HimokuMei AS HimokuMei, ";
                // A NULL day sum from the outer join becomes 0, which the decimal casts in
                // SelectKakeiboHibetsuCSV depend on.
                for (int i = 1; i <= maxday; i++)
                {
                    // Every day column is built from the same index i, so the names Day1Kingaku to
                    // Day{maxday}Kingaku match the row keys read by the caller.
                    strSqlShutsuryoku = strSqlShutsuryoku + 
                          "IIF(T4.Day" + System.Convert.ToString(i) + "Kingaku IS NULL, 0, T4.Day" + System.Convert.ToString(i) + "Kingaku) " +
                          "AS Day" + System.Convert.ToString(i) + "Kingaku, ";
                }

                //項目区分1～10を検索
                strSqlShutsuryoku = strSqlShutsuryoku +
                          "IIF(T4.GoukeiKingaku IS NULL, 0, T4.GoukeiKingaku) AS GoukeiKingaku" +
                 " FROM ( " + strVSisyutsuGroupSql + ") AS T4 RIGHT OUTER JOIN" +
                     " ( SELECT * FROM M_Himoku AS T7 WHERE " +
                           "(T7.HimokuHimokukubunCode >= " + System.Convert.ToString((int)PgCommon.HimokuKubun.ShutsuryokuKoumoku1) + ") " +
                       "AND (T7.HimokuHimokukubunCode <= " + System.Convert.ToString((int)PgCommon.HimokuKubun.ShutsuryokuKoumoku10) + ") " +
                     ") AS T5 " +
                     "ON T4.HimokuCode = T5.HimokuCode " +
                     "ORDER BY T5.HimokuHimokukubunCode, T5.HimokuCode; ";

                // There are maxday+1 boundaries, from kaishibi up to kaishibi plus maxday days;
                // for a 30-day window that is 31 parameters, from @SisyutsuBi0 to @SisyutsuBi30.
                ClsOleDbParams param = new ClsOleDbParams();
                for (int i = 0; i <= maxday; i++)
                {
                    param.Add(new ClsOleDbParam(
                                    "@SisyutsuBi" + System.Convert.ToString(i),
                                    OleDbType.Date,
                                    kaishibi.AddDays(i)));
                }

                // The RIGHT OUTER JOIN yields one row for each M_Himoku item whose category lies
                // between ShutsuryokuKoumoku1 and ShutsuryokuKoumoku10, even with no spending.
                // Spending under codes outside that range is dropped, and the rows are ordered by
                // category and then code.
                dataSet = Select(dataSet.V_CSVKakeiboHibetsu.TableName,
                                 strSqlShutsuryoku,
                                 param);
            }
            catch (KakeiboException ke)
            {
                throw ke;
            }
            catch (Exception e)
            {
                clsKakeiboMsg msgClass =
                    Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR,
                                                       KakeiboConst.classID.CLSDBACCESS,
                                                       3017,
                                                       1);
                throw new KakeiboException(e, msgClass);
            }

            // The caller imports these rows and sums them into its expense total row.
            return dataSet.V_CSVKakeiboHibetsu;
        }


        ///<summary>
        ///SELECT文を発行し、結果をKakeiboHibetsuCSV変数に格納する
        ///</summary>
        ///<param name="kaishibi">開始日</param>
        private KakeiboDataSet.V_CSVKakeiboHibetsuDataTable 
                                                SelectKakeiboHibetsuSyunyuCSV(DateTime kaishibi)
        {
            // The income query uses the same window rule as the expense query, a window of maxday
            // days starting at kaishibi.
            KakeiboDataSet dataSet = new KakeiboDataSet();
            int maxday = System.DateTime.DaysInMonth(kaishibi.Year, kaishibi.Month);

            try
            {
                //集計した実績テーブルを作成
                string strSqlSyunyuGroup =
                    "SELECT SyunyuHimokuCode AS HimokuCode, ";
                // Here the IIF sits inside SUM in a single grouped query, because income has no
                // header and detail split.
                for (int i = 1; i <= maxday; i++)
                {
                    strSqlSyunyuGroup = strSqlSyunyuGroup +
                    "SUM(IIF((SyunyuBi >= @SyunyuBi" + System.Convert.ToString(i - 1) + ")" +
                        " AND (SyunyuBi < @SyunyuBi" + System.Convert.ToString(i) + ")" +
                       ", SyunyuKingaku, 0)) AS Day" + System.Convert.ToString(i) + "Kingaku, ";
                }
                // Only rows of T_Syunyu in the window that are not deleted are counted; no
                // payment-type filter is applied.
                strSqlSyunyuGroup = strSqlSyunyuGroup +
                          "SUM(SyunyuKingaku) AS GoukeiKingaku " +
                 "FROM T_Syunyu " +
                 "WHERE (SyunyuBi >= " + string.Format("{0:#yyyy-MM-dd#}", kaishibi) + ")" +
                  " AND (SyunyuBi < " + string.Format("{0:#yyyy-MM-dd#}", kaishibi.AddDays(maxday)) + ")" +
                  " AND (SyunyuSakujobi IS NULL) " +
                  "GROUP BY SyunyuHimokuCode ";


                //結合 

                string strSqlShutsuryoku =
                    "SELECT T1.HimokuHimokukubunCode AS HimokukubunCode" +
                          ", 0 AS SyoukeiFlg" +
                          ", T1.HimokuCode AS HimokuCode" +
                          ", T1.HimokuMei AS HimokuMei, ";
                // A missing income sum from the LEFT OUTER JOIN becomes 0 in every day column.
                for (int i = 1; i <= maxday; i++)
                {
                    strSqlShutsuryoku = strSqlShutsuryoku +
                          "IIF(T2.Day" + System.Convert.ToString(i) + "Kingaku IS NULL, 0, T2.Day" + System.Convert.ToString(i) + "Kingaku) " +
                          "AS Day" + System.Convert.ToString(i) + "Kingaku, ";
                }
                // Starting from M_Himoku with a LEFT OUTER JOIN gives one row for each item
                // between SyunyuKoumoku1 and SyunyuKoumoku10, whether or not it has income,
                // ordered by category and then code.
                strSqlShutsuryoku = strSqlShutsuryoku +
                          "IIF(T2.GoukeiKingaku IS NULL, 0, T2.GoukeiKingaku) AS GoukeiKingaku " +

                 "FROM M_Himoku AS T1 LEFT OUTER JOIN" +
                 " ( " + strSqlSyunyuGroup + ") AS T2 " +
                 "ON T1.HimokuCode = T2.HimokuCode " +
                 "WHERE (T1.HimokuHimokukubunCode >= " + System.Convert.ToString((int)PgCommon.HimokuKubun.SyunyuKoumoku1) + ") " +
                   "AND (T1.HimokuHimokukubunCode <= " + System.Convert.ToString((int)PgCommon.HimokuKubun.SyunyuKoumoku10) + ") " +
                 "ORDER BY T1.HimokuHimokukubunCode, T1.HimokuCode; ";

                ClsOleDbParams param = new ClsOleDbParams();
                // The bound dates go from kaishibi to kaishibi plus maxday days, which gives
                // maxday+1 values for the @SyunyuBi placeholders.
                for (int i = 0; i <= maxday; i++)
                {
                    param.Add(new ClsOleDbParam(
                                    "@SyunyuBi" + System.Convert.ToString(i),
                                    OleDbType.Date,
                                    kaishibi.AddDays(i)));
                }

                // The result uses the same V_CSVKakeiboHibetsu table as the expense query, so the
                // caller can import both sets of rows into one table.
                dataSet = Select(dataSet.V_CSVKakeiboHibetsu.TableName,
                                 strSqlShutsuryoku,
                                 param);
            }
            catch (KakeiboException ke)
            {
                throw ke;
            }
            catch (Exception e)
            {
                clsKakeiboMsg msgClass =
                    Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR,
                                                       KakeiboConst.classID.CLSDBACCESS,
                                                       3018,
                                                       1);
                throw new KakeiboException(e, msgClass);
            }

            // An error that is not a KakeiboException ends up with the 3018/1 message.
            return dataSet.V_CSVKakeiboHibetsu;
        }
    }
}
