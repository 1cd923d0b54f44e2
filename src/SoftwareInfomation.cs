/*
 * About box that shows a fixed product name and the running program's version. OK, Enter and
 * Escape all close it with DialogResult.OK.
 */
using System;
using System.Windows.Forms;

namespace IC_Manager_Ver_2
{
    public class SoftwareInfomation : Form
    {
        private System.Windows.Forms.Label label_product;
        private System.Windows.Forms.Label label_version;
        private System.Windows.Forms.Button btn_OK;

        private System.ComponentModel.IContainer components = null;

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
            this.label_product = new System.Windows.Forms.Label();
            this.label_version = new System.Windows.Forms.Label();
            this.btn_OK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label_product
            // 
            this.label_product.AutoSize = true;
            this.label_product.Location = new System.Drawing.Point(20, 20);
            this.label_product.Name = "label_product";
            this.label_product.Size = new System.Drawing.Size(113, 12);
            this.label_product.TabIndex = 0;
            this.label_product.Text = "ICLOCK_Manage Ver3";
            // 
            // label_version
            // 
            this.label_version.AutoSize = true;
            this.label_version.Location = new System.Drawing.Point(20, 42);
            this.label_version.Name = "label_version";
            this.label_version.Size = new System.Drawing.Size(0, 12);
            this.label_version.TabIndex = 1;
            // 
            // btn_OK
            // 
            this.btn_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btn_OK.Location = new System.Drawing.Point(167, 72);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(75, 23);
            this.btn_OK.TabIndex = 2;
            this.btn_OK.Text = "OK";
            this.btn_OK.UseVisualStyleBackColor = true;
            // 
            // SoftwareInfomation
            // 
            this.AcceptButton = this.btn_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_OK;
            this.ClientSize = new System.Drawing.Size(254, 107);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.label_version);
            this.Controls.Add(this.label_product);
            this.Font = new System.Drawing.Font("MS Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SoftwareInfomation";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "バージョン情報";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        public SoftwareInfomation()
        {
            InitializeComponent();
            // ProductVersion is read from the executable's version information, so this label
            // follows the build without edits here.
            label_version.Text = "Version " + Application.ProductVersion;
        }
    }
}
