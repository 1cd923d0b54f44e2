/*
 * Modal dialog that shows a file name and lists every apt row sorted by aName, allowing one or
 * more rows to be selected. The chosen rows' aID values are left in the public aID field for the
 * caller. The close result tells which button was used: OK from btn_This, Yes from btn_All, and
 * Cancel from btn_Cancel or Escape.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace IC_Manager_Ver_2
{
    public class SelectApt : Form
    {
        private System.Windows.Forms.Label label_file;
        private System.Windows.Forms.ListBox list_Apt;
        private System.Windows.Forms.Button btn_This;
        private System.Windows.Forms.Button btn_All;
        private System.Windows.Forms.Button btn_Cancel;

        private System.ComponentModel.IContainer components = null;

        private MainForm main;

        public int[] aID;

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
            this.label_file = new System.Windows.Forms.Label();
            this.list_Apt = new System.Windows.Forms.ListBox();
            this.btn_This = new System.Windows.Forms.Button();
            this.btn_All = new System.Windows.Forms.Button();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label_file
            // 
            this.label_file.AutoSize = true;
            this.label_file.Location = new System.Drawing.Point(12, 12);
            this.label_file.Name = "label_file";
            this.label_file.Size = new System.Drawing.Size(0, 12);
            this.label_file.TabIndex = 0;
            // 
            // list_Apt
            // 
            this.list_Apt.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.list_Apt.DisplayMember = "aName";
            this.list_Apt.FormattingEnabled = true;
            this.list_Apt.IntegralHeight = false;
            this.list_Apt.ItemHeight = 12;
            this.list_Apt.Location = new System.Drawing.Point(14, 32);
            this.list_Apt.Name = "list_Apt";
            this.list_Apt.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.list_Apt.Size = new System.Drawing.Size(310, 220);
            this.list_Apt.TabIndex = 1;
            // 
            // btn_This
            // 
            this.btn_This.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_This.Location = new System.Drawing.Point(14, 262);
            this.btn_This.Name = "btn_This";
            this.btn_This.Size = new System.Drawing.Size(100, 23);
            this.btn_This.TabIndex = 2;
            this.btn_This.Text = "このファイル";
            this.btn_This.UseVisualStyleBackColor = true;
            this.btn_This.Click += new System.EventHandler(this.btn_This_Click);
            // 
            // btn_All
            // 
            this.btn_All.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_All.Location = new System.Drawing.Point(119, 262);
            this.btn_All.Name = "btn_All";
            this.btn_All.Size = new System.Drawing.Size(100, 23);
            this.btn_All.TabIndex = 3;
            this.btn_All.Text = "すべてのファイル";
            this.btn_All.UseVisualStyleBackColor = true;
            this.btn_All.Click += new System.EventHandler(this.btn_All_Click);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Cancel.Location = new System.Drawing.Point(224, 262);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(100, 23);
            this.btn_Cancel.TabIndex = 4;
            this.btn_Cancel.Text = "キャンセル";
            this.btn_Cancel.UseVisualStyleBackColor = true;
            // 
            // SelectApt
            // 
            this.AcceptButton = this.btn_This;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_Cancel;
            this.ClientSize = new System.Drawing.Size(338, 297);
            this.Controls.Add(this.btn_Cancel);
            this.Controls.Add(this.btn_All);
            this.Controls.Add(this.btn_This);
            this.Controls.Add(this.list_Apt);
            this.Controls.Add(this.label_file);
            this.Font = new System.Drawing.Font("MS Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MinimizeBox = false;
            this.Name = "SelectApt";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ICLOCK_Manage Ver3";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        public SelectApt(MainForm m, string fileName)
        {
            InitializeComponent();
            this.main = m;
            label_file.Text = fileName;
            ICMV2DataSet.aptDataTable dt = main.mDB.apt_GetApt();
            // An empty filter makes Select return every row, ordered by aName. The rows themselves
            // become the list items, shown through DisplayMember aName and cast back in SetAID.
            list_Apt.Items.AddRange((ICMV2DataSet.aptRow[])dt.Select("", "aName asc"));
        }

        private bool SetAID()
        {
            // With nothing selected, aID becomes an empty array and false is returned, so neither
            // button sets a DialogResult and the dialog stays open.
            aID = list_Apt.SelectedItems.Cast<ICMV2DataSet.aptRow>().Select(r => (int)r.aID).ToArray();
            return aID.Length > 0;
        }

        private void btn_This_Click(object sender, EventArgs e)
        {
            if (SetAID())
            {
                DialogResult = DialogResult.OK;
            }
        }

        private void btn_All_Click(object sender, EventArgs e)
        {
            if (SetAID())
            {
                DialogResult = DialogResult.Yes;
            }
        }
    }
}
