/*
 * Checks that a card read reaches whichever control the program's current mode serves. RunWithFeed
 * sets ICM_USB_FEED to an empty temp file before App.Run builds the main form. It gives each test
 * a feed action that appends frames and pumps messages until a condition holds. Each test first
 * brings a page or field into focus, asserts the mode that main.usbStatus reports, then feeds the
 * frame pair and checks the effect. Seeds write rows directly into icmv2.db and mgmv2.db3.
 */
using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace IC_Manager_Ver_2.Tests
{
    // Card reads go through the UsbLibrary stand-in: frames appended to the file named by
    // ICM_USB_FEED reach the program as OnDataRecieved events.
    [Collection("Database")]
    public class CardReaderTests
    {
        /// <summary>
        /// The IDM the tests expect once Pair is read; Pair is two frames that deliver it only
        /// together.
        /// </summary>
        private const string Idm = "01 30 5C 01 3E 51 00 7C";
        private static readonly string[] Pair = { "07 02 01 30 5C 01 3E 02", "05 03 51 00 7C 07 16 03" };

        private static void RunWithFeed(Action<MainForm, Action<string[], Func<bool>>> body, Action<MainForm> seed)
        {
            // GetTempFileName creates the file empty, and the variable is set before the main form
            // exists; the finally clears both even when a test fails.
            string feed = Path.GetTempFileName();
            Environment.SetEnvironmentVariable("ICM_USB_FEED", feed);
            try
            {
                App.Run(main => body(main, (frames, done) =>
                {
                    File.AppendAllLines(feed, frames);
                    // Up to 100 rounds of 50 ms, about five seconds. This runs on the UI thread,
                    // so DoEvents is what lets the read be handled; a timeout just returns, and
                    // the next assertion reports it.
                    for (int i = 0; i < 100 && !done(); i++)
                    {
                        Application.DoEvents();
                        Thread.Sleep(50);
                    }
                }), seed);
            }
            finally
            {
                Environment.SetEnvironmentVariable("ICM_USB_FEED", null);
                File.Delete(feed);
            }
        }

        // The user window: its IDM field (mode 1) takes the IDM, its search box (mode 2) takes it
        // and selects the holder.
        [Fact]
        public void FramePairReachesUserWindowFieldAndSelectsHolder()
        {
            RunWithFeed((main, feed) =>
            {
                TextBox idm = App.Field<TextBox>(main.mUser, "text_idm");
                TextBox search = App.Field<TextBox>(main.mUser, "text_search");
                // Focusing the IDM field puts the program in mode 1, which is checked after the
                // read.
                idm.Select();
                feed(Pair, () => idm.Text == Idm);
                Assert.Equal(1, main.usbStatus);
                Assert.Equal(Idm, idm.Text);

                search.Select();
                feed(Pair, () => search.Text == Idm);
                Assert.Equal(Idm, search.Text);
                // The search must pick the seeded holder with this IDM, not the other holder, and
                // show that holder's name.
                Assert.Equal("山田太郎", App.Field<TextBox>(main.mUser, "text_name").Text);
            }, main =>
            {
                // A holder with another IDM comes first, so merely selecting the first row would
                // not pass.
                TestDb.Exec(App.DbCon("icmv2.db"), "insert into user(uIDM, uName) values(@p0, @p1)", "11 22 33 44 55 66 77 88", "佐藤花子");
                TestDb.Exec(App.DbCon("icmv2.db"), "insert into user(uIDM, uName) values(@p0, @p1)", Idm, "山田太郎");
            });
        }

        // The card views of the IC, ML and JR pages (modes 3, 6 and 8): the pair selects the
        // link row of that card, which shows its holder.
        [Fact]
        public void FramePairSelectsLinkRowInCardViews()
        {
            RunWithFeed((main, feed) =>
            {
                // Each row holds the page menu, building list, device list, link grid, holder name
                // box, and the mode usbStatus must report once that page is shown.
                foreach (string[] p in new[] { new[] { "menu_IC_LOCK", "icl_list_Apt", "icl_list_icLock", "iclu_grid_User", "iclu_text_name", "3" },
                                              new[] { "menu_ml", "ml_list_apt", "ml_list_room", "mlu_datagrid", "mlu_text_name", "6" },
                                              new[] { "menu_jr", "jr_list_apt", "jr_list_room", "jru_datagrid", "jru_text_name", "8" } })
                {
                    App.Click(main, p[0]);
                    Ui.Select(main, p[1], "さくら荘");
                    Ui.Select(main, p[2], "1001");
                    DataGridView grid = App.Field<DataGridView>(main, p[3]);
                    Assert.Equal(int.Parse(p[5]), main.usbStatus);
                    // Row 1 is the link of 山田太郎, whose IDM is the one fed; row 0 belongs to the
                    // other holder.
                    feed(Pair, () => grid.CurrentCell?.RowIndex == 1);
                    Assert.True(grid.Rows[1].Selected);
                    Assert.Equal("山田太郎", Ui.Text(main, p[4]));
                }
            }, main =>
            {
                string icm = App.DbCon("icmv2.db"), mgm = App.DbCon("mgmv2.db3");
                App.Insert(icm, "apt(aID, aName)", 1, "さくら荘");
                App.Insert(icm, "user(uID, uIDM, uName)", 1, "11 22 33 44 55 66 77 88", "佐藤花子", 2, Idm, "山田太郎");
                App.Insert(icm, "lock(lID, lSn, aID)", 1, "1001", 1);
                App.Insert(icm, "UserLinkLock(uID, lID, ull_Location, ull_Type)", 1, 1, "正面玄関", "1", 2, 1, "裏口", "1");
                // Two t_lock rows share serial 1001 with types 0 and 1, so both the ML and JR
                // pages find a device.
                App.Insert(mgm, "t_lock(lock_code, lock_SN, lock_LN, lock_apt, lock_type)", 1, "1001", "1001", 1, 0, 2, "1001", "1001", 1, 1);
                // Twenty values over four columns make four links, both users on each device.
                App.Insert(mgm, "t_userlink(ul_user, ul_lock, ul_Location, ul_type)", 1, 1, "正面玄関", "1", 2, 1, "裏口", "1", 1, 2, "正面玄関", "1", 2, 2, "裏口", "1");
            });
        }

        // The event views of the IC, ML, JR and DC pages (modes 4, 7, 9 and 10): the pair goes
        // into the search box and only the card's events are left, though the current row is
        // another card's.
        [Fact]
        public void FramePairFiltersEventViews()
        {
            RunWithFeed((main, feed) =>
            {
                // Same layout as above, plus the button that switches to the event view; DC has
                // none because its event grid shows directly, so null skips the click.
                foreach (string[] p in new[] { new[] { "menu_IC_LOCK", "icl_list_Apt", "icl_list_icLock", "iclu_btn_Change", "icle_grid_Event", "icle_text_Serch", "4" },
                                              new[] { "menu_ml", "ml_list_apt", "ml_list_room", "mlu_btn_eventView", "mle_datagrid", "mle_text_serch", "7" },
                                              new[] { "menu_jr", "jr_list_apt", "jr_list_room", "jru_btn_eventView", "jre_datagrid", "jre_text_serch", "9" },
                                              new[] { "menu_dc", "dc_list_apt", "dc_list_sn", null, "dce_grid", "dce_text_serch", "10" } })
                {
                    App.Click(main, p[0]);
                    Ui.Select(main, p[1], "さくら荘");
                    Ui.Select(main, p[2], "1001");
                    if (p[3] != null)
                        App.Click(main, p[3]);
                    DataGridView grid = App.Field<DataGridView>(main, p[4]);
                    Assert.Equal(int.Parse(p[6]), main.usbStatus);
                    Assert.Equal(0, grid.CurrentCell.RowIndex);
                    feed(Pair, () => Ui.Text(main, p[5]) == Idm);
                    // Column 2 holds the IDM in all four event grids; only the fed card's rows may
                    // remain.
                    Assert.Equal(new[] { Idm }, Ui.Column(main, p[4], 2));
                }
            }, main =>
            {
                string icm = App.DbCon("icmv2.db"), mgm = App.DbCon("mgmv2.db3"), other = "11 22 33 44 55 66 77 88";
                App.Insert(icm, "apt(aID, aName)", 1, "さくら荘");
                App.Insert(icm, "user(uID, uIDM, uName)", 1, other, "佐藤花子", 2, Idm, "山田太郎");
                App.Insert(icm, "lock(lID, lSn, aID)", 1, "1001", 1);
                App.Insert(icm, "eventIC(eic_IDM, eic_Time, eic_Kind, lID)", other, "1501020915", "01", 1, Idm, "1501020920", "01", 1);
                // Types 0, 1 and 2 get lock codes 1, 2 and 3, and each device gets one event per
                // card; only the JR rows' times carry two extra characters.
                for (int type = 0; type < 3; type++)
                {
                    string t = type == 1 ? "00" : "";
                    App.Insert(mgm, "t_lock(lock_code, lock_SN, lock_LN, lock_apt, lock_type)", type + 1, "1001", "1001", 1, type);
                    App.Insert(mgm, "t_event(event_lock, event_IDM, event_Kind, event_Time)", type + 1, other, "01", "1501021200" + t, type + 1, Idm, "01", "1501021300" + t);
                }
            });
        }

        // The entrance page (mode 5): the search box gets the IDM and the events are filtered,
        // the current (first) row among those removed.
        // The short read comes first: an end frame alone whose id is "FF FF" and 3 bytes leaves
        // 9 characters, so nothing runs; had it filtered, no event would be left for the pair.
        [Fact]
        public void FramePairFiltersEntranceEventsAndShortReadDoesNothing()
        {
            RunWithFeed((main, feed) =>
            {
                App.Click(main, "menu_Entrance");
                App.Field<ListView>(main, "ent_list_apt").Items[0].Selected = true;
                App.Field<ListView>(main, "ent_list_sn").Items[0].Selected = true;
                DataGridView grid = App.Field<DataGridView>(main, "ente_grid");
                TextBox search = App.Field<TextBox>(main, "ente_text_serch");
                // All three seeded events show before any read.
                Assert.Equal(3, grid.Rows.Count);

                feed(new[] { "05 03 FF FF 7C 07 16 03", Pair[0], Pair[1] }, () => search.Text == Idm);
                Assert.Equal(Idm, search.Text);
                Assert.Equal(1, grid.Rows.Count);
                // Cell 3 is where the entrance grid shows the IDM.
                Assert.Equal(Idm, grid.Rows[0].Cells[3].Value);
            }, main =>
            {
                string con = App.DbCon("icmv2.db");
                App.Insert(con, "apt(aName)", "さくら荘");
                // The insert-select ties the entrance to whatever aID the building got, because
                // apt's id was left to the database.
                TestDb.Exec(con, "insert into entrance(eName, eTemp1, eTemp2) select @p0, aID, @p1 from apt", "E001", "正面玄関");
                // The first IDM shares its first five groups with Idm, so the filter must match
                // the whole IDM to leave a single row.
                foreach (string idm in new[] { "01 30 5C 01 3E 99 99 99", "11 22 33 44 55 66 77 88", Idm })
                    TestDb.Exec(con, "insert into eventEnt(ent_IDM, ent_Time, ent_Room, ent_Kind, eID) select @p0, @p1, @p2, @p3, eID from entrance", idm, "2401021530", "101", "1");
            });
        }
    }
}
