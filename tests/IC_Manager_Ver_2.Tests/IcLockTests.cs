/*
 * Drives the main form's IC lock page through the Ui and App helpers and checks controls, message
 * texts and database rows. Each test runs its steps inside Ui.Run against the MainForm, and most
 * start from OpenLock. Answers to message boxes are set with Ui.Reply or App.Expect before the
 * click that raises them. App.Messages holds the texts shown, which the tests compare with
 * main.msgAr entries, and Ui.Query reads counts and concatenated rows from the database. The xUnit
 * collection keeps these tests from running in parallel with others that share the database.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace IC_Manager_Ver_2.Tests
{
    [Collection("Database")]
    public class IcLockTests
    {
        /// <summary>
        /// Opens the lock page, then the building, then lock 00123 from the list that the building
        /// choice fills; the other tests rely on this starting state.
        /// </summary>
        public static void OpenLock(MainForm main)
        {
            App.Click(main, "menu_IC_LOCK");
            Ui.Select(main, "icl_list_Apt", "さくら荘");
            Ui.Select(main, "icl_list_icLock", "00123");
        }

        // Building, lock, its details and counters; a link row and an event row show the card's
        // photo (image\<IDM>p.png, else the shipped noimage.png); event view, one storage unit's
        // events, and back to card view.
        [Fact]
        public void LockShowsDetailsEventsAndPhotos()
        {
            // The file name is the holder's IDM followed by "p"; it lives under the application's
            // image folder, not the test's.
            string photo = Path.Combine(Application.StartupPath, "image", "1112131415161718p.png");
            Ui.Run(main =>
            {
                // A 3x4 bitmap has a size that the shipped image cannot have, so each size
                // assertion below tells which image was loaded.
                using (Bitmap b = new Bitmap(3, 4))
                    b.Save(photo, ImageFormat.Png);
                try
                {
                    OpenLock(main);
                    // Serial, then the four counters; row 1 below is the holder whose photo was
                    // just written.
                    Assert.Equal(new[] { "00123", "1", "1", "0", "3" },
                        new[] { "icl_text_sn", "icl_text_mq", "icl_text_cq", "icl_text_rq", "icl_text_eq" }.Select(t => Ui.Text(main, t)));
                    Ui.ClickRow(main, "iclu_grid_User", 1);
                    Assert.Equal("佐藤", Ui.Text(main, "iclu_text_name"));
                    Assert.Equal(new Size(3, 4), App.Field<PictureBox>(main, "iclu_picture_1").Image.Size);
                    Ui.ClickRow(main, "iclu_grid_User", 0);
                    // Row 0 has no photo file, so the expected 90x119 size is that of the fallback
                    // image.
                    Assert.Equal(new Size(90, 119), App.Field<PictureBox>(main, "iclu_picture_1").Image.Size);

                    App.Click(main, "iclu_btn_Change");
                    // A splitter distance of 0 marks event view; the last step checks that it
                    // changes again on the way back.
                    Assert.Equal(0, App.Field<SplitContainer>(main, "splitContainer1").SplitterDistance);
                    // Three events across all storage units before one unit is chosen; the chosen
                    // unit narrows them to the two below.
                    Assert.Equal(3, App.Field<DataGridView>(main, "icle_grid_Event").Rows.Count);
                    Ui.Select(main, "icl_list_padi", "150102 0930  [ 00123 ]");
                    Assert.Equal(new[] { "山田", "佐藤" }, Ui.Column(main, "icle_grid_Event", 4));
                    Ui.ClickRow(main, "icle_grid_Event", 1);
                    Assert.Equal("裏口", Ui.Text(main, "icle_text_location"));
                    Assert.Equal(new Size(3, 4), App.Field<PictureBox>(main, "icle_picture_1").Image.Size);

                    App.Click(main, "icle_btn_Change");
                    Assert.NotEqual(0, App.Field<SplitContainer>(main, "splitContainer1").SplitterDistance);
                }
                finally
                {
                    // Runs even when an assertion fails, so no photo is left for other tests to
                    // pick up.
                    File.Delete(photo);
                }
            });
        }

        // New lock through InputSN (a serial already in the building gives msgAr[59]), save, and,
        // back from another page, delete after the confirmation with its links, events and
        // storage units.
        [Fact]
        public void LockIsAddedSavedAndDeleted()
        {
            Ui.Run(main =>
            {
                App.Click(main, "menu_IC_LOCK");
                Ui.Select(main, "icl_list_Apt", "さくら荘");
                // 00456 is new, while 00123 already exists in this building and takes the
                // msgAr[59] path.
                foreach (string sn in new[] { "00456", "00123" })
                {
                    Ui.Dialog<InputSN>(() => App.Click(main, "icl_btn_NewLock"), d =>
                    {
                        // The OK answer is set only for the duplicate, whose message is the first
                        // one checked below.
                        if (sn == "00123")
                            Ui.Reply(DialogResult.OK);
                        Ui.Type(d, "text_sn", sn);
                        App.Click(d, "btn_OK");
                    });
                }
                // The list holds each serial once, so the duplicate did not add a second 00123.
                Assert.Equal(new[] { "00123", "00456" }, Ui.Items(main, "icl_list_icLock"));
                Ui.Select(main, "icl_list_icLock", "00123");
                App.Click(main, "icl_btn_SaveLock");
                App.Click(main, "menu_Entrance");
                App.Click(main, "menu_IC_LOCK");
                // Answers the delete confirmation; its text is the second one in App.Messages.
                Ui.Reply(DialogResult.Yes);
                App.Click(main, "icl_btn_DeleteLock");
                Assert.Equal(new[] { main.msgAr[59], main.msgAr[8] + "\r\n" + main.msgAr[7] }, App.Messages);
                Assert.Equal(new[] { "00456" }, Ui.Items(main, "icl_list_icLock"));
                Assert.Equal("", Ui.Text(main, "icl_text_sn"));
                // Each count is non-negative, so a sum of 0 proves that all three tables are empty
                // and lock 1 is gone.
                Assert.Equal("0", Ui.Query("select (select count(*) from UserLinkLock)+(select count(*) from eventIC)+(select count(*) from padI)+(select count(*) from lock where lID=@p0)", 1));
            });
        }

        // A holder is linked (AddUserList, card type, AddLocationList), then the link's type and
        // location change, then it is unlinked; saving without a type gives msgAr[14].
        [Fact]
        public void CardIsLinkedChangedAndUnlinked()
        {
            Ui.Run(main =>
            {
                OpenLock(main);
                // Kept in a variable because the card type is set several times below.
                ComboBox type = App.Field<ComboBox>(main, "iclu_combo_species");
                Ui.Dialog<AddUserList>(() => App.Click(main, "icl_btn_NewUser"), d =>
                {
                    // The dialog lists one holder, and Single fails the test if there are more.
                    App.Field<ListView>(d, "list_User").Items.Cast<ListViewItem>().Single().Selected = true;
                    App.Click(d, "btn_OK");
                });
                // The selected holder's IDM fills the link form; no type is chosen yet.
                Assert.Equal("2122232425262728", Ui.Text(main, "iclu_text_idm"));
                Ui.Reply(DialogResult.OK);
                App.Click(main, "iclu_btn_SaveUser");
                // Without a type the save is refused, and msgAr[14] is the only message.
                Assert.Equal(new[] { main.msgAr[14] }, App.Messages);
                type.SelectedIndex = 1;
                Ui.Type(main, "iclu_text_idm", "9999999999999999");
                App.Click(main, "iclu_btn_SaveUser");
                // Two link rows after the first successful save, even though the IDM box held
                // another value.
                Assert.Equal("2", Ui.Query("select count(*) from UserLinkLock"));
                // Restores the IDM so that the later saves act on the new holder's link.
                Ui.Type(main, "iclu_text_idm", "2122232425262728");

                // Each pair is a type index and the location picked for it.
                foreach (string[] change in new[] { new[] { "2", "駐車場" }, new[] { "1", "管理室" } })
                {
                    type.SelectedIndex = int.Parse(change[0]);
                    // The location box opens AddLocationList on a left mouse click, so the test
                    // raises that event directly.
                    Ui.Dialog<AddLocationList>(() => Ui.Raise(main, "iclu_text_location", "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0)), d =>
                    {
                        App.Field<ListBox>(d, "list_Location").SelectedItem = change[1];
                        App.Click(d, "btn_OK");
                    });
                    App.Click(main, "iclu_btn_SaveUser");
                    // Holder 3 on lock 1 must have exactly one row. For the first pair the
                    // expected value is "駐車場|2", so a save updates the link and does not add one.
                    Assert.Equal(change[1] + "|" + change[0], Ui.Query("select group_concat(ull_Location||'|'||ull_Type) from UserLinkLock where uID=@p0 and lID=@p1", 3, 1));
                }
                Assert.Equal("2", Ui.Text(main, "icl_text_cq"));

                Ui.Reply(DialogResult.Yes);
                App.Click(main, "iclu_btn_DeleteUser");
                Assert.Equal(main.msgAr[18], App.Messages.Last());
                // The holder has no link left, and the user table query below shows that uID 3 is
                // no longer there either.
                Assert.Equal("0", Ui.Query("select count(*) from UserLinkLock where uID=@p0", 3));
                Assert.Equal("1,2", Ui.Query("select group_concat(uID) from user"));
                Assert.Equal(2, App.Field<DataGridView>(main, "iclu_grid_User").Rows.Count);
            });
        }

        // Selection mode: cancel leaves every link; confirming removes the selected ones, and no
        // deleted link stays current, so unlinking next does nothing.
        [Fact]
        public void SeveralCardsAreUnlinkedInSelectionMode()
        {
            Ui.Run(main =>
            {
                // A second link for holder 3 on lock 1 makes three links in all, so a cancelled
                // selection can be checked against that count.
                App.Insert(App.DbCon("icmv2.db"), "UserLinkLock(uID,lID,ull_Location,ull_Type)", 3, 1, "管理室", "1");
                OpenLock(main);
                Button sel = App.Field<Button>(main, "iclu_btn_DeleteSel");
                DataGridView grid = App.Field<DataGridView>(main, "iclu_grid_User");
                App.Click(main, "iclu_btn_DeleteSel");
                // In selection mode the button text changes from msgAr[61] and the menu is
                // disabled; both are restored on leaving the mode.
                Assert.Equal(main.msgAr[63] + main.msgAr[68], sel.Text);
                Assert.False(App.Field<MenuStrip>(main, "menuStrip1").Enabled);
                Ui.Reply(DialogResult.Yes);
                App.Click(main, "iclu_btn_Cancle");
                Assert.Equal(main.msgAr[61], sel.Text);
                // Cancel, confirmed with Yes, removes nothing.
                Assert.Equal("3", Ui.Query("select count(*) from UserLinkLock"));

                App.Click(main, "iclu_btn_DeleteSel");
                // The current cell is in row 1, which is one of the two rows about to be deleted.
                grid.CurrentCell = grid.Rows[1].Cells[1];
                grid.Rows[0].Selected = true;
                grid.Rows[1].Selected = true;
                // The first message box shown is answered Yes and the next two No.
                App.Expect(f => App.IsMessage(f) && App.Answer(f, DialogResult.Yes), f => App.IsMessage(f) && App.Answer(f, DialogResult.No), f => App.IsMessage(f) && App.Answer(f, DialogResult.No));
                App.Click(main, "iclu_btn_DeleteSel");
                App.Click(main, "iclu_btn_DeleteUser");
                // The "2" inside the confirmation is the number of selected rows.
                Assert.Equal(new[] { main.msgAr[67], main.msgAr[63] + "2" + main.msgAr[65], main.msgAr[18], main.msgAr[18] }, App.Messages);
                // Only the link added at the start remains.
                Assert.Equal("3|管理室|1", Ui.Query("select group_concat(uID||'|'||ull_Location||'|'||ull_Type) from UserLinkLock"));
                Assert.Equal("", Ui.Text(main, "iclu_text_idm"));
                Assert.Equal(main.msgAr[61], sel.Text);
                Assert.True(App.Field<MenuStrip>(main, "menuStrip1").Enabled);
            });
        }

        // Deleting a storage unit needs one selected (msgAr[4]) and removes it with its events.
        [Fact]
        public void StorageUnitIsDeletedWithItsEvents()
        {
            Ui.Run(main =>
            {
                OpenLock(main);
                App.Click(main, "iclu_btn_Change");
                // The first delete has no unit selected and is answered OK at msgAr[4].
                Ui.Reply(DialogResult.OK);
                App.Click(main, "icl_btn_storDelete");
                // Selects the first unit; the later unit stays and is listed below.
                Ui.Select(main, "icl_list_padi", "150102 0930  [ 00123 ]");
                Ui.Reply(DialogResult.Yes);
                App.Click(main, "icl_btn_storDelete");
                Assert.Equal(new[] { main.msgAr[4], main.msgAr[6] + main.msgAr[7] }, App.Messages);
                Assert.Equal(new[] { "150203 1000  [ 00123 ]" }, Ui.Items(main, "icl_list_padi"));
                // Only the remaining unit's event (鈴木) is still in the grid.
                Assert.Equal(new[] { "鈴木" }, Ui.Column(main, "icle_grid_Event", 4));
                // piID 1 is the deleted unit, and none of its events are left.
                Assert.Equal("0", Ui.Query("select count(*) from eventIC where piID=@p0", 1));
            });
        }

        // The event search keeps rows whose name, IDM or location holds the text; an empty name
        // search brings back all events.
        [Fact]
        public void EventsAreSearchedByNameIdmAndLocation()
        {
            Ui.Run(main =>
            {
                OpenLock(main);
                App.Click(main, "iclu_btn_Change");
                ComboBox by = App.Field<ComboBox>(main, "iclu_combo");
                DataGridView grid = App.Field<DataGridView>(main, "icle_grid_Event");
                // The sort fixes the row order, so the joined column values can be compared as one
                // string.
                grid.Sort(grid.Columns[2], System.ComponentModel.ListSortDirection.Descending);
                // Each row holds the search-by index, the text, the column to read and the
                // expected joined values; for example, index 1 with "2122" leaves one row whose
                // column 2 holds the full IDM.
                foreach (string[] s in new[] { new[] { "0", "佐藤", "4", "佐藤" }, new[] { "0", "", "4", "山田,佐藤,鈴木" },
                                              new[] { "1", "2122", "2", "2122232425262728" }, new[] { "0", "", "4", "山田,佐藤,鈴木" },
                                              new[] { "2", "裏口", "5", "裏口" } })
                {
                    by.SelectedIndex = int.Parse(s[0]);
                    Ui.Type(main, "icle_text_Serch", s[1]);
                    App.Click(main, "icle_btn_Serch");
                    Assert.Equal(s[3], string.Join(",", Ui.Column(main, "icle_grid_Event", int.Parse(s[2]))));
                }
            });
        }
    }
}
