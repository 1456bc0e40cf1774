/*
 * Wraps a source exception with the text of a clsKakeiboMsg. Unless the message type is GUIDE, the
 * constructor also writes the message, source message and stack trace to the log.
 */
using System;

namespace jp.co.alritor.ocr.ykakeibo
{
    class KakeiboException: Exception 
    {
        public KakeiboException(Exception srcException, clsKakeiboMsg messageCls)
            : base(messageCls.message, srcException)
        {

            // ガイド以外のメッセージの場合にはログに出力する
            if (messageCls.type != KakeiboConst.messageType.GUIDE)
            {
                // Logging happens at construction, so each KakeiboException created is logged
                // once, even if it is later rethrown.
                KakeiboLog.WriteLog(messageCls.message + "\r\n" + srcException.Message
                    + "\r\n" + srcException.StackTrace, messageCls.type, messageCls.category, messageCls.id, null);
            }
        }
    }
}
