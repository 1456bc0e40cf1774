namespace jp.co.alritor.ocr.ykakeibo {
	public partial class HousekeepingBookDataSet : global::System.Data.DataSet {
		public partial class ReceiptRow : global::System.Data.DataRow {

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsShopNameNull() {
				return this.IsNull(this.tableReceipt.ShopNameColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetShopNameNull() {
				this[this.tableReceipt.ShopNameColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsShopCategoryNameNull() {
				return this.IsNull(this.tableReceipt.ShopCategoryNameColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetShopCategoryNameNull() {
				this[this.tableReceipt.ShopCategoryNameColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsAmountNull() {
				return this.IsNull(this.tableReceipt.AmountColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetAmountNull() {
				this[this.tableReceipt.AmountColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsUpdateDateNull() {
				return this.IsNull(this.tableReceipt.UpdateDateColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetUpdateDateNull() {
				this[this.tableReceipt.UpdateDateColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public ReceiptDetailRow[] GetReceiptDetailRows() {
				return ((ReceiptDetailRow[])(this.GetChildRows(this.Table.ChildRelations["Receipt_ReceiptDetail"])));
			}
		}
		
		/// <summary>
		///Represents strongly named DataRow class.
		///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
		public class ReceiptDetailRow : global::System.Data.DataRow {
			private ReceiptDetailDataTable tableReceiptDetail;

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal ReceiptDetailRow(global::System.Data.DataRowBuilder rb) : 
					base(rb) {
				this.tableReceiptDetail = ((ReceiptDetailDataTable)(this.Table));
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public int ReceiptId {
				get {
					try {
						return ((int)(this[this.tableReceiptDetail.ReceiptIdColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("テーブル \'ReceiptDetail\' にある列 \'ReceiptId\' の値は DBNull です。", e);
					}
				}
				set {
					this[this.tableReceiptDetail.ReceiptIdColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public System.DateTime PurchaseDate {
				get {
					try {
						return ((global::System.DateTime)(this[this.tableReceiptDetail.PurchaseDateColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("テーブル \'ReceiptDetail\' にある列 \'PurchaseDate\' の値は DBNull です。", e);
					}
				}
				set {
					this[this.tableReceiptDetail.PurchaseDateColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public int InputType {
				get {
					try {
						return ((int)(this[this.tableReceiptDetail.InputTypeColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("テーブル \'ReceiptDetail\' にある列 \'InputType\' の値は DBNull です。", e);
					}
				}
				set {
					this[this.tableReceiptDetail.InputTypeColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string ShopName {
				get {
					try {
						return ((string)(this[this.tableReceiptDetail.ShopNameColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("テーブル \'ReceiptDetail\' にある列 \'ShopName\' の値は DBNull です。", e);
					}
				}
				set {
					this[this.tableReceiptDetail.ShopNameColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string ShopCategoryName {
				get {
					try {
						return ((string)(this[this.tableReceiptDetail.ShopCategoryNameColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("テーブル \'ReceiptDetail\' にある列 \'ShopCategoryName\' の値は DBNull です。", e);
					}
				}
				set {
					this[this.tableReceiptDetail.ShopCategoryNameColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public int ReceiptDetailId {
				get {
					try {
						return ((int)(this[this.tableReceiptDetail.ReceiptDetailIdColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("テーブル \'ReceiptDetail\' にある列 \'ReceiptDetailId\' の値は DBNull です。", e);
					}
				}
				set {
					this[this.tableReceiptDetail.ReceiptDetailIdColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string Name {
				get {
					try {
						return ((string)(this[this.tableReceiptDetail.NameColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("テーブル \'ReceiptDetail\' にある列 \'Name\' の値は DBNull です。", e);
					}
				}
				set {
					this[this.tableReceiptDetail.NameColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public int Price {
				get {
					try {
						return ((int)(this[this.tableReceiptDetail.PriceColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("テーブル \'ReceiptDetail\' にある列 \'Price\' の値は DBNull です。", e);
					}
				}
				set {
					this[this.tableReceiptDetail.PriceColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public int GroupCode {
				get {
					try {
						return ((int)(this[this.tableReceiptDetail.GroupCodeColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("テーブル \'ReceiptDetail\' にある列 \'GroupCode\' の値は DBNull です。", e);
					}
				}
				set {
					this[this.tableReceiptDetail.GroupCodeColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string GroupName {
				get {
					try {
						return ((string)(this[this.tableReceiptDetail.GroupNameColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("テーブル \'ReceiptDetail\' にある列 \'GroupName\' の値は DBNull です。", e);
					}
				}
				set {
					this[this.tableReceiptDetail.GroupNameColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public int ItemCode {
				get {
					try {
						return ((int)(this[this.tableReceiptDetail.ItemCodeColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("テーブル \'ReceiptDetail\' にある列 \'ItemCode\' の値は DBNull です。", e);
					}
				}
				set {
					this[this.tableReceiptDetail.ItemCodeColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string ItemName {
				get {
					try {
						return ((string)(this[this.tableReceiptDetail.ItemNameColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("テーブル \'ReceiptDetail\' にある列 \'ItemName\' の値は DBNull です。", e);
					}
				}
				set {
					this[this.tableReceiptDetail.ItemNameColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string Memo {
				get {
					try {
						return ((string)(this[this.tableReceiptDetail.MemoColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("テーブル \'ReceiptDetail\' にある列 \'Memo\' の値は DBNull です。", e);
					}
				}
				set {
					this[this.tableReceiptDetail.MemoColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public System.DateTime UpdateDate {
				get {
					try {
						return ((global::System.DateTime)(this[this.tableReceiptDetail.UpdateDateColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("テーブル \'ReceiptDetail\' にある列 \'UpdateDate\' の値は DBNull です。", e);
					}
				}
				set {
					this[this.tableReceiptDetail.UpdateDateColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public ReceiptRow ReceiptRowParent {
				get {
					return ((ReceiptRow)(this.GetParentRow(this.Table.ParentRelations["Receipt_ReceiptDetail"])));
				}
				set {
					this.SetParentRow(value, this.Table.ParentRelations["Receipt_ReceiptDetail"]);
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsReceiptIdNull() {
				return this.IsNull(this.tableReceiptDetail.ReceiptIdColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetReceiptIdNull() {
				this[this.tableReceiptDetail.ReceiptIdColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsPurchaseDateNull() {
				return this.IsNull(this.tableReceiptDetail.PurchaseDateColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetPurchaseDateNull() {
				this[this.tableReceiptDetail.PurchaseDateColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsInputTypeNull() {
				return this.IsNull(this.tableReceiptDetail.InputTypeColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetInputTypeNull() {
				this[this.tableReceiptDetail.InputTypeColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsShopNameNull() {
				return this.IsNull(this.tableReceiptDetail.ShopNameColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetShopNameNull() {
				this[this.tableReceiptDetail.ShopNameColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsShopCategoryNameNull() {
				return this.IsNull(this.tableReceiptDetail.ShopCategoryNameColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetShopCategoryNameNull() {
				this[this.tableReceiptDetail.ShopCategoryNameColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsReceiptDetailIdNull() {
				return this.IsNull(this.tableReceiptDetail.ReceiptDetailIdColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetReceiptDetailIdNull() {
				this[this.tableReceiptDetail.ReceiptDetailIdColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsNameNull() {
				return this.IsNull(this.tableReceiptDetail.NameColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetNameNull() {
				this[this.tableReceiptDetail.NameColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsPriceNull() {
				return this.IsNull(this.tableReceiptDetail.PriceColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetPriceNull() {
				this[this.tableReceiptDetail.PriceColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsGroupCodeNull() {
				return this.IsNull(this.tableReceiptDetail.GroupCodeColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetGroupCodeNull() {
				this[this.tableReceiptDetail.GroupCodeColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsGroupNameNull() {
				return this.IsNull(this.tableReceiptDetail.GroupNameColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetGroupNameNull() {
				this[this.tableReceiptDetail.GroupNameColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsItemCodeNull() {
				return this.IsNull(this.tableReceiptDetail.ItemCodeColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetItemCodeNull() {
				this[this.tableReceiptDetail.ItemCodeColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsItemNameNull() {
				return this.IsNull(this.tableReceiptDetail.ItemNameColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetItemNameNull() {
				this[this.tableReceiptDetail.ItemNameColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsMemoNull() {
				return this.IsNull(this.tableReceiptDetail.MemoColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetMemoNull() {
				this[this.tableReceiptDetail.MemoColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsUpdateDateNull() {
				return this.IsNull(this.tableReceiptDetail.UpdateDateColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetUpdateDateNull() {
				this[this.tableReceiptDetail.UpdateDateColumn] = global::System.Convert.DBNull;
			}
		}
		
		/// <summary>
		///Represents strongly named DataRow class.
		///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
		public class ExpenseGroupRow : global::System.Data.DataRow {
			private ExpenseGroupDataTable tableExpenseGroup;

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal ExpenseGroupRow(global::System.Data.DataRowBuilder rb) : 
					base(rb) {
				this.tableExpenseGroup = ((ExpenseGroupDataTable)(this.Table));
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public int GroupCode {
				get {
					return ((int)(this[this.tableExpenseGroup.GroupCodeColumn]));
				}
				set {
					this[this.tableExpenseGroup.GroupCodeColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string GroupName {
				get {
					try {
						return ((string)(this[this.tableExpenseGroup.GroupNameColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("テーブル \'ExpenseGroup\' にある列 \'GroupName\' の値は DBNull です。", e);
					}
				}
				set {
					this[this.tableExpenseGroup.GroupNameColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public int CategoryCode {
				get {
					try {
						return ((int)(this[this.tableExpenseGroup.CategoryCodeColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("テーブル \'ExpenseGroup\' にある列 \'CategoryCode\' の値は DBNull です。", e);
					}
				}
				set {
					this[this.tableExpenseGroup.CategoryCodeColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public int OrderNo {
				get {
					try {
						return ((int)(this[this.tableExpenseGroup.OrderNoColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("テーブル \'ExpenseGroup\' にある列 \'OrderNo\' の値は DBNull です。", e);
					}
				}
				set {
					this[this.tableExpenseGroup.OrderNoColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsGroupNameNull() {
				return this.IsNull(this.tableExpenseGroup.GroupNameColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetGroupNameNull() {
				this[this.tableExpenseGroup.GroupNameColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsCategoryCodeNull() {
				return this.IsNull(this.tableExpenseGroup.CategoryCodeColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetCategoryCodeNull() {
				this[this.tableExpenseGroup.CategoryCodeColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsOrderNoNull() {
				return this.IsNull(this.tableExpenseGroup.OrderNoColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetOrderNoNull() {
				this[this.tableExpenseGroup.OrderNoColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public ExpenseItemRow[] GetExpenseItemRows() {
				return ((ExpenseItemRow[])(this.GetChildRows(this.Table.ChildRelations["ExpenseGroup_ExpenseItem"])));
			}
		}
		
		/// <summary>
		///Represents strongly named DataRow class.
		///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
		public class ExpenseItemRow : global::System.Data.DataRow {
			private ExpenseItemDataTable tableExpenseItem;

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal ExpenseItemRow(global::System.Data.DataRowBuilder rb) : 
					base(rb) {
				this.tableExpenseItem = ((ExpenseItemDataTable)(this.Table));
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public int ItemCode {
				get {
					try {
						return ((int)(this[this.tableExpenseItem.ItemCodeColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("テーブル \'ExpenseItem\' にある列 \'ItemCode\' の値は DBNull です。", e);
					}
				}
				set {
					this[this.tableExpenseItem.ItemCodeColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string ItemName {
				get {
					try {
						return ((string)(this[this.tableExpenseItem.ItemNameColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("テーブル \'ExpenseItem\' にある列 \'ItemName\' の値は DBNull です。", e);
					}
				}
				set {
					this[this.tableExpenseItem.ItemNameColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public int GroupCode {
				get {
					try {
						return ((int)(this[this.tableExpenseItem.GroupCodeColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("テーブル \'ExpenseItem\' にある列 \'GroupCode\' の値は DBNull です。", e);
					}
				}
				set {
					this[this.tableExpenseItem.GroupCodeColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public int OrderNo {
				get {
					try {
						return ((int)(this[this.tableExpenseItem.OrderNoColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("テーブル \'ExpenseItem\' にある列 \'OrderNo\' の値は DBNull です。", e);
					}
				}
				set {
					this[this.tableExpenseItem.OrderNoColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public ExpenseGroupRow ExpenseGroupRow {
				get {
					return ((ExpenseGroupRow)(this.GetParentRow(this.Table.ParentRelations["ExpenseGroup_ExpenseItem"])));
				}
				set {
					this.SetParentRow(value, this.Table.ParentRelations["ExpenseGroup_ExpenseItem"]);
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsItemCodeNull() {
				return this.IsNull(this.tableExpenseItem.ItemCodeColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetItemCodeNull() {
				this[this.tableExpenseItem.ItemCodeColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsItemNameNull() {
				return this.IsNull(this.tableExpenseItem.ItemNameColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetItemNameNull() {
				this[this.tableExpenseItem.ItemNameColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsGroupCodeNull() {
				return this.IsNull(this.tableExpenseItem.GroupCodeColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetGroupCodeNull() {
				this[this.tableExpenseItem.GroupCodeColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsOrderNoNull() {
				return this.IsNull(this.tableExpenseItem.OrderNoColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetOrderNoNull() {
				this[this.tableExpenseItem.OrderNoColumn] = global::System.Convert.DBNull;
			}
		}
		
		/// <summary>
		///Represents strongly named DataRow class.
		///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
		public partial class DailyExpenseGroupRow : global::System.Data.DataRow {
			private DailyExpenseGroupDataTable tableDailyExpenseGroup;

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal DailyExpenseGroupRow(global::System.Data.DataRowBuilder rb) : 
					base(rb) {
				this.tableDailyExpenseGroup = ((DailyExpenseGroupDataTable)(this.Table));
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public int CategoryCode {
				get {
					try {
						return ((int)(this[this.tableDailyExpenseGroup.CategoryCodeColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("テーブル \'DailyExpenseGroup\' にある列 \'CategoryCode\' の値は DBNull です。", e);
					}
				}
				set {
					this[this.tableDailyExpenseGroup.CategoryCodeColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string GroupName {
				get {
					try {
						return ((string)(this[this.tableDailyExpenseGroup.GroupNameColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("テーブル \'DailyExpenseGroup\' にある列 \'GroupName\' の値は DBNull です。", e);
					}
				}
				set {
					this[this.tableDailyExpenseGroup.GroupNameColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public System.DateTime FirstDay {
				get {
					try {
						return ((global::System.DateTime)(this[this.tableDailyExpenseGroup.FirstDayColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("テーブル \'DailyExpenseGroup\' にある列 \'FirstDay\' の値は DBNull です。", e);
					}
				}
				set {
					this[this.tableDailyExpenseGroup.FirstDayColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public int Sunday {
				get {
					try {
						return ((int)(this[this.tableDailyExpenseGroup.SundayColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("テーブル \'DailyExpenseGroup\' にある列 \'Sunday\' の値は DBNull です。", e);
					}
				}
				set {
					this[this.tableDailyExpenseGroup.SundayColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public int Monday {
				get {
					try {
						return ((int)(this[this.tableDailyExpenseGroup.MondayColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("テーブル \'DailyExpenseGroup\' にある列 \'Monday\' の値は DBNull です。", e);
					}
				}
				set {
					this[this.tableDailyExpenseGroup.MondayColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public int Tuesday {
				get {
					try {
						return ((int)(this[this.tableDailyExpenseGroup.TuesdayColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("テーブル \'DailyExpenseGroup\' にある列 \'Tuesday\' の値は DBNull です。", e);
					}
				}
				set {
					this[this.tableDailyExpenseGroup.TuesdayColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public int Wednesday {
				get {
					try {
						return ((int)(this[this.tableDailyExpenseGroup.WednesdayColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("テーブル \'DailyExpenseGroup\' にある列 \'Wednesday\' の値は DBNull です。", e);
					}
				}
				set {
					this[this.tableDailyExpenseGroup.WednesdayColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public int Thursday {
				get {
					try {
						return ((int)(this[this.tableDailyExpenseGroup.ThursdayColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("テーブル \'DailyExpenseGroup\' にある列 \'Thursday\' の値は DBNull です。", e);
					}
				}
				set {
					this[this.tableDailyExpenseGroup.ThursdayColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public int Friday {
				get {
					try {
						return ((int)(this[this.tableDailyExpenseGroup.FridayColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("テーブル \'DailyExpenseGroup\' にある列 \'Friday\' の値は DBNull です。", e);
					}
				}
				set {
					this[this.tableDailyExpenseGroup.FridayColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public int Saturday {
				get {
					try {
						return ((int)(this[this.tableDailyExpenseGroup.SaturdayColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("テーブル \'DailyExpenseGroup\' にある列 \'Saturday\' の値は DBNull です。", e);
					}
				}
				set {
					this[this.tableDailyExpenseGroup.SaturdayColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public int Weekly {
				get {
					try {
						return ((int)(this[this.tableDailyExpenseGroup.WeeklyColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("テーブル \'DailyExpenseGroup\' にある列 \'Weekly\' の値は DBNull です。", e);
					}
				}
				set {
					this[this.tableDailyExpenseGroup.WeeklyColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsCategoryCodeNull() {
				return this.IsNull(this.tableDailyExpenseGroup.CategoryCodeColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetCategoryCodeNull() {
				this[this.tableDailyExpenseGroup.CategoryCodeColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsGroupNameNull() {
				return this.IsNull(this.tableDailyExpenseGroup.GroupNameColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetGroupNameNull() {
				this[this.tableDailyExpenseGroup.GroupNameColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsFirstDayNull() {
				return this.IsNull(this.tableDailyExpenseGroup.FirstDayColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetFirstDayNull() {
				this[this.tableDailyExpenseGroup.FirstDayColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsSundayNull() {
				return this.IsNull(this.tableDailyExpenseGroup.SundayColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetSundayNull() {
				this[this.tableDailyExpenseGroup.SundayColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsMondayNull() {
				return this.IsNull(this.tableDailyExpenseGroup.MondayColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetMondayNull() {
				this[this.tableDailyExpenseGroup.MondayColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsTuesdayNull() {
				return this.IsNull(this.tableDailyExpenseGroup.TuesdayColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetTuesdayNull() {
				this[this.tableDailyExpenseGroup.TuesdayColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsWednesdayNull() {
				return this.IsNull(this.tableDailyExpenseGroup.WednesdayColumn);
			}
		}
	}
}
