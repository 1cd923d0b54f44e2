/*
 * Shows the building ("apt") records sorted by name and lets the user add one by name or delete
 * the selected one. On load, and after each change, the grid is refilled from main.mDB.apt_GetApt
 * through GridViewSort, and main.icl_aptListShow refreshes the main form's list. Adding requires
 * at least two characters and a name not already stored. Deleting is refused while any entrance or
 * lock row refers to the building.
 */
using IC_Manager_Ver_2.ICMV2DataSetTableAdapters;
using System;
using System.Data;
using System.Windows.Forms;

namespace IC_Manager_Ver_2
{
	public class ManageApt : Form
	{
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.DataGridView grid_Apt;
        private System.Windows.Forms.Label label_name;
        private System.Windows.Forms.TextBox text_name;
        private System.Windows.Forms.Button btn_Delete;
        private System.Windows.Forms.Button btn_Add;
        private System.Windows.Forms.DataGridViewTextBoxColumn aIDDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn aName;
        private ICMV2DataSet iCMV2DataSet;
        private System.Windows.Forms.BindingSource aptBindingSource;
        private ICMV2DataSetTableAdapters.aptTableAdapter aptTableAdapter;

        /// <summary>
        /// Supplies database access, message strings (msgAr) and interface strings (langAr) to
        /// every handler.
        /// </summary>
        private MainForm main;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid is read-only with one full-row selection, the aID column is hidden, and the
        /// form width is fixed at 221 by equal minimum and maximum widths.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            grid_Apt = new DataGridView();
            this.aIDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.aName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.aptBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.iCMV2DataSet = new IC_Manager_Ver_2.ICMV2DataSet();
            label_name = new System.Windows.Forms.Label();
            text_name = new System.Windows.Forms.TextBox();
            btn_Delete = new System.Windows.Forms.Button();
            btn_Add = new System.Windows.Forms.Button();
            this.aptTableAdapter = new IC_Manager_Ver_2.ICMV2DataSetTableAdapters.aptTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(grid_Apt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aptBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iCMV2DataSet)).BeginInit();
            this.SuspendLayout();
            // 
            // grid_Apt
            // 
            grid_Apt.AllowUserToAddRows = false;
            grid_Apt.AllowUserToDeleteRows = false;
            grid_Apt.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            grid_Apt.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            grid_Apt.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            grid_Apt.AutoGenerateColumns = false;
            grid_Apt.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            grid_Apt.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedHeaders;
            grid_Apt.BackgroundColor = System.Drawing.Color.LightGray;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("MS Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            grid_Apt.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            grid_Apt.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            grid_Apt.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.aIDDataGridViewTextBoxColumn,
            this.aName});
            grid_Apt.DataSource = this.aptBindingSource;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("MS Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            grid_Apt.DefaultCellStyle = dataGridViewCellStyle3;
            grid_Apt.Location = new System.Drawing.Point(12, 85);
            grid_Apt.MultiSelect = false;
            grid_Apt.Name = "grid_Apt";
            grid_Apt.ReadOnly = true;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("MS Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            grid_Apt.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            grid_Apt.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToDisplayedHeaders;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            grid_Apt.RowsDefaultCellStyle = dataGridViewCellStyle5;
            grid_Apt.RowTemplate.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            grid_Apt.RowTemplate.Height = 23;
            grid_Apt.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            grid_Apt.Size = new System.Drawing.Size(190, 265);
            grid_Apt.TabIndex = 0;
            grid_Apt.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grid_Apt_CellClick);
            // 
            // aIDDataGridViewTextBoxColumn
            // 
            this.aIDDataGridViewTextBoxColumn.DataPropertyName = "aID";
            this.aIDDataGridViewTextBoxColumn.HeaderText = "aID";
            this.aIDDataGridViewTextBoxColumn.Name = "aIDDataGridViewTextBoxColumn";
            this.aIDDataGridViewTextBoxColumn.ReadOnly = true;
            this.aIDDataGridViewTextBoxColumn.Visible = false;
            // 
            // aName
            // 
            this.aName.DataPropertyName = "aName";
            this.aName.HeaderText = "aName";
            this.aName.Name = "aName";
            this.aName.ReadOnly = true;
            // 
            // aptBindingSource
            // 
            this.aptBindingSource.DataMember = "apt";
            this.aptBindingSource.DataSource = this.iCMV2DataSet;
            // 
            // iCMV2DataSet
            // 
            this.iCMV2DataSet.DataSetName = "ICMV2DataSet";
            this.iCMV2DataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // label_name
            // 
            label_name.AutoSize = true;
            label_name.Location = new System.Drawing.Point(10, 14);
            label_name.Name = "label_name";
            label_name.Size = new System.Drawing.Size(59, 12);
            label_name.TabIndex = 1;
            label_name.Text = "건물 이름";
            // 
            // text_name
            // 
            text_name.Location = new System.Drawing.Point(12, 29);
            text_name.MaxLength = 20;
            text_name.Name = "text_name";
            text_name.Size = new System.Drawing.Size(189, 19);
            text_name.TabIndex = 3;
            // 
            // btn_Delete
            // 
            btn_Delete.Location = new System.Drawing.Point(117, 56);
            btn_Delete.Name = "btn_Delete";
            btn_Delete.Size = new System.Drawing.Size(85, 23);
            btn_Delete.TabIndex = 5;
            btn_Delete.Text = "건물 삭제";
            btn_Delete.UseVisualStyleBackColor = true;
            btn_Delete.Click += new System.EventHandler(this.btn_Delete_Click);
            // 
            // btn_Add
            // 
            btn_Add.Location = new System.Drawing.Point(12, 56);
            btn_Add.Name = "btn_Add";
            btn_Add.Size = new System.Drawing.Size(85, 23);
            btn_Add.TabIndex = 6;
            btn_Add.Text = "건물 추가";
            btn_Add.UseVisualStyleBackColor = true;
            btn_Add.Click += new System.EventHandler(this.btn_Add_Click);
            // 
            // aptTableAdapter
            // 
            this.aptTableAdapter.ClearBeforeFill = true;
            // 
            // ManageApt
            // 
             AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
             AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(205, 362);
            Controls.Add(btn_Add);
            Controls.Add(btn_Delete);
            Controls.Add(text_name);
            Controls.Add(label_name);
            Controls.Add(grid_Apt);
            Font = new System.Drawing.Font("MS Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            MaximumSize = new System.Drawing.Size(221, 1400);
            MinimumSize = new System.Drawing.Size(221, 300);
            Name = "ManageApt";
            Text = "ICLOCK_Manage Ver3";
            Load += new System.EventHandler(this.ManageApt_Load);
            ((System.ComponentModel.ISupportInitialize)(grid_Apt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aptBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iCMV2DataSet)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// This constructor leaves main null, so Load and both buttons would throw
        /// NullReferenceException.
        /// </summary>
        public ManageApt()
		{
			InitializeComponent();
		}

		public ManageApt(MainForm m)
		{
			InitializeComponent();
			this.main = m;
		}

		private void btn_Add_Click(object sender, EventArgs e)
        {
            //UI 체크
            if (text_name.Text.Length < 2)
            {
                MessageBox.Show(main.msgAr[37]);
                text_name.Focus();
                return;
            }

            // A non-null result is taken to mean a building with this name exists, so the insert
            // is refused.
            if (main.mDB.apt_GetApt(text_name.Text) != null)
            {
                MessageBox.Show(main.msgAr[38]);
                text_name.Focus();
                return;
            }


            //DB 작업
            ICMV2DataSet.aptDataTable mData = new ICMV2DataSet.aptDataTable();
            ICMV2DataSet.aptRow mRow = mData.NewaptRow();
            IC_Manager_Ver_2.ICMV2DataSetTableAdapters.aptTableAdapter mTable = new IC_Manager_Ver_2.ICMV2DataSetTableAdapters.aptTableAdapter();

            mRow.aName = text_name.Text;

            // The row is added to a fresh, unfilled table, so its state is Added and Update sends
            // only this one insert.
            mData.AddaptRow(mRow);
            mTable.Update(mData);

            mData.Dispose();
            mTable.Dispose();

            //UI 업데이트
            DataTable dt = main.mDB.apt_GetApt();
            // Rebinding replaces the designer's aptBindingSource as the grid's source with a
            // sorted copy.
            GridViewSort(dt);
            main.icl_aptListShow();

            //재입력 준비
            text_name.Text = "";
            text_name.Focus();
            
        }

        private void btn_Delete_Click(object sender, EventArgs e)
        {
            //참조 체크용 변수
            int temp = 0;

            // MultiSelect is off, so at most one row is selected, and the loop returns after
            // handling it.
            for (int i = 0, j = grid_Apt.Rows.Count; i < j; i++)
            {
                if (grid_Apt.Rows[i].Selected)
                {
                    //선택된 행의 ID
                    temp = Convert.ToInt32(this.grid_Apt.Rows[i].Cells[0].Value);



                    //참조 무결성 체크
                    ICMV2DataSet.entranceDataTable e_Data = main.mDB.ent_GetEntrance(temp);
                    ICMV2DataSet.lockDataTable l_Data = main.mDB.lock_GetLock(temp);
                    if (e_Data.Count + l_Data.Count > 0)
                    {
                        MessageBox.Show(main.msgAr[58]);
                        return;
                    }
                    

                    //적용
                    ICMV2DataSet.aptRow mRow;
                    IC_Manager_Ver_2.ICMV2DataSetTableAdapters.aptTableAdapter mTable;
                    try
                    {
                        mRow = main.mDB.apt_GetApt(temp);

                        // Delete only marks the row; the following Update sends the delete. On
                        // failure the exception text is shown and the grid is still refreshed.
                        mRow.Delete();

                        mTable = new IC_Manager_Ver_2.ICMV2DataSetTableAdapters.aptTableAdapter();
                        mTable.Update(mRow);
                    }
                    catch (Exception e2)
                    {
                        MessageBox.Show(e2.ToString());
                    }

                    //보드 리프레시
                    DataTable dt = main.mDB.apt_GetApt();
                    GridViewSort(dt);
                    main.icl_aptListShow();
                    return;
                }
            }
        }

        private void ManageApt_Load(object sender, EventArgs e)
        {
            DataTable dt = main.mDB.apt_GetApt();
            GridViewSort(dt);

            // Designer captions are replaced by language-table strings, indexed by fixed
            // positions.
            this.Text = main.langAr[7];
            btn_Add.Text = main.langAr[65];
            btn_Delete.Text = main.langAr[66];
            aName.HeaderText = main.langAr[24];
            label_name.Text = main.langAr[23];
        }

        /// <summary>
        /// Sorts by aName through the table's DefaultView (changing the caller's view sort).
        /// ToTable copies the rows in that order into a new table, and the grid binds to it.
        /// </summary>
        private void GridViewSort(DataTable dt)
        {
            long sTime = DateTime.Now.Ticks;

            dt.DefaultView.Sort = "aName asc";

            DataTable newDt = dt.DefaultView.ToTable();

            grid_Apt.DataSource = newDt;

            long eTime = DateTime.Now.Ticks;
            // Ticks are 100 ns units, so dividing by 10,000,000 gives seconds: 2,500,000 ticks
            // gives 0.25 sec.
            double ellipseTime = (eTime - sTime) / 10000000.0;
            Console.WriteLine("APT 바인딩 :{0} sec", ellipseTime);
        }

        private void grid_Apt_CellClick(object sender, DataGridViewCellEventArgs e)
        {

        }


        
    }
}
