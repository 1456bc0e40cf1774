/*
 * Runs the OLE DB queries behind two groups of features: monthly household-account totals and
 * upload history for UL processing, and listing, checking, editing and soft-deleting electronic
 * money and point card master entries. Every method builds a SQL string, fills a ClsOleDbParams
 * list and passes both to the Select or Execute members of this partial class. Select results are
 * read back from the matching typed table of a KakeiboDataSet. Errors surface as KakeiboException:
 * one already of that type is rethrown as is, and any other is wrapped with a message from
 * Program.kakeiboMessages, keyed by a per-method detail number and an SQL index. The UL
 * transaction wrappers call the class's own BeginTransaction, Commit and Rollback, the same object
 * whose Execute runs the UL inserts.
 */
using System;
using System.Data.OleDb;

namespace jp.co.alritor.ocr.ykakeibo
{
    /// <summary> ＤＢアクセスクラス</summary>
    /// <remarks>システム名　　：OCR売上システム<br></br>
    /// サブシステム名：共通<br></br>
    /// クラス名　　　：ClsDbAccess<br></br>
    /// 機能概要　　　：ＤＢアクセスを行うクラス<br></br>
    /// 備考　　　　　：</remarks>
    public partial class ClsDbAccess : ClsDbAccessIF
    {
        #region UL用データ取得処理
        /// <summary>UL処理時の家計簿データを取得します</summary>
        /// <param name="userID">ユーザーID</param>
        /// <param name="targetDate">対象月の初日</param>
        /// <returns>DataTable データテーブル</returns>
        /// <remarks>
        /// 機能概要：UL処理時の家計簿データを取得します
        /// 備考　　：
        /// </remarks>
        public KakeiboDataSet.V_ULKakeiboDataDataTable SelectULKakeiboData(String userID, DateTime targetDate)
        {
            // Unions three sources into T9, each first summed per category code, category name and
            // breakdown. The first is expense rows saved without detail (SisyutsuSaveKubun false)
            // from T_Sisyutsu. The second is the detail lines of expenses saved with detail
            // (SaveKubun true), read from T_SisyutsuSyousai through the bracketed derived table
            // T3. The third is income rows from T_Syunyu. An expense row matches only one of the
            // first two branches, so its amount is counted once. Every branch skips rows with a
            // deletion date and keeps only dates from FromDate up to, but not including, ToDate.
            // The LEFT JOINs leave the category name null when a code has no M_Himoku entry.
            string nippoSql = ""
            + "SELECT MAX(T9.ULUserID) AS ULUserID"
            + ", ',' AS Delimiter1"
            + ", MAX(T9.ULTargetMonth) AS ULTargetMonth"
            + ", ',' AS Delimiter2"
            + ", MAX(T9.ULHimokuCode) AS ULHimokuCode"
            + ", ',' AS Delimiter3"
            + ", MAX(T9.ULHimoku) AS ULHimoku"
            + ", ',' AS Delimiter4"
            + ", MAX(T9.ULUchiwake) AS ULUchiwake"
            + ", ',' AS Delimiter5"
            + ", SUM(T9.ULTotal) AS ULTotal"
            + ", ',' AS Delimiter6"
            + ", MAX(T9.ULUpdateTime) AS ULUpdateTime"
            + ", '\r\n' AS CRLF "

            + "FROM ("
	        + "SELECT @userID AS ULUserID, @TargetMonth AS ULTargetMonth, T7.SisyutsuHimokuCode AS ULHimokuCode, T8.HimokuMei AS ULHimoku"
            + ", T7.SisyutsuUchiwakeMei AS ULUchiwake, SUM(T7.SisyutsuGokei) AS ULTotal, MAX(T7.SisyutsuTonyubi) AS ULUpdateTime"
            + " FROM T_Sisyutsu AS T7 LEFT JOIN M_Himoku AS T8 ON T7.SisyutsuHimokuCode = T8.HimokuCode"
            + " WHERE T7.SisyutsuBi>=@FromDate AND T7.SisyutsuBi<@ToDate AND T7.SisyutsuSakujobi is null AND T7.SisyutsuSaveKubun = false"
            + " GROUP BY T7.SisyutsuHimokuCode, T8.HimokuMei, T7.SisyutsuUchiwakeMei "
            + " UNION ALL "
            + "SELECT @userID AS ULUserID, @TargetMonth AS ULTargetMonth, T3.HimokuCode AS ULHimokuCode, T4.HimokuMei AS ULHimoku"
            + ", T3.UchiwakeMei AS ULUchiwake, T3.Kakaku AS ULTotal, T3.Tonyubi AS ULUpdateTime "
            + "FROM "
	        + "[SELECT T2.SisyutsuSyosaiHimokuCode AS HimokuCode, T2.SisyutsuSyosaiUchiwakeMei AS UchiwakeMei"
            + ", SUM(T2.SisyutsuSyosaiKakaku) AS Kakaku, MAX(T2.SisyutsuSyosaiTonyubi) AS Tonyubi "
            + "FROM T_SisyutsuSyousai AS T2 ,T_Sisyutsu AS T1 "
            + "WHERE T1.SisyutsuID = T2.SisyutsuID AND T1.SisyutsuBi>=@FromDate AND T1.SisyutsuBi<@ToDate AND T1.SisyutsuSakujobi is null " 
            + " AND T1.SisyutsuSaveKubun = true "
            + "GROUP BY T2.SisyutsuSyosaiHimokuCode, T2.SisyutsuSyosaiUchiwakeMei ]. AS T3"
            + " LEFT JOIN M_Himoku AS T4 ON T3.HimokuCode = T4.HimokuCode "
            + " UNION ALL "
            + "SELECT @userID AS ULUserID, @TargetMonth AS ULTargetMonth, T5.SyunyuHimokuCode AS ULHimokuCode, T6.HimokuMei AS ULHimoku"
            + ", T5.SyunyuUchiwakeMei AS ULUchiwake, SUM(T5.SyunyuKingaku) AS ULTotal, MAX(T5.SyunyuTonyubi) AS ULUpdateTime "
            + "FROM T_Syunyu AS T5 LEFT JOIN M_Himoku AS T6 ON T5.SyunyuHimokuCode = T6.HimokuCode "
            + "WHERE T5.SyunyuBi>=@FromDate AND T5.SyunyuBi<@ToDate AND T5.SyunyuSakujobi is null "
            + "GROUP BY T5.SyunyuHimokuCode, T6.HimokuMei, T5.SyunyuUchiwakeMei "
            + ") AS T9 "
            + "GROUP BY T9.ULHimoku, T9.ULUchiwake "
            + "ORDER BY T9.ULHimoku, T9.ULUchiwake; ";

            // 戻り値用データセット
            KakeiboDataSet returnDS = new KakeiboDataSet();

            // The KakeiboException catch must stay ahead of the general one so that an already
            // formatted error from Select passes through unchanged. Any other exception is wrapped
            // with detail number 2003 and SQL index 1.
            try
            {
                // パラメータ設定
                ClsOleDbParams dbParams = new ClsOleDbParams();
                // The user ID and the month text are repeated as constant columns in every union
                // branch, so each output line carries them.
                dbParams.Add(new ClsOleDbParam("@userID", OleDbType.VarChar, userID));
                // Only the year and month of targetDate reach this column; any day or time part in
                // it is dropped by the format.
                dbParams.Add(new ClsOleDbParam("@TargetMonth", OleDbType.VarChar, string.Format("{0:yyyy/MM}", targetDate)));
                // Bound to the full DateTime, so a time part in targetDate would move the lower
                // bound away from midnight.
                dbParams.Add(new ClsOleDbParam("@FromDate", OleDbType.Date, targetDate));
                // With targetDate on the 1st of a month, this exclusive bound is the 1st of the
                // next month, so the range is exactly one calendar month, including the last day
                // at any time. With targetDate on the 10th, the window would run from the 10th to
                // the 9th of the next month instead.
                dbParams.Add(new ClsOleDbParam("@ToDate", OleDbType.Date, targetDate.AddMonths(1)));
                

                // Select returns a filled KakeiboDataSet that replaces the empty one created
                // above. The table name passed here is the same typed table the method reads on
                // return.
                returnDS = Select(returnDS.V_ULKakeiboData.TableName, nippoSql, dbParams);
            }
            catch (KakeiboException err)
            {
                // 処理区分
                throw err;
            }
            catch (System.Exception e)
            {
                // 汎用メッセージ取得
                clsKakeiboMsg msg =
                    Program.kakeiboMessages.getMessage(
                    KakeiboConst.messageID.DBACCESSERROR,
                    KakeiboConst.classID.CLSDBACCESSUL,
                    2003, 1);

                // 透過的エラーの発生
                throw new KakeiboException(e, msg);
            }

            // Each row is one CSV line made of the value columns, with the literal comma columns
            // between them and a CRLF column at the end. Rows are ordered by category name, then
            // by breakdown name. The outer grouping uses names, not codes, so two codes that share
            // a name and breakdown merge into one line, and MAX keeps the larger code and the
            // latest entry time.
            return returnDS.V_ULKakeiboData;

        }
        #endregion

