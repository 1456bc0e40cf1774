/*
 * Reads and writes expense records, their detail lines, the recurring-expense master and its
 * generation history through OleDb queries run by the class's Select and Execute helpers. The
 * expense and master queries tag each loaded row with HensyuFlg 0 and copy the expense ID into
 * SisyutsuZanteiID; the update methods later read HensyuFlg to pick which rows to write and how.
 * UpdateSisyutsu writes parent rows before detail rows and builds a map from SisyutsuZanteiID to
 * SisyutsuID that the detail step reads. InsertSisyutsuOfTeikiSisyutsu ties the parts together: it
 * loads active recurring entries with their latest history date, generates one expense row and one
 * history row per due month, lowers the matching bank, e-money or point-card amount, and writes
 * everything inside one transaction by passing false to the nested writers. Exceptions other than
 * KakeiboException are wrapped in a KakeiboException, after a rollback when the method opened a
 * transaction.
 */
using System;
using System.Collections.Generic;

using System.Data.OleDb;

namespace jp.co.alritor.ocr.ykakeibo
{
    /// <summary>
    ///
    /// DB接続クラス
    ///
    /// </summary>
    public partial class ClsDbAccess : ClsDbAccessIF
    {

        /// <summary>
        /// 支出全件情報取得処理
        /// </summary>
        public KakeiboDataSet SelectSisyutsu(DateTime tonyubi)
        {

            // Starts as an empty typed DataSet so its table names can be read for the Select
            // calls; it is then replaced by the DataSet that Select returns.
            KakeiboDataSet dsResult = new KakeiboDataSet();

            try
            {

                ClsDbAccessIF.ClsOleDbParams param = new ClsDbAccessIF.ClsOleDbParams();
                // From is midnight of tonyubi's date and To is midnight of the next day, so the
                // half-open range From <= SisyutsuTonyubi < To covers exactly one calendar day
                // whatever time tonyubi carries; e.g. an input at 15:30 matches rows entered from
                // 00:00 that day up to, but not including, 00:00 the next day.
                param.Add(new ClsOleDbParam("@SisyutsuTonyubiFrom", OleDbType.Date, tonyubi.Date));
                param.Add(new ClsOleDbParam("@SisyutsuTonyubiTo", OleDbType.Date, tonyubi.Date.AddDays(1)));

                // SisyutsuID is returned twice, once as SisyutsuZanteiID, so each row carries the
                // key UpdateSisyutsu later uses to pair parents with detail rows. HensyuFlg is
                // fixed at 0 to mark rows as unedited, and rows with a SisyutsuSakujobi are left
                // out.
                dsResult = Select(dsResult.T_Sisyutsu.TableName, "" +
                    "SELECT T1.SisyutsuID AS SisyutsuZanteiID, T1.SisyutsuID, T1.SisyutsuBi, T1.SisyutsuTenpoMei, " +
                    "       T1.SisyutsuTenpoTel, T1.SisyutsuTenpoAddress, T1.SisyutsuHimokuCode, T1.SisyutsuUchiwakeMei, " +
                    "       T1.SisyutsuKubun, T1.SisyutsuGokei, T1.SisyutsuReceiptIMGFileMei, T1.SisyutsuReceiptCSVFileMei, " +
                    "       T1.SisyutsuSaveKubun, T1.SisyutsuTonyubi, T1.SisyutsuSakujobi, T1.SisyutsuShiharaiKubun, " +
                    "       T1.SisyutsuBankID, T1.SisyutsuCreditID, T1.SisyutsuShiharaiBi, T1.SisyutsuHikiotoshiKubun, " +
                    "       T1.SisyutsuEMoneyID, T1.SisyutsuPointCardID, T1.SisyutsuContactID, T1.SisyutsuVersionID, " +
                    "       0 AS HensyuFlg " +
                    "FROM   T_Sisyutsu AS T1 " +
                    "WHERE  (T1.SisyutsuTonyubi >= @SisyutsuTonyubiFrom) AND " +
                    "       (T1.SisyutsuTonyubi < @SisyutsuTonyubiTo) AND " +
                    "       (T1.SisyutsuSakujobi IS NULL) " +
                    "ORDER BY T1.SisyutsuID; ", param);

                // Reuses the same parameter object, so both queries see the same From and To.
                // Although written as a LEFT OUTER JOIN, the WHERE tests on T2 fail for a detail
                // row with no parent, because its T2 columns are null; only details of parents in
                // the range and without a deletion date come back. The result lands in a separate
                // DataSet.
                KakeiboDataSet temp = Select(dsResult.T_SisyutsuSyousai.TableName, "" +
                "SELECT T1.SisyutsuSyosaiID AS SisyutsuSyosaiZanteiID, T1.SisyutsuID AS SisyutsuZanteiID, " +
                "       T1.SisyutsuSyosaiID, T1.SisyutsuID, T1.SisyutsuSyosaiHinmei," +
                "       T1.SisyutsuSyosaiTanka, T1.SisyutsuSyosaiHinsu, T1.SisyutsuSyosaiKakaku," +
                "       T1.SisyutsuSyosaiHimokuCode, T1.SisyutsuSyosaiUchiwakeMei," +
                "       T1.SisyutsuSyosaiMemo, T1.SisyutsuSyosaiTonyubi, 0 AS HensyuFlg " +
                "FROM   T_SisyutsuSyousai AS T1 " +
                "LEFT OUTER JOIN " +
                "       T_Sisyutsu AS T2 ON T1.SisyutsuID = T2.SisyutsuID " +
                "WHERE  (T2.SisyutsuTonyubi >= @SisyutsuTonyubiFrom) AND " +
                "       (T2.SisyutsuTonyubi < @SisyutsuTonyubiTo) AND " +
                "       (T2.SisyutsuSakujobi IS NULL) " +
                "ORDER BY T1.SisyutsuID, T1.SisyutsuSyosaiID; ", param);

                // ImportRow copies each detail row into dsResult's own T_SisyutsuSyousai, merging
                // the two query results into the one DataSet returned.
                foreach (KakeiboDataSet.T_SisyutsuSyousaiRow tempRow in temp.T_SisyutsuSyousai)
                {
                    dsResult.T_SisyutsuSyousai.ImportRow(tempRow);
                }

            }
            catch (KakeiboException)
            {
                // A KakeiboException is rethrown as is, so an error already wrapped further down
                // is not wrapped a second time.
                throw;
            }
            catch (Exception ex)
            {
                // Any other exception is wrapped in a KakeiboException built from the
                // DB-access-error message, with the original exception passed along.
                clsKakeiboMsg msg = Program.kakeiboMessages.getMessage(
                    KakeiboConst.messageID.DBACCESSERROR, KakeiboConst.classID.CLSDBACCESS, 43);
                throw new KakeiboException(ex, msg);
            }

            return dsResult;
        }

