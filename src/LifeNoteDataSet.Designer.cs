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
        
        #region Nested Class T_YochokinDataTable

        /// <summary>
        ///Represents the strongly named DataTable class. (預貯金のひかえ)
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class T_YochokinDataTable : global::System.Data.DataTable {
            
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
            }
        }
        #endregion
        
        #region Nested Class T_TsumitateDataTable

        /// <summary>
        ///Represents the strongly named DataTable class. (積立貯蓄のひかえ)
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class T_TsumitateDataTable : global::System.Data.DataTable {
            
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
            }
        }
        #endregion
        
        #region Nested Class T_MonthlyChotikuDataTable

        /// <summary>
        ///Represents the strongly named DataTable class. (月々の貯蓄の記録)
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class T_MonthlyChotikuDataTable : global::System.Data.DataTable {
            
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
            }
        }
        #endregion
        
        #region Nested Class T_HokenDataTable

        /// <summary>
        ///Represents the strongly named DataTable class. (保険のひかえ)
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class T_HokenDataTable : global::System.Data.DataTable {
            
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
            }
        }
        #endregion
        
        #region Nested Class T_MyhomeDataTable

        /// <summary>
        ///Represents the strongly named DataTable class. (マイホーム 取得情報 (1行))
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class T_MyhomeDataTable : global::System.Data.DataTable {
            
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
            }
        }
        #endregion
        
        #region Nested Class T_MyhomeLoanDataTable

        /// <summary>
        ///Represents the strongly named DataTable class. (マイホームのローン)
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class T_MyhomeLoanDataTable : global::System.Data.DataTable {
            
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
            }
        }
        #endregion
        
        #region Nested Class T_MycarDataTable

        /// <summary>
        ///Represents the strongly named DataTable class. (マイカーメモ)
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class T_MycarDataTable : global::System.Data.DataTable {
            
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
            }
        }
        #endregion
        
        #region Nested Class T_CreditUseDataTable

        /// <summary>
        ///Represents the strongly named DataTable class. (クレジットカードのひかえ)
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class T_CreditUseDataTable : global::System.Data.DataTable {
            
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
            }
        }
        #endregion
        
        #region Nested Class T_FamilyDataTable

        /// <summary>
        ///Represents the strongly named DataTable class. (ファミリーメモ)
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class T_FamilyDataTable : global::System.Data.DataTable {
            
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
            }
        }
        #endregion
        
        #region Nested Class T_FreeNoteDataTable

        /// <summary>
        ///Represents the strongly named DataTable class. (フリーノート)
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class T_FreeNoteDataTable : global::System.Data.DataTable {
            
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
            }
        }
        #endregion
    }
}
#pragma warning restore 1591
