namespace jp.co.alritor.ocr.ykakeibo {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class HousekeepingBookDataSet : global::System.Data.DataSet {

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class DailyExpenseGroupRow : global::System.Data.DataRow {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWednesdayNull() {
                this[this.tableDailyExpenseGroup.WednesdayColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public  bool IsThursdayNull() {
                return this.IsNull(this.tableDailyExpenseGroup.ThursdayColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetThursdayNull() {
                this[this.tableDailyExpenseGroup.ThursdayColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public  bool IsFridayNull() {
                return this.IsNull(this.tableDailyExpenseGroup.FridayColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFridayNull() {
                this[this.tableDailyExpenseGroup.FridayColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public  bool IsSaturdayNull() {
                return this.IsNull(this.tableDailyExpenseGroup.SaturdayColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSaturdayNull() {
                this[this.tableDailyExpenseGroup.SaturdayColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public  bool IsWeeklyNull() {
                return this.IsNull(this.tableDailyExpenseGroup.WeeklyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWeeklyNull() {
                this[this.tableDailyExpenseGroup.WeeklyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DailyExpenseItemRow[] GetDailyExpenseItemRows() {
                return ((DailyExpenseItemRow[])(this.GetChildRows(this.Table.ChildRelations["DailyExpenseGroup_DailyExpenseItem"])));
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class DailyExpenseItemRow : global::System.Data.DataRow {
            
            private DailyExpenseItemDataTable tableDailyExpenseItem;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DailyExpenseItemRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableDailyExpenseItem = ((DailyExpenseItemDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CategoryCode {
                get {
                    try {
                        return ((int)(this[this.tableDailyExpenseItem.CategoryCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'DailyExpenseItem\' にある列 \'CategoryCode\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableDailyExpenseItem.CategoryCodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string GroupName {
                get {
                    try {
                        return ((string)(this[this.tableDailyExpenseItem.GroupNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'DailyExpenseItem\' にある列 \'GroupName\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableDailyExpenseItem.GroupNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ItemName {
                get {
                    try {
                        return ((string)(this[this.tableDailyExpenseItem.ItemNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'DailyExpenseItem\' にある列 \'ItemName\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableDailyExpenseItem.ItemNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime FirstDay {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableDailyExpenseItem.FirstDayColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'DailyExpenseItem\' にある列 \'FirstDay\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableDailyExpenseItem.FirstDayColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Sunday {
                get {
                    try {
                        return ((int)(this[this.tableDailyExpenseItem.SundayColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'DailyExpenseItem\' にある列 \'Sunday\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableDailyExpenseItem.SundayColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Monday {
                get {
                    try {
                        return ((int)(this[this.tableDailyExpenseItem.MondayColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'DailyExpenseItem\' にある列 \'Monday\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableDailyExpenseItem.MondayColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Tuesday {
                get {
                    try {
                        return ((int)(this[this.tableDailyExpenseItem.TuesdayColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'DailyExpenseItem\' にある列 \'Tuesday\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableDailyExpenseItem.TuesdayColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Wednesday {
                get {
                    try {
                        return ((int)(this[this.tableDailyExpenseItem.WednesdayColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'DailyExpenseItem\' にある列 \'Wednesday\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableDailyExpenseItem.WednesdayColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Thursday {
                get {
                    try {
                        return ((int)(this[this.tableDailyExpenseItem.ThursdayColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'DailyExpenseItem\' にある列 \'Thursday\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableDailyExpenseItem.ThursdayColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Friday {
                get {
                    try {
                        return ((int)(this[this.tableDailyExpenseItem.FridayColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'DailyExpenseItem\' にある列 \'Friday\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableDailyExpenseItem.FridayColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Saturday {
                get {
                    try {
                        return ((int)(this[this.tableDailyExpenseItem.SaturdayColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'DailyExpenseItem\' にある列 \'Saturday\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableDailyExpenseItem.SaturdayColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Weekly {
                get {
                    try {
                        return ((int)(this[this.tableDailyExpenseItem.WeeklyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'DailyExpenseItem\' にある列 \'Weekly\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableDailyExpenseItem.WeeklyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DailyExpenseGroupRow DailyExpenseGroupRowParent {
                get {
                    return ((DailyExpenseGroupRow)(this.GetParentRow(this.Table.ParentRelations["DailyExpenseGroup_DailyExpenseItem"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["DailyExpenseGroup_DailyExpenseItem"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCategoryCodeNull() {
                return this.IsNull(this.tableDailyExpenseItem.CategoryCodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCategoryCodeNull() {
                this[this.tableDailyExpenseItem.CategoryCodeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGroupNameNull() {
                return this.IsNull(this.tableDailyExpenseItem.GroupNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGroupNameNull() {
                this[this.tableDailyExpenseItem.GroupNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsItemNameNull() {
                return this.IsNull(this.tableDailyExpenseItem.ItemNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetItemNameNull() {
                this[this.tableDailyExpenseItem.ItemNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFirstDayNull() {
                return this.IsNull(this.tableDailyExpenseItem.FirstDayColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFirstDayNull() {
                this[this.tableDailyExpenseItem.FirstDayColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSundayNull() {
                return this.IsNull(this.tableDailyExpenseItem.SundayColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSundayNull() {
                this[this.tableDailyExpenseItem.SundayColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMondayNull() {
                return this.IsNull(this.tableDailyExpenseItem.MondayColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMondayNull() {
                this[this.tableDailyExpenseItem.MondayColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTuesdayNull() {
                return this.IsNull(this.tableDailyExpenseItem.TuesdayColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTuesdayNull() {
                this[this.tableDailyExpenseItem.TuesdayColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWednesdayNull() {
                return this.IsNull(this.tableDailyExpenseItem.WednesdayColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWednesdayNull() {
                this[this.tableDailyExpenseItem.WednesdayColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsThursdayNull() {
                return this.IsNull(this.tableDailyExpenseItem.ThursdayColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetThursdayNull() {
                this[this.tableDailyExpenseItem.ThursdayColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFridayNull() {
                return this.IsNull(this.tableDailyExpenseItem.FridayColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFridayNull() {
                this[this.tableDailyExpenseItem.FridayColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSaturdayNull() {
                return this.IsNull(this.tableDailyExpenseItem.SaturdayColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSaturdayNull() {
                this[this.tableDailyExpenseItem.SaturdayColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWeeklyNull() {
                return this.IsNull(this.tableDailyExpenseItem.WeeklyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWeeklyNull() {
                this[this.tableDailyExpenseItem.WeeklyColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class InputTypeRow : global::System.Data.DataRow {
            
            private InputTypeDataTable tableInputType;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal InputTypeRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableInputType = ((InputTypeDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Code {
                get {
                    return ((int)(this[this.tableInputType.CodeColumn]));
                }
                set {
                    this[this.tableInputType.CodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name {
                get {
                    try {
                        return ((string)(this[this.tableInputType.NameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'InputType\' にある列 \'Name\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableInputType.NameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int OrderNo {
                get {
                    try {
                        return ((int)(this[this.tableInputType.OrderNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'InputType\' にある列 \'OrderNo\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableInputType.OrderNoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNameNull() {
                return this.IsNull(this.tableInputType.NameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNameNull() {
                this[this.tableInputType.NameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOrderNoNull() {
                return this.IsNull(this.tableInputType.OrderNoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOrderNoNull() {
                this[this.tableInputType.OrderNoColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class MonthlyExpenseGroupRow : global::System.Data.DataRow {
            
            private MonthlyExpenseGroupDataTable tableMonthlyExpenseGroup;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal MonthlyExpenseGroupRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableMonthlyExpenseGroup = ((MonthlyExpenseGroupDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CategoryCode {
                get {
                    try {
                        return ((int)(this[this.tableMonthlyExpenseGroup.CategoryCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'MonthlyExpenseGroup\' にある列 \'CategoryCode\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableMonthlyExpenseGroup.CategoryCodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string GroupName {
                get {
                    try {
                        return ((string)(this[this.tableMonthlyExpenseGroup.GroupNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'MonthlyExpenseGroup\' にある列 \'GroupName\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableMonthlyExpenseGroup.GroupNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Year {
                get {
                    try {
                        return ((int)(this[this.tableMonthlyExpenseGroup.YearColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'MonthlyExpenseGroup\' にある列 \'Year\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableMonthlyExpenseGroup.YearColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int January {
                get {
                    try {
                        return ((int)(this[this.tableMonthlyExpenseGroup.JanuaryColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'MonthlyExpenseGroup\' にある列 \'January\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableMonthlyExpenseGroup.JanuaryColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int February {
                get {
                    try {
                        return ((int)(this[this.tableMonthlyExpenseGroup.FebruaryColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'MonthlyExpenseGroup\' にある列 \'February\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableMonthlyExpenseGroup.FebruaryColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int March {
                get {
                    try {
                        return ((int)(this[this.tableMonthlyExpenseGroup.MarchColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'MonthlyExpenseGroup\' にある列 \'March\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableMonthlyExpenseGroup.MarchColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int April {
                get {
                    try {
                        return ((int)(this[this.tableMonthlyExpenseGroup.AprilColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'MonthlyExpenseGroup\' にある列 \'April\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableMonthlyExpenseGroup.AprilColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int May {
                get {
                    try {
                        return ((int)(this[this.tableMonthlyExpenseGroup.MayColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'MonthlyExpenseGroup\' にある列 \'May\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableMonthlyExpenseGroup.MayColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int June {
                get {
                    try {
                        return ((int)(this[this.tableMonthlyExpenseGroup.JuneColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'MonthlyExpenseGroup\' にある列 \'June\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableMonthlyExpenseGroup.JuneColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int July {
                get {
                    try {
                        return ((int)(this[this.tableMonthlyExpenseGroup.JulyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'MonthlyExpenseGroup\' にある列 \'July\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableMonthlyExpenseGroup.JulyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int August {
                get {
                    try {
                        return ((int)(this[this.tableMonthlyExpenseGroup.AugustColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'MonthlyExpenseGroup\' にある列 \'August\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableMonthlyExpenseGroup.AugustColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int September {
                get {
                    try {
                        return ((int)(this[this.tableMonthlyExpenseGroup.SeptemberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'MonthlyExpenseGroup\' にある列 \'September\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableMonthlyExpenseGroup.SeptemberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int October {
                get {
                    try {
                        return ((int)(this[this.tableMonthlyExpenseGroup.OctoberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'MonthlyExpenseGroup\' にある列 \'October\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableMonthlyExpenseGroup.OctoberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int November {
                get {
                    try {
                        return ((int)(this[this.tableMonthlyExpenseGroup.NovemberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'MonthlyExpenseGroup\' にある列 \'November\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableMonthlyExpenseGroup.NovemberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int December {
                get {
                    try {
                        return ((int)(this[this.tableMonthlyExpenseGroup.DecemberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'MonthlyExpenseGroup\' にある列 \'December\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableMonthlyExpenseGroup.DecemberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Yearly {
                get {
                    try {
                        return ((int)(this[this.tableMonthlyExpenseGroup.YearlyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'MonthlyExpenseGroup\' にある列 \'Yearly\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableMonthlyExpenseGroup.YearlyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCategoryCodeNull() {
                return this.IsNull(this.tableMonthlyExpenseGroup.CategoryCodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCategoryCodeNull() {
                this[this.tableMonthlyExpenseGroup.CategoryCodeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGroupNameNull() {
                return this.IsNull(this.tableMonthlyExpenseGroup.GroupNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGroupNameNull() {
                this[this.tableMonthlyExpenseGroup.GroupNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsYearNull() {
                return this.IsNull(this.tableMonthlyExpenseGroup.YearColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetYearNull() {
                this[this.tableMonthlyExpenseGroup.YearColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsJanuaryNull() {
                return this.IsNull(this.tableMonthlyExpenseGroup.JanuaryColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetJanuaryNull() {
                this[this.tableMonthlyExpenseGroup.JanuaryColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFebruaryNull() {
                return this.IsNull(this.tableMonthlyExpenseGroup.FebruaryColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFebruaryNull() {
                this[this.tableMonthlyExpenseGroup.FebruaryColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMarchNull() {
                return this.IsNull(this.tableMonthlyExpenseGroup.MarchColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMarchNull() {
                this[this.tableMonthlyExpenseGroup.MarchColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAprilNull() {
                return this.IsNull(this.tableMonthlyExpenseGroup.AprilColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAprilNull() {
                this[this.tableMonthlyExpenseGroup.AprilColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMayNull() {
                return this.IsNull(this.tableMonthlyExpenseGroup.MayColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMayNull() {
                this[this.tableMonthlyExpenseGroup.MayColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsJuneNull() {
                return this.IsNull(this.tableMonthlyExpenseGroup.JuneColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetJuneNull() {
                this[this.tableMonthlyExpenseGroup.JuneColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsJulyNull() {
                return this.IsNull(this.tableMonthlyExpenseGroup.JulyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetJulyNull() {
                this[this.tableMonthlyExpenseGroup.JulyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAugustNull() {
                return this.IsNull(this.tableMonthlyExpenseGroup.AugustColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAugustNull() {
                this[this.tableMonthlyExpenseGroup.AugustColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSeptemberNull() {
                return this.IsNull(this.tableMonthlyExpenseGroup.SeptemberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSeptemberNull() {
                this[this.tableMonthlyExpenseGroup.SeptemberColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOctoberNull() {
                return this.IsNull(this.tableMonthlyExpenseGroup.OctoberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOctoberNull() {
                this[this.tableMonthlyExpenseGroup.OctoberColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNovemberNull() {
                return this.IsNull(this.tableMonthlyExpenseGroup.NovemberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNovemberNull() {
                this[this.tableMonthlyExpenseGroup.NovemberColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDecemberNull() {
                return this.IsNull(this.tableMonthlyExpenseGroup.DecemberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDecemberNull() {
                this[this.tableMonthlyExpenseGroup.DecemberColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsYearlyNull() {
                return this.IsNull(this.tableMonthlyExpenseGroup.YearlyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetYearlyNull() {
                this[this.tableMonthlyExpenseGroup.YearlyColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class BudgetingGroupRow : global::System.Data.DataRow {
            
            private BudgetingGroupDataTable tableBudgetingGroup;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal BudgetingGroupRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableBudgetingGroup = ((BudgetingGroupDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CategoryCode {
                get {
                    try {
                        return ((int)(this[this.tableBudgetingGroup.CategoryCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'BudgetingGroup\' にある列 \'CategoryCode\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableBudgetingGroup.CategoryCodeColumn] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