        /// <summary>
        /// 支出情報取得処理
        /// </summary>
        /// <param name="id">支出ID</param>
        public KakeiboDataSet SelectSisyutsu(int id)
        {

            KakeiboDataSet dsResult = new KakeiboDataSet();

            try
            {
                ClsDbAccessIF.ClsOleDbParams param = new ClsDbAccessIF.ClsOleDbParams();
                // One integer parameter serves both queries below.
                param.Add(new ClsOleDbParam("@SisyutsuID", OleDbType.Integer, id));

                // Same column list as the date-based overload, so both give UpdateSisyutsu the
                // same row shape; only rows with this ID and no deletion date are returned.
                dsResult = Select(dsResult.T_Sisyutsu.TableName, "" +
                    "SELECT T1.SisyutsuID AS SisyutsuZanteiID, T1.SisyutsuID, T1.SisyutsuBi, T1.SisyutsuTenpoMei, " +
                    "       T1.SisyutsuTenpoTel, T1.SisyutsuTenpoAddress, T1.SisyutsuHimokuCode, T1.SisyutsuUchiwakeMei, " +
                    "       T1.SisyutsuKubun, T1.SisyutsuGokei, T1.SisyutsuReceiptIMGFileMei, T1.SisyutsuReceiptCSVFileMei, " +
                    "       T1.SisyutsuSaveKubun, T1.SisyutsuTonyubi, T1.SisyutsuSakujobi, T1.SisyutsuShiharaiKubun, " +
                    "       T1.SisyutsuBankID, T1.SisyutsuCreditID, T1.SisyutsuShiharaiBi, T1.SisyutsuHikiotoshiKubun, " +
                    "       T1.SisyutsuEMoneyID, T1.SisyutsuPointCardID, T1.SisyutsuContactID, T1.SisyutsuVersionID, " +
                    "       0 AS HensyuFlg " +
                    "FROM   T_Sisyutsu AS T1 " +
                    "WHERE  (T1.SisyutsuID = @SisyutsuID) AND " +
                    "       (T1.SisyutsuSakujobi IS NULL); ", param);

                // Filters on SisyutsuID only and does not look at the parent's SisyutsuSakujobi,
                // so detail rows come back even when the parent query returned no row.
                KakeiboDataSet temp = Select(dsResult.T_SisyutsuSyousai.TableName, "" +
                "SELECT T1.SisyutsuSyosaiID AS SisyutsuSyosaiZanteiID, T1.SisyutsuID AS SisyutsuZanteiID, " +
                "       T1.SisyutsuSyosaiID, T1.SisyutsuID, T1.SisyutsuSyosaiHinmei," +
                "       T1.SisyutsuSyosaiTanka, T1.SisyutsuSyosaiHinsu, T1.SisyutsuSyosaiKakaku," +
                "       T1.SisyutsuSyosaiHimokuCode, T1.SisyutsuSyosaiUchiwakeMei," +
                "       T1.SisyutsuSyosaiMemo, T1.SisyutsuSyosaiTonyubi, 0 AS HensyuFlg " +
                "FROM   T_SisyutsuSyousai AS T1 " +
                "WHERE  (T1.SisyutsuID = @SisyutsuID) " +
                "ORDER BY T1.SisyutsuSyosaiID; ", param);

                foreach (KakeiboDataSet.T_SisyutsuSyousaiRow tempRow in temp.T_SisyutsuSyousai)
                {
                    dsResult.T_SisyutsuSyousai.ImportRow(tempRow);
                }
            }
            catch (KakeiboException)
            {
                throw;
            }
            catch (Exception ex)
            {
                clsKakeiboMsg msg = Program.kakeiboMessages.getMessage(
                    KakeiboConst.messageID.DBACCESSERROR, KakeiboConst.classID.CLSDBACCESS, 44);
                throw new KakeiboException(ex, msg);
            }

            return dsResult;
        }

