#pragma warning disable 1591

namespace jp.co.alritor.ocr.ykakeibo {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class KakeiboDataSet : global::System.Data.DataSet {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        internal void InitVars(bool initTable) {
            this.tableM_KihonSettei = ((M_KihonSetteiDataTable)(base.Tables["M_KihonSettei"]));
            if ((initTable == true)) {
                if ((this.tableM_KihonSettei != null)) {
                    this.tableM_KihonSettei.InitVars();
                }
            }
            this.tableM_SG = ((M_SGDataTable)(base.Tables["M_SG"]));
            if ((initTable == true)) {
                if ((this.tableM_SG != null)) {
                    this.tableM_SG.InitVars();
                }
            }
            this.tableM_Tenpo = ((M_TenpoDataTable)(base.Tables["M_Tenpo"]));
            if ((initTable == true)) {
                if ((this.tableM_Tenpo != null)) {
                    this.tableM_Tenpo.InitVars();
                }
            }
            this.tableM_ShiharaiTsukiKubun = ((M_ShiharaiTsukiKubunDataTable)(base.Tables["M_ShiharaiTsukiKubun"]));
            if ((initTable == true)) {
                if ((this.tableM_ShiharaiTsukiKubun != null)) {
                    this.tableM_ShiharaiTsukiKubun.InitVars();
                }
            }
            this.tableM_Himokukubun = ((M_HimokukubunDataTable)(base.Tables["M_Himokukubun"]));
            if ((initTable == true)) {
                if ((this.tableM_Himokukubun != null)) {
                    this.tableM_Himokukubun.InitVars();
                }
            }
            this.tableM_Himoku = ((M_HimokuDataTable)(base.Tables["M_Himoku"]));
            if ((initTable == true)) {
                if ((this.tableM_Himoku != null)) {
                    this.tableM_Himoku.InitVars();
                }
            }
            this.tableM_Uchiwake = ((M_UchiwakeDataTable)(base.Tables["M_Uchiwake"]));
            if ((initTable == true)) {
                if ((this.tableM_Uchiwake != null)) {
                    this.tableM_Uchiwake.InitVars();
                }
            }
            this.tableM_Hinmei = ((M_HinmeiDataTable)(base.Tables["M_Hinmei"]));
            if ((initTable == true)) {
                if ((this.tableM_Hinmei != null)) {
                    this.tableM_Hinmei.InitVars();
                }
            }
            this.tableT_Diary = ((T_DiaryDataTable)(base.Tables["T_Diary"]));
            if ((initTable == true)) {
                if ((this.tableT_Diary != null)) {
                    this.tableT_Diary.InitVars();
                }
            }
            this.tableM_TeikiSisyutsu = ((M_TeikiSisyutsuDataTable)(base.Tables["M_TeikiSisyutsu"]));
            if ((initTable == true)) {
                if ((this.tableM_TeikiSisyutsu != null)) {
                    this.tableM_TeikiSisyutsu.InitVars();
                }
            }
            this.tableV_KakeiboTsukibetsu = ((V_KakeiboTsukibetsuDataTable)(base.Tables["V_KakeiboTsukibetsu"]));
            if ((initTable == true)) {
                if ((this.tableV_KakeiboTsukibetsu != null)) {
                    this.tableV_KakeiboTsukibetsu.InitVars();
                }
            }
            this.tableV_KakeiboMeisai = ((V_KakeiboMeisaiDataTable)(base.Tables["V_KakeiboMeisai"]));
            if ((initTable == true)) {
                if ((this.tableV_KakeiboMeisai != null)) {
                    this.tableV_KakeiboMeisai.InitVars();
                }
            }
            this.tableV_KakeiboHibetsu = ((V_KakeiboHibetsuDataTable)(base.Tables["V_KakeiboHibetsu"]));
            if ((initTable == true)) {
                if ((this.tableV_KakeiboHibetsu != null)) {
                    this.tableV_KakeiboHibetsu.InitVars();
                }
            }
            this.tableV_KakeiboHibetsuUchiwake = ((V_KakeiboHibetsuUchiwakeDataTable)(base.Tables["V_KakeiboHibetsuUchiwake"]));
            if ((initTable == true)) {
                if ((this.tableV_KakeiboHibetsuUchiwake != null)) {
                    this.tableV_KakeiboHibetsuUchiwake.InitVars();
                }
            }
            this.tableV_YosanJisseki = ((V_YosanJissekiDataTable)(base.Tables["V_YosanJisseki"]));
            if ((initTable == true)) {
                if ((this.tableV_YosanJisseki != null)) {
                    this.tableV_YosanJisseki.InitVars();
                }
            }
            this.tableV_Zandaka = ((V_ZandakaDataTable)(base.Tables["V_Zandaka"]));
            if ((initTable == true)) {
                if ((this.tableV_Zandaka != null)) {
                    this.tableV_Zandaka.InitVars();
                }
            }
            this.tableT_SisyutsuSyousai = ((T_SisyutsuSyousaiDataTable)(base.Tables["T_SisyutsuSyousai"]));
            if ((initTable == true)) {
                if ((this.tableT_SisyutsuSyousai != null)) {
                    this.tableT_SisyutsuSyousai.InitVars();
                }
            }
            this.tableV_KakeiboTsukibetsuUchiwake = ((V_KakeiboTsukibetsuUchiwakeDataTable)(base.Tables["V_KakeiboTsukibetsuUchiwake"]));
            if ((initTable == true)) {
                if ((this.tableV_KakeiboTsukibetsuUchiwake != null)) {
                    this.tableV_KakeiboTsukibetsuUchiwake.InitVars();
                }
            }
            this.tableT_TeikiSisyutsuRireki = ((T_TeikiSisyutsuRirekiDataTable)(base.Tables["T_TeikiSisyutsuRireki"]));
            if ((initTable == true)) {
                if ((this.tableT_TeikiSisyutsuRireki != null)) {
                    this.tableT_TeikiSisyutsuRireki.InitVars();
                }
            }
            this.tableT_KakeiUpload = ((T_KakeiUploadDataTable)(base.Tables["T_KakeiUpload"]));
            if ((initTable == true)) {
                if ((this.tableT_KakeiUpload != null)) {
                    this.tableT_KakeiUpload.InitVars();
                }
            }
            this.tableT_Syunyu = ((T_SyunyuDataTable)(base.Tables["T_Syunyu"]));
            if ((initTable == true)) {
                if ((this.tableT_Syunyu != null)) {
                    this.tableT_Syunyu.InitVars();
                }
            }
            this.tableT_UploadAlart = ((T_UploadAlartDataTable)(base.Tables["T_UploadAlart"]));
            if ((initTable == true)) {
                if ((this.tableT_UploadAlart != null)) {
                    this.tableT_UploadAlart.InitVars();
                }
            }
            this.tableT_Sisyutsu = ((T_SisyutsuDataTable)(base.Tables["T_Sisyutsu"]));
            if ((initTable == true)) {
                if ((this.tableT_Sisyutsu != null)) {
                    this.tableT_Sisyutsu.InitVars();
                }
            }
            this.tableV_ULReceiptData = ((V_ULReceiptDataDataTable)(base.Tables["V_ULReceiptData"]));
            if ((initTable == true)) {
                if ((this.tableV_ULReceiptData != null)) {
                    this.tableV_ULReceiptData.InitVars();
                }
            }
            this.tableV_ULKakeiboData = ((V_ULKakeiboDataDataTable)(base.Tables["V_ULKakeiboData"]));
            if ((initTable == true)) {
                if ((this.tableV_ULKakeiboData != null)) {
                    this.tableV_ULKakeiboData.InitVars();
                }
            }
            this.tableT_ReceiptUpload = ((T_ReceiptUploadDataTable)(base.Tables["T_ReceiptUpload"]));
            if ((initTable == true)) {
                if ((this.tableT_ReceiptUpload != null)) {
                    this.tableT_ReceiptUpload.InitVars();
                }
            }
            this.tableV_ULReceiptDetailData = ((V_ULReceiptDetailDataDataTable)(base.Tables["V_ULReceiptDetailData"]));
            if ((initTable == true)) {
                if ((this.tableV_ULReceiptDetailData != null)) {
                    this.tableV_ULReceiptDetailData.InitVars();
                }
            }
            this.tableV_ULKakeiboReUpload = ((V_ULKakeiboReUploadDataTable)(base.Tables["V_ULKakeiboReUpload"]));
            if ((initTable == true)) {
                if ((this.tableV_ULKakeiboReUpload != null)) {
                    this.tableV_ULKakeiboReUpload.InitVars();
                }
            }
            this.tableM_Bank = ((M_BankDataTable)(base.Tables["M_Bank"]));
            if ((initTable == true)) {
                if ((this.tableM_Bank != null)) {
                    this.tableM_Bank.InitVars();
                }
            }
            this.tableM_CreditCard = ((M_CreditCardDataTable)(base.Tables["M_CreditCard"]));
            if ((initTable == true)) {
                if ((this.tableM_CreditCard != null)) {
                    this.tableM_CreditCard.InitVars();
                }
            }
            this.tableM_CreditHiKubun = ((M_CreditHiKubunDataTable)(base.Tables["M_CreditHiKubun"]));
            if ((initTable == true)) {
                if ((this.tableM_CreditHiKubun != null)) {
                    this.tableM_CreditHiKubun.InitVars();
                }
            }
            this.tableM_CreditTsukiKubun = ((M_CreditTsukiKubunDataTable)(base.Tables["M_CreditTsukiKubun"]));
            if ((initTable == true)) {
                if ((this.tableM_CreditTsukiKubun != null)) {
                    this.tableM_CreditTsukiKubun.InitVars();
                }
            }
            this.tableM_TaishogaiHinmei = ((M_TaishogaiHinmeiDataTable)(base.Tables["M_TaishogaiHinmei"]));
            if ((initTable == true)) {
                if ((this.tableM_TaishogaiHinmei != null)) {
                    this.tableM_TaishogaiHinmei.InitVars();
                }
            }
            this.tableV_KouzaHikiotoshiTsukibetsu = ((V_KouzaHikiotoshiTsukibetsuDataTable)(base.Tables["V_KouzaHikiotoshiTsukibetsu"]));
            if ((initTable == true)) {
                if ((this.tableV_KouzaHikiotoshiTsukibetsu != null)) {
                    this.tableV_KouzaHikiotoshiTsukibetsu.InitVars();
                }
            }
            this.tableV_KouzaHikiotoshiHibetsu = ((V_KouzaHikiotoshiHibetsuDataTable)(base.Tables["V_KouzaHikiotoshiHibetsu"]));
            if ((initTable == true)) {
                if ((this.tableV_KouzaHikiotoshiHibetsu != null)) {
                    this.tableV_KouzaHikiotoshiHibetsu.InitVars();
                }
            }
            this.tableV_PrintKakeiboTsukibetsu = ((V_PrintKakeiboTsukibetsuDataTable)(base.Tables["V_PrintKakeiboTsukibetsu"]));
            if ((initTable == true)) {
                if ((this.tableV_PrintKakeiboTsukibetsu != null)) {
                    this.tableV_PrintKakeiboTsukibetsu.InitVars();
                }
            }
            this.tableV_CSVKakeiboHibetsu = ((V_CSVKakeiboHibetsuDataTable)(base.Tables["V_CSVKakeiboHibetsu"]));
            if ((initTable == true)) {
                if ((this.tableV_CSVKakeiboHibetsu != null)) {
                    this.tableV_CSVKakeiboHibetsu.InitVars();
                }
            }
            this.tableV_CSVKakeiboHibetsuUchiwake = ((V_CSVKakeiboHibetsuUchiwakeDataTable)(base.Tables["V_CSVKakeiboHibetsuUchiwake"]));
            if ((initTable == true)) {
                if ((this.tableV_CSVKakeiboHibetsuUchiwake != null)) {
                    this.tableV_CSVKakeiboHibetsuUchiwake.InitVars();
                }
            }
            this.tableV_KakeiboMeisai2 = ((V_KakeiboMeisai2DataTable)(base.Tables["V_KakeiboMeisai2"]));
            if ((initTable == true)) {
                if ((this.tableV_KakeiboMeisai2 != null)) {
                    this.tableV_KakeiboMeisai2.InitVars();
                }
            }
            this.tableM_ElectronicMoney = ((M_ElectronicMoneyDataTable)(base.Tables["M_ElectronicMoney"]));
            if ((initTable == true)) {
                if ((this.tableM_ElectronicMoney != null)) {
                    this.tableM_ElectronicMoney.InitVars();
                }
            }
            this.tableM_PointCard = ((M_PointCardDataTable)(base.Tables["M_PointCard"]));
            if ((initTable == true)) {
                if ((this.tableM_PointCard != null)) {
                    this.tableM_PointCard.InitVars();
                }
            }
            this.tableT_SisyutsuYotei = ((T_SisyutsuYoteiDataTable)(base.Tables["T_SisyutsuYotei"]));
            if ((initTable == true)) {
                if ((this.tableT_SisyutsuYotei != null)) {
                    this.tableT_SisyutsuYotei.InitVars();
                }
            }
            this.tableV_SisyutsuCredit = ((V_SisyutsuCreditDataTable)(base.Tables["V_SisyutsuCredit"]));
            if ((initTable == true)) {
                if ((this.tableV_SisyutsuCredit != null)) {
                    this.tableV_SisyutsuCredit.InitVars();
                }
            }
            this.tableV_KakeiboTsukibetsuYosan = ((V_KakeiboTsukibetsuYosanDataTable)(base.Tables["V_KakeiboTsukibetsuYosan"]));
            if ((initTable == true)) {
                if ((this.tableV_KakeiboTsukibetsuYosan != null)) {
                    this.tableV_KakeiboTsukibetsuYosan.InitVars();
                }
            }
            this.relationM_Himokukubun_M_Himoku = this.Relations["M_Himokukubun_M_Himoku"];
            this.relationM_Himoku_M_Uchiwake = this.Relations["M_Himoku_M_Uchiwake"];
            this.relationM_Uchiwake_M_Hinmei = this.Relations["M_Uchiwake_M_Hinmei"];
            this.relationV_KakeiboHibetsu_V_KakeiboHibetsuUchiwake = this.Relations["V_KakeiboHibetsu_V_KakeiboHibetsuUchiwake"];
            this.relationV_KakeiboTsukibetsu_V_KakeiboTsukibetsuUchiwake = this.Relations["V_KakeiboTsukibetsu_V_KakeiboTsukibetsuUchiwake"];
            this.relationM_TeikiSisyutsu_T_TeikiSisyutsuRireki = this.Relations["M_TeikiSisyutsu_T_TeikiSisyutsuRireki"];
            this.relationT_Sisyutsu_T_SisyutsuSyousai = this.Relations["T_Sisyutsu_T_SisyutsuSyousai"];
            this.relationV_CSVKakeiboHibetsu_V_CSVKakeiboHibetsuUchiwake = this.Relations["V_CSVKakeiboHibetsu_V_CSVKakeiboHibetsuUchiwake"];
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        private void InitClass() {
            this.DataSetName = "KakeiboDataSet";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/KakeiboDataSet.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableM_KihonSettei = new M_KihonSetteiDataTable();
            base.Tables.Add(this.tableM_KihonSettei);
            this.tableM_SG = new M_SGDataTable();
            base.Tables.Add(this.tableM_SG);
            this.tableM_Tenpo = new M_TenpoDataTable();
            base.Tables.Add(this.tableM_Tenpo);
            this.tableM_ShiharaiTsukiKubun = new M_ShiharaiTsukiKubunDataTable();
            base.Tables.Add(this.tableM_ShiharaiTsukiKubun);
            this.tableM_Himokukubun = new M_HimokukubunDataTable();
            base.Tables.Add(this.tableM_Himokukubun);
            this.tableM_Himoku = new M_HimokuDataTable();
            base.Tables.Add(this.tableM_Himoku);
            this.tableM_Uchiwake = new M_UchiwakeDataTable();
            base.Tables.Add(this.tableM_Uchiwake);
            this.tableM_Hinmei = new M_HinmeiDataTable();
            base.Tables.Add(this.tableM_Hinmei);
            this.tableT_Diary = new T_DiaryDataTable();
            base.Tables.Add(this.tableT_Diary);
            this.tableM_TeikiSisyutsu = new M_TeikiSisyutsuDataTable();
            base.Tables.Add(this.tableM_TeikiSisyutsu);
            this.tableV_KakeiboTsukibetsu = new V_KakeiboTsukibetsuDataTable();
            base.Tables.Add(this.tableV_KakeiboTsukibetsu);
            this.tableV_KakeiboMeisai = new V_KakeiboMeisaiDataTable();
            base.Tables.Add(this.tableV_KakeiboMeisai);
            this.tableV_KakeiboHibetsu = new V_KakeiboHibetsuDataTable();
            base.Tables.Add(this.tableV_KakeiboHibetsu);
            this.tableV_KakeiboHibetsuUchiwake = new V_KakeiboHibetsuUchiwakeDataTable();
            base.Tables.Add(this.tableV_KakeiboHibetsuUchiwake);
            this.tableV_YosanJisseki = new V_YosanJissekiDataTable();
            base.Tables.Add(this.tableV_YosanJisseki);
            this.tableV_Zandaka = new V_ZandakaDataTable();
            base.Tables.Add(this.tableV_Zandaka);
            this.tableT_SisyutsuSyousai = new T_SisyutsuSyousaiDataTable();
            base.Tables.Add(this.tableT_SisyutsuSyousai);
            this.tableV_KakeiboTsukibetsuUchiwake = new V_KakeiboTsukibetsuUchiwakeDataTable();
            base.Tables.Add(this.tableV_KakeiboTsukibetsuUchiwake);
            this.tableT_TeikiSisyutsuRireki = new T_TeikiSisyutsuRirekiDataTable();
            base.Tables.Add(this.tableT_TeikiSisyutsuRireki);
            this.tableT_KakeiUpload = new T_KakeiUploadDataTable();
            base.Tables.Add(this.tableT_KakeiUpload);
            this.tableT_Syunyu = new T_SyunyuDataTable();
            base.Tables.Add(this.tableT_Syunyu);
            this.tableT_UploadAlart = new T_UploadAlartDataTable();
            base.Tables.Add(this.tableT_UploadAlart);
            this.tableT_Sisyutsu = new T_SisyutsuDataTable();
            base.Tables.Add(this.tableT_Sisyutsu);
            this.tableV_ULReceiptData = new V_ULReceiptDataDataTable();
            base.Tables.Add(this.tableV_ULReceiptData);
            this.tableV_ULKakeiboData = new V_ULKakeiboDataDataTable();
            base.Tables.Add(this.tableV_ULKakeiboData);
            this.tableT_ReceiptUpload = new T_ReceiptUploadDataTable();
            base.Tables.Add(this.tableT_ReceiptUpload);
            this.tableV_ULReceiptDetailData = new V_ULReceiptDetailDataDataTable();
            base.Tables.Add(this.tableV_ULReceiptDetailData);
            this.tableV_ULKakeiboReUpload = new V_ULKakeiboReUploadDataTable();
            base.Tables.Add(this.tableV_ULKakeiboReUpload);
            this.tableM_Bank = new M_BankDataTable();
            base.Tables.Add(this.tableM_Bank);
            this.tableM_CreditCard = new M_CreditCardDataTable();
            base.Tables.Add(this.tableM_CreditCard);
            this.tableM_CreditHiKubun = new M_CreditHiKubunDataTable();
            base.Tables.Add(this.tableM_CreditHiKubun);
            this.tableM_CreditTsukiKubun = new M_CreditTsukiKubunDataTable();
            base.Tables.Add(this.tableM_CreditTsukiKubun);
            this.tableM_TaishogaiHinmei = new M_TaishogaiHinmeiDataTable();
            base.Tables.Add(this.tableM_TaishogaiHinmei);
            this.tableV_KouzaHikiotoshiTsukibetsu = new V_KouzaHikiotoshiTsukibetsuDataTable();
            base.Tables.Add(this.tableV_KouzaHikiotoshiTsukibetsu);
            this.tableV_KouzaHikiotoshiHibetsu = new V_KouzaHikiotoshiHibetsuDataTable();
            base.Tables.Add(this.tableV_KouzaHikiotoshiHibetsu);
            this.tableV_PrintKakeiboTsukibetsu = new V_PrintKakeiboTsukibetsuDataTable();
            base.Tables.Add(this.tableV_PrintKakeiboTsukibetsu);
            this.tableV_CSVKakeiboHibetsu = new V_CSVKakeiboHibetsuDataTable();
            base.Tables.Add(this.tableV_CSVKakeiboHibetsu);
            this.tableV_CSVKakeiboHibetsuUchiwake = new V_CSVKakeiboHibetsuUchiwakeDataTable();
            base.Tables.Add(this.tableV_CSVKakeiboHibetsuUchiwake);
            this.tableV_KakeiboMeisai2 = new V_KakeiboMeisai2DataTable();
            base.Tables.Add(this.tableV_KakeiboMeisai2);
            this.tableM_ElectronicMoney = new M_ElectronicMoneyDataTable();
            base.Tables.Add(this.tableM_ElectronicMoney);
            this.tableM_PointCard = new M_PointCardDataTable();
            base.Tables.Add(this.tableM_PointCard);
            this.tableT_SisyutsuYotei = new T_SisyutsuYoteiDataTable();
            base.Tables.Add(this.tableT_SisyutsuYotei);
            this.tableV_SisyutsuCredit = new V_SisyutsuCreditDataTable();
            base.Tables.Add(this.tableV_SisyutsuCredit);
            this.tableV_KakeiboTsukibetsuYosan = new V_KakeiboTsukibetsuYosanDataTable();
            base.Tables.Add(this.tableV_KakeiboTsukibetsuYosan);
            this.relationM_Himokukubun_M_Himoku = new global::System.Data.DataRelation("M_Himokukubun_M_Himoku", new global::System.Data.DataColumn[] {
                        this.tableM_Himokukubun.HimokukubunCodeColumn}, new global::System.Data.DataColumn[] {
                        this.tableM_Himoku.HimokuHimokukubunCodeColumn}, false);
            this.Relations.Add(this.relationM_Himokukubun_M_Himoku);
            this.relationM_Himoku_M_Uchiwake = new global::System.Data.DataRelation("M_Himoku_M_Uchiwake", new global::System.Data.DataColumn[] {
                        this.tableM_Himoku.HimokuCodeColumn}, new global::System.Data.DataColumn[] {
                        this.tableM_Uchiwake.UchiwakeHimokuCodeColumn}, false);
            this.Relations.Add(this.relationM_Himoku_M_Uchiwake);
            this.relationM_Uchiwake_M_Hinmei = new global::System.Data.DataRelation("M_Uchiwake_M_Hinmei", new global::System.Data.DataColumn[] {
                        this.tableM_Uchiwake.UchiwakeHimokuCodeColumn,
                        this.tableM_Uchiwake.UchiwakeMeiColumn}, new global::System.Data.DataColumn[] {
                        this.tableM_Hinmei.HinmeiHimokuCodeColumn,
                        this.tableM_Hinmei.HinmeiUchiwakeMeiColumn}, false);
            this.Relations.Add(this.relationM_Uchiwake_M_Hinmei);
            this.relationV_KakeiboHibetsu_V_KakeiboHibetsuUchiwake = new global::System.Data.DataRelation("V_KakeiboHibetsu_V_KakeiboHibetsuUchiwake", new global::System.Data.DataColumn[] {
                        this.tableV_KakeiboHibetsu.HimokukubunCodeColumn,
                        this.tableV_KakeiboHibetsu.HimokuCodeColumn}, new global::System.Data.DataColumn[] {
                        this.tableV_KakeiboHibetsuUchiwake.HimokukubunCodeColumn,
                        this.tableV_KakeiboHibetsuUchiwake.HimokuCodeColumn}, false);
            this.Relations.Add(this.relationV_KakeiboHibetsu_V_KakeiboHibetsuUchiwake);
            this.relationV_KakeiboTsukibetsu_V_KakeiboTsukibetsuUchiwake = new global::System.Data.DataRelation("V_KakeiboTsukibetsu_V_KakeiboTsukibetsuUchiwake", new global::System.Data.DataColumn[] {
                        this.tableV_KakeiboTsukibetsu.HimokukubunCodeColumn,
                        this.tableV_KakeiboTsukibetsu.HimokuCodeColumn}, new global::System.Data.DataColumn[] {
                        this.tableV_KakeiboTsukibetsuUchiwake.HimokukubunCodeColumn,
                        this.tableV_KakeiboTsukibetsuUchiwake.HimokuCodeColumn}, false);
            this.Relations.Add(this.relationV_KakeiboTsukibetsu_V_KakeiboTsukibetsuUchiwake);
            this.relationM_TeikiSisyutsu_T_TeikiSisyutsuRireki = new global::System.Data.DataRelation("M_TeikiSisyutsu_T_TeikiSisyutsuRireki", new global::System.Data.DataColumn[] {
                        this.tableM_TeikiSisyutsu.TeikisisyutsuIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableT_TeikiSisyutsuRireki.TeikiSishutsuRirekiTeikiSisyutsuIDColumn}, false);
            this.Relations.Add(this.relationM_TeikiSisyutsu_T_TeikiSisyutsuRireki);
            this.relationT_Sisyutsu_T_SisyutsuSyousai = new global::System.Data.DataRelation("T_Sisyutsu_T_SisyutsuSyousai", new global::System.Data.DataColumn[] {
                        this.tableT_Sisyutsu.SisyutsuZanteiIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableT_SisyutsuSyousai.SisyutsuZanteiIDColumn}, false);
            this.Relations.Add(this.relationT_Sisyutsu_T_SisyutsuSyousai);
            this.relationV_CSVKakeiboHibetsu_V_CSVKakeiboHibetsuUchiwake = new global::System.Data.DataRelation("V_CSVKakeiboHibetsu_V_CSVKakeiboHibetsuUchiwake", new global::System.Data.DataColumn[] {
                        this.tableV_CSVKakeiboHibetsu.HimokukubunCodeColumn,
                        this.tableV_CSVKakeiboHibetsu.HimokuCodeColumn}, new global::System.Data.DataColumn[] {
                        this.tableV_CSVKakeiboHibetsuUchiwake.HimokukubunCodeColumn,
                        this.tableV_CSVKakeiboHibetsuUchiwake.HimokuCodeColumn}, false);
            this.Relations.Add(this.relationV_CSVKakeiboHibetsu_V_CSVKakeiboHibetsuUchiwake);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        private bool ShouldSerializeM_KihonSettei() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        private bool ShouldSerializeM_SG() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        private bool ShouldSerializeM_Tenpo() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        private bool ShouldSerializeM_ShiharaiTsukiKubun() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        private bool ShouldSerializeM_Himokukubun() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        private bool ShouldSerializeM_Himoku() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        private bool ShouldSerializeM_Uchiwake() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        private bool ShouldSerializeM_Hinmei() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        private bool ShouldSerializeT_Diary() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        private bool ShouldSerializeM_TeikiSisyutsu() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        private bool ShouldSerializeV_KakeiboTsukibetsu() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        private bool ShouldSerializeV_KakeiboMeisai() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        private bool ShouldSerializeV_KakeiboHibetsu() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        private bool ShouldSerializeV_KakeiboHibetsuUchiwake() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        private bool ShouldSerializeV_YosanJisseki() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        private bool ShouldSerializeV_Zandaka() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        private bool ShouldSerializeT_SisyutsuSyousai() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        private bool ShouldSerializeV_KakeiboTsukibetsuUchiwake() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        private bool ShouldSerializeT_TeikiSisyutsuRireki() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        private bool ShouldSerializeT_KakeiUpload() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        private bool ShouldSerializeT_Syunyu() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        private bool ShouldSerializeT_UploadAlart() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        private bool ShouldSerializeT_Sisyutsu() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        private bool ShouldSerializeV_ULReceiptData() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        private bool ShouldSerializeV_ULKakeiboData() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        private bool ShouldSerializeT_ReceiptUpload() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        private bool ShouldSerializeV_ULReceiptDetailData() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        private bool ShouldSerializeV_ULKakeiboReUpload() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        private bool ShouldSerializeM_Bank() {
            return false;
        }
    }
}
#pragma warning restore 1591
