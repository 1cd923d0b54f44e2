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
    public class t_lockTableAdapter : Component {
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
            tableMapping.DataSetTable = "t_lock";
            tableMapping.ColumnMappings.Add("lock_code", "lock_code");
            tableMapping.ColumnMappings.Add("lock_SN", "lock_SN");
            tableMapping.ColumnMappings.Add("lock_LN", "lock_LN");
            tableMapping.ColumnMappings.Add("lock_apt", "lock_apt");
            tableMapping.ColumnMappings.Add("lock_type", "lock_type");
            this._adapter.TableMappings.Add(tableMapping);
            this._adapter.SelectCommand = new SQLiteCommand("SELECT [lock_code], [lock_SN], [lock_LN], [lock_apt], [lock_type] FROM [t_lock]", this.Connection);
            this._adapter.DeleteCommand = new SQLiteCommand("DELETE FROM [t_lock] WHERE ([lock_code] = @Original_lock_code)", this.Connection);
            this._adapter.DeleteCommand.Parameters.Add(new SQLiteParameter("@Original_lock_code", DbType.Int64, "lock_code", DataRowVersion.Original));
            this._adapter.InsertCommand = new SQLiteCommand("INSERT INTO [t_lock] ([lock_SN], [lock_LN], [lock_apt], [lock_type]) VALUES (@lock_SN, @lock_LN, @lock_apt, @lock_type)", this.Connection);
            this._adapter.InsertCommand.Parameters.Add(new SQLiteParameter("@lock_SN", DbType.String, "lock_SN"));
            this._adapter.InsertCommand.Parameters.Add(new SQLiteParameter("@lock_LN", DbType.String, "lock_LN"));
            this._adapter.InsertCommand.Parameters.Add(new SQLiteParameter("@lock_apt", DbType.Int64, "lock_apt"));
            this._adapter.InsertCommand.Parameters.Add(new SQLiteParameter("@lock_type", DbType.Int64, "lock_type"));
        }

        [DebuggerNonUserCode]
        public virtual MGMV2DataSet.t_lockDataTable GetData() {
            MGMV2DataSet.t_lockDataTable dataTable = new MGMV2DataSet.t_lockDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        [DebuggerNonUserCode]
        public virtual int Update(MGMV2DataSet.t_lockDataTable dataTable) {
            return this.Adapter.Update(dataTable);
        }

        [DebuggerNonUserCode]
        public virtual int Update(DataRow dataRow) {
            return this.Adapter.Update(new DataRow[] {
                        dataRow});
        }
    }
}
