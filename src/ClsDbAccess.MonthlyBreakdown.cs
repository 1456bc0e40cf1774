/*
 * Builds the month-by-month income and expense tables for the household ledger, plus the raw
 * expense records that fall in one month, by composing Access SQL strings and running them through
 * the class's Select helper. Each month-by-month method takes a list of thirteen boundary dates
 * and sums amounts into twelve month columns and a total column, optionally filtered by a payment
 * code. The three private methods share the same pattern: build a filter fragment from the payment
 * code, build an inner grouping query, wrap it in an outer query that attaches category data, bind
 * the boundary dates as parameters, and convert any unexpected failure into a KakeiboException.
 * SelectSisyutsuThisMonth instead runs two queries over one month range and merges the detail rows
 * into the header result set.
 */
namespace jp.co.alritor.ocr.ykakeibo {
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using System.Xml.Schema;
    using System.Data.OleDb;

    /**
        * <p>家計簿クラスDBアクセスを行うclass</p >
        * @version 1.00               first version
        */
    public partial class ClsDbAccess : ClsDbAccessIF {

        #region 月別
        /**
        * <p>月別収支の収入のデータセットを取得する共通メソッドです。</p>
        * @param kaishibi 開始日
        * @param intShiharai 支払区分
        * @return データセット
        * @since version 1.00
        */
        private KakeiboDataSet.V_KakeiboTsukibetsuDataTable SelectKakeiboTsukibetsuSyunyu(IList<DateTime> kaishibi, int intShiharai) {
            // Created first only so its V_KakeiboTsukibetsu table name can be passed to Select;
            // the instance is replaced by the data set Select returns.
            KakeiboDataSet ds = new KakeiboDataSet();

            try {
                string strSiharai = "";

                // Picks the income payment filter: codes 1, 2, 4 and 5 filter SyunyuNyukin on the
                // same value, code 3 filters on 2, and any other value (for example 0) leaves
                // strSiharai empty so every income row in the range is counted.
                switch (intShiharai) {
                    case 1:
                    case 2:
                    case 4:
                    case 5:
                        strSiharai = "AND (SyunyuNyukin = " + intShiharai + ") ";
                        break;

                    // Code 3 has no SyunyuNyukin value of its own here and is matched against the
                    // rows stored with 2.
                    case 3:
                        strSiharai = "AND (SyunyuNyukin = " + 2 + ") ";
                        break;
                }

                String sqlStr_SHOKEI = "";
                // Sums income per category code: month column N adds SyunyuKingaku only when
                // SyunyuBi lies in [kaishibi[N-1], kaishibi[N]), so rows of 1000 and 500 in the
                // same category between kaishibi[1] and kaishibi[2] give Month2Kingaku 1500. The
                // outer range [kaishibi[0], kaishibi[12]) is inlined as a yyyy-MM-dd literal
                // between # marks, which drops any time part, while the month bounds are bound as
                // parameters. GoukeiKingaku equals the sum of the twelve columns only when the
                // dates are in ascending order. Deleted rows, those with SyunyuSakujobi set, are
                // excluded.
                sqlStr_SHOKEI =
                    "SELECT SyunyuHimokuCode AS HimokuCode"
                    + ", SUM(IIF((SyunyuBi >= @SyunyuBi0) AND (SyunyuBi < @SyunyuBi1), SyunyuKingaku, 0)) AS Month1Kingaku"
                    + ", SUM(IIF((SyunyuBi >= @SyunyuBi1) AND (SyunyuBi < @SyunyuBi2), SyunyuKingaku, 0)) AS Month2Kingaku"
                    + ", SUM(IIF((SyunyuBi >= @SyunyuBi2) AND (SyunyuBi < @SyunyuBi3), SyunyuKingaku, 0)) AS Month3Kingaku"
                    + ", SUM(IIF((SyunyuBi >= @SyunyuBi3) AND (SyunyuBi < @SyunyuBi4), SyunyuKingaku, 0)) AS Month4Kingaku"
                    + ", SUM(IIF((SyunyuBi >= @SyunyuBi4) AND (SyunyuBi < @SyunyuBi5), SyunyuKingaku, 0)) AS Month5Kingaku"
                    + ", SUM(IIF((SyunyuBi >= @SyunyuBi5) AND (SyunyuBi < @SyunyuBi6), SyunyuKingaku, 0)) AS Month6Kingaku"
                    + ", SUM(IIF((SyunyuBi >= @SyunyuBi6) AND (SyunyuBi < @SyunyuBi7), SyunyuKingaku, 0)) AS Month7Kingaku"
                    + ", SUM(IIF((SyunyuBi >= @SyunyuBi7) AND (SyunyuBi < @SyunyuBi8), SyunyuKingaku, 0)) AS Month8Kingaku"
                    + ", SUM(IIF((SyunyuBi >= @SyunyuBi8) AND (SyunyuBi < @SyunyuBi9), SyunyuKingaku, 0)) AS Month9Kingaku"
                    + ", SUM(IIF((SyunyuBi >= @SyunyuBi9) AND (SyunyuBi < @SyunyuBi10), SyunyuKingaku, 0)) AS Month10Kingaku"
                    + ", SUM(IIF((SyunyuBi >= @SyunyuBi10) AND (SyunyuBi < @SyunyuBi11), SyunyuKingaku, 0)) AS Month11Kingaku"
                    + ", SUM(IIF((SyunyuBi >= @SyunyuBi11) AND (SyunyuBi < @SyunyuBi12), SyunyuKingaku, 0)) AS Month12Kingaku"
                    + ", SUM(SyunyuKingaku) AS GoukeiKingaku FROM T_Syunyu WHERE (SyunyuBi >= " + string.Format("{0:#yyyy-MM-dd#}", kaishibi[0]) + ")"
                    + " AND (SyunyuBi < " + string.Format("{0:#yyyy-MM-dd#}", kaishibi[12]) + ") AND (SyunyuSakujobi IS NULL) " + strSiharai + "GROUP BY SyunyuHimokuCode ";
                    
                //収入項目小計データを抽出
                String sqlStr = "";
                // Starts from the category master and LEFT OUTER JOINs the sums, so every category
                // whose HimokuHimokukubunCode lies between SyunyuMin and SyunyuMax gets a row even
                // with no income; IIF turns the missing sums into 0. SyoukeiFlg is always 0 in
                // this result, and rows are ordered by category group, then code.
                sqlStr =
                    "SELECT T1.HimokuHimokukubunCode AS HimokukubunCode, 0 AS SyoukeiFlg, T1.HimokuCode AS HimokuCode, T1.HimokuMei AS HimokuMei"
                    + ", IIF(T2.Month1Kingaku IS NULL, 0, T2.Month1Kingaku) AS Month1Kingaku"
                    + ", IIF(T2.Month2Kingaku IS NULL, 0, T2.Month2Kingaku) AS Month2Kingaku"
                    + ", IIF(T2.Month3Kingaku IS NULL, 0, T2.Month3Kingaku) AS Month3Kingaku"
                    + ", IIF(T2.Month4Kingaku IS NULL, 0, T2.Month4Kingaku) AS Month4Kingaku"
                    + ", IIF(T2.Month5Kingaku IS NULL, 0, T2.Month5Kingaku) AS Month5Kingaku"
                    + ", IIF(T2.Month6Kingaku IS NULL, 0, T2.Month6Kingaku) AS Month6Kingaku"
                    + ", IIF(T2.Month7Kingaku IS NULL, 0, T2.Month7Kingaku) AS Month7Kingaku"
                    + ", IIF(T2.Month8Kingaku IS NULL, 0, T2.Month8Kingaku) AS Month8Kingaku"
                    + ", IIF(T2.Month9Kingaku IS NULL, 0, T2.Month9Kingaku) AS Month9Kingaku"
                    + ", IIF(T2.Month10Kingaku IS NULL, 0, T2.Month10Kingaku) AS Month10Kingaku"
                    + ", IIF(T2.Month11Kingaku IS NULL, 0, T2.Month11Kingaku) AS Month11Kingaku"
                    + ", IIF(T2.Month12Kingaku IS NULL, 0, T2.Month12Kingaku) AS Month12Kingaku"
                    + ", IIF(T2.GoukeiKingaku IS NULL, 0, T2.GoukeiKingaku) AS GoukeiKingaku" 
                    + " FROM M_Himoku AS T1 LEFT OUTER JOIN ( "
                    + sqlStr_SHOKEI
                    + ") AS T2 ON T1.HimokuCode = T2.HimokuCode"
                    + " WHERE (T1.HimokuHimokukubunCode >= " + Convert.ToString((int)HimokukubunCode.SyunyuMin) + ")"
                    + " AND (T1.HimokuHimokukubunCode <= " + Convert.ToString((int)HimokukubunCode.SyunyuMax) + ")"
                    + " ORDER BY T1.HimokuHimokukubunCode, T1.HimokuCode; ";
                    
                ClsOleDbParams oleDbParams = new ClsOleDbParams();

                // Binds thirteen dates, @SyunyuBi0 through @SyunyuBi12, one per boundary. A list
                // with fewer than thirteen entries fails with an index exception, already in the
                // string building above, and that exception is wrapped by the generic catch below.
                for (int i = 0; i <= 12; i++) {
                    oleDbParams.Add(new ClsOleDbParam("@SyunyuBi" + Convert.ToString(i), OleDbType.Date, kaishibi[i]));
                }

                // Select fills a new data set under the view table's name, and that data set
                // replaces the placeholder.
                ds = Select(ds.V_KakeiboTsukibetsu.TableName, sqlStr, oleDbParams);

            } catch (KakeiboException kk) {
                // Exceptions already in the application's own type pass through unwrapped so their
                // message is not replaced.
                throw kk;
            } catch (Exception ex) {
                // Any other failure, such as a bad list index or a database error, is wrapped with
                // the DB access error message so callers only need to handle KakeiboException.
                clsKakeiboMsg kakeiboMsg = Program.kakeiboMessages.getMessage(
                                        KakeiboConst.messageID.DBACCESSERROR
                                        , KakeiboConst.classID.CLSDBACCESS
                                        , 72
                                        , 1);
                throw new KakeiboException(ex, kakeiboMsg);
            }
            // Only the filled table is returned, not the data set holding it.
            return ds.V_KakeiboTsukibetsu;
        }

