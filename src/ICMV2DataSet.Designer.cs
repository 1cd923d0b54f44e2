namespace IC_Manager_Ver_2 {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("ICMV2DataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public partial class ICMV2DataSet : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class padIDataTable : global::System.Data.TypedTableBase<padIRow> {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new padIRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(padIRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.padIRowChanged != null)) {
                    this.padIRowChanged(this, new padIRowChangeEvent(((padIRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.padIRowChanging != null)) {
                    this.padIRowChanging(this, new padIRowChangeEvent(((padIRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.padIRowDeleted != null)) {
                    this.padIRowDeleted(this, new padIRowChangeEvent(((padIRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.padIRowDeleting != null)) {
                    this.padIRowDeleting(this, new padIRowChangeEvent(((padIRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemovepadIRow(padIRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                ICMV2DataSet ds = new ICMV2DataSet();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "padIDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class aptRow : global::System.Data.DataRow {
            
            private aptDataTable tableapt;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal aptRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableapt = ((aptDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long aID {
                get {
                    return ((long)(this[this.tableapt.aIDColumn]));
                }
                set {
                    this[this.tableapt.aIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string aName {
                get {
                    try {
                        return ((string)(this[this.tableapt.aNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'apt\' 테이블의 \'aName\' 열의 값이 DBNull입니다.", e);
                    }
                }
                set {
                    this[this.tableapt.aNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string aPhone {
                get {
                    try {
                        return ((string)(this[this.tableapt.aPhoneColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        return "";
                    }
                }
                set {
                    this[this.tableapt.aPhoneColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string aTemp1 {
                get {
                    try {
                        return ((string)(this[this.tableapt.aTemp1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        return "";
                    }
                }
                set {
                    this[this.tableapt.aTemp1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string aTemp2 {
                get {
                    try {
                        return ((string)(this[this.tableapt.aTemp2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        return "";
                    }
                }
                set {
                    this[this.tableapt.aTemp2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsaNameNull() {
                return this.IsNull(this.tableapt.aNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetaNameNull() {
                this[this.tableapt.aNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsaPhoneNull() {
                return this.IsNull(this.tableapt.aPhoneColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetaPhoneNull() {
                this[this.tableapt.aPhoneColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsaTemp1Null() {
                return this.IsNull(this.tableapt.aTemp1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetaTemp1Null() {
                this[this.tableapt.aTemp1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsaTemp2Null() {
                return this.IsNull(this.tableapt.aTemp2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetaTemp2Null() {
                this[this.tableapt.aTemp2Column] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class AptLinkEntRow : global::System.Data.DataRow {
            
            private AptLinkEntDataTable tableAptLinkEnt;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal AptLinkEntRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableAptLinkEnt = ((AptLinkEntDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long ale_ID {
                get {
                    return ((long)(this[this.tableAptLinkEnt.ale_IDColumn]));
                }
                set {
                    this[this.tableAptLinkEnt.ale_IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long aID {
                get {
                    return ((long)(this[this.tableAptLinkEnt.aIDColumn]));
                }
                set {
                    this[this.tableAptLinkEnt.aIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long eID {
                get {
                    return ((long)(this[this.tableAptLinkEnt.eIDColumn]));
                }
                set {
                    this[this.tableAptLinkEnt.eIDColumn] = value;
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class entranceRow : global::System.Data.DataRow {
            
            private entranceDataTable tableentrance;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal entranceRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableentrance = ((entranceDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long eID {
                get {
                    return ((long)(this[this.tableentrance.eIDColumn]));
                }
                set {
                    this[this.tableentrance.eIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string eName {
                get {
                    try {
                        return ((string)(this[this.tableentrance.eNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'entrance\' 테이블의 \'eName\' 열의 값이 DBNull입니다.", e);
                    }
                }
                set {
                    this[this.tableentrance.eNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string eTemp1 {
                get {
                    try {
                        return ((string)(this[this.tableentrance.eTemp1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'entrance\' 테이블의 \'eTemp1\' 열의 값이 DBNull입니다.", e);
                    }
                }
                set {
                    this[this.tableentrance.eTemp1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string eTemp2 {
                get {
                    try {
                        return ((string)(this[this.tableentrance.eTemp2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        return "";
                    }
                }
                set {
                    this[this.tableentrance.eTemp2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IseNameNull() {
                return this.IsNull(this.tableentrance.eNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SeteNameNull() {
                this[this.tableentrance.eNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IseTemp1Null() {
                return this.IsNull(this.tableentrance.eTemp1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SeteTemp1Null() {
                this[this.tableentrance.eTemp1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IseTemp2Null() {
                return this.IsNull(this.tableentrance.eTemp2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SeteTemp2Null() {
                this[this.tableentrance.eTemp2Column] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class eventEntRow : global::System.Data.DataRow {
            
            private eventEntDataTable tableeventEnt;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal eventEntRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableeventEnt = ((eventEntDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long ent_ID {
                get {
                    return ((long)(this[this.tableeventEnt.ent_IDColumn]));
                }
                set {
                    this[this.tableeventEnt.ent_IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ent_IDM {
                get {
                    return ((string)(this[this.tableeventEnt.ent_IDMColumn]));
                }
                set {
                    this[this.tableeventEnt.ent_IDMColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ent_Time {
                get {
                    return ((string)(this[this.tableeventEnt.ent_TimeColumn]));
                }
                set {
                    this[this.tableeventEnt.ent_TimeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ent_Room {
                get {
                    return ((string)(this[this.tableeventEnt.ent_RoomColumn]));
                }
                set {
                    this[this.tableeventEnt.ent_RoomColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ent_Kind {
                get {
                    return ((string)(this[this.tableeventEnt.ent_KindColumn]));
                }
                set {
                    this[this.tableeventEnt.ent_KindColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long eID {
                get {
                    try {
                        return ((long)(this[this.tableeventEnt.eIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'eventEnt\' 테이블의 \'eID\' 열의 값이 DBNull입니다.", e);
                    }
                }
                set {
                    this[this.tableeventEnt.eIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long peID {
                get {
                    try {
                        return ((long)(this[this.tableeventEnt.peIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'eventEnt\' 테이블의 \'peID\' 열의 값이 DBNull입니다.", e);
                    }
                }
                set {
                    this[this.tableeventEnt.peIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IseIDNull() {
                return this.IsNull(this.tableeventEnt.eIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SeteIDNull() {
                this[this.tableeventEnt.eIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IspeIDNull() {
                return this.IsNull(this.tableeventEnt.peIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetpeIDNull() {
                this[this.tableeventEnt.peIDColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class eventICRow : global::System.Data.DataRow {
            
            private eventICDataTable tableeventIC;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal eventICRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableeventIC = ((eventICDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long eic_ID {
                get {
                    return ((long)(this[this.tableeventIC.eic_IDColumn]));
                }
                set {
                    this[this.tableeventIC.eic_IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string eic_IDM {
                get {
                    return ((string)(this[this.tableeventIC.eic_IDMColumn]));
                }
                set {
                    this[this.tableeventIC.eic_IDMColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string eic_Time {
                get {
                    return ((string)(this[this.tableeventIC.eic_TimeColumn]));
                }
                set {
                    this[this.tableeventIC.eic_TimeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string eic_Kind {
                get {
                    return ((string)(this[this.tableeventIC.eic_KindColumn]));
                }
                set {
                    this[this.tableeventIC.eic_KindColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long lID {
                get {
                    return ((long)(this[this.tableeventIC.lIDColumn]));
                }
                set {
                    this[this.tableeventIC.lIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long piID {
                get {
                    try {
                        return ((long)(this[this.tableeventIC.piIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'eventIC\' 테이블의 \'piID\' 열의 값이 DBNull입니다.", e);
                    }
                }
                set {
                    this[this.tableeventIC.piIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IspiIDNull() {
                return this.IsNull(this.tableeventIC.piIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetpiIDNull() {
                this[this.tableeventIC.piIDColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class lockRow : global::System.Data.DataRow {
            
            private lockDataTable tablelock;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal lockRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablelock = ((lockDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long lID {
                get {
                    return ((long)(this[this.tablelock.lIDColumn]));
                }
                set {
                    this[this.tablelock.lIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lSn {
                get {
                    return ((string)(this[this.tablelock.lSnColumn]));
                }
                set {
                    this[this.tablelock.lSnColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lTel {
                get {
                    try {
                        return ((string)(this[this.tablelock.lTelColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        return "";
                    }
                }
                set {
                    this[this.tablelock.lTelColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long aID {
                get {
                    try {
                        return ((long)(this[this.tablelock.aIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'lock\' 테이블의 \'aID\' 열의 값이 DBNull입니다.", e);
                    }
                }
                set {
                    this[this.tablelock.aIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lTemp1 {
                get {
                    try {
                        return ((string)(this[this.tablelock.lTemp1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'lock\' 테이블의 \'lTemp1\' 열의 값이 DBNull입니다.", e);
                    }
                }
                set {
                    this[this.tablelock.lTemp1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lTemp2 {
                get {
                    try {
                        return ((string)(this[this.tablelock.lTemp2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'lock\' 테이블의 \'lTemp2\' 열의 값이 DBNull입니다.", e);
                    }
                }
                set {
                    this[this.tablelock.lTemp2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IslTelNull() {
                return this.IsNull(this.tablelock.lTelColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetlTelNull() {
                this[this.tablelock.lTelColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsaIDNull() {
                return this.IsNull(this.tablelock.aIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetaIDNull() {
                this[this.tablelock.aIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IslTemp1Null() {
                return this.IsNull(this.tablelock.lTemp1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetlTemp1Null() {
                this[this.tablelock.lTemp1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IslTemp2Null() {
                return this.IsNull(this.tablelock.lTemp2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetlTemp2Null() {
                this[this.tablelock.lTemp2Column] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class userRow : global::System.Data.DataRow {
            
            private userDataTable tableuser;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal userRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableuser = ((userDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long uID {
                get {
                    return ((long)(this[this.tableuser.uIDColumn]));
                }
                set {
                    this[this.tableuser.uIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string uIDM {
                get {
                    try {
                        return ((string)(this[this.tableuser.uIDMColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'user\' 테이블의 \'uIDM\' 열의 값이 DBNull입니다.", e);
                    }
                }
                set {
                    this[this.tableuser.uIDMColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string uName {
                get {
                    try {
                        return ((string)(this[this.tableuser.uNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        return "";
                    }
                }
                set {
                    this[this.tableuser.uNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string uNameChn {
                get {
                    try {
                        return ((string)(this[this.tableuser.uNameChnColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        return "";
                    }
                }
                set {
                    this[this.tableuser.uNameChnColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string uPhone {
                get {
                    try {
                        return ((string)(this[this.tableuser.uPhoneColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        return "";
                    }
                }
                set {
                    this[this.tableuser.uPhoneColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string uMail {
                get {
                    try {
                        return ((string)(this[this.tableuser.uMailColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        return "";
                    }
                }
                set {
                    this[this.tableuser.uMailColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string uBirth {
                get {
                    try {
                        return ((string)(this[this.tableuser.uBirthColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        return "";
                    }
                }
                set {
                    this[this.tableuser.uBirthColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string uTemp1 {
                get {
                    try {
                        return ((string)(this[this.tableuser.uTemp1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        return "";
                    }
                }
                set {
                    this[this.tableuser.uTemp1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string uTemp2 {
                get {
                    try {
                        return ((string)(this[this.tableuser.uTemp2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        return "";
                    }
                }
                set {
                    this[this.tableuser.uTemp2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsuIDMNull() {
                return this.IsNull(this.tableuser.uIDMColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetuIDMNull() {
                this[this.tableuser.uIDMColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsuNameNull() {
                return this.IsNull(this.tableuser.uNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetuNameNull() {
                this[this.tableuser.uNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsuNameChnNull() {
                return this.IsNull(this.tableuser.uNameChnColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetuNameChnNull() {
                this[this.tableuser.uNameChnColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsuPhoneNull() {
                return this.IsNull(this.tableuser.uPhoneColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetuPhoneNull() {
                this[this.tableuser.uPhoneColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsuMailNull() {
                return this.IsNull(this.tableuser.uMailColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetuMailNull() {
                this[this.tableuser.uMailColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsuBirthNull() {
                return this.IsNull(this.tableuser.uBirthColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetuBirthNull() {
                this[this.tableuser.uBirthColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsuTemp1Null() {
                return this.IsNull(this.tableuser.uTemp1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetuTemp1Null() {
                this[this.tableuser.uTemp1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsuTemp2Null() {
                return this.IsNull(this.tableuser.uTemp2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetuTemp2Null() {
                this[this.tableuser.uTemp2Column] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class UserLinkLockRow : global::System.Data.DataRow {
            
            private UserLinkLockDataTable tableUserLinkLock;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal UserLinkLockRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableUserLinkLock = ((UserLinkLockDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long ull_ID {
                get {
                    return ((long)(this[this.tableUserLinkLock.ull_IDColumn]));
                }
                set {
                    this[this.tableUserLinkLock.ull_IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long uID {
                get {
                    return ((long)(this[this.tableUserLinkLock.uIDColumn]));
                }
                set {
                    this[this.tableUserLinkLock.uIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long lID {
                get {
                    return ((long)(this[this.tableUserLinkLock.lIDColumn]));
                }
                set {
                    this[this.tableUserLinkLock.lIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ull_Location {
                get {
                    try {
                        return ((string)(this[this.tableUserLinkLock.ull_LocationColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        return "";
                    }
                }
                set {
                    this[this.tableUserLinkLock.ull_LocationColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ull_Type {
                get {
                    return ((string)(this[this.tableUserLinkLock.ull_TypeColumn]));
                }
                set {
                    this[this.tableUserLinkLock.ull_TypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ull_Temp1 {
                get {
                    try {
                        return ((string)(this[this.tableUserLinkLock.ull_Temp1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        return "";
                    }
                }
                set {
                    this[this.tableUserLinkLock.ull_Temp1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ull_Temp2 {
                get {
                    try {
                        return ((string)(this[this.tableUserLinkLock.ull_Temp2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        return "";
                    }
                }
                set {
                    this[this.tableUserLinkLock.ull_Temp2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isull_LocationNull() {
                return this.IsNull(this.tableUserLinkLock.ull_LocationColumn);
            }
        }
    }
}
