/*
 * Declares the numeric codes and enumerations used by the ClsDbAccess data-access class, and three
 * private query builders that produce per-day CSV totals for a month-long window. Each builder
 * concatenates a Jet/Access-style SQL string with one DayNKingaku column per day of the window. It
 * then binds days+1 date parameters as the day boundaries, calls Select with a KakeiboDataSet
 * table name, and returns that typed table. A KakeiboException is rethrown unchanged. Any other
 * exception is wrapped with a message looked up by a MethordNo3 code, so each builder's failure
 * can be traced to its own code.
 */
using System;
using System.Data.OleDb;

namespace jp.co.alritor.ocr.ykakeibo
{
    public partial class ClsDbAccess : ClsDbAccessIF
    {
        #region 列挙型

        /// <summary>
        /// メソッドを特定する番号
        /// </summary>
        private enum MethordNo : int
        {
            /// <summary>
            /// Numbering starts at 1 and each later member takes the next integer, so ClsDbAccess_s
            /// is 2, SelectKihonSettei is 3, and the last member, SelectYosanTsukibetsu, is 83.
            /// Inserting a member in the middle shifts every value after it.
            /// </summary>
            ClsDbAccess = 1,
            ClsDbAccess_s,
            SelectKihonSettei,
            UpdateKihonSettei,
            SelectStartDayInMonth_D_i,
            SelectStartDayInYear_D_i,
            SelectSG,
            UpdateSG,
            SelectDiary,
            UpdateDiary,
            SelectHimokukubun,
            SelectHimoku,
            SelectHimoku_S,
            SelectHimoku_i,
            SelectUchiwake,
            SelectUchiwake_i,
            InsertUchiwake_i_s,
            InsertUchiwake_R,
            UpdateUchiwake_i_s_i_s,
            UpdateUchiwake_i_s_s,
            UpdateUchiwake_R_R,
            DeleteUchiwake_i_s,
            DeleteUchiwake_R,
            SelectHinmei,
            SelectHinmei_i_s,
            InsertHinmei_i_s_s,
            InsertHinmei_R,
            UpdateHinmei_i_s_s_i_s_s,
            UpdateHinmei_i_s_s_s,
            UpdateHinmei_R_R,
            DeleteHinmei_i_s_s,
            DeleteHinmei_R,
            SelectTenpo,
            SelectTenpoByKashiramoji,
            InsertTenpo,
            UpdateTenpo_s_R,
            UpdateTenpo_R_R,
            DeleteTenpo_s,
            DeleteTenpo_R,
            SelectShiharaiTsukiKubun,
            SelectSisyutsu,
            SelectSisyutsuThisWeek,
            SelectSisyutsu_D,
            SelectSisyutsu_i,
            UpdateSisyutsu_DS,
            UpdateSisyutsu_DT,
            InsertSisyutsuOfTeikiSisyutsu,
            SelectTeikiSisyutsu,
            UpdateTeikiSisyutsu,
            SelectTeikiSisyutuRireki,
            InsertTeikiSisyutsuRireki,
            SelectSyunyu,
            UpdateSyunyu,
            SelectKakeiboTsukibetsu,
            SelectKakeiboHibetsu,
            SelectKakeiboMeisai,
            SelectZandaka,
            SelectYosanJisseki,
            UpdateYosan,
            SelectKakeiUploadInRecent,
            SelectUploadAlart,
            DeleteUnnecessaryTables,
            SelectStartDayInMonth_D_i_i,
            SelectStartDayInYear_D_i_i_i,
            UpdateSisyutsuForInsert,
            UpdateSisyutsuForUpdate,
            UpdateSisyutsuForDelete,
            UpdateSisyutsuForSyousai,
            GetInsertSisyutsuData,
            SelectKakeiboTsukibetsuSisyutsu,
            SelectKakeiboTsukibetsuSisyutsuSum,
            SelectKakeiboTsukibetsuSyunyu,
            SelectKakeiboTsukibetsuUchiwakeSisyutsu,
            SelectKakeiboTsukibetsuUchiwakeSyunyu,
            SelectKakeiboHibetsuSisyutsu,
            SelectKakeiboHibetsuSyunyu,
            SelectKakeiboHibetsuUchiwakeSisyutsu,
            SelectKakeiboHibetsuUchiwakeSyunyu,
            CountUchiwake,
            ClearKihonSetteiDBID,
            SelectKakeiboTsukibetsuWithoutMeisai,
            SelectKakeiboTsukibetsuSisyutsuWithoutMeisai,
            SelectYosanTsukibetsu
        }

