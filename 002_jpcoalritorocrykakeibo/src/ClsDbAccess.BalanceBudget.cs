/*
 * Reads and writes household-ledger data for reporting periods through Access SQL that the shared
 * Select and Execute helpers run: a spending list, balances by payment kind, budget against actual
 * per category, a twelve-period budget grid, and the saving of one period's budget. Each range is
 * half-open, from a start boundary up to but not including the next, and the boundaries come from
 * SelectStartDayInMonth. SelectYosanJisseki returns category rows plus a final total row flagged
 * with SyoukeiFlg 1. UpdateYosan takes such a table back and skips the flagged row, running its
 * delete and inserts between BeginTransaction and Commit. Except SelectKakeiUploadInRecent, each
 * method passes a KakeiboException through and wraps any other failure in a new KakeiboException
 * carrying a DBACCESSERROR message.
 */
namespace jp.co.alritor.ocr.ykakeibo
{
	using System;
	using System.Collections.Generic;
	using System.Data.OleDb;

	public partial class ClsDbAccess : ClsDbAccessIF
	{
		/// <summary>
		/// Lists one period's spending as flat rows. A spending without detail (SisyutsuSaveKubun
		/// FALSE) becomes one row with SisyutsuSyosaiID 0, its SisyutsuGokei as price, and an empty
		/// item name and memo. A spending saved with detail (TRUE) gives one row per
		/// T_SisyutsuSyousai line, with item, price, category, breakdown and memo from the detail
		/// and store, payment fields and date from the header. Rows with SisyutsuSakujobi set are
		/// left out on both sides.
		/// </summary>
		public KakeiboDataSet.V_KakeiboMeisaiDataTable SelectKakeiboMeisai(DateTime kaishibi)
		{
			KakeiboDataSet dataSet = new KakeiboDataSet();

			try
			{
				// 指定月の開始日を取得
				DateTime zengetsuKaishibi = SelectStartDayInMonth(kaishibi, 0);
				// The two boundaries form the range [From, To) used by both halves of the UNION,
				// so a spending dated exactly on To is not listed here.
				DateTime tougetsuKaishibi = SelectStartDayInMonth(kaishibi, 1);

				ClsDbAccessIF.ClsOleDbParams sqlParams = new ClsDbAccessIF.ClsOleDbParams();
				sqlParams.Add(new ClsDbAccessIF.ClsOleDbParam("@SisyutsuBiFrom", OleDbType.Date, zengetsuKaishibi));
				sqlParams.Add(new ClsDbAccessIF.ClsOleDbParam("@SisyutsuBiTo", OleDbType.Date, tougetsuKaishibi));
				// SisyutsuBi is turned into a zero-padded 'yyyy/mm/dd' string, so ordering on that
				// text still sorts by date. Within one date, ordering by SisyutsuID and then
				// SisyutsuSyosaiID keeps a header's detail lines together. UNION without ALL also
				// drops rows that are identical in every column.
				dataSet = Select(dataSet.V_KakeiboMeisai.TableName,
					"(SELECT S1.SisyutsuID, 0 AS SisyutsuSyosaiID, Format(S1.SisyutsuBi, 'yyyy/mm/dd') AS SisyutsuBi, S1.SisyutsuTenpoMei, '' AS SisyutsuHinmei, S1.SisyutsuGokei AS SisyutsuKakaku, S2.HimokuMei AS SisyutsuHimokuMei, S1.SisyutsuUchiwakeMei, S1.SisyutsuShiharaiKubun, S1.SisyutsuBankID, S1.SisyutsuCreditID, S1.SisyutsuEMoneyID, S1.SisyutsuPointCardID, S1.SisyutsuContactID, S1.SisyutsuVersionID, '' AS SisyutsuMemo FROM T_Sisyutsu AS S1 LEFT OUTER JOIN M_Himoku AS S2 ON S1.SisyutsuHimokuCode = S2.HimokuCode WHERE (S1.SisyutsuSaveKubun = FALSE) AND (S1.SisyutsuBi >= @SisyutsuBiFrom) AND (S1.SisyutsuBi < @SisyutsuBiTo) AND (S1.SisyutsuSakujobi IS NULL) ) UNION (SELECT T1.SisyutsuID, T1.SisyutsuSyosaiID, Format(T1.SisyutsuBi, 'yyyy/mm/dd') AS SisyutsuBi, T1.SisyutsuTenpoMei, T1.SisyutsuHinmei, T1.SisyutsuKakaku, T2.HimokuMei AS SisyutsuHimokuMei, T1.SisyutsuUchiwakeMei, T1.SisyutsuShiharaiKubun, T1.SisyutsuBankID, T1.SisyutsuCreditID, T1.SisyutsuEMoneyID, T1.SisyutsuPointCardID,  T1.SisyutsuContactID, T1.SisyutsuVersionID, T1.SisyutsuMemo FROM ( SELECT T3.SisyutsuID, T4.SisyutsuSyosaiID, T3.SisyutsuBi, T3.SisyutsuTenpoMei, T4.SisyutsuSyosaiHinmei AS SisyutsuHinmei, T4.SisyutsuSyosaiKakaku AS SisyutsuKakaku, T4.SisyutsuSyosaiHimokuCode AS SisyutsuHimokuCode, T4.SisyutsuSyosaiUchiwakeMei AS SisyutsuUchiwakeMei, T3.SisyutsuShiharaiKubun, T3.SisyutsuBankID, T3.SisyutsuCreditID, T3.SisyutsuEMoneyID, T3.SisyutsuPointCardID, T3.SisyutsuContactID, T3.SisyutsuVersionID, T4.SisyutsuSyosaiMemo AS SisyutsuMemo FROM T_Sisyutsu AS T3 LEFT OUTER JOIN T_SisyutsuSyousai AS T4 ON T3.SisyutsuID = T4.SisyutsuID WHERE (T3.SisyutsuSaveKubun = TRUE) AND (T3.SisyutsuSakujobi IS NULL) AND (T3.SisyutsuBi >= @SisyutsuBiFrom) AND (T3.SisyutsuBi < @SisyutsuBiTo) ) AS T1 LEFT OUTER JOIN M_Himoku AS T2 ON T1.SisyutsuHimokuCode = T2.HimokuCode ) ORDER BY SisyutsuBi, SisyutsuID, SisyutsuSyosaiID; ",
					sqlParams);
			}
			catch (KakeiboException ex)
			{
				// A KakeiboException already carries its message, so it is passed on instead of
				// being wrapped a second time.
				throw ex;
			}
			catch (Exception ex)
			{
				// メッセージ作成
				clsKakeiboMsg msg = Program.kakeiboMessages.getMessage(
					KakeiboConst.messageID.DBACCESSERROR,
					KakeiboConst.classID.CLSDBACCESS,
					56, 1);
				// KakeiboException 例外の作成
				throw new KakeiboException(ex, msg);
			}

			// Only the V_KakeiboMeisai table of the filled dataset is returned to the caller.
			return dataSet.V_KakeiboMeisai;
		}

