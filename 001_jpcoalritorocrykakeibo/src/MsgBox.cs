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
            return MessageBox.Show(owner, text, caption, buttons, icon, defaultButton);
        }

        /// <summary>
        /// DefaultDesktopOnly/ServiceNotificationは親ウィンドウと併用できないため、その場合は親なしで表示する
        /// </summary>
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons,
            MessageBoxIcon icon, MessageBoxDefaultButton defaultButton, MessageBoxOptions options)
        {
            if ((options & (MessageBoxOptions.DefaultDesktopOnly | MessageBoxOptions.ServiceNotification)) != 0)
            {
                return MessageBox.Show(text, caption, buttons, icon, defaultButton, options);
            }
            return MessageBox.Show(owner, text, caption, buttons, icon, defaultButton, options);
        }
    }
}

