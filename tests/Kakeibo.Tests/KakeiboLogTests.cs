/*
 * Checks that KakeiboLog.WriteLog leaves its text and the message ID's name in the file at
 * KakeiboLog.LogFilePath.
 */
using System;
using System.IO;
using jp.co.alritor.ocr.ykakeibo;
using Xunit;

namespace Kakeibo.Tests
{
    public class KakeiboLogTests
    {
        [Fact]
        public void WriteLogAppendsTheEntryToTheLogFile()
        {
            // A GUID makes the entry unique, so an older entry in the same file cannot pass the
            // check.
            string marker = "log entry " + Guid.NewGuid();
            KakeiboLog.WriteLog(marker, KakeiboConst.messageType.ERROR, KakeiboConst.messageCategory.DBACCESS,
                KakeiboConst.messageID.DBACCESSERROR, null);
            string log = File.ReadAllText(KakeiboLog.LogFilePath);
            Assert.Contains(marker, log);
            Assert.Contains("DBACCESSERROR", log);
        }
    }
}
