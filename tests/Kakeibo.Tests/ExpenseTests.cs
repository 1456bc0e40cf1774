/*
 * Drives the expense page end to end through a real MainWindow inside TestApp.Run. Each test seeds
 * the book through ClsDbAccess, opens the page, and calls the page's private handlers by name
 * through TestApp. It then reads both the book and the page's controls back. Every dialog goes to
 * w.Dialogs.Answer as a form and a text; Seen records what was shown (form type names and message
 * texts) and Errors what escaped a handler. The reader tests point environment variables at
 * folders filled by Device and Receipt, and WaitForShop pumps until the read entry shows its shop.
 */
using System;
using System.IO;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using jp.co.alritor.ocr.ykakeibo;
using Xunit;

namespace Kakeibo.Tests
{
    /// <summary>The expense page (支出入力, page 0): its jobs driven through its own handlers, read back from the book.</summary>
    public class ExpenseTests
    {
        [Fact]
        public void ListsTheWeeksExpensesAndShowsTheChosenOnesItemsAndReceipt()
        {
            // The counts asserted below rely on the window's book holding no expense for this week
            // apart from what the test adds.
            TestApp.Run(() =>
            {
                using (MainWindow w = new MainWindow())
                {
                    ClsDbAccess db = w.Form.kakeiboDb;
                    AddExpense(db, 2, DateTime.Today.AddDays(-10), "先月の店", 0, "古いもの", 100);   // entered before the week
                    // Kubun 1 gives the expense a receipt image name. Its total is 500 + 300 =
                    // 800.
                    int receipt = AddExpense(db, 1, DateTime.Today.AddDays(-1), "スーパー", 0, "りんご", 500, "パン", 300);
                    AddExpense(db, 2, DateTime.Today, "本屋", 0, "本", 1200);
                    // The image is saved under the ID AddExpense returned, so the page finds it in
                    // receiptImg when this expense is chosen.
                    new System.Drawing.Bitmap(40, 80).Save(Path.Combine(w.BookFolder, "receiptImg", "r" + receipt + ".tif"),
                        System.Drawing.Imaging.ImageFormat.Tiff);
                    CtlExpenditure page = Open(w);
                    C1FlexGrid list = Ctl<C1FlexGrid>(page, "fgGoukei");
                    C1FlexGrid lines = Ctl<C1FlexGrid>(page, "fgMeisai");
                    // A header row plus this week's two expenses; the one ten days old is left
                    // out.
                    Assert.Equal(3, list.Rows.Count);
                    // The page starts on the newest expense, which sits below スーパー in the list.
                    Assert.Equal("本屋", Ctl<ComboBox>(page, "cmbTenpo").Text);

                    // Row 1 is the first data row, the スーパー expense; pumping lets the row change
                    // refill the entry before it is read.
                    list.Row = 1;
                    TestApp.Pump();
                    Assert.Equal("スーパー", Ctl<ComboBox>(page, "cmbTenpo").Text);
                    // 800 is the stored sum of りんご 500 and パン 300; the grid holds the price as an
                    // int, so it is compared with 300, not "300".
                    Assert.Equal("800", Ctl<TextBox>(page, "txtGoukei").Text);
                    Assert.Equal("パン", lines.GetData(2, "hinmei"));
                    Assert.Equal(300, lines.GetData(2, "kakaku"));
                    Assert.Equal("800", Ctl<Label>(page, "lbTotal").Text);
                    // Choosing a row with a receipt loads its image, and browsing must raise no
                    // dialog at all.
                    Assert.NotNull(Ctl<jp.co.alritor.control.MdImgPanel.CtlMdImagePanel>(page, "picReceiptImage").Image);
                    Assert.True(w.Dialogs.Seen.Count == 0 && w.Dialogs.Errors.Count == 0, w.Dialogs.All);
                }
            });
        }

        [Fact]
        public void ManualEntryIsSavedWithItsLinesAndMovesTheBank()
        {
            TestApp.Run(() =>
            {
                using (MainWindow w = new MainWindow())
                {
                    ClsDbAccess db = w.Form.kakeiboDb;
                    // AddBank hands back the bank's ID, which the saved row must carry.
                    int bank = AddBank(db, "みどり銀行", 10000);
                    CtlExpenditure page = Open(w);
                    // FrmItem is answered with total 1,500, the sum the three lines will reach, so
                    // the save later asks nothing.
                    w.Dialogs.Answer = (f, t) => FillItem(f, "八百屋", "食費", "1,500");
                    Click(page, "btnManual_Click");
                    Ctl<TextBox>(page, "txtTenpoTel").Text = "03-1111-2222";
                    Ctl<ComboBox>(page, "cmbUtiwake").Text = "食料品";
                    Ctl<ComboBox>(page, "cmbShiharai").SelectedItem = "みどり銀行";
                    C1FlexGrid g = Ctl<C1FlexGrid>(page, "fgMeisai");
                    TypeCell(g, 1, "hinmei", "りんご");
                    TypeCell(g, 1, "kakaku", "300");
                    // Two tab-separated rows on the clipboard; Ctrl+V through OnCTRDEL, with row 2
                    // selected, pastes them below りんご.
                    Clipboard.SetText("みかん\t200\r\nぶどう\t1000\r\n");
                    g.Select(2, g.Cols["hinmei"].Index);
                    TestApp.Call(page, "OnCTRDEL", g, new PreviewKeyDownEventArgs(Keys.Control | Keys.V));
                    // 300 + 200 + 1000 = 1,500, shown with a thousands separator.
                    Assert.Equal("1,500", Ctl<Label>(page, "lbTotal").Text);
                    Click(page, "btnSave_Click");

                    // The one dialog seen is FrmItem itself; the save raised no question.
                    Assert.True(w.Dialogs.Seen.Count == 1 && w.Dialogs.Errors.Count == 0, w.Dialogs.All);
                    KakeiboDataSet ds = db.SelectSisyutsuThisWeek();
                    KakeiboDataSet.T_SisyutsuRow row = ds.T_Sisyutsu[0];
                    // Expected: one expense of 1500, category 101 (what 食費 is saved as), payment
                    // kind 2 for a bank, that bank's ID, and three detail lines.
                    Assert.Equal(new object[] { 1, "八百屋", 1500m, 101, 2, bank, 3 }, new object[] { ds.T_Sisyutsu.Count, row.SisyutsuTenpoMei,
                        row.SisyutsuGokei, row.SisyutsuHimokuCode, row.SisyutsuShiharaiKubun, row.SisyutsuBankID, ds.T_SisyutsuSyousai.Count });
                    // A manual entry has neither a receipt image nor a CSV.
                    Assert.True(row.IsSisyutsuReceiptIMGFileMeiNull() && row.IsSisyutsuReceiptCSVFileMeiNull());   // no receipt files
                    // 10000 − 1500 = 8500: the save takes the total from the chosen bank.
                    Assert.Equal(8500m, db.SelectBank(bank).BankAmount);
                    // ぶどう came in only through the paste, so pasted lines are learned too.
                    Assert.Equal(101, db.SelectHinmeiByHinmei("ぶどう").HinmeiHimokuCode);          // learned item name
                    Assert.Equal("八百屋", db.SelectTenpoByTel("03-1111-2222").TenpoMei);            // learned shop
                    Assert.Equal(3, db.SelectHimoku().FindByHimokuCode(101).HimokuCount);           // category count
                }
            });
        }

