/*
 * Lists, searches, adds, edits and deletes user records that hold an IDM, two names, phone, mail
 * and birth text. UserListInit reloads the user table through main.mDB, shares it as main.uinfoDT
 * and binds a sorted copy to the grid. SelectRow, ShowUser and ClearFields keep the edit fields
 * and selID in step with the chosen row. Save and delete write through a userTableAdapter and then
 * reload the list. The shared main.usbStatus flag is set when the IDM or search box gets focus,
 * and it decides whether DT_Funtion1 fills the IDM field or runs a search.
 */
using IC_Manager_Ver_2.ICMV2DataSetTableAdapters;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace IC_Manager_Ver_2
{
    public class ManageUser : Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TextBox text_search;
        private System.Windows.Forms.Button btn_Search;
        private System.Windows.Forms.DataGridView grid_User;
        private System.Windows.Forms.DataGridViewTextBoxColumn header_uID;
        private System.Windows.Forms.DataGridViewTextBoxColumn header_idm;
        private System.Windows.Forms.DataGridViewTextBoxColumn header_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn header_cname;
        private System.Windows.Forms.Label label_idm;
        private System.Windows.Forms.TextBox text_idm;
        private System.Windows.Forms.Label label_name;
        private System.Windows.Forms.TextBox text_name;
        private System.Windows.Forms.Label label_cname;
        private System.Windows.Forms.TextBox text_cname;
        private System.Windows.Forms.Label label_phone;
        private System.Windows.Forms.TextBox text_phone;
        private System.Windows.Forms.Label label_mail;
        private System.Windows.Forms.TextBox text_mail;
        private System.Windows.Forms.Label label_birth;
        private System.Windows.Forms.TextBox text_birth;
        private System.Windows.Forms.Button btn_New;
        private System.Windows.Forms.Button btn_Save;
        private System.Windows.Forms.Button btn_Delete;

        /// <summary>
        /// Shared main window: it supplies the langAr texts, database access through mDB and the
        /// usbStatus flag.
        /// </summary>
        private MainForm main;

        // uID of the holder shown in the fields; 0 = a new holder.
        private long selID;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.text_search = new System.Windows.Forms.TextBox();
            this.btn_Search = new System.Windows.Forms.Button();
            this.grid_User = new System.Windows.Forms.DataGridView();
            this.header_uID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.header_idm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.header_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.header_cname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label_idm = new System.Windows.Forms.Label();
            this.text_idm = new System.Windows.Forms.TextBox();
            this.label_name = new System.Windows.Forms.Label();
            this.text_name = new System.Windows.Forms.TextBox();
            this.label_cname = new System.Windows.Forms.Label();
            this.text_cname = new System.Windows.Forms.TextBox();
            this.label_phone = new System.Windows.Forms.Label();
            this.text_phone = new System.Windows.Forms.TextBox();
            this.label_mail = new System.Windows.Forms.Label();
            this.text_mail = new System.Windows.Forms.TextBox();
            this.label_birth = new System.Windows.Forms.Label();
            this.text_birth = new System.Windows.Forms.TextBox();
            this.btn_New = new System.Windows.Forms.Button();
            this.btn_Save = new System.Windows.Forms.Button();
            this.btn_Delete = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.grid_User)).BeginInit();
            this.SuspendLayout();
            // 
            // text_search
            // 
            this.text_search.Location = new System.Drawing.Point(12, 12);
            this.text_search.Name = "text_search";
            this.text_search.Size = new System.Drawing.Size(200, 19);
            this.text_search.TabIndex = 0;
            this.text_search.Enter += new System.EventHandler(this.text_search_Enter);
            // 
            // btn_Search
            // 
            this.btn_Search.Location = new System.Drawing.Point(218, 10);
            this.btn_Search.Name = "btn_Search";
            this.btn_Search.Size = new System.Drawing.Size(75, 23);
            this.btn_Search.TabIndex = 1;
            this.btn_Search.Text = "検索";
            this.btn_Search.UseVisualStyleBackColor = true;
            this.btn_Search.Click += new System.EventHandler(this.btn_Search_Click);
            // 
            // grid_User
            // 
            this.grid_User.AllowUserToAddRows = false;
            this.grid_User.AllowUserToDeleteRows = false;
            this.grid_User.AllowUserToResizeRows = false;
            this.grid_User.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grid_User.AutoGenerateColumns = false;
            this.grid_User.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grid_User.BackgroundColor = System.Drawing.Color.LightGray;
            this.grid_User.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grid_User.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.header_uID,
            this.header_idm,
            this.header_name,
            this.header_cname});
            this.grid_User.Location = new System.Drawing.Point(12, 40);
            this.grid_User.MultiSelect = false;
            this.grid_User.Name = "grid_User";
            this.grid_User.ReadOnly = true;
            this.grid_User.RowHeadersVisible = false;
            this.grid_User.RowTemplate.Height = 21;
            this.grid_User.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grid_User.Size = new System.Drawing.Size(376, 380);
            this.grid_User.TabIndex = 2;
            this.grid_User.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grid_User_CellClick);
            // 
            // header_uID
            // 
            this.header_uID.DataPropertyName = "uID";
            this.header_uID.HeaderText = "uID";
            this.header_uID.Name = "header_uID";
            this.header_uID.ReadOnly = true;
            this.header_uID.Visible = false;
            // 
            // header_idm
            // 
            this.header_idm.DataPropertyName = "uIDM";
            this.header_idm.FillWeight = 140F;
            this.header_idm.HeaderText = "IDM";
            this.header_idm.Name = "header_idm";
            this.header_idm.ReadOnly = true;
            // 
            // header_name
            // 
            this.header_name.DataPropertyName = "uName";
            this.header_name.HeaderText = "名前";
            this.header_name.Name = "header_name";
            this.header_name.ReadOnly = true;
            // 
            // header_cname
            // 
            this.header_cname.DataPropertyName = "uNameChn";
            this.header_cname.HeaderText = "第二名";
            this.header_cname.Name = "header_cname";
            this.header_cname.ReadOnly = true;
            // 
            // label_idm
            // 
            this.label_idm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_idm.AutoSize = true;
            this.label_idm.Location = new System.Drawing.Point(400, 40);
            this.label_idm.Name = "label_idm";
            this.label_idm.Size = new System.Drawing.Size(53, 12);
            this.label_idm.TabIndex = 3;
            this.label_idm.Text = "IDM";
            // 
            // text_idm
            // 
            this.text_idm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.text_idm.Location = new System.Drawing.Point(402, 55);
            this.text_idm.Name = "text_idm";
            this.text_idm.Size = new System.Drawing.Size(200, 19);
            this.text_idm.TabIndex = 4;
            this.text_idm.Enter += new System.EventHandler(this.text_idm_Enter);
            // 
            // label_name
            // 
            this.label_name.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_name.AutoSize = true;
            this.label_name.Location = new System.Drawing.Point(400, 82);
            this.label_name.Name = "label_name";
            this.label_name.Size = new System.Drawing.Size(53, 12);
            this.label_name.TabIndex = 5;
            this.label_name.Text = "名前";
            // 
            // text_name
            // 
            this.text_name.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.text_name.Location = new System.Drawing.Point(402, 97);
            this.text_name.Name = "text_name";
            this.text_name.Size = new System.Drawing.Size(200, 19);
            this.text_name.TabIndex = 6;
            // 
            // label_cname
            // 
            this.label_cname.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_cname.AutoSize = true;
            this.label_cname.Location = new System.Drawing.Point(400, 124);
            this.label_cname.Name = "label_cname";
            this.label_cname.Size = new System.Drawing.Size(53, 12);
            this.label_cname.TabIndex = 7;
            this.label_cname.Text = "第二名";
            // 
            // text_cname
            // 
            this.text_cname.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.text_cname.Location = new System.Drawing.Point(402, 139);
            this.text_cname.Name = "text_cname";
            this.text_cname.Size = new System.Drawing.Size(200, 19);
            this.text_cname.TabIndex = 8;
            // 
            // label_phone
            // 
            this.label_phone.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_phone.AutoSize = true;
            this.label_phone.Location = new System.Drawing.Point(400, 166);
            this.label_phone.Name = "label_phone";
            this.label_phone.Size = new System.Drawing.Size(53, 12);
            this.label_phone.TabIndex = 9;
            this.label_phone.Text = "電話番号";
            // 
            // text_phone
            // 
            this.text_phone.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.text_phone.Location = new System.Drawing.Point(402, 181);
            this.text_phone.Name = "text_phone";
            this.text_phone.Size = new System.Drawing.Size(200, 19);
            this.text_phone.TabIndex = 10;
            // 
            // label_mail
            // 
            this.label_mail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_mail.AutoSize = true;
            this.label_mail.Location = new System.Drawing.Point(400, 208);
            this.label_mail.Name = "label_mail";
            this.label_mail.Size = new System.Drawing.Size(53, 12);
            this.label_mail.TabIndex = 11;
            this.label_mail.Text = "メール";
            // 
            // text_mail
            // 
            this.text_mail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.text_mail.Location = new System.Drawing.Point(402, 223);
            this.text_mail.Name = "text_mail";
            this.text_mail.Size = new System.Drawing.Size(200, 19);
            this.text_mail.TabIndex = 12;
            // 
            // label_birth
            // 
            this.label_birth.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_birth.AutoSize = true;
            this.label_birth.Location = new System.Drawing.Point(400, 250);
            this.label_birth.Name = "label_birth";
            this.label_birth.Size = new System.Drawing.Size(53, 12);
            this.label_birth.TabIndex = 13;
            this.label_birth.Text = "生年月日";
            // 
            // text_birth
            // 
            this.text_birth.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.text_birth.Location = new System.Drawing.Point(402, 265);
            this.text_birth.Name = "text_birth";
            this.text_birth.Size = new System.Drawing.Size(200, 19);
            this.text_birth.TabIndex = 14;
            // 
            // btn_New
            // 
            this.btn_New.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_New.Location = new System.Drawing.Point(402, 300);
            this.btn_New.Name = "btn_New";
            this.btn_New.Size = new System.Drawing.Size(62, 23);
            this.btn_New.TabIndex = 15;
            this.btn_New.Text = "新規";
            this.btn_New.UseVisualStyleBackColor = true;
            this.btn_New.Click += new System.EventHandler(this.btn_New_Click);
            // 
            // btn_Save
            // 
            this.btn_Save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Save.Location = new System.Drawing.Point(471, 300);
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.Size = new System.Drawing.Size(62, 23);
            this.btn_Save.TabIndex = 16;
            this.btn_Save.Text = "保存";
            this.btn_Save.UseVisualStyleBackColor = true;
            this.btn_Save.Click += new System.EventHandler(this.btn_Save_Click);
            // 
            // btn_Delete
            // 
            this.btn_Delete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Delete.Location = new System.Drawing.Point(540, 300);
            this.btn_Delete.Name = "btn_Delete";
            this.btn_Delete.Size = new System.Drawing.Size(62, 23);
            this.btn_Delete.TabIndex = 17;
            this.btn_Delete.Text = "削除";
            this.btn_Delete.UseVisualStyleBackColor = true;
            this.btn_Delete.Click += new System.EventHandler(this.btn_Delete_Click);
            // 
            // ManageUser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(614, 432);
            this.Controls.Add(this.btn_Delete);
            this.Controls.Add(this.btn_Save);
            this.Controls.Add(this.btn_New);
            this.Controls.Add(this.text_idm);
            this.Controls.Add(this.label_idm);
            this.Controls.Add(this.text_name);
            this.Controls.Add(this.label_name);
            this.Controls.Add(this.text_cname);
            this.Controls.Add(this.label_cname);
            this.Controls.Add(this.text_phone);
            this.Controls.Add(this.label_phone);
            this.Controls.Add(this.text_mail);
            this.Controls.Add(this.label_mail);
            this.Controls.Add(this.text_birth);
            this.Controls.Add(this.label_birth);
            this.Controls.Add(this.grid_User);
            this.Controls.Add(this.btn_Search);
            this.Controls.Add(this.text_search);
            this.Font = new System.Drawing.Font("MS Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MinimumSize = new System.Drawing.Size(630, 300);
            this.Name = "ManageUser";
            this.Text = "ICLOCK_Manage Ver3";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ManageUser_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.grid_User)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        public ManageUser(MainForm m)
        {
            InitializeComponent();
            this.main = m;

            this.Text = main.langAr[8];
            btn_Search.Text = main.langAr[56];
            header_idm.HeaderText = main.langAr[37];
            header_name.HeaderText = main.langAr[36];
            header_cname.HeaderText = main.langAr[60];
            label_idm.Text = main.langAr[37];
            label_name.Text = main.langAr[36];
            label_cname.Text = main.langAr[60];
            label_phone.Text = main.langAr[61];

            // uinfoDT must be set before the main grids first paint.
            UserListInit();
        }

        public void UserListInit()
        {
            ICMV2DataSet.userDataTable dt = main.mDB.user_GetUser();
            main.uinfoDT = dt;

            // ToTable builds a new table in the view's order, so the grid shows rows sorted by uID
            // without reordering the table shared as main.uinfoDT.
            dt.DefaultView.Sort = "uID asc";
            grid_User.DataSource = dt.DefaultView.ToTable();
        }

        public void SelectUser(int uID)
        {
            // uID is stored as long, so the int argument is widened before comparing. When no row
            // matches, the fields are cleared and selID becomes 0, so a later save adds a new
            // holder.
            if (!SelectRow(r => (long)r["uID"] == uID))
            {
                ClearFields();
            }
        }

        public void DT_Funtion1(string idm)
        {
            // 1 means the IDM box last had focus and 2 means the search box did. Any other value
            // ignores the input. The search selects the first row whose IDM contains the value.
            if (main.usbStatus == 1)
            {
                text_idm.Text = idm;
            }
            else if (main.usbStatus == 2)
            {
                text_search.Text = idm;
                SelectRow(r => r["uIDM"].ToString().IndexOf(idm) >= 0);
            }
        }

        /// <summary>
        /// Walks the grid rows in display order and stops at the first match. Column 1 is targeted
        /// because column 0 (uID) is hidden, and WinForms rejects an invisible cell as CurrentCell.
        /// Returns false without touching the fields.
        /// </summary>
        private bool SelectRow(Func<DataRow, bool> match)
        {
            foreach (DataGridViewRow gr in grid_User.Rows)
            {
                DataRow r = ((DataRowView)gr.DataBoundItem).Row;
                if (match(r))
                {
                    grid_User.CurrentCell = gr.Cells[1];
                    ShowUser(r);
                    return true;
                }
            }
            return false;
        }

        private void ShowUser(DataRow r)
        {
            // Remembered so that a save updates this row and the duplicate check skips it.
            selID = (long)r["uID"];
            text_idm.Text = r["uIDM"].ToString();
            text_name.Text = r["uName"].ToString();
            text_cname.Text = r["uNameChn"].ToString();
            text_phone.Text = r["uPhone"].ToString();
            text_mail.Text = r["uMail"].ToString();
            text_birth.Text = r["uBirth"].ToString();
        }

        private void ClearFields()
        {
            selID = 0;
            text_idm.Text = "";
            text_name.Text = "";
            text_cname.Text = "";
            text_phone.Text = "";
            text_mail.Text = "";
            text_birth.Text = "";
        }

        private void grid_User_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex -1 is the column header row.
            if (e.RowIndex >= 0)
            {
                ShowUser(((DataRowView)grid_User.Rows[e.RowIndex].DataBoundItem).Row);
            }
        }

        private void btn_Search_Click(object sender, EventArgs e)
        {
            // An empty key matches every row, because IndexOf("") returns 0, so the first row is
            // selected.
            string key = text_search.Text.Trim();
            SelectRow(r => r["uIDM"].ToString().IndexOf(key) >= 0
                || r["uName"].ToString().IndexOf(key) >= 0
                || r["uNameChn"].ToString().IndexOf(key) >= 0);
        }

        private void btn_New_Click(object sender, EventArgs e)
        {
            ClearFields();
            grid_User.ClearSelection();
            text_idm.Focus();
        }

        private void btn_Save_Click(object sender, EventArgs e)
        {
            // The IDM is trimmed and upper-cased, so " ab12" is saved as "AB12". The duplicate
            // check below compares this exact form.
            string idm = text_idm.Text.Trim().ToUpper();
            if (idm == "")
            {
                MessageBox.Show("IDMを入力してください。");
                text_idm.Focus();
                return;
            }

            // A freshly loaded table is used, so Update below sends only the one added or changed
            // row.
            ICMV2DataSet.userDataTable dt = main.mDB.user_GetUser();
            if (dt.Any(p => !p.IsuIDMNull() && p.uIDM == idm && p.uID != selID))
            {
                MessageBox.Show("このIDMは既に登録されています。");
                text_idm.Focus();
                return;
            }

            ICMV2DataSet.userRow row;
            if (selID == 0)
            {
                row = dt.NewuserRow();
            }
            else
            {
                // First throws if the record has been removed since it was selected.
                row = dt.First(p => p.uID == selID);
            }
            row.uIDM = idm;
            row.uName = text_name.Text;
            row.uNameChn = text_cname.Text;
            row.uPhone = text_phone.Text;
            row.uMail = text_mail.Text;
            row.uBirth = text_birth.Text;
            if (selID == 0)
            {
                dt.AdduserRow(row);
            }

            userTableAdapter ta = new userTableAdapter();
            ta.Update(dt);
            ta.Dispose();
            dt.Dispose();

            // After the reload, the same holder is reselected by its normalized IDM so it stays in
            // the fields.
            UserListInit();
            SelectRow(r => r["uIDM"].ToString() == idm);
        }

        private void btn_Delete_Click(object sender, EventArgs e)
        {
            if (selID == 0)
            {
                return;
            }
            // Deletion is refused when either lookup returns rows for this uID.
            if (main.mDB.ull_GetUllUser((int)selID).Rows.Count + main.mDB.ml_getULTable_User(selID).Rows.Count > 0)
            {
                MessageBox.Show("このユーザーはロックに登録されているため削除できません。");
                return;
            }
            if (DialogResult.Yes != MessageBox.Show("このユーザーを削除しますか？", main.msgAr[19], MessageBoxButtons.YesNo))
            {
                return;
            }

            // Update on the single deleted row issues only its DELETE.
            ICMV2DataSet.userRow row = main.mDB.user_GetUser((int)selID);
            row.Delete();
            userTableAdapter ta = new userTableAdapter();
            ta.Update(row);
            ta.Dispose();

            // The list is reloaded first; then selID goes back to 0 so a later save cannot target
            // the deleted row.
            UserListInit();
            ClearFields();
        }

        private void text_idm_Enter(object sender, EventArgs e)
        {
            // Focus sets the mode that DT_Funtion1 reads.
            main.usbStatus = 1;
        }

        private void text_search_Enter(object sender, EventArgs e)
        {
            main.usbStatus = 2;
        }

        private void ManageUser_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The main window keeps this one instance and shows it again.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                // Only a close by the user is turned into a hide. Other close reasons, such as the
                // application exiting, go ahead.
                e.Cancel = true;
                Hide();
            }
        }
    }
}
