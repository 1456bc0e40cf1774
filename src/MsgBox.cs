/*
 * Wraps MessageBox.Show behind overloads that all take an owner window; both forward their other
 * arguments unchanged, but only the first hands the owner on.
 */
using System.Windows.Forms;

namespace jp.co.alritor
{
    /// <summary>
    /// 親ウィンドウ付きのメッセージボックス
    /// </summary>
    public static class MsgBox
    {
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons,
            MessageBoxIcon icon, MessageBoxDefaultButton defaultButton)
        {
            // Owner is passed through, so the box is shown modal to that window.
            return MessageBox.Show(owner, text, caption, buttons, icon, defaultButton);
        }

        /// <summary>
        /// 呼び出し元はDefaultDesktopOnlyを渡す。これは親ウィンドウと併用できないため、親なしで表示する
        /// </summary>
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons,
            MessageBoxIcon icon, MessageBoxDefaultButton defaultButton, MessageBoxOptions options)
        {
            // The owner parameter is never read here, so any value, null included, gives the same
            // result.
            return MessageBox.Show(text, caption, buttons, icon, defaultButton, options);
        }
    }
}

