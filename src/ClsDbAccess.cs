/*
 * Reads and writes the ledger's setting, diary, category, breakdown and item-name tables over
 * OleDb. Each method builds a ClsDbAccessIF.ClsOleDbParams collection and passes it with an SQL
 * string to the class's Select helper, which returns a filled KakeiboDataSet, or to its Execute
 * helper, which returns a bool. Every method rethrows a KakeiboException unchanged and wraps any
 * other exception in a new KakeiboException carrying a message from Program.kakeiboMessages. The
 * one exception to this is a SQLState "3022" error in InsertUchiwake or the four-argument
 * UpdateUchiwake, which returns false instead. Overloads that take rows or fewer arguments unpack
 * their values and delegate to the scalar overloads. SelectKihonSettei also feeds the month and
 * year start-day methods.
 */
using System;
using System.Data;
using System.Data.OleDb;

namespace jp.co.alritor.ocr.ykakeibo
{
    public partial class ClsDbAccess : ClsDbAccessIF
    {
        #region 定数
        // 内訳名未入力時の初期値
        private const String m_strUchiwakeEmpty = "<内訳未入力>";
        #endregion

        #region コンストラクタ
        /// <summary>
        /// 引数なしコンストラクタ
        /// </summary>
        public ClsDbAccess()
        {

        }

        /// <summary>
        /// 接続文字列指定コンストラクタ
        /// </summary>
        /// <param name="connString">接続文字列</param>
        public ClsDbAccess(String connString) : base(connString)
        {

        }
        #endregion

