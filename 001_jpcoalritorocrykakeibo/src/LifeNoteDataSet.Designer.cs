#pragma warning disable 1591

namespace jp.co.alritor.ocr.ykakeibo {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlRootAttribute("LifeNoteDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class LifeNoteDataSet : global::System.Data.DataSet {
        
        private T_YochokinDataTable tableT_Yochokin;
        
        private T_TsumitateDataTable tableT_Tsumitate;
        
        private T_MonthlyChotikuDataTable tableT_MonthlyChotiku;
        
        private T_HokenDataTable tableT_Hoken;
        
        private T_MyhomeDataTable tableT_Myhome;
        
        private T_MyhomeLoanDataTable tableT_MyhomeLoan;
        
        private T_MycarDataTable tableT_Mycar;
        
        private T_CreditUseDataTable tableT_CreditUse;
        
        private T_FamilyDataTable tableT_Family;
        
        private T_FreeNoteDataTable tableT_FreeNote;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public LifeNoteDataSet() {
            this.BeginInit();
            this.InitClass();
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            base.Relations.CollectionChanged += schemaChangedHandler;
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public T_YochokinDataTable T_Yochokin {
            get {
                return this.tableT_Yochokin;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public T_TsumitateDataTable T_Tsumitate {
            get {
                return this.tableT_Tsumitate;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public T_MonthlyChotikuDataTable T_MonthlyChotiku {
            get {
                return this.tableT_MonthlyChotiku;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public T_HokenDataTable T_Hoken {
            get {
                return this.tableT_Hoken;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public T_MyhomeDataTable T_Myhome {
            get {
                return this.tableT_Myhome;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public T_MyhomeLoanDataTable T_MyhomeLoan {
            get {
                return this.tableT_MyhomeLoan;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public T_MycarDataTable T_Mycar {
            get {
                return this.tableT_Mycar;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public T_CreditUseDataTable T_CreditUse {
            get {
                return this.tableT_CreditUse;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public T_FamilyDataTable T_Family {
            get {
                return this.tableT_Family;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public T_FreeNoteDataTable T_FreeNote {
            get {
                return this.tableT_FreeNote;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public override global::System.Data.DataSet Clone() {
            LifeNoteDataSet cln = ((LifeNoteDataSet)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        internal void InitVars() {
            this.InitVars(true);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        internal void InitVars(bool initTable) {
            this.tableT_Yochokin = ((T_YochokinDataTable)(base.Tables["T_Yochokin"]));
            if ((initTable == true)) {
                if ((this.tableT_Yochokin != null)) {
                    this.tableT_Yochokin.InitVars();
                }
            }
            this.tableT_Tsumitate = ((T_TsumitateDataTable)(base.Tables["T_Tsumitate"]));
            if ((initTable == true)) {
                if ((this.tableT_Tsumitate != null)) {
                    this.tableT_Tsumitate.InitVars();
                }
            }
            this.tableT_MonthlyChotiku = ((T_MonthlyChotikuDataTable)(base.Tables["T_MonthlyChotiku"]));
            if ((initTable == true)) {
                if ((this.tableT_MonthlyChotiku != null)) {
                    this.tableT_MonthlyChotiku.InitVars();
                }
            }
            this.tableT_Hoken = ((T_HokenDataTable)(base.Tables["T_Hoken"]));
            if ((initTable == true)) {
                if ((this.tableT_Hoken != null)) {
                    this.tableT_Hoken.InitVars();
                }
            }
            this.tableT_Myhome = ((T_MyhomeDataTable)(base.Tables["T_Myhome"]));
            if ((initTable == true)) {
                if ((this.tableT_Myhome != null)) {
                    this.tableT_Myhome.InitVars();
                }
            }
            this.tableT_MyhomeLoan = ((T_MyhomeLoanDataTable)(base.Tables["T_MyhomeLoan"]));
            if ((initTable == true)) {
                if ((this.tableT_MyhomeLoan != null)) {
                    this.tableT_MyhomeLoan.InitVars();
                }
            }
            this.tableT_Mycar = ((T_MycarDataTable)(base.Tables["T_Mycar"]));
            if ((initTable == true)) {
                if ((this.tableT_Mycar != null)) {
                    this.tableT_Mycar.InitVars();
                }
            }
            this.tableT_CreditUse = ((T_CreditUseDataTable)(base.Tables["T_CreditUse"]));
            if ((initTable == true)) {
                if ((this.tableT_CreditUse != null)) {
                    this.tableT_CreditUse.InitVars();
                }
            }
            this.tableT_Family = ((T_FamilyDataTable)(base.Tables["T_Family"]));
            if ((initTable == true)) {
                if ((this.tableT_Family != null)) {
                    this.tableT_Family.InitVars();
                }
            }
            this.tableT_FreeNote = ((T_FreeNoteDataTable)(base.Tables["T_FreeNote"]));
            if ((initTable == true)) {
                if ((this.tableT_FreeNote != null)) {
                    this.tableT_FreeNote.InitVars();
                }
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        private void InitClass() {
            this.DataSetName = "LifeNoteDataSet";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/LifeNoteDataSet.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableT_Yochokin = new T_YochokinDataTable();
            base.Tables.Add(this.tableT_Yochokin);
            this.tableT_Tsumitate = new T_TsumitateDataTable();
            base.Tables.Add(this.tableT_Tsumitate);
            this.tableT_MonthlyChotiku = new T_MonthlyChotikuDataTable();
            base.Tables.Add(this.tableT_MonthlyChotiku);
            this.tableT_Hoken = new T_HokenDataTable();
            base.Tables.Add(this.tableT_Hoken);
            this.tableT_Myhome = new T_MyhomeDataTable();
            base.Tables.Add(this.tableT_Myhome);
            this.tableT_MyhomeLoan = new T_MyhomeLoanDataTable();
            base.Tables.Add(this.tableT_MyhomeLoan);
            this.tableT_Mycar = new T_MycarDataTable();
            base.Tables.Add(this.tableT_Mycar);
            this.tableT_CreditUse = new T_CreditUseDataTable();
            base.Tables.Add(this.tableT_CreditUse);
            this.tableT_Family = new T_FamilyDataTable();
            base.Tables.Add(this.tableT_Family);
            this.tableT_FreeNote = new T_FreeNoteDataTable();
            base.Tables.Add(this.tableT_FreeNote);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        
        #region Nested Class T_YochokinDataTable

        /// <summary>
        ///Represents the strongly named DataTable class. (預貯金のひかえ)
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class T_YochokinDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnID;
            
            private global::System.Data.DataColumn columnKinyuKikan;
            
            private global::System.Data.DataColumn columnSyurui;
            
            private global::System.Data.DataColumn columnKouzaBangou;
            
            private global::System.Data.DataColumn columnMeigi;
            
            private global::System.Data.DataColumn columnNensyoZandaka;
            
            private global::System.Data.DataColumn columnNenmatsuZandaka;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public T_YochokinDataTable() {
                this.TableName = "T_Yochokin";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public global::System.Data.DataColumn IDColumn {
                get {
                    return this.columnID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public global::System.Data.DataColumn KinyuKikanColumn {
                get {
                    return this.columnKinyuKikan;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public global::System.Data.DataColumn SyuruiColumn {
                get {
                    return this.columnSyurui;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public global::System.Data.DataColumn KouzaBangouColumn {
                get {
                    return this.columnKouzaBangou;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public global::System.Data.DataColumn MeigiColumn {
                get {
                    return this.columnMeigi;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public global::System.Data.DataColumn NensyoZandakaColumn {
                get {
                    return this.columnNensyoZandaka;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public global::System.Data.DataColumn NenmatsuZandakaColumn {
                get {
                    return this.columnNenmatsuZandaka;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public T_YochokinRow this[int index] {
                get {
                    return ((T_YochokinRow)(this.Rows[index]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public T_YochokinRow NewT_YochokinRow() {
                return ((T_YochokinRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                T_YochokinDataTable cln = ((T_YochokinDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new T_YochokinDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            internal void InitVars() {
                this.columnID = base.Columns["ID"];
                this.columnKinyuKikan = base.Columns["KinyuKikan"];
                this.columnSyurui = base.Columns["Syurui"];
                this.columnKouzaBangou = base.Columns["KouzaBangou"];
                this.columnMeigi = base.Columns["Meigi"];
                this.columnNensyoZandaka = base.Columns["NensyoZandaka"];
                this.columnNenmatsuZandaka = base.Columns["NenmatsuZandaka"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            private void InitClass() {
                this.columnID = new global::System.Data.DataColumn("ID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnKinyuKikan = new global::System.Data.DataColumn("KinyuKikan", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKinyuKikan);
                this.columnSyurui = new global::System.Data.DataColumn("Syurui", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSyurui);
                this.columnKouzaBangou = new global::System.Data.DataColumn("KouzaBangou", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKouzaBangou);
                this.columnMeigi = new global::System.Data.DataColumn("Meigi", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMeigi);
                this.columnNensyoZandaka = new global::System.Data.DataColumn("NensyoZandaka", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNensyoZandaka);
                this.columnNenmatsuZandaka = new global::System.Data.DataColumn("NenmatsuZandaka", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNenmatsuZandaka);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnID}, true));
                // A row added from the grid keeps ID 0 until it is stored and the table is filled again.
                this.columnID.AllowDBNull = false;
                this.columnID.Unique = true;
                this.columnID.DefaultValue = ((int)(0));
                this.columnKinyuKikan.MaxLength = 255;
                this.columnSyurui.MaxLength = 255;
                this.columnKouzaBangou.MaxLength = 255;
                this.columnMeigi.MaxLength = 255;
                this.columnKinyuKikan.Caption = "金融機関・支店名";
                this.columnSyurui.Caption = "種類";
                this.columnKouzaBangou.Caption = "口座番号";
                this.columnMeigi.Caption = "名義";
                this.columnNensyoZandaka.Caption = "年初残高";
                this.columnNenmatsuZandaka.Caption = "年末残高";
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new T_YochokinRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(T_YochokinRow);
            }
        }
        #endregion
        
        #region Nested Class T_TsumitateDataTable

        /// <summary>
        ///Represents the strongly named DataTable class. (積立貯蓄のひかえ)
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class T_TsumitateDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnID;
            
            private global::System.Data.DataColumn columnKinyuKikan;
            
            private global::System.Data.DataColumn columnKinyuSyouhin;
            
            private global::System.Data.DataColumn columnMeigi;
            
            private global::System.Data.DataColumn columnTsumitateMaitsuki;
            
            private global::System.Data.DataColumn columnTsumitateBonus;
            
            private global::System.Data.DataColumn columnRiritsu;
            
            private global::System.Data.DataColumn columnNensyoZandaka;
            
            private global::System.Data.DataColumn columnNenmatsuZandaka;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public T_TsumitateDataTable() {
                this.TableName = "T_Tsumitate";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public global::System.Data.DataColumn IDColumn {
                get {
                    return this.columnID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public global::System.Data.DataColumn KinyuKikanColumn {
                get {
                    return this.columnKinyuKikan;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public global::System.Data.DataColumn KinyuSyouhinColumn {
                get {
                    return this.columnKinyuSyouhin;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public global::System.Data.DataColumn MeigiColumn {
                get {
                    return this.columnMeigi;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public global::System.Data.DataColumn TsumitateMaitsukiColumn {
                get {
                    return this.columnTsumitateMaitsuki;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public global::System.Data.DataColumn TsumitateBonusColumn {
                get {
                    return this.columnTsumitateBonus;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public global::System.Data.DataColumn RiritsuColumn {
                get {
                    return this.columnRiritsu;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public global::System.Data.DataColumn NensyoZandakaColumn {
                get {
                    return this.columnNensyoZandaka;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public global::System.Data.DataColumn NenmatsuZandakaColumn {
                get {
                    return this.columnNenmatsuZandaka;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public T_TsumitateRow this[int index] {
                get {
                    return ((T_TsumitateRow)(this.Rows[index]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public T_TsumitateRow NewT_TsumitateRow() {
                return ((T_TsumitateRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                T_TsumitateDataTable cln = ((T_TsumitateDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new T_TsumitateDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            internal void InitVars() {
                this.columnID = base.Columns["ID"];
                this.columnKinyuKikan = base.Columns["KinyuKikan"];
                this.columnKinyuSyouhin = base.Columns["KinyuSyouhin"];
                this.columnMeigi = base.Columns["Meigi"];
                this.columnTsumitateMaitsuki = base.Columns["TsumitateMaitsuki"];
                this.columnTsumitateBonus = base.Columns["TsumitateBonus"];
                this.columnRiritsu = base.Columns["Riritsu"];
                this.columnNensyoZandaka = base.Columns["NensyoZandaka"];
                this.columnNenmatsuZandaka = base.Columns["NenmatsuZandaka"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            private void InitClass() {
                this.columnID = new global::System.Data.DataColumn("ID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnKinyuKikan = new global::System.Data.DataColumn("KinyuKikan", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKinyuKikan);
                this.columnKinyuSyouhin = new global::System.Data.DataColumn("KinyuSyouhin", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKinyuSyouhin);
                this.columnMeigi = new global::System.Data.DataColumn("Meigi", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMeigi);
                this.columnTsumitateMaitsuki = new global::System.Data.DataColumn("TsumitateMaitsuki", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTsumitateMaitsuki);
                this.columnTsumitateBonus = new global::System.Data.DataColumn("TsumitateBonus", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTsumitateBonus);
                this.columnRiritsu = new global::System.Data.DataColumn("Riritsu", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRiritsu);
                this.columnNensyoZandaka = new global::System.Data.DataColumn("NensyoZandaka", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNensyoZandaka);
                this.columnNenmatsuZandaka = new global::System.Data.DataColumn("NenmatsuZandaka", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNenmatsuZandaka);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnID}, true));
                // A row added from the grid keeps ID 0 until it is stored and the table is filled again.
                this.columnID.AllowDBNull = false;
                this.columnID.Unique = true;
                this.columnID.DefaultValue = ((int)(0));
                this.columnKinyuKikan.MaxLength = 255;
                this.columnKinyuSyouhin.MaxLength = 255;
                this.columnMeigi.MaxLength = 255;
                this.columnKinyuKikan.Caption = "金融機関・支店名";
                this.columnKinyuSyouhin.Caption = "金融商品";
                this.columnMeigi.Caption = "名義";
                this.columnTsumitateMaitsuki.Caption = "積立額 毎月";
                this.columnTsumitateBonus.Caption = "積立額 ボーナス";
                this.columnRiritsu.Caption = "利率";
                this.columnNensyoZandaka.Caption = "年初残高";
                this.columnNenmatsuZandaka.Caption = "年末残高";
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new T_TsumitateRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(T_TsumitateRow);
            }
        }
        #endregion
        
        #region Nested Class T_MonthlyChotikuDataTable

        /// <summary>
        ///Represents the strongly named DataTable class. (月々の貯蓄の記録)
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class T_MonthlyChotikuDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnID;
            
            private global::System.Data.DataColumn columnNengetsu;
            
            private global::System.Data.DataColumn columnChotikuGaku;
            
            private global::System.Data.DataColumn columnZandaka;
            
            private global::System.Data.DataColumn columnMemo;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public T_MonthlyChotikuDataTable() {
                this.TableName = "T_MonthlyChotiku";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public global::System.Data.DataColumn IDColumn {
                get {
                    return this.columnID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public global::System.Data.DataColumn NengetsuColumn {
                get {
                    return this.columnNengetsu;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public global::System.Data.DataColumn ChotikuGakuColumn {
                get {
                    return this.columnChotikuGaku;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public global::System.Data.DataColumn ZandakaColumn {
                get {
                    return this.columnZandaka;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public global::System.Data.DataColumn MemoColumn {
                get {
                    return this.columnMemo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public T_MonthlyChotikuRow this[int index] {
                get {
                    return ((T_MonthlyChotikuRow)(this.Rows[index]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public T_MonthlyChotikuRow NewT_MonthlyChotikuRow() {
                return ((T_MonthlyChotikuRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                T_MonthlyChotikuDataTable cln = ((T_MonthlyChotikuDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new T_MonthlyChotikuDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            internal void InitVars() {
                this.columnID = base.Columns["ID"];
                this.columnNengetsu = base.Columns["Nengetsu"];
                this.columnChotikuGaku = base.Columns["ChotikuGaku"];
                this.columnZandaka = base.Columns["Zandaka"];
                this.columnMemo = base.Columns["Memo"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            private void InitClass() {
                this.columnID = new global::System.Data.DataColumn("ID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnNengetsu = new global::System.Data.DataColumn("Nengetsu", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNengetsu);
                this.columnChotikuGaku = new global::System.Data.DataColumn("ChotikuGaku", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnChotikuGaku);
                this.columnZandaka = new global::System.Data.DataColumn("Zandaka", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnZandaka);
                this.columnMemo = new global::System.Data.DataColumn("Memo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMemo);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnID}, true));
                // A row added from the grid keeps ID 0 until it is stored and the table is filled again.
                this.columnID.AllowDBNull = false;
                this.columnID.Unique = true;
                this.columnID.DefaultValue = ((int)(0));
                this.columnMemo.MaxLength = 255;
                this.columnNengetsu.Caption = "年月";
                this.columnChotikuGaku.Caption = "貯蓄額";
                this.columnZandaka.Caption = "残高";
                this.columnMemo.Caption = "メモ";
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new T_MonthlyChotikuRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(T_MonthlyChotikuRow);
            }
        }
        #endregion
        
        #region Nested Class T_HokenDataTable

        /// <summary>
        ///Represents the strongly named DataTable class. (保険のひかえ)
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class T_HokenDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnID;
            
            private global::System.Data.DataColumn columnHihokensya;
            
            private global::System.Data.DataColumn columnHokenGaisya;
            
            private global::System.Data.DataColumn columnHokenSyurui;
            
            private global::System.Data.DataColumn columnHosyouKikan;
            
            private global::System.Data.DataColumn columnHokenryou;
            
            private global::System.Data.DataColumn columnShiharaiHouhou;
            
            private global::System.Data.DataColumn columnByoukiShibou;
            
            private global::System.Data.DataColumn columnSaigaiShibou;
            
            private global::System.Data.DataColumn columnNyuinNichigaku;
            
            private global::System.Data.DataColumn columnSonota;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public T_HokenDataTable() {
                this.TableName = "T_Hoken";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public global::System.Data.DataColumn IDColumn {
                get {
                    return this.columnID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public global::System.Data.DataColumn HihokensyaColumn {
                get {
                    return this.columnHihokensya;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public global::System.Data.DataColumn HokenGaisyaColumn {
                get {
                    return this.columnHokenGaisya;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public global::System.Data.DataColumn HokenSyuruiColumn {
                get {
                    return this.columnHokenSyurui;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public global::System.Data.DataColumn HosyouKikanColumn {
                get {
                    return this.columnHosyouKikan;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public global::System.Data.DataColumn HokenryouColumn {
                get {
                    return this.columnHokenryou;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public global::System.Data.DataColumn ShiharaiHouhouColumn {
                get {
                    return this.columnShiharaiHouhou;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public global::System.Data.DataColumn ByoukiShibouColumn {
                get {
                    return this.columnByoukiShibou;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public global::System.Data.DataColumn SaigaiShibouColumn {
                get {
                    return this.columnSaigaiShibou;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public global::System.Data.DataColumn NyuinNichigakuColumn {
                get {
                    return this.columnNyuinNichigaku;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public global::System.Data.DataColumn SonotaColumn {
                get {
                    return this.columnSonota;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public T_HokenRow this[int index] {
                get {
                    return ((T_HokenRow)(this.Rows[index]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public T_HokenRow NewT_HokenRow() {
                return ((T_HokenRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                T_HokenDataTable cln = ((T_HokenDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new T_HokenDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            internal void InitVars() {
                this.columnID = base.Columns["ID"];
                this.columnHihokensya = base.Columns["Hihokensya"];
                this.columnHokenGaisya = base.Columns["HokenGaisya"];
                this.columnHokenSyurui = base.Columns["HokenSyurui"];
                this.columnHosyouKikan = base.Columns["HosyouKikan"];
                this.columnHokenryou = base.Columns["Hokenryou"];
                this.columnShiharaiHouhou = base.Columns["ShiharaiHouhou"];
                this.columnByoukiShibou = base.Columns["ByoukiShibou"];
                this.columnSaigaiShibou = base.Columns["SaigaiShibou"];
                this.columnNyuinNichigaku = base.Columns["NyuinNichigaku"];
                this.columnSonota = base.Columns["Sonota"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            private void InitClass() {
                this.columnID = new global::System.Data.DataColumn("ID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnHihokensya = new global::System.Data.DataColumn("Hihokensya", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHihokensya);
                this.columnHokenGaisya = new global::System.Data.DataColumn("HokenGaisya", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHokenGaisya);
                this.columnHokenSyurui = new global::System.Data.DataColumn("HokenSyurui", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHokenSyurui);
                this.columnHosyouKikan = new global::System.Data.DataColumn("HosyouKikan", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHosyouKikan);
                this.columnHokenryou = new global::System.Data.DataColumn("Hokenryou", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHokenryou);
                this.columnShiharaiHouhou = new global::System.Data.DataColumn("ShiharaiHouhou", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShiharaiHouhou);
                this.columnByoukiShibou = new global::System.Data.DataColumn("ByoukiShibou", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnByoukiShibou);
                this.columnSaigaiShibou = new global::System.Data.DataColumn("SaigaiShibou", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSaigaiShibou);
                this.columnNyuinNichigaku = new global::System.Data.DataColumn("NyuinNichigaku", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNyuinNichigaku);
                this.columnSonota = new global::System.Data.DataColumn("Sonota", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSonota);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnID}, true));
                // A row added from the grid keeps ID 0 until it is stored and the table is filled again.
                this.columnID.AllowDBNull = false;
                this.columnID.Unique = true;
                this.columnID.DefaultValue = ((int)(0));
                this.columnHihokensya.MaxLength = 255;
                this.columnHokenGaisya.MaxLength = 255;
                this.columnHokenSyurui.MaxLength = 255;
                this.columnHosyouKikan.MaxLength = 255;
                this.columnShiharaiHouhou.MaxLength = 255;
                this.columnSonota.MaxLength = 255;
                this.columnHihokensya.Caption = "被保険者";
                this.columnHokenGaisya.Caption = "保険会社";
                this.columnHokenSyurui.Caption = "保険の種類や名称";
                this.columnHosyouKikan.Caption = "保障期間";
                this.columnHokenryou.Caption = "保険料";
                this.columnShiharaiHouhou.Caption = "支払方法";
                this.columnByoukiShibou.Caption = "死亡保障 病気死亡";
                this.columnSaigaiShibou.Caption = "死亡保障 災害死亡";
                this.columnNyuinNichigaku.Caption = "医療保障(入院日額)";
                this.columnSonota.Caption = "その他";
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new T_HokenRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(T_HokenRow);
            }
        }
        #endregion
        
        #region Nested Class T_MyhomeDataTable

        /// <summary>
        ///Represents the strongly named DataTable class. (マイホーム 取得情報 (1行))
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class T_MyhomeDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnID;
            
            private global::System.Data.DataColumn columnSyutokuBi;
            
            private global::System.Data.DataColumn columnAtamakin;
            
            private global::System.Data.DataColumn columnLoangaku;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public T_MyhomeDataTable() {
                this.TableName = "T_Myhome";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public global::System.Data.DataColumn IDColumn {
                get {
                    return this.columnID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public global::System.Data.DataColumn SyutokuBiColumn {
                get {
                    return this.columnSyutokuBi;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public global::System.Data.DataColumn AtamakinColumn {
                get {
                    return this.columnAtamakin;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public global::System.Data.DataColumn LoangakuColumn {
                get {
                    return this.columnLoangaku;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public T_MyhomeRow this[int index] {
                get {
                    return ((T_MyhomeRow)(this.Rows[index]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public T_MyhomeRow NewT_MyhomeRow() {
                return ((T_MyhomeRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                T_MyhomeDataTable cln = ((T_MyhomeDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new T_MyhomeDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            internal void InitVars() {
                this.columnID = base.Columns["ID"];
                this.columnSyutokuBi = base.Columns["SyutokuBi"];
                this.columnAtamakin = base.Columns["Atamakin"];
                this.columnLoangaku = base.Columns["Loangaku"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            private void InitClass() {
                this.columnID = new global::System.Data.DataColumn("ID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnSyutokuBi = new global::System.Data.DataColumn("SyutokuBi", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSyutokuBi);
                this.columnAtamakin = new global::System.Data.DataColumn("Atamakin", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAtamakin);
                this.columnLoangaku = new global::System.Data.DataColumn("Loangaku", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLoangaku);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnID}, true));
                // A row added from the grid keeps ID 0 until it is stored and the table is filled again.
                this.columnID.AllowDBNull = false;
                this.columnID.Unique = true;
                this.columnID.DefaultValue = ((int)(0));
                this.columnSyutokuBi.Caption = "取得年月日";
                this.columnAtamakin.Caption = "頭金";
                this.columnLoangaku.Caption = "ローン組入額";
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new T_MyhomeRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(T_MyhomeRow);
            }
        }
        #endregion
        
        #region Nested Class T_MyhomeLoanDataTable

        /// <summary>
        ///Represents the strongly named DataTable class. (マイホームのローン)
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class T_MyhomeLoanDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnID;
            
            private global::System.Data.DataColumn columnKariiresaki;
            
            private global::System.Data.DataColumn columnKariiregaku;
            
            private global::System.Data.DataColumn columnKinri;
            
            private global::System.Data.DataColumn columnHensaiKikan;
            
            private global::System.Data.DataColumn columnKansaiBi;
            
            private global::System.Data.DataColumn columnHensaiMaitsuki;
            
            private global::System.Data.DataColumn columnHensaiBonus;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public T_MyhomeLoanDataTable() {
                this.TableName = "T_MyhomeLoan";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public global::System.Data.DataColumn IDColumn {
                get {
                    return this.columnID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public global::System.Data.DataColumn KariiresakiColumn {
                get {
                    return this.columnKariiresaki;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public global::System.Data.DataColumn KariiregakuColumn {
                get {
                    return this.columnKariiregaku;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public global::System.Data.DataColumn KinriColumn {
                get {
                    return this.columnKinri;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public global::System.Data.DataColumn HensaiKikanColumn {
                get {
                    return this.columnHensaiKikan;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public global::System.Data.DataColumn KansaiBiColumn {
                get {
                    return this.columnKansaiBi;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public global::System.Data.DataColumn HensaiMaitsukiColumn {
                get {
                    return this.columnHensaiMaitsuki;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public global::System.Data.DataColumn HensaiBonusColumn {
                get {
                    return this.columnHensaiBonus;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public T_MyhomeLoanRow this[int index] {
                get {
                    return ((T_MyhomeLoanRow)(this.Rows[index]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public T_MyhomeLoanRow NewT_MyhomeLoanRow() {
                return ((T_MyhomeLoanRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                T_MyhomeLoanDataTable cln = ((T_MyhomeLoanDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new T_MyhomeLoanDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            internal void InitVars() {
                this.columnID = base.Columns["ID"];
                this.columnKariiresaki = base.Columns["Kariiresaki"];
                this.columnKariiregaku = base.Columns["Kariiregaku"];
                this.columnKinri = base.Columns["Kinri"];
                this.columnHensaiKikan = base.Columns["HensaiKikan"];
                this.columnKansaiBi = base.Columns["KansaiBi"];
                this.columnHensaiMaitsuki = base.Columns["HensaiMaitsuki"];
                this.columnHensaiBonus = base.Columns["HensaiBonus"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            private void InitClass() {
                this.columnID = new global::System.Data.DataColumn("ID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnKariiresaki = new global::System.Data.DataColumn("Kariiresaki", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKariiresaki);
                this.columnKariiregaku = new global::System.Data.DataColumn("Kariiregaku", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKariiregaku);
                this.columnKinri = new global::System.Data.DataColumn("Kinri", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKinri);
                this.columnHensaiKikan = new global::System.Data.DataColumn("HensaiKikan", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHensaiKikan);
                this.columnKansaiBi = new global::System.Data.DataColumn("KansaiBi", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKansaiBi);
                this.columnHensaiMaitsuki = new global::System.Data.DataColumn("HensaiMaitsuki", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHensaiMaitsuki);
                this.columnHensaiBonus = new global::System.Data.DataColumn("HensaiBonus", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHensaiBonus);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnID}, true));
                // A row added from the grid keeps ID 0 until it is stored and the table is filled again.
                this.columnID.AllowDBNull = false;
                this.columnID.Unique = true;
                this.columnID.DefaultValue = ((int)(0));
                this.columnKariiresaki.MaxLength = 255;
                this.columnHensaiKikan.MaxLength = 255;
                this.columnKariiresaki.Caption = "借入先";
                this.columnKariiregaku.Caption = "借入額";
                this.columnKinri.Caption = "金利";
                this.columnHensaiKikan.Caption = "返済期間";
                this.columnKansaiBi.Caption = "ローン完済日";
                this.columnHensaiMaitsuki.Caption = "返済額 毎月";
                this.columnHensaiBonus.Caption = "返済額 ボーナス時";
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new T_MyhomeLoanRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(T_MyhomeLoanRow);
            }
        }
        #endregion
        
        #region Nested Class T_MycarDataTable

        /// <summary>
        ///Represents the strongly named DataTable class. (マイカーメモ)
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class T_MycarDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnID;
            
            private global::System.Data.DataColumn columnSyasyu;
            
            private global::System.Data.DataColumn columnNenshiki;
            
            private global::System.Data.DataColumn columnKounyuBi;
            
            private global::System.Data.DataColumn columnKounyuKakaku;
            
            private global::System.Data.DataColumn columnLoangaku;
            
            private global::System.Data.DataColumn columnKinri;
            
            private global::System.Data.DataColumn columnKansaiBi;
            
            private global::System.Data.DataColumn columnHensaiMaitsuki;
            
            private global::System.Data.DataColumn columnHensaiBonus;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public T_MycarDataTable() {
                this.TableName = "T_Mycar";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public global::System.Data.DataColumn IDColumn {
                get {
                    return this.columnID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public global::System.Data.DataColumn SyasyuColumn {
                get {
                    return this.columnSyasyu;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public global::System.Data.DataColumn NenshikiColumn {
                get {
                    return this.columnNenshiki;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public global::System.Data.DataColumn KounyuBiColumn {
                get {
                    return this.columnKounyuBi;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public global::System.Data.DataColumn KounyuKakakuColumn {
                get {
                    return this.columnKounyuKakaku;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public global::System.Data.DataColumn LoangakuColumn {
                get {
                    return this.columnLoangaku;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public global::System.Data.DataColumn KinriColumn {
                get {
                    return this.columnKinri;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public global::System.Data.DataColumn KansaiBiColumn {
                get {
                    return this.columnKansaiBi;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public global::System.Data.DataColumn HensaiMaitsukiColumn {
                get {
                    return this.columnHensaiMaitsuki;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public global::System.Data.DataColumn HensaiBonusColumn {
                get {
                    return this.columnHensaiBonus;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public T_MycarRow this[int index] {
                get {
                    return ((T_MycarRow)(this.Rows[index]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public T_MycarRow NewT_MycarRow() {
                return ((T_MycarRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                T_MycarDataTable cln = ((T_MycarDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new T_MycarDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            internal void InitVars() {
                this.columnID = base.Columns["ID"];
                this.columnSyasyu = base.Columns["Syasyu"];
                this.columnNenshiki = base.Columns["Nenshiki"];
                this.columnKounyuBi = base.Columns["KounyuBi"];
                this.columnKounyuKakaku = base.Columns["KounyuKakaku"];
                this.columnLoangaku = base.Columns["Loangaku"];
                this.columnKinri = base.Columns["Kinri"];
                this.columnKansaiBi = base.Columns["KansaiBi"];
                this.columnHensaiMaitsuki = base.Columns["HensaiMaitsuki"];
                this.columnHensaiBonus = base.Columns["HensaiBonus"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            private void InitClass() {
                this.columnID = new global::System.Data.DataColumn("ID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnSyasyu = new global::System.Data.DataColumn("Syasyu", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSyasyu);
                this.columnNenshiki = new global::System.Data.DataColumn("Nenshiki", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNenshiki);
                this.columnKounyuBi = new global::System.Data.DataColumn("KounyuBi", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKounyuBi);
                this.columnKounyuKakaku = new global::System.Data.DataColumn("KounyuKakaku", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKounyuKakaku);
                this.columnLoangaku = new global::System.Data.DataColumn("Loangaku", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLoangaku);
                this.columnKinri = new global::System.Data.DataColumn("Kinri", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKinri);
                this.columnKansaiBi = new global::System.Data.DataColumn("KansaiBi", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKansaiBi);
                this.columnHensaiMaitsuki = new global::System.Data.DataColumn("HensaiMaitsuki", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHensaiMaitsuki);
                this.columnHensaiBonus = new global::System.Data.DataColumn("HensaiBonus", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHensaiBonus);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnID}, true));
                // A row added from the grid keeps ID 0 until it is stored and the table is filled again.
                this.columnID.AllowDBNull = false;
                this.columnID.Unique = true;
                this.columnID.DefaultValue = ((int)(0));
                this.columnSyasyu.MaxLength = 255;
                this.columnNenshiki.MaxLength = 255;
                this.columnSyasyu.Caption = "車種";
                this.columnNenshiki.Caption = "年式";
                this.columnKounyuBi.Caption = "購入年月日";
                this.columnKounyuKakaku.Caption = "購入価格";
                this.columnLoangaku.Caption = "ローン金額";
                this.columnKinri.Caption = "金利";
                this.columnKansaiBi.Caption = "ローン完済日";
                this.columnHensaiMaitsuki.Caption = "返済額 毎月";
                this.columnHensaiBonus.Caption = "返済額 ボーナス時";
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new T_MycarRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(T_MycarRow);
            }
        }
        #endregion
        
        #region Nested Class T_CreditUseDataTable

        /// <summary>
        ///Represents the strongly named DataTable class. (クレジットカードのひかえ)
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class T_CreditUseDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnID;
            
            private global::System.Data.DataColumn columnRiyouBi;
            
            private global::System.Data.DataColumn columnCardMei;
            
            private global::System.Data.DataColumn columnRiyouSaki;
            
            private global::System.Data.DataColumn columnKingaku;
            
            private global::System.Data.DataColumn columnShiharaiHouhou;
            
            private global::System.Data.DataColumn columnShiharaiKaisu;
            
            private global::System.Data.DataColumn columnBikou;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public T_CreditUseDataTable() {
                this.TableName = "T_CreditUse";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public global::System.Data.DataColumn IDColumn {
                get {
                    return this.columnID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public global::System.Data.DataColumn RiyouBiColumn {
                get {
                    return this.columnRiyouBi;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public global::System.Data.DataColumn CardMeiColumn {
                get {
                    return this.columnCardMei;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public global::System.Data.DataColumn RiyouSakiColumn {
                get {
                    return this.columnRiyouSaki;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public global::System.Data.DataColumn KingakuColumn {
                get {
                    return this.columnKingaku;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public global::System.Data.DataColumn ShiharaiHouhouColumn {
                get {
                    return this.columnShiharaiHouhou;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public global::System.Data.DataColumn ShiharaiKaisuColumn {
                get {
                    return this.columnShiharaiKaisu;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public global::System.Data.DataColumn BikouColumn {
                get {
                    return this.columnBikou;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public T_CreditUseRow this[int index] {
                get {
                    return ((T_CreditUseRow)(this.Rows[index]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public T_CreditUseRow NewT_CreditUseRow() {
                return ((T_CreditUseRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                T_CreditUseDataTable cln = ((T_CreditUseDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new T_CreditUseDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            internal void InitVars() {
                this.columnID = base.Columns["ID"];
                this.columnRiyouBi = base.Columns["RiyouBi"];
                this.columnCardMei = base.Columns["CardMei"];
                this.columnRiyouSaki = base.Columns["RiyouSaki"];
                this.columnKingaku = base.Columns["Kingaku"];
                this.columnShiharaiHouhou = base.Columns["ShiharaiHouhou"];
                this.columnShiharaiKaisu = base.Columns["ShiharaiKaisu"];
                this.columnBikou = base.Columns["Bikou"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            private void InitClass() {
                this.columnID = new global::System.Data.DataColumn("ID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnRiyouBi = new global::System.Data.DataColumn("RiyouBi", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRiyouBi);
                this.columnCardMei = new global::System.Data.DataColumn("CardMei", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCardMei);
                this.columnRiyouSaki = new global::System.Data.DataColumn("RiyouSaki", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRiyouSaki);
                this.columnKingaku = new global::System.Data.DataColumn("Kingaku", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKingaku);
                this.columnShiharaiHouhou = new global::System.Data.DataColumn("ShiharaiHouhou", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShiharaiHouhou);
                this.columnShiharaiKaisu = new global::System.Data.DataColumn("ShiharaiKaisu", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShiharaiKaisu);
                this.columnBikou = new global::System.Data.DataColumn("Bikou", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBikou);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnID}, true));
                // A row added from the grid keeps ID 0 until it is stored and the table is filled again.
                this.columnID.AllowDBNull = false;
                this.columnID.Unique = true;
                this.columnID.DefaultValue = ((int)(0));
                this.columnCardMei.MaxLength = 255;
                this.columnRiyouSaki.MaxLength = 255;
                this.columnShiharaiHouhou.MaxLength = 255;
                this.columnBikou.MaxLength = 255;
                this.columnRiyouBi.Caption = "利用日";
                this.columnCardMei.Caption = "カード名";
                this.columnRiyouSaki.Caption = "利用先";
                this.columnKingaku.Caption = "利用金額";
                this.columnShiharaiHouhou.Caption = "支払方法";
                this.columnShiharaiKaisu.Caption = "支払回数";
                this.columnBikou.Caption = "備考";
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new T_CreditUseRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(T_CreditUseRow);
            }
        }
        #endregion
        
        #region Nested Class T_FamilyDataTable

        /// <summary>
        ///Represents the strongly named DataTable class. (ファミリーメモ)
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class T_FamilyDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnID;
            
            private global::System.Data.DataColumn columnShimei;
            
            private global::System.Data.DataColumn columnZokugara;
            
            private global::System.Data.DataColumn columnSeinenGappi;
            
            private global::System.Data.DataColumn columnKetsuekigata;
            
            private global::System.Data.DataColumn columnRenrakusaki;
            
            private global::System.Data.DataColumn columnMemo;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public T_FamilyDataTable() {
                this.TableName = "T_Family";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public global::System.Data.DataColumn IDColumn {
                get {
                    return this.columnID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public global::System.Data.DataColumn ShimeiColumn {
                get {
                    return this.columnShimei;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public global::System.Data.DataColumn ZokugaraColumn {
                get {
                    return this.columnZokugara;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public global::System.Data.DataColumn SeinenGappiColumn {
                get {
                    return this.columnSeinenGappi;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public global::System.Data.DataColumn KetsuekigataColumn {
                get {
                    return this.columnKetsuekigata;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public global::System.Data.DataColumn RenrakusakiColumn {
                get {
                    return this.columnRenrakusaki;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public global::System.Data.DataColumn MemoColumn {
                get {
                    return this.columnMemo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public T_FamilyRow this[int index] {
                get {
                    return ((T_FamilyRow)(this.Rows[index]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public T_FamilyRow NewT_FamilyRow() {
                return ((T_FamilyRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                T_FamilyDataTable cln = ((T_FamilyDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new T_FamilyDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            internal void InitVars() {
                this.columnID = base.Columns["ID"];
                this.columnShimei = base.Columns["Shimei"];
                this.columnZokugara = base.Columns["Zokugara"];
                this.columnSeinenGappi = base.Columns["SeinenGappi"];
                this.columnKetsuekigata = base.Columns["Ketsuekigata"];
                this.columnRenrakusaki = base.Columns["Renrakusaki"];
                this.columnMemo = base.Columns["Memo"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            private void InitClass() {
                this.columnID = new global::System.Data.DataColumn("ID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnShimei = new global::System.Data.DataColumn("Shimei", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShimei);
                this.columnZokugara = new global::System.Data.DataColumn("Zokugara", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnZokugara);
                this.columnSeinenGappi = new global::System.Data.DataColumn("SeinenGappi", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSeinenGappi);
                this.columnKetsuekigata = new global::System.Data.DataColumn("Ketsuekigata", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKetsuekigata);
                this.columnRenrakusaki = new global::System.Data.DataColumn("Renrakusaki", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRenrakusaki);
                this.columnMemo = new global::System.Data.DataColumn("Memo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMemo);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnID}, true));
                // A row added from the grid keeps ID 0 until it is stored and the table is filled again.
                this.columnID.AllowDBNull = false;
                this.columnID.Unique = true;
                this.columnID.DefaultValue = ((int)(0));
                this.columnShimei.MaxLength = 255;
                this.columnZokugara.MaxLength = 255;
                this.columnKetsuekigata.MaxLength = 255;
                this.columnRenrakusaki.MaxLength = 255;
                this.columnMemo.MaxLength = 255;
                this.columnShimei.Caption = "氏名";
                this.columnZokugara.Caption = "続柄";
                this.columnSeinenGappi.Caption = "生年月日";
                this.columnKetsuekigata.Caption = "血液型";
                this.columnRenrakusaki.Caption = "連絡先";
                this.columnMemo.Caption = "メモ";
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new T_FamilyRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(T_FamilyRow);
            }
        }
        #endregion
        
        #region Nested Class T_FreeNoteDataTable

        /// <summary>
        ///Represents the strongly named DataTable class. (フリーノート)
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class T_FreeNoteDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnID;
            
            private global::System.Data.DataColumn columnHiduke;
            
            private global::System.Data.DataColumn columnTitle;
            
            private global::System.Data.DataColumn columnNaiyou;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public T_FreeNoteDataTable() {
                this.TableName = "T_FreeNote";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public global::System.Data.DataColumn IDColumn {
                get {
                    return this.columnID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public global::System.Data.DataColumn HidukeColumn {
                get {
                    return this.columnHiduke;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public global::System.Data.DataColumn TitleColumn {
                get {
                    return this.columnTitle;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public global::System.Data.DataColumn NaiyouColumn {
                get {
                    return this.columnNaiyou;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public T_FreeNoteRow this[int index] {
                get {
                    return ((T_FreeNoteRow)(this.Rows[index]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public T_FreeNoteRow NewT_FreeNoteRow() {
                return ((T_FreeNoteRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                T_FreeNoteDataTable cln = ((T_FreeNoteDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new T_FreeNoteDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            internal void InitVars() {
                this.columnID = base.Columns["ID"];
                this.columnHiduke = base.Columns["Hiduke"];
                this.columnTitle = base.Columns["Title"];
                this.columnNaiyou = base.Columns["Naiyou"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            private void InitClass() {
                this.columnID = new global::System.Data.DataColumn("ID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnHiduke = new global::System.Data.DataColumn("Hiduke", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHiduke);
                this.columnTitle = new global::System.Data.DataColumn("Title", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTitle);
                this.columnNaiyou = new global::System.Data.DataColumn("Naiyou", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNaiyou);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnID}, true));
                // A row added from the grid keeps ID 0 until it is stored and the table is filled again.
                this.columnID.AllowDBNull = false;
                this.columnID.Unique = true;
                this.columnID.DefaultValue = ((int)(0));
                this.columnTitle.MaxLength = 255;
                this.columnHiduke.Caption = "日付";
                this.columnTitle.Caption = "タイトル";
                this.columnNaiyou.Caption = "内容";
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new T_FreeNoteRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(T_FreeNoteRow);
            }
        }
        #endregion
        
        #region Nested Class T_YochokinRow

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class T_YochokinRow : global::System.Data.DataRow {
            
            private T_YochokinDataTable tableT_Yochokin;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            internal T_YochokinRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableT_Yochokin = ((T_YochokinDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public int ID {
                get {
                    return ((int)(this[this.tableT_Yochokin.IDColumn]));
                }
                set {
                    this[this.tableT_Yochokin.IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public string KinyuKikan {
                get {
                    try {
                        return ((string)(this[this.tableT_Yochokin.KinyuKikanColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'T_Yochokin\' にある列 \'KinyuKikan\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableT_Yochokin.KinyuKikanColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public string Syurui {
                get {
                    try {
                        return ((string)(this[this.tableT_Yochokin.SyuruiColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'T_Yochokin\' にある列 \'Syurui\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableT_Yochokin.SyuruiColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public string KouzaBangou {
                get {
                    try {
                        return ((string)(this[this.tableT_Yochokin.KouzaBangouColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'T_Yochokin\' にある列 \'KouzaBangou\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableT_Yochokin.KouzaBangouColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public string Meigi {
                get {
                    try {
                        return ((string)(this[this.tableT_Yochokin.MeigiColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'T_Yochokin\' にある列 \'Meigi\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableT_Yochokin.MeigiColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public decimal NensyoZandaka {
                get {
                    try {
                        return ((decimal)(this[this.tableT_Yochokin.NensyoZandakaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'T_Yochokin\' にある列 \'NensyoZandaka\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableT_Yochokin.NensyoZandakaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public decimal NenmatsuZandaka {
                get {
                    try {
                        return ((decimal)(this[this.tableT_Yochokin.NenmatsuZandakaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'T_Yochokin\' にある列 \'NenmatsuZandaka\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableT_Yochokin.NenmatsuZandakaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public bool IsKinyuKikanNull() {
                return this.IsNull(this.tableT_Yochokin.KinyuKikanColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public void SetKinyuKikanNull() {
                this[this.tableT_Yochokin.KinyuKikanColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public bool IsSyuruiNull() {
                return this.IsNull(this.tableT_Yochokin.SyuruiColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public void SetSyuruiNull() {
                this[this.tableT_Yochokin.SyuruiColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public bool IsKouzaBangouNull() {
                return this.IsNull(this.tableT_Yochokin.KouzaBangouColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public void SetKouzaBangouNull() {
                this[this.tableT_Yochokin.KouzaBangouColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public bool IsMeigiNull() {
                return this.IsNull(this.tableT_Yochokin.MeigiColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public void SetMeigiNull() {
                this[this.tableT_Yochokin.MeigiColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public bool IsNensyoZandakaNull() {
                return this.IsNull(this.tableT_Yochokin.NensyoZandakaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public void SetNensyoZandakaNull() {
                this[this.tableT_Yochokin.NensyoZandakaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public bool IsNenmatsuZandakaNull() {
                return this.IsNull(this.tableT_Yochokin.NenmatsuZandakaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public void SetNenmatsuZandakaNull() {
                this[this.tableT_Yochokin.NenmatsuZandakaColumn] = global::System.Convert.DBNull;
            }
        }
        #endregion
        
        #region Nested Class T_TsumitateRow

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class T_TsumitateRow : global::System.Data.DataRow {
            
            private T_TsumitateDataTable tableT_Tsumitate;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            internal T_TsumitateRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableT_Tsumitate = ((T_TsumitateDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public int ID {
                get {
                    return ((int)(this[this.tableT_Tsumitate.IDColumn]));
                }
                set {
                    this[this.tableT_Tsumitate.IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public string KinyuKikan {
                get {
                    try {
                        return ((string)(this[this.tableT_Tsumitate.KinyuKikanColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'T_Tsumitate\' にある列 \'KinyuKikan\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableT_Tsumitate.KinyuKikanColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public string KinyuSyouhin {
                get {
                    try {
                        return ((string)(this[this.tableT_Tsumitate.KinyuSyouhinColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'T_Tsumitate\' にある列 \'KinyuSyouhin\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableT_Tsumitate.KinyuSyouhinColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public string Meigi {
                get {
                    try {
                        return ((string)(this[this.tableT_Tsumitate.MeigiColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'T_Tsumitate\' にある列 \'Meigi\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableT_Tsumitate.MeigiColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public decimal TsumitateMaitsuki {
                get {
                    try {
                        return ((decimal)(this[this.tableT_Tsumitate.TsumitateMaitsukiColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'T_Tsumitate\' にある列 \'TsumitateMaitsuki\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableT_Tsumitate.TsumitateMaitsukiColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public decimal TsumitateBonus {
                get {
                    try {
                        return ((decimal)(this[this.tableT_Tsumitate.TsumitateBonusColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'T_Tsumitate\' にある列 \'TsumitateBonus\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableT_Tsumitate.TsumitateBonusColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public decimal Riritsu {
                get {
                    try {
                        return ((decimal)(this[this.tableT_Tsumitate.RiritsuColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'T_Tsumitate\' にある列 \'Riritsu\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableT_Tsumitate.RiritsuColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public decimal NensyoZandaka {
                get {
                    try {
                        return ((decimal)(this[this.tableT_Tsumitate.NensyoZandakaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'T_Tsumitate\' にある列 \'NensyoZandaka\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableT_Tsumitate.NensyoZandakaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public decimal NenmatsuZandaka {
                get {
                    try {
                        return ((decimal)(this[this.tableT_Tsumitate.NenmatsuZandakaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'T_Tsumitate\' にある列 \'NenmatsuZandaka\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableT_Tsumitate.NenmatsuZandakaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public bool IsKinyuKikanNull() {
                return this.IsNull(this.tableT_Tsumitate.KinyuKikanColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public void SetKinyuKikanNull() {
                this[this.tableT_Tsumitate.KinyuKikanColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public bool IsKinyuSyouhinNull() {
                return this.IsNull(this.tableT_Tsumitate.KinyuSyouhinColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public void SetKinyuSyouhinNull() {
                this[this.tableT_Tsumitate.KinyuSyouhinColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public bool IsMeigiNull() {
                return this.IsNull(this.tableT_Tsumitate.MeigiColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public void SetMeigiNull() {
                this[this.tableT_Tsumitate.MeigiColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public bool IsTsumitateMaitsukiNull() {
                return this.IsNull(this.tableT_Tsumitate.TsumitateMaitsukiColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public void SetTsumitateMaitsukiNull() {
                this[this.tableT_Tsumitate.TsumitateMaitsukiColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public bool IsTsumitateBonusNull() {
                return this.IsNull(this.tableT_Tsumitate.TsumitateBonusColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public void SetTsumitateBonusNull() {
                this[this.tableT_Tsumitate.TsumitateBonusColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public bool IsRiritsuNull() {
                return this.IsNull(this.tableT_Tsumitate.RiritsuColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public void SetRiritsuNull() {
                this[this.tableT_Tsumitate.RiritsuColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public bool IsNensyoZandakaNull() {
                return this.IsNull(this.tableT_Tsumitate.NensyoZandakaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public void SetNensyoZandakaNull() {
                this[this.tableT_Tsumitate.NensyoZandakaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public bool IsNenmatsuZandakaNull() {
                return this.IsNull(this.tableT_Tsumitate.NenmatsuZandakaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public void SetNenmatsuZandakaNull() {
                this[this.tableT_Tsumitate.NenmatsuZandakaColumn] = global::System.Convert.DBNull;
            }
        }
        #endregion
        
        #region Nested Class T_MonthlyChotikuRow

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class T_MonthlyChotikuRow : global::System.Data.DataRow {
            
            private T_MonthlyChotikuDataTable tableT_MonthlyChotiku;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            internal T_MonthlyChotikuRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableT_MonthlyChotiku = ((T_MonthlyChotikuDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public int ID {
                get {
                    return ((int)(this[this.tableT_MonthlyChotiku.IDColumn]));
                }
                set {
                    this[this.tableT_MonthlyChotiku.IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public global::System.DateTime Nengetsu {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableT_MonthlyChotiku.NengetsuColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'T_MonthlyChotiku\' にある列 \'Nengetsu\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableT_MonthlyChotiku.NengetsuColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public decimal ChotikuGaku {
                get {
                    try {
                        return ((decimal)(this[this.tableT_MonthlyChotiku.ChotikuGakuColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'T_MonthlyChotiku\' にある列 \'ChotikuGaku\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableT_MonthlyChotiku.ChotikuGakuColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public decimal Zandaka {
                get {
                    try {
                        return ((decimal)(this[this.tableT_MonthlyChotiku.ZandakaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'T_MonthlyChotiku\' にある列 \'Zandaka\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableT_MonthlyChotiku.ZandakaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public string Memo {
                get {
                    try {
                        return ((string)(this[this.tableT_MonthlyChotiku.MemoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'T_MonthlyChotiku\' にある列 \'Memo\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableT_MonthlyChotiku.MemoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public bool IsNengetsuNull() {
                return this.IsNull(this.tableT_MonthlyChotiku.NengetsuColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public void SetNengetsuNull() {
                this[this.tableT_MonthlyChotiku.NengetsuColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public bool IsChotikuGakuNull() {
                return this.IsNull(this.tableT_MonthlyChotiku.ChotikuGakuColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public void SetChotikuGakuNull() {
                this[this.tableT_MonthlyChotiku.ChotikuGakuColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public bool IsZandakaNull() {
                return this.IsNull(this.tableT_MonthlyChotiku.ZandakaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public void SetZandakaNull() {
                this[this.tableT_MonthlyChotiku.ZandakaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public bool IsMemoNull() {
                return this.IsNull(this.tableT_MonthlyChotiku.MemoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public void SetMemoNull() {
                this[this.tableT_MonthlyChotiku.MemoColumn] = global::System.Convert.DBNull;
            }
        }
        #endregion
        
        #region Nested Class T_HokenRow

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class T_HokenRow : global::System.Data.DataRow {
            
            private T_HokenDataTable tableT_Hoken;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            internal T_HokenRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableT_Hoken = ((T_HokenDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public int ID {
                get {
                    return ((int)(this[this.tableT_Hoken.IDColumn]));
                }
                set {
                    this[this.tableT_Hoken.IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public string Hihokensya {
                get {
                    try {
                        return ((string)(this[this.tableT_Hoken.HihokensyaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'T_Hoken\' にある列 \'Hihokensya\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableT_Hoken.HihokensyaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public string HokenGaisya {
                get {
                    try {
                        return ((string)(this[this.tableT_Hoken.HokenGaisyaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'T_Hoken\' にある列 \'HokenGaisya\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableT_Hoken.HokenGaisyaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public string HokenSyurui {
                get {
                    try {
                        return ((string)(this[this.tableT_Hoken.HokenSyuruiColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'T_Hoken\' にある列 \'HokenSyurui\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableT_Hoken.HokenSyuruiColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public string HosyouKikan {
                get {
                    try {
                        return ((string)(this[this.tableT_Hoken.HosyouKikanColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'T_Hoken\' にある列 \'HosyouKikan\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableT_Hoken.HosyouKikanColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public decimal Hokenryou {
                get {
                    try {
                        return ((decimal)(this[this.tableT_Hoken.HokenryouColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'T_Hoken\' にある列 \'Hokenryou\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableT_Hoken.HokenryouColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public string ShiharaiHouhou {
                get {
                    try {
                        return ((string)(this[this.tableT_Hoken.ShiharaiHouhouColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'T_Hoken\' にある列 \'ShiharaiHouhou\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableT_Hoken.ShiharaiHouhouColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public decimal ByoukiShibou {
                get {
                    try {
                        return ((decimal)(this[this.tableT_Hoken.ByoukiShibouColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'T_Hoken\' にある列 \'ByoukiShibou\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableT_Hoken.ByoukiShibouColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public decimal SaigaiShibou {
                get {
                    try {
                        return ((decimal)(this[this.tableT_Hoken.SaigaiShibouColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'T_Hoken\' にある列 \'SaigaiShibou\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableT_Hoken.SaigaiShibouColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public decimal NyuinNichigaku {
                get {
                    try {
                        return ((decimal)(this[this.tableT_Hoken.NyuinNichigakuColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'T_Hoken\' にある列 \'NyuinNichigaku\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableT_Hoken.NyuinNichigakuColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public string Sonota {
                get {
                    try {
                        return ((string)(this[this.tableT_Hoken.SonotaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'T_Hoken\' にある列 \'Sonota\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableT_Hoken.SonotaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public bool IsHihokensyaNull() {
                return this.IsNull(this.tableT_Hoken.HihokensyaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public void SetHihokensyaNull() {
                this[this.tableT_Hoken.HihokensyaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public bool IsHokenGaisyaNull() {
                return this.IsNull(this.tableT_Hoken.HokenGaisyaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public void SetHokenGaisyaNull() {
                this[this.tableT_Hoken.HokenGaisyaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public bool IsHokenSyuruiNull() {
                return this.IsNull(this.tableT_Hoken.HokenSyuruiColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public void SetHokenSyuruiNull() {
                this[this.tableT_Hoken.HokenSyuruiColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public bool IsHosyouKikanNull() {
                return this.IsNull(this.tableT_Hoken.HosyouKikanColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public void SetHosyouKikanNull() {
                this[this.tableT_Hoken.HosyouKikanColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public bool IsHokenryouNull() {
                return this.IsNull(this.tableT_Hoken.HokenryouColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public void SetHokenryouNull() {
                this[this.tableT_Hoken.HokenryouColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public bool IsShiharaiHouhouNull() {
                return this.IsNull(this.tableT_Hoken.ShiharaiHouhouColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public void SetShiharaiHouhouNull() {
                this[this.tableT_Hoken.ShiharaiHouhouColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public bool IsByoukiShibouNull() {
                return this.IsNull(this.tableT_Hoken.ByoukiShibouColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public void SetByoukiShibouNull() {
                this[this.tableT_Hoken.ByoukiShibouColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public bool IsSaigaiShibouNull() {
                return this.IsNull(this.tableT_Hoken.SaigaiShibouColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public void SetSaigaiShibouNull() {
                this[this.tableT_Hoken.SaigaiShibouColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public bool IsNyuinNichigakuNull() {
                return this.IsNull(this.tableT_Hoken.NyuinNichigakuColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public void SetNyuinNichigakuNull() {
                this[this.tableT_Hoken.NyuinNichigakuColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public bool IsSonotaNull() {
                return this.IsNull(this.tableT_Hoken.SonotaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public void SetSonotaNull() {
                this[this.tableT_Hoken.SonotaColumn] = global::System.Convert.DBNull;
            }
        }
        #endregion
        
        #region Nested Class T_MyhomeRow

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class T_MyhomeRow : global::System.Data.DataRow {
            
            private T_MyhomeDataTable tableT_Myhome;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            internal T_MyhomeRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableT_Myhome = ((T_MyhomeDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public int ID {
                get {
                    return ((int)(this[this.tableT_Myhome.IDColumn]));
                }
                set {
                    this[this.tableT_Myhome.IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public global::System.DateTime SyutokuBi {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableT_Myhome.SyutokuBiColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'T_Myhome\' にある列 \'SyutokuBi\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableT_Myhome.SyutokuBiColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public decimal Atamakin {
                get {
                    try {
                        return ((decimal)(this[this.tableT_Myhome.AtamakinColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'T_Myhome\' にある列 \'Atamakin\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableT_Myhome.AtamakinColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public decimal Loangaku {
                get {
                    try {
                        return ((decimal)(this[this.tableT_Myhome.LoangakuColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'T_Myhome\' にある列 \'Loangaku\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableT_Myhome.LoangakuColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public bool IsSyutokuBiNull() {
                return this.IsNull(this.tableT_Myhome.SyutokuBiColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public void SetSyutokuBiNull() {
                this[this.tableT_Myhome.SyutokuBiColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public bool IsAtamakinNull() {
                return this.IsNull(this.tableT_Myhome.AtamakinColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public void SetAtamakinNull() {
                this[this.tableT_Myhome.AtamakinColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public bool IsLoangakuNull() {
                return this.IsNull(this.tableT_Myhome.LoangakuColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public void SetLoangakuNull() {
                this[this.tableT_Myhome.LoangakuColumn] = global::System.Convert.DBNull;
            }
        }
        #endregion
        
        #region Nested Class T_MyhomeLoanRow

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class T_MyhomeLoanRow : global::System.Data.DataRow {
            
            private T_MyhomeLoanDataTable tableT_MyhomeLoan;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            internal T_MyhomeLoanRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableT_MyhomeLoan = ((T_MyhomeLoanDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public int ID {
                get {
                    return ((int)(this[this.tableT_MyhomeLoan.IDColumn]));
                }
                set {
                    this[this.tableT_MyhomeLoan.IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public string Kariiresaki {
                get {
                    try {
                        return ((string)(this[this.tableT_MyhomeLoan.KariiresakiColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'T_MyhomeLoan\' にある列 \'Kariiresaki\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableT_MyhomeLoan.KariiresakiColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public decimal Kariiregaku {
                get {
                    try {
                        return ((decimal)(this[this.tableT_MyhomeLoan.KariiregakuColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'T_MyhomeLoan\' にある列 \'Kariiregaku\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableT_MyhomeLoan.KariiregakuColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public decimal Kinri {
                get {
                    try {
                        return ((decimal)(this[this.tableT_MyhomeLoan.KinriColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'T_MyhomeLoan\' にある列 \'Kinri\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableT_MyhomeLoan.KinriColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public string HensaiKikan {
                get {
                    try {
                        return ((string)(this[this.tableT_MyhomeLoan.HensaiKikanColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'T_MyhomeLoan\' にある列 \'HensaiKikan\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableT_MyhomeLoan.HensaiKikanColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public global::System.DateTime KansaiBi {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableT_MyhomeLoan.KansaiBiColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'T_MyhomeLoan\' にある列 \'KansaiBi\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableT_MyhomeLoan.KansaiBiColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public decimal HensaiMaitsuki {
                get {
                    try {
                        return ((decimal)(this[this.tableT_MyhomeLoan.HensaiMaitsukiColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'T_MyhomeLoan\' にある列 \'HensaiMaitsuki\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableT_MyhomeLoan.HensaiMaitsukiColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public decimal HensaiBonus {
                get {
                    try {
                        return ((decimal)(this[this.tableT_MyhomeLoan.HensaiBonusColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'T_MyhomeLoan\' にある列 \'HensaiBonus\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableT_MyhomeLoan.HensaiBonusColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public bool IsKariiresakiNull() {
                return this.IsNull(this.tableT_MyhomeLoan.KariiresakiColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public void SetKariiresakiNull() {
                this[this.tableT_MyhomeLoan.KariiresakiColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public bool IsKariiregakuNull() {
                return this.IsNull(this.tableT_MyhomeLoan.KariiregakuColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public void SetKariiregakuNull() {
                this[this.tableT_MyhomeLoan.KariiregakuColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public bool IsKinriNull() {
                return this.IsNull(this.tableT_MyhomeLoan.KinriColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public void SetKinriNull() {
                this[this.tableT_MyhomeLoan.KinriColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public bool IsHensaiKikanNull() {
                return this.IsNull(this.tableT_MyhomeLoan.HensaiKikanColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public void SetHensaiKikanNull() {
                this[this.tableT_MyhomeLoan.HensaiKikanColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public bool IsKansaiBiNull() {
                return this.IsNull(this.tableT_MyhomeLoan.KansaiBiColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public void SetKansaiBiNull() {
                this[this.tableT_MyhomeLoan.KansaiBiColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public bool IsHensaiMaitsukiNull() {
                return this.IsNull(this.tableT_MyhomeLoan.HensaiMaitsukiColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public void SetHensaiMaitsukiNull() {
                this[this.tableT_MyhomeLoan.HensaiMaitsukiColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public bool IsHensaiBonusNull() {
                return this.IsNull(this.tableT_MyhomeLoan.HensaiBonusColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public void SetHensaiBonusNull() {
                this[this.tableT_MyhomeLoan.HensaiBonusColumn] = global::System.Convert.DBNull;
            }
        }
        #endregion
        
        #region Nested Class T_MycarRow

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class T_MycarRow : global::System.Data.DataRow {
            
            private T_MycarDataTable tableT_Mycar;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            internal T_MycarRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableT_Mycar = ((T_MycarDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public int ID {
                get {
                    return ((int)(this[this.tableT_Mycar.IDColumn]));
                }
                set {
                    this[this.tableT_Mycar.IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public string Syasyu {
                get {
                    try {
                        return ((string)(this[this.tableT_Mycar.SyasyuColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'T_Mycar\' にある列 \'Syasyu\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableT_Mycar.SyasyuColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public string Nenshiki {
                get {
                    try {
                        return ((string)(this[this.tableT_Mycar.NenshikiColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'T_Mycar\' にある列 \'Nenshiki\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableT_Mycar.NenshikiColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public global::System.DateTime KounyuBi {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableT_Mycar.KounyuBiColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'T_Mycar\' にある列 \'KounyuBi\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableT_Mycar.KounyuBiColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public decimal KounyuKakaku {
                get {
                    try {
                        return ((decimal)(this[this.tableT_Mycar.KounyuKakakuColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'T_Mycar\' にある列 \'KounyuKakaku\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableT_Mycar.KounyuKakakuColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public decimal Loangaku {
                get {
                    try {
                        return ((decimal)(this[this.tableT_Mycar.LoangakuColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'T_Mycar\' にある列 \'Loangaku\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableT_Mycar.LoangakuColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public decimal Kinri {
                get {
                    try {
                        return ((decimal)(this[this.tableT_Mycar.KinriColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'T_Mycar\' にある列 \'Kinri\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableT_Mycar.KinriColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public global::System.DateTime KansaiBi {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableT_Mycar.KansaiBiColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'T_Mycar\' にある列 \'KansaiBi\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableT_Mycar.KansaiBiColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public decimal HensaiMaitsuki {
                get {
                    try {
                        return ((decimal)(this[this.tableT_Mycar.HensaiMaitsukiColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'T_Mycar\' にある列 \'HensaiMaitsuki\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableT_Mycar.HensaiMaitsukiColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public decimal HensaiBonus {
                get {
                    try {
                        return ((decimal)(this[this.tableT_Mycar.HensaiBonusColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'T_Mycar\' にある列 \'HensaiBonus\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableT_Mycar.HensaiBonusColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public bool IsSyasyuNull() {
                return this.IsNull(this.tableT_Mycar.SyasyuColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public void SetSyasyuNull() {
                this[this.tableT_Mycar.SyasyuColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public bool IsNenshikiNull() {
                return this.IsNull(this.tableT_Mycar.NenshikiColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public void SetNenshikiNull() {
                this[this.tableT_Mycar.NenshikiColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public bool IsKounyuBiNull() {
                return this.IsNull(this.tableT_Mycar.KounyuBiColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public void SetKounyuBiNull() {
                this[this.tableT_Mycar.KounyuBiColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public bool IsKounyuKakakuNull() {
                return this.IsNull(this.tableT_Mycar.KounyuKakakuColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public void SetKounyuKakakuNull() {
                this[this.tableT_Mycar.KounyuKakakuColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public bool IsLoangakuNull() {
                return this.IsNull(this.tableT_Mycar.LoangakuColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public void SetLoangakuNull() {
                this[this.tableT_Mycar.LoangakuColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public bool IsKinriNull() {
                return this.IsNull(this.tableT_Mycar.KinriColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public void SetKinriNull() {
                this[this.tableT_Mycar.KinriColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public bool IsKansaiBiNull() {
                return this.IsNull(this.tableT_Mycar.KansaiBiColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public void SetKansaiBiNull() {
                this[this.tableT_Mycar.KansaiBiColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public bool IsHensaiMaitsukiNull() {
                return this.IsNull(this.tableT_Mycar.HensaiMaitsukiColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public void SetHensaiMaitsukiNull() {
                this[this.tableT_Mycar.HensaiMaitsukiColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public bool IsHensaiBonusNull() {
                return this.IsNull(this.tableT_Mycar.HensaiBonusColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public void SetHensaiBonusNull() {
                this[this.tableT_Mycar.HensaiBonusColumn] = global::System.Convert.DBNull;
            }
        }
        #endregion
        
        #region Nested Class T_CreditUseRow

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class T_CreditUseRow : global::System.Data.DataRow {
            
            private T_CreditUseDataTable tableT_CreditUse;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            internal T_CreditUseRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableT_CreditUse = ((T_CreditUseDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public int ID {
                get {
                    return ((int)(this[this.tableT_CreditUse.IDColumn]));
                }
                set {
                    this[this.tableT_CreditUse.IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public global::System.DateTime RiyouBi {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableT_CreditUse.RiyouBiColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'T_CreditUse\' にある列 \'RiyouBi\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableT_CreditUse.RiyouBiColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public string CardMei {
                get {
                    try {
                        return ((string)(this[this.tableT_CreditUse.CardMeiColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'T_CreditUse\' にある列 \'CardMei\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableT_CreditUse.CardMeiColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public string RiyouSaki {
                get {
                    try {
                        return ((string)(this[this.tableT_CreditUse.RiyouSakiColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'T_CreditUse\' にある列 \'RiyouSaki\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableT_CreditUse.RiyouSakiColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public decimal Kingaku {
                get {
                    try {
                        return ((decimal)(this[this.tableT_CreditUse.KingakuColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'T_CreditUse\' にある列 \'Kingaku\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableT_CreditUse.KingakuColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public string ShiharaiHouhou {
                get {
                    try {
                        return ((string)(this[this.tableT_CreditUse.ShiharaiHouhouColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'T_CreditUse\' にある列 \'ShiharaiHouhou\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableT_CreditUse.ShiharaiHouhouColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public int ShiharaiKaisu {
                get {
                    try {
                        return ((int)(this[this.tableT_CreditUse.ShiharaiKaisuColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'T_CreditUse\' にある列 \'ShiharaiKaisu\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableT_CreditUse.ShiharaiKaisuColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public string Bikou {
                get {
                    try {
                        return ((string)(this[this.tableT_CreditUse.BikouColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'T_CreditUse\' にある列 \'Bikou\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableT_CreditUse.BikouColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public bool IsRiyouBiNull() {
                return this.IsNull(this.tableT_CreditUse.RiyouBiColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public void SetRiyouBiNull() {
                this[this.tableT_CreditUse.RiyouBiColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public bool IsCardMeiNull() {
                return this.IsNull(this.tableT_CreditUse.CardMeiColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public void SetCardMeiNull() {
                this[this.tableT_CreditUse.CardMeiColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public bool IsRiyouSakiNull() {
                return this.IsNull(this.tableT_CreditUse.RiyouSakiColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public void SetRiyouSakiNull() {
                this[this.tableT_CreditUse.RiyouSakiColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public bool IsKingakuNull() {
                return this.IsNull(this.tableT_CreditUse.KingakuColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public void SetKingakuNull() {
                this[this.tableT_CreditUse.KingakuColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public bool IsShiharaiHouhouNull() {
                return this.IsNull(this.tableT_CreditUse.ShiharaiHouhouColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public void SetShiharaiHouhouNull() {
                this[this.tableT_CreditUse.ShiharaiHouhouColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public bool IsShiharaiKaisuNull() {
                return this.IsNull(this.tableT_CreditUse.ShiharaiKaisuColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public void SetShiharaiKaisuNull() {
                this[this.tableT_CreditUse.ShiharaiKaisuColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public bool IsBikouNull() {
                return this.IsNull(this.tableT_CreditUse.BikouColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public void SetBikouNull() {
                this[this.tableT_CreditUse.BikouColumn] = global::System.Convert.DBNull;
            }
        }
        #endregion
        
        #region Nested Class T_FamilyRow

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class T_FamilyRow : global::System.Data.DataRow {
            
            private T_FamilyDataTable tableT_Family;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            internal T_FamilyRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableT_Family = ((T_FamilyDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public int ID {
                get {
                    return ((int)(this[this.tableT_Family.IDColumn]));
                }
                set {
                    this[this.tableT_Family.IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public string Shimei {
                get {
                    try {
                        return ((string)(this[this.tableT_Family.ShimeiColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'T_Family\' にある列 \'Shimei\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableT_Family.ShimeiColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public string Zokugara {
                get {
                    try {
                        return ((string)(this[this.tableT_Family.ZokugaraColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'T_Family\' にある列 \'Zokugara\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableT_Family.ZokugaraColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public global::System.DateTime SeinenGappi {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableT_Family.SeinenGappiColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'T_Family\' にある列 \'SeinenGappi\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableT_Family.SeinenGappiColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public string Ketsuekigata {
                get {
                    try {
                        return ((string)(this[this.tableT_Family.KetsuekigataColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'T_Family\' にある列 \'Ketsuekigata\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableT_Family.KetsuekigataColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public string Renrakusaki {
                get {
                    try {
                        return ((string)(this[this.tableT_Family.RenrakusakiColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'T_Family\' にある列 \'Renrakusaki\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableT_Family.RenrakusakiColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public string Memo {
                get {
                    try {
                        return ((string)(this[this.tableT_Family.MemoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'T_Family\' にある列 \'Memo\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableT_Family.MemoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public bool IsShimeiNull() {
                return this.IsNull(this.tableT_Family.ShimeiColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public void SetShimeiNull() {
                this[this.tableT_Family.ShimeiColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public bool IsZokugaraNull() {
                return this.IsNull(this.tableT_Family.ZokugaraColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public void SetZokugaraNull() {
                this[this.tableT_Family.ZokugaraColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public bool IsSeinenGappiNull() {
                return this.IsNull(this.tableT_Family.SeinenGappiColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public void SetSeinenGappiNull() {
                this[this.tableT_Family.SeinenGappiColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public bool IsKetsuekigataNull() {
                return this.IsNull(this.tableT_Family.KetsuekigataColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public void SetKetsuekigataNull() {
                this[this.tableT_Family.KetsuekigataColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public bool IsRenrakusakiNull() {
                return this.IsNull(this.tableT_Family.RenrakusakiColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public void SetRenrakusakiNull() {
                this[this.tableT_Family.RenrakusakiColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public bool IsMemoNull() {
                return this.IsNull(this.tableT_Family.MemoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public void SetMemoNull() {
                this[this.tableT_Family.MemoColumn] = global::System.Convert.DBNull;
            }
        }
        #endregion
        
        #region Nested Class T_FreeNoteRow

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class T_FreeNoteRow : global::System.Data.DataRow {
            
            private T_FreeNoteDataTable tableT_FreeNote;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            internal T_FreeNoteRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableT_FreeNote = ((T_FreeNoteDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public int ID {
                get {
                    return ((int)(this[this.tableT_FreeNote.IDColumn]));
                }
                set {
                    this[this.tableT_FreeNote.IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public global::System.DateTime Hiduke {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableT_FreeNote.HidukeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'T_FreeNote\' にある列 \'Hiduke\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableT_FreeNote.HidukeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public string Title {
                get {
                    try {
                        return ((string)(this[this.tableT_FreeNote.TitleColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'T_FreeNote\' にある列 \'Title\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableT_FreeNote.TitleColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public string Naiyou {
                get {
                    try {
                        return ((string)(this[this.tableT_FreeNote.NaiyouColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'T_FreeNote\' にある列 \'Naiyou\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableT_FreeNote.NaiyouColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public bool IsHidukeNull() {
                return this.IsNull(this.tableT_FreeNote.HidukeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public void SetHidukeNull() {
                this[this.tableT_FreeNote.HidukeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public bool IsTitleNull() {
                return this.IsNull(this.tableT_FreeNote.TitleColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public void SetTitleNull() {
                this[this.tableT_FreeNote.TitleColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public bool IsNaiyouNull() {
                return this.IsNull(this.tableT_FreeNote.NaiyouColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public void SetNaiyouNull() {
                this[this.tableT_FreeNote.NaiyouColumn] = global::System.Convert.DBNull;
            }
        }
        #endregion
    }
}
#pragma warning restore 1591
