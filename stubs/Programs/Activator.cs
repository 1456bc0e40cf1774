// Stand-in for the licence activation/release tool Activator.exe in the install folder, which the
// program starts when the user asks for activation in the licence dialog (Program.ActivationCheck)
// and from the menu ヘルプ > ライセンス認証解除 (FrmMain). The licence service can't be had here,
// so it activates and releases nothing and writes nothing: it says so in a message box (unless the
// environment variable KAKEIBO_STUB_NOWINDOW is "1") and ends with exit code 1. The program's
// licence check that follows still refuses.
using System;
using System.Windows.Forms;

static class Activator
{
    [STAThread]
    static int Main(string[] args)
    {
        if (Environment.GetEnvironmentVariable("KAKEIBO_STUB_NOWINDOW") != "1")
        {
            Application.EnableVisualStyles();
            MessageBox.Show("この環境ではライセンス認証・認証解除を行えません。\r\n(認証サービスがありません。何も変更していません。)",
                "ライセンス認証", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
        return 1;
    }
}
