/*
 * Handles selection and button events for three lock tabs on the main form: the dc/ml tab, the jr
 * tab and the IC lock tab. A building's item sends its name on to a lock-list method. A lock's
 * item puts its code into nowInfo and calls a SelectSN method, which redraws the counts and grids
 * and refills the storage (pad) list. A pad's item swaps the event grid to that pad's events.
 * Delete handlers clear child rows with raw SQL on an adapter's connection, each table in its own
 * begin/commit pair. They then delete the parent row through the typed adapter, zero the nowInfo
 * codes that pointed at removed rows, and rebuild the lists.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Security.Cryptography;
using System.Threading;
using System.Windows.Forms;


using UsbLibrary;

namespace IC_Manager_Ver_2
{
public partial class MainForm : Form 
{
    #region door concierge
    /// <summary>
    /// Deletes the selected door-concierge pad after confirmation. The pad's events are removed by
    /// SQL first, then the pad row through the adapter. The pad list and the lock's event grid are
    /// then rebuilt from the still-selected lock.
    /// </summary>
    private void dc_btn_padDelete_Click(object sender, EventArgs e)
    {
        // A zero pad code means no pad is selected, so msgAr[4] is shown and nothing is touched.
        if (nowInfo.dc_pad == 0)
        {
            MessageBox.Show(msgAr[4]);
            return;
        }

        // Only an explicit Yes continues; No or closing the box leaves the data as it is.
        if (DialogResult.Yes != MessageBox.Show(msgAr[6] + msgAr[7], msgAr[5], MessageBoxButtons.YesNo)) { return; };

        MGMV2DataSetTableAdapters.t_padTableAdapter PADA = new MGMV2DataSetTableAdapters.t_padTableAdapter();
        // The adapter's connection is opened by hand because the SQL runs outside the adapter. It
        // is closed again before PADA.Update, which works on the same adapter.
        PADA.Connection.Open();
        // SQLite's begin/commit wraps the single event delete in an explicit transaction.
        SQLiteCommand SQLCMD = new SQLiteCommand("begin", PADA.Connection);
        SQLCMD.ExecuteNonQuery();
        // Matching on event_pad removes only the events recorded against this pad, not the rest of
        // the lock's events.
        SQLCMD.CommandText = "delete from t_event where event_pad == " + nowInfo.dc_pad.ToString();
        SQLCMD.ExecuteNonQuery();
        SQLCMD.CommandText = "commit";
        SQLCMD.ExecuteNonQuery();
        PADA.Connection.Close();
        // The row comes from mDB's dataset; Delete only marks it, and Update sends the DELETE to
        // the database.
        MGMV2DataSet.t_padRow PADR = mDB.ml_getPadRow(nowInfo.dc_pad);
        PADR.Delete();
        PADA.Update(PADR);
        PADA.Dispose();

        // Both codes are zeroed before the refresh, since they would otherwise name a pad and an
        // event that no longer exist.
        nowInfo.dc_pad = 0;
        nowInfo.dc_event = 0;

        dc_padListShow(nowInfo.dc_code);

        // The grid is reloaded for the whole lock, so the deleted pad's events drop out of view.
        MGMV2DataSet.t_eventDataTable EDT = mDB.ml_GetEventTable_ML(nowInfo.dc_code);
        dc_GridEventView(EDT);
    }
    /// <summary>
    /// Removes the selected lock in three committed steps: its events, then its pads, then the lock
    /// row itself. The building's lock list and the lock display are refreshed afterwards.
    /// </summary>
    private void dc_btn_Delete_Click(object sender, EventArgs e)
    {
        if (nowInfo.dc_code == 0) { return; }

        if (DialogResult.Yes == MessageBox.Show(msgAr[8] + "\r\n" + msgAr[7], msgAr[9], MessageBoxButtons.YesNo))
        {
            // The code is copied so every step uses the same value, even though nowInfo.dc_code is
            // zeroed at the end.
            long mlCode = nowInfo.dc_code;
            MGMV2DataSetTableAdapters.t_eventTableAdapter EVTA = new MGMV2DataSetTableAdapters.t_eventTableAdapter();
            SQLiteCommand SQLCMD = new SQLiteCommand("begin", EVTA.Connection);
            EVTA.Connection.Open();
            SQLCMD.CommandText = "begin";
            SQLCMD.Connection = EVTA.Connection;
            SQLCMD.ExecuteNonQuery();
            // event_lock matches every event of the lock, across all of its pads, so no separate
            // per-pad event delete is needed here.
            SQLCMD.CommandText = "delete from t_event where event_lock == " + mlCode;
            SQLCMD.ExecuteNonQuery();
            SQLCMD.CommandText = "commit";
            SQLCMD.ExecuteNonQuery();
            EVTA.Connection.Close();
            EVTA.Dispose();

            // The pad table has its own adapter and connection, so the same command object is
            // re-pointed at it. The events are already committed before this step starts.
            MGMV2DataSetTableAdapters.t_padTableAdapter PADA = new MGMV2DataSetTableAdapters.t_padTableAdapter();
            PADA.Connection.Open();
            SQLCMD.Connection = PADA.Connection;
            SQLCMD.CommandText = "begin";
            SQLCMD.ExecuteNonQuery();
            SQLCMD.CommandText = "delete from t_pad where pad_lock == " + mlCode;
            SQLCMD.ExecuteNonQuery();
            SQLCMD.CommandText = "commit";
            SQLCMD.ExecuteNonQuery();
            PADA.Connection.Close();
            PADA.Dispose();

            // The lock row is read from mDB only after its children are gone, and its building is
            // kept before Delete marks the row.
            MGMV2DataSet.t_lockRow MLR = mDB.ml_getMLRow(mlCode);
            // The lock's building is kept so its lock list can be rebuilt, whether or not the
            // building is still selected.
            string aID = MLR.lock_apt.ToString();
            MLR.Delete();
            MGMV2DataSetTableAdapters.t_lockTableAdapter MLA = new MGMV2DataSetTableAdapters.t_lockTableAdapter();
            MLA.Update(MLR);
            MLA.Dispose();

            dc_lockListShow(aID);

            // All dc selections are zeroed before dc_lockDisplay, so the display works from no
            // selected lock.
            nowInfo.dc_code = 0;
            nowInfo.dc_event = 0;
            nowInfo.dc_pad = 0;
            
            dc_lockDisplay();
        }        
    }
    private void dc_btn_Save_Click(object sender, EventArgs e)
    {
    }
    #endregion
    #region management_lock
    #region top 
    /// <summary>
    /// The item's Name is passed through as text, the same form the delete handlers build from
    /// lock_apt.
    /// </summary>
    private void ml_list_apt_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
    {
        ml_lockListShow(e.Item.Name);
    }
    /// <summary>
    /// The item's Name carries the lock code as text. The handler runs on every selection change of
    /// an item because e.IsSelected is not checked.
    /// </summary>
    private void ml_list_room_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
    {
        nowInfo.ml_code = Convert.ToInt64(e.Item.Name);
        ml_SelectSN();
    }
    #endregion
    #region override

    /// <summary>
    /// ml_ul is zeroed first, so ml_UlView is called with no user link chosen. ml_padListShow also
    /// zeroes the pad and event codes before the view is drawn.
    /// </summary>
    private void ml_SelectSN()
    {
        nowInfo.ml_ul = 0;
        ml_lockDisplay();
        ml_padListShow(nowInfo.ml_code);
        ml_UlView((int)nowInfo.ml_ul);       
    }

    /// <summary>
    /// With lock code 0 the fields are blanked and the grids are rebound to what mDB returns for
    /// code 0. Otherwise user links are counted by ul_type, "0" into Mq and "1" into Cq, and other
    /// types are not counted. Events are counted into Eq, and the counts, serial number and grids
    /// are shown.
    /// </summary>
    private void ml_lockDisplay()
    {
        long lcode = nowInfo.ml_code;
        if (lcode == 0)
        {
            ml_text_sn.Text = "";
            ml_text_cq.Text = "";
            ml_text_eq.Text = "";
            ml_text_mq.Text = "";
            mlu_text_idm.Text = "";
            mlu_text_location.Text = "";
            mlu_text_name.Text = "";
            mlu_text_type.Text = "";
            // The grids are rebound even for code 0, so they stop showing the previously selected
            // lock's rows.
            MGMV2DataSet.t_userlinkDataTable ULDT2 = mDB.ml_getULTable_Ml(lcode);
            ml_GridUserView(ULDT2);
            ml_GridUserViewD(ULDT2);
            MGMV2DataSet.t_eventDataTable EVDT = mDB.ml_GetEventTable_ML(lcode);
            ml_GridEventView(EVDT);
            return;
        }

        MGMV2DataSet.t_userlinkDataTable ULDT = mDB.ml_getULTable_Ml(lcode);
        MGMV2DataSet.t_eventDataTable EVDT2 = mDB.ml_GetEventTable_ML(lcode);
        int Mq = 0, Cq = 0, Eq = 0;

        // Colours are reset before counting, so a lock with fewer links does not keep the red left
        // by the previous lock.
        ml_text_mq.ForeColor = Color.Black;
        ml_text_cq.ForeColor = Color.Black;
        foreach (MGMV2DataSet.t_userlinkRow ULR in ULDT)
        {
            switch (ULR.ul_type)
            {
                case "0":
                    Mq++;
                    // Red only at exactly 5. Each later increment takes the else branch, so 5
                    // type-"0" links show red, but a 6th turns the text black again.
                    if (Mq == 5) ml_text_mq.ForeColor = Color.Red;
                    else ml_text_mq.ForeColor = Color.Black;
                    break;
                case "1":
                    Cq++;
                    // Same exact-match rule at 300: 300 type-"1" links show red, and 301 show
                    // black.
                    if (Cq == 300) ml_text_cq.ForeColor = Color.Red;
                    else ml_text_cq.ForeColor = Color.Black;
                    break;
            }
        }
        // Eq is simply the number of event rows mDB returned for this lock.
        Eq = EVDT2.Count;
        {
            MGMV2DataSet.t_lockRow MLR = mDB.ml_getMLRow(lcode);
            // The stored code is replaced by the row's lock_code passed through an int cast.
            nowInfo.ml_code = (int)MLR.lock_code;
            ml_text_sn.Text = MLR.lock_SN;
            ml_text_mq.Text = Mq.ToString();
            ml_text_cq.Text = Cq.ToString();
            ml_text_eq.Text = Eq.ToString();

            ml_GridUserView(ULDT);
            ml_GridUserViewD(ULDT);
            ml_GridEventView(EVDT2);

        }
    }

    /// <summary>
    /// Rebuilds the storage list for a lock. Each item's key is the pad_code text and its label is
    /// pad_Name. The pad and event codes are zeroed because any earlier pad selection refers to the
    /// old list.
    /// </summary>
    private void ml_padListShow(long lcode)
    {
        MGMV2DataSet.t_padDataTable PDT = mDB.ml_getPadTable_ml(lcode);
        MGMV2DataSet.t_lockRow MLR = mDB.ml_getMLRow(lcode);
        nowInfo.ml_pad = 0;
        nowInfo.ml_event = 0;
        ml_list_storage.Items.Clear();
        string strItem;
        foreach (MGMV2DataSet.t_padRow PR in PDT)
        {
            strItem = PR.pad_Name;
            // The key is the pad code as text, so ml_list_storage_ItemSelectionChanged can turn it
            // back into a number with Convert.ToInt64; image index 0 is used for every item.
            ml_list_storage.Items.Add(PR.pad_code.ToString(), strItem, 0);
        }
        PDT.Dispose();
    }
    #endregion
    #region 保管方法
    /// <summary>
    /// Choosing a pad narrows the event grid from the whole lock to that pad. The event selection
    /// is reset because the grid's rows change.
    /// </summary>
    private void ml_list_storage_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
    {
        nowInfo.ml_pad = Convert.ToInt64(e.Item.Name);
        nowInfo.ml_event = 0;
        DataTable EDT = mDB.ml_GetEventTable_ST(nowInfo.ml_pad);
        ml_GridEventView(EDT);
    }

    /// <summary>
    /// Deletes the selected ML pad after confirmation. It uses the same guard, confirmation and
    /// messages as the door-concierge pad delete, but works on the ml selection fields.
    /// </summary>
    private void ml_btn_delstorage_Click(object sender, EventArgs e)
    {
        if (nowInfo.ml_pad == 0)
        {
            MessageBox.Show(msgAr[4]);
            return;
        }

        if (DialogResult.Yes != MessageBox.Show(msgAr[6] + msgAr[7], msgAr[5], MessageBoxButtons.YesNo)) { return; };

        MGMV2DataSetTableAdapters.t_padTableAdapter PADA = new MGMV2DataSetTableAdapters.t_padTableAdapter();
        PADA.Connection.Open();
        SQLiteCommand SQLCMD = new SQLiteCommand("begin", PADA.Connection);
        SQLCMD.ExecuteNonQuery();
        // Same order as the DC pad delete: events first in their own transaction, then
        // the pad row through the adapter.
        SQLCMD.CommandText = "delete from t_event where event_pad == " + nowInfo.ml_pad.ToString();
        SQLCMD.ExecuteNonQuery();
        SQLCMD.CommandText = "commit";
        SQLCMD.ExecuteNonQuery();
        PADA.Connection.Close();
        MGMV2DataSet.t_padRow PADR = mDB.ml_getPadRow(nowInfo.ml_pad);
        PADR.Delete();
        PADA.Update(PADR);
        PADA.Dispose();

        // Zeroed so the rebuilt list and grid start with no pad or event selected.
        nowInfo.ml_pad = 0;
        nowInfo.ml_event = 0;

        ml_padListShow(nowInfo.ml_code);
        
        // The lock-wide event grid replaces the deleted pad's view, so the grid is not left on a
        // pad that is gone.
        MGMV2DataSet.t_eventDataTable EDT = mDB.ml_GetEventTable_ML(nowInfo.ml_code) ;   
        ml_GridEventView(EDT);
    }
    #endregion
    #region 引导部
    /// <summary>
    /// Writes any pending changes of the selected lock row in mDB's dataset back to the database
    /// through a fresh adapter. The handler returns early when no lock is selected.
    /// </summary>
    private void ml_btn_save_Click(object sender, EventArgs e)
    {
        if (nowInfo.ml_code == 0) { return; }
        MGMV2DataSet.t_lockRow MLR = mDB.ml_getMLRow(nowInfo.ml_code);
        MGMV2DataSetTableAdapters.t_lockTableAdapter MLTA = new MGMV2DataSetTableAdapters.t_lockTableAdapter();
        MLTA.Update(MLR);
        MLTA.Dispose();
    }

    private void ml_btn_delml_Click(object sender, EventArgs e)
    {
        // Unlike the DC delete, this one also removes the lock's t_userlink rows,
        // before the events.
        if (nowInfo.ml_code == 0) { return; }

        if (DialogResult.Yes == MessageBox.Show(msgAr[8] +"\r\n"+ msgAr[7], msgAr[9], MessageBoxButtons.YesNo))
        {
            // The code is held locally because nowInfo.ml_code is zeroed only after every delete
            // step has run.
            long mlCode = nowInfo.ml_code;
            MGMV2DataSetTableAdapters.t_userlinkTableAdapter ULA = new MGMV2DataSetTableAdapters.t_userlinkTableAdapter();
            MGMV2DataSetTableAdapters.t_eventTableAdapter EVTA = new MGMV2DataSetTableAdapters.t_eventTableAdapter();

            // One SQLiteCommand is created on the user-link connection and is later moved to the
            // event and pad connections in turn. Each table's delete commits before the next
            // begins.
            ULA.Connection.Open();
            SQLiteCommand SQLCMD = new SQLiteCommand("begin", ULA.Connection);
            SQLCMD.ExecuteNonQuery();
            SQLCMD.CommandText = "delete from t_userlink where ul_lock == " + mlCode;
            SQLCMD.ExecuteNonQuery();
            SQLCMD.CommandText = "commit";
            SQLCMD.ExecuteNonQuery();
            ULA.Connection.Close();

            EVTA.Connection.Open();
            SQLCMD.CommandText = "begin";
            // CommandText and Connection are both set before ExecuteNonQuery, so their order
            // between them does not matter.
            SQLCMD.Connection = EVTA.Connection;
            SQLCMD.ExecuteNonQuery();
            SQLCMD.CommandText = "delete from t_event where event_lock == " + mlCode;
            SQLCMD.ExecuteNonQuery();
            SQLCMD.CommandText = "commit";
            SQLCMD.ExecuteNonQuery();
            EVTA.Connection.Close();

            ULA.Dispose();
            EVTA.Dispose();
            
            MGMV2DataSetTableAdapters.t_padTableAdapter PADA = new MGMV2DataSetTableAdapters.t_padTableAdapter();
            PADA.Connection.Open();
            SQLCMD.Connection = PADA.Connection;
            SQLCMD.CommandText = "begin";
            SQLCMD.ExecuteNonQuery();
            SQLCMD.CommandText = "delete from t_pad where pad_lock == " + mlCode;
            SQLCMD.ExecuteNonQuery();
            SQLCMD.CommandText = "commit";
            SQLCMD.ExecuteNonQuery();
            PADA.Connection.Close();
            PADA.Dispose();

            // The building id is read before Delete marks the row, and ml_lockListShow then
            // rebuilds that building's lock list.
            MGMV2DataSet.t_lockRow MLR = mDB.ml_getMLRow(mlCode);
            string aID = MLR.lock_apt.ToString();
            MLR.Delete();
            MGMV2DataSetTableAdapters.t_lockTableAdapter MLA = new MGMV2DataSetTableAdapters.t_lockTableAdapter();
            MLA.Update(MLR);
            MLA.Dispose();

            ml_lockListShow(aID);

            // All four ml codes are cleared, including ml_ul, before ml_lockDisplay redraws with
            // lock code 0.
            nowInfo.ml_code = 0;
            nowInfo.ml_event = 0;
            nowInfo.ml_pad = 0;
            nowInfo.ml_ul = 0;
            ml_lockDisplay();
        }        
    }
    #endregion
    #region 使用者管理
    /// <summary>
    /// Asks mDB for the users that can be added to the selected lock and shows them in a modal
    /// AddUserList. On Yes, the chosen user's card id and name fill the edit fields, and location
    /// and type are cleared for a new entry.
    /// </summary>
    private void ml_btn_newUser_Click(object sender, EventArgs e)
    {
        if (nowInfo.ml_code == 0) { return; }
        DataTable DT = mDB.user_GetAddUser(nowInfo.ml_code);
        AddUserList AUL = new AddUserList(this, DT);
        // The dialog must return DialogResult.Yes, not OK, for the chosen user to be applied.
        if (DialogResult.Yes == AUL.ShowDialog())
        {
            ICMV2DataSet.userRow UR = mDB.user_GetUser(AUL.uid);
            mlu_text_idm.Text = UR.uIDM;
            mlu_text_location.Text = "";
            mlu_text_type.Text = "";
            mlu_text_name.Text = userNamePack(UR.uName, UR.uNameChn);
            // -1 differs from the 0 that ml_SelectSN and the delete handler use for no selection.
            nowInfo.ml_ul = -1;
        }
    }
    #endregion

    #endregion
    #region JR Lock
    #region 使用者管理
    /// <summary>
    /// JR counterpart of the ML new-user handler. jr_ul becomes -1 when a user is taken from the
    /// dialog.
    /// </summary>
    private void jr_btn_newUser_Click(object sender, EventArgs e)
    {
        if (nowInfo.jr_code == 0) { return; }
        DataTable DT = mDB.user_GetAddUser(nowInfo.jr_code);
        AddUserList AUL = new AddUserList(this, DT);
        if (DialogResult.Yes == AUL.ShowDialog())
        {
            ICMV2DataSet.userRow UR = mDB.user_GetUser(AUL.uid);
            jru_text_idm.Text = UR.uIDM;
            jru_text_location.Text = "";
            jru_text_type.Text = "";
            jru_text_name.Text = userNamePack(UR.uName, UR.uNameChn);
            nowInfo.jr_ul = -1;
        }
    }


    /// <summary>
    /// Same order as ml_SelectSN: clear the user-link code, redraw the lock, refill pads, then draw
    /// the user-link view.
    /// </summary>
    private void jr_SelectSN()
    {
        nowInfo.jr_ul = 0;
        jr_lockDisplay();
        jr_padListShow(nowInfo.jr_code);
        jr_UlView((int)nowInfo.jr_ul);    
    }

    /// <summary>
    /// Reads the lock through the same ml_ methods of mDB as the ML tab, so both tabs work on the
    /// same t_lock, t_userlink and t_event tables. Only the target controls and the type-"1"
    /// threshold differ.
    /// </summary>
    private void jr_lockDisplay()
    {
        long lcode = nowInfo.jr_code;
        if (lcode == 0)
        {
            jr_text_sn.Text = "";
            jr_text_cq.Text = "";
            jr_text_eq.Text = "";
            jr_text_mq.Text = "";
            jru_text_idm.Text = "";
            jru_text_location.Text = "";
            jru_text_name.Text = "";
            jru_text_type.Text = "";
            MGMV2DataSet.t_userlinkDataTable ULDT2 = mDB.ml_getULTable_Ml(lcode);
            jr_GridUserView(ULDT2);
            jr_GridUserViewD(ULDT2);
            MGMV2DataSet.t_eventDataTable EVDT = mDB.ml_GetEventTable_ML(lcode);
            jr_GridEventView(EVDT);
            return;
        }

        MGMV2DataSet.t_userlinkDataTable ULDT = mDB.ml_getULTable_Ml(lcode);
        MGMV2DataSet.t_eventDataTable EVDT2 = mDB.ml_GetEventTable_ML(lcode);
        int Mq = 0, Cq = 0, Eq = 0;

        jr_text_mq.ForeColor = Color.Black;
        jr_text_cq.ForeColor = Color.Black;
        foreach (MGMV2DataSet.t_userlinkRow ULR in ULDT)
        {
            switch (ULR.ul_type)
            {
                case "0":
                    Mq++;
                    // Exact-match rule as on the ML tab: red at the 5th type-"0" link, black again
                    // from the 6th.
                    if (Mq == 5) jr_text_mq.ForeColor = Color.Red;
                    else jr_text_mq.ForeColor = Color.Black;
                    break;
                case "1":
                    Cq++;
                    // This tab turns the type "1" count red at exactly 3000, not 300 as on the
                    // ML tab.
                    if (Cq == 3000) jr_text_cq.ForeColor = Color.Red;
                    else jr_text_cq.ForeColor = Color.Black;
                    break;
            }
        }
        Eq = EVDT2.Count;
        {
            MGMV2DataSet.t_lockRow MLR = mDB.ml_getMLRow(lcode);
            // jr_code is refreshed from the row's lock_code through an int cast, just as on the ML
            // tab.
            nowInfo.jr_code = (int)MLR.lock_code;
            jr_text_sn.Text = MLR.lock_SN;
            jr_text_mq.Text = Mq.ToString();
            jr_text_cq.Text = Cq.ToString();
            jr_text_eq.Text = Eq.ToString();

            jr_GridUserView(ULDT);
            jr_GridUserViewD(ULDT);
            jr_GridEventView(EVDT2);
        }
    }

    /// <summary>
    /// Fills jr_list_storage with pad names keyed by pad_code text and zeroes the JR pad and event
    /// codes.
    /// </summary>
    private void jr_padListShow(long lcode)
    {
        MGMV2DataSet.t_padDataTable PDT = mDB.ml_getPadTable_ml(lcode);
        MGMV2DataSet.t_lockRow MLR = mDB.ml_getMLRow(lcode);
        nowInfo.jr_pad = 0;
        nowInfo.jr_event = 0;
        jr_list_storage.Items.Clear();
        string strItem;
        foreach (MGMV2DataSet.t_padRow PR in PDT)
        {
            strItem = PR.pad_Name;
            jr_list_storage.Items.Add(PR.pad_code.ToString(), strItem, 0);
        }
        PDT.Dispose();
    }
    #endregion
    #region 引导部
    /// <summary>
    /// Saves pending changes of the selected JR lock row; it uses the same t_lock adapter as the ML
    /// save.
    /// </summary>
    private void jr_btn_save_Click(object sender, EventArgs e)
    {
        if (nowInfo.jr_code == 0) { return; }
        MGMV2DataSet.t_lockRow MLR = mDB.ml_getMLRow(nowInfo.jr_code);
        MGMV2DataSetTableAdapters.t_lockTableAdapter MLTA = new MGMV2DataSetTableAdapters.t_lockTableAdapter();
        MLTA.Update(MLR);
        MLTA.Dispose();
    }

    private void jr_btn_delml_Click(object sender, EventArgs e)
    {
        // The same four-step delete as the ML tab: user links, events, pads, then the lock
        // row.
        if (nowInfo.jr_code == 0) { return; }

        if (DialogResult.Yes == MessageBox.Show(msgAr[8] + "\r\n" + msgAr[7], msgAr[9], MessageBoxButtons.YesNo))
        {
            // Kept locally so every delete step uses the code that was selected when Yes was
            // pressed.
            long mlCode = nowInfo.jr_code;
            MGMV2DataSetTableAdapters.t_userlinkTableAdapter ULA = new MGMV2DataSetTableAdapters.t_userlinkTableAdapter();
            MGMV2DataSetTableAdapters.t_eventTableAdapter EVTA = new MGMV2DataSetTableAdapters.t_eventTableAdapter();

            ULA.Connection.Open();
            SQLiteCommand SQLCMD = new SQLiteCommand("begin", ULA.Connection);
            SQLCMD.ExecuteNonQuery();
            SQLCMD.CommandText = "delete from t_userlink where ul_lock == " + mlCode;
            SQLCMD.ExecuteNonQuery();
            SQLCMD.CommandText = "commit";
            SQLCMD.ExecuteNonQuery();
            ULA.Connection.Close();

            EVTA.Connection.Open();
            SQLCMD.CommandText = "begin";
            SQLCMD.Connection = EVTA.Connection;
            SQLCMD.ExecuteNonQuery();
            SQLCMD.CommandText = "delete from t_event where event_lock == " + mlCode;
            SQLCMD.ExecuteNonQuery();
            SQLCMD.CommandText = "commit";
            SQLCMD.ExecuteNonQuery();
            EVTA.Connection.Close();

            ULA.Dispose();
            EVTA.Dispose();

            MGMV2DataSetTableAdapters.t_padTableAdapter PADA = new MGMV2DataSetTableAdapters.t_padTableAdapter();
            PADA.Connection.Open();
            SQLCMD.Connection = PADA.Connection;
            SQLCMD.CommandText = "begin";
            SQLCMD.ExecuteNonQuery();
            SQLCMD.CommandText = "delete from t_pad where pad_lock == " + mlCode;
            SQLCMD.ExecuteNonQuery();
            SQLCMD.CommandText = "commit";
            SQLCMD.ExecuteNonQuery();
            PADA.Connection.Close();
            PADA.Dispose();

            MGMV2DataSet.t_lockRow MLR = mDB.ml_getMLRow(mlCode);
            string aID = MLR.lock_apt.ToString();
            MLR.Delete();
            MGMV2DataSetTableAdapters.t_lockTableAdapter MLA = new MGMV2DataSetTableAdapters.t_lockTableAdapter();
            MLA.Update(MLR);
            MLA.Dispose();

            // The building's list is rebuilt from the lock_apt value captured before the row was
            // deleted.
            jr_lockListShow(aID);

            // Every JR code is zeroed before jr_lockDisplay, which then takes its blank, code-0
            // path.
            nowInfo.jr_code = 0;
            nowInfo.jr_event = 0;
            nowInfo.jr_pad = 0;
            nowInfo.jr_ul = 0;
            jr_lockDisplay();
        }        
    }
    #endregion
    #region 保管方法
    /// <summary>
    /// Deletes the selected JR pad and its events, using the same steps as the ML storage delete
    /// but on the jr fields and grid.
    /// </summary>
    private void jr_btn_delstorage_Click(object sender, EventArgs e)
    {
        if (nowInfo.jr_pad == 0)
        {
            MessageBox.Show(msgAr[4]);
            return;
        }

        if (DialogResult.Yes != MessageBox.Show(msgAr[6] + msgAr[7], msgAr[5], MessageBoxButtons.YesNo)) { return; };

        MGMV2DataSetTableAdapters.t_padTableAdapter PADA = new MGMV2DataSetTableAdapters.t_padTableAdapter();
        PADA.Connection.Open();
        SQLiteCommand SQLCMD = new SQLiteCommand("begin", PADA.Connection);
        SQLCMD.ExecuteNonQuery();
        SQLCMD.CommandText = "delete from t_event where event_pad == " + nowInfo.jr_pad.ToString();
        SQLCMD.ExecuteNonQuery();
        SQLCMD.CommandText = "commit";
        SQLCMD.ExecuteNonQuery();
        PADA.Connection.Close();
        MGMV2DataSet.t_padRow PADR = mDB.ml_getPadRow(nowInfo.jr_pad);
        PADR.Delete();
        PADA.Update(PADR);
        PADA.Dispose();

        nowInfo.jr_pad = 0;
        nowInfo.jr_event = 0;

        // The pad list is rebuilt for the current JR lock, and then the grid is reloaded with all
        // of that lock's events.
        jr_padListShow(nowInfo.jr_code);

        MGMV2DataSet.t_eventDataTable EDT = mDB.ml_GetEventTable_ML(nowInfo.jr_code);
        jr_GridEventView(EDT);
    }
    private void jr_list_room_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
    {
        // The item's Name holds the lock code as text and is parsed as a 64-bit integer.
        nowInfo.jr_code = Convert.ToInt64(e.Item.Name);
        jr_SelectSN();
    }

    private void jr_list_apt_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
    {
        jr_lockListShow(e.Item.Name);
    }
    private void jr_list_storage_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
    {
        // The key set by jr_padListShow is parsed back into the pad code, and the grid then shows
        // only that pad's events.
        nowInfo.jr_pad = Convert.ToInt64(e.Item.Name);
        nowInfo.jr_event = 0;
        DataTable EDT = mDB.ml_GetEventTable_ST(nowInfo.jr_pad);
        jr_GridEventView(EDT);
    }
    #endregion
    #endregion
    #region IC_Lock
    #region ICLock top
    /// <summary>
    /// The selected building item's Name is passed to icl_lockListShow.
    /// </summary>
    private void icl_list_Apt_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
    {
        icl_lockListShow(e.Item.Name);
    }
    private void icl_list_icLock_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
    {
        // Unlike the other tabs, the IC lock code is parsed as a 32-bit integer, to match the int
        // field nowInfo.iclock.
        nowInfo.iclock = Convert.ToInt32(e.Item.Name);
        icl_SelectSN();
    }

    /// <summary>
    /// uul is zeroed before icl_UllView, and icl_PadListShow zeroes padi and eventIC, so the user
    /// and pad selections start empty.
    /// </summary>
    private void icl_SelectSN()
    {
        nowInfo.uul = 0;
        icl_lockDisplay();
        icl_PadListShow(nowInfo.iclock);
        icl_UllView(nowInfo.uul);
    }

    /// <summary>
    /// Works on the ICMV2DataSet tables through the ull_, eic_ and lock_ methods instead of the ml_
    /// ones. A third type "2" is counted into Rq, and the same exact-match colouring is kept per
    /// type.
    /// </summary>
    private void icl_lockDisplay()
    {
        int lcode = nowInfo.iclock;
        if (lcode == 0)
        {
            icl_text_sn.Text = "";
            icl_text_mq.Text = "";
            icl_text_cq.Text = "";
            icl_text_rq.Text = "";
            icl_text_eq.Text = "";
            iclu_text_idm.Text = "";
            iclu_text_location.Text = "";
            iclu_text_name.Text = "";
            iclu_text_cname.Text = "";
            // The species combo is cleared through its Text only; its item list is left as it is.
            iclu_combo_species.Text = "";
            ICMV2DataSet.UserLinkLockDataTable ULDT2 = mDB.ull_GetUll(lcode);
            icl_GridUserView(ULDT2);
            icl_GridUserViewD(ULDT2);
            ICMV2DataSet.eventICDataTable EVDT = mDB.eic_GetEvent(lcode);
            icl_GridEventView(EVDT);
            return;
        }

        ICMV2DataSet.UserLinkLockDataTable ULDT = mDB.ull_GetUll(lcode);
        ICMV2DataSet.eventICDataTable EVDT2 = mDB.eic_GetEvent(lcode);
        int Mq = 0, Cq = 0, Eq = 0, Rq = 0;

        icl_text_mq.ForeColor = Color.Black;
        icl_text_cq.ForeColor = Color.Black;
        icl_text_rq.ForeColor = Color.Black;
        foreach (ICMV2DataSet.UserLinkLockRow ULR in ULDT)
        {
            switch (ULR.ull_Type)
            {
                case "0":
                    Mq++;
                    if (Mq == 5) icl_text_mq.ForeColor = Color.Red;
                    else icl_text_mq.ForeColor = Color.Black;
                    break;
                case "1":
                    Cq++;
                    if (Cq == 300) icl_text_cq.ForeColor = Color.Red;
                    else icl_text_cq.ForeColor = Color.Black;
                    break;
                case "2":
                    Rq++;
                    // Red only when the type-"2" count is exactly 20; a 21st such link turns it
                    // black again.
                    if (Rq == 20) icl_text_rq.ForeColor = Color.Red;
                    else icl_text_rq.ForeColor = Color.Black;
                    break;  
            }
        }
        Eq = EVDT2.Count;
        {
            ICMV2DataSet.lockRow LR = mDB.lock_GetLockOne(lcode);
            // iclock is refreshed from the lock row's lID through an int cast.
            nowInfo.iclock = (int)LR.lID;
            icl_text_sn.Text = LR.lSn;
            icl_text_mq.Text = Mq.ToString();
            icl_text_cq.Text = Cq.ToString();
            icl_text_rq.Text = Rq.ToString();
            icl_text_eq.Text = Eq.ToString();
            
            icl_GridUserView(ULDT);
            icl_GridUserViewD(ULDT);
            icl_GridEventView(EVDT2);

        }
    }

    /// <summary>
    /// Lists the IC lock's pads keyed by piID text. Each label is the pad name followed by the
    /// lock's serial in brackets, so pad "Box" on serial "X1" shows as "Box  [ X1 ]".
    /// </summary>
    private void icl_PadListShow(int lid)
    {
        ICMV2DataSet.padIDataTable PDT = mDB.pi_GetPad(lid);
        // The lock row is fetched once and its serial is reused in every item label.
        ICMV2DataSet.lockRow MLR = mDB.lock_GetLockOne(lid);
        nowInfo.padi = 0;
        nowInfo.eventIC = 0;
        icl_list_padi.Items.Clear();
        string strItem;
        foreach (ICMV2DataSet.padIRow PR in PDT)
        {
            strItem = PR.piName + "  [ ";
            strItem = strItem + MLR.lSn + " ]";
            icl_list_padi.Items.Add(PR.piID.ToString(), strItem, 0);
        }

        PDT.Dispose();
    }
    #endregion
    #region 保管方法
    private void icl_list_padi_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
    {
        // The key set by icl_PadListShow is parsed back to an int pad id, and the grid is switched
        // to events stored against that pad.
        nowInfo.padi = Convert.ToInt32(e.Item.Name);
        nowInfo.eventIC = 0;
        DataTable EDT = mDB.eic_GetEventSto(nowInfo.padi);
        icl_GridEventView(EDT);
    }

    #endregion

    #endregion

}
}