        /// <summary>
        /// 支出データ更新処理
        /// </summary>
        /// <param name="ds">支出DataSet</param>
        /// <param name="transaction">トランザクション</param>
        public bool UpdateSisyutsu(ref KakeiboDataSet ds, params bool[] transaction)
        {

            // OR-ed with every helper result, so it ends true when at least one parent or detail
            // write reported a change, and false when nothing was written.
            bool updateFlg = false;
            // True by default, so callers passing no flag get a transaction of their own; passing
            // false lets a caller that already began one, as InsertSisyutsuOfTeikiSisyutsu does,
            // run this inside it. Only the first flag is read.
            bool useTransaction = true;

            try
            {

                if (transaction.Length > 0)
                {
                    // この後の処理はtrue：トランザクションあり、false：トランザクションなしで行う
                    useTransaction = transaction[0];
                }
                // Maps SisyutsuZanteiID to SisyutsuID for the parent rows;
                // UpdateSisyutsuForSyousai receives it to resolve each detail row's parent.
                IDictionary<int, int> TablePairIdDict = new Dictionary<int, int>();

                if (useTransaction)
                {
                    // トランザクション開始
                    BeginTransaction();
                }

                // T_Sisyutsu更新
                for (int i = 0; i < ds.T_Sisyutsu.Count; i++)
                {

                    // Read by index and passed by ref, so a helper can change the row itself.
                    KakeiboDataSet.T_SisyutsuRow sisyutsuRow = ds.T_Sisyutsu[i];

                    // ペアリング情報 A:T_Sisyutsu.SisyutsuID B:T_SisyutsuSyousai.SisyutsuID
                    switch ((HensyuCode)sisyutsuRow.HensyuFlg)
                    {

                        // Each edit case calls its helper, ORs in the result and uses continue to
                        // skip the Add below; the dictionary goes to the helper by ref, so
                        // recording that row's pair is left to the helper.
                        case HensyuCode.Insert:

                            updateFlg |= UpdateSisyutsuForInsert(ref sisyutsuRow, ref TablePairIdDict);

                            continue;
                        case HensyuCode.Update:

                            updateFlg |= UpdateSisyutsuForUpdate(ref sisyutsuRow, ref TablePairIdDict);

                            continue;
                        case HensyuCode.Delete:

                            updateFlg |= UpdateSisyutsuForDelete(ref sisyutsuRow, ref TablePairIdDict);

                            continue;

                        // Rows whose HensyuFlg matches none of the three edit codes are not
                        // written, but still fall through to have their pair recorded for the
                        // detail step.
                        default:

                            break;
                    }

                    // For a row loaded by the select methods both IDs are the same value, e.g. 57
                    // maps to 57. Dictionary.Add throws ArgumentException if this SisyutsuZanteiID
                    // is already present, which lands in the generic catch and rolls back.
                    TablePairIdDict.Add(sisyutsuRow.SisyutsuZanteiID, sisyutsuRow.SisyutsuID);
                }

                // T_SisyutsuSyousai更新
                System.Data.DataView dv = ds.T_SisyutsuSyousai.DefaultView;
                // Only detail rows with a nonzero HensyuFlg are sent on. The filter is set on the
                // table's shared DefaultView and stays there after return, so anything bound to
                // that view sees only edited rows afterwards. This loop must follow the parent
                // loop, since the map is complete only then.
                dv.RowFilter = "HensyuFlg <> 0 ";

                foreach (System.Data.DataRowView drv in dv)
                {

                    KakeiboDataSet.T_SisyutsuSyousaiRow sisyutsuSyousaiRow = (KakeiboDataSet.T_SisyutsuSyousaiRow)drv.Row;
                    updateFlg |= UpdateSisyutsuForSyousai(ref sisyutsuSyousaiRow, TablePairIdDict);

                }

                // コミット
                if (useTransaction)
                {
                    // Commits only when this method began the transaction; otherwise the caller
                    // commits.
                    Commit();
                }

            }
            catch (KakeiboException)
            {

                // ロールバック
                if (useTransaction)
                {
                    // Skipped when the caller owns the transaction, leaving the rollback to that
                    // caller's own catch.
                    Rollback();
                }
                throw;
            }
            catch (Exception ex)
            {

                // ロールバック
                if (useTransaction)
                {
                    Rollback();
                }

                clsKakeiboMsg msg = Program.kakeiboMessages.getMessage(
                    KakeiboConst.messageID.DBACCESSERROR, KakeiboConst.classID.CLSDBACCESS, 45);
                throw new KakeiboException(ex, msg);
            }

            return updateFlg;
        }


        /// <summary>
        /// 支出データ更新処理(仮引数有り)
        /// </summary>
        /// <param name="dt">支出DataTable</param>
        /// <param name="transaction">トランザクション</param>
        public bool UpdateSisyutsu(ref KakeiboDataSet.T_SisyutsuDataTable dt, params bool[] transaction)
        {

            bool updateFlg = false;

            try
            {
                // Wraps the bare table in a new DataSet so the DataSet overload can run; its
                // T_SisyutsuSyousai stays empty, so only parent rows are written.
                KakeiboDataSet ds = new KakeiboDataSet();

                foreach (KakeiboDataSet.T_SisyutsuRow sisyutsuRow in dt)
                {
                    // ImportRow copies each row's values and state; changes the helpers make land
                    // on these copies, not on the rows of dt.
                    ds.T_Sisyutsu.ImportRow(sisyutsuRow);
                }

                // The transaction flags pass straight through, so false from a caller still means
                // no transaction of its own.
                updateFlg = UpdateSisyutsu(ref ds, transaction);

            }
            catch (KakeiboException)
            {
                // Errors from the inner call are already KakeiboExceptions, rolled back there when
                // it began a transaction.
                throw;
            }
            catch (Exception ex)
            {
                clsKakeiboMsg msg = Program.kakeiboMessages.getMessage(
                    KakeiboConst.messageID.DBACCESSERROR, KakeiboConst.classID.CLSDBACCESS, 46);
                throw new KakeiboException(ex, msg);
            }

            return updateFlg;
        }

        #region 支出定型テーブル関連

        /// <summary>
        /// 支出定型情報取得処理
        /// </summary>
        public KakeiboDataSet.M_TeikiSisyutsuDataTable SelectTeikiSisyutsu()
        {
            KakeiboDataSet tempDs = new KakeiboDataSet();

            try
            {
                ClsOleDbParams param = new ClsOleDbParams();
                param.Add(new ClsOleDbParam("@Today", OleDbType.Date, DateTime.Today));

                // Only masters with no end date are returned, ordered by ID and tagged HensyuFlg
                // 0. A master ended by UpdateTeikiSisyutsu's delete case drops out here at once,
                // even with a future end date, while SelectTeikiSisyutsuRireki keeps it until that
                // date has passed.
                tempDs = Select(tempDs.M_TeikiSisyutsu.TableName, "" +
                    "SELECT *, 0 AS HensyuFlg " +
                    "FROM   M_TeikiSisyutsu " +
                    "WHERE  (TeikisisyutsuTo IS NULL) " +
                    "ORDER BY TeikisisyutsuID; ", param);
            }
            catch (KakeiboException)
            {
                throw;
            }
            catch (Exception ex)
            {
                clsKakeiboMsg msg = Program.kakeiboMessages.getMessage(
                    KakeiboConst.messageID.DBACCESSERROR, KakeiboConst.classID.CLSDBACCESS, 48);
                throw new KakeiboException(ex, msg);
            }

            // Only the master table of the temporary DataSet is returned; it stays attached to
            // that DataSet.
            return tempDs.M_TeikiSisyutsu;
        }

