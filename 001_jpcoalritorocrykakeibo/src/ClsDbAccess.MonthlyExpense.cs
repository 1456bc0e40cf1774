/*
 * Works out the month ranges that recurring expenses must cover, and builds the Access SQL that
 * totals spending per expense item over twelve consecutive month buckets. GetInsertSisyutsuData
 * reads a recurring-expense row and an optional last extraction date. It returns a struct with
 * first-of-month From and To dates and a month step of 1, 2 or 12, all computed against the
 * current date. The two Select methods share one three-level query shape: raw rows split into
 * Month1–Month12 columns, a sum per item code, then a right join to the item master so every item
 * appears. They differ only in where the amounts come from. Every failure is wrapped in a
 * KakeiboException built from the message table, unless it already is one.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.OleDb;
using jp.co.alritor.ocr.ykakeibo.Common;
using jp.co.alritor.util;

namespace jp.co.alritor.ocr.ykakeibo
{
    /// <summary>
    /// DBアクセスクラス
    /// </summary>
    public partial class ClsDbAccess : ClsDbAccessIF
    {
        // 2014-02-27 項目別月別集計画面にて定期支出情報を動的に反映させる機能
        #region "定期支出データ取得処理"
        /// <summary>
        /// 定期支出情報をもとに登録対象の年月範囲を計算
        /// </summary>
        /// <param name="row">定期支出情報の行</param>
        /// <param name="saisyuShiharaibi">最終抽出日付</param>
        /// <returns>登録用の構造体</returns>
        /// <remarks>なし</remarks>
        private InsertSisyutsuStruct GetInsertSisyutsuData(KakeiboDataSet.M_TeikiSisyutsuRow row, DateTime? saisyuShiharaibi)
        {
            // The struct is filled in each case with ShiharaibiFrom and ShiharaibiTo, which are
            // always day-1 dates, plus LoopIncrement, the month step between them, and the source
            // row. ShiharaibiFrom can come out later than ShiharaibiTo. For example, a monthly row
            // starting 2014-03-01 with payment day 25, evaluated on 2014-03-10, gives From
            // 2014-03-01 and To 2014-02-01.
            InsertSisyutsuStruct insertSisyutsuStruct = new InsertSisyutsuStruct();
            clsKakeiboMsg msg;
            // Any exception from the date arithmetic lands in the catch below. An out-of-range
            // month or day passed to a DateTime constructor is one example.
            try
            {
                // The month-kind code picks the cadence. The first two cases handle monthly and
                // bimonthly rows. Every other value is treated as a yearly code in the default
                // branch.
                switch ((ShiharaiTsukiKubun)row.TeikisisyutsuShiharaiTsukiKubun)
                {
                    // Monthly cadence. The range starts at the first month whose payment day falls
                    // on or after the start date, or just after the last extraction. It ends at
                    // the latest month whose payment day has already arrived.
                    case ShiharaiTsukiKubun.EveryMonth: // ①1ヶ月ごと
                        
                        // 最終抽出日にNULLが渡された場合、開始年月を生成
                        if (saisyuShiharaibi == null)
                        {
                            // 指定された開始年月の月を取得する
                            DateTime tmpDate = new DateTime(row.TeikisisyutsuFrom.Year, row.TeikisisyutsuFrom.Month, 1);
                            // This is the last day of the start month, used as the cap for the
                            // payment day. For example, February 2014 gives 2014-02-28, so payment
                            // day 31 stays at the 28th.
                            tmpDate = tmpDate.AddMonths(1).AddDays(-1);

                            // 該当月に支払日が存在しなかった場合は想定できないので、
                            // 該当月の最後の日を設定
                            if (row.TeikisisyutsuShiharaibi < tmpDate.Day)
                            {
                                // The payment day exists in this month, so use the actual payment
                                // date. A payment day equal to the last day skips this branch but
                                // yields the same date.
                                tmpDate = new DateTime(row.TeikisisyutsuFrom.Year, row.TeikisisyutsuFrom.Month, row.TeikisisyutsuShiharaibi);
                            }

                            //指定された支払日が指定開始日より前だったら、翌月に設定 （開始月自身は定期支出カウントしない）
                            if (row.TeikisisyutsuFrom <= tmpDate)
                            {
                                // The first payment date is on or after the start date, so the
                                // start month itself is counted. For example, start 2014-01-20
                                // with payment day 25 gives a payment date of 2014-01-25 and a
                                // start of 2014-01-01.
                                insertSisyutsuStruct.ShiharaibiFrom = new DateTime(row.TeikisisyutsuFrom.Year, row.TeikisisyutsuFrom.Month, 1);
                            }
                            else
                            {
                                // The payment date in the start month falls before the start date,
                                // so counting begins the next month. For example, start 2014-01-28
                                // with payment day 25 begins at 2014-02-01.
                                insertSisyutsuStruct.ShiharaibiFrom = new DateTime(row.TeikisisyutsuFrom.Year, row.TeikisisyutsuFrom.Month, 1).AddMonths(1);
                            }
                        }
                        else
                        {
                            // With a last extraction date, the range resumes at the month after
                            // it. For example, 2014-05-25 gives 2014-06-01. The payment day and
                            // the start date are not consulted here.
                            insertSisyutsuStruct.ShiharaibiFrom = new DateTime(((DateTime)saisyuShiharaibi).Year, ((DateTime)saisyuShiharaibi).Month, 1).AddMonths(1);
                        }

                        // 終了月で設定された支払日を取得する
                        DateTime tmpDateEnd = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
                        // This is the last day of the current month, later capped to this month's
                        // payment date.
                        tmpDateEnd = tmpDateEnd.AddMonths(1).AddDays(-1);

                        // 該当月に支払日が存在しなかった場合は想定できないので、
                        // 該当月の最後の日を設定
                        if (row.TeikisisyutsuShiharaibi < tmpDateEnd.Day)
                        {
                            // This month's actual payment date, used when the payment day is
                            // within the month's length.
                            tmpDateEnd = new DateTime(DateTime.Today.Year, DateTime.Today.Month, row.TeikisisyutsuShiharaibi);
                        }

                        // 現在日までで指定月が終了しているかどうかよって、あらかじめ指定する終了月を指定する
                        if (tmpDateEnd <= DateTime.Now)
                        {
                            // The comparison is against DateTime.Now, which carries the time of
                            // day. A payment date of today (midnight) therefore counts as already
                            // paid, and the current month is the last one included.
                            insertSisyutsuStruct.ShiharaibiTo = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
                        }
                        else
                        {
                            // This month's payment is still ahead, so the range stops at the
                            // previous month. For example, today 2014-03-10 with payment day 25
                            // ends at 2014-02-01.
                            insertSisyutsuStruct.ShiharaibiTo = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddMonths(-1);
                        }

                        // Monthly rows step one month at a time between From and To.
                        insertSisyutsuStruct.LoopIncrement = 1;
                        insertSisyutsuStruct.TeikiSisyutsuRow = row;

                        break;

                    // Bimonthly cadence. A raw code of 2 takes the even-month branches below, and
                    // any other code reaching this case takes the odd-month branches.
                    case ShiharaiTsukiKubun.EvenMonth: // 2偶数月
                    case ShiharaiTsukiKubun.OddMonth: // 3奇数月

                        // 最終抽出日がNULLだった場合、開始日と終了日の月区分を取得
                        int tmpFromMonthKubun;
                        int tmpToMonthKubun;
                        // Both month variables count months from December 1 of the previous year.
                        // Adding k months to that base gives month k of the year, and k = 13 or 14
                        // rolls into the next year's January or February without a separate year
                        // adjustment.
                        if (saisyuShiharaibi == null)
                        {
                            // 各月区分で開始年月を取得する
                            if (row.TeikisisyutsuShiharaiTsukiKubun == 2)
                            {
                                // 偶数月
                                tmpFromMonthKubun = (row.TeikisisyutsuFrom.Month % 2 == 0) ? row.TeikisisyutsuFrom.Month : row.TeikisisyutsuFrom.Month + 1;
                            }
                            else
                            {
                                // 奇数月
                                tmpFromMonthKubun = (row.TeikisisyutsuFrom.Month % 2 == 1) ? row.TeikisisyutsuFrom.Month : row.TeikisisyutsuFrom.Month + 1;
                            }

                            // 指定された開始年月の月を取得する
                            DateTime tmpDate = new DateTime(row.TeikisisyutsuFrom.Year - 1, 12, 1).AddMonths(tmpFromMonthKubun+1).AddDays(-1);

                            // 該当月に支払日が存在しなかった場合は想定できないので、
                            // 該当月の最後の日を設定
                            if (row.TeikisisyutsuShiharaibi < tmpDate.Day)
                            {
                                // This is the payment date inside month k. Day 1 of month k plus
                                // (payment day − 1) days gives that day. The cap above keeps it
                                // within the month.
                                tmpDate = new DateTime(row.TeikisisyutsuFrom.Year - 1, 12, 1).AddMonths(tmpFromMonthKubun).AddDays(row.TeikisisyutsuShiharaibi - 1);
                            }

                            // 指定された支払日が指定開始日より前だったら、翌月に設定 （開始月自身は定期支出カウントしない）
                            if (row.TeikisisyutsuFrom <= tmpDate)
                            {
                                // Month k is counted. For example, even months with a start of
                                // 2014-03-20 and payment day 10 give k = 4 and a payment date of
                                // 2014-04-10, which is not before the start, so the result is
                                // 2014-04-01.
                                insertSisyutsuStruct.ShiharaibiFrom = new DateTime(row.TeikisisyutsuFrom.Year - 1, 12, 1).AddMonths(tmpFromMonthKubun);
                            }
                            else
                            {
                                // The start date is past this month's payment, so the range skips
                                // to the next month of the same parity, two months later.
                                insertSisyutsuStruct.ShiharaibiFrom = new DateTime(row.TeikisisyutsuFrom.Year - 1, 12, 1).AddMonths(tmpFromMonthKubun + 2);
                            }
                        }
                        else
                        {
                            // 各月区分で開始年月を取得する
                            if (row.TeikisisyutsuShiharaiTsukiKubun == 2)
                            {
                                // 偶数月
                                tmpFromMonthKubun = (((DateTime)saisyuShiharaibi).Month % 2 == 0) ? ((DateTime)saisyuShiharaibi).Month + 2 : ((DateTime)saisyuShiharaibi).Month + 1;
                            }
                            else
                            {
                                // 奇数月
                                tmpFromMonthKubun = (((DateTime)saisyuShiharaibi).Month % 2 == 1) ? ((DateTime)saisyuShiharaibi).Month + 2 : ((DateTime)saisyuShiharaibi).Month + 1;
                            }
                            // Resumes at the next same-parity month strictly after the last
                            // extraction. Even months after 2014-12-xx give k = 14, so the result
                            // is 2015-02-01. Odd months after 2014-12-xx give k = 13, so the
                            // result is 2015-01-01.
                            insertSisyutsuStruct.ShiharaibiFrom = new DateTime(((DateTime)saisyuShiharaibi).Year - 1, 12, 1).AddMonths(tmpFromMonthKubun);
                        }

                        // 各月区分で終了年月を取得する
                        if (row.TeikisisyutsuShiharaiTsukiKubun == 2)
                        {
                            // 偶数月
                            tmpToMonthKubun = (DateTime.Today.Month % 2 == 0) ? DateTime.Today.Month : DateTime.Today.Month + 1;
                        }
                        else
                        {
                            // 奇数月
                            tmpToMonthKubun = (DateTime.Today.Month % 2 == 1) ? DateTime.Today.Month : DateTime.Today.Month + 1;
                        }

                        // 終了月で設定された支払日を取得する
                        DateTime tmpKubunDateEnd = new DateTime(DateTime.Today.Year - 1, 12, 1).AddMonths(tmpToMonthKubun + 1).AddDays(-1);

                        // 該当月に支払日が存在しなかった場合は想定できないので、
                        // 該当月の最後の日を設定
                        if (row.TeikisisyutsuShiharaibi < tmpKubunDateEnd.Day)
                        {
                            // This is the payment date in month k of the current year, built the
                            // same way as the start-side date.
                            tmpKubunDateEnd = new DateTime(DateTime.Today.Year - 1, 12, 1).AddMonths(tmpToMonthKubun).AddDays(row.TeikisisyutsuShiharaibi - 1);
                        }

                        // 現在日までで指定月が終了しているかどうかよって、あらかじめ指定する終了月を指定する
                        if (tmpKubunDateEnd <= DateTime.Now)
                        {
                            // The payment in the current-or-next matching month has already
                            // arrived, so that month is the last one included.
                            insertSisyutsuStruct.ShiharaibiTo = new DateTime(DateTime.Today.Year - 1, 12, 1).AddMonths(tmpToMonthKubun);
                        }
                        else
                        {
                            // The payment is still ahead, so the range goes back one matching
                            // month. For example, even months on 2014-03-10 give k = 4, an April
                            // date in the future, and an end of 2014-02-01. When k is next month,
                            // this branch is the one that always applies.
                            insertSisyutsuStruct.ShiharaibiTo = new DateTime(DateTime.Today.Year - 1, 12, 1).AddMonths(tmpToMonthKubun - 2);
                        }

                        // Bimonthly rows step two months, so every month in the range keeps the
                        // chosen parity.
                        insertSisyutsuStruct.LoopIncrement = 2;
                        insertSisyutsuStruct.TeikiSisyutsuRow = row;

                        break;

                    // Yearly cadence. The code minus 100 is the payment month, so 101 maps to
                    // January and 112 to December. Any other code gives a month outside 1–12, and
                    // the DateTime constructor then throws, which the catch wraps.
                    default:

                        // 各月区分で開始年月を取得する
                        int tmpShiharaibi = row.TeikisisyutsuShiharaiTsukiKubun - 101 + 1;

                        // 最終抽出日がNULLだった場合、開始日と終了日の月区分を取得
                        if (saisyuShiharaibi == null)
                        {
                            // 指定された開始年月の月を取得する
                            DateTime tmpDate = new DateTime(row.TeikisisyutsuFrom.Year, tmpShiharaibi, 1).AddMonths(1).AddDays(-1);

                            // 該当月に支払日が存在しなかった場合は想定できないので、
                            // 該当月の最後の日を設定
                            if (row.TeikisisyutsuShiharaibi < tmpDate.Day)
                            {
                                // This is the payment date in the payment month of the start year,
                                // when the payment day fits in that month.
                                tmpDate = new DateTime(row.TeikisisyutsuFrom.Year, tmpShiharaibi, row.TeikisisyutsuShiharaibi);
                            }

                            // 指定された支払日が指定開始日より前だったら、翌月に設定 （開始月自身は定期支出カウントしない）
                            if (row.TeikisisyutsuFrom <= tmpDate)
                            {
                                // The start date is on or before that year's payment, so the start
                                // year's payment month is the first counted.
                                insertSisyutsuStruct.ShiharaibiFrom = new DateTime(row.TeikisisyutsuFrom.Year, tmpShiharaibi, 1);
                            }
                            else
                            {
                                // The start date has passed that year's payment, so counting
                                // begins in the same month of the following year.
                                insertSisyutsuStruct.ShiharaibiFrom = new DateTime(row.TeikisisyutsuFrom.Year + 1, tmpShiharaibi, 1);
                            }
                        }
                        else
                        {
                            // If the last extraction falls before the payment month of its own
                            // year, that month is still due. For example, payment month 6 with
                            // last extraction 2014-03-01 gives 2014-06-01, while 2014-07-01 gives
                            // 2015-06-01.
                            if (saisyuShiharaibi < new DateTime(((DateTime)saisyuShiharaibi).Year, tmpShiharaibi, 1))
                            {
                                insertSisyutsuStruct.ShiharaibiFrom = new DateTime(((DateTime)saisyuShiharaibi).Year, tmpShiharaibi, 1);
                            }
                            else
                            {
                                // The payment month of the extraction's year is already on or
                                // before the extraction date, so the range resumes one year later.
                                insertSisyutsuStruct.ShiharaibiFrom = new DateTime(((DateTime)saisyuShiharaibi).Year + 1, tmpShiharaibi, 1);
                            }
                        }

                        // 該当月に支払日が存在しなかった場合は想定できないので、
                        // 該当月の最後の日を設定
                        DateTime tmpLastDay = new DateTime(DateTime.Today.Year, tmpShiharaibi, 1).AddMonths(1).AddDays(-1);

                        // This caps the payment day to the length of the payment month in the
                        // current year.
                        if (row.TeikisisyutsuShiharaibi < tmpLastDay.Day)
                        {
                            tmpLastDay = new DateTime(DateTime.Today.Year, tmpShiharaibi, row.TeikisisyutsuShiharaibi);
                        }

                        // 現在日までで指定月が終了しているかどうかよって、あらかじめ指定する終了月を指定する
                        if (tmpLastDay <= DateTime.Now)
                        {
                            // This year's payment date has arrived, so this year's payment month
                            // ends the range.
                            insertSisyutsuStruct.ShiharaibiTo = new DateTime(DateTime.Today.Year, tmpShiharaibi, 1);
                        }
                        else
                        {
                            // This year's payment is still ahead, so the range ends at the same
                            // month of the previous year.
                            insertSisyutsuStruct.ShiharaibiTo = new DateTime(DateTime.Today.Year - 1, tmpShiharaibi, 1);
                        }

                        // Yearly rows step twelve months, so only the payment month of each year
                        // is visited.
                        insertSisyutsuStruct.LoopIncrement = 12;
                        insertSisyutsuStruct.TeikiSisyutsuRow = row;

                        break;
                }
            }
            catch (Exception e)
            {
                // The message is looked up from the DB-access error ID and this class's ID
                // together with the two numbers given. It is thrown with the original exception
                // attached, so callers catch only KakeiboException.
                msg = Program.kakeiboMessages.getMessage(
                    KakeiboConst.messageID.DBACCESSERROR,
                    KakeiboConst.classID.CLSDBACCESS,
                    69,
                    1
                );
                throw new KakeiboException(e, msg);
            }

            // The struct is returned only when no exception occurred. Its fields were set by
            // whichever case ran.
            return insertSisyutsuStruct;
        }
        #endregion

        #region "登録データ実績対象データ取得処理"
        /// <summary>
        /// 月別集計情報取得処理
        /// </summary>
        /// <param name="kaishibi">集計期間の各月開始日</param>
        /// <param name="intShiharai">支払い区分</param>
        /// <returns>対象データをもつテーブル</returns>
        /// <remarks>なし</remarks>
        private KakeiboDataSet.V_KakeiboTsukibetsuDataTable SelectKakeiboTsukibetsuSisyutsu(
            IList<DateTime> kaishibi,
            int intShiharai)
        {
            // This empty data set supplies the target table name for Select and is replaced by the
            // set that Select returns.
            KakeiboDataSet kakeiboDataSet = new KakeiboDataSet();
            clsKakeiboMsg msg;

            // 抽出文のための抽出条件文
            string strTermWhere1;
            string strTermWhere2;
            string strTermWhere3;
            string strTermWhere4;
            string strTermWhere5;
            string strTermWhere6;
            try
            {
                // The three pieces start empty. When no payment-kind filter applies, they add
                // nothing to the WHERE clauses.
                strTermWhere1 = "";
                strTermWhere6 = "";
                strTermWhere2 = "";
                // Only payment kinds 1 to 5 add a filter. Any other value, such as 0 for "all",
                // leaves both queries unfiltered by payment kind.
                switch (intShiharai)
                {
                    case 1:
                    case 2:
                    case 3:
                    case 4:
                    case 5:
                        strTermWhere1 = "AND (T6.";
                        strTermWhere6 = "AND (T2.";
                        // This predicate is shared by both branches. Prefixing it with "AND (T6."
                        // or "AND (T2." aims it at the header table in each subquery, which gives
                        // "AND (T6.SisyutsuShiharaiKubun = 3) " for kind 3.
                        strTermWhere2 = "SisyutsuShiharaiKubun = " + intShiharai + ") ";
                        break;
                }

                // This takes header rows whose save flag is FALSE and splits each total into
                // twelve buckets. Month N holds the amount only when the date lies in
                // [kaishibi[N−1], kaishibi[N]). The outer range uses kaishibi[0] and kaishibi[12]
                // as #yyyy-MM-dd# date literals written into the SQL text, so kaishibi needs at
                // least 13 ascending dates. For example, with monthly dates from 2014-01-01, an
                // expense of 500 on 2014-03-15 gives Month3Kingaku 500 and GoukeiKingaku 500.
                strTermWhere3 = "SELECT T6.SisyutsuID AS SisyutsuID, " +
                                       "NULL AS SyosaiID, " +
                                       "T6.SisyutsuHimokuCode AS HimokuCode, " +
                                       "IIF((T6.SisyutsuBi >= @SisyutsuBi0) AND (T6.SisyutsuBi < @SisyutsuBi1), T6.SisyutsuGokei, 0) AS Month1Kingaku, " +
                                       "IIF((T6.SisyutsuBi >= @SisyutsuBi1) AND (T6.SisyutsuBi < @SisyutsuBi2), T6.SisyutsuGokei, 0) AS Month2Kingaku, " +
                                       "IIF((T6.SisyutsuBi >= @SisyutsuBi2) AND (T6.SisyutsuBi < @SisyutsuBi3), T6.SisyutsuGokei, 0) AS Month3Kingaku, " +
                                       "IIF((T6.SisyutsuBi >= @SisyutsuBi3) AND (T6.SisyutsuBi < @SisyutsuBi4), T6.SisyutsuGokei, 0) AS Month4Kingaku, " +
                                       "IIF((T6.SisyutsuBi >= @SisyutsuBi4) AND (T6.SisyutsuBi < @SisyutsuBi5), T6.SisyutsuGokei, 0) AS Month5Kingaku, " +
                                       "IIF((T6.SisyutsuBi >= @SisyutsuBi5) AND (T6.SisyutsuBi < @SisyutsuBi6), T6.SisyutsuGokei, 0) AS Month6Kingaku, " +
                                       "IIF((T6.SisyutsuBi >= @SisyutsuBi6) AND (T6.SisyutsuBi < @SisyutsuBi7), T6.SisyutsuGokei, 0) AS Month7Kingaku, " +
                                       "IIF((T6.SisyutsuBi >= @SisyutsuBi7) AND (T6.SisyutsuBi < @SisyutsuBi8), T6.SisyutsuGokei, 0) AS Month8Kingaku, " +
                                       "IIF((T6.SisyutsuBi >= @SisyutsuBi8) AND (T6.SisyutsuBi < @SisyutsuBi9), T6.SisyutsuGokei, 0) AS Month9Kingaku, " +
                                       "IIF((T6.SisyutsuBi >= @SisyutsuBi9) AND (T6.SisyutsuBi < @SisyutsuBi10), T6.SisyutsuGokei, 0) AS Month10Kingaku, " +
                                       "IIF((T6.SisyutsuBi >= @SisyutsuBi10) AND (T6.SisyutsuBi < @SisyutsuBi11), T6.SisyutsuGokei, 0) AS Month11Kingaku, " +
                                       "IIF((T6.SisyutsuBi >= @SisyutsuBi11) AND (T6.SisyutsuBi < @SisyutsuBi12), T6.SisyutsuGokei, 0) AS Month12Kingaku, " +
                                       "T6.SisyutsuGokei AS GoukeiKingaku " +
                                       "FROM " +
                                       "T_Sisyutsu AS T6 " +
                                       "WHERE (T6.SisyutsuBi >= " + String.Format("{0:#yyyy-MM-dd#}", kaishibi[0]) + ") " +
                                       "AND (T6.SisyutsuBi < " + String.Format("{0:#yyyy-MM-dd#}", kaishibi[12]) + ") " +
                                       "AND (T6.SisyutsuSaveKubun = FALSE) " +
                                       "AND (T6.SisyutsuSakujobi IS NULL) " +
                                       strTermWhere1 + strTermWhere2;

                // For headers whose save flag is TRUE, the detail rows are used instead. Each
                // detail's own item code and price are bucketed by the header's date, so one
                // header can spread over several items. Because the WHERE clause tests T2 columns,
                // detail rows with no matching header drop out despite the LEFT OUTER JOIN.
                strTermWhere4 = "SELECT T1.SisyutsuID AS SisyutsuID, " +
                                       "T1.SisyutsuSyosaiID AS SyosaiID, " +
                                       "T1.SisyutsuSyosaiHimokuCode AS HimokuCode, " +
                                       "IIF((T2.SisyutsuBi >= @SisyutsuBi0) AND (T2.SisyutsuBi < @SisyutsuBi1), T1.SisyutsuSyosaiKakaku, 0) AS Month1Kingaku, " +
                                       "IIF((T2.SisyutsuBi >= @SisyutsuBi1) AND (T2.SisyutsuBi < @SisyutsuBi2), T1.SisyutsuSyosaiKakaku, 0) AS Month2Kingaku, " +
                                       "IIF((T2.SisyutsuBi >= @SisyutsuBi2) AND (T2.SisyutsuBi < @SisyutsuBi3), T1.SisyutsuSyosaiKakaku, 0) AS Month3Kingaku, " +
                                       "IIF((T2.SisyutsuBi >= @SisyutsuBi3) AND (T2.SisyutsuBi < @SisyutsuBi4), T1.SisyutsuSyosaiKakaku, 0) AS Month4Kingaku, " +
                                       "IIF((T2.SisyutsuBi >= @SisyutsuBi4) AND (T2.SisyutsuBi < @SisyutsuBi5), T1.SisyutsuSyosaiKakaku, 0) AS Month5Kingaku, " +
                                       "IIF((T2.SisyutsuBi >= @SisyutsuBi5) AND (T2.SisyutsuBi < @SisyutsuBi6), T1.SisyutsuSyosaiKakaku, 0) AS Month6Kingaku, " +
                                       "IIF((T2.SisyutsuBi >= @SisyutsuBi6) AND (T2.SisyutsuBi < @SisyutsuBi7), T1.SisyutsuSyosaiKakaku, 0) AS Month7Kingaku, " +
                                       "IIF((T2.SisyutsuBi >= @SisyutsuBi7) AND (T2.SisyutsuBi < @SisyutsuBi8), T1.SisyutsuSyosaiKakaku, 0) AS Month8Kingaku, " +
                                       "IIF((T2.SisyutsuBi >= @SisyutsuBi8) AND (T2.SisyutsuBi < @SisyutsuBi9), T1.SisyutsuSyosaiKakaku, 0) AS Month9Kingaku, " +
                                       "IIF((T2.SisyutsuBi >= @SisyutsuBi9) AND (T2.SisyutsuBi < @SisyutsuBi10), T1.SisyutsuSyosaiKakaku, 0) AS Month10Kingaku, " +
                                       "IIF((T2.SisyutsuBi >= @SisyutsuBi10) AND (T2.SisyutsuBi < @SisyutsuBi11), T1.SisyutsuSyosaiKakaku, 0) AS Month11Kingaku, " +
                                       "IIF((T2.SisyutsuBi >= @SisyutsuBi11) AND (T2.SisyutsuBi < @SisyutsuBi12), T1.SisyutsuSyosaiKakaku, 0) AS Month12Kingaku, " +
                                       "T1.SisyutsuSyosaiKakaku AS GoukeiKingaku " +
                                       "FROM " +
                                       "T_SisyutsuSyousai AS T1 LEFT OUTER JOIN T_Sisyutsu AS T2 ON T1.SisyutsuID = T2.SisyutsuID " +
                                       "WHERE (T2.SisyutsuBi >= " + String.Format("{0:#yyyy-MM-dd#}", kaishibi[0]) + ") " +
                                       "AND (T2.SisyutsuBi < " + String.Format("{0:#yyyy-MM-dd#}", kaishibi[12]) + ") " +
                                       "AND (T2.SisyutsuSaveKubun = TRUE) " +
                                       "AND (T2.SisyutsuSakujobi IS NULL) " +
                                       strTermWhere6 + strTermWhere2;

                // The two row sets are merged and summed per item code. UNION removes identical
                // rows, and keeping SisyutsuID and SyosaiID in both selects keeps distinct records
                // from collapsing into one. Header rows carry a NULL SyosaiID.
                strTermWhere5 = "SELECT T3.HimokuCode AS HimokuCode, " +
                                       "SUM(T3.Month1Kingaku) AS Month1Kingaku, " +
                                       "SUM(T3.Month2Kingaku) AS Month2Kingaku, " +
                                       "SUM(T3.Month3Kingaku) AS Month3Kingaku, " +
                                       "SUM(T3.Month4Kingaku) AS Month4Kingaku, " +
                                       "SUM(T3.Month5Kingaku) AS Month5Kingaku, " +
                                       "SUM(T3.Month6Kingaku) AS Month6Kingaku, " +
                                       "SUM(T3.Month7Kingaku) AS Month7Kingaku, " +
                                       "SUM(T3.Month8Kingaku) AS Month8Kingaku, " +
                                       "SUM(T3.Month9Kingaku) AS Month9Kingaku, " +
                                       "SUM(T3.Month10Kingaku) AS Month10Kingaku, " +
                                       "SUM(T3.Month11Kingaku) AS Month11Kingaku, " +
                                       "SUM(T3.Month12Kingaku) AS Month12Kingaku, " +
                                       "SUM(T3.GoukeiKingaku) AS GoukeiKingaku " +
                                       "FROM ( " + strTermWhere3 + "UNION " + strTermWhere4 + ") AS T3 " +
                                       "GROUP BY T3.HimokuCode ";

                // This reuses strTermWhere5 on its own right-hand side. The grouped query is
                // embedded before the variable is overwritten. The right join to item master rows
                // whose category is 1–10 lists every such item, even with no spending, and IIF
                // turns the missing sums into 0. The rows are ordered by category and then by item
                // code.
                strTermWhere5 = "SELECT T5.HimokuHimokukubunCode AS HimokukubunCode, " +
                                       "0 AS SyoukeiFlg, " +
                                       "T5.HimokuCode AS HimokuCode, " +
                                       "T5.HimokuMei AS HimokuMei, " +
                                       "IIF(T4.Month1Kingaku IS NULL, 0, T4.Month1Kingaku) AS Month1Kingaku, " +
                                       "IIF(T4.Month2Kingaku IS NULL, 0, T4.Month2Kingaku) AS Month2Kingaku, " +
                                       "IIF(T4.Month3Kingaku IS NULL, 0, T4.Month3Kingaku) AS Month3Kingaku, " +
                                       "IIF(T4.Month4Kingaku IS NULL, 0, T4.Month4Kingaku) AS Month4Kingaku, " +
                                       "IIF(T4.Month5Kingaku IS NULL, 0, T4.Month5Kingaku) AS Month5Kingaku, " +
                                       "IIF(T4.Month6Kingaku IS NULL, 0, T4.Month6Kingaku) AS Month6Kingaku, " +
                                       "IIF(T4.Month7Kingaku IS NULL, 0, T4.Month7Kingaku) AS Month7Kingaku, " +
                                       "IIF(T4.Month8Kingaku IS NULL, 0, T4.Month8Kingaku) AS Month8Kingaku, " +
                                       "IIF(T4.Month9Kingaku IS NULL, 0, T4.Month9Kingaku) AS Month9Kingaku, " +
                                       "IIF(T4.Month10Kingaku IS NULL, 0, T4.Month10Kingaku) AS Month10Kingaku, " +
                                       "IIF(T4.Month11Kingaku IS NULL, 0, T4.Month11Kingaku) AS Month11Kingaku, " +
                                       "IIF(T4.Month12Kingaku IS NULL, 0, T4.Month12Kingaku) AS Month12Kingaku, " +
                                       "IIF(T4.GoukeiKingaku IS NULL, 0, T4.GoukeiKingaku) AS GoukeiKingaku " +
                                       "FROM ( " + strTermWhere5 + ") AS T4 RIGHT OUTER JOIN " +
                                       "( SELECT * FROM M_Himoku AS T7 WHERE (T7.HimokuHimokukubunCode >= " + Convert.ToString(1) + ") AND (T7.HimokuHimokukubunCode <= " + Convert.ToString(10) + ") ) AS T5 ON T4.HimokuCode = T5.HimokuCode " +
                                       "ORDER BY T5.HimokuHimokukubunCode, T5.HimokuCode; "
                                       ;
                // This parameter list supplies the thirteen bucket boundaries referenced in the
                // IIF expressions.
                ClsOleDbParams parameters = new ClsOleDbParams();

                for (int i = 0; i <= 12; i++)
                {
                    // Parameter @SisyutsuBiN takes kaishibi[N] as an OLE DB Date, for N from 0 to
                    // 12 inclusive. A list shorter than 13 entries throws here or during the SQL
                    // building above.
                    parameters.Add(new ClsOleDbParam("@SisyutsuBi" + Convert.ToString(i), OleDbType.Date, kaishibi[i]));
                }

                // Select fills a data set under the V_KakeiboTsukibetsu table name using this SQL
                // and these parameters.
                kakeiboDataSet = Select(kakeiboDataSet.V_KakeiboTsukibetsu.TableName, strTermWhere5, parameters);
            }
            catch (KakeiboException)
            {
                // A KakeiboException from Select already carries its message, so it passes through
                // unwrapped.
                throw;
            }
            catch (Exception e)
            {
                // Any other failure, such as an index error on kaishibi, is wrapped with this
                // method's own message entry.
                msg = Program.kakeiboMessages.getMessage(
                    KakeiboConst.messageID.DBACCESSERROR,
                    KakeiboConst.classID.CLSDBACCESS,
                    70,
                    1
                );
                throw new KakeiboException(e, msg);
            }

            // This returns the filled per-item table from the data set that Select produced, not
            // from the empty one created at the start.
            return kakeiboDataSet.V_KakeiboTsukibetsu;
        }
        #endregion

        #region "登録データ実績対象データ取得処理（明細なし）"
        /// <summary>
        /// 月別集計情報取得処理（支出詳細を使わず支出合計で集計）
        /// </summary>
        /// <param name="kaishibi">集計期間の各月開始日</param>
        /// <param name="intShiharai">支払い区分</param>
        /// <returns>対象データをもつテーブル</returns>
        /// <remarks>なし</remarks>
        private KakeiboDataSet.V_KakeiboTsukibetsuDataTable SelectKakeiboTsukibetsuSisyutsuWithoutMeisai(
            IList<DateTime> kaishibi,
            int intShiharai)
        {
            // Same flow as SelectKakeiboTsukibetsuSisyutsu, but every non-deleted header is
            // bucketed by its own total and item code. Detail rows and the save flag are not
            // consulted.
            KakeiboDataSet kakeiboDataSet = new KakeiboDataSet();
            clsKakeiboMsg msg;

            // 支払い区分の抽出条件と各段階の抽出文
            string strKubunPrefix;
            string strKubunCondition;
            string strSisyutsuSql;
            string strSyukeiSql;
            string strHimokuSql;
            try
            {
                // The two filter pieces stay empty unless a payment kind from 1 to 5 is requested.
                strKubunPrefix = "";
                strKubunCondition = "";
                switch (intShiharai)
                {
                    case 1:
                    case 2:
                    case 3:
                    case 4:
                    case 5:
                        // Only the header table T6 is queried here, so a single prefix is needed.
                        strKubunPrefix = "AND (T6.";
                        // This gives, for example, "SisyutsuShiharaiKubun = 2) " for kind 2,
                        // closing the parenthesis opened by the prefix.
                        strKubunCondition = "SisyutsuShiharaiKubun = " + intShiharai + ") ";
                        break;
                }

                // 支出データを月ごとの金額に振り分ける
                strSisyutsuSql = "SELECT T6.SisyutsuID AS SisyutsuID, " +
                                 "NULL AS SyosaiID, " +
                                 "T6.SisyutsuHimokuCode AS HimokuCode, " +
                                 "IIF((T6.SisyutsuBi >= @SisyutsuBi0) AND (T6.SisyutsuBi < @SisyutsuBi1), T6.SisyutsuGokei, 0) AS Month1Kingaku, " +
                                 "IIF((T6.SisyutsuBi >= @SisyutsuBi1) AND (T6.SisyutsuBi < @SisyutsuBi2), T6.SisyutsuGokei, 0) AS Month2Kingaku, " +
                                 "IIF((T6.SisyutsuBi >= @SisyutsuBi2) AND (T6.SisyutsuBi < @SisyutsuBi3), T6.SisyutsuGokei, 0) AS Month3Kingaku, " +
                                 "IIF((T6.SisyutsuBi >= @SisyutsuBi3) AND (T6.SisyutsuBi < @SisyutsuBi4), T6.SisyutsuGokei, 0) AS Month4Kingaku, " +
                                 "IIF((T6.SisyutsuBi >= @SisyutsuBi4) AND (T6.SisyutsuBi < @SisyutsuBi5), T6.SisyutsuGokei, 0) AS Month5Kingaku, " +
                                 "IIF((T6.SisyutsuBi >= @SisyutsuBi5) AND (T6.SisyutsuBi < @SisyutsuBi6), T6.SisyutsuGokei, 0) AS Month6Kingaku, " +
                                 "IIF((T6.SisyutsuBi >= @SisyutsuBi6) AND (T6.SisyutsuBi < @SisyutsuBi7), T6.SisyutsuGokei, 0) AS Month7Kingaku, " +
                                 "IIF((T6.SisyutsuBi >= @SisyutsuBi7) AND (T6.SisyutsuBi < @SisyutsuBi8), T6.SisyutsuGokei, 0) AS Month8Kingaku, " +
                                 "IIF((T6.SisyutsuBi >= @SisyutsuBi8) AND (T6.SisyutsuBi < @SisyutsuBi9), T6.SisyutsuGokei, 0) AS Month9Kingaku, " +
                                 "IIF((T6.SisyutsuBi >= @SisyutsuBi9) AND (T6.SisyutsuBi < @SisyutsuBi10), T6.SisyutsuGokei, 0) AS Month10Kingaku, " +
                                 "IIF((T6.SisyutsuBi >= @SisyutsuBi10) AND (T6.SisyutsuBi < @SisyutsuBi11), T6.SisyutsuGokei, 0) AS Month11Kingaku, " +
                                 "IIF((T6.SisyutsuBi >= @SisyutsuBi11) AND (T6.SisyutsuBi < @SisyutsuBi12), T6.SisyutsuGokei, 0) AS Month12Kingaku, " +
                                 "T6.SisyutsuGokei AS GoukeiKingaku " +
                                 "FROM T_Sisyutsu AS T6 " +
                                 "WHERE (T6.SisyutsuBi >= " + String.Format("{0:#yyyy-MM-dd#}", kaishibi[0]) + ") " +
                                 "AND (T6.SisyutsuBi < " + String.Format("{0:#yyyy-MM-dd#}", kaishibi[12]) + ") " +
                                 "AND (T6.SisyutsuSakujobi IS NULL) " +
                                 strKubunPrefix + strKubunCondition;

                // 費目ごとに合計する
                strSyukeiSql = "SELECT T3.HimokuCode AS HimokuCode, " +
                               "SUM(T3.Month1Kingaku) AS Month1Kingaku, " +
                               "SUM(T3.Month2Kingaku) AS Month2Kingaku, " +
                               "SUM(T3.Month3Kingaku) AS Month3Kingaku, " +
                               "SUM(T3.Month4Kingaku) AS Month4Kingaku, " +
                               "SUM(T3.Month5Kingaku) AS Month5Kingaku, " +
                               "SUM(T3.Month6Kingaku) AS Month6Kingaku, " +
                               "SUM(T3.Month7Kingaku) AS Month7Kingaku, " +
                               "SUM(T3.Month8Kingaku) AS Month8Kingaku, " +
                               "SUM(T3.Month9Kingaku) AS Month9Kingaku, " +
                               "SUM(T3.Month10Kingaku) AS Month10Kingaku, " +
                               "SUM(T3.Month11Kingaku) AS Month11Kingaku, " +
                               "SUM(T3.Month12Kingaku) AS Month12Kingaku, " +
                               "SUM(T3.GoukeiKingaku) AS GoukeiKingaku " +
                               "FROM ( " + strSisyutsuSql + ") AS T3 " +
                               "GROUP BY T3.HimokuCode ";

                // 費目マスタと結合し、金額のない費目は0とする
                strHimokuSql = "SELECT T5.HimokuHimokukubunCode AS HimokukubunCode, " +
                               "0 AS SyoukeiFlg, " +
                               "T5.HimokuCode AS HimokuCode, " +
                               "T5.HimokuMei AS HimokuMei, " +
                               "IIF(T4.Month1Kingaku IS NULL, 0, T4.Month1Kingaku) AS Month1Kingaku, " +
                               "IIF(T4.Month2Kingaku IS NULL, 0, T4.Month2Kingaku) AS Month2Kingaku, " +
                               "IIF(T4.Month3Kingaku IS NULL, 0, T4.Month3Kingaku) AS Month3Kingaku, " +
                               "IIF(T4.Month4Kingaku IS NULL, 0, T4.Month4Kingaku) AS Month4Kingaku, " +
                               "IIF(T4.Month5Kingaku IS NULL, 0, T4.Month5Kingaku) AS Month5Kingaku, " +
                               "IIF(T4.Month6Kingaku IS NULL, 0, T4.Month6Kingaku) AS Month6Kingaku, " +
                               "IIF(T4.Month7Kingaku IS NULL, 0, T4.Month7Kingaku) AS Month7Kingaku, " +
                               "IIF(T4.Month8Kingaku IS NULL, 0, T4.Month8Kingaku) AS Month8Kingaku, " +
                               "IIF(T4.Month9Kingaku IS NULL, 0, T4.Month9Kingaku) AS Month9Kingaku, " +
                               "IIF(T4.Month10Kingaku IS NULL, 0, T4.Month10Kingaku) AS Month10Kingaku, " +
                               "IIF(T4.Month11Kingaku IS NULL, 0, T4.Month11Kingaku) AS Month11Kingaku, " +
                               "IIF(T4.Month12Kingaku IS NULL, 0, T4.Month12Kingaku) AS Month12Kingaku, " +
                               "IIF(T4.GoukeiKingaku IS NULL, 0, T4.GoukeiKingaku) AS GoukeiKingaku " +
                               "FROM ( " + strSyukeiSql + ") AS T4 RIGHT OUTER JOIN " +
                               "( SELECT * FROM M_Himoku AS T7 WHERE (T7.HimokuHimokukubunCode >= " + Convert.ToString(1) + ") AND (T7.HimokuHimokukubunCode <= " + Convert.ToString(10) + ") ) AS T5 ON T4.HimokuCode = T5.HimokuCode " +
                               "ORDER BY T5.HimokuHimokukubunCode, T5.HimokuCode; ";

                // These boundary parameters match the ones in the other method. kaishibi[0] and
                // kaishibi[12] also appear as literals in the outer date range.
                ClsOleDbParams sisyutsuBiParams = new ClsOleDbParams();

                // The loop runs to 12 inclusive because twelve buckets need thirteen boundaries,
                // with the last bucket ending before kaishibi[12].
                for (int monthIndex = 0; monthIndex <= 12; monthIndex++)
                {
                    sisyutsuBiParams.Add(new ClsOleDbParam("@SisyutsuBi" + Convert.ToString(monthIndex), OleDbType.Date, kaishibi[monthIndex]));
                }

                // The outermost query, already wrapped around the per-item sums and the per-row
                // buckets, is the one executed.
                kakeiboDataSet = Select(kakeiboDataSet.V_KakeiboTsukibetsu.TableName, strHimokuSql, sisyutsuBiParams);
            }
            catch (KakeiboException)
            {
                // An exception that is already a KakeiboException is rethrown as is.
                throw;
            }
            catch (Exception e)
            {
                // Other exceptions get a message built from this method's own entry in the message
                // table.
                msg = Program.kakeiboMessages.getMessage(
                    KakeiboConst.messageID.DBACCESSERROR,
                    KakeiboConst.classID.CLSDBACCESS,
                    82,
                    1
                );
                throw new KakeiboException(e, msg);
            }

            // Each returned row holds an item code with its category, its name, twelve monthly
            // amounts and their total, and a subtotal flag fixed at 0.
            return kakeiboDataSet.V_KakeiboTsukibetsu;
        }
        #endregion
    }
}