        [Fact]
        public void EditMovesTheMoneyDeleteRefundsItAndCancelLeavesTheBook()
        {
            TestApp.Run(() =>
            {
                using (MainWindow w = new MainWindow())
                {
                    ClsDbAccess db = w.Form.kakeiboDb;
                    int bank = AddBank(db, "みどり銀行", 10000);
                    int emoney = AddEMoney(db, "でんしマネー", 5000);
                    // The expense is stored straight through UpdateSisyutsu, which leaves the bank
                    // at 10000, as the later 10300 shows.
                    int id = AddExpense(db, 2, DateTime.Today, "八百屋", bank, "りんご", 300);
                    CtlExpenditure page = Open(w);
                    C1FlexGrid lines = Ctl<C1FlexGrid>(page, "fgMeisai");

                    // Edit then cancel must restore both the book and the page, and leave
                    // m_bStatus false, as it is when no entry is open.
                    Click(page, "btnEdit_Click");
                    Ctl<ComboBox>(page, "cmbTenpo").Text = "魚屋";
                    Click(page, "btnCancel_Click");
                    Assert.Equal("八百屋", db.SelectSisyutsu(id).T_Sisyutsu[0].SisyutsuTenpoMei);
                    Assert.Equal("八百屋", Ctl<ComboBox>(page, "cmbTenpo").Text);
                    Assert.False((bool)TestApp.Field(page, "m_bStatus"));

                    Click(page, "btnEdit_Click");
                    // Price and total both become 500, so the total check finds no difference and
                    // the save goes ahead without FrmGoukeiKakunin.
                    TypeCell(lines, 1, "kakaku", "500");
                    Ctl<TextBox>(page, "txtGoukei").Text = "500";
                    Ctl<ComboBox>(page, "cmbShiharai").SelectedItem = "でんしマネー";
                    Click(page, "btnSave_Click");
                    KakeiboDataSet ds = db.SelectSisyutsu(id);
                    // Expected: total 500, payment kind 4 for the e-money, its ID, and the one
                    // line now priced 500.
                    Assert.Equal(new object[] { 500m, 4, emoney, 1, 500m }, new object[] { ds.T_Sisyutsu[0].SisyutsuGokei,
                        ds.T_Sisyutsu[0].SisyutsuShiharaiKubun, ds.T_Sisyutsu[0].SisyutsuEMoneyID, ds.T_SisyutsuSyousai.Count, ds.T_SisyutsuSyousai[0].SisyutsuSyosaiKakaku });
                    Assert.Equal(10300m, db.SelectBank(bank).BankAmount);                            // the old payment given back
                    Assert.Equal(4500m, db.SelectElectronicMoney(emoney).ElectronicMoneyAmount);     // the new one taken

                    // Deleting the only expense refunds the e-money (4500 + 500 = 5000) and leaves
                    // the list with just its header row.
                    Click(page, "btnDelete_Click");
                    Assert.Equal(5000m, db.SelectElectronicMoney(emoney).ElectronicMoneyAmount);
                    Assert.Equal(0, db.SelectSisyutsuThisWeek().T_Sisyutsu.Count);
                    Assert.Equal(1, Ctl<C1FlexGrid>(page, "fgGoukei").Rows.Count);
                    Quiet(w);
                    // Seen holds exactly the cancel and delete confirmations, so the edit's save
                    // asked nothing.
                    Assert.Equal(new[] { "入力された支出データを無効にします。よろしいですか。", "選択中の支出データを削除します。よろしいですか？" },
                        w.Dialogs.Seen.ToArray());
                }
            });
        }