        /// <summary>
        /// メソッドを特定する番号2
        /// </summary>
        private enum MethordNo2 : int
        {
            /// <summary>
            /// Starts at 2001, well above the 83 used by MethordNo, so codes from the two enums
            /// never coincide. RollbackUL ends up as 2010.
            /// </summary>
            SelectULReceiptData = 2001,
            SelectULReceiptDetailData,
            SelectULKakeiboData,
            SelectULKakeiboReUpLoad,
            SelectReceiptUploadInRecent,
            InsertReceiptUploadRireki,
            InsertKakeiUploadRireki,
            BeginTransactionUL,
            CommitUL,
            RollbackUL
        }

        /// <summary>
        /// メソッドを特定する番号3
        /// </summary>
        private enum MethordNo3 : int
        {
            /// <summary>
            /// Counting from 3001 gives SelectKakeiboHibetsuSyunyuCSV 3018,
            /// SelectKakeiboHibetsuUchiwakeSisyutsuCSV 3019 and
            /// SelectKakeiboHibetsuUchiwakeSyunyuCSV 3020. These are the values cast to int in the
            /// catch blocks below, so reordering this list changes which message those methods
            /// report.
            /// </summary>
            SelectBank = 3001,
            UpdateBank,
            InsertBank,
            DeleteBank,
            SelectCreditCard,
            UpdateCreditCard,
            InsertCreditCard,
            DeleteCreditCard,
            getHikiotoshiBi,
            SelectCreditTsukiKubun,
            SelectCreditHiKubun,
            SelectKouzaHikiotoshiTsukibetsu,
            SelectKouzaHikiotoshiHibetsu,
            SelectTaishogaiHinmei,
            CountHimoku,
            SelectKakeiboHibetsuCSV,
            SelectKakeiboHibetsuSisyutsuCSV,
            SelectKakeiboHibetsuSyunyuCSV,
            SelectKakeiboHibetsuUchiwakeSisyutsuCSV,
            SelectKakeiboHibetsuUchiwakeSyunyuCSV
        }

        /// <summary>
        /// メソッドを特定する番号4
        /// </summary>
        private enum MethordNo4 : int
        {
            /// <summary>
            /// Starts at 4001, so UpdateBankToSisyutsuCredit is 4014. The trailing comma after it
            /// is allowed by C# and adds no member.
            /// </summary>
            SelectElectronicMoney = 4001,
            UpdateElectronicMoney,
            InsertElectronicMoney,
            DeleteElectronicMoney,
            SelectPointCard,
            UpdatePointCard,
            InsertPointCard,
            DeletePointCard,
            SelectSisyutsuYotei,
            UpdateSisyutsuYotei,
            InsertSisyutsuYotei,
            DeleteSisyutsuYotei,
            InsertSisyutsuOfSisyutsuYotei,
            UpdateBankToSisyutsuCredit,
        }

        #endregion


        //月次支払月区分
        public enum ShiharaiTsukiKubun : int
        {
            /// <summary>
            /// The three cycle values are 1 to 3, while single months start at 101, so each month
            /// value equals 100 plus its month number. For example, June is 106 and December is
            /// 112.
            /// </summary>
            EveryMonth = 1,
            EvenMonth,
            OddMonth,
            January = 101,
            February,
            March,
            April,
            May,
            June,
            July,
            August,
            September,
            October,
            November,
            December
        }

        //支出月区分
        public enum ShiharaiTsukiKubun2 : int
        {
            /// <summary>
            /// ThisMonth is 1, NextMonth 2 and Next2Month 3, one more than the number of months
            /// ahead each name describes.
            /// </summary>
            ThisMonth = 1,
            NextMonth,
            Next2Month
        }

        //支払済区分
        public enum KeijyoKubun : int
        {
            /// <summary>
            /// With no explicit values, ShiharaiMi is 0 and ShiharaiSumi is 1.
            /// </summary>
            ShiharaiMi,
            ShiharaiSumi
        }

        //明細編集モードコード
        public enum HensyuCode : int
        {
            NotEdit = 0,
            Insert = 1,
            Update = 2,
            Delete = 3
        }

        //使種区分
        public enum SyuShiKubun : int
        {
            /// <summary>
            /// Sisyutsu is 1 and Syunyu, taking the next value, is 2.
            /// </summary>
            Sisyutsu = 1,
            Syunyu
        }

