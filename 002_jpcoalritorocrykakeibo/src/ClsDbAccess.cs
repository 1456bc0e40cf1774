/*
 * Reads and writes the account book's Access-style tables over OLE DB: the settings row
 * (M_KihonSettei), the software-info row (M_SG), diary entries (T_Diary), and the category, item,
 * subcategory and product-name masters. Each method that touches the database builds a
 * ClsOleDbParams collection and an SQL string with @-named placeholders. It then hands both to the
 * inherited Select, which returns a filled KakeiboDataSet, or to Execute, whose bool becomes the
 * method's result. Thin overloads unpack typed rows and delegate, and the period methods read the
 * settings row first and then call the overloads that take explicit month and day values. A
 * KakeiboException is always rethrown as it is, while any other exception is wrapped with a
 * message chosen by a per-method RecordNum and an ErrorNum, so together they identify the failing
 * method and the kind of failure.
 */
using System;
using System.Data;
using System.Data.OleDb;
using jp.co.alritor.ocr.ykakeibo;

namespace jp.co.alritor.ocr.ykakeibo
{
    public partial class ClsDbAccess : ClsDbAccessIF
    {
        // 品名が未入力としてDBへ登録する内訳
        private const String m_strUchiwakeEmpty = "<内訳未入力>";
        
        // コンストラクタ
        public ClsDbAccess() : base() { }
        /// <summary>
        /// Both constructors only forward to ClsDbAccessIF; this one passes the caller's connection
        /// string on, and the parameterless one leaves the connection choice entirely to the base
        /// class.
        /// </summary>
        public ClsDbAccess(String connString) : base(connString) { }


        #region M_KihonSetteiテーブルに対する処理一覧

        /// <summary>
        ///  [基本設定]M_KihonSetteiのSELECT
        /// </summary>
        /// <returns>基本設定情報</returns>
        public KakeiboDataSet.M_KihonSetteiRow SelectKihonSettei()
        {
            // The empty dataset is created first so that its typed M_KihonSettei table can supply
            // TableName to Select; the dataset that Select returns then replaces this instance.
            KakeiboDataSet dataSet = new KakeiboDataSet();
            KakeiboDataSet.M_KihonSetteiRow row;
            try
            {
                // パラメータ収集
                ClsDbAccessIF.ClsOleDbParams paramCollection = new ClsDbAccessIF.ClsOleDbParams();

                // 実行
                String sql = "SELECT * " +
                             "FROM M_KihonSettei; ";
                // The query has no WHERE clause, so every settings row comes back; the rest of the
                // class treats this table as holding a single row.
                dataSet = Select(dataSet.M_KihonSettei.TableName, sql, paramCollection);

                // An empty table is reported with ERROR_2, which keeps "no settings row" apart
                // from the ERROR_1 used for every other failure under the same RecordNum_3.
                if (dataSet.M_KihonSettei.Count == 0)
                {
                    clsKakeiboMsg msg = Program.kakeiboMessages.getMessage(
                         KakeiboConst.messageID.DBACCESSERROR,
                         KakeiboConst.classID.CLSDBACCESS,
                         KakeiboConst.recordNum.RecordNum_3,
                         KakeiboConst.ErrorNum.ERROR_2);
                    // There is no underlying exception in this case, so an empty Exception fills
                    // the inner-exception slot that KakeiboException takes.
                    throw new KakeiboException(new Exception(), msg);
                } // if (dataSet.M_KihonSettei.Count == 0)
                // Only the first row is used; any further rows returned by the unfiltered query
                // are ignored.
                row = dataSet.M_KihonSettei[0];
            }
            catch (KakeiboException kex)
            {
                // Catching KakeiboException first lets the ERROR_2 thrown above, and any
                // KakeiboException coming out of Select, pass through unchanged instead of being
                // rewrapped as ERROR_1 by the general catch below.
                throw kex;
            }
            catch (Exception ex)
            {
                clsKakeiboMsg msg = Program.kakeiboMessages.getMessage(
                     KakeiboConst.messageID.DBACCESSERROR,
                     KakeiboConst.classID.CLSDBACCESS,
                     KakeiboConst.recordNum.RecordNum_3,
                     KakeiboConst.ErrorNum.ERROR_1);
                throw new KakeiboException(ex, msg);
            } // try ~ catch

            return row;
        }


        /// <summary>
        ///  [基本設定]M_KihonSetteiのUPDATE
        /// </summary>
        /// <param name="row">基本設定DataRow</param>
        public bool UpdateKihonSettei(KakeiboDataSet.M_KihonSetteiRow row)
        {
            // Because every failure path throws, the false initial value is only returned if
            // Execute itself reports false.
            bool ret = false;
            try
            {
                // パラメータ収集
                ClsDbAccessIF.ClsOleDbParams paramCollection = new ClsDbAccessIF.ClsOleDbParams();
                // Parameters are added in exactly the order their placeholders appear in the SET
                // clause below, matching the rule stated in UpdateDiary that OLE DB receives
                // parameters by position, so reordering either list means reordering the other.
                paramCollection.Add(new ClsDbAccessIF.ClsOleDbParam("@KihonSetteiStartWeekday", OleDbType.UnsignedTinyInt, row.KihonSetteiStartWeekday));                
                paramCollection.Add(new ClsDbAccessIF.ClsOleDbParam("@KihonSetteiEndMonth", OleDbType.UnsignedTinyInt, row.KihonSetteiEndMonth));
                paramCollection.Add(new ClsDbAccessIF.ClsOleDbParam("@KihonSetteiEndDay", OleDbType.UnsignedTinyInt, row.KihonSetteiEndDay));
                paramCollection.Add(new ClsDbAccessIF.ClsOleDbParam("@KihonSetteiImageSave", OleDbType.Integer, row.KihonSetteiImageSave));
                paramCollection.Add(new ClsDbAccessIF.ClsOleDbParam("@KihonSetteiContinueScan", OleDbType.UnsignedTinyInt, row.KihonSetteiContinueScan));
                paramCollection.Add(new ClsDbAccessIF.ClsOleDbParam("@KihonSetteiSisyutsuSaveMode", OleDbType.UnsignedTinyInt, row.KihonSetteiSisyutsuSaveMode));
                paramCollection.Add(new ClsDbAccessIF.ClsOleDbParam("@KihonSetteiAutoCut", OleDbType.UnsignedTinyInt, row.KihonSetteiAutoCut));
                paramCollection.Add(new ClsDbAccessIF.ClsOleDbParam("@KihonSetteiScanInterval", OleDbType.Integer, row.KihonSetteiScanInterval));
                paramCollection.Add(new ClsDbAccessIF.ClsOleDbParam("@KihonSetteiEndDayKubun", OleDbType.UnsignedTinyInt, row.KihonSetteiEndDayKubun));
                paramCollection.Add(new ClsDbAccessIF.ClsOleDbParam("@KihonSetteiContactPriority", OleDbType.UnsignedTinyInt, row.KihonSetteiContactPriority));
                // A typed DataRow throws when a null column is read through its property, so the
                // null check must come first; a null DBID is written as an empty string, the same
                // value ClearKihonSetteiDBID stores.
                if (row.IsKihonSetteiDBIDNull())
                {
                    paramCollection.Add(new ClsDbAccessIF.ClsOleDbParam("@KihonSetteiDBID", OleDbType.VarWChar, String.Empty));
                }
                else
                {
                    paramCollection.Add(new ClsDbAccessIF.ClsOleDbParam("@KihonSetteiDBID", OleDbType.VarWChar, row.KihonSetteiDBID));
                } // if
                // The budget column is the only one sent as Numeric; the weekday, month, day and
                // flag columns go as unsigned tiny integers, and image-save and scan-interval go
                // as 32-bit integers, so values above 255 in the tiny-int columns do not fit their
                // declared type.
                paramCollection.Add(new ClsDbAccessIF.ClsOleDbParam("@KihonSetteiKantanYosan", OleDbType.Numeric, row.KihonSetteiKantanYosan));

                // 実行
                String sql = "UPDATE M_KihonSettei " +
                             "SET KihonSetteiStartWeekday = @KihonSetteiStartWeekday, " +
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
                             "KihonSetteiKantanYosan = @KihonSetteiKantanYosan; ";
                // The method's result is whatever Execute returns for this statement; this class
                // does not inspect it further.
                ret = Execute(sql, paramCollection);
            }
            catch (KakeiboException kex)
            {
                throw kex;
            }
            catch (Exception ex)
            {
                clsKakeiboMsg msg = Program.kakeiboMessages.getMessage(
                     KakeiboConst.messageID.DBACCESSERROR,
                     KakeiboConst.classID.CLSDBACCESS,
                     KakeiboConst.recordNum.RecordNum_4,
                     KakeiboConst.ErrorNum.ERROR_1);
                throw new KakeiboException(ex, msg);
            } // try ~ catch

            return ret;
        }