        /// <summary>
        /// Returns income minus spending from the day SelectStartDayInMonth(zandakabi, 0) gives up
        /// to and including zandakabi, optionally narrowed to one payment kind.
        /// </summary>
        public KakeiboDataSet.V_ZandakaRow SelectZandaka(DateTime zandakabi, int intShiharai)
        {
            string strWhereTerm1 = "";
            string strWhereTerm2 = "";
            // For the five listed kinds, strWhereTerm1 and strWhereTerm2 join into "AND
            // (T2.SisyutsuShiharaiKubun = n) " at the end of sql2. For any other value both stay
            // empty and spending is not filtered by kind.
            switch( intShiharai )
            {
                case (int)KakeiboConst.shiharaiType.GENKIN:
                case (int)KakeiboConst.shiharaiType.KOUGI:
                case (int)KakeiboConst.shiharaiType.CREDIT:
                case (int)KakeiboConst.shiharaiType.EMONEY:
                case (int)KakeiboConst.shiharaiType.POINT:
                    strWhereTerm1 = "AND (T2.";
                    strWhereTerm2 = "SisyutsuShiharaiKubun = " + intShiharai + ") ";
                    break;
            }

            string strWhereTerm3 = "";

            // Income is matched on SyunyuNyukin. GENKIN, KOUGI, EMONEY and POINT use the payment
            // code itself, while CREDIT uses the NYUKAN income code. Any other value leaves income
            // unfiltered.
            switch( intShiharai )
            {
                case (int)KakeiboConst.shiharaiType.GENKIN:
                case (int)KakeiboConst.shiharaiType.KOUGI:
                case (int)KakeiboConst.shiharaiType.EMONEY:
                case (int)KakeiboConst.shiharaiType.POINT:

                    strWhereTerm3 = "AND (SyunyuNyukin = " + intShiharai + ") ";
                    break;
                case (int)KakeiboConst.shiharaiType.CREDIT:

                    strWhereTerm3 = "AND (SyunyuNyukin = " + (int)KakeiboConst.nyukinType.NYUKAN + ") ";
                    break;
            }

            // An aggregate without GROUP BY returns one row even when nothing matches, with a null
            // sum that the outer query turns into 0.
            string sql = "SELECT @Zandakabi AS Zandakabi, SUM(T1.SyunyuKingaku) AS SyunyuGoukei FROM T_Syunyu AS T1 WHERE (T1.SyunyuBi >= @KikanFrom) AND (T1.SyunyuBi < @KikanTo) " + strWhereTerm3 + "AND (T1.SyunyuSakujobi IS NULL) ";

            // CREDIT spendings are counted by their payment date SisyutsuShiharaiBi and all others
            // by SisyutsuBi. EMONEY and POINT spendings are excluded before the kind filter is
            // added, so when intShiharai is EMONEY or POINT the spending side matches no row and
            // comes out as 0.
            string sql2 = "SELECT @Zandakabi AS Zandakabi, SUM(T2.SisyutsuGokei) AS SisyutsuGokei "
                        + "FROM T_Sisyutsu AS T2 "
                        + "WHERE "
                        + "(((T2.SisyutsuBi >= @KikanFrom) AND (T2.SisyutsuBi < @KikanTo) AND (T2.SisyutsuShiharaiKubun <> " + (int)KakeiboConst.shiharaiType.CREDIT + ")) "
                        + " OR "
                        + " ((T2.SisyutsuShiharaiBi >= @KikanFrom) AND (T2.SisyutsuShiharaiBi < @KikanTo) AND (T2.SisyutsuShiharaiKubun = " + (int)KakeiboConst.shiharaiType.CREDIT + "))) "
                        + "AND (T2.SisyutsuSakujobi IS NULL) AND (T2.SisyutsuShiharaiKubun <> " + (int)KakeiboConst.shiharaiType.EMONEY + ") AND (T2.SisyutsuShiharaiKubun <> " + (int)KakeiboConst.shiharaiType.POINT + ") " + strWhereTerm1 + strWhereTerm2;
            // Both subqueries give one row whose Zandakabi is the same parameter value, so the
            // LEFT JOIN pairs them, and IIF maps a null sum to 0. Example: income 50000 and
            // spending 32000 give a Zandaka of 18000.
            string sql3 = "SELECT T3.Zandakabi, IIF(T3.SyunyuGoukei IS NULL, 0, T3.SyunyuGoukei) - IIF(T4.SisyutsuGokei IS NULL, 0, T4.SisyutsuGokei) AS Zandaka" +
                " FROM ( " + sql + ") AS T3" +
                " LEFT OUTER JOIN ( " + sql2 + ") AS T4 ON T3.Zandakabi = T4.Zandakabi; ";

            KakeiboDataSet dataSet = new KakeiboDataSet();

            try
            {
                // 指定月の開始日を取得
                DateTime zengetsuKaishibi = SelectStartDayInMonth(zandakabi, 0);

                ClsDbAccessIF.ClsOleDbParams sqlParams = new ClsDbAccessIF.ClsOleDbParams();
                sqlParams.Add(new ClsDbAccessIF.ClsOleDbParam("@Zandakabi", OleDbType.Date, zandakabi));
                sqlParams.Add(new ClsDbAccessIF.ClsOleDbParam("@KikanFrom", OleDbType.Date, zengetsuKaishibi));
                // Adding one day to zandakabi makes the half-open range include income and
                // spending dated on zandakabi itself.
                sqlParams.Add(new ClsDbAccessIF.ClsOleDbParam("@KikanTo", OleDbType.Date, zandakabi.AddDays(1)));

                dataSet = Select(dataSet.V_Zandaka.TableName, sql3, sqlParams);
            }
            catch (KakeiboException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                // メッセージ作成
                clsKakeiboMsg msg = Program.kakeiboMessages.getMessage(
                    KakeiboConst.messageID.DBACCESSERROR,
                    KakeiboConst.classID.CLSDBACCESS,
                    57, 1);
                // KakeiboException 例外の作成
                throw new KakeiboException(ex, msg);
            }

            // The aggregate query yields a single row, so index 0 is present after a successful
            // Select.
            return dataSet.V_Zandaka[0];
        }

