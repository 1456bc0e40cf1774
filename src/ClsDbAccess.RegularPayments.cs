/*
 * Reads, saves and generates expense records and recurring-expense records for the household
 * ledger, using the class's Select and Execute helpers and its transaction calls. The select
 * methods load header and detail rows into one typed dataset. Each loaded row gets an edit flag of
 * 0 and a provisional-ID column holding a copy of its own ID. The update methods read each row's
 * edit flag to choose an insert, update or delete path, and they either open their own transaction
 * or, when passed false, run inside the caller's. InsertSisyutsuOfTeikiSisyutsu joins these steps:
 * it loads active recurring items with their history, builds expense and history rows month by
 * month, adjusts account balances, then saves both tables through UpdateSisyutsu and
 * InsertTeikiSisyutsuRireki inside one transaction.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;


namespace jp.co.alritor.ocr.ykakeibo
{
    /**************************************************************************
	 * ClassName    :家計簿データベースアクセスクラス
	 * Description  :アプリケーションのデータベースアクセス処理の実装クラスです
	 **************************************************************************/
    public partial class ClsDbAccess : ClsDbAccessIF
    {
        #region 出金データ用データセット

        #region 出金を選択（投入日指定）
        /// <summary>
        /// 出金データテーブルを取得するメソッドです
        /// </summary>
        /// <param name="tonyubi">検索条件となる「投入日」</param>
        /// <returns>処理が正常終了した場合：出金情報と出金詳細情報を持った家計簿データセット<BR/>
        /// 　　　　上記以外：KakeiboException</returns>
        public KakeiboDataSet SelectSisyutsu(DateTime tonyubi)
        {
            // This instance only supplies table names for the first Select call; ds is then
            // replaced by the dataset that Select returns.
            KakeiboDataSet ds = new KakeiboDataSet();
            ClsDbAccessIF.ClsOleDbParams p;
            KakeiboDataSet zanteiDs;
            try
            {
                //出金情報の取得
                p = new ClsDbAccessIF.ClsOleDbParams();
                // The day is a half-open range, so any time on that date matches. For example, a
                // tonyubi anywhere on day D gives From = D at 00:00 and To = D+1 at 00:00, and
                // rows with SisyutsuTonyubi >= From and < To are read.
                p.Add(new ClsDbAccessIF.ClsOleDbParam("@SisyutsuTonyubiFrom", OleDbType.Date, tonyubi.Date));
                p.Add(new ClsDbAccessIF.ClsOleDbParam("@SisyutsuTonyubiTo", OleDbType.Date, tonyubi.Date.AddDays(1)));

                // Only headers that are not logically deleted (SisyutsuSakujobi NULL) are read.
                // SisyutsuID is also returned as SisyutsuZanteiID, and HensyuFlg is returned as 0.
                // Loaded rows therefore start unedited, with a provisional ID equal to the real
                // one, which UpdateSisyutsu depends on when it maps provisional IDs.
                ds = Select(ds.T_Sisyutsu.TableName, "SELECT T1.SisyutsuID AS SisyutsuZanteiID, T1.SisyutsuID, T1.SisyutsuBi, T1.SisyutsuTenpoMei, T1.SisyutsuTenpoTel, T1.SisyutsuTenpoAddress, T1.SisyutsuHimokuCode, " +
                                                      "T1.SisyutsuUchiwakeMei, T1.SisyutsuKubun, T1.SisyutsuGokei, T1.SisyutsuReceiptIMGFileMei, T1.SisyutsuReceiptCSVFileMei, T1.SisyutsuSaveKubun, " +
                                                      "T1.SisyutsuTonyubi, T1.SisyutsuSakujobi, T1.SisyutsuShiharaiKubun, T1.SisyutsuBankID, T1.SisyutsuCreditID, T1.SisyutsuShiharaiBi, T1.SisyutsuHikiotoshiKubun, T1.SisyutsuEMoneyID, " +
                                                      "T1.SisyutsuPointCardID, T1.SisyutsuContactID, T1.SisyutsuVersionID, 0 AS HensyuFlg " +
                                                      "FROM T_Sisyutsu AS T1 " +
                                                      "WHERE (T1.SisyutsuTonyubi >= @SisyutsuTonyubiFrom) AND (T1.SisyutsuTonyubi < @SisyutsuTonyubiTo) AND (T1.SisyutsuSakujobi IS NULL) " +
                                                      "ORDER BY T1.SisyutsuID; ", p);

                //出金詳細情報の取得
                zanteiDs = Select(ds.T_SisyutsuSyousai.TableName, "SELECT T1.SisyutsuSyosaiID AS SisyutsuSyosaiZanteiID, T1.SisyutsuID AS SisyutsuZanteiID, T1.SisyutsuSyosaiID, T1.SisyutsuID, T1.SisyutsuSyosaiHinmei, T1.SisyutsuSyosaiTanka, T1.SisyutsuSyosaiHinsu, " +
                                                      "T1.SisyutsuSyosaiKakaku, T1.SisyutsuSyosaiHimokuCode, T1.SisyutsuSyosaiUchiwakeMei, T1.SisyutsuSyosaiMemo, T1.SisyutsuSyosaiTonyubi, 0 AS HensyuFlg " +
                                                      "FROM T_SisyutsuSyousai AS T1 LEFT OUTER JOIN T_Sisyutsu AS T2 ON T1.SisyutsuID = T2.SisyutsuID " +
                                                      "WHERE (T2.SisyutsuTonyubi >= @SisyutsuTonyubiFrom) AND (T2.SisyutsuTonyubi < @SisyutsuTonyubiTo) AND (T2.SisyutsuSakujobi IS NULL) " +
                                                      "ORDER BY T1.SisyutsuID, T1.SisyutsuSyosaiID; ", p);

                // Details are fetched into a separate dataset because each Select call returns a
                // new one. They are filtered through the join on the header's entry date and
                // deleted date. The same parameter list is reused because both statements use the
                // two date placeholders in the same order. Importing each row leaves ds holding
                // both headers and details.
                foreach (KakeiboDataSet.T_SisyutsuSyousaiRow row in zanteiDs.T_SisyutsuSyousai)
                {
                    ds.T_SisyutsuSyousai.ImportRow(row);
                }

            }
            catch (KakeiboException ke)
            {
                // An error that is already a KakeiboException is passed on unchanged, so its first
                // message is kept.
                throw ke;
            }
            catch (Exception ex)
            {
                // Any other failure is wrapped with the database-access message. The number passed
                // (43 here, a different one in each method) tells which method failed.
                var msg = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR, KakeiboConst.classID.CLSDBACCESS, 43);
                throw new KakeiboException(ex, msg);
            }

            return ds;
        }
		#endregion

		#region 入力情報の選択
		/// <summary>
		/// 出金データテーブルを取得するメソッドです
		/// </summary>
		/// <param name="id">検索条件となる「出金情報ID」</param>
		/// <returns>処理が正常終了した場合：出金情報と出金詳細情報を持った家計簿データセット<BR/>
		/// 　　　　上記以外：KakeiboException</returns>
		public KakeiboDataSet SelectSisyutsu(int id)
        {
            KakeiboDataSet ds = new KakeiboDataSet();
            ClsDbAccessIF.ClsOleDbParams p;
            KakeiboDataSet zanteiDs;
            try
            {
                //出金情報の取得
                p = new ClsDbAccessIF.ClsOleDbParams();
                // This uses the same column list and edit-flag and provisional-ID tagging as the
                // date overload, and it again excludes logically deleted headers.
                p.Add(new ClsDbAccessIF.ClsOleDbParam("@SisyutsuID", OleDbType.Integer, id));
                ds = Select(ds.T_Sisyutsu.TableName, "SELECT T1.SisyutsuID AS SisyutsuZanteiID, T1.SisyutsuID, T1.SisyutsuBi, T1.SisyutsuTenpoMei, T1.SisyutsuTenpoTel, T1.SisyutsuTenpoAddress, T1.SisyutsuHimokuCode, " +
                                                      "T1.SisyutsuUchiwakeMei, T1.SisyutsuKubun, T1.SisyutsuGokei, T1.SisyutsuReceiptIMGFileMei, T1.SisyutsuReceiptCSVFileMei, T1.SisyutsuSaveKubun, " +
                                                      "T1.SisyutsuTonyubi, T1.SisyutsuSakujobi, T1.SisyutsuShiharaiKubun, T1.SisyutsuBankID, T1.SisyutsuCreditID, T1.SisyutsuShiharaiBi, T1.SisyutsuHikiotoshiKubun, T1.SisyutsuEMoneyID, " +
                                                      "T1.SisyutsuPointCardID, T1.SisyutsuContactID, T1.SisyutsuVersionID, 0 AS HensyuFlg " +
                                                      "FROM T_Sisyutsu AS T1 " +
                                                      "WHERE (T1.SisyutsuID = @SisyutsuID) AND (T1.SisyutsuSakujobi IS NULL); ", p);
                // The detail query matches T_SisyutsuSyousai.SisyutsuID directly against the same
                // parameter list and orders the rows by detail ID.
                zanteiDs = Select(ds.T_SisyutsuSyousai.TableName, "SELECT T1.SisyutsuSyosaiID AS SisyutsuSyosaiZanteiID, T1.SisyutsuID AS SisyutsuZanteiID, T1.SisyutsuSyosaiID, T1.SisyutsuID, T1.SisyutsuSyosaiHinmei, T1.SisyutsuSyosaiTanka, T1.SisyutsuSyosaiHinsu, " +
                                                      "T1.SisyutsuSyosaiKakaku, T1.SisyutsuSyosaiHimokuCode, T1.SisyutsuSyosaiUchiwakeMei, T1.SisyutsuSyosaiMemo, T1.SisyutsuSyosaiTonyubi, 0 AS HensyuFlg " +
                                                      "FROM T_SisyutsuSyousai AS T1 " +
                                                      "WHERE (T1.SisyutsuID = @SisyutsuID) " +
                                                      "ORDER BY T1.SisyutsuSyosaiID; ", p);

                // The details are imported into ds so that callers get one dataset with the header
                // and its details.
                foreach (KakeiboDataSet.T_SisyutsuSyousaiRow row in zanteiDs.T_SisyutsuSyousai)
                {
                    ds.T_SisyutsuSyousai.ImportRow(row);
                }
            }
            catch (KakeiboException ke)
            {
                throw ke;
            }
            catch (Exception ex)
            {
                var msg = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR, KakeiboConst.classID.CLSDBACCESS, 44);
                throw new KakeiboException(ex, msg);
            }

            return ds;
        }
		#endregion

		#region 入力情報の更新
		/// <summary>
		/// 指定された家計簿データセットを元に出金情報と出金詳細情報を更新するメソッドです
		/// </summary>
		/// <param name="ds">更新する家計簿データセット</param>
		/// <param name="transaction">トランザクション機能を使用する</param>
		/// <returns>処理が正常終了した場合：true<BR/>
		/// 更新行が無い場合：false<BR/>
		/// 上記以外：KakeiboException</returns>
		public bool UpdateSisyutsu(ref KakeiboDataSet ds, params bool[] transaction)
        {
            // Starts false and is OR-ed with each helper's result. The method returns true when at
            // least one helper reports true, and stays false when there are no header rows and no
            // edited details.
            bool rtn = false;
            // A transaction is used by default. A caller that already holds one passes false as
            // the first params value, as InsertSisyutsuOfTeikiSisyutsu does through the table
            // overload. Any values after the first are ignored.
            bool blnTransaction = true;

            try
            {

                if (transaction.Length > 0)
                {
                    blnTransaction = transaction[0];
                }
                // Maps each header's provisional ID (SisyutsuZanteiID) to its database ID. It is
                // filled in the header loop and read in the detail loop, so headers must be
                // processed before details. The header helpers receive it by ref.
                IDictionary<int, int> pkDic = new Dictionary<int, int>();

                if (blnTransaction)
                {
                    BeginTransaction();
                }

                //出金情報
                for (int i = 0; i < ds.T_Sisyutsu.Count; i++)
                {
                    KakeiboDataSet.T_SisyutsuRow row = ds.T_Sisyutsu[i];

                    // HensyuFlg picks the path for each header row. Any other value, including the
                    // 0 set by the select methods, goes to the default branch.
                    switch ((HensyuCode)row.HensyuFlg)
                    {
                        case HensyuCode.Insert:
                            rtn |= UpdateSisyutsuForInsert(ref row, ref pkDic);
                            break;
                        case HensyuCode.Update:
                            rtn |= UpdateSisyutsuForUpdate(ref row, ref pkDic);
                            break;
                        case HensyuCode.Delete:
                            rtn |= UpdateSisyutsuForDelete(ref row, ref pkDic);
                            break;
                        default:
                            // An unchanged header still gets an entry so that its edited details
                            // can be mapped; after a select, the two IDs are equal. Dictionary.Add
                            // throws on a repeated provisional ID, which ends in a rollback and a
                            // KakeiboException.
                            pkDic.Add(row.SisyutsuZanteiID, row.SisyutsuID);
                            break;
                    }
                }

                //出金情報詳細
                DataView dv = ds.T_SisyutsuSyousai.DefaultView;
                // Details with HensyuFlg 0 are skipped. The filter stays set on the table's shared
                // DefaultView after this method returns.
                dv.RowFilter = "HensyuFlg <> 0 ";

                foreach (DataRowView drv in dv)
                {
                    KakeiboDataSet.T_SisyutsuSyousaiRow row = (KakeiboDataSet.T_SisyutsuSyousaiRow)drv.Row;
                    // pkDic, as built by the header loop, is passed without ref to the detail
                    // helper.
                    rtn |= UpdateSisyutsuForSyousai(ref row, pkDic);
                }

                if (blnTransaction)
                {
                    // Commits only when this call began the transaction; otherwise the caller
                    // commits or rolls back.
                    Commit();
                }
            }
            catch (KakeiboException ke)
            {
                if (blnTransaction)
                {
                    // Rolls back only when this call owns the transaction. The exception is then
                    // rethrown so that an outer owner can roll back as well.
                    Rollback();
                }
                throw ke;
            }
            catch (Exception ex)
            {
                if (blnTransaction)
                {
                    Rollback();
                }
                var msg = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR, KakeiboConst.classID.CLSDBACCESS, 45);
                throw new KakeiboException(ex, msg);
            }

            return rtn;
        }

        /// <summary>
        /// 指定された出金データテーブルを元に出金情報を更新するメソッドです
        /// </summary>
        /// <param name="dt">更新する出金データテーブル</param>
        /// <param name="transaction">トランザクション機能を使用する</param>
        /// <returns>処理が正常終了した場合：true<BR/>
        /// 更新行が無い場合：false<BR/>
        /// 上記以外：KakeiboException</returns>
        public bool UpdateSisyutsu(ref KakeiboDataSet.T_SisyutsuDataTable dt, params bool[] transaction)
        {
            bool rtn = false;

            try
            {
                // Only header rows are copied into a fresh dataset, so the detail loop in the
                // dataset overload finds nothing. ImportRow keeps each row's values, including
                // HensyuFlg and the provisional ID.
                KakeiboDataSet newDataSet = new KakeiboDataSet();
                foreach (KakeiboDataSet.T_SisyutsuRow row in dt)
                {
                    newDataSet.T_Sisyutsu.ImportRow(row);
                }

                // The transaction array is forwarded unchanged: leaving it out opens a
                // transaction, and passing false joins the caller's. The ref parameter dt itself
                // is never reassigned.
                rtn = UpdateSisyutsu(ref newDataSet, transaction);

            }
            catch (KakeiboException ke)
            {
                throw ke;
            }
            catch (Exception ex)
            {
                var msg = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR, KakeiboConst.classID.CLSDBACCESS, 46);
                throw new KakeiboException(ex, msg);
            }

            return rtn;
        }
        #endregion
		#endregion

		#region 定期出金データ用データセット

		#region 定期出金データ取得
		/// <summary>
		/// 定期出金データテーブルを取得するメソッドです
		/// </summary>
		/// <returns>処理が正常終了した場合：終了していない定期出金の定期出金データテーブル<BR/>
		/// 上記以外：KakeiboException</returns>
		public KakeiboDataSet.M_TeikiSisyutsuDataTable SelectTeikiSisyutsu()
        {
            KakeiboDataSet ds = new KakeiboDataSet();
            try
            {
                ClsDbAccessIF.ClsOleDbParams p = new ClsDbAccessIF.ClsOleDbParams();
                p.Add(new ClsDbAccessIF.ClsOleDbParam("@Today", OleDbType.Date, DateTime.Today));

				// Returns only recurring items with no end date (TeikisisyutsuTo NULL), each
				// tagged HensyuFlg 0. Items ended through the delete path of UpdateTeikiSisyutsu
				// are therefore left out.
				ds = Select(ds.M_TeikiSisyutsu.TableName,
					"SELECT *, 0 AS HensyuFlg FROM M_TeikiSisyutsu WHERE (TeikisisyutsuTo IS NULL) ORDER BY TeikisisyutsuID; ", p);
            }
            catch (KakeiboException ke)
            {
                throw ke;
            }
            catch (Exception ex)
            {
                var msg = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR, KakeiboConst.classID.CLSDBACCESS, 48);
                throw new KakeiboException(ex, msg);
            }

            // Returns the table rather than the dataset; the table still belongs to the dataset
            // that Select produced.
            return ds.M_TeikiSisyutsu;
        }
        #endregion

		#region 定期出金データテーブル更新
		/// <summary>
		/// 指定された定期出金データテーブルを元に定期出金情報を更新するメソッドです
		/// </summary>
		/// <param name="dt">更新する定期出金データテーブル</param>
		/// <returns>処理が正常終了した場合：true<BR/>
		/// 更新行が無い場合：false<BR/>
		/// 上記以外：KakeiboException</returns>
		public bool UpdateTeikiSisyutsu(KakeiboDataSet.M_TeikiSisyutsuDataTable dt)
        {
            // Assigned rather than OR-ed, so it holds the result of the most recent Execute call.
            // It stays false when no row is flagged as edited.
            bool rtn = false;
            string sql;

            try
            {
				// Unlike the other update methods, this one takes no transaction flag and always
				// begins and commits its own transaction.
				BeginTransaction();

                DataView dv = dt.DefaultView;
                // Only rows flagged as edited are written. The filter remains on dt's shared
                // DefaultView afterwards.
                dv.RowFilter = "HensyuFlg <> 0 ";

                foreach (DataRowView drv in dv)
                {
                    KakeiboDataSet.M_TeikiSisyutsuRow row = (KakeiboDataSet.M_TeikiSisyutsuRow)drv.Row;
                    ClsDbAccessIF.ClsOleDbParams p = new ClsDbAccessIF.ClsOleDbParams();

                    switch ((HensyuCode)row.HensyuFlg)
                    {
                        case HensyuCode.Insert:
                            #region 登録処理
                            // New items are inserted with TeikisisyutsuTo NULL, so both select
                            // methods treat them as active. The ID column is not listed, which
                            // leaves its value to the database.
                            sql = "INSERT INTO M_TeikiSisyutsu " +
                                  "( TeikisisyutsuHimokuCode, TeikisisyutsuUchiwakeMei, TeikisisyutsuHinmei, TeikisisyutsuKingaku, TeikisisyutsuShiharaibi, TeikisisyutsuShiharaiTsukiKubun, TeikisisyutsuFrom, TeikisisyutsuTo, TeikisisyutsuShiharaiKubun" +
                                  ", TeikisisyutsuBankID, TeikisisyutsuCreditID, TeikisisyutsuEMoneyID, TeikisisyutsuPointCardID ) " +
                                  "VALUES ( @HimokuCode, @UchiwakeMei, @Hinmei, @Kingaku, @Shiharaibi, @ShiharaiTsukiKubun, @From, NULL, @TeikisisyutsuShiharaiKubun" +
                                  ", @TeikisisyutsuBankID, @TeikisisyutsuCreditID, @TeikisisyutsuEMoneyID, @TeikisisyutsuPointCardID) ";

                            // A null breakdown name or item name is sent as an empty string rather
                            // than as a database NULL.
                            string strUchiwakeMei = string.Empty;
                            if (!row.IsTeikisisyutsuUchiwakeMeiNull())
                            {
                                strUchiwakeMei = row.TeikisisyutsuUchiwakeMei;
                            }
                            string strHinmei = string.Empty;
                            if (!row.IsTeikisisyutsuHinmeiNull())
                            {
                                strHinmei = row.TeikisisyutsuHinmei;
                            }

                            // Parameters are added in the same order as the placeholders appear in
                            // the SQL text.
                            p.Add(new ClsDbAccessIF.ClsOleDbParam("@HimokuCode", OleDbType.Integer, row.TeikisisyutsuHimokuCode));
                            p.Add(new ClsDbAccessIF.ClsOleDbParam("@UchiwakeMei", OleDbType.VarWChar, strUchiwakeMei));
                            p.Add(new ClsDbAccessIF.ClsOleDbParam("@Hinmei", OleDbType.VarWChar, strHinmei));
                            p.Add(new ClsDbAccessIF.ClsOleDbParam("@Kingaku", OleDbType.Decimal, row.TeikisisyutsuKingaku));
                            p.Add(new ClsDbAccessIF.ClsOleDbParam("@Shiharaibi", OleDbType.Integer, row.TeikisisyutsuShiharaibi));
                            p.Add(new ClsDbAccessIF.ClsOleDbParam("@ShiharaiTsukiKubun", OleDbType.UnsignedTinyInt, row.TeikisisyutsuShiharaiTsukiKubun));
                            p.Add(new ClsDbAccessIF.ClsOleDbParam("@From", OleDbType.Date, row.TeikisisyutsuFrom));
                            p.Add(new ClsDbAccessIF.ClsOleDbParam("@TeikisisyutsuShiharaiKubun", OleDbType.Integer, row.TeikisisyutsuShiharaiKubun));
                            p.Add(new ClsDbAccessIF.ClsOleDbParam("@TeikisisyutsuBankID", OleDbType.Integer, row.TeikisisyutsuBankID));
                            p.Add(new ClsDbAccessIF.ClsOleDbParam("@TeikisisyutsuCreditID", OleDbType.Integer, row.TeikisisyutsuCreditID));
                            p.Add(new ClsDbAccessIF.ClsOleDbParam("@TeikisisyutsuEMoneyID", OleDbType.Integer, row.TeikisisyutsuEMoneyID));
                            p.Add(new ClsDbAccessIF.ClsOleDbParam("@TeikisisyutsuPointCardID", OleDbType.Integer, row.TeikisisyutsuPointCardID));

                            #endregion
                            break;

                        case HensyuCode.Update:
                            #region 更新処理
                            sql = "UPDATE M_TeikiSisyutsu " +
                                  "SET TeikisisyutsuHimokuCode = @HimokuCode, TeikisisyutsuUchiwakeMei = @UchiwakeMei, TeikisisyutsuHinmei = @Hinmei, TeikisisyutsuKingaku = @Kingaku, TeikisisyutsuShiharaibi = @Shiharaibi, " +
                                  "TeikisisyutsuShiharaiTsukiKubun =@ShiharaiTsukiKubun, TeikisisyutsuFrom = @From, TeikisisyutsuShiharaiKubun = @TeikisisyutsuShiharaiKubun, TeikisisyutsuBankID = @TeikisisyutsuBankID, " +
                                  "TeikisisyutsuCreditID = @TeikisisyutsuCreditID, TeikisisyutsuEMoneyID = @TeikisisyutsuEMoneyID, TeikisisyutsuPointCardID = @TeikisisyutsuPointCardID " +
                                  "WHERE (TeikisisyutsuID = @TeikisisyutsuID); ";

                            string strUchiwakeMei2 = string.Empty;
                            if (!row.IsTeikisisyutsuUchiwakeMeiNull())
                            {
                                strUchiwakeMei2 = row.TeikisisyutsuUchiwakeMei;
                            }
                            string strHinmei2 = string.Empty;
                            if (!row.IsTeikisisyutsuHinmeiNull())
                            {
                                strHinmei2 = row.TeikisisyutsuHinmei;
                            }
                            // The row's ID is written into the SQL text as its decimal string
                            // rather than passed as a parameter. The update path applies the same
                            // null-to-empty rule to the two name fields as the insert path.
                            sql = sql.Replace("@TeikisisyutsuID", Convert.ToString(row.TeikisisyutsuID));

                            p.Add(new ClsDbAccessIF.ClsOleDbParam("@HimokuCode", OleDbType.Integer, row.TeikisisyutsuHimokuCode));
                            p.Add(new ClsDbAccessIF.ClsOleDbParam("@UchiwakeMei", OleDbType.VarWChar, strUchiwakeMei2));
                            p.Add(new ClsDbAccessIF.ClsOleDbParam("@Hinmei", OleDbType.VarWChar, strHinmei2));
                            p.Add(new ClsDbAccessIF.ClsOleDbParam("@Kingaku", OleDbType.Decimal, row.TeikisisyutsuKingaku));
                            p.Add(new ClsDbAccessIF.ClsOleDbParam("@Shiharaibi", OleDbType.Integer, row.TeikisisyutsuShiharaibi));
                            p.Add(new ClsDbAccessIF.ClsOleDbParam("@ShiharaiTsukiKubun", OleDbType.UnsignedTinyInt, row.TeikisisyutsuShiharaiTsukiKubun));
                            p.Add(new ClsDbAccessIF.ClsOleDbParam("@From", OleDbType.Date, row.TeikisisyutsuFrom));
                            p.Add(new ClsDbAccessIF.ClsOleDbParam("@TeikisisyutsuShiharaiKubun", OleDbType.Integer, row.TeikisisyutsuShiharaiKubun));
                            p.Add(new ClsDbAccessIF.ClsOleDbParam("@TeikisisyutsuBankID", OleDbType.Integer, row.TeikisisyutsuBankID));
                            p.Add(new ClsDbAccessIF.ClsOleDbParam("@TeikisisyutsuCreditID", OleDbType.Integer, row.TeikisisyutsuCreditID));
                            p.Add(new ClsDbAccessIF.ClsOleDbParam("@TeikisisyutsuEMoneyID", OleDbType.Integer, row.TeikisisyutsuEMoneyID));
                            p.Add(new ClsDbAccessIF.ClsOleDbParam("@TeikisisyutsuPointCardID", OleDbType.Integer, row.TeikisisyutsuPointCardID));

                            #endregion
                            break;

                        case HensyuCode.Delete:
                            #region 削除処理

                            // Deleting is logical: the item's end date is set from the row's
                            // TeikisisyutsuTo. That removes the item from SelectTeikiSisyutsu,
                            // while SelectTeikiSisyutsuRireki keeps it as long as the date is
                            // later than today.
                            sql = "UPDATE M_TeikiSisyutsu " +
                                  "SET TeikisisyutsuTo = @To " +
                                  "WHERE (TeikisisyutsuID = @TeikisisyutsuID); ";
                            sql = sql.Replace("@TeikisisyutsuID", Convert.ToString(row.TeikisisyutsuID));

                            p.Add(new ClsDbAccessIF.ClsOleDbParam("@To", OleDbType.Date, row.TeikisisyutsuTo));

                            #endregion
                            break;

                        default:
                            // The view filter already removes rows with HensyuFlg 0. Any other
                            // unrecognised flag skips Execute, which is why sql never needs a
                            // value here.
                            continue;
                    }
                    rtn = Execute(sql, p);
                }

                // Commits once after all rows, so a failure on any row rolls back every statement
                // executed in this call.
                Commit();
            }
            catch (KakeiboException ke)
            {
                Rollback();
                throw ke;
            }
            catch (Exception ex)
            {
                Rollback();
                var msg = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR, KakeiboConst.classID.CLSDBACCESS, 49);
                throw new KakeiboException(ex, msg);
            }

            return rtn;
        }
		#endregion

		#region 定期出金情報から取引情報の作成
		/// <summary>
		/// 定期出金情報から取引情報の作成
		/// </summary>
		/// <param name="shiteibi">指定日</param>
		/// <returns>更新行が存在：true</returns>
		public bool InsertSisyutsuOfTeikiSisyutsu(DateTime shiteibi)
        {
            // Set from the result of UpdateSisyutsu for the generated expense rows.
            bool rtn = false;

            try
            {
                // One transaction covers the reads, the balance updates and both saves. The nested
                // UpdateSisyutsu and InsertTeikiSisyutsuRireki calls receive false, so they
                // neither begin nor commit a transaction of their own.
                BeginTransaction();

                // These tables collect the generated expense rows and history rows for all items.
                // Nothing in them is written until the loop has finished.
                KakeiboDataSet.T_SisyutsuDataTable dtSisyutsu = new KakeiboDataSet.T_SisyutsuDataTable();
                KakeiboDataSet.T_TeikiSisyutsuRirekiDataTable dtRireki = new KakeiboDataSet.T_TeikiSisyutsuRirekiDataTable();

				//定期出金と定期出金履歴の取得
				KakeiboDataSet ds = SelectTeikiSisyutsuRireki();

                //対象日を大きい順に並び替えたいので、dvを使う。
                DataView dvTeikiSisyutsuRireki = ds.T_TeikiSisyutsuRireki.DefaultView;
                // The history is sorted by target date in descending order. After the view is
                // filtered to one item, its first row is that item's latest history entry.
                dvTeikiSisyutsuRireki.Sort = ds.T_TeikiSisyutsuRireki.TeikiSishutsuRirekiTaishoBiColumn.ColumnName + " DESC ";

                foreach (KakeiboDataSet.M_TeikiSisyutsuRow row in ds.M_TeikiSisyutsu)
                {

                    //当該定期出金の履歴に絞り込む
                    dvTeikiSisyutsuRireki.RowFilter = ds.T_TeikiSisyutsuRireki.TeikiSishutsuRirekiTeikiSisyutsuIDColumn + "=" + row.TeikisisyutsuID;

                    // The view is filtered to the current item's ID just above. taishoBi stays
                    // null when the item has no history yet; otherwise it holds the latest target
                    // date. GetInsertSisyutsuData receives the item and taishoBi, and the struct
                    // it returns supplies the loop range, the month step and the item row.
                    InsertSisyutsuStruct insertSisyutsuData = new InsertSisyutsuStruct();
                    DateTime? taishoBi = null;
                    if (dvTeikiSisyutsuRireki.Count > 0)
                    {
                        taishoBi = ((KakeiboDataSet.T_TeikiSisyutsuRirekiRow)dvTeikiSisyutsuRireki[0].Row).TeikiSishutsuRirekiTaishoBi;
                    }
                    insertSisyutsuData = GetInsertSisyutsuData(row, taishoBi);

                    // Steps LoopIncrement months at a time from ShiharaibiFrom through
                    // ShiharaibiTo inclusive. Each step yields one expense row, one history row
                    // and possibly a balance update.
                    for (DateTime ymd = insertSisyutsuData.ShiharaibiFrom; ymd <= insertSisyutsuData.ShiharaibiTo; ymd = ymd.AddMonths(insertSisyutsuData.LoopIncrement))
                    {
                        // cymend starts as the last day of ymd's month. It is moved back to the
                        // item's payment day when that day is smaller. In a 30-day month, payment
                        // day 25 gives the 25th, while payment day 31 is not below 30, so the 30th
                        // stays. In a 28-day month, payment day 30 gives the 28th. Only the year
                        // and month of ymd are used.
                        DateTime cymend = new DateTime(ymd.Year, ymd.Month, 1).AddMonths(1).AddDays(-1);

                        if (insertSisyutsuData.TeikiSisyutsuRow.TeikisisyutsuShiharaibi < cymend.Day)
                        {
                            cymend = new DateTime(ymd.Year, ymd.Month, insertSisyutsuData.TeikiSisyutsuRow.TeikisisyutsuShiharaibi);
                        }

                        #region 出金データ追加処理
                        // Each generated row is marked as a regular-payment expense (kubun TEIKI)
                        // and flagged Insert, so UpdateSisyutsu takes the insert path for it.
                        KakeiboDataSet.T_SisyutsuRow rowSisyutsu = dtSisyutsu.NewT_SisyutsuRow();

                        rowSisyutsu.SisyutsuBi = cymend;
                        rowSisyutsu.SisyutsuHimokuCode = insertSisyutsuData.TeikiSisyutsuRow.TeikisisyutsuHimokuCode;
                        if (!insertSisyutsuData.TeikiSisyutsuRow.IsTeikisisyutsuUchiwakeMeiNull())
                        {
                            rowSisyutsu.SisyutsuUchiwakeMei = insertSisyutsuData.TeikiSisyutsuRow.TeikisisyutsuUchiwakeMei;
                        }
                        rowSisyutsu.SisyutsuKubun = KakeiboConst.kubun.TEIKI;
                        rowSisyutsu.SisyutsuGokei = insertSisyutsuData.TeikiSisyutsuRow.TeikisisyutsuKingaku;
                        rowSisyutsu.SisyutsuSaveKubun = false;
                        // The entry date is the current time, so these rows appear in
                        // SelectSisyutsu for today's date.
                        rowSisyutsu.SisyutsuTonyubi = DateTime.Now;
                        rowSisyutsu.HensyuFlg = (int)HensyuCode.Insert;

                        rowSisyutsu.SisyutsuTenpoMei = string.Empty;
                        rowSisyutsu.SisyutsuTenpoAddress = string.Empty;
                        rowSisyutsu.SisyutsuTenpoTel = string.Empty;

                        // The store name is first blanked and then replaced with the recurring
                        // item's name (Hinmei).
                        rowSisyutsu.SisyutsuTenpoMei = insertSisyutsuData.TeikiSisyutsuRow.TeikisisyutsuHinmei;

						//支払区分
						rowSisyutsu.SisyutsuShiharaiKubun = insertSisyutsuData.TeikiSisyutsuRow.TeikisisyutsuShiharaiKubun;

						//初期化
						rowSisyutsu.SisyutsuBankID = 0;
                        // Every payment-target field starts at 0, with the payment date at
                        // DateTime.MinValue. Only the field matching the payment type is filled in
                        // below, so the other IDs stay 0.
                        rowSisyutsu.SisyutsuCreditID = 0;
                        rowSisyutsu.SisyutsuShiharaiBi = DateTime.MinValue;
                        rowSisyutsu.SisyutsuHikiotoshiKubun = 0;
                        rowSisyutsu.SisyutsuEMoneyID = 0;
                        rowSisyutsu.SisyutsuPointCardID = 0;

						//支払区分により、支払先を設定する。
						if (rowSisyutsu.SisyutsuShiharaiKubun == (int)ShiharaiKubun.Bank)
						{
							//銀行引き落とし
							rowSisyutsu.SisyutsuBankID = insertSisyutsuData.TeikiSisyutsuRow.TeikisisyutsuBankID;
						}
						else if (rowSisyutsu.SisyutsuShiharaiKubun == (int)ShiharaiKubun.CreditCard)
                        {
                            //クレジット
                            rowSisyutsu.SisyutsuCreditID = insertSisyutsuData.TeikiSisyutsuRow.TeikisisyutsuCreditID;
                            // For a credit card, the withdrawal date comes from getHikiotoshiBi,
                            // based on the expense date and the card ID, and the withdrawal kind
                            // stays 0.
                            rowSisyutsu.SisyutsuShiharaiBi = getHikiotoshiBi(rowSisyutsu.SisyutsuBi, rowSisyutsu.SisyutsuCreditID);
                            rowSisyutsu.SisyutsuHikiotoshiKubun = 0;
                        }
                        else if (rowSisyutsu.SisyutsuShiharaiKubun == (int)ShiharaiKubun.ElectronicMoney)
                        {
                            //電子マネー
                            rowSisyutsu.SisyutsuEMoneyID = insertSisyutsuData.TeikiSisyutsuRow.TeikisisyutsuEMoneyID;
                        }
                        else if (rowSisyutsu.SisyutsuShiharaiKubun == (int)ShiharaiKubun.PointCard)
                        {
                            //ポイントカード
                            rowSisyutsu.SisyutsuPointCardID = insertSisyutsuData.TeikiSisyutsuRow.TeikisisyutsuPointCardID;
                        }

						dtSisyutsu.AddT_SisyutsuRow(rowSisyutsu);
                        #endregion

                        #region 履歴テーブル追加処理
                        KakeiboDataSet.T_TeikiSisyutsuRirekiRow rowRireki = dtRireki.NewT_TeikiSisyutsuRirekiRow();

                        // The history target date equals the expense date cymend, and the history
                        // row is linked to the item by its ID. A later run reads this date back as
                        // the item's latest taishoBi.
                        rowRireki.TeikiSishutsuRirekiTaishoBi = cymend;
                        rowRireki.TeikiSishutsuRirekiDate = DateTime.Now;
                        rowRireki.TeikiSishutsuRirekiTeikiSisyutsuID = insertSisyutsuData.TeikiSisyutsuRow.TeikisisyutsuID;

                        dtRireki.AddT_TeikiSisyutsuRirekiRow(rowRireki);

                        #endregion

                        // 支払区分ごとに残高を更新（銀行/電子マネー/ポイントカードのみ）
                        switch (rowSisyutsu.SisyutsuShiharaiKubun)
                        {
                            // Bank, electronic-money and point-card balances are reduced by the
                            // expense amount for each generated row. Credit cards and any other
                            // payment type change no balance here. Each balance row is read again
                            // on every step before it is reduced.
                            case (int)ShiharaiKubun.Bank:
                                KakeiboDataSet.M_BankRow rowBank = SelectBank(rowSisyutsu.SisyutsuBankID);
                                // For example, a balance of 10000 and an amount of 3000 leave
                                // 7000.
                                rowBank.BankAmount = rowBank.BankAmount - rowSisyutsu.SisyutsuGokei;

                                UpdateBank(rowSisyutsu.SisyutsuBankID, rowBank);
                                break;

                            case (int)ShiharaiKubun.ElectronicMoney:
                                KakeiboDataSet.M_ElectronicMoneyRow rowElectronicMoney = SelectElectronicMoney(rowSisyutsu.SisyutsuEMoneyID);
                                rowElectronicMoney.ElectronicMoneyAmount = rowElectronicMoney.ElectronicMoneyAmount - rowSisyutsu.SisyutsuGokei;

                                UpdateElectronicMoney(rowSisyutsu.SisyutsuEMoneyID, rowElectronicMoney);
                                break;

                            case (int)ShiharaiKubun.PointCard:
                                KakeiboDataSet.M_PointCardRow rowPointCard = SelectPointCard(rowSisyutsu.SisyutsuPointCardID);
                                rowPointCard.PointCardPointKingaku = rowPointCard.PointCardPointKingaku - rowSisyutsu.SisyutsuGokei;

                                UpdatePointCard(rowSisyutsu.SisyutsuPointCardID, rowPointCard);
                                break;

                            default:
                                break;

                        }

                    }


                }

				//出金情報
                rtn = UpdateSisyutsu(ref dtSisyutsu, false);

				//定期出金履歴
				InsertTeikiSisyutsuRireki(dtRireki, false);

                // Commits only after the expense rows and the history rows have both been saved,
                // so a failure in either rolls back everything done under this transaction.
                Commit();
            }
			catch (KakeiboException ke)
			{
                Rollback();
				throw ke;
			}
            catch (Exception ex)
            {
                Rollback();
                var msg = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR, KakeiboConst.classID.CLSDBACCESS, 47);
                throw new KakeiboException(ex, msg);
            }

            return rtn;
        }
        #endregion

        #endregion

        #region 定期出金履歴

        #region 定期出金履歴データセットの取得
        /// <summary>
        /// 定期出金と定期出金履歴のデータテーブルを取得するメソッドです
        /// </summary>
        /// <returns>処理が正常終了した場合：終了していない定期出金とその履歴を持った家計簿データセット<BR/>
        /// 上記以外：KakeiboException</returns>
        public KakeiboDataSet SelectTeikiSisyutsuRireki()
        {
            KakeiboDataSet ds = new KakeiboDataSet();
            KakeiboDataSet trDs;
            try
            {
                ClsDbAccessIF.ClsOleDbParams p = new ClsDbAccessIF.ClsOleDbParams();

                p.Add(new ClsDbAccessIF.ClsOleDbParam("@Today", OleDbType.Date, DateTime.Today));
                // Active here means no end date, or an end date later than today. This is a wider
                // set than SelectTeikiSisyutsu returns, so an item whose end date lies in the
                // future still generates expenses.
                ds = Select(ds.M_TeikiSisyutsu.TableName, "SELECT *, 0 AS HensyuFlg FROM M_TeikiSisyutsu WHERE (TeikisisyutsuTo IS NULL) OR (TeikisisyutsuTo > @Today) ORDER BY TeikisisyutsuID; ", p);

				// History rows are joined to their items and filtered on the joined item's end
				// date with the same condition, ordered by item ID and then history ID. They are
				// imported into ds so that items and history share one dataset.
				trDs = Select(ds.T_TeikiSisyutsuRireki.TableName,
                              "SELECT T1.TeikiSisyutsuRirekiID, T1.TeikiSishutsuRirekiTaishoBi, T1.TeikiSishutsuRirekiDate, T1.TeikiSishutsuRirekiTeikiSisyutsuID " +
                              "FROM T_TeikiSisyutsuRireki AS T1 " +
                              "LEFT OUTER JOIN M_TeikiSisyutsu AS T2 ON T1.TeikiSishutsuRirekiTeikiSisyutsuID = T2.TeikisisyutsuID " +
                              "WHERE (T2.TeikisisyutsuTo IS NULL) OR (T2.TeikisisyutsuTo > @Today) " +
                              "ORDER BY T1.TeikiSishutsuRirekiTeikiSisyutsuID, T1.TeikiSisyutsuRirekiID; ", p);
                foreach (KakeiboDataSet.T_TeikiSisyutsuRirekiRow row in trDs.T_TeikiSisyutsuRireki)
                {
                    ds.T_TeikiSisyutsuRireki.ImportRow(row);
                }

            }
            catch (KakeiboException ke)
            {
                throw ke;
            }
            catch (Exception ex)
            {
                var msg = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR, KakeiboConst.classID.CLSDBACCESS, 50);
                throw new KakeiboException(ex, msg);
            }

            return ds;
        }
        #endregion

        #region 定期出金履歴データテーブルの挿入
        /// <summary>
		/// 指定された定期出金履歴データテーブルを元に定期出金履歴を登録するメソッドです
		/// </summary>
		/// <param name="dt">登録する定期出金履歴データテーブル</param>
		/// <param name="transaction">トランザクション機能を使用する</param>
		/// <returns>処理が正常終了した場合：true<BR/>
		/// 更新行が無い場合：false<BR/>
		/// 上記以外：KakeiboException</returns>
		public bool InsertTeikiSisyutsuRireki(KakeiboDataSet.T_TeikiSisyutsuRirekiDataTable dt, params bool[] transaction)
        {
            // OR-ed with the result of each insert; it stays false when dt is empty.
            bool rtn = false;
            bool blnTransaction = true;

            try
            {
				// Same transaction rule as UpdateSisyutsu: a transaction is used by default, and
				// false as the first value joins the caller's.
				if (transaction.Length > 0)
				{
					blnTransaction = transaction[0];
				}

				if (blnTransaction)
				{
					BeginTransaction();
				}

				// Every row of dt is inserted, whatever its state. The history ID column is not
				// listed, which leaves its value to the database.
				foreach (KakeiboDataSet.T_TeikiSisyutsuRirekiRow row in dt)
				{
					ClsDbAccessIF.ClsOleDbParams p = new ClsDbAccessIF.ClsOleDbParams();

					//対象日
					p.Add(new ClsDbAccessIF.ClsOleDbParam("@TaishoBi", OleDbType.Date,
						row.TeikiSishutsuRirekiTaishoBi));

					//日付
					p.Add(new ClsDbAccessIF.ClsOleDbParam("@Date", OleDbType.Date,
						row.TeikiSishutsuRirekiDate));

					//キー（定期出金ＩＤ）
					p.Add(new ClsDbAccessIF.ClsOleDbParam("@TeikiSisyutsuID", OleDbType.Integer,
						row.TeikiSishutsuRirekiTeikiSisyutsuID));

					//定期出金履歴に登録
					rtn |= Execute("INSERT INTO T_TeikiSisyutsuRireki " +
								   "( TeikiSishutsuRirekiTaishoBi, TeikiSishutsuRirekiDate, TeikiSishutsuRirekiTeikiSisyutsuID ) " +
								   "VALUES " +
								   "( @TaishoBi, @Date, @TeikiSisyutsuID); ", p);

				}

				// Commits, or below rolls back, only when this call began the transaction.
				if (blnTransaction)
				{
					Commit();
				}
			}
            catch (KakeiboException ke)
            {
                if (blnTransaction)
                {
                    Rollback();
                }
                throw ke;
            }
            catch (Exception ex)
            {
                if (blnTransaction)
                {
                    Rollback();
                }
                var msg = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR, KakeiboConst.classID.CLSDBACCESS, 51);
                throw new KakeiboException(ex, msg);
            }
            return rtn;
        }
        #endregion

        #endregion
    }
}
