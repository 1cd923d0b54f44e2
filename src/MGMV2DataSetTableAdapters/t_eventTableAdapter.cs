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
    public class t_eventTableAdapter : Component {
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
            tableMapping.DataSetTable = "t_event";
            tableMapping.ColumnMappings.Add("event_code", "event_code");
            tableMapping.ColumnMappings.Add("event_lock", "event_lock");
            tableMapping.ColumnMappings.Add("event_IDM", "event_IDM");
            tableMapping.ColumnMappings.Add("event_Kind", "event_Kind");
            tableMapping.ColumnMappings.Add("event_Time", "event_Time");
            tableMapping.ColumnMappings.Add("event_pad", "event_pad");
            this._adapter.TableMappings.Add(tableMapping);
            this._adapter.SelectCommand = new SQLiteCommand("SELECT [event_code], [event_lock], [event_IDM], [event_Kind], [event_Time], [event_pad] FROM [t_event]", this.Connection);
        }

        [DebuggerNonUserCode]
        public virtual MGMV2DataSet.t_eventDataTable GetData() {
            MGMV2DataSet.t_eventDataTable dataTable = new MGMV2DataSet.t_eventDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
    }
}
