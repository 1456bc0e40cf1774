#pragma warning disable 1591

namespace jp.co.alritor.ocr.ykakeibo {
    
    
    public partial class HousekeepingBookDataSet : global::System.Data.DataSet {

        private ReceiptDataTable tableReceipt;
        private ReceiptDetailDataTable tableReceiptDetail;
        private ExpenseGroupDataTable tableExpenseGroup;
        private ExpenseItemDataTable tableExpenseItem;
        private DailyExpenseGroupDataTable tableDailyExpenseGroup;
        private DailyExpenseItemDataTable tableDailyExpenseItem;
        private InputTypeDataTable tableInputType;
        private MonthlyExpenseGroupDataTable tableMonthlyExpenseGroup;
        private BudgetingGroupDataTable tableBudgetingGroup;
        private RegularExpenseDataTable tableRegularExpense;

        private global::System.Data.DataRelation relationReceipt_ReceiptDetail;
        private global::System.Data.DataRelation relationExpenseGroup_ExpenseItem;
        private global::System.Data.DataRelation relationDailyExpenseGroup_DailyExpenseItem;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public HousekeepingBookDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        private void InitClass() {
            this.DataSetName = "HousekeepingBookDataSet";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/HousekeepingBookDataSet.xsd";
            this.EnforceConstraints = true;
            this.tableReceipt = new ReceiptDataTable();
            base.Tables.Add(this.tableReceipt);
            this.tableReceiptDetail = new ReceiptDetailDataTable();
            base.Tables.Add(this.tableReceiptDetail);
            this.tableExpenseGroup = new ExpenseGroupDataTable();
            base.Tables.Add(this.tableExpenseGroup);
            this.tableExpenseItem = new ExpenseItemDataTable();
            base.Tables.Add(this.tableExpenseItem);
            this.tableDailyExpenseGroup = new DailyExpenseGroupDataTable();
            base.Tables.Add(this.tableDailyExpenseGroup);
            this.tableDailyExpenseItem = new DailyExpenseItemDataTable();
            base.Tables.Add(this.tableDailyExpenseItem);
            this.tableInputType = new InputTypeDataTable();
            base.Tables.Add(this.tableInputType);
            this.tableMonthlyExpenseGroup = new MonthlyExpenseGroupDataTable();
            base.Tables.Add(this.tableMonthlyExpenseGroup);
            this.tableBudgetingGroup = new BudgetingGroupDataTable();
            base.Tables.Add(this.tableBudgetingGroup);
            this.tableRegularExpense = new RegularExpenseDataTable();
            base.Tables.Add(this.tableRegularExpense);
            this.relationReceipt_ReceiptDetail = new global::System.Data.DataRelation("Receipt_ReceiptDetail", new global::System.Data.DataColumn[] {
                        this.tableReceipt.ReceiptIdColumn}, new global::System.Data.DataColumn[] {
                        this.tableReceiptDetail.ReceiptIdColumn}, false);
            this.Relations.Add(this.relationReceipt_ReceiptDetail);
            this.relationExpenseGroup_ExpenseItem = new global::System.Data.DataRelation("ExpenseGroup_ExpenseItem", new global::System.Data.DataColumn[] {
                        this.tableExpenseGroup.GroupCodeColumn}, new global::System.Data.DataColumn[] {
                        this.tableExpenseItem.GroupCodeColumn}, false);
            this.Relations.Add(this.relationExpenseGroup_ExpenseItem);
            this.relationDailyExpenseGroup_DailyExpenseItem = new global::System.Data.DataRelation("DailyExpenseGroup_DailyExpenseItem", new global::System.Data.DataColumn[] {
                        this.tableDailyExpenseGroup.CategoryCodeColumn}, new global::System.Data.DataColumn[] {
                        this.tableDailyExpenseItem.CategoryCodeColumn}, false);
            this.Relations.Add(this.relationDailyExpenseGroup_DailyExpenseItem);
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class ReceiptRow : global::System.Data.DataRow {

            private ReceiptDataTable tableReceipt;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ReceiptRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableReceipt = ((ReceiptDataTable)(this.Table));
            }
        }
    }
}

#pragma warning restore 1591