        /// <summary>
        ///  [基本設定]M_KihonSetteiのKihonSetteiDBIDカラムをクリアする
        /// </summary>
        public bool ClearKihonSetteiDBID()
        {
            // This uses the same pattern as UpdateKihonSettei but touches only the DBID column,
            // leaving all other settings as stored.
            bool ret = false;
            try
            {
                // パラメータ収集
                ClsDbAccessIF.ClsOleDbParams paramCollection = new ClsDbAccessIF.ClsOleDbParams();
                // The empty string here matches the value UpdateKihonSettei writes for a null
                // DBID, so both paths leave the column in the same cleared state.
                paramCollection.Add(new ClsDbAccessIF.ClsOleDbParam("@KihonSetteiDBID", OleDbType.VarWChar, String.Empty));

                // 実行
                String sql = "UPDATE M_KihonSettei " +
                             "SET KihonSetteiDBID = @KihonSetteiDBID; ";
                // Without a WHERE clause, the DBID of every settings row is cleared.
                ret = Execute(sql, paramCollection);
            }
            catch (KakeiboException kex)
            {
                throw kex;
            }
            catch (Exception ex)
            {
                clsKakeiboMsg msg = Program.kakeiboMessages.getMessage(
                     KakeiboConst.messageID.DBACCESSERROR,
                     KakeiboConst.classID.CLSDBACCESS,
                     KakeiboConst.recordNum.RecordNum_80,
                     KakeiboConst.ErrorNum.ERROR_1);
                throw new KakeiboException(ex, msg);
            } // try ~ catch

            return ret;
        }
        #endregion // M_KihonSetteiテーブルに対する処理一覧


        #region 集計期間関連メソッド

        /// <summary>
        /// [その他]M_KihonSetteiのKihonSetteiEndDayを元に開始日を取得する
        /// </summary>
        /// <param name="nowDate">指定日</param>
        /// <param name="addMonth">月</param>
        /// <returns>開始日</returns>
        public DateTime SelectStartDayInMonth(DateTime nowDate, int addMonth)
        {
            // retDate is either overwritten by the delegated call or the method throws, so the
            // starting value nowDate is never returned as it stands.
            DateTime retDate = nowDate;
            try
            {
                // Each call re-reads the settings from the database, so a change saved through
                // UpdateKihonSettei takes effect on the next call; if the row is missing,
                // SelectKihonSettei's RecordNum_3/ERROR_2 exception passes straight through the
                // KakeiboException catch.
                KakeiboDataSet.M_KihonSetteiRow row = SelectKihonSettei();
                // The value taken is the KihonSetteiEndDay column, and it is handed to the
                // overload as its start-day argument; the month-based calculation itself lives in
                // that overload.
                int startDay = row.KihonSetteiEndDay;

                // This calls the three-argument overload, which takes the day explicitly, with
                // addMonth passed through unchanged.
                retDate = SelectStartDayInMonth(nowDate, startDay, addMonth);
            }
            catch (KakeiboException kex)
            {
                throw kex;
            }
            catch (Exception ex)
            {
                clsKakeiboMsg msg = Program.kakeiboMessages.getMessage(
                     KakeiboConst.messageID.DBACCESSERROR,
                     KakeiboConst.classID.CLSDBACCESS,
                     KakeiboConst.recordNum.RecordNum_5,
                     KakeiboConst.ErrorNum.ERROR_1);
                throw new KakeiboException(ex, msg);
            } // try ~ catch

            return retDate;
        }


        /// <summary>
        /// [その他]M_KihonSetteiのKihonSetteiEndMonth、KihonSetteiEndDayを元に開始日を取得する
        /// </summary>
        /// <param name="nowDate">指定日</param>
        /// <param name="addYear">年</param>
        /// <returns>開始日</returns>
        public DateTime SelectStartDayInYear(DateTime nowDate, int addYear)
        {
            // As in the monthly variant, this initial value is always replaced or the method
            // throws.
            DateTime retDate = nowDate;
            try
            {
                // The year variant reads both KihonSetteiEndMonth and KihonSetteiEndDay from the
                // same freshly read settings row.
                KakeiboDataSet.M_KihonSetteiRow row = SelectKihonSettei();
                int startMonth = row.KihonSetteiEndMonth;
                int startDay = row.KihonSetteiEndDay;

                // This delegates to the four-argument overload, passing the end month and end day
                // as its start month and start day, with addYear unchanged.
                retDate = SelectStartDayInYear(nowDate, startMonth, startDay, addYear);
            }
            catch (KakeiboException kex)
            {
                throw kex;
            }
            catch (Exception ex)
            {
                clsKakeiboMsg msg = Program.kakeiboMessages.getMessage(
                     KakeiboConst.messageID.DBACCESSERROR,
                     KakeiboConst.classID.CLSDBACCESS,
                     KakeiboConst.recordNum.RecordNum_6,
                     KakeiboConst.ErrorNum.ERROR_1);
                throw new KakeiboException(ex, msg);
            } // try ~ catch

            return retDate;
        }
        #endregion // 集計期間関連メソッド


