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
    public class lockTableAdapter : Component {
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
            tableMapping.DataSetTable = "lock";
            tableMapping.ColumnMappings.Add("lID", "lID");
            tableMapping.ColumnMappings.Add("lSn", "lSn");
            tableMapping.ColumnMappings.Add("lTel", "lTel");
            tableMapping.ColumnMappings.Add("aID", "aID");
            tableMapping.ColumnMappings.Add("lTemp1", "lTemp1");
            tableMapping.ColumnMappings.Add("lTemp2", "lTemp2");
            this._adapter.TableMappings.Add(tableMapping);
            this._adapter.SelectCommand = new SQLiteCommand("SELECT [lID], [lSn], [lTel], [aID], [lTemp1], [lTemp2] FROM [lock]", this.Connection);
            this._adapter.DeleteCommand = new SQLiteCommand("DELETE FROM [lock] WHERE ([lID] = @Original_lID)", this.Connection);
            this._adapter.DeleteCommand.Parameters.Add(new SQLiteParameter("@Original_lID", DbType.Int64, "lID", DataRowVersion.Original));
            this._adapter.InsertCommand = new SQLiteCommand("INSERT INTO [lock] ([lSn], [lTel], [aID], [lTemp1], [lTemp2]) VALUES (@lSn, @lTel, @aID, @lTemp1, @lTemp2)", this.Connection);
            this._adapter.InsertCommand.Parameters.Add(new SQLiteParameter("@lSn", DbType.String, "lSn"));
            this._adapter.InsertCommand.Parameters.Add(new SQLiteParameter("@lTel", DbType.String, "lTel"));
            this._adapter.InsertCommand.Parameters.Add(new SQLiteParameter("@aID", DbType.Int64, "aID"));
            this._adapter.InsertCommand.Parameters.Add(new SQLiteParameter("@lTemp1", DbType.String, "lTemp1"));
            this._adapter.InsertCommand.Parameters.Add(new SQLiteParameter("@lTemp2", DbType.String, "lTemp2"));
        }

        [DebuggerNonUserCode]
        public virtual ICMV2DataSet.lockDataTable GetData() {
            ICMV2DataSet.lockDataTable dataTable = new ICMV2DataSet.lockDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        [DebuggerNonUserCode]
        public virtual int Update(ICMV2DataSet.lockDataTable dataTable) {
            return this.Adapter.Update(dataTable);
        }

        [DebuggerNonUserCode]
        public virtual int Update(DataRow dataRow) {
            return this.Adapter.Update(new DataRow[] {
                        dataRow});
        }
    }
}
