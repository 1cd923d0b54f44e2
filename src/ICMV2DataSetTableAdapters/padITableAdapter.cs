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
    public class padITableAdapter : Component {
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
            tableMapping.DataSetTable = "padI";
            tableMapping.ColumnMappings.Add("piID", "piID");
            tableMapping.ColumnMappings.Add("piName", "piName");
            tableMapping.ColumnMappings.Add("lID", "lID");
            tableMapping.ColumnMappings.Add("piObj", "piObj");
            this._adapter.TableMappings.Add(tableMapping);
            this._adapter.SelectCommand = new SQLiteCommand("SELECT [piID], [piName], [lID], [piObj] FROM [padI]", this.Connection);
            this._adapter.DeleteCommand = new SQLiteCommand("DELETE FROM [padI] WHERE ([piID] = @Original_piID)", this.Connection);
            this._adapter.DeleteCommand.Parameters.Add(new SQLiteParameter("@Original_piID", DbType.Int64, "piID", DataRowVersion.Original));
            this._adapter.InsertCommand = new SQLiteCommand("INSERT INTO [padI] ([piName], [lID], [piObj]) VALUES (@piName, @lID, @piObj)", this.Connection);
            this._adapter.InsertCommand.Parameters.Add(new SQLiteParameter("@piName", DbType.String, "piName"));
            this._adapter.InsertCommand.Parameters.Add(new SQLiteParameter("@lID", DbType.Int64, "lID"));
            this._adapter.InsertCommand.Parameters.Add(new SQLiteParameter("@piObj", DbType.String, "piObj"));
            this._adapter.UpdateCommand = new SQLiteCommand("UPDATE [padI] SET [piName] = @piName, [lID] = @lID, [piObj] = @piObj WHERE ([piID] = @Original_piID)", this.Connection);
            this._adapter.UpdateCommand.Parameters.Add(new SQLiteParameter("@piName", DbType.String, "piName"));
            this._adapter.UpdateCommand.Parameters.Add(new SQLiteParameter("@lID", DbType.Int64, "lID"));
            this._adapter.UpdateCommand.Parameters.Add(new SQLiteParameter("@piObj", DbType.String, "piObj"));
            this._adapter.UpdateCommand.Parameters.Add(new SQLiteParameter("@Original_piID", DbType.Int64, "piID", DataRowVersion.Original));
        }

        [DebuggerNonUserCode]
        public virtual ICMV2DataSet.padIDataTable GetData() {
            ICMV2DataSet.padIDataTable dataTable = new ICMV2DataSet.padIDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        [DebuggerNonUserCode]
        public virtual int Update(ICMV2DataSet.padIDataTable dataTable) {
            return this.Adapter.Update(dataTable);
        }

        [DebuggerNonUserCode]
        public virtual int Update(DataRow dataRow) {
            return this.Adapter.Update(new DataRow[] {
                        dataRow});
        }
    }
}
