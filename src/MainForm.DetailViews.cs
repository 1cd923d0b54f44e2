/*
 * Fills the detail panels of the form's event and user tabs from the selected grid row, and loads
 * a picture for that row from the image folder. It also puts USB reader data together and hands it
 * on according to usbStatus, and runs the entrance tab. That tab covers the apartment, entrance
 * and pad lists, the event grid and its cell formatting, and renaming or deleting an entrance.
 * Each grid selection handler stores the row's key in nowInfo and calls an *_EventView method,
 * which calls PictureSet with a picture-box index. The rec_data field is shared by the USB
 * handlers and collects frame pieces until an end frame arrives. On the entrance tab, choosing an
 * apartment or an entrance resets nowInfo's entrance, pade and eventEnt values before the lists
 * reload.
 */
using System;
using System.Data;
using System.Drawing;
using System.Data.OleDb;
using System.Windows.Forms;
using UsbLibrary;
using System.IO.Ports;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Drawing.Text;

namespace IC_Manager_Ver_2
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Walks every row instead of reading one current row. If more than one row is selected,
        /// the last selected row in row order decides nowInfo.dc_event and the panel. A null key
        /// cell converts to 0.
        /// </summary>
        private void dce_grid_SelectionChanged(object sender, EventArgs e)
        {
            // With zero rows the loop is skipped, so nowInfo and the panel keep whatever they last
            // showed.
            int rowCount = dce_grid.Rows.Count;
           if (rowCount > 0)
           {
               for (int rowIndex = 0; rowIndex < rowCount; rowIndex++)
               {
                   if (dce_grid.Rows[rowIndex].Selected)
                   {
                       nowInfo.dc_event = Convert.ToInt64(dce_grid.Rows[rowIndex].Cells[0].Value);
                       dce_EventView(rowIndex);
                            
                   }
                    
               }
           }

        }

        /// <summary>
        /// Same scan as the dce grid, but it stores the key as nowInfo.jr_event and fills the jre
        /// panel.
        /// </summary>
        private void jre_datagrid_SelectionChanged(object sender, EventArgs e)
        {
            int rowCount = jre_datagrid.Rows.Count;
            if (rowCount > 0)
            {
                for (int rowIndex = 0; rowIndex < rowCount; rowIndex++)
                {
                    if (jre_datagrid.Rows[rowIndex].Selected)
                    {

                        nowInfo.jr_event = Convert.ToInt64(jre_datagrid.Rows[rowIndex].Cells[0].Value);
                        jre_EventView(rowIndex);
          
                    }
                }
            }

        }

        /// <summary>
        /// Same scan, storing the key as nowInfo.ml_event and filling the mle panel.
        /// </summary>
        private void mle_datagrid_SelectionChanged(object sender, EventArgs e)
        {
            int rowCount = mle_datagrid.Rows.Count;
            if (rowCount > 0)
            {
                for (int rowIndex = 0; rowIndex < rowCount; rowIndex++)
                {
                    if (mle_datagrid.Rows[rowIndex].Selected)
                    {

                        nowInfo.ml_event = Convert.ToInt64(mle_datagrid.Rows[rowIndex].Cells[0].Value);
                        mle_EventView(rowIndex);
          
                    }
                }
            }

        }


        /// <summary>
        /// Same scan, but the key is converted to Int32 and stored as nowInfo.eventIC.
        /// </summary>
        private void icle_grid_Event_SelectionChanged(object sender, EventArgs e)
        {

            int rowCount = icle_grid_Event.Rows.Count;
            
            if (rowCount > 0)
            {
                for (int rowIndex = 0; rowIndex < rowCount; rowIndex++)
                {
                    if (icle_grid_Event.Rows[rowIndex].Selected)
                    {

                        nowInfo.eventIC = Convert.ToInt32(icle_grid_Event.Rows[rowIndex].Cells[0].Value);
                        icle_EventView(rowIndex);
                        
                    }

                }
            }
           

        }

        /// <summary>
        /// Copies columns 2, 4, 3 and 6 of row gNo into the panel's text boxes. Column 2 also names
        /// the picture: an idm of "0123" loads "0123p.png" into picture box 7. Clears every field
        /// and shows the fallback picture when the grid is empty, gNo is -1 or column 2 is null.
        /// </summary>
        private void dce_EventView(int gNo)
        {

            if (dce_grid.Rows.Count > 0)
            {
                // Under Mono a search that deletes rows selects a row whose data is already gone
                // (null cells); it is treated like no row.
                if (gNo > -1 && dce_grid.Rows[gNo].Cells[2].Value != null)
                {
                    // Column 2 is read through Value, while the other columns go through
                    // FormattedValue, so those show the grid's displayed text.
                    dce_text_idm.Text = dce_grid.Rows[gNo].Cells[2].Value.ToString();
                    dce_text_name.Text = dce_grid.Rows[gNo].Cells[4].FormattedValue.ToString();
                    dce_text_cname.Text = dce_grid.Rows[gNo].Cells[3].FormattedValue.ToString();
                    dce_text_type.Text = dce_grid.Rows[gNo].Cells[6].FormattedValue.ToString();
                    PictureSet(dce_text_idm.Text + "p.png", 7);
                }
                else
                {
                    dce_text_idm.Text = "";
                    dce_text_name.Text = "";
                    dce_text_cname.Text = "";

                    dce_text_type.Text = "";
                    // An empty name makes PictureSet fail on the folder path and load noimage.png
                    // instead.
                    PictureSet("", 7);
                }
             }
                    else
            {
                dce_text_idm.Text = "";
                dce_text_name.Text = "";
                dce_text_cname.Text = "";

                dce_text_type.Text = "";
                PictureSet("", 7);
            }
     }

     /// <summary>
     /// Works like dce_EventView but also fills the location box from column 5 and uses picture box
     /// 6. A null column-2 value is handled the same as having no row.
     /// </summary>
     private void jre_EventView(int gNo)
     {

         if (jre_datagrid.Rows.Count > 0)
         {
             if (gNo > -1 && jre_datagrid.Rows[gNo].Cells[2].Value != null)
             {
                 jre_text_idm.Text = jre_datagrid.Rows[gNo].Cells[2].Value.ToString();
                 jre_text_name.Text = jre_datagrid.Rows[gNo].Cells[4].FormattedValue.ToString();
                 jre_text_cname.Text = jre_datagrid.Rows[gNo].Cells[3].FormattedValue.ToString();
                 jre_text_Location.Text = jre_datagrid.Rows[gNo].Cells[5].FormattedValue.ToString();
                 jre_text_type.Text = jre_datagrid.Rows[gNo].Cells[6].FormattedValue.ToString();
                 PictureSet(jre_text_idm.Text + "p.png", 6);
             }
             else
             {
                 jre_text_idm.Text = "";
                 jre_text_Location.Text = "";
                 jre_text_name.Text = "";
                 jre_text_cname.Text = "";

                 jre_text_type.Text = "";
                 PictureSet("", 6);
             }
         }
         else
         {
             jre_text_idm.Text = "";
             jre_text_Location.Text = "";
             jre_text_name.Text = "";
             jre_text_cname.Text = "";

             jre_text_type.Text = "";
             PictureSet("", 6);
         }
     }

     /// <summary>
     /// Same layout as jre_EventView (columns 2, 4, 3, 5, 6) and puts the picture in box 4.
     /// </summary>
     private void mle_EventView(int gNo)
     {

         if (mle_datagrid.Rows.Count > 0)
         {
             if (gNo > -1 && mle_datagrid.Rows[gNo].Cells[2].Value != null)
             {
                 mle_text_idm.Text = mle_datagrid.Rows[gNo].Cells[2].Value.ToString();
                 mle_text_name.Text = mle_datagrid.Rows[gNo].Cells[4].FormattedValue.ToString();
                 mle_text_cname.Text = mle_datagrid.Rows[gNo].Cells[3].FormattedValue.ToString();
                 mle_text_Location.Text = mle_datagrid.Rows[gNo].Cells[5].FormattedValue.ToString();
                 mle_text_type.Text = mle_datagrid.Rows[gNo].Cells[6].FormattedValue.ToString();
                 PictureSet(mle_text_idm.Text + "p.png", 4);
             }
             else
             {
                 mle_text_idm.Text = "";
                 mle_text_Location.Text = "";
                 mle_text_name.Text = "";
                 mle_text_cname.Text = "";
                 mle_text_type.Text = "";
                 PictureSet("", 4);
             }
         }
         else
         {
             mle_text_idm.Text = "";
             mle_text_Location.Text = "";
             mle_text_name.Text = "";
             mle_text_cname.Text = "";
             mle_text_type.Text = "";
             PictureSet("", 4);
         }
     }


     /// <summary>
     /// Same columns as the other event views and uses picture box 1. The only guard here is gNo
     /// &gt; -1; a null check on column 2 comes before ToString in the other views but not in this
     /// one.
     /// </summary>
     private void icle_EventView(int gNo)
     {
       
                if (icle_grid_Event.Rows.Count > 0)
                {
                    if (gNo > -1)
                    {
                        icle_text_idm.Text = icle_grid_Event.Rows[gNo].Cells[2].Value.ToString();
                        icle_text_name.Text = icle_grid_Event.Rows[gNo].Cells[4].FormattedValue.ToString();
                        icle_text_cname.Text = icle_grid_Event.Rows[gNo].Cells[3].FormattedValue.ToString();
                        icle_text_location.Text = icle_grid_Event.Rows[gNo].Cells[5].FormattedValue.ToString();
                        icle_text_species.Text = icle_grid_Event.Rows[gNo].Cells[6].FormattedValue.ToString();
                        PictureSet(icle_text_idm.Text + "p.png", 1);
                    }
                    else
                    {
                        icle_text_idm.Text = "";
                        icle_text_location.Text = "";
                        icle_text_name.Text = "";
                        icle_text_cname.Text = "";

                        icle_text_species.Text = "";
                        PictureSet("", 1);
                    }
                }
                else
            {
                icle_text_idm.Text = "";
                icle_text_location.Text = "";
                icle_text_name.Text = "";
                icle_text_cname.Text = "";

                icle_text_species.Text = "";
                PictureSet("", 1);
            }
          

        }
        /// <summary>
        /// Builds the image folder path under the startup folder and loads path from it. On any
        /// load failure, including an empty path, it loads noimage.png. sw chooses the picture box:
        /// 0 iclu, 1 icle, 2 ente, 3 mlu, 4 mle, 5 jru, 6 jre, 7 dce. Any other sw leaves every box
        /// unchanged.
        /// </summary>
        private void PictureSet(string path, int sw)
        {
            // Image.FromFile is not mapped by MONO_IOMAP, so this path takes the machine's separator.
            string Base = System.IO.Path.Combine(Application.StartupPath, "image") + System.IO.Path.DirectorySeparatorChar;
            Image CurrentImage = null;
            // The catch covers all exceptions. If noimage.png also fails to load, that second
            // exception is not caught here.
            try { CurrentImage = Image.FromFile(Base + path); }
            catch { CurrentImage = Image.FromFile(Base + "noimage.png"); }

            // The image is copied into a new Bitmap so the loaded image can be disposed below.
            // Image.FromFile keeps the file locked until the loaded image is disposed.
            Bitmap picbitmap = new Bitmap(CurrentImage);


            switch (sw)
            {
                case 0:
                    iclu_picture_1.Image = picbitmap;
                    break;
                case 1:
                    icle_picture_1.Image = picbitmap;
                    break;
                case 2:
                    ente_picture.Image = picbitmap;
                    break;
                case 3:
                    mlu_pic.Image = picbitmap;
                    break;
                case 4:
                    mle_pic.Image = picbitmap;
                    break;
                case 5:
                    jru_pic.Image = picbitmap;
                    break;
                case 6:
                    jre_pic.Image = picbitmap;
                    break;
                case 7:
                    dce_picture.Image = picbitmap;
                    break;


            }
            // Only the loaded image is disposed here. The copy stays alive because the picture box
            // now holds it.
            CurrentImage.Dispose();
        }
        /// <summary>
        /// Fills the jru user panel from row no. This grid's columns sit one place further right
        /// than in the event grids: idm is column 3, cname 4, name 5 and location 6. Column 7 picks
        /// the type combo entry. An empty grid or no = -1 clears the panel and shows the fallback
        /// picture in box 5.
        /// </summary>
        private void jr_UlView(int no)
        {

            if (jru_datagrid.Rows.Count > 0)
            {
                if (no > -1)
                {
                    jru_text_idm.Text = jru_datagrid.Rows[no].Cells[3].FormattedValue.ToString();
                    // Location is read through Value, not FormattedValue.
                    jru_text_location.Text = jru_datagrid.Rows[no].Cells[6].Value.ToString();
                    jru_text_name.Text = jru_datagrid.Rows[no].Cells[5].FormattedValue.ToString();
                    jru_text_cname.Text = jru_datagrid.Rows[no].Cells[4].FormattedValue.ToString();
                    int typeCode = Convert.ToInt32(jru_datagrid.Rows[no].Cells[7].Value);
                    PictureSet(jru_text_idm.Text + "p.png", 5);
                    // Codes 1 and -1 both select entry 1. Any other code leaves the combo's
                    // current choice as it was.
                    switch (typeCode)
                    {
                        case 0:
                            jru_text_type.SelectedIndex = 0;
                            break;
                        case 1:
                            jru_text_type.SelectedIndex = 1;
                            break;
                        case -1:
                            jru_text_type.SelectedIndex = 1;
                            break;
                    }
                }
                else
                {
                    jru_text_idm.Text = "";
                    jru_text_location.Text = "";
                    jru_text_name.Text = "";
                    jru_text_cname.Text = "";
                    jru_text_type.Text = "";
                    PictureSet("", 5);
                }
            }
            else
            {
                jru_text_idm.Text = "";
                jru_text_location.Text = "";
                jru_text_name.Text = "";
                jru_text_cname.Text = "";
                jru_text_type.Text = "";
                PictureSet("", 5);
            }
        }
        /// <summary>
        /// Mirrors jr_UlView on the mlu grid and puts the picture in box 3. Type code 0 selects
        /// entry 0, and 1 or -1 selects entry 1.
        /// </summary>
        private void ml_UlView(int no)
        {

            if (mlu_datagrid.Rows.Count > 0)
            {
                if (no > -1)
                {
                    mlu_text_idm.Text = mlu_datagrid.Rows[no].Cells[3].FormattedValue.ToString();
                    mlu_text_location.Text = mlu_datagrid.Rows[no].Cells[6].Value.ToString();
                    mlu_text_name.Text = mlu_datagrid.Rows[no].Cells[5].FormattedValue.ToString();
                    mlu_text_cname.Text = mlu_datagrid.Rows[no].Cells[4].FormattedValue.ToString();
                    int typeCode = Convert.ToInt32(mlu_datagrid.Rows[no].Cells[7].Value);
                    PictureSet(mlu_text_idm.Text + "p.png", 3);
                    switch (typeCode)
                    {
                        case 0:
                            mlu_text_type.SelectedIndex = 0;
                            break;
                        case 1:
                            mlu_text_type.SelectedIndex = 1;
                            break;
                        case -1:
                            mlu_text_type.SelectedIndex = 1;
                            break;
                    }
                }
                else
                {
                    mlu_text_idm.Text = "";
                    mlu_text_location.Text = "";
                    mlu_text_name.Text = "";
                    mlu_text_cname.Text = ""; ;
                    mlu_text_type.Text = "";
                    PictureSet("", 3);
                }
            }
            else
            {
                mlu_text_idm.Text = "";
                mlu_text_location.Text = "";
                mlu_text_name.Text = "";
                mlu_text_cname.Text = "";
                mlu_text_type.Text = "";
                PictureSet("", 3);
            }
        }

     
        /// <summary>
        /// Fills the iclu panel. Here idm is column 1, cname 2, name 3 and location 6. Column 7
        /// picks the species combo entry.
        /// </summary>
        private void icl_UllView(int no)
        {
            
            if (iclu_grid_User.Rows.Count > 0)
            {
                if (no > -1)
                {
                    iclu_text_idm.Text = iclu_grid_User.Rows[no].Cells[1].FormattedValue.ToString();
                    iclu_text_location.Text = iclu_grid_User.Rows[no].Cells[6].Value.ToString();
                    iclu_text_name.Text = iclu_grid_User.Rows[no].Cells[3].FormattedValue.ToString();
                    iclu_text_cname.Text = iclu_grid_User.Rows[no].Cells[2].FormattedValue.ToString();
                    PictureSet(iclu_text_idm.Text + "p.png", 0);
                    
                    int typeCode = Convert.ToInt32(iclu_grid_User.Rows[no].Cells[7].Value);
                    // Codes 0, 1 and 2 select the entry with the same index, -1 selects entry 1,
                    // and any other code leaves the combo unchanged.
                    switch (typeCode)
                    {
                        case 0:
                            iclu_combo_species.SelectedIndex = 0;
                            break;
                        case 1:
                            iclu_combo_species.SelectedIndex = 1;
                            break;
                        case 2:
                            iclu_combo_species.SelectedIndex = 2;
                            break;
                         case -1:
                            iclu_combo_species.SelectedIndex = 1;
                            break;
                    }
                }
                else
                {
                    iclu_text_idm.Text = "";
                    iclu_text_location.Text = "";
                    iclu_text_name.Text = "";
                    iclu_combo_species.Text = "";
                    iclu_text_cname.Text = ""; ;
                    
                    PictureSet("", 0);
                }
            }
            else
            {
                iclu_text_idm.Text = "";
                iclu_text_location.Text = "";
                iclu_text_name.Text = "";
                iclu_combo_species.Text = "";
                iclu_text_cname.Text = ""; ;
                
                PictureSet("", 0);
            }
        }

        /// <summary>
        /// Loads the location table and opens the AddLocationList dialog on it. The box takes the
        /// dialog's location only when the dialog returns Yes, so cancelling keeps the old text.
        /// </summary>
        private void jru_text_location_MouseClick(object sender, MouseEventArgs e)
        {
            DataTable rDT = mDB.loc_GetLocation();

            AddLocationList rList = new AddLocationList(this, rDT);
            if (DialogResult.Yes == rList.ShowDialog())
            {
                jru_text_location.Text = rList.location;
            }
            jru_text_location.Focus();
        }

        private void mlu_text_location_MouseClick(object sender, MouseEventArgs e)
        {
            DataTable rDT = mDB.loc_GetLocation();

            AddLocationList rList = new AddLocationList(this, rDT);
            if (DialogResult.Yes == rList.ShowDialog())
            {
                mlu_text_location.Text = rList.location;
            }
            mlu_text_location.Focus();
        }

        private void iclu_text_location_MouseClick(object sender, MouseEventArgs e)
        {
            DataTable rDT = mDB.loc_GetLocation();
            AddLocationList rList = new AddLocationList(this, rDT);
            if (DialogResult.Yes == rList.ShowDialog())
            {
                iclu_text_location.Text = rList.location;
            }
            // Unlike the jru and mlu handlers, focus goes to the species combo, not back to the
            // location box.
            iclu_combo_species.Focus();
        }

        //usb handler
        protected override void OnHandleCreated(EventArgs e)
        {
            // The base call runs first so the handle exists. Then the handle is given to usbPort.
            // Since this override runs whenever the handle is created, the registration follows
            // any re-created window.
            base.OnHandleCreated(e);
            usbPort.RegisterHandle(this.Handle);
        }

        protected override void WndProc(ref Message m)
        {
            // Every window message goes to usbPort before normal handling, so its device and data
            // events can be raised from this window's message loop.
            usbPort.ParseMessages(ref m);
            base.WndProc(ref m);
        }

        private void usbPort_OnSpecifiedDeviceArrived(object sender, EventArgs e)
        {
            // DT_Con records that the device is connected. Clearing rec_data drops any half-built
            // frame from earlier.
            DT_Con = true;
            rec_data = "";
        }

        private void usbPort_OnSpecifiedDeviceRemoved(object sender, EventArgs e)
        {
            
            DT_Con = false;
            rec_data = "";
        }


        /// <summary>
        /// Data can arrive off the UI thread. In that case the handler calls itself through Invoke,
        /// and the call then takes the else branch on the UI thread. Exceptions from Invoke are
        /// only written to the console.
        /// </summary>
        private void usbPort_OnDataRecieved(object sender, DataRecievedEventArgs args)
        {
            if (this.InvokeRequired)
            {
                try
                {
                    this.Invoke(new DataRecievedEventHandler(usbPort_OnDataRecieved), new object[] { sender, args });
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.ToString());
                }
            }
            else
            {
                // Each byte becomes two hex digits plus a space, so byte k starts at character 3k.
                // For example, bytes 0x05 0x03 give "05 03 ".
                String hexFrame = "";
                foreach (byte data in args.data)
                {

                    hexFrame = hexFrame + data.ToString("X2") + " ";

                }

                //->hexFrame--> ->07 02 01 30 5C 01 3E 40 12 83 DC 27 03 -> 
                if (hexFrame.Substring(21, 2) == "02")
                {
                    // Characters 21–22 hold byte 7, which marks the frame kind. For a 02 frame,
                    // characters 6–19 (bytes 2 to 6, e.g. "AA BB CC DD EE") are added and the
                    // handler waits for more.
                    rec_data = rec_data + hexFrame.Substring(6, 14);
                    
                }
                else if (hexFrame.Substring(21, 2) == "03")
                {
                    //05 03 51 00 7C 07 16 98 5F 86 DE 2F 03
                    if (rec_data == "")
                    {
                        // A 03 frame with nothing collected before it gives its own bytes 2–6. Any
                        // "FF FF" pair in that text is then removed.
                        rec_data = rec_data + hexFrame.Substring(6, 14);
                        rec_data = rec_data.Replace("FF FF", "");
                        
                    }
                    else
                    {
                        // For a 03 frame after earlier pieces, characters 5–13 are added. That is
                        // a leading space and then bytes 2 to 4, which keeps the spacing after the
                        // previous piece.
                        rec_data = rec_data + hexFrame.Substring(5, 9);
                    }
                    // A lone 14-character piece passes this length check. A result shortened to 10
                    // characters or fewer by the FF FF removal is dropped.
                    if (rec_data.Length > 10)
                    {
                        // usbStatus chooses the handler: 0 ignores the data, 1 and 2 send it to
                        // mUser.DT_Funtion1, and 3 to 10 send it to DT_Funtion. Other values
                        // ignore it too.
                        switch (usbStatus)
                        {
                            case 0:
                                break;
                            case 1: //User UI Single
                                mUser.DT_Funtion1(rec_data);
                                break;

                            case 2:
                                mUser.DT_Funtion1(rec_data);
                                break;
                            case 3:
                                DT_Funtion(rec_data);
                                break;
                            case 4:
                                DT_Funtion(rec_data);
                                break;
                            case 5:
                                DT_Funtion(rec_data);
                                break;
                            case 6:
                                DT_Funtion(rec_data);
                                break;
                            case 7:
                                DT_Funtion(rec_data);
                                break;
                            case 8:
                                DT_Funtion(rec_data);
                                break;
                            case 9:
                                DT_Funtion(rec_data);
                                break;

                            case 10:
                                DT_Funtion(rec_data);
                                break;

                        }
                    }

                    // rec_data is cleared after every 03 frame, whether or not it was handed on.
                    rec_data = "";
                  
                }
                else
                {
                    // A frame whose marker is neither 02 nor 03 throws away everything collected
                    // so far.
                    rec_data = "";
                }

            }
        }


        /**********************ent tab **************************/
        
        private void ent_aptListShow() 
        {
            // An empty filter with the sort "aName asc" returns every apartment row ordered by
            // name.
            ICMV2DataSet.aptDataTable rD = mDB.apt_GetApt();
            ICMV2DataSet.aptRow[] rS = (ICMV2DataSet.aptRow[])rD.Select("","aName asc");
             ent_list_apt.Items.Clear();

             foreach (ICMV2DataSet.aptRow aT in rS)
             {
                 // The item key is the aID as text. The selection handler parses it back with
                 // Convert.ToInt32.
                 ent_list_apt.Items.Add(aT.aID.ToString(), aT.aName, 0);
             }
            rD.Dispose();
        }

        /// <summary>
        /// ItemSelectionChanged is raised when an item is selected and again when it is deselected.
        /// This handler does not check e.IsSelected, so both cases reload the lists.
        /// </summary>
        private void ent_list_apt_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            int aID = Convert.ToInt32(e.Item.Name);
            nowInfo.apt = aID;
            ent_SnListShow(aID);
            // Loads the pads for entrance id 0 right after the entrance list reset
            // nowInfo.entrance to 0.
            ent_PadListShow(0);
                     
            
            }

        /// <summary>
        /// Resets nowInfo's entrance, pade and eventEnt to 0, clears the two text boxes and both
        /// lists, then lists aID's entrances with eID as each item key.
        /// </summary>
        private void ent_SnListShow(int aID)
        {
            ICMV2DataSet.entranceDataTable  eD = mDB.ent_GetEntrance(aID);
            nowInfo.entrance = 0;
            nowInfo.pade = 0;
            nowInfo.eventEnt = 0;
            ent_text_eSn.Text = "";
            ent_text_eName.Text = "";
            ent_list_sn.Items.Clear();
            ent_list_pade.Items.Clear();
            foreach (ICMV2DataSet.entranceRow eT in eD)
            {
                ent_list_sn.Items.Add(eT.eID.ToString(), eT.eName, 0);
            }
            eD.Dispose();
        }

        private void ent_list_sn_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
             int eID = Convert.ToInt32(e.Item.Name);
             nowInfo.entrance = eID;

            // nowInfo.entrance has to be set first, because ent_SelectSN reads it.
            ent_SelectSN();
        }

        /// <summary>
        /// Resets the pad and event selection, reloads the pad list and the edit boxes for
        /// nowInfo.entrance, then fills the event grid. eTemp2 goes into the name box and eName
        /// into the serial box; ent_btn_Save_Click later reads them back from those boxes.
        /// </summary>
        private void ent_SelectSN()
        {
            nowInfo.pade = 0;
            nowInfo.eventEnt = 0;

            ent_PadListShow(nowInfo.entrance);
            
            //edit view
          ICMV2DataSet.entranceRow eT =  mDB.ent_GetEntranceOne(nowInfo.entrance);
            
            ent_text_eName.Text = eT.eTemp2;
            ent_text_eSn.Text = eT.eName;

            //status view
            DataTable dt = mDB.eent_GetEvent(eT.eName ,nowInfo.entrance);
            ent_GridEventView(dt);
        }

        /// <summary>
        /// The pads come from eid, but the entrance shown in each label comes from
        /// nowInfo.entrance. The label is "peName  [ X ]", where X is eTemp2 if it is not empty and
        /// eName otherwise. For example, pad "P1" with an empty eTemp2 and eName "S9" gives "P1  [
        /// S9 ]".
        /// </summary>
        private void ent_PadListShow(int eid)
        {
            ICMV2DataSet.padEDataTable eD = mDB.pe_GetPad(eid);
            ICMV2DataSet.entranceRow eT = mDB.ent_GetEntranceOne(nowInfo.entrance);
            
            nowInfo.pade = 0;
            nowInfo.eventEnt = 0;
            ent_list_pade.Items.Clear();
            string strItem;
            foreach (ICMV2DataSet.padERow pT in eD)
            {
                strItem = pT.peName + "  [ ";
                if (eT.eTemp2 != "")
                {
                    strItem = strItem + eT.eTemp2 + " ]";
                }
                else
                {
                    strItem = strItem + eT.eName + " ]";
                }

                ent_list_pade.Items.Add(pT.peID.ToString(), strItem, 0);
            }
            eD.Dispose();

        }

        private void ent_list_pade_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            // The item key is the pad id. The grid is reloaded with that pad's events.
            nowInfo.pade = Convert.ToInt32(e.Item.Name);
            DataTable dt = mDB.eent_GetEvent(Convert.ToInt32(e.Item.Name));
            ent_GridEventView(dt);
        }

        /// <summary>
        /// Sorts by ent_Time and then ent_ID, both ascending. ToTable copies the rows in that
        /// order, so the grid binds them already sorted. The bind time is printed in seconds, since
        /// one second is 10,000,000 ticks.
        /// </summary>
        private void ent_GridEventView(DataTable dt)
        {

                long start = DateTime.Now.Ticks;
                dt.DefaultView.Sort = "ent_Time,ent_ID asc";
                ente_grid.DataSource = dt.DefaultView.ToTable();
                long finish = DateTime.Now.Ticks;
                Console.WriteLine("ull 바인딩 :{0} sec", (finish - start) / 10000000.0);

            // The message label is shown only when the grid has no rows.
            if (ente_grid.Rows.Count == 0)
            {
                ente_text_message.Visible = true;
            }
            else
            {
                ente_text_message.Visible = false;
            }
        }

        /// <summary>
        /// Replaces the shown value of four columns using the row's raw cells. Any column not
        /// matched here keeps its bound value.
        /// </summary>
        private void ente_grid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (ente_grid.Columns[e.ColumnIndex].Name.Equals("header_entETime"))
            {

                // The separators are inserted from the right, so the earlier positions do not
                // move. For example, "1234567890" becomes "12345678:90", then "123456 78:90", then
                // "1234-56 78:90", and finally "12-34-56 78:90". The text needs at least 8
                // characters.
                e.Value = ente_grid.Rows[e.RowIndex].Cells[1].Value.ToString().Insert(8, ":").Insert(6, " ")
                    .Insert(4, "-").Insert(2, "-");
            }
            if (ente_grid.Columns[e.ColumnIndex].Name.Equals("header_entEname"))
            {
                
                // The filter quotes column 3's text inside single quotes. If uinfoDT has several
                // matching rows, the loop keeps the last one.
                string filter = "uIDM = '" + ente_grid.Rows[e.RowIndex].Cells[3].Value.ToString() + "'";
                System.Data.DataRow[] foundRows = uinfoDT.Select(filter);
                System.Data.DataRow foundRow = null;
                foreach (System.Data.DataRow row in foundRows)
                {
                    foundRow = row;
                }


                // With no match the cell keeps its bound value. With a match and an empty column
                // 2, a fixed text is shown instead.
                if (foundRow != null)
                {
                    e.Value = foundRow[2].ToString();
                    if ((string)e.Value == "")
                    {
                        e.Value = "휴것당신";
                    }
                }
            }
            // Same lookup as the name column, but it shows column 3 of the uinfoDT row.
            if (ente_grid.Columns[e.ColumnIndex].Name.Equals("header_entEcname"))
            {
                string filter = "uIDM = '" + ente_grid.Rows[e.RowIndex].Cells[3].Value.ToString() + "'";
                System.Data.DataRow[] foundRows = uinfoDT.Select(filter);
                System.Data.DataRow foundRow = null;
                foreach (System.Data.DataRow row in foundRows)
                {
                    foundRow = row;
                }


                if (foundRow != null)
                {
                    e.Value = foundRow[3].ToString();
                    if ((string)e.Value == "")
                    {
                        e.Value = "";
                    }
                }
            }
            if (ente_grid.Columns[e.ColumnIndex].Name.Equals("header_entEType"))
            {
                // Upper-casing lets a lower-case code such as "0a" match "0A".
                string st = ente_grid.Rows[e.RowIndex].Cells[6].Value.ToString().ToUpper();
                switch (st)
                {
                    case "01":
                        e.Value = langAr[90];
                        break;
                    case "02":
                        e.Value = langAr[91];
                        break;
                    case "03":
                        e.Value = langAr[92];
                        break;
                    case "04":
                        // Codes 04 and 05 reuse the texts of 02 and 03 and add langAr[94] after a
                        // space. Codes outside 01–0D keep the raw value.
                        e.Value = langAr[91] +" "+ langAr[94];
                        break;
                    case "05":
                        e.Value = langAr[92] + " " + langAr[94];
                        break;
                    case "06":
                        e.Value = langAr[95];
                        break;
                    case "07":
                        e.Value = langAr[96];
                        break;
                    case "08":
                        e.Value = langAr[97];
                        break;
                    case "09":
                        e.Value = langAr[98];
                        break;
                    case "0A":
                        e.Value = langAr[99];
                        break;
                    case "0B":
                        e.Value = langAr[100];
                        break;
                    case "0C":
                        e.Value = langAr[101];
                        break;
                    case "0D":
                        e.Value = langAr[102];
                        break;
                    

                }



            }
        }

        private void ent_btn_Save_Click(object sender, EventArgs e)
        {
            // Finds the entrance by the serial text in the box and the current apartment, writes
            // the name box into eTemp2, and saves that row through a new table adapter.
            ICMV2DataSet.entranceRow eT = mDB.ent_GetEntrance(ent_text_eSn.Text, nowInfo.apt);
            eT.eTemp2 = ent_text_eName.Text;

            ICMV2DataSetTableAdapters.entranceTableAdapter ta = new ICMV2DataSetTableAdapters.entranceTableAdapter();
            ta.Update(eT);
            
        }

        /// <summary>
        /// Needs a selected entrance and a Yes answer. It deletes that entrance's eventEnt rows,
        /// then its pade rows, each in its own begin/commit on its adapter's connection, and only
        /// then deletes the entrance row itself.
        /// </summary>
        private void ent_btn_Delete_Click(object sender, EventArgs e)
        {
            if (nowInfo.entrance == 0)
            {
                MessageBox.Show(msgAr[20]);
                return;
            }
            if (DialogResult.Yes != MessageBox.Show(msgAr[21] + msgAr[7], msgAr[22], MessageBoxButtons.YesNo))
            {
                return;
            }
            ICMV2DataSetTableAdapters.eventEntTableAdapter taE = new ICMV2DataSetTableAdapters.eventEntTableAdapter();
            ICMV2DataSetTableAdapters.padETableAdapter taP = new ICMV2DataSetTableAdapters.padETableAdapter();

            taE.Connection.Open();
            // The first statement sent is "begin". The delete then runs inside that transaction,
            // and "commit" ends it.
            System.Data.SQLite.SQLiteCommand mySqlCommand = new System.Data.SQLite.SQLiteCommand("begin", taE.Connection);
            mySqlCommand.ExecuteNonQuery();
            mySqlCommand.CommandText = "delete from eventEnt where eid == @eid";
            mySqlCommand.Parameters.AddWithValue("@eid", nowInfo.entrance);
            mySqlCommand.ExecuteNonQuery();
            // Parameters are cleared before "commit" so the same command object can be reused for
            // the next statement.
            mySqlCommand.Parameters.Clear();
            mySqlCommand.CommandText = "commit";
            mySqlCommand.ExecuteNonQuery();
            taE.Connection.Close();

            // The same command object is moved to the pad adapter's connection for the second
            // transaction.
            mySqlCommand.Connection = taP.Connection;
            taP.Connection.Open();
            mySqlCommand.CommandText = "begin";
            mySqlCommand.ExecuteNonQuery();
            mySqlCommand.CommandText = "delete from pade where ent_id == @entId";
            mySqlCommand.Parameters.AddWithValue("@entId", nowInfo.entrance);
            mySqlCommand.ExecuteNonQuery();
            mySqlCommand.Parameters.Clear();
            mySqlCommand.CommandText = "commit";
            mySqlCommand.ExecuteNonQuery();
            taP.Connection.Close();

            ICMV2DataSet.entranceRow eT = mDB.ent_GetEntranceOne(nowInfo.entrance);
            // Delete only marks the row; Update is what removes it from the database.
            eT.Delete();
            ICMV2DataSetTableAdapters.entranceTableAdapter ta = new ICMV2DataSetTableAdapters.entranceTableAdapter();
            ta.Update(eT);

            // Clears the selection and reloads the entrance and pad lists. The grid is then
            // refilled through eent_GetEvent with "AA" and 0.
            nowInfo.entrance = 0;
            nowInfo.pade = 0;
            ent_SnListShow(nowInfo.apt);
            ent_PadListShow(0);
            DataTable dt = mDB.eent_GetEvent("AA", 0);
            ent_GridEventView(dt);
        }
        
     
     
        private void dc_StorageSize()
        {
            // The list's single column is set 4 pixels narrower than the list, so it fills the
            // visible width.
            header_dc_peName.Width = dc_list_pade.Width - 4;
     }

        //ent lst area size change 

        private void ent_StorageSize()
        {
            header_ent_peName.Width = ent_list_pade.Width - 4;
        }

        private void icle_StorageSize()
        {
            header_icl_padi.Width = icl_list_padi.Width - 4;
        }
        private void ml_StorageSize()
        {
            ml_header_storage.Width = ml_list_storage.Width - 4;
        }
        private void jr_StorageSize()
        {
            jr_header_storage.Width = jr_list_storage.Width - 4;
        }
        /// <summary>
        /// Runs on every form resize and recomputes all five list columns so they keep matching
        /// their lists' widths.
        /// </summary>
        private void MainForm_SizeChanged(object sender, EventArgs e)
        {
            //icl width
            ent_StorageSize();
            icle_StorageSize();

            ml_StorageSize();
            jr_StorageSize();
            dc_StorageSize();

        }     
    }
}
