// Stand-in for the book cooperation tool (App.config "CooperationExe"), which the menu ツール > 連携
// starts (FrmMain.ExecCooperation) as: /d "<book folder>\ykakeibo.mdb" /x <centre x> /y <centre y>.
// The tool it stands for is not here: it shows a small window at that centre naming the book it
// was given (and whether that file exists) and ends when closed, with exit code 0 when the book
// exists and 2 when it doesn't. With the environment variable KAKEIBO_STUB_NOWINDOW = "1" it ends
// at once with that code.
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

static class Cooperation
{
    [STAThread]
    static int Main(string[] args)
    {
        string book = "";
        int x = -1, y = -1;
        for (int i = 0; i < args.Length; i++)
        {
            string a = args[i].Trim().ToLowerInvariant();
            if (a == "/d" && i + 1 < args.Length)
            {
                book = args[++i];
            }
            else if (a == "/x" && i + 1 < args.Length)
            {
                int.TryParse(args[++i], out x);
            }
            else if (a == "/y" && i + 1 < args.Length)
            {
                int.TryParse(args[++i], out y);
            }
        }
        string file = Path.DirectorySeparatorChar == '/' ? book.Replace('\\', '/') : book;
        int found = book.Length > 0 && File.Exists(file) ? 0 : 2;
        if (Environment.GetEnvironmentVariable("KAKEIBO_STUB_NOWINDOW") == "1")
        {
            return found;
        }

        Application.EnableVisualStyles();
        Form form = new Form();
        form.Text = "家計簿連携";
        form.FormBorderStyle = FormBorderStyle.FixedDialog;
        form.MaximizeBox = false;
        form.MinimizeBox = false;
        form.ClientSize = new Size(440, 150);
        Label label = new Label();
        label.SetBounds(12, 12, 416, 90);
        label.Text = "連携する家計簿: " + (book.Length > 0 ? book : "(指定なし)") + "\r\n"
            + (found == 0 ? "" : "(このファイルは見つかりません)\r\n")
            + "\r\nこの環境には連携先のツールがありません。閉じると家計簿に戻ります。";
        Button close = new Button();
        close.Text = "閉じる";
        close.SetBounds(340, 110, 88, 28);
        close.DialogResult = DialogResult.OK;
        form.Controls.Add(label);
        form.Controls.Add(close);
        form.AcceptButton = close;
        if (x >= 0 && y >= 0)
        {
            form.StartPosition = FormStartPosition.Manual;
            form.Location = new Point(x - form.Width / 2, y - form.Height / 2);
        }
        else
        {
            form.StartPosition = FormStartPosition.CenterScreen;
        }
        form.ShowDialog();
        return found;
    }
}
