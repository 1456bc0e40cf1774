/*
 * Checks the program's typed data sets. A copy keeps its typed tables and key lookup. The shop
 * table refuses a second row with the same first value. Receipt detail rows are reached through
 * their receipt's relation, and DataSetController.RemoveSelectRows removes those a filter matches.
 */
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
            // The key is read only after the row is added, and the copy is then searched by that
            // value.
            int id = row.SisyutsuZanteiID;

            KakeiboDataSet copy = (KakeiboDataSet)ds.Copy();

            Assert.Equal("スーパー", copy.T_Sisyutsu.FindBySisyutsuZanteiID(id).SisyutsuTenpoMei);
        }

        [Fact]
        public void ADuplicateShopTelephoneNumberIsRefused()
        {
            KakeiboDataSet ds = new KakeiboDataSet();
            ds.M_Tenpo.AddM_TenpoRow("0312345678", "店A", "", "", 1, "", "", "", "");
            // Both calls pass the same first argument, so the second add must end in
            // ConstraintException.
            Assert.Throws<ConstraintException>(() => ds.M_Tenpo.AddM_TenpoRow("0312345678", "店B", "", "", 1, "", "", "", ""));
        }

        [Fact]
        public void ReceiptDetailsComeBackThroughTheRelationAndAFilterRemovesJustTheMatchingOne()
        {
            HousekeepingBookDataSet ds = new HousekeepingBookDataSet();
            DataTable receipts = ds.Tables["Receipt"];
            DataTable details = ds.Tables["ReceiptDetail"];
            HousekeepingBookDataSet.ReceiptRow receipt = (HousekeepingBookDataSet.ReceiptRow)receipts.NewRow();
            receipt[receipts.Columns["ReceiptId"]] = 7;
            receipts.Rows.Add(receipt);
            foreach (string name in new[] { "牛乳", "パン" })
            {
                HousekeepingBookDataSet.ReceiptDetailRow detail = (HousekeepingBookDataSet.ReceiptDetailRow)details.NewRow();
                detail.ReceiptId = 7;
                // Ids follow the row count: the first detail gets 0 + 1 = 1, the second 1 + 1 = 2.
                detail.ReceiptDetailId = details.Rows.Count + 1;
                detail.Name = name;
                details.Rows.Add(detail);
            }

            Assert.Equal(new[] { "牛乳", "パン" }, System.Array.ConvertAll(receipt.GetReceiptDetailRows(), d => d.Name));

            // The filter matches only the first detail, 牛乳, so the relation should then return
            // just パン.
            Assert.Equal(0, DataSetController.RemoveSelectRows(details, "ReceiptDetailId = 1"));
            HousekeepingBookDataSet.ReceiptDetailRow[] left = receipt.GetReceiptDetailRows();
            Assert.Equal("パン", Assert.Single(left).Name);
        }
    }
}