        /**
        * <p>月別収支の支出内訳のデータセットを取得する共通メソッドです。</p>
        * @param kaishibi 開始日
        * @param intShiharai 支払区分
        * @return データセット
        * @since version 1.00
        */
        private KakeiboDataSet.V_KakeiboTsukibetsuUchiwakeDataTable SelectKakeiboTsukibetsuUchiwakeSisyutsu(IList<DateTime> kaishibi, int intShiharai) {
            // Created first only to supply the V_KakeiboTsukibetsuUchiwake table name to Select;
            // it is replaced by Select's result.
            KakeiboDataSet ds = new KakeiboDataSet();

            try {
                string strSiharaiTag = "";
                string strSiharai = "";
                string strSiharaiTag2 = "";

                // Payment codes 1 to 5 filter SisyutsuShiharaiKubun on the same value, and any
                // other code adds no filter. The condition is split into an alias prefix and a
                // shared body, so the same test can be applied to T6 in the header query and to T2
                // in the detail query.
                switch (intShiharai) {
                    case 1:
                    case 2:
                    case 3:
                    case 4:
                    case 5:
                        strSiharaiTag = "AND (T6.";
                        strSiharaiTag2 = "AND (T2.";
                        strSiharai = "SisyutsuShiharaiKubun = " + intShiharai + ") ";
                        break;
                }

                string Sisyutsu1 = "";
                // First branch of the union: expense headers saved with SisyutsuSaveKubun FALSE
                // are counted as one line each, with their own category, breakdown name and
                // SisyutsuGokei placed in the matching month column. SyosaiID is NULL because
                // these rows have no detail record.
                Sisyutsu1 =
                    "SELECT T6.SisyutsuID AS SisyutsuID"
                    + ", NULL AS SyosaiID"
                    + ", T6.SisyutsuHimokuCode AS HimokuCode"
                    + ", T6.SisyutsuUchiwakeMei AS UchiwakeMei"
                    + ", IIF((T6.SisyutsuBi >= @SisyutsuBi0) AND (T6.SisyutsuBi < @SisyutsuBi1), T6.SisyutsuGokei, 0) AS Month1Kingaku"
                    + ", IIF((T6.SisyutsuBi >= @SisyutsuBi1) AND (T6.SisyutsuBi < @SisyutsuBi2), T6.SisyutsuGokei, 0) AS Month2Kingaku"
                    + ", IIF((T6.SisyutsuBi >= @SisyutsuBi2) AND (T6.SisyutsuBi < @SisyutsuBi3), T6.SisyutsuGokei, 0) AS Month3Kingaku"
                    + ", IIF((T6.SisyutsuBi >= @SisyutsuBi3) AND (T6.SisyutsuBi < @SisyutsuBi4), T6.SisyutsuGokei, 0) AS Month4Kingaku"
                    + ", IIF((T6.SisyutsuBi >= @SisyutsuBi4) AND (T6.SisyutsuBi < @SisyutsuBi5), T6.SisyutsuGokei, 0) AS Month5Kingaku"
                    + ", IIF((T6.SisyutsuBi >= @SisyutsuBi5) AND (T6.SisyutsuBi < @SisyutsuBi6), T6.SisyutsuGokei, 0) AS Month6Kingaku"
                    + ", IIF((T6.SisyutsuBi >= @SisyutsuBi6) AND (T6.SisyutsuBi < @SisyutsuBi7), T6.SisyutsuGokei, 0) AS Month7Kingaku"
                    + ", IIF((T6.SisyutsuBi >= @SisyutsuBi7) AND (T6.SisyutsuBi < @SisyutsuBi8), T6.SisyutsuGokei, 0) AS Month8Kingaku"
                    + ", IIF((T6.SisyutsuBi >= @SisyutsuBi8) AND (T6.SisyutsuBi < @SisyutsuBi9), T6.SisyutsuGokei, 0) AS Month9Kingaku"
                    + ", IIF((T6.SisyutsuBi >= @SisyutsuBi9) AND (T6.SisyutsuBi < @SisyutsuBi10), T6.SisyutsuGokei, 0) AS Month10Kingaku"
                    + ", IIF((T6.SisyutsuBi >= @SisyutsuBi10) AND (T6.SisyutsuBi < @SisyutsuBi11), T6.SisyutsuGokei, 0) AS Month11Kingaku"
                    + ", IIF((T6.SisyutsuBi >= @SisyutsuBi11) AND (T6.SisyutsuBi < @SisyutsuBi12), T6.SisyutsuGokei, 0) AS Month12Kingaku"
                    + ", T6.SisyutsuGokei AS GoukeiKingaku FROM T_Sisyutsu AS T6"
                    + " WHERE (T6.SisyutsuBi >= " + string.Format("{0:#yyyy-MM-dd#}", kaishibi[0]) + ")"
                    + " AND (T6.SisyutsuBi < " + string.Format("{0:#yyyy-MM-dd#}", kaishibi[12]) + ")"
                    + " AND (T6.SisyutsuSaveKubun = FALSE)"
                    + " AND (T6.SisyutsuSakujobi IS NULL) "
                    + strSiharaiTag + strSiharai;
                String Sisyutsu3 = "";
                // Second branch: for headers saved with SisyutsuSaveKubun TRUE, each detail row is
                // counted instead of the header, using the detail's category, breakdown name and
                // SisyutsuSyosaiKakaku, while the month is still taken from the header's
                // SisyutsuBi. Because the WHERE tests T2 columns, details with no matching header
                // are dropped despite the outer join. Together with the first branch, a header is
                // counted either by its total or by its details, not both.
                Sisyutsu3 =
                    "SELECT T1.SisyutsuID AS SisyutsuID"
                    + ", T1.SisyutsuSyosaiID AS SyosaiID"
                    + ", T1.SisyutsuSyosaiHimokuCode AS HimokuCode"
                    + ", T1.SisyutsuSyosaiUchiwakeMei AS UchiwakeMei"
                    + ", IIF((T2.SisyutsuBi >= @SisyutsuBi0) AND (T2.SisyutsuBi < @SisyutsuBi1), T1.SisyutsuSyosaiKakaku, 0) AS Month1Kingaku"
                    + ", IIF((T2.SisyutsuBi >= @SisyutsuBi1) AND (T2.SisyutsuBi < @SisyutsuBi2), T1.SisyutsuSyosaiKakaku, 0) AS Month2Kingaku"
                    + ", IIF((T2.SisyutsuBi >= @SisyutsuBi2) AND (T2.SisyutsuBi < @SisyutsuBi3), T1.SisyutsuSyosaiKakaku, 0) AS Month3Kingaku"
                    + ", IIF((T2.SisyutsuBi >= @SisyutsuBi3) AND (T2.SisyutsuBi < @SisyutsuBi4), T1.SisyutsuSyosaiKakaku, 0) AS Month4Kingaku"
                    + ", IIF((T2.SisyutsuBi >= @SisyutsuBi4) AND (T2.SisyutsuBi < @SisyutsuBi5), T1.SisyutsuSyosaiKakaku, 0) AS Month5Kingaku"
                    + ", IIF((T2.SisyutsuBi >= @SisyutsuBi5) AND (T2.SisyutsuBi < @SisyutsuBi6), T1.SisyutsuSyosaiKakaku, 0) AS Month6Kingaku"
                    + ", IIF((T2.SisyutsuBi >= @SisyutsuBi6) AND (T2.SisyutsuBi < @SisyutsuBi7), T1.SisyutsuSyosaiKakaku, 0) AS Month7Kingaku"
                    + ", IIF((T2.SisyutsuBi >= @SisyutsuBi7) AND (T2.SisyutsuBi < @SisyutsuBi8), T1.SisyutsuSyosaiKakaku, 0) AS Month8Kingaku"
                    + ", IIF((T2.SisyutsuBi >= @SisyutsuBi8) AND (T2.SisyutsuBi < @SisyutsuBi9), T1.SisyutsuSyosaiKakaku, 0) AS Month9Kingaku"
                    + ", IIF((T2.SisyutsuBi >= @SisyutsuBi9) AND (T2.SisyutsuBi < @SisyutsuBi10), T1.SisyutsuSyosaiKakaku, 0) AS Month10Kingaku"
                    + ", IIF((T2.SisyutsuBi >= @SisyutsuBi10) AND (T2.SisyutsuBi < @SisyutsuBi11), T1.SisyutsuSyosaiKakaku, 0) AS Month11Kingaku"
                    + ", IIF((T2.SisyutsuBi >= @SisyutsuBi11) AND (T2.SisyutsuBi < @SisyutsuBi12), T1.SisyutsuSyosaiKakaku, 0) AS Month12Kingaku"
                    + ", T1.SisyutsuSyosaiKakaku AS GoukeiKingaku FROM T_SisyutsuSyousai AS T1 LEFT OUTER JOIN T_Sisyutsu AS T2 ON T1.SisyutsuID = T2.SisyutsuID"
                    + " WHERE (T2.SisyutsuBi >= " + string.Format("{0:#yyyy-MM-dd#}", kaishibi[0]) + ")"
                    + " AND (T2.SisyutsuBi < " + string.Format("{0:#yyyy-MM-dd#}", kaishibi[12]) + ")"
                    + " AND (T2.SisyutsuSaveKubun = TRUE)"
                    + " AND (T2.SisyutsuSakujobi IS NULL) "
                    + strSiharaiTag2 + strSiharai;
                String sqlStr_SHOKEI = "";
                // Combines both branches and sums per category code and breakdown name. The ID
                // columns are not grouped on, but they keep lines with equal values distinct,
                // because UNION removes duplicate rows. For example, two unsaved headers of 300
                // each in month 5, with the same category and name, give Month5Kingaku 600 instead
                // of 300.
                sqlStr_SHOKEI =
                    "SELECT T3.HimokuCode AS HimokuCode"
                    + ", T3.UchiwakeMei AS UchiwakeMei"
                    + ", SUM(T3.Month1Kingaku) AS Month1Kingaku"
                    + ", SUM(T3.Month2Kingaku) AS Month2Kingaku"
                    + ", SUM(T3.Month3Kingaku) AS Month3Kingaku"
                    + ", SUM(T3.Month4Kingaku) AS Month4Kingaku"
                    + ", SUM(T3.Month5Kingaku) AS Month5Kingaku"
                    + ", SUM(T3.Month6Kingaku) AS Month6Kingaku"
                    + ", SUM(T3.Month7Kingaku) AS Month7Kingaku"
                    + ", SUM(T3.Month8Kingaku) AS Month8Kingaku"
                    + ", SUM(T3.Month9Kingaku) AS Month9Kingaku"
                    + ", SUM(T3.Month10Kingaku) AS Month10Kingaku"
                    + ", SUM(T3.Month11Kingaku) AS Month11Kingaku"
                    + ", SUM(T3.Month12Kingaku) AS Month12Kingaku"
                    + ", SUM(T3.GoukeiKingaku) AS GoukeiKingaku FROM ( "
                    + Sisyutsu1 + "UNION " + Sisyutsu3
                    + ") AS T3 GROUP BY T3.HimokuCode, T3.UchiwakeMei ";
                String sqlStr = "";
                // Adds the category group from the master by LEFT OUTER JOIN, so a breakdown whose
                // code has no master row is still returned, with a null HimokukubunCode. There is
                // no category range filter, and only combinations that have expense rows appear.
                sqlStr =
                    "SELECT T5.HimokuHimokukubunCode AS HimokukubunCode"
                    + ", T4.HimokuCode AS HimokuCode"
                    + ", T4.UchiwakeMei AS UchiwakeMei"
                    + ", T4.Month1Kingaku"
                    + ", T4.Month2Kingaku"
                    + ", T4.Month3Kingaku"
                    + ", T4.Month4Kingaku"
                    + ", T4.Month5Kingaku"
                    + ", T4.Month6Kingaku"
                    + ", T4.Month7Kingaku"
                    + ", T4.Month8Kingaku"
                    + ", T4.Month9Kingaku"
                    + ", T4.Month10Kingaku"
                    + ", T4.Month11Kingaku"
                    + ", T4.Month12Kingaku"
                    + ", T4.GoukeiKingaku FROM ( " + sqlStr_SHOKEI
                    + ") AS T4 LEFT OUTER JOIN M_Himoku AS T5 ON T4.HimokuCode = T5.HimokuCode ORDER BY T5.HimokuHimokukubunCode, T4.HimokuCode, T4.UchiwakeMei; ";

                ClsOleDbParams oleDbParams = new ClsOleDbParams();

                // Binds @SisyutsuBi0 through @SisyutsuBi12 from the thirteen boundary dates; both
                // union branches refer to the same names.
                for (int i = 0; i <= 12; i++) {
                    oleDbParams.Add(new ClsOleDbParam("@SisyutsuBi" + Convert.ToString(i), OleDbType.Date, kaishibi[i]));
                }
                
                // Replaces the placeholder data set with the filled one returned by Select.
                ds = Select(ds.V_KakeiboTsukibetsuUchiwake.TableName, sqlStr, oleDbParams);

            } catch (KakeiboException kk) {
                throw kk;
            } catch (Exception ex) {
                clsKakeiboMsg kakeiboMsg = Program.kakeiboMessages.getMessage(
                                        KakeiboConst.messageID.DBACCESSERROR
                                        , KakeiboConst.classID.CLSDBACCESS
                                        , 73
                                        , 1);
                throw new KakeiboException(ex, kakeiboMsg);
            }
            return ds.V_KakeiboTsukibetsuUchiwake;
        }