        #region 再UL用データ取得処理
        /// <summary>再UL処理対象年月を取得します</summary>
        /// <param name="finishULDate">UL完了日</param>
        /// <param name="lastULDate">最終UL日</param>
        /// <returns>DataTable データテーブル</returns>
        /// <remarks>
        /// 機能概要：再UL処理対象年月を取得します
        /// 備考　　：
        /// </remarks>
        public KakeiboDataSet.V_ULKakeiboReUploadDataTable SelectULKakeiboReUpLoad(DateTime finishULDate, DateTime lastULDate)
        {
            // Lists each month that has income or expense rows entered at or after lastULDate (by
            // the Tonyubi entry-time columns), whose own date falls before the shifted finish
            // bound, and that have no deletion date. Format turns every such date into text for
            // the first of its month at midnight. DISTINCT and UNION then reduce many rows to one
            // per month. Sorting this fixed-width year/month text gives chronological order.
            string sql = ""
            + "(SELECT DISTINCT Format(T1.SisyutsuBi,'yyyy/MM/01 0:00:00') AS ULTargetYM "
            + "FROM T_Sisyutsu AS T1 "
            + "WHERE T1.SisyutsuSakujobi Is Null AND T1.SisyutsuBi < @finishULDate AND T1.SisyutsuTonyubi >= @lastULDate ) "
            + "UNION "
            + "(SELECT DISTINCT Format(T2.SyunyuBi,'yyyy/MM/01 0:00:00') AS ULTargetYM "
            + "FROM T_Syunyu AS T2 "
            + "WHERE T2.SyunyuSakujobi Is Null AND T2.SyunyuBi < @finishULDate AND T2.SyunyuTonyubi >= @lastULDate ) "
            + "ORDER BY ULTargetYM; ";

            // 戻り値用データセット
            KakeiboDataSet returnDS = new KakeiboDataSet();

            // Uses the same pass-through-or-wrap error handling as the UL data query, with detail
            // number 2004.
            try
            {
                // パラメータ設定
                ClsOleDbParams dbParams = new ClsOleDbParams();
                // Moving the bound one month forward keeps the month of finishULDate eligible. For
                // example, a finish date on the 10th of month 6 gives a bound on the 10th of month
                // 7, so entries dated up to the 9th of month 7 also qualify.
                dbParams.Add(new ClsOleDbParam("@finishULDate", OleDbType.Date, finishULDate.AddMonths(1)));
                // The SQL compares with >=, so rows entered exactly at lastULDate are included.
                dbParams.Add(new ClsOleDbParam("@lastULDate", OleDbType.Date, lastULDate));
                

                // Reads the result through V_ULKakeiboReUpload, the same typed table named here.
                returnDS = Select(returnDS.V_ULKakeiboReUpload.TableName, sql, dbParams);
            }
            catch (KakeiboException err)
            {
                // 処理区分
                throw err;
            }
            catch (System.Exception e)
            {
                // 汎用メッセージ取得
                clsKakeiboMsg msg =
                    Program.kakeiboMessages.getMessage(
                    KakeiboConst.messageID.DBACCESSERROR,
                    KakeiboConst.classID.CLSDBACCESSUL,
                    2004, 1);

                // 透過的エラーの発生
                throw new KakeiboException(e, msg);
            }

            // Holds one text row per qualifying month, or no rows when no entry meets both the
            // date condition and the entry-time condition.
            return returnDS.V_ULKakeiboReUpload;

        }
        #endregion

