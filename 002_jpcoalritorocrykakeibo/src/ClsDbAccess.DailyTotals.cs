using System;
using System.Data.OleDb;
using System.Windows.Forms;

namespace jp.co.alritor.ocr.ykakeibo
{
    /// <summary>
    ///データ処理クラス
    /// </summary>
    public partial class ClsDbAccess : ClsDbAccessIF
    {
        #region public function


        /// <summary>
        ///家計簿日別情報取得処理
        /// </summary>
        private KakeiboDataSet.V_KakeiboHibetsuDataTable SelectKakeiboHibetsuSisyutsu(DateTime kaishibi, int intShiharai)
        {
            // Returns every M_Himoku row whose HimokuHimokukubunCode lies between SisyutsuFrom and
            // SisyutsuTo, ordered by that code and then HimokuCode, with outgoing amounts for each
            // of the seven days from kaishibi and the week total; codes with nothing recorded show
            // zeros. This first data set only supplies the table name passed to Select and is then
            // replaced by the data set Select returns.
            KakeiboDataSet ds = new KakeiboDataSet();

            try
            {
                // The three filter pieces stay empty unless intShiharai is one of the five listed
                // payment kinds, so any other value leaves the payment kind unfiltered and all
                // outgoing rows are counted.
                string strSisyutsuWhere = "";
                string strSisyutsuSyosaiWhere = "";
                string strMiSisyutsuWhere = "";

                switch(intShiharai)
                {
                    case KakeiboConst.paymentDivisionIndex.CARDPAYMENT:
                    case KakeiboConst.paymentDivisionIndex.CASHON:
                    case KakeiboConst.paymentDivisionIndex.CASH:
                    case KakeiboConst.paymentDivisionIndex.BANKTRANSFER:
                    case KakeiboConst.paymentDivisionIndex.OTHER:
                        // The prefix names the alias each subquery filters on, T6 for header rows
                        // and T2 for the parent of detail rows, and the shared suffix holds the
                        // comparison; for intShiharai n the two subqueries get 'AND
                        // (T6.SisyutsuShiharaiKubun = n) ' and 'AND (T2.SisyutsuShiharaiKubun = n)
                        // '. The trailing space lets the next SQL keyword follow directly.
                        strSisyutsuWhere = "AND (T6.";
                        strSisyutsuSyosaiWhere = "AND (T2.";
                        strMiSisyutsuWhere = "SisyutsuShiharaiKubun = " + intShiharai + ") ";
                        break;
                }
                

                // Header rows saved without details (SisyutsuSaveKubun FALSE) contribute their
                // whole SisyutsuGokei. Each DayN column holds the amount only when SisyutsuBi
                // falls in [@SisyutsuBi(N-1), @SisyutsuBi(N)), else 0, so a row fills at most one
                // day column; an entry dated kaishibi+2 lands in Day3Kingaku. The literal dates in
                // WHERE bound the same seven-day window, and deleted rows (SisyutsuSakujobi set)
                // are skipped.
                string strSisyutsu =
                    "SELECT " +
                        "T6.SisyutsuID AS SisyutsuID, " +
                        "NULL AS SyosaiID, " +
                        "T6.SisyutsuHimokuCode AS HimokuCode, " +
                        "IIF((T6.SisyutsuBi >= @SisyutsuBi0) AND (T6.SisyutsuBi < @SisyutsuBi1), T6.SisyutsuGokei, 0) AS Day1Kingaku, " +
                        "IIF((T6.SisyutsuBi >= @SisyutsuBi1) AND (T6.SisyutsuBi < @SisyutsuBi2), T6.SisyutsuGokei, 0) AS Day2Kingaku, " +
                        "IIF((T6.SisyutsuBi >= @SisyutsuBi2) AND (T6.SisyutsuBi < @SisyutsuBi3), T6.SisyutsuGokei, 0) AS Day3Kingaku, " +
                        "IIF((T6.SisyutsuBi >= @SisyutsuBi3) AND (T6.SisyutsuBi < @SisyutsuBi4), T6.SisyutsuGokei, 0) AS Day4Kingaku, " +
                        "IIF((T6.SisyutsuBi >= @SisyutsuBi4) AND (T6.SisyutsuBi < @SisyutsuBi5), T6.SisyutsuGokei, 0) AS Day5Kingaku, " +
                        "IIF((T6.SisyutsuBi >= @SisyutsuBi5) AND (T6.SisyutsuBi < @SisyutsuBi6), T6.SisyutsuGokei, 0) AS Day6Kingaku, " +
                        "IIF((T6.SisyutsuBi >= @SisyutsuBi6) AND (T6.SisyutsuBi < @SisyutsuBi7), T6.SisyutsuGokei, 0) AS Day7Kingaku, " +
                        "T6.SisyutsuGokei AS GoukeiKingaku " +
                    "FROM " +
                        "T_Sisyutsu AS T6 " +
                    "WHERE " +
                        "   (T6.SisyutsuBi >= " + string.Format("{0:#yyyy-MM-dd#}", kaishibi) + ") " +
                        "AND (T6.SisyutsuBi < " + string.Format("{0:#yyyy-MM-dd#}", kaishibi.AddDays(7)) + ") " +
                        "AND (T6.SisyutsuSaveKubun = FALSE) " +
                        "AND (T6.SisyutsuSakujobi IS NULL) " +
                          strSisyutsuWhere +
                          strMiSisyutsuWhere;

                // Headers saved with details (SisyutsuSaveKubun TRUE) are counted item by item
                // instead: each T_SisyutsuSyousai row brings its own HimokuCode and
                // SisyutsuSyosaiKakaku, while the day, deletion state and payment kind come from
                // its parent T2 row. Because WHERE tests T2 columns, a detail row with no parent
                // gets NULLs there and drops out, so this LEFT OUTER JOIN behaves like an inner
                // join.
                string strSisyutsuSyosai =
                    "SELECT " +
                        "T1.SisyutsuID AS SisyutsuID, " +
                        "T1.SisyutsuSyosaiID AS SyosaiID, " +
                        "T1.SisyutsuSyosaiHimokuCode AS HimokuCode, " +
                        "IIF((T2.SisyutsuBi >= @SisyutsuBi0) AND (T2.SisyutsuBi < @SisyutsuBi1), T1.SisyutsuSyosaiKakaku, 0) AS Day1Kingaku, " +
                        "IIF((T2.SisyutsuBi >= @SisyutsuBi1) AND (T2.SisyutsuBi < @SisyutsuBi2), T1.SisyutsuSyosaiKakaku, 0) AS Day2Kingaku, " +
                        "IIF((T2.SisyutsuBi >= @SisyutsuBi2) AND (T2.SisyutsuBi < @SisyutsuBi3), T1.SisyutsuSyosaiKakaku, 0) AS Day3Kingaku, " +
                        "IIF((T2.SisyutsuBi >= @SisyutsuBi3) AND (T2.SisyutsuBi < @SisyutsuBi4), T1.SisyutsuSyosaiKakaku, 0) AS Day4Kingaku, " +
                        "IIF((T2.SisyutsuBi >= @SisyutsuBi4) AND (T2.SisyutsuBi < @SisyutsuBi5), T1.SisyutsuSyosaiKakaku, 0) AS Day5Kingaku, " +
                        "IIF((T2.SisyutsuBi >= @SisyutsuBi5) AND (T2.SisyutsuBi < @SisyutsuBi6), T1.SisyutsuSyosaiKakaku, 0) AS Day6Kingaku, " +
                        "IIF((T2.SisyutsuBi >= @SisyutsuBi6) AND (T2.SisyutsuBi < @SisyutsuBi7), T1.SisyutsuSyosaiKakaku, 0) AS Day7Kingaku, " +
                        "T1.SisyutsuSyosaiKakaku AS GoukeiKingaku " +
                    "FROM " +
                        "T_SisyutsuSyousai AS T1 " +
                        "LEFT OUTER JOIN " +
                        "T_Sisyutsu AS T2 " +
                            "ON T1.SisyutsuID = T2.SisyutsuID " +
                    "WHERE " +
                        "   (T2.SisyutsuBi >= " + string.Format("{0:#yyyy-MM-dd#}", kaishibi) + ") " +
                        "AND (T2.SisyutsuBi < " + string.Format("{0:#yyyy-MM-dd#}", kaishibi.AddDays(7)) + ") " +
                        "AND (T2.SisyutsuSaveKubun = TRUE) " +
                        "AND (T2.SisyutsuSakujobi IS NULL) " +
                          strSisyutsuSyosaiWhere +
                          strMiSisyutsuWhere;

                // Merges both sources and sums them per HimokuCode. UNION discards only rows equal
                // in every column, and the SisyutsuID and SyosaiID columns are part of each row,
                // so two entries with the same code and amounts are both kept. A header of 500 and
                // a detail of 300 in one code, both on kaishibi, give Day1Kingaku 800 and
                // GoukeiKingaku 800.
                string strGoukei =
                    "SELECT " +
                        "T3.HimokuCode AS HimokuCode, " +
                        "SUM(T3.Day1Kingaku) AS Day1Kingaku, " +
                        "SUM(T3.Day2Kingaku) AS Day2Kingaku, " +
                        "SUM(T3.Day3Kingaku) AS Day3Kingaku, " +
                        "SUM(T3.Day4Kingaku) AS Day4Kingaku, " +
                        "SUM(T3.Day5Kingaku) AS Day5Kingaku, " +
                        "SUM(T3.Day6Kingaku) AS Day6Kingaku, " +
                        "SUM(T3.Day7Kingaku) AS Day7Kingaku, " +
                        "SUM(T3.GoukeiKingaku) AS GoukeiKingaku " +
                    "FROM ( " +
                        strSisyutsu +
                        "UNION " +
                        strSisyutsuSyosai +
                        ") AS T3 " +
                    "GROUP BY T3.HimokuCode ";

                // The RIGHT OUTER JOIN onto M_Himoku restricted to the SisyutsuFrom..SisyutsuTo
                // range keeps every such code even with no amounts; those rows get NULL from T4,
                // which the IIFs turn into 0. Totals recorded under a code outside that range find
                // no T5 row and are dropped. SyoukeiFlg is 0 on every row this query returns.
                string strMain =
                    "SELECT " +
                        "T5.HimokuHimokukubunCode AS HimokukubunCode, " +
                        "0 AS SyoukeiFlg, " +
                        "T5.HimokuCode AS HimokuCode, " +
                        "T5.HimokuMei AS HimokuMei, " +
                        "IIF(T4.Day1Kingaku IS NULL, 0, T4.Day1Kingaku) AS Day1Kingaku, " +
                        "IIF(T4.Day2Kingaku IS NULL, 0, T4.Day2Kingaku) AS Day2Kingaku, " +
                        "IIF(T4.Day3Kingaku IS NULL, 0, T4.Day3Kingaku) AS Day3Kingaku, " +                        
                        "IIF(T4.Day4Kingaku IS NULL, 0, T4.Day4Kingaku) AS Day4Kingaku, " +
                        "IIF(T4.Day5Kingaku IS NULL, 0, T4.Day5Kingaku) AS Day5Kingaku, " +
                        "IIF(T4.Day6Kingaku IS NULL, 0, T4.Day6Kingaku) AS Day6Kingaku, " +
                        "IIF(T4.Day7Kingaku IS NULL, 0, T4.Day7Kingaku) AS Day7Kingaku, " +
                        "IIF(T4.GoukeiKingaku IS NULL, 0, T4.GoukeiKingaku) AS GoukeiKingaku " +
                    "FROM ( " +
                        strGoukei +
                        ") AS T4 " +
                        "RIGHT OUTER JOIN " +
                        "( " +
                        "SELECT * FROM M_Himoku AS T7 " +
                        "WHERE (T7.HimokuHimokukubunCode >= " +
                                             Convert.ToString(KakeiboConst.himokukubunIndex.SisyutsuFrom) + ") " +
                        "AND (T7.HimokuHimokukubunCode <= " +
                                               Convert.ToString(KakeiboConst.himokukubunIndex.SisyutsuTo) + ") " +
                        ") AS T5 " +
                            "ON T4.HimokuCode = T5.HimokuCode " +
                    "ORDER BY " +
                        "T5.HimokuHimokukubunCode, " +
                        "T5.HimokuCode; ";

                // Binds @SisyutsuBi0 to @SisyutsuBi7 as kaishibi plus 0 to 7 days: eight
                // boundaries enclosing seven half-open day ranges. The loop runs to i <= 7 because
                // Day7Kingaku needs the upper bound kaishibi+7.
                ClsOleDbParams OleDbParams = new ClsOleDbParams();
                for (int i = 0; i <= 7; i++)
                {
                    OleDbParams.Add(new ClsOleDbParam(
                        "@SisyutsuBi" + Convert.ToString(i),
                        OleDbType.Date, kaishibi.AddDays(i)));
                }

                // Select runs the SQL with these parameters and returns a data set whose
                // V_KakeiboHibetsu table holds the rows.
                ds = Select(ds.V_KakeiboHibetsu.TableName, strMain, OleDbParams);
            }
            catch (KakeiboException ex)
            {
                // スロー
                throw ex;
            }
            catch (Exception ex)
            {
                // Any other failure, such as an OleDb error while running the query, is rethrown
                // as a KakeiboException built from the caught exception and the database-access
                // message.
                clsKakeiboMsg message = Program.kakeiboMessages.getMessage(
                    KakeiboConst.messageID.DBACCESSERROR, KakeiboConst.classID.CLSDBACCESS, 75, 1);
                throw new KakeiboException(ex, message);
            }

            return ds.V_KakeiboHibetsu;
        }


