using System;
using System.Windows.Forms;

namespace jp.co.alritor.ocr.ykakeibo
{
    /// <summary>
    /// ホーム画面クラス
    /// </summary>
    /// <remarks>
    /// The home page of the header (PAGE_HOME) shows the life notes (CtlLifeNote: savings,
    /// insurance, home and car loans, credit cards, family and free notes).
    /// </remarks>
    public class CtlHome : UserControl
    {
        /// <summary>
        /// 生活ノート画面
        /// </summary>
        private CtlLifeNote ctlLifeNote;

        /// <summary>
        /// ホーム画面クラスを初期化します。
        /// </summary>
        public CtlHome()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.ctlLifeNote = new CtlLifeNote();
            this.SuspendLayout();
            // 
            // ctlLifeNote
            // 
            this.ctlLifeNote.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctlLifeNote.Name = "ctlLifeNote";
            this.ctlLifeNote.TabIndex = 0;
            // 
            // CtlHome
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.ctlLifeNote);
            this.Name = "CtlHome";
            this.Size = new System.Drawing.Size(1018, 625);
            this.ResumeLayout(false);
        }
    }
}