        /// <summary>
        /// 基本設定マスタを取得
        /// </summary>
        public KakeiboDataSet.M_KihonSetteiRow SelectKihonSettei()
        {
            // Created before the try so its typed table can supply TableName to Select; the
            // dataset that Select returns then replaces this instance.
            KakeiboDataSet dstKihonSettei = new KakeiboDataSet();

            try
            {
                // The statement has no placeholders, but Select still takes a parameter
                // collection, so an empty one is passed.
                ClsDbAccessIF.ClsOleDbParams dbParams = new ClsDbAccessIF.ClsOleDbParams();

                // テーブルから全件選択
                dstKihonSettei = this.Select(dstKihonSettei.M_KihonSettei.TableName, "SELECT * FROM M_KihonSettei; ", dbParams);
                
                // An empty settings table is treated as fatal rather than returned as null, so the
                // [0] index at the end of the method is always reached with at least one row. This
                // check sits inside the try, so the KakeiboException it throws is caught by the
                // first catch clause and rethrown as is, not rewrapped by the generic Exception
                // clause.
                if (0 == dstKihonSettei.M_KihonSettei.Count)
                {
                    // 基本設定マスタが取得できません。処理を中止してください。
                    clsKakeiboMsg eX = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR, 
                                                                          KakeiboConst.classID.CLSDBACCESS, 3, 2);
                    // There is no underlying error here, so a fresh Exception stands in as the
                    // inner exception; the message pair differs from the generic catch below,
                    // which lets callers tell an empty table apart from a failed query.
                    throw new KakeiboException(new Exception(), eX);
                }
            }
            catch (KakeiboException eEx)
            {
                // 既にKakeiboExceptionにしてあるものは再スローする
                throw eEx;
            }
            catch (Exception eX)
            {
                // データベースアクセスに失敗しました。処理を中止してください。
                clsKakeiboMsg eEx = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR, 
                                                                       KakeiboConst.classID.CLSDBACCESS, 3, 1);
                // Covers failures from Select itself (connection, SQL or fill errors); the
                // original exception is kept as the inner exception.
                throw new KakeiboException(eX, eEx);
            }
            // Only the first row is returned; if the table ever held more rows, they would be
            // ignored here, while the update methods below would still write to all of them.
            return dstKihonSettei.M_KihonSettei[0];
        }

        /// <summary>
        /// 基本設定マスタを更新
        /// </summary>
        public bool UpdateKihonSettei(KakeiboDataSet.M_KihonSetteiRow row)
        {
            // Stays false unless Execute returns true; every failure path throws, so a false
            // return can only come from Execute.
            Boolean isExecSuccess = false;

            try
            {
                // The parameters below are added in the same order as the placeholders in the SET
                // clause, one for one; keep both lists in step when adding a column. The UPDATE
                // has no WHERE clause, so the values are written into every row of M_KihonSettei.
                ClsDbAccessIF.ClsOleDbParams dbParams = new ClsDbAccessIF.ClsOleDbParams();

                // 一週間の開始日
                dbParams.Add(new ClsDbAccessIF.ClsOleDbParam("@KihonSetteiStartWeekday", OleDbType.UnsignedTinyInt, row.KihonSetteiStartWeekday));

                // 月度の終了月
                dbParams.Add(new ClsDbAccessIF.ClsOleDbParam("@KihonSetteiEndMonth", OleDbType.UnsignedTinyInt, row.KihonSetteiEndMonth));

                // 月度の終了日
                dbParams.Add(new ClsDbAccessIF.ClsOleDbParam("@KihonSetteiEndDay", OleDbType.UnsignedTinyInt, row.KihonSetteiEndDay));

                // 画像保存の有無
                dbParams.Add(new ClsDbAccessIF.ClsOleDbParam("@KihonSetteiImageSave", OleDbType.Integer, row.KihonSetteiImageSave));

                // 連続スキャン
                dbParams.Add(new ClsDbAccessIF.ClsOleDbParam("@KihonSetteiContinueScan", OleDbType.UnsignedTinyInt, row.KihonSetteiContinueScan));

                // 出納保存方式
                dbParams.Add(new ClsDbAccessIF.ClsOleDbParam("@KihonSetteiSisyutsuSaveMode", OleDbType.UnsignedTinyInt, row.KihonSetteiSisyutsuSaveMode));

                // 自動カット
                dbParams.Add(new ClsDbAccessIF.ClsOleDbParam("@KihonSetteiAutoCut", OleDbType.UnsignedTinyInt, row.KihonSetteiAutoCut));

                // スキャン処理間隔
                dbParams.Add(new ClsDbAccessIF.ClsOleDbParam("@KihonSetteiScanInterval", OleDbType.Integer, row.KihonSetteiScanInterval));

                // 月度の終了日区分
                dbParams.Add(new ClsDbAccessIF.ClsOleDbParam("@KihonSetteiEndDayKubun", OleDbType.UnsignedTinyInt, row.KihonSetteiEndDayKubun));

                // 部門切替時の優先
                dbParams.Add(new ClsDbAccessIF.ClsOleDbParam("@KihonSetteiContactPriority", OleDbType.UnsignedTinyInt, row.KihonSetteiContactPriority));

                // データベースID
                if (row.IsKihonSetteiDBIDNull())
                {
                    // A null DBID in the row is sent as an empty string, so the column receives
                    // empty text rather than a database null; ClearKihonSetteiDBID writes the same
                    // empty value.
                    dbParams.Add(new ClsDbAccessIF.ClsOleDbParam("@KihonSetteiDBID", OleDbType.VarWChar, String.Empty));
                }
                else
                {
                    // The generated Is...Null check comes first because reading the typed property
                    // of a null column would throw.
                    dbParams.Add(new ClsDbAccessIF.ClsOleDbParam("@KihonSetteiDBID", OleDbType.VarWChar, row.KihonSetteiDBID));
                }

                // 簡単予算のON/OFF
                dbParams.Add(new ClsDbAccessIF.ClsOleDbParam("@KihonSetteiKantanYosan", OleDbType.Numeric, row.KihonSetteiKantanYosan));

                // 基本設定の更新
                isExecSuccess = this.Execute("UPDATE M_KihonSettei SET " +
                                                "KihonSetteiStartWeekday = @KihonSetteiStartWeekday, " +
                                                "KihonSetteiEndMonth = @KihonSetteiEndMonth, " +
                                                "KihonSetteiEndDay = @KihonSetteiEndDay, " +
                                                "KihonSetteiImageSave = @KihonSetteiImageSave, " +
                                                "KihonSetteiContinueScan = @KihonSetteiContinueScan, " +
                                                "KihonSetteiSisyutsuSaveMode = @KihonSetteiSisyutsuSaveMode, " +
                                                "KihonSetteiAutoCut = @KihonSetteiAutoCut, " +
                                                "KihonSetteiScanInterval = @KihonSetteiScanInterval, " +
                                                "KihonSetteiEndDayKubun = @KihonSetteiEndDayKubun, " +
                                                "KihonSetteiContactPriority = @KihonSetteiContactPriority, " +
                                                "KihonSetteiDBID = @KihonSetteiDBID, " +
                                                "KihonSetteiKantanYosan = @KihonSetteiKantanYosan; ", dbParams);
            }
            catch (KakeiboException eEx)
            {
                // 既にKakeiboExceptionにしてあるものは再スローする
                throw eEx;
            }
            catch (Exception eX)
            {
                // 基本設定の更新に失敗しました。処理を中止してください。
                clsKakeiboMsg eEx = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR, 
                                                                       KakeiboConst.classID.CLSDBACCESS, 4, 1);
                // Any failure while building parameters or executing, for example a null non-DBID
                // column in the row, ends up here and is wrapped with the update message.
                throw new KakeiboException(eX, eEx);
            }

            // Returns exactly what Execute reported for the UPDATE.
            return isExecSuccess;
        }

        /// <summary>
        /// 基本設定マスタのデータベースIDをクリアする
        /// </summary>
        public bool ClearKihonSetteiDBID()
        {
            // Stays false unless Execute succeeds; all error paths throw.
            Boolean isExecSuccess = false;

            try
            {
                // The one parameter is an empty string, and with no WHERE clause the DBID is
                // blanked in every row of M_KihonSettei.
                ClsDbAccessIF.ClsOleDbParams dbParams = new ClsDbAccessIF.ClsOleDbParams();

                // データベースID
                dbParams.Add(new ClsDbAccessIF.ClsOleDbParam("@KihonSetteiDBID", OleDbType.VarWChar, ""));

                // 基本設定マスタのデータベースIDにからを入れる
                isExecSuccess = this.Execute("UPDATE M_KihonSettei SET KihonSetteiDBID = @KihonSetteiDBID; ", dbParams);
            }
            catch (KakeiboException eEx)
            {
                // 既にKakeiboExceptionにしてあるものは再スローする
                throw eEx;
            }
            catch (Exception eX)
            {
                // Uses its own message pair, so the log shows this clear operation apart from the
                // full settings update.
                clsKakeiboMsg eEx = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR, KakeiboConst.classID.CLSDBACCESS, 80, 1);
                throw new KakeiboException(eX, eEx);
            }

            // Returns Execute's result for the clearing UPDATE.
            return isExecSuccess;
        }

        /// <summary>
        /// 月度開始日を取得
        /// </summary>
        public DateTime SelectStartDayInMonth(DateTime nowDate, Int32 addMonth)
        {
            // Seeded with nowDate but always overwritten on success; on failure the method throws,
            // so the seed value is never returned.
            DateTime retDate = nowDate;

            try
            {
                // The settings are re-read from the database on every call, so callers computing
                // many dates pay one query per call.
                KakeiboDataSet.M_KihonSetteiRow row = SelectKihonSettei();
                // Only the month-end day is needed here; the three-argument overload takes it as a
                // value instead of reading the database.
                Int32 nEndDay = row.KihonSetteiEndDay;
                // Delegates the date arithmetic, including the addMonth offset, to the overload
                // that takes the end day explicitly.
                retDate = SelectStartDayInMonth(nowDate, nEndDay, addMonth);
            }
            catch (KakeiboException eEx)
            {
                // 既にKakeiboExceptionにしてあるものは再スローする
                throw eEx;
            }
            catch (Exception eX)
            {
                // 月度開始日の取得に失敗しました。処理を中止してください。
                clsKakeiboMsg eEx = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR, KakeiboConst.classID.CLSDBACCESS, 5, 1);
                // Failures from SelectKihonSettei arrive already as KakeiboException and are
                // rethrown above; only other errors, such as from the overload, get this message.
                throw new KakeiboException(eX, eEx);
            }

            return retDate;
        }

        /// <summary>
        /// 年度開始日を取得
        /// </summary>
        public DateTime SelectStartDayInYear(DateTime nowDate, Int32 addYear)
        {
            // Seeded with nowDate but replaced on success; any failure throws instead of returning
            // it.
            DateTime retDate = nowDate;

            try
            {
                // Reads the settings master each call; an empty table surfaces as the
                // KakeiboException thrown by SelectKihonSettei.
                KakeiboDataSet.M_KihonSetteiRow row = SelectKihonSettei();
                // The year boundary needs both the end month and the end day, unlike the month
                // version, which uses only the day.
                Int32 nEndMonth = row.KihonSetteiEndMonth;
                Int32 nEndDay = row.KihonSetteiEndDay;
                // Delegates the calculation, with the addYear offset, to the overload that takes
                // the month and day as values.
                retDate = SelectStartDayInYear(nowDate, nEndMonth, nEndDay, addYear);
            }
            catch (KakeiboException eEx)
            {
                // 既にKakeiboExceptionにしてあるものは再スローする
                throw eEx;
            }
            catch (Exception eX)
            {
                // 年度開始日の取得に失敗しました。処理を中止してください。
                clsKakeiboMsg eEx = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR, KakeiboConst.classID.CLSDBACCESS, 6, 1);
                // Wraps errors that are not already KakeiboException with the year-start message.
                throw new KakeiboException(eX, eEx);
            }

            return retDate;
        }

        /// <summary>
        /// 出納日報設定マスタを取得
        /// </summary>
        public KakeiboDataSet.M_SGRow SelectSG()
        {
            // Created up front so its typed M_SG table can supply the table name that Select
            // fills.
            KakeiboDataSet dstSG = new KakeiboDataSet();

            try
            {
                // The query has no placeholders, so the collection stays empty.
                ClsDbAccessIF.ClsOleDbParams dbParams = new ClsDbAccessIF.ClsOleDbParams();

                // テーブルから全件選択
                dstSG = Select(dstSG.M_SG.TableName, "SELECT * FROM M_SG; ", dbParams);

                // As with the basic settings, an empty M_SG is fatal; the resulting
                // KakeiboException passes through the first catch unchanged, keeping the second
                // index of the message pair.
                if (0 == dstSG.M_SG.Count)
                {
                    // 出納日報設定マスタが取得できません。処理を中止してください。
                    clsKakeiboMsg eEx = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR,
                                                                           KakeiboConst.classID.CLSDBACCESS, 7, 2);
                    // A new plain Exception is used as the inner exception because no database
                    // error occurred.
                    throw new KakeiboException(new Exception(), eEx);
                }
            }
            catch (KakeiboException eEx)
            {
                // 既にKakeiboExceptionにしてあるものは再スローする
                throw eEx;
            }
            catch (Exception eX)
            {
                // 出納日報設定マスタが取得できません。処理を中止してください。
                clsKakeiboMsg eEx = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR,
                                                                       KakeiboConst.classID.CLSDBACCESS, 7, 1);
                // Query or connection failures are wrapped with the same message number but a
                // different second index from the empty-table case.
                throw new KakeiboException(eX, eEx);
            }

            // Safe to index because the Count check above throws on zero rows; any further rows
            // are ignored.
            return dstSG.M_SG[0];
        }
        /// <summary>
        /// 出納日報設定マスタを更新
        /// </summary>
        public bool UpdateSG(KakeiboDataSet.M_SGRow row)
        {
            // False unless Execute reports success.
            Boolean isExecSuccess = false;

            try
            {
                // Parameter order matches the SET clause: version first, then the alert count. The
                // UPDATE has no WHERE clause and so applies to every row in M_SG.
                ClsDbAccessIF.ClsOleDbParams dbParams = new ClsDbAccessIF.ClsOleDbParams();

                // バージョン番号
                dbParams.Add(new ClsDbAccessIF.ClsOleDbParam("@SGVersion", OleDbType.Char, row.SGVersion));

                // 出納入力のアップ警告回数
                dbParams.Add(new ClsDbAccessIF.ClsOleDbParam("@SGKakeiboUploadAlartMaxCount", OleDbType.UnsignedTinyInt, row.SGKakeiboUploadAlartMaxCount));

                // 出納日報設定の更新
                isExecSuccess = this.Execute("UPDATE M_SG SET " +
                                                "SGVersion = @SGVersion, " +
                                                "SGKakeiboUploadAlartMaxCount = @SGKakeiboUploadAlartMaxCount; ", dbParams);
            }
            catch (KakeiboException eEx)
            {
                // 既にKakeiboExceptionにしてあるものは再スローする
                throw eEx;
            }
            catch (Exception eX)
            {
                // 出納日報設定マスタの更新に失敗しました。処理を中止してください。
                clsKakeiboMsg eEx = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR,
                                                                       KakeiboConst.classID.CLSDBACCESS, 8, 1);
                // Wraps non-Kakeibo failures with the SG update message.
                throw new KakeiboException(eX, eEx);
            }

            // Returns Execute's result unchanged.
            return isExecSuccess;
        }

        /// <summary>
        /// 出納日報を取得
        /// </summary>
        public KakeiboDataSet.T_DiaryRow SelectDiary(DateTime diaryHi)
        {
            // Its typed T_Diary table supplies the name Select fills and, when no row is found,
            // the table the placeholder row is added to.
            KakeiboDataSet dstDiary = new KakeiboDataSet();

            try
            {
                // Holds the single date parameter for the WHERE clause.
                ClsDbAccessIF.ClsOleDbParams dbParams = new ClsDbAccessIF.ClsOleDbParams();

                // 日付
                dbParams.Add(new ClsDbAccessIF.ClsOleDbParam("@DiaryHi", OleDbType.Date, diaryHi));

                // The match is an equality on the whole DiaryHi value, so the date passed in must
                // equal the stored value exactly to find the entry.
                dstDiary = Select(dstDiary.T_Diary.TableName, "SELECT * FROM T_Diary WHERE (DiaryHi = @DiaryHi); ", dbParams);

                // When the day has no entry, a row with the date and empty text is added to the
                // local table only, not written to the database; callers therefore always get a
                // row, and UpdateDiary later decides between INSERT and UPDATE.
                if (0 == dstDiary.T_Diary.Count)
                {
                    // まだ存在しない日の場合は空行を作る
                    dstDiary.T_Diary.AddT_DiaryRow(diaryHi, String.Empty);
                }
            }
            catch (KakeiboException eEx)
            {
                // 既にKakeiboExceptionにしてあるものは再スローする
                throw eEx;
            }
            catch (Exception eX)
            {
                // Wraps query failures in a KakeiboException; the empty-result case never reaches
                // here because it is handled by adding a row.
                clsKakeiboMsg eEx = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR, 
                                                                       KakeiboConst.classID.CLSDBACCESS, 9, 1);
                // Keeps the original exception as the inner exception.
                throw new KakeiboException(eX, eEx);
            }

            // Index 0 is always valid: either the query found a row or one was just added. If
            // several rows share the date, the first one returned is used.
            return dstDiary.T_Diary[0];
        }

        /// <summary>
        /// 出納日報を更新
        /// </summary>
        public bool UpdateDiary(KakeiboDataSet.T_DiaryRow row)
        {
            // False unless the chosen INSERT or UPDATE succeeds.
            Boolean isExecSuccess = false;

            try
            {
                // In this UPDATE, DiaryDiary appears before DiaryHi, which is why a second,
                // reordered parameter collection is built below.
                String sqlCommand = "UPDATE T_Diary SET DiaryDiary = @DiaryDiary WHERE (DiaryHi = @DiaryHi); ";
                // Ordered DiaryHi, then DiaryDiary: DiaryHi comes first to match the single
                // placeholder of the existence SELECT, and the pair matches the column order of
                // the INSERT.
                ClsDbAccessIF.ClsOleDbParams dbParams = new ClsDbAccessIF.ClsOleDbParams();

                // 日付
                dbParams.Add(new ClsDbAccessIF.ClsOleDbParam("@DiaryHi", OleDbType.Date, row.DiaryHi));

                // 本文
                dbParams.Add(new ClsDbAccessIF.ClsOleDbParam("@DiaryDiary", OleDbType.VarWChar, row.DiaryDiary));

                // 更新用パラメータ（SQL内の出現順）
                ClsDbAccessIF.ClsOleDbParams updateParams = new ClsDbAccessIF.ClsOleDbParams();
                // Same two values in reverse order, following the placeholder order of the UPDATE
                // statement.
                updateParams.Add(new ClsDbAccessIF.ClsOleDbParam("@DiaryDiary", OleDbType.VarWChar, row.DiaryDiary));
                // The date is last because it belongs to the WHERE clause at the end of the
                // UPDATE.
                updateParams.Add(new ClsDbAccessIF.ClsOleDbParam("@DiaryHi", OleDbType.Date, row.DiaryHi));

                // Used only to see whether the date already has a stored row.
                KakeiboDataSet dstDiary = new KakeiboDataSet();

                // 対象行が存在するか判定する
                dstDiary = Select(dstDiary.T_Diary.TableName, "SELECT * FROM T_Diary WHERE (DiaryHi = @DiaryHi); ", dbParams);

                // Acts as an upsert. Example: the first save of a new day finds 0 rows and
                // inserts, and a later save of the same day finds 1 row and updates its text. An
                // update changes every row whose DiaryHi equals the date.
                if (0 < dstDiary.T_Diary.Count)
                {
                
                    // 存在した場合Updateを行う
                    isExecSuccess = this.Execute(sqlCommand, updateParams);                                             
                }
                else
                {
                    // 日報の挿入
                    isExecSuccess = this.Execute("INSERT INTO T_Diary (DiaryHi, DiaryDiary) VALUES (@DiaryHi, @DiaryDiary); ", dbParams);
                }
            }
            catch (KakeiboException eEx)
            {
                // 既にKakeiboExceptionにしてあるものは再スローする
                throw eEx;
            }
            catch (Exception eX)
            {
                // Errors from the existence check, the UPDATE or the INSERT all end here with one
                // message pair.
                clsKakeiboMsg eEx = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR,
                                                                       KakeiboConst.classID.CLSDBACCESS, 10, 1);
                // Wraps with the original exception as the inner exception.
                throw new KakeiboException(eX, eEx);
            }

            // Returns the result of whichever statement was run.
            return isExecSuccess;
        }

        /// <summary>
        /// 費目区分マスタを取得
        /// </summary>
        public KakeiboDataSet.M_HimokukubunDataTable SelectHimokukubun()
        {
            // Supplies the M_Himokukubun table name to Select.
            KakeiboDataSet dstHimokukubun = new KakeiboDataSet();

            try
            {
                // No filter, so no parameters are needed.
                ClsDbAccessIF.ClsOleDbParams dbParams = new ClsDbAccessIF.ClsOleDbParams();
                // Ordered by code so callers receive categories in code order.
                string sql = "SELECT * FROM M_Himokukubun ORDER BY HimokukubunCode; ";
                // An empty table is returned as is; unlike the settings masters, no rows here is
                // not an error.
                dstHimokukubun = this.Select(dstHimokukubun.M_Himokukubun.TableName, sql, dbParams);
            }
            catch (KakeiboException eEx)
            {
                // 既にKakeiboExceptionにしてあるものは再スローする
                throw eEx;
            }
            catch (Exception eX)
            {
                // Wraps query failures with the category-master message.
                clsKakeiboMsg eEx = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR,
                                                                       KakeiboConst.classID.CLSDBACCESS, 11, 1);
                // Original exception kept as the inner exception.
                throw new KakeiboException(eX, eEx);
            }

            // Returns the filled typed table, which may hold zero rows.
            return dstHimokukubun.M_Himokukubun;
        }

        /// <summary>
        /// 科目(費目)マスタを取得
        /// </summary>
        public KakeiboDataSet.M_HimokuDataTable SelectHimoku()
        {
            // Supplies the M_Himoku table name for the fill.
            KakeiboDataSet dstHimoku = new KakeiboDataSet();

            try
            {
                // Unfiltered query, so the collection stays empty.
                ClsDbAccessIF.ClsOleDbParams dbParams = new ClsDbAccessIF.ClsOleDbParams();

                // Sorted by category code, then item code, so items come grouped under their
                // category.
                string sql = "SELECT * FROM M_Himoku ORDER BY HimokuHimokukubunCode, HimokuCode; ";
                // Zero rows give an empty table, not an exception.
                dstHimoku = this.Select(dstHimoku.M_Himoku.TableName, sql, dbParams);
            }
            catch (KakeiboException eEx)
            {
                // 既にKakeiboExceptionにしてあるものは再スローする
                throw eEx;
            }
            catch (Exception eX)
            {
                // Wraps non-Kakeibo failures with this method's message.
                clsKakeiboMsg eEx = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR,
                                                                       KakeiboConst.classID.CLSDBACCESS, 12, 1);
                // Keeps the cause as the inner exception.
                throw new KakeiboException(eX, eEx);
            }

            // Returns every row of M_Himoku in the order above.
            return dstHimoku.M_Himoku;
        }

        /// <summary>
        /// 科目(費目)マスタを出納区分で取得
        /// </summary>
        public KakeiboDataSet.M_HimokuDataTable SelectHimoku(SyuShiKubun kubun)
        {
            // Receives the rows whose category code falls in the range picked below.
            KakeiboDataSet dstHimoku = new KakeiboDataSet();

            try
            {
                // Filled with a From/To pair whose values depend on kubun.
                ClsDbAccessIF.ClsOleDbParams dbParams = new ClsDbAccessIF.ClsOleDbParams();

                // Maps the kind to an inclusive range of category codes used by BETWEEN. Example:
                // Syunyu gives 11 and 20, so rows with HimokuHimokukubunCode 11 through 20 are
                // returned, both ends included.
                switch (kubun)
                {
                    // Sisyutsu selects category codes 1 to 10.
                    case SyuShiKubun.Sisyutsu:
                        // From is added before To to match the order of the BETWEEN placeholders.
                        dbParams.Add(new ClsDbAccessIF.ClsOleDbParam("@HimokukubunCodeFrom", OleDbType.Integer, 1));
                        // Upper bound, inclusive.
                        dbParams.Add(new ClsDbAccessIF.ClsOleDbParam("@HimokukubunCodeTo", OleDbType.Integer, 10));
                        // Leaves the switch once the pair is set.
                        break;
                    // Syunyu selects category codes 11 to 20.
                    case SyuShiKubun.Syunyu:
                        // Lower bound for this kind.
                        dbParams.Add(new ClsDbAccessIF.ClsOleDbParam("@HimokukubunCodeFrom", OleDbType.Integer, 11));
                        // Upper bound for this kind.
                        dbParams.Add(new ClsDbAccessIF.ClsOleDbParam("@HimokukubunCodeTo", OleDbType.Integer, 20));
                        // Leaves the switch once the pair is set.
                        break;
                    // Any other value, including any enum member not named above, falls back to
                    // codes 21 to 30.
                    default:
                        // Lower bound of the fallback range.
                        dbParams.Add(new ClsDbAccessIF.ClsOleDbParam("@HimokukubunCodeFrom", OleDbType.Integer, 21));
                        // Upper bound of the fallback range.
                        dbParams.Add(new ClsDbAccessIF.ClsOleDbParam("@HimokukubunCodeTo", OleDbType.Integer, 30));
                        // Every path adds exactly two parameters, so the SQL below always has
                        // values for both placeholders.
                        break;
                }

                // 出納区分に対応する科目(費目)区分の範囲で取得
                String sqlCommand = "SELECT * FROM M_Himoku WHERE (HimokuHimokukubunCode BETWEEN @HimokukubunCodeFrom AND " +
                                    "@HimokukubunCodeTo) ORDER BY HimokuHimokukubunCode, HimokuCode; ";

                // A range with no matching categories yields an empty table.
                dstHimoku = Select(dstHimoku.M_Himoku.TableName, sqlCommand, dbParams);
            }
            catch (KakeiboException eEx)
            {
                // 既にKakeiboExceptionにしてあるものは再スローする
                throw eEx;
            }
            catch (Exception eX)
            {
                // Wraps failures with the message for this overload.
                clsKakeiboMsg eEx = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR,
                                                                       KakeiboConst.classID.CLSDBACCESS, 13, 1);
                // Original exception is the inner exception.
                throw new KakeiboException(eX, eEx);
            }

            // Rows are ordered by category code, then item code.
            return dstHimoku.M_Himoku;
        }

        /// <summary>
        /// 科目(費目)マスタを科目(費目)区分で取得
        /// </summary>
        public KakeiboDataSet.M_HimokuDataTable SelectHimoku(int himokuKubunCode)
        {
            // Filled with items of the single category requested.
            KakeiboDataSet dstHimoku = new KakeiboDataSet();

            try
            {
                // Holds the category code for the equality filter.
                ClsDbAccessIF.ClsOleDbParams dbParams = new ClsDbAccessIF.ClsOleDbParams();

                // The code is not range-checked; a code with no items simply returns an empty
                // table.
                dbParams.Add(new ClsDbAccessIF.ClsOleDbParam("@HimokuHimokukubunCode", OleDbType.Integer, himokuKubunCode));

                // Within one category, results are ordered by item code only.
                string strSql = "SELECT * FROM M_Himoku WHERE (HimokuHimokukubunCode = @HimokuHimokukubunCode) ORDER BY HimokuCode; ";
                // Fills M_Himoku with the matching rows.
                dstHimoku = this.Select(dstHimoku.M_Himoku.TableName, strSql, dbParams);
            }
            catch (KakeiboException eEx)
            {
                // 既にKakeiboExceptionにしてあるものは再スローする
                throw eEx;
            }
            catch (Exception eX)
            {
                // Wraps non-Kakeibo failures with this overload's message.
                clsKakeiboMsg eEx = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR,
                                                                       KakeiboConst.classID.CLSDBACCESS, 14, 1);
                // Keeps the original exception as the inner exception.
                throw new KakeiboException(eX, eEx);
            }

            // Returns the filtered table, possibly empty.
            return dstHimoku.M_Himoku;
        }

        /// <summary>
        /// 内訳マスタを取得
        /// </summary>
        public KakeiboDataSet.M_UchiwakeDataTable SelectUchiwake()
        {
            // Supplies the M_Uchiwake table name for the fill.
            KakeiboDataSet dstUchiwake = new KakeiboDataSet();

            try
            {
                // The full-table query needs no parameters.
                ClsDbAccessIF.ClsOleDbParams dbParams = new ClsDbAccessIF.ClsOleDbParams();

                // テーブルから全件選択
                dstUchiwake = this.Select(dstUchiwake.M_Uchiwake.TableName, "SELECT *, 0 AS HensyuFlg FROM M_Uchiwake ORDER BY UchiwakeHimokuCode,UchiwakeMei; ", dbParams);
            }
            catch (KakeiboException eEx)
            {
                // 既にKakeiboExceptionにしてあるものは再スローする
                throw eEx;
            }
            catch (Exception eX)
            {
                // 内訳マスタの取得に失敗しました。処理を中止してください。
                clsKakeiboMsg eEx = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR,
                                                                       KakeiboConst.classID.CLSDBACCESS, 15, 1);
                throw new KakeiboException(eX, eEx);
            }

            // Rows are ordered by item code, then breakdown name, and each row has HensyuFlg set
            // to 0, because the SQL selects that constant column.
            return dstUchiwake.M_Uchiwake;
        }

        /// <summary>
        /// 内訳マスタを科目(費目)コードで取得
        /// </summary>
        public KakeiboDataSet.M_UchiwakeDataTable SelectUchiwake(int himokuCode)
        {
            // Filled with the breakdowns of one item code.
            KakeiboDataSet dstUchiwake = new KakeiboDataSet();

            try
            {
                // Holds the single item-code filter value.
                ClsDbAccessIF.ClsOleDbParams dbParams = new ClsDbAccessIF.ClsOleDbParams();

                // パラメータ設定
                dbParams.Add(new ClsDbAccessIF.ClsOleDbParam("@UchiwakeHimokuCode", OleDbType.Integer, himokuCode));

                // Unlike the parameterless overload, this query does not add the constant
                // HensyuFlg column; results are ordered by name only.
                dstUchiwake = this.Select(dstUchiwake.M_Uchiwake.TableName, "SELECT * FROM M_Uchiwake WHERE (UchiwakeHimokuCode = @UchiwakeHimokuCode) ORDER BY UchiwakeMei; ", dbParams);

            }
            catch (KakeiboException eEx)
            {
                // 既にKakeiboExceptionにしてあるものは再スローする
                throw eEx;
            }
            catch (Exception eX)
            {
                // 内訳マスタの取得に失敗しました。処理を中止してください。
                clsKakeiboMsg eEx = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR,
                                                                       KakeiboConst.classID.CLSDBACCESS, 16, 1);
                // Wraps non-Kakeibo failures with this overload's message.
                throw new KakeiboException(eX, eEx);
            }

            // Returns the matching rows, or an empty table when the item has none.
            return dstUchiwake.M_Uchiwake;
        }

        /// <summary>
        /// 内訳マスタデータ行の挿入
        /// </summary>
        public bool InsertUchiwake(int himokuCode, String uchiwakeMei)
        {
            // Left false on the duplicate path, which is what the caller then receives.
            Boolean isExecSuccess = false;

            try
            {
                // Code first, then name, matching the VALUES list of the INSERT.
                ClsDbAccessIF.ClsOleDbParams dbParams = new ClsDbAccessIF.ClsOleDbParams();

                // 科目(費目)コード
                dbParams.Add(new ClsDbAccessIF.ClsOleDbParam("@UchiwakeHimokuCode", OleDbType.Integer, himokuCode));
                // 内訳名
                dbParams.Add(new ClsDbAccessIF.ClsOleDbParam("@UchiwakeMei", OleDbType.VarWChar, uchiwakeMei));
                // 内訳の挿入
                isExecSuccess = this.Execute("INSERT INTO M_Uchiwake (UchiwakeHimokuCode, UchiwakeMei) VALUES (@UchiwakeHimokuCode, @UchiwakeMei); ", dbParams);
            }
            catch (KakeiboException eEx)
            {
                // 既にKakeiboExceptionにしてあるものは再スローする
                throw eEx;
            }
            catch (OleDbException oEx)
            {
                // Each provider error is checked; the first one with SQLState "3022" ends the
                // method without throwing, and the database-error message is used only when none
                // matches.
                foreach (OleDbError err in oEx.Errors)
                {
                    // Only the "3022" state gets special handling; every other state falls through
                    // to the wrap below.
                    switch (err.SQLState)
                    {
                        // The existing message marks this state as a duplicate entry.
                        case "3022":
                            // 同じ内容が存在しているため登録出来ません。
                            clsKakeiboMsg dEx = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBCHOFUKU,
                                                                                   KakeiboConst.classID.CLSDBACCESS, 17, 3);
                            // Returns false, because isExecSuccess was never set on this path, so
                            // callers must check the bool rather than expect an exception.
                            return isExecSuccess;
                    }
                }

                // データベースアクセスに失敗しました。処理を中止してください。
                clsKakeiboMsg eEx = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR,
                                                                       KakeiboConst.classID.CLSDBACCESS, 17, 2);
                // OleDb errors without a "3022" state are wrapped with the second message index.
                throw new KakeiboException(oEx, eEx);
            }
            catch (Exception eX)
            {
                // 内訳マスタのレコード挿入に失敗しました。処理を中止してください。
                clsKakeiboMsg eEx = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR,
                                                                       KakeiboConst.classID.CLSDBACCESS, 17, 1);
                // Failures that are neither KakeiboException nor OleDbException get the first
                // message index.
                throw new KakeiboException(eX, eEx);
            }
            // Reached only after Execute returns; holds its result.
            return isExecSuccess;
        }

        /// <summary>
        /// 内訳マスタデータ行の挿入
        /// </summary>
        public bool InsertUchiwake(KakeiboDataSet.M_UchiwakeRow row)
        {
            // False unless the delegated insert succeeds.
            Boolean isExecSuccess = false;

            try
            {
                // Unpacks the row and delegates, so the duplicate case still returns false through
                // this overload rather than throwing.
                isExecSuccess = InsertUchiwake(row.UchiwakeHimokuCode, row.UchiwakeMei);
            }
            catch (KakeiboException eEx)
            {
                // 既にKakeiboExceptionにしてあるものは再スローする
                throw eEx;
            }
            catch (Exception eX)
            {
                // 内訳マスタのレコード挿入に失敗しました。処理を中止してください。
                clsKakeiboMsg eEx = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR,
                                                                       KakeiboConst.classID.CLSDBACCESS, 18, 1);
                // Wraps anything else, such as a failure while reading the row's columns, with
                // this overload's message.
                throw new KakeiboException(eX, eEx);
            }

            // Returns the scalar overload's result.
            return isExecSuccess;
        }

        /// <summary>
        /// 内訳マスタデータ行の更新
        /// </summary>
        public bool UpdateUchiwake(int oldHimokuCode, String oldUchiwakeMei, int newHimokuCode, String newUchiwakeMei)
        {
            // Left false if a "3022" error is handled below.
            Boolean isExecSuccess = false;

            try
            {
                // The row is found by its old code and name, and both are replaced. Parameters go
                // in placeholder order: new code, new name, old code, old name.
                ClsDbAccessIF.ClsOleDbParams dbParams = new ClsDbAccessIF.ClsOleDbParams();

                // 科目(費目)コード:New
                dbParams.Add(new ClsDbAccessIF.ClsOleDbParam("@NewHimokuCode", OleDbType.Integer, newHimokuCode));
                // 内訳名:New
                dbParams.Add(new ClsDbAccessIF.ClsOleDbParam("@NewUchiwakeMei", OleDbType.VarWChar, newUchiwakeMei));
                // 科目(費目)コード:Old
                dbParams.Add(new ClsDbAccessIF.ClsOleDbParam("@OldHimokuCode", OleDbType.Integer, oldHimokuCode));
                // 内訳名:Old
                dbParams.Add(new ClsDbAccessIF.ClsOleDbParam("@OldUchiwakeMei", OleDbType.VarWChar, oldUchiwakeMei));
                // 内訳の更新
                isExecSuccess = this.Execute("UPDATE M_Uchiwake SET " +
                                                "UchiwakeHimokuCode = @NewHimokuCode , " +
                                                "UchiwakeMei = @NewUchiwakeMei " +
                                             "WHERE (UchiwakeHimokuCode = @OldHimokuCode) AND (UchiwakeMei = @OldUchiwakeMei); ", dbParams);
            }
            catch (KakeiboException eEx)
            {
                // 既にKakeiboExceptionにしてあるものは再スローする
                throw eEx;
            }
            catch (OleDbException oEx)
            {
                // As in InsertUchiwake, the first error with SQLState "3022" makes the method
                // return false, for example when renaming onto a code and name pair that already
                // exists.
                foreach (OleDbError err in oEx.Errors)
                {
                    // Other states fall through to the wrap below.
                    switch (err.SQLState)
                    {
                        // The existing message treats this state as a duplicate.
                        case "3022":
                            // 同じ内容が存在しているため登録出来ません。
                            clsKakeiboMsg dEx = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBCHOFUKU,
                                                                                   KakeiboConst.classID.CLSDBACCESS, 19, 3);
                            // Returns false without throwing.
                            return isExecSuccess;
                    }
                }

                // データベースアクセスに失敗しました。処理を中止してください。
                clsKakeiboMsg eEx = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR,
                                                                       KakeiboConst.classID.CLSDBACCESS, 19, 2);
                // Non-duplicate OleDb errors are wrapped with the second message index.
                throw new KakeiboException(oEx, eEx);
            }
            catch (Exception eX)
            {
                // Non-OleDb failures get the first message index.
                clsKakeiboMsg eEx = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR,
                                                                       KakeiboConst.classID.CLSDBACCESS, 19, 1);
                // The original exception is kept as the inner exception.
                throw new KakeiboException(eX, eEx);
            }

            // Execute's result when no exception occurred.
            return isExecSuccess;
        }

        /// <summary>
        /// 内訳マスタデータ行の更新
        /// </summary>
        public bool UpdateUchiwake(int himokuCode, String oldUchiwakeMei, String newUchiwakeMei)
        {
            // False unless the delegated update succeeds.
            Boolean isExecSuccess = false;

            try
            {
                // Renames within one item: the same code is passed as both old and new, so only
                // UchiwakeMei changes.
                isExecSuccess = UpdateUchiwake(himokuCode, oldUchiwakeMei, himokuCode, newUchiwakeMei);
            }
            catch (KakeiboException eEx)
            {
                // 既にKakeiboExceptionにしてあるものは再スローする
                throw eEx;
            }
            catch (Exception eX)
            {
                // Wraps errors with this overload's message.
                clsKakeiboMsg eEx = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR,
                                                                       KakeiboConst.classID.CLSDBACCESS, 20, 1);
                // Original exception kept as the inner exception.
                throw new KakeiboException(eX, eEx);
            }

            // Returns the four-argument overload's result, including its false on a duplicate.
            return isExecSuccess;
        }

        /// <summary>
        /// 内訳マスタデータ行の更新
        /// </summary>
        public bool UpdateUchiwake(KakeiboDataSet.M_UchiwakeRow oldRow, KakeiboDataSet.M_UchiwakeRow newRow)
        {
            // False unless the delegated update succeeds.
            Boolean isExecSuccess = false;

            try
            {
                // oldRow supplies the key of the row to change and newRow the values to write;
                // both code and name may change.
                isExecSuccess = UpdateUchiwake(oldRow.UchiwakeHimokuCode, oldRow.UchiwakeMei, newRow.UchiwakeHimokuCode, newRow.UchiwakeMei);
            }
            catch (KakeiboException eEx)
            {
                // 既にKakeiboExceptionにしてあるものは再スローする
                throw eEx;
            }
            catch (Exception eX)
            {
                // Wraps errors with this overload's message.
                clsKakeiboMsg eEx = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR,
                                                                       KakeiboConst.classID.CLSDBACCESS, 21, 1);
                // Original exception kept as the inner exception.
                throw new KakeiboException(eX, eEx);
            }

            // Returns the delegated result.
            return isExecSuccess;
        }

        /// <summary>
        /// 内訳マスタデータ行の削除
        /// </summary>
        public bool DeleteUchiwake(int himokuCode, String uchiwakeMei)
        {
            // False unless Execute reports success.
            Boolean isExecSuccess = false;

            try
            {
                // Code first, then name, matching the order of the WHERE placeholders.
                ClsDbAccessIF.ClsOleDbParams dbParams = new ClsDbAccessIF.ClsOleDbParams();

                // 科目(費目)コード
                dbParams.Add(new ClsDbAccessIF.ClsOleDbParam("@HimokuCode", OleDbType.Integer, himokuCode));
                // 内訳名
                dbParams.Add(new ClsDbAccessIF.ClsOleDbParam("@UchiwakeMei", OleDbType.VarWChar, uchiwakeMei));

                // 内訳のデータ行の削除
                isExecSuccess = this.Execute("DELETE FROM M_Uchiwake WHERE (UchiwakeHimokuCode = @HimokuCode) AND (UchiwakeMei = @UchiwakeMei); ", dbParams);
            }
            catch (KakeiboException eEx)
            {
                // 既にKakeiboExceptionにしてあるものは再スローする
                throw eEx;
            }
            catch (Exception eX)
            {
                // 内訳マスタのレコード削除に失敗しました。処理を中止してください。
                clsKakeiboMsg eEx = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR,
                                                                       KakeiboConst.classID.CLSDBACCESS, 22, 1);
                // Wraps failures with the delete message.
                throw new KakeiboException(eX, eEx);
            }

            // Returns Execute's result for the DELETE, which removes only rows matching both the
            // code and the name.
            return isExecSuccess;
        }

        /// <summary>
        /// 内訳マスタデータ行の削除
        /// </summary>
        public bool DeleteUchiwake(KakeiboDataSet.M_UchiwakeRow row)
        {
            // False unless the delegated delete succeeds.
            Boolean isExecSuccess = false;

            try
            {
                // Deletes by the row's code and name.
                isExecSuccess = DeleteUchiwake(row.UchiwakeHimokuCode, row.UchiwakeMei);
            }
            catch (KakeiboException eEx)
            {
                // 既にKakeiboExceptionにしてあるものは再スローする
                throw eEx;
            }
            catch (Exception eX)
            {
                // 内訳マスタのレコード削除に失敗しました。処理を中止してください。
                clsKakeiboMsg eEx = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR,
                                                                       KakeiboConst.classID.CLSDBACCESS, 23, 1);
                // Wraps errors with this overload's message.
                throw new KakeiboException(eX, eEx);
            }

            // Returns the scalar overload's result.
            return isExecSuccess;
        }

        /// <summary>
        /// 内訳の使用回数をカウントアップ
        /// </summary>
        public bool CountUchiwake(int himokuCode, string uchiwakeMei)
        {
            // Stays false when the lookup does not find exactly one row, so "not found" and
            // "ambiguous" both return false without an exception.
            Boolean isExecSuccess = false;
            // Holds the row read before the count is written back.
            KakeiboDataSet dstUchiwake = new KakeiboDataSet();

            try
            {
                // Holds the code and name used to find the row.
                ClsDbAccessIF.ClsOleDbParams dbParams = new ClsDbAccessIF.ClsOleDbParams();

                // 処理したい項目の検索
                dbParams.Add(new ClsDbAccessIF.ClsOleDbParam("@UchiwakeHimokuCode", OleDbType.Integer, himokuCode));

                // 処理したい内訳名の検索
                dbParams.Add(new ClsDbAccessIF.ClsOleDbParam("@UchiwakeMei", OleDbType.VarChar, uchiwakeMei));

                //　指定したレコードが存在した場合、回数の更新をかける
                dstUchiwake = Select(dstUchiwake.M_Uchiwake.TableName, "SELECT * FROM M_Uchiwake " +
                                    "WHERE (UchiwakeHimokuCode = @UchiwakeHimokuCode) AND " +
                                    "  (UchiwakeMei = @UchiwakeMei); ", dbParams);

                // 取得したテーブルのDataViewを参照
                DataView dv = dstUchiwake.M_Uchiwake.DefaultView;

                // Updates only when exactly one row matches; with 0 or 2 or more rows, nothing is
                // written.
                if (1 == dstUchiwake.M_Uchiwake.Count)
                {
                    // With no sort or filter set on the view, index 0 is the single row just read.
                    KakeiboDataSet.M_UchiwakeRow streUchiwakeRow = (KakeiboDataSet.M_UchiwakeRow)dv[0].Row;

                    // Receives Execute's result for the count UPDATE.
                    Boolean isUpdate = false;

                    // A separate collection for the UPDATE holds the code, the name and the new
                    // count.
                    ClsDbAccessIF.ClsOleDbParams dstUchiwakeCountParam = new ClsDbAccessIF.ClsOleDbParams();

                    // 科目(費目)コードの更新
                    dstUchiwakeCountParam.Add(new ClsDbAccessIF.ClsOleDbParam("@UchiwakeHimokuCode", OleDbType.Integer, himokuCode));

                    // 内訳名の更新
                    dstUchiwakeCountParam.Add(new ClsDbAccessIF.ClsOleDbParam("@UchiwakeMei", OleDbType.VarWChar, uchiwakeMei));

                    // 内訳使用回数をカウントアップ
                    streUchiwakeRow.UchiwakeCount += 1;

                    // The count is read, increased in memory, then written back. Example: a stored
                    // count of 4 becomes 5, and 5 is sent.
                    dstUchiwakeCountParam.Add(new ClsDbAccessIF.ClsOleDbParam("@UchiwakeCount", OleDbType.Integer, streUchiwakeRow.UchiwakeCount));

                    // SQL文の発行
                    isUpdate = this.Execute("UPDATE M_Uchiwake SET " +
                                            "UchiwakeHimokuCode = @UchiwakeHimokuCode , " +
                                            "UchiwakeMei = @UchiwakeMei, " +
                                             "UchiwakeCount = @UchiwakeCount " +
                                             "WHERE (UchiwakeHimokuCode = @UchiwakeHimokuCode) AND " +
                                             "(UchiwakeMei = @UchiwakeMei); ", dstUchiwakeCountParam);

                    // Reports the UPDATE result to the caller.
                    isExecSuccess = isUpdate;
                }
            }
            catch (OleDbException oEx)
            {
                // OleDb errors from the lookup or the UPDATE get the second message index; this
                // clause comes before the general Exception catch so they are not handled there.
                clsKakeiboMsg eEx = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR,
                                                                       KakeiboConst.classID.CLSDBACCESS, 79, 2);
                // Original OleDbException kept as the inner exception.
                throw new KakeiboException(oEx, eEx);
            }
            catch (KakeiboException eEx)
            {
                // 既にKakeiboExceptionにしてあるものは再スローする
                throw eEx;
            }
            catch (Exception eX)
            {
                // 対象の科目にある内訳データの更新に失敗しました。処理を中止してください。
                clsKakeiboMsg eEx = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR,
                                                                       KakeiboConst.classID.CLSDBACCESS, 79, 1);
                // Other non-Kakeibo errors get the first message index.
                throw new KakeiboException(eX, eEx);
            }

            // True only when one row was found and its count UPDATE succeeded.
            return isExecSuccess;
        }
        
        /// <summary>
        /// 品名マスタを取得
        /// </summary>
        public KakeiboDataSet.M_HinmeiDataTable SelectHinmei()
        {
            // Supplies the M_Hinmei table name for the fill.
            KakeiboDataSet dstHinmei = new KakeiboDataSet();

            try
            {
                // The query has no placeholders.
                ClsDbAccessIF.ClsOleDbParams dbParams = new ClsDbAccessIF.ClsOleDbParams();

                // テーブルから全件選択
                string strSql = "SELECT ";

                // 品名の場合、DISTINCT句をつける（同じ科目/内訳/品名の組み合わせが複数あるデータがあるため）
                strSql += "DISTINCT HinmeiHimokuCode, ";
                // Trim runs before DISTINCT compares rows, so names that differ only by
                // surrounding spaces collapse into one row; HensyuFlg is a constant 0 in every
                // row.
                strSql += "HinmeiUchiwakeMei, trim(HinmeiHinmei) AS HinmeiHinmei, 0 AS HensyuFlg ";
                // Reads from the raw item-name table; the select list keeps only the columns named
                // above.
                strSql += "FROM M_Hinmei ";
                // Sorted by item code, then breakdown name; the order of names within those groups
                // is not fixed by this clause.
                strSql += "ORDER BY HinmeiHimokuCode, HinmeiUchiwakeMei; ";

                // Fills M_Hinmei with the distinct, trimmed rows.
                dstHinmei = this.Select(dstHinmei.M_Hinmei.TableName, strSql, dbParams);
            }
            catch (KakeiboException eEx)
            {
                // 既にKakeiboExceptionにしてあるものは再スローする
                throw eEx;
            }
            catch (Exception eX)
            {
                // 品名マスタの取得に失敗しました。処理を中止してください。
                clsKakeiboMsg eEx = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR,
                                                                       KakeiboConst.classID.CLSDBACCESS, 24, 1);
                // Wraps failures with the item-name message.
                throw new KakeiboException(eX, eEx);
            }

            // Returns the de-duplicated table, possibly empty.
            return dstHinmei.M_Hinmei;
        }
    }
}