        /// <summary>
        ///家計簿日別情報取得処理（収入）
        /// </summary>
        private KakeiboDataSet.V_KakeiboHibetsuDataTable SelectKakeiboHibetsuSyunyu(DateTime kaishibi, int intShiharai)
        {
            // Returns every M_Himoku row whose HimokuHimokukubunCode lies between SyunyuFrom and
            // SyunyuTo with its income for each of the seven days from kaishibi and the week
            // total, zeros where nothing was recorded. Income comes from the single table
            // T_Syunyu, with no header and detail split.
            KakeiboDataSet ds = new KakeiboDataSet();

            try
            {
                string strSyunyuWhere = "";

                // Four payment kinds compare SyunyuNyukin with intShiharai as given, while
                // BANKTRANSFER is first mapped to the separate nyukinDivisionIndex.BANKTRANSFER
                // value; any other intShiharai leaves the filter empty and all income is counted.
                switch (intShiharai)
                {
                    case KakeiboConst.paymentDivisionIndex.CARDPAYMENT:
                    case KakeiboConst.paymentDivisionIndex.CASHON:
                    case KakeiboConst.paymentDivisionIndex.CASH:
                    case KakeiboConst.paymentDivisionIndex.OTHER:
                        strSyunyuWhere = "AND (SyunyuNyukin = " + intShiharai + ") ";
                        break;
                    case KakeiboConst.paymentDivisionIndex.BANKTRANSFER:
                        strSyunyuWhere = "AND (SyunyuNyukin = " + KakeiboConst.nyukinDivisionIndex.BANKTRANSFER + ") ";
                        break;
                }

                // Sums per HimokuCode in one pass: each SUM(IIF(...)) adds SyunyuKingaku only for
                // rows in that day's [@SyunyuBi(N-1), @SyunyuBi(N)) range, so incomes of 1000 and
                // 200 on kaishibi+6 under one code give Day7Kingaku 1200. Deleted rows and rows
                // outside the literal seven-day window are excluded. Both filter strings end in a
                // space, which keeps GROUP BY separated.
                string strSyunyu =
                    "SELECT " +
                        "SyunyuHimokuCode AS HimokuCode, " +
                        "SUM(IIF((SyunyuBi >= @SyunyuBi0) AND (SyunyuBi < @SyunyuBi1), SyunyuKingaku, 0)) AS Day1Kingaku, " +
                        "SUM(IIF((SyunyuBi >= @SyunyuBi1) AND (SyunyuBi < @SyunyuBi2), SyunyuKingaku, 0)) AS Day2Kingaku, " +
                        "SUM(IIF((SyunyuBi >= @SyunyuBi2) AND (SyunyuBi < @SyunyuBi3), SyunyuKingaku, 0)) AS Day3Kingaku, " +
                        "SUM(IIF((SyunyuBi >= @SyunyuBi3) AND (SyunyuBi < @SyunyuBi4), SyunyuKingaku, 0)) AS Day4Kingaku, " +
                        "SUM(IIF((SyunyuBi >= @SyunyuBi4) AND (SyunyuBi < @SyunyuBi5), SyunyuKingaku, 0)) AS Day5Kingaku, " +
                        "SUM(IIF((SyunyuBi >= @SyunyuBi5) AND (SyunyuBi < @SyunyuBi6), SyunyuKingaku, 0)) AS Day6Kingaku, " +
                        "SUM(IIF((SyunyuBi >= @SyunyuBi6) AND (SyunyuBi < @SyunyuBi7), SyunyuKingaku, 0)) AS Day7Kingaku, " +
                        "SUM(SyunyuKingaku) AS GoukeiKingaku " +
                    "FROM T_Syunyu " +
                    "WHERE " +
                        "   (SyunyuBi >= " + string.Format("{0:#yyyy-MM-dd#}", kaishibi) + ") " +
                        "AND (SyunyuBi < " + string.Format("{0:#yyyy-MM-dd#}", kaishibi.AddDays(7)) + ") " +
                        "AND (SyunyuSakujobi IS NULL) " +
                          strSyunyuWhere +
                    "GROUP BY SyunyuHimokuCode ";

                // The LEFT OUTER JOIN from M_Himoku, filtered on T1 to the SyunyuFrom..SyunyuTo
                // range, keeps each such code even when it had no income; its NULL sums become 0
                // through the IIFs. Income under a code outside the range is left out.
                string strMain =
                    "SELECT " +
                        "T1.HimokuHimokukubunCode AS HimokukubunCode, " +
                        "0 AS SyoukeiFlg, " +
                        "T1.HimokuCode AS HimokuCode, " +
                        "T1.HimokuMei AS HimokuMei, " +
                        "IIF(T2.Day1Kingaku IS NULL, 0, T2.Day1Kingaku) AS Day1Kingaku, " +
                        "IIF(T2.Day2Kingaku IS NULL, 0, T2.Day2Kingaku) AS Day2Kingaku, " +
                        "IIF(T2.Day3Kingaku IS NULL, 0, T2.Day3Kingaku) AS Day3Kingaku, " +
                        "IIF(T2.Day4Kingaku IS NULL, 0, T2.Day4Kingaku) AS Day4Kingaku, " +
                        "IIF(T2.Day5Kingaku IS NULL, 0, T2.Day5Kingaku) AS Day5Kingaku, " +
                        "IIF(T2.Day6Kingaku IS NULL, 0, T2.Day6Kingaku) AS Day6Kingaku, " +
                        "IIF(T2.Day7Kingaku IS NULL, 0, T2.Day7Kingaku) AS Day7Kingaku, " +
                        "IIF(T2.GoukeiKingaku IS NULL, 0, T2.GoukeiKingaku) AS GoukeiKingaku " +
                    "FROM " +
                        "M_Himoku AS T1 " +
                            "LEFT OUTER JOIN " +
                        "( " +
                        strSyunyu +
                        ") AS T2 " +
                            "ON T1.HimokuCode = T2.HimokuCode " +
                    "WHERE " +
                            "(T1.HimokuHimokukubunCode >= " + Convert.ToString(KakeiboConst.himokukubunIndex.SyunyuFrom) + ") " +
                        "AND (T1.HimokuHimokukubunCode <= " + Convert.ToString(KakeiboConst.himokukubunIndex.SyunyuTo) + ") " +
                    "ORDER BY " +
                        "T1.HimokuHimokukubunCode, " +
                        "T1.HimokuCode; ";

                // Same eight boundaries as the outgoing query, named @SyunyuBi0 to @SyunyuBi7 to
                // match this SQL.
                ClsOleDbParams OleDbParams = new ClsOleDbParams();
                for (int i = 0; i <= 7; i++)
                {
                    OleDbParams.Add(new ClsOleDbParam(
                        "@SyunyuBi" + Convert.ToString(i),
                        OleDbType.Date, kaishibi.AddDays(i)));
                }

                // The resulting rows land in the V_KakeiboHibetsu table of the returned data set.
                ds = Select(ds.V_KakeiboHibetsu.TableName, strMain, OleDbParams);
            }
            catch (KakeiboException ex)
            {
                // スロー
                throw ex;
            }
            catch (Exception ex)
            {
                clsKakeiboMsg message = Program.kakeiboMessages.getMessage(
                    KakeiboConst.messageID.DBACCESSERROR, KakeiboConst.classID.CLSDBACCESS, 76, 1);
                throw new KakeiboException(ex, message);
            }

            return ds.V_KakeiboHibetsu;
        }


