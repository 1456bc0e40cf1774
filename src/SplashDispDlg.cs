/*
 * Builds the start-up window: borderless, centred, without icon or taskbar button, showing
 * KakeiboConst.aplName above a starting message, with pictureBox2 left public so other code can
 * change it.
 */
using System;
using System.Windows.Forms;

namespace jp.co.alritor.ocr.ykakeibo
{
    /// <summary>
    /// スプラッシュスクリーン
    /// </summary>
    /// <remarks>
    /// Shown by Program.Main while the program starts (no border, centred on the screen). It shows
    /// the product name; pictureBox2 is the lower picture, which Program hides.
    /// </remarks>
    public class SplashDispDlg : Form
    {
        private Label LblTitle;
        private Label LblStarting;

        /// <summary>
        /// 下段の画像（Programが非表示にする）
        /// </summary>
        public PictureBox pictureBox2;

        public SplashDispDlg()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Everything is laid out on a 420 by 200 client area, and pictureBox2 sits at x 110 with
        /// width 200, so (420 − 200) / 2 centres it under the two full-width labels.
        /// </summary>
        private void InitializeComponent()
        {
            this.LblTitle = new System.Windows.Forms.Label();
            this.LblStarting = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // LblTitle
            // 
            this.LblTitle.Font = new System.Drawing.Font("MS UI Gothic", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.LblTitle.ForeColor = System.Drawing.Color.FromArgb(64, 128, 64);
            this.LblTitle.Location = new System.Drawing.Point(0, 60);
            this.LblTitle.Name = "LblTitle";
            this.LblTitle.Size = new System.Drawing.Size(420, 50);
            this.LblTitle.TabIndex = 0;
            this.LblTitle.Text = KakeiboConst.aplName;
            this.LblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LblStarting
            // 
            this.LblStarting.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.LblStarting.Location = new System.Drawing.Point(0, 120);
            this.LblStarting.Name = "LblStarting";
            this.LblStarting.Size = new System.Drawing.Size(420, 20);
            this.LblStarting.TabIndex = 1;
            this.LblStarting.Text = "起動しています...";
            this.LblStarting.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Location = new System.Drawing.Point(110, 150);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(200, 20);
            this.pictureBox2.TabIndex = 2;
            this.pictureBox2.TabStop = false;
            // 
            // SplashDispDlg
            // 
            this.BackColor = System.Drawing.Color.FromArgb(224, 253, 223);
            this.ClientSize = new System.Drawing.Size(420, 200);
            this.ControlBox = false;
            this.Controls.Add(this.LblTitle);
            this.Controls.Add(this.LblStarting);
            this.Controls.Add(this.pictureBox2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "SplashDispDlg";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = KakeiboConst.aplName;
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
