namespace jp.co.alritor.ocr.ykakeibo
{
	partial class CtlHeader
	{
		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		/// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region コンポーネント デザイナで生成されたコード

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CtlHeader));
			this.imageListButton = new System.Windows.Forms.ImageList(this.components);
			this.imageListOnButton = new System.Windows.Forms.ImageList(this.components);
			this.label1 = new System.Windows.Forms.Label();
			this.iBtnToScan = new System.Windows.Forms.ImageButton();
			this.iBtnToHome = new System.Windows.Forms.ImageButton();
			this.iBtnToGraph = new System.Windows.Forms.ImageButton();
			this.iBtnToYosan = new System.Windows.Forms.ImageButton();
			this.iBtnToCoop = new System.Windows.Forms.ImageButton();
			this.iBtnToTenpo = new System.Windows.Forms.ImageButton();
			this.iBtnToSetting = new System.Windows.Forms.ImageButton();
			((System.ComponentModel.ISupportInitialize)(this.iBtnToScan)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.iBtnToHome)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.iBtnToGraph)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.iBtnToYosan)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.iBtnToCoop)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.iBtnToTenpo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.iBtnToSetting)).BeginInit();
			this.SuspendLayout();
			// 
			// imageListButton
			// 
			this.imageListButton.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListButton.ImageStream")));
			this.imageListButton.TransparentColor = System.Drawing.Color.Transparent;
			this.imageListButton.Images.SetKeyName(0, "01.png");
			this.imageListButton.Images.SetKeyName(1, "02.png");
			this.imageListButton.Images.SetKeyName(2, "03.png");
			this.imageListButton.Images.SetKeyName(3, "04.png");
			this.imageListButton.Images.SetKeyName(4, "05.png");
			this.imageListButton.Images.SetKeyName(5, "06.png");
			this.imageListButton.Images.SetKeyName(6, "Yosankanri.png");
			// 
			// imageListOnButton
			// 
			this.imageListOnButton.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListOnButton.ImageStream")));
			this.imageListOnButton.TransparentColor = System.Drawing.Color.Transparent;
			this.imageListOnButton.Images.SetKeyName(0, "01-on.png");
			this.imageListOnButton.Images.SetKeyName(1, "02-on.png");
			this.imageListOnButton.Images.SetKeyName(2, "03-on.png");
			this.imageListOnButton.Images.SetKeyName(3, "04-on.png");
			this.imageListOnButton.Images.SetKeyName(4, "05-on.png");
			this.imageListOnButton.Images.SetKeyName(5, "06-on.png");
			this.imageListOnButton.Images.SetKeyName(6, "YosanKanri-on.png");
			// 
			// label1
			// 
			this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Image = ((System.Drawing.Image)(resources.GetObject("label1.Image")));
			this.label1.Location = new System.Drawing.Point(507, 3);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(119, 40);
			this.label1.TabIndex = 14;
			// 
			// iBtnToScan
			// 
			this.iBtnToScan.BackColor = System.Drawing.Color.Transparent;
			this.iBtnToScan.DialogResult = System.Windows.Forms.DialogResult.None;
			this.iBtnToScan.DownImage = ((System.Drawing.Image)(resources.GetObject("iBtnToScan.DownImage")));
			this.iBtnToScan.HoverImage = null;
			this.iBtnToScan.Location = new System.Drawing.Point(3, 4);
			this.iBtnToScan.Name = "iBtnToScan";
			this.iBtnToScan.NormalImage = ((System.Drawing.Image)(resources.GetObject("iBtnToScan.NormalImage")));
			this.iBtnToScan.Size = new System.Drawing.Size(119, 39);
			this.iBtnToScan.TabIndex = 17;
			this.iBtnToScan.TabStop = false;
			this.iBtnToScan.Click += new System.EventHandler(this.BtnPage_Click);
			// 
			// iBtnToHome
			// 
			this.iBtnToHome.BackColor = System.Drawing.Color.Transparent;
			this.iBtnToHome.DialogResult = System.Windows.Forms.DialogResult.None;
			this.iBtnToHome.DownImage = ((System.Drawing.Image)(resources.GetObject("iBtnToHome.DownImage")));
			this.iBtnToHome.HoverImage = null;
			this.iBtnToHome.Location = new System.Drawing.Point(128, 4);
			this.iBtnToHome.Name = "iBtnToHome";
			this.iBtnToHome.NormalImage = ((System.Drawing.Image)(resources.GetObject("iBtnToHome.NormalImage")));
			this.iBtnToHome.Size = new System.Drawing.Size(119, 39);
			this.iBtnToHome.TabIndex = 18;
			this.iBtnToHome.TabStop = false;
			this.iBtnToHome.Click += new System.EventHandler(this.BtnPage_Click);
			// 
			// iBtnToGraph
			// 
			this.iBtnToGraph.BackColor = System.Drawing.Color.Transparent;
			this.iBtnToGraph.DialogResult = System.Windows.Forms.DialogResult.None;
			this.iBtnToGraph.DownImage = ((System.Drawing.Image)(resources.GetObject("iBtnToGraph.DownImage")));
			this.iBtnToGraph.HoverImage = null;
			this.iBtnToGraph.Location = new System.Drawing.Point(253, 4);
			this.iBtnToGraph.Name = "iBtnToGraph";
			this.iBtnToGraph.NormalImage = ((System.Drawing.Image)(resources.GetObject("iBtnToGraph.NormalImage")));
			this.iBtnToGraph.Size = new System.Drawing.Size(119, 39);
			this.iBtnToGraph.TabIndex = 19;
			this.iBtnToGraph.TabStop = false;
			this.iBtnToGraph.Click += new System.EventHandler(this.BtnPage_Click);
			// 
			// iBtnToYosan
			// 
			this.iBtnToYosan.BackColor = System.Drawing.Color.Transparent;
			this.iBtnToYosan.DialogResult = System.Windows.Forms.DialogResult.None;
			this.iBtnToYosan.DownImage = ((System.Drawing.Image)(resources.GetObject("iBtnToYosan.DownImage")));
			this.iBtnToYosan.HoverImage = null;
			this.iBtnToYosan.Location = new System.Drawing.Point(378, 4);
			this.iBtnToYosan.Name = "iBtnToYosan";
			this.iBtnToYosan.NormalImage = ((System.Drawing.Image)(resources.GetObject("iBtnToYosan.NormalImage")));
			this.iBtnToYosan.Size = new System.Drawing.Size(119, 39);
			this.iBtnToYosan.TabIndex = 20;
			this.iBtnToYosan.TabStop = false;
			this.iBtnToYosan.Click += new System.EventHandler(this.BtnPage_Click);
			// 
			// iBtnToCoop
			// 
			this.iBtnToCoop.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.iBtnToCoop.BackColor = System.Drawing.Color.Transparent;
			this.iBtnToCoop.DialogResult = System.Windows.Forms.DialogResult.None;
			this.iBtnToCoop.DownImage = ((System.Drawing.Image)(resources.GetObject("iBtnToCoop.DownImage")));
			this.iBtnToCoop.HoverImage = null;
			this.iBtnToCoop.Location = new System.Drawing.Point(637, 4);
			this.iBtnToCoop.Name = "iBtnToCoop";
			this.iBtnToCoop.NormalImage = ((System.Drawing.Image)(resources.GetObject("iBtnToCoop.NormalImage")));
			this.iBtnToCoop.Size = new System.Drawing.Size(119, 39);
			this.iBtnToCoop.TabIndex = 21;
			this.iBtnToCoop.TabStop = false;
			this.iBtnToCoop.Click += new System.EventHandler(this.BtnPage_Click);
			// 
			// iBtnToTenpo
			// 
			this.iBtnToTenpo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.iBtnToTenpo.BackColor = System.Drawing.Color.Transparent;
			this.iBtnToTenpo.DialogResult = System.Windows.Forms.DialogResult.None;
			this.iBtnToTenpo.DownImage = ((System.Drawing.Image)(resources.GetObject("iBtnToTenpo.DownImage")));
			this.iBtnToTenpo.HoverImage = null;
			this.iBtnToTenpo.Location = new System.Drawing.Point(762, 4);
			this.iBtnToTenpo.Name = "iBtnToTenpo";
			this.iBtnToTenpo.NormalImage = ((System.Drawing.Image)(resources.GetObject("iBtnToTenpo.NormalImage")));
			this.iBtnToTenpo.Size = new System.Drawing.Size(119, 39);
			this.iBtnToTenpo.TabIndex = 22;
			this.iBtnToTenpo.TabStop = false;
			this.iBtnToTenpo.Click += new System.EventHandler(this.BtnPage_Click);
			// 
			// iBtnToSetting
			// 
			this.iBtnToSetting.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.iBtnToSetting.BackColor = System.Drawing.Color.Transparent;
			this.iBtnToSetting.DialogResult = System.Windows.Forms.DialogResult.None;
			this.iBtnToSetting.DownImage = ((System.Drawing.Image)(resources.GetObject("iBtnToSetting.DownImage")));
			this.iBtnToSetting.HoverImage = null;
			this.iBtnToSetting.Location = new System.Drawing.Point(885, 4);
			this.iBtnToSetting.Name = "iBtnToSetting";
			this.iBtnToSetting.NormalImage = ((System.Drawing.Image)(resources.GetObject("iBtnToSetting.NormalImage")));
			this.iBtnToSetting.Size = new System.Drawing.Size(119, 39);
			this.iBtnToSetting.TabIndex = 23;
			this.iBtnToSetting.TabStop = false;
			this.iBtnToSetting.Click += new System.EventHandler(this.BtnPage_Click);
			// 
			// CtlHeader
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.AutoSize = true;
			this.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.Controls.Add(this.iBtnToScan);
			this.Controls.Add(this.iBtnToHome);
			this.Controls.Add(this.iBtnToGraph);
			this.Controls.Add(this.iBtnToYosan);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.iBtnToCoop);
			this.Controls.Add(this.iBtnToTenpo);
			this.Controls.Add(this.iBtnToSetting);
			this.Name = "CtlHeader";
			this.Size = new System.Drawing.Size(1008, 46);
			((System.ComponentModel.ISupportInitialize)(this.iBtnToScan)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.iBtnToHome)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.iBtnToGraph)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.iBtnToYosan)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.iBtnToCoop)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.iBtnToTenpo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.iBtnToSetting)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.ImageList imageListButton;
		private System.Windows.Forms.ImageList imageListOnButton;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ImageButton iBtnToScan;
		private System.Windows.Forms.ImageButton iBtnToHome;
		private System.Windows.Forms.ImageButton iBtnToGraph;
		private System.Windows.Forms.ImageButton iBtnToYosan;
		private System.Windows.Forms.ImageButton iBtnToCoop;
		private System.Windows.Forms.ImageButton iBtnToTenpo;
		private System.Windows.Forms.ImageButton iBtnToSetting;
	}
}