        /// <summary>
        ///家計簿日別内訳情報取得処理（出金）
        /// </summary>
        private KakeiboDataSet.V_KakeiboHibetsuUchiwakeDataTable SelectKakeiboHibetsuUchiwakeSisyutsu(DateTime kaishibi, int intShiharai)
        {
            // Breakdown form of SelectKakeiboHibetsuSisyutsu: one row per HimokuCode and
            // UchiwakeMei pair with its seven day amounts and total. Unlike the per-code method,
            // only pairs that have outgoing rows in the window appear; codes with nothing recorded
            // are absent rather than zero.
            KakeiboDataSet ds = new KakeiboDataSet();

            try
            {
                string strSisyutsuWhere = "";
                string strSisyutsuSyosaiWhere = "";
                string strMiSisyutsuWhere = "";

                // Same payment-kind filter pieces as in SelectKakeiboHibetsuSisyutsu; any value
                // outside the five listed kinds leaves all payment kinds in.
                switch(intShiharai)
                {
                    case KakeiboConst.paymentDivisionIndex.CARDPAYMENT:
                    case KakeiboConst.paymentDivisionIndex.CASHON:
                    case KakeiboConst.paymentDivisionIndex.CASH:
                    case KakeiboConst.paymentDivisionIndex.BANKTRANSFER:
                    case KakeiboConst.paymentDivisionIndex.OTHER:
                        strSisyutsuWhere = "AND (T6.";
                        strSisyutsuSyosaiWhere = "AND (T2.";
                        strMiSisyutsuWhere = "SisyutsuShiharaiKubun = " + intShiharai + ") ";
                        break;
                }


                // Same header source as the per-code query, with SisyutsuUchiwakeMei added so
                // header rows can be grouped by it.
                string strSisyutsu =
                    "SELECT " +
                        "T6.SisyutsuID AS SisyutsuID, " +
                        "NULL AS SyosaiID, " +
                        "T6.SisyutsuHimokuCode AS HimokuCode, " +
                        "T6.SisyutsuUchiwakeMei AS UchiwakeMei, " +
                        "IIF((T6.SisyutsuBi >= @SisyutsuBi0) AND (T6.SisyutsuBi < @SisyutsuBi1), T6.SisyutsuGokei, 0) AS Day1Kingaku, " +
                        "IIF((T6.SisyutsuBi >= @SisyutsuBi1) AND (T6.SisyutsuBi < @SisyutsuBi2), T6.SisyutsuGokei, 0) AS Day2Kingaku, " +
                        "IIF((T6.SisyutsuBi >= @SisyutsuBi2) AND (T6.SisyutsuBi < @SisyutsuBi3), T6.SisyutsuGokei, 0) AS Day3Kingaku, " +
                        "IIF((T6.SisyutsuBi >= @SisyutsuBi3) AND (T6.SisyutsuBi < @SisyutsuBi4), T6.SisyutsuGokei, 0) AS Day4Kingaku, " +
                        "IIF((T6.SisyutsuBi >= @SisyutsuBi4) AND (T6.SisyutsuBi < @SisyutsuBi5), T6.SisyutsuGokei, 0) AS Day5Kingaku, " +
                        "IIF((T6.SisyutsuBi >= @SisyutsuBi5) AND (T6.SisyutsuBi < @SisyutsuBi6), T6.SisyutsuGokei, 0) AS Day6Kingaku, " +
                        "IIF((T6.SisyutsuBi >= @SisyutsuBi6) AND (T6.SisyutsuBi < @SisyutsuBi7), T6.SisyutsuGokei, 0) AS Day7Kingaku, " +
                        "T6.SisyutsuGokei AS GoukeiKingaku " +
                    "FROM " +
                        "T_Sisyutsu AS T6 " +
                    "WHERE " +
                        "   (T6.SisyutsuBi >= " + string.Format("{0:#yyyy-MM-dd#}", kaishibi) + ") " +
                        "AND (T6.SisyutsuBi < " + string.Format("{0:#yyyy-MM-dd#}", kaishibi.AddDays(7)) + ") " +
                        "AND (T6.SisyutsuSaveKubun = FALSE) " +
                        "AND (T6.SisyutsuSakujobi IS NULL) " +
                          strSisyutsuWhere +
                          strMiSisyutsuWhere;

                // Each detail row carries its own SisyutsuSyosaiUchiwakeMei and HimokuCode, so the
                // items of one parent T_Sisyutsu row can fall into different groups.
                string strSisyutsuSyosai =
                    "SELECT " +
                        "T1.SisyutsuID AS SisyutsuID, " +
                        "T1.SisyutsuSyosaiID AS SyosaiID, " +
                        "T1.SisyutsuSyosaiHimokuCode AS HimokuCode, " +
                        "T1.SisyutsuSyosaiUchiwakeMei AS UchiwakeMei, " +
                        "IIF((T2.SisyutsuBi >= @SisyutsuBi0) AND (T2.SisyutsuBi < @SisyutsuBi1), T1.SisyutsuSyosaiKakaku, 0) AS Day1Kingaku, " +
                        "IIF((T2.SisyutsuBi >= @SisyutsuBi1) AND (T2.SisyutsuBi < @SisyutsuBi2), T1.SisyutsuSyosaiKakaku, 0) AS Day2Kingaku, " +
                        "IIF((T2.SisyutsuBi >= @SisyutsuBi2) AND (T2.SisyutsuBi < @SisyutsuBi3), T1.SisyutsuSyosaiKakaku, 0) AS Day3Kingaku, " +
                        "IIF((T2.SisyutsuBi >= @SisyutsuBi3) AND (T2.SisyutsuBi < @SisyutsuBi4), T1.SisyutsuSyosaiKakaku, 0) AS Day4Kingaku, " +
                        "IIF((T2.SisyutsuBi >= @SisyutsuBi4) AND (T2.SisyutsuBi < @SisyutsuBi5), T1.SisyutsuSyosaiKakaku, 0) AS Day5Kingaku, " +
                        "IIF((T2.SisyutsuBi >= @SisyutsuBi5) AND (T2.SisyutsuBi < @SisyutsuBi6), T1.SisyutsuSyosaiKakaku, 0) AS Day6Kingaku, " +
                        "IIF((T2.SisyutsuBi >= @SisyutsuBi6) AND (T2.SisyutsuBi < @SisyutsuBi7), T1.SisyutsuSyosaiKakaku, 0) AS Day7Kingaku, " +
                        "T1.SisyutsuSyosaiKakaku AS GoukeiKingaku " +
                    "FROM " +
                        "T_SisyutsuSyousai AS T1 " +
                        "LEFT OUTER JOIN " +
                        "T_Sisyutsu AS T2 " +
                            "ON T1.SisyutsuID = T2.SisyutsuID " +
                    "WHERE " +
                        "   (T2.SisyutsuBi >= " + string.Format("{0:#yyyy-MM-dd#}", kaishibi) + ") " +
                        "AND (T2.SisyutsuBi < " + string.Format("{0:#yyyy-MM-dd#}", kaishibi.AddDays(7)) + ") " +
                        "AND (T2.SisyutsuSaveKubun = TRUE) " +
                        "AND (T2.SisyutsuSakujobi IS NULL) " +
                          strSisyutsuSyosaiWhere +
                          strMiSisyutsuWhere;

                // Groups on both HimokuCode and UchiwakeMei: headers of 400 and 600 on kaishibi+1
                // sharing code and UchiwakeMei become one row with Day2Kingaku 1000, while the
                // same code with another UchiwakeMei stays a separate row. Rows whose UchiwakeMei
                // is NULL are grouped together.
                string strGoukei =
                    "SELECT " +
                        "T3.HimokuCode AS HimokuCode, " +
                        "T3.UchiwakeMei AS UchiwakeMei, " +
                        "SUM(T3.Day1Kingaku) AS Day1Kingaku, " +
                        "SUM(T3.Day2Kingaku) AS Day2Kingaku, " +
                        "SUM(T3.Day3Kingaku) AS Day3Kingaku, " +
                        "SUM(T3.Day4Kingaku) AS Day4Kingaku, " +
                        "SUM(T3.Day5Kingaku) AS Day5Kingaku, " +
                        "SUM(T3.Day6Kingaku) AS Day6Kingaku, " +
                        "SUM(T3.Day7Kingaku) AS Day7Kingaku, " +
                        "SUM(T3.GoukeiKingaku) AS GoukeiKingaku " +
                    "FROM ( " +
                        strSisyutsu +
                        "UNION " +
                        strSisyutsuSyosai +
                        ") AS T3 " +
                    "GROUP BY T3.HimokuCode, T3.UchiwakeMei ";

                // The LEFT OUTER JOIN starts from the grouped totals, so every pair found this
                // week appears with no HimokukubunCode range filter, and a code missing from
                // M_Himoku still appears with a NULL HimokukubunCode. Amount columns are passed
                // through as summed, without the IIF null-to-zero step the per-code queries use.
                string strMain =
                    "SELECT " +
                        "T5.HimokuHimokukubunCode AS HimokukubunCode, " +
                        "T4.HimokuCode AS HimokuCode, " +
                        "T4.UchiwakeMei AS UchiwakeMei, " +
                        "T4.Day1Kingaku, " +
                        "T4.Day2Kingaku, " +
                        "T4.Day3Kingaku, " +
                        "T4.Day4Kingaku, " +
                        "T4.Day5Kingaku, " +
                        "T4.Day6Kingaku, " +
                        "T4.Day7Kingaku, " +
                        "T4.GoukeiKingaku " +
                    "FROM ( " +
                        strGoukei +
                        ") AS T4 " +
                        "LEFT OUTER JOIN " +
                        "M_Himoku AS T5 " +
                            "ON T4.HimokuCode = T5.HimokuCode " +
                    "ORDER BY " +
                        "T5.HimokuHimokukubunCode, " +
                        "T4.HimokuCode, " +
                        "T4.UchiwakeMei; ";

                // Binds the eight boundaries that both subqueries use for their day columns.
                ClsOleDbParams OleDbParams = new ClsOleDbParams();
                for (int i = 0; i <= 7; i++)
                {
                    OleDbParams.Add(new ClsOleDbParam(
                        "@SisyutsuBi" + Convert.ToString(i),
                        OleDbType.Date, kaishibi.AddDays(i)));
                }

                // The rows go into the V_KakeiboHibetsuUchiwake table rather than
                // V_KakeiboHibetsu.
                ds = Select(ds.V_KakeiboHibetsuUchiwake.TableName, strMain, OleDbParams);
            }
            catch (KakeiboException ex)
            {
                // スロー
                throw ex;
            }
            catch (Exception ex)
            {
                clsKakeiboMsg message = Program.kakeiboMessages.getMessage(
                    KakeiboConst.messageID.DBACCESSERROR, KakeiboConst.classID.CLSDBACCESS, 77, 1);
                throw new KakeiboException(ex, message);
            }

            return ds.V_KakeiboHibetsuUchiwake;
        }


