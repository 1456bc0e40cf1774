namespace jp.co.alritor.ocr.ykakeibo {
    
    
    public partial class KakeiboDataSet : global::System.Data.DataSet {

		public partial class V_CSVKakeiboHibetsuRow : global::System.Data.DataRow {
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public decimal Day7Kingaku {
				get {
					try {
						return ((decimal)(this[this.tableV_CSVKakeiboHibetsu.Day7KingakuColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException(@"テーブル 'V_CSVKakeiboHibetsu' にある列 'Day7Kingaku' の値は DBNull です。", e);
					}
				}
				set {
					this[this.tableV_CSVKakeiboHibetsu.Day7KingakuColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public decimal Day8Kingaku {
				get {
					try {
						return ((decimal)(this[this.tableV_CSVKakeiboHibetsu.Day8KingakuColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException(@"テーブル 'V_CSVKakeiboHibetsu' にある列 'Day8Kingaku' の値は DBNull です。", e);
					}
				}
				set {
					this[this.tableV_CSVKakeiboHibetsu.Day8KingakuColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public decimal Day9Kingaku {
				get {
					try {
						return ((decimal)(this[this.tableV_CSVKakeiboHibetsu.Day9KingakuColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException(@"テーブル 'V_CSVKakeiboHibetsu' にある列 'Day9Kingaku' の値は DBNull です。", e);
					}
				}
				set {
					this[this.tableV_CSVKakeiboHibetsu.Day9KingakuColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public decimal Day10Kingaku {
				get {
					try {
						return ((decimal)(this[this.tableV_CSVKakeiboHibetsu.Day10KingakuColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException(@"テーブル 'V_CSVKakeiboHibetsu' にある列 'Day10Kingaku' の値は DBNull です。", e);
					}
				}
				set {
					this[this.tableV_CSVKakeiboHibetsu.Day10KingakuColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public decimal Day11Kingaku {
				get {
					try {
						return ((decimal)(this[this.tableV_CSVKakeiboHibetsu.Day11KingakuColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException(@"テーブル 'V_CSVKakeiboHibetsu' にある列 'Day11Kingaku' の値は DBNull です。", e);
					}
				}
				set {
					this[this.tableV_CSVKakeiboHibetsu.Day11KingakuColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public decimal Day12Kingaku {
				get {
					try {
						return ((decimal)(this[this.tableV_CSVKakeiboHibetsu.Day12KingakuColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException(@"テーブル 'V_CSVKakeiboHibetsu' にある列 'Day12Kingaku' の値は DBNull です。", e);
					}
				}
				set {
					this[this.tableV_CSVKakeiboHibetsu.Day12KingakuColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public decimal Day13Kingaku {
				get {
					try {
						return ((decimal)(this[this.tableV_CSVKakeiboHibetsu.Day13KingakuColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException(@"テーブル 'V_CSVKakeiboHibetsu' にある列 'Day13Kingaku' の値は DBNull です。", e);
					}
				}
				set {
					this[this.tableV_CSVKakeiboHibetsu.Day13KingakuColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public decimal Day14Kingaku {
				get {
					try {
						return ((decimal)(this[this.tableV_CSVKakeiboHibetsu.Day14KingakuColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException(@"テーブル 'V_CSVKakeiboHibetsu' にある列 'Day14Kingaku' の値は DBNull です。", e);
					}
				}
				set {
					this[this.tableV_CSVKakeiboHibetsu.Day14KingakuColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public decimal Day15Kingaku {
				get {
					try {
						return ((decimal)(this[this.tableV_CSVKakeiboHibetsu.Day15KingakuColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException(@"テーブル 'V_CSVKakeiboHibetsu' にある列 'Day15Kingaku' の値は DBNull です。", e);
					}
				}
				set {
					this[this.tableV_CSVKakeiboHibetsu.Day15KingakuColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public decimal Day16Kingaku {
				get {
					try {
						return ((decimal)(this[this.tableV_CSVKakeiboHibetsu.Day16KingakuColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException(@"テーブル 'V_CSVKakeiboHibetsu' にある列 'Day16Kingaku' の値は DBNull です。", e);
					}
				}
				set {
					this[this.tableV_CSVKakeiboHibetsu.Day16KingakuColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public decimal Day17Kingaku {
				get {
					try {
						return ((decimal)(this[this.tableV_CSVKakeiboHibetsu.Day17KingakuColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException(@"テーブル 'V_CSVKakeiboHibetsu' にある列 'Day17Kingaku' の値は DBNull です。", e);
					}
				}
				set {
					this[this.tableV_CSVKakeiboHibetsu.Day17KingakuColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public decimal Day18Kingaku {
				get {
					try {
						return ((decimal)(this[this.tableV_CSVKakeiboHibetsu.Day18KingakuColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException(@"テーブル 'V_CSVKakeiboHibetsu' にある列 'Day18Kingaku' の値は DBNull です。", e);
					}
				}
				set {
					this[this.tableV_CSVKakeiboHibetsu.Day18KingakuColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public decimal Day19Kingaku {
				get {
					try {
						return ((decimal)(this[this.tableV_CSVKakeiboHibetsu.Day19KingakuColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException(@"テーブル 'V_CSVKakeiboHibetsu' にある列 'Day19Kingaku' の値は DBNull です。", e);
					}
				}
				set {
					this[this.tableV_CSVKakeiboHibetsu.Day19KingakuColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public decimal Day20Kingaku {
				get {
					try {
						return ((decimal)(this[this.tableV_CSVKakeiboHibetsu.Day20KingakuColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException(@"テーブル 'V_CSVKakeiboHibetsu' にある列 'Day20Kingaku' の値は DBNull です。", e);
					}
				}
				set {
					this[this.tableV_CSVKakeiboHibetsu.Day20KingakuColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public decimal Day21Kingaku {
				get {
					try {
						return ((decimal)(this[this.tableV_CSVKakeiboHibetsu.Day21KingakuColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException(@"テーブル 'V_CSVKakeiboHibetsu' にある列 'Day21Kingaku' の値は DBNull です。", e);
					}
				}
				set {
					this[this.tableV_CSVKakeiboHibetsu.Day21KingakuColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public decimal Day22Kingaku {
				get {
					try {
						return ((decimal)(this[this.tableV_CSVKakeiboHibetsu.Day22KingakuColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException(@"テーブル 'V_CSVKakeiboHibetsu' にある列 'Day22Kingaku' の値は DBNull です。", e);
					}
				}
				set {
					this[this.tableV_CSVKakeiboHibetsu.Day22KingakuColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public decimal Day23Kingaku {
				get {
					try {
						return ((decimal)(this[this.tableV_CSVKakeiboHibetsu.Day23KingakuColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException(@"テーブル 'V_CSVKakeiboHibetsu' にある列 'Day23Kingaku' の値は DBNull です。", e);
					}
				}
				set {
					this[this.tableV_CSVKakeiboHibetsu.Day23KingakuColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public decimal Day24Kingaku {
				get {
					try {
						return ((decimal)(this[this.tableV_CSVKakeiboHibetsu.Day24KingakuColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException(@"テーブル 'V_CSVKakeiboHibetsu' にある列 'Day24Kingaku' の値は DBNull です。", e);
					}
				}
				set {
					this[this.tableV_CSVKakeiboHibetsu.Day24KingakuColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public decimal Day25Kingaku {
				get {
					try {
						return ((decimal)(this[this.tableV_CSVKakeiboHibetsu.Day25KingakuColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException(@"テーブル 'V_CSVKakeiboHibetsu' にある列 'Day25Kingaku' の値は DBNull です。", e);
					}
				}
				set {
					this[this.tableV_CSVKakeiboHibetsu.Day25KingakuColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public decimal Day26Kingaku {
				get {
					try {
						return ((decimal)(this[this.tableV_CSVKakeiboHibetsu.Day26KingakuColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException(@"テーブル 'V_CSVKakeiboHibetsu' にある列 'Day26Kingaku' の値は DBNull です。", e);
					}
				}
				set {
					this[this.tableV_CSVKakeiboHibetsu.Day26KingakuColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public decimal Day27Kingaku {
				get {
					try {
						return ((decimal)(this[this.tableV_CSVKakeiboHibetsu.Day27KingakuColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException(@"テーブル 'V_CSVKakeiboHibetsu' にある列 'Day27Kingaku' の値は DBNull です。", e);
					}
				}
				set {
					this[this.tableV_CSVKakeiboHibetsu.Day27KingakuColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public decimal Day28Kingaku {
				get {
					try {
						return ((decimal)(this[this.tableV_CSVKakeiboHibetsu.Day28KingakuColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException(@"テーブル 'V_CSVKakeiboHibetsu' にある列 'Day28Kingaku' の値は DBNull です。", e);
					}
				}
				set {
					this[this.tableV_CSVKakeiboHibetsu.Day28KingakuColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public decimal Day29Kingaku {
				get {
					try {
						return ((decimal)(this[this.tableV_CSVKakeiboHibetsu.Day29KingakuColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException(@"テーブル 'V_CSVKakeiboHibetsu' にある列 'Day29Kingaku' の値は DBNull です。", e);
					}
				}
				set {
					this[this.tableV_CSVKakeiboHibetsu.Day29KingakuColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public decimal Day30Kingaku {
				get {
					try {
						return ((decimal)(this[this.tableV_CSVKakeiboHibetsu.Day30KingakuColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException(@"テーブル 'V_CSVKakeiboHibetsu' にある列 'Day30Kingaku' の値は DBNull です。", e);
					}
				}
				set {
					this[this.tableV_CSVKakeiboHibetsu.Day30KingakuColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public decimal Day31Kingaku {
				get {
					try {
						return ((decimal)(this[this.tableV_CSVKakeiboHibetsu.Day31KingakuColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException(@"テーブル 'V_CSVKakeiboHibetsu' にある列 'Day31Kingaku' の値は DBNull です。", e);
					}
				}
				set {
					this[this.tableV_CSVKakeiboHibetsu.Day31KingakuColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public decimal GoukeiKingaku {
				get {
					try {
						return ((decimal)(this[this.tableV_CSVKakeiboHibetsu.GoukeiKingakuColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException(@"テーブル 'V_CSVKakeiboHibetsu' にある列 'GoukeiKingaku' の値は DBNull です。", e);
					}
				}
				set {
					this[this.tableV_CSVKakeiboHibetsu.GoukeiKingakuColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsHimokuMeiNull() {
				return this.IsNull(this.tableV_CSVKakeiboHibetsu.HimokuMeiColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetHimokuMeiNull() {
				this[this.tableV_CSVKakeiboHibetsu.HimokuMeiColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsDay1KingakuNull() {
				return this.IsNull(this.tableV_CSVKakeiboHibetsu.Day1KingakuColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetDay1KingakuNull() {
				this[this.tableV_CSVKakeiboHibetsu.Day1KingakuColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsDay2KingakuNull() {
				return this.IsNull(this.tableV_CSVKakeiboHibetsu.Day2KingakuColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetDay2KingakuNull() {
				this[this.tableV_CSVKakeiboHibetsu.Day2KingakuColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsDay3KingakuNull() {
				return this.IsNull(this.tableV_CSVKakeiboHibetsu.Day3KingakuColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetDay3KingakuNull() {
				this[this.tableV_CSVKakeiboHibetsu.Day3KingakuColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsDay4KingakuNull() {
				return this.IsNull(this.tableV_CSVKakeiboHibetsu.Day4KingakuColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetDay4KingakuNull() {
				this[this.tableV_CSVKakeiboHibetsu.Day4KingakuColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsDay5KingakuNull() {
				return this.IsNull(this.tableV_CSVKakeiboHibetsu.Day5KingakuColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetDay5KingakuNull() {
				this[this.tableV_CSVKakeiboHibetsu.Day5KingakuColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsDay6KingakuNull() {
				return this.IsNull(this.tableV_CSVKakeiboHibetsu.Day6KingakuColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetDay6KingakuNull() {
				this[this.tableV_CSVKakeiboHibetsu.Day6KingakuColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsDay7KingakuNull() {
				return this.IsNull(this.tableV_CSVKakeiboHibetsu.Day7KingakuColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetDay7KingakuNull() {
				this[this.tableV_CSVKakeiboHibetsu.Day7KingakuColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsDay8KingakuNull() {
				return this.IsNull(this.tableV_CSVKakeiboHibetsu.Day8KingakuColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetDay8KingakuNull() {
				this[this.tableV_CSVKakeiboHibetsu.Day8KingakuColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsDay9KingakuNull() {
				return this.IsNull(this.tableV_CSVKakeiboHibetsu.Day9KingakuColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetDay9KingakuNull() {
				this[this.tableV_CSVKakeiboHibetsu.Day9KingakuColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsDay10KingakuNull() {
				return this.IsNull(this.tableV_CSVKakeiboHibetsu.Day10KingakuColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetDay10KingakuNull() {
				this[this.tableV_CSVKakeiboHibetsu.Day10KingakuColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsDay11KingakuNull() {
				return this.IsNull(this.tableV_CSVKakeiboHibetsu.Day11KingakuColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetDay11KingakuNull() {
				this[this.tableV_CSVKakeiboHibetsu.Day11KingakuColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsDay12KingakuNull() {
				return this.IsNull(this.tableV_CSVKakeiboHibetsu.Day12KingakuColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetDay12KingakuNull() {
				this[this.tableV_CSVKakeiboHibetsu.Day12KingakuColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsDay13KingakuNull() {
				return this.IsNull(this.tableV_CSVKakeiboHibetsu.Day13KingakuColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetDay13KingakuNull() {
				this[this.tableV_CSVKakeiboHibetsu.Day13KingakuColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsDay14KingakuNull() {
				return this.IsNull(this.tableV_CSVKakeiboHibetsu.Day14KingakuColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetDay14KingakuNull() {
				this[this.tableV_CSVKakeiboHibetsu.Day14KingakuColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsDay15KingakuNull() {
				return this.IsNull(this.tableV_CSVKakeiboHibetsu.Day15KingakuColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetDay15KingakuNull() {
				this[this.tableV_CSVKakeiboHibetsu.Day15KingakuColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsDay16KingakuNull() {
				return this.IsNull(this.tableV_CSVKakeiboHibetsu.Day16KingakuColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetDay16KingakuNull() {
				this[this.tableV_CSVKakeiboHibetsu.Day16KingakuColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsDay17KingakuNull() {
				return this.IsNull(this.tableV_CSVKakeiboHibetsu.Day17KingakuColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetDay17KingakuNull() {
				this[this.tableV_CSVKakeiboHibetsu.Day17KingakuColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsDay18KingakuNull() {
				return this.IsNull(this.tableV_CSVKakeiboHibetsu.Day18KingakuColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetDay18KingakuNull() {
				this[this.tableV_CSVKakeiboHibetsu.Day18KingakuColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsDay19KingakuNull() {
				return this.IsNull(this.tableV_CSVKakeiboHibetsu.Day19KingakuColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetDay19KingakuNull() {
				this[this.tableV_CSVKakeiboHibetsu.Day19KingakuColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsDay20KingakuNull() {
				return this.IsNull(this.tableV_CSVKakeiboHibetsu.Day20KingakuColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetDay20KingakuNull() {
				this[this.tableV_CSVKakeiboHibetsu.Day20KingakuColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsDay21KingakuNull() {
				return this.IsNull(this.tableV_CSVKakeiboHibetsu.Day21KingakuColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetDay21KingakuNull() {
				this[this.tableV_CSVKakeiboHibetsu.Day21KingakuColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsDay22KingakuNull() {
				return this.IsNull(this.tableV_CSVKakeiboHibetsu.Day22KingakuColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetDay22KingakuNull() {
				this[this.tableV_CSVKakeiboHibetsu.Day22KingakuColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsDay23KingakuNull() {
				return this.IsNull(this.tableV_CSVKakeiboHibetsu.Day23KingakuColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetDay23KingakuNull() {
				this[this.tableV_CSVKakeiboHibetsu.Day23KingakuColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsDay24KingakuNull() {
				return this.IsNull(this.tableV_CSVKakeiboHibetsu.Day24KingakuColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetDay24KingakuNull() {
				this[this.tableV_CSVKakeiboHibetsu.Day24KingakuColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsDay25KingakuNull() {
				return this.IsNull(this.tableV_CSVKakeiboHibetsu.Day25KingakuColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetDay25KingakuNull() {
				this[this.tableV_CSVKakeiboHibetsu.Day25KingakuColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsDay26KingakuNull() {
				return this.IsNull(this.tableV_CSVKakeiboHibetsu.Day26KingakuColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetDay26KingakuNull() {
				this[this.tableV_CSVKakeiboHibetsu.Day26KingakuColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsDay27KingakuNull() {
				return this.IsNull(this.tableV_CSVKakeiboHibetsu.Day27KingakuColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetDay27KingakuNull() {
				this[this.tableV_CSVKakeiboHibetsu.Day27KingakuColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsDay28KingakuNull() {
				return this.IsNull(this.tableV_CSVKakeiboHibetsu.Day28KingakuColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetDay28KingakuNull() {
				this[this.tableV_CSVKakeiboHibetsu.Day28KingakuColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsDay29KingakuNull() {
				return this.IsNull(this.tableV_CSVKakeiboHibetsu.Day29KingakuColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetDay29KingakuNull() {
				this[this.tableV_CSVKakeiboHibetsu.Day29KingakuColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsDay30KingakuNull() {
				return this.IsNull(this.tableV_CSVKakeiboHibetsu.Day30KingakuColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetDay30KingakuNull() {
				this[this.tableV_CSVKakeiboHibetsu.Day30KingakuColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsDay31KingakuNull() {
				return this.IsNull(this.tableV_CSVKakeiboHibetsu.Day31KingakuColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetDay31KingakuNull() {
				this[this.tableV_CSVKakeiboHibetsu.Day31KingakuColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsGoukeiKingakuNull() {
				return this.IsNull(this.tableV_CSVKakeiboHibetsu.GoukeiKingakuColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetGoukeiKingakuNull() {
				this[this.tableV_CSVKakeiboHibetsu.GoukeiKingakuColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public KakeiboDataSet.V_CSVKakeiboHibetsuUchiwakeRow[] GetV_CSVKakeiboHibetsuUchiwakeRows() {
				if ((this.Table.ChildRelations["V_CSVKakeiboHibetsu_V_CSVKakeiboHibetsuUchiwake"] == null)) {
					return new V_CSVKakeiboHibetsuUchiwakeRow[0];
				}
				else {
					return ((V_CSVKakeiboHibetsuUchiwakeRow[])(base.GetChildRows(this.Table.ChildRelations["V_CSVKakeiboHibetsu_V_CSVKakeiboHibetsuUchiwake"])));
				}
			}
		}
		
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
		public partial class V_CSVKakeiboHibetsuUchiwakeRow : global::System.Data.DataRow {
			
			private V_CSVKakeiboHibetsuUchiwakeDataTable tableV_CSVKakeiboHibetsuUchiwake;
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal V_CSVKakeiboHibetsuUchiwakeRow(global::System.Data.DataRowBuilder rb) : 
					base(rb) {
				this.tableV_CSVKakeiboHibetsuUchiwake = ((V_CSVKakeiboHibetsuUchiwakeDataTable)(this.Table));
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public int HimokukubunCode {
				get {
					return ((int)(this[this.tableV_CSVKakeiboHibetsuUchiwake.HimokukubunCodeColumn]));
				}
				set {
					this[this.tableV_CSVKakeiboHibetsuUchiwake.HimokukubunCodeColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public int HimokuCode {
				get {
					return ((int)(this[this.tableV_CSVKakeiboHibetsuUchiwake.HimokuCodeColumn]));
				}
				set {
					this[this.tableV_CSVKakeiboHibetsuUchiwake.HimokuCodeColumn] = value;
				}
			}
		}
    }
}

#pragma warning restore 1591