		#region 残高を返すメソッド

		/// <summary>
		/// This overload computes the same income-minus-spending balance over the same range with
		/// three differences. Every spending counts by SisyutsuBi, and EMONEY and POINT are not
		/// excluded. For KOUGI the sums are narrowed to one bank account, and credit charges
		/// withdrawn from that account are also subtracted.
		/// </summary>
		public KakeiboDataSet.V_ZandakaRow SelectZandaka(DateTime zandakabi, int intShiharai, int intBankID)
		{
			#region 支払い方法に係るWHERE条件
			string strWhereTerm1 = "";
			string strWhereTerm2 = "";
			string strWhereTerm3 = "";
			string strWhereTerm4 = "";
            string strWhereTerm5 = "";
            string strWhereTerm6 = "";
			string strWhereTerm7 = "";
			string strWhereTerm8 = "";
			string strWhereTerm9 = "";
			string strWhereTerm10 = "";
			string strWhereTerm11 = "";
			// Only GENKIN and KOUGI fill these terms. Each "AND (Tn." prefix is completed by a
			// later term, so for KOUGI the income query ends with "AND (T1.SyunyuNyukin = n) AND
			// (T1.SyunyuBankID = id) ". For every other kind all eleven stay empty, and spending
			// is not filtered by kind or bank.
			switch( intShiharai )
			{
				case (int)KakeiboConst.shiharaiType.GENKIN:
					strWhereTerm1 = "AND (T1.";
					strWhereTerm2 = "AND (T2.";
					strWhereTerm3 = "SyunyuNyukin = " + intShiharai + ") ";
					strWhereTerm4 = "SisyutsuShiharaiKubun = " + intShiharai + ") ";
					break;
				case (int)KakeiboConst.shiharaiType.KOUGI:
					strWhereTerm1 = "AND (T1.";
					strWhereTerm2 = "AND (T2.";
					strWhereTerm5 = "AND (T1.";
					strWhereTerm6 = "AND (T2.";
					strWhereTerm3 = "SyunyuNyukin = " + intShiharai + ") ";
					strWhereTerm4 = "SisyutsuShiharaiKubun = " + intShiharai + ") ";
					strWhereTerm7 = "SyunyuBankID = " + intBankID + ") ";
					strWhereTerm8 = "SisyutsuBankID = " + intBankID + ") ";
					strWhereTerm9 = "AND (T5.";
					strWhereTerm10 = "SisyutsuShiharaiKubun = " + (int)KakeiboConst.shiharaiType.CREDIT + ") ";
					strWhereTerm11 = "CreditHikiotoshiBank = " + intBankID;
					break;
			}

			string strWhereTerm20 = "";
			// This is the same income filter as in the two-argument overload. For GENKIN and KOUGI
			// it repeats the SyunyuNyukin condition already added through strWhereTerm3, which
			// does not change the result.
			switch( intShiharai )
			{
				case (int)KakeiboConst.shiharaiType.GENKIN:
				case (int)KakeiboConst.shiharaiType.KOUGI:
				case (int)KakeiboConst.shiharaiType.EMONEY:
				case (int)KakeiboConst.shiharaiType.POINT:

					strWhereTerm20 = "AND (SyunyuNyukin = " + intShiharai + ") ";
					break;
				case (int)KakeiboConst.shiharaiType.CREDIT:

					strWhereTerm20 = "AND (SyunyuNyukin = " + (int)KakeiboConst.nyukinType.NYUKAN + ") ";
					break;
			}
			#endregion

			string sql = "SELECT @Zandakabi AS Zandakabi, SUM(T1.SyunyuKingaku) AS SyunyuGoukei FROM T_Syunyu AS T1 WHERE (T1.SyunyuBi >= @KikanFrom) AND (T1.SyunyuBi < @KikanTo) " + strWhereTerm20 + "AND (T1.SyunyuSakujobi IS NULL) " + strWhereTerm1 + strWhereTerm3 + strWhereTerm5 + strWhereTerm7;

			// For KOUGI this sums spending whose SisyutsuShiharaiKubun is KOUGI and whose
			// SisyutsuBankID is intBankID. Credit spending carries the CREDIT kind, so it never
			// appears here and is counted only by sqlCredit, without double counting.
			string sql2 = "SELECT @Zandakabi AS Zandakabi, SUM(T2.SisyutsuGokei) AS SisyutsuGokei " +
							"FROM T_Sisyutsu AS T2 " +
							"WHERE (T2.SisyutsuBi >= @KikanFrom) AND (T2.SisyutsuBi < @KikanTo) " +
							 "AND (T2.SisyutsuSakujobi IS NULL) " + strWhereTerm2 + strWhereTerm4 + strWhereTerm6 + strWhereTerm8;

			// 口座から引き落とされるクレジットの支払
			string sqlCredit = "SELECT @Zandakabi AS Zandakabi, SUM(T5.SisyutsuGokei) AS SisyutsuGokei " +
							"FROM T_Sisyutsu AS T5 " +
							"WHERE (T5.SisyutsuShiharaiBi >= @KikanFrom) AND (T5.SisyutsuShiharaiBi < @KikanTo) AND (T5.SisyutsuSakujobi IS NULL) " + strWhereTerm9 + strWhereTerm10 +
							"AND (T5.SisyutsuCreditID IN (SELECT CreditID FROM M_CreditCard WHERE " + strWhereTerm11 + "))";

			// sql3 is run for every kind except KOUGI. sqlCredit and sql4 are run only for KOUGI,
			// the one case in which strWhereTerm11 fills the WHERE clause of the M_CreditCard
			// subquery.
			string sql3 = "SELECT T3.Zandakabi, IIF(T3.SyunyuGoukei IS NULL, 0, T3.SyunyuGoukei) - IIF(T4.SisyutsuGokei IS NULL, 0, T4.SisyutsuGokei) AS Zandaka" +
			  " FROM ( " + sql + ") AS T3 LEFT OUTER JOIN ( " + sql2 + ") AS T4 ON T3.Zandakabi = T4.Zandakabi; ";

			// クレジットを考慮した残高計算
			string sql4 = "SELECT T3.Zandakabi, IIF(T3.SyunyuGoukei IS NULL, 0, T3.SyunyuGoukei) - IIF(T4.SisyutsuGokei IS NULL, 0, T4.SisyutsuGokei) - IIF(T6.SisyutsuGokei IS NULL, 0, T6.SisyutsuGokei) AS Zandaka" +
                " FROM (( " + sql + ") AS T3 LEFT OUTER JOIN ( " + sql2 + ") AS T4 ON T3.Zandakabi = T4.Zandakabi) LEFT OUTER JOIN ( " + sqlCredit + ") AS T6 ON T3.Zandakabi = T6.Zandakabi; ";

			KakeiboDataSet dt = new KakeiboDataSet();

			try
			{
				// 指定月の開始日を取得
				DateTime zengetsuKaishibi = SelectStartDayInMonth(zandakabi, 0);

				ClsDbAccessIF.ClsOleDbParams sqlParams = new ClsDbAccessIF.ClsOleDbParams();
				sqlParams.Add(new ClsDbAccessIF.ClsOleDbParam("@Zandakabi", OleDbType.Date, zandakabi));
				sqlParams.Add(new ClsDbAccessIF.ClsOleDbParam("@KikanFrom", OleDbType.Date, zengetsuKaishibi));
				// The same three parameters serve sql3 and sql4, since the credit subquery reuses
				// @KikanFrom and @KikanTo for its payment-date range.
				sqlParams.Add(new ClsDbAccessIF.ClsOleDbParam("@KikanTo", OleDbType.Date, zandakabi.AddDays(1)));

				// 銀行口座の場合
				if( intShiharai == (int)KakeiboConst.shiharaiType.KOUGI )
				{
					// sql4 also subtracts the credit spendings whose SisyutsuShiharaiBi falls in
					// the range and whose card has CreditHikiotoshiBank equal to intBankID. Access
					// needs the parentheses around the first join to chain a second one. Example:
					// income 300000, direct bank spending 120000 and withdrawn credit 45000 give
					// 135000.
					dt = Select(dt.V_Zandaka.TableName, sql4, sqlParams);
				}
				else
				{
					dt = Select(dt.V_Zandaka.TableName, sql3, sqlParams);
				}

			}
			catch (KakeiboException ex)
			{
				throw ex;
			}
			catch (Exception ex)
			{
				// メッセージ作成
				clsKakeiboMsg msg = Program.kakeiboMessages.getMessage(
					KakeiboConst.messageID.DBACCESSERROR,
					KakeiboConst.classID.CLSDBACCESS,
					57, 2);
				// KakeiboException 例外の作成
				throw new KakeiboException(ex, msg);
			}

			return dt.V_Zandaka[0];
		}

