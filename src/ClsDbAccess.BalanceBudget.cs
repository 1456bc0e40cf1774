/*
 * Reads and updates the household-ledger Access database: expenditure detail lines, account
 * balances, budget against actual spending, a twelve-month budget grid and the latest upload
 * record. Each method builds Access SQL text, binds date or integer values through ClsOleDbParams,
 * and runs it with Select or Execute; Select hands back a KakeiboDataSet, and the method returns
 * one typed table or row from it. Period boundaries come from SelectStartDayInMonth and are used
 * as half-open ranges, from one start date up to but not including the next. Failures other than
 * KakeiboException are wrapped in a KakeiboException carrying a DBACCESSERROR message, and
 * UpdateYosan also rolls back its transaction first. SelectYosanTsukibetsu builds the thirteen
 * boundary dates that SelectKakeiboTsukibetsuYosan needs and copies its rows into a new data set.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;

namespace jp.co.alritor.ocr.ykakeibo
{
    /// <summary>
    /// 湯加計簿データアクセスクラスです。
    /// </summary>
    public partial class ClsDbAccess
        : ClsDbAccessIF
    {
        /// <summary>
        /// Access形式DBのデータを取得します。
        /// </summary>
        /// <param name="kaishibi">年月</param>
        /// <returns>家計簿明細テーブル</returns>
        public KakeiboDataSet.V_KakeiboMeisaiDataTable SelectKakeiboMeisai(
            DateTime kaishibi)
        {
            // The empty data set supplies the table name passed to Select, and is then replaced by
            // the data set that Select returns.
            KakeiboDataSet kkbDs = new KakeiboDataSet();

            try
            {
                // Offset 0 gives the start date of the period containing kaishibi, and offset 1
                // the start of the following period. The query tests From with >= and To with <,
                // so an expenditure dated exactly on the next start date belongs to the next
                // period.
                DateTime startdateTougetsu = SelectStartDayInMonth(kaishibi, 0);
                DateTime startdateYokugetsu = SelectStartDayInMonth(kaishibi, 1);

                ClsOleDbParams oledbP = new ClsOleDbParams();
                oledbP.Add(new ClsOleDbParam("@SisyutsuBiFrom", OleDbType.Date, startdateTougetsu));
                oledbP.Add(new ClsOleDbParam("@SisyutsuBiTo", OleDbType.Date, startdateYokugetsu));

                // The UNION has two halves. The first takes expenditures with SisyutsuSaveKubun
                // FALSE as one line each: detail ID 0, empty item name and memo, and the header
                // total as the price. The second takes expenditures with SaveKubun TRUE and
                // expands them to one line per T_SisyutsuSyousai detail, using that detail's name,
                // price, item code, breakdown and memo. Both halves skip rows with a deletion date
                // and look up the item name in M_Himoku. The date is turned into fixed-width
                // yyyy/mm/dd text, so sorting on that text still gives date order.
                kkbDs = this.Select(
                    kkbDs.V_KakeiboMeisai.TableName,
                    "(SELECT "
                        + "S1.SisyutsuID, "
                        + "0 AS SisyutsuSyosaiID, "
                        + "Format(S1.SisyutsuBi, 'yyyy/mm/dd') AS SisyutsuBi, "
                        + "S1.SisyutsuTenpoMei, "
                        + "'' AS SisyutsuHinmei, "
                        + "S1.SisyutsuGokei AS SisyutsuKakaku, "
                        + "S2.HimokuMei AS SisyutsuHimokuMei, "
                        + "S1.SisyutsuUchiwakeMei, "
                        + "S1.SisyutsuShiharaiKubun, "
                        + "S1.SisyutsuBankID, "
                        + "S1.SisyutsuCreditID, "
                        + "S1.SisyutsuEMoneyID, "
                        + "S1.SisyutsuPointCardID, "
                        + "S1.SisyutsuContactID, "
                        + "S1.SisyutsuVersionID, "
                        + "'' AS SisyutsuMemo "
                    + "FROM T_Sisyutsu AS S1 LEFT OUTER JOIN M_Himoku AS S2 ON S1.SisyutsuHimokuCode = S2.HimokuCode "
                    + "WHERE (S1.SisyutsuSaveKubun = FALSE) AND (S1.SisyutsuBi >= @SisyutsuBiFrom) AND (S1.SisyutsuBi < @SisyutsuBiTo) AND (S1.SisyutsuSakujobi IS NULL) "
                    + ") UNION ("
                    + "SELECT "
                        + "T1.SisyutsuID, "
                        + "T1.SisyutsuSyosaiID, "
                        + "Format(T1.SisyutsuBi, 'yyyy/mm/dd') AS SisyutsuBi, "
                        + "T1.SisyutsuTenpoMei, "
                        + "T1.SisyutsuHinmei, "
                        + "T1.SisyutsuKakaku, "
                        + "T2.HimokuMei AS SisyutsuHimokuMei, "
                        + "T1.SisyutsuUchiwakeMei, "
                        + "T1.SisyutsuShiharaiKubun, "
                        + "T1.SisyutsuBankID, "
                        + "T1.SisyutsuCreditID, "
                        + "T1.SisyutsuEMoneyID, "
                        + "T1.SisyutsuPointCardID, "
                        + " T1.SisyutsuContactID, "
                        + "T1.SisyutsuVersionID, "
                        + "T1.SisyutsuMemo "
                    + "FROM ( "
                            + "SELECT "
                                + "T3.SisyutsuID, "
                                + "T4.SisyutsuSyosaiID, "
                                + "T3.SisyutsuBi, "
                                + "T3.SisyutsuTenpoMei, "
                                + "T4.SisyutsuSyosaiHinmei AS SisyutsuHinmei, "
                                + "T4.SisyutsuSyosaiKakaku AS SisyutsuKakaku, "
                                + "T4.SisyutsuSyosaiHimokuCode AS SisyutsuHimokuCode, "
                                + "T4.SisyutsuSyosaiUchiwakeMei AS SisyutsuUchiwakeMei, "
                                + "T3.SisyutsuShiharaiKubun, "
                                + "T3.SisyutsuBankID, "
                                + "T3.SisyutsuCreditID, "
                                + "T3.SisyutsuEMoneyID, "
                                + "T3.SisyutsuPointCardID, "
                                + "T3.SisyutsuContactID, "
                                + "T3.SisyutsuVersionID, "
                                + "T4.SisyutsuSyosaiMemo AS SisyutsuMemo "
                            + "FROM T_Sisyutsu AS T3 LEFT OUTER JOIN T_SisyutsuSyousai AS T4 ON T3.SisyutsuID = T4.SisyutsuID "
                            + "WHERE (T3.SisyutsuSaveKubun = TRUE) AND (T3.SisyutsuSakujobi IS NULL) AND (T3.SisyutsuBi >= @SisyutsuBiFrom) AND (T3.SisyutsuBi < @SisyutsuBiTo) "
                    + ") AS T1 LEFT OUTER JOIN M_Himoku AS T2 ON T1.SisyutsuHimokuCode = T2.HimokuCode "
                    + ") ORDER BY SisyutsuBi, SisyutsuID, SisyutsuSyosaiID; ",
                    oledbP);
            }
            catch (KakeiboException ke)
            {
                // A KakeiboException already carries its message, so it is passed on without being
                // wrapped again.
                throw ke;
            }
            catch (Exception e)
            {
                // The numeric third argument differs between the methods in this file, except that
                // 58 is shared by two of them, so the message shows which query failed.
                clsKakeiboMsg kkbmsg = Program.kakeiboMessages.getMessage(
                    KakeiboConst.messageID.DBACCESSERROR, KakeiboConst.classID.CLSDBACCESS, 56);
                throw new KakeiboException(e, kkbmsg);
            }
            // The table can be empty when the period has no expenditures that are not deleted.
            return kkbDs.V_KakeiboMeisai;
        }

        /// <summary>
        /// 残高を取得します。
        /// </summary>
        /// <param name="zandakabi">残高日</param>
        /// <param name="intShiharai">支払区分</param>
        /// <returns>家計簿残高</returns>
        public KakeiboDataSet.V_ZandakaRow SelectZandaka(
            DateTime zandakabi, int intShiharai)
        {
            // These fragments stay empty unless intShiharai matches a case below. For any other
            // value neither side gets a payment-kind filter.
            string hWshiharai = "";
            string hWhiku = "";
            string hWshiharai2 = "";

            // For kinds 1 to 5 the two fragments join into "AND (T2.SisyutsuShiharaiKubun = n) ",
            // which limits the expenditure side to that kind.
            switch (intShiharai)
            {
                case 1:
                case 2:
                case 3:
                case 4:
                case 5:
                    hWshiharai = "AND (T2.";
                    hWhiku = "SisyutsuShiharaiKubun = " + intShiharai + ") ";
                    break;
            }

            // Income filter by deposit kind. Kinds 1, 2, 4 and 5 match SyunyuNyukin directly,
            // while kind 3 maps to 2. For example, intShiharai 3 gives "AND (SyunyuNyukin = 2) ".
            switch (intShiharai)
            {
                case 1:
                case 2:
                case 4:
                case 5:
                    hWshiharai2 = "AND (SyunyuNyukin = " + intShiharai + ") ";
                    break;
                case 3:
                    hWshiharai2 = "AND (SyunyuNyukin = " + 2 + ") ";
                    break;
            }

            // This is an aggregate with no GROUP BY, so it yields exactly one row even when
            // nothing matches, with a null sum in that case. @Zandakabi is repeated as a constant
            // column so the two sides can be joined.
            string SystemAccount = "SELECT "
                    + "@Zandakabi AS Zandakabi, "
                    + "SUM(T1.SyunyuKingaku) AS SyunyuGoukei "
                + "FROM T_Syunyu AS T1 "
                + "WHERE (T1.SyunyuBi >= @KikanFrom) AND (T1.SyunyuBi < @KikanTo) "
                    + hWshiharai2
                    + "AND (T1.SyunyuSakujobi IS NULL) ";

            // Kinds other than 3 are dated by SisyutsuBi; kind 3 is dated by its payment date,
            // SisyutsuShiharaiBi. Kinds 4 and 5 are always excluded. As a result, intShiharai 4 or
            // 5 combined with hWhiku matches no expenditure row, the sum is null, and the balance
            // equals the income total.
            string Sisyutsu = "SELECT "
                    + "@Zandakabi AS Zandakabi, "
                    + "SUM(T2.SisyutsuGokei) AS SisyutsuGokei "
                + "FROM T_Sisyutsu AS T2 "
                + "WHERE ("
                        + "((T2.SisyutsuBi >= @KikanFrom) AND (T2.SisyutsuBi < @KikanTo) AND (T2.SisyutsuShiharaiKubun <> " + 3 + ")) "
                        + "OR "
                        + "   ((T2.SisyutsuShiharaiBi >= @KikanFrom) AND (T2.SisyutsuShiharaiBi < @KikanTo) AND (T2.SisyutsuShiharaiKubun = " + 3 + "))"
                    + ") "
                    + "AND (T2.SisyutsuSakujobi IS NULL) AND (T2.SisyutsuShiharaiKubun <> " + 4 + ") AND (T2.SisyutsuShiharaiKubun <> " + 5 + ") "
                    + hWshiharai + hWhiku;


            // Both sums go through IIF so a null sum counts as 0. For example, income 50000 with
            // no matching expenditure gives Zandaka 50000. The join key is the same parameter on
            // both sides, so the result has one row.
            string strSQL = "SELECT T3.Zandakabi, IIF(T3.SyunyuGoukei IS NULL, 0, T3.SyunyuGoukei) - IIF(T4.SisyutsuGokei IS NULL, 0, T4.SisyutsuGokei) AS Zandaka FROM ( "

                + SystemAccount

            + ") AS T3 LEFT OUTER JOIN ( "
                + Sisyutsu
            + ") AS T4 ON T3.Zandakabi = T4.Zandakabi; ";

            KakeiboDataSet kkbDs = new KakeiboDataSet();

            try
            {
                // KikanTo is the day after zandakabi and is tested with <, so the range runs from
                // the period start through all of zandakabi. For example, with zandakabi on the
                // 20th, the range is [period start, the 21st).
                DateTime startdateTuki = SelectStartDayInMonth(zandakabi, 0);

                ClsOleDbParams oledbP = new ClsOleDbParams();
                oledbP.Add(new ClsOleDbParam("@Zandakabi", OleDbType.Date, zandakabi));
                oledbP.Add(new ClsOleDbParam("@KikanFrom", OleDbType.Date, startdateTuki));
                oledbP.Add(new ClsOleDbParam("@KikanTo", OleDbType.Date, zandakabi.AddDays(1)));

                kkbDs = this.Select(
                    kkbDs.V_Zandaka.TableName,
                    strSQL,
                    oledbP);
            }
            catch (KakeiboException ke)
            {
                throw ke;
            }
            catch (Exception e)
            {
                clsKakeiboMsg kkbmsg = Program.kakeiboMessages.getMessage(
                    KakeiboConst.messageID.DBACCESSERROR, KakeiboConst.classID.CLSDBACCESS, 57);
                throw new KakeiboException(e, kkbmsg);
            }
            // Indexing row 0 relies on the income aggregate always returning a row, which the LEFT
            // OUTER JOIN keeps.
            return kkbDs.V_Zandaka[0];
        }

        /// <summary>
        /// 残高を取得します。
        /// </summary>
        /// <param name="zandakabi">残高日</param>
        /// <param name="intShiharai">支払区分</param>
        /// <param name="intBankID">銀行ID</param>
        /// <returns>家計簿残高</returns>
        public KakeiboDataSet.V_ZandakaRow SelectZandaka(
            DateTime zandakabi, 
            int intShiharai,
            int intBankID)
        {
            // All of these fragments stay empty unless intShiharai is 1 or 2. intBankID is only
            // used for kind 2.
            string hWshiharai = "";
            string hWsisyutsu = "";
            string hWshiharai3 = "";
            string hWshiharai4 = "";
            string hWhiku = "";
            string hWhiku2 = "";
            string hWbankid3 = "";
            string hWbankid4 = "";

            string hWshiharai5 = "";
            string hWsati5 = "";

            string hWbank2 = "";

            string hWshiharai2 = "";

            // Kind 1 limits income to SyunyuNyukin 1 and expenditure to SisyutsuShiharaiKubun 1.
            // Kind 2 does the same for kind 2, also limits both sides to intBankID, and fills the
            // filters of the card-settlement subquery: kind 3 on cards whose CreditHikiotoshiBank
            // is intBankID.
            switch (intShiharai)
            {
                case 1:
                    hWshiharai = "AND (T1.";
                    hWsisyutsu = "AND (T2.";
                    hWhiku = "SyunyuNyukin = " + intShiharai + ") ";
                    hWhiku2 = "SisyutsuShiharaiKubun = " + intShiharai + ") ";
                    break;
                case 2:
                    hWshiharai = "AND (T1.";
                    hWsisyutsu = "AND (T2.";
                    hWshiharai3 = "AND (T1.";
                    hWshiharai4 = "AND (T2.";
                    hWhiku = "SyunyuNyukin = " + intShiharai + ") ";
                    hWhiku2 = "SisyutsuShiharaiKubun = " + intShiharai + ") ";

                    hWbankid3 = "SyunyuBankID = " + intBankID + ") ";
                    hWbankid4 = "SisyutsuBankID = " + intBankID + ") ";

                    hWshiharai5 = "AND (T5.";
                    hWsati5 = "SisyutsuShiharaiKubun = " + 3 + ") ";

                    // hWbank2 is the entire WHERE condition of the M_CreditCard subquery. It is
                    // only filled for kind 2, which is why wCreditSisyutsu is only run in that
                    // case.
                    hWbank2 = "CreditHikiotoshiBank = " + intBankID;

                    break;
            }

            // Same mapping as in the two-argument overload: kind 3 reads income recorded as kind
            // 2.
            switch (intShiharai)
            {
                case 1:
                case 2:
                case 4:
                case 5:
                    hWshiharai2 = "AND (SyunyuNyukin = " + intShiharai + ") ";
                    break;
                case 3:
                    hWshiharai2 = "AND (SyunyuNyukin = " + 2 + ") ";
                    break;
            }

            // For kinds 1 and 2 the SyunyuNyukin condition appears twice with the same value, so
            // the second copy adds no restriction; kind 2 also adds the bank condition.
            string SystemAccount = "SELECT "
                    + "@Zandakabi AS Zandakabi, "
                    + "SUM(T1.SyunyuKingaku) AS SyunyuGoukei "
                + "FROM T_Syunyu AS T1 "
                + "WHERE (T1.SyunyuBi >= @KikanFrom) AND (T1.SyunyuBi < @KikanTo) "
                    + hWshiharai2
                    + "AND (T1.SyunyuSakujobi IS NULL) "
                    + hWshiharai + hWhiku
                    + hWshiharai3 + hWbankid3;

            // Unlike the two-argument overload, every expenditure here is dated by SisyutsuBi, and
            // kinds 3 to 5 are not excluded unless a kind filter is set.
            string Sisyutsu = "SELECT "
                    + "@Zandakabi AS Zandakabi, "
                    + "SUM(T2.SisyutsuGokei) AS SisyutsuGokei "
                + "FROM T_Sisyutsu AS T2 "
                + "WHERE (T2.SisyutsuBi >= @KikanFrom) AND (T2.SisyutsuBi < @KikanTo) "
                    + "AND (T2.SisyutsuSakujobi IS NULL) "
                    + hWsisyutsu + hWhiku2
                    + hWshiharai4 + hWbankid4;

            
            // Sums kind-3 (card) expenditures whose payment date falls in the period and whose
            // card is drawn from bank intBankID. It is subtracted as a third term in strSQL2.
            string wCreditSisyutsu = "SELECT "
                    + "@Zandakabi AS Zandakabi, "
                    + "SUM(T5.SisyutsuGokei) AS SisyutsuGokei "
                + "FROM T_Sisyutsu AS T5 "
                + "WHERE (T5.SisyutsuShiharaiBi >= @KikanFrom) AND (T5.SisyutsuShiharaiBi < @KikanTo) "
                    + "AND (T5.SisyutsuSakujobi IS NULL) "
                    + hWshiharai5 + hWsati5
                    + "AND (T5.SisyutsuCreditID IN (SELECT CreditID FROM M_CreditCard WHERE " + hWbank2 + "))";

            // Income minus expenditure, with nulls treated as 0. This is used for every kind
            // except 2.
            string strSQL = "SELECT T3.Zandakabi, IIF(T3.SyunyuGoukei IS NULL, 0, T3.SyunyuGoukei) - IIF(T4.SisyutsuGokei IS NULL, 0, T4.SisyutsuGokei) AS Zandaka FROM ( "

                + SystemAccount

			+ ") AS T3 LEFT OUTER JOIN ( "
            	+ Sisyutsu
			+ ") AS T4 ON T3.Zandakabi = T4.Zandakabi; ";

            // Access needs the first join wrapped in parentheses before a second join can be
            // chained. For example, income 300000, bank expenditure 120000 and card settlements
            // 45000 give Zandaka 135000.
            string strSQL2 = "SELECT T3.Zandakabi, IIF(T3.SyunyuGoukei IS NULL, 0, T3.SyunyuGoukei) - IIF(T4.SisyutsuGokei IS NULL, 0, T4.SisyutsuGokei) - IIF(T6.SisyutsuGokei IS NULL, 0, T6.SisyutsuGokei) AS Zandaka FROM (( "

                + SystemAccount

			+ ") AS T3 LEFT OUTER JOIN ( "

            	+ Sisyutsu

			+ ") AS T4 ON T3.Zandakabi = T4.Zandakabi) LEFT OUTER JOIN ( "
            	
                + wCreditSisyutsu

			+ ") AS T6 ON T3.Zandakabi = T6.Zandakabi; ";

            KakeiboDataSet kkbDs = new KakeiboDataSet();

            try
            {
                DateTime startdateTuki = SelectStartDayInMonth(zandakabi, 0);

                ClsOleDbParams oledbP = new ClsOleDbParams();
                oledbP.Add(new ClsOleDbParam("@Zandakabi", OleDbType.Date, zandakabi));
                oledbP.Add(new ClsOleDbParam("@KikanFrom", OleDbType.Date, startdateTuki));
                oledbP.Add(new ClsOleDbParam("@KikanTo", OleDbType.Date, zandakabi.AddDays(1)));

                // Only kind 2 uses the three-way query, because wCreditSisyutsu has a complete
                // WHERE clause only when hWbank2 is set.
                if (intShiharai == 2)
                {
                    kkbDs = this.Select(
                        kkbDs.V_Zandaka.TableName,
                        strSQL2,
                        oledbP);
                }
                else
                {
                    kkbDs = this.Select(
                        kkbDs.V_Zandaka.TableName,
                        strSQL,
                        oledbP);
                }
            }
            catch (KakeiboException ke)
            {
                throw ke;
            }
            catch (Exception e)
            {
                clsKakeiboMsg kkbmsg = Program.kakeiboMessages.getMessage(
                    KakeiboConst.messageID.DBACCESSERROR, KakeiboConst.classID.CLSDBACCESS, 57, 2);
                throw new KakeiboException(e, kkbmsg);
            }
            // One row is expected here, as in the two-argument overload.
            return kkbDs.V_Zandaka[0];
        }

        /// <summary>
        /// 予算・実績データを取得します。
        /// </summary>
        /// <param name="kaishibi">年月</param>
        /// <returns>予算・実績データテーブル</returns>
        public KakeiboDataSet.V_YosanJissekiDataTable SelectYosanJisseki(
            DateTime kaishibi)
        {
            KakeiboDataSet kkbDs = new KakeiboDataSet();

            // The query lists every M_Himoku item with category code 1 to 10; the RIGHT OUTER JOIN
            // keeps items that have no budget, and their budget shows as 0. Budgets for the
            // previous and current month are summed per item through IIF month ranges. Actuals
            // combine headers with SaveKubun FALSE, summed under the header item code, and details
            // of headers with SaveKubun TRUE, summed under the detail's own item code. UNION ALL
            // keeps lines with equal values from merging. Each Zandaka column is budget minus
            // actual, and SyoukeiFlg is 0 on every queried row.
            try
            {
                // SELECT文の作成.
                string selectString = "SELECT T3.HimokuHimokukubunCode AS HimokukubunCode, T3.HimokuCode AS HimokuCode, T3.HimokuMei AS HimokuMei, IIF(T2.ZengetsuYosan IS NULL, 0, T2.ZengetsuYosan) AS ZengetsuYosan, IIF(T2.TougetsuYosan IS NULL, 0, T2.TougetsuYosan) AS TougetsuYosan FROM ( "
                        + "SELECT T1.YosanHimokuCode AS HimokuCode, "
                        + "SUM(IIF((T1.YosanNenGetsu >= @ZengetsuKaishibi) AND (T1.YosanNenGetsu < @TougetsuKaishibi), T1.YosanKingaku, 0)) AS ZengetsuYosan, "
                        + "SUM(IIF((T1.YosanNenGetsu >= @TougetsuKaishibi) AND (T1.YosanNenGetsu < @YokugetsuKaishibi), T1.YosanKingaku, 0)) AS TougetsuYosan "
                    + "FROM T_Yosan AS T1 "
                    + "WHERE (T1.YosanNenGetsu >= @ZengetsuKaishibi) AND (T1.YosanNenGetsu < @YokugetsuKaishibi) "
                    + "GROUP BY T1.YosanHimokuCode "
                + ") AS T2 RIGHT OUTER JOIN ( "
                    + "SELECT * FROM M_Himoku AS T4 "
                    + "WHERE (T4.HimokuHimokukubunCode >= " + Convert.ToString(1) + ") AND (T4.HimokuHimokukubunCode <= " + Convert.ToString(10) + ") "
                + ") AS T3 ON T2.HimokuCode = T3.HimokuCode ";

                // SELECT文の作成.
                string strSQL = "SELECT T5.HimokukubunCode AS HimokukubunCode, 0 AS SyoukeiFlg, T5.HimokuCode AS HimokuCode, T5.HimokuMei AS HimokuMei, T5.ZengetsuYosan AS ZengetsuYosan, IIF(T6.ZengetsuJisseki IS NULL, 0, T6.ZengetsuJisseki) AS ZengetsuJisseki, T5.ZengetsuYosan - IIF(T6.ZengetsuJisseki IS NULL, 0, T6.ZengetsuJisseki) AS ZengetsuZandaka, T5.TougetsuYosan AS TougetsuYosan, IIF(T6.TougetsuJisseki IS NULL, 0, T6.TougetsuJisseki) AS TougetsuJisseki, T5.TougetsuYosan - IIF(T6.TougetsuJisseki IS NULL, 0, T6.TougetsuJisseki) AS TougetsuZandaka "
                    + "FROM ( "
                        + selectString
                + ") AS T5 LEFT OUTER JOIN ( "
                    + "SELECT T10.HimokuCode AS HimokuCode, SUM(T10.ZengetsuJisseki) AS ZengetsuJisseki, SUM(T10.TougetsuJisseki) AS TougetsuJisseki "
                    + "FROM ( "
                        + "SELECT T7.SisyutsuID AS SyosaiID, T7.SisyutsuHimokuCode AS HimokuCode, IIF((T7.SisyutsuBi >= @ZengetsuKaishibi) AND (T7.SisyutsuBi < @TougetsuKaishibi), T7.SisyutsuGokei, 0) AS ZengetsuJisseki, IIF((T7.SisyutsuBi >= @TougetsuKaishibi) AND (T7.SisyutsuBi < @YokugetsuKaishibi), T7.SisyutsuGokei, 0) AS TougetsuJisseki "
                            + "FROM T_Sisyutsu AS T7 "
                            + "WHERE (T7.SisyutsuBi >= @ZengetsuKaishibi) AND (T7.SisyutsuBi < @YokugetsuKaishibi) AND (T7.SisyutsuSaveKubun = FALSE) AND (T7.SisyutsuSakujobi IS NULL) "
                        + "UNION ALL "
                        + "SELECT T8.SisyutsuSyosaiID AS SyosaiID, T8.SisyutsuSyosaiHimokuCode AS HimokuCode, IIF((T9.SisyutsuBi >= @ZengetsuKaishibi) AND (T9.SisyutsuBi < @TougetsuKaishibi), T8.SisyutsuSyosaiKakaku, 0) AS ZengetsuJisseki, IIF((T9.SisyutsuBi >= @TougetsuKaishibi) AND (T9.SisyutsuBi < @YokugetsuKaishibi), T8.SisyutsuSyosaiKakaku, 0) AS TougetsuJisseki "
                            + "FROM T_SisyutsuSyousai AS T8 LEFT OUTER JOIN T_Sisyutsu AS T9 ON T8.SisyutsuID = T9.SisyutsuID "
                            + "WHERE (T9.SisyutsuBi >= @ZengetsuKaishibi) AND (T9.SisyutsuBi < @YokugetsuKaishibi) AND (T9.SisyutsuSaveKubun = TRUE) AND (T9.SisyutsuSakujobi IS NULL) "
                    + ") AS T10 "
                    + "GROUP BY T10.HimokuCode "
                + ") AS T6 ON T5.HimokuCode = T6.HimokuCode; ";

                // 日付取得.
                DateTime startdateZengetsu = SelectStartDayInMonth(kaishibi, -1);
                // kaishibi is bound directly as the current-month start, so it must already be a
                // period start date. Given start D, the previous month covers [start at offset -1,
                // D) and the current month covers [D, start at offset 1).
                DateTime startdateYokugetsu = SelectStartDayInMonth(kaishibi, 1);

                ClsOleDbParams oledbP = new ClsOleDbParams();
                oledbP.Add(new ClsOleDbParam("@ZengetsuKaishibi", OleDbType.Date, startdateZengetsu));
                oledbP.Add(new ClsOleDbParam("@TougetsuKaishibi", OleDbType.Date, kaishibi));
                oledbP.Add(new ClsOleDbParam("@YokugetsuKaishibi", OleDbType.Date, startdateYokugetsu));

                kkbDs = this.Select(
                    kkbDs.V_YosanJisseki.TableName,
                    strSQL,
                    oledbP);


                // The total row is created before the loop and only added after it, so the loop
                // sums the queried item rows only. SyoukeiFlg 1 marks it as a total so UpdateYosan
                // does not store it.
                KakeiboDataSet.V_YosanJissekiRow addRow = kkbDs.V_YosanJisseki.NewV_YosanJissekiRow();
                addRow.HimokukubunCode = 10;//合計 
                addRow.SyoukeiFlg = 1;
                addRow.HimokuCode = 1000;
                addRow.HimokuMei = "合計";

                // Each of the six amount columns is summed over every item row. For example,
                // current budgets of 30000 and 20000 give a current-month total of 50000.
                foreach (KakeiboDataSet.V_YosanJissekiRow row in kkbDs.V_YosanJisseki)
                {
                    addRow.ZengetsuYosan += row.ZengetsuYosan;
                    addRow.ZengetsuJisseki += row.ZengetsuJisseki;
                    addRow.ZengetsuZandaka += row.ZengetsuZandaka;
                    addRow.TougetsuYosan += row.TougetsuYosan;
                    addRow.TougetsuJisseki += row.TougetsuJisseki;
                    addRow.TougetsuZandaka += row.TougetsuZandaka;
                }

                // The total row is added last, so it is the final row of the returned table.
                kkbDs.V_YosanJisseki.AddV_YosanJissekiRow(addRow);
            }
            catch (KakeiboException ke)
            {
                throw ke;
            }
            catch (Exception e)
            {
                clsKakeiboMsg kkbmsg = Program.kakeiboMessages.getMessage(
                    KakeiboConst.messageID.DBACCESSERROR, KakeiboConst.classID.CLSDBACCESS, 58);
                throw new KakeiboException(e, kkbmsg);
            }
            return kkbDs.V_YosanJisseki;
        }

        /// <summary>
        /// 予算を更新します。
        /// </summary>
        /// <param name="kaishibi">更新年月</param>
        /// <param name="dt">予算・実績データ</param>
        /// <returns>true:成功、false失敗</returns>
        public bool UpdateYosan(
            DateTime kaishibi, 
            KakeiboDataSet.V_YosanJissekiDataTable dt)
        {
            // Only the result of the last INSERT is kept. If no row qualifies, for example when
            // every budget is 0, the method returns false even though the DELETE has been
            // committed.
            bool isUpdate = false;

            try
            {
                // The month being replaced is [kaishibi, next period start), matching the range
                // SelectYosanJisseki uses for the current month.
                DateTime startdateYokugetsu = SelectStartDayInMonth(kaishibi, 1);

                // The DELETE and all INSERTs share one transaction, so a failure rolls back and
                // leaves the month's earlier budget in place.
                BeginTransaction();

                ClsOleDbParams oledbP = new ClsOleDbParams();
                oledbP.Add(new ClsOleDbParam("@TougetsuKaishibi", OleDbType.Date, kaishibi));
                oledbP.Add(new ClsOleDbParam("@YokugetsuKaishibi", OleDbType.Date, startdateYokugetsu));

                // All budget rows for the month are removed and then rebuilt. Items whose budget
                // is 0 end up with no row, which SelectYosanJisseki reads back as 0.
                this.Execute(
                    "DELETE FROM T_Yosan WHERE (YosanNenGetsu >= @TougetsuKaishibi) AND (YosanNenGetsu < @YokugetsuKaishibi); ", 
                    oledbP);

                foreach (KakeiboDataSet.V_YosanJissekiRow row in dt)
                {
                    // Skips zero budgets and the total row added by SelectYosanJisseki, so that
                    // total is never saved as item 1000.
                    if (row.TougetsuYosan != 0
                        && row.SyoukeiFlg == 0)
                    {
                        ClsOleDbParams oledbP2 = new ClsOleDbParams();
                        // The stored month is kaishibi itself, so it falls inside the [start, next
                        // start) ranges the read queries use.
                        oledbP2.Add(new ClsOleDbParam("@YosanNenGetsu", OleDbType.Date, kaishibi));
                        oledbP2.Add(new ClsOleDbParam("@YosanHimokuCode", OleDbType.Integer, row.HimokuCode));
                        oledbP2.Add(new ClsOleDbParam("@YosanKingaku", OleDbType.Decimal, row.TougetsuYosan));

                        isUpdate = this.Execute(
                            "INSERT INTO T_Yosan (YosanNenGetsu, YosanHimokuCode, YosanKingaku) VALUES (@YosanNenGetsu, @YosanHimokuCode, @YosanKingaku); ",
                            oledbP2);
                    }
                }

                Commit();
            }
            catch (KakeiboException ke)
            {
                // The transaction is rolled back before the exception is passed on, so no partial
                // deletion stays behind.
                Rollback();
                throw ke;
            }
            catch (Exception e)
            {
                Rollback();
                clsKakeiboMsg kkbmsg = Program.kakeiboMessages.getMessage(
                    KakeiboConst.messageID.DBACCESSERROR, KakeiboConst.classID.CLSDBACCESS, 59);
                throw new KakeiboException(e, kkbmsg);
            }
            return isUpdate;
        }

        /// <summary>
        /// 月別予算を取得します。
        /// </summary>
        /// <param name="kaishibi">決算期開始日</param>
        /// <returns>月別予算テーブル</returns>
        public KakeiboDataSet.V_KakeiboTsukibetsuYosanDataTable SelectKakeiboTsukibetsuYosan(
            IList<DateTime> kaishibi)
        {
            KakeiboDataSet kkbDs = new KakeiboDataSet();

            // kaishibi must hold at least 13 dates, and element i up to element i+1 bounds month
            // i+1. With fewer elements, indexing throws inside this try and surfaces as a wrapped
            // KakeiboException. The outer WHERE writes kaishibi[0] and kaishibi[12] into the SQL
            // as #yyyy-MM-dd# Access date literals, which drops the time of day. Items with
            // category 1 to 10 are all listed through the RIGHT OUTER JOIN, and any month without
            // a budget shows 0.
            try
            {
                // SELECT文の作成.
                string strSQL = "SELECT T3.HimokuHimokukubunCode AS HimokukubunCode, T3.HimokuCode AS HimokuCode, T3.HimokuMei AS HimokuMei, IIF(T2.Month1Yosan IS NULL, 0, T2.Month1Yosan) AS Month1Yosan, IIF(T2.Month2Yosan IS NULL, 0, T2.Month2Yosan) AS Month2Yosan, IIF(T2.Month3Yosan IS NULL, 0, T2.Month3Yosan) AS Month3Yosan, IIF(T2.Month4Yosan IS NULL, 0, T2.Month4Yosan) AS Month4Yosan, IIF(T2.Month5Yosan IS NULL, 0, T2.Month5Yosan) AS Month5Yosan, IIF(T2.Month6Yosan IS NULL, 0, T2.Month6Yosan) AS Month6Yosan, IIF(T2.Month7Yosan IS NULL, 0, T2.Month7Yosan) AS Month7Yosan, IIF(T2.Month8Yosan IS NULL, 0, T2.Month8Yosan) AS Month8Yosan, IIF(T2.Month9Yosan IS NULL, 0, T2.Month9Yosan) AS Month9Yosan, IIF(T2.Month10Yosan IS NULL, 0, T2.Month10Yosan) AS Month10Yosan, IIF(T2.Month11Yosan IS NULL, 0, T2.Month11Yosan) AS Month11Yosan, IIF(T2.Month12Yosan IS NULL, 0, T2.Month12Yosan) AS Month12Yosan "
                    + "FROM ( "
                        + "SELECT T1.YosanHimokuCode AS HimokuCode, "
                        + "SUM(IIF((T1.YosanNenGetsu >= @KaishiBi0) AND (T1.YosanNenGetsu < @KaishiBi1), T1.YosanKingaku, 0)) AS Month1Yosan, "
                        + "SUM(IIF((T1.YosanNenGetsu >= @KaishiBi1) AND (T1.YosanNenGetsu < @KaishiBi2), T1.YosanKingaku, 0)) AS Month2Yosan, "
                        + "SUM(IIF((T1.YosanNenGetsu >= @KaishiBi2) AND (T1.YosanNenGetsu < @KaishiBi3), T1.YosanKingaku, 0)) AS Month3Yosan, "
                        + "SUM(IIF((T1.YosanNenGetsu >= @KaishiBi3) AND (T1.YosanNenGetsu < @KaishiBi4), T1.YosanKingaku, 0)) AS Month4Yosan, "
                        + "SUM(IIF((T1.YosanNenGetsu >= @KaishiBi4) AND (T1.YosanNenGetsu < @KaishiBi5), T1.YosanKingaku, 0)) AS Month5Yosan, "
                        + "SUM(IIF((T1.YosanNenGetsu >= @KaishiBi5) AND (T1.YosanNenGetsu < @KaishiBi6), T1.YosanKingaku, 0)) AS Month6Yosan, "
                        + "SUM(IIF((T1.YosanNenGetsu >= @KaishiBi6) AND (T1.YosanNenGetsu < @KaishiBi7), T1.YosanKingaku, 0)) AS Month7Yosan, "
                        + "SUM(IIF((T1.YosanNenGetsu >= @KaishiBi7) AND (T1.YosanNenGetsu < @KaishiBi8), T1.YosanKingaku, 0)) AS Month8Yosan, "
                        + "SUM(IIF((T1.YosanNenGetsu >= @KaishiBi8) AND (T1.YosanNenGetsu < @KaishiBi9), T1.YosanKingaku, 0)) AS Month9Yosan, "
                        + "SUM(IIF((T1.YosanNenGetsu >= @KaishiBi9) AND (T1.YosanNenGetsu < @KaishiBi10), T1.YosanKingaku, 0)) AS Month10Yosan, "
                        + "SUM(IIF((T1.YosanNenGetsu >= @KaishiBi10) AND (T1.YosanNenGetsu < @KaishiBi11), T1.YosanKingaku, 0)) AS Month11Yosan, "
                        + "SUM(IIF((T1.YosanNenGetsu >= @KaishiBi11) AND (T1.YosanNenGetsu < @KaishiBi12), T1.YosanKingaku, 0)) AS Month12Yosan "
                    + "FROM T_Yosan AS T1 "
                    + "WHERE (T1.YosanNenGetsu >= " + String.Format("{0:#yyyy-MM-dd#}", kaishibi[0]) + ") AND (T1.YosanNenGetsu < " + String.Format("{0:#yyyy-MM-dd#}", kaishibi[12]) + ") "
                    + "GROUP BY T1.YosanHimokuCode "
                + ") AS T2 RIGHT OUTER JOIN ( "
                    + "SELECT * FROM M_Himoku AS T4 "
                    + "WHERE (T4.HimokuHimokukubunCode >= " + Convert.ToString(1) + ") AND (T4.HimokuHimokukubunCode <= " + Convert.ToString(10) + ") "
                + ") AS T3 ON T2.HimokuCode = T3.HimokuCode ";

                // Thirteen parameters, @KaishiBi0 to @KaishiBi12, supply the month boundaries the
                // twelve SUM(IIF(...)) columns refer to.
                ClsOleDbParams oledbP = new ClsOleDbParams();

                // The loop runs 0 to 12 inclusive, which is why thirteen dates are required.
                for (int i = 0; i <= 12; i++)
                {
                    oledbP.Add(new ClsOleDbParam("@KaishiBi" + Convert.ToString(i), OleDbType.Date, kaishibi[i]));
                }

                kkbDs = this.Select(
                    kkbDs.V_KakeiboTsukibetsuYosan.TableName,
                    strSQL,
                    oledbP);
            }
            catch (KakeiboException ke)
            {
                throw ke;
            }
            catch (Exception e)
            {
                // This uses the same message number, 58, as SelectYosanJisseki.
                clsKakeiboMsg kkbmsg = Program.kakeiboMessages.getMessage(
                    KakeiboConst.messageID.DBACCESSERROR, KakeiboConst.classID.CLSDBACCESS, 58);
                throw new KakeiboException(e, kkbmsg);
            }
            return kkbDs.V_KakeiboTsukibetsuYosan;
        }

        /// <summary>
        /// 月別予算テーブルを返します。
        /// </summary>
        /// <param name="kaishibi">決算期開始日</param>
        /// <returns>月別予算テーブル</returns>
        public KakeiboDataSet SelectYosanTsukibetsu(DateTime kaishibi)
        {
            KakeiboDataSet kkbDs = new KakeiboDataSet();

            try
            {
                // 日付リスト作成.
                IList<DateTime> yoteibi = new List<DateTime>();
                // The end day from the basic settings goes to the three-argument
                // SelectStartDayInMonth. Offsets 0 to 12 give twelve month start dates plus the
                // start date after the twelfth month, which closes the last range.
                int endday = SelectKihonSettei().KihonSetteiEndDay;
                for (int i = 0; i <= 12; i++)
                {
                    yoteibi.Add(SelectStartDayInMonth(kaishibi, endday, i));//決算期月の開始日
                }

                // The rows are imported into this method's own data set so the caller gets a whole
                // KakeiboDataSet. ImportRow copies each row's values and row state.
                KakeiboDataSet.V_KakeiboTsukibetsuYosanDataTable dt =
                    SelectKakeiboTsukibetsuYosan(yoteibi);
                foreach (KakeiboDataSet.V_KakeiboTsukibetsuYosanRow row in dt)
                {
                    kkbDs.V_KakeiboTsukibetsuYosan.ImportRow(row);
                }
            }
            catch (KakeiboException ke)
            {
                throw ke;
            }
            catch (Exception e)
            {
                // Number 83 separates a failure while building the date list or importing rows
                // from one inside the query itself.
                clsKakeiboMsg kkbmsg = Program.kakeiboMessages.getMessage(
                    KakeiboConst.messageID.DBACCESSERROR, KakeiboConst.classID.CLSDBACCESS, 83);
                throw new KakeiboException(e, kkbmsg);
            }
            return kkbDs;
        }

        /// <summary>
        /// アップロード情報(最新)を返します。
        /// </summary>
        /// <returns>アップロード情報(最新)</returns>
        public KakeiboDataSet.T_KakeiUploadRow SelectKakeiUploadInRecent()
        {
            try
            {
                // SelectID 1 orders by target year-month. Other failures are already wrapped by
                // the overload, so only KakeiboException can reach this catch.
                return SelectKakeiUploadInRecent(1);
            }
            catch (KakeiboException ke)
            {
                throw ke;
            }
        }
        /// <summary>
        /// Returns the first T_KakeiUpload row with status 0, or null when none exists. SelectID 0
        /// orders by upload date, newest first; any other value orders by target year-month, newest
        /// first.
        /// </summary>
        public KakeiboDataSet.T_KakeiUploadRow SelectKakeiUploadInRecent(int SelectID)
        {
            KakeiboDataSet.T_KakeiUploadRow retRow = null;

            try
            {
                string wherestr = "";

                if (SelectID == 0)
                {
                    wherestr = "SELECT * FROM T_KakeiUpload WHERE (KakeiUploadStatus = @KakeiUploadStatus) ORDER BY KakeiUploadDate DESC; ";
                }
                else
                {
                    wherestr = "SELECT * FROM T_KakeiUpload WHERE (KakeiUploadStatus = @KakeiUploadStatus) ORDER BY KakeiUploadTaishoNenGetsu DESC; ";
                }

                ClsOleDbParams oledbP = new ClsOleDbParams();
                // Only uploads whose KakeiUploadStatus is 0 are considered.
                oledbP.Add(new ClsOleDbParam("@KakeiUploadStatus", OleDbType.Integer, 0));

                KakeiboDataSet kkbDs = new KakeiboDataSet();
                kkbDs = this.Select(
                    kkbDs.T_KakeiUpload.TableName,
                    wherestr,
                    oledbP);

                // retRow stays null when no upload matches, so callers must check for null.
                if (kkbDs.T_KakeiUpload.Count > 0)
                {
                    retRow = kkbDs.T_KakeiUpload[0];
                }
            }
            catch (KakeiboException ke)
            {
                throw ke;
            }
            catch (Exception e)
            {
                clsKakeiboMsg kkbmsg = Program.kakeiboMessages.getMessage(
                    KakeiboConst.messageID.DBACCESSERROR, KakeiboConst.classID.CLSDBACCESS, 60);
                throw new KakeiboException(e, kkbmsg);
            }
            return retRow;
        }
    }
}