        /**
        * <p>月別収支の収入内訳のデータセットを取得する共通メソッドです。</p>
        * @param kaishibi 開始日
        * @param intShiharai 支払区分
        * @return データセット
        * @since version 1.00
        */
        private KakeiboDataSet.V_KakeiboTsukibetsuUchiwakeDataTable SelectKakeiboTsukibetsuUchiwakeSyunyu(IList<DateTime> kaishibi, int intShiharai) {
            // Created first only so the view table name is available to Select; it is replaced by
            // the returned data set.
            KakeiboDataSet ds = new KakeiboDataSet();

            try {
                string strSiharai = "";

                // Same payment mapping as the income subtotal method: 3 is matched against 2,
                // other values outside 1 to 5 disable the filter.
                switch (intShiharai) {
                    case 1:
                    case 2:
                    case 4:
                    case 5:
                        strSiharai = "AND (SyunyuNyukin = " + intShiharai + ") ";
                        break;

                    case 3:
                        strSiharai = "AND (SyunyuNyukin = " + 2 + ") ";
                        break;
                }

                String sqlStr_SHOKEI = "";
                // Same monthly summing as the income subtotal, but grouped by both category code
                // and SyunyuUchiwakeMei, so each breakdown name within a category gets its own
                // row.
                sqlStr_SHOKEI =
                    "SELECT SyunyuHimokuCode AS HimokuCode"
                    + ", SyunyuUchiwakeMei AS UchiwakeMei"
                    + ", SUM(IIF((SyunyuBi >= @SyunyuBi0) AND (SyunyuBi < @SyunyuBi1), SyunyuKingaku, 0)) AS Month1Kingaku"
                    + ", SUM(IIF((SyunyuBi >= @SyunyuBi1) AND (SyunyuBi < @SyunyuBi2), SyunyuKingaku, 0)) AS Month2Kingaku"
                    + ", SUM(IIF((SyunyuBi >= @SyunyuBi2) AND (SyunyuBi < @SyunyuBi3), SyunyuKingaku, 0)) AS Month3Kingaku"
                    + ", SUM(IIF((SyunyuBi >= @SyunyuBi3) AND (SyunyuBi < @SyunyuBi4), SyunyuKingaku, 0)) AS Month4Kingaku"
                    + ", SUM(IIF((SyunyuBi >= @SyunyuBi4) AND (SyunyuBi < @SyunyuBi5), SyunyuKingaku, 0)) AS Month5Kingaku"
                    + ", SUM(IIF((SyunyuBi >= @SyunyuBi5) AND (SyunyuBi < @SyunyuBi6), SyunyuKingaku, 0)) AS Month6Kingaku"
                    + ", SUM(IIF((SyunyuBi >= @SyunyuBi6) AND (SyunyuBi < @SyunyuBi7), SyunyuKingaku, 0)) AS Month7Kingaku"
                    + ", SUM(IIF((SyunyuBi >= @SyunyuBi7) AND (SyunyuBi < @SyunyuBi8), SyunyuKingaku, 0)) AS Month8Kingaku"
                    + ", SUM(IIF((SyunyuBi >= @SyunyuBi8) AND (SyunyuBi < @SyunyuBi9), SyunyuKingaku, 0)) AS Month9Kingaku"
                    + ", SUM(IIF((SyunyuBi >= @SyunyuBi9) AND (SyunyuBi < @SyunyuBi10), SyunyuKingaku, 0)) AS Month10Kingaku"
                    + ", SUM(IIF((SyunyuBi >= @SyunyuBi10) AND (SyunyuBi < @SyunyuBi11), SyunyuKingaku, 0)) AS Month11Kingaku"
                    + ", SUM(IIF((SyunyuBi >= @SyunyuBi11) AND (SyunyuBi < @SyunyuBi12), SyunyuKingaku, 0)) AS Month12Kingaku"
                    + ", SUM(SyunyuKingaku) AS GoukeiKingaku FROM T_Syunyu WHERE (SyunyuBi >= " + string.Format("{0:#yyyy-MM-dd#}", kaishibi[0]) + ")"
                    + " AND (SyunyuBi < " + string.Format("{0:#yyyy-MM-dd#}", kaishibi[12]) + ") AND (SyunyuSakujobi IS NULL) " + strSiharai
                    + "GROUP BY SyunyuHimokuCode, SyunyuUchiwakeMei ";
                String sqlStr = "";
                // RIGHT OUTER JOIN keeps the summed breakdowns as the driving rows, so only
                // breakdowns with income appear, unlike the subtotal method, which lists every
                // income category. The range test on T1.HimokuHimokukubunCode then removes
                // breakdowns whose code has no master row or lies outside SyunyuMin to SyunyuMax,
                // because a null group fails both comparisons.
                sqlStr =
                    "SELECT T1.HimokuHimokukubunCode AS HimokukubunCode"
                    + ", T2.HimokuCode AS HimokuCode"
                    + ", T2.UchiwakeMei AS UchiwakeMei"
                    + ", IIF(T2.Month1Kingaku IS NULL, 0, T2.Month1Kingaku) AS Month1Kingaku"
                    + ", IIF(T2.Month2Kingaku IS NULL, 0, T2.Month2Kingaku) AS Month2Kingaku"
                    + ", IIF(T2.Month3Kingaku IS NULL, 0, T2.Month3Kingaku) AS Month3Kingaku"
                    + ", IIF(T2.Month4Kingaku IS NULL, 0, T2.Month4Kingaku) AS Month4Kingaku"
                    + ", IIF(T2.Month5Kingaku IS NULL, 0, T2.Month5Kingaku) AS Month5Kingaku"
                    + ", IIF(T2.Month6Kingaku IS NULL, 0, T2.Month6Kingaku) AS Month6Kingaku"
                    + ", IIF(T2.Month7Kingaku IS NULL, 0, T2.Month7Kingaku) AS Month7Kingaku"
                    + ", IIF(T2.Month8Kingaku IS NULL, 0, T2.Month8Kingaku) AS Month8Kingaku"
                    + ", IIF(T2.Month9Kingaku IS NULL, 0, T2.Month9Kingaku) AS Month9Kingaku"
                    + ", IIF(T2.Month10Kingaku IS NULL, 0, T2.Month10Kingaku) AS Month10Kingaku"
                    + ", IIF(T2.Month11Kingaku IS NULL, 0, T2.Month11Kingaku) AS Month11Kingaku"
                    + ", IIF(T2.Month12Kingaku IS NULL, 0, T2.Month12Kingaku) AS Month12Kingaku"
                    + ", IIF(T2.GoukeiKingaku IS NULL, 0, T2.GoukeiKingaku) AS GoukeiKingaku FROM M_Himoku AS T1 RIGHT OUTER JOIN ( "
                    + sqlStr_SHOKEI
                    + ") AS T2 ON T1.HimokuCode = T2.HimokuCode"
                    + " WHERE (T1.HimokuHimokukubunCode >= " + Convert.ToString((int)HimokukubunCode.SyunyuMin) + ")"
                    + " AND (T1.HimokuHimokukubunCode <= " + Convert.ToString((int)HimokukubunCode.SyunyuMax) + ") "
                    + "ORDER BY T1.HimokuHimokukubunCode, T1.HimokuCode, T2.UchiwakeMei; ";

                ClsOleDbParams oleDbParams = new ClsOleDbParams();

                // Thirteen boundary parameters, matching @SyunyuBi0 to @SyunyuBi12 in the inner
                // query.
                for (int i = 0; i <= 12; i++) {
                    oleDbParams.Add(new ClsOleDbParam("@SyunyuBi" + Convert.ToString(i), OleDbType.Date, kaishibi[i]));
                }
                ds = Select(ds.V_KakeiboTsukibetsuUchiwake.TableName, sqlStr, oleDbParams);

            } catch (KakeiboException kk) {
                throw kk;
            } catch (Exception ex) {
                clsKakeiboMsg kakeiboMsg = Program.kakeiboMessages.getMessage(
                                        KakeiboConst.messageID.DBACCESSERROR
                                        , KakeiboConst.classID.CLSDBACCESS
                                        , 74
                                        , 1);
                throw new KakeiboException(ex, kakeiboMsg);
            }
            return ds.V_KakeiboTsukibetsuUchiwake;
        }
        #endregion