        #region M_SGテーブルに対する処理一覧

        /// <summary>
        ///  [ソフトウェア情報]M_SGのSELECT
        /// </summary>
        /// <returns>ソフトウェア情報</returns>
        public KakeiboDataSet.M_SGRow SelectSG()
        {
            // The same typed-dataset pattern as SelectKihonSettei is used, here for the single-row
            // M_SG table.
            KakeiboDataSet dataSet = new KakeiboDataSet();
            KakeiboDataSet.M_SGRow row;
            try
            {
                // パラメータ収集
                ClsDbAccessIF.ClsOleDbParams paramCollection = new ClsDbAccessIF.ClsOleDbParams();

                // 実行
                String sql = "SELECT * " +
                             "FROM M_SG; ";
                // The query is unfiltered, and only the first returned row is used.
                dataSet = Select(dataSet.M_SG.TableName, sql, paramCollection);

                // A missing row uses RecordNum_7 with ERROR_2, while other failures use
                // RecordNum_7 with ERROR_1, so only the ErrorNum distinguishes the two.
                if (dataSet.M_SG.Count == 0)
                {
                    clsKakeiboMsg msg = Program.kakeiboMessages.getMessage(
                         KakeiboConst.messageID.DBACCESSERROR,
                         KakeiboConst.classID.CLSDBACCESS,
                         KakeiboConst.recordNum.RecordNum_7,
                         KakeiboConst.ErrorNum.ERROR_2);
                    throw new KakeiboException(new Exception(), msg);
                } // if (dataSet.M_SG.Count == 0)
                // Extra rows, if any, are ignored.
                row = dataSet.M_SG[0];
            }
            catch (KakeiboException kex)
            {
                throw kex;
            }
            catch (Exception ex)
            {
                clsKakeiboMsg msg = Program.kakeiboMessages.getMessage(
                     KakeiboConst.messageID.DBACCESSERROR,
                     KakeiboConst.classID.CLSDBACCESS,
                     KakeiboConst.recordNum.RecordNum_7,
                     KakeiboConst.ErrorNum.ERROR_1);
                throw new KakeiboException(ex, msg);
            } // try ~ catch

            return row;
        }


        /// <summary>
        ///  [ソフトウェア情報]M_SGのUPDATE
        /// </summary>
        /// <param name="row">ソフトウェア情報DataRow</param>
        public bool UpdateSG(KakeiboDataSet.M_SGRow row)
        {
            // This follows the same pattern as UpdateKihonSettei for M_SG.
            bool ret = false;
            try
            {
                // パラメータ収集
                ClsDbAccessIF.ClsOleDbParams paramCollection = new ClsDbAccessIF.ClsOleDbParams();
                // The version is sent as fixed-length Char, and the alert count as an unsigned
                // tiny integer, so the count is expected to fit in 0–255; the parameter order
                // matches the SET clause.
                paramCollection.Add(new ClsDbAccessIF.ClsOleDbParam("@SGVersion", OleDbType.Char, row.SGVersion));
                paramCollection.Add(new ClsDbAccessIF.ClsOleDbParam("@SGKakeiboUploadAlartMaxCount", OleDbType.UnsignedTinyInt, row.SGKakeiboUploadAlartMaxCount));

                // 実行
                String sql = "UPDATE M_SG " +
                             "SET SGVersion = @SGVersion, " +
                             "SGKakeiboUploadAlartMaxCount = @SGKakeiboUploadAlartMaxCount; ";
                // With no WHERE clause, every M_SG row receives these two values.
                ret = Execute(sql, paramCollection);
            }
            catch (KakeiboException kex)
            {
                throw kex;
            }
            catch (Exception ex)
            {
                clsKakeiboMsg msg = Program.kakeiboMessages.getMessage(
                     KakeiboConst.messageID.DBACCESSERROR,
                     KakeiboConst.classID.CLSDBACCESS,
                     KakeiboConst.recordNum.RecordNum_8,
                     KakeiboConst.ErrorNum.ERROR_1);
                throw new KakeiboException(ex, msg);
            } // try ~ catch

            return ret;
        }
        #endregion // M_SGテーブルに対する処理一覧


        #region T_Diaryテーブルに対する処理一覧

        /// <summary>
        ///  [日記]T_DiaryのSELECT
        /// </summary>
        /// <param name="diaryHi">日付</param>
        /// <returns>日記DataRow</returns>
        public KakeiboDataSet.T_DiaryRow SelectDiary(DateTime diaryHi)
        {
            // row starts as null, but the method either throws or assigns it below, so callers
            // never receive null.
            KakeiboDataSet dataSet = new KakeiboDataSet();
            KakeiboDataSet.T_DiaryRow row = null;
            try
            {
                // パラメータ収集
                ClsDbAccessIF.ClsOleDbParams paramCollection = new ClsDbAccessIF.ClsOleDbParams();
                // DiaryHi is compared with exact equality, so any time-of-day part in diaryHi must
                // match the stored value for the entry to be found.
                paramCollection.Add(new ClsDbAccessIF.ClsOleDbParam("@DiaryHi", OleDbType.Date, diaryHi));

                // 実行
                String sql = "SELECT * " +
                             "FROM T_Diary " +
                             "WHERE (DiaryHi = @DiaryHi); ";
                // The lookup returns either zero rows or the rows stored for that exact date.
                dataSet = Select(dataSet.T_Diary.TableName, sql, paramCollection);

                if (dataSet.T_Diary.Count == 0)
                {
                    // When no entry exists, a row with the date and empty text is added only to
                    // this local table and nothing is written to the database; UpdateDiary later
                    // decides between INSERT and UPDATE.
                    dataSet.T_Diary.AddT_DiaryRow(diaryHi, String.Empty);

                } // if (dataSet.T_Diary.Count == 0)
                // Index 0 is either the stored entry or the placeholder just added, so a date
                // without a diary still yields a usable row.
                row = dataSet.T_Diary[0];
            }
            catch (KakeiboException kex)
            {
                throw kex;
            }
            catch (Exception ex)
            {
                clsKakeiboMsg msg = Program.kakeiboMessages.getMessage(
                     KakeiboConst.messageID.DBACCESSERROR,
                     KakeiboConst.classID.CLSDBACCESS,
                     KakeiboConst.recordNum.RecordNum_9,
                     KakeiboConst.ErrorNum.ERROR_1);
                throw new KakeiboException(ex, msg);
            } // try ~ catch

            return row;
        }


