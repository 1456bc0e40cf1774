/*
 * Builds and runs Access SQL that returns per-month amounts for household-ledger entries: income
 * per item, expense per item and breakdown name, and income per item and breakdown name, each
 * across twelve periods. The current month's expenses and their detail rows are also loaded for
 * the ledger's lower window. The three monthly methods share one pattern. A thirteen-entry
 * boundary list is expanded into Month1Kingaku to Month12Kingaku columns through IIF tests on date
 * parameters, an optional payment-type condition is added, and the result is run through Select.
 * Every method wraps errors other than KakeiboException into a KakeiboException that carries its
 * own message numbers.
 */
#region 名前空間のインポート

using System;
using System.Collections.Generic;
using System.Data.OleDb;

#endregion

namespace jp.co.alritor.ocr.ykakeibo
{
// == クラス 始 == /////////////////////////////////////////////////

/// <summary>
/// データアクセスクラスの派生クラス（MS-Access用）
/// </summary>
public partial class ClsDbAccess : ClsDbAccessIF
{

//----------------------------------------------------------------
// Phase 10 開発用
//----------------------------------------------------------------
    # region 支出／収入（月別）のデータセット取得

    /// <summary>
    /// <para>【概 要】家計簿の収入（月別）のデータセットを取得する</para>
    /// <para>【備 考】</para>
    /// </summary>
    /// <param name="kaishibi">開始日</param>
    /// <param name="intShiharai">支払区分</param>
    /// <returns>家計簿の収入（月別）のデータセット</returns>
    private KakeiboDataSet.V_KakeiboTsukibetsuDataTable SelectKakeiboTsukibetsuSyunyu(IList<DateTime> kaishibi, Int32 intShiharai)
    {
        // This instance is only used to read the target table name; the dataset returned by Select
        // replaces it.
        KakeiboDataSet dataSet = new KakeiboDataSet();

        try
        {
//---------------------
// パラメータの作成
//---------------------
            // 支払区分で絞り込み
            string strWhereKubun = "";
            // Any intShiharai value not listed here leaves strWhereKubun empty, so income of every
            // payment type is counted.
            switch (intShiharai)
            {
                case (int)KakeiboConst.shiharaiKubun.CASH:         // 現金払い
                case (int)KakeiboConst.shiharaiKubun.DEBIT:        // 口座引落し
                case (int)KakeiboConst.shiharaiKubun.PREPAID:      // プリペイド残高払い
                case (int)KakeiboConst.shiharaiKubun.POINT:        // ポイント払い
                    strWhereKubun = "AND (SyunyuNyukin = " + intShiharai + ") ";
                    break;
                case (int)KakeiboConst.shiharaiKubun.CREDIT:       // クレジット払い
                    // Credit has no income counterpart of its own, so income for the credit type
                    // is matched against the account-debit value in SyunyuNyukin.
                    strWhereKubun = "AND (SyunyuNyukin = " + Convert.ToInt32(KakeiboConst.shiharaiKubun.DEBIT) + ") ";
                    break;
            }

//---------------------
// 収入の取得
//---------------------
            string strSqlSyunyu;

            strSqlSyunyu  = "SELECT ";
            strSqlSyunyu += "SyunyuHimokuCode AS HimokuCode, ";
            // kaishibi is a list of period boundaries and needs at least thirteen entries, indexed
            // 0 to 12. Month n covers the range from kaishibi[n-1] inclusive to kaishibi[n]
            // exclusive. For example, with boundaries on the first of each month from April to the
            // next April, Month1Kingaku is April and Month12Kingaku is March.
            for (int iLoop1 = 0; iLoop1 < 12; iLoop1++)
            {
                // For each income row, IIF yields the amount only when the date falls inside this
                // period and 0 otherwise. SUM per item code then gives that item's total for the
                // month.
                strSqlSyunyu += "SUM(IIF((SyunyuBi >= @SyunyuBi" + (iLoop1 + 0) + ") ";
                strSqlSyunyu += "AND (SyunyuBi < @SyunyuBi"     + (iLoop1 + 1) + "), ";
                strSqlSyunyu += "SyunyuKingaku, 0)) ";
                strSqlSyunyu += "AS Month" + (iLoop1 + 1) + "Kingaku";
                strSqlSyunyu += ", ";
            }
            // GoukeiKingaku sums over the whole range limited by the WHERE below, so it equals the
            // sum of the twelve month columns.
            strSqlSyunyu += "SUM(SyunyuKingaku) AS GoukeiKingaku ";
            strSqlSyunyu += "FROM T_Syunyu ";
            // The outer limits are written into the SQL text as Access date literals taken from
            // the first and last boundary, and only the date part is written. The month split
            // relies on the parameters instead.
            strSqlSyunyu += "WHERE (SyunyuBi >= " + String.Format("{0:#yyyy-MM-dd#}", kaishibi[0])  + ") ";
            strSqlSyunyu += "AND (SyunyuBi < "    + String.Format("{0:#yyyy-MM-dd#}", kaishibi[12]) + ") ";
            // Rows with a deletion date are logically deleted and are left out.
            strSqlSyunyu += "AND (SyunyuSakujobi IS NULL) ";
            strSqlSyunyu += strWhereKubun;
            strSqlSyunyu += "GROUP BY SyunyuHimokuCode ";

//---------------------------
// 収入のデータセットの作成
//---------------------------
            string strSql;

            strSql  = "SELECT ";
            strSql += "T1.HimokuHimokukubunCode AS HimokukubunCode, ";
            // SyoukeiFlg is always 0 here, so every row from this query is a detail row.
            strSql += "0 AS SyoukeiFlg, ";
            strSql += "T1.HimokuCode AS HimokuCode, ";
            strSql += "T1.HimokuMei AS HimokuMei, ";
            for (int iLoop2 = 0; iLoop2 < 12; iLoop2++)
            {
                // Items with no income in the range get no T2 row under the outer join, so each
                // month column is turned from NULL into 0.
                strSql += "IIF(T2.Month" + (iLoop2 + 1) + "Kingaku IS NULL, 0, ";
                strSql += "T2.Month" + (iLoop2 + 1) + "Kingaku ";
                strSql += ") AS Month" + (iLoop2 + 1) + "Kingaku";
                strSql += ", ";
            }
            strSql += "IIF(T2.GoukeiKingaku IS NULL, 0, ";
            strSql += "T2.GoukeiKingaku ";
            strSql += ") AS GoukeiKingaku ";
            strSql += "FROM M_Himoku AS T1 ";
            // The LEFT OUTER JOIN from the item master makes every item in the class range appear,
            // even one with no income at all.
            strSql += "LEFT OUTER JOIN ";
            strSql += "( " + strSqlSyunyu + ") AS T2 ";
            strSql += "ON T1.HimokuCode = T2.HimokuCode ";
            strSql += "WHERE ";
            // Only item classes 11 to 20 are returned. The class and code ordering fixes the row
            // order that the result table receives.
            strSql += "(T1.HimokuHimokukubunCode >= 11) AND ";
            strSql += "(T1.HimokuHimokukubunCode <= 20) ";
            strSql += "ORDER BY ";
            strSql += "T1.HimokuHimokukubunCode, ";
            strSql += "T1.HimokuCode; ";

            ClsOleDbParams param = new ClsOleDbParams();
            // Thirteen parameters, indexed 0 to 12, one for each boundary, match the @SyunyuBi
            // names used in the month expressions above.
            for (int iLoop3 = 0; iLoop3 <= 12; iLoop3++)
            {
                param.Add(
                    new ClsOleDbParam(
                        "@SyunyuBi" + iLoop3,
                        OleDbType.Date,
                        kaishibi[iLoop3]
                    )
                );
            }
            // Select runs the SQL with the parameters and returns a new KakeiboDataSet whose table
            // with this name holds the rows.
            dataSet = Select(
                dataSet.V_KakeiboTsukibetsu.TableName,
                strSql,
                param
            );
        }
        catch (KakeiboException kakeiboEx)
        {
            // Errors already of the application's own exception type pass upward without being
            // wrapped again.
            throw kakeiboEx;
        }
        catch (Exception ex)
        {
            // 収入（月別）データの取得に失敗しました
            clsKakeiboMsg kakeiboMsg = Program.kakeiboMessages.getMessage(
                KakeiboConst.messageID.DBACCESSERROR,
                KakeiboConst.classID.CLSDBACCESS,
                72,
                1
            );
            // Any other failure is wrapped with the DB access error message for this query, so
            // callers only need to catch KakeiboException.
            throw new KakeiboException(ex, kakeiboMsg);
        }

        return dataSet.V_KakeiboTsukibetsu;
    }

