namespace IC_Manager_Ver_2
{
    partial class MainForm
    {
        // SQLite connection strings, set in initDialog and read by the table adapters.
        public static string icmCon;
        public static string adbCon;
        public static string mcmCon;

        public Data.NowInfo nowInfo;
        public int usbStatus;
        public ManageUser mUser;
        public bool DT_Con;
        public string rec_data = "";
        private bool toggleD;
        private bool toggleJ;
        private bool toggleM;

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.usbPort = new UsbLibrary.UsbHidPort(this.components);
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.menu_File = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_Open = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_Save = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_SaveToFile = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_SaveToCsv = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_Backup = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_Copy = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_Restore = new System.Windows.Forms.ToolStripMenuItem();
            this.mLReToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_Exit = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_Manage = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_Apt = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_User = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_IC_LOCK = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_Entrance = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_ml = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_jr = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_dc = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_Print = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_PrintUser = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_PrintICLOCK = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_PrintICUser = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_PrintICEvent = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_PrintEnt = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_PrintEntEvent = new System.Windows.Forms.ToolStripMenuItem();
            this.현재화면출력ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_printML = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_printMLIDM = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_printMLEvent = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_printJR = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_printJRIDM = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_printJREvent = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_printDC = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_printDCEvent = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_Setting = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SoftwareInfoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.main_tab = new System.Windows.Forms.TabControl();
            this.tabPage_Setting = new System.Windows.Forms.TabPage();
            this.set_label_Set = new System.Windows.Forms.Label();
            this.set_group_Pass = new System.Windows.Forms.GroupBox();
            this.set_label_pass = new System.Windows.Forms.Label();
            this.t1 = new System.Windows.Forms.TextBox();
            this.set_label_newpass = new System.Windows.Forms.Label();
            this.t2 = new System.Windows.Forms.TextBox();
            this.set_label_repass = new System.Windows.Forms.Label();
            this.t3 = new System.Windows.Forms.TextBox();
            this.set_btn_acceptPw = new System.Windows.Forms.Button();
            this.tabPage_ICLock = new System.Windows.Forms.TabPage();
            this.icl_label_Subject = new System.Windows.Forms.Label();
            this.icl_label_aptList = new System.Windows.Forms.Label();
            this.icl_list_Apt = new System.Windows.Forms.ListView();
            this.header_aptlist_Name = new System.Windows.Forms.ColumnHeader();
            this.icl_label_IclockList = new System.Windows.Forms.Label();
            this.icl_list_icLock = new System.Windows.Forms.ListView();
            this.header_lockList_name = new System.Windows.Forms.ColumnHeader();
            this.icl_list_padi = new System.Windows.Forms.ListView();
            this.header_icl_padi = new System.Windows.Forms.ColumnHeader();
            this.icl_group_iclock = new System.Windows.Forms.GroupBox();
            this.icl_label_sn = new System.Windows.Forms.Label();
            this.icl_text_sn = new System.Windows.Forms.TextBox();
            this.icl_label_mq = new System.Windows.Forms.Label();
            this.icl_text_mq = new System.Windows.Forms.TextBox();
            this.icl_label_cq = new System.Windows.Forms.Label();
            this.icl_text_cq = new System.Windows.Forms.TextBox();
            this.icl_label_rq = new System.Windows.Forms.Label();
            this.icl_text_rq = new System.Windows.Forms.TextBox();
            this.icl_label_eq = new System.Windows.Forms.Label();
            this.icl_text_eq = new System.Windows.Forms.TextBox();
            this.icl_btn_NewLock = new System.Windows.Forms.Button();
            this.icl_btn_SaveLock = new System.Windows.Forms.Button();
            this.icl_btn_DeleteLock = new System.Windows.Forms.Button();
            this.icl_btn_NewUser = new System.Windows.Forms.Button();
            this.icl_btn_storDelete = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.iclu_label_idm = new System.Windows.Forms.Label();
            this.iclu_text_idm = new System.Windows.Forms.TextBox();
            this.iclu_label_locaion = new System.Windows.Forms.Label();
            this.iclu_text_location = new System.Windows.Forms.TextBox();
            this.iclu_label_name = new System.Windows.Forms.Label();
            this.iclu_text_name = new System.Windows.Forms.TextBox();
            this.iclu_label_cname = new System.Windows.Forms.Label();
            this.iclu_text_cname = new System.Windows.Forms.TextBox();
            this.iclu_label_species = new System.Windows.Forms.Label();
            this.iclu_combo_species = new System.Windows.Forms.ComboBox();
            this.iclu_picture_1 = new System.Windows.Forms.PictureBox();
            this.iclu_btn_Change = new System.Windows.Forms.Button();
            this.iclu_btn_SaveUser = new System.Windows.Forms.Button();
            this.iclu_btn_DeleteUser = new System.Windows.Forms.Button();
            this.iclu_btn_DeleteSel = new System.Windows.Forms.Button();
            this.iclu_btn_Cancle = new System.Windows.Forms.Button();
            this.iclu_text_message = new System.Windows.Forms.Label();
            this.iclu_grid_User = new IC_Manager_Ver_2.QuickDataGridView();
            this.header_ullGrid_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.header_ullGrid_IDM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.header_ullGrid_cname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.header_ullGrid_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.header_ullGrid_UID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.header_ullGrid_LID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.header_ullGrid_Loc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.header_ullGrid_Type = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.header_ullTemp1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.header_ullTemp2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.iclu_grid_GridSel = new IC_Manager_Ver_2.QuickDataGridView();
            this.selDH_IDM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.selDH_cname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.selDH_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.selDH_UID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.selDH_Location = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.selDH_Type = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.icle_label_idm = new System.Windows.Forms.Label();
            this.icle_text_idm = new System.Windows.Forms.TextBox();
            this.icle_label_location = new System.Windows.Forms.Label();
            this.icle_text_location = new System.Windows.Forms.TextBox();
            this.icle_label_name = new System.Windows.Forms.Label();
            this.icle_text_name = new System.Windows.Forms.TextBox();
            this.icle_label_cname = new System.Windows.Forms.Label();
            this.icle_text_cname = new System.Windows.Forms.TextBox();
            this.icle_label_species = new System.Windows.Forms.Label();
            this.icle_text_species = new System.Windows.Forms.TextBox();
            this.icle_picture_1 = new System.Windows.Forms.PictureBox();
            this.icle_btn_Change = new System.Windows.Forms.Button();
            this.iclu_combo = new System.Windows.Forms.ComboBox();
            this.icle_text_Serch = new System.Windows.Forms.TextBox();
            this.icle_btn_Serch = new System.Windows.Forms.Button();
            this.icle_text_message = new System.Windows.Forms.Label();
            this.icle_grid_Event = new IC_Manager_Ver_2.QuickDataGridView();
            this.header_eicID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.header_eicTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.header_eicIDM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.header_eiccname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.header_eicname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.header_eicLocation = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.header_eicKind = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.header_eiclID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPage_Entrance = new System.Windows.Forms.TabPage();
            this.label3 = new System.Windows.Forms.Label();
            this.ent_label_apt = new System.Windows.Forms.Label();
            this.ent_list_apt = new System.Windows.Forms.ListView();
            this.header_entApt = new System.Windows.Forms.ColumnHeader();
            this.ent_label_sn = new System.Windows.Forms.Label();
            this.ent_list_sn = new System.Windows.Forms.ListView();
            this.header_entSN = new System.Windows.Forms.ColumnHeader();
            this.ent_list_pade = new System.Windows.Forms.ListView();
            this.header_ent_peName = new System.Windows.Forms.ColumnHeader();
            this.ent_group = new System.Windows.Forms.GroupBox();
            this.ent_label_eSn = new System.Windows.Forms.Label();
            this.ent_text_eSn = new System.Windows.Forms.TextBox();
            this.ent_label_eName = new System.Windows.Forms.Label();
            this.ent_text_eName = new System.Windows.Forms.TextBox();
            this.ent_btn_Save = new System.Windows.Forms.Button();
            this.ent_btn_Delete = new System.Windows.Forms.Button();
            this.ent_btn_padDelete = new System.Windows.Forms.Button();
            this.ente_label_IDM = new System.Windows.Forms.Label();
            this.ente_text_idm = new System.Windows.Forms.TextBox();
            this.ente_label_name = new System.Windows.Forms.Label();
            this.ente_text_name = new System.Windows.Forms.TextBox();
            this.ente_label_cname = new System.Windows.Forms.Label();
            this.ente_text_cname = new System.Windows.Forms.TextBox();
            this.ente_label_room = new System.Windows.Forms.Label();
            this.ente_text_room = new System.Windows.Forms.TextBox();
            this.ente_label_spec = new System.Windows.Forms.Label();
            this.ente_text_spec = new System.Windows.Forms.TextBox();
            this.ente_picture = new System.Windows.Forms.PictureBox();
            this.ente_combo = new System.Windows.Forms.ComboBox();
            this.ente_text_serch = new System.Windows.Forms.TextBox();
            this.ente_btn_serch = new System.Windows.Forms.Button();
            this.ente_text_message = new System.Windows.Forms.Label();
            this.ente_grid = new IC_Manager_Ver_2.QuickDataGridView();
            this.header_entEID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.header_entETime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.header_entERoom = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.header_entEIDM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.header_entEcname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.header_entEname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.header_entEType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPage_ML = new System.Windows.Forms.TabPage();
            this.ml_label_subject = new System.Windows.Forms.Label();
            this.ml_label_aptlist = new System.Windows.Forms.Label();
            this.ml_list_apt = new System.Windows.Forms.ListView();
            this.ml_header_apt = new System.Windows.Forms.ColumnHeader();
            this.ml_label_room = new System.Windows.Forms.Label();
            this.ml_list_room = new System.Windows.Forms.ListView();
            this.ml_header_room = new System.Windows.Forms.ColumnHeader();
            this.ml_list_storage = new System.Windows.Forms.ListView();
            this.ml_header_storage = new System.Windows.Forms.ColumnHeader();
            this.ml_grp_info = new System.Windows.Forms.GroupBox();
            this.ml_label_sn = new System.Windows.Forms.Label();
            this.ml_text_sn = new System.Windows.Forms.TextBox();
            this.ml_label_mq = new System.Windows.Forms.Label();
            this.ml_text_mq = new System.Windows.Forms.TextBox();
            this.ml_label_cq = new System.Windows.Forms.Label();
            this.ml_text_cq = new System.Windows.Forms.TextBox();
            this.ml_label_eq = new System.Windows.Forms.Label();
            this.ml_text_eq = new System.Windows.Forms.TextBox();
            this.ml_btn_newml = new System.Windows.Forms.Button();
            this.ml_btn_save = new System.Windows.Forms.Button();
            this.ml_btn_delml = new System.Windows.Forms.Button();
            this.ml_btn_newUser = new System.Windows.Forms.Button();
            this.ml_btn_delstorage = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.splitContainer3 = new System.Windows.Forms.SplitContainer();
            this.mlu_label_idm = new System.Windows.Forms.Label();
            this.mlu_text_idm = new System.Windows.Forms.TextBox();
            this.mlu_label_location = new System.Windows.Forms.Label();
            this.mlu_text_location = new System.Windows.Forms.TextBox();
            this.mlu_label_name = new System.Windows.Forms.Label();
            this.mlu_text_name = new System.Windows.Forms.TextBox();
            this.mlu_label_cname = new System.Windows.Forms.Label();
            this.mlu_text_cname = new System.Windows.Forms.TextBox();
            this.mlu_label_type = new System.Windows.Forms.Label();
            this.mlu_text_type = new System.Windows.Forms.ComboBox();
            this.mlu_pic = new System.Windows.Forms.PictureBox();
            this.mlu_btn_eventView = new System.Windows.Forms.Button();
            this.mlu_btn_save = new System.Windows.Forms.Button();
            this.mlu_btn_delete = new System.Windows.Forms.Button();
            this.mlu_btn_seldelete = new System.Windows.Forms.Button();
            this.mlu_btn_cancle = new System.Windows.Forms.Button();
            this.mlu_label_msg = new System.Windows.Forms.Label();
            this.mlu_datagrid = new IC_Manager_Ver_2.QuickDataGridView();
            this.mlu_header_ul = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mlu_header_user = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mlu_header_lock = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mlu_header_idm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mlu_header_cname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mlu_header_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mlu_header_location = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mlu_header_type = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mlu_datagridrs = new IC_Manager_Ver_2.QuickDataGridView();
            this.mlu_header_rs_ul = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mlu_header_rs_idm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mlu_header_rs_cname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mlu_header_rs_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mlu_header_rs_user = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mlu_header_rs_location = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mlu_header_rs_type = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mle_label_idm = new System.Windows.Forms.Label();
            this.mle_text_idm = new System.Windows.Forms.TextBox();
            this.mle_label_Location = new System.Windows.Forms.Label();
            this.mle_text_Location = new System.Windows.Forms.TextBox();
            this.mle_label_name = new System.Windows.Forms.Label();
            this.mle_text_name = new System.Windows.Forms.TextBox();
            this.mle_label_cname = new System.Windows.Forms.Label();
            this.mle_text_cname = new System.Windows.Forms.TextBox();
            this.mle_label_type = new System.Windows.Forms.Label();
            this.mle_text_type = new System.Windows.Forms.TextBox();
            this.mle_pic = new System.Windows.Forms.PictureBox();
            this.mle_btn_cardView = new System.Windows.Forms.Button();
            this.mle_text_serchType = new System.Windows.Forms.ComboBox();
            this.mle_text_serch = new System.Windows.Forms.TextBox();
            this.mle_btn_serch = new System.Windows.Forms.Button();
            this.mle_label_msg = new System.Windows.Forms.Label();
            this.mle_datagrid = new IC_Manager_Ver_2.QuickDataGridView();
            this.mle_header_code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mle_header_time = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mle_header_idm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mle_header_cname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mle_header_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mle_header_location = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mle_header_kind = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPage_JR = new System.Windows.Forms.TabPage();
            this.jr_label_subject = new System.Windows.Forms.Label();
            this.jr_label_aptlist = new System.Windows.Forms.Label();
            this.jr_list_apt = new System.Windows.Forms.ListView();
            this.jr_header_apt = new System.Windows.Forms.ColumnHeader();
            this.jr_label_room = new System.Windows.Forms.Label();
            this.jr_list_room = new System.Windows.Forms.ListView();
            this.jr_header_room = new System.Windows.Forms.ColumnHeader();
            this.jr_list_storage = new System.Windows.Forms.ListView();
            this.jr_header_storage = new System.Windows.Forms.ColumnHeader();
            this.jr_grp_info = new System.Windows.Forms.GroupBox();
            this.jr_label_sn = new System.Windows.Forms.Label();
            this.jr_text_sn = new System.Windows.Forms.TextBox();
            this.jr_label_mq = new System.Windows.Forms.Label();
            this.jr_text_mq = new System.Windows.Forms.TextBox();
            this.jr_label_cq = new System.Windows.Forms.Label();
            this.jr_text_cq = new System.Windows.Forms.TextBox();
            this.jr_label_eq = new System.Windows.Forms.Label();
            this.jr_text_eq = new System.Windows.Forms.TextBox();
            this.jr_btn_newml = new System.Windows.Forms.Button();
            this.jr_btn_save = new System.Windows.Forms.Button();
            this.jr_btn_delml = new System.Windows.Forms.Button();
            this.jr_btn_newUser = new System.Windows.Forms.Button();
            this.jr_btn_delstorage = new System.Windows.Forms.Button();
            this.panel4 = new System.Windows.Forms.Panel();
            this.splitContainer4 = new System.Windows.Forms.SplitContainer();
            this.jru_label_idm = new System.Windows.Forms.Label();
            this.jru_text_idm = new System.Windows.Forms.TextBox();
            this.jru_label_location = new System.Windows.Forms.Label();
            this.jru_text_location = new System.Windows.Forms.TextBox();
            this.jru_label_name = new System.Windows.Forms.Label();
            this.jru_text_name = new System.Windows.Forms.TextBox();
            this.jru_label_cname = new System.Windows.Forms.Label();
            this.jru_text_cname = new System.Windows.Forms.TextBox();
            this.jru_label_type = new System.Windows.Forms.Label();
            this.jru_text_type = new System.Windows.Forms.ComboBox();
            this.jru_pic = new System.Windows.Forms.PictureBox();
            this.jru_btn_eventView = new System.Windows.Forms.Button();
            this.jru_btn_save = new System.Windows.Forms.Button();
            this.jru_btn_delete = new System.Windows.Forms.Button();
            this.jru_btn_seldelete = new System.Windows.Forms.Button();
            this.jru_btn_cancle = new System.Windows.Forms.Button();
            this.jru_label_msg = new System.Windows.Forms.Label();
            this.jru_datagrid = new IC_Manager_Ver_2.QuickDataGridView();
            this.jru_header_ul = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.jru_header_user = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.jru_header_lock = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.jru_header_idm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.jru_header_cname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.jru_header_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.jru_header_location = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.jru_header_type = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.jru_datagridrs = new IC_Manager_Ver_2.QuickDataGridView();
            this.jru_header_rs_ul = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.jru_header_rs_idm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.jru_header_rs_cname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.jru_header_rs_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.jru_header_rs_user = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.jru_header_rs_location = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.jru_header_rs_type = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.jre_label_idm = new System.Windows.Forms.Label();
            this.jre_text_idm = new System.Windows.Forms.TextBox();
            this.jre_label_Location = new System.Windows.Forms.Label();
            this.jre_text_Location = new System.Windows.Forms.TextBox();
            this.jre_label_name = new System.Windows.Forms.Label();
            this.jre_text_name = new System.Windows.Forms.TextBox();
            this.jre_label_cname = new System.Windows.Forms.Label();
            this.jre_text_cname = new System.Windows.Forms.TextBox();
            this.jre_label_type = new System.Windows.Forms.Label();
            this.jre_text_type = new System.Windows.Forms.TextBox();
            this.jre_pic = new System.Windows.Forms.PictureBox();
            this.jre_btn_cardView = new System.Windows.Forms.Button();
            this.jre_text_serchType = new System.Windows.Forms.ComboBox();
            this.jre_text_serch = new System.Windows.Forms.TextBox();
            this.jre_btn_serch = new System.Windows.Forms.Button();
            this.jre_label_msg = new System.Windows.Forms.Label();
            this.jre_datagrid = new IC_Manager_Ver_2.QuickDataGridView();
            this.jre_header_code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.jre_header_time = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.jre_header_idm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.jre_header_cname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.jre_header_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.jre_header_location = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.jre_header_kind = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPage_DC = new System.Windows.Forms.TabPage();
            this.dc_label_name = new System.Windows.Forms.Label();
            this.dc_label_aptlist = new System.Windows.Forms.Label();
            this.dc_list_apt = new System.Windows.Forms.ListView();
            this.dc_header_apt = new System.Windows.Forms.ColumnHeader();
            this.dc_label_room = new System.Windows.Forms.Label();
            this.dc_list_sn = new System.Windows.Forms.ListView();
            this.dc_header_sn = new System.Windows.Forms.ColumnHeader();
            this.dc_list_pade = new System.Windows.Forms.ListView();
            this.header_dc_peName = new System.Windows.Forms.ColumnHeader();
            this.dc_group = new System.Windows.Forms.GroupBox();
            this.dc_text_sn = new System.Windows.Forms.TextBox();
            this.dc_text_lk = new System.Windows.Forms.TextBox();
            this.dc_btn_Save = new System.Windows.Forms.Button();
            this.dc_btn_Delete = new System.Windows.Forms.Button();
            this.dc_btn_padDelete = new System.Windows.Forms.Button();
            this.dce_label_idm = new System.Windows.Forms.Label();
            this.dce_text_idm = new System.Windows.Forms.TextBox();
            this.dce_label_cname = new System.Windows.Forms.Label();
            this.dce_text_name = new System.Windows.Forms.TextBox();
            this.dce_label_name = new System.Windows.Forms.Label();
            this.dce_text_cname = new System.Windows.Forms.TextBox();
            this.dce_label_type = new System.Windows.Forms.Label();
            this.dce_text_type = new System.Windows.Forms.TextBox();
            this.dce_picture = new System.Windows.Forms.PictureBox();
            this.dce_combo = new System.Windows.Forms.ComboBox();
            this.dce_text_serch = new System.Windows.Forms.TextBox();
            this.dce_btn_serch = new System.Windows.Forms.Button();
            this.dce_text_message = new System.Windows.Forms.Label();
            this.dce_grid = new IC_Manager_Ver_2.QuickDataGridView();
            this.dce_header_code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dce_header_time = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dce_header_idm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dce_header_cname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dce_header_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dce_header_location = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dce_header_type = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.OpenDBDlg = new System.Windows.Forms.OpenFileDialog();
            this.folderDlg = new System.Windows.Forms.FolderBrowserDialog();
            this.menuStrip1.SuspendLayout();
            this.main_tab.SuspendLayout();
            this.tabPage_Setting.SuspendLayout();
            this.set_group_Pass.SuspendLayout();
            this.tabPage_ICLock.SuspendLayout();
            this.icl_group_iclock.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.iclu_picture_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iclu_grid_User)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iclu_grid_GridSel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.icle_picture_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.icle_grid_Event)).BeginInit();
            this.tabPage_Entrance.SuspendLayout();
            this.ent_group.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ente_picture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ente_grid)).BeginInit();
            this.tabPage_ML.SuspendLayout();
            this.ml_grp_info.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).BeginInit();
            this.splitContainer3.Panel1.SuspendLayout();
            this.splitContainer3.Panel2.SuspendLayout();
            this.splitContainer3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mlu_pic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mlu_datagrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mlu_datagridrs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mle_pic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mle_datagrid)).BeginInit();
            this.tabPage_JR.SuspendLayout();
            this.jr_grp_info.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer4)).BeginInit();
            this.splitContainer4.Panel1.SuspendLayout();
            this.splitContainer4.Panel2.SuspendLayout();
            this.splitContainer4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.jru_pic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.jru_datagrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.jru_datagridrs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.jre_pic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.jre_datagrid)).BeginInit();
            this.tabPage_DC.SuspendLayout();
            this.dc_group.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dce_picture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dce_grid)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu_File,
            this.menu_Manage,
            this.menu_Print,
            this.menu_Setting,
            this.helpToolStripMenuItem,
            this.SoftwareInfoToolStripMenuItem});
            this.menuStrip1.Name = "menuStrip1";
            // 
            // menu_File
            // 
            this.menu_File.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu_Open,
            this.menu_Save,
            this.menu_Backup,
            this.menu_Exit});
            this.menu_File.Name = "menu_File";
            // 
            // menu_Open
            // 
            this.menu_Open.Name = "menu_Open";
            this.menu_Open.Click += new System.EventHandler(this.menu_Open_Click);
            // 
            // menu_Save
            // 
            this.menu_Save.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu_SaveToFile,
            this.menu_SaveToCsv});
            this.menu_Save.Name = "menu_Save";
            // 
            // menu_SaveToFile
            // 
            this.menu_SaveToFile.Name = "menu_SaveToFile";
            this.menu_SaveToFile.Click += new System.EventHandler(this.menu_SaveToFile_Click);
            // 
            // menu_SaveToCsv
            // 
            this.menu_SaveToCsv.Name = "menu_SaveToCsv";
            this.menu_SaveToCsv.Click += new System.EventHandler(this.menu_SaveToCsv_Click);
            // 
            // menu_Backup
            // 
            this.menu_Backup.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu_Copy,
            this.menu_Restore,
            this.mLReToolStripMenuItem});
            this.menu_Backup.Name = "menu_Backup";
            // 
            // menu_Copy
            // 
            this.menu_Copy.Name = "menu_Copy";
            this.menu_Copy.Click += new System.EventHandler(this.menu_Copy_Click);
            // 
            // menu_Restore
            // 
            this.menu_Restore.Name = "menu_Restore";
            this.menu_Restore.Click += new System.EventHandler(this.menu_Restore_Click);
            // 
            // mLReToolStripMenuItem
            // 
            this.mLReToolStripMenuItem.Name = "mLReToolStripMenuItem";
            this.mLReToolStripMenuItem.Click += new System.EventHandler(this.mLReToolStripMenuItem_Click);
            // 
            // menu_Exit
            // 
            this.menu_Exit.Name = "menu_Exit";
            this.menu_Exit.Click += new System.EventHandler(this.menu_Exit_Click);
            // 
            // menu_Manage
            // 
            this.menu_Manage.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu_Apt,
            this.menu_User,
            this.menu_IC_LOCK,
            this.menu_Entrance,
            this.menu_ml,
            this.menu_jr,
            this.menu_dc});
            this.menu_Manage.Name = "menu_Manage";
            // 
            // menu_Apt
            // 
            this.menu_Apt.Name = "menu_Apt";
            this.menu_Apt.Click += new System.EventHandler(this.menu_Apt_Click);
            // 
            // menu_User
            // 
            this.menu_User.Name = "menu_User";
            this.menu_User.Click += new System.EventHandler(this.menu_User_Click);
            // 
            // menu_IC_LOCK
            // 
            this.menu_IC_LOCK.Name = "menu_IC_LOCK";
            this.menu_IC_LOCK.Click += new System.EventHandler(this.menu_IC_LOCK_Click);
            // 
            // menu_Entrance
            // 
            this.menu_Entrance.Name = "menu_Entrance";
            this.menu_Entrance.Click += new System.EventHandler(this.menu_Entrance_Click);
            // 
            // menu_ml
            // 
            this.menu_ml.Name = "menu_ml";
            this.menu_ml.Click += new System.EventHandler(this.menu_ml_Click);
            // 
            // menu_jr
            // 
            this.menu_jr.Name = "menu_jr";
            this.menu_jr.Click += new System.EventHandler(this.menu_jr_Click);
            // 
            // menu_dc
            // 
            this.menu_dc.Name = "menu_dc";
            this.menu_dc.Click += new System.EventHandler(this.menu_dc_Click);
            // 
            // menu_Print
            // 
            this.menu_Print.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu_PrintUser,
            this.menu_PrintICLOCK,
            this.menu_PrintEnt,
            this.현재화면출력ToolStripMenuItem,
            this.menu_printML,
            this.menu_printJR,
            this.menu_printDC});
            this.menu_Print.Name = "menu_Print";
            // 
            // menu_PrintUser
            // 
            this.menu_PrintUser.Name = "menu_PrintUser";
            this.menu_PrintUser.Click += new System.EventHandler(this.menu_PrintUser_Click);
            // 
            // menu_PrintICLOCK
            // 
            this.menu_PrintICLOCK.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu_PrintICUser,
            this.menu_PrintICEvent});
            this.menu_PrintICLOCK.Name = "menu_PrintICLOCK";
            // 
            // menu_PrintICUser
            // 
            this.menu_PrintICUser.Name = "menu_PrintICUser";
            this.menu_PrintICUser.Click += new System.EventHandler(this.menu_PrintICUser_Click);
            // 
            // menu_PrintICEvent
            // 
            this.menu_PrintICEvent.Name = "menu_PrintICEvent";
            this.menu_PrintICEvent.Click += new System.EventHandler(this.menu_PrintICEvent_Click);
            // 
            // menu_PrintEnt
            // 
            this.menu_PrintEnt.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu_PrintEntEvent});
            this.menu_PrintEnt.Name = "menu_PrintEnt";
            // 
            // menu_PrintEntEvent
            // 
            this.menu_PrintEntEvent.Name = "menu_PrintEntEvent";
            this.menu_PrintEntEvent.Click += new System.EventHandler(this.menu_PrintEntEvent_Click);
            // 
            // 현재화면출력ToolStripMenuItem
            // 
            this.현재화면출력ToolStripMenuItem.Name = "현재화면출력ToolStripMenuItem";
            this.현재화면출력ToolStripMenuItem.Click += new System.EventHandler(this.현재화면출력ToolStripMenuItem_Click);
            // 
            // menu_printML
            // 
            this.menu_printML.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu_printMLIDM,
            this.menu_printMLEvent});
            this.menu_printML.Name = "menu_printML";
            // 
            // menu_printMLIDM
            // 
            this.menu_printMLIDM.Name = "menu_printMLIDM";
            this.menu_printMLIDM.Click += new System.EventHandler(this.menu_printMLIDM_Click);
            // 
            // menu_printMLEvent
            // 
            this.menu_printMLEvent.Name = "menu_printMLEvent";
            this.menu_printMLEvent.Click += new System.EventHandler(this.menu_printMLEvent_Click);
            // 
            // menu_printJR
            // 
            this.menu_printJR.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu_printJRIDM,
            this.menu_printJREvent});
            this.menu_printJR.Name = "menu_printJR";
            // 
            // menu_printJRIDM
            // 
            this.menu_printJRIDM.Name = "menu_printJRIDM";
            this.menu_printJRIDM.Click += new System.EventHandler(this.menu_printJRIDM_Click);
            // 
            // menu_printJREvent
            // 
            this.menu_printJREvent.Name = "menu_printJREvent";
            this.menu_printJREvent.Click += new System.EventHandler(this.menu_printJREvent_Click);
            // 
            // menu_printDC
            // 
            this.menu_printDC.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu_printDCEvent});
            this.menu_printDC.Name = "menu_printDC";
            // 
            // menu_printDCEvent
            // 
            this.menu_printDCEvent.Name = "menu_printDCEvent";
            this.menu_printDCEvent.Click += new System.EventHandler(this.menu_printDCEvent_Click);
            // 
            // menu_Setting
            // 
            this.menu_Setting.Name = "menu_Setting";
            this.menu_Setting.Click += new System.EventHandler(this.menu_Setting_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Click += new System.EventHandler(this.helpToolStripMenuItem_Click);
            // 
            // SoftwareInfoToolStripMenuItem
            // 
            this.SoftwareInfoToolStripMenuItem.Name = "SoftwareInfoToolStripMenuItem";
            this.SoftwareInfoToolStripMenuItem.Text = "ソフトウェア情報";
            this.SoftwareInfoToolStripMenuItem.Click += new System.EventHandler(this.SoftwareInfoToolStripMenuItem_Click);
            // 
            // main_tab
            // 
            this.main_tab.Controls.Add(this.tabPage_Setting);
            this.main_tab.Controls.Add(this.tabPage_ICLock);
            this.main_tab.Controls.Add(this.tabPage_Entrance);
            this.main_tab.Controls.Add(this.tabPage_ML);
            this.main_tab.Controls.Add(this.tabPage_JR);
            this.main_tab.Controls.Add(this.tabPage_DC);
            this.main_tab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.main_tab.Location = new System.Drawing.Point(0, 24);
            this.main_tab.Name = "main_tab";
            this.main_tab.Size = new System.Drawing.Size(1184, 737);
            this.main_tab.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage_Setting
            // 
            this.tabPage_Setting.Controls.Add(this.set_label_Set);
            this.tabPage_Setting.Controls.Add(this.set_group_Pass);
            this.tabPage_Setting.Location = new System.Drawing.Point(4, 22);
            this.tabPage_Setting.Name = "tabPage_Setting";
            this.tabPage_Setting.Size = new System.Drawing.Size(1176, 711);
            this.tabPage_Setting.Text = "設定";
            // 
            // set_label_Set
            // 
            this.set_label_Set.AutoSize = true;
            this.set_label_Set.Location = new System.Drawing.Point(12, 12);
            this.set_label_Set.Name = "set_label_Set";
            // 
            // set_group_Pass
            // 
            this.set_group_Pass.Controls.Add(this.set_label_pass);
            this.set_group_Pass.Controls.Add(this.t1);
            this.set_group_Pass.Controls.Add(this.set_label_newpass);
            this.set_group_Pass.Controls.Add(this.t2);
            this.set_group_Pass.Controls.Add(this.set_label_repass);
            this.set_group_Pass.Controls.Add(this.t3);
            this.set_group_Pass.Controls.Add(this.set_btn_acceptPw);
            this.set_group_Pass.Location = new System.Drawing.Point(12, 36);
            this.set_group_Pass.Name = "set_group_Pass";
            this.set_group_Pass.Size = new System.Drawing.Size(420, 150);
            // 
            // set_label_pass
            // 
            this.set_label_pass.AutoSize = true;
            this.set_label_pass.Location = new System.Drawing.Point(12, 28);
            this.set_label_pass.Name = "set_label_pass";
            // 
            // t1
            // 
            this.t1.Location = new System.Drawing.Point(180, 24);
            this.t1.Name = "t1";
            this.t1.Size = new System.Drawing.Size(220, 19);
            this.t1.UseSystemPasswordChar = true;
            // 
            // set_label_newpass
            // 
            this.set_label_newpass.AutoSize = true;
            this.set_label_newpass.Location = new System.Drawing.Point(12, 56);
            this.set_label_newpass.Name = "set_label_newpass";
            // 
            // t2
            // 
            this.t2.Location = new System.Drawing.Point(180, 52);
            this.t2.Name = "t2";
            this.t2.Size = new System.Drawing.Size(220, 19);
            this.t2.UseSystemPasswordChar = true;
            // 
            // set_label_repass
            // 
            this.set_label_repass.AutoSize = true;
            this.set_label_repass.Location = new System.Drawing.Point(12, 84);
            this.set_label_repass.Name = "set_label_repass";
            // 
            // t3
            // 
            this.t3.Location = new System.Drawing.Point(180, 80);
            this.t3.Name = "t3";
            this.t3.Size = new System.Drawing.Size(220, 19);
            this.t3.UseSystemPasswordChar = true;
            // 
            // set_btn_acceptPw
            // 
            this.set_btn_acceptPw.Location = new System.Drawing.Point(290, 112);
            this.set_btn_acceptPw.Name = "set_btn_acceptPw";
            this.set_btn_acceptPw.Size = new System.Drawing.Size(110, 25);
            this.set_btn_acceptPw.Click += new System.EventHandler(this.set_btn_acceptPw_Click);
            // 
            // tabPage_ICLock
            // 
            this.tabPage_ICLock.Controls.Add(this.icl_label_Subject);
            this.tabPage_ICLock.Controls.Add(this.icl_label_aptList);
            this.tabPage_ICLock.Controls.Add(this.icl_list_Apt);
            this.tabPage_ICLock.Controls.Add(this.icl_label_IclockList);
            this.tabPage_ICLock.Controls.Add(this.icl_list_icLock);
            this.tabPage_ICLock.Controls.Add(this.icl_list_padi);
            this.tabPage_ICLock.Controls.Add(this.icl_group_iclock);
            this.tabPage_ICLock.Controls.Add(this.panel1);
            this.tabPage_ICLock.Location = new System.Drawing.Point(4, 22);
            this.tabPage_ICLock.Name = "tabPage_ICLock";
            this.tabPage_ICLock.Size = new System.Drawing.Size(1176, 711);
            this.tabPage_ICLock.Text = "ICLOCK 管理";
            // 
            // icl_label_Subject
            // 
            this.icl_label_Subject.AutoSize = true;
            this.icl_label_Subject.Location = new System.Drawing.Point(6, 8);
            this.icl_label_Subject.Name = "icl_label_Subject";
            // 
            // icl_label_aptList
            // 
            this.icl_label_aptList.AutoSize = true;
            this.icl_label_aptList.Location = new System.Drawing.Point(6, 32);
            this.icl_label_aptList.Name = "icl_label_aptList";
            // 
            // icl_list_Apt
            // 
            this.icl_list_Apt.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.header_aptlist_Name});
            this.icl_list_Apt.FullRowSelect = true;
            this.icl_list_Apt.HideSelection = false;
            this.icl_list_Apt.Location = new System.Drawing.Point(6, 48);
            this.icl_list_Apt.MultiSelect = false;
            this.icl_list_Apt.Name = "icl_list_Apt";
            this.icl_list_Apt.Size = new System.Drawing.Size(210, 190);
            this.icl_list_Apt.View = System.Windows.Forms.View.Details;
            this.icl_list_Apt.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.icl_list_Apt_ItemSelectionChanged);
            // 
            // icl_label_IclockList
            // 
            this.icl_label_IclockList.AutoSize = true;
            this.icl_label_IclockList.Location = new System.Drawing.Point(6, 246);
            this.icl_label_IclockList.Name = "icl_label_IclockList";
            // 
            // icl_list_icLock
            // 
            this.icl_list_icLock.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.header_lockList_name});
            this.icl_list_icLock.FullRowSelect = true;
            this.icl_list_icLock.HideSelection = false;
            this.icl_list_icLock.Location = new System.Drawing.Point(6, 262);
            this.icl_list_icLock.MultiSelect = false;
            this.icl_list_icLock.Name = "icl_list_icLock";
            this.icl_list_icLock.Size = new System.Drawing.Size(210, 190);
            this.icl_list_icLock.View = System.Windows.Forms.View.Details;
            this.icl_list_icLock.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.icl_list_icLock_ItemSelectionChanged);
            // 
            // icl_list_padi
            // 
            this.icl_list_padi.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.icl_list_padi.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.header_icl_padi});
            this.icl_list_padi.FullRowSelect = true;
            this.icl_list_padi.HideSelection = false;
            this.icl_list_padi.Location = new System.Drawing.Point(6, 460);
            this.icl_list_padi.MultiSelect = false;
            this.icl_list_padi.Name = "icl_list_padi";
            this.icl_list_padi.Size = new System.Drawing.Size(210, 245);
            this.icl_list_padi.View = System.Windows.Forms.View.Details;
            this.icl_list_padi.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.icl_list_padi_ItemSelectionChanged);
            // 
            // icl_group_iclock
            // 
            this.icl_group_iclock.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.icl_group_iclock.Controls.Add(this.icl_label_sn);
            this.icl_group_iclock.Controls.Add(this.icl_text_sn);
            this.icl_group_iclock.Controls.Add(this.icl_label_mq);
            this.icl_group_iclock.Controls.Add(this.icl_text_mq);
            this.icl_group_iclock.Controls.Add(this.icl_label_cq);
            this.icl_group_iclock.Controls.Add(this.icl_text_cq);
            this.icl_group_iclock.Controls.Add(this.icl_label_rq);
            this.icl_group_iclock.Controls.Add(this.icl_text_rq);
            this.icl_group_iclock.Controls.Add(this.icl_label_eq);
            this.icl_group_iclock.Controls.Add(this.icl_text_eq);
            this.icl_group_iclock.Controls.Add(this.icl_btn_NewLock);
            this.icl_group_iclock.Controls.Add(this.icl_btn_SaveLock);
            this.icl_group_iclock.Controls.Add(this.icl_btn_DeleteLock);
            this.icl_group_iclock.Controls.Add(this.icl_btn_NewUser);
            this.icl_group_iclock.Controls.Add(this.icl_btn_storDelete);
            this.icl_group_iclock.Location = new System.Drawing.Point(222, 6);
            this.icl_group_iclock.Name = "icl_group_iclock";
            this.icl_group_iclock.Size = new System.Drawing.Size(948, 96);
            // 
            // icl_label_sn
            // 
            this.icl_label_sn.AutoSize = true;
            this.icl_label_sn.Location = new System.Drawing.Point(10, 16);
            this.icl_label_sn.Name = "icl_label_sn";
            // 
            // icl_text_sn
            // 
            this.icl_text_sn.Location = new System.Drawing.Point(10, 35);
            this.icl_text_sn.Name = "icl_text_sn";
            this.icl_text_sn.Size = new System.Drawing.Size(130, 19);
            // 
            // icl_label_mq
            // 
            this.icl_label_mq.AutoSize = true;
            this.icl_label_mq.Location = new System.Drawing.Point(150, 16);
            this.icl_label_mq.Name = "icl_label_mq";
            // 
            // icl_text_mq
            // 
            this.icl_text_mq.Location = new System.Drawing.Point(150, 35);
            this.icl_text_mq.Name = "icl_text_mq";
            this.icl_text_mq.Size = new System.Drawing.Size(90, 19);
            // 
            // icl_label_cq
            // 
            this.icl_label_cq.AutoSize = true;
            this.icl_label_cq.Location = new System.Drawing.Point(250, 16);
            this.icl_label_cq.Name = "icl_label_cq";
            // 
            // icl_text_cq
            // 
            this.icl_text_cq.Location = new System.Drawing.Point(250, 35);
            this.icl_text_cq.Name = "icl_text_cq";
            this.icl_text_cq.Size = new System.Drawing.Size(90, 19);
            // 
            // icl_label_rq
            // 
            this.icl_label_rq.AutoSize = true;
            this.icl_label_rq.Location = new System.Drawing.Point(350, 16);
            this.icl_label_rq.Name = "icl_label_rq";
            // 
            // icl_text_rq
            // 
            this.icl_text_rq.Location = new System.Drawing.Point(350, 35);
            this.icl_text_rq.Name = "icl_text_rq";
            this.icl_text_rq.Size = new System.Drawing.Size(90, 19);
            // 
            // icl_label_eq
            // 
            this.icl_label_eq.AutoSize = true;
            this.icl_label_eq.Location = new System.Drawing.Point(450, 16);
            this.icl_label_eq.Name = "icl_label_eq";
            // 
            // icl_text_eq
            // 
            this.icl_text_eq.Location = new System.Drawing.Point(450, 35);
            this.icl_text_eq.Name = "icl_text_eq";
            this.icl_text_eq.Size = new System.Drawing.Size(90, 19);
            // 
            // icl_btn_NewLock
            // 
            this.icl_btn_NewLock.Location = new System.Drawing.Point(10, 62);
            this.icl_btn_NewLock.Name = "icl_btn_NewLock";
            this.icl_btn_NewLock.Size = new System.Drawing.Size(110, 25);
            this.icl_btn_NewLock.Click += new System.EventHandler(this.icl_btn_NewLock_Click);
            // 
            // icl_btn_SaveLock
            // 
            this.icl_btn_SaveLock.Location = new System.Drawing.Point(125, 62);
            this.icl_btn_SaveLock.Name = "icl_btn_SaveLock";
            this.icl_btn_SaveLock.Size = new System.Drawing.Size(110, 25);
            this.icl_btn_SaveLock.Click += new System.EventHandler(this.icl_btn_SaveLock_Click);
            // 
            // icl_btn_DeleteLock
            // 
            this.icl_btn_DeleteLock.Location = new System.Drawing.Point(240, 62);
            this.icl_btn_DeleteLock.Name = "icl_btn_DeleteLock";
            this.icl_btn_DeleteLock.Size = new System.Drawing.Size(110, 25);
            this.icl_btn_DeleteLock.Click += new System.EventHandler(this.icl_btn_DeleteLock_Click);
            // 
            // icl_btn_NewUser
            // 
            this.icl_btn_NewUser.Location = new System.Drawing.Point(355, 62);
            this.icl_btn_NewUser.Name = "icl_btn_NewUser";
            this.icl_btn_NewUser.Size = new System.Drawing.Size(110, 25);
            this.icl_btn_NewUser.Click += new System.EventHandler(this.icl_btn_NewUser_Click);
            // 
            // icl_btn_storDelete
            // 
            this.icl_btn_storDelete.Location = new System.Drawing.Point(355, 62);
            this.icl_btn_storDelete.Name = "icl_btn_storDelete";
            this.icl_btn_storDelete.Size = new System.Drawing.Size(110, 25);
            this.icl_btn_storDelete.Click += new System.EventHandler(this.icl_btn_storDelete_Click);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.splitContainer1);
            this.panel1.Location = new System.Drawing.Point(222, 108);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(948, 597);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.iclu_label_idm);
            this.splitContainer1.Panel1.Controls.Add(this.iclu_text_idm);
            this.splitContainer1.Panel1.Controls.Add(this.iclu_label_locaion);
            this.splitContainer1.Panel1.Controls.Add(this.iclu_text_location);
            this.splitContainer1.Panel1.Controls.Add(this.iclu_label_name);
            this.splitContainer1.Panel1.Controls.Add(this.iclu_text_name);
            this.splitContainer1.Panel1.Controls.Add(this.iclu_label_cname);
            this.splitContainer1.Panel1.Controls.Add(this.iclu_text_cname);
            this.splitContainer1.Panel1.Controls.Add(this.iclu_label_species);
            this.splitContainer1.Panel1.Controls.Add(this.iclu_combo_species);
            this.splitContainer1.Panel1.Controls.Add(this.iclu_picture_1);
            this.splitContainer1.Panel1.Controls.Add(this.iclu_btn_Change);
            this.splitContainer1.Panel1.Controls.Add(this.iclu_btn_SaveUser);
            this.splitContainer1.Panel1.Controls.Add(this.iclu_btn_DeleteUser);
            this.splitContainer1.Panel1.Controls.Add(this.iclu_btn_DeleteSel);
            this.splitContainer1.Panel1.Controls.Add(this.iclu_btn_Cancle);
            this.splitContainer1.Panel1.Controls.Add(this.iclu_text_message);
            this.splitContainer1.Panel1.Controls.Add(this.iclu_grid_User);
            this.splitContainer1.Panel1.Controls.Add(this.iclu_grid_GridSel);
            this.splitContainer1.Panel1.Padding = new System.Windows.Forms.Padding(6, 150, 6, 6);
            this.splitContainer1.Panel1MinSize = 0;
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.icle_label_idm);
            this.splitContainer1.Panel2.Controls.Add(this.icle_text_idm);
            this.splitContainer1.Panel2.Controls.Add(this.icle_label_location);
            this.splitContainer1.Panel2.Controls.Add(this.icle_text_location);
            this.splitContainer1.Panel2.Controls.Add(this.icle_label_name);
            this.splitContainer1.Panel2.Controls.Add(this.icle_text_name);
            this.splitContainer1.Panel2.Controls.Add(this.icle_label_cname);
            this.splitContainer1.Panel2.Controls.Add(this.icle_text_cname);
            this.splitContainer1.Panel2.Controls.Add(this.icle_label_species);
            this.splitContainer1.Panel2.Controls.Add(this.icle_text_species);
            this.splitContainer1.Panel2.Controls.Add(this.icle_picture_1);
            this.splitContainer1.Panel2.Controls.Add(this.icle_btn_Change);
            this.splitContainer1.Panel2.Controls.Add(this.iclu_combo);
            this.splitContainer1.Panel2.Controls.Add(this.icle_text_Serch);
            this.splitContainer1.Panel2.Controls.Add(this.icle_btn_Serch);
            this.splitContainer1.Panel2.Controls.Add(this.icle_text_message);
            this.splitContainer1.Panel2.Controls.Add(this.icle_grid_Event);
            this.splitContainer1.Panel2.Padding = new System.Windows.Forms.Padding(6, 150, 6, 6);
            this.splitContainer1.Panel2MinSize = 0;
            this.splitContainer1.Size = new System.Drawing.Size(948, 597);
            this.splitContainer1.SplitterDistance = 472;
            // 
            // iclu_label_idm
            // 
            this.iclu_label_idm.AutoSize = true;
            this.iclu_label_idm.Location = new System.Drawing.Point(6, 10);
            this.iclu_label_idm.Name = "iclu_label_idm";
            // 
            // iclu_text_idm
            // 
            this.iclu_text_idm.Location = new System.Drawing.Point(80, 6);
            this.iclu_text_idm.Name = "iclu_text_idm";
            this.iclu_text_idm.Size = new System.Drawing.Size(170, 19);
            // 
            // iclu_label_locaion
            // 
            this.iclu_label_locaion.AutoSize = true;
            this.iclu_label_locaion.Location = new System.Drawing.Point(6, 35);
            this.iclu_label_locaion.Name = "iclu_label_locaion";
            // 
            // iclu_text_location
            // 
            this.iclu_text_location.Location = new System.Drawing.Point(80, 31);
            this.iclu_text_location.Name = "iclu_text_location";
            this.iclu_text_location.Size = new System.Drawing.Size(170, 19);
            this.iclu_text_location.MouseClick += new System.Windows.Forms.MouseEventHandler(this.iclu_text_location_MouseClick);
            // 
            // iclu_label_name
            // 
            this.iclu_label_name.AutoSize = true;
            this.iclu_label_name.Location = new System.Drawing.Point(6, 60);
            this.iclu_label_name.Name = "iclu_label_name";
            // 
            // iclu_text_name
            // 
            this.iclu_text_name.Location = new System.Drawing.Point(80, 56);
            this.iclu_text_name.Name = "iclu_text_name";
            this.iclu_text_name.Size = new System.Drawing.Size(170, 19);
            // 
            // iclu_label_cname
            // 
            this.iclu_label_cname.AutoSize = true;
            this.iclu_label_cname.Location = new System.Drawing.Point(6, 85);
            this.iclu_label_cname.Name = "iclu_label_cname";
            // 
            // iclu_text_cname
            // 
            this.iclu_text_cname.Location = new System.Drawing.Point(80, 81);
            this.iclu_text_cname.Name = "iclu_text_cname";
            this.iclu_text_cname.Size = new System.Drawing.Size(170, 19);
            // 
            // iclu_label_species
            // 
            this.iclu_label_species.AutoSize = true;
            this.iclu_label_species.Location = new System.Drawing.Point(6, 110);
            this.iclu_label_species.Name = "iclu_label_species";
            // 
            // iclu_combo_species
            // 
            this.iclu_combo_species.Location = new System.Drawing.Point(80, 106);
            this.iclu_combo_species.Name = "iclu_combo_species";
            this.iclu_combo_species.Size = new System.Drawing.Size(170, 20);
            // 
            // iclu_picture_1
            // 
            this.iclu_picture_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.iclu_picture_1.Location = new System.Drawing.Point(256, 6);
            this.iclu_picture_1.Name = "iclu_picture_1";
            this.iclu_picture_1.Size = new System.Drawing.Size(90, 119);
            this.iclu_picture_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            // 
            // iclu_btn_Change
            // 
            this.iclu_btn_Change.Location = new System.Drawing.Point(352, 6);
            this.iclu_btn_Change.Name = "iclu_btn_Change";
            this.iclu_btn_Change.Size = new System.Drawing.Size(114, 25);
            this.iclu_btn_Change.Click += new System.EventHandler(this.iclu_btn_Change_Click);
            // 
            // iclu_btn_SaveUser
            // 
            this.iclu_btn_SaveUser.Location = new System.Drawing.Point(352, 34);
            this.iclu_btn_SaveUser.Name = "iclu_btn_SaveUser";
            this.iclu_btn_SaveUser.Size = new System.Drawing.Size(114, 25);
            this.iclu_btn_SaveUser.Click += new System.EventHandler(this.iclu_btn_SaveUser_Click);
            // 
            // iclu_btn_DeleteUser
            // 
            this.iclu_btn_DeleteUser.Location = new System.Drawing.Point(352, 62);
            this.iclu_btn_DeleteUser.Name = "iclu_btn_DeleteUser";
            this.iclu_btn_DeleteUser.Size = new System.Drawing.Size(114, 25);
            this.iclu_btn_DeleteUser.Click += new System.EventHandler(this.iclu_btn_DeleteUser_Click);
            // 
            // iclu_btn_DeleteSel
            // 
            this.iclu_btn_DeleteSel.Location = new System.Drawing.Point(352, 90);
            this.iclu_btn_DeleteSel.Name = "iclu_btn_DeleteSel";
            this.iclu_btn_DeleteSel.Size = new System.Drawing.Size(114, 25);
            this.iclu_btn_DeleteSel.Click += new System.EventHandler(this.iclu_btn_DeleteSel_Click);
            // 
            // iclu_btn_Cancle
            // 
            this.iclu_btn_Cancle.Location = new System.Drawing.Point(352, 118);
            this.iclu_btn_Cancle.Name = "iclu_btn_Cancle";
            this.iclu_btn_Cancle.Size = new System.Drawing.Size(114, 25);
            this.iclu_btn_Cancle.Visible = false;
            this.iclu_btn_Cancle.Click += new System.EventHandler(this.iclu_btn_Cancle_Click);
            // 
            // iclu_text_message
            // 
            this.iclu_text_message.AutoSize = true;
            this.iclu_text_message.Location = new System.Drawing.Point(12, 178);
            this.iclu_text_message.Name = "iclu_text_message";
            // 
            // iclu_grid_User
            // 
            this.iclu_grid_User.AllowUserToAddRows = false;
            this.iclu_grid_User.AllowUserToDeleteRows = false;
            this.iclu_grid_User.AutoGenerateColumns = false;
            this.iclu_grid_User.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.iclu_grid_User.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.header_ullGrid_ID,
            this.header_ullGrid_IDM,
            this.header_ullGrid_cname,
            this.header_ullGrid_Name,
            this.header_ullGrid_UID,
            this.header_ullGrid_LID,
            this.header_ullGrid_Loc,
            this.header_ullGrid_Type,
            this.header_ullTemp1,
            this.header_ullTemp2});
            this.iclu_grid_User.Dock = System.Windows.Forms.DockStyle.Fill;
            this.iclu_grid_User.Location = new System.Drawing.Point(6, 150);
            this.iclu_grid_User.MultiSelect = false;
            this.iclu_grid_User.Name = "iclu_grid_User";
            this.iclu_grid_User.ReadOnly = true;
            this.iclu_grid_User.RowHeadersVisible = false;
            this.iclu_grid_User.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.iclu_grid_User.Size = new System.Drawing.Size(460, 441);
            this.iclu_grid_User.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.iclu_grid_User_CellFormatting);
            this.iclu_grid_User.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.iclu_grid_User_CellClick);
            this.iclu_grid_User.SelectionChanged += new System.EventHandler(this.iclu_grid_User_SelectionChanged);
            this.iclu_grid_User.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.iclu_grid_User_CellDoubleClick);
            // 
            // header_ullGrid_ID
            // 
            this.header_ullGrid_ID.DataPropertyName = "ull_ID";
            this.header_ullGrid_ID.Name = "header_ullGrid_ID";
            this.header_ullGrid_ID.Visible = false;
            // 
            // header_ullGrid_IDM
            // 
            this.header_ullGrid_IDM.HeaderText = "IDM";
            this.header_ullGrid_IDM.Name = "header_ullGrid_IDM";
            // 
            // header_ullGrid_cname
            // 
            this.header_ullGrid_cname.Name = "header_ullGrid_cname";
            // 
            // header_ullGrid_Name
            // 
            this.header_ullGrid_Name.Name = "header_ullGrid_Name";
            // 
            // header_ullGrid_UID
            // 
            this.header_ullGrid_UID.DataPropertyName = "uID";
            this.header_ullGrid_UID.Name = "header_ullGrid_UID";
            this.header_ullGrid_UID.Visible = false;
            // 
            // header_ullGrid_LID
            // 
            this.header_ullGrid_LID.DataPropertyName = "lID";
            this.header_ullGrid_LID.Name = "header_ullGrid_LID";
            this.header_ullGrid_LID.Visible = false;
            // 
            // header_ullGrid_Loc
            // 
            this.header_ullGrid_Loc.DataPropertyName = "ull_Location";
            this.header_ullGrid_Loc.Name = "header_ullGrid_Loc";
            // 
            // header_ullGrid_Type
            // 
            this.header_ullGrid_Type.DataPropertyName = "ull_Type";
            this.header_ullGrid_Type.Name = "header_ullGrid_Type";
            // 
            // header_ullTemp1
            // 
            this.header_ullTemp1.DataPropertyName = "ull_Temp1";
            this.header_ullTemp1.Name = "header_ullTemp1";
            this.header_ullTemp1.Visible = false;
            // 
            // header_ullTemp2
            // 
            this.header_ullTemp2.DataPropertyName = "ull_Temp2";
            this.header_ullTemp2.Name = "header_ullTemp2";
            this.header_ullTemp2.Visible = false;
            // 
            // iclu_grid_GridSel
            // 
            this.iclu_grid_GridSel.AllowUserToAddRows = false;
            this.iclu_grid_GridSel.AllowUserToDeleteRows = false;
            this.iclu_grid_GridSel.AutoGenerateColumns = false;
            this.iclu_grid_GridSel.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.iclu_grid_GridSel.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.selDH_IDM,
            this.selDH_cname,
            this.selDH_Name,
            this.selDH_UID,
            this.selDH_Location,
            this.selDH_Type});
            this.iclu_grid_GridSel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.iclu_grid_GridSel.Location = new System.Drawing.Point(6, 150);
            this.iclu_grid_GridSel.MultiSelect = false;
            this.iclu_grid_GridSel.Name = "iclu_grid_GridSel";
            this.iclu_grid_GridSel.ReadOnly = true;
            this.iclu_grid_GridSel.RowHeadersVisible = false;
            this.iclu_grid_GridSel.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.iclu_grid_GridSel.Size = new System.Drawing.Size(460, 441);
            this.iclu_grid_GridSel.Visible = false;
            this.iclu_grid_GridSel.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.iclu_grid_GridSel_CellFormatting);
            // 
            // selDH_IDM
            // 
            this.selDH_IDM.Name = "selDH_IDM";
            // 
            // selDH_cname
            // 
            this.selDH_cname.Name = "selDH_cname";
            // 
            // selDH_Name
            // 
            this.selDH_Name.Name = "selDH_Name";
            // 
            // selDH_UID
            // 
            this.selDH_UID.DataPropertyName = "uID";
            this.selDH_UID.Name = "selDH_UID";
            this.selDH_UID.Visible = false;
            // 
            // selDH_Location
            // 
            this.selDH_Location.DataPropertyName = "ull_Location";
            this.selDH_Location.Name = "selDH_Location";
            // 
            // selDH_Type
            // 
            this.selDH_Type.DataPropertyName = "ull_Type";
            this.selDH_Type.Name = "selDH_Type";
            // 
            // icle_label_idm
            // 
            this.icle_label_idm.AutoSize = true;
            this.icle_label_idm.Location = new System.Drawing.Point(6, 10);
            this.icle_label_idm.Name = "icle_label_idm";
            // 
            // icle_text_idm
            // 
            this.icle_text_idm.Location = new System.Drawing.Point(80, 6);
            this.icle_text_idm.Name = "icle_text_idm";
            this.icle_text_idm.Size = new System.Drawing.Size(170, 19);
            // 
            // icle_label_location
            // 
            this.icle_label_location.AutoSize = true;
            this.icle_label_location.Location = new System.Drawing.Point(6, 35);
            this.icle_label_location.Name = "icle_label_location";
            // 
            // icle_text_location
            // 
            this.icle_text_location.Location = new System.Drawing.Point(80, 31);
            this.icle_text_location.Name = "icle_text_location";
            this.icle_text_location.Size = new System.Drawing.Size(170, 19);
            // 
            // icle_label_name
            // 
            this.icle_label_name.AutoSize = true;
            this.icle_label_name.Location = new System.Drawing.Point(6, 60);
            this.icle_label_name.Name = "icle_label_name";
            // 
            // icle_text_name
            // 
            this.icle_text_name.Location = new System.Drawing.Point(80, 56);
            this.icle_text_name.Name = "icle_text_name";
            this.icle_text_name.Size = new System.Drawing.Size(170, 19);
            // 
            // icle_label_cname
            // 
            this.icle_label_cname.AutoSize = true;
            this.icle_label_cname.Location = new System.Drawing.Point(6, 85);
            this.icle_label_cname.Name = "icle_label_cname";
            // 
            // icle_text_cname
            // 
            this.icle_text_cname.Location = new System.Drawing.Point(80, 81);
            this.icle_text_cname.Name = "icle_text_cname";
            this.icle_text_cname.Size = new System.Drawing.Size(170, 19);
            // 
            // icle_label_species
            // 
            this.icle_label_species.AutoSize = true;
            this.icle_label_species.Location = new System.Drawing.Point(6, 110);
            this.icle_label_species.Name = "icle_label_species";
            // 
            // icle_text_species
            // 
            this.icle_text_species.Location = new System.Drawing.Point(80, 106);
            this.icle_text_species.Name = "icle_text_species";
            this.icle_text_species.Size = new System.Drawing.Size(170, 19);
            // 
            // icle_picture_1
            // 
            this.icle_picture_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.icle_picture_1.Location = new System.Drawing.Point(256, 6);
            this.icle_picture_1.Name = "icle_picture_1";
            this.icle_picture_1.Size = new System.Drawing.Size(90, 119);
            this.icle_picture_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            // 
            // icle_btn_Change
            // 
            this.icle_btn_Change.Location = new System.Drawing.Point(352, 6);
            this.icle_btn_Change.Name = "icle_btn_Change";
            this.icle_btn_Change.Size = new System.Drawing.Size(114, 25);
            this.icle_btn_Change.Click += new System.EventHandler(this.icle_btn_Change_Click);
            // 
            // iclu_combo
            // 
            this.iclu_combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.iclu_combo.Items.AddRange(new object[] {
            "名前",
            "IDM",
            "場所"});
            this.iclu_combo.Location = new System.Drawing.Point(352, 62);
            this.iclu_combo.Name = "iclu_combo";
            this.iclu_combo.Size = new System.Drawing.Size(114, 20);
            // 
            // icle_text_Serch
            // 
            this.icle_text_Serch.Location = new System.Drawing.Point(352, 90);
            this.icle_text_Serch.Name = "icle_text_Serch";
            this.icle_text_Serch.Size = new System.Drawing.Size(114, 19);
            this.icle_text_Serch.Enter += new System.EventHandler(this.icle_text_Serch_Enter);
            // 
            // icle_btn_Serch
            // 
            this.icle_btn_Serch.Location = new System.Drawing.Point(352, 118);
            this.icle_btn_Serch.Name = "icle_btn_Serch";
            this.icle_btn_Serch.Size = new System.Drawing.Size(114, 25);
            this.icle_btn_Serch.Click += new System.EventHandler(this.icle_btn_Serch_Click);
            // 
            // icle_text_message
            // 
            this.icle_text_message.AutoSize = true;
            this.icle_text_message.Location = new System.Drawing.Point(12, 178);
            this.icle_text_message.Name = "icle_text_message";
            // 
            // icle_grid_Event
            // 
            this.icle_grid_Event.AllowUserToAddRows = false;
            this.icle_grid_Event.AllowUserToDeleteRows = false;
            this.icle_grid_Event.AutoGenerateColumns = false;
            this.icle_grid_Event.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.icle_grid_Event.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.header_eicID,
            this.header_eicTime,
            this.header_eicIDM,
            this.header_eiccname,
            this.header_eicname,
            this.header_eicLocation,
            this.header_eicKind,
            this.header_eiclID});
            this.icle_grid_Event.Dock = System.Windows.Forms.DockStyle.Fill;
            this.icle_grid_Event.Location = new System.Drawing.Point(6, 150);
            this.icle_grid_Event.MultiSelect = false;
            this.icle_grid_Event.Name = "icle_grid_Event";
            this.icle_grid_Event.ReadOnly = true;
            this.icle_grid_Event.RowHeadersVisible = false;
            this.icle_grid_Event.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.icle_grid_Event.Size = new System.Drawing.Size(460, 441);
            this.icle_grid_Event.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.icle_grid_Event_CellFormatting);
            this.icle_grid_Event.SelectionChanged += new System.EventHandler(this.icle_grid_Event_SelectionChanged);
            // 
            // header_eicID
            // 
            this.header_eicID.DataPropertyName = "eic_ID";
            this.header_eicID.Name = "header_eicID";
            this.header_eicID.Visible = false;
            // 
            // header_eicTime
            // 
            this.header_eicTime.DataPropertyName = "eic_Time";
            this.header_eicTime.Name = "header_eicTime";
            // 
            // header_eicIDM
            // 
            this.header_eicIDM.DataPropertyName = "eic_IDM";
            this.header_eicIDM.Name = "header_eicIDM";
            // 
            // header_eiccname
            // 
            this.header_eiccname.Name = "header_eiccname";
            // 
            // header_eicname
            // 
            this.header_eicname.Name = "header_eicname";
            // 
            // header_eicLocation
            // 
            this.header_eicLocation.Name = "header_eicLocation";
            // 
            // header_eicKind
            // 
            this.header_eicKind.DataPropertyName = "eic_Kind";
            this.header_eicKind.Name = "header_eicKind";
            // 
            // header_eiclID
            // 
            this.header_eiclID.DataPropertyName = "lID";
            this.header_eiclID.Name = "header_eiclID";
            this.header_eiclID.Visible = false;
            // 
            // tabPage_Entrance
            // 
            this.tabPage_Entrance.Controls.Add(this.label3);
            this.tabPage_Entrance.Controls.Add(this.ent_label_apt);
            this.tabPage_Entrance.Controls.Add(this.ent_list_apt);
            this.tabPage_Entrance.Controls.Add(this.ent_label_sn);
            this.tabPage_Entrance.Controls.Add(this.ent_list_sn);
            this.tabPage_Entrance.Controls.Add(this.ent_list_pade);
            this.tabPage_Entrance.Controls.Add(this.ent_group);
            this.tabPage_Entrance.Controls.Add(this.ente_label_IDM);
            this.tabPage_Entrance.Controls.Add(this.ente_text_idm);
            this.tabPage_Entrance.Controls.Add(this.ente_label_name);
            this.tabPage_Entrance.Controls.Add(this.ente_text_name);
            this.tabPage_Entrance.Controls.Add(this.ente_label_cname);
            this.tabPage_Entrance.Controls.Add(this.ente_text_cname);
            this.tabPage_Entrance.Controls.Add(this.ente_label_room);
            this.tabPage_Entrance.Controls.Add(this.ente_text_room);
            this.tabPage_Entrance.Controls.Add(this.ente_label_spec);
            this.tabPage_Entrance.Controls.Add(this.ente_text_spec);
            this.tabPage_Entrance.Controls.Add(this.ente_picture);
            this.tabPage_Entrance.Controls.Add(this.ente_combo);
            this.tabPage_Entrance.Controls.Add(this.ente_text_serch);
            this.tabPage_Entrance.Controls.Add(this.ente_btn_serch);
            this.tabPage_Entrance.Controls.Add(this.ente_text_message);
            this.tabPage_Entrance.Controls.Add(this.ente_grid);
            this.tabPage_Entrance.Location = new System.Drawing.Point(4, 22);
            this.tabPage_Entrance.Name = "tabPage_Entrance";
            this.tabPage_Entrance.Size = new System.Drawing.Size(1176, 711);
            this.tabPage_Entrance.Text = "入館管理";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 8);
            this.label3.Name = "label3";
            // 
            // ent_label_apt
            // 
            this.ent_label_apt.AutoSize = true;
            this.ent_label_apt.Location = new System.Drawing.Point(6, 32);
            this.ent_label_apt.Name = "ent_label_apt";
            // 
            // ent_list_apt
            // 
            this.ent_list_apt.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.header_entApt});
            this.ent_list_apt.FullRowSelect = true;
            this.ent_list_apt.HideSelection = false;
            this.ent_list_apt.Location = new System.Drawing.Point(6, 48);
            this.ent_list_apt.MultiSelect = false;
            this.ent_list_apt.Name = "ent_list_apt";
            this.ent_list_apt.Size = new System.Drawing.Size(210, 190);
            this.ent_list_apt.View = System.Windows.Forms.View.Details;
            this.ent_list_apt.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.ent_list_apt_ItemSelectionChanged);
            // 
            // ent_label_sn
            // 
            this.ent_label_sn.AutoSize = true;
            this.ent_label_sn.Location = new System.Drawing.Point(6, 246);
            this.ent_label_sn.Name = "ent_label_sn";
            // 
            // ent_list_sn
            // 
            this.ent_list_sn.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.header_entSN});
            this.ent_list_sn.FullRowSelect = true;
            this.ent_list_sn.HideSelection = false;
            this.ent_list_sn.Location = new System.Drawing.Point(6, 262);
            this.ent_list_sn.MultiSelect = false;
            this.ent_list_sn.Name = "ent_list_sn";
            this.ent_list_sn.Size = new System.Drawing.Size(210, 190);
            this.ent_list_sn.View = System.Windows.Forms.View.Details;
            this.ent_list_sn.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.ent_list_sn_ItemSelectionChanged);
            // 
            // ent_list_pade
            // 
            this.ent_list_pade.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.ent_list_pade.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.header_ent_peName});
            this.ent_list_pade.FullRowSelect = true;
            this.ent_list_pade.HideSelection = false;
            this.ent_list_pade.Location = new System.Drawing.Point(6, 460);
            this.ent_list_pade.MultiSelect = false;
            this.ent_list_pade.Name = "ent_list_pade";
            this.ent_list_pade.Size = new System.Drawing.Size(210, 245);
            this.ent_list_pade.View = System.Windows.Forms.View.Details;
            this.ent_list_pade.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.ent_list_pade_ItemSelectionChanged);
            // 
            // ent_group
            // 
            this.ent_group.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ent_group.Controls.Add(this.ent_label_eSn);
            this.ent_group.Controls.Add(this.ent_text_eSn);
            this.ent_group.Controls.Add(this.ent_label_eName);
            this.ent_group.Controls.Add(this.ent_text_eName);
            this.ent_group.Controls.Add(this.ent_btn_Save);
            this.ent_group.Controls.Add(this.ent_btn_Delete);
            this.ent_group.Controls.Add(this.ent_btn_padDelete);
            this.ent_group.Location = new System.Drawing.Point(222, 6);
            this.ent_group.Name = "ent_group";
            this.ent_group.Size = new System.Drawing.Size(948, 96);
            // 
            // ent_label_eSn
            // 
            this.ent_label_eSn.AutoSize = true;
            this.ent_label_eSn.Location = new System.Drawing.Point(10, 16);
            this.ent_label_eSn.Name = "ent_label_eSn";
            // 
            // ent_text_eSn
            // 
            this.ent_text_eSn.Location = new System.Drawing.Point(10, 35);
            this.ent_text_eSn.Name = "ent_text_eSn";
            this.ent_text_eSn.Size = new System.Drawing.Size(160, 19);
            // 
            // ent_label_eName
            // 
            this.ent_label_eName.AutoSize = true;
            this.ent_label_eName.Location = new System.Drawing.Point(180, 16);
            this.ent_label_eName.Name = "ent_label_eName";
            // 
            // ent_text_eName
            // 
            this.ent_text_eName.Location = new System.Drawing.Point(180, 35);
            this.ent_text_eName.Name = "ent_text_eName";
            this.ent_text_eName.Size = new System.Drawing.Size(250, 19);
            // 
            // ent_btn_Save
            // 
            this.ent_btn_Save.Location = new System.Drawing.Point(10, 62);
            this.ent_btn_Save.Name = "ent_btn_Save";
            this.ent_btn_Save.Size = new System.Drawing.Size(110, 25);
            this.ent_btn_Save.Click += new System.EventHandler(this.ent_btn_Save_Click);
            // 
            // ent_btn_Delete
            // 
            this.ent_btn_Delete.Location = new System.Drawing.Point(125, 62);
            this.ent_btn_Delete.Name = "ent_btn_Delete";
            this.ent_btn_Delete.Size = new System.Drawing.Size(110, 25);
            this.ent_btn_Delete.Click += new System.EventHandler(this.ent_btn_Delete_Click);
            // 
            // ent_btn_padDelete
            // 
            this.ent_btn_padDelete.Location = new System.Drawing.Point(240, 62);
            this.ent_btn_padDelete.Name = "ent_btn_padDelete";
            this.ent_btn_padDelete.Size = new System.Drawing.Size(110, 25);
            this.ent_btn_padDelete.Click += new System.EventHandler(this.ent_btn_padDelete_Click);
            // 
            // ente_label_IDM
            // 
            this.ente_label_IDM.AutoSize = true;
            this.ente_label_IDM.Location = new System.Drawing.Point(222, 118);
            this.ente_label_IDM.Name = "ente_label_IDM";
            // 
            // ente_text_idm
            // 
            this.ente_text_idm.Location = new System.Drawing.Point(296, 114);
            this.ente_text_idm.Name = "ente_text_idm";
            this.ente_text_idm.Size = new System.Drawing.Size(170, 19);
            // 
            // ente_label_name
            // 
            this.ente_label_name.AutoSize = true;
            this.ente_label_name.Location = new System.Drawing.Point(222, 143);
            this.ente_label_name.Name = "ente_label_name";
            // 
            // ente_text_name
            // 
            this.ente_text_name.Location = new System.Drawing.Point(296, 139);
            this.ente_text_name.Name = "ente_text_name";
            this.ente_text_name.Size = new System.Drawing.Size(170, 19);
            // 
            // ente_label_cname
            // 
            this.ente_label_cname.AutoSize = true;
            this.ente_label_cname.Location = new System.Drawing.Point(222, 168);
            this.ente_label_cname.Name = "ente_label_cname";
            // 
            // ente_text_cname
            // 
            this.ente_text_cname.Location = new System.Drawing.Point(296, 164);
            this.ente_text_cname.Name = "ente_text_cname";
            this.ente_text_cname.Size = new System.Drawing.Size(170, 19);
            // 
            // ente_label_room
            // 
            this.ente_label_room.AutoSize = true;
            this.ente_label_room.Location = new System.Drawing.Point(222, 193);
            this.ente_label_room.Name = "ente_label_room";
            // 
            // ente_text_room
            // 
            this.ente_text_room.Location = new System.Drawing.Point(296, 189);
            this.ente_text_room.Name = "ente_text_room";
            this.ente_text_room.Size = new System.Drawing.Size(170, 19);
            // 
            // ente_label_spec
            // 
            this.ente_label_spec.AutoSize = true;
            this.ente_label_spec.Location = new System.Drawing.Point(222, 218);
            this.ente_label_spec.Name = "ente_label_spec";
            // 
            // ente_text_spec
            // 
            this.ente_text_spec.Location = new System.Drawing.Point(296, 214);
            this.ente_text_spec.Name = "ente_text_spec";
            this.ente_text_spec.Size = new System.Drawing.Size(170, 19);
            // 
            // ente_picture
            // 
            this.ente_picture.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ente_picture.Location = new System.Drawing.Point(472, 114);
            this.ente_picture.Name = "ente_picture";
            this.ente_picture.Size = new System.Drawing.Size(90, 119);
            this.ente_picture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            // 
            // ente_combo
            // 
            this.ente_combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ente_combo.Items.AddRange(new object[] {
            "名前",
            "IDM",
            "部屋番号"});
            this.ente_combo.Location = new System.Drawing.Point(568, 114);
            this.ente_combo.Name = "ente_combo";
            this.ente_combo.Size = new System.Drawing.Size(114, 20);
            // 
            // ente_text_serch
            // 
            this.ente_text_serch.Location = new System.Drawing.Point(568, 142);
            this.ente_text_serch.Name = "ente_text_serch";
            this.ente_text_serch.Size = new System.Drawing.Size(114, 19);
            this.ente_text_serch.Enter += new System.EventHandler(this.ente_text_serch_Enter);
            // 
            // ente_btn_serch
            // 
            this.ente_btn_serch.Location = new System.Drawing.Point(568, 170);
            this.ente_btn_serch.Name = "ente_btn_serch";
            this.ente_btn_serch.Size = new System.Drawing.Size(114, 25);
            this.ente_btn_serch.Click += new System.EventHandler(this.ente_btn_serch_Click);
            // 
            // ente_text_message
            // 
            this.ente_text_message.AutoSize = true;
            this.ente_text_message.Location = new System.Drawing.Point(228, 286);
            this.ente_text_message.Name = "ente_text_message";
            // 
            // ente_grid
            // 
            this.ente_grid.AllowUserToAddRows = false;
            this.ente_grid.AllowUserToDeleteRows = false;
            this.ente_grid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ente_grid.AutoGenerateColumns = false;
            this.ente_grid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.ente_grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.header_entEID,
            this.header_entETime,
            this.header_entERoom,
            this.header_entEIDM,
            this.header_entEcname,
            this.header_entEname,
            this.header_entEType});
            this.ente_grid.Location = new System.Drawing.Point(222, 258);
            this.ente_grid.MultiSelect = false;
            this.ente_grid.Name = "ente_grid";
            this.ente_grid.ReadOnly = true;
            this.ente_grid.RowHeadersVisible = false;
            this.ente_grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.ente_grid.Size = new System.Drawing.Size(948, 447);
            this.ente_grid.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.ente_grid_CellFormatting);
            this.ente_grid.SelectionChanged += new System.EventHandler(this.ente_grid_SelectionChanged);
            // 
            // header_entEID
            // 
            this.header_entEID.DataPropertyName = "ent_ID";
            this.header_entEID.Name = "header_entEID";
            this.header_entEID.Visible = false;
            // 
            // header_entETime
            // 
            this.header_entETime.DataPropertyName = "ent_Time";
            this.header_entETime.Name = "header_entETime";
            // 
            // header_entERoom
            // 
            this.header_entERoom.DataPropertyName = "ent_Room";
            this.header_entERoom.Name = "header_entERoom";
            // 
            // header_entEIDM
            // 
            this.header_entEIDM.DataPropertyName = "ent_IDM";
            this.header_entEIDM.Name = "header_entEIDM";
            // 
            // header_entEcname
            // 
            this.header_entEcname.Name = "header_entEcname";
            // 
            // header_entEname
            // 
            this.header_entEname.Name = "header_entEname";
            // 
            // header_entEType
            // 
            this.header_entEType.DataPropertyName = "ent_Kind";
            this.header_entEType.Name = "header_entEType";
            // 
            // tabPage_ML
            // 
            this.tabPage_ML.Controls.Add(this.ml_label_subject);
            this.tabPage_ML.Controls.Add(this.ml_label_aptlist);
            this.tabPage_ML.Controls.Add(this.ml_list_apt);
            this.tabPage_ML.Controls.Add(this.ml_label_room);
            this.tabPage_ML.Controls.Add(this.ml_list_room);
            this.tabPage_ML.Controls.Add(this.ml_list_storage);
            this.tabPage_ML.Controls.Add(this.ml_grp_info);
            this.tabPage_ML.Controls.Add(this.panel3);
            this.tabPage_ML.Location = new System.Drawing.Point(4, 22);
            this.tabPage_ML.Name = "tabPage_ML";
            this.tabPage_ML.Size = new System.Drawing.Size(1176, 711);
            this.tabPage_ML.Text = "ML 管理";
            // 
            // ml_label_subject
            // 
            this.ml_label_subject.AutoSize = true;
            this.ml_label_subject.Location = new System.Drawing.Point(6, 8);
            this.ml_label_subject.Name = "ml_label_subject";
            // 
            // ml_label_aptlist
            // 
            this.ml_label_aptlist.AutoSize = true;
            this.ml_label_aptlist.Location = new System.Drawing.Point(6, 32);
            this.ml_label_aptlist.Name = "ml_label_aptlist";
            // 
            // ml_list_apt
            // 
            this.ml_list_apt.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.ml_header_apt});
            this.ml_list_apt.FullRowSelect = true;
            this.ml_list_apt.HideSelection = false;
            this.ml_list_apt.Location = new System.Drawing.Point(6, 48);
            this.ml_list_apt.MultiSelect = false;
            this.ml_list_apt.Name = "ml_list_apt";
            this.ml_list_apt.Size = new System.Drawing.Size(210, 190);
            this.ml_list_apt.View = System.Windows.Forms.View.Details;
            this.ml_list_apt.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.ml_list_apt_ItemSelectionChanged);
            // 
            // ml_label_room
            // 
            this.ml_label_room.AutoSize = true;
            this.ml_label_room.Location = new System.Drawing.Point(6, 246);
            this.ml_label_room.Name = "ml_label_room";
            // 
            // ml_list_room
            // 
            this.ml_list_room.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.ml_header_room});
            this.ml_list_room.FullRowSelect = true;
            this.ml_list_room.HideSelection = false;
            this.ml_list_room.Location = new System.Drawing.Point(6, 262);
            this.ml_list_room.MultiSelect = false;
            this.ml_list_room.Name = "ml_list_room";
            this.ml_list_room.Size = new System.Drawing.Size(210, 190);
            this.ml_list_room.View = System.Windows.Forms.View.Details;
            this.ml_list_room.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.ml_list_room_ItemSelectionChanged);
            // 
            // ml_list_storage
            // 
            this.ml_list_storage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.ml_list_storage.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.ml_header_storage});
            this.ml_list_storage.FullRowSelect = true;
            this.ml_list_storage.HideSelection = false;
            this.ml_list_storage.Location = new System.Drawing.Point(6, 460);
            this.ml_list_storage.MultiSelect = false;
            this.ml_list_storage.Name = "ml_list_storage";
            this.ml_list_storage.Size = new System.Drawing.Size(210, 245);
            this.ml_list_storage.View = System.Windows.Forms.View.Details;
            this.ml_list_storage.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.ml_list_storage_ItemSelectionChanged);
            // 
            // ml_grp_info
            // 
            this.ml_grp_info.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ml_grp_info.Controls.Add(this.ml_label_sn);
            this.ml_grp_info.Controls.Add(this.ml_text_sn);
            this.ml_grp_info.Controls.Add(this.ml_label_mq);
            this.ml_grp_info.Controls.Add(this.ml_text_mq);
            this.ml_grp_info.Controls.Add(this.ml_label_cq);
            this.ml_grp_info.Controls.Add(this.ml_text_cq);
            this.ml_grp_info.Controls.Add(this.ml_label_eq);
            this.ml_grp_info.Controls.Add(this.ml_text_eq);
            this.ml_grp_info.Controls.Add(this.ml_btn_newml);
            this.ml_grp_info.Controls.Add(this.ml_btn_save);
            this.ml_grp_info.Controls.Add(this.ml_btn_delml);
            this.ml_grp_info.Controls.Add(this.ml_btn_newUser);
            this.ml_grp_info.Controls.Add(this.ml_btn_delstorage);
            this.ml_grp_info.Location = new System.Drawing.Point(222, 6);
            this.ml_grp_info.Name = "ml_grp_info";
            this.ml_grp_info.Size = new System.Drawing.Size(948, 96);
            // 
            // ml_label_sn
            // 
            this.ml_label_sn.AutoSize = true;
            this.ml_label_sn.Location = new System.Drawing.Point(10, 16);
            this.ml_label_sn.Name = "ml_label_sn";
            // 
            // ml_text_sn
            // 
            this.ml_text_sn.Location = new System.Drawing.Point(10, 35);
            this.ml_text_sn.Name = "ml_text_sn";
            this.ml_text_sn.Size = new System.Drawing.Size(130, 19);
            // 
            // ml_label_mq
            // 
            this.ml_label_mq.AutoSize = true;
            this.ml_label_mq.Location = new System.Drawing.Point(150, 16);
            this.ml_label_mq.Name = "ml_label_mq";
            // 
            // ml_text_mq
            // 
            this.ml_text_mq.Location = new System.Drawing.Point(150, 35);
            this.ml_text_mq.Name = "ml_text_mq";
            this.ml_text_mq.Size = new System.Drawing.Size(90, 19);
            // 
            // ml_label_cq
            // 
            this.ml_label_cq.AutoSize = true;
            this.ml_label_cq.Location = new System.Drawing.Point(250, 16);
            this.ml_label_cq.Name = "ml_label_cq";
            // 
            // ml_text_cq
            // 
            this.ml_text_cq.Location = new System.Drawing.Point(250, 35);
            this.ml_text_cq.Name = "ml_text_cq";
            this.ml_text_cq.Size = new System.Drawing.Size(90, 19);
            // 
            // ml_label_eq
            // 
            this.ml_label_eq.AutoSize = true;
            this.ml_label_eq.Location = new System.Drawing.Point(350, 16);
            this.ml_label_eq.Name = "ml_label_eq";
            // 
            // ml_text_eq
            // 
            this.ml_text_eq.Location = new System.Drawing.Point(350, 35);
            this.ml_text_eq.Name = "ml_text_eq";
            this.ml_text_eq.Size = new System.Drawing.Size(90, 19);
            // 
            // ml_btn_newml
            // 
            this.ml_btn_newml.Location = new System.Drawing.Point(10, 62);
            this.ml_btn_newml.Name = "ml_btn_newml";
            this.ml_btn_newml.Size = new System.Drawing.Size(110, 25);
            this.ml_btn_newml.Click += new System.EventHandler(this.ml_btn_newml_Click);
            // 
            // ml_btn_save
            // 
            this.ml_btn_save.Location = new System.Drawing.Point(125, 62);
            this.ml_btn_save.Name = "ml_btn_save";
            this.ml_btn_save.Size = new System.Drawing.Size(110, 25);
            this.ml_btn_save.Click += new System.EventHandler(this.ml_btn_save_Click);
            // 
            // ml_btn_delml
            // 
            this.ml_btn_delml.Location = new System.Drawing.Point(240, 62);
            this.ml_btn_delml.Name = "ml_btn_delml";
            this.ml_btn_delml.Size = new System.Drawing.Size(110, 25);
            this.ml_btn_delml.Click += new System.EventHandler(this.ml_btn_delml_Click);
            // 
            // ml_btn_newUser
            // 
            this.ml_btn_newUser.Location = new System.Drawing.Point(355, 62);
            this.ml_btn_newUser.Name = "ml_btn_newUser";
            this.ml_btn_newUser.Size = new System.Drawing.Size(110, 25);
            this.ml_btn_newUser.Click += new System.EventHandler(this.ml_btn_newUser_Click);
            // 
            // ml_btn_delstorage
            // 
            this.ml_btn_delstorage.Location = new System.Drawing.Point(355, 62);
            this.ml_btn_delstorage.Name = "ml_btn_delstorage";
            this.ml_btn_delstorage.Size = new System.Drawing.Size(110, 25);
            this.ml_btn_delstorage.Click += new System.EventHandler(this.ml_btn_delstorage_Click);
            // 
            // panel3
            // 
            this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel3.Controls.Add(this.splitContainer3);
            this.panel3.Location = new System.Drawing.Point(222, 108);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(948, 597);
            // 
            // splitContainer3
            // 
            this.splitContainer3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer3.Location = new System.Drawing.Point(0, 0);
            this.splitContainer3.Name = "splitContainer3";
            // 
            // splitContainer3.Panel1
            // 
            this.splitContainer3.Panel1.Controls.Add(this.mlu_label_idm);
            this.splitContainer3.Panel1.Controls.Add(this.mlu_text_idm);
            this.splitContainer3.Panel1.Controls.Add(this.mlu_label_location);
            this.splitContainer3.Panel1.Controls.Add(this.mlu_text_location);
            this.splitContainer3.Panel1.Controls.Add(this.mlu_label_name);
            this.splitContainer3.Panel1.Controls.Add(this.mlu_text_name);
            this.splitContainer3.Panel1.Controls.Add(this.mlu_label_cname);
            this.splitContainer3.Panel1.Controls.Add(this.mlu_text_cname);
            this.splitContainer3.Panel1.Controls.Add(this.mlu_label_type);
            this.splitContainer3.Panel1.Controls.Add(this.mlu_text_type);
            this.splitContainer3.Panel1.Controls.Add(this.mlu_pic);
            this.splitContainer3.Panel1.Controls.Add(this.mlu_btn_eventView);
            this.splitContainer3.Panel1.Controls.Add(this.mlu_btn_save);
            this.splitContainer3.Panel1.Controls.Add(this.mlu_btn_delete);
            this.splitContainer3.Panel1.Controls.Add(this.mlu_btn_seldelete);
            this.splitContainer3.Panel1.Controls.Add(this.mlu_btn_cancle);
            this.splitContainer3.Panel1.Controls.Add(this.mlu_label_msg);
            this.splitContainer3.Panel1.Controls.Add(this.mlu_datagrid);
            this.splitContainer3.Panel1.Controls.Add(this.mlu_datagridrs);
            this.splitContainer3.Panel1.Padding = new System.Windows.Forms.Padding(6, 150, 6, 6);
            this.splitContainer3.Panel1MinSize = 0;
            // 
            // splitContainer3.Panel2
            // 
            this.splitContainer3.Panel2.Controls.Add(this.mle_label_idm);
            this.splitContainer3.Panel2.Controls.Add(this.mle_text_idm);
            this.splitContainer3.Panel2.Controls.Add(this.mle_label_Location);
            this.splitContainer3.Panel2.Controls.Add(this.mle_text_Location);
            this.splitContainer3.Panel2.Controls.Add(this.mle_label_name);
            this.splitContainer3.Panel2.Controls.Add(this.mle_text_name);
            this.splitContainer3.Panel2.Controls.Add(this.mle_label_cname);
            this.splitContainer3.Panel2.Controls.Add(this.mle_text_cname);
            this.splitContainer3.Panel2.Controls.Add(this.mle_label_type);
            this.splitContainer3.Panel2.Controls.Add(this.mle_text_type);
            this.splitContainer3.Panel2.Controls.Add(this.mle_pic);
            this.splitContainer3.Panel2.Controls.Add(this.mle_btn_cardView);
            this.splitContainer3.Panel2.Controls.Add(this.mle_text_serchType);
            this.splitContainer3.Panel2.Controls.Add(this.mle_text_serch);
            this.splitContainer3.Panel2.Controls.Add(this.mle_btn_serch);
            this.splitContainer3.Panel2.Controls.Add(this.mle_label_msg);
            this.splitContainer3.Panel2.Controls.Add(this.mle_datagrid);
            this.splitContainer3.Panel2.Padding = new System.Windows.Forms.Padding(6, 150, 6, 6);
            this.splitContainer3.Panel2MinSize = 0;
            this.splitContainer3.Size = new System.Drawing.Size(948, 597);
            this.splitContainer3.SplitterDistance = 472;
            // 
            // mlu_label_idm
            // 
            this.mlu_label_idm.AutoSize = true;
            this.mlu_label_idm.Location = new System.Drawing.Point(6, 10);
            this.mlu_label_idm.Name = "mlu_label_idm";
            // 
            // mlu_text_idm
            // 
            this.mlu_text_idm.Location = new System.Drawing.Point(80, 6);
            this.mlu_text_idm.Name = "mlu_text_idm";
            this.mlu_text_idm.Size = new System.Drawing.Size(170, 19);
            // 
            // mlu_label_location
            // 
            this.mlu_label_location.AutoSize = true;
            this.mlu_label_location.Location = new System.Drawing.Point(6, 35);
            this.mlu_label_location.Name = "mlu_label_location";
            // 
            // mlu_text_location
            // 
            this.mlu_text_location.Location = new System.Drawing.Point(80, 31);
            this.mlu_text_location.Name = "mlu_text_location";
            this.mlu_text_location.Size = new System.Drawing.Size(170, 19);
            this.mlu_text_location.MouseClick += new System.Windows.Forms.MouseEventHandler(this.mlu_text_location_MouseClick);
            // 
            // mlu_label_name
            // 
            this.mlu_label_name.AutoSize = true;
            this.mlu_label_name.Location = new System.Drawing.Point(6, 60);
            this.mlu_label_name.Name = "mlu_label_name";
            // 
            // mlu_text_name
            // 
            this.mlu_text_name.Location = new System.Drawing.Point(80, 56);
            this.mlu_text_name.Name = "mlu_text_name";
            this.mlu_text_name.Size = new System.Drawing.Size(170, 19);
            // 
            // mlu_label_cname
            // 
            this.mlu_label_cname.AutoSize = true;
            this.mlu_label_cname.Location = new System.Drawing.Point(6, 85);
            this.mlu_label_cname.Name = "mlu_label_cname";
            // 
            // mlu_text_cname
            // 
            this.mlu_text_cname.Location = new System.Drawing.Point(80, 81);
            this.mlu_text_cname.Name = "mlu_text_cname";
            this.mlu_text_cname.Size = new System.Drawing.Size(170, 19);
            // 
            // mlu_label_type
            // 
            this.mlu_label_type.AutoSize = true;
            this.mlu_label_type.Location = new System.Drawing.Point(6, 110);
            this.mlu_label_type.Name = "mlu_label_type";
            // 
            // mlu_text_type
            // 
            this.mlu_text_type.Location = new System.Drawing.Point(80, 106);
            this.mlu_text_type.Name = "mlu_text_type";
            this.mlu_text_type.Size = new System.Drawing.Size(170, 20);
            // 
            // mlu_pic
            // 
            this.mlu_pic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mlu_pic.Location = new System.Drawing.Point(256, 6);
            this.mlu_pic.Name = "mlu_pic";
            this.mlu_pic.Size = new System.Drawing.Size(90, 119);
            this.mlu_pic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            // 
            // mlu_btn_eventView
            // 
            this.mlu_btn_eventView.Location = new System.Drawing.Point(352, 6);
            this.mlu_btn_eventView.Name = "mlu_btn_eventView";
            this.mlu_btn_eventView.Size = new System.Drawing.Size(114, 25);
            this.mlu_btn_eventView.Click += new System.EventHandler(this.mlu_btn_eventView_Click);
            // 
            // mlu_btn_save
            // 
            this.mlu_btn_save.Location = new System.Drawing.Point(352, 34);
            this.mlu_btn_save.Name = "mlu_btn_save";
            this.mlu_btn_save.Size = new System.Drawing.Size(114, 25);
            this.mlu_btn_save.Click += new System.EventHandler(this.mlu_btn_save_Click);
            // 
            // mlu_btn_delete
            // 
            this.mlu_btn_delete.Location = new System.Drawing.Point(352, 62);
            this.mlu_btn_delete.Name = "mlu_btn_delete";
            this.mlu_btn_delete.Size = new System.Drawing.Size(114, 25);
            this.mlu_btn_delete.Click += new System.EventHandler(this.mlu_btn_delete_Click);
            // 
            // mlu_btn_seldelete
            // 
            this.mlu_btn_seldelete.Location = new System.Drawing.Point(352, 90);
            this.mlu_btn_seldelete.Name = "mlu_btn_seldelete";
            this.mlu_btn_seldelete.Size = new System.Drawing.Size(114, 25);
            this.mlu_btn_seldelete.Click += new System.EventHandler(this.mlu_btn_seldelete_Click);
            // 
            // mlu_btn_cancle
            // 
            this.mlu_btn_cancle.Location = new System.Drawing.Point(352, 118);
            this.mlu_btn_cancle.Name = "mlu_btn_cancle";
            this.mlu_btn_cancle.Size = new System.Drawing.Size(114, 25);
            this.mlu_btn_cancle.Visible = false;
            this.mlu_btn_cancle.Click += new System.EventHandler(this.mlu_btn_cancle_Click);
            // 
            // mlu_label_msg
            // 
            this.mlu_label_msg.AutoSize = true;
            this.mlu_label_msg.Location = new System.Drawing.Point(12, 178);
            this.mlu_label_msg.Name = "mlu_label_msg";
            // 
            // mlu_datagrid
            // 
            this.mlu_datagrid.AllowUserToAddRows = false;
            this.mlu_datagrid.AllowUserToDeleteRows = false;
            this.mlu_datagrid.AutoGenerateColumns = false;
            this.mlu_datagrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.mlu_datagrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.mlu_header_ul,
            this.mlu_header_user,
            this.mlu_header_lock,
            this.mlu_header_idm,
            this.mlu_header_cname,
            this.mlu_header_name,
            this.mlu_header_location,
            this.mlu_header_type});
            this.mlu_datagrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mlu_datagrid.Location = new System.Drawing.Point(6, 150);
            this.mlu_datagrid.MultiSelect = false;
            this.mlu_datagrid.Name = "mlu_datagrid";
            this.mlu_datagrid.ReadOnly = true;
            this.mlu_datagrid.RowHeadersVisible = false;
            this.mlu_datagrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.mlu_datagrid.Size = new System.Drawing.Size(460, 441);
            this.mlu_datagrid.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.mlu_datagrid_CellFormatting);
            this.mlu_datagrid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.mlu_datagrid_CellClick);
            this.mlu_datagrid.SelectionChanged += new System.EventHandler(this.mlu_datagrid_SelectionChanged);
            this.mlu_datagrid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.mlu_datagrid_CellDoubleClick);
            // 
            // mlu_header_ul
            // 
            this.mlu_header_ul.DataPropertyName = "ul_code";
            this.mlu_header_ul.Name = "mlu_header_ul";
            this.mlu_header_ul.Visible = false;
            // 
            // mlu_header_user
            // 
            this.mlu_header_user.DataPropertyName = "ul_user";
            this.mlu_header_user.FillWeight = 30F;
            this.mlu_header_user.HeaderText = "ID";
            this.mlu_header_user.Name = "mlu_header_user";
            // 
            // mlu_header_lock
            // 
            this.mlu_header_lock.DataPropertyName = "ul_lock";
            this.mlu_header_lock.Name = "mlu_header_lock";
            this.mlu_header_lock.Visible = false;
            // 
            // mlu_header_idm
            // 
            this.mlu_header_idm.Name = "mlu_header_idm";
            // 
            // mlu_header_cname
            // 
            this.mlu_header_cname.Name = "mlu_header_cname";
            // 
            // mlu_header_name
            // 
            this.mlu_header_name.Name = "mlu_header_name";
            // 
            // mlu_header_location
            // 
            this.mlu_header_location.DataPropertyName = "ul_Location";
            this.mlu_header_location.Name = "mlu_header_location";
            // 
            // mlu_header_type
            // 
            this.mlu_header_type.DataPropertyName = "ul_type";
            this.mlu_header_type.Name = "mlu_header_type";
            // 
            // mlu_datagridrs
            // 
            this.mlu_datagridrs.AllowUserToAddRows = false;
            this.mlu_datagridrs.AllowUserToDeleteRows = false;
            this.mlu_datagridrs.AutoGenerateColumns = false;
            this.mlu_datagridrs.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.mlu_datagridrs.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.mlu_header_rs_ul,
            this.mlu_header_rs_idm,
            this.mlu_header_rs_cname,
            this.mlu_header_rs_name,
            this.mlu_header_rs_user,
            this.mlu_header_rs_location,
            this.mlu_header_rs_type});
            this.mlu_datagridrs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mlu_datagridrs.Location = new System.Drawing.Point(6, 150);
            this.mlu_datagridrs.MultiSelect = false;
            this.mlu_datagridrs.Name = "mlu_datagridrs";
            this.mlu_datagridrs.ReadOnly = true;
            this.mlu_datagridrs.RowHeadersVisible = false;
            this.mlu_datagridrs.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.mlu_datagridrs.Size = new System.Drawing.Size(460, 441);
            this.mlu_datagridrs.Visible = false;
            this.mlu_datagridrs.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.mlu_datagridrs_CellFormatting);
            // 
            // mlu_header_rs_ul
            // 
            this.mlu_header_rs_ul.DataPropertyName = "ul_code";
            this.mlu_header_rs_ul.Name = "mlu_header_rs_ul";
            this.mlu_header_rs_ul.Visible = false;
            // 
            // mlu_header_rs_idm
            // 
            this.mlu_header_rs_idm.Name = "mlu_header_rs_idm";
            // 
            // mlu_header_rs_cname
            // 
            this.mlu_header_rs_cname.Name = "mlu_header_rs_cname";
            // 
            // mlu_header_rs_name
            // 
            this.mlu_header_rs_name.Name = "mlu_header_rs_name";
            // 
            // mlu_header_rs_user
            // 
            this.mlu_header_rs_user.DataPropertyName = "ul_user";
            this.mlu_header_rs_user.Name = "mlu_header_rs_user";
            this.mlu_header_rs_user.Visible = false;
            // 
            // mlu_header_rs_location
            // 
            this.mlu_header_rs_location.DataPropertyName = "ul_Location";
            this.mlu_header_rs_location.Name = "mlu_header_rs_location";
            // 
            // mlu_header_rs_type
            // 
            this.mlu_header_rs_type.DataPropertyName = "ul_type";
            this.mlu_header_rs_type.Name = "mlu_header_rs_type";
            // 
            // mle_label_idm
            // 
            this.mle_label_idm.AutoSize = true;
            this.mle_label_idm.Location = new System.Drawing.Point(6, 10);
            this.mle_label_idm.Name = "mle_label_idm";
            // 
            // mle_text_idm
            // 
            this.mle_text_idm.Location = new System.Drawing.Point(80, 6);
            this.mle_text_idm.Name = "mle_text_idm";
            this.mle_text_idm.Size = new System.Drawing.Size(170, 19);
            // 
            // mle_label_Location
            // 
            this.mle_label_Location.AutoSize = true;
            this.mle_label_Location.Location = new System.Drawing.Point(6, 35);
            this.mle_label_Location.Name = "mle_label_Location";
            // 
            // mle_text_Location
            // 
            this.mle_text_Location.Location = new System.Drawing.Point(80, 31);
            this.mle_text_Location.Name = "mle_text_Location";
            this.mle_text_Location.Size = new System.Drawing.Size(170, 19);
            // 
            // mle_label_name
            // 
            this.mle_label_name.AutoSize = true;
            this.mle_label_name.Location = new System.Drawing.Point(6, 60);
            this.mle_label_name.Name = "mle_label_name";
            // 
            // mle_text_name
            // 
            this.mle_text_name.Location = new System.Drawing.Point(80, 56);
            this.mle_text_name.Name = "mle_text_name";
            this.mle_text_name.Size = new System.Drawing.Size(170, 19);
            // 
            // mle_label_cname
            // 
            this.mle_label_cname.AutoSize = true;
            this.mle_label_cname.Location = new System.Drawing.Point(6, 85);
            this.mle_label_cname.Name = "mle_label_cname";
            // 
            // mle_text_cname
            // 
            this.mle_text_cname.Location = new System.Drawing.Point(80, 81);
            this.mle_text_cname.Name = "mle_text_cname";
            this.mle_text_cname.Size = new System.Drawing.Size(170, 19);
            // 
            // mle_label_type
            // 
            this.mle_label_type.AutoSize = true;
            this.mle_label_type.Location = new System.Drawing.Point(6, 110);
            this.mle_label_type.Name = "mle_label_type";
            // 
            // mle_text_type
            // 
            this.mle_text_type.Location = new System.Drawing.Point(80, 106);
            this.mle_text_type.Name = "mle_text_type";
            this.mle_text_type.Size = new System.Drawing.Size(170, 19);
            // 
            // mle_pic
            // 
            this.mle_pic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mle_pic.Location = new System.Drawing.Point(256, 6);
            this.mle_pic.Name = "mle_pic";
            this.mle_pic.Size = new System.Drawing.Size(90, 119);
            this.mle_pic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            // 
            // mle_btn_cardView
            // 
            this.mle_btn_cardView.Location = new System.Drawing.Point(352, 6);
            this.mle_btn_cardView.Name = "mle_btn_cardView";
            this.mle_btn_cardView.Size = new System.Drawing.Size(114, 25);
            this.mle_btn_cardView.Click += new System.EventHandler(this.mle_btn_cardView_Click);
            // 
            // mle_text_serchType
            // 
            this.mle_text_serchType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mle_text_serchType.Items.AddRange(new object[] {
            "名前",
            "IDM",
            "場所"});
            this.mle_text_serchType.Location = new System.Drawing.Point(352, 62);
            this.mle_text_serchType.Name = "mle_text_serchType";
            this.mle_text_serchType.Size = new System.Drawing.Size(114, 20);
            // 
            // mle_text_serch
            // 
            this.mle_text_serch.Location = new System.Drawing.Point(352, 90);
            this.mle_text_serch.Name = "mle_text_serch";
            this.mle_text_serch.Size = new System.Drawing.Size(114, 19);
            this.mle_text_serch.Enter += new System.EventHandler(this.mle_text_serch_Enter);
            // 
            // mle_btn_serch
            // 
            this.mle_btn_serch.Location = new System.Drawing.Point(352, 118);
            this.mle_btn_serch.Name = "mle_btn_serch";
            this.mle_btn_serch.Size = new System.Drawing.Size(114, 25);
            this.mle_btn_serch.Click += new System.EventHandler(this.mle_btn_serch_Click);
            // 
            // mle_label_msg
            // 
            this.mle_label_msg.AutoSize = true;
            this.mle_label_msg.Location = new System.Drawing.Point(12, 178);
            this.mle_label_msg.Name = "mle_label_msg";
            // 
            // mle_datagrid
            // 
            this.mle_datagrid.AllowUserToAddRows = false;
            this.mle_datagrid.AllowUserToDeleteRows = false;
            this.mle_datagrid.AutoGenerateColumns = false;
            this.mle_datagrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.mle_datagrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.mle_header_code,
            this.mle_header_time,
            this.mle_header_idm,
            this.mle_header_cname,
            this.mle_header_name,
            this.mle_header_location,
            this.mle_header_kind});
            this.mle_datagrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mle_datagrid.Location = new System.Drawing.Point(6, 150);
            this.mle_datagrid.MultiSelect = false;
            this.mle_datagrid.Name = "mle_datagrid";
            this.mle_datagrid.ReadOnly = true;
            this.mle_datagrid.RowHeadersVisible = false;
            this.mle_datagrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.mle_datagrid.Size = new System.Drawing.Size(460, 441);
            this.mle_datagrid.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.mle_datagrid_CellFormatting);
            this.mle_datagrid.SelectionChanged += new System.EventHandler(this.mle_datagrid_SelectionChanged);
            // 
            // mle_header_code
            // 
            this.mle_header_code.DataPropertyName = "event_code";
            this.mle_header_code.Name = "mle_header_code";
            this.mle_header_code.Visible = false;
            // 
            // mle_header_time
            // 
            this.mle_header_time.DataPropertyName = "event_Time";
            this.mle_header_time.Name = "mle_header_time";
            // 
            // mle_header_idm
            // 
            this.mle_header_idm.DataPropertyName = "event_IDM";
            this.mle_header_idm.Name = "mle_header_idm";
            // 
            // mle_header_cname
            // 
            this.mle_header_cname.Name = "mle_header_cname";
            // 
            // mle_header_name
            // 
            this.mle_header_name.Name = "mle_header_name";
            // 
            // mle_header_location
            // 
            this.mle_header_location.Name = "mle_header_location";
            // 
            // mle_header_kind
            // 
            this.mle_header_kind.DataPropertyName = "event_Kind";
            this.mle_header_kind.Name = "mle_header_kind";
            // 
            // tabPage_JR
            // 
            this.tabPage_JR.Controls.Add(this.jr_label_subject);
            this.tabPage_JR.Controls.Add(this.jr_label_aptlist);
            this.tabPage_JR.Controls.Add(this.jr_list_apt);
            this.tabPage_JR.Controls.Add(this.jr_label_room);
            this.tabPage_JR.Controls.Add(this.jr_list_room);
            this.tabPage_JR.Controls.Add(this.jr_list_storage);
            this.tabPage_JR.Controls.Add(this.jr_grp_info);
            this.tabPage_JR.Controls.Add(this.panel4);
            this.tabPage_JR.Location = new System.Drawing.Point(4, 22);
            this.tabPage_JR.Name = "tabPage_JR";
            this.tabPage_JR.Size = new System.Drawing.Size(1176, 711);
            this.tabPage_JR.Text = "JR 管理";
            // 
            // jr_label_subject
            // 
            this.jr_label_subject.AutoSize = true;
            this.jr_label_subject.Location = new System.Drawing.Point(6, 8);
            this.jr_label_subject.Name = "jr_label_subject";
            // 
            // jr_label_aptlist
            // 
            this.jr_label_aptlist.AutoSize = true;
            this.jr_label_aptlist.Location = new System.Drawing.Point(6, 32);
            this.jr_label_aptlist.Name = "jr_label_aptlist";
            // 
            // jr_list_apt
            // 
            this.jr_list_apt.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.jr_header_apt});
            this.jr_list_apt.FullRowSelect = true;
            this.jr_list_apt.HideSelection = false;
            this.jr_list_apt.Location = new System.Drawing.Point(6, 48);
            this.jr_list_apt.MultiSelect = false;
            this.jr_list_apt.Name = "jr_list_apt";
            this.jr_list_apt.Size = new System.Drawing.Size(210, 190);
            this.jr_list_apt.View = System.Windows.Forms.View.Details;
            this.jr_list_apt.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.jr_list_apt_ItemSelectionChanged);
            // 
            // jr_label_room
            // 
            this.jr_label_room.AutoSize = true;
            this.jr_label_room.Location = new System.Drawing.Point(6, 246);
            this.jr_label_room.Name = "jr_label_room";
            // 
            // jr_list_room
            // 
            this.jr_list_room.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.jr_header_room});
            this.jr_list_room.FullRowSelect = true;
            this.jr_list_room.HideSelection = false;
            this.jr_list_room.Location = new System.Drawing.Point(6, 262);
            this.jr_list_room.MultiSelect = false;
            this.jr_list_room.Name = "jr_list_room";
            this.jr_list_room.Size = new System.Drawing.Size(210, 190);
            this.jr_list_room.View = System.Windows.Forms.View.Details;
            this.jr_list_room.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.jr_list_room_ItemSelectionChanged);
            // 
            // jr_list_storage
            // 
            this.jr_list_storage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.jr_list_storage.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.jr_header_storage});
            this.jr_list_storage.FullRowSelect = true;
            this.jr_list_storage.HideSelection = false;
            this.jr_list_storage.Location = new System.Drawing.Point(6, 460);
            this.jr_list_storage.MultiSelect = false;
            this.jr_list_storage.Name = "jr_list_storage";
            this.jr_list_storage.Size = new System.Drawing.Size(210, 245);
            this.jr_list_storage.View = System.Windows.Forms.View.Details;
            this.jr_list_storage.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.jr_list_storage_ItemSelectionChanged);
            // 
            // jr_grp_info
            // 
            this.jr_grp_info.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.jr_grp_info.Controls.Add(this.jr_label_sn);
            this.jr_grp_info.Controls.Add(this.jr_text_sn);
            this.jr_grp_info.Controls.Add(this.jr_label_mq);
            this.jr_grp_info.Controls.Add(this.jr_text_mq);
            this.jr_grp_info.Controls.Add(this.jr_label_cq);
            this.jr_grp_info.Controls.Add(this.jr_text_cq);
            this.jr_grp_info.Controls.Add(this.jr_label_eq);
            this.jr_grp_info.Controls.Add(this.jr_text_eq);
            this.jr_grp_info.Controls.Add(this.jr_btn_newml);
            this.jr_grp_info.Controls.Add(this.jr_btn_save);
            this.jr_grp_info.Controls.Add(this.jr_btn_delml);
            this.jr_grp_info.Controls.Add(this.jr_btn_newUser);
            this.jr_grp_info.Controls.Add(this.jr_btn_delstorage);
            this.jr_grp_info.Location = new System.Drawing.Point(222, 6);
            this.jr_grp_info.Name = "jr_grp_info";
            this.jr_grp_info.Size = new System.Drawing.Size(948, 96);
            // 
            // jr_label_sn
            // 
            this.jr_label_sn.AutoSize = true;
            this.jr_label_sn.Location = new System.Drawing.Point(10, 16);
            this.jr_label_sn.Name = "jr_label_sn";
            // 
            // jr_text_sn
            // 
            this.jr_text_sn.Location = new System.Drawing.Point(10, 35);
            this.jr_text_sn.Name = "jr_text_sn";
            this.jr_text_sn.Size = new System.Drawing.Size(130, 19);
            // 
            // jr_label_mq
            // 
            this.jr_label_mq.AutoSize = true;
            this.jr_label_mq.Location = new System.Drawing.Point(150, 16);
            this.jr_label_mq.Name = "jr_label_mq";
            // 
            // jr_text_mq
            // 
            this.jr_text_mq.Location = new System.Drawing.Point(150, 35);
            this.jr_text_mq.Name = "jr_text_mq";
            this.jr_text_mq.Size = new System.Drawing.Size(90, 19);
            // 
            // jr_label_cq
            // 
            this.jr_label_cq.AutoSize = true;
            this.jr_label_cq.Location = new System.Drawing.Point(250, 16);
            this.jr_label_cq.Name = "jr_label_cq";
            // 
            // jr_text_cq
            // 
            this.jr_text_cq.Location = new System.Drawing.Point(250, 35);
            this.jr_text_cq.Name = "jr_text_cq";
            this.jr_text_cq.Size = new System.Drawing.Size(90, 19);
            // 
            // jr_label_eq
            // 
            this.jr_label_eq.AutoSize = true;
            this.jr_label_eq.Location = new System.Drawing.Point(350, 16);
            this.jr_label_eq.Name = "jr_label_eq";
            // 
            // jr_text_eq
            // 
            this.jr_text_eq.Location = new System.Drawing.Point(350, 35);
            this.jr_text_eq.Name = "jr_text_eq";
            this.jr_text_eq.Size = new System.Drawing.Size(90, 19);
            // 
            // jr_btn_newml
            // 
            this.jr_btn_newml.Location = new System.Drawing.Point(10, 62);
            this.jr_btn_newml.Name = "jr_btn_newml";
            this.jr_btn_newml.Size = new System.Drawing.Size(110, 25);
            this.jr_btn_newml.Click += new System.EventHandler(this.jr_btn_newml_Click);
            // 
            // jr_btn_save
            // 
            this.jr_btn_save.Location = new System.Drawing.Point(125, 62);
            this.jr_btn_save.Name = "jr_btn_save";
            this.jr_btn_save.Size = new System.Drawing.Size(110, 25);
            this.jr_btn_save.Click += new System.EventHandler(this.jr_btn_save_Click);
            // 
            // jr_btn_delml
            // 
            this.jr_btn_delml.Location = new System.Drawing.Point(240, 62);
            this.jr_btn_delml.Name = "jr_btn_delml";
            this.jr_btn_delml.Size = new System.Drawing.Size(110, 25);
            this.jr_btn_delml.Click += new System.EventHandler(this.jr_btn_delml_Click);
            // 
            // jr_btn_newUser
            // 
            this.jr_btn_newUser.Location = new System.Drawing.Point(355, 62);
            this.jr_btn_newUser.Name = "jr_btn_newUser";
            this.jr_btn_newUser.Size = new System.Drawing.Size(110, 25);
            this.jr_btn_newUser.Click += new System.EventHandler(this.jr_btn_newUser_Click);
            // 
            // jr_btn_delstorage
            // 
            this.jr_btn_delstorage.Location = new System.Drawing.Point(355, 62);
            this.jr_btn_delstorage.Name = "jr_btn_delstorage";
            this.jr_btn_delstorage.Size = new System.Drawing.Size(110, 25);
            this.jr_btn_delstorage.Click += new System.EventHandler(this.jr_btn_delstorage_Click);
            // 
            // panel4
            // 
            this.panel4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel4.Controls.Add(this.splitContainer4);
            this.panel4.Location = new System.Drawing.Point(222, 108);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(948, 597);
            // 
            // splitContainer4
            // 
            this.splitContainer4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer4.Location = new System.Drawing.Point(0, 0);
            this.splitContainer4.Name = "splitContainer4";
            // 
            // splitContainer4.Panel1
            // 
            this.splitContainer4.Panel1.Controls.Add(this.jru_label_idm);
            this.splitContainer4.Panel1.Controls.Add(this.jru_text_idm);
            this.splitContainer4.Panel1.Controls.Add(this.jru_label_location);
            this.splitContainer4.Panel1.Controls.Add(this.jru_text_location);
            this.splitContainer4.Panel1.Controls.Add(this.jru_label_name);
            this.splitContainer4.Panel1.Controls.Add(this.jru_text_name);
            this.splitContainer4.Panel1.Controls.Add(this.jru_label_cname);
            this.splitContainer4.Panel1.Controls.Add(this.jru_text_cname);
            this.splitContainer4.Panel1.Controls.Add(this.jru_label_type);
            this.splitContainer4.Panel1.Controls.Add(this.jru_text_type);
            this.splitContainer4.Panel1.Controls.Add(this.jru_pic);
            this.splitContainer4.Panel1.Controls.Add(this.jru_btn_eventView);
            this.splitContainer4.Panel1.Controls.Add(this.jru_btn_save);
            this.splitContainer4.Panel1.Controls.Add(this.jru_btn_delete);
            this.splitContainer4.Panel1.Controls.Add(this.jru_btn_seldelete);
            this.splitContainer4.Panel1.Controls.Add(this.jru_btn_cancle);
            this.splitContainer4.Panel1.Controls.Add(this.jru_label_msg);
            this.splitContainer4.Panel1.Controls.Add(this.jru_datagrid);
            this.splitContainer4.Panel1.Controls.Add(this.jru_datagridrs);
            this.splitContainer4.Panel1.Padding = new System.Windows.Forms.Padding(6, 150, 6, 6);
            this.splitContainer4.Panel1MinSize = 0;
            // 
            // splitContainer4.Panel2
            // 
            this.splitContainer4.Panel2.Controls.Add(this.jre_label_idm);
            this.splitContainer4.Panel2.Controls.Add(this.jre_text_idm);
            this.splitContainer4.Panel2.Controls.Add(this.jre_label_Location);
            this.splitContainer4.Panel2.Controls.Add(this.jre_text_Location);
            this.splitContainer4.Panel2.Controls.Add(this.jre_label_name);
            this.splitContainer4.Panel2.Controls.Add(this.jre_text_name);
            this.splitContainer4.Panel2.Controls.Add(this.jre_label_cname);
            this.splitContainer4.Panel2.Controls.Add(this.jre_text_cname);
            this.splitContainer4.Panel2.Controls.Add(this.jre_label_type);
            this.splitContainer4.Panel2.Controls.Add(this.jre_text_type);
            this.splitContainer4.Panel2.Controls.Add(this.jre_pic);
            this.splitContainer4.Panel2.Controls.Add(this.jre_btn_cardView);
            this.splitContainer4.Panel2.Controls.Add(this.jre_text_serchType);
            this.splitContainer4.Panel2.Controls.Add(this.jre_text_serch);
            this.splitContainer4.Panel2.Controls.Add(this.jre_btn_serch);
            this.splitContainer4.Panel2.Controls.Add(this.jre_label_msg);
            this.splitContainer4.Panel2.Controls.Add(this.jre_datagrid);
            this.splitContainer4.Panel2.Padding = new System.Windows.Forms.Padding(6, 150, 6, 6);
            this.splitContainer4.Panel2MinSize = 0;
            this.splitContainer4.Size = new System.Drawing.Size(948, 597);
            this.splitContainer4.SplitterDistance = 472;
            // 
            // jru_label_idm
            // 
            this.jru_label_idm.AutoSize = true;
            this.jru_label_idm.Location = new System.Drawing.Point(6, 10);
            this.jru_label_idm.Name = "jru_label_idm";
            // 
            // jru_text_idm
            // 
            this.jru_text_idm.Location = new System.Drawing.Point(80, 6);
            this.jru_text_idm.Name = "jru_text_idm";
            this.jru_text_idm.Size = new System.Drawing.Size(170, 19);
            // 
            // jru_label_location
            // 
            this.jru_label_location.AutoSize = true;
            this.jru_label_location.Location = new System.Drawing.Point(6, 35);
            this.jru_label_location.Name = "jru_label_location";
            // 
            // jru_text_location
            // 
            this.jru_text_location.Location = new System.Drawing.Point(80, 31);
            this.jru_text_location.Name = "jru_text_location";
            this.jru_text_location.Size = new System.Drawing.Size(170, 19);
            this.jru_text_location.MouseClick += new System.Windows.Forms.MouseEventHandler(this.jru_text_location_MouseClick);
            // 
            // jru_label_name
            // 
            this.jru_label_name.AutoSize = true;
            this.jru_label_name.Location = new System.Drawing.Point(6, 60);
            this.jru_label_name.Name = "jru_label_name";
            // 
            // jru_text_name
            // 
            this.jru_text_name.Location = new System.Drawing.Point(80, 56);
            this.jru_text_name.Name = "jru_text_name";
            this.jru_text_name.Size = new System.Drawing.Size(170, 19);
            // 
            // jru_label_cname
            // 
            this.jru_label_cname.AutoSize = true;
            this.jru_label_cname.Location = new System.Drawing.Point(6, 85);
            this.jru_label_cname.Name = "jru_label_cname";
            // 
            // jru_text_cname
            // 
            this.jru_text_cname.Location = new System.Drawing.Point(80, 81);
            this.jru_text_cname.Name = "jru_text_cname";
            this.jru_text_cname.Size = new System.Drawing.Size(170, 19);
            // 
            // jru_label_type
            // 
            this.jru_label_type.AutoSize = true;
            this.jru_label_type.Location = new System.Drawing.Point(6, 110);
            this.jru_label_type.Name = "jru_label_type";
            // 
            // jru_text_type
            // 
            this.jru_text_type.Location = new System.Drawing.Point(80, 106);
            this.jru_text_type.Name = "jru_text_type";
            this.jru_text_type.Size = new System.Drawing.Size(170, 20);
            // 
            // jru_pic
            // 
            this.jru_pic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.jru_pic.Location = new System.Drawing.Point(256, 6);
            this.jru_pic.Name = "jru_pic";
            this.jru_pic.Size = new System.Drawing.Size(90, 119);
            this.jru_pic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            // 
            // jru_btn_eventView
            // 
            this.jru_btn_eventView.Location = new System.Drawing.Point(352, 6);
            this.jru_btn_eventView.Name = "jru_btn_eventView";
            this.jru_btn_eventView.Size = new System.Drawing.Size(114, 25);
            this.jru_btn_eventView.Click += new System.EventHandler(this.jru_btn_eventView_Click);
            // 
            // jru_btn_save
            // 
            this.jru_btn_save.Location = new System.Drawing.Point(352, 34);
            this.jru_btn_save.Name = "jru_btn_save";
            this.jru_btn_save.Size = new System.Drawing.Size(114, 25);
            this.jru_btn_save.Click += new System.EventHandler(this.jru_btn_save_Click);
            // 
            // jru_btn_delete
            // 
            this.jru_btn_delete.Location = new System.Drawing.Point(352, 62);
            this.jru_btn_delete.Name = "jru_btn_delete";
            this.jru_btn_delete.Size = new System.Drawing.Size(114, 25);
            this.jru_btn_delete.Click += new System.EventHandler(this.jru_btn_delete_Click);
            // 
            // jru_btn_seldelete
            // 
            this.jru_btn_seldelete.Location = new System.Drawing.Point(352, 90);
            this.jru_btn_seldelete.Name = "jru_btn_seldelete";
            this.jru_btn_seldelete.Size = new System.Drawing.Size(114, 25);
            this.jru_btn_seldelete.Click += new System.EventHandler(this.jru_btn_seldelete_Click);
            // 
            // jru_btn_cancle
            // 
            this.jru_btn_cancle.Location = new System.Drawing.Point(352, 118);
            this.jru_btn_cancle.Name = "jru_btn_cancle";
            this.jru_btn_cancle.Size = new System.Drawing.Size(114, 25);
            this.jru_btn_cancle.Visible = false;
            this.jru_btn_cancle.Click += new System.EventHandler(this.jru_btn_cancle_Click);
            // 
            // jru_label_msg
            // 
            this.jru_label_msg.AutoSize = true;
            this.jru_label_msg.Location = new System.Drawing.Point(12, 178);
            this.jru_label_msg.Name = "jru_label_msg";
            // 
            // jru_datagrid
            // 
            this.jru_datagrid.AllowUserToAddRows = false;
            this.jru_datagrid.AllowUserToDeleteRows = false;
            this.jru_datagrid.AutoGenerateColumns = false;
            this.jru_datagrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.jru_datagrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.jru_header_ul,
            this.jru_header_user,
            this.jru_header_lock,
            this.jru_header_idm,
            this.jru_header_cname,
            this.jru_header_name,
            this.jru_header_location,
            this.jru_header_type});
            this.jru_datagrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.jru_datagrid.Location = new System.Drawing.Point(6, 150);
            this.jru_datagrid.MultiSelect = false;
            this.jru_datagrid.Name = "jru_datagrid";
            this.jru_datagrid.ReadOnly = true;
            this.jru_datagrid.RowHeadersVisible = false;
            this.jru_datagrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.jru_datagrid.Size = new System.Drawing.Size(460, 441);
            this.jru_datagrid.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.jru_datagrid_CellFormatting);
            this.jru_datagrid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.jru_datagrid_CellClick);
            this.jru_datagrid.SelectionChanged += new System.EventHandler(this.jru_datagrid_SelectionChanged);
            // 
            // jru_header_ul
            // 
            this.jru_header_ul.DataPropertyName = "ul_code";
            this.jru_header_ul.Name = "jru_header_ul";
            this.jru_header_ul.Visible = false;
            // 
            // jru_header_user
            // 
            this.jru_header_user.DataPropertyName = "ul_user";
            this.jru_header_user.FillWeight = 30F;
            this.jru_header_user.HeaderText = "ID";
            this.jru_header_user.Name = "jru_header_user";
            // 
            // jru_header_lock
            // 
            this.jru_header_lock.DataPropertyName = "ul_lock";
            this.jru_header_lock.Name = "jru_header_lock";
            this.jru_header_lock.Visible = false;
            // 
            // jru_header_idm
            // 
            this.jru_header_idm.Name = "jru_header_idm";
            // 
            // jru_header_cname
            // 
            this.jru_header_cname.Name = "jru_header_cname";
            // 
            // jru_header_name
            // 
            this.jru_header_name.Name = "jru_header_name";
            // 
            // jru_header_location
            // 
            this.jru_header_location.DataPropertyName = "ul_Location";
            this.jru_header_location.Name = "jru_header_location";
            // 
            // jru_header_type
            // 
            this.jru_header_type.DataPropertyName = "ul_type";
            this.jru_header_type.Name = "jru_header_type";
            // 
            // jru_datagridrs
            // 
            this.jru_datagridrs.AllowUserToAddRows = false;
            this.jru_datagridrs.AllowUserToDeleteRows = false;
            this.jru_datagridrs.AutoGenerateColumns = false;
            this.jru_datagridrs.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.jru_datagridrs.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.jru_header_rs_ul,
            this.jru_header_rs_idm,
            this.jru_header_rs_cname,
            this.jru_header_rs_name,
            this.jru_header_rs_user,
            this.jru_header_rs_location,
            this.jru_header_rs_type});
            this.jru_datagridrs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.jru_datagridrs.Location = new System.Drawing.Point(6, 150);
            this.jru_datagridrs.MultiSelect = false;
            this.jru_datagridrs.Name = "jru_datagridrs";
            this.jru_datagridrs.ReadOnly = true;
            this.jru_datagridrs.RowHeadersVisible = false;
            this.jru_datagridrs.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.jru_datagridrs.Size = new System.Drawing.Size(460, 441);
            this.jru_datagridrs.Visible = false;
            this.jru_datagridrs.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.jru_datagridrs_CellFormatting);
            // 
            // jru_header_rs_ul
            // 
            this.jru_header_rs_ul.DataPropertyName = "ul_code";
            this.jru_header_rs_ul.Name = "jru_header_rs_ul";
            this.jru_header_rs_ul.Visible = false;
            // 
            // jru_header_rs_idm
            // 
            this.jru_header_rs_idm.Name = "jru_header_rs_idm";
            // 
            // jru_header_rs_cname
            // 
            this.jru_header_rs_cname.Name = "jru_header_rs_cname";
            // 
            // jru_header_rs_name
            // 
            this.jru_header_rs_name.Name = "jru_header_rs_name";
            // 
            // jru_header_rs_user
            // 
            this.jru_header_rs_user.DataPropertyName = "ul_user";
            this.jru_header_rs_user.Name = "jru_header_rs_user";
            this.jru_header_rs_user.Visible = false;
            // 
            // jru_header_rs_location
            // 
            this.jru_header_rs_location.DataPropertyName = "ul_Location";
            this.jru_header_rs_location.Name = "jru_header_rs_location";
            // 
            // jru_header_rs_type
            // 
            this.jru_header_rs_type.DataPropertyName = "ul_type";
            this.jru_header_rs_type.Name = "jru_header_rs_type";
            // 
            // jre_label_idm
            // 
            this.jre_label_idm.AutoSize = true;
            this.jre_label_idm.Location = new System.Drawing.Point(6, 10);
            this.jre_label_idm.Name = "jre_label_idm";
            // 
            // jre_text_idm
            // 
            this.jre_text_idm.Location = new System.Drawing.Point(80, 6);
            this.jre_text_idm.Name = "jre_text_idm";
            this.jre_text_idm.Size = new System.Drawing.Size(170, 19);
            // 
            // jre_label_Location
            // 
            this.jre_label_Location.AutoSize = true;
            this.jre_label_Location.Location = new System.Drawing.Point(6, 35);
            this.jre_label_Location.Name = "jre_label_Location";
            // 
            // jre_text_Location
            // 
            this.jre_text_Location.Location = new System.Drawing.Point(80, 31);
            this.jre_text_Location.Name = "jre_text_Location";
            this.jre_text_Location.Size = new System.Drawing.Size(170, 19);
            // 
            // jre_label_name
            // 
            this.jre_label_name.AutoSize = true;
            this.jre_label_name.Location = new System.Drawing.Point(6, 60);
            this.jre_label_name.Name = "jre_label_name";
            // 
            // jre_text_name
            // 
            this.jre_text_name.Location = new System.Drawing.Point(80, 56);
            this.jre_text_name.Name = "jre_text_name";
            this.jre_text_name.Size = new System.Drawing.Size(170, 19);
            // 
            // jre_label_cname
            // 
            this.jre_label_cname.AutoSize = true;
            this.jre_label_cname.Location = new System.Drawing.Point(6, 85);
            this.jre_label_cname.Name = "jre_label_cname";
            // 
            // jre_text_cname
            // 
            this.jre_text_cname.Location = new System.Drawing.Point(80, 81);
            this.jre_text_cname.Name = "jre_text_cname";
            this.jre_text_cname.Size = new System.Drawing.Size(170, 19);
            // 
            // jre_label_type
            // 
            this.jre_label_type.AutoSize = true;
            this.jre_label_type.Location = new System.Drawing.Point(6, 110);
            this.jre_label_type.Name = "jre_label_type";
            // 
            // jre_text_type
            // 
            this.jre_text_type.Location = new System.Drawing.Point(80, 106);
            this.jre_text_type.Name = "jre_text_type";
            this.jre_text_type.Size = new System.Drawing.Size(170, 19);
            // 
            // jre_pic
            // 
            this.jre_pic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.jre_pic.Location = new System.Drawing.Point(256, 6);
            this.jre_pic.Name = "jre_pic";
            this.jre_pic.Size = new System.Drawing.Size(90, 119);
            this.jre_pic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            // 
            // jre_btn_cardView
            // 
            this.jre_btn_cardView.Location = new System.Drawing.Point(352, 6);
            this.jre_btn_cardView.Name = "jre_btn_cardView";
            this.jre_btn_cardView.Size = new System.Drawing.Size(114, 25);
            this.jre_btn_cardView.Click += new System.EventHandler(this.jre_btn_cardView_Click);
            // 
            // jre_text_serchType
            // 
            this.jre_text_serchType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.jre_text_serchType.Items.AddRange(new object[] {
            "名前",
            "IDM",
            "場所"});
            this.jre_text_serchType.Location = new System.Drawing.Point(352, 62);
            this.jre_text_serchType.Name = "jre_text_serchType";
            this.jre_text_serchType.Size = new System.Drawing.Size(114, 20);
            // 
            // jre_text_serch
            // 
            this.jre_text_serch.Location = new System.Drawing.Point(352, 90);
            this.jre_text_serch.Name = "jre_text_serch";
            this.jre_text_serch.Size = new System.Drawing.Size(114, 19);
            this.jre_text_serch.Enter += new System.EventHandler(this.jre_text_serch_Enter);
            // 
            // jre_btn_serch
            // 
            this.jre_btn_serch.Location = new System.Drawing.Point(352, 118);
            this.jre_btn_serch.Name = "jre_btn_serch";
            this.jre_btn_serch.Size = new System.Drawing.Size(114, 25);
            this.jre_btn_serch.Click += new System.EventHandler(this.jre_btn_serch_Click);
            // 
            // jre_label_msg
            // 
            this.jre_label_msg.AutoSize = true;
            this.jre_label_msg.Location = new System.Drawing.Point(12, 178);
            this.jre_label_msg.Name = "jre_label_msg";
            // 
            // jre_datagrid
            // 
            this.jre_datagrid.AllowUserToAddRows = false;
            this.jre_datagrid.AllowUserToDeleteRows = false;
            this.jre_datagrid.AutoGenerateColumns = false;
            this.jre_datagrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.jre_datagrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.jre_header_code,
            this.jre_header_time,
            this.jre_header_idm,
            this.jre_header_cname,
            this.jre_header_name,
            this.jre_header_location,
            this.jre_header_kind});
            this.jre_datagrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.jre_datagrid.Location = new System.Drawing.Point(6, 150);
            this.jre_datagrid.MultiSelect = false;
            this.jre_datagrid.Name = "jre_datagrid";
            this.jre_datagrid.ReadOnly = true;
            this.jre_datagrid.RowHeadersVisible = false;
            this.jre_datagrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.jre_datagrid.Size = new System.Drawing.Size(460, 441);
            this.jre_datagrid.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.jre_datagrid_CellFormatting);
            this.jre_datagrid.SelectionChanged += new System.EventHandler(this.jre_datagrid_SelectionChanged);
            // 
            // jre_header_code
            // 
            this.jre_header_code.DataPropertyName = "event_code";
            this.jre_header_code.Name = "jre_header_code";
            this.jre_header_code.Visible = false;
            // 
            // jre_header_time
            // 
            this.jre_header_time.DataPropertyName = "event_Time";
            this.jre_header_time.Name = "jre_header_time";
            // 
            // jre_header_idm
            // 
            this.jre_header_idm.DataPropertyName = "event_IDM";
            this.jre_header_idm.Name = "jre_header_idm";
            // 
            // jre_header_cname
            // 
            this.jre_header_cname.Name = "jre_header_cname";
            // 
            // jre_header_name
            // 
            this.jre_header_name.Name = "jre_header_name";
            // 
            // jre_header_location
            // 
            this.jre_header_location.Name = "jre_header_location";
            // 
            // jre_header_kind
            // 
            this.jre_header_kind.DataPropertyName = "event_Kind";
            this.jre_header_kind.Name = "jre_header_kind";
            // 
            // tabPage_DC
            // 
            this.tabPage_DC.Controls.Add(this.dc_label_name);
            this.tabPage_DC.Controls.Add(this.dc_label_aptlist);
            this.tabPage_DC.Controls.Add(this.dc_list_apt);
            this.tabPage_DC.Controls.Add(this.dc_label_room);
            this.tabPage_DC.Controls.Add(this.dc_list_sn);
            this.tabPage_DC.Controls.Add(this.dc_list_pade);
            this.tabPage_DC.Controls.Add(this.dc_group);
            this.tabPage_DC.Controls.Add(this.dce_label_idm);
            this.tabPage_DC.Controls.Add(this.dce_text_idm);
            this.tabPage_DC.Controls.Add(this.dce_label_cname);
            this.tabPage_DC.Controls.Add(this.dce_text_name);
            this.tabPage_DC.Controls.Add(this.dce_label_name);
            this.tabPage_DC.Controls.Add(this.dce_text_cname);
            this.tabPage_DC.Controls.Add(this.dce_label_type);
            this.tabPage_DC.Controls.Add(this.dce_text_type);
            this.tabPage_DC.Controls.Add(this.dce_picture);
            this.tabPage_DC.Controls.Add(this.dce_combo);
            this.tabPage_DC.Controls.Add(this.dce_text_serch);
            this.tabPage_DC.Controls.Add(this.dce_btn_serch);
            this.tabPage_DC.Controls.Add(this.dce_text_message);
            this.tabPage_DC.Controls.Add(this.dce_grid);
            this.tabPage_DC.Location = new System.Drawing.Point(4, 22);
            this.tabPage_DC.Name = "tabPage_DC";
            this.tabPage_DC.Size = new System.Drawing.Size(1176, 711);
            this.tabPage_DC.Text = "DC 管理";
            // 
            // dc_label_name
            // 
            this.dc_label_name.AutoSize = true;
            this.dc_label_name.Location = new System.Drawing.Point(6, 8);
            this.dc_label_name.Name = "dc_label_name";
            // 
            // dc_label_aptlist
            // 
            this.dc_label_aptlist.AutoSize = true;
            this.dc_label_aptlist.Location = new System.Drawing.Point(6, 32);
            this.dc_label_aptlist.Name = "dc_label_aptlist";
            // 
            // dc_list_apt
            // 
            this.dc_list_apt.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.dc_header_apt});
            this.dc_list_apt.FullRowSelect = true;
            this.dc_list_apt.HideSelection = false;
            this.dc_list_apt.Location = new System.Drawing.Point(6, 48);
            this.dc_list_apt.MultiSelect = false;
            this.dc_list_apt.Name = "dc_list_apt";
            this.dc_list_apt.Size = new System.Drawing.Size(210, 190);
            this.dc_list_apt.View = System.Windows.Forms.View.Details;
            this.dc_list_apt.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.dc_list_apt_ItemSelectionChanged);
            // 
            // dc_label_room
            // 
            this.dc_label_room.AutoSize = true;
            this.dc_label_room.Location = new System.Drawing.Point(6, 246);
            this.dc_label_room.Name = "dc_label_room";
            // 
            // dc_list_sn
            // 
            this.dc_list_sn.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.dc_header_sn});
            this.dc_list_sn.FullRowSelect = true;
            this.dc_list_sn.HideSelection = false;
            this.dc_list_sn.Location = new System.Drawing.Point(6, 262);
            this.dc_list_sn.MultiSelect = false;
            this.dc_list_sn.Name = "dc_list_sn";
            this.dc_list_sn.Size = new System.Drawing.Size(210, 190);
            this.dc_list_sn.View = System.Windows.Forms.View.Details;
            this.dc_list_sn.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.dc_list_sn_ItemSelectionChanged);
            // 
            // dc_list_pade
            // 
            this.dc_list_pade.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.dc_list_pade.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.header_dc_peName});
            this.dc_list_pade.FullRowSelect = true;
            this.dc_list_pade.HideSelection = false;
            this.dc_list_pade.Location = new System.Drawing.Point(6, 460);
            this.dc_list_pade.MultiSelect = false;
            this.dc_list_pade.Name = "dc_list_pade";
            this.dc_list_pade.Size = new System.Drawing.Size(210, 245);
            this.dc_list_pade.View = System.Windows.Forms.View.Details;
            this.dc_list_pade.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.dc_list_pade_ItemSelectionChanged);
            // 
            // dc_group
            // 
            this.dc_group.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dc_group.Controls.Add(this.dc_text_sn);
            this.dc_group.Controls.Add(this.dc_text_lk);
            this.dc_group.Controls.Add(this.dc_btn_Save);
            this.dc_group.Controls.Add(this.dc_btn_Delete);
            this.dc_group.Controls.Add(this.dc_btn_padDelete);
            this.dc_group.Location = new System.Drawing.Point(222, 6);
            this.dc_group.Name = "dc_group";
            this.dc_group.Size = new System.Drawing.Size(948, 96);
            // 
            // dc_text_sn
            // 
            this.dc_text_sn.Location = new System.Drawing.Point(10, 35);
            this.dc_text_sn.Name = "dc_text_sn";
            this.dc_text_sn.Size = new System.Drawing.Size(160, 19);
            // 
            // dc_text_lk
            // 
            this.dc_text_lk.Location = new System.Drawing.Point(180, 35);
            this.dc_text_lk.Name = "dc_text_lk";
            this.dc_text_lk.Size = new System.Drawing.Size(160, 19);
            // 
            // dc_btn_Save
            // 
            this.dc_btn_Save.Location = new System.Drawing.Point(10, 62);
            this.dc_btn_Save.Name = "dc_btn_Save";
            this.dc_btn_Save.Size = new System.Drawing.Size(110, 25);
            this.dc_btn_Save.Text = "DC 保存";
            this.dc_btn_Save.Click += new System.EventHandler(this.dc_btn_Save_Click);
            // 
            // dc_btn_Delete
            // 
            this.dc_btn_Delete.Location = new System.Drawing.Point(125, 62);
            this.dc_btn_Delete.Name = "dc_btn_Delete";
            this.dc_btn_Delete.Size = new System.Drawing.Size(110, 25);
            this.dc_btn_Delete.Click += new System.EventHandler(this.dc_btn_Delete_Click);
            // 
            // dc_btn_padDelete
            // 
            this.dc_btn_padDelete.Location = new System.Drawing.Point(240, 62);
            this.dc_btn_padDelete.Name = "dc_btn_padDelete";
            this.dc_btn_padDelete.Size = new System.Drawing.Size(110, 25);
            this.dc_btn_padDelete.Click += new System.EventHandler(this.dc_btn_padDelete_Click);
            // 
            // dce_label_idm
            // 
            this.dce_label_idm.AutoSize = true;
            this.dce_label_idm.Location = new System.Drawing.Point(222, 118);
            this.dce_label_idm.Name = "dce_label_idm";
            // 
            // dce_text_idm
            // 
            this.dce_text_idm.Location = new System.Drawing.Point(296, 114);
            this.dce_text_idm.Name = "dce_text_idm";
            this.dce_text_idm.Size = new System.Drawing.Size(170, 19);
            // 
            // dce_label_cname
            // 
            this.dce_label_cname.AutoSize = true;
            this.dce_label_cname.Location = new System.Drawing.Point(222, 143);
            this.dce_label_cname.Name = "dce_label_cname";
            // 
            // dce_text_name
            // 
            this.dce_text_name.Location = new System.Drawing.Point(296, 139);
            this.dce_text_name.Name = "dce_text_name";
            this.dce_text_name.Size = new System.Drawing.Size(170, 19);
            // 
            // dce_label_name
            // 
            this.dce_label_name.AutoSize = true;
            this.dce_label_name.Location = new System.Drawing.Point(222, 168);
            this.dce_label_name.Name = "dce_label_name";
            // 
            // dce_text_cname
            // 
            this.dce_text_cname.Location = new System.Drawing.Point(296, 164);
            this.dce_text_cname.Name = "dce_text_cname";
            this.dce_text_cname.Size = new System.Drawing.Size(170, 19);
            // 
            // dce_label_type
            // 
            this.dce_label_type.AutoSize = true;
            this.dce_label_type.Location = new System.Drawing.Point(222, 193);
            this.dce_label_type.Name = "dce_label_type";
            // 
            // dce_text_type
            // 
            this.dce_text_type.Location = new System.Drawing.Point(296, 189);
            this.dce_text_type.Name = "dce_text_type";
            this.dce_text_type.Size = new System.Drawing.Size(170, 19);
            // 
            // dce_picture
            // 
            this.dce_picture.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dce_picture.Location = new System.Drawing.Point(472, 114);
            this.dce_picture.Name = "dce_picture";
            this.dce_picture.Size = new System.Drawing.Size(90, 119);
            this.dce_picture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            // 
            // dce_combo
            // 
            this.dce_combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dce_combo.Items.AddRange(new object[] {
            "名前",
            "IDM",
            "場所"});
            this.dce_combo.Location = new System.Drawing.Point(568, 114);
            this.dce_combo.Name = "dce_combo";
            this.dce_combo.Size = new System.Drawing.Size(114, 20);
            // 
            // dce_text_serch
            // 
            this.dce_text_serch.Location = new System.Drawing.Point(568, 142);
            this.dce_text_serch.Name = "dce_text_serch";
            this.dce_text_serch.Size = new System.Drawing.Size(114, 19);
            this.dce_text_serch.Enter += new System.EventHandler(this.dce_text_serch_Enter);
            // 
            // dce_btn_serch
            // 
            this.dce_btn_serch.Location = new System.Drawing.Point(568, 170);
            this.dce_btn_serch.Name = "dce_btn_serch";
            this.dce_btn_serch.Size = new System.Drawing.Size(114, 25);
            this.dce_btn_serch.Click += new System.EventHandler(this.dce_btn_serch_Click);
            // 
            // dce_text_message
            // 
            this.dce_text_message.AutoSize = true;
            this.dce_text_message.Location = new System.Drawing.Point(228, 286);
            this.dce_text_message.Name = "dce_text_message";
            // 
            // dce_grid
            // 
            this.dce_grid.AllowUserToAddRows = false;
            this.dce_grid.AllowUserToDeleteRows = false;
            this.dce_grid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dce_grid.AutoGenerateColumns = false;
            this.dce_grid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dce_grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dce_header_code,
            this.dce_header_time,
            this.dce_header_idm,
            this.dce_header_cname,
            this.dce_header_name,
            this.dce_header_location,
            this.dce_header_type});
            this.dce_grid.Location = new System.Drawing.Point(222, 258);
            this.dce_grid.MultiSelect = false;
            this.dce_grid.Name = "dce_grid";
            this.dce_grid.ReadOnly = true;
            this.dce_grid.RowHeadersVisible = false;
            this.dce_grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dce_grid.Size = new System.Drawing.Size(948, 447);
            this.dce_grid.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dce_grid_CellFormatting);
            this.dce_grid.SelectionChanged += new System.EventHandler(this.dce_grid_SelectionChanged);
            // 
            // dce_header_code
            // 
            this.dce_header_code.DataPropertyName = "event_code";
            this.dce_header_code.Name = "dce_header_code";
            this.dce_header_code.Visible = false;
            // 
            // dce_header_time
            // 
            this.dce_header_time.DataPropertyName = "event_Time";
            this.dce_header_time.Name = "dce_header_time";
            // 
            // dce_header_idm
            // 
            this.dce_header_idm.DataPropertyName = "event_IDM";
            this.dce_header_idm.Name = "dce_header_idm";
            // 
            // dce_header_cname
            // 
            this.dce_header_cname.Name = "dce_header_cname";
            // 
            // dce_header_name
            // 
            this.dce_header_name.Name = "dce_header_name";
            // 
            // dce_header_location
            // 
            this.dce_header_location.HeaderText = "場所";
            this.dce_header_location.Name = "dce_header_location";
            // 
            // dce_header_type
            // 
            this.dce_header_type.DataPropertyName = "event_Kind";
            this.dce_header_type.Name = "dce_header_type";
            // 
            // usbPort
            // 
            this.usbPort.OnSpecifiedDeviceArrived += new System.EventHandler(this.usbPort_OnSpecifiedDeviceArrived);
            this.usbPort.OnSpecifiedDeviceRemoved += new System.EventHandler(this.usbPort_OnSpecifiedDeviceRemoved);
            this.usbPort.OnDeviceArrived += new System.EventHandler(this.usbPort_OnDeviceArrived);
            this.usbPort.OnDeviceRemoved += new System.EventHandler(this.usbPort_OnDeviceRemoved);
            this.usbPort.OnDataRecieved += new UsbLibrary.DataRecievedEventHandler(this.usbPort_OnDataRecieved);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Multiselect = true;
            this.openFileDialog1.FileOk += new System.ComponentModel.CancelEventHandler(this.openFileDialog1_FileOk);
            // 
            // MainForm
            // 
            this.ClientSize = new System.Drawing.Size(1184, 761);
            this.Controls.Add(this.main_tab);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ICLOCK_Manage Ver3";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.SizeChanged += new System.EventHandler(this.MainForm_SizeChanged);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.main_tab.ResumeLayout(false);
            this.tabPage_Setting.ResumeLayout(false);
            this.tabPage_Setting.PerformLayout();
            this.set_group_Pass.ResumeLayout(false);
            this.set_group_Pass.PerformLayout();
            this.tabPage_ICLock.ResumeLayout(false);
            this.tabPage_ICLock.PerformLayout();
            this.icl_group_iclock.ResumeLayout(false);
            this.icl_group_iclock.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.iclu_picture_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iclu_grid_User)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iclu_grid_GridSel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.icle_picture_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.icle_grid_Event)).EndInit();
            this.tabPage_Entrance.ResumeLayout(false);
            this.tabPage_Entrance.PerformLayout();
            this.ent_group.ResumeLayout(false);
            this.ent_group.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ente_picture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ente_grid)).EndInit();
            this.tabPage_ML.ResumeLayout(false);
            this.tabPage_ML.PerformLayout();
            this.ml_grp_info.ResumeLayout(false);
            this.ml_grp_info.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.splitContainer3.Panel1.ResumeLayout(false);
            this.splitContainer3.Panel1.PerformLayout();
            this.splitContainer3.Panel2.ResumeLayout(false);
            this.splitContainer3.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).EndInit();
            this.splitContainer3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mlu_pic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mlu_datagrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mlu_datagridrs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mle_pic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mle_datagrid)).EndInit();
            this.tabPage_JR.ResumeLayout(false);
            this.tabPage_JR.PerformLayout();
            this.jr_grp_info.ResumeLayout(false);
            this.jr_grp_info.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.splitContainer4.Panel1.ResumeLayout(false);
            this.splitContainer4.Panel1.PerformLayout();
            this.splitContainer4.Panel2.ResumeLayout(false);
            this.splitContainer4.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer4)).EndInit();
            this.splitContainer4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.jru_pic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.jru_datagrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.jru_datagridrs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.jre_pic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.jre_datagrid)).EndInit();
            this.tabPage_DC.ResumeLayout(false);
            this.tabPage_DC.PerformLayout();
            this.dc_group.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dce_picture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dce_grid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem menu_File;
        private System.Windows.Forms.ToolStripMenuItem menu_Open;
        private System.Windows.Forms.ToolStripMenuItem menu_Save;
        private System.Windows.Forms.ToolStripMenuItem menu_SaveToFile;
        private System.Windows.Forms.ToolStripMenuItem menu_SaveToCsv;
        private System.Windows.Forms.ToolStripMenuItem menu_Backup;
        private System.Windows.Forms.ToolStripMenuItem menu_Copy;
        private System.Windows.Forms.ToolStripMenuItem menu_Restore;
        private System.Windows.Forms.ToolStripMenuItem mLReToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem menu_Exit;
        private System.Windows.Forms.ToolStripMenuItem menu_Manage;
        private System.Windows.Forms.ToolStripMenuItem menu_Apt;
        private System.Windows.Forms.ToolStripMenuItem menu_User;
        private System.Windows.Forms.ToolStripMenuItem menu_IC_LOCK;
        private System.Windows.Forms.ToolStripMenuItem menu_Entrance;
        private System.Windows.Forms.ToolStripMenuItem menu_ml;
        private System.Windows.Forms.ToolStripMenuItem menu_jr;
        private System.Windows.Forms.ToolStripMenuItem menu_dc;
        private System.Windows.Forms.ToolStripMenuItem menu_Print;
        private System.Windows.Forms.ToolStripMenuItem menu_PrintUser;
        private System.Windows.Forms.ToolStripMenuItem menu_PrintICLOCK;
        private System.Windows.Forms.ToolStripMenuItem menu_PrintICUser;
        private System.Windows.Forms.ToolStripMenuItem menu_PrintICEvent;
        private System.Windows.Forms.ToolStripMenuItem menu_PrintEnt;
        private System.Windows.Forms.ToolStripMenuItem menu_PrintEntEvent;
        private System.Windows.Forms.ToolStripMenuItem 현재화면출력ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem menu_printML;
        private System.Windows.Forms.ToolStripMenuItem menu_printMLIDM;
        private System.Windows.Forms.ToolStripMenuItem menu_printMLEvent;
        private System.Windows.Forms.ToolStripMenuItem menu_printJR;
        private System.Windows.Forms.ToolStripMenuItem menu_printJRIDM;
        private System.Windows.Forms.ToolStripMenuItem menu_printJREvent;
        private System.Windows.Forms.ToolStripMenuItem menu_printDC;
        private System.Windows.Forms.ToolStripMenuItem menu_printDCEvent;
        private System.Windows.Forms.ToolStripMenuItem menu_Setting;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem SoftwareInfoToolStripMenuItem;
        private System.Windows.Forms.TabControl main_tab;
        private System.Windows.Forms.TabPage tabPage_Setting;
        private System.Windows.Forms.Label set_label_Set;
        private System.Windows.Forms.GroupBox set_group_Pass;
        private System.Windows.Forms.Label set_label_pass;
        private System.Windows.Forms.TextBox t1;
        private System.Windows.Forms.Label set_label_newpass;
        private System.Windows.Forms.TextBox t2;
        private System.Windows.Forms.Label set_label_repass;
        private System.Windows.Forms.TextBox t3;
        private System.Windows.Forms.Button set_btn_acceptPw;
        private System.Windows.Forms.TabPage tabPage_ICLock;
        private System.Windows.Forms.Label icl_label_Subject;
        private System.Windows.Forms.Label icl_label_aptList;
        private System.Windows.Forms.ListView icl_list_Apt;
        private System.Windows.Forms.ColumnHeader header_aptlist_Name;
        private System.Windows.Forms.Label icl_label_IclockList;
        private System.Windows.Forms.ListView icl_list_icLock;
        private System.Windows.Forms.ColumnHeader header_lockList_name;
        private System.Windows.Forms.ListView icl_list_padi;
        private System.Windows.Forms.ColumnHeader header_icl_padi;
        private System.Windows.Forms.GroupBox icl_group_iclock;
        private System.Windows.Forms.Label icl_label_sn;
        private System.Windows.Forms.TextBox icl_text_sn;
        private System.Windows.Forms.Label icl_label_mq;
        private System.Windows.Forms.TextBox icl_text_mq;
        private System.Windows.Forms.Label icl_label_cq;
        private System.Windows.Forms.TextBox icl_text_cq;
        private System.Windows.Forms.Label icl_label_rq;
        private System.Windows.Forms.TextBox icl_text_rq;
        private System.Windows.Forms.Label icl_label_eq;
        private System.Windows.Forms.TextBox icl_text_eq;
        private System.Windows.Forms.Button icl_btn_NewLock;
        private System.Windows.Forms.Button icl_btn_SaveLock;
        private System.Windows.Forms.Button icl_btn_DeleteLock;
        private System.Windows.Forms.Button icl_btn_NewUser;
        private System.Windows.Forms.Button icl_btn_storDelete;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Label iclu_label_idm;
        private System.Windows.Forms.TextBox iclu_text_idm;
        private System.Windows.Forms.Label iclu_label_locaion;
        private System.Windows.Forms.TextBox iclu_text_location;
        private System.Windows.Forms.Label iclu_label_name;
        private System.Windows.Forms.TextBox iclu_text_name;
        private System.Windows.Forms.Label iclu_label_cname;
        private System.Windows.Forms.TextBox iclu_text_cname;
        private System.Windows.Forms.Label iclu_label_species;
        private System.Windows.Forms.ComboBox iclu_combo_species;
        private System.Windows.Forms.PictureBox iclu_picture_1;
        private System.Windows.Forms.Button iclu_btn_Change;
        private System.Windows.Forms.Button iclu_btn_SaveUser;
        private System.Windows.Forms.Button iclu_btn_DeleteUser;
        private System.Windows.Forms.Button iclu_btn_DeleteSel;
        private System.Windows.Forms.Button iclu_btn_Cancle;
        private System.Windows.Forms.Label iclu_text_message;
        private System.Windows.Forms.DataGridViewTextBoxColumn header_ullGrid_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn header_ullGrid_UID;
        private System.Windows.Forms.DataGridViewTextBoxColumn header_ullGrid_LID;
        private System.Windows.Forms.DataGridViewTextBoxColumn header_ullGrid_Loc;
        private System.Windows.Forms.DataGridViewTextBoxColumn header_ullTemp1;
        private System.Windows.Forms.DataGridViewTextBoxColumn header_ullTemp2;
        private System.Windows.Forms.DataGridViewTextBoxColumn selDH_UID;
        private System.Windows.Forms.DataGridViewTextBoxColumn selDH_Location;
        private System.Windows.Forms.Label icle_label_idm;
        private System.Windows.Forms.TextBox icle_text_idm;
        private System.Windows.Forms.Label icle_label_location;
        private System.Windows.Forms.TextBox icle_text_location;
        private System.Windows.Forms.Label icle_label_name;
        private System.Windows.Forms.TextBox icle_text_name;
        private System.Windows.Forms.Label icle_label_cname;
        private System.Windows.Forms.TextBox icle_text_cname;
        private System.Windows.Forms.Label icle_label_species;
        private System.Windows.Forms.TextBox icle_text_species;
        private System.Windows.Forms.PictureBox icle_picture_1;
        private System.Windows.Forms.Button icle_btn_Change;
        private System.Windows.Forms.ComboBox iclu_combo;
        private System.Windows.Forms.TextBox icle_text_Serch;
        private System.Windows.Forms.Button icle_btn_Serch;
        private System.Windows.Forms.Label icle_text_message;
        public IC_Manager_Ver_2.QuickDataGridView icle_grid_Event;
        private System.Windows.Forms.DataGridViewTextBoxColumn header_eicID;
        private System.Windows.Forms.DataGridViewTextBoxColumn header_eicTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn header_eicIDM;
        private System.Windows.Forms.DataGridViewTextBoxColumn header_eiccname;
        private System.Windows.Forms.DataGridViewTextBoxColumn header_eicname;
        private System.Windows.Forms.DataGridViewTextBoxColumn header_eicLocation;
        private System.Windows.Forms.DataGridViewTextBoxColumn header_eicKind;
        private System.Windows.Forms.DataGridViewTextBoxColumn header_eiclID;
        private System.Windows.Forms.TabPage tabPage_Entrance;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label ent_label_apt;
        private System.Windows.Forms.ListView ent_list_apt;
        private System.Windows.Forms.ColumnHeader header_entApt;
        private System.Windows.Forms.Label ent_label_sn;
        private System.Windows.Forms.ListView ent_list_sn;
        private System.Windows.Forms.ColumnHeader header_entSN;
        private System.Windows.Forms.ListView ent_list_pade;
        private System.Windows.Forms.ColumnHeader header_ent_peName;
        private System.Windows.Forms.GroupBox ent_group;
        private System.Windows.Forms.Label ent_label_eSn;
        private System.Windows.Forms.TextBox ent_text_eSn;
        private System.Windows.Forms.Label ent_label_eName;
        private System.Windows.Forms.TextBox ent_text_eName;
        private System.Windows.Forms.Button ent_btn_Save;
        private System.Windows.Forms.Button ent_btn_Delete;
        private System.Windows.Forms.Button ent_btn_padDelete;
        private System.Windows.Forms.Label ente_label_IDM;
        private System.Windows.Forms.TextBox ente_text_idm;
        private System.Windows.Forms.Label ente_label_name;
        private System.Windows.Forms.TextBox ente_text_name;
        private System.Windows.Forms.Label ente_label_cname;
        private System.Windows.Forms.TextBox ente_text_cname;
        private System.Windows.Forms.Label ente_label_room;
        private System.Windows.Forms.TextBox ente_text_room;
        private System.Windows.Forms.Label ente_label_spec;
        private System.Windows.Forms.TextBox ente_text_spec;
        private System.Windows.Forms.PictureBox ente_picture;
        private System.Windows.Forms.ComboBox ente_combo;
        private System.Windows.Forms.TextBox ente_text_serch;
        private System.Windows.Forms.Button ente_btn_serch;
        private System.Windows.Forms.Label ente_text_message;
        public IC_Manager_Ver_2.QuickDataGridView ente_grid;
        private System.Windows.Forms.DataGridViewTextBoxColumn header_entEID;
        private System.Windows.Forms.DataGridViewTextBoxColumn header_entETime;
        private System.Windows.Forms.DataGridViewTextBoxColumn header_entERoom;
        private System.Windows.Forms.DataGridViewTextBoxColumn header_entEIDM;
        private System.Windows.Forms.DataGridViewTextBoxColumn header_entEcname;
        private System.Windows.Forms.DataGridViewTextBoxColumn header_entEname;
        private System.Windows.Forms.DataGridViewTextBoxColumn header_entEType;
        private System.Windows.Forms.TabPage tabPage_ML;
        private System.Windows.Forms.Label ml_label_subject;
        private System.Windows.Forms.Label ml_label_aptlist;
        private System.Windows.Forms.ListView ml_list_apt;
        private System.Windows.Forms.ColumnHeader ml_header_apt;
        private System.Windows.Forms.Label ml_label_room;
        private System.Windows.Forms.ListView ml_list_room;
        private System.Windows.Forms.ColumnHeader ml_header_room;
        private System.Windows.Forms.ListView ml_list_storage;
        private System.Windows.Forms.ColumnHeader ml_header_storage;
        private System.Windows.Forms.GroupBox ml_grp_info;
        private System.Windows.Forms.Label ml_label_sn;
        private System.Windows.Forms.TextBox ml_text_sn;
        private System.Windows.Forms.Label ml_label_mq;
        private System.Windows.Forms.TextBox ml_text_mq;
        private System.Windows.Forms.Label ml_label_cq;
        private System.Windows.Forms.TextBox ml_text_cq;
        private System.Windows.Forms.Label ml_label_eq;
        private System.Windows.Forms.TextBox ml_text_eq;
        private System.Windows.Forms.Button ml_btn_newml;
        private System.Windows.Forms.Button ml_btn_save;
        private System.Windows.Forms.Button ml_btn_delml;
        private System.Windows.Forms.Button ml_btn_newUser;
        private System.Windows.Forms.Button ml_btn_delstorage;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.SplitContainer splitContainer3;
        private System.Windows.Forms.Label mlu_label_idm;
        private System.Windows.Forms.TextBox mlu_text_idm;
        private System.Windows.Forms.Label mlu_label_location;
        private System.Windows.Forms.TextBox mlu_text_location;
        private System.Windows.Forms.Label mlu_label_name;
        private System.Windows.Forms.TextBox mlu_text_name;
        private System.Windows.Forms.Label mlu_label_cname;
        private System.Windows.Forms.TextBox mlu_text_cname;
        private System.Windows.Forms.Label mlu_label_type;
        private System.Windows.Forms.ComboBox mlu_text_type;
        private System.Windows.Forms.PictureBox mlu_pic;
        private System.Windows.Forms.Button mlu_btn_eventView;
        private System.Windows.Forms.Button mlu_btn_save;
        private System.Windows.Forms.Button mlu_btn_delete;
        private System.Windows.Forms.Button mlu_btn_seldelete;
        private System.Windows.Forms.Button mlu_btn_cancle;
        private System.Windows.Forms.Label mlu_label_msg;
        private System.Windows.Forms.DataGridViewTextBoxColumn mlu_header_ul;
        private System.Windows.Forms.DataGridViewTextBoxColumn mlu_header_user;
        private System.Windows.Forms.DataGridViewTextBoxColumn mlu_header_lock;
        private System.Windows.Forms.DataGridViewTextBoxColumn mlu_header_location;
        private System.Windows.Forms.DataGridViewTextBoxColumn mlu_header_rs_ul;
        private System.Windows.Forms.DataGridViewTextBoxColumn mlu_header_rs_user;
        private System.Windows.Forms.DataGridViewTextBoxColumn mlu_header_rs_location;
        private System.Windows.Forms.Label mle_label_idm;
        private System.Windows.Forms.TextBox mle_text_idm;
        private System.Windows.Forms.Label mle_label_Location;
        private System.Windows.Forms.TextBox mle_text_Location;
        private System.Windows.Forms.Label mle_label_name;
        private System.Windows.Forms.TextBox mle_text_name;
        private System.Windows.Forms.Label mle_label_cname;
        private System.Windows.Forms.TextBox mle_text_cname;
        private System.Windows.Forms.Label mle_label_type;
        private System.Windows.Forms.TextBox mle_text_type;
        private System.Windows.Forms.PictureBox mle_pic;
        private System.Windows.Forms.Button mle_btn_cardView;
        private System.Windows.Forms.ComboBox mle_text_serchType;
        private System.Windows.Forms.TextBox mle_text_serch;
        private System.Windows.Forms.Button mle_btn_serch;
        private System.Windows.Forms.Label mle_label_msg;
        private System.Windows.Forms.DataGridViewTextBoxColumn mle_header_code;
        private System.Windows.Forms.TabPage tabPage_JR;
        private System.Windows.Forms.Label jr_label_subject;
        private System.Windows.Forms.Label jr_label_aptlist;
        private System.Windows.Forms.ListView jr_list_apt;
        private System.Windows.Forms.ColumnHeader jr_header_apt;
        private System.Windows.Forms.Label jr_label_room;
        private System.Windows.Forms.ListView jr_list_room;
        private System.Windows.Forms.ColumnHeader jr_header_room;
        private System.Windows.Forms.ListView jr_list_storage;
        private System.Windows.Forms.ColumnHeader jr_header_storage;
        private System.Windows.Forms.GroupBox jr_grp_info;
        private System.Windows.Forms.Label jr_label_sn;
        private System.Windows.Forms.TextBox jr_text_sn;
        private System.Windows.Forms.Label jr_label_mq;
        private System.Windows.Forms.TextBox jr_text_mq;
        private System.Windows.Forms.Label jr_label_cq;
        private System.Windows.Forms.TextBox jr_text_cq;
        private System.Windows.Forms.Label jr_label_eq;
        private System.Windows.Forms.TextBox jr_text_eq;
        private System.Windows.Forms.Button jr_btn_newml;
        private System.Windows.Forms.Button jr_btn_save;
        private System.Windows.Forms.Button jr_btn_delml;
        private System.Windows.Forms.Button jr_btn_newUser;
        private System.Windows.Forms.Button jr_btn_delstorage;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.SplitContainer splitContainer4;
        private System.Windows.Forms.Label jru_label_idm;
        private System.Windows.Forms.TextBox jru_text_idm;
        private System.Windows.Forms.Label jru_label_location;
        private System.Windows.Forms.TextBox jru_text_location;
        private System.Windows.Forms.Label jru_label_name;
        private System.Windows.Forms.TextBox jru_text_name;
        private System.Windows.Forms.Label jru_label_cname;
        private System.Windows.Forms.TextBox jru_text_cname;
        private System.Windows.Forms.Label jru_label_type;
        private System.Windows.Forms.ComboBox jru_text_type;
        private System.Windows.Forms.PictureBox jru_pic;
        private System.Windows.Forms.Button jru_btn_eventView;
        private System.Windows.Forms.Button jru_btn_save;
        private System.Windows.Forms.Button jru_btn_delete;
        private System.Windows.Forms.Button jru_btn_seldelete;
        private System.Windows.Forms.Button jru_btn_cancle;
        private System.Windows.Forms.Label jru_label_msg;
        private System.Windows.Forms.DataGridViewTextBoxColumn jru_header_ul;
        private System.Windows.Forms.DataGridViewTextBoxColumn jru_header_user;
        private System.Windows.Forms.DataGridViewTextBoxColumn jru_header_lock;
        private System.Windows.Forms.DataGridViewTextBoxColumn jru_header_location;
        private System.Windows.Forms.DataGridViewTextBoxColumn jru_header_rs_ul;
        private System.Windows.Forms.DataGridViewTextBoxColumn jru_header_rs_user;
        private System.Windows.Forms.DataGridViewTextBoxColumn jru_header_rs_location;
        private System.Windows.Forms.Label jre_label_idm;
        private System.Windows.Forms.TextBox jre_text_idm;
        private System.Windows.Forms.Label jre_label_Location;
        private System.Windows.Forms.TextBox jre_text_Location;
        private System.Windows.Forms.Label jre_label_name;
        private System.Windows.Forms.TextBox jre_text_name;
        private System.Windows.Forms.Label jre_label_cname;
        private System.Windows.Forms.TextBox jre_text_cname;
        private System.Windows.Forms.Label jre_label_type;
        private System.Windows.Forms.TextBox jre_text_type;
        private System.Windows.Forms.PictureBox jre_pic;
        private System.Windows.Forms.Button jre_btn_cardView;
        private System.Windows.Forms.ComboBox jre_text_serchType;
        private System.Windows.Forms.TextBox jre_text_serch;
        private System.Windows.Forms.Button jre_btn_serch;
        private System.Windows.Forms.Label jre_label_msg;
        private System.Windows.Forms.DataGridViewTextBoxColumn jre_header_code;
        private System.Windows.Forms.TabPage tabPage_DC;
        private System.Windows.Forms.Label dc_label_name;
        private System.Windows.Forms.Label dc_label_aptlist;
        private System.Windows.Forms.ListView dc_list_apt;
        private System.Windows.Forms.ColumnHeader dc_header_apt;
        private System.Windows.Forms.Label dc_label_room;
        private System.Windows.Forms.ListView dc_list_sn;
        private System.Windows.Forms.ColumnHeader dc_header_sn;
        private System.Windows.Forms.ListView dc_list_pade;
        private System.Windows.Forms.ColumnHeader header_dc_peName;
        private System.Windows.Forms.GroupBox dc_group;
        private System.Windows.Forms.TextBox dc_text_sn;
        private System.Windows.Forms.TextBox dc_text_lk;
        private System.Windows.Forms.Button dc_btn_Save;
        private System.Windows.Forms.Button dc_btn_Delete;
        private System.Windows.Forms.Button dc_btn_padDelete;
        private System.Windows.Forms.Label dce_label_idm;
        private System.Windows.Forms.TextBox dce_text_idm;
        private System.Windows.Forms.Label dce_label_cname;
        private System.Windows.Forms.TextBox dce_text_name;
        private System.Windows.Forms.Label dce_label_name;
        private System.Windows.Forms.TextBox dce_text_cname;
        private System.Windows.Forms.Label dce_label_type;
        private System.Windows.Forms.TextBox dce_text_type;
        private System.Windows.Forms.PictureBox dce_picture;
        private System.Windows.Forms.ComboBox dce_combo;
        private System.Windows.Forms.TextBox dce_text_serch;
        private System.Windows.Forms.Button dce_btn_serch;
        private System.Windows.Forms.Label dce_text_message;
        private System.Windows.Forms.DataGridViewTextBoxColumn dce_header_code;
        private UsbLibrary.UsbHidPort usbPort;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.OpenFileDialog OpenDBDlg;
        private System.Windows.Forms.FolderBrowserDialog folderDlg;
    }
}