        /// <summary>
        ///  [日記]T_Diaryのupdate
        /// </summary>
        /// <param name="row">日記DataRow</param>
        public bool UpdateDiary(KakeiboDataSet.T_DiaryRow row)
        {
            // Execute's result for whichever statement runs, UPDATE or INSERT, becomes the return
            // value.
            bool ret = false;
            try
            {
                // UPDATE用SQL(パラメータはSQL中の出現順に渡す)
                String sqlForUpdate =
                    "UPDATE T_Diary " +
                    "SET DiaryDiary = @DiaryDiary " +
                    "WHERE (DiaryHi = @DiaryHi); ";

                // パラメータ収集
                ClsDbAccessIF.ClsOleDbParams paramCollection = new ClsDbAccessIF.ClsOleDbParams();
                // This collection is ordered DiaryHi, DiaryDiary, which is the VALUES order of the
                // INSERT below; it is also reused for the existence check, whose only placeholder
                // is @DiaryHi, the first entry.
                paramCollection.Add(new ClsDbAccessIF.ClsOleDbParam("@DiaryHi", OleDbType.Date, row.DiaryHi));
                paramCollection.Add(new ClsDbAccessIF.ClsOleDbParam("@DiaryDiary", OleDbType.VarWChar, row.DiaryDiary));

                // DBデータ取得
                KakeiboDataSet dataSet = new KakeiboDataSet();
                String sqlForSelect =
                    "SELECT * " +
                    "FROM T_Diary " +
                    "WHERE (DiaryHi = @DiaryHi); ";
                // The existence check on the date is what chooses between UPDATE and INSERT, so a
                // date is never inserted twice through this method.
                dataSet = Select(dataSet.T_Diary.TableName, sqlForSelect, paramCollection);

                // Any count above zero takes the UPDATE path, even if more than one row shares the
                // date; the UPDATE then rewrites all of them.
                if (dataSet.T_Diary.Count > 0)
                {
                    // DBデータ存在する場合 : UPDATE
                    ClsDbAccessIF.ClsOleDbParams updateParamCollection = new ClsDbAccessIF.ClsOleDbParams();
                    updateParamCollection.Add(new ClsDbAccessIF.ClsOleDbParam("@DiaryDiary", OleDbType.VarWChar, row.DiaryDiary));
                    updateParamCollection.Add(new ClsDbAccessIF.ClsOleDbParam("@DiaryHi", OleDbType.Date, row.DiaryHi));
                    ret = Execute(sqlForUpdate, updateParamCollection);
                }
                else
                {
                    // DBデータ存在しない場合 : INSERT
                    String sql =
                        "INSERT INTO T_Diary (DiaryHi, DiaryDiary) " +
                        "VALUES (@DiaryHi, @DiaryDiary); ";
                    // The INSERT reuses the first collection because its order, date then text,
                    // already matches the VALUES list.
                    ret = Execute(sql, paramCollection);
                } // if (dataSet.T_Diary.Count > 0)
            }
            catch (KakeiboException kex)
            {
                throw kex;
            }
            catch (Exception ex)
            {
                clsKakeiboMsg msg = Program.kakeiboMessages.getMessage(
                     KakeiboConst.messageID.DBACCESSERROR,
                     KakeiboConst.classID.CLSDBACCESS,
                     KakeiboConst.recordNum.RecordNum_10,
                     KakeiboConst.ErrorNum.ERROR_1);
                throw new KakeiboException(ex, msg);
            } // try ~ catch

            return ret;
        }
        #endregion // T_Diaryテーブルに対する処理一覧

        

        #region 費目区分、費目、内訳、品名などの情報取得処理

        /// <summary>
        /// [その他]区分情報をすべて取得する
        /// </summary>
        /// <returns>区分DataTable</returns>
        public KakeiboDataSet.M_HimokukubunDataTable SelectHimokukubun()
        {
            // The method returns only the typed M_Himokukubun table from the filled dataset, not
            // the dataset itself.
            KakeiboDataSet resultSet = new KakeiboDataSet();
            try
            {
                // 各種パラメータ収集
                ClsDbAccessIF.ClsOleDbParams paramCollection = new ClsDbAccessIF.ClsOleDbParams();

                // 実行
                string sql = "SELECT * FROM M_Himokukubun ORDER BY HimokukubunCode; ";
                resultSet = Select(resultSet.M_Himokukubun.TableName, sql, paramCollection);
            }
            catch (KakeiboException kex)
            {
                throw kex;
            }
            catch (Exception ex)
            {
                clsKakeiboMsg msg = Program.kakeiboMessages.getMessage(
                     KakeiboConst.messageID.DBACCESSERROR,
                     KakeiboConst.classID.CLSDBACCESS,
                     KakeiboConst.recordNum.RecordNum_11,
                     KakeiboConst.ErrorNum.ERROR_1);
                throw new KakeiboException(ex, msg);
            } // try ~ catch

            // An empty master table yields an empty DataTable rather than an error, unlike the
            // settings and software-info lookups.
            return resultSet.M_Himokukubun;
        }


        /// <summary>
        /// [その他]費目情報をすべて取得する
        /// </summary>
        /// <returns>費目DataTable</returns>
        public KakeiboDataSet.M_HimokuDataTable SelectHimoku()
        {
            KakeiboDataSet resultSet = new KakeiboDataSet();
            try
            {
                // 各種パラメータ収集
                ClsDbAccessIF.ClsOleDbParams paramCollection = new ClsDbAccessIF.ClsOleDbParams();

                // 実行
                string sql = "SELECT * FROM M_Himoku ORDER BY HimokuHimokukubunCode, HimokuCode; ";
                resultSet = Select(resultSet.M_Himoku.TableName, sql, paramCollection);
            }
            catch (KakeiboException kex)
            {
                throw kex;
            }
            catch (Exception ex)
            {
                clsKakeiboMsg msg = Program.kakeiboMessages.getMessage(
                     KakeiboConst.messageID.DBACCESSERROR,
                     KakeiboConst.classID.CLSDBACCESS,
                     KakeiboConst.recordNum.RecordNum_12,
                     KakeiboConst.ErrorNum.ERROR_1);
                throw new KakeiboException(ex, msg);
            } // try ~ catch

            // As with the other master lookups, an empty table is returned as is.
            return resultSet.M_Himoku;
        }