    /// <summary>
    /// <para>【概 要】家計簿の支出の内訳（月別）のデータセットを取得する</para>
    /// <para>【備 考】</para>
    /// </summary>
    /// <param name="kaishibi">開始日</param>
    /// <param name="intShiharai">支払区分</param>
    /// <returns>家計簿の支出の内訳（月別）のデータセット</returns>
    private KakeiboDataSet.V_KakeiboTsukibetsuUchiwakeDataTable SelectKakeiboTsukibetsuUchiwakeSisyutsu(IList<DateTime> kaishibi, Int32 intShiharai)
    {
        // This method gets the same twelve-period split as the income method, but for expenses
        // grouped by item code and breakdown name.
        KakeiboDataSet dataSet = new KakeiboDataSet();

        try
        {
//---------------------
// パラメータの作成
//---------------------
            // 支払区分で絞り込み
            string strWhereKubun1, strWhereKubun2;
            strWhereKubun1 = ""; strWhereKubun2 = "";
            // All five payment types filter on SisyutsuShiharaiKubun, including credit, unlike the
            // income methods. Any other value leaves both conditions empty, so no filter is
            // applied.
            switch (intShiharai)
            {
                case (int)KakeiboConst.shiharaiKubun.CASH:       // 現金払い
                case (int)KakeiboConst.shiharaiKubun.DEBIT:      // 口座引落し
                case (int)KakeiboConst.shiharaiKubun.CREDIT:     // クレジット払い
                case (int)KakeiboConst.shiharaiKubun.PREPAID:    // プリペイド残高払い
                case (int)KakeiboConst.shiharaiKubun.POINT:      // ポイント払い
                    // Two copies of the filter are needed because the header-only query uses the
                    // alias T6 and the detail query uses the alias T2.
                    strWhereKubun1 = "AND (T6.";
                    strWhereKubun2 = "AND (T2.";
                    strWhereKubun1 += "SisyutsuShiharaiKubun = " + intShiharai + ") ";
                    strWhereKubun2 += "SisyutsuShiharaiKubun = " + intShiharai + ") ";
                    break;
            }

//------------------------
// 支出の取得
// （支出が集約される前）
//------------------------
            string strSqlSisyutsu;

            // This part takes expense headers saved without detail rows (SisyutsuSaveKubun FALSE).
            // It uses the header's own item code, breakdown name and total SisyutsuGokei.
            strSqlSisyutsu  = "SELECT ";
            strSqlSisyutsu += "T6.SisyutsuID AS SisyutsuID, ";
            // SyosaiID is NULL here so that this part has the same column layout as the detail
            // part it is joined with by UNION.
            strSqlSisyutsu += "NULL AS SyosaiID, ";
            strSqlSisyutsu += "T6.SisyutsuHimokuCode AS HimokuCode, ";
            strSqlSisyutsu += "T6.SisyutsuUchiwakeMei AS UchiwakeMei, ";
            // No SUM is applied at this stage. Each expense gives one row whose amount sits in the
            // single month column for its date, and the aggregation happens later.
            for (int iLoop1 = 0; iLoop1 < 12; iLoop1++)
            {
                strSqlSisyutsu += "IIF((T6.SisyutsuBi >= @SisyutsuBi" + (iLoop1 + 0) + ") ";
                strSqlSisyutsu += "AND (T6.SisyutsuBi < @SisyutsuBi"  + (iLoop1 + 1) + "), ";
                strSqlSisyutsu += "T6.SisyutsuGokei, 0) ";
                strSqlSisyutsu += "AS Month" + (iLoop1 + 1) + "Kingaku";
                strSqlSisyutsu += ", ";
            }
            strSqlSisyutsu += "T6.SisyutsuGokei AS GoukeiKingaku ";
            strSqlSisyutsu += "FROM T_Sisyutsu AS T6 ";
            strSqlSisyutsu += "WHERE (T6.SisyutsuBi >= " + String.Format("{0:#yyyy-MM-dd#}", kaishibi[0])  + ") ";
            strSqlSisyutsu += "AND (T6.SisyutsuBi < "    + String.Format("{0:#yyyy-MM-dd#}", kaishibi[12]) + ") ";
            strSqlSisyutsu += "AND (T6.SisyutsuSaveKubun = FALSE) ";
            strSqlSisyutsu += "AND (T6.SisyutsuSakujobi IS NULL) ";
            strSqlSisyutsu += strWhereKubun1;

//------------------------
// 支出の取得
// （支出が集約された後）
//------------------------
            string strSqlSyosai;

            // This part takes expenses saved with detail rows (SisyutsuSaveKubun TRUE). Each
            // detail's price is counted under the detail's own item code and breakdown name, and
            // the date comes from its header.
            strSqlSyosai  = "SELECT ";
            strSqlSyosai += "T1.SisyutsuID AS SisyutsuID, ";
            strSqlSyosai += "T1.SisyutsuSyosaiID AS SyosaiID, ";
            strSqlSyosai += "T1.SisyutsuSyosaiHimokuCode AS HimokuCode, ";
            strSqlSyosai += "T1.SisyutsuSyosaiUchiwakeMei AS UchiwakeMei, ";
            for (int iLoop2 = 0; iLoop2 < 12; iLoop2++)
            {
                strSqlSyosai += "IIF((T2.SisyutsuBi >= @SisyutsuBi" + (iLoop2 + 0) + ") ";
                strSqlSyosai += "AND (T2.SisyutsuBi < @SisyutsuBi"  + (iLoop2 + 1) + "), ";
                strSqlSyosai += "T1.SisyutsuSyosaiKakaku, 0) ";
                strSqlSyosai += "AS Month" + (iLoop2 + 1) + "Kingaku";
                strSqlSyosai += ", ";
            }
            strSqlSyosai += "T1.SisyutsuSyosaiKakaku AS GoukeiKingaku ";
            strSqlSyosai += "FROM T_SisyutsuSyousai AS T1 ";
            // The WHERE conditions on T2 columns reject any detail row without a matching header.
            // A header with a deletion date also removes all of its details.
            strSqlSyosai += "LEFT OUTER JOIN T_Sisyutsu AS T2 ";
            strSqlSyosai += "ON T1.SisyutsuID = T2.SisyutsuID ";
            strSqlSyosai += "WHERE (T2.SisyutsuBi >= " + String.Format("{0:#yyyy-MM-dd#}", kaishibi[0])  + ") ";
            strSqlSyosai += "AND (T2.SisyutsuBi < "    + String.Format("{0:#yyyy-MM-dd#}", kaishibi[12]) + ") ";
            // Because the two parts require opposite SisyutsuSaveKubun values, an expense is
            // counted either by its header total or by its details, never both.
            strSqlSyosai += "AND (T2.SisyutsuSaveKubun = TRUE) ";
            strSqlSyosai += "AND (T2.SisyutsuSakujobi IS NULL) ";
            strSqlSyosai += strWhereKubun2;

//---------------------
// 支出の集約
//---------------------
            string strSql1;

            // Aggregation is by item code and breakdown name. For example, two entries under the
            // same item and name dated in month 3 add up into one row's Month3Kingaku.
            strSql1  = "SELECT ";
            strSql1 += "T3.HimokuCode AS HimokuCode, ";
            strSql1 += "T3.UchiwakeMei AS UchiwakeMei, ";
            for (int iLoop3 = 0; iLoop3 < 12; iLoop3++)
            {
                strSql1 += "SUM(T3.Month" + (iLoop3 + 1) + "Kingaku) AS Month" + (iLoop3 + 1) + "Kingaku, ";
            }
            strSql1 += "SUM(T3.GoukeiKingaku) AS GoukeiKingaku ";
            strSql1 += "FROM ";
            strSql1 += "(";
            strSql1 += strSqlSisyutsu;
            // UNION drops duplicate rows, so the SisyutsuID and SyosaiID columns keep otherwise
            // identical entries as separate rows and none are lost before the SUM.
            strSql1 += "UNION ";
            strSql1 += strSqlSyosai;
            strSql1 += ") AS T3 ";
            strSql1 += "GROUP BY T3.HimokuCode, T3.UchiwakeMei ";

//------------------------------
// 支出の内訳のデータセットの作成
//------------------------------
            string strSql;

            // Month columns are passed through without a NULL-to-0 step, because this query begins
            // from aggregated expense rows, not from the item master.
            strSql  = "SELECT ";
            strSql += "T5.HimokuHimokukubunCode AS HimokukubunCode, ";
            strSql += "T4.HimokuCode AS HimokuCode, ";
            strSql += "T4.UchiwakeMei AS UchiwakeMei, ";
            for (int iLoop4 = 0; iLoop4 < 12; iLoop4++)
            {
                strSql += "T4.Month" + (iLoop4 + 1) + "Kingaku, ";
            }
            strSql += "T4.GoukeiKingaku ";
            strSql += "FROM ";
            strSql += "(" + strSql1 + ") AS T4 ";
            // The item master is joined only to supply the class code. An item code missing from
            // the master gives a NULL class but keeps its row.
            strSql += "LEFT OUTER JOIN M_Himoku AS T5 ";
            strSql += "ON T4.HimokuCode = T5.HimokuCode ";
            // The ordering is class code, then item code, then breakdown name, so the breakdown
            // rows of each item come out together.
            strSql += "ORDER BY T5.HimokuHimokukubunCode, T4.HimokuCode, T4.UchiwakeMei; ";

            ClsOleDbParams param = new ClsOleDbParams();
            // There are thirteen @SisyutsuBi parameters, matching the boundary names used in both
            // the header-only and the detail parts.
            for (int iLoop5 = 0; iLoop5 <= 12; iLoop5++)
            {
                param.Add(
                    new ClsOleDbParam(
                        "@SisyutsuBi" + iLoop5,
                        OleDbType.Date,
                        kaishibi[iLoop5]
                    )
                );
            }

            // The result goes into the V_KakeiboTsukibetsuUchiwake table, which the income
            // breakdown method also fills.
            dataSet = Select(
                dataSet.V_KakeiboTsukibetsuUchiwake.TableName,
                strSql,
                param
            );
        }
        catch (KakeiboException kakeiboException)
        {
            throw kakeiboException;
        }
        catch (Exception exception)
        {
            // 支出の内訳（月別）データの取得に失敗しました
            clsKakeiboMsg kakeiboMessage = Program.kakeiboMessages.getMessage(
                KakeiboConst.messageID.DBACCESSERROR,
                KakeiboConst.classID.CLSDBACCESS,
                73,
                1
            );
            throw new KakeiboException(exception, kakeiboMessage);
        }

        return dataSet.V_KakeiboTsukibetsuUchiwake;
    }

