/*
 * Runs the main management window: on load it reads two translation files into langAr and msgAr,
 * labels menus, pages and grid columns from them, builds three connection strings and needs a Yes
 * from the login dialog before it shows the user window. Selecting a tab sizes its headers and
 * refills the building lists that five pages share, and on four of those pages it also sets
 * usbStatus. Each choice of building, lock or storage loads the next list through mDB, is kept in
 * nowInfo and resets the levels below it to 0. Menus switch tabs or open ManageOP with a code set
 * by the tab, the splitter state and the selection.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using System.IO;


namespace IC_Manager_Ver_2
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Data access for every list and grid this form fills. As a field initializer it is
        /// created before the constructor body runs, so it exists before Load or any tab code uses
        /// it.
        /// </summary>
        public ManageDB mDB = new ManageDB(); 

        /// <summary>
        /// Only the USB IDs and usbStatus are set here. Translations, connection strings and login
        /// all wait for MainForm_Load.
        /// </summary>
        public MainForm() {
            InitializeComponent();
            initUSB();
        }

        /// <summary>
        /// Order matters: the translations load before initDialog, which reads langAr and msgAr,
        /// and the state is reset before the login dialog. A missing language file or any login
        /// result other than Yes exits the program.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e) {
            initTranslate();
            // This runs even when initTranslate has already failed, so a missing msgTxt.lng can
            // show a second message box before Load stops.
            initTranslateM();
            // Each loader assigns its array only after its file has opened, so a null here means
            // that file could not be read. Returning before initDialog keeps it from indexing into
            // the arrays.
            if (langAr == null || msgAr == null) return;
            initDialog();
            // A fresh NowInfo with zeroed codes means the user window opened after login starts
            // with no building, lock or storage chosen.
            nowInfoInit();
            Login ln = new Login(this);
            // The result is kept before Dispose because only Yes lets start-up continue.
            DialogResult loginResult = ln.ShowDialog();
            ln.Dispose();
            if (DialogResult.Yes != loginResult) {
                // Exit posts the shutdown but returns here, so the user window is not created.
                Application.Exit();
                return;
            }

            // The window is kept in a field so menu_User_Click can bring back this same instance
            // instead of creating another.
            mUser = new ManageUser(this);
            mUser.Show();
        }
        /**********************************************************************************************
         *  1. USB Init
         ***********************************************************************************************/
        private void initUSB() {
            // SetUsbID parses these as hex: "5750" becomes 22352 and "0483" becomes 1155.
            SetUsbID("5750", "0483");
            // It stays 0 until the entrance, ML, JR or DC page sets its own value from
            // Data.USB_READY.
            usbStatus = 0;
        }

        /// <summary>
        /// NumberStyles.HexNumber does not accept a "0x" prefix, so IDs must be passed as bare hex
        /// digits. A string with non-hex characters throws FormatException during construction.
        /// </summary>
        private void SetUsbID(string strPid, string strVid) {
            // USBID is number. change to decimal -.-; 
            usbPort.ProductId = int.Parse(strPid, System.Globalization.NumberStyles.HexNumber); //0x5750 is for DLX-Ⅱ
            usbPort.VendorId = int.Parse(strVid, System.Globalization.NumberStyles.HexNumber);  //0x0483
        }

        /// <summary>
        /// Zero in any code means nothing is chosen at that level. Handlers such as
        /// menu_SaveToCsv_Click do nothing while the code they need is still 0.
        /// </summary>
        private void nowInfoInit() {
            nowInfo = new Data.NowInfo();
            nowInfo.apt = 0;
            nowInfo.entrance = 0;
            nowInfo.eventEnt = 0;
            nowInfo.eventIC = 0;
            nowInfo.iclock = 0;
            nowInfo.user = 0;
            nowInfo.uul = 0;

            //ml
            nowInfo.ml_code = 0;
            nowInfo.ml_event = 0;
            nowInfo.ml_pad = 0;
            nowInfo.ml_ul = 0;

            //jr
            nowInfo.jr_code = 0;
            nowInfo.jr_event = 0;
            nowInfo.jr_pad = 0;
            nowInfo.jr_ul = 0;

            //dc
            nowInfo.dc_code = 0;
            nowInfo.dc_event = 0;
            nowInfo.dc_pad = 0;
        }


        /// <summary>
        /// Reads langTxt.lng as UTF-16 (Encoding.Unicode), one entry per line. When a line has a
        /// colon after its first character, only the text after the first colon is kept: "7:Apt"
        /// becomes "Apt", while ":x" stays ":x". Controls take entries by position, so the line
        /// order in the file decides which control gets which text.
        /// </summary>
        private void initTranslate() {
            string path = Application.StartupPath;
            System.IO.StreamReader sr = null;
            try {
                sr = new StreamReader(path + "\\langTxt.lng", Encoding.Unicode);
            }
            catch {
                MessageBox.Show("Language File is not found. Program Exit");
                // Application.Exit does not stop this method from returning to MainForm_Load,
                // which stops on langAr still being null.
                Application.Exit();
                return;
            }
            // There are 115 slots, and the highest index read below is 108. A file with fewer than
            // 109 lines leaves the later entries null.
            langAr = new string[115];
            int i = 0;
            while (!sr.EndOfStream) {

                langAr[i] = sr.ReadLine();
                if (langAr[i].IndexOf(":") > 0) {
                    langAr[i] = langAr[i].Substring((langAr[i].IndexOf(":") + 1));
                }
                i++;
            }
            sr.Close();

            // Some entries serve several captions. Entry 16 labels every event-print item, and
            // entry 105 is prefixed with ICLOCK or ML for the two restore items.
            menu_File.Text = langAr[0];
            menu_Manage.Text = langAr[1];
            menu_Print.Text = langAr[2];
            menu_Setting.Text = langAr[3];
            menu_Open.Text = langAr[4];
            menu_Save.Text = langAr[5];
            menu_Exit.Text = langAr[6];
            menu_Apt.Text = langAr[7];
            menu_User.Text = langAr[8];
            menu_IC_LOCK.Text = langAr[9];
            // Entry 108 also labels label3 on the settings page, so the Entrance menu and that
            // label always match.
            menu_Entrance.Text = langAr[108];
            menu_PrintUser.Text = langAr[11];
            menu_PrintICLOCK.Text = langAr[12];
            menu_PrintEnt.Text = langAr[13];
            현재화면출력ToolStripMenuItem.Text = langAr[14];
            menu_PrintICUser.Text = langAr[15];
            menu_PrintICEvent.Text = langAr[16];
            menu_PrintEntEvent.Text = langAr[16];
            menu_Backup.Text = langAr[103];
            menu_Copy.Text = langAr[104];
            menu_Restore.Text = "ICLOCK" + langAr[105]; 
            mLReToolStripMenuItem.Text = "ML"+ langAr[105];
            menu_SaveToCsv.Text = langAr[49];
            menu_SaveToFile.Text = langAr[48];
            helpToolStripMenuItem.Text = langAr[106];


            // The ML, JR and DC captions here and on their pages are fixed strings. They do not
            // change with the language file; only shared items such as the event-print text come
            // from langAr.
            menu_ml.Text = "ML 管理";
            menu_printML.Text = "ML 情報印刷";
            menu_printMLEvent.Text = langAr[16];
            menu_printMLIDM.Text = langAr[15];

            menu_jr.Text = "JR 管理";
            menu_printJR.Text = "JR 情報印刷";
            menu_printJREvent.Text = langAr[16];
            menu_printJRIDM.Text = langAr[15];

            menu_dc.Text = "DC 管理";
            menu_printDC.Text = "DC 情報印刷";
            menu_printDCEvent.Text = langAr[16];


            //set 1
            set_label_Set.Text = langAr[3];
            set_group_Pass.Text = langAr[17];
            set_label_pass.Text = langAr[18];
            set_label_newpass.Text = langAr[19];
            set_label_repass.Text = langAr[20];
            set_btn_acceptPw.Text = langAr[21];
            label3.Text = langAr[108];

            //set 2
            icl_label_Subject.Text = langAr[22]; //ICLOCK 管理
            icl_label_aptList.Text = langAr[23];
            icl_label_IclockList.Text = langAr[25];
            icl_group_iclock.Text = langAr[27];
            icl_label_sn.Text = langAr[26];
            icl_label_mq.Text = langAr[28];
            icl_label_cq.Text = langAr[29];
            icl_label_rq.Text = langAr[30];
            icl_label_eq.Text = langAr[51];

            icl_btn_NewUser.Text = langAr[33];
            icl_btn_DeleteLock.Text = langAr[32];
            icl_btn_SaveLock.Text = langAr[31];
            icl_btn_storDelete.Text = langAr[34];
            icl_btn_NewLock.Text = langAr[107];

            //User Label
            iclu_label_idm.Text = langAr[37];
            iclu_label_locaion.Text = langAr[38];
            iclu_label_name.Text = langAr[36];
            iclu_label_cname.Text = langAr[60];
            iclu_label_species.Text = langAr[39];
            iclu_text_message.Text = langAr[40];

            //User button 
            iclu_btn_Change.Text = langAr[52];
            iclu_btn_DeleteUser.Text = langAr[55];
            iclu_btn_SaveUser.Text = langAr[54];

            //Event Label
            icle_text_message.Text = langAr[40];

            //Event button 
            icle_btn_Change.Text = langAr[53];
            icle_btn_Serch.Text = langAr[56];

            icle_label_idm.Text = langAr[37];
            icle_label_location.Text = langAr[38];
            icle_label_name.Text = langAr[36];
            icle_label_cname.Text = langAr[60];
            icle_label_species.Text = langAr[39];

            //Entrance ->page3
            ent_btn_Delete.Text = langAr[46];
            ent_btn_padDelete.Text = langAr[34];
            ent_btn_Save.Text = langAr[45];
            ent_group.Text = langAr[50];
            ent_label_apt.Text = langAr[23];
            ent_label_eName.Text = langAr[44];
            ent_label_eSn.Text = langAr[43];
            ent_label_sn.Text = langAr[42];

            //User Label
            ente_label_IDM.Text = langAr[37];
            ente_label_name.Text = langAr[36];
            ente_label_cname.Text = langAr[60];
            ente_label_room.Text = langAr[47];
            ente_label_spec.Text = langAr[39];
            ente_text_message.Text = langAr[40];

            //User button 
            ente_btn_serch.Text = langAr[56];

            // DC PAGE 
            /*************************************************************/
            dc_label_name.Text = "DC 管理";
            dc_group.Text = "DC 情報";
            dc_label_aptlist.Text = langAr[23];
            dc_label_room.Text = "Door Concierge";
            dc_btn_Delete.Text = "DC 削除";
            dc_btn_padDelete.Text = "保存単位削除";
            dc_header_apt.Text = langAr[24];
            dc_header_sn.Text = "DC S/N";
            header_dc_peName.Text = langAr[35];

            //User Label
            dce_label_cname.Text = langAr[36];
            dce_label_name.Text = langAr[60];
            dce_label_idm.Text = langAr[37];
            dce_label_type.Text = langAr[39];
            dce_text_message.Text = langAr[40];

            // DataGridView columns take HeaderText, while the ListView column headers elsewhere
            // take Text.
            dce_header_cname.HeaderText = langAr[60];
            dce_header_name.HeaderText = langAr[36];
            dce_header_idm.HeaderText = langAr[37];
            dce_header_time.HeaderText = langAr[87];
            dce_header_type.HeaderText = langAr[39];
            //User button 
            dce_btn_serch.Text = langAr[56];

            // ML PAGE 
            /*************************************************************/
            ml_label_aptlist.Text = langAr[23];
            ml_label_cq.Text = langAr[29];
            ml_label_eq.Text = langAr[51];
            ml_label_mq.Text = langAr[28];
            ml_label_room.Text = "Management Lock ";
            ml_label_sn.Text = "ML S/N";
            ml_label_subject.Text = "ML 管理";
            ml_grp_info.Text = "ML 情報";

            //User Label
            mlu_label_idm.Text = langAr[37];
            mlu_label_location.Text = langAr[38];
            mlu_label_msg.Text = langAr[40];
            mlu_label_name.Text = langAr[36];
            mlu_label_cname.Text = langAr[60];
            mlu_label_type.Text = langAr[39];

            //Event Label
            mle_label_idm.Text = langAr[37];
            mle_label_Location.Text = langAr[38];
            mle_label_msg.Text = langAr[40];
            mle_label_name.Text = langAr[36];
            mle_label_cname.Text = langAr[60];
            mle_label_type.Text = langAr[39];

            //ML button 
            ml_btn_delml.Text = "ML 削除";
            ml_btn_delstorage.Text = langAr[34];
            ml_btn_newml.Text = langAr[107];
            ml_btn_newUser.Text = langAr[33];
            ml_btn_save.Text = "ML 保存";

            //User button 
            mlu_btn_cancle.Text = langAr[62];
            mlu_btn_delete.Text = langAr[55];
            mlu_btn_eventView.Text = langAr[52];
            mlu_btn_save.Text = langAr[54];

            //Event button 
            mle_btn_cardView.Text = langAr[53];
            mle_btn_serch.Text = langAr[56];

            // JR PAGE 
            /*************************************************************/
            jr_label_aptlist.Text = langAr[23];
            jr_label_cq.Text = langAr[29];
            jr_label_eq.Text = langAr[51];
            jr_label_mq.Text = langAr[28];
            jr_label_room.Text = "JR Lock ";
            jr_label_sn.Text = "JR S/N";
            jr_label_subject.Text = "JR 管理";
            jr_grp_info.Text = "JR 情報";

            //User Label
            jru_label_idm.Text = langAr[37];
            jru_label_location.Text = langAr[38];
            jru_label_msg.Text = langAr[40];
            jru_label_name.Text = langAr[36];
            jru_label_cname.Text = langAr[60];
            jru_label_type.Text = langAr[39];

            //Event Label
            jre_label_idm.Text = langAr[37];
            jre_label_Location.Text = langAr[38];
            jre_label_msg.Text = langAr[40];
            jre_label_name.Text = langAr[36];
            jre_label_cname.Text = langAr[60];
            jre_label_type.Text = langAr[39];

            //JR button 
            jr_btn_delml.Text = "JR 削除";
            jr_btn_delstorage.Text = langAr[34];
            jr_btn_newml.Text = langAr[107];
            jr_btn_newUser.Text = langAr[33];
            jr_btn_save.Text = "JR 保存";

            //User button 
            jru_btn_cancle.Text = langAr[62];
            jru_btn_delete.Text = langAr[55];
            jru_btn_eventView.Text = langAr[52];
            jru_btn_save.Text = langAr[54];

            //Event button 
            jre_btn_cardView.Text = langAr[53];
            jre_btn_serch.Text = langAr[56];


            // others
            /*************************************************************/
            header_aptlist_Name.Text = langAr[24];
            header_lockList_name.Text = langAr[26];

            header_icl_padi.Text = langAr[35];
            header_ent_peName.Text = langAr[35]; //pade name

            header_entApt.Text = langAr[24];
            header_entSN.Text = langAr[43];

            header_eicKind.HeaderText = langAr[39];
            header_entEType.HeaderText = langAr[39];
            header_eicIDM.HeaderText = langAr[37];
            header_eicLocation.HeaderText = langAr[38];
            header_eicTime.HeaderText = langAr[87];

            header_eicname.HeaderText = langAr[36];
            header_eiccname.HeaderText = langAr[60];
            header_entEIDM.HeaderText = langAr[37];
            header_entERoom.HeaderText = langAr[47];
            header_entETime.HeaderText = langAr[87];
            header_entEname.HeaderText = langAr[36];
            header_entEcname.HeaderText = langAr[60];
            header_ullGrid_Type.HeaderText = langAr[39];
            header_ullGrid_Loc.HeaderText = langAr[38];
            header_ullGrid_Name.HeaderText = langAr[36];
            header_ullGrid_cname.HeaderText = langAr[60];
            selDH_Location.HeaderText = langAr[38];
            selDH_Type.HeaderText = langAr[39];
            selDH_Name.HeaderText = langAr[36];
            selDH_cname.HeaderText = langAr[60];

            //ml
            ml_header_apt.Text = langAr[24];
            ml_header_room.Text = "ML";
            ml_header_storage.Text = langAr[35];
            mlu_header_idm.HeaderText = langAr[37];
            mlu_header_location.HeaderText = langAr[38];
            mlu_header_name.HeaderText = langAr[36];
            mlu_header_cname.HeaderText = langAr[60];
            mlu_header_type.HeaderText = langAr[39];
            mlu_header_rs_idm.HeaderText = langAr[37];
            mlu_header_rs_location.HeaderText = langAr[38];
            mlu_header_rs_name.HeaderText = langAr[36];
            mlu_header_rs_cname.HeaderText = langAr[60];
            mlu_header_rs_type.HeaderText = langAr[39];
            mle_header_idm.HeaderText = langAr[37];
            mle_header_cname.HeaderText = langAr[60];
            mle_header_name.HeaderText = langAr[36];
            mle_header_kind.HeaderText = langAr[39];
            mle_header_location.HeaderText = langAr[38];
            mle_header_time.HeaderText = langAr[87];

            //jr
            jr_header_apt.Text = langAr[24];
            jr_header_room.Text = "JR";
            jr_header_storage.Text = langAr[35];
            jru_header_idm.HeaderText = langAr[37];
            jru_header_location.HeaderText = langAr[38];
            jru_header_name.HeaderText = langAr[36];
            jru_header_cname.HeaderText = langAr[60];
            jru_header_type.HeaderText = langAr[39];
            jru_header_rs_idm.HeaderText = langAr[37];
            jru_header_rs_location.HeaderText = langAr[38];
            jru_header_rs_name.HeaderText = langAr[36];
            jru_header_rs_cname.HeaderText = langAr[60];
            jru_header_rs_type.HeaderText = langAr[39];
            jre_header_idm.HeaderText = langAr[37];
            jre_header_cname.HeaderText = langAr[60];
            jre_header_name.HeaderText = langAr[36];
            jre_header_kind.HeaderText = langAr[39];
            jre_header_location.HeaderText = langAr[38];
            jre_header_time.HeaderText = langAr[87];

        }


        /// <summary>
        /// This uses the same line format and colon rule as initTranslate but fills a 100-slot
        /// msgAr. Entries 0 and 1 feed the open-file filter, 2 and 3 the prompt in menu_Open_Click,
        /// and 61 and 62 the buttons below, so the file needs at least 63 lines.
        /// </summary>
        private void initTranslateM() {
            string path = Application.StartupPath;
            System.IO.StreamReader sr = null;
            try {
                sr = new StreamReader(path + "\\msgTxt.lng", Encoding.Unicode);
            }
            catch {
                MessageBox.Show("Language File is not found. Program Exit");
                Application.Exit();
                return;
            }
            msgAr = new string[100];
            int i = 0;
            while (!sr.EndOfStream) {

                msgAr[i] = sr.ReadLine();
                if (msgAr[i].IndexOf(":") > 0) {
                    msgAr[i] = msgAr[i].Substring((msgAr[i].IndexOf(":") + 1));
                }
                i++;
            }
            sr.Close();

            // The selection-delete buttons take their text from the message file at 61, as their
            // handlers do when they reset it.
            iclu_btn_Cancle.Text = msgAr[62];
            iclu_btn_DeleteSel.Text = msgAr[61];
            mlu_btn_seldelete.Text = msgAr[61];
            jru_btn_seldelete.Text = msgAr[61];
        }

        /// <summary>
        /// Each connection string points at a file in the DataBase folder beside the executable:
        /// icmv2.db, adb.db and mgmv2.db3.
        /// </summary>
        private void initDialog() {
            icmCon = "Data Source = " + System.Windows.Forms.Application.StartupPath + "\\DataBase\\icmv2.db";
            adbCon = "Data Source = " + System.Windows.Forms.Application.StartupPath + "\\DataBase\\adb.db";
            mcmCon = "Data Source = " + System.Windows.Forms.Application.StartupPath + "\\DataBase\\mgmv2.db3";

            // Entries 90 to 92 fill the type boxes. The IC lock box gets all three and the ML and
            // JR boxes get only 90 and 91, so a given index means the same entry in all three.
            iclu_combo_species.Items.Add(langAr[90]);
            iclu_combo_species.Items.Add(langAr[91]);
            iclu_combo_species.Items.Add(langAr[92]);

            mlu_text_type.Items.Add(langAr[90]);
            mlu_text_type.Items.Add(langAr[91]);

            jru_text_type.Items.Add(langAr[90]);
            jru_text_type.Items.Add(langAr[91]);
            // Under Mono, picking the item that is still selected after Text = "" leaves the box
            // blank, and saving then asks for a type again; the pick is written back.
            mlu_text_type.SelectionChangeCommitted += (s, e) => mlu_text_type.Text = mlu_text_type.SelectedItem.ToString();
            jru_text_type.SelectionChangeCommitted += (s, e) => jru_text_type.Text = jru_text_type.SelectedItem.ToString();

            // Each filter is a "label|pattern" pair. The first, combined filter lists all three
            // patterns, and two of the labels come from message entries 0 and 1.
            // Both cases of C and E, since file names are case-sensitive on some systems.
            openFileDialog1.Filter = msgAr[0] + "|c*.txt;e*.txt;C*.txt;E*.txt;LockDB.mdb" + "|C File(Cxxxxxxx.txt)|c*.txt;C*.txt" + "|E File(Exxxxxxx.txt)|e*.txt;E*.txt" + "|" + msgAr[1] + "(LockDB.mdb)|LockDB.mdb";
        }

        /// <summary>
        /// Runs on every switch to this tab; the name entry is added to iclu_combo only while it
        /// lacks one.
        /// </summary>
        private void IC1_initPage() {
            // Each single column spans its list minus 4 pixels; for example, a 200-wide list gets
            // a 196-wide header.
            header_aptlist_Name.Width = icl_list_Apt.Width - 4;
            header_lockList_name.Width = icl_list_icLock.Width - 4;

            header_icl_padi.Width = icl_list_padi.Width - 4;

            icl_cardView();

            // This clears and refills all five building lists, so a building selected on another
            // page is no longer selected there.
            icl_aptListShow();
            if (!iclu_combo.Items.Contains(langAr[36])) iclu_combo.Items.Add(langAr[36]);
            // Index 0 always exists because the line above adds the name entry whenever it is
            // missing.
            iclu_combo.SelectedIndex = 0;
        }

        /// <summary>
        /// Prepares the entrance page: it sizes both headers, recomputes the storage size, reloads
        /// the buildings and adds the name entry to ente_combo before selecting index 0.
        /// </summary>
        private void Ent_initPage() {
            header_entApt.Width = ent_list_apt.Width - 4;
            header_entSN.Width = ent_list_sn.Width - 4;

            ent_StorageSize();
            icl_aptListShow();
            // Each tab puts usbStatus into its own state (READY, READY+1, +3, +5), and DT_Funtion
            // passes a card read to the search of the page that is active.
            usbStatus = Data.USB_READY;

            ente_combo.Items.Add(langAr[36]);
            ente_combo.SelectedIndex = 0;
        }

        /// <summary>
        /// Same steps as the entrance page for ML. It also calls ml_cardView and sets usbStatus to
        /// READY+1, so card reads go to the ML search.
        /// </summary>
        private void ml_initPage() {
            ml_header_apt.Width = ml_list_apt.Width -4;
            ml_header_room.Width =ml_list_room.Width -4;
            ml_header_storage.Width =ml_list_storage.Width -4;

            ml_StorageSize();
            ml_cardView();
            icl_aptListShow();
            usbStatus = Data.USB_READY +1;

            mle_text_serchType.Items.Add(langAr[36]);
            mle_text_serchType.SelectedIndex = 0;
        }

        /// <summary>
        /// The JR counterpart of ml_initPage, with usbStatus set to READY+3.
        /// </summary>
        private void jr_initPage() {
            jr_header_apt.Width = jr_list_apt.Width -4;
            jr_header_room.Width = jr_list_room.Width -4;
            jr_header_storage.Width = jr_list_storage.Width -4;

            jr_StorageSize();
            jr_cardView();
            icl_aptListShow();
            usbStatus = Data.USB_READY + 3;

            jre_text_serchType.Items.Add(langAr[36]);
            jre_text_serchType.SelectedIndex = 0;
        }

        /// <summary>
        /// Unlike the ML and JR pages, this one does not set a selected index on dce_combo after
        /// adding the name entry.
        /// </summary>
        private void dc_initPage() {
            dc_header_apt.Width = dc_list_apt.Width - 4;
            dc_header_sn.Width = dc_list_sn.Width - 4;

            dc_StorageSize();
            icl_aptListShow();
            usbStatus = Data.USB_READY + 5;

            dce_combo.Items.Add(langAr[36]);
        }

        /// <summary>
        /// A single query fills all five lists. Each item's key is the building ID as text, which
        /// the ItemSelectionChanged handlers pass to the matching lock loader. An empty table
        /// leaves every list empty.
        /// </summary>
        public void icl_aptListShow() {
            icl_list_Apt.Items.Clear();
            ent_list_apt.Items.Clear();
            ml_list_apt.Items.Clear();
            jr_list_apt.Items.Clear();
            dc_list_apt.Items.Clear();

            ICMV2DataSet.aptDataTable aptDB_tb = mDB.apt_GetApt();
            // An empty filter selects every row, and the sort puts the buildings in ascending
            // aName order.
            ICMV2DataSet.aptRow[] apt_row = (ICMV2DataSet.aptRow[])aptDB_tb.Select("", "aName asc");
            foreach (ICMV2DataSet.aptRow row in apt_row) {
                icl_list_Apt.Items.Add(row.aID.ToString(), row.aName, 0);
                ent_list_apt.Items.Add(row.aID.ToString(), row.aName, 0);
                ml_list_apt.Items.Add(row.aID.ToString(), row.aName, 0);
                jr_list_apt.Items.Add(row.aID.ToString(), row.aName, 0);
                dc_list_apt.Items.Add(row.aID.ToString(), row.aName, 0);
            }

            // The names and IDs are already copied into the list items, so the table is no longer
            // needed.
            aptDB_tb.Dispose();
        }

        private void icl_lockListShow(string aID) {
            icl_list_icLock.Items.Clear();
            icl_list_padi.Items.Clear();
            // Callers pass a building ID as a string, so it always parses. Selecting a building
            // clears the lock, pad and user-list selections below it.
            int id = Convert.ToInt32(aID);
            this.nowInfo.apt = id;

            ICMV2DataSet.lockDataTable lock_table = mDB.lock_GetLock(id);
            // IC locks are listed by lSn ascending, keyed by lID.
            ICMV2DataSet.lockRow[] lock_row = (ICMV2DataSet.lockRow[])lock_table.Select("", "lSn asc");
            foreach (ICMV2DataSet.lockRow row in lock_row) {
                icl_list_icLock.Items.Add(row.lID.ToString(), row.lSn, 0);
            }
            lock_table.Dispose();
            nowInfo.iclock = 0;
            nowInfo.padi = 0;
            nowInfo.uul = 0;
        }

        /// <summary>
        /// Same shape as icl_lockListShow for ML. Rows stay in the order the table returns, because
        /// no sort is applied, and the building ID is read as a long before it is stored in the int
        /// nowInfo.apt.
        /// </summary>
        private void ml_lockListShow(string aID) {
            ml_list_room.Items.Clear();
            ml_list_storage.Items.Clear();
            long id = Convert.ToInt64(aID);
            this.nowInfo.apt =(int)id;

            MGMV2DataSet.t_lockDataTable lock_table = mDB.ml_getMLTable(id);
            foreach (MGMV2DataSet.t_lockRow row in lock_table) { 
                ml_list_room.Items.Add(row.lock_code.ToString(), row.lock_SN, 0);
            }
            lock_table.Dispose();
            // The ML, storage and user-list choices are zeroed, so nothing below the building
            // counts as chosen until an ML is picked again.
            nowInfo.ml_code = 0;
            nowInfo.ml_pad = 0;
            nowInfo.ml_ul = 0;
        }

        private void jr_lockListShow(string aID) {
            jr_list_room.Items.Clear();
            jr_list_storage.Items.Clear();
            long id = Convert.ToInt64(aID);
            nowInfo.apt = (int)id;

            MGMV2DataSet.t_lockDataTable lock_table = mDB.jr_getJRTable(id);
            foreach (MGMV2DataSet.t_lockRow row in lock_table) {
                jr_list_room.Items.Add(row.lock_code.ToString(), row.lock_SN, 0);
            }
            lock_table.Dispose();
            // These are the JR counterparts of the three ML resets.
            nowInfo.jr_code = 0;
            nowInfo.jr_pad = 0;
            nowInfo.jr_ul = 0;
        }

        private void dc_lockListShow(string aID) {
            dc_list_sn.Items.Clear();
            dc_list_pade.Items.Clear();
            long id = Convert.ToInt64(aID);
            this.nowInfo.apt =(int)id;

            MGMV2DataSet.t_lockDataTable lock_table = mDB.dc_getDCTable(id);
            foreach (MGMV2DataSet.t_lockRow row in lock_table) {
                dc_list_sn.Items.Add(row.lock_code.ToString(), row.lock_SN, 0);
            }
            lock_table.Dispose();
            // For DC, the resets are code, pad and event; DC keeps no user-list choice.
            nowInfo.dc_code = 0;
            nowInfo.dc_pad = 0;
            nowInfo.dc_event = 0;
        }
        /**********************************************************************************************
        *  MENU  
        ***********************************************************************************************/
        private void menu_Open_Click(object sender, EventArgs e) {
            // With no building stored, the file dialog is not shown. The two messages appear and
            // ManageApt opens instead, so the user has to choose Open again afterwards.
            ICMV2DataSet.aptDataTable ds = mDB.apt_GetApt();
            int aptCount =ds.Count;
            if (aptCount < 1) {
                MessageBox.Show(msgAr[2] + " \r\n" + msgAr[3]);
                ManageApt ma = new ManageApt(this);
                ma.ShowDialog();
                ma.Dispose();
                return;
            }
            
            openFileDialog1.ShowDialog();
        }

        private void menu_SaveToFile_Click(object sender, EventArgs e) {
            // Only the IC lock, ML and JR tabs open ManageOP here, each with its own code and an
            // empty key. On any other tab the menu does nothing.
            if (main_tab.SelectedIndex == Data.TAB_IC_LOCK) {//IC LOCK
                ManageOP op = new ManageOP(this,"",21 );
                op.ShowDialog();
                return;
            }
            else if (main_tab.SelectedIndex == Data.TAB_ML) {
                ManageOP op = new ManageOP(this, "", 25);
                op.ShowDialog();
                return;
            }
            else if (main_tab.SelectedIndex == Data.TAB_JR){
                ManageOP op = new ManageOP(this, "", 30);
                op.ShowDialog();
                return;
            }
        }

        private void menu_SaveToCsv_Click(object sender, EventArgs e) {
            // Two things choose the code: the tab, and whether that tab's splitter is collapsed to
            // distance 0. For IC lock it is 23 when collapsed and 22 otherwise, for ML 27 and 26,
            // for JR 29 and 28, and for the entrance tab 24. Nothing opens while the needed
            // nowInfo code is 0.
            if (main_tab.SelectedIndex == Data.TAB_IC_LOCK) {
                if (splitContainer1.SplitterDistance == 0) {
                    if (nowInfo.iclock != 0) {
                        ManageOP op = new ManageOP(this, nowInfo.iclock.ToString(), 23);
                        op.ShowDialog();
                        return;
                    }
                }
                else {
                    if (nowInfo.iclock != 0) {
                        ManageOP op = new ManageOP(this, nowInfo.iclock.ToString(), 22);
                        op.ShowDialog();
                        return;
                    }

                }
            }
            else if (main_tab.SelectedIndex == Data.TAB_ENTRANCE) {
                if (nowInfo.entrance != 0) {
                    ManageOP op = new ManageOP(this, nowInfo.iclock.ToString(), 24);
                    op.ShowDialog();
                    return;
                }
            }
            else if (main_tab.SelectedIndex == Data.TAB_ML) {
                if (splitContainer3.SplitterDistance == 0) {
                    if (nowInfo.ml_code != 0) {
                        ManageOP op = new ManageOP(this, nowInfo.ml_code.ToString(), 27);
                        op.ShowDialog();
                        return;
                    }
                }
                else {
                    if (nowInfo.ml_code != 0) {
                        ManageOP op = new ManageOP(this, nowInfo.ml_code.ToString(), 26);
                        op.ShowDialog();
                        return;
                    }
                }
            }

            else if (main_tab.SelectedIndex == Data.TAB_JR){
                if (splitContainer4.SplitterDistance == 0) {
                    if (nowInfo.jr_code != 0) {
                        ManageOP op = new ManageOP(this, nowInfo.jr_code.ToString(), 29);
                        op.ShowDialog();
                        return;
                    }
                }
                else {
                    if (nowInfo.jr_code != 0) {
                        ManageOP op = new ManageOP(this, nowInfo.jr_code.ToString(), 28);
                        op.ShowDialog();
                    }
                } 
            }
        }

        private void menu_Exit_Click(object sender, EventArgs e) {
            // Close runs the form's closing events first; Application.Exit then closes the other
            // open windows, such as mUser.
            Close();
            Application.Exit();
        }

        private void menu_Apt_Click(object sender, EventArgs e) {
            ManageApt ma = new ManageApt(this);
            ma.ShowDialog();
            ma.Dispose();
        }

        private void menu_User_Click(object sender, EventArgs e) {
            // This reuses the window created after login. Setting the state to Normal undoes a
            // minimize before it is focused.
            mUser.Show();
            mUser.WindowState = FormWindowState.Normal;
            mUser.Select();
            mUser.Focus();
        }

        private void menu_IC_LOCK_Click(object sender, EventArgs e) {
            tabChange(Data.TAB_IC_LOCK);
        }

        private void menu_Entrance_Click(object sender, EventArgs e) {
            tabChange(Data.TAB_ENTRANCE);
        }

        private void menu_ml_Click(object sender, EventArgs e) {
            tabChange(Data.TAB_ML);
        }

        private void menu_jr_Click(object sender, EventArgs e) {
            tabChange(Data.TAB_JR);
        }

        private void menu_dc_Click(object sender, EventArgs e) {
            tabChange(Data.TAB_DC);
        }

        private void menu_PrintUser_Click(object sender, EventArgs e) {
            // Each print item opens ManageOP with its own fixed code and an empty key, whatever is
            // selected on the current page.
            ManageOP op = new ManageOP(this, "", 10);
            op.ShowDialog();
        }

        private void menu_printMLIDM_Click(object sender, EventArgs e) {
            ManageOP op = new ManageOP(this, "", 14);
            op.ShowDialog();
        }

        private void menu_printMLEvent_Click(object sender, EventArgs e) {
            ManageOP op = new ManageOP(this, "", 15);
            op.ShowDialog();
        }

        private void menu_PrintICUser_Click(object sender, EventArgs e) {
            ManageOP op = new ManageOP(this, "", 11);
            op.ShowDialog();
        }

        private void menu_PrintICEvent_Click(object sender, EventArgs e) {

            ManageOP op = new ManageOP(this, "", 12);
            op.ShowDialog();
        }

        private void menu_PrintEntEvent_Click(object sender, EventArgs e) {
            ManageOP op = new ManageOP(this, "", 13);
            op.ShowDialog();
        }

        private void menu_printJRIDM_Click(object sender, EventArgs e) {
            ManageOP op = new ManageOP(this, "", 16);
            op.ShowDialog();
        }

        private void menu_printJREvent_Click(object sender, EventArgs e) {
            ManageOP op = new ManageOP(this, "", 17);
            op.ShowDialog();
        }

        private void menu_printDCEvent_Click(object sender, EventArgs e) {
            ManageOP op = new ManageOP(this, "", 18);
            op.ShowDialog();
        }

        private void 현재화면출력ToolStripMenuItem_Click(object sender, EventArgs e) {
            // This follows the same tab and splitter choice as menu_SaveToCsv_Click, using codes
            // 31 to 37. It also handles the DC tab with code 38 and dc_code.
            if (main_tab.SelectedIndex == Data.TAB_IC_LOCK) {
                if (splitContainer1.SplitterDistance == 0) {
                    if (nowInfo.iclock != 0) {
                        ManageOP op = new ManageOP(this, nowInfo.iclock.ToString(), 32);
                        op.ShowDialog();
                        return;
                    }
                }
                else {
                    if (nowInfo.iclock != 0) {
                        ManageOP op = new ManageOP(this, nowInfo.iclock.ToString(), 31);
                        op.ShowDialog();
                        return;
                    }

                }
            }
            else if (main_tab.SelectedIndex == Data.TAB_ENTRANCE) {
                if (nowInfo.entrance != 0) {
                    ManageOP op = new ManageOP(this, nowInfo.iclock.ToString(), 33);
                    op.ShowDialog();
                    return;
                }
            }
            else if (main_tab.SelectedIndex == Data.TAB_ML) {
                if (splitContainer3.SplitterDistance == 0) {
                    if (nowInfo.ml_code != 0) {
                        ManageOP op = new ManageOP(this, nowInfo.ml_code.ToString(), 35);
                        op.ShowDialog();
                        return;
                    }
                }
                else {
                    if (nowInfo.ml_code != 0) {
                        ManageOP op = new ManageOP(this, nowInfo.ml_code.ToString(), 34);
                        op.ShowDialog();
                        return;
                    }
                }
            }
            else if (main_tab.SelectedIndex == Data.TAB_JR) {
                if (splitContainer4.SplitterDistance == 0) {
                    if (nowInfo.jr_code != 0) {
                        ManageOP op = new ManageOP(this, nowInfo.jr_code.ToString(), 37);
                        op.ShowDialog();
                        return;
                    }
                }
                else {
                    if (nowInfo.jr_code != 0) {
                        ManageOP op = new ManageOP(this, nowInfo.jr_code.ToString(), 36);
                        op.ShowDialog();
                        return;
                    }
                }
            }
            else if (main_tab.SelectedIndex == Data.TAB_DC) {
                if (nowInfo.dc_code != 0) {
                    ManageOP op = new ManageOP(this, nowInfo.dc_code.ToString(), 38);
                    op.ShowDialog();
                }
            }
        }

        private void menu_Setting_Click(object sender, EventArgs e) {
            tabChange(Data.TAB_SETTING);
        }


        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e) {
            // The settings tab, and any index not listed here, has no init step, so usbStatus
            // keeps the value the last page set.
            switch (main_tab.SelectedIndex) {
                case Data.TAB_IC_LOCK:
                    IC1_initPage();
                    break;
                case Data.TAB_ENTRANCE:
                    Ent_initPage();
                    break;
                case Data.TAB_ML:
                    ml_initPage();
                    break;
                case Data.TAB_JR:
                    jr_initPage();
                    break;
                case Data.TAB_DC:
                    dc_initPage();
                    break;
            }
        }
        /*********************************************************************************************
        * TAB IC LOCK 
        **********************************************************************************************/

        private void tabChange(int pages) {
            // Setting the index fires tabControl1_SelectedIndexChanged, which runs the page init.
            // If the tab is already selected the index does not change, so the init does not run
            // again.
            main_tab.SelectedIndex = pages;
        }
        /*********************************************************************************************
        * TAB 6 DC V2 
        **********************************************************************************************/
        private void dc_list_apt_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e) {
            // ItemSelectionChanged fires when an item is deselected as well as when one is
            // selected. Moving from one building to another therefore loads the old building's DCs
            // and then the new one's.
            dc_lockListShow(e.Item.Name);
        }

        private void dc_list_sn_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e) {
            // The key is the DC's lock_code as text, as set by dc_lockListShow.
            nowInfo.dc_code = Convert.ToInt64(e.Item.Name);
            dc_SelectSN();
        }


        /// <summary>
        /// The pad choice is cleared before display, and dc_padListShow clears it and dc_event
        /// again as it reloads the storage list.
        /// </summary>
        private void dc_SelectSN() {
            nowInfo.dc_pad = 0;
            dc_lockDisplay();
            dc_padListShow(nowInfo.dc_code);
        }

        private void dc_lockDisplay() {
            // With code 0 the text boxes are blanked and the grid shows whatever the event query
            // returns for code 0. Otherwise the DC row fills the serial and lock_LN boxes, and the
            // grid shows that DC's events.
            long Dc_Code = nowInfo.dc_code;
            if (Dc_Code == 0) {
                dc_text_sn.Text = "";
                dc_text_lk.Text = "";
                dce_text_cname.Text = "";
                dce_text_name.Text = "";
                dce_text_idm.Text = "";
                dce_text_type.Text = "";
                MGMV2DataSet.t_eventDataTable event_table = mDB.ml_GetEventTable_ML(Dc_Code);
                dc_GridEventView(event_table);
                return;

            }

            MGMV2DataSet.t_eventDataTable e_table = mDB.ml_GetEventTable_ML(Dc_Code);
            MGMV2DataSet.t_lockRow MLR = mDB.ml_getMLRow(Dc_Code);

            nowInfo.dc_code = (int)MLR.lock_code;
            dc_text_sn.Text = MLR.lock_SN;
            dc_text_lk.Text = MLR.lock_LN;
            dc_GridEventView(e_table);
        }

        private void dc_padListShow(long lcode) { // lcode 是기기번호 
            // The storage units of one DC are listed by pad_Name, keyed by pad_code, in the order
            // the table returns.
            MGMV2DataSet.t_padDataTable pad_table = mDB.ml_getPadTable_ml(lcode);

            MGMV2DataSet.t_lockRow MLR = mDB.ml_getMLRow(lcode);

            nowInfo.dc_pad = 0;
            nowInfo.dc_event = 0;

            dc_list_pade.Items.Clear();

            string message;
            foreach (MGMV2DataSet.t_padRow row in pad_table) {
                message = row.pad_Name;
                dc_list_pade.Items.Add(row.pad_code.ToString(), message, 0);
            }
            pad_table.Dispose();
        }

        private void dc_list_pade_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e) {
            // Picking a storage narrows the grid to its events through ml_GetEventTable_ST.
            // Picking a DC shows the events for the whole DC through ml_GetEventTable_ML.
            nowInfo.dc_pad = Convert.ToInt64(e.Item.Name);
            nowInfo.dc_event = 0;

            DataTable e_table = mDB.ml_GetEventTable_ST(nowInfo.dc_pad);
            dc_GridEventView(e_table);
        }

    }
}
