/*
 * Serves as an abstract base for data-access classes over OLE DB. Derived classes call the
 * protected Select, Execute and GetIdentity with SQL and a ClsOleDbParams list. Each call first
 * runs connect, which lazily creates and opens one shared OleDbConnection that stays open between
 * calls. BeginTransaction stores a single OleDbTransaction that every later command joins until
 * Commit or Rollback disposes and clears it. Unexpected failures become KakeiboException with a
 * message chosen by class ID and the MethordNo value of the failing method. Dispose or the
 * finalizer closes the connection.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;

namespace jp.co.alritor.ocr.ykakeibo
{
    /// <summary>
    /// データベースのアクセス共通処理の実装クラス
    /// </summary>
    public abstract class ClsDbAccessIF : IDisposable
    {
        /// <summary>DBのConnectionString</summary>
        private string connectionString;

        /// <summary>DBのOleDbConnection</summary>
        private OleDbConnection connection;

        /// <summary>DBのトランザクションクラス</summary>
        private OleDbTransaction transaction;

        /// <summary>
        /// SQLエラー
        /// </summary>
        protected class SQLState
        {
            /// <summary>
            /// エラーコード 3022
            /// </summary>
            public const string CODE3022 = "3022";
        }
        /// <summary>
        /// 自クラスメソッドの処理
        /// </summary>
        /// <remarks>
        /// クラス番号:1
        /// </remarks>
        private enum MethordNo : int
        {
            /// <summary>
            /// Numbering starts at 1 and continues in order, so BeginTransaction is 4, Commit 6,
            /// Select 7, Execute 8, GetIdentity 9 and connect 10; these values go to getMessage to
            /// mark where an error occurred.
            /// </summary>
            ClsDbAccessIF = 1,
            ClsDbAccessIF_s,
            Dispose,
            BeginTransaction,
            Rollback,
            Commit,
            Select,
            Execute,
            GetIdentity,
            connect,
            disconnect
        }

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ClsDbAccessIF()
        {
            // With an empty string, SetConnectString must be called before any query, because
            // connect opens the connection with this value.
            this.connectionString = string.Empty;
            this.connection = null;
            this.transaction = null;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="connString">DBの接続文字列</param>
        public ClsDbAccessIF(string connString)
        {
            this.connectionString = connString;
            this.connection = null;
            this.transaction = null;
        }
        #endregion

        #region デストラクタ
        /// <summary>
        /// デストラクタ
        /// </summary>
        ~ClsDbAccessIF()
        {
            // Closes the connection through disconnect, which swallows any exception raised while
            // closing.
            this.disconnect();
        }
        #endregion

        #region ConnectStringのセット
        /// <summary>
        /// connectionStringの値をセットする
        /// </summary>
        public void SetConnectString(string connString)
        {
            // Drops references to the current connection and transaction, so the next connect
            // builds a new OleDbConnection from the new string.
            this.connectionString = connString;
            this.connection = null;
            this.transaction = null;
        }
        #endregion

        /// <summary>
        /// メモリ上にあるリソースの解放処理
        /// </summary>
        public void Dispose()
        {
            // OleDBとの接続破棄が走る
            this.disconnect();
        }

        #region protected member
        /// <summary>
        /// トランザクション開始
        /// </summary>
        protected void BeginTransaction()
        {
            try
            {
                // The connection must be open before a transaction can be started on it.
                this.connect();
                this.transaction = this.connection.BeginTransaction();
            }
            catch (KakeiboException dkEx)
            {
                // A KakeiboException from connect is already wrapped and logged, so it is passed
                // on as is.
                throw dkEx;
            }
            catch (Exception ex)
            {
                // Any other error, including an OleDbException from starting the transaction, is
                // wrapped with the message for method 4, sequence 1.
                clsKakeiboMsg messageCls = Program.kakeiboMessages.getMessage(
                    KakeiboConst.messageID.DBACCESSERROR, KakeiboConst.classID.CLSDBACCESSIF, (int)MethordNo.BeginTransaction, 1);

                // 共通Exceptionに変換
                throw new KakeiboException(ex, messageCls);

            }

        }

        /// <summary>
        /// ロールバック
        /// </summary>
        protected void Rollback()
        {
            try
            {
                // Calling Rollback without an open transaction does nothing.
                if (this.transaction != null)
                {
                    // Errors here are ignored, so Rollback never throws to the caller.
                    this.transaction.Rollback();
                }
            }
            // ロールバック時の例外は無視する
            catch (Exception)
            {
            }
            finally
            {
                // トランザクションオブジェクトを破棄します。
                if (this.transaction != null)
                {
                    // Runs even after a failed rollback, leaving the field null so a new
                    // BeginTransaction can follow.
                    this.transaction.Dispose();
                    this.transaction = null;
                }
            }
        }

        /// <summary>
        /// コミット
        /// </summary>
        protected void Commit()
        {
            try
            {
                // Requires a prior BeginTransaction; if the field is null, the resulting
                // NullReferenceException is caught below and rethrown as KakeiboException.
                this.transaction.Commit();
            }
            catch (Exception e)
            {

                clsKakeiboMsg messageCls = Program.kakeiboMessages.getMessage(
                    KakeiboConst.messageID.DBACCESSERROR, KakeiboConst.classID.CLSDBACCESSIF, (int)MethordNo.Commit, 1);

                // 共通Exceptionに変換
                throw new KakeiboException(e, messageCls);
            }
            finally
            {
                // コミット終了後には必ず Dispose を実行する。（正常終了、例外時も）
                if (this.transaction != null)
                {
                    // Clearing the field after both success and failure means later commands run
                    // outside a transaction.
                    this.transaction.Dispose();
                    this.transaction = null;
                }
            }
        }

        /// <summary>
        /// 条件に合致するテーブル情報を取得する
        /// </summary>
        /// <param name="table">テーブル名</param>
        /// <param name="query">SQL文</param>
        /// <param name="sqlParams">クエリパラメータ</param>
        /// <returns>データセットオブジェクト</returns>
        protected KakeiboDataSet Select(string table, string query, ClsOleDbParams sqlParams)
        {
            // Created before the try block; on success it holds the filled table, and on failure
            // nothing is returned.
            KakeiboDataSet dataSet = new KakeiboDataSet();
            try
            {
                this.connect();
                using (OleDbCommand command = new OleDbCommand())
                {
                    command.Connection = this.connection;
                    // トランザクション開始していれば、トランザクションセットする
                    if (this.transaction != null)
                    {
                        // ADO.NET requires a command on a connection with a pending transaction to
                        // be enlisted in it, otherwise execution fails.
                        command.Transaction = this.transaction;
                    }
                    command.CommandText = query;
                    if (sqlParams != null)
                    {
                        for (int i = 0; i < sqlParams.Count; i++)
                        {
                            // OLE DB binds parameters by position, so the list order must match
                            // the ? placeholders in query.
                            command.Parameters.Add(sqlParams[i].Name, sqlParams[i].Type).Value = sqlParams[i].Value;
                        }
                    }
                    OleDbDataAdapter adapter = new OleDbDataAdapter(command);
                    // Rows go into a DataTable named by table; if the data set already has that
                    // table, the rows are added to it.
                    adapter.Fill(dataSet, table);
                }
            }
            catch (KakeiboException dkEx)
            {
                // OleDbException and KakeiboException reach the caller unwrapped, while any other
                // exception is wrapped with the Select method number.
                throw dkEx;
            }
            catch (OleDbException oleEx)
            {
                // 呼び出しもとに投げる
                throw oleEx;
            }
            catch (Exception ex)
            {
                clsKakeiboMsg messageCls = Program.kakeiboMessages.getMessage(
                    KakeiboConst.messageID.DBACCESSERROR, KakeiboConst.classID.CLSDBACCESSIF, (int)MethordNo.Select, 1);
                throw new KakeiboException(ex, messageCls);

            }
            return dataSet;
        }


        /// <summary>
        /// テーブルのデータを更新する。
        /// </summary>
        /// <param name="query">SQL文</param>
        /// <returns></returns>
        protected bool Execute(string query, ClsOleDbParams sqlParams)
        {
            bool ret = false;

            try
            {
                this.connect();
                using (OleDbCommand command = new OleDbCommand())
                {
                    command.Connection = this.connection;
                    // トランザクション開始していれば、トランザクションセットする
                    if (this.transaction != null)
                    {
                        command.Transaction = this.transaction;
                    }
                    command.CommandText = query;
                    // Unlike Select, a null list is not skipped; the exception is wrapped as
                    // KakeiboException, so callers pass an empty ClsOleDbParams when there are no
                    // parameters.
                    for (int i = 0; i < sqlParams.Count; i++)
                    {
                        ClsOleDbParam par = sqlParams[i];
                        command.Parameters.Add(par.Name, par.Type).Value = par.Value;
                    }
                    // For example, an UPDATE that matches no rows returns 0 and Execute returns
                    // false rather than throwing.
                    int dataCount = command.ExecuteNonQuery();
                    if (dataCount > 0)
                    {
                        ret = true;
                    }
                }
            }
            catch (KakeiboException dkEx)
            {
                throw dkEx;
            }
            catch (OleDbException oleEx)
            {
                // 呼び出しもとに投げる
                throw oleEx;
            }
            catch (Exception ex)
            {
                clsKakeiboMsg messageCls = Program.kakeiboMessages.getMessage(
                    KakeiboConst.messageID.DBACCESSERROR, KakeiboConst.classID.CLSDBACCESSIF, (int)MethordNo.Execute, 1);
                throw new KakeiboException(ex, messageCls);

            }

            return ret;
        }
        /// <summary>
        /// 選択された行のIDENTITY値を返す。
        /// </summary>
        /// <returns>IDENTITY値</returns>
        protected int GetIdentity()
        {
            int retId = 0;

            try
            {
                this.connect();
                using (OleDbCommand command = new OleDbCommand())
                {
                    command.Connection = this.connection;
                    // トランザクション開始していれば、トランザクションセットする
                    if (this.transaction != null)
                    {
                        command.Transaction = this.transaction;
                    }
                    // @@IDENTITY gives the last identity value generated on this connection, so it
                    // must run on the same open connection right after the INSERT done through
                    // Execute.
                    command.CommandText = "SELECT @@IDENTITY; ";
                    // The cast unboxes the scalar; if it is not a boxed int, the
                    // InvalidCastException is wrapped as KakeiboException.
                    retId = (int)command.ExecuteScalar();
                }
            }
            catch (KakeiboException dkEx)
            {
                throw dkEx;
            }
            catch (OleDbException oleEx)
            {
                // 呼び出しもとに投げる
                throw oleEx;
            }
            catch (Exception ex)
            {
                clsKakeiboMsg messageCls = Program.kakeiboMessages.getMessage(
                    KakeiboConst.messageID.DBACCESSERROR, KakeiboConst.classID.CLSDBACCESSIF, (int)MethordNo.GetIdentity, 1);
                throw new KakeiboException(ex, messageCls);

            }
            return retId;
        }
        #endregion

        #region private member
        /// <summary>
        /// Databaseとの接続
        /// </summary>
        private void connect()
        {
            try
            {
                // The connection object is created once and reused until disconnect clears it.
                if (this.connection == null)
                {
                    // Databaseとの接続用オブジェクトを作成する
                    this.connection = new OleDbConnection(this.connectionString);
                }

                // Only a closed connection is opened, so repeated calls within one session reuse
                // the open connection.
                if (!this.isConnect)
                {
                    this.connection.Open();
                }
            }
            catch (Exception ex)
            {
                clsKakeiboMsg messageCls = Program.kakeiboMessages.getMessage(
                    KakeiboConst.messageID.DBACCESSERROR, KakeiboConst.classID.CLSDBACCESSIF, (int)MethordNo.connect, 1);
                throw new KakeiboException(ex, messageCls);

            }

        }

        /// <summary>
        /// Databaseとの接続を破棄する
        /// </summary>
        private void disconnect()
        {
            try
            {
                // データベース接続オブジェクトがnullでなければ、データベースを切断する
                if (this.connection != null)
                {
                    // Errors while closing are ignored, because this runs from Dispose and the
                    // finalizer.
                    this.connection.Close();
                }
            }
            // 破棄時は例外は隠ぺいする。
            catch (Exception)
            {
            }
            finally
            {
                this.connection = null;
                // Clearing the string means a disposed instance needs SetConnectString before it
                // can connect again.
                this.connectionString = string.Empty;

            }

        }

        /// <summary>
        /// Databaseと接続状態であるかを判定する。
        /// </summary>
        private bool isConnect
        {
            get
            {
                // Tests the Open flag in State with a bit mask, and treats a null connection as
                // not connected.
                bool ret = false;
                // データベース接続オブジェクトがnullでないかつOpen状態であればtrueを返す。
                if (this.connection != null
                    && ((this.connection.State & System.Data.ConnectionState.Open) == System.Data.ConnectionState.Open))
                {
                    ret = true;
                }
                return ret;
            }
        }
        #endregion

        /// <summary>
        /// クエリパラメータリストクラス
        /// </summary>
        protected class ClsOleDbParams : List<ClsOleDbParam>
        {

        }
        /// <summary>
        /// クエリパラメータクラス
        /// </summary>
        protected class ClsOleDbParam
        {
            private string name;
            private OleDbType type;
            private object val;
            /// <summary>
            /// コンストラクタ
            /// </summary>
            /// <param name="name">クエリパラメータ名</param>
            /// <param name="type">クエリパラメータタイプ</param>
            /// <param name="val">値</param>
            public ClsOleDbParam(string name, OleDbType type, object val)
            {
                // Holds one parameter until Select or Execute copies its name, type and value into
                // the command.
                this.name = name;
                this.type = type;
                this.val = val;
            }

            /// <summary>
            /// クエリパラメータ名
            /// </summary>
            public string Name { get { return name; } set { name = value; } }

            /// <summary>
            /// クエリパラメータタイプ
            /// </summary>
            public OleDbType Type { get { return type; } set { type =value;} }

            /// <summary>
            /// 値
            /// </summary>
            public object Value { get { return val; } set { val =value;} }
        }
    }
}
