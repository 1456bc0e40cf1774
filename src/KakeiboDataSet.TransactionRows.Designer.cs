namespace jp.co.alritor.ocr.ykakeibo {
    public partial class KakeiboDataSet : global::System.Data.DataSet {

        public partial class T_SyunyuRow : global::System.Data.DataRow {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal SyunyuKingaku {
                get {
                    try {
                        return ((decimal)(this[this.tableT_Syunyu.SyunyuKingakuColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'T_Syunyu\' にある列 \'SyunyuKingaku\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableT_Syunyu.SyunyuKingakuColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SyunyuMemo {
                get {
                    try {
                        return ((string)(this[this.tableT_Syunyu.SyunyuMemoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'T_Syunyu\' にある列 \'SyunyuMemo\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableT_Syunyu.SyunyuMemoColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime SyunyuTonyubi {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableT_Syunyu.SyunyuTonyubiColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'T_Syunyu\' にある列 \'SyunyuTonyubi\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableT_Syunyu.SyunyuTonyubiColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime SyunyuSakujobi {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableT_Syunyu.SyunyuSakujobiColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'T_Syunyu\' にある列 \'SyunyuSakujobi\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableT_Syunyu.SyunyuSakujobiColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SyunyuNyukin {
                get {
                    try {
                        return ((int)(this[this.tableT_Syunyu.SyunyuNyukinColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'T_Syunyu\' にある列 \'SyunyuNyukin\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableT_Syunyu.SyunyuNyukinColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SyunyuBankID {
                get {
                    try {
                        return ((int)(this[this.tableT_Syunyu.SyunyuBankIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'T_Syunyu\' にある列 \'SyunyuBankID\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableT_Syunyu.SyunyuBankIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int BeforeNyukin {
                get {
                    try {
                        return ((int)(this[this.tableT_Syunyu.BeforeNyukinColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'T_Syunyu\' にある列 \'BeforeNyukin\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableT_Syunyu.BeforeNyukinColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal BeforeKingaku {
                get {
                    try {
                        return ((decimal)(this[this.tableT_Syunyu.BeforeKingakuColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'T_Syunyu\' にある列 \'BeforeKingaku\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableT_Syunyu.BeforeKingakuColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int HensyuFlg {
                get {
                    try {
                        return ((int)(this[this.tableT_Syunyu.HensyuFlgColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'T_Syunyu\' にある列 \'HensyuFlg\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableT_Syunyu.HensyuFlgColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSyunyuBiNull() {
                return this.IsNull(this.tableT_Syunyu.SyunyuBiColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSyunyuBiNull() {
                this[this.tableT_Syunyu.SyunyuBiColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSyunyuHimokuCodeNull() {
                return this.IsNull(this.tableT_Syunyu.SyunyuHimokuCodeColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSyunyuHimokuCodeNull() {
                this[this.tableT_Syunyu.SyunyuHimokuCodeColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSyunyuUchiwakeMeiNull() {
                return this.IsNull(this.tableT_Syunyu.SyunyuUchiwakeMeiColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSyunyuUchiwakeMeiNull() {
                this[this.tableT_Syunyu.SyunyuUchiwakeMeiColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSyunyuKingakuNull() {
                return this.IsNull(this.tableT_Syunyu.SyunyuKingakuColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSyunyuKingakuNull() {
                this[this.tableT_Syunyu.SyunyuKingakuColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSyunyuMemoNull() {
                return this.IsNull(this.tableT_Syunyu.SyunyuMemoColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSyunyuMemoNull() {
                this[this.tableT_Syunyu.SyunyuMemoColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSyunyuTonyubiNull() {
                return this.IsNull(this.tableT_Syunyu.SyunyuTonyubiColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSyunyuTonyubiNull() {
                this[this.tableT_Syunyu.SyunyuTonyubiColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSyunyuSakujobiNull() {
                return this.IsNull(this.tableT_Syunyu.SyunyuSakujobiColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSyunyuSakujobiNull() {
                this[this.tableT_Syunyu.SyunyuSakujobiColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSyunyuNyukinNull() {
                return this.IsNull(this.tableT_Syunyu.SyunyuNyukinColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSyunyuNyukinNull() {
                this[this.tableT_Syunyu.SyunyuNyukinColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSyunyuBankIDNull() {
                return this.IsNull(this.tableT_Syunyu.SyunyuBankIDColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSyunyuBankIDNull() {
                this[this.tableT_Syunyu.SyunyuBankIDColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBeforeNyukinNull() {
                return this.IsNull(this.tableT_Syunyu.BeforeNyukinColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBeforeNyukinNull() {
                this[this.tableT_Syunyu.BeforeNyukinColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBeforeKingakuNull() {
                return this.IsNull(this.tableT_Syunyu.BeforeKingakuColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBeforeKingakuNull() {
                this[this.tableT_Syunyu.BeforeKingakuColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHensyuFlgNull() {
                return this.IsNull(this.tableT_Syunyu.HensyuFlgColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHensyuFlgNull() {
                this[this.tableT_Syunyu.HensyuFlgColumn] = global::System.Convert.DBNull;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class T_UploadAlartRow : global::System.Data.DataRow {
            private T_UploadAlartDataTable tableT_UploadAlart;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal T_UploadAlartRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableT_UploadAlart = ((T_UploadAlartDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte UploadAlartKubun {
                get {
                    return ((byte)(this[this.tableT_UploadAlart.UploadAlartKubunColumn]));
                }
                set {
                    this[this.tableT_UploadAlart.UploadAlartKubunColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime UploadAlartDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableT_UploadAlart.UploadAlartDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'T_UploadAlart\' にある列 \'UploadAlartDate\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableT_UploadAlart.UploadAlartDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int UploadAlartCount {
                get {
                    try {
                        return ((int)(this[this.tableT_UploadAlart.UploadAlartCountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'T_UploadAlart\' にある列 \'UploadAlartCount\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableT_UploadAlart.UploadAlartCountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUploadAlartDateNull() {
                return this.IsNull(this.tableT_UploadAlart.UploadAlartDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUploadAlartDateNull() {
                this[this.tableT_UploadAlart.UploadAlartDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUploadAlartCountNull() {
                return this.IsNull(this.tableT_UploadAlart.UploadAlartCountColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUploadAlartCountNull() {
                this[this.tableT_UploadAlart.UploadAlartCountColumn] = global::System.Convert.DBNull;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class T_SisyutsuRow : global::System.Data.DataRow {
            private T_SisyutsuDataTable tableT_Sisyutsu;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal T_SisyutsuRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableT_Sisyutsu = ((T_SisyutsuDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SisyutsuZanteiID {
                get {
                    return ((int)(this[this.tableT_Sisyutsu.SisyutsuZanteiIDColumn]));
                }
                set {
                    this[this.tableT_Sisyutsu.SisyutsuZanteiIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SisyutsuID {
                get {
                    try {
                        return ((int)(this[this.tableT_Sisyutsu.SisyutsuIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'T_Sisyutsu\' にある列 \'SisyutsuID\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableT_Sisyutsu.SisyutsuIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime SisyutsuBi {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableT_Sisyutsu.SisyutsuBiColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'T_Sisyutsu\' にある列 \'SisyutsuBi\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableT_Sisyutsu.SisyutsuBiColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SisyutsuTenpoMei {
                get {
                    try {
                        return ((string)(this[this.tableT_Sisyutsu.SisyutsuTenpoMeiColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'T_Sisyutsu\' にある列 \'SisyutsuTenpoMei\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableT_Sisyutsu.SisyutsuTenpoMeiColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SisyutsuTenpoTel {
                get {
                    try {
                        return ((string)(this[this.tableT_Sisyutsu.SisyutsuTenpoTelColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'T_Sisyutsu\' にある列 \'SisyutsuTenpoTel\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableT_Sisyutsu.SisyutsuTenpoTelColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SisyutsuTenpoAddress {
                get {
                    try {
                        return ((string)(this[this.tableT_Sisyutsu.SisyutsuTenpoAddressColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'T_Sisyutsu\' にある列 \'SisyutsuTenpoAddress\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableT_Sisyutsu.SisyutsuTenpoAddressColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SisyutsuHimokuCode {
                get {
                    try {
                        return ((int)(this[this.tableT_Sisyutsu.SisyutsuHimokuCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'T_Sisyutsu\' にある列 \'SisyutsuHimokuCode\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableT_Sisyutsu.SisyutsuHimokuCodeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SisyutsuUchiwakeMei {
                get {
                    try {
                        return ((string)(this[this.tableT_Sisyutsu.SisyutsuUchiwakeMeiColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'T_Sisyutsu\' にある列 \'SisyutsuUchiwakeMei\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableT_Sisyutsu.SisyutsuUchiwakeMeiColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte SisyutsuKubun {
                get {
                    try {
                        return ((byte)(this[this.tableT_Sisyutsu.SisyutsuKubunColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'T_Sisyutsu\' にある列 \'SisyutsuKubun\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableT_Sisyutsu.SisyutsuKubunColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal SisyutsuGokei {
                get {
                    try {
                        return ((decimal)(this[this.tableT_Sisyutsu.SisyutsuGokeiColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'T_Sisyutsu\' にある列 \'SisyutsuGokei\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableT_Sisyutsu.SisyutsuGokeiColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SisyutsuReceiptIMGFileMei {
                get {
                    try {
                        return ((string)(this[this.tableT_Sisyutsu.SisyutsuReceiptIMGFileMeiColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'T_Sisyutsu\' にある列 \'SisyutsuReceiptIMGFileMei\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableT_Sisyutsu.SisyutsuReceiptIMGFileMeiColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SisyutsuReceiptCSVFileMei {
                get {
                    try {
                        return ((string)(this[this.tableT_Sisyutsu.SisyutsuReceiptCSVFileMeiColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'T_Sisyutsu\' にある列 \'SisyutsuReceiptCSVFileMei\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableT_Sisyutsu.SisyutsuReceiptCSVFileMeiColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool SisyutsuSaveKubun {
                get {
                    try {
                        return ((bool)(this[this.tableT_Sisyutsu.SisyutsuSaveKubunColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'T_Sisyutsu\' にある列 \'SisyutsuSaveKubun\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableT_Sisyutsu.SisyutsuSaveKubunColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime SisyutsuTonyubi {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableT_Sisyutsu.SisyutsuTonyubiColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'T_Sisyutsu\' にある列 \'SisyutsuTonyubi\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableT_Sisyutsu.SisyutsuTonyubiColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime SisyutsuSakujobi {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableT_Sisyutsu.SisyutsuSakujobiColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'T_Sisyutsu\' にある列 \'SisyutsuSakujobi\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableT_Sisyutsu.SisyutsuSakujobiColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SisyutsuShiharaiKubun {
                get {
                    try {
                        return ((int)(this[this.tableT_Sisyutsu.SisyutsuShiharaiKubunColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'T_Sisyutsu\' にある列 \'SisyutsuShiharaiKubun\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableT_Sisyutsu.SisyutsuShiharaiKubunColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SisyutsuBankID {
                get {
                    try {
                        return ((int)(this[this.tableT_Sisyutsu.SisyutsuBankIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'T_Sisyutsu\' にある列 \'SisyutsuBankID\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableT_Sisyutsu.SisyutsuBankIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SisyutsuCreditID {
                get {
                    try {
                        return ((int)(this[this.tableT_Sisyutsu.SisyutsuCreditIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'T_Sisyutsu\' にある列 \'SisyutsuCreditID\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableT_Sisyutsu.SisyutsuCreditIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime SisyutsuShiharaiBi {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableT_Sisyutsu.SisyutsuShiharaiBiColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'T_Sisyutsu\' にある列 \'SisyutsuShiharaiBi\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableT_Sisyutsu.SisyutsuShiharaiBiColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte SisyutsuHikiotoshiKubun {
                get {
                    try {
                        return ((byte)(this[this.tableT_Sisyutsu.SisyutsuHikiotoshiKubunColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'T_Sisyutsu\' にある列 \'SisyutsuHikiotoshiKubun\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableT_Sisyutsu.SisyutsuHikiotoshiKubunColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SisyutsuEMoneyID {
                get {
                    try {
                        return ((int)(this[this.tableT_Sisyutsu.SisyutsuEMoneyIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'T_Sisyutsu\' にある列 \'SisyutsuEMoneyID\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableT_Sisyutsu.SisyutsuEMoneyIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SisyutsuPointCardID {
                get {
                    try {
                        return ((int)(this[this.tableT_Sisyutsu.SisyutsuPointCardIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'T_Sisyutsu\' にある列 \'SisyutsuPointCardID\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableT_Sisyutsu.SisyutsuPointCardIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SisyutsuContactID {
                get {
                    try {
                        return ((string)(this[this.tableT_Sisyutsu.SisyutsuContactIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'T_Sisyutsu\' にある列 \'SisyutsuContactID\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableT_Sisyutsu.SisyutsuContactIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SisyutsuVersionID {
                get {
                    try {
                        return ((string)(this[this.tableT_Sisyutsu.SisyutsuVersionIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'T_Sisyutsu\' にある列 \'SisyutsuVersionID\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableT_Sisyutsu.SisyutsuVersionIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int HensyuFlg {
                get {
                    try {
                        return ((int)(this[this.tableT_Sisyutsu.HensyuFlgColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'T_Sisyutsu\' にある列 \'HensyuFlg\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableT_Sisyutsu.HensyuFlgColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSisyutsuIDNull() {
                return this.IsNull(this.tableT_Sisyutsu.SisyutsuIDColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSisyutsuIDNull() {
                this[this.tableT_Sisyutsu.SisyutsuIDColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSisyutsuBiNull() {
                return this.IsNull(this.tableT_Sisyutsu.SisyutsuBiColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSisyutsuBiNull() {
                this[this.tableT_Sisyutsu.SisyutsuBiColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSisyutsuTenpoMeiNull() {
                return this.IsNull(this.tableT_Sisyutsu.SisyutsuTenpoMeiColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSisyutsuTenpoMeiNull() {
                this[this.tableT_Sisyutsu.SisyutsuTenpoMeiColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSisyutsuTenpoTelNull() {
                return this.IsNull(this.tableT_Sisyutsu.SisyutsuTenpoTelColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSisyutsuTenpoTelNull() {
                this[this.tableT_Sisyutsu.SisyutsuTenpoTelColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSisyutsuTenpoAddressNull() {
                return this.IsNull(this.tableT_Sisyutsu.SisyutsuTenpoAddressColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSisyutsuTenpoAddressNull() {
                this[this.tableT_Sisyutsu.SisyutsuTenpoAddressColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSisyutsuHimokuCodeNull() {
                return this.IsNull(this.tableT_Sisyutsu.SisyutsuHimokuCodeColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSisyutsuHimokuCodeNull() {
                this[this.tableT_Sisyutsu.SisyutsuHimokuCodeColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSisyutsuUchiwakeMeiNull() {
                return this.IsNull(this.tableT_Sisyutsu.SisyutsuUchiwakeMeiColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSisyutsuUchiwakeMeiNull() {
                this[this.tableT_Sisyutsu.SisyutsuUchiwakeMeiColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSisyutsuKubunNull() {
                return this.IsNull(this.tableT_Sisyutsu.SisyutsuKubunColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSisyutsuKubunNull() {
                this[this.tableT_Sisyutsu.SisyutsuKubunColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSisyutsuGokeiNull() {
                return this.IsNull(this.tableT_Sisyutsu.SisyutsuGokeiColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSisyutsuGokeiNull() {
                this[this.tableT_Sisyutsu.SisyutsuGokeiColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSisyutsuReceiptIMGFileMeiNull() {
                return this.IsNull(this.tableT_Sisyutsu.SisyutsuReceiptIMGFileMeiColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSisyutsuReceiptIMGFileMeiNull() {
                this[this.tableT_Sisyutsu.SisyutsuReceiptIMGFileMeiColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSisyutsuReceiptCSVFileMeiNull() {
                return this.IsNull(this.tableT_Sisyutsu.SisyutsuReceiptCSVFileMeiColumn);
            }
        }
    }
}
