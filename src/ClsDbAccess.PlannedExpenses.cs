 /*
  * Reads and writes an OLE DB household-ledger database for point cards, planned expenses,
  * credit-card debits and bank lookups, passing SQL text and a ClsOleDbParams list to the shared
  * Select and Execute helpers. Deletes are soft: they stamp a date into a SakujoBi column, and the
  * list queries keep only rows where that column is null. Planned-expense rows carry a HensyuFlg
  * edit code, which UpdateSisyutsuYotei turns into INSERT, UPDATE or soft-delete statements.
  * InsertSisyutsuOfSisyutsuYotei and UpdateBankToSisyutsuCredit each open one transaction and call
  * other methods with their own transactions switched off, so balances, posted expenses and flags
  * commit or roll back together. Failures reach callers as KakeiboException, with a message chosen
  * by method number and catch site.
  */
 using System;
 using System.Data;
 using System.Data.OleDb;

 namespace jp.co.alritor.ocr.ykakeibo
 {
     /// <summary>
     /// DB操作クラス
     /// </summary>
     public partial class ClsDbAccess : ClsDbAccessIF
     {
         #region M_PointCardに関する処理

         /// <summary>
         /// ポイントカード情報を更新をします。
         /// </summary>
         /// <param name="pointCardID">変更対象のポイントカードID</param>
         /// <param name="newRow">登録内容</param>
         /// <returns>正常=true</returns>
         public bool UpdatePointCard(int pointCardID, KakeiboDataSet.M_PointCardRow newRow)
         {
             // ret stays false unless Execute completes. The OleDbException path below returns it
             // unchanged, so a swallowed database error always reports false.
             bool ret = false;

             try
             {
                    // Parameters are added in the order their placeholders appear in the UPDATE
                    // text: name, amount, then the ID in the WHERE clause. Keep the two in step
                    // when editing, because OLE DB text commands bind parameters by position, not
                    // by name.
                    ClsOleDbParams oleDbParams = new ClsOleDbParams();
                    oleDbParams.Add(new ClsOleDbParam("@PointCardName",
                                                        OleDbType.VarWChar,
                                                        newRow.PointCardName));

                    oleDbParams.Add(new ClsOleDbParam("@PointCardPointKingaku",
                                                        OleDbType.Decimal,
                                                        newRow.PointCardPointKingaku));

                    oleDbParams.Add(new ClsOleDbParam("@PointCardID",
                                                        OleDbType.Integer,
                                                        pointCardID));
                 // The card's key comes from the pointCardID argument, not from newRow, and only
                 // newRow's name and amount are written. The bool that Execute reports becomes the
                 // method's result.
                 ret = Execute(
                     "UPDATE M_PointCard " +
                     "SET PointCardName = @PointCardName, " +
                     "PointCardPointKingaku = @PointCardPointKingaku " +
                     "WHERE (PointCardID = @PointCardID); "
                     , oleDbParams);
             }
             catch (KakeiboException w){
                 // 上のブロックで適切に設定されたのでそのまま投げる
                 throw w;
             }
             catch (OleDbException oleEx)
             {
                 // エラーコード
                 //   3022 重複データが発生しました。
                 foreach (OleDbError err in oleEx.Errors)
                 {
                     // Each error in the collection is checked. If any one has SQLState "3022",
                     // the method returns false at once without raising, so callers get a plain
                     // failure result instead of an exception for that case.
                     switch (err.SQLState)
                     {
                         case "3022":
                            return ret;
                     }
                 }
                 // Any other OLE DB failure is wrapped with catch-site number 2. This keeps it
                 // apart from the general catch below, which uses 1.
                 clsKakeiboMsg kakeiboMsg = Program.kakeiboMessages.getMessage(
                                 KakeiboConst.messageID.DBACCESSERROR,
                                 KakeiboConst.classID.CLSDBACCESS, (int)MethordNo4.UpdatePointCard, 2);
                 throw new KakeiboException(oleEx, kakeiboMsg);
             }
             catch (Exception ex)
             {
                 // Anything else thrown in the try block, for example while building the
                 // parameters from newRow, ends up here and is wrapped with catch-site number 1.
                 clsKakeiboMsg kakeiboMsg = Program.kakeiboMessages.getMessage(
                                 KakeiboConst.messageID.DBACCESSERROR,
                                 KakeiboConst.classID.CLSDBACCESS,
                                 (int)MethordNo4.UpdatePointCard, 1);
                 throw new KakeiboException(ex, kakeiboMsg);
             }

             // Reached only when Execute returned normally, so its bool is passed back unchanged.
             return ret;
         }

         /// <summary>
         /// ポイントカード情報を更新をします。
         /// </summary>
         /// <param name="oldRow">変更対象の行</param>
         /// <param name="newRow">登録内容</param>
         /// <returns>正常=true</returns>
         public bool UpdatePointCard(KakeiboDataSet.M_PointCardRow oldRow, 
                                     KakeiboDataSet.M_PointCardRow newRow)
         {
             bool ret = false;

             try
             {
                 // Delegates to the ID-based overload, taking the key from oldRow and the values
                 // from newRow, so oldRow's own name and amount are ignored. That overload already
                 // turns its failures into a KakeiboException or a false result, so the general
                 // catch below mostly sees errors raised before the call, such as a null oldRow.
                 ret = UpdatePointCard(oldRow.PointCardID, newRow);
             }
             catch (KakeiboException w)
             {
                 // 上のブロックで適切に設定されたのでそのまま投げる
                 throw w;
             }
             catch (Exception ex)
             {
                 // Catch-site number 3 differs from the two numbers the inner overload uses, so
                 // the message shows that the failure arose in this wrapper.
                 clsKakeiboMsg kakeiboMsg = Program.kakeiboMessages.getMessage(
                                 KakeiboConst.messageID.DBACCESSERROR,
                                 KakeiboConst.classID.CLSDBACCESS,
                                 (int)MethordNo4.UpdatePointCard, 3);
                 throw new KakeiboException(ex, kakeiboMsg);
             }

             return ret;
         }

         /// <summary>
         /// ポイントカード情報を登録を登録します。
         /// </summary>
         /// <param name="row">登録内容</param>
         /// <returns>正常=true</returns>
         public bool InsertPointCard(KakeiboDataSet.M_PointCardRow row)
         {
             bool ret = false;

             try
             {
                    // Only the name and amount are bound. PointCardID is not listed in the INSERT,
                    // so its value comes from the table definition, and it is not returned to the
                    // caller.
                    ClsOleDbParams oleDbParams = new ClsOleDbParams();
                    oleDbParams.Add(new ClsOleDbParam("@PointCardName",
                                                        OleDbType.VarWChar,
                                                        row.PointCardName));
                    oleDbParams.Add(new ClsOleDbParam("@PointCardPointKingaku",
                                                        OleDbType.Decimal,
                                                        row.PointCardPointKingaku));

                 // Execute's bool is the result. A failure reporting SQLState "3022" makes the
                 // method return false below instead of throwing.
                 ret = Execute(
                     "INSERT INTO M_PointCard (PointCardName, PointCardPointKingaku) " +
                     "VALUES (@PointCardName, @PointCardPointKingaku); "
                     , oleDbParams);
             }
             catch (KakeiboException w){
                 // 上のブロックで適切に設定されたのでそのまま投げる
                 throw w;
             }
             catch (OleDbException oleEx)
             {
                 // エラーコード
                 //   3022 重複データが発生しました。
                 foreach (OleDbError err in oleEx.Errors)
                 {
                     // Same rule as in UpdatePointCard: a single error with SQLState "3022" turns
                     // the whole failure into a false return, and any other OLE DB error is
                     // wrapped with catch-site number 2.
                     switch (err.SQLState)
                     {
                         case "3022":
                             return ret;
                     }
                 }
                 clsKakeiboMsg kakeiboMsg = Program.kakeiboMessages.getMessage(
                                 KakeiboConst.messageID.DBACCESSERROR,
                                 KakeiboConst.classID.CLSDBACCESS, (int)MethordNo4.InsertPointCard, 2);
                 throw new KakeiboException(oleEx, kakeiboMsg);
             }
             catch (Exception ex)
             {
                 clsKakeiboMsg kakeiboMsg = Program.kakeiboMessages.getMessage(
                                 KakeiboConst.messageID.DBACCESSERROR,
                                 KakeiboConst.classID.CLSDBACCESS,
                                 (int)MethordNo4.InsertPointCard, 1);
                 throw new KakeiboException(ex, kakeiboMsg);
             }

             return ret;
         }

         /// <summary>
         /// ポイントカード情報を削除（PointCardSakujoBi項目を設定）します。
         /// </summary>
         /// <param name="pointCardID">削除対象のポイントカードID</param>
         /// <returns>正常=true</returns>
         public bool DeletePointCard(int pointCardID)
         {
             bool ret = false;

             try
             {
                    ClsOleDbParams oleDbParams = new ClsOleDbParams();
                    // DateTime.Today has a midnight time, so the stamp records only the day. The
                    // row itself stays in M_PointCard, and calling again on the same card
                    // overwrites the earlier stamp.
                    oleDbParams.Add(new ClsOleDbParam("@PointCardSakujoBi",
                                                        OleDbType.Date,
                                                        DateTime.Today));
                    oleDbParams.Add(new ClsOleDbParam("@PointCardID",
                                                        OleDbType.Integer,
                                                        pointCardID));
                 // This method has no OleDbException branch, so a "3022" state or any other
                 // database error is wrapped as a general failure with catch-site number 1.
                 ret = Execute(
                     "UPDATE M_PointCard " +
                     "SET PointCardSakujoBi = @PointCardSakujoBi " +
                     "WHERE (PointCardID = @PointCardID); "
                     , oleDbParams);
             }
             catch (KakeiboException w)
             {
                 // 上のブロックで適切に設定されたのでそのまま投げる
                 throw w;
             }
             catch (Exception ex)
             {
                 clsKakeiboMsg kakeiboMsg = Program.kakeiboMessages.getMessage(
                                 KakeiboConst.messageID.DBACCESSERROR,
                                 KakeiboConst.classID.CLSDBACCESS,
                                 (int)MethordNo4.DeletePointCard, 1);
                 throw new KakeiboException(ex, kakeiboMsg);
             }

             return ret;
         }

         /// <summary>
         /// ポイントカード情報を削除（PointCardSakujoBi項目を設定）します。
         /// </summary>
         /// <param name="row">削除対象のポイントカード情報</param>
         /// <returns>正常=true</returns>
         public bool DeletePointCard(KakeiboDataSet.M_PointCardRow row)
         {
             bool ret = false;

             try
             {
                 // Catch-site number 2 marks failures raised in this wrapper before the ID-based
                 // overload runs, such as a null row.
                 ret = DeletePointCard(row.PointCardID);
             }
             catch (KakeiboException w)
             {
                 // 上のブロックで適切に設定されたのでそのまま投げる
                 throw w;
             }
             catch (Exception ex)
             {
                 clsKakeiboMsg kakeiboMsg = Program.kakeiboMessages.getMessage(
                                 KakeiboConst.messageID.DBACCESSERROR,
                                 KakeiboConst.classID.CLSDBACCESS,
                                 (int)MethordNo4.DeletePointCard, 2);
                 throw new KakeiboException(ex, kakeiboMsg);
             }

             return ret;
         }
         #endregion

         #region T_SisyutsuYoteiに関する処理

         /// <summary>
         /// 出費予定情報を取得します。
         /// </summary>
         /// <returns>出費予定情報テーブル</returns>
         public KakeiboDataSet.T_SisyutsuYoteiDataTable SelectSisyutsuYotei()
         {
             // The new dataset only supplies the T_SisyutsuYotei table name. The dataset returned
             // by Select holds the loaded rows and replaces it.
             KakeiboDataSet ds = new KakeiboDataSet();
             try
             {
                 ClsOleDbParams oleDbParams = new ClsOleDbParams();

                 // The constant "0 AS HensyuFlg" gives every fetched row an unedited code. Callers
                 // change it to an insert, update or delete code, and UpdateSisyutsuYotei writes
                 // back only rows where it is nonzero. Soft-deleted plans are left out, and the
                 // rows are ordered by SisyutsuYoteiID.
                 ds = Select(ds.T_SisyutsuYotei.TableName,
                       "SELECT *, 0 AS HensyuFlg FROM T_SisyutsuYotei WHERE (SisyutsuYoteiSakujoBi IS NULL) " +
                       "ORDER BY SisyutsuYoteiID; ", oleDbParams);
             }
             catch (KakeiboException w)
             {
                 // 上のブロックで適切に設定されたのでそのまま投げる
                 throw w;
             }
             catch (Exception ex)
             {
                 clsKakeiboMsg kakeiboMsg = Program.kakeiboMessages.getMessage(
                                 KakeiboConst.messageID.DBACCESSERROR,
                                 KakeiboConst.classID.CLSDBACCESS,
                                 (int)MethordNo4.SelectSisyutsuYotei, 1);
                 throw new KakeiboException(ex, kakeiboMsg);
             }

             // Only the table is returned. It still belongs to the dataset produced by Select.
             return ds.T_SisyutsuYotei;
         }

         /// <summary>
         /// 出費予定情報を更新をします。
         /// </summary>
         /// <param name="dt">出費予定情報</param>
         /// <param name="transaction">トランザクション使用フラグ</param>
         /// <returns>正常=true</returns>
         public bool UpdateSisyutsuYotei(KakeiboDataSet.T_SisyutsuYoteiDataTable dt,
                                         params bool[] transaction)
         {
             bool ret = false;

             // Transactions are on by default. Passing false as the first params value lets a
             // caller that already opened a transaction, such as InsertSisyutsuOfSisyutsuYotei,
             // include these writes in it. Any values after the first are ignored.
             bool transactionEnable = true;
             try
             {
                 // トランザクションを使用するかどうか
                 if (transaction.Length > 0)
                 {
                     transactionEnable = transaction[0];
                 }
                 // With transactions on, BeginTransaction runs before any row is written. The
                 // Commit or Rollback below then ends the transaction, whether the loop succeeds
                 // or throws.
                 if (transactionEnable)
                 {
                     // トランザクション開始
                     BeginTransaction();
                 }

                 // DefaultView is the table's shared view, so this filter stays set on the
                 // caller's table after the method returns. Rows with HensyuFlg 0 are skipped, so
                 // a table with no edits runs no SQL and returns false.
                 DataView dv = dt.DefaultView;
                 // 変更されているデータのみ抜粋
                 dv.RowFilter = "HensyuFlg <> 0 ";

                 foreach (DataRowView drv in dv)
                 {
                     // Each flagged row gets its own statement and a fresh parameter list, so no
                     // value carries over from the previous row.
                     KakeiboDataSet.T_SisyutsuYoteiRow row
                         = (KakeiboDataSet.T_SisyutsuYoteiRow)drv.Row;
                     ClsOleDbParams oleDbParams = new ClsOleDbParams();

                     string sql = string.Empty;
                     // The switch picks the statement from the edit code. Codes other than Insert,
                     // Update and Delete reach default, which skips the row without executing any
                     // SQL.
                     switch ((HensyuCode)row.HensyuFlg)
                     {
                         case HensyuCode.Insert:
                             // The eleven placeholders appear in the same order as the Add calls
                             // below. Keep them matched if columns are added or moved.
                             sql = "INSERT INTO T_SisyutsuYotei ( " +
                                   "SisyutsuYoteiHimokuCode, SisyutsuYoteiUchiwakeMei, " +
                                   "SisyutsuYoteiTenpoMei, SisyutsuYoteiKingaku, " +
                                   "SisyutsuYoteiShiharaibi, SisyutsuYoteiShiharaiKubun, " +
                                   "SisyutsuYoteiBankID, SisyutsuYoteiCreditID, " +
                                   "SisyutsuYoteiEMoneyID, SisyutsuYoteiPointCardID, " +
                                   "SisyutsuYoteiKeijyoKubun ) " +
                                   "VALUES ( " +
                                   "@HimokuCode, @UchiwakeMei, @TenpoMei, " +
                                   "@Kingaku, @Shiharaibi, @ShiharaiKubun, @BankID, " +
                                   "@CreditID, @EMoneyID, @PointCardID, @KeijyoKubun) ";

                             // 内訳名
                             string uchiwakeMei = string.Empty;
                             // A null inner-name or store-name column is written as an empty
                             // string rather than as a database null.
                             if (row.IsSisyutsuYoteiUchiwakeMeiNull() == false)
                             {
                                 uchiwakeMei = row.SisyutsuYoteiUchiwakeMei;
                             }

                             // 店舗名
                             string tenpoMei = string.Empty;
                             if (row.IsSisyutsuYoteiTenpoMeiNull() == false)
                             {
                                 tenpoMei = row.SisyutsuYoteiTenpoMei;
                             }

                             // All four payment-target IDs are written whatever the payment kind.
                             // InsertSisyutsuOfSisyutsuYotei later reads only the one that matches
                             // SisyutsuYoteiShiharaiKubun.
                             oleDbParams.Add(new ClsOleDbParam("@HimokuCode",
                                                                OleDbType.Integer,
                                                                row.SisyutsuYoteiHimokuCode));
                             oleDbParams.Add(new ClsOleDbParam("@UchiwakeMei",
                                                                OleDbType.VarWChar,
                                                                 uchiwakeMei));
                             oleDbParams.Add(new ClsOleDbParam("@TenpoMei",
                                                                OleDbType.VarWChar,
                                                                tenpoMei));
                             oleDbParams.Add(new ClsOleDbParam("@Kingaku",
                                                                OleDbType.Decimal,
                                                                row.SisyutsuYoteiKingaku));
                             oleDbParams.Add(new ClsOleDbParam("@Shiharaibi",
                                                                OleDbType.Date,
                                                                row.SisyutsuYoteiShiharaibi));
                             oleDbParams.Add(new ClsOleDbParam("@ShiharaiKubun",
                                                                OleDbType.TinyInt,
                                                                row.SisyutsuYoteiShiharaiKubun));
                             oleDbParams.Add(new ClsOleDbParam("@BankID",
                                                                OleDbType.Integer,
                                                                row.SisyutsuYoteiBankID));
                             oleDbParams.Add(new ClsOleDbParam("@CreditID",
                                                                OleDbType.Integer,
                                                                row.SisyutsuYoteiCreditID));
                             oleDbParams.Add(new ClsOleDbParam("@EMoneyID",
                                                                OleDbType.Integer,
                                                                row.SisyutsuYoteiEMoneyID));
                             oleDbParams.Add(new ClsOleDbParam("@PointCardID",
                                                                OleDbType.Integer,
                                                                row.SisyutsuYoteiPointCardID));
                             oleDbParams.Add(new ClsOleDbParam("@KeijyoKubun",
                                                                OleDbType.TinyInt,
                                                                row.SisyutsuYoteiKeijyoKubun));
                             break;

                         case HensyuCode.Update:
                             // The UPDATE rewrites every editable column, so the row must carry
                             // its full current contents, not just the changed fields.
                             // InsertSisyutsuOfSisyutsuYotei copies each column into the row it
                             // flags for update.
                             sql = "UPDATE T_SisyutsuYotei SET " +
                                   "SisyutsuYoteiHimokuCode = @HimokuCode, " +
                                   "SisyutsuYoteiUchiwakeMei = @UchiwakeMei, " +
                                   "SisyutsuYoteiTenpoMei = @TenpoMei, " +
                                   "SisyutsuYoteiKingaku = @Kingaku, " +
                                   "SisyutsuYoteiShiharaibi = @Shiharaibi, " +
                                   "SisyutsuYoteiShiharaiKubun = @ShiharaiKubun, " +
                                   "SisyutsuYoteiBankID = @BankID, " +
                                   "SisyutsuYoteiCreditID = @CreditID, " +
                                   "SisyutsuYoteiEMoneyID = @EMoneyID, " +
                                   "SisyutsuYoteiPointCardID = @PointCardID, " +
                                   "SisyutsuYoteiKeijyoKubun = @KeijyoKubun " +
                                   "WHERE (SisyutsuYoteiID = @SisyutsuYoteiID); ";

                             // 内訳名
                             string uchiwakeMei1 = string.Empty;
                             if (row.IsSisyutsuYoteiUchiwakeMeiNull() == false)
                             {
                                 uchiwakeMei1 = row.SisyutsuYoteiUchiwakeMei;
                             }

                             // 店舗名
                             string tenpoMei1 = string.Empty;
                             if (row.IsSisyutsuYoteiTenpoMeiNull() == false)
                             {
                                 tenpoMei1 = row.SisyutsuYoteiTenpoMei;
                             }

                             // The key is written into the SQL text as a number instead of being
                             // bound, so only the eleven SET values go through oleDbParams. For
                             // example, ID 42 turns the clause into "WHERE (SisyutsuYoteiID =
                             // 42)".
                             sql = sql.Replace("@SisyutsuYoteiID", Convert.ToString(row.SisyutsuYoteiID));

                             oleDbParams.Add(new ClsOleDbParam("@HimokuCode",
                                                                OleDbType.Integer,
                                                                row.SisyutsuYoteiHimokuCode));
                             oleDbParams.Add(new ClsOleDbParam("@UchiwakeMei",
                                                                OleDbType.VarWChar,
                                                                uchiwakeMei1));
                             oleDbParams.Add(new ClsOleDbParam("@TenpoMei",
                                                                OleDbType.VarWChar,
                                                                tenpoMei1));
                             oleDbParams.Add(new ClsOleDbParam("@Kingaku",
                                                                OleDbType.Decimal,
                                                                row.SisyutsuYoteiKingaku));
                             oleDbParams.Add(new ClsOleDbParam("@Shiharaibi",
                                                                OleDbType.Date,
                                                                row.SisyutsuYoteiShiharaibi));
                             oleDbParams.Add(new ClsOleDbParam("@ShiharaiKubun",
                                                                OleDbType.TinyInt,
                                                                row.SisyutsuYoteiShiharaiKubun));
                             oleDbParams.Add(new ClsOleDbParam("@BankID",
                                                                OleDbType.Integer,
                                                                row.SisyutsuYoteiBankID));
                             oleDbParams.Add(new ClsOleDbParam("@CreditID",
                                                                OleDbType.Integer,
                                                                row.SisyutsuYoteiCreditID));
                             oleDbParams.Add(new ClsOleDbParam("@EMoneyID",
                                                                OleDbType.Integer,
                                                                row.SisyutsuYoteiEMoneyID));
                             oleDbParams.Add(new ClsOleDbParam("@PointCardID",
                                                                OleDbType.Integer,
                                                                row.SisyutsuYoteiPointCardID));
                             oleDbParams.Add(new ClsOleDbParam("@KeijyoKubun",
                                                                OleDbType.TinyInt,
                                                                row.SisyutsuYoteiKeijyoKubun));
                             break;

                         case HensyuCode.Delete:
                             // Delete is soft: the row keeps its data and gets the current date in
                             // SisyutsuYoteiSakujoBi. Both select methods in this file then skip
                             // it.
                             sql = "UPDATE T_SisyutsuYotei SET " +
                                   "SisyutsuYoteiSakujoBi = @Today " +
                                   "WHERE (SisyutsuYoteiID = @SisyutsuYoteiID); ";

                             sql = sql.Replace("@SisyutsuYoteiID", Convert.ToString(row.SisyutsuYoteiID));

                             // Only @Today is bound. The key was placed into the text by the
                             // Replace call above, just as in the Update branch.
                             oleDbParams.Add(new ClsOleDbParam("@Today",
                                                                OleDbType.Date,
                                                                DateTime.Today));
                             break;
                         default:
                             continue;
                     }
                     // ret is overwritten for each row, so after several flagged rows it reflects
                     // only the last statement. With rows A, B and C flagged, a false from B is
                     // replaced by C's true.
                     ret = Execute(sql, oleDbParams);
                 }
                 
                 // Commit happens only after every flagged row has run. A throw from any statement
                 // skips it and goes to a catch below.
                 if (transactionEnable)
                 {
                     // トランザクション終了
                     Commit();
                 }
             }
             catch (KakeiboException w)
             {
                 // Rollback is skipped when the caller turned the transaction off. The outer
                 // caller's own catch is then left to undo the work.
                 if (transactionEnable)
                 {
                 // ロールバック
                 Rollback();
                 }
                 // 上のブロックで適切に設定されたのでそのまま投げる
                 throw w;
             }
             catch (Exception ex)
             {
                 if (transactionEnable)
                 {
                 // ロールバック
                 Rollback();
                 }
                 // Wrapped with the UpdateSisyutsuYotei method number and catch-site number 1.
                 clsKakeiboMsg kakeiboMsg = Program.kakeiboMessages.getMessage(
                                 KakeiboConst.messageID.DBACCESSERROR,
                                 KakeiboConst.classID.CLSDBACCESS,
                                 (int)MethordNo4.UpdateSisyutsuYotei, 1);
                 throw new KakeiboException(ex, kakeiboMsg);
             }

             return ret;
         }

         /// <summary>
         /// その日の出費予定情報を取得します。
         /// </summary>
         /// <param name="shiteibi">対象日</param>
         /// <returns>出費予定情報テーブル</returns>
         public KakeiboDataSet.T_SisyutsuYoteiDataTable SelectTodaySisyutsuYotei(DateTime shiteibi)
         {
             KakeiboDataSet ds = new KakeiboDataSet();
             try
             {
                    ClsOleDbParams oleDbParams = new ClsOleDbParams();
                    // The due date is compared with the full value of shiteibi, time of day
                    // included, using <=. So every unposted plan due on or before that moment is
                    // returned, including overdue plans from earlier days.
                    oleDbParams.Add(new ClsOleDbParam("@Shiteibi",
                                                        OleDbType.Date,
                                                        shiteibi));
                 // SisyutsuYoteiKeijyoKubun = 0 keeps only plans not yet posted.
                 // InsertSisyutsuOfSisyutsuYotei sets it to 1 after posting, so the same plan is
                 // not returned again. Soft-deleted plans are left out.
                 ds = Select(ds.T_SisyutsuYotei.TableName,
                       "SELECT *, 0 AS HensyuFlg FROM T_SisyutsuYotei " +
                       "WHERE (SisyutsuYoteiSakujoBi IS NULL) " +
                       "AND (SisyutsuYoteiShiharaibi <= @Shiteibi) " +
                       "AND (SisyutsuYoteiKeijyoKubun = 0) " +
                       "ORDER BY SisyutsuYoteiID; ", oleDbParams);
             }
             catch (KakeiboException w)
             {
                 // 上のブロックで適切に設定されたのでそのまま投げる
                 throw w;
             }
             catch (Exception ex)
             {
                 // This reuses the SelectSisyutsuYotei method number with catch-site 2, so its
                 // messages differ from the full list query only by that second number.
                 clsKakeiboMsg kakeiboMsg = Program.kakeiboMessages.getMessage(
                                 KakeiboConst.messageID.DBACCESSERROR,
                                 KakeiboConst.classID.CLSDBACCESS,
                                 (int)MethordNo4.SelectSisyutsuYotei, 2);
                 throw new KakeiboException(ex, kakeiboMsg);
             }

             return ds.T_SisyutsuYotei;
         }

         /// <summary>
         /// その日の出費予定情報の出費登録を行います。
         /// </summary>
         /// <param name="shiteibi">対象日</param>
         /// <returns>正常=true</returns>
         public bool InsertSisyutsuOfSisyutsuYotei(DateTime shiteibi)
         {
             bool ret = false;

             try
             {
                 // One transaction covers the whole posting: new expense rows, updated plan rows
                 // and every balance change. UpdateSisyutsu and UpdateSisyutsuYotei are called
                 // with false so they join this transaction instead of opening their own.
                 BeginTransaction();

                 // Two in-memory tables collect the work: new T_Sisyutsu rows to insert, and
                 // copies of the processed plan rows to mark as posted. Both tables are written
                 // only after the loop ends.
                 KakeiboDataSet.T_SisyutsuDataTable inSisyutsu = new KakeiboDataSet.T_SisyutsuDataTable();
                 KakeiboDataSet.T_SisyutsuYoteiDataTable inSisyutsuYotei = new KakeiboDataSet.T_SisyutsuYoteiDataTable();
                 // SelectTodaySisyutsuYotei supplies every non-deleted, unposted plan due on or
                 // before shiteibi.
                 foreach (KakeiboDataSet.T_SisyutsuYoteiRow row in SelectTodaySisyutsuYotei(shiteibi))
                 {
                     // 出費予定情報を出費情報へ転送
                     KakeiboDataSet.T_SisyutsuRow sisyutsuRow = inSisyutsu.NewT_SisyutsuRow();

                     // The expense date is the plan's payment date, not the day this runs, so an
                     // overdue plan is booked on its original day.
                     sisyutsuRow.SisyutsuBi = row.SisyutsuYoteiShiharaibi;
                     sisyutsuRow.SisyutsuHimokuCode = row.SisyutsuYoteiHimokuCode;

                     if (row.IsSisyutsuYoteiUchiwakeMeiNull() == false)
                     {
                         sisyutsuRow.SisyutsuUchiwakeMei = row.SisyutsuYoteiUchiwakeMei;
                     }
                     sisyutsuRow.SisyutsuKubun = KakeiboConst.kubun.TEIKI;  // 出費予定から転送するのは定期出金で登録した結果なので、3:定期出金を設定する。

                     sisyutsuRow.SisyutsuGokei = row.SisyutsuYoteiKingaku;
                     sisyutsuRow.SisyutsuSaveKubun = false;
                     // SisyutsuTonyubi takes the current time. It records when the posting
                     // happened, as distinct from the expense date set above.
                     sisyutsuRow.SisyutsuTonyubi = DateTime.Now;
                     sisyutsuRow.HensyuFlg = (int)HensyuCode.Insert;
                     // Address and phone stay empty. The store name set to empty here is replaced
                     // a few lines below by the plan's store name.
                     sisyutsuRow.SisyutsuTenpoMei = string.Empty;
                     sisyutsuRow.SisyutsuTenpoAddress = string.Empty;
                     sisyutsuRow.SisyutsuTenpoTel = string.Empty;

                     sisyutsuRow.SisyutsuTenpoMei = row.SisyutsuYoteiTenpoMei;
                     sisyutsuRow.SisyutsuShiharaiKubun = row.SisyutsuYoteiShiharaiKubun;
                     // All four payment targets and the debit date are reset first, then only the
                     // one that matches the payment kind is filled. So an expense paid from a bank
                     // never carries a credit or point-card ID copied from the plan, and
                     // DateTime.MinValue remains the debit date for every kind except credit card.
                     sisyutsuRow.SisyutsuBankID = 0;
                     sisyutsuRow.SisyutsuCreditID = 0;
                     sisyutsuRow.SisyutsuShiharaiBi = DateTime.MinValue;
                     sisyutsuRow.SisyutsuHikiotoshiKubun = 0;
                     sisyutsuRow.SisyutsuEMoneyID = 0;
                     sisyutsuRow.SisyutsuPointCardID = 0;
                     if (sisyutsuRow.SisyutsuShiharaiKubun == (int)ShiharaiKubun.Bank)
                     {
                         sisyutsuRow.SisyutsuBankID = row.SisyutsuYoteiBankID;
                     }
                     else if (sisyutsuRow.SisyutsuShiharaiKubun == (int)ShiharaiKubun.CreditCard)
                     {
                         sisyutsuRow.SisyutsuCreditID = row.SisyutsuYoteiCreditID;
                         // getHikiotoshiBi derives the debit date from the expense date and the
                         // card. SisyutsuHikiotoshiKubun stays 0, which is the value
                         // UpdateBankToSisyutsuCredit looks for before it marks a row as debited.
                         sisyutsuRow.SisyutsuShiharaiBi = getHikiotoshiBi(sisyutsuRow.SisyutsuBi, sisyutsuRow.SisyutsuCreditID);
                         sisyutsuRow.SisyutsuHikiotoshiKubun = 0;
                     }
                     else if (sisyutsuRow.SisyutsuShiharaiKubun == (int)ShiharaiKubun.ElectronicMoney)
                     {
                         sisyutsuRow.SisyutsuEMoneyID = row.SisyutsuYoteiEMoneyID;
                     }
                     else if (sisyutsuRow.SisyutsuShiharaiKubun == (int)ShiharaiKubun.PointCard)
                     {
                         sisyutsuRow.SisyutsuPointCardID = row.SisyutsuYoteiPointCardID;
                     }
                     // The row joins the batch that is passed to UpdateSisyutsu after the loop,
                     // with its HensyuFlg already set to Insert.
                     inSisyutsu.AddT_SisyutsuRow(sisyutsuRow);


                     // 処理済みになった出費予定情報を該当行のデータが反映済みに
                     KakeiboDataSet.T_SisyutsuYoteiRow sisyutsuYoteiRow = inSisyutsuYotei.NewT_SisyutsuYoteiRow();

                     // The copy keeps the original SisyutsuYoteiID so the Update branch of
                     // UpdateSisyutsuYotei targets the same row. It must fill every column,
                     // because that UPDATE writes all of them.
                     sisyutsuYoteiRow.SisyutsuYoteiID = row.SisyutsuYoteiID;
                     sisyutsuYoteiRow.SisyutsuYoteiHimokuCode = row.SisyutsuYoteiHimokuCode;
                     if (row.IsSisyutsuYoteiUchiwakeMeiNull() == false)
                     {
                         sisyutsuYoteiRow.SisyutsuYoteiUchiwakeMei = row.SisyutsuYoteiUchiwakeMei;
                     }
                     sisyutsuYoteiRow.SisyutsuYoteiTenpoMei = row.SisyutsuYoteiTenpoMei;
                     sisyutsuYoteiRow.SisyutsuYoteiKingaku = row.SisyutsuYoteiKingaku;
                     sisyutsuYoteiRow.SisyutsuYoteiShiharaibi = row.SisyutsuYoteiShiharaibi;
                     sisyutsuYoteiRow.SisyutsuYoteiShiharaiKubun = row.SisyutsuYoteiShiharaiKubun;

                     // Null payment IDs in the source are replaced by 0, so after posting those
                     // columns hold 0 instead of null.
                     sisyutsuYoteiRow.SisyutsuYoteiBankID = 0;
                     sisyutsuYoteiRow.SisyutsuYoteiCreditID = 0;
                     sisyutsuYoteiRow.SisyutsuYoteiEMoneyID = 0;
                     sisyutsuYoteiRow.SisyutsuYoteiPointCardID = 0;

                     if (row.IsSisyutsuYoteiBankIDNull() == false)
                     {
                         sisyutsuYoteiRow.SisyutsuYoteiBankID = row.SisyutsuYoteiBankID;
                     }
                     if (row.IsSisyutsuYoteiCreditIDNull() == false)
                     {
                         sisyutsuYoteiRow.SisyutsuYoteiCreditID = row.SisyutsuYoteiCreditID;
                     }
                     if (row.IsSisyutsuYoteiEMoneyIDNull() == false)
                     {
                         sisyutsuYoteiRow.SisyutsuYoteiEMoneyID = row.SisyutsuYoteiEMoneyID;
                     }
                     if (row.IsSisyutsuYoteiPointCardIDNull() == false)
                     {
                         sisyutsuYoteiRow.SisyutsuYoteiPointCardID = row.SisyutsuYoteiPointCardID;
                     }

                     // KeijyoKubun 1 marks the plan as posted and drops it from
                     // SelectTodaySisyutsuYotei. HensyuFlg Update lets the row pass the HensyuFlg
                     // <> 0 filter and take the UPDATE branch.
                     sisyutsuYoteiRow.SisyutsuYoteiKeijyoKubun = 1;
                     sisyutsuYoteiRow.HensyuFlg = (int)HensyuCode.Update;

                     inSisyutsuYotei.AddT_SisyutsuYoteiRow(sisyutsuYoteiRow);


                     // 出金先金額も減額する
                     switch (sisyutsuYoteiRow.SisyutsuYoteiShiharaiKubun)
                     {
                         // Balances change at once inside the transaction, one plan at a time. The
                         // plan's kind picks the account type, and the expense row's ID picks the
                         // account; that ID was filled above only for the matching kind.
                         case (int)ShiharaiKubun.Bank:
                             { // 銀行
                                 // Example: a plan of 3000 paid from a bank holding 50000 reads
                                 // the bank, lowers its amount to 47000 and writes it back by ID.
                                 // The result may be negative.
                                 KakeiboDataSet.M_BankRow mBankRow = SelectBank(sisyutsuRow.SisyutsuBankID);
                                 mBankRow.BankAmount -= sisyutsuRow.SisyutsuGokei;
                                 UpdateBank(sisyutsuRow.SisyutsuBankID, mBankRow);
                             }
                             break;
                         case (int)ShiharaiKubun.ElectronicMoney:
                             { // 電子マネー
                                 // The same read, subtract and write pattern is used for
                                 // electronic money, with the expense row's EMoneyID.
                                 KakeiboDataSet.M_ElectronicMoneyRow mElectronicMoneyRow = SelectElectronicMoney(sisyutsuRow.SisyutsuEMoneyID);
                                 mElectronicMoneyRow.ElectronicMoneyAmount -= sisyutsuRow.SisyutsuGokei;
                                 UpdateElectronicMoney(sisyutsuRow.SisyutsuEMoneyID, mElectronicMoneyRow);
                             }
                             break;
                         case (int)ShiharaiKubun.PointCard:
                             { // ポイントカード
                                 // For point cards the amount comes off PointCardPointKingaku
                                 // through UpdatePointCard. That method returns false instead of
                                 // throwing on a "3022" state, and its result is not checked here.
                                 KakeiboDataSet.M_PointCardRow mPointCardRow = SelectPointCard(sisyutsuRow.SisyutsuPointCardID);
                                 mPointCardRow.PointCardPointKingaku -= sisyutsuRow.SisyutsuGokei;
                                 UpdatePointCard(sisyutsuRow.SisyutsuPointCardID, mPointCardRow);
                             }
                             break;
                         case (int)ShiharaiKubun.Money:           // 現金から出金する場合は、残高履歴情報テーブルを生成しない。
                         case (int)ShiharaiKubun.CreditCard:         // クレジットカードから出金する場合は、残高履歴情報テーブルを生成しない。
                             break;
                     }
                 }

                 // 出費情報を登録・更新処理を実行
                 ret = UpdateSisyutsu(ref inSisyutsu, new bool[] { false });
                 // 出費予定情報の出費登録項目を登録済にする
                 UpdateSisyutsuYotei(inSisyutsuYotei, new bool[] { false });

                 // Commit runs only after both the expense insert and the plan update have
                 // finished. The method's result comes from UpdateSisyutsu alone, because
                 // UpdateSisyutsuYotei's bool is discarded. With no due plans, both receive empty
                 // tables and the transaction still commits.
                 Commit();
             }
             catch (KakeiboException w)
             {
                 // ロールバック
                 Rollback();
                 // 上のブロックで適切に設定されたのでそのまま投げる
                 throw w;
             }
             catch (Exception ex)
             {
                 // ロールバック
                 Rollback();
                 // Non-Kakeibo failures, including those from the balance helpers, are rolled back
                 // above and then wrapped with catch-site number 1.
                 clsKakeiboMsg kakeiboMsg = Program.kakeiboMessages.getMessage(
                                 KakeiboConst.messageID.DBACCESSERROR,
                                 KakeiboConst.classID.CLSDBACCESS,
                                 (int)MethordNo4.InsertSisyutsuOfSisyutsuYotei, 1);
                 throw new KakeiboException(ex, kakeiboMsg);
             }

             return ret;
         }
 
         #endregion

         #region クレジットカード引き落とし
 
         /// <summary>
         /// Charges card expenses whose debit date falls on or before hikiotoshibi to each card's
         /// debit bank, then flags them as debited, all in one transaction. Rows are chosen by
         /// SisyutsuShiharaiKubun 3 and SisyutsuHikiotoshiKubun 0, so after a successful run a
         /// later call does not charge the same rows again.
         /// </summary>
         public void UpdateBankToSisyutsuCredit(DateTime hikiotoshibi)
         {
             // The new dataset only supplies the V_SisyutsuCredit table name; Select's returned
             // dataset replaces it.
             KakeiboDataSet ds = new KakeiboDataSet();
             try
             {
                 // トランザクション開始
                 BeginTransaction();

                 ClsOleDbParams oleDbParams;

                 // 本日の引落対象データを取得
                 oleDbParams = new ClsOleDbParams();
                 // Example: hikiotoshibi at 15:30 on a given day becomes midnight at the start of
                 // the next day. The "< bound" test then takes every debit date on that day at any
                 // time, plus all earlier ones still pending.
                 oleDbParams.Add(new ClsOleDbParam("@SisyutsuShiharaiBiTo",
                                                     OleDbType.Date,
                                                     hikiotoshibi.Date.AddDays(1)));     // 引落日は当日指定なので、指定日翌日より前

                 // Only the amount and the debit bank of each pending charge are read. The join on
                 // CreditID matches the card whether or not it has been deleted, so every charge
                 // marked as debited below is also taken from its bank here.
                 ds = Select(ds.V_SisyutsuCredit.TableName,
                               "SELECT Ts.SisyutsuGokei, Tc.CreditHikiotoshiBank " +
                               "FROM T_Sisyutsu AS Ts, M_CreditCard AS Tc " +
                               "WHERE (Ts.SisyutsuSakujobi IS NULL) " +
                               "AND (Ts.SisyutsuShiharaiKubun = 3) " +
                               "AND (Ts.SisyutsuHikiotoshiKubun = 0) " +
                               "AND (Ts.SisyutsuShiharaiBi < @SisyutsuShiharaiBiTo)" +
                               "AND (Ts.SisyutsuCreditID = Tc.CreditID)", oleDbParams);

                 // 引落先銀行から金額を減額
                 foreach (KakeiboDataSet.V_SisyutsuCreditRow vSisyutsuCreditRow in ds.V_SisyutsuCredit)
                 {
                     // Each row re-reads its bank, so several charges on one bank add up. Charges
                     // of 1000 and 500 on a bank holding 10000 leave 8500, provided the second
                     // read sees the first write.
                     KakeiboDataSet.M_BankRow mBankRow = SelectBank(vSisyutsuCreditRow.CreditHikiotoshiBank);
                     mBankRow.BankAmount -= vSisyutsuCreditRow.SisyutsuGokei;
                     // The bank is updated by the BankID of the row just read, which is the
                     // CreditHikiotoshiBank passed to SelectBank. The UPDATE that follows reuses
                     // the same parameter list, so its date bound is exactly the one used by the
                     // select.
                     UpdateBank(mBankRow.BankID, mBankRow);
                 }
                 // 引き落とし済みとする
                 Execute("UPDATE T_Sisyutsu AS Ts " +
                               "SET Ts.SisyutsuHikiotoshiKubun = 1 " +
                               "WHERE (Ts.SisyutsuSakujobi IS NULL) " +
                               "AND (Ts.SisyutsuShiharaiKubun = 3) " +
                               "AND (Ts.SisyutsuHikiotoshiKubun = 0) " +
                               "AND (Ts.SisyutsuShiharaiBi < @SisyutsuShiharaiBiTo)", oleDbParams);

                 // トランザクション終了
                 Commit();
             }
             catch (KakeiboException w)
             {
                 // ロールバック
                 Rollback();
                 // 上のブロックで適切に設定されたのでそのまま投げる
                 throw w;
             }
             catch (Exception ex)
             {
                 // ロールバック
                 Rollback();

                 // After the rollback, the failure is wrapped with the UpdateBankToSisyutsuCredit
                 // method number and catch-site number 1.
                 clsKakeiboMsg kakeiboMsg = Program.kakeiboMessages.getMessage(
                                 KakeiboConst.messageID.DBACCESSERROR,
                                 KakeiboConst.classID.CLSDBACCESS,
                                 (int)MethordNo4.UpdateBankToSisyutsuCredit, 1);
                 throw new KakeiboException(ex, kakeiboMsg);
             }
         }       
         #endregion

         #region その他支出(Maintenance)
 
         #region Bankテーブルを操作

         /// <summary>
         /// 銀行情報を取得
         /// </summary>
         /// <returns>銀行情報テーブル</returns>
         public KakeiboDataSet.M_BankDataTable SelectBank()
         {
             KakeiboDataSet ds = new KakeiboDataSet();
             try
             {
                 ClsOleDbParams oleDbParams = new ClsOleDbParams();

                 // Only banks without a BankSakujoBi are listed, ordered by BankID. Each row gets
                 // HensyuFlg 0, as in the plan list.
                 ds = Select(ds.M_Bank.TableName,
                             "SELECT *, 0 AS HensyuFlg FROM M_Bank WHERE (BankSakujoBi IS NULL) " +
                             "ORDER BY BankID; ", oleDbParams);
             }
             catch (KakeiboException w)
             {
                 // Rethrown unchanged, so the message already chosen by the helper is kept instead
                 // of being replaced by a SelectBank one.
                 throw w;
             }
             catch (Exception ex)
             {
                 clsKakeiboMsg kakeiboMsg = Program.kakeiboMessages.getMessage(
                                 KakeiboConst.messageID.DBACCESSERROR,
                                 KakeiboConst.classID.CLSDBACCESS,
                                 (int)MethordNo3.SelectBank, 1);
                 throw new KakeiboException(ex, kakeiboMsg);
             }

             return ds.M_Bank;
         }

         /// <summary>
         /// 銀行情報を取得
         /// </summary>
         /// <param name="bankID">銀行情報ID</param>
         /// <returns>銀行情報</returns>
         public KakeiboDataSet.M_BankRow SelectBank(int bankID)
         {
             KakeiboDataSet ds = new KakeiboDataSet();
             try
             {
                 ClsOleDbParams oleDbParams = new ClsOleDbParams();
                 oleDbParams.Add(new ClsOleDbParam("@BankID",
                                                     OleDbType.Integer,
                                                     bankID));

                 // There is no BankSakujoBi filter, so a soft-deleted bank is still found by its
                 // ID. The balance updates above read banks through this overload.
                 ds = Select(ds.M_Bank.TableName,
                             "SELECT * FROM M_Bank WHERE (BankID = @BankID);"
                             , oleDbParams);
             }
             catch (KakeiboException w)
             {
                 throw w;
             }
             catch (Exception ex)
             {
                 clsKakeiboMsg kakeiboMsg = Program.kakeiboMessages.getMessage(
                                 KakeiboConst.messageID.DBACCESSERROR,
                                 KakeiboConst.classID.CLSDBACCESS,
                                 (int)MethordNo3.SelectBank, 2);
                 throw new KakeiboException(ex, kakeiboMsg);
             }

             // The first row is cast to M_BankRow. If no bank has that ID, Rows[0] throws outside
             // the try block, so that exception reaches the caller without being wrapped.
             return (KakeiboDataSet.M_BankRow)ds.M_Bank.Rows[0];
         }

         /// <summary>
         /// 銀行情報を取得
         /// </summary>
         /// <param name="bankName">銀行名</param>
         /// <returns>銀行情報</returns>
         public int SelectBank(string bankName)
         {
             KakeiboDataSet ds = new KakeiboDataSet();
             try
             {
                 ClsOleDbParams oleDbParams = new ClsOleDbParams();
                 oleDbParams.Add(new ClsOleDbParam("@BankName",
                                                     OleDbType.VarWChar,
                                                     bankName));

                 // The name must match exactly, and soft-deleted banks are ignored.
                 ds = Select(ds.M_Bank.TableName,
                             "SELECT * FROM M_Bank WHERE (BankName = @BankName) AND (BankSakujoBi IS NULL);"
                             , oleDbParams);
             }
             catch (KakeiboException w)
             {
                 throw w;
             }
             catch (Exception ex)
             {
                 clsKakeiboMsg kakeiboMsg = Program.kakeiboMessages.getMessage(
                                 KakeiboConst.messageID.DBACCESSERROR,
                                 KakeiboConst.classID.CLSDBACCESS,
                                 (int)MethordNo3.SelectBank, 3);
                 throw new KakeiboException(ex, kakeiboMsg);
             }

             // Returns a count, not a row: the number of active banks with that name, or 0 when
             // there are none.
             return ds.M_Bank.Count;
         }

         /// <summary>
         /// 使用中の銀行情報を探す
         /// </summary>
         /// <param name="bankID">銀行情報ID</param>
         /// <returns>使用件数</returns>
         public int SelectUsedBankInShisyutsuT(int bankID)
         {
             string sql;
             // The bank payment kind is written into the SQL text as its integer value, while the
             // bank ID is bound. Only non-deleted expenses paid from this bank are counted.
             sql = "SELECT SisyutsuID FROM T_Sisyutsu WHERE (SisyutsuShiharaiKubun = " + Convert.ToString((int)ShiharaiKubun.Bank) + ") AND (SisyutsuBankID = @BankID) AND (SisyutsuSakujobi IS NULL);";

             KakeiboDataSet ds = new KakeiboDataSet();
             try
             {
                 ClsOleDbParams oleDbParams = new ClsOleDbParams();
                 oleDbParams.Add(new ClsOleDbParam("@BankID",
                                                     OleDbType.Integer,
                                                     bankID));

                 ds = Select(ds.T_Sisyutsu.TableName, sql
                                                     , oleDbParams);
             }
             catch (KakeiboException w)
             {
                 throw w;
             }
             catch (Exception ex)
             {
                 // All of these bank lookups report under the SelectBank method number and differ
                 // only in the catch-site number, which is 4 here.
                 clsKakeiboMsg kakeiboMsg = Program.kakeiboMessages.getMessage(
                                 KakeiboConst.messageID.DBACCESSERROR,
                                 KakeiboConst.classID.CLSDBACCESS,
                                 (int)MethordNo3.SelectBank, 4);
                 throw new KakeiboException(ex, kakeiboMsg);
             }

             // Returns the number of matching expense rows, or 0 when the bank is unused in
             // T_Sisyutsu.
             return ds.T_Sisyutsu.Count;
         }

         /// <summary>
         /// 使用中の銀行情報を探す
         /// </summary>
         /// <param name="bankID">銀行情報ID</param>
         /// <returns>使用件数</returns>
         public int SelectUsedBankInCreditM(int bankID)
         {
             string sql;
             // Counts non-deleted credit cards whose debit bank is this bank, using catch-site
             // number 5 on failure.
             sql = "SELECT CreditID FROM M_CreditCard WHERE (CreditHikiotoshiBank = @BankID) AND (CreditSakujoBi IS NULL);";

             KakeiboDataSet ds = new KakeiboDataSet();
             try
             {
                 ClsOleDbParams oleDbParams = new ClsOleDbParams();
                 oleDbParams.Add(new ClsOleDbParam("@BankID",
                                                     OleDbType.Integer,
                                                     bankID));

                 ds = Select(ds.M_CreditCard.TableName, sql
                                                     , oleDbParams);
             }
             catch (KakeiboException w)
             {
                 throw w;
             }
             catch (Exception ex)
             {
                 clsKakeiboMsg kakeiboMsg = Program.kakeiboMessages.getMessage(
                                 KakeiboConst.messageID.DBACCESSERROR,
                                 KakeiboConst.classID.CLSDBACCESS,
                                 (int)MethordNo3.SelectBank, 5);
                 throw new KakeiboException(ex, kakeiboMsg);
             }

             // Returns 0 when no active card debits this bank.
             return ds.M_CreditCard.Count;
         }

         /// <summary>
         /// 使用中の銀行情報を探す
         /// </summary>
         /// <param name="bankID">銀行情報ID</param>
         /// <returns>使用件数</returns>
         public int SelectUsedBankInTeikiShisyutsuM(int bankID)
         {
             string sql;
             // A recurring expense counts only while TeikisisyutsuTo is null. Entries with an end
             // date are not counted, even if they name this bank with the bank payment kind.
             sql = "SELECT TeikisisyutsuID FROM M_TeikiSisyutsu WHERE (TeikisisyutsuShiharaiKubun = " + Convert.ToString((int)ShiharaiKubun.Bank) + ") AND (TeikisisyutsuBankID = @BankID) AND (TeikisisyutsuTo IS NULL);";

             KakeiboDataSet ds = new KakeiboDataSet();
             try
             {
                 ClsOleDbParams oleDbParams = new ClsOleDbParams();
                 oleDbParams.Add(new ClsOleDbParam("@BankID",
                                                     OleDbType.Integer,
                                                     bankID));

                 ds = Select(ds.M_TeikiSisyutsu.TableName, sql
                                                     , oleDbParams);
             }
             catch (KakeiboException w)
             {
                 throw w;
             }
             catch (Exception ex)
             {
                 clsKakeiboMsg kakeiboMsg = Program.kakeiboMessages.getMessage(
                                 KakeiboConst.messageID.DBACCESSERROR,
                                 KakeiboConst.classID.CLSDBACCESS,
                                 (int)MethordNo3.SelectBank, 6);
                 throw new KakeiboException(ex, kakeiboMsg);
             }

             // Returns the number of open recurring expenses using this bank; failures above are
             // marked with catch-site number 6.
             return ds.M_TeikiSisyutsu.Count;
         }

         #endregion
 
         #endregion

     }
 }
