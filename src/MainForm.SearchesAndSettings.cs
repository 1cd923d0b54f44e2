/*
 * Event handlers and helpers for the main form's search tabs, the admin password change, database
 * backup and restore, the help page, and closing the form. Each search tab's search box sets
 * usbStatus when it gets focus, and DT_Funtion reads that value to decide what a card ID read over
 * USB does. Most searches narrow a bound grid in place: they delete the DataRowView of every row
 * whose chosen column lacks the search text, then some pass the DataTable to a GridEventView
 * method. The other searches select matching rows in a grid and delete nothing. Closing the form
 * either keeps or removes the temporary loan rows returned by mDB's Temp queries.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using System.IO;


namespace IC_Manager_Ver_2
{
    /// <summary>
    /// MainForm の概要の説明です。
    /// </summary>
    
    public partial class MainForm : Form
    {
        /*================================================================================*/
        // 入館者情報検索

        private void ente_btn_serch_Click(object sender, EventArgs e)
        {
            // The combo's SelectedIndex picks the column: 0 is the name search, 1 the ID search, 2
            // the third kind. With no selection the index is -1 and ente_Serch matches no case.
            ente_Serch(ente_combo.SelectedIndex);
        }

        private void ente_text_serch_Enter(object sender, EventArgs e)
        {
            // Giving this box focus points DT_Funtion at the visitor tab, so a card read while the
            // box is active fills it and runs the ID search.
            usbStatus = Data.USB_READY;
        }

        /*================================================================================*/
        /*================================================================================*/
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Adds the rows counted by the padE and padI temp counts to the rows of the t_pad temp
            // table. If the total is zero, no prompt appears and the form closes without touching
            // the database.
            int count = mDB.pe_TempCount() + mDB.pi_TempCount() + mDB.ml_getPadTemp().Rows.Count;

            // FormClosing never sets e.Cancel, so the form closes after either branch finishes.
            if (count > 0)
            {
                // Yes keeps the temporary rows and only clears their obj marks. Any other answer
                // deletes them and the events linked to them.
                if (DialogResult.Yes.Equals(MessageBox.Show(msgAr[23] + "\r\n" + msgAr[24], msgAr[25], MessageBoxButtons.YesNo)))
                {
                    // 一時貸出物が存在する
                    MGMV2DataSet.t_padDataTable tempPadTable = mDB.ml_getPadTemp();
                    ICMV2DataSet.padEDataTable tempPadETable = mDB.pe_Temp();
                    ICMV2DataSet.padIDataTable tempPadITable = mDB.pi_Temp();

                    MGMV2DataSetTableAdapters.t_padTableAdapter padMLTA = new MGMV2DataSetTableAdapters.t_padTableAdapter();
                    ICMV2DataSetTableAdapters.padETableAdapter padETA = new ICMV2DataSetTableAdapters.padETableAdapter();
                    ICMV2DataSetTableAdapters.padITableAdapter padITA = new ICMV2DataSetTableAdapters.padITableAdapter();

                    // Setting the obj field to an empty string on every temporary row turns it
                    // into a normal row. The three Update calls below write those changes back
                    // through each table's own adapter.
                    foreach (MGMV2DataSet.t_padRow row in tempPadTable)
                    {
                        row.pad_obj = "";
                    }
                    foreach (ICMV2DataSet.padERow row1 in tempPadETable)
                    {
                        row1.peObj = "";
                    }
                    foreach (ICMV2DataSet.padIRow row2 in tempPadITable)
                    {
                        row2.piObj = "";
                    }

                    // DBに保存
                    padMLTA.Update(tempPadTable);
                    padETA.Update(tempPadETable);
                    padITA.Update(tempPadITable);
                }
                else
                {
                    // その場で消す
                    MGMV2DataSet.t_padDataTable tempPadTable = mDB.ml_getPadTemp();
                    // The temp tables are loaded before anything is deleted. Their pad_code, peID
                    // and piID values are the keys for the event deletes that follow.
                    ICMV2DataSet.padEDataTable tempPadETable = mDB.pe_Temp();
                    ICMV2DataSet.padIDataTable tempPadITable = mDB.pi_Temp();

                    MGMV2DataSetTableAdapters.t_padTableAdapter padMLTA = new MGMV2DataSetTableAdapters.t_padTableAdapter();
                    ICMV2DataSetTableAdapters.eventEntTableAdapter entev = new ICMV2DataSetTableAdapters.eventEntTableAdapter();
                    ICMV2DataSetTableAdapters.eventICTableAdapter eventICTableAdapter = new ICMV2DataSetTableAdapters.eventICTableAdapter();


                    // 先に持出したイベントを削除
                    padMLTA.Connection.Open();
                    // Each t_pad row gets its own begin/delete/commit on a connection that is
                    // opened once, so the t_event rows for one pad are committed before the next
                    // pad is handled.
                    foreach (MGMV2DataSet.t_padRow row in tempPadTable)
                    {
                        // A new SQLiteCommand is made for each row, so Parameters holds only this
                        // row's @pad. Reusing one command across iterations would call
                        // AddWithValue on the same name again.
                        SQLiteCommand SQLCommand = new SQLiteCommand("begin", padMLTA.Connection);
                        SQLCommand.ExecuteNonQuery();
                        SQLCommand.CommandText = "delete from t_event where event_pad == @pad";
                        SQLCommand.Parameters.AddWithValue("@pad", row.pad_code);
                        SQLCommand.ExecuteNonQuery();
                        SQLCommand.CommandText = "commit";
                        SQLCommand.ExecuteNonQuery();
                    }
                    padMLTA.Connection.Close();

                    entev.Connection.Open();
                    // The same per-row transaction pattern removes the eventEnt rows tied to each
                    // temporary padE row, matched by peID.
                    foreach (ICMV2DataSet.padERow row1 in tempPadETable)
                    {
                        SQLiteCommand SQLCommand = new SQLiteCommand("begin", entev.Connection);
                        SQLCommand.ExecuteNonQuery();
                        SQLCommand.CommandText = "delete from eventEnt where peID == @peID";
                        SQLCommand.Parameters.AddWithValue("@peID", row1.peID);
                        SQLCommand.ExecuteNonQuery();
                        SQLCommand.CommandText = "commit";
                        SQLCommand.ExecuteNonQuery();
                    }
                    entev.Connection.Close();

                    eventICTableAdapter.Connection.Open();
                    // The eventIC rows tied to each temporary padI row are removed the same way,
                    // matched by piID.
                    foreach (ICMV2DataSet.padIRow row2 in tempPadITable)
                    {
                        SQLiteCommand SQLCommand = new SQLiteCommand("begin", eventICTableAdapter.Connection);
                        SQLCommand.ExecuteNonQuery();
                        SQLCommand.CommandText = "delete from eventIC where piID == @piID";
                        SQLCommand.Parameters.AddWithValue("@piID", row2.piID);
                        SQLCommand.ExecuteNonQuery();
                        SQLCommand.CommandText = "commit";
                        SQLCommand.ExecuteNonQuery();
                    }
                    eventICTableAdapter.Connection.Close();

                    // 持出し情報削除
                    MGMV2DataSetTableAdapters.t_padTableAdapter padMLTA1 = new MGMV2DataSetTableAdapters.t_padTableAdapter();
                    // The event rows are already gone at this point. Three bulk deletes then
                    // remove every padE, padI and t_pad row whose obj column equals the literal
                    // "T", each inside its own begin/commit.
                    ICMV2DataSetTableAdapters.padETableAdapter padETA = new ICMV2DataSetTableAdapters.padETableAdapter();
                    ICMV2DataSetTableAdapters.padITableAdapter padITA = new ICMV2DataSetTableAdapters.padITableAdapter();
                    padETA.Connection.Open();
                    // One command object is reused for all three bulk deletes. Only its Connection
                    // and CommandText change, which works because none of these statements take
                    // parameters.
                    SQLiteCommand deleteCommand = new SQLiteCommand("begin", padETA.Connection);
                    deleteCommand.ExecuteNonQuery();
                    deleteCommand.CommandText = "delete from padE where peObj == \"T\"";
                    deleteCommand.ExecuteNonQuery();
                    deleteCommand.CommandText = "commit";
                    deleteCommand.ExecuteNonQuery();
                    padETA.Connection.Close();

                    padITA.Connection.Open();
                    // The command must be moved to the newly opened connection before "begin"
                    // runs. Otherwise the statements would run on the padE adapter's connection,
                    // which was just closed.
                    deleteCommand.Connection = padITA.Connection;
                    deleteCommand.CommandText = "begin";
                    deleteCommand.ExecuteNonQuery();
                    deleteCommand.CommandText = "delete from padI where piObj == \"T\"";
                    deleteCommand.ExecuteNonQuery();
                    deleteCommand.CommandText = "commit";
                    deleteCommand.ExecuteNonQuery();
                    padITA.Connection.Close();

                    padMLTA1.Connection.Open();
                    deleteCommand.Connection = padMLTA1.Connection;
                    deleteCommand.CommandText = "begin";
                    deleteCommand.ExecuteNonQuery();
                    deleteCommand.CommandText = "delete from t_pad where pad_obj == \"T\"";
                    deleteCommand.ExecuteNonQuery();
                    deleteCommand.CommandText = "commit";
                    deleteCommand.ExecuteNonQuery();
                    padMLTA1.Connection.Close();

                    // All data tables and adapters made in this branch are released here. The Yes
                    // branch does not release its own objects.
                    tempPadTable.Dispose();
                    padMLTA.Dispose();
                    padMLTA1.Dispose();
                    tempPadETable.Dispose();
                    entev.Dispose();
                    padETA.Dispose();
                    tempPadITable.Dispose();
                    eventICTableAdapter.Dispose();
                    padITA.Dispose();

                  }
            }
        }
        /// <summary>
        /// Deletes the padE loan that nowInfo.pade points at, after a confirmation. Its eventEnt
        /// rows are deleted first, then the padE row itself, then the loan list and event grid for
        /// nowInfo.entrance are refreshed.
        /// </summary>
        private void ent_btn_padDelete_Click(object sender, EventArgs e)
        {
            // A pade of 0 means no loan is selected, so the else branch shows msgAr[28] and
            // nothing is deleted.
            if (nowInfo.pade != 0)
            {
                // Any answer other than Yes leaves the tables unchanged.
                if (DialogResult.Yes != MessageBox.Show(msgAr[26] + msgAr[7],msgAr[27],MessageBoxButtons.YesNo))
                {
                    return;
                }

                //持ち出しイベントテーブルを削除
                ICMV2DataSetTableAdapters.eventEntTableAdapter entev = new ICMV2DataSetTableAdapters.eventEntTableAdapter();
                // The eventEnt rows for this peID are deleted in one begin/commit on the adapter's
                // connection, before the padE row goes.
                entev.Connection.Open();
                SQLiteCommand SQLCommand = new SQLiteCommand("begin", entev.Connection);
                SQLCommand.ExecuteNonQuery();
                SQLCommand.CommandText = "delete from eventEnt where peID == @peID";
                SQLCommand.Parameters.AddWithValue("@peID", nowInfo.pade);
                SQLCommand.ExecuteNonQuery();
                SQLCommand.CommandText = "commit";
                SQLCommand.ExecuteNonQuery();
                entev.Connection.Close();
                entev.Dispose();

                //持ち出しIDを削除
                ICMV2DataSet.padERow row = mDB.pe_GetPadOne(nowInfo.pade);
                // pe_GetPadOne returns the row to remove. Calling Delete only marks it as Deleted
                // in memory, and the adapter's Update is what issues the SQL DELETE.
                ICMV2DataSetTableAdapters.padETableAdapter padETA = new ICMV2DataSetTableAdapters.padETableAdapter();

                row.Delete();

                padETA.Update(row);
                padETA.Dispose();

                // nowInfo.pade is reset before the refresh, so the delete button reports no
                // selection until another loan is chosen.
                nowInfo.pade = 0;
                ent_PadListShow(nowInfo.entrance);

                // The "AA" argument is passed to eent_GetEvent as it stands. The returned table
                // replaces what the event grid shows.
                DataTable data = mDB.eent_GetEvent("AA",nowInfo.entrance);
                ent_GridEventView(data);
            }
            else
            {
                MessageBox.Show(msgAr[28]);
                return;
            }
        }

        /*==========================================================================*/
        //入館者グリッド表示処理

        private void ente_grid_SelectionChanged(object sender, EventArgs e)
        {
            // Walks every row rather than using SelectedRows. If more than one row is selected,
            // the detail boxes end up showing the last selected row, and nowInfo.eventEnt holds
            // its index.
            int rowCounts = this.ente_grid.Rows.Count;
            if (rowCounts > 0)
            {
                for (int i = 0; i < rowCounts; i++)
                {
                    if (this.ente_grid.Rows[i].Selected)
                    {
                        nowInfo.eventEnt = i;
                        // Cells 3, 2 and 6 are read through Value.ToString(), while cells 5 and 4
                        // use FormattedValue. A null Value in any of the first three would throw
                        // here.
                        ente_text_idm.Text = ente_grid.Rows[i].Cells[3].Value.ToString();
                        ente_text_name.Text = ente_grid.Rows[i].Cells[5].FormattedValue.ToString();
                        ente_text_cname.Text = ente_grid.Rows[i].Cells[4].FormattedValue.ToString();
                        ente_text_room.Text = ente_grid.Rows[i].Cells[2].Value.ToString();
                        ente_text_spec.Text = ente_grid.Rows[i].Cells[6].Value.ToString();
                    }
                }

            }
        }

        /*==========================================================================*/
        //パスワード変更処理

        private void set_btn_acceptPw_Click(object sender, EventArgs e)
        {
            // Only one admin row is read. Its aPass field holds the stored hash that t1 is checked
            // against and that gets replaced on success.
            ADBDataSet.adminRow row = mDB.admin_GetPass();

            // The checks run in a fixed order and each one stops at its own message: all three
            // boxes filled, old password correct, both new entries at least six characters long,
            // then the two entries equal.
            if (t1.Text == "" || t2.Text == "" || t3.Text == "")
            {
                MessageBox.Show(msgAr[29]);
                return;
            }
            // admin_CheckPass compares the typed old password with the stored aPass value. A
            // mismatch stops the change before any length or match check runs.
            if (!ManageDB.admin_CheckPass(t1.Text, row.aPass))
            {
                MessageBox.Show(msgAr[30]);
                return;
            }
            // The length limit is checked on both boxes. For example, t2 "abc12" with 5 characters
            // is rejected even when t3 holds the same text.
            if ((t2.Text.Length < 6) || (t3.Text.Length < 6))
            {
               MessageBox.Show(msgAr[31]);
               return;
            }
            if (t2.Text != t3.Text)
            {
                MessageBox.Show(msgAr[32]);
                return;
            }

            // The stored value is admin_HashPass of the new password, not the password text. The
            // adapter's Update writes the changed row, and the boxes are then cleared so the old
            // and new passwords do not stay on screen.
            row.aPass = ManageDB.admin_HashPass(t2.Text);
            ADBDataSetTableAdapters.adminTableAdapter adminAd = new ADBDataSetTableAdapters.adminTableAdapter();
            adminAd.Update(row);
            adminAd.Dispose();
            MessageBox.Show(msgAr[33]);
            t1.Text = "";
            t2.Text = "";
            t3.Text = "";
        }

        /*=========================================================================*/
        //設定名称貸出者検索

        private void dce_btn_serch_Click(object sender, EventArgs e)
        {
            // dce_Serch reads dce_combo to choose the name, ID or third-column filter.
            dce_Serch();
        }

        private void dce_text_serch_Enter(object sender, EventArgs e)
        {
            // Value 10 makes DT_Funtion copy a read card ID into dce_text_serch and run
            // dce_Serch_i.
            usbStatus = 10;
        }
        /*==============================================================*/
        //機材情報検索

        private void jre_btn_serch_Click(object sender, EventArgs e)
        {
            // jre_Serch chooses the filter from jre_text_serchType's SelectedIndex.
            jre_Serch();
        }

        private void jre_text_serch_Enter(object sender, EventArgs e)
        {
            // Value 9 sends a read card ID to jre_text_serch and jre_Serch_i.
            usbStatus = 9;
        }
        /*==============================================================*/
        //IC情報

        private void icle_btn_Serch_Click(object sender, EventArgs e)
        {
            // The IC search takes its type from iclu_combo, not from a combo on the icle tab.
            icle_Serch(iclu_combo.SelectedIndex);
        }
        /*==============================================================*/
        //機材情報検索

        private void mle_btn_serch_Click(object sender, EventArgs e)
        {
            // mle_Serch chooses the filter from mle_text_serchType's SelectedIndex.
            mle_Serch();
        }

        private void mle_text_serch_Enter(object sender, EventArgs e)
        {

            // Value 7 sends a read card ID to mle_text_serch and mle_Serch_i.
            usbStatus = 7;
        }
        /*==============================================================*/

        private void icle_text_Serch_Enter(object sender, EventArgs e)
        {
            // Value 4 sends a read card ID to icle_text_Serch and runs icle_Serch(1), the ID
            // filter.
            usbStatus = 4;
        }

        /*===========================================================================*/
        /// <summary>
        /// USBから流れてきたIDから処理へ振替ます
        /// </summary>
        /// <param name="idm"></param>

        private void DT_Funtion(string idm)
        {
            // Any usbStatus with no case here, including the initial state, ignores the ID. Cases
            // 3, 6 and 8 select matching rows and remove nothing. Cases 4, 5, 7, 9 and 10 write
            // the ID into a search box and filter that grid by ID.
            switch (usbStatus)
            {
                // The user grids are searched by selection, so all their rows stay visible and
                // only the matching ones are highlighted.
                case 3:
                    iclu_Serch_i(idm);
                    break;
                // The icle and ente cases go through icle_Serch and ente_Serch rather than calling
                // the _i method directly, so the grid's current cell is cleared before rows are
                // removed.
                case 4:
                    icle_text_Serch.Text = idm;
                    icle_Serch(1);
                    break;
                case 5:
                    ente_text_serch.Text = idm;
                    ente_Serch(1);
                    break;
                case 6:
                    mlu_Serch_i(idm);
                    break;
                case 7:
                    mle_text_serch.Text = idm;
                    mle_Serch_i();
                    break;
                case 8:
                    jru_Serch_i(idm);
                    break;
                case 9:
                    jre_text_serch.Text = idm;
                    jre_Serch_i();
                    break;
                case 10:
                    dce_text_serch.Text = idm;
                    dce_Serch_i();
                    break;
            }
        }

        /*==============================================================*/

        private void dce_Serch()
        {
            // Index 0 is the name filter, 1 the ID filter and 2 the third-column filter. An
            // unselected combo (-1) does nothing.
            switch (dce_combo.SelectedIndex)
            {
                case 0:
                    dce_Serch_n();
                    break;
                case 1:
                    dce_Serch_i();
                    break;
                case 2:
                    dce_Serch_l();
                    break;
            }
        }

        private void jre_Serch()
        {
            // Same index mapping as dce_Serch, here for the jre grid.
            switch (jre_text_serchType.SelectedIndex)
            {
                case 0:
                    jre_Serch_n();
                    break;
                case 1:
                    jre_Serch_i();
                    break;
                case 2:
                    jre_Serch_l();
                    break;
            }
        }

        private void mle_Serch()
        {
            // Same index mapping for the mle grid.
            switch (mle_text_serchType.SelectedIndex)
            {
                case 0:
                    mle_Serch_n();
                    break;
                case 1:
                    mle_Serch_i();
                    break;
                case 2:
                    mle_Serch_l();
                    break;
            }
        }

        private void icle_Serch(int serchType)
        {
            // Mono hands a removed current row's selection to rows still being removed, whose
            // cells read null in SelectionChanged; both searches remove rows with no current one.
            icle_grid_Event.CurrentCell = null;
            // serchType comes from iclu_combo or, for a card read, the constant 1.
            switch (serchType)
            {
                case 0:
                    icle_Serch_n();
                    break;
                case 1:
                    icle_Serch_i();
                    break;
                case 2:
                    icle_Serch_l();
                    break;
            }
        }

        private void ente_Serch(int serchType)
        {
            // The current cell is cleared for the same reason given in icle_Serch, because every
            // ente filter removes rows while the grid is showing them.
            ente_grid.CurrentCell = null;
            switch (serchType)
            {
                case 0:
                    ente_Serch_n();
                    break;
                case 1:
                    ente_Serch_i();
                    break;
                case 2:
                    ente_Serch_r();
                    break;
            }
        }

        /*==============================================================*/
        // グリッド関係 2011.10.09 new

        /*==============================================================*/
        // 機材貸出IDによるキーイン検索

        private void jru_Serch_i(string idm)
        {
            // Selects every row whose column 3 contains idm. An empty idm matches every row,
            // because IndexOf("") returns 0.
            if (jru_datagrid.Rows.Count > 0)
            {
                int counts = jru_datagrid.Rows.Count;
                for (int i = 0; i < counts; i++)
                {
                    // The match is a substring test. For example, idm "12" matches a cell showing
                    // "A1234", not only an exact ID.
                    if (jru_datagrid.Rows[i].Cells[3].FormattedValue != null && jru_datagrid.Rows[i].Cells[3].FormattedValue.ToString().IndexOf(idm) >= 0)
                    {
                        jru_datagrid.Rows[i].Selected = true;
                        // Moving the current cell to each match scrolls the grid to it, so after
                        // the loop the current cell sits on the last matching row.
                        jru_datagrid.CurrentCell = jru_datagrid.Rows[i].Cells[1];
                    }
                }
            }
        }

        /*==============================================================*/
        /// <summary>
        /// 機材貸出者検索
        /// </summary>
        /// <param name="idm"></param>

        private void mlu_Serch_i(string idm)
        {
            // Same selection search as jru_Serch_i, on column 3 of mlu_datagrid.
            if (mlu_datagrid.Rows.Count > 0)
            {
                int counts = mlu_datagrid.Rows.Count;
                for (int i = 0; i < counts; i++)
                {
                    if (mlu_datagrid.Rows[i].Cells[3].FormattedValue != null && mlu_datagrid.Rows[i].Cells[3].FormattedValue.ToString().IndexOf(idm) >= 0)
                    {
                        mlu_datagrid.Rows[i].Selected = true;
                        mlu_datagrid.CurrentCell = mlu_datagrid.Rows[i].Cells[1];
                    }
                }
            }
        }
        /*==============================================================*/
        /// <summary>
        /// IC貸出者検索
        /// </summary>
        /// <param name="idm"></param>

        private void iclu_Serch_i(string idm)
        {
            // On the IC user grid the ID is compared against column 1, and the current cell is set
            // on that same column.
            if (iclu_grid_User.Rows.Count > 0)
            {
                int counts = iclu_grid_User.Rows.Count;
                for (int i = 0; i < counts; i++)
                {
                    // A null FormattedValue is skipped rather than treated as a miss, so such rows
                    // are never selected.
                    if (iclu_grid_User.Rows[i].Cells[1].FormattedValue != null && iclu_grid_User.Rows[i].Cells[1].FormattedValue.ToString().IndexOf(idm) >= 0)
                    {
                        iclu_grid_User.Rows[i].Selected = true;
                        iclu_grid_User.CurrentCell = iclu_grid_User.Rows[i].Cells[1];
                    }
                }
            }
        }

        /*==============================================================*/
        //設定名称貸出者検索
        private void dce_Serch_i()
        {
            // Filters the grid in place by column 2. Each row whose value lacks the search text
            // has its DataRowView deleted, which marks its DataRow as Deleted in the bound table.
            // No table adapter Update runs in this method.
            if (dce_grid.Rows.Count > 0)
            {
                // The DataSource is cast to DataTable, so this only works while the grid is bound
                // directly to a DataTable. The same table, with its deleted rows marked, goes to
                // dc_GridEventView afterwards.
                DataTable analyze = (DataTable)dce_grid.DataSource;

                int counts = dce_grid.Rows.Count;
                for (int i = 0; i < counts; i++)
                {
                    if (dce_grid.Rows[i].Cells[2].Value != null && dce_grid.Rows[i].Cells[2].Value.ToString().IndexOf(dce_text_serch.Text) < 0)
                    {
                        ((DataRowView)dce_grid.Rows[i].DataBoundItem).Delete();
                        // A deleted row drops out of the grid at once, and the next row moves into
                        // index i. Stepping i and counts back rechecks that position. With rows
                        // "A1", "B2", "A3" and text "A", "B2" is removed and "A3" is then checked
                        // at index 1.
                        i--;
                        counts--;

                    }
                }
                // dc_GridEventView gets the filtered table, so whatever it shows reflects only the
                // rows that were kept.
                dc_GridEventView(analyze);
            }
        }

        private void dce_Serch_n()
        {
            // An empty search box calls dc_SelectSN first. The filter below then removes nothing,
            // because every value contains the empty string.
            if (dce_text_serch.Text.Length < 1)
            {
                dc_SelectSN();
            }

            if (dce_grid.Rows.Count > 0)
            {
                DataTable analyze = (DataTable)dce_grid.DataSource;

                int counts = dce_grid.Rows.Count;
                for (int i = 0; i < counts; i++)
                {
                    // The name filter tests column 4's FormattedValue, the text as displayed,
                    // while the ID filter tests the raw Value of column 2.
                    if (dce_grid.Rows[i].Cells[4].FormattedValue != null && dce_grid.Rows[i].Cells[4].FormattedValue.ToString().IndexOf(dce_text_serch.Text) < 0)
                    {
                        ((DataRowView)dce_grid.Rows[i].DataBoundItem).Delete();
                        i--;
                        counts--;

                    }
                }
                dc_GridEventView(analyze);
            }
        }

        private void dce_Serch_l()
        {
            // Filters on column 5's displayed text with the same delete-and-step-back loop. Unlike
            // the _i and _n filters, no GridEventView call follows.
            if (dce_grid.Rows.Count > 0)
            {
                int counts = dce_grid.Rows.Count;
                for (int i = 0; i < counts; i++)
                {
                    if (dce_grid.Rows[i].Cells[5].FormattedValue != null && dce_grid.Rows[i].Cells[5].FormattedValue.ToString().IndexOf(dce_text_serch.Text) < 0)
                    {
                        ((DataRowView)dce_grid.Rows[i].DataBoundItem).Delete();
                        i--;
                        counts--;

                    }
                }
            }
        }

        /*==============================================================*/
        //機材情報検索
        private void jre_Serch_i()
        {
            if (jre_datagrid.Rows.Count > 0)
            {
                DataTable analyze = (DataTable)jre_datagrid.DataSource;

                int counts = jre_datagrid.Rows.Count;
                for (int i = 0; i < counts; i++)
                {
                    // Same in-place ID filter as dce_Serch_i, on column 2 of jre_datagrid,
                    // followed by jr_GridEventView.
                    if (jre_datagrid.Rows[i].Cells[2].Value != null && jre_datagrid.Rows[i].Cells[2].Value.ToString().IndexOf(jre_text_serch.Text) < 0)
                    {
                        ((DataRowView)jre_datagrid.Rows[i].DataBoundItem).Delete();
                        i--;
                        counts--;

                    }
                }
                jr_GridEventView(analyze);
            }
        }

        private void jre_Serch_n()
        {
            // An empty box calls jr_SelectSN first, and no rows are then removed.
            if (jre_text_serch.Text.Length < 1)
            {
                jr_SelectSN();
            }

            if (jre_datagrid.Rows.Count > 0)
            {
                DataTable analyze = (DataTable)jre_datagrid.DataSource;

                int counts = jre_datagrid.Rows.Count;
                for (int i = 0; i < counts; i++)
                {
                    if (jre_datagrid.Rows[i].Cells[4].FormattedValue != null && jre_datagrid.Rows[i].Cells[4].FormattedValue.ToString().IndexOf(jre_text_serch.Text) < 0)
                    {
                        ((DataRowView)jre_datagrid.Rows[i].DataBoundItem).Delete();
                        i--;
                        counts--;

                    }
                }
                jr_GridEventView(analyze);
            }
        }

        private void jre_Serch_l()
        {
            if (jre_datagrid.Rows.Count > 0)
            {
                int counts = jre_datagrid.Rows.Count;
                for (int i = 0; i < counts; i++)
                {
                    // Column 5 filter for jre_datagrid. It removes rows only and does not call
                    // jr_GridEventView.
                    if (jre_datagrid.Rows[i].Cells[5].FormattedValue != null && jre_datagrid.Rows[i].Cells[5].FormattedValue.ToString().IndexOf(jre_text_serch.Text) < 0)
                    {
                        ((DataRowView)jre_datagrid.Rows[i].DataBoundItem).Delete();
                        i--;
                        counts--;

                    }
                }
            }
        }

        /*==============================================================*/
        //機材
        private void mle_Serch_i()
        {
            if (mle_datagrid.Rows.Count > 0)
            {
                DataTable analyze = (DataTable)mle_datagrid.DataSource;

                int counts = mle_datagrid.Rows.Count;
                for (int i = 0; i < counts; i++)
                {
                    // ID filter on column 2 of mle_datagrid, then ml_GridEventView with the
                    // filtered table.
                    if (mle_datagrid.Rows[i].Cells[2].Value != null && mle_datagrid.Rows[i].Cells[2].Value.ToString().IndexOf(mle_text_serch.Text) < 0)
                    {
                        ((DataRowView)mle_datagrid.Rows[i].DataBoundItem).Delete();
                        i--;
                        counts--;

                    }
                }
                ml_GridEventView(analyze);
            }
        }

        private void mle_Serch_n()
        {
            // An empty box calls ml_SelectSN first, then the column 4 filter keeps every row.
            if (mle_text_serch.Text.Length < 1)
            {
                ml_SelectSN();
            }

            if (mle_datagrid.Rows.Count > 0)
            {
                DataTable analyze = (DataTable)mle_datagrid.DataSource;

                int counts = mle_datagrid.Rows.Count;
                for (int i = 0; i < counts; i++)
                {
                    if (mle_datagrid.Rows[i].Cells[4].FormattedValue != null && mle_datagrid.Rows[i].Cells[4].FormattedValue.ToString().IndexOf(mle_text_serch.Text) < 0)
                    {
                        ((DataRowView)mle_datagrid.Rows[i].DataBoundItem).Delete();
                        i--;
                        counts--;

                    }
                }
                ml_GridEventView(analyze);
            }
        }
        private void mle_Serch_l()
        {
            if (mle_datagrid.Rows.Count > 0)
            {
                int counts = mle_datagrid.Rows.Count;
                for (int i = 0; i < counts; i++)
                {
                    if (mle_datagrid.Rows[i].Cells[5].FormattedValue != null && mle_datagrid.Rows[i].Cells[5].FormattedValue.ToString().IndexOf(mle_text_serch.Text) < 0)
                    {
                        ((DataRowView)mle_datagrid.Rows[i].DataBoundItem).Delete();
                        i--;
                        counts--;

                    }
                }
            }
        }

        /*==============================================================*/
        //ICカード貸出し検索

        private void icle_Serch_i()
        {
            if (icle_grid_Event.Rows.Count > 0)
            {
                DataTable analyze = (DataTable)icle_grid_Event.DataSource;

                int counts = icle_grid_Event.Rows.Count;
                for (int i = 0; i < counts; i++)
                {
                    // ID filter on column 2 of icle_grid_Event, then icl_GridEventView with the
                    // filtered table.
                    if (icle_grid_Event.Rows[i].Cells[2].Value != null && icle_grid_Event.Rows[i].Cells[2].Value.ToString().IndexOf(icle_text_Serch.Text) < 0)
                    {
                        ((DataRowView)icle_grid_Event.Rows[i].DataBoundItem).Delete();
                        i--;
                        counts--;

                    }
                }
                icl_GridEventView(analyze);
            }
        }

        private void icle_Serch_n()
        {
            // An empty box calls icl_SelectSN first, and the column 4 filter then leaves the rows
            // as they are.
            if (icle_text_Serch.Text.Length < 1)
            {
                icl_SelectSN();
            }

            if (icle_grid_Event.Rows.Count > 0)
            {
                DataTable analyze = (DataTable)icle_grid_Event.DataSource;

                int counts = icle_grid_Event.Rows.Count;
                for (int i = 0; i < counts; i++)
                {
                    if (icle_grid_Event.Rows[i].Cells[4].FormattedValue != null && icle_grid_Event.Rows[i].Cells[4].FormattedValue.ToString().IndexOf(icle_text_Serch.Text) < 0)
                    {
                        ((DataRowView)icle_grid_Event.Rows[i].DataBoundItem).Delete();
                        i--;
                        counts--;

                    }
                }
                icl_GridEventView(analyze);
            }
        }

        private void icle_Serch_l()
        {
            if (icle_grid_Event.Rows.Count > 0)
            {
                int counts = icle_grid_Event.Rows.Count;
                for (int i = 0; i < counts; i++)
                {
                    // Column 5 filter for the IC event grid, with no icl_GridEventView call
                    // afterwards.
                    if (icle_grid_Event.Rows[i].Cells[5].FormattedValue != null && icle_grid_Event.Rows[i].Cells[5].FormattedValue.ToString().IndexOf(icle_text_Serch.Text) < 0)
                    {
                        ((DataRowView)icle_grid_Event.Rows[i].DataBoundItem).Delete();
                        i--;
                        counts--;

                    }
                }
            }
       }

        /*==============================================================*/
        // 入館者情報検索

        private void ente_Serch_i()
        {
            if (ente_grid.Rows.Count > 0)
            {
                DataTable analyze = (DataTable)ente_grid.DataSource;

                int counts = ente_grid.Rows.Count;
                for (int i = 0; i < counts; i++)
                {
                    // The visitor grid's ID filter uses column 3, the same cell that
                    // ente_grid_SelectionChanged copies into ente_text_idm.
                    if (ente_grid.Rows[i].Cells[3].Value != null && ente_grid.Rows[i].Cells[3].Value.ToString().IndexOf(ente_text_serch.Text) < 0)
                    {
                        ((DataRowView)ente_grid.Rows[i].DataBoundItem).Delete();
                        i--;
                        counts--;

                    }
                }
                ent_GridEventView(analyze);
            }
        }

        private void ente_Serch_n()
        {
            // An empty box calls ent_SelectSN first, then the column 5 name filter keeps every
            // row.
            if (ente_text_serch.Text.Length < 1)
            {
                ent_SelectSN();
            }

            if (ente_grid.Rows.Count > 0)
            {
                DataTable analyze = (DataTable)ente_grid.DataSource;

                int counts = ente_grid.Rows.Count;
                for (int i = 0; i < counts; i++)
                {
                    // Column 5 is read through FormattedValue here, matching the name that the
                    // selection handler shows.
                    if (ente_grid.Rows[i].Cells[5].FormattedValue != null && ente_grid.Rows[i].Cells[5].FormattedValue.ToString().IndexOf(ente_text_serch.Text) < 0)
                    {
                        ((DataRowView)ente_grid.Rows[i].DataBoundItem).Delete();
                        i--;
                        counts--;

                    }
                }
                ent_GridEventView(analyze);
            }
        }

        private void ente_Serch_r()
        {
            if (ente_grid.Rows.Count > 0)
            {
                DataTable analyze = (DataTable)ente_grid.DataSource;

                int counts = ente_grid.Rows.Count;
                for (int i = 0; i < counts; i++)
                {
                    // The third visitor filter tests column 2, the cell shown in ente_text_room,
                    // and then refreshes through ent_GridEventView.
                    if (ente_grid.Rows[i].Cells[2].Value != null && ente_grid.Rows[i].Cells[2].Value.ToString().IndexOf(ente_text_serch.Text) < 0)
                    {
                        ((DataRowView)ente_grid.Rows[i].DataBoundItem).Delete();
                        i--;
                        counts--;

                    }
                }
                ent_GridEventView(analyze);
            }
        }

        /*==============================================================*/
        // USB



        private void usbPort_OnDeviceArrived(object sender, EventArgs e)
        {
            //USBストレージ接続通知
        }

        private void usbPort_OnDeviceRemoved(object sender, EventArgs e)
        {
            //USBストレージ切り離し通知
        }

        //メインメニュー　フォルダバックアップ処理

        private void menu_Copy_Click(object sender, EventArgs e)
        {
            // The chosen folder receives copies of both database files under their fixed names.
            folderDlg.Description = msgAr[50];

            if (folderDlg.ShowDialog() == DialogResult.OK)
            {
                // The paths are joined with a backslash, and the source files are read from the
                // DataBase folder under Application.StartupPath.
                string dataTargetICMDB = folderDlg.SelectedPath + "\\icmv2.db";
                string dataTargetMGMDB = folderDlg.SelectedPath + "\\mgmv2.db3";
                string databaseMotoICMDB = Application.StartupPath + "\\DataBase\\icmv2.db";
                string databaseMotoMGMDB = Application.StartupPath + "\\DataBase\\mgmv2.db3";

                FileInfo flICM = new FileInfo(dataTargetICMDB);

                // If icmv2.db already exists in the target folder, the copy is made only on Yes.
                // No returns before the second file is considered, so neither file is copied.
                if (flICM.Exists)
                {
                    if (DialogResult.Yes == MessageBox.Show(msgAr[51], msgAr[52], MessageBoxButtons.YesNo))
                    {
                        System.IO.File.Copy(databaseMotoICMDB, dataTargetICMDB, true);
                    }
                    else
                    {
                        // This early return also skips the completion message.
                        return;
                    }
                }
                else
                {
                    System.IO.File.Copy(databaseMotoICMDB, dataTargetICMDB, true);
                }

                // The second file is checked on its own. Answering No here leaves the first copy
                // in place but skips msgAr[55].
                FileInfo flMGM = new FileInfo(dataTargetMGMDB);

                if (flMGM.Exists)
                {
                    if (DialogResult.Yes == MessageBox.Show(msgAr[51], msgAr[52], MessageBoxButtons.YesNo))
                    {
                        System.IO.File.Copy(databaseMotoMGMDB, dataTargetMGMDB, true);
                    }
                    else
                    {
                        return;
                    }
                }
                else
                {
                    System.IO.File.Copy(databaseMotoMGMDB, dataTargetMGMDB, true);

                }
                // This message is reached only when both files were copied.
                MessageBox.Show(msgAr[55]);
            }
        }

        //メインメニュー　ICのファイルを戻す

        private void menu_Restore_Click(object sender, EventArgs e)
        {
            // The filter limits the dialog to files named exactly icmv2.db.
            OpenDBDlg.Filter = "Data File(icmv2.db)|icmv2.db";

            if (OpenDBDlg.ShowDialog() == DialogResult.OK)
            {
                string databaseSaki = OpenDBDlg.FileName;
                string databaseMoto = Application.StartupPath + "\\DataBase\\" + "icmv2.db";

                // Two Yes answers in a row are required. The chosen file then overwrites the
                // program's own icmv2.db, and the form does not reload any data in this method.
                if (DialogResult.Yes == MessageBox.Show(msgAr[53],msgAr[54], MessageBoxButtons.YesNo))
                {
                    if (DialogResult.Yes == MessageBox.Show(msgAr[57], msgAr[54], MessageBoxButtons.YesNo))
                    {
                        // File.Copy with overwrite set to true replaces the live file. Any
                        // exception, such as the file being in use, is not caught here.
                        System.IO.File.Copy(databaseSaki, databaseMoto,true);
                    }
                    else
                    {
                        return;
                    }
                }
                else
                {
                    return;
                }
                MessageBox.Show(msgAr[56]);
            }
        }

        //メインメニュー　MGLのファイルを戻す

        private void mLReToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same two-step restore as menu_Restore_Click, for mgmv2.db3.
            OpenDBDlg.Filter = "Data File(mgmv2.db3)|mgmv2.db3";

            if (OpenDBDlg.ShowDialog() == DialogResult.OK)
            {
                string databaseSaki = OpenDBDlg.FileName;
                string databaseMoto = Application.StartupPath + "\\DataBase\\" + "mgmv2.db3";

                if (DialogResult.Yes == MessageBox.Show(msgAr[53], msgAr[54], MessageBoxButtons.YesNo))
                {
                    if (DialogResult.Yes == MessageBox.Show(msgAr[57], msgAr[54], MessageBoxButtons.YesNo))
                    {
                        // The chosen file replaces the program's mgmv2.db3 once both prompts are
                        // answered Yes.
                        System.IO.File.Copy(databaseSaki, databaseMoto, true);
                    }
                    else
                    {
                        return;
                    }
                }
                else
                {
                    return;
                }
                MessageBox.Show(msgAr[56]);
            }
        }
        /*==============================================================*/
        //ヘルプファイルの表示

        private void helpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //ファイル名
            string rcFile = Application.StartupPath;
            // The help page path is built from Application.StartupPath with backslashes, and the
            // non-Windows branch converts it below.
            rcFile += "\\help\\index.htm";

            try
            {
                // Mono (6.6 and later) no longer hands a document to the desktop's opener, so xdg-open is
                // named here, with '/' in the path.
                System.Diagnostics.ProcessStartInfo psi = Path.DirectorySeparatorChar == '\\' ? new System.Diagnostics.ProcessStartInfo(rcFile)
                    : new System.Diagnostics.ProcessStartInfo("xdg-open", "\"" + rcFile.Replace('\\', '/') + "\"");
                // Any failure to start the viewer is shown to the user as its exception message
                // instead of being thrown.
                System.Diagnostics.Process.Start(psi);
            }
            catch (Exception ex)
            {
                //エラー表示
                MessageBox.Show(ex.Message);
            }

        }
        /*==============================================================*/
        //機材貸出リストに機材データを新規登録

        private void jr_btn_newml_Click(object sender, EventArgs e)
        {
            // sn starts as "0" but is always replaced by the dialog text or the method returns, so
            // "0" is never stored.
            string sn = "0";

            // nowInfo.apt of 0 means nothing is selected for a new entry, so the click does
            // nothing.
            if (nowInfo.apt == 0)
            {
                return;
            }

            // InputSN gets this form and an empty initial text. Only a DialogResult.Yes result
            // counts as confirmed, so any other close ends the method.
            InputSN frmISN = new InputSN(this,"");
           
            if (frmISN.ShowDialog() == DialogResult.Yes)
            {
                sn = frmISN.text;
            }
            else
            {
                return;
            }

            // jr_getJRRow looks up an existing row for this apt and serial. A non-null row means a
            // duplicate, which is reported with msgAr[59] and not added.
            MGMV2DataSet.t_lockRow row = mDB.jr_getJRRow(nowInfo.apt, sn);

            // The new row is added to the table returned by ml_getMLTable and saved through a
            // t_lockTableAdapter.
            if (row == null)
            {
                MGMV2DataSet.t_lockDataTable jtable = mDB.ml_getMLTable();
                MGMV2DataSet.t_lockRow mrow = jtable.Newt_lockRow();

                // The entered text fills both lock_SN and lock_LN, and lock_type is fixed at 1 for
                // rows added from this button.
                mrow.lock_apt = nowInfo.apt;
                mrow.lock_SN = sn;
                mrow.lock_LN = sn;
                mrow.lock_type = 1;

                jtable.Addt_lockRow(mrow);
                MGMV2DataSetTableAdapters.t_lockTableAdapter jta = new MGMV2DataSetTableAdapters.t_lockTableAdapter();
                // Update inserts the row whose state is Added. The table and adapter are disposed
                // afterwards, since the list is reloaded from the database below.
                jta.Update(jtable);

                jtable.Dispose();
                jta.Dispose();

                // The lock list is reloaded for the same apt, passed as a string, so the new row
                // appears.
                jr_lockListShow(nowInfo.apt.ToString());
            }
            else
            {
                MessageBox.Show(msgAr[59]);
                return;
            }

            return;
        }
    }
}