        //支支区分
        public enum ShiharaiKubun : int
        {
            /// <summary>
            /// Money is 1 through PointCard 5. These five values are exactly the cases the switch
            /// in SelectKakeiboHibetsuUchiwakeSisyutsuCSV turns into a payment-kind filter.
            /// </summary>
            Money = 1,
            Bank,
            CreditCard,
            ElectronicMoney,

            PointCard
        }

        //入金区分
        public enum Nyukin : int
        {
            /// <summary>
            /// Money is 1 and Bank is 2, matching the first two values of ShiharaiKubun.
            /// </summary>
            Money = 1,
            Bank
        }

        //引落区分
        public enum HikiotoshiKubun : int
        {
            /// <summary>
            /// Implicit values make HikiotoshiMi 0 and HikiotoshiSumi 1.
            /// </summary>
            HikiotoshiMi,
            HikiotoshiSumi
        }

        //家計簿アップロードID
        public enum KakeiUploadID : int
        {
            /// <summary>
            /// UploadDate is 0 and UploadTaishoNenGetsu is 1.
            /// </summary>
            UploadDate,
            UploadTaishoNenGetsu
        }

        //アップロード状態
        public enum UploadStatus
        {
            /// <summary>
            /// Success, with value 0, is the only named status.
            /// </summary>
            Success = 0,
        }

        //支出区分
        public enum SisyutsuKubun : int
        {
            /// <summary>
            /// Receipt is 1, Tenyuryoku 2 and Teiki 3.
            /// </summary>
            Receipt = 1,
            Tenyuryoku,
            Teiki
        }

        //指定月
        public enum TsukiKubun : int
        {
            TsukiKubunTougetsu = 0,
            TsukiKubunZengetsu = 1
        }

        //アップロード警告区分
        public enum UploadAlartKubun : int
        {
            /// <summary>
            /// Receipt is 0 and Kakeibo is 1.
            /// </summary>
            Receipt = 0,
            Kakeibo
        }

        //指定科目コード
        public enum HimokuCode : int
        {
            /// <summary>
            /// Each Goukei member shares its value with the matching Max member, and Zandaka shares
            /// 3000 with SonotaMax. Enum.ToString on 1000, 2000 or 3000 may therefore return either
            /// name. Compare these by numeric value, not by name.
            /// </summary>
            SisyutsuMin = 101,
            SisyutsuGoukei = 1000,
            SisyutsuMax = 1000,
            SyunyuMin = 1101,
            SyunyuGoukei = 2000,
            SyunyuMax = 2000,
            SonotaMin = 2101,
            Zandaka = 3000,
            SonotaMax = 3000,
        }

        //指定科目区分コード
        public enum HimokukubunCode : int
        {
            /// <summary>
            /// The same layout scaled down by 100. SyunyuMin 11 and SyunyuMax 20 are the inclusive
            /// bounds the income queries below use to choose M_Himoku rows.
            /// </summary>
            SisyutsuMin = 1,
            SisyutsuGoukei = 10,
            SisyutsuMax = 10,
            SyunyuMin = 11,
            SyunyuGoukei = 20,
            SyunyuMax = 20,
            SonotaMin = 21,
            Zandaka = 30,
            SonotaMax = 30,
        }


        /// <summary>
        /// 【構造体定義】支出明細を取得して登録する際に使用します。
        /// </summary>
        private struct InsertSisyutsuStruct
        {
            /// <summary>
            /// 支払い日(From)
            /// </summary>
            public DateTime ShiharaibiFrom;

            /// <summary>
            /// 支払い日(To)
            /// </summary>
            public DateTime ShiharaibiTo;

            /// <summary>
            /// ループインクリメント
            /// </summary>
            public int LoopIncrement;

            /// <summary>
            /// 支出定期データロー
            /// </summary>
            public KakeiboDataSet.M_TeikiSisyutsuRow TeikiSisyutsuRow;

            /// <summary>
            /// コンストラクタ
            /// </summary>
            public InsertSisyutsuStruct(DateTime shiharaibiFrom, DateTime shiharaibiTo, int loopIncrement, KakeiboDataSet.M_TeikiSisyutsuRow teikiSisyutsuRow)
            {
                // A struct constructor must assign every field before it returns, so all four
                // fields are set here from the arguments.
                ShiharaibiFrom = shiharaibiFrom;
                ShiharaibiTo = shiharaibiTo;
                LoopIncrement = loopIncrement;
                TeikiSisyutsuRow = teikiSisyutsuRow;
            }

        }

