/*
 * Appends one timestamped, tab-separated line per call to a log file under the user's Personal
 * folder. A single lock serializes writers, and every failure is swallowed, so logging can never
 * throw back into a caller.
 */
using System;
using System.IO;

namespace jp.co.alritor.ocr.ykakeibo
{
    /// <summary>
    /// ログ出力
    /// マイドキュメント\AlriTor\やさしく家計簿3\ykakeibo.log に追記する。
    /// catch節やKakeiboExceptionから呼ばれるため、例外は外に出さない。
    /// </summary>
    public static class KakeiboLog
    {
        /// <summary>
        /// Shared by all WriteLog calls so that concurrent appends within this process do not
        /// interleave.
        /// </summary>
        private static readonly object lockObj = new object();

        /// <summary>
        /// ログファイルのパス
        /// </summary>
        public static string LogFilePath
        {
            get
            {
                return Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal),
                    KakeiboConst.rootFolderBase), "ykakeibo.log");
            }
        }

        /// <summary>
        /// ログを1件追記する（binData：呼び出し元は常にnullを渡す）
        /// </summary>
        public static void WriteLog(string text, KakeiboConst.messageType type, KakeiboConst.messageCategory category,
            KakeiboConst.messageID id, byte[] binData = null)
        {
            try
            {
                lock (lockObj)
                {
                    string path = LogFilePath;
                    // Creates the log folder on the first write and does nothing once it exists.
                    Directory.CreateDirectory(Path.GetDirectoryName(path));
                    // Fields are time, type, category and id, then the text, ending in CRLF. The
                    // id is written as its enum name followed by its number in parentheses.
                    string entry = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + "\t" + type + "\t" + category
                        + "\t" + id + "(" + (int)id + ")\t" + text + "\r\n";
                    File.AppendAllText(path, entry, System.Text.Encoding.UTF8);
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
