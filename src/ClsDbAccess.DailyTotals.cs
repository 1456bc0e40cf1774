/*
 * Builds Access SQL that totals spending and income per category for seven consecutive days from a
 * start date, plus two export queries over receipts entered between a given date and today. Each
 * method builds nested SQL strings, adds OleDb date parameters where it needs them, and passes the
 * text and parameters to the class's Select method. Select returns a KakeiboDataSet, and the
 * method hands back one table from it. The spending queries combine two sources: header totals for
 * receipts without saved details, and detail prices for receipts with saved details. Failures
 * other than KakeiboException are wrapped in a KakeiboException carrying a database-access
 * message.
 */
using System;
using System.Data.OleDb;

namespace jp.co.alritor.ocr.ykakeibo
{
    /// <summary>
    /// Microsoft Access DataBaseアクセスクラス
    /// </summary>
    public partial class ClsDbAccess : ClsDbAccessIF
    {
        /// <summary>
        /// 家計簿日別支出の抽出を行う
        /// </summary>
        /// <returns>家計簿日別支出データテーブル</returns>
        private KakeiboDataSet.V_KakeiboHibetsuDataTable SelectKakeiboHibetsuSisyutsu(DateTime kaishibi, int intShiharai)
        {
            // A fresh dataset is created so its V_KakeiboHibetsu table name can be passed to
            // Select; the variable is then replaced by the dataset that Select returns.
            KakeiboDataSet kakeiboDataSet = new KakeiboDataSet();
            try
            {
                //日付ベタ書き
                int dayCount = 7;

                // These three fragments stay empty unless the payment code matches one of the five
                // ShiharaiKubun members listed below. Any other value leaves both subqueries
                // unfiltered by payment type.
                string sisyutsuWhere = "";
                string sisyutsuSyosaiWhere = "";
                string sisyutsuJoken = "";
                switch  (intShiharai)
                    {
                        case (int)ShiharaiKubun.Money:
                        case (int)ShiharaiKubun.Bank:
                        case (int)ShiharaiKubun.CreditCard:
                        case (int)ShiharaiKubun.ElectronicMoney:
                        case (int)ShiharaiKubun.PointCard:
                        // The same condition is written against T6 for the header subquery and T2
                        // for the detail subquery, because each one aliases T_Sisyutsu
                        // differently. sisyutsuJoken closes the parenthesis opened here.
                        sisyutsuWhere = "AND (T6.";
                        sisyutsuSyosaiWhere = "AND (T2.";
                        sisyutsuJoken = "SisyutsuShiharaiKubun = " + intShiharai + ") ";
                        break;
                    }


                // Receipts whose SisyutsuSaveKubun is false are counted by their header total. The
                // IIF ranges are half-open, so each receipt lands in exactly one DayN column: one
                // dated kaishibi plus 3 days meets only >= @SisyutsuBi3 and < @SisyutsuBi4, so it
                // goes to Day4Kingaku and 0 elsewhere. The WHERE bounds the whole week with Access
                // #date# literals, which are formatted from the date part of kaishibi.
                string sisyutsu = "SELECT T6.SisyutsuID AS SisyutsuID, NULL AS SyosaiID, T6.SisyutsuHimokuCode AS HimokuCode, IIF(T6.SisyutsuBi >= @SisyutsuBi0 AND T6.SisyutsuBi < @SisyutsuBi1,T6.SisyutsuGokei,0) AS Day1Kingaku, IIF(T6.SisyutsuBi >= @SisyutsuBi1 AND T6.SisyutsuBi < @SisyutsuBi2,T6.SisyutsuGokei,0) AS Day2Kingaku, IIF(T6.SisyutsuBi >= @SisyutsuBi2 AND T6.SisyutsuBi < @SisyutsuBi3,T6.SisyutsuGokei,0) AS Day3Kingaku, IIF(T6.SisyutsuBi >= @SisyutsuBi3 AND T6.SisyutsuBi < @SisyutsuBi4,T6.SisyutsuGokei,0) AS Day4Kingaku, IIF(T6.SisyutsuBi >= @SisyutsuBi4 AND T6.SisyutsuBi < @SisyutsuBi5,T6.SisyutsuGokei,0) AS Day5Kingaku, IIF(T6.SisyutsuBi >= @SisyutsuBi5 AND T6.SisyutsuBi < @SisyutsuBi6,T6.SisyutsuGokei,0) AS Day6Kingaku, IIF(T6.SisyutsuBi >= @SisyutsuBi6 AND T6.SisyutsuBi < @SisyutsuBi7,T6.SisyutsuGokei,0) AS Day7Kingaku, T6.SisyutsuGokei AS GoukeiKingaku FROM T_Sisyutsu AS T6 WHERE T6.SisyutsuBi >= " + string.Format("{0:#yyyy-MM-dd#}", kaishibi) + " AND T6.SisyutsuBi < " + string.Format("{0:#yyyy-MM-dd#}", kaishibi.AddDays(7)) + " AND T6.SisyutsuSaveKubun = false AND T6.SisyutsuSakujobi IS NULL " + sisyutsuWhere + sisyutsuJoken;
                // Receipts whose SisyutsuSaveKubun is true are counted by their detail lines
                // instead. Each SisyutsuSyosaiKakaku is bucketed by the header's date and filed
                // under the detail's own category code. Header rows require false and detail rows
                // require true, so a receipt contributes through one path only. The WHERE tests on
                // T2 drop detail lines with no matching header, so this LEFT OUTER JOIN behaves as
                // an inner join.
                string sisyutsuSyosai = "SELECT T1.SisyutsuID AS SisyutsuID, T1.SisyutsuSyosaiID AS SyosaiID, T1.SisyutsuSyosaiHimokuCode AS HimokuCode, IIF(T2.SisyutsuBi >= @SisyutsuBi0 AND T2.SisyutsuBi < @SisyutsuBi1,T1.SisyutsuSyosaiKakaku,0) AS Day1Kingaku, IIF(T2.SisyutsuBi >= @SisyutsuBi1 AND T2.SisyutsuBi < @SisyutsuBi2,T1.SisyutsuSyosaiKakaku,0) AS Day2Kingaku, IIF(T2.SisyutsuBi >= @SisyutsuBi2 AND T2.SisyutsuBi < @SisyutsuBi3,T1.SisyutsuSyosaiKakaku,0) AS Day3Kingaku, IIF(T2.SisyutsuBi >= @SisyutsuBi3 AND T2.SisyutsuBi < @SisyutsuBi4,T1.SisyutsuSyosaiKakaku,0) AS Day4Kingaku, IIF(T2.SisyutsuBi >= @SisyutsuBi4 AND T2.SisyutsuBi < @SisyutsuBi5,T1.SisyutsuSyosaiKakaku,0) AS Day5Kingaku, IIF(T2.SisyutsuBi >= @SisyutsuBi5 AND T2.SisyutsuBi < @SisyutsuBi6,T1.SisyutsuSyosaiKakaku,0) AS Day6Kingaku, IIF(T2.SisyutsuBi >= @SisyutsuBi6 AND T2.SisyutsuBi < @SisyutsuBi7,T1.SisyutsuSyosaiKakaku,0) AS Day7Kingaku, T1.SisyutsuSyosaiKakaku AS GoukeiKingaku FROM T_SisyutsuSyousai AS T1 LEFT OUTER JOIN T_Sisyutsu as T2 ON T1.SisyutsuID = T2.SisyutsuID WHERE T2.SisyutsuBi >= " + string.Format("{0:#yyyy-MM-dd#}", kaishibi) + " AND T2.SisyutsuBi < " + string.Format("{0:#yyyy-MM-dd#}", kaishibi.AddDays(7)) + " AND T2.SisyutsuSaveKubun = true AND T2.SisyutsuSakujobi IS NULL " + sisyutsuSyosaiWhere + sisyutsuJoken;
                // UNION drops identical rows, which is why both branches carry SisyutsuID and
                // SyosaiID: they keep separate records apart before summing. The result has one
                // row per category code, with its seven day sums and the week total.
                string unionKakeiboHibetsu = "SELECT T3.HimokuCode AS HimokuCode, SUM(T3.Day1Kingaku) AS Day1Kingaku, SUM(T3.Day2Kingaku) AS Day2Kingaku, SUM(T3.Day3Kingaku) AS Day3Kingaku, SUM(T3.Day4Kingaku) AS Day4Kingaku, SUM(T3.Day5Kingaku) AS Day5Kingaku, SUM(T3.Day6Kingaku) AS Day6Kingaku, SUM(T3.Day7Kingaku) AS Day7Kingaku, SUM(T3.GoukeiKingaku) AS GoukeiKingaku FROM ( " + sisyutsu + "UNION " + sisyutsuSyosai + ") AS T3 GROUP BY T3.HimokuCode ";
                // The RIGHT OUTER JOIN keeps every M_Himoku row with group code 1 to 10, including
                // categories with no spending that week. Their missing sums become 0 through IIF,
                // and SyoukeiFlg is always 0 here.
                string selectKakeiboHibetsu = "SELECT T5.HimokuHimokukubunCode AS HimokukubunCode, 0 AS SyoukeiFlg, T5.HimokuCode AS HimokuCode, T5.HimokuMei AS HimokuMei, IIF(T4.Day1Kingaku IS NULL, 0, T4.Day1Kingaku) AS Day1Kingaku, IIF(T4.Day2Kingaku IS NULL, 0, T4.Day2Kingaku) AS Day2Kingaku, IIF(T4.Day3Kingaku IS NULL, 0, T4.Day3Kingaku) AS Day3Kingaku, IIF(T4.Day4Kingaku IS NULL, 0, T4.Day4Kingaku) AS Day4Kingaku, IIF(T4.Day5Kingaku IS NULL, 0, T4.Day5Kingaku) AS Day5Kingaku, IIF(T4.Day6Kingaku IS NULL, 0, T4.Day6Kingaku) AS Day6Kingaku, IIF(T4.Day7Kingaku IS NULL, 0, T4.Day7Kingaku) AS Day7Kingaku, IIF(T4.GoukeiKingaku IS NULL, 0, T4.GoukeiKingaku) AS GoukeiKingaku FROM ( " + unionKakeiboHibetsu + ") AS T4 RIGHT OUTER JOIN ( SELECT * FROM M_Himoku AS T7 WHERE (T7.HimokuHimokukubunCode >= " + Convert.ToString(1) + ") AND (T7.HimokuHimokukubunCode <= " + Convert.ToString(10) + ") ) AS T5 ON T4.HimokuCode = T5.HimokuCode ORDER BY T5.HimokuHimokukubunCode, T5.HimokuCode; ";

                ClsOleDbParams myOleDbParams = new ClsOleDbParams();
                // Adds @SisyutsuBi0 to @SisyutsuBi7 as kaishibi plus 0 to 7 days; boundary i is
                // the end of day i and the start of day i+1.
                for (int i = 0; i <= dayCount; i++)//日付ベタ書き
                {
                    myOleDbParams.Add(new ClsOleDbParam("@SisyutsuBi" + Convert.ToString(i), OleDbType.Date, kaishibi.AddDays(i)));
                }

                kakeiboDataSet = Select(kakeiboDataSet.V_KakeiboHibetsu.TableName, selectKakeiboHibetsu, myOleDbParams);
            }
            catch (KakeiboException ex)
            {
                // A KakeiboException passes through as it is, so its more specific message is not
                // replaced by the generic one below.
                throw ex;
            }
            catch (Exception ex)
            {
                // Any other failure, whether from building the SQL or from Select, is wrapped in a
                // KakeiboException with a DBACCESSERROR message, so callers handle only one
                // exception type.
                clsKakeiboMsg myMessage = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR, KakeiboConst.classID.CLSDBACCESS, 75, 1, new string[0]);
                throw new KakeiboException(ex, myMessage);
            }
            // Only the V_KakeiboHibetsu table of the dataset filled by Select is returned.
            return kakeiboDataSet.V_KakeiboHibetsu;
        }

