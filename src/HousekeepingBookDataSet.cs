/*
 * Defines typed rows, row-change event arguments and handler delegates for a DataSet whose tables
 * include BudgetingGroup, RegularExpense, Receipt and related expense tables. Each typed row
 * property reads or writes one cell through a column object held by the row's owning table. Each
 * getter casts the raw cell value and turns the InvalidCastException from a DBNull cell into a
 * StrongTypingException, so callers should check the matching Is...Null method before reading a
 * column that may be empty. Set...Null methods put DBNull back into a cell. Each event-argument
 * class pairs one typed row with the DataRowAction that happened to it, and each delegate gives
 * handlers that pair in typed form.
 */
namespace jp.co.alritor.ocr.ykakeibo {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class HousekeepingBookDataSet : global::System.Data.DataSet {
		/// <summary>
		///Represents strongly named DataRow class.
		///</summary>
		public partial class BudgetingGroupRow : global::System.Data.DataRow {
			
			/// <summary>
			/// Every property of BudgetingGroupRow reaches its cell through a column object on
			/// tableBudgetingGroup, the owning table, rather than by column name. GroupName is read
			/// as text: the cast accepts any string, including an empty one, and fails only when
			/// the cell holds DBNull or a non-string value.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string GroupName {
				get {
					try {
						// Casting DBNull.Value to string raises InvalidCastException, and the
						// catch below converts it. Calling IsGroupNameNull first avoids the
						// exception entirely.
						return ((string)(this[this.tableBudgetingGroup.GroupNameColumn]));
					}
					catch (global::System.InvalidCastException e) {
						// The message names the table and column and says the value is DBNull. The
						// caught cast exception is passed on as the inner exception, so its stack
						// stays available for diagnosis.
						throw new global::System.Data.StrongTypingException("テーブル \'BudgetingGroup\' にある列 \'GroupName\' の値は DBNull です。", e);
					}
				}
				set {
					// The value goes straight into the row's cell. The DataTable then applies the
					// column's type and constraint rules, and the row's version and state change
					// as in any DataRow edit.
					this[this.tableBudgetingGroup.GroupNameColumn] = value;
				}
			}

			/// <summary>
			/// An int cast from object is an unboxing conversion. It succeeds only when the cell
			/// holds a boxed Int32, so DBNull, or any other boxed numeric type, raises
			/// InvalidCastException here.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public int PreviousBudget {
				get {
					try {
						return ((int)(this[this.tableBudgetingGroup.PreviousBudgetColumn]));
					}
					catch (global::System.InvalidCastException e) {
						// Same conversion as the other getters: the DBNull case reaches callers as
						// StrongTypingException, never as a bare cast error.
						throw new global::System.Data.StrongTypingException("テーブル \'BudgetingGroup\' にある列 \'PreviousBudget\' の値は DBNull です。", e);
					}
				}
				set {
					// The int is boxed into the cell. For example, setting PreviousBudget = 50000
					// makes IsPreviousBudgetNull() return false, and the getter returns 50000
					// until the cell is written again or set to null.
					this[this.tableBudgetingGroup.PreviousBudgetColumn] = value;
				}
			}

