/*
 * Masked password prompt for a protected PDF. The text box is emptied each time the form becomes
 * visible, and OK or Enter copies its text into inputPass while the dialog returns
 * DialogResult.OK. Cancel or Escape returns Cancel and leaves inputPass as it was.
 */
using System;
using System.Windows.Forms;

namespace jp.co.alritor.ocr.ykakeibo
{
    /// <summary>
    /// PDFファイルのパスワード入力画面
    /// </summary>
    /// <remarks>
    /// Program asks with it for the password of a protected PDF and shows the same instance again
    /// after a wrong password. OK puts the typed text in inputPass.
    /// </remarks>
    public class InputPassWordDlg : Form
    {
        /// <summary>
        /// 入力されたパスワード（OKで設定）
        /// </summary>
        public string inputPass;

        private Label LblMessage;
        private TextBox TxtPassword;
        private Button BtnOK;
        private Button BtnCancel;

        public InputPassWordDlg()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 表示のたびに入力欄を空にする
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            if (this.Visible)
            {
                // Clearing here rather than in the constructor means a reused instance never shows
                // the previous attempt.
                TxtPassword.Text = string.Empty;
                TxtPassword.Focus();
            }
            base.OnVisibleChanged(e);
        }

        private void BtnOK_Click(object sender, EventArgs e)
        {
            inputPass = TxtPassword.Text;
        }

        private void InitializeComponent()
        {
            this.LblMessage = new System.Windows.Forms.Label();
            this.TxtPassword = new System.Windows.Forms.TextBox();
            this.BtnOK = new System.Windows.Forms.Button();
            this.BtnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // LblMessage
            // 
            this.LblMessage.Location = new System.Drawing.Point(15, 15);
            this.LblMessage.Name = "LblMessage";
            this.LblMessage.Size = new System.Drawing.Size(310, 40);
            this.LblMessage.TabIndex = 3;
            this.LblMessage.Text = "PDFファイルにパスワードが設定されています。\r\nパスワードを入力してください。";
            // 
            // TxtPassword
            // 
            this.TxtPassword.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.TxtPassword.Location = new System.Drawing.Point(15, 60);
            this.TxtPassword.Name = "TxtPassword";
            this.TxtPassword.Size = new System.Drawing.Size(310, 19);
            this.TxtPassword.TabIndex = 0;
            this.TxtPassword.UseSystemPasswordChar = true;
            // 
            // BtnOK
            // 
            this.BtnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.BtnOK.Location = new System.Drawing.Point(139, 95);
            this.BtnOK.Name = "BtnOK";
            this.BtnOK.Size = new System.Drawing.Size(95, 30);
            this.BtnOK.TabIndex = 1;
            this.BtnOK.Text = "OK";
            this.BtnOK.UseVisualStyleBackColor = true;
            this.BtnOK.Click += new System.EventHandler(this.BtnOK_Click);
            // 
            // BtnCancel
            // 
            this.BtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtnCancel.Location = new System.Drawing.Point(230, 95);
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.Size = new System.Drawing.Size(95, 30);
            this.BtnCancel.TabIndex = 2;
            this.BtnCancel.Text = "キャンセル";
            this.BtnCancel.UseVisualStyleBackColor = true;
            // 
            // InputPassWordDlg
            // 
            this.AcceptButton = this.BtnOK;
            this.CancelButton = this.BtnCancel;
            this.ClientSize = new System.Drawing.Size(340, 140);
            this.Controls.Add(this.LblMessage);
            this.Controls.Add(this.TxtPassword);
            this.Controls.Add(this.BtnOK);
            this.Controls.Add(this.BtnCancel);
            this.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "InputPassWordDlg";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = KakeiboConst.aplName + " - パスワード入力";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
