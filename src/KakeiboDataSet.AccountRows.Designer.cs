namespace jp.co.alritor.ocr.ykakeibo {
    using System;
    
    
    public partial class KakeiboDataSet : global::System.Data.DataSet {
        public partial class M_BankRow : global::System.Data.DataRow {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal BeforeAmount {
                get {
                    try {
                        return ((decimal)(this[this.tableM_Bank.BeforeAmountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'M_Bank\' にある列 \'BeforeAmount\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableM_Bank.BeforeAmountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int HensyuFlg {
                get {
                    try {
                        return ((int)(this[this.tableM_Bank.HensyuFlgColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'M_Bank\' にある列 \'HensyuFlg\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableM_Bank.HensyuFlgColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBankNameNull() {
                return this.IsNull(this.tableM_Bank.BankNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBankNameNull() {
                this[this.tableM_Bank.BankNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBankSakujoBiNull() {
                return this.IsNull(this.tableM_Bank.BankSakujoBiColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBankSakujoBiNull() {
                this[this.tableM_Bank.BankSakujoBiColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBankAmountNull() {
                return this.IsNull(this.tableM_Bank.BankAmountColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBankAmountNull() {
                this[this.tableM_Bank.BankAmountColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBeforeNameNull() {
                return this.IsNull(this.tableM_Bank.BeforeNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBeforeNameNull() {
                this[this.tableM_Bank.BeforeNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBeforeAmountNull() {
                return this.IsNull(this.tableM_Bank.BeforeAmountColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBeforeAmountNull() {
                this[this.tableM_Bank.BeforeAmountColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHensyuFlgNull() {
                return this.IsNull(this.tableM_Bank.HensyuFlgColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHensyuFlgNull() {
                this[this.tableM_Bank.HensyuFlgColumn] = global::System.Convert.DBNull;
            }
        }

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class M_CreditCardRow : global::System.Data.DataRow {
            
            private M_CreditCardDataTable tableM_CreditCard;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal M_CreditCardRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableM_CreditCard = ((M_CreditCardDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CreditID {
                get {
                    return ((int)(this[this.tableM_CreditCard.CreditIDColumn]));
                }
                set {
                    this[this.tableM_CreditCard.CreditIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CreditCardName {
                get {
                    try {
                        return ((string)(this[this.tableM_CreditCard.CreditCardNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'M_CreditCard\' にある列 \'CreditCardName\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableM_CreditCard.CreditCardNameColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CreditShimeBi {
                get {
                    try {
                        return ((int)(this[this.tableM_CreditCard.CreditShimeBiColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'M_CreditCard\' にある列 \'CreditShimeBi\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableM_CreditCard.CreditShimeBiColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CreditShiharaiTsuki {
                get {
                    try {
                        return ((int)(this[this.tableM_CreditCard.CreditShiharaiTsukiColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'M_CreditCard\' にある列 \'CreditShiharaiTsuki\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableM_CreditCard.CreditShiharaiTsukiColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CreditShiharaiBi {
                get {
                    try {
                        return ((int)(this[this.tableM_CreditCard.CreditShiharaiBiColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'M_CreditCard\' にある列 \'CreditShiharaiBi\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableM_CreditCard.CreditShiharaiBiColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CreditHikiotoshiBank {
                get {
                    try {
                        return ((int)(this[this.tableM_CreditCard.CreditHikiotoshiBankColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'M_CreditCard\' にある列 \'CreditHikiotoshiBank\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableM_CreditCard.CreditHikiotoshiBankColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime CreditSakujoBi {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableM_CreditCard.CreditSakujoBiColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'M_CreditCard\' にある列 \'CreditSakujoBi\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableM_CreditCard.CreditSakujoBiColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BeforeName {
                get {
                    try {
                        return ((string)(this[this.tableM_CreditCard.BeforeNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'M_CreditCard\' にある列 \'BeforeName\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableM_CreditCard.BeforeNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int BeforeShimeBi {
                get {
                    try {
                        return ((int)(this[this.tableM_CreditCard.BeforeShimeBiColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'M_CreditCard\' にある列 \'BeforeShimeBi\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableM_CreditCard.BeforeShimeBiColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int BeforeShiharaiTsuki {
                get {
                    try {
                        return ((int)(this[this.tableM_CreditCard.BeforeShiharaiTsukiColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'M_CreditCard\' にある列 \'BeforeShiharaiTsuki\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableM_CreditCard.BeforeShiharaiTsukiColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int BeforeShiharaiBi {
                get {
                    try {
                        return ((int)(this[this.tableM_CreditCard.BeforeShiharaiBiColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'M_CreditCard\' にある列 \'BeforeShiharaiBi\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableM_CreditCard.BeforeShiharaiBiColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int BeforeHikiotoshiBank {
                get {
                    try {
                        return ((int)(this[this.tableM_CreditCard.BeforeHikiotoshiBankColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'M_CreditCard\' にある列 \'BeforeHikiotoshiBank\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableM_CreditCard.BeforeHikiotoshiBankColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int HensyuFlg {
                get {
                    try {
                        return ((int)(this[this.tableM_CreditCard.HensyuFlgColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'M_CreditCard\' にある列 \'HensyuFlg\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableM_CreditCard.HensyuFlgColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCreditCardNameNull() {
                return this.IsNull(this.tableM_CreditCard.CreditCardNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCreditCardNameNull() {
                this[this.tableM_CreditCard.CreditCardNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCreditShimeBiNull() {
                return this.IsNull(this.tableM_CreditCard.CreditShimeBiColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCreditShimeBiNull() {
                this[this.tableM_CreditCard.CreditShimeBiColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCreditShiharaiTsukiNull() {
                return this.IsNull(this.tableM_CreditCard.CreditShiharaiTsukiColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCreditShiharaiTsukiNull() {
                this[this.tableM_CreditCard.CreditShiharaiTsukiColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCreditShiharaiBiNull() {
                return this.IsNull(this.tableM_CreditCard.CreditShiharaiBiColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCreditShiharaiBiNull() {
                this[this.tableM_CreditCard.CreditShiharaiBiColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCreditHikiotoshiBankNull() {
                return this.IsNull(this.tableM_CreditCard.CreditHikiotoshiBankColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCreditHikiotoshiBankNull() {
                this[this.tableM_CreditCard.CreditHikiotoshiBankColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCreditSakujoBiNull() {
                return this.IsNull(this.tableM_CreditCard.CreditSakujoBiColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCreditSakujoBiNull() {
                this[this.tableM_CreditCard.CreditSakujoBiColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBeforeNameNull() {
                return this.IsNull(this.tableM_CreditCard.BeforeNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBeforeNameNull() {
                this[this.tableM_CreditCard.BeforeNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBeforeShimeBiNull() {
                return this.IsNull(this.tableM_CreditCard.BeforeShimeBiColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBeforeShimeBiNull() {
                this[this.tableM_CreditCard.BeforeShimeBiColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBeforeShiharaiTsukiNull() {
                return this.IsNull(this.tableM_CreditCard.BeforeShiharaiTsukiColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBeforeShiharaiTsukiNull() {
                this[this.tableM_CreditCard.BeforeShiharaiTsukiColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBeforeShiharaiBiNull() {
                return this.IsNull(this.tableM_CreditCard.BeforeShiharaiBiColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBeforeShiharaiBiNull() {
                this[this.tableM_CreditCard.BeforeShiharaiBiColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBeforeHikiotoshiBankNull() {
                return this.IsNull(this.tableM_CreditCard.BeforeHikiotoshiBankColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBeforeHikiotoshiBankNull() {
                this[this.tableM_CreditCard.BeforeHikiotoshiBankColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHensyuFlgNull() {
                return this.IsNull(this.tableM_CreditCard.HensyuFlgColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHensyuFlgNull() {
                this[this.tableM_CreditCard.HensyuFlgColumn] = global::System.Convert.DBNull;
            }
        }

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class M_CreditHiKubunRow : global::System.Data.DataRow {
            
            private M_CreditHiKubunDataTable tableM_CreditHiKubun;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal M_CreditHiKubunRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableM_CreditHiKubun = ((M_CreditHiKubunDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CreditHiKubunCode {
                get {
                    try {
                        return ((int)(this[this.tableM_CreditHiKubun.CreditHiKubunCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'M_CreditHiKubun\' にある列 \'CreditHiKubunCode\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableM_CreditHiKubun.CreditHiKubunCodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CreditHiKubunMei {
                get {
                    try {
                        return ((string)(this[this.tableM_CreditHiKubun.CreditHiKubunMeiColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'M_CreditHiKubun\' にある列 \'CreditHiKubunMei\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableM_CreditHiKubun.CreditHiKubunMeiColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCreditHiKubunCodeNull() {
                return this.IsNull(this.tableM_CreditHiKubun.CreditHiKubunCodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCreditHiKubunCodeNull() {
                this[this.tableM_CreditHiKubun.CreditHiKubunCodeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCreditHiKubunMeiNull() {
                return this.IsNull(this.tableM_CreditHiKubun.CreditHiKubunMeiColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCreditHiKubunMeiNull() {
                this[this.tableM_CreditHiKubun.CreditHiKubunMeiColumn] = global::System.Convert.DBNull;
            }
        }

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class M_CreditTsukiKubunRow : global::System.Data.DataRow {
            
            private M_CreditTsukiKubunDataTable tableM_CreditTsukiKubun;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal M_CreditTsukiKubunRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableM_CreditTsukiKubun = ((M_CreditTsukiKubunDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CreditTsukiKubunCode {
                get {
                    try {
                        return ((int)(this[this.tableM_CreditTsukiKubun.CreditTsukiKubunCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'M_CreditTsukiKubun\' にある列 \'CreditTsukiKubunCode\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableM_CreditTsukiKubun.CreditTsukiKubunCodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CreditTsukiKubunMei {
                get {
                    try {
                        return ((string)(this[this.tableM_CreditTsukiKubun.CreditTsukiKubunMeiColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'M_CreditTsukiKubun\' にある列 \'CreditTsukiKubunMei\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableM_CreditTsukiKubun.CreditTsukiKubunMeiColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCreditTsukiKubunCodeNull() {
                return this.IsNull(this.tableM_CreditTsukiKubun.CreditTsukiKubunCodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCreditTsukiKubunCodeNull() {
                this[this.tableM_CreditTsukiKubun.CreditTsukiKubunCodeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCreditTsukiKubunMeiNull() {
                return this.IsNull(this.tableM_CreditTsukiKubun.CreditTsukiKubunMeiColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCreditTsukiKubunMeiNull() {
                this[this.tableM_CreditTsukiKubun.CreditTsukiKubunMeiColumn] = global::System.Convert.DBNull;
            }
        }

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class M_TaishogaiHinmeiRow : global::System.Data.DataRow {
            
            private M_TaishogaiHinmeiDataTable tableM_TaishogaiHinmei;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal M_TaishogaiHinmeiRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableM_TaishogaiHinmei = ((M_TaishogaiHinmeiDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TaishogaiHinmei {
                get {
                    try {
                        return ((string)(this[this.tableM_TaishogaiHinmei.TaishogaiHinmeiColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'M_TaishogaiHinmei\' にある列 \'TaishogaiHinmei\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableM_TaishogaiHinmei.TaishogaiHinmeiColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTaishogaiHinmeiNull() {
                return this.IsNull(this.tableM_TaishogaiHinmei.TaishogaiHinmeiColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTaishogaiHinmeiNull() {
                this[this.tableM_TaishogaiHinmei.TaishogaiHinmeiColumn] = global::System.Convert.DBNull;
            }
        }

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class V_KouzaHikiotoshiTsukibetsuRow : global::System.Data.DataRow {
            
            private V_KouzaHikiotoshiTsukibetsuDataTable tableV_KouzaHikiotoshiTsukibetsu;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal V_KouzaHikiotoshiTsukibetsuRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableV_KouzaHikiotoshiTsukibetsu = ((V_KouzaHikiotoshiTsukibetsuDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BankName {
                get {
                    try {
                        return ((string)(this[this.tableV_KouzaHikiotoshiTsukibetsu.BankNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_KouzaHikiotoshiTsukibetsu\' にある列 \'BankName\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableV_KouzaHikiotoshiTsukibetsu.BankNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CreditCardName {
                get {
                    try {
                        return ((string)(this[this.tableV_KouzaHikiotoshiTsukibetsu.CreditCardNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_KouzaHikiotoshiTsukibetsu\' にある列 \'CreditCardName\' の値は DBNull " +
                                "です。", e);
                    }
                }
                set {
                    this[this.tableV_KouzaHikiotoshiTsukibetsu.CreditCardNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Month1Kingaku {
                get {
                    try {
                        return ((decimal)(this[this.tableV_KouzaHikiotoshiTsukibetsu.Month1KingakuColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_KouzaHikiotoshiTsukibetsu\' にある列 \'Month1Kingaku\' の値は DBNull" +
                                " です。", e);
                    }
                }
                set {
                    this[this.tableV_KouzaHikiotoshiTsukibetsu.Month1KingakuColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Month2Kingaku {
                get {
                    try {
                        return ((decimal)(this[this.tableV_KouzaHikiotoshiTsukibetsu.Month2KingakuColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_KouzaHikiotoshiTsukibetsu\' にある列 \'Month2Kingaku\' の値は DBNull" +
                                " です。", e);
                    }
                }
                set {
                    this[this.tableV_KouzaHikiotoshiTsukibetsu.Month2KingakuColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Month3Kingaku {
                get {
                    try {
                        return ((decimal)(this[this.tableV_KouzaHikiotoshiTsukibetsu.Month3KingakuColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_KouzaHikiotoshiTsukibetsu\' にある列 \'Month3Kingaku\' の値は DBNull" +
                                " です。", e);
                    }
                }
                set {
                    this[this.tableV_KouzaHikiotoshiTsukibetsu.Month3KingakuColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Month4Kingaku {
                get {
                    try {
                        return ((decimal)(this[this.tableV_KouzaHikiotoshiTsukibetsu.Month4KingakuColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_KouzaHikiotoshiTsukibetsu\' にある列 \'Month4Kingaku\' の値は DBNull" +
                                " です。", e);
                    }
                }
                set {
                    this[this.tableV_KouzaHikiotoshiTsukibetsu.Month4KingakuColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Month5Kingaku {
                get {
                    try {
                        return ((decimal)(this[this.tableV_KouzaHikiotoshiTsukibetsu.Month5KingakuColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_KouzaHikiotoshiTsukibetsu\' にある列 \'Month5Kingaku\' の値は DBNull" +
                                " です。", e);
                    }
                }
                set {
                    this[this.tableV_KouzaHikiotoshiTsukibetsu.Month5KingakuColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Month6Kingaku {
                get {
                    try {
                        return ((decimal)(this[this.tableV_KouzaHikiotoshiTsukibetsu.Month6KingakuColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_KouzaHikiotoshiTsukibetsu\' にある列 \'Month6Kingaku\' の値は DBNull" +
                                " です。", e);
                    }
                }
                set {
                    this[this.tableV_KouzaHikiotoshiTsukibetsu.Month6KingakuColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal FirstTerm {
                get {
                    try {
                        return ((decimal)(this[this.tableV_KouzaHikiotoshiTsukibetsu.FirstTermColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_KouzaHikiotoshiTsukibetsu\' にある列 \'FirstTerm\' の値は DBNull " +
                                "です。", e);
                    }
                }
                set {
                    this[this.tableV_KouzaHikiotoshiTsukibetsu.FirstTermColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Month7Kingaku {
                get {
                    try {
                        return ((decimal)(this[this.tableV_KouzaHikiotoshiTsukibetsu.Month7KingakuColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_KouzaHikiotoshiTsukibetsu\' にある列 \'Month7Kingaku\' の値は DBNull" +
                                " です。", e);
                    }
                }
                set {
                    this[this.tableV_KouzaHikiotoshiTsukibetsu.Month7KingakuColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Month8Kingaku {
                get {
                    try {
                        return ((decimal)(this[this.tableV_KouzaHikiotoshiTsukibetsu.Month8KingakuColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_KouzaHikiotoshiTsukibetsu\' にある列 \'Month8Kingaku\' の値は DBNull" +
                                " です。", e);
                    }
                }
                set {
                    this[this.tableV_KouzaHikiotoshiTsukibetsu.Month8KingakuColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Month9Kingaku {
                get {
                    try {
                        return ((decimal)(this[this.tableV_KouzaHikiotoshiTsukibetsu.Month9KingakuColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_KouzaHikiotoshiTsukibetsu\' にある列 \'Month9Kingaku\' の値は DBNull" +
                                " です。", e);
                    }
                }
                set {
                    this[this.tableV_KouzaHikiotoshiTsukibetsu.Month9KingakuColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Month10Kingaku {
                get {
                    try {
                        return ((decimal)(this[this.tableV_KouzaHikiotoshiTsukibetsu.Month10KingakuColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_KouzaHikiotoshiTsukibetsu\' にある列 \'Month10Kingaku\' の値は DBN" +
                                "ull です。", e);
                    }
                }
                set {
                    this[this.tableV_KouzaHikiotoshiTsukibetsu.Month10KingakuColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Month11Kingaku {
                get {
                    try {
                        return ((decimal)(this[this.tableV_KouzaHikiotoshiTsukibetsu.Month11KingakuColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_KouzaHikiotoshiTsukibetsu\' にある列 \'Month11Kingaku\' の値は DBN" +
                                "ull です。", e);
                    }
                }
                set {
                    this[this.tableV_KouzaHikiotoshiTsukibetsu.Month11KingakuColumn] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
