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
    public class eventICTableAdapter : Component {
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
            tableMapping.DataSetTable = "eventIC";
            tableMapping.ColumnMappings.Add("eic_ID", "eic_ID");
            tableMapping.ColumnMappings.Add("eic_IDM", "eic_IDM");
            tableMapping.ColumnMappings.Add("eic_Time", "eic_Time");
            tableMapping.ColumnMappings.Add("eic_Kind", "eic_Kind");
            tableMapping.ColumnMappings.Add("lID", "lID");
            tableMapping.ColumnMappings.Add("piID", "piID");
            this._adapter.TableMappings.Add(tableMapping);
            this._adapter.SelectCommand = new SQLiteCommand("SELECT [eic_ID], [eic_IDM], [eic_Time], [eic_Kind], [lID], [piID] FROM [eventIC]", this.Connection);
        }

        [DebuggerNonUserCode]
        public virtual ICMV2DataSet.eventICDataTable GetData() {
            ICMV2DataSet.eventICDataTable dataTable = new ICMV2DataSet.eventICDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
    }
}
