/*
 * Reads and writes Windows registry values under the current-user or local-machine hive. Each
 * public method prefixes the hive name to the caller's relative key path and delegates to zGetVal
 * or zSetVal, which call Registry.GetValue and Registry.SetValue with that full path. Any registry
 * failure is rethrown as a KakeiboException. Its message is looked up from Program.kakeiboMessages
 * and its text replaced with one naming the key and value.
 */
using System;
using Microsoft.Win32;

namespace jp.co.alritor.ocr.ykakeibo
{
    public static class KakeiboRegKey
    {
        private const String cstrUserRoot = "HKEY_CURRENT_USER";
        private const String cstrLmRoot = "HKEY_LOCAL_MACHINE";

        private const String cstrMsgRead = "レジストリ情報の取得に失敗しました。\r\nキー[{0}]\r\n名前[{1}]";
        private const String cstrMsgWrite = "レジストリ情報の設定に失敗しました。\r\nキー[{0}]\r\n名前[{1}]";

        /// <summary>
        /// Numbers passed to the message lookup to identify which private helper raised the error.
        /// </summary>
        enum MethodNo
        {
            zGetVal = 1001,
            zSetVal = 1002
        }

        /// <summary>
        /// Passes null as the default, so a missing value comes back as null.
        /// </summary>
        public static object GetCurrentUserVal(String strDestKey, String strDestName)
        {
            try
            {
                return GetCurrentUserVal(strDestKey, strDestName, null);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Registry.GetValue needs a full path starting with the hive name, so "Software\App"
        /// becomes "HKEY_CURRENT_USER\Software\App".
        /// </summary>
        public static object GetCurrentUserVal(String strDestKey, String strDestName, object defaultValue)
        {
            String strKey = strDestKey;
            strKey = cstrUserRoot + "\\" + strKey;
            try
            {
                return zGetVal(strKey, strDestName, defaultValue);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Registry.SetValue creates the key if it does not yet exist.
        /// </summary>
        public static void SetCurrentUserVal(String strDestKey, String strDestName, object Value)
        {
            String strKey = cstrUserRoot + "\\" + strDestKey;
            try
            {
                zSetVal(strKey, strDestName, Value);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static object GetLocalMachineVal(String strDestKey, String strDestName)
        {
            try
            {
                return GetLocalMachineVal(strDestKey, strDestName, null);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Same path building as the current-user overload, but rooted at HKEY_LOCAL_MACHINE.
        /// </summary>
        public static object GetLocalMachineVal(String strDestKey, String strDestName, object defaultValue)
        {
            String strKey = strDestKey;
            strKey = cstrLmRoot + "\\" + strKey;
            try
            {
                return zGetVal(strKey, strDestName, defaultValue);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static void SetLocalMachineVal(String strDestKey, String strDestName, object Value)
        {
            String strKey = cstrLmRoot + "\\" + strDestKey;
            try
            {
                zSetVal(strKey, strDestName, Value);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Registry.GetValue returns null when the key itself is missing and defaultValue only when
        /// the key exists but the named value does not. A caller can therefore get null even after
        /// supplying a default.
        /// </summary>
        private static object zGetVal(String strDestKey, string strDestName, object defaultValue)
        {
            object oRetVal = null;
            try
            {
                oRetVal = Registry.GetValue(strDestKey, strDestName, defaultValue);
            }
            catch (Exception ex)
            {
                clsKakeiboMsg message = Program.kakeiboMessages.getMessage(
                    KakeiboConst.messageID.INSTALLMISSREGISTRY,
                    KakeiboConst.classID.KAKEIBOREGKEY,
                    (int)MethodNo.zGetVal, 
                    1,
                    new string[0]);

                // Replaces the looked-up text so the error names the full key path and value name
                // that failed.
                message.message = String.Format(cstrMsgRead, strDestKey, strDestName);

                // The registry exception is kept as the inner cause.
                throw new KakeiboException(ex, message);
            }
            return oRetVal;
        }

        private static void zSetVal(String strDestKey, string strDestName, object Value)
        {
            try
            {
                Registry.SetValue(strDestKey, strDestName, Value);
            }
            catch (Exception ex)
            {
                // Uses a different message ID from zGetVal, so read and write failures can be told
                // apart.
                clsKakeiboMsg message = Program.kakeiboMessages.getMessage(
                    KakeiboConst.messageID.ENVIROMENTERROR,
                    KakeiboConst.classID.KAKEIBOREGKEY,
                    (int)MethodNo.zSetVal,
                    1,
                    new string[0]);

                message.message = String.Format(cstrMsgWrite, strDestKey, strDestName);

                throw new KakeiboException(ex, message);
            }
            return;
        }
    }
}
