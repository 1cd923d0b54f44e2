using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Data.SQLite;
using System.Diagnostics;

namespace IC_Manager_Ver_2.ICMV2DataSetTableAdapters {
    [ToolboxItem(true)]
    [DesignerCategory("code")]
    [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public class UserLinkLockTableAdapter : Component {
        private SQLiteDataAdapter _adapter;
        private SQLiteConnection _connection;

        [DebuggerNonUserCode]
        protected internal SQLiteDataAdapter Adapter {
            get {
                if (this._adapter == null)
                    this.InitAdapter();
                return this._adapter;
            }
        }

        [DebuggerNonUserCode]
        internal SQLiteConnection Connection {
            get {
                if (this._connection == null)
                    this._connection = new SQLiteConnection(MainForm.icmCon);
                return this._connection;
            }
        }

        [DebuggerNonUserCode]
        private void InitAdapter() {
            this._adapter = new SQLiteDataAdapter();
            DataTableMapping tableMapping = new DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "UserLinkLock";
            tableMapping.ColumnMappings.Add("ull_ID", "ull_ID");
            tableMapping.ColumnMappings.Add("uID", "uID");
            tableMapping.ColumnMappings.Add("lID", "lID");
            tableMapping.ColumnMappings.Add("ull_Location", "ull_Location");
            tableMapping.ColumnMappings.Add("ull_Type", "ull_Type");
            tableMapping.ColumnMappings.Add("ull_Temp1", "ull_Temp1");
            tableMapping.ColumnMappings.Add("ull_Temp2", "ull_Temp2");
            this._adapter.TableMappings.Add(tableMapping);
            this._adapter.SelectCommand = new SQLiteCommand("SELECT [ull_ID], [uID], [lID], [ull_Location], [ull_Type], [ull_Temp1], [ull_Temp2] FROM [UserLinkLock]", this.Connection);
            this._adapter.DeleteCommand = new SQLiteCommand("DELETE FROM [UserLinkLock] WHERE ([ull_ID] = @Original_ull_ID)", this.Connection);
            this._adapter.DeleteCommand.Parameters.Add(new SQLiteParameter("@Original_ull_ID", DbType.Int64, "ull_ID", DataRowVersion.Original));
            this._adapter.InsertCommand = new SQLiteCommand("INSERT INTO [UserLinkLock] ([uID], [lID], [ull_Location], [ull_Type], [ull_Temp1], [ull_Temp2]) VALUES (@uID, @lID, @ull_Location, @ull_Type, @ull_Temp1, @ull_Temp2)", this.Connection);
            this._adapter.InsertCommand.Parameters.Add(new SQLiteParameter("@uID", DbType.Int64, "uID"));
            this._adapter.InsertCommand.Parameters.Add(new SQLiteParameter("@lID", DbType.Int64, "lID"));
            this._adapter.InsertCommand.Parameters.Add(new SQLiteParameter("@ull_Location", DbType.String, "ull_Location"));
            this._adapter.InsertCommand.Parameters.Add(new SQLiteParameter("@ull_Type", DbType.String, "ull_Type"));
            this._adapter.InsertCommand.Parameters.Add(new SQLiteParameter("@ull_Temp1", DbType.String, "ull_Temp1"));
            this._adapter.InsertCommand.Parameters.Add(new SQLiteParameter("@ull_Temp2", DbType.String, "ull_Temp2"));
            this._adapter.UpdateCommand = new SQLiteCommand("UPDATE [UserLinkLock] SET [uID] = @uID, [lID] = @lID, [ull_Location] = @ull_Location, [ull_Type] = @ull_Type, [ull_Temp1] = @ull_Temp1, [ull_Temp2] = @ull_Temp2 WHERE ([ull_ID] = @Original_ull_ID)", this.Connection);
            this._adapter.UpdateCommand.Parameters.Add(new SQLiteParameter("@uID", DbType.Int64, "uID"));
            this._adapter.UpdateCommand.Parameters.Add(new SQLiteParameter("@lID", DbType.Int64, "lID"));
            this._adapter.UpdateCommand.Parameters.Add(new SQLiteParameter("@ull_Location", DbType.String, "ull_Location"));
            this._adapter.UpdateCommand.Parameters.Add(new SQLiteParameter("@ull_Type", DbType.String, "ull_Type"));
            this._adapter.UpdateCommand.Parameters.Add(new SQLiteParameter("@ull_Temp1", DbType.String, "ull_Temp1"));
            this._adapter.UpdateCommand.Parameters.Add(new SQLiteParameter("@ull_Temp2", DbType.String, "ull_Temp2"));
            this._adapter.UpdateCommand.Parameters.Add(new SQLiteParameter("@Original_ull_ID", DbType.Int64, "ull_ID", DataRowVersion.Original));
        }

        [DebuggerNonUserCode]
        public virtual ICMV2DataSet.UserLinkLockDataTable GetData() {
            ICMV2DataSet.UserLinkLockDataTable dataTable = new ICMV2DataSet.UserLinkLockDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        [DebuggerNonUserCode]
        public virtual int Update(ICMV2DataSet.UserLinkLockDataTable dataTable) {
            return this.Adapter.Update(dataTable);
        }

        [DebuggerNonUserCode]
        public virtual int Update(DataRow dataRow) {
            return this.Adapter.Update(new DataRow[] {
                        dataRow});
        }
    }
}