    /// <summary>
    /// <para>【概 要】家計簿の収入の内訳（月別）のデータセットを取得する</para>
    /// <para>【備 考】</para>
    /// </summary>
    /// <param name="kaishibi">開始日</param>
    /// <param name="intShiharai">支払区分</param>
    /// <returns>家計簿の収入の内訳（月別）のデータセット</returns>
    private KakeiboDataSet.V_KakeiboTsukibetsuUchiwakeDataTable SelectKakeiboTsukibetsuUchiwakeSyunyu(IList<DateTime> kaishibi, Int32 intShiharai)
    {
        KakeiboDataSet dataSet = new KakeiboDataSet();

        try
        {
//---------------------
// パラメータの作成
//---------------------
            // 支払い区分で絞り込み
            string strWhereKubun = "";
            switch (intShiharai)
            {
                case (int)KakeiboConst.shiharaiKubun.CASH:         // 現金払い
                case (int)KakeiboConst.shiharaiKubun.DEBIT:        // 口座引落し
                case (int)KakeiboConst.shiharaiKubun.PREPAID:      // プリペイド残高払い
                case (int)KakeiboConst.shiharaiKubun.POINT:        // ポイント払い
                    // As in the per-item income query, an unlisted intShiharai adds no filter, and
                    // credit is matched against the account-debit value.
                    strWhereKubun = "AND (SyunyuNyukin = " + intShiharai + ") ";
                    break;
                case (int)KakeiboConst.shiharaiKubun.CREDIT:       // クレジット払い
                    strWhereKubun = "AND (SyunyuNyukin = " + Convert.ToInt32(KakeiboConst.shiharaiKubun.DEBIT) + ") ";
                    break;
            }

//-----------------------
// 収入の取得
//-----------------------
            string strSqlSyunyu;

            // This query is like the per-item income query, but it also groups by breakdown name,
            // so each item gives one row for each name.
            strSqlSyunyu  = "SELECT ";
            strSqlSyunyu += "SyunyuHimokuCode AS HimokuCode, ";
            strSqlSyunyu += "SyunyuUchiwakeMei AS UchiwakeMei, ";
            for (int iLoop1 = 0; iLoop1 < 12; iLoop1++)
            {
                strSqlSyunyu += "SUM(IIF((SyunyuBi >= @SyunyuBi" + (iLoop1 + 0) + ") ";
                strSqlSyunyu += "AND (SyunyuBi < @SyunyuBi"     + (iLoop1 + 1) + "), ";
                strSqlSyunyu += "SyunyuKingaku, 0)) ";
                strSqlSyunyu += "AS Month" + (iLoop1 + 1) + "Kingaku";
                strSqlSyunyu += ", ";
            }
            strSqlSyunyu += "SUM(SyunyuKingaku) AS GoukeiKingaku ";
            strSqlSyunyu += "FROM T_Syunyu ";
            strSqlSyunyu += "WHERE (SyunyuBi >= " + String.Format("{0:#yyyy-MM-dd#}", kaishibi[0])  + ") ";
            strSqlSyunyu += "AND (SyunyuBi < "    + String.Format("{0:#yyyy-MM-dd#}", kaishibi[12]) + ") ";
            strSqlSyunyu += "AND (SyunyuSakujobi IS NULL) ";
            strSqlSyunyu += strWhereKubun;
            strSqlSyunyu += "GROUP BY SyunyuHimokuCode, SyunyuUchiwakeMei ";

//--------------------------
// 収入の集約
//--------------------------
            string strSql;

            strSql  = "SELECT ";
            strSql += "T1.HimokuHimokukubunCode AS HimokukubunCode, ";
            strSql += "T2.HimokuCode AS HimokuCode, ";
            strSql += "T2.UchiwakeMei AS UchiwakeMei, ";
            for (int iLoop2 = 0; iLoop2 < 12; iLoop2++)
            {
                strSql += "IIF(T2.Month" + (iLoop2 + 1) + "Kingaku IS NULL, 0, ";
                strSql += "T2.Month" + (iLoop2 + 1) + "Kingaku ";
                strSql += ") AS Month" + (iLoop2 + 1) + "Kingaku";
                strSql += ", ";
            }
            strSql += "IIF(T2.GoukeiKingaku IS NULL, 0, ";
            strSql += "T2.GoukeiKingaku ";
            strSql += ") AS GoukeiKingaku ";
            strSql += "FROM M_Himoku AS T1 ";
            // The RIGHT OUTER JOIN keeps each income group. However, the class-range WHERE on T1
            // then rejects groups whose item code has no master row, because NULL fails both
            // comparisons.
            strSql += "RIGHT OUTER JOIN ";
            strSql += "( " + strSqlSyunyu + ") AS T2 ";
            strSql += "ON T1.HimokuCode = T2.HimokuCode ";
            // Unlike the per-item income method, items with no income produce no rows here, since
            // the rows start from the income groups.
            strSql += "WHERE ";
            strSql += "(T1.HimokuHimokukubunCode >= 11) AND ";
            strSql += "(T1.HimokuHimokukubunCode <= 20) ";
            strSql += "ORDER BY ";
            strSql += "T1.HimokuHimokukubunCode, ";
            strSql += "T1.HimokuCode, ";
            strSql += "T2.UchiwakeMei; ";

            // Thirteen boundary parameters are used, as in the other two monthly methods.
            ClsOleDbParams param = new ClsOleDbParams();
            for (int iLoop3 = 0; iLoop3 <= 12; iLoop3++)
            {
                param.Add(
                    new ClsOleDbParam(
                        "@SyunyuBi" + iLoop3,
                        OleDbType.Date,
                        kaishibi[iLoop3]
                    )
                );
            }
            dataSet = Select(
                dataSet.V_KakeiboTsukibetsuUchiwake.TableName,
                strSql,
                param
            );
        }
        catch (KakeiboException kakeiboEx)
        {
            // KakeiboException passes upward without being wrapped; other errors are wrapped with
            // message number 74.
            throw kakeiboEx;
        }
        catch (Exception ex)
        {
            // 収入の内訳（月別）データの取得に失敗しました
            clsKakeiboMsg kakeiboMsg = Program.kakeiboMessages.getMessage(
                KakeiboConst.messageID.DBACCESSERROR,
                KakeiboConst.classID.CLSDBACCESS,
                74,
                1
            );
            throw new KakeiboException(ex, kakeiboMsg);
        }

        return dataSet.V_KakeiboTsukibetsuUchiwake;
    }
    # endregion
    # region 家計簿下部窓用当月支出