        /// <summary>
        /// 支出定型データ更新処理
        /// </summary>
        /// <param name="dt">支出定型DataTable</param>
        public bool UpdateTeikiSisyutsu(KakeiboDataSet.M_TeikiSisyutsuDataTable dt)
        {
            // Overwritten by each Execute, so it reflects the last statement run; it stays false
            // when no row has a nonzero HensyuFlg.
            bool result = false;

            try
            {
                // トランザクション開始
                BeginTransaction();

                System.Data.DataView dv = dt.DefaultView;
                // Unedited rows are filtered out, and as in UpdateSisyutsu the filter remains on
                // dt's DefaultView afterwards. Unlike UpdateSisyutsu, this method always opens its
                // own transaction.
                dv.RowFilter = "HensyuFlg <> 0 ";

                foreach (System.Data.DataRowView drv in dv)
                {
                    KakeiboDataSet.M_TeikiSisyutsuRow tempRow = (KakeiboDataSet.M_TeikiSisyutsuRow)drv.Row;

                    //パラメータをセット
                    ClsOleDbParams param = new ClsOleDbParams();

                    // A fresh parameter list per row, so values from one row never carry into the
                    // next statement.
                    string sql = "";
                    switch ((HensyuCode)tempRow.HensyuFlg)
                    {
                        case HensyuCode.Insert:
                            // New masters get TeikisisyutsuTo as a literal NULL, so both select
                            // methods count them as active; TeikisisyutsuID is not in the column
                            // list and is not sent.
                            sql = "" +
                            "INSERT INTO M_TeikiSisyutsu " +
                            "( " +
                            "  TeikisisyutsuHimokuCode, TeikisisyutsuUchiwakeMei, TeikisisyutsuHinmei, TeikisisyutsuKingaku, " +
                            "  TeikisisyutsuShiharaibi, TeikisisyutsuShiharaiTsukiKubun, TeikisisyutsuFrom, TeikisisyutsuTo, TeikisisyutsuShiharaiKubun, " +
                            "  TeikisisyutsuBankID, TeikisisyutsuCreditID, TeikisisyutsuEMoneyID, TeikisisyutsuPointCardID " +
                            ") " +
                            "VALUES" +
                            "( " +
                            "  @HimokuCode, @UchiwakeMei, @Hinmei, @Kingaku, @Shiharaibi, @ShiharaiTsukiKubun, " +
                            "  @From, NULL, @TeikisisyutsuShiharaiKubun, @TeikisisyutsuBankID, @TeikisisyutsuCreditID, @TeikisisyutsuEMoneyID, @TeikisisyutsuPointCardID" +
                            ") ";

                            // データ項目制御
                            string uchiwakeMei = string.Empty;
                            // Null UchiwakeMei and Hinmei are sent as empty strings. The other
                            // columns are read through typed accessors with no null check, and a
                            // DBNull there throws, which the generic catch turns into a rollback
                            // and a KakeiboException.
                            if (!tempRow.IsTeikisisyutsuUchiwakeMeiNull())
                            {
                                uchiwakeMei = tempRow.TeikisisyutsuUchiwakeMei;
                            }

                            string hinmei = string.Empty;
                            if (!tempRow.IsTeikisisyutsuHinmeiNull())
                            {
                                hinmei = tempRow.TeikisisyutsuHinmei;
                            }

                            // Added in the same order as the placeholders in the SQL; OleDb binds
                            // parameters by position, so a reorder on one side has to be mirrored
                            // on the other.
                            param.Add(new ClsOleDbParam("@HimokuCode", OleDbType.Integer, tempRow.TeikisisyutsuHimokuCode));
                            param.Add(new ClsOleDbParam("@UchiwakeMei", OleDbType.VarWChar, uchiwakeMei));
                            param.Add(new ClsOleDbParam("@Hinmei", OleDbType.VarWChar, hinmei));
                            param.Add(new ClsOleDbParam("@Kingaku", OleDbType.Decimal, tempRow.TeikisisyutsuKingaku));
                            param.Add(new ClsOleDbParam("@Shiharaibi", OleDbType.Integer, tempRow.TeikisisyutsuShiharaibi));
                            param.Add(new ClsOleDbParam("@ShiharaiTsukiKubun", OleDbType.UnsignedTinyInt, tempRow.TeikisisyutsuShiharaiTsukiKubun));
                            param.Add(new ClsOleDbParam("@From", OleDbType.Date, tempRow.TeikisisyutsuFrom));
                            param.Add(new ClsOleDbParam("@TeikisisyutsuShiharaiKubun", OleDbType.Integer, tempRow.TeikisisyutsuShiharaiKubun));
                            param.Add(new ClsOleDbParam("@TeikisisyutsuBankID", OleDbType.Integer, tempRow.TeikisisyutsuBankID));
                            param.Add(new ClsOleDbParam("@TeikisisyutsuCreditID", OleDbType.Integer, tempRow.TeikisisyutsuCreditID));
                            param.Add(new ClsOleDbParam("@TeikisisyutsuEMoneyID", OleDbType.Integer, tempRow.TeikisisyutsuEMoneyID));
                            param.Add(new ClsOleDbParam("@TeikisisyutsuPointCardID", OleDbType.Integer, tempRow.TeikisisyutsuPointCardID));

                            break;

                        case HensyuCode.Update:
                            // Every column except TeikisisyutsuTo is rewritten, so editing a
                            // master never changes its end date.
                            sql = "" +
                            "UPDATE M_TeikiSisyutsu SET " +
                            "TeikisisyutsuHimokuCode = @HimokuCode, TeikisisyutsuUchiwakeMei = @UchiwakeMei, " +
                            "TeikisisyutsuHinmei = @Hinmei, TeikisisyutsuKingaku = @Kingaku, " +
                            "TeikisisyutsuShiharaibi = @Shiharaibi, TeikisisyutsuShiharaiTsukiKubun =@ShiharaiTsukiKubun, " +
                            "TeikisisyutsuFrom = @From, " +
                            "TeikisisyutsuShiharaiKubun = @TeikisisyutsuShiharaiKubun, " +
                            "TeikisisyutsuBankID = @TeikisisyutsuBankID, " +
                            "TeikisisyutsuCreditID = @TeikisisyutsuCreditID, " +
                            "TeikisisyutsuEMoneyID = @TeikisisyutsuEMoneyID, " +
                            "TeikisisyutsuPointCardID = @TeikisisyutsuPointCardID " +
                            "WHERE  (TeikisisyutsuID = @TeikisisyutsuID); ";

                            // データ項目制御
                            string uchiwakeMei2 = string.Empty;
                            if (!tempRow.IsTeikisisyutsuUchiwakeMeiNull())
                            {
                                uchiwakeMei2 = tempRow.TeikisisyutsuUchiwakeMei;
                            }

                            string hinmei2 = string.Empty;
                            if (!tempRow.IsTeikisisyutsuHinmeiNull())
                            {
                                hinmei2 = tempRow.TeikisisyutsuHinmei;
                            }

                            // The ID is written into the SQL text rather than sent as a parameter:
                            // ID 12 gives "WHERE (TeikisisyutsuID = 12)". No other placeholder
                            // here contains that exact text, but a new parameter whose name begins
                            // with @TeikisisyutsuID would be rewritten too.
                            sql = sql.Replace("@TeikisisyutsuID", Convert.ToString(tempRow.TeikisisyutsuID));

                            param.Add(new ClsOleDbParam("@HimokuCode", OleDbType.Integer, tempRow.TeikisisyutsuHimokuCode));
                            param.Add(new ClsOleDbParam("@UchiwakeMei", OleDbType.VarWChar, uchiwakeMei2));
                            param.Add(new ClsOleDbParam("@Hinmei", OleDbType.VarWChar, hinmei2));
                            param.Add(new ClsOleDbParam("@Kingaku", OleDbType.Decimal, tempRow.TeikisisyutsuKingaku));
                            param.Add(new ClsOleDbParam("@Shiharaibi", OleDbType.Integer, tempRow.TeikisisyutsuShiharaibi));
                            param.Add(new ClsOleDbParam("@ShiharaiTsukiKubun", OleDbType.UnsignedTinyInt, tempRow.TeikisisyutsuShiharaiTsukiKubun));
                            param.Add(new ClsOleDbParam("@From", OleDbType.Date, tempRow.TeikisisyutsuFrom));
                            param.Add(new ClsOleDbParam("@TeikisisyutsuShiharaiKubun", OleDbType.Integer, tempRow.TeikisisyutsuShiharaiKubun));
                            param.Add(new ClsOleDbParam("@TeikisisyutsuBankID", OleDbType.Integer, tempRow.TeikisisyutsuBankID));
                            param.Add(new ClsOleDbParam("@TeikisisyutsuCreditID", OleDbType.Integer, tempRow.TeikisisyutsuCreditID));
                            param.Add(new ClsOleDbParam("@TeikisisyutsuEMoneyID", OleDbType.Integer, tempRow.TeikisisyutsuEMoneyID));
                            param.Add(new ClsOleDbParam("@TeikisisyutsuPointCardID", OleDbType.Integer, tempRow.TeikisisyutsuPointCardID));

                            break;

                        case HensyuCode.Delete:
                            // Deletion is logical: the row stays and only TeikisisyutsuTo is set,
                            // taken from the row's own TeikisisyutsuTo, so the caller must fill
                            // that column before marking the row for delete.
                            sql = "" +
                            "UPDATE M_TeikiSisyutsu SET " +
                            "TeikisisyutsuTo = @To " +
                            "WHERE  (TeikisisyutsuID = @TeikisisyutsuID); ";

                            // Same text substitution of the ID as in the update case.
                            sql = sql.Replace("@TeikisisyutsuID", Convert.ToString(tempRow.TeikisisyutsuID));

                            param.Add(new ClsOleDbParam("@To", OleDbType.Date, tempRow.TeikisisyutsuTo));

                            break;

                        default:

                            // Other HensyuFlg values skip Execute through continue, leaving result
                            // from the previous row.
                            continue;
                    }

                    // パラメータにSQLとパラメータ配列を渡してExecute
                    result = Execute(sql, param);
                }

                // コミット
                Commit();
            }
            catch (KakeiboException)
            {

                // ロールバック
                Rollback();
                throw;
            }
            catch (Exception ex)
            {
                // ロールバック
                Rollback();

                clsKakeiboMsg msg = Program.kakeiboMessages.getMessage(
                    KakeiboConst.messageID.DBACCESSERROR, KakeiboConst.classID.CLSDBACCESS, 49);
                throw new KakeiboException(ex, msg);
            }

            return result;
        }