        #region レシートアップロードデータ取得処理(最新＆0)
        /// <summary>レシートアップロードデータを取得します</summary>
        /// <param name="ReceiptID">レシートID</param>
        /// <remarks>
        /// 機能概要：指定したレシートIDの最新のレシートアップロードデータ(ステータスが0)を取得します
        /// 備考　　：
        /// </remarks>
        public KakeiboDataSet.T_ReceiptUploadRow SelectReceiptUploadInRecent(int ReceiptID)
        {
            // Stays null when no upload row matches, and that null is what the caller receives.
            KakeiboDataSet.T_ReceiptUploadRow returnRow = null;

            // Sorting newest first by ReceiptUploadDate lets the method take row 0 as the most
            // recent status-0 upload for the receipt.
            String sql = ""
            + "SELECT * FROM T_ReceiptUpload "
            + "WHERE (ReceiptUploadStatus = @ReceiptUploadStatus "
            + "AND ReceiptUploadReceiptID = @ReceiptID ) "
            + "ORDER BY ReceiptUploadDate DESC; ";

            // Failures are wrapped with detail number 2005 and SQL index 1. A KakeiboException
            // from Select passes through unchanged.
            try
            {
                ClsOleDbParams param = new ClsOleDbParams();
                // The status is fixed at 0, so uploads in any other status are never returned by
                // this method.
                param.Add(new ClsOleDbParam("ReceiptUploadStatus", System.Data.OleDb.OleDbType.Integer, 0));
                param.Add(new ClsOleDbParam("ReceiptID", System.Data.OleDb.OleDbType.Integer, ReceiptID));

                KakeiboDataSet ds = new KakeiboDataSet();
               // Every matching row is loaded, although only the first one is used.
               ds = this.Select(ds.T_ReceiptUpload.TableName, sql, param);

                //取得したカウント数が0なら何もしない
                if (ds.T_ReceiptUpload.Count > 0)
                {
                    //返却用ローにデータを格納する
                    returnRow = ds.T_ReceiptUpload[0];
                }
            }
            catch (KakeiboException err)
            {
                //そのままスローする
                throw err;
            }
            catch (Exception e)
            {
                // 汎用メッセージ取得
                clsKakeiboMsg msg =
                  Program.kakeiboMessages.getMessage(
                KakeiboConst.messageID.DBACCESSERROR,//エラー発生箇所
                KakeiboConst.classID.CLSDBACCESSUL,//エラー発生クラスID
                2005,//エラー詳細メッセージID
                1);//SQLのインデックス
                //エラーをスロー
                throw new KakeiboException(e, msg);
            }

            //データ結果を返す
            return returnRow;
        }
        #endregion
        #region レシートアップロード取引履歴登録処理
        /// <summary>レシートアップロードデータを登録します</summary>
        /// <param name="dt">登録対象データ</param>
        /// <remarks>
        /// 機能概要：送信済みのレシートを登録します
        /// 備考　　：
        /// </remarks>
        public bool InsertReceiptUploadRireki(KakeiboDataSet.T_ReceiptUploadDataTable dt)
        {
            // Starts false and is OR-ed with each Execute result. It ends true if any insert
            // reports true, and stays false for an empty table because the loop never runs.
            bool returnFlg = false;

            try
            {
                // Rows are inserted one at a time. If Execute throws partway through, the rows
                // already inserted are not removed here. Undoing them depends on an enclosing
                // transaction, such as the one BeginTransactionUL opens.
                foreach (KakeiboDataSet.T_ReceiptUploadRow row in dt)
                {
                    // A fresh parameter list per row keeps one row's values out of the next
                    // statement.
                    ClsOleDbParams param = new ClsOleDbParams();
                    param.Add(new ClsOleDbParam("@ReceiptID", System.Data.OleDb.OleDbType.Integer, row.ReceiptUploadReceiptID));
                    param.Add(new ClsOleDbParam("@Date", System.Data.OleDb.OleDbType.Date, row.ReceiptUploadDate));
                    param.Add(new ClsOleDbParam("@Status", System.Data.OleDb.OleDbType.Integer, row.ReceiptUploadStatus));

                    // Only the receipt ID, date and status are written. Any other column of
                    // T_ReceiptUpload is left for the database to fill.
                    string afferentSql = ""
                    + "INSERT INTO T_ReceiptUpload ( ReceiptUploadReceiptID, ReceiptUploadDate, ReceiptUploadStatus ) "
                    + "VALUES ( @ReceiptID, @Date, @Status ); ";

                    // The non-short-circuit | still calls Execute on every pass. With || the
                    // inserts after the first true result would be skipped.
                    returnFlg = returnFlg | Execute(afferentSql, param);
                }
            }
            catch (KakeiboException err)
            {
                //エクセプションをそのままスルー
                throw err;
            }
            catch (Exception e)
            {
                // 汎用メッセージ取得
                clsKakeiboMsg msg =
                    Program.kakeiboMessages.getMessage(
                    KakeiboConst.messageID.DBACCESSERROR,
                    KakeiboConst.classID.CLSDBACCESSUL,
                    2006, 1);

                // 透過的エラーの発生
                throw new KakeiboException(e, msg);
            }

            // Returns the OR of all Execute results.
            return returnFlg;
        }
        #endregion
        #region 家計簿アップロード取引履歴登録処理
        /// <summary>家計簿アップロード履歴データを登録します</summary>
        /// <param name="dt">登録対象データ</param>
        /// <remarks>
        /// 機能概要：送信済みの家計簿データを登録します
        /// 備考　　：
        /// </remarks>
        public bool InsertKakeiUploadRireki(KakeiboDataSet.T_KakeiUploadDataTable dt)
        {
            bool returnFlg = false;
            
            try
            {
                // Uses the same row-by-row insert as the receipt history, but records the upload
                // date, target month, receipt CSV file name and status. Failures are wrapped with
                // detail number 2007.
                foreach (KakeiboDataSet.T_KakeiUploadRow row in dt)
                {
                    ClsOleDbParams param = new ClsOleDbParams();
                    param.Add(new ClsOleDbParam("@Date", System.Data.OleDb.OleDbType.Date, row.KakeiUploadDate));
                    // The target month is bound as a full date, so it is stored with whatever day
                    // and time the row holds.
                    param.Add(new ClsOleDbParam("@TaishoNenGetsu", System.Data.OleDb.OleDbType.Date, row.KakeiUploadTaishoNenGetsu));
                    param.Add(new ClsOleDbParam("@ReceiptCSVFileMei", System.Data.OleDb.OleDbType.VarChar, row.KakeiUploadReceiptCSVFileMei));
                    param.Add(new ClsOleDbParam("@Status", System.Data.OleDb.OleDbType.Integer, row.KakeiUploadStatus));

                    string afferentSql = ""
                    + "INSERT INTO T_KakeiUpload ( KakeiUploadDate, KakeiUploadTaishoNenGetsu, KakeiUploadReceiptCSVFileMei, KakeiUploadStatus ) "
                    + "VALUES ( @Date, @TaishoNenGetsu, @ReceiptCSVFileMei, @Status ); ";

                    // Every row's Execute still runs, because | does not short-circuit. The result
                    // is true if any call returned true, and false for an empty table.
                    returnFlg = returnFlg | Execute(afferentSql, param);
                }
            }
            catch (KakeiboException err)
            {
                //エクセプションをそのままスルー
                throw err;
            }
            catch (Exception e)
            {
                // 汎用メッセージ取得
                clsKakeiboMsg msg =
                    Program.kakeiboMessages.getMessage(
                    KakeiboConst.messageID.DBACCESSERROR,
                    KakeiboConst.classID.CLSDBACCESSUL,
                    2007, 1);

                // 透過的エラーの発生
                throw new KakeiboException(e, msg);
            }

            return returnFlg;
        }
        #endregion

        #region トランザクション制御
        /// <summary>UL処理用にトランザクションを開始します</summary>
        /// <remarks>
        /// 機能概要：トランザクションを開始します
        /// 備考　　：
        /// </remarks>
        public void BeginTransactionUL()
        {
            // Delegates to the class's BeginTransaction.
            this.BeginTransaction();
        }

        /// <summary>UL処理用のトランザクションを確定します</summary>
        /// <remarks>
        /// 機能概要：トランザクションを確定します
        /// 備考　　：
        /// </remarks>
        public void CommitUL()
        {
            // Delegates to Commit.
            this.Commit();
        }

        /// <summary>UL処理用のトランザクションを取り消します</summary>
        /// <remarks>
        /// 機能概要：トランザクションを取り消します
        /// 備考　　：
        /// </remarks>
        public void RollbackUL()
        {
            // Delegates to Rollback, which discards uncommitted work from the UL inserts if they
            // ran inside the open transaction.
            this.Rollback();
        }
        #endregion


