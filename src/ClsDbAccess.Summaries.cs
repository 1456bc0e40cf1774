/*
 * Reads and writes income records and builds the data behind a twelve-month summary and a
 * seven-day summary, all in the partial ClsDbAccess class. SelectSyunyu and UpdateSyunyu work as a
 * pair: loaded rows carry an extra HensyuFlg column set to 0, the caller changes the flag on rows
 * it edits, and UpdateSyunyu turns each flagged row into an INSERT, an UPDATE or a soft-delete
 * UPDATE inside one transaction. The summary methods call this class's per-category query helpers
 * and copy their rows into a fresh KakeiboDataSet. They then append computed total and balance
 * rows, and the monthly variants also fill half-year term columns. Every method lets a
 * KakeiboException pass and wraps any other exception in a KakeiboException that carries the
 * database-access error message.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;

namespace jp.co.alritor.ocr.ykakeibo
{
    public partial class ClsDbAccess : ClsDbAccessIF
    {
        /// <summary>
        /// 収入データを検索する
        /// </summary>
        /// <param name="kaishibi">検索範囲の一番古い日付</param>
        public KakeiboDataSet.T_SyunyuDataTable SelectSyunyu(DateTime kaishibi)
        {
            // Only this instance's T_Syunyu.TableName is used; the variable is then replaced by
            // the data set that Select returns.
            KakeiboDataSet dsKakeibo = new KakeiboDataSet();

            try
            {
                DateTime dtimKaishi; //開始日
                DateTime dtimSyuryo; //終了日

                //検索対象開始日
                dtimKaishi = kaishibi;

                //検索対象終了日
                dtimSyuryo = SelectStartDayInMonth(kaishibi, 1);

                // Both bounds go in as Date parameters. The WHERE clause makes the range
                // half-open, so a row dated exactly dtimSyuryo is left out. Rows whose
                // SyunyuSakujobi is set are also left out, and UpdateSyunyu sets that column for a
                // delete.
                ClsOleDbParams olepPrms = new ClsOleDbParams();
                olepPrms.Add(new ClsOleDbParam("@SyunyuBiFrom", OleDbType.Date, dtimKaishi));
                olepPrms.Add(new ClsOleDbParam("@SyunyuBiTo", OleDbType.Date, dtimSyuryo));

                // The constant column 0 AS HensyuFlg gives every loaded row the no-change flag
                // that UpdateSyunyu filters out. SyunyuID as the second sort key fixes the order
                // of rows that share a date.
                dsKakeibo = Select(dsKakeibo.T_Syunyu.TableName,
                                   "SELECT *, 0 AS HensyuFlg " +
                                   "FROM T_Syunyu " +
                                   "WHERE (SyunyuBi >= @SyunyuBiFrom) AND (SyunyuBi < @SyunyuBiTo) AND (SyunyuSakujobi IS NULL) " +
                                   "ORDER BY SyunyuBi, SyunyuID; ",
                                   olepPrms
                                   );
            }
            catch (KakeiboException ex)
            {
                // Errors that are already a KakeiboException pass through, so their message is not
                // replaced by the generic one below.
                throw ex;
            }
            catch (Exception ex)
            {
                // Any other failure is wrapped with the database-access message. The numeric
                // arguments go to the message lookup as they stand and differ from method to
                // method in this file.
                clsKakeiboMsg objMsg = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR, KakeiboConst.classID.CLSDBACCESS, 52, 1);
                throw new KakeiboException(ex, objMsg);
            }

            return dsKakeibo.T_Syunyu;
        }

        // 収入データ更新処理
        // HensyuFlg:更新コードにより、以下の処理を行う
        //      0:無処理
        //      1:新規作成
        //      2:更新
        //      3:削除 
        public bool UpdateSyunyu(KakeiboDataSet.T_SyunyuDataTable dt)
        {
            // Holds only the result of the last Execute call. If no row has a non-zero HensyuFlg,
            // or every such row has a code that matches no case, the method returns false even
            // though Commit ran.
            bool blnRet = false;
            System.Data.DataView clsDv;
            String strSql;
            String strUchiwakeMei;
            String strMemo;
            KakeiboDataSet.T_SyunyuRow clsRow;
            ClsOleDbParams olepPrms;
            clsKakeiboMsg objMsg;

            // Every statement runs between BeginTransaction and Commit. An exception on any row
            // reaches a catch block that calls Rollback, so the batch is never committed halfway.
            try
            {
                // トランザクション開始
                BeginTransaction();

                // The filter is set on the caller's own DefaultView and is not cleared afterwards,
                // so anything that reads dt.DefaultView later sees only rows with a non-zero flag.
                clsDv = dt.DefaultView;
                clsDv.RowFilter = "HensyuFlg <> 0 ";
                // Rows removed with DataRow.Delete are not among the view's current rows and are
                // never visited, so a deletion has to be requested through the delete code in
                // HensyuFlg.
                foreach (System.Data.DataRowView objDrw in clsDv)
                {
                    clsRow = (KakeiboDataSet.T_SyunyuRow)objDrw.Row;
                    olepPrms = new ClsOleDbParams();
                    // A flag value that matches none of the three cases falls to default, and that
                    // row is skipped without any SQL.
                    switch ((HensyuCode)clsRow.HensyuFlg)
                    {
                        // SyunyuID is not in the insert's column list. Parameters are added in the
                        // same order as the placeholders in VALUES, and OleDb binds text-command
                        // parameters by position, so reordering one list without the other puts
                        // values into the wrong columns.
                        case HensyuCode.Insert:
                            // 新規作成
                            strSql = "INSERT INTO T_Syunyu ( SyunyuBi, SyunyuHimokuCode, SyunyuUchiwakeMei, SyunyuKingaku, SyunyuMemo, SyunyuTonyubi, SyunyuNyukin, SyunyuBankID ) " +
                                     "VALUES ( @SyunyuBi, @SyunyuHimokuCode, @SyunyuUchiwakeMei, @SyunyuKingaku, @SyunyuMemo, @SyunyuTonyubi, @SyunyuNyukin, @SyunyuBankID) ";

                            // 内訳、メモ入力チェック
                            strUchiwakeMei = String.Empty;
                            // A null breakdown name or memo is written as an empty string, so
                            // these two parameters never carry a null from the row.
                            if(!clsRow.IsSyunyuUchiwakeMeiNull())
                            {
                                strUchiwakeMei = clsRow.SyunyuUchiwakeMei;
                            }
                            strMemo = String.Empty;
                            if(!clsRow.IsSyunyuMemoNull())
                            {
                                strMemo = clsRow.SyunyuMemo;
                            }

                            // パラメータ編集
                            olepPrms.Add(new ClsOleDbParam("@SyunyuBi", OleDbType.Date, clsRow.SyunyuBi));
                            olepPrms.Add(new ClsOleDbParam("@SyunyuHimokuCode", OleDbType.Integer, clsRow.SyunyuHimokuCode));
                            olepPrms.Add(new ClsOleDbParam("@SyunyuUchiwakeMei", OleDbType.VarWChar, strUchiwakeMei));
                            olepPrms.Add(new ClsOleDbParam("@SyunyuKingaku", OleDbType.Decimal, clsRow.SyunyuKingaku));
                            olepPrms.Add(new ClsOleDbParam("@SyunyuMemo", OleDbType.VarWChar, strMemo));
                            olepPrms.Add(new ClsOleDbParam("@SyunyuTonyubi", OleDbType.Date, clsRow.SyunyuTonyubi));
                            olepPrms.Add(new ClsOleDbParam("@SyunyuNyukin", OleDbType.TinyInt, clsRow.SyunyuNyukin));
                            olepPrms.Add(new ClsOleDbParam("@SyunyuBankID", OleDbType.Integer, clsRow.SyunyuBankID));
                            break;
                        // The update sets the same columns as the insert, with @SyunyuID added
                        // last to match its place in the WHERE clause. The row's own SyunyuID
                        // selects the record, so the row must come from a load that included its
                        // ID.
                        case HensyuCode.Update:
                            // 更新
                            strSql = "UPDATE T_Syunyu " +
                                     "SET SyunyuBi = @SyunyuBi, SyunyuHimokuCode = @SyunyuHimokuCode, SyunyuUchiwakeMei = @SyunyuUchiwakeMei, " +
                                     "    SyunyuKingaku = @SyunyuKingaku, SyunyuMemo = @SyunyuMemo, SyunyuTonyubi = @SyunyuTonyubi, " +
                                     "    SyunyuNyukin = @SyunyuNyukin, SyunyuBankID = @SyunyuBankID " +
                                     "WHERE (SyunyuID = @SyunyuID); ";

                            // 内訳、メモ入力チェック
                            strUchiwakeMei = String.Empty;
                            // Same null-to-empty rule for breakdown name and memo as in the insert
                            // case.
                            if (!clsRow.IsSyunyuUchiwakeMeiNull())
                            {
                                strUchiwakeMei = clsRow.SyunyuUchiwakeMei;
                            }
                            strMemo = String.Empty;
                            if (!clsRow.IsSyunyuMemoNull())
                            {
                                strMemo = clsRow.SyunyuMemo;
                            }

                            // パラメータ編集
                            olepPrms.Add(new ClsOleDbParam("@SyunyuBi", OleDbType.Date, clsRow.SyunyuBi));
                            olepPrms.Add(new ClsOleDbParam("@SyunyuHimokuCode", OleDbType.Integer, clsRow.SyunyuHimokuCode));
                            olepPrms.Add(new ClsOleDbParam("@SyunyuUchiwakeMei", OleDbType.VarWChar, strUchiwakeMei));
                            olepPrms.Add(new ClsOleDbParam("@SyunyuKingaku", OleDbType.Decimal, clsRow.SyunyuKingaku));
                            olepPrms.Add(new ClsOleDbParam("@SyunyuMemo", OleDbType.VarWChar, strMemo));
                            olepPrms.Add(new ClsOleDbParam("@SyunyuTonyubi", OleDbType.Date, clsRow.SyunyuTonyubi));
                            olepPrms.Add(new ClsOleDbParam("@SyunyuNyukin", OleDbType.TinyInt, clsRow.SyunyuNyukin));
                            olepPrms.Add(new ClsOleDbParam("@SyunyuBankID", OleDbType.Integer, clsRow.SyunyuBankID));
                            olepPrms.Add(new ClsOleDbParam("@SyunyuID", OleDbType.Integer, clsRow.SyunyuID));
                            break;
                        // This is a soft delete: only SyunyuSakujobi is set, and its value comes
                        // from the row itself. The caller has to fill that date before flagging
                        // the row, because reading a null column through the typed property throws
                        // and leads to Rollback.
                        case HensyuCode.Delete:
                            // 削除
                            strSql = "UPDATE T_Syunyu " +
                                     "SET SyunyuSakujobi = @SyunyuSakujobi " +
                                     "WHERE (SyunyuID = @SyunyuID); ";

                            // パラメータ編集
                            olepPrms.Add(new ClsOleDbParam("@SyunyuSakujobi", OleDbType.Date, clsRow.SyunyuSakujobi));
                            // The record is found by the row's SyunyuID, the same way as in the
                            // update case.
                            olepPrms.Add(new ClsOleDbParam("@SyunyuID", OleDbType.Integer, clsRow.SyunyuID));
                            break;
                        default:
                            // continue skips Execute, which also keeps the still-unassigned strSql
                            // from being used.
                            continue;
                    }
                    // Each statement's result overwrites blnRet, so earlier results are not kept.
                    blnRet = Execute(strSql, olepPrms);
                }
                // コミット
                Commit();
            }
            catch (KakeiboException ex)
            {
                // ロールバック
                Rollback();
                // Rollback runs before the rethrow, so the transaction is closed before the
                // exception leaves the method.
                throw ex;
            }
            catch (Exception ex)
            {
                // ロールバック
                Rollback();
                objMsg = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR, KakeiboConst.classID.CLSDBACCESS, 53, 1);
                throw new KakeiboException(ex, objMsg);
            }
            // This point is reached only after Commit; blnRet's comment explains what the value
            // means.
            return blnRet;
        }

        // LeftMenuの検索処理（内訳データを取得しない）
        public KakeiboDataSet SelectKakeiboTsukibetsuWithoutMeisai(DateTime kaishibi, int intShiharai)
        {
            // The main table receives, in this order, the expense summary rows, the expense total,
            // the income summary rows, the income total and the balance row. Unlike
            // SelectKakeiboTsukibetsu, this method fills no breakdown table.
            KakeiboDataSet dsKakeibo = new KakeiboDataSet();

            try
            {
                // 検索期間を取得する
                IList<DateTime> lstDt = new List<DateTime>();
                // The end-day setting feeds each boundary calculation, so changing it moves all
                // the periods.
                int intEndDay = SelectKihonSettei().KihonSetteiEndDay;

                // Thirteen boundaries, for i = 0 to 12, are built, and the whole list is handed to
                // the query helpers.
                for (int i = 0; i <= 12; i++)
                {
                    lstDt.Add(SelectStartDayInMonth(kaishibi, intEndDay, i));
                }


                // ==============支出データの取得開始================
                // 支出金額の月別サマリを取得する
                KakeiboDataSet.V_KakeiboTsukibetsuDataTable dtblShusshi = SelectKakeiboTsukibetsuSisyutsuWithoutMeisai(lstDt, intShiharai);

                // 支出合計の行を設定する
                KakeiboDataSet.V_KakeiboTsukibetsuRow rowShusshiGokei = dsKakeibo.V_KakeiboTsukibetsu.NewV_KakeiboTsukibetsuRow();
                // The fixed codes 10/1000 with SyoukeiFlg 1 set this computed row apart from the
                // imported category rows. The income total uses 20/2000 and the balance row uses
                // 30/3000.
                rowShusshiGokei.HimokukubunCode = 10;
                rowShusshiGokei.SyoukeiFlg = 1;
                rowShusshiGokei.HimokuCode = 1000;
                rowShusshiGokei.HimokuMei = "支出合計";
                // The month columns start at 0 so that the additions below never read DBNull.
                for (int i = 1; i <= 12; i++)
                {
                    string strField = "Month" + System.Convert.ToString(i) + "Kingaku";
                    rowShusshiGokei[strField] = 0;
                }
                rowShusshiGokei.GoukeiKingaku = 0;

                // 支出のサマリ情報を取得して、支出合計の行に金額を格納する
                foreach (KakeiboDataSet.V_KakeiboTsukibetsuRow rowShusshi in dtblShusshi)
                {

                    //明細取得
                    dsKakeibo.V_KakeiboTsukibetsu.ImportRow(rowShusshi);
                    // ImportRow appends a copy at the end of the table, so Count - 1 points at the
                    // copied row. Its term columns are reset to 0 before summing.
                    int rowIndex = dsKakeibo.V_KakeiboTsukibetsu.Rows.Count - 1;
                    dsKakeibo.V_KakeiboTsukibetsu.Rows[rowIndex]["FirstTerm"] = 0;
                    dsKakeibo.V_KakeiboTsukibetsu.Rows[rowIndex]["LastTerm"] = 0;
                    // Worked example: a row with 100 in each of Month1 to Month6 and 50 in each of
                    // Month7 to Month12 ends with FirstTerm 600 and LastTerm 300. Each month
                    // amount is also added to the matching column of the total row.
                    for (int i = 1; i <= 12; i++)
                    {
                        string strField = "Month" + System.Convert.ToString(i) + "Kingaku";
                        // The (decimal) casts need non-null month values in the helper's rows. A
                        // DBNull here would throw and be wrapped by the generic catch.
                        rowShusshiGokei[strField] = (decimal)rowShusshiGokei[strField] + (decimal)rowShusshi[strField];
                        if (i <= 6)
                        {
                            dsKakeibo.V_KakeiboTsukibetsu.Rows[rowIndex]["FirstTerm"] = (decimal)dsKakeibo.V_KakeiboTsukibetsu.Rows[rowIndex]["FirstTerm"] + (decimal)rowShusshi[strField];
                        }
                        else
                        {
                            dsKakeibo.V_KakeiboTsukibetsu.Rows[rowIndex]["LastTerm"] = (decimal)dsKakeibo.V_KakeiboTsukibetsu.Rows[rowIndex]["LastTerm"] + (decimal)rowShusshi[strField];
                        }
                    }
                    // GoukeiKingaku is taken from the helper row as delivered and is not
                    // recomputed from the months.
                    rowShusshiGokei.GoukeiKingaku += rowShusshi.GoukeiKingaku;

                    // The total row's term figures are sums of the per-row term figures just
                    // computed for the copied row.
                    rowShusshiGokei.FirstTerm += (decimal)dsKakeibo.V_KakeiboTsukibetsu.Rows[rowIndex]["FirstTerm"];
                    rowShusshiGokei.LastTerm += (decimal)dsKakeibo.V_KakeiboTsukibetsu.Rows[rowIndex]["LastTerm"];

                }

                // The total is added after the loop, so it follows every expense row.
                dsKakeibo.V_KakeiboTsukibetsu.AddV_KakeiboTsukibetsuRow(rowShusshiGokei);


                // ==============収入データの取得開始================
                // 収入金額の月別サマリを取得する
                KakeiboDataSet.V_KakeiboTsukibetsuDataTable dtblShunyu = SelectKakeiboTsukibetsuSyunyu(lstDt, intShiharai);

                // 収入合計の行を生成する
                KakeiboDataSet.V_KakeiboTsukibetsuRow rowShunyuGokei = dsKakeibo.V_KakeiboTsukibetsu.NewV_KakeiboTsukibetsuRow();
                // The income total uses codes 20/2000, again with SyoukeiFlg 1.
                rowShunyuGokei.HimokukubunCode = 20;
                rowShunyuGokei.SyoukeiFlg = 1;
                rowShunyuGokei.HimokuCode = 2000;
                rowShunyuGokei.HimokuMei = "収入合計";
                // The month columns start at 0, as in the expense total.
                for (int i = 1; i <= 12; i++)
                {
                    string strField = "Month" + System.Convert.ToString(i) + "Kingaku";
                    rowShunyuGokei[strField] = 0;
                }
                rowShunyuGokei.GoukeiKingaku = 0;

                // 収入のサマリ情報を取得して、収入合計の行に金額を格納する
                foreach (KakeiboDataSet.V_KakeiboTsukibetsuRow rowShunyu in dtblShunyu)
                {
                    //明細取得
                    dsKakeibo.V_KakeiboTsukibetsu.ImportRow(rowShunyu);
                    int rowIndex = dsKakeibo.V_KakeiboTsukibetsu.Rows.Count - 1;
                    dsKakeibo.V_KakeiboTsukibetsu.Rows[rowIndex]["FirstTerm"] = 0;
                    dsKakeibo.V_KakeiboTsukibetsu.Rows[rowIndex]["LastTerm"] = 0;

                    for (int i = 1; i <= 12; i++)
                    {
                        string strField = "Month" + System.Convert.ToString(i) + "Kingaku";
                        rowShunyuGokei[strField] = (decimal)rowShunyuGokei[strField] + (decimal)rowShunyu[strField];

                        if (i <= 6)
                        {
                            dsKakeibo.V_KakeiboTsukibetsu.Rows[rowIndex]["FirstTerm"] = (decimal)dsKakeibo.V_KakeiboTsukibetsu.Rows[rowIndex]["FirstTerm"] + (decimal)rowShunyu[strField];
                        }
                        else
                        {
                            dsKakeibo.V_KakeiboTsukibetsu.Rows[rowIndex]["LastTerm"] = (decimal)dsKakeibo.V_KakeiboTsukibetsu.Rows[rowIndex]["LastTerm"] + (decimal)rowShunyu[strField];
                        }

                    }
                    // For HimokukubunCode 11 with HimokuCode 1102, the copied row's FirstTerm,
                    // LastTerm and GoukeiKingaku are set to 0. rowShunyu.GoukeiKingaku on the
                    // helper's own row is zeroed too, so the total gains nothing from it below.
                    // Its month amounts, however, were already added to the total's month columns
                    // and stay there.
                    if (rowShunyu.HimokukubunCode == 11
                        && rowShunyu.HimokuCode == 1102)
                    {
                        dsKakeibo.V_KakeiboTsukibetsu.Rows[rowIndex]["FirstTerm"] = 0;
                        dsKakeibo.V_KakeiboTsukibetsu.Rows[rowIndex]["LastTerm"] = 0;
                        dsKakeibo.V_KakeiboTsukibetsu.Rows[rowIndex]["GoukeiKingaku"] = 0;
                        rowShunyu.GoukeiKingaku = 0;
                    }
                    
                    rowShunyuGokei.GoukeiKingaku += rowShunyu.GoukeiKingaku;

                    // Because the copied row's terms were just zeroed in the special case, that
                    // category adds nothing to the total's terms.
                    rowShunyuGokei.FirstTerm += (decimal)dsKakeibo.V_KakeiboTsukibetsu.Rows[rowIndex]["FirstTerm"];
                    rowShunyuGokei.LastTerm += (decimal)dsKakeibo.V_KakeiboTsukibetsu.Rows[rowIndex]["LastTerm"];

                }

                // The income total is added after the loop, so it follows the expense total and
                // every income row.
                dsKakeibo.V_KakeiboTsukibetsu.AddV_KakeiboTsukibetsuRow(rowShunyuGokei);

                // 残金の行を生成する
                KakeiboDataSet.V_KakeiboTsukibetsuRow rowZandaka = dsKakeibo.V_KakeiboTsukibetsu.NewV_KakeiboTsukibetsuRow();
                // The balance row uses codes 30/3000. Its values come from SelectZandaka and not
                // from the rows above.
                rowZandaka.HimokukubunCode = 30;
                rowZandaka.SyoukeiFlg = 1;
                rowZandaka.HimokuCode = 3000;
                rowZandaka.HimokuMei = "残金";

                for (int i = 1; i <= 12; i++)
                {
                    string strField = "Month" + System.Convert.ToString(i) + "Kingaku";
                    // Month i holds the balance for the day before kaishibi plus i months; for i =
                    // 1 that is one month after kaishibi, minus one day. These dates step by
                    // calendar months from kaishibi and do not use the end-day boundaries in
                    // lstDt.
                    rowZandaka[strField] = SelectZandaka(kaishibi.AddMonths(i).AddDays(-1), intShiharai).Zandaka;

                    // The term and grand-total figures of this row are sums of the month-end
                    // balances: six for each term and twelve for GoukeiKingaku.
                    if (i <= 6)
                    {
                        rowZandaka.FirstTerm += (decimal)rowZandaka[strField];
                    }
                    else
                    {
                        rowZandaka.LastTerm += (decimal)rowZandaka[strField];
                    }
                    rowZandaka.GoukeiKingaku += (decimal)rowZandaka[strField];
                }

                // The balance row is added last, after the income total.
                dsKakeibo.V_KakeiboTsukibetsu.AddV_KakeiboTsukibetsuRow(rowZandaka);

            }
            catch (KakeiboException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                // Any other failure is wrapped with the database-access message for this method.
                clsKakeiboMsg objMsg = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR, KakeiboConst.classID.CLSDBACCESS, 81, 1);
                throw new KakeiboException(ex, objMsg);
            }

            return dsKakeibo;
        }

        // LeftMenuの検索処理
        public KakeiboDataSet SelectKakeiboTsukibetsu(DateTime kaishibi, int intShiharai)
        {
            // Builds the same main-table rows as SelectKakeiboTsukibetsuWithoutMeisai, but the
            // expense rows come from SelectKakeiboTsukibetsuSisyutsu. It also fills the breakdown
            // table V_KakeiboTsukibetsuUchiwake and adds the balance row only at the end.
            KakeiboDataSet dsKakeibo = new KakeiboDataSet();

            try
            {
                // 検索期間を取得する
                IList<DateTime> lstDt = new List<DateTime>();
                // The end-day setting drives every boundary below.
                int intEndDay = SelectKihonSettei().KihonSetteiEndDay;

                for (int i = 0; i <= 12; i++)
                {
                    // As in the summary variant, 13 boundaries are built and shared by all four
                    // query helpers.
                    lstDt.Add(SelectStartDayInMonth(kaishibi, intEndDay, i));
                }
                

                // ==============支出データの取得開始================
                // 支出金額の月別サマリを取得する
                KakeiboDataSet.V_KakeiboTsukibetsuDataTable dtblShusshi = SelectKakeiboTsukibetsuSisyutsu(lstDt, intShiharai);

                // 支出合計の行を設定する
                KakeiboDataSet.V_KakeiboTsukibetsuRow rowShusshiGokei = dsKakeibo.V_KakeiboTsukibetsu.NewV_KakeiboTsukibetsuRow();
                // The expense total uses codes 10/1000 with SyoukeiFlg 1.
                rowShusshiGokei.HimokukubunCode = 10;
                rowShusshiGokei.SyoukeiFlg = 1;
                rowShusshiGokei.HimokuCode = 1000;
                rowShusshiGokei.HimokuMei = "支出合計";
                for (int i = 1; i <= 12; i++)
                {
                    string strField = "Month" + System.Convert.ToString(i) + "Kingaku";
                    rowShusshiGokei[strField] = 0;
                }
                rowShusshiGokei.GoukeiKingaku = 0;

                // 支出のサマリ情報を取得して、支出合計の行に金額を格納する
                foreach (KakeiboDataSet.V_KakeiboTsukibetsuRow rowShusshi in dtblShusshi)
                {

                    //明細取得
                    dsKakeibo.V_KakeiboTsukibetsu.ImportRow(rowShusshi);
                    // ImportRow appends a copy at the end, so Count - 1 points at it; the term
                    // columns start at 0.
                    int rowIndex = dsKakeibo.V_KakeiboTsukibetsu.Rows.Count - 1;
                    dsKakeibo.V_KakeiboTsukibetsu.Rows[rowIndex]["FirstTerm"] = 0;
                    dsKakeibo.V_KakeiboTsukibetsu.Rows[rowIndex]["LastTerm"] = 0;
                    for (int i = 1; i <= 12; i++)
                    {
                        string strField = "Month" + System.Convert.ToString(i) + "Kingaku";
                        // Month amounts feed the total row, and the term columns of the copy split
                        // at month 6.
                        rowShusshiGokei[strField] = (decimal)rowShusshiGokei[strField] + (decimal)rowShusshi[strField];
                        if (i <= 6)
                        {
                            dsKakeibo.V_KakeiboTsukibetsu.Rows[rowIndex]["FirstTerm"] = (decimal)dsKakeibo.V_KakeiboTsukibetsu.Rows[rowIndex]["FirstTerm"] + (decimal)rowShusshi[strField];
                        }
                        else 
                        {
                            dsKakeibo.V_KakeiboTsukibetsu.Rows[rowIndex]["LastTerm"] = (decimal)dsKakeibo.V_KakeiboTsukibetsu.Rows[rowIndex]["LastTerm"] + (decimal)rowShusshi[strField];
                        }
                    }
                    // The total's grand total adds the helper's GoukeiKingaku as delivered.
                    rowShusshiGokei.GoukeiKingaku += rowShusshi.GoukeiKingaku;

                    rowShusshiGokei.FirstTerm += (decimal)dsKakeibo.V_KakeiboTsukibetsu.Rows[rowIndex]["FirstTerm"];
                    rowShusshiGokei.LastTerm += (decimal)dsKakeibo.V_KakeiboTsukibetsu.Rows[rowIndex]["LastTerm"];

                }

                // The expense total follows every expense row.
                dsKakeibo.V_KakeiboTsukibetsu.AddV_KakeiboTsukibetsuRow(rowShusshiGokei);


                // ==============収入データの取得開始================
                // 収入金額の月別サマリを取得する
                KakeiboDataSet.V_KakeiboTsukibetsuDataTable dtblShunyu = SelectKakeiboTsukibetsuSyunyu(lstDt, intShiharai);

                // 収入合計の行を生成する
                KakeiboDataSet.V_KakeiboTsukibetsuRow rowShunyuGokei = dsKakeibo.V_KakeiboTsukibetsu.NewV_KakeiboTsukibetsuRow();
                // The income total uses codes 20/2000.
                rowShunyuGokei.HimokukubunCode = 20;
                rowShunyuGokei.SyoukeiFlg = 1;
                rowShunyuGokei.HimokuCode = 2000;
                rowShunyuGokei.HimokuMei = "収入合計";
                for (int i = 1; i <= 12; i++)
                {
                    string strField = "Month" + System.Convert.ToString(i) + "Kingaku";
                    rowShunyuGokei[strField] = 0;
                }
                rowShunyuGokei.GoukeiKingaku = 0;

                // 収入のサマリ情報を取得して、収入合計の行に金額を格納する
                foreach (KakeiboDataSet.V_KakeiboTsukibetsuRow rowShunyu in dtblShunyu)
                {
                    //明細取得
                    dsKakeibo.V_KakeiboTsukibetsu.ImportRow(rowShunyu);
                    int rowIndex = dsKakeibo.V_KakeiboTsukibetsu.Rows.Count - 1;
                    dsKakeibo.V_KakeiboTsukibetsu.Rows[rowIndex]["FirstTerm"] = 0;
                    dsKakeibo.V_KakeiboTsukibetsu.Rows[rowIndex]["LastTerm"] = 0;

                    for (int i = 1; i <= 12; i++)
                    {
                        string strField = "Month" + System.Convert.ToString(i) + "Kingaku";
                        // The same term split as for expenses applies: Month1 to Month6 go into
                        // FirstTerm and Month7 to Month12 into LastTerm.
                        rowShunyuGokei[strField] = (decimal)rowShunyuGokei[strField] + (decimal)rowShunyu[strField];

                        if (i <= 6)
                        {
                            dsKakeibo.V_KakeiboTsukibetsu.Rows[rowIndex]["FirstTerm"] = (decimal)dsKakeibo.V_KakeiboTsukibetsu.Rows[rowIndex]["FirstTerm"] + (decimal)rowShunyu[strField];
                        }
                        else
                        {
                            dsKakeibo.V_KakeiboTsukibetsu.Rows[rowIndex]["LastTerm"] = (decimal)dsKakeibo.V_KakeiboTsukibetsu.Rows[rowIndex]["LastTerm"] + (decimal)rowShunyu[strField];
                        }

                    }
                    // HimokukubunCode 11 with HimokuCode 1102 is handled as in the summary
                    // variant: term and grand-total figures are zeroed on both the copy and the
                    // helper row, and the month amounts stay in the total's month columns.
                    if (rowShunyu.HimokukubunCode == 11
                        && rowShunyu.HimokuCode == 1102)
                    {
                        dsKakeibo.V_KakeiboTsukibetsu.Rows[rowIndex]["FirstTerm"] = 0;
                        dsKakeibo.V_KakeiboTsukibetsu.Rows[rowIndex]["LastTerm"] = 0;
                        dsKakeibo.V_KakeiboTsukibetsu.Rows[rowIndex]["GoukeiKingaku"] = 0;
                        rowShunyu.GoukeiKingaku = 0;
                    }

                    rowShunyuGokei.GoukeiKingaku += rowShunyu.GoukeiKingaku;

                    rowShunyuGokei.FirstTerm += (decimal)dsKakeibo.V_KakeiboTsukibetsu.Rows[rowIndex]["FirstTerm"];
                    rowShunyuGokei.LastTerm += (decimal)dsKakeibo.V_KakeiboTsukibetsu.Rows[rowIndex]["LastTerm"];

                }

                // The income total follows every income row.
                dsKakeibo.V_KakeiboTsukibetsu.AddV_KakeiboTsukibetsuRow(rowShunyuGokei);

                // 残金の行を生成する
                KakeiboDataSet.V_KakeiboTsukibetsuRow rowZandaka = dsKakeibo.V_KakeiboTsukibetsu.NewV_KakeiboTsukibetsuRow();
                // The balance row uses codes 30/3000 and is filled here, but it is added to the
                // table only after the income breakdown loop.
                rowZandaka.HimokukubunCode = 30;
                rowZandaka.SyoukeiFlg = 1;
                rowZandaka.HimokuCode = 3000;
                rowZandaka.HimokuMei = "残金";

                for (int i = 1; i <= 12; i++)
                {
                    string strField = "Month" + System.Convert.ToString(i) + "Kingaku";
                    // The same calendar-month rule applies: month i uses kaishibi plus i months
                    // minus one day.
                    rowZandaka[strField] = SelectZandaka(kaishibi.AddMonths(i).AddDays(-1), intShiharai).Zandaka;

                    if (i <= 6)
                    {
                        rowZandaka.FirstTerm += (decimal)rowZandaka[strField];
                    }
                    else
                    {
                        rowZandaka.LastTerm += (decimal)rowZandaka[strField];
                    }
                    // The balance row's term and grand-total sums are not final yet; the income
                    // breakdown loop below may subtract from them.
                    rowZandaka.GoukeiKingaku += (decimal)rowZandaka[strField];
                }

                // ==============支出明細の取得開始================
                KakeiboDataSet.V_KakeiboTsukibetsuUchiwakeDataTable dtblKakeiboTsukibetsuUchiwake = SelectKakeiboTsukibetsuUchiwakeSisyutsu(lstDt, intShiharai);

                // Expense breakdown rows get FirstTerm and LastTerm from Month1 to Month6 and
                // Month7 to Month12, like the summary rows, but they feed no total row.
                foreach (KakeiboDataSet.V_KakeiboTsukibetsuUchiwakeRow rowKakeiboTsukibetsu in dtblKakeiboTsukibetsuUchiwake)
                {
                    dsKakeibo.V_KakeiboTsukibetsuUchiwake.ImportRow(rowKakeiboTsukibetsu);
                    int rowIndex = dsKakeibo.V_KakeiboTsukibetsuUchiwake.Rows.Count - 1;
                    dsKakeibo.V_KakeiboTsukibetsuUchiwake.Rows[rowIndex]["FirstTerm"] = 0;
                    dsKakeibo.V_KakeiboTsukibetsuUchiwake.Rows[rowIndex]["LastTerm"] = 0;
                    for (int i = 1; i <= 12; i++)
                    {
                        string strField = "Month" + System.Convert.ToString(i) + "Kingaku";
                        if (i <= 6)
                        {
                            dsKakeibo.V_KakeiboTsukibetsuUchiwake.Rows[rowIndex]["FirstTerm"] = (decimal)dsKakeibo.V_KakeiboTsukibetsuUchiwake.Rows[rowIndex]["FirstTerm"] + (decimal)rowKakeiboTsukibetsu[strField];
                        }
                        else
                        {
                            dsKakeibo.V_KakeiboTsukibetsuUchiwake.Rows[rowIndex]["LastTerm"] = (decimal)dsKakeibo.V_KakeiboTsukibetsuUchiwake.Rows[rowIndex]["LastTerm"] + (decimal)rowKakeiboTsukibetsu[strField];
                        }

                    }
                    // An empty UchiwakeMei, or a DBNull one (its ToString gives an empty string),
                    // is replaced by the class's m_strUchiwakeEmpty text.
                    if (dsKakeibo.V_KakeiboTsukibetsuUchiwake.Rows[rowIndex]["UchiwakeMei"].ToString().Length == 0)
                    {
                        dsKakeibo.V_KakeiboTsukibetsuUchiwake.Rows[rowIndex]["UchiwakeMei"] = m_strUchiwakeEmpty;
                    }
                    
                }

                // ==============収入明細の取得開始================
                KakeiboDataSet.V_KakeiboTsukibetsuUchiwakeDataTable dtblKakeiboTsukibetsuShunyuUchiwake = SelectKakeiboTsukibetsuUchiwakeSyunyu(lstDt, intShiharai);

                // Income breakdown rows are appended to the same table after the expense breakdown
                // rows.
                foreach (KakeiboDataSet.V_KakeiboTsukibetsuUchiwakeRow rowKakeiboTsukibetsu in dtblKakeiboTsukibetsuShunyuUchiwake)
                {
                    dsKakeibo.V_KakeiboTsukibetsuUchiwake.ImportRow(rowKakeiboTsukibetsu);
                    int rowIndex = dsKakeibo.V_KakeiboTsukibetsuUchiwake.Rows.Count - 1;
                    dsKakeibo.V_KakeiboTsukibetsuUchiwake.Rows[rowIndex]["FirstTerm"] = 0;
                    dsKakeibo.V_KakeiboTsukibetsuUchiwake.Rows[rowIndex]["LastTerm"] = 0;
                    for (int i = 1; i <= 12; i++)
                    {
                        string strField = "Month" + System.Convert.ToString(i) + "Kingaku";
                        if (i <= 6)
                        {
                            dsKakeibo.V_KakeiboTsukibetsuUchiwake.Rows[rowIndex]["FirstTerm"] = (decimal)dsKakeibo.V_KakeiboTsukibetsuUchiwake.Rows[rowIndex]["FirstTerm"] + (decimal)rowKakeiboTsukibetsu[strField];
                        }
                        else
                        {
                            dsKakeibo.V_KakeiboTsukibetsuUchiwake.Rows[rowIndex]["LastTerm"] = (decimal)dsKakeibo.V_KakeiboTsukibetsuUchiwake.Rows[rowIndex]["LastTerm"] + (decimal)rowKakeiboTsukibetsu[strField];
                        }

                    }
                    // The same empty-name replacement applies as for expense breakdown rows.
                    if (dsKakeibo.V_KakeiboTsukibetsuUchiwake.Rows[rowIndex]["UchiwakeMei"].ToString().Length == 0)
                    {
                        dsKakeibo.V_KakeiboTsukibetsuUchiwake.Rows[rowIndex]["UchiwakeMei"] = m_strUchiwakeEmpty;
                    }
                    // For breakdown rows with HimokukubunCode 11 and HimokuCode 1102, the row's
                    // FirstTerm, LastTerm and GoukeiKingaku are subtracted from the balance row
                    // and then set to 0. The subtraction must come first, or nothing would be
                    // removed. Example: such a row with FirstTerm 300, against a balance FirstTerm
                    // of 5000, leaves 4700. GoukeiKingaku is the imported value, because this loop
                    // does not compute it.
                    if (rowKakeiboTsukibetsu.HimokukubunCode == 11
                        && rowKakeiboTsukibetsu.HimokuCode == 1102)
                    {
                        rowZandaka.FirstTerm -=(decimal)dsKakeibo.V_KakeiboTsukibetsuUchiwake.Rows[rowIndex]["FirstTerm"];
                        rowZandaka.LastTerm -= (decimal)dsKakeibo.V_KakeiboTsukibetsuUchiwake.Rows[rowIndex]["LastTerm"];
                        rowZandaka.GoukeiKingaku -= (decimal)dsKakeibo.V_KakeiboTsukibetsuUchiwake.Rows[rowIndex]["GoukeiKingaku"];
                        dsKakeibo.V_KakeiboTsukibetsuUchiwake.Rows[rowIndex]["FirstTerm"] = 0;
                        dsKakeibo.V_KakeiboTsukibetsuUchiwake.Rows[rowIndex]["LastTerm"] = 0;
                        // Several matching rows are each subtracted in turn. The balance row is
                        // appended after this loop because the loop still changes it. It still
                        // follows the income total, since breakdown rows go to a separate table.
                        dsKakeibo.V_KakeiboTsukibetsuUchiwake.Rows[rowIndex]["GoukeiKingaku"] = 0;
                    }
                    
                }
                // 収支データ内の残金行にInsert
                dsKakeibo.V_KakeiboTsukibetsu.AddV_KakeiboTsukibetsuRow(rowZandaka);

            }
            catch (KakeiboException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                // Any other failure is wrapped with the database-access message for this method.
                clsKakeiboMsg objMsg = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR, KakeiboConst.classID.CLSDBACCESS, 54, 1);
                throw new KakeiboException(ex, objMsg);
            }

            // The returned set holds both the main table and the breakdown table.
            return dsKakeibo;
        }

        // HomeTabの検索処理
        // １週間分の日別サマリ（支出サブ項目まで）、収入サブ項目ごとの情報を取得する
        public KakeiboDataSet SelectKakeiboHibetsu(DateTime kaishibi, int intShiharai)
        {
            // Builds the same structure over seven days, with Day1Kingaku to Day7Kingaku in place
            // of the months. There are no term columns and no adjustment for HimokukubunCode 11 /
            // HimokuCode 1102. Breakdown rows from both helpers go into V_KakeiboHibetsuUchiwake.
            KakeiboDataSet dsKakeibo = new KakeiboDataSet();

            try
            {
                // ==============支出データの取得開始================
                // 支出金額の日別サマリを取得する
                KakeiboDataSet.V_KakeiboHibetsuDataTable dtblShusshi = SelectKakeiboHibetsuSisyutsu(kaishibi, intShiharai);

                // 支出合計の行を生成する
                KakeiboDataSet.V_KakeiboHibetsuRow rowShusshiGokei = dsKakeibo.V_KakeiboHibetsu.NewV_KakeiboHibetsuRow();
                // The expense total uses codes 10/1000 with SyoukeiFlg 1, as in the monthly views.
                rowShusshiGokei.HimokukubunCode = 10;
                rowShusshiGokei.SyoukeiFlg = 1;
                rowShusshiGokei.HimokuCode = 1000;
                rowShusshiGokei.HimokuMei = "支出合計";
                // The seven day columns start at 0 so that the sums never read DBNull.
                for (int i = 1; i <= 7; i++)
                {
                    string strField = "Day" + System.Convert.ToString(i) + "Kingaku";
                    rowShusshiGokei[strField] = 0;
                }
                rowShusshiGokei.GoukeiKingaku = 0;

                // 支出のサマリ情報を取得して、支出合計の行に金額を格納する
                foreach (KakeiboDataSet.V_KakeiboHibetsuRow rowShusshi in dtblShusshi)
                {
                    // Imported rows are copied unchanged; only the total row is computed.
                    dsKakeibo.V_KakeiboHibetsu.ImportRow(rowShusshi);

                    for (int i = 1; i <= 7; i++)
                    {
                        string strField = "Day" + System.Convert.ToString(i) + "Kingaku";
                        // For example, two expense rows with Day3Kingaku 200 and 150 give the
                        // total row a Day3Kingaku of 350.
                        rowShusshiGokei[strField] = (decimal)rowShusshiGokei[strField] + (decimal)rowShusshi[strField];
                    }
                    rowShusshiGokei.GoukeiKingaku += rowShusshi.GoukeiKingaku;
                }
                // The expense total follows every expense row.
                dsKakeibo.V_KakeiboHibetsu.AddV_KakeiboHibetsuRow(rowShusshiGokei);


                // ==============収入データの取得開始================
                // 収入金額の日別サマリを取得する
                KakeiboDataSet.V_KakeiboHibetsuDataTable dtblShunyu = SelectKakeiboHibetsuSyunyu(kaishibi, intShiharai);

                // 収入合計の行を生成する
                KakeiboDataSet.V_KakeiboHibetsuRow rowShunyuGokei = dsKakeibo.V_KakeiboHibetsu.NewV_KakeiboHibetsuRow();
                // The income total uses codes 20/2000.
                rowShunyuGokei.HimokukubunCode = 20;
                rowShunyuGokei.SyoukeiFlg = 1;
                rowShunyuGokei.HimokuCode = 2000;
                rowShunyuGokei.HimokuMei = "収入合計";
                for (int i = 1; i <= 7; i++)
                {
                    string strField = "Day" + System.Convert.ToString(i) + "Kingaku";
                    rowShunyuGokei[strField] = 0;
                }
                rowShunyuGokei.GoukeiKingaku = 0;

                // 収入のサマリ情報を取得して、収入合計の行に金額を格納する
                foreach (KakeiboDataSet.V_KakeiboHibetsuRow rowShunyu in dtblShunyu)
                {
                    dsKakeibo.V_KakeiboHibetsu.ImportRow(rowShunyu);

                    for (int i = 1; i <= 7; i++)
                    {
                        string strField = "Day" + System.Convert.ToString(i) + "Kingaku";
                        // Income day amounts are summed column by column, the same way as
                        // expenses.
                        rowShunyuGokei[strField] = (decimal)rowShunyuGokei[strField] + (decimal)rowShunyu[strField];
                    }
                    rowShunyuGokei.GoukeiKingaku += rowShunyu.GoukeiKingaku;
                }

                // The income total follows every income row.
                dsKakeibo.V_KakeiboHibetsu.AddV_KakeiboHibetsuRow(rowShunyuGokei);

                // 残金の行を生成する
                KakeiboDataSet.V_KakeiboHibetsuRow rowZandaka = dsKakeibo.V_KakeiboHibetsu.NewV_KakeiboHibetsuRow();
                // The balance row uses codes 30/3000.
                rowZandaka.HimokukubunCode = 30;
                rowZandaka.SyoukeiFlg = 1;
                rowZandaka.HimokuCode = 3000;
                rowZandaka.HimokuMei = "残金";
                // Day i uses the balance for kaishibi plus i - 1 days, so Day1 is kaishibi itself.
                // Unlike the monthly views, the dates step by single days.
                for (int i = 1; i <= 7; i++)
                {
                    string strField = "Day" + System.Convert.ToString(i) + "Kingaku";

                    // 残金は画面項目定義の際まとまったDayによる足し込みをしたくないので「朝１番」をGetしている
                    rowZandaka[strField] = SelectZandaka(kaishibi.AddDays(i - 1), intShiharai).Zandaka;
                }
                // The balance row gets a null weekly total instead of a sum of seven balances.
                rowZandaka.SetGoukeiKingakuNull();
                dsKakeibo.V_KakeiboHibetsu.AddV_KakeiboHibetsuRow(rowZandaka);

                // ==============支出明細の取得開始================
                KakeiboDataSet.V_KakeiboHibetsuUchiwakeDataTable dtblKakeiboHibetsuUchiwake = SelectKakeiboHibetsuUchiwakeSisyutsu(kaishibi, intShiharai);

                // Expense breakdown rows are copied first, and an empty or DBNull name is replaced
                // by m_strUchiwakeEmpty.
                foreach (KakeiboDataSet.V_KakeiboHibetsuUchiwakeRow rowKakeiboHibetsu in dtblKakeiboHibetsuUchiwake)
                {
                    dsKakeibo.V_KakeiboHibetsuUchiwake.ImportRow(rowKakeiboHibetsu);
                    int rowIndex = dsKakeibo.V_KakeiboHibetsuUchiwake.Rows.Count - 1;
                    if (dsKakeibo.V_KakeiboHibetsuUchiwake.Rows[rowIndex]["UchiwakeMei"].ToString().Length == 0)
                    {
                        dsKakeibo.V_KakeiboHibetsuUchiwake.Rows[rowIndex]["UchiwakeMei"] = m_strUchiwakeEmpty;
                    }
                }

                // ==============収入明細の取得開始================
                KakeiboDataSet.V_KakeiboHibetsuUchiwakeDataTable dtblKakeiboHibetsuShunyuUchiwake = SelectKakeiboHibetsuUchiwakeSyunyu(kaishibi, intShiharai);

                // Income breakdown rows are appended after the expense ones in the same table,
                // with the same name replacement.
                foreach (KakeiboDataSet.V_KakeiboHibetsuUchiwakeRow rowKakeiboHibetsu in dtblKakeiboHibetsuShunyuUchiwake)
                {
                    dsKakeibo.V_KakeiboHibetsuUchiwake.ImportRow(rowKakeiboHibetsu);
                    int rowIndex = dsKakeibo.V_KakeiboHibetsuUchiwake.Rows.Count - 1;
                    if (dsKakeibo.V_KakeiboHibetsuUchiwake.Rows[rowIndex]["UchiwakeMei"].ToString().Length == 0)
                    {
                        dsKakeibo.V_KakeiboHibetsuUchiwake.Rows[rowIndex]["UchiwakeMei"] = m_strUchiwakeEmpty;
                    }
                }

            }
            catch (KakeiboException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                // Any other failure is wrapped with the database-access message for this method.
                clsKakeiboMsg objMsg = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR, KakeiboConst.classID.CLSDBACCESS, 55, 1);
                throw new KakeiboException(ex, objMsg);
            }

            // The returned set holds V_KakeiboHibetsu (expense rows, expense total, income rows,
            // income total, balance) and V_KakeiboHibetsuUchiwake.
            return dsKakeibo;
        }
    }
}