        [Fact]
        public void ManualEntryDialogGivesTheEntryItsDateShopCategoryAndTotal()
        {
            TestApp.Run(() =>
            {
                using (MainWindow w = new MainWindow())
                {
                    // A known shop, so the dialog's shop list can be checked for it.
                    AddShop(w.Form.kakeiboDb, "03-1111-2222", "八百屋");
                    CtlExpenditure page = Open(w);
                    DateTime day = DateTime.Today.AddDays(-3);
                    bool okAtFirst = true, okAfterDay = false, shopListed = false, totalCleared = false;
                    // Cancelling FrmItem must start no entry.
                    w.Dialogs.Answer = (f, t) => DialogResult.Cancel;
                    Click(page, "btnManual_Click");
                    Assert.False((bool)TestApp.Field(page, "m_bStatus"));

                    // This answer probes FrmItem before filling it: OK starts disabled and is
                    // enabled once a day is clicked in its calendar.
                    w.Dialogs.Answer = (f, t) =>
                    {
                        FrmItem item = (FrmItem)f;
                        ImageButton ok = (ImageButton)TestApp.Field(item, "ibuttonOK");
                        okAtFirst = ok.Enabled;
                        // The clicked day is passed to the calendar's click handler as a
                        // yyyy-MM-dd string.
                        TestApp.Call(item, "monthCalendar1_DayClick", TestApp.Field(item, "monthCalendar1"),
                            new Pabo.Calendar.DayClickEventArgs(day.ToString("yyyy-MM-dd"), MouseButtons.Left));
                        okAfterDay = ok.Enabled;
                        shopListed = item.cmbTempo.Items.Contains("八百屋");
                        item.txtGoukei.Text = "5-1";   // a digit typed before the minus
                        // Leaving the total field with 5-1 in it clears the field.
                        TestApp.Call(item, "GoukeiLeave", item, EventArgs.Empty);
                        totalCleared = item.txtGoukei.Text == "";
                        return FillItem(f, "八百屋", "被服費", "2,000");
                    };
                    Click(page, "btnManual_Click");
                    Assert.True(!okAtFirst && okAfterDay && shopListed && totalCleared);
                    // The day, shop, category and total chosen in FrmItem reach the page, and the
                    // entry is open (m_bStatus true).
                    Assert.Equal(new object[] { day, "八百屋", "被服費", "2,000", true }, new object[] { Ctl<DateTimePicker>(page, "dtExpend").Value.Date,
                        Ctl<ComboBox>(page, "cmbTenpo").Text, Ctl<ComboBox>(page, "cmbHimoku").Text, Ctl<TextBox>(page, "txtGoukei").Text, TestApp.Field(page, "m_bStatus") });
                    Ctl<TextBox>(page, "txtGoukei").Text = "-";   // a lone minus left in the entry's total
                    // The page's own GoukeiLeave also clears a total that is only a minus sign.
                    Click(page, "GoukeiLeave");
                    Assert.Equal("", Ctl<TextBox>(page, "txtGoukei").Text);
                    Quiet(w);
                }
            });
        }

        [Fact]
        public void ReadsAReceiptFromAnImageFileThroughTheReader()
        {
            TestApp.Run(() =>
            {
                // A folder for this test alone, emptied by Device, so no earlier receipts can be
                // read.
                string scanner = Path.Combine(TestApp.WorkDir, "scanner1");
                Device("KAKEIBO_SCANNER_DIR", scanner);
                // KAKEIBO_OCR_INPUT_FILE names the image that the File menu's read opens; Receipt
                // writes its text beside it, totalling 500 + 300 = 800.
                Environment.SetEnvironmentVariable("KAKEIBO_OCR_INPUT_FILE", Receipt(scanner, 1, "八百屋", "りんご,1,500", "パン,1,300"));
                using (MainWindow w = new MainWindow())
                {
                    CtlExpenditure page = Open(w);
                    TestApp.Call(w.Form, "ToolStripMenuOpen_Click", w.Form, EventArgs.Empty);   // File › 画像ファイル読み込み
                    // The shop joins 社名 and 店舗名 (八百屋 and 1), because Receipt's phone number
                    // matches no shop.
                    WaitForShop(page, "八百屋1");
                    Assert.Equal("800", Ctl<TextBox>(page, "txtGoukei").Text);
                    Assert.Equal("パン", Ctl<C1FlexGrid>(page, "fgMeisai").GetData(2, "hinmei"));
                    Assert.NotNull(Ctl<jp.co.alritor.control.MdImgPanel.CtlMdImagePanel>(page, "picReceiptImage").Image);
                    Click(page, "btnSave_Click");

                    KakeiboDataSet ds = w.Form.kakeiboDb.SelectSisyutsuThisWeek();
                    // Kubun 1 marks the expense as read from a receipt, with its two lines and
                    // total 800.
                    Assert.Equal(new object[] { (byte)1, 800m, 2 }, new object[] { ds.T_Sisyutsu[0].SisyutsuKubun, ds.T_Sisyutsu[0].SisyutsuGokei, ds.T_SisyutsuSyousai.Count });
                    // The save puts the image into receiptImg under the name stored on the row.
                    Assert.True(File.Exists(Path.Combine(w.BookFolder, "receiptImg", ds.T_Sisyutsu[0].SisyutsuReceiptIMGFileMei)));
                    Assert.True(w.Dialogs.Seen.Count == 0 && w.Dialogs.Errors.Count == 0, w.Dialogs.All);
                }
                // The variables are cleared so that later tests in the process do not read these
                // folders.
                Environment.SetEnvironmentVariable("KAKEIBO_OCR_INPUT_FILE", null);
                Environment.SetEnvironmentVariable("KAKEIBO_SCANNER_DIR", null);
            });
        }

        [Fact]
        public void ReadsTheScannerIntoThePoolAndAddTakesTheNextReceipt()
        {
            TestApp.Run(() =>
            {
                string scanner = Path.Combine(TestApp.WorkDir, "scanner3");
                Device("KAKEIBO_SCANNER_DIR", scanner);
                // Three receipts with totals of 100, 200 and 300.
                for (int n = 1; n <= 3; n++)
                {
                    Receipt(scanner, n, "スーパー", "牛乳,1," + (100 * n));
                }
                using (MainWindow w = new MainWindow())
                {
                    CtlExpenditure page = Open(w);
                    Label count = Ctl<Label>(page, "labelReceiptNum");
                    // Reading takes all three receipts and shows the first; labelReceiptNum counts
                    // the one shown plus those still waiting.
                    TestApp.Call(w.Form, "ToolStripMenuRead_Click", w.Form, EventArgs.Empty);   // 読込
                    WaitForShop(page, "スーパー1");
                    Assert.Equal("3", count.Text);
                    // 追加 saves the shown receipt, the 100 entry, and brings up the next one, so
                    // the count drops to 2.
                    TestApp.Call(page, "btnReceiptAdd_Click", page, EventArgs.Empty);            // 追加
                    WaitForShop(page, "スーパー2");
                    Assert.Equal("2", count.Text);
                    // Saving the second entry leaves one receipt, so the book holds 100 and 200
                    // and the count reads 1.
                    Click(page, "btnSave_Click");

                    KakeiboDataSet ds = w.Form.kakeiboDb.SelectSisyutsuThisWeek();
                    Assert.Equal(new[] { 100m, 200m }, new[] { ds.T_Sisyutsu[0].SisyutsuGokei, ds.T_Sisyutsu[1].SisyutsuGokei });
                    Assert.Equal("1", count.Text);
                    Assert.True(w.Dialogs.Seen.Count == 0 && w.Dialogs.Errors.Count == 0, w.Dialogs.All);
                }
                Environment.SetEnvironmentVariable("KAKEIBO_SCANNER_DIR", null);
            });
        }

