/*
 * Asks the user, in a fixed dialog, how to go on when the licence is not in order, and hands the
 * choice back only through the dialog result that each button carries. ShowState recomputes the
 * label text and the trial button's visibility once in the constructor and again whenever Expire
 * or Message is set, so the caller can set either property after construction and before showing.
 */
using System;
using System.Windows.Forms;

namespace jp.co.alritor.ocr.ykakeibo
{
    /// <summary>
    /// ライセンス認証のお願い画面
    /// </summary>
    /// <remarks>
    /// Shown by Program.ActivationCheck when the licence library reports something. The answer is
    /// the dialog result: OK = start the activation tool, Ignore = go on as the trial program
    /// (offered only while Expire is 0), Cancel = quit.
    /// </remarks>
    public class FrmActivate : Form
    {
        /// <summary>
        /// 状態（0:未認証・試用中の警告 1:認証キー・ライセンスの異常 2:認証エラー）
        /// </summary>
        private int _Expire = 0;

        /// <summary>
        /// 認証ライブラリからの警告メッセージ
        /// </summary>
        private string _Message = string.Empty;

        private Label LblMessage;
        private Button BtnActivate;
        private Button BtnTrial;
        private Button BtnCancel;

        public FrmActivate()
        {
            InitializeComponent();
            // Must follow InitializeComponent because it writes LblMessage and BtnTrial; with the
            // defaults (empty Message, Expire 0) it shows the not-activated text with the trial
            // button visible.
            ShowState();
        }

        /// <summary>
        /// 状態（0:未認証・試用中の警告 1:認証キー・ライセンスの異常 2:認証エラー）
        /// </summary>
        public int Expire
        {
            get { return _Expire; }
            set
            {
                _Expire = value;
                ShowState();
            }
        }

        /// <summary>
        /// 表示するメッセージ（設定されていればそれを表示する）
        /// </summary>
        public string Message
        {
            get { return _Message; }
            set
            {
                _Message = value;
                ShowState();
            }
        }

        /// <summary>
        /// 状態に応じた文言とボタン
        /// </summary>
        private void ShowState()
        {
            // A non-empty Message replaces the state text, but the trial button still follows
            // Expire; for example, Message "x" with Expire 1 shows "x" and no trial button.
            if (_Message.Length > 0)
            {
                LblMessage.Text = _Message;
            }
            else if (_Expire == 0)
            {
                LblMessage.Text = "ライセンス認証が済んでいません。\r\n\r\n"
                                + "ライセンス認証を行うか、試用版として起動するかを選んでください。";
            }
            else if (_Expire == 1)
            {
                LblMessage.Text = "ライセンス認証キーまたはライセンス情報に問題があります。\r\n\r\n"
                                + "ライセンス認証を行ってください。";
            }
            else
            {
                // Every Expire other than 0 or 1, such as 2 or -1, lands here.
                LblMessage.Text = "ライセンス認証の確認中にエラーが発生しました。\r\n\r\n"
                                + "ライセンス認証を行ってください。";
            }

            // Only the trial warning lets the program go on without activation.
            BtnTrial.Visible = (_Expire == 0);
        }

        /// <summary>
        /// The buttons close the dialog through their DialogResult values alone, with no click
        /// handlers; Enter picks activation and Escape picks Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            this.LblMessage = new System.Windows.Forms.Label();
            this.BtnActivate = new System.Windows.Forms.Button();
            this.BtnTrial = new System.Windows.Forms.Button();
            this.BtnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // LblMessage
            // 
            this.LblMessage.Location = new System.Drawing.Point(20, 20);
            this.LblMessage.Name = "LblMessage";
            this.LblMessage.Size = new System.Drawing.Size(440, 130);
            this.LblMessage.TabIndex = 3;
            // 
            // BtnActivate
            // 
            this.BtnActivate.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.BtnActivate.Location = new System.Drawing.Point(20, 165);
            this.BtnActivate.Name = "BtnActivate";
            this.BtnActivate.Size = new System.Drawing.Size(140, 30);
            this.BtnActivate.TabIndex = 0;
            this.BtnActivate.Text = "ライセンス認証する";
            this.BtnActivate.UseVisualStyleBackColor = true;
            // 
            // BtnTrial
            // 
            this.BtnTrial.DialogResult = System.Windows.Forms.DialogResult.Ignore;
            this.BtnTrial.Location = new System.Drawing.Point(170, 165);
            this.BtnTrial.Name = "BtnTrial";
            this.BtnTrial.Size = new System.Drawing.Size(140, 30);
            this.BtnTrial.TabIndex = 1;
            this.BtnTrial.Text = "試用版で起動する";
            this.BtnTrial.UseVisualStyleBackColor = true;
            // 
            // BtnCancel
            // 
            this.BtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtnCancel.Location = new System.Drawing.Point(320, 165);
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.Size = new System.Drawing.Size(140, 30);
            this.BtnCancel.TabIndex = 2;
            this.BtnCancel.Text = "終了する";
            this.BtnCancel.UseVisualStyleBackColor = true;
            // 
            // FrmActivate
            // 
            this.AcceptButton = this.BtnActivate;
            this.CancelButton = this.BtnCancel;
            this.ClientSize = new System.Drawing.Size(480, 215);
            this.Controls.Add(this.LblMessage);
            this.Controls.Add(this.BtnActivate);
            this.Controls.Add(this.BtnTrial);
            this.Controls.Add(this.BtnCancel);
            this.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmActivate";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = KakeiboConst.FrmActivateTitle;
            this.ResumeLayout(false);
        }
    }
}