        #region 電子マネー利用情報管理画面初期化

        #region データ取得処理
        /// <summary>データを取得する（電子マネー利用情報）</summary>
        /// <remarks>SQLに従い、DBから電子マネー利用情報データを取得する</remarks>
        /// <returns>取得結果</returns>
        public KakeiboDataSet.M_ElectronicMoneyDataTable SelectElectronicMoney()
        {
            // 戻り値用データセット
            KakeiboDataSet returnDS = new KakeiboDataSet();

            // 検索クエリ
            string sql = ""
            + "SELECT *, 0 AS HensyuFlg FROM M_ElectronicMoney WHERE (ElectronicMoneySakujoBi IS NULL) " // 削除日が存在していない電子マネーか確認する
            + "ORDER BY ElectronicMoneyID; ";

            // Returns only entries with no deletion date, in ID order, each with an extra constant
            // HensyuFlg column set to 0. The parameter list stays empty because the query has no
            // placeholders, but Select still takes one. Detail number 4001 is shared by all the
            // electronic money reads, and SQL indices 1 to 6 tell the messages apart.
            try
            {
                // パラメータ設定
                ClsOleDbParams dbParams = new ClsOleDbParams();

                // 項目検索
                returnDS = Select(returnDS.M_ElectronicMoney.TableName, sql, dbParams);
            }
            catch (KakeiboException err)
            {
                // 処理区分
                throw err;
            }
            catch (System.Exception e)
            {
                // 汎用メッセージ取得
                clsKakeiboMsg msg =
                    Program.kakeiboMessages.getMessage(
                    KakeiboConst.messageID.DBACCESSERROR,//エラー発生箇所
                    KakeiboConst.classID.CLSDBACCESS,//エラー発生クラスID
                    4001,//エラー詳細メッセージID
                    1);//SQLのインデックス
                //エラーをスロー
                throw new KakeiboException(e, msg);
            }

            // 検索結果を返却
            return returnDS.M_ElectronicMoney;

        }

        #endregion

        #endregion

        #region 電子マネー利用情報管理画面

        #region データ取得処理
        /// <summary>データを取得する</summary>
        /// <param name="electronicMoneyID">情報ID</param>
        /// <remarks>SQLに従い、電子マネー利用情報データを取得する</remarks>
        /// <returns>取得結果</returns>
        public KakeiboDataSet.M_ElectronicMoneyRow SelectElectronicMoney(int electronicMoneyID)
        {
            // 戻り値用データセット
            KakeiboDataSet returnDS = new KakeiboDataSet();

            // 検索クエリ
            string sql = ""
            + "SELECT * FROM M_ElectronicMoney WHERE (ElectronicMoneyID = @ElectronicMoneyID);";

            // Unlike the list query, this lookup does not test the deletion date, so a
            // soft-deleted entry is still found by its ID. The row is read after the try block. If
            // no row has the ID, Rows[0] throws IndexOutOfRangeException directly instead of a
            // KakeiboException.
            try
            {
                // パラメータ設定
                ClsOleDbParams dbParams = new ClsOleDbParams();

                // 項目条件：情報ID
                dbParams.Add(new ClsOleDbParam(
                    "@ElectronicMoneyID", OleDbType.Integer, electronicMoneyID));

                // 項目検索
                returnDS = Select(returnDS.M_ElectronicMoney.TableName, sql, dbParams);
            }
            catch (KakeiboException err)
            {
                // 処理区分
                throw err;
            }
            catch (System.Exception e)
            {

                // 汎用メッセージ取得
                clsKakeiboMsg msg =
                    Program.kakeiboMessages.getMessage(
                    KakeiboConst.messageID.DBACCESSERROR,//エラー発生箇所
                    KakeiboConst.classID.CLSDBACCESS,//エラー発生クラスID
                    4001,//エラー詳細メッセージID
                    2);//SQLのインデックス
                //エラーをスロー
                throw new KakeiboException(e, msg);
            }

            // 検索結果を返却
            return (KakeiboDataSet.M_ElectronicMoneyRow)(returnDS.M_ElectronicMoney.Rows[0]);

        }


        /// <summary>データを取得する（件数）</summary>
        /// <param name="electronicMoneyName">電子マネー名称</param>
        /// <remarks>SQLに従い、データを取得する（件数）</remarks>
        /// <returns>取得結果（件数）</returns>
        public Int32 SelectElectronicMoney(String electronicMoneyName)
        {
            // 戻り値用データセット
            KakeiboDataSet returnDS = new KakeiboDataSet();

            // 検索クエリ
            string sql = ""
            + "SELECT * FROM M_ElectronicMoney WHERE (ElectronicMoneyName = @ElectronicMoneyName) " // 削除されていない電子マネーから検索する
            + "AND (ElectronicMoneySakujoBi IS NULL);";

            // Counts the active entries whose name equals the argument exactly. A deleted entry
            // with the same name is not counted.
            try
            {
                // パラメータ設定
                ClsOleDbParams dbParams = new ClsOleDbParams();

                // 項目条件：電子マネー名称
                dbParams.Add(new ClsOleDbParam(
                    "@ElectronicMoneyName", OleDbType.VarWChar, electronicMoneyName));

                // 項目検索
                returnDS = Select(returnDS.M_ElectronicMoney.TableName, sql, dbParams);
            }
            catch (KakeiboException err)
            {
                // 処理区分
                throw err;
            }
            catch (System.Exception e)
            {
                // 汎用メッセージ取得
                clsKakeiboMsg msg =
                    Program.kakeiboMessages.getMessage(
                    KakeiboConst.messageID.DBACCESSERROR,//エラー発生箇所
                    KakeiboConst.classID.CLSDBACCESS,//エラー発生クラスID
                    4001,//エラー詳細メッセージID
                    3);//SQLのインデックス
                //エラーをスロー
                throw new KakeiboException(e, msg);
            }

            // 検索結果を返却（件数）
            return returnDS.M_ElectronicMoney.Count;
        }