        [Fact]
        public void ReadsCameraImagesAndWhatTheScanSnapImportSignals()
        {
            TestApp.Run(() =>
            {
                string camera = Path.Combine(TestApp.WorkDir, "camera");
                string scanner = Path.Combine(TestApp.WorkDir, "scansnap");
                Device("KAKEIBO_CAMERA_DIR", camera);
                Device("KAKEIBO_SCANNER_DIR", scanner);
                // The camera folder holds one receipt; the scanner receipt is kept aside and
                // staged later.
                Receipt(camera, 1, "カメラ屋", "電池,1,400");
                string scanned = Receipt(scanner, 2, "スキャン屋", "封筒,1,150");
                using (MainWindow w = new MainWindow())
                {
                    CtlExpenditure page = Open(w);
                    TestApp.Call(w.Form, "ToolStripMenuCamera_Click", w.Form, EventArgs.Empty);  // デジカメ画像読み込み
                    WaitForShop(page, "カメラ屋1");
                    Click(page, "btnSave_Click");

                    // the import start (Program.Main) stages the scanned image as YkakeiboRead and signals the window
                    File.Copy(scanned, Path.Combine(w.BookFolder, "receiptImgPool", "YkakeiboRead.png"));
                    // created false proves the window already made this named semaphore, and one
                    // Release is the signal it reacts to.
                    bool created;
                    using (System.Threading.Semaphore signal = new System.Threading.Semaphore(0, 1, "SystemSemaphorePFU", out created))
                    {
                        Assert.False(created);
                        signal.Release();
                    }
                    // The staged YkakeiboRead.png is read as スキャン屋2, and after the save it is gone
                    // from receiptImgPool.
                    WaitForShop(page, "スキャン屋2");
                    Click(page, "btnSave_Click");

                    KakeiboDataSet ds = w.Form.kakeiboDb.SelectSisyutsuThisWeek();
                    Assert.Equal(new[] { 400m, 150m }, new[] { ds.T_Sisyutsu[0].SisyutsuGokei, ds.T_Sisyutsu[1].SisyutsuGokei });
                    Assert.False(File.Exists(Path.Combine(w.BookFolder, "receiptImgPool", "YkakeiboRead.png")));
                    Assert.True(w.Dialogs.Seen.Count == 0 && w.Dialogs.Errors.Count == 0, w.Dialogs.All);
                }
                Environment.SetEnvironmentVariable("KAKEIBO_CAMERA_DIR", null);
                Environment.SetEnvironmentVariable("KAKEIBO_SCANNER_DIR", null);
            });
        }

        [Fact]
        public void LeavingOrClosingWithAnUnsavedEntryAsksAsTheCodeAsks()
        {
            TestApp.Run(() =>
            {
                using (MainWindow w = new MainWindow())
                {
                    ClsDbAccess db = w.Form.kakeiboDb;
                    CtlExpenditure page = Open(w);
                    // An open manual entry with one 500 line that matches its total, left unsaved.
                    w.Dialogs.Answer = (f, t) => FillItem(f, "八百屋", "食費", "500");
                    Click(page, "btnManual_Click");
                    TypeCell(Ctl<C1FlexGrid>(page, "fgMeisai"), 1, "hinmei", "りんご");
                    TypeCell(Ctl<C1FlexGrid>(page, "fgMeisai"), 1, "kakaku", "500");

                    // No to the exit question keeps the window open with the entry intact.
                    w.Dialogs.Answer = (f, t) => DialogResult.No;
                    ((Form)w.Form).Close();
                    TestApp.Pump();
                    Assert.True(w.Form.Visible);
                    Assert.Contains("終了します。よろしいですか？", w.Dialogs.Seen);

                    // Cancel on the unsaved-data prompt keeps the same page and saves nothing.
                    w.Dialogs.Answer = (f, t) => DialogResult.Cancel;
                    w.ShowPage(CtlConst.PAGE_HOME);
                    Assert.Same(page, w.Page);
                    Assert.Equal(0, db.SelectSisyutsuThisWeek().T_Sisyutsu.Count);

                    // Yes saves the entry (total 500) and then moves to the home page.
                    w.Dialogs.Answer = (f, t) => DialogResult.Yes;
                    w.ShowPage(CtlConst.PAGE_HOME);
                    Assert.IsType<CtlHome>(w.Page);
                    Assert.Equal(500m, db.SelectSisyutsuThisWeek().T_Sisyutsu[0].SisyutsuGokei);

                    page = Open(w);
                    // A fresh entry with total 0; FrmItem is filled and every other prompt gets
                    // No, which leaves the page without saving.
                    w.Dialogs.Answer = (f, t) => f is FrmItem ? FillItem(f, "魚屋", "食費", "0") : DialogResult.No;
                    Click(page, "btnManual_Click");
                    w.ShowPage(CtlConst.PAGE_HOME);
                    Assert.IsType<CtlHome>(w.Page);
                    Assert.Equal(1, db.SelectSisyutsuThisWeek().T_Sisyutsu.Count);
                    // The unsaved-data prompt appeared three times in all, once for each page
                    // change.
                    Assert.Equal(3, w.Dialogs.Seen.FindAll(t => t.StartsWith("保存されていないデータがあります。")).Count);
                    Quiet(w);
                }
            });
        }

