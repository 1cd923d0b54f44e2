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
    public class t_userlinkTableAdapter : Component {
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
            tableMapping.DataSetTable = "t_userlink";
            tableMapping.ColumnMappings.Add("ul_code", "ul_code");
            tableMapping.ColumnMappings.Add("ul_user", "ul_user");
            tableMapping.ColumnMappings.Add("ul_lock", "ul_lock");
            tableMapping.ColumnMappings.Add("ul_Location", "ul_Location");
            tableMapping.ColumnMappings.Add("ul_type", "ul_type");
            tableMapping.ColumnMappings.Add("ul_temp", "ul_temp");
            tableMapping.ColumnMappings.Add("ul_temp2", "ul_temp2");
            this._adapter.TableMappings.Add(tableMapping);
            this._adapter.SelectCommand = new SQLiteCommand("SELECT [ul_code], [ul_user], [ul_lock], [ul_Location], [ul_type], [ul_temp], [ul_temp2] FROM [t_userlink]", this.Connection);
            this._adapter.DeleteCommand = new SQLiteCommand("DELETE FROM [t_userlink] WHERE ([ul_code] = @Original_ul_code)", this.Connection);
            this._adapter.DeleteCommand.Parameters.Add(new SQLiteParameter("@Original_ul_code", DbType.Int64, "ul_code", DataRowVersion.Original));
            this._adapter.InsertCommand = new SQLiteCommand("INSERT INTO [t_userlink] ([ul_user], [ul_lock], [ul_Location], [ul_type], [ul_temp], [ul_temp2]) VALUES (@ul_user, @ul_lock, @ul_Location, @ul_type, @ul_temp, @ul_temp2)", this.Connection);
            this._adapter.InsertCommand.Parameters.Add(new SQLiteParameter("@ul_user", DbType.Int64, "ul_user"));
            this._adapter.InsertCommand.Parameters.Add(new SQLiteParameter("@ul_lock", DbType.Int64, "ul_lock"));
            this._adapter.InsertCommand.Parameters.Add(new SQLiteParameter("@ul_Location", DbType.String, "ul_Location"));
            this._adapter.InsertCommand.Parameters.Add(new SQLiteParameter("@ul_type", DbType.String, "ul_type"));
            this._adapter.InsertCommand.Parameters.Add(new SQLiteParameter("@ul_temp", DbType.String, "ul_temp"));
            this._adapter.InsertCommand.Parameters.Add(new SQLiteParameter("@ul_temp2", DbType.String, "ul_temp2"));
            this._adapter.UpdateCommand = new SQLiteCommand("UPDATE [t_userlink] SET [ul_user] = @ul_user, [ul_lock] = @ul_lock, [ul_Location] = @ul_Location, [ul_type] = @ul_type, [ul_temp] = @ul_temp, [ul_temp2] = @ul_temp2 WHERE ([ul_code] = @Original_ul_code)", this.Connection);
            this._adapter.UpdateCommand.Parameters.Add(new SQLiteParameter("@ul_user", DbType.Int64, "ul_user"));
            this._adapter.UpdateCommand.Parameters.Add(new SQLiteParameter("@ul_lock", DbType.Int64, "ul_lock"));
            this._adapter.UpdateCommand.Parameters.Add(new SQLiteParameter("@ul_Location", DbType.String, "ul_Location"));
            this._adapter.UpdateCommand.Parameters.Add(new SQLiteParameter("@ul_type", DbType.String, "ul_type"));
            this._adapter.UpdateCommand.Parameters.Add(new SQLiteParameter("@ul_temp", DbType.String, "ul_temp"));
            this._adapter.UpdateCommand.Parameters.Add(new SQLiteParameter("@ul_temp2", DbType.String, "ul_temp2"));
            this._adapter.UpdateCommand.Parameters.Add(new SQLiteParameter("@Original_ul_code", DbType.Int64, "ul_code", DataRowVersion.Original));
        }

        [DebuggerNonUserCode]
        public virtual MGMV2DataSet.t_userlinkDataTable GetData() {
            MGMV2DataSet.t_userlinkDataTable dataTable = new MGMV2DataSet.t_userlinkDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        [DebuggerNonUserCode]
        public virtual int Update(MGMV2DataSet.t_userlinkDataTable dataTable) {
            return this.Adapter.Update(dataTable);
        }

        [DebuggerNonUserCode]
        public virtual int Update(DataRow dataRow) {
            return this.Adapter.Update(new DataRow[] {
                        dataRow});
        }
    }
}
