// Stand-in for the help file (App.config "HelpFile"), which the menu ヘルプ > ヘルプ (F1) starts
// (FrmMain.ToolStripMenuItemHelpSearch_Click) and ends when the program closes. The help itself is
// not here: this window shows a short help text about the program and ends with exit code 0 when
// closed. With the environment variable KAKEIBO_STUB_NOWINDOW = "1" it ends at once with 0.
using System;
using System.Drawing;
using System.Windows.Forms;

static class HelpViewer
{
    private const string helpText =
        "やさしく家計簿 v.3.0 ヘルプ\r\n" +
        "\r\n" +
        "レシートを読み取るか手で入力して、支出と品目を家計簿に記録します。\r\n" +
        "\r\n" +
        "■ ファイル\r\n" +
        "  スキャナ読み込み (Ctrl+R): スキャナのレシートを読み取ります。\r\n" +
        "  未処理レシートの追加: 読み込み済みでまだ登録していないレシートを読みます。\r\n" +
        "  スキャナ選択: 使うスキャナを選びます。\r\n" +
        "  デジカメ画像読み込み: デジタルカメラで撮ったレシートを読みます。\r\n" +
        "  画像ファイル読み込み (Ctrl+O): レシートの画像ファイルを読みます。\r\n" +
        "  終了: やさしく家計簿を終わります。\r\n" +
        "\r\n" +
        "■ 表示\r\n" +
        "  取り込み (Alt+1): レシートの読み取りと支出の入力。\r\n" +
        "  ホーム (Alt+2): 生活ノート (貯蓄・保険・ローン・カード・家族などのメモ)。\r\n" +
        "  グラフ (Alt+3): 週・月ごとの家計簿とグラフ。\r\n" +
        "  予算管理 (Alt+4): 費目ごとの予算と実績。\r\n" +
        "\r\n" +
        "■ ツール\r\n" +
        "  連携 (Alt+5): 支出をほかの家計簿ツールに渡します。\r\n" +
        "  店舗登録 (Alt+6): 電話番号で店舗を登録します。\r\n" +
        "  設定 (Alt+7): 定期的な支出と支出の予定。\r\n" +
        "\r\n" +
        "■ ヘルプ\r\n" +
        "  よくある質問 / オンラインサポート / 自動アップデート / ライセンス認証解除 / バージョン情報\r\n";

    [STAThread]
    static int Main(string[] args)
    {
        if (Environment.GetEnvironmentVariable("KAKEIBO_STUB_NOWINDOW") == "1")
        {
            return 0;
        }
        Application.EnableVisualStyles();
        Form form = new Form();
        form.Text = "やさしく家計簿 v.3.0 ヘルプ";
        form.ClientSize = new Size(560, 480);
        form.StartPosition = FormStartPosition.CenterScreen;
        TextBox box = new TextBox();
        box.Multiline = true;
        box.ReadOnly = true;
        box.ScrollBars = ScrollBars.Vertical;
        box.Dock = DockStyle.Fill;
        box.Text = helpText;
        box.Select(0, 0);
        form.Controls.Add(box);
        Application.Run(form);
        return 0;
    }
}