        /// <summary>
        /// [その他]費目情報を指定の収支区分で取得する
        /// </summary>
        /// <param name="kubun">区分</param>
        /// <returns>指定区分の費目DataTable</returns>
        public KakeiboDataSet.M_HimokuDataTable SelectHimoku(SyuShiKubun kubun)
        {
            KakeiboDataSet resultSet = new KakeiboDataSet();
            try
            {
                // 各種パラメータ収集
                ClsDbAccessIF.ClsOleDbParams paramCollection = new ClsDbAccessIF.ClsOleDbParams();
                // The income/expense kind is mapped to an inclusive range of category codes:
                // Sisyutsu gives 1–10, and Syunyu gives 11–20.
                switch (kubun)
                {
                    case SyuShiKubun.Sisyutsu:
                        paramCollection.Add(new ClsDbAccessIF.ClsOleDbParam("@HimokukubunCodeFrom", OleDbType.Integer, 1));
                        paramCollection.Add(new ClsDbAccessIF.ClsOleDbParam("@HimokukubunCodeTo", OleDbType.Integer, 10));
                        break;
                    case SyuShiKubun.Syunyu:
                        paramCollection.Add(new ClsDbAccessIF.ClsOleDbParam("@HimokukubunCodeFrom", OleDbType.Integer, 11));
                        paramCollection.Add(new ClsDbAccessIF.ClsOleDbParam("@HimokukubunCodeTo", OleDbType.Integer, 20));
                        break;
                    // Every other kind falls here and gets the range 21–30, so no value of kubun
                    // leaves the parameters unset.
                    default:
                        paramCollection.Add(new ClsDbAccessIF.ClsOleDbParam("@HimokukubunCodeFrom", OleDbType.Integer, 21));
                        paramCollection.Add(new ClsDbAccessIF.ClsOleDbParam("@HimokukubunCodeTo", OleDbType.Integer, 30));
                        break;
                }

                // 実行
                string sql = "SELECT * " +
                             "FROM M_Himoku " +
                             "WHERE (HimokuHimokukubunCode BETWEEN @HimokukubunCodeFrom AND @HimokukubunCodeTo) " +
                             "ORDER BY HimokuHimokukubunCode, HimokuCode; ";
                resultSet = Select(resultSet.M_Himoku.TableName, sql, paramCollection);
            }
            catch (KakeiboException kex)
            {
                throw kex;
            }
            catch (Exception ex)
            {
                clsKakeiboMsg msg = Program.kakeiboMessages.getMessage(
                     KakeiboConst.messageID.DBACCESSERROR,
                     KakeiboConst.classID.CLSDBACCESS,
                     KakeiboConst.recordNum.RecordNum_13,
                     KakeiboConst.ErrorNum.ERROR_1);
                throw new KakeiboException(ex, msg);
            } // try ~ catch

            return resultSet.M_Himoku;
        }


        /// <summary>
        /// [その他]費目情報を指定区分で取得する
        /// </summary>
        /// <param name="himokuKubunCode">区分コード</param>
        /// <returns>指定区分の費目DataTable</returns>
        public KakeiboDataSet.M_HimokuDataTable SelectHimoku(int himokuKubunCode)
        {
            KakeiboDataSet resultSet = new KakeiboDataSet();
            try
            {
                // 各種パラメータ収集
                ClsDbAccessIF.ClsOleDbParams paramCollection = new ClsDbAccessIF.ClsOleDbParams();
                // This is an exact match on one category code; a code with no items gives an empty
                // table, not an error.
                paramCollection.Add(new ClsDbAccessIF.ClsOleDbParam("@HimokuHimokukubunCode", OleDbType.Integer, himokuKubunCode));

                // 実行
                string sql = "SELECT * " +
                             "FROM M_Himoku " +
                             "WHERE (HimokuHimokukubunCode = @HimokuHimokukubunCode) " +
                             "ORDER BY HimokuCode; ";
                resultSet = Select(resultSet.M_Himoku.TableName, sql, paramCollection);
            }
            catch (KakeiboException kex)
            {
                throw kex;
            }
            catch (Exception ex)
            {
                clsKakeiboMsg msg = Program.kakeiboMessages.getMessage(
                     KakeiboConst.messageID.DBACCESSERROR,
                     KakeiboConst.classID.CLSDBACCESS,
                     KakeiboConst.recordNum.RecordNum_14,
                     KakeiboConst.ErrorNum.ERROR_1);
                throw new KakeiboException(ex, msg);
            } // try ~ catch

            return resultSet.M_Himoku;
        }


        /// <summary>
        /// [その他]内訳情報をすべて取得する
        /// </summary>
        /// <returns>内訳DataTable</returns>
        public KakeiboDataSet.M_UchiwakeDataTable SelectUchiwake()
        {
            KakeiboDataSet resultSet = new KakeiboDataSet();
            try
            {
                // 各種パラメータ収集
                ClsDbAccessIF.ClsOleDbParams paramCollection = new ClsDbAccessIF.ClsOleDbParams();

                // 実行
                string sql = "SELECT *, 0 AS HensyuFlg " +
                             "FROM M_Uchiwake ORDER BY UchiwakeHimokuCode,UchiwakeMei; ";
                resultSet = Select(resultSet.M_Uchiwake.TableName, sql, paramCollection);
            }
            catch (KakeiboException kex)
            {
                throw kex;
            }
            catch (Exception ex)
            {
                clsKakeiboMsg msg = Program.kakeiboMessages.getMessage(
                     KakeiboConst.messageID.DBACCESSERROR,
                     KakeiboConst.classID.CLSDBACCESS,
                     KakeiboConst.recordNum.RecordNum_15,
                     KakeiboConst.ErrorNum.ERROR_1);
                throw new KakeiboException(ex, msg);
            } // try ~ catch

            return resultSet.M_Uchiwake;
        }

        /// <summary>
        /// [その他]内訳情報を指定費目で取得する
        /// </summary>
        /// <param name="himokuCode">費目コード</param>
        /// <returns>指定費目の内訳DataTable</returns>
        public KakeiboDataSet.M_UchiwakeDataTable SelectUchiwake(int himokuCode)
        {
            KakeiboDataSet resultSet = new KakeiboDataSet();
            try
            {
                // 各種パラメータ収集
                ClsDbAccessIF.ClsOleDbParams paramCollection = new ClsDbAccessIF.ClsOleDbParams();
                // The filter is on the owning item code only.
                paramCollection.Add(new ClsDbAccessIF.ClsOleDbParam("@UchiwakeHimokuCode", OleDbType.Integer, himokuCode));

                // 実行
                string sql = "SELECT * " +
                             "FROM M_Uchiwake " +
                             "WHERE (UchiwakeHimokuCode = @UchiwakeHimokuCode) " +
                             "ORDER BY UchiwakeMei; ";
                resultSet = Select(resultSet.M_Uchiwake.TableName, sql, paramCollection);
            }
            catch (KakeiboException kex)
            {
                throw kex;
            }
            catch (Exception ex)
            {
                clsKakeiboMsg msg = Program.kakeiboMessages.getMessage(
                     KakeiboConst.messageID.DBACCESSERROR,
                     KakeiboConst.classID.CLSDBACCESS,
                     KakeiboConst.recordNum.RecordNum_16,
                     KakeiboConst.ErrorNum.ERROR_1);
                throw new KakeiboException(ex, msg);
            } // try ~ catch

            return resultSet.M_Uchiwake;
        }


