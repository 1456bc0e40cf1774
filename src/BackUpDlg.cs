using System;
using System.Windows.Forms;

namespace jp.co.alritor.ocr.ykakeibo
{
    /// <summary>
    /// バックアップ中に表示するメッセージ画面
    /// </summary>
    /// <remarks>
    /// FrmMain shows it with ShowDialog on a worker thread while the data is copied, and ends that
    /// thread when the copy is done. It has no buttons: the user only waits.
    /// </remarks>
    public class BackUpDlg : Form
    {
        private Label LblMessage;

        public BackUpDlg()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.LblMessage = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // LblMessage
            // 
            this.LblMessage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LblMessage.Name = "LblMessage";
            this.LblMessage.TabIndex = 0;
            this.LblMessage.Text = "データをバックアップしています。\r\nしばらくお待ちください。";
            this.LblMessage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // BackUpDlg
            // 
            this.ClientSize = new System.Drawing.Size(320, 90);
            this.ControlBox = false;
            this.Controls.Add(this.LblMessage);
            this.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BackUpDlg";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = KakeiboConst.aplName + " - バックアップ";
            this.ResumeLayout(false);
        }
    }
}
