using System.Data;
using jp.co.alritor.ocr.ykakeibo;
using Xunit;

namespace Kakeibo.Tests
{
    public class KakeiboDataSetTests
    {
        [Fact]
        public void CopyKeepsTypedTablesAndFindByLooksUpTheKey()
        {
            KakeiboDataSet ds = new KakeiboDataSet();
            KakeiboDataSet.T_SisyutsuRow row = ds.T_Sisyutsu.NewT_SisyutsuRow();
            row.SisyutsuTenpoMei = "スーパー";
            ds.T_Sisyutsu.AddT_SisyutsuRow(row);
            int id = row.SisyutsuZanteiID;

            KakeiboDataSet copy = (KakeiboDataSet)ds.Copy();

            Assert.Equal("スーパー", copy.T_Sisyutsu.FindBySisyutsuZanteiID(id).SisyutsuTenpoMei);
        }

        [Fact]
        public void ADuplicateShopTelephoneNumberIsRefused()
        {
            KakeiboDataSet ds = new KakeiboDataSet();
            ds.M_Tenpo.AddM_TenpoRow("0312345678", "店A", "", "", 1, "", "", "", "");
            Assert.Throws<ConstraintException>(() => ds.M_Tenpo.AddM_TenpoRow("0312345678", "店B", "", "", 1, "", "", "", ""));
        }
    }
}
