/*
 * Declares, as one part of the ClsDbAccess data-access class, the numeric codes that database rows
 * use: edit state, subject-code ranges, payment methods, payment-month kinds and others. It also
 * declares the method-ID enums that name a method in database-access error messages, a four-field
 * struct for recurring expense registration, and two private queries for a month's day-by-day
 * breakdown. Each query builds an Access-style SQL statement (IIF, #date# literals) in which every
 * day of the month becomes its own amount column. It binds one date parameter per day boundary,
 * runs the statement through Select, and returns the V_CSVKakeiboHibetsuUchiwake table. Errors
 * other than KakeiboException are wrapped in a DBACCESSERROR message that carries CLSDBACCESS and
 * the method's MethordNo3 ID.
 */
using System;
using System.Data.OleDb;

namespace jp.co.alritor.ocr.ykakeibo
{
    public partial class ClsDbAccess : ClsDbAccessIF
    {
        #region フィールド
        #region 定数
        #region マスタ
        /// <summary>
        /// 変更コード
        /// </summary>
        public enum HensyuCode
        {
            /// <summary>
            /// 未編集
            /// </summary>
            NotEdit = 0,
            /// <summary>
            /// 新規作成
            /// </summary>
            Insert,
            /// <summary>
            /// 更新
            /// </summary>
            Update,
            /// <summary>
            /// 削除
            /// </summary>
            Delete,
        }
        /// <summary>
        /// カケイアップロードID
        /// </summary>
        public enum KakeiUploadID
        {
            /// <summary>
            /// 処理日付
            /// </summary>
            UploadDate = 0,
            /// <summary>
            /// 対象年月
            /// </summary>
            UploadTaishoNenGetsu = 1
        }
        #region 科目
        /// <summary>
        /// 科目コード
        /// </summary>
        public enum HimokuCode
        {
            /// <summary>
            /// Expense subject codes run from 101 to 1000. The value 1000 is both the total code
            /// and the upper bound, so SisyutsuGoukei and SisyutsuMax are the same value, and
            /// turning 1000 back into a name can give either one.
            /// </summary>
            SisyutsuMin = 101,
            SisyutsuGoukei = 1000,
            SisyutsuMax = 1000,
            /// <summary>
            /// Income codes follow the same pattern shifted by 1000: they run from 1101 to 2000,
            /// and 2000 is also the total code.
            /// </summary>
            SyunyuMin = 1101,
            SyunyuGoukei = 2000,
            SyunyuMax = 2000,
            /// <summary>
            /// The remaining band runs from 2101 to 3000. The balance code Zandaka shares the value
            /// 3000 with SonotaMax.
            /// </summary>
            SonotaMin = 2101,
            Zandaka = 3000,
            SonotaMax = 3000,
        }
        /// <summary>
        /// 科目区分コード
        /// </summary>
        public enum HimokukubunCode
        {
            /// <summary>
            /// Category codes mirror the three bands of HimokuCode on a smaller scale: expenses are
            /// 1 to 10, and 10 serves as both the total and the upper bound.
            /// </summary>
            SisyutsuMin = 1,
            SisyutsuGoukei = 10,
            SisyutsuMax = 10,
            /// <summary>
            /// Income categories are 11 to 20. SelectKakeiboHibetsuUchiwakeSyunyuCSV keeps only
            /// subjects whose category falls in this closed range, so the total category 20 is
            /// included.
            /// </summary>
            SyunyuMin = 11,
            SyunyuGoukei = 20,
            SyunyuMax = 20,
            /// <summary>
            /// Other categories run from 21 to 30, and the balance category sits at 30 alongside
            /// SonotaMax.
            /// </summary>
            SonotaMin = 21,
            Zandaka = 30,
            SonotaMax = 30,
        }
        #endregion
        #region 支払月区分
        /// <summary>
        /// 支払月区分
        /// </summary>
        public enum ShiharaiTsukiKubun
        {
            /// <summary>
            /// 15日締め毎月支払い
            /// </summary>
            EveryMonth = 1,
            /// <summary>
            /// 15日締め偶数月支払い
            /// </summary>
            EvenMonth,
            /// <summary>
            /// 15日締め奇数月支払い
            /// </summary>
            OddMonth,
            /// <summary>
            /// 15日締め1月支払い
            /// </summary>
            January = 101,
            /// <summary>
            /// 15日締め2月支払い
            /// </summary>
            February,
            /// <summary>
            /// 15日締め3月支払い
            /// </summary>
            March,
            /// <summary>
            /// 15日締め4月支払い
            /// </summary>
            April,
            /// <summary>
            /// 15日締め5月支払い
            /// </summary>
            May,
            /// <summary>
            /// 15日締め6月支払い
            /// </summary>
            June,
            /// <summary>
            /// 15日締め7月支払い
            /// </summary>
            July,
            /// <summary>
            /// 15日締め8月支払い
            /// </summary>
            August,
            /// <summary>
            /// 15日締め9月支払い
            /// </summary>
            September,
            /// <summary>
            /// 15日締め10月支払い
            /// </summary>
            October,
            /// <summary>
            /// 15日締め11月支払い
            /// </summary>
            November,
            /// <summary>
            /// 15日締め12月支払い
            /// </summary>
            December,
        }
        #endregion
        #region 支払月区分２
        /// <summary>
        /// 支払月区分２
        /// </summary>
        public enum ShiharaiTsukiKubun2
        {
            /// <summary>
            /// 当月
            /// </summary>
            ThisMonth = 1,
            /// <summary>
            /// 翌月
            /// </summary>
            NextMonth = 2,
            /// <summary>
            /// 翌々月
            /// </summary>
            Next2Month = 3,
        }
        #endregion
        #endregion

