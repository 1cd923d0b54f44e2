/*
 * Imports event logs from text files exported by lock devices into SQLite, and rewrites the
 * user-to-lock link tables, all through typed table adapters and raw SQLiteCommand statements.
 * ReadFileEvent reads a whole file and calls EFileValid, which takes the model name from the first
 * line through ModelType, to pick one of five fixed layouts. For each apartment ID it makes sure a
 * lock or entrance row exists for the file's serial, adds a pad row named after the file's
 * timestamp, collects every event row whose status is not "FF" into parallel arrays, and passes
 * them to EventAdd or EventAddML. Each of those inserts its batch inside one begin/commit. The
 * ConnectionAdd methods replace the users linked to a lock by marking old rows "d", inserting new
 * rows or re-marking kept rows "p", then deleting what is still "d", all in one transaction.
 */
using System;
using System.Data.SQLite;
using System.Text;
using System.Windows.Forms;

namespace IC_Manager_Ver_2
{
    public partial class MainForm : Form
    {

        #region ICManager
        private ICMV2DataSetTableAdapters.eventICTableAdapter eventICTableAdapter;
        private ICMV2DataSetTableAdapters.eventEntTableAdapter eventEntTableAdapter;
        /// <summary>
        /// Rewrites the UserLinkLock rows of lock lID for one link type so that they match the
        /// cards in idm, in one transaction on the adapter's connection. Example: the lock has
        /// users A and B of this type and idm holds B and C. A and B are marked "d", B is re-marked
        /// "p", a row for C is inserted, and A is deleted in step 3.
        /// </summary>
        private void ConnectionAdd(string[] idm, int lID, int type)
        {
            ICMV2DataSetTableAdapters.UserLinkLockTableAdapter userAdapter = new ICMV2DataSetTableAdapters.UserLinkLockTableAdapter();
            userAdapter.Connection.Open();
            //1.delete current lid type value

            SQLiteCommand beginCom = new SQLiteCommand("begin", userAdapter.Connection);
            // Every statement up to the commit runs on this one open connection, so the marking,
            // inserts and sweep are committed together.
            beginCom.ExecuteNonQuery();
            //setting temp value to 'd'
            beginCom.CommandText = "update UserLinkLock set ull_Temp1 = \"d\" where lid == " + lID + " AND ull_Type ==\"" + type + "\"";
            // Marks only rows of this lock with the given type. Rows of other types on the same
            // lock are left as they are and survive the sweep.
            beginCom.ExecuteNonQuery();
            //2.add card value to database
            foreach (string cardIdm in idm)
            {
                // Null entries in idm are skipped, so the caller may pass a partly filled array.
                if (cardIdm != null)
                {
                    // The card must already have a user row, because the result of user_GetUser is
                    // dereferenced straight away to get uID.
                    int uID = (int)mDB.user_GetUser(cardIdm).uID;
                    //new a card
                    if (mDB.ull_GetUll(lID, uID) == null)
                    {
                        // The insert sets no "d" mark, and it runs after the step-1 marking, so
                        // the sweep in step 3 does not remove the new row. The values are
                        // concatenated into the SQL text in column order.
                        SQLiteCommand cmd1 = new SQLiteCommand("insert into UserLinkLock values(null," + uID + "," + lID + ",null," + type + ",null,null)", userAdapter.Connection);
                        cmd1.ExecuteNonQuery();
                    }
                    //exist card - upate temp value
                    else
                    {
                        // The existence check and this re-mark match on lock and user only, with
                        // no type filter. A user who is already linked to this lock under another
                        // type is therefore re-marked "p" instead of getting a second row.
                        beginCom.CommandText = "update UserLinkLock set ull_Temp1 = \"p\" where lid == " + lID + " AND uid == " + uID;
                        beginCom.ExecuteNonQuery();
                    }
                }
            }
            //3.delete no value card with type 
            beginCom.CommandText = "delete from UserLinkLock where ull_Temp1 == \"d\" AND ull_Type == \"" + type + "\"";
            // Rows still marked "d" are the linked users that were not found in idm. The delete
            // matches the mark and the type, not the lock ID.
            beginCom.ExecuteNonQuery();
            //4.commit
            SQLiteCommand commitCom = new SQLiteCommand("commit", userAdapter.Connection);
            // The commit makes the whole replacement visible at once. Closing the connection
            // afterwards returns the adapter to the closed state it was created in.
            commitCom.ExecuteNonQuery();
            userAdapter.Connection.Close();
        }
        /// <summary>
        /// Same mark-and-sweep as the single-type overload, but each card carries its own type.
        /// type[k] belongs to idm[k], and every existing row of lock lID is marked "d" regardless
        /// of type.
        /// </summary>
        private void ConnectionAdd(string[] idm, int lID, int[] type)
        {
            ICMV2DataSetTableAdapters.UserLinkLockTableAdapter userAdapter = new ICMV2DataSetTableAdapters.UserLinkLockTableAdapter();
            int arrCount = 0;
            userAdapter.Connection.Open();
            //1.delete current lid type value

            SQLiteCommand beginCom = new SQLiteCommand("begin", userAdapter.Connection);
            beginCom.ExecuteNonQuery();
            //setting temp value to 'd'
            beginCom.CommandText = "update UserLinkLock set ull_Temp1 = \"d\" where lid == " + lID;
            // No type filter here, because this overload replaces the lock's whole link list,
            // whatever type each row has.
            beginCom.ExecuteNonQuery();
            //2.add card value to database
            foreach (string cardIdm in idm)
            {
                if (cardIdm != null)
                {
                    int uID = (int)mDB.user_GetUser(cardIdm).uID;
                    //new a card
                    if (mDB.ull_GetUll(lID, uID) == null)
                    {
                        // type must have an entry at the same index as each new card. arrCount
                        // tracks that position in the loop.
                        SQLiteCommand cmd1 = new SQLiteCommand("insert into UserLinkLock values(null," + uID + "," + lID + ",null," + type[arrCount] + ",null,null)", userAdapter.Connection);
                        cmd1.ExecuteNonQuery();
                    }
                    //exist card - upate temp value
                    else
                    {
                        beginCom.CommandText = "update UserLinkLock set ull_Temp1 = \"p\" where lid == " + lID + " AND uid == " + uID;
                        beginCom.ExecuteNonQuery();
                    }
                }
                // The counter advances for null entries too, so type stays aligned with idm.
                // Example: with idm {X, null, Y}, Y uses type[2], not type[1].
                arrCount++;
            }
            //3.delete no value card with type 
            beginCom.CommandText = "delete from UserLinkLock where ull_Temp1 == \"d\"";
            // The sweep has no lock filter and removes every row still marked "d".
            beginCom.ExecuteNonQuery();
            //4.commit
            SQLiteCommand commitCom = new SQLiteCommand("commit", userAdapter.Connection);
            commitCom.ExecuteNonQuery();
            userAdapter.Connection.Close();
        }
        #endregion 

