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
    public class eventEntTableAdapter : Component {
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
            tableMapping.DataSetTable = "eventEnt";
            tableMapping.ColumnMappings.Add("ent_ID", "ent_ID");
            tableMapping.ColumnMappings.Add("ent_IDM", "ent_IDM");
            tableMapping.ColumnMappings.Add("ent_Time", "ent_Time");
            tableMapping.ColumnMappings.Add("ent_Room", "ent_Room");
            tableMapping.ColumnMappings.Add("ent_Kind", "ent_Kind");
            tableMapping.ColumnMappings.Add("eID", "eID");
            tableMapping.ColumnMappings.Add("peID", "peID");
            this._adapter.TableMappings.Add(tableMapping);
            this._adapter.SelectCommand = new SQLiteCommand("SELECT [ent_ID], [ent_IDM], [ent_Time], [ent_Room], [ent_Kind], [eID], [peID] FROM [eventEnt]", this.Connection);
        }

        [DebuggerNonUserCode]
        public virtual ICMV2DataSet.eventEntDataTable GetData() {
            ICMV2DataSet.eventEntDataTable dataTable = new ICMV2DataSet.eventEntDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
    }
}
