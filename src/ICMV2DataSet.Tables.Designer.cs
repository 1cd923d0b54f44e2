using System;
using System.CodeDom.Compiler;
using System.Data;
using System.Diagnostics;

namespace IC_Manager_Ver_2 {
    public partial class ICMV2DataSet {
        private aptDataTable tableapt;
        private AptLinkEntDataTable tableAptLinkEnt;
        private entranceDataTable tableentrance;
        private eventEntDataTable tableeventEnt;
        private eventICDataTable tableeventIC;
        private lockDataTable tablelock;
        private userDataTable tableuser;
        private UserLinkLockDataTable tableUserLinkLock;
        private padEDataTable tablepadE;
        private padIDataTable tablepadI;

        [DebuggerNonUserCode]
        public ICMV2DataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        [DebuggerNonUserCode]
        public aptDataTable apt {
            get {
                return this.tableapt;
            }
        }

        [DebuggerNonUserCode]
        public AptLinkEntDataTable AptLinkEnt {
            get {
                return this.tableAptLinkEnt;
            }
        }

        [DebuggerNonUserCode]
        public entranceDataTable entrance {
            get {
                return this.tableentrance;
            }
        }

        [DebuggerNonUserCode]
        public eventEntDataTable eventEnt {
            get {
                return this.tableeventEnt;
            }
        }

        [DebuggerNonUserCode]
        public eventICDataTable eventIC {
            get {
                return this.tableeventIC;
            }
        }

        [DebuggerNonUserCode]
        public lockDataTable @lock {
            get {
                return this.tablelock;
            }
        }

        [DebuggerNonUserCode]
        public userDataTable user {
            get {
                return this.tableuser;
            }
        }

        [DebuggerNonUserCode]
        public UserLinkLockDataTable UserLinkLock {
            get {
                return this.tableUserLinkLock;
            }
        }

        [DebuggerNonUserCode]
        public padEDataTable padE {
            get {
                return this.tablepadE;
            }
        }

        [DebuggerNonUserCode]
        public padIDataTable padI {
            get {
                return this.tablepadI;
            }
        }

        [DebuggerNonUserCode]
        private void InitClass() {
            this.DataSetName = "ICMV2DataSet";
            this.Namespace = "http://tempuri.org/ICMV2DataSet.xsd";
            this.tableapt = new aptDataTable();
            base.Tables.Add(this.tableapt);
            this.tableAptLinkEnt = new AptLinkEntDataTable();
            base.Tables.Add(this.tableAptLinkEnt);
            this.tableentrance = new entranceDataTable();
            base.Tables.Add(this.tableentrance);
            this.tableeventEnt = new eventEntDataTable();
            base.Tables.Add(this.tableeventEnt);
            this.tableeventIC = new eventICDataTable();
            base.Tables.Add(this.tableeventIC);
            this.tablelock = new lockDataTable();
            base.Tables.Add(this.tablelock);
            this.tableuser = new userDataTable();
            base.Tables.Add(this.tableuser);
            this.tableUserLinkLock = new UserLinkLockDataTable();
            base.Tables.Add(this.tableUserLinkLock);
            this.tablepadE = new padEDataTable();
            base.Tables.Add(this.tablepadE);
            this.tablepadI = new padIDataTable();
            base.Tables.Add(this.tablepadI);
        }

