#pragma warning disable 1591

namespace jp.co.alritor.ocr.ykakeibo {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class KakeiboDataSet : global::System.Data.DataSet {
        
        public partial class V_ULKakeiboDataRow : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsULHimokuCodeNull() {
                return this.IsNull(this.tableV_ULKakeiboData.ULHimokuCodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetULHimokuCodeNull() {
                this[this.tableV_ULKakeiboData.ULHimokuCodeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDelimiter3Null() {
                return this.IsNull(this.tableV_ULKakeiboData.Delimiter3Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDelimiter3Null() {
                this[this.tableV_ULKakeiboData.Delimiter3Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsULHimokuNull() {
                return this.IsNull(this.tableV_ULKakeiboData.ULHimokuColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetULHimokuNull() {
                this[this.tableV_ULKakeiboData.ULHimokuColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDelimiter4Null() {
                return this.IsNull(this.tableV_ULKakeiboData.Delimiter4Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDelimiter4Null() {
                this[this.tableV_ULKakeiboData.Delimiter4Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsULUchiwakeNull() {
                return this.IsNull(this.tableV_ULKakeiboData.ULUchiwakeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetULUchiwakeNull() {
                this[this.tableV_ULKakeiboData.ULUchiwakeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDelimiter5Null() {
                return this.IsNull(this.tableV_ULKakeiboData.Delimiter5Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDelimiter5Null() {
                this[this.tableV_ULKakeiboData.Delimiter5Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsULTotalNull() {
                return this.IsNull(this.tableV_ULKakeiboData.ULTotalColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetULTotalNull() {
                this[this.tableV_ULKakeiboData.ULTotalColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDelimiter6Null() {
                return this.IsNull(this.tableV_ULKakeiboData.Delimiter6Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDelimiter6Null() {
                this[this.tableV_ULKakeiboData.Delimiter6Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsULUpdateTimeNull() {
                return this.IsNull(this.tableV_ULKakeiboData.ULUpdateTimeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetULUpdateTimeNull() {
                this[this.tableV_ULKakeiboData.ULUpdateTimeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCRLFNull() {
                return this.IsNull(this.tableV_ULKakeiboData.CRLFColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCRLFNull() {
                this[this.tableV_ULKakeiboData.CRLFColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class T_ReceiptUploadRow : global::System.Data.DataRow {
            
            private T_ReceiptUploadDataTable tableT_ReceiptUpload;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal T_ReceiptUploadRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableT_ReceiptUpload = ((T_ReceiptUploadDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ReceiptUploadID {
                get {
                    return ((int)(this[this.tableT_ReceiptUpload.ReceiptUploadIDColumn]));
                }
                set {
                    this[this.tableT_ReceiptUpload.ReceiptUploadIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ReceiptUploadReceiptID {
                get {
                    try {
                        return ((int)(this[this.tableT_ReceiptUpload.ReceiptUploadReceiptIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'T_ReceiptUpload\' にある列 \'ReceiptUploadReceiptID\' の値は DBNull " +
                                "です。", e);
                    }
                }
                set {
                    this[this.tableT_ReceiptUpload.ReceiptUploadReceiptIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime ReceiptUploadDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableT_ReceiptUpload.ReceiptUploadDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'T_ReceiptUpload\' にある列 \'ReceiptUploadDate\' の値は DBNull です。" +
                                "", e);
                    }
                }
                set {
                    this[this.tableT_ReceiptUpload.ReceiptUploadDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ReceiptUploadStatus {
                get {
                    try {
                        return ((int)(this[this.tableT_ReceiptUpload.ReceiptUploadStatusColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'T_ReceiptUpload\' にある列 \'ReceiptUploadStatus\' の値は DBNull " +
                                "です。", e);
                    }
                }
                set {
                    this[this.tableT_ReceiptUpload.ReceiptUploadStatusColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsReceiptUploadReceiptIDNull() {
                return this.IsNull(this.tableT_ReceiptUpload.ReceiptUploadReceiptIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetReceiptUploadReceiptIDNull() {
                this[this.tableT_ReceiptUpload.ReceiptUploadReceiptIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsReceiptUploadDateNull() {
                return this.IsNull(this.tableT_ReceiptUpload.ReceiptUploadDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetReceiptUploadDateNull() {
                this[this.tableT_ReceiptUpload.ReceiptUploadDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsReceiptUploadStatusNull() {
                return this.IsNull(this.tableT_ReceiptUpload.ReceiptUploadStatusColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetReceiptUploadStatusNull() {
                this[this.tableT_ReceiptUpload.ReceiptUploadStatusColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class V_ULReceiptDetailDataRow : global::System.Data.DataRow {
            
            private V_ULReceiptDetailDataDataTable tableV_ULReceiptDetailData;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal V_ULReceiptDetailDataRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableV_ULReceiptDetailData = ((V_ULReceiptDetailDataDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ULUserID {
                get {
                    try {
                        return ((string)(this[this.tableV_ULReceiptDetailData.ULUserIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_ULReceiptDetailData\' にある列 \'ULUserID\' の値は DBNull です。" +
                                "", e);
                    }
                }
                set {
                    this[this.tableV_ULReceiptDetailData.ULUserIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Delimiter1 {
                get {
                    try {
                        return ((string)(this[this.tableV_ULReceiptDetailData.Delimiter1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_ULReceiptDetailData\' にある列 \'Delimiter1\' の値は DBNull です" +
                                "。", e);
                    }
                }
                set {
                    this[this.tableV_ULReceiptDetailData.Delimiter1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ULReceiptID {
                get {
                    try {
                        return ((string)(this[this.tableV_ULReceiptDetailData.ULReceiptIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_ULReceiptDetailData\' にある列 \'ULReceiptID\' の値は DBNull です" +
                                "。", e);
                    }
                }
                set {
                    this[this.tableV_ULReceiptDetailData.ULReceiptIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Delimiter2 {
                get {
                    try {
                        return ((string)(this[this.tableV_ULReceiptDetailData.Delimiter2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_ULReceiptDetailData\' にある列 \'Delimiter2\' の値は DBNull です" +
                                "。", e);
                    }
                }
                set {
                    this[this.tableV_ULReceiptDetailData.Delimiter2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ULReceiptDetailID {
                get {
                    try {
                        return ((string)(this[this.tableV_ULReceiptDetailData.ULReceiptDetailIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_ULReceiptDetailData\' にある列 \'ULReceiptDetailID\' の値は DBNull " +
                                "です。", e);
                    }
                }
                set {
                    this[this.tableV_ULReceiptDetailData.ULReceiptDetailIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Delimiter3 {
                get {
                    try {
                        return ((string)(this[this.tableV_ULReceiptDetailData.Delimiter3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_ULReceiptDetailData\' にある列 \'Delimiter3\' の値は DBNull です" +
                                "。", e);
                    }
                }
                set {
                    this[this.tableV_ULReceiptDetailData.Delimiter3Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ULTradeName {
                get {
                    try {
                        return ((string)(this[this.tableV_ULReceiptDetailData.ULTradeNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_ULReceiptDetailData\' にある列 \'ULTradeName\' の値は DBNull です。" +
                                "", e);
                    }
                }
                set {
                    this[this.tableV_ULReceiptDetailData.ULTradeNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Delimiter4 {
                get {
                    try {
                        return ((string)(this[this.tableV_ULReceiptDetailData.Delimiter4Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_ULReceiptDetailData\' にある列 \'Delimiter4\' の値は DBNull です" +
                                "。", e);
                    }
                }
                set {
                    this[this.tableV_ULReceiptDetailData.Delimiter4Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ULHimokuCode {
                get {
                    try {
                        return ((string)(this[this.tableV_ULReceiptDetailData.ULHimokuCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_ULReceiptDetailData\' にある列 \'ULHimokuCode\' の値は DBNull " +
                                "です。", e);
                    }
                }
                set {
                    this[this.tableV_ULReceiptDetailData.ULHimokuCodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Delimiter5 {
                get {
                    try {
                        return ((string)(this[this.tableV_ULReceiptDetailData.Delimiter5Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_ULReceiptDetailData\' にある列 \'Delimiter5\' の値は DBNull です" +
                                "。", e);
                    }
                }
                set {
                    this[this.tableV_ULReceiptDetailData.Delimiter5Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ULHimoku {
                get {
                    try {
                        return ((string)(this[this.tableV_ULReceiptDetailData.ULHimokuColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_ULReceiptDetailData\' にある列 \'ULHimoku\' の値は DBNull です。" +
                                "", e);
                    }
                }
                set {
                    this[this.tableV_ULReceiptDetailData.ULHimokuColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Delimiter6 {
                get {
                    try {
                        return ((string)(this[this.tableV_ULReceiptDetailData.Delimiter6Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_ULReceiptDetailData\' にある列 \'Delimiter6\' の値は DBNull です" +
                                "。", e);
                    }
                }
                set {
                    this[this.tableV_ULReceiptDetailData.Delimiter6Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ULUchiwake {
                get {
                    try {
                        return ((string)(this[this.tableV_ULReceiptDetailData.ULUchiwakeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_ULReceiptDetailData\' にある列 \'ULUchiwake\' の値は DBNull です。" +
                                "", e);
                    }
                }
                set {
                    this[this.tableV_ULReceiptDetailData.ULUchiwakeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Delimiter7 {
                get {
                    try {
                        return ((string)(this[this.tableV_ULReceiptDetailData.Delimiter7Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_ULReceiptDetailData\' にある列 \'Delimiter7\' の値は DBNull です" +
                                "。", e);
                    }
                }
                set {
                    this[this.tableV_ULReceiptDetailData.Delimiter7Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ULNumber {
                get {
                    try {
                        return ((string)(this[this.tableV_ULReceiptDetailData.ULNumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_ULReceiptDetailData\' にある列 \'ULNumber\' の値は DBNull です" +
                                "。", e);
                    }
                }
                set {
                    this[this.tableV_ULReceiptDetailData.ULNumberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Delimiter8 {
                get {
                    try {
                        return ((string)(this[this.tableV_ULReceiptDetailData.Delimiter8Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_ULReceiptDetailData\' にある列 \'Delimiter8\' の値は DBNull です" +
                                "。", e);
                    }
                }
                set {
                    this[this.tableV_ULReceiptDetailData.Delimiter8Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ULPrice {
                get {
                    try {
                        return ((string)(this[this.tableV_ULReceiptDetailData.ULPriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_ULReceiptDetailData\' にある列 \'ULPrice\' の値は DBNull です。" +
                                "", e);
                    }
                }
                set {
                    this[this.tableV_ULReceiptDetailData.ULPriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Delimiter9 {
                get {
                    try {
                        return ((string)(this[this.tableV_ULReceiptDetailData.Delimiter9Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_ULReceiptDetailData\' にある列 \'Delimiter9\' の値は DBNull です" +
                                "。", e);
                    }
                }
                set {
                    this[this.tableV_ULReceiptDetailData.Delimiter9Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ULUpdateTime {
                get {
                    try {
                        return ((string)(this[this.tableV_ULReceiptDetailData.ULUpdateTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_ULReceiptDetailData\' にある列 \'ULUpdateTime\' の値は DBNull で" +
                                "す。", e);
                    }
                }
                set {
                    this[this.tableV_ULReceiptDetailData.ULUpdateTimeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CRLF {
                get {
                    try {
                        return ((string)(this[this.tableV_ULReceiptDetailData.CRLFColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_ULReceiptDetailData\' にある列 \'CRLF\' の値は DBNull です。" +
                                "", e);
                    }
                }
                set {
                    this[this.tableV_ULReceiptDetailData.CRLFColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsULUserIDNull() {
                return this.IsNull(this.tableV_ULReceiptDetailData.ULUserIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetULUserIDNull() {
                this[this.tableV_ULReceiptDetailData.ULUserIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDelimiter1Null() {
                return this.IsNull(this.tableV_ULReceiptDetailData.Delimiter1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDelimiter1Null() {
                this[this.tableV_ULReceiptDetailData.Delimiter1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsULReceiptIDNull() {
                return this.IsNull(this.tableV_ULReceiptDetailData.ULReceiptIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetULReceiptIDNull() {
                this[this.tableV_ULReceiptDetailData.ULReceiptIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDelimiter2Null() {
                return this.IsNull(this.tableV_ULReceiptDetailData.Delimiter2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDelimiter2Null() {
                this[this.tableV_ULReceiptDetailData.Delimiter2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsULReceiptDetailIDNull() {
                return this.IsNull(this.tableV_ULReceiptDetailData.ULReceiptDetailIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetULReceiptDetailIDNull() {
                this[this.tableV_ULReceiptDetailData.ULReceiptDetailIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDelimiter3Null() {
                return this.IsNull(this.tableV_ULReceiptDetailData.Delimiter3Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDelimiter3Null() {
                this[this.tableV_ULReceiptDetailData.Delimiter3Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsULTradeNameNull() {
                return this.IsNull(this.tableV_ULReceiptDetailData.ULTradeNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetULTradeNameNull() {
                this[this.tableV_ULReceiptDetailData.ULTradeNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDelimiter4Null() {
                return this.IsNull(this.tableV_ULReceiptDetailData.Delimiter4Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDelimiter4Null() {
                this[this.tableV_ULReceiptDetailData.Delimiter4Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsULHimokuCodeNull() {
                return this.IsNull(this.tableV_ULReceiptDetailData.ULHimokuCodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetULHimokuCodeNull() {
                this[this.tableV_ULReceiptDetailData.ULHimokuCodeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDelimiter5Null() {
                return this.IsNull(this.tableV_ULReceiptDetailData.Delimiter5Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDelimiter5Null() {
                this[this.tableV_ULReceiptDetailData.Delimiter5Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsULHimokuNull() {
                return this.IsNull(this.tableV_ULReceiptDetailData.ULHimokuColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetULHimokuNull() {
                this[this.tableV_ULReceiptDetailData.ULHimokuColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDelimiter6Null() {
                return this.IsNull(this.tableV_ULReceiptDetailData.Delimiter6Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDelimiter6Null() {
                this[this.tableV_ULReceiptDetailData.Delimiter6Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsULUchiwakeNull() {
                return this.IsNull(this.tableV_ULReceiptDetailData.ULUchiwakeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetULUchiwakeNull() {
                this[this.tableV_ULReceiptDetailData.ULUchiwakeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDelimiter7Null() {
                return this.IsNull(this.tableV_ULReceiptDetailData.Delimiter7Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDelimiter7Null() {
                this[this.tableV_ULReceiptDetailData.Delimiter7Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsULNumberNull() {
                return this.IsNull(this.tableV_ULReceiptDetailData.ULNumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetULNumberNull() {
                this[this.tableV_ULReceiptDetailData.ULNumberColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDelimiter8Null() {
                return this.IsNull(this.tableV_ULReceiptDetailData.Delimiter8Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDelimiter8Null() {
                this[this.tableV_ULReceiptDetailData.Delimiter8Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsULPriceNull() {
                return this.IsNull(this.tableV_ULReceiptDetailData.ULPriceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetULPriceNull() {
                this[this.tableV_ULReceiptDetailData.ULPriceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDelimiter9Null() {
                return this.IsNull(this.tableV_ULReceiptDetailData.Delimiter9Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDelimiter9Null() {
                this[this.tableV_ULReceiptDetailData.Delimiter9Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsULUpdateTimeNull() {
                return this.IsNull(this.tableV_ULReceiptDetailData.ULUpdateTimeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetULUpdateTimeNull() {
                this[this.tableV_ULReceiptDetailData.ULUpdateTimeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCRLFNull() {
                return this.IsNull(this.tableV_ULReceiptDetailData.CRLFColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCRLFNull() {
                this[this.tableV_ULReceiptDetailData.CRLFColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class V_ULKakeiboReUploadRow : global::System.Data.DataRow {
            
            private V_ULKakeiboReUploadDataTable tableV_ULKakeiboReUpload;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal V_ULKakeiboReUploadRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableV_ULKakeiboReUpload = ((V_ULKakeiboReUploadDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ULTargetYM {
                get {
                    try {
                        return ((string)(this[this.tableV_ULKakeiboReUpload.ULTargetYMColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_ULKakeiboReUpload\' にある列 \'ULTargetYM\' の値は DBNull です。" +
                                "", e);
                    }
                }
                set {
                    this[this.tableV_ULKakeiboReUpload.ULTargetYMColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsULTargetYMNull() {
                return this.IsNull(this.tableV_ULKakeiboReUpload.ULTargetYMColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetULTargetYMNull() {
                this[this.tableV_ULKakeiboReUpload.ULTargetYMColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class M_BankRow : global::System.Data.DataRow {
            
            private M_BankDataTable tableM_Bank;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal M_BankRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableM_Bank = ((M_BankDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int BankID {
                get {
                    return ((int)(this[this.tableM_Bank.BankIDColumn]));
                }
                set {
                    this[this.tableM_Bank.BankIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BankName {
                get {
                    try {
                        return ((string)(this[this.tableM_Bank.BankNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'M_Bank\' にある列 \'BankName\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableM_Bank.BankNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime BankSakujoBi {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableM_Bank.BankSakujoBiColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'M_Bank\' にある列 \'BankSakujoBi\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableM_Bank.BankSakujoBiColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal BankAmount {
                get {
                    try {
                        return ((decimal)(this[this.tableM_Bank.BankAmountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'M_Bank\' にある列 \'BankAmount\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableM_Bank.BankAmountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BeforeName {
                get {
                    try {
                        return ((string)(this[this.tableM_Bank.BeforeNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'M_Bank\' にある列 \'BeforeName\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableM_Bank.BeforeNameColumn] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
