/*
 * Shows a modal picker filled with the lLocation text of each row in the given table and returns
 * the chosen name through the public location field. Callers should read location only when the
 * dialog ends with DialogResult.Yes.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace IC_Manager_Ver_2
{
    public class AddLocationList : Form
    {
        private System.Windows.Forms.ListBox list_Location;
        private System.Windows.Forms.Button btn_OK;
        private System.Windows.Forms.Button btn_Cancel;

        private System.ComponentModel.IContainer components = null;

        private MainForm main;

        public string location;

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
            this.list_Location = new System.Windows.Forms.ListBox();
            this.btn_OK = new System.Windows.Forms.Button();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // list_Location
            // 
            this.list_Location.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.list_Location.FormattingEnabled = true;
            this.list_Location.IntegralHeight = false;
            this.list_Location.Location = new System.Drawing.Point(12, 12);
            this.list_Location.Name = "list_Location";
            this.list_Location.Size = new System.Drawing.Size(230, 240);
            this.list_Location.TabIndex = 0;
            // 
            // btn_OK
            // 
            this.btn_OK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_OK.Location = new System.Drawing.Point(86, 260);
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
            this.btn_Cancel.Location = new System.Drawing.Point(167, 260);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(75, 23);
            this.btn_Cancel.TabIndex = 2;
            this.btn_Cancel.Text = "キャンセル";
            this.btn_Cancel.UseVisualStyleBackColor = true;
            // 
            // AddLocationList
            // 
            this.AcceptButton = this.btn_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_Cancel;
            this.ClientSize = new System.Drawing.Size(254, 295);
            this.Controls.Add(this.btn_Cancel);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.list_Location);
            this.Font = new System.Drawing.Font("MS Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MinimizeBox = false;
            this.Name = "AddLocationList";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ICLOCK_Manage Ver3";
            this.ResumeLayout(false);

        }

        public AddLocationList(MainForm m, DataTable locations)
        {
            InitializeComponent();
            this.main = m;
            foreach (DataRow row in locations.Rows)
            {
                list_Location.Items.Add(row["lLocation"].ToString());
            }
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes the dialog. Yes, rather than OK, marks a real choice;
            // pressing OK or Enter with nothing selected ends as Cancel and leaves location null.
            if (list_Location.SelectedItem != null)
            {
                location = (string)list_Location.SelectedItem;
                DialogResult = DialogResult.Yes;
            }
            else
            {
                DialogResult = DialogResult.Cancel;
            }
        }
    }
}