        [Fact]
        public void SaveRefusesAMissingCategoryALineWithoutPriceAndATotalThatDiffers()
        {
            TestApp.Run(() =>
            {
                using (MainWindow w = new MainWindow())
                {
                    CtlExpenditure page = Open(w);
                    C1FlexGrid lines = Ctl<C1FlexGrid>(page, "fgMeisai");
                    // The FrmItem total is blank, so any line price will differ from it.
                    w.Dialogs.Answer = (f, t) => FillItem(f, "八百屋", "食費", "");
                    Click(page, "btnManual_Click");
                    // Index 0 leaves the category empty, which is the first refusal.
                    Ctl<ComboBox>(page, "cmbHimoku").SelectedIndex = 0;
                    Click(page, "btnSave_Click");
                    Ctl<ComboBox>(page, "cmbHimoku").Text = "食費";
                    TypeCell(lines, 1, "hinmei", "りんご");
                    // A line with a name but no price is the second refusal.
                    Click(page, "btnSave_Click");
                    TypeCell(lines, 1, "kakaku", "300");
                    w.Dialogs.Answer = (f, t) => DialogResult.Cancel;   // 戻る on FrmGoukeiKakunin
                    // A price of 300 against the blank total opens FrmGoukeiKakunin, and answering
                    // it with Cancel keeps the entry unsaved.
                    Click(page, "btnSave_Click");

                    Assert.Equal(0, w.Form.kakeiboDb.SelectSisyutsuThisWeek().T_Sisyutsu.Count);
                    // After every refusal the entry stays open, with Save still enabled.
                    Assert.True((bool)TestApp.Field(page, "m_bStatus") && Ctl<Button>(page, "btnSave").Enabled);
                    // Seen lists FrmItem by its type name, then the two refusals, then
                    // FrmGoukeiKakunin.
                    Assert.Equal(new[] { "FrmItem", "合計の費目を入力してください。\r\n明細を家計簿に保存する場合には明細の費目も入力する必要があります。",
                        "価格を入力してください。", "FrmGoukeiKakunin" }, w.Dialogs.Seen.ToArray());
                    Quiet(w);
                }
            });
        }

        [Fact]
        public void SavingMovesOnlyWhatPaidAndDeletingGivesItBack()
        {
            TestApp.Run(() =>
            {
                using (MainWindow w = new MainWindow())
                {
                    ClsDbAccess db = w.Form.kakeiboDb;
                    int bank = AddBank(db, "みどり銀行", 10000);
                    KakeiboDataSet.M_CreditCardRow card = new KakeiboDataSet.M_CreditCardDataTable().NewM_CreditCardRow();
                    card.CreditCardName = "かーど";
                    card.CreditShimeBi = 15;          // closes on the 15th, paid on the 10th of the next month from the bank
                    card.CreditShiharaiTsuki = 2;
                    card.CreditShiharaiBi = 10;
                    // CreditHikiotoshiBank ties the card's debits to the bank made above.
                    card.CreditHikiotoshiBank = bank;
                    db.InsertCreditCard(card);
                    KakeiboDataSet.M_PointCardRow points = new KakeiboDataSet.M_PointCardDataTable().NewM_PointCardRow();
                    points.PointCardName = "ぽいんと";
                    points.PointCardPointKingaku = 1000;
                    db.InsertPointCard(points);
                    // This is the book's only point card, so its ID is read from the first row.
                    int pointId = db.SelectPointCard()[0].PointCardID;
                    CtlExpenditure page = Open(w);
                    // 300 is paid in points, while 4000 and 1000 are charged to the card.
                    SaveEntry(w, page, "ぽいんと", "パン", 300);
                    SaveEntry(w, page, "かーど", "靴", 4000);
                    SaveEntry(w, page, "かーど", "傘", 1000);
                    // 1000 − 300 = 700 points, and the card charges leave the bank at 10000 until
                    // they are debited.
                    Assert.Equal(700m, db.SelectPointCard(pointId).PointCardPointKingaku);
                    Assert.Equal(10000m, db.SelectBank(bank).BankAmount);
                    // Row 1 is the 4000 card charge: it carries the card ID, is not yet debited
                    // (HikiotoshiKubun 0) and has a pay day after its purchase day.
                    KakeiboDataSet.T_SisyutsuRow saved = db.SelectSisyutsuThisWeek().T_Sisyutsu[1];
                    Assert.True(saved.SisyutsuCreditID > 0 && saved.SisyutsuHikiotoshiKubun == 0
                        && saved.SisyutsuShiharaiBi.Date > saved.SisyutsuBi.Date, "credit row");

                    Assert.Equal(new DateTime(2027, 2, 28), db.getHikiotoshiBi(new DateTime(2027, 1, 10), 15, 2, 31));   // a pay day past the month's end
                    db.DeleteCreditCard(saved.SisyutsuCreditID);                    // a deleted card's charges are still debited
                    db.UpdateBankToSisyutsuCredit(DateTime.Today.AddMonths(3));   // the card's debit, as FrmMain runs it at start
                    // A date three months ahead covers both charges, 4000 + 1000, so the bank
                    // drops from 10000 to 5000 even though the card is gone.
                    Assert.Equal(5000m, db.SelectBank(bank).BankAmount);
                    SaveEntry(w, page, "かーど", "本", 2000);   // not debited yet
                    C1FlexGrid list = Ctl<C1FlexGrid>(page, "fgGoukei");
                    // Deleting from the last row upward keeps the indexes of the rows still to be
                    // deleted valid.
                    for (int row = 4; row >= 1; row--)
                    {
                        list.Row = row;
                        Click(page, "btnDelete_Click");
                    }
                    // Deleting returns only what was taken: the debited 5000 goes back to the
                    // bank, the undebited 2000 moves nothing, and the 300 points return.
                    Assert.Equal(10000m, db.SelectBank(bank).BankAmount);
                    Assert.Equal(1000m, db.SelectPointCard(pointId).PointCardPointKingaku);
                    Assert.Equal(0, db.SelectSisyutsuThisWeek().T_Sisyutsu.Count);
                    Quiet(w);
                }
            });
        }

