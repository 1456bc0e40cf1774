namespace jp.co.alritor.ocr.ykakeibo
{
    public partial class KakeiboDataSet : System.Data.DataSet
    {
        public partial class M_TaishogaiHinmeiRowChangeEvent : System.EventArgs
        {
            [System.Diagnostics.DebuggerNonUserCode]
            public KakeiboDataSet.M_TaishogaiHinmeiRow Row
            {
                get
                {
                    return this.eventRow;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public System.Data.DataRowAction Action
            {
                get
                {
                    return this.eventAction;
                }
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class V_KouzaHikiotoshiTsukibetsuRowChangeEvent : System.EventArgs
        {
            private KakeiboDataSet.V_KouzaHikiotoshiTsukibetsuRow eventRow;
            private System.Data.DataRowAction eventAction;

            [System.Diagnostics.DebuggerNonUserCode]
            public V_KouzaHikiotoshiTsukibetsuRowChangeEvent(KakeiboDataSet.V_KouzaHikiotoshiTsukibetsuRow row, System.Data.DataRowAction action)
            {
                this.eventRow = row;
                this.eventAction = action;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public KakeiboDataSet.V_KouzaHikiotoshiTsukibetsuRow Row
            {
                get
                {
                    return this.eventRow;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public System.Data.DataRowAction Action
            {
                get
                {
                    return this.eventAction;
                }
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class V_KouzaHikiotoshiHibetsuRowChangeEvent : System.EventArgs
        {
            private KakeiboDataSet.V_KouzaHikiotoshiHibetsuRow eventRow;
            private System.Data.DataRowAction eventAction;

            [System.Diagnostics.DebuggerNonUserCode]
            public V_KouzaHikiotoshiHibetsuRowChangeEvent(KakeiboDataSet.V_KouzaHikiotoshiHibetsuRow row, System.Data.DataRowAction action)
            {
                this.eventRow = row;
                this.eventAction = action;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public KakeiboDataSet.V_KouzaHikiotoshiHibetsuRow Row
            {
                get
                {
                    return this.eventRow;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public System.Data.DataRowAction Action
            {
                get
                {
                    return this.eventAction;
                }
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class V_PrintKakeiboTsukibetsuRowChangeEvent : System.EventArgs
        {
            private KakeiboDataSet.V_PrintKakeiboTsukibetsuRow eventRow;
            private System.Data.DataRowAction eventAction;

            [System.Diagnostics.DebuggerNonUserCode]
            public V_PrintKakeiboTsukibetsuRowChangeEvent(KakeiboDataSet.V_PrintKakeiboTsukibetsuRow row, System.Data.DataRowAction action)
            {
                this.eventRow = row;
                this.eventAction = action;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public KakeiboDataSet.V_PrintKakeiboTsukibetsuRow Row
            {
                get
                {
                    return this.eventRow;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public System.Data.DataRowAction Action
            {
                get
                {
                    return this.eventAction;
                }
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class V_CSVKakeiboHibetsuRowChangeEvent : System.EventArgs
        {
            private KakeiboDataSet.V_CSVKakeiboHibetsuRow eventRow;
            private System.Data.DataRowAction eventAction;

            [System.Diagnostics.DebuggerNonUserCode]
            public V_CSVKakeiboHibetsuRowChangeEvent(KakeiboDataSet.V_CSVKakeiboHibetsuRow row, System.Data.DataRowAction action)
            {
                this.eventRow = row;
                this.eventAction = action;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public KakeiboDataSet.V_CSVKakeiboHibetsuRow Row
            {
                get
                {
                    return this.eventRow;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public System.Data.DataRowAction Action
            {
                get
                {
                    return this.eventAction;
                }
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class V_CSVKakeiboHibetsuUchiwakeRowChangeEvent : System.EventArgs
        {
            private KakeiboDataSet.V_CSVKakeiboHibetsuUchiwakeRow eventRow;
            private System.Data.DataRowAction eventAction;

            [System.Diagnostics.DebuggerNonUserCode]
            public V_CSVKakeiboHibetsuUchiwakeRowChangeEvent(KakeiboDataSet.V_CSVKakeiboHibetsuUchiwakeRow row, System.Data.DataRowAction action)
            {
                this.eventRow = row;
                this.eventAction = action;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public KakeiboDataSet.V_CSVKakeiboHibetsuUchiwakeRow Row
            {
                get
                {
                    return this.eventRow;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public System.Data.DataRowAction Action
            {
                get
                {
                    return this.eventAction;
                }
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class V_KakeiboMeisai2RowChangeEvent : System.EventArgs
        {
            private KakeiboDataSet.V_KakeiboMeisai2Row eventRow;
            private System.Data.DataRowAction eventAction;

            [System.Diagnostics.DebuggerNonUserCode]
            public V_KakeiboMeisai2RowChangeEvent(KakeiboDataSet.V_KakeiboMeisai2Row row, System.Data.DataRowAction action)
            {
                this.eventRow = row;
                this.eventAction = action;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public KakeiboDataSet.V_KakeiboMeisai2Row Row
            {
                get
                {
                    return this.eventRow;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public System.Data.DataRowAction Action
            {
                get
                {
                    return this.eventAction;
                }
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class M_ElectronicMoneyRowChangeEvent : System.EventArgs
        {
            private KakeiboDataSet.M_ElectronicMoneyRow eventRow;
            private System.Data.DataRowAction eventAction;

            [System.Diagnostics.DebuggerNonUserCode]
            public M_ElectronicMoneyRowChangeEvent(KakeiboDataSet.M_ElectronicMoneyRow row, System.Data.DataRowAction action)
            {
                this.eventRow = row;
                this.eventAction = action;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public KakeiboDataSet.M_ElectronicMoneyRow Row
            {
                get
                {
                    return this.eventRow;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public System.Data.DataRowAction Action
            {
                get
                {
                    return this.eventAction;
                }
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class M_PointCardRowChangeEvent : System.EventArgs
        {
            private KakeiboDataSet.M_PointCardRow eventRow;
            private System.Data.DataRowAction eventAction;

            [System.Diagnostics.DebuggerNonUserCode]
            public M_PointCardRowChangeEvent(KakeiboDataSet.M_PointCardRow row, System.Data.DataRowAction action)
            {
                this.eventRow = row;
                this.eventAction = action;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public KakeiboDataSet.M_PointCardRow Row
            {
                get
                {
                    return this.eventRow;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public System.Data.DataRowAction Action
            {
                get
                {
                    return this.eventAction;
                }
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class T_SisyutsuYoteiRowChangeEvent : System.EventArgs
        {
            private KakeiboDataSet.T_SisyutsuYoteiRow eventRow;
            private System.Data.DataRowAction eventAction;

            [System.Diagnostics.DebuggerNonUserCode]
            public T_SisyutsuYoteiRowChangeEvent(KakeiboDataSet.T_SisyutsuYoteiRow row, System.Data.DataRowAction action)
            {
                this.eventRow = row;
                this.eventAction = action;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public KakeiboDataSet.T_SisyutsuYoteiRow Row
            {
                get
                {
                    return this.eventRow;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public System.Data.DataRowAction Action
            {
                get
                {
                    return this.eventAction;
                }
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class V_SisyutsuCreditRowChangeEvent : System.EventArgs
        {
            private KakeiboDataSet.V_SisyutsuCreditRow eventRow;
            private System.Data.DataRowAction eventAction;

            [System.Diagnostics.DebuggerNonUserCode]
            public V_SisyutsuCreditRowChangeEvent(KakeiboDataSet.V_SisyutsuCreditRow row, System.Data.DataRowAction action)
            {
                this.eventRow = row;
                this.eventAction = action;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public KakeiboDataSet.V_SisyutsuCreditRow Row
            {
                get
                {
                    return this.eventRow;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public System.Data.DataRowAction Action
            {
                get
                {
                    return this.eventAction;
                }
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class V_KakeiboTsukibetsuYosanRowChangeEvent : System.EventArgs
        {
            private KakeiboDataSet.V_KakeiboTsukibetsuYosanRow eventRow;
            private System.Data.DataRowAction eventAction;

            [System.Diagnostics.DebuggerNonUserCode]
            public V_KakeiboTsukibetsuYosanRowChangeEvent(KakeiboDataSet.V_KakeiboTsukibetsuYosanRow row, System.Data.DataRowAction action)
            {
                this.eventRow = row;
                this.eventAction = action;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public KakeiboDataSet.V_KakeiboTsukibetsuYosanRow Row
            {
                get
                {
                    return this.eventRow;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public System.Data.DataRowAction Action
            {
                get
                {
                    return this.eventAction;
                }
            }
        }

        public delegate void M_BankRowChangeEventHandler(object sender, KakeiboDataSet.M_BankRowChangeEvent e);

        public delegate void M_CreditCardRowChangeEventHandler(object sender, KakeiboDataSet.M_CreditCardRowChangeEvent e);

        public delegate void M_CreditHiKubunRowChangeEventHandler(object sender, KakeiboDataSet.M_CreditHiKubunRowChangeEvent e);

        public delegate void M_CreditTsukiKubunRowChangeEventHandler(object sender, KakeiboDataSet.M_CreditTsukiKubunRowChangeEvent e);

        public delegate void M_ElectronicMoneyRowChangeEventHandler(object sender, KakeiboDataSet.M_ElectronicMoneyRowChangeEvent e);

        public delegate void M_HimokuRowChangeEventHandler(object sender, KakeiboDataSet.M_HimokuRowChangeEvent e);

        public delegate void M_HimokukubunRowChangeEventHandler(object sender, KakeiboDataSet.M_HimokukubunRowChangeEvent e);

        public delegate void M_HinmeiRowChangeEventHandler(object sender, KakeiboDataSet.M_HinmeiRowChangeEvent e);

        public delegate void M_KihonSetteiRowChangeEventHandler(object sender, KakeiboDataSet.M_KihonSetteiRowChangeEvent e);

        public delegate void M_PointCardRowChangeEventHandler(object sender, KakeiboDataSet.M_PointCardRowChangeEvent e);

        public delegate void M_SGRowChangeEventHandler(object sender, KakeiboDataSet.M_SGRowChangeEvent e);

        public delegate void M_ShiharaiTsukiKubunRowChangeEventHandler(object sender, KakeiboDataSet.M_ShiharaiTsukiKubunRowChangeEvent e);

        public delegate void M_TaishogaiHinmeiRowChangeEventHandler(object sender, KakeiboDataSet.M_TaishogaiHinmeiRowChangeEvent e);

        public delegate void M_TeikiSisyutsuRowChangeEventHandler(object sender, KakeiboDataSet.M_TeikiSisyutsuRowChangeEvent e);

        public delegate void M_TenpoRowChangeEventHandler(object sender, KakeiboDataSet.M_TenpoRowChangeEvent e);

        public delegate void M_UchiwakeRowChangeEventHandler(object sender, KakeiboDataSet.M_UchiwakeRowChangeEvent e);

        public delegate void T_DiaryRowChangeEventHandler(object sender, KakeiboDataSet.T_DiaryRowChangeEvent e);

        public delegate void T_KakeiUploadRowChangeEventHandler(object sender, KakeiboDataSet.T_KakeiUploadRowChangeEvent e);

        public delegate void T_ReceiptUploadRowChangeEventHandler(object sender, KakeiboDataSet.T_ReceiptUploadRowChangeEvent e);

        public delegate void T_SisyutsuRowChangeEventHandler(object sender, KakeiboDataSet.T_SisyutsuRowChangeEvent e);

        public delegate void T_SisyutsuSyousaiRowChangeEventHandler(object sender, KakeiboDataSet.T_SisyutsuSyousaiRowChangeEvent e);

        public delegate void T_SisyutsuYoteiRowChangeEventHandler(object sender, KakeiboDataSet.T_SisyutsuYoteiRowChangeEvent e);

        public delegate void T_SyunyuRowChangeEventHandler(object sender, KakeiboDataSet.T_SyunyuRowChangeEvent e);

        public delegate void T_TeikiSisyutsuRirekiRowChangeEventHandler(object sender, KakeiboDataSet.T_TeikiSisyutsuRirekiRowChangeEvent e);

        public delegate void T_UploadAlartRowChangeEventHandler(object sender, KakeiboDataSet.T_UploadAlartRowChangeEvent e);

        public delegate void V_CSVKakeiboHibetsuRowChangeEventHandler(object sender, KakeiboDataSet.V_CSVKakeiboHibetsuRowChangeEvent e);

        public delegate void V_CSVKakeiboHibetsuUchiwakeRowChangeEventHandler(object sender, KakeiboDataSet.V_CSVKakeiboHibetsuUchiwakeRowChangeEvent e);

        public delegate void V_KakeiboHibetsuRowChangeEventHandler(object sender, KakeiboDataSet.V_KakeiboHibetsuRowChangeEvent e);

        public delegate void V_KakeiboHibetsuUchiwakeRowChangeEventHandler(object sender, KakeiboDataSet.V_KakeiboHibetsuUchiwakeRowChangeEvent e);

        public delegate void V_KakeiboMeisai2RowChangeEventHandler(object sender, KakeiboDataSet.V_KakeiboMeisai2RowChangeEvent e);

        public delegate void V_KakeiboMeisaiRowChangeEventHandler(object sender, KakeiboDataSet.V_KakeiboMeisaiRowChangeEvent e);

        public delegate void V_KakeiboTsukibetsuRowChangeEventHandler(object sender, KakeiboDataSet.V_KakeiboTsukibetsuRowChangeEvent e);

        public delegate void V_KakeiboTsukibetsuUchiwakeRowChangeEventHandler(object sender, KakeiboDataSet.V_KakeiboTsukibetsuUchiwakeRowChangeEvent e);

        public delegate void V_KakeiboTsukibetsuYosanRowChangeEventHandler(object sender, KakeiboDataSet.V_KakeiboTsukibetsuYosanRowChangeEvent e);

        public delegate void V_KouzaHikiotoshiHibetsuRowChangeEventHandler(object sender, KakeiboDataSet.V_KouzaHikiotoshiHibetsuRowChangeEvent e);

        public delegate void V_KouzaHikiotoshiTsukibetsuRowChangeEventHandler(object sender, KakeiboDataSet.V_KouzaHikiotoshiTsukibetsuRowChangeEvent e);

        public delegate void V_PrintKakeiboTsukibetsuRowChangeEventHandler(object sender, KakeiboDataSet.V_PrintKakeiboTsukibetsuRowChangeEvent e);

        public delegate void V_SisyutsuCreditRowChangeEventHandler(object sender, KakeiboDataSet.V_SisyutsuCreditRowChangeEvent e);

        public delegate void V_ULKakeiboDataRowChangeEventHandler(object sender, KakeiboDataSet.V_ULKakeiboDataRowChangeEvent e);

        public delegate void V_ULKakeiboReUploadRowChangeEventHandler(object sender, KakeiboDataSet.V_ULKakeiboReUploadRowChangeEvent e);

        public delegate void V_ULReceiptDataRowChangeEventHandler(object sender, KakeiboDataSet.V_ULReceiptDataRowChangeEvent e);

        public delegate void V_ULReceiptDetailDataRowChangeEventHandler(object sender, KakeiboDataSet.V_ULReceiptDetailDataRowChangeEvent e);

        public delegate void V_YosanJissekiRowChangeEventHandler(object sender, KakeiboDataSet.V_YosanJissekiRowChangeEvent e);

        public delegate void V_ZandakaRowChangeEventHandler(object sender, KakeiboDataSet.V_ZandakaRowChangeEvent e);
    }
}
