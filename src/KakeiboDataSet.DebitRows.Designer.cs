namespace jp.co.alritor.ocr.ykakeibo {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class KakeiboDataSet : global::System.Data.DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class V_KouzaHikiotoshiTsukibetsuRow : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Month12Kingaku {
                get {
                    try {
                        return ((decimal)(this[this.tableV_KouzaHikiotoshiTsukibetsu.Month12KingakuColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_KouzaHikiotoshiTsukibetsu\' にある列 \'Month12Kingaku\' の値は DBNull " +
                            "です。", e);
                    }
                }
                set {
                    this[this.tableV_KouzaHikiotoshiTsukibetsu.Month12KingakuColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal LastTerm {
                get {
                    try {
                        return ((decimal)(this[this.tableV_KouzaHikiotoshiTsukibetsu.LastTermColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_KouzaHikiotoshiTsukibetsu\' にある列 \'LastTerm\' の値は DBNull で" +
                            "す。", e);
                    }
                }
                set {
                    this[this.tableV_KouzaHikiotoshiTsukibetsu.LastTermColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal GoukeiKingaku {
                get {
                    try {
                        return ((decimal)(this[this.tableV_KouzaHikiotoshiTsukibetsu.GoukeiKingakuColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_KouzaHikiotoshiTsukibetsu\' にある列 \'GoukeiKingaku\' の値は DBNull " +
                            "です。", e);
                    }
                }
                set {
                    this[this.tableV_KouzaHikiotoshiTsukibetsu.GoukeiKingakuColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBankNameNull() {
                return this.IsNull(this.tableV_KouzaHikiotoshiTsukibetsu.BankNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBankNameNull() {
                this[this.tableV_KouzaHikiotoshiTsukibetsu.BankNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCreditCardNameNull() {
                return this.IsNull(this.tableV_KouzaHikiotoshiTsukibetsu.CreditCardNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCreditCardNameNull() {
                this[this.tableV_KouzaHikiotoshiTsukibetsu.CreditCardNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMonth1KingakuNull() {
                return this.IsNull(this.tableV_KouzaHikiotoshiTsukibetsu.Month1KingakuColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMonth1KingakuNull() {
                this[this.tableV_KouzaHikiotoshiTsukibetsu.Month1KingakuColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMonth2KingakuNull() {
                return this.IsNull(this.tableV_KouzaHikiotoshiTsukibetsu.Month2KingakuColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMonth2KingakuNull() {
                this[this.tableV_KouzaHikiotoshiTsukibetsu.Month2KingakuColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMonth3KingakuNull() {
                return this.IsNull(this.tableV_KouzaHikiotoshiTsukibetsu.Month3KingakuColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMonth3KingakuNull() {
                this[this.tableV_KouzaHikiotoshiTsukibetsu.Month3KingakuColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMonth4KingakuNull() {
                return this.IsNull(this.tableV_KouzaHikiotoshiTsukibetsu.Month4KingakuColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMonth4KingakuNull() {
                this[this.tableV_KouzaHikiotoshiTsukibetsu.Month4KingakuColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMonth5KingakuNull() {
                return this.IsNull(this.tableV_KouzaHikiotoshiTsukibetsu.Month5KingakuColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMonth5KingakuNull() {
                this[this.tableV_KouzaHikiotoshiTsukibetsu.Month5KingakuColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMonth6KingakuNull() {
                return this.IsNull(this.tableV_KouzaHikiotoshiTsukibetsu.Month6KingakuColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMonth6KingakuNull() {
                this[this.tableV_KouzaHikiotoshiTsukibetsu.Month6KingakuColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFirstTermNull() {
                return this.IsNull(this.tableV_KouzaHikiotoshiTsukibetsu.FirstTermColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFirstTermNull() {
                this[this.tableV_KouzaHikiotoshiTsukibetsu.FirstTermColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMonth7KingakuNull() {
                return this.IsNull(this.tableV_KouzaHikiotoshiTsukibetsu.Month7KingakuColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMonth7KingakuNull() {
                this[this.tableV_KouzaHikiotoshiTsukibetsu.Month7KingakuColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMonth8KingakuNull() {
                return this.IsNull(this.tableV_KouzaHikiotoshiTsukibetsu.Month8KingakuColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMonth8KingakuNull() {
                this[this.tableV_KouzaHikiotoshiTsukibetsu.Month8KingakuColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMonth9KingakuNull() {
                return this.IsNull(this.tableV_KouzaHikiotoshiTsukibetsu.Month9KingakuColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMonth9KingakuNull() {
                this[this.tableV_KouzaHikiotoshiTsukibetsu.Month9KingakuColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMonth10KingakuNull() {
                return this.IsNull(this.tableV_KouzaHikiotoshiTsukibetsu.Month10KingakuColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMonth10KingakuNull() {
                this[this.tableV_KouzaHikiotoshiTsukibetsu.Month10KingakuColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMonth11KingakuNull() {
                return this.IsNull(this.tableV_KouzaHikiotoshiTsukibetsu.Month11KingakuColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMonth11KingakuNull() {
                this[this.tableV_KouzaHikiotoshiTsukibetsu.Month11KingakuColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMonth12KingakuNull() {
                return this.IsNull(this.tableV_KouzaHikiotoshiTsukibetsu.Month12KingakuColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMonth12KingakuNull() {
                this[this.tableV_KouzaHikiotoshiTsukibetsu.Month12KingakuColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLastTermNull() {
                return this.IsNull(this.tableV_KouzaHikiotoshiTsukibetsu.LastTermColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLastTermNull() {
                this[this.tableV_KouzaHikiotoshiTsukibetsu.LastTermColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGoukeiKingakuNull() {
                return this.IsNull(this.tableV_KouzaHikiotoshiTsukibetsu.GoukeiKingakuColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGoukeiKingakuNull() {
                this[this.tableV_KouzaHikiotoshiTsukibetsu.GoukeiKingakuColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class V_KouzaHikiotoshiHibetsuRow : global::System.Data.DataRow {
            
            private V_KouzaHikiotoshiHibetsuDataTable tableV_KouzaHikiotoshiHibetsu;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal V_KouzaHikiotoshiHibetsuRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableV_KouzaHikiotoshiHibetsu = ((V_KouzaHikiotoshiHibetsuDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BankName {
                get {
                    try {
                        return ((string)(this[this.tableV_KouzaHikiotoshiHibetsu.BankNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_KouzaHikiotoshiHibetsu\' にある列 \'BankName\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableV_KouzaHikiotoshiHibetsu.BankNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CreditCardName {
                get {
                    try {
                        return ((string)(this[this.tableV_KouzaHikiotoshiHibetsu.CreditCardNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_KouzaHikiotoshiHibetsu\' にある列 \'CreditCardName\' の値は DBNull で" +
                            "す。", e);
                    }
                }
                set {
                    this[this.tableV_KouzaHikiotoshiHibetsu.CreditCardNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime ShiharaiBi {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableV_KouzaHikiotoshiHibetsu.ShiharaiBiColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_KouzaHikiotoshiHibetsu\' にある列 \'ShiharaiBi\' の値は DBNull です。" +
                            "", e);
                    }
                }
                set {
                    this[this.tableV_KouzaHikiotoshiHibetsu.ShiharaiBiColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal GoukeiKingaku {
                get {
                    try {
                        return ((decimal)(this[this.tableV_KouzaHikiotoshiHibetsu.GoukeiKingakuColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_KouzaHikiotoshiHibetsu\' にある列 \'GoukeiKingaku\' の値は DBNull です" +
                            "。", e);
                    }
                }
                set {
                    this[this.tableV_KouzaHikiotoshiHibetsu.GoukeiKingakuColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBankNameNull() {
                return this.IsNull(this.tableV_KouzaHikiotoshiHibetsu.BankNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBankNameNull() {
                this[this.tableV_KouzaHikiotoshiHibetsu.BankNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCreditCardNameNull() {
                return this.IsNull(this.tableV_KouzaHikiotoshiHibetsu.CreditCardNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCreditCardNameNull() {
                this[this.tableV_KouzaHikiotoshiHibetsu.CreditCardNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsShiharaiBiNull() {
                return this.IsNull(this.tableV_KouzaHikiotoshiHibetsu.ShiharaiBiColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetShiharaiBiNull() {
                this[this.tableV_KouzaHikiotoshiHibetsu.ShiharaiBiColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGoukeiKingakuNull() {
                return this.IsNull(this.tableV_KouzaHikiotoshiHibetsu.GoukeiKingakuColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGoukeiKingakuNull() {
                this[this.tableV_KouzaHikiotoshiHibetsu.GoukeiKingakuColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class V_PrintKakeiboTsukibetsuRow : global::System.Data.DataRow {
            
            private V_PrintKakeiboTsukibetsuDataTable tableV_PrintKakeiboTsukibetsu;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal V_PrintKakeiboTsukibetsuRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableV_PrintKakeiboTsukibetsu = ((V_PrintKakeiboTsukibetsuDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int HimokuCode {
                get {
                    return ((int)(this[this.tableV_PrintKakeiboTsukibetsu.HimokuCodeColumn]));
                }
                set {
                    this[this.tableV_PrintKakeiboTsukibetsu.HimokuCodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string HimokuMei {
                get {
                    try {
                        return ((string)(this[this.tableV_PrintKakeiboTsukibetsu.HimokuMeiColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_PrintKakeiboTsukibetsu\' にある列 \'HimokuMei\' の値は DBNull です。" +
                            "", e);
                    }
                }
                set {
                    this[this.tableV_PrintKakeiboTsukibetsu.HimokuMeiColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UchiwakeMei {
                get {
                    try {
                        return ((string)(this[this.tableV_PrintKakeiboTsukibetsu.UchiwakeMeiColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_PrintKakeiboTsukibetsu\' にある列 \'UchiwakeMei\' の値は DBNull で" +
                            "す。", e);
                    }
                }
                set {
                    this[this.tableV_PrintKakeiboTsukibetsu.UchiwakeMeiColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Month1Kingaku {
                get {
                    try {
                        return ((decimal)(this[this.tableV_PrintKakeiboTsukibetsu.Month1KingakuColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_PrintKakeiboTsukibetsu\' にある列 \'Month1Kingaku\' の値は DBNull で" +
                            "す。", e);
                    }
                }
                set {
                    this[this.tableV_PrintKakeiboTsukibetsu.Month1KingakuColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Month2Kingaku {
                get {
                    try {
                        return ((decimal)(this[this.tableV_PrintKakeiboTsukibetsu.Month2KingakuColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_PrintKakeiboTsukibetsu\' にある列 \'Month2Kingaku\' の値は DBNull で" +
                            "す。", e);
                    }
                }
                set {
                    this[this.tableV_PrintKakeiboTsukibetsu.Month2KingakuColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Month3Kingaku {
                get {
                    try {
                        return ((decimal)(this[this.tableV_PrintKakeiboTsukibetsu.Month3KingakuColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_PrintKakeiboTsukibetsu\' にある列 \'Month3Kingaku\' の値は DBNull で" +
                            "す。", e);
                    }
                }
                set {
                    this[this.tableV_PrintKakeiboTsukibetsu.Month3KingakuColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Month4Kingaku {
                get {
                    try {
                        return ((decimal)(this[this.tableV_PrintKakeiboTsukibetsu.Month4KingakuColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_PrintKakeiboTsukibetsu\' にある列 \'Month4Kingaku\' の値は DBNull で" +
                            "す。", e);
                    }
                }
                set {
                    this[this.tableV_PrintKakeiboTsukibetsu.Month4KingakuColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Month5Kingaku {
                get {
                    try {
                        return ((decimal)(this[this.tableV_PrintKakeiboTsukibetsu.Month5KingakuColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_PrintKakeiboTsukibetsu\' にある列 \'Month5Kingaku\' の値は DBNull で" +
                            "す。", e);
                    }
                }
                set {
                    this[this.tableV_PrintKakeiboTsukibetsu.Month5KingakuColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Month6Kingaku {
                get {
                    try {
                        return ((decimal)(this[this.tableV_PrintKakeiboTsukibetsu.Month6KingakuColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_PrintKakeiboTsukibetsu\' にある列 \'Month6Kingaku\' の値は DBNull で" +
                            "す。", e);
                    }
                }
                set {
                    this[this.tableV_PrintKakeiboTsukibetsu.Month6KingakuColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Term {
                get {
                    try {
                        return ((decimal)(this[this.tableV_PrintKakeiboTsukibetsu.TermColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_PrintKakeiboTsukibetsu\' にある列 \'Term\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableV_PrintKakeiboTsukibetsu.TermColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal GoukeiKingaku {
                get {
                    try {
                        return ((decimal)(this[this.tableV_PrintKakeiboTsukibetsu.GoukeiKingakuColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_PrintKakeiboTsukibetsu\' にある列 \'GoukeiKingaku\' の値は DBNull " +
                            "です。", e);
                    }
                }
                set {
                    this[this.tableV_PrintKakeiboTsukibetsu.GoukeiKingakuColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHimokuMeiNull() {
                return this.IsNull(this.tableV_PrintKakeiboTsukibetsu.HimokuMeiColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHimokuMeiNull() {
                this[this.tableV_PrintKakeiboTsukibetsu.HimokuMeiColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUchiwakeMeiNull() {
                return this.IsNull(this.tableV_PrintKakeiboTsukibetsu.UchiwakeMeiColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUchiwakeMeiNull() {
                this[this.tableV_PrintKakeiboTsukibetsu.UchiwakeMeiColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMonth1KingakuNull() {
                return this.IsNull(this.tableV_PrintKakeiboTsukibetsu.Month1KingakuColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMonth1KingakuNull() {
                this[this.tableV_PrintKakeiboTsukibetsu.Month1KingakuColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMonth2KingakuNull() {
                return this.IsNull(this.tableV_PrintKakeiboTsukibetsu.Month2KingakuColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMonth2KingakuNull() {
                this[this.tableV_PrintKakeiboTsukibetsu.Month2KingakuColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMonth3KingakuNull() {
                return this.IsNull(this.tableV_PrintKakeiboTsukibetsu.Month3KingakuColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMonth3KingakuNull() {
                this[this.tableV_PrintKakeiboTsukibetsu.Month3KingakuColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMonth4KingakuNull() {
                return this.IsNull(this.tableV_PrintKakeiboTsukibetsu.Month4KingakuColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMonth4KingakuNull() {
                this[this.tableV_PrintKakeiboTsukibetsu.Month4KingakuColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMonth5KingakuNull() {
                return this.IsNull(this.tableV_PrintKakeiboTsukibetsu.Month5KingakuColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMonth5KingakuNull() {
                this[this.tableV_PrintKakeiboTsukibetsu.Month5KingakuColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMonth6KingakuNull() {
                return this.IsNull(this.tableV_PrintKakeiboTsukibetsu.Month6KingakuColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMonth6KingakuNull() {
                this[this.tableV_PrintKakeiboTsukibetsu.Month6KingakuColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTermNull() {
                return this.IsNull(this.tableV_PrintKakeiboTsukibetsu.TermColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTermNull() {
                this[this.tableV_PrintKakeiboTsukibetsu.TermColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGoukeiKingakuNull() {
                return this.IsNull(this.tableV_PrintKakeiboTsukibetsu.GoukeiKingakuColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGoukeiKingakuNull() {
                this[this.tableV_PrintKakeiboTsukibetsu.GoukeiKingakuColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class V_CSVKakeiboHibetsuRow : global::System.Data.DataRow {
            
            private V_CSVKakeiboHibetsuDataTable tableV_CSVKakeiboHibetsu;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal V_CSVKakeiboHibetsuRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableV_CSVKakeiboHibetsu = ((V_CSVKakeiboHibetsuDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int HimokukubunCode {
                get {
                    return ((int)(this[this.tableV_CSVKakeiboHibetsu.HimokukubunCodeColumn]));
                }
                set {
                    this[this.tableV_CSVKakeiboHibetsu.HimokukubunCodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte SyoukeiFlg {
                get {
                    return ((byte)(this[this.tableV_CSVKakeiboHibetsu.SyoukeiFlgColumn]));
                }
                set {
                    this[this.tableV_CSVKakeiboHibetsu.SyoukeiFlgColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int HimokuCode {
                get {
                    return ((int)(this[this.tableV_CSVKakeiboHibetsu.HimokuCodeColumn]));
                }
                set {
                    this[this.tableV_CSVKakeiboHibetsu.HimokuCodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string HimokuMei {
                get {
                    try {
                        return ((string)(this[this.tableV_CSVKakeiboHibetsu.HimokuMeiColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_CSVKakeiboHibetsu\' にある列 \'HimokuMei\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableV_CSVKakeiboHibetsu.HimokuMeiColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Day1Kingaku {
                get {
                    try {
                        return ((decimal)(this[this.tableV_CSVKakeiboHibetsu.Day1KingakuColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_CSVKakeiboHibetsu\' にある列 \'Day1Kingaku\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableV_CSVKakeiboHibetsu.Day1KingakuColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Day2Kingaku {
                get {
                    try {
                        return ((decimal)(this[this.tableV_CSVKakeiboHibetsu.Day2KingakuColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_CSVKakeiboHibetsu\' にある列 \'Day2Kingaku\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableV_CSVKakeiboHibetsu.Day2KingakuColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Day3Kingaku {
                get {
                    try {
                        return ((decimal)(this[this.tableV_CSVKakeiboHibetsu.Day3KingakuColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_CSVKakeiboHibetsu\' にある列 \'Day3Kingaku\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableV_CSVKakeiboHibetsu.Day3KingakuColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Day4Kingaku {
                get {
                    try {
                        return ((decimal)(this[this.tableV_CSVKakeiboHibetsu.Day4KingakuColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_CSVKakeiboHibetsu\' にある列 \'Day4Kingaku\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableV_CSVKakeiboHibetsu.Day4KingakuColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Day5Kingaku {
                get {
                    try {
                        return ((decimal)(this[this.tableV_CSVKakeiboHibetsu.Day5KingakuColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_CSVKakeiboHibetsu\' にある列 \'Day5Kingaku\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableV_CSVKakeiboHibetsu.Day5KingakuColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Day6Kingaku {
                get {
                    try {
                        return ((decimal)(this[this.tableV_CSVKakeiboHibetsu.Day6KingakuColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_CSVKakeiboHibetsu\' にある列 \'Day6Kingaku\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableV_CSVKakeiboHibetsu.Day6KingakuColumn] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