    /// <summary>
    /// <para>【概 要】支出（当月）のデータセットを取得する</para>
    /// <para>【備 考】</para>
    /// </summary>
    /// <param name="kaishibi">開始日</param>
    /// <returns>支出（当月）のデータセット</returns>
    public KakeiboDataSet SelectSisyutsuThisMonth(DateTime kaishibi)
    {
        // This method returns a dataset with two filled tables: expense headers in T_Sisyutsu and
        // their detail rows in T_SisyutsuSyousai.
        KakeiboDataSet dataSet = new KakeiboDataSet();

        try
        {
//---------------------
// パラメータの作成
//---------------------
            DateTime   sisyutsuBiFrom, sisyutsuBiTo;
            // The two results bound the date range, using offsets 0 and 1 from kaishibi. Expenses
            // on or after the first result and before the second are loaded.
            sisyutsuBiFrom = SelectStartDayInMonth(kaishibi, 0);
            sisyutsuBiTo   = SelectStartDayInMonth(kaishibi, 1);

            // The same two parameters are reused by both queries below.
            ClsOleDbParams param = new ClsOleDbParams();
            param.Add(new ClsOleDbParam("@SisyutsuBiFrom", OleDbType.Date, sisyutsuBiFrom));
            param.Add(new ClsOleDbParam("@SisyutsuBiTo",   OleDbType.Date, sisyutsuBiTo  ));

//-------------------
// 支出のデータを取得
//-------------------
            string     strSql;

            strSql  = "SELECT ";
            // SisyutsuZanteiID starts out as a copy of the real ID. Detail rows also carry the
            // header ID as SisyutsuZanteiID, so headers and details can be linked through these
            // columns.
            strSql += "T1.SisyutsuID AS SisyutsuZanteiID, ";
            strSql += "T1.SisyutsuID, ";
            strSql += "T1.SisyutsuBi, ";
            strSql += "T1.SisyutsuTenpoMei, ";
            strSql += "T1.SisyutsuTenpoTel, ";
            strSql += "T1.SisyutsuTenpoAddress, ";
            strSql += "T1.SisyutsuHimokuCode, ";
            strSql += "T1.SisyutsuUchiwakeMei, ";
            strSql += "T1.SisyutsuKubun, ";
            strSql += "T1.SisyutsuGokei, ";
            strSql += "T1.SisyutsuReceiptIMGFileMei, ";
            strSql += "T1.SisyutsuReceiptCSVFileMei, ";
            strSql += "T1.SisyutsuSaveKubun, ";
            strSql += "T1.SisyutsuTonyubi, ";
            strSql += "T1.SisyutsuSakujobi, ";
            strSql += "T1.SisyutsuShiharaiKubun, ";
            strSql += "T1.SisyutsuBankID, ";
            strSql += "T1.SisyutsuCreditID, ";
            strSql += "T1.SisyutsuShiharaiBi, ";
            strSql += "T1.SisyutsuHikiotoshiKubun, ";
            strSql += "T1.SisyutsuEMoneyID, ";
            strSql += "T1.SisyutsuPointCardID, ";
            strSql += "T1.SisyutsuContactID, ";
            strSql += "T1.SisyutsuVersionID, ";
            // HensyuFlg starts at 0 on every loaded row.
            strSql += "0 AS HensyuFlg ";
            strSql += "FROM T_Sisyutsu AS T1 ";
            strSql += "WHERE (T1.SisyutsuBi >= @SisyutsuBiFrom) ";
            strSql += "AND (T1.SisyutsuBi < @SisyutsuBiTo) ";
            strSql += "AND (T1.SisyutsuSakujobi IS NULL) ";
            strSql += "ORDER BY ";
            strSql += "T1.SisyutsuBi, ";
            strSql += "T1.SisyutsuID; ";
            // The first Select replaces dataSet, so the detail query below must take the table
            // name from this returned dataset.
            dataSet = Select(dataSet.T_Sisyutsu.TableName, strSql, param);

//-----------------------------
// 支出_詳細のデータを取得
//-----------------------------
            string strSql2;

            strSql2  = "SELECT ";
            strSql2 += "T1.SisyutsuSyosaiID AS SisyutsuSyosaiZanteiID, ";
            strSql2 += "T1.SisyutsuID AS SisyutsuZanteiID, ";
            strSql2 += "T1.SisyutsuSyosaiID, ";
            strSql2 += "T1.SisyutsuID, ";
            strSql2 += "T1.SisyutsuSyosaiHinmei, ";
            strSql2 += "T1.SisyutsuSyosaiTanka, ";
            strSql2 += "T1.SisyutsuSyosaiHinsu, ";
            strSql2 += "T1.SisyutsuSyosaiKakaku, ";
            strSql2 += "T1.SisyutsuSyosaiHimokuCode, ";
            strSql2 += "T1.SisyutsuSyosaiUchiwakeMei, ";
            strSql2 += "T1.SisyutsuSyosaiMemo, ";
            strSql2 += "T1.SisyutsuSyosaiTonyubi, ";
            strSql2 += "0 AS HensyuFlg ";
            strSql2 += "FROM T_SisyutsuSyousai AS T1 ";
            // The WHERE conditions on T2 limit detail rows to those whose header is in the same
            // month and not deleted, which matches the header set loaded above.
            strSql2 += "LEFT OUTER JOIN T_Sisyutsu AS T2 ";
            strSql2 += "ON T1.SisyutsuID = T2.SisyutsuID ";
            strSql2 += "WHERE (T2.SisyutsuBi >= @SisyutsuBiFrom) ";
            strSql2 += "AND (T2.SisyutsuBi < @SisyutsuBiTo) ";
            strSql2 += "AND (T2.SisyutsuSakujobi IS NULL) ";
            strSql2 += "ORDER BY ";
            strSql2 += "T1.SisyutsuID, ";
            strSql2 += "T1.SisyutsuSyosaiID; ";
            // The details come back in a separate dataset, because Select returns a new one
            // instead of filling an existing one.
            KakeiboDataSet setSisyutsuSyousai = Select(dataSet.T_SisyutsuSyousai.TableName, strSql2, param);
            // Each detail row is copied into the header dataset with ImportRow, so a single
            // dataset holds both tables.
            foreach (KakeiboDataSet.T_SisyutsuSyousaiRow rowSisyutsuSyousai
                in setSisyutsuSyousai.T_SisyutsuSyousai)
            {
                // データをセットに追加
                dataSet.T_SisyutsuSyousai.ImportRow(rowSisyutsuSyousai);
            }
        }
        catch (KakeiboException kakeiboEx)
        {
            // Errors already of the application's own exception type propagate as they are; others
            // are wrapped with message number 43.
            throw kakeiboEx;
        }
        catch (Exception exception)
        {
            // 家計簿下部窓用当月支出データの取得に失敗しました
            clsKakeiboMsg kakeiboMessage = Program.kakeiboMessages.getMessage(
                KakeiboConst.messageID.DBACCESSERROR,
                 KakeiboConst.classID.CLSDBACCESS,
                 43,
                 1
            );
            throw new KakeiboException(exception, kakeiboMessage);
        }
        // The returned dataset holds the same-month headers and details in the order given by the
        // two queries' ORDER BY clauses.
        return dataSet;
    }
    # endregion
}
// == クラス 終 == /////////////////////////////////////////////////
}
