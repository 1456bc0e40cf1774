#pragma warning disable 1591

namespace jp.co.alritor.ocr.ykakeibo {
    
    
    public partial class KakeiboDataSet : global::System.Data.DataSet {

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public partial class M_KihonSetteiDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            private global::System.Data.DataColumn columnKihonSetteiStartWeekday;
            private global::System.Data.DataColumn columnKihonSetteiEndMonth;
            private global::System.Data.DataColumn columnKihonSetteiEndDay;
            private global::System.Data.DataColumn columnKihonSetteiImageSave;
            private global::System.Data.DataColumn columnKihonSetteiContinueScan;
            private global::System.Data.DataColumn columnKihonSetteiSisyutsuSaveMode;
            private global::System.Data.DataColumn columnKihonSetteiAutoCut;
            private global::System.Data.DataColumn columnKihonSetteiScanInterval;
            private global::System.Data.DataColumn columnKihonSetteiEndDayKubun;
            private global::System.Data.DataColumn columnKihonSetteiContactPriority;
            private global::System.Data.DataColumn columnKihonSetteiDBID;
            private global::System.Data.DataColumn columnKihonSetteiKantanYosan;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public M_KihonSetteiDataTable() {
                this.TableName = "M_KihonSettei";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn KihonSetteiStartWeekdayColumn {
                get {
                    return this.columnKihonSetteiStartWeekday;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn KihonSetteiEndMonthColumn {
                get {
                    return this.columnKihonSetteiEndMonth;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn KihonSetteiEndDayColumn {
                get {
                    return this.columnKihonSetteiEndDay;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn KihonSetteiImageSaveColumn {
                get {
                    return this.columnKihonSetteiImageSave;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn KihonSetteiContinueScanColumn {
                get {
                    return this.columnKihonSetteiContinueScan;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn KihonSetteiSisyutsuSaveModeColumn {
                get {
                    return this.columnKihonSetteiSisyutsuSaveMode;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn KihonSetteiAutoCutColumn {
                get {
                    return this.columnKihonSetteiAutoCut;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn KihonSetteiScanIntervalColumn {
                get {
                    return this.columnKihonSetteiScanInterval;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn KihonSetteiEndDayKubunColumn {
                get {
                    return this.columnKihonSetteiEndDayKubun;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn KihonSetteiContactPriorityColumn {
                get {
                    return this.columnKihonSetteiContactPriority;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn KihonSetteiDBIDColumn {
                get {
                    return this.columnKihonSetteiDBID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn KihonSetteiKantanYosanColumn {
                get {
                    return this.columnKihonSetteiKantanYosan;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public M_KihonSetteiRow this[int index] {
                get {
                    return ((M_KihonSetteiRow)(this.Rows[index]));
                }
            }

            public event M_KihonSetteiRowChangeEventHandler M_KihonSetteiRowChanging;

            public event M_KihonSetteiRowChangeEventHandler M_KihonSetteiRowChanged;

            public event M_KihonSetteiRowChangeEventHandler M_KihonSetteiRowDeleting;

            public event M_KihonSetteiRowChangeEventHandler M_KihonSetteiRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddM_KihonSetteiRow(M_KihonSetteiRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                M_KihonSetteiDataTable cln = ((M_KihonSetteiDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new M_KihonSetteiDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnKihonSetteiStartWeekday = base.Columns["KihonSetteiStartWeekday"];
                this.columnKihonSetteiEndMonth = base.Columns["KihonSetteiEndMonth"];
                this.columnKihonSetteiEndDay = base.Columns["KihonSetteiEndDay"];
                this.columnKihonSetteiImageSave = base.Columns["KihonSetteiImageSave"];
                this.columnKihonSetteiContinueScan = base.Columns["KihonSetteiContinueScan"];
                this.columnKihonSetteiSisyutsuSaveMode = base.Columns["KihonSetteiSisyutsuSaveMode"];
                this.columnKihonSetteiAutoCut = base.Columns["KihonSetteiAutoCut"];
                this.columnKihonSetteiScanInterval = base.Columns["KihonSetteiScanInterval"];
                this.columnKihonSetteiEndDayKubun = base.Columns["KihonSetteiEndDayKubun"];
                this.columnKihonSetteiContactPriority = base.Columns["KihonSetteiContactPriority"];
                this.columnKihonSetteiDBID = base.Columns["KihonSetteiDBID"];
                this.columnKihonSetteiKantanYosan = base.Columns["KihonSetteiKantanYosan"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnKihonSetteiStartWeekday = new global::System.Data.DataColumn("KihonSetteiStartWeekday", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKihonSetteiStartWeekday);
                this.columnKihonSetteiEndMonth = new global::System.Data.DataColumn("KihonSetteiEndMonth", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKihonSetteiEndMonth);
                this.columnKihonSetteiEndDay = new global::System.Data.DataColumn("KihonSetteiEndDay", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKihonSetteiEndDay);
                this.columnKihonSetteiImageSave = new global::System.Data.DataColumn("KihonSetteiImageSave", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKihonSetteiImageSave);
                this.columnKihonSetteiContinueScan = new global::System.Data.DataColumn("KihonSetteiContinueScan", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKihonSetteiContinueScan);
                this.columnKihonSetteiSisyutsuSaveMode = new global::System.Data.DataColumn("KihonSetteiSisyutsuSaveMode", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKihonSetteiSisyutsuSaveMode);
                this.columnKihonSetteiAutoCut = new global::System.Data.DataColumn("KihonSetteiAutoCut", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKihonSetteiAutoCut);
                this.columnKihonSetteiScanInterval = new global::System.Data.DataColumn("KihonSetteiScanInterval", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKihonSetteiScanInterval);
                this.columnKihonSetteiEndDayKubun = new global::System.Data.DataColumn("KihonSetteiEndDayKubun", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKihonSetteiEndDayKubun);
                this.columnKihonSetteiContactPriority = new global::System.Data.DataColumn("KihonSetteiContactPriority", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKihonSetteiContactPriority);
                this.columnKihonSetteiDBID = new global::System.Data.DataColumn("KihonSetteiDBID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKihonSetteiDBID);
                this.columnKihonSetteiKantanYosan = new global::System.Data.DataColumn("KihonSetteiKantanYosan", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKihonSetteiKantanYosan);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public M_KihonSetteiRow NewM_KihonSetteiRow() {
                return ((M_KihonSetteiRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new M_KihonSetteiRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(M_KihonSetteiRow);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.M_KihonSetteiRowChanged != null)) {
                    this.M_KihonSetteiRowChanged(this, new M_KihonSetteiRowChangeEvent(((M_KihonSetteiRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.M_KihonSetteiRowChanging != null)) {
                    this.M_KihonSetteiRowChanging(this, new M_KihonSetteiRowChangeEvent(((M_KihonSetteiRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.M_KihonSetteiRowDeleted != null)) {
                    this.M_KihonSetteiRowDeleted(this, new M_KihonSetteiRowChangeEvent(((M_KihonSetteiRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.M_KihonSetteiRowDeleting != null)) {
                    this.M_KihonSetteiRowDeleting(this, new M_KihonSetteiRowChangeEvent(((M_KihonSetteiRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveM_KihonSetteiRow(M_KihonSetteiRow row) {
                this.Rows.Remove(row);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public partial class M_SGDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            private global::System.Data.DataColumn columnSGVersion;
            private global::System.Data.DataColumn columnSGKakeiboUploadAlartMaxCount;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public M_SGDataTable() {
                this.TableName = "M_SG";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SGVersionColumn {
                get {
                    return this.columnSGVersion;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SGKakeiboUploadAlartMaxCountColumn {
                get {
                    return this.columnSGKakeiboUploadAlartMaxCount;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public M_SGRow this[int index] {
                get {
                    return ((M_SGRow)(this.Rows[index]));
                }
            }

            public event M_SGRowChangeEventHandler M_SGRowChanging;

            public event M_SGRowChangeEventHandler M_SGRowChanged;

            public event M_SGRowChangeEventHandler M_SGRowDeleting;

            public event M_SGRowChangeEventHandler M_SGRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddM_SGRow(M_SGRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                M_SGDataTable cln = ((M_SGDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new M_SGDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnSGVersion = base.Columns["SGVersion"];
                this.columnSGKakeiboUploadAlartMaxCount = base.Columns["SGKakeiboUploadAlartMaxCount"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnSGVersion = new global::System.Data.DataColumn("SGVersion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSGVersion);
                this.columnSGKakeiboUploadAlartMaxCount = new global::System.Data.DataColumn("SGKakeiboUploadAlartMaxCount", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSGKakeiboUploadAlartMaxCount);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public M_SGRow NewM_SGRow() {
                return ((M_SGRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new M_SGRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(M_SGRow);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.M_SGRowChanged != null)) {
                    this.M_SGRowChanged(this, new M_SGRowChangeEvent(((M_SGRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.M_SGRowChanging != null)) {
                    this.M_SGRowChanging(this, new M_SGRowChangeEvent(((M_SGRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.M_SGRowDeleted != null)) {
                    this.M_SGRowDeleted(this, new M_SGRowChangeEvent(((M_SGRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.M_SGRowDeleting != null)) {
                    this.M_SGRowDeleting(this, new M_SGRowChangeEvent(((M_SGRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveM_SGRow(M_SGRow row) {
                this.Rows.Remove(row);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public partial class M_TenpoDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            private global::System.Data.DataColumn columnTenpoTel;
            private global::System.Data.DataColumn columnTenpoMei;
            private global::System.Data.DataColumn columnTenpoKana;
            private global::System.Data.DataColumn columnTenpoMemo;
            private global::System.Data.DataColumn columnHensyuFlg;
            private global::System.Data.DataColumn columnBeforeTel;
            private global::System.Data.DataColumn columnBeforeMei;
            private global::System.Data.DataColumn columnBeforeKana;
            private global::System.Data.DataColumn columnBeforeMemo;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public M_TenpoDataTable() {
                this.TableName = "M_Tenpo";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TenpoTelColumn {
                get {
                    return this.columnTenpoTel;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TenpoMeiColumn {
                get {
                    return this.columnTenpoMei;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TenpoKanaColumn {
                get {
                    return this.columnTenpoKana;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TenpoMemoColumn {
                get {
                    return this.columnTenpoMemo;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HensyuFlgColumn {
                get {
                    return this.columnHensyuFlg;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BeforeTelColumn {
                get {
                    return this.columnBeforeTel;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BeforeMeiColumn {
                get {
                    return this.columnBeforeMei;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BeforeKanaColumn {
                get {
                    return this.columnBeforeKana;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BeforeMemoColumn {
                get {
                    return this.columnBeforeMemo;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public M_TenpoRow this[int index] {
                get {
                    return ((M_TenpoRow)(this.Rows[index]));
                }
            }

            public event M_TenpoRowChangeEventHandler M_TenpoRowChanging;

            public event M_TenpoRowChangeEventHandler M_TenpoRowChanged;

            public event M_TenpoRowChangeEventHandler M_TenpoRowDeleting;

            public event M_TenpoRowChangeEventHandler M_TenpoRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddM_TenpoRow(M_TenpoRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public M_TenpoRow AddM_TenpoRow(string TenpoTel, string TenpoMei, string TenpoKana, string TenpoMemo, int HensyuFlg, string BeforeTel, string BeforeMei, string BeforeKana, string BeforeMemo) {
                M_TenpoRow rowM_TenpoRow = ((M_TenpoRow)(this.NewRow()));
                rowM_TenpoRow.ItemArray = new object[] {
                        TenpoTel,
                        TenpoMei,
                        TenpoKana,
                        TenpoMemo,
                        HensyuFlg,
                        BeforeTel,
                        BeforeMei,
                        BeforeKana,
                        BeforeMemo};
                this.Rows.Add(rowM_TenpoRow);
                return rowM_TenpoRow;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public M_TenpoRow FindByTenpoTel(string TenpoTel) {
                return ((M_TenpoRow)(this.Rows.Find(new object[] {
                            TenpoTel})));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                M_TenpoDataTable cln = ((M_TenpoDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new M_TenpoDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnTenpoTel = base.Columns["TenpoTel"];
                this.columnTenpoMei = base.Columns["TenpoMei"];
                this.columnTenpoKana = base.Columns["TenpoKana"];
                this.columnTenpoMemo = base.Columns["TenpoMemo"];
                this.columnHensyuFlg = base.Columns["HensyuFlg"];
                this.columnBeforeTel = base.Columns["BeforeTel"];
                this.columnBeforeMei = base.Columns["BeforeMei"];
                this.columnBeforeKana = base.Columns["BeforeKana"];
                this.columnBeforeMemo = base.Columns["BeforeMemo"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnTenpoTel = new global::System.Data.DataColumn("TenpoTel", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTenpoTel);
                this.columnTenpoMei = new global::System.Data.DataColumn("TenpoMei", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTenpoMei);
                this.columnTenpoKana = new global::System.Data.DataColumn("TenpoKana", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTenpoKana);
                this.columnTenpoMemo = new global::System.Data.DataColumn("TenpoMemo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTenpoMemo);
                this.columnHensyuFlg = new global::System.Data.DataColumn("HensyuFlg", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHensyuFlg);
                this.columnBeforeTel = new global::System.Data.DataColumn("BeforeTel", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBeforeTel);
                this.columnBeforeMei = new global::System.Data.DataColumn("BeforeMei", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBeforeMei);
                this.columnBeforeKana = new global::System.Data.DataColumn("BeforeKana", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBeforeKana);
                this.columnBeforeMemo = new global::System.Data.DataColumn("BeforeMemo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBeforeMemo);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnTenpoTel}, true));
                this.columnTenpoTel.AllowDBNull = false;
                this.columnTenpoTel.Unique = true;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public M_TenpoRow NewM_TenpoRow() {
                return ((M_TenpoRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new M_TenpoRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(M_TenpoRow);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.M_TenpoRowChanged != null)) {
                    this.M_TenpoRowChanged(this, new M_TenpoRowChangeEvent(((M_TenpoRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.M_TenpoRowChanging != null)) {
                    this.M_TenpoRowChanging(this, new M_TenpoRowChangeEvent(((M_TenpoRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.M_TenpoRowDeleted != null)) {
                    this.M_TenpoRowDeleted(this, new M_TenpoRowChangeEvent(((M_TenpoRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.M_TenpoRowDeleting != null)) {
                    this.M_TenpoRowDeleting(this, new M_TenpoRowChangeEvent(((M_TenpoRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveM_TenpoRow(M_TenpoRow row) {
                this.Rows.Remove(row);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public partial class M_ShiharaiTsukiKubunDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            private global::System.Data.DataColumn columnShiharaiTsukiKubunCode;
            private global::System.Data.DataColumn columnShiharaiTsukiKubunMei;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public M_ShiharaiTsukiKubunDataTable() {
                this.TableName = "M_ShiharaiTsukiKubun";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ShiharaiTsukiKubunCodeColumn {
                get {
                    return this.columnShiharaiTsukiKubunCode;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ShiharaiTsukiKubunMeiColumn {
                get {
                    return this.columnShiharaiTsukiKubunMei;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public M_ShiharaiTsukiKubunRow this[int index] {
                get {
                    return ((M_ShiharaiTsukiKubunRow)(this.Rows[index]));
                }
            }

            public event M_ShiharaiTsukiKubunRowChangeEventHandler M_ShiharaiTsukiKubunRowChanging;

            public event M_ShiharaiTsukiKubunRowChangeEventHandler M_ShiharaiTsukiKubunRowChanged;

            public event M_ShiharaiTsukiKubunRowChangeEventHandler M_ShiharaiTsukiKubunRowDeleting;

            public event M_ShiharaiTsukiKubunRowChangeEventHandler M_ShiharaiTsukiKubunRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddM_ShiharaiTsukiKubunRow(M_ShiharaiTsukiKubunRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                M_ShiharaiTsukiKubunDataTable cln = ((M_ShiharaiTsukiKubunDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new M_ShiharaiTsukiKubunDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnShiharaiTsukiKubunCode = base.Columns["ShiharaiTsukiKubunCode"];
                this.columnShiharaiTsukiKubunMei = base.Columns["ShiharaiTsukiKubunMei"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnShiharaiTsukiKubunCode = new global::System.Data.DataColumn("ShiharaiTsukiKubunCode", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShiharaiTsukiKubunCode);
                this.columnShiharaiTsukiKubunMei = new global::System.Data.DataColumn("ShiharaiTsukiKubunMei", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShiharaiTsukiKubunMei);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public M_ShiharaiTsukiKubunRow NewM_ShiharaiTsukiKubunRow() {
                return ((M_ShiharaiTsukiKubunRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new M_ShiharaiTsukiKubunRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(M_ShiharaiTsukiKubunRow);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.M_ShiharaiTsukiKubunRowChanged != null)) {
                    this.M_ShiharaiTsukiKubunRowChanged(this, new M_ShiharaiTsukiKubunRowChangeEvent(((M_ShiharaiTsukiKubunRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.M_ShiharaiTsukiKubunRowChanging != null)) {
                    this.M_ShiharaiTsukiKubunRowChanging(this, new M_ShiharaiTsukiKubunRowChangeEvent(((M_ShiharaiTsukiKubunRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.M_ShiharaiTsukiKubunRowDeleted != null)) {
                    this.M_ShiharaiTsukiKubunRowDeleted(this, new M_ShiharaiTsukiKubunRowChangeEvent(((M_ShiharaiTsukiKubunRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.M_ShiharaiTsukiKubunRowDeleting != null)) {
                    this.M_ShiharaiTsukiKubunRowDeleting(this, new M_ShiharaiTsukiKubunRowChangeEvent(((M_ShiharaiTsukiKubunRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveM_ShiharaiTsukiKubunRow(M_ShiharaiTsukiKubunRow row) {
                this.Rows.Remove(row);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public partial class M_HimokukubunDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            private global::System.Data.DataColumn columnHimokukubunCode;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public M_HimokukubunDataTable() {
                this.TableName = "M_Himokukubun";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HimokukubunCodeColumn {
                get {
                    return this.columnHimokukubunCode;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public M_HimokukubunRow this[int index] {
                get {
                    return ((M_HimokukubunRow)(this.Rows[index]));
                }
            }

            public event M_HimokukubunRowChangeEventHandler M_HimokukubunRowChanging;

            public event M_HimokukubunRowChangeEventHandler M_HimokukubunRowChanged;

            public event M_HimokukubunRowChangeEventHandler M_HimokukubunRowDeleting;

            public event M_HimokukubunRowChangeEventHandler M_HimokukubunRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddM_HimokukubunRow(M_HimokukubunRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                M_HimokukubunDataTable cln = ((M_HimokukubunDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new M_HimokukubunDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnHimokukubunCode = base.Columns["HimokukubunCode"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnHimokukubunCode = new global::System.Data.DataColumn("HimokukubunCode", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHimokukubunCode);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public M_HimokukubunRow NewM_HimokukubunRow() {
                return ((M_HimokukubunRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new M_HimokukubunRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(M_HimokukubunRow);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.M_HimokukubunRowChanged != null)) {
                    this.M_HimokukubunRowChanged(this, new M_HimokukubunRowChangeEvent(((M_HimokukubunRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.M_HimokukubunRowChanging != null)) {
                    this.M_HimokukubunRowChanging(this, new M_HimokukubunRowChangeEvent(((M_HimokukubunRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.M_HimokukubunRowDeleted != null)) {
                    this.M_HimokukubunRowDeleted(this, new M_HimokukubunRowChangeEvent(((M_HimokukubunRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.M_HimokukubunRowDeleting != null)) {
                    this.M_HimokukubunRowDeleting(this, new M_HimokukubunRowChangeEvent(((M_HimokukubunRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveM_HimokukubunRow(M_HimokukubunRow row) {
                this.Rows.Remove(row);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public partial class M_HimokuDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            private global::System.Data.DataColumn columnHimokuCode;
            private global::System.Data.DataColumn columnHimokuHimokukubunCode;
            private global::System.Data.DataColumn columnHimokuMei;
            private global::System.Data.DataColumn columnHimokuCount;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public M_HimokuDataTable() {
                this.TableName = "M_Himoku";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HimokuCodeColumn {
                get {
                    return this.columnHimokuCode;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HimokuHimokukubunCodeColumn {
                get {
                    return this.columnHimokuHimokukubunCode;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HimokuMeiColumn {
                get {
                    return this.columnHimokuMei;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HimokuCountColumn {
                get {
                    return this.columnHimokuCount;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public M_HimokuRow this[int index] {
                get {
                    return ((M_HimokuRow)(this.Rows[index]));
                }
            }

            public event M_HimokuRowChangeEventHandler M_HimokuRowChanging;

            public event M_HimokuRowChangeEventHandler M_HimokuRowChanged;

            public event M_HimokuRowChangeEventHandler M_HimokuRowDeleting;

            public event M_HimokuRowChangeEventHandler M_HimokuRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddM_HimokuRow(M_HimokuRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public M_HimokuRow FindByHimokuCode(int HimokuCode) {
                return ((M_HimokuRow)(this.Rows.Find(new object[] {
                            HimokuCode})));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                M_HimokuDataTable cln = ((M_HimokuDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new M_HimokuDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnHimokuCode = base.Columns["HimokuCode"];
                this.columnHimokuHimokukubunCode = base.Columns["HimokuHimokukubunCode"];
                this.columnHimokuMei = base.Columns["HimokuMei"];
                this.columnHimokuCount = base.Columns["HimokuCount"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnHimokuCode = new global::System.Data.DataColumn("HimokuCode", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHimokuCode);
                this.columnHimokuHimokukubunCode = new global::System.Data.DataColumn("HimokuHimokukubunCode", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHimokuHimokukubunCode);
                this.columnHimokuMei = new global::System.Data.DataColumn("HimokuMei", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHimokuMei);
                this.columnHimokuCount = new global::System.Data.DataColumn("HimokuCount", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHimokuCount);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnHimokuCode}, true));
                this.columnHimokuCode.AllowDBNull = false;
                this.columnHimokuCode.Unique = true;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public M_HimokuRow NewM_HimokuRow() {
                return ((M_HimokuRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new M_HimokuRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(M_HimokuRow);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.M_HimokuRowChanged != null)) {
                    this.M_HimokuRowChanged(this, new M_HimokuRowChangeEvent(((M_HimokuRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.M_HimokuRowChanging != null)) {
                    this.M_HimokuRowChanging(this, new M_HimokuRowChangeEvent(((M_HimokuRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.M_HimokuRowDeleted != null)) {
                    this.M_HimokuRowDeleted(this, new M_HimokuRowChangeEvent(((M_HimokuRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.M_HimokuRowDeleting != null)) {
                    this.M_HimokuRowDeleting(this, new M_HimokuRowChangeEvent(((M_HimokuRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveM_HimokuRow(M_HimokuRow row) {
                this.Rows.Remove(row);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public partial class M_UchiwakeDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            private global::System.Data.DataColumn columnUchiwakeHimokuCode;
            private global::System.Data.DataColumn columnUchiwakeMei;
            private global::System.Data.DataColumn columnUchiwakeCount;
            private global::System.Data.DataColumn columnHensyuFlg;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public M_UchiwakeDataTable() {
                this.TableName = "M_Uchiwake";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UchiwakeHimokuCodeColumn {
                get {
                    return this.columnUchiwakeHimokuCode;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UchiwakeMeiColumn {
                get {
                    return this.columnUchiwakeMei;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UchiwakeCountColumn {
                get {
                    return this.columnUchiwakeCount;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HensyuFlgColumn {
                get {
                    return this.columnHensyuFlg;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public M_UchiwakeRow this[int index] {
                get {
                    return ((M_UchiwakeRow)(this.Rows[index]));
                }
            }

            public event M_UchiwakeRowChangeEventHandler M_UchiwakeRowChanging;

            public event M_UchiwakeRowChangeEventHandler M_UchiwakeRowChanged;

            public event M_UchiwakeRowChangeEventHandler M_UchiwakeRowDeleting;

            public event M_UchiwakeRowChangeEventHandler M_UchiwakeRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddM_UchiwakeRow(M_UchiwakeRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                M_UchiwakeDataTable cln = ((M_UchiwakeDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new M_UchiwakeDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnUchiwakeHimokuCode = base.Columns["UchiwakeHimokuCode"];
                this.columnUchiwakeMei = base.Columns["UchiwakeMei"];
                this.columnUchiwakeCount = base.Columns["UchiwakeCount"];
                this.columnHensyuFlg = base.Columns["HensyuFlg"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnUchiwakeHimokuCode = new global::System.Data.DataColumn("UchiwakeHimokuCode", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUchiwakeHimokuCode);
                this.columnUchiwakeMei = new global::System.Data.DataColumn("UchiwakeMei", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUchiwakeMei);
                this.columnUchiwakeCount = new global::System.Data.DataColumn("UchiwakeCount", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUchiwakeCount);
                this.columnHensyuFlg = new global::System.Data.DataColumn("HensyuFlg", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHensyuFlg);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public M_UchiwakeRow NewM_UchiwakeRow() {
                return ((M_UchiwakeRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new M_UchiwakeRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(M_UchiwakeRow);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.M_UchiwakeRowChanged != null)) {
                    this.M_UchiwakeRowChanged(this, new M_UchiwakeRowChangeEvent(((M_UchiwakeRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.M_UchiwakeRowChanging != null)) {
                    this.M_UchiwakeRowChanging(this, new M_UchiwakeRowChangeEvent(((M_UchiwakeRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.M_UchiwakeRowDeleted != null)) {
                    this.M_UchiwakeRowDeleted(this, new M_UchiwakeRowChangeEvent(((M_UchiwakeRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.M_UchiwakeRowDeleting != null)) {
                    this.M_UchiwakeRowDeleting(this, new M_UchiwakeRowChangeEvent(((M_UchiwakeRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveM_UchiwakeRow(M_UchiwakeRow row) {
                this.Rows.Remove(row);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public partial class M_HinmeiDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            private global::System.Data.DataColumn columnHinmeiHimokuCode;
            private global::System.Data.DataColumn columnHinmeiUchiwakeMei;
            private global::System.Data.DataColumn columnHinmeiHinmei;
            private global::System.Data.DataColumn columnHensyuFlg;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public M_HinmeiDataTable() {
                this.TableName = "M_Hinmei";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HinmeiHimokuCodeColumn {
                get {
                    return this.columnHinmeiHimokuCode;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HinmeiUchiwakeMeiColumn {
                get {
                    return this.columnHinmeiUchiwakeMei;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HinmeiHinmeiColumn {
                get {
                    return this.columnHinmeiHinmei;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HensyuFlgColumn {
                get {
                    return this.columnHensyuFlg;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public M_HinmeiRow this[int index] {
                get {
                    return ((M_HinmeiRow)(this.Rows[index]));
                }
            }

            public event M_HinmeiRowChangeEventHandler M_HinmeiRowChanging;

            public event M_HinmeiRowChangeEventHandler M_HinmeiRowChanged;

            public event M_HinmeiRowChangeEventHandler M_HinmeiRowDeleting;

            public event M_HinmeiRowChangeEventHandler M_HinmeiRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddM_HinmeiRow(M_HinmeiRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                M_HinmeiDataTable cln = ((M_HinmeiDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new M_HinmeiDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnHinmeiHimokuCode = base.Columns["HinmeiHimokuCode"];
                this.columnHinmeiUchiwakeMei = base.Columns["HinmeiUchiwakeMei"];
                this.columnHinmeiHinmei = base.Columns["HinmeiHinmei"];
                this.columnHensyuFlg = base.Columns["HensyuFlg"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnHinmeiHimokuCode = new global::System.Data.DataColumn("HinmeiHimokuCode", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHinmeiHimokuCode);
                this.columnHinmeiUchiwakeMei = new global::System.Data.DataColumn("HinmeiUchiwakeMei", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHinmeiUchiwakeMei);
                this.columnHinmeiHinmei = new global::System.Data.DataColumn("HinmeiHinmei", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHinmeiHinmei);
                this.columnHensyuFlg = new global::System.Data.DataColumn("HensyuFlg", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHensyuFlg);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public M_HinmeiRow NewM_HinmeiRow() {
                return ((M_HinmeiRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new M_HinmeiRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(M_HinmeiRow);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.M_HinmeiRowChanged != null)) {
                    this.M_HinmeiRowChanged(this, new M_HinmeiRowChangeEvent(((M_HinmeiRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.M_HinmeiRowChanging != null)) {
                    this.M_HinmeiRowChanging(this, new M_HinmeiRowChangeEvent(((M_HinmeiRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.M_HinmeiRowDeleted != null)) {
                    this.M_HinmeiRowDeleted(this, new M_HinmeiRowChangeEvent(((M_HinmeiRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.M_HinmeiRowDeleting != null)) {
                    this.M_HinmeiRowDeleting(this, new M_HinmeiRowChangeEvent(((M_HinmeiRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveM_HinmeiRow(M_HinmeiRow row) {
                this.Rows.Remove(row);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public partial class T_DiaryDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            private global::System.Data.DataColumn columnDiaryHi;
            private global::System.Data.DataColumn columnDiaryDiary;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public T_DiaryDataTable() {
                this.TableName = "T_Diary";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DiaryHiColumn {
                get {
                    return this.columnDiaryHi;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DiaryDiaryColumn {
                get {
                    return this.columnDiaryDiary;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public T_DiaryRow this[int index] {
                get {
                    return ((T_DiaryRow)(this.Rows[index]));
                }
            }

            public event T_DiaryRowChangeEventHandler T_DiaryRowChanging;

            public event T_DiaryRowChangeEventHandler T_DiaryRowChanged;

            public event T_DiaryRowChangeEventHandler T_DiaryRowDeleting;

            public event T_DiaryRowChangeEventHandler T_DiaryRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddT_DiaryRow(T_DiaryRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public T_DiaryRow AddT_DiaryRow(System.DateTime DiaryHi, string DiaryDiary) {
                T_DiaryRow rowT_DiaryRow = ((T_DiaryRow)(this.NewRow()));
                rowT_DiaryRow.ItemArray = new object[] {
                        DiaryHi,
                        DiaryDiary};
                this.Rows.Add(rowT_DiaryRow);
                return rowT_DiaryRow;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                T_DiaryDataTable cln = ((T_DiaryDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new T_DiaryDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnDiaryHi = base.Columns["DiaryHi"];
                this.columnDiaryDiary = base.Columns["DiaryDiary"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnDiaryHi = new global::System.Data.DataColumn("DiaryHi", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDiaryHi);
                this.columnDiaryDiary = new global::System.Data.DataColumn("DiaryDiary", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDiaryDiary);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public T_DiaryRow NewT_DiaryRow() {
                return ((T_DiaryRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new T_DiaryRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(T_DiaryRow);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.T_DiaryRowChanged != null)) {
                    this.T_DiaryRowChanged(this, new T_DiaryRowChangeEvent(((T_DiaryRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.T_DiaryRowChanging != null)) {
                    this.T_DiaryRowChanging(this, new T_DiaryRowChangeEvent(((T_DiaryRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.T_DiaryRowDeleted != null)) {
                    this.T_DiaryRowDeleted(this, new T_DiaryRowChangeEvent(((T_DiaryRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.T_DiaryRowDeleting != null)) {
                    this.T_DiaryRowDeleting(this, new T_DiaryRowChangeEvent(((T_DiaryRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveT_DiaryRow(T_DiaryRow row) {
                this.Rows.Remove(row);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public partial class M_TeikiSisyutsuDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            private global::System.Data.DataColumn columnTeikisisyutsuID;
            private global::System.Data.DataColumn columnTeikisisyutsuHimokuCode;
            private global::System.Data.DataColumn columnTeikisisyutsuUchiwakeMei;
            private global::System.Data.DataColumn columnTeikisisyutsuHinmei;
            private global::System.Data.DataColumn columnTeikisisyutsuKingaku;
            private global::System.Data.DataColumn columnTeikisisyutsuShiharaibi;
            private global::System.Data.DataColumn columnTeikisisyutsuKouzamei;
            private global::System.Data.DataColumn columnTeikisisyutsuShiharaiTsukiKubun;
            private global::System.Data.DataColumn columnTeikisisyutsuFrom;
            private global::System.Data.DataColumn columnTeikisisyutsuTo;
            private global::System.Data.DataColumn columnTeikisisyutsuShiharaiKubun;
            private global::System.Data.DataColumn columnTeikisisyutsuBankID;
            private global::System.Data.DataColumn columnTeikisisyutsuCreditID;
            private global::System.Data.DataColumn columnTeikisisyutsuEMoneyID;
            private global::System.Data.DataColumn columnTeikisisyutsuPointCardID;
            private global::System.Data.DataColumn columnHensyuFlg;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public M_TeikiSisyutsuDataTable() {
                this.TableName = "M_TeikiSisyutsu";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TeikisisyutsuIDColumn {
                get {
                    return this.columnTeikisisyutsuID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TeikisisyutsuHimokuCodeColumn {
                get {
                    return this.columnTeikisisyutsuHimokuCode;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TeikisisyutsuUchiwakeMeiColumn {
                get {
                    return this.columnTeikisisyutsuUchiwakeMei;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TeikisisyutsuHinmeiColumn {
                get {
                    return this.columnTeikisisyutsuHinmei;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TeikisisyutsuKingakuColumn {
                get {
                    return this.columnTeikisisyutsuKingaku;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TeikisisyutsuShiharaibiColumn {
                get {
                    return this.columnTeikisisyutsuShiharaibi;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TeikisisyutsuKouzameiColumn {
                get {
                    return this.columnTeikisisyutsuKouzamei;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TeikisisyutsuShiharaiTsukiKubunColumn {
                get {
                    return this.columnTeikisisyutsuShiharaiTsukiKubun;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TeikisisyutsuFromColumn {
                get {
                    return this.columnTeikisisyutsuFrom;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TeikisisyutsuToColumn {
                get {
                    return this.columnTeikisisyutsuTo;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TeikisisyutsuShiharaiKubunColumn {
                get {
                    return this.columnTeikisisyutsuShiharaiKubun;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TeikisisyutsuBankIDColumn {
                get {
                    return this.columnTeikisisyutsuBankID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TeikisisyutsuCreditIDColumn {
                get {
                    return this.columnTeikisisyutsuCreditID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TeikisisyutsuEMoneyIDColumn {
                get {
                    return this.columnTeikisisyutsuEMoneyID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TeikisisyutsuPointCardIDColumn {
                get {
                    return this.columnTeikisisyutsuPointCardID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HensyuFlgColumn {
                get {
                    return this.columnHensyuFlg;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public M_TeikiSisyutsuRow this[int index] {
                get {
                    return ((M_TeikiSisyutsuRow)(this.Rows[index]));
                }
            }

            public event M_TeikiSisyutsuRowChangeEventHandler M_TeikiSisyutsuRowChanging;

            public event M_TeikiSisyutsuRowChangeEventHandler M_TeikiSisyutsuRowChanged;

            public event M_TeikiSisyutsuRowChangeEventHandler M_TeikiSisyutsuRowDeleting;

            public event M_TeikiSisyutsuRowChangeEventHandler M_TeikiSisyutsuRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddM_TeikiSisyutsuRow(M_TeikiSisyutsuRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public M_TeikiSisyutsuRow FindByTeikisisyutsuID(int TeikisisyutsuID) {
                return ((M_TeikiSisyutsuRow)(this.Rows.Find(new object[] {
                            TeikisisyutsuID})));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                M_TeikiSisyutsuDataTable cln = ((M_TeikiSisyutsuDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new M_TeikiSisyutsuDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnTeikisisyutsuID = base.Columns["TeikisisyutsuID"];
                this.columnTeikisisyutsuHimokuCode = base.Columns["TeikisisyutsuHimokuCode"];
                this.columnTeikisisyutsuUchiwakeMei = base.Columns["TeikisisyutsuUchiwakeMei"];
                this.columnTeikisisyutsuHinmei = base.Columns["TeikisisyutsuHinmei"];
                this.columnTeikisisyutsuKingaku = base.Columns["TeikisisyutsuKingaku"];
                this.columnTeikisisyutsuShiharaibi = base.Columns["TeikisisyutsuShiharaibi"];
                this.columnTeikisisyutsuKouzamei = base.Columns["TeikisisyutsuKouzamei"];
                this.columnTeikisisyutsuShiharaiTsukiKubun = base.Columns["TeikisisyutsuShiharaiTsukiKubun"];
                this.columnTeikisisyutsuFrom = base.Columns["TeikisisyutsuFrom"];
                this.columnTeikisisyutsuTo = base.Columns["TeikisisyutsuTo"];
                this.columnTeikisisyutsuShiharaiKubun = base.Columns["TeikisisyutsuShiharaiKubun"];
                this.columnTeikisisyutsuBankID = base.Columns["TeikisisyutsuBankID"];
                this.columnTeikisisyutsuCreditID = base.Columns["TeikisisyutsuCreditID"];
                this.columnTeikisisyutsuEMoneyID = base.Columns["TeikisisyutsuEMoneyID"];
                this.columnTeikisisyutsuPointCardID = base.Columns["TeikisisyutsuPointCardID"];
                this.columnHensyuFlg = base.Columns["HensyuFlg"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnTeikisisyutsuID = new global::System.Data.DataColumn("TeikisisyutsuID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTeikisisyutsuID);
                this.columnTeikisisyutsuHimokuCode = new global::System.Data.DataColumn("TeikisisyutsuHimokuCode", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTeikisisyutsuHimokuCode);
                this.columnTeikisisyutsuUchiwakeMei = new global::System.Data.DataColumn("TeikisisyutsuUchiwakeMei", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTeikisisyutsuUchiwakeMei);
                this.columnTeikisisyutsuHinmei = new global::System.Data.DataColumn("TeikisisyutsuHinmei", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTeikisisyutsuHinmei);
                this.columnTeikisisyutsuKingaku = new global::System.Data.DataColumn("TeikisisyutsuKingaku", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTeikisisyutsuKingaku);
                this.columnTeikisisyutsuShiharaibi = new global::System.Data.DataColumn("TeikisisyutsuShiharaibi", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTeikisisyutsuShiharaibi);
                this.columnTeikisisyutsuKouzamei = new global::System.Data.DataColumn("TeikisisyutsuKouzamei", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTeikisisyutsuKouzamei);
                this.columnTeikisisyutsuShiharaiTsukiKubun = new global::System.Data.DataColumn("TeikisisyutsuShiharaiTsukiKubun", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTeikisisyutsuShiharaiTsukiKubun);
                this.columnTeikisisyutsuFrom = new global::System.Data.DataColumn("TeikisisyutsuFrom", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTeikisisyutsuFrom);
                this.columnTeikisisyutsuTo = new global::System.Data.DataColumn("TeikisisyutsuTo", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTeikisisyutsuTo);
                this.columnTeikisisyutsuShiharaiKubun = new global::System.Data.DataColumn("TeikisisyutsuShiharaiKubun", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTeikisisyutsuShiharaiKubun);
                this.columnTeikisisyutsuBankID = new global::System.Data.DataColumn("TeikisisyutsuBankID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTeikisisyutsuBankID);
                this.columnTeikisisyutsuCreditID = new global::System.Data.DataColumn("TeikisisyutsuCreditID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTeikisisyutsuCreditID);
                this.columnTeikisisyutsuEMoneyID = new global::System.Data.DataColumn("TeikisisyutsuEMoneyID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTeikisisyutsuEMoneyID);
                this.columnTeikisisyutsuPointCardID = new global::System.Data.DataColumn("TeikisisyutsuPointCardID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTeikisisyutsuPointCardID);
                this.columnHensyuFlg = new global::System.Data.DataColumn("HensyuFlg", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHensyuFlg);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnTeikisisyutsuID}, true));
                this.columnTeikisisyutsuID.AutoIncrement = true;
                this.columnTeikisisyutsuID.AutoIncrementSeed = -1;
                this.columnTeikisisyutsuID.AutoIncrementStep = -1;
                this.columnTeikisisyutsuID.AllowDBNull = false;
                this.columnTeikisisyutsuID.Unique = true;
                this.columnHensyuFlg.DefaultValue = ((int)(1));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public M_TeikiSisyutsuRow NewM_TeikiSisyutsuRow() {
                return ((M_TeikiSisyutsuRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new M_TeikiSisyutsuRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(M_TeikiSisyutsuRow);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.M_TeikiSisyutsuRowChanged != null)) {
                    this.M_TeikiSisyutsuRowChanged(this, new M_TeikiSisyutsuRowChangeEvent(((M_TeikiSisyutsuRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.M_TeikiSisyutsuRowChanging != null)) {
                    this.M_TeikiSisyutsuRowChanging(this, new M_TeikiSisyutsuRowChangeEvent(((M_TeikiSisyutsuRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.M_TeikiSisyutsuRowDeleted != null)) {
                    this.M_TeikiSisyutsuRowDeleted(this, new M_TeikiSisyutsuRowChangeEvent(((M_TeikiSisyutsuRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.M_TeikiSisyutsuRowDeleting != null)) {
                    this.M_TeikiSisyutsuRowDeleting(this, new M_TeikiSisyutsuRowChangeEvent(((M_TeikiSisyutsuRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveM_TeikiSisyutsuRow(M_TeikiSisyutsuRow row) {
                this.Rows.Remove(row);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public partial class V_KakeiboTsukibetsuDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            private global::System.Data.DataColumn columnHimokukubunCode;
            private global::System.Data.DataColumn columnSyoukeiFlg;
            private global::System.Data.DataColumn columnHimokuCode;
            private global::System.Data.DataColumn columnHimokuMei;
            private global::System.Data.DataColumn columnMonth1Kingaku;
            private global::System.Data.DataColumn columnMonth2Kingaku;
            private global::System.Data.DataColumn columnMonth3Kingaku;
            private global::System.Data.DataColumn columnMonth4Kingaku;
            private global::System.Data.DataColumn columnMonth5Kingaku;
            private global::System.Data.DataColumn columnMonth6Kingaku;
            private global::System.Data.DataColumn columnFirstTerm;
            private global::System.Data.DataColumn columnMonth7Kingaku;
            private global::System.Data.DataColumn columnMonth8Kingaku;
            private global::System.Data.DataColumn columnMonth9Kingaku;
            private global::System.Data.DataColumn columnMonth10Kingaku;
            private global::System.Data.DataColumn columnMonth11Kingaku;
            private global::System.Data.DataColumn columnMonth12Kingaku;
            private global::System.Data.DataColumn columnLastTerm;
            private global::System.Data.DataColumn columnGoukeiKingaku;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public V_KakeiboTsukibetsuDataTable() {
                this.TableName = "V_KakeiboTsukibetsu";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HimokukubunCodeColumn {
                get {
                    return this.columnHimokukubunCode;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SyoukeiFlgColumn {
                get {
                    return this.columnSyoukeiFlg;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HimokuCodeColumn {
                get {
                    return this.columnHimokuCode;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HimokuMeiColumn {
                get {
                    return this.columnHimokuMei;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Month1KingakuColumn {
                get {
                    return this.columnMonth1Kingaku;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Month2KingakuColumn {
                get {
                    return this.columnMonth2Kingaku;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Month3KingakuColumn {
                get {
                    return this.columnMonth3Kingaku;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Month4KingakuColumn {
                get {
                    return this.columnMonth4Kingaku;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Month5KingakuColumn {
                get {
                    return this.columnMonth5Kingaku;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Month6KingakuColumn {
                get {
                    return this.columnMonth6Kingaku;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FirstTermColumn {
                get {
                    return this.columnFirstTerm;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Month7KingakuColumn {
                get {
                    return this.columnMonth7Kingaku;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Month8KingakuColumn {
                get {
                    return this.columnMonth8Kingaku;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Month9KingakuColumn {
                get {
                    return this.columnMonth9Kingaku;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Month10KingakuColumn {
                get {
                    return this.columnMonth10Kingaku;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Month11KingakuColumn {
                get {
                    return this.columnMonth11Kingaku;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Month12KingakuColumn {
                get {
                    return this.columnMonth12Kingaku;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LastTermColumn {
                get {
                    return this.columnLastTerm;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GoukeiKingakuColumn {
                get {
                    return this.columnGoukeiKingaku;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public V_KakeiboTsukibetsuRow this[int index] {
                get {
                    return ((V_KakeiboTsukibetsuRow)(this.Rows[index]));
                }
            }

            public event V_KakeiboTsukibetsuRowChangeEventHandler V_KakeiboTsukibetsuRowChanging;

            public event V_KakeiboTsukibetsuRowChangeEventHandler V_KakeiboTsukibetsuRowChanged;

            public event V_KakeiboTsukibetsuRowChangeEventHandler V_KakeiboTsukibetsuRowDeleting;

            public event V_KakeiboTsukibetsuRowChangeEventHandler V_KakeiboTsukibetsuRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddV_KakeiboTsukibetsuRow(V_KakeiboTsukibetsuRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                V_KakeiboTsukibetsuDataTable cln = ((V_KakeiboTsukibetsuDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new V_KakeiboTsukibetsuDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnHimokukubunCode = base.Columns["HimokukubunCode"];
                this.columnSyoukeiFlg = base.Columns["SyoukeiFlg"];
                this.columnHimokuCode = base.Columns["HimokuCode"];
                this.columnHimokuMei = base.Columns["HimokuMei"];
                this.columnMonth1Kingaku = base.Columns["Month1Kingaku"];
                this.columnMonth2Kingaku = base.Columns["Month2Kingaku"];
                this.columnMonth3Kingaku = base.Columns["Month3Kingaku"];
                this.columnMonth4Kingaku = base.Columns["Month4Kingaku"];
                this.columnMonth5Kingaku = base.Columns["Month5Kingaku"];
                this.columnMonth6Kingaku = base.Columns["Month6Kingaku"];
                this.columnFirstTerm = base.Columns["FirstTerm"];
                this.columnMonth7Kingaku = base.Columns["Month7Kingaku"];
                this.columnMonth8Kingaku = base.Columns["Month8Kingaku"];
                this.columnMonth9Kingaku = base.Columns["Month9Kingaku"];
                this.columnMonth10Kingaku = base.Columns["Month10Kingaku"];
                this.columnMonth11Kingaku = base.Columns["Month11Kingaku"];
                this.columnMonth12Kingaku = base.Columns["Month12Kingaku"];
                this.columnLastTerm = base.Columns["LastTerm"];
                this.columnGoukeiKingaku = base.Columns["GoukeiKingaku"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnHimokukubunCode = new global::System.Data.DataColumn("HimokukubunCode", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHimokukubunCode);
                this.columnSyoukeiFlg = new global::System.Data.DataColumn("SyoukeiFlg", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSyoukeiFlg);
                this.columnHimokuCode = new global::System.Data.DataColumn("HimokuCode", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHimokuCode);
                this.columnHimokuMei = new global::System.Data.DataColumn("HimokuMei", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHimokuMei);
                this.columnMonth1Kingaku = new global::System.Data.DataColumn("Month1Kingaku", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMonth1Kingaku);
                this.columnMonth2Kingaku = new global::System.Data.DataColumn("Month2Kingaku", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMonth2Kingaku);
                this.columnMonth3Kingaku = new global::System.Data.DataColumn("Month3Kingaku", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMonth3Kingaku);
                this.columnMonth4Kingaku = new global::System.Data.DataColumn("Month4Kingaku", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMonth4Kingaku);
                this.columnMonth5Kingaku = new global::System.Data.DataColumn("Month5Kingaku", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMonth5Kingaku);
                this.columnMonth6Kingaku = new global::System.Data.DataColumn("Month6Kingaku", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMonth6Kingaku);
                this.columnFirstTerm = new global::System.Data.DataColumn("FirstTerm", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFirstTerm);
                this.columnMonth7Kingaku = new global::System.Data.DataColumn("Month7Kingaku", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMonth7Kingaku);
                this.columnMonth8Kingaku = new global::System.Data.DataColumn("Month8Kingaku", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMonth8Kingaku);
                this.columnMonth9Kingaku = new global::System.Data.DataColumn("Month9Kingaku", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMonth9Kingaku);
                this.columnMonth10Kingaku = new global::System.Data.DataColumn("Month10Kingaku", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMonth10Kingaku);
                this.columnMonth11Kingaku = new global::System.Data.DataColumn("Month11Kingaku", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMonth11Kingaku);
                this.columnMonth12Kingaku = new global::System.Data.DataColumn("Month12Kingaku", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMonth12Kingaku);
                this.columnLastTerm = new global::System.Data.DataColumn("LastTerm", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastTerm);
                this.columnGoukeiKingaku = new global::System.Data.DataColumn("GoukeiKingaku", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGoukeiKingaku);
                this.columnHimokukubunCode.AllowDBNull = false;
                this.columnSyoukeiFlg.AllowDBNull = false;
                this.columnHimokuMei.AllowDBNull = false;
                this.columnFirstTerm.DefaultValue = ((decimal)(0m));
                this.columnLastTerm.DefaultValue = ((decimal)(0m));
                this.columnGoukeiKingaku.DefaultValue = ((decimal)(0m));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public V_KakeiboTsukibetsuRow NewV_KakeiboTsukibetsuRow() {
                return ((V_KakeiboTsukibetsuRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new V_KakeiboTsukibetsuRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(V_KakeiboTsukibetsuRow);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.V_KakeiboTsukibetsuRowChanged != null)) {
                    this.V_KakeiboTsukibetsuRowChanged(this, new V_KakeiboTsukibetsuRowChangeEvent(((V_KakeiboTsukibetsuRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.V_KakeiboTsukibetsuRowChanging != null)) {
                    this.V_KakeiboTsukibetsuRowChanging(this, new V_KakeiboTsukibetsuRowChangeEvent(((V_KakeiboTsukibetsuRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.V_KakeiboTsukibetsuRowDeleted != null)) {
                    this.V_KakeiboTsukibetsuRowDeleted(this, new V_KakeiboTsukibetsuRowChangeEvent(((V_KakeiboTsukibetsuRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.V_KakeiboTsukibetsuRowDeleting != null)) {
                    this.V_KakeiboTsukibetsuRowDeleting(this, new V_KakeiboTsukibetsuRowChangeEvent(((V_KakeiboTsukibetsuRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveV_KakeiboTsukibetsuRow(V_KakeiboTsukibetsuRow row) {
                this.Rows.Remove(row);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public partial class V_KakeiboMeisaiDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            private global::System.Data.DataColumn columnSisyutsuID;
            private global::System.Data.DataColumn columnSisyutsuSyosaiID;
            private global::System.Data.DataColumn columnSisyutsuBi;
            private global::System.Data.DataColumn columnSisyutsuTenpoMei;
            private global::System.Data.DataColumn columnSisyutsuHinmei;
            private global::System.Data.DataColumn columnSisyutsuKakaku;
            private global::System.Data.DataColumn columnSisyutsuHimokuMei;
            private global::System.Data.DataColumn columnSisyutsuUchiwakeMei;
            private global::System.Data.DataColumn columnSisyutsuShiharaiKubunDisp;
            private global::System.Data.DataColumn columnSisyutsuMemo;
            private global::System.Data.DataColumn columnSisyutsuShiharaiKubun;
            private global::System.Data.DataColumn columnSisyutsuPointCardID;
            private global::System.Data.DataColumn columnSisyutsuEMoneyID;
            private global::System.Data.DataColumn columnSisyutsuCreditID;
            private global::System.Data.DataColumn columnSisyutsuBankID;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public V_KakeiboMeisaiDataTable() {
                this.TableName = "V_KakeiboMeisai";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SisyutsuIDColumn {
                get {
                    return this.columnSisyutsuID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SisyutsuSyosaiIDColumn {
                get {
                    return this.columnSisyutsuSyosaiID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SisyutsuBiColumn {
                get {
                    return this.columnSisyutsuBi;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SisyutsuTenpoMeiColumn {
                get {
                    return this.columnSisyutsuTenpoMei;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SisyutsuHinmeiColumn {
                get {
                    return this.columnSisyutsuHinmei;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SisyutsuKakakuColumn {
                get {
                    return this.columnSisyutsuKakaku;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SisyutsuHimokuMeiColumn {
                get {
                    return this.columnSisyutsuHimokuMei;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SisyutsuUchiwakeMeiColumn {
                get {
                    return this.columnSisyutsuUchiwakeMei;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SisyutsuShiharaiKubunDispColumn {
                get {
                    return this.columnSisyutsuShiharaiKubunDisp;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SisyutsuMemoColumn {
                get {
                    return this.columnSisyutsuMemo;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SisyutsuShiharaiKubunColumn {
                get {
                    return this.columnSisyutsuShiharaiKubun;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SisyutsuPointCardIDColumn {
                get {
                    return this.columnSisyutsuPointCardID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SisyutsuEMoneyIDColumn {
                get {
                    return this.columnSisyutsuEMoneyID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SisyutsuCreditIDColumn {
                get {
                    return this.columnSisyutsuCreditID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SisyutsuBankIDColumn {
                get {
                    return this.columnSisyutsuBankID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public V_KakeiboMeisaiRow this[int index] {
                get {
                    return ((V_KakeiboMeisaiRow)(this.Rows[index]));
                }
            }

            public event V_KakeiboMeisaiRowChangeEventHandler V_KakeiboMeisaiRowChanging;

            public event V_KakeiboMeisaiRowChangeEventHandler V_KakeiboMeisaiRowChanged;

            public event V_KakeiboMeisaiRowChangeEventHandler V_KakeiboMeisaiRowDeleting;

            public event V_KakeiboMeisaiRowChangeEventHandler V_KakeiboMeisaiRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddV_KakeiboMeisaiRow(V_KakeiboMeisaiRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                V_KakeiboMeisaiDataTable cln = ((V_KakeiboMeisaiDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new V_KakeiboMeisaiDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnSisyutsuID = base.Columns["SisyutsuID"];
                this.columnSisyutsuSyosaiID = base.Columns["SisyutsuSyosaiID"];
                this.columnSisyutsuBi = base.Columns["SisyutsuBi"];
                this.columnSisyutsuTenpoMei = base.Columns["SisyutsuTenpoMei"];
                this.columnSisyutsuHinmei = base.Columns["SisyutsuHinmei"];
                this.columnSisyutsuKakaku = base.Columns["SisyutsuKakaku"];
                this.columnSisyutsuHimokuMei = base.Columns["SisyutsuHimokuMei"];
                this.columnSisyutsuUchiwakeMei = base.Columns["SisyutsuUchiwakeMei"];
                this.columnSisyutsuShiharaiKubunDisp = base.Columns["SisyutsuShiharaiKubunDisp"];
                this.columnSisyutsuMemo = base.Columns["SisyutsuMemo"];
                this.columnSisyutsuShiharaiKubun = base.Columns["SisyutsuShiharaiKubun"];
                this.columnSisyutsuPointCardID = base.Columns["SisyutsuPointCardID"];
                this.columnSisyutsuEMoneyID = base.Columns["SisyutsuEMoneyID"];
                this.columnSisyutsuCreditID = base.Columns["SisyutsuCreditID"];
                this.columnSisyutsuBankID = base.Columns["SisyutsuBankID"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnSisyutsuID = new global::System.Data.DataColumn("SisyutsuID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSisyutsuID);
                this.columnSisyutsuSyosaiID = new global::System.Data.DataColumn("SisyutsuSyosaiID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSisyutsuSyosaiID);
                this.columnSisyutsuBi = new global::System.Data.DataColumn("SisyutsuBi", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSisyutsuBi);
                this.columnSisyutsuTenpoMei = new global::System.Data.DataColumn("SisyutsuTenpoMei", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSisyutsuTenpoMei);
                this.columnSisyutsuHinmei = new global::System.Data.DataColumn("SisyutsuHinmei", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSisyutsuHinmei);
                this.columnSisyutsuKakaku = new global::System.Data.DataColumn("SisyutsuKakaku", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSisyutsuKakaku);
                this.columnSisyutsuHimokuMei = new global::System.Data.DataColumn("SisyutsuHimokuMei", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSisyutsuHimokuMei);
                this.columnSisyutsuUchiwakeMei = new global::System.Data.DataColumn("SisyutsuUchiwakeMei", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSisyutsuUchiwakeMei);
                this.columnSisyutsuShiharaiKubunDisp = new global::System.Data.DataColumn("SisyutsuShiharaiKubunDisp", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSisyutsuShiharaiKubunDisp);
                this.columnSisyutsuMemo = new global::System.Data.DataColumn("SisyutsuMemo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSisyutsuMemo);
                this.columnSisyutsuShiharaiKubun = new global::System.Data.DataColumn("SisyutsuShiharaiKubun", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSisyutsuShiharaiKubun);
                this.columnSisyutsuPointCardID = new global::System.Data.DataColumn("SisyutsuPointCardID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSisyutsuPointCardID);
                this.columnSisyutsuEMoneyID = new global::System.Data.DataColumn("SisyutsuEMoneyID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSisyutsuEMoneyID);
                this.columnSisyutsuCreditID = new global::System.Data.DataColumn("SisyutsuCreditID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSisyutsuCreditID);
                this.columnSisyutsuBankID = new global::System.Data.DataColumn("SisyutsuBankID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSisyutsuBankID);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public V_KakeiboMeisaiRow NewV_KakeiboMeisaiRow() {
                return ((V_KakeiboMeisaiRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new V_KakeiboMeisaiRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(V_KakeiboMeisaiRow);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.V_KakeiboMeisaiRowChanged != null)) {
                    this.V_KakeiboMeisaiRowChanged(this, new V_KakeiboMeisaiRowChangeEvent(((V_KakeiboMeisaiRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.V_KakeiboMeisaiRowChanging != null)) {
                    this.V_KakeiboMeisaiRowChanging(this, new V_KakeiboMeisaiRowChangeEvent(((V_KakeiboMeisaiRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.V_KakeiboMeisaiRowDeleted != null)) {
                    this.V_KakeiboMeisaiRowDeleted(this, new V_KakeiboMeisaiRowChangeEvent(((V_KakeiboMeisaiRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.V_KakeiboMeisaiRowDeleting != null)) {
                    this.V_KakeiboMeisaiRowDeleting(this, new V_KakeiboMeisaiRowChangeEvent(((V_KakeiboMeisaiRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveV_KakeiboMeisaiRow(V_KakeiboMeisaiRow row) {
                this.Rows.Remove(row);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public partial class V_KakeiboHibetsuDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            private global::System.Data.DataColumn columnHimokukubunCode;
            private global::System.Data.DataColumn columnSyoukeiFlg;
            private global::System.Data.DataColumn columnHimokuCode;
            private global::System.Data.DataColumn columnHimokuMei;
            private global::System.Data.DataColumn columnDay1Kingaku;
            private global::System.Data.DataColumn columnDay2Kingaku;
            private global::System.Data.DataColumn columnDay3Kingaku;
            private global::System.Data.DataColumn columnDay4Kingaku;
            private global::System.Data.DataColumn columnDay5Kingaku;
            private global::System.Data.DataColumn columnDay6Kingaku;
            private global::System.Data.DataColumn columnDay7Kingaku;
            private global::System.Data.DataColumn columnGoukeiKingaku;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public V_KakeiboHibetsuDataTable() {
                this.TableName = "V_KakeiboHibetsu";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HimokukubunCodeColumn {
                get {
                    return this.columnHimokukubunCode;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SyoukeiFlgColumn {
                get {
                    return this.columnSyoukeiFlg;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HimokuCodeColumn {
                get {
                    return this.columnHimokuCode;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HimokuMeiColumn {
                get {
                    return this.columnHimokuMei;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Day1KingakuColumn {
                get {
                    return this.columnDay1Kingaku;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Day2KingakuColumn {
                get {
                    return this.columnDay2Kingaku;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Day3KingakuColumn {
                get {
                    return this.columnDay3Kingaku;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Day4KingakuColumn {
                get {
                    return this.columnDay4Kingaku;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Day5KingakuColumn {
                get {
                    return this.columnDay5Kingaku;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Day6KingakuColumn {
                get {
                    return this.columnDay6Kingaku;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Day7KingakuColumn {
                get {
                    return this.columnDay7Kingaku;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GoukeiKingakuColumn {
                get {
                    return this.columnGoukeiKingaku;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public V_KakeiboHibetsuRow this[int index] {
                get {
                    return ((V_KakeiboHibetsuRow)(this.Rows[index]));
                }
            }

            public event V_KakeiboHibetsuRowChangeEventHandler V_KakeiboHibetsuRowChanging;

            public event V_KakeiboHibetsuRowChangeEventHandler V_KakeiboHibetsuRowChanged;

            public event V_KakeiboHibetsuRowChangeEventHandler V_KakeiboHibetsuRowDeleting;

            public event V_KakeiboHibetsuRowChangeEventHandler V_KakeiboHibetsuRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddV_KakeiboHibetsuRow(V_KakeiboHibetsuRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                V_KakeiboHibetsuDataTable cln = ((V_KakeiboHibetsuDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new V_KakeiboHibetsuDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnHimokukubunCode = base.Columns["HimokukubunCode"];
                this.columnSyoukeiFlg = base.Columns["SyoukeiFlg"];
                this.columnHimokuCode = base.Columns["HimokuCode"];
                this.columnHimokuMei = base.Columns["HimokuMei"];
                this.columnDay1Kingaku = base.Columns["Day1Kingaku"];
                this.columnDay2Kingaku = base.Columns["Day2Kingaku"];
                this.columnDay3Kingaku = base.Columns["Day3Kingaku"];
                this.columnDay4Kingaku = base.Columns["Day4Kingaku"];
                this.columnDay5Kingaku = base.Columns["Day5Kingaku"];
                this.columnDay6Kingaku = base.Columns["Day6Kingaku"];
                this.columnDay7Kingaku = base.Columns["Day7Kingaku"];
                this.columnGoukeiKingaku = base.Columns["GoukeiKingaku"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnHimokukubunCode = new global::System.Data.DataColumn("HimokukubunCode", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHimokukubunCode);
                this.columnSyoukeiFlg = new global::System.Data.DataColumn("SyoukeiFlg", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSyoukeiFlg);
                this.columnHimokuCode = new global::System.Data.DataColumn("HimokuCode", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHimokuCode);
                this.columnHimokuMei = new global::System.Data.DataColumn("HimokuMei", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHimokuMei);
                this.columnDay1Kingaku = new global::System.Data.DataColumn("Day1Kingaku", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDay1Kingaku);
                this.columnDay2Kingaku = new global::System.Data.DataColumn("Day2Kingaku", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDay2Kingaku);
                this.columnDay3Kingaku = new global::System.Data.DataColumn("Day3Kingaku", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDay3Kingaku);
                this.columnDay4Kingaku = new global::System.Data.DataColumn("Day4Kingaku", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDay4Kingaku);
                this.columnDay5Kingaku = new global::System.Data.DataColumn("Day5Kingaku", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDay5Kingaku);
                this.columnDay6Kingaku = new global::System.Data.DataColumn("Day6Kingaku", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDay6Kingaku);
                this.columnDay7Kingaku = new global::System.Data.DataColumn("Day7Kingaku", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDay7Kingaku);
                this.columnGoukeiKingaku = new global::System.Data.DataColumn("GoukeiKingaku", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGoukeiKingaku);
                this.columnHimokukubunCode.AllowDBNull = false;
                this.columnSyoukeiFlg.AllowDBNull = false;
                this.columnHimokuCode.AllowDBNull = false;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public V_KakeiboHibetsuRow NewV_KakeiboHibetsuRow() {
                return ((V_KakeiboHibetsuRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new V_KakeiboHibetsuRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(V_KakeiboHibetsuRow);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.V_KakeiboHibetsuRowChanged != null)) {
                    this.V_KakeiboHibetsuRowChanged(this, new V_KakeiboHibetsuRowChangeEvent(((V_KakeiboHibetsuRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.V_KakeiboHibetsuRowChanging != null)) {
                    this.V_KakeiboHibetsuRowChanging(this, new V_KakeiboHibetsuRowChangeEvent(((V_KakeiboHibetsuRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.V_KakeiboHibetsuRowDeleted != null)) {
                    this.V_KakeiboHibetsuRowDeleted(this, new V_KakeiboHibetsuRowChangeEvent(((V_KakeiboHibetsuRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.V_KakeiboHibetsuRowDeleting != null)) {
                    this.V_KakeiboHibetsuRowDeleting(this, new V_KakeiboHibetsuRowChangeEvent(((V_KakeiboHibetsuRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveV_KakeiboHibetsuRow(V_KakeiboHibetsuRow row) {
                this.Rows.Remove(row);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public partial class V_KakeiboHibetsuUchiwakeDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            private global::System.Data.DataColumn columnHimokukubunCode;
            private global::System.Data.DataColumn columnHimokuCode;
            private global::System.Data.DataColumn columnUchiwakeMei;
            private global::System.Data.DataColumn columnDay1Kingaku;
            private global::System.Data.DataColumn columnDay2Kingaku;
            private global::System.Data.DataColumn columnDay3Kingaku;
            private global::System.Data.DataColumn columnDay4Kingaku;
            private global::System.Data.DataColumn columnDay5Kingaku;
            private global::System.Data.DataColumn columnDay6Kingaku;
            private global::System.Data.DataColumn columnDay7Kingaku;
            private global::System.Data.DataColumn columnGoukeiKingaku;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public V_KakeiboHibetsuUchiwakeDataTable() {
                this.TableName = "V_KakeiboHibetsuUchiwake";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HimokukubunCodeColumn {
                get {
                    return this.columnHimokukubunCode;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HimokuCodeColumn {
                get {
                    return this.columnHimokuCode;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UchiwakeMeiColumn {
                get {
                    return this.columnUchiwakeMei;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Day1KingakuColumn {
                get {
                    return this.columnDay1Kingaku;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Day2KingakuColumn {
                get {
                    return this.columnDay2Kingaku;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Day3KingakuColumn {
                get {
                    return this.columnDay3Kingaku;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Day4KingakuColumn {
                get {
                    return this.columnDay4Kingaku;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Day5KingakuColumn {
                get {
                    return this.columnDay5Kingaku;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Day6KingakuColumn {
                get {
                    return this.columnDay6Kingaku;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Day7KingakuColumn {
                get {
                    return this.columnDay7Kingaku;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GoukeiKingakuColumn {
                get {
                    return this.columnGoukeiKingaku;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public V_KakeiboHibetsuUchiwakeRow this[int index] {
                get {
                    return ((V_KakeiboHibetsuUchiwakeRow)(this.Rows[index]));
                }
            }

            public event V_KakeiboHibetsuUchiwakeRowChangeEventHandler V_KakeiboHibetsuUchiwakeRowChanging;

            public event V_KakeiboHibetsuUchiwakeRowChangeEventHandler V_KakeiboHibetsuUchiwakeRowChanged;

            public event V_KakeiboHibetsuUchiwakeRowChangeEventHandler V_KakeiboHibetsuUchiwakeRowDeleting;

            public event V_KakeiboHibetsuUchiwakeRowChangeEventHandler V_KakeiboHibetsuUchiwakeRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddV_KakeiboHibetsuUchiwakeRow(V_KakeiboHibetsuUchiwakeRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                V_KakeiboHibetsuUchiwakeDataTable cln = ((V_KakeiboHibetsuUchiwakeDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new V_KakeiboHibetsuUchiwakeDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnHimokukubunCode = base.Columns["HimokukubunCode"];
                this.columnHimokuCode = base.Columns["HimokuCode"];
                this.columnUchiwakeMei = base.Columns["UchiwakeMei"];
                this.columnDay1Kingaku = base.Columns["Day1Kingaku"];
                this.columnDay2Kingaku = base.Columns["Day2Kingaku"];
                this.columnDay3Kingaku = base.Columns["Day3Kingaku"];
                this.columnDay4Kingaku = base.Columns["Day4Kingaku"];
                this.columnDay5Kingaku = base.Columns["Day5Kingaku"];
                this.columnDay6Kingaku = base.Columns["Day6Kingaku"];
                this.columnDay7Kingaku = base.Columns["Day7Kingaku"];
                this.columnGoukeiKingaku = base.Columns["GoukeiKingaku"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnHimokukubunCode = new global::System.Data.DataColumn("HimokukubunCode", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHimokukubunCode);
                this.columnHimokuCode = new global::System.Data.DataColumn("HimokuCode", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHimokuCode);
                this.columnUchiwakeMei = new global::System.Data.DataColumn("UchiwakeMei", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUchiwakeMei);
                this.columnDay1Kingaku = new global::System.Data.DataColumn("Day1Kingaku", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDay1Kingaku);
                this.columnDay2Kingaku = new global::System.Data.DataColumn("Day2Kingaku", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDay2Kingaku);
                this.columnDay3Kingaku = new global::System.Data.DataColumn("Day3Kingaku", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDay3Kingaku);
                this.columnDay4Kingaku = new global::System.Data.DataColumn("Day4Kingaku", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDay4Kingaku);
                this.columnDay5Kingaku = new global::System.Data.DataColumn("Day5Kingaku", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDay5Kingaku);
                this.columnDay6Kingaku = new global::System.Data.DataColumn("Day6Kingaku", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDay6Kingaku);
                this.columnDay7Kingaku = new global::System.Data.DataColumn("Day7Kingaku", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDay7Kingaku);
                this.columnGoukeiKingaku = new global::System.Data.DataColumn("GoukeiKingaku", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGoukeiKingaku);
                this.columnHimokukubunCode.AllowDBNull = false;
                this.columnHimokuCode.AllowDBNull = false;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public V_KakeiboHibetsuUchiwakeRow NewV_KakeiboHibetsuUchiwakeRow() {
                return ((V_KakeiboHibetsuUchiwakeRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new V_KakeiboHibetsuUchiwakeRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(V_KakeiboHibetsuUchiwakeRow);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.V_KakeiboHibetsuUchiwakeRowChanged != null)) {
                    this.V_KakeiboHibetsuUchiwakeRowChanged(this, new V_KakeiboHibetsuUchiwakeRowChangeEvent(((V_KakeiboHibetsuUchiwakeRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.V_KakeiboHibetsuUchiwakeRowChanging != null)) {
                    this.V_KakeiboHibetsuUchiwakeRowChanging(this, new V_KakeiboHibetsuUchiwakeRowChangeEvent(((V_KakeiboHibetsuUchiwakeRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.V_KakeiboHibetsuUchiwakeRowDeleted != null)) {
                    this.V_KakeiboHibetsuUchiwakeRowDeleted(this, new V_KakeiboHibetsuUchiwakeRowChangeEvent(((V_KakeiboHibetsuUchiwakeRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.V_KakeiboHibetsuUchiwakeRowDeleting != null)) {
                    this.V_KakeiboHibetsuUchiwakeRowDeleting(this, new V_KakeiboHibetsuUchiwakeRowChangeEvent(((V_KakeiboHibetsuUchiwakeRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveV_KakeiboHibetsuUchiwakeRow(V_KakeiboHibetsuUchiwakeRow row) {
                this.Rows.Remove(row);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public partial class V_YosanJissekiDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            private global::System.Data.DataColumn columnHimokukubunCode;
            private global::System.Data.DataColumn columnSyoukeiFlg;
            private global::System.Data.DataColumn columnHimokuCode;
            private global::System.Data.DataColumn columnHimokuMei;
            private global::System.Data.DataColumn columnZengetsuYosan;
            private global::System.Data.DataColumn columnZengetsuJisseki;
            private global::System.Data.DataColumn columnZengetsuZandaka;
            private global::System.Data.DataColumn columnTougetsuYosan;
            private global::System.Data.DataColumn columnTougetsuJisseki;
            private global::System.Data.DataColumn columnTougetsuZandaka;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public V_YosanJissekiDataTable() {
                this.TableName = "V_YosanJisseki";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HimokukubunCodeColumn {
                get {
                    return this.columnHimokukubunCode;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SyoukeiFlgColumn {
                get {
                    return this.columnSyoukeiFlg;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HimokuCodeColumn {
                get {
                    return this.columnHimokuCode;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HimokuMeiColumn {
                get {
                    return this.columnHimokuMei;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ZengetsuYosanColumn {
                get {
                    return this.columnZengetsuYosan;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ZengetsuJissekiColumn {
                get {
                    return this.columnZengetsuJisseki;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ZengetsuZandakaColumn {
                get {
                    return this.columnZengetsuZandaka;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TougetsuYosanColumn {
                get {
                    return this.columnTougetsuYosan;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TougetsuJissekiColumn {
                get {
                    return this.columnTougetsuJisseki;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TougetsuZandakaColumn {
                get {
                    return this.columnTougetsuZandaka;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public V_YosanJissekiRow this[int index] {
                get {
                    return ((V_YosanJissekiRow)(this.Rows[index]));
                }
            }

            public event V_YosanJissekiRowChangeEventHandler V_YosanJissekiRowChanging;

            public event V_YosanJissekiRowChangeEventHandler V_YosanJissekiRowChanged;

            public event V_YosanJissekiRowChangeEventHandler V_YosanJissekiRowDeleting;

            public event V_YosanJissekiRowChangeEventHandler V_YosanJissekiRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddV_YosanJissekiRow(V_YosanJissekiRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                V_YosanJissekiDataTable cln = ((V_YosanJissekiDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new V_YosanJissekiDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnHimokukubunCode = base.Columns["HimokukubunCode"];
                this.columnSyoukeiFlg = base.Columns["SyoukeiFlg"];
                this.columnHimokuCode = base.Columns["HimokuCode"];
                this.columnHimokuMei = base.Columns["HimokuMei"];
                this.columnZengetsuYosan = base.Columns["ZengetsuYosan"];
                this.columnZengetsuJisseki = base.Columns["ZengetsuJisseki"];
                this.columnZengetsuZandaka = base.Columns["ZengetsuZandaka"];
                this.columnTougetsuYosan = base.Columns["TougetsuYosan"];
                this.columnTougetsuJisseki = base.Columns["TougetsuJisseki"];
                this.columnTougetsuZandaka = base.Columns["TougetsuZandaka"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnHimokukubunCode = new global::System.Data.DataColumn("HimokukubunCode", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHimokukubunCode);
                this.columnSyoukeiFlg = new global::System.Data.DataColumn("SyoukeiFlg", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSyoukeiFlg);
                this.columnHimokuCode = new global::System.Data.DataColumn("HimokuCode", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHimokuCode);
                this.columnHimokuMei = new global::System.Data.DataColumn("HimokuMei", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHimokuMei);
                this.columnZengetsuYosan = new global::System.Data.DataColumn("ZengetsuYosan", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnZengetsuYosan);
                this.columnZengetsuJisseki = new global::System.Data.DataColumn("ZengetsuJisseki", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnZengetsuJisseki);
                this.columnZengetsuZandaka = new global::System.Data.DataColumn("ZengetsuZandaka", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnZengetsuZandaka);
                this.columnTougetsuYosan = new global::System.Data.DataColumn("TougetsuYosan", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTougetsuYosan);
                this.columnTougetsuJisseki = new global::System.Data.DataColumn("TougetsuJisseki", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTougetsuJisseki);
                this.columnTougetsuZandaka = new global::System.Data.DataColumn("TougetsuZandaka", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTougetsuZandaka);
                this.columnZengetsuYosan.DefaultValue = ((decimal)(0m));
                this.columnZengetsuJisseki.DefaultValue = ((decimal)(0m));
                this.columnZengetsuZandaka.DefaultValue = ((decimal)(0m));
                this.columnTougetsuYosan.DefaultValue = ((decimal)(0m));
                this.columnTougetsuJisseki.DefaultValue = ((decimal)(0m));
                this.columnTougetsuZandaka.DefaultValue = ((decimal)(0m));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public V_YosanJissekiRow NewV_YosanJissekiRow() {
                return ((V_YosanJissekiRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new V_YosanJissekiRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(V_YosanJissekiRow);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.V_YosanJissekiRowChanged != null)) {
                    this.V_YosanJissekiRowChanged(this, new V_YosanJissekiRowChangeEvent(((V_YosanJissekiRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.V_YosanJissekiRowChanging != null)) {
                    this.V_YosanJissekiRowChanging(this, new V_YosanJissekiRowChangeEvent(((V_YosanJissekiRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.V_YosanJissekiRowDeleted != null)) {
                    this.V_YosanJissekiRowDeleted(this, new V_YosanJissekiRowChangeEvent(((V_YosanJissekiRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.V_YosanJissekiRowDeleting != null)) {
                    this.V_YosanJissekiRowDeleting(this, new V_YosanJissekiRowChangeEvent(((V_YosanJissekiRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveV_YosanJissekiRow(V_YosanJissekiRow row) {
                this.Rows.Remove(row);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public partial class V_ZandakaDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            private global::System.Data.DataColumn columnZandakabi;
            private global::System.Data.DataColumn columnZandaka;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public V_ZandakaDataTable() {
                this.TableName = "V_Zandaka";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ZandakabiColumn {
                get {
                    return this.columnZandakabi;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ZandakaColumn {
                get {
                    return this.columnZandaka;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public V_ZandakaRow this[int index] {
                get {
                    return ((V_ZandakaRow)(this.Rows[index]));
                }
            }

            public event V_ZandakaRowChangeEventHandler V_ZandakaRowChanging;

            public event V_ZandakaRowChangeEventHandler V_ZandakaRowChanged;

            public event V_ZandakaRowChangeEventHandler V_ZandakaRowDeleting;

            public event V_ZandakaRowChangeEventHandler V_ZandakaRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddV_ZandakaRow(V_ZandakaRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                V_ZandakaDataTable cln = ((V_ZandakaDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new V_ZandakaDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnZandakabi = base.Columns["Zandakabi"];
                this.columnZandaka = base.Columns["Zandaka"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnZandakabi = new global::System.Data.DataColumn("Zandakabi", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnZandakabi);
                this.columnZandaka = new global::System.Data.DataColumn("Zandaka", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnZandaka);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public V_ZandakaRow NewV_ZandakaRow() {
                return ((V_ZandakaRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new V_ZandakaRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(V_ZandakaRow);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.V_ZandakaRowChanged != null)) {
                    this.V_ZandakaRowChanged(this, new V_ZandakaRowChangeEvent(((V_ZandakaRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.V_ZandakaRowChanging != null)) {
                    this.V_ZandakaRowChanging(this, new V_ZandakaRowChangeEvent(((V_ZandakaRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.V_ZandakaRowDeleted != null)) {
                    this.V_ZandakaRowDeleted(this, new V_ZandakaRowChangeEvent(((V_ZandakaRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.V_ZandakaRowDeleting != null)) {
                    this.V_ZandakaRowDeleting(this, new V_ZandakaRowChangeEvent(((V_ZandakaRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveV_ZandakaRow(V_ZandakaRow row) {
                this.Rows.Remove(row);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public partial class T_SisyutsuSyousaiDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            private global::System.Data.DataColumn columnSisyutsuSyosaiZanteiID;
            private global::System.Data.DataColumn columnSisyutsuSyosaiID;
            private global::System.Data.DataColumn columnSisyutsuID;
            private global::System.Data.DataColumn columnSisyutsuZanteiID;
            private global::System.Data.DataColumn columnSisyutsuSyosaiHinmei;
            private global::System.Data.DataColumn columnSisyutsuSyosaiTanka;
            private global::System.Data.DataColumn columnSisyutsuSyosaiHinsu;
            private global::System.Data.DataColumn columnSisyutsuSyosaiKakaku;
            private global::System.Data.DataColumn columnSisyutsuSyosaiHimokuCode;
            private global::System.Data.DataColumn columnSisyutsuSyosaiUchiwakeMei;
            private global::System.Data.DataColumn columnSisyutsuSyosaiMemo;
            private global::System.Data.DataColumn columnSisyutsuSyosaiTonyubi;
            private global::System.Data.DataColumn columnHensyuFlg;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public T_SisyutsuSyousaiDataTable() {
                this.TableName = "T_SisyutsuSyousai";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SisyutsuSyosaiZanteiIDColumn {
                get {
                    return this.columnSisyutsuSyosaiZanteiID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SisyutsuSyosaiIDColumn {
                get {
                    return this.columnSisyutsuSyosaiID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SisyutsuIDColumn {
                get {
                    return this.columnSisyutsuID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SisyutsuZanteiIDColumn {
                get {
                    return this.columnSisyutsuZanteiID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SisyutsuSyosaiHinmeiColumn {
                get {
                    return this.columnSisyutsuSyosaiHinmei;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SisyutsuSyosaiTankaColumn {
                get {
                    return this.columnSisyutsuSyosaiTanka;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SisyutsuSyosaiHinsuColumn {
                get {
                    return this.columnSisyutsuSyosaiHinsu;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SisyutsuSyosaiKakakuColumn {
                get {
                    return this.columnSisyutsuSyosaiKakaku;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SisyutsuSyosaiHimokuCodeColumn {
                get {
                    return this.columnSisyutsuSyosaiHimokuCode;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SisyutsuSyosaiUchiwakeMeiColumn {
                get {
                    return this.columnSisyutsuSyosaiUchiwakeMei;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SisyutsuSyosaiMemoColumn {
                get {
                    return this.columnSisyutsuSyosaiMemo;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SisyutsuSyosaiTonyubiColumn {
                get {
                    return this.columnSisyutsuSyosaiTonyubi;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HensyuFlgColumn {
                get {
                    return this.columnHensyuFlg;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public T_SisyutsuSyousaiRow this[int index] {
                get {
                    return ((T_SisyutsuSyousaiRow)(this.Rows[index]));
                }
            }

            public event T_SisyutsuSyousaiRowChangeEventHandler T_SisyutsuSyousaiRowChanging;

            public event T_SisyutsuSyousaiRowChangeEventHandler T_SisyutsuSyousaiRowChanged;

            public event T_SisyutsuSyousaiRowChangeEventHandler T_SisyutsuSyousaiRowDeleting;

            public event T_SisyutsuSyousaiRowChangeEventHandler T_SisyutsuSyousaiRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddT_SisyutsuSyousaiRow(T_SisyutsuSyousaiRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public T_SisyutsuSyousaiRow FindBySisyutsuSyosaiZanteiID(int SisyutsuSyosaiZanteiID) {
                return ((T_SisyutsuSyousaiRow)(this.Rows.Find(new object[] {
                            SisyutsuSyosaiZanteiID})));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                T_SisyutsuSyousaiDataTable cln = ((T_SisyutsuSyousaiDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new T_SisyutsuSyousaiDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnSisyutsuSyosaiZanteiID = base.Columns["SisyutsuSyosaiZanteiID"];
                this.columnSisyutsuSyosaiID = base.Columns["SisyutsuSyosaiID"];
                this.columnSisyutsuID = base.Columns["SisyutsuID"];
                this.columnSisyutsuZanteiID = base.Columns["SisyutsuZanteiID"];
                this.columnSisyutsuSyosaiHinmei = base.Columns["SisyutsuSyosaiHinmei"];
                this.columnSisyutsuSyosaiTanka = base.Columns["SisyutsuSyosaiTanka"];
                this.columnSisyutsuSyosaiHinsu = base.Columns["SisyutsuSyosaiHinsu"];
                this.columnSisyutsuSyosaiKakaku = base.Columns["SisyutsuSyosaiKakaku"];
                this.columnSisyutsuSyosaiHimokuCode = base.Columns["SisyutsuSyosaiHimokuCode"];
                this.columnSisyutsuSyosaiUchiwakeMei = base.Columns["SisyutsuSyosaiUchiwakeMei"];
                this.columnSisyutsuSyosaiMemo = base.Columns["SisyutsuSyosaiMemo"];
                this.columnSisyutsuSyosaiTonyubi = base.Columns["SisyutsuSyosaiTonyubi"];
                this.columnHensyuFlg = base.Columns["HensyuFlg"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnSisyutsuSyosaiZanteiID = new global::System.Data.DataColumn("SisyutsuSyosaiZanteiID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSisyutsuSyosaiZanteiID);
                this.columnSisyutsuSyosaiID = new global::System.Data.DataColumn("SisyutsuSyosaiID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSisyutsuSyosaiID);
                this.columnSisyutsuID = new global::System.Data.DataColumn("SisyutsuID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSisyutsuID);
                this.columnSisyutsuZanteiID = new global::System.Data.DataColumn("SisyutsuZanteiID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSisyutsuZanteiID);
                this.columnSisyutsuSyosaiHinmei = new global::System.Data.DataColumn("SisyutsuSyosaiHinmei", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSisyutsuSyosaiHinmei);
                this.columnSisyutsuSyosaiTanka = new global::System.Data.DataColumn("SisyutsuSyosaiTanka", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSisyutsuSyosaiTanka);
                this.columnSisyutsuSyosaiHinsu = new global::System.Data.DataColumn("SisyutsuSyosaiHinsu", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSisyutsuSyosaiHinsu);
                this.columnSisyutsuSyosaiKakaku = new global::System.Data.DataColumn("SisyutsuSyosaiKakaku", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSisyutsuSyosaiKakaku);
                this.columnSisyutsuSyosaiHimokuCode = new global::System.Data.DataColumn("SisyutsuSyosaiHimokuCode", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSisyutsuSyosaiHimokuCode);
                this.columnSisyutsuSyosaiUchiwakeMei = new global::System.Data.DataColumn("SisyutsuSyosaiUchiwakeMei", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSisyutsuSyosaiUchiwakeMei);
                this.columnSisyutsuSyosaiMemo = new global::System.Data.DataColumn("SisyutsuSyosaiMemo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSisyutsuSyosaiMemo);
                this.columnSisyutsuSyosaiTonyubi = new global::System.Data.DataColumn("SisyutsuSyosaiTonyubi", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSisyutsuSyosaiTonyubi);
                this.columnHensyuFlg = new global::System.Data.DataColumn("HensyuFlg", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHensyuFlg);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnSisyutsuSyosaiZanteiID}, true));
                this.columnSisyutsuSyosaiZanteiID.AutoIncrement = true;
                this.columnSisyutsuSyosaiZanteiID.AutoIncrementSeed = -1;
                this.columnSisyutsuSyosaiZanteiID.AutoIncrementStep = -1;
                this.columnSisyutsuSyosaiZanteiID.AllowDBNull = false;
                this.columnSisyutsuSyosaiZanteiID.Unique = true;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public T_SisyutsuSyousaiRow NewT_SisyutsuSyousaiRow() {
                return ((T_SisyutsuSyousaiRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new T_SisyutsuSyousaiRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(T_SisyutsuSyousaiRow);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.T_SisyutsuSyousaiRowChanged != null)) {
                    this.T_SisyutsuSyousaiRowChanged(this, new T_SisyutsuSyousaiRowChangeEvent(((T_SisyutsuSyousaiRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.T_SisyutsuSyousaiRowChanging != null)) {
                    this.T_SisyutsuSyousaiRowChanging(this, new T_SisyutsuSyousaiRowChangeEvent(((T_SisyutsuSyousaiRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.T_SisyutsuSyousaiRowDeleted != null)) {
                    this.T_SisyutsuSyousaiRowDeleted(this, new T_SisyutsuSyousaiRowChangeEvent(((T_SisyutsuSyousaiRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.T_SisyutsuSyousaiRowDeleting != null)) {
                    this.T_SisyutsuSyousaiRowDeleting(this, new T_SisyutsuSyousaiRowChangeEvent(((T_SisyutsuSyousaiRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveT_SisyutsuSyousaiRow(T_SisyutsuSyousaiRow row) {
                this.Rows.Remove(row);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public partial class V_KakeiboTsukibetsuUchiwakeDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            private global::System.Data.DataColumn columnHimokukubunCode;
            private global::System.Data.DataColumn columnHimokuCode;
            private global::System.Data.DataColumn columnUchiwakeMei;
            private global::System.Data.DataColumn columnMonth1Kingaku;
            private global::System.Data.DataColumn columnMonth2Kingaku;
            private global::System.Data.DataColumn columnMonth3Kingaku;
            private global::System.Data.DataColumn columnMonth4Kingaku;
            private global::System.Data.DataColumn columnMonth5Kingaku;
            private global::System.Data.DataColumn columnMonth6Kingaku;
            private global::System.Data.DataColumn columnFirstTerm;
            private global::System.Data.DataColumn columnMonth7Kingaku;
            private global::System.Data.DataColumn columnMonth8Kingaku;
            private global::System.Data.DataColumn columnMonth9Kingaku;
            private global::System.Data.DataColumn columnMonth10Kingaku;
            private global::System.Data.DataColumn columnMonth11Kingaku;
            private global::System.Data.DataColumn columnMonth12Kingaku;
            private global::System.Data.DataColumn columnLastTerm;
            private global::System.Data.DataColumn columnGoukeiKingaku;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public V_KakeiboTsukibetsuUchiwakeDataTable() {
                this.TableName = "V_KakeiboTsukibetsuUchiwake";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HimokukubunCodeColumn {
                get {
                    return this.columnHimokukubunCode;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HimokuCodeColumn {
                get {
                    return this.columnHimokuCode;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UchiwakeMeiColumn {
                get {
                    return this.columnUchiwakeMei;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Month1KingakuColumn {
                get {
                    return this.columnMonth1Kingaku;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Month2KingakuColumn {
                get {
                    return this.columnMonth2Kingaku;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Month3KingakuColumn {
                get {
                    return this.columnMonth3Kingaku;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Month4KingakuColumn {
                get {
                    return this.columnMonth4Kingaku;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Month5KingakuColumn {
                get {
                    return this.columnMonth5Kingaku;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Month6KingakuColumn {
                get {
                    return this.columnMonth6Kingaku;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FirstTermColumn {
                get {
                    return this.columnFirstTerm;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Month7KingakuColumn {
                get {
                    return this.columnMonth7Kingaku;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Month8KingakuColumn {
                get {
                    return this.columnMonth8Kingaku;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Month9KingakuColumn {
                get {
                    return this.columnMonth9Kingaku;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Month10KingakuColumn {
                get {
                    return this.columnMonth10Kingaku;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Month11KingakuColumn {
                get {
                    return this.columnMonth11Kingaku;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Month12KingakuColumn {
                get {
                    return this.columnMonth12Kingaku;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LastTermColumn {
                get {
                    return this.columnLastTerm;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GoukeiKingakuColumn {
                get {
                    return this.columnGoukeiKingaku;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public V_KakeiboTsukibetsuUchiwakeRow this[int index] {
                get {
                    return ((V_KakeiboTsukibetsuUchiwakeRow)(this.Rows[index]));
                }
            }

            public event V_KakeiboTsukibetsuUchiwakeRowChangeEventHandler V_KakeiboTsukibetsuUchiwakeRowChanging;

            public event V_KakeiboTsukibetsuUchiwakeRowChangeEventHandler V_KakeiboTsukibetsuUchiwakeRowChanged;

            public event V_KakeiboTsukibetsuUchiwakeRowChangeEventHandler V_KakeiboTsukibetsuUchiwakeRowDeleting;

            public event V_KakeiboTsukibetsuUchiwakeRowChangeEventHandler V_KakeiboTsukibetsuUchiwakeRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddV_KakeiboTsukibetsuUchiwakeRow(V_KakeiboTsukibetsuUchiwakeRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                V_KakeiboTsukibetsuUchiwakeDataTable cln = ((V_KakeiboTsukibetsuUchiwakeDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new V_KakeiboTsukibetsuUchiwakeDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnHimokukubunCode = base.Columns["HimokukubunCode"];
                this.columnHimokuCode = base.Columns["HimokuCode"];
                this.columnUchiwakeMei = base.Columns["UchiwakeMei"];
                this.columnMonth1Kingaku = base.Columns["Month1Kingaku"];
                this.columnMonth2Kingaku = base.Columns["Month2Kingaku"];
                this.columnMonth3Kingaku = base.Columns["Month3Kingaku"];
                this.columnMonth4Kingaku = base.Columns["Month4Kingaku"];
                this.columnMonth5Kingaku = base.Columns["Month5Kingaku"];
                this.columnMonth6Kingaku = base.Columns["Month6Kingaku"];
                this.columnFirstTerm = base.Columns["FirstTerm"];
                this.columnMonth7Kingaku = base.Columns["Month7Kingaku"];
                this.columnMonth8Kingaku = base.Columns["Month8Kingaku"];
                this.columnMonth9Kingaku = base.Columns["Month9Kingaku"];
                this.columnMonth10Kingaku = base.Columns["Month10Kingaku"];
                this.columnMonth11Kingaku = base.Columns["Month11Kingaku"];
                this.columnMonth12Kingaku = base.Columns["Month12Kingaku"];
                this.columnLastTerm = base.Columns["LastTerm"];
                this.columnGoukeiKingaku = base.Columns["GoukeiKingaku"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnHimokukubunCode = new global::System.Data.DataColumn("HimokukubunCode", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHimokukubunCode);
                this.columnHimokuCode = new global::System.Data.DataColumn("HimokuCode", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHimokuCode);
                this.columnUchiwakeMei = new global::System.Data.DataColumn("UchiwakeMei", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUchiwakeMei);
                this.columnMonth1Kingaku = new global::System.Data.DataColumn("Month1Kingaku", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMonth1Kingaku);
                this.columnMonth2Kingaku = new global::System.Data.DataColumn("Month2Kingaku", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMonth2Kingaku);
                this.columnMonth3Kingaku = new global::System.Data.DataColumn("Month3Kingaku", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMonth3Kingaku);
                this.columnMonth4Kingaku = new global::System.Data.DataColumn("Month4Kingaku", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMonth4Kingaku);
                this.columnMonth5Kingaku = new global::System.Data.DataColumn("Month5Kingaku", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMonth5Kingaku);
                this.columnMonth6Kingaku = new global::System.Data.DataColumn("Month6Kingaku", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMonth6Kingaku);
                this.columnFirstTerm = new global::System.Data.DataColumn("FirstTerm", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFirstTerm);
                this.columnMonth7Kingaku = new global::System.Data.DataColumn("Month7Kingaku", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMonth7Kingaku);
                this.columnMonth8Kingaku = new global::System.Data.DataColumn("Month8Kingaku", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMonth8Kingaku);
                this.columnMonth9Kingaku = new global::System.Data.DataColumn("Month9Kingaku", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMonth9Kingaku);
                this.columnMonth10Kingaku = new global::System.Data.DataColumn("Month10Kingaku", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMonth10Kingaku);
                this.columnMonth11Kingaku = new global::System.Data.DataColumn("Month11Kingaku", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMonth11Kingaku);
                this.columnMonth12Kingaku = new global::System.Data.DataColumn("Month12Kingaku", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMonth12Kingaku);
                this.columnLastTerm = new global::System.Data.DataColumn("LastTerm", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastTerm);
                this.columnGoukeiKingaku = new global::System.Data.DataColumn("GoukeiKingaku", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGoukeiKingaku);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public V_KakeiboTsukibetsuUchiwakeRow NewV_KakeiboTsukibetsuUchiwakeRow() {
                return ((V_KakeiboTsukibetsuUchiwakeRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new V_KakeiboTsukibetsuUchiwakeRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(V_KakeiboTsukibetsuUchiwakeRow);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.V_KakeiboTsukibetsuUchiwakeRowChanged != null)) {
                    this.V_KakeiboTsukibetsuUchiwakeRowChanged(this, new V_KakeiboTsukibetsuUchiwakeRowChangeEvent(((V_KakeiboTsukibetsuUchiwakeRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.V_KakeiboTsukibetsuUchiwakeRowChanging != null)) {
                    this.V_KakeiboTsukibetsuUchiwakeRowChanging(this, new V_KakeiboTsukibetsuUchiwakeRowChangeEvent(((V_KakeiboTsukibetsuUchiwakeRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.V_KakeiboTsukibetsuUchiwakeRowDeleted != null)) {
                    this.V_KakeiboTsukibetsuUchiwakeRowDeleted(this, new V_KakeiboTsukibetsuUchiwakeRowChangeEvent(((V_KakeiboTsukibetsuUchiwakeRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.V_KakeiboTsukibetsuUchiwakeRowDeleting != null)) {
                    this.V_KakeiboTsukibetsuUchiwakeRowDeleting(this, new V_KakeiboTsukibetsuUchiwakeRowChangeEvent(((V_KakeiboTsukibetsuUchiwakeRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveV_KakeiboTsukibetsuUchiwakeRow(V_KakeiboTsukibetsuUchiwakeRow row) {
                this.Rows.Remove(row);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public partial class T_TeikiSisyutsuRirekiDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            private global::System.Data.DataColumn columnTeikiSisyutsuRirekiID;
            private global::System.Data.DataColumn columnTeikiSishutsuRirekiTaishoBi;
            private global::System.Data.DataColumn columnTeikiSishutsuRirekiDate;
            private global::System.Data.DataColumn columnTeikiSishutsuRirekiTeikiSisyutsuID;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public T_TeikiSisyutsuRirekiDataTable() {
                this.TableName = "T_TeikiSisyutsuRireki";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TeikiSisyutsuRirekiIDColumn {
                get {
                    return this.columnTeikiSisyutsuRirekiID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TeikiSishutsuRirekiTaishoBiColumn {
                get {
                    return this.columnTeikiSishutsuRirekiTaishoBi;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TeikiSishutsuRirekiDateColumn {
                get {
                    return this.columnTeikiSishutsuRirekiDate;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TeikiSishutsuRirekiTeikiSisyutsuIDColumn {
                get {
                    return this.columnTeikiSishutsuRirekiTeikiSisyutsuID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public T_TeikiSisyutsuRirekiRow this[int index] {
                get {
                    return ((T_TeikiSisyutsuRirekiRow)(this.Rows[index]));
                }
            }

            public event T_TeikiSisyutsuRirekiRowChangeEventHandler T_TeikiSisyutsuRirekiRowChanging;

            public event T_TeikiSisyutsuRirekiRowChangeEventHandler T_TeikiSisyutsuRirekiRowChanged;

            public event T_TeikiSisyutsuRirekiRowChangeEventHandler T_TeikiSisyutsuRirekiRowDeleting;

            public event T_TeikiSisyutsuRirekiRowChangeEventHandler T_TeikiSisyutsuRirekiRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddT_TeikiSisyutsuRirekiRow(T_TeikiSisyutsuRirekiRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                T_TeikiSisyutsuRirekiDataTable cln = ((T_TeikiSisyutsuRirekiDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new T_TeikiSisyutsuRirekiDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnTeikiSisyutsuRirekiID = base.Columns["TeikiSisyutsuRirekiID"];
                this.columnTeikiSishutsuRirekiTaishoBi = base.Columns["TeikiSishutsuRirekiTaishoBi"];
                this.columnTeikiSishutsuRirekiDate = base.Columns["TeikiSishutsuRirekiDate"];
                this.columnTeikiSishutsuRirekiTeikiSisyutsuID = base.Columns["TeikiSishutsuRirekiTeikiSisyutsuID"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnTeikiSisyutsuRirekiID = new global::System.Data.DataColumn("TeikiSisyutsuRirekiID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTeikiSisyutsuRirekiID);
                this.columnTeikiSishutsuRirekiTaishoBi = new global::System.Data.DataColumn("TeikiSishutsuRirekiTaishoBi", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTeikiSishutsuRirekiTaishoBi);
                this.columnTeikiSishutsuRirekiDate = new global::System.Data.DataColumn("TeikiSishutsuRirekiDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTeikiSishutsuRirekiDate);
                this.columnTeikiSishutsuRirekiTeikiSisyutsuID = new global::System.Data.DataColumn("TeikiSishutsuRirekiTeikiSisyutsuID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTeikiSishutsuRirekiTeikiSisyutsuID);
                this.columnTeikiSisyutsuRirekiID.AutoIncrement = true;
                this.columnTeikiSisyutsuRirekiID.AutoIncrementSeed = -1;
                this.columnTeikiSisyutsuRirekiID.AutoIncrementStep = -1;
                this.columnTeikiSisyutsuRirekiID.AllowDBNull = false;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public T_TeikiSisyutsuRirekiRow NewT_TeikiSisyutsuRirekiRow() {
                return ((T_TeikiSisyutsuRirekiRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new T_TeikiSisyutsuRirekiRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(T_TeikiSisyutsuRirekiRow);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.T_TeikiSisyutsuRirekiRowChanged != null)) {
                    this.T_TeikiSisyutsuRirekiRowChanged(this, new T_TeikiSisyutsuRirekiRowChangeEvent(((T_TeikiSisyutsuRirekiRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.T_TeikiSisyutsuRirekiRowChanging != null)) {
                    this.T_TeikiSisyutsuRirekiRowChanging(this, new T_TeikiSisyutsuRirekiRowChangeEvent(((T_TeikiSisyutsuRirekiRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.T_TeikiSisyutsuRirekiRowDeleted != null)) {
                    this.T_TeikiSisyutsuRirekiRowDeleted(this, new T_TeikiSisyutsuRirekiRowChangeEvent(((T_TeikiSisyutsuRirekiRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.T_TeikiSisyutsuRirekiRowDeleting != null)) {
                    this.T_TeikiSisyutsuRirekiRowDeleting(this, new T_TeikiSisyutsuRirekiRowChangeEvent(((T_TeikiSisyutsuRirekiRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveT_TeikiSisyutsuRirekiRow(T_TeikiSisyutsuRirekiRow row) {
                this.Rows.Remove(row);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public partial class T_KakeiUploadDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            private global::System.Data.DataColumn columnKakeiUploadID;
            private global::System.Data.DataColumn columnKakeiUploadDate;
            private global::System.Data.DataColumn columnKakeiUploadTaishoNenGetsu;
            private global::System.Data.DataColumn columnKakeiUploadReceiptCSVFileMei;
            private global::System.Data.DataColumn columnKakeiUploadStatus;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public T_KakeiUploadDataTable() {
                this.TableName = "T_KakeiUpload";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn KakeiUploadIDColumn {
                get {
                    return this.columnKakeiUploadID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn KakeiUploadDateColumn {
                get {
                    return this.columnKakeiUploadDate;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn KakeiUploadTaishoNenGetsuColumn {
                get {
                    return this.columnKakeiUploadTaishoNenGetsu;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn KakeiUploadReceiptCSVFileMeiColumn {
                get {
                    return this.columnKakeiUploadReceiptCSVFileMei;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn KakeiUploadStatusColumn {
                get {
                    return this.columnKakeiUploadStatus;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public T_KakeiUploadRow this[int index] {
                get {
                    return ((T_KakeiUploadRow)(this.Rows[index]));
                }
            }

            public event T_KakeiUploadRowChangeEventHandler T_KakeiUploadRowChanging;

            public event T_KakeiUploadRowChangeEventHandler T_KakeiUploadRowChanged;

            public event T_KakeiUploadRowChangeEventHandler T_KakeiUploadRowDeleting;

            public event T_KakeiUploadRowChangeEventHandler T_KakeiUploadRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddT_KakeiUploadRow(T_KakeiUploadRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                T_KakeiUploadDataTable cln = ((T_KakeiUploadDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new T_KakeiUploadDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnKakeiUploadID = base.Columns["KakeiUploadID"];
                this.columnKakeiUploadDate = base.Columns["KakeiUploadDate"];
                this.columnKakeiUploadTaishoNenGetsu = base.Columns["KakeiUploadTaishoNenGetsu"];
                this.columnKakeiUploadReceiptCSVFileMei = base.Columns["KakeiUploadReceiptCSVFileMei"];
                this.columnKakeiUploadStatus = base.Columns["KakeiUploadStatus"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnKakeiUploadID = new global::System.Data.DataColumn("KakeiUploadID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKakeiUploadID);
                this.columnKakeiUploadDate = new global::System.Data.DataColumn("KakeiUploadDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKakeiUploadDate);
                this.columnKakeiUploadTaishoNenGetsu = new global::System.Data.DataColumn("KakeiUploadTaishoNenGetsu", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKakeiUploadTaishoNenGetsu);
                this.columnKakeiUploadReceiptCSVFileMei = new global::System.Data.DataColumn("KakeiUploadReceiptCSVFileMei", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKakeiUploadReceiptCSVFileMei);
                this.columnKakeiUploadStatus = new global::System.Data.DataColumn("KakeiUploadStatus", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKakeiUploadStatus);
                this.columnKakeiUploadID.AutoIncrement = true;
                this.columnKakeiUploadID.AutoIncrementSeed = -1;
                this.columnKakeiUploadID.AutoIncrementStep = -1;
                this.columnKakeiUploadID.AllowDBNull = false;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public T_KakeiUploadRow NewT_KakeiUploadRow() {
                return ((T_KakeiUploadRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new T_KakeiUploadRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(T_KakeiUploadRow);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.T_KakeiUploadRowChanged != null)) {
                    this.T_KakeiUploadRowChanged(this, new T_KakeiUploadRowChangeEvent(((T_KakeiUploadRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.T_KakeiUploadRowChanging != null)) {
                    this.T_KakeiUploadRowChanging(this, new T_KakeiUploadRowChangeEvent(((T_KakeiUploadRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.T_KakeiUploadRowDeleted != null)) {
                    this.T_KakeiUploadRowDeleted(this, new T_KakeiUploadRowChangeEvent(((T_KakeiUploadRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.T_KakeiUploadRowDeleting != null)) {
                    this.T_KakeiUploadRowDeleting(this, new T_KakeiUploadRowChangeEvent(((T_KakeiUploadRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveT_KakeiUploadRow(T_KakeiUploadRow row) {
                this.Rows.Remove(row);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public partial class T_SyunyuDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            private global::System.Data.DataColumn columnSyunyuID;
            private global::System.Data.DataColumn columnSyunyuBi;
            private global::System.Data.DataColumn columnSyunyuHimokuCode;
            private global::System.Data.DataColumn columnSyunyuUchiwakeMei;
            private global::System.Data.DataColumn columnSyunyuKingaku;
            private global::System.Data.DataColumn columnSyunyuMemo;
            private global::System.Data.DataColumn columnSyunyuTonyubi;
            private global::System.Data.DataColumn columnSyunyuSakujobi;
            private global::System.Data.DataColumn columnSyunyuNyukin;
            private global::System.Data.DataColumn columnSyunyuBankID;
            private global::System.Data.DataColumn columnBeforeNyukin;
            private global::System.Data.DataColumn columnBeforeKingaku;
            private global::System.Data.DataColumn columnHensyuFlg;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public T_SyunyuDataTable() {
                this.TableName = "T_Syunyu";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SyunyuIDColumn {
                get {
                    return this.columnSyunyuID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SyunyuBiColumn {
                get {
                    return this.columnSyunyuBi;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SyunyuHimokuCodeColumn {
                get {
                    return this.columnSyunyuHimokuCode;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SyunyuUchiwakeMeiColumn {
                get {
                    return this.columnSyunyuUchiwakeMei;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SyunyuKingakuColumn {
                get {
                    return this.columnSyunyuKingaku;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SyunyuMemoColumn {
                get {
                    return this.columnSyunyuMemo;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SyunyuTonyubiColumn {
                get {
                    return this.columnSyunyuTonyubi;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SyunyuSakujobiColumn {
                get {
                    return this.columnSyunyuSakujobi;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SyunyuNyukinColumn {
                get {
                    return this.columnSyunyuNyukin;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SyunyuBankIDColumn {
                get {
                    return this.columnSyunyuBankID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BeforeNyukinColumn {
                get {
                    return this.columnBeforeNyukin;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BeforeKingakuColumn {
                get {
                    return this.columnBeforeKingaku;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HensyuFlgColumn {
                get {
                    return this.columnHensyuFlg;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public T_SyunyuRow this[int index] {
                get {
                    return ((T_SyunyuRow)(this.Rows[index]));
                }
            }

            public event T_SyunyuRowChangeEventHandler T_SyunyuRowChanging;

            public event T_SyunyuRowChangeEventHandler T_SyunyuRowChanged;

            public event T_SyunyuRowChangeEventHandler T_SyunyuRowDeleting;

            public event T_SyunyuRowChangeEventHandler T_SyunyuRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddT_SyunyuRow(T_SyunyuRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                T_SyunyuDataTable cln = ((T_SyunyuDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new T_SyunyuDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnSyunyuID = base.Columns["SyunyuID"];
                this.columnSyunyuBi = base.Columns["SyunyuBi"];
                this.columnSyunyuHimokuCode = base.Columns["SyunyuHimokuCode"];
                this.columnSyunyuUchiwakeMei = base.Columns["SyunyuUchiwakeMei"];
                this.columnSyunyuKingaku = base.Columns["SyunyuKingaku"];
                this.columnSyunyuMemo = base.Columns["SyunyuMemo"];
                this.columnSyunyuTonyubi = base.Columns["SyunyuTonyubi"];
                this.columnSyunyuSakujobi = base.Columns["SyunyuSakujobi"];
                this.columnSyunyuNyukin = base.Columns["SyunyuNyukin"];
                this.columnSyunyuBankID = base.Columns["SyunyuBankID"];
                this.columnBeforeNyukin = base.Columns["BeforeNyukin"];
                this.columnBeforeKingaku = base.Columns["BeforeKingaku"];
                this.columnHensyuFlg = base.Columns["HensyuFlg"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnSyunyuID = new global::System.Data.DataColumn("SyunyuID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSyunyuID);
                this.columnSyunyuBi = new global::System.Data.DataColumn("SyunyuBi", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSyunyuBi);
                this.columnSyunyuHimokuCode = new global::System.Data.DataColumn("SyunyuHimokuCode", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSyunyuHimokuCode);
                this.columnSyunyuUchiwakeMei = new global::System.Data.DataColumn("SyunyuUchiwakeMei", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSyunyuUchiwakeMei);
                this.columnSyunyuKingaku = new global::System.Data.DataColumn("SyunyuKingaku", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSyunyuKingaku);
                this.columnSyunyuMemo = new global::System.Data.DataColumn("SyunyuMemo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSyunyuMemo);
                this.columnSyunyuTonyubi = new global::System.Data.DataColumn("SyunyuTonyubi", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSyunyuTonyubi);
                this.columnSyunyuSakujobi = new global::System.Data.DataColumn("SyunyuSakujobi", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSyunyuSakujobi);
                this.columnSyunyuNyukin = new global::System.Data.DataColumn("SyunyuNyukin", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSyunyuNyukin);
                this.columnSyunyuBankID = new global::System.Data.DataColumn("SyunyuBankID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSyunyuBankID);
                this.columnBeforeNyukin = new global::System.Data.DataColumn("BeforeNyukin", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBeforeNyukin);
                this.columnBeforeKingaku = new global::System.Data.DataColumn("BeforeKingaku", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBeforeKingaku);
                this.columnHensyuFlg = new global::System.Data.DataColumn("HensyuFlg", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHensyuFlg);
                this.columnSyunyuID.AutoIncrement = true;
                this.columnSyunyuID.AutoIncrementSeed = -1;
                this.columnSyunyuID.AutoIncrementStep = -1;
                this.columnSyunyuID.AllowDBNull = false;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public T_SyunyuRow NewT_SyunyuRow() {
                return ((T_SyunyuRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new T_SyunyuRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(T_SyunyuRow);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.T_SyunyuRowChanged != null)) {
                    this.T_SyunyuRowChanged(this, new T_SyunyuRowChangeEvent(((T_SyunyuRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.T_SyunyuRowChanging != null)) {
                    this.T_SyunyuRowChanging(this, new T_SyunyuRowChangeEvent(((T_SyunyuRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.T_SyunyuRowDeleted != null)) {
                    this.T_SyunyuRowDeleted(this, new T_SyunyuRowChangeEvent(((T_SyunyuRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.T_SyunyuRowDeleting != null)) {
                    this.T_SyunyuRowDeleting(this, new T_SyunyuRowChangeEvent(((T_SyunyuRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveT_SyunyuRow(T_SyunyuRow row) {
                this.Rows.Remove(row);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public partial class T_UploadAlartDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            private global::System.Data.DataColumn columnUploadAlartKubun;
            private global::System.Data.DataColumn columnUploadAlartDate;
            private global::System.Data.DataColumn columnUploadAlartCount;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public T_UploadAlartDataTable() {
                this.TableName = "T_UploadAlart";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UploadAlartKubunColumn {
                get {
                    return this.columnUploadAlartKubun;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UploadAlartDateColumn {
                get {
                    return this.columnUploadAlartDate;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UploadAlartCountColumn {
                get {
                    return this.columnUploadAlartCount;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public T_UploadAlartRow this[int index] {
                get {
                    return ((T_UploadAlartRow)(this.Rows[index]));
                }
            }

            public event T_UploadAlartRowChangeEventHandler T_UploadAlartRowChanging;

            public event T_UploadAlartRowChangeEventHandler T_UploadAlartRowChanged;

            public event T_UploadAlartRowChangeEventHandler T_UploadAlartRowDeleting;

            public event T_UploadAlartRowChangeEventHandler T_UploadAlartRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddT_UploadAlartRow(T_UploadAlartRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                T_UploadAlartDataTable cln = ((T_UploadAlartDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new T_UploadAlartDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnUploadAlartKubun = base.Columns["UploadAlartKubun"];
                this.columnUploadAlartDate = base.Columns["UploadAlartDate"];
                this.columnUploadAlartCount = base.Columns["UploadAlartCount"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnUploadAlartKubun = new global::System.Data.DataColumn("UploadAlartKubun", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUploadAlartKubun);
                this.columnUploadAlartDate = new global::System.Data.DataColumn("UploadAlartDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUploadAlartDate);
                this.columnUploadAlartCount = new global::System.Data.DataColumn("UploadAlartCount", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUploadAlartCount);
                this.columnUploadAlartKubun.AllowDBNull = false;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public T_UploadAlartRow NewT_UploadAlartRow() {
                return ((T_UploadAlartRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new T_UploadAlartRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(T_UploadAlartRow);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.T_UploadAlartRowChanged != null)) {
                    this.T_UploadAlartRowChanged(this, new T_UploadAlartRowChangeEvent(((T_UploadAlartRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.T_UploadAlartRowChanging != null)) {
                    this.T_UploadAlartRowChanging(this, new T_UploadAlartRowChangeEvent(((T_UploadAlartRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.T_UploadAlartRowDeleted != null)) {
                    this.T_UploadAlartRowDeleted(this, new T_UploadAlartRowChangeEvent(((T_UploadAlartRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.T_UploadAlartRowDeleting != null)) {
                    this.T_UploadAlartRowDeleting(this, new T_UploadAlartRowChangeEvent(((T_UploadAlartRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveT_UploadAlartRow(T_UploadAlartRow row) {
                this.Rows.Remove(row);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public partial class T_SisyutsuDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            private global::System.Data.DataColumn columnSisyutsuZanteiID;
            private global::System.Data.DataColumn columnSisyutsuID;
            private global::System.Data.DataColumn columnSisyutsuBi;
            private global::System.Data.DataColumn columnSisyutsuTenpoMei;
            private global::System.Data.DataColumn columnSisyutsuTenpoTel;
            private global::System.Data.DataColumn columnSisyutsuTenpoAddress;
            private global::System.Data.DataColumn columnSisyutsuHimokuCode;
            private global::System.Data.DataColumn columnSisyutsuUchiwakeMei;
            private global::System.Data.DataColumn columnSisyutsuKubun;
            private global::System.Data.DataColumn columnSisyutsuGokei;
            private global::System.Data.DataColumn columnSisyutsuReceiptIMGFileMei;
            private global::System.Data.DataColumn columnSisyutsuReceiptCSVFileMei;
            private global::System.Data.DataColumn columnSisyutsuSaveKubun;
            private global::System.Data.DataColumn columnSisyutsuTonyubi;
            private global::System.Data.DataColumn columnSisyutsuSakujobi;
            private global::System.Data.DataColumn columnSisyutsuShiharaiKubun;
            private global::System.Data.DataColumn columnSisyutsuBankID;
            private global::System.Data.DataColumn columnSisyutsuCreditID;
            private global::System.Data.DataColumn columnSisyutsuShiharaiBi;
            private global::System.Data.DataColumn columnSisyutsuHikiotoshiKubun;
            private global::System.Data.DataColumn columnSisyutsuEMoneyID;
            private global::System.Data.DataColumn columnSisyutsuPointCardID;
            private global::System.Data.DataColumn columnSisyutsuContactID;
            private global::System.Data.DataColumn columnSisyutsuVersionID;
            private global::System.Data.DataColumn columnHensyuFlg;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public T_SisyutsuDataTable() {
                this.TableName = "T_Sisyutsu";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SisyutsuZanteiIDColumn {
                get {
                    return this.columnSisyutsuZanteiID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SisyutsuIDColumn {
                get {
                    return this.columnSisyutsuID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SisyutsuBiColumn {
                get {
                    return this.columnSisyutsuBi;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SisyutsuTenpoMeiColumn {
                get {
                    return this.columnSisyutsuTenpoMei;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SisyutsuTenpoTelColumn {
                get {
                    return this.columnSisyutsuTenpoTel;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SisyutsuTenpoAddressColumn {
                get {
                    return this.columnSisyutsuTenpoAddress;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SisyutsuHimokuCodeColumn {
                get {
                    return this.columnSisyutsuHimokuCode;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SisyutsuUchiwakeMeiColumn {
                get {
                    return this.columnSisyutsuUchiwakeMei;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SisyutsuKubunColumn {
                get {
                    return this.columnSisyutsuKubun;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SisyutsuGokeiColumn {
                get {
                    return this.columnSisyutsuGokei;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SisyutsuReceiptIMGFileMeiColumn {
                get {
                    return this.columnSisyutsuReceiptIMGFileMei;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SisyutsuReceiptCSVFileMeiColumn {
                get {
                    return this.columnSisyutsuReceiptCSVFileMei;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SisyutsuSaveKubunColumn {
                get {
                    return this.columnSisyutsuSaveKubun;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SisyutsuTonyubiColumn {
                get {
                    return this.columnSisyutsuTonyubi;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SisyutsuSakujobiColumn {
                get {
                    return this.columnSisyutsuSakujobi;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SisyutsuShiharaiKubunColumn {
                get {
                    return this.columnSisyutsuShiharaiKubun;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SisyutsuBankIDColumn {
                get {
                    return this.columnSisyutsuBankID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SisyutsuCreditIDColumn {
                get {
                    return this.columnSisyutsuCreditID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SisyutsuShiharaiBiColumn {
                get {
                    return this.columnSisyutsuShiharaiBi;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SisyutsuHikiotoshiKubunColumn {
                get {
                    return this.columnSisyutsuHikiotoshiKubun;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SisyutsuEMoneyIDColumn {
                get {
                    return this.columnSisyutsuEMoneyID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SisyutsuPointCardIDColumn {
                get {
                    return this.columnSisyutsuPointCardID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SisyutsuContactIDColumn {
                get {
                    return this.columnSisyutsuContactID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SisyutsuVersionIDColumn {
                get {
                    return this.columnSisyutsuVersionID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HensyuFlgColumn {
                get {
                    return this.columnHensyuFlg;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public T_SisyutsuRow this[int index] {
                get {
                    return ((T_SisyutsuRow)(this.Rows[index]));
                }
            }

            public event T_SisyutsuRowChangeEventHandler T_SisyutsuRowChanging;

            public event T_SisyutsuRowChangeEventHandler T_SisyutsuRowChanged;

            public event T_SisyutsuRowChangeEventHandler T_SisyutsuRowDeleting;

            public event T_SisyutsuRowChangeEventHandler T_SisyutsuRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddT_SisyutsuRow(T_SisyutsuRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public T_SisyutsuRow FindBySisyutsuZanteiID(int SisyutsuZanteiID) {
                return ((T_SisyutsuRow)(this.Rows.Find(new object[] {
                            SisyutsuZanteiID})));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                T_SisyutsuDataTable cln = ((T_SisyutsuDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new T_SisyutsuDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnSisyutsuZanteiID = base.Columns["SisyutsuZanteiID"];
                this.columnSisyutsuID = base.Columns["SisyutsuID"];
                this.columnSisyutsuBi = base.Columns["SisyutsuBi"];
                this.columnSisyutsuTenpoMei = base.Columns["SisyutsuTenpoMei"];
                this.columnSisyutsuTenpoTel = base.Columns["SisyutsuTenpoTel"];
                this.columnSisyutsuTenpoAddress = base.Columns["SisyutsuTenpoAddress"];
                this.columnSisyutsuHimokuCode = base.Columns["SisyutsuHimokuCode"];
                this.columnSisyutsuUchiwakeMei = base.Columns["SisyutsuUchiwakeMei"];
                this.columnSisyutsuKubun = base.Columns["SisyutsuKubun"];
                this.columnSisyutsuGokei = base.Columns["SisyutsuGokei"];
                this.columnSisyutsuReceiptIMGFileMei = base.Columns["SisyutsuReceiptIMGFileMei"];
                this.columnSisyutsuReceiptCSVFileMei = base.Columns["SisyutsuReceiptCSVFileMei"];
                this.columnSisyutsuSaveKubun = base.Columns["SisyutsuSaveKubun"];
                this.columnSisyutsuTonyubi = base.Columns["SisyutsuTonyubi"];
                this.columnSisyutsuSakujobi = base.Columns["SisyutsuSakujobi"];
                this.columnSisyutsuShiharaiKubun = base.Columns["SisyutsuShiharaiKubun"];
                this.columnSisyutsuBankID = base.Columns["SisyutsuBankID"];
                this.columnSisyutsuCreditID = base.Columns["SisyutsuCreditID"];
                this.columnSisyutsuShiharaiBi = base.Columns["SisyutsuShiharaiBi"];
                this.columnSisyutsuHikiotoshiKubun = base.Columns["SisyutsuHikiotoshiKubun"];
                this.columnSisyutsuEMoneyID = base.Columns["SisyutsuEMoneyID"];
                this.columnSisyutsuPointCardID = base.Columns["SisyutsuPointCardID"];
                this.columnSisyutsuContactID = base.Columns["SisyutsuContactID"];
                this.columnSisyutsuVersionID = base.Columns["SisyutsuVersionID"];
                this.columnHensyuFlg = base.Columns["HensyuFlg"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnSisyutsuZanteiID = new global::System.Data.DataColumn("SisyutsuZanteiID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSisyutsuZanteiID);
                this.columnSisyutsuID = new global::System.Data.DataColumn("SisyutsuID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSisyutsuID);
                this.columnSisyutsuBi = new global::System.Data.DataColumn("SisyutsuBi", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSisyutsuBi);
                this.columnSisyutsuTenpoMei = new global::System.Data.DataColumn("SisyutsuTenpoMei", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSisyutsuTenpoMei);
                this.columnSisyutsuTenpoTel = new global::System.Data.DataColumn("SisyutsuTenpoTel", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSisyutsuTenpoTel);
                this.columnSisyutsuTenpoAddress = new global::System.Data.DataColumn("SisyutsuTenpoAddress", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSisyutsuTenpoAddress);
                this.columnSisyutsuHimokuCode = new global::System.Data.DataColumn("SisyutsuHimokuCode", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSisyutsuHimokuCode);
                this.columnSisyutsuUchiwakeMei = new global::System.Data.DataColumn("SisyutsuUchiwakeMei", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSisyutsuUchiwakeMei);
                this.columnSisyutsuKubun = new global::System.Data.DataColumn("SisyutsuKubun", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSisyutsuKubun);
                this.columnSisyutsuGokei = new global::System.Data.DataColumn("SisyutsuGokei", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSisyutsuGokei);
                this.columnSisyutsuReceiptIMGFileMei = new global::System.Data.DataColumn("SisyutsuReceiptIMGFileMei", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSisyutsuReceiptIMGFileMei);
                this.columnSisyutsuReceiptCSVFileMei = new global::System.Data.DataColumn("SisyutsuReceiptCSVFileMei", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSisyutsuReceiptCSVFileMei);
                this.columnSisyutsuSaveKubun = new global::System.Data.DataColumn("SisyutsuSaveKubun", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSisyutsuSaveKubun);
                this.columnSisyutsuTonyubi = new global::System.Data.DataColumn("SisyutsuTonyubi", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSisyutsuTonyubi);
                this.columnSisyutsuSakujobi = new global::System.Data.DataColumn("SisyutsuSakujobi", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSisyutsuSakujobi);
                this.columnSisyutsuShiharaiKubun = new global::System.Data.DataColumn("SisyutsuShiharaiKubun", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSisyutsuShiharaiKubun);
                this.columnSisyutsuBankID = new global::System.Data.DataColumn("SisyutsuBankID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSisyutsuBankID);
                this.columnSisyutsuCreditID = new global::System.Data.DataColumn("SisyutsuCreditID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSisyutsuCreditID);
                this.columnSisyutsuShiharaiBi = new global::System.Data.DataColumn("SisyutsuShiharaiBi", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSisyutsuShiharaiBi);
                this.columnSisyutsuHikiotoshiKubun = new global::System.Data.DataColumn("SisyutsuHikiotoshiKubun", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSisyutsuHikiotoshiKubun);
                this.columnSisyutsuEMoneyID = new global::System.Data.DataColumn("SisyutsuEMoneyID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSisyutsuEMoneyID);
                this.columnSisyutsuPointCardID = new global::System.Data.DataColumn("SisyutsuPointCardID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSisyutsuPointCardID);
                this.columnSisyutsuContactID = new global::System.Data.DataColumn("SisyutsuContactID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSisyutsuContactID);
                this.columnSisyutsuVersionID = new global::System.Data.DataColumn("SisyutsuVersionID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSisyutsuVersionID);
                this.columnHensyuFlg = new global::System.Data.DataColumn("HensyuFlg", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHensyuFlg);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnSisyutsuZanteiID}, true));
                this.columnSisyutsuZanteiID.AutoIncrement = true;
                this.columnSisyutsuZanteiID.AutoIncrementSeed = -1;
                this.columnSisyutsuZanteiID.AutoIncrementStep = -1;
                this.columnSisyutsuZanteiID.AllowDBNull = false;
                this.columnSisyutsuZanteiID.Unique = true;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public T_SisyutsuRow NewT_SisyutsuRow() {
                return ((T_SisyutsuRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new T_SisyutsuRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(T_SisyutsuRow);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.T_SisyutsuRowChanged != null)) {
                    this.T_SisyutsuRowChanged(this, new T_SisyutsuRowChangeEvent(((T_SisyutsuRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.T_SisyutsuRowChanging != null)) {
                    this.T_SisyutsuRowChanging(this, new T_SisyutsuRowChangeEvent(((T_SisyutsuRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.T_SisyutsuRowDeleted != null)) {
                    this.T_SisyutsuRowDeleted(this, new T_SisyutsuRowChangeEvent(((T_SisyutsuRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.T_SisyutsuRowDeleting != null)) {
                    this.T_SisyutsuRowDeleting(this, new T_SisyutsuRowChangeEvent(((T_SisyutsuRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveT_SisyutsuRow(T_SisyutsuRow row) {
                this.Rows.Remove(row);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public partial class V_ULReceiptDataDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            private global::System.Data.DataColumn columnULUserID;
            private global::System.Data.DataColumn columnDelimiter1;
            private global::System.Data.DataColumn columnULReceiptID;
            private global::System.Data.DataColumn columnDelimiter2;
            private global::System.Data.DataColumn columnULShopName;
            private global::System.Data.DataColumn columnDelimiter3;
            private global::System.Data.DataColumn columnULAddress;
            private global::System.Data.DataColumn columnDelimiter4;
            private global::System.Data.DataColumn columnULTel;
            private global::System.Data.DataColumn columnDelimiter5;
            private global::System.Data.DataColumn columnULDateTime;
            private global::System.Data.DataColumn columnDelimiter6;
            private global::System.Data.DataColumn columnULTotal;
            private global::System.Data.DataColumn columnDelimiter7;
            private global::System.Data.DataColumn columnULUpdateTime;
            private global::System.Data.DataColumn columnCRLF;
            private global::System.Data.DataColumn columnULImgFileName;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public V_ULReceiptDataDataTable() {
                this.TableName = "V_ULReceiptData";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ULUserIDColumn {
                get {
                    return this.columnULUserID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Delimiter1Column {
                get {
                    return this.columnDelimiter1;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ULReceiptIDColumn {
                get {
                    return this.columnULReceiptID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Delimiter2Column {
                get {
                    return this.columnDelimiter2;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ULShopNameColumn {
                get {
                    return this.columnULShopName;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Delimiter3Column {
                get {
                    return this.columnDelimiter3;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ULAddressColumn {
                get {
                    return this.columnULAddress;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Delimiter4Column {
                get {
                    return this.columnDelimiter4;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ULTelColumn {
                get {
                    return this.columnULTel;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Delimiter5Column {
                get {
                    return this.columnDelimiter5;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ULDateTimeColumn {
                get {
                    return this.columnULDateTime;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Delimiter6Column {
                get {
                    return this.columnDelimiter6;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ULTotalColumn {
                get {
                    return this.columnULTotal;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Delimiter7Column {
                get {
                    return this.columnDelimiter7;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ULUpdateTimeColumn {
                get {
                    return this.columnULUpdateTime;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CRLFColumn {
                get {
                    return this.columnCRLF;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ULImgFileNameColumn {
                get {
                    return this.columnULImgFileName;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public V_ULReceiptDataRow this[int index] {
                get {
                    return ((V_ULReceiptDataRow)(this.Rows[index]));
                }
            }

            public event V_ULReceiptDataRowChangeEventHandler V_ULReceiptDataRowChanging;

            public event V_ULReceiptDataRowChangeEventHandler V_ULReceiptDataRowChanged;

            public event V_ULReceiptDataRowChangeEventHandler V_ULReceiptDataRowDeleting;

            public event V_ULReceiptDataRowChangeEventHandler V_ULReceiptDataRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddV_ULReceiptDataRow(V_ULReceiptDataRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                V_ULReceiptDataDataTable cln = ((V_ULReceiptDataDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new V_ULReceiptDataDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnULUserID = base.Columns["ULUserID"];
                this.columnDelimiter1 = base.Columns["Delimiter1"];
                this.columnULReceiptID = base.Columns["ULReceiptID"];
                this.columnDelimiter2 = base.Columns["Delimiter2"];
                this.columnULShopName = base.Columns["ULShopName"];
                this.columnDelimiter3 = base.Columns["Delimiter3"];
                this.columnULAddress = base.Columns["ULAddress"];
                this.columnDelimiter4 = base.Columns["Delimiter4"];
                this.columnULTel = base.Columns["ULTel"];
                this.columnDelimiter5 = base.Columns["Delimiter5"];
                this.columnULDateTime = base.Columns["ULDateTime"];
                this.columnDelimiter6 = base.Columns["Delimiter6"];
                this.columnULTotal = base.Columns["ULTotal"];
                this.columnDelimiter7 = base.Columns["Delimiter7"];
                this.columnULUpdateTime = base.Columns["ULUpdateTime"];
                this.columnCRLF = base.Columns["CRLF"];
                this.columnULImgFileName = base.Columns["ULImgFileName"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnULUserID = new global::System.Data.DataColumn("ULUserID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnULUserID);
                this.columnDelimiter1 = new global::System.Data.DataColumn("Delimiter1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDelimiter1);
                this.columnULReceiptID = new global::System.Data.DataColumn("ULReceiptID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnULReceiptID);
                this.columnDelimiter2 = new global::System.Data.DataColumn("Delimiter2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDelimiter2);
                this.columnULShopName = new global::System.Data.DataColumn("ULShopName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnULShopName);
                this.columnDelimiter3 = new global::System.Data.DataColumn("Delimiter3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDelimiter3);
                this.columnULAddress = new global::System.Data.DataColumn("ULAddress", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnULAddress);
                this.columnDelimiter4 = new global::System.Data.DataColumn("Delimiter4", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDelimiter4);
                this.columnULTel = new global::System.Data.DataColumn("ULTel", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnULTel);
                this.columnDelimiter5 = new global::System.Data.DataColumn("Delimiter5", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDelimiter5);
                this.columnULDateTime = new global::System.Data.DataColumn("ULDateTime", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnULDateTime);
                this.columnDelimiter6 = new global::System.Data.DataColumn("Delimiter6", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDelimiter6);
                this.columnULTotal = new global::System.Data.DataColumn("ULTotal", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnULTotal);
                this.columnDelimiter7 = new global::System.Data.DataColumn("Delimiter7", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDelimiter7);
                this.columnULUpdateTime = new global::System.Data.DataColumn("ULUpdateTime", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnULUpdateTime);
                this.columnCRLF = new global::System.Data.DataColumn("CRLF", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCRLF);
                this.columnULImgFileName = new global::System.Data.DataColumn("ULImgFileName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnULImgFileName);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public V_ULReceiptDataRow NewV_ULReceiptDataRow() {
                return ((V_ULReceiptDataRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new V_ULReceiptDataRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(V_ULReceiptDataRow);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.V_ULReceiptDataRowChanged != null)) {
                    this.V_ULReceiptDataRowChanged(this, new V_ULReceiptDataRowChangeEvent(((V_ULReceiptDataRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.V_ULReceiptDataRowChanging != null)) {
                    this.V_ULReceiptDataRowChanging(this, new V_ULReceiptDataRowChangeEvent(((V_ULReceiptDataRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.V_ULReceiptDataRowDeleted != null)) {
                    this.V_ULReceiptDataRowDeleted(this, new V_ULReceiptDataRowChangeEvent(((V_ULReceiptDataRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.V_ULReceiptDataRowDeleting != null)) {
                    this.V_ULReceiptDataRowDeleting(this, new V_ULReceiptDataRowChangeEvent(((V_ULReceiptDataRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveV_ULReceiptDataRow(V_ULReceiptDataRow row) {
                this.Rows.Remove(row);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public partial class V_ULKakeiboDataDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            private global::System.Data.DataColumn columnULUserID;
            private global::System.Data.DataColumn columnDelimiter1;
            private global::System.Data.DataColumn columnULTargetMonth;
            private global::System.Data.DataColumn columnDelimiter2;
            private global::System.Data.DataColumn columnULHimokuCode;
            private global::System.Data.DataColumn columnDelimiter3;
            private global::System.Data.DataColumn columnULHimoku;
            private global::System.Data.DataColumn columnDelimiter4;
            private global::System.Data.DataColumn columnULUchiwake;
            private global::System.Data.DataColumn columnDelimiter5;
            private global::System.Data.DataColumn columnULTotal;
            private global::System.Data.DataColumn columnDelimiter6;
            private global::System.Data.DataColumn columnULUpdateTime;
            private global::System.Data.DataColumn columnCRLF;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public V_ULKakeiboDataDataTable() {
                this.TableName = "V_ULKakeiboData";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ULUserIDColumn {
                get {
                    return this.columnULUserID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Delimiter1Column {
                get {
                    return this.columnDelimiter1;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ULTargetMonthColumn {
                get {
                    return this.columnULTargetMonth;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Delimiter2Column {
                get {
                    return this.columnDelimiter2;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ULHimokuCodeColumn {
                get {
                    return this.columnULHimokuCode;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Delimiter3Column {
                get {
                    return this.columnDelimiter3;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ULHimokuColumn {
                get {
                    return this.columnULHimoku;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Delimiter4Column {
                get {
                    return this.columnDelimiter4;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ULUchiwakeColumn {
                get {
                    return this.columnULUchiwake;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Delimiter5Column {
                get {
                    return this.columnDelimiter5;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ULTotalColumn {
                get {
                    return this.columnULTotal;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Delimiter6Column {
                get {
                    return this.columnDelimiter6;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ULUpdateTimeColumn {
                get {
                    return this.columnULUpdateTime;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CRLFColumn {
                get {
                    return this.columnCRLF;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public V_ULKakeiboDataRow this[int index] {
                get {
                    return ((V_ULKakeiboDataRow)(this.Rows[index]));
                }
            }

            public event V_ULKakeiboDataRowChangeEventHandler V_ULKakeiboDataRowChanging;

            public event V_ULKakeiboDataRowChangeEventHandler V_ULKakeiboDataRowChanged;

            public event V_ULKakeiboDataRowChangeEventHandler V_ULKakeiboDataRowDeleting;

            public event V_ULKakeiboDataRowChangeEventHandler V_ULKakeiboDataRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddV_ULKakeiboDataRow(V_ULKakeiboDataRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                V_ULKakeiboDataDataTable cln = ((V_ULKakeiboDataDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new V_ULKakeiboDataDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnULUserID = base.Columns["ULUserID"];
                this.columnDelimiter1 = base.Columns["Delimiter1"];
                this.columnULTargetMonth = base.Columns["ULTargetMonth"];
                this.columnDelimiter2 = base.Columns["Delimiter2"];
                this.columnULHimokuCode = base.Columns["ULHimokuCode"];
                this.columnDelimiter3 = base.Columns["Delimiter3"];
                this.columnULHimoku = base.Columns["ULHimoku"];
                this.columnDelimiter4 = base.Columns["Delimiter4"];
                this.columnULUchiwake = base.Columns["ULUchiwake"];
                this.columnDelimiter5 = base.Columns["Delimiter5"];
                this.columnULTotal = base.Columns["ULTotal"];
                this.columnDelimiter6 = base.Columns["Delimiter6"];
                this.columnULUpdateTime = base.Columns["ULUpdateTime"];
                this.columnCRLF = base.Columns["CRLF"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnULUserID = new global::System.Data.DataColumn("ULUserID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnULUserID);
                this.columnDelimiter1 = new global::System.Data.DataColumn("Delimiter1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDelimiter1);
                this.columnULTargetMonth = new global::System.Data.DataColumn("ULTargetMonth", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnULTargetMonth);
                this.columnDelimiter2 = new global::System.Data.DataColumn("Delimiter2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDelimiter2);
                this.columnULHimokuCode = new global::System.Data.DataColumn("ULHimokuCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnULHimokuCode);
                this.columnDelimiter3 = new global::System.Data.DataColumn("Delimiter3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDelimiter3);
                this.columnULHimoku = new global::System.Data.DataColumn("ULHimoku", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnULHimoku);
                this.columnDelimiter4 = new global::System.Data.DataColumn("Delimiter4", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDelimiter4);
                this.columnULUchiwake = new global::System.Data.DataColumn("ULUchiwake", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnULUchiwake);
                this.columnDelimiter5 = new global::System.Data.DataColumn("Delimiter5", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDelimiter5);
                this.columnULTotal = new global::System.Data.DataColumn("ULTotal", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnULTotal);
                this.columnDelimiter6 = new global::System.Data.DataColumn("Delimiter6", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDelimiter6);
                this.columnULUpdateTime = new global::System.Data.DataColumn("ULUpdateTime", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnULUpdateTime);
                this.columnCRLF = new global::System.Data.DataColumn("CRLF", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCRLF);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public V_ULKakeiboDataRow NewV_ULKakeiboDataRow() {
                return ((V_ULKakeiboDataRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new V_ULKakeiboDataRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(V_ULKakeiboDataRow);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.V_ULKakeiboDataRowChanged != null)) {
                    this.V_ULKakeiboDataRowChanged(this, new V_ULKakeiboDataRowChangeEvent(((V_ULKakeiboDataRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.V_ULKakeiboDataRowChanging != null)) {
                    this.V_ULKakeiboDataRowChanging(this, new V_ULKakeiboDataRowChangeEvent(((V_ULKakeiboDataRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.V_ULKakeiboDataRowDeleted != null)) {
                    this.V_ULKakeiboDataRowDeleted(this, new V_ULKakeiboDataRowChangeEvent(((V_ULKakeiboDataRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.V_ULKakeiboDataRowDeleting != null)) {
                    this.V_ULKakeiboDataRowDeleting(this, new V_ULKakeiboDataRowChangeEvent(((V_ULKakeiboDataRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveV_ULKakeiboDataRow(V_ULKakeiboDataRow row) {
                this.Rows.Remove(row);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public partial class T_ReceiptUploadDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            private global::System.Data.DataColumn columnReceiptUploadID;
            private global::System.Data.DataColumn columnReceiptUploadReceiptID;
            private global::System.Data.DataColumn columnReceiptUploadDate;
            private global::System.Data.DataColumn columnReceiptUploadStatus;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public T_ReceiptUploadDataTable() {
                this.TableName = "T_ReceiptUpload";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ReceiptUploadIDColumn {
                get {
                    return this.columnReceiptUploadID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ReceiptUploadReceiptIDColumn {
                get {
                    return this.columnReceiptUploadReceiptID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ReceiptUploadDateColumn {
                get {
                    return this.columnReceiptUploadDate;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ReceiptUploadStatusColumn {
                get {
                    return this.columnReceiptUploadStatus;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public T_ReceiptUploadRow this[int index] {
                get {
                    return ((T_ReceiptUploadRow)(this.Rows[index]));
                }
            }

            public event T_ReceiptUploadRowChangeEventHandler T_ReceiptUploadRowChanging;

            public event T_ReceiptUploadRowChangeEventHandler T_ReceiptUploadRowChanged;

            public event T_ReceiptUploadRowChangeEventHandler T_ReceiptUploadRowDeleting;

            public event T_ReceiptUploadRowChangeEventHandler T_ReceiptUploadRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddT_ReceiptUploadRow(T_ReceiptUploadRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                T_ReceiptUploadDataTable cln = ((T_ReceiptUploadDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new T_ReceiptUploadDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnReceiptUploadID = base.Columns["ReceiptUploadID"];
                this.columnReceiptUploadReceiptID = base.Columns["ReceiptUploadReceiptID"];
                this.columnReceiptUploadDate = base.Columns["ReceiptUploadDate"];
                this.columnReceiptUploadStatus = base.Columns["ReceiptUploadStatus"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnReceiptUploadID = new global::System.Data.DataColumn("ReceiptUploadID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReceiptUploadID);
                this.columnReceiptUploadReceiptID = new global::System.Data.DataColumn("ReceiptUploadReceiptID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReceiptUploadReceiptID);
                this.columnReceiptUploadDate = new global::System.Data.DataColumn("ReceiptUploadDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReceiptUploadDate);
                this.columnReceiptUploadStatus = new global::System.Data.DataColumn("ReceiptUploadStatus", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReceiptUploadStatus);
                this.columnReceiptUploadID.AutoIncrement = true;
                this.columnReceiptUploadID.AutoIncrementSeed = -1;
                this.columnReceiptUploadID.AutoIncrementStep = -1;
                this.columnReceiptUploadID.AllowDBNull = false;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public T_ReceiptUploadRow NewT_ReceiptUploadRow() {
                return ((T_ReceiptUploadRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new T_ReceiptUploadRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(T_ReceiptUploadRow);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.T_ReceiptUploadRowChanged != null)) {
                    this.T_ReceiptUploadRowChanged(this, new T_ReceiptUploadRowChangeEvent(((T_ReceiptUploadRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.T_ReceiptUploadRowChanging != null)) {
                    this.T_ReceiptUploadRowChanging(this, new T_ReceiptUploadRowChangeEvent(((T_ReceiptUploadRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.T_ReceiptUploadRowDeleted != null)) {
                    this.T_ReceiptUploadRowDeleted(this, new T_ReceiptUploadRowChangeEvent(((T_ReceiptUploadRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.T_ReceiptUploadRowDeleting != null)) {
                    this.T_ReceiptUploadRowDeleting(this, new T_ReceiptUploadRowChangeEvent(((T_ReceiptUploadRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveT_ReceiptUploadRow(T_ReceiptUploadRow row) {
                this.Rows.Remove(row);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public partial class V_ULReceiptDetailDataDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            private global::System.Data.DataColumn columnULUserID;
            private global::System.Data.DataColumn columnDelimiter1;
            private global::System.Data.DataColumn columnULReceiptID;
            private global::System.Data.DataColumn columnDelimiter2;
            private global::System.Data.DataColumn columnULReceiptDetailID;
            private global::System.Data.DataColumn columnDelimiter3;
            private global::System.Data.DataColumn columnULTradeName;
            private global::System.Data.DataColumn columnDelimiter4;
            private global::System.Data.DataColumn columnULHimokuCode;
            private global::System.Data.DataColumn columnDelimiter5;
            private global::System.Data.DataColumn columnULHimoku;
            private global::System.Data.DataColumn columnDelimiter6;
            private global::System.Data.DataColumn columnULUchiwake;
            private global::System.Data.DataColumn columnDelimiter7;
            private global::System.Data.DataColumn columnULNumber;
            private global::System.Data.DataColumn columnDelimiter8;
            private global::System.Data.DataColumn columnULPrice;
            private global::System.Data.DataColumn columnDelimiter9;
            private global::System.Data.DataColumn columnULUpdateTime;
            private global::System.Data.DataColumn columnCRLF;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public V_ULReceiptDetailDataDataTable() {
                this.TableName = "V_ULReceiptDetailData";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ULUserIDColumn {
                get {
                    return this.columnULUserID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Delimiter1Column {
                get {
                    return this.columnDelimiter1;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ULReceiptIDColumn {
                get {
                    return this.columnULReceiptID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Delimiter2Column {
                get {
                    return this.columnDelimiter2;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ULReceiptDetailIDColumn {
                get {
                    return this.columnULReceiptDetailID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Delimiter3Column {
                get {
                    return this.columnDelimiter3;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ULTradeNameColumn {
                get {
                    return this.columnULTradeName;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Delimiter4Column {
                get {
                    return this.columnDelimiter4;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ULHimokuCodeColumn {
                get {
                    return this.columnULHimokuCode;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Delimiter5Column {
                get {
                    return this.columnDelimiter5;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ULHimokuColumn {
                get {
                    return this.columnULHimoku;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Delimiter6Column {
                get {
                    return this.columnDelimiter6;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ULUchiwakeColumn {
                get {
                    return this.columnULUchiwake;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Delimiter7Column {
                get {
                    return this.columnDelimiter7;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ULNumberColumn {
                get {
                    return this.columnULNumber;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Delimiter8Column {
                get {
                    return this.columnDelimiter8;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ULPriceColumn {
                get {
                    return this.columnULPrice;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Delimiter9Column {
                get {
                    return this.columnDelimiter9;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ULUpdateTimeColumn {
                get {
                    return this.columnULUpdateTime;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CRLFColumn {
                get {
                    return this.columnCRLF;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public V_ULReceiptDetailDataRow this[int index] {
                get {
                    return ((V_ULReceiptDetailDataRow)(this.Rows[index]));
                }
            }

            public event V_ULReceiptDetailDataRowChangeEventHandler V_ULReceiptDetailDataRowChanging;

            public event V_ULReceiptDetailDataRowChangeEventHandler V_ULReceiptDetailDataRowChanged;

            public event V_ULReceiptDetailDataRowChangeEventHandler V_ULReceiptDetailDataRowDeleting;

            public event V_ULReceiptDetailDataRowChangeEventHandler V_ULReceiptDetailDataRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddV_ULReceiptDetailDataRow(V_ULReceiptDetailDataRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                V_ULReceiptDetailDataDataTable cln = ((V_ULReceiptDetailDataDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new V_ULReceiptDetailDataDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnULUserID = base.Columns["ULUserID"];
                this.columnDelimiter1 = base.Columns["Delimiter1"];
                this.columnULReceiptID = base.Columns["ULReceiptID"];
                this.columnDelimiter2 = base.Columns["Delimiter2"];
                this.columnULReceiptDetailID = base.Columns["ULReceiptDetailID"];
                this.columnDelimiter3 = base.Columns["Delimiter3"];
                this.columnULTradeName = base.Columns["ULTradeName"];
                this.columnDelimiter4 = base.Columns["Delimiter4"];
                this.columnULHimokuCode = base.Columns["ULHimokuCode"];
                this.columnDelimiter5 = base.Columns["Delimiter5"];
                this.columnULHimoku = base.Columns["ULHimoku"];
                this.columnDelimiter6 = base.Columns["Delimiter6"];
                this.columnULUchiwake = base.Columns["ULUchiwake"];
                this.columnDelimiter7 = base.Columns["Delimiter7"];
                this.columnULNumber = base.Columns["ULNumber"];
                this.columnDelimiter8 = base.Columns["Delimiter8"];
                this.columnULPrice = base.Columns["ULPrice"];
                this.columnDelimiter9 = base.Columns["Delimiter9"];
                this.columnULUpdateTime = base.Columns["ULUpdateTime"];
                this.columnCRLF = base.Columns["CRLF"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnULUserID = new global::System.Data.DataColumn("ULUserID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnULUserID);
                this.columnDelimiter1 = new global::System.Data.DataColumn("Delimiter1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDelimiter1);
                this.columnULReceiptID = new global::System.Data.DataColumn("ULReceiptID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnULReceiptID);
                this.columnDelimiter2 = new global::System.Data.DataColumn("Delimiter2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDelimiter2);
                this.columnULReceiptDetailID = new global::System.Data.DataColumn("ULReceiptDetailID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnULReceiptDetailID);
                this.columnDelimiter3 = new global::System.Data.DataColumn("Delimiter3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDelimiter3);
                this.columnULTradeName = new global::System.Data.DataColumn("ULTradeName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnULTradeName);
                this.columnDelimiter4 = new global::System.Data.DataColumn("Delimiter4", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDelimiter4);
                this.columnULHimokuCode = new global::System.Data.DataColumn("ULHimokuCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnULHimokuCode);
                this.columnDelimiter5 = new global::System.Data.DataColumn("Delimiter5", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDelimiter5);
                this.columnULHimoku = new global::System.Data.DataColumn("ULHimoku", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnULHimoku);
                this.columnDelimiter6 = new global::System.Data.DataColumn("Delimiter6", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDelimiter6);
                this.columnULUchiwake = new global::System.Data.DataColumn("ULUchiwake", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnULUchiwake);
                this.columnDelimiter7 = new global::System.Data.DataColumn("Delimiter7", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDelimiter7);
                this.columnULNumber = new global::System.Data.DataColumn("ULNumber", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnULNumber);
                this.columnDelimiter8 = new global::System.Data.DataColumn("Delimiter8", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDelimiter8);
                this.columnULPrice = new global::System.Data.DataColumn("ULPrice", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnULPrice);
                this.columnDelimiter9 = new global::System.Data.DataColumn("Delimiter9", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDelimiter9);
                this.columnULUpdateTime = new global::System.Data.DataColumn("ULUpdateTime", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnULUpdateTime);
                this.columnCRLF = new global::System.Data.DataColumn("CRLF", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCRLF);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public V_ULReceiptDetailDataRow NewV_ULReceiptDetailDataRow() {
                return ((V_ULReceiptDetailDataRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new V_ULReceiptDetailDataRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(V_ULReceiptDetailDataRow);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.V_ULReceiptDetailDataRowChanged != null)) {
                    this.V_ULReceiptDetailDataRowChanged(this, new V_ULReceiptDetailDataRowChangeEvent(((V_ULReceiptDetailDataRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.V_ULReceiptDetailDataRowChanging != null)) {
                    this.V_ULReceiptDetailDataRowChanging(this, new V_ULReceiptDetailDataRowChangeEvent(((V_ULReceiptDetailDataRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.V_ULReceiptDetailDataRowDeleted != null)) {
                    this.V_ULReceiptDetailDataRowDeleted(this, new V_ULReceiptDetailDataRowChangeEvent(((V_ULReceiptDetailDataRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.V_ULReceiptDetailDataRowDeleting != null)) {
                    this.V_ULReceiptDetailDataRowDeleting(this, new V_ULReceiptDetailDataRowChangeEvent(((V_ULReceiptDetailDataRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveV_ULReceiptDetailDataRow(V_ULReceiptDetailDataRow row) {
                this.Rows.Remove(row);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public partial class V_ULKakeiboReUploadDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            private global::System.Data.DataColumn columnULTargetYM;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public V_ULKakeiboReUploadDataTable() {
                this.TableName = "V_ULKakeiboReUpload";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ULTargetYMColumn {
                get {
                    return this.columnULTargetYM;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public V_ULKakeiboReUploadRow this[int index] {
                get {
                    return ((V_ULKakeiboReUploadRow)(this.Rows[index]));
                }
            }

            public event V_ULKakeiboReUploadRowChangeEventHandler V_ULKakeiboReUploadRowChanging;

            public event V_ULKakeiboReUploadRowChangeEventHandler V_ULKakeiboReUploadRowChanged;

            public event V_ULKakeiboReUploadRowChangeEventHandler V_ULKakeiboReUploadRowDeleting;

            public event V_ULKakeiboReUploadRowChangeEventHandler V_ULKakeiboReUploadRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddV_ULKakeiboReUploadRow(V_ULKakeiboReUploadRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                V_ULKakeiboReUploadDataTable cln = ((V_ULKakeiboReUploadDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new V_ULKakeiboReUploadDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnULTargetYM = base.Columns["ULTargetYM"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnULTargetYM = new global::System.Data.DataColumn("ULTargetYM", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnULTargetYM);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public V_ULKakeiboReUploadRow NewV_ULKakeiboReUploadRow() {
                return ((V_ULKakeiboReUploadRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new V_ULKakeiboReUploadRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(V_ULKakeiboReUploadRow);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.V_ULKakeiboReUploadRowChanged != null)) {
                    this.V_ULKakeiboReUploadRowChanged(this, new V_ULKakeiboReUploadRowChangeEvent(((V_ULKakeiboReUploadRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.V_ULKakeiboReUploadRowChanging != null)) {
                    this.V_ULKakeiboReUploadRowChanging(this, new V_ULKakeiboReUploadRowChangeEvent(((V_ULKakeiboReUploadRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.V_ULKakeiboReUploadRowDeleted != null)) {
                    this.V_ULKakeiboReUploadRowDeleted(this, new V_ULKakeiboReUploadRowChangeEvent(((V_ULKakeiboReUploadRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.V_ULKakeiboReUploadRowDeleting != null)) {
                    this.V_ULKakeiboReUploadRowDeleting(this, new V_ULKakeiboReUploadRowChangeEvent(((V_ULKakeiboReUploadRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveV_ULKakeiboReUploadRow(V_ULKakeiboReUploadRow row) {
                this.Rows.Remove(row);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public partial class M_BankDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            private global::System.Data.DataColumn columnBankID;
            private global::System.Data.DataColumn columnBankName;
            private global::System.Data.DataColumn columnBankSakujoBi;
            private global::System.Data.DataColumn columnBankAmount;
            private global::System.Data.DataColumn columnBeforeName;
            private global::System.Data.DataColumn columnBeforeAmount;
            private global::System.Data.DataColumn columnHensyuFlg;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public M_BankDataTable() {
                this.TableName = "M_Bank";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BankIDColumn {
                get {
                    return this.columnBankID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BankNameColumn {
                get {
                    return this.columnBankName;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BankSakujoBiColumn {
                get {
                    return this.columnBankSakujoBi;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BankAmountColumn {
                get {
                    return this.columnBankAmount;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BeforeNameColumn {
                get {
                    return this.columnBeforeName;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BeforeAmountColumn {
                get {
                    return this.columnBeforeAmount;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HensyuFlgColumn {
                get {
                    return this.columnHensyuFlg;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public M_BankRow this[int index] {
                get {
                    return ((M_BankRow)(this.Rows[index]));
                }
            }

            public event M_BankRowChangeEventHandler M_BankRowChanging;

            public event M_BankRowChangeEventHandler M_BankRowChanged;

            public event M_BankRowChangeEventHandler M_BankRowDeleting;

            public event M_BankRowChangeEventHandler M_BankRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddM_BankRow(M_BankRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                M_BankDataTable cln = ((M_BankDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new M_BankDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnBankID = base.Columns["BankID"];
                this.columnBankName = base.Columns["BankName"];
                this.columnBankSakujoBi = base.Columns["BankSakujoBi"];
                this.columnBankAmount = base.Columns["BankAmount"];
                this.columnBeforeName = base.Columns["BeforeName"];
                this.columnBeforeAmount = base.Columns["BeforeAmount"];
                this.columnHensyuFlg = base.Columns["HensyuFlg"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnBankID = new global::System.Data.DataColumn("BankID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBankID);
                this.columnBankName = new global::System.Data.DataColumn("BankName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBankName);
                this.columnBankSakujoBi = new global::System.Data.DataColumn("BankSakujoBi", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBankSakujoBi);
                this.columnBankAmount = new global::System.Data.DataColumn("BankAmount", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBankAmount);
                this.columnBeforeName = new global::System.Data.DataColumn("BeforeName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBeforeName);
                this.columnBeforeAmount = new global::System.Data.DataColumn("BeforeAmount", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBeforeAmount);
                this.columnHensyuFlg = new global::System.Data.DataColumn("HensyuFlg", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHensyuFlg);
                this.columnBankID.AutoIncrement = true;
                this.columnBankID.AutoIncrementSeed = -1;
                this.columnBankID.AutoIncrementStep = -1;
                this.columnBankID.AllowDBNull = false;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public M_BankRow NewM_BankRow() {
                return ((M_BankRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new M_BankRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(M_BankRow);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.M_BankRowChanged != null)) {
                    this.M_BankRowChanged(this, new M_BankRowChangeEvent(((M_BankRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.M_BankRowChanging != null)) {
                    this.M_BankRowChanging(this, new M_BankRowChangeEvent(((M_BankRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.M_BankRowDeleted != null)) {
                    this.M_BankRowDeleted(this, new M_BankRowChangeEvent(((M_BankRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.M_BankRowDeleting != null)) {
                    this.M_BankRowDeleting(this, new M_BankRowChangeEvent(((M_BankRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveM_BankRow(M_BankRow row) {
                this.Rows.Remove(row);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public partial class M_CreditCardDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            private global::System.Data.DataColumn columnCreditID;
            private global::System.Data.DataColumn columnCreditCardName;
            private global::System.Data.DataColumn columnCreditShimeBi;
            private global::System.Data.DataColumn columnCreditShiharaiTsuki;
            private global::System.Data.DataColumn columnCreditShiharaiBi;
            private global::System.Data.DataColumn columnCreditHikiotoshiBank;
            private global::System.Data.DataColumn columnCreditSakujoBi;
            private global::System.Data.DataColumn columnBeforeName;
            private global::System.Data.DataColumn columnBeforeShimeBi;
            private global::System.Data.DataColumn columnBeforeShiharaiTsuki;
            private global::System.Data.DataColumn columnBeforeShiharaiBi;
            private global::System.Data.DataColumn columnBeforeHikiotoshiBank;
            private global::System.Data.DataColumn columnHensyuFlg;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public M_CreditCardDataTable() {
                this.TableName = "M_CreditCard";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CreditIDColumn {
                get {
                    return this.columnCreditID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CreditCardNameColumn {
                get {
                    return this.columnCreditCardName;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CreditShimeBiColumn {
                get {
                    return this.columnCreditShimeBi;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CreditShiharaiTsukiColumn {
                get {
                    return this.columnCreditShiharaiTsuki;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CreditShiharaiBiColumn {
                get {
                    return this.columnCreditShiharaiBi;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CreditHikiotoshiBankColumn {
                get {
                    return this.columnCreditHikiotoshiBank;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CreditSakujoBiColumn {
                get {
                    return this.columnCreditSakujoBi;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BeforeNameColumn {
                get {
                    return this.columnBeforeName;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BeforeShimeBiColumn {
                get {
                    return this.columnBeforeShimeBi;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BeforeShiharaiTsukiColumn {
                get {
                    return this.columnBeforeShiharaiTsuki;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BeforeShiharaiBiColumn {
                get {
                    return this.columnBeforeShiharaiBi;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BeforeHikiotoshiBankColumn {
                get {
                    return this.columnBeforeHikiotoshiBank;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HensyuFlgColumn {
                get {
                    return this.columnHensyuFlg;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public M_CreditCardRow this[int index] {
                get {
                    return ((M_CreditCardRow)(this.Rows[index]));
                }
            }

            public event M_CreditCardRowChangeEventHandler M_CreditCardRowChanging;

            public event M_CreditCardRowChangeEventHandler M_CreditCardRowChanged;

            public event M_CreditCardRowChangeEventHandler M_CreditCardRowDeleting;

            public event M_CreditCardRowChangeEventHandler M_CreditCardRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddM_CreditCardRow(M_CreditCardRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                M_CreditCardDataTable cln = ((M_CreditCardDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new M_CreditCardDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnCreditID = base.Columns["CreditID"];
                this.columnCreditCardName = base.Columns["CreditCardName"];
                this.columnCreditShimeBi = base.Columns["CreditShimeBi"];
                this.columnCreditShiharaiTsuki = base.Columns["CreditShiharaiTsuki"];
                this.columnCreditShiharaiBi = base.Columns["CreditShiharaiBi"];
                this.columnCreditHikiotoshiBank = base.Columns["CreditHikiotoshiBank"];
                this.columnCreditSakujoBi = base.Columns["CreditSakujoBi"];
                this.columnBeforeName = base.Columns["BeforeName"];
                this.columnBeforeShimeBi = base.Columns["BeforeShimeBi"];
                this.columnBeforeShiharaiTsuki = base.Columns["BeforeShiharaiTsuki"];
                this.columnBeforeShiharaiBi = base.Columns["BeforeShiharaiBi"];
                this.columnBeforeHikiotoshiBank = base.Columns["BeforeHikiotoshiBank"];
                this.columnHensyuFlg = base.Columns["HensyuFlg"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnCreditID = new global::System.Data.DataColumn("CreditID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCreditID);
                this.columnCreditCardName = new global::System.Data.DataColumn("CreditCardName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCreditCardName);
                this.columnCreditShimeBi = new global::System.Data.DataColumn("CreditShimeBi", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCreditShimeBi);
                this.columnCreditShiharaiTsuki = new global::System.Data.DataColumn("CreditShiharaiTsuki", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCreditShiharaiTsuki);
                this.columnCreditShiharaiBi = new global::System.Data.DataColumn("CreditShiharaiBi", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCreditShiharaiBi);
                this.columnCreditHikiotoshiBank = new global::System.Data.DataColumn("CreditHikiotoshiBank", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCreditHikiotoshiBank);
                this.columnCreditSakujoBi = new global::System.Data.DataColumn("CreditSakujoBi", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCreditSakujoBi);
                this.columnBeforeName = new global::System.Data.DataColumn("BeforeName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBeforeName);
                this.columnBeforeShimeBi = new global::System.Data.DataColumn("BeforeShimeBi", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBeforeShimeBi);
                this.columnBeforeShiharaiTsuki = new global::System.Data.DataColumn("BeforeShiharaiTsuki", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBeforeShiharaiTsuki);
                this.columnBeforeShiharaiBi = new global::System.Data.DataColumn("BeforeShiharaiBi", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBeforeShiharaiBi);
                this.columnBeforeHikiotoshiBank = new global::System.Data.DataColumn("BeforeHikiotoshiBank", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBeforeHikiotoshiBank);
                this.columnHensyuFlg = new global::System.Data.DataColumn("HensyuFlg", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHensyuFlg);
                this.columnCreditID.AutoIncrement = true;
                this.columnCreditID.AutoIncrementSeed = -1;
                this.columnCreditID.AutoIncrementStep = -1;
                this.columnCreditID.AllowDBNull = false;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public M_CreditCardRow NewM_CreditCardRow() {
                return ((M_CreditCardRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new M_CreditCardRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(M_CreditCardRow);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.M_CreditCardRowChanged != null)) {
                    this.M_CreditCardRowChanged(this, new M_CreditCardRowChangeEvent(((M_CreditCardRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.M_CreditCardRowChanging != null)) {
                    this.M_CreditCardRowChanging(this, new M_CreditCardRowChangeEvent(((M_CreditCardRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.M_CreditCardRowDeleted != null)) {
                    this.M_CreditCardRowDeleted(this, new M_CreditCardRowChangeEvent(((M_CreditCardRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.M_CreditCardRowDeleting != null)) {
                    this.M_CreditCardRowDeleting(this, new M_CreditCardRowChangeEvent(((M_CreditCardRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveM_CreditCardRow(M_CreditCardRow row) {
                this.Rows.Remove(row);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public partial class M_CreditHiKubunDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            private global::System.Data.DataColumn columnCreditHiKubunCode;
            private global::System.Data.DataColumn columnCreditHiKubunMei;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public M_CreditHiKubunDataTable() {
                this.TableName = "M_CreditHiKubun";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CreditHiKubunCodeColumn {
                get {
                    return this.columnCreditHiKubunCode;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CreditHiKubunMeiColumn {
                get {
                    return this.columnCreditHiKubunMei;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public M_CreditHiKubunRow this[int index] {
                get {
                    return ((M_CreditHiKubunRow)(this.Rows[index]));
                }
            }

            public event M_CreditHiKubunRowChangeEventHandler M_CreditHiKubunRowChanging;

            public event M_CreditHiKubunRowChangeEventHandler M_CreditHiKubunRowChanged;

            public event M_CreditHiKubunRowChangeEventHandler M_CreditHiKubunRowDeleting;

            public event M_CreditHiKubunRowChangeEventHandler M_CreditHiKubunRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddM_CreditHiKubunRow(M_CreditHiKubunRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                M_CreditHiKubunDataTable cln = ((M_CreditHiKubunDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new M_CreditHiKubunDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnCreditHiKubunCode = base.Columns["CreditHiKubunCode"];
                this.columnCreditHiKubunMei = base.Columns["CreditHiKubunMei"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnCreditHiKubunCode = new global::System.Data.DataColumn("CreditHiKubunCode", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCreditHiKubunCode);
                this.columnCreditHiKubunMei = new global::System.Data.DataColumn("CreditHiKubunMei", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCreditHiKubunMei);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public M_CreditHiKubunRow NewM_CreditHiKubunRow() {
                return ((M_CreditHiKubunRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new M_CreditHiKubunRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(M_CreditHiKubunRow);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.M_CreditHiKubunRowChanged != null)) {
                    this.M_CreditHiKubunRowChanged(this, new M_CreditHiKubunRowChangeEvent(((M_CreditHiKubunRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.M_CreditHiKubunRowChanging != null)) {
                    this.M_CreditHiKubunRowChanging(this, new M_CreditHiKubunRowChangeEvent(((M_CreditHiKubunRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.M_CreditHiKubunRowDeleted != null)) {
                    this.M_CreditHiKubunRowDeleted(this, new M_CreditHiKubunRowChangeEvent(((M_CreditHiKubunRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.M_CreditHiKubunRowDeleting != null)) {
                    this.M_CreditHiKubunRowDeleting(this, new M_CreditHiKubunRowChangeEvent(((M_CreditHiKubunRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveM_CreditHiKubunRow(M_CreditHiKubunRow row) {
                this.Rows.Remove(row);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public partial class M_CreditTsukiKubunDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            private global::System.Data.DataColumn columnCreditTsukiKubunCode;
            private global::System.Data.DataColumn columnCreditTsukiKubunMei;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public M_CreditTsukiKubunDataTable() {
                this.TableName = "M_CreditTsukiKubun";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CreditTsukiKubunCodeColumn {
                get {
                    return this.columnCreditTsukiKubunCode;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CreditTsukiKubunMeiColumn {
                get {
                    return this.columnCreditTsukiKubunMei;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public M_CreditTsukiKubunRow this[int index] {
                get {
                    return ((M_CreditTsukiKubunRow)(this.Rows[index]));
                }
            }

            public event M_CreditTsukiKubunRowChangeEventHandler M_CreditTsukiKubunRowChanging;

            public event M_CreditTsukiKubunRowChangeEventHandler M_CreditTsukiKubunRowChanged;

            public event M_CreditTsukiKubunRowChangeEventHandler M_CreditTsukiKubunRowDeleting;

            public event M_CreditTsukiKubunRowChangeEventHandler M_CreditTsukiKubunRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddM_CreditTsukiKubunRow(M_CreditTsukiKubunRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                M_CreditTsukiKubunDataTable cln = ((M_CreditTsukiKubunDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new M_CreditTsukiKubunDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnCreditTsukiKubunCode = base.Columns["CreditTsukiKubunCode"];
                this.columnCreditTsukiKubunMei = base.Columns["CreditTsukiKubunMei"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnCreditTsukiKubunCode = new global::System.Data.DataColumn("CreditTsukiKubunCode", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCreditTsukiKubunCode);
                this.columnCreditTsukiKubunMei = new global::System.Data.DataColumn("CreditTsukiKubunMei", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCreditTsukiKubunMei);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public M_CreditTsukiKubunRow NewM_CreditTsukiKubunRow() {
                return ((M_CreditTsukiKubunRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new M_CreditTsukiKubunRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(M_CreditTsukiKubunRow);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.M_CreditTsukiKubunRowChanged != null)) {
                    this.M_CreditTsukiKubunRowChanged(this, new M_CreditTsukiKubunRowChangeEvent(((M_CreditTsukiKubunRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.M_CreditTsukiKubunRowChanging != null)) {
                    this.M_CreditTsukiKubunRowChanging(this, new M_CreditTsukiKubunRowChangeEvent(((M_CreditTsukiKubunRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.M_CreditTsukiKubunRowDeleted != null)) {
                    this.M_CreditTsukiKubunRowDeleted(this, new M_CreditTsukiKubunRowChangeEvent(((M_CreditTsukiKubunRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.M_CreditTsukiKubunRowDeleting != null)) {
                    this.M_CreditTsukiKubunRowDeleting(this, new M_CreditTsukiKubunRowChangeEvent(((M_CreditTsukiKubunRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveM_CreditTsukiKubunRow(M_CreditTsukiKubunRow row) {
                this.Rows.Remove(row);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public partial class M_TaishogaiHinmeiDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            private global::System.Data.DataColumn columnTaishogaiHinmei;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public M_TaishogaiHinmeiDataTable() {
                this.TableName = "M_TaishogaiHinmei";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TaishogaiHinmeiColumn {
                get {
                    return this.columnTaishogaiHinmei;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public M_TaishogaiHinmeiRow this[int index] {
                get {
                    return ((M_TaishogaiHinmeiRow)(this.Rows[index]));
                }
            }

            public event M_TaishogaiHinmeiRowChangeEventHandler M_TaishogaiHinmeiRowChanging;

            public event M_TaishogaiHinmeiRowChangeEventHandler M_TaishogaiHinmeiRowChanged;

            public event M_TaishogaiHinmeiRowChangeEventHandler M_TaishogaiHinmeiRowDeleting;

            public event M_TaishogaiHinmeiRowChangeEventHandler M_TaishogaiHinmeiRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddM_TaishogaiHinmeiRow(M_TaishogaiHinmeiRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                M_TaishogaiHinmeiDataTable cln = ((M_TaishogaiHinmeiDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new M_TaishogaiHinmeiDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnTaishogaiHinmei = base.Columns["TaishogaiHinmei"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnTaishogaiHinmei = new global::System.Data.DataColumn("TaishogaiHinmei", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTaishogaiHinmei);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public M_TaishogaiHinmeiRow NewM_TaishogaiHinmeiRow() {
                return ((M_TaishogaiHinmeiRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new M_TaishogaiHinmeiRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(M_TaishogaiHinmeiRow);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.M_TaishogaiHinmeiRowChanged != null)) {
                    this.M_TaishogaiHinmeiRowChanged(this, new M_TaishogaiHinmeiRowChangeEvent(((M_TaishogaiHinmeiRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.M_TaishogaiHinmeiRowChanging != null)) {
                    this.M_TaishogaiHinmeiRowChanging(this, new M_TaishogaiHinmeiRowChangeEvent(((M_TaishogaiHinmeiRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.M_TaishogaiHinmeiRowDeleted != null)) {
                    this.M_TaishogaiHinmeiRowDeleted(this, new M_TaishogaiHinmeiRowChangeEvent(((M_TaishogaiHinmeiRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.M_TaishogaiHinmeiRowDeleting != null)) {
                    this.M_TaishogaiHinmeiRowDeleting(this, new M_TaishogaiHinmeiRowChangeEvent(((M_TaishogaiHinmeiRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveM_TaishogaiHinmeiRow(M_TaishogaiHinmeiRow row) {
                this.Rows.Remove(row);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public partial class V_KouzaHikiotoshiTsukibetsuDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            private global::System.Data.DataColumn columnBankName;
            private global::System.Data.DataColumn columnCreditCardName;
            private global::System.Data.DataColumn columnMonth1Kingaku;
            private global::System.Data.DataColumn columnMonth2Kingaku;
            private global::System.Data.DataColumn columnMonth3Kingaku;
            private global::System.Data.DataColumn columnMonth4Kingaku;
            private global::System.Data.DataColumn columnMonth5Kingaku;
            private global::System.Data.DataColumn columnMonth6Kingaku;
            private global::System.Data.DataColumn columnFirstTerm;
            private global::System.Data.DataColumn columnMonth7Kingaku;
            private global::System.Data.DataColumn columnMonth8Kingaku;
            private global::System.Data.DataColumn columnMonth9Kingaku;
            private global::System.Data.DataColumn columnMonth10Kingaku;
            private global::System.Data.DataColumn columnMonth11Kingaku;
            private global::System.Data.DataColumn columnMonth12Kingaku;
            private global::System.Data.DataColumn columnLastTerm;
            private global::System.Data.DataColumn columnGoukeiKingaku;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public V_KouzaHikiotoshiTsukibetsuDataTable() {
                this.TableName = "V_KouzaHikiotoshiTsukibetsu";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BankNameColumn {
                get {
                    return this.columnBankName;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CreditCardNameColumn {
                get {
                    return this.columnCreditCardName;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Month1KingakuColumn {
                get {
                    return this.columnMonth1Kingaku;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Month2KingakuColumn {
                get {
                    return this.columnMonth2Kingaku;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Month3KingakuColumn {
                get {
                    return this.columnMonth3Kingaku;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Month4KingakuColumn {
                get {
                    return this.columnMonth4Kingaku;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Month5KingakuColumn {
                get {
                    return this.columnMonth5Kingaku;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Month6KingakuColumn {
                get {
                    return this.columnMonth6Kingaku;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FirstTermColumn {
                get {
                    return this.columnFirstTerm;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Month7KingakuColumn {
                get {
                    return this.columnMonth7Kingaku;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Month8KingakuColumn {
                get {
                    return this.columnMonth8Kingaku;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Month9KingakuColumn {
                get {
                    return this.columnMonth9Kingaku;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Month10KingakuColumn {
                get {
                    return this.columnMonth10Kingaku;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Month11KingakuColumn {
                get {
                    return this.columnMonth11Kingaku;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Month12KingakuColumn {
                get {
                    return this.columnMonth12Kingaku;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LastTermColumn {
                get {
                    return this.columnLastTerm;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GoukeiKingakuColumn {
                get {
                    return this.columnGoukeiKingaku;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public V_KouzaHikiotoshiTsukibetsuRow this[int index] {
                get {
                    return ((V_KouzaHikiotoshiTsukibetsuRow)(this.Rows[index]));
                }
            }

            public event V_KouzaHikiotoshiTsukibetsuRowChangeEventHandler V_KouzaHikiotoshiTsukibetsuRowChanging;

            public event V_KouzaHikiotoshiTsukibetsuRowChangeEventHandler V_KouzaHikiotoshiTsukibetsuRowChanged;

            public event V_KouzaHikiotoshiTsukibetsuRowChangeEventHandler V_KouzaHikiotoshiTsukibetsuRowDeleting;

            public event V_KouzaHikiotoshiTsukibetsuRowChangeEventHandler V_KouzaHikiotoshiTsukibetsuRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddV_KouzaHikiotoshiTsukibetsuRow(V_KouzaHikiotoshiTsukibetsuRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                V_KouzaHikiotoshiTsukibetsuDataTable cln = ((V_KouzaHikiotoshiTsukibetsuDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new V_KouzaHikiotoshiTsukibetsuDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnBankName = base.Columns["BankName"];
                this.columnCreditCardName = base.Columns["CreditCardName"];
                this.columnMonth1Kingaku = base.Columns["Month1Kingaku"];
                this.columnMonth2Kingaku = base.Columns["Month2Kingaku"];
                this.columnMonth3Kingaku = base.Columns["Month3Kingaku"];
                this.columnMonth4Kingaku = base.Columns["Month4Kingaku"];
                this.columnMonth5Kingaku = base.Columns["Month5Kingaku"];
                this.columnMonth6Kingaku = base.Columns["Month6Kingaku"];
                this.columnFirstTerm = base.Columns["FirstTerm"];
                this.columnMonth7Kingaku = base.Columns["Month7Kingaku"];
                this.columnMonth8Kingaku = base.Columns["Month8Kingaku"];
                this.columnMonth9Kingaku = base.Columns["Month9Kingaku"];
                this.columnMonth10Kingaku = base.Columns["Month10Kingaku"];
                this.columnMonth11Kingaku = base.Columns["Month11Kingaku"];
                this.columnMonth12Kingaku = base.Columns["Month12Kingaku"];
                this.columnLastTerm = base.Columns["LastTerm"];
                this.columnGoukeiKingaku = base.Columns["GoukeiKingaku"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnBankName = new global::System.Data.DataColumn("BankName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBankName);
                this.columnCreditCardName = new global::System.Data.DataColumn("CreditCardName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCreditCardName);
                this.columnMonth1Kingaku = new global::System.Data.DataColumn("Month1Kingaku", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMonth1Kingaku);
                this.columnMonth2Kingaku = new global::System.Data.DataColumn("Month2Kingaku", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMonth2Kingaku);
                this.columnMonth3Kingaku = new global::System.Data.DataColumn("Month3Kingaku", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMonth3Kingaku);
                this.columnMonth4Kingaku = new global::System.Data.DataColumn("Month4Kingaku", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMonth4Kingaku);
                this.columnMonth5Kingaku = new global::System.Data.DataColumn("Month5Kingaku", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMonth5Kingaku);
                this.columnMonth6Kingaku = new global::System.Data.DataColumn("Month6Kingaku", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMonth6Kingaku);
                this.columnFirstTerm = new global::System.Data.DataColumn("FirstTerm", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFirstTerm);
                this.columnMonth7Kingaku = new global::System.Data.DataColumn("Month7Kingaku", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMonth7Kingaku);
                this.columnMonth8Kingaku = new global::System.Data.DataColumn("Month8Kingaku", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMonth8Kingaku);
                this.columnMonth9Kingaku = new global::System.Data.DataColumn("Month9Kingaku", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMonth9Kingaku);
                this.columnMonth10Kingaku = new global::System.Data.DataColumn("Month10Kingaku", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMonth10Kingaku);
                this.columnMonth11Kingaku = new global::System.Data.DataColumn("Month11Kingaku", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMonth11Kingaku);
                this.columnMonth12Kingaku = new global::System.Data.DataColumn("Month12Kingaku", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMonth12Kingaku);
                this.columnLastTerm = new global::System.Data.DataColumn("LastTerm", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastTerm);
                this.columnGoukeiKingaku = new global::System.Data.DataColumn("GoukeiKingaku", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGoukeiKingaku);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public V_KouzaHikiotoshiTsukibetsuRow NewV_KouzaHikiotoshiTsukibetsuRow() {
                return ((V_KouzaHikiotoshiTsukibetsuRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new V_KouzaHikiotoshiTsukibetsuRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(V_KouzaHikiotoshiTsukibetsuRow);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.V_KouzaHikiotoshiTsukibetsuRowChanged != null)) {
                    this.V_KouzaHikiotoshiTsukibetsuRowChanged(this, new V_KouzaHikiotoshiTsukibetsuRowChangeEvent(((V_KouzaHikiotoshiTsukibetsuRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.V_KouzaHikiotoshiTsukibetsuRowChanging != null)) {
                    this.V_KouzaHikiotoshiTsukibetsuRowChanging(this, new V_KouzaHikiotoshiTsukibetsuRowChangeEvent(((V_KouzaHikiotoshiTsukibetsuRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.V_KouzaHikiotoshiTsukibetsuRowDeleted != null)) {
                    this.V_KouzaHikiotoshiTsukibetsuRowDeleted(this, new V_KouzaHikiotoshiTsukibetsuRowChangeEvent(((V_KouzaHikiotoshiTsukibetsuRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.V_KouzaHikiotoshiTsukibetsuRowDeleting != null)) {
                    this.V_KouzaHikiotoshiTsukibetsuRowDeleting(this, new V_KouzaHikiotoshiTsukibetsuRowChangeEvent(((V_KouzaHikiotoshiTsukibetsuRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveV_KouzaHikiotoshiTsukibetsuRow(V_KouzaHikiotoshiTsukibetsuRow row) {
                this.Rows.Remove(row);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public partial class V_KouzaHikiotoshiHibetsuDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            private global::System.Data.DataColumn columnBankName;
            private global::System.Data.DataColumn columnCreditCardName;
            private global::System.Data.DataColumn columnShiharaiBi;
            private global::System.Data.DataColumn columnGoukeiKingaku;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public V_KouzaHikiotoshiHibetsuDataTable() {
                this.TableName = "V_KouzaHikiotoshiHibetsu";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BankNameColumn {
                get {
                    return this.columnBankName;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CreditCardNameColumn {
                get {
                    return this.columnCreditCardName;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ShiharaiBiColumn {
                get {
                    return this.columnShiharaiBi;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GoukeiKingakuColumn {
                get {
                    return this.columnGoukeiKingaku;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public V_KouzaHikiotoshiHibetsuRow this[int index] {
                get {
                    return ((V_KouzaHikiotoshiHibetsuRow)(this.Rows[index]));
                }
            }

            public event V_KouzaHikiotoshiHibetsuRowChangeEventHandler V_KouzaHikiotoshiHibetsuRowChanging;

            public event V_KouzaHikiotoshiHibetsuRowChangeEventHandler V_KouzaHikiotoshiHibetsuRowChanged;

            public event V_KouzaHikiotoshiHibetsuRowChangeEventHandler V_KouzaHikiotoshiHibetsuRowDeleting;

            public event V_KouzaHikiotoshiHibetsuRowChangeEventHandler V_KouzaHikiotoshiHibetsuRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddV_KouzaHikiotoshiHibetsuRow(V_KouzaHikiotoshiHibetsuRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                V_KouzaHikiotoshiHibetsuDataTable cln = ((V_KouzaHikiotoshiHibetsuDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new V_KouzaHikiotoshiHibetsuDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnBankName = base.Columns["BankName"];
                this.columnCreditCardName = base.Columns["CreditCardName"];
                this.columnShiharaiBi = base.Columns["ShiharaiBi"];
                this.columnGoukeiKingaku = base.Columns["GoukeiKingaku"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnBankName = new global::System.Data.DataColumn("BankName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBankName);
                this.columnCreditCardName = new global::System.Data.DataColumn("CreditCardName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCreditCardName);
                this.columnShiharaiBi = new global::System.Data.DataColumn("ShiharaiBi", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShiharaiBi);
                this.columnGoukeiKingaku = new global::System.Data.DataColumn("GoukeiKingaku", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGoukeiKingaku);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public V_KouzaHikiotoshiHibetsuRow NewV_KouzaHikiotoshiHibetsuRow() {
                return ((V_KouzaHikiotoshiHibetsuRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new V_KouzaHikiotoshiHibetsuRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(V_KouzaHikiotoshiHibetsuRow);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.V_KouzaHikiotoshiHibetsuRowChanged != null)) {
                    this.V_KouzaHikiotoshiHibetsuRowChanged(this, new V_KouzaHikiotoshiHibetsuRowChangeEvent(((V_KouzaHikiotoshiHibetsuRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.V_KouzaHikiotoshiHibetsuRowChanging != null)) {
                    this.V_KouzaHikiotoshiHibetsuRowChanging(this, new V_KouzaHikiotoshiHibetsuRowChangeEvent(((V_KouzaHikiotoshiHibetsuRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.V_KouzaHikiotoshiHibetsuRowDeleted != null)) {
                    this.V_KouzaHikiotoshiHibetsuRowDeleted(this, new V_KouzaHikiotoshiHibetsuRowChangeEvent(((V_KouzaHikiotoshiHibetsuRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.V_KouzaHikiotoshiHibetsuRowDeleting != null)) {
                    this.V_KouzaHikiotoshiHibetsuRowDeleting(this, new V_KouzaHikiotoshiHibetsuRowChangeEvent(((V_KouzaHikiotoshiHibetsuRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveV_KouzaHikiotoshiHibetsuRow(V_KouzaHikiotoshiHibetsuRow row) {
                this.Rows.Remove(row);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public partial class V_PrintKakeiboTsukibetsuDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            private global::System.Data.DataColumn columnHimokuCode;
            private global::System.Data.DataColumn columnHimokuMei;
            private global::System.Data.DataColumn columnUchiwakeMei;
            private global::System.Data.DataColumn columnMonth1Kingaku;
            private global::System.Data.DataColumn columnMonth2Kingaku;
            private global::System.Data.DataColumn columnMonth3Kingaku;
            private global::System.Data.DataColumn columnMonth4Kingaku;
            private global::System.Data.DataColumn columnMonth5Kingaku;
            private global::System.Data.DataColumn columnMonth6Kingaku;
            private global::System.Data.DataColumn columnTerm;
            private global::System.Data.DataColumn columnGoukeiKingaku;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public V_PrintKakeiboTsukibetsuDataTable() {
                this.TableName = "V_PrintKakeiboTsukibetsu";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HimokuCodeColumn {
                get {
                    return this.columnHimokuCode;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HimokuMeiColumn {
                get {
                    return this.columnHimokuMei;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UchiwakeMeiColumn {
                get {
                    return this.columnUchiwakeMei;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Month1KingakuColumn {
                get {
                    return this.columnMonth1Kingaku;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Month2KingakuColumn {
                get {
                    return this.columnMonth2Kingaku;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Month3KingakuColumn {
                get {
                    return this.columnMonth3Kingaku;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Month4KingakuColumn {
                get {
                    return this.columnMonth4Kingaku;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Month5KingakuColumn {
                get {
                    return this.columnMonth5Kingaku;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Month6KingakuColumn {
                get {
                    return this.columnMonth6Kingaku;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TermColumn {
                get {
                    return this.columnTerm;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GoukeiKingakuColumn {
                get {
                    return this.columnGoukeiKingaku;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public V_PrintKakeiboTsukibetsuRow this[int index] {
                get {
                    return ((V_PrintKakeiboTsukibetsuRow)(this.Rows[index]));
                }
            }

            public event V_PrintKakeiboTsukibetsuRowChangeEventHandler V_PrintKakeiboTsukibetsuRowChanging;

            public event V_PrintKakeiboTsukibetsuRowChangeEventHandler V_PrintKakeiboTsukibetsuRowChanged;

            public event V_PrintKakeiboTsukibetsuRowChangeEventHandler V_PrintKakeiboTsukibetsuRowDeleting;

            public event V_PrintKakeiboTsukibetsuRowChangeEventHandler V_PrintKakeiboTsukibetsuRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddV_PrintKakeiboTsukibetsuRow(V_PrintKakeiboTsukibetsuRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                V_PrintKakeiboTsukibetsuDataTable cln = ((V_PrintKakeiboTsukibetsuDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new V_PrintKakeiboTsukibetsuDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnHimokuCode = base.Columns["HimokuCode"];
                this.columnHimokuMei = base.Columns["HimokuMei"];
                this.columnUchiwakeMei = base.Columns["UchiwakeMei"];
                this.columnMonth1Kingaku = base.Columns["Month1Kingaku"];
                this.columnMonth2Kingaku = base.Columns["Month2Kingaku"];
                this.columnMonth3Kingaku = base.Columns["Month3Kingaku"];
                this.columnMonth4Kingaku = base.Columns["Month4Kingaku"];
                this.columnMonth5Kingaku = base.Columns["Month5Kingaku"];
                this.columnMonth6Kingaku = base.Columns["Month6Kingaku"];
                this.columnTerm = base.Columns["Term"];
                this.columnGoukeiKingaku = base.Columns["GoukeiKingaku"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnHimokuCode = new global::System.Data.DataColumn("HimokuCode", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHimokuCode);
                this.columnHimokuMei = new global::System.Data.DataColumn("HimokuMei", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHimokuMei);
                this.columnUchiwakeMei = new global::System.Data.DataColumn("UchiwakeMei", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUchiwakeMei);
                this.columnMonth1Kingaku = new global::System.Data.DataColumn("Month1Kingaku", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMonth1Kingaku);
                this.columnMonth2Kingaku = new global::System.Data.DataColumn("Month2Kingaku", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMonth2Kingaku);
                this.columnMonth3Kingaku = new global::System.Data.DataColumn("Month3Kingaku", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMonth3Kingaku);
                this.columnMonth4Kingaku = new global::System.Data.DataColumn("Month4Kingaku", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMonth4Kingaku);
                this.columnMonth5Kingaku = new global::System.Data.DataColumn("Month5Kingaku", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMonth5Kingaku);
                this.columnMonth6Kingaku = new global::System.Data.DataColumn("Month6Kingaku", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMonth6Kingaku);
                this.columnTerm = new global::System.Data.DataColumn("Term", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTerm);
                this.columnGoukeiKingaku = new global::System.Data.DataColumn("GoukeiKingaku", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGoukeiKingaku);
                this.columnHimokuCode.AllowDBNull = false;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public V_PrintKakeiboTsukibetsuRow NewV_PrintKakeiboTsukibetsuRow() {
                return ((V_PrintKakeiboTsukibetsuRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new V_PrintKakeiboTsukibetsuRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(V_PrintKakeiboTsukibetsuRow);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.V_PrintKakeiboTsukibetsuRowChanged != null)) {
                    this.V_PrintKakeiboTsukibetsuRowChanged(this, new V_PrintKakeiboTsukibetsuRowChangeEvent(((V_PrintKakeiboTsukibetsuRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.V_PrintKakeiboTsukibetsuRowChanging != null)) {
                    this.V_PrintKakeiboTsukibetsuRowChanging(this, new V_PrintKakeiboTsukibetsuRowChangeEvent(((V_PrintKakeiboTsukibetsuRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.V_PrintKakeiboTsukibetsuRowDeleted != null)) {
                    this.V_PrintKakeiboTsukibetsuRowDeleted(this, new V_PrintKakeiboTsukibetsuRowChangeEvent(((V_PrintKakeiboTsukibetsuRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.V_PrintKakeiboTsukibetsuRowDeleting != null)) {
                    this.V_PrintKakeiboTsukibetsuRowDeleting(this, new V_PrintKakeiboTsukibetsuRowChangeEvent(((V_PrintKakeiboTsukibetsuRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveV_PrintKakeiboTsukibetsuRow(V_PrintKakeiboTsukibetsuRow row) {
                this.Rows.Remove(row);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public partial class V_CSVKakeiboHibetsuDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            private global::System.Data.DataColumn columnHimokukubunCode;
            private global::System.Data.DataColumn columnSyoukeiFlg;
            private global::System.Data.DataColumn columnHimokuCode;
            private global::System.Data.DataColumn columnHimokuMei;
            private global::System.Data.DataColumn columnDay1Kingaku;
            private global::System.Data.DataColumn columnDay2Kingaku;
            private global::System.Data.DataColumn columnDay3Kingaku;
            private global::System.Data.DataColumn columnDay4Kingaku;
            private global::System.Data.DataColumn columnDay5Kingaku;
            private global::System.Data.DataColumn columnDay6Kingaku;
            private global::System.Data.DataColumn columnDay7Kingaku;
            private global::System.Data.DataColumn columnDay8Kingaku;
            private global::System.Data.DataColumn columnDay9Kingaku;
            private global::System.Data.DataColumn columnDay10Kingaku;
            private global::System.Data.DataColumn columnDay11Kingaku;
            private global::System.Data.DataColumn columnDay12Kingaku;
            private global::System.Data.DataColumn columnDay13Kingaku;
            private global::System.Data.DataColumn columnDay14Kingaku;
            private global::System.Data.DataColumn columnDay15Kingaku;
            private global::System.Data.DataColumn columnDay16Kingaku;
            private global::System.Data.DataColumn columnDay17Kingaku;
            private global::System.Data.DataColumn columnDay18Kingaku;
            private global::System.Data.DataColumn columnDay19Kingaku;
            private global::System.Data.DataColumn columnDay20Kingaku;
            private global::System.Data.DataColumn columnDay21Kingaku;
            private global::System.Data.DataColumn columnDay22Kingaku;
            private global::System.Data.DataColumn columnDay23Kingaku;
            private global::System.Data.DataColumn columnDay24Kingaku;
            private global::System.Data.DataColumn columnDay25Kingaku;
            private global::System.Data.DataColumn columnDay26Kingaku;
            private global::System.Data.DataColumn columnDay27Kingaku;
            private global::System.Data.DataColumn columnDay28Kingaku;
            private global::System.Data.DataColumn columnDay29Kingaku;
            private global::System.Data.DataColumn columnDay30Kingaku;
            private global::System.Data.DataColumn columnDay31Kingaku;
            private global::System.Data.DataColumn columnGoukeiKingaku;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public V_CSVKakeiboHibetsuDataTable() {
                this.TableName = "V_CSVKakeiboHibetsu";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HimokukubunCodeColumn {
                get {
                    return this.columnHimokukubunCode;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SyoukeiFlgColumn {
                get {
                    return this.columnSyoukeiFlg;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HimokuCodeColumn {
                get {
                    return this.columnHimokuCode;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HimokuMeiColumn {
                get {
                    return this.columnHimokuMei;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Day1KingakuColumn {
                get {
                    return this.columnDay1Kingaku;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Day2KingakuColumn {
                get {
                    return this.columnDay2Kingaku;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Day3KingakuColumn {
                get {
                    return this.columnDay3Kingaku;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Day4KingakuColumn {
                get {
                    return this.columnDay4Kingaku;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Day5KingakuColumn {
                get {
                    return this.columnDay5Kingaku;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Day6KingakuColumn {
                get {
                    return this.columnDay6Kingaku;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Day7KingakuColumn {
                get {
                    return this.columnDay7Kingaku;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Day8KingakuColumn {
                get {
                    return this.columnDay8Kingaku;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Day9KingakuColumn {
                get {
                    return this.columnDay9Kingaku;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Day10KingakuColumn {
                get {
                    return this.columnDay10Kingaku;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Day11KingakuColumn {
                get {
                    return this.columnDay11Kingaku;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Day12KingakuColumn {
                get {
                    return this.columnDay12Kingaku;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Day13KingakuColumn {
                get {
                    return this.columnDay13Kingaku;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Day14KingakuColumn {
                get {
                    return this.columnDay14Kingaku;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Day15KingakuColumn {
                get {
                    return this.columnDay15Kingaku;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Day16KingakuColumn {
                get {
                    return this.columnDay16Kingaku;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Day17KingakuColumn {
                get {
                    return this.columnDay17Kingaku;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Day18KingakuColumn {
                get {
                    return this.columnDay18Kingaku;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Day19KingakuColumn {
                get {
                    return this.columnDay19Kingaku;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Day20KingakuColumn {
                get {
                    return this.columnDay20Kingaku;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Day21KingakuColumn {
                get {
                    return this.columnDay21Kingaku;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Day22KingakuColumn {
                get {
                    return this.columnDay22Kingaku;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Day23KingakuColumn {
                get {
                    return this.columnDay23Kingaku;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Day24KingakuColumn {
                get {
                    return this.columnDay24Kingaku;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Day25KingakuColumn {
                get {
                    return this.columnDay25Kingaku;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Day26KingakuColumn {
                get {
                    return this.columnDay26Kingaku;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Day27KingakuColumn {
                get {
                    return this.columnDay27Kingaku;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Day28KingakuColumn {
                get {
                    return this.columnDay28Kingaku;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Day29KingakuColumn {
                get {
                    return this.columnDay29Kingaku;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Day30KingakuColumn {
                get {
                    return this.columnDay30Kingaku;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Day31KingakuColumn {
                get {
                    return this.columnDay31Kingaku;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GoukeiKingakuColumn {
                get {
                    return this.columnGoukeiKingaku;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public V_CSVKakeiboHibetsuRow this[int index] {
                get {
                    return ((V_CSVKakeiboHibetsuRow)(this.Rows[index]));
                }
            }

            public event V_CSVKakeiboHibetsuRowChangeEventHandler V_CSVKakeiboHibetsuRowChanging;

            public event V_CSVKakeiboHibetsuRowChangeEventHandler V_CSVKakeiboHibetsuRowChanged;

            public event V_CSVKakeiboHibetsuRowChangeEventHandler V_CSVKakeiboHibetsuRowDeleting;

            public event V_CSVKakeiboHibetsuRowChangeEventHandler V_CSVKakeiboHibetsuRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddV_CSVKakeiboHibetsuRow(V_CSVKakeiboHibetsuRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                V_CSVKakeiboHibetsuDataTable cln = ((V_CSVKakeiboHibetsuDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new V_CSVKakeiboHibetsuDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnHimokukubunCode = base.Columns["HimokukubunCode"];
                this.columnSyoukeiFlg = base.Columns["SyoukeiFlg"];
                this.columnHimokuCode = base.Columns["HimokuCode"];
                this.columnHimokuMei = base.Columns["HimokuMei"];
                this.columnDay1Kingaku = base.Columns["Day1Kingaku"];
                this.columnDay2Kingaku = base.Columns["Day2Kingaku"];
                this.columnDay3Kingaku = base.Columns["Day3Kingaku"];
                this.columnDay4Kingaku = base.Columns["Day4Kingaku"];
                this.columnDay5Kingaku = base.Columns["Day5Kingaku"];
                this.columnDay6Kingaku = base.Columns["Day6Kingaku"];
                this.columnDay7Kingaku = base.Columns["Day7Kingaku"];
                this.columnDay8Kingaku = base.Columns["Day8Kingaku"];
                this.columnDay9Kingaku = base.Columns["Day9Kingaku"];
                this.columnDay10Kingaku = base.Columns["Day10Kingaku"];
                this.columnDay11Kingaku = base.Columns["Day11Kingaku"];
                this.columnDay12Kingaku = base.Columns["Day12Kingaku"];
                this.columnDay13Kingaku = base.Columns["Day13Kingaku"];
                this.columnDay14Kingaku = base.Columns["Day14Kingaku"];
                this.columnDay15Kingaku = base.Columns["Day15Kingaku"];
                this.columnDay16Kingaku = base.Columns["Day16Kingaku"];
                this.columnDay17Kingaku = base.Columns["Day17Kingaku"];
                this.columnDay18Kingaku = base.Columns["Day18Kingaku"];
                this.columnDay19Kingaku = base.Columns["Day19Kingaku"];
                this.columnDay20Kingaku = base.Columns["Day20Kingaku"];
                this.columnDay21Kingaku = base.Columns["Day21Kingaku"];
                this.columnDay22Kingaku = base.Columns["Day22Kingaku"];
                this.columnDay23Kingaku = base.Columns["Day23Kingaku"];
                this.columnDay24Kingaku = base.Columns["Day24Kingaku"];
                this.columnDay25Kingaku = base.Columns["Day25Kingaku"];
                this.columnDay26Kingaku = base.Columns["Day26Kingaku"];
                this.columnDay27Kingaku = base.Columns["Day27Kingaku"];
                this.columnDay28Kingaku = base.Columns["Day28Kingaku"];
                this.columnDay29Kingaku = base.Columns["Day29Kingaku"];
                this.columnDay30Kingaku = base.Columns["Day30Kingaku"];
                this.columnDay31Kingaku = base.Columns["Day31Kingaku"];
                this.columnGoukeiKingaku = base.Columns["GoukeiKingaku"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnHimokukubunCode = new global::System.Data.DataColumn("HimokukubunCode", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHimokukubunCode);
                this.columnSyoukeiFlg = new global::System.Data.DataColumn("SyoukeiFlg", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSyoukeiFlg);
                this.columnHimokuCode = new global::System.Data.DataColumn("HimokuCode", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHimokuCode);
                this.columnHimokuMei = new global::System.Data.DataColumn("HimokuMei", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHimokuMei);
                this.columnDay1Kingaku = new global::System.Data.DataColumn("Day1Kingaku", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDay1Kingaku);
                this.columnDay2Kingaku = new global::System.Data.DataColumn("Day2Kingaku", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDay2Kingaku);
                this.columnDay3Kingaku = new global::System.Data.DataColumn("Day3Kingaku", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDay3Kingaku);
                this.columnDay4Kingaku = new global::System.Data.DataColumn("Day4Kingaku", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDay4Kingaku);
                this.columnDay5Kingaku = new global::System.Data.DataColumn("Day5Kingaku", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDay5Kingaku);
                this.columnDay6Kingaku = new global::System.Data.DataColumn("Day6Kingaku", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDay6Kingaku);
                this.columnDay7Kingaku = new global::System.Data.DataColumn("Day7Kingaku", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDay7Kingaku);
                this.columnDay8Kingaku = new global::System.Data.DataColumn("Day8Kingaku", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDay8Kingaku);
                this.columnDay9Kingaku = new global::System.Data.DataColumn("Day9Kingaku", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDay9Kingaku);
                this.columnDay10Kingaku = new global::System.Data.DataColumn("Day10Kingaku", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDay10Kingaku);
                this.columnDay11Kingaku = new global::System.Data.DataColumn("Day11Kingaku", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDay11Kingaku);
                this.columnDay12Kingaku = new global::System.Data.DataColumn("Day12Kingaku", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDay12Kingaku);
                this.columnDay13Kingaku = new global::System.Data.DataColumn("Day13Kingaku", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDay13Kingaku);
                this.columnDay14Kingaku = new global::System.Data.DataColumn("Day14Kingaku", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDay14Kingaku);
                this.columnDay15Kingaku = new global::System.Data.DataColumn("Day15Kingaku", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDay15Kingaku);
                this.columnDay16Kingaku = new global::System.Data.DataColumn("Day16Kingaku", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDay16Kingaku);
                this.columnDay17Kingaku = new global::System.Data.DataColumn("Day17Kingaku", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDay17Kingaku);
                this.columnDay18Kingaku = new global::System.Data.DataColumn("Day18Kingaku", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDay18Kingaku);
                this.columnDay19Kingaku = new global::System.Data.DataColumn("Day19Kingaku", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDay19Kingaku);
                this.columnDay20Kingaku = new global::System.Data.DataColumn("Day20Kingaku", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDay20Kingaku);
                this.columnDay21Kingaku = new global::System.Data.DataColumn("Day21Kingaku", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDay21Kingaku);
                this.columnDay22Kingaku = new global::System.Data.DataColumn("Day22Kingaku", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDay22Kingaku);
                this.columnDay23Kingaku = new global::System.Data.DataColumn("Day23Kingaku", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDay23Kingaku);
                this.columnDay24Kingaku = new global::System.Data.DataColumn("Day24Kingaku", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDay24Kingaku);
                this.columnDay25Kingaku = new global::System.Data.DataColumn("Day25Kingaku", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDay25Kingaku);
                this.columnDay26Kingaku = new global::System.Data.DataColumn("Day26Kingaku", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDay26Kingaku);
                this.columnDay27Kingaku = new global::System.Data.DataColumn("Day27Kingaku", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDay27Kingaku);
                this.columnDay28Kingaku = new global::System.Data.DataColumn("Day28Kingaku", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDay28Kingaku);
                this.columnDay29Kingaku = new global::System.Data.DataColumn("Day29Kingaku", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDay29Kingaku);
                this.columnDay30Kingaku = new global::System.Data.DataColumn("Day30Kingaku", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDay30Kingaku);
                this.columnDay31Kingaku = new global::System.Data.DataColumn("Day31Kingaku", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDay31Kingaku);
                this.columnGoukeiKingaku = new global::System.Data.DataColumn("GoukeiKingaku", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGoukeiKingaku);
                this.columnHimokukubunCode.AllowDBNull = false;
                this.columnSyoukeiFlg.AllowDBNull = false;
                this.columnHimokuCode.AllowDBNull = false;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public V_CSVKakeiboHibetsuRow NewV_CSVKakeiboHibetsuRow() {
                return ((V_CSVKakeiboHibetsuRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new V_CSVKakeiboHibetsuRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(V_CSVKakeiboHibetsuRow);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.V_CSVKakeiboHibetsuRowChanged != null)) {
                    this.V_CSVKakeiboHibetsuRowChanged(this, new V_CSVKakeiboHibetsuRowChangeEvent(((V_CSVKakeiboHibetsuRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.V_CSVKakeiboHibetsuRowChanging != null)) {
                    this.V_CSVKakeiboHibetsuRowChanging(this, new V_CSVKakeiboHibetsuRowChangeEvent(((V_CSVKakeiboHibetsuRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.V_CSVKakeiboHibetsuRowDeleted != null)) {
                    this.V_CSVKakeiboHibetsuRowDeleted(this, new V_CSVKakeiboHibetsuRowChangeEvent(((V_CSVKakeiboHibetsuRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.V_CSVKakeiboHibetsuRowDeleting != null)) {
                    this.V_CSVKakeiboHibetsuRowDeleting(this, new V_CSVKakeiboHibetsuRowChangeEvent(((V_CSVKakeiboHibetsuRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveV_CSVKakeiboHibetsuRow(V_CSVKakeiboHibetsuRow row) {
                this.Rows.Remove(row);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public partial class V_CSVKakeiboHibetsuUchiwakeDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            private global::System.Data.DataColumn columnHimokukubunCode;
            private global::System.Data.DataColumn columnHimokuCode;
            private global::System.Data.DataColumn columnUchiwakeMei;
            private global::System.Data.DataColumn columnDay1Kingaku;
            private global::System.Data.DataColumn columnDay2Kingaku;
            private global::System.Data.DataColumn columnDay3Kingaku;
            private global::System.Data.DataColumn columnDay4Kingaku;
            private global::System.Data.DataColumn columnDay5Kingaku;
            private global::System.Data.DataColumn columnDay6Kingaku;
            private global::System.Data.DataColumn columnDay7Kingaku;
            private global::System.Data.DataColumn columnDay8Kingaku;
            private global::System.Data.DataColumn columnDay9Kingaku;
            private global::System.Data.DataColumn columnDay10Kingaku;
            private global::System.Data.DataColumn columnDay11Kingaku;
            private global::System.Data.DataColumn columnDay12Kingaku;
            private global::System.Data.DataColumn columnDay13Kingaku;
            private global::System.Data.DataColumn columnDay14Kingaku;
            private global::System.Data.DataColumn columnDay15Kingaku;
            private global::System.Data.DataColumn columnDay16Kingaku;
            private global::System.Data.DataColumn columnDay17Kingaku;
            private global::System.Data.DataColumn columnDay18Kingaku;
            private global::System.Data.DataColumn columnDay19Kingaku;
            private global::System.Data.DataColumn columnDay20Kingaku;
            private global::System.Data.DataColumn columnDay21Kingaku;
            private global::System.Data.DataColumn columnDay22Kingaku;
            private global::System.Data.DataColumn columnDay23Kingaku;
            private global::System.Data.DataColumn columnDay24Kingaku;
            private global::System.Data.DataColumn columnDay25Kingaku;
            private global::System.Data.DataColumn columnDay26Kingaku;
            private global::System.Data.DataColumn columnDay27Kingaku;
            private global::System.Data.DataColumn columnDay28Kingaku;
            private global::System.Data.DataColumn columnDay29Kingaku;
            private global::System.Data.DataColumn columnDay30Kingaku;
            private global::System.Data.DataColumn columnDay31Kingaku;
            private global::System.Data.DataColumn columnGoukeiKingaku;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public V_CSVKakeiboHibetsuUchiwakeDataTable() {
                this.TableName = "V_CSVKakeiboHibetsuUchiwake";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HimokukubunCodeColumn {
                get {
                    return this.columnHimokukubunCode;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HimokuCodeColumn {
                get {
                    return this.columnHimokuCode;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UchiwakeMeiColumn {
                get {
                    return this.columnUchiwakeMei;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Day1KingakuColumn {
                get {
                    return this.columnDay1Kingaku;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Day2KingakuColumn {
                get {
                    return this.columnDay2Kingaku;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Day3KingakuColumn {
                get {
                    return this.columnDay3Kingaku;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Day4KingakuColumn {
                get {
                    return this.columnDay4Kingaku;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Day5KingakuColumn {
                get {
                    return this.columnDay5Kingaku;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Day6KingakuColumn {
                get {
                    return this.columnDay6Kingaku;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Day7KingakuColumn {
                get {
                    return this.columnDay7Kingaku;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Day8KingakuColumn {
                get {
                    return this.columnDay8Kingaku;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Day9KingakuColumn {
                get {
                    return this.columnDay9Kingaku;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Day10KingakuColumn {
                get {
                    return this.columnDay10Kingaku;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Day11KingakuColumn {
                get {
                    return this.columnDay11Kingaku;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Day12KingakuColumn {
                get {
                    return this.columnDay12Kingaku;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Day13KingakuColumn {
                get {
                    return this.columnDay13Kingaku;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Day14KingakuColumn {
                get {
                    return this.columnDay14Kingaku;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Day15KingakuColumn {
                get {
                    return this.columnDay15Kingaku;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Day16KingakuColumn {
                get {
                    return this.columnDay16Kingaku;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Day17KingakuColumn {
                get {
                    return this.columnDay17Kingaku;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Day18KingakuColumn {
                get {
                    return this.columnDay18Kingaku;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Day19KingakuColumn {
                get {
                    return this.columnDay19Kingaku;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Day20KingakuColumn {
                get {
                    return this.columnDay20Kingaku;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Day21KingakuColumn {
                get {
                    return this.columnDay21Kingaku;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Day22KingakuColumn {
                get {
                    return this.columnDay22Kingaku;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Day23KingakuColumn {
                get {
                    return this.columnDay23Kingaku;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Day24KingakuColumn {
                get {
                    return this.columnDay24Kingaku;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Day25KingakuColumn {
                get {
                    return this.columnDay25Kingaku;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Day26KingakuColumn {
                get {
                    return this.columnDay26Kingaku;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Day27KingakuColumn {
                get {
                    return this.columnDay27Kingaku;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Day28KingakuColumn {
                get {
                    return this.columnDay28Kingaku;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Day29KingakuColumn {
                get {
                    return this.columnDay29Kingaku;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Day30KingakuColumn {
                get {
                    return this.columnDay30Kingaku;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Day31KingakuColumn {
                get {
                    return this.columnDay31Kingaku;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GoukeiKingakuColumn {
                get {
                    return this.columnGoukeiKingaku;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public V_CSVKakeiboHibetsuUchiwakeRow this[int index] {
                get {
                    return ((V_CSVKakeiboHibetsuUchiwakeRow)(this.Rows[index]));
                }
            }

            public event V_CSVKakeiboHibetsuUchiwakeRowChangeEventHandler V_CSVKakeiboHibetsuUchiwakeRowChanging;

            public event V_CSVKakeiboHibetsuUchiwakeRowChangeEventHandler V_CSVKakeiboHibetsuUchiwakeRowChanged;

            public event V_CSVKakeiboHibetsuUchiwakeRowChangeEventHandler V_CSVKakeiboHibetsuUchiwakeRowDeleting;

            public event V_CSVKakeiboHibetsuUchiwakeRowChangeEventHandler V_CSVKakeiboHibetsuUchiwakeRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddV_CSVKakeiboHibetsuUchiwakeRow(V_CSVKakeiboHibetsuUchiwakeRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                V_CSVKakeiboHibetsuUchiwakeDataTable cln = ((V_CSVKakeiboHibetsuUchiwakeDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new V_CSVKakeiboHibetsuUchiwakeDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnHimokukubunCode = base.Columns["HimokukubunCode"];
                this.columnHimokuCode = base.Columns["HimokuCode"];
                this.columnUchiwakeMei = base.Columns["UchiwakeMei"];
                this.columnDay1Kingaku = base.Columns["Day1Kingaku"];
                this.columnDay2Kingaku = base.Columns["Day2Kingaku"];
                this.columnDay3Kingaku = base.Columns["Day3Kingaku"];
                this.columnDay4Kingaku = base.Columns["Day4Kingaku"];
                this.columnDay5Kingaku = base.Columns["Day5Kingaku"];
                this.columnDay6Kingaku = base.Columns["Day6Kingaku"];
                this.columnDay7Kingaku = base.Columns["Day7Kingaku"];
                this.columnDay8Kingaku = base.Columns["Day8Kingaku"];
                this.columnDay9Kingaku = base.Columns["Day9Kingaku"];
                this.columnDay10Kingaku = base.Columns["Day10Kingaku"];
                this.columnDay11Kingaku = base.Columns["Day11Kingaku"];
                this.columnDay12Kingaku = base.Columns["Day12Kingaku"];
                this.columnDay13Kingaku = base.Columns["Day13Kingaku"];
                this.columnDay14Kingaku = base.Columns["Day14Kingaku"];
                this.columnDay15Kingaku = base.Columns["Day15Kingaku"];
                this.columnDay16Kingaku = base.Columns["Day16Kingaku"];
                this.columnDay17Kingaku = base.Columns["Day17Kingaku"];
                this.columnDay18Kingaku = base.Columns["Day18Kingaku"];
                this.columnDay19Kingaku = base.Columns["Day19Kingaku"];
                this.columnDay20Kingaku = base.Columns["Day20Kingaku"];
                this.columnDay21Kingaku = base.Columns["Day21Kingaku"];
                this.columnDay22Kingaku = base.Columns["Day22Kingaku"];
                this.columnDay23Kingaku = base.Columns["Day23Kingaku"];
                this.columnDay24Kingaku = base.Columns["Day24Kingaku"];
                this.columnDay25Kingaku = base.Columns["Day25Kingaku"];
                this.columnDay26Kingaku = base.Columns["Day26Kingaku"];
                this.columnDay27Kingaku = base.Columns["Day27Kingaku"];
                this.columnDay28Kingaku = base.Columns["Day28Kingaku"];
                this.columnDay29Kingaku = base.Columns["Day29Kingaku"];
                this.columnDay30Kingaku = base.Columns["Day30Kingaku"];
                this.columnDay31Kingaku = base.Columns["Day31Kingaku"];
                this.columnGoukeiKingaku = base.Columns["GoukeiKingaku"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnHimokukubunCode = new global::System.Data.DataColumn("HimokukubunCode", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHimokukubunCode);
                this.columnHimokuCode = new global::System.Data.DataColumn("HimokuCode", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHimokuCode);
                this.columnUchiwakeMei = new global::System.Data.DataColumn("UchiwakeMei", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUchiwakeMei);
                this.columnDay1Kingaku = new global::System.Data.DataColumn("Day1Kingaku", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDay1Kingaku);
                this.columnDay2Kingaku = new global::System.Data.DataColumn("Day2Kingaku", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDay2Kingaku);
                this.columnDay3Kingaku = new global::System.Data.DataColumn("Day3Kingaku", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDay3Kingaku);
                this.columnDay4Kingaku = new global::System.Data.DataColumn("Day4Kingaku", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDay4Kingaku);
                this.columnDay5Kingaku = new global::System.Data.DataColumn("Day5Kingaku", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDay5Kingaku);
                this.columnDay6Kingaku = new global::System.Data.DataColumn("Day6Kingaku", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDay6Kingaku);
                this.columnDay7Kingaku = new global::System.Data.DataColumn("Day7Kingaku", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDay7Kingaku);
                this.columnDay8Kingaku = new global::System.Data.DataColumn("Day8Kingaku", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDay8Kingaku);
                this.columnDay9Kingaku = new global::System.Data.DataColumn("Day9Kingaku", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDay9Kingaku);
                this.columnDay10Kingaku = new global::System.Data.DataColumn("Day10Kingaku", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDay10Kingaku);
                this.columnDay11Kingaku = new global::System.Data.DataColumn("Day11Kingaku", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDay11Kingaku);
                this.columnDay12Kingaku = new global::System.Data.DataColumn("Day12Kingaku", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDay12Kingaku);
                this.columnDay13Kingaku = new global::System.Data.DataColumn("Day13Kingaku", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDay13Kingaku);
                this.columnDay14Kingaku = new global::System.Data.DataColumn("Day14Kingaku", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDay14Kingaku);
                this.columnDay15Kingaku = new global::System.Data.DataColumn("Day15Kingaku", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDay15Kingaku);
                this.columnDay16Kingaku = new global::System.Data.DataColumn("Day16Kingaku", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDay16Kingaku);
                this.columnDay17Kingaku = new global::System.Data.DataColumn("Day17Kingaku", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDay17Kingaku);
                this.columnDay18Kingaku = new global::System.Data.DataColumn("Day18Kingaku", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDay18Kingaku);
                this.columnDay19Kingaku = new global::System.Data.DataColumn("Day19Kingaku", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDay19Kingaku);
                this.columnDay20Kingaku = new global::System.Data.DataColumn("Day20Kingaku", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDay20Kingaku);
                this.columnDay21Kingaku = new global::System.Data.DataColumn("Day21Kingaku", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDay21Kingaku);
                this.columnDay22Kingaku = new global::System.Data.DataColumn("Day22Kingaku", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDay22Kingaku);
                this.columnDay23Kingaku = new global::System.Data.DataColumn("Day23Kingaku", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDay23Kingaku);
                this.columnDay24Kingaku = new global::System.Data.DataColumn("Day24Kingaku", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDay24Kingaku);
                this.columnDay25Kingaku = new global::System.Data.DataColumn("Day25Kingaku", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDay25Kingaku);
                this.columnDay26Kingaku = new global::System.Data.DataColumn("Day26Kingaku", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDay26Kingaku);
                this.columnDay27Kingaku = new global::System.Data.DataColumn("Day27Kingaku", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDay27Kingaku);
                this.columnDay28Kingaku = new global::System.Data.DataColumn("Day28Kingaku", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDay28Kingaku);
                this.columnDay29Kingaku = new global::System.Data.DataColumn("Day29Kingaku", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDay29Kingaku);
                this.columnDay30Kingaku = new global::System.Data.DataColumn("Day30Kingaku", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDay30Kingaku);
                this.columnDay31Kingaku = new global::System.Data.DataColumn("Day31Kingaku", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDay31Kingaku);
                this.columnGoukeiKingaku = new global::System.Data.DataColumn("GoukeiKingaku", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGoukeiKingaku);
                this.columnHimokukubunCode.AllowDBNull = false;
                this.columnHimokuCode.AllowDBNull = false;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public V_CSVKakeiboHibetsuUchiwakeRow NewV_CSVKakeiboHibetsuUchiwakeRow() {
                return ((V_CSVKakeiboHibetsuUchiwakeRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new V_CSVKakeiboHibetsuUchiwakeRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(V_CSVKakeiboHibetsuUchiwakeRow);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.V_CSVKakeiboHibetsuUchiwakeRowChanged != null)) {
                    this.V_CSVKakeiboHibetsuUchiwakeRowChanged(this, new V_CSVKakeiboHibetsuUchiwakeRowChangeEvent(((V_CSVKakeiboHibetsuUchiwakeRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.V_CSVKakeiboHibetsuUchiwakeRowChanging != null)) {
                    this.V_CSVKakeiboHibetsuUchiwakeRowChanging(this, new V_CSVKakeiboHibetsuUchiwakeRowChangeEvent(((V_CSVKakeiboHibetsuUchiwakeRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.V_CSVKakeiboHibetsuUchiwakeRowDeleted != null)) {
                    this.V_CSVKakeiboHibetsuUchiwakeRowDeleted(this, new V_CSVKakeiboHibetsuUchiwakeRowChangeEvent(((V_CSVKakeiboHibetsuUchiwakeRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.V_CSVKakeiboHibetsuUchiwakeRowDeleting != null)) {
                    this.V_CSVKakeiboHibetsuUchiwakeRowDeleting(this, new V_CSVKakeiboHibetsuUchiwakeRowChangeEvent(((V_CSVKakeiboHibetsuUchiwakeRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveV_CSVKakeiboHibetsuUchiwakeRow(V_CSVKakeiboHibetsuUchiwakeRow row) {
                this.Rows.Remove(row);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public partial class V_KakeiboMeisai2DataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            private global::System.Data.DataColumn columnSisyutsuID;
            private global::System.Data.DataColumn columnSisyutsuSyosaiID;
            private global::System.Data.DataColumn columnSisyutsuBi;
            private global::System.Data.DataColumn columnSisyutsuTenpoMei;
            private global::System.Data.DataColumn columnSisyutsuHinmei;
            private global::System.Data.DataColumn columnSisyutsuKakaku;
            private global::System.Data.DataColumn columnSisyutsuHimokuMei;
            private global::System.Data.DataColumn columnSisyutsuUchiwakeMei;
            private global::System.Data.DataColumn columnSisyutsuMemo;
            private global::System.Data.DataColumn columnSisyutsuShiharaiKubun;
            private global::System.Data.DataColumn columnSisyutsuBankID;
            private global::System.Data.DataColumn columnSisyutsuCreditID;
            private global::System.Data.DataColumn columnSisyutsuEMoneyID;
            private global::System.Data.DataColumn columnSisyutsuPointCardID;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public V_KakeiboMeisai2DataTable() {
                this.TableName = "V_KakeiboMeisai2";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SisyutsuIDColumn {
                get {
                    return this.columnSisyutsuID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SisyutsuSyosaiIDColumn {
                get {
                    return this.columnSisyutsuSyosaiID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SisyutsuBiColumn {
                get {
                    return this.columnSisyutsuBi;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SisyutsuTenpoMeiColumn {
                get {
                    return this.columnSisyutsuTenpoMei;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SisyutsuHinmeiColumn {
                get {
                    return this.columnSisyutsuHinmei;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SisyutsuKakakuColumn {
                get {
                    return this.columnSisyutsuKakaku;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SisyutsuHimokuMeiColumn {
                get {
                    return this.columnSisyutsuHimokuMei;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SisyutsuUchiwakeMeiColumn {
                get {
                    return this.columnSisyutsuUchiwakeMei;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SisyutsuMemoColumn {
                get {
                    return this.columnSisyutsuMemo;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SisyutsuShiharaiKubunColumn {
                get {
                    return this.columnSisyutsuShiharaiKubun;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SisyutsuBankIDColumn {
                get {
                    return this.columnSisyutsuBankID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SisyutsuCreditIDColumn {
                get {
                    return this.columnSisyutsuCreditID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SisyutsuEMoneyIDColumn {
                get {
                    return this.columnSisyutsuEMoneyID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SisyutsuPointCardIDColumn {
                get {
                    return this.columnSisyutsuPointCardID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public V_KakeiboMeisai2Row this[int index] {
                get {
                    return ((V_KakeiboMeisai2Row)(this.Rows[index]));
                }
            }

            public event V_KakeiboMeisai2RowChangeEventHandler V_KakeiboMeisai2RowChanging;

            public event V_KakeiboMeisai2RowChangeEventHandler V_KakeiboMeisai2RowChanged;

            public event V_KakeiboMeisai2RowChangeEventHandler V_KakeiboMeisai2RowDeleting;

            public event V_KakeiboMeisai2RowChangeEventHandler V_KakeiboMeisai2RowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddV_KakeiboMeisai2Row(V_KakeiboMeisai2Row row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                V_KakeiboMeisai2DataTable cln = ((V_KakeiboMeisai2DataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new V_KakeiboMeisai2DataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnSisyutsuID = base.Columns["SisyutsuID"];
                this.columnSisyutsuSyosaiID = base.Columns["SisyutsuSyosaiID"];
                this.columnSisyutsuBi = base.Columns["SisyutsuBi"];
                this.columnSisyutsuTenpoMei = base.Columns["SisyutsuTenpoMei"];
                this.columnSisyutsuHinmei = base.Columns["SisyutsuHinmei"];
                this.columnSisyutsuKakaku = base.Columns["SisyutsuKakaku"];
                this.columnSisyutsuHimokuMei = base.Columns["SisyutsuHimokuMei"];
                this.columnSisyutsuUchiwakeMei = base.Columns["SisyutsuUchiwakeMei"];
                this.columnSisyutsuMemo = base.Columns["SisyutsuMemo"];
                this.columnSisyutsuShiharaiKubun = base.Columns["SisyutsuShiharaiKubun"];
                this.columnSisyutsuBankID = base.Columns["SisyutsuBankID"];
                this.columnSisyutsuCreditID = base.Columns["SisyutsuCreditID"];
                this.columnSisyutsuEMoneyID = base.Columns["SisyutsuEMoneyID"];
                this.columnSisyutsuPointCardID = base.Columns["SisyutsuPointCardID"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnSisyutsuID = new global::System.Data.DataColumn("SisyutsuID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSisyutsuID);
                this.columnSisyutsuSyosaiID = new global::System.Data.DataColumn("SisyutsuSyosaiID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSisyutsuSyosaiID);
                this.columnSisyutsuBi = new global::System.Data.DataColumn("SisyutsuBi", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSisyutsuBi);
                this.columnSisyutsuTenpoMei = new global::System.Data.DataColumn("SisyutsuTenpoMei", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSisyutsuTenpoMei);
                this.columnSisyutsuHinmei = new global::System.Data.DataColumn("SisyutsuHinmei", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSisyutsuHinmei);
                this.columnSisyutsuKakaku = new global::System.Data.DataColumn("SisyutsuKakaku", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSisyutsuKakaku);
                this.columnSisyutsuHimokuMei = new global::System.Data.DataColumn("SisyutsuHimokuMei", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSisyutsuHimokuMei);
                this.columnSisyutsuUchiwakeMei = new global::System.Data.DataColumn("SisyutsuUchiwakeMei", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSisyutsuUchiwakeMei);
                this.columnSisyutsuMemo = new global::System.Data.DataColumn("SisyutsuMemo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSisyutsuMemo);
                this.columnSisyutsuShiharaiKubun = new global::System.Data.DataColumn("SisyutsuShiharaiKubun", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSisyutsuShiharaiKubun);
                this.columnSisyutsuBankID = new global::System.Data.DataColumn("SisyutsuBankID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSisyutsuBankID);
                this.columnSisyutsuCreditID = new global::System.Data.DataColumn("SisyutsuCreditID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSisyutsuCreditID);
                this.columnSisyutsuEMoneyID = new global::System.Data.DataColumn("SisyutsuEMoneyID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSisyutsuEMoneyID);
                this.columnSisyutsuPointCardID = new global::System.Data.DataColumn("SisyutsuPointCardID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSisyutsuPointCardID);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public V_KakeiboMeisai2Row NewV_KakeiboMeisai2Row() {
                return ((V_KakeiboMeisai2Row)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new V_KakeiboMeisai2Row(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(V_KakeiboMeisai2Row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.V_KakeiboMeisai2RowChanged != null)) {
                    this.V_KakeiboMeisai2RowChanged(this, new V_KakeiboMeisai2RowChangeEvent(((V_KakeiboMeisai2Row)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.V_KakeiboMeisai2RowChanging != null)) {
                    this.V_KakeiboMeisai2RowChanging(this, new V_KakeiboMeisai2RowChangeEvent(((V_KakeiboMeisai2Row)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.V_KakeiboMeisai2RowDeleted != null)) {
                    this.V_KakeiboMeisai2RowDeleted(this, new V_KakeiboMeisai2RowChangeEvent(((V_KakeiboMeisai2Row)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.V_KakeiboMeisai2RowDeleting != null)) {
                    this.V_KakeiboMeisai2RowDeleting(this, new V_KakeiboMeisai2RowChangeEvent(((V_KakeiboMeisai2Row)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveV_KakeiboMeisai2Row(V_KakeiboMeisai2Row row) {
                this.Rows.Remove(row);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public partial class M_ElectronicMoneyDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            private global::System.Data.DataColumn columnElectronicMoneyID;
            private global::System.Data.DataColumn columnElectronicMoneyName;
            private global::System.Data.DataColumn columnElectronicMoneyAmount;
            private global::System.Data.DataColumn columnElectronicMoneySakujoBi;
            private global::System.Data.DataColumn columnBeforeName;
            private global::System.Data.DataColumn columnBeforeAmount;
            private global::System.Data.DataColumn columnHensyuFlg;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public M_ElectronicMoneyDataTable() {
                this.TableName = "M_ElectronicMoney";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ElectronicMoneyIDColumn {
                get {
                    return this.columnElectronicMoneyID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ElectronicMoneyNameColumn {
                get {
                    return this.columnElectronicMoneyName;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ElectronicMoneyAmountColumn {
                get {
                    return this.columnElectronicMoneyAmount;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ElectronicMoneySakujoBiColumn {
                get {
                    return this.columnElectronicMoneySakujoBi;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BeforeNameColumn {
                get {
                    return this.columnBeforeName;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BeforeAmountColumn {
                get {
                    return this.columnBeforeAmount;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HensyuFlgColumn {
                get {
                    return this.columnHensyuFlg;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public M_ElectronicMoneyRow this[int index] {
                get {
                    return ((M_ElectronicMoneyRow)(this.Rows[index]));
                }
            }

            public event M_ElectronicMoneyRowChangeEventHandler M_ElectronicMoneyRowChanging;

            public event M_ElectronicMoneyRowChangeEventHandler M_ElectronicMoneyRowChanged;

            public event M_ElectronicMoneyRowChangeEventHandler M_ElectronicMoneyRowDeleting;

            public event M_ElectronicMoneyRowChangeEventHandler M_ElectronicMoneyRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddM_ElectronicMoneyRow(M_ElectronicMoneyRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                M_ElectronicMoneyDataTable cln = ((M_ElectronicMoneyDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new M_ElectronicMoneyDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnElectronicMoneyID = base.Columns["ElectronicMoneyID"];
                this.columnElectronicMoneyName = base.Columns["ElectronicMoneyName"];
                this.columnElectronicMoneyAmount = base.Columns["ElectronicMoneyAmount"];
                this.columnElectronicMoneySakujoBi = base.Columns["ElectronicMoneySakujoBi"];
                this.columnBeforeName = base.Columns["BeforeName"];
                this.columnBeforeAmount = base.Columns["BeforeAmount"];
                this.columnHensyuFlg = base.Columns["HensyuFlg"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnElectronicMoneyID = new global::System.Data.DataColumn("ElectronicMoneyID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnElectronicMoneyID);
                this.columnElectronicMoneyName = new global::System.Data.DataColumn("ElectronicMoneyName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnElectronicMoneyName);
                this.columnElectronicMoneyAmount = new global::System.Data.DataColumn("ElectronicMoneyAmount", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnElectronicMoneyAmount);
                this.columnElectronicMoneySakujoBi = new global::System.Data.DataColumn("ElectronicMoneySakujoBi", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnElectronicMoneySakujoBi);
                this.columnBeforeName = new global::System.Data.DataColumn("BeforeName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBeforeName);
                this.columnBeforeAmount = new global::System.Data.DataColumn("BeforeAmount", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBeforeAmount);
                this.columnHensyuFlg = new global::System.Data.DataColumn("HensyuFlg", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHensyuFlg);
                this.columnElectronicMoneyID.AutoIncrement = true;
                this.columnElectronicMoneyID.AutoIncrementSeed = -1;
                this.columnElectronicMoneyID.AutoIncrementStep = -1;
                this.columnElectronicMoneyID.AllowDBNull = false;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public M_ElectronicMoneyRow NewM_ElectronicMoneyRow() {
                return ((M_ElectronicMoneyRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new M_ElectronicMoneyRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(M_ElectronicMoneyRow);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.M_ElectronicMoneyRowChanged != null)) {
                    this.M_ElectronicMoneyRowChanged(this, new M_ElectronicMoneyRowChangeEvent(((M_ElectronicMoneyRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.M_ElectronicMoneyRowChanging != null)) {
                    this.M_ElectronicMoneyRowChanging(this, new M_ElectronicMoneyRowChangeEvent(((M_ElectronicMoneyRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.M_ElectronicMoneyRowDeleted != null)) {
                    this.M_ElectronicMoneyRowDeleted(this, new M_ElectronicMoneyRowChangeEvent(((M_ElectronicMoneyRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.M_ElectronicMoneyRowDeleting != null)) {
                    this.M_ElectronicMoneyRowDeleting(this, new M_ElectronicMoneyRowChangeEvent(((M_ElectronicMoneyRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveM_ElectronicMoneyRow(M_ElectronicMoneyRow row) {
                this.Rows.Remove(row);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public partial class M_PointCardDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            private global::System.Data.DataColumn columnPointCardID;
            private global::System.Data.DataColumn columnPointCardName;
            private global::System.Data.DataColumn columnPointCardPointKingaku;
            private global::System.Data.DataColumn columnPointCardSakujoBi;
            private global::System.Data.DataColumn columnBeforeName;
            private global::System.Data.DataColumn columnBeforeAmount;
            private global::System.Data.DataColumn columnHensyuFlg;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public M_PointCardDataTable() {
                this.TableName = "M_PointCard";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PointCardIDColumn {
                get {
                    return this.columnPointCardID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PointCardNameColumn {
                get {
                    return this.columnPointCardName;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PointCardPointKingakuColumn {
                get {
                    return this.columnPointCardPointKingaku;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PointCardSakujoBiColumn {
                get {
                    return this.columnPointCardSakujoBi;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BeforeNameColumn {
                get {
                    return this.columnBeforeName;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BeforeAmountColumn {
                get {
                    return this.columnBeforeAmount;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HensyuFlgColumn {
                get {
                    return this.columnHensyuFlg;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public M_PointCardRow this[int index] {
                get {
                    return ((M_PointCardRow)(this.Rows[index]));
                }
            }

            public event M_PointCardRowChangeEventHandler M_PointCardRowChanging;

            public event M_PointCardRowChangeEventHandler M_PointCardRowChanged;

            public event M_PointCardRowChangeEventHandler M_PointCardRowDeleting;

            public event M_PointCardRowChangeEventHandler M_PointCardRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddM_PointCardRow(M_PointCardRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                M_PointCardDataTable cln = ((M_PointCardDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new M_PointCardDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnPointCardID = base.Columns["PointCardID"];
                this.columnPointCardName = base.Columns["PointCardName"];
                this.columnPointCardPointKingaku = base.Columns["PointCardPointKingaku"];
                this.columnPointCardSakujoBi = base.Columns["PointCardSakujoBi"];
                this.columnBeforeName = base.Columns["BeforeName"];
                this.columnBeforeAmount = base.Columns["BeforeAmount"];
                this.columnHensyuFlg = base.Columns["HensyuFlg"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnPointCardID = new global::System.Data.DataColumn("PointCardID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPointCardID);
                this.columnPointCardName = new global::System.Data.DataColumn("PointCardName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPointCardName);
                this.columnPointCardPointKingaku = new global::System.Data.DataColumn("PointCardPointKingaku", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPointCardPointKingaku);
                this.columnPointCardSakujoBi = new global::System.Data.DataColumn("PointCardSakujoBi", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPointCardSakujoBi);
                this.columnBeforeName = new global::System.Data.DataColumn("BeforeName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBeforeName);
                this.columnBeforeAmount = new global::System.Data.DataColumn("BeforeAmount", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBeforeAmount);
                this.columnHensyuFlg = new global::System.Data.DataColumn("HensyuFlg", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHensyuFlg);
                this.columnPointCardID.AutoIncrement = true;
                this.columnPointCardID.AutoIncrementSeed = -1;
                this.columnPointCardID.AutoIncrementStep = -1;
                this.columnPointCardID.AllowDBNull = false;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public M_PointCardRow NewM_PointCardRow() {
                return ((M_PointCardRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new M_PointCardRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(M_PointCardRow);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.M_PointCardRowChanged != null)) {
                    this.M_PointCardRowChanged(this, new M_PointCardRowChangeEvent(((M_PointCardRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.M_PointCardRowChanging != null)) {
                    this.M_PointCardRowChanging(this, new M_PointCardRowChangeEvent(((M_PointCardRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.M_PointCardRowDeleted != null)) {
                    this.M_PointCardRowDeleted(this, new M_PointCardRowChangeEvent(((M_PointCardRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.M_PointCardRowDeleting != null)) {
                    this.M_PointCardRowDeleting(this, new M_PointCardRowChangeEvent(((M_PointCardRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveM_PointCardRow(M_PointCardRow row) {
                this.Rows.Remove(row);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public partial class T_SisyutsuYoteiDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            private global::System.Data.DataColumn columnSisyutsuYoteiID;
            private global::System.Data.DataColumn columnSisyutsuYoteiHimokuCode;
            private global::System.Data.DataColumn columnSisyutsuYoteiUchiwakeMei;
            private global::System.Data.DataColumn columnSisyutsuYoteiTenpoMei;
            private global::System.Data.DataColumn columnSisyutsuYoteiKingaku;
            private global::System.Data.DataColumn columnSisyutsuYoteiShiharaibi;
            private global::System.Data.DataColumn columnSisyutsuYoteiShiharaiKubun;
            private global::System.Data.DataColumn columnSisyutsuYoteiBankID;
            private global::System.Data.DataColumn columnSisyutsuYoteiCreditID;
            private global::System.Data.DataColumn columnSisyutsuYoteiEMoneyID;
            private global::System.Data.DataColumn columnSisyutsuYoteiPointCardID;
            private global::System.Data.DataColumn columnSisyutsuYoteiKeijyoKubun;
            private global::System.Data.DataColumn columnSisyutsuYoteiSakujoBi;
            private global::System.Data.DataColumn columnSisyutsuYoteiKeijyoKubunDisp;
            private global::System.Data.DataColumn columnHensyuFlg;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public T_SisyutsuYoteiDataTable() {
                this.TableName = "T_SisyutsuYotei";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SisyutsuYoteiIDColumn {
                get {
                    return this.columnSisyutsuYoteiID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SisyutsuYoteiHimokuCodeColumn {
                get {
                    return this.columnSisyutsuYoteiHimokuCode;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SisyutsuYoteiUchiwakeMeiColumn {
                get {
                    return this.columnSisyutsuYoteiUchiwakeMei;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SisyutsuYoteiTenpoMeiColumn {
                get {
                    return this.columnSisyutsuYoteiTenpoMei;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SisyutsuYoteiKingakuColumn {
                get {
                    return this.columnSisyutsuYoteiKingaku;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SisyutsuYoteiShiharaibiColumn {
                get {
                    return this.columnSisyutsuYoteiShiharaibi;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SisyutsuYoteiShiharaiKubunColumn {
                get {
                    return this.columnSisyutsuYoteiShiharaiKubun;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SisyutsuYoteiBankIDColumn {
                get {
                    return this.columnSisyutsuYoteiBankID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SisyutsuYoteiCreditIDColumn {
                get {
                    return this.columnSisyutsuYoteiCreditID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SisyutsuYoteiEMoneyIDColumn {
                get {
                    return this.columnSisyutsuYoteiEMoneyID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SisyutsuYoteiPointCardIDColumn {
                get {
                    return this.columnSisyutsuYoteiPointCardID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SisyutsuYoteiKeijyoKubunColumn {
                get {
                    return this.columnSisyutsuYoteiKeijyoKubun;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SisyutsuYoteiSakujoBiColumn {
                get {
                    return this.columnSisyutsuYoteiSakujoBi;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SisyutsuYoteiKeijyoKubunDispColumn {
                get {
                    return this.columnSisyutsuYoteiKeijyoKubunDisp;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HensyuFlgColumn {
                get {
                    return this.columnHensyuFlg;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public T_SisyutsuYoteiRow this[int index] {
                get {
                    return ((T_SisyutsuYoteiRow)(this.Rows[index]));
                }
            }

            public event T_SisyutsuYoteiRowChangeEventHandler T_SisyutsuYoteiRowChanging;

            public event T_SisyutsuYoteiRowChangeEventHandler T_SisyutsuYoteiRowChanged;

            public event T_SisyutsuYoteiRowChangeEventHandler T_SisyutsuYoteiRowDeleting;

            public event T_SisyutsuYoteiRowChangeEventHandler T_SisyutsuYoteiRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddT_SisyutsuYoteiRow(T_SisyutsuYoteiRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public T_SisyutsuYoteiRow FindBySisyutsuYoteiID(int SisyutsuYoteiID) {
                return ((T_SisyutsuYoteiRow)(this.Rows.Find(new object[] {
                            SisyutsuYoteiID})));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                T_SisyutsuYoteiDataTable cln = ((T_SisyutsuYoteiDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new T_SisyutsuYoteiDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnSisyutsuYoteiID = base.Columns["SisyutsuYoteiID"];
                this.columnSisyutsuYoteiHimokuCode = base.Columns["SisyutsuYoteiHimokuCode"];
                this.columnSisyutsuYoteiUchiwakeMei = base.Columns["SisyutsuYoteiUchiwakeMei"];
                this.columnSisyutsuYoteiTenpoMei = base.Columns["SisyutsuYoteiTenpoMei"];
                this.columnSisyutsuYoteiKingaku = base.Columns["SisyutsuYoteiKingaku"];
                this.columnSisyutsuYoteiShiharaibi = base.Columns["SisyutsuYoteiShiharaibi"];
                this.columnSisyutsuYoteiShiharaiKubun = base.Columns["SisyutsuYoteiShiharaiKubun"];
                this.columnSisyutsuYoteiBankID = base.Columns["SisyutsuYoteiBankID"];
                this.columnSisyutsuYoteiCreditID = base.Columns["SisyutsuYoteiCreditID"];
                this.columnSisyutsuYoteiEMoneyID = base.Columns["SisyutsuYoteiEMoneyID"];
                this.columnSisyutsuYoteiPointCardID = base.Columns["SisyutsuYoteiPointCardID"];
                this.columnSisyutsuYoteiKeijyoKubun = base.Columns["SisyutsuYoteiKeijyoKubun"];
                this.columnSisyutsuYoteiSakujoBi = base.Columns["SisyutsuYoteiSakujoBi"];
                this.columnSisyutsuYoteiKeijyoKubunDisp = base.Columns["SisyutsuYoteiKeijyoKubunDisp"];
                this.columnHensyuFlg = base.Columns["HensyuFlg"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnSisyutsuYoteiID = new global::System.Data.DataColumn("SisyutsuYoteiID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSisyutsuYoteiID);
                this.columnSisyutsuYoteiHimokuCode = new global::System.Data.DataColumn("SisyutsuYoteiHimokuCode", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSisyutsuYoteiHimokuCode);
                this.columnSisyutsuYoteiUchiwakeMei = new global::System.Data.DataColumn("SisyutsuYoteiUchiwakeMei", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSisyutsuYoteiUchiwakeMei);
                this.columnSisyutsuYoteiTenpoMei = new global::System.Data.DataColumn("SisyutsuYoteiTenpoMei", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSisyutsuYoteiTenpoMei);
                this.columnSisyutsuYoteiKingaku = new global::System.Data.DataColumn("SisyutsuYoteiKingaku", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSisyutsuYoteiKingaku);
                this.columnSisyutsuYoteiShiharaibi = new global::System.Data.DataColumn("SisyutsuYoteiShiharaibi", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSisyutsuYoteiShiharaibi);
                this.columnSisyutsuYoteiShiharaiKubun = new global::System.Data.DataColumn("SisyutsuYoteiShiharaiKubun", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSisyutsuYoteiShiharaiKubun);
                this.columnSisyutsuYoteiBankID = new global::System.Data.DataColumn("SisyutsuYoteiBankID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSisyutsuYoteiBankID);
                this.columnSisyutsuYoteiCreditID = new global::System.Data.DataColumn("SisyutsuYoteiCreditID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSisyutsuYoteiCreditID);
                this.columnSisyutsuYoteiEMoneyID = new global::System.Data.DataColumn("SisyutsuYoteiEMoneyID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSisyutsuYoteiEMoneyID);
                this.columnSisyutsuYoteiPointCardID = new global::System.Data.DataColumn("SisyutsuYoteiPointCardID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSisyutsuYoteiPointCardID);
                this.columnSisyutsuYoteiKeijyoKubun = new global::System.Data.DataColumn("SisyutsuYoteiKeijyoKubun", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSisyutsuYoteiKeijyoKubun);
                this.columnSisyutsuYoteiSakujoBi = new global::System.Data.DataColumn("SisyutsuYoteiSakujoBi", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSisyutsuYoteiSakujoBi);
                this.columnSisyutsuYoteiKeijyoKubunDisp = new global::System.Data.DataColumn("SisyutsuYoteiKeijyoKubunDisp", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSisyutsuYoteiKeijyoKubunDisp);
                this.columnHensyuFlg = new global::System.Data.DataColumn("HensyuFlg", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHensyuFlg);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnSisyutsuYoteiID}, true));
                this.columnSisyutsuYoteiID.AutoIncrement = true;
                this.columnSisyutsuYoteiID.AutoIncrementSeed = -1;
                this.columnSisyutsuYoteiID.AutoIncrementStep = -1;
                this.columnSisyutsuYoteiID.AllowDBNull = false;
                this.columnSisyutsuYoteiID.Unique = true;
                this.columnSisyutsuYoteiKeijyoKubun.DefaultValue = ((byte)(0));
                this.columnHensyuFlg.DefaultValue = ((int)(1));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public T_SisyutsuYoteiRow NewT_SisyutsuYoteiRow() {
                return ((T_SisyutsuYoteiRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new T_SisyutsuYoteiRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(T_SisyutsuYoteiRow);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.T_SisyutsuYoteiRowChanged != null)) {
                    this.T_SisyutsuYoteiRowChanged(this, new T_SisyutsuYoteiRowChangeEvent(((T_SisyutsuYoteiRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.T_SisyutsuYoteiRowChanging != null)) {
                    this.T_SisyutsuYoteiRowChanging(this, new T_SisyutsuYoteiRowChangeEvent(((T_SisyutsuYoteiRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.T_SisyutsuYoteiRowDeleted != null)) {
                    this.T_SisyutsuYoteiRowDeleted(this, new T_SisyutsuYoteiRowChangeEvent(((T_SisyutsuYoteiRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.T_SisyutsuYoteiRowDeleting != null)) {
                    this.T_SisyutsuYoteiRowDeleting(this, new T_SisyutsuYoteiRowChangeEvent(((T_SisyutsuYoteiRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveT_SisyutsuYoteiRow(T_SisyutsuYoteiRow row) {
                this.Rows.Remove(row);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public partial class V_SisyutsuCreditDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            private global::System.Data.DataColumn columnSisyutsuGokei;
            private global::System.Data.DataColumn columnCreditHikiotoshiBank;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public V_SisyutsuCreditDataTable() {
                this.TableName = "V_SisyutsuCredit";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SisyutsuGokeiColumn {
                get {
                    return this.columnSisyutsuGokei;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CreditHikiotoshiBankColumn {
                get {
                    return this.columnCreditHikiotoshiBank;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public V_SisyutsuCreditRow this[int index] {
                get {
                    return ((V_SisyutsuCreditRow)(this.Rows[index]));
                }
            }

            public event V_SisyutsuCreditRowChangeEventHandler V_SisyutsuCreditRowChanging;

            public event V_SisyutsuCreditRowChangeEventHandler V_SisyutsuCreditRowChanged;

            public event V_SisyutsuCreditRowChangeEventHandler V_SisyutsuCreditRowDeleting;

            public event V_SisyutsuCreditRowChangeEventHandler V_SisyutsuCreditRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddV_SisyutsuCreditRow(V_SisyutsuCreditRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                V_SisyutsuCreditDataTable cln = ((V_SisyutsuCreditDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new V_SisyutsuCreditDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnSisyutsuGokei = base.Columns["SisyutsuGokei"];
                this.columnCreditHikiotoshiBank = base.Columns["CreditHikiotoshiBank"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnSisyutsuGokei = new global::System.Data.DataColumn("SisyutsuGokei", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSisyutsuGokei);
                this.columnCreditHikiotoshiBank = new global::System.Data.DataColumn("CreditHikiotoshiBank", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCreditHikiotoshiBank);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public V_SisyutsuCreditRow NewV_SisyutsuCreditRow() {
                return ((V_SisyutsuCreditRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new V_SisyutsuCreditRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(V_SisyutsuCreditRow);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.V_SisyutsuCreditRowChanged != null)) {
                    this.V_SisyutsuCreditRowChanged(this, new V_SisyutsuCreditRowChangeEvent(((V_SisyutsuCreditRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.V_SisyutsuCreditRowChanging != null)) {
                    this.V_SisyutsuCreditRowChanging(this, new V_SisyutsuCreditRowChangeEvent(((V_SisyutsuCreditRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.V_SisyutsuCreditRowDeleted != null)) {
                    this.V_SisyutsuCreditRowDeleted(this, new V_SisyutsuCreditRowChangeEvent(((V_SisyutsuCreditRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.V_SisyutsuCreditRowDeleting != null)) {
                    this.V_SisyutsuCreditRowDeleting(this, new V_SisyutsuCreditRowChangeEvent(((V_SisyutsuCreditRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveV_SisyutsuCreditRow(V_SisyutsuCreditRow row) {
                this.Rows.Remove(row);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public partial class V_KakeiboTsukibetsuYosanDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            private global::System.Data.DataColumn columnHimokukubunCode;
            private global::System.Data.DataColumn columnHimokuCode;
            private global::System.Data.DataColumn columnHimokuMei;
            private global::System.Data.DataColumn columnMonth1Yosan;
            private global::System.Data.DataColumn columnMonth2Yosan;
            private global::System.Data.DataColumn columnMonth3Yosan;
            private global::System.Data.DataColumn columnMonth4Yosan;
            private global::System.Data.DataColumn columnMonth5Yosan;
            private global::System.Data.DataColumn columnMonth6Yosan;
            private global::System.Data.DataColumn columnMonth7Yosan;
            private global::System.Data.DataColumn columnMonth8Yosan;
            private global::System.Data.DataColumn columnMonth9Yosan;
            private global::System.Data.DataColumn columnMonth10Yosan;
            private global::System.Data.DataColumn columnMonth11Yosan;
            private global::System.Data.DataColumn columnMonth12Yosan;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public V_KakeiboTsukibetsuYosanDataTable() {
                this.TableName = "V_KakeiboTsukibetsuYosan";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HimokukubunCodeColumn {
                get {
                    return this.columnHimokukubunCode;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HimokuCodeColumn {
                get {
                    return this.columnHimokuCode;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HimokuMeiColumn {
                get {
                    return this.columnHimokuMei;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Month1YosanColumn {
                get {
                    return this.columnMonth1Yosan;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Month2YosanColumn {
                get {
                    return this.columnMonth2Yosan;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Month3YosanColumn {
                get {
                    return this.columnMonth3Yosan;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Month4YosanColumn {
                get {
                    return this.columnMonth4Yosan;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Month5YosanColumn {
                get {
                    return this.columnMonth5Yosan;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Month6YosanColumn {
                get {
                    return this.columnMonth6Yosan;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Month7YosanColumn {
                get {
                    return this.columnMonth7Yosan;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Month8YosanColumn {
                get {
                    return this.columnMonth8Yosan;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Month9YosanColumn {
                get {
                    return this.columnMonth9Yosan;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Month10YosanColumn {
                get {
                    return this.columnMonth10Yosan;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Month11YosanColumn {
                get {
                    return this.columnMonth11Yosan;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Month12YosanColumn {
                get {
                    return this.columnMonth12Yosan;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public V_KakeiboTsukibetsuYosanRow this[int index] {
                get {
                    return ((V_KakeiboTsukibetsuYosanRow)(this.Rows[index]));
                }
            }

            public event V_KakeiboTsukibetsuYosanRowChangeEventHandler V_KakeiboTsukibetsuYosanRowChanging;

            public event V_KakeiboTsukibetsuYosanRowChangeEventHandler V_KakeiboTsukibetsuYosanRowChanged;

            public event V_KakeiboTsukibetsuYosanRowChangeEventHandler V_KakeiboTsukibetsuYosanRowDeleting;

            public event V_KakeiboTsukibetsuYosanRowChangeEventHandler V_KakeiboTsukibetsuYosanRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddV_KakeiboTsukibetsuYosanRow(V_KakeiboTsukibetsuYosanRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                V_KakeiboTsukibetsuYosanDataTable cln = ((V_KakeiboTsukibetsuYosanDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new V_KakeiboTsukibetsuYosanDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnHimokukubunCode = base.Columns["HimokukubunCode"];
                this.columnHimokuCode = base.Columns["HimokuCode"];
                this.columnHimokuMei = base.Columns["HimokuMei"];
                this.columnMonth1Yosan = base.Columns["Month1Yosan"];
                this.columnMonth2Yosan = base.Columns["Month2Yosan"];
                this.columnMonth3Yosan = base.Columns["Month3Yosan"];
                this.columnMonth4Yosan = base.Columns["Month4Yosan"];
                this.columnMonth5Yosan = base.Columns["Month5Yosan"];
                this.columnMonth6Yosan = base.Columns["Month6Yosan"];
                this.columnMonth7Yosan = base.Columns["Month7Yosan"];
                this.columnMonth8Yosan = base.Columns["Month8Yosan"];
                this.columnMonth9Yosan = base.Columns["Month9Yosan"];
                this.columnMonth10Yosan = base.Columns["Month10Yosan"];
                this.columnMonth11Yosan = base.Columns["Month11Yosan"];
                this.columnMonth12Yosan = base.Columns["Month12Yosan"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnHimokukubunCode = new global::System.Data.DataColumn("HimokukubunCode", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHimokukubunCode);
                this.columnHimokuCode = new global::System.Data.DataColumn("HimokuCode", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHimokuCode);
                this.columnHimokuMei = new global::System.Data.DataColumn("HimokuMei", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHimokuMei);
                this.columnMonth1Yosan = new global::System.Data.DataColumn("Month1Yosan", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMonth1Yosan);
                this.columnMonth2Yosan = new global::System.Data.DataColumn("Month2Yosan", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMonth2Yosan);
                this.columnMonth3Yosan = new global::System.Data.DataColumn("Month3Yosan", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMonth3Yosan);
                this.columnMonth4Yosan = new global::System.Data.DataColumn("Month4Yosan", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMonth4Yosan);
                this.columnMonth5Yosan = new global::System.Data.DataColumn("Month5Yosan", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMonth5Yosan);
                this.columnMonth6Yosan = new global::System.Data.DataColumn("Month6Yosan", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMonth6Yosan);
                this.columnMonth7Yosan = new global::System.Data.DataColumn("Month7Yosan", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMonth7Yosan);
                this.columnMonth8Yosan = new global::System.Data.DataColumn("Month8Yosan", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMonth8Yosan);
                this.columnMonth9Yosan = new global::System.Data.DataColumn("Month9Yosan", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMonth9Yosan);
                this.columnMonth10Yosan = new global::System.Data.DataColumn("Month10Yosan", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMonth10Yosan);
                this.columnMonth11Yosan = new global::System.Data.DataColumn("Month11Yosan", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMonth11Yosan);
                this.columnMonth12Yosan = new global::System.Data.DataColumn("Month12Yosan", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMonth12Yosan);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public V_KakeiboTsukibetsuYosanRow NewV_KakeiboTsukibetsuYosanRow() {
                return ((V_KakeiboTsukibetsuYosanRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new V_KakeiboTsukibetsuYosanRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(V_KakeiboTsukibetsuYosanRow);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.V_KakeiboTsukibetsuYosanRowChanged != null)) {
                    this.V_KakeiboTsukibetsuYosanRowChanged(this, new V_KakeiboTsukibetsuYosanRowChangeEvent(((V_KakeiboTsukibetsuYosanRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.V_KakeiboTsukibetsuYosanRowChanging != null)) {
                    this.V_KakeiboTsukibetsuYosanRowChanging(this, new V_KakeiboTsukibetsuYosanRowChangeEvent(((V_KakeiboTsukibetsuYosanRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.V_KakeiboTsukibetsuYosanRowDeleted != null)) {
                    this.V_KakeiboTsukibetsuYosanRowDeleted(this, new V_KakeiboTsukibetsuYosanRowChangeEvent(((V_KakeiboTsukibetsuYosanRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.V_KakeiboTsukibetsuYosanRowDeleting != null)) {
                    this.V_KakeiboTsukibetsuYosanRowDeleting(this, new V_KakeiboTsukibetsuYosanRowChangeEvent(((V_KakeiboTsukibetsuYosanRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveV_KakeiboTsukibetsuYosanRow(V_KakeiboTsukibetsuYosanRow row) {
                this.Rows.Remove(row);
            }
        }
    }
}

#pragma warning restore 1591
