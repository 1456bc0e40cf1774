/*
 * Builds the figures behind monthly expense views in this part of ClsDbAccess. One method works
 * out, for a recurring-expense row, the first-of-month of the first payment not yet recorded, the
 * first-of-month of the latest payment already due, and the month step of its schedule. Two query
 * methods build Access SQL that spreads expense amounts over twelve month columns per expense
 * item, using thirteen date boundaries. They run it through Select with those boundaries as OleDb
 * parameters. Every failure leaves the three methods as a KakeiboException carrying a
 * DBACCESSERROR message.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Windows.Forms;

namespace jp.co.alritor.ocr.ykakeibo
{
    /// <summary>
    /// [Class Name]ClsDbAccess
    /// [Summary]  DB接続使用クラス
    /// </summary>
    public partial class ClsDbAccess : ClsDbAccessIF
    {
        /// <summary>
        /// [Method Name]GetInsertSisyutsuData
        /// [Summary]  定期収支データの取得
        /// </summary>
        /// <param name="row">定期収支データ</param>
        /// <param name="saisyuShiharaibi">最終更新支払日</param>
        /// <returns>内部システムレコードデータ</returns>
        private InsertSisyutsuStruct GetInsertSisyutsuData
            (KakeiboDataSet.M_TeikiSisyutsuRow row, Nullable<DateTime> saisyuShiharaibi)
        {
            // Returns a record whose ShiharaibiFrom and ShiharaibiTo are always day 1 of a month,
            // with LoopIncrement set to 1, 2 or 12 by schedule type. To can fall before From when
            // nothing new is due. For example, a monthly row last paid 2024-05-10, seen on
            // 2024-05-20 with payday 10, gets From = 2024-06-01 and To = 2024-05-01.
            InsertSisyutsuStruct systemRecord = new();

            // Counted from January of a base year, so it can exceed 12. December with an odd
            // schedule gives 13, and a December last payment on an even schedule gives 14. The
            // "Dec 1 of the previous year plus AddMonths" pattern below rolls these into January
            // or February of the next year.
            int startMonth;
            // Payment date in the current period's month, clamped to that month's last day. It is
            // compared with the present moment to choose ShiharaibiTo.
            DateTime endFirstMonth;
            int endMonth;
            // The same clamped payment date, but in the month of TeikisisyutsuFrom. It is only
            // used when no previous payment is given.
            DateTime endFirstMonthForShiharaiKubun;

            // Any exception in the date arithmetic is caught below and rethrown wrapped. An
            // example is ArgumentOutOfRangeException from a DateTime built with an impossible
            // month or day.
            try
            {
                // The stored int is cast to the enum. Every value that is not EveryMonth,
                // EvenMonth or OddMonth goes to default and is read as a fixed month of the year.
                switch ((ShiharaiTsukiKubun)row.TeikisisyutsuShiharaiTsukiKubun)
                {
                    case ShiharaiTsukiKubun.EveryMonth:     // 毎月
                        // With no previous payment, the first period comes from the row's start
                        // date. Otherwise it is the month after the last recorded payment.
                        if (saisyuShiharaibi is null)
                        {
                            endFirstMonthForShiharaiKubun =
                                new DateTime(row.TeikisisyutsuFrom.Year, row.TeikisisyutsuFrom.Month, 1);
                            // Last day of the start month: go to the 1st, add a month, subtract a
                            // day. For example, From 2024-02-20 gives 2024-02-29.
                            endFirstMonthForShiharaiKubun = endFirstMonthForShiharaiKubun.AddMonths(1).AddDays(-1);

                            // Clamps the payment day. A day beyond the month's length (31 in
                            // February) stays at the month end, while a shorter day replaces it.
                            if (row.TeikisisyutsuShiharaibi
                                < endFirstMonthForShiharaiKubun.Day)
                            {
                                endFirstMonthForShiharaiKubun =
                                    new DateTime(row.TeikisisyutsuFrom.Year, row.TeikisisyutsuFrom.Month
                                        , row.TeikisisyutsuShiharaibi);
                            }

                            // The start month counts only if the row starts on or before that
                            // month's payment date. From 2024-02-20 with payday 25 gives
                            // 2024-02-01; with payday 10, Feb 10 precedes From, so the result is
                            // 2024-03-01.
                            if (row.TeikisisyutsuFrom <= endFirstMonthForShiharaiKubun)
                            {
                                systemRecord.ShiharaibiFrom =
                                    new DateTime(row.TeikisisyutsuFrom.Year, row.TeikisisyutsuFrom.Month, 1);
                            }
                            else
                            {
                                systemRecord.ShiharaibiFrom
                                    = (new DateTime(row.TeikisisyutsuFrom.Year, row.TeikisisyutsuFrom.Month, 1)).AddMonths(1);
                            }
                        }
                        else
                        {
                            // The day of the last payment is ignored; only its month matters. A
                            // last payment on 2024-05-10 gives 2024-06-01.
                            systemRecord.ShiharaibiFrom =
                                (new DateTime(((DateTime)saisyuShiharaibi).Year, ((DateTime)saisyuShiharaibi).Month, 1)).AddMonths(1);
                        }

                        // Same clamped-payment-day computation as above, applied to the current
                        // month.
                        endFirstMonth = (new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1)).AddMonths(1).AddDays(-1);

                        if (row.TeikisisyutsuShiharaibi < endFirstMonth.Day)
                        {
                            endFirstMonth =
                                new DateTime(DateTime.Today.Year, DateTime.Today.Month, row.TeikisisyutsuShiharaibi);
                        }

                        // DateTime.Now includes the time of day while endFirstMonth is midnight,
                        // so a payment day equal to today already counts as due.
                        if (endFirstMonth <= DateTime.Now)
                        {
                            systemRecord.ShiharaibiTo = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
                        }
                        else
                        {
                            // This month's payment is not reached yet, so the previous month is
                            // the latest due. Today 2024-05-20 with payday 25 gives 2024-04-01.
                            systemRecord.ShiharaibiTo = (new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1)).AddMonths(-1);
                        }

                        // Every month is a payment month, so consecutive periods are one month
                        // apart.
                        systemRecord.LoopIncrement = 1;
                        systemRecord.TeikiSisyutsuRow = row;
                        break;

                    // Even and odd schedules share this branch. They differ only in the parity
                    // test that picks startMonth.
                    case ShiharaiTsukiKubun.EvenMonth:      // 偶数月
                    case ShiharaiTsukiKubun.OddMonth:       // 奇数月
                        if (saisyuShiharaibi is null)
                        {
                            // Moves the start month forward to the first month of the required
                            // parity. An even schedule starting in March uses 4; an odd schedule
                            // starting in December uses 13.
                            if (row.TeikisisyutsuShiharaiTsukiKubun == (int)ShiharaiTsukiKubun.EvenMonth)
                            {
                                startMonth = row.TeikisisyutsuFrom.Month % 2 != 0
                                    ? row.TeikisisyutsuFrom.Month + 1
                                    : row.TeikisisyutsuFrom.Month;
                            }
                            else
                            {
                                startMonth = row.TeikisisyutsuFrom.Month % 2 != 1
                                    ? row.TeikisisyutsuFrom.Month + 1
                                    : row.TeikisisyutsuFrom.Month;
                            }

                            // Dec 1 of the previous year plus startMonth months is day 1 of month
                            // startMonth in From's year. One more month minus a day is that
                            // month's last day. For startMonth 4 in 2024, that is 2024-04-30.
                            endFirstMonthForShiharaiKubun =
                                (new DateTime(row.TeikisisyutsuFrom.Year - 1, 12, 1)).
                                    AddMonths(startMonth + 1).AddDays(-1);

                            if (row.TeikisisyutsuShiharaibi
                                < endFirstMonthForShiharaiKubun.Day)
                            {
                                // Day 1 of month startMonth plus (payday - 1) days is the payment
                                // date. startMonth 4 with payday 10 gives April 10.
                                endFirstMonthForShiharaiKubun =
                                    (new DateTime(row.TeikisisyutsuFrom.Year - 1, 12, 1))
                                        .AddMonths(startMonth).AddDays
                                            (row.TeikisisyutsuShiharaibi - 1);
                            }

                            // If the start date is past that payment date, the next same-parity
                            // month, two months on, is the first period. On an odd schedule, From
                            // 2024-03-15 with payday 10 passes March 10, so ShiharaibiFrom is
                            // 2024-05-01.
                            if (row.TeikisisyutsuFrom <= endFirstMonthForShiharaiKubun)
                            {
                                systemRecord.ShiharaibiFrom =
                                    (new DateTime(row.TeikisisyutsuFrom.
                                        Year - 1, 12, 1)).AddMonths(startMonth);
                            }
                            else
                            {
                                systemRecord.ShiharaibiFrom =
                                    (new DateTime(row.TeikisisyutsuFrom.
                                        Year - 1, 12, 1)).AddMonths(startMonth + 2);
                            }
                        }
                        else
                        {
                            // Picks the next month of the required parity strictly after the last
                            // payment. On an even schedule, a last payment in May gives 6 and one
                            // in June gives 8.
                            if (row.TeikisisyutsuShiharaiTsukiKubun == (int)ShiharaiTsukiKubun.EvenMonth)
                            {
                                startMonth = saisyuShiharaibi.Value.Month % 2 != 0
                                    ? saisyuShiharaibi.Value.Month + 1
                                    : saisyuShiharaibi.Value.Month + 2;
                            }
                            else
                            {
                                startMonth = saisyuShiharaibi.Value.Month % 2 != 1
                                    ? saisyuShiharaibi.Value.Month + 1
                                    : saisyuShiharaibi.Value.Month + 2;
                            }

                            // The base year is taken from the last payment, so startMonth 13 or 14
                            // becomes January or February of the following year. An even schedule
                            // last paid in December 2024 gives 2025-02-01.
                            systemRecord.ShiharaibiFrom =
                                (new DateTime(saisyuShiharaibi.Value.Year - 1, 12, 1)).
                                    AddMonths(startMonth);
                        }

                        // The current period's month is today's month if its parity matches,
                        // otherwise next month, which may be 13 in December.
                        if (row.TeikisisyutsuShiharaiTsukiKubun == (int)ShiharaiTsukiKubun.EvenMonth)
                        {
                            startMonth = DateTime.Today.Month % 2 != 0
                                    ? DateTime.Today.Month + 1
                                    : DateTime.Today.Month;
                        }
                        else
                        {
                            startMonth = DateTime.Today.Month % 2 != 1
                                    ? DateTime.Today.Month + 1
                                    : DateTime.Today.Month;
                        }

                        // Last day of the current period's month, built with the same
                        // base-plus-months pattern.
                        endFirstMonth =
                                (new DateTime(DateTime.Today.Year - 1, 12, 1)).
                                    AddMonths(startMonth + 1).AddDays(-1);

                        if (row.TeikisisyutsuShiharaibi < endFirstMonth.Day)
                        {
                            // Clamped payment date within the current period's month.
                            endFirstMonth =
                                (new DateTime(DateTime.Today.Year - 1, 12, 1)).
                                    AddMonths(startMonth).AddDays
                                        (row.TeikisisyutsuShiharaibi - 1);
                        }

                        // If that payment is already due, it is the latest period. Otherwise the
                        // same-parity month two before is used.
                        if (endFirstMonth <= DateTime.Now)
                        {
                            systemRecord.ShiharaibiTo =
                                (new DateTime(DateTime.Today.Year - 1, 12, 1)).
                                    AddMonths(startMonth);
                        }
                        else
                        {
                            // On an even schedule seen on 2024-05-20, startMonth is 6. June's
                            // payment lies ahead, so ShiharaibiTo is 2024-04-01.
                            systemRecord.ShiharaibiTo =
                                (new DateTime(DateTime.Today.Year - 1, 12, 1)).
                                    AddMonths(startMonth - 2);
                        }

                        // Payment months of one parity are two months apart.
                        systemRecord.LoopIncrement = 2;
                        systemRecord.TeikiSisyutsuRow = row;
                        break;

                    default:                                // 月指定
                        // The kubun value minus 100 is the payment month: 101 gives January and
                        // 112 gives December. A value giving a month outside 1–12 makes the
                        // DateTime constructors below throw, which the catch wraps.
                        endMonth = row.TeikisisyutsuShiharaiTsukiKubun - 101 + 1;

                        // With no previous payment, the first candidate is that month in the start
                        // date's year, subject to the clamped payment-day check below.
                        if (saisyuShiharaibi is null)
                        {
                            endFirstMonthForShiharaiKubun =
                                new DateTime(row.TeikisisyutsuFrom.Year, endMonth, 1);
                            endFirstMonthForShiharaiKubun =
                                endFirstMonthForShiharaiKubun.AddMonths(1).AddDays(-1);

                            if (row.TeikisisyutsuShiharaibi
                                < endFirstMonthForShiharaiKubun.Day)
                            {
                                endFirstMonthForShiharaiKubun =
                                    new DateTime(row.TeikisisyutsuFrom.Year, endMonth
                                        , row.TeikisisyutsuShiharaibi);
                            }

                            // If the start date is after that year's payment date, the first
                            // period moves to the next year. With kubun 104 and From 2024-06-01,
                            // April 2024 is passed, so the result is 2025-04-01.
                            if (row.TeikisisyutsuFrom <= endFirstMonthForShiharaiKubun)
                            {
                                systemRecord.ShiharaibiFrom =
                                    new DateTime(row.TeikisisyutsuFrom.Year, endMonth, 1);
                            }
                            else
                            {
                                systemRecord.ShiharaibiFrom =
                                    new DateTime(row.TeikisisyutsuFrom.Year + 1, endMonth, 1);
                            }
                        }
                        else
                        {
                            // A last payment dated before day 1 of the payment month in its own
                            // year leads to that month of the same year. A last payment in or
                            // after that month, including within it, leads to the next year.
                            if (saisyuShiharaibi < new DateTime(saisyuShiharaibi.Value.Year, endMonth, 1))
                            {
                                systemRecord.ShiharaibiFrom =
                                    new DateTime(saisyuShiharaibi.Value.Year, endMonth, 1);
                            }
                            else
                            {
                                systemRecord.ShiharaibiFrom =
                                    new DateTime(saisyuShiharaibi.Value.Year + 1, endMonth, 1);
                            }
                        }

                        // This year's payment date in the fixed month, clamped to the month end as
                        // in the other branches.
                        endFirstMonth = new DateTime(DateTime.Today.Year, endMonth, 1);
                        endFirstMonth = endFirstMonth.AddMonths(1).AddDays(-1);

                        if (row.TeikisisyutsuShiharaibi < endFirstMonth.Day)
                        {
                            endFirstMonth =
                                new DateTime(DateTime.Today.Year, endMonth, row.TeikisisyutsuShiharaibi);
                        }

                        // If this year's payment has not been reached, the latest due one is last
                        // year's. Kubun 112 seen on 2024-05-20 gives ShiharaibiTo = 2023-12-01.
                        if (endFirstMonth <= DateTime.Now)
                        {
                            systemRecord.ShiharaibiTo = new DateTime(DateTime.Today.Year, endMonth, 1);
                        }
                        else
                        {
                            systemRecord.ShiharaibiTo = new DateTime(DateTime.Today.Year - 1, endMonth, 1);
                        }

                        // A fixed-month schedule pays once a year, so periods are twelve months
                        // apart.
                        systemRecord.LoopIncrement = 12;
                        systemRecord.TeikiSisyutsuRow = row;
                        break;
                }
            }
            catch (Exception ex)
            {
                // The DBACCESSERROR message here uses arguments 69 and 1; the two query methods
                // below use 70 and 82 instead.
                clsKakeiboMsg msg = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR, KakeiboConst.classID.CLSDBACCESS, 69, 1);
                throw new KakeiboException(ex, msg);
            }

            return systemRecord;
        }

        /// <summary>
        /// [Method ID]10.4.07
        /// [Method Name]SelectKakeiboTsukibetsuSisyutsu
        /// [Summary]  支出の家計簿月別取得(list指定)
        /// </summary>
        /// <param name="kaishibi">対象月</param>
        /// <param name="intShiharai">0:全て 1:現金 2:プリペイドカード 3:クレジットカード 4,5:提携カード</param>
        /// <returns>家計簿月別データテーブル</returns>
        private KakeiboDataSet.V_KakeiboTsukibetsuDataTable SelectKakeiboTsukibetsuSisyutsu
            (IList<DateTime> kaishibi, int intShiharai)
        {
            // Returns one row per expense item whose kubun code is 1–10, with twelve month columns
            // and a total. kaishibi needs at least 13 boundaries, and column N covers dates from
            // kaishibi[N-1] up to but excluding kaishibi[N]. The empty set only supplies the table
            // name passed to Select and is replaced by its result.
            KakeiboDataSet kakeiboSet = new();

            try
            {
                // パラメータ設定部
                string sSisyutsuSearchCondition1 = "";
                // Both filter fragments stay empty unless intShiharai is 1–5. So 0, and any other
                // value, adds no payment-type filter at all.
                string sSisyutsuSearchCondition2 = "";
                string sSisyutsuSearchCondition3 = "";

                // 検索条件の設定
                switch (intShiharai)
                {
                    // 0:全て
                    case 0:

                        break;

                    // 1:現金 2:プリペイドカード 3:クレジットカード 4,5:提携カード
                    case 1:
                    case 2:
                    case 3:
                    case 4:
                    case 5:

                        // 検索用支出支払区分設定
                        sSisyutsuSearchCondition1 = $"AND (T6.";
                        // The two fragments open the condition with each SELECT's own alias (T6
                        // for headers, T2 for the headers joined to details). Condition3 holds the
                        // shared remainder.
                        sSisyutsuSearchCondition2 = $"AND (T2.";
                        // The assembled filter reads like "AND (T6.SisyutsuShiharaiKubun = 3) ".
                        // intShiharai is an int, so only digits enter the SQL text here.
                        sSisyutsuSearchCondition3 =
                            "SisyutsuShiharaiKubun = " + intShiharai + ") ";
                        break;
                }

                // SQL文の生成
                string sSisyutsuSQL =
                    "SELECT " +
                      "T6.SisyutsuID AS SisyutsuID, " +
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
                    "WHERE (T6.SisyutsuBi >= " +
                      $"{kaishibi[0]:#yyyy-MM-dd#}" + ") " +
                      "AND (T6.SisyutsuBi < " +
                      $"{kaishibi[12]:#yyyy-MM-dd#}" + ") " +
                      "AND (T6.SisyutsuSaveKubun = FALSE) " +
                      "AND (T6.SisyutsuSakujobi IS NULL) " +
                      sSisyutsuSearchCondition1 + sSisyutsuSearchCondition3 +
                    "UNION " +
                    "SELECT " +
                      "T1.SisyutsuID AS SisyutsuID, " +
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
                    "FROM T_SisyutsuSyousai AS T1 " +
                    "LEFT OUTER JOIN T_Sisyutsu AS T2 ON T1.SisyutsuID = T2.SisyutsuID " +
                    "WHERE (T2.SisyutsuBi >= " +
                      $"{kaishibi[0]:#yyyy-MM-dd#}" + ") " +
                      "AND (T2.SisyutsuBi < " +
                      $"{kaishibi[12]:#yyyy-MM-dd#}" + ") " +
                      "AND (T2.SisyutsuSaveKubun = TRUE) " +
                      "AND (T2.SisyutsuSakujobi IS NULL) " +
                      sSisyutsuSearchCondition2 + sSisyutsuSearchCondition3;

                // 支出データ(一次テーブル)
                string sSisyutsuTable1SQL =
                    "SELECT " +
                      "T3.HimokuCode AS HimokuCode, " +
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
                    "FROM ( " +
                      sSisyutsuSQL +
                    ") AS T3 " +
                    "GROUP BY T3.HimokuCode ";

                // 支出データ(二次テーブル)
                string sSisyutsuTable2SQL =
                    "SELECT " +
                      "T5.HimokuHimokukubunCode AS HimokukubunCode, " +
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
                    "FROM ( " +
                      sSisyutsuTable1SQL +
                    ") AS T4 RIGHT OUTER JOIN ( " +
                      "SELECT * FROM M_Himoku AS T7 " +
                      "WHERE (T7.HimokuHimokukubunCode >= " +
                        System.Convert.ToString(1) +
                      ") AND (T7.HimokuHimokukubunCode <= " +
                        System.Convert.ToString(10) +
                      ") " +
                    ") AS T5 ON T4.HimokuCode = T5.HimokuCode " +
                    "ORDER BY T5.HimokuHimokukubunCode, T5.HimokuCode; ";

                // SQL文中のパラメータに対する設定
                ClsOleDbParams oleDbParams_ = new();
                // The union's first SELECT takes whole-expense totals from T_Sisyutsu rows whose
                // SisyutsuSaveKubun is FALSE. The second takes T_SisyutsuSyousai detail prices for
                // headers whose flag is TRUE, so each expense counts either by its total or by its
                // details. Both skip rows with a SisyutsuSakujobi. Its WHERE tests on T2 drop
                // details without a header. The IDs in the select list keep otherwise identical
                // rows apart, because UNION removes duplicate rows.
                for (int i = 0; i <= 12; i++)
                {
                    // Adds @SisyutsuBi0 through @SisyutsuBi12 in index order; they feed the IIF
                    // month buckets. A row dated 2024-03-15, with kaishibi[2] = 2024-03-01 and
                    // kaishibi[3] = 2024-04-01, goes to Month3Kingaku and contributes 0 to every
                    // other month column. The outer WHERE instead inlines kaishibi[0] and
                    // kaishibi[12] as #yyyy-MM-dd# literals, which drops any time part.
                    oleDbParams_.Add(new ClsOleDbParam("@SisyutsuBi" + Convert.ToString(i), OleDbType.Date, kaishibi[i]));
                }

                // 問い合わせに関する設定
                kakeiboSet = Select(kakeiboSet.V_KakeiboTsukibetsu.TableName, sSisyutsuTable2SQL, oleDbParams_);
            }
            catch (KakeiboException ex)
            {
                // A KakeiboException raised by Select is rethrown rather than wrapped again, so
                // its message is kept. Any other exception is wrapped below with code 70,
                // including the index failure when kaishibi has fewer than 13 entries.
                throw ex;
            }
            catch (Exception ex)
            {
                clsKakeiboMsg msg = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR, KakeiboConst.classID.CLSDBACCESS, 70, 1);
                throw new KakeiboException(ex, msg);
            }

            // The table comes from three query layers. First come rows per expense or detail, then
            // sums per HimokuCode, then a right join to M_Himoku items with kubun code 1–10. That
            // join lists every such item, with 0 where nothing was spent, and leaves out items
            // outside the range. SyoukeiFlg is always 0, and rows are ordered by kubun code, then
            // item code. GoukeiKingaku sums the whole kaishibi[0]–kaishibi[12] window, so it
            // equals the month columns' sum only when the boundaries ascend.
            return kakeiboSet.V_KakeiboTsukibetsu;
        }

        /// <summary>
        /// [Method ID]10.4.09
        /// [Method Name]SelectKakeiboTsukibetsuSisyutsuWithoutMeisai
        /// [Summary]  支出の家計簿月別取得(list指定)詳細項目なし(傾向分析比較用)
        /// </summary>
        /// <param name="kaishibi">対象月</param>
        /// <param name="intShiharai">0:全て 1:現金 2:プリペイドカード 3:クレジットカード 4,5:提携カード</param>
        /// <returns>家計簿月別データテーブル</returns>
        private KakeiboDataSet.V_KakeiboTsukibetsuDataTable SelectKakeiboTsukibetsuSisyutsuWithoutMeisai
            (IList<DateTime> kaishibi, int intShiharai)
        {
            // Same output shape and item list as the method above, but built only from T_Sisyutsu
            // header totals, whatever their SisyutsuSaveKubun, with no detail rows.
            KakeiboDataSet kakeiboSet = new();

            try
            {
                // パラメータ設定部
                string sSisyutsuSearchCondition1 = "";
                // As above, intShiharai 0, or any value outside 1–5, leaves both fragments empty
                // and applies no payment-type filter.
                string sSisyutsuSearchCondition2 = "";

                // 検索条件の設定
                switch (intShiharai)
                {
                    // 0:全て
                    case 0:

                        break;

                    // 1:現金 2:プリペイドカード 3:クレジットカード 4,5:提携カード
                    case 1:
                    case 2:
                    case 3:
                    case 4:
                    case 5:

                        // 検索用支出支払区分設定
                        sSisyutsuSearchCondition1 = $"AND (T6.";
                        // There is a single SELECT here, so one alias fragment plus this remainder
                        // form the filter, for example "AND (T6.SisyutsuShiharaiKubun = 2) ".
                        sSisyutsuSearchCondition2 = string.Concat("SisyutsuShiharaiKubun = ", intShiharai, ") ");
                        break;
                }

                // SQL文の生成
                string sSisyutsuSQL =
                    "SELECT " +
                      "T6.SisyutsuID AS SisyutsuID, " +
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
                    "WHERE (T6.SisyutsuBi >= " +
                      $"{kaishibi[0]:#yyyy-MM-dd#}" + ") " +
                      "AND (T6.SisyutsuBi < " +
                      $"{kaishibi[12]:#yyyy-MM-dd#}" + ") " +
                      "AND (T6.SisyutsuSakujobi IS NULL) " +
                      sSisyutsuSearchCondition1 + sSisyutsuSearchCondition2;

                // 支出データ(一次テーブル)
                string sSisyutsuTable1SQL =
                    "SELECT " +
                      "T3.HimokuCode AS HimokuCode, " +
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
                    "FROM ( " +
                      sSisyutsuSQL +
                    ") AS T3 " +
                    "GROUP BY T3.HimokuCode ";

                // 支出データ(二次テーブル)
                string sSisyutsuTable2SQL =
                    "SELECT " +
                      "T5.HimokuHimokukubunCode AS HimokukubunCode, " +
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
                    "FROM ( " +
                      sSisyutsuTable1SQL +
                    ") AS T4 RIGHT OUTER JOIN ( " +
                      "SELECT * FROM M_Himoku AS T7 " +
                      "WHERE (T7.HimokuHimokukubunCode >= " +
                        System.Convert.ToString(1) +
                      ") AND (T7.HimokuHimokukubunCode <= " +
                        System.Convert.ToString(10) +
                      ") " +
                    ") AS T5 ON T4.HimokuCode = T5.HimokuCode " +
                    "ORDER BY T5.HimokuHimokukubunCode, T5.HimokuCode; ";

                // SQL文中のパラメータに対する設定
                ClsOleDbParams oleDbParams_ = new();
                // The same thirteen boundary parameters as in the method above. kaishibi must
                // again hold at least 13 dates, and the outer WHERE inlines only the first and the
                // thirteenth.
                for (int i = 0; i <= 12; i++)
                {
                    oleDbParams_.Add(new ClsOleDbParam("@SisyutsuBi" + Convert.ToString(i), OleDbType.Date, kaishibi[i]));
                }

                // 問い合わせに関する設定
                kakeiboSet = Select(kakeiboSet.V_KakeiboTsukibetsu.TableName, sSisyutsuTable2SQL, oleDbParams_);
            }
            catch (KakeiboException ex)
            {
                // Select's own KakeiboException passes up without a second wrapping. Anything
                // else, including a short kaishibi list, is wrapped below with code 82.
                throw ex;
            }
            catch (Exception ex)
            {
                clsKakeiboMsg msg = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR, KakeiboConst.classID.CLSDBACCESS, 82, 1);
                throw new KakeiboException(ex, msg);
            }

            // One row per item with kubun code 1–10, ordered by kubun code and item code. Items
            // with no matching expense carry zeros in every month column and in the total.
            return kakeiboSet.V_KakeiboTsukibetsu;
        }
    }
}