        #region アップロード履歴
        /// <summary>
        /// アップロードアラート区分
        /// </summary>
        public enum UploadAlartKubun
        {
            /// <summary>
            /// Receipt and Kakeibo are given 0 and 1 explicitly, so stored numbers keep their
            /// meaning even if the members are reordered.
            /// </summary>
            Receipt = 0,
            Kakeibo = 1
        }
        /// <summary>
        /// アップロード状態
        /// </summary>
        public enum UploadStatus
        {
            /// <summary>
            /// Success, with value 0, is the only declared status; any other stored number has no
            /// name in this enum.
            /// </summary>
            Success = 0
        }
        #endregion
        #region 金融機関
        /// <summary>
        /// 入出金
        /// </summary>
        public enum Nyukin
        {
            /// <summary>
            /// Money and Bank use the same numbers, 1 and 2, as the members of the same name in
            /// ShiharaiKubun.
            /// </summary>
            Money = 1,
            Bank = 2
        }
        #endregion
        #region 集計系
        /// <summary>
        /// 当月前月区分
        /// </summary>
        public enum TsukiKubun
        {
            /// <summary>
            /// 当月
            /// </summary>
            TsukiKubunTougetsu,
            /// <summary>
            /// 前月
            /// </summary>
            TsukiKubunZengetsu
        }
        #endregion
        #region 出金
        /// <summary>
        /// 出入金区分
        /// </summary>
        public enum SyuShiKubun
        {
            /// <summary>
            /// Expense is 1 and income is 2; 0 is not a named value here.
            /// </summary>
            Sisyutsu = 1,
            Syunyu = 2,
        }
        #endregion
        #region 引落としのためのステータス
        /// <summary>
        /// 決済区分
        /// </summary>
        public enum HikiotoshiKubun
        {
            /// <summary>
            /// These members have no explicit values, so HikiotoshiMi is 0 and HikiotoshiSumi is 1.
            /// Inserting a member above them would shift the stored numbers.
            /// </summary>
            HikiotoshiMi,
            HikiotoshiSumi
        }
        #endregion
        #region 支払い方法ステータス
        /// <summary>
        /// 支払い方法
        /// </summary>
        public enum ShiharaiKubun
        {
            /// <summary>
            /// The five payment methods run from 1 to 5. SelectKakeiboHibetsuUchiwakeSisyutsuCSV
            /// adds a payment filter only when its argument equals one of these; any other number,
            /// such as 0, selects every method.
            /// </summary>
            Money = 1,
            Bank = 2,
            CreditCard = 3,
            ElectronicMoney = 4,
            PointCard = 5
        }
        /// <summary>
        /// 出金区分
        /// </summary>
        public enum SisyutsuKubun
        {
            /// <summary>
            /// 領収書取り込み
            /// </summary>
            Receipt = 1,
            /// <summary>
            /// 手動登録
            /// </summary>
            Tenyuryoku,
            /// <summary>
            /// 定期出金から
            /// </summary>
            Teiki,
        }
        /// <summary>
        /// 計上区分
        /// </summary>
        public enum KeijyoKubun
        {
            /// <summary>
            /// These members are implicitly numbered: ShiharaiMi is 0 and ShiharaiSumi is 1.
            /// </summary>
            ShiharaiMi,
            ShiharaiSumi
        }
        #endregion
        #endregion
        #endregion
        #region メソッド

