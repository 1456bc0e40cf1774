using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace jp.co.alritor.ocr.ykakeibo
{
	partial class CtlBudgeting
	{
		/// <summary> 
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		private System.Windows.Forms.Label LblDate;
		private System.Windows.Forms.Button btnPrevMonth;
		private System.Windows.Forms.Button btnNextMonth;
		private KakeiboDataSet kakeiboDataSet;
		private System.Windows.Forms.BindingSource v_YosanJissekiBindingSource;
		private System.Windows.Forms.BindingNavigator v_YosanJissekiBindingNavigator;
		private System.Windows.Forms.ToolStripButton bindingNavigatorAddNewItem;
		private System.Windows.Forms.ToolStripLabel bindingNavigatorCountItem;
		private System.Windows.Forms.ToolStripButton bindingNavigatorDeleteItem;
		private System.Windows.Forms.ToolStripButton bindingNavigatorMoveFirstItem;
		private System.Windows.Forms.ToolStripButton bindingNavigatorMovePreviousItem;
		private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator;
		private System.Windows.Forms.ToolStripTextBox bindingNavigatorPositionItem;
		private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator1;
		private System.Windows.Forms.ToolStripButton bindingNavigatorMoveNextItem;
		private System.Windows.Forms.ToolStripButton bindingNavigatorMoveLastItem;
		private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator2;
        private System.Windows.Forms.ToolStripButton v_YosanJissekiBindingNavigatorSaveItem;
        private System.Windows.Forms.DataGridView flexGrid;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
                        }

        #region コンポーネント デザイナで生成されたコード

		/// <summary> 
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CtlBudgeting));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            this.LblDate = new System.Windows.Forms.Label();
            this.btnPrevMonth = new System.Windows.Forms.Button();
            this.btnNextMonth = new System.Windows.Forms.Button();
            this.v_YosanJissekiBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigatorAddNewItem = new System.Windows.Forms.ToolStripButton();
            this.v_YosanJissekiBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.kakeiboDataSet = new jp.co.alritor.ocr.ykakeibo.KakeiboDataSet();
            this.bindingNavigatorCountItem = new System.Windows.Forms.ToolStripLabel();
            this.bindingNavigatorDeleteItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveFirstItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMovePreviousItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorPositionItem = new System.Windows.Forms.ToolStripTextBox();
            this.bindingNavigatorSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorMoveNextItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.v_YosanJissekiBindingNavigatorSaveItem = new System.Windows.Forms.ToolStripButton();
            this.flexGrid = new System.Windows.Forms.DataGridView();
            this.HimokukubunCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SyoukeiFlg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HimokuCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HimokuMei = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ZengetsuYosan = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ZengetsuJisseki = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ZengetsuZandaka = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TougetsuYosan = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TougetsuJisseki = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TougetsuZandaka = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ibtnCopy = new System.Windows.Forms.ImageButton();
            this.ibtnSave = new System.Windows.Forms.ImageButton();
            this.ibtnCancel = new System.Windows.Forms.ImageButton();
            ((System.ComponentModel.ISupportInitialize)(this.v_YosanJissekiBindingNavigator)).BeginInit();
            this.v_YosanJissekiBindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.v_YosanJissekiBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kakeiboDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.flexGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ibtnCopy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ibtnSave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ibtnCancel)).BeginInit();
            this.SuspendLayout();
            // 
            // LblDate
            // 
            this.LblDate.BackColor = System.Drawing.Color.White;
            this.LblDate.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.LblDate.ForeColor = System.Drawing.Color.Black;
            this.LblDate.Location = new System.Drawing.Point(31, 18);
            this.LblDate.Name = "LblDate";
            this.LblDate.Size = new System.Drawing.Size(264, 36);
            this.LblDate.TabIndex = 1;
            this.LblDate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnPrevMonth
            // 
            this.btnPrevMonth.BackColor = System.Drawing.Color.White;
            this.btnPrevMonth.FlatAppearance.BorderSize = 0;
            this.btnPrevMonth.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrevMonth.Image = ((System.Drawing.Image)(resources.GetObject("btnPrevMonth.Image")));
            this.btnPrevMonth.Location = new System.Drawing.Point(40, 23);
            this.btnPrevMonth.Name = "btnPrevMonth";
            this.btnPrevMonth.Size = new System.Drawing.Size(26, 26);
            this.btnPrevMonth.TabIndex = 1;
            this.btnPrevMonth.UseVisualStyleBackColor = false;
            this.btnPrevMonth.Click += new System.EventHandler(this.btnPrevMonth_Click);
            // 
            // btnNextMonth
            // 
            this.btnNextMonth.BackColor = System.Drawing.Color.White;
            this.btnNextMonth.FlatAppearance.BorderSize = 0;
            this.btnNextMonth.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNextMonth.Image = ((System.Drawing.Image)(resources.GetObject("btnNextMonth.Image")));
            this.btnNextMonth.Location = new System.Drawing.Point(259, 23);
            this.btnNextMonth.Name = "btnNextMonth";
            this.btnNextMonth.Size = new System.Drawing.Size(26, 26);
            this.btnNextMonth.TabIndex = 2;
            this.btnNextMonth.UseVisualStyleBackColor = false;
            this.btnNextMonth.Click += new System.EventHandler(this.btnNextMonth_Click);
            // 
            // v_YosanJissekiBindingNavigator
            // 
            this.v_YosanJissekiBindingNavigator.AddNewItem = this.bindingNavigatorAddNewItem;
            this.v_YosanJissekiBindingNavigator.BindingSource = this.v_YosanJissekiBindingSource;
            this.v_YosanJissekiBindingNavigator.CountItem = this.bindingNavigatorCountItem;
            this.v_YosanJissekiBindingNavigator.DeleteItem = this.bindingNavigatorDeleteItem;
            this.v_YosanJissekiBindingNavigator.Dock = System.Windows.Forms.DockStyle.None;
            this.v_YosanJissekiBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNavigatorMoveFirstItem,
            this.bindingNavigatorMovePreviousItem,
            this.bindingNavigatorSeparator,
            this.bindingNavigatorPositionItem,
            this.bindingNavigatorCountItem,
            this.bindingNavigatorSeparator1,
            this.bindingNavigatorMoveNextItem,
            this.bindingNavigatorMoveLastItem,
            this.bindingNavigatorSeparator2,
            this.bindingNavigatorAddNewItem,
            this.bindingNavigatorDeleteItem,
            this.v_YosanJissekiBindingNavigatorSaveItem});
            this.v_YosanJissekiBindingNavigator.Location = new System.Drawing.Point(0, 0);
            this.v_YosanJissekiBindingNavigator.MoveFirstItem = this.bindingNavigatorMoveFirstItem;
            this.v_YosanJissekiBindingNavigator.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.v_YosanJissekiBindingNavigator.MoveNextItem = this.bindingNavigatorMoveNextItem;
            this.v_YosanJissekiBindingNavigator.MovePreviousItem = this.bindingNavigatorMovePreviousItem;
            this.v_YosanJissekiBindingNavigator.Name = "v_YosanJissekiBindingNavigator";
            this.v_YosanJissekiBindingNavigator.PositionItem = this.bindingNavigatorPositionItem;
            this.v_YosanJissekiBindingNavigator.Size = new System.Drawing.Size(280, 25);
            this.v_YosanJissekiBindingNavigator.Stretch = true;
            this.v_YosanJissekiBindingNavigator.TabIndex = 7;
            this.v_YosanJissekiBindingNavigator.Text = "bindingNavigator1";
            this.v_YosanJissekiBindingNavigator.Visible = false;
            // 
            // bindingNavigatorAddNewItem
            // 
            this.bindingNavigatorAddNewItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorAddNewItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorAddNewItem.Image")));
            this.bindingNavigatorAddNewItem.Name = "bindingNavigatorAddNewItem";
            this.bindingNavigatorAddNewItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorAddNewItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorAddNewItem.Text = "新規追加";
            // 
            // v_YosanJissekiBindingSource
            // 
            this.v_YosanJissekiBindingSource.DataMember = "V_YosanJisseki";
            this.v_YosanJissekiBindingSource.DataSource = this.kakeiboDataSet;
            // 
            // kakeiboDataSet
            // 
            this.kakeiboDataSet.DataSetName = "KakeiboDataSet";
            this.kakeiboDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // bindingNavigatorCountItem
            // 
            this.bindingNavigatorCountItem.Name = "bindingNavigatorCountItem";
            this.bindingNavigatorCountItem.Size = new System.Drawing.Size(37, 22);
            this.bindingNavigatorCountItem.Text = "/ {0}";
            this.bindingNavigatorCountItem.ToolTipText = "項目の総数";
            // 
            // bindingNavigatorDeleteItem
            // 
            this.bindingNavigatorDeleteItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorDeleteItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorDeleteItem.Image")));
            this.bindingNavigatorDeleteItem.Name = "bindingNavigatorDeleteItem";
            this.bindingNavigatorDeleteItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorDeleteItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorDeleteItem.Text = "削除";
            // 
            // bindingNavigatorMoveFirstItem
            // 
            this.bindingNavigatorMoveFirstItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveFirstItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveFirstItem.Image")));
            this.bindingNavigatorMoveFirstItem.Name = "bindingNavigatorMoveFirstItem";
            this.bindingNavigatorMoveFirstItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveFirstItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMoveFirstItem.Text = "最初に移動";
            // 
            // bindingNavigatorMovePreviousItem
            // 
            this.bindingNavigatorMovePreviousItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMovePreviousItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMovePreviousItem.Image")));
            this.bindingNavigatorMovePreviousItem.Name = "bindingNavigatorMovePreviousItem";
            this.bindingNavigatorMovePreviousItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMovePreviousItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMovePreviousItem.Text = "前に戻る";
            // 
            // bindingNavigatorSeparator
            // 
            this.bindingNavigatorSeparator.Name = "bindingNavigatorSeparator";
            this.bindingNavigatorSeparator.Size = new System.Drawing.Size(6, 25);
            // 
            // bindingNavigatorPositionItem
            // 
            this.bindingNavigatorPositionItem.AccessibleName = "位置";
            this.bindingNavigatorPositionItem.AutoSize = false;
            this.bindingNavigatorPositionItem.Name = "bindingNavigatorPositionItem";
            this.bindingNavigatorPositionItem.Size = new System.Drawing.Size(50, 23);
            this.bindingNavigatorPositionItem.Text = "0";
            this.bindingNavigatorPositionItem.ToolTipText = "現在の場所";
            // 
            // bindingNavigatorSeparator1
            // 
            this.bindingNavigatorSeparator1.Name = "bindingNavigatorSeparator1";
            this.bindingNavigatorSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // bindingNavigatorMoveNextItem
            // 
            this.bindingNavigatorMoveNextItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveNextItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveNextItem.Image")));
            this.bindingNavigatorMoveNextItem.Name = "bindingNavigatorMoveNextItem";
            this.bindingNavigatorMoveNextItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveNextItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMoveNextItem.Text = "次に移動";
            // 
            // bindingNavigatorMoveLastItem
            // 
            this.bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveLastItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveLastItem.Image")));
            this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            this.bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveLastItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMoveLastItem.Text = "最後に移動";
            // 
            // bindingNavigatorSeparator2
            // 
            this.bindingNavigatorSeparator2.Name = "bindingNavigatorSeparator2";
            this.bindingNavigatorSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // v_YosanJissekiBindingNavigatorSaveItem
            // 
            this.v_YosanJissekiBindingNavigatorSaveItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.v_YosanJissekiBindingNavigatorSaveItem.Enabled = false;
            this.v_YosanJissekiBindingNavigatorSaveItem.Image = ((System.Drawing.Image)(resources.GetObject("v_YosanJissekiBindingNavigatorSaveItem.Image")));
            this.v_YosanJissekiBindingNavigatorSaveItem.Name = "v_YosanJissekiBindingNavigatorSaveItem";
            this.v_YosanJissekiBindingNavigatorSaveItem.Size = new System.Drawing.Size(23, 22);
            this.v_YosanJissekiBindingNavigatorSaveItem.Text = "データの保存";
            // 
            // flexGrid
            // 
            this.flexGrid.AllowUserToAddRows = false;
            this.flexGrid.AllowUserToDeleteRows = false;
            this.flexGrid.AllowUserToResizeColumns = false;
            this.flexGrid.AllowUserToResizeRows = false;
            this.flexGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flexGrid.AutoGenerateColumns = false;
            this.flexGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.flexGrid.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCellsExceptHeaders;
            this.flexGrid.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(223)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.flexGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.flexGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.flexGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.HimokukubunCode,
            this.SyoukeiFlg,
            this.HimokuCode,
            this.HimokuMei,
            this.ZengetsuYosan,
            this.ZengetsuJisseki,
            this.ZengetsuZandaka,
            this.TougetsuYosan,
            this.TougetsuJisseki,
            this.TougetsuZandaka});
            this.flexGrid.DataSource = this.v_YosanJissekiBindingSource;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(181)))), ((int)(((byte)(182)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.flexGrid.DefaultCellStyle = dataGridViewCellStyle2;
            this.flexGrid.GridColor = System.Drawing.Color.White;
            this.flexGrid.Location = new System.Drawing.Point(49, 64);
            this.flexGrid.MultiSelect = false;
            this.flexGrid.Name = "flexGrid";
            this.flexGrid.RowHeadersVisible = false;
            this.flexGrid.RowTemplate.Height = 21;
            this.flexGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.flexGrid.Size = new System.Drawing.Size(910, 496);
            this.flexGrid.TabIndex = 8;
            this.flexGrid.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.flexGrid_CellFormatting);
            this.flexGrid.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.flexGrid_CellPainting);
            this.flexGrid.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.flexGrid_CellValidated);
            this.flexGrid.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.flexGrid_CellValidating);
            this.flexGrid.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.flexGrid_CellValueChanged);
            this.flexGrid.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.flexGrid_EditingControlShowing);
            this.flexGrid.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.flexGrid_KeyPress);
            // 
            // HimokukubunCode
            // 
            this.HimokukubunCode.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.HimokukubunCode.DataPropertyName = "HimokukubunCode";
            this.HimokukubunCode.HeaderText = "HimokukubunCode";
            this.HimokukubunCode.Name = "HimokukubunCode";
            this.HimokukubunCode.Visible = false;
            // 
            // SyoukeiFlg
            // 
            this.SyoukeiFlg.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.SyoukeiFlg.DataPropertyName = "SyoukeiFlg";
            this.SyoukeiFlg.HeaderText = "SyoukeiFlg";
            this.SyoukeiFlg.Name = "SyoukeiFlg";
            this.SyoukeiFlg.Visible = false;
            // 
            // HimokuCode
            // 
            this.HimokuCode.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.HimokuCode.DataPropertyName = "HimokuCode";
            this.HimokuCode.HeaderText = "HimokuCode";
            this.HimokuCode.Name = "HimokuCode";
            this.HimokuCode.Visible = false;
            // 
            // HimokuMei
            // 
            this.HimokuMei.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.HimokuMei.DataPropertyName = "HimokuMei";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
        
            this.HimokuMei.DefaultCellStyle = dataGridViewCellStyle3;
            this.HimokuMei.HeaderText = "費目";
            this.HimokuMei.Name = "HimokuMei";
            this.HimokuMei.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // ZengetsuYosan
            // 
            this.ZengetsuYosan.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ZengetsuYosan.DataPropertyName = "ZengetsuYosan";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.Format = "N0";
            dataGridViewCellStyle4.NullValue = null;
            this.ZengetsuYosan.DefaultCellStyle = dataGridViewCellStyle4;
            this.ZengetsuYosan.HeaderText = "前月予算";
            this.ZengetsuYosan.Name = "ZengetsuYosan";
            this.ZengetsuYosan.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // ZengetsuJisseki
            // 
            this.ZengetsuJisseki.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ZengetsuJisseki.DataPropertyName = "ZengetsuJisseki";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.Format = "N0";
            dataGridViewCellStyle5.NullValue = null;
            this.ZengetsuJisseki.DefaultCellStyle = dataGridViewCellStyle5;
            this.ZengetsuJisseki.HeaderText = "前月実績";
            this.ZengetsuJisseki.Name = "ZengetsuJisseki";
            this.ZengetsuJisseki.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // ZengetsuZandaka
            // 
            this.ZengetsuZandaka.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ZengetsuZandaka.DataPropertyName = "ZengetsuZandaka";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.Format = "N0";
            this.ZengetsuZandaka.DefaultCellStyle = dataGridViewCellStyle6;
            this.ZengetsuZandaka.HeaderText = "前月残高";
            this.ZengetsuZandaka.Name = "ZengetsuZandaka";
            this.ZengetsuZandaka.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // TougetsuYosan
            // 
            this.TougetsuYosan.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.TougetsuYosan.DataPropertyName = "TougetsuYosan";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.ControlLightLight;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            dataGridViewCellStyle7.Format = "N0";
            this.TougetsuYosan.DefaultCellStyle = dataGridViewCellStyle7;
            this.TougetsuYosan.HeaderText = "当月予算";
            this.TougetsuYosan.MaxInputLength = 9;
            this.TougetsuYosan.Name = "TougetsuYosan";
            this.TougetsuYosan.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // TougetsuJisseki
            // 
            this.TougetsuJisseki.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.TougetsuJisseki.DataPropertyName = "TougetsuJisseki";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.Format = "N0";
            this.TougetsuJisseki.DefaultCellStyle = dataGridViewCellStyle8;
            this.TougetsuJisseki.HeaderText = "当月実績";
            this.TougetsuJisseki.Name = "TougetsuJisseki";
            this.TougetsuJisseki.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // TougetsuZandaka
            // 
            this.TougetsuZandaka.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.TougetsuZandaka.DataPropertyName = "TougetsuZandaka";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.Format = "N0";
            this.TougetsuZandaka.DefaultCellStyle = dataGridViewCellStyle9;
            this.TougetsuZandaka.HeaderText = "当月残高";
            this.TougetsuZandaka.Name = "TougetsuZandaka";
            this.TougetsuZandaka.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // ibtnCopy
            // 
            this.ibtnCopy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ibtnCopy.BackColor = System.Drawing.Color.Transparent;
            this.ibtnCopy.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ibtnCopy.DownImage = ((System.Drawing.Image)(resources.GetObject("ibtnCopy.DownImage")));
            this.ibtnCopy.HoverImage = null;
            this.ibtnCopy.Location = new System.Drawing.Point(754, 23);
            this.ibtnCopy.Name = "ibtnCopy";
            this.ibtnCopy.NormalImage = ((System.Drawing.Image)(resources.GetObject("ibtnCopy.NormalImage")));
            this.ibtnCopy.Size = new System.Drawing.Size(168, 35);
            this.ibtnCopy.TabIndex = 9;
            this.ibtnCopy.TabStop = false;
            this.ibtnCopy.Click += new System.EventHandler(this.btnCopy_Click);
            // 
            // ibtnSave
            // 
            this.ibtnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ibtnSave.BackColor = System.Drawing.Color.Transparent;
            this.ibtnSave.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ibtnSave.DownImage = ((System.Drawing.Image)(resources.GetObject("ibtnSave.DownImage")));
            this.ibtnSave.Enabled = false;
            this.ibtnSave.HoverImage = null;
            this.ibtnSave.Location = new System.Drawing.Point(702, 567);
            this.ibtnSave.Name = "ibtnSave";
            this.ibtnSave.NormalImage = ((System.Drawing.Image)(resources.GetObject("ibtnSave.NormalImage")));
            this.ibtnSave.Size = new System.Drawing.Size(126, 34);
            this.ibtnSave.TabIndex = 10;
            this.ibtnSave.TabStop = false;
            this.ibtnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // ibtnCancel
            // 
            this.ibtnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ibtnCancel.BackColor = System.Drawing.Color.Transparent;
            this.ibtnCancel.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ibtnCancel.DownImage = ((System.Drawing.Image)(resources.GetObject("ibtnCancel.DownImage")));
            this.ibtnCancel.Enabled = false;
            this.ibtnCancel.HoverImage = null;
            this.ibtnCancel.Location = new System.Drawing.Point(834, 566);
            this.ibtnCancel.Name = "ibtnCancel";
            this.ibtnCancel.NormalImage = ((System.Drawing.Image)(resources.GetObject("ibtnCancel.NormalImage")));
            this.ibtnCancel.Size = new System.Drawing.Size(126, 35);
            this.ibtnCancel.TabIndex = 11;
            this.ibtnCancel.TabStop = false;
            this.ibtnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // CtlBudgeting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 24F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(255)))), ((int)(((byte)(228)))));
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.Controls.Add(this.flexGrid);
            this.Controls.Add(this.ibtnCopy);
            this.Controls.Add(this.ibtnSave);
            this.Controls.Add(this.ibtnCancel);
            this.Controls.Add(this.btnNextMonth);
            this.Controls.Add(this.btnPrevMonth);
            this.Controls.Add(this.LblDate);
            this.Controls.Add(this.v_YosanJissekiBindingNavigator);
            this.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.MinimumSize = new System.Drawing.Size(1008, 615);
            this.Name = "CtlBudgeting";
            this.Size = new System.Drawing.Size(1008, 615);
            this.Load += new System.EventHandler(this.CtlBudgeting_Load);
            ((System.ComponentModel.ISupportInitialize)(this.v_YosanJissekiBindingNavigator)).EndInit();
            this.v_YosanJissekiBindingNavigator.ResumeLayout(false);
            this.v_YosanJissekiBindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.v_YosanJissekiBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kakeiboDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.flexGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ibtnCopy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ibtnSave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ibtnCancel)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
		}

		#endregion

        /** @brief 対象日付 */
        private System.DateTime m_DestDate = System.DateTime.Now;
	    /** @brief 月度の日付表示フォーマット */
	    private const string m_conDateFormat = "yyyy年M月度";
        /** @brief 列名 */
        private class ColumnName
        {
            public const string HimokukubunCode = "HimokukubunCode";        /* 費目区分コード */
            public const string TougetsuYosan = "TougetsuYosan";            /* 当月予算 */
            public const string TougetsuJisseki = "TougetsuJisseki";        /* 当月実績 */
            public const string TougetsuZandaka = "TougetsuZandaka";        /* 当月残高 */
            public const string ZengetsuYosan = "ZengetsuYosan";            /* 前月予算 */
            public const string HimokuMei = "HimokuMei";                    /* 費目名 */
        }
        /** @brief メソッド番号 */
        private enum MethordNo
        {
	        CtlBudgeting = 1,
	        CtlBudgeting_Load,
	        flexGrid_CellValidating,
	        flexGrid_CellValidated,
	        BtnPrevWeek_Click,
	        BtnNextWeek_Click,
	        btnCancel_Click,
	        btnSave_Click,
	        ReloadDataTree,
	        SetupColumns,
	        UpdateBackColor,
            btnCopy_Click,
        }

        private DataGridViewCellStyle stlKoteiDest;
        private DataGridViewCellStyle stlKoteiOthers;
        private DataGridViewCellStyle stlHendoDest;
        private DataGridViewCellStyle stlHendoOthers;
        private DataGridViewCellStyle stlChochikuDest;
        private DataGridViewCellStyle stlChochikuOthers;
        private DataGridViewCellStyle stlGokeiDest;
        private DataGridViewCellStyle stlGokeiOthers;
        private DataGridViewCellStyle DestStyle;
        private DataGridViewCellStyle OtherStyle;
        private ImageButton ibtnCopy;
        private ImageButton ibtnSave;
        private ImageButton ibtnCancel;
        private DataGridViewTextBoxColumn HimokukubunCode;
        private DataGridViewTextBoxColumn SyoukeiFlg;
        private DataGridViewTextBoxColumn HimokuCode;
        private DataGridViewTextBoxColumn HimokuMei;
        private DataGridViewTextBoxColumn ZengetsuYosan;
        private DataGridViewTextBoxColumn ZengetsuJisseki;
        private DataGridViewTextBoxColumn ZengetsuZandaka;
        private DataGridViewTextBoxColumn TougetsuYosan;
        private DataGridViewTextBoxColumn TougetsuJisseki;
        private DataGridViewTextBoxColumn TougetsuZandaka;
    }
}