        [Fact]
        public void TotalCheckAddsAnAdjustmentLineOrTakesTheItemsSum()
        {
            TestApp.Run(() =>
            {
                using (MainWindow w = new MainWindow())
                {
                    ClsDbAccess db = w.Form.kakeiboDb;
                    CtlExpenditure page = Open(w);
                    // The same entry is saved once with each FrmGoukeiKakunin button: a total of
                    // 1,000 against one line of 900.
                    foreach (string button in new[] { "btnChousei", "btnMeisaiGoukei" })
                    {
                        w.Dialogs.Answer = (f, t) => FillItem(f, "店", "食費", "1,000");
                        Click(page, "btnManual_Click");
                        TypeCell(Ctl<C1FlexGrid>(page, "fgMeisai"), 1, "hinmei", "りんご");
                        TypeCell(Ctl<C1FlexGrid>(page, "fgMeisai"), 1, "kakaku", "900");
                        // The chosen button is clicked inside the dialog, so the dialog closes on
                        // that choice and the answer itself only returns None.
                        w.Dialogs.Answer = (f, t) =>
                        {
                            ((Button)TestApp.Field(f, button)).PerformClick();
                            return DialogResult.None;
                        };
                        Click(page, "btnSave_Click");
                    }
                    KakeiboDataSet ds = db.SelectSisyutsuThisWeek();
                    // Detail row 1 is the line added to the first expense.
                    KakeiboDataSet.T_SisyutsuSyousaiRow adjust = ds.T_SisyutsuSyousai[1];
                    // btnChousei keeps the total of 1000 and adds a line, while btnMeisaiGoukei
                    // sets the total to the lines' 900; that makes three lines in all.
                    Assert.Equal(new object[] { 2, 1000m, 900m, 3 }, new object[] { ds.T_Sisyutsu.Count, ds.T_Sisyutsu[0].SisyutsuGokei,
                        ds.T_Sisyutsu[1].SisyutsuGokei, ds.T_SisyutsuSyousai.Count });
                    // The added line is named 調整 and holds the gap, 1000 − 900 = 100, on the first
                    // expense.
                    Assert.Equal(new object[] { "調整", 100m, ds.T_Sisyutsu[0].SisyutsuID },
                        new object[] { adjust.SisyutsuSyosaiHinmei, adjust.SisyutsuSyosaiKakaku, adjust.SisyutsuID });
                    Quiet(w);
                }
            });
        }

        [Fact]
        public void DispOcrFillsTheEntryFromTheReadersCsv()
        {
            TestApp.Run(() =>
            {
                using (MainWindow w = new MainWindow())
                {
                    ClsDbAccess db = w.Form.kakeiboDb;
                    // The phone in the first CSV matches this shop, so its name wins over the
                    // CSV's 社名 and 店舗名.
                    AddShop(db, "03-1111-2222", "八百屋");
                    // A learned item gives 靴下 category 104 and subcategory 衣類.
                    KakeiboDataSet.M_HinmeiRow learned = new KakeiboDataSet.M_HinmeiDataTable().NewM_HinmeiRow();
                    learned.HinmeiHinmei = "靴下";
                    learned.HinmeiHimokuCode = 104;
                    learned.HinmeiUchiwakeMei = "衣類";
                    db.InsertHinmei(learned);
                    CtlExpenditure page = Open(w);
                    // An entry with no shop and no total, category 食費, for DispOCR to fill.
                    w.Dialogs.Answer = (f, t) => FillItem(f, "", "食費", "");
                    Click(page, "btnManual_Click");
                    C1FlexGrid lines = Ctl<C1FlexGrid>(page, "fgMeisai");
                    string csv = Path.Combine(w.BookFolder, "r.csv");

                    // A Shift-JIS CSV (code page 932) of key,value rows, then item rows after the
                    // ＃商品名 header; パン has a price that is not a number.
                    File.WriteAllText(csv, "社名,ABC\r\n店舗名,駅前店\r\n住所,東京都\r\n電話番号,03-1111-2222\r\n日付,2024/05/01\r\n"
                        + "時間,12:34\r\n合計,1234\r\n＃商品名,個数,価格\r\n靴下,1,500\r\nパン,1,abc\r\n小計,1,200\r\n",
                        System.Text.Encoding.GetEncoding(932));
                    // DispOCR is called directly with the CSV path, with no reader involved.
                    TestApp.Call(page, "DispOCR", csv);
                    Assert.Equal("八百屋", Ctl<ComboBox>(page, "cmbTenpo").Text);
                    Assert.Equal("東京都", Ctl<TextBox>(page, "txtTenpoAddres").Text);
                    // 日付 and 時間 combine into the entry's date and time.
                    Assert.Equal(new DateTime(2024, 5, 1, 12, 34, 0), Ctl<DateTimePicker>(page, "dtExpend").Value);
                    Assert.Equal("12:34", Ctl<TextBox>(page, "textTime").Text);
                    // 合計 1234 is shown as 1,234.
                    Assert.Equal("1,234", Ctl<TextBox>(page, "txtGoukei").Text);
                    Assert.Equal(5, lines.Rows.Count);   // header, 3 lines, the add-new row
                    Assert.Equal(new object[] { "靴下", 500, 104, "衣類" },
                        new[] { lines.GetData(1, "hinmei"), lines.GetData(1, "kakaku"), lines.GetData(1, "himoku"), lines.GetData(1, "utiwake") });
                    // The unreadable price stays empty, and パン, which was never learned, gets 101,
                    // the code 食費 is saved as.
                    Assert.Equal(new object[] { "パン", null, 101 }, new[] { lines.GetData(2, "hinmei"), lines.GetData(2, "kakaku"), lines.GetData(2, "himoku") });
                    // 小計 is kept as an ordinary line of 200.
                    Assert.Equal(new object[] { "小計", 200 }, new[] { lines.GetData(3, "hinmei"), lines.GetData(3, "kakaku") });
                    // 500 + 200 = 700; the empty price adds nothing.
                    Assert.Equal("700", Ctl<Label>(page, "lbTotal").Text);

                    // A phone matching no shop, a date two days ahead, and a total of 12.5.
                    File.WriteAllText(csv, "社名,ABC\r\n店舗名,駅前店\r\n電話番号,06-9999-0000\r\n日付," + DateTime.Today.AddDays(2).ToString("yyyy/MM/dd")
                        + "\r\n合計,12.5\r\n", System.Text.Encoding.GetEncoding(932));
                    TestApp.Call(page, "DispOCR", csv);
                    // Without a matching phone, the shop is 社名 followed by 店舗名.
                    Assert.Equal("ABC駅前店", Ctl<ComboBox>(page, "cmbTenpo").Text);
                    // A future date is pulled back to today.
                    Assert.Equal(DateTime.Today, Ctl<DateTimePicker>(page, "dtExpend").Value.Date);
                    // 12.5 is not taken, so the earlier 1,234 stays.
                    Assert.Equal("1,234", Ctl<TextBox>(page, "txtGoukei").Text);
                    Quiet(w);
                }
            });
        }

