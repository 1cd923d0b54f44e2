/*
 * Prompts for the admin password. OK fetches the stored password through the main form's database
 * object and checks the typed text with ManageDB.admin_CheckPass. A match sets DialogResult.Yes; a
 * mismatch shows a message and clears the box. Cancel or Escape gives DialogResult.Cancel.
 */
using System;
using System.Windows.Forms;

namespace IC_Manager_Ver_2
{
    public class Login : Form
    {
        private System.Windows.Forms.Label label_pass;
        private System.Windows.Forms.TextBox text_pass;
        private System.Windows.Forms.Button btn_OK;
        private System.Windows.Forms.Button btn_Cancel;

        private System.ComponentModel.IContainer components = null;

        private MainForm main;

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
            this.label_pass = new System.Windows.Forms.Label();
            this.text_pass = new System.Windows.Forms.TextBox();
            this.btn_OK = new System.Windows.Forms.Button();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label_pass
            // 
            this.label_pass.AutoSize = true;
            this.label_pass.Location = new System.Drawing.Point(12, 15);
            this.label_pass.Name = "label_pass";
            this.label_pass.Size = new System.Drawing.Size(53, 12);
            this.label_pass.TabIndex = 0;
            this.label_pass.Text = "パスワード";
            // 
            // text_pass
            // 
            this.text_pass.Location = new System.Drawing.Point(14, 32);
            this.text_pass.Name = "text_pass";
            this.text_pass.Size = new System.Drawing.Size(230, 19);
            this.text_pass.TabIndex = 1;
            this.text_pass.UseSystemPasswordChar = true;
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
            // Login
            // 
            this.AcceptButton = this.btn_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_Cancel;
            this.ClientSize = new System.Drawing.Size(258, 97);
            this.Controls.Add(this.btn_Cancel);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.text_pass);
            this.Controls.Add(this.label_pass);
            this.Font = new System.Drawing.Font("MS Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Login";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ICLOCK_Manage Ver3";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        public Login(MainForm m)
        {
            InitializeComponent();
            this.main = m;
            // The label text comes from the main form's language table, so main must be assigned
            // first.
            label_pass.Text = main.langAr[18];
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            ADBDataSet.adminRow row = main.mDB.admin_GetPass();
            if (ManageDB.admin_CheckPass(text_pass.Text, row.aPass))
            {
                DialogResult = DialogResult.Yes;
                return;
            }
            MessageBox.Show(main.msgAr[30]);
            // Clearing and refocusing the box lets the user retry without closing the dialog.
            text_pass.Text = "";
            text_pass.Focus();
        }
    }
}
