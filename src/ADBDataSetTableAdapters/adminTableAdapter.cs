using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Data;
using System.Data.Common;
using System.Data.SQLite;
using System.Diagnostics;
using IC_Manager_Ver_2;

namespace IC_Manager_Ver_2.ADBDataSetTableAdapters
{
  [ToolboxItem(true)]
  [DataObject(true)]
  [Designer("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigner, Version=8.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
  [HelpKeyword("vs.data.TableAdapter")]
  [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
  [DesignerCategory("code")]
  public class adminTableAdapter : Component
  {
    private SQLiteDataAdapter _adapter;
    private SQLiteConnection _connection;
    private SQLiteTransaction _transaction;
    private SQLiteCommand[] _commandCollection;
    private bool _clearBeforeFill;

    [DebuggerNonUserCode]
    public adminTableAdapter()
    {
      this.ClearBeforeFill = true;
    }

    [DebuggerNonUserCode]
    protected internal SQLiteDataAdapter Adapter
    {
      get
      {
        if (this._adapter == null)
          this.InitAdapter();
        return this._adapter;
      }
    }

    [DebuggerNonUserCode]
    internal SQLiteConnection Connection
    {
      get
      {
        if (this._connection == null)
          this.InitConnection();
        return this._connection;
      }
      set
      {
        this._connection = value;
        if (this.Adapter.InsertCommand != null)
          this.Adapter.InsertCommand.Connection = value;
        if (this.Adapter.DeleteCommand != null)
          this.Adapter.DeleteCommand.Connection = value;
        if (this.Adapter.UpdateCommand != null)
          this.Adapter.UpdateCommand.Connection = value;
        for (int index = 0; index < this.CommandCollection.Length; ++index)
        {
          if (this.CommandCollection[index] != null)
            this.CommandCollection[index].Connection = value;
        }
      }
    }

    [DebuggerNonUserCode]
    internal SQLiteTransaction Transaction
    {
      get
      {
        return this._transaction;
      }
      set
      {
        this._transaction = value;
        for (int index = 0; index < this.CommandCollection.Length; ++index)
          this.CommandCollection[index].Transaction = this._transaction;
        if (this.Adapter != null && this.Adapter.DeleteCommand != null)
          this.Adapter.DeleteCommand.Transaction = this._transaction;
        if (this.Adapter != null && this.Adapter.InsertCommand != null)
          this.Adapter.InsertCommand.Transaction = this._transaction;
        if (this.Adapter == null || this.Adapter.UpdateCommand == null)
          return;
        this.Adapter.UpdateCommand.Transaction = this._transaction;
      }
    }

    [DebuggerNonUserCode]
    protected SQLiteCommand[] CommandCollection
    {
      get
      {
        if (this._commandCollection == null)
          this.InitCommandCollection();
        return this._commandCollection;
      }
    }

    [DebuggerNonUserCode]
    public bool ClearBeforeFill
    {
      get
      {
        return this._clearBeforeFill;
      }
      set
      {
        this._clearBeforeFill = value;
      }
    }

    [DebuggerNonUserCode]
    private void InitAdapter()
    {
      this._adapter = new SQLiteDataAdapter();
      DataTableMapping dataTableMapping = new DataTableMapping();
      dataTableMapping.SourceTable = "Table";
      dataTableMapping.DataSetTable = "admin";
      dataTableMapping.ColumnMappings.Add("aNo", "aNo");
      dataTableMapping.ColumnMappings.Add("aID", "aID");
      dataTableMapping.ColumnMappings.Add("aPass", "aPass");
      this._adapter.TableMappings.Add(dataTableMapping);
      this._adapter.DeleteCommand = new SQLiteCommand();
      this._adapter.DeleteCommand.Connection = this.Connection;
      this._adapter.DeleteCommand.CommandText = "DELETE FROM [admin] WHERE (([aNo] = @Original_aNo) AND ([aID] = @Original_aID) AND ([aPass] = @Original_aPass))";
      this._adapter.DeleteCommand.CommandType = CommandType.Text;
      SQLiteParameter sqLiteParameter1 = new SQLiteParameter();
      sqLiteParameter1.ParameterName = "@Original_aNo";
      sqLiteParameter1.DbType = DbType.Int64;
      sqLiteParameter1.DbType = DbType.Int64;
      sqLiteParameter1.SourceColumn = "aNo";
      sqLiteParameter1.SourceVersion = DataRowVersion.Original;
      this._adapter.DeleteCommand.Parameters.Add((DbParameter) sqLiteParameter1);
      SQLiteParameter sqLiteParameter2 = new SQLiteParameter();
      sqLiteParameter2.ParameterName = "@Original_aID";
      sqLiteParameter2.DbType = DbType.String;
      sqLiteParameter2.SourceColumn = "aID";
      sqLiteParameter2.SourceVersion = DataRowVersion.Original;
      this._adapter.DeleteCommand.Parameters.Add((DbParameter) sqLiteParameter2);
      SQLiteParameter sqLiteParameter3 = new SQLiteParameter();
      sqLiteParameter3.ParameterName = "@Original_aPass";
      sqLiteParameter3.DbType = DbType.String;
      sqLiteParameter3.SourceColumn = "aPass";
      sqLiteParameter3.SourceVersion = DataRowVersion.Original;
      this._adapter.DeleteCommand.Parameters.Add((DbParameter) sqLiteParameter3);
      this._adapter.InsertCommand = new SQLiteCommand();
      this._adapter.InsertCommand.Connection = this.Connection;
      this._adapter.InsertCommand.CommandText = "INSERT INTO [admin] ([aID], [aPass]) VALUES (@aID, @aPass)";
      this._adapter.InsertCommand.CommandType = CommandType.Text;
      SQLiteParameter sqLiteParameter4 = new SQLiteParameter();
      sqLiteParameter4.ParameterName = "@aID";
      sqLiteParameter4.DbType = DbType.String;
      sqLiteParameter4.SourceColumn = "aID";
      this._adapter.InsertCommand.Parameters.Add((DbParameter) sqLiteParameter4);
      SQLiteParameter sqLiteParameter5 = new SQLiteParameter();
      sqLiteParameter5.ParameterName = "@aPass";
      sqLiteParameter5.DbType = DbType.String;
      sqLiteParameter5.SourceColumn = "aPass";
      this._adapter.InsertCommand.Parameters.Add((DbParameter) sqLiteParameter5);
      this._adapter.UpdateCommand = new SQLiteCommand();
      this._adapter.UpdateCommand.Connection = this.Connection;
      this._adapter.UpdateCommand.CommandText = "UPDATE [admin] SET [aID] = @aID, [aPass] = @aPass WHERE (([aNo] = @Original_aNo) AND ([aID] = @Original_aID) AND ([aPass] = @Original_aPass))";
      this._adapter.UpdateCommand.CommandType = CommandType.Text;
      SQLiteParameter sqLiteParameter6 = new SQLiteParameter();
      sqLiteParameter6.ParameterName = "@aID";
      sqLiteParameter6.DbType = DbType.String;
      sqLiteParameter6.SourceColumn = "aID";
      this._adapter.UpdateCommand.Parameters.Add((DbParameter) sqLiteParameter6);
      SQLiteParameter sqLiteParameter7 = new SQLiteParameter();
      sqLiteParameter7.ParameterName = "@aPass";
      sqLiteParameter7.DbType = DbType.String;
      sqLiteParameter7.SourceColumn = "aPass";
      this._adapter.UpdateCommand.Parameters.Add((DbParameter) sqLiteParameter7);
      SQLiteParameter sqLiteParameter8 = new SQLiteParameter();
      sqLiteParameter8.ParameterName = "@Original_aNo";
      sqLiteParameter8.DbType = DbType.Int64;
      sqLiteParameter8.DbType = DbType.Int64;
      sqLiteParameter8.SourceColumn = "aNo";
      sqLiteParameter8.SourceVersion = DataRowVersion.Original;
      this._adapter.UpdateCommand.Parameters.Add((DbParameter) sqLiteParameter8);
      SQLiteParameter sqLiteParameter9 = new SQLiteParameter();
      sqLiteParameter9.ParameterName = "@Original_aID";
      sqLiteParameter9.DbType = DbType.String;
      sqLiteParameter9.SourceColumn = "aID";
      sqLiteParameter9.SourceVersion = DataRowVersion.Original;
      this._adapter.UpdateCommand.Parameters.Add((DbParameter) sqLiteParameter9);
      SQLiteParameter sqLiteParameter10 = new SQLiteParameter();
      sqLiteParameter10.ParameterName = "@Original_aPass";
      sqLiteParameter10.DbType = DbType.String;
      sqLiteParameter10.SourceColumn = "aPass";
      sqLiteParameter10.SourceVersion = DataRowVersion.Original;
      this._adapter.UpdateCommand.Parameters.Add((DbParameter) sqLiteParameter10);
    }

    [DebuggerNonUserCode]
    private void InitConnection()
    {
      this._connection = new SQLiteConnection();
      this._connection.ConnectionString = MainForm.adbCon;
    }

    [DebuggerNonUserCode]
    private void InitCommandCollection()
    {
      this._commandCollection = new SQLiteCommand[1];
      this._commandCollection[0] = new SQLiteCommand();
      this._commandCollection[0].Connection = this.Connection;
      this._commandCollection[0].CommandText = "SELECT [aNo], [aID], [aPass] FROM [admin]";
      this._commandCollection[0].CommandType = CommandType.Text;
    }

    [HelpKeyword("vs.data.TableAdapter")]
    [DataObjectMethod(DataObjectMethodType.Fill, true)]
    [DebuggerNonUserCode]
    public virtual int Fill(ADBDataSet.adminDataTable dataTable)
    {
      this.Adapter.SelectCommand = this.CommandCollection[0];
      if (this.ClearBeforeFill)
        dataTable.Clear();
      return this.Adapter.Fill(dataTable);
    }

    [DebuggerNonUserCode]
    [HelpKeyword("vs.data.TableAdapter")]
    [DataObjectMethod(DataObjectMethodType.Select, true)]
    public virtual ADBDataSet.adminDataTable GetData()
    {
      this.Adapter.SelectCommand = this.CommandCollection[0];
      ADBDataSet.adminDataTable dataTable = new ADBDataSet.adminDataTable();
      this.Adapter.Fill(dataTable);
      return dataTable;
    }

    [HelpKeyword("vs.data.TableAdapter")]
    [DebuggerNonUserCode]
    public virtual int Update(ADBDataSet.adminDataTable dataTable)
    {
      return this.Adapter.Update(dataTable);
    }

    [DebuggerNonUserCode]
    [HelpKeyword("vs.data.TableAdapter")]
    public virtual int Update(ADBDataSet dataSet)
    {
      return this.Adapter.Update(dataSet, "admin");
    }

    [DebuggerNonUserCode]
    [HelpKeyword("vs.data.TableAdapter")]
    public virtual int Update(DataRow dataRow)
    {
      return this.Adapter.Update(new DataRow[1]
      {
        dataRow
      });
    }

    [HelpKeyword("vs.data.TableAdapter")]
    [DebuggerNonUserCode]
    public virtual int Update(DataRow[] dataRows)
    {
      return this.Adapter.Update(dataRows);
    }

    [DebuggerNonUserCode]
    [HelpKeyword("vs.data.TableAdapter")]
    [DataObjectMethod(DataObjectMethodType.Delete, true)]
    public virtual int Delete(long Original_aNo, string Original_aID, string Original_aPass)
    {
      this.Adapter.DeleteCommand.Parameters[0].Value = Original_aNo;
      if (Original_aID == null)
        throw new ArgumentNullException("Original_aID");
      this.Adapter.DeleteCommand.Parameters[1].Value = Original_aID;
      if (Original_aPass == null)
        throw new ArgumentNullException("Original_aPass");
      this.Adapter.DeleteCommand.Parameters[2].Value = Original_aPass;
      ConnectionState state = this.Adapter.DeleteCommand.Connection.State;
      if ((this.Adapter.DeleteCommand.Connection.State & ConnectionState.Open) != ConnectionState.Open)
        this.Adapter.DeleteCommand.Connection.Open();
      try
      {
        return this.Adapter.DeleteCommand.ExecuteNonQuery();
      }
      finally
      {
        if (state == ConnectionState.Closed)
          this.Adapter.DeleteCommand.Connection.Close();
      }
    }

    [DataObjectMethod(DataObjectMethodType.Insert, true)]
    [DebuggerNonUserCode]
    [HelpKeyword("vs.data.TableAdapter")]
    public virtual int Insert(string aID, string aPass)
    {
      if (aID == null)
        throw new ArgumentNullException("aID");
      this.Adapter.InsertCommand.Parameters[0].Value = aID;
      if (aPass == null)
        throw new ArgumentNullException("aPass");
      this.Adapter.InsertCommand.Parameters[1].Value = aPass;
      ConnectionState state = this.Adapter.InsertCommand.Connection.State;
      if ((this.Adapter.InsertCommand.Connection.State & ConnectionState.Open) != ConnectionState.Open)
        this.Adapter.InsertCommand.Connection.Open();
      try
      {
        return this.Adapter.InsertCommand.ExecuteNonQuery();
      }
      finally
      {
        if (state == ConnectionState.Closed)
          this.Adapter.InsertCommand.Connection.Close();
      }
    }

    [DebuggerNonUserCode]
    [DataObjectMethod(DataObjectMethodType.Update, true)]
    [HelpKeyword("vs.data.TableAdapter")]
    public virtual int Update(string aID, string aPass, long Original_aNo, string Original_aID, string Original_aPass)
    {
      if (aID == null)
        throw new ArgumentNullException("aID");
      this.Adapter.UpdateCommand.Parameters[0].Value = aID;
      if (aPass == null)
        throw new ArgumentNullException("aPass");
      this.Adapter.UpdateCommand.Parameters[1].Value = aPass;
      this.Adapter.UpdateCommand.Parameters[2].Value = Original_aNo;
      if (Original_aID == null)
        throw new ArgumentNullException("Original_aID");
      this.Adapter.UpdateCommand.Parameters[3].Value = Original_aID;
      if (Original_aPass == null)
        throw new ArgumentNullException("Original_aPass");
      this.Adapter.UpdateCommand.Parameters[4].Value = Original_aPass;
      ConnectionState state = this.Adapter.UpdateCommand.Connection.State;
      if ((this.Adapter.UpdateCommand.Connection.State & ConnectionState.Open) != ConnectionState.Open)
        this.Adapter.UpdateCommand.Connection.Open();
      try
      {
        return this.Adapter.UpdateCommand.ExecuteNonQuery();
      }
      finally
      {
        if (state == ConnectionState.Closed)
          this.Adapter.UpdateCommand.Connection.Close();
      }
    }
  }
}