        #endregion

        #region 定期支出処理

        /// <summary>
        /// 定期支出情報挿入処理
        /// </summary>
        public bool InsertSisyutsuOfTeikiSisyutsu(DateTime shiteibi)
        {
            // Takes the UpdateSisyutsu result, true when at least one generated expense row was
            // written.
            bool result = false;

            try
            {
                // トランザクション開始
                BeginTransaction();

                // Both tables collect the rows generated for every master and are written together
                // after the loop by UpdateSisyutsu and InsertTeikiSisyutsuRireki. Both get false,
                // so they run inside the transaction begun here instead of opening their own, and
                // a failure in either reaches this method's catch, which rolls back.
                KakeiboDataSet.T_SisyutsuDataTable sisyutsuDataTable = new KakeiboDataSet.T_SisyutsuDataTable();
                KakeiboDataSet.T_TeikiSisyutsuRirekiDataTable teikiSishutsuRirekiDataTable = new KakeiboDataSet.T_TeikiSisyutsuRirekiDataTable();

                // Loads active masters and their history into one DataSet. The history view is
                // sorted by TaishoBi descending, so after filtering, dv[0] is the latest date
                // already generated for a master.
                KakeiboDataSet dsResult = SelectTeikiSisyutsuRireki();
                System.Data.DataView dv = dsResult.T_TeikiSisyutsuRireki.DefaultView;
                dv.Sort = dsResult.T_TeikiSisyutsuRireki.TeikiSishutsuRirekiTaishoBiColumn.ColumnName + " DESC ";

                foreach (KakeiboDataSet.M_TeikiSisyutsuRow teekiSisyutsuRow in dsResult.M_TeikiSisyutsu)
                {

                    // Narrows the shared view to this master's history rows; the sort set above is
                    // kept, so the first row is the newest.
                    dv.RowFilter = dsResult.T_TeikiSisyutsuRireki.TeikiSishutsuRirekiTeikiSisyutsuIDColumn + "="
                        + teekiSisyutsuRow.TeikisisyutsuID;

                    ClsDbAccess.InsertSisyutsuStruct insertSisyutsuStruct = new ClsDbAccess.InsertSisyutsuStruct();
                    // Stays null for a master with no history yet, and GetInsertSisyutsuData
                    // receives null in that case.
                    DateTime? taishoBi = null;

                    if (dv.Count > 0)
                    {
                        taishoBi = ((KakeiboDataSet.T_TeikiSisyutsuRirekiRow)dv[0].Row).TeikiSishutsuRirekiTaishoBi;
                    }

                    // 登録用情報取得
                    insertSisyutsuStruct = GetInsertSisyutsuData(teekiSisyutsuRow, taishoBi);

                    // T_Sisyutsuテーブルに登録
                    for (DateTime keisanbi = insertSisyutsuStruct.ShiharaibiFrom;
                        keisanbi <= insertSisyutsuStruct.ShiharaibiTo;
                        keisanbi = keisanbi.AddMonths(insertSisyutsuStruct.LoopIncrement))
                    {

                        // The loop runs from ShiharaibiFrom to ShiharaibiTo inclusive in steps of
                        // LoopIncrement months, so LoopIncrement must be positive for it to end.
                        // keisanbi31 first takes the last day of keisanbi's month: the 1st, plus
                        // one month, minus one day. Only Year and Month of keisanbi are used, so a
                        // day clipped by AddMonths does not shift the generated date.
                        DateTime keisanbi31 = new DateTime(keisanbi.Year, keisanbi.Month, 1).AddMonths(1).AddDays(-1);

                        // The payment day is used when it is smaller than the month's last day;
                        // otherwise the last day stays. In a 30-day month a payment day of 25
                        // gives day 25, while 30 or 31 gives day 30. A payment day below 1 makes
                        // the DateTime constructor throw, ending in the generic catch.
                        if (insertSisyutsuStruct.TeikiSisyutsuRow.TeikisisyutsuShiharaibi < keisanbi31.Day)
                        {
                            keisanbi31 = new DateTime(keisanbi.Year, keisanbi.Month, insertSisyutsuStruct.TeikiSisyutsuRow.TeikisisyutsuShiharaibi);
                        }

                        // New rows go into the local table, not the database; UpdateSisyutsu
                        // writes them after the loop.
                        KakeiboDataSet.T_SisyutsuRow sisyutsuRow = sisyutsuDataTable.NewT_SisyutsuRow();
                        sisyutsuRow.SisyutsuBi = keisanbi31;
                        sisyutsuRow.SisyutsuHimokuCode = insertSisyutsuStruct.TeikiSisyutsuRow.TeikisisyutsuHimokuCode;
                        if (!insertSisyutsuStruct.TeikiSisyutsuRow.IsTeikisisyutsuUchiwakeMeiNull())
                        {
                            sisyutsuRow.SisyutsuUchiwakeMei = insertSisyutsuStruct.TeikiSisyutsuRow.TeikisisyutsuUchiwakeMei;
                        }
                        sisyutsuRow.SisyutsuKubun = 3; // 定型から登録されるものなので定期定型支出固定
                        sisyutsuRow.SisyutsuGokei = insertSisyutsuStruct.TeikiSisyutsuRow.TeikisisyutsuKingaku;
                        sisyutsuRow.SisyutsuSaveKubun = false;
                        sisyutsuRow.SisyutsuTonyubi = DateTime.Now;
                        // UpdateSisyutsu's switch reads this value to choose which write helper
                        // runs for the generated row.
                        sisyutsuRow.HensyuFlg = 1;
                        sisyutsuRow.SisyutsuTenpoMei = string.Empty;
                        sisyutsuRow.SisyutsuTenpoAddress = string.Empty;
                        sisyutsuRow.SisyutsuTenpoTel = string.Empty;
                        // SisyutsuTenpoMei ends up holding the master's Hinmei, replacing the
                        // empty string set just above.
                        sisyutsuRow.SisyutsuTenpoMei = insertSisyutsuStruct.TeikiSisyutsuRow.TeikisisyutsuHinmei;
                        sisyutsuRow.SisyutsuShiharaiKubun = insertSisyutsuStruct.TeikiSisyutsuRow.TeikisisyutsuShiharaiKubun;
                        // All payment-method IDs start at 0 and SisyutsuShiharaiBi at
                        // DateTime.MinValue; the branches below fill in only the one matching the
                        // payment type, so the other IDs stay 0.
                        sisyutsuRow.SisyutsuBankID = 0;
                        sisyutsuRow.SisyutsuCreditID = 0;
                        sisyutsuRow.SisyutsuShiharaiBi = System.DateTime.MinValue;
                        sisyutsuRow.SisyutsuHikiotoshiKubun = 0;
                        sisyutsuRow.SisyutsuEMoneyID = 0;
                        sisyutsuRow.SisyutsuPointCardID = 0;

                        // 支払方法種別情報を反映
                        if (sisyutsuRow.SisyutsuShiharaiKubun == (int)enumShiharaiKubun.Furikomi)
                        {
                            // 振込
                            sisyutsuRow.SisyutsuBankID = insertSisyutsuStruct.TeikiSisyutsuRow.TeikisisyutsuBankID;
                        }
                        else if (sisyutsuRow.SisyutsuShiharaiKubun == (int)enumShiharaiKubun.Credit)
                        {
                            // クレジット
                            sisyutsuRow.SisyutsuCreditID = insertSisyutsuStruct.TeikiSisyutsuRow.TeikisisyutsuCreditID;
                            // Only credit payments get a settlement date, computed by
                            // getHikiotoshiBi from the generated expense date and the card ID.
                            sisyutsuRow.SisyutsuShiharaiBi = getHikiotoshiBi(sisyutsuRow.SisyutsuBi, sisyutsuRow.SisyutsuCreditID);
                            sisyutsuRow.SisyutsuHikiotoshiKubun = 0;
                        }
                        else if (sisyutsuRow.SisyutsuShiharaiKubun == (int)enumShiharaiKubun.ElectronicMoney)
                        {
                            // 電子マネー
                            sisyutsuRow.SisyutsuEMoneyID = insertSisyutsuStruct.TeikiSisyutsuRow.TeikisisyutsuEMoneyID;
                        }
                        else if (sisyutsuRow.SisyutsuShiharaiKubun == (int)enumShiharaiKubun.PointCard)
                        {
                            // ポイントカード
                            sisyutsuRow.SisyutsuPointCardID = insertSisyutsuStruct.TeikiSisyutsuRow.TeikisisyutsuPointCardID;
                        }

                        sisyutsuDataTable.AddT_SisyutsuRow(sisyutsuRow);

                        // T_TeikiSisyutsuRirekiテーブルに登録
                        KakeiboDataSet.T_TeikiSisyutsuRirekiRow teikiSisyutsuRirekiRow = teikiSishutsuRirekiDataTable.NewT_TeikiSisyutsuRirekiRow();
                        // The history row records the same date as the expense, so the next run
                        // finds it as the latest TaishoBi for this master.
                        teikiSisyutsuRirekiRow.TeikiSishutsuRirekiTaishoBi = keisanbi31;
                        teikiSisyutsuRirekiRow.TeikiSishutsuRirekiDate = System.DateTime.Now;
                        teikiSisyutsuRirekiRow.TeikiSishutsuRirekiTeikiSisyutsuID = insertSisyutsuStruct.TeikiSisyutsuRow.TeikisisyutsuID;

                        teikiSishutsuRirekiDataTable.AddT_TeikiSisyutsuRirekiRow(teikiSisyutsuRirekiRow);

                        // 支払方法種別に応じて残額を更新
                        if (sisyutsuRow.SisyutsuShiharaiKubun == (int)enumShiharaiKubun.Furikomi)
                        {
                            // 振込
                            KakeiboDataSet.M_BankRow bank = SelectBank(sisyutsuRow.SisyutsuBankID);
                            // Bank-transfer, e-money and point-card payments lower the stored
                            // amount right away, once per generated month; e.g. an expense of 3000
                            // against a read amount of 10000 writes back 7000. Credit payments
                            // change no amount here.
                            bank.BankAmount -= sisyutsuRow.SisyutsuGokei;
                            UpdateBank(sisyutsuRow.SisyutsuBankID, bank);
                        }
                        else if (sisyutsuRow.SisyutsuShiharaiKubun == (int)enumShiharaiKubun.ElectronicMoney)
                        {
                            // 電子マネー
                            KakeiboDataSet.M_ElectronicMoneyRow electronicMoney = SelectElectronicMoney(sisyutsuRow.SisyutsuEMoneyID);
                            electronicMoney.ElectronicMoneyAmount -= sisyutsuRow.SisyutsuGokei;
                            UpdateElectronicMoney(sisyutsuRow.SisyutsuEMoneyID, electronicMoney);
                        }
                        else if (sisyutsuRow.SisyutsuShiharaiKubun == (int)enumShiharaiKubun.PointCard)
                        {
                            // ポイントカード
                            KakeiboDataSet.M_PointCardRow pointCard = SelectPointCard(sisyutsuRow.SisyutsuPointCardID);
                            pointCard.PointCardPointKingaku -= sisyutsuRow.SisyutsuGokei;
                            UpdatePointCard(sisyutsuRow.SisyutsuPointCardID, pointCard);
                        }
                    }
                }

                // 支出テーブル、支払方法テーブル更新
                result = UpdateSisyutsu(ref sisyutsuDataTable, false);

                // 定期支出履歴テーブル更新
                InsertTeikiSisyutsuRireki(teikiSishutsuRirekiDataTable, false);

                // コミット
                Commit();
            }
            catch (KakeiboException)
            {

                // ロールバック
                Rollback();
                // The nested writers were passed false and do no rollback of their own, so this
                // catch is the one that rolls back.
                throw;
            }
            catch (Exception ex)
            {
                // ロールバック
                Rollback();

                clsKakeiboMsg msg = Program.kakeiboMessages.getMessage(
                    KakeiboConst.messageID.DBACCESSERROR, KakeiboConst.classID.CLSDBACCESS, 47);
                throw new KakeiboException(ex, msg);
            }

            return result;
        }

