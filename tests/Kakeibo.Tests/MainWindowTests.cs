/*
 * Checks that the main window opens a new book correctly, then that a book whose database cannot
 * be read is handled on the next start. After the window opens, each page index is shown in turn
 * and must put the expected control in place with no dialog or error. The test then overwrites the
 * book's database with plain text, stores its name as the current book and opens a second main
 * form. That start must move the unreadable file over the existing .err file and end with no
 * current book.
 */
using System;
using System.IO;
using jp.co.alritor.ocr.ykakeibo;
using Microsoft.Win32;
using Xunit;

namespace Kakeibo.Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void OpensOnANewBookAndShowsEveryPage()
        {
            TestApp.Run(() =>
            {
                using (MainWindow w = new MainWindow())
                {
                    Assert.True(File.Exists(Path.Combine(w.BookFolder, "ykakeibo.mdb")), w.Dialogs.All);
                    Assert.StartsWith("やさしく家計簿 v.3.0 - 家計簿名：simple", w.Form.Text);
                    Assert.IsType<CtlHome>(w.Page);

                    // The position in this array is the index passed to ShowPage, so index 3 is
                    // skipped and index 1 is the home page.
                    Type[] pages = { typeof(CtlExpenditure), typeof(CtlHome), typeof(CtlHousekeeping), null,
                        typeof(CtlTelTempo), typeof(CtlSetting), typeof(CtlBudgeting) };
                    for (int i = 0; i < pages.Length; i++)
                    {
                        if (pages[i] == null)
                        {
                            continue;   // cooperation starts an outside tool, no page
                        }
                        w.ShowPage(i);
                        Assert.True(w.Page != null && w.Page.GetType() == pages[i], "page " + i + ": " + w.Dialogs.All);
                    }
                    Assert.True(w.Dialogs.Seen.Count == 0 && w.Dialogs.Errors.Count == 0, w.Dialogs.All);

                    // a book that can't be read is set aside, over an earlier .err, and the start goes on without a book
                    string mdb = Path.Combine(w.BookFolder, "ykakeibo.mdb");
                    // The open connection is released first so the database file can be
                    // overwritten while the first window is still alive.
                    w.Form.kakeiboDb.Dispose();
                    File.WriteAllText(mdb, "not a database");
                    File.WriteAllText(mdb + ".err", "set aside before");
                    // The new FrmMain reads this value on start, so it tries to open the same book
                    // whose file is now unreadable.
                    Registry.SetValue(TestApp.SettingKey, "CurrentDB", w.Form.currentDBName);
                    using (FrmMain next = new FrmMain())
                    {
                        next.Show();
                        // Pumping lets the form's start handlers run before currentDBName is
                        // checked.
                        TestApp.Pump(300);
                        Assert.Null(next.currentDBName);
                    }
                    Assert.False(File.Exists(mdb));
                    Assert.Equal("not a database", File.ReadAllText(mdb + ".err"));
                }
            });
        }
    }
}
