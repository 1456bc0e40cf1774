namespace jp.co.alritor.ocr.ykakeibo {
    
    
    public partial class KakeiboDataSet : global::System.Data.DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class V_CSVKakeiboHibetsuUchiwakeRow : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDay23KingakuNull() {
                this[this.tableV_CSVKakeiboHibetsuUchiwake.Day23KingakuColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDay24KingakuNull() {
                return this.IsNull(this.tableV_CSVKakeiboHibetsuUchiwake.Day24KingakuColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDay24KingakuNull() {
                this[this.tableV_CSVKakeiboHibetsuUchiwake.Day24KingakuColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDay25KingakuNull() {
                return this.IsNull(this.tableV_CSVKakeiboHibetsuUchiwake.Day25KingakuColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDay25KingakuNull() {
                this[this.tableV_CSVKakeiboHibetsuUchiwake.Day25KingakuColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDay26KingakuNull() {
                return this.IsNull(this.tableV_CSVKakeiboHibetsuUchiwake.Day26KingakuColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDay26KingakuNull() {
                this[this.tableV_CSVKakeiboHibetsuUchiwake.Day26KingakuColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDay27KingakuNull() {
                return this.IsNull(this.tableV_CSVKakeiboHibetsuUchiwake.Day27KingakuColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDay27KingakuNull() {
                this[this.tableV_CSVKakeiboHibetsuUchiwake.Day27KingakuColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDay28KingakuNull() {
                return this.IsNull(this.tableV_CSVKakeiboHibetsuUchiwake.Day28KingakuColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDay28KingakuNull() {
                this[this.tableV_CSVKakeiboHibetsuUchiwake.Day28KingakuColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDay29KingakuNull() {
                return this.IsNull(this.tableV_CSVKakeiboHibetsuUchiwake.Day29KingakuColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDay29KingakuNull() {
                this[this.tableV_CSVKakeiboHibetsuUchiwake.Day29KingakuColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDay30KingakuNull() {
                return this.IsNull(this.tableV_CSVKakeiboHibetsuUchiwake.Day30KingakuColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDay30KingakuNull() {
                this[this.tableV_CSVKakeiboHibetsuUchiwake.Day30KingakuColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDay31KingakuNull() {
                return this.IsNull(this.tableV_CSVKakeiboHibetsuUchiwake.Day31KingakuColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDay31KingakuNull() {
                this[this.tableV_CSVKakeiboHibetsuUchiwake.Day31KingakuColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGoukeiKingakuNull() {
                return this.IsNull(this.tableV_CSVKakeiboHibetsuUchiwake.GoukeiKingakuColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGoukeiKingakuNull() {
                this[this.tableV_CSVKakeiboHibetsuUchiwake.GoukeiKingakuColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class V_KakeiboMeisai2Row : global::System.Data.DataRow {
            
            private V_KakeiboMeisai2DataTable tableV_KakeiboMeisai2;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal V_KakeiboMeisai2Row(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableV_KakeiboMeisai2 = ((V_KakeiboMeisai2DataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SisyutsuID {
                get {
                    try {
                        return ((int)(this[this.tableV_KakeiboMeisai2.SisyutsuIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_KakeiboMeisai2\' にある列 \'SisyutsuID\' の値は DBNull です" +
                                "。", e);
                    }
                }
                set {
                    this[this.tableV_KakeiboMeisai2.SisyutsuIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SisyutsuSyosaiID {
                get {
                    try {
                        return ((int)(this[this.tableV_KakeiboMeisai2.SisyutsuSyosaiIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_KakeiboMeisai2\' にある列 \'SisyutsuSyosaiID\' の値は DBNull で" +
                                "す。", e);
                    }
                }
                set {
                    this[this.tableV_KakeiboMeisai2.SisyutsuSyosaiIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime SisyutsuBi {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableV_KakeiboMeisai2.SisyutsuBiColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_KakeiboMeisai2\' にある列 \'SisyutsuBi\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableV_KakeiboMeisai2.SisyutsuBiColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SisyutsuTenpoMei {
                get {
                    try {
                        return ((string)(this[this.tableV_KakeiboMeisai2.SisyutsuTenpoMeiColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_KakeiboMeisai2\' にある列 \'SisyutsuTenpoMei\' の値は DBNull で" +
                                "す。", e);
                    }
                }
                set {
                    this[this.tableV_KakeiboMeisai2.SisyutsuTenpoMeiColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SisyutsuHinmei {
                get {
                    try {
                        return ((string)(this[this.tableV_KakeiboMeisai2.SisyutsuHinmeiColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_KakeiboMeisai2\' にある列 \'SisyutsuHinmei\' の値は DBNull です。" +
                                "", e);
                    }
                }
                set {
                    this[this.tableV_KakeiboMeisai2.SisyutsuHinmeiColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal SisyutsuKakaku {
                get {
                    try {
                        return ((decimal)(this[this.tableV_KakeiboMeisai2.SisyutsuKakakuColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_KakeiboMeisai2\' にある列 \'SisyutsuKakaku\' の値は DBNull です" +
                                "。", e);
                    }
                }
                set {
                    this[this.tableV_KakeiboMeisai2.SisyutsuKakakuColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SisyutsuHimokuMei {
                get {
                    try {
                        return ((string)(this[this.tableV_KakeiboMeisai2.SisyutsuHimokuMeiColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_KakeiboMeisai2\' にある列 \'SisyutsuHimokuMei\' の値は DBNull で" +
                                "す。", e);
                    }
                }
                set {
                    this[this.tableV_KakeiboMeisai2.SisyutsuHimokuMeiColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SisyutsuUchiwakeMei {
                get {
                    try {
                        return ((string)(this[this.tableV_KakeiboMeisai2.SisyutsuUchiwakeMeiColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_KakeiboMeisai2\' にある列 \'SisyutsuUchiwakeMei\' の値は DBNull で" +
                                "す。", e);
                    }
                }
                set {
                    this[this.tableV_KakeiboMeisai2.SisyutsuUchiwakeMeiColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SisyutsuMemo {
                get {
                    try {
                        return ((string)(this[this.tableV_KakeiboMeisai2.SisyutsuMemoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_KakeiboMeisai2\' にある列 \'SisyutsuMemo\' の値は DBNull です。" +
                                "", e);
                    }
                }
                set {
                    this[this.tableV_KakeiboMeisai2.SisyutsuMemoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SisyutsuShiharaiKubun {
                get {
                    try {
                        return ((int)(this[this.tableV_KakeiboMeisai2.SisyutsuShiharaiKubunColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_KakeiboMeisai2\' にある列 \'SisyutsuShiharaiKubun\' の値は DBNull" +
                                " です。", e);
                    }
                }
                set {
                    this[this.tableV_KakeiboMeisai2.SisyutsuShiharaiKubunColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SisyutsuBankID {
                get {
                    try {
                        return ((int)(this[this.tableV_KakeiboMeisai2.SisyutsuBankIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_KakeiboMeisai2\' にある列 \'SisyutsuBankID\' の値は DBNull です" +
                                "。", e);
                    }
                }
                set {
                    this[this.tableV_KakeiboMeisai2.SisyutsuBankIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SisyutsuCreditID {
                get {
                    try {
                        return ((int)(this[this.tableV_KakeiboMeisai2.SisyutsuCreditIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_KakeiboMeisai2\' にある列 \'SisyutsuCreditID\' の値は DBNull で" +
                                "す。", e);
                    }
                }
                set {
                    this[this.tableV_KakeiboMeisai2.SisyutsuCreditIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SisyutsuEMoneyID {
                get {
                    try {
                        return ((int)(this[this.tableV_KakeiboMeisai2.SisyutsuEMoneyIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_KakeiboMeisai2\' にある列 \'SisyutsuEMoneyID\' の値は DBNull で" +
                                "す。", e);
                    }
                }
                set {
                    this[this.tableV_KakeiboMeisai2.SisyutsuEMoneyIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SisyutsuPointCardID {
                get {
                    try {
                        return ((int)(this[this.tableV_KakeiboMeisai2.SisyutsuPointCardIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_KakeiboMeisai2\' にある列 \'SisyutsuPointCardID\' の値は DBNu" +
                                "ll です。", e);
                    }
                }
                set {
                    this[this.tableV_KakeiboMeisai2.SisyutsuPointCardIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSisyutsuIDNull() {
                return this.IsNull(this.tableV_KakeiboMeisai2.SisyutsuIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSisyutsuIDNull() {
                this[this.tableV_KakeiboMeisai2.SisyutsuIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSisyutsuSyosaiIDNull() {
                return this.IsNull(this.tableV_KakeiboMeisai2.SisyutsuSyosaiIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSisyutsuSyosaiIDNull() {
                this[this.tableV_KakeiboMeisai2.SisyutsuSyosaiIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSisyutsuBiNull() {
                return this.IsNull(this.tableV_KakeiboMeisai2.SisyutsuBiColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSisyutsuBiNull() {
                this[this.tableV_KakeiboMeisai2.SisyutsuBiColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSisyutsuTenpoMeiNull() {
                return this.IsNull(this.tableV_KakeiboMeisai2.SisyutsuTenpoMeiColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSisyutsuTenpoMeiNull() {
                this[this.tableV_KakeiboMeisai2.SisyutsuTenpoMeiColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSisyutsuHinmeiNull() {
                return this.IsNull(this.tableV_KakeiboMeisai2.SisyutsuHinmeiColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSisyutsuHinmeiNull() {
                this[this.tableV_KakeiboMeisai2.SisyutsuHinmeiColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSisyutsuKakakuNull() {
                return this.IsNull(this.tableV_KakeiboMeisai2.SisyutsuKakakuColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSisyutsuKakakuNull() {
                this[this.tableV_KakeiboMeisai2.SisyutsuKakakuColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSisyutsuHimokuMeiNull() {
                return this.IsNull(this.tableV_KakeiboMeisai2.SisyutsuHimokuMeiColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSisyutsuHimokuMeiNull() {
                this[this.tableV_KakeiboMeisai2.SisyutsuHimokuMeiColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSisyutsuUchiwakeMeiNull() {
                return this.IsNull(this.tableV_KakeiboMeisai2.SisyutsuUchiwakeMeiColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSisyutsuUchiwakeMeiNull() {
                this[this.tableV_KakeiboMeisai2.SisyutsuUchiwakeMeiColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSisyutsuMemoNull() {
                return this.IsNull(this.tableV_KakeiboMeisai2.SisyutsuMemoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSisyutsuMemoNull() {
                this[this.tableV_KakeiboMeisai2.SisyutsuMemoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSisyutsuShiharaiKubunNull() {
                return this.IsNull(this.tableV_KakeiboMeisai2.SisyutsuShiharaiKubunColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSisyutsuShiharaiKubunNull() {
                this[this.tableV_KakeiboMeisai2.SisyutsuShiharaiKubunColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSisyutsuBankIDNull() {
                return this.IsNull(this.tableV_KakeiboMeisai2.SisyutsuBankIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSisyutsuBankIDNull() {
                this[this.tableV_KakeiboMeisai2.SisyutsuBankIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSisyutsuCreditIDNull() {
                return this.IsNull(this.tableV_KakeiboMeisai2.SisyutsuCreditIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSisyutsuCreditIDNull() {
                this[this.tableV_KakeiboMeisai2.SisyutsuCreditIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSisyutsuEMoneyIDNull() {
                return this.IsNull(this.tableV_KakeiboMeisai2.SisyutsuEMoneyIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSisyutsuEMoneyIDNull() {
                this[this.tableV_KakeiboMeisai2.SisyutsuEMoneyIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSisyutsuPointCardIDNull() {
                return this.IsNull(this.tableV_KakeiboMeisai2.SisyutsuPointCardIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSisyutsuPointCardIDNull() {
                this[this.tableV_KakeiboMeisai2.SisyutsuPointCardIDColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class M_ElectronicMoneyRow : global::System.Data.DataRow {
            
            private M_ElectronicMoneyDataTable tableM_ElectronicMoney;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal M_ElectronicMoneyRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableM_ElectronicMoney = ((M_ElectronicMoneyDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ElectronicMoneyID {
                get {
                    return ((int)(this[this.tableM_ElectronicMoney.ElectronicMoneyIDColumn]));
                }
                set {
                    this[this.tableM_ElectronicMoney.ElectronicMoneyIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ElectronicMoneyName {
                get {
                    try {
                        return ((string)(this[this.tableM_ElectronicMoney.ElectronicMoneyNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'M_ElectronicMoney\' にある列 \'ElectronicMoneyName\' の値は DBNull" +
                                " です。", e);
                    }
                }
                set {
                    this[this.tableM_ElectronicMoney.ElectronicMoneyNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal ElectronicMoneyAmount {
                get {
                    try {
                        return ((decimal)(this[this.tableM_ElectronicMoney.ElectronicMoneyAmountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'M_ElectronicMoney\' にある列 \'ElectronicMoneyAmount\' の値は DBN" +
                                "ull です。", e);
                    }
                }
                set {
                    this[this.tableM_ElectronicMoney.ElectronicMoneyAmountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime ElectronicMoneySakujoBi {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableM_ElectronicMoney.ElectronicMoneySakujoBiColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'M_ElectronicMoney\' にある列 \'ElectronicMoneySakujoBi\' の値は D" +
                                "BNull です。", e);
                    }
                }
                set {
                    this[this.tableM_ElectronicMoney.ElectronicMoneySakujoBiColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BeforeName {
                get {
                    try {
                        return ((string)(this[this.tableM_ElectronicMoney.BeforeNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'M_ElectronicMoney\' にある列 \'BeforeName\' の値は DBNull で" +
                                "す。", e);
                    }
                }
                set {
                    this[this.tableM_ElectronicMoney.BeforeNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal BeforeAmount {
                get {
                    try {
                        return ((decimal)(this[this.tableM_ElectronicMoney.BeforeAmountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'M_ElectronicMoney\' にある列 \'BeforeAmount\' の値は DBNull" +
                                " です。", e);
                    }
                }
                set {
                    this[this.tableM_ElectronicMoney.BeforeAmountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int HensyuFlg {
                get {
                    try {
                        return ((int)(this[this.tableM_ElectronicMoney.HensyuFlgColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'M_ElectronicMoney\' にある列 \'HensyuFlg\' の値は DBNull" +
                                " です。", e);
                    }
                }
                set {
                    this[this.tableM_ElectronicMoney.HensyuFlgColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsElectronicMoneyNameNull() {
                return this.IsNull(this.tableM_ElectronicMoney.ElectronicMoneyNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetElectronicMoneyNameNull() {
                this[this.tableM_ElectronicMoney.ElectronicMoneyNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsElectronicMoneyAmountNull() {
                return this.IsNull(this.tableM_ElectronicMoney.ElectronicMoneyAmountColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetElectronicMoneyAmountNull() {
                this[this.tableM_ElectronicMoney.ElectronicMoneyAmountColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsElectronicMoneySakujoBiNull() {
                return this.IsNull(this.tableM_ElectronicMoney.ElectronicMoneySakujoBiColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetElectronicMoneySakujoBiNull() {
                this[this.tableM_ElectronicMoney.ElectronicMoneySakujoBiColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBeforeNameNull() {
                return this.IsNull(this.tableM_ElectronicMoney.BeforeNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBeforeNameNull() {
                this[this.tableM_ElectronicMoney.BeforeNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBeforeAmountNull() {
                return this.IsNull(this.tableM_ElectronicMoney.BeforeAmountColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBeforeAmountNull() {
                this[this.tableM_ElectronicMoney.BeforeAmountColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHensyuFlgNull() {
                return this.IsNull(this.tableM_ElectronicMoney.HensyuFlgColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHensyuFlgNull() {
                this[this.tableM_ElectronicMoney.HensyuFlgColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class M_PointCardRow : global::System.Data.DataRow {
            
            private M_PointCardDataTable tableM_PointCard;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal M_PointCardRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableM_PointCard = ((M_PointCardDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int PointCardID {
                get {
                    return ((int)(this[this.tableM_PointCard.PointCardIDColumn]));
                }
                set {
                    this[this.tableM_PointCard.PointCardIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PointCardName {
                get {
                    try {
                        return ((string)(this[this.tableM_PointCard.PointCardNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'M_PointCard\' にある列 \'PointCardName\' の値は DBNull です" +
                                "。", e);
                    }
                }
                set {
                    this[this.tableM_PointCard.PointCardNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal PointCardPointKingaku {
                get {
                    try {
                        return ((decimal)(this[this.tableM_PointCard.PointCardPointKingakuColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'M_PointCard\' にある列 \'PointCardPointKingaku\' の値は DBN" +
                                "ull です。", e);
                    }
                }
                set {
                    this[this.tableM_PointCard.PointCardPointKingakuColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime PointCardSakujoBi {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableM_PointCard.PointCardSakujoBiColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'M_PointCard\' にある列 \'PointCardSakujoBi\' の値は DBNull " +
                                "です。", e);
                    }
                }
                set {
                    this[this.tableM_PointCard.PointCardSakujoBiColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BeforeName {
                get {
                    try {
                        return ((string)(this[this.tableM_PointCard.BeforeNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'M_PointCard\' にある列 \'BeforeName\' の値は DBNull です。" +
                                "", e);
                    }
                }
                set {
                    this[this.tableM_PointCard.BeforeNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal BeforeAmount {
                get {
                    try {
                        return ((decimal)(this[this.tableM_PointCard.BeforeAmountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'M_PointCard\' にある列 \'BeforeAmount\' の値は DBNull です" +
                                "。", e);
                    }
                }
                set {
                    this[this.tableM_PointCard.BeforeAmountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int HensyuFlg {
                get {
                    try {
                        return ((int)(this[this.tableM_PointCard.HensyuFlgColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'M_PointCard\' にある列 \'HensyuFlg\' の値は DBNull です" +
                                "。", e);
                    }
                }
                set {
                    this[this.tableM_PointCard.HensyuFlgColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPointCardNameNull() {
                return this.IsNull(this.tableM_PointCard.PointCardNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPointCardNameNull() {
                this[this.tableM_PointCard.PointCardNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPointCardPointKingakuNull() {
                return this.IsNull(this.tableM_PointCard.PointCardPointKingakuColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPointCardPointKingakuNull() {
                this[this.tableM_PointCard.PointCardPointKingakuColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPointCardSakujoBiNull() {
                return this.IsNull(this.tableM_PointCard.PointCardSakujoBiColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPointCardSakujoBiNull() {
                this[this.tableM_PointCard.PointCardSakujoBiColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBeforeNameNull() {
                return this.IsNull(this.tableM_PointCard.BeforeNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBeforeNameNull() {
                this[this.tableM_PointCard.BeforeNameColumn] = global::System.Convert.DBNull;
            }
        }
    }
}

#pragma warning restore 1591
