using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Data.SQLite;
using System.Diagnostics;

namespace IC_Manager_Ver_2.MGMV2DataSetTableAdapters {
    [ToolboxItem(true)]
    [DesignerCategory("code")]
    [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public class t_padTableAdapter : Component {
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
                    this._connection = new SQLiteConnection(MainForm.mcmCon);
                return this._connection;
            }
        }

        [DebuggerNonUserCode]
        private void InitAdapter() {
            this._adapter = new SQLiteDataAdapter();
            DataTableMapping tableMapping = new DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "t_pad";
            tableMapping.ColumnMappings.Add("pad_code", "pad_code");
            tableMapping.ColumnMappings.Add("pad_Name", "pad_Name");
            tableMapping.ColumnMappings.Add("pad_lock", "pad_lock");
            tableMapping.ColumnMappings.Add("pad_obj", "pad_obj");
            this._adapter.TableMappings.Add(tableMapping);
            this._adapter.SelectCommand = new SQLiteCommand("SELECT [pad_code], [pad_Name], [pad_lock], [pad_obj] FROM [t_pad]", this.Connection);
            this._adapter.DeleteCommand = new SQLiteCommand("DELETE FROM [t_pad] WHERE ([pad_code] = @Original_pad_code)", this.Connection);
            this._adapter.DeleteCommand.Parameters.Add(new SQLiteParameter("@Original_pad_code", DbType.Int64, "pad_code", DataRowVersion.Original));
            this._adapter.InsertCommand = new SQLiteCommand("INSERT INTO [t_pad] ([pad_Name], [pad_lock], [pad_obj]) VALUES (@pad_Name, @pad_lock, @pad_obj)", this.Connection);
            this._adapter.InsertCommand.Parameters.Add(new SQLiteParameter("@pad_Name", DbType.String, "pad_Name"));
            this._adapter.InsertCommand.Parameters.Add(new SQLiteParameter("@pad_lock", DbType.Int64, "pad_lock"));
            this._adapter.InsertCommand.Parameters.Add(new SQLiteParameter("@pad_obj", DbType.String, "pad_obj"));
            this._adapter.UpdateCommand = new SQLiteCommand("UPDATE [t_pad] SET [pad_Name] = @pad_Name, [pad_lock] = @pad_lock, [pad_obj] = @pad_obj WHERE ([pad_code] = @Original_pad_code)", this.Connection);
            this._adapter.UpdateCommand.Parameters.Add(new SQLiteParameter("@pad_Name", DbType.String, "pad_Name"));
            this._adapter.UpdateCommand.Parameters.Add(new SQLiteParameter("@pad_lock", DbType.Int64, "pad_lock"));
            this._adapter.UpdateCommand.Parameters.Add(new SQLiteParameter("@pad_obj", DbType.String, "pad_obj"));
            this._adapter.UpdateCommand.Parameters.Add(new SQLiteParameter("@Original_pad_code", DbType.Int64, "pad_code", DataRowVersion.Original));
        }

        [DebuggerNonUserCode]
        public virtual MGMV2DataSet.t_padDataTable GetData() {
            MGMV2DataSet.t_padDataTable dataTable = new MGMV2DataSet.t_padDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        [DebuggerNonUserCode]
        public virtual int Update(MGMV2DataSet.t_padDataTable dataTable) {
            return this.Adapter.Update(dataTable);
        }

        [DebuggerNonUserCode]
        public virtual int Update(DataRow dataRow) {
            return this.Adapter.Update(new DataRow[] {
                        dataRow});
        }
    }
}