        #region MGMV2
        private MGMV2DataSetTableAdapters.t_userlinkTableAdapter t_userlinkTableAdapter;
        /// <summary>
        /// The t_userlink version of ConnectionAdd for a single link type. ul_lock, ul_user,
        /// ul_type and ul_temp play the roles of lid, uid, ull_Type and ull_Temp1, and ml_getULrow
        /// does the existence check.
        /// </summary>
        private void ConnectionAddML(string[] idm, int lID, int type)
        {
            MGMV2DataSetTableAdapters.t_userlinkTableAdapter userAdapter = new MGMV2DataSetTableAdapters.t_userlinkTableAdapter();
            userAdapter.Connection.Open();
            //1.delete current lid type value

            SQLiteCommand beginCom = new SQLiteCommand("begin", userAdapter.Connection);
            beginCom.ExecuteNonQuery();
            //setting temp value to 'd'
            beginCom.CommandText = "update t_userlink set ul_temp = \"d\" where ul_lock == " + lID + " AND ul_type ==\"" + type + "\"";
            beginCom.ExecuteNonQuery();
            //2.add card value to database
            foreach (string cardIdm in idm)
            {
                if (cardIdm != null)
                {
                    int uID = (int)mDB.user_GetUser(cardIdm).uID;
                    //new a card
                    if (mDB.ml_getULrow(lID, uID) == null)
                    {
                        // New links are written after the marking step and carry no "d", so step 3
                        // keeps them.
                        SQLiteCommand cmd1 = new SQLiteCommand("insert into t_userlink values(null," + uID + "," + lID + ",null," + type + ",null,null)", userAdapter.Connection);
                        cmd1.ExecuteNonQuery();
                    }
                    //exist card - upate temp value
                    else
                    {
                        beginCom.CommandText = "update t_userlink set ul_temp = \"p\" where ul_lock == " + lID + " AND ul_user == " + uID;
                        beginCom.ExecuteNonQuery();
                    }
                }
            }
            //3.delete no value card with type 
            beginCom.CommandText = "delete from t_userlink where ul_temp == \"d\" AND ul_type == \"" + type + "\"";
            // The delete filters on the mark and ul_type, with no ul_lock condition.
            beginCom.ExecuteNonQuery();
            //4.commit
            SQLiteCommand commitCom = new SQLiteCommand("commit", userAdapter.Connection);
            commitCom.ExecuteNonQuery();
            userAdapter.Connection.Close();
        }
        /// <summary>
        /// The t_userlink version of the per-card-type ConnectionAdd. It marks all rows of lock
        /// lID, inserts or re-marks each non-null card, and pairs type[k] with idm[k].
        /// </summary>
        private void ConnectionAddML(string[] idm, int lID, int[] type)
        {
            MGMV2DataSetTableAdapters.t_userlinkTableAdapter userAdapter = new MGMV2DataSetTableAdapters.t_userlinkTableAdapter();

            int arrCount = 0;

            userAdapter.Connection.Open();
            //1.delete current lid type value

            SQLiteCommand beginCom = new SQLiteCommand("begin", userAdapter.Connection);
            beginCom.ExecuteNonQuery();
            //setting temp value to 'd'
            beginCom.CommandText = "update t_userlink set ul_temp = \"d\" where ul_lock == " + lID;
            beginCom.ExecuteNonQuery();
            //2.add card value to database
            foreach (string cardIdm in idm)
            {
                if (cardIdm != null)
                {
                    int uID = (int)mDB.user_GetUser(cardIdm).uID;
                    //new a card
                    if (mDB.ml_getULrow(lID, uID) == null)
                    {
                        SQLiteCommand cmd1 = new SQLiteCommand("insert into t_userlink values(null," + uID + "," + lID + ",null," + type[arrCount] + ",null,null)", userAdapter.Connection);
                        cmd1.ExecuteNonQuery();
                    }
                    //exist card - upate temp value
                    else
                    {
                        beginCom.CommandText = "update t_userlink set ul_temp = \"p\" where ul_lock == " + lID + " AND ul_user == " + uID;
                        beginCom.ExecuteNonQuery();
                    }
                }
                // Advances for null cards as well, so type indexes stay matched to idm positions.
                arrCount++;
            }
            //3.delete no value card with type 
            beginCom.CommandText = "delete from t_userlink where ul_temp == \"d\"";
            beginCom.ExecuteNonQuery();
            //4.commit
            SQLiteCommand commitCom = new SQLiteCommand("commit", userAdapter.Connection);
            commitCom.ExecuteNonQuery();
            userAdapter.Connection.Close();
        }
        /// <summary>
        /// Performs exactly the steps of the int[] overload of ConnectionAddML on t_userlink: mark
        /// the lock's rows "d", insert or re-mark "p" each card with type[k], delete what is still
        /// "d", then commit.
        /// </summary>
        private void ConnectionAddJR(string[] idm, int lID, int[] type)
        {
            MGMV2DataSetTableAdapters.t_userlinkTableAdapter userAdapter = new MGMV2DataSetTableAdapters.t_userlinkTableAdapter();
            userAdapter.Connection.Open();

            int arrCount = 0;
            //1.delete current lid type value

            SQLiteCommand beginCom = new SQLiteCommand("begin", userAdapter.Connection);
            beginCom.ExecuteNonQuery();
            //setting temp value to 'd'
            beginCom.CommandText = "update t_userlink set ul_temp = \"d\" where ul_lock == " + lID;
            beginCom.ExecuteNonQuery();
            //2.add card value to database
            foreach (string cardIdm in idm)
            {
                if (cardIdm != null)
                {
                    int uID = (int)mDB.user_GetUser(cardIdm).uID;
                    //new a card
                    if (mDB.ml_getULrow(lID, uID) == null)
                    {
                        SQLiteCommand cmd1 = new SQLiteCommand("insert into t_userlink values(null," + uID + "," + lID + ",null," + type[arrCount] + ",null,null)", userAdapter.Connection);
                        cmd1.ExecuteNonQuery();
                    }
                    //exist card - upate temp value
                    else
                    {
                        beginCom.CommandText = "update t_userlink set ul_temp = \"p\" where ul_lock == " + lID + " AND ul_user == " + uID;
                        beginCom.ExecuteNonQuery();
                    }
                }
                // Kept in step with idm positions even when a card entry is null.
                arrCount++;
            }
            //3.delete no value card with type 
            beginCom.CommandText = "delete from t_userlink where ul_temp == \"d\"";
            beginCom.ExecuteNonQuery();
            //4.commit
            SQLiteCommand commitCom = new SQLiteCommand("commit", userAdapter.Connection);
            commitCom.ExecuteNonQuery();
            userAdapter.Connection.Close();
        }

