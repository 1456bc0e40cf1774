/*
 * Data access for point cards, rows in T_SisyutsuYotei and M_Bank, plus two batch jobs that post
 * due T_SisyutsuYotei rows into T_Sisyutsu and debit banks for pending T_Sisyutsu rows. Selectors
 * return typed KakeiboDataSet tables. Some also add a HensyuFlg column set to 0; callers change
 * that flag per row, and UpdateSisyutsuYotei writes only the rows whose flag is nonzero. Deletes
 * are logical: they stamp a SakujoBi column with today's date, and most readers filter on that
 * column being NULL. InsertSisyutsuOfSisyutsuYotei opens one transaction and runs reads, balance
 * updates and both table writes inside it, passing false so the inner writers do not open their
 * own. Every method lets KakeiboException pass up unchanged and wraps any other exception in a
 * KakeiboException carrying a message looked up by ID.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Windows.Forms;

namespace jp.co.alritor.ocr.ykakeibo
{
    /// <summary>
    /// ŽxoAE’ņES‰ŠDbAccess
    /// </summary>
    public partial class ClsDbAccess : ClsDbAccessIF
    {
        /// <summary>
        /// ’č, ŽExfA—pWCard.PointCardID‚ĶULĶđŻLWč,ŽPĺ[‡ä\^tDßÁŐDF
        /// </summary>
        /// <param name="pointCardID">|CgJ[h.ID</param>
        /// <returns>—p·tbŠt‘^</returns>
        public int SelectUsedPointCardInTeikiShisyutsuM(int pointCardID)
        {
            // Counts open M_TeikiSisyutsu rows that pay with this point card: the payment kind
            // must equal the POINTCARD enum value and TeikisisyutsuTo must be NULL. The enum value
            // is written into the SQL as an integer literal, while the card ID goes in as a
            // parameter. A result of 0 means no open row refers to the card.
            string strSql = "SELECT TeikisisyutsuID " +
                            "  FROM M_TeikiSisyutsu " +
                            " WHERE (TeikisisyutsuShiharaiKubun = " + Convert.ToString((int)clsTeikisisyutsu.enumShiharaiKubun.POINTCARD) + ") " +
                            "   AND (TeikisisyutsuPointCardID = @PointCardID) " +
                            "   AND (TeikisisyutsuTo IS NULL);";
            KakeiboDataSet dt = new KakeiboDataSet();
            try
            {

                // OleDb providers bind parameters by position, so parameters are added in the
                // order their placeholders appear in the SQL; keep the two in step when editing a
                // query.
                ClsOleDbParams prms = new ClsOleDbParams();
                prms.Add(new ClsOleDbParam("@PointCardID", OleDbType.Integer, pointCardID));
                // Select returns a new dataset that replaces dt; passing the typed table's name
                // makes the rows land in dt.M_TeikiSisyutsu, which is what the Count below reads.
                dt = Select(dt.M_TeikiSisyutsu.TableName, strSql, prms);
            }
            catch (KakeiboException ex)
            {
                //—Ş—ÉAİ‰z—Aä[gDß»đô
                throw ex;
            }
            catch (Exception ex)
            {
                //Ap’č>NİÉő
                clsKakeiboMsg km = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR, KakeiboConst.classID.CLSDBACCESS, 4005, 5);
                throw new KakeiboException(ex, km);

            }
            // Zero when nothing matched; there is no null case because Select either fills the
            // table or throws.
            return dt.M_TeikiSisyutsu.Count;
        }
        /// <summary>
        /// oo—Í,ŽĐv, ŽExfA—pWCard.ID‚o—ÍŹĐƒêĆ|ĽgJ[h.ŽExfA—pÜ
        /// â®~Ńő
        /// </summary>
        /// <param name="pointCardID">|CgJ[h.ID</param>
        /// <returns>—p·tbŠt‘^</returns>
        public int SelectUsedPointCardInSisyutsuYoteiT(int pointCardID)
        {
            // Same check against T_SisyutsuYotei, except that rows stamped with
            // SisyutsuYoteiSakujoBi are ignored instead of rows with an end date.
            string strSql = "SELECT SisyutsuYoteiID " +
                            "  FROM T_SisyutsuYotei " +
                            " WHERE (SisyutsuYoteiShiharaiKubun = " + Convert.ToString((int)clsSisyutsuYotei.enumShiharaiKubun.POINTCARD) + ") " +
                            "   AND (SisyutsuYoteiSakujoBi IS NULL) " +
                            "   AND (SisyutsuYoteiPointCardID = @PointCardID);";
            KakeiboDataSet dt = new KakeiboDataSet();
            try
            {

                ClsOleDbParams prms = new ClsOleDbParams();
                prms.Add(new ClsOleDbParam("@PointCardID", OleDbType.Integer, pointCardID));
                dt = Select(dt.T_SisyutsuYotei.TableName, strSql, prms);
            }
            catch (KakeiboException ex)
            {
                //—Ş—ÉAİ‰z—Aä[gDß»đô
                throw ex;
            }
            catch (Exception ex)
            {
                //Ap’č>NİÉő
                clsKakeiboMsg km = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR, KakeiboConst.classID.CLSDBACCESS, 4005, 6);
                // Wraps any non-KakeiboException with this method's own message pair, as the other
                // catches in this file do.
                throw new KakeiboException(ex, km);

            }
            // Number of live T_SisyutsuYotei rows using the card; 0 means none.
            return dt.T_SisyutsuYotei.Count;
        }
        /// <summary>
        /// |CgJ[hăóV
        /// </summary>
        /// <param name="pointCardID">XV|CgJ[h.ID</param>
        /// <param name="newRow">XV|CgJ[h[f[^</param>
        /// <returns>XVA—p·tbŠt‘^</returns>
        public bool UpdatePointCard(int pointCardID, KakeiboDataSet.M_PointCardRow newRow)
        {
            // Stays false unless Execute returns normally and reports true.
            bool ret = false;
            try
            {
                ClsOleDbParams prms = new ClsOleDbParams();
                // Name and amount are bound in the same order as the SET clause, followed by the
                // ID for the WHERE clause.
                prms.Add(new ClsOleDbParam("@PointCardName", OleDbType.VarWChar, newRow.PointCardName));
                prms.Add(new ClsOleDbParam("@PointCardPointKingaku", OleDbType.Decimal, newRow.PointCardPointKingaku));
                prms.Add(new ClsOleDbParam("@PointCardID", OleDbType.Integer, pointCardID));

                // Only PointCardName and PointCardPointKingaku are rewritten; other columns of
                // newRow, including its own ID, are not used.
                ret = Execute("UPDATE M_PointCard " +
                              "   SET PointCardName = @PointCardName, " +
                              "       PointCardPointKingaku = @PointCardPointKingaku " +
                              " WHERE (PointCardID = @PointCardID); ", prms);
            }
            catch (KakeiboException ex)
            {
                //—Ş—ÉAİ‰z—Aä[gDß»đô
                throw ex;
            }
            catch (OleDbException ex)
            {
                //dlFÜďÂ°Ő™ČĺL”µńNÖőń
                foreach (OleDbError err in ex.Errors)
                {
                    // An OleDbError whose SQLState is "3022" turns the failure into a false return
                    // instead of an exception; any other error falls through to the wrapped
                    // exception below.
                    switch (err.SQLState)
                    {
                        case "3022":
                            // ret is still false here because Execute threw before it could be
                            // assigned.
                            return ret;
                    }
                }
                //AP‰oO‰!őßß|CgJ[hăóVAäďĆá‚ę?
                clsKakeiboMsg km = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR, KakeiboConst.classID.CLSDBACCESS, 4006, 2);
                throw new KakeiboException(ex, km);
            }
            catch (Exception ex)
            {
                //Ap’č>NİÉő
                clsKakeiboMsg km = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR, KakeiboConst.classID.CLSDBACCESS, 4006, 1);
                throw new KakeiboException(ex, km);
            }

            return ret;
        }
        /// <summary>
        /// |CgJ[hăóV
        /// </summary>
        /// <param name="oldRow">XVƒÂ|CgJ[h[f[^</param>
        /// <param name="newRow">XV|CgJ[h[f[^</param>
        /// <returns>XVA—p·tbŠt‘^</returns>
        public bool UpdatePointCard(KakeiboDataSet.M_PointCardRow oldRow, KakeiboDataSet.M_PointCardRow newRow)
        {
            bool ret = false;
            try
            {
                // Only oldRow's PointCardID is used, to pick the row; every new value comes from
                // newRow.
                ret = this.UpdatePointCard(oldRow.PointCardID, newRow);
            }
            catch (KakeiboException ex)
            {
                //—Ş—ÉAİ‰z—Aä[gDß»đô
                throw ex;
            }
            catch (Exception ex)
            {
                //Ap’č>NİÉő
                clsKakeiboMsg km = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR, KakeiboConst.classID.CLSDBACCESS, 4006, 3);
                // Only failures other than KakeiboException reach this wrap, because the inner
                // overload already wraps its own errors.
                throw new KakeiboException(ex, km);
            }

            return ret;
        }
        /// <summary>
        /// |CgJ[h}
        /// </summary>
        /// <param name="row">}|CgJ[h[f[^</param>
        /// <returns>}A—p·tbŠt‘^</returns>
        public bool InsertPointCard(KakeiboDataSet.M_PointCardRow row)
        {
            bool ret = false;
            try
            {
                // PointCardID is not in the column list, so the new row's ID is not set by this
                // code.
                ClsOleDbParams prms = new ClsOleDbParams();
                prms.Add(new ClsOleDbParam("@PointCardName", OleDbType.VarWChar, row.PointCardName));
                prms.Add(new ClsOleDbParam("@PointCardPointKingaku", OleDbType.Decimal, row.PointCardPointKingaku));

                // Inserts a single row; the same "3022" SQLState handling as in UpdatePointCard
                // maps that error to a false return.
                ret = Execute("INSERT INTO M_PointCard (PointCardName, PointCardPointKingaku) " +
                              "VALUES (@PointCardName, @PointCardPointKingaku); ", prms);
            }
            catch (KakeiboException ex)
            {
                //—Ş—ÉAİ‰z—Aä[gDß»đô
                throw ex;
            }
            catch (OleDbException ex)
            {
                //dlFÜďÂ°Ő™ČĺL”µńNÖőń
                foreach (OleDbError err in ex.Errors)
                {
                    switch (err.SQLState)
                    {
                        case "3022":
                            return ret;
                    }
                }
                //AP‰oO‰!őßß|CgJ[h}AäďĆá‚ę?
                clsKakeiboMsg km = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR, KakeiboConst.classID.CLSDBACCESS, 4007, 2);
                throw new KakeiboException(ex, km);
            }
            catch (Exception ex)
            {
                //Ap’č>NİÉő
                clsKakeiboMsg km = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR, KakeiboConst.classID.CLSDBACCESS, 4007, 1);
                throw new KakeiboException(ex, km);
            }

            return ret;
        }
        /// <summary>
        /// |CgJ[h폜
        /// </summary>
        /// <param name="pointCardID">폜|CgJ[h.ID</param>
        /// <returns>폜A—p·tbŠt‘^</returns>
        public bool DeletePointCard(int pointCardID)
        {
            // Marks the card as deleted without removing the row, so existing references to its ID
            // stay valid.
            bool ret = false;

            try
            {
                ClsOleDbParams prms = new ClsOleDbParams();
                // DateTime.Today carries no time part, so every deletion made on one day gets the
                // same stamp.
                prms.Add(new ClsOleDbParam("@PointCardSakujoBi", OleDbType.Date, System.DateTime.Today));
                prms.Add(new ClsOleDbParam("@PointCardID", OleDbType.Integer, pointCardID));

                ret = Execute("UPDATE M_PointCard " +
                              "   SET PointCardSakujoBi = @PointCardSakujoBi " +
                              " WHERE (PointCardID = @PointCardID); ", prms);
            }
            catch (KakeiboException ex)
            {
                //—Ş—ÉAİ‰z—Aä[gDß»đô
                throw ex;
            }
            catch (Exception ex)
            {
                //Ap’č>NİÉő
                clsKakeiboMsg km = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR, KakeiboConst.classID.CLSDBACCESS, 4008, 1);
                throw new KakeiboException(ex, km);
            }

            return ret;
        }
        /// <summary>
        /// |CgJ[h폜
        /// </summary>
        /// <param name="row">폜|CgJ[h[f[^</param>
        /// <returns>폜A—p·tbŠt‘^</returns>
        public bool DeletePointCard(KakeiboDataSet.M_PointCardRow row)
        {
            bool ret = false;

            try
            {
                // Delegates to the ID overload; nothing else in the row is read.
                ret = DeletePointCard(row.PointCardID);
            }
            catch (KakeiboException ex)
            {
                //—Ş—ÉAİ‰z—Aä[gDß»đô
                throw ex;
            }
            catch (Exception ex)
            {
                //Ap’č>NİÉő
                clsKakeiboMsg km = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR, KakeiboConst.classID.CLSDBACCESS, 4008, 2);
                throw new KakeiboException(ex, km);
            }

            return ret;
        }
        /// <summary>
        /// ŽxoŠž‚Ę€擏IęóA‚oo—Í
        /// </summary>
        /// <returns>oŠž‚Ę€VďInŽxoŠž‚Ę€DÁŐDF</returns>
        public KakeiboDataSet.T_SisyutsuYoteiDataTable SelectSisyutsuYotei()
        {
            // Lists every T_SisyutsuYotei row not stamped as deleted, in ID order.
            KakeiboDataSet ds = new KakeiboDataSet();
            try
            {
                ClsOleDbParams prms = new ClsOleDbParams();
                // The constant "0 AS HensyuFlg" adds a flag column holding 0 for every row.
                // Callers set it to an Insert, Update or Delete code; UpdateSisyutsuYotei later
                // writes only rows whose flag is nonzero.
                ds = Select(ds.T_SisyutsuYotei.TableName, "SELECT *, 0 AS HensyuFlg " +
                                                           "  FROM T_SisyutsuYotei " +
                                                           " WHERE (SisyutsuYoteiSakujoBi IS NULL) " +
                                                           " ORDER BY SisyutsuYoteiID; ", prms);
            }
            catch (KakeiboException ex)
            {
                //—ş—ÉAİ‰z—Aä[gDß»đô
                throw ex;
            }
            catch (Exception ex)
            {
                //f[^[XNİ³ÜÁĆᴏ?
                clsKakeiboMsg km = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR, KakeiboConst.classID.CLSDBACCESS, 4009, 1);
                throw new KakeiboException(ex, km);
            }
            return ds.T_SisyutsuYotei;
        }

        /// <summary>
        /// ŽxoŠž‚Ę€ó[f[f[^ô
        /// </summary>
        /// <param name="dt">ŽxoŠž‚Ę€ó[f[f[^</param>
        /// <param name="transaction">ž[f[ÉgUNV“L*‡</param>
        /// <returns>óA—p·tbŠt‘^</returns>
        public bool UpdateSisyutsuYotei(KakeiboDataSet.T_SisyutsuYoteiDataTable dt, params bool[] transaction)
        {
            // Returns the result of the last statement executed; false if no row carried a flag.
            bool ret = false;

            //gU:—L • ’
            bool isBeginTran = true;
            //—XVm‰
            string strSql = "";
            try
            {
                // The params array lets callers omit the argument, which opens and commits a
                // transaction here. Passing false joins a transaction the caller already holds,
                // and only the first element is read.
                if (transaction.Length > 0)
                {
                    isBeginTran = transaction[0];
                }
                if (isBeginTran == true) BeginTransaction();

                // The filter is set on the table's shared DefaultView, so it stays on dt after
                // this method returns.
                DataView dv = dt.DefaultView;
                // Rows still holding 0 from the selectors are skipped, so unchanged rows cost no
                // SQL.
                dv.RowFilter = "HensyuFlg <> 0 ";

                //—oɏóҲÉĶÄXVń
                foreach (DataRowView drv in dv)
                {
                    KakeiboDataSet.T_SisyutsuYoteiRow row = (KakeiboDataSet.T_SisyutsuYoteiRow)drv.Row;
                    ClsOleDbParams prms = new ClsOleDbParams();
                    // Each flagged row gets its own statement and a fresh parameter list; a flag
                    // value other than Insert, Update or Delete hits the default branch.
                    switch ((HensyuCode)row.HensyuFlg)
                    {
                        case HensyuCode.Insert:
                            // SisyutsuYoteiID and SisyutsuYoteiSakujoBi are left out of the
                            // insert, so a new row starts undeleted.
                            strSql = "INSERT INTO T_SisyutsuYotei " +
                                          "( " +
                                          "SisyutsuYoteiHimokuCode, " +
                                          "SisyutsuYoteiUchiwakeMei, " +
                                          "SisyutsuYoteiTenpoMei, " +
                                          "SisyutsuYoteiKingaku, " +
                                          "SisyutsuYoteiShiharaibi, " +
                                          "SisyutsuYoteiShiharaiKubun, " +
                                          "SisyutsuYoteiBankID, " +
                                          "SisyutsuYoteiCreditID, " +                                          
                                          "SisyutsuYoteiEMoneyID, " +
                                          "SisyutsuYoteiPointCardID, " +
                                          "SisyutsuYoteiKeijyoKubun " +
                                          ") " +
                                          "VALUES " +
                                          "( " +
                                          "@HimokuCode, " +
                                          "@UchiwakeMei, " +
                                          "@TenpoMei, " +
                                          "@Kingaku, " +
                                          "@Shiharaibi, " +
                                          "@ShiharaiKubun, " +
                                          "@BankID, " +
                                          "@CreditID, " +                                          
                                          "@EMoneyID, " +
                                          "@PointCardID, " +
                                          "@KeijyoKubun" +
                                          ") ";
                            // A null UchiwakeMei or TenpoMei is sent as an empty string, so these
                            // columns are stored as empty text rather than NULL.
                            string strUchiwake = string.Empty;
                            if (!row.IsSisyutsuYoteiUchiwakeMeiNull())
                            {
                                strUchiwake = row.SisyutsuYoteiUchiwakeMei;
                            }
                            string strTenpo = string.Empty;
                            if (!row.IsSisyutsuYoteiTenpoMeiNull())
                            {
                                strTenpo = row.SisyutsuYoteiTenpoMei;
                            }
                            // The remaining fields are read straight from the typed row, whose
                            // getters throw on DBNull, so HimokuCode, the four payment IDs and the
                            // other columns read here must hold values.
                            prms.Add(new ClsOleDbParam("@HimokuCode", OleDbType.Integer, row.SisyutsuYoteiHimokuCode));
                            prms.Add(new ClsOleDbParam("@UchiwakeMei", OleDbType.VarWChar, strUchiwake));
                            prms.Add(new ClsOleDbParam("@TenpoMei", OleDbType.VarWChar, strTenpo));
                            prms.Add(new ClsOleDbParam("@Kingaku", OleDbType.Decimal, row.SisyutsuYoteiKingaku));
                            prms.Add(new ClsOleDbParam("@Shiharaibi", OleDbType.Date, row.SisyutsuYoteiShiharaibi));
                            // Both kind columns go out as TinyInt, matching the byte values the
                            // rows hold.
                            prms.Add(new ClsOleDbParam("@ShiharaiKubun", OleDbType.TinyInt, row.SisyutsuYoteiShiharaiKubun));
                            prms.Add(new ClsOleDbParam("@BankID", OleDbType.Integer, row.SisyutsuYoteiBankID));
                            prms.Add(new ClsOleDbParam("@CreditID", OleDbType.Integer, row.SisyutsuYoteiCreditID));                       
                            prms.Add(new ClsOleDbParam("@EMoneyID", OleDbType.Integer, row.SisyutsuYoteiEMoneyID));
                            prms.Add(new ClsOleDbParam("@PointCardID", OleDbType.Integer, row.SisyutsuYoteiPointCardID));
                            prms.Add(new ClsOleDbParam("@KeijyoKubun", OleDbType.TinyInt, row.SisyutsuYoteiKeijyoKubun));
                            break;

                        case HensyuCode.Update:
                            // Sets every editable column from the row; only SisyutsuYoteiID, in
                            // the WHERE clause, is left as the key.
                            strSql = "UPDATE T_SisyutsuYotei " +
                                     "   SET SisyutsuYoteiHimokuCode = @HimokuCode, " +
                                     "       SisyutsuYoteiUchiwakeMei = @UchiwakeMei, " +
                                     "       SisyutsuYoteiTenpoMei = @TenpoMei, " +
                                     "       SisyutsuYoteiKingaku = @Kingaku, " +
                                     "       SisyutsuYoteiShiharaibi = @Shiharaibi, " +
                                     "       SisyutsuYoteiShiharaiKubun = @ShiharaiKubun, " +
                                     "       SisyutsuYoteiBankID = @BankID, " +
                                     "       SisyutsuYoteiCreditID = @CreditID, " +
                                     "       SisyutsuYoteiEMoneyID = @EMoneyID, " +
                                     "       SisyutsuYoteiPointCardID = @PointCardID, " +
                                     "       SisyutsuYoteiKeijyoKubun = @KeijyoKubun " +
                                     " WHERE (SisyutsuYoteiID = @SisyutsuYoteiID); ";
                            // Same null-to-empty handling as in the insert branch.
                            string strUchiwake2 = string.Empty;
                            if (!row.IsSisyutsuYoteiUchiwakeMeiNull())
                            {
                                strUchiwake2 = row.SisyutsuYoteiUchiwakeMei;
                            }
                            string strTenpo2 = string.Empty;
                            if (!row.IsSisyutsuYoteiTenpoMeiNull())
                            {
                                strTenpo2 = row.SisyutsuYoteiTenpoMei;
                            }
                            prms.Add(new ClsOleDbParam("@HimokuCode", OleDbType.Integer, row.SisyutsuYoteiHimokuCode));
                            prms.Add(new ClsOleDbParam("@UchiwakeMei", OleDbType.VarWChar, strUchiwake2));
                            prms.Add(new ClsOleDbParam("@TenpoMei", OleDbType.VarWChar, strTenpo2));
                            prms.Add(new ClsOleDbParam("@Kingaku", OleDbType.Decimal, row.SisyutsuYoteiKingaku));
                            prms.Add(new ClsOleDbParam("@Shiharaibi", OleDbType.Date, row.SisyutsuYoteiShiharaibi));
                            prms.Add(new ClsOleDbParam("@ShiharaiKubun", OleDbType.TinyInt, row.SisyutsuYoteiShiharaiKubun));
                            prms.Add(new ClsOleDbParam("@BankID", OleDbType.Integer, row.SisyutsuYoteiBankID));
                            prms.Add(new ClsOleDbParam("@CreditID", OleDbType.Integer, row.SisyutsuYoteiCreditID));
                            prms.Add(new ClsOleDbParam("@EMoneyID", OleDbType.Integer, row.SisyutsuYoteiEMoneyID));
                            prms.Add(new ClsOleDbParam("@PointCardID", OleDbType.Integer, row.SisyutsuYoteiPointCardID));
                            prms.Add(new ClsOleDbParam("@KeijyoKubun", OleDbType.TinyInt, row.SisyutsuYoteiKeijyoKubun));
                            // The ID is added last because its placeholder is the last one in the
                            // statement.
                            prms.Add(new ClsOleDbParam("@SisyutsuYoteiID", OleDbType.Integer, row.SisyutsuYoteiID));
                            break;

                        case HensyuCode.Delete:
                            // Delete is logical: the row is only stamped with today's date, which
                            // the selectors in this file then exclude.
                            strSql = "UPDATE T_SisyutsuYotei SET SisyutsuYoteiSakujoBi = @Today WHERE (SisyutsuYoteiID = @SisyutsuYoteiID); ";
                            prms.Add(new ClsOleDbParam("@Today", OleDbType.Date, System.DateTime.Today));
                            prms.Add(new ClsOleDbParam("@SisyutsuYoteiID", OleDbType.Integer, row.SisyutsuYoteiID));
                            break;

                        default:
                            // continue skips Execute, so an unknown flag neither runs SQL nor
                            // changes ret.
                            continue;
                    }

                    // Overwrites ret on every row, so a false from an earlier row is lost if a
                    // later row succeeds.
                    ret = Execute(strSql, prms);
                }

                // Commits only a transaction this method opened itself; a caller that passed false
                // commits on its own.
                if (isBeginTran == true) Commit();
            }
            catch (KakeiboException ex)
            {
                //—Ş—ÉAİ‰z—Aä[gDß»đô
                if (isBeginTran == true) Rollback();
                throw ex;
            }
            catch (Exception ex)
            {
                //f[^[XNİ³ÜÁĆᴏ?
                if (isBeginTran == true) Rollback();
                clsKakeiboMsg km = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR, KakeiboConst.classID.CLSDBACCESS, 4010, 1);
                throw new KakeiboException(ex, km);
            }
            // ret is reached only when every statement ran without an exception.
            return ret;
        }

        /// <summary>
        /// ŽxoŠž‚Ę€…擏IęóŽA…
        /// </summary>
        /// <param name="shiteibi"></param>
        /// <returns>oŠž‚Ę€V…DÁŐDF</returns>
        public KakeiboDataSet.T_SisyutsuYoteiDataTable SelectTodaySisyutsuYotei(DateTime shiteibi)
        {
            // Returns the planned rows due for posting: not deleted, SisyutsuYoteiKeijyoKubun
            // still 0, and a payment date on or before shiteibi. A row dated the day before
            // shiteibi qualifies; one dated the day after does not.
            KakeiboDataSet ds = new KakeiboDataSet();
            try
            {
                ClsOleDbParams prms = new ClsOleDbParams();
                prms.Add(new ClsOleDbParam("@Shiteibi", OleDbType.Date, shiteibi));
                // InsertSisyutsuOfSisyutsuYotei later sets KeijyoKubun to 1 on each row it posts,
                // so this query returns a posted row only once.
                ds = Select(ds.T_SisyutsuYotei.TableName, "SELECT *, 0 AS HensyuFlg " +
                                                           "  FROM T_SisyutsuYotei " +
                                                           " WHERE (SisyutsuYoteiSakujoBi IS NULL) " +
                                                           "   AND (SisyutsuYoteiShiharaibi <= @Shiteibi) " +
                                                           "   AND (SisyutsuYoteiKeijyoKubun = 0) " +
                                                           " ORDER BY SisyutsuYoteiID; ", prms);
            }
            catch (KakeiboException ex)
            {
                //—ş—ÉAİ‰z—Aä[gDß»đô
                throw ex;
            }
            catch (Exception ex)
            {
                //f[^[XNİ³ÜÁĆᴏ?
                clsKakeiboMsg km = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR, KakeiboConst.classID.CLSDBACCESS, 4009, 2);
                throw new KakeiboException(ex, km);
            }
            return ds.T_SisyutsuYotei;
        }

        /// <summary>
        /// ŽxoŠž‚Ę€Q‚ĆŽxo[f[ɕüÁIş
        /// </summary>
        /// <param name="shiteibi"></param>
        /// <returns>AŽxo[f[ɕüÁÚĐDÁŐDF</returns>
        public bool InsertSisyutsuOfSisyutsuYotei(DateTime shiteibi)
        {
            // Holds only UpdateSisyutsu's result; the T_SisyutsuYotei write's return value is not
            // used.
            bool ret = false;

            try
            {
                // The transaction opens before the due rows are read, so the read, all balance
                // changes and both table writes commit or roll back together.
                BeginTransaction();

                // ŽxoÜâĚÖ[f[
                KakeiboDataSet.T_SisyutsuDataTable dtSisyutsu = new KakeiboDataSet.T_SisyutsuDataTable();
                // ŽxoŠž‚Ę€ÜâĚÖ[f[
                KakeiboDataSet.T_SisyutsuYoteiDataTable dtSisyutsuYotei = new KakeiboDataSet.T_SisyutsuYoteiDataTable();

                // …¬Ś¬ĎŠţě[f[ĄŇŠž‚ĆŽxo[f[sČÖ
                foreach (KakeiboDataSet.T_SisyutsuYoteiRow YoteiRow in SelectTodaySisyutsuYotei(shiteibi))
                {
                    // ŽxoÜă[f[V‹ěĆ¬Č -ź®‰ĐU¶ĆHß’
                    KakeiboDataSet.T_SisyutsuRow row = dtSisyutsu.NewT_SisyutsuRow();
                    // The new T_Sisyutsu row is dated on the planned payment date, not on the
                    // posting date.
                    row.SisyutsuBi = YoteiRow.SisyutsuYoteiShiharaibi;
                    row.SisyutsuHimokuCode = YoteiRow.SisyutsuYoteiHimokuCode;
                    if (!YoteiRow.IsSisyutsuYoteiUchiwakeMeiNull())
                    {
                        row.SisyutsuUchiwakeMei = YoteiRow.SisyutsuYoteiUchiwakeMei;
                    }
                    // SisyutsuKubun records that the row came from T_SisyutsuYotei;
                    // SisyutsuTonyubi takes the current time.
                    row.SisyutsuKubun = (byte)clsSisyutsu.enumSisyutsuKubun.YOTEI;
                    row.SisyutsuGokei = YoteiRow.SisyutsuYoteiKingaku;
                    row.SisyutsuSaveKubun = false;
                    row.SisyutsuTonyubi = DateTime.Now;
                    // HensyuFlg Insert makes UpdateSisyutsu insert this row.
                    row.HensyuFlg = (byte)HensyuCode.Insert;
                    row.SisyutsuTenpoMei = string.Empty;
                    row.SisyutsuTenpoAddress = string.Empty;
                    row.SisyutsuTenpoTel = string.Empty;
                    row.SisyutsuTenpoMei = YoteiRow.SisyutsuYoteiTenpoMei;

                    // Every payment reference is reset first, and the switch below fills in only
                    // the one matching the payment kind, so at most one ID is nonzero.
                    row.SisyutsuShiharaiKubun = YoteiRow.SisyutsuYoteiShiharaiKubun;
                    row.SisyutsuBankID = 0;
                    row.SisyutsuCreditID = 0;
                    row.SisyutsuShiharaiBi = DateTime.MinValue;
                    row.SisyutsuHikiotoshiKubun = 0;
                    row.SisyutsuEMoneyID = 0;
                    row.SisyutsuPointCardID = 0;
                    switch (row.SisyutsuShiharaiKubun)
                    {
                        case (byte)clsSisyutsu.enumShiharaiKubun.BANK:
                            row.SisyutsuBankID = YoteiRow.SisyutsuYoteiBankID;
                            break;
                        case (byte)clsSisyutsu.enumShiharaiKubun.CREDIT:
                            row.SisyutsuCreditID = YoteiRow.SisyutsuYoteiCreditID;
                            // For credit rows the payment date comes from getHikiotoshiBi, using
                            // the spending date and the card. HikiotoshiKubun 0 leaves the row
                            // pending, which is one of the conditions UpdateBankToSisyutsuCredit
                            // filters on.
                            row.SisyutsuShiharaiBi = getHikiotoshiBi(row.SisyutsuBi, row.SisyutsuCreditID);
                            row.SisyutsuHikiotoshiKubun = 0;
                            break;                       
                        case (byte)clsSisyutsu.enumShiharaiKubun.EMONEY:
                            row.SisyutsuEMoneyID = YoteiRow.SisyutsuYoteiEMoneyID;
                            break;
                        case (byte)clsSisyutsu.enumShiharaiKubun.POINTCARD:
                            row.SisyutsuPointCardID = YoteiRow.SisyutsuYoteiPointCardID;
                            break;

                    }

                    // Added to a local table only; nothing reaches the database until
                    // UpdateSisyutsu runs after the loop.
                    dtSisyutsu.AddT_SisyutsuRow(row);

                    // —L§ŽŽxoŠž‚Ę€Ü× dtSisyutsuYotei P•ś¬
                    KakeiboDataSet.T_SisyutsuYoteiRow kakeiboDataSetT_SisyutsuYoteiRow =
                        dtSisyutsuYotei
                        .NewT_SisyutsuYoteiRow();

                    // ŽxoŠž‚Ę€ [ľ½Ţź®ä`
                    kakeiboDataSetT_SisyutsuYoteiRow.SisyutsuYoteiID =
                        YoteiRow.SisyutsuYoteiID;
                    kakeiboDataSetT_SisyutsuYoteiRow.SisyutsuYoteiHimokuCode =
                        YoteiRow.SisyutsuYoteiHimokuCode;
                    if (!YoteiRow.IsSisyutsuYoteiUchiwakeMeiNull())
                    {
                        kakeiboDataSetT_SisyutsuYoteiRow.SisyutsuYoteiUchiwakeMei =
                            YoteiRow.SisyutsuYoteiUchiwakeMei;
                    }
                    kakeiboDataSetT_SisyutsuYoteiRow.SisyutsuYoteiTenpoMei =
                        YoteiRow.SisyutsuYoteiTenpoMei;
                    kakeiboDataSetT_SisyutsuYoteiRow.SisyutsuYoteiKingaku =
                        YoteiRow.SisyutsuYoteiKingaku;
                    kakeiboDataSetT_SisyutsuYoteiRow.SisyutsuYoteiShiharaibi =
                        YoteiRow.SisyutsuYoteiShiharaibi;
                    kakeiboDataSetT_SisyutsuYoteiRow.SisyutsuYoteiShiharaiKubun =
                        YoteiRow.SisyutsuYoteiShiharaiKubun;
                    // Null payment IDs become 0, because UpdateSisyutsuYotei reads these fields
                    // with getters that throw on DBNull.
                    kakeiboDataSetT_SisyutsuYoteiRow.SisyutsuYoteiBankID = 0;
                    kakeiboDataSetT_SisyutsuYoteiRow.SisyutsuYoteiCreditID = 0;
                    kakeiboDataSetT_SisyutsuYoteiRow.SisyutsuYoteiEMoneyID = 0;
                    kakeiboDataSetT_SisyutsuYoteiRow.SisyutsuYoteiPointCardID = 0;
                    if (!YoteiRow.IsSisyutsuYoteiBankIDNull())
                    {
                        kakeiboDataSetT_SisyutsuYoteiRow.SisyutsuYoteiBankID =
                                YoteiRow.SisyutsuYoteiBankID;
                    }
                    if (!YoteiRow.IsSisyutsuYoteiCreditIDNull())
                    {
                        kakeiboDataSetT_SisyutsuYoteiRow.SisyutsuYoteiCreditID =
                                YoteiRow.SisyutsuYoteiCreditID;
                    }
                    if (!YoteiRow.IsSisyutsuYoteiEMoneyIDNull())
                    {
                        kakeiboDataSetT_SisyutsuYoteiRow.SisyutsuYoteiEMoneyID =
                                YoteiRow.SisyutsuYoteiEMoneyID;
                    }
                    if (!YoteiRow.IsSisyutsuYoteiPointCardIDNull())
                    {
                        kakeiboDataSetT_SisyutsuYoteiRow.SisyutsuYoteiPointCardID =
                                YoteiRow.SisyutsuYoteiPointCardID;
                    }
                    // Setting KeijyoKubun to 1 is what stops SelectTodaySisyutsuYotei, which wants
                    // 0, from returning this row and posting it twice.
                    kakeiboDataSetT_SisyutsuYoteiRow.SisyutsuYoteiKeijyoKubun = 1;
                    kakeiboDataSetT_SisyutsuYoteiRow.HensyuFlg = (byte)HensyuCode.Update;

                    dtSisyutsuYotei.AddT_SisyutsuYoteiRow(
                        kakeiboDataSetT_SisyutsuYoteiRow );

                    // Debits the source named by the payment kind by the spending total. There is
                    // no CREDIT branch, so credit spending is taken from a bank only later, by
                    // UpdateBankToSisyutsuCredit.
                    switch (
                        kakeiboDataSetT_SisyutsuYoteiRow.SisyutsuYoteiShiharaiKubun )
                    {
                        case (byte)clsSisyutsu.enumShiharaiKubun.BANK:
                            {
                                // Q‰ďźŽŽxo[X×‚É—p
                                KakeiboDataSet.M_BankRow kakeiboDataSetM_BankRow =
                                    SelectBank( row.SisyutsuBankID );
                                // Example: a BankAmount of 10000 and a SisyutsuGokei of 3000 leave
                                // 7000. SelectBank(int) takes the first result row, so the bank ID
                                // must exist.
                                kakeiboDataSetM_BankRow.BankAmount -=
                                    row.SisyutsuGokei;
                                UpdateBank(
                                    row.SisyutsuBankID, kakeiboDataSetM_BankRow );
                            }
                            break;
                        case (byte)clsSisyutsu.enumShiharaiKubun.EMONEY:
                            {
                                // VƐď¬›«‚É—p
                                KakeiboDataSet.M_ElectronicMoneyRow
                                    kakeiboDataSetM_ElectronicMoneyRow =
                                    SelectElectronicMoney( row.SisyutsuEMoneyID );
                                // Same read, subtract and write pattern for the electronic-money
                                // balance.
                                kakeiboDataSetM_ElectronicMoneyRow.ElectronicMoneyAmount -=
                                    row.SisyutsuGokei;
                                UpdateElectronicMoney(
                                    row.SisyutsuEMoneyID, kakeiboDataSetM_ElectronicMoneyRow );
                            }
                            break;
                        case (byte)clsSisyutsu.enumShiharaiKubun.POINTCARD:
                            {
                                // ĺ[gěMÜť’
                                KakeiboDataSet.M_PointCardRow kakeiboDataSetM_PointCardRow =
                                    SelectPointCard( row.SisyutsuPointCardID );
                                // Goes through UpdatePointCard(int, row), which also rewrites
                                // PointCardName with the value just read, so only the amount
                                // changes.
                                kakeiboDataSetM_PointCardRow.PointCardPointKingaku -=
                                    row.SisyutsuGokei;
                                UpdatePointCard(
                                    row.SisyutsuPointCardID, kakeiboDataSetM_PointCardRow );
                            }
                            break;

                    }
                }

                // Writes the new T_Sisyutsu rows after every balance update in the loop has
                // already executed inside the same transaction.
                ret = UpdateSisyutsu( ref dtSisyutsu, false );

                // VƐęё14“üí
                UpdateSisyutsuYotei( dtSisyutsuYotei, false );

                // Single commit point; an exception before it leaves all balances and rows
                // unchanged once the rollback runs.
                Commit();
            }
            catch (KakeiboException ex)
            {
                // Žx͏o—LÄCXÉDÁŐDF
                Rollback();
                throw ex;
            }
            catch (Exception ex)
            {
                // –~Ś´őÜá‚ę?
                Rollback();
                clsKakeiboMsg km = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR, KakeiboConst.classID.CLSDBACCESS, 4013, 1);
                throw new KakeiboException(ex, km);
            }

            return ret;

        }

        /// <summary>
        /// ĆŹ¨›ąŠ¬|‰‰Ě›ąÖć
        /// </summary>
        /// <param name="hikiotoshibi"></param>
        public void UpdateBankToSisyutsuCredit(DateTime hikiotoshibi)
        {
            // Settles pending T_Sisyutsu rows whose payment date has arrived: it debits the
            // withdrawal bank of each row's credit card, then flags those rows so a later call
            // skips them.
            KakeiboDataSet ds = new KakeiboDataSet();

            try
            {
                BeginTransaction();

                ClsOleDbParams prms = new ClsOleDbParams();
                // The cutoff is midnight at the start of the day after hikiotoshibi, and the
                // queries compare with "<". So a payment date at any time on the same calendar day
                // as hikiotoshibi qualifies, whatever time hikiotoshibi itself carries.
                prms.Add(new ClsOleDbParam("@SisyutsuShiharaiBiTo", OleDbType.Date, hikiotoshibi.Date.AddDays(1)));
                // The join matches the credit card whether or not it is deleted, so every due
                // spending row flagged below is also debited here.
                ds = Select(ds.V_SisyutsuCredit.TableName, "SELECT Ts.SisyutsuGokei, Tc.CreditHikiotoshiBank FROM T_Sisyutsu AS Ts, M_CreditCard AS Tc WHERE (Ts.SisyutsuSakujobi IS NULL) AND (Ts.SisyutsuShiharaiKubun = 3) AND (Ts.SisyutsuHikiotoshiKubun = 0) AND (Ts.SisyutsuShiharaiBi < @SisyutsuShiharaiBiTo)AND (Ts.SisyutsuCreditID = Tc.CreditID)", prms);

                // SelectBank is called afresh for each row, so several rows drawing on the same
                // bank build on the previous UpdateBank. Example: 5000 minus 1200, then minus 800,
                // leaves 3000.
                foreach (KakeiboDataSet.V_SisyutsuCreditRow row in ds.V_SisyutsuCredit.Rows)
                {
                    KakeiboDataSet.M_BankRow bankRow = SelectBank(row.CreditHikiotoshiBank);
                    bankRow.BankAmount -= row.SisyutsuGokei;
                    // UpdateBank gets the ID from the row that was read, which is the card's
                    // CreditHikiotoshiBank.
                    UpdateBank(bankRow.BankID, bankRow);
                }

                // Uses the same filter and the same parameter list as the select, so exactly the
                // rows just debited get HikiotoshiKubun set to 1. It must run after the loop and
                // before the commit, or the rows would be debited again on the next call.
                Execute("UPDATE T_Sisyutsu AS Ts SET Ts.SisyutsuHikiotoshiKubun = 1 WHERE (Ts.SisyutsuSakujobi IS NULL) AND (Ts.SisyutsuShiharaiKubun = 3) AND (Ts.SisyutsuHikiotoshiKubun = 0) AND (Ts.SisyutsuShiharaiBi < @SisyutsuShiharaiBiTo)", prms);

                Commit();
            }
            catch (KakeiboException ex)
            {
                Rollback();
                throw ex;
            }
            catch (Exception ex)
            {
                Rollback();
                // Reached after rollback, so no bank has been debited and no row flagged when this
                // exception leaves.
                clsKakeiboMsg km = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR, KakeiboConst.classID.CLSDBACCESS, 4014, 1);
                throw new KakeiboException(ex, km);
            }
        }

        /// <summary>
        /// Íď ž®äŠž‚Ę€ó
        /// </summary>
        /// <returns>PásÚKToKakeiboDataSet.M_BankDataTable</returns>
        public KakeiboDataSet.M_BankDataTable SelectBank()
        {
            // Lists the live banks in ID order, with the same HensyuFlg column set to 0 as the
            // T_SisyutsuYotei selector.
            KakeiboDataSet ds = new KakeiboDataSet();
            try
            {
                ClsOleDbParams prms = new ClsOleDbParams();
                ds = Select(ds.M_Bank.TableName, "SELECT *, 0 AS HensyuFlg " +
                                                 "  FROM M_Bank " +
                                                 " WHERE (BankSakujoBi IS NULL) " +
                                                 " ORDER BY BankID; ", prms);
            }
            catch (KakeiboException ex)
            {
                //—Ş—ÉAİ‰z—Aä[gDß»đô
                throw ex;
            }
            catch (Exception ex)
            {
                //Ap’?>NİÉő
                clsKakeiboMsg km = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR, KakeiboConst.classID.CLSDBACCESS, 3001, 1);
                throw new KakeiboException(ex, km);
            }
            return ds.M_Bank;
        }

        /// <summary>
        /// ŤÍď W°ś
        /// </summary>
        /// <param name="bankID">ŤÍď.ID</param>
        /// <returns>ŤÍď[f[^</returns>
        public KakeiboDataSet.M_BankRow SelectBank(int bankID)
        {
            // Unlike the list query, this lookup does not filter on BankSakujoBi, so a bank
            // stamped as deleted is still returned by ID.
            KakeiboDataSet ds = new KakeiboDataSet();
            try
            {
                ClsOleDbParams prms = new ClsOleDbParams();
                prms.Add(new ClsOleDbParam("@BankID", OleDbType.Integer, bankID));
                ds = Select(ds.M_Bank.TableName, "SELECT * " +
                                                 "  FROM M_Bank " +
                                                 " WHERE (BankID = @BankID);", prms);
            }
            catch (KakeiboException ex)
            {
                //—Ş—ÉAİ‰z—Aä[gDß»đô
                throw ex;
            }
            catch (Exception ex)
            {
                //Ap’?>NİÉő
                clsKakeiboMsg km = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR, KakeiboConst.classID.CLSDBACCESS, 3001, 2);
                throw new KakeiboException(ex, km);
            }

            // Takes the first row; an unknown ID leaves the table empty, and the index then throws
            // outside the try block, so that error is not wrapped.
            return (KakeiboDataSet.M_BankRow)ds.M_Bank.Rows[0];
        }

        /// <summary>
        /// ŤÍď W°ś
        /// </summary>
        /// <param name="bankName">ŤÍďźÜ</param>
        /// <returns>—p·tbŠt‘^????=Én, 0=dt, 1=Íď)</returns>
        public int SelectBank(string bankName)
        {
            // Counts live banks whose BankName equals the argument exactly; 0 means the name is
            // unused among undeleted banks.
            KakeiboDataSet ds = new KakeiboDataSet();
            try
            {
                ClsOleDbParams prms = new ClsOleDbParams();
                prms.Add(new ClsOleDbParam("@BankName", OleDbType.VarWChar, bankName));
                ds = Select(ds.M_Bank.TableName, "SELECT * " +
                                                 "  FROM M_Bank " +
                                                 " WHERE (BankName = @BankName) " +
                                                 "   AND (BankSakujoBi IS NULL);", prms);
            }
            catch (KakeiboException ex)
            {
                //—Ş—ÉAİ‰z—Aä[gDß»đô
                throw ex;
            }
            catch (Exception ex)
            {
                //Ap’?>NİÉő
                clsKakeiboMsg km = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR, KakeiboConst.classID.CLSDBACCESS, 3001, 3);
                throw new KakeiboException(ex, km);
            }
            return ds.M_Bank.Count;
        }
        /// <summary>
        /// ŤÍď¨p’
        /// </summary>
        /// <param name="bankID">ŤÍď.ID</param>
        /// <returns>—p·tbŠt‘^</returns>
        public int SelectUsedBankInShisyutsuT(int bankID)
        {
            // Counts live T_Sisyutsu rows that pay by bank from this bank ID, with the BANK enum
            // value written into the SQL as an integer literal.
            string strSql = "SELECT SisyutsuID " +
                            "  FROM T_Sisyutsu " +
                            " WHERE (SisyutsuShiharaiKubun = " + Convert.ToString((int)clsSisyutsu.enumShiharaiKubun.BANK) + ") " +
                            "   AND (SisyutsuBankID = @BankID) " +
                            "   AND (SisyutsuSakujobi IS NULL);";
            KakeiboDataSet dt = new KakeiboDataSet();
            try
            {

                ClsOleDbParams prms = new ClsOleDbParams();
                prms.Add(new ClsOleDbParam("@BankID", OleDbType.Integer, bankID));
                dt = Select(dt.T_Sisyutsu.TableName, strSql, prms);
            }
            catch (KakeiboException ex)
            {
                //—Ş—ÉAİ‰z—Aä[gDß»đô
                throw ex;
            }
            catch (Exception ex)
            {
                //Ap’?>NİÉő
                clsKakeiboMsg km = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR, KakeiboConst.classID.CLSDBACCESS, 3001, 4);
                throw new KakeiboException(ex, km);
            }
            // A nonzero result means at least one live T_Sisyutsu row still refers to the bank.
            return dt.T_Sisyutsu.Count;
        }
    }
}