		#endregion



		/// <summary>
		/// 指定月に対する予算実績を取得し返すメソッド
		/// </summary>
		public KakeiboDataSet.V_YosanJissekiDataTable SelectYosanJisseki(DateTime kaishibi)
		{
			// Returns one row per category with budget, actual and remainder for the period before
			// kaishibi and for the period starting at kaishibi, followed by a total row.
			KakeiboDataSet dt = new KakeiboDataSet();

			try
			{
				// 前月・翌月の開始日を取得
				DateTime zengetsuKaishibi = SelectStartDayInMonth(kaishibi, -1);
				// kaishibi itself serves as @TougetsuKaishibi, the current period's start, so it
				// must already be a period start. Together with the previous and next starts it
				// bounds a two-period window [previous, next).
				DateTime yokugetsuKaishibi = SelectStartDayInMonth(kaishibi, 1);

				// Conditional SUMs split each category's budget amounts between the previous and
				// the current period in one pass. The RIGHT JOIN to M_Himoku keeps every category
				// whose HimokuHimokukubunCode lies between SISYUTSU and SONOTA, with 0 where no
				// budget row exists.
				string sql = "SELECT T3.HimokuHimokukubunCode AS HimokukubunCode, T3.HimokuCode AS HimokuCode, T3.HimokuMei AS HimokuMei, IIF(T2.ZengetsuYosan IS NULL, 0, T2.ZengetsuYosan) AS ZengetsuYosan, IIF(T2.TougetsuYosan IS NULL, 0, T2.TougetsuYosan) AS TougetsuYosan "
							+ "FROM ( SELECT T1.YosanHimokuCode AS HimokuCode, SUM(IIF((T1.YosanNenGetsu >= @ZengetsuKaishibi) AND (T1.YosanNenGetsu < @TougetsuKaishibi), T1.YosanKingaku, 0)) AS ZengetsuYosan, SUM(IIF((T1.YosanNenGetsu >= @TougetsuKaishibi) AND (T1.YosanNenGetsu < @YokugetsuKaishibi), T1.YosanKingaku, 0)) AS TougetsuYosan "
							+ "FROM T_Yosan AS T1 "
							+ "WHERE (T1.YosanNenGetsu >= @ZengetsuKaishibi) AND (T1.YosanNenGetsu < @YokugetsuKaishibi) "
							+ "GROUP BY T1.YosanHimokuCode ) AS T2 "
							+ "RIGHT OUTER JOIN ( SELECT * FROM M_Himoku AS T4 WHERE (T4.HimokuHimokukubunCode >= "
							+ System.Convert.ToString((int)KakeiboConst.himokukubunType.SISYUTSU)
							+ ") AND (T4.HimokuHimokukubunCode <= "
							+ System.Convert.ToString((int)KakeiboConst.himokukubunType.SONOTA)
							+ ") ) AS T3 "
							+ "ON T2.HimokuCode = T3.HimokuCode ";

				// 予算と実績の取得
				string sql2 = "SELECT T5.HimokukubunCode AS HimokukubunCode, 0 AS SyoukeiFlg, T5.HimokuCode AS HimokuCode, T5.HimokuMei AS HimokuMei, T5.ZengetsuYosan AS ZengetsuYosan, IIF(T6.ZengetsuJisseki IS NULL, 0, T6.ZengetsuJisseki) AS ZengetsuJisseki, T5.ZengetsuYosan - IIF(T6.ZengetsuJisseki IS NULL, 0, T6.ZengetsuJisseki) AS ZengetsuZandaka," +
                                " T5.TougetsuYosan AS TougetsuYosan, IIF(T6.TougetsuJisseki IS NULL, 0, T6.TougetsuJisseki) AS TougetsuJisseki, T5.TougetsuYosan - IIF(T6.TougetsuJisseki IS NULL, 0, T6.TougetsuJisseki) AS TougetsuZandaka" +
                                " FROM ( " + sql + ") AS T5" +
                                " LEFT OUTER JOIN ( SELECT T10.HimokuCode AS HimokuCode, SUM(T10.ZengetsuJisseki) AS ZengetsuJisseki, SUM(T10.TougetsuJisseki) AS TougetsuJisseki " +
                                "FROM (" +
                                " SELECT T7.SisyutsuID AS SyosaiID, T7.SisyutsuHimokuCode AS HimokuCode, IIF((T7.SisyutsuBi >= @ZengetsuKaishibi) AND (T7.SisyutsuBi < @TougetsuKaishibi), T7.SisyutsuGokei, 0) AS ZengetsuJisseki, IIF((T7.SisyutsuBi >= @TougetsuKaishibi) AND (T7.SisyutsuBi < @YokugetsuKaishibi), T7.SisyutsuGokei, 0) AS TougetsuJisseki" +
                                " FROM T_Sisyutsu AS T7" +
                                " WHERE (T7.SisyutsuBi >= @ZengetsuKaishibi) AND (T7.SisyutsuBi < @YokugetsuKaishibi) AND (T7.SisyutsuSaveKubun = FALSE) AND (T7.SisyutsuSakujobi IS NULL)" +
                                " UNION ALL" +
                                " SELECT T8.SisyutsuSyosaiID AS SyosaiID, T8.SisyutsuSyosaiHimokuCode AS HimokuCode, IIF((T9.SisyutsuBi >= @ZengetsuKaishibi) AND (T9.SisyutsuBi < @TougetsuKaishibi), T8.SisyutsuSyosaiKakaku, 0) AS ZengetsuJisseki, IIF((T9.SisyutsuBi >= @TougetsuKaishibi) AND (T9.SisyutsuBi < @YokugetsuKaishibi), T8.SisyutsuSyosaiKakaku, 0) AS TougetsuJisseki" +
                                " FROM T_SisyutsuSyousai AS T8" +
                                " LEFT OUTER JOIN T_Sisyutsu AS T9 ON T8.SisyutsuID = T9.SisyutsuID" +
                                " WHERE (T9.SisyutsuBi >= @ZengetsuKaishibi) AND (T9.SisyutsuBi < @YokugetsuKaishibi) AND (T9.SisyutsuSaveKubun = TRUE) AND (T9.SisyutsuSakujobi IS NULL)" +
                                ") AS T10" +
                                " GROUP BY T10.HimokuCode ) AS T6" +
                                " ON T5.HimokuCode = T6.HimokuCode; ";

				ClsDbAccessIF.ClsOleDbParams sqlParams = new ClsDbAccessIF.ClsOleDbParams();
				sqlParams.Add(new ClsDbAccessIF.ClsOleDbParam("@ZengetsuKaishibi", OleDbType.Date, zengetsuKaishibi));
				sqlParams.Add(new ClsDbAccessIF.ClsOleDbParam("@TougetsuKaishibi", OleDbType.Date, kaishibi));
				sqlParams.Add(new ClsDbAccessIF.ClsOleDbParam("@YokugetsuKaishibi", OleDbType.Date, yokugetsuKaishibi));
				// sql2 sums actuals the same way. UNION ALL merges header totals of spendings
				// without detail with detail prices of spendings saved with detail, dated by their
				// header, and ALL keeps equal rows that UNION would merge. A remainder is budget
				// minus actual, so budget 30000 and actual 27500 give 2500, and overspending gives
				// a negative value.
				dt = Select(dt.V_YosanJisseki.TableName, sql2, sqlParams);

				// 合計行の作成
				KakeiboDataSet.V_YosanJissekiRow r = dt.V_YosanJisseki.NewV_YosanJissekiRow();
				// SyoukeiFlg 1 marks this as the total row, which UpdateYosan uses to avoid
				// storing it as a category budget.
				r.HimokukubunCode = (int)KakeiboConst.himokukubunType.SONOTA;
				r.SyoukeiFlg = 1;		//小計フラグ
				r.HimokuCode = 1000;
				r.HimokuMei = "合計";
				// Each category row's six amounts are added into the total row, including the
				// remainders, so the total remainder equals the total budget minus the total
				// actual.
				foreach( KakeiboDataSet.V_YosanJissekiRow vYosanJissekiRow in dt.V_YosanJisseki )
				{
					r.ZengetsuYosan += vYosanJissekiRow.ZengetsuYosan;
					r.ZengetsuJisseki += vYosanJissekiRow.ZengetsuJisseki;
					r.ZengetsuZandaka += vYosanJissekiRow.ZengetsuZandaka;

					r.TougetsuYosan += vYosanJissekiRow.TougetsuYosan;
					r.TougetsuJisseki += vYosanJissekiRow.TougetsuJisseki;
					r.TougetsuZandaka += vYosanJissekiRow.TougetsuZandaka;
				}
				// The row is added only after the loop, so the total never counts itself and ends
				// up as the last row of the table.
				dt.V_YosanJisseki.AddV_YosanJissekiRow(r);
			}
			catch (KakeiboException ex)
			{
				throw ex;
			}
			catch (Exception ex)
			{
				// メッセージ作成
				clsKakeiboMsg msg = Program.kakeiboMessages.getMessage(
					KakeiboConst.messageID.DBACCESSERROR,
					KakeiboConst.classID.CLSDBACCESS,
					58, 1);
				// KakeiboException 例外の作成
				throw new KakeiboException(ex, msg);
			}

			return dt.V_YosanJisseki;
		}



