/*
 * Reads and writes the household-account database through the shared Select and Execute helpers in
 * three areas: building upload rows, the electronic money master and the point card master. Each
 * method builds a ClsOleDbParams list and runs one SQL statement, or one per row, against a new
 * KakeiboDataSet table. It then returns that table, a single row, a row count or a success flag.
 * The upload queries add literal comma and CRLF columns, so each result row already carries its
 * CSV separators. Failures other than KakeiboException are wrapped in a KakeiboException whose
 * message is chosen by class id and per-method numbers, while a duplicate key on the electronic
 * money insert and update comes back as false instead. The UL transaction methods expose the base
 * class's begin, commit and rollback for callers that group these writes.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;
using jp.co.alritor.util;

namespace jp.co.alritor.ocr.ykakeibo
{
    /// <summary>
    /// Db操作クラス
    /// </summary>
    public partial class ClsDbAccess : ClsDbAccessIF
    {
        #region -- アップロード --

        /// <summary>
        /// 科目内訳別表を取得する <UL画面用>
        /// </summary>
        /// <param name="userID">ユーザＩＤ</param>
        /// <param name="fromDate">取得日からにより取得</param>
        /// <returns>科目内訳別表のデータテーブル</returns>
        public KakeiboDataSet.V_ULReceiptDetailDataDataTable SelectULReceiptDetailData(string userID, DateTime fromDate)
        {
            // The new dataset only supplies the typed table and its name to Select; the variable
            // is then replaced by the dataset Select returns, so the returned table is the filled
            // one.
            KakeiboDataSet dataSet = new KakeiboDataSet();

            try
            {
                // 取得抽出条件日
                DateTime toDate = System.DateTime.Today;

                // The range runs from fromDate inclusive to Today at midnight exclusive, and it is
                // tested against the header's entry date (SisyutsuTonyubi), not the spending date.
                // Details whose header was entered today are therefore left for a later run.
                ClsOleDbParams oleDbParams = new ClsOleDbParams();
                oleDbParams.Add(new ClsOleDbParam("@userID", OleDbType.VarChar, userID));
                oleDbParams.Add(new ClsOleDbParam("@FromDate", OleDbType.Date, fromDate));
                // The parameters are added in the order their markers first appear in the query:
                // user id, then the start of the range, then its end.
                oleDbParams.Add(new ClsOleDbParam("@ToDate", OleDbType.Date, toDate));

                // The inner query joins each detail to its header, drops headers that have a
                // SisyutsuSakujobi set, turns a null SisyutsuSyosaiHinsu into an empty string and
                // writes userID into every row. The outer LEFT JOIN adds HimokuMei and keeps
                // details whose code has no M_Himoku row, leaving ULHimoku null for them. Read in
                // column order, the Delimiter and CRLF columns make each detail one CSV line.
                dataSet = Select(dataSet.V_ULReceiptDetailData.TableName
                    , "SELECT T3.ULUserID, ',' AS Delimiter1, T3.SisyutsuID AS ULReceiptID, ',' AS Delimiter2,"
                    + " T3.SisyutsuSyosaiID AS ULReceiptDetailID, ',' AS Delimiter3,"
                    + " T3.SisyutsuSyosaiHinmei AS ULTradeName, ',' AS Delimiter4, T3.SisyutsuSyosaiHimokuCode AS ULHimokuCode,"
                    + " ',' AS Delimiter5, T4.HimokuMei AS ULHimoku,"
                    + " ',' AS Delimiter6, T3.SisyutsuSyosaiUchiwakeMei AS ULUchiwake, ',' AS Delimiter7, T3.Hinsu AS ULNumber,"
                    + " ',' AS Delimiter8, T3.SisyutsuSyosaiKakaku AS ULPrice, ',' AS Delimiter9, T3.SisyutsuSyosaiTonyubi AS ULUpdateTime,"
                    + " '\r\n' AS CRLF"
                    + " FROM (SELECT @userID AS ULUserID,"
                    + " T1.SisyutsuID, T1.SisyutsuSyosaiID, T1.SisyutsuSyosaiHinmei, T1.SisyutsuSyosaiHimokuCode,"
                    + " T1.SisyutsuSyosaiUchiwakeMei, IIf(T1.SisyutsuSyosaiHinsu Is Null,'',T1.SisyutsuSyosaiHinsu) AS Hinsu,"
                    + " T1.SisyutsuSyosaiKakaku, T1.SisyutsuSyosaiTonyubi"
                    + " FROM T_SisyutsuSyousai AS T1, T_Sisyutsu AS T2"
                    + " WHERE T1.SisyutsuID = T2.SisyutsuID AND T2.SisyutsuSakujobi Is Null"
                    + " AND T2.SisyutsuTonyubi>=@FromDate AND T2.SisyutsuTonyubi<@ToDate) AS T3 "
                    + " LEFT JOIN M_Himoku AS T4 ON T3.SisyutsuSyosaiHimokuCode = T4.HimokuCode;", oleDbParams);
                
            }
            catch (KakeiboException kakeiboEx)
            {
                // A KakeiboException already carries its message, so it is passed on here rather
                // than wrapped a second time.
                throw kakeiboEx;
            }
            catch (Exception ex)
            {
                // Any other failure, such as a provider or SQL error, is wrapped with the message
                // for this class id and the numbers 2002 and 1. These numbers differ per method,
                // so the failing query can be identified.
                clsKakeiboMsg errorMessage = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR,
                   KakeiboConst.classID.CLSDBACCESSUL, 2002, 1);
                throw new KakeiboException(ex, errorMessage);
            }  
            // Only the one filled table is handed back; when nothing matched it is empty rather
            // than null.
            return dataSet.V_ULReceiptDetailData;
        }

        /// <summary>
        /// 家計簿データを取得(支出＋収入) <UL画面用>
        /// </summary>
        /// <param name="userID">ユーザＩＤ</param>
        /// <param name="targetDate">対象月(取得条件年月)</param>
        /// <returns>支出データ＋収入データを行単位で纏めたデータセット</returns>      
        public KakeiboDataSet.V_ULKakeiboDataDataTable SelectULKakeiboData(string userID, DateTime targetDate)
        {
            // Three branches feed T9, each grouped by item code, item name and breakdown. Normal
            // expenses (SisyutsuSaveKubun false) are summed from the header total, bulk expenses
            // (SaveKubun true) from their detail prices, and income from SyunyuKingaku; rows with
            // a deletion date are skipped in every branch. The outer query regroups by item name
            // and breakdown only. Rows from different branches that share that pair are therefore
            // added into one ULTotal and take the largest code and entry time. The bracketed "[
            // ... ]." is the Access form of a derived table.
            string strSql = " "
                   + " SELECT "
                   + "MAX(T9.ULUserID) AS ULUserID,"
                   + "',' AS Delimiter1,"
                   + "MAX(T9.ULTargetMonth) AS ULTargetMonth,"
                   + "',' AS Delimiter2,"
                   + "MAX(T9.ULHimokuCode) AS ULHimokuCode,"
                   + "',' AS Delimiter3,"
                   + "MAX(T9.ULHimoku) AS ULHimoku,"
                   + "',' AS Delimiter4,"
                   + "MAX(T9.ULUchiwake) AS ULUchiwake,"
                   + "',' AS Delimiter5,"
                   + "SUM(T9.ULTotal) AS ULTotal,"
                   + "',' AS Delimiter6,"
                   + "MAX(T9.ULUpdateTime) AS ULUpdateTime,"
                   + "'\r\n' AS CRLF "

                // --支出通常取引
                   + " FROM (SELECT @userID AS ULUserID, @TargetMonth AS ULTargetMonth, "
                   + "T7.SisyutsuHimokuCode AS ULHimokuCode,"
                   + "T8.HimokuMei AS ULHimoku,"
                   + "T7.SisyutsuUchiwakeMei AS ULUchiwake,"
                   + "SUM(T7.SisyutsuGokei) AS ULTotal,"
                   + "MAX(T7.SisyutsuTonyubi) AS ULUpdateTime "
                   + "FROM "
                   + "T_Sisyutsu AS T7 LEFT JOIN M_Himoku AS T8 ON T7.SisyutsuHimokuCode = T8.HimokuCode "
                   + " WHERE T7.SisyutsuBi>=@FromDate AND T7.SisyutsuBi<@ToDate AND "
                   + " T7.SisyutsuSakujobi is null AND T7.SisyutsuSaveKubun = false"
                   + " GROUP BY T7.SisyutsuHimokuCode, T8.HimokuMei, T7.SisyutsuUchiwakeMei "
                   + " UNION ALL"
                // --支出一括取引
                   + " SELECT @userID AS ULUserID, @TargetMonth AS ULTargetMonth, "
                   + "T3.HimokuCode AS ULHimokuCode,"
                   + "T4.HimokuMei AS ULHimoku,"
                   + "T3.UchiwakeMei AS ULUchiwake,"
                   + "T3.Kakaku AS ULTotal,"
                   + "T3.Tonyubi AS ULUpdateTime "
                   + "FROM ["
                   + "SELECT T2.SisyutsuSyosaiHimokuCode AS HimokuCode,"
                   + "T2.SisyutsuSyosaiUchiwakeMei AS UchiwakeMei,"
                   + "SUM(T2.SisyutsuSyosaiKakaku) AS Kakaku,"
                   + "MAX(T2.SisyutsuSyosaiTonyubi) AS Tonyubi "
                   + "FROM T_SisyutsuSyousai AS T2 ,T_Sisyutsu AS T1 "
                   + "WHERE T1.SisyutsuID = T2.SisyutsuID"
                   + " AND T1.SisyutsuBi>=@FromDate AND T1.SisyutsuBi<@ToDate AND "
                   + " T1.SisyutsuSakujobi is null  AND T1.SisyutsuSaveKubun = true "
                   + "GROUP BY T2.SisyutsuSyosaiHimokuCode, T2.SisyutsuSyosaiUchiwakeMei "
                   + " ]. AS T3 LEFT JOIN M_Himoku AS T4 ON T3.HimokuCode = T4.HimokuCode "

                   + " UNION ALL "
                   // --収入
                   + " SELECT @userID AS ULUserID, @TargetMonth AS ULTargetMonth, "
                   + "T5.SyunyuHimokuCode AS ULHimokuCode, "
                   + "T6.HimokuMei AS ULHimoku,"
                   + "T5.SyunyuUchiwakeMei AS ULUchiwake,"
                   + "SUM(T5.SyunyuKingaku) AS ULTotal,"
                   + "MAX(T5.SyunyuTonyubi) AS ULUpdateTime "
                   + "FROM "
                   + "T_Syunyu AS T5 LEFT JOIN M_Himoku AS T6 ON T5.SyunyuHimokuCode = T6.HimokuCode"
                   + " WHERE T5.SyunyuBi>=@FromDate AND T5.SyunyuBi<@ToDate AND T5.SyunyuSakujobi is null "
                   + "GROUP BY T5.SyunyuHimokuCode, T6.HimokuMei, T5.SyunyuUchiwakeMei "
                   + ") AS T9 "
                   + " GROUP BY T9.ULHimoku,T9.ULUchiwake ORDER BY T9.ULHimoku, T9.ULUchiwake; ";

            KakeiboDataSet dataSet = new KakeiboDataSet();

            try
            {
                // The range is targetDate inclusive to one month later exclusive, so it covers one
                // calendar month only when targetDate is the first of the month at midnight. For
                // example, the 1st of May gives a range ending just before the 1st of June.
                // AddMonths clamps to the last valid day, so a target on the 31st ends on the last
                // day of a shorter following month.
                DateTime nextMonthDate = targetDate.AddMonths(1); // 対象月末日

                ClsOleDbParams oleDbParams = new ClsOleDbParams();

                oleDbParams.Add(new ClsOleDbParam("@userID", OleDbType.VarChar, userID));
                // ULTargetMonth is text built from the target's year and month, written as the
                // year followed by "/05" for May. The same value is stamped on every result row.
                oleDbParams.Add(new ClsOleDbParam("@TargetMonth", OleDbType.VarChar, String.Format("{0:yyyy/MM}",targetDate)));
                oleDbParams.Add(new ClsOleDbParam("@FromDate", OleDbType.Date, targetDate));
                oleDbParams.Add(new ClsOleDbParam("@ToDate", OleDbType.Date, nextMonthDate));

                // The same four values serve all three union branches: each branch repeats the
                // user id, the month text and the date range.
                dataSet = Select(dataSet.V_ULKakeiboData.TableName, strSql, oleDbParams);

            }
            catch (KakeiboException kakeiboEx)
            {
                throw kakeiboEx;
            }
            catch (Exception ex)
            {
                clsKakeiboMsg errorMessage = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR,
                   KakeiboConst.classID.CLSDBACCESSUL, 2003, 1);
                throw new KakeiboException(ex, errorMessage);
            }
            return dataSet.V_ULKakeiboData;
        }

        /// <summary>
        /// 再送信が必要な対象年月の取得
        /// 最終アップロード完了日付の翌日以降に
        /// 追加、編集、削除したデータがあった場合の年月を取得
        /// </summary>
        /// <param name="finishULDate">アップロード完了日付</param>
        /// <param name="lastULDate">最終アップロード完了日付</param>
        /// <returns></returns>
        public KakeiboDataSet.V_ULKakeiboReUploadDataTable SelectULKakeiboReUpLoad(DateTime finishULDate, DateTime lastULDate)
        {
            // Each branch lists the months of non-deleted expense or income rows dated before
            // @finishULDate and entered on or after @lastULDate. Format turns each date into the
            // first of its month at midnight as text, and DISTINCT collapses a month's many rows
            // into one. UNION merges the two lists and keeps a month found in both only once.
            // ORDER BY sorts the text, which matches month order because the year and month are
            // zero-padded.
            string strSql
                = "(SELECT DISTINCT Format(T1.SisyutsuBi,'yyyy/MM/01 0:00:00') AS ULTargetYM "
                    + " FROM T_Sisyutsu AS T1 "
                    + " WHERE T1.SisyutsuSakujobi Is Null "
                    + " AND T1.SisyutsuBi < @finishULDate "
                    + " AND T1.SisyutsuTonyubi >= @lastULDate "
                    + ") UNION "
                    + "(SELECT DISTINCT Format(T2.SyunyuBi,'yyyy/MM/01 0:00:00') AS ULTargetYM "
                    + " FROM T_Syunyu AS T2 "
                    + " WHERE T2.SyunyuSakujobi Is Null "
                    + " AND T2.SyunyuBi < @finishULDate "
                    + " AND T2.SyunyuTonyubi >= @lastULDate "
                    + ") ORDER BY ULTargetYM; ";

            KakeiboDataSet dataSet = new KakeiboDataSet();

            try
            {
                ClsOleDbParams oleDbParams = new ClsOleDbParams();
                // The date cutoff is one month after finishULDate and exclusive. When finishULDate
                // is the first of a month, rows dated anywhere in that month are therefore
                // included.
                oleDbParams.Add(new ClsOleDbParam("@finishULDate", OleDbType.Date, finishULDate.AddMonths(1)));
                // lastULDate is inclusive, so a row entered exactly at that moment counts as
                // changed.
                oleDbParams.Add(new ClsOleDbParam("@lastULDate", OleDbType.Date, lastULDate));

                // Each result row is one month to upload again; when no row changed since
                // lastULDate the table is empty.
                dataSet = Select(dataSet.V_ULKakeiboReUpload.TableName, strSql, oleDbParams);

            }
            catch (KakeiboException kakeiboEx)
            {
                throw kakeiboEx;
            }
            catch (Exception ex)
            {
                clsKakeiboMsg errorMessage = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR,
                   KakeiboConst.classID.CLSDBACCESSUL, 2004, 1);
                throw new KakeiboException(ex, errorMessage);
            }
            return dataSet.V_ULKakeiboReUpload;
        }

        /// <summary>
        /// VIEWのステータスが”0”のデータを取得する(最新)
        /// 「T_ReceiptUpload」テーブルから該当レコードを取得し、更新可能なデータセットを返却する
        /// </summary>
        /// <param name="ReceiptID">対象IDの指定</param>
        /// <returns>更新可能なデータセット</returns>
        public KakeiboDataSet.T_ReceiptUploadRow SelectReceiptUploadInRecent(int ReceiptID)
        {
            // Stays null when no upload row matches, and null is what the caller then receives.
            KakeiboDataSet.T_ReceiptUploadRow row = null;
            try
            {
                ClsOleDbParams oleDbParams = new ClsOleDbParams();
                // The status is added before the receipt id, matching the order of their markers
                // in the WHERE clause.
                oleDbParams.Add(new ClsOleDbParam("ReceiptUploadStatus", OleDbType.Integer,
                    (int)KakeiboConst.kbn.RECEIPTUL_STATUSKAKUTEINASHI));
                
                oleDbParams.Add(new ClsOleDbParam("ReceiptID", OleDbType.Integer, ReceiptID));

                KakeiboDataSet dataSet = new KakeiboDataSet();
                // Sorting by ReceiptUploadDate in descending order puts the newest matching upload
                // first, and only that row is kept below.
                dataSet = Select(dataSet.T_ReceiptUpload.TableName,
                                       "SELECT * FROM T_ReceiptUpload "
                                       + "WHERE (ReceiptUploadStatus = @ReceiptUploadStatus AND "
                                       + "ReceiptUploadReceiptID = @ReceiptID ) "
                                       + "ORDER BY ReceiptUploadDate DESC; "
                                       , oleDbParams);
                // The count check keeps an empty result from indexing into the table.
                if (dataSet.T_ReceiptUpload.Count > 0)
                {
                    row = dataSet.T_ReceiptUpload[0];
                }
            }
            catch (KakeiboException kakeiboEx)
            {
                throw kakeiboEx;
            }
            catch (Exception ex)
            {
                clsKakeiboMsg errorMessage = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR,
                   KakeiboConst.classID.CLSDBACCESSUL, 2005, 1);
                throw new KakeiboException(ex, errorMessage);
            }
            return row;
        }

        /// <summary>
        /// 履歴テーブルに挿入(領収書)
        /// </summary>
        /// <param name="dt"></param>
        public bool InsertReceiptUploadRireki(KakeiboDataSet.T_ReceiptUploadDataTable dt)
        {
            // Starts false, so an empty table returns false without running any insert.
            bool _isSucceed = false;

            try
            {
                // One INSERT runs per row. Rows already inserted are not undone here when a later
                // one throws; the UL transaction methods below are what group them.
                foreach (KakeiboDataSet.T_ReceiptUploadRow row in dt)
                {
                    ClsOleDbParams oleDbParams = new ClsOleDbParams();

                    oleDbParams.Add(new ClsOleDbParam("@ReceiptID", OleDbType.Integer, row.ReceiptUploadReceiptID));
                    oleDbParams.Add(new ClsOleDbParam("@Date", OleDbType.Date, row.ReceiptUploadDate));
                    oleDbParams.Add(new ClsOleDbParam("@Status", OleDbType.Integer, row.ReceiptUploadStatus));

                    // The OR accumulates, so the result is true when at least one Execute call
                    // returned true, even if others returned false.
                    _isSucceed |= Execute("INSERT INTO T_ReceiptUpload ( ReceiptUploadReceiptID, "
                                                    +"ReceiptUploadDate, ReceiptUploadStatus ) "
                                                    + "VALUES ( @ReceiptID, @Date, @Status ); "
                                                    , oleDbParams);
                }
            }
            catch (KakeiboException kakeiboEx)
            {
                throw kakeiboEx;
            }
            catch (Exception ex)
            {
                clsKakeiboMsg errorMessage = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR,
                   KakeiboConst.classID.CLSDBACCESSUL, 2006, 1);
                throw new KakeiboException(ex, errorMessage);
            }
            //帰り値は履歴登録の成功失敗とする
            return _isSucceed;
        }

        /// <summary>
        /// 履歴テーブルに挿入(家計簿)
        /// </summary>
        /// <param name="dt"></param>
        public bool InsertKakeiUploadRireki(KakeiboDataSet.T_KakeiUploadDataTable dt)
        {
            // As in the receipt history insert, an empty table leaves this false and runs no
            // statement.
            bool _isSucceed = false;

            try
            {
                foreach (KakeiboDataSet.T_KakeiUploadRow row in dt)
                {
                    ClsOleDbParams oleDbParams = new ClsOleDbParams();

                    oleDbParams.Add(new ClsOleDbParam("@Date", OleDbType.Date, row.KakeiUploadDate));
                    oleDbParams.Add(new ClsOleDbParam("@TaishoNenGetsu", OleDbType.Date, row.KakeiUploadTaishoNenGetsu));
                    oleDbParams.Add(new ClsOleDbParam("@ReceiptCSVFileMei", OleDbType.VarChar, row.KakeiUploadReceiptCSVFileMei));
                    oleDbParams.Add(new ClsOleDbParam("@Status", OleDbType.Integer, row.KakeiUploadStatus));

                    // Each row becomes one history record made of its upload date, target month,
                    // CSV file name and status. The combined result is true if any single insert
                    // reported true.
                    _isSucceed |= Execute("INSERT INTO T_KakeiUpload ( KakeiUploadDate, KakeiUploadTaishoNenGetsu, "
                                                    +"KakeiUploadReceiptCSVFileMei, KakeiUploadStatus ) "
                                                    + "VALUES ( @Date, @TaishoNenGetsu, @ReceiptCSVFileMei, @Status ); "
                                                    , oleDbParams);
                }
            }
            catch (KakeiboException kakeiboEx)
            {
                throw kakeiboEx;
            }
            catch (Exception ex)
            {
                clsKakeiboMsg errorMessage = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR,
                   KakeiboConst.classID.CLSDBACCESSUL, 2007, 1);
                throw new KakeiboException(ex, errorMessage);  
            }
            //帰り値は履歴登録の成功失敗とする
            return _isSucceed;
        }

        /// <summary>
        /// トランザクション制御用-Begin
        /// </summary>
        public void BeginTransactionUL()
        {
            // Opens the transaction through the base class; CommitUL or RollbackUL on the same
            // instance ends it.
            base.BeginTransaction();
        }

        /// <summary>
        /// トランザクション制御用-Commit
        /// </summary>
        public void CommitUL()
        {
            // Makes the writes done since BeginTransactionUL permanent.
            Commit();
        }

        /// <summary>
        /// トランザクション制御用-Rollback
        /// </summary>
        public void RollbackUL()
        {
            // Discards the writes done since BeginTransactionUL, for example after one of the
            // history inserts throws.
            Rollback();
        }
        #endregion

        #region -- 電子マネーマスタメンテ --

        /// <summary>
        /// 電子マネー情報取得（抹消フラグ＝未抹消のみ取得）
        /// </summary>
        /// <returns>電子マネー情報テーブル</returns>
        public KakeiboDataSet.M_ElectronicMoneyDataTable SelectElectronicMoney()
        {
            KakeiboDataSet dataSet = new KakeiboDataSet();

            try
            {
                // The query takes no parameters, but Select still expects a list, so an empty one
                // is passed.
                ClsOleDbParams oleDbParams = new ClsOleDbParams();

                // The constant HensyuFlg column puts 0 in every returned row, so the table's edit
                // flag starts cleared. Entries with ElectronicMoneySakujoBi set are left out, and
                // rows come back in ID order.
                dataSet = Select(dataSet.M_ElectronicMoney.TableName,
                                       "SELECT *, 0 AS HensyuFlg FROM M_ElectronicMoney "
                                       + "WHERE (ElectronicMoneySakujoBi IS NULL) "
                                       + "ORDER BY ElectronicMoneyID; "
                                       , oleDbParams);
            }
            catch (KakeiboException kakeiboEx)
            {
                throw kakeiboEx;
            }
            catch (Exception ex)
            {
                clsKakeiboMsg errorMessage = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR,
                   KakeiboConst.classID.CLSDBACCESS, 4001, 1);
                throw new KakeiboException(ex, errorMessage);  
            }

            return dataSet.M_ElectronicMoney;
        }

        /// <summary>
        /// 電子マネー情報取得（抹消フラグ＝未抹消のみ取得）
        /// </summary>
        /// <param name="electronicMoneyID">電子マネーID</param>
        /// <returns>電子マネー情報</returns>
        public KakeiboDataSet.M_ElectronicMoneyRow SelectElectronicMoney(int electronicMoneyID)
        {
            KakeiboDataSet dataSet = new KakeiboDataSet();

            try
            {
                ClsOleDbParams oleDbParams = new ClsOleDbParams();

                oleDbParams.Add(new ClsOleDbParam("@ElectronicMoneyID",
                    OleDbType.Integer,
                    electronicMoneyID));

                // Unlike the list query, this lookup does not filter on ElectronicMoneySakujoBi.
                // An entry marked deleted by DeleteElectronicMoney is therefore still returned.
                dataSet = Select(dataSet.M_ElectronicMoney.TableName,
                                       "SELECT * FROM M_ElectronicMoney "
                                       + "WHERE (ElectronicMoneyID = @ElectronicMoneyID);",
                                       oleDbParams);
            }
            catch (KakeiboException kakeiboEx)
            {
                throw kakeiboEx;
            }
            catch (Exception ex)
            {
                clsKakeiboMsg errorMessage = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR,
                   KakeiboConst.classID.CLSDBACCESS, 4001, 2);
                throw new KakeiboException(ex, errorMessage);  
            }

            // The first row is read without a count check and outside the try block. The caller
            // must pass an existing ID, because an empty result ends in an exception that is not
            // turned into a KakeiboException.
            return (KakeiboDataSet.M_ElectronicMoneyRow)dataSet.M_ElectronicMoney.Rows[0];
        }

        /// <summary>
        /// 電子マネー情報取得（抹消フラグ＝未抹消のみ取得）
        /// </summary>
        /// <param name="electronicMoneyName">電子マネー名称</param>
        /// <returns>キー重複の件数</returns>
        public int SelectElectronicMoney(string electronicMoneyName)
        {
            KakeiboDataSet dataSet = new KakeiboDataSet();

            try
            {
                ClsOleDbParams oleDbParams = new ClsOleDbParams();

                oleDbParams.Add(new ClsOleDbParam("@ElectronicMoneyName",
                    OleDbType.VarWChar,
                    electronicMoneyName));

               // Only undeleted entries with exactly this name are counted. The caller gets the
               // row count, where 0 means no active entry uses the name.
               dataSet = Select(dataSet.M_ElectronicMoney.TableName,
                                       "SELECT * FROM M_ElectronicMoney "
                                       + "WHERE (ElectronicMoneyName = @ElectronicMoneyName) "
                                       + "AND (ElectronicMoneySakujoBi IS NULL);",
                                       oleDbParams);
            }
            catch (KakeiboException kakeiboEx)
            {
                throw kakeiboEx;
            }
            catch (Exception ex)
            {
                clsKakeiboMsg errorMessage = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR,
                   KakeiboConst.classID.CLSDBACCESS, 4001, 3);
                throw new KakeiboException(ex, errorMessage);
            }

            return dataSet.M_ElectronicMoney.Count;
        }

        /// <summary>
        /// 使用中の電子マネーが使用されているか取得（支出取引テーブルの支払区分＝支払電子マネー指定）
        /// </summary>
        /// <param name="electronicMoneyID">電子マネーID</param>
        /// <returns>支出取引テーブルでの対象レコード数（支払区分＝支払電子マネー指定）</returns>
        public int SelectUsedElectronicMoneyInShisyutsuT(int electronicMoneyID)
        {
            // The payment-kind value from KakeiboConst is written into the SQL as an integer
            // literal, while the ID goes through a parameter. Only undeleted expense rows paid
            // with this electronic money match.
            string strSql = "SELECT SisyutsuID FROM T_Sisyutsu "
                                    + "WHERE (SisyutsuShiharaiKubun = "
                                    +  Convert.ToString((int)KakeiboConst.kbn.SHIHARAIKUBUN_DENSHIMONEY) + ") "
                                    + "AND (SisyutsuEMoneyID = @ElectronicMoneyID) "
                                    + "AND (SisyutsuSakujobi IS NULL);";

            KakeiboDataSet dataSet = new KakeiboDataSet();

            try
            {
                ClsOleDbParams oleDbParams = new ClsOleDbParams();

                oleDbParams.Add(new ClsOleDbParam("@ElectronicMoneyID", OleDbType.Integer, electronicMoneyID));

                dataSet = Select(dataSet.T_Sisyutsu.TableName,
                                       strSql, oleDbParams);
            }
            catch (KakeiboException kakeiboEx)
            {
                throw kakeiboEx;
            }
            catch (Exception ex)
            {
                clsKakeiboMsg errorMessage = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR,
                   KakeiboConst.classID.CLSDBACCESS, 4001, 4);
                throw new KakeiboException(ex, errorMessage);
            }

            // The result is the number of matching expense rows; any value above 0 means a live
            // expense still refers to the entry.
            return dataSet.T_Sisyutsu.Count;
        }
        
        /// <summary>
        /// 使用中の電子マネーが使用されているか取得（定期支出マスタの支払区分＝支払電子マネー指定）
        /// </summary>
        /// <param name="electronicMoneyID">電子マネーID</param>
        /// <returns>定期支出マスタでの対象レコード数（支払区分＝支払電子マネー指定）</returns>
        public int SelectUsedElectronicMoneyInTeikiShisyutsuM(int electronicMoneyID)
        {
            // For recurring expenses the filter is TeikisisyutsuTo IS NULL rather than a deletion
            // date, so only entries with no end set are counted.
            string strSql = "SELECT TeikisisyutsuID FROM M_TeikiSisyutsu "
                                    + "WHERE (TeikisisyutsuShiharaiKubun = "
                                    + Convert.ToString((int)KakeiboConst.kbn.SHIHARAIKUBUN_DENSHIMONEY) + ") "
                                    + "AND (TeikisisyutsuEMoneyID = @ElectronicMoneyID) "
                                    + "AND (TeikisisyutsuTo IS NULL);";

            KakeiboDataSet dataSet = new KakeiboDataSet();

            try
            {
                ClsOleDbParams oleDbParams = new ClsOleDbParams();

                oleDbParams.Add(new ClsOleDbParam("@ElectronicMoneyID", OleDbType.Integer, electronicMoneyID));

                dataSet = Select(dataSet.M_TeikiSisyutsu.TableName,
                                       strSql, oleDbParams);
            }
            catch (KakeiboException kakeiboEx)
            {
                throw kakeiboEx;
            }
            catch (Exception ex)
            {
                clsKakeiboMsg errorMessage = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR,
                   KakeiboConst.classID.CLSDBACCESS, 4001, 5);
                throw new KakeiboException(ex, errorMessage);
            }

            return dataSet.M_TeikiSisyutsu.Count;
        }

        /// <summary>
        /// 使用中の電子マネーが使用されているか取得（支出予定テーブルの支払区分＝支払電子マネー指定）
        /// </summary>
        /// <param name="electronicMoneyID">電子マネーID</param>
        /// <returns>支出予定テーブルでの対象レコード数（支払区分＝支払電子マネー指定）</returns>
        public int SelectUsedElectronicMoneyInSisyutsuYoteiT(int electronicMoneyID)
        {
            // Planned expenses follow the same pattern and skip rows whose SisyutsuYoteiSakujoBi
            // is set.
            string strSql = "SELECT SisyutsuYoteiID FROM T_SisyutsuYotei "
                                    + "WHERE (SisyutsuYoteiShiharaiKubun = "
                                    + Convert.ToString((int)KakeiboConst.kbn.SHIHARAIKUBUN_DENSHIMONEY) + ") "
                                    + "AND (SisyutsuYoteiSakujoBi IS NULL) "
                                    + "AND (SisyutsuYoteiEMoneyID = @ElectronicMoneyID);";

            KakeiboDataSet dataSet = new KakeiboDataSet();

            try
            {
                ClsOleDbParams oleDbParams = new ClsOleDbParams();

                oleDbParams.Add(new ClsOleDbParam("@ElectronicMoneyID", OleDbType.Integer, electronicMoneyID));

                dataSet = Select(dataSet.T_SisyutsuYotei.TableName,
                                       strSql, oleDbParams);
            }
            catch (KakeiboException kakeiboEx)
            {
                throw kakeiboEx;
            }
            catch (Exception ex)
            {
                clsKakeiboMsg errorMessage = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR,
                   KakeiboConst.classID.CLSDBACCESS, 4001, 6);
                throw new KakeiboException(ex, errorMessage);  
            }

            return dataSet.T_SisyutsuYotei.Count;
        }

        /// <summary>
        /// 電子マネーテーブルの更新
        /// </summary>
        /// <param name="electronicMoneyID">電子マネーID</param>
        /// <param name="newRow">更新用の行</param>
        /// <returns>正常終了＝True，データなし＝False</returns>
        public bool UpdateElectronicMoney(int electronicMoneyID, KakeiboDataSet.M_ElectronicMoneyRow newRow)
        {
            // Stays false when the duplicate-key branch below returns early.
            bool _isSucceed = false;

            try
            {
                ClsOleDbParams oleDbParams = new ClsOleDbParams();

                // The ID comes from the argument, not from newRow, so newRow supplies only the new
                // name and amount.
                oleDbParams.Add(new ClsOleDbParam("@ElectronicMoneyName", OleDbType.VarWChar, newRow.ElectronicMoneyName));
                oleDbParams.Add(new ClsOleDbParam("@ElectronicMoneyAmount", OleDbType.Decimal, newRow.ElectronicMoneyAmount));
                oleDbParams.Add(new ClsOleDbParam("@ElectronicMoneyID", OleDbType.Integer, electronicMoneyID));

                // Starting from false, the OR simply takes the value Execute returns.
                _isSucceed |= Execute("UPDATE M_ElectronicMoney "
                                                + "SET ElectronicMoneyName = @ElectronicMoneyName, "
                                                + "ElectronicMoneyAmount = @ElectronicMoneyAmount "
                                                + "WHERE (ElectronicMoneyID = @ElectronicMoneyID); "
                                                , oleDbParams);
            }
            catch (KakeiboException kakeiboEx)
            {
                throw kakeiboEx;
            }
            //電子マネー名が存在しているかどうかをチェック
            catch (OleDbException ex)
            {
                // The catch order matters: KakeiboException first, then OleDbException, then
                // everything else. If any provider error carries SQLState 3022, the Access
                // duplicate-key error, the method returns false instead of throwing. A false
                // result therefore tells the caller the new name collides with an existing one.
                // Other provider errors are wrapped with message numbers 4002 and 2.
                foreach (OleDbError error in ex.Errors)
                {
                    switch (error.SQLState)
                    {
                        //--重複エラーの場合
                        case "3022":
                            // _isSucceed is still false here, because Execute threw before it
                            // could return a value.
                            return _isSucceed;
                        default:
                            break;
                    }
                }
                clsKakeiboMsg errorMessage = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR,
                                  KakeiboConst.classID.CLSDBACCESS, 4002, 2);
                throw new KakeiboException(ex, errorMessage); 
            }
            catch (Exception ex)
            {
                clsKakeiboMsg errorMessage = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR,
                                  KakeiboConst.classID.CLSDBACCESS, 4002, 1);
                throw new KakeiboException(ex, errorMessage);
                
            }
            return _isSucceed;
        }
        
        /// <summary>
        /// 電子マネーテーブルの更新
        /// </summary>
        /// <param name="oldRow">更新前の行</param>
        /// <param name="newRow">更新用の行</param>
        /// <returns>正常終了＝True，データなし＝False</returns>
        public bool UpdateElectronicMoney(KakeiboDataSet.M_ElectronicMoneyRow oldRow, KakeiboDataSet.M_ElectronicMoneyRow newRow)
        {
            bool _isSucceed = false;

            try
            {
                // Delegates using oldRow's ID. A KakeiboException from the inner method passes
                // through unchanged, and a duplicate name still comes back as false.
                _isSucceed = UpdateElectronicMoney(oldRow.ElectronicMoneyID, newRow);
            }
            catch (KakeiboException kakeiboEx)
            {
                throw kakeiboEx;
            }
            catch (Exception ex)
            {
                clsKakeiboMsg errorMessage = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR,
                                  KakeiboConst.classID.CLSDBACCESS, 4002, 3);
                throw new KakeiboException(ex, errorMessage);
            }
            return _isSucceed;
        }

        /// <summary>
        /// 電子マネーテーブルに挿入。
        /// </summary>
        /// <param name="row">挿入用の行</param>
        /// <returns>正常終了＝True，データなし＝False</returns>
        public bool InsertElectronicMoney(KakeiboDataSet.M_ElectronicMoneyRow row)
        {
            bool _isSucceed = false;

            try
            {
                ClsOleDbParams oleDbParams = new ClsOleDbParams();

                oleDbParams.Add(new ClsOleDbParam("@ElectronicMoneyName", OleDbType.VarWChar, row.ElectronicMoneyName));
                oleDbParams.Add(new ClsOleDbParam("@ElectronicMoneyAmount", OleDbType.VarWChar, row.ElectronicMoneyAmount));

                // ElectronicMoneyID and ElectronicMoneySakujoBi are not in the column list, so
                // their values come from the table definition. A new entry therefore starts with
                // no deletion date and appears in the list query.
                _isSucceed |= Execute("INSERT INTO M_ElectronicMoney (ElectronicMoneyName, ElectronicMoneyAmount) "
                                                + "VALUES (@ElectronicMoneyName, @ElectronicMoneyAmount); "
                                                , oleDbParams);
            }
            catch (KakeiboException kakeiboEx)
            {
                throw kakeiboEx;
            }
            //電子マネー名がすでに存在している場合の重複エラー
            catch (OleDbException ex)
            {
                // This is the same duplicate handling as the update. SQLState 3022 returns false,
                // so inserting a name that already exists gives false rather than an exception,
                // and other provider errors are wrapped with 4003 and 2.
                foreach (OleDbError error in ex.Errors)
                {
                    switch (error.SQLState)
                    {
                        //--重複エラーの場合
                        case "3022":
                            return _isSucceed;
                        default:
                            break;
                    }
                }
                clsKakeiboMsg errorMessage = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR,
                                  KakeiboConst.classID.CLSDBACCESS, 4003, 2);
                throw new KakeiboException(ex, errorMessage); 
            }
            catch (Exception ex)
            {
                clsKakeiboMsg errorMessage = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR,
                                  KakeiboConst.classID.CLSDBACCESS, 4003, 1);
                throw new KakeiboException(ex, errorMessage);
                
            }
            return _isSucceed;
        }

        /// <summary>
        /// 電子マネーテーブルから指定した電子マネーレコードを抹消
        /// </summary>
        /// <param name="electronicMoneyID">電子マネーID</param>
        /// <returns>正常終了＝True，データなし＝False</returns>
        public bool DeleteElectronicMoney(int electronicMoneyID)
        {
            bool _isSucceed = false;

            try
            {
                ClsOleDbParams oleDbParams = new ClsOleDbParams();

                // Deletion is logical: the row stays and gets today's date in
                // ElectronicMoneySakujoBi. From then on the list and name queries skip it, while
                // the ID lookup still finds it.
                oleDbParams.Add(new ClsOleDbParam("@ElectronicMoneySakujoBi", OleDbType.Date, System.DateTime.Today));
                oleDbParams.Add(new ClsOleDbParam("@ElectronicMoneyID", OleDbType.Integer, electronicMoneyID));

                // An unknown ID matches no row; the flag returned is whatever Execute reports in
                // that case.
                _isSucceed |= Execute("UPDATE M_ElectronicMoney "
                                                + "SET ElectronicMoneySakujoBi = @ElectronicMoneySakujoBi "
                                                + "WHERE (ElectronicMoneyID = @ElectronicMoneyID); "
                                                , oleDbParams);
            }
            catch (KakeiboException kakeiboEx)
            {
                throw kakeiboEx;
            }
            catch (Exception ex)
            {
                clsKakeiboMsg errorMessage = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR,
                                  KakeiboConst.classID.CLSDBACCESS, 4004, 1);
                throw new KakeiboException(ex, errorMessage); 
            }

            return _isSucceed;
        }
        
        /// <summary>
        /// 電子マネーテーブルから指定した電子マネーレコードを抹消
        /// </summary>
        /// <param name="row">抹消用の行</param>
        /// <returns>正常終了＝True，データなし＝False</returns>
        public bool DeleteElectronicMoney(KakeiboDataSet.M_ElectronicMoneyRow row)
        {
            bool _isSucceed = false;

            try
            {
                // Only the row's ID is read, and the work is left to the ID overload, which
                // already wraps its own errors.
                _isSucceed = DeleteElectronicMoney(row.ElectronicMoneyID);
            }
            catch (KakeiboException kakeiboEx)
            {
                throw kakeiboEx;
            }
            catch (Exception ex)
            {
                clsKakeiboMsg errorMessage = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR,
                                  KakeiboConst.classID.CLSDBACCESS, 4004, 2);
                throw new KakeiboException(ex, errorMessage);
            }

            return _isSucceed;
        }
        #endregion

        #region -- ポイントカードマスタメンテ --

        /// <summary>
        /// ポイントカードマスタコード情報取得（抹消フラグ＝未抹消のみ取得）
        /// </summary>
        /// <returns>ポイントカード情報テーブル</returns>
        public KakeiboDataSet.M_PointCardDataTable SelectPointCard()
        {
            KakeiboDataSet dataSet = new KakeiboDataSet();

            try
            {
                // As with the electronic money list, an empty parameter list is passed because the
                // query has no markers.
                ClsOleDbParams oleDbParams = new ClsOleDbParams();

                // This mirrors the electronic money list: undeleted cards in ID order, each with
                // HensyuFlg set to 0.
                dataSet = Select(dataSet.M_PointCard.TableName,
                                       "SELECT *, 0 AS HensyuFlg FROM M_PointCard "
                                       + "WHERE (PointCardSakujoBi IS NULL) "
                                       + "ORDER BY PointCardID; "
                                       , oleDbParams);
            }
            catch (KakeiboException kakeiboEx)
            {
                throw kakeiboEx;
            }
            catch (Exception ex)
            {
                clsKakeiboMsg errorMessage = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR,
                   KakeiboConst.classID.CLSDBACCESS, 4005, 1);
                throw new KakeiboException(ex, errorMessage);
            }

            return dataSet.M_PointCard;
        }

        /// <summary>
        /// ポイントカードマスタコード情報を取得（抹消フラグ＝未抹消のみ取得）
        /// </summary>
        /// <param name="pointCardID">ポイントカードID</param>
        /// <returns>ポイントカードマスタコード情報</returns>
        public KakeiboDataSet.M_PointCardRow SelectPointCard(int pointCardID)
        {
            KakeiboDataSet dataSet = new KakeiboDataSet();

            try
            {
                ClsOleDbParams oleDbParams = new ClsOleDbParams();

                oleDbParams.Add(new ClsOleDbParam("@PointCardID",
                    OleDbType.Integer,
                    pointCardID));

                // There is no PointCardSakujoBi filter here, so a card marked deleted is found by
                // its ID as well.
                dataSet = Select(dataSet.M_PointCard.TableName,
                                       "SELECT * FROM M_PointCard "
                                       + "WHERE (PointCardID = @PointCardID);",
                                       oleDbParams);
            }

            catch (KakeiboException kakeiboEx)
            {
                throw kakeiboEx;
            }
            catch (Exception ex)
            {
                clsKakeiboMsg errorMessage = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR,
                   KakeiboConst.classID.CLSDBACCESS, 4005, 2);
                throw new KakeiboException(ex, errorMessage);
            }

            // The same precondition applies as for the electronic money lookup: the ID must exist,
            // because the first row is read outside the try block with no count check.
            return (KakeiboDataSet.M_PointCardRow)dataSet.M_PointCard.Rows[0];
        }

        /// <summary>
        /// ポイントカードマスタコード情報を取得（抹消フラグ＝未抹消のみ取得）
        /// </summary>
        /// <param name="pointCardName">ポイントカード名称</param>
        /// <returns>キー重複の件数</returns>
        public int SelectPointCard(string pointCardName)
        {
            KakeiboDataSet dataSet = new KakeiboDataSet();

            try
            {
                ClsOleDbParams oleDbParams = new ClsOleDbParams();

                oleDbParams.Add(new ClsOleDbParam("@PointCardName",
                    OleDbType.VarWChar,
                    pointCardName));

                // Counts the undeleted cards whose name matches exactly; 0 means no active card
                // has this name.
                dataSet = Select(dataSet.M_PointCard.TableName,
                                       "SELECT * FROM M_PointCard "
                                       + "WHERE (PointCardName = @PointCardName) "
                                       + "AND (PointCardSakujoBi IS NULL);",
                                       oleDbParams);
            }
            catch (KakeiboException kakeiboEx)
            {
                throw kakeiboEx;
            }
            catch (Exception ex)
            {
                clsKakeiboMsg errorMessage = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR,
                   KakeiboConst.classID.CLSDBACCESS, 4005, 3);
                throw new KakeiboException(ex, errorMessage);
            }
            
            return dataSet.M_PointCard.Count;
        }

        /// <summary>
        /// 使用中のポイントカードが使用されているか取得（支出取引テーブルの支払区分＝支払ポイントカード指定）
        /// </summary>
        /// <param name="pointCardID">ポイントカードID</param>
        /// <returns>支出取引テーブルでの対象レコード数（支払区分＝支払ポイントカード指定）</returns>
        public int SelectUsedPointCardInShisyutsuT(int pointCardID)
        {
            // Counts non-deleted expense rows whose payment kind is the point-card value from
            // KakeiboConst and whose SisyutsuPointCardID matches the parameter.
            string strSql = "SELECT SisyutsuID FROM T_Sisyutsu "
                                    + "WHERE (SisyutsuShiharaiKubun = "
                                    + Convert.ToString((int)KakeiboConst.kbn.SHIHARAIKUBUN_POINTCARD) + ") "
                                    + "AND (SisyutsuPointCardID = @PointCardID) "
                                    + "AND (SisyutsuSakujobi IS NULL);";

            KakeiboDataSet dataSet = new KakeiboDataSet();

            try
            {
                ClsOleDbParams oleDbParams = new ClsOleDbParams();

                oleDbParams.Add(new ClsOleDbParam("@PointCardID", OleDbType.Integer, pointCardID));

                dataSet = Select(dataSet.T_Sisyutsu.TableName, strSql, oleDbParams);
            }
            catch (KakeiboException kakeiboEx)
            {
                throw kakeiboEx;
            }
            catch (Exception ex)
            {
                clsKakeiboMsg errorMessage = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR,
                   KakeiboConst.classID.CLSDBACCESS, 4005, 4);
                throw new KakeiboException(ex, errorMessage);
            }

            // Any value above 0 means a live expense still refers to this point card.
            return dataSet.T_Sisyutsu.Count;
        }
        #endregion
    }
}
