/*
 * Reads and writes the item master M_Hinmei, the shop master M_Tenpo, the M_ShiharaiTsukiKubun
 * table and the T_Sisyutsu and T_SisyutsuSyousai expense tables through the class's shared Select
 * and Execute helpers. Each query method builds a ClsOleDbParams list and passes parameterised SQL
 * to Select, which returns a KakeiboDataSet. From that it hands back one typed table, one row or
 * the whole dataset. Each write method passes SQL to Execute and returns its bool, and the
 * row-based overloads only unpack typed rows and call the value-based ones. Every method lets a
 * KakeiboException through and wraps any other exception in a new KakeiboException with a
 * DBACCESSERROR message. The value-based insert and update methods also turn a unique-index
 * duplicate into a false result instead of an exception.
 */
using System;
using KakeiboDataSet = jp.co.alritor.ocr.ykakeibo.KakeiboDataSet;

namespace jp.co.alritor.ocr.ykakeibo
{
    public partial class ClsDbAccess : ClsDbAccessIF
    {
        //==============================
        //M_Hinmei
        //==============================

        /// <summary>
        /// 品目マスタ 指定した品目を抽出
        /// </summary>
        /// <param name="hinmei">品目</param>
        /// <returns>品目マスタ</returns>
        public KakeiboDataSet.M_HinmeiRow SelectHinmeiByHinmei(string hinmei)
        {
            // The new dataset is needed first only so that sqlDs.M_Hinmei.TableName can be passed
            // to Select; the assignment below then replaces it with the dataset Select returns.
            KakeiboDataSet sqlDs = new KakeiboDataSet();
            try
            {
                // HinmeiHinmei is compared with =, so the lookup matches the whole name exactly;
                // the value is bound as a VarWChar parameter rather than joined into the SQL text.
                ClsOleDbParams prms = new ClsOleDbParams();
                prms.Add(
                    new ClsOleDbParam("@HinmeiHinmei",
                                      System.Data.OleDb.OleDbType.VarWChar, hinmei));
                // データベースから取得
                sqlDs = Select(sqlDs.M_Hinmei.TableName,
                    "SELECT * FROM M_Hinmei " +
                      "WHERE (HinmeiHinmei = @HinmeiHinmei); ",
                    prms);
            }
            catch (KakeiboException e)
            {
                // A KakeiboException raised by Select already carries its message, so it is
                // rethrown as the same object; this catch has to stay ahead of the general one
                // below, which would otherwise wrap it a second time.
                throw e;
            }
            catch (Exception e)
            {
                // Any other failure gets a DBACCESSERROR message looked up for CLSDBACCESS with
                // this method's own pair of numbers, and the original exception is passed with it
                // into the new KakeiboException.
                clsKakeiboMsg Msg = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR,
                                                                        KakeiboConst.classID.CLSDBACCESS,
                                                                        25, 1);
                throw new KakeiboException(e, Msg);
            }

            // When no item has this name, null is returned. If the name exists under several
            // categories, only the first row is returned, and with no ORDER BY which row comes
            // first is not fixed.
            return sqlDs.M_Hinmei.Rows.Count > 0 ? (KakeiboDataSet.M_HinmeiRow)sqlDs.M_Hinmei.Rows[0] : null;
        }

        /// <summary>
        /// 品目マスタ 指定した項目、内訳名に該当する品目を抽出
        /// </summary>
        /// <param name="himokuCode">項目コード</param>
        /// <param name="uchiwakeMei">内訳名</param>
        /// <returns>品目マスタ</returns>
        public KakeiboDataSet.M_HinmeiDataTable SelectHinmei(int himokuCode, string uchiwakeMei)
        {
            KakeiboDataSet sqlDs = new KakeiboDataSet();
            try
            {
                ClsOleDbParams prms = new ClsOleDbParams();
                // Both filters must match, so the list is narrowed to one category code and one
                // breakdown name, and ORDER BY HinmeiHinmei gives the rows a fixed order by name.
                prms.Add(
                    new ClsOleDbParam("@HinmeiHimokuCode",
                                      System.Data.OleDb.OleDbType.Integer, himokuCode));
                // OleDb binds parameters by position, not by name, so the Add calls follow the
                // order in which @HinmeiHimokuCode and @HinmeiUchiwakeMei appear in the WHERE
                // clause; swapping them would compare the code against the name column.
                prms.Add(
                    new ClsOleDbParam("@HinmeiUchiwakeMei",
                                      System.Data.OleDb.OleDbType.VarWChar, uchiwakeMei));
                // データベースから取得
                sqlDs = Select(sqlDs.M_Hinmei.TableName,
                    "SELECT * FROM M_Hinmei " +
                      "WHERE (HinmeiHimokuCode = @HinmeiHimokuCode) " +
                        "AND (HinmeiUchiwakeMei = @HinmeiUchiwakeMei) " +
                          "ORDER BY HinmeiHinmei; ",
                    prms);
            }
            catch (KakeiboException e)
            {
                throw e;
            }
            catch (Exception e)
            {
                clsKakeiboMsg Msg = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR,
                                                                        KakeiboConst.classID.CLSDBACCESS,
                                                                        25, 1);
                throw new KakeiboException(e, Msg);
            }