        /// <summary>
        /// 定期支出履歴情報取得処理
        /// </summary>
        public KakeiboDataSet SelectTeikiSisyutsuRireki()
        {

            KakeiboDataSet dsResult = new KakeiboDataSet();

            try
            {

                ClsDbAccessIF.ClsOleDbParams param = new ClsDbAccessIF.ClsOleDbParams();
                param.Add(new ClsOleDbParam("@Today", OleDbType.Date, DateTime.Today));

                // A master counts as active with no end date or an end date after today, so one
                // ending today is already left out.
                dsResult = Select(dsResult.M_TeikiSisyutsu.TableName, "" +
                    "SELECT *, 0 AS HensyuFlg " +
                    "FROM   M_TeikiSisyutsu " +
                    "WHERE  (TeikisisyutsuTo IS NULL) OR (TeikisisyutsuTo > @Today) " +
                    "ORDER BY TeikisisyutsuID; ", param);

                // History rows come only for those active masters. A history row whose master no
                // longer exists still passes: the LEFT OUTER JOIN leaves its T2 columns null, and
                // TeikisisyutsuTo IS NULL is then true. This query returns no HensyuFlg column.
                KakeiboDataSet temp = Select(dsResult.T_TeikiSisyutsuRireki.TableName, "" +
                "SELECT T1.TeikiSisyutsuRirekiID, T1.TeikiSishutsuRirekiTaishoBi, " +
                "       T1.TeikiSishutsuRirekiDate, T1.TeikiSishutsuRirekiTeikiSisyutsuID " +
                "FROM   T_TeikiSisyutsuRireki AS T1 " +
                "LEFT OUTER JOIN " +
                "       M_TeikiSisyutsu AS T2 ON T1.TeikiSishutsuRirekiTeikiSisyutsuID = T2.TeikisisyutsuID " +
                "WHERE  (T2.TeikisisyutsuTo IS NULL) OR (T2.TeikisisyutsuTo > @Today) " +
                "ORDER BY T1.TeikiSishutsuRirekiTeikiSisyutsuID, T1.TeikiSisyutsuRirekiID; ", param);

                foreach (KakeiboDataSet.T_TeikiSisyutsuRirekiRow tempRow in temp.T_TeikiSisyutsuRireki)
                {
                    dsResult.T_TeikiSisyutsuRireki.ImportRow(tempRow);
                }

            }
            catch (KakeiboException)
            {
                throw;
            }
            catch (Exception ex)
            {
                clsKakeiboMsg msg = Program.kakeiboMessages.getMessage(
                    KakeiboConst.messageID.DBACCESSERROR, KakeiboConst.classID.CLSDBACCESS, 50);
                throw new KakeiboException(ex, msg);
            }

            return dsResult;
        }

