using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;

namespace IC_Manager_Ver_2 {
    [DesignerCategory("code")]
    [ToolboxItem(true)]
    [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public partial class MGMV2DataSet : DataSet {
        private t_lockDataTable tablet_lock;
        private t_userlinkDataTable tablet_userlink;
        private t_padDataTable tablet_pad;
        private t_eventDataTable tablet_event;

        [DebuggerNonUserCode]
        public MGMV2DataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        [DebuggerNonUserCode]
        public t_lockDataTable t_lock {
            get {
                return this.tablet_lock;
            }
        }

        [DebuggerNonUserCode]
        public t_userlinkDataTable t_userlink {
            get {
                return this.tablet_userlink;
            }
        }

        [DebuggerNonUserCode]
        public t_padDataTable t_pad {
            get {
                return this.tablet_pad;
            }
        }

        [DebuggerNonUserCode]
        public t_eventDataTable t_event {
            get {
                return this.tablet_event;
            }
        }

        [DebuggerNonUserCode]
        private void InitClass() {
            this.DataSetName = "MGMV2DataSet";
            this.Namespace = "http://tempuri.org/MGMV2DataSet.xsd";
            this.tablet_lock = new t_lockDataTable();
            base.Tables.Add(this.tablet_lock);
            this.tablet_userlink = new t_userlinkDataTable();
            base.Tables.Add(this.tablet_userlink);
            this.tablet_pad = new t_padDataTable();
            base.Tables.Add(this.tablet_pad);
            this.tablet_event = new t_eventDataTable();
            base.Tables.Add(this.tablet_event);
        }

        [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class t_lockDataTable : TypedTableBase<t_lockRow> {
            private DataColumn columnlock_code;
            private DataColumn columnlock_SN;
            private DataColumn columnlock_LN;
            private DataColumn columnlock_apt;
            private DataColumn columnlock_type;

            [DebuggerNonUserCode]
            public t_lockDataTable() {
                this.TableName = "t_lock";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [DebuggerNonUserCode]
            internal DataColumn lock_codeColumn {
                get {
                    return this.columnlock_code;
                }
            }

            [DebuggerNonUserCode]
            internal DataColumn lock_SNColumn {
                get {
                    return this.columnlock_SN;
                }
            }

            [DebuggerNonUserCode]
            internal DataColumn lock_LNColumn {
                get {
                    return this.columnlock_LN;
                }
            }

            [DebuggerNonUserCode]
            internal DataColumn lock_aptColumn {
                get {
                    return this.columnlock_apt;
                }
            }

            [DebuggerNonUserCode]
            internal DataColumn lock_typeColumn {
                get {
                    return this.columnlock_type;
                }
            }

            [DebuggerNonUserCode]
            public t_lockRow Newt_lockRow() {
                return ((t_lockRow)(this.NewRow()));
            }

            [DebuggerNonUserCode]
            public void Addt_lockRow(t_lockRow row) {
                this.Rows.Add(row);
            }

            [DebuggerNonUserCode]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new t_lockRow(builder);
            }

            [DebuggerNonUserCode]
            protected override Type GetRowType() {
                return typeof(t_lockRow);
            }

            [DebuggerNonUserCode]
            private void InitClass() {
                this.columnlock_code = new DataColumn("lock_code", typeof(long), null, MappingType.Element);
                this.Columns.Add(this.columnlock_code);
                this.columnlock_SN = new DataColumn("lock_SN", typeof(string), null, MappingType.Element);
                this.Columns.Add(this.columnlock_SN);
                this.columnlock_LN = new DataColumn("lock_LN", typeof(string), null, MappingType.Element);
                this.Columns.Add(this.columnlock_LN);
                this.columnlock_apt = new DataColumn("lock_apt", typeof(long), null, MappingType.Element);
                this.Columns.Add(this.columnlock_apt);
                this.columnlock_type = new DataColumn("lock_type", typeof(long), null, MappingType.Element);
                this.Columns.Add(this.columnlock_type);
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {
                            this.columnlock_code}, true));
                this.columnlock_code.AutoIncrement = true;
                this.columnlock_code.AutoIncrementSeed = -1;
                this.columnlock_code.AutoIncrementStep = -1;
                this.columnlock_code.AllowDBNull = false;
                this.columnlock_code.Unique = true;
                this.columnlock_SN.AllowDBNull = false;
                this.columnlock_apt.AllowDBNull = false;
                this.columnlock_type.AllowDBNull = false;
            }
        }

        [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class t_userlinkDataTable : TypedTableBase<t_userlinkRow> {
            private DataColumn columnul_code;
            private DataColumn columnul_user;
            private DataColumn columnul_lock;
            private DataColumn columnul_Location;
            private DataColumn columnul_type;
            private DataColumn columnul_temp;
            private DataColumn columnul_temp2;

            [DebuggerNonUserCode]
            public t_userlinkDataTable() {
                this.TableName = "t_userlink";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [DebuggerNonUserCode]
            internal DataColumn ul_codeColumn {
                get {
                    return this.columnul_code;
                }
            }

            [DebuggerNonUserCode]
            internal DataColumn ul_userColumn {
                get {
                    return this.columnul_user;
                }
            }

            [DebuggerNonUserCode]
            internal DataColumn ul_lockColumn {
                get {
                    return this.columnul_lock;
                }
            }

            [DebuggerNonUserCode]
            internal DataColumn ul_LocationColumn {
                get {
                    return this.columnul_Location;
                }
            }

            [DebuggerNonUserCode]
            internal DataColumn ul_typeColumn {
                get {
                    return this.columnul_type;
                }
            }

            [DebuggerNonUserCode]
            internal DataColumn ul_tempColumn {
                get {
                    return this.columnul_temp;
                }
            }

            [DebuggerNonUserCode]
            internal DataColumn ul_temp2Column {
                get {
                    return this.columnul_temp2;
                }
            }

            [DebuggerNonUserCode]
            public t_userlinkRow Newt_userlinkRow() {
                return ((t_userlinkRow)(this.NewRow()));
            }

            [DebuggerNonUserCode]
            public void Addt_userlinkRow(t_userlinkRow row) {
                this.Rows.Add(row);
            }

            [DebuggerNonUserCode]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new t_userlinkRow(builder);
            }

            [DebuggerNonUserCode]
            protected override Type GetRowType() {
                return typeof(t_userlinkRow);
            }

            [DebuggerNonUserCode]
            private void InitClass() {
                this.columnul_code = new DataColumn("ul_code", typeof(long), null, MappingType.Element);
                this.Columns.Add(this.columnul_code);
                this.columnul_user = new DataColumn("ul_user", typeof(long), null, MappingType.Element);
                this.Columns.Add(this.columnul_user);
                this.columnul_lock = new DataColumn("ul_lock", typeof(long), null, MappingType.Element);
                this.Columns.Add(this.columnul_lock);
                this.columnul_Location = new DataColumn("ul_Location", typeof(string), null, MappingType.Element);
                this.Columns.Add(this.columnul_Location);
                this.columnul_type = new DataColumn("ul_type", typeof(string), null, MappingType.Element);
                this.Columns.Add(this.columnul_type);
                this.columnul_temp = new DataColumn("ul_temp", typeof(string), null, MappingType.Element);
                this.Columns.Add(this.columnul_temp);
                this.columnul_temp2 = new DataColumn("ul_temp2", typeof(string), null, MappingType.Element);
                this.Columns.Add(this.columnul_temp2);
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {
                            this.columnul_code}, true));
                this.columnul_code.AutoIncrement = true;
                this.columnul_code.AutoIncrementSeed = -1;
                this.columnul_code.AutoIncrementStep = -1;
                this.columnul_code.AllowDBNull = false;
                this.columnul_code.Unique = true;
                this.columnul_user.AllowDBNull = false;
                this.columnul_lock.AllowDBNull = false;
                this.columnul_type.AllowDBNull = false;
            }
        }

