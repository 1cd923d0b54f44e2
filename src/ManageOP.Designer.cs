namespace IC_Manager_Ver_2
{
    partial class ManageOP
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ManageOP));
            this.pDoc1 = new System.Drawing.Printing.PrintDocument();
            this.pPreview = new System.Windows.Forms.PrintPreviewDialog();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.folderDlg = new System.Windows.Forms.FolderBrowserDialog();
            this.SuspendLayout();
            // 
            // pDoc1
            // 
            this.pDoc1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.pDoc1_PrintPage);
            this.pDoc1.BeginPrint += new System.Drawing.Printing.PrintEventHandler(this.pDoc1_BeginPrint);
            // 
            // pPreview
            // 
            this.pPreview.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.pPreview.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.pPreview.ClientSize = new System.Drawing.Size(400, 300);
            this.pPreview.Document = this.pDoc1;
            this.pPreview.Enabled = true;
            this.pPreview.Icon = ((System.Drawing.Icon)(resources.GetObject("pPreview.Icon")));
            this.pPreview.Name = "pPreview";
            this.pPreview.Visible = false;
            // 
            // treeView1
            // 
            this.treeView1.ItemHeight = 18;
            this.treeView1.Location = new System.Drawing.Point(12, 12);
            this.treeView1.Name = "treeView1";
            this.treeView1.Size = new System.Drawing.Size(317, 259);
            this.treeView1.TabIndex = 0;
            this.treeView1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterSelect);
            // 
            // ManageOP
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(341, 284);
            this.Controls.Add(this.treeView1);
            this.Name = "ManageOP";
            this.Text = "ICLOCK_Manage Ver3";
            this.Load += new System.EventHandler(this.ManageOP_Load);
            this.ResumeLayout(false);
        }

        private System.Drawing.Printing.PrintDocument pDoc1;
        private System.Windows.Forms.PrintPreviewDialog pPreview;
        private System.Windows.Forms.TreeView treeView1;
        private System.Windows.Forms.FolderBrowserDialog folderDlg;
    }
}
