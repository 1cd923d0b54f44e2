/*
 * Checks the entrance page inside Ui.Run: each test opens the page from its menu, picks the
 * building and entrance E0001, and reads list items, grid columns and icmv2.db rows. Dialogs get
 * their answer from Ui.Reply before the click that raises them, and App.Messages records the shown
 * texts in order.
 */
using System.Windows.Forms;
using Xunit;

namespace IC_Manager_Ver_2.Tests
{
    [Collection("Database")]
    public class EntranceTests
    {
        private static void OpenEntrance(MainForm main)
        {
            // Building first, then the entrance by its serial.
            App.Click(main, "menu_Entrance");
            Ui.Select(main, "ent_list_apt", "さくら荘");
            Ui.Select(main, "ent_list_sn", "E0001");
        }

        // An entrance shows its name, storage units and events; a storage unit shows its own; an
        // event row fills the details; a new name is saved.
        [Fact]
        public void EntranceIsBrowsedAndRenamed()
        {
            Ui.Run(main =>
            {
                OpenEntrance(main);
                Assert.Equal("正面玄関", Ui.Text(main, "ent_text_eName"));
                Assert.Equal(new[] { "150102 0930  [ 正面玄関 ]", "150203 1000  [ 正面玄関 ]" }, Ui.Items(main, "ent_list_pade"));
                Assert.Equal(new[] { "佐藤", "山田", "鈴木" }, Ui.Column(main, "ente_grid", 5));
                Ui.Select(main, "ent_list_pade", "150102 0930  [ 正面玄関 ]");
                // Column 2 is the room; this storage unit holds two events, rooms 101 and 100.
                Assert.Equal(new[] { "101", "100" }, Ui.Column(main, "ente_grid", 2));
                Ui.ClickRow(main, "ente_grid", 1);
                // Row 1's name, second name and room.
                Assert.Equal("山田|管理組合|100", Ui.Text(main, "ente_text_name") + "|" + Ui.Text(main, "ente_text_cname") + "|" + Ui.Text(main, "ente_text_room"));

                Ui.Type(main, "ent_text_eName", "北口");
                App.Click(main, "ent_btn_Save");
                // The typed name is stored in eTemp2 of entrance 1.
                Assert.Equal("北口", Ui.Query("select eTemp2 from entrance where eID=@p0", 1));
            });
        }

        // The entrance's events are searched by name, IDM or room; an empty name search brings
        // back all of them.
        [Fact]
        public void EntranceEventsAreSearchedByNameIdmAndRoom()
        {
            Ui.Run(main =>
            {
                OpenEntrance(main);
                ComboBox by = App.Field<ComboBox>(main, "ente_combo");
                // Each row gives the combo index, the search text, the grid column checked and the
                // expected column joined by commas. For example, index 1 with "1112" matches the
                // IDM shown unspaced as 1112131415161718, and the empty name searches in between
                // bring back all three events.
                foreach (string[] s in new[] { new[] { "0", "鈴木", "5", "鈴木" }, new[] { "0", "", "5", "佐藤,山田,鈴木" },
                                              new[] { "1", "1112", "3", "1112131415161718" }, new[] { "0", "", "5", "佐藤,山田,鈴木" },
                                              new[] { "2", "102", "2", "102" } })
                {
                    by.SelectedIndex = int.Parse(s[0]);
                    Ui.Type(main, "ente_text_serch", s[1]);
                    App.Click(main, "ente_btn_serch");
                    Assert.Equal(s[3], string.Join(",", Ui.Column(main, "ente_grid", int.Parse(s[2]))));
                }
            });
        }

        // Storage unit and entrance deletes each need a selection (msgAr[28], msgAr[20]) and a
        // confirmation, and take the events with them.
        [Fact]
        public void StorageUnitAndEntranceAreDeleted()
        {
            Ui.Run(main =>
            {
                App.Click(main, "menu_Entrance");
                Ui.Select(main, "ent_list_apt", "さくら荘");
                Ui.Reply(DialogResult.OK);
                // No entrance selected yet gives msgAr[20], answered OK.
                App.Click(main, "ent_btn_Delete");
                Ui.Select(main, "ent_list_sn", "E0001");
                Ui.Reply(DialogResult.OK);
                // No storage unit selected gives msgAr[28].
                App.Click(main, "ent_btn_padDelete");
                Ui.Select(main, "ent_list_pade", "150102 0930  [ 正面玄関 ]");
                Ui.Reply(DialogResult.Yes);
                App.Click(main, "ent_btn_padDelete");
                Assert.Equal(new[] { "150203 1000  [ 正面玄関 ]" }, Ui.Items(main, "ent_list_pade"));
                Assert.Equal(new[] { "102" }, Ui.Column(main, "ente_grid", 2));
                // Storage unit 1's events are gone from eventEnt.
                Assert.Equal("0", Ui.Query("select count(*) from eventEnt where peID=@p0", 1));

                Ui.Reply(DialogResult.Yes);
                App.Click(main, "ent_btn_Delete");
                // The messages come in this order: the two missing-selection notices, then the two
                // confirmations, each ending with msgAr[7].
                Assert.Equal(new[] { main.msgAr[20], main.msgAr[28], main.msgAr[26] + main.msgAr[7], main.msgAr[21] + main.msgAr[7] }, App.Messages);
                Assert.Empty(Ui.Items(main, "ent_list_sn"));
                Assert.Equal("0", Ui.Query("select (select count(*) from entrance)+(select count(*) from padE)+(select count(*) from eventEnt)"));
            });
        }
    }
}
