using System;
using System.Windows.Forms;

namespace jp.co.alritor.ocr.ykakeibo
{
    /// <summary>
    /// 家計簿画面クラス
    /// </summary>
    /// <remarks>
    /// Hosts the week view (日別, CtlDailyExpense) and the month list (明細, CtlDetailExpense) in two
    /// tabs. Both views read and move the one base date kept here, so switching tabs shows the period
    /// the other view was last moved to.
    /// The tab pages get their sizes after they are added to TabMain (the designer's order): under
    /// Mono a page sized before that keeps a small default size until the tab control's handle is
    /// made, and the views' anchored grids, shrunk to nothing meanwhile, do not grow back in full.
    /// </remarks>
    public class CtlHousekeeping : UserControl
    {
        /// <summary>
        /// 家計簿 明細画面
        /// </summary>
        public CtlDetailExpense ctlDetail;

        /// <summary>
        /// 家計簿 日別画面
        /// </summary>
        public CtlDailyExpense ctlDaily;

        private TabControl TabMain;
        private TabPage TabDaily;
        private TabPage TabDetail;

        /// <summary>
        /// 表示の基準日（日別・明細で共有）
        /// </summary>
        public DateTime baseDate { get; set; } = DateTime.Today;

        /// <summary>
        /// 家計簿画面クラスを初期化します。
        /// </summary>
        public CtlHousekeeping()
        {
            InitializeComponent();
        }

        /// <summary>
        /// タブ切り替え：表示するページを基準日で再表示する
        /// </summary>
        private void TabMain_SelectedIndexChanged(object sender, EventArgs e)
        {
            // ReloadData does nothing until the view has loaded once; its first load reads
            // baseDate itself.
            if (TabMain.SelectedTab == TabDaily)
            {
                ctlDaily.ReloadData();
            }
            else if (TabMain.SelectedTab == TabDetail)
            {
                ctlDetail.ReloadData();
            }
        }

        private void InitializeComponent()
        {
            this.TabMain = new System.Windows.Forms.TabControl();
            this.TabDaily = new System.Windows.Forms.TabPage();
            this.TabDetail = new System.Windows.Forms.TabPage();
            this.ctlDaily = new CtlDailyExpense(this);
            this.ctlDetail = new CtlDetailExpense(this);
            this.TabMain.SuspendLayout();
            this.TabDaily.SuspendLayout();
            this.TabDetail.SuspendLayout();
            this.SuspendLayout();
            // 
            // ctlDaily
            // 
            this.ctlDaily.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctlDaily.Name = "ctlDaily";
            this.ctlDaily.TabIndex = 0;
            // 
            // ctlDetail
            // 
            this.ctlDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctlDetail.Name = "ctlDetail";
            this.ctlDetail.TabIndex = 0;
            // 
            // TabMain
            // 
            this.TabMain.Controls.Add(this.TabDaily);
            this.TabMain.Controls.Add(this.TabDetail);
            this.TabMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TabMain.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.TabMain.Location = new System.Drawing.Point(0, 0);
            this.TabMain.Name = "TabMain";
            this.TabMain.SelectedIndex = 0;
            this.TabMain.Size = new System.Drawing.Size(1018, 625);
            this.TabMain.TabIndex = 0;
            this.TabMain.SelectedIndexChanged += new System.EventHandler(this.TabMain_SelectedIndexChanged);
            // 
            // TabDaily
            // 
            this.TabDaily.Controls.Add(this.ctlDaily);
            this.TabDaily.Location = new System.Drawing.Point(4, 22);
            this.TabDaily.Name = "TabDaily";
            this.TabDaily.Size = new System.Drawing.Size(1010, 599);
            this.TabDaily.TabIndex = 0;
            this.TabDaily.Text = "日別";
            this.TabDaily.UseVisualStyleBackColor = true;
            // 
            // TabDetail
            // 
            this.TabDetail.Controls.Add(this.ctlDetail);
            this.TabDetail.Location = new System.Drawing.Point(4, 22);
            this.TabDetail.Name = "TabDetail";
            this.TabDetail.Size = new System.Drawing.Size(1010, 599);
            this.TabDetail.TabIndex = 1;
            this.TabDetail.Text = "明細";
            this.TabDetail.UseVisualStyleBackColor = true;
            // 
            // CtlHousekeeping
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.TabMain);
            this.Name = "CtlHousekeeping";
            this.Size = new System.Drawing.Size(1018, 625);
            this.TabMain.ResumeLayout(false);
            this.TabDaily.ResumeLayout(false);
            this.TabDetail.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
