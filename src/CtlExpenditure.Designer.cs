namespace jp.co.alritor.ocr.ykakeibo
{
    partial class CtlExpenditure
    {
        // The fields (components and the controls) and Dispose are declared in CtlExpenditure.cs.

        #region コンポーネント デザイナで生成されたコード

        /// <summary>
        /// 支出画面の部品を作成し、配置とイベントを設定する。
        /// <para>上段 panel2：読込・手入力・修正・削除のボタン、直近の支出一覧 fgGoukei、レシート画像 picReceiptImage</para>
        /// <para>下段 panel3：支出の入力欄（日付～引落し日）、明細 fgMeisai、保存・キャンセル</para>
        /// <para>panel2 と panel3 の高さは CtlExpenditure_Resize が 2:3 に合わせる。</para>
        /// <para>The code never touches label1-label13; here label7 shows 電話番号, label12 支払方法, label8 明細,
        /// label9 明細合計 and label10 一括複写, whatever their field comments in CtlExpenditure.cs say.</para>
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnReceipt = new System.Windows.Forms.Button();
            this.btnReceiptAdd = new System.Windows.Forms.Button();
            this.label13 = new System.Windows.Forms.Label();
            this.labelReceiptNum = new System.Windows.Forms.Label();
            this.btnManual = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.lblDispDataGude = new System.Windows.Forms.Label();
            this.fgGoukei = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.picReceiptImage = new jp.co.alritor.control.MdImgPanel.CtlMdImagePanel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.dtExpend = new TextDateTimePicker();
            this.label5 = new System.Windows.Forms.Label();
            this.textTime = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbTenpo = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtTenpoTel = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtTenpoAddres = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtGoukei = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbHimoku = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cmbUtiwake = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.cmbShiharai = new System.Windows.Forms.ComboBox();
            this.labelHikiotoshiBi = new System.Windows.Forms.Label();
            this.dateHikiotoshi = new System.Windows.Forms.DateTimePicker();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.chkMeisaHozon = new System.Windows.Forms.CheckBox();
            this.label10 = new System.Windows.Forms.Label();
            this.btnHimokuCopy = new System.Windows.Forms.Button();
            this.btnUchiwakeCopy = new System.Windows.Forms.Button();
            this.btnInsert = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.fgMeisai = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.label9 = new System.Windows.Forms.Label();
            this.lbTotal = new System.Windows.Forms.Label();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.fgGoukei)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fgMeisai)).BeginInit();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btnReceipt);
            this.panel2.Controls.Add(this.btnReceiptAdd);
            this.panel2.Controls.Add(this.label13);
            this.panel2.Controls.Add(this.labelReceiptNum);
            this.panel2.Controls.Add(this.btnManual);
            this.panel2.Controls.Add(this.btnEdit);
            this.panel2.Controls.Add(this.btnDelete);
            this.panel2.Controls.Add(this.lblDispDataGude);
            this.panel2.Controls.Add(this.fgGoukei);
            this.panel2.Controls.Add(this.picReceiptImage);
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1018, 250);
            this.panel2.TabIndex = 0;
            // 
            // btnReceipt
            // 
            this.btnReceipt.Location = new System.Drawing.Point(8, 6);
            this.btnReceipt.Name = "btnReceipt";
            this.btnReceipt.Size = new System.Drawing.Size(80, 32);
            this.btnReceipt.TabIndex = 0;
            this.btnReceipt.Text = "読込";
            this.toolTip1.SetToolTip(this.btnReceipt, "レシートを読み込みます。Ctrl キーを押しながらクリックすると画像ファイルから読み込みます。");
            this.btnReceipt.UseVisualStyleBackColor = true;
            this.btnReceipt.Click += new System.EventHandler(this.btnReceipt_Click);
            // 
            // btnReceiptAdd
            // (Click is hooked in the constructor CtlExpenditure(), .2.cs)
            // 
            this.btnReceiptAdd.Enabled = false;
            this.btnReceiptAdd.Location = new System.Drawing.Point(92, 6);
            this.btnReceiptAdd.Name = "btnReceiptAdd";
            this.btnReceiptAdd.Size = new System.Drawing.Size(80, 32);
            this.btnReceiptAdd.TabIndex = 1;
            this.btnReceiptAdd.Text = "追加";
            this.toolTip1.SetToolTip(this.btnReceiptAdd, "入力中の支出を保存して、次のレシートを読み込みます。");
            this.btnReceiptAdd.UseVisualStyleBackColor = true;
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(178, 14);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(70, 18);
            this.label13.TabIndex = 7;
            this.label13.Text = "未読込枚数";
            // 
            // labelReceiptNum
            // 
            this.labelReceiptNum.Location = new System.Drawing.Point(250, 14);
            this.labelReceiptNum.Name = "labelReceiptNum";
            this.labelReceiptNum.Size = new System.Drawing.Size(32, 18);
            this.labelReceiptNum.TabIndex = 8;
            this.labelReceiptNum.Text = "0";
            this.labelReceiptNum.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // btnManual
            // 
            this.btnManual.Location = new System.Drawing.Point(292, 6);
            this.btnManual.Name = "btnManual";
            this.btnManual.Size = new System.Drawing.Size(80, 32);
            this.btnManual.TabIndex = 2;
            this.btnManual.Text = "手入力";
            this.btnManual.UseVisualStyleBackColor = true;
            this.btnManual.Click += new System.EventHandler(this.btnManual_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Location = new System.Drawing.Point(376, 6);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(80, 32);
            this.btnEdit.TabIndex = 3;
            this.btnEdit.Text = "修正";
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(460, 6);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(80, 32);
            this.btnDelete.TabIndex = 4;
            this.btnDelete.Text = "削除";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // lblDispDataGude
            // 
            this.lblDispDataGude.Location = new System.Drawing.Point(8, 44);
            this.lblDispDataGude.Name = "lblDispDataGude";
            this.lblDispDataGude.Size = new System.Drawing.Size(580, 18);
            this.lblDispDataGude.TabIndex = 9;
            // 
            // fgGoukei
            // 
            this.fgGoukei.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.fgGoukei.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.fgGoukei.AllowEditing = false;
            this.fgGoukei.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.SingleColumn;
            this.fgGoukei.Rows.Fixed = 1;
            this.fgGoukei.Rows.Count = 1;
            this.fgGoukei.Cols.Count = 20;
            this.fgGoukei.Cols.Fixed = 1;
            this.fgGoukei.Cols[0].Width = 16;
            this.fgGoukei.Cols[1].Name = "kubun";
            this.fgGoukei.Cols[1].Caption = "区分";
            this.fgGoukei.Cols[1].DataType = typeof(string);
            this.fgGoukei.Cols[1].Width = 64;
            this.fgGoukei.Cols[2].Name = "date";
            this.fgGoukei.Cols[2].Caption = "日付";
            this.fgGoukei.Cols[2].DataType = typeof(System.DateTime);
            this.fgGoukei.Cols[2].Width = 84;
            this.fgGoukei.Cols[2].Format = "yyyy/MM/dd";
            this.fgGoukei.Cols[3].Name = "tenpo";
            this.fgGoukei.Cols[3].Caption = "店舗名";
            this.fgGoukei.Cols[3].DataType = typeof(string);
            this.fgGoukei.Cols[3].Width = 140;
            this.fgGoukei.Cols[4].Name = "himoku";
            this.fgGoukei.Cols[4].Caption = "費目";
            this.fgGoukei.Cols[4].DataType = typeof(string);
            this.fgGoukei.Cols[4].Width = 84;
            this.fgGoukei.Cols[5].Name = "utiwake";
            this.fgGoukei.Cols[5].Caption = "内訳";
            this.fgGoukei.Cols[5].DataType = typeof(string);
            this.fgGoukei.Cols[5].Width = 84;
            this.fgGoukei.Cols[6].Name = "goukei";
            this.fgGoukei.Cols[6].Caption = "合計";
            this.fgGoukei.Cols[6].DataType = typeof(int);
            this.fgGoukei.Cols[6].Width = 80;
            this.fgGoukei.Cols[6].Format = "#,##0";
            this.fgGoukei.Cols[7].Name = "sisyutuid";
            this.fgGoukei.Cols[7].DataType = typeof(int);
            this.fgGoukei.Cols[7].Visible = false;
            this.fgGoukei.Cols[8].Name = "sisyutuid_db";
            this.fgGoukei.Cols[8].DataType = typeof(int);
            this.fgGoukei.Cols[8].Visible = false;
            this.fgGoukei.Cols[9].Name = "image";
            this.fgGoukei.Cols[9].DataType = typeof(string);
            this.fgGoukei.Cols[9].Visible = false;
            this.fgGoukei.Cols[10].Name = "TenpoAddress";
            this.fgGoukei.Cols[10].DataType = typeof(string);
            this.fgGoukei.Cols[10].Visible = false;
            this.fgGoukei.Cols[11].Name = "TenpoTel";
            this.fgGoukei.Cols[11].DataType = typeof(string);
            this.fgGoukei.Cols[11].Visible = false;
            this.fgGoukei.Cols[12].Name = "mode";
            this.fgGoukei.Cols[12].DataType = typeof(bool);
            this.fgGoukei.Cols[12].Visible = false;
            this.fgGoukei.Cols[13].Name = "shiharaiKubun";
            this.fgGoukei.Cols[13].DataType = typeof(byte);
            this.fgGoukei.Cols[13].Visible = false;
            this.fgGoukei.Cols[14].Name = "bankID";
            this.fgGoukei.Cols[14].DataType = typeof(int);
            this.fgGoukei.Cols[14].Visible = false;
            this.fgGoukei.Cols[15].Name = "creditID";
            this.fgGoukei.Cols[15].DataType = typeof(int);
            this.fgGoukei.Cols[15].Visible = false;
            this.fgGoukei.Cols[16].Name = "hikiotoshiBi";
            this.fgGoukei.Cols[16].DataType = typeof(System.DateTime);
            this.fgGoukei.Cols[16].Visible = false;
            this.fgGoukei.Cols[17].Name = "hikiotoshiKubunn";
            this.fgGoukei.Cols[17].DataType = typeof(byte);
            this.fgGoukei.Cols[17].Visible = false;
            this.fgGoukei.Cols[18].Name = "emoneyID";
            this.fgGoukei.Cols[18].DataType = typeof(int);
            this.fgGoukei.Cols[18].Visible = false;
            this.fgGoukei.Cols[19].Name = "pointCardID";
            this.fgGoukei.Cols[19].DataType = typeof(int);
            this.fgGoukei.Cols[19].Visible = false;
            this.fgGoukei.Location = new System.Drawing.Point(8, 64);
            this.fgGoukei.Name = "fgGoukei";
            this.fgGoukei.Size = new System.Drawing.Size(580, 180);
            this.fgGoukei.TabIndex = 5;
            this.fgGoukei.AfterRowColChange += new C1.Win.C1FlexGrid.RangeEventHandler(this.grGoukeiRowColIn);
            this.fgGoukei.DoubleClick += new System.EventHandler(this.fgGoukei_DoubleClick);
            // 
            // picReceiptImage
            // 
            this.picReceiptImage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.picReceiptImage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picReceiptImage.Location = new System.Drawing.Point(596, 6);
            this.picReceiptImage.Name = "picReceiptImage";
            this.picReceiptImage.Size = new System.Drawing.Size(414, 238);
            this.picReceiptImage.TabIndex = 6;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.label1);
            this.panel3.Controls.Add(this.dtExpend);
            this.panel3.Controls.Add(this.label5);
            this.panel3.Controls.Add(this.textTime);
            this.panel3.Controls.Add(this.label2);
            this.panel3.Controls.Add(this.cmbTenpo);
            this.panel3.Controls.Add(this.label7);
            this.panel3.Controls.Add(this.txtTenpoTel);
            this.panel3.Controls.Add(this.label11);
            this.panel3.Controls.Add(this.txtTenpoAddres);
            this.panel3.Controls.Add(this.label6);
            this.panel3.Controls.Add(this.txtGoukei);
            this.panel3.Controls.Add(this.label3);
            this.panel3.Controls.Add(this.cmbHimoku);
            this.panel3.Controls.Add(this.label4);
            this.panel3.Controls.Add(this.cmbUtiwake);
            this.panel3.Controls.Add(this.label12);
            this.panel3.Controls.Add(this.cmbShiharai);
            this.panel3.Controls.Add(this.labelHikiotoshiBi);
            this.panel3.Controls.Add(this.dateHikiotoshi);
            this.panel3.Controls.Add(this.btnSave);
            this.panel3.Controls.Add(this.btnCancel);
            this.panel3.Controls.Add(this.label8);
            this.panel3.Controls.Add(this.chkMeisaHozon);
            this.panel3.Controls.Add(this.label10);
            this.panel3.Controls.Add(this.btnHimokuCopy);
            this.panel3.Controls.Add(this.btnUchiwakeCopy);
            this.panel3.Controls.Add(this.btnInsert);
            this.panel3.Controls.Add(this.btnClear);
            this.panel3.Controls.Add(this.fgMeisai);
            this.panel3.Controls.Add(this.label9);
            this.panel3.Controls.Add(this.lbTotal);
            this.panel3.Location = new System.Drawing.Point(0, 251);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1018, 374);
            this.panel3.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(8, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(64, 18);
            this.label1.TabIndex = 20;
            this.label1.Text = "日付";
            // 
            // dtExpend
            // 
            this.dtExpend.CustomFormat = "yyyy/MM/dd";
            this.dtExpend.Enabled = false;
            this.dtExpend.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtExpend.Location = new System.Drawing.Point(76, 8);
            this.dtExpend.Name = "dtExpend";
            this.dtExpend.Size = new System.Drawing.Size(120, 23);
            this.dtExpend.TabIndex = 0;
            this.dtExpend.ValueChanged += new System.EventHandler(this.Meisai_Changed);
            this.dtExpend.Enter += new System.EventHandler(this.DateEnter);
            this.dtExpend.Leave += new System.EventHandler(this.onDateChange);
            this.dtExpend.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.Meisai_PreviewKeyDown);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(206, 12);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(40, 18);
            this.label5.TabIndex = 21;
            this.label5.Text = "時刻";
            // 
            // textTime
            // 
            this.textTime.Location = new System.Drawing.Point(248, 8);
            this.textTime.Name = "textTime";
            this.textTime.ReadOnly = true;
            this.textTime.Size = new System.Drawing.Size(80, 23);
            this.textTime.TabIndex = 1;
            this.textTime.TabStop = false;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(8, 38);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(64, 18);
            this.label2.TabIndex = 22;
            this.label2.Text = "店舗名";
            // 
            // cmbTenpo
            // 
            this.cmbTenpo.Enabled = false;
            this.cmbTenpo.Location = new System.Drawing.Point(76, 34);
            this.cmbTenpo.Name = "cmbTenpo";
            this.cmbTenpo.Size = new System.Drawing.Size(252, 23);
            this.cmbTenpo.TabIndex = 2;
            this.cmbTenpo.TextChanged += new System.EventHandler(this.Meisai_Changed);
            this.cmbTenpo.Enter += new System.EventHandler(this.TenpoEnter);
            this.cmbTenpo.Leave += new System.EventHandler(this.TenpoLeave);
            this.cmbTenpo.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.Meisai_PreviewKeyDown);
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(8, 64);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(64, 18);
            this.label7.TabIndex = 23;
            this.label7.Text = "電話番号";
            // 
            // txtTenpoTel
            // 
            this.txtTenpoTel.Location = new System.Drawing.Point(76, 60);
            this.txtTenpoTel.Name = "txtTenpoTel";
            this.txtTenpoTel.Size = new System.Drawing.Size(140, 23);
            this.txtTenpoTel.TabIndex = 3;
            this.txtTenpoTel.TextChanged += new System.EventHandler(this.Meisai_Changed);
            this.txtTenpoTel.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DataInput);
            this.txtTenpoTel.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.Meisai_PreviewKeyDown);
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(8, 90);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(64, 18);
            this.label11.TabIndex = 24;
            this.label11.Text = "住所";
            // 
            // txtTenpoAddres
            // 
            this.txtTenpoAddres.Location = new System.Drawing.Point(76, 86);
            this.txtTenpoAddres.Name = "txtTenpoAddres";
            this.txtTenpoAddres.Size = new System.Drawing.Size(252, 23);
            this.txtTenpoAddres.TabIndex = 4;
            this.txtTenpoAddres.TextChanged += new System.EventHandler(this.Meisai_Changed);
            this.txtTenpoAddres.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DataInput);
            this.txtTenpoAddres.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.Meisai_PreviewKeyDown);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(8, 116);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(64, 18);
            this.label6.TabIndex = 25;
            this.label6.Text = "合計";
            // 
            // txtGoukei
            // (no Ctrl+S here: GoukeiLeave must add the commas before GoukeiCmp compares with lbTotal)
            // 
            this.txtGoukei.Enabled = false;
            this.txtGoukei.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtGoukei.Location = new System.Drawing.Point(76, 112);
            this.txtGoukei.Name = "txtGoukei";
            this.txtGoukei.Size = new System.Drawing.Size(120, 23);
            this.txtGoukei.TabIndex = 5;
            this.txtGoukei.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtGoukei.TextChanged += new System.EventHandler(this.Meisai_Changed);
            this.txtGoukei.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.GoukeiInput);
            this.txtGoukei.Enter += new System.EventHandler(this.GoukeiEnter);
            this.txtGoukei.Leave += new System.EventHandler(this.GoukeiLeave);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(8, 142);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(64, 18);
            this.label3.TabIndex = 26;
            this.label3.Text = "費目";
            // 
            // cmbHimoku
            // 
            this.cmbHimoku.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbHimoku.Enabled = false;
            this.cmbHimoku.Location = new System.Drawing.Point(76, 138);
            this.cmbHimoku.Name = "cmbHimoku";
            this.cmbHimoku.Size = new System.Drawing.Size(180, 23);
            this.cmbHimoku.TabIndex = 6;
            this.cmbHimoku.SelectedIndexChanged += new System.EventHandler(this.SetGoukeiUtiwake);
            this.cmbHimoku.Enter += new System.EventHandler(this.GoukeiHimokuEnter);
            this.cmbHimoku.Leave += new System.EventHandler(this.GoukeiHimokuLeave);
            this.cmbHimoku.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.Meisai_PreviewKeyDown);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(8, 168);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(64, 18);
            this.label4.TabIndex = 27;
            this.label4.Text = "内訳";
            // 
            // cmbUtiwake
            // 
            this.cmbUtiwake.Enabled = false;
            this.cmbUtiwake.Location = new System.Drawing.Point(76, 164);
            this.cmbUtiwake.Name = "cmbUtiwake";
            this.cmbUtiwake.Size = new System.Drawing.Size(180, 23);
            this.cmbUtiwake.TabIndex = 7;
            this.cmbUtiwake.TextChanged += new System.EventHandler(this.Meisai_Changed);
            this.cmbUtiwake.Enter += new System.EventHandler(this.GoukeiUtiwakeEnter);
            this.cmbUtiwake.Leave += new System.EventHandler(this.GoukeiUtiwakeLeave);
            this.cmbUtiwake.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.Meisai_PreviewKeyDown);
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(8, 194);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(64, 18);
            this.label12.TabIndex = 28;
            this.label12.Text = "支払方法";
            // 
            // cmbShiharai
            // 
            this.cmbShiharai.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbShiharai.Enabled = false;
            this.cmbShiharai.Location = new System.Drawing.Point(76, 190);
            this.cmbShiharai.Name = "cmbShiharai";
            this.cmbShiharai.Size = new System.Drawing.Size(180, 23);
            this.cmbShiharai.TabIndex = 8;
            this.cmbShiharai.SelectedValueChanged += new System.EventHandler(this.cmbShiharai_SelectedValueChanged);
            this.cmbShiharai.SelectedIndexChanged += new System.EventHandler(this.Meisai_Changed);
            this.cmbShiharai.Enter += new System.EventHandler(this.ShiharaiEnter);
            this.cmbShiharai.Leave += new System.EventHandler(this.ShiharaiLeave);
            this.cmbShiharai.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.Meisai_PreviewKeyDown);
            // 
            // labelHikiotoshiBi
            // 
            this.labelHikiotoshiBi.Location = new System.Drawing.Point(8, 220);
            this.labelHikiotoshiBi.Name = "labelHikiotoshiBi";
            this.labelHikiotoshiBi.Size = new System.Drawing.Size(64, 18);
            this.labelHikiotoshiBi.TabIndex = 29;
            this.labelHikiotoshiBi.Text = "引落し日";
            this.labelHikiotoshiBi.Visible = false;
            // 
            // dateHikiotoshi
            // 
            this.dateHikiotoshi.CustomFormat = "yyyy/MM/dd";
            this.dateHikiotoshi.Enabled = false;
            this.dateHikiotoshi.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateHikiotoshi.Location = new System.Drawing.Point(76, 216);
            this.dateHikiotoshi.Name = "dateHikiotoshi";
            this.dateHikiotoshi.Size = new System.Drawing.Size(120, 23);
            this.dateHikiotoshi.TabIndex = 9;
            this.dateHikiotoshi.Visible = false;
            this.dateHikiotoshi.ValueChanged += new System.EventHandler(this.Meisai_Changed);
            this.dateHikiotoshi.Enter += new System.EventHandler(this.DateHikiotoshiEnter);
            this.dateHikiotoshi.Leave += new System.EventHandler(this.hikiotoshiBiCheck);
            this.dateHikiotoshi.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.Meisai_PreviewKeyDown);
            // 
            // btnSave
            // 
            this.btnSave.Enabled = false;
            this.btnSave.Location = new System.Drawing.Point(76, 252);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(120, 36);
            this.btnSave.TabIndex = 16;
            this.btnSave.TabStop = false;
            this.btnSave.Text = "保存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Enabled = false;
            this.btnCancel.Location = new System.Drawing.Point(208, 252);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(120, 36);
            this.btnCancel.TabIndex = 17;
            this.btnCancel.TabStop = false;
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(344, 12);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(40, 18);
            this.label8.TabIndex = 30;
            this.label8.Text = "明細";
            // 
            // chkMeisaHozon
            // 
            this.chkMeisaHozon.Enabled = false;
            this.chkMeisaHozon.Location = new System.Drawing.Point(388, 9);
            this.chkMeisaHozon.Name = "chkMeisaHozon";
            this.chkMeisaHozon.Size = new System.Drawing.Size(140, 22);
            this.chkMeisaHozon.TabIndex = 11;
            this.chkMeisaHozon.TabStop = false;
            this.chkMeisaHozon.Text = "明細を保存する";
            this.chkMeisaHozon.UseVisualStyleBackColor = true;
            this.chkMeisaHozon.CheckedChanged += new System.EventHandler(this.Meisai_Changed);
            this.chkMeisaHozon.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.Meisai_PreviewKeyDown);
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(560, 12);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(64, 18);
            this.label10.TabIndex = 31;
            this.label10.Text = "一括複写";
            // 
            // btnHimokuCopy
            // 
            this.btnHimokuCopy.Enabled = false;
            this.btnHimokuCopy.Location = new System.Drawing.Point(628, 6);
            this.btnHimokuCopy.Name = "btnHimokuCopy";
            this.btnHimokuCopy.Size = new System.Drawing.Size(60, 26);
            this.btnHimokuCopy.TabIndex = 12;
            this.btnHimokuCopy.TabStop = false;
            this.btnHimokuCopy.Text = "費目";
            this.toolTip1.SetToolTip(this.btnHimokuCopy, "費目が未設定の明細に、選んだ費目を複写します。");
            this.btnHimokuCopy.UseVisualStyleBackColor = true;
            this.btnHimokuCopy.Click += new System.EventHandler(this.btnHimokuCopy_Click);
            // 
            // btnUchiwakeCopy
            // 
            this.btnUchiwakeCopy.Enabled = false;
            this.btnUchiwakeCopy.Location = new System.Drawing.Point(692, 6);
            this.btnUchiwakeCopy.Name = "btnUchiwakeCopy";
            this.btnUchiwakeCopy.Size = new System.Drawing.Size(60, 26);
            this.btnUchiwakeCopy.TabIndex = 13;
            this.btnUchiwakeCopy.TabStop = false;
            this.btnUchiwakeCopy.Text = "内訳";
            this.toolTip1.SetToolTip(this.btnUchiwakeCopy, "内訳が未設定で費目が同じ明細に、選んだ内訳を複写します。");
            this.btnUchiwakeCopy.UseVisualStyleBackColor = true;
            this.btnUchiwakeCopy.Click += new System.EventHandler(this.btnUchiwakeCopy_Click);
            // 
            // btnInsert
            // 
            this.btnInsert.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnInsert.Enabled = false;
            this.btnInsert.Location = new System.Drawing.Point(846, 6);
            this.btnInsert.Name = "btnInsert";
            this.btnInsert.Size = new System.Drawing.Size(80, 26);
            this.btnInsert.TabIndex = 14;
            this.btnInsert.TabStop = false;
            this.btnInsert.Text = "行挿入";
            this.toolTip1.SetToolTip(this.btnInsert, "選択している行の位置に明細行を挿入します。");
            this.btnInsert.UseVisualStyleBackColor = true;
            this.btnInsert.Click += new System.EventHandler(this.btnInsert_Click);
            // 
            // btnClear
            // 
            this.btnClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClear.Enabled = false;
            this.btnClear.Location = new System.Drawing.Point(930, 6);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(80, 26);
            this.btnClear.TabIndex = 15;
            this.btnClear.TabStop = false;
            this.btnClear.Text = "クリア";
            this.toolTip1.SetToolTip(this.btnClear, "選択している明細行をクリアします（Ctrl+Delete）。");
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // fgMeisai
            // 
            this.fgMeisai.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.fgMeisai.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.fgMeisai.AllowEditing = false;
            this.fgMeisai.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.fgMeisai.Rows.Fixed = 1;
            this.fgMeisai.Rows.Count = 1;
            this.fgMeisai.AllowAddNew = true;
            this.fgMeisai.Cols.Count = 9;
            this.fgMeisai.Cols.Fixed = 1;
            this.fgMeisai.Cols[0].Width = 20;
            this.fgMeisai.Cols[1].Name = "hinmei";
            this.fgMeisai.Cols[1].Caption = "品名";
            this.fgMeisai.Cols[1].DataType = typeof(string);
            this.fgMeisai.Cols[1].Width = 200;
            this.fgMeisai.Cols[2].Name = "kakaku";
            this.fgMeisai.Cols[2].Caption = "価格";
            this.fgMeisai.Cols[2].DataType = typeof(int);
            this.fgMeisai.Cols[2].Width = 80;
            this.fgMeisai.Cols[2].Format = "#,##0";
            this.fgMeisai.Cols[3].Name = "himoku";
            this.fgMeisai.Cols[3].Caption = "費目";
            this.fgMeisai.Cols[3].DataType = typeof(int);
            this.fgMeisai.Cols[3].Width = 110;
            this.fgMeisai.Cols[4].Name = "utiwake";
            this.fgMeisai.Cols[4].Caption = "内訳";
            this.fgMeisai.Cols[4].DataType = typeof(string);
            this.fgMeisai.Cols[4].Width = 110;
            this.fgMeisai.Cols[5].Name = "memo";
            this.fgMeisai.Cols[5].Caption = "メモ";
            this.fgMeisai.Cols[5].DataType = typeof(string);
            this.fgMeisai.Cols[5].Width = 126;
            this.fgMeisai.Cols[6].Name = "syousaiid";
            this.fgMeisai.Cols[6].DataType = typeof(int);
            this.fgMeisai.Cols[6].Visible = false;
            this.fgMeisai.Cols[6].AllowEditing = false;
            this.fgMeisai.Cols[7].Name = "syousaiid_db";
            this.fgMeisai.Cols[7].DataType = typeof(int);
            this.fgMeisai.Cols[7].Visible = false;
            this.fgMeisai.Cols[7].AllowEditing = false;
            this.fgMeisai.Cols[8].Name = "hensyuflg";
            this.fgMeisai.Cols[8].DataType = typeof(int);
            this.fgMeisai.Cols[8].Visible = false;
            this.fgMeisai.Cols[8].AllowEditing = false;
            this.fgMeisai.Location = new System.Drawing.Point(344, 36);
            this.fgMeisai.Name = "fgMeisai";
            this.fgMeisai.Size = new System.Drawing.Size(666, 296);
            this.fgMeisai.TabIndex = 10;
            this.fgMeisai.TabStop = false;
            this.fgMeisai.AfterEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.grMeisaiEdit);
            this.fgMeisai.AfterEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.Meisai_Changed);
            this.fgMeisai.AfterRowColChange += new C1.Win.C1FlexGrid.RangeEventHandler(this.grMeisaiRowColIn);
            this.fgMeisai.BeforeEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.fgMeisai_BeforeEdit);
            this.fgMeisai.SetupEditor += new C1.Win.C1FlexGrid.RowColEventHandler(this.MeisaiSetupEditor);
            this.fgMeisai.KeyPressEdit += new C1.Win.C1FlexGrid.KeyPressEditEventHandler(this.fgMeisai_KeyPressEdit);
            this.fgMeisai.OwnerDrawCell += new C1.Win.C1FlexGrid.OwnerDrawCellEventHandler(this.fgMeisai_OwnerDrawCell);
            this.fgMeisai.Enter += new System.EventHandler(this.onMeisaiEnter);
            this.fgMeisai.Leave += new System.EventHandler(this.onMeisaiLeave);
            this.fgMeisai.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DataInput);
            this.fgMeisai.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.OnCTRDEL);
            this.fgMeisai.SystemColorsChanged += new System.EventHandler(this.SysColorChang);
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label9.Location = new System.Drawing.Point(790, 344);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(76, 18);
            this.label9.TabIndex = 32;
            this.label9.Text = "明細合計";
            this.label9.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lbTotal
            // 
            this.lbTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lbTotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbTotal.Location = new System.Drawing.Point(870, 340);
            this.lbTotal.Name = "lbTotal";
            this.lbTotal.Size = new System.Drawing.Size(140, 24);
            this.lbTotal.TabIndex = 33;
            this.lbTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(61, 4);
            // 
            // CtlExpenditure
            // 
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel3);
            this.Name = "CtlExpenditure";
            this.Size = new System.Drawing.Size(1018, 625);
            this.Load += new System.EventHandler(this.CtlExpenditure_Load);
            this.Resize += new System.EventHandler(this.CtlExpenditure_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.fgGoukei)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fgMeisai)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// 日付選択（dtExpend）。Text は .NET Framework の DateTimePicker と同じく DateTime.Parse で読む
        /// （DispOCR の「日付 時間」、DateTime.Today.ToString()）。Mono の DateTimePicker は Text を表示書式でしか読まない。
        /// </summary>
        private class TextDateTimePicker : System.Windows.Forms.DateTimePicker
        {
            public override string Text
            {
                get { return base.Text; }
                set
                {
                    if (string.IsNullOrEmpty(value))
                    {
                        base.Text = value;
                    }
                    else
                    {
                        Value = System.DateTime.Parse(value, System.Globalization.CultureInfo.CurrentCulture);
                    }
                }
            }
        }
    }
}
