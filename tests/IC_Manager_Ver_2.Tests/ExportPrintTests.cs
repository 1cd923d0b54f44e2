using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace IC_Manager_Ver_2.Tests
{
    // Card files, CSV files and prints, each started from its menu as ManageOP with its mode code.
    [Collection("Database")]
    public class ExportPrintTests
    {
        // RF keys carry 3 bytes, stored padded with FF as the C-file import does.
        const string Master = "01 02 03 04 05 06 07 08", User = "11 12 13 14 15 16 17 18", Rf = "A1 A2 A3 FF FF FF FF FF";

        // The program opens each written file's folder with explorer.exe; in tests a recorder on PATH
        // notes the folder instead of opening a window.
        static readonly string Bin = NewFolder();

        static ExportPrintTests()
        {
            string script = Path.Combine(Bin, "explorer.exe");
            File.WriteAllText(script, "#!/bin/sh\necho \"$1\" >> \"" + Bin + "/opened\"\n");
            Process.Start("chmod", "+x " + script).WaitForExit();
            Environment.SetEnvironmentVariable("PATH", Bin + ":" + Environment.GetEnvironmentVariable("PATH"));
        }

        // The card file of an IC lock, saved under a new serial with its RF keys, imports through the
        // C-file readers as a lock of that serial with the same master, user and RF links.
        [Fact]
        public void IcCardFileReadsBackThroughTheCFileImport()
        {
            string dir = NewFolder(), file = Path.Combine(dir, "C00999.txt");
            App.Run(main =>
            {
                App.Expect(f => Pick(f, 0, 0),
                           f => f is InputSN && App.Later(f, () => { App.Field<TextBox>(f, "text_sn").Text = "00999"; App.Click(f, "btn_OK"); }),
                           f => Folder(f, dir),
                           f => App.IsMessage(f) && App.Answer(f, DialogResult.Yes));
                App.Click(main, "menu_IC_LOCK");
                App.Click(main, "menu_SaveToFile");

                Assert.Equal(342, File.ReadAllLines(file).Length);
                Assert.Contains(dir, File.ReadAllLines(Path.Combine(Bin, "opened")));
                Assert.Equal(1, Call(main, "CFileValid", file));
                Call(main, "icl_ReadFileUser", file);
                Call(main, "icl_ReadFileConnection", file, new[] { 1 });
                Assert.Equal(Links(main, "00123"), Links(main, "00999"));
                Assert.Equal(3, Links(main, "00999").Length);
            }, Seed);
        }

        // An existing card file is kept when the overwrite question is answered No.
        [Fact]
        public void RefusedOverwriteKeepsTheCardFile()
        {
            string dir = NewFolder(), file = Path.Combine(dir, "C00123.txt");
            File.WriteAllText(file, "old");
            App.Run(main =>
            {
                App.Messages.Clear();
                App.Expect(f => Pick(f, 0, 0),
                           f => f is InputSN && App.Later(f, () => App.Click(f, "btn_OK")),
                           f => Folder(f, dir),
                           f => App.IsMessage(f) && App.Answer(f, DialogResult.No),
                           f => App.IsMessage(f) && App.Answer(f, DialogResult.OK));
                App.Click(main, "menu_IC_LOCK");
                App.Click(main, "menu_SaveToFile");

                Assert.Equal("old", File.ReadAllText(file));
                Assert.Equal(new[] { main.msgAr[39], main.msgAr[41] }, App.Messages);
            }, Seed);
        }

        // The IC card view's links and the entrance's events are written as Shift_JIS CSV files.
        [Fact]
        public void IcLinkAndEntranceCsvFilesHoldTheShownRows()
        {
            string dir = NewFolder();
            App.Run(main =>
            {
                Show(main, "menu_IC_LOCK", "icl_list_Apt", "icl_list_icLock");
                App.Expect(f => App.IsMessage(f) && App.Answer(f, DialogResult.OK), f => Folder(f, dir));
                App.Click(main, "menu_SaveToCsv");
                Assert.Equal(new[] { "IC LOCK serialNO:00123,,,", Head(main, 37, 38, 60, 36, 39),
                    Master + ",管理室,管理会社,山田太郎," + main.langAr[90],
                    User + ",101,101号室,佐藤花子," + main.langAr[91],
                    Rf + ",102,102号室,鈴木一郎," + main.langAr[92] }, Csv(Directory.GetFiles(dir, "00123_*.csv").Single()));

                Show(main, "menu_Entrance", "ent_list_apt", "ent_list_sn", "ent_list_pade");
                App.Expect(f => Folder(f, dir));
                App.Click(main, "menu_SaveToCsv");
                Assert.Equal(new[] { "Entrance serialNO:E0001,,,", Head(main, 87, 47, 37, 60, 36, 39),
                    "2024-05-02 10:00,101," + User + ",101号室,佐藤花子," + main.langAr[91] }, Csv(Path.Combine(dir, "E0001_20240502100000.csv")));
            }, Seed);
        }

        // The ML and JR event CSVs put the card holder's second name and name under their own headers.
        [Fact]
        public void MlAndJrEventCsvFilesHoldTheShownRows()
        {
            string dir = NewFolder();
            App.Run(main =>
            {
                Show(main, "menu_ml", "ml_list_apt", "ml_list_room");
                App.Click(main, "mlu_btn_eventView");
                Show(main, null, "ml_list_storage");
                App.Expect(f => Folder(f, dir));
                App.Click(main, "menu_SaveToCsv");
                Assert.Equal(new[] { "Management Lock serialNO:ML001,,,", Head(main, 87, 37, 38, 60, 36, 39),
                    "2024-05-03 08:00," + User + ",101,101号室,佐藤花子,ユーザーカード" }, Csv(Path.Combine(dir, "ML001_20240503080000.csv")));

                Show(main, "menu_jr", "jr_list_apt", "jr_list_room");
                App.Click(main, "jru_btn_eventView");
                Show(main, null, "jr_list_storage");
                App.Expect(f => Folder(f, dir));
                App.Click(main, "menu_SaveToCsv");
                Assert.Equal(new[] { "JR Lock serialNO:JR001,,,", Head(main, 87, 37, 38, 60, 36, 39),
                    "2024-05-04 09:15:30," + User + ",101,101号室,佐藤花子,ユーザーカード(In)" }, Csv(Path.Combine(dir, "JR001_20240504080000.csv")));
            }, Seed);
        }

        // The JR event print of a storage unit picked in the tree draws its event, time with seconds,
        // on one page.
        [Fact]
        public void JrEventPrintDrawsTheStoredEvents()
        {
            string[] cells = null;
            bool more = true;
            App.Run(main =>
            {
                App.Expect(f => Pick(f, 0, 0, 0), f => Preview(f, op => cells = Page(op, out more)));
                App.Click(main, "menu_printJREvent");
            }, Seed);
            Assert.Equal(new[] { "24-05-04 09:15:30", User, "101", "101号室", "佐藤花子", "UC(I)" }, cells);
            Assert.False(more);
        }

        // The IC and ML card lists print a link whose card holder is gone with empty holder cells.
        [Theory, InlineData("menu_PrintICUser", 3, "003", "102", "RM"), InlineData("menu_printMLIDM", 2, "002", "101", "UC")]
        public void CardListPrintKeepsALinkWhoseHolderIsGone(string menu, int gone, string no, string location, string type)
        {
            string[] cells = null;
            bool more = true;
            App.Run(main =>
            {
                App.Expect(f => Pick(f, 0, 0), f => Preview(f, op => cells = Page(op, out more)));
                App.Click(main, menu);
            }, main =>
            {
                Seed(main);
                TestDb.Exec(App.DbCon("icmv2.db"), "delete from user where uID = @p0", gone);
            });
            Assert.Equal(new[] { no, "", location, "", "", type }, cells.Skip((gone - 1) * 6));
        }

        // A building with three card holders; IC lock 00123 (master, user, RF key, two events),
        // entrance E0001, and ML001, JR001 (master, user, one stored event each).
        static void Seed(MainForm main)
        {
            string icm = App.DbCon("icmv2.db"), mgm = App.DbCon("mgmv2.db3");
            App.Insert(icm, "apt(aID, aName)", 1, "さくら荘");
            object[][] users = { new object[] { 1, Master, "山田太郎", "管理会社", "管理室", "0" },
                new object[] { 2, User, "佐藤花子", "101号室", "101", "1" }, new object[] { 3, Rf, "鈴木一郎", "102号室", "102", "2" } };
            App.Insert(icm, "lock(lID, lSn, aID)", 1, "00123", 1);
            foreach (object[] u in users)
            {
                App.Insert(icm, "user(uID, uIDM, uName, uNameChn, uTemp1)", u[0], u[1], u[2], u[3], "n");
                App.Insert(icm, "UserLinkLock(uID, lID, ull_Location, ull_Type)", u[0], 1, u[4], u[5]);
            }
            App.Insert(icm, "padI(piID, piName, lID, piObj)", 1, "24-05-01 091530", 1, "F");
            App.Insert(icm, "eventIC(eic_IDM, eic_Time, eic_Kind, lID, piID)", Master, "2405010915", "01", 1, 1, User, "2405010920", "03", 1, 1);
            App.Insert(icm, "entrance(eID, eName, eTemp1)", 1, "E0001", "1");
            App.Insert(icm, "padE(peID, peName, ent_ID, peObj)", 1, "24-05-02 100000", 1, "F");
            App.Insert(icm, "eventEnt(ent_IDM, ent_Time, ent_Room, ent_Kind, eID, peID)", User, "2405021000", "101", "02", 1, 1);
            foreach (object[] l in new[] { new object[] { 1, "ML001", 0, "04", "2405030800" }, new object[] { 2, "JR001", 1, "11", "240504091530" } })
            {
                App.Insert(mgm, "t_lock(lock_code, lock_SN, lock_LN, lock_apt, lock_type)", l[0], l[1], l[1], 1, l[2]);
                App.Insert(mgm, "t_pad(pad_code, pad_Name, pad_lock, pad_obj)", l[0], "24-05-0" + ((int)l[0] + 2) + " 080000  [ LIC ]", l[0], "F");
                App.Insert(mgm, "t_userlink(ul_user, ul_lock, ul_Location, ul_type)", 1, l[0], "管理室", "0", 2, l[0], "101", "1");
                App.Insert(mgm, "t_event(event_lock, event_IDM, event_Kind, event_Time, event_pad)", l[0], User, l[3], l[4], l[0]);
            }
        }

        static string NewFolder()
        {
            return Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "icm_out_" + Guid.NewGuid().ToString("N"))).FullName;
        }

        // Switches to a page with its menu (if given) and selects the first item of each list in turn.
        static void Show(MainForm main, string menu, params string[] lists)
        {
            if (menu != null)
                App.Click(main, menu);
            foreach (string list in lists)
            {
                App.Field<ListView>(main, list).Items[0].Selected = true;
                Application.DoEvents();
            }
        }

        // Selects a node of ManageOP's tree by its index on each level.
        static bool Pick(Form f, params int[] path)
        {
            if (!(f is ManageOP))
                return false;
            TreeView tree = App.Field<TreeView>(f, "treeView1");
            TreeNode node = tree.Nodes[path[0]];
            foreach (int i in path.Skip(1))
                node = node.Nodes[i];
            return App.Later(f, () => tree.SelectedNode = node);
        }

        // Answers Mono's folder browser (a form whose owner is the FolderBrowserDialog) with dir.
        static bool Folder(Form f, string dir)
        {
            if (f.GetType().Name != "DialogForm")
                return false;
            App.Field<FolderBrowserDialog>(f, "owner").SelectedPath = dir;
            return App.Answer(f, DialogResult.OK);
        }

        // Once the preview has tried to draw its pages (Mono reports a missing printer in a message
        // box), looks at ManageOP and closes the preview.
        static bool Preview(Form f, Action<ManageOP> look)
        {
            if (App.IsMessage(f))
                return !App.Answer(f, DialogResult.OK);
            PrintPreviewControl c = App.All(f).OfType<PrintPreviewControl>().FirstOrDefault();
            if (c == null || App.Field<object>(c, "page_infos") == null || Application.OpenForms.Cast<Form>().Any(App.IsMessage))
                return false;
            return App.Later(f, () => { look(Application.OpenForms.OfType<ManageOP>().First()); f.Close(); });
        }

        // Draws the first page through pDoc1's BeginPrint and PrintPage on a bitmap and returns the
        // cells the drawer read, all of which it must have drawn.
        static string[] Page(ManageOP op, out bool more)
        {
            PrintDocument doc = App.Field<PrintDocument>(op, "pDoc1");
            using (Bitmap bmp = new Bitmap(850, 1100))
            using (Graphics g = Graphics.FromImage(bmp))
            {
                PrintPageEventArgs e = new PrintPageEventArgs(g, new Rectangle(0, 0, 850, 1100), new Rectangle(0, 0, 850, 1100), null);
                Call(doc, "OnBeginPrint", new PrintEventArgs());
                Call(doc, "OnPrintPage", e);
                more = e.HasMorePages;
            }
            string[] cells = App.Field<string[]>(op, "prn_Contents");
            Assert.Equal(cells.Length, App.Field<int>(op, "conCnt"));
            return cells;
        }

        static object Call(object o, string method, params object[] args)
        {
            return o.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(o, args);
        }

        static string[] Links(MainForm main, string sn)
        {
            return main.mDB.ull_GetUll((int)main.mDB.lock_GetLock(1, sn).lID).Select(r => r.uID + ":" + r.ull_Type).OrderBy(s => s).ToArray();
        }

        static string Head(MainForm main, params int[] lang)
        {
            return string.Join(",", lang.Select(i => main.langAr[i]));
        }

        // Shift_JIS lines joined with CRLF, with no line break after the last.
        static string[] Csv(string file)
        {
            return Encoding.GetEncoding("Shift_JIS").GetString(File.ReadAllBytes(file)).Split(new[] { "\r\n" }, StringSplitOptions.None);
        }
    }
}