        /// <summary>
        /// Loads the expense headers and their detail rows for one month range into a single data
        /// set, ready for editing, with HensyuFlg set to 0 on every row. Both saved and unsaved
        /// headers are returned, and only rows with SisyutsuSakujobi set are left out.
        /// </summary>
        public KakeiboDataSet SelectSisyutsuThisMonth(DateTime kaishibi) {
            KakeiboDataSet ds = new KakeiboDataSet();
            try {
                // The range runs from SelectStartDayInMonth(kaishibi, 0), inclusive, to
                // SelectStartDayInMonth(kaishibi, 1), exclusive. Both queries bind these two
                // values by name.
                DateTime kaishibi_pm0 = SelectStartDayInMonth(kaishibi, 0);
                DateTime kaishibi_pm1 = SelectStartDayInMonth(kaishibi, 1);
                // One parameter collection is built once and passed to both Select calls, so the
                // header and detail queries use the same range.
                ClsOleDbParams oleDbParams = new ClsOleDbParams();
                oleDbParams.Add(new ClsOleDbParam("@SisyutsuBiFrom", OleDbType.Date, kaishibi_pm0));
                oleDbParams.Add(new ClsOleDbParam("@SisyutsuBiTo", OleDbType.Date, kaishibi_pm1));
                //支出ヘッダ
                ds = Select(ds.T_Sisyutsu.TableName,
                            "SELECT T1.SisyutsuID AS SisyutsuZanteiID"
                               + ", T1.SisyutsuID"
                               + ", T1.SisyutsuBi"
                               + ", T1.SisyutsuTenpoMei"
                               + ", T1.SisyutsuTenpoTel"
                               + ", T1.SisyutsuTenpoAddress"
                               + ", T1.SisyutsuHimokuCode"
                               + ", T1.SisyutsuUchiwakeMei"
                               + ", T1.SisyutsuKubun"
                               + ", T1.SisyutsuGokei"
                               + ", T1.SisyutsuReceiptIMGFileMei"
                               + ", T1.SisyutsuReceiptCSVFileMei"
                               + ", T1.SisyutsuSaveKubun"
                               + ", T1.SisyutsuTonyubi"
                               + ", T1.SisyutsuSakujobi"
                               + ", T1.SisyutsuShiharaiKubun"
                               + ", T1.SisyutsuBankID"
                               + ", T1.SisyutsuCreditID"
                               + ", T1.SisyutsuShiharaiBi"
                               + ", T1.SisyutsuHikiotoshiKubun"
                               + ", T1.SisyutsuEMoneyID"
                               + ", T1.SisyutsuPointCardID"
                               + ", T1.SisyutsuContactID"
                               + ", T1.SisyutsuVersionID" 
                               + ", 0 AS HensyuFlg"
                               + " FROM T_Sisyutsu AS T1 WHERE (T1.SisyutsuBi >= @SisyutsuBiFrom) AND (T1.SisyutsuBi < @SisyutsuBiTo) AND (T1.SisyutsuSakujobi IS NULL)"
                               + " ORDER BY T1.SisyutsuBi, T1.SisyutsuID; ", oleDbParams);
                //支出詳細
                KakeiboDataSet ds2 = Select(ds.T_SisyutsuSyousai.TableName,
                            "SELECT T1.SisyutsuSyosaiID AS SisyutsuSyosaiZanteiID"
                               + ", T1.SisyutsuID AS SisyutsuZanteiID"
                               + ", T1.SisyutsuSyosaiID"
                               + ", T1.SisyutsuID"
                               + ", T1.SisyutsuSyosaiHinmei"
                               + ", T1.SisyutsuSyosaiTanka"
                               + ", T1.SisyutsuSyosaiHinsu"
                               + ", T1.SisyutsuSyosaiKakaku"
                               + ", T1.SisyutsuSyosaiHimokuCode"
                               + ", T1.SisyutsuSyosaiUchiwakeMei"
                               + ", T1.SisyutsuSyosaiMemo"
                               + ", T1.SisyutsuSyosaiTonyubi"
                               + ", 0 AS HensyuFlg "
                               + "FROM T_SisyutsuSyousai AS T1 LEFT OUTER JOIN T_Sisyutsu AS T2 ON T1.SisyutsuID = T2.SisyutsuID"
                               + " WHERE (T2.SisyutsuBi >= @SisyutsuBiFrom) AND (T2.SisyutsuBi < @SisyutsuBiTo) AND (T2.SisyutsuSakujobi IS NULL)"
                               + " ORDER BY T1.SisyutsuID, T1.SisyutsuSyosaiID; ", oleDbParams);
                // Select returns a separate data set for the details, so its rows are copied with
                // ImportRow into the header data set's T_SisyutsuSyousai table, giving callers
                // both tables in one object. The detail query filters on the joined header's date
                // and deletion mark, so the imported details belong to the headers loaded above.
                foreach( KakeiboDataSet.T_SisyutsuSyousaiRow row in ds2.T_SisyutsuSyousai) {
                    ds.T_SisyutsuSyousai.ImportRow(row);
                }
            } catch (KakeiboException kk) {
                // Application exceptions are passed on unchanged.
                throw kk;
            } catch (Exception ex) {
                // Other failures are wrapped in a KakeiboException carrying the DB access error
                // message.
                clsKakeiboMsg kakeiboMsg = Program.kakeiboMessages.getMessage(
                                        KakeiboConst.messageID.DBACCESSERROR
                                        , KakeiboConst.classID.CLSDBACCESS
                                        , 43
                                        , 1);
                throw new KakeiboException(ex, kakeiboMsg);
            }
            // Returns the whole data set, holding T_Sisyutsu and T_SisyutsuSyousai, rather than a
            // single table like the monthly methods.
            return ds;
        }


    }
}