        /// <summary>使用件数件数を取得する（出金）</summary>
        /// <param name="electronicMoneyID">情報ID</param>
        /// <remarks>SQLに従い、使用件数件数を取得する（出金）</remarks>
        /// <returns>取得結果（件数）</returns>
        public Int32 SelectUsedElectronicMoneyInShisyutsuT(Int32 electronicMoneyID)
        {
            // 戻り値用データセット
            KakeiboDataSet returnDS = new KakeiboDataSet();

            // 検索クエリ（支払区分 4：電子マネー）
            string sql = ""
            + "SELECT SisyutsuID FROM T_Sisyutsu WHERE (SisyutsuShiharaiKubun = " + Convert.ToString(4)
            + ") AND (SisyutsuEMoneyID = @ElectronicMoneyID) AND (SisyutsuSakujobi IS NULL);";


            // Counts expense rows that have no deletion date, whose payment kind equals the
            // literal 4, and that reference this electronic money ID. The 4 is written into the
            // SQL text, not passed as a parameter. The count is the number of rows Select loads,
            // so every matching SisyutsuID is fetched.
            try
            {
                // パラメータ設定
                ClsOleDbParams dbParams = new ClsOleDbParams();

                // 項目条件：情報ID
                dbParams.Add(new ClsOleDbParam(
                    "@ElectronicMoneyID", OleDbType.Integer, electronicMoneyID));

                // 項目検索
                returnDS = Select(returnDS.T_Sisyutsu.TableName, sql, dbParams);
            }
            catch (KakeiboException err)
            {
                // 処理区分
                throw err;
            }
            catch (System.Exception e)
            {
                // 汎用メッセージ取得
                clsKakeiboMsg msg =
                    Program.kakeiboMessages.getMessage(
                    KakeiboConst.messageID.DBACCESSERROR,//エラー発生箇所
                    KakeiboConst.classID.CLSDBACCESS,//エラー発生クラスID
                    4001,//エラー詳細メッセージID
                    4);//SQLのインデックス
                //エラーをスロー
                throw new KakeiboException(e, msg);
            }

            // 検索結果を返却（件数）
            return returnDS.T_Sisyutsu.Count;
        }

        /// <summary>定期出金のRow数をReturnする</summary>
        /// SQLに従い、DBから定期出金のRow数を取得する
        /// <param name="electronicMoneyID">電子マネーID</param>
        /// <returns>returnInt返却用</returns>
        public Int32 SelectUsedElectronicMoneyInTeikiShisyutsuM(Int32 electronicMoneyID)
        {
            // 戻り値用データセット
            KakeiboDataSet returnDS = new KakeiboDataSet();

            // 検索クエリ（支払区分 4：電子マネー）
            string sql = ""
            + "SELECT TeikisisyutsuID FROM M_TeikiSisyutsu WHERE (TeikisisyutsuShiharaiKubun = " + Convert.ToString(4)
            + ") AND (TeikisisyutsuEMoneyID = @ElectronicMoneyID)" +
            " AND (TeikisisyutsuTo IS NULL);";

            // For recurring expense settings, a null TeikisisyutsuTo marks a setting as counted,
            // in place of a deletion date. A setting whose TeikisisyutsuTo has a value is not
            // counted.
            try
            {
                // パラメータ設定
                ClsOleDbParams dbParams = new ClsOleDbParams();
                
                // 項目条件：識別ID
                dbParams.Add(new ClsOleDbParam(
                    "@ElectronicMoneyID", OleDbType.Integer, electronicMoneyID));


                // 項目検索
                returnDS = Select(returnDS.M_TeikiSisyutsu.TableName, sql, dbParams);

            }
            catch (KakeiboException err)
            {
                // 処理区分
                throw err;
            }
            catch (System.Exception e)
            {
                // 汎用メッセージ取得
                clsKakeiboMsg msg =
                    Program.kakeiboMessages.getMessage(
                    KakeiboConst.messageID.DBACCESSERROR,//エラー発生箇所
                    KakeiboConst.classID.CLSDBACCESS,//エラー発生クラスID
                    4001,//エラー詳細メッセージID
                    5);//SQLのインデックス
                //エラーをスロー
                throw new KakeiboException(e, msg);
            }

            // Zero means no open recurring setting with payment kind 4 points at this ID.
            return returnDS.M_TeikiSisyutsu.Count;

        }

        /// <summary>出金予定Tの検索実行値Row数をReturnする</summary>
        /// SQLに従い、DBから出金予定Tの検索実行値Row数を取得する
        /// <param name="electronicMoneyID">電子マネーID</param>
        /// <returns>Int32 returnValue返却用</returns>
        public Int32 SelectUsedElectronicMoneyInSisyutsuYoteiT(Int32 electronicMoneyID)
        {
            // 戻り値用データセット
            KakeiboDataSet returnDS = new KakeiboDataSet();

            // 検索クエリ（支払区分 4：電子マネー）
            string sql = ""
            + "SELECT SisyutsuYoteiID FROM T_SisyutsuYotei WHERE "
            + "(SisyutsuYoteiShiharaiKubun = " + Convert.ToString(4)
            + ") AND (SisyutsuYoteiSakujoBi IS NULL)"
            + " AND (SisyutsuYoteiEMoneyID = @ElectronicMoneyID);";

            // Scheduled expenses are tested on their own deletion-date column,
            // SisyutsuYoteiSakujoBi. Payment kind 4 is again part of the SQL text.
            try
            {
                // パラメータ設定
                ClsOleDbParams dbParams = new ClsOleDbParams();

                // 項目条件：識別ID
                dbParams.Add(new ClsOleDbParam(
                    "@ElectronicMoneyID", OleDbType.Integer, electronicMoneyID));

                // 項目検索
                returnDS = Select(returnDS.T_SisyutsuYotei.TableName, sql, dbParams);
            }
            catch (KakeiboException err)
            {
                // 処理区分
                throw err;
            }
            catch (System.Exception e)
            {
                // 汎用メッセージ取得
                clsKakeiboMsg msg =
                    Program.kakeiboMessages.getMessage(
                    KakeiboConst.messageID.DBACCESSERROR,//エラー発生箇所
                    KakeiboConst.classID.CLSDBACCESS,//エラー発生クラスID
                    4001,//エラー詳細メッセージID
                    6);//SQLのインデックス
                //エラーをスロー
                throw new KakeiboException(e, msg);
            }

            // Returns the number of loaded rows; zero means no active scheduled expense references
            // the entry.
            return returnDS.T_SisyutsuYotei.Count;
        }

        #endregion