        private MGMV2DataSetTableAdapters.t_eventTableAdapter t_eventTableAdapter;
        /// <summary>
        /// 업로드 파일 유효성 검사
        /// </summary>
        /// <param name="filePath">file PATH</param>
        /// <returns>0 : false , 1 : IC Lock, 2: Entrance, 3: Management Lock, 4: JR-M, 5: OFFICE24/ADC/TES</returns>
        private int EFileValid(string filePath)
        {
            // Returns the model code documented above. It opens the file only to read its first
            // line, so callers can run it before or after reading the file's body.
            System.IO.StreamReader reader = null;
            try
            {
                // If the file cannot be opened, the exception text is shown and 0 is returned. The
                // file is not read any further.
                reader = new System.IO.StreamReader(filePath, Encoding.ASCII);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString());
                return 0;
            }

            // ModelType cuts the first line from character index 11 onward, so the first line must
            // be at least 11 characters long. The returned text is compared exactly, including
            // case and spacing.
            string model = ModelType(reader.ReadLine());
            reader.Close();
            // "Management Lock" and "Management Lock-D" both map to 3, and "OFFICE24", "ADC" and
            // "TES" all map to 5, so each group shares one layout in ReadFileEvent.
            if (model == "IC Lock")
                return 1;
            else if (model == "Entrance5000")
                return 2;
            else if (model == "Management Lock" || model == "Management Lock-D")
                return 3;
            else if (model == "JR-M")
                return 4;

            else if (model == "OFFICE24" || model == "ADC" || model == "TES")
                return 5;
            // Any other model name shows an unsupported-format message and returns 0.
            // ReadFileEvent then matches none of its branches and imports nothing for that
            // apartment.
            MessageBox.Show("サポートしていないファイル形式です。");
            return 0;
        }