            // Unlike SelectHinmeiByHinmei, the table is returned as it is, so a search with no
            // match gives a table with no rows rather than null.
            return sqlDs.M_Hinmei;
        }

        /// <summary>
        /// 品目マスタ 新規行追加
        /// </summary>
        /// <param name="himokuCode">項目コード</param>
        /// <param name="uchiwakeMei">内訳名</param>
        /// <param name="hinmei">品目名</param>
        /// <returns>成否</returns>
        public bool InsertHinmei(int himokuCode,
                                 string uchiwakeMei, string hinmei)
        {
            // Starts as false so that the duplicate branch below, which returns this variable
            // after Execute has thrown and before it could be assigned, reports failure.
            bool returnValue = false;

            try
            {
                ClsOleDbParams prms = new ClsOleDbParams();
                // The three values are added in the column order of the VALUES list, because OleDb
                // matches parameters to placeholders by position.
                prms.Add(
                    new ClsOleDbParam("@HinmeiHimokuCode",
                                      System.Data.OleDb.OleDbType.Integer, himokuCode));
                prms.Add(
                    new ClsOleDbParam("@HinmeiUchiwakeMei",
                                      System.Data.OleDb.OleDbType.VarWChar, uchiwakeMei));
                prms.Add(
                    new ClsOleDbParam("@HinmeiHinmei",
                                      System.Data.OleDb.OleDbType.VarWChar, hinmei));
                // The result is whatever Execute reports for the INSERT; a statement that throws
                // never reaches this assignment, so returnValue keeps its false.
                returnValue = Execute(
                    "INSERT INTO M_Hinmei (" +
                    "HinmeiHimokuCode, HinmeiUchiwakeMei, HinmeiHinmei) " +
                    "VALUES (@HinmeiHimokuCode, @HinmeiUchiwakeMei, @HinmeiHinmei); ",
                    prms);
            }
            catch (KakeiboException e)
            {
                // C# requires the specific catches to come before catch (Exception):
                // KakeiboException first, then OleDbException for the duplicate check, then
                // everything else.
                throw e;
            }
            catch (System.Data.OleDb.OleDbException ex)
            {
                // データベースエラーの場合
                foreach (System.Data.OleDb.OleDbError oleDbErr in ex.Errors)
                {
                    // Each provider error in the collection is checked; as soon as one carries
                    // SQLState 3022, which the comment below marks as a unique-index duplicate,
                    // the method returns false. A caller therefore sees false for a duplicate row
                    // and an exception for any other database error.
                    switch (oleDbErr.SQLState)
                    {
                        // インデックスエラー
                        case "3022":
                            // 一意のインデックスに重複が生じます
                            return returnValue;
                        default:
                            break;
                    }
                }
                // ここまでくれば一意性エラー以外のエラー
                clsKakeiboMsg Msg = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR,
                                                                        KakeiboConst.classID.CLSDBACCESS,
                                                                        26, 2);

                // Reaching this line means no error in the collection had SQLState 3022, so the
                // OleDb failure is wrapped with its own message pair, distinct from the one used
                // by the general catch below.
                throw new KakeiboException(ex, Msg);
            }
            catch (Exception e)
            {
                // Only exceptions that are neither a KakeiboException nor an OleDbException land
                // here.
                clsKakeiboMsg Msg = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR,
                                                                        KakeiboConst.classID.CLSDBACCESS,
                                                                        26, 1);
                throw new KakeiboException(e, Msg);
            }

            return returnValue;
        }

        /// <summary>
        /// 品目マスタ 新規行追加
        /// </summary>
        /// <param name="row">品目マスタ行オブジェクト</param>
        /// <returns>成否</returns>
        public bool InsertHinmei(KakeiboDataSet.M_HinmeiRow row)
        {
            bool returnValue = false;

            try
            {
                // Only the row's three key columns are read. The call inherits the duplicate
                // handling of the value overload, so a duplicate also gives false here.
                returnValue = (InsertHinmei(row.HinmeiHimokuCode,
                    row.HinmeiUchiwakeMei, row.HinmeiHinmei));
            }
            catch (KakeiboException e)
            {
                throw e;
            }
            catch (Exception e)
            {
                // The inner overload already wraps its own failures, so this catch sees only
                // exceptions raised while reading the row, such as a null row or a typed column
                // holding DBNull.
                clsKakeiboMsg Msg = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR,
                                                                        KakeiboConst.classID.CLSDBACCESS,
                                                                        27, 1);
                throw new KakeiboException(e, Msg);
            }

            return returnValue;
        }

        /// <summary>
        /// 品目マスタ 更新
        /// </summary>
        /// <param name="oldHimokuCode">旧項目コード</param>
        /// <param name="oldUchiwakeMei">旧内訳名</param>
        /// <param name="oldHinmei">旧品目名</param>
        /// <param name="newHimokuCode">新項目コード</param>
        /// <param name="newUchiwakeMei">新内訳名</param>
        /// <param name="newHinmei">新品目名</param>
        /// <returns>成否</returns>
        public bool UpdateHinmei(int oldHimokuCode, string oldUchiwakeMei, string oldHinmei,
                                 int newHimokuCode, string newUchiwakeMei, string newHinmei)
        {
            bool returnValue = false;

            try
            {
                ClsOleDbParams prms = new ClsOleDbParams();
                // Because OleDb binds by position, the new values are added first to match the SET
                // clause and the old values after them to match the WHERE clause; the parameter
                // names alone would not reorder them.
                prms.Add(
                    new ClsOleDbParam("@NewHimokuCode",
                                      System.Data.OleDb.OleDbType.Integer, newHimokuCode));
                prms.Add(
                    new ClsOleDbParam("@NewUchiwakeMei",
                                      System.Data.OleDb.OleDbType.VarWChar, newUchiwakeMei));
                prms.Add(
                    new ClsOleDbParam("@NewHinmei",
                                      System.Data.OleDb.OleDbType.VarWChar, newHinmei));
                prms.Add(
                    new ClsOleDbParam("@OldHimokuCode",
                                      System.Data.OleDb.OleDbType.Integer, oldHimokuCode));
                prms.Add(
                    new ClsOleDbParam("@OldUchiwakeMei",
                                      System.Data.OleDb.OleDbType.VarWChar, oldUchiwakeMei));
                prms.Add(
                    new ClsOleDbParam("@OldHinmei",
                                      System.Data.OleDb.OleDbType.VarWChar, oldHinmei));
                // The row is found by all three old columns together, so the old values must equal
                // the stored ones exactly; if none match, the UPDATE changes nothing and the
                // result is whatever Execute reports for that.
                returnValue = Execute(
                    "UPDATE M_Hinmei " +
                      "SET HinmeiHimokuCode = @NewHimokuCode, " +
                          "HinmeiUchiwakeMei = @NewUchiwakeMei, " +
                          "HinmeiHinmei = @NewHinmei " +
                      "WHERE (HinmeiHimokuCode = @OldHimokuCode) " +
                        "AND (HinmeiUchiwakeMei = @OldUchiwakeMei) " +
                        "AND (HinmeiHinmei = @OldHinmei); ",
                    prms);
            }
            catch (KakeiboException e)
            {
                throw e;
            }
            catch (System.Data.OleDb.OleDbException ex)
            {
                // データベースエラーの場合
                foreach (System.Data.OleDb.OleDbError oleDbErr in ex.Errors)
                {
                    // As in InsertHinmei, turning a row into one that collides with an existing
                    // key under the unique index returns false rather than throwing.
                    switch (oleDbErr.SQLState)
                    {
                        // インデックスエラー
                        case "3022":
                            // 一意のインデックスに重複が生じます
                            return returnValue;
                        default:
                            break;
                    }
                }
                // ここまでくれば一意性エラー以外のエラー
                clsKakeiboMsg Msg = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR,
                                                                        KakeiboConst.classID.CLSDBACCESS,
                                                                        28, 2);

                throw new KakeiboException(ex, Msg);
            }
            catch (Exception e)
            {
                clsKakeiboMsg Msg = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR,
                                                                        KakeiboConst.classID.CLSDBACCESS,
                                                                        28, 1);
                throw new KakeiboException(e, Msg);
            }

            return returnValue;
        }

        /// <summary>
        /// 品目マスタ 更新
        /// </summary>
        /// <param name="himokuCode">項目コード</param>
        /// <param name="uchiwakeMei">内訳名</param>
        /// <param name="oldHinmei">旧品目名</param>
        /// <param name="newHinmei">新品目名</param>
        /// <returns>成否</returns>
        public bool UpdateHinmei(int himokuCode, string uchiwakeMei, string oldHinmei, string newHinmei)
        {
            bool returnValue = false;

            try
            {
                // The same code and breakdown name are passed as both old and new values, so only
                // the item name changes; for example (3, "x", "a", "b") turns the row 3/x/a into
                // 3/x/b.
                returnValue = (UpdateHinmei(himokuCode, uchiwakeMei, oldHinmei,
                    himokuCode, uchiwakeMei, newHinmei));
            }
            catch (KakeiboException e)
            {
                throw e;
            }
            catch (Exception e)
            {
                clsKakeiboMsg Msg = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR,
                                                                        KakeiboConst.classID.CLSDBACCESS,
                                                                        29, 1);
                throw new KakeiboException(e, Msg);
            }

            return returnValue;
        }

        /// <summary>
        /// 品目マスタ 更新
        /// </summary>
        /// <param name="oldRow">旧品目マスタ行オブジェクト</param>
        /// <param name="newRow">新品目マスタ行オブジェクト</param>
        /// <returns>成否</returns>
        public bool UpdateHinmei(KakeiboDataSet.M_HinmeiRow oldRow, KakeiboDataSet.M_HinmeiRow newRow)
        {
            bool returnValue = false;

            try
            {
                // Every oldRow column forms the WHERE key and every newRow column the SET values,
                // so oldRow must still hold the values as stored in the table, not edited ones.
                returnValue = (UpdateHinmei(oldRow.HinmeiHimokuCode, oldRow.HinmeiUchiwakeMei, oldRow.HinmeiHinmei,
                                           newRow.HinmeiHimokuCode, newRow.HinmeiUchiwakeMei, newRow.HinmeiHinmei));
            }
            catch (KakeiboException e)
            {
                throw e;
            }
            catch (Exception e)
            {
                clsKakeiboMsg Msg = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR,
                                                                        KakeiboConst.classID.CLSDBACCESS,
                                                                        30, 1);
                throw new KakeiboException(e, Msg);
            }

            return returnValue;
        }

        /// <summary>
        /// 品目マスタ 削除
        /// </summary>
        /// <param name="himokuCode">項目コード</param>
        /// <param name="uchiwakeMei">内訳名</param>
        /// <param name="hinmei">品目</param>
        /// <returns>成否</returns>
        public bool DeleteHinmei(int himokuCode, string uchiwakeMei, string hinmei)
        {
            bool returnValue = false;

            try
            {
                ClsOleDbParams prms = new ClsOleDbParams();
                prms.Add(
                    new ClsOleDbParam("@HinmeiHimokuCode",
                                      System.Data.OleDb.OleDbType.Integer, himokuCode));
                prms.Add(
                    new ClsOleDbParam("@HinmeiUchiwakeMei",
                                      System.Data.OleDb.OleDbType.VarWChar, uchiwakeMei));
                prms.Add(
                    new ClsOleDbParam("@HinmeiHinmei",
                                      System.Data.OleDb.OleDbType.VarWChar, hinmei));
                // All three columns must match, so only that exact combination of code, breakdown
                // and name is removed. There is no duplicate branch here: any OleDb failure goes
                // to the general catch.
                returnValue = Execute(
                    "DELETE FROM M_Hinmei " +
                      "WHERE (HinmeiHimokuCode = @HinmeiHimokuCode) " +
                        "AND (HinmeiUchiwakeMei = @HinmeiUchiwakeMei) " +
                        "AND (HinmeiHinmei = @HinmeiHinmei); ",
                    prms);
            }
            catch (KakeiboException e)
            {
                throw e;
            }
            catch (Exception e)
            {
                clsKakeiboMsg Msg = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR,
                                                                        KakeiboConst.classID.CLSDBACCESS,
                                                                        31, 1);
                throw new KakeiboException(e, Msg);
            }

            return returnValue;
        }

        /// <summary>
        /// 品目マスタ 削除
        /// </summary>
        /// <param name="row">品目マスタ行オブジェクト</param>
        /// <returns>成否</returns>
        public bool DeleteHinmei(KakeiboDataSet.M_HinmeiRow row)
        {
            bool returnValue = false;

            try
            {
                // Only the row's three key columns are read; the delete itself is done by the
                // value overload.
                returnValue = (DeleteHinmei(row.HinmeiHimokuCode, row.HinmeiUchiwakeMei, row.HinmeiHinmei));
            }
            catch (KakeiboException e)
            {
                throw e;
            }
            catch (Exception e)
            {
                clsKakeiboMsg Msg = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR,
                                                                        KakeiboConst.classID.CLSDBACCESS,
                                                                        32, 1);
                throw new KakeiboException(e, Msg);
            }

            return returnValue;
        }


        //==============================
        //M_Tenpo
        //==============================

        /// <summary>
        /// 店舗マスタを抽出
        /// </summary>
        /// <returns>店舗マスタ</returns>
        public KakeiboDataSet.M_TenpoDataTable SelectTenpo()
        {
            KakeiboDataSet sqlDs = new KakeiboDataSet();
            try
            {
                // The query takes no parameters, but Select is still given an empty ClsOleDbParams
                // list.
                ClsOleDbParams prms = new ClsOleDbParams();
                // データベースから取得
                sqlDs = Select(sqlDs.M_Tenpo.TableName,
                    "SELECT * FROM M_Tenpo " +
                      "ORDER BY TenpoKana; ",
                    prms);
            }
            catch (KakeiboException e)
            {
                throw e;
            }
            catch (Exception e)
            {
                clsKakeiboMsg Msg = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR,
                                                                        KakeiboConst.classID.CLSDBACCESS,
                                                                        33, 1);
                throw new KakeiboException(e, Msg);
            }

            // Rows come back sorted by TenpoKana, the same column SelectTenpoByKashiramoji filters
            // on.
            return sqlDs.M_Tenpo;
        }

        /// <summary>
        /// 店舗マスタ 店番により行を取得
        /// </summary>
        /// <param name="tenpoTel">店番</param>
        /// <returns>店舗マスタ</returns>
        public KakeiboDataSet.M_TenpoRow SelectTenpoByTel(string tenpoTel)
        {
            KakeiboDataSet sqlDs = new KakeiboDataSet();
            try
            {
                ClsOleDbParams prms = new ClsOleDbParams();
                // The phone number is matched with LIKE rather than =, so a value holding wildcard
                // characters acts as a pattern while a plain number matches only that text; the
                // first match is returned below, with no ORDER BY fixing which one.
                prms.Add(new ClsOleDbParam("@TenpoTel",
                                            System.Data.OleDb.OleDbType.VarWChar, tenpoTel));
                sqlDs = Select(sqlDs.M_Tenpo.TableName,
                    "SELECT * FROM M_Tenpo " +
                      "WHERE (TenpoTel LIKE @TenpoTel); ",
                    prms);
            }
            catch (KakeiboException e)
            {
                throw e;
            }
            catch (Exception e)
            {
                clsKakeiboMsg Msg = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR,
                                                                        KakeiboConst.classID.CLSDBACCESS,
                                                                        34, 1);
                throw new KakeiboException(e, Msg);
            }

            // As in SelectHinmeiByHinmei, an empty result returns null.
            return sqlDs.M_Tenpo.Rows.Count > 0 ? (KakeiboDataSet.M_TenpoRow)sqlDs.M_Tenpo.Rows[0] : null;
        }

        /// <summary>
        /// 店舗マスタ 指定した頭文字にそろえてデータベースから抽出
        /// </summary>
        /// <param name="tenpoKana">フリガナ</param>
        /// <returns>店舗マスタ</returns>
        public KakeiboDataSet.M_TenpoDataTable SelectTenpoByKashiramoji(string tenpoKana)
        {
            KakeiboDataSet sqlDs = new KakeiboDataSet();

            try
            {
                // The kana heading is turned into a LIKE pattern: a bracketed set of the
                // characters listed in each case's comment, then % so that any rest of the name is
                // allowed.
                string kashiramoji = string.Empty;
                // Only these ten katakana strings, exactly as written, select a case; a hiragana,
                // half-width or longer heading falls to default.
                switch (tenpoKana)
                {
                    // For example, "ア" gives [ァ-ォ|ア-オ]%, so a TenpoKana whose first character is
                    // one of the small or full-size forms listed in the comment matches.
                    case "ア":
                        // ァ-オ
                        // ア-オ
                        kashiramoji = "[ァ-ォ|ア-オ]%";
                        break;

                    case "カ":
                        // ヵ
                        // ヶ
                        // カ-ゴ
                        kashiramoji = "[ヵ|ヶ|カ-ゴ]%";
                        break;

                    case "サ":
                        // サ-ゾ
                        kashiramoji = "[サ-ゾ]%";
                        break;

                    case "タ":
                        // ッ
                        // タ-ド
                        kashiramoji = "[ッ|タ-ド]%";
                        break;

                    case "ナ":
                        // ナ-ノ
                        kashiramoji = "[ナ-ノ]%";
                        break;

                    case "ハ":
                        // ハ-ポ
                        kashiramoji = "[ハ-ポ]%";
                        break;

                    case "マ":
                        // マ-モ
                        kashiramoji = "[マ-モ]%";
                        break;

                    case "ヤ":
                        // ャ-ョ
                        // ヤ-ヨ
                        kashiramoji = "[ャ-ョ|ヤ-ヨ]%";
                        break;

                    case "ラ":
                        // ラ-ロ
                        kashiramoji = "[ラ-ロ]%";
                        break;

                    // This heading also takes ヮ and ヲ, and its range runs up to ン, so names
                    // beginning with ン are listed under ワ.
                    case "ワ":
                        // ヮ
                        // ヲ
                        // ワ-ン
                        kashiramoji = "[ヮ|ヲ|ワ-ン]%";
                        break;

                    // Any other input, including null or an empty string, gives %, which selects
                    // every shop whose TenpoKana is not null.
                    default:
                        kashiramoji = "%";
                        break;
                }

                ClsOleDbParams prms = new ClsOleDbParams();
                // Only the built pattern is bound, so the heading text itself never enters the
                // SQL.
                prms.Add(
                    new ClsOleDbParam("@TenpoKana",
                                      System.Data.OleDb.OleDbType.VarWChar, kashiramoji));
                // データベースから取得
                sqlDs = Select(sqlDs.M_Tenpo.TableName,
                    "SELECT *, 0 AS HensyuFlg " +
                      "FROM M_Tenpo " +
                        "WHERE (TenpoKana LIKE @TenpoKana) " +
                          "ORDER BY TenpoKana; ",
                    prms);
            }
            catch (KakeiboException e)
            {
                throw e;
            }
            catch (Exception e)
            {
                clsKakeiboMsg Msg = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR,
                                                                        KakeiboConst.classID.CLSDBACCESS,
                                                                        34, 1);
                throw new KakeiboException(e, Msg);
            }

            // Unlike SelectTenpo, this query adds HensyuFlg as a constant 0 on every row; rows are
            // sorted by TenpoKana.
            return sqlDs.M_Tenpo;
        }

        /// <summary>
        /// 店舗マスタ 新規行追加
        /// </summary>
        /// <param name="row">店舗マスタ行オブジェクト</param>
        public bool InsertTenpo(KakeiboDataSet.M_TenpoRow row)
        {
            bool returnValue = false;

            try
            {
                ClsOleDbParams prms = new ClsOleDbParams();
                // The four values are added in the order of the VALUES list for positional
                // binding. Reading TenpoMemo and the other typed columns may throw before Execute
                // runs if the row holds DBNull there.
                prms.Add(
                    new ClsOleDbParam("@TenpoTel",
                                      System.Data.OleDb.OleDbType.VarWChar, row.TenpoTel));
                prms.Add(
                    new ClsOleDbParam("@TenpoMei",
                                      System.Data.OleDb.OleDbType.VarWChar, row.TenpoMei));
                prms.Add(
                    new ClsOleDbParam("@TenpoKana",
                                      System.Data.OleDb.OleDbType.VarWChar, row.TenpoKana));
                prms.Add(
                    new ClsOleDbParam("@TenpoMemo",
                                      System.Data.OleDb.OleDbType.VarWChar, row.TenpoMemo));

                returnValue = Execute(
                    "INSERT INTO M_Tenpo (" +
                      "TenpoTel, TenpoMei, TenpoKana, TenpoMemo) " +
                        "VALUES (@TenpoTel, @TenpoMei, @TenpoKana, @TenpoMemo); ",
                    prms);
            }
            catch (KakeiboException e)
            {
                throw e;
            }
            catch (System.Data.OleDb.OleDbException ex)
            {
                // データベースエラーの場合
                foreach (System.Data.OleDb.OleDbError oleDbErr in ex.Errors)
                {
                    switch (oleDbErr.SQLState)
                    {
                        // A unique-index duplicate returns false, as in InsertHinmei; the default
                        // case only leaves the switch, so the loop goes on checking the remaining
                        // errors.
                        case "3022":
                            // 一意のインデックスに重複
                            return returnValue;
                        default:
                            break;
                    }
                }
                // ここまでくれば一意性エラー以外のエラー
                clsKakeiboMsg Msg = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR,
                                                                        KakeiboConst.classID.CLSDBACCESS,
                                                                        35, 2);

                throw new KakeiboException(ex, Msg);
            }
            catch (Exception e)
            {
                clsKakeiboMsg Msg = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR,
                                                                        KakeiboConst.classID.CLSDBACCESS,
                                                                        35, 1);
                throw new KakeiboException(e, Msg);
            }

            return returnValue;
        }

        /// <summary>
        /// 店舗マスタ 指定した行を変更
        /// </summary>
        /// <param name="oldTenpoTel">変更前の店番</param>
        /// <param name="newRow">新店舗マスタ行オブジェクト</param>
        public bool UpdateTenpo(string oldTenpoTel, KakeiboDataSet.M_TenpoRow newRow)
        {
            bool returnValue = false;

            try
            {
                ClsOleDbParams prms = new ClsOleDbParams();
                // The four SET values come first and @OldTenpoTel last, matching where each
                // placeholder appears in the statement.
                prms.Add(
                    new ClsOleDbParam("@TenpoTel",
                                      System.Data.OleDb.OleDbType.VarWChar, newRow.TenpoTel));
                prms.Add(
                    new ClsOleDbParam("@TenpoMei",
                                      System.Data.OleDb.OleDbType.VarWChar, newRow.TenpoMei));
                prms.Add(
                    new ClsOleDbParam("@TenpoKana",
                                      System.Data.OleDb.OleDbType.VarWChar, newRow.TenpoKana));
                prms.Add(
                    new ClsOleDbParam("@TenpoMemo",
                                      System.Data.OleDb.OleDbType.VarWChar, newRow.TenpoMemo));
                prms.Add(
                    new ClsOleDbParam("@OldTenpoTel",
                                      System.Data.OleDb.OleDbType.VarWChar, oldTenpoTel));

                // The WHERE clause uses only the old phone number, so TenpoTel itself can change;
                // for example, old "A" with newRow.TenpoTel "B" moves the row to B, and if that
                // collides with a unique index the 3022 branch returns false.
                returnValue = Execute(
                    "UPDATE M_Tenpo " +
                      "SET TenpoTel = @TenpoTel, " +
                          "TenpoMei = @TenpoMei, " +
                          "TenpoKana = @TenpoKana, " +
                          "TenpoMemo = @TenpoMemo " +
                      "WHERE (TenpoTel = @OldTenpoTel); ",
                    prms);
            }
            catch (KakeiboException e)
            {
                throw e;
            }
            catch (System.Data.OleDb.OleDbException ex)
            {
                // データベースエラーの場合
                foreach (System.Data.OleDb.OleDbError oleDbErr in ex.Errors)
                {
                    switch (oleDbErr.SQLState)
                    {
                        case "3022":
                            // 一意のインデックスに重複
                            return returnValue;
                        default:
                            break;
                    }
                }
                // ここまでくれば一意性エラー以外のエラー
                clsKakeiboMsg Msg = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR,
                                                                        KakeiboConst.classID.CLSDBACCESS,
                                                                        36, 2);

                throw new KakeiboException(ex, Msg);
            }
            catch (Exception e)
            {
                clsKakeiboMsg Msg = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR,
                                                                        KakeiboConst.classID.CLSDBACCESS,
                                                                        36, 1);
                throw new KakeiboException(e, Msg);
            }

            return returnValue;
        }

        /// <summary>
        /// 店舗マスタ 指定した行を変更
        /// </summary>
        /// <param name="oldRow">旧店舗マスタ行オブジェクト</param>
        /// <param name="newRow">新店舗マスタ行オブジェクト</param>
        public bool UpdateTenpo(KakeiboDataSet.M_TenpoRow oldRow, KakeiboDataSet.M_TenpoRow newRow)
        {
            bool returnValue = false;

            try
            {
                // Only oldRow.TenpoTel is read from the old row; its other columns are ignored, so
                // the update is keyed on the phone number alone.
                returnValue = (UpdateTenpo(oldRow.TenpoTel, newRow));
            }
            catch (KakeiboException e)
            {
                throw e;
            }
            catch (Exception e)
            {
                clsKakeiboMsg Msg = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR,
                                                                        KakeiboConst.classID.CLSDBACCESS,
                                                                        37, 1);
                throw new KakeiboException(e, Msg);
            }

            return returnValue;
        }

        /// <summary>
        /// 店舗マスタ 指定した店番を消去
        /// </summary>
        /// <param name="tenpoTel">店番</param>
        public bool DeleteTenpo(string tenpoTel)
        {
            bool returnValue = false;

            try
            {
                ClsOleDbParams prms = new ClsOleDbParams();
                prms.Add(
                    new ClsOleDbParam("@TenpoTel",
                                      System.Data.OleDb.OleDbType.VarWChar, tenpoTel));
                // Every row whose TenpoTel equals the value is deleted. There is no duplicate
                // branch, so any database error is wrapped and thrown.
                returnValue = Execute(
                    "DELETE FROM M_Tenpo " +
                      "WHERE (TenpoTel = @TenpoTel); ",
                    prms);
            }
            catch (KakeiboException e)
            {
                throw e;
            }
            catch (Exception e)
            {
                clsKakeiboMsg Msg = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR,
                                                                        KakeiboConst.classID.CLSDBACCESS,
                                                                        38, 1);
                throw new KakeiboException(e, Msg);
            }

            return returnValue;
        }

        /// <summary>
        /// 店舗マスタ 指定した行を消去
        /// </summary>
        /// <param name="row">店舗マスタ行オブジェクト</param>
        public bool DeleteTenpo(KakeiboDataSet.M_TenpoRow row)
        {
            bool returnValue = false;

            try
            {
                // Only the row's TenpoTel is used.
                returnValue = (DeleteTenpo(row.TenpoTel));
            }
            catch (KakeiboException e)
            {
                throw e;
            }
            catch (Exception e)
            {
                clsKakeiboMsg Msg = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR,
                                                                        KakeiboConst.classID.CLSDBACCESS,
                                                                        39, 1);
                throw new KakeiboException(e, Msg);
            }

            return returnValue;
        }

        //==============================
        //M_ShiharaiTsukiKubun
        //==============================

        /// <summary>
        /// 支払月区分を抽出
        /// </summary>
        /// <returns>支払月区分テーブル</returns>
        public KakeiboDataSet.M_ShiharaiTsukiKubunDataTable SelectShiharaiTsukiKubun()
        {
            KakeiboDataSet sqlDs = new KakeiboDataSet();
            try
            {
                // There is no filter: the whole table is read, ordered by ShiharaiTsukiKubunCode.
                ClsOleDbParams prms = new ClsOleDbParams();
                // データベースから取得
                sqlDs = Select(sqlDs.M_ShiharaiTsukiKubun.TableName,
                    "SELECT * FROM M_ShiharaiTsukiKubun " +
                      "ORDER BY ShiharaiTsukiKubunCode; ",
                    prms);
            }
            catch (KakeiboException e)
            {
                throw e;
            }
            catch (Exception e)
            {
                clsKakeiboMsg Msg = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR,
                                                                        KakeiboConst.classID.CLSDBACCESS,
                                                                        40, 1);
                throw new KakeiboException(e, Msg);
            }

            return sqlDs.M_ShiharaiTsukiKubun;
        }

        //==============================
        //T_Sisyutsu
        //T_SisyutsuSyousai
        //==============================

        /// <summary>
        /// 支出テーブル・支出詳細テーブル 取得
        /// </summary>
        /// <returns>データセット</returns>
        public KakeiboDataSet SelectSisyutsu()
        {
            KakeiboDataSet sqlDs = new KakeiboDataSet();
            try
            {
                // One empty parameter list serves both queries below, neither of which uses
                // parameters.
                ClsOleDbParams prms = new ClsOleDbParams();
                // Only header rows whose SisyutsuSakujobi is null are read. SisyutsuID is selected
                // twice, once as SisyutsuZanteiID, so that column starts equal to the stored ID on
                // every row, and HensyuFlg is a constant 0.
                sqlDs = Select(sqlDs.T_Sisyutsu.TableName,
                    "SELECT T1.SisyutsuID AS SisyutsuZanteiID, T1.SisyutsuID, T1.SisyutsuBi, T1.SisyutsuTenpoMei, " +
                    "T1.SisyutsuTenpoTel, T1.SisyutsuTenpoAddress, T1.SisyutsuHimokuCode, T1.SisyutsuUchiwakeMei, " +
                    "T1.SisyutsuKubun, T1.SisyutsuGokei, T1.SisyutsuReceiptIMGFileMei, " +
                    "T1.SisyutsuReceiptCSVFileMei, T1.SisyutsuSaveKubun, T1.SisyutsuTonyubi, T1.SisyutsuSakujobi, " +
                    "T1.SisyutsuShiharaiKubun, T1.SisyutsuBankID, T1.SisyutsuCreditID, " +
                    "T1.SisyutsuShiharaiBi, T1.SisyutsuHikiotoshiKubun, T1.SisyutsuEMoneyID, T1.SisyutsuPointCardID, " +
                    "T1.SisyutsuContactID, T1.SisyutsuVersionID, " +
                    "0 AS HensyuFlg " +
                    "FROM T_Sisyutsu AS T1 WHERE (T1.SisyutsuSakujobi IS NULL) " +
                    "ORDER BY T1.SisyutsuID; ",
                    prms);
                // The details go into a separate dataset because assigning the second Select
                // result to sqlDs would discard the header rows just loaded; the table name is
                // taken from sqlDs, which by now is the dataset returned above.
                KakeiboDataSet sqlDsSisyutsuSyousai = new KakeiboDataSet();
                // A detail row is kept when its header's SisyutsuSakujobi is null. With the LEFT
                // OUTER JOIN, a detail row with no matching header also gets null there and
                // passes, and both ID columns are copied into their ZanteiID aliases.
                sqlDsSisyutsuSyousai = Select(sqlDs.T_SisyutsuSyousai.TableName,
                    "SELECT T1.SisyutsuSyosaiID AS SisyutsuSyosaiZanteiID, T1.SisyutsuID AS SisyutsuZanteiID, " +
                    "T1.SisyutsuSyosaiID, T1.SisyutsuID, T1.SisyutsuSyosaiHinmei, T1.SisyutsuSyosaiTanka, " +
                    "T1.SisyutsuSyosaiHinsu, T1.SisyutsuSyosaiKakaku, T1.SisyutsuSyosaiHimokuCode, " +
                    "T1.SisyutsuSyosaiUchiwakeMei, T1.SisyutsuSyosaiMemo, T1.SisyutsuSyosaiTonyubi, " +
                    "0 AS HensyuFlg " +
                    "FROM T_SisyutsuSyousai AS T1 LEFT OUTER JOIN T_Sisyutsu AS T2 " +
                    "ON T1.SisyutsuID = T2.SisyutsuID " +
                    "WHERE (T2.SisyutsuSakujobi IS NULL) " +
                    "ORDER BY T1.SisyutsuID, T1.SisyutsuSyosaiID; ",
                    prms);

                // ImportRow copies each detail row, with its values and row state, into
                // sqlDs.T_SisyutsuSyousai. One dataset holding both tables is returned, and the
                // headers are already present before any detail row is added.
                foreach (KakeiboDataSet.T_SisyutsuSyousaiRow row in sqlDsSisyutsuSyousai.T_SisyutsuSyousai)
                {
                    sqlDs.T_SisyutsuSyousai.ImportRow(row);
                }
            }
            catch (KakeiboException e)
            {
                throw e;
            }
            catch (Exception e)
            {
                clsKakeiboMsg Msg = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR,
                                                                        KakeiboConst.classID.CLSDBACCESS,
                                                                        41, 1);
                throw new KakeiboException(e, Msg);
            }

            return sqlDs;
        }

        /// <summary>
        /// 支出テーブル・支出詳細テーブル 今週分を取得
        /// </summary>
        /// <returns>データセット</returns>
        public KakeiboDataSet SelectSisyutsuThisWeek()
        {
            KakeiboDataSet sqlDs = new KakeiboDataSet();

            try
            {
                // 本日から7日前
                DateTime fromDate = System.DateTime.Today.AddDays(-7);
                // 本日の翌日
                DateTime toDate = System.DateTime.Today.AddDays(+1);

                // DateTime.Today is midnight, so the window runs from midnight seven days ago up
                // to, but not including, midnight tomorrow. If today is day 10, entries with
                // SisyutsuTonyubi from day 3 00:00 through the end of day 10 qualify, eight
                // calendar days in all; AddDays carries across month and year boundaries.
                ClsOleDbParams prms = new ClsOleDbParams();
                // Both queries reuse this list, so @SisyutsuTonyubiFrom must stay before
                // @SisyutsuTonyubiTo in each statement's text to line up with positional binding.
                prms.Add(
                    new ClsOleDbParam("@SisyutsuTonyubiFrom",
                                      System.Data.OleDb.OleDbType.Date, fromDate));
                prms.Add(
                    new ClsOleDbParam("@SisyutsuTonyubiTo",
                                      System.Data.OleDb.OleDbType.Date, toDate));
                // The filter is on SisyutsuTonyubi, while the rows are ordered by SisyutsuBi and
                // then SisyutsuID, so they appear in SisyutsuBi order rather than in order of
                // entry.
                sqlDs = Select(sqlDs.T_Sisyutsu.TableName,
                    "SELECT T1.SisyutsuID AS SisyutsuZanteiID, T1.SisyutsuID, T1.SisyutsuBi, T1.SisyutsuTenpoMei, " +
                    "T1.SisyutsuTenpoTel, T1.SisyutsuTenpoAddress, T1.SisyutsuHimokuCode, T1.SisyutsuUchiwakeMei, " +
                    "T1.SisyutsuKubun, T1.SisyutsuGokei, T1.SisyutsuReceiptIMGFileMei, " +
                    "T1.SisyutsuReceiptCSVFileMei, T1.SisyutsuSaveKubun, T1.SisyutsuTonyubi, T1.SisyutsuSakujobi, " +
                    "T1.SisyutsuShiharaiKubun, T1.SisyutsuBankID, T1.SisyutsuCreditID, " +
                    "T1.SisyutsuShiharaiBi, T1.SisyutsuHikiotoshiKubun, T1.SisyutsuEMoneyID, T1.SisyutsuPointCardID, " +
                    "T1.SisyutsuContactID, T1.SisyutsuVersionID, " +
                    "0 AS HensyuFlg " +
                    "FROM T_Sisyutsu AS T1 WHERE (T1.SisyutsuSakujobi IS NULL) " +
                    "AND (T1.SisyutsuTonyubi >= @SisyutsuTonyubiFrom) " +
                    "AND (T1.SisyutsuTonyubi < @SisyutsuTonyubiTo) " +
                    "ORDER BY T1.SisyutsuBi, T1.SisyutsuID; ",
                    prms);
                KakeiboDataSet sqlDsSisyutsuSyousai = new KakeiboDataSet();
                // Details are filtered on their header's columns through the join. A detail with
                // no matching header gets null T2 dates, which fail the range comparisons, so
                // unlike SelectSisyutsu no such row is returned; the ORDER BY follows the header
                // order, then the detail ID.
                sqlDsSisyutsuSyousai = Select(sqlDs.T_SisyutsuSyousai.TableName,
                    "SELECT T1.SisyutsuSyosaiID AS SisyutsuSyosaiZanteiID, T1.SisyutsuID AS SisyutsuZanteiID, " +
                    "T1.SisyutsuSyosaiID, T1.SisyutsuID, T1.SisyutsuSyosaiHinmei, T1.SisyutsuSyosaiTanka, " +
                    "T1.SisyutsuSyosaiHinsu, T1.SisyutsuSyosaiKakaku, " +
                    "T1.SisyutsuSyosaiHimokuCode, T1.SisyutsuSyosaiUchiwakeMei, T1.SisyutsuSyosaiMemo, " +
                    "T1.SisyutsuSyosaiTonyubi, " +
                    "0 AS HensyuFlg " +
                    "FROM T_SisyutsuSyousai AS T1 LEFT OUTER JOIN T_Sisyutsu AS T2 " +
                    "ON T1.SisyutsuID = T2.SisyutsuID " +
                    "WHERE (T2.SisyutsuSakujobi IS NULL) " +
                    "AND (T2.SisyutsuTonyubi >= @SisyutsuTonyubiFrom) " +
                    "AND (T2.SisyutsuTonyubi < @SisyutsuTonyubiTo) " +
                    "ORDER BY T2.SisyutsuBi, T1.SisyutsuID, T1.SisyutsuSyosaiID; ",
                    prms);

                // As in SelectSisyutsu, the details are merged into the dataset that already holds
                // the headers.
                foreach (KakeiboDataSet.T_SisyutsuSyousaiRow row in sqlDsSisyutsuSyousai.T_SisyutsuSyousai)
                {
                    sqlDs.T_SisyutsuSyousai.ImportRow(row);
                }
            }
            catch (KakeiboException e)
            {
                throw e;
            }
            catch (Exception e)
            {
                clsKakeiboMsg Msg = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR,
                                                                        KakeiboConst.classID.CLSDBACCESS,
                                                                        42, 1);
                throw new KakeiboException(e, Msg);
            }

            // When nothing was entered within the window, both tables in the returned dataset hold
            // no rows.
            return sqlDs;
        }
    }
}
