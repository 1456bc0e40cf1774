// Stand-in for the licence (activation) library Mdc.MdcRecogLib64, which can't be had here.
// It refuses every licence: Open always answers the library's "licence expired" error, and the
// error/warning text says so. No key, setting or call makes it succeed.
using System.Text;

namespace Mdc
{
    public static class MdcRecogLib64
    {
        /// <summary>ライセンス期限切れ(-200から-299のエラー範囲)</summary>
        public const int ERR_EXPIRED = -201;

        private const string expiredMessage = "ライセンスの有効期限が切れています。このライセンスは認証できません。";

        public static int MdcRecogLib_Open(string productId, string function, string service, ref uint ctrl, out ulong handle)
        {
            handle = 0;
            return ERR_EXPIRED;
        }

        /// <summary>認証キーは払い出さない(未認証)</summary>
        public static int MdcRecogLib_GetRecogId(string key, StringBuilder outId)
        {
            return ERR_EXPIRED;
        }

        public static int MdcRecogLib_GetWarnMessage(ulong handle, StringBuilder buf)
        {
            return CopyMessage(buf);
        }

        public static int MdcRecogLib_GetErrorMessage(ulong handle, StringBuilder buf)
        {
            return CopyMessage(buf);
        }

        public static int MdcRecogLib_Close(ulong handle, bool check)
        {
            return 0;
        }

        private static int CopyMessage(StringBuilder buf)
        {
            if (buf != null)
            {
                buf.Clear();
                buf.Append(expiredMessage);
            }
            return expiredMessage.Length;
        }
    }
}