        // ---- helpers ----

        /// <summary>No exception escaped a handler and no system error was shown.</summary>
        private static void Quiet(MainWindow w)
        {
            // Dialogs.All is the failure message, so a failed run shows every dialog that
            // appeared.
            Assert.True(w.Dialogs.Errors.Count == 0 && !w.Dialogs.All.Contains("異常が発生しました"), w.Dialogs.All);
        }

        private static CtlExpenditure Open(MainWindow w)
        {
            // The page is opened the way the window opens it, and the cast throws if another page
            // is still shown.
            w.ShowPage(CtlConst.PAGE_EXPENDITURE);
            return (CtlExpenditure)w.Page;
        }

        private static T Ctl<T>(object page, string name)
        {
            // Reads a private field of a page or form by name; the cast throws if the field holds
            // another type.
            return (T)TestApp.Field(page, name);
        }

        private static void Click(CtlExpenditure page, string handler)
        {
            // Handlers take a sender and EventArgs; the page itself stands in as the sender.
            TestApp.Call(page, handler, page, EventArgs.Empty);
            // Pumping afterwards lets work the handler queued run before the caller asserts.
            TestApp.Pump(200);
        }

        /// <summary>Types a cell as a user does: the grid's editor opens on it, takes the text and closes (AfterEdit).</summary>
        private static void TypeCell(C1FlexGrid g, int row, string col, string text)
        {
            // StartEditing and FinishEditing must both succeed, so a read-only or refused cell
            // fails the test here, not later.
            Assert.True(g.StartEditing(row, g.Cols[col].Index));
            g.Editor.Text = text;
            Assert.True(g.FinishEditing());
        }

        /// <summary>Answers 手入力追加 (FrmItem) with a shop, a category and a total, then OK; message boxes get Yes.</summary>
        private static DialogResult FillItem(Form f, string shop, string himoku, string total)
        {
            FrmItem item = f as FrmItem;
            if (item == null)
            {
                return DialogResult.Yes;
            }
            item.cmbTempo.Text = shop;
            item.cmbHimoku.Text = himoku;
            item.txtGoukei.Text = total;
            ((ImageButton)TestApp.Field(item, "ibuttonOK")).PerformClick();
            // OK closes FrmItem with its own result, so the answer returns None instead of a
            // result of its own.
            return DialogResult.None;
        }

        /// <summary>A device folder of the reader stand-in (scanner or camera), empty, for this test run.</summary>
        private static void Device(string variable, string dir)
        {
            // Deleting the folder first leaves only this run's receipts in it.
            if (Directory.Exists(dir))
            {
                Directory.Delete(dir, true);
            }
            Directory.CreateDirectory(dir);
            Environment.SetEnvironmentVariable(variable, dir);
        }

        /// <summary>
        /// A receipt image of its own (its bytes tell it apart) with what the reader stand-in reads on it, a .txt beside it:
        /// shop "shop{n}" (an unknown phone number), today's date, the lines "name,count,price" and their total.
        /// </summary>
        private static string Receipt(string dir, int n, string shop, params string[] lines)
        {
            string png = Path.Combine(dir, "receipt" + n + ".png");
            // A width of 30 + n gives each receipt different image bytes.
            using (System.Drawing.Bitmap image = new System.Drawing.Bitmap(30 + n, 40))
            {
                image.Save(png, System.Drawing.Imaging.ImageFormat.Png);
            }
            int total = 0;
            // The phone 099-000-000n matches no shop, so the page names the shop 社名 plus 店舗名, as
            // in 八百屋1.
            string text = "社名=" + shop + "\n店舗名=" + n + "\n電話番号=099-000-000" + n + "\n日付=" + DateTime.Today.ToString("yyyy/MM/dd") + "\n";
            foreach (string line in lines)
            {
                text += "明細=" + line + "\n";
                // The total adds up each line's last comma field: りんご,1,500 and パン,1,300 give 800.
                total += int.Parse(line.Substring(line.LastIndexOf(',') + 1));
            }
            // The text file shares the image's name, with .txt in place of .png.
            File.WriteAllText(Path.ChangeExtension(png, ".txt"), text + "合計=" + total + "\n");
            return png;
        }

        /// <summary>Lets the reader run until the entry shows the receipt's shop.</summary>
        private static void WaitForShop(CtlExpenditure page, string shop)
        {
            // Pumps for up to 60 seconds, then pumps once more so the handlers after the shop
            // change finish before the assert.
            DateTime end = DateTime.Now.AddSeconds(60);
            while (Ctl<ComboBox>(page, "cmbTenpo").Text != shop && DateTime.Now < end)
            {
                TestApp.Pump(100);
            }
            TestApp.Pump(300);
            Assert.Equal(shop, Ctl<ComboBox>(page, "cmbTenpo").Text);
        }