        /// <summary>
        /// [その他]内訳情報を登録する
        /// </summary>
        /// <param name="himokuCode">費目コード</param>
        /// <param name="uchiwakeMei">内訳名</param>
        /// <returns>登録成否</returns>
        public bool InsertUchiwake(int himokuCode, string uchiwakeMei)
        {
            // The result stays false both when Execute reports false and when the duplicate-key
            // case below is hit.
            bool ret = false;
            try
            {
                // 各種パラメータ収集
                ClsDbAccessIF.ClsOleDbParams paramCollection = new ClsDbAccessIF.ClsOleDbParams();
                // The parameter order, item code then name, matches both the column list and the
                // VALUES list of the INSERT.
                paramCollection.Add(new ClsDbAccessIF.ClsOleDbParam("@UchiwakeHimokuCode", OleDbType.Integer, himokuCode));
                paramCollection.Add(new ClsDbAccessIF.ClsOleDbParam("@UchiwakeMei", OleDbType.VarWChar, uchiwakeMei));

                // 実行
                string sql = "INSERT INTO M_Uchiwake (UchiwakeHimokuCode, UchiwakeMei) " +
                             "VALUES (@UchiwakeHimokuCode, @UchiwakeMei); ";
                ret = Execute(sql, paramCollection);
            }
            catch (KakeiboException kex)
            {
                throw kex;
            }
            catch (OleDbException oledbex)
            {
                // OleDbException is caught before the general Exception clause, which the language
                // requires for the more specific type, so database errors can be examined here.
                foreach (OleDbError error in oledbex.Errors)
                {
                    // Every error in the collection is checked; the first one whose SQLState is
                    // "3022", marked in the code as the duplicate-key error, ends the loop.
                    switch (error.SQLState)
                    {
                        case "3022":     // 重複キーエラー
                            clsKakeiboMsg msgChofuku = Program.kakeiboMessages.getMessage(
                                KakeiboConst.messageID.DBCHOFUKU,
                                KakeiboConst.classID.CLSDBACCESS,
                                KakeiboConst.recordNum.RecordNum_17,
                                KakeiboConst.ErrorNum.ERROR_3
                            );
                            // On a duplicate (item code, name) pair, the method returns false
                            // instead of throwing, so callers must check the bool to detect it.
                            return ret;
                    } // switch
                } // foreach

                // Any other OLE DB error is wrapped as ERROR_2 under RecordNum_17, which separates
                // database-reported failures from the ERROR_1 used for other exceptions.
                clsKakeiboMsg msg = Program.kakeiboMessages.getMessage(
                     KakeiboConst.messageID.DBACCESSERROR,
                     KakeiboConst.classID.CLSDBACCESS,
                     KakeiboConst.recordNum.RecordNum_17,
                     KakeiboConst.ErrorNum.ERROR_2);
                throw new KakeiboException(oledbex, msg);
            }
            catch (Exception ex)
            {
                clsKakeiboMsg msg = Program.kakeiboMessages.getMessage(
                     KakeiboConst.messageID.DBACCESSERROR,
                     KakeiboConst.classID.CLSDBACCESS,
                     KakeiboConst.recordNum.RecordNum_17,
                     KakeiboConst.ErrorNum.ERROR_1);
                throw new KakeiboException(ex, msg);
            } // try ~ catch

            return ret;
        }


        /// <summary>
        /// [その他]内訳情報を登録する
        /// </summary>
        /// <param name="row">内訳行データ</param>
        /// <returns>登録成否</returns>
        public bool InsertUchiwake(KakeiboDataSet.M_UchiwakeRow row)
        {
            bool ret = false;
            try
            {
                // This delegates to the field-based overload, so a duplicate pair still comes back
                // as false rather than as an exception.
                ret = InsertUchiwake(row.UchiwakeHimokuCode, row.UchiwakeMei);
            }
            catch (KakeiboException kex)
            {
                throw kex;
            }
            catch (Exception ex)
            {
                clsKakeiboMsg msg = Program.kakeiboMessages.getMessage(
                     KakeiboConst.messageID.DBACCESSERROR,
                     KakeiboConst.classID.CLSDBACCESS,
                     KakeiboConst.recordNum.RecordNum_18,
                     KakeiboConst.ErrorNum.ERROR_1);
                throw new KakeiboException(ex, msg);
            } // try ~ catch

            return ret;
        }


