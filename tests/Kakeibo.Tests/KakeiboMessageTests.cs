/*
 * Checks how KakeiboMessage.getMessageNoDisp builds a message: detail lines and a code for errors,
 * plain text for guides, and a system-error fallback for an unknown ID.
 */
using jp.co.alritor.ocr.ykakeibo;
using Xunit;

namespace Kakeibo.Tests
{
    public class KakeiboMessageTests
    {
        private readonly KakeiboMessage messages = new KakeiboMessage();

        [Fact]
        public void AnErrorGetsItsDetailLinesAndTheClassMethodSequenceCode()
        {
            clsKakeiboMsg msg = messages.getMessageNoDisp(KakeiboConst.messageID.SYSTEMERROR,
                KakeiboConst.classID.FRMMAIN, 12, 4, "a.csv", "b");
            Assert.Equal(KakeiboConst.messageType.ERROR, msg.type);
            // Each detail string follows on its own CRLF line, then in parentheses the class ID as
            // a number and the two counts, as (N-12-4) with N the FRMMAIN value.
            Assert.EndsWith("\r\na.csv\r\nb\r\n(" + (int)KakeiboConst.classID.FRMMAIN + "-12-4)\r\n", msg.message);
        }

        [Fact]
        public void AGuideHasNoCode()
        {
            clsKakeiboMsg msg = messages.getMessageNoDisp(KakeiboConst.messageID.KIHONSETTEIKOUSIN,
                KakeiboConst.classID.FRMMAIN, 1, 1);
            Assert.Equal("指定された値で設定を更新します。よろしいですか？", msg.message);
        }

        [Fact]
        public void AnUnknownIdFallsBackToTheSystemError()
        {
            // DISKFREESPACEERROR is expected back as SYSTEMERROR, with the passed detail left out
            // of the text.
            clsKakeiboMsg msg = messages.getMessageNoDisp(KakeiboConst.messageID.DISKFREESPACEERROR,
                KakeiboConst.classID.PROGRAM, 1, 1, "detail");
            Assert.Equal(KakeiboConst.messageID.SYSTEMERROR, msg.id);
            Assert.DoesNotContain("detail", msg.message);
        }
    }
}
