/*
 * Turns raw stored values into display text for the form's user lists, link lists and event logs
 * by handling CellFormatting on each grid. Each handler checks which column is being painted and
 * replaces only e.Value, so the bound data stays as stored. Type codes become labels from langAr,
 * and user keys are looked up in uinfoDT to show the IDm, name and cname. Log kind codes become
 * fixed labels, compact timestamps are split into readable parts, and a location is found through
 * mDB.user_GetUser and the link table bound to jru_datagrid or mlu_datagrid. That means uinfoDT,
 * langAr and those link grids must be filled before the dependent cells paint.
 */
using System;
using System.Data;
using System.Windows.Forms;
using UsbLibrary;
using System.Media;
using System.Security.Cryptography;
using System.Runtime.InteropServices;


namespace IC_Manager_Ver_2
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Each grid below has its own CellFormatting handler, and each handler reads its lookup
        /// key from a fixed cell index (1, 3 or 4 for user grids, 2 for log grids). Adding or
        /// removing a column ahead of that index changes which value is looked up.
        /// </summary>
        public QuickDataGridView iclu_grid_User;
        public QuickDataGridView iclu_grid_GridSel;
        public QuickDataGridView mlu_datagrid;
        public QuickDataGridView mlu_datagridrs;
        public QuickDataGridView mle_datagrid;
        /// <summary>
        /// Handlers find a column by comparing Columns[e.ColumnIndex].Name with strings spelled
        /// like these field names. If a column's Name is changed, that column stops being formatted
        /// and shows its raw value.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn mlu_header_rs_idm;
        private System.Windows.Forms.DataGridViewTextBoxColumn mlu_header_rs_cname;
        private System.Windows.Forms.DataGridViewTextBoxColumn mlu_header_rs_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn mlu_header_rs_type;
        private System.Windows.Forms.DataGridViewTextBoxColumn selDH_IDM;
        private System.Windows.Forms.DataGridViewTextBoxColumn selDH_cname;
        private System.Windows.Forms.DataGridViewTextBoxColumn selDH_Name;
        private System.Windows.Forms.DataGridViewTextBoxColumn selDH_Type;
        private System.Windows.Forms.DataGridViewTextBoxColumn header_ullGrid_IDM;
        private System.Windows.Forms.DataGridViewTextBoxColumn header_ullGrid_cname;
        private System.Windows.Forms.DataGridViewTextBoxColumn header_ullGrid_Name;
        private System.Windows.Forms.DataGridViewTextBoxColumn header_ullGrid_Type;
        private System.Windows.Forms.DataGridViewTextBoxColumn mlu_header_idm;
        private System.Windows.Forms.DataGridViewTextBoxColumn mlu_header_cname;
        private System.Windows.Forms.DataGridViewTextBoxColumn mlu_header_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn mlu_header_type;
        /// <summary>
        /// In the mle log grid the time, name, cname, location and kind columns are rewritten from
        /// raw cells by mle_datagrid_CellFormatting. The idm column is not handled and shows its
        /// stored value.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn mle_header_time;
        private System.Windows.Forms.DataGridViewTextBoxColumn mle_header_idm;
        private System.Windows.Forms.DataGridViewTextBoxColumn mle_header_cname;
        private System.Windows.Forms.DataGridViewTextBoxColumn mle_header_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn mle_header_location;
        private System.Windows.Forms.DataGridViewTextBoxColumn mle_header_kind;
        public QuickDataGridView jru_datagrid;
        public QuickDataGridView jru_datagridrs;
        public QuickDataGridView jre_datagrid;
        private System.Windows.Forms.DataGridViewTextBoxColumn jru_header_idm;
        private System.Windows.Forms.DataGridViewTextBoxColumn jru_header_cname;
        private System.Windows.Forms.DataGridViewTextBoxColumn jru_header_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn jru_header_type;
        private System.Windows.Forms.DataGridViewTextBoxColumn jru_header_rs_type;
        private System.Windows.Forms.DataGridViewTextBoxColumn jru_header_rs_idm;
        private System.Windows.Forms.DataGridViewTextBoxColumn jru_header_rs_cname;
        private System.Windows.Forms.DataGridViewTextBoxColumn jru_header_rs_name;
        /// <summary>
        /// The jre log grid is handled like the mle one. Its kind column uses its own code table,
        /// and its time column carries seconds.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn jre_header_time;
        private System.Windows.Forms.DataGridViewTextBoxColumn jre_header_idm;
        private System.Windows.Forms.DataGridViewTextBoxColumn jre_header_cname;
        private System.Windows.Forms.DataGridViewTextBoxColumn jre_header_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn jre_header_location;
        private System.Windows.Forms.DataGridViewTextBoxColumn jre_header_kind;

        /// <summary>
        /// This log grid keeps the compact time in cell 1, the IDm used for lookups in cell 2 and
        /// the kind code in cell 6. Its type column is relabelled from cell 6, not from its own
        /// value.
        /// </summary>
        public QuickDataGridView dce_grid;
        private System.Windows.Forms.DataGridViewTextBoxColumn dce_header_time;
        private System.Windows.Forms.DataGridViewTextBoxColumn dce_header_idm;
        private System.Windows.Forms.DataGridViewTextBoxColumn dce_header_cname;
        private System.Windows.Forms.DataGridViewTextBoxColumn dce_header_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn dce_header_location;
        private System.Windows.Forms.DataGridViewTextBoxColumn dce_header_type;






        /// <summary>
        /// This is the user lookup table. Handlers filter it by uID (compared as a number) or by
        /// uIDM (compared as quoted text). They read column 1 into IDm columns, column 2 into name
        /// columns and column 3 into cname columns.
        /// </summary>
        public System.Data.DataTable uinfoDT;
        /// <summary>
        /// These are label strings. Entries 90, 91 and 92 are shown for type codes "0", "1" and
        /// "2", so the array must hold at least 93 entries before the user grids paint.
        /// </summary>
        public string[] langAr;



        /// <summary>
        /// Formats the link grid. The type column maps "0" and "1" to langAr[90] and langAr[91].
        /// The idm, name and cname columns replace their own value with data from the uinfoDT row
        /// whose uID equals cell 1 of the same grid row. A type code other than these two keeps its
        /// raw text.
        /// </summary>
        private void jru_datagrid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (jru_datagrid.Columns[e.ColumnIndex].Name.Equals("jru_header_type"))
            {
                // ToString lets a stored int or string code match the same case labels "0" and
                // "1".
                switch (e.Value.ToString())
                {
                    case "0":
                        e.Value = langAr[90];
                        break;
                    case "1":
                        e.Value = langAr[91];
                        break;
                }

            }

            if (jru_datagrid.Columns[e.ColumnIndex].Name.Equals("jru_header_name"))
            {
                // Convert.ToInt32 makes the filter a numeric comparison. For example, a key cell
                // holding 12 gives "uID = 12", and a null cell converts to 0, giving "uID = 0".
                string filter = "uID = " + Convert.ToInt32(jru_datagrid.Rows[e.RowIndex].Cells[1].Value);
                DataRow[] GetRows = uinfoDT.Select(filter);
                DataRow getRow = null;
                // Only the last matching row is kept. When no row matches, getRow stays null and
                // the cell keeps its raw value.
                foreach (DataRow row in GetRows)
                {
                    getRow = row;
                }

                if (getRow != null)
                {
                    e.Value = (getRow[2].ToString());
                }
            }

            // The same lookup is repeated for each column because each formatting event covers one
            // cell. Here column 3 of the user row supplies the cname.
            if (jru_datagrid.Columns[e.ColumnIndex].Name.Equals("jru_header_cname"))
            {
                string filter = "uID = " + Convert.ToInt32(jru_datagrid.Rows[e.RowIndex].Cells[1].Value);
                DataRow[] GetRows = uinfoDT.Select(filter);
                DataRow getRow = null;
                foreach (DataRow row in GetRows)
                {
                    getRow = row;
                }

                if (getRow != null)
                {
                    e.Value = (getRow[3].ToString());
                }
            }

            // Column 1 of the user row supplies the IDm text shown in this column.
            if (jru_datagrid.Columns[e.ColumnIndex].Name.Equals("jru_header_idm"))
            {
                string filter = "uID = " + Convert.ToInt32(jru_datagrid.Rows[e.RowIndex].Cells[1].Value);
                DataRow[] GetRows = uinfoDT.Select(filter);
                DataRow getRow = null;
                foreach (DataRow row in GetRows)
                {
                    getRow = row;
                }

                if (getRow != null)
                {
                    e.Value = (getRow[1].ToString());
                }
            }


        }

        /// <summary>
        /// Formats mlu_datagrid the same way as jru_datagrid. The key comes from cell 1, only type
        /// codes "0" and "1" are labelled, and unmatched users keep the raw cell value.
        /// </summary>
        private void mlu_datagrid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (mlu_datagrid.Columns[e.ColumnIndex].Name.Equals("mlu_header_type"))
            {
                switch (e.Value.ToString())
                {
                    case "0":
                        e.Value = langAr[90];
                        break;
                    case "1":
                        e.Value = langAr[91];
                        break;
                }

            }

            if (mlu_datagrid.Columns[e.ColumnIndex].Name.Equals("mlu_header_name"))
            {
                // Cell 1 holds the uID in this grid. The other user grids read it from cell 3 or
                // cell 4.
                string filter = "uID = " + Convert.ToInt32(mlu_datagrid.Rows[e.RowIndex].Cells[1].Value);
                DataRow[] GetRows = uinfoDT.Select(filter);
                DataRow getRow = null;
                foreach (DataRow row in GetRows)
                {
                    getRow = row;
                }

                if (getRow != null)
                {
                    e.Value = (getRow[2].ToString());
                }
            }

            if (mlu_datagrid.Columns[e.ColumnIndex].Name.Equals("mlu_header_cname"))
            {
                string filter = "uID = " + Convert.ToInt32(mlu_datagrid.Rows[e.RowIndex].Cells[1].Value);
                DataRow[] GetRows = uinfoDT.Select(filter);
                DataRow getRow = null;
                foreach (DataRow row in GetRows)
                {
                    getRow = row;
                }

                if (getRow != null)
                {
                    e.Value = (getRow[3].ToString());
                }
            }

            if (mlu_datagrid.Columns[e.ColumnIndex].Name.Equals("mlu_header_idm"))
            {
                string filter = "uID = " + Convert.ToInt32(mlu_datagrid.Rows[e.RowIndex].Cells[1].Value);
                DataRow[] GetRows = uinfoDT.Select(filter);
                DataRow getRow = null;
                foreach (DataRow row in GetRows)
                {
                    getRow = row;
                }

                if (getRow != null)
                {
                    e.Value = (getRow[1].ToString());
                }
            }


        }

        /// <summary>
        /// Formats the user list. Compared with the link grids, it adds code "2" (langAr[92]) to
        /// the type labels and reads its uID key from cell 4 instead of cell 1.
        /// </summary>
        private void iclu_grid_User_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (iclu_grid_User.Columns[e.ColumnIndex].Name.Equals("header_ullGrid_Type"))
            {
                switch (e.Value.ToString())
                {
                    case "0":
                        e.Value = langAr[90];
                        break;
                    case "1":
                        e.Value = langAr[91];
                        break;
                    case "2":
                        e.Value = langAr[92];
                        break;
                }

            }
            if (iclu_grid_User.Columns[e.ColumnIndex].Name.Equals("header_ullGrid_Name"))
            {
                // For example, a row holding 7 in cell 4 shows column 2 of the uinfoDT row with
                // uID 7. If no such row exists, the raw value stays.
                string filter = "uID = " + Convert.ToInt32(iclu_grid_User.Rows[e.RowIndex].Cells[4].Value);
                DataRow[] GetRows = uinfoDT.Select(filter);
                DataRow getRow = null;
                foreach (DataRow row in GetRows)
                {
                    getRow = row;
                }

                if (getRow != null)
                {
                    e.Value = (getRow[2].ToString());
                }
            }

            if (iclu_grid_User.Columns[e.ColumnIndex].Name.Equals("header_ullGrid_cname"))
            {
                string filter = "uID = " + Convert.ToInt32(iclu_grid_User.Rows[e.RowIndex].Cells[4].Value);
                DataRow[] GetRows = uinfoDT.Select(filter);
                DataRow getRow = null;
                foreach (DataRow row in GetRows)
                {
                    getRow = row;
                }

                if (getRow != null)
                {
                    e.Value = (getRow[3].ToString());
                }
            }

            if (iclu_grid_User.Columns[e.ColumnIndex].Name.Equals("header_ullGrid_IDM"))
            {
                string filter = "uID = " + Convert.ToInt32(iclu_grid_User.Rows[e.RowIndex].Cells[4].Value);
                DataRow[] GetRows = uinfoDT.Select(filter);
                DataRow getRow = null;
                foreach (DataRow row in GetRows)
                {
                    getRow = row;
                }

                if (getRow != null)
                {
                    e.Value = (getRow[1].ToString());
                }
            }

        }


        /// <summary>
        /// Formats the second link grid. It reads the uID key from cell 4 and labels only type
        /// codes "0" and "1".
        /// </summary>
        private void jru_datagridrs_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (jru_datagridrs.Columns[e.ColumnIndex].Name.Equals("jru_header_rs_type"))
            {
                switch (e.Value.ToString())
                {
                    case "0":
                        e.Value = langAr[90];
                        break;
                    case "1":
                        e.Value = langAr[91];
                        break;
                }

            }

            if (jru_datagridrs.Columns[e.ColumnIndex].Name.Equals("jru_header_rs_name"))
            {
                // Cell 4 is the key in this grid. The idm, name and cname columns all use the same
                // filter and differ only in the uinfoDT column read.
                string filter = "uID = " + Convert.ToInt32(jru_datagridrs.Rows[e.RowIndex].Cells[4].Value);
                DataRow[] GetRows = uinfoDT.Select(filter);
                DataRow getRow = null;
                foreach (DataRow row in GetRows)
                {
                    getRow = row;
                }

                if (getRow != null)
                {
                    e.Value = (getRow[2].ToString());
                }
            }

            if (jru_datagridrs.Columns[e.ColumnIndex].Name.Equals("jru_header_rs_cname"))
            {
                string filter = "uID = " + Convert.ToInt32(jru_datagridrs.Rows[e.RowIndex].Cells[4].Value);
                DataRow[] GetRows = uinfoDT.Select(filter);
                DataRow getRow = null;
                foreach (DataRow row in GetRows)
                {
                    getRow = row;
                }

                if (getRow != null)
                {
                    e.Value = (getRow[3].ToString());
                }
            }

            if (jru_datagridrs.Columns[e.ColumnIndex].Name.Equals("jru_header_rs_idm"))
            {
                string filter = "uID = " + Convert.ToInt32(jru_datagridrs.Rows[e.RowIndex].Cells[4].Value);
                DataRow[] GetRows = uinfoDT.Select(filter);
                DataRow getRow = null;
                foreach (DataRow row in GetRows)
                {
                    getRow = row;
                }

                if (getRow != null)
                {
                    e.Value = (getRow[1].ToString());
                }
            }


        }

        /// <summary>
        /// Formats mlu_datagridrs with the same rules as jru_datagridrs: the key is in cell 4,
        /// there are two type codes, and a missing user leaves the raw value.
        /// </summary>
        private void mlu_datagridrs_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (mlu_datagridrs.Columns[e.ColumnIndex].Name.Equals("mlu_header_rs_type"))
            {
                switch (e.Value.ToString())
                {
                    case "0":
                        e.Value = langAr[90];
                        break;
                    case "1":
                        e.Value = langAr[91];
                        break;
                }

            }

            if (mlu_datagridrs.Columns[e.ColumnIndex].Name.Equals("mlu_header_rs_name"))
            {
                string filter = "uID = " + Convert.ToInt32(mlu_datagridrs.Rows[e.RowIndex].Cells[4].Value);
                DataRow[] GetRows = uinfoDT.Select(filter);
                DataRow getRow = null;
                foreach (DataRow row in GetRows)
                {
                    getRow = row;
                }

                if (getRow != null)
                {
                    e.Value = (getRow[2].ToString());
                }
            }

            if (mlu_datagridrs.Columns[e.ColumnIndex].Name.Equals("mlu_header_rs_cname"))
            {
                string filter = "uID = " + Convert.ToInt32(mlu_datagridrs.Rows[e.RowIndex].Cells[4].Value);
                DataRow[] GetRows = uinfoDT.Select(filter);
                DataRow getRow = null;
                foreach (DataRow row in GetRows)
                {
                    getRow = row;
                }

                if (getRow != null)
                {
                    e.Value = (getRow[3].ToString());
                }
            }

            if (mlu_datagridrs.Columns[e.ColumnIndex].Name.Equals("mlu_header_rs_idm"))
            {
                string filter = "uID = " + Convert.ToInt32(mlu_datagridrs.Rows[e.RowIndex].Cells[4].Value);
                DataRow[] GetRows = uinfoDT.Select(filter);
                DataRow getRow = null;
                foreach (DataRow row in GetRows)
                {
                    getRow = row;
                }

                if (getRow != null)
                {
                    e.Value = (getRow[1].ToString());
                }
            }


        }

        /// <summary>
        /// Formats the selection grid. It labels three type codes ("0", "1", "2") and reads the uID
        /// key from cell 3.
        /// </summary>
        private void iclu_grid_GridSel_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (iclu_grid_GridSel.Columns[e.ColumnIndex].Name.Equals("selDH_Type"))
            {
                switch (e.Value.ToString())
                {
                    case "0":
                        e.Value = langAr[90];
                        break;
                    case "1":
                        e.Value = langAr[91];
                        break;
                    case "2":
                        e.Value = langAr[92];
                        break;
                }

            }
            if (iclu_grid_GridSel.Columns[e.ColumnIndex].Name.Equals("selDH_Name"))
            {
                // Cell 3 holds the uID here. The same user lookup then fills the name, cname and
                // IDm columns.
                string filter = "uID = " + Convert.ToInt32(iclu_grid_GridSel.Rows[e.RowIndex].Cells[3].Value);
                DataRow[] GetRows = uinfoDT.Select(filter);
                DataRow getRow = null;
                foreach (DataRow row in GetRows)
                {
                    getRow = row;
                }

                if (getRow != null)
                {
                    e.Value = (getRow[2].ToString());
                }
            }

            if (iclu_grid_GridSel.Columns[e.ColumnIndex].Name.Equals("selDH_cname"))
            {
                string filter = "uID = " + Convert.ToInt32(iclu_grid_GridSel.Rows[e.RowIndex].Cells[3].Value);
                DataRow[] GetRows = uinfoDT.Select(filter);
                DataRow getRow = null;
                foreach (DataRow row in GetRows)
                {
                    getRow = row;
                }

                if (getRow != null)
                {
                    e.Value = (getRow[3].ToString());
                }
            }

            if (iclu_grid_GridSel.Columns[e.ColumnIndex].Name.Equals("selDH_IDM"))
            {
                string filter = "uID = " + Convert.ToInt32(iclu_grid_GridSel.Rows[e.RowIndex].Cells[3].Value);
                DataRow[] GetRows = uinfoDT.Select(filter);
                DataRow getRow = null;
                foreach (DataRow row in GetRows)
                {
                    getRow = row;
                }

                if (getRow != null)
                {
                    e.Value = (getRow[1].ToString());
                }
            }



        }

        /// <summary>
        /// Formats the dce log grid. Unlike the user grids, it finds users by the IDm text in cell
        /// 2 rather than by numeric uID. It shows "uunknown" when no user, or an empty name or
        /// cname, is found. It maps the cell 6 kind code to a label, takes the location from the
        /// link table bound to jru_datagrid, and rebuilds the cell 1 timestamp.
        /// </summary>
        private void dce_grid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (dce_grid.Columns[e.ColumnIndex].Name.Equals("dce_header_name"))
            {
                // The IDm is quoted because uIDM is compared as text. For example, cell 2 holding
                // ABC gives the filter uIDM = 'ABC'.
                string filter = "uIDM = '" + dce_grid.Rows[e.RowIndex].Cells[2].Value.ToString() + "'";
                DataRow[] GetRows = uinfoDT.Select(filter);
                DataRow getRow = null;
                foreach (DataRow row in GetRows)
                {
                    getRow = row;
                }

                if (getRow != null)
                {
                    e.Value = (getRow[2].ToString());
                    // The cast holds because ToString was just assigned. An empty stored name is
                    // shown the same way as a missing user.
                    if ((string)e.Value == "") { e.Value = ("uunknown"); }
                }
                else
                {
                    // When no user has this IDm, the fallback text replaces the raw cell value.
                    e.Value = ("uunknown");
                }
            }

            if (dce_grid.Columns[e.ColumnIndex].Name.Equals("dce_header_cname"))
            {
                string filter = "uIDM = '" + dce_grid.Rows[e.RowIndex].Cells[2].Value.ToString() + "'";
                DataRow[] GetRows = uinfoDT.Select(filter);
                DataRow getRow = null;
                foreach (DataRow row in GetRows)
                {
                    getRow = row;
                }

                if (getRow != null)
                {
                    e.Value = (getRow[3].ToString());
                    if ((string)e.Value == "") { e.Value = ("uunknown"); }
                }
                else
                {
                    e.Value = ("uunknown");
                }
            }

            if (dce_grid.Columns[e.ColumnIndex].Name.Equals("dce_header_type"))
            {
                // The label comes from cell 6, not from this column's own value. Codes not listed
                // here, including lower-case forms such as "0a", leave the cell unchanged because
                // the switch compares exact strings.
                string kind = dce_grid.Rows[e.RowIndex].Cells[6].Value.ToString();
                switch (kind)
                {
                    case "01": e.Value = ("管理者カード"); break;
                    case "02": e.Value = ("管理者パスワード"); break;
                    case "07": e.Value = ("デイリーキー"); break;
                    case "09": e.Value = ("手動Key"); break;
                    case "0A": e.Value = ("ユーザーカード"); break;
                    case "0E": e.Value = ("BLE管理者パスワード"); break;
                    case "0F": e.Value = ("BLEデイリーキー"); break;
                    case "10": e.Value = ("BLE管理者パスワードの失敗"); break;
                    case "11": e.Value = ("BLEデイリーキー失敗"); break;
                    case "12": e.Value = ("BLE SNエラー"); break;
                    case "13": e.Value = ("BLE IDエラー"); break;
                    case "14": e.Value = ("BLEコマンドエラー"); break;
                }
            }

            if (dce_grid.Columns[e.ColumnIndex].Name.Equals("dce_header_location"))
            {
                // mDB.user_GetUser finds the user by IDm text. Link rows are then matched on that
                // user's numeric uID.
                ICMV2DataSet.userRow uRow = mDB.user_GetUser(dce_grid.Rows[e.RowIndex].Cells[2].Value.ToString());
                // The location is set only when a user exists and jru_datagrid already has a data
                // source. Otherwise the cell keeps its raw value.
                if (uRow != null && jru_datagrid.DataSource != null)
                {
                    DataTable linkTable = (DataTable)jru_datagrid.DataSource;
                    // Only the first link row for the user is used, because the loop breaks at
                    // once. Column 3 of that row is shown.
                    DataRow[] linkRows = linkTable.Select("ul_user = " + uRow.uID);
                    DataRow rowResult = null;
                    foreach (DataRow row in linkRows)
                    {
                        rowResult = row;
                        break;
                    }

                    if (rowResult != null)
                    {
                        e.Value = (rowResult[3].ToString());
                    }
                }
            }

            if (dce_grid.Columns[e.ColumnIndex].Name.Equals("dce_header_time"))
            {
                string result = dce_grid.Rows[e.RowIndex].Cells[1].Value.ToString();
                // Inserts run from the highest offset down so that earlier positions are not
                // shifted. For example, "1234567890" becomes "12345678:90", then "123456 78:90",
                // then "1234-56 78:90", then "12-34-56 78:90". The cell text needs at least 8
                // characters, or Insert throws.
                e.Value = result.Insert(8, ":").Insert(6, " ").Insert(4, "-").Insert(2, "-");
            }


        }

        /// <summary>
        /// Formats the jre log grid with the same name, cname and location lookups as dce_grid. It
        /// has its own kind code table, and its timestamp includes a seconds part.
        /// </summary>
        private void jre_datagrid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (jre_datagrid.Columns[e.ColumnIndex].Name.Equals("jre_header_name"))
            {
                // The user is found by the IDm text in cell 2. A missing user or an empty value
                // shows "uunknown".
                string filter = "uIDM = '" + jre_datagrid.Rows[e.RowIndex].Cells[2].Value.ToString() + "'";
                DataRow[] GetRows = uinfoDT.Select(filter);
                DataRow getRow = null;
                foreach (DataRow row in GetRows)
                {
                    getRow = row;
                }

                if (getRow != null)
                {
                    e.Value = (getRow[2].ToString());
                    if ((string)e.Value == "") { e.Value = ("uunknown"); }
                }
                else
                {
                    e.Value = ("uunknown");
                }
            }

            if (jre_datagrid.Columns[e.ColumnIndex].Name.Equals("jre_header_cname"))
            {
                string filter = "uIDM = '" + jre_datagrid.Rows[e.RowIndex].Cells[2].Value.ToString() + "'";
                DataRow[] GetRows = uinfoDT.Select(filter);
                DataRow getRow = null;
                foreach (DataRow row in GetRows)
                {
                    getRow = row;
                }

                if (getRow != null)
                {
                    e.Value = (getRow[3].ToString());
                    if ((string)e.Value == "") { e.Value = ("uunknown"); }
                }
                else
                {
                    e.Value = ("uunknown");
                }
            }

            if (jre_datagrid.Columns[e.ColumnIndex].Name.Equals("jre_header_kind"))
            {
                // Cell 6 holds the kind code. The labels here differ from the dce_grid and
                // mle_datagrid tables even for equal codes such as "01", so each grid's table has
                // to be edited on its own.
                string kind = jre_datagrid.Rows[e.RowIndex].Cells[6].Value.ToString();
                switch (kind)
                {
                    case "01": e.Value = ("管理者カード(Out)"); break;
                    case "02": e.Value = ("パスワード"); break;
                    case "04": e.Value = ("ユーザーカード(Out)"); break;
                    case "07": e.Value = ("デイリーキー"); break;
                    case "08": e.Value = ("時間制限キー"); break;
                    case "10": e.Value = ("管理者カード(In)"); break;
                    case "11": e.Value = ("ユーザーカード(In)"); break;
                    case "12": e.Value = ("カード失敗(In)"); break;
                    case "13": e.Value = ("パスワード失敗"); break;
                    case "15": e.Value = ("カード失敗(Out)"); break;
                    case "16": e.Value = ("DT接続"); break;
                    case "17": e.Value = ("Ext信号"); break;
                    case "18": e.Value = ("外部通信(登録)"); break;
                    case "19": e.Value = ("外部通信(削除)"); break;
                    case "1A": e.Value = ("外部通信(変更)"); break;
                    case "1B": e.Value = ("外部通信(初期化)"); break;
                    case "1C": e.Value = ("アラーム発生"); break;
                    case "1D": e.Value = ("手動Key開"); break;
                    case "1E": e.Value = ("手動Key閉"); break;

                }
            }

            if (jre_datagrid.Columns[e.ColumnIndex].Name.Equals("jre_header_location"))
            {
                // The location is read from the table bound to jru_datagrid, so that grid must
                // already have a DataTable bound when this column paints.
                ICMV2DataSet.userRow uRow = mDB.user_GetUser(jre_datagrid.Rows[e.RowIndex].Cells[2].Value.ToString());
                if (uRow != null)
                {
                    DataTable linkTable = (DataTable)jru_datagrid.DataSource;
                    DataRow[] linkRows = linkTable.Select("ul_user = " + uRow.uID);
                    DataRow rowResult = null;
                    foreach (DataRow row in linkRows)
                    {
                        rowResult = row;
                        break;
                    }

                    if (rowResult != null)
                    {
                        e.Value = (rowResult[3].ToString());
                    }
                }
            }

            if (jre_datagrid.Columns[e.ColumnIndex].Name.Equals("jre_header_time"))
            {
                string result = jre_datagrid.Rows[e.RowIndex].Cells[1].Value.ToString();
                // This layout has two colons. For example, "123456789012" becomes "1234567890:12",
                // then "12345678:90:12", then "123456 78:90:12", then "1234-56 78:90:12", and
                // finally "12-34-56 78:90:12". At least 10 characters are needed.
                e.Value = result.Insert(10, ":").Insert(8, ":").Insert(6, " ").Insert(4, "-").Insert(2, "-");
            }


        }

        /// <summary>
        /// Formats the mle log grid like the other log grids, but takes locations from the table
        /// bound to mlu_datagrid. Its kind table gives several code pairs the same label, for
        /// example "04" and "0A", or "08" and "0D".
        /// </summary>
        private void mle_datagrid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (mle_datagrid.Columns[e.ColumnIndex].Name.Equals("mle_header_name"))
            {
                string filter = "uIDM = '" + mle_datagrid.Rows[e.RowIndex].Cells[2].Value.ToString() + "'";
                DataRow[] GetRows = uinfoDT.Select(filter);
                DataRow getRow = null;
                foreach (DataRow row in GetRows)
                {
                    getRow = row;
                }

                if (getRow != null)
                {
                    e.Value = (getRow[2].ToString());
                    if ((string)e.Value == "") { e.Value = ("uunknown"); }
                }
                else
                {
                    e.Value = ("uunknown");
                }
            }

            if (mle_datagrid.Columns[e.ColumnIndex].Name.Equals("mle_header_cname"))
            {
                string filter = "uIDM = '" + mle_datagrid.Rows[e.RowIndex].Cells[2].Value.ToString() + "'";
                DataRow[] GetRows = uinfoDT.Select(filter);
                DataRow getRow = null;
                foreach (DataRow row in GetRows)
                {
                    getRow = row;
                }

                if (getRow != null)
                {
                    e.Value = (getRow[3].ToString());
                    if ((string)e.Value == "") { e.Value = ("uunknown"); }
                }
                else
                {
                    e.Value = ("uunknown");
                }
            }

            if (mle_datagrid.Columns[e.ColumnIndex].Name.Equals("mle_header_kind"))
            {
                // The kind code is read from cell 6. An unlisted code leaves the cell's own value
                // unchanged.
                string kind = mle_datagrid.Rows[e.RowIndex].Cells[6].Value.ToString();
                switch (kind)
                {
                    case "01": e.Value = ("管理者カード"); break;
                    case "02": e.Value = ("管理者パスワード"); break;
                    case "03": e.Value = ("ユーザーのパスワード"); break;
                    case "04": e.Value = ("ユーザーカード"); break;
                    case "05": e.Value = ("チェンジキーA→B"); break;
                    case "06": e.Value = ("チェンジキーB→A"); break;
                    case "07": e.Value = ("デイリーキー"); break;
                    case "08": e.Value = ("時間制限キー"); break;
                    case "09": e.Value = ("手動Key"); break;
                    case "0A": e.Value = ("ユーザーカード"); break;
                    case "0B": e.Value = ("チェンジキーA→B"); break;
                    case "0C": e.Value = ("チェンジキーB→A"); break;
                    case "0D": e.Value = ("時間制限キー"); break;
                }
            }

            if (mle_datagrid.Columns[e.ColumnIndex].Name.Equals("mle_header_location"))
            {
                // The user is found by IDm. The first row in mlu_datagrid's bound table whose
                // ul_user equals that user's uID then supplies column 3 as the location.
                ICMV2DataSet.userRow uRow = mDB.user_GetUser(mle_datagrid.Rows[e.RowIndex].Cells[2].Value.ToString());
                if (uRow != null)
                {
                    DataTable linkTable = (DataTable)mlu_datagrid.DataSource;
                    DataRow[] linkRows = linkTable.Select("ul_user = " + uRow.uID);
                    DataRow rowResult = null;
                    foreach (DataRow row in linkRows)
                    {
                        rowResult = row;
                        break;
                    }

                    if (rowResult != null)
                    {
                        e.Value = (rowResult[3].ToString());
                    }
                }
            }

            if (mle_datagrid.Columns[e.ColumnIndex].Name.Equals("mle_header_time"))
            {
                string result = mle_datagrid.Rows[e.RowIndex].Cells[1].Value.ToString();
                // Uses the same 10-character layout as dce_grid, so "1234567890" is shown as
                // "12-34-56 78:90".
                e.Value = result.Insert(8, ":").Insert(6, " ").Insert(4, "-").Insert(2, "-");
            }


        }
    }
}
