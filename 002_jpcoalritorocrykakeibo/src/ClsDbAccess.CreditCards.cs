/*
 * Reads and writes the bank and credit-card master rows of a household ledger kept in an OLE DB
 * database, and works out card payment dates and month-by-month account withdrawal totals. Each
 * query builds its SQL as a string, puts its values in a ClsOleDbParams list and hands both to the
 * class's Select or Execute. Select fills a fresh KakeiboDataSet, and Execute reports success as a
 * bool. Nothing is physically removed here: deleting stamps a SakujoBi date, and most lookups skip
 * stamped rows by testing that column, or an end column such as TeikisisyutsuTo, for NULL.
 * Failures that are not already a KakeiboException are wrapped in one, carrying a message chosen
 * by a code per operation and a sub-number per call site.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Collections.Generic;

namespace jp.co.alritor.ocr.ykakeibo
{
    /// <summary>
    /// جƒچڑ«ƒ_ƒCƒAƒچƒOARMunsel 4:2 1.6:2.4:6cn–ع
    /// جBusinessLogic‚ئDbAccess‚جƒCƒ“ƒ^پ[ƒtƒFپ[ƒX
    /// </summary>
    public partial class ClsDbAccess : ClsDbAccessIF
    {
        #region select‚ة‚و‚éƒXƒL[ƒ}€‘¶چف‚إ‚«‚é‚©‚ا‚¤‚©پB

        /// <summary>
        /// جژق—pگو‹âچs ‚ھ‹âچsƒ}ƒXƒ^€‘¶چف‚إ‚«‚é‚©‚جƒ`ƒFƒbƒN
        /// </summary>
        /// <param name="bankID">‹âچsID—pڈو‚¢‚ç‚ê‚é‰؟’l</param>
        /// <returns>ژق—pگو‹âچs ‚ھ‹âچsƒ}ƒXƒ^€‘¶چف‚إ‚«‚é‚©‚جƒ`ƒFƒbƒN</returns>
        public int SelectUsedBankInCreditM(int bankID)
        {
            //عٹ´ڈ—DB^‹âچs€o (شa=BankSakujoB”r‰ê•t) —p‚جƒWƒƒƒ“ƒNƒVƒ‡ƒ“‚جشa=bank•t`‚¾‚ئدٌ‚è‚ھ‰ݍ‡‚¤
            string sqlOLEDB = "SELECT CreditID";
            sqlOLEDB += " FROM M_CreditCard";
            // Counts cards whose withdrawal bank is the given bank. The bank value is bound as the
            // @BankID parameter rather than spliced into the text.
            sqlOLEDB += " WHERE (CreditHikiotoshiBank = @" + "BankID" + ")";
            // Cards stamped with a CreditSakujoBi date are left out, so a soft-deleted card never
            // keeps a bank counted as in use.
            sqlOLEDB += " AND (CreditSakujoBi IS NULL)" + ";";

            // The empty set is created first because its typed table supplies the table name
            // passed to Select. The set that Select returns then replaces it.
            KakeiboDataSet ds = new KakeiboDataSet();
            try
            {
                ClsOleDbParams oleParam = new ClsOleDbParams();
                // The parameter name must match the @BankID placeholder in the SQL above. It is
                // the only parameter, so position and name agree.
                oleParam.Add(new ClsOleDbParam("@" + "BankID", OleDbType.Integer, bankID));
                ds = this.Select(ds.M_CreditCard.TableName, sqlOLEDB, oleParam);

            }
            catch (KakeiboException ex)
            {
                // A KakeiboException raised inside Select is passed through unchanged, so it keeps
                // its own message and is not wrapped twice.
                throw ex;
            }
            catch (Exception ex)
            {
                //enum‚ج”حრپپƒfپ[ƒ^ƒAƒNƒZƒX—لژjˆت‚جˆ— : 3001
                clsKakeiboMsg msg = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR, KakeiboConst.classID.CLSDBACCESS, 3001, 5);
                // Any other failure becomes a KakeiboException with code 3001. The last argument
                // tells the four bank-usage checks apart: 5 for cards, 6 for fixed expenses, 7 for
                // planned expenses and 8 for income.
                throw new KakeiboException(ex, msg);
            }
            //CreditM‚جƒŒƒR[ƒh”‚ھ‚لڈارْ L:—v DB-LOG—p‚جƒŒƒR[ƒh‚ئˆه‚¤‚©‚à
            return ds.M_CreditCard.Count;

        }


        /// <summary>
        /// جژق—pگو‹âچs ‚ھپAژèڈو‚èژx•¥žM(‹âچs—ق—p)ƒ}ƒXƒ^€‘¶چف‚إ‚«‚é‚©‚جƒ`ƒFƒbƒN
        /// </summary>
        /// <param name="bankID">‹âچsID—pڈو‚¢‚ç‚ê‚é‰؟’l</param>
        /// <returns> ژق—pگو‹âچs ‚ھژèڈو‚èژx•¥žM(‹âچs—ق—p)ƒ}ƒXƒ^€‘¶چف‚إ‚«‚é‚©‚جƒ`ƒFƒbƒN</returns>
        public int SelectUsedBankInTeikiShisyutsuM(int bankID)
        {
            // Counts rows in M_TeikiSisyutsu that still point at this bank. Only the ID column is
            // selected, because only the row count is used.
            string sqlOLEDB = "SELECT TeikisisyutsuID";
            sqlOLEDB += " FROM M_TeikiSisyutsu";
            // Only rows whose TeikisisyutsuShiharaiKubun is 2 are counted. The literal is fixed
            // text, not caller input, so it is concatenated rather than bound.
            sqlOLEDB += " WHERE (TeikisisyutsuShiharaiKubun = " + Convert.ToString(2) + ")";
            sqlOLEDB += " AND (TeikisisyutsuBankID = @" + "BankID" + ")";
            // A row is counted only while TeikisisyutsuTo is NULL. Once an end value is set, that
            // row no longer holds the bank.
            sqlOLEDB += " AND (TeikisisyutsuTo IS NULL)" + ";";

            KakeiboDataSet ds = new KakeiboDataSet();
            try
            {
                ClsOleDbParams oleParam = new ClsOleDbParams();
                oleParam.Add(new ClsOleDbParam("@" + "BankID", OleDbType.Integer, bankID));
                ds = this.Select(ds.M_TeikiSisyutsu.TableName, sqlOLEDB, oleParam);

            }
            catch (KakeiboException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                //enum‚ج”حრپپƒfپ[ƒ^ƒAƒNƒZƒX—لژjˆت‚جˆ— : 3001
                clsKakeiboMsg msg = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR, KakeiboConst.classID.CLSDBACCESS, 3001, 6);
                throw new KakeiboException(ex, msg);
            }
            // Returns the number of matching rows loaded. A result of 0 means no open row names
            // the bank.
            return ds.M_TeikiSisyutsu.Count;

        }


        /// <summary>
        /// جژق—pگو‹âچs ‚ھ‹âچs—\’èڈoژYT‚إڈo—ح‚³‚ê‚©‚جƒ`ƒFƒbƒN
        /// </summary>
        /// <param name="bankID">‹âچsID—pڈو‚¢‚ç‚ê‚é‰؟’l</param>
        /// <returns>ژق—pگو‹âچs ‚ھ‹âچs—\’èڈoژYT‚إڈo—ح‚³‚ê‚©‚جƒ`ƒFƒbƒN</returns>
        public int SelectUsedBankInSisyutsuYoteiT(int bankID)
        {
            // Counts rows in T_SisyutsuYotei that name the bank, using the same three-part filter
            // as the other checks.
            string sqlOLEDB = "SELECT SisyutsuYoteiID";
            sqlOLEDB += " FROM T_SisyutsuYotei";
            // Division 2 pairs with the bank column. The card checks below use division 3 with the
            // card column instead.
            sqlOLEDB += " WHERE (SisyutsuYoteiShiharaiKubun = " + Convert.ToString(2) + ")";
            sqlOLEDB += " AND (SisyutsuYoteiSakujoBi IS NULL)";
            sqlOLEDB += " AND (SisyutsuYoteiBankID = @" + "BankID" + ")" + ";";

            KakeiboDataSet ds = new KakeiboDataSet();
            try
            {
                ClsOleDbParams oleParam = new ClsOleDbParams();
                oleParam.Add(new ClsOleDbParam("@" + "BankID", OleDbType.Integer, bankID));
                ds = this.Select(ds.T_SisyutsuYotei.TableName, sqlOLEDB, oleParam);

            }
            catch (KakeiboException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                //enum‚ج”حრپپƒfپ[ƒ^ƒAƒNƒZƒX—لژjˆت‚جˆ— : 3001
                clsKakeiboMsg msg = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR, KakeiboConst.classID.CLSDBACCESS, 3001, 7);
                throw new KakeiboException(ex, msg);
            }
            return ds.T_SisyutsuYotei.Count;

        }


        /// <summary>
        /// جژق—pگو‹âچs ‚ھڈ—“üT‚إ“üڈ—‚³‚ê‚©‚جƒ`ƒFƒbƒN
        /// </summary>
        /// <param name="bankID">‹âچsID—pڈو‚¢‚ç‚ê‚é‰؟’l</param>
        /// <returns>ژق—pگو‹âچs ‚ھڈ—“üT‚إ“üڈ—‚³‚ê‚©‚جƒ`ƒFƒbƒN</returns>
        public int SelectUsedBankInSyunyuT(int bankID)
        {
            // Counts rows in T_Syunyu that name the bank. Here the division column is
            // SyunyuNyukin, which is still matched against 2.
            string sqlOLEDB = "SELECT SyunyuID";
            sqlOLEDB += " FROM T_Syunyu";
            sqlOLEDB += " WHERE (SyunyuNyukin = " + Convert.ToString(2) + ")";
            // The deletion column in this table is spelled SyunyuSakujobi and must be written
            // exactly as it stands.
            sqlOLEDB += " AND (SyunyuSakujobi IS NULL)";
            sqlOLEDB += " AND (SyunyuBankID = @" + "BankID" + ")" + ";";

            KakeiboDataSet ds = new KakeiboDataSet();
            try
            {
                ClsOleDbParams oleParam = new ClsOleDbParams();
                oleParam.Add(new ClsOleDbParam("@" + "BankID", OleDbType.Integer, bankID));
                ds = this.Select(ds.T_Syunyu.TableName, sqlOLEDB, oleParam);

            }
            catch (KakeiboException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                //enum‚ج”حրپپƒfپ[ƒ^ƒAƒNƒZƒX—لژjˆت‚جˆ— : 3001
                clsKakeiboMsg msg = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR, KakeiboConst.classID.CLSDBACCESS, 3001, 8);
                throw new KakeiboException(ex, msg);
            }
            // A result of 0 means no live income row refers to the bank.
            return ds.T_Syunyu.Count;

        }



        #endregion


        #region ‹âچs‚جUPDATE INSERT DELETE

        /// <summary>
        /// ressourceءœ‚ق‚é‚ئ‚«‚ئ’نپ‚پM_Bank‚ئM_CreditCard“ا‚؟ڈo‚µ‚ا‚¦
        /// </summary>
        public bool UpdateBank(int bankID, KakeiboDataSet.M_BankRow newRow)
        {
            // flg stays false unless Execute finishes and returns true. The duplicate branch below
            // returns it in that false state.
            bool flg = false;
            try
            {
                ClsOleDbParams oledbparams = new ClsOleDbParams();
                oledbparams.Add(new ClsOleDbParam("@BankName", OleDbType.VarWChar, newRow.BankName));
                oledbparams.Add(new ClsOleDbParam("@BankAmount", OleDbType.Decimal, newRow.BankAmount));
                // The values are added in the order their placeholders appear in the UPDATE, with
                // BankID last for the WHERE clause. OLE DB binds parameters by position, so
                // reordering one side without the other sends values to the wrong columns.
                oledbparams.Add(new ClsOleDbParam("@BankID", OleDbType.Integer, bankID));

                // Only the name and amount are rewritten. BankSakujoBi is left untouched, so
                // updating a soft-deleted bank does not bring it back.
                flg = this.Execute("UPDATE M_Bank SET BankName = @BankName, BankAmount = @BankAmount WHERE (BankID = @BankID); "
                                         , oledbparams);
            }
            catch (KakeiboException ex)
            {
                throw ex;
            }
            catch(OleDbException ex)
            {
                // This catch must stay ahead of the general Exception catch, because C# rejects a
                // narrower catch placed after a broader one. Every error in the collection is
                // checked. If any has SQLState 3022, the method returns flg, which is still false
                // because Execute threw before assigning it. The caller then gets false instead of
                // an exception.
                foreach (OleDbError err in ex.Errors) {
                    //// ‚¢‚¸‚ê‚©‚ج—ل–ج‚إڈd•،ƒGƒ‰پ[‚ھ”­ƒ}[ƒN’عظ
                    switch (err.SQLState) {
                        case "3022":    //// d•،ƒGƒ‰پ[ 
                            //OK‚¾‚¯‚ئڈc‚·patch
                            return flg;
                        default:
                            break;
                    }
                }
                // When no 3022 entry is found, the OLE DB failure is wrapped with code 3002 and
                // sub-number 2, which keeps it apart from sub-number 1 used for other exceptions.
                clsKakeiboMsg msg = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR, KakeiboConst.classID.CLSDBACCESS, 3002, 2);
                throw new KakeiboException(ex, msg);
            }
            catch (Exception ex)
            {
                //enum‚ج”حրپپƒfپ[ƒ^ƒAƒNƒZƒX—لژjˆت‚جˆ— : 3002
                clsKakeiboMsg msg = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR, KakeiboConst.classID.CLSDBACCESS, 3002, 1);
                throw new KakeiboException(ex, msg);
            }

            return flg;
        }

        /// <summary>
        /// DataRow‚إˆّگ”“n‚µӮإUPDATE
        /// </summary>
        public bool UpdateBank(KakeiboDataSet.M_BankRow oldRow, KakeiboDataSet.M_BankRow newRow)
        {
            bool flg = false;
            try
            {
               // The key comes from oldRow and every new value from newRow, so the row is found by
               // its original ID even if newRow carries a different one. The result is true only
               // when the inner update returns true, and a swallowed 3022 comes back as false.
               if (UpdateBank(oldRow.BankID, newRow)) {
                    flg = true;
               }

            }
            catch (KakeiboException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                //enum‚ج”حրپپƒfپ[ƒ^ƒAƒNƒZƒX—لژjˆت‚جˆ— : 3002
                clsKakeiboMsg msg = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR, KakeiboConst.classID.CLSDBACCESS, 3002, 3);
                // Reached only by exceptions that are not KakeiboException, such as one raised
                // while reading oldRow.BankID. The inner call already wraps its own database
                // errors.
                throw new KakeiboException(ex, msg);
            }

            return flg;
        }

        /// <summary>
        /// DataRow‚إˆّگ”“n‚µӮإINSERT
        /// </summary>
        public bool InsertBank(KakeiboDataSet.M_BankRow row)
        {
            bool flg = false;
            try
            {
                ClsOleDbParams oledbparams = new ClsOleDbParams();
                oledbparams.Add(new ClsOleDbParam("@BankName", OleDbType.VarWChar, row.BankName));
                // No BankID is supplied, so the key value is left to the database. Only the name
                // and amount are written.
                oledbparams.Add(new ClsOleDbParam("@BankAmount", OleDbType.Decimal, row.BankAmount));

                flg = this.Execute("INSERT INTO M_Bank (BankName, BankAmount) VALUES (@BankName, @BankAmount); "
                  , oledbparams);
            }
            catch (KakeiboException ex)
            {
                throw ex;
            }
            catch(OleDbException ex)
            {
                // As in UpdateBank, an error with SQLState 3022 makes the insert return false
                // without throwing. Any other OLE DB error is wrapped with code 3003 and
                // sub-number 2.
                foreach (OleDbError err in ex.Errors) {
                    //// ‚¢‚¸‚ê‚©‚ج—ل–ج‚إڈd•،ƒGƒ‰پ[‚ھ”­ƒ}[ƒN’عظ
                    switch (err.SQLState) {
                        case "3022":    //// d•،ƒGƒ‰پ[ 
                            //OK‚¾‚¯‚ئڈc‚·patch
                            return flg;
                        default:
                            break;
                    }
                }
                clsKakeiboMsg msg = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR, KakeiboConst.classID.CLSDBACCESS, 3003, 2);
                throw new KakeiboException(ex, msg);
            }
            catch (Exception ex)
            {
                //enum‚ج”حրپپƒfپ[ƒ^ƒAƒNƒZƒX—لژjˆت‚جˆ— : 3003
                clsKakeiboMsg msg = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR, KakeiboConst.classID.CLSDBACCESS, 3003, 1);
                throw new KakeiboException(ex, msg);
            }

            return flg;
        }

        /// <summary>
        /// DataRow‚إˆّگ”“n‚µӮإسڈœ(اپœl—ِ‚ة“ْ“‡‚ـ‚ؤ‚ف‚é)
        /// </summary>
        public bool DeleteBank(int bankID)
        {
            bool flg = false;
            try
            {
                ClsOleDbParams oleParam = new ClsOleDbParams();
                // This is a soft delete: the row stays and receives today's date, with the time at
                // midnight, in BankSakujoBi. The bank-facing queries test that column with IS
                // NULL.
                oleParam.Add(new ClsOleDbParam("@BankSakujoBi", OleDbType.Date, DateTime.Today));
                oleParam.Add(new ClsOleDbParam("@BankID", OleDbType.Integer, bankID));

                // Deleting a bank that is already stamped just overwrites the date with today. An
                // ID that matches nothing updates no row.
                flg = this.Execute("UPDATE M_Bank SET BankSakujoBi = @BankSakujoBi WHERE (BankID = @BankID); "
                  , oleParam);
            }
            catch (KakeiboException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                //enum‚ج”حרپپƒfپ[ƒ^ƒAƒNƒZƒX—لژjˆت‚جˆ— : 3004
                clsKakeiboMsg msg = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR, KakeiboConst.classID.CLSDBACCESS, 3004, 1);
                throw new KakeiboException(ex, msg);
            }

            return flg;
        }

        /// <summary>
        /// DataRow‚إˆّگ”“n‚µӮإسڈœ(اپœl—ِ‚ة“ْ“‡‚ـ‚ؤ‚ف‚é)
        /// </summary>
        public bool DeleteBank(KakeiboDataSet.M_BankRow row)
        {
            bool flg = false;
            try
            {
                // Delegates using the row's BankID. Only non-Kakeibo errors, such as one raised
                // while reading the row, get code 3004 and sub-number 2.
                flg = DeleteBank(row.BankID);
            }
            catch (KakeiboException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                //enum‚ج”حرپپƒfپ[ƒ^ƒAƒNƒZƒX—لژjˆت‚جˆ— : 3004
                clsKakeiboMsg msg = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR, KakeiboConst.classID.CLSDBACCESS, 3004, 2);
                throw new KakeiboException(ex, msg);
            }

            return flg;
        }


        #endregion

        #region ƒNƒŒƒWƒbƒgƒJپ[ƒh
        /// <summary>
        /// ƒNƒŒƒWƒbƒgƒJپ[ƒh—ٌ‚ج‘S‹“–K‚إ•K—v‚ب—ھگW‚ئƒfپ[ƒ^‚ّ‚ئٹi”[‚·‚éپM
        /// </summary>
        /// <returns>ƒLپ[‚جƒJƒeƒSƒٹ•ھ—ق‚جƒfپ[ƒ^—ٌ </returns>
        public KakeiboDataSet.M_CreditCardDataTable SelectCreditCard()
        {
            //عٹ´ڈ—DB^‹âچs€o (شa=BankSakujoB”r‰ê•t)
            string sqlOLEDB = "SELECT *, 0 AS HensyuFlg";
            sqlOLEDB += " FROM M_CreditCard";
            // Loads only cards with no CreditSakujoBi, in CreditID order. The SELECT also adds a
            // constant HensyuFlg column set to 0 on every row.
            sqlOLEDB += " WHERE (CreditSakujoBi IS NULL) ORDER BY CreditID; ";

            KakeiboDataSet ds = new KakeiboDataSet();
            try
            {
                ClsOleDbParams oleParam = new ClsOleDbParams();
                // No values are bound, but an empty parameter list is still passed to Select.
                ds = this.Select(ds.M_CreditCard.TableName, sqlOLEDB, oleParam);
            }
            catch (KakeiboException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                //enum‚ج”حրپپƒfپ[ƒ^ƒAƒNƒZƒX—لژjˆت‚جˆ— : 3005
                clsKakeiboMsg msg = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR, KakeiboConst.classID.CLSDBACCESS, 3005, 1);
                throw new KakeiboException(ex, msg);
            }

            // Returns the typed table from the set that Select produced. It is empty when no live
            // card exists.
            return ds.M_CreditCard;

        }

        /// <summary>
        /// ƒNƒŒƒWƒbƒgƒJپ[ƒh—ٌ‚ج‘S‹“–K‚إ•K—v‚ب—ھگW‚ئƒfپ[ƒ^‚ّ‚ئٹi”[‚·‚éپM
        /// </summary>
        /// <returns>ƒLپ[‚جƒJƒeƒSƒٹ•ھ—ق‚جƒfپ[ƒ^—ٌ </returns>
        public KakeiboDataSet.M_CreditCardRow SelectCreditCard(int creditID)
        {
            //عٹ´ڈ—DB^‹âچs€o (شa=BankSakujoB”r‰ê•t)
            string sqlOLEDB = "SELECT *";
            sqlOLEDB += " FROM M_CreditCard";
            // Unlike the list query, this one does not filter on CreditSakujoBi, so a soft-deleted
            // card is still found by its ID.
            sqlOLEDB += " WHERE (CreditID = @" + "CreditID" + ");";

            KakeiboDataSet ds = new KakeiboDataSet();
            try
            {
                ClsOleDbParams oleParam = new ClsOleDbParams();
                // The parameter name matches the @CreditID placeholder and is the only value
                // bound.
                oleParam.Add(new ClsOleDbParam("@" + "CreditID", OleDbType.Integer, creditID));
                ds = this.Select(ds.M_CreditCard.TableName, sqlOLEDB, oleParam);
            }
            catch (KakeiboException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                //enum‚ج”حրپپƒfپ[ƒ^ƒAƒNƒZƒX—لژjˆت‚جˆ— : 3005
                clsKakeiboMsg msg = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR, KakeiboConst.classID.CLSDBACCESS, 3005, 2);
                throw new KakeiboException(ex, msg);
            }

            // The first row is taken without checking the count. If no card has this ID, Rows[0]
            // throws outside the try block, so that exception reaches the caller without being
            // wrapped. Any rows after the first are ignored.
            return (KakeiboDataSet.M_CreditCardRow)ds.M_CreditCard.Rows[0];

        }

        /// <summary>
        /// جژжژèژx•¥žM‚جڈـ•ٌ‚ھMƒeپ[ƒuƒ‹‚إ“¯گ„ڈ—‚³‚ê‚é‚©‚جƒ`ƒFƒbƒN–¼ڈج
        /// </summary>
        /// <returns>ژ«‘إٹY“–چs—ٌ”</returns>
        public int SelectCreditCard(string creditName)
        {
            // Counts live cards whose CreditCardName equals creditName, which is bound as a
            // VarWChar parameter. A nonzero result shows that an active card already carries that
            // name.
            KakeiboDataSet ds = new KakeiboDataSet();
            try
            {
                ClsOleDbParams oleParam = new ClsOleDbParams();
                oleParam.Add(new ClsOleDbParam("@" + "CreditName", OleDbType.VarWChar, creditName));
                // The SQL is built inline here. Soft-deleted cards are excluded, so a name used
                // only by a deleted card gives 0.
                ds = this.Select(ds.M_CreditCard.TableName, "SELECT * FROM M_CreditCard"
                                        + " WHERE (CreditCardName = @" + "CreditName" + ")"
                                        + " AND (CreditSakujoBi IS NULL);", oleParam);

            }
            catch (KakeiboException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                //enum‚ج”حرپپƒfپ[ƒ^ƒAƒNƒZƒX—لژjˆت‚جˆ— : 3005
                clsKakeiboMsg msg = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR, KakeiboConst.classID.CLSDBACCESS, 3005, 3);
                throw new KakeiboException(ex, msg);
            }
            return ds.M_CreditCard.Count;
        }


        /// <summary>
        /// جژži‘p‘و•TڈoژY)pُT[اپ—Tˆ—^ڈo—Tژج[•تA•â•پX•اœد[’پH‚ج Š–@ƒfپ[ƒ^€‘¶چف‚إ‚«‚é‚©‚جƒ`ƒFƒbƒN
        /// </summary>
        public int SelectUsedCreditCard(int creditID)
        {
            // Counts live rows in T_Sisyutsu, filtered by SisyutsuSakujobi, that are charged to
            // this card.
            string sqlOLEDB = "SELECT SisyutsuID";
            sqlOLEDB += " FROM T_Sisyutsu";
            // Division 3 selects the card-paid rows, and the card column is matched only within
            // them.
            sqlOLEDB += " WHERE (SisyutsuShiharaiKubun = " + Convert.ToString(3) + ")";
            sqlOLEDB += " AND (SisyutsuCreditID = @" + "CreditID" + ")";
            sqlOLEDB += " AND (SisyutsuSakujobi IS NULL);";

            KakeiboDataSet ds = new KakeiboDataSet();
            try
            {
                ClsOleDbParams oleParam = new ClsOleDbParams();
                oleParam.Add(new ClsOleDbParam("@" + "CreditID", OleDbType.Integer, creditID));
                ds = this.Select(ds.T_Sisyutsu.TableName, sqlOLEDB, oleParam);
            }
            catch (KakeiboException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                //enum‚ج”حրپپƒfپ[ƒ^ƒAƒNƒZƒX—لژjˆت‚جˆ— : 3005
                clsKakeiboMsg msg = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR, KakeiboConst.classID.CLSDBACCESS, 3005, 4);
                throw new KakeiboException(ex, msg);
            }

            // A result of 0 means no live expense row refers to the card.
            return ds.T_Sisyutsu.Count;

        }

        /// <summary>
        /// جژq–{ƒՒƒچ’èڈoژYM‚جƒNƒŒƒWƒbƒgƒJپ[ƒh–{“TrŒ،پH‚ج Š–@ƒfپ[ƒ^
        /// </summary>
        public int SelectUsedCreditCardInTeikiShisyutsuM(int creditID)
        {
            // Counts fixed-expense rows with division 3 for this card that have no TeikisisyutsuTo
            // value yet.
            string sqlOLEDB = "SELECT TeikisisyutsuID";
            sqlOLEDB += " FROM M_TeikiSisyutsu";
            sqlOLEDB += " WHERE (TeikisisyutsuShiharaiKubun = " + Convert.ToString(3) + ")";
            sqlOLEDB += " AND (TeikisisyutsuCreditID = @" + "CreditID" + ")";
            sqlOLEDB += " AND (TeikisisyutsuTo IS NULL);";

            KakeiboDataSet ds = new KakeiboDataSet();
            try
            {
                ClsOleDbParams oleParam = new ClsOleDbParams();
                oleParam.Add(new ClsOleDbParam("@" + "CreditID", OleDbType.Integer, creditID));
                // The error code below is 3005 for all card lookups. Sub-numbers 1 to 6 identify
                // which of them failed.
                ds = this.Select(ds.M_TeikiSisyutsu.TableName, sqlOLEDB, oleParam);

            }
            catch (KakeiboException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                //enum‚ج”حرپپƒfپ[ƒ^ƒAƒNƒZƒX—لژjˆت‚جˆ— : 3005
                clsKakeiboMsg msg = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR, KakeiboConst.classID.CLSDBACCESS, 3005, 5);
                throw new KakeiboException(ex, msg);
            }
            return ds.M_TeikiSisyutsu.Count;

        }



        /// <summary>
        /// جژq–{ƒՒƒچڈoژYŒ»‹àγT‚جƒNƒŒƒWƒbƒgƒJپ[ƒh–{“TrŒ،پH‚ج Š–@ƒfپ[ƒ^
        /// </summary>
        public int SelectUsedCreditCardInSisyutsuYoteiT(int creditID)
        {
            // Counts planned-expense rows with division 3 for this card that have no
            // SisyutsuYoteiSakujoBi.
            string sqlOLEDB = "SELECT SisyutsuYoteiID";
            sqlOLEDB += " FROM T_SisyutsuYotei";
            sqlOLEDB += " WHERE (SisyutsuYoteiShiharaiKubun = " + Convert.ToString(3) + ")";
            sqlOLEDB += " AND (SisyutsuYoteiSakujoBi IS NULL)";
            sqlOLEDB += " AND (SisyutsuYoteiCreditID = @" + "CreditID" + ");";

            KakeiboDataSet ds = new KakeiboDataSet();
            try
            {
                ClsOleDbParams oleParam = new ClsOleDbParams();
                oleParam.Add(new ClsOleDbParam("@" + "CreditID", OleDbType.Integer, creditID));
                ds = this.Select(ds.T_SisyutsuYotei.TableName, sqlOLEDB, oleParam);

            }
            catch (KakeiboException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                //enum‚ج”حրپپƒfپ[ƒ^ƒAƒNƒZƒX—لژjˆت‚جˆ— : 3005
                clsKakeiboMsg msg = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR, KakeiboConst.classID.CLSDBACCESS, 3005, 6);
                throw new KakeiboException(ex, msg);
            }
            // A result of 0 means no live planned row refers to the card.
            return ds.T_SisyutsuYotei.Count;

        }

        /// <summary>
        /// DataRow‚إˆّگ”“n‚µӮإUPDATE
        /// </summary>
        public bool UpdateCreditCard(int creditID, KakeiboDataSet.M_CreditCardRow newRow)
        {
            bool flg = false;
            try
            {
               // The five SET values come first in placeholder order, with CreditID last for the
               // WHERE clause. Keep this list in step with the SQL text, because OLE DB binds by
               // position.
               ClsOleDbParams oledbparams = new ClsOleDbParams();
                oledbparams.Add(new ClsOleDbParam("@CreditCardName", OleDbType.VarWChar, newRow.CreditCardName));
                oledbparams.Add(new ClsOleDbParam("@CreditShimeBi", OleDbType.Integer, newRow.CreditShimeBi));
                oledbparams.Add(new ClsOleDbParam("@CreditShiharaiTsuki", OleDbType.Integer, newRow.CreditShiharaiTsuki));
                oledbparams.Add(new ClsOleDbParam("@CreditShiharaiBi", OleDbType.Integer, newRow.CreditShiharaiBi));
                oledbparams.Add(new ClsOleDbParam("@CreditHikiotoshiBank", OleDbType.Integer, newRow.CreditHikiotoshiBank));
                oledbparams.Add(new ClsOleDbParam("@CreditID", OleDbType.Integer, creditID));

                flg = this.Execute("UPDATE M_CreditCard SET CreditCardName = @CreditCardName, CreditShimeBi = @CreditShimeBi, CreditShiharaiTsuki = @CreditShiharaiTsuki, CreditShiharaiBi = @CreditShiharaiBi, "
                                         + "CreditHikiotoshiBank = @CreditHikiotoshiBank "
                                         + "WHERE (CreditID = @CreditID); ", oledbparams);
            }
            catch (KakeiboException ex)
            {
                throw ex;
            }
            catch (OleDbException ex)
            {
                // The duplicate handling matches the bank methods: SQLState 3022 returns false
                // instead of throwing, and any other OLE DB error gets code 3006 and sub-number 2.
                foreach (OleDbError err in ex.Errors)
                {
                    //// ‚¢‚¸‚ê‚©‚ج—ل–ج‚إڈd•،ƒGƒ‰پ[‚ھ”­ƒ}[ƒN’عظ
                    switch (err.SQLState)
                    {
                        case "3022":    //// d•،ƒGƒ‰پ[ 
                            //OK‚¾‚¯‚ئڈc‚·pacth
                            return flg;
                        default:
                            break;
                    }
                }
                clsKakeiboMsg msg = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR, KakeiboConst.classID.CLSDBACCESS, 3006, 2);
                throw new KakeiboException(ex, msg);
            }
            catch (Exception ex)
            {
                //enum‚ج”حրپپƒfپ[ƒ^ƒAƒNƒZƒX—لژjˆت‚جˆ— : 3006
                clsKakeiboMsg msg = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR, KakeiboConst.classID.CLSDBACCESS, 3006, 1);
                throw new KakeiboException(ex, msg);
            }

            return flg;
        }

        /// <summary>
        /// DataRow‚إˆّگ”“n‚µӮإUPDATE
        /// </summary>
        public bool UpdateCreditCard(KakeiboDataSet.M_CreditCardRow oldRow, KakeiboDataSet.M_CreditCardRow newRow)
        {
            bool flg = false;
            try
            {
                // Finds the card by oldRow.CreditID and writes newRow's values. The result is true
                // only if the inner update returns true.
                if (UpdateCreditCard(oldRow.CreditID, newRow))
                {
                    flg = true;
                }
            }
            catch (KakeiboException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                //enum‚ج”حրپپƒfپ[ƒ^ƒAƒNƒZƒX—لژjˆت‚جˆ— : 3006
                clsKakeiboMsg msg = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR, KakeiboConst.classID.CLSDBACCESS, 3006, 3);
                throw new KakeiboException(ex, msg);
            }

            return flg;
        }

        /// <summary>
        /// DataRow‚إˆّگ”“n‚µӮإINSERT
        /// </summary>
        public bool InsertCreditCard(KakeiboDataSet.M_CreditCardRow row)
        {
            bool flg = false;
            try
            {
                // CreditID is not written, so the key is left to the database. CreditSakujoBi is
                // not set by this statement.
                ClsOleDbParams oledbparams = new ClsOleDbParams();
                oledbparams.Add(new ClsOleDbParam("@CreditCardName", OleDbType.VarWChar, row.CreditCardName));
                oledbparams.Add(new ClsOleDbParam("@CreditShimeBi", OleDbType.Integer, row.CreditShimeBi));
                oledbparams.Add(new ClsOleDbParam("@CreditShiharaiTsuki", OleDbType.Integer, row.CreditShiharaiTsuki));
                oledbparams.Add(new ClsOleDbParam("@CreditShiharaiBi", OleDbType.Integer, row.CreditShiharaiBi));
                oledbparams.Add(new ClsOleDbParam("@CreditHikiotoshiBank", OleDbType.Integer, row.CreditHikiotoshiBank));

                flg = this.Execute("INSERT INTO M_CreditCard (CreditCardName, CreditShimeBi, CreditShiharaiTsuki, CreditShiharaiBi, CreditHikiotoshiBank) "
                                 + "VALUES (@CreditCardName, @CreditShimeBi, @CreditShiharaiTsuki, @CreditShiharaiBi, @CreditHikiotoshiBank); ", oledbparams);
            }
            catch (KakeiboException ex)
            {
                throw ex;
            }
            catch (OleDbException ex)
            {
                // An error with SQLState 3022 turns into a false result. Other OLE DB errors are
                // wrapped with code 3007 and sub-number 2.
                foreach (OleDbError err in ex.Errors)
                {
                    //// ‚¢‚¸‚ê‚©‚ج—ل–ج‚إڈd•،ƒGƒ‰پ[‚ھ”­ƒ}[ƒN’عظ
                    switch (err.SQLState)
                    {
                        case "3022":    //// d•،ƒGƒ‰پ[ 
                            //OK‚¾‚¯‚ئڈc‚·pacth
                            return flg;
                        default:
                            break;
                    }
                }
                clsKakeiboMsg msg = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR, KakeiboConst.classID.CLSDBACCESS, 3007, 2);
                throw new KakeiboException(ex, msg);
            }
            catch (Exception ex)
            {
                //enum‚ج”حրپپƒfپ[ƒ^ƒAƒNƒZƒX—لژjˆت‚جˆ— : 3007
                clsKakeiboMsg msg = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR, KakeiboConst.classID.CLSDBACCESS, 3007, 1);
                throw new KakeiboException(ex, msg);
            }

            return flg;
        }

        /// <summary>
        /// DataRow‚إˆّگ”“n‚µӮإسڈœ(اپœl—ِ‚ة“ْ“‡‚ـ‚ؤ‚ف‚é)
        /// </summary>
        public bool DeleteCreditCard(int creditID)
        {
            bool flg = false;
            try
            {
                ClsOleDbParams oleParam = new ClsOleDbParams();
                // This is a soft delete, as for banks: today's date goes into CreditSakujoBi. That
                // hides the card from the list, name and usage queries, but not from
                // SelectCreditCard(int).
                oleParam.Add(new ClsOleDbParam("@CreditSakujoBi", OleDbType.Date, DateTime.Today));
                oleParam.Add(new ClsOleDbParam("@CreditID", OleDbType.Integer, creditID));

                flg = this.Execute("UPDATE M_CreditCard SET CreditSakujoBi = @CreditSakujoBi WHERE (CreditID = @CreditID); "
                  , oleParam);
                //Deleteک^‚œ‚¾‚àingڈم‘و•W[ƒjƒ[‚إˆ—‚·‚é‚à‚ج‚ح‚·‚×‚ؤŒo‚ڈ م‚ھ‚é‚±‚ئ‚ً‚¤‚¯‚نپB
            }
            catch (KakeiboException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                //enum‚ج”حրپپƒfپ[ƒ^ƒAƒNƒZƒX—لژjˆت‚جˆ— : 3008
                clsKakeiboMsg msg = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR, KakeiboConst.classID.CLSDBACCESS, 3008, 1);
                throw new KakeiboException(ex, msg);
            }

            return flg;
        }

        /// <summary>
        /// DataRow‚إˆّگ”“n‚µӮإسڈœ(اپœl—ِ‚ة“ْ“‡‚ـ‚ؤ‚ف‚é)
        /// </summary>
        public bool DeleteCreditCard(KakeiboDataSet.M_CreditCardRow row)
        {
            bool flg = false;
            try
            {
                // Delegates using the row's CreditID. Errors from reading the row get code 3008
                // and sub-number 2.
                flg = DeleteCreditCard(row.CreditID);
            }
            catch (KakeiboException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                //enum‚ج”حրپپƒfپ[ƒ^ƒAƒNƒZƒX—لژjˆت‚جˆ— : 3008
                clsKakeiboMsg msg = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR, KakeiboConst.classID.CLSDBACCESS, 3008, 2);
                throw new KakeiboException(ex, msg);
            }

            return flg;
        }


        /// <summary>
        /// “ْ…Œژ†پپپ^—ک—p“ْپپپ^ژx•¥“ْپپپ/slashڈ‰
        /// </summary>
        /// <param name="riyouBi">—ک—p“ْ</param>
        /// <param name="creditID">ƒNƒŒƒWƒbƒgID</param>
        /// <returns>“ْ…Œژڈ‰</returns>
        public DateTime getHikiotoshiBi(DateTime riyouBi, int creditID)
        {
            // Loads the card by ID, including a soft-deleted one, and passes on its closing day,
            // month division and pay day. An unknown ID fails inside SelectCreditCard before any
            // date math runs.
            KakeiboDataSet.M_CreditCardRow creditRow = SelectCreditCard(creditID);

            return getHikiotoshiBi(riyouBi, creditRow.CreditShimeBi, creditRow.CreditShiharaiTsuki, creditRow.CreditShiharaiBi);

        }

        /// <summary>
        /// “ْ…Œژ†پپپ^—ک—p“ْپپپ^ژx•¥“ْپپپ/slashڈ‰
        /// </summary>
        /// <param name="riyouBi">—ک—p“ْ</param>
        /// <param name="shimeBi">ژd‚و‚و“ْ</param>
        /// <param name="shiharaiTsuki">ژد•¥“ْژd‚و‚و“ْ</param>
        /// <param name="ShiharaiBi">ژd‚و‚و”N‚لژ±</param>
        /// <returns>“ْ…Œژڈ‰</returns>
        public DateTime getHikiotoshiBi(DateTime riyouBi, int shimeBi, int shiharaiTsuki, int ShiharaiBi)
        {
            DateTime tmpDate = riyouBi;
            int add_month = 0;
            string tmpHikiotoshiBi;
            int daysInMonth;

            int tsukiKubun = shiharaiTsuki;
            // Month divisions 1, 2 and 3 add 0, 1 and 2 months. Any other value leaves add_month
            // at 0, the same result as 1.
            switch (tsukiKubun)
            {
                case 2:
                    add_month = 1;
                    break;
                case 3:
                    add_month = 2;
                    break;
                case 1:
                    add_month = 0;
                    break;
            }

            //žd‚و‚و“ْ‚ھ‰×–ٌ‚³‚ê‚½“ْ‚ف‚½‚¢‚¾‚¯‚ا˜a—ٌ‚ةڈo•—‚·‚éپE•K—v‚¾‚©‚çی@‚¶‚½پm‚¦‚گ¬پn
            if (riyouBi.Day > shimeBi)
            {
                // A use after the closing day moves into the next cycle. For example, with a use
                // on day 20 of month M, shimeBi 15 and division 2, add_month goes from 1 to 2, so
                // payment falls in month M+2. A use on day 15 or earlier would give M+1.
                add_month++;
            }
            // AddMonths may clamp the day, for instance day 31 moved into a 30-day month. Only the
            // year and month of tmpDate are used below, so the clamp has no effect on the result.
            tmpDate = tmpDate.AddMonths(add_month);

            // A pay day of 99 selects the last day of the payment month, which DaysInMonth gives
            // as 28, 29, 30 or 31.
            if (ShiharaiBi == 99)
            {
                daysInMonth = System.DateTime.DaysInMonth(tmpDate.Year, tmpDate.Month);
                tmpHikiotoshiBi = tmpDate.Year.ToString() + "/" + tmpDate.Month.ToString() + "/" + daysInMonth.ToString();
            }
            else
            {

                // Any other pay day is used as given. Day 10 in the example above gives day 10 of
                // month M+2. A pay day past the month's length, such as 31 in a 30-day month,
                // is moved back to that month's last day.
                daysInMonth = System.DateTime.DaysInMonth(tmpDate.Year, tmpDate.Month);
                tmpHikiotoshiBi = tmpDate.Year.ToString() + "/" + tmpDate.Month.ToString() + "/" + Math.Min(ShiharaiBi, daysInMonth).ToString();

            }
            // The date is rebuilt as a year/month/day string and read back with DateTime.Parse,
            // which follows the current culture. The result carries no time of day.
            tmpDate = DateTime.Parse(tmpHikiotoshiBi);
            return tmpDate;
        }

        /// <summary>
        /// جƒNƒŒƒWƒbƒg‚جŒژژd‚و‚و“ْ—p‚جƒRƒ“ƒ{ƒ{ƒbƒNƒX
        /// </summary>
        public KakeiboDataSet.M_CreditTsukiKubunDataTable SelectCreditTsukiKubun()
        {
            // Loads every month-division row, ordered by CreditTsukiKubunCode. There is no
            // deletion filter.
            string sqlOLEDB = "SELECT * FROM M_CreditTsukiKubun" + " ORDER BY " 
                                                + "CreditTsukiKubunCode" + "; ";

            KakeiboDataSet ds = new KakeiboDataSet();
            try
            {
                ClsOleDbParams oleParam = new ClsOleDbParams();
                // An empty parameter list is passed because the query binds no values.
                ds = this.Select(ds.M_CreditTsukiKubun.TableName, sqlOLEDB, oleParam);

            }
            catch (KakeiboException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                //enum‚ج”حրپپƒfپ[ƒ^ƒAƒNƒZƒX—لژjˆت‚جˆ— : 3010
                clsKakeiboMsg msg = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR, KakeiboConst.classID.CLSDBACCESS, 3010, 1);
                throw new KakeiboException(ex, msg);
            }

            return ds.M_CreditTsukiKubun;


        }

        /// <summary>
        /// جƒNƒŒƒWƒbƒg‚جŒژژd‚و‚و“ْ—p‚جƒRƒ“ƒ{ƒ{ƒbƒNƒX
        /// </summary>
        public KakeiboDataSet.M_CreditHiKubunDataTable SelectCreditHiKubun()
        {
            // Loads every pay-day division row, ordered by CreditHiKubunCode. Failures use code
            // 3011.
            string sqlOLEDB = "SELECT * FROM M_CreditHiKubun" + " ORDER BY "
                                                + "CreditHiKubunCode" + "; ";

            KakeiboDataSet ds = new KakeiboDataSet();
            try
            {
                ClsOleDbParams oleParam = new ClsOleDbParams();
                ds = this.Select(ds.M_CreditHiKubun.TableName, sqlOLEDB, oleParam);

            }
            catch (KakeiboException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                //enum‚ج”حրپپƒfپ[ƒ^ƒAƒNƒZƒX—لژjˆت‚جˆ— : 3011
                clsKakeiboMsg msg = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR, KakeiboConst.classID.CLSDBACCESS, 3011, 1);
                throw new KakeiboException(ex, msg);
            }

            return ds.M_CreditHiKubun;


        }

        /// <summary>
        /// “ْ–ˆ‚ج‹âچs“ْژx•¥“¯گ‚ج—\’èٹz(‹âچsژx•¥پ‚ڈo”O)+پ‚(دهپ•M)پڑپŒپCپId‚ج‚تپjˆê—p
        /// </summary>
        public KakeiboDataSet SelectKouzaHikiotoshiTsukibetsu(DateTime kaishibi)
        {
           KakeiboDataSet ds = new KakeiboDataSet();
            List<DateTime> nengetsuList;
            int endDay;
            int k;

            try
            {
                //Œ»گف‚ج
                nengetsuList = new List<DateTime>();
                // The configured end day is read once, before the loop. A failure here is wrapped
                // with code 3012 unless it is already a KakeiboException.
                endDay = this.SelectKihonSettei().KihonSetteiEndDay;
                // Builds 13 dates, for k from 0 through 12. Each comes from SelectStartDayInMonth
                // using the start date, the end day and the offset k.
                for (k = 0; k <= 12; k++)
                {
                    nengetsuList.Add(this.SelectStartDayInMonth(kaishibi, endDay, k));
                }

                // The whole list goes to the list overload, and its rows are copied into this
                // method's own set below.
                KakeiboDataSet.V_KouzaHikiotoshiTsukibetsuDataTable table_temp = this.SelectKouzaHikiotoshiTsukibetsu(nengetsuList);

                foreach (KakeiboDataSet.V_KouzaHikiotoshiTsukibetsuRow row_temp in table_temp)
                {
                    // ImportRow adds a copy of the view row to this set's table. The copy is
                    // always the newest row, which is why its index is Rows.Count - 1.
                    ds.V_KouzaHikiotoshiTsukibetsu.ImportRow(row_temp);
                    //‘هپSŒ»‹àگo—¬‚فŒv‚ئپSپE•K—v‚ ‚é‚©
                    int tmpRowsCount = ds.V_KouzaHikiotoshiTsukibetsu.Rows.Count - 1;
                    // FirstTerm and LastTerm are reset to 0 so the sums below start from zero,
                    // whatever value the view row supplied.
                    ds.V_KouzaHikiotoshiTsukibetsu.Rows[tmpRowsCount]["FirstTerm"] = 0;
                    ds.V_KouzaHikiotoshiTsukibetsu.Rows[tmpRowsCount]["LastTerm"] = 0;
                    // Month1Kingaku to Month6Kingaku are added into FirstTerm, and Month7Kingaku
                    // to Month12Kingaku into LastTerm, all read from the source row. For example,
                    // 100 in every month gives 600 and 600. A DBNull amount fails the decimal cast
                    // and surfaces as a KakeiboException with code 3012.
                    for (int m = 1; m <= 12; m++)
                    {
                                string colName = "Month" + Convert.ToString(m) + "Kingaku";
                                if (m <= 6)
                                {
                                    ds.V_KouzaHikiotoshiTsukibetsu.Rows[tmpRowsCount]["FirstTerm"] = (decimal)ds.V_KouzaHikiotoshiTsukibetsu.Rows[tmpRowsCount]["FirstTerm"]
                                                                                                   + (decimal)row_temp[colName];
                                }
                                else
                                {
                                    ds.V_KouzaHikiotoshiTsukibetsu.Rows[tmpRowsCount]["LastTerm"] = (decimal)ds.V_KouzaHikiotoshiTsukibetsu.Rows[tmpRowsCount]["LastTerm"]
                                                                                                  + (decimal)row_temp[colName];
                                }
                    }

                }


            }
            catch (KakeiboException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                //و“ْگ”حرپپƒfپ[ƒ^ƒAƒNƒZƒX—لژjˆت‚جˆ— : 3012

                clsKakeiboMsg msg = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR, KakeiboConst.classID.CLSDBACCESS, 3012, 1);
                throw new KakeiboException(ex, msg);
            }

            // Returns the whole set. Only V_KouzaHikiotoshiTsukibetsu is filled, with one row for
            // each row the view returned.
            return ds;
        }

        #endregion
    }
}
