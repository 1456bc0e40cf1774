/*
 * Builds a fixed-size dialog that shows KakeiboConst.aplName and the version of the running
 * assembly. BtnOK is both AcceptButton and CancelButton, so Enter and Esc both close it with
 * DialogResult.OK.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace jp.co.alritor.ocr.ykakeibo
{
    /// <summary>
    /// バージョン情報画面
    /// </summary>
    /// <remarks>
    /// Shows the product name and the version of this program. bFlgDecifit (FrmMain's flag for the
    /// case where receipt reading cannot be used) is never set by FrmMain, so nothing shows it.
    /// </remarks>
    public class AboutKakeibo : Form
    {
        private Label LblProduct;
        private Label LblVersion;
        private Button BtnOK;

        public AboutKakeibo(bool bFlgDecifit)
        {
            InitializeComponent();

            // This is set after InitializeComponent, because LblVersion does not exist until then.
            LblVersion.Text = "バージョン " + Assembly.GetExecutingAssembly().GetName().Version.ToString();
        }

        private void InitializeComponent()
        {
            this.LblProduct = new System.Windows.Forms.Label();
            this.LblVersion = new System.Windows.Forms.Label();
            this.BtnOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // LblProduct
            // 
            this.LblProduct.Font = new System.Drawing.Font("MS UI Gothic", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.LblProduct.Location = new System.Drawing.Point(20, 20);
            this.LblProduct.Name = "LblProduct";
            this.LblProduct.Size = new System.Drawing.Size(320, 28);
            this.LblProduct.TabIndex = 1;
            this.LblProduct.Text = KakeiboConst.aplName;
            // 
            // LblVersion
            // 
            this.LblVersion.Location = new System.Drawing.Point(22, 58);
            this.LblVersion.Name = "LblVersion";
            this.LblVersion.Size = new System.Drawing.Size(318, 18);
            this.LblVersion.TabIndex = 2;
            // 
            // BtnOK
            // 
            this.BtnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.BtnOK.Location = new System.Drawing.Point(245, 110);
            this.BtnOK.Name = "BtnOK";
            this.BtnOK.Size = new System.Drawing.Size(95, 30);
            this.BtnOK.TabIndex = 0;
            this.BtnOK.Text = "OK";
            this.BtnOK.UseVisualStyleBackColor = true;
            // 
            // AboutKakeibo
            // 
            this.AcceptButton = this.BtnOK;
            this.CancelButton = this.BtnOK;
            this.ClientSize = new System.Drawing.Size(360, 155);
            this.Controls.Add(this.LblProduct);
            this.Controls.Add(this.LblVersion);
            this.Controls.Add(this.BtnOK);
            this.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AboutKakeibo";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = KakeiboConst.aplName + " バージョン情報";
            this.ResumeLayout(false);
        }
    }
}
