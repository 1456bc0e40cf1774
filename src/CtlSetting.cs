using System;
using System.Windows.Forms;

namespace jp.co.alritor.ocr.ykakeibo
{
    /// <summary>
    /// 設定画面クラス
    /// </summary>
    /// <remarks>
    /// The settings page of the header (PAGE_SETTING) shows the regular payments and the scheduled
    /// payments (CtlTeikiSyukkin, with its own two tabs).
    /// </remarks>
    public class CtlSetting : UserControl
    {
        /// <summary>
        /// 定期出金・支出予定入力画面
        /// </summary>
        private CtlTeikiSyukkin ctlTeikiSyukkin;

        /// <summary>
        /// 設定画面クラスを初期化します。
        /// </summary>
        public CtlSetting()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.ctlTeikiSyukkin = new CtlTeikiSyukkin();
            this.SuspendLayout();
            // 
            // ctlTeikiSyukkin
            // 
            this.ctlTeikiSyukkin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctlTeikiSyukkin.Name = "ctlTeikiSyukkin";
            this.ctlTeikiSyukkin.TabIndex = 0;
            // 
            // CtlSetting
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.ctlTeikiSyukkin);
            this.Name = "CtlSetting";
            this.Size = new System.Drawing.Size(1018, 625);
            this.ResumeLayout(false);
        }
    }
}
