/*
 * Exercises ManageDB's lookups against databases that TestDb.Create rebuilds before every test,
 * since xUnit makes a new instance for each test. Rows go in through the generated table adapters
 * or through raw SQL. Each lookup is then checked for the row it should find, and for null when
 * any key differs.
 */
using IC_Manager_Ver_2.ICMV2DataSetTableAdapters;
using IC_Manager_Ver_2.MGMV2DataSetTableAdapters;
using Xunit;

namespace IC_Manager_Ver_2.Tests
{
    [Collection("Database")]
    public class DataLayerTests
    {
        private readonly ManageDB mDB;

        public DataLayerTests()
        {
            TestDb.Create();
            mDB = new ManageDB();
        }

        // Buildings: an added building is found by name, a missing name gives null.
        [Fact]
        public void AddedAptIsFoundByName()
        {
            ICMV2DataSet.aptDataTable table = mDB.apt_GetApt();
            ICMV2DataSet.aptRow row = table.NewaptRow();
            row.aName = "さくら荘";
            table.AddaptRow(row);
            // Update inserts the new row; aID is left to the database, which is why the row is
            // found by name afterwards.
            new aptTableAdapter().Update(table);

            ICMV2DataSet.aptRow found = mDB.apt_GetApt("さくら荘");
            Assert.NotNull(found);
            // The id read back must find the same row by number.
            Assert.Equal(found.aID, mDB.apt_GetApt((int)found.aID).aID);
            Assert.Null(mDB.apt_GetApt("ひまわり荘"));
        }

        // IC locks are found by building and serial number.
        [Fact]
        public void LockIsFoundByAptAndSerial()
        {
            ICMV2DataSet.lockDataTable table = mDB.lock_GetLock();
            ICMV2DataSet.lockRow row = table.NewlockRow();
            row.aID = 3;
            row.lSn = "00123";
            table.AddlockRow(row);
            new lockTableAdapter().Update(table);

            Assert.Equal("00123", mDB.lock_GetLock(3, "00123").lSn);
            // Either key wrong gives null: first another building, then another serial.
            Assert.Null(mDB.lock_GetLock(4, "00123"));
            Assert.Null(mDB.lock_GetLock(3, "00999"));
        }

        // ML, JR and DC devices share t_lock and are told apart by lock_type 0, 1 and 2.
        [Fact]
        public void MlJrDcLookUpsFilterByLockType()
        {
            // The returned table serves as a container; the three rows share building 7 and differ
            // in type and in serial, SN0 to SN2.
            MGMV2DataSet.t_lockDataTable table = mDB.ml_getMLTable();
            for (int type = 0; type < 3; type++)
            {
                MGMV2DataSet.t_lockRow row = table.Newt_lockRow();
                row.lock_apt = 7;
                row.lock_SN = "SN" + type;
                row.lock_LN = "SN" + type;
                row.lock_type = type;
                table.Addt_lockRow(row);
            }
            new t_lockTableAdapter().Update(table);

            Assert.Equal(0, mDB.ml_getMLRow(7, "SN0").lock_type);
            Assert.Equal(1, mDB.jr_getJRRow(7, "SN1").lock_type);
            Assert.Equal(2, mDB.dc_getDCRow(7, "SN2").lock_type);
            // A matching serial under another type's lookup gives null, so the type is part of the
            // key.
            Assert.Null(mDB.ml_getMLRow(7, "SN1"));
            Assert.Null(mDB.jr_getJRRow(7, "SN2"));
            Assert.Null(mDB.dc_getDCRow(7, "SN0"));
            // Listing building 7 as ML devices keeps only the type 0 row.
            Assert.Single(mDB.ml_getMLTable(7).Rows);
        }

        // Users already linked to a lock are left out of the list of users to add.
        [Fact]
        public void AddUserListLeavesOutLinkedUsers()
        {
            foreach (string[] u in new[] { new[] { "01 02 03 04 05 06 07 08", "山田", "ヤマダ" }, new[] { "11 12 13 14 15 16 17 18", "佐藤", "サトウ" } })
                TestDb.Exec(MainForm.icmCon, "insert into user values(null,@p0,@p1,@p2,null,null,null,@p3,null)", u[0], u[1], u[2], "n");
            // The id is read back by IDM so that user can be linked.
            long linked = mDB.user_GetUser("01 02 03 04 05 06 07 08").uID;

            ICMV2DataSet.UserLinkLockDataTable links = new ICMV2DataSet.UserLinkLockDataTable();
            ICMV2DataSet.UserLinkLockRow link = links.NewUserLinkLockRow();
            link.uID = linked;
            // Lock 5 needs no lock row; the link alone excludes the user.
            link.lID = 5;
            link.ull_Type = "1";
            links.AddUserLinkLockRow(link);
            new UserLinkLockTableAdapter().Update(links);

            ICMV2DataSet.userDataTable rest = mDB.user_GetAddUser(5);
            Assert.Single(rest.Rows);
            Assert.Equal("佐藤", ((ICMV2DataSet.userRow)rest.Rows[0]).uName);
            // Lock 6 has no links, so both users are offered.
            Assert.Equal(2, mDB.user_GetAddUser(6).Rows.Count);
        }

        // The admin row holds the default password in upper case.
        [Fact]
        public void AdminPassIsStoredUpperCase()
        {
            Assert.Equal("ADMIN1", mDB.admin_GetPass().aPass);
        }

        // A link written by the positional raw INSERT keeps its text type, and an UPDATE through
        // the adapter changes the stored row.
        [Fact]
        public void UserLinkLockUpdateChangesStoredRow()
        {
            // Seven positional values; ull_Type is passed as the number 1 and must read back as
            // the text 1, while the location is left null and must read back as empty.
            TestDb.Exec(MainForm.icmCon, "insert into UserLinkLock values(null,@p0,@p1,null,@p2,null,null)", 9, 4, 1);
            ICMV2DataSet.UserLinkLockRow row = mDB.ull_GetUll(4, 9);
            Assert.Equal("1", row.ull_Type);
            Assert.Equal("", row.ull_Location);

            row.ull_Location = "正面玄関";
            new UserLinkLockTableAdapter().Update(row);

            ICMV2DataSet.UserLinkLockRow stored = mDB.ull_GetUll(4, 9);
            Assert.Equal("正面玄関", stored.ull_Location);
            Assert.Equal("1", stored.ull_Type);
            // Column index 1 keeps the 9 written second in the raw insert, read back as a long.
            Assert.Equal(9L, stored[1]);
        }
    }
}