        /// <summary>
        /// Imports one event file once for each apartment ID in aptNo. In each pass it re-reads the
        /// file, finds or creates the device row for (apartment, serial), and refuses the import if
        /// a pad row with the same name already exists for that device. Otherwise it stores a new
        /// pad row and that pad's events.
        /// </summary>
        private void ReadFileEvent(string path, int[] aptNo)
        {
            string status;
            // The counters and buffers below are declared inside the loop, so each apartment
            // starts with evCount and evIndex at 0.
            foreach (int aptID in aptNo)
            {
                System.IO.StreamReader reader = null;
                int i = 0;
                try
                {
                    // An open failure shows the exception text and stops the whole loop, so any
                    // remaining apartment IDs are not processed.
                    reader = new System.IO.StreamReader(path, Encoding.ASCII);
                }
                catch (Exception e)
                {
                    MessageBox.Show(e.ToString());
                    break;
                }
                // The buffer must hold every line of the file. 10009 slots cover the highest row
                // index read by any branch, 10004 for Entrance5000.
                string[] line = new string[10009];
                // Reads the whole file first. Fixed row ranges are indexed later, and rows past
                // the end of the file stay null.
                while (reader.EndOfStream == false)
                {
                    line[i] = reader.ReadLine();
                    i++;
                }
                reader.Close();

                // EFileValid opens the same file again, only to read its first line. A code of 0
                // falls through every branch below.
                int modelType = EFileValid(path);
                
                string serial = line[1].Substring(16);
                string licence = line[2].Substring(12);
                string padTime = line[3].Substring(7);
                // Strips "." and "/" so that only the raw characters remain before they are
                // reformatted below.
                padTime = padTime.Replace(".", "");
                padTime = padTime.Replace("/", "");
                // The inserts run from right to left so that earlier indexes don't shift. Example:
                // "123456789012" becomes "123456 789012", then "1234-56 789012", then "12-34-56
                // 789012".
                padTime = padTime.Insert(6, " ").Insert(4, "-").Insert(2, "-");

                // lockID receives the device's table key. evCount is the number of non-"FF" rows,
                // and evIndex is the next free slot in the event arrays.
                int lockID = 0, evCount = 0, evIndex = 0;
                if (modelType == 1)
                {
                    #region IC_Lock
                    //존재 서치
                    int piID = 0;

                    //서치기 시리얼 번호가 없을 경우
                    if (mDB.lock_GetLock(aptID, serial) == null)
                    {
                        // Adds the missing lock through a DataTable and an adapter Update. The key
                        // is then read back with lock_GetLock(aptID, serial), so the same lookup
                        // must be able to find the new row.
                        ICMV2DataSet.lockDataTable lit = mDB.lock_GetLock();
                        ICMV2DataSet.lockRow row = lit.NewlockRow();
                        ICMV2DataSetTableAdapters.lockTableAdapter lockTA = new ICMV2DataSetTableAdapters.lockTableAdapter();
                        row.aID = aptID;
                        row.lSn = serial;
                        lit.AddlockRow(row);
                        // Update writes the added row to the database. After it, the lookup below
                        // returns a row for this apartment and serial.
                        lockTA.Update(lit);
                        lit.Dispose();
                        lockTA.Dispose();
                    }

                    // The lock row is fetched again, because only the stored row carries the key
                    // assigned by the database.
                    lockID = (int)mDB.lock_GetLock(aptID, serial).lID;

                    // A pad with the same lock and timestamp name means this file was already
                    // imported. The apartment is skipped and nothing is written for it.
                    ICMV2DataSet.padIRow rowIPad = mDB.pi_GetPad(lockID, padTime);
                    if (rowIPad != null)
                    {
                        // Shows the serial followed by the message at index 13 of msgAr, then
                        // moves on to the next apartment ID.
                        MessageBox.Show("S/N : [" + serial + "] " + msgAr[13]);
                        continue;
                    }
                    else
                    {
                        ICMV2DataSetTableAdapters.padITableAdapter padIAdapter = new ICMV2DataSetTableAdapters.padITableAdapter();
                        ICMV2DataSet.padIDataTable padIDataTable = mDB.pi_GetPad();
                        ICMV2DataSet.padIRow newPadRow = padIDataTable.NewpadIRow();
                        newPadRow.lID = lockID;
                        newPadRow.piName = padTime;
                        newPadRow.piObj = "T";
                        padIDataTable.AddpadIRow(newPadRow);
                        padIAdapter.Update(padIDataTable);
                        padIAdapter.Dispose();
                        padIDataTable.Dispose();
                        // The pad is re-read by lock and name to get its generated piID, which
                        // every event row of this import is stored with.
                        piID = (int)mDB.pi_GetPad(lockID, padTime).piID;
                        // The first pass only counts the rows to keep, so the arrays below can be
                        // sized exactly. Rows whose two-character status is "FF" are not counted.
                        for (i = 5; i < 3005; i++)
                        {
                            status = line[i].Substring(57, 2);
                            if (status != "FF")
                                evCount++;
                        }
                        //총 이벤트 수를 구한다.
                        string[] IDM = new string[evCount];
                        // IDM, msgTime and msgType are parallel arrays. Index k across all three
                        // describes the same event row.
                        string[] msgTime = new string[evCount];
                        string[] msgType = new string[evCount];

                        //총 이벤트 수 만큼 반복 실시
                        for (i = 5; i < 3005; i++)
                        {
                            status = line[i].Substring(57, 2);
                            if (status != "FF")
                            {
                                // The second pass uses the same range and test as the count, so
                                // evIndex ends at exactly evCount. The card ID is 23 characters
                                // from column 6, and the time is 14 characters from column 42,
                                // passed through EventTimeToDb.
                                IDM[evIndex] = line[i].Substring(6, 23);
                                msgTime[evIndex] = EventTimeToDb(line[i].Substring(42, 14));
                                msgType[evIndex] = status;
                                evIndex++;
                            }
                        }
                        // The events are written in one transaction, and then the IC lock list for
                        // this apartment is refreshed.
                        EventAdd(IDM, msgTime, msgType, lockID, piID);
                        icl_lockListShow(aptID.ToString());
                    }
                    #endregion
                }
                else if (modelType == 3)
                {
                    #region MGMV2

                    //존재 서치
                    int piID = 0;

                    //서치기 시리얼 번호가 없을 경우
                    if (mDB.ml_getMLRow(aptID, serial) == null)
                    {
                        // A missing Management Lock goes into t_lock with lock_type 0. That is the
                        // type ml_getMLRow is used to look up here.
                        MGMV2DataSet.t_lockDataTable lit = mDB.ml_getMLTable();
                        MGMV2DataSet.t_lockRow row = lit.Newt_lockRow();
                        MGMV2DataSetTableAdapters.t_lockTableAdapter lockTA = new MGMV2DataSetTableAdapters.t_lockTableAdapter();
                        row.lock_apt = aptID;
                        row.lock_SN = serial;
                        row.lock_LN = licence;
                        // lock_type keeps the three device families in one table. It is 0 here, 1
                        // for JR-M and 2 for model code 5.
                        row.lock_type = 0;
                        lit.Addt_lockRow(row);
                        lockTA.Update(lit);
                        lit.Dispose();
                        lockTA.Dispose();
                    }

                    // Re-reads the lock so the code can use the lock_code assigned when it was
                    // stored.
                    lockID = (int)mDB.ml_getMLRow(aptID, serial).lock_code;

                    // The licence is appended to the pad name, so the duplicate check and the
                    // stored name include it. Example: "12-34-56 789012" with licence "L1" becomes
                    // "12-34-56 789012  [ L1 ]".
                    padTime += "  [ " + licence + " ]";
                    MGMV2DataSet.t_padRow rowIPad = mDB.ml_getPadTable(lockID, padTime);
                    if (rowIPad != null)
                    {
                        MessageBox.Show("S/N : [" + serial + "] " + msgAr[13]);
                        continue;
                    }
                    else
                    {
                        MGMV2DataSetTableAdapters.t_padTableAdapter padIAdapter = new MGMV2DataSetTableAdapters.t_padTableAdapter();
                        MGMV2DataSet.t_padDataTable padIDataTable = mDB.ml_getPadTable();
                        MGMV2DataSet.t_padRow newPadRow = padIDataTable.Newt_padRow();
                        newPadRow.pad_lock = lockID;
                        newPadRow.pad_Name = padTime;
                        newPadRow.pad_obj = "T";
                        padIDataTable.Addt_padRow(newPadRow);
                        padIAdapter.Update(padIDataTable);
                        padIAdapter.Dispose();
                        padIDataTable.Dispose();
                        piID = (int)mDB.ml_getPadTable(lockID, padTime).pad_code;
                        // Same layout as IC Lock: rows 5 to 3004, with the status at column 57.
                        // The events go to t_event through EventAddML.
                        for (i = 5; i < 3005; i++)
                        {
                            status = line[i].Substring(57, 2);
                            if (status != "FF")
                                evCount++;
                        }
                        //총 이벤트 수를 구한다.
                        string[] IDM = new string[evCount];
                        string[] msgTime = new string[evCount];
                        string[] msgType = new string[evCount];

                        //총 이벤트 수 만큼 반복 실시
                        for (i = 5; i < 3005; i++)
                        {
                            status = line[i].Substring(57, 2);
                            if (status != "FF")
                            {
                                IDM[evIndex] = line[i].Substring(6, 23);
                                msgTime[evIndex] = EventTimeToDb(line[i].Substring(42, 14));
                                msgType[evIndex] = status;
                                evIndex++;
                            }
                        }
                        EventAddML(IDM, msgTime, msgType, lockID, piID);
                        ml_lockListShow(aptID.ToString());
                    }
                    #endregion
                }
                else if (modelType == 4)
                {
                    #region MGMV201
                    int piID = 0;

                    // JR-M locks are also kept in t_lock, but they are looked up with jr_getJRRow
                    // and created with lock_type 1.
                    if (mDB.jr_getJRRow(aptID, serial) == null)
                    {
                        MGMV2DataSet.t_lockDataTable lit = mDB.ml_getMLTable();
                        MGMV2DataSet.t_lockRow row = lit.Newt_lockRow();
                        MGMV2DataSetTableAdapters.t_lockTableAdapter lockTA = new MGMV2DataSetTableAdapters.t_lockTableAdapter();
                        row.lock_apt = aptID;
                        row.lock_SN = serial;
                        row.lock_LN = licence;
                        // Must stay 1 so that the jr_getJRRow lookup just below finds the row that
                        // was added here.
                        row.lock_type = 1;
                        lit.Addt_lockRow(row);
                        lockTA.Update(lit);
                        lit.Dispose();
                        lockTA.Dispose();
                    }
                    lockID = (int)mDB.jr_getJRRow(aptID, serial).lock_code;
                    padTime += "  [ " + licence + " ]";
                    MGMV2DataSet.t_padRow rowIPad = mDB.ml_getPadTable(lockID, padTime);
                    if (rowIPad != null)
                    {
                        MessageBox.Show("S/N : [" + serial + "] " + msgAr[13]);
                        continue;
                    }
                    else
                    {
                        MGMV2DataSetTableAdapters.t_padTableAdapter padIAdapter = new MGMV2DataSetTableAdapters.t_padTableAdapter();
                        MGMV2DataSet.t_padDataTable padIDataTable = mDB.ml_getPadTable();
                        MGMV2DataSet.t_padRow newPadRow = padIDataTable.Newt_padRow();
                        newPadRow.pad_lock = lockID;
                        newPadRow.pad_Name = padTime;
                        newPadRow.pad_obj = "T";
                        padIDataTable.Addt_padRow(newPadRow);
                        padIAdapter.Update(padIDataTable);
                        padIAdapter.Dispose();
                        padIDataTable.Dispose();
                        piID = (int)mDB.ml_getPadTable(lockID, padTime).pad_code;
                        // JR-M files hold only rows 5 to 104, that is 100 events, with the status
                        // at column 51 instead of 57.
                        for (i = 5; i < 105; i++)
                        {
                            status = line[i].Substring(51, 2);
                            if (status != "FF")
                                evCount++;
                        }
                        //총 이벤트 수를 구한다.
                        string[] IDM = new string[evCount];
                        string[] msgTime = new string[evCount];
                        string[] msgType = new string[evCount];

                        //총 이벤트 수 만큼 반복 실시 V201 100개
                        for (i = 5; i < 105; i++)
                        {
                            status = line[i].Substring(51, 2);
                            if (status != "FF")
                            {
                                IDM[evIndex] = line[i].Substring(6, 23);
                                // In this layout the time field is 17 characters long and starts
                                // at column 33.
                                msgTime[evIndex] = EventTimeToDb(line[i].Substring(33, 17));
                                msgType[evIndex] = status;
                                evIndex++;
                            }
                        }

                        EventAddML(IDM, msgTime, msgType, lockID, piID);
                        jr_lockListShow(aptID.ToString());
                    }

                    #endregion
                }
                else if (modelType == 2) //엔트랜스5000
                {
                    #region Entrance5000
                    // Entrance5000 files use the ICMV2 entrance, padE and eventEnt tables. The pad
                    // key is peID, and every event also carries a room number.
                    int peID = 0;
                    //서치기 시리얼 번호가 없을 경우
                    if (mDB.ent_GetEntrance(serial, aptID) == null)
                    {
                        ICMV2DataSet.entranceDataTable lit = mDB.ent_GetEntrance();
                        ICMV2DataSet.entranceRow row = lit.NewentranceRow();
                        ICMV2DataSetTableAdapters.entranceTableAdapter lockTA = new ICMV2DataSetTableAdapters.entranceTableAdapter();
                        row.eName = serial;
                        // The apartment number is stored as text in eTemp1, which is how
                        // ent_GetEntrance(serial, aptID) tells the same serial apart across
                        // apartments.
                        row.eTemp1 = aptID.ToString();
                        lit.AddentranceRow(row);
                        lockTA.Update(lit);
                        lockTA.Dispose();
                        lit.Dispose();
                    }

                    // The entrance is re-read after the optional insert so that its
                    // database-assigned eID can be used as lockID.
                    lockID = (int)mDB.ent_GetEntrance(serial, aptID).eID;

                    // Unlike the t_lock branches, the pad name here is the bare timestamp, without
                    // a licence suffix.
                    ICMV2DataSet.padERow rowEntPad = mDB.pe_GetPad(lockID, padTime);
                    if (rowEntPad != null)
                    {
                        MessageBox.Show("S/N : [" + serial + "] " + msgAr[13]);
                        continue;
                    }
                    else
                    {
                        ICMV2DataSetTableAdapters.padETableAdapter padEAdapter = new ICMV2DataSetTableAdapters.padETableAdapter();

                        ICMV2DataSet.padEDataTable padEDataTable = mDB.pe_GetPad();
                        ICMV2DataSet.padERow newPadRow = padEDataTable.NewpadERow();
                        newPadRow.ent_ID = lockID;
                        newPadRow.peName = padTime;
                        newPadRow.peObj = "T";
                        padEDataTable.AddpadERow(newPadRow);
                        padEAdapter.Update(padEDataTable);
                        // newPadRow is replaced with the stored row, because only that row carries
                        // the generated peID.
                        newPadRow = mDB.pe_GetPad(lockID, padTime);
                        peID = (int)newPadRow.peID;

                        for (i = 5; i < 10005; i++)
                        {
                            status = line[i].Substring(55, 2);
                            if (status != "FF")
                                evCount++;
                        }
                        //총 이벤트 수를 구한다.
                        string[] IDM = new string[evCount];
                        string[] msgType = new string[evCount];
                        string[] msgTime = new string[evCount];
                        string[] room = new string[evCount];
                        for (i = 5; i < 10005; i++)
                        {
                            status = line[i].Substring(55, 2);
                            if (status != "FF")
                            {
                                // Every field in this layout is shifted: the card ID is at column
                                // 7, the time is 14 characters at column 40, and the room is 8
                                // characters at column 31.
                                IDM[evIndex] = line[i].Substring(7, 23);
                                msgType[evIndex] = status;
                                msgTime[evIndex] = EventTimeToDb(line[i].Substring(40, 14));
                                // The room field is read as hexadecimal and stored as a five-digit
                                // decimal string. See EventRoomToDb.
                                room[evIndex] = EventRoomToDb(line[i].Substring(31, 8));
                                evIndex++;
                            }
                        }
                        // Calls the six-array overload, which writes eventEnt rows with the room.
                        // After that, the entrance list for this apartment is refreshed.
                        EventAdd(IDM, msgTime, msgType, room, lockID, peID);
                        ent_SnListShow(aptID);
                    }

                    #endregion
                }
                else if (modelType == 5)
                {
                    #region OBL
                    int piID = 0;

                    //서치기 시리얼 번호가 없을 경우
                    if (mDB.dc_getDCRow(aptID, serial) == null)
                    {
                        MGMV2DataSet.t_lockDataTable lit = mDB.ml_getMLTable();
                        MGMV2DataSet.t_lockRow row = lit.Newt_lockRow();
                        MGMV2DataSetTableAdapters.t_lockTableAdapter lockTA = new MGMV2DataSetTableAdapters.t_lockTableAdapter();
                        row.lock_apt = aptID;
                        row.lock_SN = serial;
                        row.lock_LN = licence;
                        // Model code 5 devices are stored in t_lock with lock_type 2, and
                        // dc_getDCRow looks them up.
                        row.lock_type = 2;
                        lit.Addt_lockRow(row);
                        lockTA.Update(lit);
                        lit.Dispose();
                        lockTA.Dispose();
                    }
                    // Re-reads the device to get its lock_code after the insert.
                    lockID = (int)mDB.dc_getDCRow(aptID, serial).lock_code;

                    padTime += "  [ " + licence + " ]";
                    MGMV2DataSet.t_padRow rowIPad = mDB.ml_getPadTable(lockID, padTime);
                    if (rowIPad != null)
                    {
                        MessageBox.Show("S/N : [" + serial + "] " + msgAr[13]);
                        continue;
                    }
                    else
                    {
                        MGMV2DataSetTableAdapters.t_padTableAdapter padIAdapter = new MGMV2DataSetTableAdapters.t_padTableAdapter();
                        MGMV2DataSet.t_padDataTable padIDataTable = mDB.ml_getPadTable();
                        MGMV2DataSet.t_padRow newPadRow = padIDataTable.Newt_padRow();
                        newPadRow.pad_lock = lockID;
                        newPadRow.pad_Name = padTime;
                        newPadRow.pad_obj = "T";
                        padIDataTable.Addt_padRow(newPadRow);
                        padIAdapter.Update(padIDataTable);
                        padIAdapter.Dispose();
                        padIDataTable.Dispose();
                        piID = (int)mDB.ml_getPadTable(lockID, padTime).pad_code;
                        // This branch uses the same 3000-row layout, with the status at column 57,
                        // as IC Lock and Management Lock.
                        for (i = 5; i < 3005; i++)
                        {
                            status = line[i].Substring(57, 2);
                            if (status != "FF")
                                evCount++;
                        }
                        //총 이벤트 수를 구한다.
                        string[] IDM = new string[evCount];
                        string[] msgTime = new string[evCount];
                        string[] msgType = new string[evCount];

                        //총 이벤트 수 만큼 반복 실시
                        for (i = 5; i < 3005; i++)
                        {
                            status = line[i].Substring(57, 2);
                            if (status != "FF")
                            {
                                IDM[evIndex] = line[i].Substring(6, 23);
                                msgTime[evIndex] = EventTimeToDb(line[i].Substring(42, 14));
                                msgType[evIndex] = status;
                                evIndex++;
                            }
                        }
                        EventAddML(IDM, msgTime, msgType, lockID, piID);
                        dc_lockListShow(aptID.ToString());
                    }
                    #endregion
                }
            }
        }
        /// <summary>
        /// Inserts one t_event row per entry in idm, using parallel arrays from ReadFileEvent. time
        /// and type must be at least as long as idm. All rows go into one transaction on the
        /// adapter's connection.
        /// </summary>
        private void EventAddML(string[] idm, string[] time, string[] type, int lid, int piID)
        {
            int evArrCount = 0;
            MGMV2DataSetTableAdapters.t_eventTableAdapter eventAdapter = new MGMV2DataSetTableAdapters.t_eventTableAdapter();


            eventAdapter.Connection.Open();
            // One command object is reused for the begin, each insert and the commit, so all of
            // them run on the same connection and transaction.
            SQLiteCommand cmd = new SQLiteCommand("begin", eventAdapter.Connection);
            cmd.ExecuteNonQuery();

            foreach (string cardIdm in idm)
            {
                // t_event expects its columns in this order: lock, card, type, time, then pad. The
                // leading null fills the first column.
                cmd.CommandText = "insert into t_event values(null,@lid,@idm,@type,@time,@piID)";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@lid", lid);
                // A null entry becomes an empty string rather than a database null.
                cmd.Parameters.AddWithValue("@idm", cardIdm ?? "");
                cmd.Parameters.AddWithValue("@type", type[evArrCount] ?? "");
                cmd.Parameters.AddWithValue("@time", time[evArrCount] ?? "");
                cmd.Parameters.AddWithValue("@piID", piID);
                cmd.ExecuteNonQuery();
                evArrCount++;
            }
            // The insert parameters are removed so the commit statement runs with no parameters
            // attached.
            cmd.Parameters.Clear();
            cmd.CommandText = "commit";
            cmd.ExecuteNonQuery();
            eventAdapter.Connection.Close();
            eventAdapter.Dispose();
        }
        /// <summary>
        /// Writes IC Lock events to eventIC in one transaction. idm, time and type are matched by
        /// index, and time and type must not be shorter than idm.
        /// </summary>
        private void EventAdd(string[] idm, string[] time, string[] type, int lid, int piID)
        {
            int evArrCount = 0;
            ICMV2DataSetTableAdapters.eventICTableAdapter eventAdapter = new ICMV2DataSetTableAdapters.eventICTableAdapter();


            eventAdapter.Connection.Open();
            SQLiteCommand cmd = new SQLiteCommand("begin", eventAdapter.Connection);
            cmd.ExecuteNonQuery();

            foreach (string cardIdm in idm)
            {
                // eventIC's column order differs from t_event's: card, time, type, lock, then pad.
                cmd.CommandText = "insert into eventIC values(null,@idm,@time,@type,@lid,@piID)";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@idm", cardIdm ?? "");
                cmd.Parameters.AddWithValue("@time", time[evArrCount] ?? "");
                cmd.Parameters.AddWithValue("@type", type[evArrCount] ?? "");
                cmd.Parameters.AddWithValue("@lid", lid);
                cmd.Parameters.AddWithValue("@piID", piID);
                cmd.ExecuteNonQuery();
                evArrCount++;
            }
            cmd.Parameters.Clear();
            cmd.CommandText = "commit";
            cmd.ExecuteNonQuery();
            eventAdapter.Connection.Close();
            eventAdapter.Dispose();
        }
         /// <summary>
         /// Writes Entrance5000 events to eventEnt. It takes an extra room array, which must be
         /// indexed in step with idm, time and type.
         /// </summary>
         private void EventAdd(string[] idm, string[] time, string[] type, string[] room, int eid, int peid)
        {
            int evArrCount = 0;
            ICMV2DataSetTableAdapters.eventEntTableAdapter eventAdapter = new ICMV2DataSetTableAdapters.eventEntTableAdapter();

            eventAdapter.Connection.Open();
            SQLiteCommand cmd = new SQLiteCommand("begin", eventAdapter.Connection);
            cmd.ExecuteNonQuery();

            foreach (string cardIdm in idm)
            {
                // eventEnt has seven columns: key, card, time, room, type, entrance ID and pad ID.
                cmd.CommandText = "insert into eventEnt values(null,@idm,@time,@room,@type,@eid,@peid)";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@idm", cardIdm ?? "");
                cmd.Parameters.AddWithValue("@time", time[evArrCount] ?? "");
                cmd.Parameters.AddWithValue("@room", room[evArrCount] ?? "");
                cmd.Parameters.AddWithValue("@type", type[evArrCount] ?? "");
                cmd.Parameters.AddWithValue("@eid", eid);
                cmd.Parameters.AddWithValue("@peid", peid);
                cmd.ExecuteNonQuery();
                evArrCount++;
            }
            cmd.Parameters.Clear();
            cmd.CommandText = "commit";
            cmd.ExecuteNonQuery();
            eventAdapter.Connection.Close();
            eventAdapter.Dispose();
        }

