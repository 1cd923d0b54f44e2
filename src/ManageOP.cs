/*
 * Runs one report or export, chosen by the integer code given to the three-argument constructor,
 * reading lock, pad, link, event and user data through main. ManageOP_Load either fills treeView1
 * so the user can pick a lock or pad, which treeView1_AfterSelect then turns into a job, or it
 * starts the job at once. Print jobs fill prn_Subject and prn_Contents and then open pPreview.
 * pDoc1_PrintPage picks a Draw_ method by the same code, and that method walks prn_Contents with
 * conCnt, one page per call, tracking pages with curPage and finalPage. Export jobs write CSV in
 * Shift_JIS or a fixed-slot ASCII text file into a folder the user picks, and finished jobs close
 * the form.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Diagnostics;

namespace IC_Manager_Ver_2
{
    public partial class ManageOP : Form
    {
        /// <summary>
        /// Owning form and the only data source here. It supplies mDB for queries, langAr and msgAr
        /// for localized texts, uinfoDT for user rows, the grids read by the CSV and grid-print
        /// methods, and nowInfo for the current lock and pad. Only the three-argument constructor
        /// sets it, and every job method dereferences it.
        /// </summary>
        MainForm main;
        /// <summary>
        /// Lock id or lock code handed over by the caller. Only the direct link-print and link-CSV
        /// cases in ManageOP_Load (31, 22, 34, 26, 36, 28) read it. The IC methods parse it with
        /// Convert.ToInt32 and the ML and JR methods with Convert.ToInt64, so it must hold digits
        /// only.
        /// </summary>
        String path;
        /// <summary>
        /// Job selector read by ManageOP_Load, treeView1_AfterSelect and pDoc1_PrintPage, so a new
        /// job needs matching cases in all three. For example, code 11 builds the IC lock tree,
        /// prints the picked lock through IC_UllPrint and draws it with Draw_Ull. Codes from 21 to
        /// 30 are file exports that never print.
        /// </summary>
        int code;
        /// <summary>
        /// Number of the last page known so far. It starts at 1, and a Draw_ method adds one each
        /// time it runs out of room. pDoc1_PrintPage puts it back to 1 once the last page is out,
        /// so the next preview or print run counts again from one page.
        /// </summary>
        private int finalPage = 1;
        /// <summary>
        /// Page being drawn, counted from 1. pDoc1_BeginPrint sets it to 1 and pDoc1_PrintPage
        /// advances it. The Draw_ methods draw the title block and reset conCnt only when it is 1,
        /// so later pages continue where the previous page stopped.
        /// </summary>
        private int curPage = 1;
        /// <summary>
        /// Tree layout that ManageOP_Load built, from 1 to 8. treeView1_AfterSelect reads it to
        /// know which node level holds an id and which job that id starts.
        /// </summary>
        int treeGroup;

        /// <summary>
        /// Header texts for the first printed page. UserPrint fills five entries and the other
        /// print builders six. The Draw_ method chosen by code reads them by fixed index, so the
        /// array size must match that method.
        /// </summary>
        string[] prn_Subject;
        /// <summary>
        /// Table cells in reading order, a fixed number per row: five for UserPrint and six for
        /// every other builder. Draw_User takes five entries per row and the other Draw_ methods
        /// six, so a builder and its Draw_ method must agree on the width or the rows shift.
        /// </summary>
        string[] prn_Contents;
        /// <summary>
        /// Shared cursor into prn_Contents. Builders advance it while filling and reset it before
        /// they start. The Draw_ methods reset it on page one and leave it at the first undrawn
        /// cell when a page fills, which is how the next PrintPage call knows where to continue.
        /// </summary>
        int conCnt = 0;

        /// <summary>
        /// Title font, used only for prn_Subject[0], which is centred by its measured width.
        /// </summary>
        Font m_MainFont = new Font("MS Gothic", 21, FontStyle.Bold);
        /// <summary>
        /// Header and column-heading font. Every heading is positioned from its own measured width,
        /// so the column layout follows the localized text length.
        /// </summary>
        Font m_SubFont = new Font("MS Mincho", 10, FontStyle.Bold);
        /// <summary>
        /// Cell and page-number font. Row spacing is a fixed 15 units, so rows only stay apart
        /// while this font's line height fits in that step.
        /// </summary>
        Font m_SmallFont = new Font("MS Gothic", 9);

        /// <summary>
        /// Constructor for the designer only. main stays null and code stays 0, which falls to the
        /// default case in ManageOP_Load, so the form opens with an empty tree and no job.
        /// </summary>
        public ManageOP()
        {
            InitializeComponent();
        }

        /// <summary>
        /// imain supplies data and texts, ipath the lock id for the direct jobs, and icode the job.
        /// All three are stored before Load fires, which happens when the caller shows the form, so
        /// ManageOP_Load can rely on them.
        /// </summary>
        public ManageOP(MainForm imain, String ipath, int icode)
        {
            InitializeComponent();

            main = imain;
            path = ipath;
            code = icode;
        }
        /// <summary>
        /// Runs once when the form is shown and starts the job for code. Tree cases only fill
        /// treeView1 and wait for a selection. The other non-default cases run the whole job here,
        /// including the modal preview or file dialogs, and close the form when they finish.
        /// </summary>
        private void ManageOP_Load(object sender, EventArgs e)
        {
            // Codes 10 to 18 are the original entry points (tree or user list), 21 to 30 file
            // exports, and 31 to 38 direct prints. Several codes share one tree builder and only
            // differ in what treeView1_AfterSelect does later.
            switch (code)
            {
                // User list report, drawn by Draw_User with five cells per row.
                case 10: //usertable print
                    UserPrint();
                    break;

                // Codes 11 and 21 build the same IC lock tree. treeView1_AfterSelect then prints
                // the picked lock's links when code is 11 and writes the card text file otherwise.
                case 11:    //IC 카드 전체 현황?
                    treeGroup = 1;
                    TreeViewUll();
                    break;
                case 21:    //IC 카드 전체 현황?
                    treeGroup = 1;
                    TreeViewUll();
                    break;

                // Prints the links of the lock whose id is in path, without showing a tree first.
                case 31: // IC All ULL Print 전체 출력
                    IC_UllPrint(path);
                    break;

                // Writes the IC link grid currently shown in main to a CSV file; path only names
                // the lock for the file name and the header line.
                case 22: // 설정등록 CSV 출력
                    IC_UlltoCsv(path);
                    break;

                // Three-level tree of apartment, lock and pad. Picking a pad node at level 2
                // prints that pad's stored IC events through IC_EventPrint.
                case 12:  //IC 카드 출입 현황 검색
                    treeGroup = 2;
                    TreeViewPadi();
                    break;
                // Prints the IC event grid currently shown in main. The lock and pad come from
                // main.nowInfo, so no tree is needed.
                case 32: // IC Event Print 전체 출력
                    IC_EventPrintG();
                    break;

                // Writes the same IC event grid to CSV.
                case 23: //출입 현황 CSV 출력
                    IC_EventtoCsv();
                    break;

                // Tree of apartment, entrance and pad. Picking a pad node prints its entrance
                // events through Ent_EventPrint.
                case 13:      ///현관 출입 현황 검색
                    treeGroup = 3;
                    TreeViewPadE();
                    break;
                // Prints the entrance event grid currently shown in main.
                case 33: // IC Event Print
                    Ent_EventPrintG();
                    break;

                // Writes the entrance event grid to CSV.
                case 24:
                    Ent_EventtoCsv();
                    break;

                // Codes 14 and 25 build the same ML lock tree from ml_getMLTable. A pick prints
                // the lock for 14 and writes its text file for 25.
                case 14:
                    treeGroup = 4;
                    TreeViewUllML();
                    break;
                case 25:
                    treeGroup = 4;
                    TreeViewUllML();
                    break;
                // ML tree down to pad level; picking a pad prints its events through
                // ML_EventPrint.
                case 15:
                    treeGroup = 5;
                    TreeViewPadML();
                    break;

                // Direct ML jobs: 34 prints the links of the lock in path, 26 writes the ML link
                // grid to CSV, 35 prints the ML event grid and 27 exports it.
                case 34:
                    ML_UllPrint(path);
                    break;

                case 26:
                    ML_UlltoCsv(path);
                    break;

                case 35:
                    ML_EventPrintG();
                    break;

                case 27:
                    ML_EventtoCsv();
                    break;

                // Codes 16 and 30 build the same JR lock tree from jr_getJRTable. A pick prints
                // the lock for 16 and writes its text file, with up to 3000 user slots, for 30.
                case 16:
                    treeGroup = 6;
                    TreeViewUllJR();
                    break;
                case 30:
                    treeGroup = 6;
                    TreeViewUllJR();
                    break;
                // JR tree down to pad level. The pad rows come from ml_getPadTable_ml, the same
                // call the ML tree uses, and a picked pad prints through JR_EventPrint.
                case 17:
                    treeGroup = 7;
                    TreeViewPadJR();
                    break;

                // Direct JR jobs follow the ML ones: 36 prints, 28 writes the link CSV, 37 prints
                // the event grid and 29 exports it.
                case 36:
                    JR_UllPrint(path);
                    break;

                case 28:
                    JR_UlltoCsv(path);
                    break;

                case 37:
                    JR_EventPrintG();
                    break;

                case 29:
                    JR_EventtoCsv();
                    break;

                // DC tree: locks from dc_getDCTable, pads again from ml_getPadTable_ml. A picked
                // pad prints through DC_EventPrint.
                case 18:
                    treeGroup = 8;
                    TreeViewPadDC();
                    break;
                // Prints the DC event grid shown in main. DC has no CSV case in this switch.
                case 38:
                    DC_EventPrintG();
                    break;
                // Unknown codes start nothing, and the form stays open with an empty tree.
                default:
                    break;
            }
        }

        /// <summary>
        /// Strips every comma from one CSV cell, because the exports join cells with bare commas
        /// and no quoting. For example "1,234" becomes "1234" and stays in one column. A null
        /// argument throws on Length.
        /// </summary>
        private String removeComma(String str)
        {
            // Empty input is returned unchanged, so empty cells still produce two adjacent commas
            // in the row.
            if (str.Length > 0)
            {
                return str.Replace(",", "");
            }
            else
            {
                return str;
            }
        }
        /// <summary>
        /// Fills treeView1 with apartment nodes sorted by aName, each holding one child node per IC
        /// lock sorted by lSn. It makes one lock query per apartment.
        /// </summary>
        private void TreeViewUll()
        {
            // Select with an empty filter returns every row in the given sort order. The cast to
            // the typed row array relies on the typed table creating its row arrays as that row
            // type.
            ICMV2DataSet.aptRow[] aRows = (ICMV2DataSet.aptRow[])main.mDB.apt_GetApt().Select("", "aName asc");
            foreach (ICMV2DataSet.aptRow aRow in aRows)
            {
                // Apartment nodes get text only and no key, so their Name is empty and
                // treeView1_AfterSelect ignores them through its level test.
                TreeNode aNode = new TreeNode(aRow.aName);

                // Locks of this apartment, sorted by serial, so the children read in serial order
                // under each apartment.
                ICMV2DataSet.lockRow[] lRows = (ICMV2DataSet.lockRow[])main.mDB.lock_GetLock((int)aRow.aID).Select("", "lSn");
                foreach (ICMV2DataSet.lockRow lRow in lRows)
                {
                    // The lock's lID, as a string, becomes the node key, which TreeNode exposes as
                    // Name. treeView1_AfterSelect passes that Name to IC_UllPrint or IC_UlltoTxt,
                    // which parse it back with Convert.ToInt32. The visible text is lSn.
                    aNode.Nodes.Add(lRow.lID.ToString(), lRow.lSn);
                }

                // The apartment node is added only after all its children are attached.
                treeView1.Nodes.Add(aNode);
            }
        }

        /// <summary>
        /// Builds three levels: apartment, IC lock and pad. Lock nodes here get text only; pad
        /// nodes are keyed by piID and sorted by piName, so only level-2 nodes can start
        /// IC_EventPrint.
        /// </summary>
        private void TreeViewPadi()
        {
            ICMV2DataSet.aptRow[] aRows = (ICMV2DataSet.aptRow[])main.mDB.apt_GetApt().Select("", "aName asc");
            foreach (ICMV2DataSet.aptRow aRow in aRows)
            {
                // Apartment nodes carry no key and are never acted on.
                TreeNode aNode = new TreeNode(aRow.aName);

                ICMV2DataSet.lockRow[] lRows = (ICMV2DataSet.lockRow[])main.mDB.lock_GetLock((int)aRow.aID).Select("", "lSn");
                foreach (ICMV2DataSet.lockRow lRow in lRows)
                {
                    TreeNode lNode = new TreeNode(lRow.lSn);

                    // One pad query per lock, so building the tree costs one query per apartment
                    // plus one per lock.
                    ICMV2DataSet.padIRow[] piRows = (ICMV2DataSet.padIRow[])main.mDB.pi_GetPad((int)lRow.lID).Select("", "piName");
                    foreach (ICMV2DataSet.padIRow piRow in piRows)
                    {
                        // piID as the key is what IC_EventPrint later parses with Convert.ToInt32.
                        lNode.Nodes.Add(piRow.piID.ToString(), piRow.piName);
                    }

                    // Lock node joins its apartment after its pads are filled in.
                    aNode.Nodes.Add(lNode);
                }

                treeView1.Nodes.Add(aNode);
            }
        }

        /// <summary>
        /// Same shape as the IC pad tree but through entrances: entrances sorted by eName under
        /// each apartment, and their pads keyed by peID and sorted by peName, feeding
        /// Ent_EventPrint.
        /// </summary>
        private void TreeViewPadE()
        {
            ICMV2DataSet.aptRow[] aRows = (ICMV2DataSet.aptRow[])main.mDB.apt_GetApt().Select("", "aName asc");
            foreach (ICMV2DataSet.aptRow aRow in aRows)
            {
                TreeNode aNode = new TreeNode(aRow.aName);

                // Entrances of this apartment, fetched by aID and sorted by name.
                ICMV2DataSet.entranceRow[] eRows = (ICMV2DataSet.entranceRow[])main.mDB.ent_GetEntrance((int)aRow.aID).Select("", "eName");
                foreach (ICMV2DataSet.entranceRow eRow in eRows)
                {
                    TreeNode eNode = new TreeNode(eRow.eName);

                    ICMV2DataSet.padERow[] peRows = (ICMV2DataSet.padERow[])main.mDB.pe_GetPad((int)eRow.eID).Select("", "peName");
                    foreach (ICMV2DataSet.padERow peRow in peRows)
                    {
                        // peID is the key Ent_EventPrint parses with Convert.ToInt32.
                        eNode.Nodes.Add(peRow.peID.ToString(), peRow.peName);
                    }

                    aNode.Nodes.Add(eNode);
                }

                treeView1.Nodes.Add(aNode);
            }
        }

        /// <summary>
        /// Apartment nodes with JR locks from jr_getJRTable as children. No sort is applied here,
        /// so the locks appear in the order the table returns them.
        /// </summary>
        private void TreeViewUllJR()
        {
            ICMV2DataSet.aptRow[] aRows = (ICMV2DataSet.aptRow[])main.mDB.apt_GetApt().Select("", "aName asc");
            foreach (ICMV2DataSet.aptRow aRow in aRows)
            {
                TreeNode aNode = new TreeNode(aRow.aName);

                // The returned table is enumerated directly as typed rows instead of going through
                // Select.
                MGMV2DataSet.t_lockDataTable lRows = main.mDB.jr_getJRTable(aRow.aID);
                foreach (MGMV2DataSet.t_lockRow lRow in lRows)
                {
                    // lock_code as the key is what JR_UllPrint and JR_UlltoTxt later parse with
                    // Convert.ToInt64; lock_SN is the visible text.
                    aNode.Nodes.Add(lRow.lock_code.ToString(), lRow.lock_SN);
                }

                treeView1.Nodes.Add(aNode);
            }
        }

        /// <summary>
        /// JR locks as the middle level, with their pads from ml_getPadTable_ml below them. Pad
        /// nodes keyed by pad_code feed JR_EventPrint.
        /// </summary>
        private void TreeViewPadJR()
        {
            ICMV2DataSet.aptRow[] aRows = (ICMV2DataSet.aptRow[])main.mDB.apt_GetApt().Select("", "aName asc");
            foreach (ICMV2DataSet.aptRow aRow in aRows)
            {
                TreeNode aNode = new TreeNode(aRow.aName);

                // Same lock source as TreeViewUllJR, so both JR trees list the same locks.
                MGMV2DataSet.t_lockDataTable lRows = main.mDB.jr_getJRTable(aRow.aID);
                foreach (MGMV2DataSet.t_lockRow lRow in lRows)
                {
                    TreeNode lNode = new TreeNode(lRow.lock_SN);

                    // Pads are fetched by the lock's lock_code.
                    MGMV2DataSet.t_padDataTable padRows = main.mDB.ml_getPadTable_ml(lRow.lock_code);
                    foreach (MGMV2DataSet.t_padRow padRow in padRows)
                    {
                        // pad_code as the key is later parsed with Convert.ToInt64.
                        lNode.Nodes.Add(padRow.pad_code.ToString(), padRow.pad_Name);
                    }

                    aNode.Nodes.Add(lNode);
                }

                treeView1.Nodes.Add(aNode);
            }
        }

        /// <summary>
        /// Same as TreeViewUllJR except that the locks come from ml_getMLTable. The keys feed
        /// ML_UllPrint or ML_UlltoTxt.
        /// </summary>
        private void TreeViewUllML()
        {
            ICMV2DataSet.aptRow[] aRows = (ICMV2DataSet.aptRow[])main.mDB.apt_GetApt().Select("", "aName asc");
            foreach (ICMV2DataSet.aptRow aRow in aRows)
            {
                TreeNode aNode = new TreeNode(aRow.aName);

                // ML locks of this apartment in table order.
                MGMV2DataSet.t_lockDataTable lRows = main.mDB.ml_getMLTable(aRow.aID);
                foreach (MGMV2DataSet.t_lockRow lRow in lRows)
                {
                    // lock_code string as the key, lock_SN as the text.
                    aNode.Nodes.Add(lRow.lock_code.ToString(), lRow.lock_SN);
                }

                treeView1.Nodes.Add(aNode);
            }
        }

        /// <summary>
        /// ML lock and pad tree; pad_code keys feed ML_EventPrint.
        /// </summary>
        private void TreeViewPadML()
        {
            ICMV2DataSet.aptRow[] aRows = (ICMV2DataSet.aptRow[])main.mDB.apt_GetApt().Select("", "aName asc");
            foreach (ICMV2DataSet.aptRow aRow in aRows)
            {
                TreeNode aNode = new TreeNode(aRow.aName);

                // Same ML lock source as TreeViewUllML.
                MGMV2DataSet.t_lockDataTable lRows = main.mDB.ml_getMLTable(aRow.aID);
                foreach (MGMV2DataSet.t_lockRow lRow in lRows)
                {
                    TreeNode lNode = new TreeNode(lRow.lock_SN);

                    MGMV2DataSet.t_padDataTable padRows = main.mDB.ml_getPadTable_ml(lRow.lock_code);
                    // Pads of this ML lock, keyed by pad_code.
                    foreach (MGMV2DataSet.t_padRow padRow in padRows)
                    {
                        lNode.Nodes.Add(padRow.pad_code.ToString(), padRow.pad_Name);
                    }

                    aNode.Nodes.Add(lNode);
                }

                treeView1.Nodes.Add(aNode);
            }
        }

        /// <summary>
        /// DC lock and pad tree. The lock list comes from dc_getDCTable, while the pad lists and,
        /// later, the pad and lock rows in DC_EventPrint use the ml_ lookups.
        /// </summary>
        private void TreeViewPadDC()
        {
            ICMV2DataSet.aptRow[] aRows = (ICMV2DataSet.aptRow[])main.mDB.apt_GetApt().Select("", "aName asc");
            foreach (ICMV2DataSet.aptRow aRow in aRows)
            {
                TreeNode aNode = new TreeNode(aRow.aName);

                // DC locks of this apartment in table order.
                MGMV2DataSet.t_lockDataTable lRows = main.mDB.dc_getDCTable(aRow.aID);
                foreach (MGMV2DataSet.t_lockRow lRow in lRows)
                {
                    TreeNode lNode = new TreeNode(lRow.lock_SN);

                    // DC pads come from the same pad table as ML and JR pads.
                    MGMV2DataSet.t_padDataTable padRows = main.mDB.ml_getPadTable_ml(lRow.lock_code);
                    foreach (MGMV2DataSet.t_padRow padRow in padRows)
                    {
                        // pad_code keys are parsed with Convert.ToInt64 by DC_EventPrint.
                        lNode.Nodes.Add(padRow.pad_code.ToString(), padRow.pad_Name);
                    }

                    aNode.Nodes.Add(lNode);
                }

                treeView1.Nodes.Add(aNode);
            }
        }

        /// <summary>
        /// Builds the user list report and shows the preview. prn_Subject holds title, print-date
        /// label, timestamp, total label and user count; prn_Contents holds five cells per user in
        /// uID order.
        /// </summary>
        private  void UserPrint()
        {
            // Every user row, sorted by uID ascending.
            ICMV2DataSet.userRow[] userRows = (ICMV2DataSet.userRow[])main.mDB.user_GetUser().Select("", "uID asc");

            // Five header texts, the count Draw_User reads; the other builders use six.
            prn_Subject = new string[5];
            prn_Subject[0] = main.langAr[80]; // User 현황
            prn_Subject[1] = main.langAr[81] + ": "; //출력일
            // Timestamp built as year, then month, day, hour and minute each padded to two digits,
            // for example 7 hours 5 minutes printing as "07:05".
            prn_Subject[2] = DateTime.Now.Year.ToString() + "-" + DateTime.Now.Month.ToString("d2") + "-" + DateTime.Now.Day.ToString("d2") + " " + DateTime.Now.Hour.ToString("d2") + ":" + DateTime.Now.Minute.ToString("d2");
            prn_Subject[3] = main.langAr[82] + " : ";// 총
            // The count is followed by langAr[83] with no space, as one string.
            prn_Subject[4] = userRows.Count().ToString() + main.langAr[83];// 명
            // Reset before filling; Draw_User resets it again on page one, so both the builder and
            // the drawing start from entry 0.
            conCnt = 0;

            // Exact array size of five cells per user: 12 users need 60 entries, and the loop
            // fills all of them.
            int count = userRows.Count() * 5;

            int cnt = 1;
            prn_Contents = new string[count];
            foreach(ICMV2DataSet.userRow row in userRows)
            {
                // Sequence number padded to three digits, so the first user prints as "001"; from
                // 1000 on it simply grows to four digits.
                prn_Contents[conCnt++] = cnt .ToString("d3");
                prn_Contents[conCnt++] = row.uIDM;
                prn_Contents[conCnt++] = row.uName;
                prn_Contents[conCnt++] = row.uNameChn;
                prn_Contents[conCnt++] = row.uPhone;
                cnt++;
            }

            // ShowDialog blocks while pPreview renders pDoc1, which raises BeginPrint and then
            // PrintPage once per page, and PrintPage calls Draw_User for code 10.
            pPreview.ShowDialog();
            // The form closes when the preview is dismissed, which ends the job.
            Close();
        }

        /// <summary>
        /// lID must hold the numeric lock id. Convert.ToInt32 throws on anything else.
        /// </summary>
        private void IC_UllPrint(String lID)
        {
            int lockID = Convert.ToInt32(lID);

            // The lock row supplies only the serial for the title.
            ICMV2DataSet.lockRow lRow = main.mDB.lock_GetLockOne(lockID);
            // Links sorted by ull_Type and then ull_id, so with the string codes "0", "1" and "2"
            // all MC rows come before UC rows and UC before RM.
            ICMV2DataSet.UserLinkLockRow[] ullRows = (ICMV2DataSet.UserLinkLockRow[])main.mDB.ull_GetUll(lockID).Select("", "ull_Type, ull_id asc");

            // Six header texts: title, lock serial in parentheses, date label, timestamp, total
            // label and link count, in the order Draw_Ull's first-page header reads them.
            prn_Subject = new string[6];
            prn_Subject[0] = main.langAr[84];
            // langAr[85] is placed directly before the serial inside the parentheses.
            prn_Subject[1] = "(" + main.langAr[85] + lRow.lSn + ")";
            prn_Subject[2] = main.langAr[81] + " : ";//출력일
            prn_Subject[3] = DateTime.Now.Year.ToString() + "-" + DateTime.Now.Month.ToString("d2") + "-" + DateTime.Now.Day.ToString("d2") + " " + DateTime.Now.Hour.ToString("d2") + ":" + DateTime.Now.Minute.ToString("d2");
            prn_Subject[4] = main.langAr[82] + " : "; // 합계
            prn_Subject[5] = ullRows.Count().ToString() + main.langAr[83];// 명
            conCnt = 0;

            // Six cells per link: sequence, user column 1, location, user column 3, user column 2
            // and type.
            int count = ullRows.Count() * 6;

            int cnt = 1;
            prn_Contents = new string[count];
            // One link row per printed row; the sequence follows the sort order above.
            foreach (ICMV2DataSet.UserLinkLockRow ullRow in ullRows)
            {
                // Finds the user by numeric uid in main.uinfoDT. The loop keeps the last match if
                // several rows share the uid.
                DataRow[] result = main.uinfoDT.Select("uid =" + ullRow.uID);
                DataRow uRow = null;
                foreach (DataRow row in result)
                {
                    uRow = row;
                }
                // A link whose user is gone prints with empty user cells.
                if (uRow == null) uRow = main.uinfoDT.NewRow();

                // Sequence padded to three digits, as in UserPrint.
                prn_Contents[conCnt++] = cnt.ToString("d3");
                // User columns are read by position, so this depends on the column order of
                // main.uinfoDT.
                prn_Contents[conCnt++] = uRow[1].ToString();
                prn_Contents[conCnt++] = ullRow.ull_Location;
                prn_Contents[conCnt++] = uRow[3].ToString();
                prn_Contents[conCnt++] = uRow[2].ToString();
                cnt++;
                String str = "";
                // ull_Type "0", "1" and "2" print as MC, UC and RM, the abbreviations spelled out
                // in the Draw_Ull legend. Any other value leaves the type cell empty.
                switch (ullRow.ull_Type)
                {
                    case "0":
                        str = "MC";
                        break;
                    case "1":
                        str = "UC";
                        break;
                    case "2":
                        str = "RM";
                        break;
                }
                // Sixth cell of the row; conCnt is now a multiple of six again.
                prn_Contents[conCnt++] = str;
            }

            // Preview draws with Draw_Ull for codes 11 and 31.
            pPreview.ShowDialog();
            Close();
        }

        /// <summary>
        /// Prints the IC events stored for one pad picked in the tree built by TreeViewPadi. The
        /// pad row gives the title date, its lID gives the lock, and that lock's links give each
        /// card's type.
        /// </summary>
        private void IC_EventPrint(String piID)
        {
            // The node key parsed back to the piID used by the tree.
            int padID = Convert.ToInt32(piID);
            
            // The pad row's lID leads to the lock row used for the serial and for every link
            // lookup below.
            ICMV2DataSet.padIRow piRow = main.mDB.pi_GetPadOne(padID);
            ICMV2DataSet.lockRow lRow = main.mDB.lock_GetLockOne((int)piRow.lID);
            // Stored events of this pad, sorted by piID.
            ICMV2DataSet.eventICRow[] eicRows = (ICMV2DataSet.eventICRow[])main.mDB.eic_GetEventSto(padID).Select("", "piID asc");

            prn_Subject = new string[6];
            prn_Subject[0] = main.langAr[86];
            prn_Subject[1] = "(" + main.langAr[85] + lRow.lSn + ")";
            prn_Subject[2] = main.langAr[81] + " : ";//출력일
            // Title date: the first 14 characters of piName with "20" in front. A name starting
            // "01-23-45 67:89" gives "2001-23-45 67:89", the same shape as the DateTime fallback
            // used elsewhere; a name shorter than 14 characters throws.
            prn_Subject[3] = "20" + piRow.piName.Substring(0, 14);
            prn_Subject[4] = main.langAr[82] + " : ";//합계
            // Count of events, not of distinct users.
            prn_Subject[5] = eicRows.Count().ToString() + main.langAr[83]; //명
            conCnt = 0;

            int count = eicRows.Count() * 6;

            // Start tick for the timing line written to the console after the loop.
            Int64 tick1Sec = DateTime.Now.Ticks;

            // Six cells per event, so the array is filled exactly.
            prn_Contents = new string[count];
            foreach (ICMV2DataSet.eventICRow eicRow in eicRows)
            {
                String userID = "";
                String userPhone = "";
                String userType = "";

                // User lookup by card IDM, quoted as a string. The loop keeps the last matching
                // row.
                DataRow[] results = main.uinfoDT.Select("uIDM ='" + eicRow.eic_IDM.ToString() + "'");
                DataRow result = null;
                foreach (DataRow row in results)
                {
                    result = row;
                }
                if (result != null)
                {
                    // User column 3 goes to userID and column 2 to userPhone. A card with no user
                    // row keeps three empty cells.
                    userID = result[3].ToString();
                    userPhone = result[2].ToString();

                    // Link of this user on this lock, found by the lock's lID and the user's
                    // column 0 parsed as an int. The type cell is link column 3, left empty when
                    // the user has no link on this lock.
                    ICMV2DataSet.UserLinkLockRow ullRow = main.mDB.ull_GetUll((int)lRow.lID, Convert.ToInt32(result[0].ToString()));
                    if (ullRow != null)
                    {
                        userType = ullRow[3].ToString();
                    }
                }

                String str = "";
                // Event kinds "01", "03", "05" and "07" map to MC, UC, RM and 手動; any other kind
                // prints an empty cell.
                switch (eicRow.eic_Kind)
                {
                    case "01":
                        str = "MC";
                        break;
                    case "03":
                        str = "UC";
                        break;
                    case "05":
                        str = "RM";
                        break;
                    case "07":
                        str = "手動";
                        break;
                }

                // Reformats eic_Time by inserting from the right, so earlier positions stay valid:
                // "0123456789" becomes "01-23-45 67:89". A value shorter than eight characters
                // throws.
                prn_Contents[conCnt++] = eicRow.eic_Time.Insert(8,":").Insert(6, " ").Insert(4, "-").Insert(2,"-");
                prn_Contents[conCnt++] = eicRow.eic_IDM;
                prn_Contents[conCnt++] = userType;
                prn_Contents[conCnt++] = userID;
                prn_Contents[conCnt++] = userPhone;    
                prn_Contents[conCnt++] = str;
            }

            Int64 endTick1Sec = DateTime.Now.Ticks;

            // Elapsed ticks divided by 10,000,000 give seconds, since a tick is 100 nanoseconds:
            // 25,000,000 ticks print as 2.5.
            Console.WriteLine("++++++++++++++++++++++ 총 합 user 찾기 :{0} sec", (endTick1Sec - tick1Sec) / 10000000.0);

            // Preview draws with Draw_Event_ICdb for code 12.
            pPreview.ShowDialog();
            Close();
        }

        /// <summary>
        /// Prints the stored events of one entrance pad picked in TreeViewPadE, sorted by ent_Time
        /// and then ent_id. The entrance name takes the place of the lock serial in the title.
        /// </summary>
        private void Ent_EventPrint(String peID)
        {
            // The node key parsed back to the peID used by the tree.
            int padID = Convert.ToInt32(peID);

            // The pad row's ent_ID leads to the entrance whose name goes in the title.
            ICMV2DataSet.padERow padRow = main.mDB.pe_GetPadOne(padID);
            // Entrance looked up once, before the loop.
            ICMV2DataSet.entranceRow entRow = main.mDB.ent_GetEntranceOne((int)padRow.ent_ID);
            // Events fetched by the pad's own peID.
            ICMV2DataSet.eventEntRow[] evRows = (ICMV2DataSet.eventEntRow[])main.mDB.eent_GetEvent((int)padRow.peID).Select("", "ent_Time,ent_id asc");

            prn_Subject = new string[6];
            prn_Subject[0] = main.langAr[86];
            // The entrance name is placed in the parentheses where the other reports put a lock
            // serial.
            prn_Subject[1] = "(" + main.langAr[85] + entRow.eName + ")";
            prn_Subject[2] = main.langAr[81] + " : ";//출력일
            // Same 14-character date slice as IC_EventPrint, taken from peName.
            prn_Subject[3] = "20" + padRow.peName.Substring(0, 14);
            prn_Subject[4] = main.langAr[82] + " : ";//합계
            prn_Subject[5] = evRows.Count().ToString() + main.langAr[83]; //명
            conCnt = 0;

            int count = evRows.Count() * 6;

            prn_Contents = new string[count];
            foreach (ICMV2DataSet.eventEntRow evRow in evRows)
            {
                String userID = "";
                String userPhone = "";
                String userType = "";

                // User lookup by IDM; the loop keeps the last matching row.
                DataRow[] results = main.uinfoDT.Select("uIDM ='" + evRow.ent_IDM + "'");
                DataRow result = null;
                foreach (DataRow row in results)
                {
                    result = row;
                }
                switch (evRow.ent_Kind.ToString())
                {
                    case "01":
                        userType = "MC";
                        break;
                    case "02":
                        userType = "UC";
                        break;
                    case "03":
                        userType = "RM";
                        break;
                    case "04":
                        userType = "UR";
                        break;
                    case "05":
                        userType = "RR";
                        break;
                    case "06":
                        userType = "RS";
                        break;
                    case "07":
                        userType = "CF";
                        break;
                    case "08":
                        userType = "OP";
                        break;
                    case "09":
                        userType = "CL";
                        break;
                    case "0A":
                        userType = "CA";
                        break;
                    case "0B":
                        userType = "RA";
                        break;
                    case "0C":
                        userType = "IN";
                        break;
                    case "0D":
                        userType = "MA";
                        break;
                }

                // Kind codes "01" to "0D" become localized labels from main.langAr, and this
                // switch sets the final type cell for those codes. Codes outside the list leave
                // the cell empty.
                switch (evRow.ent_Kind.ToString())
                {
                    case "01":
                        userType = main.langAr[90];
                        break;
                    case "02":
                        userType = main.langAr[91];
                        break;
                    case "03":
                        userType = main.langAr[92];
                        break;
                    case "04":
                        // "04" and "05" join two langAr entries with a space between them.
                        userType = main.langAr[91] + " " + main.langAr[94];
                        break;
                    case "05":
                        userType = main.langAr[92] + " " + main.langAr[94];
                        break;
                    case "06":
                        userType = main.langAr[95];
                        break;
                    case "07":
                        userType = main.langAr[96];
                        break;
                    case "08":
                        userType = main.langAr[97];
                        break;
                    case "09":
                        userType = main.langAr[98];
                        break;
                    case "0A":
                        userType = main.langAr[99];
                        break;
                    case "0B":
                        userType = main.langAr[100];
                        break;
                    case "0C":
                        userType = main.langAr[101];
                        break;
                    case "0D":
                        userType = main.langAr[102];
                        break;
                }
                // Without a user row both user cells stay empty, but the kind label is still
                // printed.
                if (result != null)
                {
                    // Here column 2 becomes userID and column 3 userPhone, and the cells are
                    // written phone first, so the row reads time, room, IDM, column 3, column 2,
                    // label.
                    userID = result[2].ToString();
                    userPhone = result[3].ToString();
                }

                // Same right-to-left Insert chain as IC_EventPrint, turning "0123456789" into
                // "01-23-45 67:89".
                prn_Contents[conCnt++] = evRow.ent_Time.Insert(8, ":").Insert(6, " ").Insert(4, "-").Insert(2, "-");
                prn_Contents[conCnt++] = evRow.ent_Room;
                prn_Contents[conCnt++] = evRow.ent_IDM;
                prn_Contents[conCnt++] = userPhone;
                prn_Contents[conCnt++] = userID;
                prn_Contents[conCnt++] = userType;
            }

            // Preview draws with Draw_Event_Entdb for code 13.
            pPreview.ShowDialog();
            Close();
        }

        /// <summary>
        /// lock_code is parsed as Int64 and used as the key for both the lock row and its user links.
        /// </summary>
        private void ML_UllPrint(String lock_code)
        {
            Int64 lockCode = Convert.ToInt64(lock_code);
            // The lock row gives only the serial; the link table for the same code gives the rows.
            MGMV2DataSet.t_lockRow lRow = main.mDB.ml_getMLRow(lockCode);
            // Links sorted by ul_type and then ul_code, so type "0" rows come before type "1"
            // rows.
            MGMV2DataSet.t_userlinkRow[] ulRows = (MGMV2DataSet.t_userlinkRow[])main.mDB.ml_getULTable_Ml(lockCode).Select("", "ul_type, ul_code asc");

            prn_Subject = new string[6];
            prn_Subject[0] = main.langAr[84];
            prn_Subject[1] = "(" + main.langAr[85] + lRow.lock_SN + ")";
            prn_Subject[2] = main.langAr[81] + " : ";
            prn_Subject[3] = DateTime.Now.Year.ToString() + "-" + DateTime.Now.Month.ToString("d2") + "-" + DateTime.Now.Day.ToString("d2") + " " + DateTime.Now.Hour.ToString("d2") + ":" + DateTime.Now.Minute.ToString("d2");
            prn_Subject[4] = main.langAr[82] + " : ";
            // Total is the link count.
            prn_Subject[5] = ulRows.Count().ToString() + main.langAr[83];
            conCnt = 0;

            int count = ulRows.Count() * 6;

            int cnt = 1;
            prn_Contents = new string[count];
            foreach (MGMV2DataSet.t_userlinkRow ulRow in ulRows)
            {
                // uid lookup with ul_user; the last match wins, and a missing user becomes a
                // detached blank row just as in IC_UllPrint.
                DataRow[] result = main.uinfoDT.Select("uid =" + ulRow.ul_user);
                DataRow uRow = null;
                foreach (DataRow row in result)
                {
                    uRow = row;
                }
                if (uRow == null) uRow = main.uinfoDT.NewRow();

                // Same six-cell order as IC_UllPrint: sequence, column 1, location, column 3,
                // column 2, type.
                prn_Contents[conCnt++] = cnt.ToString("d3");
                prn_Contents[conCnt++] = uRow[1].ToString();
                prn_Contents[conCnt++] = ulRow.ul_Location;
                prn_Contents[conCnt++] = uRow[3].ToString();
                prn_Contents[conCnt++] = uRow[2].ToString();
                
                String str = "";
                // Only ul_type "0" and "1" get a label here; any other type prints an empty cell.
                switch (ulRow.ul_type)
                {
                    case "0":
                        str = "MC";
                        break;
                    case "1":
                        str = "UC";
                        break;
                }
                // Sixth cell completes the row.
                prn_Contents[conCnt++] = str;
                // Incremented after the row, so numbering still starts at "001".
                cnt++;
            }

            // Preview draws with Draw_Ull for code 14.
            pPreview.ShowDialog();
            Close();
        }

        /// <summary>
        /// pad_code is parsed as Int64 and used as the pad key. The pad's lock is then looked up
        /// through pad_lock.
        /// </summary>
        private void ML_EventPrint(String pad_code)
        {
            Int64 padID = Convert.ToInt64(pad_code);

            // The pad row's pad_lock gives the lock whose code is used for each user's link
            // lookup.
            MGMV2DataSet.t_padRow padRow = main.mDB.ml_getPadRow(padID);
            // Lock row fetched with the same ml_getMLRow call used for ML and JR locks.
            MGMV2DataSet.t_lockRow lRow = main.mDB.ml_getMLRow(padRow.pad_lock);
            // Stored events of this pad, sorted by event_pad.
            MGMV2DataSet.t_eventRow[] evRows = (MGMV2DataSet.t_eventRow[])main.mDB.ml_GetEventTable_ST(padID).Select("", "event_pad asc");

            prn_Subject = new string[6];
            prn_Subject[0] = main.langAr[86];
            prn_Subject[1] = "(" + main.langAr[85] + lRow.lock_SN + ")";
            prn_Subject[2] = main.langAr[81] + " : ";
            // The whole pad_Name follows "20" here, with no 14-character cut as in the grid
            // variant.
            prn_Subject[3] = "20" + padRow.pad_Name;
            prn_Subject[4] = main.langAr[82] + " : ";
            prn_Subject[5] = evRows.Count().ToString() + main.langAr[83];
            conCnt = 0;

            int count = evRows.Count() * 6;

            // Start tick for the console timing line.
            Int64 tick1Sec = DateTime.Now.Ticks;

            prn_Contents = new string[count];
            foreach (MGMV2DataSet.t_eventRow evRow in evRows)
            {
                String userID = "";
                String userPhone = "";
                String userType = "";
                // Last matching user by IDM.
                DataRow[] results = main.uinfoDT.Select("uIDM ='" + evRow.event_IDM.ToString() + "'");
                DataRow result = null;
                foreach (DataRow row in results)
                {
                    result = row;
                }
                if (result != null)
                {
                    // Column 2 becomes userID and column 3 userPhone.
                    userID = result[2].ToString();
                    userPhone = result[3].ToString();

                    // Link lookup by lock_code and the user's column 0 parsed as an int. Link
                    // column 3 becomes the type cell.
                    MGMV2DataSet.t_userlinkRow ulRow = main.mDB.ml_getULrow(lRow.lock_code, Convert.ToInt32(result[0].ToString()));
                    if (ulRow != null)
                    {
                        userType = ulRow[3].ToString();
                    }
                }

                String str = "";
                // ML kinds "01" to "0D" map to the abbreviations listed in the Draw_Event_MLdb
                // legend. Several codes share a label: "04" and "0A" both give UC, and "08" and
                // "0D" both give TK.
                switch (evRow.event_Kind)
                {
                    case "01":
                        str = "MC";
                        break;
                    case "02":
                        str = "MP";
                        break;
                    case "03":
                        str = "UP";
                        break;
                    case "04":
                        str = "UC";
                        break;
                    case "05":
                        str = "AB";
                        break;
                    case "06":
                        str = "BA";
                        break;
                    case "07":
                        str = "DK";
                        break;
                    case "08":
                        str = "TK";
                        break;
                    case "09":
                        str = "手動";
                        break;
                    case "0A":
                        str = "UC";
                        break;
                    case "0B":
                        str = "AB";
                        break;
                    case "0C":
                        str = "BA";
                        break;
                    case "0D":
                        str = "TK";
                        break;
                }

                // Time cell as in IC_EventPrint. The row reads time, IDM, type, phone, userID,
                // kind.
                prn_Contents[conCnt++] = evRow.event_Time.Insert(8, ":").Insert(6, " ").Insert(4, "-").Insert(2, "-");
                prn_Contents[conCnt++] = evRow.event_IDM;
                prn_Contents[conCnt++] = userType;
                prn_Contents[conCnt++] = userPhone;
                prn_Contents[conCnt++] = userID;
                prn_Contents[conCnt++] = str;
            }

            Int64 endTick1Sec = DateTime.Now.Ticks;

            Console.WriteLine("++++++++++++++++++++++ 총 합 user 찾기 :{0} sec", (endTick1Sec - tick1Sec) / 10000000.0);

            // Preview draws with Draw_Event_MLdb for code 15.
            pPreview.ShowDialog();
            Close();
        }

        /// <summary>
        /// Prints a JR lock's links. JR locks are read through the same ml_getMLRow and
        /// ml_getULTable_Ml calls as ML locks, and the type map again covers only MC and UC.
        /// </summary>
        private void JR_UllPrint(String lock_code)
        {
            // A node Name or path that is not a number throws FormatException here.
            Int64 lockCode = Convert.ToInt64(lock_code);
            // Same lock and link sources and the same sort as ML_UllPrint.
            MGMV2DataSet.t_lockRow lRow = main.mDB.ml_getMLRow(lockCode);
            MGMV2DataSet.t_userlinkRow[] ulRows = (MGMV2DataSet.t_userlinkRow[])main.mDB.ml_getULTable_Ml(lockCode).Select("", "ul_type, ul_code asc");

            prn_Subject = new string[6];
            prn_Subject[0] = main.langAr[84];
            prn_Subject[1] = "(" + main.langAr[85] + lRow.lock_SN + ")";
            prn_Subject[2] = main.langAr[81] + " : ";
            prn_Subject[3] = DateTime.Now.Year.ToString() + "-" + DateTime.Now.Month.ToString("d2") + "-" + DateTime.Now.Day.ToString("d2") + " " + DateTime.Now.Hour.ToString("d2") + ":" + DateTime.Now.Minute.ToString("d2");
            prn_Subject[4] = main.langAr[82] + " : ";
            prn_Subject[5] = ulRows.Count().ToString() + main.langAr[83];
            conCnt = 0;

            int count = ulRows.Count() * 6;

            int cnt = 1;
            prn_Contents = new string[count];
            foreach (MGMV2DataSet.t_userlinkRow ulRow in ulRows)
            {
                DataRow[] result = main.uinfoDT.Select("uid =" + ulRow.ul_user);
                DataRow uRow = null;
                foreach (DataRow row in result)
                {
                    uRow = row;
                }
                if (uRow == null) uRow = main.uinfoDT.NewRow();

                prn_Contents[conCnt++] = cnt.ToString("d3");
                prn_Contents[conCnt++] = uRow[1].ToString();
                prn_Contents[conCnt++] = ulRow.ul_Location;
                prn_Contents[conCnt++] = uRow[3].ToString();
                prn_Contents[conCnt++] = uRow[2].ToString();

                String str = "";
                switch (ulRow.ul_type)
                {
                    case "0":
                        str = "MC";
                        break;
                    case "1":
                        str = "UC";
                        break;
                }
                prn_Contents[conCnt++] = str;
                cnt++;
            }

            // Preview draws with Draw_Ull for code 16.
            pPreview.ShowDialog();
            Close();
        }
        
        /// <summary>
        /// Like ML_EventPrint but with the JR kind codes and a longer event_Time that carries an
        /// extra two-digit group.
        /// </summary>
        private void JR_EventPrint(String pad_code)
        {
            // pad_code from the node key, parsed as Int64.
            Int64 padID = Convert.ToInt64(pad_code);

            MGMV2DataSet.t_padRow padRow = main.mDB.ml_getPadRow(padID);
            MGMV2DataSet.t_lockRow lRow = main.mDB.ml_getMLRow(padRow.pad_lock);
            MGMV2DataSet.t_eventRow[] evRows = (MGMV2DataSet.t_eventRow[])main.mDB.ml_GetEventTable_ST(padID).Select("", "event_pad asc");

            prn_Subject = new string[6];
            prn_Subject[0] = main.langAr[86];
            prn_Subject[1] = "(" + main.langAr[85] + lRow.lock_SN + ")";
            prn_Subject[2] = main.langAr[81] + " : ";
            prn_Subject[3] = "20" + padRow.pad_Name;
            prn_Subject[4] = main.langAr[82] + " : ";
            prn_Subject[5] = evRows.Count().ToString() + main.langAr[83];
            conCnt = 0;

            int count = evRows.Count() * 6;

            Int64 tick1Sec = DateTime.Now.Ticks;

            prn_Contents = new string[count];
            foreach (MGMV2DataSet.t_eventRow evRow in evRows)
            {
                String userID = "";
                String userPhone = "";
                String userType = "";
                DataRow[] results = main.uinfoDT.Select("uIDM ='" + evRow.event_IDM.ToString() + "'");
                DataRow result = null;
                foreach (DataRow row in results)
                {
                    result = row;
                }
                if (result != null)
                {
                    userID = result[2].ToString();
                    userPhone = result[3].ToString();

                    MGMV2DataSet.t_userlinkRow ulRow = main.mDB.ml_getULrow(lRow.lock_code, Convert.ToInt32(result[0].ToString()));
                    if (ulRow != null)
                    {
                        userType = ulRow[3].ToString();
                    }
                }

                String str = "";
                // JR kinds map to labels with (O) and (I) suffixes, as explained in the
                // Draw_Event_JRdb legend. Codes with no case, such as "03" or "14", print an empty
                // cell.
                switch (evRow.event_Kind)
                {
                    case "01":
                        str = "MC(O)";
                        break;
                    case "02":
                        str = "PW(O)";
                        break;
                    case "04":
                        str = "UC(O)";
                        break;
                    case "07":
                        str = "DK";
                        break;
                    case "08":
                        str = "TK";
                        break;
                    case "10":
                        str = "MC(I)";
                        break;
                    case "11":
                        str = "UC(I)";
                        break;
                    case "12":
                        str = "CF(I)";
                        break;
                    case "13":
                        str = "PF";
                        break;
                    case "15":
                        str = "CF(O)";
                        break;
                    case "16":
                        str = "DT接続";
                        break;
                    case "17":
                        str = "Ext";
                        break;
                    case "18":
                        str = "ET(A)";
                        break;
                    case "19":
                        str = "ET(D)";
                        break;
                    case "1A":
                        str = "ET(C)";
                        break;
                    case "1B":
                        str = "ET(I)";
                        break;
                    case "1C":
                        str = "AR";
                        break;
                    case "1D":
                        str = "手動開";
                        break;
                    case "1E":
                        str = "手動閉";
                        break;
                }

                // Inserts from the right: "012345678901" becomes "01-23-45 67:89:01". The value
                // must be at least ten characters or the first Insert throws.
                prn_Contents[conCnt++] = evRow.event_Time.Insert(10, ":").Insert(8, ":").Insert(6, " ").Insert(4, "-").Insert(2, "-");
                prn_Contents[conCnt++] = evRow.event_IDM;
                prn_Contents[conCnt++] = userType;
                prn_Contents[conCnt++] = userPhone;
                prn_Contents[conCnt++] = userID;
                prn_Contents[conCnt++] = str;
            }

            Int64 endTick1Sec = DateTime.Now.Ticks;

            Console.WriteLine("++++++++++++++++++++++ 총 합 user 찾기 :{0} sec", (endTick1Sec - tick1Sec) / 10000000.0);

            // Preview draws with Draw_Event_JRdb for code 17.
            pPreview.ShowDialog();
            Close();
        }

        /// <summary>
        /// DC variant of ML_EventPrint; only the kind map differs, matching the three-line legend
        /// drawn by Draw_Event_DCdb.
        /// </summary>
        private void DC_EventPrint(String pad_code)
        {
            Int64 padID = Convert.ToInt64(pad_code);

            MGMV2DataSet.t_padRow padRow = main.mDB.ml_getPadRow(padID);
            MGMV2DataSet.t_lockRow lRow = main.mDB.ml_getMLRow(padRow.pad_lock);
            MGMV2DataSet.t_eventRow[] evRows = (MGMV2DataSet.t_eventRow[])main.mDB.ml_GetEventTable_ST(padID).Select("", "event_pad asc");

            prn_Subject = new string[6];
            prn_Subject[0] = main.langAr[86];
            prn_Subject[1] = "(" + main.langAr[85] + lRow.lock_SN + ")";
            prn_Subject[2] = main.langAr[81] + " : ";
            prn_Subject[3] = "20" + padRow.pad_Name;
            prn_Subject[4] = main.langAr[82] + " : ";
            prn_Subject[5] = evRows.Count().ToString() + main.langAr[83];
            conCnt = 0;

            int count = evRows.Count() * 6;

            Int64 tick1Sec = DateTime.Now.Ticks;

            prn_Contents = new string[count];
            foreach (MGMV2DataSet.t_eventRow evRow in evRows)
            {
                String userID = "";
                String userPhone = "";
                String userType = "";
                DataRow[] results = main.uinfoDT.Select("uIDM ='" + evRow.event_IDM.ToString() + "'");
                DataRow result = null;
                foreach (DataRow row in results)
                {
                    result = row;
                }
                if (result != null)
                {
                    userID = result[2].ToString();
                    userPhone = result[3].ToString();

                    MGMV2DataSet.t_userlinkRow ulRow = main.mDB.ml_getULrow(lRow.lock_code, Convert.ToInt32(result[0].ToString()));
                    if (ulRow != null)
                    {
                        userType = ulRow[3].ToString();
                    }
                }

                String str = "";
                // DC kinds; "0E" to "14" are the BLE results spelled out in the legend, and codes
                // without a case print an empty cell.
                switch (evRow.event_Kind)
                {
                    case "01":
                        str = "MC";
                        break;
                    case "02":
                        str = "MP";
                        break;
                    case "07":
                        str = "DK";
                        break;
                    case "09":
                        str = "手動";
                        break;
                    case "0A":
                        str = "UC";
                        break;
                    case "0E":
                        str = "BM";
                        break;
                    case "0F":
                        str = "BD";
                        break;
                    case "10":
                        str = "EM";
                        break;
                    case "11":
                        str = "ED";
                        break;
                    case "12":
                        str = "SN";
                        break;
                    case "13":
                        str = "ID";
                        break;
                    case "14":
                        str = "CM";
                        break;
                }

                // Same eight-position Insert chain as the ML events.
                prn_Contents[conCnt++] = evRow.event_Time.Insert(8, ":").Insert(6, " ").Insert(4, "-").Insert(2, "-");
                prn_Contents[conCnt++] = evRow.event_IDM;
                prn_Contents[conCnt++] = userType;
                prn_Contents[conCnt++] = userPhone;
                prn_Contents[conCnt++] = userID;
                prn_Contents[conCnt++] = str;
            }

            Int64 endTick1Sec = DateTime.Now.Ticks;

            Console.WriteLine("++++++++++++++++++++++ 총 합 user 찾기 :{0} sec", (endTick1Sec - tick1Sec) / 10000000.0);

            // Preview draws with Draw_Event_DCdb for code 18.
            pPreview.ShowDialog();
            Close();
        }

        /// <summary>
        /// Writes an IC lock's master and user card values into a fixed-slot text file named C plus
        /// the serial. The user confirms or edits the serial in InputSN, picks a folder and
        /// confirms any overwrite, then chooses a layout: No writes masters and users, Yes adds a
        /// third RF key section, and Cancel writes nothing.
        /// </summary>
        private void IC_UlltoTxt(String lID)
        {
            // lID is the tree node key, parsed as Int32.
            int lockID = Convert.ToInt32(lID);
            ICMV2DataSet.lockRow lRow = main.mDB.lock_GetLockOne(lockID);
            // sn names the file and snFin fills the SERIAL NUMBER line. Both start as lSn and are
            // both replaced by the dialog text.
            String sn = lRow.lSn, snFin = lRow.lSn;

            // InputSN is opened with the stored serial as its starting value.
            InputSN snPad = new InputSN(main, sn);
            // Only DialogResult.Yes from InputSN continues; any other result shows msgAr[41] and
            // the form closes at the end.
            if (snPad.ShowDialog() == DialogResult.Yes)
            {
                // The edited serial replaces the stored one for both the file name and the header,
                // so the file can carry a serial that differs from the database.
                sn = snPad.text;
                snFin = snPad.text;

                // Any result other than OK from the folder dialog shows msgAr[41] and writes
                // nothing.
                if (DialogResult.OK == folderDlg.ShowDialog())
                {
                    // File name is C, the serial, then .txt, directly in the chosen folder; serial
                    // 0042 gives C0042.txt.
                    string file = folderDlg.SelectedPath + "\\C" + sn + ".txt";
                    System.IO.FileInfo fileinfo = new System.IO.FileInfo(file);
                    // Short-circuit: the overwrite question only appears when the file exists, and
                    // answering No cancels the whole export and closes the form.
                    if (fileinfo.Exists && DialogResult.No == MessageBox.Show(main.msgAr[39], main.msgAr[40], MessageBoxButtons.YesNo))
                    {
                        MessageBox.Show(main.msgAr[41]);
                        Close();
                        return;
                    }
                    // Three-way choice, prefixed with the serial in brackets; the Yes and No
                    // branches differ only in whether RF keys are written.
                    DialogResult dr = MessageBox.Show("[" + sn + "] " + main.msgAr[42], main.msgAr[43], MessageBoxButtons.YesNoCancel);

                    // No: master and user sections only.
                    if (dr == DialogResult.No)
                    {
                        // FileMode.Create makes a new file or truncates an existing one. The text
                        // is built fully in memory and written in one call at the end.
                        System.IO.FileStream fs = new System.IO.FileStream(file,
         System.IO.FileMode.Create, System.IO.FileAccess.Write);
                        fs.Flush();

                        // Links are read fresh from the database by the lock's lID, not from the
                        // grid.
                        ICMV2DataSet.UserLinkLockDataTable ullTable = main.mDB.ull_GetUll((int)lRow.lID);
                        // Counts by type: "0" rows fill the master section and "1" rows the user
                        // section, as the section titles below show.
                        int mCount = ullTable.Select("ull_Type ='0'").Count();
                        int uCount = ullTable.Select("ull_Type ='1'").Count();

                        // Header with fixed-width counts: 3 masters print as 03 and 42 users as
                        // 042.
                        StringBuilder str = new StringBuilder("MODEL NO : IC Lock\n" +
                            "SERIAL NUMBER : " + snFin + "\n" +
                            "MASTER CARD QUANTITY : " + mCount.ToString("d2") + "\n" +
                            "USER CARD QUANTITY : " + uCount.ToString("d3") + "\n\n" +
                            "1. MASTER CARD\n\n");

                        // The same filters again, giving arrays of mCount and uCount rows that the
                        // loops below index.
                        DataRow[] master = ullTable.Select("ull_Type ='0'");
                        DataRow[] user = ullTable.Select("ull_Type ='1'");

                        // Always five master slots. Slots past mCount get the FF placeholder, so 3
                        // masters give slots 01 to 03 with values and slots 04 and 05 with FF;
                        // masters beyond the fifth are not written.
                        for (int i = 0; i < 5; i++)
                        {
                            if (i < mCount)
                            {
                                // Link column 1 is matched against uid as a quoted string.
                                DataRow[] dataRow = main.uinfoDT.Select("uid = '" + master[i][1].ToString() + "'");
                                // Takes the first matching user, unlike the print builders, which
                                // keep the last.
                                DataRow uRow = dataRow.Length > 0 ? dataRow[0] : null;
                                // A link whose user row is missing stops the export: code 2001 is
                                // shown, the stream is closed and the form closes without writing
                                // any text to the file.
                                if (uRow == null)
                                {
                                    MessageBox.Show("code 2001) ");
                                    fs.Close();
                                    Close();
                                    return;
                                }
                                // Two-digit slot number, ") ", then the user's column 1 on its own
                                // line.
                                str.Append((i + 1).ToString("d2") + ") " + uRow[1].ToString() + "\n");
                            }
                            else
                            {
                                // Empty slot: the same numbering followed by eight FF groups.
                                str.Append((i + 1).ToString("d2") + ") FF FF FF FF FF FF FF FF\n");
                            }
                        }


                        // Blank line, section title, blank line, matching the master section
                        // layout.
                        str.Append("\n2. USER CARD\n\n");
                        // Always 300 user slots numbered 001 to 300; users beyond the 300th are
                        // not written.
                        for (int i = 0; i < 300; i++)
                        {
                            if (i < uCount)
                            {
                                DataRow[] dataRow = main.uinfoDT.Select("uid = '" + user[i][1].ToString() + "'");
                                DataRow uRow = dataRow.Length > 0 ? dataRow[0] : null;
                                if (uRow == null)
                                {
                                    MessageBox.Show("code 2002) ");
                                    fs.Close();
                                    Close();
                                    return;
                                }
                                // Three-digit slot numbers in the user section.
                                str.Append((i + 1).ToString("d3") + ") " + uRow[1].ToString() + "\n");
                            }
                            else
                            {
                                str.Append((i + 1).ToString("d3") + ") FF FF FF FF FF FF FF FF\n");
                            }
                        }

                        // End marker line. Trim then drops only whitespace at the two ends, since
                        // the text starts with MODEL NO.
                        str.Append("\n\n------- IDM DATA END -------");
                        String strtotal = str.ToString();
                        // ASCII encoding writes any non-ASCII character in a value as '?'.
                        byte[] buffer = System.Text.Encoding.ASCII.GetBytes(strtotal.Trim());
                        fs.Write(buffer, 0, buffer.Length);

                        // Close flushes and releases the file before Explorer opens the folder.
                        fs.Close();
                        fs.Dispose();
                        // Opens the chosen folder in Explorer so the new file can be seen.
                        Process.Start("explorer.exe", folderDlg.SelectedPath);
                    }
                    else if (dr == DialogResult.Yes)
                    {
                        // Yes: the same layout plus a third section of up to 20 RF keys taken from
                        // type "2" links.
                        System.IO.FileStream fs = new System.IO.FileStream(file,
         System.IO.FileMode.Create, System.IO.FileAccess.Write);
                        fs.Flush();

                        ICMV2DataSet.UserLinkLockDataTable ullTable = main.mDB.ull_GetUll((int)lRow.lID);
                        int mCount = ullTable.Select("ull_Type ='0'").Count();
                        int uCount = ullTable.Select("ull_Type ='1'").Count();
                        // RF key count, written as two digits in the header.
                        int rfCount = ullTable.Select("ull_Type ='2'").Count();

                        // This header adds an RF KEY QUANTITY line before the master section.
                        StringBuilder str = new StringBuilder("MODEL NO : IC Lock\n" +
                            "SERIAL NUMBER : " + snFin + "\n" +
                            "MASTER CARD QUANTITY : " + mCount.ToString("d2") + "\n" +
                            "USER CARD QUANTITY : " + uCount.ToString("d3") + "\n" +
                            "RF KEY QUANTITY : " + rfCount.ToString("d2") + "\n" +
                            "\n1. MASTER CARD\n\n");

                        DataRow[] master = ullTable.Select("ull_Type ='0'");
                        DataRow[] user = ullTable.Select("ull_Type ='1'");
                        // Type "2" rows, indexed by the RF loop.
                        DataRow[] key = ullTable.Select("ull_Type ='2'");

                        // Master and user sections are written exactly as in the No branch.
                        for (int i = 0; i < 5; i++)
                        {
                            if (i < mCount)
                            {
                                DataRow[] dataRow = main.uinfoDT.Select("uid = '" + master[i][1].ToString() + "'");
                                DataRow uRow = dataRow.Length > 0 ? dataRow[0] : null;
                                if (uRow == null)
                                {
                                    MessageBox.Show("code 2001) ");
                                    fs.Close();
                                    Close();
                                    return;
                                }
                                str.Append((i + 1).ToString("d2") + ") " + uRow[1].ToString() + "\n");
                            }
                            else
                            {
                                str.Append((i + 1).ToString("d2") + ") FF FF FF FF FF FF FF FF\n");
                            }
                        }


                        str.Append("\n2. USER CARD\n\n");
                        for (int i = 0; i < 300; i++)
                        {
                            if (i < uCount)
                            {
                                DataRow[] dataRow = main.uinfoDT.Select("uid = '" + user[i][1].ToString() + "'");
                                DataRow uRow = dataRow.Length > 0 ? dataRow[0] : null;
                                if (uRow == null)
                                {
                                    MessageBox.Show("code 2002) ");
                                    fs.Close();
                                    Close();
                                    return;
                                }
                                str.Append((i + 1).ToString("d3") + ") " + uRow[1].ToString() + "\n");
                            }
                            else
                            {
                                str.Append((i + 1).ToString("d3") + ") FF FF FF FF FF FF FF FF\n");
                            }
                        }

                        str.Append("\n3. RF KEY\n\n");
                        // Twenty RF slots numbered 01 to 20; unused ones get a three-group FF
                        // placeholder.
                        for (int i = 0; i < 20; i++)
                        {
                            if (i < rfCount)
                            {
                                // RF users found by uid like the cards.
                                DataRow[] dataRow = main.uinfoDT.Select("uid = '" + key[i][1].ToString() + "'");
                                DataRow uRow = dataRow.Length > 0 ? dataRow[0] : null;
                                if (uRow == null)
                                {
                                    // Missing RF user: code 2003, then the same stop as for cards.
                                    MessageBox.Show("code 2003) ");
                                    fs.Close();
                                    Close();
                                    return;
                                }
                                // Only the first eight characters of the user's column 1 are
                                // written; a shorter value throws ArgumentOutOfRangeException.
                                str.Append((i + 1).ToString("d2") + ") " + uRow[1].ToString().Substring(0, 8) + "\n");
                            }
                            else
                            {
                                // Placeholder for an unused RF slot, shorter than the card
                                // placeholder.
                                str.Append((i + 1).ToString("d2") + ") FF FF FF\n");
                            }
                        }

                        // Same end marker as the No branch.
                        str.Append("\n\n------- IDM DATA END -------");

                        String strtotal = str.ToString();
                        byte[] buffer = System.Text.Encoding.ASCII.GetBytes(strtotal.Trim());
                        fs.Write(buffer, 0, buffer.Length);

                        fs.Close();
                        fs.Dispose();
                        Process.Start("explorer.exe",folderDlg.SelectedPath);
                    }
                    else
                    {
                        // Cancel writes no file; the message is shown and the form closes below.
                        MessageBox.Show(main.msgAr[41]);
                    }
                }
                else
                {
                    // Folder dialog dismissed without OK.
                    MessageBox.Show(main.msgAr[41]);
                }
            }
            else
            {
                // InputSN dismissed without Yes.
                MessageBox.Show(main.msgAr[41]);
            }
            // Shared exit: every branch that did not return early ends here.
            Close();
        }

        /// <summary>
        /// Exports the IC link grid main.iclu_grid_User to a CSV named serial_timestamp. The lock
        /// is read only for its serial; the rows come from the grid as displayed, not from the
        /// database.
        /// </summary>
        private void IC_UlltoCsv(String lID)
        {
            // path is parsed to the lock id.
            int lockID = Convert.ToInt32(lID);
            ICMV2DataSet.lockRow lRow = main.mDB.lock_GetLockOne(lockID);

            String time = "";
            // File-name timestamp without separators: four-digit year, then month, day, hour and
            // minute at two digits each, 12 digits in all.
            time = DateTime.Now.Year.ToString() + DateTime.Now.Month.ToString("d2") + DateTime.Now.Day.ToString("d2") + DateTime.Now.Hour.ToString("d2") +
                DateTime.Now.Minute.ToString("d2");

            // Serial and timestamp joined by an underscore, for example 0042_ followed by the 12
            // digits.
            String snFin = lRow.lSn + "_" + time;
            MessageBox.Show("");
            // Only OK from the folder dialog continues.
            if (DialogResult.OK == folderDlg.ShowDialog())
            {
                // The name ends in .csv and sits directly in the chosen folder.
                string file = folderDlg.SelectedPath + "\\" + snFin + ".csv";
                System.IO.FileInfo fileinfo = new System.IO.FileInfo(file);
                // Overwrite prompt only for an existing file; No cancels and closes.
                if (fileinfo.Exists && DialogResult.No == MessageBox.Show(main.msgAr[39], main.msgAr[40], MessageBoxButtons.YesNo))
                {
                    MessageBox.Show(main.msgAr[41]);
                    Close();
                    return;
                }
                // Create truncates any file of the same name.
                System.IO.FileStream fs = new System.IO.FileStream(file,
            System.IO.FileMode.Create, System.IO.FileAccess.Write);
                fs.Flush();

                // First line: lock serial followed by three empty fields.
                StringBuilder str = new StringBuilder("IC LOCK serialNO:" + lRow.lSn + ",,,\r\n");
                // Column headings from main.langAr, in the order the cells below are written.
                str.Append(main.langAr[37] + "," + main.langAr[38] + "," + main.langAr[60] + "," + main.langAr[36] + "," + main.langAr[39] + "\r\n");
                // Row count read once; every grid row becomes one CSV line.
                int count = main.iclu_grid_User.Rows.Count;
                for (int i = 0; i < count; i++)
                {
                    DataRow[] results = main.uinfoDT.Select("uIDM ='" + main.iclu_grid_User.Rows[i].Cells[1].FormattedValue.ToString() + "'");
                    DataRow result = null;
                    foreach (DataRow row in results)
                    {
                        result = row;

                        break;
                    }
                    String[] row1 = new String[5];
                    // Grid cells 1, 6, 2, 3 and 7 in that order, using FormattedValue so the file
                    // matches what the grid shows; removeComma keeps each cell in one column.
                    row1[0] = removeComma(main.iclu_grid_User.Rows[i].Cells[1].FormattedValue.ToString());
                    row1[1] = removeComma(main.iclu_grid_User.Rows[i].Cells[6].FormattedValue.ToString());
                    row1[2] = removeComma(main.iclu_grid_User.Rows[i].Cells[2].FormattedValue.ToString());
                    row1[3] = removeComma(main.iclu_grid_User.Rows[i].Cells[3].FormattedValue.ToString());
                    row1[4] = removeComma(main.iclu_grid_User.Rows[i].Cells[7].FormattedValue.ToString());

                    str.Append(row1[0] + "," + row1[1] + "," + row1[2] + "," + row1[3] + "," + row1[4] + "\r\n");
                }

                // The whole file is built in memory before anything is written.
                String strtotal = str.ToString();
                // Encoded as Shift_JIS. Trim removes the CRLF after the last row, so the file ends
                // without a line break.
                byte[] buffer = System.Text.Encoding.GetEncoding("Shift_JIS").GetBytes(strtotal.Trim());
                fs.Write(buffer, 0, buffer.Length);
                fs.Close();
                fs.Dispose();

                // Opens the folder in Explorer.
                Process.Start("explorer.exe",folderDlg.SelectedPath);

            }
            else
            {
                // Folder dialog dismissed: nothing is written.
                MessageBox.Show(main.msgAr[41]);
            }
            // Closes the form on the normal path and on the cancel path.
            Close();
        }

        /// <summary>
        /// Exports the IC event grid main.icle_grid_Event to CSV, adding for each row the user's
        /// column 3, column 2 and link type looked up by IDM. main.nowInfo gives the lock and pad,
        /// and the pad name dates the file, with the current time used when there is no pad row.
        /// </summary>
        private void IC_EventtoCsv()
        {
            // Start tick for the timing line written at the end.
            Int64 t1 = DateTime.Now.Ticks;

            // Lock and pad come from the current selection in main, not from a tree node.
            ICMV2DataSet.lockRow lRow = main.mDB.lock_GetLockOne(main.nowInfo.iclock);
            ICMV2DataSet.padIRow piRow = main.mDB.pi_GetPadOne(main.nowInfo.padi);
            
            String time = "";

            // With no pad row the file name uses the current time instead.
            if (piRow == null)
            {
                // Twelve-digit timestamp built as in IC_UlltoCsv.
                time = DateTime.Now.Year.ToString() + DateTime.Now.Month.ToString("d2") + DateTime.Now.Day.ToString("d2") + DateTime.Now.Hour.ToString("d2") +
                DateTime.Now.Minute.ToString("d2");
            }
            else
            {
                // Pad name with spaces, colons and dashes removed, the first 12 characters kept
                // and "20" put in front: "01-23-45 67:89:01" gives "20012345678901". Fewer than 12
                // remaining characters throws.
                time = piRow.piName.Replace(" ", "");
                time = time.Replace(":", "");
                time = time.Replace("-", "");
                // The "20" prefix lengthens the leading group to four digits.
                time = "20" + time.Substring(0, 12);
            }

            // Serial, underscore, then the timestamp.
            String snFin = lRow.lSn + "_" + time;

            // Only OK from the folder dialog continues.
            if (DialogResult.OK == folderDlg.ShowDialog())
            {
                string file = folderDlg.SelectedPath + "\\" + snFin + ".csv";
                System.IO.FileInfo fileinfo = new System.IO.FileInfo(file);

                // Existing file: No cancels and closes.
                if (fileinfo.Exists && DialogResult.No == MessageBox.Show(main.msgAr[39], main.msgAr[40], MessageBoxButtons.YesNo))
                {
                    MessageBox.Show(main.msgAr[41]);
                    Close();
                    return;
                }
                // Create truncates any existing file.
                System.IO.FileStream fs = new System.IO.FileStream(file,
                    System.IO.FileMode.Create, System.IO.FileAccess.Write);
                fs.Flush();



                // Header line with the serial and three empty fields.
                StringBuilder str = new StringBuilder("IC LOCK serialNO:" + lRow.lSn + ",,,\r\n");
                // Six headings, langAr[87] first and then the five link headings, matching the six
                // cells per row.
                str.Append(
                    main.langAr[87] + "," +
                    main.langAr[37]+ "," +
                    main.langAr[38]+ "," +
                    main.langAr[60]+ "," +
                    main.langAr[36]+ "," +
                    main.langAr[39]+ "\r\n");

                // Row count read once from the grid.
                int count = main.icle_grid_Event.Rows.Count;

                // One reused array; every slot is reassigned for each row before the line is
                // appended.
                String[] row1 = new String[6];
                for (int i = 0; i < count; i++)
                {
                    String userID = "";
                    String userPhone = "";
                    String userType = "";
                    String userIDM = "";

                    // IDM taken from grid cell 2 through Value and quoted in the filter.
                    DataRow[] results = main.uinfoDT.Select("uIDM ='" + main.icle_grid_Event.Rows[i].Cells[2].Value.ToString() + "'");
                    DataRow result = null;
                    foreach (DataRow row in results)
                    {
                        result = row;
                        
                        // The break keeps the first matching user.
                        break;
                    }
                    // Without a user row the type, userID and phone cells stay empty.
                    if (result != null)
                    {
                        userID = result[3].ToString();
                        userPhone = result[2].ToString();

                        // Link of this user on this lock; link column 3 is the type.
                        ICMV2DataSet.UserLinkLockRow ullRow = main.mDB.ull_GetUll((int)lRow.lID, Convert.ToInt32(result[0].ToString()));
                        if (ullRow != null)
                        {
                            userType = ullRow[3].ToString();
 
                        }
                    }
                    
                    // The same cell 2 value is written as the IDM column.
                    userIDM = main.icle_grid_Event.Rows[i].Cells[2].Value.ToString();
                    // Grid cell 1 is prefixed with "20", as the title dates are.
                    row1[0] = removeComma("20" + main.icle_grid_Event.Rows[i].Cells[1].FormattedValue.ToString());
                    row1[1] = removeComma(userIDM);
                    row1[2] = removeComma(userType);
                    row1[3] = removeComma(userID);
                    row1[4] = removeComma(userPhone);
                    // Grid cell 6 is written as the last column.
                    row1[5] = removeComma(main.icle_grid_Event.Rows[i].Cells[6].FormattedValue.ToString());
                    
                    // Cells joined by bare commas and ended with CRLF.
                    str.Append(row1[0] + "," + row1[1] + "," + row1[2] + "," + row1[3] + "," + row1[4] + "," + row1[5] + "\r\n");
                }

                String strtotal = str.ToString();
                // Shift_JIS bytes; Trim drops the last CRLF.
                byte[] buffer = System.Text.Encoding.GetEncoding("Shift_JIS").GetBytes(strtotal.Trim());
                fs.Write(buffer, 0, buffer.Length);
                fs.Close();
                fs.Dispose();

                Process.Start("explorer.exe", folderDlg.SelectedPath);
            }
            else
            {
                MessageBox.Show(main.msgAr[41]);
            }
            
            // The elapsed time is logged on both the OK and cancel paths.
            Int64 t2 = DateTime.Now.Ticks;
            Console.WriteLine("++++++++++++++++++++++ 총 합 user 찾기 :{0} sec", (t2 - t1) / 10000000.0);
            
            Close();
        }

        /// <summary>
        /// Exports the entrance event grid main.ente_grid to CSV. The entrance name stands in for a
        /// serial in the file name and header, and no link type is looked up.
        /// </summary>
        private void Ent_EventtoCsv()
        {
            // Entrance and pad come from main.nowInfo.
            ICMV2DataSet.entranceRow entRow = main.mDB.ent_GetEntranceOne(main.nowInfo.entrance);
            ICMV2DataSet.padERow padRow = main.mDB.pe_GetPadOne(main.nowInfo.pade);

            String time = "";
            // With no pad row the timestamp is the current time.
            if (padRow == null)
            {
                time = DateTime.Now.Year.ToString() + DateTime.Now.Month.ToString("d2") + DateTime.Now.Day.ToString("d2") + DateTime.Now.Hour.ToString("d2") +
                DateTime.Now.Minute.ToString("d2");
            }
            else
            {
                // Same separator stripping and 12-character cut as IC_EventtoCsv, taken from
                // peName.
                time = padRow.peName.Replace(" ", "");
                time = time.Replace(":", "");
                time = time.Replace("-", "");
                time = "20" + time.Substring(0, 12);
            }
            // Entrance name, underscore, timestamp.
            String snFin = entRow.eName + "_" + time;

            if (DialogResult.OK == folderDlg.ShowDialog())
            {
                string file = folderDlg.SelectedPath + "\\" + snFin + ".csv";
                System.IO.FileInfo fileinfo = new System.IO.FileInfo(file);
                if (fileinfo.Exists && DialogResult.No == MessageBox.Show(main.msgAr[39], main.msgAr[40], MessageBoxButtons.YesNo))
                {
                    MessageBox.Show(main.msgAr[41]);
                    Close();
                    return;
                }
                System.IO.FileStream fs = new System.IO.FileStream(file,
            System.IO.FileMode.Create, System.IO.FileAccess.Write);
                fs.Flush();

                // Header line uses Entrance in place of the lock model.
                StringBuilder str = new StringBuilder("Entrance serialNO:" + entRow.eName + ",,,\r\n");
                str.Append(
                    main.langAr[87] + "," +
                    main.langAr[47]+ "," +
                    main.langAr[37]+ "," +
                    main.langAr[60]+ "," +
                    main.langAr[36]+ "," +
                    main.langAr[39]+ "\r\n");

                // Row count read once.
                int count = main.ente_grid.Rows.Count;

                String[] row1 = new String[6];
                for (int i = 0; i < count; i++)
                {
                    String userID = "";
                    String userPhone = "";
                    String userIDM = "";
                    // The IDM is grid cell 3 here, not cell 2 as in the IC grid.
                    DataRow[] results = main.uinfoDT.Select("uIDM ='" + main.ente_grid.Rows[i].Cells[3].Value.ToString() + "'");
                    DataRow result = null;
                    foreach (DataRow row in results)
                    {
                        result = row;
                        
                        break;
                    }
                    // Column 2 becomes userID and column 3 userPhone.
                    if (result != null)
                    {
                        userID = result[2].ToString();
                        userPhone = result[3].ToString();
                    }

                    userIDM = main.ente_grid.Rows[i].Cells[3].Value.ToString();
                    // Cells: time from cell 1 with "20", cell 2, IDM, user column 3, column 2,
                    // then cell 6.
                    row1[0] = removeComma("20" + main.ente_grid.Rows[i].Cells[1].FormattedValue.ToString());
                    row1[1] = removeComma(main.ente_grid.Rows[i].Cells[2].Value.ToString());
                    row1[2] = removeComma(userIDM);
                    row1[3] = removeComma(userPhone);
                    row1[4] = removeComma(userID);
                    // Cell 6 is written as formatted.
                    row1[5] = removeComma(main.ente_grid.Rows[i].Cells[6].FormattedValue.ToString());

                    str.Append(row1[0] + "," + row1[1] + "," + row1[2] + "," + row1[3] + "," + row1[4] + "," + row1[5] + "\r\n");
                }

                String strtotal = str.ToString();
                // Shift_JIS bytes with the last CRLF trimmed.
                byte[] buffer = System.Text.Encoding.GetEncoding("Shift_JIS").GetBytes(strtotal.Trim());
                fs.Write(buffer, 0, buffer.Length);
                fs.Close();
                fs.Dispose();

                Process.Start("explorer.exe", folderDlg.SelectedPath);
            }
            else
            {
                MessageBox.Show(main.msgAr[41]);
            }
            Close();
        }

        /// <summary>
        /// Fixed-slot text export for an ML lock: model line Management Lock, five master and 300
        /// user slots, no RF section and no layout question. A missing user reports code 2010 or
        /// 2011.
        /// </summary>
        private void ML_UlltoTxt(String lock_code)
        {
            // Node key or path parsed as Int64.
            Int64 lockCode = Convert.ToInt64(lock_code);
            MGMV2DataSet.t_lockRow lRow = main.mDB.ml_getMLRow(lockCode);
            // sn and snFin start as lock_SN and are both replaced by the InputSN text.
            String sn = lRow.lock_SN, snFin = lRow.lock_SN;

            // Only Yes from InputSN continues.
            InputSN snPad = new InputSN(main, sn);
            if (snPad.ShowDialog() == DialogResult.Yes)
            {
                sn = snPad.text;
                snFin = snPad.text;

                if (DialogResult.OK == folderDlg.ShowDialog())
                {
                    // File name C plus the serial plus .txt, as for IC locks.
                    string file = folderDlg.SelectedPath + "\\C" + sn + ".txt";
                    System.IO.FileInfo fileinfo = new System.IO.FileInfo(file);
                    if (fileinfo.Exists && DialogResult.No == MessageBox.Show(main.msgAr[39], main.msgAr[40], MessageBoxButtons.YesNo))
                    {
                        MessageBox.Show(main.msgAr[41]);
                        Close();
                        return;
                    }
                    // The file is created right after the overwrite check, before any user lookup.
                    System.IO.FileStream fs = new System.IO.FileStream(file,
         System.IO.FileMode.Create, System.IO.FileAccess.Write);
                    fs.Flush();

                    // Links read from the database by lock_code.
                    MGMV2DataSet.t_userlinkDataTable ullTable = main.mDB.ml_getULTable_Ml(lRow.lock_code);
                    // The counts filter on ul_type while the arrays below filter on ul_Type; both
                    // spellings reach the same column because DataTable column lookup falls back
                    // to a case-insensitive match.
                    int mCount = ullTable.Select("ul_type ='0'").Count();
                    int uCount = ullTable.Select("ul_type ='1'").Count();

                    // Header: model, serial, two-digit master count and three-digit user count.
                    StringBuilder str = new StringBuilder("MODEL NO : Management Lock\n" +
                        "SERIAL NUMBER : " + snFin + "\n" +
                        "MASTER CARD QUANTITY : " + mCount.ToString("d2") + "\n" +
                        "USER CARD QUANTITY : " + uCount.ToString("d3") + "\n\n" +
                        "1. MASTER CARD\n\n");

                    // Arrays of mCount and uCount rows indexed by the loops.
                    DataRow[] master = ullTable.Select("ul_Type ='0'");
                    DataRow[] user = ullTable.Select("ul_Type ='1'");

                    // Five master slots, FF placeholder past mCount.
                    for (int i = 0; i < 5; i++)
                    {
                        if (i < mCount)
                        {
                            // First matching user by uid as a quoted string.
                            DataRow[] dataRows = main.uinfoDT.Select("uid = '" + master[i][1].ToString() + "'");
                            DataRow uRow = dataRows.Length > 0 ? dataRows[0] : null;
                            if (uRow == null)
                            {
                                // Missing master user: code 2010, stream closed, form closed.
                                MessageBox.Show("code 2010) ");
                                fs.Close();
                                Close();
                                return;
                            }
                            str.Append((i + 1).ToString("d2") + ") " + uRow[1].ToString() + "\n");
                        }
                        else
                        {
                            str.Append((i + 1).ToString("d2") + ") FF FF FF FF FF FF FF FF\n");
                        }
                    }


                    str.Append("\n2. USER CARD\n\n");
                    // 300 user slots numbered 001 to 300.
                    for (int i = 0; i < 300; i++)
                    {
                        if (i < uCount)
                        {
                            DataRow[] dataRows = main.uinfoDT.Select("uid = '" + user[i][1].ToString() + "'");
                            DataRow uRow = dataRows.Length > 0 ? dataRows[0] : null;
                            if (uRow == null)
                            {
                                // Missing user-card user: code 2011.
                                MessageBox.Show("code 2011) ");
                                fs.Close();
                                Close();
                                return;
                            }
                            str.Append((i + 1).ToString("d3") + ") " + uRow[1].ToString() + "\n");
                        }
                        else
                        {
                            str.Append((i + 1).ToString("d3") + ") FF FF FF FF FF FF FF FF\n");
                        }
                    }

                    str.Append("\n\n------- IDM DATA END -------");

                    String strtotal = str.ToString();
                    // ASCII bytes with outer whitespace trimmed.
                    byte[] buffer = System.Text.Encoding.ASCII.GetBytes(strtotal.Trim());
                    fs.Write(buffer, 0, buffer.Length);

                    fs.Close();
                    fs.Dispose();

                    Process.Start("explorer.exe", folderDlg.SelectedPath);
                }
                else
                {
                    MessageBox.Show(main.msgAr[41]);
                }
            }
            else
            {
                MessageBox.Show(main.msgAr[41]);
            }
            Close();
        }

        /// <summary>
        /// Exports the ML link grid main.mlu_datagrid to CSV named serial_timestamp. Grid cells 3,
        /// 6, 4, 5 and 7 fill the five columns.
        /// </summary>
        private void ML_UlltoCsv(String lock_code)
        {
            // path parsed as Int64.
            Int64 lockCode = Convert.ToInt64(lock_code);
            MGMV2DataSet.t_lockRow lRow = main.mDB.ml_getMLRow(lockCode);

            String time = "";
            time = DateTime.Now.Year.ToString() + DateTime.Now.Month.ToString("d2") + DateTime.Now.Day.ToString("d2") + DateTime.Now.Hour.ToString("d2") +
                DateTime.Now.Minute.ToString("d2");

            // Serial, underscore, 12-digit timestamp.
            String snFin = lRow.lock_SN + "_" + time;

            if (DialogResult.OK == folderDlg.ShowDialog())
            {
                string file = folderDlg.SelectedPath + "\\" + snFin + ".csv";
                System.IO.FileInfo fileinfo = new System.IO.FileInfo(file);
                if (fileinfo.Exists && DialogResult.No == MessageBox.Show(main.msgAr[39], main.msgAr[40], MessageBoxButtons.YesNo))
                {
                    MessageBox.Show(main.msgAr[41]);
                    Close();
                    return;
                }
                System.IO.FileStream fs = new System.IO.FileStream(file,
            System.IO.FileMode.Create, System.IO.FileAccess.Write);
                fs.Flush();

                // Header line with Management Lock and the serial.
                StringBuilder str = new StringBuilder("Management Lock serialNO:" + lRow.lock_SN + ",,,\r\n");
                str.Append(
                    main.langAr[37] + "," +
                    main.langAr[38]+ "," +
                    main.langAr[60]+ "," +
                    main.langAr[36]+ "," +
                    main.langAr[39]+ "\r\n");

                // Row count read once from the ML link grid.
                int count = main.mlu_datagrid.Rows.Count;

                for (int i = 0; i < count; i++)
                {
                    DataRow[] results = main.uinfoDT.Select("uIDM ='" + main.mlu_datagrid.Rows[i].Cells[3].FormattedValue.ToString() + "'");
                    DataRow result = null;
                    foreach (DataRow row in results)
                    {
                        result = row;

                        break;
                    }
                    String[] row1 = new String[5];
                    // Five cells from grid cells 3, 6, 4, 5 and 7 with commas removed.
                    row1[0] = removeComma(main.mlu_datagrid.Rows[i].Cells[3].FormattedValue.ToString());
                    row1[1] = removeComma(main.mlu_datagrid.Rows[i].Cells[6].FormattedValue.ToString());
                    row1[2] = removeComma(main.mlu_datagrid.Rows[i].Cells[4].FormattedValue.ToString());
                    row1[3] = removeComma(main.mlu_datagrid.Rows[i].Cells[5].FormattedValue.ToString());
                    row1[4] = removeComma(main.mlu_datagrid.Rows[i].Cells[7].FormattedValue.ToString());

                    str.Append(row1[0] + "," + row1[1] + "," + row1[2] + "," + row1[3] + "," + row1[4] + "\r\n");
                }


                String strtotal = str.ToString();
                // Shift_JIS bytes with the final CRLF trimmed.
                byte[] buffer = System.Text.Encoding.GetEncoding("Shift_JIS").GetBytes(strtotal.Trim());
                fs.Write(buffer, 0, buffer.Length);
                fs.Close();
                fs.Dispose();

                Process.Start("explorer.exe", folderDlg.SelectedPath);
            }
            else
            {
                MessageBox.Show(main.msgAr[41]);
            }
            Close();
        }

        /// <summary>
        /// Exports the ML event grid main.mle_datagrid to CSV with the same six columns as
        /// IC_EventtoCsv. nowInfo.ml_code and ml_pad pick the lock and pad.
        /// </summary>
        private void ML_EventtoCsv()
        {
            // Lock from the current selection, for the serial and for link lookups.
            MGMV2DataSet.t_lockRow lRow = main.mDB.ml_getMLRow(main.nowInfo.ml_code);
            // A null pad row switches the file name to the current time.
            MGMV2DataSet.t_padRow padRow = main.mDB.ml_getPadRow(main.nowInfo.ml_pad);

            String time = "";
            if (padRow == null)
            {
                time = DateTime.Now.Year.ToString() + DateTime.Now.Month.ToString("d2") + DateTime.Now.Day.ToString("d2") + DateTime.Now.Hour.ToString("d2") +
                DateTime.Now.Minute.ToString("d2");
            }
            else
            {
                time = padRow.pad_Name.Replace(" ", "");
                time = time.Replace(":", "");
                time = time.Replace("-", "");
                // Pad name stripped of separators, cut to 12 characters, "20" in front.
                time = "20" + time.Substring(0, 12);
            }

            String snFin = lRow.lock_SN + "_" + time;

            if (DialogResult.OK == folderDlg.ShowDialog())
            {
                string file = folderDlg.SelectedPath + "\\" + snFin + ".csv";
                System.IO.FileInfo fileinfo = new System.IO.FileInfo(file);

                if (fileinfo.Exists && DialogResult.No == MessageBox.Show(main.msgAr[39], main.msgAr[40], MessageBoxButtons.YesNo))
                {
                    MessageBox.Show(main.msgAr[41]);
                    Close();
                    return;
                }
                System.IO.FileStream fs = new System.IO.FileStream(file,
                    System.IO.FileMode.Create, System.IO.FileAccess.Write);
                fs.Flush();

                // Header line with Management Lock and the serial.
                StringBuilder str = new StringBuilder("Management Lock serialNO:" + lRow.lock_SN + ",,,\r\n");
                str.Append(
                    main.langAr[87] + "," +
                    main.langAr[37] + "," +
                    main.langAr[38] + "," +
                    main.langAr[60] + "," +
                    main.langAr[36] + "," +
                    main.langAr[39] + "\r\n");

                int count = main.mle_datagrid.Rows.Count;

                String[] row1 = new String[6];
                for (int i = 0; i < count; i++)
                {
                    String userID = "";
                    String userPhone = "";
                    String userType = "";
                    String userIDM = "";

                    // IDM from grid cell 2, first match kept.
                    DataRow[] results = main.uinfoDT.Select("uIDM ='" + main.mle_datagrid.Rows[i].Cells[2].Value.ToString() + "'");
                    DataRow result = null;
                    foreach (DataRow row in results)
                    {
                        result = row;
                        
                        break;
                    }
                    if (result != null)
                    {
                        // Column 3 becomes userID and column 2 userPhone.
                        userID = result[3].ToString();
                        userPhone = result[2].ToString();

                        // The lock code is narrowed to int before the link lookup.
                        MGMV2DataSet.t_userlinkRow ulRow = main.mDB.ml_getULrow((int)lRow.lock_code, Convert.ToInt32(result[0].ToString()));
                        if (ulRow != null)
                        {
                            userType = ulRow[3].ToString();
                        }
                    }

                    userIDM = main.mle_datagrid.Rows[i].Cells[2].Value.ToString();
                    row1[0] = removeComma("20" + main.mle_datagrid.Rows[i].Cells[1].FormattedValue.ToString());
                    row1[1] = removeComma(userIDM);
                    row1[2] = removeComma(userType);
                    row1[3] = removeComma(userID);
                    row1[4] = removeComma(userPhone);
                    // Grid cell 6 is the last column.
                    row1[5] = removeComma(main.mle_datagrid.Rows[i].Cells[6].FormattedValue.ToString());

                    str.Append(row1[0] + "," + row1[1] + "," + row1[2] + "," + row1[3] + "," + row1[4] + "," + row1[5] + "\r\n");
                }

                String strtotal = str.ToString();
                byte[] buffer = System.Text.Encoding.GetEncoding("Shift_JIS").GetBytes(strtotal.Trim());
                fs.Write(buffer, 0, buffer.Length);
                fs.Close();
                fs.Dispose();

                Process.Start("explorer.exe", folderDlg.SelectedPath);
            }
            else
            {
                MessageBox.Show(main.msgAr[41]);
            }
            Close();
        }

        /// <summary>
        /// Exports the JR link grid main.jru_datagrid to CSV, in the same cell order as
        /// ML_UlltoCsv, with JR Lock in the header line.
        /// </summary>
        private void JR_UlltoCsv(String lock_code)
        {
            Int64 lockCode = Convert.ToInt64(lock_code);
            MGMV2DataSet.t_lockRow lRow = main.mDB.ml_getMLRow(lockCode);

            String time = "";
            time = DateTime.Now.Year.ToString() + DateTime.Now.Month.ToString("d2") + DateTime.Now.Day.ToString("d2") + DateTime.Now.Hour.ToString("d2") +
                DateTime.Now.Minute.ToString("d2");

            String snFin = lRow.lock_SN + "_" + time;

            if (DialogResult.OK == folderDlg.ShowDialog())
            {
                string file = folderDlg.SelectedPath + "\\" + snFin + ".csv";
                System.IO.FileInfo fileinfo = new System.IO.FileInfo(file);
                if (fileinfo.Exists && DialogResult.No == MessageBox.Show(main.msgAr[39], main.msgAr[40], MessageBoxButtons.YesNo))
                {
                    MessageBox.Show(main.msgAr[41]);
                    Close();
                    return;
                }
                System.IO.FileStream fs = new System.IO.FileStream(file,
            System.IO.FileMode.Create, System.IO.FileAccess.Write);
                fs.Flush();

                // Header line with JR Lock and the serial.
                StringBuilder str = new StringBuilder("JR Lock serialNO:" + lRow.lock_SN + ",,,\r\n");
                str.Append(
                    main.langAr[37] + "," +
                    main.langAr[38]+ "," +
                    main.langAr[60]+ "," +
                    main.langAr[36]+ "," +
                    main.langAr[39]+ "\r\n");
                
                // Row count read once from the JR link grid.
                int count = main.jru_datagrid.Rows.Count;

                for (int i = 0; i < count; i++)
                {
                    DataRow[] results = main.uinfoDT.Select("uIDM ='" + main.jru_datagrid.Rows[i].Cells[3].FormattedValue.ToString() + "'");
                    DataRow result = null;
                    foreach (DataRow row in results)
                    {
                        result = row;
                        
                        break;
                    }
                    String[] row1 = new String[5];
                    // Cells 3, 6, 4, 5 and 7, commas removed.
                    row1[0] = removeComma(main.jru_datagrid.Rows[i].Cells[3].FormattedValue.ToString());
                    row1[1] = removeComma(main.jru_datagrid.Rows[i].Cells[6].FormattedValue.ToString());
                    row1[2] = removeComma(main.jru_datagrid.Rows[i].Cells[4].FormattedValue.ToString());
                    row1[3] = removeComma(main.jru_datagrid.Rows[i].Cells[5].FormattedValue.ToString());
                    row1[4] = removeComma(main.jru_datagrid.Rows[i].Cells[7].FormattedValue.ToString());
                    
                    str.Append(row1[0] + "," + row1[1] + "," + row1[2] + "," + row1[3] + "," + row1[4] + "\r\n");
                }

                String strtotal = str.ToString();
                byte[] buffer = System.Text.Encoding.GetEncoding("Shift_JIS").GetBytes(strtotal.Trim());
                fs.Write(buffer, 0, buffer.Length);
                fs.Close();
                fs.Dispose();

                Process.Start("explorer.exe", folderDlg.SelectedPath);
            }
            else
            {
                MessageBox.Show(main.msgAr[41]);
            }
            Close();
        }

        /// <summary>
        /// Exports the JR event grid main.jre_datagrid to CSV; nowInfo.jr_code and jr_pad pick the
        /// lock and pad.
        /// </summary>
        private void JR_EventtoCsv()
        {
            // JR locks are read with the same ml_getMLRow call as ML locks.
            MGMV2DataSet.t_lockRow lRow = main.mDB.ml_getMLRow(main.nowInfo.jr_code);
            MGMV2DataSet.t_padRow padRow = main.mDB.ml_getPadRow(main.nowInfo.jr_pad);

            String time = "";
            if (padRow == null)
            {
                time = DateTime.Now.Year.ToString() + DateTime.Now.Month.ToString("d2") + DateTime.Now.Day.ToString("d2") + DateTime.Now.Hour.ToString("d2") +
                DateTime.Now.Minute.ToString("d2");
            }
            else
            {
                // Same 12-character timestamp from pad_Name as the other event exports.
                time = padRow.pad_Name.Replace(" ", "");
                time = time.Replace(":", "");
                time = time.Replace("-", "");
                time = "20" + time.Substring(0, 12);
            }


            String snFin = lRow.lock_SN + "_" + time;

            if (DialogResult.OK == folderDlg.ShowDialog())
            {
                string file = folderDlg.SelectedPath + "\\" + snFin + ".csv";
                System.IO.FileInfo fileinfo = new System.IO.FileInfo(file);

                if (fileinfo.Exists && DialogResult.No == MessageBox.Show(main.msgAr[39], main.msgAr[40], MessageBoxButtons.YesNo))
                {
                    MessageBox.Show(main.msgAr[41]);
                    Close();
                    return;
                }
                System.IO.FileStream fs = new System.IO.FileStream(file,
                    System.IO.FileMode.Create, System.IO.FileAccess.Write);
                fs.Flush();

                // Header line with JR Lock and the serial.
                StringBuilder str = new StringBuilder("JR Lock serialNO:" + lRow.lock_SN + ",,,\r\n");
                str.Append(
                    main.langAr[87] + "," +
                    main.langAr[37]+ "," +
                    main.langAr[38]+ "," +
                    main.langAr[60]+ "," +
                    main.langAr[36]+ "," +
                    main.langAr[39]+ "\r\n");

                int count = main.jre_datagrid.Rows.Count;

                String[] row1 = new String[6];
                for (int i = 0; i < count; i++)
                {
                    String userID = "";
                    String userPhone = "";
                    String userType = "";
                    String userIDM = "";

                    // IDM from grid cell 2, first match kept.
                    DataRow[] results = main.uinfoDT.Select("uIDM ='" + main.jre_datagrid.Rows[i].Cells[2].Value.ToString() + "'");
                    DataRow result = null;
                    foreach (DataRow row in results)
                    {
                        result = row;
                        
                        break;
                    }
                    if (result != null)
                    {
                        // Column 3 becomes userID and column 2 userPhone.
                        userID = result[3].ToString();
                        userPhone = result[2].ToString();

                        MGMV2DataSet.t_userlinkRow ulRow = main.mDB.ml_getULrow((int)lRow.lock_code, Convert.ToInt32(result[0].ToString()));
                        if (ulRow != null)
                        {
                            userType = ulRow[3].ToString();
                        }
                    }

                    // Row cells: "20" plus cell 1, IDM, type, userID, phone, cell 6.
                    userIDM = main.jre_datagrid.Rows[i].Cells[2].Value.ToString();
                    row1[0] = removeComma("20" + main.jre_datagrid.Rows[i].Cells[1].FormattedValue.ToString());
                    row1[1] = removeComma(userIDM);
                    row1[2] = removeComma(userType);
                    row1[3] = removeComma(userID);
                    row1[4] = removeComma(userPhone);
                    row1[5] = removeComma(main.jre_datagrid.Rows[i].Cells[6].FormattedValue.ToString());

                    str.Append(row1[0] + "," + row1[1] + "," + row1[2] + "," + row1[3] + "," + row1[4] + "," + row1[5] + "\r\n");
                }

                String strtotal = str.ToString();
                byte[] buffer = System.Text.Encoding.GetEncoding("Shift_JIS").GetBytes(strtotal.Trim());
                fs.Write(buffer, 0, buffer.Length);
                fs.Close();
                fs.Dispose();

                Process.Start("explorer.exe", folderDlg.SelectedPath);
            }
            else
            {
                MessageBox.Show(main.msgAr[41]);
            }
            Close();
        }

        /// <summary>
        /// JR text export: model JR-M, five master slots, and 3000 user slots numbered with four
        /// digits from 0001 to 3000 under a four-digit user count. A missing user reports code 3010
        /// or 3011.
        /// </summary>
        private void JR_UlltoTxt(String lock_code)
        {
            Int64 lockCode = Convert.ToInt64(lock_code);
            MGMV2DataSet.t_lockRow lRow = main.mDB.ml_getMLRow(lockCode);
            String sn = lRow.lock_SN, snFin = lRow.lock_SN;

            InputSN snPad = new InputSN(main, sn);
            if (snPad.ShowDialog() == DialogResult.Yes)
            {
                sn = snPad.text;
                snFin = snPad.text;

                if (DialogResult.OK == folderDlg.ShowDialog())
                {
                    string file = folderDlg.SelectedPath + "\\C" + sn + ".txt";
                    System.IO.FileInfo fileinfo = new System.IO.FileInfo(file);
                    if (fileinfo.Exists && DialogResult.No == MessageBox.Show(main.msgAr[39], main.msgAr[40], MessageBoxButtons.YesNo))
                    {
                        MessageBox.Show(main.msgAr[41]);
                        Close();
                        return;
                    }
                    System.IO.FileStream fs = new System.IO.FileStream(file,
         System.IO.FileMode.Create, System.IO.FileAccess.Write);
                    fs.Flush();

                    // Links read by lock_code through the ML link call.
                    MGMV2DataSet.t_userlinkDataTable ullTable = main.mDB.ml_getULTable_Ml(lRow.lock_code);
                    int mCount = ullTable.Select("ul_type ='0'").Count();
                    int uCount = ullTable.Select("ul_type ='1'").Count();

                    // The user count is padded to four digits here, 42 printing as 0042.
                    StringBuilder str = new StringBuilder("MODEL NO : JR-M\n" +
                        "SERIAL NUMBER : " + snFin + "\n" +
                        "MASTER CARD QUANTITY : " + mCount.ToString("d2") + "\n" +
                        "USER CARD QUANTITY : " + uCount.ToString("d4") + "\n\n" +
                        "1. MASTER CARD\n\n");

                    DataRow[] master = ullTable.Select("ul_Type ='0'");
                    DataRow[] user = ullTable.Select("ul_Type ='1'");

                    // Five master slots as in the other text exports.
                    for (int i = 0; i < 5; i++)
                    {
                        if (i < mCount)
                        {
                            DataRow[] dataRows = main.uinfoDT.Select("uid = '" + master[i][1].ToString() + "'");
                            DataRow uRow = dataRows.Length > 0 ? dataRows[0] : null;
                            if (uRow == null)
                            {
                                // Missing master user: code 3010.
                                MessageBox.Show("code 3010) ");
                                fs.Close();
                                Close();
                                return;
                            }
                            str.Append((i + 1).ToString("d2") + ") " + uRow[1].ToString() + "\n");
                        }
                        else
                        {
                            str.Append((i + 1).ToString("d2") + ") FF FF FF FF FF FF FF FF\n");
                        }
                    }


                    str.Append("\n2. USER CARD\n\n");
                    // 3000 user slots, so the file always has 3000 user lines; users beyond the
                    // 3000th are not written.
                    for(int i = 0; i < 3000; i++)
                    {
                        if (i < uCount)
                        {
                            DataRow[] dataRows = main.uinfoDT.Select("uid = '" + user[i][1].ToString() + "'");
                            DataRow uRow = dataRows.Length > 0 ? dataRows[0] : null;
                            if (uRow == null)
                            {
                                MessageBox.Show("code 3011) ");
                                fs.Close();
                                Close();
                                return;
                            }
                            // Four-digit slot number, then the user's column 1.
                            str.Append((i+1).ToString("d4") + ") " + uRow[1].ToString() + "\n");
                        }
                        else
                        {
                            // Placeholder line for an unused user slot.
                            str.Append((i + 1).ToString("d4") + ") FF FF FF FF FF FF FF FF\n");
                        }
                    }

                    str.Append("\n\n------- IDM DATA END -------");

                    String strtotal = str.ToString();
                    // ASCII bytes with outer whitespace trimmed.
                    byte[] buffer = System.Text.Encoding.ASCII.GetBytes(strtotal.Trim());
                    fs.Write(buffer, 0, buffer.Length);

                    fs.Close();
                    fs.Dispose();

                    Process.Start("explorer.exe", folderDlg.SelectedPath);
                }
                else
                {
                    MessageBox.Show(main.msgAr[41]);
                }
            }
            else
            {
                MessageBox.Show(main.msgAr[41]);
            }
            Close();
        }
        ///PrintPreviewDialog 우선 출력
        private void IC_EventPrintG()
        {
            // Grid-based print: the rows come from main.icle_grid_Event as shown, and nowInfo
            // supplies the pad for the title date and the lock for the serial and link lookups.
            ICMV2DataSet.padIRow padRow = main.mDB.pi_GetPadOne(main.nowInfo.padi);
            // The lock's lID is used for every link lookup in the loop.
            ICMV2DataSet.lockRow lockRow = main.mDB.lock_GetLockOne(main.nowInfo.iclock);
            String timeStr ="";

            // With no pad row the title date is the current time, formatted as yyyy-MM-dd HH:mm.
            if (padRow == null)
            {
                timeStr = DateTime.Now.Year.ToString() + "-" + DateTime.Now.Month.ToString("d2") + "-" + DateTime.Now.Day.ToString("d2") + " " + DateTime.Now.Hour.ToString("d2") + ":" + DateTime.Now.Minute.ToString("d2");
            }
            else
            {
                // Same 14-character slice with "20" as IC_EventPrint.
                timeStr = "20" + padRow.piName.Substring(0, 14);
            }

            prn_Subject = new string[6];
            prn_Subject[0] = main.langAr[86];
            prn_Subject[1] = "(" + main.langAr[85] + lockRow.lSn + ")";
            prn_Subject[2] = main.langAr[81] + " : ";//출력일
            prn_Subject[3] = timeStr;
            prn_Subject[4] = main.langAr[82] + " : ";//합계
            // Count taken from the grid rows, so it matches the number of rows printed.
            prn_Subject[5] = main.icle_grid_Event.Rows.Count.ToString() + main.langAr[83]; //명
            conCnt = 0;

            // Six cells per grid row; length and count are read once before the loop.
            int length = main.icle_grid_Event.Rows.Count * 6;
            int count = main.icle_grid_Event.Rows.Count;
            
            Int64 tick1Sec = DateTime.Now.Ticks;

            prn_Contents = new string[length];
            // One printed row per grid row, in grid order.
            for (int i = 0; i < count; i++)
            {
                String userID = "";
                String userPhone = "";
                String userType = "";

                // First matching user for the IDM in cell 2.
                DataRow[] results = main.uinfoDT.Select("uIDM ='" + main.icle_grid_Event.Rows[i].Cells[2].Value.ToString() + "'");
                DataRow result = null;
                foreach (DataRow row in results)
                {
                    result = row;

                    break;
                }
                // Column 3 becomes userID and column 2 userPhone.
                if (result != null)
                    {
                        userID = result[3].ToString();
                        userPhone = result[2].ToString();
                        // Link column 3 becomes the type when the user has a link on this lock.
                        ICMV2DataSet.UserLinkLockRow ullRow = main.mDB.ull_GetUll((int)lockRow.lID, Convert.ToInt32(result[0].ToString()));
                        if (ullRow != null)
                        {
                            userType = ullRow[3].ToString();
                        }
                    }
                    String str = "";
                    // The kind comes from grid cell 6 through Value, with the same four codes as
                    // IC_EventPrint.
                    switch (main.icle_grid_Event.Rows[i].Cells[6].Value.ToString())
                    {
                        case "01":
                            str = "MC";
                            break;
                        case "03":
                            str = "UC";
                            break;
                        case "05":
                            str = "RM";
                            break;
                        case "07":
                            str = "手動";
                            break;
                    }

                    // Cell 1 is used as the grid formats it, so no Insert chain is needed.
                    prn_Contents[conCnt++] = main.icle_grid_Event.Rows[i].Cells[1].FormattedValue.ToString();
                    prn_Contents[conCnt++] = main.icle_grid_Event.Rows[i].Cells[2].Value.ToString();
                    prn_Contents[conCnt++] = userType;
                    prn_Contents[conCnt++] = userID;
                    prn_Contents[conCnt++] = userPhone;
                    prn_Contents[conCnt++] = str;
            }

            Int64 endTick1Sec = DateTime.Now.Ticks;

            Console.WriteLine("++++++++++++++++++++++ 총 합 user 찾기 :{0} sec", (endTick1Sec - tick1Sec) / 10000000.0);
            
            // Code 32 draws with Draw_Event_ICdb.
            pPreview.ShowDialog();
            Close();
        }

        /// <summary>
        /// Entrance grid print: rows from main.ente_grid, title from the entrance and pad in
        /// nowInfo, and kind labels from langAr as in Ent_EventPrint.
        /// </summary>
        private void Ent_EventPrintG()
        {
            // A null pad row switches the title date to the current time.
            ICMV2DataSet.padERow padRow = main.mDB.pe_GetPadOne(main.nowInfo.pade);
            ICMV2DataSet.entranceRow entRow = main.mDB.ent_GetEntranceOne(main.nowInfo.entrance);

            String timeStr = "";

            // Fallback timestamp in yyyy-MM-dd HH:mm form.
            if (padRow == null)
            {
                timeStr = DateTime.Now.Year.ToString() + "-" + DateTime.Now.Month.ToString("d2") + "-" + DateTime.Now.Day.ToString("d2") + " " + DateTime.Now.Hour.ToString("d2") + ":" + DateTime.Now.Minute.ToString("d2");
            }
            else
            {
                // 14-character slice of peName with "20".
                timeStr = "20" + padRow.peName.Substring(0, 14);
            }

            prn_Subject = new string[6];
            prn_Subject[0] = main.langAr[86];
            // Entrance name in the parentheses of the second title line.
            prn_Subject[1] = "(" + main.langAr[85] + entRow.eName + ")";
            prn_Subject[2] = main.langAr[81] + " : ";//출력일
            prn_Subject[3] = timeStr;
            prn_Subject[4] = main.langAr[82] + " : ";//합계
            prn_Subject[5] = main.ente_grid.Rows.Count.ToString() + main.langAr[83]; //명
            conCnt = 0;

            int length = main.ente_grid.Rows.Count * 6;
            int count = main.ente_grid.Rows.Count;
            
            Int64 tick1Sec = DateTime.Now.Ticks;

            prn_Contents = new string[length];
            for (int i = 0; i < count; i++)
            {
                    String userID = "";
                    String userPhone = "";
                    String userType = "";

                    // IDM from cell 3, first match kept.
                    DataRow[] results = main.uinfoDT.Select("uIDM ='" + main.ente_grid.Rows[i].Cells[3].Value.ToString() + "'");
                    DataRow result = null;
                    foreach (DataRow row in results)
                    {
                        result = row;

                        break;
                    }
                    // Column 2 becomes userID and column 3 userPhone.
                    if (result != null)
                    {
                        userID = result[2].ToString();
                        userPhone = result[3].ToString();
                    }
                    // Kind code from cell 6.
                    String str = main.ente_grid.Rows[i].Cells[6].Value.ToString();

                    // Same code-to-langAr map as Ent_EventPrint; unmatched codes leave the last
                    // cell empty.
                    switch (str)
                    {
                        case "01":
                            userType = main.langAr[90];
                            break;
                        case "02":
                            userType = main.langAr[91];
                            break;
                        case "03":
                            userType = main.langAr[92];
                            break;
                        case "04":
                            userType = main.langAr[91] + " " + main.langAr[94];
                            break;
                        case "05":
                            userType = main.langAr[92] + " " + main.langAr[94];
                            break;
                        case "06":
                            userType = main.langAr[95];
                            break;
                        case "07":
                            userType = main.langAr[96];
                            break;
                        case "08":
                            userType = main.langAr[97];
                            break;
                        case "09":
                            userType = main.langAr[98];
                            break;
                        case "0A":
                            userType = main.langAr[99];
                            break;
                        case "0B":
                            userType = main.langAr[100];
                            break;
                        case "0C":
                            userType = main.langAr[101];
                            break;
                        case "0D":
                            userType = main.langAr[102];
                            break;
                    }

                    // Cells: formatted time, cell 2, IDM, column 3, column 2, label, the six
                    // Draw_Event_Entdb expects.
                    prn_Contents[conCnt++] = main.ente_grid.Rows[i].Cells[1].FormattedValue.ToString();
                    prn_Contents[conCnt++] = main.ente_grid.Rows[i].Cells[2].Value.ToString();
                    prn_Contents[conCnt++] = main.ente_grid.Rows[i].Cells[3].Value.ToString();
                    prn_Contents[conCnt++] = userPhone;
                    prn_Contents[conCnt++] = userID;
                    prn_Contents[conCnt++] = userType;
            }

            Int64 endTick1Sec = DateTime.Now.Ticks;

            Console.WriteLine("++++++++++++++++++++++ 총 합 user 찾기 :{0} sec", (endTick1Sec - tick1Sec) / 10000000.0);

            // Code 33 draws with Draw_Event_Entdb.
            pPreview.ShowDialog();
            Close();
        }

        /// <summary>
        /// ML grid print from main.mle_datagrid; the lock and pad come from nowInfo.ml_code and
        /// ml_pad, and kinds are mapped as in ML_EventPrint.
        /// </summary>
        private void ML_EventPrintG()
        {
            // A null pad row switches the title date to the current time.
            MGMV2DataSet.t_padRow padRow = main.mDB.ml_getPadRow(main.nowInfo.ml_pad);
            MGMV2DataSet.t_lockRow lRow = main.mDB.ml_getMLRow(main.nowInfo.ml_code);

            String timeStr = "";

            if (padRow == null)
            {
                timeStr = DateTime.Now.Year.ToString() + "-" + DateTime.Now.Month.ToString("d2") + "-" + DateTime.Now.Day.ToString("d2") + " " + DateTime.Now.Hour.ToString("d2") + ":" + DateTime.Now.Minute.ToString("d2");
            }
            else
            {
                // 14-character slice here, while ML_EventPrint takes the whole pad name.
                timeStr = "20" + padRow.pad_Name.Substring(0, 14);
            }

            prn_Subject = new string[6];
            prn_Subject[0] = main.langAr[86];
            prn_Subject[1] = "(" + main.langAr[85] + lRow.lock_SN + ")";
            prn_Subject[2] = main.langAr[81] + " : ";//출력일
            prn_Subject[3] = timeStr;
            prn_Subject[4] = main.langAr[82] + " : ";//합계
            prn_Subject[5] = main.mle_datagrid.Rows.Count.ToString() + main.langAr[83]; //명
            conCnt = 0;

            int length = main.mle_datagrid.Rows.Count * 6;
            int count = main.mle_datagrid.Rows.Count;
            
            Int64 tick1Sec = DateTime.Now.Ticks;

            prn_Contents = new string[length];
            for (int i = 0; i < count; i++)
            {
                    String userID = "";
                    String userPhone = "";
                    String userType = "";

                    // IDM from grid cell 2, first match kept.
                    DataRow[] results = main.uinfoDT.Select("uIDM ='" + main.mle_datagrid.Rows[i].Cells[2].Value.ToString() + "'");
                    DataRow result = null;
                    foreach (DataRow row in results)
                    {
                        result = row;

                        break;
                    }
                    if (result != null)
                    {
                        userID = result[2].ToString();
                        userPhone = result[3].ToString();

                        // Link lookup by lock_code; link column 3 is the type.
                        MGMV2DataSet.t_userlinkRow ulRow = main.mDB.ml_getULrow(lRow.lock_code, Convert.ToInt32(result[0].ToString()));
                        if (ulRow != null)
                        {
                            userType = ulRow[3].ToString();
                        }
                    }
                    String str = "";
                    // Kind from grid cell 6, with the ML code map.
                    switch (main.mle_datagrid.Rows[i].Cells[6].Value.ToString())
                    {
                        case "01":
                            str = "MC";
                            break;
                        case "02":
                            str = "MP";
                            break;
                        case "03":
                            str = "UP";
                            break;
                        case "04":
                            str = "UC";
                            break;
                        case "05":
                            str = "AB";
                            break;
                        case "06":
                            str = "BA";
                            break;
                        case "07":
                            str = "DK";
                            break;
                        case "08":
                            str = "TK";
                            break;
                        case "09":
                            str = "手動";
                            break;
                        case "0A":
                            str = "UC";
                            break;
                        case "0B":
                            str = "AB";
                            break;
                        case "0C":
                            str = "BA";
                            break;
                        case "0D":
                            str = "TK";
                            break;
                    }

                    // Time cell as formatted in the grid.
                    prn_Contents[conCnt++] = main.mle_datagrid.Rows[i].Cells[1].FormattedValue.ToString();
                    prn_Contents[conCnt++] = main.mle_datagrid.Rows[i].Cells[2].Value.ToString();
                    prn_Contents[conCnt++] = userType;
                    prn_Contents[conCnt++] = userPhone;
                    prn_Contents[conCnt++] = userID;
                    prn_Contents[conCnt++] = str;
            }

            Int64 endTick1Sec = DateTime.Now.Ticks;

            Console.WriteLine("++++++++++++++++++++++ 총 합 user 찾기 :{0} sec", (endTick1Sec - tick1Sec) / 10000000.0);
    
            // Code 35 draws with Draw_Event_MLdb.
            pPreview.ShowDialog();
            Close();
        }

        /// <summary>
        /// JR grid print from main.jre_datagrid, with kinds mapped as in JR_EventPrint and the time
        /// cell used as the grid formats it.
        /// </summary>
        private void JR_EventPrintG()
        {
            // Pad and lock from nowInfo.jr_pad and jr_code.
            MGMV2DataSet.t_padRow padRow = main.mDB.ml_getPadRow(main.nowInfo.jr_pad);
            MGMV2DataSet.t_lockRow lRow = main.mDB.ml_getMLRow(main.nowInfo.jr_code);

            String timeStr = "";

            if (padRow == null)
            {
                timeStr = DateTime.Now.Year.ToString() + "-" + DateTime.Now.Month.ToString("d2") + "-" + DateTime.Now.Day.ToString("d2") + " " + DateTime.Now.Hour.ToString("d2") + ":" + DateTime.Now.Minute.ToString("d2");
            }
            else
            {
                // 14-character slice of pad_Name with "20".
                timeStr = "20" + padRow.pad_Name.Substring(0, 14);
            }

            prn_Subject = new string[6];
            prn_Subject[0] = main.langAr[86];
            prn_Subject[1] = "(" + main.langAr[85] + lRow.lock_SN + ")";
            prn_Subject[2] = main.langAr[81] + " : ";//출력일
            prn_Subject[3] = timeStr;
            prn_Subject[4] = main.langAr[82] + " : ";//합계
            prn_Subject[5] = main.jre_datagrid.Rows.Count.ToString() + main.langAr[83]; //명
            conCnt = 0;

            int length = main.jre_datagrid.Rows.Count * 6;
            int count = main.jre_datagrid.Rows.Count;

            Int64 tick1Sec = DateTime.Now.Ticks;

            prn_Contents = new string[length];
            for (int i = 0; i < count; i++)
            {
                String userID = "";
                String userPhone = "";
                String userType = "";

                DataRow[] results = main.uinfoDT.Select("uIDM ='" + main.jre_datagrid.Rows[i].Cells[2].Value.ToString() + "'");
                DataRow result = null;
                foreach (DataRow row in results)
                {
                    result = row;
                    
                    break;
                }
                if (result != null)
                    {
                        userID = result[2].ToString();
                        userPhone = result[3].ToString();

                        MGMV2DataSet.t_userlinkRow ulRow = main.mDB.ml_getULrow(lRow.lock_code, Convert.ToInt32(result[0].ToString()));
                        if (ulRow != null)
                        {
                            userType = ulRow[3].ToString();
                        }
                    }
                    String str = "";
                    // Kind from grid cell 6, with the JR code map.
                    switch (main.jre_datagrid.Rows[i].Cells[6].Value.ToString())
                    {
                        case "01":
                            str = "MC(O)";
                            break;
                        case "02":
                            str = "PW(O)";
                            break;
                        case "04":
                            str = "UC(O)";
                            break;
                        case "07":
                            str = "DK";
                            break;
                        case "08":
                            str = "TK";
                            break;
                        case "10":
                            str = "MC(I)";
                            break;
                        case "11":
                            str = "UC(I)";
                            break;
                        case "12":
                            str = "CF(I)";
                            break;
                        case "13":
                            str = "PF";
                            break;
                        case "15":
                            str = "CF(O)";
                            break;
                        case "16":
                            str = "DT接続";
                            break;
                        case "17":
                            str = "Ext";
                            break;
                        case "18":
                            str = "ET(A)";
                            break;
                        case "19":
                            str = "ET(D)";
                            break;
                        case "1A":
                            str = "ET(C)";
                            break;
                        case "1B":
                            str = "ET(I)";
                            break;
                        case "1C":
                            str = "AR";
                            break;
                        case "1D":
                            str = "手動開";
                            break;
                        case "1E":
                            str = "手動閉";
                            break;
                    }

                    // Row cells: time, IDM, type, phone, userID, kind.
                    prn_Contents[conCnt++] = main.jre_datagrid.Rows[i].Cells[1].FormattedValue.ToString();
                    prn_Contents[conCnt++] = main.jre_datagrid.Rows[i].Cells[2].Value.ToString();
                    prn_Contents[conCnt++] = userType;
                    prn_Contents[conCnt++] = userPhone;
                    prn_Contents[conCnt++] = userID;
                    prn_Contents[conCnt++] = str;
            }

            Int64 endTick1Sec = DateTime.Now.Ticks;

            Console.WriteLine("++++++++++++++++++++++ 총 합 user 찾기 :{0} sec", (endTick1Sec - tick1Sec) / 10000000.0);

            // Code 37 draws with Draw_Event_JRdb.
            pPreview.ShowDialog();
            Close();

        }

        /// <summary>
        /// DC grid print from main.dce_grid, with the lock and pad from nowInfo.dc_code and dc_pad
        /// and the DC kind map.
        /// </summary>
        private void DC_EventPrintG()
        {
            // A null pad row switches the title date to the current time.
            MGMV2DataSet.t_padRow padRow = main.mDB.ml_getPadRow(main.nowInfo.dc_pad);
            MGMV2DataSet.t_lockRow lRow = main.mDB.ml_getMLRow(main.nowInfo.dc_code);

            String timeStr = "";

            if (padRow == null)
            {
                timeStr = DateTime.Now.Year.ToString() + "-" + DateTime.Now.Month.ToString("d2") + "-" + DateTime.Now.Day.ToString("d2") + " " + DateTime.Now.Hour.ToString("d2") + ":" + DateTime.Now.Minute.ToString("d2");
            }
            else
            {
                timeStr = "20" + padRow.pad_Name.Substring(0, 14);
            }

            prn_Subject = new string[6];
            prn_Subject[0] = main.langAr[86];
            prn_Subject[1] = "(" + main.langAr[85] + lRow.lock_SN + ")";
            prn_Subject[2] = main.langAr[81] + " : ";//출력일
            prn_Subject[3] = timeStr;
            prn_Subject[4] = main.langAr[82] + " : ";//합계
            prn_Subject[5] = main.dce_grid.Rows.Count.ToString() + main.langAr[83]; //명
            conCnt = 0;

            int length = main.dce_grid.Rows.Count * 6;
            int count = main.dce_grid.Rows.Count;

            Int64 tick1Sec = DateTime.Now.Ticks;

            prn_Contents = new string[length];
            for (int i = 0; i < count; i++)
            {
                String userID = "";
                String userPhone = "";
                String userType = "";

                DataRow[] results = main.uinfoDT.Select("uIDM ='" + main.dce_grid.Rows[i].Cells[2].Value.ToString() + "'");
                DataRow result = null;
                foreach (DataRow row in results)
                {
                    result = row;
                    
                    break;
                }
                if (result != null)
                    {
                        userID = result[2].ToString();
                        userPhone = result[3].ToString();

                        MGMV2DataSet.t_userlinkRow ulRow = main.mDB.ml_getULrow(lRow.lock_code, Convert.ToInt32(result[0].ToString()));
                        if (ulRow != null)
                        {
                            userType = ulRow[3].ToString();
                        }
                    }
                    String str = "";
                    // Kind from grid cell 6, with the DC code map.
                    switch (main.dce_grid.Rows[i].Cells[6].Value.ToString())
                    {
                        case "01":
                            str = "MC";
                            break;
                        case "02":
                            str = "MP";
                            break;
                        case "07":
                            str = "DK";
                            break;
                        case "09":
                            str = "手動";
                            break;
                        case "0A":
                            str = "UC";
                            break;
                        case "0E":
                            str = "BM";
                            break;
                        case "0F":
                            str = "BD";
                            break;
                        case "10":
                            str = "EM";
                            break;
                        case "11":
                            str = "ED";
                            break;
                        case "12":
                            str = "SN";
                            break;
                        case "13":
                            str = "ID";
                            break;
                        case "14":
                            str = "CM";
                            break;
                    }

                    // Row cells: time, IDM, type, phone, userID, kind.
                    prn_Contents[conCnt++] = main.dce_grid.Rows[i].Cells[1].FormattedValue.ToString();
                    prn_Contents[conCnt++] = main.dce_grid.Rows[i].Cells[2].Value.ToString();
                    prn_Contents[conCnt++] = userType;
                    prn_Contents[conCnt++] = userPhone;
                    prn_Contents[conCnt++] = userID;
                    prn_Contents[conCnt++] = str;
            }

            Int64 endTick1Sec = DateTime.Now.Ticks;

            Console.WriteLine("++++++++++++++++++++++ 총 합 user 찾기 :{0} sec", (endTick1Sec - tick1Sec) / 10000000.0);

            // Code 38 draws with Draw_Event_DCdb.
            pPreview.ShowDialog();
            Close();
        }

        /// <summary>
        /// Starts a job when a node at the level holding ids is selected. The node Name is the key
        /// given by the tree builders; apartment nodes, and lock nodes in the pad trees, have no
        /// key, and the level tests skip them. Each job closes the form, so one selection runs one
        /// job.
        /// </summary>
        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // treeGroup was set by ManageOP_Load together with the tree it built.
            switch (this.treeGroup)
            {
                case 1: //Ull Table 
                    {
                        // In the lock trees only level-1 nodes are locks with a key.
                        if (e.Node.Level == 1)
                        {
                            // This group serves two codes: 11 prints, and any other code in it (21
                            // from ManageOP_Load) writes the text file.
                            if (this.code == 11)
                                IC_UllPrint(e.Node.Name);
                            else
                                IC_UlltoTxt(e.Node.Name);
                            
                        }
                        break;
                    }
                case 2: //IC 카드 출입 현황
                    {
                        // Only pad nodes, at level 2, carry a piID key.
                        if (e.Node.Level == 2 && this.code == 12)
                            IC_EventPrint(e.Node.Name);

                        break;
                    }

                case 3:
                    {
                        // Entrance pad nodes at level 2 carry peID keys.
                        if (e.Node.Level == 2 && this.code == 13)
                            Ent_EventPrint(e.Node.Name);
                        break;
                    }


                case 4:
                    {
                        // Level-1 ML lock nodes carry lock_code keys.
                        if (e.Node.Level == 1)
                        {
                            // Code 14 prints; any other code in this group (25) writes the text
                            // file.
                            if (this.code == 14)
                                ML_UllPrint(e.Node.Name);
                            else
                                ML_UlltoTxt(e.Node.Name);

                        }
                        break;
                    }
                case 5:
                    {
                        // ML pad nodes at level 2 carry pad_code keys.
                        if (e.Node.Level == 2 && this.code == 15)
                            ML_EventPrint(e.Node.Name);

                        break;
                    }


                case 6:
                    {
                        // Level-1 JR lock nodes.
                        if (e.Node.Level == 1)
                        {
                            // Code 16 prints; any other code in this group (30) writes the text
                            // file.
                            if (this.code == 16)
                                JR_UllPrint(e.Node.Name);
                            else
                                JR_UlltoTxt(e.Node.Name);

                        }
                        break;
                    }
                case 7:
                    {
                        // JR pad nodes at level 2.
                        if (e.Node.Level == 2 && this.code == 17)
                            JR_EventPrint(e.Node.Name);

                        break;
                    }
                case 8:
                    {
                        // DC pad nodes at level 2.
                        if (e.Node.Level == 2 && this.code == 18)
                            DC_EventPrint(e.Node.Name);
                        break;
                    }
            }
        }

        /// <summary>
        /// Raised at the start of each print or preview run. Restarting at page 1 makes the Draw_
        /// method redraw the title block and reset conCnt, so a second run from the preview prints
        /// the full report again.
        /// </summary>
        private void pDoc1_BeginPrint(object sender, PrintEventArgs e)
        {
            // finalPage is not touched here; PrintPage has already reset it when the previous run
            // ended.
            curPage = 1;
        }
        /// <summary>
        /// Called once per page. Draws the page for the current code, then decides from curPage and
        /// finalPage whether another page follows.
        /// </summary>
        private void pDoc1_PrintPage(object sender, PrintPageEventArgs e)
        {
            // This Graphics belongs to the current page only; the Draw_ methods draw straight onto
            // it.
            Graphics graphics = e.Graphics;

            // Export codes 21 to 30 have no case here, since they never open the preview.
            switch (this.code)
            {
                case 10: //usertable print
                    Draw_User(graphics);
                    break;

                case 11:
                    Draw_Ull(graphics);
                    break;
                

                case 12:
                    Draw_Event_ICdb(graphics);
                    break;

                case 13:
                    Draw_Event_Entdb(graphics);
                    break;

                case 14:
                    Draw_Ull(graphics);
                    break;

                case 15:
                    Draw_Event_MLdb(graphics);
                    break;

                case 16:
                    Draw_Ull(graphics);
                    break;

                case 17:
                    Draw_Event_JRdb(graphics);
                    break;

                case 18:
                    Draw_Event_DCdb(graphics);
                    break;

                case 31:
                    Draw_Ull(graphics);
                    break;

                case 32:
                    Draw_Event_ICdb(graphics);
                    break;

                case 33:
                    Draw_Event_Entdb(graphics);
                    break;

                case 34:
                    Draw_Ull(graphics);
                    break;

                case 35:
                    Draw_Event_MLdb(graphics);
                    break;

                case 36:
                    Draw_Ull(graphics);
                    break;

                case 37:
                    Draw_Event_JRdb(graphics);
                    break;

                case 38:
                    Draw_Event_DCdb(graphics);
                    break;
            }

            //프린트 해야할 남아 있는 문서가 있으면 true, 없으면 false
            if (curPage == finalPage)
            {
                // Last page reached: finalPage goes back to 1 so the next run, for example
                // printing from the preview, counts pages from one again.
                e.HasMorePages = false;
                finalPage = 1;
            }
            else
            {
                // The Draw_ call just added a page. With curPage 1 and finalPage 2, this asks for
                // page 2 and advances curPage, and the next call continues from conCnt.
                e.HasMorePages = true;
                curPage++;
            }
        }

        /// <summary>
        /// Draws one page of the user list. Page one gets the title block and then headings, with
        /// rows starting at y 120; later pages start with headings at y 50. Rows are 15 units apart
        /// and the page ends once y passes 1050.
        /// </summary>
        private void Draw_User(Graphics g)
        {
            // White fill behind part of the page; everything else is drawn in black over it.
            g.FillRectangle(Brushes.White, 100, 50, 600, 800);
            // Near alignment with vertical centring, so each Y value is the middle of a text line.
            StringFormat StrFormat = new StringFormat();
            StrFormat.Alignment = StringAlignment.Near;
            StrFormat.LineAlignment = StringAlignment.Center;

            // Pen used for every horizontal rule on the page.
            Pen blackPen = new Pen(Color.Black);
            // Point is a struct, so setting fields through the array changes the stored points.
            // The X ends stay at 55 and 760 and each rule only changes Y.
            Point[] points = new Point[2];
            points[0].X = 55;
            points[1].X = 760;
            // Later pages start drawing from this value.
            Single pY = 50;
            SizeF size;
            
            // Title block only on the first page.
            if (curPage == 1)
            {
                size = g.MeasureString(prn_Subject[0], m_MainFont);
                // Title centred on x 415 by taking half the measured width off the centre.
                g.DrawString(prn_Subject[0], m_MainFont, Brushes.Black, 415 - (int)(size.Width / 2), 50, StrFormat);

                // Date label and timestamp as one string at the left margin.
                size = g.MeasureString(prn_Subject[1] + prn_Subject[2], m_SubFont);
                g.DrawString(prn_Subject[1] + prn_Subject[2], m_SubFont, Brushes.Black, 55, 70 + size.Height, StrFormat);

                // Right-aligned pair: prn_Subject[3] starts where the combined text would start if
                // it ended at 760, then prn_Subject[4] is drawn ending at 760, so the two read as
                // one right-aligned line.
                size = g.MeasureString(prn_Subject[3] + prn_Subject[4],m_SubFont);
                g.DrawString(prn_Subject[3], m_SubFont, Brushes.Black, 760 - size.Width, 70 + size.Height, StrFormat);
                size = g.MeasureString(prn_Subject[4], m_SubFont);
                g.DrawString(prn_Subject[4], m_SubFont, Brushes.Black, 760 - size.Width, 70 + size.Height, StrFormat);

                // Rule under the title block.
                points[0].Y = 100;
                points[1].Y = 100;
                g.DrawLines(blackPen, points);
                pY = 100;

                // Column headings right-aligned on 75, 190, 375, 560 and 760.
                size = g.MeasureString("No", m_SubFont);
                g.DrawString("No", m_SubFont, Brushes.Black, 75 - size.Width, pY + size.Height - 5, StrFormat);
                size = g.MeasureString(main.langAr[37], m_SubFont);
                g.DrawString(main.langAr[37], m_SubFont, Brushes.Black, 190 - size.Width, pY + size.Height - 5, StrFormat);
                size = g.MeasureString(main.langAr[36],m_SubFont);
                g.DrawString(main.langAr[36], m_SubFont, Brushes.Black, 375 - size.Width, pY + size.Height - 5, StrFormat);
                size = g.MeasureString(main.langAr[60],m_SubFont);
                g.DrawString(main.langAr[60], m_SubFont, Brushes.Black, 560 - size.Width, pY + size.Height - 5, StrFormat);
                size = g.MeasureString(main.langAr[61],m_SubFont);
                g.DrawString(main.langAr[61], m_SubFont, Brushes.Black, 760 - size.Width, pY + size.Height - 5, StrFormat);

                points[0].Y = 120;
                points[1].Y = 120;
                g.DrawLines(blackPen, points);
                pY = 120;
                // Page one starts from the first cell.
                conCnt = 0;
            }
            else
            {
                // Later pages: headings at y 50 with the fourth one right-aligned on 580 instead
                // of 560.
                size = g.MeasureString("No", m_SubFont);
                g.DrawString("No", m_SubFont, Brushes.Black, 75 - size.Width, pY + size.Height - 5, StrFormat);
                size = g.MeasureString(main.langAr[37],m_SubFont);
                g.DrawString(main.langAr[37], m_SubFont, Brushes.Black, 190 - size.Width, pY + size.Height - 5, StrFormat);
                size = g.MeasureString(main.langAr[36],m_SubFont);
                g.DrawString(main.langAr[36], m_SubFont, Brushes.Black, 375 - size.Width, pY + size.Height - 5, StrFormat);
                size = g.MeasureString(main.langAr[60],m_SubFont);
                g.DrawString(main.langAr[60], m_SubFont, Brushes.Black, 580 - size.Width, pY + size.Height - 5, StrFormat);
                size = g.MeasureString(main.langAr[61],m_SubFont);
                g.DrawString(main.langAr[61], m_SubFont, Brushes.Black, 760 - size.Width, pY + size.Height - 5, StrFormat);

                // Rule 30 below the headings; rows begin 35 below.
                points[0].Y = (int)pY + 30;
                points[1].Y = (int)pY + 30;
                g.DrawLines(blackPen, points);
                pY += 35;
            }

            // Loop bound: with five cells a row, 3 users give 15 entries and a bound of 13, so
            // rows start at 0, 5 and 10 and the loop stops at 15. Each pass draws one whole row.
            while (conCnt < prn_Contents.Count() - 2)
            {
                // Page full: draw a closing rule and a centred page number, then stop with conCnt
                // at the first undrawn row. Page one fits 63 rows, from y 120 to y 1050.
                if (pY > 1050)
                {
                    points[0].Y = (int)pY + 15;
                    points[1].Y = (int)pY + 15;
                    pY += 25;
                    g.DrawLines(blackPen, points);

                    // Page number shown as "-1-", "-2-" and so on.
                    size = g.MeasureString("-" + curPage.ToString() + "-", m_SmallFont);
                    g.DrawString("-" + curPage.ToString() + "-", m_SmallFont, Brushes.Black, 415 - (int)(size.Width / 2), pY + size.Height, StrFormat);
                    // Signals pDoc1_PrintPage that another page follows; the break right after
                    // means at most one increment per page.
                    finalPage++;
                    break;
                }
                else if (this.prn_Contents[conCnt] == "^Line^")
                {
                    // An entry equal to ^Line^ starts a section: a rule, the next entry as a
                    // heading in the sub font, another rule, one more entry skipped, then the
                    // column headings again.
                    pY += 15;
                    points[0].Y = (int)pY;
                    points[1].Y = (int)pY;
                    g.DrawLines(blackPen, points);
                    conCnt++;
                    pY += 10;
                    // The heading is the entry right after the marker.
                    size = g.MeasureString(prn_Contents[conCnt], m_SubFont);
                    g.DrawString(prn_Contents[conCnt++], m_SubFont, Brushes.Black, 55, pY, StrFormat);
                    pY += 10;
                    points[0].Y = (int)pY;
                    points[1].Y = (int)pY;
                    g.DrawLines(blackPen, points);
                    // Skips the entry after the heading.
                    conCnt++;
                    size = g.MeasureString("No", m_SubFont);
                    g.DrawString("No", m_SubFont, Brushes.Black, 75 - size.Width, pY + size.Height - 5, StrFormat);
                    size = g.MeasureString(main.langAr[37],m_SubFont);
                    g.DrawString(main.langAr[37], m_SubFont, Brushes.Black, 190 - size.Width, pY + size.Height - 5, StrFormat);
                    size = g.MeasureString(main.langAr[36],m_SubFont);
                    g.DrawString(main.langAr[36], m_SubFont, Brushes.Black, 375 - size.Width, pY + size.Height - 5, StrFormat);
                    size = g.MeasureString(main.langAr[60],m_SubFont);
                    g.DrawString(main.langAr[60], m_SubFont, Brushes.Black, 580 - size.Width, pY + size.Height - 5, StrFormat);
                    size = g.MeasureString(main.langAr[61],m_SubFont);
                    g.DrawString(main.langAr[61], m_SubFont, Brushes.Black, 760 - size.Width, pY + size.Height - 5, StrFormat);
                    pY += 15;
                }
                else
                {
                    // Each MeasureString runs before the DrawString that advances conCnt, so it
                    // measures the same cell that is drawn.
                    size = g.MeasureString(prn_Contents[conCnt], m_SmallFont);
                    // Cells are drawn at pY plus the text height with vertical centring, so each
                    // row sits about one line below pY. The fixed X anchors are 55, 100, 360
                    // (centred), 550 (centred) and 760 (right-aligned).
                    g.DrawString(prn_Contents[conCnt++], m_SmallFont, Brushes.Black, 55, pY + size.Height, StrFormat);
                    size = g.MeasureString(prn_Contents[conCnt], m_SmallFont);
                    g.DrawString(prn_Contents[conCnt++], m_SmallFont, Brushes.Black, 100, pY + size.Height, StrFormat);
                    size = g.MeasureString(prn_Contents[conCnt], m_SmallFont);
                    g.DrawString(prn_Contents[conCnt++], m_SmallFont, Brushes.Black, 360 - (int)(size.Width / 2), pY + size.Height, StrFormat);
                    size = g.MeasureString(prn_Contents[conCnt], m_SmallFont);
                    g.DrawString(prn_Contents[conCnt++], m_SmallFont, Brushes.Black, 550 - (int)(size.Width / 2), pY + size.Height, StrFormat);
                    size = g.MeasureString(prn_Contents[conCnt], m_SmallFont);
                    g.DrawString(prn_Contents[conCnt++], m_SmallFont, Brushes.Black, 760 - size.Width, pY + size.Height, StrFormat);
                    // 15 units per row, the step used to count how many rows fit.
                    pY += 15;
                }
            }

            // Footer when the rows ended above the bottom: a rule at 1050 and the page number.
            if (pY < 1050)
            {
                points[0].Y = 1050;
                points[1].Y = 1050;

                pY += 25;
                g.DrawLines(blackPen, points);

                size = g.MeasureString("-" + curPage.ToString() + "-", m_SmallFont);
                // In this method the page number is right-aligned on 450 rather than centred on
                // 415.
                g.DrawString("-" + curPage.ToString() + "-", m_SmallFont, Brushes.Black, 450 - size.Width, 1050 + size.Height, StrFormat);
            }

        }

        /// <summary>
        /// Draws one page of a link list for codes 11, 14, 16, 31, 34 and 36, six cells per row.
        /// Page one holds the title, the serial line, date and count, a legend line and headings,
        /// so rows start at y 140.
        /// </summary>
        private void Draw_Ull(Graphics g)
        {
            // Same white fill as the other Draw_ methods.
            g.FillRectangle(Brushes.White, 100, 50, 600, 800);
            StringFormat StrFormat = new StringFormat();
            StrFormat.Alignment = StringAlignment.Near;
            StrFormat.LineAlignment = StringAlignment.Center;

            Pen blackPen = new Pen(Color.Black);
            Point[] points = new Point[2];
            points[0].X = 55;
            points[1].X = 760;
            Single pY = 50;
            SizeF size;
            
            
            // Title block only on the first page.
            if (curPage == 1)
            {
                size = g.MeasureString(prn_Subject[0], m_MainFont);
                g.DrawString(prn_Subject[0], m_MainFont, Brushes.Black, 415 - (int)(size.Width / 2), 50, StrFormat);
                // Second title line with the serial in parentheses, centred like the title.
                size = g.MeasureString(prn_Subject[1], m_SubFont);
                g.DrawString(prn_Subject[1], m_SubFont, Brushes.Black, 415 - (int)(size.Width / 2), 55 + size.Height, StrFormat);

                // Date label and timestamp at the left margin.
                size = g.MeasureString(prn_Subject[2] + prn_Subject[3], m_SubFont);
                g.DrawString(prn_Subject[2] + prn_Subject[3], m_SubFont, Brushes.Black, 55, 70 + size.Height, StrFormat);
                // Total label and count right-aligned as a pair ending at 760.
                size = g.MeasureString(prn_Subject[4] + prn_Subject[5], m_SubFont);
                g.DrawString(prn_Subject[4], m_SubFont, Brushes.Black, 760 - size.Width, 70 + size.Height, StrFormat);
                size = g.MeasureString(prn_Subject[5], m_SubFont);
                g.DrawString(prn_Subject[5], m_SubFont, Brushes.Black, 760 - size.Width, 70 + size.Height, StrFormat);

                // Rule under the title block.
                pY = 100;
                points[0].Y = 100;
                points[1].Y = 100;
                g.DrawLines(blackPen, points);

                size = g.MeasureString("No", m_SubFont);
                // The legend is placed from the width of "No", so it starts at the same x as the
                // No heading, 75 minus that width.
                g.DrawString("MC=MasterCard, UC=UserCard, RM=Remote", m_SubFont, Brushes.Black, 75 - size.Width, pY + size.Height - 5, StrFormat);
                points[0].Y = 120;
                points[1].Y = 120;
                g.DrawLines(blackPen, points);


                pY = 120;
                // Heading row between the rules at 120 and 140.
                size = g.MeasureString("No", m_SubFont);
                g.DrawString("No", m_SubFont, Brushes.Black, 75 - size.Width, pY + size.Height - 5, StrFormat);
                size = g.MeasureString(main.langAr[37],m_SubFont);
                // Headings right-aligned on 75, 200, 390, 520, 655 and 760.
                g.DrawString(main.langAr[37], m_SubFont, Brushes.Black, 200 - size.Width, pY + size.Height - 5, StrFormat);
                size = g.MeasureString(main.langAr[38],m_SubFont);
                g.DrawString(main.langAr[38], m_SubFont, Brushes.Black, 390 - size.Width, pY + size.Height - 5, StrFormat);
                size = g.MeasureString(main.langAr[60],m_SubFont);
                g.DrawString(main.langAr[60], m_SubFont, Brushes.Black, 520 - size.Width, pY + size.Height - 5, StrFormat);
                size = g.MeasureString(main.langAr[36],m_SubFont);
                g.DrawString(main.langAr[36], m_SubFont, Brushes.Black, 655 - size.Width, pY + size.Height - 5, StrFormat);
                size = g.MeasureString(main.langAr[39],m_SubFont);
                g.DrawString(main.langAr[39], m_SubFont, Brushes.Black, 760 - size.Width, pY + size.Height - 5, StrFormat);

                points[0].Y = 140;
                points[1].Y = 140;
                g.DrawLines(blackPen, points);
                pY = 140;
                // Page one starts from the first cell.
                conCnt = 0;
            }
            else
            {

                // Later pages repeat the headings at y 50 without a legend.
                size = g.MeasureString("No", m_SubFont);
                g.DrawString("No", m_SubFont, Brushes.Black, 75 - size.Width, pY + size.Height - 5, StrFormat);
                size = g.MeasureString(main.langAr[37],m_SubFont);
                g.DrawString(main.langAr[37], m_SubFont, Brushes.Black, 200 - size.Width, pY + size.Height - 5, StrFormat);
                size = g.MeasureString(main.langAr[38],m_SubFont);
                g.DrawString(main.langAr[38], m_SubFont, Brushes.Black, 390 - size.Width, pY + size.Height - 5, StrFormat);
                size = g.MeasureString(main.langAr[60],m_SubFont);
                g.DrawString(main.langAr[60], m_SubFont, Brushes.Black, 520 - size.Width, pY + size.Height - 5, StrFormat);
                size = g.MeasureString(main.langAr[36],m_SubFont);
                g.DrawString(main.langAr[36], m_SubFont, Brushes.Black, 655 - size.Width, pY + size.Height - 5, StrFormat);
                size = g.MeasureString(main.langAr[39],m_SubFont);
                g.DrawString(main.langAr[39], m_SubFont, Brushes.Black, 760 - size.Width, pY + size.Height - 5, StrFormat);

                points[0].Y = (int)pY + 30;
                points[1].Y = (int)pY + 30;
                g.DrawLines(blackPen, points);
                // Rows begin 35 below the heading start.
                pY += 35;
            }

            // With six cells a row, 4 links give 24 entries and a bound of 22, so rows start at 0,
            // 6, 12 and 18 and the loop ends at 24.
            while (conCnt < prn_Contents.Count() - 2)
            {
                // Page one fits 61 rows, y 140 to 1040, and later pages 65, y 85 to 1045, before y
                // passes 1050.
                if (pY > 1050)
                {
                    points[0].Y = (int)pY + 15;
                    points[1].Y = (int)pY + 15;
                    pY += 25;
                    g.DrawLines(blackPen, points);

                    size = g.MeasureString("-" + curPage.ToString() + "-", m_SmallFont);
                    g.DrawString("-" + curPage.ToString() + "-", m_SmallFont, Brushes.Black, 415 - (int)(size.Width / 2), pY + size.Height, StrFormat);
                    finalPage++;
                    break;
                }
                else if (this.prn_Contents[conCnt] == "^Line^")
                {
                    // Section break on a ^Line^ entry, as in Draw_User, with this method's heading
                    // positions.
                    pY += 15;
                    points[0].Y = (int)pY;
                    points[1].Y = (int)pY;
                    g.DrawLines(blackPen, points);
                    conCnt++;
                    pY += 10;
                    size = g.MeasureString(prn_Contents[conCnt], m_SubFont);
                    g.DrawString(prn_Contents[conCnt++], m_SubFont, Brushes.Black, 55, pY, StrFormat);
                    pY += 10;
                    points[0].Y = (int)pY;
                    points[1].Y = (int)pY;
                    g.DrawLines(blackPen, points);
                    // Skips the entry after the section heading.
                    conCnt++;
                    size = g.MeasureString("No", m_SubFont);
                    g.DrawString("No", m_SubFont, Brushes.Black, 75 - size.Width, pY + size.Height - 5, StrFormat);
                    size = g.MeasureString(main.langAr[37],m_SubFont);
                    g.DrawString(main.langAr[37], m_SubFont, Brushes.Black, 200 - size.Width, pY + size.Height - 5, StrFormat);
                    size = g.MeasureString(main.langAr[38],m_SubFont);
                    g.DrawString(main.langAr[38], m_SubFont, Brushes.Black, 390 - size.Width, pY + size.Height - 5, StrFormat);
                    size = g.MeasureString(main.langAr[60],m_SubFont);
                    g.DrawString(main.langAr[60], m_SubFont, Brushes.Black, 520 - size.Width, pY + size.Height - 5, StrFormat);
                    size = g.MeasureString(main.langAr[36],m_SubFont);
                    g.DrawString(main.langAr[36], m_SubFont, Brushes.Black, 655 - size.Width, pY + size.Height - 5, StrFormat);
                    size = g.MeasureString(main.langAr[39],m_SubFont);
                    g.DrawString(main.langAr[39], m_SubFont, Brushes.Black, 760 - size.Width, pY + size.Height - 5, StrFormat);
                    pY += 15;
                }
                else
                {
                    // Row cells: number at 55, the next at 120, then centred on 370, 505 and 655,
                    // the last right-aligned on 760.
                    size = g.MeasureString(prn_Contents[conCnt], m_SmallFont);
                    g.DrawString(prn_Contents[conCnt++], m_SmallFont, Brushes.Black, 55, pY + size.Height, StrFormat);
                    size = g.MeasureString(prn_Contents[conCnt], m_SmallFont);
                    g.DrawString(prn_Contents[conCnt++], m_SmallFont, Brushes.Black, 120, pY + size.Height, StrFormat);
                    size = g.MeasureString(prn_Contents[conCnt], m_SmallFont);
                    g.DrawString(prn_Contents[conCnt++], m_SmallFont, Brushes.Black, 370 - (int)(size.Width / 2), pY + size.Height, StrFormat);
                    size = g.MeasureString(prn_Contents[conCnt], m_SmallFont);
                    g.DrawString(prn_Contents[conCnt++], m_SmallFont, Brushes.Black, 505 - (int)(size.Width / 2), pY + size.Height, StrFormat);
                    size = g.MeasureString(prn_Contents[conCnt], m_SmallFont);
                    g.DrawString(prn_Contents[conCnt++], m_SmallFont, Brushes.Black, 655 - (int)(size.Width / 2), pY + size.Height, StrFormat);
                    size = g.MeasureString(prn_Contents[conCnt], m_SmallFont);
                    g.DrawString(prn_Contents[conCnt++], m_SmallFont, Brushes.Black, 760 - size.Width, pY + size.Height, StrFormat);
                    // Next row 15 units lower.
                    pY += 15;
                }
            }

            // Footer when the rows ended above the bottom.
            if (pY < 1050)
            {
                points[0].Y = 1050;
                points[1].Y = 1050;

                pY += 25;
                g.DrawLines(blackPen, points);

                size = g.MeasureString("-" + curPage.ToString() + "-", m_SmallFont);
                // Page number centred on 415 below the rule.
                g.DrawString("-" + curPage.ToString() + "-", m_SmallFont, Brushes.Black, 415 - (int)(size.Width / 2), 1050 + size.Height, StrFormat);
            }

        }

        /// <summary>
        /// Draws an IC event page for codes 12 and 32. Headings start with langAr[87], and the six
        /// cells sit at 55, centred on 250, 400, 510 and 630, and right-aligned on 760.
        /// </summary>
        private void Draw_Event_ICdb(Graphics g)
        {

            g.FillRectangle(Brushes.White, 100, 50, 600, 800);
            StringFormat StrFormat = new StringFormat();
            StrFormat.Alignment = StringAlignment.Near;
            StrFormat.LineAlignment = StringAlignment.Center;

            Pen blackPen = new Pen(Color.Black);
            Point[] points = new Point[2];
            points[0].X = 55;
            points[1].X = 760;
            Single pY = 50;
            SizeF size;

            
            // Title block, legend and headings only on the first page.
            if (curPage == 1)
            {
                size = g.MeasureString(prn_Subject[0], m_MainFont);
                g.DrawString(prn_Subject[0], m_MainFont, Brushes.Black, 415 - (int)(size.Width / 2), 50, StrFormat);
                size = g.MeasureString(prn_Subject[1], m_SubFont);
                g.DrawString(prn_Subject[1], m_SubFont, Brushes.Black, 415 - (int)(size.Width / 2), 55 + size.Height, StrFormat);

                // Date label and date at the left margin.
                size = g.MeasureString(prn_Subject[2] + prn_Subject[3], m_SubFont);
                g.DrawString(prn_Subject[2] + prn_Subject[3], m_SubFont, Brushes.Black, 55, 70 + size.Height, StrFormat);
                size = g.MeasureString(prn_Subject[4] + prn_Subject[5], m_SubFont);
                g.DrawString(prn_Subject[4], m_SubFont, Brushes.Black, 760 - size.Width, 70 + size.Height, StrFormat);
                size = g.MeasureString(prn_Subject[5], m_SubFont);
                g.DrawString(prn_Subject[5], m_SubFont, Brushes.Black, 760 - size.Width, 70 + size.Height, StrFormat);

                points[0].Y = 100;
                points[1].Y = 100;
                g.DrawLines(blackPen, points);

                pY = 100;
                size = g.MeasureString("No", m_SubFont);
                // Legend for MC, UC and RM placed at the No-heading x.
                g.DrawString("MC=MasterCard, UC=UserCard, RM=Remote", m_SubFont, Brushes.Black, 75 - size.Width, pY + size.Height - 5, StrFormat);

                points[0].Y = 120;
                points[1].Y = 120;
                g.DrawLines(blackPen, points);
                pY = 120;

                // Headings right-aligned on 85, 255, 425, 525, 640 and 760.
                size = g.MeasureString(main.langAr[87], m_SubFont);
                g.DrawString(main.langAr[87], m_SubFont, Brushes.Black, 85 - size.Width, pY + size.Height - 5, StrFormat);
                size = g.MeasureString(main.langAr[37], m_SubFont);
                g.DrawString(main.langAr[37], m_SubFont, Brushes.Black, 255 - size.Width, pY + size.Height - 5, StrFormat);
                size = g.MeasureString(main.langAr[38], m_SubFont);
                g.DrawString(main.langAr[38], m_SubFont, Brushes.Black, 425 - size.Width, pY + size.Height - 5, StrFormat);
                size = g.MeasureString(main.langAr[60], m_SubFont);
                g.DrawString(main.langAr[60], m_SubFont, Brushes.Black, 525 - size.Width, pY + size.Height - 5, StrFormat);
                size = g.MeasureString(main.langAr[36], m_SubFont);
                g.DrawString(main.langAr[36], m_SubFont, Brushes.Black, 640 - size.Width, pY + size.Height - 5, StrFormat);
                size = g.MeasureString(main.langAr[39], m_SubFont);
                g.DrawString(main.langAr[39], m_SubFont, Brushes.Black, 760 - size.Width, pY + size.Height - 5, StrFormat);

                points[0].Y = 140;
                points[1].Y = 140;
                g.DrawLines(blackPen, points);
                pY = 140;

                // Page one starts from the first cell.
                conCnt = 0;
            }
            else
            {

                // Later pages repeat the headings at y 50.
                size = g.MeasureString(main.langAr[87], m_SubFont);
                g.DrawString(main.langAr[87], m_SubFont, Brushes.Black, 85 - size.Width, pY + size.Height - 5, StrFormat);
                size = g.MeasureString(main.langAr[37], m_SubFont);
                g.DrawString(main.langAr[37], m_SubFont, Brushes.Black, 255 - size.Width, pY + size.Height - 5, StrFormat);
                size = g.MeasureString(main.langAr[38], m_SubFont);
                g.DrawString(main.langAr[38], m_SubFont, Brushes.Black, 425 - size.Width, pY + size.Height - 5, StrFormat);
                size = g.MeasureString(main.langAr[60], m_SubFont);
                g.DrawString(main.langAr[60], m_SubFont, Brushes.Black, 525 - size.Width, pY + size.Height - 5, StrFormat);
                size = g.MeasureString(main.langAr[36], m_SubFont);
                g.DrawString(main.langAr[36], m_SubFont, Brushes.Black, 640 - size.Width, pY + size.Height - 5, StrFormat);
                size = g.MeasureString(main.langAr[39], m_SubFont);
                g.DrawString(main.langAr[39], m_SubFont, Brushes.Black, 760 - size.Width, pY + size.Height - 5, StrFormat);

                points[0].Y = (int)pY + 30;
                points[1].Y = (int)pY + 30;
                g.DrawLines(blackPen, points);
                pY += 35;
            }

            // Six-cell bound as in Draw_Ull.
            while (conCnt < prn_Contents.Count() - 2)
            {
                // Same capacity as Draw_Ull: 61 rows on page one and 65 on later pages.
                if (pY > 1050)
                {
                    points[0].Y = (int)pY + 15;
                    points[1].Y = (int)pY + 15;
                    pY += 25;
                    g.DrawLines(blackPen, points);

                    size = g.MeasureString("-" + curPage.ToString() + "-", m_SmallFont);
                    g.DrawString("-" + curPage.ToString() + "-", m_SmallFont, Brushes.Black, 415 - (int)(size.Width / 2), pY + size.Height, StrFormat);
                    finalPage++;
                    break;
                }
                else if (prn_Contents[conCnt] == "^Line^")
                {
                    // Section break on a ^Line^ entry with the event headings.
                    pY += 15;
                    points[0].Y = (int)pY;
                    points[1].Y = (int)pY;
                    g.DrawLines(blackPen, points);
                    conCnt++;
                    pY += 10;
                    size = g.MeasureString(prn_Contents[conCnt], m_SubFont);
                    g.DrawString(prn_Contents[conCnt++], m_SubFont, Brushes.Black, 55, pY, StrFormat);
                    pY += 10;
                    points[0].Y = (int)pY;
                    points[1].Y = (int)pY;
                    g.DrawLines(blackPen, points);
                    conCnt++;
                    size = g.MeasureString(main.langAr[87], m_SubFont);
                    g.DrawString(main.langAr[87], m_SubFont, Brushes.Black, 85 - size.Width, pY + size.Height - 5, StrFormat);
                    size = g.MeasureString(main.langAr[37], m_SubFont);
                    g.DrawString(main.langAr[37], m_SubFont, Brushes.Black, 255 - size.Width, pY + size.Height - 5, StrFormat);
                    size = g.MeasureString(main.langAr[38], m_SubFont);
                    g.DrawString(main.langAr[38], m_SubFont, Brushes.Black, 425 - size.Width, pY + size.Height - 5, StrFormat);
                    size = g.MeasureString(main.langAr[60], m_SubFont);
                    g.DrawString(main.langAr[60], m_SubFont, Brushes.Black, 525 - size.Width, pY + size.Height - 5, StrFormat);
                    size = g.MeasureString(main.langAr[36], m_SubFont);
                    g.DrawString(main.langAr[36], m_SubFont, Brushes.Black, 640 - size.Width, pY + size.Height - 5, StrFormat);
                    size = g.MeasureString(main.langAr[39], m_SubFont);
                    g.DrawString(main.langAr[39], m_SubFont, Brushes.Black, 760 - size.Width, pY + size.Height - 5, StrFormat);

                    pY += 15;
                }
                else
                {
                    // First cell, the time, at the left margin.
                    size = g.MeasureString(prn_Contents[conCnt], m_SmallFont);
                    g.DrawString(prn_Contents[conCnt++], m_SmallFont, Brushes.Black, 55, pY + size.Height, StrFormat);
                    size = g.MeasureString(prn_Contents[conCnt], m_SmallFont);
                    // Second cell, the IDM, centred on 250.
                    g.DrawString(prn_Contents[conCnt++], m_SmallFont, Brushes.Black, 250 - (int)(size.Width / 2), pY + size.Height, StrFormat);
                    size = g.MeasureString(prn_Contents[conCnt], m_SmallFont);
                    g.DrawString(prn_Contents[conCnt++], m_SmallFont, Brushes.Black, 400 - (int)(size.Width / 2), pY + size.Height, StrFormat);
                    size = g.MeasureString(prn_Contents[conCnt], m_SmallFont);
                    g.DrawString(prn_Contents[conCnt++], m_SmallFont, Brushes.Black, 510 - (int)(size.Width / 2), pY + size.Height, StrFormat);
                    size = g.MeasureString(prn_Contents[conCnt], m_SmallFont);
                    g.DrawString(prn_Contents[conCnt++], m_SmallFont, Brushes.Black, 630 - (int)(size.Width / 2), pY + size.Height, StrFormat);
                    size = g.MeasureString(prn_Contents[conCnt], m_SmallFont);
                    g.DrawString(prn_Contents[conCnt++], m_SmallFont, Brushes.Black, 760 - size.Width, pY + size.Height, StrFormat);
                    pY += 15;
                }
            }

            // Footer when the rows ended above the bottom.
            if (pY < 1050)
            {
                points[0].Y = 1050;
                points[1].Y = 1050;

                pY += 25;
                g.DrawLines(blackPen, points);

                size = g.MeasureString("-" + curPage.ToString() + "-", m_SmallFont);
                g.DrawString("-" + curPage.ToString() + "-", m_SmallFont, Brushes.Black, 415 - (int)(size.Width / 2), 1050 + size.Height, StrFormat);
            }

        }
        
        /// <summary>
        /// Draws a DC event page for codes 18 and 38. A three-line legend pushes the headings to y
        /// 160 and the first row to y 180, so page one holds 59 rows; later pages hold 65.
        /// </summary>
        private void Draw_Event_DCdb(Graphics g)
        {

            g.FillRectangle(Brushes.White, 100, 50, 600, 800);
            StringFormat StrFormat = new StringFormat();
            StrFormat.Alignment = StringAlignment.Near;
            StrFormat.LineAlignment = StringAlignment.Center;

            Pen blackPen = new Pen(Color.Black);
            Point[] points = new Point[2];
            points[0].X = 55;
            points[1].X = 760;
            Single pY = 50;
            SizeF size;

            // Title block, legend and headings only on the first page.
            if (curPage == 1)
            {
                size = g.MeasureString(prn_Subject[0], m_MainFont);
                g.DrawString(prn_Subject[0], m_MainFont, Brushes.Black, 415 - (int)(size.Width / 2), 50, StrFormat);
                size = g.MeasureString(prn_Subject[1], m_SubFont);
                g.DrawString(prn_Subject[1], m_SubFont, Brushes.Black, 415 - (int)(size.Width / 2), 55 + size.Height, StrFormat);

                size = g.MeasureString(prn_Subject[2] + prn_Subject[3], m_SubFont);
                g.DrawString(prn_Subject[2] + prn_Subject[3], m_SubFont, Brushes.Black, 55, 70 + size.Height, StrFormat);
                size = g.MeasureString(prn_Subject[4] + prn_Subject[5], m_SubFont);
                g.DrawString(prn_Subject[4], m_SubFont, Brushes.Black, 760 - size.Width, 70 + size.Height, StrFormat);
                size = g.MeasureString(prn_Subject[5], m_SubFont);
                g.DrawString(prn_Subject[5], m_SubFont, Brushes.Black, 760 - size.Width, 70 + size.Height, StrFormat);

                points[0].Y = 100;
                points[1].Y = 100;
                g.DrawLines(blackPen, points);

                pY = 100;
                // Legend lines spelling out the DC kind abbreviations, drawn 20 units apart.
                string str1 = "MC : 管理者カード, MP : 管理者パスワード,  DK : デイリーキー, UC : ユーザーカード";
                string str2 = "BM : BLE管理者パスワード, BD : BLEデイリーキー, EM : BLE管理者パスワードの失敗";
                string str3 = "ED :BLEデイリーキー失敗, SN : BLE SNエラー, ID : BLE IDエラー, CM : BLEコマンドエラー";
                size = g.MeasureString("No", m_SubFont);
                // Each legend line starts at the No-heading x.
                g.DrawString(str1, m_SubFont, Brushes.Black, 75 - size.Width, pY + size.Height - 5, StrFormat);
                pY = 120;
                size = g.MeasureString("No", m_SubFont);
                g.DrawString(str2, m_SubFont, Brushes.Black, 75 - size.Width, pY + size.Height - 5, StrFormat);
                pY = 140;
                size = g.MeasureString("No", m_SubFont);
                g.DrawString(str3, m_SubFont, Brushes.Black, 75 - size.Width, pY + size.Height - 5, StrFormat);
                
                // Rule under the legend.
                points[0].Y = 160;
                points[1].Y = 160;
                g.DrawLines(blackPen, points);
                pY = 160;

                // Headings at the same positions as Draw_Event_ICdb.
                size = g.MeasureString(main.langAr[87], m_SubFont);
                g.DrawString(main.langAr[87], m_SubFont, Brushes.Black, 85 - size.Width, pY + size.Height - 5, StrFormat);
                size = g.MeasureString(main.langAr[37], m_SubFont);
                g.DrawString(main.langAr[37], m_SubFont, Brushes.Black, 255 - size.Width, pY + size.Height - 5, StrFormat);
                size = g.MeasureString(main.langAr[38], m_SubFont);
                g.DrawString(main.langAr[38], m_SubFont, Brushes.Black, 425 - size.Width, pY + size.Height - 5, StrFormat);
                size = g.MeasureString(main.langAr[60], m_SubFont);
                g.DrawString(main.langAr[60], m_SubFont, Brushes.Black, 525 - size.Width, pY + size.Height - 5, StrFormat);
                size = g.MeasureString(main.langAr[36], m_SubFont);
                g.DrawString(main.langAr[36], m_SubFont, Brushes.Black, 640 - size.Width, pY + size.Height - 5, StrFormat);
                size = g.MeasureString(main.langAr[39], m_SubFont);
                g.DrawString(main.langAr[39], m_SubFont, Brushes.Black, 760 - size.Width, pY + size.Height - 5, StrFormat);

                points[0].Y = 180;
                points[1].Y = 180;
                g.DrawLines(blackPen, points);
                // Rows start at y 180.
                pY = 180;

                conCnt = 0;
            }
            else
            {

                // Later pages repeat the headings at y 50.
                size = g.MeasureString(main.langAr[87], m_SubFont);
                g.DrawString(main.langAr[87], m_SubFont, Brushes.Black, 85 - size.Width, pY + size.Height - 5, StrFormat);
                size = g.MeasureString(main.langAr[37], m_SubFont);
                g.DrawString(main.langAr[37], m_SubFont, Brushes.Black, 255 - size.Width, pY + size.Height - 5, StrFormat);
                size = g.MeasureString(main.langAr[38], m_SubFont);
                g.DrawString(main.langAr[38], m_SubFont, Brushes.Black, 425 - size.Width, pY + size.Height - 5, StrFormat);
                size = g.MeasureString(main.langAr[60], m_SubFont);
                g.DrawString(main.langAr[60], m_SubFont, Brushes.Black, 525 - size.Width, pY + size.Height - 5, StrFormat);
                size = g.MeasureString(main.langAr[36], m_SubFont);
                g.DrawString(main.langAr[36], m_SubFont, Brushes.Black, 640 - size.Width, pY + size.Height - 5, StrFormat);
                size = g.MeasureString(main.langAr[39], m_SubFont);
                g.DrawString(main.langAr[39], m_SubFont, Brushes.Black, 760 - size.Width, pY + size.Height - 5, StrFormat);

                points[0].Y = (int)pY + 30;
                points[1].Y = (int)pY + 30;
                g.DrawLines(blackPen, points);
                pY += 35;
            }

            // Six-cell loop bound.
            while (conCnt < prn_Contents.Count() - 2)
            {
                // Page one: rows at y 180 to 1050, 59 in all.
                if (pY > 1050)
                {
                    points[0].Y = (int)pY + 15;
                    points[1].Y = (int)pY + 15;
                    pY += 25;
                    g.DrawLines(blackPen, points);

                    size = g.MeasureString("-" + curPage.ToString() + "-", m_SmallFont);
                    g.DrawString("-" + curPage.ToString() + "-", m_SmallFont, Brushes.Black, 415 - (int)(size.Width / 2), pY + size.Height, StrFormat);
                    finalPage++;
                    break;
                }
                else if (prn_Contents[conCnt] == "^Line^")
                {
                    // Section break on a ^Line^ entry.
                    pY += 15;
                    points[0].Y = (int)pY;
                    points[1].Y = (int)pY;
                    g.DrawLines(blackPen, points);
                    conCnt++;
                    pY += 10;
                    size = g.MeasureString(prn_Contents[conCnt], m_SubFont);
                    g.DrawString(prn_Contents[conCnt++], m_SubFont, Brushes.Black, 55, pY, StrFormat);
                    pY += 10;
                    points[0].Y = (int)pY;
                    points[1].Y = (int)pY;
                    g.DrawLines(blackPen, points);
                    conCnt++;
                    size = g.MeasureString(main.langAr[87], m_SubFont);
                    g.DrawString(main.langAr[87], m_SubFont, Brushes.Black, 85 - size.Width, pY + size.Height - 5, StrFormat);
                    size = g.MeasureString(main.langAr[37], m_SubFont);
                    g.DrawString(main.langAr[37], m_SubFont, Brushes.Black, 255 - size.Width, pY + size.Height - 5, StrFormat);
                    size = g.MeasureString(main.langAr[38], m_SubFont);
                    g.DrawString(main.langAr[38], m_SubFont, Brushes.Black, 425 - size.Width, pY + size.Height - 5, StrFormat);
                    size = g.MeasureString(main.langAr[60], m_SubFont);
                    g.DrawString(main.langAr[60], m_SubFont, Brushes.Black, 525 - size.Width, pY + size.Height - 5, StrFormat);
                    size = g.MeasureString(main.langAr[36], m_SubFont);
                    g.DrawString(main.langAr[36], m_SubFont, Brushes.Black, 640 - size.Width, pY + size.Height - 5, StrFormat);
                    size = g.MeasureString(main.langAr[39], m_SubFont);
                    g.DrawString(main.langAr[39], m_SubFont, Brushes.Black, 760 - size.Width, pY + size.Height - 5, StrFormat);

                    pY += 15;
                }
                else
                {
                    // Row cells at the same positions as Draw_Event_ICdb.
                    size = g.MeasureString(prn_Contents[conCnt], m_SmallFont);
                    g.DrawString(prn_Contents[conCnt++], m_SmallFont, Brushes.Black, 55, pY + size.Height, StrFormat);
                    size = g.MeasureString(prn_Contents[conCnt], m_SmallFont);
                    g.DrawString(prn_Contents[conCnt++], m_SmallFont, Brushes.Black, 250 - (int)(size.Width / 2), pY + size.Height, StrFormat);
                    size = g.MeasureString(prn_Contents[conCnt], m_SmallFont);
                    g.DrawString(prn_Contents[conCnt++], m_SmallFont, Brushes.Black, 400 - (int)(size.Width / 2), pY + size.Height, StrFormat);
                    size = g.MeasureString(prn_Contents[conCnt], m_SmallFont);
                    g.DrawString(prn_Contents[conCnt++], m_SmallFont, Brushes.Black, 510 - (int)(size.Width / 2), pY + size.Height, StrFormat);
                    size = g.MeasureString(prn_Contents[conCnt], m_SmallFont);
                    g.DrawString(prn_Contents[conCnt++], m_SmallFont, Brushes.Black, 630 - (int)(size.Width / 2), pY + size.Height, StrFormat);
                    size = g.MeasureString(prn_Contents[conCnt], m_SmallFont);
                    g.DrawString(prn_Contents[conCnt++], m_SmallFont, Brushes.Black, 760 - size.Width, pY + size.Height, StrFormat);
                    pY += 15;
                }
            }

            // Footer when the rows ended above the bottom.
            if (pY < 1050)
            {
                points[0].Y = 1050;
                points[1].Y = 1050;

                pY += 25;
                g.DrawLines(blackPen, points);

                size = g.MeasureString("-" + curPage.ToString() + "-", m_SmallFont);
                g.DrawString("-" + curPage.ToString() + "-", m_SmallFont, Brushes.Black, 415 - (int)(size.Width / 2), 1050 + size.Height, StrFormat);
            }

        }

        /// <summary>
        /// Draws an ML event page for codes 15 and 35. Two legend lines put the headings at y 140
        /// and the rows from y 160, so page one holds 60 rows and later pages 65.
        /// </summary>
        private void Draw_Event_MLdb(Graphics g)
        {

            g.FillRectangle(Brushes.White, 100, 50, 600, 800);
            StringFormat StrFormat = new StringFormat();
            StrFormat.Alignment = StringAlignment.Near;
            StrFormat.LineAlignment = StringAlignment.Center;

            Pen blackPen = new Pen(Color.Black);
            Point[] points = new Point[2];
            points[0].X = 55;
            points[1].X = 760;
            Single pY = 50;
            SizeF size;
            // Title block, legend and headings only on the first page.
            if (curPage == 1)
            {
                size = g.MeasureString(prn_Subject[0], m_MainFont);
                g.DrawString(prn_Subject[0], m_MainFont, Brushes.Black, 415 - (int)(size.Width / 2), 50, StrFormat);
                size = g.MeasureString(prn_Subject[1], m_SubFont);
                g.DrawString(prn_Subject[1], m_SubFont, Brushes.Black, 415 - (int)(size.Width / 2), 55 + size.Height, StrFormat);

                size = g.MeasureString(prn_Subject[2] + prn_Subject[3], m_SubFont);
                g.DrawString(prn_Subject[2] + prn_Subject[3], m_SubFont, Brushes.Black, 55, 70 + size.Height, StrFormat);
                size = g.MeasureString(prn_Subject[4] + prn_Subject[5], m_SubFont);
                g.DrawString(prn_Subject[4], m_SubFont, Brushes.Black, 760 - size.Width, 70 + size.Height, StrFormat);
                size = g.MeasureString(prn_Subject[5], m_SubFont);
                g.DrawString(prn_Subject[5], m_SubFont, Brushes.Black, 760 - size.Width, 70 + size.Height, StrFormat);

                points[0].Y = 100;
                points[1].Y = 100;
                g.DrawLines(blackPen, points);

                pY = 100;
                // Legend lines for the ML kind abbreviations, 20 units apart.
                string str1 = "MC : 管理者カード, MP : 管理者パスワード, UC : ユーザーカード, UP : ユーザーのパスワード";
                string str2 = "AB : チェンジキーA→B, BA : チェンジキーB→A, DK : デイリーキー, TK : 時間制限キー";
                size = g.MeasureString("No", m_SubFont);
                g.DrawString(str1, m_SubFont, Brushes.Black, 75 - size.Width, pY + size.Height - 5, StrFormat);
                pY = 120;
                size = g.MeasureString("No", m_SubFont);
                g.DrawString(str2, m_SubFont, Brushes.Black, 75 - size.Width, pY + size.Height - 5, StrFormat);

                // Rule under the legend.
                points[0].Y = 140;
                points[1].Y = 140;
                g.DrawLines(blackPen, points);
                pY = 140;
                size = g.MeasureString(main.langAr[87], m_SubFont);
                g.DrawString(main.langAr[87], m_SubFont, Brushes.Black, 85 - size.Width, pY + size.Height - 5, StrFormat);
                size = g.MeasureString(main.langAr[37], m_SubFont);
                g.DrawString(main.langAr[37], m_SubFont, Brushes.Black, 255 - size.Width, pY + size.Height - 5, StrFormat);
                size = g.MeasureString(main.langAr[38], m_SubFont);
                g.DrawString(main.langAr[38], m_SubFont, Brushes.Black, 425 - size.Width, pY + size.Height - 5, StrFormat);
                size = g.MeasureString(main.langAr[60], m_SubFont);
                g.DrawString(main.langAr[60], m_SubFont, Brushes.Black, 525 - size.Width, pY + size.Height - 5, StrFormat);
                size = g.MeasureString(main.langAr[36], m_SubFont);
                g.DrawString(main.langAr[36], m_SubFont, Brushes.Black, 640 - size.Width, pY + size.Height - 5, StrFormat);
                size = g.MeasureString(main.langAr[39], m_SubFont);
                g.DrawString(main.langAr[39], m_SubFont, Brushes.Black, 760 - size.Width, pY + size.Height - 5, StrFormat);

                // Rows start at y 160.
                points[0].Y = 160;
                points[1].Y = 160;
                g.DrawLines(blackPen, points);
                pY = 160;
                conCnt = 0;
            }
            else
            {

                // Later pages repeat the headings at y 50.
                size = g.MeasureString(main.langAr[87], m_SubFont);
                g.DrawString(main.langAr[87], m_SubFont, Brushes.Black, 85 - size.Width, pY + size.Height - 5, StrFormat);
                size = g.MeasureString(main.langAr[37], m_SubFont);
                g.DrawString(main.langAr[37], m_SubFont, Brushes.Black, 255 - size.Width, pY + size.Height - 5, StrFormat);
                size = g.MeasureString(main.langAr[38], m_SubFont);
                g.DrawString(main.langAr[38], m_SubFont, Brushes.Black, 425 - size.Width, pY + size.Height - 5, StrFormat);
                size = g.MeasureString(main.langAr[60], m_SubFont);
                g.DrawString(main.langAr[60], m_SubFont, Brushes.Black, 525 - size.Width, pY + size.Height - 5, StrFormat);
                size = g.MeasureString(main.langAr[36], m_SubFont);
                g.DrawString(main.langAr[36], m_SubFont, Brushes.Black, 640 - size.Width, pY + size.Height - 5, StrFormat);
                size = g.MeasureString(main.langAr[39],m_SubFont);
                g.DrawString(main.langAr[39], m_SubFont, Brushes.Black, 760 - size.Width, pY + size.Height - 5, StrFormat);

                points[0].Y = (int)pY + 30;
                points[1].Y = (int)pY + 30;
                g.DrawLines(blackPen, points);
                pY += 35;
            }

            // Six-cell loop bound.
            while (conCnt < prn_Contents.Count() - 2)
            {
                // Page one: rows at y 160 to 1045, 60 in all.
                if (pY > 1050)
                {
                    points[0].Y = (int)pY + 15;
                    points[1].Y = (int)pY + 15;
                    pY += 25;
                    g.DrawLines(blackPen, points);

                    size = g.MeasureString("-" + curPage.ToString() + "-", m_SmallFont);
                    g.DrawString("-" + curPage.ToString() + "-", m_SmallFont, Brushes.Black, 415 - (int)(size.Width / 2), pY + size.Height, StrFormat);
                    finalPage++;
                    break;
                }
                else if (prn_Contents[conCnt] == "^Line^")
                {
                    pY += 15;
                    points[0].Y = (int)pY;
                    points[1].Y = (int)pY;
                    g.DrawLines(blackPen, points);
                    conCnt++;
                    pY += 10;
                    size = g.MeasureString(prn_Contents[conCnt], m_SubFont);
                    g.DrawString(prn_Contents[conCnt++], m_SubFont, Brushes.Black, 55, pY, StrFormat);
                    pY += 10;
                    points[0].Y = (int)pY;
                    points[1].Y = (int)pY;
                    g.DrawLines(blackPen, points);
                    conCnt++;
                    size = g.MeasureString(main.langAr[87], m_SubFont);
                    g.DrawString(main.langAr[87], m_SubFont, Brushes.Black, 85 - size.Width, pY + size.Height - 5, StrFormat);
                    size = g.MeasureString(main.langAr[37], m_SubFont);
                    g.DrawString(main.langAr[37], m_SubFont, Brushes.Black, 255 - size.Width, pY + size.Height - 5, StrFormat);
                    size = g.MeasureString(main.langAr[38], m_SubFont);
                    g.DrawString(main.langAr[38], m_SubFont, Brushes.Black, 425 - size.Width, pY + size.Height - 5, StrFormat);
                    size = g.MeasureString(main.langAr[60], m_SubFont);
                    g.DrawString(main.langAr[60], m_SubFont, Brushes.Black, 525 - size.Width, pY + size.Height - 5, StrFormat);
                    size = g.MeasureString(main.langAr[36], m_SubFont);
                    g.DrawString(main.langAr[36], m_SubFont, Brushes.Black, 640 - size.Width, pY + size.Height - 5, StrFormat);
                    size = g.MeasureString(main.langAr[39], m_SubFont);
                    g.DrawString(main.langAr[39], m_SubFont, Brushes.Black, 760 - size.Width, pY + size.Height - 5, StrFormat); 

                    pY += 15;
                }
                else
                {
                    // Row cells at the same positions as Draw_Event_ICdb.
                    size = g.MeasureString(prn_Contents[conCnt], m_SmallFont);
                    g.DrawString(prn_Contents[conCnt++], m_SmallFont, Brushes.Black, 55, pY + size.Height, StrFormat);
                    size = g.MeasureString(prn_Contents[conCnt], m_SmallFont);
                    g.DrawString(prn_Contents[conCnt++], m_SmallFont, Brushes.Black, 250 - (int)(size.Width / 2), pY + size.Height, StrFormat);
                    size = g.MeasureString(prn_Contents[conCnt], m_SmallFont);
                    g.DrawString(prn_Contents[conCnt++], m_SmallFont, Brushes.Black, 400 - (int)(size.Width / 2), pY + size.Height, StrFormat);
                    size = g.MeasureString(prn_Contents[conCnt], m_SmallFont);
                    g.DrawString(prn_Contents[conCnt++], m_SmallFont, Brushes.Black, 510 - (int)(size.Width / 2), pY + size.Height, StrFormat);
                    size = g.MeasureString(prn_Contents[conCnt], m_SmallFont);
                    g.DrawString(prn_Contents[conCnt++], m_SmallFont, Brushes.Black, 630 - (int)(size.Width / 2), pY + size.Height, StrFormat);
                    size = g.MeasureString(prn_Contents[conCnt], m_SmallFont);
                    g.DrawString(prn_Contents[conCnt++], m_SmallFont, Brushes.Black, 760 - size.Width, pY + size.Height, StrFormat);
                    pY += 15;
                }
            }

            // Footer when the rows ended above the bottom.
            if (pY < 1050)
            {
                points[0].Y = 1050;
                points[1].Y = 1050;

                pY += 25;
                g.DrawLines(blackPen, points);

                size = g.MeasureString("-" + curPage.ToString() + "-", m_SmallFont);
                g.DrawString("-" + curPage.ToString() + "-", m_SmallFont, Brushes.Black, 415 - (int)(size.Width / 2), 1050 + size.Height, StrFormat);
            }

        }

        /// <summary>
        /// Draws a JR event page for codes 17 and 37, laid out like Draw_Event_MLdb with the JR
        /// legend: 60 rows on page one and 65 on later pages.
        /// </summary>
        private void Draw_Event_JRdb(Graphics g)
        {

            g.FillRectangle(Brushes.White, 100, 50, 600, 800);
            StringFormat StrFormat = new StringFormat();
            StrFormat.Alignment = StringAlignment.Near;
            StrFormat.LineAlignment = StringAlignment.Center;

            Pen blackPen = new Pen(Color.Black);
            Point[] points = new Point[2];
            points[0].X = 55;
            points[1].X = 760;
            Single pY = 50;
            SizeF size;
            // Title block, legend and headings only on the first page.
            if (curPage == 1)
            {
                size = g.MeasureString(prn_Subject[0], m_MainFont);
                g.DrawString(prn_Subject[0], m_MainFont, Brushes.Black, 415 - (int)(size.Width / 2), 50, StrFormat);
                size = g.MeasureString(prn_Subject[1], m_SubFont);
                g.DrawString(prn_Subject[1], m_SubFont, Brushes.Black, 415 - (int)(size.Width / 2), 55 + size.Height, StrFormat);

                size = g.MeasureString(prn_Subject[2] + prn_Subject[3], m_SubFont);
                g.DrawString(prn_Subject[2] + prn_Subject[3], m_SubFont, Brushes.Black, 55, 70 + size.Height, StrFormat);
                size = g.MeasureString(prn_Subject[4] + prn_Subject[5], m_SubFont);
                g.DrawString(prn_Subject[4], m_SubFont, Brushes.Black, 760 - size.Width, 70 + size.Height, StrFormat);
                size = g.MeasureString(prn_Subject[5], m_SubFont);
                g.DrawString(prn_Subject[5], m_SubFont, Brushes.Black, 760 - size.Width, 70 + size.Height, StrFormat);

                points[0].Y = 100;
                points[1].Y = 100;
                g.DrawLines(blackPen, points);

                pY = 100;
                // Legend for the JR abbreviations with (O) and (I) suffixes, in two lines.
                string str1 = "MC(O):管理者カード(Out), PW(O):パスワード, UC(O):ユーザーカード(Out),MC(I):管理者カード(In)";
                string str2 = "CF(I):カード失敗(In), PF:パスワード失敗, CF(O):カード失敗(Out)";
                size = g.MeasureString("No", m_SubFont);
                g.DrawString(str1, m_SubFont, Brushes.Black, 75 - size.Width, pY + size.Height - 5, StrFormat);
                pY = 120;
                size = g.MeasureString("No", m_SubFont);
                g.DrawString(str2, m_SubFont, Brushes.Black, 75 - size.Width, pY + size.Height - 5, StrFormat);

                // Rule under the legend; headings follow between 140 and 160.
                points[0].Y = 140;
                points[1].Y = 140;
                g.DrawLines(blackPen, points);
                pY = 140;
                size = g.MeasureString(main.langAr[87], m_SubFont);
                g.DrawString(main.langAr[87], m_SubFont, Brushes.Black, 85 - size.Width, pY + size.Height - 5, StrFormat);
                size = g.MeasureString(main.langAr[37], m_SubFont);
                g.DrawString(main.langAr[37], m_SubFont, Brushes.Black, 255 - size.Width, pY + size.Height - 5, StrFormat);
                size = g.MeasureString(main.langAr[38], m_SubFont);
                g.DrawString(main.langAr[38], m_SubFont, Brushes.Black, 425 - size.Width, pY + size.Height - 5, StrFormat);
                size = g.MeasureString(main.langAr[60], m_SubFont);
                g.DrawString(main.langAr[60], m_SubFont, Brushes.Black, 525 - size.Width, pY + size.Height - 5, StrFormat);
                size = g.MeasureString(main.langAr[36], m_SubFont);
                g.DrawString(main.langAr[36], m_SubFont, Brushes.Black, 640 - size.Width, pY + size.Height - 5, StrFormat);
                size = g.MeasureString(main.langAr[39], m_SubFont);
                g.DrawString(main.langAr[39], m_SubFont, Brushes.Black, 760 - size.Width, pY + size.Height - 5, StrFormat);

                // Rows start at y 160.
                points[0].Y = 160;
                points[1].Y = 160;
                g.DrawLines(blackPen, points);
                pY = 160;
                conCnt = 0;
            }
            else
            {

                size = g.MeasureString(main.langAr[87], m_SubFont);
                g.DrawString(main.langAr[87], m_SubFont, Brushes.Black, 85 - size.Width, pY + size.Height - 5, StrFormat);
                size = g.MeasureString(main.langAr[37], m_SubFont);
                g.DrawString(main.langAr[37], m_SubFont, Brushes.Black, 255 - size.Width, pY + size.Height - 5, StrFormat);
                size = g.MeasureString(main.langAr[38], m_SubFont);
                g.DrawString(main.langAr[38], m_SubFont, Brushes.Black, 425 - size.Width, pY + size.Height - 5, StrFormat);
                size = g.MeasureString(main.langAr[60], m_SubFont);
                g.DrawString(main.langAr[60], m_SubFont, Brushes.Black, 525 - size.Width, pY + size.Height - 5, StrFormat);
                size = g.MeasureString(main.langAr[36], m_SubFont);
                g.DrawString(main.langAr[36], m_SubFont, Brushes.Black, 640 - size.Width, pY + size.Height - 5, StrFormat);
                size = g.MeasureString(main.langAr[39],m_SubFont);
                g.DrawString(main.langAr[39], m_SubFont, Brushes.Black, 760 - size.Width, pY + size.Height - 5, StrFormat);

                points[0].Y = (int)pY + 30;
                points[1].Y = (int)pY + 30;
                g.DrawLines(blackPen, points);
                pY += 35;
            }

            // Six-cell loop bound.
            while (conCnt < prn_Contents.Count() - 2)
            {
                // Page full: closing rule, page number, finalPage increment.
                if (pY > 1050)
                {
                    points[0].Y = (int)pY + 15;
                    points[1].Y = (int)pY + 15;
                    pY += 25;
                    g.DrawLines(blackPen, points);

                    size = g.MeasureString("-" + curPage.ToString() + "-", m_SmallFont);
                    g.DrawString("-" + curPage.ToString() + "-", m_SmallFont, Brushes.Black, 415 - (int)(size.Width / 2), pY + size.Height, StrFormat);
                    finalPage++;
                    break;
                }
                else if (prn_Contents[conCnt] == "^Line^")
                {
                    pY += 15;
                    points[0].Y = (int)pY;
                    points[1].Y = (int)pY;
                    g.DrawLines(blackPen, points);
                    conCnt++;
                    pY += 10;
                    size = g.MeasureString(prn_Contents[conCnt], m_SubFont);
                    g.DrawString(prn_Contents[conCnt++], m_SubFont, Brushes.Black, 55, pY, StrFormat);
                    pY += 10;
                    points[0].Y = (int)pY;
                    points[1].Y = (int)pY;
                    g.DrawLines(blackPen, points);
                    conCnt++;
                    size = g.MeasureString(main.langAr[87], m_SubFont);
                    g.DrawString(main.langAr[87], m_SubFont, Brushes.Black, 85 - size.Width, pY + size.Height - 5, StrFormat);
                    size = g.MeasureString(main.langAr[37],m_SubFont);
                    g.DrawString(main.langAr[37], m_SubFont, Brushes.Black, 255 - size.Width, pY + size.Height - 5, StrFormat);
                    size = g.MeasureString(main.langAr[38],m_SubFont);
                    g.DrawString(main.langAr[38], m_SubFont, Brushes.Black, 425 - size.Width, pY + size.Height - 5, StrFormat);
                    size = g.MeasureString(main.langAr[60],m_SubFont);
                    g.DrawString(main.langAr[60], m_SubFont, Brushes.Black, 525 - size.Width, pY + size.Height - 5, StrFormat);
                    size = g.MeasureString(main.langAr[36],m_SubFont);
                    g.DrawString(main.langAr[36], m_SubFont, Brushes.Black, 640 - size.Width, pY + size.Height - 5, StrFormat);
                    size = g.MeasureString(main.langAr[39],m_SubFont);
                    g.DrawString(main.langAr[39], m_SubFont, Brushes.Black, 760 - size.Width, pY + size.Height - 5, StrFormat);

                    pY += 15;
                }
                else
                {
                    // Row cells at the same positions as Draw_Event_ICdb.
                    size = g.MeasureString(prn_Contents[conCnt], m_SmallFont);
                    g.DrawString(prn_Contents[conCnt++], m_SmallFont, Brushes.Black, 55, pY + size.Height, StrFormat);
                    size = g.MeasureString(prn_Contents[conCnt], m_SmallFont);
                    g.DrawString(prn_Contents[conCnt++], m_SmallFont, Brushes.Black, 250 - (int)(size.Width / 2), pY + size.Height, StrFormat);
                    size = g.MeasureString(prn_Contents[conCnt], m_SmallFont);
                    g.DrawString(prn_Contents[conCnt++], m_SmallFont, Brushes.Black, 400 - (int)(size.Width / 2), pY + size.Height, StrFormat);
                    size = g.MeasureString(prn_Contents[conCnt], m_SmallFont);
                    g.DrawString(prn_Contents[conCnt++], m_SmallFont, Brushes.Black, 510 - (int)(size.Width / 2), pY + size.Height, StrFormat);
                    size = g.MeasureString(prn_Contents[conCnt], m_SmallFont);
                    g.DrawString(prn_Contents[conCnt++], m_SmallFont, Brushes.Black, 630 - (int)(size.Width / 2), pY + size.Height, StrFormat);
                    size = g.MeasureString(prn_Contents[conCnt], m_SmallFont);
                    g.DrawString(prn_Contents[conCnt++], m_SmallFont, Brushes.Black, 760 - size.Width, pY + size.Height, StrFormat);
                    pY += 15;
                }
            }

            // Footer when the rows ended above the bottom.
            if (pY < 1050)
            {
                points[0].Y = 1050;
                points[1].Y = 1050;

                pY += 25;
                g.DrawLines(blackPen, points);

                size = g.MeasureString("-" + curPage.ToString() + "-", m_SmallFont);
                g.DrawString("-" + curPage.ToString() + "-", m_SmallFont, Brushes.Black, 415 - (int)(size.Width / 2), 1050 + size.Height, StrFormat);
            }

        }

        /// <summary>
        /// Draws an entrance event page for codes 13 and 33. There is no legend, so the headings
        /// sit right under the y 100 rule and rows start at y 120, giving 63 rows on page one and
        /// 65 on later pages.
        /// </summary>
        private void Draw_Event_Entdb(Graphics g)
        {

            g.FillRectangle(Brushes.White, 100, 50, 600, 800);
            StringFormat StrFormat = new StringFormat();
            StrFormat.Alignment = StringAlignment.Near;
            StrFormat.LineAlignment = StringAlignment.Center;

            Pen blackPen = new Pen(Color.Black);
            Point[] points = new Point[2];
            points[0].X = 55;
            points[1].X = 760;
            
            Single pY = 50;
            SizeF size;

            // Title block and headings only on the first page.
            if (curPage == 1)
            {
                size = g.MeasureString(prn_Subject[0], m_MainFont);
                g.DrawString(prn_Subject[0], m_MainFont, Brushes.Black, 415 - (int)(size.Width / 2), 50, StrFormat);
                size = g.MeasureString(prn_Subject[1], m_SubFont);
                g.DrawString(prn_Subject[1], m_SubFont, Brushes.Black, 415 - (int)(size.Width / 2), 55 + size.Height, StrFormat);

                size = g.MeasureString(prn_Subject[2] + prn_Subject[3], m_SubFont);
                g.DrawString(prn_Subject[2] + prn_Subject[3], m_SubFont, Brushes.Black, 55, 70 + size.Height, StrFormat);
                size = g.MeasureString(prn_Subject[4] + prn_Subject[5], m_SubFont);
                g.DrawString(prn_Subject[4], m_SubFont, Brushes.Black, 760 - size.Width, 70 + size.Height, StrFormat);
                size = g.MeasureString(prn_Subject[5], m_SubFont);
                g.DrawString(prn_Subject[5], m_SubFont, Brushes.Black, 760 - size.Width, 70 + size.Height, StrFormat);

                points[0].Y = 100;
                points[1].Y = 100;
                g.DrawLines(blackPen, points);

                // Headings start at the first rule.
                pY = 100;
                // Headings right-aligned on 85, 190, 300, 440, 570 and 760; langAr[47] is the
                // second one.
                size = g.MeasureString(main.langAr[87], m_SubFont);
                g.DrawString(main.langAr[87], m_SubFont, Brushes.Black, 85 - size.Width, pY + size.Height - 5, StrFormat);
                size = g.MeasureString(main.langAr[47], m_SubFont);
                g.DrawString(main.langAr[47], m_SubFont, Brushes.Black, 190 - size.Width, pY + size.Height - 5, StrFormat);
                size = g.MeasureString(main.langAr[37], m_SubFont);
                g.DrawString(main.langAr[37], m_SubFont, Brushes.Black, 300 - size.Width, pY + size.Height - 5, StrFormat);
                size = g.MeasureString(main.langAr[60], m_SubFont);
                g.DrawString(main.langAr[60], m_SubFont, Brushes.Black, 440 - size.Width, pY + size.Height - 5, StrFormat);
                size = g.MeasureString(main.langAr[36], m_SubFont);
                g.DrawString(main.langAr[36], m_SubFont, Brushes.Black, 570 - size.Width, pY + size.Height - 5, StrFormat);
                size = g.MeasureString(main.langAr[39], m_SubFont);
                g.DrawString(main.langAr[39], m_SubFont, Brushes.Black, 760 - size.Width, pY + size.Height - 5, StrFormat);

                // Rule under the headings at 120.
                points[0].Y = 120;
                points[1].Y = 120;
                g.DrawLines(blackPen, points);
                pY = 120;
                // Page one starts from the first cell.
                conCnt = 0;
            }
            else
            {

                // Later pages repeat the headings at y 50.
                size = g.MeasureString(main.langAr[87], m_SubFont);
                g.DrawString(main.langAr[87], m_SubFont, Brushes.Black, 85 - size.Width, pY + size.Height - 5, StrFormat);
                size = g.MeasureString(main.langAr[47], m_SubFont);
                g.DrawString(main.langAr[47], m_SubFont, Brushes.Black, 190 - size.Width, pY + size.Height - 5, StrFormat);
                size = g.MeasureString(main.langAr[37], m_SubFont);
                g.DrawString(main.langAr[37], m_SubFont, Brushes.Black, 300 - size.Width, pY + size.Height - 5, StrFormat);
                size = g.MeasureString(main.langAr[60], m_SubFont);
                g.DrawString(main.langAr[60], m_SubFont, Brushes.Black, 440 - size.Width, pY + size.Height - 5, StrFormat);
                size = g.MeasureString(main.langAr[36], m_SubFont);
                g.DrawString(main.langAr[36], m_SubFont, Brushes.Black, 570 - size.Width, pY + size.Height - 5, StrFormat);
                size = g.MeasureString(main.langAr[39], m_SubFont);
                g.DrawString(main.langAr[39], m_SubFont, Brushes.Black, 760 - size.Width, pY + size.Height - 5, StrFormat);

                points[0].Y = (int)pY + 30;
                points[1].Y = (int)pY + 30;
                g.DrawLines(blackPen, points);
                // Rows begin 35 below the heading start.
                pY += 35;
            }

            // Six-cell loop bound.
            while (conCnt < prn_Contents.Count() - 2)
            {
                // Page one: rows at y 120 to 1050, 63 in all.
                if (pY > 1050)
                {
                    points[0].Y = (int)pY + 15;
                    points[1].Y = (int)pY + 15;
                    pY += 25;
                    g.DrawLines(blackPen, points);

                    size = g.MeasureString("-" + curPage.ToString() + "-", m_SmallFont);
                    g.DrawString("-" + curPage.ToString() + "-", m_SmallFont, Brushes.Black, 415 - (int)(size.Width / 2), pY + size.Height, StrFormat);
                    finalPage++;
                    break;
                }
                else if (prn_Contents[conCnt] == "^Line^")
                {
                    // Section break on a ^Line^ entry with the entrance headings.
                    pY += 15;
                    points[0].Y = (int)pY;
                    points[1].Y = (int)pY;
                    g.DrawLines(blackPen, points);
                    conCnt++;
                    pY += 10;
                    size = g.MeasureString(prn_Contents[conCnt], m_SubFont);
                    g.DrawString(prn_Contents[conCnt++], m_SubFont, Brushes.Black, 55, pY, StrFormat);
                    pY += 10;
                    points[0].Y = (int)pY;
                    points[1].Y = (int)pY;
                    g.DrawLines(blackPen, points);
                    conCnt++;

                    size = g.MeasureString(main.langAr[87], m_SubFont);
                    g.DrawString(main.langAr[87], m_SubFont, Brushes.Black, 85 - size.Width, pY + size.Height - 5, StrFormat);
                    size = g.MeasureString(main.langAr[47], m_SubFont);
                    g.DrawString(main.langAr[47], m_SubFont, Brushes.Black, 190 - size.Width, pY + size.Height - 5, StrFormat);
                    size = g.MeasureString(main.langAr[37], m_SubFont);
                    g.DrawString(main.langAr[37], m_SubFont, Brushes.Black, 300 - size.Width, pY + size.Height - 5, StrFormat);
                    size = g.MeasureString(main.langAr[60], m_SubFont);
                    g.DrawString(main.langAr[60], m_SubFont, Brushes.Black, 440 - size.Width, pY + size.Height - 5, StrFormat);
                    size = g.MeasureString(main.langAr[36], m_SubFont);
                    g.DrawString(main.langAr[36], m_SubFont, Brushes.Black, 570 - size.Width, pY + size.Height - 5, StrFormat);
                    size = g.MeasureString(main.langAr[39], m_SubFont);
                    g.DrawString(main.langAr[39], m_SubFont, Brushes.Black, 760 - size.Width, pY + size.Height - 5, StrFormat);

                    pY += 15;
                }
                else
                {
                    // Time cell at the left margin.
                    size = g.MeasureString(prn_Contents[conCnt], m_SmallFont);
                    g.DrawString(prn_Contents[conCnt++], m_SmallFont, Brushes.Black, 55, pY + size.Height, StrFormat);
                    size = g.MeasureString(prn_Contents[conCnt], m_SmallFont);
                    // Remaining cells centred on 180, 285, 420 and 550, and the last right-aligned
                    // on 760.
                    g.DrawString(prn_Contents[conCnt++], m_SmallFont, Brushes.Black, 180 - (int)(size.Width / 2), pY + size.Height, StrFormat);
                    size = g.MeasureString(prn_Contents[conCnt], m_SmallFont);
                    g.DrawString(prn_Contents[conCnt++], m_SmallFont, Brushes.Black, 285 - (int)(size.Width / 2), pY + size.Height, StrFormat);
                    size = g.MeasureString(prn_Contents[conCnt], m_SmallFont);
                    g.DrawString(prn_Contents[conCnt++], m_SmallFont, Brushes.Black, 420 - (int)(size.Width / 2), pY + size.Height, StrFormat);
                    size = g.MeasureString(prn_Contents[conCnt], m_SmallFont);
                    g.DrawString(prn_Contents[conCnt++], m_SmallFont, Brushes.Black, 550 - (int)(size.Width / 2), pY + size.Height, StrFormat);
                    size = g.MeasureString(prn_Contents[conCnt], m_SmallFont);
                    g.DrawString(prn_Contents[conCnt++], m_SmallFont, Brushes.Black, 760 - size.Width, pY + size.Height, StrFormat);
                    pY += 15;
                }
            }

            // Footer when the rows ended above the bottom.
            if (pY < 1050)
            {
                points[0].Y = 1050;
                points[1].Y = 1050;

                pY += 25;
                g.DrawLines(blackPen, points);

                size = g.MeasureString("-" + curPage.ToString() + "-", m_SmallFont);
                g.DrawString("-" + curPage.ToString() + "-", m_SmallFont, Brushes.Black, 415 - (int)(size.Width / 2), 1050 + size.Height, StrFormat);
            }

        }
    }
}