        [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class t_padDataTable : TypedTableBase<t_padRow> {
            private DataColumn columnpad_code;
            private DataColumn columnpad_Name;
            private DataColumn columnpad_lock;
            private DataColumn columnpad_obj;

            [DebuggerNonUserCode]
            public t_padDataTable() {
                this.TableName = "t_pad";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [DebuggerNonUserCode]
            internal DataColumn pad_codeColumn {
                get {
                    return this.columnpad_code;
                }
            }

            [DebuggerNonUserCode]
            internal DataColumn pad_NameColumn {
                get {
                    return this.columnpad_Name;
                }
            }

            [DebuggerNonUserCode]
            internal DataColumn pad_lockColumn {
                get {
                    return this.columnpad_lock;
                }
            }

            [DebuggerNonUserCode]
            internal DataColumn pad_objColumn {
                get {
                    return this.columnpad_obj;
                }
            }

            [DebuggerNonUserCode]
            public t_padRow Newt_padRow() {
                return ((t_padRow)(this.NewRow()));
            }

            [DebuggerNonUserCode]
            public void Addt_padRow(t_padRow row) {
                this.Rows.Add(row);
            }

            [DebuggerNonUserCode]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new t_padRow(builder);
            }

            [DebuggerNonUserCode]
            protected override Type GetRowType() {
                return typeof(t_padRow);
            }

            [DebuggerNonUserCode]
            private void InitClass() {
                this.columnpad_code = new DataColumn("pad_code", typeof(long), null, MappingType.Element);
                this.Columns.Add(this.columnpad_code);
                this.columnpad_Name = new DataColumn("pad_Name", typeof(string), null, MappingType.Element);
                this.Columns.Add(this.columnpad_Name);
                this.columnpad_lock = new DataColumn("pad_lock", typeof(long), null, MappingType.Element);
                this.Columns.Add(this.columnpad_lock);
                this.columnpad_obj = new DataColumn("pad_obj", typeof(string), null, MappingType.Element);
                this.Columns.Add(this.columnpad_obj);
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {
                            this.columnpad_code}, true));
                this.columnpad_code.AutoIncrement = true;
                this.columnpad_code.AutoIncrementSeed = -1;
                this.columnpad_code.AutoIncrementStep = -1;
                this.columnpad_code.AllowDBNull = false;
                this.columnpad_code.Unique = true;
            }
        }

        [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class t_eventDataTable : TypedTableBase<t_eventRow> {
            private DataColumn columnevent_code;
            private DataColumn columnevent_lock;
            private DataColumn columnevent_IDM;
            private DataColumn columnevent_Kind;
            private DataColumn columnevent_Time;
            private DataColumn columnevent_pad;

            [DebuggerNonUserCode]
            public t_eventDataTable() {
                this.TableName = "t_event";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [DebuggerNonUserCode]
            internal DataColumn event_codeColumn {
                get {
                    return this.columnevent_code;
                }
            }

            [DebuggerNonUserCode]
            internal DataColumn event_lockColumn {
                get {
                    return this.columnevent_lock;
                }
            }

            [DebuggerNonUserCode]
            internal DataColumn event_IDMColumn {
                get {
                    return this.columnevent_IDM;
                }
            }

            [DebuggerNonUserCode]
            internal DataColumn event_KindColumn {
                get {
                    return this.columnevent_Kind;
                }
            }

            [DebuggerNonUserCode]
            internal DataColumn event_TimeColumn {
                get {
                    return this.columnevent_Time;
                }
            }

            [DebuggerNonUserCode]
            internal DataColumn event_padColumn {
                get {
                    return this.columnevent_pad;
                }
            }

            [DebuggerNonUserCode]
            public int Count {
                get {
                    return base.Rows.Count;
                }
            }

            [DebuggerNonUserCode]
            public t_eventRow Newt_eventRow() {
                return ((t_eventRow)(this.NewRow()));
            }

            [DebuggerNonUserCode]
            public void Addt_eventRow(t_eventRow row) {
                this.Rows.Add(row);
            }

            [DebuggerNonUserCode]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new t_eventRow(builder);
            }

            [DebuggerNonUserCode]
            protected override Type GetRowType() {
                return typeof(t_eventRow);
            }

            [DebuggerNonUserCode]
            private void InitClass() {
                this.columnevent_code = new DataColumn("event_code", typeof(long), null, MappingType.Element);
                this.Columns.Add(this.columnevent_code);
                this.columnevent_lock = new DataColumn("event_lock", typeof(long), null, MappingType.Element);
                this.Columns.Add(this.columnevent_lock);
                this.columnevent_IDM = new DataColumn("event_IDM", typeof(string), null, MappingType.Element);
                this.Columns.Add(this.columnevent_IDM);
                this.columnevent_Kind = new DataColumn("event_Kind", typeof(string), null, MappingType.Element);
                this.Columns.Add(this.columnevent_Kind);
                this.columnevent_Time = new DataColumn("event_Time", typeof(string), null, MappingType.Element);
                this.Columns.Add(this.columnevent_Time);
                this.columnevent_pad = new DataColumn("event_pad", typeof(long), null, MappingType.Element);
                this.Columns.Add(this.columnevent_pad);
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {
                            this.columnevent_code}, true));
                this.columnevent_code.AutoIncrement = true;
                this.columnevent_code.AutoIncrementSeed = -1;
                this.columnevent_code.AutoIncrementStep = -1;
                this.columnevent_code.AllowDBNull = false;
                this.columnevent_code.Unique = true;
                this.columnevent_lock.AllowDBNull = false;
                this.columnevent_IDM.AllowDBNull = false;
                this.columnevent_Kind.AllowDBNull = false;
                this.columnevent_Time.AllowDBNull = false;
            }
        }

        [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class t_lockRow : DataRow {
            private t_lockDataTable tablet_lock;

            [DebuggerNonUserCode]
            internal t_lockRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tablet_lock = ((t_lockDataTable)(this.Table));
            }

            [DebuggerNonUserCode]
            public long lock_code {
                get {
                    return ((long)(this[this.tablet_lock.lock_codeColumn]));
                }
            }

            [DebuggerNonUserCode]
            public string lock_SN {
                get {
                    return ((string)(this[this.tablet_lock.lock_SNColumn]));
                }
                set {
                    this[this.tablet_lock.lock_SNColumn] = value;
                }
            }

            [DebuggerNonUserCode]
            public string lock_LN {
                get {
                    try {
                        return ((string)(this[this.tablet_lock.lock_LNColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("テーブル \'t_lock\' にある列 \'lock_LN\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tablet_lock.lock_LNColumn] = value;
                }
            }

            [DebuggerNonUserCode]
            public long lock_apt {
                get {
                    return ((long)(this[this.tablet_lock.lock_aptColumn]));
                }
                set {
                    this[this.tablet_lock.lock_aptColumn] = value;
                }
            }

            [DebuggerNonUserCode]
            public long lock_type {
                get {
                    return ((long)(this[this.tablet_lock.lock_typeColumn]));
                }
                set {
                    this[this.tablet_lock.lock_typeColumn] = value;
                }
            }
        }

        [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class t_userlinkRow : DataRow {
            private t_userlinkDataTable tablet_userlink;

            [DebuggerNonUserCode]
            internal t_userlinkRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tablet_userlink = ((t_userlinkDataTable)(this.Table));
            }

            [DebuggerNonUserCode]
            public long ul_code {
                get {
                    return ((long)(this[this.tablet_userlink.ul_codeColumn]));
                }
            }

            [DebuggerNonUserCode]
            public long ul_user {
                get {
                    return ((long)(this[this.tablet_userlink.ul_userColumn]));
                }
                set {
                    this[this.tablet_userlink.ul_userColumn] = value;
                }
            }

            [DebuggerNonUserCode]
            public long ul_lock {
                get {
                    return ((long)(this[this.tablet_userlink.ul_lockColumn]));
                }
                set {
                    this[this.tablet_userlink.ul_lockColumn] = value;
                }
            }

            [DebuggerNonUserCode]
            public string ul_Location {
                get {
                    try {
                        return ((string)(this[this.tablet_userlink.ul_LocationColumn]));
                    }
                    catch (InvalidCastException) {
                        return "";
                    }
                }
                set {
                    this[this.tablet_userlink.ul_LocationColumn] = value;
                }
            }

            [DebuggerNonUserCode]
            public string ul_type {
                get {
                    return ((string)(this[this.tablet_userlink.ul_typeColumn]));
                }
                set {
                    this[this.tablet_userlink.ul_typeColumn] = value;
                }
            }
        }

        [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class t_padRow : DataRow {
            private t_padDataTable tablet_pad;

            [DebuggerNonUserCode]
            internal t_padRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tablet_pad = ((t_padDataTable)(this.Table));
            }

            [DebuggerNonUserCode]
            public long pad_code {
                get {
                    return ((long)(this[this.tablet_pad.pad_codeColumn]));
                }
            }

            [DebuggerNonUserCode]
            public string pad_Name {
                get {
                    try {
                        return ((string)(this[this.tablet_pad.pad_NameColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("テーブル \'t_pad\' にある列 \'pad_Name\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tablet_pad.pad_NameColumn] = value;
                }
            }

            [DebuggerNonUserCode]
            public long pad_lock {
                get {
                    try {
                        return ((long)(this[this.tablet_pad.pad_lockColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("テーブル \'t_pad\' にある列 \'pad_lock\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tablet_pad.pad_lockColumn] = value;
                }
            }

            [DebuggerNonUserCode]
            public string pad_obj {
                get {
                    try {
                        return ((string)(this[this.tablet_pad.pad_objColumn]));
                    }
                    catch (InvalidCastException) {
                        return "";
                    }
                }
                set {
                    this[this.tablet_pad.pad_objColumn] = value;
                }
            }
        }

        [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class t_eventRow : DataRow {
            private t_eventDataTable tablet_event;

            [DebuggerNonUserCode]
            internal t_eventRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tablet_event = ((t_eventDataTable)(this.Table));
            }

            [DebuggerNonUserCode]
            public long event_lock {
                get {
                    return ((long)(this[this.tablet_event.event_lockColumn]));
                }
            }

            [DebuggerNonUserCode]
            public string event_IDM {
                get {
                    return ((string)(this[this.tablet_event.event_IDMColumn]));
                }
            }

            [DebuggerNonUserCode]
            public string event_Kind {
                get {
                    return ((string)(this[this.tablet_event.event_KindColumn]));
                }
            }

            [DebuggerNonUserCode]
            public string event_Time {
                get {
                    return ((string)(this[this.tablet_event.event_TimeColumn]));
                }
            }

            [DebuggerNonUserCode]
            public long event_pad {
                get {
                    try {
                        return ((long)(this[this.tablet_event.event_padColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("テーブル \'t_event\' にある列 \'event_pad\' の値は DBNull です。", e);
                    }
                }
            }
        }
    }
}