        #region 共通
        /// <summary>
        /// メソッドID
        /// </summary>
        private enum MethordNo
        {
            /// <summary>
            /// Envの取得
            /// </summary>
            ClsDbAccess = 1,
            /// <summary>
            /// Envの取得(シングルトン)
            /// </summary>
            ClsDbAccess_s,
            /// <summary>
            /// 基本設定の取得
            /// </summary>
            SelectKihonSettei,
            /// <summary>
            /// 基本設定の更新
            /// </summary>
            UpdateKihonSettei,
            /// <summary>
            /// 支払月開始日の取得（日付から）
            /// </summary>
            SelectStartDayInMonth_D_i,
            /// <summary>
            /// 支払年開始日の取得（日付から）
            /// </summary>
            SelectStartDayInYear_D_i,
            /// <summary>
            /// 送受信状態情報を取得
            /// </summary>
            SelectSG,
            /// <summary>
            /// 送受信状態を更新
            /// </summary>
            UpdateSG,
            /// <summary>
            /// 日記情報を取得
            /// </summary>
            SelectDiary,
            /// <summary>
            /// 日記情報を更新
            /// </summary>
            UpdateDiary,
            /// <summary>
            /// 科目区分の取得
            /// </summary>
            SelectHimokukubun = 11,
            /// <summary>
            /// 科目の取得
            /// </summary>
            SelectHimoku,
            /// <summary>
            /// 科目の取得（すべて）
            /// </summary>
            SelectHimoku_S,
            /// <summary>
            /// 科目の取得（科目コードから）
            /// </summary>
            SelectHimoku_i,
            /// <summary>
            /// 支出内訳の取得
            /// </summary>
            SelectUchiwake = 15,
            /// <summary>
            /// 支出内訳の取得（科目コードから）
            /// </summary>
            SelectUchiwake_i,
            /// <summary>
            /// 支出内訳の追加（科目コード、支出内訳名から）
            /// </summary>
            InsertUchiwake_i_s,
            /// <summary>
            /// 支出内訳の追加（dtRowから）
            /// </summary>
            InsertUchiwake_R,
            /// <summary>
            /// 支出内訳の更新（科目コード、支出内訳名、変更科目コード、変更支出内訳名から）
            /// </summary>
            UpdateUchiwake_i_s_i_s,
            /// <summary>
            /// 支出内訳の更新（科目コード、支出内訳名、変更支出内訳名から）
            /// </summary>
            UpdateUchiwake_i_s_s,
            /// <summary>
            /// 支出内訳の更新（dtRowから）
            /// </summary>
            UpdateUchiwake_R_R,
            /// <summary>
            /// 支出内訳の削除（科目コード、支出内訳名から）
            /// </summary>
            DeleteUchiwake_i_s,
            /// <summary>
            /// 支出内訳の削除（dtRowから）
            /// </summary>
            DeleteUchiwake_R,
            /// <summary>
            /// 品名の取得
            /// </summary>
            SelectHinmei = 24,
            /// <summary>
            /// 品名の取得（科目から）
            /// </summary>
            SelectHinmei_i_s,
            /// <summary>
            /// 品名の追加（科目、品名）
            /// </summary>
            InsertHinmei_i_s_s,
            /// <summary>
            /// 品名の追加（dtRow）
            /// </summary>
            InsertHinmei_R,
            /// <summary>
            /// 品名の更新（科目、品名、変更科目、変更品名から）
            /// </summary>
            UpdateHinmei_i_s_s_i_s_s,
            /// <summary>
            /// 品名の更新（科目、品名、変更品名から）
            /// </summary>
            UpdateHinmei_i_s_s_s,
            /// <summary>
            /// 品名の更新（dtRowから）
            /// </summary>
            UpdateHinmei_R_R,
            /// <summary>
            /// 品名の削除（科目、品名から）
            /// </summary>
            DeleteHinmei_i_s_s,
            /// <summary>
            /// 品名の削除（dtRowから）
            /// </summary>
            DeleteHinmei_R,
            /// <summary>
            /// 店舗の取得
            /// </summary>
            SelectTenpo = 33,
            /// <summary>
            /// 店舗の取得（頭文字から）
            /// </summary>
            SelectTenpoByKashiramoji,
            /// <summary>
            /// 店舗の追加（dtRowから）
            /// </summary>
            InsertTenpo,
            /// <summary>
            /// 店舗の更新（変更店舗名から）
            /// </summary>
            UpdateTenpo_s_R,
            /// <summary>
            /// 店舗の更新（dtRowから）
            /// </summary>
            UpdateTenpo_R_R,
            /// <summary>
            /// 店舗の削除（店舗名から）
            /// </summary>
            DeleteTenpo_s,
            /// <summary>
            /// 店舗の削除（dtRowから）
            /// </summary>
            DeleteTenpo_R,
            /// <summary>
            /// 支払月区分の取得
            /// </summary>
            SelectShiharaiTsukiKubun = 40,
            /// <summary>
            /// 出金情報の取得
            /// </summary>
            SelectSisyutsu = 41,
            /// <summary>
            /// 今週の出金情報の取得
            /// </summary>
            SelectSisyutsuThisWeek,
            /// <summary>
            /// 出金情報の取得ー日付から
            /// </summary>
            SelectSisyutsu_D,
            /// <summary>
            /// 出金情報の取得ー出金IDから
            /// </summary>
            SelectSisyutsu_i,
            /// <summary>
            /// 出金情報の更新ー出金ID、クレジットカードIDから
            /// </summary>
            UpdateSisyutsu_DS,
            /// <summary>
            /// 出金情報の更新(出金情報から)
            /// </summary>
            UpdateSisyutsu_DT,
            /// <summary>
            /// 定期出金から出金情報を登録
            /// </summary>
            InsertSisyutsuOfTeikiSisyutsu,
            /// <summary>
            /// 定期出金情報の取得
            /// </summary>
            SelectTeikiSisyutsu = 48,
            /// <summary>
            /// 定期出金情報の更新
            /// </summary>
            UpdateTeikiSisyutsu,
            /// <summary>
            /// 定期出金利用履歴
            /// </summary>
            SelectTeikiSisyutuRireki,
            /// <summary>
            /// 定期出金利用履歴への登録
            /// </summary>
            InsertTeikiSisyutsuRireki,
            /// <summary>
            /// 入金情報の取得
            /// </summary>
            SelectSyunyu = 52,
            /// <summary>
            /// 入金情報の更新
            /// </summary>
            UpdateSyunyu,
            /// <summary>
            /// 家計簿ー月別
            /// </summary>
            SelectKakeiboTsukibetsu = 54,
            /// <summary>
            /// 家計簿ー日別
            /// </summary>
            SelectKakeiboHibetsu,
            /// <summary>
            /// 家計簿ー内訳（CSV）
            /// </summary>
            SelectKakeiboMeisai,
            /// <summary>
            /// 今月の残高
            /// </summary>
            SelectZandaka,
            /// <summary>
            /// 予算－実績
            /// </summary>
            SelectYosanJisseki,
            /// <summary>
            /// 予算保存
            /// </summary>
            UpdateYosan,
            /// <summary>
            /// カケイアップロード情報(直近5件)
            /// </summary>
            SelectKakeiUploadInRecent,
            /// <summary>
            /// アップロード情報の取得（アラート用）
            /// </summary>
            SelectUploadAlart,
            /// <summary>
            /// 不要テーブルの削除
            /// </summary>
            DeleteUnnecessaryTables,
            /// <summary>
            /// 支払月開始日の取得(日付、支払月区分)
            /// </summary>
            SelectStartDayInMonth_D_i_i,
            /// <summary>
            /// 支払年開始日の取得
            /// </summary>
            SelectStartDayInYear_D_i_i_i,
            /// <summary>
            /// 出金情報の更新(入力時)
            /// </summary>
            UpdateSisyutsuForInsert = 65,
            /// <summary>
            /// 出金情報の更新(更新時)
            /// </summary>
            UpdateSisyutsuForUpdate,
            /// <summary>
            /// 出金情報の更新(削除時)
            /// </summary>
            UpdateSisyutsuForDelete,
            /// <summary>
            /// 出金情報の更新(出金細目)
            /// </summary>
            UpdateSisyutsuForSyousai,
            /// <summary>
            /// 入出金予定から出金情報を登録
            /// </summary>
            GetInsertSisyutsuData,
            /// <summary>
            /// 家計簿月別(新方式)
            /// </summary>
            SelectKakeiboTsukibetsuSisyutsu = 70,
            /// <summary>
            /// 家計簿月別支出集計(新方式)
            /// </summary>
            SelectKakeiboTsukibetsuSisyutsuSum,
            /// <summary>
            /// 家計簿月別(新方式)
            /// </summary>
            SelectKakeiboTsukibetsuSyunyu,
            /// <summary>
            /// 家計簿月別内訳(支出)
            /// </summary>
            SelectKakeiboTsukibetsuUchiwakeSisyutsu,
            /// <summary>
            /// 家計簿月別内訳(収入)
            /// </summary>
            SelectKakeiboTsukibetsuUchiwakeSyunyu,
            /// <summary>
            /// 家計簿日別(新方式)
            /// </summary>
            SelectKakeiboHibetsuSisyutsu,
            /// <summary>
            /// 家計簿日別(新方式)
            /// </summary>
            SelectKakeiboHibetsuSyunyu,
            /// <summary>
            /// 家計簿日別内訳(支出)
            /// </summary>
            SelectKakeiboHibetsuUchiwakeSisyutsu,
            /// <summary>
            /// 家計簿日別内訳(収入)
            /// </summary>
            SelectKakeiboHibetsuUchiwakeSyunyu,
            /// <summary>
            /// 科目内訳件数カウント(削除前チェック用)
            /// </summary>
            CountUchiwake,
            /// <summary>
            /// 基本設定初期化
            /// </summary>
            ClearKihonSetteiDBID,
            /// <summary>
            /// 家計簿月別（明細無し）
            /// </summary>
            SelectKakeiboTsukibetsuWithoutMeisai,
            /// <summary>
            /// 家計簿月別支出（明細無し）
            /// </summary>
            SelectKakeiboTsukibetsuSisyutsuWithoutMeisai,
            /// <summary>
            /// 予算月別
            /// </summary>
            SelectYosanTsukibetsu
        }
        #endregion