        [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class aptDataTable : TypedTableBase<aptRow> {
            private DataColumn columnaID;
            private DataColumn columnaName;
            private DataColumn columnaPhone;
            private DataColumn columnaTemp1;
            private DataColumn columnaTemp2;

            [DebuggerNonUserCode]
            public aptDataTable() {
                this.TableName = "apt";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [DebuggerNonUserCode]
            internal DataColumn aIDColumn {
                get {
                    return this.columnaID;
                }
            }

            [DebuggerNonUserCode]
            internal DataColumn aNameColumn {
                get {
                    return this.columnaName;
                }
            }

            [DebuggerNonUserCode]
            internal DataColumn aPhoneColumn {
                get {
                    return this.columnaPhone;
                }
            }

            [DebuggerNonUserCode]
            internal DataColumn aTemp1Column {
                get {
                    return this.columnaTemp1;
                }
            }

            [DebuggerNonUserCode]
            internal DataColumn aTemp2Column {
                get {
                    return this.columnaTemp2;
                }
            }

            [DebuggerNonUserCode]
            public int Count {
                get {
                    return base.Rows.Count;
                }
            }

            [DebuggerNonUserCode]
            public aptRow NewaptRow() {
                return ((aptRow)(this.NewRow()));
            }

            [DebuggerNonUserCode]
            public void AddaptRow(aptRow row) {
                this.Rows.Add(row);
            }

            [DebuggerNonUserCode]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new aptRow(builder);
            }

            [DebuggerNonUserCode]
            protected override Type GetRowType() {
                return typeof(aptRow);
            }

            [DebuggerNonUserCode]
            private void InitClass() {
                this.columnaID = new DataColumn("aID", typeof(long), null, MappingType.Element);
                this.Columns.Add(this.columnaID);
                this.columnaName = new DataColumn("aName", typeof(string), null, MappingType.Element);
                this.Columns.Add(this.columnaName);
                this.columnaPhone = new DataColumn("aPhone", typeof(string), null, MappingType.Element);
                this.Columns.Add(this.columnaPhone);
                this.columnaTemp1 = new DataColumn("aTemp1", typeof(string), null, MappingType.Element);
                this.Columns.Add(this.columnaTemp1);
                this.columnaTemp2 = new DataColumn("aTemp2", typeof(string), null, MappingType.Element);
                this.Columns.Add(this.columnaTemp2);
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {
                            this.columnaID}, true));
                this.columnaID.AutoIncrement = true;
                this.columnaID.AutoIncrementSeed = -1;
                this.columnaID.AutoIncrementStep = -1;
                this.columnaID.AllowDBNull = false;
                this.columnaID.Unique = true;
            }
        }