        #region データ変更
        /// <summary>データの変更を行う</summary> 
        /// <param name="electronicMoneyID">識別ID</param>
        /// <param name="newRow">入力値</param>
        /// <remarks>SQLに従い、データベースを変更する</remarks>
        /// <returns>処理結果</returns>
        public bool UpdateElectronicMoney(int electronicMoneyID, KakeiboDataSet.M_ElectronicMoneyRow newRow)
        {
            // 戻り値用
            bool Result = false;

            // 更新クエリ
            string sql = "UPDATE M_ElectronicMoney SET ElectronicMoneyName = @ElectronicMoneyName"
                + ", ElectronicMoneyAmount = @ElectronicMoneyAmount"
                + " WHERE (ElectronicMoneyID = @ElectronicMoneyID); ";

            // Updates only the name and amount of the row with this ID. The deletion date is left
            // as it is, so a soft-deleted row can also be edited. Result is whatever Execute
            // returns. The OleDbException catch must come after the KakeiboException catch and
            // before the general Exception catch, or it would never be reached.
            try
            {
                // パラメータ設定
                ClsOleDbParams dbParams = new ClsOleDbParams();

                // 項目設定：電子マネー名称
                dbParams.Add(new ClsOleDbParam("@ElectronicMoneyName", OleDbType.VarWChar, newRow.ElectronicMoneyName));

                // 項目設定：限度額
                dbParams.Add(new ClsOleDbParam("@ElectronicMoneyAmount", OleDbType.Decimal, newRow.ElectronicMoneyAmount));

                // 情報ID
                dbParams.Add(new ClsOleDbParam(
                    "@ElectronicMoneyID", OleDbType.Integer, electronicMoneyID));

                // 項目検索
                Result = Execute(sql, dbParams);
            }
            catch (KakeiboException err)
            {
                // 処理区分
                throw err;
            }
            catch (System.Data.OleDb.OleDbException e)
            {
                //状態コードが「分岐排他エラー」の場合・・・
                foreach (System.Data.OleDb.OleDbError err in e.Errors)
                {
                    // Scans every OLE DB error carried by the exception, not just the first one.
                    switch (err.SQLState)
                    {
                        case "3022":
                            // Returns Result, which is still false here because Execute threw
                            // before assigning it. The caller sees false, not an exception.
                            return Result;

                        default:
                            // break leaves only the switch, so the loop moves on to the next
                            // error. When no error matches, the exception is wrapped below with
                            // detail 4002 and SQL index 2.
                            break;
                    }
                }

                // 汎用メッセージ取得
                clsKakeiboMsg msg =
                    Program.kakeiboMessages.getMessage(
                    KakeiboConst.messageID.DBACCESSERROR,//エラー発生箇所
                    KakeiboConst.classID.CLSDBACCESS,//エラー発生クラスID
                    4002,//エラー詳細メッセージID
                    2);//SQLのインデックス
                //エラーをスロー
                throw new KakeiboException(e, msg);
            }
            catch (System.Exception e)
            {
                // 汎用メッセージ取得
                clsKakeiboMsg msg =
                    Program.kakeiboMessages.getMessage(
                    KakeiboConst.messageID.DBACCESSERROR,//エラー発生箇所
                    KakeiboConst.classID.CLSDBACCESS,//エラー発生クラスID
                    4002,//エラー詳細メッセージID
                    1);//SQLのインデックス
                //エラーをスロー
                throw new KakeiboException(e, msg);
            }

            // Reached only when Execute completed without throwing.
            return Result;
        }

        /// <summary>データの変更を行う</summary>
        /// <param name="oldRow">変更前値</param>
        /// <param name="newRow">変更後値</param>
        /// <remarks>SQLに従い、データベースを変更する</remarks>
        /// <returns>処理結果</returns>
        public bool UpdateElectronicMoney(KakeiboDataSet.M_ElectronicMoneyRow oldRow, KakeiboDataSet.M_ElectronicMoneyRow newRow)
        {
            // 戻り値用
            bool Result = false;

            try
            {
                // Only oldRow's ID is used; the new name and amount come from newRow. Reading
                // ElectronicMoneyID from a typed row throws if the column holds DBNull, and that
                // exception is wrapped here with SQL index 3. A "3022" case in the inner call
                // comes back as false, not as an exception.
                Result = this.UpdateElectronicMoney(oldRow.ElectronicMoneyID, newRow);
            }
            catch (KakeiboException err)
            {
                // 処理区分
                throw err;
            }
            catch (System.Exception e)
            {
                // 汎用メッセージ取得
                clsKakeiboMsg msg =
                    Program.kakeiboMessages.getMessage(
                    KakeiboConst.messageID.DBACCESSERROR,//エラー発生箇所
                    KakeiboConst.classID.CLSDBACCESS,//エラー発生クラスID
                    4002,//エラー詳細メッセージID
                    3);//SQLのインデックス
                //エラーをスロー
                throw new KakeiboException(e, msg);
            }

            // Returns the inner call's result unchanged.
            return Result;
        }
        #endregion

        #region データ作成
        /// <summary>データの作成を行う</summary>
        /// <param name="row">入力値</param>
        /// <remarks>SQLに従い、データベースを追加する</remarks>
        /// <returns>処理結果</returns>
        public bool InsertElectronicMoney(KakeiboDataSet.M_ElectronicMoneyRow row)
        {
            // 戻り値用
            bool Result = false;

            // 登録クエリ
            string sql = ""
            + "INSERT INTO M_ElectronicMoney (ElectronicMoneyName, ElectronicMoneyAmount"
            + ") VALUES (@ElectronicMoneyName, @ElectronicMoneyAmount"
            + "); ";

            // Inserts only the name and amount. The ID and the deletion date are left for the
            // database to fill.
            try
            {
                // パラメータ設定
                ClsOleDbParams dbParams = new ClsOleDbParams();

                // 項目設定：電子マネー名称
                dbParams.Add(new ClsOleDbParam("@ElectronicMoneyName", OleDbType.VarWChar, row.ElectronicMoneyName));

                // 項目設定：限度額
                dbParams.Add(new ClsOleDbParam("@ElectronicMoneyAmount", OleDbType.VarWChar, row.ElectronicMoneyAmount));

                // 項目検索
                Result = Execute(sql, dbParams);
            }
            catch (KakeiboException err)
            {
                // 処理区分
                throw err;
            }
            catch (System.Data.OleDb.OleDbException e)
            {
                //状態コードが「分岐排他エラー」の場合・・・
                foreach (System.Data.OleDb.OleDbError err in e.Errors)
                {
                    switch (err.SQLState)
                    {
                        case "3022":
                            // As in the update, a "3022" SQLState returns false instead of
                            // throwing. Any other OLE DB failure is wrapped with detail 4003 and
                            // SQL index 2, and any other exception with SQL index 1.
                            return Result;

                        default:
                            break;
                    }
                }
                // 汎用メッセージ取得
                clsKakeiboMsg msg =
                    Program.kakeiboMessages.getMessage(
                    KakeiboConst.messageID.DBACCESSERROR,//エラー発生箇所
                    KakeiboConst.classID.CLSDBACCESS,//エラー発生クラスID
                    4003,//エラー詳細メッセージID
                    2);//SQLのインデックス
                //エラーをスロー
                throw new KakeiboException(e, msg);
            }
            catch (System.Exception e)
            {
                // 汎用メッセージ取得
                clsKakeiboMsg msg =
                    Program.kakeiboMessages.getMessage(
                    KakeiboConst.messageID.DBACCESSERROR,//エラー発生箇所
                    KakeiboConst.classID.CLSDBACCESS,//エラー発生クラスID
                    4003,//エラー詳細メッセージID
                    1);//SQLのインデックス
                //エラーをスロー
                throw new KakeiboException(e, msg);
            }

            // Returns false when the "3022" case occurred, and otherwise whatever Execute
            // reported.
            return Result;
        }
        #endregion

