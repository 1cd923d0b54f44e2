/*
 * Handlers on the main form that add new lock records and delete selected user links. The two
 * new-lock handlers ask for a serial number, check that the selected apartment has no lock with
 * that serial, then insert a row. Three grids (ml, icl and jr) share one two-click pattern for
 * deleting links. The first click puts the grid into multi-select mode, locks the surrounding
 * controls and sets toggleM, toggleD or toggleJ. The second click confirms, then deletes each
 * selected link and can delete a user left with no other link. Confirming or cancelling restores
 * the controls and clears the flag.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SQLite;
using UsbLibrary;

namespace IC_Manager_Ver_2
{
    public partial class MainForm : Form
    {
        #region 숙박-물리키
        #region New Btn
        /// <summary>
        /// Adds a lock row for the selected apartment in the MGMV2 t_lock table. The serial number
        /// comes from the InputSN dialog, and a serial that already exists for that apartment is
        /// refused.
        /// </summary>
        private void ml_btn_newml_Click(object sender, EventArgs e)
        {
            string t_lockSN = "0";
            // An apartment value of 0 ends the handler before any dialog opens, so no row can be
            // created without an apartment.
            if (nowInfo.apt == 0)
            {
                return;
            }
            // Any result other than Yes, such as closing the dialog, ends the handler without
            // changes.
            InputSN dlg = new InputSN(this,"");
            if (DialogResult.Yes == dlg.ShowDialog())
            {
                t_lockSN = dlg.text;
            }
            else
            {
                return;
            }
            // The lookup uses both the apartment and the serial. A non-null row means the pair
            // already exists and nothing is inserted, so the same serial can still be added under
            // another apartment.
            MGMV2DataSet.t_lockRow r = mDB.ml_getMLRow(nowInfo.apt, t_lockSN);
            if (r == null)
            {
                MGMV2DataSet.t_lockDataTable dt = mDB.ml_getMLTable();
                MGMV2DataSet.t_lockRow r1 = dt.Newt_lockRow();
                r1.lock_apt = nowInfo.apt;
                r1.lock_SN = t_lockSN;
                // The serial is also stored as lock_LN, and the type is fixed at 0. For example,
                // entering 1203 gives lock_SN = lock_LN = "1203".
                r1.lock_LN = t_lockSN;
                r1.lock_type = 0;
                dt.Addt_lockRow(r1);
                MGMV2DataSetTableAdapters.t_lockTableAdapter ta = new MGMV2DataSetTableAdapters.t_lockTableAdapter();
                // Update sends the table's pending changes, including the new row, to the
                // database. The list is rebuilt only after that, so it shows the stored row.
                ta.Update(dt);
                dt.Dispose();
                ta.Dispose();
                ml_lockListShow(Convert.ToString(nowInfo.apt));
            }
            else
            {
                // This branch is reached only when the apartment and serial pair already exists.
                MessageBox.Show(msgAr[59]);
            }
        }

        /// <summary>
        /// Does the same as the handler above for the ICMV2 lock table. The new row gets only the
        /// apartment (aID) and the serial (lSn).
        /// </summary>
        private void icl_btn_NewLock_Click(object sender, EventArgs e)
        {
            string t_lockSN = "0";
            if (nowInfo.apt == 0)
            {
                return;
            }
            InputSN dlg = new InputSN(this, "");
            if (DialogResult.Yes == dlg.ShowDialog())
            {
                t_lockSN = dlg.text;
            }
            else
            {
                return;
            }
            // A null result means the apartment has no lock with this serial, and only then is a
            // row added.
            ICMV2DataSet.lockRow r = mDB.lock_GetLock(nowInfo.apt, t_lockSN);
            if (r == null)
            {
                ICMV2DataSet.lockDataTable dt = mDB.lock_GetLock();
                ICMV2DataSet.lockRow r1 = dt.NewlockRow();
                r1.aID = nowInfo.apt;
                r1.lSn = t_lockSN;
                dt.AddlockRow(r1);
                IC_Manager_Ver_2.ICMV2DataSetTableAdapters.lockTableAdapter ta = new IC_Manager_Ver_2.ICMV2DataSetTableAdapters.lockTableAdapter();
                ta.Update(dt);
                dt.Dispose();
                ta.Dispose();
                // The icl lock list is reloaded for the apartment after the adapter has written
                // the row.
                icl_lockListShow(Convert.ToString(nowInfo.apt));
            }
            else
            {
                MessageBox.Show(msgAr[59]);
            }
        }
        #endregion

        //더블클릭한 row의 user를 사용자 관리 창에서 보여준다
        private void mlu_datagrid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A RowIndex of -1 means a header was double-clicked, and that is ignored.
            if (e.RowIndex >= 0)
            {
                mUser.Show();
                mUser.WindowState = FormWindowState.Normal;
                mUser.Select();
                mUser.Focus();
                // Column 1 of this grid is read as the user id. The user window is shown and
                // restored from a minimized state before that user is selected in it.
                mUser.SelectUser(Convert.ToInt32(mlu_datagrid.Rows[e.RowIndex].Cells[1].Value));
            }
        }
        #endregion

        #region ill core

        #region icl dispaly
        //더블클릭한 row의 user를 사용자 관리 창에서 보여준다
        private void iclu_grid_User_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                mUser.Show();
                mUser.WindowState = FormWindowState.Normal;
                mUser.Select();
                mUser.Focus();
                // In this grid the user id is read from column 4, not column 1.
                mUser.SelectUser(Convert.ToInt32(iclu_grid_User.Rows[e.RowIndex].Cells[4].Value));
            }
        }
        #endregion

        #region ml core
        //ml+user 지우기
        private void mlu_btn_seldelete_Click(object sender, EventArgs e)
        {
            // The first click only enters selection mode. Disabling the editing buttons, the lists
            // and the menu keeps the apartment or lock from changing while rows are being picked.
            if (!toggleM)
            {
                mlu_datagrid.MultiSelect = true;
                mlu_btn_cancle.Visible = true;
                mlu_btn_eventView.Enabled = false;
                mlu_btn_delete.Enabled = false;
                mlu_btn_save.Enabled = false;
                mlu_text_type.Enabled = false;
                mlu_text_location.Enabled = false;
                this.menuStrip1.Enabled = false;

                ml_list_apt.Enabled = false;
                ml_list_room.Enabled = false;
                ml_btn_delml.Enabled = false;
                ml_btn_delstorage.Enabled = false;
                ml_btn_newml.Enabled = false;
                ml_btn_newUser.Enabled = false;
                ml_btn_save.Enabled = false;

                // The button caption changes so that the next click reads as a delete
                // confirmation.
                mlu_btn_seldelete.Text = msgAr[63] + msgAr[68];
                // The flag records that the grid is in selection mode. Confirming here or
                // cancelling in mlu_btn_cancle_Click sets it back.
                toggleM = !toggleM;
            }
            else
            {
                // The row count is read once. Deselecting rows inside the loops does not change
                // it, so the indexes stay valid.
                int rows = mlu_datagrid.Rows.Count;
                int cnt = 0;
                for (int i = 0; i < rows; i++)
                {
                    if (mlu_datagrid.Rows[i].Selected)
                    {
                        cnt++;
                    }
                }
                // The prompt shows how many rows are selected, and the count can be 0. Choosing No
                // leaves the grid in selection mode with every control still locked.
                if (DialogResult.Yes == MessageBox.Show(msgAr[63] + Convert.ToString(cnt) + msgAr[65], msgAr[66], MessageBoxButtons.YesNo))
                {
                    for (int i = 0; i < rows; i++)
                    {
                        if (mlu_datagrid.Rows[i].Selected)
                        {
                            // Column 0 holds the link id, which is used to fetch the t_userlink
                            // row.
                            long mli = Convert.ToInt64(mlu_datagrid.Rows[i].Cells[0].Value);
                            MGMV2DataSet.t_userlinkRow ul = mDB.ml_getULrow(mli);
                            // The current link is cleared because the link it may point to is
                            // about to be deleted.
                            nowInfo.ml_ul = 0;
                            // Deselected as it is taken: under Mono the rebinding raises
                            // SelectionChanged for rows still selected, and a deleted one would
                            // become the current link.
                            mlu_datagrid.Rows[i].Selected = false;

                            MGMV2DataSetTableAdapters.t_userlinkTableAdapter ta = new MGMV2DataSetTableAdapters.t_userlinkTableAdapter();
                            // The user's links are fetched before this link is deleted, so they
                            // include it. A count of 1 means no other link remains for the user,
                            // and only then is removing the user itself offered.
                            MGMV2DataSet.t_userlinkDataTable userLinks = mDB.ml_getULTable_User(ul.ul_user);
                            if (userLinks.Rows.Count == 1)
                            {
                                if (DialogResult.Yes == MessageBox.Show(msgAr[18], msgAr[19], MessageBoxButtons.YesNo))
                                {
                                    // The user row is deleted and written to the database before
                                    // the link row. This happens only when the user confirms the
                                    // second prompt.
                                    ICMV2DataSet.userRow ur = mDB.user_GetUser(Convert.ToInt32(ul.ul_user));
                                    ur.Delete();
                                    IC_Manager_Ver_2.ICMV2DataSetTableAdapters.userTableAdapter ut = new IC_Manager_Ver_2.ICMV2DataSetTableAdapters.userTableAdapter();
                                    ut.Update(ur);
                                }
                            }
                            // The link row is marked deleted, and Update on that single row sends
                            // the delete. A new adapter is created and disposed for each selected
                            // row.
                            ul.Delete();
                            ta.Update(ul);
                            ta.Dispose();
                        }
                    }
                    //몇몇 인풋들 초기화
                    mlu_text_location.Text = "";
                    mlu_text_name.Text = "";
                    mlu_text_idm.Text = "";
                    mlu_text_type.Text = "";

                    // The lock view is reloaded once, after all deletions, so the grid no longer
                    // lists the removed links.
                    ml_lockDisplay();
                    mlu_datagrid.MultiSelect = false;
                    mlu_btn_cancle.Visible = false;
                    mlu_btn_eventView.Enabled = true;
                    mlu_btn_delete.Enabled = true;
                    mlu_btn_save.Enabled = true;
                    mlu_text_type.Enabled = true;
                    mlu_text_location.Enabled = true;
                    this.menuStrip1.Enabled = true;

                    ml_list_apt.Enabled = true;
                    ml_list_room.Enabled = true;
                    ml_btn_delml.Enabled = true;
                    ml_btn_delstorage.Enabled = true;
                    ml_btn_newml.Enabled = true;
                    ml_btn_newUser.Enabled = true;
                    ml_btn_save.Enabled = true;

                    mlu_btn_seldelete.Text = msgAr[61];
                    // Setting the flag back makes the next click start a new selection instead of
                    // deleting.
                    toggleM = !toggleM;
                }
            }
        }
        #endregion

        #region icl core
        //icl+user 지우기
        private void iclu_btn_DeleteSel_Click(object sender, EventArgs e)
        {
            // Enters selection mode for the icl grid in the same way as the ml handler. Here the
            // location text box is also disabled.
            if (!toggleD)
            {
                iclu_grid_User.MultiSelect = true;
                iclu_btn_Cancle.Visible = true;
                iclu_btn_Change.Enabled = false;
                iclu_btn_DeleteUser.Enabled = false;
                iclu_btn_SaveUser.Enabled = false;
                iclu_combo.Enabled = false;
                iclu_combo_species.Enabled = false;
                this.menuStrip1.Enabled = false;

                icl_list_Apt.Enabled = false;
                icl_list_icLock.Enabled = false;
                icl_btn_DeleteLock.Enabled = false;
                icl_btn_NewLock.Enabled = false;
                icl_btn_NewUser.Enabled = false;
                icl_btn_SaveLock.Enabled = false;

                iclu_text_location.Enabled = false;
                iclu_btn_DeleteSel.Text = msgAr[63] + msgAr[68];
                toggleD = !toggleD;
            }
            else
            {
                int rows = iclu_grid_User.Rows.Count;
                int cnt = 0;
                for (int i = 0; i < rows; i++)
                {
                    if (iclu_grid_User.Rows[i].Selected)
                    {
                        cnt++;
                    }
                }
                if (DialogResult.Yes == MessageBox.Show(msgAr[63] + Convert.ToString(cnt) + msgAr[65], msgAr[66], MessageBoxButtons.YesNo))
                {
                    for (int i = 0; i < rows; i++)
                    {
                        if (iclu_grid_User.Rows[i].Selected)
                        {
                            // Column 0 is read as the UserLinkLock id, and the row is fetched from
                            // that id.
                            int ullId = Convert.ToInt32(iclu_grid_User.Rows[i].Cells[0].Value);
                            //ull을 참조한다.
                            ICMV2DataSet.UserLinkLockRow r = mDB.ull_GetUllOne(ullId);
                            // The current user link is cleared before its row can be deleted.
                            nowInfo.uul = 0;
                            // The row is deselected as soon as it is handled, the same as in the
                            // ml loop.
                            iclu_grid_User.Rows[i].Selected = false;
                            IC_Manager_Ver_2.ICMV2DataSetTableAdapters.UserLinkLockTableAdapter ta = new IC_Manager_Ver_2.ICMV2DataSetTableAdapters.UserLinkLockTableAdapter();
                            // The user's links are looked up before this link is deleted. When the
                            // result holds only this link, removing the user itself is offered.
                            ICMV2DataSet.UserLinkLockDataTable userLinks = mDB.ull_GetUllUser(Convert.ToInt32(r.uID));
                            if(userLinks.Rows.Count == 1)
                            {
                                if (DialogResult.Yes == MessageBox.Show(msgAr[18], msgAr[19], MessageBoxButtons.YesNo))
                                {
                                    ICMV2DataSet.userRow ur = mDB.user_GetUser(Convert.ToInt32(r.uID));
                                    ur.Delete();
                                    IC_Manager_Ver_2.ICMV2DataSetTableAdapters.userTableAdapter ut = new IC_Manager_Ver_2.ICMV2DataSetTableAdapters.userTableAdapter();
                                    ut.Update(ur);
                                }
                            }
                            // The link is deleted after any user deletion, through a new
                            // UserLinkLock adapter for each row.
                            r.Delete();
                            ta.Update(r);
                            ta.Dispose();
                        }
                    }
                    //몇몇 인풋들 초기화
                    iclu_text_idm.Text = "";
                    iclu_text_location.Text = "";
                    iclu_combo_species.Text = "";
                    iclu_text_name.Text = "";

                    // The icl view is refreshed after all deletions, and then the controls
                    // disabled on the first click are enabled again.
                    icl_lockDisplay();
                    iclu_grid_User.MultiSelect = false;
                    iclu_btn_Cancle.Visible = false;
                    iclu_btn_Change.Enabled = true;
                    iclu_btn_DeleteUser.Enabled = true;
                    iclu_btn_SaveUser.Enabled = true;
                    iclu_combo.Enabled = true;
                    iclu_combo_species.Enabled = true;
                    this.menuStrip1.Enabled = true;

                    icl_list_Apt.Enabled = true;
                    icl_list_icLock.Enabled = true;
                    icl_btn_DeleteLock.Enabled = true;
                    icl_btn_NewLock.Enabled = true;
                    icl_btn_NewUser.Enabled = true;
                    icl_btn_SaveLock.Enabled = true;

                    iclu_text_location.Enabled = true;
                    iclu_btn_DeleteSel.Text = msgAr[61];
                    toggleD = !toggleD;
                }
            }
        }

        /// <summary>
        /// Leaves ml selection mode without deleting anything.
        /// </summary>
        private void mlu_btn_cancle_Click(object sender, EventArgs e)
        {
            int rows = mlu_datagrid.Rows.Count;
            // Choosing No keeps selection mode and the existing selection. The flag is cleared
            // only on Yes.
            if (DialogResult.Yes == MessageBox.Show(msgAr[67], msgAr[62], MessageBoxButtons.YesNo))
            {
                for (int i = 0; i < rows; i++)
                {
                    if (mlu_datagrid.Rows[i].Selected)
                    {
                        // Every selected row is deselected before single-select mode returns.
                        mlu_datagrid.Rows[i].Selected = false;
                    }
                }
                mlu_datagrid.MultiSelect = false;
                mlu_btn_cancle.Visible = false;
                mlu_btn_eventView.Enabled = true;
                mlu_btn_delete.Enabled = true;
                mlu_btn_save.Enabled = true;
                mlu_text_type.Enabled = true;
                mlu_text_location.Enabled = true;
                this.menuStrip1.Enabled = true;

                ml_list_apt.Enabled = true;
                ml_list_room.Enabled = true;
                ml_btn_delml.Enabled = true;
                ml_btn_delstorage.Enabled = true;
                ml_btn_newml.Enabled = true;
                ml_btn_newUser.Enabled = true;
                ml_btn_save.Enabled = true;

                mlu_btn_seldelete.Text = msgAr[61];
                // This restores the idle state that mlu_btn_seldelete_Click expects on its next
                // first click.
                toggleM = !toggleM;
            }
        }

        /// <summary>
        /// Cancels icl selection mode in the same way, enabling again every control that
        /// iclu_btn_DeleteSel_Click disabled, including the location text box.
        /// </summary>
        private void iclu_btn_Cancle_Click(object sender, EventArgs e)
        {
            int rows = iclu_grid_User.Rows.Count;
            if (DialogResult.Yes == MessageBox.Show(msgAr[67], msgAr[62], MessageBoxButtons.YesNo))
            {
                for (int i = 0; i < rows; i++)
                {
                    if (iclu_grid_User.Rows[i].Selected)
                    {
                        iclu_grid_User.Rows[i].Selected = false;
                    }
                }
                iclu_grid_User.MultiSelect = false;
                iclu_btn_Cancle.Visible = false;
                iclu_btn_Change.Enabled = true;
                iclu_btn_DeleteUser.Enabled = true;
                iclu_btn_SaveUser.Enabled = true;
                iclu_combo.Enabled = true;
                iclu_combo_species.Enabled = true;
                this.menuStrip1.Enabled = true;

                icl_list_Apt.Enabled = true;
                icl_list_icLock.Enabled = true;
                icl_btn_DeleteLock.Enabled = true;
                icl_btn_NewLock.Enabled = true;
                icl_btn_NewUser.Enabled = true;
                icl_btn_SaveLock.Enabled = true;

                iclu_text_location.Enabled = true;
                iclu_btn_DeleteSel.Text = msgAr[61];
                toggleD = !toggleD;
            }
        }
        #endregion

        #region jr core
        /// <summary>
        /// Cancels jr selection mode. It clears the flag only when the prompt is answered Yes.
        /// </summary>
        private void jru_btn_cancle_Click(object sender, EventArgs e)
        {
            int rows = jru_datagrid.Rows.Count;
            if (DialogResult.Yes == MessageBox.Show(msgAr[67], msgAr[62], MessageBoxButtons.YesNo))
            {
                for (int i = 0; i < rows; i++)
                {
                    if (jru_datagrid.Rows[i].Selected)
                    {
                        jru_datagrid.Rows[i].Selected = false;
                    }
                }
                jru_datagrid.MultiSelect = false;
                jru_btn_cancle.Visible = false;
                jru_btn_eventView.Enabled = true;
                jru_btn_delete.Enabled = true;
                jru_btn_save.Enabled = true;
                jru_text_type.Enabled = true;
                jru_text_location.Enabled = true;
                this.menuStrip1.Enabled = true;

                jr_list_apt.Enabled = true;
                jr_list_room.Enabled = true;
                jr_btn_delml.Enabled = true;
                jr_btn_delstorage.Enabled = true;
                jr_btn_newml.Enabled = true;
                jr_btn_newUser.Enabled = true;
                jr_btn_save.Enabled = true;

                jru_btn_seldelete.Text = msgAr[61];
                toggleJ = !toggleJ;
            }
        }

        //jr+user 지우기
        private void jru_btn_seldelete_Click(object sender, EventArgs e)
        {
            // The jr grid follows the ml pattern, with its own controls and the toggleJ flag.
            if (!toggleJ)
            {
                jru_datagrid.MultiSelect = true;
                jru_btn_cancle.Visible = true;
                jru_btn_eventView.Enabled = false;
                jru_btn_delete.Enabled = false;
                jru_btn_save.Enabled = false;
                jru_text_type.Enabled = false;
                jru_text_location.Enabled = false;
                this.menuStrip1.Enabled = false;

                jr_list_apt.Enabled = false;
                jr_list_room.Enabled = false;
                jr_btn_delml.Enabled = false;
                jr_btn_delstorage.Enabled = false;
                jr_btn_newml.Enabled = false;
                jr_btn_newUser.Enabled = false;
                jr_btn_save.Enabled = false;

                jru_btn_seldelete.Text = msgAr[63] + msgAr[68];
                toggleJ = !toggleJ;
            }
            else
            {
                int rows = jru_datagrid.Rows.Count;
                int cnt = 0;
                for (int i = 0; i < rows; i++)
                {
                    if (jru_datagrid.Rows[i].Selected)
                    {
                        cnt++;
                    }
                }
                if (DialogResult.Yes == MessageBox.Show(msgAr[63] + Convert.ToString(cnt) + msgAr[65], msgAr[66], MessageBoxButtons.YesNo))
                {
                    for (int i = 0; i < rows; i++)
                    {
                        if (jru_datagrid.Rows[i].Selected)
                        {
                            // jr links are read and deleted through the same MGMV2 t_userlink
                            // calls as ml links (ml_getULrow and ml_getULTable_User).
                            long jli = Convert.ToInt64(jru_datagrid.Rows[i].Cells[0].Value);
                            MGMV2DataSet.t_userlinkRow ul = mDB.ml_getULrow(jli);
                            // This clears the jr current link, not the ml one.
                            nowInfo.jr_ul = 0;
                            jru_datagrid.Rows[i].Selected = false;

                            MGMV2DataSetTableAdapters.t_userlinkTableAdapter ta = new MGMV2DataSetTableAdapters.t_userlinkTableAdapter();
                            // The user's links are fetched before this link is deleted. A count of
                            // 1 means this is the user's last link, and only then is deleting the
                            // user offered.
                            MGMV2DataSet.t_userlinkDataTable userLinks = mDB.ml_getULTable_User(ul.ul_user);
                            if (userLinks.Rows.Count == 1)
                            {
                                if (DialogResult.Yes == MessageBox.Show(msgAr[18], msgAr[19], MessageBoxButtons.YesNo))
                                {
                                    ICMV2DataSet.userRow ur = mDB.user_GetUser(Convert.ToInt32(ul.ul_user));
                                    ur.Delete();
                                    IC_Manager_Ver_2.ICMV2DataSetTableAdapters.userTableAdapter ut = new IC_Manager_Ver_2.ICMV2DataSetTableAdapters.userTableAdapter();
                                    ut.Update(ur);
                                }
                            }
                            ul.Delete();
                            ta.Update(ul);
                            ta.Dispose();
                        }
                    }
                    //몇몇 인풋들 초기화
                    jru_text_location.Text = "";
                    jru_text_name.Text = "";
                    jru_text_idm.Text = "";
                    jru_text_type.Text = "";

                    // The jr view is reloaded after the loop, and then jr selection mode ends.
                    jr_lockDisplay();
                    jru_datagrid.MultiSelect = false;
                    jru_btn_cancle.Visible = false;
                    jru_btn_eventView.Enabled = true;
                    jru_btn_delete.Enabled = true;
                    jru_btn_save.Enabled = true;
                    jru_text_type.Enabled = true;
                    jru_text_location.Enabled = true;
                    this.menuStrip1.Enabled = true;

                    jr_list_apt.Enabled = true;
                    jr_list_room.Enabled = true;
                    jr_btn_delml.Enabled = true;
                    jr_btn_delstorage.Enabled = true;
                    jr_btn_newml.Enabled = true;
                    jr_btn_newUser.Enabled = true;
                    jr_btn_save.Enabled = true;

                    jru_btn_seldelete.Text = msgAr[61];
                    toggleJ = !toggleJ;
                }
            }
        }
        #endregion

        #endregion
        //-----------------------------------------------------------------------
        #region Object - Method

        private void SoftwareInfoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the software information window as a modal dialog.
            SoftwareInfomation si = new SoftwareInfomation();
            si.ShowDialog();
        }
        #endregion
    }
}
