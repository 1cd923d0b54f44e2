/*
 * Read-only lookups over three typed datasets, plus hashing and checking of the admin password.
 * Each unfiltered method builds a new table adapter and calls GetData, so every call reads the
 * whole table from the database again, including the calls made inside the filtered overloads. The
 * class holds no fields and keeps no cache. Filtered overloads take the full table and do one of
 * two things: they copy matching rows into a fresh empty table with ImportRow, or they pick one
 * row with Single inside a try whose empty catch turns no match or several matches into null.
 * Several lookups chain, such as a lock by apartment and serial, which first filters the
 * apartment's locks.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace IC_Manager_Ver_2
{
    /// <summary>
    /// Has no fields, so every instance behaves the same and its methods can be called in any
    /// order; nothing one call returns is reused by a later call.
    /// </summary>
    public class ManageDB
    {
        #region APT
        /// <summary>
        /// Get List of Aparment Thrown to the Table /A
        /// <para>And throw it and input it to aptDataTable BASE ON ICMV2DB_A_Apt</para>
        /// </summary>
        /// <returns>Data Table of Apartment</returns>
        public ICMV2DataSet.aptDataTable apt_GetApt()
        {
            // Both single-apartment lookups below call this, so each of them loads every apartment
            // row before choosing one.
            return new IC_Manager_Ver_2.ICMV2DataSetTableAdapters.aptTableAdapter().GetData();
        }
        /// <summary>
        /// Search for Apartment base on Apt ID
        /// </summary>
        public ICMV2DataSet.aptRow apt_GetApt(int aid)
        {
            ICMV2DataSet.aptRow temp = null;
            try
            {
                // Single throws when no row has this aID and also when more than one does; the
                // empty catch leaves temp null, so null can't tell those cases apart. Because
                // apt_GetApt() runs inside the try, a failure while loading the table also ends as
                // null.
                temp = apt_GetApt().Single(p => p.aID == aid);
            }
            catch
            {

            }
            return temp;
        }
        /// <summary>
        /// Search for Apartment base on Name
        /// </summary>
        /// <returns>Null if failed</returns>
        public ICMV2DataSet.aptRow apt_GetApt(string name)
        {
            ICMV2DataSet.aptRow temp = null;
            try
            {
                // String == is exact and case-sensitive, so a name differing only in case or by a
                // trailing space gives null, as do duplicate names.
                temp = apt_GetApt().Single(p => p.aName == name);
            }
            catch
            {

            }
            return temp;
        }
        #endregion
        #region user
        /// <summary>
        /// Get All List of User From DB
        /// </summary>
        public ICMV2DataSet.userDataTable user_GetUser()
        {
            return new IC_Manager_Ver_2.ICMV2DataSetTableAdapters.userTableAdapter().GetData();
        }
        /// <summary>
        /// Search for User , result is null if no user found
        /// </summary>
        public ICMV2DataSet.userRow user_GetUser(string IDM)
        {
            ICMV2DataSet.userRow temp = null;
            // Unlike the apartment lookups, the table is loaded before the try, so a failure while
            // loading reaches the caller; only a zero or multiple match becomes null.
            var query = user_GetUser();
            try
            {
                temp = query.Single(p => p.uIDM == IDM);
            }
            catch
            {

            }
            return temp;
        }
        /// <summary>
        /// Search User by ID, result is null if no user found
        /// </summary>
        public ICMV2DataSet.userRow user_GetUser(int uID)
        {
            ICMV2DataSet.userRow temp = null;
            // Same shape as the IDM lookup: load errors propagate, while no user or several users
            // with this uID give null.
            var query = user_GetUser();
            try
            {
                temp = query.Single(p => p.uID == uID);
            }
            catch
            {

            }
            return temp;
        }
        /// <summary>
        /// Get Users that are not linked to the Lock
        /// </summary>
        public ICMV2DataSet.userDataTable user_GetAddUser(int lID)
        {
            // Starts from every user and strikes out those linked to this lock, leaving the users
            // not yet linked. Example: users 1, 2 and 3, with lock 7 linked to users 1 and 3, give
            // a table holding only user 2. An unknown lock has no links, so every user comes back.
            ICMV2DataSet.UserLinkLockDataTable tempULL = ull_GetUll(lID);
            ICMV2DataSet.userDataTable temp = user_GetUser();

            foreach (var item in tempULL)
            {
                try
                {
                    // A link whose user is not in the table makes Single throw, and so does a
                    // second link for the same user after the first one removed the row; the empty
                    // catch skips both and moves on.
                    var search = temp.Single(p => p.uID == item.uID);
                    // Removes the row from this in-memory table only; nothing in this method
                    // writes back to the database.
                    temp.RemoveuserRow(search);
                }
                catch
                {

                }
            }
            return temp;
        }
        ///<summary>
        ///Exclusive LIst With M/L
        /// </summary>
        public ICMV2DataSet.userDataTable user_GetAddUser(long lID)
        {
            // Same subtraction, but against the M-L user links from ml_getULTable_Ml. The overload
            // is chosen by the argument's static type: an int lock ID reaches the int version
            // above, so a long must be passed to get this one.
            MGMV2DataSet.t_userlinkDataTable tempML = ml_getULTable_Ml(lID);
            ICMV2DataSet.userDataTable temp = user_GetUser();

            foreach (var item in tempML)
            {
                try
                {
                    var search = temp.Single(p => p.uID == item.ul_user);
                    temp.RemoveuserRow(search);
                }
                catch
                {

                }
            }
            return temp;
        }
        #endregion
        #region lock
        /// <summary>
        /// Get All Lock From DB
        /// </summary>
        public ICMV2DataSet.lockDataTable lock_GetLock()
        {
            return new IC_Manager_Ver_2.ICMV2DataSetTableAdapters.lockTableAdapter().GetData();
        }
        /// <summary>
        /// Get Lock from aID
        /// </summary>
        public ICMV2DataSet.lockDataTable lock_GetLock(int aID)
        {
            // ImportRow copies each matching row into a new table with the same schema, so the
            // result is separate from the full table it came from; an unknown aID gives an empty
            // table, not null.
            ICMV2DataSet.lockDataTable tempLockTable = new ICMV2DataSet.lockDataTable();
            ICMV2DataSet.lockDataTable original = lock_GetLock();

            foreach (var item in original)
            {
                if (item.aID == aID)
                {
                    tempLockTable.ImportRow(item);
                }
            }
            return tempLockTable;
        }
        /// <summary>
        /// Return Lock from aID and sn
        /// </summary>
        public ICMV2DataSet.lockRow lock_GetLock(int aID, string sn)
        {
            ICMV2DataSet.lockRow tempLockRow = null;
            try
            {
                // Filters to the apartment first, so a lock with the same serial in another
                // apartment neither matches nor counts as a duplicate; two locks with this serial
                // in one apartment give null.
                var list = lock_GetLock(aID);
                tempLockRow = list.Single(p => p.lSn == sn);
            }
            catch
            {
            }
            return tempLockRow;
        }
        /// <summary>
        /// Get lock From LID
        /// </summary>
        public ICMV2DataSet.lockRow lock_GetLockOne(int lid)
        {
            ICMV2DataSet.lockRow tempRow = null;
            try
            {
                var list = lock_GetLock();
                // Searches every lock with no apartment filter; zero or several rows with this lID
                // give null.
                tempRow = list.Single(p => p.lID == lid);
            }
            catch
            {

            }
            return tempRow;
        }
        #endregion
        #region UserLinkLock
        /// <summary>
        /// Get Link Table
        /// </summary>
        public ICMV2DataSet.UserLinkLockDataTable ull_GetUll()
        {
            return new IC_Manager_Ver_2.ICMV2DataSetTableAdapters.UserLinkLockTableAdapter().GetData();
        }
        /// <summary>
        /// Get User In Lock
        /// </summary>
        public ICMV2DataSet.UserLinkLockDataTable ull_GetUll(int lid)
        {
            // Same copy-and-filter pattern as lock_GetLock(int), here keyed on lID;
            // user_GetAddUser(int) and ull_GetUll(lid, uid) build on it.
            ICMV2DataSet.UserLinkLockDataTable temp = new ICMV2DataSet.UserLinkLockDataTable();
            ICMV2DataSet.UserLinkLockDataTable origial = ull_GetUll();

            foreach (var item in origial)
            {
                if (item.lID == lid)
                {
                    temp.ImportRow(item);
                }
            }
            return temp;
        }
        /// <summary>
        /// Result in uulrow
        /// </summary>
        public ICMV2DataSet.UserLinkLockRow ull_GetUll(int lid, int uid)
        {
            ICMV2DataSet.UserLinkLockRow temp = null;
            try
            {
                var list = ull_GetUll(lid);
                // Needs exactly one link between this lock and this user: a user linked twice to
                // the same lock gives null, the same as a user who is not linked.
                temp = list.Single(p => p.uID == uid);
            }
            catch
            {

            }
            return temp;
        }
        /// <summary>
        /// Get uulRow form UullID
        /// </summary>
        public ICMV2DataSet.UserLinkLockRow ull_GetUllOne(int uulID)
        {
            ICMV2DataSet.UserLinkLockRow temp = null;
            try
            {
                var list = ull_GetUll();
                // Looks up by the link's own key across all links, not within one lock.
                temp = list.Single(p => p.ull_ID == uulID);
            }
            catch
            {

            }
            return temp;
        }
        #endregion
        #region UserLinkLock by User
        /// <summary>
        /// Get List of User in All lock
        /// </summary>
        public ICMV2DataSet.UserLinkLockDataTable ull_GetUllUser(int uID)
        {
            // Mirrors ull_GetUll(int), keyed on the user instead: it collects every link of one
            // user, possibly across many locks, and gives an empty table for an unknown user.
            ICMV2DataSet.UserLinkLockDataTable temp = new ICMV2DataSet.UserLinkLockDataTable();
            ICMV2DataSet.UserLinkLockDataTable origial = ull_GetUll();

            foreach (var item in origial)
            {
                if (item.uID == uID)
                {
                    temp.ImportRow(item);
                }
            }
            return temp;
        }

        #endregion
        #region eventIC
        /// <summary>
        /// GET ALL EVENT in IC
        /// </summary>
        public ICMV2DataSet.eventICDataTable eic_GetEvent()
        {
            return new IC_Manager_Ver_2.ICMV2DataSetTableAdapters.eventICTableAdapter().GetData(); ;
        }
        /// <summary>
        /// GET EVENT BASE ON LID
        /// </summary>
        public ICMV2DataSet.eventICDataTable eic_GetEvent(int lid)
        {
            // Keeps the events whose lID matches; an unknown lock gives an empty table.
            ICMV2DataSet.eventICDataTable temp = new ICMV2DataSet.eventICDataTable();
            ICMV2DataSet.eventICDataTable origial = eic_GetEvent();

            foreach (var item in origial)
            {
                if (item.lID == lid)
                {
                    temp.ImportRow(item);
                }
            }
            return temp;
        }
        /// <summary>
        /// Same filter on piID, the key of padI rows (see pi_GetPadOne), so it returns the events
        /// of one padI; eic_SerEvent narrows this further.
        /// </summary>
        public ICMV2DataSet.eventICDataTable eic_GetEventSto(int pid)
        {
            ICMV2DataSet.eventICDataTable temp = new ICMV2DataSet.eventICDataTable();
            ICMV2DataSet.eventICDataTable origial = eic_GetEvent();

            foreach (var item in origial)
            {
                if (item.piID == pid)
                {
                    temp.ImportRow(item);
                }
            }
            return temp;
        }
        /// <summary>
        /// GET EVENT BASE ON PID AND SEARCH IDM
        /// </summary>
        public ICMV2DataSet.eventICDataTable eic_SerEvent(int pid, string idm)
        {
            ICMV2DataSet.eventICDataTable temp = new ICMV2DataSet.eventICDataTable();
            ICMV2DataSet.eventICDataTable origial = eic_GetEventSto(pid);

            foreach (var item in origial)
            {
                // IndexOf keeps rows whose eic_IDM contains idm anywhere: searching "0A1" matches
                // "FF0A1B". An empty idm keeps every event of the pad, because IndexOf of an empty
                // string returns 0. A null idm makes IndexOf throw, and nothing here catches it.
                // IndexOf(string) compares using the current culture.
                if (item.eic_IDM.IndexOf(idm) >= 0)
                {
                    temp.ImportRow(item);
                }
            }
            return temp;
        }
        #endregion
        #region entrance
        /// <summary>
        /// Get Entrance:
        /// <para>Get All Entrance From Database</para>
        /// </summary>
        public ICMV2DataSet.entranceDataTable ent_GetEntrance()
        {
            return new IC_Manager_Ver_2.ICMV2DataSetTableAdapters.entranceTableAdapter().GetData();
        }
        /// <summary>
        /// Get Entrance:
        /// <para>Input the Name of Entrance and the aID and Return the matching Entrance</para>
        /// </summary>
        public ICMV2DataSet.entranceRow ent_GetEntrance(string sn, int aid)
        {
            ICMV2DataSet.entranceRow temp = null;
            try
            {
                var list = ent_GetEntrance(aid);
                // sn is compared exactly with eName, and only among the entrances of apartment
                // aid; no match or duplicate names give null.
                temp = list.Single(p => p.eName == sn);
            }
            catch
            {
            }
            return temp;
        }
        /// <summary>
        /// Get List of Entrance With A SPECIFIC AID
        /// </summary>
        public ICMV2DataSet.entranceDataTable ent_GetEntrance(int aid)
        {
            ICMV2DataSet.entranceDataTable temp = new ICMV2DataSet.entranceDataTable();
            ICMV2DataSet.entranceDataTable origial = ent_GetEntrance();
            // The apartment is stored as text in eTemp1 and compared with aid.ToString(), so aid 5
            // matches "5" but not "05" or " 5". A row written any other way drops out without
            // error. The query is deferred and runs in the foreach below.
            var query = from a
                            in origial
                        where a.eTemp1 == aid.ToString()
                        select a;
            foreach (var item in query)
            {
                temp.ImportRow(item);
            }
            return temp;
        }
        /// <summary>
        /// Get Entrance From EID:
        /// <para>Return Single Row of Entrance</para>
        /// </summary>
        public ICMV2DataSet.entranceRow ent_GetEntranceOne(int eid)
        {
            ICMV2DataSet.entranceRow temp = null;
            try
            {
                var list = ent_GetEntrance();
                // Searches all entrances by eID, with no apartment filter.
                temp = list.Single(p => p.eID == eid);
            }
            catch
            {
            }
            return temp;
        }
        #endregion
        #region eventStorage
        /// <summary>
        /// GET ALL EVENT in Entrance
        /// </summary>
        public ICMV2DataSet.eventEntDataTable eent_GetEvent()
        {
            return new IC_Manager_Ver_2.ICMV2DataSetTableAdapters.eventEntTableAdapter().GetData();
        }
        /// <summary>
        /// get event in Entrance
        /// </summary>
        public ICMV2DataSet.eventEntDataTable eent_GetEvent(string entSn, int entID)
        {
            // Finds the entrance by entID and reuses its eID in the filter. If no entrance
            // matches, entR is null. Reading entR.eID then throws when the foreach runs the
            // deferred query. That happens inside the try, so the result is an empty table.
            var entR = ent_GetEntranceOne(entID);
            var origial = eent_GetEvent();
            var temp = new ICMV2DataSet.eventEntDataTable();
            try
            {
                var query = from a in origial
                            where a.eID == entR.eID
                            select a;
                foreach (var item in query)
                {
                    temp.ImportRow(item);
                }
            }
            catch
            {

            }
            return temp;
        }
        /// <summary>
        /// Events of one padE, matched on peID; both search methods below start from this table.
        /// </summary>
        public ICMV2DataSet.eventEntDataTable eent_GetEvent(int peID)
        {
            var origial = eent_GetEvent();
            var temp = new ICMV2DataSet.eventEntDataTable();
            var query = from a in origial
                        where a.peID == peID
                        select a;
            foreach (var item in query)
            {
                temp.ImportRow(item);
            }
            return temp;
        }
        /// <summary>
        ///  GET EVENT BASE ON PID AND SEARCH IDM
        /// </summary>
        public ICMV2DataSet.eventEntDataTable eent_SerEvent(int pid, string idm)
        {
            ICMV2DataSet.eventEntDataTable origial = eent_GetEvent(pid);
            var temp = new ICMV2DataSet.eventEntDataTable();
            foreach (var item in origial)
            {
                // Same contains-style search as eic_SerEvent, here on ent_IDM: an empty idm keeps
                // every event of the pad, and a null one throws.
                if (item.ent_IDM.IndexOf(idm) >= 0)
                {
                    temp.ImportRow(item);
                }
            }
            return temp;
        }
        public ICMV2DataSet.eventEntDataTable eent_SerEventR(int pid, string room)
        {
            ICMV2DataSet.eventEntDataTable origial = eent_GetEvent(pid);
            var temp = new ICMV2DataSet.eventEntDataTable();
            foreach (var item in origial)
            {
                // Same search on ent_Room instead of the IDM, so room "10" also matches "101" and
                // "210".
                if (item.ent_Room.IndexOf(room) >= 0)
                {
                    temp.ImportRow(item);
                }
            }
            return temp;
        }
        #endregion
        #region Pad I
        /// <summary>
        /// GET ALL Pad FROM DB
        /// </summary>
        public ICMV2DataSet.padIDataTable pi_GetPad()
        {
            return new IC_Manager_Ver_2.ICMV2DataSetTableAdapters.padITableAdapter().GetData();
        }
        /// <summary>
        /// GET ALL PAD IN LOCK
        /// </summary>
        public ICMV2DataSet.padIDataTable pi_GetPad(int lid)
        {
            ICMV2DataSet.padIDataTable temp = new ICMV2DataSet.padIDataTable();
            ICMV2DataSet.padIDataTable original = pi_GetPad();

            // All padI rows of one lock; the query is deferred and runs in the foreach, and an
            // unknown lock gives an empty table.
            var query = from a in original
                        where a.lID == lid
                        select a;

            foreach (var item in query)
            {
                temp.ImportRow(item);
            }


            return temp;
        }
        /// <summary>
        /// Get a specific pad with the name of pad and the lock id
        /// </summary>
        public ICMV2DataSet.padIRow pi_GetPad(int lid, string piName)
        {
            ICMV2DataSet.padIRow temp = null;
            // The lock's pads load outside the try, so load errors reach the caller; a piName that
            // is missing or repeated within the lock gives null.
            var list = pi_GetPad(lid);
            try
            {
                temp = list.Single(p => p.piName == piName);
            }
            catch
            {

            }

            return temp;
        }
        /// <summary>
        /// Get a Single row that match the piID
        /// </summary>
        public ICMV2DataSet.padIRow pi_GetPadOne(int piID)
        {
            ICMV2DataSet.padIRow temp = null;
            var list = pi_GetPad();
            try
            {
                // Searches every padI by piID, with no lock filter.
                temp = list.Single(p => p.piID == piID);
            }
            catch
            {

            }
            return temp;
        }
        /// <summary>
        ///  return count of temp in PIpad
        /// </summary>
        public int pi_TempCount()
        {
            var temp = pi_GetPad();
            int count = 0;
            foreach (var item in temp)
            {
                // Counts only rows whose piObj is exactly "T", so "t" or "T " are not counted.
                // pi_Temp applies the same test, so the two agree whenever the table does not
                // change between their separate reads.
                if (item.piObj == "T")
                {
                    count++;
                }
            }
            return count;
        }
        /// <summary>
        /// return all temp in PIpad
        /// </summary>
        public ICMV2DataSet.padIDataTable pi_Temp()
        {
            var temp = new ICMV2DataSet.padIDataTable();
            var orig = pi_GetPad();
            foreach (var item in orig)
            {
                if (item.piObj == "T")
                {
                    temp.ImportRow(item);
                }
            }
            return temp;
        }
        #endregion
        #region Pad E
        /// <summary>
        /// GET ALL Pad FROM DB
        /// </summary>
        public ICMV2DataSet.padEDataTable pe_GetPad()
        {
            return new IC_Manager_Ver_2.ICMV2DataSetTableAdapters.padETableAdapter().GetData();
        }
        /// <summary>
        /// GET ALL PAD IN ENTRANCE
        /// </summary>
        public ICMV2DataSet.padEDataTable pe_GetPad(int entID)
        {
            // Same pattern as the padI methods, keyed on ent_ID: all padE rows of one entrance, or
            // an empty table.
            ICMV2DataSet.padEDataTable temp = new ICMV2DataSet.padEDataTable();
            ICMV2DataSet.padEDataTable original = pe_GetPad();

            var query = from a in original
                        where a.ent_ID == entID
                        select a;

            foreach (var item in query)
            {
                temp.ImportRow(item);
            }


            return temp;
        }
        /// <summary>
        /// Get a specific pad with the name of pad and the entrance id
        /// </summary>
        public ICMV2DataSet.padERow pe_GetPad(int entID, string peName)
        {
            ICMV2DataSet.padERow temp = null;
            // Pads load outside the try; a peName missing or repeated within the entrance gives
            // null.
            var list = pe_GetPad(entID);
            try
            {
                temp = list.Single(p => p.peName == peName);
            }
            catch
            {

            }

            return temp;
        }
        /// <summary>
        /// Get a Single row that match the peID
        /// </summary>
        public ICMV2DataSet.padERow pe_GetPadOne(int peID)
        {
            ICMV2DataSet.padERow temp = null;
            var list = pe_GetPad();
            try
            {
                // Searches every padE by peID, with no entrance filter.
                temp = list.Single(p => p.peID == peID);
            }
            catch
            {

            }
            return temp;
        }
        /// <summary>
        ///  return count of temp in PEpad
        /// </summary>
        public int pe_TempCount()
        {
            var temp = pe_GetPad();
            int count = 0;
            foreach (var item in temp)
            {
                // Same exact "T" test as pi_TempCount, on peObj; pe_Temp returns the rows counted
                // here.
                if (item.peObj == "T")
                {
                    count++;
                }
            }
            return count;
        }
        /// <summary>
        /// return all temp in PEpad
        /// </summary>
        public ICMV2DataSet.padEDataTable pe_Temp()
        {
            var temp = new ICMV2DataSet.padEDataTable();
            var orig = pe_GetPad();
            foreach (var item in orig)
            {
                if (item.peObj == "T")
                {
                    temp.ImportRow(item);
                }
            }
            return temp;
        }
        #endregion
        #region Loc_Admin
        /// <summary>
        /// Get the list of the Location value in the DB
        /// </summary>
        public ADBDataSet.LocationDataTable loc_GetLocation()
        {
            return new IC_Manager_Ver_2.ADBDataSetTableAdapters.LocationTableAdapter().GetData();
        }
        /// <summary>
        /// GET LOCATION -from Name
        /// </summary>
        public ADBDataSet.LocationRow loc_GetLocation(string locName)
        {
            ADBDataSet.LocationRow temp = null;
            try
            {
                var orig = loc_GetLocation();
                // Exact, case-sensitive match on lLocation; no match, several matches, or a
                // failure while loading all give null.
                temp = orig.Single(p => p.lLocation == locName);
            }
            catch
            {

            }
            return temp;
        }
        #endregion
        #region admin
        /// <summary>
        /// Get Account
        /// </summary>
        public ADBDataSet.adminDataTable admin_GetAcc()
        {
            return new IC_Manager_Ver_2.ADBDataSetTableAdapters.adminTableAdapter().GetData();
        }
        /// <summary>
        /// Get Pass:
        /// <para>admin only Have one record if  we got more in future we only need to change methode name and admin id and rename in IC_Manager_Ver_2.DC/ADBDataSet/login</para>
        /// </summary>
        public ADBDataSet.adminRow admin_GetPass()
        {
            // Unlike the other single-row lookups, there is no try here: if no row has aID "1", or
            // more than one does, Single throws to the caller. aID is compared as the string "1".
            ADBDataSet.adminRow temp = admin_GetAcc().Single(p => p.aID == "1");
            return temp;
        }
        /// <summary>
        /// Value stored as aPass: "PBKDF2:" + salt + ":" + hash, in Base64, of the password in upper case.
        /// </summary>
        public static string admin_HashPass(string pass)
        {
            // Each call draws a new random 16-byte salt, so hashing the same password twice gives
            // different strings; both still pass admin_CheckPass because the salt is stored
            // alongside the hash.
            byte[] salt = new byte[16];
            using (var rng = new System.Security.Cryptography.RNGCryptoServiceProvider())
                rng.GetBytes(salt);
            // Base64 never contains ':', so the three fields split cleanly later: the 16 salt
            // bytes become 24 characters and the 32-byte hash becomes 44.
            return "PBKDF2:" + Convert.ToBase64String(salt) + ":" + admin_Derive(pass, salt);
        }
        /// <summary>
        /// Whether pass, in any case, is the stored aPass: a value of admin_HashPass, or the
        /// shipped default, which is kept in upper case until the first change.
        /// </summary>
        public static bool admin_CheckPass(string pass, string stored)
        {
            // A stored value without the prefix is taken as plain text and compared with the
            // upper-cased input, so stored "ABC" accepts "abc", "Abc" and "ABC". A null pass or
            // null stored throws.
            if (!stored.StartsWith("PBKDF2:"))
                return pass.ToUpper() == stored;
            string[] part = stored.Split(':');
            // part[1] is the salt and part[2] the hash. The password is derived again with that
            // salt, and the two Base64 strings are compared with ==. A prefixed value with fewer
            // than three fields makes the indexing throw, and a malformed salt makes
            // FromBase64String throw; neither is caught here.
            return admin_Derive(pass, Convert.FromBase64String(part[1])) == part[2];
        }
        private static string admin_Derive(string pass, byte[] salt)
        {
            // Rfc2898DeriveBytes is PBKDF2, run here for 10000 iterations. Upper-casing the
            // password first makes both hashing and checking case-insensitive: "secret" and
            // "SECRET" derive the same 32 bytes for a given salt.
            using (var kdf = new System.Security.Cryptography.Rfc2898DeriveBytes(pass.ToUpper(), salt, 10000))
                return Convert.ToBase64String(kdf.GetBytes(32));
        }
        #endregion
        #region Mariginal
        #region Lock
        public MGMV2DataSet.t_lockDataTable ml_getMLTable()
        {
            return new IC_Manager_Ver_2.MGMV2DataSetTableAdapters.t_lockTableAdapter().GetData();
        }
        /// <summary>
        /// Keeps the locks of one apartment whose lock_type is 0. jr_getJRTable and dc_getDCTable
        /// repeat this loop for types 1 and 2, so a lock of another type, or of another apartment,
        /// is in none of the three tables.
        /// </summary>
        public MGMV2DataSet.t_lockDataTable ml_getMLTable(long aptcode)
        {
            var list = ml_getMLTable();
            var temp = new MGMV2DataSet.t_lockDataTable();
            foreach (var item in list)
            {
                if (item.lock_apt == aptcode && item.lock_type == 0)
                {
                    temp.ImportRow(item);
                }
            }
            return temp;
        }
        public MGMV2DataSet.t_lockDataTable jr_getJRTable(long aptcode)
        {
            var list = ml_getMLTable();
            var temp = new MGMV2DataSet.t_lockDataTable();
            foreach (var item in list)
            {
                if (item.lock_apt == aptcode && item.lock_type == 1)
                {
                    temp.ImportRow(item);
                }
            }
            return temp;
        }
        public MGMV2DataSet.t_lockDataTable dc_getDCTable(long aptcode)
        {
            var list = ml_getMLTable();
            var temp = new MGMV2DataSet.t_lockDataTable();
            foreach (var item in list)
            {
                if (item.lock_apt == aptcode && item.lock_type == 2)
                {
                    temp.ImportRow(item);
                }
            }
            return temp;
        }
        public MGMV2DataSet.t_lockRow ml_getMLRow(long apt, string sn)
        {
            // Matches the serial only among this apartment's type 0 locks, so a type 1 or type 2
            // lock with the same serial neither matches nor counts as a duplicate.
            var list = ml_getMLTable(apt);
            MGMV2DataSet.t_lockRow temp = null;
            try
            {
                temp = list.Single(p => p.lock_SN == sn);
            }
            catch
            {

            }
            return temp;
        }
        public MGMV2DataSet.t_lockRow jr_getJRRow(long apt, string sn)
        {
            // Same as ml_getMLRow(apt, sn), but among the type 1 locks of the apartment.
            var list = jr_getJRTable(apt);
            MGMV2DataSet.t_lockRow temp = null;
            try
            {
                temp = list.Single(p => p.lock_SN == sn);
            }
            catch
            {

            }
            return temp;
        }
        public MGMV2DataSet.t_lockRow dc_getDCRow(long apt, string sn)
        {
            // Same again for the type 2 locks of the apartment.
            var list = dc_getDCTable(apt);
            MGMV2DataSet.t_lockRow temp = null;
            try
            {
                temp = list.Single(p => p.lock_SN == sn);
            }
            catch
            {

            }
            return temp;
        }
        public MGMV2DataSet.t_lockRow ml_getMLRow(long mlCode)
        {
            MGMV2DataSet.t_lockRow temp = null;
            var orig = ml_getMLTable();
            try
            {
                // Looks up by lock_code across all locks of every type and apartment, unlike
                // ml_getMLRow(apt, sn), which sees only type 0.
                temp = orig.Single(p => p.lock_code == mlCode);
            }
            catch
            {

            }
            return temp;
        }
        #endregion
        #region Lock_User
        public MGMV2DataSet.t_userlinkDataTable ml_getULTable()
        {
            return new IC_Manager_Ver_2.MGMV2DataSetTableAdapters.t_userlinkTableAdapter().GetData();
        }
        public MGMV2DataSet.t_userlinkDataTable ml_getULTable_Ml(long mlcode)
        {
            var temp = new MGMV2DataSet.t_userlinkDataTable();
            // All user links of one lock; user_GetAddUser(long) subtracts these users from the
            // full user list.
            var list = ml_getULTable();
            foreach (var item in list)
            {
                if (item.ul_lock == mlcode)
                {
                    temp.ImportRow(item);
                }
            }
            return temp;
        }
        public MGMV2DataSet.t_userlinkDataTable ml_getULTable_User(long ucode)
        {
            var temp = new MGMV2DataSet.t_userlinkDataTable();
            // All links of one user, across every lock.
            var list = ml_getULTable();
            foreach (var item in list)
            {
                if (item.ul_user == ucode)
                {
                    temp.ImportRow(item);
                }
            }
            return temp;
        }
        public MGMV2DataSet.t_userlinkRow ml_getULrow(long ulCode)
        {
            MGMV2DataSet.t_userlinkRow temp = null;
            var list = ml_getULTable();
            try
            {
                // Looks up by the link's own ul_code; zero or several matches give null.
                temp = list.Single(p => p.ul_code == ulCode);
            }
            catch
            {

            }
            return temp;
        }
        public MGMV2DataSet.t_userlinkRow ml_getULrow(long ml, long uid)
        {
            MGMV2DataSet.t_userlinkRow temp = null;
            var list = ml_getULTable();
            // No Single and no break: if several links join the same lock and user, the last one
            // in table order is returned rather than null. Null here means only that no link
            // exists.
            foreach (var item in list)
            {
                if (item.ul_lock == ml && item.ul_user == uid)
                {
                    temp = item;
                }
            }
            return temp;
        }
        #endregion
        #region Pad_S
        public MGMV2DataSet.t_padDataTable ml_getPadTable()
        {
            return new IC_Manager_Ver_2.MGMV2DataSetTableAdapters.t_padTableAdapter().GetData();
        }
        public MGMV2DataSet.t_padDataTable ml_getPadTable_ml(long mcode)
        {
            // All pads of one lock, matched on pad_lock; an unknown lock gives an empty table.
            var list = ml_getPadTable();
            var temp = new MGMV2DataSet.t_padDataTable();
            foreach (var item in list)
            {
                if (item.pad_lock == mcode)
                {
                    temp.ImportRow(item);
                }
            }
            return temp;
        }
        public MGMV2DataSet.t_padRow ml_getPadTable(long mcode, string name)
        {
            // Despite sharing the ml_getPadTable name, this overload returns one row: the pad with
            // this name on lock mcode, or null when the name is missing or repeated there.
            var list = ml_getPadTable_ml(mcode);
            MGMV2DataSet.t_padRow temp = null;
            try
            {
                temp = list.Single(p => p.pad_Name == name);
            }
            catch
            {

            }
            return temp;
        }
        public MGMV2DataSet.t_padRow ml_getPadRow(long pcode)
        {
            var list = ml_getPadTable();
            MGMV2DataSet.t_padRow temp = null;
            try
            {
                // Searches every pad by pad_code, with no lock filter.
                temp = list.Single(p => p.pad_code == pcode);
            }
            catch
            {

            }
            return temp;
        }
        public MGMV2DataSet.t_padDataTable ml_getPadTemp()
        {
            var temp = new MGMV2DataSet.t_padDataTable();
            var list = ml_getPadTable();
            foreach (var item in list)
            {
                // Same exact "T" test as pi_Temp and pe_Temp, applied to pad_obj.
                if (item.pad_obj == "T")
                {
                    temp.ImportRow(item);
                }
            }
            return temp;
        }
        #endregion
        #region Event
        public MGMV2DataSet.t_eventDataTable ml_GetEventTable()
        {
            return new IC_Manager_Ver_2.MGMV2DataSetTableAdapters.t_eventTableAdapter().GetData();
        }
        /// <summary>
        /// get event in ML
        /// </summary>
        public MGMV2DataSet.t_eventDataTable ml_GetEventTable_ML(long mcode)
        {
            var orig = ml_GetEventTable();
            var temp = new MGMV2DataSet.t_eventDataTable();
            foreach (var item in orig)
            {
                // Events whose event_lock matches; an unknown code gives an empty table.
                if (item.event_lock == mcode)
                {
                    temp.ImportRow(item);
                }
            }
            return temp;
        }
        /// <summary>
        /// get event in ST
        /// </summary>
        public MGMV2DataSet.t_eventDataTable ml_GetEventTable_ST(long stcode)
        {
            var orig = ml_GetEventTable();
            var temp = new MGMV2DataSet.t_eventDataTable();
            foreach (var item in orig)
            {
                // Events whose event_pad matches, meaning the events of one pad rather than of one
                // lock.
                if (item.event_pad == stcode)
                {
                    temp.ImportRow(item);
                }
            }
            return temp;
        }
        /// <summary>
        /// get event in ST and search IDM
        /// </summary>
        public MGMV2DataSet.t_eventDataTable ml_GetEventTable_serch(long mcode, string idm)
        {
            // Despite the parameter name, this narrows by pad through ml_GetEventTable_ST, not by
            // lock.
            var orig = ml_GetEventTable_ST(mcode);
            var temp = new MGMV2DataSet.t_eventDataTable();
            foreach (var item in orig)
            {
                // Uses == rather than the contains test of eic_SerEvent and eent_SerEvent: "0A1"
                // matches only an event_IDM that is exactly "0A1", and an empty idm matches only
                // empty IDMs.
                if (item.event_IDM == idm)
                {
                    temp.ImportRow(item);
                }
            }
            return temp;
        }
        #endregion
        #endregion
    }
}
