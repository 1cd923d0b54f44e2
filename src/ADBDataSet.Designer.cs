using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;

namespace IC_Manager_Ver_2 {
    [DesignerCategory("code")]
    [ToolboxItem(true)]
    [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public partial class ADBDataSet : DataSet {
        private adminDataTable tableadmin;
        private LocationDataTable tableLocation;

        [DebuggerNonUserCode]
        public ADBDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        [DebuggerNonUserCode]
        public adminDataTable admin {
            get {
                return this.tableadmin;
            }
        }

        [DebuggerNonUserCode]
        public LocationDataTable Location {
            get {
                return this.tableLocation;
            }
        }

        [DebuggerNonUserCode]
        private void InitClass() {
            this.DataSetName = "ADBDataSet";
            this.Namespace = "http://tempuri.org/ADBDataSet.xsd";
            this.tableadmin = new adminDataTable();
            base.Tables.Add(this.tableadmin);
            this.tableLocation = new LocationDataTable();
            base.Tables.Add(this.tableLocation);
        }

        [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class adminDataTable : TypedTableBase<adminRow> {
            private DataColumn columnaNo;
            private DataColumn columnaID;
            private DataColumn columnaPass;

            [DebuggerNonUserCode]
            public adminDataTable() {
                this.TableName = "admin";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [DebuggerNonUserCode]
            internal DataColumn aNoColumn {
                get {
                    return this.columnaNo;
                }
            }

            [DebuggerNonUserCode]
            internal DataColumn aIDColumn {
                get {
                    return this.columnaID;
                }
            }

            [DebuggerNonUserCode]
            internal DataColumn aPassColumn {
                get {
                    return this.columnaPass;
                }
            }

            [DebuggerNonUserCode]
            public adminRow NewadminRow() {
                return ((adminRow)(this.NewRow()));
            }

            [DebuggerNonUserCode]
            public void AddadminRow(adminRow row) {
                this.Rows.Add(row);
            }

            [DebuggerNonUserCode]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new adminRow(builder);
            }

            [DebuggerNonUserCode]
            protected override Type GetRowType() {
                return typeof(adminRow);
            }

            [DebuggerNonUserCode]
            private void InitClass() {
                this.columnaNo = new DataColumn("aNo", typeof(long), null, MappingType.Element);
                this.Columns.Add(this.columnaNo);
                this.columnaID = new DataColumn("aID", typeof(string), null, MappingType.Element);
                this.Columns.Add(this.columnaID);
                this.columnaPass = new DataColumn("aPass", typeof(string), null, MappingType.Element);
                this.Columns.Add(this.columnaPass);
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {
                            this.columnaNo}, true));
                this.columnaNo.AutoIncrement = true;
                this.columnaNo.AutoIncrementSeed = -1;
                this.columnaNo.AutoIncrementStep = -1;
                this.columnaNo.AllowDBNull = false;
                this.columnaNo.Unique = true;
                this.columnaID.AllowDBNull = false;
                this.columnaPass.AllowDBNull = false;
            }
        }

        [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class LocationDataTable : TypedTableBase<LocationRow> {
            private DataColumn columnlNo;
            private DataColumn columnlLocation;

            [DebuggerNonUserCode]
            public LocationDataTable() {
                this.TableName = "Location";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [DebuggerNonUserCode]
            internal DataColumn lNoColumn {
                get {
                    return this.columnlNo;
                }
            }

            [DebuggerNonUserCode]
            internal DataColumn lLocationColumn {
                get {
                    return this.columnlLocation;
                }
            }

            [DebuggerNonUserCode]
            public LocationRow NewLocationRow() {
                return ((LocationRow)(this.NewRow()));
            }

            [DebuggerNonUserCode]
            public void AddLocationRow(LocationRow row) {
                this.Rows.Add(row);
            }

            [DebuggerNonUserCode]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new LocationRow(builder);
            }

            [DebuggerNonUserCode]
            protected override Type GetRowType() {
                return typeof(LocationRow);
            }

            [DebuggerNonUserCode]
            private void InitClass() {
                this.columnlNo = new DataColumn("lNo", typeof(long), null, MappingType.Element);
                this.Columns.Add(this.columnlNo);
                this.columnlLocation = new DataColumn("lLocation", typeof(string), null, MappingType.Element);
                this.Columns.Add(this.columnlLocation);
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {
                            this.columnlNo}, true));
                this.columnlNo.AutoIncrement = true;
                this.columnlNo.AutoIncrementSeed = -1;
                this.columnlNo.AutoIncrementStep = -1;
                this.columnlNo.AllowDBNull = false;
                this.columnlNo.Unique = true;
                this.columnlLocation.AllowDBNull = false;
            }
        }

        [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class adminRow : DataRow {
            private adminDataTable tableadmin;

            [DebuggerNonUserCode]
            internal adminRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tableadmin = ((adminDataTable)(this.Table));
            }

            [DebuggerNonUserCode]
            public string aID {
                get {
                    return ((string)(this[this.tableadmin.aIDColumn]));
                }
            }

            [DebuggerNonUserCode]
            public string aPass {
                get {
                    return ((string)(this[this.tableadmin.aPassColumn]));
                }
                set {
                    this[this.tableadmin.aPassColumn] = value;
                }
            }
        }

        [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class LocationRow : DataRow {
            private LocationDataTable tableLocation;

            [DebuggerNonUserCode]
            internal LocationRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tableLocation = ((LocationDataTable)(this.Table));
            }

            [DebuggerNonUserCode]
            public string lLocation {
                get {
                    return ((string)(this[this.tableLocation.lLocationColumn]));
                }
            }
        }
    }
}