        #region 定期出金
        /// <summary>
        /// 出金登録用の情報
        /// </summary>
        private struct InsertSisyutsuStruct
        {
            /// <summary>
            /// Bundles two payment-day dates, an integer LoopIncrement and a recurring-expense
            /// master row into one value. The struct stores them as given and checks nothing; for
            /// example, it does not check that ShiharaibiFrom comes before ShiharaibiTo.
            /// </summary>
            public DateTime ShiharaibiFrom;
            public DateTime ShiharaibiTo;
            public int LoopIncrement;
            /// <summary>
            /// A DataRow is a reference type, so copying the struct copies only the reference, and
            /// every copy points at the same row.
            /// </summary>
            public KakeiboDataSet.M_TeikiSisyutsuRow TeikiSisyutsuRow;

            public InsertSisyutsuStruct(DateTime shiharaibiFrom, DateTime shiharaibiTo, int loopIncrement, KakeiboDataSet.M_TeikiSisyutsuRow teikiSisyutsuRow)
            {
                ShiharaibiFrom = shiharaibiFrom;
                ShiharaibiTo = shiharaibiTo;
                LoopIncrement = loopIncrement;
                TeikiSisyutsuRow = teikiSisyutsuRow;
            }
        }
        #endregion

        #region 集計系
        /// <summary>
        /// 日別
        /// </summary>
        /// <param name="kaishibi">検索日付</param>
        /// <param name="intShiharai">支払い区分</param>
        private KakeiboDataSet.V_CSVKakeiboHibetsuUchiwakeDataTable SelectKakeiboHibetsuUchiwakeSisyutsuCSV(DateTime kaishibi, int intShiharai)
        {
            // The data set starts empty only so the target table name can be read. The data set
            // that Select returns then replaces it, and its table is what the method returns.
            KakeiboDataSet constDataSet = new KakeiboDataSet();
            int i, intUruwi;
            string sSQL, sSQL1, sSQL2, sSQL3;
            ClsOleDbParams param;
            int j, intLast_dd;
            string strShiharaiKubun1, strShiharaiKubun2, strShiharaiKubun3;
            clsKakeiboMsg msg;
            try
            {
                // ローカル変数の初期化
                intLast_dd = DateTime.DaysInMonth(kaishibi.Year, kaishibi.Month);
                // intLast_dd is the number of days in kaishibi's month. It sets both the number of
                // Day columns and the length of the search window, which runs intLast_dd days from
                // kaishibi itself; for a 30-day month there are Day1 to Day30. The three filter
                // strings start empty, so by default there is no payment filter.
                strShiharaiKubun1 = "";
                strShiharaiKubun2 = "";
                strShiharaiKubun3 = "";
                int intKubun = (int)intShiharai;
                // intKubun holds the same number as intShiharai. The switch only checks whether
                // that number is one of the five ShiharaiKubun codes.
                switch (intKubun)
                {
                    case (int)ShiharaiKubun.Money:
                    case (int)ShiharaiKubun.Bank:
                    case (int)ShiharaiKubun.CreditCard:
                    case (int)ShiharaiKubun.ElectronicMoney:
                    case (int)ShiharaiKubun.PointCard:
                        // 支払い方法で条件を変更
                        strShiharaiKubun1 = "AND (T6.";
                        // The filter is split into a table-alias prefix and a shared column
                        // condition. Prefix 1 targets T6 in the header query and prefix 2 targets
                        // T2 in the detail query, and strShiharaiKubun3 completes each one; for
                        // example, intShiharai 3 gives AND (T6.SisyutsuShiharaiKubun = 3) and AND
                        // (T2.SisyutsuShiharaiKubun = 3).
                        strShiharaiKubun2 = "AND (T2.";
                        strShiharaiKubun3 = "SisyutsuShiharaiKubun = " + intShiharai + ") ";
                        break;
                    // For any other value all three strings stay empty, so neither query filters
                    // on payment method.
                    default:
                        break;
                }

                // 支出ー日別(明細なし)
                sSQL1 = "SELECT T6.SisyutsuID AS SisyutsuID, NULL AS SyosaiID, T6.SisyutsuHimokuCode AS HimokuCode, T6.SisyutsuUchiwakeMei AS UchiwakeMei, ";
                // This is the first branch of the union: expense headers saved without detail
                // rows. For day i, the IIF puts the whole SisyutsuGokei into Day{i}Kingaku when
                // SisyutsuBi is at or after parameter i-1 and before parameter i. A row inside the
                // window therefore fills exactly one day column and leaves zeros in the rest.
                for (i = 1; i <= intLast_dd; i++)
                    sSQL1 += "IIF((T6.SisyutsuBi >= @SisyutsuBi" + Convert.ToString(i - 1) + ") AND (T6.SisyutsuBi < @SisyutsuBi" + Convert.ToString(i) + "), T6.SisyutsuGokei, 0) AS Day" + Convert.ToString(i) + "Kingaku, ";
                // GoukeiKingaku carries the full amount, so after grouping the total equals the
                // sum of that row's day columns.
                sSQL1 += "T6.SisyutsuGokei AS GoukeiKingaku ";
                sSQL1 += "FROM T_Sisyutsu AS T6 ";
                // The window bounds are written straight into the SQL as #yyyy-MM-dd# date
                // literals; the '#' characters pass through the format unchanged. The lower bound
                // is inclusive and the upper bound, kaishibi plus intLast_dd days, is exclusive.
                sSQL1 += "WHERE (T6.SisyutsuBi >= " + String.Format("{0:#yyyy-MM-dd#}", kaishibi) + ") ";
                sSQL1 += "AND (T6.SisyutsuBi < " + String.Format("{0:#yyyy-MM-dd#}", (kaishibi.AddDays(intLast_dd))) + ") ";
                // Only headers flagged FALSE and without a deletion date are taken here. Headers
                // flagged TRUE are counted through their detail rows in the second branch, so no
                // expense is counted both ways.
                sSQL1 += "AND (T6.SisyutsuSaveKubun = FALSE) ";
                sSQL1 += "AND (T6.SisyutsuSakujobi IS NULL) ";
                // Appends the optional payment filter, which is empty when no payment method was
                // chosen.
                sSQL1 += strShiharaiKubun1 + strShiharaiKubun3;

                // 支出ー日別(明細あり)
                sSQL2 = "SELECT T1.SisyutsuID AS SisyutsuID, T1.SisyutsuSyosaiID AS SyosaiID, T1.SisyutsuSyosaiHimokuCode AS HimokuCode, T1.SisyutsuSyosaiUchiwakeMei AS UchiwakeMei, ";
                // This is the second branch: detail rows from T_SisyutsuSyousai. Each detail is
                // bucketed by its header's SisyutsuBi and contributes SisyutsuSyosaiKakaku, and
                // its subject code and item name come from the detail rather than the header.
                for (i = 1; i <= intLast_dd; i++)
                    sSQL2 += "IIF((T2.SisyutsuBi >= @SisyutsuBi" + Convert.ToString(i - 1) + ") AND (T2.SisyutsuBi < @SisyutsuBi" + Convert.ToString(i) + "), T1.SisyutsuSyosaiKakaku, 0) AS Day" + Convert.ToString(i) + "Kingaku, ";
                sSQL2 += "T1.SisyutsuSyosaiKakaku AS GoukeiKingaku ";
                // The WHERE conditions on T2 columns drop any detail row that has no matching
                // header, because a NULL SisyutsuBi fails the date comparisons.
                sSQL2 += "FROM T_SisyutsuSyousai AS T1 LEFT OUTER JOIN ";
                sSQL2 += "T_Sisyutsu AS T2 ON T1.SisyutsuID = T2.SisyutsuID ";
                sSQL2 += "WHERE (T2.SisyutsuBi >= " + String.Format("{0:#yyyy-MM-dd#}", kaishibi) + ") ";
                sSQL2 += "AND (T2.SisyutsuBi < " + String.Format("{0:#yyyy-MM-dd#}", (kaishibi.AddDays(intLast_dd))) + ") ";
                // Details are used only for headers saved with the flag TRUE that have not been
                // deleted.
                sSQL2 += "AND (T2.SisyutsuSaveKubun = TRUE) ";
                sSQL2 += "AND (T2.SisyutsuSakujobi IS NULL) ";
                // Applies the same payment filter, aimed at the header alias T2.
                sSQL2 += strShiharaiKubun2 + strShiharaiKubun3;

                // 支出ー日別
                sSQL3 = "SELECT T3.HimokuCode AS HimokuCode, T3.UchiwakeMei AS UchiwakeMei, ";
                // This third level merges both branches and sums each Day column and the total per
                // subject code and item name. UNION drops identical rows, but carrying SisyutsuID
                // and SyosaiID keeps rows that differ only in those IDs separate before they are
                // summed.
                for (intUruwi = 1; intUruwi <= intLast_dd; intUruwi++) sSQL3 += "SUM(T3.Day" + Convert.ToString(intUruwi) + "Kingaku) AS Day" + Convert.ToString(intUruwi) + "Kingaku, ";
                sSQL3 += "SUM(T3.GoukeiKingaku) AS GoukeiKingaku ";
                // Both branches must produce the same columns in the same order, which is why the
                // header branch selects NULL as SyosaiID.
                sSQL3 += "FROM ( " + sSQL1 + "UNION " + sSQL2 + ") AS T3 ";
                sSQL3 += "GROUP BY T3.HimokuCode, T3.UchiwakeMei ";

                // 支出CSVー日別
                sSQL = "SELECT T5.HimokuHimokukubunCode AS HimokukubunCode, T4.HimokuCode AS HimokuCode, T4.UchiwakeMei AS UchiwakeMei, ";
                // The outer query adds the subject's category code from M_Himoku and sorts by
                // category, code and item name. The LEFT OUTER JOIN keeps subject codes that are
                // missing from M_Himoku, giving them a NULL category.
                for (j = 1; j <= intLast_dd; j++)
                    sSQL += "T4.Day" + Convert.ToString(j) + "Kingaku, ";
                sSQL += "T4.GoukeiKingaku ";
                sSQL += "FROM ( " + sSQL3 + ") AS T4 ";
                sSQL += "LEFT OUTER JOIN M_Himoku AS T5 ";
                sSQL += "ON T4.HimokuCode = T5.HimokuCode ";
                sSQL += "ORDER BY T5.HimokuHimokukubunCode, T4.HimokuCode, T4.UchiwakeMei; ";

                // パラメーター設定
                param = new ClsOleDbParams();
                // Binds intLast_dd + 1 boundaries, from @SisyutsuBi0 at kaishibi to
                // @SisyutsuBi{intLast_dd} at the end of the window. A 31-day month needs 32
                // parameters, one more than its Day columns, because each column needs both a
                // start and an end.
                for (i = 0; i <= intLast_dd; i++)
                {
                    param.Add(new ClsOleDbParam("@SisyutsuBi" + Convert.ToString(i), OleDbType.Date, kaishibi.AddDays(i)));
                }

                // Passes the name of the table this method returns, together with the SQL and its
                // parameters. The data set that Select returns replaces constDataSet.
                constDataSet = Select(constDataSet.V_CSVKakeiboHibetsuUchiwake.TableName, sSQL, param);
            }
            catch (KakeiboException e)
            {
                // Errors already wrapped as KakeiboException are passed on without another
                // wrapper, so the caller sees the first message.
                throw e;
            }
            catch (Exception e)
            {
                // Any other error is wrapped in the database-access message, together with this
                // class's ID and MethordNo3.SelectKakeiboHibetsuUchiwakeSisyutsuCSV, whose value
                // is 3019.
                msg = Program.kakeiboMessages.getMessage(
                    KakeiboConst.messageID.DBACCESSERROR,
                    KakeiboConst.classID.CLSDBACCESS,
                    (int)MethordNo3.SelectKakeiboHibetsuUchiwakeSisyutsuCSV,
                    1);
                throw new KakeiboException(e, msg);
            }
            // This line is reached only after Select succeeds. The table can be empty when the
            // window holds no matching expenses.
            return constDataSet.V_CSVKakeiboHibetsuUchiwake;
        }

