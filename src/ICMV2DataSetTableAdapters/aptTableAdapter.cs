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
    public class aptTableAdapter : Component {
        private SQLiteDataAdapter _adapter;
        private SQLiteConnection _connection;
        private bool _clearBeforeFill;

        [DebuggerNonUserCode]
        public aptTableAdapter() {
            this.ClearBeforeFill = true;
        }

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
        public bool ClearBeforeFill {
            get {
                return this._clearBeforeFill;
            }
            set {
                this._clearBeforeFill = value;
            }
        }

        [DebuggerNonUserCode]
        private void InitAdapter() {
            this._adapter = new SQLiteDataAdapter();
            DataTableMapping tableMapping = new DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "apt";
            tableMapping.ColumnMappings.Add("aID", "aID");
            tableMapping.ColumnMappings.Add("aName", "aName");
            tableMapping.ColumnMappings.Add("aPhone", "aPhone");
            tableMapping.ColumnMappings.Add("aTemp1", "aTemp1");
            tableMapping.ColumnMappings.Add("aTemp2", "aTemp2");
            this._adapter.TableMappings.Add(tableMapping);
            this._adapter.SelectCommand = new SQLiteCommand("SELECT [aID], [aName], [aPhone], [aTemp1], [aTemp2] FROM [apt]", this.Connection);
            this._adapter.DeleteCommand = new SQLiteCommand("DELETE FROM [apt] WHERE ([aID] = @Original_aID)", this.Connection);
            this._adapter.DeleteCommand.Parameters.Add(new SQLiteParameter("@Original_aID", DbType.Int64, "aID", DataRowVersion.Original));
            this._adapter.InsertCommand = new SQLiteCommand("INSERT INTO [apt] ([aName], [aPhone], [aTemp1], [aTemp2]) VALUES (@aName, @aPhone, @aTemp1, @aTemp2)", this.Connection);
            this._adapter.InsertCommand.Parameters.Add(new SQLiteParameter("@aName", DbType.String, "aName"));
            this._adapter.InsertCommand.Parameters.Add(new SQLiteParameter("@aPhone", DbType.String, "aPhone"));
            this._adapter.InsertCommand.Parameters.Add(new SQLiteParameter("@aTemp1", DbType.String, "aTemp1"));
            this._adapter.InsertCommand.Parameters.Add(new SQLiteParameter("@aTemp2", DbType.String, "aTemp2"));
        }

        [DebuggerNonUserCode]
        public virtual ICMV2DataSet.aptDataTable GetData() {
            ICMV2DataSet.aptDataTable dataTable = new ICMV2DataSet.aptDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        [DebuggerNonUserCode]
        public virtual int Update(ICMV2DataSet.aptDataTable dataTable) {
            return this.Adapter.Update(dataTable);
        }

        [DebuggerNonUserCode]
        public virtual int Update(DataRow dataRow) {
            return this.Adapter.Update(new DataRow[] {
                        dataRow});
        }
    }
}
