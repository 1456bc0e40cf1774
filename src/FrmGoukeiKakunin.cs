/*
 * Offers three ways to handle a mismatch between the expenditure total and the sum of its detail
 * lines, and reports the choice in selectedButton rather than in the dialog result. The caller
 * sets strParam1 and strParam2 after construction; the Load handler builds the message from them,
 * so they must be set before the dialog is shown. The two action buttons set selectedButton and
 * then close the dialog, while Back, Escape or the title-bar close leave it at 0.
 */
using System;
using System.Windows.Forms;

namespace jp.co.alritor.ocr.ykakeibo
{
    /// <summary>
    /// 支出合計確認ダイアログ。
    /// <para>支出合計と支出明細の合計が一致しない時に、処理の方法を選ばせる。</para>
    /// <para>呼出し元：CtlExpenditure.GoukeiCmp()</para>
    /// </summary>
    public partial class FrmGoukeiKakunin : Form
    {
        /// <summary>
        /// 押されたボタン：調整行を追加する
        /// </summary>
        private const int c_BtnChousei = 1;
        /// <summary>
        /// 押されたボタン：明細の合計を支出合計にする
        /// </summary>
        private const int c_BtnMeisaiGoukei = 2;
        /// <summary>
        /// 押されたボタン：戻る（ボタン以外で閉じた場合も同じ）
        /// </summary>
        private const int c_BtnModoru = 0;

        /// <summary>
        /// 表示する支出合計（例：「支出合計 \1,000」）
        /// </summary>
        public string strParam1 = string.Empty;
        /// <summary>
        /// 表示する支出明細の合計（例：「支出明細の合計 \900」）
        /// </summary>
        public string strParam2 = string.Empty;
        /// <summary>
        /// 押されたボタン。1:調整行を追加、2:明細の合計を支出合計にする、その他:戻る
        /// </summary>
        public int selectedButton = c_BtnModoru;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FrmGoukeiKakunin()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 表示時に、呼出し元が設定した２つの金額からメッセージを作る。
        /// </summary>
        /// <param name="sender">イベント発生源</param>
        /// <param name="e">イベント引数</param>
        private void FrmGoukeiKakunin_Load(object sender, EventArgs e)
        {
            // 金額はコンストラクタの後に設定されるため、ここで組み立てる
            lblMessage.Text = "支出合計と支出明細の合計が一致しません。" + "\r\n\r\n"
                + "　" + strParam1 + "\r\n"
                + "　" + strParam2 + "\r\n\r\n"
                + "どのように処理しますか？";
        }

        /// <summary>
        /// [調整行を追加]ボタン：支出合計はそのままで、差額を「調整」の明細行として追加する。
        /// </summary>
        private void btnChousei_Click(object sender, EventArgs e)
        {
            selectedButton = c_BtnChousei;
            // Close on a modal form whose DialogResult is still None makes ShowDialog return
            // Cancel, the same as Back, so callers have to read selectedButton to tell the choices
            // apart.
            this.Close();
        }

        /// <summary>
        /// [明細の合計を支出合計にする]ボタン
        /// </summary>
        private void btnMeisaiGoukei_Click(object sender, EventArgs e)
        {
            selectedButton = c_BtnMeisaiGoukei;
            // Like the adjustment button, this sets the choice before closing, so selectedButton
            // is already 2 when ShowDialog returns.
            this.Close();
        }

        #region コンポーネント デザイナで生成されたコード

        /// <summary>
        /// メッセージのラベル・コントロール
        /// </summary>
        private Label lblMessage;
        /// <summary>
        /// 「調整行を追加」のボタン・コントロール
        /// </summary>
        private Button btnChousei;
        /// <summary>
        /// 「明細の合計を支出合計にする」のボタン・コントロール
        /// </summary>
        private Button btnMeisaiGoukei;
        /// <summary>
        /// 「戻る」のボタン・コントロール（保存を止めて入力に戻る。selectedButtonは戻るのまま）
        /// </summary>
        private Button btnModoru;

        /// <summary>
        /// Only btnModoru has a DialogResult and no Click handler, so it closes the dialog without
        /// touching selectedButton, while the other two buttons rely on their handlers to set it.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblMessage = new System.Windows.Forms.Label();
            this.btnChousei = new System.Windows.Forms.Button();
            this.btnMeisaiGoukei = new System.Windows.Forms.Button();
            this.btnModoru = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblMessage
            // 
            this.lblMessage.Location = new System.Drawing.Point(16, 16);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(448, 112);
            this.lblMessage.TabIndex = 3;
            // 
            // btnChousei
            // 
            this.btnChousei.Location = new System.Drawing.Point(16, 136);
            this.btnChousei.Name = "btnChousei";
            this.btnChousei.Size = new System.Drawing.Size(140, 40);
            this.btnChousei.TabIndex = 0;
            this.btnChousei.Text = "調整行を追加";
            this.btnChousei.UseVisualStyleBackColor = true;
            this.btnChousei.Click += new System.EventHandler(this.btnChousei_Click);
            // 
            // btnMeisaiGoukei
            // 
            this.btnMeisaiGoukei.Location = new System.Drawing.Point(170, 136);
            this.btnMeisaiGoukei.Name = "btnMeisaiGoukei";
            this.btnMeisaiGoukei.Size = new System.Drawing.Size(180, 40);
            this.btnMeisaiGoukei.TabIndex = 1;
            this.btnMeisaiGoukei.Text = "明細の合計を支出合計にする";
            this.btnMeisaiGoukei.UseVisualStyleBackColor = true;
            this.btnMeisaiGoukei.Click += new System.EventHandler(this.btnMeisaiGoukei_Click);
            // 
            // btnModoru
            // 
            this.btnModoru.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnModoru.Location = new System.Drawing.Point(364, 136);
            this.btnModoru.Name = "btnModoru";
            this.btnModoru.Size = new System.Drawing.Size(100, 40);
            this.btnModoru.TabIndex = 2;
            this.btnModoru.Text = "戻る";
            this.btnModoru.UseVisualStyleBackColor = true;
            // 
            // FrmGoukeiKakunin
            // 
            this.CancelButton = this.btnModoru;
            this.ClientSize = new System.Drawing.Size(480, 192);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.btnChousei);
            this.Controls.Add(this.btnMeisaiGoukei);
            this.Controls.Add(this.btnModoru);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmGoukeiKakunin";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "支出合計の確認";
            this.Load += new System.EventHandler(this.FrmGoukeiKakunin_Load);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
