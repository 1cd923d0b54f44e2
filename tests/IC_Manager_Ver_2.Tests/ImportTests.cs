using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace IC_Manager_Ver_2.Tests
{
    // File > Open: C-files, E-files and LockDB.mdb, picked in the program's file dialog, the
    // buildings chosen in SelectApt, and the rows that land in the databases.
    [Collection("Database")]
    public class ImportTests : IDisposable
    {
        private const string FF = "FF FF FF FF FF FF FF FF", M1 = "01 02 03 04 05 06 07 08",
            U1 = "11 12 13 14 15 16 17 18", U2 = "21 22 23 24 25 26 27 28";
        private readonly string dir = Path.Combine(Path.GetTempPath(), "icm_import_" + Guid.NewGuid().ToString("N"));

        public ImportTests()
        {
            Directory.CreateDirectory(dir);
        }

        public void Dispose()
        {
            Directory.Delete(dir, true);
        }

        private static void Apts(MainForm main)
        {
            foreach (string name in new[] { "A棟", "B棟" })
                TestDb.Exec(App.DbCon("icmv2.db"), "insert into apt(aName) values(@p0)", name);
        }

        // An IC Lock file with RF keys (342 lines) creates the lock in both chosen buildings with
        // links by card type; a later file without RF block (318 lines) drops the missing user.
        // (Second files get other names: the program leaves the files it read open.)
        [Fact]
        public void IcCardFileLinksCardsByTypeAndDropsMissingOnes()
        {
            App.Run(main =>
            {
                Import(main, "btn_This", new[] { "A棟", "B棟" }, CFile("C10000001.txt", "IC Lock", new[] { M1 }, new[] { U1, U2 }, new[] { "0A 0B 0C" }));
                Assert.Equal(new[] { M1 + "|n", U1 + "|n", U2 + "|n", "0A 0B 0C FF FF FF FF FF|n" }, Rows("icmv2.db", "select uIDM, uTemp1 from user order by uID"));
                Assert.Equal(new[] { "1|10000001", "2|10000001" }, Rows("icmv2.db", "select aID, lSn from lock order by lID"));
                string links = "select l.aID, u.uIDM, k.ull_Type from UserLinkLock k join lock l on l.lID = k.lID join user u on u.uID = k.uID order by l.aID, k.ull_Type, u.uID";
                Assert.Equal(new[] { "1|" + M1 + "|0", "1|" + U1 + "|1", "1|" + U2 + "|1", "1|0A 0B 0C FF FF FF FF FF|2" },
                             Rows("icmv2.db", links).Where(r => r.StartsWith("1|")));
                Assert.Equal(4, Rows("icmv2.db", links).Count(r => r.StartsWith("2|")));

                Import(main, "btn_This", new[] { "A棟" }, CFile("C10000001b.txt", "IC Lock", new[] { M1 }, new[] { U1 }));
                Assert.Equal(new[] { "1|" + M1 + "|0", "1|" + U1 + "|1", "1|0A 0B 0C FF FF FF FF FF|2" },
                             Rows("icmv2.db", links).Where(r => r.StartsWith("1|")));
                Assert.Equal(4, Rows("icmv2.db", links).Count(r => r.StartsWith("2|")));
            }, Apts);
        }

        // Management Lock: links are looked up in t_userlink, so an IC link with the same ids does
        // not hide one and a re-import keeps the links (with their locations) the file still holds.
        [Fact]
        public void ManagementLockReimportKeepsLinksAndDropsMissingCards()
        {
            App.Run(main =>
            {
                Import(main, "btn_This", new[] { "A棟" }, CFile("C20000001.txt", "Management Lock", new[] { M1 }, new[] { U1, U2 }));
                Assert.Equal(new[] { "1|20000001|20000001|0" }, Rows("mgmv2.db3", "select lock_apt, lock_SN, lock_LN, lock_type from t_lock"));
                string links = "select ul_code, ul_user, ul_type, ul_Location from t_userlink order by ul_code";
                Assert.Equal(new[] { "1|1|0|", "2|2|1|", "3|3|1|" }, Rows("mgmv2.db3", links));
                TestDb.Exec(App.DbCon("mgmv2.db3"), "update t_userlink set ul_Location = @p0 where ul_code = @p1", "玄関", 2);

                Import(main, "btn_This", new[] { "A棟" }, CFile("C20000001b.txt", "Management Lock", new[] { M1 }, new[] { U1 }));
                Assert.Equal(new[] { "1|1|0|", "2|2|1|玄関" }, Rows("mgmv2.db3", links));
            }, main =>
            {
                Apts(main);
                TestDb.Exec(App.DbCon("icmv2.db"), "insert into user(uIDM) values(@p0)", M1);
                App.Insert(App.DbCon("icmv2.db"), "UserLinkLock(uID, lID, ull_Type)", 1, 1, "0");
            });
        }

        // JR-M (3018 lines) with 4 master cards and a user card after empty slots: all cards
        // registered and linked to a type 1 device; importing it again keeps the same links.
        [Fact]
        public void JrCardFileWithFourMastersIsImported()
        {
            string[] masters = { M1, "02 02 03 04 05 06 07 08", "03 02 03 04 05 06 07 08", "04 02 03 04 05 06 07 08" };
            App.Run(main =>
            {
                string file = CFile("C30000001.txt", "JR-M", masters.Take(1).Concat(new[] { FF }).Concat(masters.Skip(1)).ToArray(), new[] { U1, FF, U2 });
                Import(main, "btn_This", new[] { "B棟" }, file);
                Assert.Empty(App.Messages);
                Assert.Equal(masters.Concat(new[] { U1, U2 }), Rows("icmv2.db", "select uIDM from user order by uID"));
                Assert.Equal(new[] { "2|30000001|1" }, Rows("mgmv2.db3", "select lock_apt, lock_SN, lock_type from t_lock"));
                string links = "select ul_code, ul_user, ul_type from t_userlink order by ul_code";
                string[] linked = Rows("mgmv2.db3", links);
                Assert.Equal(new[] { "1|1|0", "2|2|0", "3|3|0", "4|4|0", "5|5|1", "6|6|1" }, linked);

                Import(main, "btn_This", new[] { "B棟" }, file);
                Assert.Equal(linked, Rows("mgmv2.db3", links));
            }, Apts);
        }

        // A C-file of another model is refused with msgAr[60] and stores nothing.
        [Fact]
        public void UnsupportedCardFileModelIsRefused()
        {
            App.Run(main =>
            {
                Import(main, "btn_This", new[] { "A棟" }, CFile("C50000001.txt", "Entrance5000", new[] { M1 }, new[] { U1 }));
                Assert.Equal(new[] { main.msgAr[60] }, App.Messages.Distinct());
                Assert.Empty(Rows("icmv2.db", "select * from user"));
                Assert.Empty(Rows("icmv2.db", "select * from lock"));
            }, Apts);
        }

        // One E-file of each model, all answered once with "all files": each device is created,
        // with one storage unit named after the download time and its events.
        [Fact]
        public void EventFilesOfEveryModelAreStored()
        {
            App.Run(main =>
            {
                Import(main, "btn_All", new[] { "B棟" },
                    EFile("E1.txt", "IC Lock", "40000001", 3000, 6, 42, 57, -1, "15.01/02.10:30"),
                    EFile("E2.txt", "Entrance5000", "50000001", 10000, 7, 40, 55, 31, "15.01/02.10:31"),
                    EFile("E3.txt", "Management Lock-D", "60000001", 3000, 6, 42, 57, -1, "15.01/02.10:32"),
                    EFile("E4.txt", "JR-M", "70000001", 100, 6, 33, 51, -1, "15.01/02.10:33:44", 1),
                    EFile("E5.txt", "ADC", "80000001", 3000, 6, 42, 57, -1, "15.01/02.10:34"));
                Assert.Empty(App.Messages);
                const string batch = "15-01-02 12:34:56";
                Assert.Equal(new[] { "1|2|40000001" }, Rows("icmv2.db", "select lID, aID, lSn from lock"));
                Assert.Equal(new[] { "1|1|" + batch + "|T" }, Rows("icmv2.db", "select piID, lID, piName, piObj from padI"));
                Assert.Equal(new[] { U1 + "|1501021030|03|1|1" }, Rows("icmv2.db", "select eic_IDM, eic_Time, eic_Kind, lID, piID from eventIC"));
                Assert.Equal(new[] { "1|50000001|2" }, Rows("icmv2.db", "select eID, eName, eTemp1 from entrance"));
                Assert.Equal(new[] { "1|1|" + batch + "|T" }, Rows("icmv2.db", "select peID, ent_ID, peName, peObj from padE"));
                Assert.Equal(new[] { U1 + "|1501021031|00501|03|1|1" }, Rows("icmv2.db", "select ent_IDM, ent_Time, ent_Room, ent_Kind, eID, peID from eventEnt"));
                Assert.Equal(new[] { "1|2|60000001|LIC60000001|0", "2|2|70000001|LIC70000001|1", "3|2|80000001|LIC80000001|2" },
                             Rows("mgmv2.db3", "select lock_code, lock_apt, lock_SN, lock_LN, lock_type from t_lock order by lock_code"));
                Assert.Equal(new[] { "1|1|" + batch + "  [ LIC60000001 ]|T", "2|2|" + batch + "  [ LIC70000001 ]|T", "3|3|" + batch + "  [ LIC80000001 ]|T" },
                             Rows("mgmv2.db3", "select pad_code, pad_lock, pad_Name, pad_obj from t_pad order by pad_code"));
                Assert.Equal(new[] { "1|" + U1 + "|03|1501021032|1", "2|" + U1 + "|03|150102103344|2", "3|" + U1 + "|03|1501021034|3" },
                             Rows("mgmv2.db3", "select event_lock, event_IDM, event_Kind, event_Time, event_pad from t_event order by event_code"));
            }, Apts);
        }

        // The same download imported again is refused with msgAr[13] and stores nothing twice.
        [Fact]
        public void SameDownloadAgainIsRefused()
        {
            App.Run(main =>
            {
                string file = EFile("E1.txt", "IC Lock", "40000001", 3000, 6, 42, 57, -1, "15.01/02.10:30");
                Import(main, "btn_This", new[] { "A棟" }, file);
                Import(main, "btn_This", new[] { "A棟" }, file);
                Assert.Equal(new[] { "S/N : [40000001] " + main.msgAr[13] }, App.Messages);
                Assert.Single(Rows("icmv2.db", "select * from padI"));
                Assert.Single(Rows("icmv2.db", "select * from eventIC"));
            }, Apts);
        }

        // LockDB.mdb (read by mdb-export through the OleDb stand-in): named users, the locks of the
        // Lock table in the chosen building, and links typed by CardType (USER 1, others 0).
        [Fact]
        public void OldLockDbIsImported()
        {
            App.Run(main =>
            {
                Import(main, "btn_This", new[] { "A棟" }, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "LockDB.mdb"));
                Assert.Equal(new[] { main.msgAr[10] }, App.Messages);
                Assert.Equal(new[] { M1 + "|Tanaka Taro|Room101", U1 + "|Suzuki Hanako|Room102", U2 + "|Sato Jiro|Room201" },
                             Rows("icmv2.db", "select uIDM, uName, uNameChn from user order by uID"));
                Assert.Equal(new[] { "L0001|" + M1 + "|1", "L0001|" + U1 + "|0", "L0002|" + U2 + "|1" },
                             Rows("icmv2.db", "select l.lSn, u.uIDM, k.ull_Type from UserLinkLock k join lock l on l.lID = k.lID join user u on u.uID = k.uID where l.aID = 1 order by l.lID, u.uID"));
            }, Apts);
        }

        // With no building yet, msgAr[2] and msgAr[3] are shown and the building window opens; it is
        // disposed once closed.
        [Fact]
        public void OpenWithoutBuildingOpensBuildingWindow()
        {
            App.Run(main =>
            {
                Form opened = null;
                App.Messages.Clear();
                App.Expect(f => App.IsMessage(f) && App.Answer(f, DialogResult.OK),
                           f => f is ManageApt && App.Answer(opened = f, DialogResult.Cancel));
                App.Click(main, "menu_Open");
                Assert.Equal(new[] { main.msgAr[2] + " \r\n" + main.msgAr[3] }, App.Messages);
                Assert.True(opened.IsDisposed);
            });
        }

        // Types the folder and then the quoted names into the file dialog (Mono's own form) and
        // opens them, and chooses buildings in SelectApt with the given button; message boxes shown
        // meanwhile are closed with OK and their texts kept in App.Messages.
        private static void Import(MainForm main, string button, string[] apts, params string[] files)
        {
            OpenFileDialog dialog = App.Field<OpenFileDialog>(main, "openFileDialog1");
            App.Expect(f => f.GetType().Name == "DialogForm" && App.Later(f, () =>
            {
                ComboBox name = App.Field<ComboBox>(dialog, "fileNameComboBox");
                Button open = App.Field<Button>(dialog, "openSaveButton");
                name.Text = Path.GetDirectoryName(files[0]);
                open.PerformClick();
                name.Text = string.Join(" ", files.Select(p => "\"" + Path.GetFileName(p) + "\""));
                open.PerformClick();
            }), f => f is SelectApt && App.Later(f, () =>
            {
                ListBox list = App.Field<ListBox>(f, "list_Apt");
                for (int i = 0; i < list.Items.Count; i++)
                    list.SetSelected(i, apts.Contains(((ICMV2DataSet.aptRow)list.Items[i]).aName));
                App.Field<Button>(f, button).PerformClick();
            }));
            HashSet<Form> answered = new HashSet<Form>();
            using (Timer messages = new Timer { Interval = 50 })
            {
                messages.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(App.IsMessage).ToList())
                        if (f.Visible && answered.Add(f))
                            App.Answer(f, DialogResult.OK);
                };
                App.Messages.Clear();
                messages.Start();
                App.Click(main, "menu_Open");
            }
        }

        // C-file as IC_UlltoTxt writes it (jobs.md §2.1); RF keys make the 342-line IC layout.
        private string CFile(string name, string model, string[] masters, string[] users, string[] rf = null)
        {
            bool jr = model == "JR-M";
            List<string> l = new List<string> { "MODEL NO : " + model, "SERIAL NUMBER : " + name.Substring(1, 8),
                "MASTER CARD QUANTITY : 0" + masters.Length, "USER CARD QUANTITY : " + users.Length };
            if (rf != null)
                l.Add("RF KEY QUANTITY : 0" + rf.Length);
            l.AddRange(new[] { "", "1. MASTER CARD", "" });
            Slots(l, masters, 5, "D2", FF);
            l.AddRange(new[] { "", "2. USER CARD", "" });
            Slots(l, users, jr ? 3000 : 300, jr ? "D4" : "D3", FF);
            if (rf != null)
            {
                l.AddRange(new[] { "", "3. RF KEY", "" });
                Slots(l, rf, 20, "D2", "FF FF FF");
            }
            l.AddRange(new[] { "", "", "------- IDM DATA END -------" });
            return Write(name, l);
        }

        private static void Slots(List<string> l, string[] ids, int n, string format, string empty)
        {
            for (int i = 0; i < n; i++)
                l.Add((i + 1).ToString(format) + ") " + (i < ids.Length ? ids[i] : empty));
        }

        // E-file (jobs.md §2.2) downloaded at 15.01/02.12:34:56 with one user-card event (U1, kind
        // 03, room 00 01 F5) in slot at (the first unless given); the rest are empty (kind FF).
        private string EFile(string name, string model, string serial, int slots, int idmAt, int timeAt, int kindAt, int roomAt, string time, int at = 0)
        {
            List<string> l = new List<string> { "MODEL NO : " + model, "SERIAL NUMBER : " + serial,
                "LICENSE NO: LIC" + serial, "TIME : 15.01/02.12:34:56", "" };
            for (int i = 0; i < slots; i++)
            {
                char[] line = new string(' ', kindAt + 2).ToCharArray();
                (i + 1).ToString("D5").CopyTo(0, line, 0, 5);
                (i == at ? U1 : FF).CopyTo(0, line, idmAt, 23);
                (i == at ? time : new string('F', time.Length)).CopyTo(0, line, timeAt, time.Length);
                (i == at ? "03" : "FF").CopyTo(0, line, kindAt, 2);
                if (roomAt >= 0)
                    "00 01 F5".CopyTo(0, line, roomAt, 8);
                l.Add(new string(line));
            }
            return Write(name, l);
        }

        private string Write(string name, List<string> lines)
        {
            string path = Path.Combine(dir, name);
            File.WriteAllText(path, string.Join("\r\n", lines) + "\r\n");
            return path;
        }

        private static string[] Rows(string db, string sql)
        {
            List<string> rows = new List<string>();
            using (SQLiteConnection con = new SQLiteConnection(App.DbCon(db)))
            using (SQLiteCommand cmd = new SQLiteCommand(sql, con))
            {
                con.Open();
                using (SQLiteDataReader r = cmd.ExecuteReader())
                    while (r.Read())
                        rows.Add(string.Join("|", Enumerable.Range(0, r.FieldCount).Select(i => r.GetValue(i))));
            }
            return rows.ToArray();
        }
    }
}
