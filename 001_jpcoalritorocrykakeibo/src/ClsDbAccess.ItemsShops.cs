/*
 * Reads and writes the item table M_Hinmei, the shop table M_Tenpo, the M_ShiharaiTsukiKubun
 * lookup, and the expense header and detail tables, all through the class's shared Select and
 * Execute helpers. Each method that issues SQL builds an ordered OLE DB parameter list and passes
 * it with the SQL text to Select or Execute. Select's dataset replaces a freshly made
 * KakeiboDataSet, and Execute's bool is returned as it comes. Overloads that take typed rows only
 * unpack columns and call the methods that run SQL. Those Insert and Update methods turn SQLState
 * 3022 into false, and any failure that is not already a KakeiboException is rewrapped with a
 * DBACCESSERROR message tagged by a per-method number pair.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using jp.co.alritor.L_data.db;
using jp.co.alritor.L_exception;
using System.Data.OleDb;
using jp.co.alritor.ocr.ykakeibo.KakeiboDataSetTableAdapters;

namespace jp.co.alritor.ocr.ykakeibo
{
    public partial class ClsDbAccess : ClsDbAccessIF
    {
        #region M_Hinmei(品名テーブル)関連のアクセスメソッド

        /// <summary>
        /// 品名テーブル(Select)<br/>
        /// 品名プライマリキーチェック用
        /// </summary>
        /// <param name="hinmei"></param>
        /// <returns></returns>
        public KakeiboDataSet.M_HinmeiRow SelectHinmeiByHinmei(string hinmei)
        { 
            // The empty dataset is used only to read M_Hinmei.TableName for the call below. The
            // assignment then replaces it with the dataset that Select returns, and the result is
            // read from that one.
            KakeiboDataSet dataset = new KakeiboDataSet();

            // The lookup keys on the item name alone, without the category code or breakdown, so a
            // name stored under any category is found. The first such row decides the result.
            try
            {
                // The single parameter is bound to the one placeholder in the WHERE clause, and
                // the name is sent as VarWChar text.
                ClsDbAccessIF.ClsOleDbParams prms = new ClsOleDbParams();
                prms.Add(new ClsOleDbParam("@HinmeiHinmei",
                    System.Data.OleDb.OleDbType.VarWChar, hinmei));

                dataset = this.Select
                    (
                        dataset.M_Hinmei.TableName,
                        "SELECT * " +
                        "FROM M_Hinmei " +
                        "WHERE (HinmeiHinmei = @HinmeiHinmei); ",
                        prms
                    );
            }

                #region 例外catch

            catch (KakeiboException ex)
            {
                // "throw ex" resets the stack trace to this point. The exception's type and
                // message are passed on unchanged.
                throw ex;
            }
            catch (Exception ex)
            {
                // The two numbers after the class ID identify where in this class the failure
                // happened and which kind of failure it was. They are copied per method, and
                // SelectTenpoByKashiramoji uses the same pair as SelectTenpoByTel.
                clsKakeiboMsg msg = Program.kakeiboMessages.getMessage
                    (
                        KakeiboConst.messageID.DBACCESSERROR,
                        KakeiboConst.classID.CLSDBACCESS,
                        25, 1
                    );

                // The original exception is kept as the inner cause, and msg supplies the text
                // tagged 25/1. SelectHinmei below uses the same pair, so that pair alone does not
                // tell the two item lookups apart.
                throw new KakeiboException(ex, msg);
            }

            #endregion

            // When no item matches the name, null is returned: the name is free.
            return dataset.M_Hinmei.Rows.Count > 0 ? (KakeiboDataSet.M_HinmeiRow)dataset.M_Hinmei.Rows[0] : null;
        }

        /// <summary>
        /// 品名テーブル(Select)
        /// </summary>
        /// <param name="himokuCode"></param>
        /// <param name="uchiwakeMei"></param>
        /// <returns></returns>
        public KakeiboDataSet.M_HinmeiDataTable SelectHinmei(int himokuCode, string uchiwakeMei)
        {
            // As in the single-item lookup, this dataset only supplies the M_Hinmei table name.
            // The table returned comes from the dataset that Select hands back.
            KakeiboDataSet dataset = new KakeiboDataSet();

            try
            {
                // The parameters are added in the order of the WHERE placeholders: the integer
                // category code first, then the breakdown text.
                ClsDbAccessIF.ClsOleDbParams prms = new ClsOleDbParams();
                prms.Add(new ClsOleDbParam("@HinmeiHimokuCode",
                    System.Data.OleDb.OleDbType.Integer, himokuCode));
                prms.Add(new ClsOleDbParam("@HinmeiUchiwakeMei",
                    System.Data.OleDb.OleDbType.VarWChar, uchiwakeMei));

                // Both values must match for a row to be returned, and the rows come back sorted
                // by item name. A pair with no items gives an empty table, because the typed table
                // is returned whatever its row count.
                dataset = this.Select
                    (
                        dataset.M_Hinmei.TableName,
                        "SELECT * " +
                        "FROM M_Hinmei " +
                        "WHERE (HinmeiHimokuCode = @HinmeiHimokuCode) AND (HinmeiUchiwakeMei = @HinmeiUchiwakeMei) " +
                        "ORDER BY HinmeiHinmei; ",
                        prms
                    );
            }

                #region 例外catch

            catch (KakeiboException ex)
            {
                // This catch comes first, so an error that is already a KakeiboException leaves
                // unchanged and the generic catch below never wraps it a second time.
                throw ex;
            }
            catch (Exception ex)
            {
                // Any other failure, such as one raised while building parameters, is tagged 25/1,
                // the same pair as SelectHinmeiByHinmei.
                clsKakeiboMsg msg = Program.kakeiboMessages.getMessage
                    (
                        KakeiboConst.messageID.DBACCESSERROR,
                        KakeiboConst.classID.CLSDBACCESS,
                        25, 1
                    );

                // The original exception travels as the inner cause, so the underlying provider
                // error stays reachable from the wrapped one.
                throw new KakeiboException(ex, msg);
            }

            #endregion

            // The caller gets the typed M_Hinmei table on its own, not the surrounding dataset.
            return dataset.M_Hinmei;
        }

        /// <summary>
        /// 品名テーブル(Insert)
        /// </summary>
        /// <param name="himokuCode"></param>
        /// <param name="uchiwakeMei"></param>
        /// <param name="hinmei"></param>
        /// <returns></returns>
        public bool InsertHinmei(int himokuCode, string uchiwakeMei, string hinmei)
        {
            // r starts false so that the duplicate-key branch below can return it untouched. After
            // a normal Execute, it holds whatever Execute reported.
            bool r = false;

            try
            {
                // Three values are bound in the same order as the INSERT column list and its
                // VALUES placeholders: code, breakdown, name.
                ClsDbAccessIF.ClsOleDbParams prms = new ClsOleDbParams();
                prms.Add(new ClsOleDbParam("@HinmeiHimokuCode",
                    System.Data.OleDb.OleDbType.Integer, himokuCode));
                prms.Add(new ClsOleDbParam("@HinmeiUchiwakeMei",
                    System.Data.OleDb.OleDbType.VarWChar, uchiwakeMei));
                prms.Add(new ClsOleDbParam("@HinmeiHinmei",
                    System.Data.OleDb.OleDbType.VarWChar, hinmei));

                // Only the category code, breakdown and item name are written. No other M_Hinmei
                // column is set by this statement.
                r = this.Execute
                    (
                        "INSERT INTO M_Hinmei " +
                        "(HinmeiHimokuCode, HinmeiUchiwakeMei, HinmeiHinmei) " +
                        "VALUES (@HinmeiHimokuCode, @HinmeiUchiwakeMei, @HinmeiHinmei); ",
                        prms
                    );
            }

                #region 例外catch

            catch (KakeiboException ex)
            {
                // Errors that Execute or the parameter setup already raised as KakeiboException
                // pass straight through, keeping their own message codes.
                throw ex;
            }
            catch (System.Data.OleDb.OleDbException ex)
            {
                // An OleDbException can carry several errors, and each one is checked. The first
                // one with SQLState 3022 ends the method with false. This catch must stay above
                // catch (Exception), because C# rejects a catch for a derived type placed after
                // one for its base.
                foreach (System.Data.OleDb.OleDbError e in ex.Errors)
                {
                    switch (e.SQLState)
                    {
                        // The provider reports duplicate-key violations with SQLState "3022". Only
                        // that case is swallowed, and it returns r, which is still false, so a
                        // duplicate item name comes back as false rather than an exception.
                        case "3022": //一意制約違反
                            return r;
                    }
                }

                // Any OLE DB error other than a duplicate key is wrapped with sub-code 2. This
                // keeps it apart from the sub-code 1 used for non-database failures.
                clsKakeiboMsg msg = Program.kakeiboMessages.getMessage
                    (
                        KakeiboConst.messageID.DBACCESSERROR,
                        KakeiboConst.classID.CLSDBACCESS,
                        26, 2
                    );

                // Wrapping keeps ex as the inner exception, so the provider's full error list
                // stays available to whoever handles the KakeiboException.
                throw new KakeiboException(ex, msg);
            }
            catch (Exception ex)
            {
                // This catch is reached only by failures that are neither KakeiboException nor
                // OleDbException, and they are tagged 26/1.
                clsKakeiboMsg msg = Program.kakeiboMessages.getMessage
                    (
                        KakeiboConst.messageID.DBACCESSERROR,
                        KakeiboConst.classID.CLSDBACCESS,
                        26, 1
                    );

                throw new KakeiboException(ex, msg);
            }

            #endregion

            // On a normal exit the insert ran without throwing, and Execute's result is passed
            // back to the caller.
            return r;
        }

        /// <summary>
        /// 品名テーブル(Insert)
        /// </summary>
        /// <param name="row"></param>
        /// <returns></returns>
        public bool InsertHinmei(KakeiboDataSet.M_HinmeiRow row)
        {
            // r is read only after the call below returns. A duplicate name that the scalar
            // overload reports as false therefore flows straight through as false.
            bool r = false;

            try
            {
                // Because the inner overload already wraps its own errors as KakeiboException, the
                // generic catch here only sees failures from reading the row's columns, such as a
                // null typed field.
                r = InsertHinmei
                    (
                        row.HinmeiHimokuCode,
                        row.HinmeiUchiwakeMei,
                        row.HinmeiHinmei
                    );
            }

                #region 例外catch

            catch (KakeiboException ex)
            {
                // The scalar overload's wrapped errors arrive here with their 26/1 or 26/2 codes
                // intact and are passed on, so the 27 code below never masks them.
                throw ex;
            }
            catch (Exception ex)
            {
                // Reached when reading the row's typed columns fails before the insert runs, and
                // tagged 27/1.
                clsKakeiboMsg msg = Program.kakeiboMessages.getMessage
                    (
                        KakeiboConst.messageID.DBACCESSERROR,
                        KakeiboConst.classID.CLSDBACCESS,
                        27, 1
                    );

                throw new KakeiboException(ex, msg);
            }

            #endregion

            // This is false for a duplicate name, and otherwise whatever the scalar overload
            // returned.
            return r;
        }

        /// <summary>
        /// 品名テーブル(Update)
        /// </summary>
        /// <param name="oldHimokuCode"></param>
        /// <param name="oldUchiwakeMei"></param>
        /// <param name="oldHinmei"></param>
        /// <param name="newHimokuCode"></param>
        /// <param name="newUchiwakeMei"></param>
        /// <param name="newHinmei"></param>
        /// <returns></returns>
        public bool UpdateHinmei(int oldHimokuCode, string oldUchiwakeMei, string oldHinmei,
            int newHimokuCode, string newUchiwakeMei, string newHinmei)
        {
            // r stays false when the 3022 branch ends the method, and otherwise takes Execute's
            // result.
            bool r = false;

            try
            {
                // Parameters are bound by position, so the three new values must come before the
                // three old ones, in the same order as they appear in the SET and WHERE clauses.
                ClsDbAccessIF.ClsOleDbParams prms = new ClsOleDbParams();

                //更新値
                prms.Add(new ClsOleDbParam("@NewHimokuCode",
                    System.Data.OleDb.OleDbType.Integer, newHimokuCode));
                prms.Add(new ClsOleDbParam("@NewUchiwakeMei",
                    System.Data.OleDb.OleDbType.VarWChar, newUchiwakeMei));
                prms.Add(new ClsOleDbParam("@NewHinmei",
                    System.Data.OleDb.OleDbType.VarWChar, newHinmei));

                //検索条件の過去値
                prms.Add(new ClsOleDbParam("@OldHimokuCode",
                    System.Data.OleDb.OleDbType.Integer, oldHimokuCode));
                // All three old values must match, so only the row whose category code, breakdown
                // and name all equal the old ones is touched.
                prms.Add(new ClsOleDbParam("@OldUchiwakeMei",
                    System.Data.OleDb.OleDbType.VarWChar, oldUchiwakeMei));
                prms.Add(new ClsOleDbParam("@OldHinmei",
                    System.Data.OleDb.OleDbType.VarWChar, oldHinmei));

                // The SET writes all three columns. Moving an item to another category and
                // renaming it therefore happen in one statement, and passing identical old and new
                // values leaves the row as it was.
                r = this.Execute
                    (
                        "UPDATE M_Hinmei " +
                        "SET HinmeiHimokuCode = @NewHimokuCode, " +
                            "HinmeiUchiwakeMei = @NewUchiwakeMei, " +
                            "HinmeiHinmei = @NewHinmei " +
                        "WHERE (HinmeiHimokuCode = @OldHimokuCode) " +
                            "AND (HinmeiUchiwakeMei = @OldUchiwakeMei) " +
                            "AND (HinmeiHinmei = @OldHinmei); ",
                        prms
                    );

            }

                #region 例外catch

            catch (KakeiboException ex)
            {
                // An already-wrapped KakeiboException is passed on as it is and never reaches the
                // OleDbException or generic catches below.
                throw ex;
            }
            catch (System.Data.OleDb.OleDbException ex)
            {
                // Each error in the exception is inspected. A single 3022 among them is enough to
                // report false instead of throwing.
                foreach (System.Data.OleDb.OleDbError e in ex.Errors)
                {
                    switch (e.SQLState)
                    {
                        // When the new key collides with an existing item, the update is reported
                        // as false instead of thrown. The row keeps its old key.
                        case "3022": //一意制約違反
                            return r;
                    }
                }

                // Database errors other than a duplicate key are tagged 28/2.
                clsKakeiboMsg msg = Program.kakeiboMessages.getMessage
                    (
                        KakeiboConst.messageID.DBACCESSERROR,
                        KakeiboConst.classID.CLSDBACCESS,
                        28, 2
                    );

                throw new KakeiboException(ex, msg);
            }
            catch (Exception ex)
            {
                // Non-database failures during the update are tagged 28/1.
                clsKakeiboMsg msg = Program.kakeiboMessages.getMessage
                    (
                        KakeiboConst.messageID.DBACCESSERROR,
                        KakeiboConst.classID.CLSDBACCESS,
                        28, 1
                    );

                throw new KakeiboException(ex, msg);
            }

            #endregion

            // The normal exit returns Execute's result for the update.
            return r;
        }

        /// <summary>
        /// 品名テーブル(Update)
        /// </summary>
        /// <param name="himokuCode"></param>
        /// <param name="uchiwakeMei"></param>
        /// <param name="oldHinmei"></param>
        /// <param name="newHinmei"></param>
        /// <returns></returns>
        public bool UpdateHinmei(int himokuCode, string uchiwakeMei, string oldHinmei, string newHinmei)
        {
            // This overload keeps no state of its own. r only carries the six-argument overload's
            // answer back.
            bool r = false;

            try
            {
                // Only the item name changes here. The category code and the breakdown are passed
                // as both the old and the new key.
                r = UpdateHinmei(himokuCode, uchiwakeMei, oldHinmei,
                    himokuCode, uchiwakeMei, newHinmei);
            }

                #region 例外catch

            catch (KakeiboException ex)
            {
                // Errors from the six-argument overload, already tagged 28/1 or 28/2, pass through
                // here unchanged.
                throw ex;
            }
            catch (Exception ex)
            {
                // Only failures outside the inner call could land here. They are tagged 29/1.
                clsKakeiboMsg msg = Program.kakeiboMessages.getMessage
                    (
                        KakeiboConst.messageID.DBACCESSERROR,
                        KakeiboConst.classID.CLSDBACCESS,
                        29, 1
                    );

                throw new KakeiboException(ex, msg);
            }

            #endregion

            // This is false when the new name collides with an existing item under the same code
            // and breakdown.
            return r;
        }

        /// <summary>
        /// 品名テーブル(Update)
        /// </summary>
        /// <param name="oldRow"></param>
        /// <param name="newRow"></param>
        /// <returns></returns>
        public bool UpdateHinmei(KakeiboDataSet.M_HinmeiRow oldRow,
            KakeiboDataSet.M_HinmeiRow newRow)
        {
            // r defaults to false and is replaced by the six-argument overload's answer.
            bool r = false;

            try
            {
                // Only the category code, breakdown and item name of each row are used. No other
                // column of oldRow or newRow reaches the UPDATE.
                r = UpdateHinmei(oldRow.HinmeiHimokuCode, oldRow.HinmeiUchiwakeMei, oldRow.HinmeiHinmei,
                    newRow.HinmeiHimokuCode, newRow.HinmeiUchiwakeMei, newRow.HinmeiHinmei);
            }

                #region 例外catch

            catch (KakeiboException ex)
            {
                // The inner overload's 28/1 and 28/2 wrappings are passed on untouched.
                throw ex;
            }
            catch (Exception ex)
            {
                // Reached when reading a typed column of either row throws, and tagged 30/1.
                clsKakeiboMsg msg = Program.kakeiboMessages.getMessage
                    (
                        KakeiboConst.messageID.DBACCESSERROR,
                        KakeiboConst.classID.CLSDBACCESS,
                        30, 1
                    );

                throw new KakeiboException(ex, msg);
            }

            #endregion

            // This is false for a duplicate key, as reported by the six-argument overload.
            return r;
        }

        /// <summary>
        /// 品名テーブル(Delete)
        /// </summary>
        /// <param name="himokuCode"></param>
        /// <param name="uchiwakeMei"></param>
        /// <param name="hinmei"></param>
        /// <returns></returns>
        public bool DeleteHinmei(int himokuCode, string uchiwakeMei, string hinmei)
        { 
            // r keeps Execute's result, and no branch here returns early.
            bool r = false;

            try
            {
                // The three parameters follow the WHERE order: category code, breakdown, item
                // name.
                ClsDbAccessIF.ClsOleDbParams prms = new ClsOleDbParams();

                //検索条件の過去値
                prms.Add(new ClsOleDbParam("@HinmeiHimokuCode",
                    System.Data.OleDb.OleDbType.Integer, himokuCode));
                prms.Add(new ClsOleDbParam("@HinmeiUchiwakeMei",
                    System.Data.OleDb.OleDbType.VarWChar, uchiwakeMei));
                prms.Add(new ClsOleDbParam("@HinmeiHinmei",
                    System.Data.OleDb.OleDbType.VarWChar, hinmei));

                // Only a row matching all three values is deleted. This method has no
                // OleDbException handler, so any database error ends in the generic catch tagged
                // 31/1.
                r = this.Execute
                    (
                        "DELETE FROM M_Hinmei " +
                        "WHERE (HinmeiHimokuCode = @HinmeiHimokuCode) " +
                        "AND (HinmeiUchiwakeMei = @HinmeiUchiwakeMei) " +
                        "AND (HinmeiHinmei = @HinmeiHinmei); ",
                        prms
                    );

            }

                #region 例外catch

            catch (KakeiboException ex)
            {
                // A KakeiboException raised inside Execute keeps its own code instead of becoming
                // 31/1.
                throw ex;
            }
            catch (Exception ex)
            {
                // Every other failure of the delete, including provider errors, is tagged 31/1.
                clsKakeiboMsg msg = Program.kakeiboMessages.getMessage
                    (
                        KakeiboConst.messageID.DBACCESSERROR,
                        KakeiboConst.classID.CLSDBACCESS,
                        31, 1
                    );

                throw new KakeiboException(ex, msg);
            }

            #endregion

            // The normal exit returns Execute's result for the delete.
            return r;
        }

        /// <summary>
        /// 品名テーブル(Delete)
        /// </summary>
        /// <param name="row"></param>
        /// <returns></returns>
        public bool DeleteHinmei(KakeiboDataSet.M_HinmeiRow row)
        {
            bool r = false;

            try
            {
                // The three columns are unpacked from the row and handed to the scalar delete,
                // whose errors arrive here already wrapped with 31/1.
                r = DeleteHinmei(row.HinmeiHimokuCode, row.HinmeiUchiwakeMei, row.HinmeiHinmei);
            }

                #region 例外catch

            catch (KakeiboException ex)
            {
                // The scalar delete's wrapped errors are passed through as they are.
                throw ex;
            }
            catch (Exception ex)
            {
                // Reached when reading the row's typed columns throws, and tagged 32/1.
                clsKakeiboMsg msg = Program.kakeiboMessages.getMessage
                    (
                        KakeiboConst.messageID.DBACCESSERROR,
                        KakeiboConst.classID.CLSDBACCESS,
                        32, 1
                    );

                throw new KakeiboException(ex, msg);
            }

            #endregion

            return r;
        }
        #endregion

        #region M_Tenpo(店舗テーブル)関連のアクセスメソッド

        /// <summary>
        /// 店舗テーブル(Select)
        /// </summary>
        /// <returns></returns>
        public KakeiboDataSet.M_TenpoDataTable SelectTenpo()
        {
            // The dataset is replaced by the one Select returns, and its M_Tenpo table is what the
            // caller receives.
            KakeiboDataSet dataset = new KakeiboDataSet();

            try
            {
                // The parameter list is empty because the query has no placeholders, but Select
                // still takes a list.
                ClsDbAccessIF.ClsOleDbParams prms = new ClsOleDbParams();

                // Every shop is returned, sorted by the TenpoKana column.
                dataset = this.Select
                    (
                        dataset.M_Tenpo.TableName,
                        "SELECT * " +
                        "FROM M_Tenpo " +
                        "ORDER BY TenpoKana; ",
                        prms
                    );
            }

                #region 例外catch

            catch (KakeiboException ex)
            {
                // A KakeiboException from Select is passed on with its own code.
                throw ex;
            }
            catch (Exception ex)
            {
                // Other failures while loading the shop list are tagged 33/1.
                clsKakeiboMsg msg = Program.kakeiboMessages.getMessage
                    (
                        KakeiboConst.messageID.DBACCESSERROR,
                        KakeiboConst.classID.CLSDBACCESS,
                        33, 1
                    );

                throw new KakeiboException(ex, msg);
            }

            #endregion

            // An empty shop table comes back as an empty typed table, not null.
            return dataset.M_Tenpo;
        }

        /// <summary>
        /// 店舗テーブル(Select)
        /// 店舗TelでSelect（店舗補完で使用）
        /// </summary>
        /// <returns></returns>
        public KakeiboDataSet.M_TenpoRow SelectTenpoByTel(string tenpoTel)
        {
            // The dataset only supplies the M_Tenpo table name until Select replaces it.
            KakeiboDataSet dataset = new KakeiboDataSet();

            try
            {
                ClsDbAccessIF.ClsOleDbParams prms = new ClsOleDbParams();
                // Because the value is compared with LIKE, any wildcard characters in tenpoTel act
                // as a pattern. A plain number without them matches only that exact text.
                prms.Add(new ClsOleDbParam("@TenpoTel",
                    System.Data.OleDb.OleDbType.VarWChar, tenpoTel));

                // There is no ORDER BY, so when a pattern matches several shops, the row that
                // comes first depends on the database's own order.
                dataset = this.Select
                    (
                        dataset.M_Tenpo.TableName,
                        "SELECT * " +
                        "FROM M_Tenpo " +
                        "WHERE (TenpoTel LIKE @TenpoTel); ",
                        prms
                    );
            }

                #region 例外catch

            catch (KakeiboException ex)
            {
                // Errors already wrapped as KakeiboException leave here unchanged.
                throw ex;
            }
            catch (Exception ex)
            {
                // Other failures are tagged 34/1.
                clsKakeiboMsg msg = Program.kakeiboMessages.getMessage
                    (
                        KakeiboConst.messageID.DBACCESSERROR,
                        KakeiboConst.classID.CLSDBACCESS,
                        34, 1
                    );

                throw new KakeiboException(ex, msg);
            }

            #endregion

            // An unknown phone number returns null. If the pattern matches several shops, only
            // the first returned row is used.
            return dataset.M_Tenpo.Rows.Count > 0 ? (KakeiboDataSet.M_TenpoRow)dataset.M_Tenpo.Rows[0] : null;
        }

        /// <summary>
        /// 店舗テーブル(Select)
        /// ＋編集フラグ
        /// </summary>
        /// <returns></returns>
        public KakeiboDataSet.M_TenpoDataTable SelectTenpoByKashiramoji(string tenpoKana)
        {
            // The dataset only supplies the M_Tenpo table name until Select replaces it.
            KakeiboDataSet dataset = new KakeiboDataSet();

            try
            {
                // This value is never bound as empty, because every switch branch, default
                // included, assigns a pattern first.
                string strKanaSearch = string.Empty;

                // Each kana row maps to a LIKE character-class pattern on the first character of
                // TenpoKana. Small kana such as ァ, ッ, ャ and ヮ are included so that names starting
                // with them sort into the row of their full-size kana.
                switch (tenpoKana)
                {
                    // Trace: passing "ア" binds "[ア-オ...]%"-style text. The bracket list tests only
                    // the first character of TenpoKana, and the trailing % lets any remaining
                    // characters follow.
                    case "ア":
                        strKanaSearch = "[ァ-ォ|ア-オ]%";
                        break;
                    case "カ":
                        strKanaSearch = "[ヵ|ヶ|カ-ゴ]%";
                        break;
                    case "サ":
                        strKanaSearch = "[サ-ゾ]%";
                        break;
                    case "タ":
                        strKanaSearch = "[ッ|タ-ド]%";
                        break;
                    case "ナ":
                        strKanaSearch = "[ナ-ノ]%";
                        break;
                    case "ハ":
                        strKanaSearch = "[ハ-ポ]%";
                        break;
                    case "マ":
                        strKanaSearch = "[マ-モ]%";
                        break;
                    case "ヤ":
                        strKanaSearch = "[ャ-ョ|ヤ-ヨ]%";
                        break;
                    case "ラ":
                        strKanaSearch = "[ラ-ロ]%";
                        break;
                    case "ワ":
                        strKanaSearch = "[ヮ|ヲ|ワ-ン]%";
                        break;

                    // Any other value, including null or an empty string, matches every shop.
                    default:
                        //繋がって表示されているため検索はall
                        strKanaSearch = "%";
                        break;
                }

                // The pattern that the switch built is bound here, not the raw tenpoKana argument.
                ClsDbAccessIF.ClsOleDbParams prms = new ClsOleDbParams();
                prms.Add(new ClsOleDbParam("@TenpoKana",
                    System.Data.OleDb.OleDbType.VarWChar, strKanaSearch));

                // 0 AS HensyuFlg adds a computed column that is zero on every returned row, so
                // each shop's HensyuFlg in the dataset starts at 0. Results stay sorted by
                // TenpoKana within the chosen kana row.
                dataset = this.Select
                    (
                        dataset.M_Tenpo.TableName,
                        "SELECT *, 0 AS HensyuFlg " +
                        "FROM M_Tenpo " +
                        "WHERE (TenpoKana LIKE @TenpoKana) " +
                        "ORDER BY TenpoKana; ",
                        prms
                    );
            }

                #region 例外catch

            catch (KakeiboException ex)
            {
                // A KakeiboException from Select passes through without a second wrapping.
                throw ex;
            }
            catch (Exception ex)
            {
                clsKakeiboMsg msg = Program.kakeiboMessages.getMessage
                    (
                        KakeiboConst.messageID.DBACCESSERROR,
                        KakeiboConst.classID.CLSDBACCESS,
                        34, 1
                    );

                throw new KakeiboException(ex, msg);
            }

            #endregion

            // The caller gets the typed shop table for the chosen kana row.
            return dataset.M_Tenpo;
        }
   
        /// <summary>
        /// 店舗テーブル(Insert)
        /// </summary>
        /// <returns></returns>
        public bool InsertTenpo(KakeiboDataSet.M_TenpoRow row)
        {
            // r stays false when the 3022 branch returns early.
            bool r = false;

            try
            {
                // All four values come from the row and are bound in the order of the INSERT
                // column list: phone, name, kana, memo.
                ClsDbAccessIF.ClsOleDbParams prms = new ClsOleDbParams();
                prms.Add(new ClsOleDbParam("@TenpoTel",
                    System.Data.OleDb.OleDbType.VarWChar, row.TenpoTel));

                prms.Add(new ClsOleDbParam("@TenpoMei",
                    System.Data.OleDb.OleDbType.VarWChar, row.TenpoMei));

                prms.Add(new ClsOleDbParam("@TenpoKana",
                    System.Data.OleDb.OleDbType.VarWChar, row.TenpoKana));

                prms.Add(new ClsOleDbParam("@TenpoMemo",
                    System.Data.OleDb.OleDbType.VarWChar, row.TenpoMemo));
         
                // The phone number is written like any other column. The existing comment below
                // treats a repeated phone number as the duplicate case.
                r = this.Execute
                    (
                        "INSERT INTO M_Tenpo " +
                        "(TenpoTel, TenpoMei, TenpoKana, TenpoMemo) " +
                        "VALUES (@TenpoTel, @TenpoMei, @TenpoKana, @TenpoMemo); ",
                        prms
                    );
            }

                #region 例外catch

            catch (KakeiboException ex)
            {
                // Errors already wrapped by Execute keep their own codes.
                throw ex;
            }
            catch (System.Data.OleDb.OleDbException ex)
            {
                // Every error in the exception is inspected, and a single 3022 is enough to return
                // false.
                foreach (System.Data.OleDb.OleDbError e in ex.Errors)
                {
                    switch (e.SQLState)
                    {
                        // A shop whose phone number already exists gives false here, so callers
                        // must treat false as "already registered" and not as an error.
                        case "3022": //一意制約違反
                            return r;
                    }
                }

                // Other database errors on insert are tagged 35/2.
                clsKakeiboMsg msg = Program.kakeiboMessages.getMessage
                    (
                        KakeiboConst.messageID.DBACCESSERROR,
                        KakeiboConst.classID.CLSDBACCESS,
                        35, 2
                    );

                throw new KakeiboException(ex, msg);
            }
            catch (Exception ex)
            {
                // Reading the row's typed columns or any other failure is tagged 35/1.
                clsKakeiboMsg msg = Program.kakeiboMessages.getMessage
                    (
                        KakeiboConst.messageID.DBACCESSERROR,
                        KakeiboConst.classID.CLSDBACCESS,
                        35, 1
                    );

                throw new KakeiboException(ex, msg);
            }

            #endregion

            // The normal exit returns Execute's result for the insert.
            return r;
        }

        /// <summary>
        /// 店舗テーブル(Update)
        /// </summary>
        /// <returns></returns>
        public bool UpdateTenpo(string oldTenpoTel, KakeiboDataSet.M_TenpoRow newRow)
        {
            // r stays false when a duplicate phone number ends the method early.
            bool r = false;

            try
            {
                ClsDbAccessIF.ClsOleDbParams prms = new ClsOleDbParams();

                // With OLE DB the parameters are bound by position, not by name. The SET values
                // must be added before @OldTenpoTel so they follow the order of the placeholders
                // in the SQL.
                prms.Add(new ClsOleDbParam("@TenpoTel",
                    System.Data.OleDb.OleDbType.VarWChar, newRow.TenpoTel));

                prms.Add(new ClsOleDbParam("@TenpoMei",
                    System.Data.OleDb.OleDbType.VarWChar, newRow.TenpoMei));

                prms.Add(new ClsOleDbParam("@TenpoKana",
                    System.Data.OleDb.OleDbType.VarWChar, newRow.TenpoKana));

                prms.Add(new ClsOleDbParam("@TenpoMemo",
                    System.Data.OleDb.OleDbType.VarWChar, newRow.TenpoMemo));

                //検索条件の過去値
                prms.Add(new ClsOleDbParam("@OldTenpoTel",
                    System.Data.OleDb.OleDbType.VarWChar, oldTenpoTel));

                // The WHERE matches on the old phone number, so the phone number itself can change
                // in the same statement along with name, kana and memo.
                r = this.Execute
                    (
                        "UPDATE M_Tenpo " +
                        "SET TenpoTel = @TenpoTel, TenpoMei = @TenpoMei, " +
                        "TenpoKana = @TenpoKana, TenpoMemo = @TenpoMemo " +
                        "WHERE (TenpoTel = @OldTenpoTel); ",
                        prms
                    );
            }

                #region 例外catch

            catch (KakeiboException ex)
            {
                // A KakeiboException raised by Execute is passed on unchanged.
                throw ex;
            }
            catch (System.Data.OleDb.OleDbException ex)
            {
                // Each error in the provider's list is checked for 3022.
                foreach (System.Data.OleDb.OleDbError e in ex.Errors)
                {
                    switch (e.SQLState)
                    {
                        // Changing a shop's phone number to one already in use gives false. The
                        // stored row stays under oldTenpoTel.
                        case "3022": //一意制約違反
                            return r;
                    }
                }

                // Database errors other than a duplicate phone number are tagged 36/2.
                clsKakeiboMsg msg = Program.kakeiboMessages.getMessage
                    (
                        KakeiboConst.messageID.DBACCESSERROR,
                        KakeiboConst.classID.CLSDBACCESS,
                        36, 2
                    );

                throw new KakeiboException(ex, msg);
            }
            catch (Exception ex)
            {
                // Remaining failures, such as reading newRow's typed columns, are tagged 36/1.
                clsKakeiboMsg msg = Program.kakeiboMessages.getMessage
                    (
                        KakeiboConst.messageID.DBACCESSERROR,
                        KakeiboConst.classID.CLSDBACCESS,
                        36, 1
                    );

                throw new KakeiboException(ex, msg);
            }

            #endregion

            // The normal exit returns Execute's result for the update.
            return r;
        }

        /// <summary>
        /// 店舗テーブル(Update)
        /// </summary>
        /// <returns></returns>
        public bool UpdateTenpo(KakeiboDataSet.M_TenpoRow oldRow,
            KakeiboDataSet.M_TenpoRow newRow)
        {
            // r defaults to false and takes the inner overload's answer.
            bool r = false;

            try
            {
                // The old row supplies only its phone number as the search key. All other columns
                // are taken from newRow.
                r = UpdateTenpo(oldRow.TenpoTel, newRow);
            }
            #region 例外catch

            catch (KakeiboException ex)
            {
                // The inner overload's 36/1 and 36/2 wrappings pass through.
                throw ex;
            }
            catch (Exception ex)
            {
                // Reached when reading oldRow.TenpoTel throws, and tagged 37/1.
                clsKakeiboMsg msg = Program.kakeiboMessages.getMessage
                    (
                        KakeiboConst.messageID.DBACCESSERROR,
                        KakeiboConst.classID.CLSDBACCESS,
                        37, 1
                    );

                throw new KakeiboException(ex, msg);
            }

            #endregion

            // This is false for a phone number already in use, as reported by the inner overload.
            return r;
        }

        /// <summary>
        /// 店舗テーブル(Delete)
        /// </summary>
        /// <returns></returns>
        public bool DeleteTenpo(string tenpoTel)
        {
            // r keeps Execute's result, with no early return.
            bool r = false;

            try
            {
                ClsDbAccessIF.ClsOleDbParams prms = new ClsOleDbParams();

                // The phone number is the only condition, so it alone picks the shop to delete.
                prms.Add(new ClsOleDbParam("@TenpoTel",
                    System.Data.OleDb.OleDbType.VarWChar, tenpoTel));

                // The delete compares with =, not LIKE as SelectTenpoByTel does, so wildcard
                // characters in tenpoTel are not treated as patterns here.
                r = this.Execute
                    (
                        "DELETE FROM M_Tenpo " +
                        "WHERE (TenpoTel = @TenpoTel); ",
                        prms
                    );
            }

                #region 例外catch

            catch (KakeiboException ex)
            {
                // A KakeiboException from Execute keeps its own code.
                throw ex;
            }
            catch (Exception ex)
            {
                // Every other failure, including provider errors, is tagged 38/1 because there is
                // no OleDbException handler here.
                clsKakeiboMsg msg = Program.kakeiboMessages.getMessage
                    (
                        KakeiboConst.messageID.DBACCESSERROR,
                        KakeiboConst.classID.CLSDBACCESS,
                        38, 1
                    );

                throw new KakeiboException(ex, msg);
            }

            #endregion

            // The normal exit returns Execute's result for the delete.
            return r;
        }

        /// <summary>
        /// 店舗テーブル(Delete)
        /// </summary>
        /// <returns></returns>
        public bool DeleteTenpo(KakeiboDataSet.M_TenpoRow row)
        {
            bool r = false;

            try
            {
                // Only the row's TenpoTel is used. The other columns play no part in choosing what
                // to delete.
                r = DeleteTenpo(row.TenpoTel);
            }
            #region 例外catch

            catch (KakeiboException ex)
            {
                // The scalar delete's 38/1 wrapping passes through.
                throw ex;
            }
            catch (Exception ex)
            {
                // Reached when reading the row's phone number throws, and tagged 39/1.
                clsKakeiboMsg msg = Program.kakeiboMessages.getMessage
                    (
                        KakeiboConst.messageID.DBACCESSERROR,
                        KakeiboConst.classID.CLSDBACCESS,
                        39, 1
                    );

                throw new KakeiboException(ex, msg);
            }

            #endregion

            // This returns the scalar delete's answer.
            return r;
        }

        #endregion

        #region M_ShiharaiTsukiKubun(支払い月区分テーブル)関連のアクセスメソッド

        /// <summary>
        /// 支払い月区分テーブル(Select)
        /// </summary>
        /// <returns></returns>
        public KakeiboDataSet.M_ShiharaiTsukiKubunDataTable SelectShiharaiTsukiKubun()
        {
            // The dataset only names the table until Select replaces it.
            KakeiboDataSet dataset = new KakeiboDataSet();

            try
            {
                // The list is empty because the query has no placeholders.
                ClsDbAccessIF.ClsOleDbParams prms = new ClsOleDbParams();

                // The whole lookup table is returned, sorted by ShiharaiTsukiKubunCode.
                dataset = this.Select
                    (
                        dataset.M_ShiharaiTsukiKubun.TableName,
                        "SELECT * " +
                        "FROM M_ShiharaiTsukiKubun " +
                        "ORDER BY ShiharaiTsukiKubunCode; ",
                        prms
                    );
            }

                #region 例外catch

            catch (KakeiboException ex)
            {
                // A KakeiboException from Select passes on unchanged.
                throw ex;
            }
            catch (Exception ex)
            {
                // Other failures loading this table are tagged 40/1.
                clsKakeiboMsg msg = Program.kakeiboMessages.getMessage
                    (
                        KakeiboConst.messageID.DBACCESSERROR,
                        KakeiboConst.classID.CLSDBACCESS,
                        40, 1
                    );

                throw new KakeiboException(ex, msg);
            }

            #endregion

            // Only the typed M_ShiharaiTsukiKubun table is returned.
            return dataset.M_ShiharaiTsukiKubun;
        }

        #endregion

        #region T_Sisyutsu, T_SisyutsuSyousai(支出テーブル)関連のアクセスメソッド

        /// <summary>
        /// 支出テーブル(Select)
        /// </summary>
        /// <returns></returns>
        public KakeiboDataSet SelectSisyutsu()
        {
            // The whole dataset is returned because both T_Sisyutsu and T_SisyutsuSyousai are
            // filled.
            KakeiboDataSet dataset = new KakeiboDataSet();

            try
            {
                // This one empty list serves both queries below, neither of which has
                // placeholders.
                ClsDbAccessIF.ClsOleDbParams prms1 = new ClsOleDbParams();

                // Headers with a SisyutsuSakujobi value are left out. SisyutsuID is selected
                // twice, once under the alias SisyutsuZanteiID, so each loaded header starts with
                // both columns equal. HensyuFlg is 0 on every row.
                dataset = this.Select
                    (
                        dataset.T_Sisyutsu.TableName,
                        "SELECT " +
                        "T1.SisyutsuID AS SisyutsuZanteiID, " +
                        "T1.SisyutsuID, T1.SisyutsuBi, T1.SisyutsuTenpoMei, " +
                        "T1.SisyutsuTenpoTel, T1.SisyutsuTenpoAddress, " +
                        "T1.SisyutsuHimokuCode, T1.SisyutsuUchiwakeMei, " +
                        "T1.SisyutsuKubun, T1.SisyutsuGokei, " +
                        "T1.SisyutsuReceiptIMGFileMei, T1.SisyutsuReceiptCSVFileMei, " +
                        "T1.SisyutsuSaveKubun, T1.SisyutsuTonyubi, T1.SisyutsuSakujobi, " +
                        "T1.SisyutsuShiharaiKubun, T1.SisyutsuBankID, " +
                        "T1.SisyutsuCreditID, T1.SisyutsuShiharaiBi, " +
                        "T1.SisyutsuHikiotoshiKubun, " +
                        "T1.SisyutsuEMoneyID, T1.SisyutsuPointCardID, " +
                        "T1.SisyutsuContactID, " +
                        "T1.SisyutsuVersionID, " +
                        "0 AS HensyuFlg " +
                        "FROM T_Sisyutsu AS T1 " +
                        "WHERE (T1.SisyutsuSakujobi IS NULL) " +
                        "ORDER BY T1.SisyutsuID; ",
                        prms1
                    );

                // Details are filtered through their header: the join on SisyutsuID supplies
                // T2.SisyutsuSakujobi, so details of headers with that value set are left out. A
                // detail with no matching header gets nulls from the LEFT OUTER JOIN, which
                // satisfies IS NULL, so it is returned too.
                KakeiboDataSet dataset2 = Select
                    (
                        dataset.T_SisyutsuSyousai.TableName,
                        "SELECT " +
                        "T1.SisyutsuSyosaiID AS SisyutsuSyosaiZanteiID, " +
                        "T1.SisyutsuID AS SisyutsuZanteiID, " +
                        "T1.SisyutsuSyosaiID, T1.SisyutsuID, T1.SisyutsuSyosaiHinmei, " +
                        "T1.SisyutsuSyosaiTanka, T1.SisyutsuSyosaiHinsu, " +
                        "T1.SisyutsuSyosaiKakaku, T1.SisyutsuSyosaiHimokuCode, " +
                        "T1.SisyutsuSyosaiUchiwakeMei, T1.SisyutsuSyosaiMemo, " +
                        "T1.SisyutsuSyosaiTonyubi, " +
                        "0 AS HensyuFlg " +
                        "FROM T_SisyutsuSyousai AS T1 " +
                        "LEFT OUTER JOIN T_Sisyutsu AS T2 ON T1.SisyutsuID = T2.SisyutsuID " +
                        "WHERE (T2.SisyutsuSakujobi IS NULL) " +
                        "ORDER BY T1.SisyutsuID, T1.SisyutsuSyosaiID; ",
                        prms1
                    );

                // The details are fetched as a separate table and copied row by row into the
                // header's dataset, so that both tables come back in one KakeiboDataSet. ImportRow
                // keeps each row's values and state.
                foreach (KakeiboDataSet.T_SisyutsuSyousaiRow row in
                    dataset2.T_SisyutsuSyousai)
                {
                    // Rows are appended in the detail query's order, SisyutsuID then
                    // SisyutsuSyosaiID, after any rows already in the table.
                    dataset.T_SisyutsuSyousai.ImportRow(row);
                }
            }

                #region 例外catch

            catch (KakeiboException ex)
            {
                // A KakeiboException from either query or from ImportRow passes on unchanged.
                throw ex;
            }
            catch (Exception ex)
            {
                // Other failures in either query or in the copy step are tagged 41/1.
                clsKakeiboMsg msg = Program.kakeiboMessages.getMessage
                    (
                        KakeiboConst.messageID.DBACCESSERROR,
                        KakeiboConst.classID.CLSDBACCESS,
                        41, 1
                    );

                throw new KakeiboException(ex, msg);
            }

            #endregion

            // The dataset holds both loaded tables.
            return dataset;
        }

        /// <summary>
        /// 支出テーブル(Select)
        /// ・１週間を表示
        /// </summary>
        /// <returns></returns>
        public KakeiboDataSet SelectSisyutsuThisWeek()
        {
            // Selection is by SisyutsuTonyubi while ordering uses SisyutsuBi. A row whose
            // SisyutsuTonyubi falls in the window is returned even when its SisyutsuBi is older,
            // and it sorts by that SisyutsuBi.
            KakeiboDataSet dataset = new KakeiboDataSet();

            try
            {
                        // The window covers the last seven days up to the end of today. For
                        // example, if Today is the 10th, the range runs from the 3rd 00:00
                        // (inclusive) to the 11th 00:00 (exclusive), so every entry time on the
                        // 10th is included.
                        DateTime dtFrom = DateTime.Today.AddDays(-7);
                        // AddDays rolls across month and year ends. On day 2 of a month that
                        // follows a 30-day month, dtFrom falls on day 25 of the previous month.
                        // Both bounds are midnights, because DateTime.Today has no time part.
                        DateTime dtTo = DateTime.Today.AddDays(1);
                ClsDbAccessIF.ClsOleDbParams prms1 = new ClsOleDbParams();

                        // The same parameter collection is reused for the detail query below. The
                        // two dates are the only placeholders in each query and appear in the same
                        // order there, so the positional binding still lines up.
                        prms1.Add(new ClsOleDbParam("@SisyutsuTonyubiFrom", System.Data.OleDb.OleDbType.Date, dtFrom));
                        // This is added after the From value, matching the >= then < order in both
                        // WHERE clauses.
                        prms1.Add(new ClsOleDbParam("@SisyutsuTonyubiTo", System.Data.OleDb.OleDbType.Date, dtTo));
                // Headers are ordered by spending date and then ID. The detail query below uses
                // the same date ordering so the two tables line up.
                dataset = this.Select
                    (
                        dataset.T_Sisyutsu.TableName,
                        "SELECT " +
                        "T1.SisyutsuID AS SisyutsuZanteiID, " +
                        "T1.SisyutsuID, T1.SisyutsuBi, T1.SisyutsuTenpoMei, " +
                        "T1.SisyutsuTenpoTel, T1.SisyutsuTenpoAddress, " +
                        "T1.SisyutsuHimokuCode, T1.SisyutsuUchiwakeMei, " +
                        "T1.SisyutsuKubun, T1.SisyutsuGokei, " +
                        "T1.SisyutsuReceiptIMGFileMei, T1.SisyutsuReceiptCSVFileMei, " +
                        "T1.SisyutsuSaveKubun, T1.SisyutsuTonyubi, T1.SisyutsuSakujobi, " +
                        "T1.SisyutsuShiharaiKubun, T1.SisyutsuBankID, " +
                        "T1.SisyutsuCreditID, T1.SisyutsuShiharaiBi, " +
                        "T1.SisyutsuHikiotoshiKubun, " +
                        "T1.SisyutsuEMoneyID, T1.SisyutsuPointCardID, " +
                        "T1.SisyutsuContactID, " +
                        "T1.SisyutsuVersionID, " +
                        "0 AS HensyuFlg " +
                        "FROM T_Sisyutsu AS T1 " +
                        "WHERE (T1.SisyutsuSakujobi IS NULL) AND (T1.SisyutsuTonyubi >= @SisyutsuTonyubiFrom) AND (T1.SisyutsuTonyubi < @SisyutsuTonyubiTo) " +
                        "ORDER BY T1.SisyutsuBi, T1.SisyutsuID; ",
                        prms1
                    );

                // Details are filtered on their header's SisyutsuTonyubi, not on their own
                // SisyutsuSyosaiTonyubi, so a detail is in the window exactly when its header is.
                // A detail with no header gets null dates from the join, which fail both
                // comparisons, so none is returned here.
                KakeiboDataSet dataset2 = Select
                    (
                        dataset.T_SisyutsuSyousai.TableName,
                        "SELECT " +
                        "T1.SisyutsuSyosaiID AS SisyutsuSyosaiZanteiID, " +
                        "T1.SisyutsuID AS SisyutsuZanteiID, " +
                        "T1.SisyutsuSyosaiID, T1.SisyutsuID, T1.SisyutsuSyosaiHinmei, " +
                        "T1.SisyutsuSyosaiTanka, T1.SisyutsuSyosaiHinsu, " +
                        "T1.SisyutsuSyosaiKakaku, T1.SisyutsuSyosaiHimokuCode, " +
                        "T1.SisyutsuSyosaiUchiwakeMei, T1.SisyutsuSyosaiMemo, " +
                        "T1.SisyutsuSyosaiTonyubi, " +
                        "0 AS HensyuFlg " +
                        "FROM T_SisyutsuSyousai AS T1 " +
                        "LEFT OUTER JOIN T_Sisyutsu AS T2 ON T1.SisyutsuID = T2.SisyutsuID " +
                        "WHERE (T2.SisyutsuSakujobi IS NULL) AND (T2.SisyutsuTonyubi >= @SisyutsuTonyubiFrom) AND (T2.SisyutsuTonyubi < @SisyutsuTonyubiTo) " +
                        "ORDER BY T2.SisyutsuBi, T1.SisyutsuID, T1.SisyutsuSyosaiID; ",
                        prms1
                    );

                foreach (KakeiboDataSet.T_SisyutsuSyousaiRow row in
                    dataset2.T_SisyutsuSyousai)
                {
                    // This is the same copy step as in SelectSisyutsu, and details are appended in
                    // SisyutsuBi order, then by header and detail ID.
                    dataset.T_SisyutsuSyousai.ImportRow(row);
                }
            }

                #region 例外catch

            catch (KakeiboException ex)
            {
                // A KakeiboException from either query passes on unchanged.
                throw ex;
            }
            catch (Exception ex)
            {
                // Other failures in this week's load are tagged 42/1.
                clsKakeiboMsg msg = Program.kakeiboMessages.getMessage
                    (
                        KakeiboConst.messageID.DBACCESSERROR,
                        KakeiboConst.classID.CLSDBACCESS,
                        42, 1
                    );

                throw new KakeiboException(ex, msg);
            }

            #endregion

            // Headers and details for the window come back together in one dataset.
            return dataset;
        }

        #endregion
    }
}
