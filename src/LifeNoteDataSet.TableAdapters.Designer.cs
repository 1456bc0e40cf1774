#pragma warning disable 1591

namespace jp.co.alritor.ocr.ykakeibo.LifeNoteDataSetTableAdapters {
    
    
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data. (T_Yochokin)
    ///</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public partial class T_YochokinTableAdapter : global::System.ComponentModel.Component {
        
        private global::System.Data.OleDb.OleDbDataAdapter _adapter;
        
        private global::System.Data.OleDb.OleDbConnection _connection;
        
        private global::System.Data.OleDb.OleDbCommand[] _commandCollection;
        
        private bool _clearBeforeFill;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public T_YochokinTableAdapter() {
            this.ClearBeforeFill = true;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        private global::System.Data.OleDb.OleDbDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        internal global::System.Data.OleDb.OleDbConnection Connection {
            get {
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        protected global::System.Data.OleDb.OleDbCommand[] CommandCollection {
            get {
                if ((this._commandCollection == null)) {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public bool ClearBeforeFill {
            get {
                return this._clearBeforeFill;
            }
            set {
                this._clearBeforeFill = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        private void InitAdapter() {
            this._adapter = new global::System.Data.OleDb.OleDbDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "T_Yochokin";
            tableMapping.ColumnMappings.Add("ID", "ID");
            tableMapping.ColumnMappings.Add("KinyuKikan", "KinyuKikan");
            tableMapping.ColumnMappings.Add("Syurui", "Syurui");
            tableMapping.ColumnMappings.Add("KouzaBangou", "KouzaBangou");
            tableMapping.ColumnMappings.Add("Meigi", "Meigi");
            tableMapping.ColumnMappings.Add("NensyoZandaka", "NensyoZandaka");
            tableMapping.ColumnMappings.Add("NenmatsuZandaka", "NenmatsuZandaka");
            this._adapter.TableMappings.Add(tableMapping);
            global::System.Data.OleDb.OleDbParameter param;
            this._adapter.DeleteCommand = new global::System.Data.OleDb.OleDbCommand();
            this._adapter.DeleteCommand.Connection = this.Connection;
            this._adapter.DeleteCommand.CommandText = "DELETE FROM T_Yochokin WHERE (ID = ?)";
            this._adapter.DeleteCommand.CommandType = global::System.Data.CommandType.Text;
            param = new global::System.Data.OleDb.OleDbParameter("Original_ID", global::System.Data.OleDb.OleDbType.Integer, 0, "ID");
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(param);
            this._adapter.InsertCommand = new global::System.Data.OleDb.OleDbCommand();
            this._adapter.InsertCommand.Connection = this.Connection;
            this._adapter.InsertCommand.CommandText = "INSERT INTO T_Yochokin (KinyuKikan, Syurui, KouzaBangou, Meigi, NensyoZandaka, NenmatsuZandaka) VALUES (?, ?, ?, ?, ?, ?)";
            this._adapter.InsertCommand.CommandType = global::System.Data.CommandType.Text;
            param = new global::System.Data.OleDb.OleDbParameter("KinyuKikan", global::System.Data.OleDb.OleDbType.VarWChar, 255, "KinyuKikan");
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::System.Data.OleDb.OleDbParameter("Syurui", global::System.Data.OleDb.OleDbType.VarWChar, 255, "Syurui");
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::System.Data.OleDb.OleDbParameter("KouzaBangou", global::System.Data.OleDb.OleDbType.VarWChar, 255, "KouzaBangou");
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::System.Data.OleDb.OleDbParameter("Meigi", global::System.Data.OleDb.OleDbType.VarWChar, 255, "Meigi");
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::System.Data.OleDb.OleDbParameter("NensyoZandaka", global::System.Data.OleDb.OleDbType.Currency, 0, "NensyoZandaka");
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::System.Data.OleDb.OleDbParameter("NenmatsuZandaka", global::System.Data.OleDb.OleDbType.Currency, 0, "NenmatsuZandaka");
            this._adapter.InsertCommand.Parameters.Add(param);
            this._adapter.UpdateCommand = new global::System.Data.OleDb.OleDbCommand();
            this._adapter.UpdateCommand.Connection = this.Connection;
            this._adapter.UpdateCommand.CommandText = "UPDATE T_Yochokin SET KinyuKikan = ?, Syurui = ?, KouzaBangou = ?, Meigi = ?, NensyoZandaka = ?, NenmatsuZandaka = ? WHERE (ID = ?)";
            this._adapter.UpdateCommand.CommandType = global::System.Data.CommandType.Text;
            param = new global::System.Data.OleDb.OleDbParameter("KinyuKikan", global::System.Data.OleDb.OleDbType.VarWChar, 255, "KinyuKikan");
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::System.Data.OleDb.OleDbParameter("Syurui", global::System.Data.OleDb.OleDbType.VarWChar, 255, "Syurui");
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::System.Data.OleDb.OleDbParameter("KouzaBangou", global::System.Data.OleDb.OleDbType.VarWChar, 255, "KouzaBangou");
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::System.Data.OleDb.OleDbParameter("Meigi", global::System.Data.OleDb.OleDbType.VarWChar, 255, "Meigi");
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::System.Data.OleDb.OleDbParameter("NensyoZandaka", global::System.Data.OleDb.OleDbType.Currency, 0, "NensyoZandaka");
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::System.Data.OleDb.OleDbParameter("NenmatsuZandaka", global::System.Data.OleDb.OleDbType.Currency, 0, "NenmatsuZandaka");
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::System.Data.OleDb.OleDbParameter("Original_ID", global::System.Data.OleDb.OleDbType.Integer, 0, "ID");
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(param);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        private void InitConnection() {
            this._connection = new global::System.Data.OleDb.OleDbConnection();
            this._connection.ConnectionString = global::jp.co.alritor.ocr.ykakeibo.Properties.Settings.Default.ykakeiboConnectionString;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        private void InitCommandCollection() {
            this._commandCollection = new global::System.Data.OleDb.OleDbCommand[1];
            this._commandCollection[0] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "SELECT ID, KinyuKikan, Syurui, KouzaBangou, Meigi, NensyoZandaka, NenmatsuZandaka FROM T_Yochokin ORDER BY ID";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
        public virtual int Fill(LifeNoteDataSet.T_YochokinDataTable dataTable) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public virtual int Update(LifeNoteDataSet dataSet) {
            // Only the changes of this adapter's own table are sent.
            return this.Adapter.Update(dataSet.T_Yochokin);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Delete, true)]
        public virtual int Delete(int Original_ID) {
            this.Adapter.DeleteCommand.Parameters[0].Value = ((int)(Original_ID));
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.DeleteCommand.Connection.State;
            if (((this.Adapter.DeleteCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                this.Adapter.DeleteCommand.Connection.Open();
            }
            try {
                int returnValue = this.Adapter.DeleteCommand.ExecuteNonQuery();
                return returnValue;
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.DeleteCommand.Connection.Close();
                }
            }
        }
    }
    
    
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data. (T_Tsumitate)
    ///</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public partial class T_TsumitateTableAdapter : global::System.ComponentModel.Component {
        
        private global::System.Data.OleDb.OleDbDataAdapter _adapter;
        
        private global::System.Data.OleDb.OleDbConnection _connection;
        
        private global::System.Data.OleDb.OleDbCommand[] _commandCollection;
        
        private bool _clearBeforeFill;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public T_TsumitateTableAdapter() {
            this.ClearBeforeFill = true;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        private global::System.Data.OleDb.OleDbDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        internal global::System.Data.OleDb.OleDbConnection Connection {
            get {
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        protected global::System.Data.OleDb.OleDbCommand[] CommandCollection {
            get {
                if ((this._commandCollection == null)) {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public bool ClearBeforeFill {
            get {
                return this._clearBeforeFill;
            }
            set {
                this._clearBeforeFill = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        private void InitAdapter() {
            this._adapter = new global::System.Data.OleDb.OleDbDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "T_Tsumitate";
            tableMapping.ColumnMappings.Add("ID", "ID");
            tableMapping.ColumnMappings.Add("KinyuKikan", "KinyuKikan");
            tableMapping.ColumnMappings.Add("KinyuSyouhin", "KinyuSyouhin");
            tableMapping.ColumnMappings.Add("Meigi", "Meigi");
            tableMapping.ColumnMappings.Add("TsumitateMaitsuki", "TsumitateMaitsuki");
            tableMapping.ColumnMappings.Add("TsumitateBonus", "TsumitateBonus");
            tableMapping.ColumnMappings.Add("Riritsu", "Riritsu");
            tableMapping.ColumnMappings.Add("NensyoZandaka", "NensyoZandaka");
            tableMapping.ColumnMappings.Add("NenmatsuZandaka", "NenmatsuZandaka");
            this._adapter.TableMappings.Add(tableMapping);
            global::System.Data.OleDb.OleDbParameter param;
            this._adapter.DeleteCommand = new global::System.Data.OleDb.OleDbCommand();
            this._adapter.DeleteCommand.Connection = this.Connection;
            this._adapter.DeleteCommand.CommandText = "DELETE FROM T_Tsumitate WHERE (ID = ?)";
            this._adapter.DeleteCommand.CommandType = global::System.Data.CommandType.Text;
            param = new global::System.Data.OleDb.OleDbParameter("Original_ID", global::System.Data.OleDb.OleDbType.Integer, 0, "ID");
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(param);
            this._adapter.InsertCommand = new global::System.Data.OleDb.OleDbCommand();
            this._adapter.InsertCommand.Connection = this.Connection;
            this._adapter.InsertCommand.CommandText = "INSERT INTO T_Tsumitate (KinyuKikan, KinyuSyouhin, Meigi, TsumitateMaitsuki, TsumitateBonus, Riritsu, NensyoZandaka, NenmatsuZandaka) VALUES (?, ?, ?, ?, ?, ?, ?, ?)";
            this._adapter.InsertCommand.CommandType = global::System.Data.CommandType.Text;
            param = new global::System.Data.OleDb.OleDbParameter("KinyuKikan", global::System.Data.OleDb.OleDbType.VarWChar, 255, "KinyuKikan");
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::System.Data.OleDb.OleDbParameter("KinyuSyouhin", global::System.Data.OleDb.OleDbType.VarWChar, 255, "KinyuSyouhin");
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::System.Data.OleDb.OleDbParameter("Meigi", global::System.Data.OleDb.OleDbType.VarWChar, 255, "Meigi");
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::System.Data.OleDb.OleDbParameter("TsumitateMaitsuki", global::System.Data.OleDb.OleDbType.Currency, 0, "TsumitateMaitsuki");
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::System.Data.OleDb.OleDbParameter("TsumitateBonus", global::System.Data.OleDb.OleDbType.Currency, 0, "TsumitateBonus");
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::System.Data.OleDb.OleDbParameter("Riritsu", global::System.Data.OleDb.OleDbType.Decimal, 0, "Riritsu");
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::System.Data.OleDb.OleDbParameter("NensyoZandaka", global::System.Data.OleDb.OleDbType.Currency, 0, "NensyoZandaka");
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::System.Data.OleDb.OleDbParameter("NenmatsuZandaka", global::System.Data.OleDb.OleDbType.Currency, 0, "NenmatsuZandaka");
            this._adapter.InsertCommand.Parameters.Add(param);
            this._adapter.UpdateCommand = new global::System.Data.OleDb.OleDbCommand();
            this._adapter.UpdateCommand.Connection = this.Connection;
            this._adapter.UpdateCommand.CommandText = "UPDATE T_Tsumitate SET KinyuKikan = ?, KinyuSyouhin = ?, Meigi = ?, TsumitateMaitsuki = ?, TsumitateBonus = ?, Riritsu = ?, NensyoZandaka = ?, NenmatsuZandaka = ? WHERE (ID = ?)";
            this._adapter.UpdateCommand.CommandType = global::System.Data.CommandType.Text;
            param = new global::System.Data.OleDb.OleDbParameter("KinyuKikan", global::System.Data.OleDb.OleDbType.VarWChar, 255, "KinyuKikan");
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::System.Data.OleDb.OleDbParameter("KinyuSyouhin", global::System.Data.OleDb.OleDbType.VarWChar, 255, "KinyuSyouhin");
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::System.Data.OleDb.OleDbParameter("Meigi", global::System.Data.OleDb.OleDbType.VarWChar, 255, "Meigi");
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::System.Data.OleDb.OleDbParameter("TsumitateMaitsuki", global::System.Data.OleDb.OleDbType.Currency, 0, "TsumitateMaitsuki");
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::System.Data.OleDb.OleDbParameter("TsumitateBonus", global::System.Data.OleDb.OleDbType.Currency, 0, "TsumitateBonus");
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::System.Data.OleDb.OleDbParameter("Riritsu", global::System.Data.OleDb.OleDbType.Decimal, 0, "Riritsu");
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::System.Data.OleDb.OleDbParameter("NensyoZandaka", global::System.Data.OleDb.OleDbType.Currency, 0, "NensyoZandaka");
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::System.Data.OleDb.OleDbParameter("NenmatsuZandaka", global::System.Data.OleDb.OleDbType.Currency, 0, "NenmatsuZandaka");
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::System.Data.OleDb.OleDbParameter("Original_ID", global::System.Data.OleDb.OleDbType.Integer, 0, "ID");
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(param);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        private void InitConnection() {
            this._connection = new global::System.Data.OleDb.OleDbConnection();
            this._connection.ConnectionString = global::jp.co.alritor.ocr.ykakeibo.Properties.Settings.Default.ykakeiboConnectionString;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        private void InitCommandCollection() {
            this._commandCollection = new global::System.Data.OleDb.OleDbCommand[1];
            this._commandCollection[0] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "SELECT ID, KinyuKikan, KinyuSyouhin, Meigi, TsumitateMaitsuki, TsumitateBonus, Riritsu, NensyoZandaka, NenmatsuZandaka FROM T_Tsumitate ORDER BY ID";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
        public virtual int Fill(LifeNoteDataSet.T_TsumitateDataTable dataTable) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public virtual int Update(LifeNoteDataSet dataSet) {
            // Only the changes of this adapter's own table are sent.
            return this.Adapter.Update(dataSet.T_Tsumitate);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Delete, true)]
        public virtual int Delete(int Original_ID) {
            this.Adapter.DeleteCommand.Parameters[0].Value = ((int)(Original_ID));
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.DeleteCommand.Connection.State;
            if (((this.Adapter.DeleteCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                this.Adapter.DeleteCommand.Connection.Open();
            }
            try {
                int returnValue = this.Adapter.DeleteCommand.ExecuteNonQuery();
                return returnValue;
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.DeleteCommand.Connection.Close();
                }
            }
        }
    }
    
    
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data. (T_MonthlyChotiku)
    ///</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public partial class T_MonthlyChotikuTableAdapter : global::System.ComponentModel.Component {
        
        private global::System.Data.OleDb.OleDbDataAdapter _adapter;
        
        private global::System.Data.OleDb.OleDbConnection _connection;
        
        private global::System.Data.OleDb.OleDbCommand[] _commandCollection;
        
        private bool _clearBeforeFill;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public T_MonthlyChotikuTableAdapter() {
            this.ClearBeforeFill = true;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        private global::System.Data.OleDb.OleDbDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        internal global::System.Data.OleDb.OleDbConnection Connection {
            get {
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        protected global::System.Data.OleDb.OleDbCommand[] CommandCollection {
            get {
                if ((this._commandCollection == null)) {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public bool ClearBeforeFill {
            get {
                return this._clearBeforeFill;
            }
            set {
                this._clearBeforeFill = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        private void InitAdapter() {
            this._adapter = new global::System.Data.OleDb.OleDbDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "T_MonthlyChotiku";
            tableMapping.ColumnMappings.Add("ID", "ID");
            tableMapping.ColumnMappings.Add("Nengetsu", "Nengetsu");
            tableMapping.ColumnMappings.Add("ChotikuGaku", "ChotikuGaku");
            tableMapping.ColumnMappings.Add("Zandaka", "Zandaka");
            tableMapping.ColumnMappings.Add("Memo", "Memo");
            this._adapter.TableMappings.Add(tableMapping);
            global::System.Data.OleDb.OleDbParameter param;
            this._adapter.DeleteCommand = new global::System.Data.OleDb.OleDbCommand();
            this._adapter.DeleteCommand.Connection = this.Connection;
            this._adapter.DeleteCommand.CommandText = "DELETE FROM T_MonthlyChotiku WHERE (ID = ?)";
            this._adapter.DeleteCommand.CommandType = global::System.Data.CommandType.Text;
            param = new global::System.Data.OleDb.OleDbParameter("Original_ID", global::System.Data.OleDb.OleDbType.Integer, 0, "ID");
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(param);
            this._adapter.InsertCommand = new global::System.Data.OleDb.OleDbCommand();
            this._adapter.InsertCommand.Connection = this.Connection;
            this._adapter.InsertCommand.CommandText = "INSERT INTO T_MonthlyChotiku (Nengetsu, ChotikuGaku, Zandaka, Memo) VALUES (?, ?, ?, ?)";
            this._adapter.InsertCommand.CommandType = global::System.Data.CommandType.Text;
            param = new global::System.Data.OleDb.OleDbParameter("Nengetsu", global::System.Data.OleDb.OleDbType.Date, 0, "Nengetsu");
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::System.Data.OleDb.OleDbParameter("ChotikuGaku", global::System.Data.OleDb.OleDbType.Currency, 0, "ChotikuGaku");
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::System.Data.OleDb.OleDbParameter("Zandaka", global::System.Data.OleDb.OleDbType.Currency, 0, "Zandaka");
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::System.Data.OleDb.OleDbParameter("Memo", global::System.Data.OleDb.OleDbType.VarWChar, 255, "Memo");
            this._adapter.InsertCommand.Parameters.Add(param);
            this._adapter.UpdateCommand = new global::System.Data.OleDb.OleDbCommand();
            this._adapter.UpdateCommand.Connection = this.Connection;
            this._adapter.UpdateCommand.CommandText = "UPDATE T_MonthlyChotiku SET Nengetsu = ?, ChotikuGaku = ?, Zandaka = ?, Memo = ? WHERE (ID = ?)";
            this._adapter.UpdateCommand.CommandType = global::System.Data.CommandType.Text;
            param = new global::System.Data.OleDb.OleDbParameter("Nengetsu", global::System.Data.OleDb.OleDbType.Date, 0, "Nengetsu");
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::System.Data.OleDb.OleDbParameter("ChotikuGaku", global::System.Data.OleDb.OleDbType.Currency, 0, "ChotikuGaku");
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::System.Data.OleDb.OleDbParameter("Zandaka", global::System.Data.OleDb.OleDbType.Currency, 0, "Zandaka");
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::System.Data.OleDb.OleDbParameter("Memo", global::System.Data.OleDb.OleDbType.VarWChar, 255, "Memo");
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::System.Data.OleDb.OleDbParameter("Original_ID", global::System.Data.OleDb.OleDbType.Integer, 0, "ID");
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(param);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        private void InitConnection() {
            this._connection = new global::System.Data.OleDb.OleDbConnection();
            this._connection.ConnectionString = global::jp.co.alritor.ocr.ykakeibo.Properties.Settings.Default.ykakeiboConnectionString;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        private void InitCommandCollection() {
            this._commandCollection = new global::System.Data.OleDb.OleDbCommand[1];
            this._commandCollection[0] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "SELECT ID, Nengetsu, ChotikuGaku, Zandaka, Memo FROM T_MonthlyChotiku ORDER BY ID";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
        public virtual int Fill(LifeNoteDataSet.T_MonthlyChotikuDataTable dataTable) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public virtual int Update(LifeNoteDataSet dataSet) {
            // Only the changes of this adapter's own table are sent.
            return this.Adapter.Update(dataSet.T_MonthlyChotiku);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Delete, true)]
        public virtual int Delete(int Original_ID) {
            this.Adapter.DeleteCommand.Parameters[0].Value = ((int)(Original_ID));
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.DeleteCommand.Connection.State;
            if (((this.Adapter.DeleteCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                this.Adapter.DeleteCommand.Connection.Open();
            }
            try {
                int returnValue = this.Adapter.DeleteCommand.ExecuteNonQuery();
                return returnValue;
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.DeleteCommand.Connection.Close();
                }
            }
        }
    }
    
    
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data. (T_Hoken)
    ///</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public partial class T_HokenTableAdapter : global::System.ComponentModel.Component {
        
        private global::System.Data.OleDb.OleDbDataAdapter _adapter;
        
        private global::System.Data.OleDb.OleDbConnection _connection;
        
        private global::System.Data.OleDb.OleDbCommand[] _commandCollection;
        
        private bool _clearBeforeFill;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public T_HokenTableAdapter() {
            this.ClearBeforeFill = true;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        private global::System.Data.OleDb.OleDbDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        internal global::System.Data.OleDb.OleDbConnection Connection {
            get {
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        protected global::System.Data.OleDb.OleDbCommand[] CommandCollection {
            get {
                if ((this._commandCollection == null)) {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public bool ClearBeforeFill {
            get {
                return this._clearBeforeFill;
            }
            set {
                this._clearBeforeFill = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        private void InitAdapter() {
            this._adapter = new global::System.Data.OleDb.OleDbDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "T_Hoken";
            tableMapping.ColumnMappings.Add("ID", "ID");
            tableMapping.ColumnMappings.Add("Hihokensya", "Hihokensya");
            tableMapping.ColumnMappings.Add("HokenGaisya", "HokenGaisya");
            tableMapping.ColumnMappings.Add("HokenSyurui", "HokenSyurui");
            tableMapping.ColumnMappings.Add("HosyouKikan", "HosyouKikan");
            tableMapping.ColumnMappings.Add("Hokenryou", "Hokenryou");
            tableMapping.ColumnMappings.Add("ShiharaiHouhou", "ShiharaiHouhou");
            tableMapping.ColumnMappings.Add("ByoukiShibou", "ByoukiShibou");
            tableMapping.ColumnMappings.Add("SaigaiShibou", "SaigaiShibou");
            tableMapping.ColumnMappings.Add("NyuinNichigaku", "NyuinNichigaku");
            tableMapping.ColumnMappings.Add("Sonota", "Sonota");
            this._adapter.TableMappings.Add(tableMapping);
            global::System.Data.OleDb.OleDbParameter param;
            this._adapter.DeleteCommand = new global::System.Data.OleDb.OleDbCommand();
            this._adapter.DeleteCommand.Connection = this.Connection;
            this._adapter.DeleteCommand.CommandText = "DELETE FROM T_Hoken WHERE (ID = ?)";
            this._adapter.DeleteCommand.CommandType = global::System.Data.CommandType.Text;
            param = new global::System.Data.OleDb.OleDbParameter("Original_ID", global::System.Data.OleDb.OleDbType.Integer, 0, "ID");
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(param);
            this._adapter.InsertCommand = new global::System.Data.OleDb.OleDbCommand();
            this._adapter.InsertCommand.Connection = this.Connection;
            this._adapter.InsertCommand.CommandText = "INSERT INTO T_Hoken (Hihokensya, HokenGaisya, HokenSyurui, HosyouKikan, Hokenryou, ShiharaiHouhou, ByoukiShibou, SaigaiShibou, NyuinNichigaku, Sonota) VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?)";
            this._adapter.InsertCommand.CommandType = global::System.Data.CommandType.Text;
            param = new global::System.Data.OleDb.OleDbParameter("Hihokensya", global::System.Data.OleDb.OleDbType.VarWChar, 255, "Hihokensya");
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::System.Data.OleDb.OleDbParameter("HokenGaisya", global::System.Data.OleDb.OleDbType.VarWChar, 255, "HokenGaisya");
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::System.Data.OleDb.OleDbParameter("HokenSyurui", global::System.Data.OleDb.OleDbType.VarWChar, 255, "HokenSyurui");
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::System.Data.OleDb.OleDbParameter("HosyouKikan", global::System.Data.OleDb.OleDbType.VarWChar, 255, "HosyouKikan");
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::System.Data.OleDb.OleDbParameter("Hokenryou", global::System.Data.OleDb.OleDbType.Currency, 0, "Hokenryou");
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::System.Data.OleDb.OleDbParameter("ShiharaiHouhou", global::System.Data.OleDb.OleDbType.VarWChar, 255, "ShiharaiHouhou");
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::System.Data.OleDb.OleDbParameter("ByoukiShibou", global::System.Data.OleDb.OleDbType.Currency, 0, "ByoukiShibou");
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::System.Data.OleDb.OleDbParameter("SaigaiShibou", global::System.Data.OleDb.OleDbType.Currency, 0, "SaigaiShibou");
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::System.Data.OleDb.OleDbParameter("NyuinNichigaku", global::System.Data.OleDb.OleDbType.Currency, 0, "NyuinNichigaku");
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::System.Data.OleDb.OleDbParameter("Sonota", global::System.Data.OleDb.OleDbType.VarWChar, 255, "Sonota");
            this._adapter.InsertCommand.Parameters.Add(param);
            this._adapter.UpdateCommand = new global::System.Data.OleDb.OleDbCommand();
            this._adapter.UpdateCommand.Connection = this.Connection;
            this._adapter.UpdateCommand.CommandText = "UPDATE T_Hoken SET Hihokensya = ?, HokenGaisya = ?, HokenSyurui = ?, HosyouKikan = ?, Hokenryou = ?, ShiharaiHouhou = ?, ByoukiShibou = ?, SaigaiShibou = ?, NyuinNichigaku = ?, Sonota = ? WHERE (ID = ?)";
            this._adapter.UpdateCommand.CommandType = global::System.Data.CommandType.Text;
            param = new global::System.Data.OleDb.OleDbParameter("Hihokensya", global::System.Data.OleDb.OleDbType.VarWChar, 255, "Hihokensya");
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::System.Data.OleDb.OleDbParameter("HokenGaisya", global::System.Data.OleDb.OleDbType.VarWChar, 255, "HokenGaisya");
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::System.Data.OleDb.OleDbParameter("HokenSyurui", global::System.Data.OleDb.OleDbType.VarWChar, 255, "HokenSyurui");
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::System.Data.OleDb.OleDbParameter("HosyouKikan", global::System.Data.OleDb.OleDbType.VarWChar, 255, "HosyouKikan");
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::System.Data.OleDb.OleDbParameter("Hokenryou", global::System.Data.OleDb.OleDbType.Currency, 0, "Hokenryou");
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::System.Data.OleDb.OleDbParameter("ShiharaiHouhou", global::System.Data.OleDb.OleDbType.VarWChar, 255, "ShiharaiHouhou");
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::System.Data.OleDb.OleDbParameter("ByoukiShibou", global::System.Data.OleDb.OleDbType.Currency, 0, "ByoukiShibou");
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::System.Data.OleDb.OleDbParameter("SaigaiShibou", global::System.Data.OleDb.OleDbType.Currency, 0, "SaigaiShibou");
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::System.Data.OleDb.OleDbParameter("NyuinNichigaku", global::System.Data.OleDb.OleDbType.Currency, 0, "NyuinNichigaku");
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::System.Data.OleDb.OleDbParameter("Sonota", global::System.Data.OleDb.OleDbType.VarWChar, 255, "Sonota");
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::System.Data.OleDb.OleDbParameter("Original_ID", global::System.Data.OleDb.OleDbType.Integer, 0, "ID");
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(param);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        private void InitConnection() {
            this._connection = new global::System.Data.OleDb.OleDbConnection();
            this._connection.ConnectionString = global::jp.co.alritor.ocr.ykakeibo.Properties.Settings.Default.ykakeiboConnectionString;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        private void InitCommandCollection() {
            this._commandCollection = new global::System.Data.OleDb.OleDbCommand[1];
            this._commandCollection[0] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "SELECT ID, Hihokensya, HokenGaisya, HokenSyurui, HosyouKikan, Hokenryou, ShiharaiHouhou, ByoukiShibou, SaigaiShibou, NyuinNichigaku, Sonota FROM T_Hoken ORDER BY ID";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
        public virtual int Fill(LifeNoteDataSet.T_HokenDataTable dataTable) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public virtual int Update(LifeNoteDataSet dataSet) {
            // Only the changes of this adapter's own table are sent.
            return this.Adapter.Update(dataSet.T_Hoken);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Delete, true)]
        public virtual int Delete(int Original_ID) {
            this.Adapter.DeleteCommand.Parameters[0].Value = ((int)(Original_ID));
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.DeleteCommand.Connection.State;
            if (((this.Adapter.DeleteCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                this.Adapter.DeleteCommand.Connection.Open();
            }
            try {
                int returnValue = this.Adapter.DeleteCommand.ExecuteNonQuery();
                return returnValue;
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.DeleteCommand.Connection.Close();
                }
            }
        }
    }
    
    
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data. (T_Myhome)
    ///</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public partial class T_MyhomeTableAdapter : global::System.ComponentModel.Component {
        
        private global::System.Data.OleDb.OleDbDataAdapter _adapter;
        
        private global::System.Data.OleDb.OleDbConnection _connection;
        
        private global::System.Data.OleDb.OleDbCommand[] _commandCollection;
        
        private bool _clearBeforeFill;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public T_MyhomeTableAdapter() {
            this.ClearBeforeFill = true;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        private global::System.Data.OleDb.OleDbDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        internal global::System.Data.OleDb.OleDbConnection Connection {
            get {
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        protected global::System.Data.OleDb.OleDbCommand[] CommandCollection {
            get {
                if ((this._commandCollection == null)) {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public bool ClearBeforeFill {
            get {
                return this._clearBeforeFill;
            }
            set {
                this._clearBeforeFill = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        private void InitAdapter() {
            this._adapter = new global::System.Data.OleDb.OleDbDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "T_Myhome";
            tableMapping.ColumnMappings.Add("ID", "ID");
            tableMapping.ColumnMappings.Add("SyutokuBi", "SyutokuBi");
            tableMapping.ColumnMappings.Add("Atamakin", "Atamakin");
            tableMapping.ColumnMappings.Add("Loangaku", "Loangaku");
            this._adapter.TableMappings.Add(tableMapping);
            global::System.Data.OleDb.OleDbParameter param;
            this._adapter.DeleteCommand = new global::System.Data.OleDb.OleDbCommand();
            this._adapter.DeleteCommand.Connection = this.Connection;
            this._adapter.DeleteCommand.CommandText = "DELETE FROM T_Myhome WHERE (ID = ?)";
            this._adapter.DeleteCommand.CommandType = global::System.Data.CommandType.Text;
            param = new global::System.Data.OleDb.OleDbParameter("Original_ID", global::System.Data.OleDb.OleDbType.Integer, 0, "ID");
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(param);
            this._adapter.InsertCommand = new global::System.Data.OleDb.OleDbCommand();
            this._adapter.InsertCommand.Connection = this.Connection;
            this._adapter.InsertCommand.CommandText = "INSERT INTO T_Myhome (SyutokuBi, Atamakin, Loangaku) VALUES (?, ?, ?)";
            this._adapter.InsertCommand.CommandType = global::System.Data.CommandType.Text;
            param = new global::System.Data.OleDb.OleDbParameter("SyutokuBi", global::System.Data.OleDb.OleDbType.Date, 0, "SyutokuBi");
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::System.Data.OleDb.OleDbParameter("Atamakin", global::System.Data.OleDb.OleDbType.Currency, 0, "Atamakin");
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::System.Data.OleDb.OleDbParameter("Loangaku", global::System.Data.OleDb.OleDbType.Currency, 0, "Loangaku");
            this._adapter.InsertCommand.Parameters.Add(param);
            this._adapter.UpdateCommand = new global::System.Data.OleDb.OleDbCommand();
            this._adapter.UpdateCommand.Connection = this.Connection;
            this._adapter.UpdateCommand.CommandText = "UPDATE T_Myhome SET SyutokuBi = ?, Atamakin = ?, Loangaku = ? WHERE (ID = ?)";
            this._adapter.UpdateCommand.CommandType = global::System.Data.CommandType.Text;
            param = new global::System.Data.OleDb.OleDbParameter("SyutokuBi", global::System.Data.OleDb.OleDbType.Date, 0, "SyutokuBi");
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::System.Data.OleDb.OleDbParameter("Atamakin", global::System.Data.OleDb.OleDbType.Currency, 0, "Atamakin");
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::System.Data.OleDb.OleDbParameter("Loangaku", global::System.Data.OleDb.OleDbType.Currency, 0, "Loangaku");
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::System.Data.OleDb.OleDbParameter("Original_ID", global::System.Data.OleDb.OleDbType.Integer, 0, "ID");
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(param);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        private void InitConnection() {
            this._connection = new global::System.Data.OleDb.OleDbConnection();
            this._connection.ConnectionString = global::jp.co.alritor.ocr.ykakeibo.Properties.Settings.Default.ykakeiboConnectionString;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        private void InitCommandCollection() {
            this._commandCollection = new global::System.Data.OleDb.OleDbCommand[1];
            this._commandCollection[0] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "SELECT ID, SyutokuBi, Atamakin, Loangaku FROM T_Myhome ORDER BY ID";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
        public virtual int Fill(LifeNoteDataSet.T_MyhomeDataTable dataTable) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public virtual int Update(LifeNoteDataSet dataSet) {
            // Only the changes of this adapter's own table are sent.
            return this.Adapter.Update(dataSet.T_Myhome);
        }
    }
    
    
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data. (T_MyhomeLoan)
    ///</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public partial class T_MyhomeLoanTableAdapter : global::System.ComponentModel.Component {
        
        private global::System.Data.OleDb.OleDbDataAdapter _adapter;
        
        private global::System.Data.OleDb.OleDbConnection _connection;
        
        private global::System.Data.OleDb.OleDbCommand[] _commandCollection;
        
        private bool _clearBeforeFill;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public T_MyhomeLoanTableAdapter() {
            this.ClearBeforeFill = true;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        private global::System.Data.OleDb.OleDbDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        internal global::System.Data.OleDb.OleDbConnection Connection {
            get {
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        protected global::System.Data.OleDb.OleDbCommand[] CommandCollection {
            get {
                if ((this._commandCollection == null)) {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public bool ClearBeforeFill {
            get {
                return this._clearBeforeFill;
            }
            set {
                this._clearBeforeFill = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        private void InitAdapter() {
            this._adapter = new global::System.Data.OleDb.OleDbDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "T_MyhomeLoan";
            tableMapping.ColumnMappings.Add("ID", "ID");
            tableMapping.ColumnMappings.Add("Kariiresaki", "Kariiresaki");
            tableMapping.ColumnMappings.Add("Kariiregaku", "Kariiregaku");
            tableMapping.ColumnMappings.Add("Kinri", "Kinri");
            tableMapping.ColumnMappings.Add("HensaiKikan", "HensaiKikan");
            tableMapping.ColumnMappings.Add("KansaiBi", "KansaiBi");
            tableMapping.ColumnMappings.Add("HensaiMaitsuki", "HensaiMaitsuki");
            tableMapping.ColumnMappings.Add("HensaiBonus", "HensaiBonus");
            this._adapter.TableMappings.Add(tableMapping);
            global::System.Data.OleDb.OleDbParameter param;
            this._adapter.DeleteCommand = new global::System.Data.OleDb.OleDbCommand();
            this._adapter.DeleteCommand.Connection = this.Connection;
            this._adapter.DeleteCommand.CommandText = "DELETE FROM T_MyhomeLoan WHERE (ID = ?)";
            this._adapter.DeleteCommand.CommandType = global::System.Data.CommandType.Text;
            param = new global::System.Data.OleDb.OleDbParameter("Original_ID", global::System.Data.OleDb.OleDbType.Integer, 0, "ID");
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(param);
            this._adapter.InsertCommand = new global::System.Data.OleDb.OleDbCommand();
            this._adapter.InsertCommand.Connection = this.Connection;
            this._adapter.InsertCommand.CommandText = "INSERT INTO T_MyhomeLoan (Kariiresaki, Kariiregaku, Kinri, HensaiKikan, KansaiBi, HensaiMaitsuki, HensaiBonus) VALUES (?, ?, ?, ?, ?, ?, ?)";
            this._adapter.InsertCommand.CommandType = global::System.Data.CommandType.Text;
            param = new global::System.Data.OleDb.OleDbParameter("Kariiresaki", global::System.Data.OleDb.OleDbType.VarWChar, 255, "Kariiresaki");
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::System.Data.OleDb.OleDbParameter("Kariiregaku", global::System.Data.OleDb.OleDbType.Currency, 0, "Kariiregaku");
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::System.Data.OleDb.OleDbParameter("Kinri", global::System.Data.OleDb.OleDbType.Decimal, 0, "Kinri");
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::System.Data.OleDb.OleDbParameter("HensaiKikan", global::System.Data.OleDb.OleDbType.VarWChar, 255, "HensaiKikan");
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::System.Data.OleDb.OleDbParameter("KansaiBi", global::System.Data.OleDb.OleDbType.Date, 0, "KansaiBi");
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::System.Data.OleDb.OleDbParameter("HensaiMaitsuki", global::System.Data.OleDb.OleDbType.Currency, 0, "HensaiMaitsuki");
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::System.Data.OleDb.OleDbParameter("HensaiBonus", global::System.Data.OleDb.OleDbType.Currency, 0, "HensaiBonus");
            this._adapter.InsertCommand.Parameters.Add(param);
            this._adapter.UpdateCommand = new global::System.Data.OleDb.OleDbCommand();
            this._adapter.UpdateCommand.Connection = this.Connection;
            this._adapter.UpdateCommand.CommandText = "UPDATE T_MyhomeLoan SET Kariiresaki = ?, Kariiregaku = ?, Kinri = ?, HensaiKikan = ?, KansaiBi = ?, HensaiMaitsuki = ?, HensaiBonus = ? WHERE (ID = ?)";
            this._adapter.UpdateCommand.CommandType = global::System.Data.CommandType.Text;
            param = new global::System.Data.OleDb.OleDbParameter("Kariiresaki", global::System.Data.OleDb.OleDbType.VarWChar, 255, "Kariiresaki");
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::System.Data.OleDb.OleDbParameter("Kariiregaku", global::System.Data.OleDb.OleDbType.Currency, 0, "Kariiregaku");
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::System.Data.OleDb.OleDbParameter("Kinri", global::System.Data.OleDb.OleDbType.Decimal, 0, "Kinri");
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::System.Data.OleDb.OleDbParameter("HensaiKikan", global::System.Data.OleDb.OleDbType.VarWChar, 255, "HensaiKikan");
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::System.Data.OleDb.OleDbParameter("KansaiBi", global::System.Data.OleDb.OleDbType.Date, 0, "KansaiBi");
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::System.Data.OleDb.OleDbParameter("HensaiMaitsuki", global::System.Data.OleDb.OleDbType.Currency, 0, "HensaiMaitsuki");
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::System.Data.OleDb.OleDbParameter("HensaiBonus", global::System.Data.OleDb.OleDbType.Currency, 0, "HensaiBonus");
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::System.Data.OleDb.OleDbParameter("Original_ID", global::System.Data.OleDb.OleDbType.Integer, 0, "ID");
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(param);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        private void InitConnection() {
            this._connection = new global::System.Data.OleDb.OleDbConnection();
            this._connection.ConnectionString = global::jp.co.alritor.ocr.ykakeibo.Properties.Settings.Default.ykakeiboConnectionString;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        private void InitCommandCollection() {
            this._commandCollection = new global::System.Data.OleDb.OleDbCommand[1];
            this._commandCollection[0] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "SELECT ID, Kariiresaki, Kariiregaku, Kinri, HensaiKikan, KansaiBi, HensaiMaitsuki, HensaiBonus FROM T_MyhomeLoan ORDER BY ID";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
        public virtual int Fill(LifeNoteDataSet.T_MyhomeLoanDataTable dataTable) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public virtual int Update(LifeNoteDataSet dataSet) {
            // Only the changes of this adapter's own table are sent.
            return this.Adapter.Update(dataSet.T_MyhomeLoan);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Delete, true)]
        public virtual int Delete(int Original_ID) {
            this.Adapter.DeleteCommand.Parameters[0].Value = ((int)(Original_ID));
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.DeleteCommand.Connection.State;
            if (((this.Adapter.DeleteCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                this.Adapter.DeleteCommand.Connection.Open();
            }
            try {
                int returnValue = this.Adapter.DeleteCommand.ExecuteNonQuery();
                return returnValue;
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.DeleteCommand.Connection.Close();
                }
            }
        }
    }
    
    
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data. (T_Mycar)
    ///</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public partial class T_MycarTableAdapter : global::System.ComponentModel.Component {
        
        private global::System.Data.OleDb.OleDbDataAdapter _adapter;
        
        private global::System.Data.OleDb.OleDbConnection _connection;
        
        private global::System.Data.OleDb.OleDbCommand[] _commandCollection;
        
        private bool _clearBeforeFill;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public T_MycarTableAdapter() {
            this.ClearBeforeFill = true;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        private global::System.Data.OleDb.OleDbDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        internal global::System.Data.OleDb.OleDbConnection Connection {
            get {
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        protected global::System.Data.OleDb.OleDbCommand[] CommandCollection {
            get {
                if ((this._commandCollection == null)) {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public bool ClearBeforeFill {
            get {
                return this._clearBeforeFill;
            }
            set {
                this._clearBeforeFill = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        private void InitAdapter() {
            this._adapter = new global::System.Data.OleDb.OleDbDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "T_Mycar";
            tableMapping.ColumnMappings.Add("ID", "ID");
            tableMapping.ColumnMappings.Add("Syasyu", "Syasyu");
            tableMapping.ColumnMappings.Add("Nenshiki", "Nenshiki");
            tableMapping.ColumnMappings.Add("KounyuBi", "KounyuBi");
            tableMapping.ColumnMappings.Add("KounyuKakaku", "KounyuKakaku");
            tableMapping.ColumnMappings.Add("Loangaku", "Loangaku");
            tableMapping.ColumnMappings.Add("Kinri", "Kinri");
            tableMapping.ColumnMappings.Add("KansaiBi", "KansaiBi");
            tableMapping.ColumnMappings.Add("HensaiMaitsuki", "HensaiMaitsuki");
            tableMapping.ColumnMappings.Add("HensaiBonus", "HensaiBonus");
            this._adapter.TableMappings.Add(tableMapping);
            global::System.Data.OleDb.OleDbParameter param;
            this._adapter.DeleteCommand = new global::System.Data.OleDb.OleDbCommand();
            this._adapter.DeleteCommand.Connection = this.Connection;
            this._adapter.DeleteCommand.CommandText = "DELETE FROM T_Mycar WHERE (ID = ?)";
            this._adapter.DeleteCommand.CommandType = global::System.Data.CommandType.Text;
            param = new global::System.Data.OleDb.OleDbParameter("Original_ID", global::System.Data.OleDb.OleDbType.Integer, 0, "ID");
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(param);
            this._adapter.InsertCommand = new global::System.Data.OleDb.OleDbCommand();
            this._adapter.InsertCommand.Connection = this.Connection;
            this._adapter.InsertCommand.CommandText = "INSERT INTO T_Mycar (Syasyu, Nenshiki, KounyuBi, KounyuKakaku, Loangaku, Kinri, KansaiBi, HensaiMaitsuki, HensaiBonus) VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?)";
            this._adapter.InsertCommand.CommandType = global::System.Data.CommandType.Text;
            param = new global::System.Data.OleDb.OleDbParameter("Syasyu", global::System.Data.OleDb.OleDbType.VarWChar, 255, "Syasyu");
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::System.Data.OleDb.OleDbParameter("Nenshiki", global::System.Data.OleDb.OleDbType.VarWChar, 255, "Nenshiki");
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::System.Data.OleDb.OleDbParameter("KounyuBi", global::System.Data.OleDb.OleDbType.Date, 0, "KounyuBi");
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::System.Data.OleDb.OleDbParameter("KounyuKakaku", global::System.Data.OleDb.OleDbType.Currency, 0, "KounyuKakaku");
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::System.Data.OleDb.OleDbParameter("Loangaku", global::System.Data.OleDb.OleDbType.Currency, 0, "Loangaku");
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::System.Data.OleDb.OleDbParameter("Kinri", global::System.Data.OleDb.OleDbType.Decimal, 0, "Kinri");
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::System.Data.OleDb.OleDbParameter("KansaiBi", global::System.Data.OleDb.OleDbType.Date, 0, "KansaiBi");
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::System.Data.OleDb.OleDbParameter("HensaiMaitsuki", global::System.Data.OleDb.OleDbType.Currency, 0, "HensaiMaitsuki");
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::System.Data.OleDb.OleDbParameter("HensaiBonus", global::System.Data.OleDb.OleDbType.Currency, 0, "HensaiBonus");
            this._adapter.InsertCommand.Parameters.Add(param);
            this._adapter.UpdateCommand = new global::System.Data.OleDb.OleDbCommand();
            this._adapter.UpdateCommand.Connection = this.Connection;
            this._adapter.UpdateCommand.CommandText = "UPDATE T_Mycar SET Syasyu = ?, Nenshiki = ?, KounyuBi = ?, KounyuKakaku = ?, Loangaku = ?, Kinri = ?, KansaiBi = ?, HensaiMaitsuki = ?, HensaiBonus = ? WHERE (ID = ?)";
            this._adapter.UpdateCommand.CommandType = global::System.Data.CommandType.Text;
            param = new global::System.Data.OleDb.OleDbParameter("Syasyu", global::System.Data.OleDb.OleDbType.VarWChar, 255, "Syasyu");
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::System.Data.OleDb.OleDbParameter("Nenshiki", global::System.Data.OleDb.OleDbType.VarWChar, 255, "Nenshiki");
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::System.Data.OleDb.OleDbParameter("KounyuBi", global::System.Data.OleDb.OleDbType.Date, 0, "KounyuBi");
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::System.Data.OleDb.OleDbParameter("KounyuKakaku", global::System.Data.OleDb.OleDbType.Currency, 0, "KounyuKakaku");
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::System.Data.OleDb.OleDbParameter("Loangaku", global::System.Data.OleDb.OleDbType.Currency, 0, "Loangaku");
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::System.Data.OleDb.OleDbParameter("Kinri", global::System.Data.OleDb.OleDbType.Decimal, 0, "Kinri");
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::System.Data.OleDb.OleDbParameter("KansaiBi", global::System.Data.OleDb.OleDbType.Date, 0, "KansaiBi");
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::System.Data.OleDb.OleDbParameter("HensaiMaitsuki", global::System.Data.OleDb.OleDbType.Currency, 0, "HensaiMaitsuki");
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::System.Data.OleDb.OleDbParameter("HensaiBonus", global::System.Data.OleDb.OleDbType.Currency, 0, "HensaiBonus");
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::System.Data.OleDb.OleDbParameter("Original_ID", global::System.Data.OleDb.OleDbType.Integer, 0, "ID");
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(param);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        private void InitConnection() {
            this._connection = new global::System.Data.OleDb.OleDbConnection();
            this._connection.ConnectionString = global::jp.co.alritor.ocr.ykakeibo.Properties.Settings.Default.ykakeiboConnectionString;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        private void InitCommandCollection() {
            this._commandCollection = new global::System.Data.OleDb.OleDbCommand[1];
            this._commandCollection[0] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "SELECT ID, Syasyu, Nenshiki, KounyuBi, KounyuKakaku, Loangaku, Kinri, KansaiBi, HensaiMaitsuki, HensaiBonus FROM T_Mycar ORDER BY ID";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
        public virtual int Fill(LifeNoteDataSet.T_MycarDataTable dataTable) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public virtual int Update(LifeNoteDataSet dataSet) {
            // Only the changes of this adapter's own table are sent.
            return this.Adapter.Update(dataSet.T_Mycar);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Delete, true)]
        public virtual int Delete(int Original_ID) {
            this.Adapter.DeleteCommand.Parameters[0].Value = ((int)(Original_ID));
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.DeleteCommand.Connection.State;
            if (((this.Adapter.DeleteCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                this.Adapter.DeleteCommand.Connection.Open();
            }
            try {
                int returnValue = this.Adapter.DeleteCommand.ExecuteNonQuery();
                return returnValue;
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.DeleteCommand.Connection.Close();
                }
            }
        }
    }
    
    
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data. (T_CreditUse)
    ///</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public partial class T_CreditUseTableAdapter : global::System.ComponentModel.Component {
        
        private global::System.Data.OleDb.OleDbDataAdapter _adapter;
        
        private global::System.Data.OleDb.OleDbConnection _connection;
        
        private global::System.Data.OleDb.OleDbCommand[] _commandCollection;
        
        private bool _clearBeforeFill;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public T_CreditUseTableAdapter() {
            this.ClearBeforeFill = true;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        private global::System.Data.OleDb.OleDbDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        internal global::System.Data.OleDb.OleDbConnection Connection {
            get {
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        protected global::System.Data.OleDb.OleDbCommand[] CommandCollection {
            get {
                if ((this._commandCollection == null)) {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public bool ClearBeforeFill {
            get {
                return this._clearBeforeFill;
            }
            set {
                this._clearBeforeFill = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        private void InitAdapter() {
            this._adapter = new global::System.Data.OleDb.OleDbDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "T_CreditUse";
            tableMapping.ColumnMappings.Add("ID", "ID");
            tableMapping.ColumnMappings.Add("RiyouBi", "RiyouBi");
            tableMapping.ColumnMappings.Add("CardMei", "CardMei");
            tableMapping.ColumnMappings.Add("RiyouSaki", "RiyouSaki");
            tableMapping.ColumnMappings.Add("Kingaku", "Kingaku");
            tableMapping.ColumnMappings.Add("ShiharaiHouhou", "ShiharaiHouhou");
            tableMapping.ColumnMappings.Add("ShiharaiKaisu", "ShiharaiKaisu");
            tableMapping.ColumnMappings.Add("Bikou", "Bikou");
            this._adapter.TableMappings.Add(tableMapping);
            global::System.Data.OleDb.OleDbParameter param;
            this._adapter.DeleteCommand = new global::System.Data.OleDb.OleDbCommand();
            this._adapter.DeleteCommand.Connection = this.Connection;
            this._adapter.DeleteCommand.CommandText = "DELETE FROM T_CreditUse WHERE (ID = ?)";
            this._adapter.DeleteCommand.CommandType = global::System.Data.CommandType.Text;
            param = new global::System.Data.OleDb.OleDbParameter("Original_ID", global::System.Data.OleDb.OleDbType.Integer, 0, "ID");
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(param);
            this._adapter.InsertCommand = new global::System.Data.OleDb.OleDbCommand();
            this._adapter.InsertCommand.Connection = this.Connection;
            this._adapter.InsertCommand.CommandText = "INSERT INTO T_CreditUse (RiyouBi, CardMei, RiyouSaki, Kingaku, ShiharaiHouhou, ShiharaiKaisu, Bikou) VALUES (?, ?, ?, ?, ?, ?, ?)";
            this._adapter.InsertCommand.CommandType = global::System.Data.CommandType.Text;
            param = new global::System.Data.OleDb.OleDbParameter("RiyouBi", global::System.Data.OleDb.OleDbType.Date, 0, "RiyouBi");
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::System.Data.OleDb.OleDbParameter("CardMei", global::System.Data.OleDb.OleDbType.VarWChar, 255, "CardMei");
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::System.Data.OleDb.OleDbParameter("RiyouSaki", global::System.Data.OleDb.OleDbType.VarWChar, 255, "RiyouSaki");
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::System.Data.OleDb.OleDbParameter("Kingaku", global::System.Data.OleDb.OleDbType.Currency, 0, "Kingaku");
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::System.Data.OleDb.OleDbParameter("ShiharaiHouhou", global::System.Data.OleDb.OleDbType.VarWChar, 255, "ShiharaiHouhou");
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::System.Data.OleDb.OleDbParameter("ShiharaiKaisu", global::System.Data.OleDb.OleDbType.Integer, 0, "ShiharaiKaisu");
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::System.Data.OleDb.OleDbParameter("Bikou", global::System.Data.OleDb.OleDbType.VarWChar, 255, "Bikou");
            this._adapter.InsertCommand.Parameters.Add(param);
            this._adapter.UpdateCommand = new global::System.Data.OleDb.OleDbCommand();
            this._adapter.UpdateCommand.Connection = this.Connection;
            this._adapter.UpdateCommand.CommandText = "UPDATE T_CreditUse SET RiyouBi = ?, CardMei = ?, RiyouSaki = ?, Kingaku = ?, ShiharaiHouhou = ?, ShiharaiKaisu = ?, Bikou = ? WHERE (ID = ?)";
            this._adapter.UpdateCommand.CommandType = global::System.Data.CommandType.Text;
            param = new global::System.Data.OleDb.OleDbParameter("RiyouBi", global::System.Data.OleDb.OleDbType.Date, 0, "RiyouBi");
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::System.Data.OleDb.OleDbParameter("CardMei", global::System.Data.OleDb.OleDbType.VarWChar, 255, "CardMei");
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::System.Data.OleDb.OleDbParameter("RiyouSaki", global::System.Data.OleDb.OleDbType.VarWChar, 255, "RiyouSaki");
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::System.Data.OleDb.OleDbParameter("Kingaku", global::System.Data.OleDb.OleDbType.Currency, 0, "Kingaku");
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::System.Data.OleDb.OleDbParameter("ShiharaiHouhou", global::System.Data.OleDb.OleDbType.VarWChar, 255, "ShiharaiHouhou");
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::System.Data.OleDb.OleDbParameter("ShiharaiKaisu", global::System.Data.OleDb.OleDbType.Integer, 0, "ShiharaiKaisu");
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::System.Data.OleDb.OleDbParameter("Bikou", global::System.Data.OleDb.OleDbType.VarWChar, 255, "Bikou");
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::System.Data.OleDb.OleDbParameter("Original_ID", global::System.Data.OleDb.OleDbType.Integer, 0, "ID");
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(param);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        private void InitConnection() {
            this._connection = new global::System.Data.OleDb.OleDbConnection();
            this._connection.ConnectionString = global::jp.co.alritor.ocr.ykakeibo.Properties.Settings.Default.ykakeiboConnectionString;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        private void InitCommandCollection() {
            this._commandCollection = new global::System.Data.OleDb.OleDbCommand[1];
            this._commandCollection[0] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "SELECT ID, RiyouBi, CardMei, RiyouSaki, Kingaku, ShiharaiHouhou, ShiharaiKaisu, Bikou FROM T_CreditUse ORDER BY ID";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
        public virtual int Fill(LifeNoteDataSet.T_CreditUseDataTable dataTable) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public virtual int Update(LifeNoteDataSet dataSet) {
            // Only the changes of this adapter's own table are sent.
            return this.Adapter.Update(dataSet.T_CreditUse);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Delete, true)]
        public virtual int Delete(int Original_ID) {
            this.Adapter.DeleteCommand.Parameters[0].Value = ((int)(Original_ID));
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.DeleteCommand.Connection.State;
            if (((this.Adapter.DeleteCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                this.Adapter.DeleteCommand.Connection.Open();
            }
            try {
                int returnValue = this.Adapter.DeleteCommand.ExecuteNonQuery();
                return returnValue;
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.DeleteCommand.Connection.Close();
                }
            }
        }
    }
    
    
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data. (T_Family)
    ///</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public partial class T_FamilyTableAdapter : global::System.ComponentModel.Component {
        
        private global::System.Data.OleDb.OleDbDataAdapter _adapter;
        
        private global::System.Data.OleDb.OleDbConnection _connection;
        
        private global::System.Data.OleDb.OleDbCommand[] _commandCollection;
        
        private bool _clearBeforeFill;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public T_FamilyTableAdapter() {
            this.ClearBeforeFill = true;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        private global::System.Data.OleDb.OleDbDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        internal global::System.Data.OleDb.OleDbConnection Connection {
            get {
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        protected global::System.Data.OleDb.OleDbCommand[] CommandCollection {
            get {
                if ((this._commandCollection == null)) {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public bool ClearBeforeFill {
            get {
                return this._clearBeforeFill;
            }
            set {
                this._clearBeforeFill = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        private void InitAdapter() {
            this._adapter = new global::System.Data.OleDb.OleDbDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "T_Family";
            tableMapping.ColumnMappings.Add("ID", "ID");
            tableMapping.ColumnMappings.Add("Shimei", "Shimei");
            tableMapping.ColumnMappings.Add("Zokugara", "Zokugara");
            tableMapping.ColumnMappings.Add("SeinenGappi", "SeinenGappi");
            tableMapping.ColumnMappings.Add("Ketsuekigata", "Ketsuekigata");
            tableMapping.ColumnMappings.Add("Renrakusaki", "Renrakusaki");
            tableMapping.ColumnMappings.Add("Memo", "Memo");
            this._adapter.TableMappings.Add(tableMapping);
            global::System.Data.OleDb.OleDbParameter param;
            this._adapter.DeleteCommand = new global::System.Data.OleDb.OleDbCommand();
            this._adapter.DeleteCommand.Connection = this.Connection;
            this._adapter.DeleteCommand.CommandText = "DELETE FROM T_Family WHERE (ID = ?)";
            this._adapter.DeleteCommand.CommandType = global::System.Data.CommandType.Text;
            param = new global::System.Data.OleDb.OleDbParameter("Original_ID", global::System.Data.OleDb.OleDbType.Integer, 0, "ID");
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(param);
            this._adapter.InsertCommand = new global::System.Data.OleDb.OleDbCommand();
            this._adapter.InsertCommand.Connection = this.Connection;
            this._adapter.InsertCommand.CommandText = "INSERT INTO T_Family (Shimei, Zokugara, SeinenGappi, Ketsuekigata, Renrakusaki, Memo) VALUES (?, ?, ?, ?, ?, ?)";
            this._adapter.InsertCommand.CommandType = global::System.Data.CommandType.Text;
            param = new global::System.Data.OleDb.OleDbParameter("Shimei", global::System.Data.OleDb.OleDbType.VarWChar, 255, "Shimei");
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::System.Data.OleDb.OleDbParameter("Zokugara", global::System.Data.OleDb.OleDbType.VarWChar, 255, "Zokugara");
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::System.Data.OleDb.OleDbParameter("SeinenGappi", global::System.Data.OleDb.OleDbType.Date, 0, "SeinenGappi");
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::System.Data.OleDb.OleDbParameter("Ketsuekigata", global::System.Data.OleDb.OleDbType.VarWChar, 255, "Ketsuekigata");
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::System.Data.OleDb.OleDbParameter("Renrakusaki", global::System.Data.OleDb.OleDbType.VarWChar, 255, "Renrakusaki");
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::System.Data.OleDb.OleDbParameter("Memo", global::System.Data.OleDb.OleDbType.VarWChar, 255, "Memo");
            this._adapter.InsertCommand.Parameters.Add(param);
            this._adapter.UpdateCommand = new global::System.Data.OleDb.OleDbCommand();
            this._adapter.UpdateCommand.Connection = this.Connection;
            this._adapter.UpdateCommand.CommandText = "UPDATE T_Family SET Shimei = ?, Zokugara = ?, SeinenGappi = ?, Ketsuekigata = ?, Renrakusaki = ?, Memo = ? WHERE (ID = ?)";
            this._adapter.UpdateCommand.CommandType = global::System.Data.CommandType.Text;
            param = new global::System.Data.OleDb.OleDbParameter("Shimei", global::System.Data.OleDb.OleDbType.VarWChar, 255, "Shimei");
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::System.Data.OleDb.OleDbParameter("Zokugara", global::System.Data.OleDb.OleDbType.VarWChar, 255, "Zokugara");
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::System.Data.OleDb.OleDbParameter("SeinenGappi", global::System.Data.OleDb.OleDbType.Date, 0, "SeinenGappi");
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::System.Data.OleDb.OleDbParameter("Ketsuekigata", global::System.Data.OleDb.OleDbType.VarWChar, 255, "Ketsuekigata");
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::System.Data.OleDb.OleDbParameter("Renrakusaki", global::System.Data.OleDb.OleDbType.VarWChar, 255, "Renrakusaki");
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::System.Data.OleDb.OleDbParameter("Memo", global::System.Data.OleDb.OleDbType.VarWChar, 255, "Memo");
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::System.Data.OleDb.OleDbParameter("Original_ID", global::System.Data.OleDb.OleDbType.Integer, 0, "ID");
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(param);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        private void InitConnection() {
            this._connection = new global::System.Data.OleDb.OleDbConnection();
            this._connection.ConnectionString = global::jp.co.alritor.ocr.ykakeibo.Properties.Settings.Default.ykakeiboConnectionString;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        private void InitCommandCollection() {
            this._commandCollection = new global::System.Data.OleDb.OleDbCommand[1];
            this._commandCollection[0] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "SELECT ID, Shimei, Zokugara, SeinenGappi, Ketsuekigata, Renrakusaki, Memo FROM T_Family ORDER BY ID";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
        public virtual int Fill(LifeNoteDataSet.T_FamilyDataTable dataTable) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public virtual int Update(LifeNoteDataSet dataSet) {
            // Only the changes of this adapter's own table are sent.
            return this.Adapter.Update(dataSet.T_Family);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Delete, true)]
        public virtual int Delete(int Original_ID) {
            this.Adapter.DeleteCommand.Parameters[0].Value = ((int)(Original_ID));
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.DeleteCommand.Connection.State;
            if (((this.Adapter.DeleteCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                this.Adapter.DeleteCommand.Connection.Open();
            }
            try {
                int returnValue = this.Adapter.DeleteCommand.ExecuteNonQuery();
                return returnValue;
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.DeleteCommand.Connection.Close();
                }
            }
        }
    }
    
    
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data. (T_FreeNote)
    ///</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public partial class T_FreeNoteTableAdapter : global::System.ComponentModel.Component {
        
        private global::System.Data.OleDb.OleDbDataAdapter _adapter;
        
        private global::System.Data.OleDb.OleDbConnection _connection;
        
        private global::System.Data.OleDb.OleDbCommand[] _commandCollection;
        
        private bool _clearBeforeFill;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public T_FreeNoteTableAdapter() {
            this.ClearBeforeFill = true;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        private global::System.Data.OleDb.OleDbDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        internal global::System.Data.OleDb.OleDbConnection Connection {
            get {
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        protected global::System.Data.OleDb.OleDbCommand[] CommandCollection {
            get {
                if ((this._commandCollection == null)) {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public bool ClearBeforeFill {
            get {
                return this._clearBeforeFill;
            }
            set {
                this._clearBeforeFill = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        private void InitAdapter() {
            this._adapter = new global::System.Data.OleDb.OleDbDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "T_FreeNote";
            tableMapping.ColumnMappings.Add("ID", "ID");
            tableMapping.ColumnMappings.Add("Hiduke", "Hiduke");
            tableMapping.ColumnMappings.Add("Title", "Title");
            tableMapping.ColumnMappings.Add("Naiyou", "Naiyou");
            this._adapter.TableMappings.Add(tableMapping);
            global::System.Data.OleDb.OleDbParameter param;
            this._adapter.DeleteCommand = new global::System.Data.OleDb.OleDbCommand();
            this._adapter.DeleteCommand.Connection = this.Connection;
            this._adapter.DeleteCommand.CommandText = "DELETE FROM T_FreeNote WHERE (ID = ?)";
            this._adapter.DeleteCommand.CommandType = global::System.Data.CommandType.Text;
            param = new global::System.Data.OleDb.OleDbParameter("Original_ID", global::System.Data.OleDb.OleDbType.Integer, 0, "ID");
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(param);
            this._adapter.InsertCommand = new global::System.Data.OleDb.OleDbCommand();
            this._adapter.InsertCommand.Connection = this.Connection;
            this._adapter.InsertCommand.CommandText = "INSERT INTO T_FreeNote (Hiduke, Title, Naiyou) VALUES (?, ?, ?)";
            this._adapter.InsertCommand.CommandType = global::System.Data.CommandType.Text;
            param = new global::System.Data.OleDb.OleDbParameter("Hiduke", global::System.Data.OleDb.OleDbType.Date, 0, "Hiduke");
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::System.Data.OleDb.OleDbParameter("Title", global::System.Data.OleDb.OleDbType.VarWChar, 255, "Title");
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::System.Data.OleDb.OleDbParameter("Naiyou", global::System.Data.OleDb.OleDbType.VarWChar, 0, "Naiyou");
            this._adapter.InsertCommand.Parameters.Add(param);
            this._adapter.UpdateCommand = new global::System.Data.OleDb.OleDbCommand();
            this._adapter.UpdateCommand.Connection = this.Connection;
            this._adapter.UpdateCommand.CommandText = "UPDATE T_FreeNote SET Hiduke = ?, Title = ?, Naiyou = ? WHERE (ID = ?)";
            this._adapter.UpdateCommand.CommandType = global::System.Data.CommandType.Text;
            param = new global::System.Data.OleDb.OleDbParameter("Hiduke", global::System.Data.OleDb.OleDbType.Date, 0, "Hiduke");
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::System.Data.OleDb.OleDbParameter("Title", global::System.Data.OleDb.OleDbType.VarWChar, 255, "Title");
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::System.Data.OleDb.OleDbParameter("Naiyou", global::System.Data.OleDb.OleDbType.VarWChar, 0, "Naiyou");
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::System.Data.OleDb.OleDbParameter("Original_ID", global::System.Data.OleDb.OleDbType.Integer, 0, "ID");
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(param);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        private void InitConnection() {
            this._connection = new global::System.Data.OleDb.OleDbConnection();
            this._connection.ConnectionString = global::jp.co.alritor.ocr.ykakeibo.Properties.Settings.Default.ykakeiboConnectionString;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        private void InitCommandCollection() {
            this._commandCollection = new global::System.Data.OleDb.OleDbCommand[1];
            this._commandCollection[0] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "SELECT ID, Hiduke, Title, Naiyou FROM T_FreeNote ORDER BY ID";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
        public virtual int Fill(LifeNoteDataSet.T_FreeNoteDataTable dataTable) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public virtual int Update(LifeNoteDataSet dataSet) {
            // Only the changes of this adapter's own table are sent.
            return this.Adapter.Update(dataSet.T_FreeNote);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Delete, true)]
        public virtual int Delete(int Original_ID) {
            this.Adapter.DeleteCommand.Parameters[0].Value = ((int)(Original_ID));
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.DeleteCommand.Connection.State;
            if (((this.Adapter.DeleteCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                this.Adapter.DeleteCommand.Connection.Open();
            }
            try {
                int returnValue = this.Adapter.DeleteCommand.ExecuteNonQuery();
                return returnValue;
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.DeleteCommand.Connection.Close();
                }
            }
        }
    }
}
#pragma warning restore 1591
