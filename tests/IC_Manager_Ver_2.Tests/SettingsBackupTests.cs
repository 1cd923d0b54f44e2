/*
 * Drives the main window's settings, copy, restore, exit, help and about menu items through
 * App.Run and checks the program's responses. Each test queues handlers with App.Expect for the
 * dialogs and message boxes it expects to open. It then clicks a menu item and compares the text
 * collected in App.Messages with entries of main.msgAr. The copy and restore tests work in a
 * scratch folder from NewDir and compare file bytes with the program's live databases found
 * through Db. Helpers hold no state; each test clears App.Messages before the clicks it checks.
 */
using System;
using System.Data.SQLite;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace IC_Manager_Ver_2.Tests
{
    // Settings page, backup and restore, closing, help and about.
    [Collection("Database")]
    public class SettingsBackupTests
    {
        /// <summary>
        /// A GUID in "N" format gives 32 hex digits with no hyphens, so every call gets its own
        /// folder; callers remove it with a recursive Directory.Delete.
        /// </summary>
        private static string NewDir()
        {
            string dir = Path.Combine(Path.GetTempPath(), "icm_test_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        /// <summary>
        /// The live database files under the program's start folder, which copy reads and restore
        /// overwrites.
        /// </summary>
        private static string Db(string name)
        {
            return Path.Combine(Application.StartupPath, "DataBase", name);
        }


        // The folder and file dialogs open on the path set before them; OK (the folder dialog)
        // or Open (the file dialog's accept button) keeps it.
        private static bool IsDialog(Form f)
        {
            // Matches by type name only, so the handler accepts whatever class named DialogForm
            // hosts the folder or file chooser.
            return f.GetType().Name == "DialogForm";
        }

        private static bool Open(Form f)
        {
            // For any other form this returns false without clicking, so App.Expect does not treat
            // it as the expected dialog.
            return IsDialog(f) && App.Later(f, ((IButtonControl)f.AcceptButton).PerformClick);
        }

        // Each guard of the password change shows its message; the change itself shows
        // msgAr[33], and the program's login then takes the new password.
        [Fact]
        public void PasswordChangeChecksItsFieldsAndTheNextLoginTakesTheNewOne()
        {
            App.Run(main =>
            {
                App.Click(main, "menu_Setting");
                TextBox t1 = App.Field<TextBox>(main, "t1"), t2 = App.Field<TextBox>(main, "t2"), t3 = App.Field<TextBox>(main, "t3");
                // Each row holds the current, new and repeated password and the one message
                // expected. An empty current password gives msgAr[29], a wrong one msgAr[30], a
                // five-character new one msgAr[31], and a mismatched repeat msgAr[32]. The last
                // row passes "ADMIN1" and expects success, so the test requires the
                // current-password check to ignore case.
                foreach (string[] c in new[] {
                    new[] { "", "newpw1", "newpw1", main.msgAr[29] },
                    new[] { "wrong1", "newpw1", "newpw1", main.msgAr[30] },
                    new[] { "admin1", "new12", "new12", main.msgAr[31] },
                    new[] { "admin1", "newpw1", "newpw2", main.msgAr[32] },
                    new[] { "ADMIN1", "newpw1", "newpw1", main.msgAr[33] } })
                {
                    t1.Text = c[0];
                    t2.Text = c[1];
                    t3.Text = c[2];
                    // Cleared per row, so each press must produce exactly one message.
                    App.Messages.Clear();
                    App.Expect(f => App.IsMessage(f) && App.Answer(f, DialogResult.OK));
                    App.Click(main, "set_btn_acceptPw");
                    Assert.Equal(new[] { c[3] }, App.Messages);
                }
                // A new Login on the same main form reads the stored password afresh; Yes from
                // ShowDialog means "newpw1" was accepted.
                Login login = new Login(main);
                App.Expect(f => f == login && App.Login(f, "newpw1"));
                Assert.Equal(DialogResult.Yes, login.ShowDialog());
                // Upper-casing both sides means the stored value must not hold the new password as
                // plain text in any case.
                Assert.DoesNotContain("NEWPW1", main.mDB.admin_GetPass().aPass.ToUpper());
            });
        }

        // Copy puts both databases into the chosen folder; a second copy there asks before
        // overwriting, and No stops it without a further message.
        [Fact]
        public void CopyPutsBothDatabasesInTheChosenFolderAndAsksBeforeOverwriting()
        {
            string dir = NewDir();
            App.Run(main =>
            {
                App.Field<FolderBrowserDialog>(main, "folderDlg").SelectedPath = dir;
                App.Messages.Clear();
                // The folder dialog is accepted on the preset SelectedPath, and the message after
                // the copy, msgAr[55], is acknowledged.
                App.Expect(f => IsDialog(f) && App.Answer(f, DialogResult.OK), f => App.IsMessage(f) && App.Answer(f, DialogResult.OK));
                App.Click(main, "menu_Copy");
                Assert.Equal(new[] { main.msgAr[55] }, App.Messages);
                foreach (string name in new[] { "icmv2.db", "mgmv2.db3" })
                    Assert.Equal(File.ReadAllBytes(Db(name)), File.ReadAllBytes(Path.Combine(dir, name)));

                App.Messages.Clear();
                // On the second copy the overwrite question msgAr[51] is answered No, and it must
                // be the only message shown.
                App.Expect(f => IsDialog(f) && App.Answer(f, DialogResult.OK), f => App.IsMessage(f) && App.Answer(f, DialogResult.No));
                App.Click(main, "menu_Copy");
                Assert.Equal(new[] { main.msgAr[51] }, App.Messages);
            });
            Directory.Delete(dir, true);
        }

        // Restore IC and ML replace icmv2.db and mgmv2.db3 with the chosen file only after both
        // confirmations.
        [Fact]
        public void RestoreReplacesTheDatabaseWithTheChosenFileAfterTwoConfirmations()
        {
            string dir = NewDir();
            App.Run(main =>
            {
                OpenFileDialog dlg = App.Field<OpenFileDialog>(main, "OpenDBDlg");
                // Each row holds the menu item, the database file and the table column that
                // receives a marker row.
                foreach (string[] c in new[] { new[] { "menu_Restore", "icmv2.db", "apt(aName)" }, new[] { "mLReToolStripMenuItem", "mgmv2.db3", "t_pad(pad_Name)" } })
                {
                    string file = Path.Combine(dir, c[1]);
                    File.Copy(Db(c[1]), file);
                    // The marker row goes into the copy only, so the chosen file's bytes differ
                    // from the live database until a restore succeeds.
                    App.Insert("Data Source = " + file, c[2], "復元");
                    dlg.FileName = file;

                    App.Messages.Clear();
                    // The file dialog opens the copy, the first confirmation gets Yes and the
                    // second gets No, so the live file must stay unchanged.
                    App.Expect(Open, f => App.IsMessage(f) && App.Answer(f, DialogResult.Yes), f => App.IsMessage(f) && App.Answer(f, DialogResult.No));
                    App.Click(main, c[0]);
                    Assert.NotEqual(File.ReadAllBytes(file), File.ReadAllBytes(Db(c[1])));

                    // Messages are not cleared between the two attempts. The expected list is
                    // therefore 53 and 57 from the refused attempt, then 53, 57 and the success
                    // message 56.
                    App.Expect(Open, f => App.IsMessage(f) && App.Answer(f, DialogResult.Yes),
                               f => App.IsMessage(f) && App.Answer(f, DialogResult.Yes), f => App.IsMessage(f) && App.Answer(f, DialogResult.OK));
                    App.Click(main, c[0]);
                    Assert.Equal(new[] { main.msgAr[53], main.msgAr[57], main.msgAr[53], main.msgAr[57], main.msgAr[56] }, App.Messages);
                    Assert.Equal(File.ReadAllBytes(file), File.ReadAllBytes(Db(c[1])));
                }
            });
            Directory.Delete(dir, true);
        }

        // A storage unit imported from an ML, JR or DC event file alone still brings the
        // closing question: File > Exit with Yes keeps it, closing the window with No deletes it
        // and its events.
        [Fact]
        public void ClosingAsksAboutTemporaryMlStorageUnitsAndKeepsOrDeletesThem()
        {
            // Declared outside the lambdas so the checks after App.Run, once the windows are gone,
            // can still query the database and compare the message.
            string con = null, question = null;
            // Each insert selects from the table filled just before it, so the seed makes exactly
            // one lock, one pad with pad_obj "T", and one event.
            Action<MainForm> seed = main =>
            {
                con = App.DbCon("mgmv2.db3");
                App.Insert(con, "t_lock(lock_SN, lock_LN, lock_apt, lock_type)", "ML0001", "ML0001", 1, 0);
                TestDb.Exec(con, "insert into t_pad(pad_Name, pad_lock, pad_obj) select @p0, lock_code, @p1 from t_lock", "2401021530", "T");
                TestDb.Exec(con, "insert into t_event(event_lock, event_IDM, event_Kind, event_Time, event_pad) select pad_lock, @p0, @p1, @p2, pad_code from t_pad",
                    "01 30 5C 01 3E 51 00 7C", "1", "2401021530");
            };
            App.Messages.Clear();
            App.Run(main =>
            {
                // The closing message is msgAr[23] and msgAr[24] joined by CRLF.
                question = main.msgAr[23] + "\r\n" + main.msgAr[24];
                // A form that refuses Application.Exit keeps the test host alive and notes the call.
                bool exitCalled = false;
                Form guard = new Form();
                guard.FormClosing += (s, e) => { exitCalled = e.CloseReason == CloseReason.ApplicationExitCall; e.Cancel = true; };
                guard.Show();
                App.Expect(f => App.IsMessage(f) && App.Answer(f, DialogResult.Yes));
                App.Click(main, "menu_Exit");
                guard.Dispose();
                // The window must be disposed by menu_Exit itself, besides the exit call noted by
                // the guard.
                Assert.True(main.IsDisposed);
                Assert.True(exitCalled);
            }, seed);
            Assert.Equal(new[] { question }, App.Messages);
            // With Yes the pad survives but its pad_obj is no longer "T", it is now empty, and its
            // event stays.
            Assert.Equal("1", TestDb.Scalar(con, "select count(*) from t_pad where pad_obj = @p0", ""));
            Assert.Equal("1", TestDb.Scalar(con, "select count(*) from t_event"));

            App.Messages.Clear();
            App.Run(main =>
            {
                App.Expect(f => App.IsMessage(f) && App.Answer(f, DialogResult.No));
                // Closing the window directly must ask the same question; No deletes the pad and
                // its event.
                main.Close();
            }, seed);
            Assert.Equal(new[] { question }, App.Messages);
            Assert.Equal("0", TestDb.Scalar(con, "select count(*) from t_pad"));
            Assert.Equal("0", TestDb.Scalar(con, "select count(*) from t_event"));
        }

        // Help hands help/index.htm beside the program to the desktop's opener, with the path
        // in the system's own form; a stand-in opener on PATH records it.
        [Fact]
        public void HelpOpensTheShippedPageWithTheDesktopOpener()
        {
            // PATH is saved so the finally block restores it even when an assertion fails.
            string dir = NewDir(), path = Environment.GetEnvironmentVariable("PATH");
            // The script writes its first argument to a temporary file and then renames it to
            // "opened", so the polling below never reads a half-written file.
            File.WriteAllText(Path.Combine(dir, "xdg-open"), "#!/bin/sh\necho \"$1\" > \"$0.tmp\" && mv \"$0.tmp\" \"$(dirname \"$0\")/opened\"\n");
            Process.Start("chmod", "+x " + Path.Combine(dir, "xdg-open")).WaitForExit();
            Environment.SetEnvironmentVariable("PATH", dir + ":" + path);
            try
            {
                App.Run(main =>
                {
                    App.Messages.Clear();
                    App.Expect(f => App.IsMessage(f) && App.Answer(f, DialogResult.OK));
                    App.Click(main, "helpToolStripMenuItem");
                    string opened = Path.Combine(dir, "opened");
                    // The opener runs as its own process, so this polls up to 100 times at 50 ms,
                    // about five seconds.
                    for (int i = 0; i < 100 && !File.Exists(opened); i++)
                        Thread.Sleep(50);
                    // A successful launch must show no message box; the queued OK handler only
                    // covers a failure.
                    Assert.Empty(App.Messages);
                    string page = File.ReadAllText(opened).Trim();
                    Assert.Equal(Path.Combine(Application.StartupPath, "help", "index.htm"), page);
                    Assert.Contains("ヘルプ", File.ReadAllText(page));
                });
            }
            finally
            {
                Environment.SetEnvironmentVariable("PATH", path);
                Directory.Delete(dir, true);
            }
        }

        // About shows the product name and closes with OK.
        [Fact]
        public void AboutShowsTheProductAndClosesWithOk()
        {
            App.Run(main =>
            {
                SoftwareInfomation about = null;
                // The form is kept in about so its label and result can be read after it closes.
                App.Expect(f => f is SoftwareInfomation && App.Answer(about = (SoftwareInfomation)f, DialogResult.OK));
                App.Click(main, "SoftwareInfoToolStripMenuItem");
                Assert.Equal("ICLOCK_Manage Ver3", App.Field<Label>(about, "label_product").Text);
                Assert.Equal(DialogResult.OK, about.DialogResult);
            });
        }
    }
}
