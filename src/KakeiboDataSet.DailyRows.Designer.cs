#pragma warning disable 1591

namespace jp.co.alritor.ocr.ykakeibo {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("KakeiboDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public partial class KakeiboDataSet : global::System.Data.DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class V_KakeiboMeisaiRow : global::System.Data.DataRow {
            
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SisyutsuTenpoMei {
                get {
                    try {
                        return ((string)(this[this.tableV_KakeiboMeisai.SisyutsuTenpoMeiColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_KakeiboMeisai\' にある列 \'SisyutsuTenpoMei\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableV_KakeiboMeisai.SisyutsuTenpoMeiColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SisyutsuHinmei {
                get {
                    try {
                        return ((string)(this[this.tableV_KakeiboMeisai.SisyutsuHinmeiColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_KakeiboMeisai\' にある列 \'SisyutsuHinmei\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableV_KakeiboMeisai.SisyutsuHinmeiColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal SisyutsuKakaku {
                get {
                    try {
                        return ((decimal)(this[this.tableV_KakeiboMeisai.SisyutsuKakakuColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_KakeiboMeisai\' にある列 \'SisyutsuKakaku\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableV_KakeiboMeisai.SisyutsuKakakuColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SisyutsuHimokuMei {
                get {
                    try {
                        return ((string)(this[this.tableV_KakeiboMeisai.SisyutsuHimokuMeiColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_KakeiboMeisai\' にある列 \'SisyutsuHimokuMei\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableV_KakeiboMeisai.SisyutsuHimokuMeiColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SisyutsuUchiwakeMei {
                get {
                    try {
                        return ((string)(this[this.tableV_KakeiboMeisai.SisyutsuUchiwakeMeiColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_KakeiboMeisai\' にある列 \'SisyutsuUchiwakeMei\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableV_KakeiboMeisai.SisyutsuUchiwakeMeiColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SisyutsuShiharaiKubunDisp {
                get {
                    try {
                        return ((string)(this[this.tableV_KakeiboMeisai.SisyutsuShiharaiKubunDispColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_KakeiboMeisai\' にある列 \'SisyutsuShiharaiKubunDisp\' の値は DBNull です" +
                                "。", e);
                    }
                }
                set {
                    this[this.tableV_KakeiboMeisai.SisyutsuShiharaiKubunDispColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SisyutsuMemo {
                get {
                    try {
                        return ((string)(this[this.tableV_KakeiboMeisai.SisyutsuMemoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_KakeiboMeisai\' にある列 \'SisyutsuMemo\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableV_KakeiboMeisai.SisyutsuMemoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SisyutsuShiharaiKubun {
                get {
                    try {
                        return ((int)(this[this.tableV_KakeiboMeisai.SisyutsuShiharaiKubunColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_KakeiboMeisai\' にある列 \'SisyutsuShiharaiKubun\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableV_KakeiboMeisai.SisyutsuShiharaiKubunColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SisyutsuPointCardID {
                get {
                    try {
                        return ((int)(this[this.tableV_KakeiboMeisai.SisyutsuPointCardIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_KakeiboMeisai\' にある列 \'SisyutsuPointCardID\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableV_KakeiboMeisai.SisyutsuPointCardIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SisyutsuEMoneyID {
                get {
                    try {
                        return ((int)(this[this.tableV_KakeiboMeisai.SisyutsuEMoneyIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_KakeiboMeisai\' にある列 \'SisyutsuEMoneyID\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableV_KakeiboMeisai.SisyutsuEMoneyIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SisyutsuCreditID {
                get {
                    try {
                        return ((int)(this[this.tableV_KakeiboMeisai.SisyutsuCreditIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_KakeiboMeisai\' にある列 \'SisyutsuCreditID\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableV_KakeiboMeisai.SisyutsuCreditIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SisyutsuBankID {
                get {
                    try {
                        return ((int)(this[this.tableV_KakeiboMeisai.SisyutsuBankIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_KakeiboMeisai\' にある列 \'SisyutsuBankID\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableV_KakeiboMeisai.SisyutsuBankIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSisyutsuIDNull() {
                return this.IsNull(this.tableV_KakeiboMeisai.SisyutsuIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSisyutsuIDNull() {
                this[this.tableV_KakeiboMeisai.SisyutsuIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSisyutsuSyosaiIDNull() {
                return this.IsNull(this.tableV_KakeiboMeisai.SisyutsuSyosaiIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSisyutsuSyosaiIDNull() {
                this[this.tableV_KakeiboMeisai.SisyutsuSyosaiIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSisyutsuBiNull() {
                return this.IsNull(this.tableV_KakeiboMeisai.SisyutsuBiColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSisyutsuBiNull() {
                this[this.tableV_KakeiboMeisai.SisyutsuBiColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSisyutsuTenpoMeiNull() {
                return this.IsNull(this.tableV_KakeiboMeisai.SisyutsuTenpoMeiColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSisyutsuTenpoMeiNull() {
                this[this.tableV_KakeiboMeisai.SisyutsuTenpoMeiColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSisyutsuHinmeiNull() {
                return this.IsNull(this.tableV_KakeiboMeisai.SisyutsuHinmeiColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSisyutsuHinmeiNull() {
                this[this.tableV_KakeiboMeisai.SisyutsuHinmeiColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSisyutsuKakakuNull() {
                return this.IsNull(this.tableV_KakeiboMeisai.SisyutsuKakakuColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSisyutsuKakakuNull() {
                this[this.tableV_KakeiboMeisai.SisyutsuKakakuColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSisyutsuHimokuMeiNull() {
                return this.IsNull(this.tableV_KakeiboMeisai.SisyutsuHimokuMeiColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSisyutsuHimokuMeiNull() {
                this[this.tableV_KakeiboMeisai.SisyutsuHimokuMeiColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSisyutsuUchiwakeMeiNull() {
                return this.IsNull(this.tableV_KakeiboMeisai.SisyutsuUchiwakeMeiColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSisyutsuUchiwakeMeiNull() {
                this[this.tableV_KakeiboMeisai.SisyutsuUchiwakeMeiColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSisyutsuShiharaiKubunDispNull() {
                return this.IsNull(this.tableV_KakeiboMeisai.SisyutsuShiharaiKubunDispColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSisyutsuShiharaiKubunDispNull() {
                this[this.tableV_KakeiboMeisai.SisyutsuShiharaiKubunDispColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSisyutsuMemoNull() {
                return this.IsNull(this.tableV_KakeiboMeisai.SisyutsuMemoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSisyutsuMemoNull() {
                this[this.tableV_KakeiboMeisai.SisyutsuMemoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSisyutsuShiharaiKubunNull() {
                return this.IsNull(this.tableV_KakeiboMeisai.SisyutsuShiharaiKubunColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSisyutsuShiharaiKubunNull() {
                this[this.tableV_KakeiboMeisai.SisyutsuShiharaiKubunColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSisyutsuPointCardIDNull() {
                return this.IsNull(this.tableV_KakeiboMeisai.SisyutsuPointCardIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSisyutsuPointCardIDNull() {
                this[this.tableV_KakeiboMeisai.SisyutsuPointCardIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSisyutsuEMoneyIDNull() {
                return this.IsNull(this.tableV_KakeiboMeisai.SisyutsuEMoneyIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSisyutsuEMoneyIDNull() {
                this[this.tableV_KakeiboMeisai.SisyutsuEMoneyIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSisyutsuCreditIDNull() {
                return this.IsNull(this.tableV_KakeiboMeisai.SisyutsuCreditIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSisyutsuCreditIDNull() {
                this[this.tableV_KakeiboMeisai.SisyutsuCreditIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSisyutsuBankIDNull() {
                return this.IsNull(this.tableV_KakeiboMeisai.SisyutsuBankIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSisyutsuBankIDNull() {
                this[this.tableV_KakeiboMeisai.SisyutsuBankIDColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class V_KakeiboHibetsuRow : global::System.Data.DataRow {
            
            private V_KakeiboHibetsuDataTable tableV_KakeiboHibetsu;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal V_KakeiboHibetsuRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableV_KakeiboHibetsu = ((V_KakeiboHibetsuDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int HimokukubunCode {
                get {
                    return ((int)(this[this.tableV_KakeiboHibetsu.HimokukubunCodeColumn]));
                }
                set {
                    this[this.tableV_KakeiboHibetsu.HimokukubunCodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte SyoukeiFlg {
                get {
                    return ((byte)(this[this.tableV_KakeiboHibetsu.SyoukeiFlgColumn]));
                }
                set {
                    this[this.tableV_KakeiboHibetsu.SyoukeiFlgColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int HimokuCode {
                get {
                    return ((int)(this[this.tableV_KakeiboHibetsu.HimokuCodeColumn]));
                }
                set {
                    this[this.tableV_KakeiboHibetsu.HimokuCodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string HimokuMei {
                get {
                    try {
                        return ((string)(this[this.tableV_KakeiboHibetsu.HimokuMeiColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_KakeiboHibetsu\' にある列 \'HimokuMei\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableV_KakeiboHibetsu.HimokuMeiColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Day1Kingaku {
                get {
                    try {
                        return ((decimal)(this[this.tableV_KakeiboHibetsu.Day1KingakuColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_KakeiboHibetsu\' にある列 \'Day1Kingaku\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableV_KakeiboHibetsu.Day1KingakuColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Day2Kingaku {
                get {
                    try {
                        return ((decimal)(this[this.tableV_KakeiboHibetsu.Day2KingakuColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_KakeiboHibetsu\' にある列 \'Day2Kingaku\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableV_KakeiboHibetsu.Day2KingakuColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Day3Kingaku {
                get {
                    try {
                        return ((decimal)(this[this.tableV_KakeiboHibetsu.Day3KingakuColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_KakeiboHibetsu\' にある列 \'Day3Kingaku\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableV_KakeiboHibetsu.Day3KingakuColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Day4Kingaku {
                get {
                    try {
                        return ((decimal)(this[this.tableV_KakeiboHibetsu.Day4KingakuColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_KakeiboHibetsu\' にある列 \'Day4Kingaku\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableV_KakeiboHibetsu.Day4KingakuColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Day5Kingaku {
                get {
                    try {
                        return ((decimal)(this[this.tableV_KakeiboHibetsu.Day5KingakuColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_KakeiboHibetsu\' にある列 \'Day5Kingaku\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableV_KakeiboHibetsu.Day5KingakuColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Day6Kingaku {
                get {
                    try {
                        return ((decimal)(this[this.tableV_KakeiboHibetsu.Day6KingakuColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_KakeiboHibetsu\' にある列 \'Day6Kingaku\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableV_KakeiboHibetsu.Day6KingakuColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Day7Kingaku {
                get {
                    try {
                        return ((decimal)(this[this.tableV_KakeiboHibetsu.Day7KingakuColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_KakeiboHibetsu\' にある列 \'Day7Kingaku\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableV_KakeiboHibetsu.Day7KingakuColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal GoukeiKingaku {
                get {
                    try {
                        return ((decimal)(this[this.tableV_KakeiboHibetsu.GoukeiKingakuColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_KakeiboHibetsu\' にある列 \'GoukeiKingaku\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableV_KakeiboHibetsu.GoukeiKingakuColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHimokuMeiNull() {
                return this.IsNull(this.tableV_KakeiboHibetsu.HimokuMeiColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHimokuMeiNull() {
                this[this.tableV_KakeiboHibetsu.HimokuMeiColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDay1KingakuNull() {
                return this.IsNull(this.tableV_KakeiboHibetsu.Day1KingakuColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDay1KingakuNull() {
                this[this.tableV_KakeiboHibetsu.Day1KingakuColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDay2KingakuNull() {
                return this.IsNull(this.tableV_KakeiboHibetsu.Day2KingakuColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDay2KingakuNull() {
                this[this.tableV_KakeiboHibetsu.Day2KingakuColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDay3KingakuNull() {
                return this.IsNull(this.tableV_KakeiboHibetsu.Day3KingakuColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDay3KingakuNull() {
                this[this.tableV_KakeiboHibetsu.Day3KingakuColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDay4KingakuNull() {
                return this.IsNull(this.tableV_KakeiboHibetsu.Day4KingakuColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDay4KingakuNull() {
                this[this.tableV_KakeiboHibetsu.Day4KingakuColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDay5KingakuNull() {
                return this.IsNull(this.tableV_KakeiboHibetsu.Day5KingakuColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDay5KingakuNull() {
                this[this.tableV_KakeiboHibetsu.Day5KingakuColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDay6KingakuNull() {
                return this.IsNull(this.tableV_KakeiboHibetsu.Day6KingakuColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDay6KingakuNull() {
                this[this.tableV_KakeiboHibetsu.Day6KingakuColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDay7KingakuNull() {
                return this.IsNull(this.tableV_KakeiboHibetsu.Day7KingakuColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDay7KingakuNull() {
                this[this.tableV_KakeiboHibetsu.Day7KingakuColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGoukeiKingakuNull() {
                return this.IsNull(this.tableV_KakeiboHibetsu.GoukeiKingakuColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGoukeiKingakuNull() {
                this[this.tableV_KakeiboHibetsu.GoukeiKingakuColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public V_KakeiboHibetsuUchiwakeRow[] GetV_KakeiboHibetsuUchiwakeRows() {
                if ((this.Table.ChildRelations["V_KakeiboHibetsu_V_KakeiboHibetsuUchiwake"] == null)) {
                    return new V_KakeiboHibetsuUchiwakeRow[0];
                }
                else {
                    return ((V_KakeiboHibetsuUchiwakeRow[])(base.GetChildRows(this.Table.ChildRelations["V_KakeiboHibetsu_V_KakeiboHibetsuUchiwake"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class V_KakeiboHibetsuUchiwakeRow : global::System.Data.DataRow {
            
            private V_KakeiboHibetsuUchiwakeDataTable tableV_KakeiboHibetsuUchiwake;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal V_KakeiboHibetsuUchiwakeRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableV_KakeiboHibetsuUchiwake = ((V_KakeiboHibetsuUchiwakeDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int HimokukubunCode {
                get {
                    return ((int)(this[this.tableV_KakeiboHibetsuUchiwake.HimokukubunCodeColumn]));
                }
                set {
                    this[this.tableV_KakeiboHibetsuUchiwake.HimokukubunCodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int HimokuCode {
                get {
                    return ((int)(this[this.tableV_KakeiboHibetsuUchiwake.HimokuCodeColumn]));
                }
                set {
                    this[this.tableV_KakeiboHibetsuUchiwake.HimokuCodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UchiwakeMei {
                get {
                    try {
                        return ((string)(this[this.tableV_KakeiboHibetsuUchiwake.UchiwakeMeiColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_KakeiboHibetsuUchiwake\' にある列 \'UchiwakeMei\' の値は DBNull です" +
                                "。", e);
                    }
                }
                set {
                    this[this.tableV_KakeiboHibetsuUchiwake.UchiwakeMeiColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Day1Kingaku {
                get {
                    try {
                        return ((decimal)(this[this.tableV_KakeiboHibetsuUchiwake.Day1KingakuColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_KakeiboHibetsuUchiwake\' にある列 \'Day1Kingaku\' の値は DBNull です" +
                                "。", e);
                    }
                }
                set {
                    this[this.tableV_KakeiboHibetsuUchiwake.Day1KingakuColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Day2Kingaku {
                get {
                    try {
                        return ((decimal)(this[this.tableV_KakeiboHibetsuUchiwake.Day2KingakuColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_KakeiboHibetsuUchiwake\' にある列 \'Day2Kingaku\' の値は DBNull です" +
                                "。", e);
                    }
                }
                set {
                    this[this.tableV_KakeiboHibetsuUchiwake.Day2KingakuColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Day3Kingaku {
                get {
                    try {
                        return ((decimal)(this[this.tableV_KakeiboHibetsuUchiwake.Day3KingakuColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_KakeiboHibetsuUchiwake\' にある列 \'Day3Kingaku\' の値は DBNull です" +
                                "。", e);
                    }
                }
                set {
                    this[this.tableV_KakeiboHibetsuUchiwake.Day3KingakuColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Day4Kingaku {
                get {
                    try {
                        return ((decimal)(this[this.tableV_KakeiboHibetsuUchiwake.Day4KingakuColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_KakeiboHibetsuUchiwake\' にある列 \'Day4Kingaku\' の値は DBNull です" +
                                "。", e);
                    }
                }
                set {
                    this[this.tableV_KakeiboHibetsuUchiwake.Day4KingakuColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Day5Kingaku {
                get {
                    try {
                        return ((decimal)(this[this.tableV_KakeiboHibetsuUchiwake.Day5KingakuColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_KakeiboHibetsuUchiwake\' にある列 \'Day5Kingaku\' の値は DBNull です" +
                                "。", e);
                    }
                }
                set {
                    this[this.tableV_KakeiboHibetsuUchiwake.Day5KingakuColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Day6Kingaku {
                get {
                    try {
                        return ((decimal)(this[this.tableV_KakeiboHibetsuUchiwake.Day6KingakuColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_KakeiboHibetsuUchiwake\' にある列 \'Day6Kingaku\' の値は DBNull です" +
                                "。", e);
                    }
                }
                set {
                    this[this.tableV_KakeiboHibetsuUchiwake.Day6KingakuColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Day7Kingaku {
                get {
                    try {
                        return ((decimal)(this[this.tableV_KakeiboHibetsuUchiwake.Day7KingakuColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_KakeiboHibetsuUchiwake\' にある列 \'Day7Kingaku\' の値は DBNull です" +
                                "。", e);
                    }
                }
                set {
                    this[this.tableV_KakeiboHibetsuUchiwake.Day7KingakuColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal GoukeiKingaku {
                get {
                    try {
                        return ((decimal)(this[this.tableV_KakeiboHibetsuUchiwake.GoukeiKingakuColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_KakeiboHibetsuUchiwake\' にある列 \'GoukeiKingaku\' の値は DBNull です" +
                                "。", e);
                    }
                }
                set {
                    this[this.tableV_KakeiboHibetsuUchiwake.GoukeiKingakuColumn] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