        /// <summary>Enters and saves an expense as a user does: 手入力, the payment, one line with its price as the total.</summary>
        private static void SaveEntry(MainWindow w, CtlExpenditure page, string payment, string name, int price)
        {
            // The total is formatted with n0 (4000 as 4,000) and equals the single line's price,
            // so the save asks nothing.
            w.Dialogs.Answer = (f, t) => FillItem(f, "店", "食費", price.ToString("n0"));
            Click(page, "btnManual_Click");
            Ctl<ComboBox>(page, "cmbShiharai").SelectedItem = payment;
            TypeCell(Ctl<C1FlexGrid>(page, "fgMeisai"), 1, "hinmei", name);
            TypeCell(Ctl<C1FlexGrid>(page, "fgMeisai"), 1, "kakaku", price.ToString());
            Click(page, "btnSave_Click");
            // Resets the answer to Yes for later prompts such as delete confirmations.
            w.Dialogs.Answer = (f, t) => DialogResult.Yes;
        }

        private static void AddShop(ClsDbAccess db, string tel, string name)
        {
            KakeiboDataSet.M_TenpoRow shop = new KakeiboDataSet.M_TenpoDataTable().NewM_TenpoRow();
            shop.TenpoTel = tel;
            shop.TenpoMei = name;
            shop.TenpoKana = "";
            shop.TenpoMemo = "";
            db.InsertTenpo(shop);
        }

        private static int AddBank(ClsDbAccess db, string name, decimal amount)
        {
            KakeiboDataSet.M_BankRow row = new KakeiboDataSet.M_BankDataTable().NewM_BankRow();
            row.BankName = name;
            row.BankAmount = amount;
            db.InsertBank(row);
            // The ID is found by name after the insert; the first match wins, and 0 means none was
            // found.
            foreach (KakeiboDataSet.M_BankRow r in db.SelectBank())
            {
                if (r.BankName == name) return r.BankID;
            }
            return 0;
        }

        /// <summary>
        /// Saves an expense through ClsDbAccess.UpdateSisyutsu with the values the page writes (unused payment IDs 0,
        /// no debit date; a receipt names its image r{ID}.tif), paid in cash or from a bank, with its lines (name, price, ...).
        /// </summary>
        private static int AddExpense(ClsDbAccess db, byte kubun, DateTime tonyubi, string shop, int bank, params object[] lines)
        {
            KakeiboDataSet ds = new KakeiboDataSet();
            KakeiboDataSet.T_SisyutsuRow r = ds.T_Sisyutsu.NewT_SisyutsuRow();
            r.HensyuFlg = 1;
            r.SisyutsuBi = tonyubi.Date;
            r.SisyutsuTenpoMei = shop;
            r.SisyutsuHimokuCode = 101;
            r.SisyutsuKubun = kubun;
            r.SisyutsuGokei = 0;
            r.SisyutsuSaveKubun = true;
            r.SisyutsuTonyubi = tonyubi;
            if (kubun == 1)
            {
                // Stored with {0} in place; the first test writes "r" plus the returned ID and the
                // page finds that file.
                r.SisyutsuReceiptIMGFileMei = "r{0}.tif";
            }
            // Payment kind 2 when a bank ID is given, otherwise 1.
            r.SisyutsuShiharaiKubun = bank > 0 ? 2 : 1;
            r.SisyutsuBankID = bank;
            r.SisyutsuCreditID = r.SisyutsuEMoneyID = r.SisyutsuPointCardID = 0;
            // DateTime.MinValue is the pay day for a payment made without a card.
            r.SisyutsuShiharaiBi = DateTime.MinValue;
            r.SisyutsuHikiotoshiKubun = 0;
            ds.T_Sisyutsu.AddT_SisyutsuRow(r);
            // lines alternates a string name with an int price, so an odd count or a price of
            // another type throws.
            for (int i = 0; i < lines.Length; i += 2)
            {
                KakeiboDataSet.T_SisyutsuSyousaiRow l = ds.T_SisyutsuSyousai.NewT_SisyutsuSyousaiRow();
                // SisyutsuZanteiID links each line to its header row inside the dataset.
                l.SisyutsuZanteiID = r.SisyutsuZanteiID;
                l.HensyuFlg = 1;
                l.SisyutsuSyosaiHinmei = (string)lines[i];
                l.SisyutsuSyosaiKakaku = (int)lines[i + 1];
                l.SisyutsuSyosaiHimokuCode = 101;
                l.SisyutsuSyosaiUchiwakeMei = "食料品";
                l.SisyutsuSyosaiTonyubi = tonyubi;
                ds.T_SisyutsuSyousai.AddT_SisyutsuSyousaiRow(l);
                // The header total is the sum of the prices, for example 500 + 300 = 800.
                r.SisyutsuGokei += (int)lines[i + 1];
            }
            // The edit test shows this save moves no money out of the bank.
            db.UpdateSisyutsu(ref ds, false);
            // The ID is read from the header row after UpdateSisyutsu has run.
            return r.SisyutsuID;
        }

        private static int AddEMoney(ClsDbAccess db, string name, decimal amount)
        {
            KakeiboDataSet.M_ElectronicMoneyRow row = new KakeiboDataSet.M_ElectronicMoneyDataTable().NewM_ElectronicMoneyRow();
            row.ElectronicMoneyName = name;
            row.ElectronicMoneyAmount = amount;
            db.InsertElectronicMoney(row);
            // As in AddBank, the ID is found by name, and 0 means no match.
            foreach (KakeiboDataSet.M_ElectronicMoneyRow r in db.SelectElectronicMoney())
            {
                if (r.ElectronicMoneyName == name) return r.ElectronicMoneyID;
            }
            return 0;
        }
    }
}
