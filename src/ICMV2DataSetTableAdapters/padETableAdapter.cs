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
    public class padETableAdapter : Component {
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
            tableMapping.DataSetTable = "padE";
            tableMapping.ColumnMappings.Add("peID", "peID");
            tableMapping.ColumnMappings.Add("peName", "peName");
            tableMapping.ColumnMappings.Add("ent_ID", "ent_ID");
            tableMapping.ColumnMappings.Add("peObj", "peObj");
            this._adapter.TableMappings.Add(tableMapping);
            this._adapter.SelectCommand = new SQLiteCommand("SELECT [peID], [peName], [ent_ID], [peObj] FROM [padE]", this.Connection);
            this._adapter.DeleteCommand = new SQLiteCommand("DELETE FROM [padE] WHERE ([peID] = @Original_peID)", this.Connection);
            this._adapter.DeleteCommand.Parameters.Add(new SQLiteParameter("@Original_peID", DbType.Int64, "peID", DataRowVersion.Original));
            this._adapter.InsertCommand = new SQLiteCommand("INSERT INTO [padE] ([peName], [ent_ID], [peObj]) VALUES (@peName, @ent_ID, @peObj)", this.Connection);
            this._adapter.InsertCommand.Parameters.Add(new SQLiteParameter("@peName", DbType.String, "peName"));
            this._adapter.InsertCommand.Parameters.Add(new SQLiteParameter("@ent_ID", DbType.Int64, "ent_ID"));
            this._adapter.InsertCommand.Parameters.Add(new SQLiteParameter("@peObj", DbType.String, "peObj"));
            this._adapter.UpdateCommand = new SQLiteCommand("UPDATE [padE] SET [peName] = @peName, [ent_ID] = @ent_ID, [peObj] = @peObj WHERE ([peID] = @Original_peID)", this.Connection);
            this._adapter.UpdateCommand.Parameters.Add(new SQLiteParameter("@peName", DbType.String, "peName"));
            this._adapter.UpdateCommand.Parameters.Add(new SQLiteParameter("@ent_ID", DbType.Int64, "ent_ID"));
            this._adapter.UpdateCommand.Parameters.Add(new SQLiteParameter("@peObj", DbType.String, "peObj"));
            this._adapter.UpdateCommand.Parameters.Add(new SQLiteParameter("@Original_peID", DbType.Int64, "peID", DataRowVersion.Original));
        }

        [DebuggerNonUserCode]
        public virtual ICMV2DataSet.padEDataTable GetData() {
            ICMV2DataSet.padEDataTable dataTable = new ICMV2DataSet.padEDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        [DebuggerNonUserCode]
        public virtual int Update(ICMV2DataSet.padEDataTable dataTable) {
            return this.Adapter.Update(dataTable);
        }

        [DebuggerNonUserCode]
        public virtual int Update(DataRow dataRow) {
            return this.Adapter.Update(new DataRow[] {
                        dataRow});
        }
    }
}