        /// <summary>
        /// [その他]内訳情報を変更する
        /// </summary>
        /// <param name="oldHimokuCode">変更前の費目コード</param>
        /// <param name="oldUchiwakeMei">変更前の内訳名</param>
        /// <param name="newHimokuCode">変更後の費目コード</param>
        /// <param name="newUchiwakeMei">変更後の内訳名</param>
        /// <returns>更新成否</returns>
        public bool UpdateUchiwake(int oldHimokuCode, string oldUchiwakeMei, int newHimokuCode, string newUchiwakeMei)
        {
            // This overload does the actual statement work; the two overloads below only choose
            // which old and new values to pass in.
            bool ret = false;
            try
            {
                // 各種パラメータ収集
                ClsDbAccessIF.ClsOleDbParams paramCollection = new ClsDbAccessIF.ClsOleDbParams();
                
                //更新動作
                paramCollection.Add(new ClsDbAccessIF.ClsOleDbParam("@NewHimokuCode", OleDbType.Integer, newHimokuCode));
                paramCollection.Add(new ClsDbAccessIF.ClsOleDbParam("@NewUchiwakeMei", OleDbType.VarWChar, newUchiwakeMei));

                //更新条件
                paramCollection.Add(new ClsDbAccessIF.ClsOleDbParam("@OldHimokuCode", OleDbType.Integer, oldHimokuCode));
                // The old item code and name together select the row, so a row is matched only if
                // both equal the stored values.
                paramCollection.Add(new ClsDbAccessIF.ClsOleDbParam("@OldUchiwakeMei", OleDbType.VarWChar, oldUchiwakeMei));

                // 実行
                string sql = "UPDATE M_Uchiwake " +
                             "SET UchiwakeHimokuCode = @NewHimokuCode, UchiwakeMei = @NewUchiwakeMei " +
                             "WHERE (UchiwakeHimokuCode = @OldHimokuCode) " +
                             "AND (UchiwakeMei = @OldUchiwakeMei); ";
                // Moving a subcategory to another item or renaming it are done by one statement,
                // since both columns are reassigned at once.
                ret = Execute(sql, paramCollection);
            }
            catch (KakeiboException kex)
            {
                throw kex;
            }
            catch (OleDbException oledbex)
            {
                // The duplicate-key handling mirrors InsertUchiwake: when the new (code, name)
                // pair already exists, the method returns false without throwing.
                foreach (OleDbError error in oledbex.Errors)
                {
                    switch (error.SQLState)
                    {
                        case "3022":     // 重複キーエラー
                            clsKakeiboMsg msgChofuku = Program.kakeiboMessages.getMessage(
                                KakeiboConst.messageID.DBCHOFUKU,
                                KakeiboConst.classID.CLSDBACCESS,
                                KakeiboConst.recordNum.RecordNum_19,
                                KakeiboConst.ErrorNum.ERROR_3
                            );
                            return ret;
                    } // switch
                } // foreach

                // Other OLE DB errors are wrapped as ERROR_2 under RecordNum_19.
                clsKakeiboMsg msg = Program.kakeiboMessages.getMessage(
                     KakeiboConst.messageID.DBACCESSERROR,
                     KakeiboConst.classID.CLSDBACCESS,
                     KakeiboConst.recordNum.RecordNum_19,
                     KakeiboConst.ErrorNum.ERROR_2);
                throw new KakeiboException(oledbex, msg);
            }
            catch (Exception ex)
            {
                clsKakeiboMsg msg = Program.kakeiboMessages.getMessage(
                     KakeiboConst.messageID.DBACCESSERROR,
                     KakeiboConst.classID.CLSDBACCESS,
                     KakeiboConst.recordNum.RecordNum_19,
                     KakeiboConst.ErrorNum.ERROR_1);
                throw new KakeiboException(ex, msg);
            } // try ~ catch

            return ret;
        }


        /// <summary>
        /// [その他]内訳情報を変更する
        /// </summary>
        /// <param name="himokuCode">費目コード</param>
        /// <param name="oldUchiwakeMei">変更前の内訳名</param>
        /// <param name="newUchiwakeMei">変更後の内訳名</param>
        /// <returns>更新成否</returns>
        public bool UpdateUchiwake(int himokuCode, string oldUchiwakeMei, string newUchiwakeMei)
        {
            bool ret = false;
            try
            {
                // The same item code is passed as both old and new, so only the name changes and
                // the subcategory stays under its item.
                ret = UpdateUchiwake(
                    himokuCode, oldUchiwakeMei, 
                    himokuCode, newUchiwakeMei);
            }
            catch (KakeiboException kex)
            {
                throw kex;
            }
            catch (Exception ex)
            {
                clsKakeiboMsg msg = Program.kakeiboMessages.getMessage(
                     KakeiboConst.messageID.DBACCESSERROR,
                     KakeiboConst.classID.CLSDBACCESS,
                     KakeiboConst.recordNum.RecordNum_20,
                     KakeiboConst.ErrorNum.ERROR_1);
                throw new KakeiboException(ex, msg);
            } // try ~ catch

            return ret;
        }
        

        /// <summary>
        /// [その他]内訳情報を変更する
        /// </summary>
        /// <param name="oldRow">変更前の内訳行データ</param>
        /// <param name="newRow">変更後の内訳行データ</param>
        /// <returns>更新成否</returns>
        public bool UpdateUchiwake(KakeiboDataSet.M_UchiwakeRow oldRow, KakeiboDataSet.M_UchiwakeRow newRow)
        {
            bool ret = false;
            try
            {
                // Old and new typed rows are each unpacked into their code and name; the caller
                // must supply both rows non-null, because reading a property of a null row throws.
                ret = UpdateUchiwake(
                    oldRow.UchiwakeHimokuCode, oldRow.UchiwakeMei,
                    newRow.UchiwakeHimokuCode, newRow.UchiwakeMei);
            }
            catch (KakeiboException kex)
            {
                throw kex;
            }
            catch (Exception ex)
            {
                clsKakeiboMsg msg = Program.kakeiboMessages.getMessage(
                     KakeiboConst.messageID.DBACCESSERROR,
                     KakeiboConst.classID.CLSDBACCESS,
                     KakeiboConst.recordNum.RecordNum_21,
                     KakeiboConst.ErrorNum.ERROR_1);
                throw new KakeiboException(ex, msg);
            } // try ~ catch

            return ret;
        }


        /// <summary>
        /// [その他]内訳情報を削除する
        /// </summary>
        /// <param name="himokuCode">費目コード</param>
        /// <param name="uchiwakeMei">内訳名</param>
        /// <returns>更新成否</returns>
        public bool DeleteUchiwake(int himokuCode, string uchiwakeMei)
        {
            bool ret = false;
            try
            {
                // 各種パラメータ収集
                ClsDbAccessIF.ClsOleDbParams paramCollection = new ClsDbAccessIF.ClsOleDbParams();
                // Both the item code and the name must match for a row to be deleted, so a name
                // used under other items is left alone there.
                paramCollection.Add(new ClsDbAccessIF.ClsOleDbParam("@HimokuCode", OleDbType.Integer, himokuCode));
                paramCollection.Add(new ClsDbAccessIF.ClsOleDbParam("@UchiwakeMei", OleDbType.VarWChar, uchiwakeMei));

                // 実行
                string sql = "DELETE FROM M_Uchiwake " +
                             "WHERE (UchiwakeHimokuCode = @HimokuCode) " +
                             "AND (UchiwakeMei = @UchiwakeMei); ";
                // This method has no OleDbException branch, so every database error is wrapped as
                // ERROR_1 under RecordNum_22.
                ret = Execute(sql, paramCollection);
            }
            catch (KakeiboException kex)
            {
                throw kex;
            }
            catch (Exception ex)
            {
                clsKakeiboMsg msg = Program.kakeiboMessages.getMessage(
                     KakeiboConst.messageID.DBACCESSERROR,
                     KakeiboConst.classID.CLSDBACCESS,
                     KakeiboConst.recordNum.RecordNum_22,
                     KakeiboConst.ErrorNum.ERROR_1);
                throw new KakeiboException(ex, msg);
            } // try ~ catch

            return ret;
        }


