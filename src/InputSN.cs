/*
 * Shows a fixed-size dialog with a prefilled serial-number box. OK trims the entry into the public
 * text field and returns DialogResult.Yes, which closes a modal dialog. Cancel or Escape returns
 * DialogResult.Cancel instead.
 */
using System;
using System.Windows.Forms;

namespace IC_Manager_Ver_2
{
    public class InputSN : Form
    {
        private System.Windows.Forms.Label label_sn;
        private System.Windows.Forms.TextBox text_sn;
        private System.Windows.Forms.Button btn_OK;
        private System.Windows.Forms.Button btn_Cancel;

        private System.ComponentModel.IContainer components = null;

        private MainForm main;

        public string text;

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
            this.label_sn = new System.Windows.Forms.Label();
            this.text_sn = new System.Windows.Forms.TextBox();
            this.btn_OK = new System.Windows.Forms.Button();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label_sn
            // 
            this.label_sn.AutoSize = true;
            this.label_sn.Location = new System.Drawing.Point(12, 15);
            this.label_sn.Name = "label_sn";
            this.label_sn.Size = new System.Drawing.Size(77, 12);
            this.label_sn.TabIndex = 0;
            this.label_sn.Text = "シリアル番号";
            // 
            // text_sn
            // 
            this.text_sn.Location = new System.Drawing.Point(14, 32);
            this.text_sn.Name = "text_sn";
            this.text_sn.Size = new System.Drawing.Size(230, 19);
            this.text_sn.TabIndex = 1;
            // 
            // btn_OK
            // 
            this.btn_OK.Location = new System.Drawing.Point(88, 62);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(75, 23);
            this.btn_OK.TabIndex = 2;
            this.btn_OK.Text = "OK";
            this.btn_OK.UseVisualStyleBackColor = true;
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Cancel.Location = new System.Drawing.Point(169, 62);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(75, 23);
            this.btn_Cancel.TabIndex = 3;
            this.btn_Cancel.Text = "キャンセル";
            this.btn_Cancel.UseVisualStyleBackColor = true;
            // 
            // InputSN
            // 
            this.AcceptButton = this.btn_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_Cancel;
            this.ClientSize = new System.Drawing.Size(258, 97);
            this.Controls.Add(this.btn_Cancel);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.text_sn);
            this.Controls.Add(this.label_sn);
            this.Font = new System.Drawing.Font("MS Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "InputSN";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ICLOCK_Manage Ver3";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        public InputSN(MainForm m, string initial)
        {
            InitializeComponent();
            this.main = m;
            text_sn.Text = initial;
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            text = text_sn.Text.Trim();
            // A blank or whitespace-only entry leaves DialogResult unset, so the dialog stays open
            // and text holds an empty string.
            if (text != "")
            {
                DialogResult = DialogResult.Yes;
            }
        }
    }
}