        /// <summary>
        /// Returns one row per income Himoku with a total for each day of the window and a
        /// GoukeiKingaku for the whole window. Himoku with no income in the window still appear,
        /// filled with zeros.
        /// </summary>
        private KakeiboDataSet.V_CSVKakeiboHibetsuDataTable SelectKakeiboHibetsuSyunyuCSV(DateTime kaishibi)
        {
            KakeiboDataSet ds = new KakeiboDataSet();
            // days is the length of kaishibi's calendar month, not the days left in it. With
            // kaishibi on 15 January, days is 31, so the window runs from 15 January up to, but
            // not including, 15 February.
            int days = DateTime.DaysInMonth(kaishibi.Year, kaishibi.Month); // 月末

            string sql1, sql2; // クエリー文字列
            int d; // 数値ワーク
            clsKakeiboMsg msg;

            try
            {
                // ★収入テーブルから収入を捉えるクエリー
                sql1 = "SELECT SyunyuHimokuCode AS HimokuCode, ";
                // Day d sums SyunyuKingaku whose SyunyuBi is at or after parameter d-1 and before
                // parameter d. Day1 therefore covers kaishibi itself, and Day31 in the January
                // example covers 14 February.
                for (d = 1; d <= days; d++)
                {
                    sql1 += "SUM(IIF((SyunyuBi >= @SyunyuBi" + Convert.ToString(d - 1) + ")" + " AND (SyunyuBi < @SyunyuBi" + Convert.ToString(d) + "), SyunyuKingaku, 0)) AS Day" + Convert.ToString(d) + "Kingaku, ";
                }
                // The outer bounds are written as #yyyy-MM-dd# date literals, the form Access SQL
                // expects. The upper literal, kaishibi plus days, is the same date as the last
                // parameter. Only undeleted rows, those with SyunyuSakujobi null, are counted.
                sql1 += "SUM(SyunyuKingaku) AS GoukeiKingaku " +
                        "FROM T_Syunyu " +
                        "WHERE (SyunyuBi >= " + string.Format("{0:#yyyy-MM-dd#}", kaishibi) + ")" +
                        " AND (SyunyuBi < " + string.Format("{0:#yyyy-MM-dd#}", kaishibi.AddDays(days)) + ")" +
                        " AND (SyunyuSakujobi IS NULL) " +
                        "GROUP BY SyunyuHimokuCode ";

                // ★クエリー文字列を作成
                sql2 = "SELECT T1.HimokuHimokukubunCode AS HimokukubunCode, 0 AS SyoukeiFlg, T1.HimokuCode AS HimokuCode, T1.HimokuMei AS HimokuMei, ";
                // SyoukeiFlg is the constant 0 on every row. The LEFT OUTER JOIN keeps each
                // income-range M_Himoku row even when the subquery has no group for it, and IIF
                // turns the resulting NULLs into 0.
                for (d = 1; d <= days; d++)
                {
                    sql2 += "IIF(T2.Day" + Convert.ToString(d) + "Kingaku IS NULL, 0, T2.Day" + Convert.ToString(d) + "Kingaku) AS Day" + Convert.ToString(d) + "Kingaku, ";
                }
                sql2 += "IIF(T2.GoukeiKingaku IS NULL, 0, T2.GoukeiKingaku) AS GoukeiKingaku " +
                        "FROM M_Himoku AS T1 " +
                        "LEFT OUTER JOIN ( " + sql1 + ") AS T2 ON T1.HimokuCode = T2.HimokuCode " +
                        "WHERE (T1.HimokuHimokukubunCode >= " + Convert.ToString((int)HimokukubunCode.SyunyuMin) + ") AND (T1.HimokuHimokukubunCode <= " + Convert.ToString((int)HimokukubunCode.SyunyuMax) + ") " +
                        "ORDER BY T1.HimokuHimokukubunCode, T1.HimokuCode; ";

                ClsDbAccessIF.ClsOleDbParams ps = new ClsDbAccessIF.ClsOleDbParams();
                // Counting from 0 through days inclusive creates days+1 boundary parameters. For a
                // 30-day month that is @SyunyuBi0 (kaishibi) through @SyunyuBi30 (kaishibi plus 30
                // days), so every Day column has both its lower and upper bound.
                for (d = 0; d <= days; d++)
                {
                    ps.Add(new ClsDbAccessIF.ClsOleDbParam("@SyunyuBi" + Convert.ToString(d), OleDbType.Date, kaishibi.AddDays(d)));
                }
                
                // The returned dataset replaces ds, and the table read at the end must carry the
                // name passed here.
                ds = Select(ds.V_CSVKakeiboHibetsu.TableName, sql2, ps);
            }
            catch (KakeiboException ke)
            {
                // A KakeiboException already carries its own message, so it is rethrown rather
                // than wrapped a second time.
                throw ke;
            }
            catch (Exception ex)
            {
                // The message is found by the DB access error id, the class id and method code
                // 3018. The final argument 1 marks this catch site.
                msg = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR, KakeiboConst.classID.CLSDBACCESS, (int)(MethordNo3.SelectKakeiboHibetsuSyunyuCSV), 1);
                throw new KakeiboException(ex, msg);
            }

