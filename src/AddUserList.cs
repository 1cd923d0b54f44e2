/*
 * Shows a modal two-column list of users, IDM and a name built by MainForm.userNamePack, and
 * returns the chosen user's uID through the public uid field. Each item keeps its source DataRow
 * in Tag, so the OK handler reads uID with no second lookup. Callers should read uid only after
 * DialogResult.Yes.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace IC_Manager_Ver_2
{
    public class AddUserList : Form
    {
        private System.Windows.Forms.ListView list_User;
        private System.Windows.Forms.ColumnHeader header_idm;
        private System.Windows.Forms.ColumnHeader header_name;
        private System.Windows.Forms.Button btn_OK;
        private System.Windows.Forms.Button btn_Cancel;

        private System.ComponentModel.IContainer components = null;

        private MainForm main;

        public int uid;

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
            this.list_User = new System.Windows.Forms.ListView();
            this.header_idm = new System.Windows.Forms.ColumnHeader();
            this.header_name = new System.Windows.Forms.ColumnHeader();
            this.btn_OK = new System.Windows.Forms.Button();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // list_User
            // 
            this.list_User.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.list_User.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.header_idm,
            this.header_name});
            this.list_User.FullRowSelect = true;
            this.list_User.GridLines = true;
            this.list_User.HideSelection = false;
            this.list_User.Location = new System.Drawing.Point(12, 12);
            this.list_User.MultiSelect = false;
            this.list_User.Name = "list_User";
            this.list_User.Size = new System.Drawing.Size(400, 300);
            this.list_User.TabIndex = 0;
            this.list_User.UseCompatibleStateImageBehavior = false;
            this.list_User.View = System.Windows.Forms.View.Details;
            // 
            // header_idm
            // 
            this.header_idm.Text = "IDM";
            this.header_idm.Width = 170;
            // 
            // header_name
            // 
            this.header_name.Text = "Name";
            this.header_name.Width = 200;
            // 
            // btn_OK
            // 
            this.btn_OK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_OK.Location = new System.Drawing.Point(256, 320);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(75, 23);
            this.btn_OK.TabIndex = 1;
            this.btn_OK.Text = "OK";
            this.btn_OK.UseVisualStyleBackColor = true;
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Cancel.Location = new System.Drawing.Point(337, 320);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(75, 23);
            this.btn_Cancel.TabIndex = 2;
            this.btn_Cancel.Text = "キャンセル";
            this.btn_Cancel.UseVisualStyleBackColor = true;
            // 
            // AddUserList
            // 
            this.AcceptButton = this.btn_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_Cancel;
            this.ClientSize = new System.Drawing.Size(424, 355);
            this.Controls.Add(this.btn_Cancel);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.list_User);
            this.Font = new System.Drawing.Font("MS Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MinimizeBox = false;
            this.Name = "AddUserList";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ICLOCK_Manage Ver3";
            this.ResumeLayout(false);

        }

        public AddUserList(MainForm m, DataTable users)
        {
            InitializeComponent();
            this.main = m;
            // Header captions come from MainForm.langAr and replace the designer's fixed text.
            header_idm.Text = main.langAr[37];
            header_name.Text = main.langAr[36];
            foreach (DataRow row in users.Rows)
            {
                ListViewItem item = new ListViewItem(row["uIDM"].ToString());
                item.SubItems.Add(main.userNamePack(row["uName"].ToString(), row["uNameChn"].ToString()));
                item.Tag = row;
                list_User.Items.Add(item);
            }
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            if (list_User.SelectedItems.Count > 0)
            {
                // The boxed uID value is a long, so it must be unboxed as long before narrowing to
                // int; casting the object straight to int would throw InvalidCastException.
                uid = (int)(long)((DataRow)list_User.SelectedItems[0].Tag)["uID"];
                DialogResult = DialogResult.Yes;
            }
            else
            {
                DialogResult = DialogResult.Cancel;
            }
        }
    }
}