        /// <summary>
        /// 定期支出履歴情報挿入処理
        /// </summary>
        /// <param name="dt">定期支出履歴DataTable</param>
        /// <param name="transaction">トランザクション</param>
        public bool InsertTeikiSisyutsuRireki(KakeiboDataSet.T_TeikiSisyutsuRirekiDataTable dt, params bool[] transaction)
        {
            // OR-ed over every Execute, so it is true when any insert reports success and false
            // for an empty table.
            bool result = false;

            // Same flag rule as UpdateSisyutsu: true or absent opens a local transaction, false
            // runs inside the caller's.
            bool useTransaction = true;

            try
            {

                if (transaction.Length > 0)
                {
                    // この後の処理はtrue：トランザクションあり、false：トランザクションなしで行う
                    useTransaction = transaction[0];
                }

                if (useTransaction)
                {
                    // トランザクション開始
                    BeginTransaction();
                }

                // Walks the whole table with no HensyuFlg check, so every row in dt is inserted.
                foreach (KakeiboDataSet.T_TeikiSisyutsuRirekiRow tempRow in dt)
                {

                    //パラメータをセット
                    ClsOleDbParams param = new ClsOleDbParams();

                    // Only the three data columns are sent; TeikiSisyutsuRirekiID is not part of
                    // the insert.
                    param.Add(new ClsOleDbParam("@TaishoBi", OleDbType.Date, tempRow.TeikiSishutsuRirekiTaishoBi));
                    param.Add(new ClsOleDbParam("@Date", OleDbType.Date, tempRow.TeikiSishutsuRirekiDate));
                    param.Add(new ClsOleDbParam("@TeikiSisyutsuID", OleDbType.Integer, tempRow.TeikiSishutsuRirekiTeikiSisyutsuID));

                    string sql = "" +
                        "INSERT INTO T_TeikiSisyutsuRireki " +
                        "( " +
                        "  TeikiSishutsuRirekiTaishoBi, TeikiSishutsuRirekiDate, TeikiSishutsuRirekiTeikiSisyutsuID " +
                        ") " +
                        "VALUES" +
                        "( " +
                        "  @TaishoBi, @Date, @TeikiSisyutsuID" +
                        "); ";

                    // パラメータにSQLとパラメータ配列を渡してExecute
                    result |= Execute(sql, param);
                }


                if (useTransaction)
                {
                    // コミット
                    Commit();
                }
            }
            catch (KakeiboException)
            {

                // Rolls back only when this method began the transaction.
                if (useTransaction)
                {
                    // ロールバック
                    Rollback();
                }
                throw;
            }
            catch (Exception ex)
            {

                if (useTransaction)
                {
                    // ロールバック
                    Rollback();
                }

                clsKakeiboMsg msg = Program.kakeiboMessages.getMessage(
                    KakeiboConst.messageID.DBACCESSERROR, KakeiboConst.classID.CLSDBACCESS, 51);
                throw new KakeiboException(ex, msg);
            }

            return result;
        }

        #endregion

    }
}
