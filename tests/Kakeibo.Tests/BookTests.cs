/*
 * Tests the book page end to end by driving a MainWindow harness. AddExpense and SaveBook write
 * expenses straight through kakeiboDb, and SetMonthAndWeek rewrites the basic settings. In every
 * test the data (and any settings) are saved before the first ShowBook, then the page is shown.
 * The tests read C1FlexGrid display text through the Line and Shown helpers, which reach private
 * controls by name with TestApp.Field. Buttons are clicked and messages pumped, and dialogs are
 * answered through w.Dialogs.Answer. Each test builds its own MainWindow inside TestApp.Run and
 * ends with NoErrors, which fails on any recorded error or error message.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using CrystalDecisions.CrystalReports.Engine;
using jp.co.alritor.ocr.ykakeibo;
using Xunit;

namespace Kakeibo.Tests
{
    /// <summary>
    /// The book page (header page 2): the week by category and day, the day memo, the month's
    /// expense lines, their CSV export and print, on a book with saved expenses.
    /// </summary>
    public class BookTests
    {
        /// <summary>
        /// Computed once when the class is first used and shared by every test. For example, if
        /// Today is a Wednesday (DayOfWeek 3), WeekStart is three days earlier, the Sunday.
        /// </summary>
        static readonly DateTime Today = DateTime.Today;
        /// <summary>First day of this week with the template's start weekday (0 = Sunday).</summary>
        static readonly DateTime WeekStart = Today.AddDays(-(int)Today.DayOfWeek);
        /// <summary>
        /// First of the calendar month. The detail-list tests date their expenses from here and
        /// rely on the default month settings showing this month.
        /// </summary>
        static readonly DateTime MonthStart = new DateTime(Today.Year, Today.Month, 1);

        /// <summary>Saves one expense as the expense page does (ClsDbAccess.UpdateSisyutsu); given
        /// lines (name, price, ...), it is kept with its lines.</summary>
        static void AddExpense(MainWindow w, DateTime day, int himoku, string uchiwake, decimal total, int shiharai, int emoneyId, params object[] lines)
        {
            // Each call uses a fresh dataset holding one expense row and its lines, all flagged
            // ADD, and hands it to UpdateSisyutsu in one call.
            KakeiboDataSet ds = new KakeiboDataSet();
            KakeiboDataSet.T_SisyutsuRow r = ds.T_Sisyutsu.NewT_SisyutsuRow();
            r.HensyuFlg = KakeiboConst.addUpdFlg.ADD;
            r.SisyutsuBi = day;
            r.SisyutsuTenpoMei = "テスト商店";
            r.SisyutsuHimokuCode = himoku;
            r.SisyutsuUchiwakeMei = uchiwake;
            r.SisyutsuKubun = KakeiboConst.kubun.MANUAL;
            r.SisyutsuGokei = total;
            // True only when lines are given. With no lines the expense is kept as its total
            // alone, and the detail list then shows it as one line with an empty item name.
            r.SisyutsuSaveKubun = lines.Length > 0;
            r.SisyutsuTonyubi = Today;
            r.SisyutsuShiharaiKubun = (byte)shiharai;
            r.SisyutsuBankID = 0;
            r.SisyutsuCreditID = 0;
            r.SisyutsuShiharaiBi = day;
            r.SisyutsuHikiotoshiKubun = 0;
            r.SisyutsuEMoneyID = emoneyId;
            r.SisyutsuPointCardID = 0;
            ds.T_Sisyutsu.AddT_SisyutsuRow(r);
            // Lines come as name, price pairs, so the loop steps by two and needs an even count.
            // For example, "ランチ", 500, "コーヒー", 300 gives two lines.
            for (int i = 0; i < lines.Length; i += 2)
            {
                KakeiboDataSet.T_SisyutsuSyousaiRow l = ds.T_SisyutsuSyousai.NewT_SisyutsuSyousaiRow();
                // The line takes the header row's SisyutsuZanteiID, read after that row was added
                // to its table, which ties the two together in the dataset.
                l.SisyutsuZanteiID = r.SisyutsuZanteiID;
                l.HensyuFlg = KakeiboConst.addUpdFlg.ADD;
                l.SisyutsuSyosaiHinmei = (string)lines[i];
                l.SisyutsuSyosaiKakaku = Convert.ToDecimal(lines[i + 1]);
                // Every line copies the expense's category and sub-item. Quantity and unit price
                // are left at 0, so only the price matters.
                l.SisyutsuSyosaiHimokuCode = himoku;
                l.SisyutsuSyosaiUchiwakeMei = uchiwake;
                l.SisyutsuSyosaiHinsu = 0;
                l.SisyutsuSyosaiTanka = 0;
                l.SisyutsuSyosaiTonyubi = Today;
                ds.T_SisyutsuSyousai.AddT_SisyutsuSyousaiRow(l);
            }
            // The dataset is passed by ref, and a false result fails the test at once.
            Assert.True(w.Form.kakeiboDb.UpdateSisyutsu(ref ds));
        }

        /// <summary>The book the tests look at: on d1 1,200 in cash for 食費/食料品; on d2 800 in
        /// cash for 食費/外食 kept as two lines, and 450 for 日用・雑貨/日用品 paid with the electronic
        /// money "Suica".</summary>
        static void SaveBook(MainWindow w, DateTime d1, DateTime d2)
        {
            // The electronic money is inserted first so that SelectElectronicMoney("Suica") below
            // can return its ID for the expense paid with kubun 4.
            KakeiboDataSet.M_ElectronicMoneyRow money = new KakeiboDataSet().M_ElectronicMoney.NewM_ElectronicMoneyRow();
            money.ElectronicMoneyName = "Suica";
            money.ElectronicMoneyAmount = 0;
            w.Form.kakeiboDb.InsertElectronicMoney(money);
            // Payment kubun 1 shows as 現金 in the detail list. With these three expenses the day
            // totals are 1,200 on d1 and 800 + 450 = 1,250 on d2, 2,450 in all, the figures the
            // tests assert.
            AddExpense(w, d1, 101, "食料品", 1200, 1, 0);
            AddExpense(w, d2, 101, "外食", 800, 1, 0, "ランチ", 500, "コーヒー", 300);
            AddExpense(w, d2, 102, "日用品", 450, 4, w.Form.kakeiboDb.SelectElectronicMoney("Suica"));
        }

        /// <summary>
        /// Rewrites the basic settings row: the week's start weekday (0 = Sunday), the closing day,
        /// and the kubun that picks how the month is named. Call it before the page reads the
        /// settings.
        /// </summary>
        static void SetMonthAndWeek(MainWindow w, int startWeekday, int endDay, int endDayKubun)
        {
            KakeiboDataSet.M_KihonSetteiRow k = w.Form.kakeiboDb.SelectKihonSettei();
            k.KihonSetteiStartWeekday = (byte)startWeekday;
            k.KihonSetteiEndDay = (byte)endDay;
            k.KihonSetteiEndDayKubun = (byte)endDayKubun;
            w.Form.kakeiboDb.UpdateKihonSettei(k);
        }

        /// <summary>
        /// PAGE_GRAPH shows the CtlHousekeeping page with its daily view on tab 0. With detail set,
        /// tab 1 (the detail list) is selected, and the 200 ms pump lets the switch finish before
        /// the grid is read.
        /// </summary>
        static CtlHousekeeping ShowBook(MainWindow w, bool detail = false)
        {
            w.ShowPage(CtlConst.PAGE_GRAPH);
            CtlHousekeeping page = Assert.IsType<CtlHousekeeping>(w.Page);
            if (detail)
            {
                ((TabControl)TestApp.Field(page, "TabMain")).SelectedIndex = 1;
                TestApp.Pump(200);
            }
            return page;
        }

        static C1FlexGrid Grid(Control view)
        {
            // Both the daily view and the detail view keep their grid in a private field named
            // FdtView.
            return (C1FlexGrid)TestApp.Field(view, "FdtView");
        }

        /// <summary>The texts of a grid line as shown (visible columns).</summary>
        static string Line(C1FlexGrid g, int row)
        {
            // Takes the display text of each visible non-fixed column, so hidden columns are left
            // out and numbers come formatted as shown, such as "1,200". Row 0 is the column header
            // line.
            List<string> cells = new List<string>();
            for (int c = g.Cols.Fixed; c < g.Cols.Count; c++)
            {
                if (g.Cols[c].Visible)
                {
                    cells.Add(g.GetDataDisplay(row, c));
                }
            }
            return string.Join("|", cells);
        }

        /// <summary>The shown data lines whose first cell is the given text.</summary>
        static string Line(C1FlexGrid g, string first)
        {
            // The trailing '|' stops a name from matching a longer one that begins with it.
            // Sub-item lines begin with two full-width spaces, so "食費" matches only the category
            // line. Hidden rows are not skipped here. Returns null when no line matches.
            for (int r = g.Rows.Fixed; r < g.Rows.Count; r++)
            {
                if (Line(g, r).StartsWith(first + "|"))
                {
                    return Line(g, r);
                }
            }
            return null;
        }

        static List<string> Shown(C1FlexGrid g)
        {
            List<string> lines = new List<string>();
            // Starts after the fixed rows and skips the rows the filter row has hidden, so it
            // lists just what the user sees.
            for (int r = g.Rows.Fixed; r < g.Rows.Count; r++)
            {
                if (g.Rows[r].Visible)
                {
                    lines.Add(Line(g, r));
                }
            }
            return lines;
        }

        static void Click(Control view, string button)
        {
            ((Button)TestApp.Field(view, button)).PerformClick();
            // The pump lets the UI work queued by the click run before the test reads the result.
            TestApp.Pump(200);
        }

        static string Text(Control view, string control)
        {
            return ((Control)TestApp.Field(view, control)).Text;
        }

        /// <summary>Types a condition into the filter row cell of a column, as a user does
        /// (click the cell, type, Enter).</summary>
        static void Filter(C1FlexGrid g, string column, string text)
        {
            // Row 1 is the filter row. The click lands 3 pixels inside the column's cell through
            // the protected OnMouseClick, which opens the cell's editor.
            System.Drawing.Rectangle cell = g.GetCellRect(1, g.Cols[column].Index);
            TestApp.Call(g, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, cell.X + 3, cell.Y + 3, 0));
            // Single fails unless exactly one visible TextBox editor is open on the grid.
            TextBox editor = g.Controls.OfType<TextBox>().Single(t => t.Visible);
            editor.Text = text;
            // Enter applies the condition. An empty text clears that column's condition.
            TestApp.Call(editor, "OnKeyDown", new KeyEventArgs(Keys.Enter));
        }

        /// <summary>Answers the save dialog with a file in the test's folder (typed into its file
        /// name box, then Save) and keeps the name the program proposed.</summary>
        static string SaveAs(MainWindow w, string path, Action export)
        {
            string proposed = null;
            // Every dialog the program opens goes to this callback. Any form other than the save
            // dialog is answered Yes.
            w.Dialogs.Answer = (form, text) =>
            {
                if (form.GetType().Name != "DialogForm")
                {
                    return DialogResult.Yes;
                }
                // The last control whose type is exactly ComboBox is taken as the file name box.
                // The name the program proposed is kept before the test's path is typed over it.
                ComboBox name = form.Controls.OfType<ComboBox>().Last(c => c.GetType() == typeof(ComboBox));
                proposed = name.Text;
                name.Text = path;
                form.Controls.OfType<Button>().Single(b => b.Text == "Save").PerformClick();
                // None is returned because the Save click already closed the dialog. proposed
                // stays null if no save dialog appeared.
                return DialogResult.None;
            };
            export();
            return proposed;
        }

        static void NoErrors(MainWindow w)
        {
            // Fails when any error was recorded or any message shown contains "異常が発生しました". The
            // failure message lists every dialog seen.
            Assert.True(w.Dialogs.Errors.Count == 0 && !w.Dialogs.Seen.Any(s => s.Contains("異常が発生しました")), w.Dialogs.All);
        }

        static string Day(DateTime d)
        {
            // Matches the daily grid's day headers, for example "5/07(Tue)" with the weekday name
            // in the current culture. The CSV header uses "M/d(ddd)" instead.
            return string.Format("{0:M/dd(ddd)}", d);
        }

        [Fact]
        public void DailyViewShowsTheWeekByCategoryAndDayMovesByWeekAndFiltersByPayment()
        {
            TestApp.Run(() =>
            {
                using (MainWindow w = new MainWindow())
                {
                    SaveBook(w, WeekStart, WeekStart.AddDays(2));
                    CtlDailyExpense daily = ShowBook(w).ctlDaily;
                    C1FlexGrid g = Grid(daily);

                    // Seven day columns from WeekStart, then the week total.
                    string days = string.Join("|", Enumerable.Range(0, 7).Select(i => Day(WeekStart.AddDays(i))));
                    Assert.Equal("費目|" + days + "|週計", Line(g, 0));
                    Assert.Equal(string.Format("{0:yyyy年M月}", WeekStart), Text(daily, "LblDate"));
                    // The category line sums its sub-items per day: 1,200 on day 0 and 800 on day
                    // 2 give 2,000.
                    Assert.Equal("食費|1,200|0|800|0|0|0|0|2,000", Line(g, "食費"));
                    Assert.Equal("　　外食|0|0|800|0|0|0|0|800", Line(g, "　　外食"));
                    Assert.Equal("　　食料品|1,200|0|0|0|0|0|0|1,200", Line(g, "　　食料品"));
                    Assert.Equal("日用・雑貨|0|0|450|0|0|0|0|450", Line(g, "日用・雑貨"));
                    Assert.Equal("支出合計|1,200|0|1,250|0|0|0|0|2,450", Line(g, "支出合計"));

                    // An empty next week shows all zeros. Going back restores the same totals.
                    Click(daily, "BtnNextWeek");
                    Assert.StartsWith("費目|" + Day(WeekStart.AddDays(7)) + "|", Line(g, 0));
                    Assert.Equal("支出合計|0|0|0|0|0|0|0|0", Line(g, "支出合計"));
                    Click(daily, "BtnPrevWeek");
                    Assert.Equal("支出合計|1,200|0|1,250|0|0|0|0|2,450", Line(g, "支出合計"));

                    ((ComboBox)TestApp.Field(daily, "cmbShiharai")).SelectedIndex = 4;   // 電子マネー
                    TestApp.Pump(200);
                    // With the electronic money filter only the 450 Suica expense remains, so food
                    // is all zeros.
                    Assert.Equal("食費|0|0|0|0|0|0|0|0", Line(g, "食費"));
                    Assert.Equal("支出合計|0|0|450|0|0|0|0|450", Line(g, "支出合計"));
                    NoErrors(w);
                }
            });
        }

        [Fact]
        public void DayMemoIsSavedAndShownAgainWithItsDay()
        {
            TestApp.Run(() =>
            {
                using (MainWindow w = new MainWindow())
                {
                    SaveBook(w, WeekStart, WeekStart.AddDays(2));
                    CtlDailyExpense daily = ShowBook(w).ctlDaily;
                    // The first control of PnlDialy3rd holds the memo label of the week's third
                    // day, WeekStart + 2, the day the title assert expects.
                    Func<Label> memo = () => (Label)TestApp.Field(((Panel)TestApp.Field(daily, "PnlDialy3rd")).Controls[0], "LblMemo");
                    string title = null;
                    // The memo editor is filled and saved from inside the callback, so None is
                    // returned.
                    w.Dialogs.Answer = (form, text) =>
                    {
                        FrmMemoEditor editor = Assert.IsType<FrmMemoEditor>(form);
                        title = Text(editor, "LblTitle");
                        ((TextBox)TestApp.Field(editor, "TxtMemo")).Text = "牛乳を買う";
                        ((Button)TestApp.Field(editor, "BtnSave")).PerformClick();
                        return DialogResult.None;
                    };
                    TestApp.Call(memo(), "OnClick", EventArgs.Empty);
                    TestApp.Pump(200);

                    Assert.Equal(string.Format("{0:M月dd日(ddd)のダイアリ}", WeekStart.AddDays(2)), title);
                    Assert.Equal("牛乳を買う", w.Form.kakeiboDb.SelectDiary(WeekStart.AddDays(2)).DiaryDiary);
                    // The day before has no memo, and its diary reads back as an empty string.
                    Assert.Equal("", w.Form.kakeiboDb.SelectDiary(WeekStart.AddDays(1)).DiaryDiary);
                    Click(daily, "BtnNextWeek");
                    // The label shows the memo of the week on screen: empty for the next week, and
                    // the saved text once back.
                    Assert.Equal("", memo().Text);
                    Click(daily, "BtnPrevWeek");
                    Assert.Equal("牛乳を買う", memo().Text);
                    NoErrors(w);
                }
            });
        }

        [Fact]
        public void DetailListShowsTheMonthsLinesFiltersThemAndOpensOneOnTheExpensePage()
        {
            TestApp.Run(() =>
            {
                using (MainWindow w = new MainWindow())
                {
                    SaveBook(w, MonthStart, MonthStart.AddDays(1));
                    CtlHousekeeping page = ShowBook(w, true);
                    CtlDetailExpense detail = page.ctlDetail;
                    C1FlexGrid g = Grid(detail);
                    string d1 = string.Format("{0:yyyy年M月d日}", MonthStart), d2 = string.Format("{0:yyyy年M月d日}", MonthStart.AddDays(1));

                    Assert.Equal(string.Format("{0:yyyy年M月度}", Today), Text(detail, "LblDate"));
                    Assert.Equal("日付|店舗名|品名|価格|費目|内訳|支払い方法|メモ", Line(g, 0));
                    // One list line per expense line. The expenses kept without lines show an
                    // empty item name and their total.
                    Assert.Equal(new[] {
                        d1 + "|テスト商店||1,200|食費|食料品|現金|",
                        d2 + "|テスト商店|ランチ|500|食費|外食|現金|",
                        d2 + "|テスト商店|コーヒー|300|食費|外食|現金|",
                        d2 + "|テスト商店||450|日用・雑貨|日用品|Suica|" }, Shown(g));

                    // Lowercase "suica" still matches "Suica", leaving only the 450 expense.
                    Filter(g, "SisyutsuShiharaiKubunDisp", "suica");
                    Assert.Equal(new[] { d2 + "|テスト商店||450|日用・雑貨|日用品|Suica|" }, Shown(g));

                    // The only line shown is opened on the expense page. The book page hides, and
                    // the expense page is added to PnlSub as its second control.
                    Click(detail, "modify");
                    Assert.False(page.Visible);
                    CtlExpenditure edit = Assert.IsType<CtlExpenditure>(w.Form.PnlSub.Controls[1]);
                    KakeiboDataSet shown = (KakeiboDataSet)TestApp.Field(edit, "m_sisyutu");
                    Assert.True(shown.T_Sisyutsu.Count == 1 && shown.T_Sisyutsu[0].SisyutsuGokei == 450m);

                    Click(edit, "btnCancel");   // back to the list
                    // Cancel removes the expense page, leaving only the book page in PnlSub.
                    Assert.True(page.Visible && w.Form.PnlSub.Controls.Count == 1);
                    NoErrors(w);
                }
            });
        }

        [Fact]
        public void BothViewsExportToTheChosenCsvFile()
        {
            TestApp.Run(() =>
            {
                using (MainWindow w = new MainWindow())
                {
                    // the month of this week's first day; after a week forward and back the list shows it too
                    DateTime month = new DateTime(WeekStart.Year, WeekStart.Month, 1);
                    // The expenses go on the 1st and 2nd of WeekStart's month, so both fall in the
                    // month the daily CSV covers.
                    SaveBook(w, month, month.AddDays(1));
                    CtlHousekeeping page = ShowBook(w);
                    Encoding sjis = Encoding.GetEncoding(932);
                    string dailyFile = Path.Combine(TestApp.WorkDir, "daily.csv");
                    // The daily CSV covers the whole month, not only the week shown. The proposed
                    // file name carries the month and the payment filter (全部).
                    Assert.Equal(string.Format("家計簿日別{0:yyyyMM}（全部）", month), SaveAs(w, dailyFile, () => Click(page.ctlDaily, "BtnCsv")));
                    string[] daily = File.ReadAllLines(dailyFile, sjis);
                    int days = DateTime.DaysInMonth(month.Year, month.Month);
                    // Every day after the first two is 0. For a 30-day month that is 28 ",0"
                    // fields.
                    string zeros = string.Concat(Enumerable.Repeat(",0", days - 2));
                    Assert.Equal("費目,内訳," + string.Join(",", Enumerable.Range(0, days).Select(i => month.AddDays(i).ToString("M/d(ddd)"))) + ",合計", daily[0]);
                    // Unlike the grid, the CSV writes numbers without digit grouping.
                    Assert.Equal("食費,,1200,800" + zeros + ",2000", daily[1]);
                    Assert.Equal("食費,外食,0,800" + zeros + ",800", daily[2]);
                    Assert.Equal("食費,食料品,1200,0" + zeros + ",1200", daily[3]);
                    Assert.Contains("支出合計,,1200,1250" + zeros + ",2450", daily);

                    Click(page.ctlDaily, "BtnNextWeek");
                    Click(page.ctlDaily, "BtnPrevWeek");
                    ((TabControl)TestApp.Field(page, "TabMain")).SelectedIndex = 1;
                    TestApp.Pump(200);
                    string detailFile = Path.Combine(TestApp.WorkDir, "detail.csv");
                    Assert.Equal(string.Format("家計簿明細{0:yyyyMM}", month), SaveAs(w, detailFile, () => Click(page.ctlDetail, "BtnCsv")));
                    string d1 = string.Format("{0:yyyy年M月d日}", month), d2 = string.Format("{0:yyyy年M月d日}", month.AddDays(1));
                    Assert.Equal(new[] {
                        "日付,店舗名,品名,価格,費目,内訳,支払い方法,メモ",
                        d1 + ",テスト商店,,1200,食費,食料品,現金,",
                        d2 + ",テスト商店,ランチ,500,食費,外食,現金,",
                        d2 + ",テスト商店,コーヒー,300,食費,外食,現金,",
                        d2 + ",テスト商店,,450,日用・雑貨,日用品,Suica," }, File.ReadAllLines(detailFile, sjis));
                    NoErrors(w);
                }
            });
        }

        [Fact]
        public void BothViewsHandTheirDataAndParametersToTheReport()
        {
            TestApp.Run(() =>
            {
                using (MainWindow w = new MainWindow())
                {
                    SaveBook(w, WeekStart, WeekStart.AddDays(2));
                    CtlHousekeeping page = ShowBook(w);
                    ReportDocument report = null;
                    // The report form is captured from CRForm's _report field, and Cancel closes
                    // it without printing.
                    w.Dialogs.Answer = (form, text) =>
                    {
                        report = (ReportDocument)TestApp.Field(Assert.IsType<CRForm>(form), "_report");
                        return DialogResult.Cancel;
                    };
                    Click(page.ctlDaily, "BtnPrint");
                    Assert.IsType<CrystalReportDaily>(report);
                    Dictionary<string, object> p = report.ParameterValues.ToDictionary(x => x.Key, x => x.Value);
                    Assert.Equal(string.Format("{0:yyyy年M月}", WeekStart), p["paramTitle"]);
                    // The day parameters span the week shown, from WeekStart to WeekStart + 6.
                    Assert.Equal(WeekStart, p["paramDay1"]);
                    Assert.Equal(WeekStart.AddDays(6), p["paramDay7"]);
                    Assert.Equal("全部", p["paramShiharai"]);
                    // each category comes before its sub-items, as a line with no sub-item name
                    KakeiboDataSet data = (KakeiboDataSet)report.DataSourceSet;
                    var food = data.V_KakeiboHibetsuUchiwake.Cast<KakeiboDataSet.V_KakeiboHibetsuUchiwakeRow>().Where(r => r.HimokuCode == 101).ToList();
                    Assert.Equal(new[] { "", "外食", "食料品" }, food.Select(r => r.UchiwakeMei));
                    // The category line carries the food total: 1,200 + 800 = 2,000.
                    Assert.Equal(2000m, food[0].GoukeiKingaku);

                    Click(page.ctlDaily, "BtnNextWeek");
                    Click(page.ctlDaily, "BtnPrevWeek");
                    ((TabControl)TestApp.Field(page, "TabMain")).SelectedIndex = 1;
                    TestApp.Pump(200);
                    report = null;
                    Click(page.ctlDetail, "BtnPrint");
                    Assert.IsType<CrystalReportDetail>(report);
                    // The detail report's title parameter equals the month label shown.
                    Assert.Equal(Text(page.ctlDetail, "LblDate"), report.ParameterValues.Single(x => x.Key == "param1").Value);
                    int lines = ((KakeiboDataSet)report.DataSourceSet).V_KakeiboMeisai.Count;
                    // The report gets as many detail lines as the grid shows, which is 4 here.
                    Assert.True(lines > 0 && lines == Shown(Grid(page.ctlDetail)).Count);
                    NoErrors(w);
                }
            });
        }

        [Fact]
        public void WeekStartsOnTheSetWeekday()
        {
            TestApp.Run(() =>
            {
                using (MainWindow w = new MainWindow())
                {
                    // the week starts on tomorrow's weekday: six days ago
                    SetMonthAndWeek(w, ((int)Today.DayOfWeek + 1) % 7, 31, 0);
                    // Today − 7 falls in the previous week's last column, while Today − 6 is the
                    // current week's first.
                    AddExpense(w, Today.AddDays(-7), 101, "外食", 1000, 1, 0);
                    AddExpense(w, Today.AddDays(-6), 101, "外食", 300, 1, 0);
                    CtlDailyExpense daily = ShowBook(w).ctlDaily;
                    C1FlexGrid g = Grid(daily);
                    Assert.StartsWith("費目|" + Day(Today.AddDays(-6)) + "|", Line(g, 0));
                    Assert.Equal("食費|300|0|0|0|0|0|0|300", Line(g, "食費"));
                    Click(daily, "BtnPrevWeek");
                    Assert.Equal("食費|0|0|0|0|0|0|1,000|1,000", Line(g, "食費"));
                    NoErrors(w);
                }
            });
        }

        [Fact]
        public void MonthRunsFromTheDayAfterTheClosingDayAndIsNamedByTheKubun()
        {
            TestApp.Run(() =>
            {
                using (MainWindow w = new MainWindow())
                {
                    // closing day 10: the month shown runs from the 11th to the 10th of the next month
                    SetMonthAndWeek(w, 0, 10, 0);
                    // Example: on 5 March the 5th is not past the closing day, so start is 11
                    // February and end is 11 March. After the 10th, start is the 11th of this
                    // month.
                    DateTime start = new DateTime(Today.Year, Today.Month, 11).AddMonths(Today.Day > 10 ? 0 : -1);
                    DateTime end = start.AddMonths(1);
                    foreach (DateTime d in new[] { start.AddDays(-1), start, end.AddDays(-1), end })
                    {
                        // Each expense's total is its day number, so the price column (index 3)
                        // tells which ones are shown: only start (11) and end − 1 (10).
                        AddExpense(w, d, 101, "外食", d.Day, 1, 0);
                    }
                    CtlDetailExpense detail = ShowBook(w, true).ctlDetail;
                    Assert.Equal(new[] { start.Day + "|" + end.AddDays(-1).Day }, new[] { string.Join("|", Shown(Grid(detail)).Select(l => l.Split('|')[3])) });
                    // kubun 0 names the month by its closing day, kubun 1 by its first day
                    Assert.Equal(string.Format("{0:yyyy年M月度}", end), Text(detail, "LblDate"));
                    // The new kubun is changed while the page is open. It is checked after moving
                    // to the next month, which begins on end, so both the month's closing day and
                    // its first day fall in end's month.
                    SetMonthAndWeek(w, 0, 10, 1);
                    Click(detail, "BtnNextWeek");
                    Assert.Equal(string.Format("{0:yyyy年M月度}", end), Text(detail, "LblDate"));
                    // Only the expense dated end falls in the next month.
                    Assert.Equal(new[] { "11" }, Shown(Grid(detail)).Select(l => l.Split('|')[3]));
                    NoErrors(w);
                }
            });
        }

        [Fact]
        public void WeekTotalsCountEqualPurchasesEachAndAddUpTheCategories()
        {
            TestApp.Run(() =>
            {
                using (MainWindow w = new MainWindow())
                {
                    SaveBook(w, WeekStart, WeekStart.AddDays(2));
                    // Two identical 700 purchases on the same day are both counted, giving 1,400,
                    // and the day totals become 1,200, 1,400 and 1,250, which add up to 3,850.
                    AddExpense(w, WeekStart.AddDays(1), 105, "書籍", 700, 1, 0);
                    AddExpense(w, WeekStart.AddDays(1), 105, "書籍", 700, 1, 0);
                    C1FlexGrid g = Grid(ShowBook(w).ctlDaily);
                    Assert.Equal("レジャー・教養費|0|1,400|0|0|0|0|0|1,400", Line(g, "レジャー・教養費"));
                    Assert.Equal("　　書籍|0|1,400|0|0|0|0|0|1,400", Line(g, "　　書籍"));
                    Assert.Equal("支出合計|1,200|1,400|1,250|0|0|0|0|3,850", Line(g, "支出合計"));
                    NoErrors(w);
                }
            });
        }

        [Fact]
        public void FilterRowShowsTheLinesMatchingEveryFilledCell()
        {
            TestApp.Run(() =>
            {
                using (MainWindow w = new MainWindow())
                {
                    SaveBook(w, MonthStart, MonthStart.AddDays(1));
                    C1FlexGrid g = Grid(ShowBook(w, true).ctlDetail);
                    // Conditions in different columns combine, so only lines matching all filled
                    // cells stay. 食費 alone leaves the three food lines.
                    Filter(g, "SisyutsuHimokuMei", "食費");
                    Assert.Equal(3, Shown(g).Count);
                    // width, case and kana kind are not told apart
                    Filter(g, "SisyutsuHinmei", "こーひー");
                    // Index 2 of the shown line is the item name column.
                    Assert.Equal(new[] { "コーヒー" }, Shown(g).Select(l => l.Split('|')[2]));
                    // Clearing both cells brings back all four lines.
                    Filter(g, "SisyutsuHimokuMei", "");
                    Filter(g, "SisyutsuHinmei", "");
                    Assert.Equal(4, Shown(g).Count);
                    NoErrors(w);
                }
            });
        }
    }
}
