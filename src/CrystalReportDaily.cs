using CrystalDecisions.CrystalReports.Engine;

namespace jp.co.alritor.ocr.ykakeibo
{
    /// <summary>
    /// 家計簿日別（１週間）の帳票クラス
    /// </summary>
    /// <remarks>
    /// The report design (.rpt) is not in the checkout. CtlDailyExpense hands it a copy of the week's
    /// data set (V_KakeiboHibetsuUchiwake holds the category lines and their sub-items) and the
    /// parameters paramTitle, paramDay1 to paramDay7 and paramShiharai.
    /// </remarks>
    public class CrystalReportDaily : ReportClass
    {
        public CrystalReportDaily()
        {
        }
    }
}
