namespace jp.co.alritor.ocr.ykakeibo
{
    partial class CtlTelTempo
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CtlTelTempo));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnRestore = new System.Windows.Forms.Button();
            this.btnDel = new System.Windows.Forms.Button();
            this.txtEditTel = new System.Windows.Forms.TextBox();
            this.txtEditTempo = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.dataGridTempo = new System.Windows.Forms.DataGridView();
            this.TenpoTel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TenpoMei = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TenpoKana = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TenpoMemo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HensyuFlg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BeforeTel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BeforeMei = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BeforeKana = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BeforeMemo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bindingSourceTelTempo = new System.Windows.Forms.BindingSource(this.components);
            this.kakeiboDataSet = new KakeiboDataSet();
            this.bindingNavigatorMoveFirstItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMovePreviousItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorPositionItem = new System.Windows.Forms.ToolStripTextBox();
            this.bindingNavigatorCountItem = new System.Windows.Forms.ToolStripLabel();
            this.bindingNavigatorSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorMoveNextItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorAddNewItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorDeleteItem = new System.Windows.Forms.ToolStripButton();
            this.m_TenpoBindingNavigatorSaveItem = new System.Windows.Forms.ToolStripButton();
            this.m_TenpoBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.ibtnRegist = new System.Windows.Forms.ImageButton();
            this.ibtnCancel = new System.Windows.Forms.ImageButton();
            this.ibtnModify = new System.Windows.Forms.ImageButton();
            this.ibtnDelete = new System.Windows.Forms.ImageButton();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridTempo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceTelTempo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kakeiboDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_TenpoBindingNavigator)).BeginInit();
            this.m_TenpoBindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ibtnRegist)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ibtnCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ibtnModify)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ibtnDelete)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(230)))), ((int)(((byte)(242)))));
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSave.Font = new System.Drawing.Font("メイリオ", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnSave.Location = new System.Drawing.Point(200, 126);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(120, 40);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "保存";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Visible = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnRestore
            // 
            this.btnRestore.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRestore.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(230)))), ((int)(((byte)(242)))));
            this.btnRestore.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRestore.Font = new System.Drawing.Font("メイリオ", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnRestore.Location = new System.Drawing.Point(326, 126);
            this.btnRestore.Name = "btnRestore";
            this.btnRestore.Size = new System.Drawing.Size(120, 40);
            this.btnRestore.TabIndex = 3;
            this.btnRestore.Text = "キャンセル";
            this.btnRestore.UseVisualStyleBackColor = false;
            this.btnRestore.Visible = false;
            this.btnRestore.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnDel
            // 
            this.btnDel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(230)))), ((int)(((byte)(242)))));
            this.btnDel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDel.Font = new System.Drawing.Font("メイリオ", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnDel.Location = new System.Drawing.Point(452, 126);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(120, 40);
            this.btnDel.TabIndex = 1;
            this.btnDel.Text = "削除";
            this.btnDel.UseVisualStyleBackColor = false;
            this.btnDel.Visible = false;
            this.btnDel.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // txtEditTel
            // 
            this.txtEditTel.BackColor = System.Drawing.SystemColors.Window;
            this.txtEditTel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEditTel.Font = new System.Drawing.Font("メイリオ", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEditTel.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtEditTel.Location = new System.Drawing.Point(49, 56);
            this.txtEditTel.MaxLength = 15;
            this.txtEditTel.Name = "txtEditTel";
            this.txtEditTel.ShortcutsEnabled = false;
            this.txtEditTel.Size = new System.Drawing.Size(260, 36);
            this.txtEditTel.TabIndex = 0;
            this.txtEditTel.TextChanged += new System.EventHandler(this.txtEditTel_TextChanged);
            this.txtEditTel.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtEditTel_KeyDown);
            this.txtEditTel.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEditTel_KeyPress);
            // 
            // txtEditTempo
            // 
            this.txtEditTempo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtEditTempo.BackColor = System.Drawing.SystemColors.Window;
            this.txtEditTempo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEditTempo.Font = new System.Drawing.Font("メイリオ", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtEditTempo.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.txtEditTempo.Location = new System.Drawing.Point(315, 56);
            this.txtEditTempo.MaxLength = 100;
            this.txtEditTempo.Name = "txtEditTempo";
            this.txtEditTempo.Size = new System.Drawing.Size(644, 36);
            this.txtEditTempo.TabIndex = 5;
            this.txtEditTempo.TextChanged += new System.EventHandler(this.txtEditTempo_TextChanged);
            this.txtEditTempo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtEditTempo_KeyDown);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("メイリオ", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.Image = ((System.Drawing.Image)(resources.GetObject("label1.Image")));
            this.label1.Location = new System.Drawing.Point(49, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(115, 29);
            this.label1.TabIndex = 6;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("メイリオ", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label2.Image = ((System.Drawing.Image)(resources.GetObject("label2.Image")));
            this.label2.Location = new System.Drawing.Point(315, 25);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(115, 29);
            this.label2.TabIndex = 7;
            this.label2.Click += new System.EventHandler(this.label2_Click);
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("メイリオ", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label3.Image = ((System.Drawing.Image)(resources.GetObject("label3.Image")));
            this.label3.Location = new System.Drawing.Point(49, 185);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(192, 29);
            this.label3.TabIndex = 8;
            this.label3.Click += new System.EventHandler(this.label3_Click);
            // 
            // dataGridTempo
            // 
            this.dataGridTempo.AllowUserToAddRows = false;
            this.dataGridTempo.AllowUserToDeleteRows = false;
            this.dataGridTempo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridTempo.AutoGenerateColumns = false;
            this.dataGridTempo.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridTempo.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCellsExceptHeaders;
            this.dataGridTempo.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(223)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("メイリオ", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridTempo.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridTempo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridTempo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.TenpoTel,
            this.TenpoMei,
            this.TenpoKana,
            this.TenpoMemo,
            this.HensyuFlg,
            this.BeforeTel,
            this.BeforeMei,
            this.BeforeKana,
            this.BeforeMemo});
            this.dataGridTempo.DataSource = this.bindingSourceTelTempo;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("メイリオ", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(181)))), ((int)(((byte)(182)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridTempo.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridTempo.GridColor = System.Drawing.Color.White;
            this.dataGridTempo.Location = new System.Drawing.Point(49, 216);
            this.dataGridTempo.Name = "dataGridTempo";
            this.dataGridTempo.ReadOnly = true;
            this.dataGridTempo.RowHeadersVisible = false;
            this.dataGridTempo.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToDisplayedHeaders;
            this.dataGridTempo.RowTemplate.Height = 24;
            this.dataGridTempo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridTempo.Size = new System.Drawing.Size(910, 373);
            this.dataGridTempo.StandardTab = true;
            this.dataGridTempo.TabIndex = 0;
            this.dataGridTempo.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridTempo_CellMouseDoubleClick);
            this.dataGridTempo.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dataGridTempo_DataError);
            this.dataGridTempo.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dataGridTempo_CellBeginEdit);
            this.dataGridTempo.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridTempo_CellEnter);
            this.dataGridTempo.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dataGridTempo_CellPainting);
            this.dataGridTempo.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridTempo_CellValidated);
            this.dataGridTempo.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dataGridTempo_CellValidating);
            this.dataGridTempo.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridTempo_CellValueChanged);
            this.dataGridTempo.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridTempo_ColumnHeaderMouseClick);
            this.dataGridTempo.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dataGridTempo_EditingControlShowing);
            this.dataGridTempo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dataGridTempo_KeyPress);
            this.dataGridTempo.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.dataGridTempo_PreviewKeyDown);
            this.dataGridTempo.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dataGridTempo_RowsAdded);
            this.dataGridTempo.Sorted += new System.EventHandler(this.dataGridTempo_Sorted);
            this.dataGridTempo.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.dataGridTempo_UserDeletingRow);
            // 
            // TenpoTel
            // 
            this.TenpoTel.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.TenpoTel.DataPropertyName = "TenpoTel";
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TenpoTel.DefaultCellStyle = dataGridViewCellStyle3;
            this.TenpoTel.FillWeight = 40F;
            this.TenpoTel.HeaderText = "電話";
            this.TenpoTel.Name = "TenpoTel";
            this.TenpoTel.ReadOnly = true;
            this.TenpoTel.Width = 259;
            // 
            // TenpoMei
            // 
            this.TenpoMei.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.TenpoMei.DataPropertyName = "TenpoMei";
            dataGridViewCellStyle4.Font = new System.Drawing.Font("メイリオ", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.TenpoMei.DefaultCellStyle = dataGridViewCellStyle4;
            this.TenpoMei.HeaderText = "店舗名";
            this.TenpoMei.Name = "TenpoMei";
            this.TenpoMei.ReadOnly = true;
            // 
            // TenpoKana
            // 
            this.TenpoKana.DataPropertyName = "TenpoKana";
            this.TenpoKana.HeaderText = "TenpoKana";
            this.TenpoKana.Name = "TenpoKana";
            this.TenpoKana.ReadOnly = true;
            this.TenpoKana.Visible = false;
            // 
            // TenpoMemo
            // 
            this.TenpoMemo.DataPropertyName = "TenpoMemo";
            this.TenpoMemo.HeaderText = "TenpoMemo";
            this.TenpoMemo.Name = "TenpoMemo";
            this.TenpoMemo.ReadOnly = true;
            this.TenpoMemo.Visible = false;
            // 
            // HensyuFlg
            // 
            this.HensyuFlg.DataPropertyName = "HensyuFlg";
            this.HensyuFlg.HeaderText = "HensyuFlg";
            this.HensyuFlg.Name = "HensyuFlg";
            this.HensyuFlg.ReadOnly = true;
            this.HensyuFlg.Visible = false;
            // 
            // BeforeTel
            // 
            this.BeforeTel.DataPropertyName = "BeforeTel";
            this.BeforeTel.HeaderText = "BeforeTel";
            this.BeforeTel.Name = "BeforeTel";
            this.BeforeTel.ReadOnly = true;
            this.BeforeTel.Visible = false;
            // 
            // BeforeMei
            // 
            this.BeforeMei.DataPropertyName = "BeforeMei";
            this.BeforeMei.HeaderText = "BeforeMei";
            this.BeforeMei.Name = "BeforeMei";
            this.BeforeMei.ReadOnly = true;
            this.BeforeMei.Visible = false;
            // 
            // BeforeKana
            // 
            this.BeforeKana.DataPropertyName = "BeforeKana";
            this.BeforeKana.HeaderText = "BeforeKana";
            this.BeforeKana.Name = "BeforeKana";
            this.BeforeKana.ReadOnly = true;
            this.BeforeKana.Visible = false;
            // 
            // BeforeMemo
            // 
            this.BeforeMemo.DataPropertyName = "BeforeMemo";
            this.BeforeMemo.HeaderText = "BeforeMemo";
            this.BeforeMemo.Name = "BeforeMemo";
            this.BeforeMemo.ReadOnly = true;
            this.BeforeMemo.Visible = false;
            // 
            // bindingSourceTelTempo
            // 
            this.bindingSourceTelTempo.DataMember = "M_Tenpo";
            this.bindingSourceTelTempo.DataSource = this.kakeiboDataSet;
            // 
            // kakeiboDataSet
            // 
            this.kakeiboDataSet.DataSetName = "KakeiboDataSet";
            this.kakeiboDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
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
            // bindingNavigatorCountItem
            // 
            this.bindingNavigatorCountItem.Name = "bindingNavigatorCountItem";
            this.bindingNavigatorCountItem.Size = new System.Drawing.Size(37, 22);
            this.bindingNavigatorCountItem.Text = "/ {0}";
            this.bindingNavigatorCountItem.ToolTipText = "項目の総数";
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
            // bindingNavigatorAddNewItem
            // 
            this.bindingNavigatorAddNewItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorAddNewItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorAddNewItem.Image")));
            this.bindingNavigatorAddNewItem.Name = "bindingNavigatorAddNewItem";
            this.bindingNavigatorAddNewItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorAddNewItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorAddNewItem.Text = "新規追加";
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
            // m_TenpoBindingNavigatorSaveItem
            // 
            this.m_TenpoBindingNavigatorSaveItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.m_TenpoBindingNavigatorSaveItem.Enabled = false;
            this.m_TenpoBindingNavigatorSaveItem.Image = ((System.Drawing.Image)(resources.GetObject("m_TenpoBindingNavigatorSaveItem.Image")));
            this.m_TenpoBindingNavigatorSaveItem.Name = "m_TenpoBindingNavigatorSaveItem";
            this.m_TenpoBindingNavigatorSaveItem.Size = new System.Drawing.Size(23, 22);
            this.m_TenpoBindingNavigatorSaveItem.Text = "データの保存";
            // 
            // m_TenpoBindingNavigator
            // 
            this.m_TenpoBindingNavigator.AddNewItem = this.bindingNavigatorAddNewItem;
            this.m_TenpoBindingNavigator.BindingSource = this.bindingSourceTelTempo;
            this.m_TenpoBindingNavigator.CountItem = this.bindingNavigatorCountItem;
            this.m_TenpoBindingNavigator.DeleteItem = this.bindingNavigatorDeleteItem;
            this.m_TenpoBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.m_TenpoBindingNavigator.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.m_TenpoBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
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
            this.m_TenpoBindingNavigatorSaveItem});
            this.m_TenpoBindingNavigator.Location = new System.Drawing.Point(0, 591);
            this.m_TenpoBindingNavigator.MoveFirstItem = this.bindingNavigatorMoveFirstItem;
            this.m_TenpoBindingNavigator.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.m_TenpoBindingNavigator.MoveNextItem = this.bindingNavigatorMoveNextItem;
            this.m_TenpoBindingNavigator.MovePreviousItem = this.bindingNavigatorMovePreviousItem;
            this.m_TenpoBindingNavigator.Name = "m_TenpoBindingNavigator";
            this.m_TenpoBindingNavigator.PositionItem = this.bindingNavigatorPositionItem;
            this.m_TenpoBindingNavigator.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.m_TenpoBindingNavigator.Size = new System.Drawing.Size(1008, 25);
            this.m_TenpoBindingNavigator.TabIndex = 13;
            this.m_TenpoBindingNavigator.Text = "bindingNavigator1";
            this.m_TenpoBindingNavigator.Visible = false;
            // 
            // ibtnRegist
            // 
            this.ibtnRegist.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ibtnRegist.BackColor = System.Drawing.Color.Transparent;
            this.ibtnRegist.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ibtnRegist.DownImage = ((System.Drawing.Image)(resources.GetObject("ibtnRegist.DownImage")));
            this.ibtnRegist.HoverImage = null;
            this.ibtnRegist.Location = new System.Drawing.Point(701, 99);
            this.ibtnRegist.Name = "ibtnRegist";
            this.ibtnRegist.NormalImage = ((System.Drawing.Image)(resources.GetObject("ibtnRegist.NormalImage")));
            this.ibtnRegist.Size = new System.Drawing.Size(125, 34);
            this.ibtnRegist.TabIndex = 14;
            this.ibtnRegist.TabStop = false;
            this.ibtnRegist.Click += new System.EventHandler(this.btnRegist_Click);
            // 
            // ibtnCancel
            // 
            this.ibtnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ibtnCancel.BackColor = System.Drawing.Color.Transparent;
            this.ibtnCancel.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ibtnCancel.DownImage = ((System.Drawing.Image)(resources.GetObject("ibtnCancel.DownImage")));
            this.ibtnCancel.HoverImage = null;
            this.ibtnCancel.Location = new System.Drawing.Point(834, 99);
            this.ibtnCancel.Name = "ibtnCancel";
            this.ibtnCancel.NormalImage = ((System.Drawing.Image)(resources.GetObject("ibtnCancel.NormalImage")));
            this.ibtnCancel.Size = new System.Drawing.Size(125, 34);
            this.ibtnCancel.TabIndex = 15;
            this.ibtnCancel.TabStop = false;
            this.ibtnCancel.Click += new System.EventHandler(this.btnEdtCancel_Click);
            this.ibtnCancel.EnabledChanged += new System.EventHandler(this.btnCancel_EnabledChanged);
            // 
            // ibtnModify
            // 
            this.ibtnModify.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ibtnModify.BackColor = System.Drawing.Color.Transparent;
            this.ibtnModify.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ibtnModify.DownImage = ((System.Drawing.Image)(resources.GetObject("ibtnModify.DownImage")));
            this.ibtnModify.HoverImage = null;
            this.ibtnModify.Location = new System.Drawing.Point(701, 170);
            this.ibtnModify.Name = "ibtnModify";
            this.ibtnModify.NormalImage = ((System.Drawing.Image)(resources.GetObject("ibtnModify.NormalImage")));
            this.ibtnModify.Size = new System.Drawing.Size(125, 34);
            this.ibtnModify.TabIndex = 16;
            this.ibtnModify.TabStop = false;
            this.ibtnModify.Click += new System.EventHandler(this.btnModify_Click);
            // 
            // ibtnDelete
            // 
            this.ibtnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ibtnDelete.BackColor = System.Drawing.Color.Transparent;
            this.ibtnDelete.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ibtnDelete.DownImage = ((System.Drawing.Image)(resources.GetObject("ibtnDelete.DownImage")));
            this.ibtnDelete.HoverImage = null;
            this.ibtnDelete.Location = new System.Drawing.Point(834, 170);
            this.ibtnDelete.Name = "ibtnDelete";
            this.ibtnDelete.NormalImage = ((System.Drawing.Image)(resources.GetObject("ibtnDelete.NormalImage")));
            this.ibtnDelete.Size = new System.Drawing.Size(125, 34);
            this.ibtnDelete.TabIndex = 17;
            this.ibtnDelete.TabStop = false;
            this.ibtnDelete.Click += new System.EventHandler(this.btnDelete_Click_1);
            // 
            // CtlTelTempo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtEditTempo);
            this.Controls.Add(this.txtEditTel);
            this.Controls.Add(this.ibtnRegist);
            this.Controls.Add(this.ibtnCancel);
            this.Controls.Add(this.ibtnDelete);
            this.Controls.Add(this.ibtnModify);
            this.Controls.Add(this.btnDel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnRestore);
            this.Controls.Add(this.dataGridTempo);
            this.Controls.Add(this.m_TenpoBindingNavigator);
            this.MinimumSize = new System.Drawing.Size(1008, 615);
            this.Name = "CtlTelTempo";
            this.Size = new System.Drawing.Size(1008, 615);
            this.Load += new System.EventHandler(this.FrmTelTempo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridTempo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceTelTempo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kakeiboDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_TenpoBindingNavigator)).EndInit();
            this.m_TenpoBindingNavigator.ResumeLayout(false);
            this.m_TenpoBindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ibtnRegist)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ibtnCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ibtnModify)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ibtnDelete)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnRestore;
        private System.Windows.Forms.Button btnDel;
        private System.Windows.Forms.TextBox txtEditTel;
        private System.Windows.Forms.TextBox txtEditTempo;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private KakeiboDataSet kakeiboDataSet;
        private System.Windows.Forms.BindingSource bindingSourceTelTempo;
        private System.Windows.Forms.DataGridView dataGridTempo;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveFirstItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMovePreviousItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator;
        private System.Windows.Forms.ToolStripTextBox bindingNavigatorPositionItem;
        private System.Windows.Forms.ToolStripLabel bindingNavigatorCountItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator1;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveNextItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveLastItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator2;
        private System.Windows.Forms.ToolStripButton bindingNavigatorAddNewItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorDeleteItem;
        private System.Windows.Forms.ToolStripButton m_TenpoBindingNavigatorSaveItem;
        private System.Windows.Forms.BindingNavigator m_TenpoBindingNavigator;
        private System.Windows.Forms.DataGridViewTextBoxColumn TenpoTel;
        private System.Windows.Forms.DataGridViewTextBoxColumn TenpoMei;
        private System.Windows.Forms.DataGridViewTextBoxColumn TenpoKana;
        private System.Windows.Forms.DataGridViewTextBoxColumn TenpoMemo;
        private System.Windows.Forms.DataGridViewTextBoxColumn HensyuFlg;
        private System.Windows.Forms.DataGridViewTextBoxColumn BeforeTel;
        private System.Windows.Forms.DataGridViewTextBoxColumn BeforeMei;
        private System.Windows.Forms.DataGridViewTextBoxColumn BeforeKana;
        private System.Windows.Forms.DataGridViewTextBoxColumn BeforeMemo;
        private System.Windows.Forms.ImageButton ibtnRegist;
        private System.Windows.Forms.ImageButton ibtnCancel;
        private System.Windows.Forms.ImageButton ibtnModify;
        private System.Windows.Forms.ImageButton ibtnDelete;
    }
}