        /// <summary>
        ///家計簿日別内訳情報取得処理（収入）
        /// </summary>
        private KakeiboDataSet.V_KakeiboHibetsuUchiwakeDataTable SelectKakeiboHibetsuUchiwakeSyunyu(DateTime kaishibi, int intShiharai)
        {
            // Breakdown form of SelectKakeiboHibetsuSyunyu: one row per HimokuCode and
            // SyunyuUchiwakeMei pair that has income in the seven days from kaishibi.
            KakeiboDataSet ds = new KakeiboDataSet();

            try
            {
                string strSyunyuWhere = "";

                // Same payment-kind mapping as SelectKakeiboHibetsuSyunyu, including the
                // BANKTRANSFER translation to nyukinDivisionIndex.BANKTRANSFER.
                switch (intShiharai)
                {
                    case KakeiboConst.paymentDivisionIndex.CARDPAYMENT:
                    case KakeiboConst.paymentDivisionIndex.CASHON:
                    case KakeiboConst.paymentDivisionIndex.CASH:
                    case KakeiboConst.paymentDivisionIndex.OTHER:
                        strSyunyuWhere = "AND (SyunyuNyukin = " + intShiharai + ") ";
                        break;
                    case KakeiboConst.paymentDivisionIndex.BANKTRANSFER:
                        strSyunyuWhere = "AND (SyunyuNyukin = " + KakeiboConst.nyukinDivisionIndex.BANKTRANSFER + ") ";
                        break;
                }

                // Adding SyunyuUchiwakeMei to the grouping gives each name under a HimokuCode its
                // own row of day sums.
                string strSyunyu =
                    "SELECT " +
                        "SyunyuHimokuCode AS HimokuCode, " +
                        "SyunyuUchiwakeMei AS UchiwakeMei, " +
                        "SUM(IIF((SyunyuBi >= @SyunyuBi0) AND (SyunyuBi < @SyunyuBi1), SyunyuKingaku, 0)) AS Day1Kingaku, " +
                        "SUM(IIF((SyunyuBi >= @SyunyuBi1) AND (SyunyuBi < @SyunyuBi2), SyunyuKingaku, 0)) AS Day2Kingaku, " +
                        "SUM(IIF((SyunyuBi >= @SyunyuBi2) AND (SyunyuBi < @SyunyuBi3), SyunyuKingaku, 0)) AS Day3Kingaku, " +
                        "SUM(IIF((SyunyuBi >= @SyunyuBi3) AND (SyunyuBi < @SyunyuBi4), SyunyuKingaku, 0)) AS Day4Kingaku, " +
                        "SUM(IIF((SyunyuBi >= @SyunyuBi4) AND (SyunyuBi < @SyunyuBi5), SyunyuKingaku, 0)) AS Day5Kingaku, " +
                        "SUM(IIF((SyunyuBi >= @SyunyuBi5) AND (SyunyuBi < @SyunyuBi6), SyunyuKingaku, 0)) AS Day6Kingaku, " +
                        "SUM(IIF((SyunyuBi >= @SyunyuBi6) AND (SyunyuBi < @SyunyuBi7), SyunyuKingaku, 0)) AS Day7Kingaku, " +
                        "SUM(SyunyuKingaku) AS GoukeiKingaku " +
                    "FROM T_Syunyu " +
                    "WHERE " +
                        "   (SyunyuBi >= " + string.Format("{0:#yyyy-MM-dd#}", kaishibi) + ") " +
                        "AND (SyunyuBi < " + string.Format("{0:#yyyy-MM-dd#}", kaishibi.AddDays(7)) + ") " +
                        "AND (SyunyuSakujobi IS NULL) " +
                          strSyunyuWhere +
                    "GROUP BY SyunyuHimokuCode, SyunyuUchiwakeMei ";

                // The RIGHT OUTER JOIN keeps every grouped income row, but the WHERE on
                // T1.HimokuHimokukubunCode is not true for rows with no M_Himoku match, since
                // comparing NULL yields unknown, so only codes whose kind lies between SyunyuFrom
                // and SyunyuTo remain. Codes without income this week do not appear, unlike in the
                // per-code income method.
                string strMain =
                    "SELECT " +
                        "T1.HimokuHimokukubunCode AS HimokukubunCode, " +
                        "T2.HimokuCode AS HimokuCode, " +
                        "T2.UchiwakeMei AS UchiwakeMei, " +
                        "IIF(T2.Day1Kingaku IS NULL, 0, T2.Day1Kingaku) AS Day1Kingaku, " +
                        "IIF(T2.Day2Kingaku IS NULL, 0, T2.Day2Kingaku) AS Day2Kingaku, " +
                        "IIF(T2.Day3Kingaku IS NULL, 0, T2.Day3Kingaku) AS Day3Kingaku, " +
                        "IIF(T2.Day4Kingaku IS NULL, 0, T2.Day4Kingaku) AS Day4Kingaku, " +
                        "IIF(T2.Day5Kingaku IS NULL, 0, T2.Day5Kingaku) AS Day5Kingaku, " +
                        "IIF(T2.Day6Kingaku IS NULL, 0, T2.Day6Kingaku) AS Day6Kingaku, " +
                        "IIF(T2.Day7Kingaku IS NULL, 0, T2.Day7Kingaku) AS Day7Kingaku, " +
                        "IIF(T2.GoukeiKingaku IS NULL, 0, T2.GoukeiKingaku) AS GoukeiKingaku " +
                    "FROM " +
                        "M_Himoku AS T1 " +
                            "RIGHT OUTER JOIN " +
                        "( " +
                        strSyunyu +
                        ") AS T2 " +
                            "ON T1.HimokuCode = T2.HimokuCode " +
                    "WHERE " +
                            "(T1.HimokuHimokukubunCode >= " + Convert.ToString(KakeiboConst.himokukubunIndex.SyunyuFrom) + ") " +
                        "AND (T1.HimokuHimokukubunCode <= " + Convert.ToString(KakeiboConst.himokukubunIndex.SyunyuTo) + ") " +
                    "ORDER BY " +
                        "T1.HimokuHimokukubunCode, " +
                        "T1.HimokuCode, " +
                        "T2.UchiwakeMei; ";

                // Binds @SyunyuBi0 to @SyunyuBi7 for the day columns of the inner query.
                ClsOleDbParams OleDbParams = new ClsOleDbParams();
                for (int i = 0; i <= 7; i++)
                {
                    OleDbParams.Add(new ClsOleDbParam(
                        "@SyunyuBi" + Convert.ToString(i),
                        OleDbType.Date, kaishibi.AddDays(i)));
                }

                ds = Select(ds.V_KakeiboHibetsuUchiwake.TableName, strMain, OleDbParams);
            }
            catch (KakeiboException ex)
            {
                // スロー
                throw ex;
            }
            catch (Exception ex)
            {
                clsKakeiboMsg message = Program.kakeiboMessages.getMessage(
                    KakeiboConst.messageID.DBACCESSERROR, KakeiboConst.classID.CLSDBACCESS, 78, 1);
                throw new KakeiboException(ex, message);
            }

            return ds.V_KakeiboHibetsuUchiwake;
        }