		/// <summary>
		/// ベースの予算を更新する
		/// </summary>
		public bool UpdateYosan(DateTime kaishibi, KakeiboDataSet.V_YosanJissekiDataTable dt)
		{
			// ret keeps the result of the last INSERT only. When no row qualifies it stays false,
			// even though the delete and commit have succeeded.
			bool ret = false;
			try
			{
				// 翌月の開始日を取得
				DateTime yokugetsuKaishibi = SelectStartDayInMonth(kaishibi, 1);
				// トランザクション開始
				BeginTransaction();

				// 目的の月のレコードを削除
				ClsDbAccessIF.ClsOleDbParams dp = new ClsDbAccessIF.ClsOleDbParams();
				dp.Add(new ClsDbAccessIF.ClsOleDbParam("@TougetsuKaishibi", OleDbType.Date, kaishibi));
				dp.Add(new ClsDbAccessIF.ClsOleDbParam("@YokugetsuKaishibi", OleDbType.Date, yokugetsuKaishibi));
				// The whole period is replaced: every budget row in [kaishibi, next start) is
				// deleted first, so a category that is left out or set to 0 loses its stored
				// budget instead of keeping an old one.
				Execute("DELETE FROM T_Yosan WHERE (YosanNenGetsu >= @TougetsuKaishibi) AND (YosanNenGetsu < @YokugetsuKaishibi); ", dp);

				foreach (KakeiboDataSet.V_YosanJissekiRow r in dt)
				{
                    // Only nonzero current-period budgets are stored, and SelectYosanJisseki reads
                    // a missing row as 0, so skipping zeros loses nothing. Rows whose SyoukeiFlg
                    // is not 0, such as the total row, are skipped.
                    if (r.TougetsuYosan != 0)
					{
                        if( r.SyoukeiFlg == 0)		// 小計行からは登録しない（合計行を登録しないようにしました）
						{
							ClsDbAccessIF.ClsOleDbParams pp = new ClsDbAccessIF.ClsOleDbParams();
							pp.Add(new ClsDbAccessIF.ClsOleDbParam("@YosanNenGetsu", OleDbType.Date, kaishibi));
							pp.Add(new ClsDbAccessIF.ClsOleDbParam("@YosanHimokuCode", OleDbType.Integer, r.HimokuCode));
							pp.Add(new ClsDbAccessIF.ClsOleDbParam("@YosanKingaku", OleDbType.Decimal, r.TougetsuYosan));
							// Each budget is stored under kaishibi, which lies inside the deleted
							// range, so the next read of this period sees exactly these rows.
							ret = Execute("INSERT INTO T_Yosan (YosanNenGetsu, YosanHimokuCode, YosanKingaku) VALUES (@YosanNenGetsu, @YosanHimokuCode, @YosanKingaku); ", pp);
						}
					}
				}

				// Commit makes the delete and all inserts take effect together, while any
				// exception below rolls all of them back.
				Commit();
			}
			catch (KakeiboException ex)
			{
				Rollback();
				throw ex;
			}
			catch (Exception ex)
			{
				Rollback();

				// メッセージ作成
				clsKakeiboMsg msg = Program.kakeiboMessages.getMessage(
					KakeiboConst.messageID.DBACCESSERROR,
					KakeiboConst.classID.CLSDBACCESS,
					59, 1);
				// KakeiboException 例外の作成
				throw new KakeiboException(ex, msg);
			}

			return ret;
		}


