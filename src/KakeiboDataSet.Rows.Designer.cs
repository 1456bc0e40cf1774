#pragma warning disable 1591

namespace jp.co.alritor.ocr.ykakeibo {
    
    
    public partial class KakeiboDataSet : global::System.Data.DataSet {

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class M_KihonSetteiRow : global::System.Data.DataRow {

            private M_KihonSetteiDataTable tableM_KihonSettei;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal M_KihonSetteiRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableM_KihonSettei = ((M_KihonSetteiDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte KihonSetteiStartWeekday {
                get {
                    try {
                        return ((byte)(this[this.tableM_KihonSettei.KihonSetteiStartWeekdayColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'M_KihonSettei\' にある列 \'KihonSetteiStartWeekday\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableM_KihonSettei.KihonSetteiStartWeekdayColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte KihonSetteiEndMonth {
                get {
                    try {
                        return ((byte)(this[this.tableM_KihonSettei.KihonSetteiEndMonthColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'M_KihonSettei\' にある列 \'KihonSetteiEndMonth\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableM_KihonSettei.KihonSetteiEndMonthColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte KihonSetteiEndDay {
                get {
                    try {
                        return ((byte)(this[this.tableM_KihonSettei.KihonSetteiEndDayColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'M_KihonSettei\' にある列 \'KihonSetteiEndDay\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableM_KihonSettei.KihonSetteiEndDayColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int KihonSetteiImageSave {
                get {
                    try {
                        return ((int)(this[this.tableM_KihonSettei.KihonSetteiImageSaveColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'M_KihonSettei\' にある列 \'KihonSetteiImageSave\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableM_KihonSettei.KihonSetteiImageSaveColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte KihonSetteiContinueScan {
                get {
                    try {
                        return ((byte)(this[this.tableM_KihonSettei.KihonSetteiContinueScanColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'M_KihonSettei\' にある列 \'KihonSetteiContinueScan\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableM_KihonSettei.KihonSetteiContinueScanColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte KihonSetteiSisyutsuSaveMode {
                get {
                    try {
                        return ((byte)(this[this.tableM_KihonSettei.KihonSetteiSisyutsuSaveModeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'M_KihonSettei\' にある列 \'KihonSetteiSisyutsuSaveMode\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableM_KihonSettei.KihonSetteiSisyutsuSaveModeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte KihonSetteiAutoCut {
                get {
                    try {
                        return ((byte)(this[this.tableM_KihonSettei.KihonSetteiAutoCutColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'M_KihonSettei\' にある列 \'KihonSetteiAutoCut\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableM_KihonSettei.KihonSetteiAutoCutColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int KihonSetteiScanInterval {
                get {
                    try {
                        return ((int)(this[this.tableM_KihonSettei.KihonSetteiScanIntervalColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'M_KihonSettei\' にある列 \'KihonSetteiScanInterval\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableM_KihonSettei.KihonSetteiScanIntervalColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte KihonSetteiEndDayKubun {
                get {
                    try {
                        return ((byte)(this[this.tableM_KihonSettei.KihonSetteiEndDayKubunColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'M_KihonSettei\' にある列 \'KihonSetteiEndDayKubun\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableM_KihonSettei.KihonSetteiEndDayKubunColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte KihonSetteiContactPriority {
                get {
                    try {
                        return ((byte)(this[this.tableM_KihonSettei.KihonSetteiContactPriorityColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'M_KihonSettei\' にある列 \'KihonSetteiContactPriority\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableM_KihonSettei.KihonSetteiContactPriorityColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string KihonSetteiDBID {
                get {
                    try {
                        return ((string)(this[this.tableM_KihonSettei.KihonSetteiDBIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'M_KihonSettei\' にある列 \'KihonSetteiDBID\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableM_KihonSettei.KihonSetteiDBIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal KihonSetteiKantanYosan {
                get {
                    try {
                        return ((decimal)(this[this.tableM_KihonSettei.KihonSetteiKantanYosanColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'M_KihonSettei\' にある列 \'KihonSetteiKantanYosan\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableM_KihonSettei.KihonSetteiKantanYosanColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsKihonSetteiStartWeekdayNull() {
                return this.IsNull(this.tableM_KihonSettei.KihonSetteiStartWeekdayColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetKihonSetteiStartWeekdayNull() {
                this[this.tableM_KihonSettei.KihonSetteiStartWeekdayColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsKihonSetteiEndMonthNull() {
                return this.IsNull(this.tableM_KihonSettei.KihonSetteiEndMonthColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetKihonSetteiEndMonthNull() {
                this[this.tableM_KihonSettei.KihonSetteiEndMonthColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsKihonSetteiEndDayNull() {
                return this.IsNull(this.tableM_KihonSettei.KihonSetteiEndDayColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetKihonSetteiEndDayNull() {
                this[this.tableM_KihonSettei.KihonSetteiEndDayColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsKihonSetteiImageSaveNull() {
                return this.IsNull(this.tableM_KihonSettei.KihonSetteiImageSaveColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetKihonSetteiImageSaveNull() {
                this[this.tableM_KihonSettei.KihonSetteiImageSaveColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsKihonSetteiContinueScanNull() {
                return this.IsNull(this.tableM_KihonSettei.KihonSetteiContinueScanColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetKihonSetteiContinueScanNull() {
                this[this.tableM_KihonSettei.KihonSetteiContinueScanColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsKihonSetteiSisyutsuSaveModeNull() {
                return this.IsNull(this.tableM_KihonSettei.KihonSetteiSisyutsuSaveModeColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetKihonSetteiSisyutsuSaveModeNull() {
                this[this.tableM_KihonSettei.KihonSetteiSisyutsuSaveModeColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsKihonSetteiAutoCutNull() {
                return this.IsNull(this.tableM_KihonSettei.KihonSetteiAutoCutColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetKihonSetteiAutoCutNull() {
                this[this.tableM_KihonSettei.KihonSetteiAutoCutColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsKihonSetteiScanIntervalNull() {
                return this.IsNull(this.tableM_KihonSettei.KihonSetteiScanIntervalColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetKihonSetteiScanIntervalNull() {
                this[this.tableM_KihonSettei.KihonSetteiScanIntervalColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsKihonSetteiEndDayKubunNull() {
                return this.IsNull(this.tableM_KihonSettei.KihonSetteiEndDayKubunColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetKihonSetteiEndDayKubunNull() {
                this[this.tableM_KihonSettei.KihonSetteiEndDayKubunColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsKihonSetteiContactPriorityNull() {
                return this.IsNull(this.tableM_KihonSettei.KihonSetteiContactPriorityColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetKihonSetteiContactPriorityNull() {
                this[this.tableM_KihonSettei.KihonSetteiContactPriorityColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsKihonSetteiDBIDNull() {
                return this.IsNull(this.tableM_KihonSettei.KihonSetteiDBIDColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetKihonSetteiDBIDNull() {
                this[this.tableM_KihonSettei.KihonSetteiDBIDColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsKihonSetteiKantanYosanNull() {
                return this.IsNull(this.tableM_KihonSettei.KihonSetteiKantanYosanColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetKihonSetteiKantanYosanNull() {
                this[this.tableM_KihonSettei.KihonSetteiKantanYosanColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class M_SGRow : global::System.Data.DataRow {

            private M_SGDataTable tableM_SG;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal M_SGRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableM_SG = ((M_SGDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SGVersion {
                get {
                    try {
                        return ((string)(this[this.tableM_SG.SGVersionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'M_SG\' にある列 \'SGVersion\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableM_SG.SGVersionColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte SGKakeiboUploadAlartMaxCount {
                get {
                    try {
                        return ((byte)(this[this.tableM_SG.SGKakeiboUploadAlartMaxCountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'M_SG\' にある列 \'SGKakeiboUploadAlartMaxCount\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableM_SG.SGKakeiboUploadAlartMaxCountColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSGVersionNull() {
                return this.IsNull(this.tableM_SG.SGVersionColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSGVersionNull() {
                this[this.tableM_SG.SGVersionColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSGKakeiboUploadAlartMaxCountNull() {
                return this.IsNull(this.tableM_SG.SGKakeiboUploadAlartMaxCountColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSGKakeiboUploadAlartMaxCountNull() {
                this[this.tableM_SG.SGKakeiboUploadAlartMaxCountColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class M_TenpoRow : global::System.Data.DataRow {

            private M_TenpoDataTable tableM_Tenpo;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal M_TenpoRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableM_Tenpo = ((M_TenpoDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TenpoTel {
                get {
                    return ((string)(this[this.tableM_Tenpo.TenpoTelColumn]));
                }
                set {
                    this[this.tableM_Tenpo.TenpoTelColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TenpoMei {
                get {
                    try {
                        return ((string)(this[this.tableM_Tenpo.TenpoMeiColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'M_Tenpo\' にある列 \'TenpoMei\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableM_Tenpo.TenpoMeiColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TenpoKana {
                get {
                    try {
                        return ((string)(this[this.tableM_Tenpo.TenpoKanaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'M_Tenpo\' にある列 \'TenpoKana\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableM_Tenpo.TenpoKanaColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TenpoMemo {
                get {
                    try {
                        return ((string)(this[this.tableM_Tenpo.TenpoMemoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'M_Tenpo\' にある列 \'TenpoMemo\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableM_Tenpo.TenpoMemoColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int HensyuFlg {
                get {
                    try {
                        return ((int)(this[this.tableM_Tenpo.HensyuFlgColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'M_Tenpo\' にある列 \'HensyuFlg\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableM_Tenpo.HensyuFlgColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BeforeTel {
                get {
                    try {
                        return ((string)(this[this.tableM_Tenpo.BeforeTelColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'M_Tenpo\' にある列 \'BeforeTel\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableM_Tenpo.BeforeTelColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BeforeMei {
                get {
                    try {
                        return ((string)(this[this.tableM_Tenpo.BeforeMeiColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'M_Tenpo\' にある列 \'BeforeMei\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableM_Tenpo.BeforeMeiColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BeforeKana {
                get {
                    try {
                        return ((string)(this[this.tableM_Tenpo.BeforeKanaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'M_Tenpo\' にある列 \'BeforeKana\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableM_Tenpo.BeforeKanaColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BeforeMemo {
                get {
                    try {
                        return ((string)(this[this.tableM_Tenpo.BeforeMemoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'M_Tenpo\' にある列 \'BeforeMemo\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableM_Tenpo.BeforeMemoColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTenpoMeiNull() {
                return this.IsNull(this.tableM_Tenpo.TenpoMeiColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTenpoMeiNull() {
                this[this.tableM_Tenpo.TenpoMeiColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTenpoKanaNull() {
                return this.IsNull(this.tableM_Tenpo.TenpoKanaColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTenpoKanaNull() {
                this[this.tableM_Tenpo.TenpoKanaColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTenpoMemoNull() {
                return this.IsNull(this.tableM_Tenpo.TenpoMemoColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTenpoMemoNull() {
                this[this.tableM_Tenpo.TenpoMemoColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHensyuFlgNull() {
                return this.IsNull(this.tableM_Tenpo.HensyuFlgColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHensyuFlgNull() {
                this[this.tableM_Tenpo.HensyuFlgColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBeforeTelNull() {
                return this.IsNull(this.tableM_Tenpo.BeforeTelColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBeforeTelNull() {
                this[this.tableM_Tenpo.BeforeTelColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBeforeMeiNull() {
                return this.IsNull(this.tableM_Tenpo.BeforeMeiColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBeforeMeiNull() {
                this[this.tableM_Tenpo.BeforeMeiColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBeforeKanaNull() {
                return this.IsNull(this.tableM_Tenpo.BeforeKanaColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBeforeKanaNull() {
                this[this.tableM_Tenpo.BeforeKanaColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBeforeMemoNull() {
                return this.IsNull(this.tableM_Tenpo.BeforeMemoColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBeforeMemoNull() {
                this[this.tableM_Tenpo.BeforeMemoColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class M_ShiharaiTsukiKubunRow : global::System.Data.DataRow {

            private M_ShiharaiTsukiKubunDataTable tableM_ShiharaiTsukiKubun;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal M_ShiharaiTsukiKubunRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableM_ShiharaiTsukiKubun = ((M_ShiharaiTsukiKubunDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte ShiharaiTsukiKubunCode {
                get {
                    try {
                        return ((byte)(this[this.tableM_ShiharaiTsukiKubun.ShiharaiTsukiKubunCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'M_ShiharaiTsukiKubun\' にある列 \'ShiharaiTsukiKubunCode\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableM_ShiharaiTsukiKubun.ShiharaiTsukiKubunCodeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ShiharaiTsukiKubunMei {
                get {
                    try {
                        return ((string)(this[this.tableM_ShiharaiTsukiKubun.ShiharaiTsukiKubunMeiColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'M_ShiharaiTsukiKubun\' にある列 \'ShiharaiTsukiKubunMei\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableM_ShiharaiTsukiKubun.ShiharaiTsukiKubunMeiColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsShiharaiTsukiKubunCodeNull() {
                return this.IsNull(this.tableM_ShiharaiTsukiKubun.ShiharaiTsukiKubunCodeColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetShiharaiTsukiKubunCodeNull() {
                this[this.tableM_ShiharaiTsukiKubun.ShiharaiTsukiKubunCodeColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsShiharaiTsukiKubunMeiNull() {
                return this.IsNull(this.tableM_ShiharaiTsukiKubun.ShiharaiTsukiKubunMeiColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetShiharaiTsukiKubunMeiNull() {
                this[this.tableM_ShiharaiTsukiKubun.ShiharaiTsukiKubunMeiColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class M_HimokukubunRow : global::System.Data.DataRow {

            private M_HimokukubunDataTable tableM_Himokukubun;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal M_HimokukubunRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableM_Himokukubun = ((M_HimokukubunDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int HimokukubunCode {
                get {
                    try {
                        return ((int)(this[this.tableM_Himokukubun.HimokukubunCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'M_Himokukubun\' にある列 \'HimokukubunCode\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableM_Himokukubun.HimokukubunCodeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHimokukubunCodeNull() {
                return this.IsNull(this.tableM_Himokukubun.HimokukubunCodeColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHimokukubunCodeNull() {
                this[this.tableM_Himokukubun.HimokukubunCodeColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public M_HimokuRow[] GetM_HimokuRows() {
                if ((this.Table.ChildRelations["M_Himokukubun_M_Himoku"] == null)) {
                    return new M_HimokuRow[0];
                }
                else {
                    return ((M_HimokuRow[])(base.GetChildRows(this.Table.ChildRelations["M_Himokukubun_M_Himoku"])));
                }
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class M_HimokuRow : global::System.Data.DataRow {

            private M_HimokuDataTable tableM_Himoku;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal M_HimokuRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableM_Himoku = ((M_HimokuDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int HimokuCode {
                get {
                    return ((int)(this[this.tableM_Himoku.HimokuCodeColumn]));
                }
                set {
                    this[this.tableM_Himoku.HimokuCodeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int HimokuHimokukubunCode {
                get {
                    try {
                        return ((int)(this[this.tableM_Himoku.HimokuHimokukubunCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'M_Himoku\' にある列 \'HimokuHimokukubunCode\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableM_Himoku.HimokuHimokukubunCodeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string HimokuMei {
                get {
                    try {
                        return ((string)(this[this.tableM_Himoku.HimokuMeiColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'M_Himoku\' にある列 \'HimokuMei\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableM_Himoku.HimokuMeiColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int HimokuCount {
                get {
                    try {
                        return ((int)(this[this.tableM_Himoku.HimokuCountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'M_Himoku\' にある列 \'HimokuCount\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableM_Himoku.HimokuCountColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public M_HimokukubunRow M_HimokukubunRow {
                get {
                    return ((M_HimokukubunRow)(this.GetParentRow(this.Table.ParentRelations["M_Himokukubun_M_Himoku"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["M_Himokukubun_M_Himoku"]);
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHimokuHimokukubunCodeNull() {
                return this.IsNull(this.tableM_Himoku.HimokuHimokukubunCodeColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHimokuHimokukubunCodeNull() {
                this[this.tableM_Himoku.HimokuHimokukubunCodeColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHimokuMeiNull() {
                return this.IsNull(this.tableM_Himoku.HimokuMeiColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHimokuMeiNull() {
                this[this.tableM_Himoku.HimokuMeiColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHimokuCountNull() {
                return this.IsNull(this.tableM_Himoku.HimokuCountColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHimokuCountNull() {
                this[this.tableM_Himoku.HimokuCountColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public M_UchiwakeRow[] GetM_UchiwakeRows() {
                if ((this.Table.ChildRelations["M_Himoku_M_Uchiwake"] == null)) {
                    return new M_UchiwakeRow[0];
                }
                else {
                    return ((M_UchiwakeRow[])(base.GetChildRows(this.Table.ChildRelations["M_Himoku_M_Uchiwake"])));
                }
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class M_UchiwakeRow : global::System.Data.DataRow {

            private M_UchiwakeDataTable tableM_Uchiwake;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal M_UchiwakeRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableM_Uchiwake = ((M_UchiwakeDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int UchiwakeHimokuCode {
                get {
                    try {
                        return ((int)(this[this.tableM_Uchiwake.UchiwakeHimokuCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'M_Uchiwake\' にある列 \'UchiwakeHimokuCode\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableM_Uchiwake.UchiwakeHimokuCodeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UchiwakeMei {
                get {
                    try {
                        return ((string)(this[this.tableM_Uchiwake.UchiwakeMeiColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'M_Uchiwake\' にある列 \'UchiwakeMei\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableM_Uchiwake.UchiwakeMeiColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int UchiwakeCount {
                get {
                    try {
                        return ((int)(this[this.tableM_Uchiwake.UchiwakeCountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'M_Uchiwake\' にある列 \'UchiwakeCount\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableM_Uchiwake.UchiwakeCountColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int HensyuFlg {
                get {
                    try {
                        return ((int)(this[this.tableM_Uchiwake.HensyuFlgColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'M_Uchiwake\' にある列 \'HensyuFlg\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableM_Uchiwake.HensyuFlgColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public M_HimokuRow M_HimokuRow {
                get {
                    return ((M_HimokuRow)(this.GetParentRow(this.Table.ParentRelations["M_Himoku_M_Uchiwake"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["M_Himoku_M_Uchiwake"]);
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUchiwakeHimokuCodeNull() {
                return this.IsNull(this.tableM_Uchiwake.UchiwakeHimokuCodeColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUchiwakeHimokuCodeNull() {
                this[this.tableM_Uchiwake.UchiwakeHimokuCodeColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUchiwakeMeiNull() {
                return this.IsNull(this.tableM_Uchiwake.UchiwakeMeiColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUchiwakeMeiNull() {
                this[this.tableM_Uchiwake.UchiwakeMeiColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUchiwakeCountNull() {
                return this.IsNull(this.tableM_Uchiwake.UchiwakeCountColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUchiwakeCountNull() {
                this[this.tableM_Uchiwake.UchiwakeCountColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHensyuFlgNull() {
                return this.IsNull(this.tableM_Uchiwake.HensyuFlgColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHensyuFlgNull() {
                this[this.tableM_Uchiwake.HensyuFlgColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public M_HinmeiRow[] GetM_HinmeiRows() {
                if ((this.Table.ChildRelations["M_Uchiwake_M_Hinmei"] == null)) {
                    return new M_HinmeiRow[0];
                }
                else {
                    return ((M_HinmeiRow[])(base.GetChildRows(this.Table.ChildRelations["M_Uchiwake_M_Hinmei"])));
                }
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class M_HinmeiRow : global::System.Data.DataRow {

            private M_HinmeiDataTable tableM_Hinmei;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal M_HinmeiRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableM_Hinmei = ((M_HinmeiDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int HinmeiHimokuCode {
                get {
                    try {
                        return ((int)(this[this.tableM_Hinmei.HinmeiHimokuCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'M_Hinmei\' にある列 \'HinmeiHimokuCode\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableM_Hinmei.HinmeiHimokuCodeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string HinmeiUchiwakeMei {
                get {
                    try {
                        return ((string)(this[this.tableM_Hinmei.HinmeiUchiwakeMeiColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'M_Hinmei\' にある列 \'HinmeiUchiwakeMei\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableM_Hinmei.HinmeiUchiwakeMeiColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string HinmeiHinmei {
                get {
                    try {
                        return ((string)(this[this.tableM_Hinmei.HinmeiHinmeiColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'M_Hinmei\' にある列 \'HinmeiHinmei\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableM_Hinmei.HinmeiHinmeiColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int HensyuFlg {
                get {
                    try {
                        return ((int)(this[this.tableM_Hinmei.HensyuFlgColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'M_Hinmei\' にある列 \'HensyuFlg\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableM_Hinmei.HensyuFlgColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public M_UchiwakeRow M_UchiwakeRow {
                get {
                    return ((M_UchiwakeRow)(this.GetParentRow(this.Table.ParentRelations["M_Uchiwake_M_Hinmei"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["M_Uchiwake_M_Hinmei"]);
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHinmeiHimokuCodeNull() {
                return this.IsNull(this.tableM_Hinmei.HinmeiHimokuCodeColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHinmeiHimokuCodeNull() {
                this[this.tableM_Hinmei.HinmeiHimokuCodeColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHinmeiUchiwakeMeiNull() {
                return this.IsNull(this.tableM_Hinmei.HinmeiUchiwakeMeiColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHinmeiUchiwakeMeiNull() {
                this[this.tableM_Hinmei.HinmeiUchiwakeMeiColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHinmeiHinmeiNull() {
                return this.IsNull(this.tableM_Hinmei.HinmeiHinmeiColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHinmeiHinmeiNull() {
                this[this.tableM_Hinmei.HinmeiHinmeiColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHensyuFlgNull() {
                return this.IsNull(this.tableM_Hinmei.HensyuFlgColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHensyuFlgNull() {
                this[this.tableM_Hinmei.HensyuFlgColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class T_DiaryRow : global::System.Data.DataRow {

            private T_DiaryDataTable tableT_Diary;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal T_DiaryRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableT_Diary = ((T_DiaryDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime DiaryHi {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableT_Diary.DiaryHiColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'T_Diary\' にある列 \'DiaryHi\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableT_Diary.DiaryHiColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DiaryDiary {
                get {
                    try {
                        return ((string)(this[this.tableT_Diary.DiaryDiaryColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'T_Diary\' にある列 \'DiaryDiary\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableT_Diary.DiaryDiaryColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDiaryHiNull() {
                return this.IsNull(this.tableT_Diary.DiaryHiColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDiaryHiNull() {
                this[this.tableT_Diary.DiaryHiColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDiaryDiaryNull() {
                return this.IsNull(this.tableT_Diary.DiaryDiaryColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDiaryDiaryNull() {
                this[this.tableT_Diary.DiaryDiaryColumn] = global::System.Convert.DBNull;
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class M_TeikiSisyutsuRow : global::System.Data.DataRow {

            private M_TeikiSisyutsuDataTable tableM_TeikiSisyutsu;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal M_TeikiSisyutsuRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableM_TeikiSisyutsu = ((M_TeikiSisyutsuDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TeikisisyutsuID {
                get {
                    return ((int)(this[this.tableM_TeikiSisyutsu.TeikisisyutsuIDColumn]));
                }
                set {
                    this[this.tableM_TeikiSisyutsu.TeikisisyutsuIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TeikisisyutsuHimokuCode {
                get {
                    try {
                        return ((int)(this[this.tableM_TeikiSisyutsu.TeikisisyutsuHimokuCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'M_TeikiSisyutsu\' にある列 \'TeikisisyutsuHimokuCode\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableM_TeikiSisyutsu.TeikisisyutsuHimokuCodeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TeikisisyutsuUchiwakeMei {
                get {
                    try {
                        return ((string)(this[this.tableM_TeikiSisyutsu.TeikisisyutsuUchiwakeMeiColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'M_TeikiSisyutsu\' にある列 \'TeikisisyutsuUchiwakeMei\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableM_TeikiSisyutsu.TeikisisyutsuUchiwakeMeiColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TeikisisyutsuHinmei {
                get {
                    try {
                        return ((string)(this[this.tableM_TeikiSisyutsu.TeikisisyutsuHinmeiColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'M_TeikiSisyutsu\' にある列 \'TeikisisyutsuHinmei\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableM_TeikiSisyutsu.TeikisisyutsuHinmeiColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal TeikisisyutsuKingaku {
                get {
                    try {
                        return ((decimal)(this[this.tableM_TeikiSisyutsu.TeikisisyutsuKingakuColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'M_TeikiSisyutsu\' にある列 \'TeikisisyutsuKingaku\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableM_TeikiSisyutsu.TeikisisyutsuKingakuColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TeikisisyutsuShiharaibi {
                get {
                    try {
                        return ((int)(this[this.tableM_TeikiSisyutsu.TeikisisyutsuShiharaibiColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'M_TeikiSisyutsu\' にある列 \'TeikisisyutsuShiharaibi\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableM_TeikiSisyutsu.TeikisisyutsuShiharaibiColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TeikisisyutsuKouzamei {
                get {
                    try {
                        return ((string)(this[this.tableM_TeikiSisyutsu.TeikisisyutsuKouzameiColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'M_TeikiSisyutsu\' にある列 \'TeikisisyutsuKouzamei\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableM_TeikiSisyutsu.TeikisisyutsuKouzameiColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte TeikisisyutsuShiharaiTsukiKubun {
                get {
                    try {
                        return ((byte)(this[this.tableM_TeikiSisyutsu.TeikisisyutsuShiharaiTsukiKubunColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'M_TeikiSisyutsu\' にある列 \'TeikisisyutsuShiharaiTsukiKubun\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableM_TeikiSisyutsu.TeikisisyutsuShiharaiTsukiKubunColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime TeikisisyutsuFrom {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableM_TeikiSisyutsu.TeikisisyutsuFromColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'M_TeikiSisyutsu\' にある列 \'TeikisisyutsuFrom\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableM_TeikiSisyutsu.TeikisisyutsuFromColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime TeikisisyutsuTo {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableM_TeikiSisyutsu.TeikisisyutsuToColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'M_TeikiSisyutsu\' にある列 \'TeikisisyutsuTo\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableM_TeikiSisyutsu.TeikisisyutsuToColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TeikisisyutsuShiharaiKubun {
                get {
                    try {
                        return ((int)(this[this.tableM_TeikiSisyutsu.TeikisisyutsuShiharaiKubunColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'M_TeikiSisyutsu\' にある列 \'TeikisisyutsuShiharaiKubun\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableM_TeikiSisyutsu.TeikisisyutsuShiharaiKubunColumn] = value;
                }
            }
        }

        public partial class V_KakeiboHibetsuUchiwakeRow : global::System.Data.DataRow {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public V_KakeiboHibetsuRow V_KakeiboHibetsuRowParent {
                get {
                    return ((V_KakeiboHibetsuRow)(this.GetParentRow(this.Table.ParentRelations["V_KakeiboHibetsu_V_KakeiboHibetsuUchiwake"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["V_KakeiboHibetsu_V_KakeiboHibetsuUchiwake"]);
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUchiwakeMeiNull() {
                return this.IsNull(this.tableV_KakeiboHibetsuUchiwake.UchiwakeMeiColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUchiwakeMeiNull() {
                this[this.tableV_KakeiboHibetsuUchiwake.UchiwakeMeiColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDay1KingakuNull() {
                return this.IsNull(this.tableV_KakeiboHibetsuUchiwake.Day1KingakuColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDay1KingakuNull() {
                this[this.tableV_KakeiboHibetsuUchiwake.Day1KingakuColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDay2KingakuNull() {
                return this.IsNull(this.tableV_KakeiboHibetsuUchiwake.Day2KingakuColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDay2KingakuNull() {
                this[this.tableV_KakeiboHibetsuUchiwake.Day2KingakuColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDay3KingakuNull() {
                return this.IsNull(this.tableV_KakeiboHibetsuUchiwake.Day3KingakuColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDay3KingakuNull() {
                this[this.tableV_KakeiboHibetsuUchiwake.Day3KingakuColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDay4KingakuNull() {
                return this.IsNull(this.tableV_KakeiboHibetsuUchiwake.Day4KingakuColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDay4KingakuNull() {
                this[this.tableV_KakeiboHibetsuUchiwake.Day4KingakuColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDay5KingakuNull() {
                return this.IsNull(this.tableV_KakeiboHibetsuUchiwake.Day5KingakuColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDay5KingakuNull() {
                this[this.tableV_KakeiboHibetsuUchiwake.Day5KingakuColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDay6KingakuNull() {
                return this.IsNull(this.tableV_KakeiboHibetsuUchiwake.Day6KingakuColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDay6KingakuNull() {
                this[this.tableV_KakeiboHibetsuUchiwake.Day6KingakuColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDay7KingakuNull() {
                return this.IsNull(this.tableV_KakeiboHibetsuUchiwake.Day7KingakuColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDay7KingakuNull() {
                this[this.tableV_KakeiboHibetsuUchiwake.Day7KingakuColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGoukeiKingakuNull() {
                return this.IsNull(this.tableV_KakeiboHibetsuUchiwake.GoukeiKingakuColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGoukeiKingakuNull() {
                this[this.tableV_KakeiboHibetsuUchiwake.GoukeiKingakuColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class V_YosanJissekiRow : global::System.Data.DataRow {

            private V_YosanJissekiDataTable tableV_YosanJisseki;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal V_YosanJissekiRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableV_YosanJisseki = ((V_YosanJissekiDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int HimokukubunCode {
                get {
                    try {
                        return ((int)(this[this.tableV_YosanJisseki.HimokukubunCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_YosanJisseki\' にある列 \'HimokukubunCode\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableV_YosanJisseki.HimokukubunCodeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte SyoukeiFlg {
                get {
                    try {
                        return ((byte)(this[this.tableV_YosanJisseki.SyoukeiFlgColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_YosanJisseki\' にある列 \'SyoukeiFlg\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableV_YosanJisseki.SyoukeiFlgColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int HimokuCode {
                get {
                    try {
                        return ((int)(this[this.tableV_YosanJisseki.HimokuCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_YosanJisseki\' にある列 \'HimokuCode\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableV_YosanJisseki.HimokuCodeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string HimokuMei {
                get {
                    try {
                        return ((string)(this[this.tableV_YosanJisseki.HimokuMeiColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_YosanJisseki\' にある列 \'HimokuMei\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableV_YosanJisseki.HimokuMeiColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal ZengetsuYosan {
                get {
                    try {
                        return ((decimal)(this[this.tableV_YosanJisseki.ZengetsuYosanColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_YosanJisseki\' にある列 \'ZengetsuYosan\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableV_YosanJisseki.ZengetsuYosanColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal ZengetsuJisseki {
                get {
                    try {
                        return ((decimal)(this[this.tableV_YosanJisseki.ZengetsuJissekiColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_YosanJisseki\' にある列 \'ZengetsuJisseki\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableV_YosanJisseki.ZengetsuJissekiColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal ZengetsuZandaka {
                get {
                    try {
                        return ((decimal)(this[this.tableV_YosanJisseki.ZengetsuZandakaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_YosanJisseki\' にある列 \'ZengetsuZandaka\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableV_YosanJisseki.ZengetsuZandakaColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal TougetsuYosan {
                get {
                    try {
                        return ((decimal)(this[this.tableV_YosanJisseki.TougetsuYosanColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_YosanJisseki\' にある列 \'TougetsuYosan\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableV_YosanJisseki.TougetsuYosanColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal TougetsuJisseki {
                get {
                    try {
                        return ((decimal)(this[this.tableV_YosanJisseki.TougetsuJissekiColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_YosanJisseki\' にある列 \'TougetsuJisseki\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableV_YosanJisseki.TougetsuJissekiColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal TougetsuZandaka {
                get {
                    try {
                        return ((decimal)(this[this.tableV_YosanJisseki.TougetsuZandakaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_YosanJisseki\' にある列 \'TougetsuZandaka\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableV_YosanJisseki.TougetsuZandakaColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHimokukubunCodeNull() {
                return this.IsNull(this.tableV_YosanJisseki.HimokukubunCodeColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHimokukubunCodeNull() {
                this[this.tableV_YosanJisseki.HimokukubunCodeColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSyoukeiFlgNull() {
                return this.IsNull(this.tableV_YosanJisseki.SyoukeiFlgColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSyoukeiFlgNull() {
                this[this.tableV_YosanJisseki.SyoukeiFlgColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHimokuCodeNull() {
                return this.IsNull(this.tableV_YosanJisseki.HimokuCodeColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHimokuCodeNull() {
                this[this.tableV_YosanJisseki.HimokuCodeColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHimokuMeiNull() {
                return this.IsNull(this.tableV_YosanJisseki.HimokuMeiColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHimokuMeiNull() {
                this[this.tableV_YosanJisseki.HimokuMeiColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsZengetsuYosanNull() {
                return this.IsNull(this.tableV_YosanJisseki.ZengetsuYosanColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetZengetsuYosanNull() {
                this[this.tableV_YosanJisseki.ZengetsuYosanColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsZengetsuJissekiNull() {
                return this.IsNull(this.tableV_YosanJisseki.ZengetsuJissekiColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetZengetsuJissekiNull() {
                this[this.tableV_YosanJisseki.ZengetsuJissekiColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsZengetsuZandakaNull() {
                return this.IsNull(this.tableV_YosanJisseki.ZengetsuZandakaColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetZengetsuZandakaNull() {
                this[this.tableV_YosanJisseki.ZengetsuZandakaColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTougetsuYosanNull() {
                return this.IsNull(this.tableV_YosanJisseki.TougetsuYosanColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTougetsuYosanNull() {
                this[this.tableV_YosanJisseki.TougetsuYosanColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTougetsuJissekiNull() {
                return this.IsNull(this.tableV_YosanJisseki.TougetsuJissekiColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTougetsuJissekiNull() {
                this[this.tableV_YosanJisseki.TougetsuJissekiColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTougetsuZandakaNull() {
                return this.IsNull(this.tableV_YosanJisseki.TougetsuZandakaColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTougetsuZandakaNull() {
                this[this.tableV_YosanJisseki.TougetsuZandakaColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class V_ZandakaRow : global::System.Data.DataRow {

            private V_ZandakaDataTable tableV_Zandaka;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal V_ZandakaRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableV_Zandaka = ((V_ZandakaDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime Zandakabi {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableV_Zandaka.ZandakabiColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_Zandaka\' にある列 \'Zandakabi\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableV_Zandaka.ZandakabiColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Zandaka {
                get {
                    try {
                        return ((decimal)(this[this.tableV_Zandaka.ZandakaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_Zandaka\' にある列 \'Zandaka\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableV_Zandaka.ZandakaColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsZandakabiNull() {
                return this.IsNull(this.tableV_Zandaka.ZandakabiColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetZandakabiNull() {
                this[this.tableV_Zandaka.ZandakabiColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsZandakaNull() {
                return this.IsNull(this.tableV_Zandaka.ZandakaColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetZandakaNull() {
                this[this.tableV_Zandaka.ZandakaColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class T_SisyutsuSyousaiRow : global::System.Data.DataRow {

            private T_SisyutsuSyousaiDataTable tableT_SisyutsuSyousai;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal T_SisyutsuSyousaiRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableT_SisyutsuSyousai = ((T_SisyutsuSyousaiDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SisyutsuSyosaiZanteiID {
                get {
                    return ((int)(this[this.tableT_SisyutsuSyousai.SisyutsuSyosaiZanteiIDColumn]));
                }
                set {
                    this[this.tableT_SisyutsuSyousai.SisyutsuSyosaiZanteiIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SisyutsuSyosaiID {
                get {
                    try {
                        return ((int)(this[this.tableT_SisyutsuSyousai.SisyutsuSyosaiIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'T_SisyutsuSyousai\' にある列 \'SisyutsuSyosaiID\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableT_SisyutsuSyousai.SisyutsuSyosaiIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SisyutsuID {
                get {
                    try {
                        return ((int)(this[this.tableT_SisyutsuSyousai.SisyutsuIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'T_SisyutsuSyousai\' にある列 \'SisyutsuID\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableT_SisyutsuSyousai.SisyutsuIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SisyutsuZanteiID {
                get {
                    try {
                        return ((int)(this[this.tableT_SisyutsuSyousai.SisyutsuZanteiIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'T_SisyutsuSyousai\' にある列 \'SisyutsuZanteiID\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableT_SisyutsuSyousai.SisyutsuZanteiIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SisyutsuSyosaiHinmei {
                get {
                    try {
                        return ((string)(this[this.tableT_SisyutsuSyousai.SisyutsuSyosaiHinmeiColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'T_SisyutsuSyousai\' にある列 \'SisyutsuSyosaiHinmei\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableT_SisyutsuSyousai.SisyutsuSyosaiHinmeiColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal SisyutsuSyosaiTanka {
                get {
                    try {
                        return ((decimal)(this[this.tableT_SisyutsuSyousai.SisyutsuSyosaiTankaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'T_SisyutsuSyousai\' にある列 \'SisyutsuSyosaiTanka\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableT_SisyutsuSyousai.SisyutsuSyosaiTankaColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SisyutsuSyosaiHinsu {
                get {
                    try {
                        return ((int)(this[this.tableT_SisyutsuSyousai.SisyutsuSyosaiHinsuColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'T_SisyutsuSyousai\' にある列 \'SisyutsuSyosaiHinsu\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableT_SisyutsuSyousai.SisyutsuSyosaiHinsuColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal SisyutsuSyosaiKakaku {
                get {
                    try {
                        return ((decimal)(this[this.tableT_SisyutsuSyousai.SisyutsuSyosaiKakakuColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'T_SisyutsuSyousai\' にある列 \'SisyutsuSyosaiKakaku\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableT_SisyutsuSyousai.SisyutsuSyosaiKakakuColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SisyutsuSyosaiHimokuCode {
                get {
                    try {
                        return ((int)(this[this.tableT_SisyutsuSyousai.SisyutsuSyosaiHimokuCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'T_SisyutsuSyousai\' にある列 \'SisyutsuSyosaiHimokuCode\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableT_SisyutsuSyousai.SisyutsuSyosaiHimokuCodeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SisyutsuSyosaiUchiwakeMei {
                get {
                    try {
                        return ((string)(this[this.tableT_SisyutsuSyousai.SisyutsuSyosaiUchiwakeMeiColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'T_SisyutsuSyousai\' にある列 \'SisyutsuSyosaiUchiwakeMei\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableT_SisyutsuSyousai.SisyutsuSyosaiUchiwakeMeiColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SisyutsuSyosaiMemo {
                get {
                    try {
                        return ((string)(this[this.tableT_SisyutsuSyousai.SisyutsuSyosaiMemoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'T_SisyutsuSyousai\' にある列 \'SisyutsuSyosaiMemo\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableT_SisyutsuSyousai.SisyutsuSyosaiMemoColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime SisyutsuSyosaiTonyubi {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableT_SisyutsuSyousai.SisyutsuSyosaiTonyubiColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'T_SisyutsuSyousai\' にある列 \'SisyutsuSyosaiTonyubi\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableT_SisyutsuSyousai.SisyutsuSyosaiTonyubiColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int HensyuFlg {
                get {
                    try {
                        return ((int)(this[this.tableT_SisyutsuSyousai.HensyuFlgColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'T_SisyutsuSyousai\' にある列 \'HensyuFlg\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableT_SisyutsuSyousai.HensyuFlgColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public T_SisyutsuRow T_SisyutsuRowParent {
                get {
                    return ((T_SisyutsuRow)(this.GetParentRow(this.Table.ParentRelations["T_Sisyutsu_T_SisyutsuSyousai"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["T_Sisyutsu_T_SisyutsuSyousai"]);
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSisyutsuSyosaiIDNull() {
                return this.IsNull(this.tableT_SisyutsuSyousai.SisyutsuSyosaiIDColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSisyutsuSyosaiIDNull() {
                this[this.tableT_SisyutsuSyousai.SisyutsuSyosaiIDColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSisyutsuIDNull() {
                return this.IsNull(this.tableT_SisyutsuSyousai.SisyutsuIDColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSisyutsuIDNull() {
                this[this.tableT_SisyutsuSyousai.SisyutsuIDColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSisyutsuZanteiIDNull() {
                return this.IsNull(this.tableT_SisyutsuSyousai.SisyutsuZanteiIDColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSisyutsuZanteiIDNull() {
                this[this.tableT_SisyutsuSyousai.SisyutsuZanteiIDColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSisyutsuSyosaiHinmeiNull() {
                return this.IsNull(this.tableT_SisyutsuSyousai.SisyutsuSyosaiHinmeiColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSisyutsuSyosaiHinmeiNull() {
                this[this.tableT_SisyutsuSyousai.SisyutsuSyosaiHinmeiColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSisyutsuSyosaiTankaNull() {
                return this.IsNull(this.tableT_SisyutsuSyousai.SisyutsuSyosaiTankaColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSisyutsuSyosaiTankaNull() {
                this[this.tableT_SisyutsuSyousai.SisyutsuSyosaiTankaColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSisyutsuSyosaiHinsuNull() {
                return this.IsNull(this.tableT_SisyutsuSyousai.SisyutsuSyosaiHinsuColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSisyutsuSyosaiHinsuNull() {
                this[this.tableT_SisyutsuSyousai.SisyutsuSyosaiHinsuColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSisyutsuSyosaiKakakuNull() {
                return this.IsNull(this.tableT_SisyutsuSyousai.SisyutsuSyosaiKakakuColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSisyutsuSyosaiKakakuNull() {
                this[this.tableT_SisyutsuSyousai.SisyutsuSyosaiKakakuColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSisyutsuSyosaiHimokuCodeNull() {
                return this.IsNull(this.tableT_SisyutsuSyousai.SisyutsuSyosaiHimokuCodeColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSisyutsuSyosaiHimokuCodeNull() {
                this[this.tableT_SisyutsuSyousai.SisyutsuSyosaiHimokuCodeColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSisyutsuSyosaiUchiwakeMeiNull() {
                return this.IsNull(this.tableT_SisyutsuSyousai.SisyutsuSyosaiUchiwakeMeiColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSisyutsuSyosaiUchiwakeMeiNull() {
                this[this.tableT_SisyutsuSyousai.SisyutsuSyosaiUchiwakeMeiColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSisyutsuSyosaiMemoNull() {
                return this.IsNull(this.tableT_SisyutsuSyousai.SisyutsuSyosaiMemoColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSisyutsuSyosaiMemoNull() {
                this[this.tableT_SisyutsuSyousai.SisyutsuSyosaiMemoColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSisyutsuSyosaiTonyubiNull() {
                return this.IsNull(this.tableT_SisyutsuSyousai.SisyutsuSyosaiTonyubiColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSisyutsuSyosaiTonyubiNull() {
                this[this.tableT_SisyutsuSyousai.SisyutsuSyosaiTonyubiColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHensyuFlgNull() {
                return this.IsNull(this.tableT_SisyutsuSyousai.HensyuFlgColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHensyuFlgNull() {
                this[this.tableT_SisyutsuSyousai.HensyuFlgColumn] = global::System.Convert.DBNull;
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class V_KakeiboTsukibetsuUchiwakeRow : global::System.Data.DataRow {

            private V_KakeiboTsukibetsuUchiwakeDataTable tableV_KakeiboTsukibetsuUchiwake;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal V_KakeiboTsukibetsuUchiwakeRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableV_KakeiboTsukibetsuUchiwake = ((V_KakeiboTsukibetsuUchiwakeDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int HimokukubunCode {
                get {
                    try {
                        return ((int)(this[this.tableV_KakeiboTsukibetsuUchiwake.HimokukubunCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_KakeiboTsukibetsuUchiwake\' にある列 \'HimokukubunCode\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableV_KakeiboTsukibetsuUchiwake.HimokukubunCodeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int HimokuCode {
                get {
                    try {
                        return ((int)(this[this.tableV_KakeiboTsukibetsuUchiwake.HimokuCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_KakeiboTsukibetsuUchiwake\' にある列 \'HimokuCode\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableV_KakeiboTsukibetsuUchiwake.HimokuCodeColumn] = value;
                }
            }
        }

        public partial class T_SisyutsuRow : global::System.Data.DataRow {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSisyutsuReceiptCSVFileMeiNull() {
                this[this.tableT_Sisyutsu.SisyutsuReceiptCSVFileMeiColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSisyutsuSaveKubunNull() {
                return this.IsNull(this.tableT_Sisyutsu.SisyutsuSaveKubunColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSisyutsuSaveKubunNull() {
                this[this.tableT_Sisyutsu.SisyutsuSaveKubunColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSisyutsuTonyubiNull() {
                return this.IsNull(this.tableT_Sisyutsu.SisyutsuTonyubiColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSisyutsuTonyubiNull() {
                this[this.tableT_Sisyutsu.SisyutsuTonyubiColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSisyutsuSakujobiNull() {
                return this.IsNull(this.tableT_Sisyutsu.SisyutsuSakujobiColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSisyutsuSakujobiNull() {
                this[this.tableT_Sisyutsu.SisyutsuSakujobiColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSisyutsuShiharaiKubunNull() {
                return this.IsNull(this.tableT_Sisyutsu.SisyutsuShiharaiKubunColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSisyutsuShiharaiKubunNull() {
                this[this.tableT_Sisyutsu.SisyutsuShiharaiKubunColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSisyutsuBankIDNull() {
                return this.IsNull(this.tableT_Sisyutsu.SisyutsuBankIDColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSisyutsuBankIDNull() {
                this[this.tableT_Sisyutsu.SisyutsuBankIDColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSisyutsuCreditIDNull() {
                return this.IsNull(this.tableT_Sisyutsu.SisyutsuCreditIDColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSisyutsuCreditIDNull() {
                this[this.tableT_Sisyutsu.SisyutsuCreditIDColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSisyutsuShiharaiBiNull() {
                return this.IsNull(this.tableT_Sisyutsu.SisyutsuShiharaiBiColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSisyutsuShiharaiBiNull() {
                this[this.tableT_Sisyutsu.SisyutsuShiharaiBiColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSisyutsuHikiotoshiKubunNull() {
                return this.IsNull(this.tableT_Sisyutsu.SisyutsuHikiotoshiKubunColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSisyutsuHikiotoshiKubunNull() {
                this[this.tableT_Sisyutsu.SisyutsuHikiotoshiKubunColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSisyutsuEMoneyIDNull() {
                return this.IsNull(this.tableT_Sisyutsu.SisyutsuEMoneyIDColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSisyutsuEMoneyIDNull() {
                this[this.tableT_Sisyutsu.SisyutsuEMoneyIDColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSisyutsuPointCardIDNull() {
                return this.IsNull(this.tableT_Sisyutsu.SisyutsuPointCardIDColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSisyutsuPointCardIDNull() {
                this[this.tableT_Sisyutsu.SisyutsuPointCardIDColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSisyutsuContactIDNull() {
                return this.IsNull(this.tableT_Sisyutsu.SisyutsuContactIDColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSisyutsuContactIDNull() {
                this[this.tableT_Sisyutsu.SisyutsuContactIDColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSisyutsuVersionIDNull() {
                return this.IsNull(this.tableT_Sisyutsu.SisyutsuVersionIDColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSisyutsuVersionIDNull() {
                this[this.tableT_Sisyutsu.SisyutsuVersionIDColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHensyuFlgNull() {
                return this.IsNull(this.tableT_Sisyutsu.HensyuFlgColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHensyuFlgNull() {
                this[this.tableT_Sisyutsu.HensyuFlgColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public T_SisyutsuSyousaiRow[] GetT_SisyutsuSyousaiRows() {
                if ((this.Table.ChildRelations["T_Sisyutsu_T_SisyutsuSyousai"] == null)) {
                    return new T_SisyutsuSyousaiRow[0];
                }
                else {
                    return ((T_SisyutsuSyousaiRow[])(base.GetChildRows(this.Table.ChildRelations["T_Sisyutsu_T_SisyutsuSyousai"])));
                }
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class V_ULReceiptDataRow : global::System.Data.DataRow {

            private V_ULReceiptDataDataTable tableV_ULReceiptData;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal V_ULReceiptDataRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableV_ULReceiptData = ((V_ULReceiptDataDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ULUserID {
                get {
                    try {
                        return ((string)(this[this.tableV_ULReceiptData.ULUserIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_ULReceiptData\' にある列 \'ULUserID\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableV_ULReceiptData.ULUserIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Delimiter1 {
                get {
                    try {
                        return ((string)(this[this.tableV_ULReceiptData.Delimiter1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_ULReceiptData\' にある列 \'Delimiter1\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableV_ULReceiptData.Delimiter1Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ULReceiptID {
                get {
                    try {
                        return ((string)(this[this.tableV_ULReceiptData.ULReceiptIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_ULReceiptData\' にある列 \'ULReceiptID\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableV_ULReceiptData.ULReceiptIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Delimiter2 {
                get {
                    try {
                        return ((string)(this[this.tableV_ULReceiptData.Delimiter2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_ULReceiptData\' にある列 \'Delimiter2\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableV_ULReceiptData.Delimiter2Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ULShopName {
                get {
                    try {
                        return ((string)(this[this.tableV_ULReceiptData.ULShopNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_ULReceiptData\' にある列 \'ULShopName\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableV_ULReceiptData.ULShopNameColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Delimiter3 {
                get {
                    try {
                        return ((string)(this[this.tableV_ULReceiptData.Delimiter3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_ULReceiptData\' にある列 \'Delimiter3\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableV_ULReceiptData.Delimiter3Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ULAddress {
                get {
                    try {
                        return ((string)(this[this.tableV_ULReceiptData.ULAddressColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_ULReceiptData\' にある列 \'ULAddress\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableV_ULReceiptData.ULAddressColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Delimiter4 {
                get {
                    try {
                        return ((string)(this[this.tableV_ULReceiptData.Delimiter4Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_ULReceiptData\' にある列 \'Delimiter4\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableV_ULReceiptData.Delimiter4Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ULTel {
                get {
                    try {
                        return ((string)(this[this.tableV_ULReceiptData.ULTelColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_ULReceiptData\' にある列 \'ULTel\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableV_ULReceiptData.ULTelColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Delimiter5 {
                get {
                    try {
                        return ((string)(this[this.tableV_ULReceiptData.Delimiter5Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_ULReceiptData\' にある列 \'Delimiter5\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableV_ULReceiptData.Delimiter5Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ULDateTime {
                get {
                    try {
                        return ((string)(this[this.tableV_ULReceiptData.ULDateTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_ULReceiptData\' にある列 \'ULDateTime\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableV_ULReceiptData.ULDateTimeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Delimiter6 {
                get {
                    try {
                        return ((string)(this[this.tableV_ULReceiptData.Delimiter6Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_ULReceiptData\' にある列 \'Delimiter6\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableV_ULReceiptData.Delimiter6Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ULTotal {
                get {
                    try {
                        return ((string)(this[this.tableV_ULReceiptData.ULTotalColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_ULReceiptData\' にある列 \'ULTotal\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableV_ULReceiptData.ULTotalColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Delimiter7 {
                get {
                    try {
                        return ((string)(this[this.tableV_ULReceiptData.Delimiter7Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_ULReceiptData\' にある列 \'Delimiter7\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableV_ULReceiptData.Delimiter7Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ULUpdateTime {
                get {
                    try {
                        return ((string)(this[this.tableV_ULReceiptData.ULUpdateTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_ULReceiptData\' にある列 \'ULUpdateTime\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableV_ULReceiptData.ULUpdateTimeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CRLF {
                get {
                    try {
                        return ((string)(this[this.tableV_ULReceiptData.CRLFColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_ULReceiptData\' にある列 \'CRLF\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableV_ULReceiptData.CRLFColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ULImgFileName {
                get {
                    try {
                        return ((string)(this[this.tableV_ULReceiptData.ULImgFileNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_ULReceiptData\' にある列 \'ULImgFileName\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableV_ULReceiptData.ULImgFileNameColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsULUserIDNull() {
                return this.IsNull(this.tableV_ULReceiptData.ULUserIDColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetULUserIDNull() {
                this[this.tableV_ULReceiptData.ULUserIDColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDelimiter1Null() {
                return this.IsNull(this.tableV_ULReceiptData.Delimiter1Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDelimiter1Null() {
                this[this.tableV_ULReceiptData.Delimiter1Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsULReceiptIDNull() {
                return this.IsNull(this.tableV_ULReceiptData.ULReceiptIDColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetULReceiptIDNull() {
                this[this.tableV_ULReceiptData.ULReceiptIDColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDelimiter2Null() {
                return this.IsNull(this.tableV_ULReceiptData.Delimiter2Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDelimiter2Null() {
                this[this.tableV_ULReceiptData.Delimiter2Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsULShopNameNull() {
                return this.IsNull(this.tableV_ULReceiptData.ULShopNameColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetULShopNameNull() {
                this[this.tableV_ULReceiptData.ULShopNameColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDelimiter3Null() {
                return this.IsNull(this.tableV_ULReceiptData.Delimiter3Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDelimiter3Null() {
                this[this.tableV_ULReceiptData.Delimiter3Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsULAddressNull() {
                return this.IsNull(this.tableV_ULReceiptData.ULAddressColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetULAddressNull() {
                this[this.tableV_ULReceiptData.ULAddressColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDelimiter4Null() {
                return this.IsNull(this.tableV_ULReceiptData.Delimiter4Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDelimiter4Null() {
                this[this.tableV_ULReceiptData.Delimiter4Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsULTelNull() {
                return this.IsNull(this.tableV_ULReceiptData.ULTelColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetULTelNull() {
                this[this.tableV_ULReceiptData.ULTelColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDelimiter5Null() {
                return this.IsNull(this.tableV_ULReceiptData.Delimiter5Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDelimiter5Null() {
                this[this.tableV_ULReceiptData.Delimiter5Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsULDateTimeNull() {
                return this.IsNull(this.tableV_ULReceiptData.ULDateTimeColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetULDateTimeNull() {
                this[this.tableV_ULReceiptData.ULDateTimeColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDelimiter6Null() {
                return this.IsNull(this.tableV_ULReceiptData.Delimiter6Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDelimiter6Null() {
                this[this.tableV_ULReceiptData.Delimiter6Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsULTotalNull() {
                return this.IsNull(this.tableV_ULReceiptData.ULTotalColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetULTotalNull() {
                this[this.tableV_ULReceiptData.ULTotalColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDelimiter7Null() {
                return this.IsNull(this.tableV_ULReceiptData.Delimiter7Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDelimiter7Null() {
                this[this.tableV_ULReceiptData.Delimiter7Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsULUpdateTimeNull() {
                return this.IsNull(this.tableV_ULReceiptData.ULUpdateTimeColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetULUpdateTimeNull() {
                this[this.tableV_ULReceiptData.ULUpdateTimeColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCRLFNull() {
                return this.IsNull(this.tableV_ULReceiptData.CRLFColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCRLFNull() {
                this[this.tableV_ULReceiptData.CRLFColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsULImgFileNameNull() {
                return this.IsNull(this.tableV_ULReceiptData.ULImgFileNameColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetULImgFileNameNull() {
                this[this.tableV_ULReceiptData.ULImgFileNameColumn] = global::System.Convert.DBNull;
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class V_ULKakeiboDataRow : global::System.Data.DataRow {

            private V_ULKakeiboDataDataTable tableV_ULKakeiboData;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal V_ULKakeiboDataRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableV_ULKakeiboData = ((V_ULKakeiboDataDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ULUserID {
                get {
                    try {
                        return ((string)(this[this.tableV_ULKakeiboData.ULUserIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_ULKakeiboData\' にある列 \'ULUserID\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableV_ULKakeiboData.ULUserIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Delimiter1 {
                get {
                    try {
                        return ((string)(this[this.tableV_ULKakeiboData.Delimiter1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_ULKakeiboData\' にある列 \'Delimiter1\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableV_ULKakeiboData.Delimiter1Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ULTargetMonth {
                get {
                    try {
                        return ((string)(this[this.tableV_ULKakeiboData.ULTargetMonthColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_ULKakeiboData\' にある列 \'ULTargetMonth\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableV_ULKakeiboData.ULTargetMonthColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Delimiter2 {
                get {
                    try {
                        return ((string)(this[this.tableV_ULKakeiboData.Delimiter2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_ULKakeiboData\' にある列 \'Delimiter2\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableV_ULKakeiboData.Delimiter2Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ULHimokuCode {
                get {
                    try {
                        return ((string)(this[this.tableV_ULKakeiboData.ULHimokuCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_ULKakeiboData\' にある列 \'ULHimokuCode\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableV_ULKakeiboData.ULHimokuCodeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Delimiter3 {
                get {
                    try {
                        return ((string)(this[this.tableV_ULKakeiboData.Delimiter3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_ULKakeiboData\' にある列 \'Delimiter3\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableV_ULKakeiboData.Delimiter3Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ULHimoku {
                get {
                    try {
                        return ((string)(this[this.tableV_ULKakeiboData.ULHimokuColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_ULKakeiboData\' にある列 \'ULHimoku\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableV_ULKakeiboData.ULHimokuColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Delimiter4 {
                get {
                    try {
                        return ((string)(this[this.tableV_ULKakeiboData.Delimiter4Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_ULKakeiboData\' にある列 \'Delimiter4\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableV_ULKakeiboData.Delimiter4Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ULUchiwake {
                get {
                    try {
                        return ((string)(this[this.tableV_ULKakeiboData.ULUchiwakeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_ULKakeiboData\' にある列 \'ULUchiwake\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableV_ULKakeiboData.ULUchiwakeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Delimiter5 {
                get {
                    try {
                        return ((string)(this[this.tableV_ULKakeiboData.Delimiter5Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_ULKakeiboData\' にある列 \'Delimiter5\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableV_ULKakeiboData.Delimiter5Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ULTotal {
                get {
                    try {
                        return ((string)(this[this.tableV_ULKakeiboData.ULTotalColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_ULKakeiboData\' にある列 \'ULTotal\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableV_ULKakeiboData.ULTotalColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Delimiter6 {
                get {
                    try {
                        return ((string)(this[this.tableV_ULKakeiboData.Delimiter6Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_ULKakeiboData\' にある列 \'Delimiter6\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableV_ULKakeiboData.Delimiter6Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ULUpdateTime {
                get {
                    try {
                        return ((string)(this[this.tableV_ULKakeiboData.ULUpdateTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_ULKakeiboData\' にある列 \'ULUpdateTime\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableV_ULKakeiboData.ULUpdateTimeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CRLF {
                get {
                    try {
                        return ((string)(this[this.tableV_ULKakeiboData.CRLFColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_ULKakeiboData\' にある列 \'CRLF\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableV_ULKakeiboData.CRLFColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsULUserIDNull() {
                return this.IsNull(this.tableV_ULKakeiboData.ULUserIDColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetULUserIDNull() {
                this[this.tableV_ULKakeiboData.ULUserIDColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDelimiter1Null() {
                return this.IsNull(this.tableV_ULKakeiboData.Delimiter1Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDelimiter1Null() {
                this[this.tableV_ULKakeiboData.Delimiter1Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsULTargetMonthNull() {
                return this.IsNull(this.tableV_ULKakeiboData.ULTargetMonthColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetULTargetMonthNull() {
                this[this.tableV_ULKakeiboData.ULTargetMonthColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDelimiter2Null() {
                return this.IsNull(this.tableV_ULKakeiboData.Delimiter2Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDelimiter2Null() {
                this[this.tableV_ULKakeiboData.Delimiter2Column] = global::System.Convert.DBNull;
            }
        }

        public partial class M_PointCardRow : global::System.Data.DataRow {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBeforeAmountNull() {
                return this.IsNull(this.tableM_PointCard.BeforeAmountColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBeforeAmountNull() {
                this[this.tableM_PointCard.BeforeAmountColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHensyuFlgNull() {
                return this.IsNull(this.tableM_PointCard.HensyuFlgColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHensyuFlgNull() {
                this[this.tableM_PointCard.HensyuFlgColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class T_SisyutsuYoteiRow : global::System.Data.DataRow {

            private T_SisyutsuYoteiDataTable tableT_SisyutsuYotei;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal T_SisyutsuYoteiRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableT_SisyutsuYotei = ((T_SisyutsuYoteiDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SisyutsuYoteiID {
                get {
                    return ((int)(this[this.tableT_SisyutsuYotei.SisyutsuYoteiIDColumn]));
                }
                set {
                    this[this.tableT_SisyutsuYotei.SisyutsuYoteiIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SisyutsuYoteiHimokuCode {
                get {
                    try {
                        return ((int)(this[this.tableT_SisyutsuYotei.SisyutsuYoteiHimokuCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'T_SisyutsuYotei\' にある列 \'SisyutsuYoteiHimokuCode\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableT_SisyutsuYotei.SisyutsuYoteiHimokuCodeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SisyutsuYoteiUchiwakeMei {
                get {
                    try {
                        return ((string)(this[this.tableT_SisyutsuYotei.SisyutsuYoteiUchiwakeMeiColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'T_SisyutsuYotei\' にある列 \'SisyutsuYoteiUchiwakeMei\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableT_SisyutsuYotei.SisyutsuYoteiUchiwakeMeiColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SisyutsuYoteiTenpoMei {
                get {
                    try {
                        return ((string)(this[this.tableT_SisyutsuYotei.SisyutsuYoteiTenpoMeiColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'T_SisyutsuYotei\' にある列 \'SisyutsuYoteiTenpoMei\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableT_SisyutsuYotei.SisyutsuYoteiTenpoMeiColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal SisyutsuYoteiKingaku {
                get {
                    try {
                        return ((decimal)(this[this.tableT_SisyutsuYotei.SisyutsuYoteiKingakuColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'T_SisyutsuYotei\' にある列 \'SisyutsuYoteiKingaku\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableT_SisyutsuYotei.SisyutsuYoteiKingakuColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime SisyutsuYoteiShiharaibi {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableT_SisyutsuYotei.SisyutsuYoteiShiharaibiColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'T_SisyutsuYotei\' にある列 \'SisyutsuYoteiShiharaibi\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableT_SisyutsuYotei.SisyutsuYoteiShiharaibiColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SisyutsuYoteiShiharaiKubun {
                get {
                    try {
                        return ((int)(this[this.tableT_SisyutsuYotei.SisyutsuYoteiShiharaiKubunColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'T_SisyutsuYotei\' にある列 \'SisyutsuYoteiShiharaiKubun\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableT_SisyutsuYotei.SisyutsuYoteiShiharaiKubunColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SisyutsuYoteiBankID {
                get {
                    try {
                        return ((int)(this[this.tableT_SisyutsuYotei.SisyutsuYoteiBankIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'T_SisyutsuYotei\' にある列 \'SisyutsuYoteiBankID\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableT_SisyutsuYotei.SisyutsuYoteiBankIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SisyutsuYoteiCreditID {
                get {
                    try {
                        return ((int)(this[this.tableT_SisyutsuYotei.SisyutsuYoteiCreditIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'T_SisyutsuYotei\' にある列 \'SisyutsuYoteiCreditID\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableT_SisyutsuYotei.SisyutsuYoteiCreditIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SisyutsuYoteiEMoneyID {
                get {
                    try {
                        return ((int)(this[this.tableT_SisyutsuYotei.SisyutsuYoteiEMoneyIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'T_SisyutsuYotei\' にある列 \'SisyutsuYoteiEMoneyID\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableT_SisyutsuYotei.SisyutsuYoteiEMoneyIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SisyutsuYoteiPointCardID {
                get {
                    try {
                        return ((int)(this[this.tableT_SisyutsuYotei.SisyutsuYoteiPointCardIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'T_SisyutsuYotei\' にある列 \'SisyutsuYoteiPointCardID\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableT_SisyutsuYotei.SisyutsuYoteiPointCardIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte SisyutsuYoteiKeijyoKubun {
                get {
                    try {
                        return ((byte)(this[this.tableT_SisyutsuYotei.SisyutsuYoteiKeijyoKubunColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'T_SisyutsuYotei\' にある列 \'SisyutsuYoteiKeijyoKubun\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableT_SisyutsuYotei.SisyutsuYoteiKeijyoKubunColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime SisyutsuYoteiSakujoBi {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableT_SisyutsuYotei.SisyutsuYoteiSakujoBiColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'T_SisyutsuYotei\' にある列 \'SisyutsuYoteiSakujoBi\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableT_SisyutsuYotei.SisyutsuYoteiSakujoBiColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SisyutsuYoteiKeijyoKubunDisp {
                get {
                    try {
                        return ((string)(this[this.tableT_SisyutsuYotei.SisyutsuYoteiKeijyoKubunDispColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'T_SisyutsuYotei\' にある列 \'SisyutsuYoteiKeijyoKubunDisp\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableT_SisyutsuYotei.SisyutsuYoteiKeijyoKubunDispColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int HensyuFlg {
                get {
                    try {
                        return ((int)(this[this.tableT_SisyutsuYotei.HensyuFlgColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'T_SisyutsuYotei\' にある列 \'HensyuFlg\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableT_SisyutsuYotei.HensyuFlgColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSisyutsuYoteiHimokuCodeNull() {
                return this.IsNull(this.tableT_SisyutsuYotei.SisyutsuYoteiHimokuCodeColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSisyutsuYoteiHimokuCodeNull() {
                this[this.tableT_SisyutsuYotei.SisyutsuYoteiHimokuCodeColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSisyutsuYoteiUchiwakeMeiNull() {
                return this.IsNull(this.tableT_SisyutsuYotei.SisyutsuYoteiUchiwakeMeiColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSisyutsuYoteiUchiwakeMeiNull() {
                this[this.tableT_SisyutsuYotei.SisyutsuYoteiUchiwakeMeiColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSisyutsuYoteiTenpoMeiNull() {
                return this.IsNull(this.tableT_SisyutsuYotei.SisyutsuYoteiTenpoMeiColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSisyutsuYoteiTenpoMeiNull() {
                this[this.tableT_SisyutsuYotei.SisyutsuYoteiTenpoMeiColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSisyutsuYoteiKingakuNull() {
                return this.IsNull(this.tableT_SisyutsuYotei.SisyutsuYoteiKingakuColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSisyutsuYoteiKingakuNull() {
                this[this.tableT_SisyutsuYotei.SisyutsuYoteiKingakuColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSisyutsuYoteiShiharaibiNull() {
                return this.IsNull(this.tableT_SisyutsuYotei.SisyutsuYoteiShiharaibiColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSisyutsuYoteiShiharaibiNull() {
                this[this.tableT_SisyutsuYotei.SisyutsuYoteiShiharaibiColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSisyutsuYoteiShiharaiKubunNull() {
                return this.IsNull(this.tableT_SisyutsuYotei.SisyutsuYoteiShiharaiKubunColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSisyutsuYoteiShiharaiKubunNull() {
                this[this.tableT_SisyutsuYotei.SisyutsuYoteiShiharaiKubunColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSisyutsuYoteiBankIDNull() {
                return this.IsNull(this.tableT_SisyutsuYotei.SisyutsuYoteiBankIDColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSisyutsuYoteiBankIDNull() {
                this[this.tableT_SisyutsuYotei.SisyutsuYoteiBankIDColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSisyutsuYoteiCreditIDNull() {
                return this.IsNull(this.tableT_SisyutsuYotei.SisyutsuYoteiCreditIDColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSisyutsuYoteiCreditIDNull() {
                this[this.tableT_SisyutsuYotei.SisyutsuYoteiCreditIDColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSisyutsuYoteiEMoneyIDNull() {
                return this.IsNull(this.tableT_SisyutsuYotei.SisyutsuYoteiEMoneyIDColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSisyutsuYoteiEMoneyIDNull() {
                this[this.tableT_SisyutsuYotei.SisyutsuYoteiEMoneyIDColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSisyutsuYoteiPointCardIDNull() {
                return this.IsNull(this.tableT_SisyutsuYotei.SisyutsuYoteiPointCardIDColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSisyutsuYoteiPointCardIDNull() {
                this[this.tableT_SisyutsuYotei.SisyutsuYoteiPointCardIDColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSisyutsuYoteiKeijyoKubunNull() {
                return this.IsNull(this.tableT_SisyutsuYotei.SisyutsuYoteiKeijyoKubunColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSisyutsuYoteiKeijyoKubunNull() {
                this[this.tableT_SisyutsuYotei.SisyutsuYoteiKeijyoKubunColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSisyutsuYoteiSakujoBiNull() {
                return this.IsNull(this.tableT_SisyutsuYotei.SisyutsuYoteiSakujoBiColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSisyutsuYoteiSakujoBiNull() {
                this[this.tableT_SisyutsuYotei.SisyutsuYoteiSakujoBiColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSisyutsuYoteiKeijyoKubunDispNull() {
                return this.IsNull(this.tableT_SisyutsuYotei.SisyutsuYoteiKeijyoKubunDispColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSisyutsuYoteiKeijyoKubunDispNull() {
                this[this.tableT_SisyutsuYotei.SisyutsuYoteiKeijyoKubunDispColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHensyuFlgNull() {
                return this.IsNull(this.tableT_SisyutsuYotei.HensyuFlgColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHensyuFlgNull() {
                this[this.tableT_SisyutsuYotei.HensyuFlgColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class V_SisyutsuCreditRow : global::System.Data.DataRow {

            private V_SisyutsuCreditDataTable tableV_SisyutsuCredit;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal V_SisyutsuCreditRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableV_SisyutsuCredit = ((V_SisyutsuCreditDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal SisyutsuGokei {
                get {
                    try {
                        return ((decimal)(this[this.tableV_SisyutsuCredit.SisyutsuGokeiColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_SisyutsuCredit\' にある列 \'SisyutsuGokei\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableV_SisyutsuCredit.SisyutsuGokeiColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CreditHikiotoshiBank {
                get {
                    try {
                        return ((int)(this[this.tableV_SisyutsuCredit.CreditHikiotoshiBankColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_SisyutsuCredit\' にある列 \'CreditHikiotoshiBank\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableV_SisyutsuCredit.CreditHikiotoshiBankColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSisyutsuGokeiNull() {
                return this.IsNull(this.tableV_SisyutsuCredit.SisyutsuGokeiColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSisyutsuGokeiNull() {
                this[this.tableV_SisyutsuCredit.SisyutsuGokeiColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCreditHikiotoshiBankNull() {
                return this.IsNull(this.tableV_SisyutsuCredit.CreditHikiotoshiBankColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCreditHikiotoshiBankNull() {
                this[this.tableV_SisyutsuCredit.CreditHikiotoshiBankColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class V_KakeiboTsukibetsuYosanRow : global::System.Data.DataRow {

            private V_KakeiboTsukibetsuYosanDataTable tableV_KakeiboTsukibetsuYosan;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal V_KakeiboTsukibetsuYosanRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableV_KakeiboTsukibetsuYosan = ((V_KakeiboTsukibetsuYosanDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int HimokukubunCode {
                get {
                    try {
                        return ((int)(this[this.tableV_KakeiboTsukibetsuYosan.HimokukubunCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_KakeiboTsukibetsuYosan\' にある列 \'HimokukubunCode\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableV_KakeiboTsukibetsuYosan.HimokukubunCodeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int HimokuCode {
                get {
                    try {
                        return ((int)(this[this.tableV_KakeiboTsukibetsuYosan.HimokuCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_KakeiboTsukibetsuYosan\' にある列 \'HimokuCode\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableV_KakeiboTsukibetsuYosan.HimokuCodeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string HimokuMei {
                get {
                    try {
                        return ((string)(this[this.tableV_KakeiboTsukibetsuYosan.HimokuMeiColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_KakeiboTsukibetsuYosan\' にある列 \'HimokuMei\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableV_KakeiboTsukibetsuYosan.HimokuMeiColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Month1Yosan {
                get {
                    try {
                        return ((decimal)(this[this.tableV_KakeiboTsukibetsuYosan.Month1YosanColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_KakeiboTsukibetsuYosan\' にある列 \'Month1Yosan\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableV_KakeiboTsukibetsuYosan.Month1YosanColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Month2Yosan {
                get {
                    try {
                        return ((decimal)(this[this.tableV_KakeiboTsukibetsuYosan.Month2YosanColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_KakeiboTsukibetsuYosan\' にある列 \'Month2Yosan\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableV_KakeiboTsukibetsuYosan.Month2YosanColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Month3Yosan {
                get {
                    try {
                        return ((decimal)(this[this.tableV_KakeiboTsukibetsuYosan.Month3YosanColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_KakeiboTsukibetsuYosan\' にある列 \'Month3Yosan\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableV_KakeiboTsukibetsuYosan.Month3YosanColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Month4Yosan {
                get {
                    try {
                        return ((decimal)(this[this.tableV_KakeiboTsukibetsuYosan.Month4YosanColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_KakeiboTsukibetsuYosan\' にある列 \'Month4Yosan\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableV_KakeiboTsukibetsuYosan.Month4YosanColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Month5Yosan {
                get {
                    try {
                        return ((decimal)(this[this.tableV_KakeiboTsukibetsuYosan.Month5YosanColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_KakeiboTsukibetsuYosan\' にある列 \'Month5Yosan\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableV_KakeiboTsukibetsuYosan.Month5YosanColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Month6Yosan {
                get {
                    try {
                        return ((decimal)(this[this.tableV_KakeiboTsukibetsuYosan.Month6YosanColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_KakeiboTsukibetsuYosan\' にある列 \'Month6Yosan\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableV_KakeiboTsukibetsuYosan.Month6YosanColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Month7Yosan {
                get {
                    try {
                        return ((decimal)(this[this.tableV_KakeiboTsukibetsuYosan.Month7YosanColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_KakeiboTsukibetsuYosan\' にある列 \'Month7Yosan\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableV_KakeiboTsukibetsuYosan.Month7YosanColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Month8Yosan {
                get {
                    try {
                        return ((decimal)(this[this.tableV_KakeiboTsukibetsuYosan.Month8YosanColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_KakeiboTsukibetsuYosan\' にある列 \'Month8Yosan\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableV_KakeiboTsukibetsuYosan.Month8YosanColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Month9Yosan {
                get {
                    try {
                        return ((decimal)(this[this.tableV_KakeiboTsukibetsuYosan.Month9YosanColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_KakeiboTsukibetsuYosan\' にある列 \'Month9Yosan\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableV_KakeiboTsukibetsuYosan.Month9YosanColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Month10Yosan {
                get {
                    try {
                        return ((decimal)(this[this.tableV_KakeiboTsukibetsuYosan.Month10YosanColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_KakeiboTsukibetsuYosan\' にある列 \'Month10Yosan\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableV_KakeiboTsukibetsuYosan.Month10YosanColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Month11Yosan {
                get {
                    try {
                        return ((decimal)(this[this.tableV_KakeiboTsukibetsuYosan.Month11YosanColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_KakeiboTsukibetsuYosan\' にある列 \'Month11Yosan\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableV_KakeiboTsukibetsuYosan.Month11YosanColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Month12Yosan {
                get {
                    try {
                        return ((decimal)(this[this.tableV_KakeiboTsukibetsuYosan.Month12YosanColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'V_KakeiboTsukibetsuYosan\' にある列 \'Month12Yosan\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableV_KakeiboTsukibetsuYosan.Month12YosanColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHimokukubunCodeNull() {
                return this.IsNull(this.tableV_KakeiboTsukibetsuYosan.HimokukubunCodeColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHimokukubunCodeNull() {
                this[this.tableV_KakeiboTsukibetsuYosan.HimokukubunCodeColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHimokuCodeNull() {
                return this.IsNull(this.tableV_KakeiboTsukibetsuYosan.HimokuCodeColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHimokuCodeNull() {
                this[this.tableV_KakeiboTsukibetsuYosan.HimokuCodeColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHimokuMeiNull() {
                return this.IsNull(this.tableV_KakeiboTsukibetsuYosan.HimokuMeiColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHimokuMeiNull() {
                this[this.tableV_KakeiboTsukibetsuYosan.HimokuMeiColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMonth1YosanNull() {
                return this.IsNull(this.tableV_KakeiboTsukibetsuYosan.Month1YosanColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMonth1YosanNull() {
                this[this.tableV_KakeiboTsukibetsuYosan.Month1YosanColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMonth2YosanNull() {
                return this.IsNull(this.tableV_KakeiboTsukibetsuYosan.Month2YosanColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMonth2YosanNull() {
                this[this.tableV_KakeiboTsukibetsuYosan.Month2YosanColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMonth3YosanNull() {
                return this.IsNull(this.tableV_KakeiboTsukibetsuYosan.Month3YosanColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMonth3YosanNull() {
                this[this.tableV_KakeiboTsukibetsuYosan.Month3YosanColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMonth4YosanNull() {
                return this.IsNull(this.tableV_KakeiboTsukibetsuYosan.Month4YosanColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMonth4YosanNull() {
                this[this.tableV_KakeiboTsukibetsuYosan.Month4YosanColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMonth5YosanNull() {
                return this.IsNull(this.tableV_KakeiboTsukibetsuYosan.Month5YosanColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMonth5YosanNull() {
                this[this.tableV_KakeiboTsukibetsuYosan.Month5YosanColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMonth6YosanNull() {
                return this.IsNull(this.tableV_KakeiboTsukibetsuYosan.Month6YosanColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMonth6YosanNull() {
                this[this.tableV_KakeiboTsukibetsuYosan.Month6YosanColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMonth7YosanNull() {
                return this.IsNull(this.tableV_KakeiboTsukibetsuYosan.Month7YosanColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMonth7YosanNull() {
                this[this.tableV_KakeiboTsukibetsuYosan.Month7YosanColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMonth8YosanNull() {
                return this.IsNull(this.tableV_KakeiboTsukibetsuYosan.Month8YosanColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMonth8YosanNull() {
                this[this.tableV_KakeiboTsukibetsuYosan.Month8YosanColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMonth9YosanNull() {
                return this.IsNull(this.tableV_KakeiboTsukibetsuYosan.Month9YosanColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMonth9YosanNull() {
                this[this.tableV_KakeiboTsukibetsuYosan.Month9YosanColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMonth10YosanNull() {
                return this.IsNull(this.tableV_KakeiboTsukibetsuYosan.Month10YosanColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMonth10YosanNull() {
                this[this.tableV_KakeiboTsukibetsuYosan.Month10YosanColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMonth11YosanNull() {
                return this.IsNull(this.tableV_KakeiboTsukibetsuYosan.Month11YosanColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMonth11YosanNull() {
                this[this.tableV_KakeiboTsukibetsuYosan.Month11YosanColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMonth12YosanNull() {
                return this.IsNull(this.tableV_KakeiboTsukibetsuYosan.Month12YosanColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMonth12YosanNull() {
                this[this.tableV_KakeiboTsukibetsuYosan.Month12YosanColumn] = global::System.Convert.DBNull;
            }
        }
    }
}

#pragma warning restore 1591
