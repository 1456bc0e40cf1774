using CrystalDecisions.CrystalReports.Engine;

namespace jp.co.alritor.ocr.ykakeibo
{
    /// <summary>
    /// 家計簿明細（１ヶ月）の帳票クラス
    /// </summary>
    /// <remarks>
    /// The report design (.rpt) is not in the checkout. CtlDetailExpense hands it the month's data set
    /// (table V_KakeiboMeisai) and the parameter param1 (the month label).
    /// </remarks>
    public class CrystalReportDetail : ReportClass
    {
        public CrystalReportDetail()
        {
        }
    }
}
