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
    public class entranceTableAdapter : Component {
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
            tableMapping.DataSetTable = "entrance";
            tableMapping.ColumnMappings.Add("eID", "eID");
            tableMapping.ColumnMappings.Add("eName", "eName");
            tableMapping.ColumnMappings.Add("eTemp1", "eTemp1");
            tableMapping.ColumnMappings.Add("eTemp2", "eTemp2");
            this._adapter.TableMappings.Add(tableMapping);
            this._adapter.SelectCommand = new SQLiteCommand("SELECT [eID], [eName], [eTemp1], [eTemp2] FROM [entrance]", this.Connection);
            this._adapter.DeleteCommand = new SQLiteCommand("DELETE FROM [entrance] WHERE ([eID] = @Original_eID)", this.Connection);
            this._adapter.DeleteCommand.Parameters.Add(new SQLiteParameter("@Original_eID", DbType.Int64, "eID", DataRowVersion.Original));
            this._adapter.InsertCommand = new SQLiteCommand("INSERT INTO [entrance] ([eName], [eTemp1], [eTemp2]) VALUES (@eName, @eTemp1, @eTemp2)", this.Connection);
            this._adapter.InsertCommand.Parameters.Add(new SQLiteParameter("@eName", DbType.String, "eName"));
            this._adapter.InsertCommand.Parameters.Add(new SQLiteParameter("@eTemp1", DbType.String, "eTemp1"));
            this._adapter.InsertCommand.Parameters.Add(new SQLiteParameter("@eTemp2", DbType.String, "eTemp2"));
            this._adapter.UpdateCommand = new SQLiteCommand("UPDATE [entrance] SET [eName] = @eName, [eTemp1] = @eTemp1, [eTemp2] = @eTemp2 WHERE ([eID] = @Original_eID)", this.Connection);
            this._adapter.UpdateCommand.Parameters.Add(new SQLiteParameter("@eName", DbType.String, "eName"));
            this._adapter.UpdateCommand.Parameters.Add(new SQLiteParameter("@eTemp1", DbType.String, "eTemp1"));
            this._adapter.UpdateCommand.Parameters.Add(new SQLiteParameter("@eTemp2", DbType.String, "eTemp2"));
            this._adapter.UpdateCommand.Parameters.Add(new SQLiteParameter("@Original_eID", DbType.Int64, "eID", DataRowVersion.Original));
        }

        [DebuggerNonUserCode]
        public virtual ICMV2DataSet.entranceDataTable GetData() {
            ICMV2DataSet.entranceDataTable dataTable = new ICMV2DataSet.entranceDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        [DebuggerNonUserCode]
        public virtual int Update(ICMV2DataSet.entranceDataTable dataTable) {
            return this.Adapter.Update(dataTable);
        }

        [DebuggerNonUserCode]
        public virtual int Update(DataRow dataRow) {
            return this.Adapter.Update(new DataRow[] {
                        dataRow});
        }
    }
}