        [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class AptLinkEntDataTable : TypedTableBase<AptLinkEntRow> {
            private DataColumn columnale_ID;
            private DataColumn columnaID;
            private DataColumn columneID;

            [DebuggerNonUserCode]
            public AptLinkEntDataTable() {
                this.TableName = "AptLinkEnt";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [DebuggerNonUserCode]
            internal DataColumn ale_IDColumn {
                get {
                    return this.columnale_ID;
                }
            }

            [DebuggerNonUserCode]
            internal DataColumn aIDColumn {
                get {
                    return this.columnaID;
                }
            }

            [DebuggerNonUserCode]
            internal DataColumn eIDColumn {
                get {
                    return this.columneID;
                }
            }

            [DebuggerNonUserCode]
            public AptLinkEntRow NewAptLinkEntRow() {
                return ((AptLinkEntRow)(this.NewRow()));
            }

            [DebuggerNonUserCode]
            public void AddAptLinkEntRow(AptLinkEntRow row) {
                this.Rows.Add(row);
            }

            [DebuggerNonUserCode]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new AptLinkEntRow(builder);
            }

            [DebuggerNonUserCode]
            protected override Type GetRowType() {
                return typeof(AptLinkEntRow);
            }

            [DebuggerNonUserCode]
            private void InitClass() {
                this.columnale_ID = new DataColumn("ale_ID", typeof(long), null, MappingType.Element);
                this.Columns.Add(this.columnale_ID);
                this.columnaID = new DataColumn("aID", typeof(long), null, MappingType.Element);
                this.Columns.Add(this.columnaID);
                this.columneID = new DataColumn("eID", typeof(long), null, MappingType.Element);
                this.Columns.Add(this.columneID);
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {
                            this.columnale_ID}, true));
                this.columnale_ID.AutoIncrement = true;
                this.columnale_ID.AutoIncrementSeed = -1;
                this.columnale_ID.AutoIncrementStep = -1;
                this.columnale_ID.AllowDBNull = false;
                this.columnale_ID.Unique = true;
                this.columnaID.AllowDBNull = false;
                this.columneID.AllowDBNull = false;
            }
        }

        [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class entranceDataTable : TypedTableBase<entranceRow> {
            private DataColumn columneID;
            private DataColumn columneName;
            private DataColumn columneTemp1;
            private DataColumn columneTemp2;

            [DebuggerNonUserCode]
            public entranceDataTable() {
                this.TableName = "entrance";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [DebuggerNonUserCode]
            internal DataColumn eIDColumn {
                get {
                    return this.columneID;
                }
            }

            [DebuggerNonUserCode]
            internal DataColumn eNameColumn {
                get {
                    return this.columneName;
                }
            }

            [DebuggerNonUserCode]
            internal DataColumn eTemp1Column {
                get {
                    return this.columneTemp1;
                }
            }

            [DebuggerNonUserCode]
            internal DataColumn eTemp2Column {
                get {
                    return this.columneTemp2;
                }
            }

            [DebuggerNonUserCode]
            public int Count {
                get {
                    return base.Rows.Count;
                }
            }

            [DebuggerNonUserCode]
            public entranceRow NewentranceRow() {
                return ((entranceRow)(this.NewRow()));
            }

            [DebuggerNonUserCode]
            public void AddentranceRow(entranceRow row) {
                this.Rows.Add(row);
            }

            [DebuggerNonUserCode]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new entranceRow(builder);
            }

            [DebuggerNonUserCode]
            protected override Type GetRowType() {
                return typeof(entranceRow);
            }

            [DebuggerNonUserCode]
            private void InitClass() {
                this.columneID = new DataColumn("eID", typeof(long), null, MappingType.Element);
                this.Columns.Add(this.columneID);
                this.columneName = new DataColumn("eName", typeof(string), null, MappingType.Element);
                this.Columns.Add(this.columneName);
                this.columneTemp1 = new DataColumn("eTemp1", typeof(string), null, MappingType.Element);
                this.Columns.Add(this.columneTemp1);
                this.columneTemp2 = new DataColumn("eTemp2", typeof(string), null, MappingType.Element);
                this.Columns.Add(this.columneTemp2);
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {
                            this.columneID}, true));
                this.columneID.AutoIncrement = true;
                this.columneID.AutoIncrementSeed = -1;
                this.columneID.AutoIncrementStep = -1;
                this.columneID.AllowDBNull = false;
                this.columneID.Unique = true;
            }
        }

        [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class eventEntDataTable : TypedTableBase<eventEntRow> {
            private DataColumn columnent_ID;
            private DataColumn columnent_IDM;
            private DataColumn columnent_Time;
            private DataColumn columnent_Room;
            private DataColumn columnent_Kind;
            private DataColumn columneID;
            private DataColumn columnpeID;

            [DebuggerNonUserCode]
            public eventEntDataTable() {
                this.TableName = "eventEnt";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [DebuggerNonUserCode]
            internal DataColumn ent_IDColumn {
                get {
                    return this.columnent_ID;
                }
            }

            [DebuggerNonUserCode]
            internal DataColumn ent_IDMColumn {
                get {
                    return this.columnent_IDM;
                }
            }

            [DebuggerNonUserCode]
            internal DataColumn ent_TimeColumn {
                get {
                    return this.columnent_Time;
                }
            }

            [DebuggerNonUserCode]
            internal DataColumn ent_RoomColumn {
                get {
                    return this.columnent_Room;
                }
            }

            [DebuggerNonUserCode]
            internal DataColumn ent_KindColumn {
                get {
                    return this.columnent_Kind;
                }
            }

            [DebuggerNonUserCode]
            internal DataColumn eIDColumn {
                get {
                    return this.columneID;
                }
            }

            [DebuggerNonUserCode]
            internal DataColumn peIDColumn {
                get {
                    return this.columnpeID;
                }
            }

            [DebuggerNonUserCode]
            public eventEntRow NeweventEntRow() {
                return ((eventEntRow)(this.NewRow()));
            }

            [DebuggerNonUserCode]
            public void AddeventEntRow(eventEntRow row) {
                this.Rows.Add(row);
            }

            [DebuggerNonUserCode]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new eventEntRow(builder);
            }

            [DebuggerNonUserCode]
            protected override Type GetRowType() {
                return typeof(eventEntRow);
            }

            [DebuggerNonUserCode]
            private void InitClass() {
                this.columnent_ID = new DataColumn("ent_ID", typeof(long), null, MappingType.Element);
                this.Columns.Add(this.columnent_ID);
                this.columnent_IDM = new DataColumn("ent_IDM", typeof(string), null, MappingType.Element);
                this.Columns.Add(this.columnent_IDM);
                this.columnent_Time = new DataColumn("ent_Time", typeof(string), null, MappingType.Element);
                this.Columns.Add(this.columnent_Time);
                this.columnent_Room = new DataColumn("ent_Room", typeof(string), null, MappingType.Element);
                this.Columns.Add(this.columnent_Room);
                this.columnent_Kind = new DataColumn("ent_Kind", typeof(string), null, MappingType.Element);
                this.Columns.Add(this.columnent_Kind);
                this.columneID = new DataColumn("eID", typeof(long), null, MappingType.Element);
                this.Columns.Add(this.columneID);
                this.columnpeID = new DataColumn("peID", typeof(long), null, MappingType.Element);
                this.Columns.Add(this.columnpeID);
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {
                            this.columnent_ID}, true));
                this.columnent_ID.AutoIncrement = true;
                this.columnent_ID.AutoIncrementSeed = -1;
                this.columnent_ID.AutoIncrementStep = -1;
                this.columnent_ID.AllowDBNull = false;
                this.columnent_ID.Unique = true;
                this.columnent_IDM.AllowDBNull = false;
                this.columnent_Time.AllowDBNull = false;
                this.columnent_Room.AllowDBNull = false;
                this.columnent_Kind.AllowDBNull = false;
            }
        }

        [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class eventICDataTable : TypedTableBase<eventICRow> {
            private DataColumn columneic_ID;
            private DataColumn columneic_IDM;
            private DataColumn columneic_Time;
            private DataColumn columneic_Kind;
            private DataColumn columnlID;
            private DataColumn columnpiID;

            [DebuggerNonUserCode]
            public eventICDataTable() {
                this.TableName = "eventIC";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [DebuggerNonUserCode]
            internal DataColumn eic_IDColumn {
                get {
                    return this.columneic_ID;
                }
            }

            [DebuggerNonUserCode]
            internal DataColumn eic_IDMColumn {
                get {
                    return this.columneic_IDM;
                }
            }

            [DebuggerNonUserCode]
            internal DataColumn eic_TimeColumn {
                get {
                    return this.columneic_Time;
                }
            }

            [DebuggerNonUserCode]
            internal DataColumn eic_KindColumn {
                get {
                    return this.columneic_Kind;
                }
            }

            [DebuggerNonUserCode]
            internal DataColumn lIDColumn {
                get {
                    return this.columnlID;
                }
            }

            [DebuggerNonUserCode]
            internal DataColumn piIDColumn {
                get {
                    return this.columnpiID;
                }
            }

            [DebuggerNonUserCode]
            public int Count {
                get {
                    return base.Rows.Count;
                }
            }

            [DebuggerNonUserCode]
            public eventICRow NeweventICRow() {
                return ((eventICRow)(this.NewRow()));
            }

            [DebuggerNonUserCode]
            public void AddeventICRow(eventICRow row) {
                this.Rows.Add(row);
            }

            [DebuggerNonUserCode]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new eventICRow(builder);
            }

            [DebuggerNonUserCode]
            protected override Type GetRowType() {
                return typeof(eventICRow);
            }

            [DebuggerNonUserCode]
            private void InitClass() {
                this.columneic_ID = new DataColumn("eic_ID", typeof(long), null, MappingType.Element);
                this.Columns.Add(this.columneic_ID);
                this.columneic_IDM = new DataColumn("eic_IDM", typeof(string), null, MappingType.Element);
                this.Columns.Add(this.columneic_IDM);
                this.columneic_Time = new DataColumn("eic_Time", typeof(string), null, MappingType.Element);
                this.Columns.Add(this.columneic_Time);
                this.columneic_Kind = new DataColumn("eic_Kind", typeof(string), null, MappingType.Element);
                this.Columns.Add(this.columneic_Kind);
                this.columnlID = new DataColumn("lID", typeof(long), null, MappingType.Element);
                this.Columns.Add(this.columnlID);
                this.columnpiID = new DataColumn("piID", typeof(long), null, MappingType.Element);
                this.Columns.Add(this.columnpiID);
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {
                            this.columneic_ID}, true));
                this.columneic_ID.AutoIncrement = true;
                this.columneic_ID.AutoIncrementSeed = -1;
                this.columneic_ID.AutoIncrementStep = -1;
                this.columneic_ID.AllowDBNull = false;
                this.columneic_ID.Unique = true;
                this.columneic_IDM.AllowDBNull = false;
                this.columneic_Time.AllowDBNull = false;
                this.columneic_Kind.AllowDBNull = false;
                this.columnlID.AllowDBNull = false;
            }
        }

        [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class lockDataTable : TypedTableBase<lockRow> {
            private DataColumn columnlID;
            private DataColumn columnlSn;
            private DataColumn columnlTel;
            private DataColumn columnaID;
            private DataColumn columnlTemp1;
            private DataColumn columnlTemp2;

            [DebuggerNonUserCode]
            public lockDataTable() {
                this.TableName = "lock";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [DebuggerNonUserCode]
            internal DataColumn lIDColumn {
                get {
                    return this.columnlID;
                }
            }

            [DebuggerNonUserCode]
            internal DataColumn lSnColumn {
                get {
                    return this.columnlSn;
                }
            }

            [DebuggerNonUserCode]
            internal DataColumn lTelColumn {
                get {
                    return this.columnlTel;
                }
            }

            [DebuggerNonUserCode]
            internal DataColumn aIDColumn {
                get {
                    return this.columnaID;
                }
            }

            [DebuggerNonUserCode]
            internal DataColumn lTemp1Column {
                get {
                    return this.columnlTemp1;
                }
            }

            [DebuggerNonUserCode]
            internal DataColumn lTemp2Column {
                get {
                    return this.columnlTemp2;
                }
            }

            [DebuggerNonUserCode]
            public int Count {
                get {
                    return base.Rows.Count;
                }
            }

            [DebuggerNonUserCode]
            public lockRow NewlockRow() {
                return ((lockRow)(this.NewRow()));
            }

            [DebuggerNonUserCode]
            public void AddlockRow(lockRow row) {
                this.Rows.Add(row);
            }

            [DebuggerNonUserCode]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new lockRow(builder);
            }

            [DebuggerNonUserCode]
            protected override Type GetRowType() {
                return typeof(lockRow);
            }

            [DebuggerNonUserCode]
            private void InitClass() {
                this.columnlID = new DataColumn("lID", typeof(long), null, MappingType.Element);
                this.Columns.Add(this.columnlID);
                this.columnlSn = new DataColumn("lSn", typeof(string), null, MappingType.Element);
                this.Columns.Add(this.columnlSn);
                this.columnlTel = new DataColumn("lTel", typeof(string), null, MappingType.Element);
                this.Columns.Add(this.columnlTel);
                this.columnaID = new DataColumn("aID", typeof(long), null, MappingType.Element);
                this.Columns.Add(this.columnaID);
                this.columnlTemp1 = new DataColumn("lTemp1", typeof(string), null, MappingType.Element);
                this.Columns.Add(this.columnlTemp1);
                this.columnlTemp2 = new DataColumn("lTemp2", typeof(string), null, MappingType.Element);
                this.Columns.Add(this.columnlTemp2);
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {
                            this.columnlID}, true));
                this.columnlID.AutoIncrement = true;
                this.columnlID.AutoIncrementSeed = -1;
                this.columnlID.AutoIncrementStep = -1;
                this.columnlID.AllowDBNull = false;
                this.columnlID.Unique = true;
                this.columnlSn.AllowDBNull = false;
            }
        }

        [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class userDataTable : TypedTableBase<userRow> {
            private DataColumn columnuID;
            private DataColumn columnuIDM;
            private DataColumn columnuName;
            private DataColumn columnuNameChn;
            private DataColumn columnuPhone;
            private DataColumn columnuMail;
            private DataColumn columnuBirth;
            private DataColumn columnuTemp1;
            private DataColumn columnuTemp2;

            [DebuggerNonUserCode]
            public userDataTable() {
                this.TableName = "user";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [DebuggerNonUserCode]
            internal DataColumn uIDColumn {
                get {
                    return this.columnuID;
                }
            }

            [DebuggerNonUserCode]
            internal DataColumn uIDMColumn {
                get {
                    return this.columnuIDM;
                }
            }

            [DebuggerNonUserCode]
            internal DataColumn uNameColumn {
                get {
                    return this.columnuName;
                }
            }

            [DebuggerNonUserCode]
            internal DataColumn uNameChnColumn {
                get {
                    return this.columnuNameChn;
                }
            }

            [DebuggerNonUserCode]
            internal DataColumn uPhoneColumn {
                get {
                    return this.columnuPhone;
                }
            }

            [DebuggerNonUserCode]
            internal DataColumn uMailColumn {
                get {
                    return this.columnuMail;
                }
            }

            [DebuggerNonUserCode]
            internal DataColumn uBirthColumn {
                get {
                    return this.columnuBirth;
                }
            }

            [DebuggerNonUserCode]
            internal DataColumn uTemp1Column {
                get {
                    return this.columnuTemp1;
                }
            }

            [DebuggerNonUserCode]
            internal DataColumn uTemp2Column {
                get {
                    return this.columnuTemp2;
                }
            }

            [DebuggerNonUserCode]
            public userRow NewuserRow() {
                return ((userRow)(this.NewRow()));
            }

            [DebuggerNonUserCode]
            public void AdduserRow(userRow row) {
                this.Rows.Add(row);
            }

            [DebuggerNonUserCode]
            public void RemoveuserRow(userRow row) {
                this.Rows.Remove(row);
            }

            [DebuggerNonUserCode]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new userRow(builder);
            }

            [DebuggerNonUserCode]
            protected override Type GetRowType() {
                return typeof(userRow);
            }

            [DebuggerNonUserCode]
            private void InitClass() {
                this.columnuID = new DataColumn("uID", typeof(long), null, MappingType.Element);
                this.Columns.Add(this.columnuID);
                this.columnuIDM = new DataColumn("uIDM", typeof(string), null, MappingType.Element);
                this.Columns.Add(this.columnuIDM);
                this.columnuName = new DataColumn("uName", typeof(string), null, MappingType.Element);
                this.Columns.Add(this.columnuName);
                this.columnuNameChn = new DataColumn("uNameChn", typeof(string), null, MappingType.Element);
                this.Columns.Add(this.columnuNameChn);
                this.columnuPhone = new DataColumn("uPhone", typeof(string), null, MappingType.Element);
                this.Columns.Add(this.columnuPhone);
                this.columnuMail = new DataColumn("uMail", typeof(string), null, MappingType.Element);
                this.Columns.Add(this.columnuMail);
                this.columnuBirth = new DataColumn("uBirth", typeof(string), null, MappingType.Element);
                this.Columns.Add(this.columnuBirth);
                this.columnuTemp1 = new DataColumn("uTemp1", typeof(string), null, MappingType.Element);
                this.Columns.Add(this.columnuTemp1);
                this.columnuTemp2 = new DataColumn("uTemp2", typeof(string), null, MappingType.Element);
                this.Columns.Add(this.columnuTemp2);
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {
                            this.columnuID}, true));
                this.columnuID.AutoIncrement = true;
                this.columnuID.AutoIncrementSeed = -1;
                this.columnuID.AutoIncrementStep = -1;
                this.columnuID.AllowDBNull = false;
                this.columnuID.Unique = true;
            }
        }

        [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class UserLinkLockDataTable : TypedTableBase<UserLinkLockRow> {
            private DataColumn columnull_ID;
            private DataColumn columnuID;
            private DataColumn columnlID;
            private DataColumn columnull_Location;
            private DataColumn columnull_Type;
            private DataColumn columnull_Temp1;
            private DataColumn columnull_Temp2;

            [DebuggerNonUserCode]
            public UserLinkLockDataTable() {
                this.TableName = "UserLinkLock";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [DebuggerNonUserCode]
            internal DataColumn ull_IDColumn {
                get {
                    return this.columnull_ID;
                }
            }

            [DebuggerNonUserCode]
            internal DataColumn uIDColumn {
                get {
                    return this.columnuID;
                }
            }

            [DebuggerNonUserCode]
            internal DataColumn lIDColumn {
                get {
                    return this.columnlID;
                }
            }

            [DebuggerNonUserCode]
            internal DataColumn ull_LocationColumn {
                get {
                    return this.columnull_Location;
                }
            }

            [DebuggerNonUserCode]
            internal DataColumn ull_TypeColumn {
                get {
                    return this.columnull_Type;
                }
            }

            [DebuggerNonUserCode]
            internal DataColumn ull_Temp1Column {
                get {
                    return this.columnull_Temp1;
                }
            }

            [DebuggerNonUserCode]
            internal DataColumn ull_Temp2Column {
                get {
                    return this.columnull_Temp2;
                }
            }

            [DebuggerNonUserCode]
            public UserLinkLockRow NewUserLinkLockRow() {
                return ((UserLinkLockRow)(this.NewRow()));
            }

            [DebuggerNonUserCode]
            public void AddUserLinkLockRow(UserLinkLockRow row) {
                this.Rows.Add(row);
            }

            [DebuggerNonUserCode]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new UserLinkLockRow(builder);
            }

            [DebuggerNonUserCode]
            protected override Type GetRowType() {
                return typeof(UserLinkLockRow);
            }

            [DebuggerNonUserCode]
            private void InitClass() {
                this.columnull_ID = new DataColumn("ull_ID", typeof(long), null, MappingType.Element);
                this.Columns.Add(this.columnull_ID);
                this.columnuID = new DataColumn("uID", typeof(long), null, MappingType.Element);
                this.Columns.Add(this.columnuID);
                this.columnlID = new DataColumn("lID", typeof(long), null, MappingType.Element);
                this.Columns.Add(this.columnlID);
                this.columnull_Location = new DataColumn("ull_Location", typeof(string), null, MappingType.Element);
                this.Columns.Add(this.columnull_Location);
                this.columnull_Type = new DataColumn("ull_Type", typeof(string), null, MappingType.Element);
                this.Columns.Add(this.columnull_Type);
                this.columnull_Temp1 = new DataColumn("ull_Temp1", typeof(string), null, MappingType.Element);
                this.Columns.Add(this.columnull_Temp1);
                this.columnull_Temp2 = new DataColumn("ull_Temp2", typeof(string), null, MappingType.Element);
                this.Columns.Add(this.columnull_Temp2);
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {
                            this.columnull_ID}, true));
                this.columnull_ID.AutoIncrement = true;
                this.columnull_ID.AutoIncrementSeed = -1;
                this.columnull_ID.AutoIncrementStep = -1;
                this.columnull_ID.AllowDBNull = false;
                this.columnull_ID.Unique = true;
                this.columnuID.AllowDBNull = false;
                this.columnlID.AllowDBNull = false;
                this.columnull_Type.AllowDBNull = false;
            }
        }

        [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class padEDataTable : TypedTableBase<padERow> {
            private DataColumn columnpeID;
            private DataColumn columnpeName;
            private DataColumn columnent_ID;
            private DataColumn columnpeObj;

            [DebuggerNonUserCode]
            public padEDataTable() {
                this.TableName = "padE";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [DebuggerNonUserCode]
            internal DataColumn peIDColumn {
                get {
                    return this.columnpeID;
                }
            }

            [DebuggerNonUserCode]
            internal DataColumn peNameColumn {
                get {
                    return this.columnpeName;
                }
            }

            [DebuggerNonUserCode]
            internal DataColumn ent_IDColumn {
                get {
                    return this.columnent_ID;
                }
            }

            [DebuggerNonUserCode]
            internal DataColumn peObjColumn {
                get {
                    return this.columnpeObj;
                }
            }

            [DebuggerNonUserCode]
            public padERow NewpadERow() {
                return ((padERow)(this.NewRow()));
            }

            [DebuggerNonUserCode]
            public void AddpadERow(padERow row) {
                this.Rows.Add(row);
            }

            [DebuggerNonUserCode]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new padERow(builder);
            }

            [DebuggerNonUserCode]
            protected override Type GetRowType() {
                return typeof(padERow);
            }

            [DebuggerNonUserCode]
            private void InitClass() {
                this.columnpeID = new DataColumn("peID", typeof(long), null, MappingType.Element);
                this.Columns.Add(this.columnpeID);
                this.columnpeName = new DataColumn("peName", typeof(string), null, MappingType.Element);
                this.Columns.Add(this.columnpeName);
                this.columnent_ID = new DataColumn("ent_ID", typeof(long), null, MappingType.Element);
                this.Columns.Add(this.columnent_ID);
                this.columnpeObj = new DataColumn("peObj", typeof(string), null, MappingType.Element);
                this.Columns.Add(this.columnpeObj);
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {
                            this.columnpeID}, true));
                this.columnpeID.AutoIncrement = true;
                this.columnpeID.AutoIncrementSeed = -1;
                this.columnpeID.AutoIncrementStep = -1;
                this.columnpeID.AllowDBNull = false;
                this.columnpeID.Unique = true;
            }
        }

        public partial class padIDataTable {
            private DataColumn columnpiID;
            private DataColumn columnpiName;
            private DataColumn columnlID;
            private DataColumn columnpiObj;

            // The OnRow* overrides in ICMV2DataSet.Designer.cs raise these.
            public event padIRowChangeEventHandler padIRowChanged, padIRowChanging, padIRowDeleted, padIRowDeleting;

            [DebuggerNonUserCode]
            public padIDataTable() {
                this.TableName = "padI";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [DebuggerNonUserCode]
            internal DataColumn piIDColumn {
                get {
                    return this.columnpiID;
                }
            }

            [DebuggerNonUserCode]
            internal DataColumn piNameColumn {
                get {
                    return this.columnpiName;
                }
            }

            [DebuggerNonUserCode]
            internal DataColumn lIDColumn {
                get {
                    return this.columnlID;
                }
            }

            [DebuggerNonUserCode]
            internal DataColumn piObjColumn {
                get {
                    return this.columnpiObj;
                }
            }

            [DebuggerNonUserCode]
            public int Count {
                get {
                    return base.Rows.Count;
                }
            }

            [DebuggerNonUserCode]
            public padIRow NewpadIRow() {
                return ((padIRow)(this.NewRow()));
            }

            [DebuggerNonUserCode]
            public void AddpadIRow(padIRow row) {
                this.Rows.Add(row);
            }

            [DebuggerNonUserCode]
            private void InitClass() {
                this.columnpiID = new DataColumn("piID", typeof(long), null, MappingType.Element);
                this.Columns.Add(this.columnpiID);
                this.columnpiName = new DataColumn("piName", typeof(string), null, MappingType.Element);
                this.Columns.Add(this.columnpiName);
                this.columnlID = new DataColumn("lID", typeof(long), null, MappingType.Element);
                this.Columns.Add(this.columnlID);
                this.columnpiObj = new DataColumn("piObj", typeof(string), null, MappingType.Element);
                this.Columns.Add(this.columnpiObj);
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {
                            this.columnpiID}, true));
                this.columnpiID.AutoIncrement = true;
                this.columnpiID.AutoIncrementSeed = -1;
                this.columnpiID.AutoIncrementStep = -1;
                this.columnpiID.AllowDBNull = false;
                this.columnpiID.Unique = true;
            }
        }
    }
}