        /// <summary>
        /// Builds the income version of the breakdown from T_Syunyu alone, with no detail table and
        /// no payment-method argument. A single grouped query yields one row per subject code and
        /// item name, with daily sums.
        /// </summary>
        private KakeiboDataSet.V_CSVKakeiboHibetsuUchiwakeDataTable SelectKakeiboHibetsuUchiwakeSyunyuCSV(DateTime kaishibi)
        {
            KakeiboDataSet constDataSet = new KakeiboDataSet();
            int i, intUruwi;
            string sSQL, sSQL1;
            ClsOleDbParams param;
            int intLast_dd;
            clsKakeiboMsg msg;
            try
            {
                // ローカル変数の初期化
                intLast_dd = DateTime.DaysInMonth(kaishibi.Year, kaishibi.Month);

                // 収入ー日別
                sSQL1 = "SELECT SyunyuHimokuCode AS HimokuCode, SyunyuUchiwakeMei AS UchiwakeMei, ";
                // Buckets days the same way as the expense query, but the SUM sits directly in the
                // grouped query: for day i, a row adds its SyunyuKingaku only when SyunyuBi is at
                // or after parameter i-1 and before parameter i.
                for (i = 1; i <= intLast_dd; i++) sSQL1 += "SUM(IIF((SyunyuBi >= @SyunyuBi" + Convert.ToString(i - 1) + ") AND (SyunyuBi < @SyunyuBi" + Convert.ToString(i) + "), SyunyuKingaku, 0)) AS Day" + Convert.ToString(i) + "Kingaku, ";
                sSQL1 += "SUM(SyunyuKingaku) AS GoukeiKingaku ";
                sSQL1 += "FROM T_Syunyu ";
                // Uses the same half-open window of intLast_dd days starting at kaishibi and
                // excludes rows that have a deletion date.
                sSQL1 += "WHERE (SyunyuBi >= " + String.Format("{0:#yyyy-MM-dd#}", kaishibi) + ") ";
                sSQL1 += "AND (SyunyuBi < " + String.Format("{0:#yyyy-MM-dd#}", kaishibi.AddDays(intLast_dd)) + ") ";
                sSQL1 += "AND (SyunyuSakujobi IS NULL) ";
                sSQL1 += "GROUP BY SyunyuHimokuCode, SyunyuUchiwakeMei ";

                // 収入CSVー日別
                sSQL = "SELECT T1.HimokuHimokukubunCode AS HimokukubunCode, T2.HimokuCode AS HimokuCode, T2.UchiwakeMei AS UchiwakeMei, ";
                // The outer query turns NULL day amounts and NULL totals into 0, so every Day
                // column holds a number in the output.
                for (intUruwi = 1; intUruwi <= intLast_dd; intUruwi++) sSQL += "IIF(T2.Day" + Convert.ToString(intUruwi) + "Kingaku IS NULL, 0, T2.Day" + Convert.ToString(intUruwi) + "Kingaku) AS Day" + Convert.ToString(intUruwi) + "Kingaku, ";
                sSQL += "IIF(T2.GoukeiKingaku IS NULL, 0, T2.GoukeiKingaku) AS GoukeiKingaku ";
                // M_Himoku sits on the outer side of the RIGHT OUTER JOIN, yet the WHERE on T1's
                // category drops every result row with no matching master subject, because a NULL
                // category fails both comparisons.
                sSQL += "FROM M_Himoku AS T1 RIGHT OUTER JOIN ( " + sSQL1 + ") AS T2 ";
                sSQL += "ON T1.HimokuCode = T2.HimokuCode ";
                // The category bounds, 11 and 20, come from HimokukubunCode.SyunyuMin and
                // SyunyuMax and are written into the SQL as plain numbers.
                sSQL += "WHERE (T1.HimokuHimokukubunCode >= " + (int)HimokukubunCode.SyunyuMin + ") ";
                sSQL += "AND (T1.HimokuHimokukubunCode <= " + (int)HimokukubunCode.SyunyuMax + ") ";
                sSQL += "ORDER BY T1.HimokuHimokukubunCode, T1.HimokuCode, T2.UchiwakeMei; ";

                // パラメーター設定
                param = new ClsOleDbParams();
                // Adds one parameter per day boundary, @SyunyuBi0 to @SyunyuBi{intLast_dd}; a
                // 28-day month gives 29 parameters.
                for (i = 0; i <= intLast_dd; i++)
                {
                    param.Add(new ClsOleDbParam("@SyunyuBi" + Convert.ToString(i), OleDbType.Date, kaishibi.AddDays(i)));
                }

                constDataSet = Select(constDataSet.V_CSVKakeiboHibetsuUchiwake.TableName, sSQL, param);

            }
            catch (KakeiboException e)
            {
                // Errors already wrapped as KakeiboException are passed on unchanged.
                throw e;
            }
            catch (Exception e)
            {
                // Other errors are wrapped with MethordNo3.SelectKakeiboHibetsuUchiwakeSyunyuCSV,
                // value 3020, which sets them apart from the expense query's 3019.
                msg = Program.kakeiboMessages.getMessage(
                    KakeiboConst.messageID.DBACCESSERROR,
                    KakeiboConst.classID.CLSDBACCESS,
                    (int)MethordNo3.SelectKakeiboHibetsuUchiwakeSyunyuCSV,
                    1);
                throw new KakeiboException(e, msg);
            }
            // Returns the table from the data set that Select produced; it holds only income
            // subjects in categories 11 to 20.
            return constDataSet.V_CSVKakeiboHibetsuUchiwake;
        }
        #endregion
        #region アップロード
        /// <summary>
        /// メソッドID2
        /// </summary>
        private enum MethordNo2
        {
            /// <summary>
            /// レシートＵＬ情報の取得
            /// </summary>
            SelectULReceiptData = 2001,
            /// <summary>
            /// レシート詳細ＵＬ情報の取得
            /// </summary>
            SelectULReceiptDetailData = 2002,
            /// <summary>
            /// 家計簿月別情報の取得
            /// </summary>
            SelectULKakeiboData = 2003,
            /// <summary>
            /// 家計簿月別情報の取得（再ＵＬ用）
            /// </summary>
            SelectULKakeiboReUpLoad = 2004,
            /// <summary>
            /// レシートアップロード履歴(直近5件)
            /// </summary>
            SelectReceiptUploadInRecent,
            /// <summary>
            /// レシートアップロード履歴への登録
            /// </summary>
            InsertReceiptUploadRireki,
            /// <summary>
            /// カケイアップロード履歴への登録
            /// </summary>
            InsertKakeiUploadRireki,
            /// <summary>
            /// トランザクション開始
            /// </summary>
            BeginTransactionUL,
            /// <summary>
            /// コミット
            /// </summary>
            CommitUL,
            /// <summary>
            /// ロールバック
            /// </summary>
            RollbackUL
        }
        #endregion
        #region 口座・クレジットカード
        /// <summary>
        /// メソッドID3
        /// </summary>
        private enum MethordNo3
        {
            /// <summary>
            /// 口座の取得
            /// </summary>
            SelectBank = 3001,
            /// <summary>
            /// 口座の更新
            /// </summary>
            UpdateBank,
            /// <summary>
            /// 口座の追加
            /// </summary>
            InsertBank,
            /// <summary>
            /// 口座の削除
            /// </summary>
            DeleteBank,
            /// <summary>
            /// クレジットカードの取得
            /// </summary>
            SelectCreditCard = 3005,
            /// <summary>
            /// クレジットカードの更新
            /// </summary>
            UpdateCreditCard,
            /// <summary>
            /// クレジットカードの追加
            /// </summary>
            InsertCreditCard,
            /// <summary>
            /// クレジットカードの削除
            /// </summary>
            DeleteCreditCard,
            /// <summary>
            /// 日付から引き落とし日取得
            /// </summary>
            getHikiotoshiBi = 3009,
            /// <summary>
            /// クレジットカード支払月区分の取得
            /// </summary>
            SelectCreditTsukiKubun,
            /// <summary>
            /// クレジットカード引落 計上月区分の取得
            /// </summary>
            SelectCreditHiKubun,
            /// <summary>
            /// 口座引落の取得（月別）
            /// </summary>
            SelectKouzaHikiotoshiTsukibetsu,
            /// <summary>
            /// 口座引落の取得（日別）
            /// </summary>
            SelectKouzaHikiotoshiHibetsu,
            /// <summary>
            /// 対象外品名の取得
            /// </summary>
            SelectTaishogaiHinmei,
            /// <summary>
            /// 科目内訳件数カウント(削除前チェック用)
            /// </summary>
            CountHimoku,
            /// <summary>
            /// 家計簿別ー日別CSV
            /// </summary>
            SelectKakeiboHibetsuCSV = 3016,
            /// <summary>
            /// 家計簿別ー日別CSV（支出）
            /// </summary>
            SelectKakeiboHibetsuSisyutsuCSV,
            /// <summary>
            /// 家計簿別ー日別CSV（収入）
            /// </summary>
            SelectKakeiboHibetsuSyunyuCSV,
            /// <summary>
            /// 家計簿別ー内訳CSV（支出）
            /// </summary>
            SelectKakeiboHibetsuUchiwakeSisyutsuCSV,
            /// <summary>
            /// 家計簿別ー内訳CSV（収入）
            /// </summary>
            SelectKakeiboHibetsuUchiwakeSyunyuCSV,
        }
        #endregion
        #region 電子マネー・ポイントカード・入出金予定
        /// <summary>
        /// メソッドID4
        /// </summary>
        private enum MethordNo4
        {
            /// <summary>
            /// 電子マネーの取得
            /// </summary>
            SelectElectronicMoney = 4001,
            /// <summary>
            /// 電子マネーの更新
            /// </summary>
            UpdateElectronicMoney,
            /// <summary>
            /// 電子マネーの追加
            /// </summary>
            InsertElectronicMoney,
            /// <summary>
            /// 電子マネーの削除
            /// </summary>
            DeleteElectronicMoney,
            /// <summary>
            /// ポイントカードの取得
            /// </summary>
            SelectPointCard = 4005,
            /// <summary>
            /// ポイントカードの更新
            /// </summary>
            UpdatePointCard,
            /// <summary>
            /// ポイントカードの追加
            /// </summary>
            InsertPointCard,
            /// <summary>
            /// ポイントカードの削除
            /// </summary>
            DeletePointCard,
            /// <summary>
            /// The expected-payment IDs continue this block with explicit values 4009 to 4013,
            /// directly after DeletePointCard at 4008. UpdateBankToSisyutsuCredit follows at 4014,
            /// so every ID in this enum stays distinct.
            /// </summary>
            SelectSisyutsuYotei = 4009,
            UpdateSisyutsuYotei = 4010,
            InsertSisyutsuYotei = 4011,
            DeleteSisyutsuYotei = 4012,
            InsertSisyutsuOfSisyutsuYotei = 4013,
            /// <summary>
            /// 口座残高更新
            /// </summary>
            UpdateBankToSisyutsuCredit = 4014
        }
        #endregion
        #endregion
    }
}