        /// <summary>
        /// Removes ".", "/" and ":" from a time field, and leaves any other characters, spaces
        /// included. Example: "11.22/33 44:55" becomes "112233 4455".
        /// </summary>
        private string EventTimeToDb(string fileTime)
        {
            string changeTime = fileTime.Replace(".", "");
            changeTime = changeTime.Replace("/", "");
            changeTime = changeTime.Replace(":", "");
            return changeTime;
        }
        /// <summary>
        /// Inserts separators from right to left so that earlier positions stay valid. The input
        /// needs at least 8 characters. Example: "1122334455" becomes "11.22/33.44:55".
        /// </summary>
        private string EventTimeToFile(string dbTime)
        {
            string changeTime = dbTime.Insert(8, ":");
            changeTime = changeTime.Insert(6, ".");
            changeTime = changeTime.Insert(4, "/");
            changeTime = changeTime.Insert(2, ".");
            return changeTime;
        }
        /// <summary>
        /// Removes spaces and parses the rest as hexadecimal. Example: "00 01 0A" becomes "00010A",
        /// which is 266 and is returned as "00266". Convert.ToInt32 throws on non-hex text or on
        /// values above Int32.MaxValue.
        /// </summary>
        public string EventRoomToDb(string hexR)
        {
            hexR = hexR.Replace(" ", "");
            // "d5" pads with zeros to at least five digits. Values of 100000 or more are returned
            // with more digits.
            return Convert.ToInt32(hexR, 16).ToString("d5");
        }

        /// <summary>
        /// Returns the first line from character index 11 onward, and EFileValid compares that text
        /// with its known model names.
        /// </summary>
        string ModelType(string zeroLine)
        {
            return zeroLine.Substring(11);
        }
        /// <summary>
        /// ReadFileEvent reads the entry at index 13 when a duplicate pad is found, so this array
        /// needs at least 14 entries before any import runs.
        /// </summary>
        public string[] msgAr;
        #endregion
    }
}
