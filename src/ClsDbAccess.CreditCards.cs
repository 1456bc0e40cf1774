/*
 * Provides the bank and credit-card master queries and updates, checks of whether a bank or card
 * is still referenced by transaction tables, the card payment-date calculation and a per-account
 * monthly withdrawal summary. Each database method builds SQL, fills a ClsOleDbParams list and
 * hands both to the class's Select or Execute. Select methods then read their rows from the data
 * set that Select returns. Deletions are soft: they stamp today's date into a deletion-date
 * column. The card list and name lookup skip rows where that column is set. Most methods rethrow
 * an existing KakeiboException as is and wrap any other failure in a KakeiboException built from a
 * message looked up in Program.kakeiboMessages. The row-based update and delete overloads only
 * take the ID from the row and delegate to the ID-based ones.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Data;

namespace jp.co.alritor.ocr.ykakeibo
{
    /// <summary>
    /// データベースアクセス
    /// </summary>
    public partial class ClsDbAccess : ClsDbAccessIF
    {
        #region 使用中銀行検索

        /// <summary>
        /// 支出予定_T：使用中銀行検索
        /// </summary>
        /// <param name="bankID">銀行ID</param>
        /// <returns>検索件数</returns>
        public int SelectUsedBankInSisyutsuYoteiT(int bankID)
        {
            // Only the bank ID is bound as a parameter. The payment-type code is the enum's
            // integer value, written straight into the SQL text. Planned expenses with a deletion
            // date are excluded, so soft-deleted rows do not count as using the bank.
            string sql =
                  "SELECT SisyutsuYoteiID "
                + "FROM T_SisyutsuYotei "
                + "WHERE (SisyutsuYoteiShiharaiKubun = " + Convert.ToString((int)ShiharaiKubun.Bank) + ") "
                + "AND (SisyutsuYoteiSakujoBi IS NULL) "
                + "AND (SisyutsuYoteiBankID = @BankID);";

            KakeiboDataSet ds = new KakeiboDataSet();

            try
            {
                ClsOleDbParams p = new ClsOleDbParams();
                p.Add(new ClsOleDbParam("@BankID", OleDbType.Integer, bankID));
                // Select returns a data set whose table, named by the first argument, holds the
                // fetched rows. The fresh ds created above only supplies that table name and is
                // replaced here.
                ds = Select(ds.T_SisyutsuYotei.TableName, sql, p);
            }
            catch (KakeiboException e)
            {
                throw e;
            }
            catch (Exception e)
            {
                // Any failure other than a KakeiboException is wrapped. Each catch site in this
                // file passes a different pair of numbers to getMessage.
                clsKakeiboMsg messageData = Program.kakeiboMessages.getMessage(
                    KakeiboConst.messageID.DBACCESSERROR
                , KakeiboConst.classID.CLSDBACCESS
                , 3001
                , 7);
                throw new KakeiboException(e, messageData);
            }

            // Returns the number of matching rows, so zero means no active planned expense paid by
            // bank refers to this bank.
            return ds.T_SisyutsuYotei.Count;
        }

        /// <summary>
        /// 収入_T：使用中銀行検索
        /// </summary>
        /// <param name="bankID">銀行ID</param>
        /// <returns>検索件数</returns>
        public int SelectUsedBankInSyunyuT(int bankID)
        {
            // Same shape as the planned-expense check, but it runs against income rows whose
            // deposit type is bank and whose deletion date is empty.
            string sql =
                  "SELECT SyunyuID "
                + "FROM T_Syunyu "
                + "WHERE (SyunyuNyukin = " + Convert.ToString((int)Nyukin.Bank) + ") "
                + "AND (SyunyuSakujobi IS NULL) "
                + "AND (SyunyuBankID = @BankID);";

            KakeiboDataSet ds = new KakeiboDataSet();

            try
            {
                ClsOleDbParams p = new ClsOleDbParams();
                p.Add(new ClsOleDbParam("@BankID", OleDbType.Integer, bankID));
                ds = Select(ds.T_Syunyu.TableName, sql, p);
            }
            catch (KakeiboException e)
            {
                throw e;
            }
            catch (Exception e)
            {
                clsKakeiboMsg messageData = Program.kakeiboMessages.getMessage(
                    KakeiboConst.messageID.DBACCESSERROR
                , KakeiboConst.classID.CLSDBACCESS
                , 3001
                , 8);
                throw new KakeiboException(e, messageData);
            }

            // Row count of active bank-deposit income rows that reference the bank. Zero means
            // none.
            return ds.T_Syunyu.Count;
        }
        #endregion

        #region 銀行_Mの更新・削除

        /// <summary>
        /// 銀行_M：更新
        /// </summary>
        /// <param name="bankID">銀行ID</param>
        /// <param name="newRow">更新後DataRow</param>
        /// <returns>更新件数</returns>
        public bool UpdateBank(int bankID, KakeiboDataSet.M_BankRow newRow)
        {
            bool success = false;

            // Overwrites only the name and amount of the row with this ID. The deletion date and
            // any other columns keep their values.
            string sql =
                  "UPDATE M_Bank "
                + "SET    BankName = @BankName "
                + ",      BankAmount = @BankAmount "
                + "WHERE (BankID = @BankID); ";

            ClsOleDbParams p;

            try
            {
                // Parameters are added in the order their placeholders appear in the SQL, with the
                // WHERE key last. Keep that order when editing, because OLE DB binds parameters by
                // position.
                p = new ClsOleDbParams();
                p.Add(new ClsOleDbParam("@BankName", OleDbType.VarWChar, newRow.BankName));
                p.Add(new ClsOleDbParam("@BankAmount", OleDbType.Decimal, newRow.BankAmount));
                p.Add(new ClsOleDbParam("@BankID", OleDbType.Integer, bankID));
                success = Execute(sql, p);
            }
            catch (KakeiboException e)
            {
                throw e;
            }
            catch (OleDbException e)
            {
                // If any error in the collection reports SQLState 3022, the method returns success
                // instead of throwing. success is still false here, because Execute threw before
                // its result was assigned. All other OLE DB errors are wrapped below.
                foreach (OleDbError er in e.Errors)
                {
                    switch (er.SQLState)
                    {
                        case "3022":
                            return success;
                        default:
                            break;
                    }
                }

                clsKakeiboMsg messageData = Program.kakeiboMessages.getMessage(
                    KakeiboConst.messageID.DBACCESSERROR
                , KakeiboConst.classID.CLSDBACCESS
                , 3002
                , 2);
                throw new KakeiboException(e, messageData);
            }
            catch (Exception e)
            {
                clsKakeiboMsg messageData = Program.kakeiboMessages.getMessage(
                    KakeiboConst.messageID.DBACCESSERROR
                , KakeiboConst.classID.CLSDBACCESS
                , 3002
                , 1);
                throw new KakeiboException(e, messageData);
            }

            return success;
        }

        /// <summary>
        /// 銀行_M：更新
        /// </summary>
        /// <param name="oldRow">更新前DataRow</param>
        /// <param name="newRow">更新後DataRow</param>
        /// <returns>更新件数</returns>
        public bool UpdateBank(KakeiboDataSet.M_BankRow oldRow, KakeiboDataSet.M_BankRow newRow)
        {
            bool success = false;

            try
            {
                // Only oldRow's BankID selects the row to change. The new name and amount come
                // from newRow, and newRow's own BankID is not used.
                success = UpdateBank(oldRow.BankID, newRow);
            }
            catch (KakeiboException e)
            {
                throw e;
            }
            catch (Exception e)
            {
                clsKakeiboMsg messageData = Program.kakeiboMessages.getMessage(
                    KakeiboConst.messageID.DBACCESSERROR
                , KakeiboConst.classID.CLSDBACCESS
                , 3002
                , 3);
                throw new KakeiboException(e, messageData);
            }

            return success;
        }

        /// <summary>
        /// 銀行_M：登録
        /// </summary>
        /// <param name="row">銀行DataRow</param>
        /// <returns>登録件数</returns>
        public bool InsertBank(KakeiboDataSet.M_BankRow row)
        {
            bool success = false;

            // BankID is not in the column list, so this insert does not set it. The deletion date
            // is also left unset, which keeps the new bank active.
            string sql = 
                  "INSERT INTO M_Bank "
                + "(BankName, BankAmount) "
                + "VALUES "
                + "(@BankName, @BankAmount); ";

            ClsOleDbParams p;

            try
            {
                p = new ClsOleDbParams();
                p.Add(new ClsOleDbParam("@BankName", OleDbType.VarWChar, row.BankName));
                p.Add(new ClsOleDbParam("@BankAmount", OleDbType.Decimal, row.BankAmount));
                success = Execute(sql, p);
            }
            catch (KakeiboException e)
            {
                throw e;
            }
            catch (OleDbException e)
            {
                // Same SQLState 3022 handling as in UpdateBank: the method returns false instead
                // of throwing. Any other OLE DB error is wrapped.
                foreach (OleDbError er in e.Errors)
                {
                    switch (er.SQLState)
                    {
                        case "3022":
                            return success;
                        default:
                            break;
                    }
                }

                clsKakeiboMsg messageData = Program.kakeiboMessages.getMessage(
                    KakeiboConst.messageID.DBACCESSERROR
                , KakeiboConst.classID.CLSDBACCESS
                , 3003
                , 2);
                throw new KakeiboException(e, messageData);
            }
            catch (Exception e)
            {
                clsKakeiboMsg messageData = Program.kakeiboMessages.getMessage(
                    KakeiboConst.messageID.DBACCESSERROR
                , KakeiboConst.classID.CLSDBACCESS
                , 3003
                , 1);
                throw new KakeiboException(e, messageData);
            }

            return success;
        }

        /// <summary>
        /// 銀行_M：削除
        /// </summary>
        /// <param name="bankID">銀行ID</param>
        /// <returns>削除件数</returns>
        public bool DeleteBank(int bankID)
        {
            bool success = false;

            try
            {
                ClsOleDbParams p = new ClsOleDbParams();
                // This is a soft delete. The M_Bank row stays and only gets today's date, with a
                // zero time of day, as its deletion date. The date parameter is added first
                // because its placeholder comes before the ID in the SQL.
                p.Add(new ClsOleDbParam("@BankSakujoBi", OleDbType.Date, DateTime.Today));
                p.Add(new ClsOleDbParam("@BankID", OleDbType.Integer, bankID));
                success = Execute(
                  "UPDATE M_Bank "
                + "SET BankSakujoBi = @BankSakujoBi "
                + "WHERE (BankID = @BankID); "
                , p
                );
            }
            catch (KakeiboException e)
            {
                throw e;
            }
            catch (Exception e)
            {
                clsKakeiboMsg messageData = Program.kakeiboMessages.getMessage(
                    KakeiboConst.messageID.DBACCESSERROR
                , KakeiboConst.classID.CLSDBACCESS
                , 3004
                , 1);
                throw new KakeiboException(e, messageData);
            }

            return success;
        }

        /// <summary>
        /// 銀行_M：削除
        /// </summary>
        /// <param name="row">DataRow</param>
        /// <returns>削除件数</returns>
        public bool DeleteBank(KakeiboDataSet.M_BankRow row)
        {
            bool success = false;

            try
            {
                // Delegates with the row's BankID. The DataRow object itself is not changed, so
                // its in-memory deletion date stays as it was.
                success = DeleteBank(row.BankID);
            }
            catch (KakeiboException e)
            {
                throw e;
            }
            catch (Exception e)
            {
                clsKakeiboMsg messageData = Program.kakeiboMessages.getMessage(
                    KakeiboConst.messageID.DBACCESSERROR
                , KakeiboConst.classID.CLSDBACCESS
                , 3004
                , 2);
                throw new KakeiboException(e, messageData);
            }

            return success;
        }
        #endregion

        #region クレジットカード_Mの検索

        /// <summary>
        /// クレジットカード_M：検索
        /// </summary>
        /// <returns>クレジットカードDataTable</returns>
        public KakeiboDataSet.M_CreditCardDataTable SelectCreditCard()
        {
            KakeiboDataSet ds = new KakeiboDataSet();

            try
            {
                ClsOleDbParams p = new ClsOleDbParams();

                // Returns every card without a deletion date, ordered by ID. Each row also carries
                // an extra column HensyuFlg set to the constant 0. The parameter list is empty
                // because the query has no placeholders.
                ds = Select(ds.M_CreditCard.TableName,
                    "SELECT *, 0 AS HensyuFlg FROM M_CreditCard "
                  + "WHERE (CreditSakujoBi IS NULL) "    /* 削除日が設定されていない場合 */
                  + "ORDER BY CreditID; ", p);
            }
            catch (KakeiboException e)
            {
                throw e;
            }
            catch (Exception e)
            {
                clsKakeiboMsg messageData = Program.kakeiboMessages.getMessage(
                    KakeiboConst.messageID.DBACCESSERROR
                , KakeiboConst.classID.CLSDBACCESS
                , 3005
                , 1);
                throw new KakeiboException(e, messageData);
            }

            return ds.M_CreditCard;
        }

        /// <summary>
        /// クレジットカード_M：検索
        /// </summary>
        /// <param name="creditID">クレジットカードID</param>
        /// <returns>クレジットカードDataRow</returns>
        public KakeiboDataSet.M_CreditCardRow SelectCreditCard(int creditID)
        {
            KakeiboDataSet ds = new KakeiboDataSet();

            try
            {
                ClsOleDbParams p = new ClsOleDbParams();
                p.Add(new ClsOleDbParam("@CreditID", OleDbType.Integer, creditID));

                // There is no deletion-date filter here, so a soft-deleted card is still found by
                // its ID.
                ds = Select(ds.M_CreditCard.TableName,
                    "SELECT * FROM M_CreditCard "
                  + "WHERE (CreditID = @CreditID);", p);
            }
            catch (KakeiboException e)
            {
                throw e;
            }
            catch (Exception e)
            {
                clsKakeiboMsg messageData = Program.kakeiboMessages.getMessage(
                    KakeiboConst.messageID.DBACCESSERROR
                , KakeiboConst.classID.CLSDBACCESS
                , 3005
                , 2);
                throw new KakeiboException(e, messageData);
            }

            // The caller must pass an existing ID. With no matching row, Rows[0] throws, and
            // because this line is outside the try, that exception is not wrapped in a
            // KakeiboException.
            return (KakeiboDataSet.M_CreditCardRow)ds.M_CreditCard.Rows[0];
        }

        /// <summary>
        /// クレジットカード_M：クレジットカード名を条件に検索
        /// </summary>
        /// <param name="creditName">クレジット名</param>
        /// <returns>検索件数</returns>
        public int SelectCreditCard(string creditName)
        {
            KakeiboDataSet ds = new KakeiboDataSet();

            try
            {
                ClsOleDbParams p = new ClsOleDbParams();
                p.Add(new ClsOleDbParam("@CreditName", OleDbType.VarWChar, creditName));

                // Exact name match among cards without a deletion date. A nonzero count means an
                // active card already uses this name. Deleted cards with the same name are not
                // counted.
                ds = Select(ds.M_CreditCard.TableName,
                    "SELECT * FROM M_CreditCard "
                  + "WHERE (CreditCardName = @CreditName) "        /* クレジットカード名が同じ場合 */
                  + "AND (CreditSakujoBi IS NULL);", p);           /* 削除日が設定されていない場合 */
            }
            catch (KakeiboException e)
            {
                throw e;
            }
            catch (Exception e)
            {
                clsKakeiboMsg messageData = Program.kakeiboMessages.getMessage(
                  KakeiboConst.messageID.DBACCESSERROR
                , KakeiboConst.classID.CLSDBACCESS
                , 3005
                , 3);
                throw new KakeiboException(e, messageData);
            }

            return ds.M_CreditCard.Count;
        }

        /// <summary>
        /// クレジットカード_M：使用中クレジットカード検索
        /// </summary>
        /// <param name="creditID">クレジットカードID</param>
        /// <returns>検索件数</returns>
        public int SelectUsedCreditCard(int creditID)
        {
            // Counts active expense rows paid by this card. The credit-card payment type is
            // written into the SQL as its enum integer, and only the card ID is a parameter.
            string sql =
                  "SELECT SisyutsuID "
                + "FROM T_Sisyutsu "
                + "WHERE (SisyutsuShiharaiKubun = " + Convert.ToString((int)ShiharaiKubun.CreditCard) + ") "
                + "AND (SisyutsuCreditID = @CreditID) "
                + "AND (SisyutsuSakujobi IS NULL);";

            KakeiboDataSet ds = new KakeiboDataSet();

            try
            {
                ClsOleDbParams p = new ClsOleDbParams();
                p.Add(new ClsOleDbParam("@CreditID", OleDbType.Integer, creditID));
                ds = Select(ds.T_Sisyutsu.TableName, sql, p);
            }
            catch (KakeiboException e)
            {
                throw e;
            }
            catch (Exception e)
            {
                clsKakeiboMsg messageData = Program.kakeiboMessages.getMessage(
                    KakeiboConst.messageID.DBACCESSERROR
                , KakeiboConst.classID.CLSDBACCESS
                , 3005
                , 4);
                throw new KakeiboException(e, messageData);
            }

            return ds.T_Sisyutsu.Count;
        }
        
        /// <summary>
        /// 定期支出M：使用中クレジットカード検索
        /// </summary>
        /// <param name="creditID">クレジットカードID</param>
        /// <returns>検索件数</returns>
        public int SelectUsedCreditCardInTeikiShisyutsuM(int creditID)
        {
            // For recurring expenses, a row counts as active when TeikisisyutsuTo is empty rather
            // than when a deletion date is empty. Entries with an end value set do not count as
            // using the card.
            string sql =
                  "SELECT TeikisisyutsuID "
                + "FROM M_TeikiSisyutsu "
                + "WHERE (TeikisisyutsuShiharaiKubun = " + Convert.ToString((int)ShiharaiKubun.CreditCard) + ") "
                + "AND (TeikisisyutsuCreditID = @CreditID) "
                + "AND (TeikisisyutsuTo IS NULL);";

            KakeiboDataSet ds = new KakeiboDataSet();

            try
            {
                ClsOleDbParams p = new ClsOleDbParams();
                p.Add(new ClsOleDbParam("@CreditID", OleDbType.Integer, creditID));
                ds = Select(ds.M_TeikiSisyutsu.TableName, sql, p);
            }
            catch (KakeiboException e)
            {
                throw e;
            }
            catch (Exception e)
            {
                clsKakeiboMsg messageData = Program.kakeiboMessages.getMessage(
                    KakeiboConst.messageID.DBACCESSERROR
                , KakeiboConst.classID.CLSDBACCESS
                , 3005
                , 5);
                throw new KakeiboException(e, messageData);
            }

            return ds.M_TeikiSisyutsu.Count;
        }
       
        /// <summary>
        /// 支出予定T：使用中クレジットカード検索
        /// </summary>
        /// <param name="creditID">クレジットカードID</param>
        /// <returns>検索件数</returns>
        public int SelectUsedCreditCardInSisyutsuYoteiT(int creditID)
        {
            // Planned expenses count only when they are paid by card, have no deletion date and
            // reference this card ID. The count is returned as is.
            string sql =
                  "SELECT SisyutsuYoteiID "
                + "FROM T_SisyutsuYotei "
                + "WHERE (SisyutsuYoteiShiharaiKubun = " + Convert.ToString((int)ShiharaiKubun.CreditCard) + ") "
                + "AND (SisyutsuYoteiSakujoBi IS NULL) "
                + "AND (SisyutsuYoteiCreditID = @CreditID);";

            KakeiboDataSet ds = new KakeiboDataSet();

            try
            {
                ClsOleDbParams p = new ClsOleDbParams();
                p.Add(new ClsOleDbParam("@CreditID", OleDbType.Integer, creditID));
                ds = Select(ds.T_SisyutsuYotei.TableName, sql, p);
            }
            catch (KakeiboException e)
            {
                throw e;
            }
            catch (Exception e)
            {
                clsKakeiboMsg messageData = Program.kakeiboMessages.getMessage(
                    KakeiboConst.messageID.DBACCESSERROR
                , KakeiboConst.classID.CLSDBACCESS
                , 3005
                , 6);
                throw new KakeiboException(e, messageData);
            }

            return ds.T_SisyutsuYotei.Count;
        }
        #endregion

        #region クレジットカード_Mの更新・削除

        /// <summary>
        /// クレジットカード_M：更新
        /// </summary>
        /// <param name="creditID">クレジットカードID</param>
        /// <param name="newRow">更新後DataRow</param>
        /// <returns>更新件数</returns>
        public bool UpdateCreditCard(int creditID, KakeiboDataSet.M_CreditCardRow newRow)
        {
            bool success = false;

            // Updates the name, closing day, payment-month code, payment day and debit bank of one
            // card. The deletion date is left untouched.
            string sql =
                  "UPDATE M_CreditCard "
                + "SET    CreditCardName = @CreditCardName "
                + ",      CreditShimeBi = @CreditShimeBi "
                + ",      CreditShiharaiTsuki = @CreditShiharaiTsuki "
                + ",      CreditShiharaiBi = @CreditShiharaiBi "
                + ",      CreditHikiotoshiBank = @CreditHikiotoshiBank "
                + "WHERE (CreditID = @CreditID); ";

            ClsOleDbParams p;

            try
            {
                // The six parameters follow the placeholder order in the SQL, and CreditID comes
                // last to match the WHERE clause. Reordering these calls would bind values to the
                // wrong columns.
                p = new ClsOleDbParams();
                p.Add(new ClsOleDbParam("@CreditCardName", OleDbType.VarWChar, newRow.CreditCardName));
                p.Add(new ClsOleDbParam("@CreditShimeBi", OleDbType.Integer, newRow.CreditShimeBi));
                p.Add(new ClsOleDbParam("@CreditShiharaiTsuki", OleDbType.Integer, newRow.CreditShiharaiTsuki));
                p.Add(new ClsOleDbParam("@CreditShiharaiBi", OleDbType.Integer, newRow.CreditShiharaiBi));
                p.Add(new ClsOleDbParam("@CreditHikiotoshiBank", OleDbType.Integer, newRow.CreditHikiotoshiBank));
                p.Add(new ClsOleDbParam("@CreditID", OleDbType.Integer, creditID));
                success = Execute(sql, p);
            }
            catch (KakeiboException e)
            {
                throw e;
            }
            catch (OleDbException e)
            {
                // SQLState 3022 makes the method return false instead of throwing, as in the bank
                // methods. Any other OLE DB error is wrapped with its own message pair.
                foreach (OleDbError er in e.Errors)
                {
                    switch (er.SQLState)
                    {
                        case "3022":
                            return success;
                        default:
                            break;
                    }
                }

                clsKakeiboMsg messageData = Program.kakeiboMessages.getMessage(
                      KakeiboConst.messageID.DBACCESSERROR
                    , KakeiboConst.classID.CLSDBACCESS
                    , 3006
                    , 2);
                throw new KakeiboException(e, messageData);
            }
            catch (Exception e)
            {
                clsKakeiboMsg messageData = Program.kakeiboMessages.getMessage(
                      KakeiboConst.messageID.DBACCESSERROR
                    , KakeiboConst.classID.CLSDBACCESS
                    , 3006
                    , 1);
                throw new KakeiboException(e, messageData);
            }

            return success;
        }

        /// <summary>
        /// クレジットカード_M：更新
        /// </summary>
        /// <param name="oldRow">更新前DataRow</param>
        /// <param name="newRow">更新後DataRow</param>
        /// <returns>更新件数</returns>
        public bool UpdateCreditCard(
            KakeiboDataSet.M_CreditCardRow oldRow
          , KakeiboDataSet.M_CreditCardRow newRow)
        {
            bool success = false;

            try
            {
                // Only oldRow's CreditID picks the card to update. Every new value is read from
                // newRow, and newRow.CreditID is ignored.
                success = UpdateCreditCard(oldRow.CreditID, newRow);
            }
            catch (KakeiboException e)
            {
                throw e;
            }
            catch (Exception e)
            {
                clsKakeiboMsg messageData = Program.kakeiboMessages.getMessage(
                    KakeiboConst.messageID.DBACCESSERROR
                , KakeiboConst.classID.CLSDBACCESS
                , 3006
                , 3);
                throw new KakeiboException(e, messageData);
            }

            return success;
        }

        /// <summary>
        /// クレジットカード_M：登録
        /// </summary>
        /// <param name="row">クレジットカードDataRow</param>
        /// <returns>登録件数</returns>
        public bool InsertCreditCard(KakeiboDataSet.M_CreditCardRow row)
        {
            bool success = false;

            // CreditID and CreditSakujoBi are not in the column list. The new card is therefore
            // active as soon as it is inserted.
            string sql =
                "INSERT INTO M_CreditCard "
                + "(CreditCardName, CreditShimeBi, "
                + "CreditShiharaiTsuki, CreditShiharaiBi, "
                + "CreditHikiotoshiBank) "
              + "VALUES "
                + "(@CreditCardName, @CreditShimeBi, "
                + "@CreditShiharaiTsuki, @CreditShiharaiBi, "
                + "@CreditHikiotoshiBank); ";

            ClsOleDbParams p;

            try
            {
                p = new ClsOleDbParams();
                p.Add(new ClsOleDbParam("@CreditCardName", OleDbType.VarWChar, row.CreditCardName));
                p.Add(new ClsOleDbParam("@CreditShimeBi", OleDbType.Integer, row.CreditShimeBi));
                p.Add(new ClsOleDbParam("@CreditShiharaiTsuki", OleDbType.Integer, row.CreditShiharaiTsuki));
                p.Add(new ClsOleDbParam("@CreditShiharaiBi", OleDbType.Integer, row.CreditShiharaiBi));
                p.Add(new ClsOleDbParam("@CreditHikiotoshiBank", OleDbType.Integer, row.CreditHikiotoshiBank));
                success = Execute(sql, p);
            }
            catch (KakeiboException e)
            {
                throw e;
            }
            catch (OleDbException e)
            {
                // A 3022 SQLState returns false. Other OLE DB errors become a KakeiboException.
                foreach (OleDbError er in e.Errors)
                {
                    switch (er.SQLState)
                    {
                        case "3022":
                            return success;
                        default:
                            break;
                    }
                }

                clsKakeiboMsg messageData = Program.kakeiboMessages.getMessage(
                      KakeiboConst.messageID.DBACCESSERROR
                    , KakeiboConst.classID.CLSDBACCESS
                    , 3007
                    , 2);
                throw new KakeiboException(e, messageData);
            }
            catch (Exception e)
            {
                clsKakeiboMsg messageData = Program.kakeiboMessages.getMessage(
                      KakeiboConst.messageID.DBACCESSERROR
                    , KakeiboConst.classID.CLSDBACCESS
                    , 3007
                    , 1);
                throw new KakeiboException(e, messageData);
            }

            return success;
        }

        /// <summary>
        /// クレジットカード_M：削除
        /// </summary>
        /// <param name="creditID">クレジットカードID</param>
        /// <returns>削除件数</returns>
        public bool DeleteCreditCard(int creditID)
        {
            bool success = false;

            try
            {
                ClsOleDbParams p = new ClsOleDbParams();
                // This is a soft delete that stamps today's date on the card. Rows referencing the
                // card keep their CreditID, and SelectCreditCard(int) can still read the deleted
                // card.
                p.Add(new ClsOleDbParam("@CreditSakujoBi", OleDbType.Date, DateTime.Today));
                p.Add(new ClsOleDbParam("@CreditID", OleDbType.Integer, creditID));
                success = Execute(
                  "UPDATE M_CreditCard "
                + "SET CreditSakujoBi = @CreditSakujoBi "
                + "WHERE (CreditID = @CreditID); "
                , p
                );
            }
            catch (KakeiboException e)
            {
                throw e;
            }
            catch (Exception e)
            {
                clsKakeiboMsg messageData = Program.kakeiboMessages.getMessage(
                  KakeiboConst.messageID.DBACCESSERROR
                , KakeiboConst.classID.CLSDBACCESS
                , 3008
                , 1);
                throw new KakeiboException(e, messageData);
            }

            return success;
        }

        /// <summary>
        /// クレジットカード_M：削除
        /// </summary>
        /// <param name="row">クレジットカードDataRow</param>
        /// <returns>削除件数</returns>
        public bool DeleteCreditCard(KakeiboDataSet.M_CreditCardRow row)
        {
            bool success = false;

            try
            {
                // Delegates with the row's CreditID and leaves the DataRow object unchanged.
                success = DeleteCreditCard(row.CreditID);
            }
            catch (KakeiboException e)
            {
                throw e;
            }
            catch (Exception e)
            {
                clsKakeiboMsg messageData = Program.kakeiboMessages.getMessage(
                  KakeiboConst.messageID.DBACCESSERROR
                , KakeiboConst.classID.CLSDBACCESS
                , 3008
                , 2);
                throw new KakeiboException(e, messageData);
            }

            return success;
        }
        #endregion

        #region 引落し日取得

        /// <summary>
        /// クレジットカード：引落し日取得
        /// </summary>
        /// <param name="riyouBi">利用日</param>
        /// <param name="creditID">クレジットカードID</param>
        /// <returns>引落し日</returns>
        public DateTime getHikiotoshiBi(DateTime riyouBi, int creditID)
        {
            // Reads the card's closing day, payment-month code and payment day, then runs the
            // calculation overload. An unknown ID fails inside SelectCreditCard(int) before any
            // date work is done.
            KakeiboDataSet.M_CreditCardRow vRow = SelectCreditCard(creditID);
            return getHikiotoshiBi(riyouBi, vRow.CreditShimeBi, vRow.CreditShiharaiTsuki, vRow.CreditShiharaiBi);
        }

        /// <summary>
        /// クレジットカード：引落し日取得
        /// </summary>
        /// <param name="riyouBi">利用日</param>
        /// <param name="shimeBi">締日</param>
        /// <param name="shiharaiTsuki">支払月</param>
        /// <param name="ShiharaiBi">支払日</param>
        /// <returns>引落し日</returns>
        public DateTime getHikiotoshiBi(DateTime riyouBi, int shimeBi, int shiharaiTsuki, int ShiharaiBi)
        {
            // The month offset is the payment-month code's offset, plus one if the use day is
            // after the closing day, and the day is then replaced by the payment day. Example: use
            // on day 20, closing day 15, NextMonth, payment day 10. The offset is 1 + 1 = 2, so
            // the result is the 10th of the month two months after the use month.
            DateTime hikiotoshiBi = riyouBi;

            //月まで設定する
            int iWork = 0;
            string sWork;
            // Maps the payment-month code to a month offset: NextMonth is one month later,
            // Next2Month two months later and ThisMonth the same month. Any other code keeps
            // iWork at 0, so it behaves like ThisMonth.
            switch (shiharaiTsuki)
            {
                case (int)ShiharaiTsukiKubun2.NextMonth:
                    iWork = 1;
                    break;
                case (int)ShiharaiTsukiKubun2.Next2Month:
                    iWork = 2;
                    break;
                case (int)ShiharaiTsukiKubun2.ThisMonth:
                    iWork = 0;
                    break;
            }

            //締日より後の場合、+1ヶ月する
            if (hikiotoshiBi.Day > shimeBi)
            {
                // A use on the closing day itself stays in the current cycle. With a closing day
                // of 31 or more, this extra month is never added.
                iWork = iWork + 1;
            }

            // AddMonths rolls the year over past December and clamps an out-of-range day. For
            // example, day 31 plus one month into a 30-day month gives day 30. This does no harm
            // because only the year and month are kept below.
            hikiotoshiBi = hikiotoshiBi.AddMonths(iWork);

            //月末対応
            if (ShiharaiBi == 99)
            {
                // Payment day 99 means the last day of the target month. For February in a leap
                // year the string ends in 29.
                iWork = DateTime.DaysInMonth(hikiotoshiBi.Year, hikiotoshiBi.Month);
                sWork = hikiotoshiBi.Year.ToString() + "/" + hikiotoshiBi.Month.ToString() + "/" + iWork.ToString();
            }
            else
            {
                // Any other payment day is used as it is. A day larger than the target month's
                // length, such as 31 in a 30-day month, is moved to the last day of that month.
                sWork = hikiotoshiBi.Year.ToString() + "/" + hikiotoshiBi.Month.ToString() + "/" + Math.Min(ShiharaiBi, DateTime.DaysInMonth(hikiotoshiBi.Year, hikiotoshiBi.Month)).ToString();
            }

            //月日を設定する
            hikiotoshiBi = DateTime.Parse(sWork);

            // The result is rebuilt from a year/month/day string, so it has no time of day even if
            // riyouBi had one.
            return hikiotoshiBi;
        }
        #endregion

        #region クレジット_月区分_M
        /// <summary>
        /// クレジット_月区分_M：検索
        /// </summary>
        /// <returns>クレジット_月区分DataTable</returns>
        public KakeiboDataSet.M_CreditTsukiKubunDataTable SelectCreditTsukiKubun()
        {
            KakeiboDataSet ds = new KakeiboDataSet();
            try
            {
                ClsOleDbParams p = new ClsOleDbParams();
                // Returns every month-type row ordered by code. The table has no deletion filter,
                // and the parameter list stays empty.
                ds = Select(ds.M_CreditTsukiKubun.TableName,
                    "SELECT * FROM M_CreditTsukiKubun "
                  + "ORDER BY CreditTsukiKubunCode; ", p);
            }
            catch (KakeiboException e)
            {
                throw e;
            }
            catch (Exception e)
            {
                clsKakeiboMsg messageData = Program.kakeiboMessages.getMessage(
                    KakeiboConst.messageID.DBACCESSERROR
                , KakeiboConst.classID.CLSDBACCESS
                , 3010
                , 1);
                throw new KakeiboException(e, messageData);
            }
            return ds.M_CreditTsukiKubun;
        }
        #endregion

        #region クレジット_日区分_M
        /// <summary>
        /// クレジット_日区分_M：検索
        /// </summary>
        /// <returns>クレジット_日区分DataTable</returns>
        public KakeiboDataSet.M_CreditHiKubunDataTable SelectCreditHiKubun()
        {
            KakeiboDataSet ds = new KakeiboDataSet();
            try
            {
                ClsOleDbParams p = new ClsOleDbParams();
                // Returns every day-type row ordered by code, with no filter. This is the same
                // pattern as the month-type lookup.
                ds = Select(ds.M_CreditHiKubun.TableName,
                    "SELECT * FROM M_CreditHiKubun "
                  + "ORDER BY CreditHiKubunCode; ", p);
            }
            catch (KakeiboException e)
            {
                throw e;
            }
            catch (Exception e)
            {
                clsKakeiboMsg messageData = Program.kakeiboMessages.getMessage(
                    KakeiboConst.messageID.DBACCESSERROR
                , KakeiboConst.classID.CLSDBACCESS
                , 3011
                , 1);
                throw new KakeiboException(e, messageData);
            }

            return ds.M_CreditHiKubun;
        }
        #endregion

        #region V_口座引落し月別一覧のSelect

        /// <summary>
        /// V_口座引落し月別一覧のSelect
        /// </summary>
        public KakeiboDataSet SelectKouzaHikiotoshiTsukibetsu(DateTime kaishibi)
        {
            KakeiboDataSet ds = new KakeiboDataSet();
            try
            {
                // 支払日リストを作成
                IList<DateTime> hasibi = new List<DateTime>();
                // The configured end day from the basic settings is read once and reused for all
                // thirteen offsets.
                int endDay = SelectKihonSettei().KihonSetteiEndDay;
                for (int i = 0; i <= 12; i++)
                {
                    // Each entry is what SelectStartDayInMonth returns for kaishibi, endDay and
                    // offset i. The loop runs for offsets 0 through 12, giving 13 dates. The list
                    // overload of this method then uses them to build the per-account monthly
                    // table.
                    hasibi.Add(
                       SelectStartDayInMonth(kaishibi, endDay, i)
                    );
                }

                // 口座引落し月別データを取得
                KakeiboDataSet.V_KouzaHikiotoshiTsukibetsuDataTable tbl = SelectKouzaHikiotoshiTsukibetsu(hasibi);
                String colName;

                //上期・下期の支払金額を計算する
                foreach (KakeiboDataSet.V_KouzaHikiotoshiTsukibetsuRow r in tbl)
                {
                    // ImportRow copies the source row into this data set's table. destRec then
                    // addresses that copy, the last row, so the totals are written to the copy and
                    // tbl is left unchanged.
                    ds.V_KouzaHikiotoshiTsukibetsu.ImportRow(r);
                    int destRec = ds.V_KouzaHikiotoshiTsukibetsu.Rows.Count - 1;
                    //前後期の合計の計算
                    ds.V_KouzaHikiotoshiTsukibetsu.Rows[destRec]["FirstTerm"] = (decimal)0;
                    ds.V_KouzaHikiotoshiTsukibetsu.Rows[destRec]["LastTerm"] = (decimal)0;
                    // Month1Kingaku to Month6Kingaku add up into FirstTerm, and Month7Kingaku to
                    // Month12Kingaku into LastTerm. If every month is 100, both totals become 600.
                    // A DBNull month value makes the decimal cast throw, and the general catch
                    // wraps that exception.
                    for (int i = 1; i <= 12; i++)
                    {
                        colName = "Month" + Convert.ToString(i) + "Kingaku";
                        if (i <= 6)
                        {
                            ds.V_KouzaHikiotoshiTsukibetsu.Rows[destRec]["FirstTerm"]
                                = (decimal)ds.V_KouzaHikiotoshiTsukibetsu.Rows[destRec]["FirstTerm"]
                                + (decimal)r[colName];
                        }
                        else
                        {
                            ds.V_KouzaHikiotoshiTsukibetsu.Rows[destRec]["LastTerm"]
                                = (decimal)ds.V_KouzaHikiotoshiTsukibetsu.Rows[destRec]["LastTerm"]
                                + (decimal)r[colName];
                        }
                    }
                }
            }
            catch (KakeiboException e)
            {
                throw e;
            }
            catch (Exception e)
            {
                clsKakeiboMsg messageData = Program.kakeiboMessages.getMessage(
                    KakeiboConst.messageID.DBACCESSERROR
                , KakeiboConst.classID.CLSDBACCESS
                , 3012
                , 1);
                throw new KakeiboException(e, messageData);
            }

            // Holds only the imported rows with their two totals. An empty source table gives an
            // empty table.
            return ds;
        }
        #endregion
    }
}