            return ds.V_CSVKakeiboHibetsu;
        }


        /// <summary>
        /// Returns per-day expenditure totals grouped by Himoku and UchiwakeMei. It merges two
        /// sources: whole totals of T_Sisyutsu rows whose SisyutsuSaveKubun is FALSE, and line
        /// prices from T_SisyutsuSyousai for headers whose SisyutsuSaveKubun is TRUE. The result
        /// can be limited to one payment kind.
        /// </summary>
        private KakeiboDataSet.V_CSVKakeiboHibetsuUchiwakeDataTable SelectKakeiboHibetsuUchiwakeSisyutsuCSV(DateTime kaishibi, int intShiharai)
        {
            KakeiboDataSet ds = new KakeiboDataSet();
            int days = DateTime.DaysInMonth(kaishibi.Year, kaishibi.Month); // 月末
            string sqlD = "";
            string sqlM = "";
            string sqlK = "";

            string sql1, sql2, sql3, sql4, sql5; // クエリー文字列
            int d; // 数値ワーク
            clsKakeiboMsg msg;

            try
            {
                sqlD = "";
                sqlM = "";
                sqlK = "";

                //明細の時のパラメータ設定
                switch (intShiharai)
                {
                    case (int)ShiharaiKubun.Money:
                    case (int)ShiharaiKubun.Bank:
                    case (int)ShiharaiKubun.CreditCard:
                    case (int)ShiharaiKubun.ElectronicMoney:
                    case (int)ShiharaiKubun.PointCard:
                        sqlD = "AND (T6.";
                        sqlM = "AND (T2.";
                        sqlK = "SisyutsuShiharaiKubun = " + intShiharai + ") ";
                        break;
                }


                // クエリー文字列を作成

                //直接入力と定期支出
                sql1 = "SELECT T6.SisyutsuID AS SisyutsuID, NULL AS SyosaiID, T6.SisyutsuHimokuCode AS HimokuCode, T6.SisyutsuUchiwakeMei AS UchiwakeMei, ";
                // This part does not aggregate; each qualifying T_Sisyutsu row gives one row. Its
                // SisyutsuGokei lands in the single Day column for its date and 0 in the others.
                // NULL AS SyosaiID keeps the column list aligned with sql2 so the two can be
                // combined with UNION.
                for (d = 1; d <= days; d++)
                {
                    sql1 += "IIF((T6.SisyutsuBi >= @SisyutsuBi" + Convert.ToString(d - 1) + ")" + " AND (T6.SisyutsuBi < @SisyutsuBi" + Convert.ToString(d) + "), T6.SisyutsuGokei, 0) AS Day" + Convert.ToString(d) + "Kingaku, ";
                }
                sql1 += "T6.SisyutsuGokei AS GoukeiKingaku " +
                        "FROM T_Sisyutsu AS T6 " +
                        "WHERE (T6.SisyutsuBi >= " + string.Format("{0:#yyyy-MM-dd#}", kaishibi) + ")" +
                        " AND (T6.SisyutsuBi < " + string.Format("{0:#yyyy-MM-dd#}", kaishibi.AddDays(days)) + ")" +
                        " AND (T6.SisyutsuSaveKubun = FALSE) AND (T6.SisyutsuSakujobi IS NULL) " + sqlD + sqlK;

                //領収書読取
                sql2 = "SELECT T1.SisyutsuID AS SisyutsuID, T1.SisyutsuSyosaiID AS SyosaiID, T1.SisyutsuSyosaiHimokuCode AS HimokuCode, T1.SisyutsuSyosaiUchiwakeMei AS UchiwakeMei, ";
                // Each detail line gets its date from its header row T2. Because the WHERE clause
                // tests T2 columns, detail lines with no matching header are dropped despite the
                // outer join.
                for (d = 1; d <= days; d++)
                {
                    sql2 += "IIF((T2.SisyutsuBi >= @SisyutsuBi" + Convert.ToString(d - 1) + ")" + " AND (T2.SisyutsuBi < @SisyutsuBi" + Convert.ToString(d) + "), T1.SisyutsuSyosaiKakaku, 0) AS Day" + Convert.ToString(d) + "Kingaku, ";
                }
                sql2 += "T1.SisyutsuSyosaiKakaku AS GoukeiKingaku " +
                        "FROM T_SisyutsuSyousai AS T1 " +
                        "LEFT OUTER JOIN T_Sisyutsu AS T2 ON T1.SisyutsuID = T2.SisyutsuID " +
                        "WHERE (T2.SisyutsuBi >= " + string.Format("{0:#yyyy-MM-dd#}", kaishibi) + ")" +
                        " AND (T2.SisyutsuBi < " + string.Format("{0:#yyyy-MM-dd#}", kaishibi.AddDays(days)) + ")" +
                        " AND (T2.SisyutsuSaveKubun = TRUE) AND (T2.SisyutsuSakujobi IS NULL) " + sqlM + sqlK;

                //明細の合計金額算出

                sql3 = "SELECT T3.HimokuCode AS HimokuCode, T3.UchiwakeMei AS UchiwakeMei, ";
                // UNION removes duplicate rows, but every source row carries its SisyutsuID, and
                // detail rows also carry their SyosaiID. Rows are therefore only identical when
                // they come from the same entry, and separate purchases with the same amount
                // survive to be summed. The sums then collapse rows sharing a HimokuCode and
                // UchiwakeMei.
                for (d = 1; d <= days; d++)
                {
                    sql3 += "SUM(T3.Day" + Convert.ToString(d) + "Kingaku) AS Day" + Convert.ToString(d) + "Kingaku, ";
                }
                sql3 += "SUM(T3.GoukeiKingaku) AS GoukeiKingaku " +
                        "FROM ( " + sql1 + "UNION " + sql2 + ") AS T3 " +
                        "GROUP BY T3.HimokuCode, T3.UchiwakeMei ";

                sql4 = "SELECT T5.HimokuHimokukubunCode AS HimokukubunCode, T4.HimokuCode AS HimokuCode, T4.UchiwakeMei AS UchiwakeMei, ";
                for (d = 1; d <= days; d++)
                {
                    sql4 += "T4.Day" + Convert.ToString(d) + "Kingaku, ";
                }

                //明細合計と大費目テーブル結合する
                sql5 = sql4 + "T4.GoukeiKingaku " +
                        "FROM ( " + sql3 + ") AS T4 " +
                        "LEFT OUTER JOIN M_Himoku AS T5 ON T4.HimokuCode = T5.HimokuCode " +
                        "ORDER BY T5.HimokuHimokukubunCode, T4.HimokuCode, T4.UchiwakeMei; ";

                ClsDbAccessIF.ClsOleDbParams ps = new ClsDbAccessIF.ClsOleDbParams();
                // The same days+1 boundary dates as in the income query, named @SisyutsuBi0
                // through @SisyutsuBi{days}, shared by both halves of the UNION.
                for (d = 0; d <= days; d++)
                {
                    ps.Add(new ClsDbAccessIF.ClsOleDbParam("@SisyutsuBi" + Convert.ToString(d), OleDbType.Date, kaishibi.AddDays(d)));
                }

                ds = Select(ds.V_CSVKakeiboHibetsuUchiwake.TableName, sql5, ps);
            }
            catch (KakeiboException ke)
            {
                throw ke;
            }
            catch (Exception ex)
            {
                // The message is found by the DB access error id, the class id and method code
                // 3019, so failures here are told apart from the other builders.
                msg = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR, KakeiboConst.classID.CLSDBACCESS, (int)(MethordNo3.SelectKakeiboHibetsuUchiwakeSisyutsuCSV), 1);
                throw new KakeiboException(ex, msg);
            }

