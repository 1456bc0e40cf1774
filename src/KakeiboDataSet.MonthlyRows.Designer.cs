#pragma warning disable 1591

namespace jp.co.alritor.ocr.ykakeibo {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class KakeiboDataSet : global::System.Data.DataSet {
        #region Nested Class M_TeikiSisyutsuRow

        public partial class M_TeikiSisyutsuRow : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TeikisisyutsuBankID {
                get {
                    try {
                        return ((int)(this[this.tableM_TeikiSisyutsu.TeikisisyutsuBankIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'M_TeikiSisyutsu\' にある列 \'TeikisisyutsuBankID\' の値は DBNull です。" +
                                "", e);
                    }
                }
                set {
                    this[this.tableM_TeikiSisyutsu.TeikisisyutsuBankIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TeikisisyutsuCreditID {
                get {
                    try {
                        return ((int)(this[this.tableM_TeikiSisyutsu.TeikisisyutsuCreditIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'M_TeikiSisyutsu\' にある列 \'TeikisisyutsuCreditID\' の値は DBNull です。" +
                                "", e);
                    }
                }
                set {
                    this[this.tableM_TeikiSisyutsu.TeikisisyutsuCreditIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TeikisisyutsuEMoneyID {
                get {
                    try {
                        return ((int)(this[this.tableM_TeikiSisyutsu.TeikisisyutsuEMoneyIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'M_TeikiSisyutsu\' にある列 \'TeikisisyutsuEMoneyID\' の値は DBNull です。" +
                                "", e);
                    }
                }
                set {
                    this[this.tableM_TeikiSisyutsu.TeikisisyutsuEMoneyIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TeikisisyutsuPointCardID {
                get {
                    try {
                        return ((int)(this[this.tableM_TeikiSisyutsu.TeikisisyutsuPointCardIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'M_TeikiSisyutsu\' にある列 \'TeikisisyutsuPointCardID\' の値は DBNull" +
                                " です。", e);
                    }
                }
                set {
                    this[this.tableM_TeikiSisyutsu.TeikisisyutsuPointCardIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int HensyuFlg {
                get {
                    try {
                        return ((int)(this[this.tableM_TeikiSisyutsu.HensyuFlgColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'M_TeikiSisyutsu\' にある列 \'HensyuFlg\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableM_TeikiSisyutsu.HensyuFlgColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTeikisisyutsuHimokuCodeNull() {
                return this.IsNull(this.tableM_TeikiSisyutsu.TeikisisyutsuHimokuCodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTeikisisyutsuHimokuCodeNull() {
                this[this.tableM_TeikiSisyutsu.TeikisisyutsuHimokuCodeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTeikisisyutsuUchiwakeMeiNull() {
                return this.IsNull(this.tableM_TeikiSisyutsu.TeikisisyutsuUchiwakeMeiColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTeikisisyutsuUchiwakeMeiNull() {
                this[this.tableM_TeikiSisyutsu.TeikisisyutsuUchiwakeMeiColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTeikisisyutsuHinmeiNull() {
                return this.IsNull(this.tableM_TeikiSisyutsu.TeikisisyutsuHinmeiColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTeikisisyutsuHinmeiNull() {
                this[this.tableM_TeikiSisyutsu.TeikisisyutsuHinmeiColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTeikisisyutsuKingakuNull() {
                return this.IsNull(this.tableM_TeikiSisyutsu.TeikisisyutsuKingakuColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTeikisisyutsuKingakuNull() {
                this[this.tableM_TeikiSisyutsu.TeikisisyutsuKingakuColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTeikisisyutsuShiharaibiNull() {
                return this.IsNull(this.tableM_TeikiSisyutsu.TeikisisyutsuShiharaibiColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTeikisisyutsuShiharaibiNull() {
                this[this.tableM_TeikiSisyutsu.TeikisisyutsuShiharaibiColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTeikisisyutsuKouzameiNull() {
                return this.IsNull(this.tableM_TeikiSisyutsu.TeikisisyutsuKouzameiColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTeikisisyutsuKouzameiNull() {
                this[this.tableM_TeikiSisyutsu.TeikisisyutsuKouzameiColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTeikisisyutsuShiharaiTsukiKubunNull() {
                return this.IsNull(this.tableM_TeikiSisyutsu.TeikisisyutsuShiharaiTsukiKubunColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTeikisisyutsuShiharaiTsukiKubunNull() {
                this[this.tableM_TeikiSisyutsu.TeikisisyutsuShiharaiTsukiKubunColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTeikisisyutsuFromNull() {
                return this.IsNull(this.tableM_TeikiSisyutsu.TeikisisyutsuFromColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTeikisisyutsuFromNull() {
                this[this.tableM_TeikiSisyutsu.TeikisisyutsuFromColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTeikisisyutsuToNull() {
                return this.IsNull(this.tableM_TeikiSisyutsu.TeikisisyutsuToColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTeikisisyutsuToNull() {
                this[this.tableM_TeikiSisyutsu.TeikisisyutsuToColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTeikisisyutsuShiharaiKubunNull() {
                return this.IsNull(this.tableM_TeikiSisyutsu.TeikisisyutsuShiharaiKubunColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTeikisisyutsuShiharaiKubunNull() {
                this[this.tableM_TeikiSisyutsu.TeikisisyutsuShiharaiKubunColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTeikisisyutsuBankIDNull() {
                return this.IsNull(this.tableM_TeikiSisyutsu.TeikisisyutsuBankIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTeikisisyutsuBankIDNull() {
                this[this.tableM_TeikiSisyutsu.TeikisisyutsuBankIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTeikisisyutsuCreditIDNull() {
                return this.IsNull(this.tableM_TeikiSisyutsu.TeikisisyutsuCreditIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTeikisisyutsuCreditIDNull() {
                this[this.tableM_TeikiSisyutsu.TeikisisyutsuCreditIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTeikisisyutsuEMoneyIDNull() {
                return this.IsNull(this.tableM_TeikiSisyutsu.TeikisisyutsuEMoneyIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTeikisisyutsuEMoneyIDNull() {
                this[this.tableM_TeikiSisyutsu.TeikisisyutsuEMoneyIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTeikisisyutsuPointCardIDNull() {
                return this.IsNull(this.tableM_TeikiSisyutsu.TeikisisyutsuPointCardIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTeikisisyutsuPointCardIDNull() {
                this[this.tableM_TeikiSisyutsu.TeikisisyutsuPointCardIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHensyuFlgNull() {
                return this.IsNull(this.tableM_TeikiSisyutsu.HensyuFlgColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHensyuFlgNull() {
                this[this.tableM_TeikiSisyutsu.HensyuFlgColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public T_TeikiSisyutsuRirekiRow[] GetT_TeikiSisyutsuRirekiRows() {
                if ((this.Table.ChildRelations["M_TeikiSisyutsu_T_TeikiSisyutsuRireki"] == null)) {
                    return new T_TeikiSisyutsuRirekiRow[0];
                }
                else {
                    return ((T_TeikiSisyutsuRirekiRow[])(base.GetChildRows(this.Table.ChildRelations["M_TeikiSisyutsu_T_TeikiSisyutsuRireki"])));
                }
            }
        }
        #endregion
        
        #region Nested Class V_KakeiboTsukibetsuRow

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class V_KakeiboTsukibetsuRow : global::System.Data.DataRow {
            
            private V_KakeiboTsukibetsuDataTable tableV_KakeiboTsukibetsu;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal V_KakeiboTsukibetsuRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableV_KakeiboTsukibetsu = ((V_KakeiboTsukibetsuDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int HimokukubunCode {
                get {
                    return ((int)(this[this.tableV_KakeiboTsukibetsu.HimokukubunCodeColumn]));
                }
                set {
                    this[this.tableV_KakeiboTsukibetsu.HimokukubunCodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte SyoukeiFlg {
                get {
                    return ((byte)(this[this.tableV_KakeiboTsukibetsu.SyoukeiFlgColumn]));
                }
                set {
                    this[this.tableV_KakeiboTsukibetsu.SyoukeiFlgColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int HimokuCode {
                get {
                    try {
                        return ((int)(this[this.tableV_KakeiboTsukibetsu.HimokuCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_KakeiboTsukibetsu\' にある列 \'HimokuCode\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableV_KakeiboTsukibetsu.HimokuCodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string HimokuMei {
                get {
                    return ((string)(this[this.tableV_KakeiboTsukibetsu.HimokuMeiColumn]));
                }
                set {
                    this[this.tableV_KakeiboTsukibetsu.HimokuMeiColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Month1Kingaku {
                get {
                    try {
                        return ((decimal)(this[this.tableV_KakeiboTsukibetsu.Month1KingakuColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_KakeiboTsukibetsu\' にある列 \'Month1Kingaku\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableV_KakeiboTsukibetsu.Month1KingakuColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Month2Kingaku {
                get {
                    try {
                        return ((decimal)(this[this.tableV_KakeiboTsukibetsu.Month2KingakuColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_KakeiboTsukibetsu\' にある列 \'Month2Kingaku\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableV_KakeiboTsukibetsu.Month2KingakuColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Month3Kingaku {
                get {
                    try {
                        return ((decimal)(this[this.tableV_KakeiboTsukibetsu.Month3KingakuColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_KakeiboTsukibetsu\' にある列 \'Month3Kingaku\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableV_KakeiboTsukibetsu.Month3KingakuColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Month4Kingaku {
                get {
                    try {
                        return ((decimal)(this[this.tableV_KakeiboTsukibetsu.Month4KingakuColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_KakeiboTsukibetsu\' にある列 \'Month4Kingaku\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableV_KakeiboTsukibetsu.Month4KingakuColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Month5Kingaku {
                get {
                    try {
                        return ((decimal)(this[this.tableV_KakeiboTsukibetsu.Month5KingakuColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_KakeiboTsukibetsu\' にある列 \'Month5Kingaku\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableV_KakeiboTsukibetsu.Month5KingakuColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Month6Kingaku {
                get {
                    try {
                        return ((decimal)(this[this.tableV_KakeiboTsukibetsu.Month6KingakuColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_KakeiboTsukibetsu\' にある列 \'Month6Kingaku\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableV_KakeiboTsukibetsu.Month6KingakuColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal FirstTerm {
                get {
                    try {
                        return ((decimal)(this[this.tableV_KakeiboTsukibetsu.FirstTermColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_KakeiboTsukibetsu\' にある列 \'FirstTerm\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableV_KakeiboTsukibetsu.FirstTermColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Month7Kingaku {
                get {
                    try {
                        return ((decimal)(this[this.tableV_KakeiboTsukibetsu.Month7KingakuColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_KakeiboTsukibetsu\' にある列 \'Month7Kingaku\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableV_KakeiboTsukibetsu.Month7KingakuColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Month8Kingaku {
                get {
                    try {
                        return ((decimal)(this[this.tableV_KakeiboTsukibetsu.Month8KingakuColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_KakeiboTsukibetsu\' にある列 \'Month8Kingaku\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableV_KakeiboTsukibetsu.Month8KingakuColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Month9Kingaku {
                get {
                    try {
                        return ((decimal)(this[this.tableV_KakeiboTsukibetsu.Month9KingakuColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_KakeiboTsukibetsu\' にある列 \'Month9Kingaku\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableV_KakeiboTsukibetsu.Month9KingakuColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Month10Kingaku {
                get {
                    try {
                        return ((decimal)(this[this.tableV_KakeiboTsukibetsu.Month10KingakuColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_KakeiboTsukibetsu\' にある列 \'Month10Kingaku\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableV_KakeiboTsukibetsu.Month10KingakuColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Month11Kingaku {
                get {
                    try {
                        return ((decimal)(this[this.tableV_KakeiboTsukibetsu.Month11KingakuColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_KakeiboTsukibetsu\' にある列 \'Month11Kingaku\' の値は DBNull で" +
                                "す。", e);
                    }
                }
                set {
                    this[this.tableV_KakeiboTsukibetsu.Month11KingakuColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Month12Kingaku {
                get {
                    try {
                        return ((decimal)(this[this.tableV_KakeiboTsukibetsu.Month12KingakuColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_KakeiboTsukibetsu\' にある列 \'Month12Kingaku\' の値は DBNull で" +
                                "す。", e);
                    }
                }
                set {
                    this[this.tableV_KakeiboTsukibetsu.Month12KingakuColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal LastTerm {
                get {
                    try {
                        return ((decimal)(this[this.tableV_KakeiboTsukibetsu.LastTermColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_KakeiboTsukibetsu\' にある列 \'LastTerm\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableV_KakeiboTsukibetsu.LastTermColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal GoukeiKingaku {
                get {
                    try {
                        return ((decimal)(this[this.tableV_KakeiboTsukibetsu.GoukeiKingakuColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_KakeiboTsukibetsu\' にある列 \'GoukeiKingaku\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableV_KakeiboTsukibetsu.GoukeiKingakuColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHimokuCodeNull() {
                return this.IsNull(this.tableV_KakeiboTsukibetsu.HimokuCodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHimokuCodeNull() {
                this[this.tableV_KakeiboTsukibetsu.HimokuCodeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMonth1KingakuNull() {
                return this.IsNull(this.tableV_KakeiboTsukibetsu.Month1KingakuColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMonth1KingakuNull() {
                this[this.tableV_KakeiboTsukibetsu.Month1KingakuColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMonth2KingakuNull() {
                return this.IsNull(this.tableV_KakeiboTsukibetsu.Month2KingakuColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMonth2KingakuNull() {
                this[this.tableV_KakeiboTsukibetsu.Month2KingakuColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMonth3KingakuNull() {
                return this.IsNull(this.tableV_KakeiboTsukibetsu.Month3KingakuColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMonth3KingakuNull() {
                this[this.tableV_KakeiboTsukibetsu.Month3KingakuColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMonth4KingakuNull() {
                return this.IsNull(this.tableV_KakeiboTsukibetsu.Month4KingakuColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMonth4KingakuNull() {
                this[this.tableV_KakeiboTsukibetsu.Month4KingakuColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMonth5KingakuNull() {
                return this.IsNull(this.tableV_KakeiboTsukibetsu.Month5KingakuColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMonth5KingakuNull() {
                this[this.tableV_KakeiboTsukibetsu.Month5KingakuColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMonth6KingakuNull() {
                return this.IsNull(this.tableV_KakeiboTsukibetsu.Month6KingakuColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMonth6KingakuNull() {
                this[this.tableV_KakeiboTsukibetsu.Month6KingakuColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFirstTermNull() {
                return this.IsNull(this.tableV_KakeiboTsukibetsu.FirstTermColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFirstTermNull() {
                this[this.tableV_KakeiboTsukibetsu.FirstTermColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMonth7KingakuNull() {
                return this.IsNull(this.tableV_KakeiboTsukibetsu.Month7KingakuColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMonth7KingakuNull() {
                this[this.tableV_KakeiboTsukibetsu.Month7KingakuColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMonth8KingakuNull() {
                return this.IsNull(this.tableV_KakeiboTsukibetsu.Month8KingakuColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMonth8KingakuNull() {
                this[this.tableV_KakeiboTsukibetsu.Month8KingakuColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMonth9KingakuNull() {
                return this.IsNull(this.tableV_KakeiboTsukibetsu.Month9KingakuColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMonth9KingakuNull() {
                this[this.tableV_KakeiboTsukibetsu.Month9KingakuColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMonth10KingakuNull() {
                return this.IsNull(this.tableV_KakeiboTsukibetsu.Month10KingakuColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMonth10KingakuNull() {
                this[this.tableV_KakeiboTsukibetsu.Month10KingakuColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMonth11KingakuNull() {
                return this.IsNull(this.tableV_KakeiboTsukibetsu.Month11KingakuColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMonth11KingakuNull() {
                this[this.tableV_KakeiboTsukibetsu.Month11KingakuColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMonth12KingakuNull() {
                return this.IsNull(this.tableV_KakeiboTsukibetsu.Month12KingakuColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMonth12KingakuNull() {
                this[this.tableV_KakeiboTsukibetsu.Month12KingakuColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLastTermNull() {
                return this.IsNull(this.tableV_KakeiboTsukibetsu.LastTermColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLastTermNull() {
                this[this.tableV_KakeiboTsukibetsu.LastTermColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGoukeiKingakuNull() {
                return this.IsNull(this.tableV_KakeiboTsukibetsu.GoukeiKingakuColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGoukeiKingakuNull() {
                this[this.tableV_KakeiboTsukibetsu.GoukeiKingakuColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public V_KakeiboTsukibetsuUchiwakeRow[] GetV_KakeiboTsukibetsuUchiwakeRows() {
                if ((this.Table.ChildRelations["V_KakeiboTsukibetsu_V_KakeiboTsukibetsuUchiwake"] == null)) {
                    return new V_KakeiboTsukibetsuUchiwakeRow[0];
                }
                else {
                    return ((V_KakeiboTsukibetsuUchiwakeRow[])(base.GetChildRows(this.Table.ChildRelations["V_KakeiboTsukibetsu_V_KakeiboTsukibetsuUchiwake"])));
                }
            }
        }
        #endregion
        
        #region Nested Class V_KakeiboMeisaiRow

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class V_KakeiboMeisaiRow : global::System.Data.DataRow {
            
            private V_KakeiboMeisaiDataTable tableV_KakeiboMeisai;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal V_KakeiboMeisaiRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableV_KakeiboMeisai = ((V_KakeiboMeisaiDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SisyutsuID {
                get {
                    try {
                        return ((int)(this[this.tableV_KakeiboMeisai.SisyutsuIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_KakeiboMeisai\' にある列 \'SisyutsuID\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableV_KakeiboMeisai.SisyutsuIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SisyutsuSyosaiID {
                get {
                    try {
                        return ((int)(this[this.tableV_KakeiboMeisai.SisyutsuSyosaiIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_KakeiboMeisai\' にある列 \'SisyutsuSyosaiID\' の値は DBNull" +
                                " です。", e);
                    }
                }
                set {
                    this[this.tableV_KakeiboMeisai.SisyutsuSyosaiIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime SisyutsuBi {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableV_KakeiboMeisai.SisyutsuBiColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_KakeiboMeisai\' にある列 \'SisyutsuBi\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableV_KakeiboMeisai.SisyutsuBiColumn] = value;
                }
            }
        }
        #endregion
    }
}

#pragma warning restore 1591
