/*
 * Runs the program's start and close paths and several main-window menus against real files.
 * Non-public static methods of the Program type are reached by reflection, while menu items and
 * private fields of the main form are reached through TestApp. A start is sent down the import
 * path by holding the program's named mutex on a separate thread. The PDF import needs a library
 * copied to a fixed path at the file-system root. Backups go under the user's Personal folder,
 * outside the work folder, so each test that can create one removes it in a finally block even
 * when an assertion fails.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using jp.co.alritor.ocr.ykakeibo;
using Mono.Data.Sqlite;
using Xunit;

namespace Kakeibo.Tests
{
    /// <summary>
    /// The program's start (Program.Main: updater, licence check, file import) and its close
    /// (FrmMain: image clean-up, compaction, backups), the help menu and the restore from a backup.
    /// </summary>
    public class StartTests
    {
        /// <summary>
        /// Program is looked up by its full name so that CallProgram can reach its non-public
        /// static members through reflection.
        /// </summary>
        static readonly Type ProgramType = typeof(FrmMain).Assembly.GetType("jp.co.alritor.ocr.ykakeibo.Program");

        /// <summary>
        /// A static constructor runs once before any test in this class, and processes started
        /// later inherit this process's environment, so the variable reaches every program a test
        /// starts.
        /// </summary>
        static StartTests()
        {
            // the stand-in programs the start and the menus run show no window
            Environment.SetEnvironmentVariable("KAKEIBO_STUB_NOWINDOW", "1");
        }

        /// <summary>
        /// The method is chosen by name and parameter count only. For example,
        /// CallProgram("imgFileCopy", files, pool) picks the two-parameter overload, and adding a
        /// bool picks the three-parameter one. Invoke wraps anything the method throws, so the
        /// inner exception is rethrown to let a test see the program's own error.
        /// </summary>
        static object CallProgram(string name, params object[] args)
        {
            MethodInfo m = ProgramType.GetMethods(BindingFlags.NonPublic | BindingFlags.Static)
                .First(x => x.Name == name && x.GetParameters().Length == args.Length);
            try { return m.Invoke(null, args); }
            catch (TargetInvocationException e) { throw e.InnerException; }
        }

        /// <summary>
        /// This folder lies outside TestApp.WorkDir, so whatever a test leaves here must be removed
        /// by the test itself.
        /// </summary>
        static string BackupRoot
        {
            get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "AlriTor", "バックアップ3"); }
        }

        /// <summary>
        /// The book's folder is removed first, and then the root only if nothing else is in it, so
        /// entries the tests did not create stay. A null book, as when a test fails before reading
        /// currentDBName, skips the first step.
        /// </summary>
        static void RemoveBackup(string book)
        {
            if (book != null && Directory.Exists(Path.Combine(BackupRoot, book)))
            {
                Directory.Delete(Path.Combine(BackupRoot, book), true);
            }
            if (Directory.Exists(BackupRoot) && Directory.GetFileSystemEntries(BackupRoot).Length == 0)
            {
                Directory.Delete(BackupRoot);
            }
        }

        /// <summary>
        /// Creates or overwrites the file in the work folder and returns its full path, which the
        /// tests pass to the program as a start argument.
        /// </summary>
        static string Write(string name, string text)
        {
            string path = Path.Combine(TestApp.WorkDir, name);
            File.WriteAllText(path, text);
            return path;
        }

        /// <summary>
        /// Each call opens and closes its own connection, so no handle stays on a file that the
        /// program later copies, compacts or replaces. Mono.Data.Sqlite returns SQLite integers as
        /// long, which is why the tests compare with 1L and 5L.
        /// </summary>
        static object Sql(string mdb, string sql)
        {
            using (SqliteConnection c = new SqliteConnection("Data Source=" + mdb))
            {
                c.Open();
                using (SqliteCommand cmd = c.CreateCommand())
                {
                    cmd.CommandText = sql;
                    return cmd.ExecuteScalar();
                }
            }
        }

        /// <summary>Holds the program's first-instance mutex on a thread of its own, as the running
        /// program does: a start then goes to its file import without the updater and the licence check.</summary>
        class RunningCopy : IDisposable
        {
            /// <summary>
            /// Set once the thread owns the mutex; the constructor waits on it, so the mutex is
            /// held before any call to Main.
            /// </summary>
            private readonly ManualResetEvent held = new ManualResetEvent(false);
            /// <summary>
            /// Set by Dispose to let the thread release the mutex.
            /// </summary>
            private readonly ManualResetEvent done = new ManualResetEvent(false);
            /// <summary>
            /// A mutex must be released by the thread that acquired it, so acquisition and release
            /// both stay on this one thread.
            /// </summary>
            private readonly Thread thread;

            public RunningCopy()
            {
                thread = new Thread(() =>
                {
                    using (Mutex m = new Mutex(false, "ykakeibo"))
                    {
                        m.WaitOne();
                        held.Set();
                        done.WaitOne();
                        m.ReleaseMutex();
                    }
                });
                thread.Start();
                // Blocks until the mutex is owned, so a test never races the running copy.
                held.WaitOne();
            }

            /// <summary>
            /// Signals the release and then joins, so the mutex is free again before the next test
            /// starts.
            /// </summary>
            public void Dispose()
            {
                done.Set();
                thread.Join();
            }
        }

        /// <summary>The PDF library where the program looks for it: Common Program Files is "" on
        /// Mono, so "\PFU\ScanSnap\ScanToOffice" is at the root of the file system (the test runs as
        /// root, as CI does). What this made is removed again.</summary>
        class PfuLibrary : IDisposable
        {
            /// <summary>
            /// A fixed path from the file-system root, matching where the program looks when Common
            /// Program Files is empty.
            /// </summary>
            private const string Dll = "/PFU/ScanSnap/ScanToOffice/PfuSsOemPDFLib.dll";
            /// <summary>
            /// True only when this object copied the library, so Dispose never deletes a file that
            /// was there before.
            /// </summary>
            private readonly bool made;
            private readonly bool madeFolder;

            public PfuLibrary()
            {
                if (!File.Exists(Dll))
                {
                    // Recorded before the folders are created, so Dispose removes /PFU,
                    // recursively, only when this object made it.
                    madeFolder = !Directory.Exists("/PFU");
                    Directory.CreateDirectory(Path.GetDirectoryName(Dll));
                    // The library built next to the tests is copied in under the name the program
                    // loads.
                    File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "libpfupdf.so"), Dll);
                    made = true;
                }
            }

            public void Dispose()
            {
                if (made)
                {
                    File.Delete(Dll);
                }
                if (madeFolder)
                {
                    Directory.Delete("/PFU", true);
                }
            }
        }

        [Fact]
        public void StartStopsAtTheLicenceCheck()
        {
            TestApp.Run(() =>
            {
                using (Dialogs d = new Dialogs())
                {
                    // Cancel on FrmActivate ends the start at the licence dialog, and any other
                    // form gets OK.
                    d.Answer = (form, text) => form is FrmActivate ? DialogResult.Cancel : DialogResult.OK;
                    bool mainOpened = false;
                    // Every 100 ms the timer looks for an open FrmMain. If one is found, it ends
                    // the message loop so that Main returns and the test can fail on mainOpened
                    // instead of hanging.
                    System.Windows.Forms.Timer guard = new System.Windows.Forms.Timer { Interval = 100 };
                    guard.Tick += (s, e) =>
                    {
                        if (Application.OpenForms.OfType<FrmMain>().Any())
                        {
                            mainOpened = true;
                            Application.ExitThread();
                        }
                    };
                    guard.Start();

                    // The string array is wrapped because a bare string[] would convert to
                    // object[] and become the params array itself, which would pass no arguments
                    // instead of one.
                    CallProgram("Main", new object[] { new string[0] });

                    guard.Dispose();
                    // the updater ran (no error), the licence library refused, FrmActivate was answered 終了する
                    Assert.True(d.Seen.SequenceEqual(new[] { "FrmActivate" }) && d.Errors.Count == 0, d.All);
                    Assert.False(mainOpened);
                }
            });
        }

        [Fact]
        public void FileImportPutsTheImagesInThePool()
        {
            TestApp.Run(() =>
            {
                using (MainWindow w = new MainWindow())
                {
                    string pool = Path.Combine(w.BookFolder, "receiptImgPool");
                    Directory.CreateDirectory(pool);

                    // a .jpg start (Program.Main: imgFileCopy(args, pool, false)); the same name again gets a number
                    string jpg = Write("receipt.jpg", "jpeg 1");
                    // Three arguments select the three-parameter overload. The same path listed
                    // twice makes the second copy clash with the first, so it is stored as
                    // receipt_1.jpg, and the source file is left in place.
                    CallProgram("imgFileCopy", new[] { jpg, jpg }, pool, false);
                    Assert.Equal("jpeg 1", File.ReadAllText(Path.Combine(pool, "receipt.jpg")));
                    Assert.Equal("jpeg 1", File.ReadAllText(Path.Combine(pool, "receipt_1.jpg")));
                    Assert.True(File.Exists(jpg));

                    // ScanSnap Manager's .ini start (imgFileCopy(args, pool), then appFileDelete)
                    string s1 = Write("scan1.jpg", "scan 1");
                    string s2 = Write("scan2.jpg", "scan 2");
                    // The file lists two images as File1 and File2 under [FILES], with FileCount
                    // matching.
                    string ini = Write("scansnap.ini", "[INFO]\r\nApplication=ScanSnap Manager\r\n[FILES]\r\nFileCount=2\r\nFile1=" + s1 + "\r\nFile2=" + s2 + "\r\n");
                    using (new PfuLibrary())
                    {
                        // Two arguments select the two-parameter overload. It runs while the PDF
                        // library is in place, and the library is removed again before the
                        // asserts.
                        CallProgram("imgFileCopy", new[] { ini }, pool);
                    }
                    // Deletes the .ini file and the files it lists, as the check of all three
                    // files below shows.
                    CallProgram("appFileDelete", ini);
                    Assert.Equal("scan 1", File.ReadAllText(Path.Combine(pool, "scan1.jpg")));
                    Assert.Equal("scan 2", File.ReadAllText(Path.Combine(pool, "scan2.jpg")));
                    Assert.False(File.Exists(ini) || File.Exists(s1) || File.Exists(s2));
                    Assert.True(w.Dialogs.Seen.Count == 0 && w.Dialogs.Errors.Count == 0, w.Dialogs.All);
                }
            });
        }

        [Fact]
        public void ImportStartRefusesAnIniWithoutFile1AndAnUnsupportedFile()
        {
            TestApp.Run(() =>
            {
                // While this copy holds the mutex, Main skips the updater and the licence check
                // and goes straight to the file import.
                using (MainWindow w = new MainWindow())
                using (new RunningCopy())
                {
                    string pool = Path.Combine(w.BookFolder, "receiptImgPool");
                    string ini = Write("nofile1.ini", "[INFO]\r\nApplication=ScanSnap Manager\r\n[FILES]\r\nFileCount=1\r\n");
                    string png = Write("receipt.png", "png");

                    // The .ini file has FileCount=1 but no File1 key, so it produces the first
                    // message. The .png file produces the second message.
                    CallProgram("Main", new object[] { new[] { ini } });
                    CallProgram("Main", new object[] { new[] { png } });

                    Assert.Equal(2, w.Dialogs.Seen.Count);
                    Assert.StartsWith("起動パラメータのiniファイルの形式が違います。", w.Dialogs.Seen[0]);
                    Assert.StartsWith("「やさしく家計簿」対象外のファイル形式です。", w.Dialogs.Seen[1]);
                    // The pool may not exist, since nothing here creates it; either way neither
                    // start may put a file in it.
                    Assert.True(!Directory.Exists(pool) || Directory.GetFiles(pool).Length == 0);
                    Assert.Empty(w.Dialogs.Errors);
                }
            });
        }

        [Fact]
        public void ClosingCleansImagesCompactsTheBookAndWritesABackupGeneration()
        {
            TestApp.Run(() =>
            {
                // Set only once the window is open, so the finally block has a book to clean up,
                // or null if opening failed.
                string book = null;
                try
                {
                    using (MainWindow w = new MainWindow())
                    {
                        book = w.Form.currentDBName;
                        string mdb = Path.Combine(w.BookFolder, "ykakeibo.mdb");
                        string backup = Path.Combine(BackupRoot, book, "ykakeibo.mdb");
                        // the last backup is more than a week old (a backup left by an earlier book of this name goes)
                        if (Directory.Exists(Path.GetDirectoryName(backup)))
                        {
                            Directory.Delete(Path.GetDirectoryName(backup), true);
                        }
                        Directory.CreateDirectory(Path.GetDirectoryName(backup));
                        // A copy of the fresh book serves as the existing backup. An age of 8 days
                        // makes the close write a new generation.
                        File.Copy(mdb, backup);
                        File.SetLastWriteTime(backup, DateTime.Now.AddDays(-8));
                        // Kept to check that generation 2 is this exact earlier backup.
                        byte[] earlier = File.ReadAllBytes(backup);
                        // images are kept for one month; a dropped table leaves free pages for the compaction
                        Sql(mdb, "UPDATE M_KihonSettei SET KihonSetteiImageSave = 1, KihonSetteiDBID = 'BOOK'; " +
                            "CREATE TABLE pad (x); INSERT INTO pad VALUES (zeroblob(1000000)); DROP TABLE pad;");
                        string images = Path.Combine(w.BookFolder, "receiptImg", "testuser");
                        // Image names are the folder prefix plus yyyyMM plus a suffix. The file
                        // from two months back falls outside the one-month window and must go,
                        // while this month's file must stay.
                        string old = images + DateTime.Now.AddMonths(-2).ToString("yyyyMM") + "01.jpg";
                        string recent = images + DateTime.Now.ToString("yyyyMM") + "01.jpg";
                        File.WriteAllText(old, "old");
                        File.WriteAllText(recent, "recent");
                        long size = new FileInfo(mdb).Length;

                        w.Form.Close();
                        // Pumping lets the close handlers run: image clean-up, compaction and the
                        // backup.
                        TestApp.Pump(300);

                        Assert.False(File.Exists(old));
                        Assert.True(File.Exists(recent), "this month's image removed");
                        // Compaction has to recover at least half of the dropped blob's size for
                        // this to pass.
                        Assert.True(new FileInfo(mdb).Length < size - 500000, "not compacted: " + size + " -> " + new FileInfo(mdb).Length);
                        Assert.Equal("BOOK", Sql(mdb, "SELECT KihonSetteiDBID FROM M_KihonSettei"));
                        // the earlier backup became generation 2, the book is the new backup, without its database ID
                        Assert.Equal(earlier, File.ReadAllBytes(backup + "2"));
                        // The new backup has its database ID cleared to an empty string while the
                        // book keeps 'BOOK', and the image setting is carried over unchanged.
                        Assert.Equal("", Sql(backup, "SELECT KihonSetteiDBID FROM M_KihonSettei"));
                        Assert.Equal(1L, Sql(backup, "SELECT KihonSetteiImageSave FROM M_KihonSettei"));
                        // the backup notice runs on a thread of its own and may still be up here (see the README)
                        Assert.True(w.Dialogs.Seen.All(t => t == "BackUpDlg") && w.Dialogs.Errors.Count == 0, w.Dialogs.All);
                        // Notices still open are disposed here so they do not stay open into the
                        // next test.
                        foreach (Form notice in Application.OpenForms.OfType<BackUpDlg>().ToList())
                        {
                            notice.Dispose();
                        }
                    }
                }
                finally
                {
                    RemoveBackup(book);
                }
            });
        }

        [Fact]
        public void RestoreBringsABackupBackButNotAnOlderVersion()
        {
            TestApp.Run(() =>
            {
                string book = null;
                string other = null;
                try
                {
                    using (MainWindow w = new MainWindow())
                    {
                        book = w.Form.currentDBName;
                        string backup = Path.Combine(BackupRoot, book, "ykakeibo.mdb");
                        Directory.CreateDirectory(Path.GetDirectoryName(backup));
                        File.Copy(Path.Combine(w.BookFolder, "ykakeibo.mdb"), backup);
                        // The backup differs from the book in its image setting, 7 against the new
                        // book's 0, and starts at version 2.0.0, which the restore must refuse.
                        Sql(backup, "UPDATE M_KihonSettei SET KihonSetteiImageSave = 7; UPDATE M_SG SET SGVersion = '2.0.0'");
                        // the folder dialog opens on the book's backup folder: OK (once a restore, five at most), then 修復 Yes
                        int folders = 0;
                        w.Dialogs.Answer = (form, text) => text == "DialogForm" ? (++folders <= 5 ? DialogResult.OK : DialogResult.Cancel) : DialogResult.Yes;
                        ToolStripMenuItem restore = (ToolStripMenuItem)TestApp.Field(w.Form, "ToolStripMenuItemRestore");

                        restore.PerformClick();
                        // The version check refused the 2.0.0 backup, so the book still has its
                        // own value, 0.
                        Assert.Equal(0, w.Form.kakeiboDb.SelectKihonSettei().KihonSetteiImageSave);

                        Sql(backup, "UPDATE M_SG SET SGVersion = '3.0.0'");
                        restore.PerformClick();
                        // With version 3.0.0 the restore goes through, and the backup's 7 replaces
                        // the book's value.
                        Assert.Equal(7, w.Form.kakeiboDb.SelectKihonSettei().KihonSetteiImageSave);

                        // Only the text before the first carriage return is compared, so messages
                        // with further lines match on their first line.
                        string[] seen = w.Dialogs.Seen.Select(t => t.Split('\r')[0]).ToArray();
                        Assert.True(seen.SequenceEqual(new[] { "DialogForm", "選択された家計簿を修復します。よろしいですか？",
                            "家計簿のバージョンが違います。この家計簿は使用できません。",
                            "DialogForm", "選択された家計簿を修復します。よろしいですか？", "家計簿の修復が終了しました。" }), w.Dialogs.All);

                        // an older backup again, after the book changed: the book stays as it is now
                        string mdb = Path.Combine(w.BookFolder, "ykakeibo.mdb");
                        // The book is changed to 5 so that a refused restore can be told apart
                        // from a restore of the backup's 7.
                        Sql(mdb, "UPDATE M_KihonSettei SET KihonSetteiImageSave = 5");
                        Sql(backup, "UPDATE M_SG SET SGVersion = '2.0.0'");
                        restore.PerformClick();
                        Assert.Equal(5, w.Form.kakeiboDb.SelectKihonSettei().KihonSetteiImageSave);

                        // an older backup of a book that isn't open (the dialog opens on the folder named
                        // by currentDBName): that book stays as it is too
                        other = book + "2";
                        string otherMdb = Path.Combine(TestApp.BooksRoot, other, "ykakeibo.mdb");
                        Directory.CreateDirectory(Path.Combine(TestApp.BooksRoot, other, "receiptImg"));
                        File.Copy(mdb, otherMdb);
                        Directory.CreateDirectory(Path.Combine(BackupRoot, other));
                        File.Copy(backup, Path.Combine(BackupRoot, other, "ykakeibo.mdb"));
                        // The restore dialog opens on the backup folder of the book named by
                        // currentDBName, so pointing it at the second book makes the restore
                        // target that book.
                        w.Form.currentDBName = other;
                        restore.PerformClick();
                        Assert.Equal(5L, Sql(otherMdb, "SELECT KihonSetteiImageSave FROM M_KihonSettei"));
                        // After the refused restore, the current book name is back to the book
                        // that is actually open.
                        Assert.Equal(book, w.Form.currentDBName);

                        // a backup that can't be read: the book keeps its database
                        Sql(backup, "UPDATE M_SG SET SGVersion = '3.0.0'");
                        // An exclusive handle with FileShare.None makes the backup unreadable
                        // while the restore runs, so the restore must fail and leave the open
                        // book's value at 5.
                        using (new FileStream(backup, FileMode.Open, FileAccess.Read, FileShare.None))
                        {
                            restore.PerformClick();
                        }
                        Assert.StartsWith("家計簿の修復に失敗しました。", w.Dialogs.Seen[w.Dialogs.Seen.Count - 1]);
                        Assert.Equal(5, w.Form.kakeiboDb.SelectKihonSettei().KihonSetteiImageSave);
                        Assert.Empty(w.Dialogs.Errors);
                    }
                }
                finally
                {
                    RemoveBackup(book);
                    RemoveBackup(other);
                    // The second book's folder was created by this test under BooksRoot, so it is
                    // deleted here together with its backup.
                    if (other != null && Directory.Exists(Path.Combine(TestApp.BooksRoot, other)))
                    {
                        Directory.Delete(Path.Combine(TestApp.BooksRoot, other), true);
                    }
                }
            });
        }

        [Fact]
        public void HelpMenuAndCooperationRunTheirProgramsAndLicenceReleaseEndsTheProgram()
        {
            TestApp.Run(() =>
            {
                string book = null;
                try
                {
                    using (MainWindow w = new MainWindow())
                    {
                        book = w.Form.currentDBName;
                        string version = null;
                        // Records the version label while the About dialog is up. Every dialog is
                        // answered Yes.
                        w.Dialogs.Answer = (form, text) =>
                        {
                            if (form is AboutKakeibo)
                            {
                                version = ((Label)TestApp.Field(form, "LblVersion")).Text;
                            }
                            return DialogResult.Yes;
                        };
                        // help, FAQ, support, update (/ui), version (the product's, v.3.0)
                        foreach (string item in new[] { "ToolStripMenuItemHelpSearch", "ToolStripMenuUrl1", "toolStripMenuItem2",
                            "ToolStripMenuItemAutoUpdate", "ToolStripMenuItemVersion" })
                        {
                            ((ToolStripMenuItem)TestApp.Field(w.Form, item)).PerformClick();
                            // The pause gives each program started from the menu time to run
                            // before the next click.
                            TestApp.Pump(300);
                        }
                        // Of the five items, only the version item opens a dialog in this process.
                        Assert.True(w.Dialogs.Seen.SequenceEqual(new[] { "AboutKakeibo" }) && w.Dialogs.Errors.Count == 0, w.Dialogs.All);
                        Assert.True(w.Form.Visible);
                        Assert.Equal("バージョン 3.0.0.0", version);

                        // ツール › 連携: the cooperation tool gets the open book's path (its stand-in ends with 0 when
                        // that file exists), and the main window comes back when it ends
                        ((ToolStripMenuItem)TestApp.Field(w.Form, "ToolStripMenuCoop")).PerformClick();
                        // The main form keeps the started process in pCoopProc. The wait allows up
                        // to 30 seconds, and exit code 0 means the path it received named an
                        // existing file.
                        System.Diagnostics.Process coop = (System.Diagnostics.Process)TestApp.Field(w.Form, "pCoopProc");
                        Assert.True(coop.WaitForExit(30000));
                        Assert.Equal(0, coop.ExitCode);
                        // Pumping lets the form handle the process exit, which re-enables the
                        // window and clears the field.
                        TestApp.Pump(500);
                        Assert.True(w.Form.Enabled && TestApp.Field(w.Form, "pCoopProc") == null, w.Dialogs.All);

                        // licence release: confirmed with OK, the activation tool starts and the program ends
                        w.Dialogs.Answer = (form, text) => DialogResult.OK;
                        ((ToolStripMenuItem)TestApp.Field(w.Form, "ToolStripMenuItemActivation")).PerformClick();
                        // Either outcome counts as the program ending: the form disposed or the
                        // form hidden.
                        Assert.True(w.Form.IsDisposed || !w.Form.Visible, w.Dialogs.All);
                        Assert.Empty(w.Dialogs.Errors);
                    }
                }
                finally
                {
                    RemoveBackup(book);
                }
            });
        }
    }
}