        #region データ削除
        /// <summary> データを削除する </summary> 
        /// <param name="electronicMoneyID">情報ID</param>
        /// <remarks>SQLに従い、データベースを削除する</remarks>
        /// <returns>処理結果</returns>
        public bool DeleteElectronicMoney(int electronicMoneyID)
        {
            // 戻り値用
            bool Result = false;

            // 削除日更新クエリ
            string sql = "UPDATE M_ElectronicMoney SET ElectronicMoneySakujoBi = @ElectronicMoneySakujoBi" +
            " WHERE (ElectronicMoneyID = @ElectronicMoneyID); ";

            // Deletion is logical: the row stays in the table and gets today's date, at midnight
            // from DateTime.Today, as its deletion date. That removes it from the list query and
            // the name count, but not from the lookup by ID. Deleting an already deleted ID
            // overwrites the earlier date.
            try
            {
                // パラメータ設定
                ClsOleDbParams dbParams = new ClsOleDbParams();

                // 項目設定：削除日
                dbParams.Add(new ClsOleDbParam("@ElectronicMoneySakujoBi", OleDbType.Date, DateTime.Today));

                // 項目条件：情報ID
                dbParams.Add(new ClsOleDbParam(
                    "@ElectronicMoneyID", OleDbType.Integer, electronicMoneyID));

                // 項目検索
                Result = Execute(sql, dbParams);
            }
            catch (KakeiboException err)
            {
                // 処理区分
                throw err;
            }
            catch (System.Exception e)
            {
                // 汎用メッセージ取得
                clsKakeiboMsg msg =
                    Program.kakeiboMessages.getMessage(
                    KakeiboConst.messageID.DBACCESSERROR,//エラー発生箇所
                    KakeiboConst.classID.CLSDBACCESS,//エラー発生クラスID
                    4004,//エラー詳細メッセージID
                    1);//SQLのインデックス
                //エラーをスロー
                throw new KakeiboException(e, msg);
            }

            // Result reflects Execute only. An ID with no row is not checked for separately.
            return Result;
        }

        /// <summary>データを削除する</summary>
        /// <param name="row">削除対象行</param>
        /// <remarks>SQLに従い、データベースを削除する</remarks>
        /// <returns>処理結果</returns>
        public bool DeleteElectronicMoney(KakeiboDataSet.M_ElectronicMoneyRow row)
        {
            // 戻り値用
            bool Result = false;

            try
            {
                // Delegates with the row's ID. An exception while reading that ID is wrapped with
                // detail 4004 and SQL index 2.
                Result = this.DeleteElectronicMoney(row.ElectronicMoneyID);
            }
            catch (KakeiboException err)
            {
                // 処理区分
                throw err;
            }
            catch (System.Exception e)
            {
                // 汎用メッセージ取得
                clsKakeiboMsg msg =
                    Program.kakeiboMessages.getMessage(
                    KakeiboConst.messageID.DBACCESSERROR,//エラー発生箇所
                    KakeiboConst.classID.CLSDBACCESS,//エラー発生クラスID
                    4004,//エラー詳細メッセージID
                    2);//SQLのインデックス
                //エラーをスロー
                throw new KakeiboException(e, msg);
            }

            // Returns the inner call's result unchanged.
            return Result;
        }
        #endregion
        #endregion

        #region ポイントカード情報管理画面初期化

        #region データ取得処理
        /// <summary>データを取得する（ポイントカード情報）</summary>
        /// <remarks>SQLに従い、DBからポイントカード情報データを取得する</remarks>
        /// <returns>取得結果</returns>
        public KakeiboDataSet.M_PointCardDataTable SelectPointCard()
        {
            // 戻り値用データセット
            KakeiboDataSet returnDS = new KakeiboDataSet();

            // 検索クエリ
            string sql = ""
            + "SELECT *, 0 AS HensyuFlg FROM M_PointCard WHERE (PointCardSakujoBi IS NULL) " // 削除日にNULLがはいっているものを絞込む
            + "ORDER BY PointCardID; ";

            // Works like the electronic money list: only cards with no deletion date, in ID order,
            // with a constant HensyuFlg of 0. The point card queries share detail number 4005,
            // with SQL indices 1 to 6.
            try
            {
                // パラメータ設定
                ClsOleDbParams dbParams = new ClsOleDbParams();

                // 項目検索
                returnDS = Select(returnDS.M_PointCard.TableName, sql, dbParams);
            }
            catch (KakeiboException err)
            {
                // 処理区分
                throw err;
            }
            catch (System.Exception e)
            {
                // 汎用メッセージ取得
                clsKakeiboMsg msg =
                    Program.kakeiboMessages.getMessage(
                    KakeiboConst.messageID.DBACCESSERROR,//エラー発生箇所
                    KakeiboConst.classID.CLSDBACCESS,//エラー発生クラスID
                    4005,//エラー詳細メッセージID
                    1);//SQLのインデックス
                //エラーをスロー
                throw new KakeiboException(e, msg);
            }

            // 検索結果を返却            
            return returnDS.M_PointCard;
        }

        #endregion

        #endregion

        #region ポイントカード情報管理画面

        #region データ取得処理

        /// <summary>データを取得する</summary>
        /// <param name="pointCardID">情報ID</param>
        /// <remarks>SQLに従い、ポイントカード情報データを取得する</remarks>
        /// <returns>取得結果</returns>
        public KakeiboDataSet.M_PointCardRow SelectPointCard(int pointCardID)
        {
            // 戻り値用データセット
            KakeiboDataSet returnDS = new KakeiboDataSet();

            // 検索クエリ
            string sql = ""
            + "SELECT * FROM M_PointCard WHERE (PointCardID = @PointCardID);";

            // This query has no deletion-date filter either, so deleted cards are found by ID.
            // With no card of that ID, Rows[0] throws after the try block instead of returning
            // null.
            try
            {
                // パラメータ設定
                ClsOleDbParams dbParams = new ClsOleDbParams();

                // 項目条件：情報ID
                dbParams.Add(new ClsOleDbParam(
                    "@PointCardID", OleDbType.Integer, pointCardID));

                // 項目検索
                returnDS = Select(returnDS.M_PointCard.TableName, sql, dbParams);
            }
            catch (KakeiboException err)
            {
                // 処理区分
                throw err;
            }
            catch (System.Exception e)
            {

                // 汎用メッセージ取得
                clsKakeiboMsg msg =
                    Program.kakeiboMessages.getMessage(
                    KakeiboConst.messageID.DBACCESSERROR,//エラー発生箇所
                    KakeiboConst.classID.CLSDBACCESS,//エラー発生クラスID
                    4005,//エラー詳細メッセージID
                    2);//SQLのインデックス
                //エラーをスロー
                throw new KakeiboException(e, msg);
            }

            // 検索結果を返却
            return (KakeiboDataSet.M_PointCardRow)(returnDS.M_PointCard.Rows[0]);

        }


