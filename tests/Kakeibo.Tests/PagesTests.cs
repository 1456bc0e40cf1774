/*
 * Drives the budget, shops, settings and home pages of the expense book through their real
 * controls and checks the results both on screen and in the book's database. Each test runs inside
 * TestApp.Run and opens a MainWindow. Where needed it seeds data straight through ClsDbAccess,
 * then switches pages and imitates user actions with Type, Enter, Click, Register and ShowTab.
 * Every helper pumps messages afterwards so the page's event handlers have run before anything is
 * asserted. Results are read back through Month, Shop or raw SQL in Scalar, and AssertNoErrors
 * ends each test by requiring that no error dialog was recorded.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using jp.co.alritor.ocr.ykakeibo;
using Microsoft.Win32;
using Xunit;

namespace Kakeibo.Tests
{
    /// <summary>The budget, shops, settings (regular payments) and home (life notes) pages.</summary>
    public class PagesTests
    {
        /// <summary>
        /// The text of the program's general failure message; AssertNoErrors fails if any dialog
        /// seen contains it.
        /// </summary>
        const string SystemError = "異常が発生しました";

        /// <summary>Saves an expense the way the expense page does (one total, or details by category).</summary>
        static void AddExpense(ClsDbAccess db, DateTime day, int himoku, decimal total, params object[] details)
        {
            // A fresh data set per call, so UpdateSisyutsu receives only this one expense and its
            // items, all flagged ADD.
            KakeiboDataSet ds = new KakeiboDataSet();
            KakeiboDataSet.T_SisyutsuRow r = ds.T_Sisyutsu.NewT_SisyutsuRow();
            r.HensyuFlg = KakeiboConst.addUpdFlg.ADD;
            r.SisyutsuBi = day;
            r.SisyutsuTenpoMei = "店";
            r.SisyutsuTenpoAddress = "";
            r.SisyutsuTenpoTel = "";
            r.SisyutsuHimokuCode = himoku;
            r.SisyutsuKubun = KakeiboConst.kubun.MANUAL;
            r.SisyutsuGokei = total;
            // True when detail pairs are given: AddExpense(db, day, 101, 1500, 102, 1000, 103,
            // 500) saves a 1500 expense with two items, while AddExpense(db, day, 101, 3000) saves
            // the total alone.
            r.SisyutsuSaveKubun = details.Length > 0;
            r.SisyutsuTonyubi = DateTime.Now;
            r.SisyutsuShiharaiKubun = 1;
            r.SisyutsuBankID = 0;
            r.SisyutsuCreditID = 0;
            r.SisyutsuShiharaiBi = DateTime.MinValue;
            r.SisyutsuHikiotoshiKubun = 0;
            r.SisyutsuEMoneyID = 0;
            r.SisyutsuPointCardID = 0;
            ds.T_Sisyutsu.AddT_SisyutsuRow(r);
            // details holds pairs of category code and price, so the loop steps by two.
            for (int i = 0; i < details.Length; i += 2)
            {
                KakeiboDataSet.T_SisyutsuSyousaiRow d = ds.T_SisyutsuSyousai.NewT_SisyutsuSyousaiRow();
                // Links the item to the expense row added above through its SisyutsuZanteiID.
                d.SisyutsuZanteiID = r.SisyutsuZanteiID;
                d.HensyuFlg = KakeiboConst.addUpdFlg.ADD;
                d.SisyutsuSyosaiHinmei = "品" + i;
                // The code is unboxed with a cast, so it must be passed as an int; the price goes
                // through Convert, so an int or a decimal both work.
                d.SisyutsuSyosaiHimokuCode = (int)details[i];
                d.SisyutsuSyosaiKakaku = Convert.ToDecimal(details[i + 1]);
                d.SisyutsuSyosaiHinsu = 0;
                d.SisyutsuSyosaiTanka = 0;
                d.SisyutsuSyosaiTonyubi = DateTime.Now;
                ds.T_SisyutsuSyousai.AddT_SisyutsuSyousaiRow(d);
            }
            // UpdateSisyutsu takes the set by ref and reports success, and the assertion stops the
            // test at once if the save fails.
            Assert.True(db.UpdateSisyutsu(ref ds));
        }

        /// <summary>The budget and spending of a category in the book, for the month that holds the day.</summary>
        static KakeiboDataSet.V_YosanJissekiRow Month(ClsDbAccess db, DateTime day, int himoku)
        {
            // SelectStartDayInMonth(day, 0) gives the first day of the month that holds day, and
            // the budget-against-spending rows for that month are scanned for the category; null
            // comes back when none matches.
            foreach (KakeiboDataSet.V_YosanJissekiRow row in db.SelectYosanJisseki(db.SelectStartDayInMonth(day, 0)))
            {
                if (row.HimokuCode == himoku)
                {
                    return row;
                }
            }
            return null;
        }

        /// <summary>
        /// Returns the index of the budget grid row whose HimokuCode cell equals the category, or
        /// -1 when no row has it.
        /// </summary>
        static int GridRow(DataGridView grid, int himoku)
        {
            foreach (DataGridViewRow row in grid.Rows)
            {
                if (Convert.ToInt32(row.Cells["HimokuCode"].Value) == himoku)
                {
                    return row.Index;
                }
            }
            return -1;
        }

        /// <summary>Types a value into a cell as a user would (edit, type, leave the cell).</summary>
        static void Type(DataGridView grid, string column, int row, string text)
        {
            // The grid needs focus and a current cell before BeginEdit(true) will open an editor
            // on it.
            grid.Focus();
            grid.CurrentCell = grid[column, row];
            Assert.True(grid.BeginEdit(true));
            // Setting the editor's text and marking the cell dirty makes the grid take the text as
            // the new value when the edit ends.
            grid.EditingControl.Text = text;
            grid.NotifyCurrentCellDirty(true);
            // Moving to the HimokuMei cell of the same row ends the edit as leaving the cell
            // would, so validation and the page's recalculation run.
            grid.CurrentCell = grid["HimokuMei", row];
            TestApp.Pump(50);
        }

        static void Click(Control page, string button)
        {
            // Buttons are private fields reached by name; the pages use both ImageButton and
            // Button, so the field is tried as ImageButton first and otherwise cast to Button.
            object b = TestApp.Field(page, button);
            if (b is ImageButton)
            {
                ((ImageButton)b).PerformClick();
            }
            else
            {
                ((Button)b).PerformClick();
            }
            // A longer pump than after typing, so handlers that save or reload the grid have
            // finished before the caller asserts.
            TestApp.Pump(200);
        }

        static void AssertNoErrors(MainWindow w)
        {
            // Errors holds error dialogs and All the text of every dialog; All is passed as the
            // failure message so a failure shows what appeared.
            Assert.True(w.Dialogs.Errors.Count == 0 && !w.Dialogs.All.Contains(SystemError), w.Dialogs.All);
        }

        [Fact]
        public void BudgetPageEntersSavesAndCopiesTheMonthsBudgetAgainstActualSpending()
        {
            TestApp.Run(() =>
            {
                using (MainWindow w = new MainWindow())
                {
                    // Seeded before the page opens, so the 3000 in category 101 shows up as this
                    // month's spending.
                    AddExpense(w.Form.kakeiboDb, DateTime.Today, 101, 3000);
                    w.ShowPage(CtlConst.PAGE_YOSAN);
                    CtlBudgeting page = (CtlBudgeting)w.Page;
                    DataGridView grid = (DataGridView)TestApp.Field(page, "flexGrid");
                    int food = GridRow(grid, 101);
                    Assert.Equal(3000m, grid["TougetsuJisseki", food].Value);

                    Type(grid, "TougetsuYosan", food, "5000");
                    // The balance is budget minus spending: 5000 − 3000 = 2000.
                    Assert.Equal(2000m, grid["TougetsuZandaka", food].Value);
                    // The last row holds the totals; with only this category budgeted it equals
                    // 5000.
                    Assert.Equal(5000m, grid["TougetsuYosan", grid.Rows.Count - 1].Value);
                    Click(page, "ibtnSave");
                    // Read back from the book, which proves the save reached the database and not
                    // just the grid.
                    Assert.Equal(5000m, Month(w.Form.kakeiboDb, DateTime.Today, 101).TougetsuYosan);

                    Click(page, "btnNextMonth");
                    DateTime next = w.Form.kakeiboDb.SelectStartDayInMonth(DateTime.Today, 1);
                    // The next month starts with no budget, while its previous-month column shows
                    // the 5000 saved for this month.
                    Assert.Equal(0m, grid["TougetsuYosan", food].Value);
                    Assert.Equal(5000m, grid["ZengetsuYosan", food].Value);
                    // Copy fills this month's budgets from the previous month's, and the totals
                    // row follows.
                    Click(page, "ibtnCopy");
                    Assert.Equal(5000m, grid["TougetsuYosan", food].Value);
                    Assert.Equal(5000m, grid["TougetsuYosan", grid.Rows.Count - 1].Value);   // the totals row too
                    Click(page, "ibtnCancel");
                    // Cancel throws away the unsaved copy, so the copy is made again before
                    // saving.
                    Assert.Equal(0m, grid["TougetsuYosan", food].Value);
                    Click(page, "ibtnCopy");
                    Click(page, "ibtnSave");
                    // next is the first day of the following month, used to read that month back
                    // from the book.
                    Assert.Equal(5000m, Month(w.Form.kakeiboDb, next, 101).TougetsuYosan);

                    Click(page, "btnPrevMonth");
                    // Going back returns to the current month, whose label uses the pattern
                    // "yyyy年M月度".
                    Assert.Equal(DateTime.Today.ToString("yyyy年M月度"), ((Label)TestApp.Field(page, "LblDate")).Text);
                    Assert.Equal(5000m, grid["TougetsuYosan", food].Value);
                    AssertNoErrors(w);
                }
            });
        }

        [Fact]
        public void BudgetCountsSpendingByTheCategoryOfEachItemInItsMonthAndShowsAnOverspentBalanceInRed()
        {
            TestApp.Run(() =>
            {
                using (MainWindow w = new MainWindow())
                {
                    ClsDbAccess db = w.Form.kakeiboDb;
                    DateTime month = db.SelectStartDayInMonth(DateTime.Today, 0);
                    // Two expenses this month, one last month and one next month; the next-month
                    // one must count in neither column shown.
                    AddExpense(db, month, 101, 3000);
                    AddExpense(db, month, 101, 1500, 102, 1000, 103, 500);   // items of other categories
                    AddExpense(db, db.SelectStartDayInMonth(DateTime.Today, -1), 101, 2000);
                    AddExpense(db, db.SelectStartDayInMonth(DateTime.Today, 1), 101, 9000);
                    w.ShowPage(CtlConst.PAGE_YOSAN);
                    DataGridView grid = (DataGridView)TestApp.Field(w.Page, "flexGrid");
                    int food = GridRow(grid, 101), goods = GridRow(grid, 102), total = grid.Rows.Count - 1;
                    // Spending counts by the category of each item, so the second expense adds
                    // nothing to 101 despite its header code: food 3000, goods 1000, category 103
                    // 500, total 3000 + 1000 + 500 = 4500.
                    Assert.Equal(3000m, grid["TougetsuJisseki", food].Value);
                    Assert.Equal(2000m, grid["ZengetsuJisseki", food].Value);
                    Assert.Equal(1000m, grid["TougetsuJisseki", goods].Value);
                    Assert.Equal(500m, grid["TougetsuJisseki", GridRow(grid, 103)].Value);
                    Assert.Equal(4500m, grid["TougetsuJisseki", total].Value);

                    Type(grid, "TougetsuYosan", food, "2000");
                    Type(grid, "TougetsuYosan", goods, "1500");
                    // Food is budgeted 2000 against 3000 spent, giving −1000; the total balance is
                    // (2000 + 1500) − 4500 = −1000.
                    Assert.Equal(-1000m, grid["TougetsuZandaka", food].Value);
                    Assert.Equal(3500m - 4500m, grid["TougetsuZandaka", total].Value);
                    Color shown = Color.Empty;
                    // Reading FormattedValue raises CellFormatting for that cell, so shown holds
                    // the fore colour the page set for the cell read last.
                    grid.CellFormatting += (o, e) => shown = e.CellStyle.ForeColor;
                    object text = grid["TougetsuZandaka", food].FormattedValue;
                    Assert.Equal(Color.Red, shown);
                    text = grid["TougetsuZandaka", goods].FormattedValue;
                    Assert.NotEqual(Color.Red, shown);

                    Type(grid, "TougetsuYosan", goods, "");
                    // Clearing the cell keeps the previous budget of 1500 instead of setting zero.
                    Assert.Equal(1500m, grid["TougetsuYosan", goods].Value);

                    // an item whose ID is that of a plain expense of the same month, category and amount counts too
                    AddExpense(db, db.SelectStartDayInMonth(DateTime.Today, -1), 101, 2000, 101, 2000);
                    // Last month's food spending rises from 2000 to 2000 + 2000 = 4000.
                    Assert.Equal(4000m, Month(db, DateTime.Today, 101).ZengetsuJisseki);
                    AssertNoErrors(w);
                }
            });
        }

        /// <summary>
        /// Name of the shop stored in the book with this phone number, or null when there is none.
        /// </summary>
        static string Shop(MainWindow w, string tel)
        {
            foreach (KakeiboDataSet.M_TenpoRow row in w.Form.kakeiboDb.SelectTenpo())
            {
                if (row.TenpoTel == tel)
                {
                    return row.TenpoMei;
                }
            }
            return null;
        }

        /// <summary>Types a phone number and a shop name and presses register.</summary>
        static void Register(Control page, string tel, string name)
        {
            ((TextBox)TestApp.Field(page, "txtEditTel")).Text = tel;
            ((TextBox)TestApp.Field(page, "txtEditTempo")).Text = name;
            // Register uses the same button for a new shop and for saving a shop opened with
            // Modify.
            Click(page, "ibtnRegist");
        }

        static void SelectShop(Control page, string tel)
        {
            DataGridView grid = (DataGridView)TestApp.Field(page, "dataGridTempo");
            foreach (DataGridViewRow row in grid.Rows)
            {
                if ((string)row.Cells["TenpoTel"].Value == tel)
                {
                    // Both the current cell and the selection are set on the shop's row before
                    // Modify or Delete acts on it.
                    grid.CurrentCell = row.Cells["TenpoTel"];
                    row.Selected = true;
                    return;
                }
            }
            // Assert.Fail ends the test when the number is not listed.
            Assert.Fail("no shop " + tel);
        }

        [Fact]
        public void ShopsPageAddsModifiesAndDeletesShops()
        {
            TestApp.Run(() =>
            {
                using (MainWindow w = new MainWindow())
                {
                    w.ShowPage(CtlConst.PAGE_TENPOBETU);
                    CtlTelTempo page = (CtlTelTempo)w.Page;
                    Register(page, "0311112222", "青空ストア");
                    Register(page, "0455556666", "緑屋");
                    Assert.Equal("青空ストア", Shop(w, "0311112222"));
                    // Two registrations give two grid rows.
                    Assert.Equal(2, ((DataGridView)TestApp.Field(page, "dataGridTempo")).Rows.Count);

                    SelectShop(page, "0311112222");
                    Click(page, "ibtnModify");
                    // Modify loads the selected shop into the edit boxes.
                    Assert.Equal("0311112222", ((TextBox)TestApp.Field(page, "txtEditTel")).Text);
                    Register(page, "0399998888", "青空ストア駅前店");
                    // Registering after Modify replaces the shop, so the old number is gone and
                    // the new number carries the new name.
                    Assert.Null(Shop(w, "0311112222"));
                    Assert.Equal("青空ストア駅前店", Shop(w, "0399998888"));

                    SelectShop(page, "0455556666");
                    Click(page, "ibtnDelete");
                    Assert.Null(Shop(w, "0455556666"));
                    Assert.Equal(1, w.Form.kakeiboDb.SelectTenpo().Count);
                    // The last dialog seen is the delete message.
                    Assert.Contains("削除", w.Dialogs.Seen[w.Dialogs.Seen.Count - 1]);
                    AssertNoErrors(w);
                }
            });
        }

        [Fact]
        public void ShopsPageRefusesADuplicatePhoneNumberAndAsksBeforeOverwritingOneSavedElsewhere()
        {
            TestApp.Run(() =>
            {
                using (MainWindow w = new MainWindow())
                {
                    w.ShowPage(CtlConst.PAGE_TENPOBETU);
                    CtlTelTempo page = (CtlTelTempo)w.Page;
                    Register(page, "0311112222", "青空ストア");
                    Register(page, "0455556666", "緑屋");
                    const string duplicate = "同じ電話番号の店舗情報が既に存在します。";

                    // a new shop with a listed number
                    Register(page, "0455556666", "赤屋");
                    // The refusal leaves the stored shop unchanged, and Cancel clears the edit
                    // boxes before the next case.
                    Assert.StartsWith(duplicate, w.Dialogs.Seen[w.Dialogs.Seen.Count - 1]);
                    Assert.Equal("緑屋", Shop(w, "0455556666"));
                    Click(page, "ibtnCancel");

                    // a listed shop changed to another one's number
                    SelectShop(page, "0311112222");
                    Click(page, "ibtnModify");
                    Register(page, "0455556666", "青空ストア");
                    Assert.StartsWith(duplicate, w.Dialogs.Seen[w.Dialogs.Seen.Count - 1]);
                    Assert.Equal("青空ストア", Shop(w, "0311112222"));
                    Assert.Equal("緑屋", Shop(w, "0455556666"));
                    Click(page, "ibtnCancel");

                    // a number saved meanwhile by another page: overwritten only when confirmed
                    KakeiboDataSet.M_TenpoDataTable other = new KakeiboDataSet.M_TenpoDataTable();
                    // Inserted straight through ClsDbAccess rather than through the page.
                    w.Form.kakeiboDb.InsertTenpo(other.AddM_TenpoRow("0120000000", "レシートの店", "", "", 0, "", "", "", ""));
                    // Answer supplies the reply to the next confirmation; No keeps the stored
                    // name.
                    w.Dialogs.Answer = (f, text) => DialogResult.No;
                    Register(page, "0120000000", "手入力の店");
                    Assert.StartsWith("以下の店舗名が既に登録されています。", w.Dialogs.Seen[w.Dialogs.Seen.Count - 1]);
                    Assert.Equal("レシートの店", Shop(w, "0120000000"));
                    w.Dialogs.Answer = (f, text) => DialogResult.Yes;
                    // With Yes the same boxes are registered again and the stored name is
                    // overwritten; three shops remain, the two earlier ones plus this one.
                    Click(page, "ibtnRegist");
                    Assert.Equal("手入力の店", Shop(w, "0120000000"));
                    Assert.Equal(3, w.Form.kakeiboDb.SelectTenpo().Count);
                    AssertNoErrors(w);
                }
            });
        }

        /// <summary>Enters a value into a grid cell as a user would (a list item by its text, a date, or typed text).</summary>
        static void Enter(C1FlexGrid grid, int row, string column, object value)
        {
            // StartEditing fails if the cell cannot be edited; the column name is the message so a
            // failure names the cell.
            Assert.True(grid.StartEditing(row, grid.Cols[column].Index), column);
            ComboBox list = grid.Editor as ComboBox;
            // Date editors take the DateTime; drop-down lists select the item whose text matches
            // exactly (FindStringExact gives -1 when none does); any other editor gets the value
            // as text.
            if (grid.Editor is DateTimePicker)
            {
                ((DateTimePicker)grid.Editor).Value = (DateTime)value;
            }
            else if (list != null && list.DropDownStyle == ComboBoxStyle.DropDownList)
            {
                list.SelectedIndex = list.FindStringExact((string)value);
            }
            else
            {
                grid.Editor.Text = Convert.ToString(value);
            }
            // FinishEditing commits the editor's value to the cell and fires the grid's after-edit
            // handling.
            Assert.True(grid.FinishEditing(), column);
            TestApp.Pump(50);
        }

        /// <summary>Closes the main window and opens it again on the same book, as the next start of the program does.</summary>
        static FrmMain Restart(FrmMain old)
        {
            // The old form's database access is disposed before the new form opens the same book,
            // and the CurrentDB registry value tells the new FrmMain which book to open.
            string book = old.currentDBName;
            old.kakeiboDb.Dispose();
            old.Hide();
            Registry.SetValue(TestApp.SettingKey, "CurrentDB", book);
            FrmMain form = new FrmMain();
            form.Show();
            // Pumping lets the new form finish its start-up work, including posting due payments,
            // before the caller asserts.
            TestApp.Pump(300);
            Assert.Equal(book, form.currentDBName);
            return form;
        }

        static void Close(FrmMain form)
        {
            form.kakeiboDb.Dispose();
            form.Dispose();
        }

        [Fact]
        public void SettingsPageKeepsRegularAndScheduledPaymentsAndTheNextStartPostsTheDueOnes()
        {
            TestApp.Run(() =>
            {
                using (MainWindow w = new MainWindow())
                {
                    w.ShowPage(CtlConst.PAGE_SETTING);
                    // The settings page holds the regular-payment control as a field.
                    CtlTeikiSyukkin page = (CtlTeikiSyukkin)TestApp.Field(w.Page, "ctlTeikiSyukkin");
                    C1FlexGrid grid = (C1FlexGrid)TestApp.Field(page, "flexGrid");

                    // a rent paid on today's day of every month, and a phone bill
                    int row = grid.Rows.Count - 1;
                    Enter(grid, row, "TeikisisyutsuHimokuCode", "住居費");
                    Enter(grid, row, "TeikisisyutsuHinmei", "家賃");
                    Enter(grid, row, "TeikisisyutsuKingaku", "80000");
                    // The day is picked by its list text, e.g. "15日" on the 15th, so the payment
                    // falls due today.
                    Enter(grid, row, "TeikisisyutsuShiharaibi", DateTime.Today.Day + "日");
                    Enter(grid, row, "TeikisisyutsuShiharaiTsukiKubun", "毎月");
                    Enter(grid, row, "TeikisisyutsuShiharaiKubun", "現金");
                    row = grid.Rows.Count - 1;
                    Enter(grid, row, "TeikisisyutsuHimokuCode", "通信・移動費");
                    Enter(grid, row, "TeikisisyutsuKingaku", "5000");
                    Enter(grid, row, "TeikisisyutsuShiharaibi", DateTime.Today.Day + "日");
                    Enter(grid, row, "TeikisisyutsuShiharaiTsukiKubun", "毎月");
                    Enter(grid, row, "TeikisisyutsuShiharaiKubun", "現金");
                    ((Button)TestApp.Field(page, "btnSave")).PerformClick();
                    TestApp.Pump(200);
                    Assert.Equal(2, w.Form.kakeiboDb.SelectTeikiSisyutsu().Count);

                    // the rent changed, the phone bill dropped
                    Enter(grid, grid.Rows.Fixed, "TeikisisyutsuKingaku", "85000");
                    grid.Select(grid.Rows.Fixed + 1, 2);
                    ((Button)TestApp.Field(page, "btnDelete")).PerformClick();
                    ((Button)TestApp.Field(page, "btnSave")).PerformClick();
                    TestApp.Pump(200);
                    KakeiboDataSet.M_TeikiSisyutsuDataTable regular = w.Form.kakeiboDb.SelectTeikiSisyutsu();
                    Assert.Single(regular);
                    Assert.Equal(85000m, regular[0].TeikisisyutsuKingaku);
                    Assert.Equal("家賃", regular[0].TeikisisyutsuHinmei);

                    // a scheduled payment for tomorrow
                    TabControl tabs = (TabControl)TestApp.Field(page, "tabMain");
                    // The second tab holds the scheduled payments grid.
                    tabs.SelectedIndex = 1;
                    TestApp.Pump(200);
                    C1FlexGrid yotei = (C1FlexGrid)TestApp.Field(page, "flexGridYotei");
                    row = yotei.Rows.Count - 1;
                    Enter(yotei, row, "SisyutsuYoteiHimokuCode", "教育・育児");
                    Enter(yotei, row, "SisyutsuYoteiTenpoMei", "学習塾");
                    Enter(yotei, row, "SisyutsuYoteiKingaku", "12000");
                    Enter(yotei, row, "SisyutsuYoteiShiharaibi", DateTime.Today.AddDays(1));
                    Enter(yotei, row, "SisyutsuYoteiShiharaiKubun", "現金");
                    ((Button)TestApp.Field(page, "btnSaveYotei")).PerformClick();
                    TestApp.Pump(200);
                    KakeiboDataSet.T_SisyutsuYoteiDataTable scheduled = w.Form.kakeiboDb.SelectSisyutsuYotei();
                    Assert.Single(scheduled);
                    Assert.Equal(12000m, scheduled[0].SisyutsuYoteiKingaku);
                    // Zero before posting; the later restart check expects 1 once the payment has
                    // been posted.
                    Assert.Equal(0, scheduled[0].SisyutsuYoteiKeijyoKubun);
                    AssertNoErrors(w);

                    // the next start posts the rent due today; the scheduled payment waits for its day
                    FrmMain next = Restart(w.Form);
                    // The changed rent of 85000 is posted today under 201, while 203 and 204 read
                    // 0: the dropped phone bill is not posted and the scheduled payment is not due
                    // yet.
                    Assert.Equal(85000m, Month(next.kakeiboDb, DateTime.Today, 201).TougetsuJisseki);
                    Assert.Equal(0m, Month(next.kakeiboDb, DateTime.Today, 203).TougetsuJisseki);
                    Assert.Equal(0m, Month(next.kakeiboDb, DateTime.Today, 204).TougetsuJisseki);

                    // its day has come (moved back in the book) and the next start posts it, once
                    Scalar(w, "UPDATE T_SisyutsuYotei SET SisyutsuYoteiShiharaibi = '" + DateTime.Today.ToString("yyyy-MM-dd") + " 00:00:00'");
                    // Two restarts in a row, each disposing the form before it, so the book is
                    // opened twice after the change; the checks below then require 12000 counted
                    // once and the rent still 85000, not doubled.
                    FrmMain again = Restart(next);
                    Close(next);
                    next = Restart(again);
                    Close(again);
                    try
                    {
                        Assert.Equal(12000m, Month(next.kakeiboDb, DateTime.Today, 204).TougetsuJisseki);
                        Assert.Equal(1, next.kakeiboDb.SelectSisyutsuYotei()[0].SisyutsuYoteiKeijyoKubun);
                        Assert.Equal(85000m, Month(next.kakeiboDb, DateTime.Today, 201).TougetsuJisseki);
                    }
                    finally
                    {
                        // The last form is closed even when an assertion fails.
                        Close(next);
                    }
                    AssertNoErrors(w);
                }
            });
        }

        /// <summary>Brings the tab holding the control to the front, as a user clicks the tab.</summary>
        static void ShowTab(Control control)
        {
            // Climbs the parents to the enclosing TabPage and selects it in its TabControl, so the
            // control is shown before it is edited.
            Control c = control;
            while (!(c is TabPage))
            {
                c = c.Parent;
            }
            ((TabControl)c.Parent).SelectedTab = (TabPage)c;
            TestApp.Pump(50);
        }

        static object Scalar(MainWindow w, string sql)
        {
            // Opens its own connection to the book file in BookFolder, runs one statement and
            // returns the first column of the first row.
            using (Mono.Data.Sqlite.SqliteConnection c = new Mono.Data.Sqlite.SqliteConnection("Data Source=" + Path.Combine(w.BookFolder, "ykakeibo.mdb")))
            {
                c.Open();
                using (Mono.Data.Sqlite.SqliteCommand cmd = new Mono.Data.Sqlite.SqliteCommand(sql, c))
                {
                    return cmd.ExecuteScalar();
                }
            }
        }

        [Fact]
        public void HomePageKeepsTheLifeNotes()
        {
            // grid, its table in the book, a text column
            string[,] notes = {
                { "c1FlexGridYochokin", "T_Yochokin", "KinyuKikan" }, { "c1FlexGridTsumitate", "T_Tsumitate", "KinyuKikan" },
                { "c1FlexGridMonthly", "T_MonthlyChotiku", "Memo" }, { "c1FlexGridHoken", "T_Hoken", "Hihokensya" },
                { "c1FlexGridMyhome", "T_MyhomeLoan", "Kariiresaki" }, { "c1FlexGridMycar", "T_Mycar", "Syasyu" },
                { "c1FlexGridCredit", "T_CreditUse", "CardMei" }, { "c1FlexGridFamily", "T_Family", "Shimei" },
                { "c1FlexGridFree", "T_FreeNote", "Title" } };
            TestApp.Run(() =>
            {
                using (MainWindow w = new MainWindow())
                {
                    // No ShowPage call comes first, as the window opens on the home page.
                    CtlLifeNote page = (CtlLifeNote)TestApp.Field(w.Page, "ctlLifeNote");
                    for (int i = 0; i < notes.GetLength(0); i++)
                    {
                        C1FlexGrid grid = (C1FlexGrid)TestApp.Field(page, notes[i, 0]);
                        ShowTab(grid);
                        // Typing into each grid's new row is expected to be saved at once; the
                        // SELECT reads back that table's single row.
                        Enter(grid, grid.Rows.Count - 1, notes[i, 2], "メモ" + i);
                        Assert.Equal("メモ" + i, Scalar(w, "SELECT " + notes[i, 2] + " FROM " + notes[i, 1]));
                    }

                    C1FlexGrid savings = (C1FlexGrid)TestApp.Field(page, "c1FlexGridYochokin");
                    ShowTab(savings);
                    // Rows.Fixed is the first data row, the one just added.
                    Enter(savings, savings.Rows.Fixed, "NensyoZandaka", "150000");
                    Assert.Equal(150000m, Convert.ToDecimal(Scalar(w, "SELECT NensyoZandaka FROM T_Yochokin")));

                    C1FlexGrid family = (C1FlexGrid)TestApp.Field(page, "c1FlexGridFamily");
                    ShowTab(family);
                    family.Select(family.Rows.Fixed, 2);
                    // Delete is sent through the grid's protected OnKeyDown, as a key press would
                    // deliver it.
                    TestApp.Call(family, "OnKeyDown", new KeyEventArgs(Keys.Delete));
                    TestApp.Pump(100);
                    // The count is compared as 0L because SQLite's COUNT comes back as a long.
                    Assert.Equal(0L, Scalar(w, "SELECT COUNT(*) FROM T_Family"));

                    // Shows the tab holding the loan boxes and the register button.
                    ShowTab((Control)TestApp.Field(page, "TourokuButton"));
                    ((TextBox)TestApp.Field(page, "AtamakinTextBox")).Text = "5000000";
                    ((TextBox)TestApp.Field(page, "LoangakuTextBox")).Text = "25000000";
                    ((Button)TestApp.Field(page, "TourokuButton")).PerformClick();
                    Assert.Equal(25000000m, Convert.ToDecimal(Scalar(w, "SELECT Loangaku FROM T_Myhome")));

                    // shown again when the page is opened again
                    w.ShowPage(CtlConst.PAGE_TENPOBETU);
                    w.ShowPage(CtlConst.PAGE_HOME);
                    page = (CtlLifeNote)TestApp.Field(w.Page, "ctlLifeNote");
                    savings = (C1FlexGrid)TestApp.Field(page, "c1FlexGridYochokin");
                    Assert.Equal("メモ0", savings.GetData(savings.Rows.Fixed, "KinyuKikan"));
                    // After switching pages and back, the page is fetched again and its grids and
                    // boxes are reloaded from the book; the total is 5,000,000 + 25,000,000 =
                    // 30,000,000, shown with separators.
                    Assert.Equal("30,000,000", ((TextBox)TestApp.Field(page, "TotalTextBox")).Text);
                    AssertNoErrors(w);
                }
            });
        }

        /// <summary>
        /// Builds a regular payment of 1000 with the given category, day, month code and start,
        /// with zero account IDs and the Insert flag so UpdateTeikiSisyutsu inserts it.
        /// </summary>
        static void AddRegular(KakeiboDataSet.M_TeikiSisyutsuDataTable table, int himoku, int day, int months, DateTime from)
        {
            KakeiboDataSet.M_TeikiSisyutsuRow row = table.NewM_TeikiSisyutsuRow();
            row.TeikisisyutsuHimokuCode = himoku;
            row.TeikisisyutsuKingaku = 1000;
            row.TeikisisyutsuShiharaibi = day;
            row.TeikisisyutsuShiharaiTsukiKubun = (byte)months;
            row.TeikisisyutsuFrom = from;
            row.TeikisisyutsuShiharaiKubun = 1;
            row.TeikisisyutsuBankID = 0;
            row.TeikisisyutsuCreditID = 0;
            row.TeikisisyutsuEMoneyID = 0;
            row.TeikisisyutsuPointCardID = 0;
            row.HensyuFlg = (int)ClsDbAccess.HensyuCode.Insert;
            table.AddM_TeikiSisyutsuRow(row);
        }

        [Fact]
        public void RegularPaymentsArePostedOnceForEveryDueDayUpToToday()
        {
            TestApp.Run(() =>
            {
                using (MainWindow w = new MainWindow())
                {
                    // The first day of the current month, from which every start and expected date
                    // is counted.
                    DateTime month = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
                    KakeiboDataSet.M_TeikiSisyutsuDataTable regular = new KakeiboDataSet.M_TeikiSisyutsuDataTable();
                    AddRegular(regular, 201, 31, 1, month.AddMonths(-2));                          // every month, on its last day
                    AddRegular(regular, 202, 1, 2, month.AddMonths(-3));                           // even months
                    // The month code is 100 plus the number of last month, e.g. 103 when last
                    // month was March.
                    AddRegular(regular, 203, 1, 100 + month.AddMonths(-1).Month, month.AddMonths(-1)); // one month of the year
                    w.Form.kakeiboDb.UpdateTeikiSisyutsu(regular);
                    w.Form.kakeiboDb.InsertSisyutsuOfTeikiSisyutsu(DateTime.Now);
                    // Running the posting a second time with nothing newly due must add no rows,
                    // since the expected string lists each due day once.
                    w.Form.kakeiboDb.InsertSisyutsuOfTeikiSisyutsu(DateTime.Now);

                    string expected = "";
                    for (int k = -2; k <= 0; k++)
                    {
                        // end is the last day of month k, so day 31 posts on the month's last day
                        // (e.g. 30 April); this month's end is expected only once it is not after
                        // today.
                        DateTime end = month.AddMonths(k + 1).AddDays(-1);
                        expected += end <= DateTime.Today ? end.ToString("yyyy-MM-dd") + " 201;" : "";
                    }
                    for (int k = -3; k <= 0; k++)
                    {
                        // Category 202 is expected on the first day of each even-numbered month
                        // among the last three months and this one, e.g. April and June when this
                        // month is June.
                        expected += month.AddMonths(k).Month % 2 == 0 ? month.AddMonths(k).ToString("yyyy-MM-dd") + " 202;" : "";
                    }
                    expected += month.AddMonths(-1).ToString("yyyy-MM-dd") + " 203;";
                    // Builds "yyyy-MM-dd code;" from each expense ordered by category, then date,
                    // and joins them into one string to compare with expected.
                    Assert.Equal(expected, Scalar(w, "SELECT group_concat(d, '') FROM (SELECT substr(SisyutsuBi, 1, 10) || ' ' || SisyutsuHimokuCode || ';' AS d " +
                        "FROM T_Sisyutsu ORDER BY SisyutsuHimokuCode, SisyutsuBi)"));
                    AssertNoErrors(w);
                }
            });
        }
    }
}
