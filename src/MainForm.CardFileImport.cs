/*
 * Runs the MainForm buttons that delete a pad entry, save or delete a lock with its linked rows,
 * and pick a user to add, and imports the card files chosen in openFileDialog1. On import, FileOk
 * asks SelectApt for a set of target ids for each file and picks a reader by the file name's first
 * letter. For "c" files, CFileValid sorts the file by its first line; the user reader
 * (icl_ReadFileUser or jrl_ReadFileUser) then runs before icl_ReadFileConnection links those IDMs
 * to lock rows. Other names go to ReadFileEvent or to Old_Open, which reads a .mdb through OLE DB.
 * The text readers load lines into a fixed-size array, read IDM slots at fixed line and column
 * offsets, and skip the all-FF pattern. The delete handlers run SQLite begin/commit commands by
 * hand on table adapter connections, and nowInfo holds the current selection ids, with 0 meaning
 * nothing is selected.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using IC_Manager_Ver_2.ICMV2DataSetTableAdapters;
using IC_Manager_Ver_2.MGMV2DataSetTableAdapters;
using System.IO;
using System.Threading;
using System.Data.SQLite;
using System.Data.OleDb;


namespace IC_Manager_Ver_2 {
    //管理表示画面
    public partial class MainForm : Form {

        //ストラップ削除フォーム内における"削除"ボタンのクリック時の動作
        private void icl_btn_storDelete_Click(object sender, EventArgs e)
        {
            // A padi of 0 means no pad row is selected, so the user sees msgAr[4] and nothing is
            // deleted.
            if (nowInfo.padi == 0)
            {
                MessageBox.Show(msgAr[4]);
                return;
            }
            else if (DialogResult.Yes != MessageBox.Show(msgAr[6] + msgAr[7], msgAr[5], MessageBoxButtons.YesNo))
            {
                // Any answer other than Yes to the confirmation (text msgAr[6]+msgAr[7], caption
                // msgAr[5]) leaves the database untouched.
                return;
            }
            else
            {
                //storに関するイベント削除
                padITableAdapter padIAdapter = new padITableAdapter();
                // The adapter's connection is opened by hand so that the begin, delete and commit
                // commands below run on it as one explicit transaction.
                padIAdapter.Connection.Open();
                SQLiteCommand com = new SQLiteCommand("begin", padIAdapter.Connection);
                com.ExecuteNonQuery();
                // Event rows whose piID matches the selected pad are removed and committed before
                // the pad row itself is deleted below.
                com.CommandText = "delete from eventIC where piID == " + nowInfo.padi.ToString();
                com.ExecuteNonQuery();
                com.CommandText = "commit";
                com.ExecuteNonQuery();
                padIAdapter.Connection.Close();

                //stor削除
                ICMV2DataSet.padIRow padRow = mDB.pi_GetPadOne(nowInfo.padi);
                // Delete only marks the row as deleted in its DataTable; the adapter's Update on
                // the next line sends the DELETE to the database.
                padRow.Delete();
                padIAdapter.Update(padRow);
                padIAdapter.Dispose();
                // Clearing padi and eventIC resets the pad and event selection, while
                // nowInfo.iclock stays, so the pad list and event grid below are reloaded for the
                // same lock.
                nowInfo.padi = 0;
                nowInfo.eventIC = 0;
                icl_PadListShow(nowInfo.iclock);

                // The event grid is refilled from the events still stored for the current lock,
                // which no longer include those of the deleted pad.
                icl_GridEventView(mDB.eic_GetEvent(nowInfo.iclock));
            }
        }

        //ロック情報を更新
        private void icl_btn_SaveLock_Click(object sender, EventArgs e)
        {
            // Without a selected lock there is no row to write back.
            if (nowInfo.iclock == 0) return;

            // Update writes back whatever changes are pending on the row held by mDB; if the row
            // has no pending changes, nothing is sent.
            ICMV2DataSet.lockRow t_Row = mDB.lock_GetLockOne(nowInfo.iclock);
            lockTableAdapter lockA1 = new lockTableAdapter();

            lockA1.Update(t_Row);
            lockA1.Dispose();
        }

        //ロック、付加情報削除
        private void icl_btn_DeleteLock_Click(object sender, EventArgs e)
        {
            // A value of 0 means no lock is selected.
            if (nowInfo.iclock == 0) return;

            // Only a Yes to msgAr[8] and msgAr[7], with caption msgAr[9], starts the cascade of
            // deletes below.
            if (DialogResult.Yes == MessageBox.Show(msgAr[8] + "\r\n" + msgAr[7], msgAr[9], MessageBoxButtons.YesNo))
            {
                // The lock id is copied because nowInfo.iclock is reset to 0 at the end, after the
                // list has been refreshed.
                int lid = nowInfo.iclock;
                UserLinkLockTableAdapter ull = new UserLinkLockTableAdapter();
                eventICTableAdapter eic = new eventICTableAdapter();
                // Dependent rows are removed in the order userlinklock, eventIC, padI, each in its
                // own begin/commit on its own adapter's connection, and only then the lock row
                // itself.
                ull.Connection.Open();
                SQLiteCommand com = new SQLiteCommand("begin", ull.Connection);
                com.ExecuteNonQuery();
                com.CommandText = "delete from userlinklock where lid == " + lid;
                com.ExecuteNonQuery();
                com.CommandText = "commit";
                com.ExecuteNonQuery();
                ull.Connection.Close();

                eic.Connection.Open();
                com.CommandText = "begin";
                // The same SQLiteCommand is reused by pointing it at eic's connection, which has
                // to be opened first, as the line above does.
                com.Connection = eic.Connection;
                com.ExecuteNonQuery();
                com.CommandText = "delete from eventIC where lid == " + lid;
                com.ExecuteNonQuery();
                com.CommandText = "commit";
                com.ExecuteNonQuery();
                eic.Connection.Close();
                ull.Dispose();
                eic.Dispose();

                //lockに関するpad情報を削除
                padITableAdapter pis = new padITableAdapter();
                pis.Connection.Open();
                // The command moves again, this time to the padI adapter's freshly opened
                // connection, for the third begin/delete/commit group.
                com.Connection = pis.Connection;
                com.CommandText = "begin";
                com.ExecuteNonQuery();
                com.CommandText = "delete from padI where lid == " + lid;
                com.ExecuteNonQuery();
                com.CommandText = "commit";
                com.ExecuteNonQuery();
                pis.Connection.Close();
                pis.Dispose();

                // The lock row is fetched again from mDB by the saved id.
                ICMV2DataSet.lockRow t_Row = mDB.lock_GetLockOne(lid);
                // aID is read before Delete, because ADO.NET throws on reading the current values
                // of a row once it has been marked deleted.
                String t_apt = t_Row.aID.ToString();
                // The lock row is deleted last, after all rows that reference lid have been
                // removed.
                t_Row.Delete();

                lockTableAdapter lockA1 = new lockTableAdapter();
                // Update sends the pending DELETE for this single row through a new lock adapter.
                lockA1.Update(t_Row);
                lockA1.Dispose();

                //リストビュー項目更新
                icl_lockListShow(t_apt);

                // Every selection id is reset to 0 so that icl_lockDisplay shows an empty lock
                // view rather than one for deleted rows.
                nowInfo.iclock = 0;
                nowInfo.eventIC = 0;
                nowInfo.padi = 0;
                nowInfo.uul = 0;
                icl_lockDisplay();
            }

        }

        //ユーザ追加
        private void icl_btn_NewUser_Click(object sender, EventArgs e)
        {
            // Adding a user needs a selected lock, because the candidate list is built for that
            // lock.
            if (nowInfo.iclock == 0) return;
            else
            {
                // mDB.user_GetAddUser builds the table of candidate users for this lock, and
                // AddUserList shows it; the chosen user's id comes back in addULForm.uid.
                DataTable addUserListTable = mDB.user_GetAddUser(nowInfo.iclock);
                AddUserList addULForm = new AddUserList(this, addUserListTable);

                //ユーザー追加フォーム表示
                if (DialogResult.Yes == addULForm.ShowDialog())
                {
                    //選択したユーザの情報を表示
                    ICMV2DataSet.userRow temp = mDB.user_GetUser(addULForm.uid);
                    // The detail fields take the chosen user's IDM and packed name, while location
                    // and species are cleared for fresh input.
                    iclu_text_idm.Text = temp.uIDM;
                    iclu_text_location.Text = "";
                    iclu_combo_species.Text = "";
                    iclu_text_name.Text = userNamePack(temp.uName, temp.uNameChn);
                    // uul is set to -1 here instead of a link id, apart from the 0 that other
                    // handlers use for no selection.
                    nowInfo.uul = -1;
                }

            }
        }


        //読み込むファイルを読み込み
        private void openFileDialog1_FileOk(object sender, CancelEventArgs e)
        {
            // count indexes filenames in step with safefilenames; it advances only on the OK and
            // Yes branches, because the other branch leaves the loop.
            int count = 0;
            string[] filenames = openFileDialog1.FileNames;
            string[] safefilenames = openFileDialog1.SafeFileNames;
            // all becomes true once a dialog returns Yes. From then on no dialog is shown, and the
            // last fsa and sadres are reused, so every remaining file goes to the same aID set.
            bool all = false;
            SelectApt fsa = null;
            // sadres starts as Yes, but it is replaced before first use, because the dialog always
            // runs while all is false.
            DialogResult sadres = DialogResult.Yes;
            try
            {
                foreach (string temp in safefilenames)
                {
                    if (!all)
                    {
                        // SelectApt is shown with the short file name; its aID array holds the ids
                        // the file will be imported under.
                        fsa = new SelectApt(this, temp);
                        sadres = fsa.ShowDialog();
                    }
                    if (DialogResult.OK == sadres)
                    {
                        // The lowercased first letter of the short name picks the reader. For
                        // example, "C0012.txt" gives "c", "E0012.txt" gives "e", and any other
                        // name goes to Old_Open after msgAr[10] is shown.
                        String FileClassify = temp.Substring(0, 1);
                        FileClassify = FileClassify.ToLower();
                        if (FileClassify == "c")
                        {
                            // Each call to CFileValid reopens the file and reads its first line. A
                            // result of 0 skips the file, with only the message shown inside
                            // CFileValid.
                            if (CFileValid(filenames[count]) == 1) //IC Lock
                            {
                                // Users are inserted before icl_ReadFileConnection, which reopens
                                // the file, detects the layout again from its line count and first
                                // line, and links the IDMs to lock rows.
                                icl_ReadFileUser(filenames[count]);
                                icl_ReadFileConnection(filenames[count], fsa.aID);

                            }
                            else if (CFileValid(filenames[count]) == 2) //Management Lock
                            {
                                icl_ReadFileUser(filenames[count]);
                                icl_ReadFileConnection(filenames[count], fsa.aID);
                            }
                            else if (CFileValid(filenames[count]) == 3) //JR-M
                            {
                                // JR-M files take the JR user reader, whose user block spans 3000
                                // lines with the IDM at column 6.
                                jrl_ReadFileUser(filenames[count]);
                                icl_ReadFileConnection(filenames[count], fsa.aID);
                            }
                        }
                        else if (FileClassify == "e")
                        {
                            if (EFileValid(filenames[count]) != 0)
                            {
                                fsa.aID.Count();
                                // Event files are passed to ReadFileEvent along with the ids
                                // chosen in SelectApt.
                                ReadFileEvent(filenames[count], fsa.aID);
                            }
                            else
                            {
                                fsa.aID.Count();
                                ReadFileEvent(filenames[count], fsa.aID);
                            }
                        }
                        else
                        {
                            MessageBox.Show(msgAr[10]);
                            // Files that match neither prefix are opened as a .mdb database and
                            // imported under the selected ids.
                            Old_Open(filenames[count], fsa.aID);
                        }

                        // The index moves on only after the file has been handled, keeping
                        // filenames[count] matched to temp.
                        count++;
                    }
                    else if (DialogResult.Yes == sadres) // all
                    {
                        // Yes means the same choice applies to all later files; this file itself
                        // is handled just as in the OK branch.
                        all = true;
                        String FileClassify = temp.Substring(0, 1);
                        FileClassify = FileClassify.ToLower();
                        if (FileClassify == "c")
                        {
                            if (CFileValid(filenames[count]) == 1) //IC Lock
                            {
                                icl_ReadFileUser(filenames[count]);
                                icl_ReadFileConnection(filenames[count], fsa.aID);

                            }
                            else if (CFileValid(filenames[count]) == 2) //Management Lock
                            {
                                icl_ReadFileUser(filenames[count]);
                                icl_ReadFileConnection(filenames[count], fsa.aID);
                            }
                            else if (CFileValid(filenames[count]) == 3) //JR-M
                            {
                                jrl_ReadFileUser(filenames[count]);
                                icl_ReadFileConnection(filenames[count], fsa.aID);
                            }
                        }
                        else if (FileClassify == "e")
                        {
                            if (EFileValid(filenames[count]) != 0)
                            {
                                fsa.aID.Count();
                                ReadFileEvent(filenames[count], fsa.aID);
                            }
                            else
                            {
                                fsa.aID.Count();
                                ReadFileEvent(filenames[count], fsa.aID);
                            }
                        }
                        else
                        {
                            MessageBox.Show(msgAr[10]);
                            Old_Open(filenames[count], fsa.aID);
                        }
                        count++;
                    }
                    else // no
                    {
                        // Any other dialog result shows msgAr[11] and stops the loop; files
                        // already imported keep their committed rows.
                        MessageBox.Show(msgAr[11]);
                        break;
                    }
                }
            }
            catch (Exception)
            {
                // An exception from any file ends the whole loop with this message. Rows written
                // for earlier files, or earlier in this file, stay in the database, because each
                // step commits on its own.
                MessageBox.Show("ファイル形式が違います。");
            }
        }

        //.mdb読み込みルーチン
        private void Old_Open(String path, int[] aptAr)
        {
            // The path is opened as a password-protected .mdb through the OLE DB provider named in
            // the connection string.
            String connectionStr = "Provider = Microsoft.Jet.OLEDB.4.0;" + "Data Source = " + 
                path + ";" + "Jet OLEDB:Database Password=<DB_PASSWORD>";
            OleDbConnection conn = new OleDbConnection(connectionStr);

            String tableName = "Card";
            OleDbDataAdapter adapter;
            DataTable table;

            //データテーブルを作成する
            int Length = 0;
            String[] tempIDMArTable;
            String[] UserNameAr;
            String[] UserAccessAr;
            conn.Open();
            if (conn.State == ConnectionState.Open)
            {
                // The whole Card table is read. Columns are used by position: 1 as the name, 2 as
                // UserAdd's third argument, and 3 as the IDM.
                adapter = new OleDbDataAdapter("Select * From " + tableName, conn);
                table = new DataTable(tableName);
                table.Clear();
                adapter.Fill(table);
                Length = table.Rows.Count;
                tempIDMArTable = new String[Length];
                UserNameAr = new String[Length];
                UserAccessAr = new String[Length];

                for (int i = 0; i < Length; i++)
                {
                    String IDMTemp = table.Rows[i][3].ToString();
                    String UserNameTemp = table.Rows[i][1].ToString();
                    String UserAccessTemp = table.Rows[i][2].ToString();
                    // Rows with the all-FF IDM leave null slots in all three arrays, and UserAdd
                    // skips them while keeping its index aligned. For example, rows A, FF, B give
                    // idm {A, null, B}, with names read at indexes 0 and 2.
                    if (IDMTemp != "FF FF FF FF FF FF FF FF")
                    {
                        tempIDMArTable[i] = IDMTemp;
                        UserNameAr[i] = UserNameTemp;
                        UserAccessAr[i] = UserAccessTemp;
                    }
                }

                //ユーザ情報を事前に登録
                UserAdd(tempIDMArTable, UserNameAr, UserAccessAr);

                // The Lock table is read next; column 0 of each row is treated as the lock serial.
                tableName = "Lock";
                adapter = new OleDbDataAdapter("Select * From " + tableName, conn);
                table = new DataTable(tableName);
                table.Clear();
                adapter.Fill(table);
                Length = table.Rows.Count;

                //施設に登録してある全ロックの情報より、ロック情報をデータベースに登録。
                foreach (int i in aptAr)
                {
                    // Each Lock row is registered under every selected id, so 2 ids and 3 locks
                    // give up to 6 lock records and 6 Card queries.
                    for (int j = 0; j < Length; j++)
                    {
                        //ロック情報を登録
                        ICMV2DataSet.lockDataTable t_Table = mDB.lock_GetLock();
                        String Tlocktemp = table.Rows[j][0].ToString();
                        ICMV2DataSet.lockRow t_Row = mDB.lock_GetLock(i, Tlocktemp);
                        // A lock row is inserted only when mDB has no row for this id and serial;
                        // an existing row is reused.
                        if (t_Row == null)
                        {
                            t_Row = t_Table.NewlockRow();
                            t_Row.lSn = Tlocktemp;
                            t_Row.aID = i;
                            t_Table.AddlockRow(t_Row);
                            lockTableAdapter t_lockA = new lockTableAdapter();
                            t_lockA.Update(t_Table);
                        }

                        // The row is looked up again after the insert so that lockID carries the
                        // lID the database assigned.
                        int lockID = (int)(mDB.lock_GetLock(i, Tlocktemp).lID);


                        // OLE DB binds the ? placeholder by position, so the parameter's name has
                        // no effect; only Card rows with this SerialNo are read.
                        OleDbDataAdapter adapterTemp = new OleDbDataAdapter("Select * From Card where SerialNo = ?", conn);
                        adapterTemp.SelectCommand.Parameters.AddWithValue("@SerialNo", Tlocktemp);
                        DataTable tableTemp = new DataTable("Card");
                        tableTemp.Clear();
                        adapterTemp.Fill(tableTemp);
                        int LengthTemp = tableTemp.Rows.Count;
                        String[] tempIDMAr = new String[LengthTemp];
                        int[] tempAccessAr = new int[LengthTemp];
                        for (int k = 0; k < LengthTemp; k++)
                        {
                            String IDMTemp = tableTemp.Rows[k][3].ToString();
                            if (IDMTemp != "FF FF FF FF FF FF FF FF")
                            {
                                // A column-5 value of "USER" gives access 1, and any other value
                                // gives 0. All-FF rows leave both arrays at null and 0.
                                if (tableTemp.Rows[k][5].ToString() == "USER")
                                {
                                    tempIDMAr[k] = IDMTemp;
                                    tempAccessAr[k] = 1;
                                }
                                else    //管理者
                                {
                                    tempIDMAr[k] = IDMTemp;
                                    tempAccessAr[k] = 0;
                                }
                            }
                        }
                        // ConnectionAdd gets the IDMs for this lock, with a matching access value
                        // for each slot.
                        ConnectionAdd(tempIDMAr, lockID, tempAccessAr);

                    }
                }
                conn.Close();
            }
            else
            {
                MessageBox.Show(msgAr[12]);
                return;
            }

        }


        //ファイルが対応するC型かを調べる
        //1:IC Lock, 2:Management Lock, 3:JR-M, 0:非対応
        private int CFileValid(String path)
        {
            // The result codes are 1 for "IC Lock", 2 for "Management Lock" and 3 for "JR-M"; 0
            // means the file could not be opened or has an unknown type.
            StreamReader FReading = null;
            try
            {
                // The file is read as ASCII, the same encoding the readers below use.
                FReading = new StreamReader(path, Encoding.ASCII);
            }
            catch (Exception e2)
            {
                MessageBox.Show(e2.ToString());
                return 0;
            }
            // Only the first line is read; ModelType turns it into a type name that must match one
            // of the three strings exactly.
            String LockType = ModelType(FReading.ReadLine());
            FReading.Close();
            if (LockType == "IC Lock")
            {
                return 1;
            }
            else if (LockType == "Management Lock")
            {
                return 2;
            }
            else if (LockType == "JR-M")
            {
                return 3;
            }
            else
            {
                // An unknown type shows msgAr[60] here, so the caller shows nothing more for this
                // file.
                MessageBox.Show(msgAr[60]);//表示ファイルの形式に対応していません。
                return 0;
            }
        }


        //従来C型ファイルからユーザー情報を入力
        private void icl_ReadFileUser(String path)
        {
            StreamReader FReading = null;
            int count = 0;
            //ファイルの読み込み
            try
            {
                FReading = new StreamReader(path, Encoding.ASCII);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString());
                return;
            }
            // The buffer holds 342 lines. A longer file makes the loop throw an
            // IndexOutOfRangeException, which the FileOk catch reports.
            String[] tempFileDate = new String[342];
            while (FReading.EndOfStream == false)
            {
                tempFileDate[count] = FReading.ReadLine();
                count++;
            }
            FReading.Close();

            //ファイルタイプを設定
            String tempType;

            //ファイルタイプにより位置情報をずらす
            int tflag = 1;
            // The line count picks the layout: fewer than 319 lines is "IC1" with offset 0;
            // otherwise it is "IC2" with offset 1, which moves every slot one line down.
            if (count < 319)
            {
                tempType = "IC1";
                tflag = 0;
            }
            else
            {
                tempType = "IC2";
                tflag = 1;
            }

            //ロック番号
            tempFileDate[1].Substring(16);
            String tempStr;

            //IDM抽出
            int idmCount = 0;
            int j = 0;
            //a
            for (int i = 7 + tflag; i < 7 + 5 + tflag; i++)
            {
                tempStr = tempFileDate[i].Substring(4);
                if (tempStr != "FF FF FF FF FF FF FF FF")
                {
                    idmCount++;
                }
            }

            //b
            for (int i = 7 + 8 + tflag; i < 7 + 8 + 300 + tflag; i++)
            {
                tempStr = tempFileDate[i].Substring(5);
                if (tempStr != "FF FF FF FF FF FF FF FF")
                {
                    idmCount++;
                }
            }

            //hybrid
            if (tempType == "IC2")
            {
                // Only IC2 has this block: 20 lines starting at 319 (318+1), holding three-byte
                // values that are compared with "FF FF FF".
                for (int i = 7 + 8 + 300 + 3 + tflag; i < 7 + 8 + 300 + 3 + 20 + tflag; i++)
                {
                    tempStr = tempFileDate[i].Substring(4);
                    if (tempStr != "FF FF FF")
                    {
                        idmCount++;
                    }
                }
            }

            // The first pass counted the slots in use, so the array is sized exactly and the
            // second pass fills it with j, leaving no gaps or nulls.
            String[] idmAr = new String[idmCount];

            for (int i = 7 + tflag; i < 7 + 5 + tflag; i++)
            {
                tempStr = tempFileDate[i].Substring(4);
                if (tempStr != "FF FF FF FF FF FF FF FF")
                {
                    idmAr[j++] = tempStr;
                }
            }

            for (int i = 7 + 8 + tflag; i < 7 + 8 + 300 + tflag; i++)
            {
                tempStr = tempFileDate[i].Substring(5);
                if (tempStr != "FF FF FF FF FF FF FF FF")
                {
                    idmAr[j++] = tempStr;
                }
            }

            if (tempType == "IC2")
            {
                for (int i = 7 + 8 + 300 + 3 + tflag; i < 7 + 8 + 300 + 3 + 20 + tflag; i++)
                {
                    tempStr = tempFileDate[i].Substring(4);
                    if (tempStr != "FF FF FF")
                    {
                        // Three-byte hybrid values are padded with five FF bytes to eight bytes,
                        // so "12 34 56" becomes "12 34 56 FF FF FF FF FF".
                        idmAr[j++] = tempStr + " FF FF FF FF FF";
                    }
                }
            }
            // UserAdd adds only IDMs that have no user row yet; nothing else from the file is
            // stored here.
            UserAdd(idmAr);
        }

        private void jrl_ReadFileUser(String path)
        {
            StreamReader FReading = null;
            int count = 0;
            //ファイルの読み込み
            try
            {
                FReading = new StreamReader(path, Encoding.ASCII);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString());
                return;
            }
            // 3018 lines cover the 15 header and admin lines, 3000 user slots and 3 lines more; a
            // longer file throws.
            String[] tempFileDate = new String[3018];
            while (FReading.EndOfStream == false)
            {
                tempFileDate[count] = FReading.ReadLine();
                count++;
            }
            FReading.Close();

            //ロック番号
            tempFileDate[1].Substring(16);

            String tempStr; // ファイルから得た個々のIDMを代入するようの一時変数


            //IDM抽出
            int idmCount1 = 0;
            int idmCount2 = 0;
            int j = 0;
            //a
            for (int i = 7; i < 7 + 5; i++)
            {
                tempStr = tempFileDate[i].Substring(4);
                if (tempStr != "FF FF FF FF FF FF FF FF")
                {
                    idmCount1++;
                }
            }

            //b
            for (int i = 7 + 8; i < 7 + 8 + 3000; i++)
            {
                tempStr = tempFileDate[i].Substring(6);
                if (tempStr != "FF FF FF FF FF FF FF FF")
                {
                    idmCount2++;
                }
            }

            // The two counts size the array exactly for the fill passes below, with admin IDMs
            // first and user IDMs after them.
            String[] idmAr = new String[idmCount1 + idmCount2];

            for (int i = 7 + 0; i < 7 + 5; i++)
            {
                tempStr = tempFileDate[i].Substring(4);
                if (tempStr != "FF FF FF FF FF FF FF FF")
                {
                    idmAr[j++] = tempStr;
                }
            }

            for (int i = 7 + 8; i < 7 + 8 + 3000; i++)
            {
                tempStr = tempFileDate[i].Substring(6);
                if (tempStr != "FF FF FF FF FF FF FF FF")
                {
                    idmAr[j++] = tempStr;
                }
            }

            // The collected IDMs are added as users with no name.
            UserAdd(idmAr);
        }


        //抽出したIDMをユーザテーブルに入力する。（IDMのみ）
        private void UserAdd(String[] idm) 
        {
            userTableAdapter tA = new userTableAdapter();
            // A single connection stays open for the whole loop, while each non-null IDM gets its
            // own begin/commit pair.
            tA.Connection.Open();

            foreach (String temp in idm)
            {
                if (temp != null)
                {
                    SQLiteCommand com = new SQLiteCommand("begin", tA.Connection);
                    com.ExecuteNonQuery();
                    // The insert runs only when mDB finds no user with this IDM, so existing users
                    // keep their data.
                    if (mDB.user_GetUser(temp) == null)
                    {
                        // Only the IDM and the literal "n" are set; the first column and the rest
                        // are null.
                        SQLiteCommand com2 = new SQLiteCommand("insert into user values(null," +
                            "@idm," + "null,null,null,null,null,\"n\",null)", tA.Connection);
                        com2.Parameters.AddWithValue("@idm", temp);

                        com2.ExecuteNonQuery();
                    }
                    SQLiteCommand com3 = new SQLiteCommand("commit", tA.Connection);
                    com3.ExecuteNonQuery();
                }
            }
            tA.Connection.Close();
            // The user list is rebuilt so that new IDMs appear in the UI.
            mUser.UserListInit();
        }

        //抽出したIDM、ユーザー名、漢字名称をユーザテーブルに入力する。
        private void UserAdd(String[] idm, String[] name, String[] namec)
        {
            userTableAdapter tA = new userTableAdapter();
            tA.Connection.Open();
            // tempI moves on for every element, null ones included, so name[tempI] and
            // namec[tempI] stay aligned with idm.
            int tempI = 0;

            foreach (String temp in idm)
            {
                if (temp != null)
                {
                    SQLiteCommand com = new SQLiteCommand("begin", tA.Connection);
                    com.ExecuteNonQuery();
                    if (mDB.user_GetUser(temp) == null)
                    {
                        SQLiteCommand com2 = new SQLiteCommand("insert into user values(null," +
                            "@idm,@name,@namec,null,null,null,\"n\",null)", tA.Connection);
                        com2.Parameters.AddWithValue("@idm", temp);
                        // Null names are stored as empty strings rather than database nulls.
                        com2.Parameters.AddWithValue("@name", name[tempI] ?? "");
                        com2.Parameters.AddWithValue("@namec", namec[tempI] ?? "");

                        com2.ExecuteNonQuery();
                    }
                    SQLiteCommand com3 = new SQLiteCommand("commit", tA.Connection);
                    com3.ExecuteNonQuery();
                }
                tempI++;
            }
            tA.Connection.Close();
            // The user list is rebuilt as in the IDM-only overload.
            mUser.UserListInit();
        }

        

        //従来C型ファイルからロック情報およびロックを開けられるユーザ情報（IDMのみ）を入力する
        private void icl_ReadFileConnection(String path, int[] aptNo)
        {
            StreamReader FReading;
            int count;

            // The file is opened and parsed again for each selected id, so the same IDMs are
            // linked under every id.
            foreach (int aptTemp in aptNo)
            {
                FReading = null;
                count = 0;
                //ファイルの読み込み
                try
                {
                    FReading = new StreamReader(path, Encoding.ASCII);
                }
                catch (Exception e)
                {
                    MessageBox.Show(e.ToString());
                    // A file that cannot be opened stops the loop, so no later ids are processed.
                    break;
                }
                // This buffer allows 3018 lines, which is enough for JR files; a longer file
                // throws.
                String[] FileDate = new String[3018];
                while (FReading.EndOfStream == false)
                {
                    FileDate[count] = FReading.ReadLine();
                    count++;
                }
                FReading.Close();

                //ファイルタイプを設定
                int tflag = 1;
                String tempType;
                // More than 1000 lines means JR. Fewer than 319 means ML or IC1, decided by the
                // first line. Anything else is IC2, the only layout with offset 1.
                if (count > 1000)
                {
                    tempType = "JR";
                    tflag = 0;
                }
                else if (count < 319)
                {
                    if (ModelType(FileDate[0]) == "Management Lock")
                    {
                        tempType = "ML";
                        tflag = 0;
                    }
                    else
                    {
                        tempType = "IC1";
                        tflag = 0;
                    }
                }
                else
                {
                    tempType = "IC2";
                    tflag = 1;
                }

                //ロック番号
                String serial = FileDate[1].Substring(16); ;
                int lockID = 0;

                String tempStr;

                //ロック情報に登録
                if (tempType == "IC1" || tempType == "IC2")
                {
                    // IC1 and IC2 locks go into the lock table, and a row is created only when
                    // none exists for this id and serial.
                    if (mDB.lock_GetLock(aptTemp, serial) == null)
                    {
                        ICMV2DataSet.lockDataTable t_Table = mDB.lock_GetLock();
                        ICMV2DataSet.lockRow t_Row = t_Table.NewlockRow();
                        lockTableAdapter t_lockA = new lockTableAdapter();
                        t_Row.lSn = serial;
                        t_Row.aID = aptTemp;
                        t_Table.AddlockRow(t_Row);
                        t_lockA.Update(t_Table);
                        t_Table.Dispose();
                        t_lockA.Dispose();
                    }
                    // The lock is fetched again so that lockID holds the database-assigned lID,
                    // including for a row just inserted.
                    lockID = (int)(mDB.lock_GetLock(aptTemp, serial).lID);

                    //IDM抽出IDMが登録されているファイル部for管理者(0) ex) file[7]
                    int adminFileGet = 0;

                    int idmCount1 = 0;
                    int j = 0;
                    // Admin slots are linked with type 0, user slots with type 1 and hybrid slots
                    // with type 2; each block is counted first, then filled.
                    for (int i = 7 + tflag; i < 7 + 5 + tflag; i++)
                    {
                        tempStr = FileDate[i].Substring(4);
                        if (tempStr != "FF FF FF FF FF FF FF FF")
                        {
                            idmCount1++;
                        }
                    }
                    String[] idmAr = new String[idmCount1];

                    for (int i = 7 + tflag; i < 7 + 5 + tflag; i++)
                    {
                        tempStr = FileDate[i].Substring(4);
                        if (tempStr != "FF FF FF FF FF FF FF FF")
                        {
                            idmAr[j++] = tempStr;
                        }
                    }

                    ConnectionAdd(idmAr,lockID,adminFileGet);

                    //IDM抽出IDMが登録されているファイル部for利用者(1) ex) file[15]

                    adminFileGet = 1;

                    idmCount1 = 0;
                    j = 0;
                    idmAr.Initialize();

                    for (int i = 15 + tflag; i < 15 + 300 + tflag; i++)
                    {
                        tempStr = FileDate[i].Substring(5);
                        if (tempStr != "FF FF FF FF FF FF FF FF")
                        {
                            idmCount1++;
                        }
                    }

                    idmAr = new String[idmCount1];

                    for (int i = 15 + tflag; i < 15 + 300 + tflag; i++)
                    {
                        tempStr = FileDate[i].Substring(5);
                        if (tempStr != "FF FF FF FF FF FF FF FF")
                        {
                            idmAr[j++] = tempStr;
                        }
                    }


                    ConnectionAdd(idmAr, lockID, adminFileGet);


                    idmCount1 = 0;
                    j = 0;
                    idmAr.Initialize();
                    if (tempType == "IC2")
                    {
                        //IDM抽出ハイブリッド(2) ex) file[318]

                        for (int i = 318 + tflag; i < 338 + tflag; i++)
                        {
                            tempStr = FileDate[i].Substring(4);
                            if (tempStr != "FF FF FF")
                            {
                                idmCount1++;
                            }
                        }

                        idmAr = new String[idmCount1];

                        for (int i = 318 + tflag; i < 338 + tflag; i++)
                        {
                            tempStr = FileDate[i].Substring(4);
                            if (tempStr != "FF FF FF")
                            {
                                idmAr[j++] = tempStr + " FF FF FF FF FF";
                            }
                        }


                        ConnectionAdd(idmAr, lockID, 2);

                    }
                }

                //ロック情報に登録
                else if (tempType == "ML")
                {
                    // Management Lock files go into t_lock with lock_type 0, using the serial for
                    // both lock_SN and lock_LN; the id comes from lock_code.
                    if (mDB.ml_getMLRow(aptTemp, serial) == null)
                    {
                        MGMV2DataSet.t_lockDataTable t_Table = mDB.ml_getMLTable();
                        MGMV2DataSet.t_lockRow t_Row = t_Table.Newt_lockRow();
                        t_lockTableAdapter t_lockA = new t_lockTableAdapter();
                        t_Row.lock_SN = serial;
                        t_Row.lock_LN = serial;
                        t_Row.lock_apt = aptTemp;
                        t_Row.lock_type = 0;
                        t_Table.Addt_lockRow(t_Row);
                        t_lockA.Update(t_Table);
                        t_Table.Dispose();
                        t_lockA.Dispose();
                    }
                    lockID = (int)(mDB.ml_getMLRow(aptTemp, serial).lock_code);

                    //IDM抽出IDMが登録されているファイル部for管理者(0) ex) file[7]
                    int adminFileGet = 0;

                    int idmCount1 = 0;
                    int j = 0;
                    for (int i = 7 + tflag; i < 7 + 5 + tflag; i++)
                    {
                        tempStr = FileDate[i].Substring(4);
                        if (tempStr != "FF FF FF FF FF FF FF FF")
                        {
                            idmCount1++;
                        }
                    }
                    String[] idmAr = new String[idmCount1];

                    for (int i = 7 + tflag; i < 7 + 5 + tflag; i++)
                    {
                        tempStr = FileDate[i].Substring(4);
                        if (tempStr != "FF FF FF FF FF FF FF FF")
                        {
                            idmAr[j++] = tempStr;
                        }
                    }

                    // ML links go through ConnectionAddML with types 0 and 1; this layout has no
                    // hybrid block.
                    ConnectionAddML(idmAr, lockID, adminFileGet);

                    //IDM抽出IDMが登録されているファイル部for利用者(1) ex) file[15]

                    adminFileGet = 1;

                    idmCount1 = 0;
                    j = 0;
                    idmAr.Initialize();

                    for (int i = 15 + tflag; i < 15 + 300 + tflag; i++)
                    {
                        tempStr = FileDate[i].Substring(5);
                        if (tempStr != "FF FF FF FF FF FF FF FF")
                        {
                            idmCount1++;
                        }
                    }

                    idmAr = new String[idmCount1];

                    for (int i = 15 + tflag; i < 15 + 300 + tflag; i++)
                    {
                        tempStr = FileDate[i].Substring(5);
                        if (tempStr != "FF FF FF FF FF FF FF FF")
                        {
                            idmAr[j++] = tempStr;
                        }
                    }


                    ConnectionAddML(idmAr, lockID, adminFileGet);

                    idmCount1 = 0;
                    j = 0;
                    idmAr.Initialize();
                }
                else if (tempType == "JR")
                {
                    // JR locks also go into t_lock but with lock_type 1, and are looked up with
                    // jr_getJRRow.
                    if (mDB.jr_getJRRow(aptTemp, serial) == null)
                    {
                        MGMV2DataSet.t_lockDataTable t_Table = mDB.ml_getMLTable();
                        MGMV2DataSet.t_lockRow t_Row = t_Table.Newt_lockRow();
                        t_lockTableAdapter t_lockA = new t_lockTableAdapter();
                        t_Row.lock_SN = serial;
                        t_Row.lock_LN = serial;
                        t_Row.lock_apt = aptTemp;
                        t_Row.lock_type = 1;
                        t_Table.Addt_lockRow(t_Row);
                        t_lockA.Update(t_Table);
                        t_Table.Dispose();
                        t_lockA.Dispose();
                    }
                    lockID = (int)(mDB.jr_getJRRow(aptTemp, serial).lock_code);
                    int idmCount1 = 0;
                    int j = 0;
                    for (int i = 7; i < 12; i++)
                    {
                        tempStr = FileDate[i].Substring(4);
                        if (tempStr != "FF FF FF FF FF FF FF FF")
                        {
                            idmCount1++;
                        }
                    }
                    String[] tempAr = new String[idmCount1];
                    for (int i = 7 + tflag; i < 12; i++)
                    {
                        tempStr = FileDate[i].Substring(4);
                        if (tempStr != "FF FF FF FF FF FF FF FF")
                        {
                            tempAr[j++] = tempStr;
                        }
                    }
                    // JR links go through ConnectionAddJR, type 0 for admin and type 1 for user
                    // IDMs.
                    ConnectionAddJR(tempAr, lockID, 0);

                    idmCount1 = 0;
                    j = 0;
                    tempAr.Initialize();

                    for (int i = 15; i < 15 + 3000; i++)
                    {
                        tempStr = FileDate[i].Substring(6);
                        if (tempStr != "FF FF FF FF FF FF FF FF")
                        {
                            idmCount1++;
                        }
                    }

                    tempAr = new String[idmCount1];

                    for (int i = 15; i < 15 + 3000; i++)
                    {
                        tempStr = FileDate[i].Substring(6);
                        if (tempStr != "FF FF FF FF FF FF FF FF")
                        {
                            tempAr[j++] = tempStr;
                        }
                    }
                    ConnectionAddJR(tempAr, lockID, 1);

                    idmCount1 = 0;
                    j = 0;
                    tempAr.Initialize();
                }
            }
        }

        //ユーザのロック情報をデータベースに登録
        private void ConnectionAddJR(String[] idm, int lID, int type)
        {
            t_userlinkTableAdapter tUL = new t_userlinkTableAdapter();
            tUL.Connection.Open();
            // One transaction wraps the marking, the inserts and refreshes, and the final delete,
            // so all of them are committed together.
            SQLiteCommand com1 = new SQLiteCommand("begin", tUL.Connection);
            com1.ExecuteNonQuery();
            // Links are marked and then swept. Rows for this lock and type are marked "d"; IDMs in
            // the file are inserted or set to "p"; rows still marked "d" are deleted. For example,
            // if users 5 and 6 are linked and the file has 6 and 7, then 6 becomes "p", 7 is
            // inserted and 5 is deleted.
            com1.CommandText = "update t_userlink set ul_temp = \"d\" where ul_lock == " + lID + " AND ul_type ==\"" + type + "\"";
            com1.ExecuteNonQuery();

            foreach (String temp in idm)
            {
                if (temp != null)
                {
                    // The cast needs a user row for every IDM, which is why the user readers run
                    // before icl_ReadFileConnection.
                    int UserID = (int)(mDB.user_GetUser(temp).uID);
                    // mDB is asked whether this user is already linked to this lock, which decides
                    // between an insert and a re-mark.
                    if (mDB.ml_getULrow(lID, UserID) == null)
                    {
                        // A new link row has the user, the lock and the type, with its other
                        // columns null; since it has no "d" mark, the sweep below keeps it.
                        SQLiteCommand comm = new SQLiteCommand("insert into t_userlink values(null," +
                            UserID + "," + lID + ",null," + type + ",null,null)", tUL.Connection);
                        comm.ExecuteNonQuery();
                    }
                    else
                    {
                        com1.CommandText = "update t_userlink set ul_temp = \"p\" where ul_lock == " + lID +
                            " AND ul_user == " + UserID;
                        com1.ExecuteNonQuery();
                    }
                }
            }
            // This removes all rows still marked "d" with this ul_type, which completes the sweep
            // before the commit.
            com1.CommandText = "delete from t_userlink where ul_temp == \"d\" AND ul_type == \"" + type + "\""; 
            com1.ExecuteNonQuery();
            SQLiteCommand com2 = new SQLiteCommand("commit", tUL.Connection);
            com2.ExecuteNonQuery();
            // The connection is closed once the sweep has been committed.
            tUL.Connection.Close();
        }



    }



}