        /// <summary>
        /// 家計簿日別収入の抽出を行う
        /// </summary>
        /// <returns>家計簿日別収入データテーブル</returns>
        private KakeiboDataSet.V_KakeiboHibetsuDataTable SelectKakeiboHibetsuSyunyu(DateTime kaishibi , int intShiharai)
        {
            KakeiboDataSet kakeiboDataSet = new KakeiboDataSet();
            try
            {
                // syunyu stays empty, meaning no filter on SyunyuNyukin, for any value outside 1
                // to 5. Values 1, 2, 4 and 5 filter on themselves, but 3 filters on 2, so passing
                // 2 or 3 selects the same income rows.
                string syunyu = "";
                switch (intShiharai) 
                {
                    case (1) :
                    case ( 2):
                    case (4 ):
                    case (5 ):
                        syunyu = "AND (SyunyuNyukin = " + intShiharai + ") ";
                        break;
                    case (3):
                        syunyu = "AND (SyunyuNyukin = " + 2 + ") ";
                        break;
                }

                // Income has no header/detail split. Non-deleted T_Syunyu rows in the week are
                // grouped by category and summed into the seven day columns using the same
                // half-open IIF ranges. The payment fragment has to sit before GROUP BY, which is
                // why it is concatenated at this point.
                string unionKakeiboHibetsu = "SELECT SyunyuHimokuCode AS HimokuCode, SUM(IIF((SyunyuBi >= @SyunyuBi0) AND (SyunyuBi < @SyunyuBi1), SyunyuKingaku, 0)) AS Day1Kingaku, SUM(IIF((SyunyuBi >= @SyunyuBi1) AND (SyunyuBi < @SyunyuBi2), SyunyuKingaku, 0)) AS Day2Kingaku, SUM(IIF((SyunyuBi >= @SyunyuBi2) AND (SyunyuBi < @SyunyuBi3), SyunyuKingaku, 0)) AS Day3Kingaku, SUM(IIF((SyunyuBi >= @SyunyuBi3) AND (SyunyuBi < @SyunyuBi4), SyunyuKingaku, 0)) AS Day4Kingaku, SUM(IIF((SyunyuBi >= @SyunyuBi4) AND (SyunyuBi < @SyunyuBi5), SyunyuKingaku, 0)) AS Day5Kingaku, SUM(IIF((SyunyuBi >= @SyunyuBi5) AND (SyunyuBi < @SyunyuBi6), SyunyuKingaku, 0)) AS Day6Kingaku, SUM(IIF((SyunyuBi >= @SyunyuBi6) AND (SyunyuBi < @SyunyuBi7), SyunyuKingaku, 0)) AS Day7Kingaku, SUM(SyunyuKingaku) AS GoukeiKingaku FROM T_Syunyu WHERE (SyunyuBi >= " + string.Format("{0:#yyyy-MM-dd#}",kaishibi) + ") AND (SyunyuBi < " + string.Format("{0:#yyyy-MM-dd#}", kaishibi.AddDays(7)) + ") AND (SyunyuSakujobi IS NULL) " + syunyu + "GROUP BY SyunyuHimokuCode ";
                // Starting from M_Himoku with a LEFT OUTER JOIN, limited to the SyunyuMin to
                // SyunyuMax group codes, lists every income category. Categories without income
                // that week show 0 in each amount.
                string selectKakeiboHibetsu = "SELECT T1.HimokuHimokukubunCode AS HimokukubunCode, 0 AS SyoukeiFlg, T1.HimokuCode AS HimokuCode, T1.HimokuMei AS HimokuMei, IIF(T2.Day1Kingaku IS NULL, 0, T2.Day1Kingaku) AS Day1Kingaku, IIF(T2.Day2Kingaku IS NULL, 0, T2.Day2Kingaku) AS Day2Kingaku, IIF(T2.Day3Kingaku IS NULL, 0, T2.Day3Kingaku) AS Day3Kingaku, IIF(T2.Day4Kingaku IS NULL, 0, T2.Day4Kingaku) AS Day4Kingaku, IIF(T2.Day5Kingaku IS NULL, 0, T2.Day5Kingaku) AS Day5Kingaku, IIF(T2.Day6Kingaku IS NULL, 0, T2.Day6Kingaku) AS Day6Kingaku, IIF(T2.Day7Kingaku IS NULL, 0, T2.Day7Kingaku) AS Day7Kingaku, IIF(T2.GoukeiKingaku IS NULL, 0, T2.GoukeiKingaku) AS GoukeiKingaku FROM M_Himoku AS T1 LEFT OUTER JOIN ( " + unionKakeiboHibetsu + ") AS T2 ON T1.HimokuCode = T2.HimokuCode WHERE (T1.HimokuHimokukubunCode >= " + Convert.ToString((int)HimokukubunCode.SyunyuMin) + ") AND (T1.HimokuHimokukubunCode <= " + Convert.ToString((int)HimokukubunCode.SyunyuMax) + ") ORDER BY T1.HimokuHimokukubunCode, T1.HimokuCode; ";


                ClsOleDbParams myOleDbParams = new ClsOleDbParams();
                // Eight boundaries, @SyunyuBi0 to @SyunyuBi7, built the same way as the spending
                // ones.
                for (int i = 0; i <= 7; i++)//日付ベタ書き
                {
                    myOleDbParams.Add(new ClsOleDbParam("@SyunyuBi" + Convert.ToString(i), OleDbType.Date, kaishibi.AddDays(i)));
                }

                kakeiboDataSet = Select(kakeiboDataSet.V_KakeiboHibetsu.TableName, selectKakeiboHibetsu, myOleDbParams);
            }
            catch (KakeiboException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                // Same wrapping as the spending query, with a different number passed to
                // getMessage.
                clsKakeiboMsg myMessage = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR, KakeiboConst.classID.CLSDBACCESS, 76, 1, new string[0]);
                throw new KakeiboException(ex, myMessage);
            }
            return kakeiboDataSet.V_KakeiboHibetsu;
        }

        /// <summary>
        /// 家計簿日別内訳支出の抽出を行う
        /// </summary>
        /// <returns>家計簿日別内訳支出データテーブル</returns>
        private KakeiboDataSet.V_KakeiboHibetsuUchiwakeDataTable SelectKakeiboHibetsuUchiwakeSisyutsu(DateTime kaishibi , int intShiharai)
        {
            KakeiboDataSet kakeiboDataSet = new KakeiboDataSet();
            try
            {
                string sisyutsuWhere = "";
                string sisyutsuSyosaiWhere = "";
                string sisyutsuJoken = "";
                // The payment filter is built exactly as in SelectKakeiboHibetsuSisyutsu.
                switch  (intShiharai)
                    {
                        case (int)ShiharaiKubun.Money:
                        case (int)ShiharaiKubun.Bank:
                        case (int)ShiharaiKubun.CreditCard:
                        case (int)ShiharaiKubun.ElectronicMoney:
                        case (int)ShiharaiKubun.PointCard:
                        sisyutsuWhere = "AND (T6.";
                        sisyutsuSyosaiWhere = "AND (T2.";
                        sisyutsuJoken = "SisyutsuShiharaiKubun = " + intShiharai + ") ";
                        break;
                    }
                

                // Same header-total branch as the category-level spending query, with the
                // receipt's SisyutsuUchiwakeMei added so totals can be split by breakdown name.
                string sisyutsu = "SELECT T6.SisyutsuID AS SisyutsuID, NULL AS SyosaiID, T6.SisyutsuHimokuCode AS HimokuCode, T6.SisyutsuUchiwakeMei AS UchiwakeMei, IIF(T6.SisyutsuBi >= @SisyutsuBi0 AND T6.SisyutsuBi < @SisyutsuBi1, T6.SisyutsuGokei,0) AS Day1Kingaku, IIF(T6.SisyutsuBi >= @SisyutsuBi1 AND T6.SisyutsuBi < @SisyutsuBi2, T6.SisyutsuGokei,0) AS Day2Kingaku, IIF(T6.SisyutsuBi >= @SisyutsuBi2 AND T6.SisyutsuBi < @SisyutsuBi3, T6.SisyutsuGokei,0) AS Day3Kingaku, IIF(T6.SisyutsuBi >= @SisyutsuBi3 AND T6.SisyutsuBi < @SisyutsuBi4, T6.SisyutsuGokei,0) AS Day4Kingaku, IIF(T6.SisyutsuBi >= @SisyutsuBi4 AND T6.SisyutsuBi < @SisyutsuBi5, T6.SisyutsuGokei,0) AS Day5Kingaku, IIF(T6.SisyutsuBi >= @SisyutsuBi5 AND T6.SisyutsuBi < @SisyutsuBi6, T6.SisyutsuGokei,0) AS Day6Kingaku, IIF(T6.SisyutsuBi >= @SisyutsuBi6 AND T6.SisyutsuBi < @SisyutsuBi7, T6.SisyutsuGokei,0) AS Day7Kingaku, T6.SisyutsuGokei AS GoukeiKingaku FROM T_Sisyutsu AS T6 WHERE T6.SisyutsuBi >= " + string.Format("{0:#yyyy-MM-dd#}", kaishibi) + " AND T6.SisyutsuBi < " + string.Format("{0:#yyyy-MM-dd#}", kaishibi.AddDays(7)) + " AND T6.SisyutsuSaveKubun = false AND T6.SisyutsuSakujobi IS NULL " + sisyutsuWhere + sisyutsuJoken;
                // The detail branch takes the breakdown name from each detail line, so one receipt
                // with saved details can feed several breakdowns.
                string sisyutsuSyosai = "SELECT T1.SisyutsuID AS SisyutsuID, T1.SisyutsuSyosaiID AS SyosaiID, T1.SisyutsuSyosaiHimokuCode AS HimokuCode, T1.SisyutsuSyosaiUchiwakeMei AS UchiwakeMei, IIF(T2.SisyutsuBi >= @SisyutsuBi0 AND T2.SisyutsuBi < @SisyutsuBi1 ,T1.SisyutsuSyosaiKakaku ,0) AS Day1Kingaku, IIF(T2.SisyutsuBi >= @SisyutsuBi1 AND T2.SisyutsuBi < @SisyutsuBi2 ,T1.SisyutsuSyosaiKakaku ,0) AS Day2Kingaku, IIF(T2.SisyutsuBi >= @SisyutsuBi2 AND T2.SisyutsuBi < @SisyutsuBi3 ,T1.SisyutsuSyosaiKakaku ,0) AS Day3Kingaku, IIF(T2.SisyutsuBi >= @SisyutsuBi3 AND T2.SisyutsuBi < @SisyutsuBi4 ,T1.SisyutsuSyosaiKakaku ,0) AS Day4Kingaku, IIF(T2.SisyutsuBi >= @SisyutsuBi4 AND T2.SisyutsuBi < @SisyutsuBi5 ,T1.SisyutsuSyosaiKakaku ,0) AS Day5Kingaku, IIF(T2.SisyutsuBi >= @SisyutsuBi5 AND T2.SisyutsuBi < @SisyutsuBi6 ,T1.SisyutsuSyosaiKakaku ,0) AS Day6Kingaku, IIF(T2.SisyutsuBi >= @SisyutsuBi6 AND T2.SisyutsuBi < @SisyutsuBi7 ,T1.SisyutsuSyosaiKakaku ,0) AS Day7Kingaku, T1.SisyutsuSyosaiKakaku AS GoukeiKingaku FROM T_SisyutsuSyousai AS T1 LEFT OUTER JOIN T_Sisyutsu AS T2 ON T1.SisyutsuID = T2.SisyutsuID WHERE T2.SisyutsuBi >= " + string.Format("{0:#yyyy-MM-dd#}", kaishibi) + " AND T2.SisyutsuBi < " + string.Format("{0:#yyyy-MM-dd#}", kaishibi.AddDays(7)) + " AND T2.SisyutsuSaveKubun = true AND T2.SisyutsuSakujobi IS NULL " + sisyutsuSyosaiWhere + sisyutsuJoken;
                // Grouping by category code and breakdown name gives one row per pair. For
                // example, two detail lines in the same category with different UchiwakeMei values
                // stay as two rows.
                string unionKakeiboHibetsu = "SELECT T3.HimokuCode AS HimokuCode, T3.UchiwakeMei AS UchiwakeMei, SUM(T3.Day1Kingaku) AS Day1Kingaku, SUM(T3.Day2Kingaku) AS Day2Kingaku, SUM(T3.Day3Kingaku) AS Day3Kingaku, SUM(T3.Day4Kingaku) AS Day4Kingaku, SUM(T3.Day5Kingaku) AS Day5Kingaku, SUM(T3.Day6Kingaku) AS Day6Kingaku, SUM(T3.Day7Kingaku) AS Day7Kingaku, SUM(T3.GoukeiKingaku) AS GoukeiKingaku FROM ( " + sisyutsu + "UNION " + sisyutsuSyosai + ") AS T3 GROUP BY T3.HimokuCode, T3.UchiwakeMei ";
                // Unlike the category-level query, this one starts from the aggregated rows and
                // LEFT OUTER JOINs M_Himoku. As a result, only pairs with spending that week
                // appear, no group-code range is applied, and amounts are not passed through IIF.
                // A code absent from M_Himoku yields a row with a null group code, which sorts by
                // that null.
                string selectKakeiboHibetsu = "SELECT T5.HimokuHimokukubunCode AS HimokukubunCode, T4.HimokuCode AS HimokuCode, T4.UchiwakeMei AS UchiwakeMei, T4.Day1Kingaku, T4.Day2Kingaku, T4.Day3Kingaku, T4.Day4Kingaku, T4.Day5Kingaku, T4.Day6Kingaku, T4.Day7Kingaku, T4.GoukeiKingaku FROM ( " + unionKakeiboHibetsu + ") AS T4 LEFT OUTER JOIN M_Himoku AS T5 ON T4.HimokuCode = T5.HimokuCode ORDER BY T5.HimokuHimokukubunCode, T4.HimokuCode, T4.UchiwakeMei; ";

                ClsOleDbParams myOleDbParams = new ClsOleDbParams();
                // Eight boundaries again, under the @SisyutsuBi names that both branches use.
                for (int i = 0; i <= 7; i++)//日付ベタ書き
                {
                    myOleDbParams.Add(new ClsOleDbParam("@SisyutsuBi" + Convert.ToString(i), OleDbType.Date, kaishibi.AddDays(i)));
                }

                kakeiboDataSet = Select(kakeiboDataSet.V_KakeiboHibetsuUchiwake.TableName, selectKakeiboHibetsu, myOleDbParams);
            }
            catch (KakeiboException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                clsKakeiboMsg myMessage = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR, KakeiboConst.classID.CLSDBACCESS, 77, 1, new string[0]);
                throw new KakeiboException(ex, myMessage);
            }
            // Returns the breakdown table V_KakeiboHibetsuUchiwake rather than V_KakeiboHibetsu.
            return kakeiboDataSet.V_KakeiboHibetsuUchiwake;
        }
        /// <summary>
        /// 家計簿日別内訳収入の抽出を行う
        /// </summary>
        /// <returns>家計簿日別内訳収入データテーブル</returns>
        private KakeiboDataSet.V_KakeiboHibetsuUchiwakeDataTable SelectKakeiboHibetsuUchiwakeSyunyu(DateTime kaishibi , int intShiharai)
        {
            KakeiboDataSet kakeiboDataSet = new KakeiboDataSet();
            try
            {
                // Same SyunyuNyukin mapping as SelectKakeiboHibetsuSyunyu, including 3 filtering
                // on 2.
                string syunyu = "";
                switch (intShiharai)
                {                case (1):
                    case ( 2):
                    case (4 ):
                    case (5 ):
                       syunyu = "AND (SyunyuNyukin = " + intShiharai + ") ";
                        break;
                    case (3):
                        syunyu = "AND (SyunyuNyukin = " + 2 + ") ";
                        break;
                }

                // Groups income by category code and SyunyuUchiwakeMei, giving one row per pair
                // that has income in the week.
                string unionKakeiboHibetsu = "SELECT SyunyuHimokuCode AS HimokuCode, SyunyuUchiwakeMei AS UchiwakeMei, SUM(IIF((SyunyuBi >= @SyunyuBi0) AND (SyunyuBi < @SyunyuBi1), SyunyuKingaku, 0)) AS Day1Kingaku, SUM(IIF((SyunyuBi >= @SyunyuBi1) AND (SyunyuBi < @SyunyuBi2), SyunyuKingaku, 0)) AS Day2Kingaku, SUM(IIF((SyunyuBi >= @SyunyuBi2) AND (SyunyuBi < @SyunyuBi3), SyunyuKingaku, 0)) AS Day3Kingaku, SUM(IIF((SyunyuBi >= @SyunyuBi3) AND (SyunyuBi < @SyunyuBi4), SyunyuKingaku, 0)) AS Day4Kingaku, SUM(IIF((SyunyuBi >= @SyunyuBi4) AND (SyunyuBi < @SyunyuBi5), SyunyuKingaku, 0)) AS Day5Kingaku, SUM(IIF((SyunyuBi >= @SyunyuBi5) AND (SyunyuBi < @SyunyuBi6), SyunyuKingaku, 0)) AS Day6Kingaku, SUM(IIF((SyunyuBi >= @SyunyuBi6) AND (SyunyuBi < @SyunyuBi7), SyunyuKingaku, 0)) AS Day7Kingaku, SUM(SyunyuKingaku) AS GoukeiKingaku FROM T_Syunyu WHERE (SyunyuBi >= " + string.Format("{0:#yyyy-MM-dd#}" , kaishibi) + ") AND (SyunyuBi < " + string.Format("{0:#yyyy-MM-dd#}", kaishibi.AddDays(7)) + ") AND (SyunyuSakujobi IS NULL) " + syunyu + "GROUP BY SyunyuHimokuCode, SyunyuUchiwakeMei ";
                // M_Himoku sits on the left of a RIGHT OUTER JOIN, yet the WHERE on
                // T1.HimokuHimokukubunCode still rejects rows whose code has no M_Himoku match,
                // because a null group code fails both comparisons. The result is therefore only
                // pairs with income that week whose category lies in the SyunyuMin to SyunyuMax
                // range.
                string selectKakeiboHibetsu = "SELECT T1.HimokuHimokukubunCode AS HimokukubunCode, T2.HimokuCode AS HimokuCode, T2.UchiwakeMei AS UchiwakeMei, IIF(T2.Day1Kingaku IS NULL, 0, T2.Day1Kingaku) AS Day1Kingaku, IIF(T2.Day2Kingaku IS NULL, 0, T2.Day2Kingaku) AS Day2Kingaku, IIF(T2.Day3Kingaku IS NULL, 0, T2.Day3Kingaku) AS Day3Kingaku, IIF(T2.Day4Kingaku IS NULL, 0, T2.Day4Kingaku) AS Day4Kingaku, IIF(T2.Day5Kingaku IS NULL, 0, T2.Day5Kingaku) AS Day5Kingaku, IIF(T2.Day6Kingaku IS NULL, 0, T2.Day6Kingaku) AS Day6Kingaku, IIF(T2.Day7Kingaku IS NULL, 0, T2.Day7Kingaku) AS Day7Kingaku, IIF(T2.GoukeiKingaku IS NULL, 0, T2.GoukeiKingaku) AS GoukeiKingaku FROM M_Himoku AS T1 RIGHT OUTER JOIN ( " + unionKakeiboHibetsu + ") AS T2 ON T1.HimokuCode = T2.HimokuCode WHERE (T1.HimokuHimokukubunCode >= " + Convert.ToString((int)HimokukubunCode.SyunyuMin) + ") AND (T1.HimokuHimokukubunCode <= " + Convert.ToString((int)HimokukubunCode.SyunyuMax) + ") ORDER BY T1.HimokuHimokukubunCode, T1.HimokuCode, T2.UchiwakeMei; ";

                ClsOleDbParams myOleDbParams = new ClsOleDbParams();
                for (int i = 0; i <= 7; i++)//日付ベタ書き
                {
                    // Same eight @SyunyuBi boundaries as the category-level income query.
                    myOleDbParams.Add(new ClsOleDbParam("@SyunyuBi" + Convert.ToString(i), OleDbType.Date, kaishibi.AddDays(i)));
                }

                kakeiboDataSet = Select(kakeiboDataSet.V_KakeiboHibetsuUchiwake.TableName, selectKakeiboHibetsu, myOleDbParams);
            }
            catch (KakeiboException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                clsKakeiboMsg myMessage = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR, KakeiboConst.classID.CLSDBACCESS, 78, 1, new string[0]);
                throw new KakeiboException(ex, myMessage);
            }
            return kakeiboDataSet.V_KakeiboHibetsuUchiwake;
        }

        #region TclProgressBarXF由来機能 支出テキスト出力用SQL文
        /// <summary>
        /// 家計簿日別テキスト出力の抽出を行う
        /// </summary>
        /// <returns>家計簿日別テキスト出力データテーブル</returns>
        public KakeiboDataSet.V_ULReceiptDataDataTable SelectULReceiptData(string userID, DateTime fromDate)
        {
            KakeiboDataSet kakeiboDataSet = new KakeiboDataSet();

            try
            {
                // userID is only echoed into each row as ULUserID; it does not filter the records.
                ClsOleDbParams myOleDbParams = new ClsOleDbParams();
                myOleDbParams.Add(new ClsOleDbParam("@userID", OleDbType.VarChar, userID));
                myOleDbParams.Add(new ClsOleDbParam("@FromDate", OleDbType.Date, fromDate));
                // The upper bound is today's date at midnight and the comparison is strict, so
                // receipts entered today are excluded. If fromDate is today, the range is empty
                // and no rows return.
                myOleDbParams.Add(new ClsOleDbParam("@ToDate", OleDbType.Date, DateTime.Today));


                // Returns non-deleted T_Sisyutsu rows entered in [@FromDate, @ToDate). A ','
                // column sits between each value and a CRLF column follows ULUpdateTime, so the
                // columns read in order form one comma-separated line. ULImgFileName comes after
                // the line break, with null names turned into ''. The \r\n in this C# string puts
                // real CR and LF characters inside the SQL literal.
                kakeiboDataSet = Select(kakeiboDataSet.V_ULReceiptData.TableName, "SELECT @userID AS ULUserID ,',' AS Delimiter1 ,SisyutsuID AS ULReceiptID ,',' AS Delimiter2 ,SisyutsuTenpoMei AS ULShopName ,',' AS Delimiter3 ,SisyutsuTenpoAddress AS ULAddress ,',' AS Delimiter4 ,SisyutsuTenpoTel AS ULTel ,',' AS Delimiter5 ,SisyutsuBi AS ULDateTime ,',' AS Delimiter6 ,SisyutsuGokei AS ULTotal ,',' AS Delimiter7 ,SisyutsuTonyubi AS ULUpdateTime ,'\r\n' AS CRLF ,IIf(SisyutsuReceiptIMGFileMei Is Null,'',SisyutsuReceiptIMGFileMei) AS ULImgFileName FROM T_Sisyutsu WHERE SisyutsuSakujobi Is Null And SisyutsuTonyubi>=@FromDate AND SisyutsuTonyubi<@ToDate; ", myOleDbParams);
            }
            catch (KakeiboException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                // Wrapped with the CLSDBACCESSUL class ID rather than CLSDBACCESS.
                clsKakeiboMsg myMessage = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR, KakeiboConst.classID.CLSDBACCESSUL, 2001,1, new string[0]);
                throw new KakeiboException(ex, myMessage);
            }

            return kakeiboDataSet.V_ULReceiptData;
        }

        /// <summary>
        /// 家計簿日別テキスト出力の抽出を行う
        /// </summary>
        /// <returns>家計簿日別テキスト出力データテーブル</returns>
        public KakeiboDataSet.V_ULReceiptDetailDataDataTable SelectULReceiptDetailData(string userID, DateTime fromDate)
        {
            KakeiboDataSet kakeiboDataSet = new KakeiboDataSet();

            try
            {
                // Same three parameters as SelectULReceiptData, and userID is again only copied
                // into the output.
                ClsOleDbParams myOleDbParams = new ClsOleDbParams();
                myOleDbParams.Add(new ClsOleDbParam("@userID", OleDbType.VarChar, userID));
                myOleDbParams.Add(new ClsOleDbParam("@FromDate", OleDbType.Date, fromDate));
                myOleDbParams.Add(new ClsOleDbParam("@ToDate", OleDbType.Date, DateTime.Today));

                // The inner query pairs each detail line with its header through the WHERE
                // equality. It keeps only lines whose header is not deleted and whose header entry
                // date is in [@FromDate, @ToDate), the same header filter SelectULReceiptData
                // uses. A null item count becomes ''. The LEFT JOIN to M_Himoku adds the category
                // name, which stays null when the code has no master row. ULUpdateTime is the
                // detail's own entry date, not the header's.
                kakeiboDataSet = Select(kakeiboDataSet.V_ULReceiptDetailData.TableName, "SELECT T3.ULUserID ,',' AS Delimiter1 ,T3.SisyutsuID AS ULReceiptID ,',' AS Delimiter2 ,T3.SisyutsuSyosaiID AS ULReceiptDetailID ,',' AS Delimiter3 ,T3.SisyutsuSyosaiHinmei AS ULTradeName ,',' AS Delimiter4 ,T3.SisyutsuSyosaiHimokuCode AS ULHimokuCode ,',' AS Delimiter5 ,T4.HimokuMei AS ULHimoku ,',' AS Delimiter6 ,T3.SisyutsuSyosaiUchiwakeMei AS ULUchiwake ,',' AS Delimiter7 ,T3.Hinsu AS ULNumber ,',' AS Delimiter8 ,T3.SisyutsuSyosaiKakaku AS ULPrice ,',' AS Delimiter9 ,T3.SisyutsuSyosaiTonyubi AS ULUpdateTime ,'\r\n' AS CRLF FROM  (SELECT @userID AS ULUserID ,T1.SisyutsuID ,T1.SisyutsuSyosaiID ,T1.SisyutsuSyosaiHinmei ,T1.SisyutsuSyosaiHimokuCode ,T1.SisyutsuSyosaiUchiwakeMei ,IIf(T1.SisyutsuSyosaiHinsu Is Null,'',T1.SisyutsuSyosaiHinsu) AS Hinsu ,T1.SisyutsuSyosaiKakaku ,T1.SisyutsuSyosaiTonyubi FROM T_SisyutsuSyousai AS T1 ,T_Sisyutsu AS T2 WHERE T1.SisyutsuID = T2.SisyutsuID AND T2.SisyutsuSakujobi Is Null AND T2.SisyutsuTonyubi>=@FromDate AND T2.SisyutsuTonyubi<@ToDate) AS T3 LEFT JOIN M_Himoku AS T4 ON T3.SisyutsuSyosaiHimokuCode = T4.HimokuCode;", myOleDbParams);
            }
            catch (KakeiboException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                // Same wrapping as SelectULReceiptData, with its own number passed to getMessage.
                clsKakeiboMsg myMessage = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR, KakeiboConst.classID.CLSDBACCESSUL, 2002,1, new string[0]);
                throw new KakeiboException(ex, myMessage);
            }

            return kakeiboDataSet.V_ULReceiptDetailData;
        }
        #endregion

    }
}