        /// <summary>データを取得する（件数）</summary>
        /// <param name="pointCardName">ポイントカード正式名称</param>
        /// <remarks>SQLに従い、データを取得する（件数）</remarks>
        /// <returns>取得結果（件数）</returns>
        public Int32 SelectPointCard(String pointCardName)
        {
            // 戻り値用データセット
            KakeiboDataSet returnDS = new KakeiboDataSet();

            // 検索クエリ
            string sql = ""
            + "SELECT * FROM M_PointCard WHERE (PointCardName = @PointCardName) " //および、削除日時が存在していないカードから検索されるように作る
            + "AND (PointCardSakujoBi IS NULL);";

            // Counts only exact name matches among cards without a deletion date, so a deleted
            // card's name does not add to the count.
            try
            {
                // パラメータ設定
                ClsOleDbParams dbParams = new ClsOleDbParams();

                // 項目条件：ポイントカード名
                dbParams.Add(new ClsOleDbParam(
                    "@PointCardName", OleDbType.VarWChar, pointCardName));

                // 項目検索
                returnDS = Select(returnDS.M_PointCard.TableName, sql, dbParams);
            }
            catch (KakeiboException err)
            {
                // 処理区分
                throw err;
            }
            catch (System.Exception e)
            {
                // 汎用メッセージ取得
                clsKakeiboMsg msg =
                    Program.kakeiboMessages.getMessage(
                    KakeiboConst.messageID.DBACCESSERROR,//エラー発生箇所
                    KakeiboConst.classID.CLSDBACCESS,//エラー発生クラスID
                    4005,//エラー詳細メッセージID
                    3);//SQLのインデックス
                //エラーをスロー
                throw new KakeiboException(e, msg);
            }

            // 検索結果を返却（件数）
            return returnDS.M_PointCard.Count;
        }


        /// <summary>使用件数件数を取得する（出金）</summary>
        /// <param name="pointCardID">情報ID</param>
        /// <remarks>SQLに従い、使用件数件数を取得する（出金）</remarks>
        /// <returns>取得結果（件数）</returns>
        public Int32 SelectUsedPointCardInShisyutsuT(Int32 pointCardID)
        {
            // 戻り値用データセット
            KakeiboDataSet returnDS = new KakeiboDataSet();

            // 検索クエリ（支払区分 5：ポイントカード）
            string sql = ""
            + "SELECT SisyutsuID FROM T_Sisyutsu WHERE (SisyutsuShiharaiKubun = " + Convert.ToString(5)
            + ") AND (SisyutsuPointCardID = @PointCardID) AND (SisyutsuSakujobi IS NULL);";


            // Payment kind 5 is written into the SQL text and is matched together with
            // SisyutsuPointCardID. Only expense rows with no deletion date are counted.
            try
            {
                // パラメータ設定
                ClsOleDbParams dbParams = new ClsOleDbParams();

                // 項目条件：情報ID
                dbParams.Add(new ClsOleDbParam(
                    "@PointCardID", OleDbType.Integer, pointCardID));

                // 項目検索
                returnDS = Select(returnDS.T_Sisyutsu.TableName, sql, dbParams);
            }
            catch (KakeiboException err)
            {
                // 処理区分
                throw err;
            }
            catch (System.Exception e)
            {
                // 汎用メッセージ取得
                clsKakeiboMsg msg =
                    Program.kakeiboMessages.getMessage(
                    KakeiboConst.messageID.DBACCESSERROR,//エラー発生箇所
                    KakeiboConst.classID.CLSDBACCESS,//エラー発生クラスID
                    4005,//エラー詳細メッセージID
                    4);//SQLのインデックス
                //エラーをスロー
                throw new KakeiboException(e, msg);
            }

            // 検索結果を返却（件数）
            return returnDS.T_Sisyutsu.Count;
        }

        /// <summary>定期出金のRow数をReturnする</summary>
        /// SQLに従い、DBから定期出金のRow数を取得する
        /// <param name="pointCardID">ポイントカードID</param>
        /// <returns>returnInt返却用</returns>
        public Int32 SelectUsedPointCardInTeikiShisyutsuM(Int32 pointCardID)
        {
            // 戻り値用データセット
            KakeiboDataSet returnDS = new KakeiboDataSet();

            // 検索クエリ（支払区分 5：ポイントカード）
            string sql = ""
            + "SELECT TeikisisyutsuID FROM M_TeikiSisyutsu WHERE (TeikisisyutsuShiharaiKubun = " + Convert.ToString(5)
            + ") AND (TeikisisyutsuPointCardID = @PointCardID)" +
            " AND (TeikisisyutsuTo IS NULL);";

            // As for electronic money, recurring settings are counted while TeikisisyutsuTo is
            // null.
            try
            {
                // パラメータ設定
                ClsOleDbParams dbParams = new ClsOleDbParams();
                
                // 項目条件：識別ID
                dbParams.Add(new ClsOleDbParam(
                    "@PointCardID", OleDbType.Integer, pointCardID));
                    
                // 項目検索
                returnDS = Select(returnDS.M_TeikiSisyutsu.TableName, sql, dbParams);

            }
            catch (KakeiboException err)
            {
                // 処理区分
                throw err;
            }
            catch (System.Exception e)
            {
                // 汎用メッセージ取得
                clsKakeiboMsg msg =
                    Program.kakeiboMessages.getMessage(
                    KakeiboConst.messageID.DBACCESSERROR,//エラー発生箇所
                    KakeiboConst.classID.CLSDBACCESS,//エラー発生クラスID
                    4005,//エラー詳細メッセージID
                    5);//SQLのインデックス
                //エラーをスロー
                throw new KakeiboException(e, msg);
            }

            // Zero means no open recurring setting with payment kind 5 references this card.
            return returnDS.M_TeikiSisyutsu.Count;

        }

        /// <summary>出金予定Tの検索実行値Row数をReturnする</summary>
        /// SQLに従い、DBから出金予定Tの検索実行値Row数を取得する
        /// <param name="pointCardID">ポイントカードID</param>
        /// <returns>returnValue返却用</returns>
        public Int32 SelectUsedPointCardInSisyutsuYoteiT(Int32 pointCardID)
        {
            // 戻り値用データセット
            KakeiboDataSet returnDS = new KakeiboDataSet();

            // 検索クエリ（支払区分 5：ポイントカード）
            string sql = ""
            + "SELECT SisyutsuYoteiID FROM T_SisyutsuYotei WHERE "
            + "(SisyutsuYoteiShiharaiKubun = " + Convert.ToString(5)
            + ") AND (SisyutsuYoteiSakujoBi IS NULL)" +
            " AND (SisyutsuYoteiPointCardID = @PointCardID);";

            // Counts scheduled expenses with payment kind 5 and no deletion date that reference
            // this card; the count is the number of rows Select loads.
            try
            {
                // パラメータ設定
                ClsOleDbParams dbParams = new ClsOleDbParams();

                // 項目条件：識別ID
                dbParams.Add(new ClsOleDbParam(
                    "@PointCardID", OleDbType.Integer, pointCardID));

                // 項目検索
                returnDS = Select(returnDS.T_SisyutsuYotei.TableName, sql, dbParams);
            }
            catch (KakeiboException err)
            {
                // 処理区分
                throw err;
            }
            catch (System.Exception e)
            {
                // 汎用メッセージ取得
                clsKakeiboMsg msg =
                    Program.kakeiboMessages.getMessage(
                    KakeiboConst.messageID.DBACCESSERROR,//エラー発生箇所
                    KakeiboConst.classID.CLSDBACCESS,//エラー発生クラスID
                    4005,//エラー詳細メッセージID
                    6);//SQLのインデックス
                //エラーをスロー
                throw new KakeiboException(e, msg);
            }

            // Zero means no active scheduled expense uses the card. With the two methods above,
            // this covers the three tables that are checked for point card use.
            return returnDS.T_SisyutsuYotei.Count;
        }

        #endregion
        #endregion

    }
}
