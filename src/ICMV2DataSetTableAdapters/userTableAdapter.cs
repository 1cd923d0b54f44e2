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
    public class userTableAdapter : Component {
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
            tableMapping.DataSetTable = "user";
            tableMapping.ColumnMappings.Add("uID", "uID");
            tableMapping.ColumnMappings.Add("uIDM", "uIDM");
            tableMapping.ColumnMappings.Add("uName", "uName");
            tableMapping.ColumnMappings.Add("uNameChn", "uNameChn");
            tableMapping.ColumnMappings.Add("uPhone", "uPhone");
            tableMapping.ColumnMappings.Add("uMail", "uMail");
            tableMapping.ColumnMappings.Add("uBirth", "uBirth");
            tableMapping.ColumnMappings.Add("uTemp1", "uTemp1");
            tableMapping.ColumnMappings.Add("uTemp2", "uTemp2");
            this._adapter.TableMappings.Add(tableMapping);
            this._adapter.SelectCommand = new SQLiteCommand("SELECT [uID], [uIDM], [uName], [uNameChn], [uPhone], [uMail], [uBirth], [uTemp1], [uTemp2] FROM [user]", this.Connection);
            this._adapter.DeleteCommand = new SQLiteCommand("DELETE FROM [user] WHERE ([uID] = @Original_uID)", this.Connection);
            this._adapter.DeleteCommand.Parameters.Add(new SQLiteParameter("@Original_uID", DbType.Int64, "uID", DataRowVersion.Original));
            this._adapter.InsertCommand = new SQLiteCommand("INSERT INTO [user] ([uIDM], [uName], [uNameChn], [uPhone], [uMail], [uBirth], [uTemp1], [uTemp2]) VALUES (@uIDM, @uName, @uNameChn, @uPhone, @uMail, @uBirth, @uTemp1, @uTemp2)", this.Connection);
            this._adapter.InsertCommand.Parameters.Add(new SQLiteParameter("@uIDM", DbType.String, "uIDM"));
            this._adapter.InsertCommand.Parameters.Add(new SQLiteParameter("@uName", DbType.String, "uName"));
            this._adapter.InsertCommand.Parameters.Add(new SQLiteParameter("@uNameChn", DbType.String, "uNameChn"));
            this._adapter.InsertCommand.Parameters.Add(new SQLiteParameter("@uPhone", DbType.String, "uPhone"));
            this._adapter.InsertCommand.Parameters.Add(new SQLiteParameter("@uMail", DbType.String, "uMail"));
            this._adapter.InsertCommand.Parameters.Add(new SQLiteParameter("@uBirth", DbType.String, "uBirth"));
            this._adapter.InsertCommand.Parameters.Add(new SQLiteParameter("@uTemp1", DbType.String, "uTemp1"));
            this._adapter.InsertCommand.Parameters.Add(new SQLiteParameter("@uTemp2", DbType.String, "uTemp2"));
            this._adapter.UpdateCommand = new SQLiteCommand("UPDATE [user] SET [uIDM] = @uIDM, [uName] = @uName, [uNameChn] = @uNameChn, [uPhone] = @uPhone, [uMail] = @uMail, [uBirth] = @uBirth, [uTemp1] = @uTemp1, [uTemp2] = @uTemp2 WHERE ([uID] = @Original_uID)", this.Connection);
            this._adapter.UpdateCommand.Parameters.Add(new SQLiteParameter("@uIDM", DbType.String, "uIDM"));
            this._adapter.UpdateCommand.Parameters.Add(new SQLiteParameter("@uName", DbType.String, "uName"));
            this._adapter.UpdateCommand.Parameters.Add(new SQLiteParameter("@uNameChn", DbType.String, "uNameChn"));
            this._adapter.UpdateCommand.Parameters.Add(new SQLiteParameter("@uPhone", DbType.String, "uPhone"));
            this._adapter.UpdateCommand.Parameters.Add(new SQLiteParameter("@uMail", DbType.String, "uMail"));
            this._adapter.UpdateCommand.Parameters.Add(new SQLiteParameter("@uBirth", DbType.String, "uBirth"));
            this._adapter.UpdateCommand.Parameters.Add(new SQLiteParameter("@uTemp1", DbType.String, "uTemp1"));
            this._adapter.UpdateCommand.Parameters.Add(new SQLiteParameter("@uTemp2", DbType.String, "uTemp2"));
            this._adapter.UpdateCommand.Parameters.Add(new SQLiteParameter("@Original_uID", DbType.Int64, "uID", DataRowVersion.Original));
        }

        [DebuggerNonUserCode]
        public virtual ICMV2DataSet.userDataTable GetData() {
            ICMV2DataSet.userDataTable dataTable = new ICMV2DataSet.userDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        [DebuggerNonUserCode]
        public virtual int Update(ICMV2DataSet.userDataTable dataTable) {
            return this.Adapter.Update(dataTable);
        }

        [DebuggerNonUserCode]
        public virtual int Update(DataRow dataRow) {
            return this.Adapter.Update(new DataRow[] {
                        dataRow});
        }
    }
}
