namespace EvdaNor {
    public partial class CRSDataSet : global::System.Data.DataSet {
        public partial class PrimeMeridiansDataTable : global::System.Data.TypedTableBase<PrimeMeridiansRow> {

            public event PrimeMeridiansRowChangeEventHandler PrimeMeridiansRowDeleting {
                [global::System.Diagnostics.DebuggerNonUserCode()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    primeMeridiansRowDeleting = ((PrimeMeridiansRowChangeEventHandler)(global::System.Delegate.Combine(primeMeridiansRowDeleting, value)));
                }
                [global::System.Diagnostics.DebuggerNonUserCode()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    primeMeridiansRowDeleting = ((PrimeMeridiansRowChangeEventHandler)(global::System.Delegate.Remove(primeMeridiansRowDeleting, value)));
                }
            }

            public event PrimeMeridiansRowChangeEventHandler PrimeMeridiansRowDeleted {
                [global::System.Diagnostics.DebuggerNonUserCode()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    primeMeridiansRowDeleted = ((PrimeMeridiansRowChangeEventHandler)(global::System.Delegate.Combine(primeMeridiansRowDeleted, value)));
                }
                [global::System.Diagnostics.DebuggerNonUserCode()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    primeMeridiansRowDeleted = ((PrimeMeridiansRowChangeEventHandler)(global::System.Delegate.Remove(primeMeridiansRowDeleted, value)));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void AddPrimeMeridiansRow(PrimeMeridiansRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public PrimeMeridiansRow AddPrimeMeridiansRow(string PrimeMeridianID, double GreenwichLongitude, bool Editable, string InformationSource, string RevisionDate, string Remarks) {
                PrimeMeridiansRow rowPrimeMeridiansRow = ((PrimeMeridiansRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        PrimeMeridianID,
                        GreenwichLongitude,
                        Editable,
                        InformationSource,
                        RevisionDate,
                        Remarks};
                rowPrimeMeridiansRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowPrimeMeridiansRow);
                return rowPrimeMeridiansRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public PrimeMeridiansRow FindByPrimeMeridianID(string PrimeMeridianID) {
                return ((PrimeMeridiansRow)(this.Rows.Find(new object[] {
                            PrimeMeridianID})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public override global::System.Data.DataTable Clone() {
                PrimeMeridiansDataTable cln = ((PrimeMeridiansDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new PrimeMeridiansDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal void InitVars() {
                this.columnPrimeMeridianID = base.Columns["PrimeMeridianID"];
                this.columnGreenwichLongitude = base.Columns["GreenwichLongitude"];
                this.columnEditable = base.Columns["Editable"];
                this.columnInformationSource = base.Columns["InformationSource"];
                this.columnRevisionDate = base.Columns["RevisionDate"];
                this.columnRemarks = base.Columns["Remarks"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            private void InitClass() {
                this.columnPrimeMeridianID = new global::System.Data.DataColumn("PrimeMeridianID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimeMeridianID);
                this.columnGreenwichLongitude = new global::System.Data.DataColumn("GreenwichLongitude", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGreenwichLongitude);
                this.columnEditable = new global::System.Data.DataColumn("Editable", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEditable);
                this.columnInformationSource = new global::System.Data.DataColumn("InformationSource", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInformationSource);
                this.columnRevisionDate = new global::System.Data.DataColumn("RevisionDate", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRevisionDate);
                this.columnRemarks = new global::System.Data.DataColumn("Remarks", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRemarks);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("PrimeMeridiansPK", new global::System.Data.DataColumn[] {
                                this.columnPrimeMeridianID}, true));
                this.columnPrimeMeridianID.AllowDBNull = false;
                this.columnPrimeMeridianID.Unique = true;
                this.columnEditable.AllowDBNull = false;
                this.columnEditable.DefaultValue = ((object)(false));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public PrimeMeridiansRow NewPrimeMeridiansRow() {
                return ((PrimeMeridiansRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new PrimeMeridiansRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Type GetRowType() {
                return typeof(PrimeMeridiansRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.primeMeridiansRowChanged != null)) {
                    this.primeMeridiansRowChanged(this, new PrimeMeridiansRowChangeEvent(((PrimeMeridiansRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.primeMeridiansRowChanging != null)) {
                    this.primeMeridiansRowChanging(this, new PrimeMeridiansRowChangeEvent(((PrimeMeridiansRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.primeMeridiansRowDeleted != null)) {
                    this.primeMeridiansRowDeleted(this, new PrimeMeridiansRowChangeEvent(((PrimeMeridiansRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.primeMeridiansRowDeleting != null)) {
                    this.primeMeridiansRowDeleting(this, new PrimeMeridiansRowChangeEvent(((PrimeMeridiansRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void RemovePrimeMeridiansRow(PrimeMeridiansRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                CRSDataSet ds = new CRSDataSet();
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
                attribute2.FixedValue = "PrimeMeridiansDataTable";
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
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class LanguagesDataTable : global::System.Data.TypedTableBase<LanguagesRow> {

            private global::System.Data.DataColumn columnLanguageID;

            private global::System.Data.DataColumn columnEnglishName;

            private global::System.Data.DataColumn columnNativeName;

            private global::System.Data.DataColumn columnSupported;

            private LanguagesRowChangeEventHandler languagesRowChanging;

            private LanguagesRowChangeEventHandler languagesRowChanged;

            private LanguagesRowChangeEventHandler languagesRowDeleting;

            private LanguagesRowChangeEventHandler languagesRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public LanguagesDataTable() {
                this.TableName = "Languages";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal LanguagesDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected LanguagesDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn LanguageIDColumn {
                get {
                    return this.columnLanguageID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn EnglishNameColumn {
                get {
                    return this.columnEnglishName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn NativeNameColumn {
                get {
                    return this.columnNativeName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn SupportedColumn {
                get {
                    return this.columnSupported;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public LanguagesRow this[int index] {
                get {
                    return ((LanguagesRow)(this.Rows[index]));
                }
            }

            public event LanguagesRowChangeEventHandler LanguagesRowChanging {
                [global::System.Diagnostics.DebuggerNonUserCode()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    languagesRowChanging = ((LanguagesRowChangeEventHandler)(global::System.Delegate.Combine(languagesRowChanging, value)));
                }
                [global::System.Diagnostics.DebuggerNonUserCode()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    languagesRowChanging = ((LanguagesRowChangeEventHandler)(global::System.Delegate.Remove(languagesRowChanging, value)));
                }
            }

            public event LanguagesRowChangeEventHandler LanguagesRowChanged {
                [global::System.Diagnostics.DebuggerNonUserCode()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    languagesRowChanged = ((LanguagesRowChangeEventHandler)(global::System.Delegate.Combine(languagesRowChanged, value)));
                }
                [global::System.Diagnostics.DebuggerNonUserCode()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    languagesRowChanged = ((LanguagesRowChangeEventHandler)(global::System.Delegate.Remove(languagesRowChanged, value)));
                }
            }

            public event LanguagesRowChangeEventHandler LanguagesRowDeleting {
                [global::System.Diagnostics.DebuggerNonUserCode()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    languagesRowDeleting = ((LanguagesRowChangeEventHandler)(global::System.Delegate.Combine(languagesRowDeleting, value)));
                }
                [global::System.Diagnostics.DebuggerNonUserCode()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    languagesRowDeleting = ((LanguagesRowChangeEventHandler)(global::System.Delegate.Remove(languagesRowDeleting, value)));
                }
            }

            public event LanguagesRowChangeEventHandler LanguagesRowDeleted {
                [global::System.Diagnostics.DebuggerNonUserCode()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    languagesRowDeleted = ((LanguagesRowChangeEventHandler)(global::System.Delegate.Combine(languagesRowDeleted, value)));
                }
                [global::System.Diagnostics.DebuggerNonUserCode()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    languagesRowDeleted = ((LanguagesRowChangeEventHandler)(global::System.Delegate.Remove(languagesRowDeleted, value)));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void AddLanguagesRow(LanguagesRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public LanguagesRow AddLanguagesRow(string LanguageID, string EnglishName, string NativeName, bool Supported) {
                LanguagesRow rowLanguagesRow = ((LanguagesRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        LanguageID,
                        EnglishName,
                        NativeName,
                        Supported};
                rowLanguagesRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowLanguagesRow);
                return rowLanguagesRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public LanguagesRow FindByLanguageID(string LanguageID) {
                return ((LanguagesRow)(this.Rows.Find(new object[] {
                            LanguageID})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public override global::System.Data.DataTable Clone() {
                LanguagesDataTable cln = ((LanguagesDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new LanguagesDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal void InitVars() {
                this.columnLanguageID = base.Columns["LanguageID"];
                this.columnEnglishName = base.Columns["EnglishName"];
                this.columnNativeName = base.Columns["NativeName"];
                this.columnSupported = base.Columns["Supported"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            private void InitClass() {
                this.columnLanguageID = new global::System.Data.DataColumn("LanguageID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLanguageID);
                this.columnEnglishName = new global::System.Data.DataColumn("EnglishName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEnglishName);
                this.columnNativeName = new global::System.Data.DataColumn("NativeName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNativeName);
                this.columnSupported = new global::System.Data.DataColumn("Supported", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSupported);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("LanguagesPK", new global::System.Data.DataColumn[] {
                                this.columnLanguageID}, true));
                this.columnLanguageID.AllowDBNull = false;
                this.columnLanguageID.Unique = true;
                this.columnEnglishName.AllowDBNull = false;
                this.columnNativeName.AllowDBNull = false;
                this.columnSupported.AllowDBNull = false;
                this.columnSupported.DefaultValue = ((object)(false));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public LanguagesRow NewLanguagesRow() {
                return ((LanguagesRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new LanguagesRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Type GetRowType() {
                return typeof(LanguagesRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.languagesRowChanged != null)) {
                    this.languagesRowChanged(this, new LanguagesRowChangeEvent(((LanguagesRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.languagesRowChanging != null)) {
                    this.languagesRowChanging(this, new LanguagesRowChangeEvent(((LanguagesRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.languagesRowDeleted != null)) {
                    this.languagesRowDeleted(this, new LanguagesRowChangeEvent(((LanguagesRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.languagesRowDeleting != null)) {
                    this.languagesRowDeleting(this, new LanguagesRowChangeEvent(((LanguagesRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void RemoveLanguagesRow(LanguagesRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                CRSDataSet ds = new CRSDataSet();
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
                attribute2.FixedValue = "LanguagesDataTable";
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
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class LocalizedNamesDataTable : global::System.Data.TypedTableBase<LocalizedNamesRow> {

            private global::System.Data.DataColumn columnObjectID;
            
            private global::System.Data.DataColumn columnLanguageID;
            
            private global::System.Data.DataColumn columnLocalizedName;

            private LocalizedNamesRowChangeEventHandler localizedNamesRowChanging;

            private LocalizedNamesRowChangeEventHandler localizedNamesRowChanged;

            private LocalizedNamesRowChangeEventHandler localizedNamesRowDeleting;

            private LocalizedNamesRowChangeEventHandler localizedNamesRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public LocalizedNamesDataTable() {
                this.TableName = "LocalizedNames";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal LocalizedNamesDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected LocalizedNamesDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn ObjectIDColumn {
                get {
                    return this.columnObjectID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn LanguageIDColumn {
                get {
                    return this.columnLanguageID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn LocalizedNameColumn {
                get {
                    return this.columnLocalizedName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public LocalizedNamesRow this[int index] {
                get {
                    return ((LocalizedNamesRow)(this.Rows[index]));
                }
            }

            public event LocalizedNamesRowChangeEventHandler LocalizedNamesRowChanging {
                [global::System.Diagnostics.DebuggerNonUserCode()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    localizedNamesRowChanging = ((LocalizedNamesRowChangeEventHandler)(global::System.Delegate.Combine(localizedNamesRowChanging, value)));
                }
                [global::System.Diagnostics.DebuggerNonUserCode()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    localizedNamesRowChanging = ((LocalizedNamesRowChangeEventHandler)(global::System.Delegate.Remove(localizedNamesRowChanging, value)));
                }
            }

            public event LocalizedNamesRowChangeEventHandler LocalizedNamesRowChanged {
                [global::System.Diagnostics.DebuggerNonUserCode()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    localizedNamesRowChanged = ((LocalizedNamesRowChangeEventHandler)(global::System.Delegate.Combine(localizedNamesRowChanged, value)));
                }
                [global::System.Diagnostics.DebuggerNonUserCode()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    localizedNamesRowChanged = ((LocalizedNamesRowChangeEventHandler)(global::System.Delegate.Remove(localizedNamesRowChanged, value)));
                }
            }

            public event LocalizedNamesRowChangeEventHandler LocalizedNamesRowDeleting {
                [global::System.Diagnostics.DebuggerNonUserCode()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    localizedNamesRowDeleting = ((LocalizedNamesRowChangeEventHandler)(global::System.Delegate.Combine(localizedNamesRowDeleting, value)));
                }
                [global::System.Diagnostics.DebuggerNonUserCode()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    localizedNamesRowDeleting = ((LocalizedNamesRowChangeEventHandler)(global::System.Delegate.Remove(localizedNamesRowDeleting, value)));
                }
            }

            public event LocalizedNamesRowChangeEventHandler LocalizedNamesRowDeleted {
                [global::System.Diagnostics.DebuggerNonUserCode()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    localizedNamesRowDeleted = ((LocalizedNamesRowChangeEventHandler)(global::System.Delegate.Combine(localizedNamesRowDeleted, value)));
                }
                [global::System.Diagnostics.DebuggerNonUserCode()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    localizedNamesRowDeleted = ((LocalizedNamesRowChangeEventHandler)(global::System.Delegate.Remove(localizedNamesRowDeleted, value)));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void AddLocalizedNamesRow(LocalizedNamesRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public LocalizedNamesRow AddLocalizedNamesRow(string ObjectID, LanguagesRow parentLanguagesRowByFK_Languages_LocalizedNames, string LocalizedName) {
                LocalizedNamesRow rowLocalizedNamesRow = ((LocalizedNamesRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        ObjectID,
                        null,
                        LocalizedName};
                if ((parentLanguagesRowByFK_Languages_LocalizedNames != null)) {
                    columnValuesArray[1] = parentLanguagesRowByFK_Languages_LocalizedNames[0];
                }
                rowLocalizedNamesRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowLocalizedNamesRow);
                return rowLocalizedNamesRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public LocalizedNamesRow FindByObjectIDLanguageID(string ObjectID, string LanguageID) {
                return ((LocalizedNamesRow)(this.Rows.Find(new object[] {
                            ObjectID,
                            LanguageID})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public override global::System.Data.DataTable Clone() {
                LocalizedNamesDataTable cln = ((LocalizedNamesDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new LocalizedNamesDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal void InitVars() {
                this.columnObjectID = base.Columns["ObjectID"];
                this.columnLanguageID = base.Columns["LanguageID"];
                this.columnLocalizedName = base.Columns["LocalizedName"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            private void InitClass() {
                this.columnObjectID = new global::System.Data.DataColumn("ObjectID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnObjectID);
                this.columnLanguageID = new global::System.Data.DataColumn("LanguageID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLanguageID);
                this.columnLocalizedName = new global::System.Data.DataColumn("LocalizedName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLocalizedName);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("LocalizedNamesPK", new global::System.Data.DataColumn[] {
                                this.columnObjectID, this.columnLanguageID}, true));
                this.columnObjectID.AllowDBNull = false;
                this.columnLanguageID.AllowDBNull = false;
                this.columnLocalizedName.AllowDBNull = false;
                this.columnLocalizedName.DefaultValue = ((object)("String.Empty"));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public LocalizedNamesRow NewLocalizedNamesRow() {
                return ((LocalizedNamesRow)(this.NewRow()));
            }
        }
    }
}
#pragma warning restore 1591