        /// <summary>
        /// [その他]内訳情報を削除する
        /// </summary>
        /// <param name="row">内訳行データ</param>
        /// <returns>更新成否</returns>
        public bool DeleteUchiwake(KakeiboDataSet.M_UchiwakeRow row)
        {
            bool ret = false;
            try
            {
                // This delegates to the field-based overload using the row's current item code and
                // name.
                ret = DeleteUchiwake(row.UchiwakeHimokuCode, row.UchiwakeMei);
            }
            catch (KakeiboException kex)
            {
                throw kex;
            }
            catch (Exception ex)
            {
                clsKakeiboMsg msg = Program.kakeiboMessages.getMessage(
                     KakeiboConst.messageID.DBACCESSERROR,
                     KakeiboConst.classID.CLSDBACCESS,
                     KakeiboConst.recordNum.RecordNum_23,
                     KakeiboConst.ErrorNum.ERROR_1);
                throw new KakeiboException(ex, msg);
            } // try ~ catch

            return ret;
        }


        /// <summary>
        /// [その他]内訳情報の使用回数を+1する
        /// </summary>
        /// <param name="himokuCode">費目コード</param>
        /// <param name="uchiwakeMei">内訳名</param>
        /// <returns>更新成否</returns>
        public bool CountUchiwake(int himokuCode, string uchiwakeMei)
        {
            // false is returned when the lookup does not find exactly one row, as well as when
            // Execute reports false.
            bool ret = false;
            KakeiboDataSet set = new KakeiboDataSet();
            try
            {
                // 各種パラメータ収集
                ClsDbAccessIF.ClsOleDbParams paramCollection = new ClsDbAccessIF.ClsOleDbParams();
                paramCollection.Add(new ClsDbAccessIF.ClsOleDbParam("@UchiwakeHimokuCode", OleDbType.Integer, himokuCode));
                paramCollection.Add(new ClsDbAccessIF.ClsOleDbParam("@UchiwakeMei", OleDbType.VarChar, uchiwakeMei));

                // 実行
                string sql = "SELECT * " +
                             "FROM M_Uchiwake " +
                             "WHERE (UchiwakeHimokuCode = @UchiwakeHimokuCode) " +
                             "AND   (UchiwakeMei = @UchiwakeMei); ";                
                set = Select(set.M_Uchiwake.TableName, sql, paramCollection);
                // The default view has no sort or filter applied here, so view[0] below is the
                // first row of the table.
                DataView view = set.M_Uchiwake.DefaultView;
                // The count is raised only when exactly one row matches; zero or several matches
                // skip the update and return false.
                if(set.M_Uchiwake.Count == 1)
                {
                    KakeiboDataSet.M_UchiwakeRow row = (KakeiboDataSet.M_UchiwakeRow)view[0].Row;

                    bool ret2 = false;
                    ClsDbAccessIF.ClsOleDbParams paramCollection2 = new ClsDbAccessIF.ClsOleDbParams();
                    paramCollection2.Add(new ClsDbAccessIF.ClsOleDbParam("@UchiwakeHimokuCode", OleDbType.Integer, himokuCode));
                    paramCollection2.Add(new ClsDbAccessIF.ClsOleDbParam("@UchiwakeMei", OleDbType.VarWChar, uchiwakeMei));
                    // The new count is computed in memory from the value just read and then
                    // written back, so a stored count of 4 becomes 5.
                    row.UchiwakeCount = row.UchiwakeCount + 1;
                    // The collection holds, in order, the item code, the name, and the incremented
                    // count.
                    paramCollection2.Add(new ClsDbAccessIF.ClsOleDbParam("@UchiwakeCount", OleDbType.Integer, row.UchiwakeCount));

                    // 実行
                    sql = "UPDATE M_Uchiwake " +
                          "SET UchiwakeHimokuCode = @UchiwakeHimokuCode, " +
                          "UchiwakeMei = @UchiwakeMei, " +
                          "UchiwakeCount = @UchiwakeCount " +
                          "WHERE (UchiwakeHimokuCode = @UchiwakeHimokuCode) " +
                          "AND (UchiwakeMei = @UchiwakeMei); ";
                    ret2 = Execute(sql, paramCollection2);
                    ret = ret2;
                }
            }
            catch (OleDbException oledbex)
            {
                // Here OleDbException is caught before KakeiboException, and both database
                // failures (ERROR_2) and other failures (ERROR_1) share RecordNum_79.
                clsKakeiboMsg msg = Program.kakeiboMessages.getMessage(
                     KakeiboConst.messageID.DBACCESSERROR,
                     KakeiboConst.classID.CLSDBACCESS,
                     KakeiboConst.recordNum.RecordNum_79,
                     KakeiboConst.ErrorNum.ERROR_2);
                throw new KakeiboException(oledbex, msg);
            }
            catch (KakeiboException kex)
            {
                throw kex;
            }
            catch (Exception ex)
            {
                clsKakeiboMsg msg = Program.kakeiboMessages.getMessage(
                     KakeiboConst.messageID.DBACCESSERROR,
                     KakeiboConst.classID.CLSDBACCESS,
                     KakeiboConst.recordNum.RecordNum_79,
                     KakeiboConst.ErrorNum.ERROR_1);
                throw new KakeiboException(ex, msg);
            } // try ~ catch

            return ret;
        }

        /// <summary>
        /// [その他]品名情報をすべて取得する
        /// </summary>
        /// <returns>品名DataTable</returns>
        public KakeiboDataSet.M_HinmeiDataTable SelectHinmei()
        {
            KakeiboDataSet resultSet = new KakeiboDataSet();
            try
            {
                // 各種パラメータ収集
                ClsDbAccessIF.ClsOleDbParams paramCollection = new ClsDbAccessIF.ClsOleDbParams();
                
                // 実行
                string sql = "SELECT DISTINCT HinmeiHimokuCode, HinmeiUchiwakeMei, trim(HinmeiHinmei) AS HinmeiHinmei, 0 AS HensyuFlg " +
                             "FROM M_Hinmei " +
                             "ORDER BY HinmeiHimokuCode, HinmeiUchiwakeMei; ";
                resultSet = Select(resultSet.M_Hinmei.TableName, sql, paramCollection);
            }
            catch (KakeiboException kex)
            {
                throw kex;
            }
            catch (Exception ex)
            {
                clsKakeiboMsg msg = Program.kakeiboMessages.getMessage(
                     KakeiboConst.messageID.DBACCESSERROR,
                     KakeiboConst.classID.CLSDBACCESS,
                     KakeiboConst.recordNum.RecordNum_24,
                     KakeiboConst.ErrorNum.ERROR_1);
                throw new KakeiboException(ex, msg);
            } // try ~ catch

            // Only the typed M_Hinmei table is returned, and an empty result comes back as an
            // empty table.
            return resultSet.M_Hinmei;
        }
        #endregion // 費目区分、費目、内訳、品名などの情報取得処理
    }
}