        /// <summary>
        /// 受信レシート情報取得処理
        /// </summary>
        /// <param name="userID">ユーザーID</param>
        /// <param name="fromDate">受信レシートデータ取得開始日付</param>
        /// <returns>受信レシート情報</returns>
        public KakeiboDataSet.V_ULReceiptDataDataTable SelectULReceiptData(string userID, DateTime fromDate)
        {
            // Lists the non-deleted T_Sisyutsu rows with SisyutsuTonyubi at or after fromDate and
            // before the start of today. Each row holds userID and seven stored fields separated
            // by literal ',' columns and ended by a CRLF column, followed by the image file name
            // in a column outside that line.
            KakeiboDataSet ds = new KakeiboDataSet();
            try
            {
                // DateTime.Today has no time part and the query uses < @ToDate, so rows entered
                // today are not returned; with fromDate at midnight yesterday, only rows entered
                // yesterday come back.
                DateTime toDate = DateTime.Today;
                ClsOleDbParams odpParams = new ClsOleDbParams();
                // Parameters are added in the order they appear in the SQL: @userID in the SELECT
                // list, where it is echoed into every row as ULUserID, then @FromDate and @ToDate
                // in the WHERE.
                odpParams.Add(new ClsOleDbParam("@userID", OleDbType.VarChar, userID));
                odpParams.Add(new ClsOleDbParam("@FromDate", OleDbType.Date, fromDate));
                odpParams.Add(new ClsOleDbParam("@ToDate", OleDbType.Date, toDate));

                // The C# escape '\r\n' puts real carriage-return and line-feed characters inside
                // the SQL string literal, so the CRLF column holds a line break. IIf turns a NULL
                // SisyutsuReceiptIMGFileMei into an empty string, so ULImgFileName is never NULL.
                ds = Select(ds.V_ULReceiptData.TableName,
                            "SELECT" +
                            " @userID AS ULUserID" +
                            ", ',' AS Delimiter1" +
                            ", SisyutsuID AS ULReceiptID" +
                            ", ',' AS Delimiter2" +
                            ", SisyutsuTenpoMei AS ULShopName" +
                            ", ',' AS Delimiter3" +
                            ", SisyutsuTenpoAddress AS ULAddress" +
                            ", ',' AS Delimiter4" +
                            ", SisyutsuTenpoTel AS ULTel" +
                            ", ',' AS Delimiter5" +
                            ", SisyutsuBi AS ULDateTime" +
                            ", ',' AS Delimiter6" +
                            ", SisyutsuGokei AS ULTotal" +
                            ", ',' AS Delimiter7" +
                            ", SisyutsuTonyubi AS ULUpdateTime" +
                            ", '\r\n' AS CRLF" +
                            ", IIf(SisyutsuReceiptIMGFileMei Is Null,'',SisyutsuReceiptIMGFileMei) AS ULImgFileName" +
                            " FROM T_Sisyutsu" +
                            " WHERE SisyutsuSakujobi Is Null" +
                            " And SisyutsuTonyubi>=@FromDate AND SisyutsuTonyubi<@ToDate; ", odpParams);
            }
            catch (KakeiboException ex)
            {
                // スロー
                throw ex;
            }
            catch (Exception ex)
            {
                // Failures here are reported with classID CLSDBACCESSUL, not the CLSDBACCESS used
                // by the per-day methods.
                clsKakeiboMsg message = Program.kakeiboMessages.getMessage(
                    KakeiboConst.messageID.DBACCESSERROR, KakeiboConst.classID.CLSDBACCESSUL, 2001, 1);
                throw new KakeiboException(ex, message);
            }
            // Returns the V_ULReceiptData table from the data set Select produced.
            return ds.V_ULReceiptData;
        }
        #endregion
    }
}