		/// <summary>
		/// 月別予算一覧取得
		/// SQL文を作り実行し、指定された開始日から12か月分の予算を取得し返すメソッド
		/// </summary>
		public KakeiboDataSet.V_KakeiboTsukibetsuYosanDataTable SelectKakeiboTsukibetsuYosan(IList<DateTime> kaishibi)
		{
			// Builds a per-category grid of twelve budget columns, where column N sums
			// YosanKingaku in [kaishibi[N-1], kaishibi[N]). The list therefore needs thirteen
			// boundaries, indices 0 to 12. A shorter list fails on index access, and that failure
			// is wrapped as a KakeiboException below.
			KakeiboDataSet dt = new KakeiboDataSet();

			try
			{
				//select str
				string sql = "SELECT T3.HimokuHimokukubunCode AS HimokukubunCode, T3.HimokuCode AS HimokuCode, T3.HimokuMei AS HimokuMei, IIF(T2.Month1Yosan IS NULL, 0, T2.Month1Yosan) AS Month1Yosan, IIF(T2.Month2Yosan IS NULL, 0, T2.Month2Yosan) AS Month2Yosan, IIF(T2.Month3Yosan IS NULL, 0, T2.Month3Yosan) AS Month3Yosan, IIF(T2.Month4Yosan IS NULL, 0, T2.Month4Yosan) AS Month4Yosan, IIF(T2.Month5Yosan IS NULL, 0, T2.Month5Yosan) AS Month5Yosan, IIF(T2.Month6Yosan IS NULL, 0, T2.Month6Yosan) AS Month6Yosan, IIF(T2.Month7Yosan IS NULL, 0, T2.Month7Yosan) AS Month7Yosan, IIF(T2.Month8Yosan IS NULL, 0, T2.Month8Yosan) AS Month8Yosan, IIF(T2.Month9Yosan IS NULL, 0, T2.Month9Yosan) AS Month9Yosan, IIF(T2.Month10Yosan IS NULL, 0, T2.Month10Yosan) AS Month10Yosan, IIF(T2.Month11Yosan IS NULL, 0, T2.Month11Yosan) AS Month11Yosan, IIF(T2.Month12Yosan IS NULL, 0, T2.Month12Yosan) AS Month12Yosan" +
				" FROM ( SELECT T1.YosanHimokuCode AS HimokuCode, SUM(IIF((T1.YosanNenGetsu >= @KaishiBi0) AND (T1.YosanNenGetsu < @KaishiBi1), T1.YosanKingaku, 0)) AS Month1Yosan, SUM(IIF((T1.YosanNenGetsu >= @KaishiBi1) AND (T1.YosanNenGetsu < @KaishiBi2), T1.YosanKingaku, 0)) AS Month2Yosan, SUM(IIF((T1.YosanNenGetsu >= @KaishiBi2) AND (T1.YosanNenGetsu < @KaishiBi3), T1.YosanKingaku, 0)) AS Month3Yosan, SUM(IIF((T1.YosanNenGetsu >= @KaishiBi3) AND (T1.YosanNenGetsu < @KaishiBi4), T1.YosanKingaku, 0)) AS Month4Yosan, SUM(IIF((T1.YosanNenGetsu >= @KaishiBi4) AND (T1.YosanNenGetsu < @KaishiBi5), T1.YosanKingaku, 0)) AS Month5Yosan, SUM(IIF((T1.YosanNenGetsu >= @KaishiBi5) AND (T1.YosanNenGetsu < @KaishiBi6), T1.YosanKingaku, 0)) AS Month6Yosan, SUM(IIF((T1.YosanNenGetsu >= @KaishiBi6) AND (T1.YosanNenGetsu < @KaishiBi7), T1.YosanKingaku, 0)) AS Month7Yosan, SUM(IIF((T1.YosanNenGetsu >= @KaishiBi7) AND (T1.YosanNenGetsu < @KaishiBi8), T1.YosanKingaku, 0)) AS Month8Yosan, SUM(IIF((T1.YosanNenGetsu >= @KaishiBi8) AND (T1.YosanNenGetsu < @KaishiBi9), T1.YosanKingaku, 0)) AS Month9Yosan, SUM(IIF((T1.YosanNenGetsu >= @KaishiBi9) AND (T1.YosanNenGetsu < @KaishiBi10), T1.YosanKingaku, 0)) AS Month10Yosan, SUM(IIF((T1.YosanNenGetsu >= @KaishiBi10) AND (T1.YosanNenGetsu < @KaishiBi11), T1.YosanKingaku, 0)) AS Month11Yosan, SUM(IIF((T1.YosanNenGetsu >= @KaishiBi11) AND (T1.YosanNenGetsu < @KaishiBi12), T1.YosanKingaku, 0)) AS Month12Yosan" +
				" FROM T_Yosan AS T1 WHERE (T1.YosanNenGetsu >= " +
				 String.Format("{0:#yyyy-MM-dd#}", kaishibi[0]) +
				") AND (T1.YosanNenGetsu < " +
				 String.Format("{0:#yyyy-MM-dd#}", kaishibi[12]) +
				") GROUP BY T1.YosanHimokuCode ) AS T2 RIGHT OUTER JOIN ( SELECT * FROM M_Himoku AS T4 WHERE (T4.HimokuHimokukubunCode >= " +
				 System.Convert.ToString((int)KakeiboConst.himokukubunType.SISYUTSU) +
				") AND (T4.HimokuHimokukubunCode <= " + System.Convert.ToString((int)KakeiboConst.himokukubunType.SONOTA) +
				") ) AS T3 ON T2.HimokuCode = T3.HimokuCode ";

				//set DB params
				ClsDbAccessIF.ClsOleDbParams sqlParams = new ClsDbAccessIF.ClsOleDbParams();
				// The outer WHERE embeds kaishibi[0] and kaishibi[12] as Access #yyyy-MM-dd# date
				// literals, which carry no time of day. The twelve column bounds come from
				// @KaishiBi0 to @KaishiBi12, added here in that order.
				for (int i = 0; i <= 12; i++)
				{
					sqlParams.Add(new ClsDbAccessIF.ClsOleDbParam("@KaishiBi" + System.Convert.ToString(i), OleDbType.Date, kaishibi[i]));
				}

				dt = Select(dt.V_KakeiboTsukibetsuYosan.TableName, sql, sqlParams);
			}
			catch (KakeiboException ex)
			{
				throw ex;
			}
			catch (Exception ex)
			{
				// メッセージ作成
				clsKakeiboMsg msg = Program.kakeiboMessages.getMessage(
					KakeiboConst.messageID.DBACCESSERROR,
					KakeiboConst.classID.CLSDBACCESS,
					58, 1);
				// KakeiboException 例外の作成
				throw new KakeiboException(ex, msg);
			}

			return dt.V_KakeiboTsukibetsuYosan;
		}