            return ds.V_CSVKakeiboHibetsuUchiwake;
        }


        //日指定の取得で明細毎の収入の合計に使います。
        private KakeiboDataSet.V_CSVKakeiboHibetsuUchiwakeDataTable SelectKakeiboHibetsuUchiwakeSyunyuCSV(DateTime kaishibi)
        {
            // Unlike SelectKakeiboHibetsuSyunyuCSV, rows here are split by UchiwakeMei. Only
            // combinations that actually received income in the window appear, rather than every
            // Himoku.
            KakeiboDataSet ds = new KakeiboDataSet();
            int days = DateTime.DaysInMonth(kaishibi.Year, kaishibi.Month); // 月末

            string sql1, sql2; // クエリー文字列
            int d; // 数値ワーク
            clsKakeiboMsg msg;

            try
            {

                // ★クエリー文字列を作成

                sql1 = "SELECT SyunyuHimokuCode AS HimokuCode, SyunyuUchiwakeMei AS UchiwakeMei, ";

                // Grouping by both SyunyuHimokuCode and SyunyuUchiwakeMei gives one row per Himoku
                // and Uchiwake pair. Each DayN column sums only that day's slice, as in the
                // non-Uchiwake query.
                for (d = 1; d <= days; d++)
                {
                    sql1 += "SUM(IIF((SyunyuBi >= @SyunyuBi" + Convert.ToString(d - 1) + ")" +
                            " AND (SyunyuBi < @SyunyuBi" + Convert.ToString(d) + "), SyunyuKingaku, 0)) AS Day" + Convert.ToString(d) + "Kingaku, ";
                }
                sql1 += "SUM(SyunyuKingaku) AS GoukeiKingaku " +
                        "FROM T_Syunyu " +
                        "WHERE (SyunyuBi >= " + string.Format("{0:#yyyy-MM-dd#}", kaishibi) + ")" +
                        " AND (SyunyuBi < " + string.Format("{0:#yyyy-MM-dd#}", kaishibi.AddDays(days)) + ")" +
                        " AND (SyunyuSakujobi IS NULL) " +
                        "GROUP BY SyunyuHimokuCode, SyunyuUchiwakeMei ";

                sql2 = "SELECT T1.HimokuHimokukubunCode AS HimokukubunCode, T2.HimokuCode AS HimokuCode, T2.UchiwakeMei AS UchiwakeMei, ";
                for (d = 1; d <= days; d++)
                {
                    sql2 += "IIF(T2.Day" + Convert.ToString(d) + "Kingaku IS NULL, 0, T2.Day" + Convert.ToString(d) + "Kingaku) AS Day" + Convert.ToString(d) + "Kingaku, ";
                }
                sql2 += "IIF(T2.GoukeiKingaku IS NULL, 0, T2.GoukeiKingaku) AS GoukeiKingaku " +
                        "FROM M_Himoku AS T1 " +
                        "RIGHT OUTER JOIN ( " + sql1 + ") AS T2 ON T1.HimokuCode = T2.HimokuCode " +
                        "WHERE (T1.HimokuHimokukubunCode >= " + Convert.ToString((int)HimokukubunCode.SyunyuMin) + ") AND (T1.HimokuHimokukubunCode <= " + Convert.ToString((int)HimokukubunCode.SyunyuMax) + ") " +
                        "ORDER BY T1.HimokuHimokukubunCode, T1.HimokuCode, T2.UchiwakeMei; ";

                ClsDbAccessIF.ClsOleDbParams ps = new ClsDbAccessIF.ClsOleDbParams();
                for (d = 0; d <= days; d++)
                {
                    ps.Add(new ClsDbAccessIF.ClsOleDbParam("@SyunyuBi" + Convert.ToString(d), OleDbType.Date, kaishibi.AddDays(d)));
                }

                ds = Select(ds.V_CSVKakeiboHibetsuUchiwake.TableName, sql2, ps);
            }
            catch (KakeiboException ke)
            {
                throw ke;
            }
            catch (Exception ex)
            {
                // The message is found by the DB access error id, the class id and method code
                // 3020, the last value of MethordNo3.
                msg = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR, KakeiboConst.classID.CLSDBACCESS, (int)(MethordNo3.SelectKakeiboHibetsuUchiwakeSyunyuCSV), 1);
                throw new KakeiboException(ex, msg);
            }

            return ds.V_CSVKakeiboHibetsuUchiwake;
        }

    }
}
