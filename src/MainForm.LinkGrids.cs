/*
 * Binds, formats and edits the user-link and event grids for three parallel sets of controls,
 * prefixed jr, ml and icl. Each binding method sorts a table's default view and copies it into a
 * new table for its grid. It then logs how long that took and shows an empty-grid message when no
 * rows remain. The user-link binders also reselect the row whose id is held in nowInfo. Clicks and
 * selection changes store the chosen link id in nowInfo.jr_ul, ml_ul or uul, and the save and
 * delete handlers act on that id: a positive id is an existing link, -1 means a new one is being
 * entered, and 0 means none is chosen. The card/event view methods move a splitter, swap controls
 * and set usbStatus, while the icl event grid's CellFormatting handler turns raw codes into
 * display text.
 */
using System;
using System.Drawing;
using System.Drawing.Text;
using System.Media;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Data.SQLite;
using System.Data;

namespace IC_Manager_Ver_2
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Runs for each cell that icle_grid_Event formats and replaces only the displayed value
        /// for five named columns; the bound data is left unchanged. Each branch reads raw values
        /// from fixed cell positions of the same row: 6 for the kind code, 1 for the time text and
        /// 2 for the card id. It does not use e.Value, so those positions must match the column
        /// order of the table bound in icl_GridEventView. A null in one of those cells makes the
        /// ToString call throw.
        /// </summary>
        private void icle_grid_Event_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (icle_grid_Event.Columns[e.ColumnIndex].Name.Equals("header_eicKind"))
            {
                string eventKind = icle_grid_Event.Rows[e.RowIndex].Cells[6].Value.ToString();
                // Only the four listed codes are translated, to langAr entries 90 to 93 in that
                // order. Any other code, for example "02", falls to default and the cell shows its
                // bound value unchanged.
                switch (eventKind)
                {
                    case "01":
                        e.Value = langAr[90];
                        break;
                    case "03":
                        e.Value = langAr[91];
                        break;
                    case "05":
                        e.Value = langAr[92];
                        break;
                    case "07":
                        e.Value = langAr[93];
                        break;

                    default:
                        break;
                }
            }

            if (icle_grid_Event.Columns[e.ColumnIndex].Name.Equals("header_eicLocation"))
            {
                ICMV2DataSet.userRow uR1;
                // The location is taken from the user-link table, not the event row. The event's
                // card id goes to mDB.user_GetUser, and that user's uID is then looked up in the
                // table bound to iclu_grid_User. This call is made for every location cell
                // formatted. If the user is unknown or has no row there, e.Value keeps its bound
                // value.
                uR1 = mDB.user_GetUser(icle_grid_Event.Rows[e.RowIndex].Cells[2].Value.ToString());
                if (uR1 != null)
                {
                    // The cast relies on icl_GridUserView having bound a DataTable
                    // (DefaultView.ToTable) to iclu_grid_User. The filter compares uId with a
                    // number, so it needs no quoting.
                    DataTable dT = (DataTable)iclu_grid_User.DataSource;
                    DataRow[] dR1 = dT.Select("uId = " + uR1.uID);
                    DataRow dR2 = null;
                    // Only the first matching row is used, since the loop breaks after taking it.
                    // Column 3 of that row supplies the text.
                    foreach (DataRow dr in dR1)
                    {
                        dR2 = dr;
                        break;
                    }

                    if (dR2 != null)
                    {
                        e.Value = dR2[3].ToString();
                    }
                }
            }

            if (icle_grid_Event.Columns[e.ColumnIndex].Name.Equals("header_eicTime"))
            {
                string value = icle_grid_Event.Rows[e.RowIndex].Cells[1].Value.ToString();
                // Inserting from the highest index down keeps the lower positions valid. For a
                // ten-character value "ABCDEFGHIJ", Insert(8) gives "ABCDEFGH:IJ", Insert(6) gives
                // "ABCDEF GH:IJ", Insert(4) gives "ABCD-EF GH:IJ" and Insert(2) gives "AB-CD-EF
                // GH:IJ". A value shorter than eight characters makes the first Insert throw
                // ArgumentOutOfRangeException.
                e.Value = value.Insert(8, ":").Insert(6, " ").Insert(4, "-").Insert(2, "-");
            }
            if (icle_grid_Event.Columns[e.ColumnIndex].Name.Equals("header_eiccname"))
            {
                // Single quotes in the card id are doubled because the id sits inside a quoted
                // string literal of a DataTable.Select filter. Without the doubling, an id
                // containing a quote would end the literal early and break the expression.
                string filter = "uIDM = '" + icle_grid_Event.Rows[e.RowIndex].Cells[2].Value.ToString().Replace("'", "''") + "'";
                DataRow[] foundRows;
                foundRows = uinfoDT.Select(filter);
                DataRow dR1 = null;
                // Unlike the location branch, this loop never breaks, so when several rows share
                // the uIDM the last one found supplies column 3. When nothing matches, the cell is
                // blanked rather than left with its bound value.
                foreach (DataRow dr in foundRows)
                {
                    dR1 = dr;
                }
                if (dR1 != null)
                {
                    e.Value = dR1[3].ToString();//소속
                    if (e.Value == "")
                    {
                        e.Value = "";
                    }
                }
                else
                {
                    e.Value = "";
                }
            }
            // Same lookup as the header_eiccname branch, but column 2 of the matched row is shown
            // instead of column 3. Again the last match wins, and no match gives an empty cell.
            if (icle_grid_Event.Columns[e.ColumnIndex].Name.Equals("header_eicname"))
            {
                string filter = "uIDM = '" + icle_grid_Event.Rows[e.RowIndex].Cells[2].Value.ToString().Replace("'", "''") + "'";
                DataRow[] foundRows;
                foundRows = uinfoDT.Select(filter);
                DataRow dR1 = null;
                foreach (DataRow dr in foundRows)
                {
                    dR1 = dr;
                }
                if (dR1 != null)
                {
                    e.Value = dR1[2].ToString();
                    if (e.Value == "")
                    {
                        e.Value = "";
                    }
                }
                else
                {
                    e.Value = "";
                }
            }



        }

        /// <summary>
        /// Joins the two strings as "name(namechn)" when both are non-empty, so "A" and "B" give
        /// "A(B)". If either is empty, plain concatenation returns the other, and two empty strings
        /// give "". A null counts as non-empty in the check, so a null name with "B" gives "(B)".
        /// </summary>
        public String userNamePack(string name, string namechn)
        {
            string retVal = "";
            if (name != "" && namechn != "")
                retVal = name + "(" + namechn + ")";
            else retVal = name + namechn;
            return retVal;
        }

        /// <summary>
        /// Binds the jr user-link rows to jru_datagrid, then reselects the link held in
        /// nowInfo.jr_ul. The sort orders by ul_type, then by ul_code; asc names only ul_code, but
        /// ascending is also the default for ul_type. ToTable copies the rows in that order into a
        /// new table, so the grid shows the sorted order without staying tied to dt's view.
        /// </summary>
        private void jr_GridUserView(MGMV2DataSet.t_userlinkDataTable dt)
        {
            long bT, eT;
            bT = DateTime.Now.Ticks;
            dt.DefaultView.Sort = "ul_type,ul_code asc";
            jru_datagrid.DataSource = dt.DefaultView.ToTable();
            eT = DateTime.Now.Ticks;
            // Ticks are 100-nanosecond units, so dividing the difference by 10,000,000 gives
            // seconds; a difference of 2,500,000 ticks prints 0.25.
            Console.WriteLine("jr_ul 바인딩 :{0} sec", (eT - bT) / 10000000.0);


            if (jru_datagrid.Rows.Count == 0)
            {
                jru_label_msg.Visible = true;
            }
            else
            {
                jru_label_msg.Visible = false;
            }
            // With no rows, jr_UlView is called with -1 and jr_ul is reset to 0, which also skips
            // the reselection loop below. A jr_ul of -1 (a new link being entered) is not above
            // zero, so it is kept and nothing is reselected.
            int cnt = jru_datagrid.Rows.Count;
            if (cnt == 0)
            {
                jr_UlView(-1);
                nowInfo.jr_ul = 0;
            }
            if (nowInfo.jr_ul > 0)
            {
                // Finds the row whose cell 0 holds the remembered link code and selects it.
                // Setting CurrentCell to cell 4 moves the grid's current row there as well. If the
                // code is no longer in the table, this loop selects nothing and jr_ul keeps its
                // value.
                for (int i = 0; i < cnt; i++)
                {
                    if (Convert.ToInt32(jru_datagrid.Rows[i].Cells[0].Value) == nowInfo.jr_ul)
                    {
                        jru_datagrid.Rows[i].Selected = true;
                        jru_datagrid.CurrentCell = jru_datagrid.Rows[i].Cells[4];

                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Same binding, empty-grid handling and reselection as jr_GridUserView, applied to
        /// mlu_datagrid, mlu_label_msg, ml_UlView and nowInfo.ml_ul.
        /// </summary>
        private void ml_GridUserView(MGMV2DataSet.t_userlinkDataTable dt)
        {
            long bT, eT;
            bT = DateTime.Now.Ticks;
            dt.DefaultView.Sort = "ul_type,ul_code asc";
            mlu_datagrid.DataSource = dt.DefaultView.ToTable();
            eT = DateTime.Now.Ticks;
            Console.WriteLine("ml_ul 바인딩 :{0} sec", (eT - bT) / 10000000.0);


            if (mlu_datagrid.Rows.Count == 0)
            {
                mlu_label_msg.Visible = true;
            }
            else
            {
                mlu_label_msg.Visible = false;
            }
            int cnt = mlu_datagrid.Rows.Count;
            if (cnt == 0)
            {
                ml_UlView(-1);
                nowInfo.ml_ul = 0;
            }
            if (nowInfo.ml_ul > 0)
            {
                for (int i = 0; i < cnt; i++)
                {
                    if (Convert.ToInt32(mlu_datagrid.Rows[i].Cells[0].Value) == nowInfo.ml_ul)
                    {
                        mlu_datagrid.Rows[i].Selected = true;
                        mlu_datagrid.CurrentCell = mlu_datagrid.Rows[i].Cells[4];

                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Binds the icl user-link table to iclu_grid_User, sorted by ull_Type, then ull_id;
        /// icle_grid_Event_CellFormatting later reads locations from this bound table. Unlike the
        /// jr and ml versions, an empty grid only resets nowInfo.uul to 0 and calls no view method.
        /// The reselected row gets cell 1, not cell 4, as its current cell.
        /// </summary>
        private void icl_GridUserView(DataTable dt)
        {
            long bT, eT;
            bT = DateTime.Now.Ticks;
            dt.DefaultView.Sort = "ull_Type,ull_id asc";
            iclu_grid_User.DataSource = dt.DefaultView.ToTable();
            eT = DateTime.Now.Ticks;
            Console.WriteLine("ull 바인딩 :{0} sec", (eT - bT) / 10000000.0);


            if (iclu_grid_User.Rows.Count == 0)
            {
                iclu_text_message.Visible = true;
            }
            else
            {
                iclu_text_message.Visible = false;
            }
            int cnt = iclu_grid_User.Rows.Count;
            if (cnt == 0)
            {
                nowInfo.uul = 0;
            }
            if (nowInfo.uul > 0)
            {
                for (int i = 0; i < cnt; i++)
                {
                    if (Convert.ToInt32(iclu_grid_User.Rows[i].Cells[0].Value) == nowInfo.uul)
                    {
                        iclu_grid_User.Rows[i].Selected = true;
                        iclu_grid_User.CurrentCell = iclu_grid_User.Rows[i].Cells[1];

                        break;
                    }
                }
            }
        }


        /// <summary>
        /// Binds the same kind of table, with the same sort, to jru_datagridrs but reselects
        /// nothing. It shares jru_label_msg with jr_GridUserView, so whichever of the two binds
        /// last decides whether the label shows.
        /// </summary>
        private void jr_GridUserViewD(MGMV2DataSet.t_userlinkDataTable dt)
        {
            long bT, eT;
            bT = DateTime.Now.Ticks;
            dt.DefaultView.Sort = "ul_type,ul_code asc";
            jru_datagridrs.DataSource = dt.DefaultView.ToTable();
            eT = DateTime.Now.Ticks;
            Console.WriteLine("jr_ul 바인딩 :{0} sec", (eT - bT) / 10000000.0);

            if (jru_datagridrs.Rows.Count == 0)
            {
                jru_label_msg.Visible = true;
            }
            else
            {
                jru_label_msg.Visible = false;
            }
        }
        /// <summary>
        /// As jr_GridUserViewD, for mlu_datagridrs; mlu_label_msg is shared with ml_GridUserView in
        /// the same way.
        /// </summary>
        private void ml_GridUserViewD(MGMV2DataSet.t_userlinkDataTable dt)
        {
            long bT, eT;
            bT = DateTime.Now.Ticks;
            dt.DefaultView.Sort = "ul_type,ul_code asc";
            mlu_datagridrs.DataSource = dt.DefaultView.ToTable();
            eT = DateTime.Now.Ticks;
            Console.WriteLine("ml_ul 바인딩 :{0} sec", (eT - bT) / 10000000.0);

            if (mlu_datagridrs.Rows.Count == 0)
            {
                mlu_label_msg.Visible = true;
            }
            else
            {
                mlu_label_msg.Visible = false;
            }
        }
        /// <summary>
        /// As the other binders ending in D, for iclu_grid_GridSel. iclu_text_message is shared
        /// with icl_GridUserView, so the later call sets its visibility.
        /// </summary>
        private void icl_GridUserViewD(DataTable dt)
        {
            long bT, eT;
            bT = DateTime.Now.Ticks;
            dt.DefaultView.Sort = "ull_Type,ull_id asc";
            iclu_grid_GridSel.DataSource = dt.DefaultView.ToTable();
            eT = DateTime.Now.Ticks;
            Console.WriteLine("ull 바인딩 :{0} sec", (eT - bT) / 10000000.0);

            if (iclu_grid_GridSel.Rows.Count == 0)
            {
                iclu_text_message.Visible = true;
            }
            else
            {
                iclu_text_message.Visible = false;
            }
        }


        /// <summary>
        /// Binds event rows to jre_datagrid ordered by event_Time, then event_code, and shows
        /// jre_label_msg only when the grid ends up empty. dc_GridEventView and ml_GridEventView
        /// below do the same for their own grids and labels.
        /// </summary>
        private void jr_GridEventView(DataTable dt)
        {
            long bT, eT;
            bT = DateTime.Now.Ticks;
            dt.DefaultView.Sort = "event_Time,event_code asc";
            jre_datagrid.DataSource = dt.DefaultView.ToTable();
            eT = DateTime.Now.Ticks;
            Console.WriteLine("jr event 바인딩 :{0} sec", (eT - bT) / 10000000.0);

            if (jre_datagrid.Rows.Count == 0)
            {
                jre_label_msg.Visible = true;
            }
            else
            {
                jre_label_msg.Visible = false;
            }
        }
        private void dc_GridEventView(DataTable dt)
        {
            long bT, eT;
            bT = DateTime.Now.Ticks;
            dt.DefaultView.Sort = "event_Time,event_code asc";
            dce_grid.DataSource = dt.DefaultView.ToTable();
            eT = DateTime.Now.Ticks;
            Console.WriteLine("dc event 바인딩 :{0} sec", (eT - bT) / 10000000.0);

            if (dce_grid.Rows.Count == 0)
            {
                dce_text_message.Visible = true;
            }
            else
            {
                dce_text_message.Visible = false;
            }
        }
        private void ml_GridEventView(DataTable dt)
        {
            long bT, eT;
            bT = DateTime.Now.Ticks;
            dt.DefaultView.Sort = "event_Time,event_code asc";
            mle_datagrid.DataSource = dt.DefaultView.ToTable();
            eT = DateTime.Now.Ticks;
            Console.WriteLine("ml event 바인딩 :{0} sec", (eT - bT) / 10000000.0);

            if (mle_datagrid.Rows.Count == 0)
            {
                mle_label_msg.Visible = true;
            }
            else
            {
                mle_label_msg.Visible = false;
            }
        }
        /// <summary>
        /// Orders the icl events by eic_Time, then eic_ID. These are the rows whose cells
        /// icle_grid_Event_CellFormatting turns into display text, reading cells 1, 2 and 6 by
        /// position.
        /// </summary>
        private void icl_GridEventView(DataTable dt)
        {
            long bT, eT;
            bT = DateTime.Now.Ticks;
            dt.DefaultView.Sort = "eic_Time,eic_ID asc";

            icle_grid_Event.DataSource = dt.DefaultView.ToTable();
            eT = DateTime.Now.Ticks;
            Console.WriteLine("ic event 바인딩 :{0} sec", (eT - bT) / 10000000.0);

            if (icle_grid_Event.Rows.Count == 0)
            {
                icle_text_message.Visible = true;
            }
            else
            {
                icle_text_message.Visible = false;
            } 


        }
        /// <summary>
        /// This overload binds the rows in the order passed, without sorting them, copied into a
        /// table so that the grid shows their columns.
        /// </summary>
        private void icl_GridEventView(DataRow[] dt)
        {
            long bT, eT;
            bT = DateTime.Now.Ticks;

            // CopyToDataTable throws InvalidOperationException on an empty array, so an empty
            // array binds null instead. The grid is then left with no rows and icle_text_message
            // is shown.
            icle_grid_Event.DataSource = dt.Length > 0 ? dt.CopyToDataTable() : null;
            eT = DateTime.Now.Ticks;
            Console.WriteLine("ic event 바인딩 :{0} sec", (eT - bT) / 10000000.0);

            if (icle_grid_Event.Rows.Count == 0)
            {
                icle_text_message.Visible = true;
            }
            else
            {
                icle_text_message.Visible = false;
            }


        }


        /// <summary>
        /// These six handlers only switch a side between its two views. The buttons on the
        /// user-link grids open the event view, and those on the event grids return to the card
        /// view.
        /// </summary>
        private void jru_btn_eventView_Click(object sender, EventArgs e)
        {
            jr_eventView();
        }

        private void jre_btn_cardView_Click(object sender, EventArgs e)
        {
            jr_cardView();
        }

        private void mlu_btn_eventView_Click(object sender, EventArgs e)
        {
            ml_eventView();
        }

        private void mle_btn_cardView_Click(object sender, EventArgs e)
        {
            ml_cardView();
        }

        private void iclu_btn_Change_Click(object sender, EventArgs e)
        {
            icl_eventView();
        }

        private void icle_btn_Change_Click(object sender, EventArgs e)
        {
            icl_cardView();
        }

        /// <summary>
        /// Card view and event view mirror each other. Card view moves splitContainer4's splitter
        /// to panel4's width, hides the storage list and its delete button, and shows the new-user
        /// button; event view sets the splitter to 0 and reverses those three controls. Each of the
        /// six view methods stores its own usbStatus value (8 and 9 here, 6 and 7 for ml, 3 and 4
        /// for icl), so usbStatus reflects the last view switched to.
        /// </summary>
        private void jr_cardView()
        {
            splitContainer4.SplitterDistance = panel4.Width;
            // Neither view method makes these two headers, or jre_header_code, visible again, so
            // once hidden they stay hidden.
            jru_header_rs_ul.Visible = false;
            jru_header_ul.Visible = false;
            jr_list_storage.Visible = false;
            jr_btn_delstorage.Visible = false;
            jr_btn_newUser.Visible = true;
            usbStatus = 8;
        }
        private void jr_eventView()
        {
            splitContainer4.SplitterDistance = 0;
            // Under Mono the grid's window can stay unmapped after this side was 0 wide while the page
            // was entered (in card view); hiding and showing the grid maps it again.
            jre_datagrid.Visible = false;
            jre_datagrid.Visible = true;
            jre_header_code.Visible = false;
            jr_list_storage.Visible = true;
            jr_btn_delstorage.Visible = true;
            jr_btn_newUser.Visible = false;
            usbStatus = 9;
        }

        /// <summary>
        /// Same pair as jr_cardView and jr_eventView, using splitContainer3 and panel3 and the ml
        /// controls.
        /// </summary>
        private void ml_cardView()
        {
            splitContainer3.SplitterDistance = panel3.Width;
            mlu_header_rs_ul.Visible = false;
            mlu_header_ul.Visible = false;
            ml_list_storage.Visible = false;
            ml_btn_delstorage.Visible = false;
            ml_btn_newUser.Visible = true;
            usbStatus = 6;
        }
        private void ml_eventView()
        {
            splitContainer3.SplitterDistance = 0;
            // Mapped again as in jr_eventView.
            mle_datagrid.Visible = false;
            mle_datagrid.Visible = true;
            mle_header_code.Visible = false;
            ml_list_storage.Visible = true;
            ml_btn_delstorage.Visible = true;
            ml_btn_newUser.Visible = false;
            usbStatus = 7;
        }

        /// <summary>
        /// Same pair for icl: card view hides five user-link headers, and event view hides two
        /// event headers. Here the storage controls are icl_list_padi and icl_btn_storDelete.
        /// </summary>
        private void icl_cardView()
        {
            splitContainer1.SplitterDistance = panel1.Width;
            header_ullGrid_ID.Visible = false;
            header_ullGrid_UID.Visible = false;
            header_ullGrid_LID.Visible = false;
            header_ullTemp1.Visible = false;
            header_ullTemp2.Visible = false;
            icl_list_padi.Visible = false;
            icl_btn_NewUser.Visible = true;
            icl_btn_storDelete.Visible = false;
            usbStatus = 3;
        }
        private void icl_eventView()
        {
            splitContainer1.SplitterDistance = 0;
            // Mapped again as in jr_eventView.
            icle_grid_Event.Visible = false;
            icle_grid_Event.Visible = true;
            header_eicID.Visible = false;
            header_eiclID.Visible = false;
            icl_list_padi.Visible = true;
            icl_btn_NewUser.Visible = false;
            icl_btn_storDelete.Visible = true;
            usbStatus = 4;
        }




        /// <summary>
        /// nowInfo.jr_ul decides what is saved. A value above zero updates that existing link, -1
        /// inserts a new link for lock nowInfo.jr_code, and 0 writes nothing once the type check
        /// has passed.
        /// </summary>
        private void jru_btn_save_Click(object sender, EventArgs e)
        {
            // The type combo must have both a selected index and text. Otherwise the message is
            // shown, focus goes back to the combo, and nothing is written.
            if (jru_text_type.SelectedIndex == -1 || jru_text_type.Text == "")
            {
                MessageBox.Show(msgAr[14]);
                jru_text_type.Focus();
                return;
            }
            if (nowInfo.jr_ul > 0)
            {
                MGMV2DataSet.t_userlinkRow jrUlR;
                jrUlR = mDB.ml_getULrow(nowInfo.jr_ul);

                MGMV2DataSetTableAdapters.t_userlinkTableAdapter jrUlR_ad = new MGMV2DataSetTableAdapters.t_userlinkTableAdapter();
                // ul_type stores the combo index as a string, so it is read back with
                // Convert.ToInt32 and compared with SelectedIndex. The colour checks run only when
                // the type changes: a link stored as "1" and saved as index 0 is blocked while
                // jr_text_mq is red. A link already of type 0 can still be edited while it is red.
                // Any other index passes without a check.
                int oldType = Convert.ToInt32(jrUlR.ul_type);
                if (jru_text_type.SelectedIndex != oldType)
                {
                    switch (jru_text_type.SelectedIndex)
                    {
                        case 0:
                            if (jr_text_mq.ForeColor == Color.Red)
                            {
                                MessageBox.Show(msgAr[15]);
                                return;
                            }
                            break;
                        case 1:
                            if (jr_text_cq.ForeColor == Color.Red)
                            {
                                MessageBox.Show(msgAr[16]);
                                return;
                            }
                            break;
                    }
                }

                // The adapter's Update writes just this row, the adapter is disposed straight
                // after, and jr_lockDisplay is called only once the write has returned.
                jrUlR.ul_Location = jru_text_location.Text;
                jrUlR.ul_type = jru_text_type.SelectedIndex.ToString();
                jrUlR_ad.Update(jrUlR);
                jrUlR_ad.Dispose();
                jr_lockDisplay();
            }
            else if (nowInfo.jr_ul == -1)
            {
                // For a new link the colour check always applies, since there is no stored type to
                // compare with.
                switch (jru_text_type.SelectedIndex)
                {
                    case 0:
                        if (jr_text_mq.ForeColor == Color.Red)
                        {
                            MessageBox.Show(msgAr[15]);
                            return;
                        }
                        break;
                    case 1:
                        if (jr_text_cq.ForeColor == Color.Red)
                        {
                            MessageBox.Show(msgAr[16]);
                            return;
                        }
                        break;
                }
                MGMV2DataSet.t_userlinkDataTable tUlDT;
                MGMV2DataSet.t_userlinkRow tUlR;
                // The new row is created from the link table of lock nowInfo.jr_code and gets that
                // code as ul_lock. The jr side uses the same ml-named mDB methods as the ml side.
                tUlDT = mDB.ml_getULTable_Ml(nowInfo.jr_code);
                tUlR = tUlDT.Newt_userlinkRow();
                tUlR.ul_Location = jru_text_location.Text;
                tUlR.ul_lock = nowInfo.jr_code;
                tUlR.ul_type = jru_text_type.SelectedIndex.ToString();
                // A typed card id that belongs to no user saves nothing. The new link's code is
                // then read back from the database by lock and user, since it is only assigned
                // once the row is written.
                ICMV2DataSet.userRow uRow = mDB.user_GetUser(jru_text_idm.Text);
                if (uRow == null) return;
                long uid = uRow.uID;
                tUlR.ul_user = uid;
                tUlDT.Addt_userlinkRow(tUlR);
                MGMV2DataSetTableAdapters.t_userlinkTableAdapter tUlR_ad = new MGMV2DataSetTableAdapters.t_userlinkTableAdapter();
                tUlR_ad.Update(tUlDT);
                tUlR_ad.Dispose();
                // Storing the read-back code moves jr_ul from -1 to a positive value, so a second
                // click on save updates this link instead of inserting another.
                nowInfo.jr_ul = mDB.ml_getULrow(nowInfo.jr_code, uid).ul_code;
                jr_lockDisplay();
            }
        }

        /// <summary>
        /// Same flow as jru_btn_save_Click, using the ml fields, ml_text_mq, ml_text_cq,
        /// nowInfo.ml_ul and nowInfo.ml_code.
        /// </summary>
        private void mlu_btn_save_Click(object sender, EventArgs e)
        {
            if (mlu_text_type.SelectedIndex == -1 || mlu_text_type.Text == "")
            {
                MessageBox.Show(msgAr[14]);
                mlu_text_type.Focus();
                return;
            }

            if (nowInfo.ml_ul > 0)
            {
                MGMV2DataSet.t_userlinkRow mlUlR;
                mlUlR = mDB.ml_getULrow(nowInfo.ml_ul);

                MGMV2DataSetTableAdapters.t_userlinkTableAdapter mlUlR_ad = new MGMV2DataSetTableAdapters.t_userlinkTableAdapter();
                int oldType = Convert.ToInt32(mlUlR.ul_type);
                if (mlu_text_type.SelectedIndex != oldType)
                {
                    switch (mlu_text_type.SelectedIndex)
                    {
                        case 0:
                            if (ml_text_mq.ForeColor == Color.Red)
                            {
                                MessageBox.Show(msgAr[15]);
                                return;
                            }
                            break;
                        case 1:
                            if (ml_text_cq.ForeColor == Color.Red)
                            {
                                MessageBox.Show(msgAr[16]);
                                return;
                            }
                            break;
                    }
                }
                mlUlR.ul_Location = mlu_text_location.Text;
                mlUlR.ul_type = mlu_text_type.SelectedIndex.ToString();
                mlUlR_ad.Update(mlUlR);
                mlUlR_ad.Dispose();
                ml_lockDisplay();
            }
            else if (nowInfo.ml_ul == -1)
            {
                switch (mlu_text_type.SelectedIndex)
                {
                    case 0:
                        if (ml_text_mq.ForeColor == Color.Red)
                        {
                            MessageBox.Show(msgAr[15]);
                            return;
                        }
                        break;
                    case 1:
                        if (ml_text_cq.ForeColor == Color.Red)
                        {
                            MessageBox.Show(msgAr[16]);
                            return;
                        }
                        break;
                }
                MGMV2DataSet.t_userlinkDataTable tUlDT;
                MGMV2DataSet.t_userlinkRow tUlR;
                tUlDT = mDB.ml_getULTable_Ml(nowInfo.ml_code);
                tUlR = tUlDT.Newt_userlinkRow();
                tUlR.ul_Location = mlu_text_location.Text;
                tUlR.ul_lock = nowInfo.ml_code;
                tUlR.ul_type = mlu_text_type.SelectedIndex.ToString();
                // An unknown card id returns here, before the row is added, so nothing is written
                // and ml_ul stays -1.
                ICMV2DataSet.userRow uRow = mDB.user_GetUser(mlu_text_idm.Text);
                if (uRow == null) return;
                long uid = uRow.uID;
                tUlR.ul_user = uid;
                tUlDT.Addt_userlinkRow(tUlR);
                MGMV2DataSetTableAdapters.t_userlinkTableAdapter tUlR_ad = new MGMV2DataSetTableAdapters.t_userlinkTableAdapter();
                tUlR_ad.Update(tUlDT);
                tUlR_ad.Dispose();
                // Moving ml_ul from -1 to the stored code makes the next save update this link.
                nowInfo.ml_ul = mDB.ml_getULrow(nowInfo.ml_code, uid).ul_code;
                ml_lockDisplay();
            }
        }

        /// <summary>
        /// Same flow for UserLinkLock rows, keyed by nowInfo.uul and nowInfo.iclock, but with three
        /// types. Index 2 is guarded by icl_text_rq and msgAr[17].
        /// </summary>
        private void iclu_btn_SaveUser_Click(object sender, EventArgs e)
        {
            if (iclu_combo_species.SelectedIndex == -1 || iclu_combo_species.Text == "")
            {
                MessageBox.Show(msgAr[14]);
                iclu_combo_species.Focus();
                return;
            }
            if (nowInfo.uul > 0)
            {
                ICMV2DataSet.UserLinkLockRow udtr;
                udtr = mDB.ull_GetUllOne(nowInfo.uul);

                ICMV2DataSetTableAdapters.UserLinkLockTableAdapter udtrAd = new ICMV2DataSetTableAdapters.UserLinkLockTableAdapter();
                int oldType = Convert.ToInt32(udtr.ull_Type);
                if (iclu_combo_species.SelectedIndex != oldType)
                {
                    switch (iclu_combo_species.SelectedIndex)
                    {
                        case 0:
                            if (icl_text_mq.ForeColor == Color.Red)
                            {
                                MessageBox.Show(msgAr[15]);
                                return;
                            }
                            break;
                        case 1:
                            if (icl_text_cq.ForeColor == Color.Red)
                            {
                                MessageBox.Show(msgAr[16]);
                                return;
                            }
                            break;
                        case 2:
                            if (icl_text_rq.ForeColor == Color.Red)
                            {
                                MessageBox.Show(msgAr[17]);
                                return;
                            }
                            break;
                    }
                }
                udtr.ull_Location = iclu_text_location.Text;
                udtr.ull_Type = iclu_combo_species.SelectedIndex.ToString();
                udtrAd.Update(udtr);
                udtrAd.Dispose();
                icl_lockDisplay();
            }
            else if (nowInfo.uul == -1)
            {
                switch (iclu_combo_species.SelectedIndex)
                {
                    case 0:
                        if (icl_text_mq.ForeColor == Color.Red)
                        {
                            MessageBox.Show(msgAr[15]);
                            return;
                        }
                        break;
                    case 1:
                        if (icl_text_cq.ForeColor == Color.Red)
                        {
                            MessageBox.Show(msgAr[16]);
                            return;
                        }
                        break;
                    case 2:
                        if (icl_text_rq.ForeColor == Color.Red)
                        {
                            MessageBox.Show(msgAr[17]);
                            return;
                        }
                        break;
                }
                // The new row takes the lock id nowInfo.iclock as lID and the user's uID. As with
                // the jr insert, ull_ID is only known after Update, so it is fetched again by lock
                // and user and stored in uul.
                ICMV2DataSet.UserLinkLockDataTable userULL;
                ICMV2DataSet.UserLinkLockRow uLR;
                userULL = mDB.ull_GetUll(nowInfo.iclock);
                uLR = userULL.NewUserLinkLockRow();
                // An unknown card id returns before the row is added, so nothing is written and
                // uul stays -1.
                ICMV2DataSet.userRow uRow = mDB.user_GetUser(iclu_text_idm.Text);
                if (uRow == null) return;
                uLR.uID = uRow.uID;
                uLR.ull_Location = iclu_text_location.Text;
                uLR.ull_Type = iclu_combo_species.SelectedIndex.ToString();
                uLR.lID = nowInfo.iclock;

                userULL.AddUserLinkLockRow(uLR);
                ICMV2DataSetTableAdapters.UserLinkLockTableAdapter userUllAd = new ICMV2DataSetTableAdapters.UserLinkLockTableAdapter();
                userUllAd.Update(userULL);
                userUllAd.Dispose();

                nowInfo.uul = (int)mDB.ull_GetUll(nowInfo.iclock, (int)uLR.uID).ull_ID;

                icl_lockDisplay();
            }
        }

        /// <summary>
        /// Deletes the selected jr link, and the user record too when the user agrees and it was
        /// that user's last link. Nothing happens unless jr_ul is above zero, so the -1 new-entry
        /// state never reaches a delete.
        /// </summary>
        private void jru_btn_delete_Click(object sender, EventArgs e)
        {
            if (nowInfo.jr_ul > 0)
            {
                MGMV2DataSet.t_userlinkRow ulRow = mDB.ml_getULrow(nowInfo.jr_ul);
                // The id is cleared right after the row is fetched, so the form no longer holds
                // the removed link as selected; the row kept in ulRow is what gets deleted.
                nowInfo.jr_ul = 0;
                MGMV2DataSet.t_userlinkDataTable t_ul = mDB.ml_getULTable_User(ulRow.ul_user);
                MGMV2DataSetTableAdapters.t_userlinkTableAdapter ulAd = new MGMV2DataSetTableAdapters.t_userlinkTableAdapter();
                // The user's links are counted before this link is deleted, so they include it. A
                // count of one therefore means this is the user's last link. Only in that case is
                // the user asked whether to remove the user record too. The link row itself is
                // always deleted afterwards.
                if (t_ul.Rows.Count == 1)
                {
                    if (DialogResult.Yes == MessageBox.Show(msgAr[18], msgAr[19], MessageBoxButtons.YesNo))
                    {
                        // Delete only marks the user row as deleted, and the userTableAdapter's
                        // Update writes that deletion. This happens before the link row itself is
                        // removed.
                        ICMV2DataSet.userRow uR = mDB.user_GetUser((int)ulRow.ul_user);
                        uR.Delete();
                        ICMV2DataSetTableAdapters.userTableAdapter uAd = new ICMV2DataSetTableAdapters.userTableAdapter();
                        uAd.Update(uR);
                    }
                }
                // The link row goes through the same mark-then-Update steps. The edit fields are
                // then emptied so they no longer show the deleted link.
                ulRow.Delete();
                ulAd.Update(ulRow);
                ulAd.Dispose();
                jru_text_idm.Text = "";
                jru_text_location.Text = "";
                jru_text_name.Text = "";
                jru_text_type.Text = "";
                jr_lockDisplay();
            }
        }

        /// <summary>
        /// As jru_btn_delete_Click, for the ml side. ml_getULTable_User counts the user's links
        /// including the one about to be deleted.
        /// </summary>
        private void mlu_btn_delete_Click(object sender, EventArgs e)
        {
            if (nowInfo.ml_ul > 0)
            {
                MGMV2DataSet.t_userlinkRow ulRow = mDB.ml_getULrow(nowInfo.ml_ul);
                nowInfo.ml_ul = 0;
                MGMV2DataSet.t_userlinkDataTable t_ul = mDB.ml_getULTable_User(ulRow.ul_user);
                MGMV2DataSetTableAdapters.t_userlinkTableAdapter ulAd = new MGMV2DataSetTableAdapters.t_userlinkTableAdapter();
                if (t_ul.Rows.Count == 1)
                {
                    if (DialogResult.Yes == MessageBox.Show(msgAr[18], msgAr[19], MessageBoxButtons.YesNo))
                    {
                        ICMV2DataSet.userRow uR = mDB.user_GetUser((int)ulRow.ul_user);
                        uR.Delete();
                        ICMV2DataSetTableAdapters.userTableAdapter uAd = new ICMV2DataSetTableAdapters.userTableAdapter();
                        uAd.Update(uR);
                    }
                }
                ulRow.Delete();
                ulAd.Update(ulRow);
                ulAd.Dispose();
                mlu_text_idm.Text = "";
                mlu_text_location.Text = "";
                mlu_text_name.Text = "";
                mlu_text_type.Text = "";
                ml_lockDisplay();
            }
        }

        /// <summary>
        /// For icl, ull_GetUllUser counts the user's links by the row's uID before the delete, so a
        /// count of one again means the last link. The species combo is emptied along with the text
        /// fields.
        /// </summary>
        private void iclu_btn_DeleteUser_Click(object sender, EventArgs e)
        {
            if (nowInfo.uul > 0)
            {
                ICMV2DataSet.UserLinkLockRow udtr;
                udtr = mDB.ull_GetUllOne(nowInfo.uul);
                nowInfo.uul = 0;
                ICMV2DataSetTableAdapters.UserLinkLockTableAdapter udtrAd = new ICMV2DataSetTableAdapters.UserLinkLockTableAdapter();
                ICMV2DataSet.UserLinkLockDataTable udtrDT = mDB.ull_GetUllUser((int)udtr.uID);
                if (udtrDT.Rows.Count == 1)
                {
                    if (DialogResult.Yes == MessageBox.Show(msgAr[18], msgAr[19], MessageBoxButtons.YesNo))
                    {
                        ICMV2DataSet.userRow uR = mDB.user_GetUser((int)udtr.uID);
                        uR.Delete();
                        ICMV2DataSetTableAdapters.userTableAdapter uAd = new ICMV2DataSetTableAdapters.userTableAdapter();
                        uAd.Update(uR);
                    }
                }
                udtr.Delete();
                udtrAd.Update(udtr);
                udtrAd.Dispose();
                iclu_text_idm.Text = "";
                iclu_text_location.Text = "";
                iclu_combo_species.Text = "";
                iclu_text_name.Text = "";
                icl_lockDisplay();
            }
        }

        /// <summary>
        /// RowIndex is -1 for a click on the column header, which the guard skips. Cell 0 holds the
        /// link code that becomes jr_ul, and the row index goes to jr_UlView.
        /// </summary>
        private void jru_datagrid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            int i = e.RowIndex;
            if (i >= 0)
            {
                nowInfo.jr_ul = Convert.ToInt64(jru_datagrid.Rows[i].Cells[0].Value);
                jr_UlView(i);
            }
        }

        /// <summary>
        /// Same as jru_datagrid_CellClick, storing ml_ul and calling ml_UlView.
        /// </summary>
        private void mlu_datagrid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            int i = e.RowIndex;
            if (i >= 0)
            {
                nowInfo.ml_ul = Convert.ToInt64(mlu_datagrid.Rows[i].Cells[0].Value);
                ml_UlView(i);
            }
        }

        /// <summary>
        /// uul is compared as an int, so cell 0 goes through Convert.ToInt32 here, unlike the Int64
        /// conversions used for jr_ul and ml_ul.
        /// </summary>
        private void iclu_grid_User_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            int i = e.RowIndex;
            if (i >= 0)
            {
                nowInfo.uul = Convert.ToInt32(iclu_grid_User.Rows[i].Cells[0].Value);
                icl_UllView(i);
            }
        }

        private void jru_datagrid_SelectionChanged(object sender, EventArgs e)
        {
            // An empty grid changes nothing here, so jr_ul keeps its value; jr_GridUserView resets
            // it itself in that case.
            int cnt = jru_datagrid.Rows.Count;
            if (cnt > 0)
            {
                // Row 0 counts only while the grid has the focus (a move with the keys): a rebinding
                // after a button selects it by itself, and only CellClick handles it then. When
                // several rows are selected, each one updates the view in turn and the last one wins.
                for (int i = jru_datagrid.Focused ? 0 : 1; i < cnt; i++)
                {
                    if (jru_datagrid.Rows[i].Selected)
                    {
                        nowInfo.jr_ul = Convert.ToInt64(jru_datagrid.Rows[i].Cells[0].Value);
                        jr_UlView(i);
                    }
                }
            }
        }

        /// <summary>
        /// Same loop as jru_datagrid_SelectionChanged: row 0 counts only while the grid has focus,
        /// and the last selected row wins.
        /// </summary>
        private void mlu_datagrid_SelectionChanged(object sender, EventArgs e)
        {
            int cnt = mlu_datagrid.Rows.Count;
            if (cnt > 0)
            {
                for (int i = mlu_datagrid.Focused ? 0 : 1; i < cnt; i++)
                {
                    if (mlu_datagrid.Rows[i].Selected)
                    {
                        nowInfo.ml_ul = Convert.ToInt64(mlu_datagrid.Rows[i].Cells[0].Value);
                        ml_UlView(i);
                    }
                }
            }
        }

        private void iclu_grid_User_SelectionChanged(object sender, EventArgs e)
        {
            int cnt = iclu_grid_User.Rows.Count;
            if (cnt > 0)
            {
                // Row 0 as in the jr and ml handlers above.
                for (int i = iclu_grid_User.Focused ? 0 : 1; i < cnt; i++)
                {
                    if (iclu_grid_User.Rows[i].Selected)
                    {
                        nowInfo.uul = Convert.ToInt32(iclu_grid_User.Rows[i].Cells[0].Value);
                        icl_UllView(i);
                    }
                }
            }
        }
    }
}
