namespace jp.co.alritor.ocr.ykakeibo {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class KakeiboDataSet : global::System.Data.DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class V_CSVKakeiboHibetsuUchiwakeRow : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UchiwakeMei {
                get {
                    try {
                        return ((string)(this[this.tableV_CSVKakeiboHibetsuUchiwake.UchiwakeMeiColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_CSVKakeiboHibetsuUchiwake\' にある列 \'UchiwakeMei\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableV_CSVKakeiboHibetsuUchiwake.UchiwakeMeiColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Day1Kingaku {
                get {
                    try {
                        return ((decimal)(this[this.tableV_CSVKakeiboHibetsuUchiwake.Day1KingakuColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_CSVKakeiboHibetsuUchiwake\' にある列 \'Day1Kingaku\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableV_CSVKakeiboHibetsuUchiwake.Day1KingakuColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Day2Kingaku {
                get {
                    try {
                        return ((decimal)(this[this.tableV_CSVKakeiboHibetsuUchiwake.Day2KingakuColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_CSVKakeiboHibetsuUchiwake\' にある列 \'Day2Kingaku\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableV_CSVKakeiboHibetsuUchiwake.Day2KingakuColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Day3Kingaku {
                get {
                    try {
                        return ((decimal)(this[this.tableV_CSVKakeiboHibetsuUchiwake.Day3KingakuColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_CSVKakeiboHibetsuUchiwake\' にある列 \'Day3Kingaku\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableV_CSVKakeiboHibetsuUchiwake.Day3KingakuColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Day4Kingaku {
                get {
                    try {
                        return ((decimal)(this[this.tableV_CSVKakeiboHibetsuUchiwake.Day4KingakuColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_CSVKakeiboHibetsuUchiwake\' にある列 \'Day4Kingaku\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableV_CSVKakeiboHibetsuUchiwake.Day4KingakuColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Day5Kingaku {
                get {
                    try {
                        return ((decimal)(this[this.tableV_CSVKakeiboHibetsuUchiwake.Day5KingakuColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_CSVKakeiboHibetsuUchiwake\' にある列 \'Day5Kingaku\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableV_CSVKakeiboHibetsuUchiwake.Day5KingakuColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Day6Kingaku {
                get {
                    try {
                        return ((decimal)(this[this.tableV_CSVKakeiboHibetsuUchiwake.Day6KingakuColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_CSVKakeiboHibetsuUchiwake\' にある列 \'Day6Kingaku\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableV_CSVKakeiboHibetsuUchiwake.Day6KingakuColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Day7Kingaku {
                get {
                    try {
                        return ((decimal)(this[this.tableV_CSVKakeiboHibetsuUchiwake.Day7KingakuColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_CSVKakeiboHibetsuUchiwake\' にある列 \'Day7Kingaku\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableV_CSVKakeiboHibetsuUchiwake.Day7KingakuColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Day8Kingaku {
                get {
                    try {
                        return ((decimal)(this[this.tableV_CSVKakeiboHibetsuUchiwake.Day8KingakuColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_CSVKakeiboHibetsuUchiwake\' にある列 \'Day8Kingaku\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableV_CSVKakeiboHibetsuUchiwake.Day8KingakuColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Day9Kingaku {
                get {
                    try {
                        return ((decimal)(this[this.tableV_CSVKakeiboHibetsuUchiwake.Day9KingakuColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_CSVKakeiboHibetsuUchiwake\' にある列 \'Day9Kingaku\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableV_CSVKakeiboHibetsuUchiwake.Day9KingakuColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Day10Kingaku {
                get {
                    try {
                        return ((decimal)(this[this.tableV_CSVKakeiboHibetsuUchiwake.Day10KingakuColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_CSVKakeiboHibetsuUchiwake\' にある列 \'Day10Kingaku\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableV_CSVKakeiboHibetsuUchiwake.Day10KingakuColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Day11Kingaku {
                get {
                    try {
                        return ((decimal)(this[this.tableV_CSVKakeiboHibetsuUchiwake.Day11KingakuColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_CSVKakeiboHibetsuUchiwake\' にある列 \'Day11Kingaku\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableV_CSVKakeiboHibetsuUchiwake.Day11KingakuColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Day12Kingaku {
                get {
                    try {
                        return ((decimal)(this[this.tableV_CSVKakeiboHibetsuUchiwake.Day12KingakuColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_CSVKakeiboHibetsuUchiwake\' にある列 \'Day12Kingaku\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableV_CSVKakeiboHibetsuUchiwake.Day12KingakuColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Day13Kingaku {
                get {
                    try {
                        return ((decimal)(this[this.tableV_CSVKakeiboHibetsuUchiwake.Day13KingakuColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_CSVKakeiboHibetsuUchiwake\' にある列 \'Day13Kingaku\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableV_CSVKakeiboHibetsuUchiwake.Day13KingakuColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Day14Kingaku {
                get {
                    try {
                        return ((decimal)(this[this.tableV_CSVKakeiboHibetsuUchiwake.Day14KingakuColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_CSVKakeiboHibetsuUchiwake\' にある列 \'Day14Kingaku\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableV_CSVKakeiboHibetsuUchiwake.Day14KingakuColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Day15Kingaku {
                get {
                    try {
                        return ((decimal)(this[this.tableV_CSVKakeiboHibetsuUchiwake.Day15KingakuColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_CSVKakeiboHibetsuUchiwake\' にある列 \'Day15Kingaku\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableV_CSVKakeiboHibetsuUchiwake.Day15KingakuColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Day16Kingaku {
                get {
                    try {
                        return ((decimal)(this[this.tableV_CSVKakeiboHibetsuUchiwake.Day16KingakuColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_CSVKakeiboHibetsuUchiwake\' にある列 \'Day16Kingaku\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableV_CSVKakeiboHibetsuUchiwake.Day16KingakuColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Day17Kingaku {
                get {
                    try {
                        return ((decimal)(this[this.tableV_CSVKakeiboHibetsuUchiwake.Day17KingakuColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_CSVKakeiboHibetsuUchiwake\' にある列 \'Day17Kingaku\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableV_CSVKakeiboHibetsuUchiwake.Day17KingakuColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Day18Kingaku {
                get {
                    try {
                        return ((decimal)(this[this.tableV_CSVKakeiboHibetsuUchiwake.Day18KingakuColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_CSVKakeiboHibetsuUchiwake\' にある列 \'Day18Kingaku\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableV_CSVKakeiboHibetsuUchiwake.Day18KingakuColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Day19Kingaku {
                get {
                    try {
                        return ((decimal)(this[this.tableV_CSVKakeiboHibetsuUchiwake.Day19KingakuColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_CSVKakeiboHibetsuUchiwake\' にある列 \'Day19Kingaku\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableV_CSVKakeiboHibetsuUchiwake.Day19KingakuColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Day20Kingaku {
                get {
                    try {
                        return ((decimal)(this[this.tableV_CSVKakeiboHibetsuUchiwake.Day20KingakuColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_CSVKakeiboHibetsuUchiwake\' にある列 \'Day20Kingaku\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableV_CSVKakeiboHibetsuUchiwake.Day20KingakuColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Day21Kingaku {
                get {
                    try {
                        return ((decimal)(this[this.tableV_CSVKakeiboHibetsuUchiwake.Day21KingakuColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_CSVKakeiboHibetsuUchiwake\' にある列 \'Day21Kingaku\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableV_CSVKakeiboHibetsuUchiwake.Day21KingakuColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Day22Kingaku {
                get {
                    try {
                        return ((decimal)(this[this.tableV_CSVKakeiboHibetsuUchiwake.Day22KingakuColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_CSVKakeiboHibetsuUchiwake\' にある列 \'Day22Kingaku\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableV_CSVKakeiboHibetsuUchiwake.Day22KingakuColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Day23Kingaku {
                get {
                    try {
                        return ((decimal)(this[this.tableV_CSVKakeiboHibetsuUchiwake.Day23KingakuColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_CSVKakeiboHibetsuUchiwake\' にある列 \'Day23Kingaku\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableV_CSVKakeiboHibetsuUchiwake.Day23KingakuColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Day24Kingaku {
                get {
                    try {
                        return ((decimal)(this[this.tableV_CSVKakeiboHibetsuUchiwake.Day24KingakuColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_CSVKakeiboHibetsuUchiwake\' にある列 \'Day24Kingaku\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableV_CSVKakeiboHibetsuUchiwake.Day24KingakuColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Day25Kingaku {
                get {
                    try {
                        return ((decimal)(this[this.tableV_CSVKakeiboHibetsuUchiwake.Day25KingakuColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_CSVKakeiboHibetsuUchiwake\' にある列 \'Day25Kingaku\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableV_CSVKakeiboHibetsuUchiwake.Day25KingakuColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Day26Kingaku {
                get {
                    try {
                        return ((decimal)(this[this.tableV_CSVKakeiboHibetsuUchiwake.Day26KingakuColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_CSVKakeiboHibetsuUchiwake\' にある列 \'Day26Kingaku\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableV_CSVKakeiboHibetsuUchiwake.Day26KingakuColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Day27Kingaku {
                get {
                    try {
                        return ((decimal)(this[this.tableV_CSVKakeiboHibetsuUchiwake.Day27KingakuColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_CSVKakeiboHibetsuUchiwake\' にある列 \'Day27Kingaku\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableV_CSVKakeiboHibetsuUchiwake.Day27KingakuColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Day28Kingaku {
                get {
                    try {
                        return ((decimal)(this[this.tableV_CSVKakeiboHibetsuUchiwake.Day28KingakuColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_CSVKakeiboHibetsuUchiwake\' にある列 \'Day28Kingaku\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableV_CSVKakeiboHibetsuUchiwake.Day28KingakuColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Day29Kingaku {
                get {
                    try {
                        return ((decimal)(this[this.tableV_CSVKakeiboHibetsuUchiwake.Day29KingakuColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_CSVKakeiboHibetsuUchiwake\' にある列 \'Day29Kingaku\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableV_CSVKakeiboHibetsuUchiwake.Day29KingakuColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Day30Kingaku {
                get {
                    try {
                        return ((decimal)(this[this.tableV_CSVKakeiboHibetsuUchiwake.Day30KingakuColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_CSVKakeiboHibetsuUchiwake\' にある列 \'Day30Kingaku\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableV_CSVKakeiboHibetsuUchiwake.Day30KingakuColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Day31Kingaku {
                get {
                    try {
                        return ((decimal)(this[this.tableV_CSVKakeiboHibetsuUchiwake.Day31KingakuColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_CSVKakeiboHibetsuUchiwake\' にある列 \'Day31Kingaku\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableV_CSVKakeiboHibetsuUchiwake.Day31KingakuColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal GoukeiKingaku {
                get {
                    try {
                        return ((decimal)(this[this.tableV_CSVKakeiboHibetsuUchiwake.GoukeiKingakuColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_CSVKakeiboHibetsuUchiwake\' にある列 \'GoukeiKingaku\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableV_CSVKakeiboHibetsuUchiwake.GoukeiKingakuColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public V_CSVKakeiboHibetsuRow V_CSVKakeiboHibetsuRowParent {
                get {
                    return ((V_CSVKakeiboHibetsuRow)(this.GetParentRow(this.Table.ParentRelations["V_CSVKakeiboHibetsu_V_CSVKakeiboHibetsuUchiwake"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["V_CSVKakeiboHibetsu_V_CSVKakeiboHibetsuUchiwake"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUchiwakeMeiNull() {
                return this.IsNull(this.tableV_CSVKakeiboHibetsuUchiwake.UchiwakeMeiColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUchiwakeMeiNull() {
                this[this.tableV_CSVKakeiboHibetsuUchiwake.UchiwakeMeiColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDay1KingakuNull() {
                return this.IsNull(this.tableV_CSVKakeiboHibetsuUchiwake.Day1KingakuColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDay1KingakuNull() {
                this[this.tableV_CSVKakeiboHibetsuUchiwake.Day1KingakuColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDay2KingakuNull() {
                return this.IsNull(this.tableV_CSVKakeiboHibetsuUchiwake.Day2KingakuColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDay2KingakuNull() {
                this[this.tableV_CSVKakeiboHibetsuUchiwake.Day2KingakuColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDay3KingakuNull() {
                return this.IsNull(this.tableV_CSVKakeiboHibetsuUchiwake.Day3KingakuColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDay3KingakuNull() {
                this[this.tableV_CSVKakeiboHibetsuUchiwake.Day3KingakuColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDay4KingakuNull() {
                return this.IsNull(this.tableV_CSVKakeiboHibetsuUchiwake.Day4KingakuColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDay4KingakuNull() {
                this[this.tableV_CSVKakeiboHibetsuUchiwake.Day4KingakuColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDay5KingakuNull() {
                return this.IsNull(this.tableV_CSVKakeiboHibetsuUchiwake.Day5KingakuColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDay5KingakuNull() {
                this[this.tableV_CSVKakeiboHibetsuUchiwake.Day5KingakuColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDay6KingakuNull() {
                return this.IsNull(this.tableV_CSVKakeiboHibetsuUchiwake.Day6KingakuColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDay6KingakuNull() {
                this[this.tableV_CSVKakeiboHibetsuUchiwake.Day6KingakuColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDay7KingakuNull() {
                return this.IsNull(this.tableV_CSVKakeiboHibetsuUchiwake.Day7KingakuColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDay7KingakuNull() {
                this[this.tableV_CSVKakeiboHibetsuUchiwake.Day7KingakuColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDay8KingakuNull() {
                return this.IsNull(this.tableV_CSVKakeiboHibetsuUchiwake.Day8KingakuColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDay8KingakuNull() {
                this[this.tableV_CSVKakeiboHibetsuUchiwake.Day8KingakuColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDay9KingakuNull() {
                return this.IsNull(this.tableV_CSVKakeiboHibetsuUchiwake.Day9KingakuColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDay9KingakuNull() {
                this[this.tableV_CSVKakeiboHibetsuUchiwake.Day9KingakuColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDay10KingakuNull() {
                return this.IsNull(this.tableV_CSVKakeiboHibetsuUchiwake.Day10KingakuColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDay10KingakuNull() {
                this[this.tableV_CSVKakeiboHibetsuUchiwake.Day10KingakuColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDay11KingakuNull() {
                return this.IsNull(this.tableV_CSVKakeiboHibetsuUchiwake.Day11KingakuColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDay11KingakuNull() {
                this[this.tableV_CSVKakeiboHibetsuUchiwake.Day11KingakuColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDay12KingakuNull() {
                return this.IsNull(this.tableV_CSVKakeiboHibetsuUchiwake.Day12KingakuColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDay12KingakuNull() {
                this[this.tableV_CSVKakeiboHibetsuUchiwake.Day12KingakuColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDay13KingakuNull() {
                return this.IsNull(this.tableV_CSVKakeiboHibetsuUchiwake.Day13KingakuColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDay13KingakuNull() {
                this[this.tableV_CSVKakeiboHibetsuUchiwake.Day13KingakuColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDay14KingakuNull() {
                return this.IsNull(this.tableV_CSVKakeiboHibetsuUchiwake.Day14KingakuColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDay14KingakuNull() {
                this[this.tableV_CSVKakeiboHibetsuUchiwake.Day14KingakuColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDay15KingakuNull() {
                return this.IsNull(this.tableV_CSVKakeiboHibetsuUchiwake.Day15KingakuColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDay15KingakuNull() {
                this[this.tableV_CSVKakeiboHibetsuUchiwake.Day15KingakuColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDay16KingakuNull() {
                return this.IsNull(this.tableV_CSVKakeiboHibetsuUchiwake.Day16KingakuColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDay16KingakuNull() {
                this[this.tableV_CSVKakeiboHibetsuUchiwake.Day16KingakuColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDay17KingakuNull() {
                return this.IsNull(this.tableV_CSVKakeiboHibetsuUchiwake.Day17KingakuColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDay17KingakuNull() {
                this[this.tableV_CSVKakeiboHibetsuUchiwake.Day17KingakuColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDay18KingakuNull() {
                return this.IsNull(this.tableV_CSVKakeiboHibetsuUchiwake.Day18KingakuColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDay18KingakuNull() {
                this[this.tableV_CSVKakeiboHibetsuUchiwake.Day18KingakuColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDay19KingakuNull() {
                return this.IsNull(this.tableV_CSVKakeiboHibetsuUchiwake.Day19KingakuColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDay19KingakuNull() {
                this[this.tableV_CSVKakeiboHibetsuUchiwake.Day19KingakuColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDay20KingakuNull() {
                return this.IsNull(this.tableV_CSVKakeiboHibetsuUchiwake.Day20KingakuColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDay20KingakuNull() {
                this[this.tableV_CSVKakeiboHibetsuUchiwake.Day20KingakuColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDay21KingakuNull() {
                return this.IsNull(this.tableV_CSVKakeiboHibetsuUchiwake.Day21KingakuColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDay21KingakuNull() {
                this[this.tableV_CSVKakeiboHibetsuUchiwake.Day21KingakuColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDay22KingakuNull() {
                return this.IsNull(this.tableV_CSVKakeiboHibetsuUchiwake.Day22KingakuColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDay22KingakuNull() {
                this[this.tableV_CSVKakeiboHibetsuUchiwake.Day22KingakuColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDay23KingakuNull() {
                return this.IsNull(this.tableV_CSVKakeiboHibetsuUchiwake.Day23KingakuColumn);
            }
        }
    }
}