			/// <summary>
			/// PreviousResult follows the same read pattern as PreviousBudget: unbox to int, and
			/// report an empty cell as StrongTypingException.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public int PreviousResult {
				get {
					try {
						return ((int)(this[this.tableBudgetingGroup.PreviousResultColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("テーブル \'BudgetingGroup\' にある列 \'PreviousResult\' の値は DBNull です。", e);
					}
				}
				set {
					this[this.tableBudgetingGroup.PreviousResultColumn] = value;
				}
			}

			/// <summary>
			/// PreviousBalance is a separate stored cell. Nothing in this row class computes it
			/// from PreviousBudget or PreviousResult, so any relation among the three is kept by
			/// whatever code writes them.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public int PreviousBalance {
				get {
					try {
						return ((int)(this[this.tableBudgetingGroup.PreviousBalanceColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("テーブル \'BudgetingGroup\' にある列 \'PreviousBalance\' の値は DBNull です。", e);
					}
				}
				set {
					this[this.tableBudgetingGroup.PreviousBalanceColumn] = value;
				}
			}

			/// <summary>
			/// The Present columns mirror the Previous ones as independent int cells. Copying or
			/// rolling values from Present to Previous is not done by this class.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public int PresentBudget {
				get {
					try {
						return ((int)(this[this.tableBudgetingGroup.PresentBudgetColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("テーブル \'BudgetingGroup\' にある列 \'PresentBudget\' の値は DBNull です。", e);
					}
				}
				set {
					this[this.tableBudgetingGroup.PresentBudgetColumn] = value;
				}
			}
			
			/// <summary>
			/// PresentResult uses the same guarded unboxing. An empty cell must be tested with
			/// IsPresentResultNull rather than caught, to avoid the cost of an exception.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public int PresentResult {
				get {
					try {
						return ((int)(this[this.tableBudgetingGroup.PresentResultColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("テーブル \'BudgetingGroup\' にある列 \'PresentResult\' の値は DBNull です。", e);
					}
				}
				set {
					this[this.tableBudgetingGroup.PresentResultColumn] = value;
				}
			}
			
			/// <summary>
			/// PresentBalance, like the other Present values, is limited to the Int32 range. A
			/// total outside it cannot be stored through this property.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public int PresentBalance {
				get {
					try {
						return ((int)(this[this.tableBudgetingGroup.PresentBalanceColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("テーブル \'BudgetingGroup\' にある列 \'PresentBalance\' の値は DBNull です。", e);
					}
				}
				set {
					this[this.tableBudgetingGroup.PresentBalanceColumn] = value;
				}
			}
			
			/// <summary>
			/// The Is...Null checks call DataRow.IsNull with the column object, which tests the
			/// cell without casting it. They never throw for DBNull, which makes them the guard to
			/// use before any typed getter. CategoryCode has only these null helpers in this class.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsCategoryCodeNull() {
				return this.IsNull(this.tableBudgetingGroup.CategoryCodeColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetCategoryCodeNull() {
				// Convert.DBNull is the same object as DBNull.Value, so this marks the cell empty.
				// If the column disallows nulls, the DataRow rejects the assignment with an
				// exception instead of storing it.
				this[this.tableBudgetingGroup.CategoryCodeColumn] = global::System.Convert.DBNull;
			}
			
			/// <summary>
			/// After SetGroupNameNull, this returns true and the GroupName getter throws until a
			/// string is assigned again.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsGroupNameNull() {
				return this.IsNull(this.tableBudgetingGroup.GroupNameColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetGroupNameNull() {
				this[this.tableBudgetingGroup.GroupNameColumn] = global::System.Convert.DBNull;
			}
			
			/// <summary>
			/// Trace: after SetPreviousBudgetNull(), IsPreviousBudgetNull() is true; after
			/// PreviousBudget = 0, it is false, because zero is a stored value and not an empty
			/// cell.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsPreviousBudgetNull() {
				return this.IsNull(this.tableBudgetingGroup.PreviousBudgetColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetPreviousBudgetNull() {
				this[this.tableBudgetingGroup.PreviousBudgetColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsPreviousResultNull() {
				return this.IsNull(this.tableBudgetingGroup.PreviousResultColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetPreviousResultNull() {
				this[this.tableBudgetingGroup.PreviousResultColumn] = global::System.Convert.DBNull;
			}
			
			/// <summary>
			/// The null test and the null setter work as a pair for each column. The getter alone
			/// cannot tell an empty cell apart from a failed cast, since both surface as
			/// StrongTypingException.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsPreviousBalanceNull() {
				return this.IsNull(this.tableBudgetingGroup.PreviousBalanceColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetPreviousBalanceNull() {
				this[this.tableBudgetingGroup.PreviousBalanceColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsPresentBudgetNull() {
				return this.IsNull(this.tableBudgetingGroup.PresentBudgetColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetPresentBudgetNull() {
				this[this.tableBudgetingGroup.PresentBudgetColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsPresentResultNull() {
				return this.IsNull(this.tableBudgetingGroup.PresentResultColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetPresentResultNull() {
				this[this.tableBudgetingGroup.PresentResultColumn] = global::System.Convert.DBNull;
			}
			
			/// <summary>
			/// The last of the BudgetingGroupRow null pairs. Every int column shown here has one,
			/// so each can be left empty and tested safely.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsPresentBalanceNull() {
				return this.IsNull(this.tableBudgetingGroup.PresentBalanceColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetPresentBalanceNull() {
				this[this.tableBudgetingGroup.PresentBalanceColumn] = global::System.Convert.DBNull;
			}
		}

		/// <summary>
		///Represents strongly named DataRow class.
		///</summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
		public partial class RegularExpenseRow : global::System.Data.DataRow {
			
			/// <summary>
			/// The owning table, cached with its RegularExpenseDataTable type so each property can
			/// reach its column objects without casting Table again on every access.
			/// </summary>
			private RegularExpenseDataTable tableRegularExpense;
			
			/// <summary>
			/// The constructor is internal, so code outside the assembly cannot call it; rows come
			/// from the table machinery, which supplies the DataRowBuilder. The cast assumes the
			/// builder's table is a RegularExpenseDataTable and throws InvalidCastException
			/// otherwise.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal RegularExpenseRow(global::System.Data.DataRowBuilder rb) : 
					base(rb) {
				this.tableRegularExpense = ((RegularExpenseDataTable)(this.Table));
			}
			
			/// <summary>
			/// RegularExpenseId is read by unboxing like every int column. Its null helpers further
			/// down show that even this column can be left empty and tested.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public int RegularExpenseId {
				get {
					try {
						return ((int)(this[this.tableRegularExpense.RegularExpenseIdColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("テーブル \'RegularExpense\' にある列 \'RegularExpenseId\' の値は DBNull です。", e);
					}
				}
				set {
					this[this.tableRegularExpense.RegularExpenseIdColumn] = value;
				}
			}
			
			/// <summary>
			/// GroupCode and ItemCode are plain int cells on this row. The row class itself
			/// enforces no link between them and any other table.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public int GroupCode {
				get {
					try {
						return ((int)(this[this.tableRegularExpense.GroupCodeColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("テーブル \'RegularExpense\' にある列 \'GroupCode\' の値は DBNull です。", e);
					}
				}
				set {
					this[this.tableRegularExpense.GroupCodeColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public int ItemCode {
				get {
					try {
						return ((int)(this[this.tableRegularExpense.ItemCodeColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("テーブル \'RegularExpense\' にある列 \'ItemCode\' の値は DBNull です。", e);
					}
				}
				set {
					this[this.tableRegularExpense.ItemCodeColumn] = value;
				}
			}
			
			/// <summary>
			/// Name is read as text. An empty string counts as a stored value; only DBNull makes
			/// IsNameNull true.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string Name {
				get {
					try {
						return ((string)(this[this.tableRegularExpense.NameColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("テーブル \'RegularExpense\' にある列 \'Name\' の値は DBNull です。", e);
					}
				}
				set {
					this[this.tableRegularExpense.NameColumn] = value;
				}
			}
			
			/// <summary>
			/// Price is an Int32. Assigning a value outside that range fails at the caller's own
			/// conversion before this setter is reached.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public int Price {
				get {
					try {
						return ((int)(this[this.tableRegularExpense.PriceColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("テーブル \'RegularExpense\' にある列 \'Price\' の値は DBNull です。", e);
					}
				}
				set {
					this[this.tableRegularExpense.PriceColumn] = value;
				}
			}
			
			/// <summary>
			/// PaymentDay and PaymentMonth are stored as strings, so the row applies no numeric
			/// range check. Any text is accepted, and turning it into a day or month is left to
			/// callers.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string PaymentDay {
				get {
					try {
						return ((string)(this[this.tableRegularExpense.PaymentDayColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("テーブル \'RegularExpense\' にある列 \'PaymentDay\' の値は DBNull です。", e);
					}
				}
				set {
					this[this.tableRegularExpense.PaymentDayColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string PaymentMonth {
				get {
					try {
						return ((string)(this[this.tableRegularExpense.PaymentMonthColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("テーブル \'RegularExpense\' にある列 \'PaymentMonth\' の値は DBNull です。", e);
					}
				}
				set {
					this[this.tableRegularExpense.PaymentMonthColumn] = value;
				}
			}
			
			/// <summary>
			/// AccountName is plain text, with no validation or lookup against any account list in
			/// this class.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string AccountName {
				get {
					try {
						return ((string)(this[this.tableRegularExpense.AccountNameColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("テーブル \'RegularExpense\' にある列 \'AccountName\' の値は DBNull です。", e);
					}
				}
				set {
					this[this.tableRegularExpense.AccountNameColumn] = value;
				}
			}
			
			/// <summary>
			/// Returns true when the RegularExpenseId cell is DBNull, which lets a caller test for
			/// a missing id before reading it.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsRegularExpenseIdNull() {
				return this.IsNull(this.tableRegularExpense.RegularExpenseIdColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetRegularExpenseIdNull() {
				this[this.tableRegularExpense.RegularExpenseIdColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsGroupCodeNull() {
				return this.IsNull(this.tableRegularExpense.GroupCodeColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetGroupCodeNull() {
				this[this.tableRegularExpense.GroupCodeColumn] = global::System.Convert.DBNull;
			}
			
			/// <summary>
			/// ItemCode can be empty independently of GroupCode; each has its own null test and
			/// setter.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsItemCodeNull() {
				return this.IsNull(this.tableRegularExpense.ItemCodeColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetItemCodeNull() {
				this[this.tableRegularExpense.ItemCodeColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsNameNull() {
				return this.IsNull(this.tableRegularExpense.NameColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetNameNull() {
				this[this.tableRegularExpense.NameColumn] = global::System.Convert.DBNull;
			}
			
			/// <summary>
			/// Checking IsPriceNull before reading Price keeps a missing amount from turning into a
			/// StrongTypingException during totals.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsPriceNull() {
				return this.IsNull(this.tableRegularExpense.PriceColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetPriceNull() {
				this[this.tableRegularExpense.PriceColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsPaymentDayNull() {
				return this.IsNull(this.tableRegularExpense.PaymentDayColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetPaymentDayNull() {
				this[this.tableRegularExpense.PaymentDayColumn] = global::System.Convert.DBNull;
			}
			
			/// <summary>
			/// A null PaymentMonth and an empty-string PaymentMonth differ: only the first makes
			/// this return true.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsPaymentMonthNull() {
				return this.IsNull(this.tableRegularExpense.PaymentMonthColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetPaymentMonthNull() {
				this[this.tableRegularExpense.PaymentMonthColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsAccountNameNull() {
				return this.IsNull(this.tableRegularExpense.AccountNameColumn);
			}
			
			/// <summary>
			/// Clears AccountName back to DBNull; after this call the AccountName getter throws
			/// until a new string is assigned.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetAccountNameNull() {
				this[this.tableRegularExpense.AccountNameColumn] = global::System.Convert.DBNull;
			}
		}

		/// <summary>
		///Row event argument class
		///</summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
		public class ReceiptRowChangeEvent : global::System.EventArgs {
			
			/// <summary>
			/// The row whose change raised the event. It is stored as given, so Row returns exactly
			/// what the constructor received, even null.
			/// </summary>
			private ReceiptRow eventRow;
			
			/// <summary>
			/// The DataRowAction value tells handlers what happened to the row, such as Add,
			/// Change, Delete or Commit.
			/// </summary>
			private global::System.Data.DataRowAction eventAction;
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public ReceiptRowChangeEvent(ReceiptRow row, global::System.Data.DataRowAction action) {
				this.eventRow = row;
				this.eventAction = action;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public ReceiptRow Row {
				get {
					return this.eventRow;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataRowAction Action {
				get {
					return this.eventAction;
				}
			}
		}
		
		/// <summary>
		///Row event argument class
		///</summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
		public class ReceiptDetailRowChangeEvent : global::System.EventArgs {
			
			/// <summary>
			/// Holds the ReceiptDetailRow affected by the change, under the same read-only pattern
			/// as the other event-argument classes.
			/// </summary>
			private ReceiptDetailRow eventRow;
			
			private global::System.Data.DataRowAction eventAction;
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public ReceiptDetailRowChangeEvent(ReceiptDetailRow row, global::System.Data.DataRowAction action) {
				this.eventRow = row;
				this.eventAction = action;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public ReceiptDetailRow Row {
				get {
					return this.eventRow;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataRowAction Action {
				get {
					return this.eventAction;
				}
			}
		}
		
		/// <summary>
		///Row event argument class
		///</summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
		public class ExpenseGroupRowChangeEvent : global::System.EventArgs {
			
			/// <summary>
			/// ExpenseGroupRow notifications carry the typed row, so handlers need no cast from
			/// DataRow.
			/// </summary>
			private ExpenseGroupRow eventRow;
			
			private global::System.Data.DataRowAction eventAction;
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public ExpenseGroupRowChangeEvent(ExpenseGroupRow row, global::System.Data.DataRowAction action) {
				this.eventRow = row;
				this.eventAction = action;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public ExpenseGroupRow Row {
				get {
					return this.eventRow;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataRowAction Action {
				get {
					return this.eventAction;
				}
			}
		}
		
		/// <summary>
		///Row event argument class
		///</summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
		public class ExpenseItemRowChangeEvent : global::System.EventArgs {
			
			/// <summary>
			/// Typed row reference for ExpenseItemRow change notifications.
			/// </summary>
			private ExpenseItemRow eventRow;
			
			private global::System.Data.DataRowAction eventAction;
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public ExpenseItemRowChangeEvent(ExpenseItemRow row, global::System.Data.DataRowAction action) {
				this.eventRow = row;
				this.eventAction = action;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public ExpenseItemRow Row {
				get {
					return this.eventRow;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataRowAction Action {
				get {
					return this.eventAction;
				}
			}
		}
		
		/// <summary>
		///Row event argument class
		///</summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
		public class DailyExpenseGroupRowChangeEvent : global::System.EventArgs {
			
			/// <summary>
			/// Typed row reference for DailyExpenseGroupRow change notifications.
			/// </summary>
			private DailyExpenseGroupRow eventRow;
			
			private global::System.Data.DataRowAction eventAction;
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public DailyExpenseGroupRowChangeEvent(DailyExpenseGroupRow row, global::System.Data.DataRowAction action) {
				this.eventRow = row;
				this.eventAction = action;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public DailyExpenseGroupRow Row {
				get {
					return this.eventRow;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataRowAction Action {
				get {
					return this.eventAction;
				}
			}
		}
		
		/// <summary>
		///Row event argument class
		///</summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
		public class DailyExpenseItemRowChangeEvent : global::System.EventArgs {
			
			/// <summary>
			/// Typed row reference for DailyExpenseItemRow change notifications.
			/// </summary>
			private DailyExpenseItemRow eventRow;
			
			private global::System.Data.DataRowAction eventAction;
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public DailyExpenseItemRowChangeEvent(DailyExpenseItemRow row, global::System.Data.DataRowAction action) {
				this.eventRow = row;
				this.eventAction = action;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public DailyExpenseItemRow Row {
				get {
					return this.eventRow;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataRowAction Action {
				get {
					return this.eventAction;
				}
			}
		}
		
		/// <summary>
		///Row event argument class
		///</summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
		public class InputTypeRowChangeEvent : global::System.EventArgs {
			
			/// <summary>
			/// Typed row reference for InputTypeRow change notifications.
			/// </summary>
			private InputTypeRow eventRow;
			
			private global::System.Data.DataRowAction eventAction;
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public InputTypeRowChangeEvent(InputTypeRow row, global::System.Data.DataRowAction action) {
				this.eventRow = row;
				this.eventAction = action;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public InputTypeRow Row {
				get {
					return this.eventRow;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataRowAction Action {
				get {
					return this.eventAction;
				}
			}
		}
		
		/// <summary>
		///Row event argument class
		///</summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
		public class MonthlyExpenseGroupRowChangeEvent : global::System.EventArgs {
			
			/// <summary>
			/// Typed row reference for MonthlyExpenseGroupRow change notifications.
			/// </summary>
			private MonthlyExpenseGroupRow eventRow;
			
			private global::System.Data.DataRowAction eventAction;
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public MonthlyExpenseGroupRowChangeEvent(MonthlyExpenseGroupRow row, global::System.Data.DataRowAction action) {
				this.eventRow = row;
				this.eventAction = action;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public MonthlyExpenseGroupRow Row {
				get {
					return this.eventRow;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataRowAction Action {
				get {
					return this.eventAction;
				}
			}
		}

		/// <summary>
		///Row event argument class
		///</summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
		public class BudgetingGroupRowChangeEvent : global::System.EventArgs {
			
			/// <summary>
			/// Carries the BudgetingGroupRow defined above, so a handler can read its Present and
			/// Previous values directly, after checking the Is...Null methods.
			/// </summary>
			private BudgetingGroupRow eventRow;
			
			private global::System.Data.DataRowAction eventAction;
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public BudgetingGroupRowChangeEvent(BudgetingGroupRow row, global::System.Data.DataRowAction action) {
				this.eventRow = row;
				this.eventAction = action;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public BudgetingGroupRow Row {
				get {
					return this.eventRow;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataRowAction Action {
				get {
					return this.eventAction;
				}
			}
		}
		
		/// <summary>
		///Row event argument class
		///</summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
		public class RegularExpenseRowChangeEvent : global::System.EventArgs {
			
			/// <summary>
			/// Carries the RegularExpenseRow defined above, together with the action applied to it.
			/// </summary>
			private RegularExpenseRow eventRow;
			
			private global::System.Data.DataRowAction eventAction;
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public RegularExpenseRowChangeEvent(RegularExpenseRow row, global::System.Data.DataRowAction action) {
				this.eventRow = row;
				this.eventAction = action;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public RegularExpenseRow Row {
				get {
					return this.eventRow;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataRowAction Action {
				get {
					return this.eventAction;
				}
			}
		}

		/// <summary>
		/// Handler signature for BudgetingGroupRow changes. The second argument carries both the
		/// typed row and its DataRowAction.
		/// </summary>
		public delegate void BudgetingGroupRowChangeEventHandler(object sender, BudgetingGroupRowChangeEvent e);

		/// <summary>
		/// Handler signature for DailyExpenseGroupRow changes.
		/// </summary>
		public delegate void DailyExpenseGroupRowChangeEventHandler(object sender, DailyExpenseGroupRowChangeEvent e);

		/// <summary>
		/// Handler signature for DailyExpenseItemRow changes.
		/// </summary>
		public delegate void DailyExpenseItemRowChangeEventHandler(object sender, DailyExpenseItemRowChangeEvent e);

		/// <summary>
		/// Handler signature for ExpenseGroupRow changes.
		/// </summary>
		public delegate void ExpenseGroupRowChangeEventHandler(object sender, ExpenseGroupRowChangeEvent e);

		/// <summary>
		/// Handler signature for ExpenseItemRow changes.
		/// </summary>
		public delegate void ExpenseItemRowChangeEventHandler(object sender, ExpenseItemRowChangeEvent e);

		/// <summary>
		/// Handler signature for InputTypeRow changes.
		/// </summary>
		public delegate void InputTypeRowChangeEventHandler(object sender, InputTypeRowChangeEvent e);

		/// <summary>
		/// Handler signature for MonthlyExpenseGroupRow changes.
		/// </summary>
		public delegate void MonthlyExpenseGroupRowChangeEventHandler(object sender, MonthlyExpenseGroupRowChangeEvent e);

		/// <summary>
		/// Handler signature for ReceiptDetailRow changes.
		/// </summary>
		public delegate void ReceiptDetailRowChangeEventHandler(object sender, ReceiptDetailRowChangeEvent e);

		/// <summary>
		/// Handler signature for ReceiptRow changes.
		/// </summary>
		public delegate void ReceiptRowChangeEventHandler(object sender, ReceiptRowChangeEvent e);

		/// <summary>
		/// Handler signature for RegularExpenseRow changes, matching the
		/// RegularExpenseRowChangeEvent arguments above.
		/// </summary>
		public delegate void RegularExpenseRowChangeEventHandler(object sender, RegularExpenseRowChangeEvent e);
    }
}
