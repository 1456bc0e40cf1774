// Stand-in for the updater (App.config "UpdaterExe"), which the program starts at every start
// (Program.cs, waits for it, exit code 1 = "an update was installed: end so it can restart") and
// from the menu ヘルプ > 自動アップデート with "/ui" (FrmMain.checkUpdate). There is no update
// server here, so it always answers "no update": exit code 0. With "/ui" it tells the user so in a
// message box, unless the environment variable KAKEIBO_STUB_NOWINDOW is "1".
using System;
using System.Windows.Forms;

static class Updater
{
    [STAThread]
    static int Main(string[] args)
    {
        bool ui = false;
        foreach (string a in args)
        {
            if (string.Equals(a.Trim(), "/ui", StringComparison.OrdinalIgnoreCase))
            {
                ui = true;
            }
        }
        if (ui && Environment.GetEnvironmentVariable("KAKEIBO_STUB_NOWINDOW") != "1")
        {
            Application.EnableVisualStyles();
            MessageBox.Show("お使いのやさしく家計簿は最新の状態です。\r\n(この環境には更新プログラムの配布元がありません。)",
                "やさしく家計簿 v.3.0 - アップデート", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        return 0;
    }
}
