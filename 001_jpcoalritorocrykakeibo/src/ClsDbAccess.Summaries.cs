/*----------------------------------------------------------------------
 * ファイル名    ：clsDbAccess.cs
 * 
 * 概要        ：DBアクセスを管理するクラス
 * 
   クラス名    ：DBアクセス
---------------------------------------------------------------------*/

using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using jp.co.alritor.ocr.ykakeibo;
using System.Data.OleDb;

namespace jp.co.alritor.ocr.ykakeibo
{
    public partial class ClsDbAccess : jp.co.alritor.ocr.ykakeibo.ClsDbAccessIF
    {
        /// <summary>
        /// 収入情報取得（T_Syunyu）
        /// </summary>
        /// <param name="kaishibi">基本設定.会計年始日</param>
        /// <returns>KakeiboDataSet.T_SyunyuDataTable</returns>
        public KakeiboDataSet.T_SyunyuDataTable SelectSyunyu(DateTime kaishibi)
        {
            // The method returns only the T_Syunyu table of this fresh dataset. If the query fails
            // before assignment, the method throws instead of returning, so a caller never
            // receives a half-filled table from this path.
            KakeiboDataSet ds = new KakeiboDataSet();
            try
            {
                // Upper bound of the income date range, taken from SelectStartDayInMonth with
                // kaishibi and 1. The query below uses it with "<", so rows dated exactly on this
                // day are excluded and the range is half-open: [kaishibi, SyunyuBiTo).
                DateTime SyunyuBiTo = SelectStartDayInMonth(kaishibi, 1);
                ClsDbAccessIF.ClsOleDbParams ocls = new ClsDbAccessIF.ClsOleDbParams();
                // Both bounds are passed as OleDbType.Date parameters, not spliced into the SQL
                // text.
                ocls.Add(new ClsDbAccessIF.ClsOleDbParam("@SyunyuBiFrom", OleDbType.Date, kaishibi));
                ocls.Add(new ClsDbAccessIF.ClsOleDbParam("@SyunyuBiTo", OleDbType.Date, SyunyuBiTo));

                // Every returned row gets an extra HensyuFlg column fixed at 0, so rows arrive
                // marked as unedited. UpdateSyunyu later writes back only rows whose HensyuFlg is
                // non-zero. Rows with a SyunyuSakujobi value are left out, which hides rows that
                // the Delete branch of UpdateSyunyu has marked. Ordering by SyunyuBi and then
                // SyunyuID keeps rows with the same date in a stable order.
                ds = Select(ds.T_Syunyu.TableName, "SELECT *, 0 AS HensyuFlg" +
                                                                                    " FROM T_Syunyu WHERE (SyunyuBi >= @SyunyuBiFrom) " +
                                                                                        "AND (SyunyuBi < @SyunyuBiTo) " +
                                                                                        "AND (SyunyuSakujobi IS NULL) ORDER BY SyunyuBi, SyunyuID; ", ocls);
            }
            catch (KakeiboException ocodex)
            {
                // A KakeiboException is passed on unchanged, so an error already wrapped further
                // down is not wrapped a second time.
                throw ocodex;
            }
            catch (Exception oex)
            {
                // Any other exception is wrapped in a KakeiboException that carries the database
                // access error message built for this class. The original exception is kept inside
                // it.
                clsKakeiboMsg omessage = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR, KakeiboConst.classID.CLSDBACCESS, 52);
                throw new KakeiboException(oex, omessage);
            }
            return ds.T_Syunyu;
        }
        /// <summary>
        /// 収入情報更新
        /// </summary>
        /// <param name="dt">KakeiboDataSet.T_SyunyuDataTable</param>
        /// <returns>bool</returns>
        public bool UpdateSyunyu(KakeiboDataSet.T_SyunyuDataTable dt)
        {
            // 返却用変数を設定
            bool bln = false;
            // All edited rows are written inside one transaction. BeginTransaction must come first
            // and Commit only after the loop. On any exception, Rollback runs before rethrowing,
            // so either every edited row is saved or none is. If no row is flagged, an empty
            // transaction is committed and the method returns false.
            try
            {
                // トランザクション開始
                BeginTransaction();

                // ベースとなるデータビューを作成
                DataView dv = dt.DefaultView;
                // データをフィルタ
                dv.RowFilter = "HensyuFlg <> 0 ";
                // フィルタしたテーブル（出納帳T_Syunyu）にループ
                foreach (DataRowView drv in dv)
                {
                    // 編集対象の行を取得
                    KakeiboDataSet.T_SyunyuRow dr = (KakeiboDataSet.T_SyunyuRow)drv.Row;
                    // パラメタ格納用インスタンス生成
                    ClsDbAccessIF.ClsOleDbParams ocls = new ClsDbAccessIF.ClsOleDbParams();
                    // 実行するSQL
                    string strSql;
                    // HensyuFlg selects the statement: Insert, Update or Delete. The filter above
                    // already removed rows whose flag is 0. Any other non-zero value reaches the
                    // default branch.
                    switch ((HensyuCode)dr.HensyuFlg)
                    {
                        #region insert
                        case HensyuCode.Insert:
                            // insert文作成
                            StringBuilder oInsert_sql = new StringBuilder();
                            // SyunyuID is not in the column list, so the inserted row takes its ID
                            // from the database and not from the DataRow. The VALUES placeholders
                            // are in the same order as the ocls.Add calls below. Keep both in step
                            // when adding a column.
                            oInsert_sql.Append("INSERT INTO T_Syunyu ( SyunyuBi, SyunyuHimokuCode, SyunyuUchiwakeMei, SyunyuKingaku, SyunyuMemo, SyunyuTonyubi, SyunyuNyukin, SyunyuBankID ) VALUES ( @SyunyuBi, @SyunyuHimokuCode, @SyunyuUchiwakeMei, @SyunyuKingaku, @SyunyuMemo, @SyunyuTonyubi, @SyunyuNyukin, @SyunyuBankID) ");

                            // 摘要
                            string SyunyuUchiwakeMei = string.Empty;
                            // A null description or memo is stored as an empty string rather than
                            // as NULL. Reading a null column through the typed property would
                            // throw, which is why the Is...Null checks come first.
                            if (!dr.IsSyunyuUchiwakeMeiNull()) { SyunyuUchiwakeMei = dr.SyunyuUchiwakeMei; }

                            // メモ
                            string SyunyuMemo = string.Empty;
                            if (!dr.IsSyunyuMemoNull()) { SyunyuMemo = dr.SyunyuMemo; }

                            // パラメタ追加
                            ocls.Add(new ClsDbAccessIF.ClsOleDbParam("@SyunyuBi", OleDbType.Date, dr.SyunyuBi));
                            // The other fields are read straight from the typed row. If one of
                            // them is DBNull, the typed accessor throws. The general catch then
                            // rolls back the whole batch, including rows already executed in this
                            // loop.
                            ocls.Add(new ClsDbAccessIF.ClsOleDbParam("@SyunyuHimokuCode", OleDbType.Integer, dr.SyunyuHimokuCode));
                            ocls.Add(new ClsDbAccessIF.ClsOleDbParam("@SyunyuUchiwakeMei", OleDbType.VarWChar, SyunyuUchiwakeMei));
                            ocls.Add(new ClsDbAccessIF.ClsOleDbParam("@SyunyuKingaku", OleDbType.Decimal, dr.SyunyuKingaku));
                            ocls.Add(new ClsDbAccessIF.ClsOleDbParam("@SyunyuMemo", OleDbType.VarWChar, SyunyuMemo));
                            ocls.Add(new ClsDbAccessIF.ClsOleDbParam("@SyunyuTonyubi", OleDbType.Date, dr.SyunyuTonyubi));
                            ocls.Add(new ClsDbAccessIF.ClsOleDbParam("@SyunyuNyukin", OleDbType.TinyInt, dr.SyunyuNyukin));
                            ocls.Add(new ClsDbAccessIF.ClsOleDbParam("@SyunyuBankID", OleDbType.Integer, dr.SyunyuBankID));
                            strSql = oInsert_sql.ToString();
                            break;
                        #endregion
                        #region update
                        // Update overwrites all eight data columns of the row with the same
                        // SyunyuID. The field handling matches the Insert branch: null description
                        // and memo become empty strings.
                        case HensyuCode.Update:
                            // update文作成
                            StringBuilder oUpdate_sql = new StringBuilder();
                            oUpdate_sql.Append("UPDATE T_Syunyu ");
                            oUpdate_sql.Append("SET SyunyuBi = @SyunyuBi, SyunyuHimokuCode = @SyunyuHimokuCode, SyunyuUchiwakeMei = @SyunyuUchiwakeMei, SyunyuKingaku = @SyunyuKingaku, SyunyuMemo = @SyunyuMemo, SyunyuTonyubi = @SyunyuTonyubi, SyunyuNyukin = @SyunyuNyukin, SyunyuBankID = @SyunyuBankID ");
                            // The @SyunyuID placeholder is not bound as a parameter. The
                            // StringBuilder.Replace below swaps it for the ID's text, so only the
                            // eight SET placeholders reach ocls. For example, ID 42 produces
                            // "WHERE (SyunyuID = 42)".
                            oUpdate_sql.Append("WHERE (SyunyuID = @SyunyuID); ");

                            // 摘要
                            string SyunyuUchiwakeMei2 = string.Empty;
                            if (!dr.IsSyunyuUchiwakeMeiNull()) { SyunyuUchiwakeMei2 = dr.SyunyuUchiwakeMei; }

                            // メモ
                            string SyunyuMemo2 = string.Empty;
                            if (!dr.IsSyunyuMemoNull()) { SyunyuMemo2 = dr.SyunyuMemo; }

                            // パラメタ格納
                            oUpdate_sql = oUpdate_sql.Replace("@SyunyuID", Convert.ToString(dr.SyunyuID));
                            ocls.Add(new ClsDbAccessIF.ClsOleDbParam("@SyunyuBi", OleDbType.Date, dr.SyunyuBi));
                            ocls.Add(new ClsDbAccessIF.ClsOleDbParam("@SyunyuHimokuCode", OleDbType.Integer, dr.SyunyuHimokuCode));
                            ocls.Add(new ClsDbAccessIF.ClsOleDbParam("@SyunyuUchiwakeMei", OleDbType.VarWChar, SyunyuUchiwakeMei2));
                            ocls.Add(new ClsDbAccessIF.ClsOleDbParam("@SyunyuKingaku", OleDbType.Decimal, dr.SyunyuKingaku));
                            ocls.Add(new ClsDbAccessIF.ClsOleDbParam("@SyunyuMemo", OleDbType.VarWChar, SyunyuMemo2));
                            ocls.Add(new ClsDbAccessIF.ClsOleDbParam("@SyunyuTonyubi", OleDbType.Date, dr.SyunyuTonyubi));
                            ocls.Add(new ClsDbAccessIF.ClsOleDbParam("@SyunyuNyukin", OleDbType.TinyInt, dr.SyunyuNyukin));
                            ocls.Add(new ClsDbAccessIF.ClsOleDbParam("@SyunyuBankID", OleDbType.Integer, dr.SyunyuBankID));
                            strSql = oUpdate_sql.ToString();
                            break;
                        #endregion
                        #region delete
                        // Deleting does not remove the record. It only sets SyunyuSakujobi, which
                        // makes SelectSyunyu skip the row from then on.
                        case HensyuCode.Delete:
                            // delete文作成
                            StringBuilder oDelete_sql = new StringBuilder();
                            oDelete_sql.Append("UPDATE T_Syunyu ");
                            oDelete_sql.Append("SET SyunyuSakujobi = @SyunyuSakujobi ");
                            oDelete_sql.Append("WHERE (SyunyuID = @SyunyuID); ");

                            // パラメタ格納
                            oDelete_sql = oDelete_sql.Replace("@SyunyuID", Convert.ToString(dr.SyunyuID));
                            // The deletion date comes from the row itself, so the caller must fill
                            // SyunyuSakujobi before flagging a row for Delete. A null value makes
                            // the typed accessor throw and rolls back the batch.
                            ocls.Add(new ClsDbAccessIF.ClsOleDbParam("@SyunyuSakujobi", OleDbType.Date, dr.SyunyuSakujobi));
                            strSql = oDelete_sql.ToString();
                            break;
                        #endregion
                        // Unrecognised flag values skip Execute through continue, so no SQL runs
                        // for that row and bln keeps its previous value.
                        default:
                            continue;
                    }
                    // クエリ実行
                    bln = Execute(strSql, ocls);
                }
                // トランザクション終了
                Commit();
            }
            catch (KakeiboException ocodex)
            {
                // ロールバック
                Rollback();
                // Roll back first so the transaction is closed before the already-wrapped
                // exception goes back to the caller.
                throw ocodex;
            }
            catch (Exception oex)
            {
                // Same rollback for any other failure, followed by wrapping in a KakeiboException
                // with the database access error message.
                Rollback();
                clsKakeiboMsg omessage = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR, KakeiboConst.classID.CLSDBACCESS, 53);
                throw new KakeiboException(oex, omessage);
            }
            // bln holds only the result of the last Execute call in the loop. It stays false when
            // no row was executed.
            return bln;
        }
        /// <summary>
        /// 家計簿：月別（明細なし）情報取得（VIEW:月別情報）
        /// </summary>
        /// <param name="kaishibi">基本設定.会計年始日</param>
        /// <param name="intShiharai">支払</param>
        /// <returns>KakeiboDataSet: V_KakeiboTsukibetsu</returns>
        public KakeiboDataSet SelectKakeiboTsukibetsuWithoutMeisai(DateTime kaishibi, int intShiharai)
        {
            // Builds the monthly summary as one V_KakeiboTsukibetsu table. Rows come in this
            // order: expense rows, an expense total, income rows, an income total, then a balance
            // row. Months are columns Month1Kingaku to Month12Kingaku. FirstTerm is the sum of
            // months 1 to 6 and LastTerm the sum of months 7 to 12. This variant fills only the
            // summary table, not the breakdown table.
            KakeiboDataSet ds = new KakeiboDataSet();
            try
            {
                // 【支出】【収入】用のリスト
                List<DateTime> lsdt = new List<DateTime>();
                // 締日を取得
                int intEndDay = SelectKihonSettei().KihonSetteiEndDay;

                // 支出
                for (int intCntsi = 0; intCntsi <= 12; intCntsi++)
                {
                    // 集計年月日を設定
                    lsdt.Add(SelectStartDayInMonth(kaishibi, intEndDay, intCntsi));
                }
                // lsdt holds 13 dates from SelectStartDayInMonth, for offsets 0 through 12. The
                // whole list goes to the expense and income queries, which share it.
                KakeiboDataSet.V_KakeiboTsukibetsuDataTable sidt = SelectKakeiboTsukibetsuSisyutsuWithoutMeisai(lsdt, intShiharai);
                // 支出合計行
                KakeiboDataSet.V_KakeiboTsukibetsuRow sirow = ds.V_KakeiboTsukibetsu.NewV_KakeiboTsukibetsuRow();
                // The total row has fixed codes 10 and 1000 and SyoukeiFlg 1. This lets the
                // expense total be told apart from the detail rows imported from the query.
                sirow.HimokukubunCode = 10;
                sirow.SyoukeiFlg = 1;
                sirow.HimokuCode = 1000;
                sirow.HimokuMei = "支出合計";
                // The month columns of the total row start at 0 so the (Decimal) additions in the
                // loop below have a number to add to.
                for (int intCol = 1; intCol <= 12; intCol++)
                {
                    string strclm = "Month" + Convert.ToString(intCol) + "Kingaku";
                    sirow[strclm] = 0;
                }
                sirow.GoukeiKingaku = 0;

                // Each detail row is copied into ds. Its month amounts are added into the total
                // row, and its own FirstTerm and LastTerm are recomputed from its month columns.
                foreach (KakeiboDataSet.V_KakeiboTsukibetsuRow sidr in sidt)
                {
                    // インポート
                    ds.V_KakeiboTsukibetsu.ImportRow(sidr);
                    // ImportRow appends the copy at the end of the table, so Count - 1 is the
                    // index of the row just imported. Changes made through this index touch the
                    // copy, not sidr.
                    int intsicnt = ds.V_KakeiboTsukibetsu.Rows.Count - 1;
                    // Values for FirstTerm and LastTerm that come from the query are discarded.
                    // Both are reset to 0 and rebuilt from the twelve month columns below.
                    ds.V_KakeiboTsukibetsu.Rows[intsicnt]["FirstTerm"] = 0;
                    ds.V_KakeiboTsukibetsu.Rows[intsicnt]["LastTerm"] = 0;

                    //月別集計
                    for (int intCol = 1; intCol <= 12; intCol++)
                    {
                        string strclm = "Month" + Convert.ToString(intCol) + "Kingaku";
                        // 支出行
                        sirow[strclm] = (Decimal)sirow[strclm] + (Decimal)sidr[strclm];
                        // 上期・下期
                        if (intCol <= 6)
                        {
                            // Months 1 to 6 go to FirstTerm and months 7 to 12 to LastTerm. For
                            // example, 100 in every month gives FirstTerm 600 and LastTerm 600.
                            ds.V_KakeiboTsukibetsu.Rows[intsicnt]["FirstTerm"] = (Decimal)ds.V_KakeiboTsukibetsu.Rows[intsicnt]["FirstTerm"] + (Decimal)sidr[strclm];
                        }
                        else
                        {
                            ds.V_KakeiboTsukibetsu.Rows[intsicnt]["LastTerm"] = (Decimal)ds.V_KakeiboTsukibetsu.Rows[intsicnt]["LastTerm"] + (Decimal)sidr[strclm];
                        }
                    }
                    // 取引種別毎のトータル
                    sirow.GoukeiKingaku = sirow.GoukeiKingaku + sidr.GoukeiKingaku;
                    // The total row's half-year figures are built from the recomputed values of
                    // the copied row. Its GoukeiKingaku, on the line above, is built from the
                    // query's own GoukeiKingaku.
                    sirow.FirstTerm = sirow.FirstTerm + (Decimal)ds.V_KakeiboTsukibetsu.Rows[intsicnt]["FirstTerm"];
                    sirow.LastTerm = sirow.LastTerm + (Decimal)ds.V_KakeiboTsukibetsu.Rows[intsicnt]["LastTerm"];
                }
                // 支出の月別合計行をインポート
                ds.V_KakeiboTsukibetsu.AddV_KakeiboTsukibetsuRow(sirow);

                // 収入
                KakeiboDataSet.V_KakeiboTsukibetsuDataTable syudt = SelectKakeiboTsukibetsuSyunyu(lsdt, intShiharai);
                // 収入合計行
                KakeiboDataSet.V_KakeiboTsukibetsuRow syurow = ds.V_KakeiboTsukibetsu.NewV_KakeiboTsukibetsuRow();
                // The income total uses codes 20 and 2000. It is built the same way as the expense
                // total, except for the carry-over rule further down.
                syurow.HimokukubunCode = 20;
                syurow.SyoukeiFlg = 1;
                syurow.HimokuCode = 2000;
                syurow.HimokuMei = "収入合計";
                for (int intCol = 1; intCol <= 12; intCol++)
                {
                    string strclm = "Month" + Convert.ToString(intCol) + "Kingaku";
                    syurow[strclm] = 0;
                }
                syurow.GoukeiKingaku = 0;

                // Income rows are handled like expense rows. The one difference is the carry-over
                // row (HimokukubunCode 11 with HimokuCode 1102).
                foreach (KakeiboDataSet.V_KakeiboTsukibetsuRow syudr in syudt)
                {
                    // インポート
                    ds.V_KakeiboTsukibetsu.ImportRow(syudr);
                    int intsyucnt = ds.V_KakeiboTsukibetsu.Rows.Count - 1;
                    ds.V_KakeiboTsukibetsu.Rows[intsyucnt]["FirstTerm"] = 0;
                    ds.V_KakeiboTsukibetsu.Rows[intsyucnt]["LastTerm"] = 0;

                    //月別集計
                    for (int intCol = 1; intCol <= 12; intCol++)
                    {
                        string strclm = "Month" + Convert.ToString(intCol) + "Kingaku";
                        // 収入行
                        syurow[strclm] = (Decimal)syurow[strclm] + (Decimal)syudr[strclm];
                        // 上期・下期
                        if (intCol <= 6)
                        {
                            ds.V_KakeiboTsukibetsu.Rows[intsyucnt]["FirstTerm"] = (Decimal)ds.V_KakeiboTsukibetsu.Rows[intsyucnt]["FirstTerm"] + (Decimal)syudr[strclm];
                        }
                        else
                        {
                            ds.V_KakeiboTsukibetsu.Rows[intsyucnt]["LastTerm"] = (Decimal)ds.V_KakeiboTsukibetsu.Rows[intsyucnt]["LastTerm"] + (Decimal)syudr[strclm];
                        }
                    }

                    // 繰越
                    if (syudr.HimokukubunCode == 11 && syudr.HimokuCode == 1102)
                    {
                        // For the carry-over row, FirstTerm, LastTerm and GoukeiKingaku are zeroed
                        // on the copy. GoukeiKingaku is also zeroed on the source row, because
                        // syurow.GoukeiKingaku is summed from syudr. The income total's month
                        // columns already include the carry-over, since the month loop ran before
                        // this check. For example, a carry-over of 50000 in Month1 raises
                        // syurow.Month1Kingaku by 50000 but adds nothing to syurow.FirstTerm or
                        // syurow.GoukeiKingaku.
                        ds.V_KakeiboTsukibetsu.Rows[intsyucnt]["FirstTerm"] = 0;
                        ds.V_KakeiboTsukibetsu.Rows[intsyucnt]["LastTerm"] = 0;
                        ds.V_KakeiboTsukibetsu.Rows[intsyucnt]["GoukeiKingaku"] = 0;
                        syudr.GoukeiKingaku = 0;
                    }

                    // 取引種別毎のトータル
                    syurow.GoukeiKingaku = syurow.GoukeiKingaku + syudr.GoukeiKingaku;
                    syurow.FirstTerm = syurow.FirstTerm + (Decimal)ds.V_KakeiboTsukibetsu.Rows[intsyucnt]["FirstTerm"];
                    syurow.LastTerm = syurow.LastTerm + (Decimal)ds.V_KakeiboTsukibetsu.Rows[intsyucnt]["LastTerm"];
                }
                // 収入の月別合計行をインポート
                ds.V_KakeiboTsukibetsu.AddV_KakeiboTsukibetsuRow(syurow);

                // 残金
                KakeiboDataSet.V_KakeiboTsukibetsuRow zkrow = ds.V_KakeiboTsukibetsu.NewV_KakeiboTsukibetsuRow();
                // The balance row uses codes 30 and 3000. Its month values are balances from
                // SelectZandaka, not sums of transactions.
                zkrow.HimokukubunCode = 30;
                zkrow.SyoukeiFlg = 1;
                zkrow.HimokuCode = 3000;
                zkrow.HimokuMei = "残金";

                for (int intCol = 1; intCol <= 12; intCol++)
                {
                    // For month n, the balance is taken on kaishibi plus n months minus one day.
                    // If kaishibi is the first of a month, n = 1 gives the last day of that same
                    // month and n = 12 gives the day before the start of the next year.
                    string strclm = "Month" + Convert.ToString(intCol) + "Kingaku";
                    // 残金値設定
                    zkrow[strclm] = SelectZandaka(kaishibi.AddMonths(intCol).AddDays(-1), intShiharai).Zandaka;
                    // The half-year and overall figures of the balance row add up the monthly
                    // balances. For example, a balance of 10 in every month gives FirstTerm 60,
                    // LastTerm 60 and GoukeiKingaku 120.
                    if (intCol <= 6)
                    {
                        zkrow.FirstTerm = zkrow.FirstTerm + (Decimal)zkrow[strclm];
                    }
                    else
                    {
                        zkrow.LastTerm = zkrow.LastTerm + (Decimal)zkrow[strclm];
                    }
                    // 取引種別ごとのトータル
                    zkrow.GoukeiKingaku = zkrow.GoukeiKingaku + (Decimal)zkrow[strclm];
                }
                // 残金の月別合計行をインポート
                ds.V_KakeiboTsukibetsu.AddV_KakeiboTsukibetsuRow(zkrow);
            }
            catch (KakeiboException ocodex)
            {
                throw ocodex;
            }
            catch (Exception oex)
            {
                clsKakeiboMsg omessage = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR, KakeiboConst.classID.CLSDBACCESS, 81);
                throw new KakeiboException(oex, omessage);
            }
            return ds;
        }
        /// <summary>
        /// 家計簿：月別情報取得（VIEW:月別情報）
        /// </summary>
        /// <param name="kaishibi">基本設定.会計年始日</param>
        /// <param name="intShiharai">支払</param>
        /// <returns>KakeiboDataSet: V_KakeiboTsukibetsu</returns>
        public KakeiboDataSet SelectKakeiboTsukibetsu(DateTime kaishibi, int intShiharai)
        {
            // Produces the same V_KakeiboTsukibetsu rows as the variant without breakdown, except
            // that expenses come from SelectKakeiboTsukibetsuSisyutsu. It also fills
            // V_KakeiboTsukibetsuUchiwake with breakdown rows for expenses and income. The
            // breakdown carry-over row then reduces the balance row's totals.
            KakeiboDataSet ds = new KakeiboDataSet();
            try
            {
                // 【支出】【収入】用のリスト
                List<DateTime> lsdt = new List<DateTime>();
                // 締日を取得
                int intEndDay = SelectKihonSettei().KihonSetteiEndDay;

                // 支出
                for(int intCntsi = 0; intCntsi <= 12; intCntsi++)
                {
                    // 集計年月日を設定
                    lsdt.Add(SelectStartDayInMonth(kaishibi, intEndDay,intCntsi));
                }
                // The 13 dates in lsdt are shared by the expense, income and breakdown queries
                // below, so all of them cover the same periods.
                KakeiboDataSet.V_KakeiboTsukibetsuDataTable sidt = SelectKakeiboTsukibetsuSisyutsu(lsdt,intShiharai);
                // 支出合計行
                KakeiboDataSet.V_KakeiboTsukibetsuRow sirow = ds.V_KakeiboTsukibetsu.NewV_KakeiboTsukibetsuRow();
                sirow.HimokukubunCode = 10;
                sirow.SyoukeiFlg = 1;
                sirow.HimokuCode = 1000;
                sirow.HimokuMei = "支出合計";
                for(int intCol = 1; intCol <= 12; intCol++)
                {
                    string strclm = "Month" + Convert.ToString(intCol) + "Kingaku";
                    sirow[strclm] = 0;
                }
                sirow.GoukeiKingaku = 0;

                // The loop matches the variant without breakdown: copy each row, rebuild its
                // FirstTerm and LastTerm from the month columns, and add its amounts to the
                // expense total row.
                foreach (KakeiboDataSet.V_KakeiboTsukibetsuRow sidr in sidt)
                {
                    // インポート
                    ds.V_KakeiboTsukibetsu.ImportRow(sidr);
                    int intsicnt = ds.V_KakeiboTsukibetsu.Rows.Count - 1;
                    ds.V_KakeiboTsukibetsu.Rows[intsicnt]["FirstTerm"] = 0;
                    ds.V_KakeiboTsukibetsu.Rows[intsicnt]["LastTerm"] = 0;

                    //月別集計
                    for(int intCol = 1; intCol <= 12; intCol++)
                    {
                        string strclm = "Month" + Convert.ToString(intCol) + "Kingaku";
                        // 支出行
                        sirow[strclm] = (Decimal)sirow[strclm] + (Decimal)sidr[strclm];
                        // 上期・下期
                        if (intCol <= 6)
                        {
                            ds.V_KakeiboTsukibetsu.Rows[intsicnt]["FirstTerm"] = (Decimal)ds.V_KakeiboTsukibetsu.Rows[intsicnt]["FirstTerm"] + (Decimal)sidr[strclm];
                        }
                        else
                        {
                            ds.V_KakeiboTsukibetsu.Rows[intsicnt]["LastTerm"] = (Decimal)ds.V_KakeiboTsukibetsu.Rows[intsicnt]["LastTerm"] + (Decimal)sidr[strclm];
                        }
                    }
                    // 取引種別毎のトータル
                    sirow.GoukeiKingaku = sirow.GoukeiKingaku + sidr.GoukeiKingaku;
                    sirow.FirstTerm = sirow.FirstTerm + (Decimal)ds.V_KakeiboTsukibetsu.Rows[intsicnt]["FirstTerm"];
                    sirow.LastTerm = sirow.LastTerm + (Decimal)ds.V_KakeiboTsukibetsu.Rows[intsicnt]["LastTerm"];
                }
                // 支出の月別合計行をインポート
                ds.V_KakeiboTsukibetsu.AddV_KakeiboTsukibetsuRow(sirow);

                // 収入
                KakeiboDataSet.V_KakeiboTsukibetsuDataTable syudt = SelectKakeiboTsukibetsuSyunyu(lsdt,intShiharai);
                // 収入合計行
                KakeiboDataSet.V_KakeiboTsukibetsuRow syurow = ds.V_KakeiboTsukibetsu.NewV_KakeiboTsukibetsuRow();
                syurow.HimokukubunCode = 20;
                syurow.SyoukeiFlg = 1;
                syurow.HimokuCode = 2000;
                syurow.HimokuMei = "収入合計";
                for(int intCol = 1; intCol <= 12; intCol++)
                {
                    string strclm = "Month" + Convert.ToString(intCol) + "Kingaku";
                    syurow[strclm] = 0;
                }
                syurow.GoukeiKingaku = 0;

                // Income rows are processed as in the variant without breakdown, including zeroing
                // the carry-over row's term and overall totals.
                foreach (KakeiboDataSet.V_KakeiboTsukibetsuRow syudr in syudt)
                {
                    // インポート
                    ds.V_KakeiboTsukibetsu.ImportRow(syudr);
                    int intsyucnt = ds.V_KakeiboTsukibetsu.Rows.Count - 1;
                    ds.V_KakeiboTsukibetsu.Rows[intsyucnt]["FirstTerm"] = 0;
                    ds.V_KakeiboTsukibetsu.Rows[intsyucnt]["LastTerm"] = 0;

                    //月別集計
                    for(int intCol = 1; intCol <= 12; intCol++)
                    {
                        string strclm = "Month" + Convert.ToString(intCol) + "Kingaku";
                        // 収入行
                        syurow[strclm] = (Decimal)syurow[strclm] + (Decimal)syudr[strclm];
                        // 上期・下期
                        if (intCol <= 6)
                        {
                            ds.V_KakeiboTsukibetsu.Rows[intsyucnt]["FirstTerm"] = (Decimal)ds.V_KakeiboTsukibetsu.Rows[intsyucnt]["FirstTerm"] + (Decimal)syudr[strclm];
                        }
                        else
                        {
                            ds.V_KakeiboTsukibetsu.Rows[intsyucnt]["LastTerm"] = (Decimal)ds.V_KakeiboTsukibetsu.Rows[intsyucnt]["LastTerm"] + (Decimal)syudr[strclm];
                        }
                    }

                    // 繰越
                    if (syudr.HimokukubunCode == 11 && syudr.HimokuCode == 1102)
                    {
                        // The carry-over row is zeroed in the summary table here. The balance row
                        // is adjusted later, from the matching breakdown row.
                        ds.V_KakeiboTsukibetsu.Rows[intsyucnt]["FirstTerm"] = 0;
                        ds.V_KakeiboTsukibetsu.Rows[intsyucnt]["LastTerm"] = 0;
                        ds.V_KakeiboTsukibetsu.Rows[intsyucnt]["GoukeiKingaku"] = 0;
                        syudr.GoukeiKingaku = 0;
                    }

                    // 取引種別毎のトータル
                    syurow.GoukeiKingaku = syurow.GoukeiKingaku + syudr.GoukeiKingaku;
                    syurow.FirstTerm = syurow.FirstTerm + (Decimal)ds.V_KakeiboTsukibetsu.Rows[intsyucnt]["FirstTerm"];
                    syurow.LastTerm = syurow.LastTerm + (Decimal)ds.V_KakeiboTsukibetsu.Rows[intsyucnt]["LastTerm"];
                }
                // 収入の月別合計行をインポート
                ds.V_KakeiboTsukibetsu.AddV_KakeiboTsukibetsuRow(syurow);

                // 残金
                KakeiboDataSet.V_KakeiboTsukibetsuRow zkrow = ds.V_KakeiboTsukibetsu.NewV_KakeiboTsukibetsuRow();
                zkrow.HimokukubunCode = 30;
                zkrow.SyoukeiFlg = 1;
                zkrow.HimokuCode = 3000;
                zkrow.HimokuMei = "残金";

                for (int intCol = 1; intCol <= 12; intCol++)
                {
                    string strclm = "Month" + Convert.ToString(intCol) + "Kingaku";
                    // 残金値設定
                    zkrow[strclm] = SelectZandaka(kaishibi.AddMonths(intCol).AddDays(-1), intShiharai).Zandaka;
                    if (intCol <= 6)
                    {
                        zkrow.FirstTerm = zkrow.FirstTerm + (Decimal)zkrow[strclm];
                    }
                    else
                    {
                        zkrow.LastTerm = zkrow.LastTerm + (Decimal)zkrow[strclm];
                    }
                    // 取引種別ごとのトータル
                    zkrow.GoukeiKingaku = zkrow.GoukeiKingaku + (Decimal)zkrow[strclm];
                }

                // 支出用
                KakeiboDataSet.V_KakeiboTsukibetsuUchiwakeDataTable sitab = SelectKakeiboTsukibetsuUchiwakeSisyutsu(lsdt, intShiharai);
                // Expense breakdown rows are copied into V_KakeiboTsukibetsuUchiwake. Only their
                // own FirstTerm and LastTerm are recomputed. They add nothing to any total row.
                foreach (KakeiboDataSet.V_KakeiboTsukibetsuUchiwakeRow sidr in sitab)
                {
                    // インポート
                    ds.V_KakeiboTsukibetsuUchiwake.ImportRow(sidr);
                    int intsicnt = ds.V_KakeiboTsukibetsuUchiwake.Rows.Count - 1;
                    ds.V_KakeiboTsukibetsuUchiwake.Rows[intsicnt]["FirstTerm"] = 0;
                    ds.V_KakeiboTsukibetsuUchiwake.Rows[intsicnt]["LastTerm"] = 0;

                    //月別集計
                    for (int intCol = 1; intCol <= 12; intCol++)
                    {
                        string strclm = "Month" + Convert.ToString(intCol) + "Kingaku";
                        // 上期・下期
                        if (intCol <= 6)
                        {
                            ds.V_KakeiboTsukibetsuUchiwake.Rows[intsicnt]["FirstTerm"] = (Decimal)ds.V_KakeiboTsukibetsuUchiwake.Rows[intsicnt]["FirstTerm"] + (Decimal)sidr[strclm];
                        }
                        else
                        {
                            ds.V_KakeiboTsukibetsuUchiwake.Rows[intsicnt]["LastTerm"] = (Decimal)ds.V_KakeiboTsukibetsuUchiwake.Rows[intsicnt]["LastTerm"] + (Decimal)sidr[strclm];
                        }
                    }

                    // <内訳未入力>表示
                    if (ds.V_KakeiboTsukibetsuUchiwake.Rows[intsicnt]["UchiwakeMei"].ToString().Length == 0)
                    {
                        // ToString() of DBNull is an empty string, so both a null name and an
                        // empty name are replaced by m_strUchiwakeEmpty.
                        ds.V_KakeiboTsukibetsuUchiwake.Rows[intsicnt]["UchiwakeMei"] = m_strUchiwakeEmpty;
                    }
                }
                // 収入用
                KakeiboDataSet.V_KakeiboTsukibetsuUchiwakeDataTable syutab = SelectKakeiboTsukibetsuUchiwakeSyunyu(lsdt, intShiharai);
                // Income breakdown rows are handled the same way. In addition, the carry-over
                // breakdown row is removed from the balance row's totals.
                foreach (KakeiboDataSet.V_KakeiboTsukibetsuUchiwakeRow syudr in syutab)
                {
                    // インポート
                    ds.V_KakeiboTsukibetsuUchiwake.ImportRow(syudr);
                    int intsyucnt = ds.V_KakeiboTsukibetsuUchiwake.Rows.Count - 1;
                    ds.V_KakeiboTsukibetsuUchiwake.Rows[intsyucnt]["FirstTerm"] = 0;
                    ds.V_KakeiboTsukibetsuUchiwake.Rows[intsyucnt]["LastTerm"] = 0;

                    //月別集計
                    for (int intCol = 1; intCol <= 12; intCol++)
                    {
                        string strclm = "Month" + Convert.ToString(intCol) + "Kingaku";
                        // 上期・下期
                        if (intCol <= 6)
                        {
                            ds.V_KakeiboTsukibetsuUchiwake.Rows[intsyucnt]["FirstTerm"] = (Decimal)ds.V_KakeiboTsukibetsuUchiwake.Rows[intsyucnt]["FirstTerm"] + (Decimal)syudr[strclm];
                        }
                        else
                        {
                            ds.V_KakeiboTsukibetsuUchiwake.Rows[intsyucnt]["LastTerm"] = (Decimal)ds.V_KakeiboTsukibetsuUchiwake.Rows[intsyucnt]["LastTerm"] + (Decimal)syudr[strclm];
                        }
                    }

                    // <内訳未入力>表示
                    if (ds.V_KakeiboTsukibetsuUchiwake.Rows[intsyucnt]["UchiwakeMei"].ToString().Length == 0)
                    {
                        ds.V_KakeiboTsukibetsuUchiwake.Rows[intsyucnt]["UchiwakeMei"] = m_strUchiwakeEmpty;
                    }

                    // 繰越
                    if (syudr.HimokukubunCode == 11 && syudr.HimokuCode == 1102)
                    {
                        // The carry-over row's FirstTerm, LastTerm and GoukeiKingaku are
                        // subtracted from the balance row, and then the row's own values are
                        // zeroed. The subtraction must come before the zeroing, or it would take
                        // away 0. For example, a carry-over of 30000 across months 1 to 6 lowers
                        // zkrow.FirstTerm by 30000.
                        zkrow.FirstTerm -= (Decimal)ds.V_KakeiboTsukibetsuUchiwake.Rows[intsyucnt]["FirstTerm"];
                        zkrow.LastTerm -= (Decimal)ds.V_KakeiboTsukibetsuUchiwake.Rows[intsyucnt]["LastTerm"];
                        zkrow.GoukeiKingaku -= (Decimal)ds.V_KakeiboTsukibetsuUchiwake.Rows[intsyucnt]["GoukeiKingaku"];
                        ds.V_KakeiboTsukibetsuUchiwake.Rows[intsyucnt]["FirstTerm"] = 0;
                        ds.V_KakeiboTsukibetsuUchiwake.Rows[intsyucnt]["LastTerm"] = 0;
                        ds.V_KakeiboTsukibetsuUchiwake.Rows[intsyucnt]["GoukeiKingaku"] = 0;
                    }
                }
                // 残金の月別合計行をインポート
                ds.V_KakeiboTsukibetsu.AddV_KakeiboTsukibetsuRow(zkrow);
            }
            catch (KakeiboException ocodex)
            {
                throw ocodex;
            }
            catch (Exception oex)
            {
                clsKakeiboMsg omessage = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR, KakeiboConst.classID.CLSDBACCESS, 54);
                throw new KakeiboException(oex, omessage);
            }
            return ds;
        }
        /// <summary>
        /// 家計簿：日別情報取得（VIEW:日別情報）
        /// </summary>
        /// <param name="kaishibi">基本設定.会計年始日</param>
        /// <param name="intShiharai">支払</param>
        /// <returns>KakeiboDataSet: V_KakeiboHibetsu</returns>
        public KakeiboDataSet SelectKakeiboHibetsu(DateTime kaishibi, int intShiharai)
        {
            // Builds a seven-day view in V_KakeiboHibetsu with columns Day1Kingaku to Day7Kingaku.
            // It has expense rows, an expense total, income rows, an income total and a balance
            // row, plus breakdown rows in V_KakeiboHibetsuUchiwake. There are no half-year columns
            // and the carry-over row gets no special treatment.
            KakeiboDataSet ds = new KakeiboDataSet();
            try
            {
                // 支出
                KakeiboDataSet.V_KakeiboHibetsuDataTable sidt = SelectKakeiboHibetsuSisyutsu(kaishibi, intShiharai);

                // 支出合計行
                KakeiboDataSet.V_KakeiboHibetsuRow sirow = ds.V_KakeiboHibetsu.NewV_KakeiboHibetsuRow();
                sirow.HimokukubunCode = 10;
                sirow.SyoukeiFlg = 1;
                sirow.HimokuCode = 1000;
                sirow.HimokuMei = "支出合計";
                // Only Day1 to Day7 are set to 0. Any other column of the total row is left as the
                // new row defines it.
                for (int intCol = 1; intCol <= 7; intCol++)
                {
                    string strclm = "Day" + Convert.ToString(intCol) + "Kingaku";
                    sirow[strclm] = 0;
                }
                sirow.GoukeiKingaku = 0;

                // Each expense row is imported as it is. Only the expense total's day columns and
                // its GoukeiKingaku are summed.
                foreach (KakeiboDataSet.V_KakeiboHibetsuRow sidr in sidt)
                {
                    // インポート
                    ds.V_KakeiboHibetsu.ImportRow(sidr);

                    //日別集計
                    for (int intCol = 1; intCol <= 7; intCol++)
                    {
                        string strclm = "Day" + Convert.ToString(intCol) + "Kingaku";
                        // 支出行
                        sirow[strclm] = (Decimal)sirow[strclm] + (Decimal)sidr[strclm];
                    }
                    // 取引種別毎のトータル
                    sirow.GoukeiKingaku = sirow.GoukeiKingaku + sidr.GoukeiKingaku;
                }
                // 支出の日別合計行をインポート
                ds.V_KakeiboHibetsu.AddV_KakeiboHibetsuRow(sirow);

                // 収入
                KakeiboDataSet.V_KakeiboHibetsuDataTable syudt = SelectKakeiboHibetsuSyunyu(kaishibi, intShiharai);
                // 収入合計行
                KakeiboDataSet.V_KakeiboHibetsuRow syurow = ds.V_KakeiboHibetsu.NewV_KakeiboHibetsuRow();
                // The income total uses codes 20 and 2000 and is summed the same way as the
                // expense total.
                syurow.HimokukubunCode = 20;
                syurow.SyoukeiFlg = 1;
                syurow.HimokuCode = 2000;
                syurow.HimokuMei = "収入合計";
                for (int intCol = 1; intCol <= 7; intCol++)
                {
                    string strclm = "Day" + Convert.ToString(intCol) + "Kingaku";
                    syurow[strclm] = 0;
                }
                syurow.GoukeiKingaku = 0;

                foreach (KakeiboDataSet.V_KakeiboHibetsuRow syudr in syudt)
                {
                    // インポート
                    ds.V_KakeiboHibetsu.ImportRow(syudr);

                    //日別集計
                    for (int intCol = 1; intCol <= 7; intCol++)
                    {
                        string strclm = "Day" + Convert.ToString(intCol) + "Kingaku";
                        // 収入行
                        syurow[strclm] = (Decimal)syurow[strclm] + (Decimal)syudr[strclm];
                    }

                    // 取引種別毎のトータル
                    syurow.GoukeiKingaku = syurow.GoukeiKingaku + syudr.GoukeiKingaku;
                }
                // 収入の日別合計行をインポート
                ds.V_KakeiboHibetsu.AddV_KakeiboHibetsuRow(syurow);

                // 残金
                KakeiboDataSet.V_KakeiboHibetsuRow zkrow = ds.V_KakeiboHibetsu.NewV_KakeiboHibetsuRow();
                // The balance row for the daily view uses the same codes, 30 and 3000, as the
                // monthly view.
                zkrow.HimokukubunCode = 30;
                zkrow.SyoukeiFlg = 1;
                zkrow.HimokuCode = 3000;
                zkrow.HimokuMei = "残金";

                for (int intCol = 1; intCol <= 7; intCol++)
                {
                    // Day n takes the balance on kaishibi plus n minus 1 days, so Day1 is kaishibi
                    // itself and Day7 is six days later.
                    string strclm = "Day" + Convert.ToString(intCol) + "Kingaku";
                    // 残金値設定
                    zkrow[strclm] = SelectZandaka(kaishibi.AddDays(intCol - 1), intShiharai).Zandaka;
                }
                // The balance row's GoukeiKingaku is set to null instead of summing the seven
                // daily balances, unlike the monthly view, where the balances are added up.
                zkrow.SetGoukeiKingakuNull();
                // 残金の日別合計行をインポート
                ds.V_KakeiboHibetsu.AddV_KakeiboHibetsuRow(zkrow);

                // 支出用
                KakeiboDataSet.V_KakeiboHibetsuUchiwakeDataTable sitab = SelectKakeiboHibetsuUchiwakeSisyutsu(kaishibi, intShiharai);

                // Expense breakdown rows are only copied, with empty names replaced. Their amounts
                // do not change any total row.
                foreach (KakeiboDataSet.V_KakeiboHibetsuUchiwakeRow sidr in sitab)
                {
                    // インポート
                    ds.V_KakeiboHibetsuUchiwake.ImportRow(sidr);
                    int intsicnt = ds.V_KakeiboHibetsuUchiwake.Rows.Count - 1;

                    // <内訳未入力>表示
                    if (ds.V_KakeiboHibetsuUchiwake.Rows[intsicnt]["UchiwakeMei"].ToString().Length == 0)
                    {
                        ds.V_KakeiboHibetsuUchiwake.Rows[intsicnt]["UchiwakeMei"] = m_strUchiwakeEmpty;
                    }
                }
                // 収入用
                KakeiboDataSet.V_KakeiboHibetsuUchiwakeDataTable syutab = SelectKakeiboHibetsuUchiwakeSyunyu(kaishibi, intShiharai);

                // Income breakdown rows get the same copy and name replacement. There is no
                // carry-over adjustment here because the daily balance row has no overall total to
                // correct.
                foreach (KakeiboDataSet.V_KakeiboHibetsuUchiwakeRow syudr in syutab)
                {
                    // インポート
                    ds.V_KakeiboHibetsuUchiwake.ImportRow(syudr);
                    int intsyucnt = ds.V_KakeiboHibetsuUchiwake.Rows.Count - 1;

                    // <内訳未入力>表示
                    if (ds.V_KakeiboHibetsuUchiwake.Rows[intsyucnt]["UchiwakeMei"].ToString().Length == 0)
                    {
                        ds.V_KakeiboHibetsuUchiwake.Rows[intsyucnt]["UchiwakeMei"] = m_strUchiwakeEmpty;
                    }
                }
            }
            catch (KakeiboException ocodex)
            {
                // KakeiboException passes through unchanged. Any other exception, in the catch
                // below, is wrapped with the database access error message.
                throw ocodex;
            }
            catch (Exception oex)
            {
                clsKakeiboMsg omessage = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR, KakeiboConst.classID.CLSDBACCESS, 55);
                throw new KakeiboException(oex, omessage);
            }
            // The returned dataset holds both V_KakeiboHibetsu and V_KakeiboHibetsuUchiwake,
            // filled in the order described above.
            return ds;
        }
    }
}
