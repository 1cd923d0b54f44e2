/*
 * Drives the program as a user would: Ui.Run restores the databases, seeds icmv2.db and optionally
 * mgmv2.db3 before login, then hands the shown main window to the test. Controls are reached by
 * field name and clicked or raised directly, with messages pumped afterwards so handlers finish
 * before the page is read. Any message box or dialog must be scheduled through Reply or Dialog
 * before the click that opens it, since that click blocks until the box closes; the boxes' texts
 * gather in App.Messages.
 */
using System;
using System.Data.SQLite;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace IC_Manager_Ver_2.Tests
{
    // What a user does on the pages, through the program's own controls and handlers.
    internal static class Ui
    {
        // One building with an IC lock (two card links, two storage units, three events) and an
        // entrance (two storage units, three events); three card holders.
        private static void Seed()
        {
            string icm = App.DbCon("icmv2.db");
            App.Insert(icm, "apt(aID,aName)", 1, "さくら荘");
            // Twelve values over four columns make three rows, so users 1, 2 and 3 are 山田, 佐藤 and
            // 鈴木; the tests rely on 佐藤 being the second holder.
            App.Insert(icm, "user(uID,uIDM,uName,uNameChn)", 1, "0102030405060708", "山田", "管理組合",
                2, "1112131415161718", "佐藤", "101号", 3, "2122232425262728", "鈴木", "102号");
            App.Insert(icm, "lock(lID,lSn,aID)", 1, "00123", 1);
            // Eight values, two rows: users 1 and 2 both link to lock 1, and that link is what
            // keeps 佐藤 from being deleted in CardHolderIsAddedEditedAndDeleted.
            App.Insert(icm, "UserLinkLock(uID,lID,ull_Location,ull_Type)", 1, 1, "正面玄関", "0", 2, 1, "裏口", "1");
            App.Insert(icm, "padI(piID,piName,lID,piObj)", 1, "150102 0930", 1, "", 2, "150203 1000", 1, "");
            // Fifteen values over five columns give three events, the last one on the second padI
            // row.
            App.Insert(icm, "eventIC(eic_IDM,eic_Time,eic_Kind,lID,piID)", "0102030405060708", "1501020915", "01", 1, 1,
                "1112131415161718", "1501020920", "03", 1, 1, "2122232425262728", "1502030950", "03", 1, 2);
            App.Insert(icm, "entrance(eID,eName,eTemp1,eTemp2)", 1, "E0001", "1", "正面玄関");
            App.Insert(icm, "padE(peID,peName,ent_ID,peObj)", 1, "150102 0930", 1, "", 2, "150203 1000", 1, "");
            App.Insert(icm, "eventEnt(ent_IDM,ent_Time,ent_Room,ent_Kind,eID,peID)", "1112131415161718", "1501020915", "101", "02", 1, 1,
                "0102030405060708", "1501020920", "100", "01", 1, 1, "2122232425262728", "1502030950", "102", "02", 1, 2);
        }

        public static void Run(Action<MainForm> body, Action mgmSeed = null)
        {
            // Messages is static and shared by every test, so it is emptied here before the
            // ordered comparisons that follow.
            App.Messages.Clear();
            App.Run(body, main =>
            {
                // Runs after FreshDatabases, so the rows land in the fresh copies; mgmSeed follows
                // and may use Seed's ids, such as building 1 and user 3.
                Seed();
                mgmSeed?.Invoke();
            });
        }

        public static string Query(string sql, params object[] values)
        {
            return TestDb.Scalar(App.DbCon("icmv2.db"), sql, values);
        }

        public static void Select(object form, string list, string text)
        {
            // First throws when no item has that text. DoEvents lets whatever the selection sets
            // off run before the page is read.
            App.Field<ListView>(form, list).Items.Cast<ListViewItem>().First(i => i.Text == text).Selected = true;
            Application.DoEvents();
        }

        public static string[] Items(object form, string list)
        {
            return App.Field<ListView>(form, list).Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();
        }

        public static string[] Column(object form, string grid, int col)
        {
            return App.Field<DataGridView>(form, grid).Rows.Cast<DataGridViewRow>().Select(r => r.Cells[col].FormattedValue.ToString()).ToArray();
        }

        public static string Text(object form, string box)
        {
            return App.Field<Control>(form, box).Text;
        }

        public static void Type(object form, string box, string text)
        {
            App.Field<Control>(form, box).Text = text;
        }

        // Raises a control's event the way the control does (OnCellClick, OnMouseClick, ...).
        public static void Raise(object form, string control, string on, EventArgs e)
        {
            object c = App.Field<object>(form, control);
            // The method is looked up by the exact runtime type of e, so e must be the type that
            // method declares; any other type finds no method and the call fails.
            c.GetType().GetMethod(on, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new[] { e.GetType() }, null)
                .Invoke(c, new object[] { e });
            Application.DoEvents();
        }

        public static void ClickRow(object form, string grid, int row)
        {
            DataGridView g = App.Field<DataGridView>(form, grid);
            // Set first so that handlers reading the current cell, rather than the event
            // arguments, see the same row.
            g.CurrentCell = g.Rows[row].Cells[1];
            Raise(form, grid, "OnCellClick", new DataGridViewCellEventArgs(1, row));
        }

        // The next message box is answered with result; its text lands in App.Messages.
        public static void Reply(DialogResult result)
        {
            // Only queues the answer; call it before the click that shows the box, because that
            // click does not return until the box closes.
            App.Expect(f => App.IsMessage(f) && App.Answer(f, result));
        }

        // Runs body on the dialog T that open shows; a failure inside closes it and fails here.
        public static void Dialog<T>(Action open, Action<T> body) where T : Form
        {
            Exception error = null;
            // Posted with BeginInvoke, body runs inside the dialog's modal loop; a failure closes
            // the dialog so that open can return, and is then rethrown.
            App.Expect(f => f is T && App.Later(f, () =>
            {
                try { body((T)f); }
                catch (Exception e) { error = e; f.Close(); }
            }));
            open();
            if (error != null)
                throw new Exception(typeof(T).Name + " failed", error);
        }
    }

    /// <summary>
    /// Tests sharing this collection run one at a time, since they all rewrite the same database
    /// files.
    /// </summary>
    [Collection("Database")]
    public class BuildingUserTests
    {
        // Manage > buildings: a name under 2 characters and a duplicate are refused, a new one
        // reaches every page; a building with a lock or entrance stays, one without is deleted;
        // the window is disposed once closed.
        [Fact]
        public void BuildingsAreAddedAndDeleted()
        {
            Ui.Run(main =>
            {
                ManageApt dialog = null;
                Ui.Dialog<ManageApt>(() => App.Click(main, "menu_Apt"), d =>
                {
                    dialog = d;
                    // The first two names are refused with a box each, one being too short and one
                    // already seeded, so a reply is queued only for them.
                    foreach (string name in new[] { "a", "さくら荘", "ひまわり荘" })
                    {
                        Ui.Type(d, "text_name", name);
                        if (name != "ひまわり荘")
                            Ui.Reply(DialogResult.OK);
                        App.Click(d, "btn_Add");
                    }
                    Assert.Equal(new[] { "さくら荘", "ひまわり荘" }, Ui.Items(main, "ent_list_apt"));
                    DataGridView grid = App.Field<DataGridView>(d, "grid_Apt");
                    // Row 0, the seeded building with a lock and an entrance, is refused with a
                    // box; row 1, the new building, is deleted without one.
                    foreach (int row in new[] { 0, 1 })
                    {
                        grid.ClearSelection();
                        grid.Rows[row].Selected = true;
                        if (row == 0)
                            Ui.Reply(DialogResult.OK);
                        App.Click(d, "btn_Delete");
                    }
                    d.Close();
                });
                Assert.True(dialog.IsDisposed);
                // The boxes in the order they were shown: short name, duplicate, refused delete.
                Assert.Equal(new[] { main.msgAr[37], main.msgAr[38], main.msgAr[58] }, App.Messages);
                Assert.Equal(new[] { "さくら荘" }, Ui.Items(main, "icl_list_Apt"));
                Assert.Equal("さくら荘", Ui.Query("select group_concat(aName) from apt"));
            });
        }

        // Manage > users: a new holder is saved, edited and deleted after the confirmation; a
        // holder that a lock still links is kept.
        [Fact]
        public void CardHolderIsAddedEditedAndDeleted()
        {
            Ui.Run(main =>
            {
                ManageUser u = main.mUser;
                u.Hide();
                // The menu item must bring the same hidden window back rather than build another
                // one.
                App.Click(main, "menu_User");
                Assert.True(u.Visible);
                App.Click(u, "btn_New");
                Ui.Type(u, "text_idm", "3132333435363738");
                Ui.Type(u, "text_name", "田中");
                App.Click(u, "btn_Save");
                // The second save, after only the room field changes, must update the same holder;
                // a second row would show up in the group_concat.
                Ui.Type(u, "text_cname", "103号");
                App.Click(u, "btn_Save");
                Assert.Equal("田中|103号", Ui.Query("select group_concat(uName||'|'||uNameChn) from user where uIDM=@p0", "3132333435363738"));
                Ui.Reply(DialogResult.Yes);
                App.Click(u, "btn_Delete");
                Assert.Equal("3", Ui.Query("select count(*) from user"));

                // Row 1 is 佐藤, who is linked to lock 1 by the seed; the delete is refused with a
                // single box and no confirmation, so there are two messages in all.
                Ui.ClickRow(u, "grid_User", 1);
                Assert.Equal("佐藤", Ui.Text(u, "text_name"));
                Ui.Reply(DialogResult.OK);
                App.Click(u, "btn_Delete");
                Assert.Equal(2, App.Messages.Count);
                Assert.Equal("3", Ui.Query("select count(*) from user"));
            });
        }

        // A double-click on a link row of the IC or ML card grid shows that holder in the user
        // window, bringing it back when hidden.
        [Fact]
        public void DoubleClickOnLinkRowOpensItsHolder()
        {
            Ui.Run(main =>
            {
                main.mUser.Hide();
                IcLockTests.OpenLock(main);
                Ui.Raise(main, "iclu_grid_User", "OnCellDoubleClick", new DataGridViewCellEventArgs(1, 1));
                Assert.True(main.mUser.Visible);
                Assert.Equal("佐藤", Ui.Text(main.mUser, "text_name"));

                App.Click(main, "menu_ml");
                Ui.Select(main, "ml_list_apt", "さくら荘");
                Ui.Select(main, "ml_list_room", "ML01");
                // Row 0 of the ML link grid is the t_userlink row that mgmSeed adds for user 3.
                Ui.Raise(main, "mlu_datagrid", "OnCellDoubleClick", new DataGridViewCellEventArgs(1, 0));
                Assert.Equal("鈴木", Ui.Text(main.mUser, "text_name"));
            }, () =>
            {
                // lock_type 0 makes this t_lock row an ML device in building 1, listed as ML01.
                App.Insert(App.DbCon("mgmv2.db3"), "t_lock(lock_code,lock_SN,lock_LN,lock_apt,lock_type)", 1, "ML01", "ML01", 1, 0);
                App.Insert(App.DbCon("mgmv2.db3"), "t_userlink(ul_user,ul_lock,ul_Location,ul_type)", 3, 1, "裏口", "1");
            });
        }
    }
}