		/// <summary>
		/// 指定月からの1年間の月別予算を取得し返すメソッド
		/// </summary>
		/// <param name="kaishibi"></param>
		/// <returns></returns>
		public KakeiboDataSet SelectYosanTsukibetsu(DateTime kaishibi)
		{
			KakeiboDataSet dt = new KakeiboDataSet();

			try
			{
				// 1年間の開始日を格納する配列を用意
				IList<DateTime> dtWareiSyukei = new List<DateTime>();
                // The end day from the basic settings is passed to the three-argument
                // SelectStartDayInMonth, unlike the two-argument calls in the other methods here.
                int EndDay = SelectKihonSettei().KihonSetteiEndDay;
				for (int i = 0; i <= 12; i++)
				{
                    // Offsets 0 through 12 give the thirteen boundaries that
                    // SelectKakeiboTsukibetsuYosan indexes.
                    dtWareiSyukei.Add(this.SelectStartDayInMonth(kaishibi, EndDay, i));
				}

				KakeiboDataSet.V_KakeiboTsukibetsuYosanDataTable tmpDt = this.SelectKakeiboTsukibetsuYosan(dtWareiSyukei);

				// dtの形に流し込む
				foreach (KakeiboDataSet.V_KakeiboTsukibetsuYosanRow r in tmpDt)
				{
					// ImportRow copies each row into the matching table of the new dataset. The
					// caller gets a whole KakeiboDataSet in which only V_KakeiboTsukibetsuYosan is
					// filled.
					dt.V_KakeiboTsukibetsuYosan.ImportRow(r);
				}
			}
			catch (KakeiboException ex)
			{
				throw ex;
			}
			catch (Exception ex)
			{
				// メッセージ作成
				clsKakeiboMsg msg = Program.kakeiboMessages.getMessage(
					KakeiboConst.messageID.DBACCESSERROR,
					KakeiboConst.classID.CLSDBACCESS,
					83, 1);
				// KakeiboException 例外の作成
				throw new KakeiboException(ex, msg);
			}

			return dt;
		}

        /// <summary>
        /// 最新のアップロード履歴レコードを取得する
        /// </summary>
        /// <returns></returns>
        public KakeiboDataSet.T_KakeiUploadRow SelectKakeiUploadInRecent()
        {
            try
            {
                // Delegates to the int overload with 1. This method has no general catch, so
                // exceptions other than KakeiboException reach the caller unwrapped.
                return this.SelectKakeiUploadInRecent( 1 );
            }
            catch( KakeiboException ex )
            {
                throw ex;
            }
        }
	}
}
