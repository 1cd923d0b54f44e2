/*
 * Drives the main form's ML, JR and DC lock pages as a user would, then checks both the controls
 * and the rows left in mgmv2.db3 and icmv2.db. Each test passes Seed as the setup step of App.Run
 * and then acts through small helpers. F reads a private control of MainForm. Pick and ClickRow
 * select list items and grid rows. Raise calls a control's protected On* method for events that
 * setting a property does not fire. Dialog answers are handed to App.Expect before the click that
 * opens the dialog, and Pick and Raise pump Application.DoEvents so the form's handlers have run
 * before the next assertion.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace IC_Manager_Ver_2.Tests
{
    // The ML, JR and DC pages: t_lock rows of lock_type 0, 1 and 2 in building 1, run from the
    // program's own start. Both ML and JR pages have their own copy of every handler, so each
    // ML/JR job runs on both pages.
    [Collection("Database")]
    public class DeviceTests
    {
        /// <summary>
        /// Three card IDMs in the spaced hex form the pages show. Only Idm1 contains "05 06", which
        /// the IDM searches use to match it alone.
        /// </summary>
        const string Idm1 = "01 02 03 04 05 06 07 08", Idm2 = "11 12 13 14 15 16 17 18", Idm3 = "21 22 23 24 25 26 27 28";

        // Building 1 with device 1 of the page's type: user 1 linked as master at 正面玄関,
        // user 2 as user card at 裏口, user 3 not linked; two storage units, one event each.
        static void Seed(int type)
        {
            // icm holds the building and the card holders; mgm holds the lock, its links, its
            // storage units and its events.
            string icm = App.DbCon("icmv2.db"), mgm = App.DbCon("mgmv2.db3");
            App.Insert(icm, "apt(aID, aName)", 1, "さくら荘");
            App.Insert(icm, "user(uID, uIDM, uName, uNameChn)", 1, Idm1, "山田", "管理組合", 2, Idm2, "佐藤", "", 3, Idm3, "鈴木", "");
            // lock_code 1 is the id that every other row here points at through ul_lock, pad_lock
            // and event_lock. "1001" is the text Open picks in the room list, and "L1001" is the
            // licence the DC page shows.
            App.Insert(mgm, "t_lock(lock_code, lock_SN, lock_LN, lock_apt, lock_type)", 1, "1001", "L1001", 1, type);
            // ul_type is text: "0" is a master card and "1" a user card, so after this seed the mq
            // and cq counters read 1 and 1.
            App.Insert(mgm, "t_userlink(ul_code, ul_user, ul_lock, ul_Location, ul_type)", 1, 1, 1, "正面玄関", "0", 2, 2, 1, "裏口", "1");
            // Pad names start with the date of the event each one holds (150102, 150203) and are
            // the exact texts the tests pick in the storage lists.
            App.Insert(mgm, "t_pad(pad_code, pad_Name, pad_lock, pad_obj)", 1, "150102  [ L1001 ]", 1, "", 2, "150203  [ L1001 ]", 1, "");
            // Type 1 event times get "00" appended, twelve digits instead of ten. That is why the
            // ML/JR browse test checks only the start of the shown time, while the DC test, seeded
            // with type 2, checks it whole.
            string t = type == 1 ? "00" : "";
            // Event 1 is 山田's on pad 1 and event 2 is 佐藤's on pad 2, so picking either storage
            // unit leaves exactly one event in the grid.
            App.Insert(mgm, "t_event(event_code, event_lock, event_IDM, event_Kind, event_Time, event_pad)",
                1, 1, Idm1, "01", "1501021200" + t, 1, 2, 1, Idm2, "0A", "1502031300" + t, 2);
        }

        // The first value sql gives in mgmv2.db3, as text.
        static string Db(string sql, params object[] values)
        {
            // Parameters are named @p0, @p1 and so on, in the order of values.
            return TestDb.Scalar(App.DbCon("mgmv2.db3"), sql, values);
        }

        /// <summary>
        /// Pad codes and event codes joined by '/'. This gives "1,2/1,2" after Seed and "2/2" once
        /// pad 1 and event 1 are deleted.
        /// </summary>
        const string PadsAndEvents = "select (select group_concat(pad_code) from t_pad) || '/' || (select group_concat(event_code) from t_event)";

        /// <summary>
        /// Every control of the form is reached by its private field name through this.
        /// </summary>
        static T F<T>(MainForm m, string name) => App.Field<T>(m, name);

        static void Pick(MainForm m, string list, string text)
        {
            // First throws if no item has exactly that text.
            F<ListView>(m, list).Items.Cast<ListViewItem>().First(i => i.Text == text).Selected = true;
            // Lets the form's selection handlers fill the next list or fields before the caller
            // goes on.
            Application.DoEvents();
        }

        static void Raise(object control, string method, EventArgs e)
        {
            // Looks up the non-public overload whose parameter type is exactly e's type, so the
            // EventArgs subtype must match the On* signature (DataGridViewCellEventArgs,
            // MouseEventArgs). A mismatch leaves GetMethod returning null, and the Invoke throws.
            control.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { e.GetType() }, null).Invoke(control, new object[] { e });
            Application.DoEvents();
        }

        static void ClickRow(MainForm m, string grid, int row)
        {
            // The column is fixed at 1; only the row varies.
            Raise(F<DataGridView>(m, grid), "OnCellClick", new DataGridViewCellEventArgs(1, row));
        }

        static string[] Column(MainForm m, string grid, int col)
        {
            // FormattedValue is the text the grid shows, so times and labels compare as displayed.
            return F<DataGridView>(m, grid).Rows.Cast<DataGridViewRow>().Select(r => r.Cells[col].FormattedValue.ToString()).ToArray();
        }

        static void Open(MainForm m, string p)
        {
            // p is "ml" or "jr"; every control name is built from it, e.g. "ml_list_room" and
            // "mlu_datagrid".
            App.Click(m, "menu_" + p);
            Pick(m, p + "_list_apt", "さくら荘");
            Pick(m, p + "_list_room", "1001");
        }

        /// <summary>
        /// Because of the short-circuit, Answer is never called for a form that is not a message
        /// box.
        /// </summary>
        static bool Yes(Form f) => App.IsMessage(f) && App.Answer(f, DialogResult.Yes);

        static bool Ok(Form f) => App.IsMessage(f) && App.Answer(f, DialogResult.OK);

        // Building, then devices, then a device's counters, links and events; the link and event
        // rows show names, labels and locations; event view with one storage unit's events and back.
        [Theory, InlineData("ml", 0), InlineData("jr", 1)]
        public void BrowseLockLinksEventsAndStorageUnits(string p, int type)
        {
            App.Run(m =>
            {
                Open(m, p);
                Assert.Equal("1001", F<TextBox>(m, p + "_text_sn").Text);
                // One master link, one user-card link, two events.
                Assert.Equal(new[] { "1", "1", "2" }, new[] { "_text_mq", "_text_cq", "_text_eq" }.Select(n => F<TextBox>(m, p + n).Text));
                Assert.Equal(new[] { "山田", "佐藤" }, Column(m, p + "u_datagrid", 5));
                // Column 7 is the card type label: langAr[90] for ul_type "0" and langAr[91] for
                // "1".
                Assert.Equal(new[] { m.langAr[90], m.langAr[91] }, Column(m, p + "u_datagrid", 7));
                ClickRow(m, p + "u_datagrid", 1);
                Assert.Equal(new[] { Idm2, "裏口", "佐藤" }, new[] { "u_text_idm", "u_text_location", "u_text_name" }.Select(n => F<TextBox>(m, p + n).Text));
                // Here the current cell moves without a cell click, and the name box still returns
                // to 山田, so the details follow the current row too.
                F<DataGridView>(m, p + "u_datagrid").Focus();
                F<DataGridView>(m, p + "u_datagrid").CurrentCell = F<DataGridView>(m, p + "u_datagrid").Rows[0].Cells[1];
                Assert.Equal("山田", F<TextBox>(m, p + "u_text_name").Text);
                Assert.Equal(new[] { "山田", "佐藤" }, Column(m, p + "e_datagrid", 4));
                Assert.Equal(new[] { "正面玄関", "裏口" }, Column(m, p + "e_datagrid", 5));
                // "1501021200" shows as "15-01-02 12:00". StartsWith lets the JR row, seeded with
                // "00" more, carry text after it.
                Assert.StartsWith("15-01-02 12:00", Column(m, p + "e_datagrid", 1)[0]);

                // The storage list fills with the lock's two pads in event view.
                App.Click(m, p + "u_btn_eventView");
                Assert.Equal(2, F<ListView>(m, p + "_list_storage").Items.Count);
                Pick(m, p + "_list_storage", "150203  [ L1001 ]");
                // Column 2 is the IDM; only event 2 sits on pad 2.
                Assert.Equal(new[] { Idm2 }, Column(m, p + "e_datagrid", 2));
                F<DataGridView>(m, p + "e_datagrid").Rows[0].Selected = true;
                Assert.Equal("佐藤", F<TextBox>(m, p + "e_text_name").Text);
                Assert.Equal("裏口", F<TextBox>(m, p + "e_text_Location").Text);
                App.Click(m, p + "e_btn_cardView");
                // Back in card view the new-user button shows again.
                Assert.True(F<Button>(m, p + "_btn_newUser").Visible);
            }, m => Seed(type));
        }

        static bool Serial(Form f, string sn)
        {
            // Any other form gives false and is left alone.
            if (!(f is InputSN))
                return false;
            App.Field<TextBox>(f, "text_sn").Text = sn;
            // The OK press goes through App.Later rather than being called here directly.
            return App.Later(f, App.Field<Button>(f, "btn_OK").PerformClick);
        }

        // New lock through InputSN; the same serial again gives msgAr[59]; save lock; back from
        // another page, delete the lock after the confirmation takes its links, events and
        // storage units with it.
        [Theory, InlineData("ml", 0), InlineData("jr", 1)]
        public void NewSaveAndDeleteLock(string p, int type)
        {
            App.Run(m =>
            {
                Open(m, p);
                App.Messages.Clear();
                // Serial 1002 is new, so this first press creates the lock with no message.
                App.Expect(f => Serial(f, "1002"));
                App.Click(m, p + "_btn_newml");
                // The same serial again is refused with msgAr[59], which Ok answers; the room list
                // still holds a single 1002.
                App.Expect(f => Serial(f, "1002"), Ok);
                App.Click(m, p + "_btn_newml");
                Assert.Equal(new[] { m.msgAr[59] }, App.Messages);
                Assert.Equal(new[] { "1001", "1002" }, F<ListView>(m, p + "_list_room").Items.Cast<ListViewItem>().Select(i => i.Text));
                // The new row carries the building and the page's own lock_type.
                Assert.Equal("1", Db("select count(*) from t_lock where lock_SN = @p0 and lock_apt = @p1 and lock_type = @p2", "1002", 1, type));

                Pick(m, p + "_list_room", "1001");
                App.Click(m, p + "_btn_save");
                // Going to the entrance page and back reloads this page before the delete.
                App.Click(m, "menu_Entrance");
                App.Click(m, "menu_" + p);
                App.Expect(Yes);
                App.Click(m, p + "_btn_delml");
                Assert.Equal(new[] { "1002" }, F<ListView>(m, p + "_list_room").Items.Cast<ListViewItem>().Select(i => i.Text));
                // All seeded links, events and pads belong to lock_code 1, so the sum is 0 only if
                // each went with the lock.
                Assert.Equal("0", Db("select (select count(*) from t_lock where lock_code = @p0) + (select count(*) from t_userlink) + (select count(*) from t_event) + (select count(*) from t_pad)", 1));
                // With no lock shown, the event counter is cleared.
                Assert.Equal("", F<TextBox>(m, p + "_text_eq").Text);
            }, m => Seed(type));
        }

        static void PickLocation(MainForm m, string p, string location)
        {
            // Queued before the click, because the mouse click on the location box opens
            // AddLocationList; the chosen item ends up in that box.
            App.Expect(f => f is AddLocationList && Choose(f, () => App.Field<ListBox>(f, "list_Location").SelectedItem = location));
            Raise(F<TextBox>(m, p + "u_text_location"), "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
        }

        // As a user picks it from the list: the index, then SelectionChangeCommitted.
        static void PickType(MainForm m, string p, int type)
        {
            ComboBox c = F<ComboBox>(m, p + "u_text_type");
            // WinForms raises SelectionChangeCommitted only for a user's change, not for
            // SelectedIndex set in code, so it is raised by hand next.
            c.SelectedIndex = type;
            Raise(c, "OnSelectionChangeCommitted", EventArgs.Empty);
        }

        static bool Choose(Form f, Action select)
        {
            // select runs at once on the dialog; only the OK press waits for App.Later.
            select();
            return App.Later(f, App.Field<Button>(f, "btn_OK").PerformClick);
        }

        // Link the unlinked card holder (AddUserList) as user card at a location (AddLocationList)
        // and save (no type chosen yet gives msgAr[14]); change another link's type and location;
        // unlink one card.
        [Theory, InlineData("ml", 0), InlineData("jr", 1)]
        public void LinkChangeAndUnlinkCards(string p, int type)
        {
            App.Run(m =>
            {
                Open(m, p);
                // Single picks 鈴木's card, the one holder not yet linked, and throws if that IDM is
                // listed twice or not at all.
                App.Expect(f => f is AddUserList && Choose(f, () => App.Field<ListView>(f, "list_User").Items.Cast<ListViewItem>().Single(i => i.Text == Idm3).Selected = true));
                App.Click(m, p + "_btn_newUser");
                Assert.Equal("鈴木", F<TextBox>(m, p + "u_text_name").Text);
                App.Messages.Clear();
                App.Expect(Ok);
                // With no type picked the save is refused with msgAr[14].
                App.Click(m, p + "u_btn_save");
                Assert.Equal(new[] { m.msgAr[14] }, App.Messages);
                PickType(m, p, 1);
                PickLocation(m, p, "駐車場");
                App.Click(m, p + "u_btn_save");
                // 鈴木 joins as a user card, so cq goes from 1 to 2 and the new link stays shown.
                Assert.Equal("2", F<TextBox>(m, p + "_text_cq").Text);
                Assert.Equal(Idm3, F<TextBox>(m, p + "u_text_idm").Text);

                ClickRow(m, p + "u_datagrid", 1);
                Assert.Equal("佐藤", F<TextBox>(m, p + "u_text_name").Text);
                // 佐藤 becomes a master, so mq goes 1→2 and cq 2→1.
                PickType(m, p, 0);
                PickLocation(m, p, "管理室");
                App.Click(m, p + "u_btn_save");
                Assert.Equal(new[] { "2", "1" }, new[] { "_text_mq", "_text_cq" }.Select(n => F<TextBox>(m, p + n).Text));

                ClickRow(m, p + "u_datagrid", 0);
                App.Messages.Clear();
                // Row 0 is 山田's master link. With msgAr[18] answered No the link still goes, as
                // the two grid rows and the stored links show.
                App.Expect(f => App.IsMessage(f) && App.Answer(f, DialogResult.No));
                App.Click(m, p + "u_btn_delete");
                Assert.Equal(new[] { m.msgAr[18] }, App.Messages);
                Assert.Equal(2, F<DataGridView>(m, p + "u_datagrid").Rows.Count);
                // Left are link 2 (佐藤, now master at 管理室) and 鈴木's user card at 駐車場.
                Assert.Equal("0 管理室, 1 駐車場", Db("select group_concat(ul_type || ' ' || ul_Location, ', ') from (select * from t_userlink order by ul_code)"));
            }, m => Seed(type));
        }

        // Five master cards turn the counter red, and a sixth is refused with msgAr[15].
        [Theory, InlineData("ml", 0), InlineData("jr", 1)]
        public void FullMasterCounterRefusesAnotherMasterCard(string p, int type)
        {
            App.Run(m =>
            {
                Open(m, p);
                // The seeded master plus the four inserted below make five, enough to turn the
                // counter red before any change.
                Assert.Equal(System.Drawing.Color.Red, F<TextBox>(m, p + "_text_mq").ForeColor);
                App.Expect(f => f is AddUserList && Choose(f, () => App.Field<ListView>(f, "list_User").Items[0].Selected = true));
                App.Click(m, p + "_btn_newUser");
                PickType(m, p, 0);
                App.Messages.Clear();
                App.Expect(Ok);
                App.Click(m, p + "u_btn_save");
                Assert.Equal(new[] { m.msgAr[15] }, App.Messages);
                // Five masters plus 佐藤's user card make 6; the refused save adds none.
                Assert.Equal("6", Db("select count(*) from t_userlink"));
            }, m =>
            {
                Seed(type);
                // Three columns and twelve values give four more master links of user 1 on lock 1.
                App.Insert(App.DbCon("mgmv2.db3"), "t_userlink(ul_user, ul_lock, ul_type)", 1, 1, "0", 1, 1, "0", 1, 1, "0", 1, 1, "0");
            });
        }

        // Selection mode: cancel after the msgAr[67] question leaves the links; selecting two
        // rows and confirming msgAr[63] + 2 + msgAr[65] unlinks both and leaves the mode with no
        // deleted link current, so saving next only asks for a type (msgAr[14]).
        [Theory, InlineData("ml", 0), InlineData("jr", 1)]
        public void UnlinkSeveralCards(string p, int type)
        {
            App.Run(m =>
            {
                Open(m, p);
                // The button text marks the mode: msgAr[61] outside selection mode, msgAr[63] +
                // msgAr[68] inside it.
                Button sel = F<Button>(m, p + "u_btn_seldelete");
                App.Click(m, p + "u_btn_seldelete");
                Assert.Equal(m.msgAr[63] + m.msgAr[68], sel.Text);
                // The menu bar is disabled in selection mode, so the page cannot be left.
                Assert.False(F<MenuStrip>(m, "menuStrip1").Enabled);
                App.Messages.Clear();
                App.Expect(Yes);
                // Cancel asks msgAr[67]; Yes leaves the mode with every link kept.
                App.Click(m, p + "u_btn_cancle");
                Assert.Equal(m.msgAr[61], sel.Text);
                Assert.True(F<MenuStrip>(m, "menuStrip1").Enabled);

                App.Click(m, p + "u_btn_seldelete");
                DataGridView grid = F<DataGridView>(m, p + "u_datagrid");
                // The current cell sits on row 1, one of the rows to be removed.
                grid.CurrentCell = grid.Rows[1].Cells[1];
                grid.Rows[2].Selected = true;
                grid.Rows[1].Selected = true;
                // Answers in order: Yes to the count question, Yes then No to the two msgAr[18]
                // questions, then Ok to the msgAr[14] raised by the save.
                App.Expect(Yes, Yes, f => App.IsMessage(f) && App.Answer(f, DialogResult.No), Ok);
                App.Click(m, p + "u_btn_seldelete");
                App.Click(m, p + "u_btn_save");
                Assert.Equal(new[] { m.msgAr[67], m.msgAr[63] + "2" + m.msgAr[65], m.msgAr[18], m.msgAr[18], m.msgAr[14] }, App.Messages);
                // Of the two holders whose links went, user 3 left the user table and user 2
                // stayed.
                Assert.Equal("1,2", TestDb.Scalar(App.DbCon("icmv2.db"), "select group_concat(uID) from user"));
                // Only 山田's master link at 正面玄関 remains.
                Assert.Equal("1|正面玄関|0", Db("select group_concat(ul_user||'|'||ul_Location||'|'||ul_type) from t_userlink"));
                Assert.Equal(1, grid.Rows.Count);
                Assert.Equal(m.msgAr[61], sel.Text);
                Assert.True(F<ListView>(m, p + "_list_room").Enabled);
            }, m =>
            {
                Seed(type);
                // A third link, user 3 as master at 管理室, becomes grid row 2.
                App.Insert(App.DbCon("mgmv2.db3"), "t_userlink(ul_user, ul_lock, ul_Location, ul_type)", 3, 1, "管理室", "0");
            });
        }

        // Delete a storage unit: none selected gives msgAr[4]; after the confirmation the unit and
        // its events go and the grid shows the device's other events.
        [Theory, InlineData("ml", 0), InlineData("jr", 1)]
        public void DeleteStorageUnit(string p, int type)
        {
            App.Run(m =>
            {
                Open(m, p);
                App.Click(m, p + "u_btn_eventView");
                App.Messages.Clear();
                App.Expect(Ok);
                // Nothing is picked in the storage list yet, so msgAr[4] comes up.
                App.Click(m, p + "_btn_delstorage");
                Pick(m, p + "_list_storage", "150102  [ L1001 ]");
                App.Expect(Yes);
                App.Click(m, p + "_btn_delstorage");
                Assert.Equal(new[] { m.msgAr[4], m.msgAr[6] + m.msgAr[7] }, App.Messages);
                // Pad 1 and event 1 are gone, leaving pad 2 and event 2.
                Assert.Equal("2/2", Db(PadsAndEvents));
                Assert.Equal(new[] { "150203  [ L1001 ]" }, F<ListView>(m, p + "_list_storage").Items.Cast<ListViewItem>().Select(i => i.Text));
                // The grid keeps the device's other event, 佐藤's.
                Assert.Equal(new[] { Idm2 }, Column(m, p + "e_datagrid", 2));
            }, m => Seed(type));
        }

        static void OpenDc(MainForm m)
        {
            // The DC page lists devices by serial in dc_list_sn instead of a room list.
            App.Click(m, "menu_dc");
            Pick(m, "dc_list_apt", "さくら荘");
            Pick(m, "dc_list_sn", "1001");
        }

        // DC page on a fresh start (no JR lock shown yet): a device's serial, licence and events
        // with the holders' names and kind labels; a storage unit's events; an event row's details.
        [Fact]
        public void DcDeviceAndStorageUnitEvents()
        {
            App.Run(m =>
            {
                OpenDc(m);
                Assert.Equal(new[] { "1001", "L1001" }, new[] { "dc_text_sn", "dc_text_lk" }.Select(n => F<TextBox>(m, n).Text));
                Assert.Equal(new[] { "山田", "佐藤" }, Column(m, "dce_grid", 4));
                // DC labels are literal texts: 管理者カード for ul_type "0", ユーザーカード for "1".
                Assert.Equal(new[] { "管理者カード", "ユーザーカード" }, Column(m, "dce_grid", 6));
                Assert.Equal(new[] { "", "" }, Column(m, "dce_grid", 5));
                // Type 2 keeps ten-digit times, so the shown time matches exactly.
                Assert.Equal("15-01-02 12:00", Column(m, "dce_grid", 1)[0]);
                Pick(m, "dc_list_pade", "150203  [ L1001 ]");
                Assert.Equal(new[] { Idm2 }, Column(m, "dce_grid", 2));
                F<DataGridView>(m, "dce_grid").Rows[0].Selected = true;
                Assert.Equal(new[] { Idm2, "佐藤", "ユーザーカード" }, new[] { "dce_text_idm", "dce_text_name", "dce_text_type" }.Select(n => F<TextBox>(m, n).Text));
            }, m => Seed(2));
        }

        // DC: delete a storage unit (none selected gives msgAr[4]), then, back from another page,
        // the device itself after the confirmation, with its events and storage units.
        [Fact]
        public void DcDeleteStorageUnitAndDevice()
        {
            App.Run(m =>
            {
                OpenDc(m);
                App.Messages.Clear();
                App.Expect(Ok);
                App.Click(m, "dc_btn_padDelete");
                Pick(m, "dc_list_pade", "150102  [ L1001 ]");
                App.Expect(Yes);
                App.Click(m, "dc_btn_padDelete");
                Assert.Equal(new[] { m.msgAr[4], m.msgAr[6] + m.msgAr[7] }, App.Messages);
                Assert.Equal(new[] { Idm2 }, Column(m, "dce_grid", 2));
                Assert.Equal("2/2", Db(PadsAndEvents));

                App.Click(m, "menu_Entrance");
                App.Click(m, "menu_dc");
                App.Expect(Yes);
                App.Click(m, "dc_btn_Delete");
                // The seeded device was the only one, so after the confirmed delete the list
                // empties and the serial box clears.
                Assert.Equal(0, F<ListView>(m, "dc_list_sn").Items.Count);
                Assert.Equal("", F<TextBox>(m, "dc_text_sn").Text);
                // The count covers the lock, its events and its pads; links are not counted here.
                Assert.Equal("0", Db("select (select count(*) from t_lock) + (select count(*) from t_event) + (select count(*) from t_pad)"));
            }, m => Seed(2));
        }

        // DC: search the device's events by name and by IDM.
        [Fact]
        public void DcSearchEvents()
        {
            App.Run(m =>
            {
                OpenDc(m);
                // A name search finds only 佐藤's event. An empty name brings both back, and "05 06"
                // matches inside Idm1 only.
                Assert.Equal(new[] { Idm2 }, Search(m, "dc", 0, "佐藤"));
                Assert.Equal(new[] { Idm1, Idm2 }, Search(m, "dc", 0, ""));
                Assert.Equal(new[] { Idm1 }, Search(m, "dc", 1, "05 06"));
            }, m => Seed(2));
        }

        static string[] Search(MainForm m, string p, int by, string text)
        {
            // DC uses dce_combo and dce_grid, while ML/JR use p + "e_text_serchType" and p +
            // "e_datagrid". On every page the text box and button are p + "e_text_serch" and p +
            // "e_btn_serch". The result is column 2, the IDM of each remaining row.
            F<ComboBox>(m, p == "dc" ? "dce_combo" : p + "e_text_serchType").SelectedIndex = by;
            F<TextBox>(m, p + "e_text_serch").Text = text;
            App.Click(m, p + "e_btn_serch");
            return Column(m, p == "dc" ? "dce_grid" : p + "e_datagrid", 2);
        }

        // Search the events by name, IDM or location; an empty name shows all events again.
        [Theory, InlineData("ml", 0), InlineData("jr", 1)]
        public void SearchEvents(string p, int type)
        {
            App.Run(m =>
            {
                Open(m, p);
                // The search runs on the event view, so that view is opened first.
                App.Click(m, p + "u_btn_eventView");
                Assert.Equal(new[] { Idm2 }, Search(m, p, 0, "佐藤"));
                Assert.Equal(new[] { Idm1, Idm2 }, Search(m, p, 0, ""));
                Assert.Equal(new[] { Idm1 }, Search(m, p, 1, "05 06"));
                // An empty name search brings all events back before the location search.
                Search(m, p, 0, "");
                // Index 2 searches by link location; 裏口 is 佐藤's.
                Assert.Equal(new[] { Idm2 }, Search(m, p, 2, "裏口"));
            }, m => Seed(type));
        }
    }
}
