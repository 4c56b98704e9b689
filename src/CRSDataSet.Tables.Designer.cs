#pragma warning disable 1591

namespace EvdaNor {

    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("CRSDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class CRSDataSet : global::System.Data.DataSet {

        private CoordinateSystemsDataTable tableCoordinateSystems;

        private CoordinateAxesNamesDataTable tableCoordinateAxesNames;

        private CoordinateSystemTypesDataTable tableCoordinateSystemTypes;

        private EllipsoidsDataTable tableEllipsoids;

        private PrimeMeridiansDataTable tablePrimeMeridians;

        private LanguagesDataTable tableLanguages;

        private LocalizedNamesDataTable tableLocalizedNames;

        private CoordinateSystemGroupsDataTable tableCoordinateSystemGroups;

        private GeographicAreasDataTable tableGeographicAreas;

        private TransformationsDataTable tableTransformations;

        private TransformationModelsDataTable tableTransformationModels;

        private TransformationParametersDataTable tableTransformationParameters;

        private TransformationValuesDataTable tableTransformationValues;

        private UnitTypesDataTable tableUnitTypes;

        private UnitOfMeasureDataTable tableUnitOfMeasure;

        private LocalizedAbbreviationsDataTable tableLocalizedAbbreviations;

        private global::System.Data.DataRelation relationFK_CoordinateSystemGroups_CoordinateSystems;

        private global::System.Data.DataRelation relationFK_CoordinateAxesNames_CoordinateSystems;

        private global::System.Data.DataRelation relationFK_CoordinateSystemTypes_CoordinateSystems;

        private global::System.Data.DataRelation relationFK_Languages_LocalizedNames;

        private global::System.Data.DataRelation relationFK_TransformationModels_Transformations;

        private global::System.Data.DataRelation relationFK_TransformationModels_TransformationParameters;

        private global::System.Data.DataRelation relationFK_TransformationParameters_TransformationValues;

        private global::System.Data.DataRelation relationFK_UnitTypes_UnitOfMeasure;

        private global::System.Data.DataRelation relationFK_Languages_LocalizedAbbreviations;

        private global::System.Data.DataRelation relationEllipsoids_CoordinateSystems;

        private global::System.Data.DataRelation relationPrimeMeridians_CoordinateSystems;

        private global::System.Data.DataRelation relationCoordinateSystemGroups_CoordinateSystemGroups;

        private global::System.Data.DataRelation relationGeographicAreas_CoordinateSystemGroups;

        private global::System.Data.DataRelation relationGeographicAreas_CoordinateSystems;

        private global::System.Data.DataRelation relationTransformations_CoordinateSystems;

        private global::System.Data.DataRelation relationGeographicAreas_Transformations;

        private global::System.Data.DataRelation relationTransformations_TransformationValues;

        private global::System.Data.DataRelation relationUnitTypes_TransformationParameters;

        private global::System.Data.DataRelation relationCoordinateSystems_CoordinateSystems;

        private global::System.Data.DataRelation relationCoordinateSystems_Transformations_Target_Vertical;

        private global::System.Data.DataRelation relationCoordinateSystems_Transformations_Target;

        private global::System.Data.DataRelation relationCoordinateSystems_Transformations_Source;

        private global::System.Data.DataRelation relationCoordinateSystems_Transformations_Source_Vertical;

        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public CRSDataSet() {
            this.BeginInit();
            this.InitClass();
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            base.Relations.CollectionChanged += schemaChangedHandler;
            this.EndInit();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected CRSDataSet(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                if ((ds.Tables["CoordinateSystems"] != null)) {
                    base.Tables.Add(new CoordinateSystemsDataTable(ds.Tables["CoordinateSystems"]));
                }
                if ((ds.Tables["CoordinateAxesNames"] != null)) {
                    base.Tables.Add(new CoordinateAxesNamesDataTable(ds.Tables["CoordinateAxesNames"]));
                }
                if ((ds.Tables["CoordinateSystemTypes"] != null)) {
                    base.Tables.Add(new CoordinateSystemTypesDataTable(ds.Tables["CoordinateSystemTypes"]));
                }
                if ((ds.Tables["Ellipsoids"] != null)) {
                    base.Tables.Add(new EllipsoidsDataTable(ds.Tables["Ellipsoids"]));
                }
                if ((ds.Tables["PrimeMeridians"] != null)) {
                    base.Tables.Add(new PrimeMeridiansDataTable(ds.Tables["PrimeMeridians"]));
                }
                if ((ds.Tables["Languages"] != null)) {
                    base.Tables.Add(new LanguagesDataTable(ds.Tables["Languages"]));
                }
                if ((ds.Tables["LocalizedNames"] != null)) {
                    base.Tables.Add(new LocalizedNamesDataTable(ds.Tables["LocalizedNames"]));
                }
                if ((ds.Tables["CoordinateSystemGroups"] != null)) {
                    base.Tables.Add(new CoordinateSystemGroupsDataTable(ds.Tables["CoordinateSystemGroups"]));
                }
                if ((ds.Tables["GeographicAreas"] != null)) {
                    base.Tables.Add(new GeographicAreasDataTable(ds.Tables["GeographicAreas"]));
                }
                if ((ds.Tables["Transformations"] != null)) {
                    base.Tables.Add(new TransformationsDataTable(ds.Tables["Transformations"]));
                }
                if ((ds.Tables["TransformationModels"] != null)) {
                    base.Tables.Add(new TransformationModelsDataTable(ds.Tables["TransformationModels"]));
                }
                if ((ds.Tables["TransformationParameters"] != null)) {
                    base.Tables.Add(new TransformationParametersDataTable(ds.Tables["TransformationParameters"]));
                }
                if ((ds.Tables["TransformationValues"] != null)) {
                    base.Tables.Add(new TransformationValuesDataTable(ds.Tables["TransformationValues"]));
                }
                if ((ds.Tables["UnitTypes"] != null)) {
                    base.Tables.Add(new UnitTypesDataTable(ds.Tables["UnitTypes"]));
                }
                if ((ds.Tables["UnitOfMeasure"] != null)) {
                    base.Tables.Add(new UnitOfMeasureDataTable(ds.Tables["UnitOfMeasure"]));
                }
                if ((ds.Tables["LocalizedAbbreviations"] != null)) {
                    base.Tables.Add(new LocalizedAbbreviationsDataTable(ds.Tables["LocalizedAbbreviations"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                this.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
            }
            this.GetSerializationData(info, context);
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public CoordinateSystemsDataTable CoordinateSystems {
            get {
                return this.tableCoordinateSystems;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public CoordinateAxesNamesDataTable CoordinateAxesNames {
            get {
                return this.tableCoordinateAxesNames;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public CoordinateSystemTypesDataTable CoordinateSystemTypes {
            get {
                return this.tableCoordinateSystemTypes;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public EllipsoidsDataTable Ellipsoids {
            get {
                return this.tableEllipsoids;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public PrimeMeridiansDataTable PrimeMeridians {
            get {
                return this.tablePrimeMeridians;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public LanguagesDataTable Languages {
            get {
                return this.tableLanguages;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public LocalizedNamesDataTable LocalizedNames {
            get {
                return this.tableLocalizedNames;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public CoordinateSystemGroupsDataTable CoordinateSystemGroups {
            get {
                return this.tableCoordinateSystemGroups;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public GeographicAreasDataTable GeographicAreas {
            get {
                return this.tableGeographicAreas;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public TransformationsDataTable Transformations {
            get {
                return this.tableTransformations;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public TransformationModelsDataTable TransformationModels {
            get {
                return this.tableTransformationModels;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public TransformationParametersDataTable TransformationParameters {
            get {
                return this.tableTransformationParameters;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public TransformationValuesDataTable TransformationValues {
            get {
                return this.tableTransformationValues;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public UnitTypesDataTable UnitTypes {
            get {
                return this.tableUnitTypes;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public UnitOfMeasureDataTable UnitOfMeasure {
            get {
                return this.tableUnitOfMeasure;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public LocalizedAbbreviationsDataTable LocalizedAbbreviations {
            get {
                return this.tableLocalizedAbbreviations;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(true)]
        [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public override global::System.Data.SchemaSerializationMode SchemaSerializationMode {
            get {
                return this._schemaSerializationMode;
            }
            set {
                this._schemaSerializationMode = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataRelationCollection Relations {
            get {
                return base.Relations;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            CRSDataSet cln = ((CRSDataSet)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeTables() {
            return false;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeRelations() {
            return false;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXml(reader);
                if ((ds.Tables["CoordinateSystems"] != null)) {
                    base.Tables.Add(new CoordinateSystemsDataTable(ds.Tables["CoordinateSystems"]));
                }
                if ((ds.Tables["CoordinateAxesNames"] != null)) {
                    base.Tables.Add(new CoordinateAxesNamesDataTable(ds.Tables["CoordinateAxesNames"]));
                }
                if ((ds.Tables["CoordinateSystemTypes"] != null)) {
                    base.Tables.Add(new CoordinateSystemTypesDataTable(ds.Tables["CoordinateSystemTypes"]));
                }
                if ((ds.Tables["Ellipsoids"] != null)) {
                    base.Tables.Add(new EllipsoidsDataTable(ds.Tables["Ellipsoids"]));
                }
                if ((ds.Tables["PrimeMeridians"] != null)) {
                    base.Tables.Add(new PrimeMeridiansDataTable(ds.Tables["PrimeMeridians"]));
                }
                if ((ds.Tables["Languages"] != null)) {
                    base.Tables.Add(new LanguagesDataTable(ds.Tables["Languages"]));
                }
                if ((ds.Tables["LocalizedNames"] != null)) {
                    base.Tables.Add(new LocalizedNamesDataTable(ds.Tables["LocalizedNames"]));
                }
                if ((ds.Tables["CoordinateSystemGroups"] != null)) {
                    base.Tables.Add(new CoordinateSystemGroupsDataTable(ds.Tables["CoordinateSystemGroups"]));
                }
                if ((ds.Tables["GeographicAreas"] != null)) {
                    base.Tables.Add(new GeographicAreasDataTable(ds.Tables["GeographicAreas"]));
                }
                if ((ds.Tables["Transformations"] != null)) {
                    base.Tables.Add(new TransformationsDataTable(ds.Tables["Transformations"]));
                }
                if ((ds.Tables["TransformationModels"] != null)) {
                    base.Tables.Add(new TransformationModelsDataTable(ds.Tables["TransformationModels"]));
                }
                if ((ds.Tables["TransformationParameters"] != null)) {
                    base.Tables.Add(new TransformationParametersDataTable(ds.Tables["TransformationParameters"]));
                }
                if ((ds.Tables["TransformationValues"] != null)) {
                    base.Tables.Add(new TransformationValuesDataTable(ds.Tables["TransformationValues"]));
                }
                if ((ds.Tables["UnitTypes"] != null)) {
                    base.Tables.Add(new UnitTypesDataTable(ds.Tables["UnitTypes"]));
                }
                if ((ds.Tables["UnitOfMeasure"] != null)) {
                    base.Tables.Add(new UnitOfMeasureDataTable(ds.Tables["UnitOfMeasure"]));
                }
                if ((ds.Tables["LocalizedAbbreviations"] != null)) {
                    base.Tables.Add(new LocalizedAbbreviationsDataTable(ds.Tables["LocalizedAbbreviations"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                this.ReadXml(reader);
                this.InitVars();
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.InitVars(true);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars(bool initTable) {
            this.tableCoordinateSystems = ((CoordinateSystemsDataTable)(base.Tables["CoordinateSystems"]));
            if ((initTable == true)) {
                if ((this.tableCoordinateSystems != null)) {
                    this.tableCoordinateSystems.InitVars();
                }
            }
            this.tableCoordinateAxesNames = ((CoordinateAxesNamesDataTable)(base.Tables["CoordinateAxesNames"]));
            if ((initTable == true)) {
                if ((this.tableCoordinateAxesNames != null)) {
                    this.tableCoordinateAxesNames.InitVars();
                }
            }
            this.tableCoordinateSystemTypes = ((CoordinateSystemTypesDataTable)(base.Tables["CoordinateSystemTypes"]));
            if ((initTable == true)) {
                if ((this.tableCoordinateSystemTypes != null)) {
                    this.tableCoordinateSystemTypes.InitVars();
                }
            }
            this.tableEllipsoids = ((EllipsoidsDataTable)(base.Tables["Ellipsoids"]));
            if ((initTable == true)) {
                if ((this.tableEllipsoids != null)) {
                    this.tableEllipsoids.InitVars();
                }
            }
            this.tablePrimeMeridians = ((PrimeMeridiansDataTable)(base.Tables["PrimeMeridians"]));
            if ((initTable == true)) {
                if ((this.tablePrimeMeridians != null)) {
                    this.tablePrimeMeridians.InitVars();
                }
            }
            this.tableLanguages = ((LanguagesDataTable)(base.Tables["Languages"]));
            if ((initTable == true)) {
                if ((this.tableLanguages != null)) {
                    this.tableLanguages.InitVars();
                }
            }
            this.tableLocalizedNames = ((LocalizedNamesDataTable)(base.Tables["LocalizedNames"]));
            if ((initTable == true)) {
                if ((this.tableLocalizedNames != null)) {
                    this.tableLocalizedNames.InitVars();
                }
            }
            this.tableCoordinateSystemGroups = ((CoordinateSystemGroupsDataTable)(base.Tables["CoordinateSystemGroups"]));
            if ((initTable == true)) {
                if ((this.tableCoordinateSystemGroups != null)) {
                    this.tableCoordinateSystemGroups.InitVars();
                }
            }
            this.tableGeographicAreas = ((GeographicAreasDataTable)(base.Tables["GeographicAreas"]));
            if ((initTable == true)) {
                if ((this.tableGeographicAreas != null)) {
                    this.tableGeographicAreas.InitVars();
                }
            }
            this.tableTransformations = ((TransformationsDataTable)(base.Tables["Transformations"]));
            if ((initTable == true)) {
                if ((this.tableTransformations != null)) {
                    this.tableTransformations.InitVars();
                }
            }
            this.tableTransformationModels = ((TransformationModelsDataTable)(base.Tables["TransformationModels"]));
            if ((initTable == true)) {
                if ((this.tableTransformationModels != null)) {
                    this.tableTransformationModels.InitVars();
                }
            }
            this.tableTransformationParameters = ((TransformationParametersDataTable)(base.Tables["TransformationParameters"]));
            if ((initTable == true)) {
                if ((this.tableTransformationParameters != null)) {
                    this.tableTransformationParameters.InitVars();
                }
            }
            this.tableTransformationValues = ((TransformationValuesDataTable)(base.Tables["TransformationValues"]));
            if ((initTable == true)) {
                if ((this.tableTransformationValues != null)) {
                    this.tableTransformationValues.InitVars();
                }
            }
            this.tableUnitTypes = ((UnitTypesDataTable)(base.Tables["UnitTypes"]));
            if ((initTable == true)) {
                if ((this.tableUnitTypes != null)) {
                    this.tableUnitTypes.InitVars();
                }
            }
            this.tableUnitOfMeasure = ((UnitOfMeasureDataTable)(base.Tables["UnitOfMeasure"]));
            if ((initTable == true)) {
                if ((this.tableUnitOfMeasure != null)) {
                    this.tableUnitOfMeasure.InitVars();
                }
            }
            this.tableLocalizedAbbreviations = ((LocalizedAbbreviationsDataTable)(base.Tables["LocalizedAbbreviations"]));
            if ((initTable == true)) {
                if ((this.tableLocalizedAbbreviations != null)) {
                    this.tableLocalizedAbbreviations.InitVars();
                }
            }
            this.relationFK_CoordinateSystemGroups_CoordinateSystems = this.Relations["FK_CoordinateSystemGroups_CoordinateSystems"];
            this.relationFK_CoordinateAxesNames_CoordinateSystems = this.Relations["FK_CoordinateAxesNames_CoordinateSystems"];
            this.relationFK_CoordinateSystemTypes_CoordinateSystems = this.Relations["FK_CoordinateSystemTypes_CoordinateSystems"];
            this.relationFK_Languages_LocalizedNames = this.Relations["FK_Languages_LocalizedNames"];
            this.relationFK_TransformationModels_Transformations = this.Relations["FK_TransformationModels_Transformations"];
            this.relationFK_TransformationModels_TransformationParameters = this.Relations["FK_TransformationModels_TransformationParameters"];
            this.relationFK_TransformationParameters_TransformationValues = this.Relations["FK_TransformationParameters_TransformationValues"];
            this.relationFK_UnitTypes_UnitOfMeasure = this.Relations["FK_UnitTypes_UnitOfMeasure"];
            this.relationFK_Languages_LocalizedAbbreviations = this.Relations["FK_Languages_LocalizedAbbreviations"];
            this.relationEllipsoids_CoordinateSystems = this.Relations["Ellipsoids_CoordinateSystems"];
            this.relationPrimeMeridians_CoordinateSystems = this.Relations["PrimeMeridians_CoordinateSystems"];
            this.relationCoordinateSystemGroups_CoordinateSystemGroups = this.Relations["CoordinateSystemGroups_CoordinateSystemGroups"];
            this.relationGeographicAreas_CoordinateSystemGroups = this.Relations["GeographicAreas_CoordinateSystemGroups"];
            this.relationGeographicAreas_CoordinateSystems = this.Relations["GeographicAreas_CoordinateSystems"];
            this.relationTransformations_CoordinateSystems = this.Relations["Transformations_CoordinateSystems"];
            this.relationGeographicAreas_Transformations = this.Relations["GeographicAreas_Transformations"];
            this.relationTransformations_TransformationValues = this.Relations["Transformations_TransformationValues"];
            this.relationUnitTypes_TransformationParameters = this.Relations["UnitTypes_TransformationParameters"];
            this.relationCoordinateSystems_CoordinateSystems = this.Relations["CoordinateSystems_CoordinateSystems"];
            this.relationCoordinateSystems_Transformations_Target_Vertical = this.Relations["CoordinateSystems_Transformations_Target_Vertical"];
            this.relationCoordinateSystems_Transformations_Target = this.Relations["CoordinateSystems_Transformations_Target"];
            this.relationCoordinateSystems_Transformations_Source = this.Relations["CoordinateSystems_Transformations_Source"];
            this.relationCoordinateSystems_Transformations_Source_Vertical = this.Relations["CoordinateSystems_Transformations_Source_Vertical"];
        }

        public delegate void CoordinateSystemsRowChangeEventHandler(object sender, CoordinateSystemsRowChangeEvent e);

        public delegate void CoordinateAxesNamesRowChangeEventHandler(object sender, CoordinateAxesNamesRowChangeEvent e);

        public delegate void CoordinateSystemTypesRowChangeEventHandler(object sender, CoordinateSystemTypesRowChangeEvent e);

        public delegate void EllipsoidsRowChangeEventHandler(object sender, EllipsoidsRowChangeEvent e);

        public delegate void PrimeMeridiansRowChangeEventHandler(object sender, PrimeMeridiansRowChangeEvent e);

        public delegate void LanguagesRowChangeEventHandler(object sender, LanguagesRowChangeEvent e);

        public delegate void LocalizedNamesRowChangeEventHandler(object sender, LocalizedNamesRowChangeEvent e);

        public delegate void CoordinateSystemGroupsRowChangeEventHandler(object sender, CoordinateSystemGroupsRowChangeEvent e);

        public delegate void GeographicAreasRowChangeEventHandler(object sender, GeographicAreasRowChangeEvent e);

        public delegate void TransformationsRowChangeEventHandler(object sender, TransformationsRowChangeEvent e);

        public delegate void TransformationModelsRowChangeEventHandler(object sender, TransformationModelsRowChangeEvent e);

        public delegate void TransformationParametersRowChangeEventHandler(object sender, TransformationParametersRowChangeEvent e);

        public delegate void TransformationValuesRowChangeEventHandler(object sender, TransformationValuesRowChangeEvent e);

        public delegate void UnitTypesRowChangeEventHandler(object sender, UnitTypesRowChangeEvent e);

        public delegate void UnitOfMeasureRowChangeEventHandler(object sender, UnitOfMeasureRowChangeEvent e);

        public delegate void LocalizedAbbreviationsRowChangeEventHandler(object sender, LocalizedAbbreviationsRowChangeEvent e);

        public partial class CoordinateSystemsDataTable : global::System.Data.TypedTableBase<CoordinateSystemsRow> {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GroupIDColumn {
                get {
                    return this.columnGroupID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AreaIDColumn {
                get {
                    return this.columnAreaID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EditableColumn {
                get {
                    return this.columnEditable;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn InformationSourceColumn {
                get {
                    return this.columnInformationSource;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RevisionDateColumn {
                get {
                    return this.columnRevisionDate;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RemarksColumn {
                get {
                    return this.columnRemarks;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CoordinateSystemsRow this[int index] {
                get {
                    return ((CoordinateSystemsRow)(this.Rows[index]));
                }
            }

            public event CoordinateSystemsRowChangeEventHandler CoordinateSystemsRowChanging {
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    coordinateSystemsRowChanging = ((CoordinateSystemsRowChangeEventHandler)(global::System.Delegate.Combine(coordinateSystemsRowChanging, value)));
                }
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    coordinateSystemsRowChanging = ((CoordinateSystemsRowChangeEventHandler)(global::System.Delegate.Remove(coordinateSystemsRowChanging, value)));
                }
            }

            public event CoordinateSystemsRowChangeEventHandler CoordinateSystemsRowChanged {
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    coordinateSystemsRowChanged = ((CoordinateSystemsRowChangeEventHandler)(global::System.Delegate.Combine(coordinateSystemsRowChanged, value)));
                }
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    coordinateSystemsRowChanged = ((CoordinateSystemsRowChangeEventHandler)(global::System.Delegate.Remove(coordinateSystemsRowChanged, value)));
                }
            }

            public event CoordinateSystemsRowChangeEventHandler CoordinateSystemsRowDeleting {
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    coordinateSystemsRowDeleting = ((CoordinateSystemsRowChangeEventHandler)(global::System.Delegate.Combine(coordinateSystemsRowDeleting, value)));
                }
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    coordinateSystemsRowDeleting = ((CoordinateSystemsRowChangeEventHandler)(global::System.Delegate.Remove(coordinateSystemsRowDeleting, value)));
                }
            }

            public event CoordinateSystemsRowChangeEventHandler CoordinateSystemsRowDeleted {
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    coordinateSystemsRowDeleted = ((CoordinateSystemsRowChangeEventHandler)(global::System.Delegate.Combine(coordinateSystemsRowDeleted, value)));
                }
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    coordinateSystemsRowDeleted = ((CoordinateSystemsRowChangeEventHandler)(global::System.Delegate.Remove(coordinateSystemsRowDeleted, value)));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddCoordinateSystemsRow(CoordinateSystemsRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CoordinateSystemsRow FindByCoordinateSystemIDCoordinateSystemZN(string CoordinateSystemID, string CoordinateSystemZN) {
                return ((CoordinateSystemsRow)(this.Rows.Find(new object[] {
                            CoordinateSystemID,
                            CoordinateSystemZN})));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                CoordinateSystemsDataTable cln = ((CoordinateSystemsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new CoordinateSystemsDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnCoordinateSystemID = base.Columns["CoordinateSystemID"];
                this.columnCoordinateSystemZN = base.Columns["CoordinateSystemZN"];
                this.columnBaseSystemID = base.Columns["BaseSystemID"];
                this.columnBaseSystemZN = base.Columns["BaseSystemZN"];
                this.columnCoordinateSystemType = base.Columns["CoordinateSystemType"];
                this.columnCoordinateAxesName = base.Columns["CoordinateAxesName"];
                this.columnProjectionID = base.Columns["ProjectionID"];
                this.columnEllipsoidID = base.Columns["EllipsoidID"];
                this.columnPrimeMeridianID = base.Columns["PrimeMeridianID"];
                this.columnGroupID = base.Columns["GroupID"];
                this.columnAreaID = base.Columns["AreaID"];
                this.columnEditable = base.Columns["Editable"];
                this.columnInformationSource = base.Columns["InformationSource"];
                this.columnRevisionDate = base.Columns["RevisionDate"];
                this.columnRemarks = base.Columns["Remarks"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnCoordinateSystemID = new global::System.Data.DataColumn("CoordinateSystemID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCoordinateSystemID);
                this.columnCoordinateSystemZN = new global::System.Data.DataColumn("CoordinateSystemZN", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCoordinateSystemZN);
                this.columnBaseSystemID = new global::System.Data.DataColumn("BaseSystemID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBaseSystemID);
                this.columnBaseSystemZN = new global::System.Data.DataColumn("BaseSystemZN", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBaseSystemZN);
                this.columnCoordinateSystemType = new global::System.Data.DataColumn("CoordinateSystemType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCoordinateSystemType);
                this.columnCoordinateAxesName = new global::System.Data.DataColumn("CoordinateAxesName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCoordinateAxesName);
                this.columnProjectionID = new global::System.Data.DataColumn("ProjectionID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProjectionID);
                this.columnEllipsoidID = new global::System.Data.DataColumn("EllipsoidID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEllipsoidID);
                this.columnPrimeMeridianID = new global::System.Data.DataColumn("PrimeMeridianID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimeMeridianID);
                this.columnGroupID = new global::System.Data.DataColumn("GroupID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGroupID);
                this.columnAreaID = new global::System.Data.DataColumn("AreaID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAreaID);
                this.columnEditable = new global::System.Data.DataColumn("Editable", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEditable);
                this.columnInformationSource = new global::System.Data.DataColumn("InformationSource", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInformationSource);
                this.columnRevisionDate = new global::System.Data.DataColumn("RevisionDate", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRevisionDate);
                this.columnRemarks = new global::System.Data.DataColumn("Remarks", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRemarks);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("CoordinateSystemsPK", new global::System.Data.DataColumn[] {
                                this.columnCoordinateSystemID, this.columnCoordinateSystemZN}, true));
                this.columnCoordinateSystemID.AllowDBNull = false;
                this.columnCoordinateSystemZN.AllowDBNull = false;
                this.columnEditable.AllowDBNull = false;
                this.columnEditable.DefaultValue = ((object)(false));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CoordinateSystemsRow NewCoordinateSystemsRow() {
                return ((CoordinateSystemsRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new CoordinateSystemsRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(CoordinateSystemsRow);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.coordinateSystemsRowChanged != null)) {
                    this.coordinateSystemsRowChanged(this, new CoordinateSystemsRowChangeEvent(((CoordinateSystemsRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.coordinateSystemsRowChanging != null)) {
                    this.coordinateSystemsRowChanging(this, new CoordinateSystemsRowChangeEvent(((CoordinateSystemsRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.coordinateSystemsRowDeleted != null)) {
                    this.coordinateSystemsRowDeleted(this, new CoordinateSystemsRowChangeEvent(((CoordinateSystemsRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.coordinateSystemsRowDeleting != null)) {
                    this.coordinateSystemsRowDeleting(this, new CoordinateSystemsRowChangeEvent(((CoordinateSystemsRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveCoordinateSystemsRow(CoordinateSystemsRow row) {
                this.Rows.Remove(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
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
                attribute2.FixedValue = "CoordinateSystemsDataTable";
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
        public partial class PrimeMeridiansDataTable : global::System.Data.TypedTableBase<PrimeMeridiansRow> {

            private global::System.Data.DataColumn columnPrimeMeridianID;

            private global::System.Data.DataColumn columnGreenwichLongitude;

            private global::System.Data.DataColumn columnEditable;

            private global::System.Data.DataColumn columnInformationSource;

            private global::System.Data.DataColumn columnRevisionDate;

            private global::System.Data.DataColumn columnRemarks;

            private PrimeMeridiansRowChangeEventHandler primeMeridiansRowChanging;

            private PrimeMeridiansRowChangeEventHandler primeMeridiansRowChanged;

            private PrimeMeridiansRowChangeEventHandler primeMeridiansRowDeleting;

            private PrimeMeridiansRowChangeEventHandler primeMeridiansRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PrimeMeridiansDataTable() {
                this.TableName = "PrimeMeridians";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PrimeMeridiansDataTable(global::System.Data.DataTable table) {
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

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected PrimeMeridiansDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PrimeMeridianIDColumn {
                get {
                    return this.columnPrimeMeridianID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GreenwichLongitudeColumn {
                get {
                    return this.columnGreenwichLongitude;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EditableColumn {
                get {
                    return this.columnEditable;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn InformationSourceColumn {
                get {
                    return this.columnInformationSource;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RevisionDateColumn {
                get {
                    return this.columnRevisionDate;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RemarksColumn {
                get {
                    return this.columnRemarks;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PrimeMeridiansRow this[int index] {
                get {
                    return ((PrimeMeridiansRow)(this.Rows[index]));
                }
            }

            public event PrimeMeridiansRowChangeEventHandler PrimeMeridiansRowChanging {
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    primeMeridiansRowChanging = ((PrimeMeridiansRowChangeEventHandler)(global::System.Delegate.Combine(primeMeridiansRowChanging, value)));
                }
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    primeMeridiansRowChanging = ((PrimeMeridiansRowChangeEventHandler)(global::System.Delegate.Remove(primeMeridiansRowChanging, value)));
                }
            }

            public event PrimeMeridiansRowChangeEventHandler PrimeMeridiansRowChanged {
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    primeMeridiansRowChanged = ((PrimeMeridiansRowChangeEventHandler)(global::System.Delegate.Combine(primeMeridiansRowChanged, value)));
                }
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    primeMeridiansRowChanged = ((PrimeMeridiansRowChangeEventHandler)(global::System.Delegate.Remove(primeMeridiansRowChanged, value)));
                }
            }
        }

        public partial class LocalizedNamesDataTable : global::System.Data.TypedTableBase<LocalizedNamesRow> {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new LocalizedNamesRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(LocalizedNamesRow);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.localizedNamesRowChanged != null)) {
                    this.localizedNamesRowChanged(this, new LocalizedNamesRowChangeEvent(((LocalizedNamesRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.localizedNamesRowChanging != null)) {
                    this.localizedNamesRowChanging(this, new LocalizedNamesRowChangeEvent(((LocalizedNamesRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.localizedNamesRowDeleted != null)) {
                    this.localizedNamesRowDeleted(this, new LocalizedNamesRowChangeEvent(((LocalizedNamesRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.localizedNamesRowDeleting != null)) {
                    this.localizedNamesRowDeleting(this, new LocalizedNamesRowChangeEvent(((LocalizedNamesRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveLocalizedNamesRow(LocalizedNamesRow row) {
                this.Rows.Remove(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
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
                attribute2.FixedValue = "LocalizedNamesDataTable";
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
        public class CoordinateAxesNamesDataTable : global::System.Data.TypedTableBase<CoordinateAxesNamesRow> {

            private global::System.Data.DataColumn columnCoordinateAxesName;

            private global::System.Data.DataColumn columnRemarks;

            private CoordinateAxesNamesRowChangeEventHandler coordinateAxesNamesRowChanging;

            private CoordinateAxesNamesRowChangeEventHandler coordinateAxesNamesRowChanged;

            private CoordinateAxesNamesRowChangeEventHandler coordinateAxesNamesRowDeleting;

            private CoordinateAxesNamesRowChangeEventHandler coordinateAxesNamesRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CoordinateAxesNamesDataTable() {
                this.TableName = "CoordinateAxesNames";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal CoordinateAxesNamesDataTable(global::System.Data.DataTable table) {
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

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected CoordinateAxesNamesDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CoordinateAxesNameColumn {
                get {
                    return this.columnCoordinateAxesName;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RemarksColumn {
                get {
                    return this.columnRemarks;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CoordinateAxesNamesRow this[int index] {
                get {
                    return ((CoordinateAxesNamesRow)(this.Rows[index]));
                }
            }

            public event CoordinateAxesNamesRowChangeEventHandler CoordinateAxesNamesRowChanging {
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    coordinateAxesNamesRowChanging = ((CoordinateAxesNamesRowChangeEventHandler)(global::System.Delegate.Combine(coordinateAxesNamesRowChanging, value)));
                }
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    coordinateAxesNamesRowChanging = ((CoordinateAxesNamesRowChangeEventHandler)(global::System.Delegate.Remove(coordinateAxesNamesRowChanging, value)));
                }
            }

            public event CoordinateAxesNamesRowChangeEventHandler CoordinateAxesNamesRowChanged {
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    coordinateAxesNamesRowChanged = ((CoordinateAxesNamesRowChangeEventHandler)(global::System.Delegate.Combine(coordinateAxesNamesRowChanged, value)));
                }
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    coordinateAxesNamesRowChanged = ((CoordinateAxesNamesRowChangeEventHandler)(global::System.Delegate.Remove(coordinateAxesNamesRowChanged, value)));
                }
            }

            public event CoordinateAxesNamesRowChangeEventHandler CoordinateAxesNamesRowDeleting {
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    coordinateAxesNamesRowDeleting = ((CoordinateAxesNamesRowChangeEventHandler)(global::System.Delegate.Combine(coordinateAxesNamesRowDeleting, value)));
                }
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    coordinateAxesNamesRowDeleting = ((CoordinateAxesNamesRowChangeEventHandler)(global::System.Delegate.Remove(coordinateAxesNamesRowDeleting, value)));
                }
            }

            public event CoordinateAxesNamesRowChangeEventHandler CoordinateAxesNamesRowDeleted {
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    coordinateAxesNamesRowDeleted = ((CoordinateAxesNamesRowChangeEventHandler)(global::System.Delegate.Combine(coordinateAxesNamesRowDeleted, value)));
                }
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    coordinateAxesNamesRowDeleted = ((CoordinateAxesNamesRowChangeEventHandler)(global::System.Delegate.Remove(coordinateAxesNamesRowDeleted, value)));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddCoordinateAxesNamesRow(CoordinateAxesNamesRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CoordinateAxesNamesRow FindByCoordinateAxesName(string CoordinateAxesName) {
                return ((CoordinateAxesNamesRow)(this.Rows.Find(new object[] {
                            CoordinateAxesName})));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                CoordinateAxesNamesDataTable cln = ((CoordinateAxesNamesDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new CoordinateAxesNamesDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnCoordinateAxesName = base.Columns["CoordinateAxesName"];
                this.columnRemarks = base.Columns["Remarks"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnCoordinateAxesName = new global::System.Data.DataColumn("CoordinateAxesName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCoordinateAxesName);
                this.columnRemarks = new global::System.Data.DataColumn("Remarks", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRemarks);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("CoordinateAxesNamesPK", new global::System.Data.DataColumn[] {
                                this.columnCoordinateAxesName}, true));
                this.columnCoordinateAxesName.AllowDBNull = false;
                this.columnCoordinateAxesName.Unique = true;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CoordinateAxesNamesRow NewCoordinateAxesNamesRow() {
                return ((CoordinateAxesNamesRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new CoordinateAxesNamesRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(CoordinateAxesNamesRow);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.coordinateAxesNamesRowChanged != null)) {
                    this.coordinateAxesNamesRowChanged(this, new CoordinateAxesNamesRowChangeEvent(((CoordinateAxesNamesRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.coordinateAxesNamesRowChanging != null)) {
                    this.coordinateAxesNamesRowChanging(this, new CoordinateAxesNamesRowChangeEvent(((CoordinateAxesNamesRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.coordinateAxesNamesRowDeleted != null)) {
                    this.coordinateAxesNamesRowDeleted(this, new CoordinateAxesNamesRowChangeEvent(((CoordinateAxesNamesRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.coordinateAxesNamesRowDeleting != null)) {
                    this.coordinateAxesNamesRowDeleting(this, new CoordinateAxesNamesRowChangeEvent(((CoordinateAxesNamesRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveCoordinateAxesNamesRow(CoordinateAxesNamesRow row) {
                this.Rows.Remove(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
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
                attribute2.FixedValue = "CoordinateAxesNamesDataTable";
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
        public class CoordinateSystemTypesDataTable : global::System.Data.TypedTableBase<CoordinateSystemTypesRow> {

            private global::System.Data.DataColumn columnCoordinateSystemType;

            private global::System.Data.DataColumn columnRemarks;

            private CoordinateSystemTypesRowChangeEventHandler coordinateSystemTypesRowChanging;

            private CoordinateSystemTypesRowChangeEventHandler coordinateSystemTypesRowChanged;

            private CoordinateSystemTypesRowChangeEventHandler coordinateSystemTypesRowDeleting;

            private CoordinateSystemTypesRowChangeEventHandler coordinateSystemTypesRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CoordinateSystemTypesDataTable() {
                this.TableName = "CoordinateSystemTypes";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal CoordinateSystemTypesDataTable(global::System.Data.DataTable table) {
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

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected CoordinateSystemTypesDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CoordinateSystemTypeColumn {
                get {
                    return this.columnCoordinateSystemType;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RemarksColumn {
                get {
                    return this.columnRemarks;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CoordinateSystemTypesRow this[int index] {
                get {
                    return ((CoordinateSystemTypesRow)(this.Rows[index]));
                }
            }

            public event CoordinateSystemTypesRowChangeEventHandler CoordinateSystemTypesRowChanging {
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    coordinateSystemTypesRowChanging = ((CoordinateSystemTypesRowChangeEventHandler)(global::System.Delegate.Combine(coordinateSystemTypesRowChanging, value)));
                }
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    coordinateSystemTypesRowChanging = ((CoordinateSystemTypesRowChangeEventHandler)(global::System.Delegate.Remove(coordinateSystemTypesRowChanging, value)));
                }
            }

            public event CoordinateSystemTypesRowChangeEventHandler CoordinateSystemTypesRowChanged {
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    coordinateSystemTypesRowChanged = ((CoordinateSystemTypesRowChangeEventHandler)(global::System.Delegate.Combine(coordinateSystemTypesRowChanged, value)));
                }
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    coordinateSystemTypesRowChanged = ((CoordinateSystemTypesRowChangeEventHandler)(global::System.Delegate.Remove(coordinateSystemTypesRowChanged, value)));
                }
            }

            public event CoordinateSystemTypesRowChangeEventHandler CoordinateSystemTypesRowDeleting {
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    coordinateSystemTypesRowDeleting = ((CoordinateSystemTypesRowChangeEventHandler)(global::System.Delegate.Combine(coordinateSystemTypesRowDeleting, value)));
                }
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    coordinateSystemTypesRowDeleting = ((CoordinateSystemTypesRowChangeEventHandler)(global::System.Delegate.Remove(coordinateSystemTypesRowDeleting, value)));
                }
            }

            public event CoordinateSystemTypesRowChangeEventHandler CoordinateSystemTypesRowDeleted {
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    coordinateSystemTypesRowDeleted = ((CoordinateSystemTypesRowChangeEventHandler)(global::System.Delegate.Combine(coordinateSystemTypesRowDeleted, value)));
                }
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    coordinateSystemTypesRowDeleted = ((CoordinateSystemTypesRowChangeEventHandler)(global::System.Delegate.Remove(coordinateSystemTypesRowDeleted, value)));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddCoordinateSystemTypesRow(CoordinateSystemTypesRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CoordinateSystemTypesRow FindByCoordinateSystemType(string CoordinateSystemType) {
                return ((CoordinateSystemTypesRow)(this.Rows.Find(new object[] {
                            CoordinateSystemType})));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                CoordinateSystemTypesDataTable cln = ((CoordinateSystemTypesDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new CoordinateSystemTypesDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnCoordinateSystemType = base.Columns["CoordinateSystemType"];
                this.columnRemarks = base.Columns["Remarks"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnCoordinateSystemType = new global::System.Data.DataColumn("CoordinateSystemType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCoordinateSystemType);
                this.columnRemarks = new global::System.Data.DataColumn("Remarks", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRemarks);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("CoordinateSystemTypesPK", new global::System.Data.DataColumn[] {
                                this.columnCoordinateSystemType}, true));
                this.columnCoordinateSystemType.AllowDBNull = false;
                this.columnCoordinateSystemType.Unique = true;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CoordinateSystemTypesRow NewCoordinateSystemTypesRow() {
                return ((CoordinateSystemTypesRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new CoordinateSystemTypesRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(CoordinateSystemTypesRow);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.coordinateSystemTypesRowChanged != null)) {
                    this.coordinateSystemTypesRowChanged(this, new CoordinateSystemTypesRowChangeEvent(((CoordinateSystemTypesRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.coordinateSystemTypesRowChanging != null)) {
                    this.coordinateSystemTypesRowChanging(this, new CoordinateSystemTypesRowChangeEvent(((CoordinateSystemTypesRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.coordinateSystemTypesRowDeleted != null)) {
                    this.coordinateSystemTypesRowDeleted(this, new CoordinateSystemTypesRowChangeEvent(((CoordinateSystemTypesRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.coordinateSystemTypesRowDeleting != null)) {
                    this.coordinateSystemTypesRowDeleting(this, new CoordinateSystemTypesRowChangeEvent(((CoordinateSystemTypesRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveCoordinateSystemTypesRow(CoordinateSystemTypesRow row) {
                this.Rows.Remove(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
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
                attribute2.FixedValue = "CoordinateSystemTypesDataTable";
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
        public class EllipsoidsDataTable : global::System.Data.TypedTableBase<EllipsoidsRow> {

            private global::System.Data.DataColumn columnEllipsoidID;

            private global::System.Data.DataColumn columnSemiMajorAxis;

            private global::System.Data.DataColumn columnFlattening;

            private global::System.Data.DataColumn columnEditable;

            private global::System.Data.DataColumn columnInformationSource;

            private global::System.Data.DataColumn columnRemarks;

            private global::System.Data.DataColumn columnRevisionDate;

            private EllipsoidsRowChangeEventHandler ellipsoidsRowChanging;

            private EllipsoidsRowChangeEventHandler ellipsoidsRowChanged;

            private EllipsoidsRowChangeEventHandler ellipsoidsRowDeleting;

            private EllipsoidsRowChangeEventHandler ellipsoidsRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public EllipsoidsDataTable() {
                this.TableName = "Ellipsoids";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal EllipsoidsDataTable(global::System.Data.DataTable table) {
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

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected EllipsoidsDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EllipsoidIDColumn {
                get {
                    return this.columnEllipsoidID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SemiMajorAxisColumn {
                get {
                    return this.columnSemiMajorAxis;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FlatteningColumn {
                get {
                    return this.columnFlattening;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EditableColumn {
                get {
                    return this.columnEditable;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn InformationSourceColumn {
                get {
                    return this.columnInformationSource;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RemarksColumn {
                get {
                    return this.columnRemarks;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RevisionDateColumn {
                get {
                    return this.columnRevisionDate;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public EllipsoidsRow this[int index] {
                get {
                    return ((EllipsoidsRow)(this.Rows[index]));
                }
            }

            public event EllipsoidsRowChangeEventHandler EllipsoidsRowChanging {
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    ellipsoidsRowChanging = ((EllipsoidsRowChangeEventHandler)(global::System.Delegate.Combine(ellipsoidsRowChanging, value)));
                }
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    ellipsoidsRowChanging = ((EllipsoidsRowChangeEventHandler)(global::System.Delegate.Remove(ellipsoidsRowChanging, value)));
                }
            }

            public event EllipsoidsRowChangeEventHandler EllipsoidsRowChanged {
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    ellipsoidsRowChanged = ((EllipsoidsRowChangeEventHandler)(global::System.Delegate.Combine(ellipsoidsRowChanged, value)));
                }
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    ellipsoidsRowChanged = ((EllipsoidsRowChangeEventHandler)(global::System.Delegate.Remove(ellipsoidsRowChanged, value)));
                }
            }

            public event EllipsoidsRowChangeEventHandler EllipsoidsRowDeleting {
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    ellipsoidsRowDeleting = ((EllipsoidsRowChangeEventHandler)(global::System.Delegate.Combine(ellipsoidsRowDeleting, value)));
                }
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    ellipsoidsRowDeleting = ((EllipsoidsRowChangeEventHandler)(global::System.Delegate.Remove(ellipsoidsRowDeleting, value)));
                }
            }

            public event EllipsoidsRowChangeEventHandler EllipsoidsRowDeleted {
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    ellipsoidsRowDeleted = ((EllipsoidsRowChangeEventHandler)(global::System.Delegate.Combine(ellipsoidsRowDeleted, value)));
                }
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    ellipsoidsRowDeleted = ((EllipsoidsRowChangeEventHandler)(global::System.Delegate.Remove(ellipsoidsRowDeleted, value)));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddEllipsoidsRow(EllipsoidsRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public EllipsoidsRow FindByEllipsoidID(string EllipsoidID) {
                return ((EllipsoidsRow)(this.Rows.Find(new object[] {
                            EllipsoidID})));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                EllipsoidsDataTable cln = ((EllipsoidsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new EllipsoidsDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnEllipsoidID = base.Columns["EllipsoidID"];
                this.columnSemiMajorAxis = base.Columns["SemiMajorAxis"];
                this.columnFlattening = base.Columns["Flattening"];
                this.columnEditable = base.Columns["Editable"];
                this.columnInformationSource = base.Columns["InformationSource"];
                this.columnRemarks = base.Columns["Remarks"];
                this.columnRevisionDate = base.Columns["RevisionDate"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnEllipsoidID = new global::System.Data.DataColumn("EllipsoidID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEllipsoidID);
                this.columnSemiMajorAxis = new global::System.Data.DataColumn("SemiMajorAxis", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSemiMajorAxis);
                this.columnFlattening = new global::System.Data.DataColumn("Flattening", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFlattening);
                this.columnEditable = new global::System.Data.DataColumn("Editable", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEditable);
                this.columnInformationSource = new global::System.Data.DataColumn("InformationSource", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInformationSource);
                this.columnRemarks = new global::System.Data.DataColumn("Remarks", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRemarks);
                this.columnRevisionDate = new global::System.Data.DataColumn("RevisionDate", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRevisionDate);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("EllipsoidsPK", new global::System.Data.DataColumn[] {
                                this.columnEllipsoidID}, true));
                this.columnEllipsoidID.AllowDBNull = false;
                this.columnEllipsoidID.Unique = true;
                this.columnEditable.AllowDBNull = false;
                this.columnEditable.DefaultValue = ((object)(false));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public EllipsoidsRow NewEllipsoidsRow() {
                return ((EllipsoidsRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new EllipsoidsRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(EllipsoidsRow);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.ellipsoidsRowChanged != null)) {
                    this.ellipsoidsRowChanged(this, new EllipsoidsRowChangeEvent(((EllipsoidsRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.ellipsoidsRowChanging != null)) {
                    this.ellipsoidsRowChanging(this, new EllipsoidsRowChangeEvent(((EllipsoidsRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.ellipsoidsRowDeleted != null)) {
                    this.ellipsoidsRowDeleted(this, new EllipsoidsRowChangeEvent(((EllipsoidsRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.ellipsoidsRowDeleting != null)) {
                    this.ellipsoidsRowDeleting(this, new EllipsoidsRowChangeEvent(((EllipsoidsRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveEllipsoidsRow(EllipsoidsRow row) {
                this.Rows.Remove(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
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
                attribute2.FixedValue = "EllipsoidsDataTable";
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
        public class CoordinateSystemGroupsDataTable : global::System.Data.TypedTableBase<CoordinateSystemGroupsRow> {

            private global::System.Data.DataColumn columnGroupID;

            private global::System.Data.DataColumn columnParentGroup;

            private global::System.Data.DataColumn columnAreaID;

            private global::System.Data.DataColumn columnEditable;

            private global::System.Data.DataColumn columnInformationSource;

            private global::System.Data.DataColumn columnRevisionDate;

            private global::System.Data.DataColumn columnRemarks;

            private CoordinateSystemGroupsRowChangeEventHandler coordinateSystemGroupsRowChanging;

            private CoordinateSystemGroupsRowChangeEventHandler coordinateSystemGroupsRowChanged;

            private CoordinateSystemGroupsRowChangeEventHandler coordinateSystemGroupsRowDeleting;

            private CoordinateSystemGroupsRowChangeEventHandler coordinateSystemGroupsRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CoordinateSystemGroupsDataTable() {
                this.TableName = "CoordinateSystemGroups";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal CoordinateSystemGroupsDataTable(global::System.Data.DataTable table) {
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

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected CoordinateSystemGroupsDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GroupIDColumn {
                get {
                    return this.columnGroupID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ParentGroupColumn {
                get {
                    return this.columnParentGroup;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AreaIDColumn {
                get {
                    return this.columnAreaID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EditableColumn {
                get {
                    return this.columnEditable;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn InformationSourceColumn {
                get {
                    return this.columnInformationSource;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RevisionDateColumn {
                get {
                    return this.columnRevisionDate;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RemarksColumn {
                get {
                    return this.columnRemarks;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CoordinateSystemGroupsRow this[int index] {
                get {
                    return ((CoordinateSystemGroupsRow)(this.Rows[index]));
                }
            }

            public event CoordinateSystemGroupsRowChangeEventHandler CoordinateSystemGroupsRowChanging {
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    coordinateSystemGroupsRowChanging = ((CoordinateSystemGroupsRowChangeEventHandler)(global::System.Delegate.Combine(coordinateSystemGroupsRowChanging, value)));
                }
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    coordinateSystemGroupsRowChanging = ((CoordinateSystemGroupsRowChangeEventHandler)(global::System.Delegate.Remove(coordinateSystemGroupsRowChanging, value)));
                }
            }

            public event CoordinateSystemGroupsRowChangeEventHandler CoordinateSystemGroupsRowChanged {
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    coordinateSystemGroupsRowChanged = ((CoordinateSystemGroupsRowChangeEventHandler)(global::System.Delegate.Combine(coordinateSystemGroupsRowChanged, value)));
                }
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    coordinateSystemGroupsRowChanged = ((CoordinateSystemGroupsRowChangeEventHandler)(global::System.Delegate.Remove(coordinateSystemGroupsRowChanged, value)));
                }
            }

            public event CoordinateSystemGroupsRowChangeEventHandler CoordinateSystemGroupsRowDeleting {
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    coordinateSystemGroupsRowDeleting = ((CoordinateSystemGroupsRowChangeEventHandler)(global::System.Delegate.Combine(coordinateSystemGroupsRowDeleting, value)));
                }
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    coordinateSystemGroupsRowDeleting = ((CoordinateSystemGroupsRowChangeEventHandler)(global::System.Delegate.Remove(coordinateSystemGroupsRowDeleting, value)));
                }
            }

            public event CoordinateSystemGroupsRowChangeEventHandler CoordinateSystemGroupsRowDeleted {
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    coordinateSystemGroupsRowDeleted = ((CoordinateSystemGroupsRowChangeEventHandler)(global::System.Delegate.Combine(coordinateSystemGroupsRowDeleted, value)));
                }
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    coordinateSystemGroupsRowDeleted = ((CoordinateSystemGroupsRowChangeEventHandler)(global::System.Delegate.Remove(coordinateSystemGroupsRowDeleted, value)));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddCoordinateSystemGroupsRow(CoordinateSystemGroupsRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CoordinateSystemGroupsRow FindByGroupID(string GroupID) {
                return ((CoordinateSystemGroupsRow)(this.Rows.Find(new object[] {
                            GroupID})));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                CoordinateSystemGroupsDataTable cln = ((CoordinateSystemGroupsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new CoordinateSystemGroupsDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnGroupID = base.Columns["GroupID"];
                this.columnParentGroup = base.Columns["ParentGroup"];
                this.columnAreaID = base.Columns["AreaID"];
                this.columnEditable = base.Columns["Editable"];
                this.columnInformationSource = base.Columns["InformationSource"];
                this.columnRevisionDate = base.Columns["RevisionDate"];
                this.columnRemarks = base.Columns["Remarks"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnGroupID = new global::System.Data.DataColumn("GroupID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGroupID);
                this.columnParentGroup = new global::System.Data.DataColumn("ParentGroup", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnParentGroup);
                this.columnAreaID = new global::System.Data.DataColumn("AreaID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAreaID);
                this.columnEditable = new global::System.Data.DataColumn("Editable", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEditable);
                this.columnInformationSource = new global::System.Data.DataColumn("InformationSource", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInformationSource);
                this.columnRevisionDate = new global::System.Data.DataColumn("RevisionDate", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRevisionDate);
                this.columnRemarks = new global::System.Data.DataColumn("Remarks", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRemarks);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("CoordinateSystemGroupsPK", new global::System.Data.DataColumn[] {
                                this.columnGroupID}, true));
                this.columnGroupID.AllowDBNull = false;
                this.columnGroupID.Unique = true;
                this.columnEditable.AllowDBNull = false;
                this.columnEditable.DefaultValue = ((object)(false));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CoordinateSystemGroupsRow NewCoordinateSystemGroupsRow() {
                return ((CoordinateSystemGroupsRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new CoordinateSystemGroupsRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(CoordinateSystemGroupsRow);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.coordinateSystemGroupsRowChanged != null)) {
                    this.coordinateSystemGroupsRowChanged(this, new CoordinateSystemGroupsRowChangeEvent(((CoordinateSystemGroupsRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.coordinateSystemGroupsRowChanging != null)) {
                    this.coordinateSystemGroupsRowChanging(this, new CoordinateSystemGroupsRowChangeEvent(((CoordinateSystemGroupsRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.coordinateSystemGroupsRowDeleted != null)) {
                    this.coordinateSystemGroupsRowDeleted(this, new CoordinateSystemGroupsRowChangeEvent(((CoordinateSystemGroupsRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.coordinateSystemGroupsRowDeleting != null)) {
                    this.coordinateSystemGroupsRowDeleting(this, new CoordinateSystemGroupsRowChangeEvent(((CoordinateSystemGroupsRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveCoordinateSystemGroupsRow(CoordinateSystemGroupsRow row) {
                this.Rows.Remove(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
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
                attribute2.FixedValue = "CoordinateSystemGroupsDataTable";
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
        public class GeographicAreasDataTable : global::System.Data.TypedTableBase<GeographicAreasRow> {

            private global::System.Data.DataColumn columnAreaID;

            private global::System.Data.DataColumn columnIsoA2Code;

            private global::System.Data.DataColumn columnIsoA3Code;

            private global::System.Data.DataColumn columnIsoNCode;

            private global::System.Data.DataColumn columnSouthBoundLat;

            private global::System.Data.DataColumn columnNorthBoundLat;

            private global::System.Data.DataColumn columnWestBoundLon;

            private global::System.Data.DataColumn columnEastBoundLon;

            private global::System.Data.DataColumn columnPolygonFileName;

            private global::System.Data.DataColumn columnEditable;

            private global::System.Data.DataColumn columnInformationSource;

            private global::System.Data.DataColumn columnRevisionDate;

            private global::System.Data.DataColumn columnRemarks;

            private GeographicAreasRowChangeEventHandler geographicAreasRowChanging;

            private GeographicAreasRowChangeEventHandler geographicAreasRowChanged;

            private GeographicAreasRowChangeEventHandler geographicAreasRowDeleting;

            private GeographicAreasRowChangeEventHandler geographicAreasRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GeographicAreasDataTable() {
                this.TableName = "GeographicAreas";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal GeographicAreasDataTable(global::System.Data.DataTable table) {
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

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected GeographicAreasDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AreaIDColumn {
                get {
                    return this.columnAreaID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IsoA2CodeColumn {
                get {
                    return this.columnIsoA2Code;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IsoA3CodeColumn {
                get {
                    return this.columnIsoA3Code;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IsoNCodeColumn {
                get {
                    return this.columnIsoNCode;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SouthBoundLatColumn {
                get {
                    return this.columnSouthBoundLat;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NorthBoundLatColumn {
                get {
                    return this.columnNorthBoundLat;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WestBoundLonColumn {
                get {
                    return this.columnWestBoundLon;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EastBoundLonColumn {
                get {
                    return this.columnEastBoundLon;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PolygonFileNameColumn {
                get {
                    return this.columnPolygonFileName;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EditableColumn {
                get {
                    return this.columnEditable;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn InformationSourceColumn {
                get {
                    return this.columnInformationSource;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RevisionDateColumn {
                get {
                    return this.columnRevisionDate;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RemarksColumn {
                get {
                    return this.columnRemarks;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GeographicAreasRow this[int index] {
                get {
                    return ((GeographicAreasRow)(this.Rows[index]));
                }
            }

            public event GeographicAreasRowChangeEventHandler GeographicAreasRowChanging {
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    geographicAreasRowChanging = ((GeographicAreasRowChangeEventHandler)(global::System.Delegate.Combine(geographicAreasRowChanging, value)));
                }
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    geographicAreasRowChanging = ((GeographicAreasRowChangeEventHandler)(global::System.Delegate.Remove(geographicAreasRowChanging, value)));
                }
            }

            public event GeographicAreasRowChangeEventHandler GeographicAreasRowChanged {
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    geographicAreasRowChanged = ((GeographicAreasRowChangeEventHandler)(global::System.Delegate.Combine(geographicAreasRowChanged, value)));
                }
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    geographicAreasRowChanged = ((GeographicAreasRowChangeEventHandler)(global::System.Delegate.Remove(geographicAreasRowChanged, value)));
                }
            }

            public event GeographicAreasRowChangeEventHandler GeographicAreasRowDeleting {
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    geographicAreasRowDeleting = ((GeographicAreasRowChangeEventHandler)(global::System.Delegate.Combine(geographicAreasRowDeleting, value)));
                }
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    geographicAreasRowDeleting = ((GeographicAreasRowChangeEventHandler)(global::System.Delegate.Remove(geographicAreasRowDeleting, value)));
                }
            }

            public event GeographicAreasRowChangeEventHandler GeographicAreasRowDeleted {
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    geographicAreasRowDeleted = ((GeographicAreasRowChangeEventHandler)(global::System.Delegate.Combine(geographicAreasRowDeleted, value)));
                }
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    geographicAreasRowDeleted = ((GeographicAreasRowChangeEventHandler)(global::System.Delegate.Remove(geographicAreasRowDeleted, value)));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddGeographicAreasRow(GeographicAreasRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GeographicAreasRow FindByAreaID(string AreaID) {
                return ((GeographicAreasRow)(this.Rows.Find(new object[] {
                            AreaID})));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                GeographicAreasDataTable cln = ((GeographicAreasDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new GeographicAreasDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnAreaID = base.Columns["AreaID"];
                this.columnIsoA2Code = base.Columns["IsoA2Code"];
                this.columnIsoA3Code = base.Columns["IsoA3Code"];
                this.columnIsoNCode = base.Columns["IsoNCode"];
                this.columnSouthBoundLat = base.Columns["SouthBoundLat"];
                this.columnNorthBoundLat = base.Columns["NorthBoundLat"];
                this.columnWestBoundLon = base.Columns["WestBoundLon"];
                this.columnEastBoundLon = base.Columns["EastBoundLon"];
                this.columnPolygonFileName = base.Columns["PolygonFileName"];
                this.columnEditable = base.Columns["Editable"];
                this.columnInformationSource = base.Columns["InformationSource"];
                this.columnRevisionDate = base.Columns["RevisionDate"];
                this.columnRemarks = base.Columns["Remarks"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnAreaID = new global::System.Data.DataColumn("AreaID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAreaID);
                this.columnIsoA2Code = new global::System.Data.DataColumn("IsoA2Code", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsoA2Code);
                this.columnIsoA3Code = new global::System.Data.DataColumn("IsoA3Code", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsoA3Code);
                this.columnIsoNCode = new global::System.Data.DataColumn("IsoNCode", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsoNCode);
                this.columnSouthBoundLat = new global::System.Data.DataColumn("SouthBoundLat", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSouthBoundLat);
                this.columnNorthBoundLat = new global::System.Data.DataColumn("NorthBoundLat", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNorthBoundLat);
                this.columnWestBoundLon = new global::System.Data.DataColumn("WestBoundLon", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWestBoundLon);
                this.columnEastBoundLon = new global::System.Data.DataColumn("EastBoundLon", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEastBoundLon);
                this.columnPolygonFileName = new global::System.Data.DataColumn("PolygonFileName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPolygonFileName);
                this.columnEditable = new global::System.Data.DataColumn("Editable", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEditable);
                this.columnInformationSource = new global::System.Data.DataColumn("InformationSource", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInformationSource);
                this.columnRevisionDate = new global::System.Data.DataColumn("RevisionDate", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRevisionDate);
                this.columnRemarks = new global::System.Data.DataColumn("Remarks", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRemarks);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("GeographicAreasPK", new global::System.Data.DataColumn[] {
                                this.columnAreaID}, true));
                this.columnAreaID.AllowDBNull = false;
                this.columnAreaID.Unique = true;
                this.columnEditable.AllowDBNull = false;
                this.columnEditable.DefaultValue = ((object)(false));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GeographicAreasRow NewGeographicAreasRow() {
                return ((GeographicAreasRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new GeographicAreasRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(GeographicAreasRow);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.geographicAreasRowChanged != null)) {
                    this.geographicAreasRowChanged(this, new GeographicAreasRowChangeEvent(((GeographicAreasRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.geographicAreasRowChanging != null)) {
                    this.geographicAreasRowChanging(this, new GeographicAreasRowChangeEvent(((GeographicAreasRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.geographicAreasRowDeleted != null)) {
                    this.geographicAreasRowDeleted(this, new GeographicAreasRowChangeEvent(((GeographicAreasRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.geographicAreasRowDeleting != null)) {
                    this.geographicAreasRowDeleting(this, new GeographicAreasRowChangeEvent(((GeographicAreasRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveGeographicAreasRow(GeographicAreasRow row) {
                this.Rows.Remove(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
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
                attribute2.FixedValue = "GeographicAreasDataTable";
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
        public class TransformationsDataTable : global::System.Data.TypedTableBase<TransformationsRow> {

            private global::System.Data.DataColumn columnTransformationID;

            private global::System.Data.DataColumn columnTransformationModelID;

            private global::System.Data.DataColumn columnSourceCoordinateSystemID;

            private global::System.Data.DataColumn columnSourceCoordinateSystemZN;

            private global::System.Data.DataColumn columnSourceVerticalSystemID;

            private global::System.Data.DataColumn columnSourceVerticalSystemZN;

            private global::System.Data.DataColumn columnTargetCoordinateSystemID;

            private global::System.Data.DataColumn columnTargetCoordinateSystemZN;

            private global::System.Data.DataColumn columnTargetVerticalSystemID;

            private global::System.Data.DataColumn columnTargetVerticalSystemZN;

            private global::System.Data.DataColumn columnAreaID;

            private global::System.Data.DataColumn columnEditable;

            private global::System.Data.DataColumn columnPreferable;

            private global::System.Data.DataColumn columnInformationSource;

            private global::System.Data.DataColumn columnRemarks;

            private global::System.Data.DataColumn columnRevisionDate;

            private TransformationsRowChangeEventHandler transformationsRowChanging;

            private TransformationsRowChangeEventHandler transformationsRowChanged;

            private TransformationsRowChangeEventHandler transformationsRowDeleting;

            private TransformationsRowChangeEventHandler transformationsRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TransformationsDataTable() {
                this.TableName = "Transformations";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TransformationsDataTable(global::System.Data.DataTable table) {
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

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected TransformationsDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TransformationIDColumn {
                get {
                    return this.columnTransformationID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TransformationModelIDColumn {
                get {
                    return this.columnTransformationModelID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SourceCoordinateSystemIDColumn {
                get {
                    return this.columnSourceCoordinateSystemID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SourceCoordinateSystemZNColumn {
                get {
                    return this.columnSourceCoordinateSystemZN;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SourceVerticalSystemIDColumn {
                get {
                    return this.columnSourceVerticalSystemID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SourceVerticalSystemZNColumn {
                get {
                    return this.columnSourceVerticalSystemZN;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TargetCoordinateSystemIDColumn {
                get {
                    return this.columnTargetCoordinateSystemID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TargetCoordinateSystemZNColumn {
                get {
                    return this.columnTargetCoordinateSystemZN;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TargetVerticalSystemIDColumn {
                get {
                    return this.columnTargetVerticalSystemID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TargetVerticalSystemZNColumn {
                get {
                    return this.columnTargetVerticalSystemZN;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AreaIDColumn {
                get {
                    return this.columnAreaID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EditableColumn {
                get {
                    return this.columnEditable;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PreferableColumn {
                get {
                    return this.columnPreferable;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn InformationSourceColumn {
                get {
                    return this.columnInformationSource;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RemarksColumn {
                get {
                    return this.columnRemarks;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RevisionDateColumn {
                get {
                    return this.columnRevisionDate;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TransformationsRow this[int index] {
                get {
                    return ((TransformationsRow)(this.Rows[index]));
                }
            }

            public event TransformationsRowChangeEventHandler TransformationsRowChanging {
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    transformationsRowChanging = ((TransformationsRowChangeEventHandler)(global::System.Delegate.Combine(transformationsRowChanging, value)));
                }
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    transformationsRowChanging = ((TransformationsRowChangeEventHandler)(global::System.Delegate.Remove(transformationsRowChanging, value)));
                }
            }

            public event TransformationsRowChangeEventHandler TransformationsRowChanged {
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    transformationsRowChanged = ((TransformationsRowChangeEventHandler)(global::System.Delegate.Combine(transformationsRowChanged, value)));
                }
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    transformationsRowChanged = ((TransformationsRowChangeEventHandler)(global::System.Delegate.Remove(transformationsRowChanged, value)));
                }
            }

            public event TransformationsRowChangeEventHandler TransformationsRowDeleting {
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    transformationsRowDeleting = ((TransformationsRowChangeEventHandler)(global::System.Delegate.Combine(transformationsRowDeleting, value)));
                }
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    transformationsRowDeleting = ((TransformationsRowChangeEventHandler)(global::System.Delegate.Remove(transformationsRowDeleting, value)));
                }
            }

            public event TransformationsRowChangeEventHandler TransformationsRowDeleted {
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    transformationsRowDeleted = ((TransformationsRowChangeEventHandler)(global::System.Delegate.Combine(transformationsRowDeleted, value)));
                }
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    transformationsRowDeleted = ((TransformationsRowChangeEventHandler)(global::System.Delegate.Remove(transformationsRowDeleted, value)));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddTransformationsRow(TransformationsRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TransformationsRow FindByTransformationID(string TransformationID) {
                return ((TransformationsRow)(this.Rows.Find(new object[] {
                            TransformationID})));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                TransformationsDataTable cln = ((TransformationsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new TransformationsDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnTransformationID = base.Columns["TransformationID"];
                this.columnTransformationModelID = base.Columns["TransformationModelID"];
                this.columnSourceCoordinateSystemID = base.Columns["SourceCoordinateSystemID"];
                this.columnSourceCoordinateSystemZN = base.Columns["SourceCoordinateSystemZN"];
                this.columnSourceVerticalSystemID = base.Columns["SourceVerticalSystemID"];
                this.columnSourceVerticalSystemZN = base.Columns["SourceVerticalSystemZN"];
                this.columnTargetCoordinateSystemID = base.Columns["TargetCoordinateSystemID"];
                this.columnTargetCoordinateSystemZN = base.Columns["TargetCoordinateSystemZN"];
                this.columnTargetVerticalSystemID = base.Columns["TargetVerticalSystemID"];
                this.columnTargetVerticalSystemZN = base.Columns["TargetVerticalSystemZN"];
                this.columnAreaID = base.Columns["AreaID"];
                this.columnEditable = base.Columns["Editable"];
                this.columnPreferable = base.Columns["Preferable"];
                this.columnInformationSource = base.Columns["InformationSource"];
                this.columnRemarks = base.Columns["Remarks"];
                this.columnRevisionDate = base.Columns["RevisionDate"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnTransformationID = new global::System.Data.DataColumn("TransformationID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTransformationID);
                this.columnTransformationModelID = new global::System.Data.DataColumn("TransformationModelID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTransformationModelID);
                this.columnSourceCoordinateSystemID = new global::System.Data.DataColumn("SourceCoordinateSystemID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSourceCoordinateSystemID);
                this.columnSourceCoordinateSystemZN = new global::System.Data.DataColumn("SourceCoordinateSystemZN", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSourceCoordinateSystemZN);
                this.columnSourceVerticalSystemID = new global::System.Data.DataColumn("SourceVerticalSystemID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSourceVerticalSystemID);
                this.columnSourceVerticalSystemZN = new global::System.Data.DataColumn("SourceVerticalSystemZN", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSourceVerticalSystemZN);
                this.columnTargetCoordinateSystemID = new global::System.Data.DataColumn("TargetCoordinateSystemID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTargetCoordinateSystemID);
                this.columnTargetCoordinateSystemZN = new global::System.Data.DataColumn("TargetCoordinateSystemZN", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTargetCoordinateSystemZN);
                this.columnTargetVerticalSystemID = new global::System.Data.DataColumn("TargetVerticalSystemID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTargetVerticalSystemID);
                this.columnTargetVerticalSystemZN = new global::System.Data.DataColumn("TargetVerticalSystemZN", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTargetVerticalSystemZN);
                this.columnAreaID = new global::System.Data.DataColumn("AreaID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAreaID);
                this.columnEditable = new global::System.Data.DataColumn("Editable", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEditable);
                this.columnPreferable = new global::System.Data.DataColumn("Preferable", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPreferable);
                this.columnInformationSource = new global::System.Data.DataColumn("InformationSource", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInformationSource);
                this.columnRemarks = new global::System.Data.DataColumn("Remarks", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRemarks);
                this.columnRevisionDate = new global::System.Data.DataColumn("RevisionDate", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRevisionDate);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("TransformationsPK", new global::System.Data.DataColumn[] {
                                this.columnTransformationID}, true));
                this.columnTransformationID.AllowDBNull = false;
                this.columnTransformationID.Unique = true;
                this.columnEditable.AllowDBNull = false;
                this.columnEditable.DefaultValue = ((object)(false));
                this.columnPreferable.AllowDBNull = false;
                this.columnPreferable.DefaultValue = ((object)(false));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TransformationsRow NewTransformationsRow() {
                return ((TransformationsRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TransformationsRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(TransformationsRow);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.transformationsRowChanged != null)) {
                    this.transformationsRowChanged(this, new TransformationsRowChangeEvent(((TransformationsRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.transformationsRowChanging != null)) {
                    this.transformationsRowChanging(this, new TransformationsRowChangeEvent(((TransformationsRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.transformationsRowDeleted != null)) {
                    this.transformationsRowDeleted(this, new TransformationsRowChangeEvent(((TransformationsRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.transformationsRowDeleting != null)) {
                    this.transformationsRowDeleting(this, new TransformationsRowChangeEvent(((TransformationsRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveTransformationsRow(TransformationsRow row) {
                this.Rows.Remove(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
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
                attribute2.FixedValue = "TransformationsDataTable";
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
        public class TransformationModelsDataTable : global::System.Data.TypedTableBase<TransformationModelsRow> {

            private global::System.Data.DataColumn columnTransformationModelID;

            private TransformationModelsRowChangeEventHandler transformationModelsRowChanging;

            private TransformationModelsRowChangeEventHandler transformationModelsRowChanged;

            private TransformationModelsRowChangeEventHandler transformationModelsRowDeleting;

            private TransformationModelsRowChangeEventHandler transformationModelsRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TransformationModelsDataTable() {
                this.TableName = "TransformationModels";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TransformationModelsDataTable(global::System.Data.DataTable table) {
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

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected TransformationModelsDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TransformationModelIDColumn {
                get {
                    return this.columnTransformationModelID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TransformationModelsRow this[int index] {
                get {
                    return ((TransformationModelsRow)(this.Rows[index]));
                }
            }

            public event TransformationModelsRowChangeEventHandler TransformationModelsRowChanging {
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    transformationModelsRowChanging = ((TransformationModelsRowChangeEventHandler)(global::System.Delegate.Combine(transformationModelsRowChanging, value)));
                }
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    transformationModelsRowChanging = ((TransformationModelsRowChangeEventHandler)(global::System.Delegate.Remove(transformationModelsRowChanging, value)));
                }
            }

            public event TransformationModelsRowChangeEventHandler TransformationModelsRowChanged {
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    transformationModelsRowChanged = ((TransformationModelsRowChangeEventHandler)(global::System.Delegate.Combine(transformationModelsRowChanged, value)));
                }
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    transformationModelsRowChanged = ((TransformationModelsRowChangeEventHandler)(global::System.Delegate.Remove(transformationModelsRowChanged, value)));
                }
            }

            public event TransformationModelsRowChangeEventHandler TransformationModelsRowDeleting {
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    transformationModelsRowDeleting = ((TransformationModelsRowChangeEventHandler)(global::System.Delegate.Combine(transformationModelsRowDeleting, value)));
                }
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    transformationModelsRowDeleting = ((TransformationModelsRowChangeEventHandler)(global::System.Delegate.Remove(transformationModelsRowDeleting, value)));
                }
            }

            public event TransformationModelsRowChangeEventHandler TransformationModelsRowDeleted {
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    transformationModelsRowDeleted = ((TransformationModelsRowChangeEventHandler)(global::System.Delegate.Combine(transformationModelsRowDeleted, value)));
                }
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    transformationModelsRowDeleted = ((TransformationModelsRowChangeEventHandler)(global::System.Delegate.Remove(transformationModelsRowDeleted, value)));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddTransformationModelsRow(TransformationModelsRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TransformationModelsRow FindByTransformationModelID(string TransformationModelID) {
                return ((TransformationModelsRow)(this.Rows.Find(new object[] {
                            TransformationModelID})));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                TransformationModelsDataTable cln = ((TransformationModelsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new TransformationModelsDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnTransformationModelID = base.Columns["TransformationModelID"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnTransformationModelID = new global::System.Data.DataColumn("TransformationModelID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTransformationModelID);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("TransformationModelsPK", new global::System.Data.DataColumn[] {
                                this.columnTransformationModelID}, true));
                this.columnTransformationModelID.AllowDBNull = false;
                this.columnTransformationModelID.Unique = true;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TransformationModelsRow NewTransformationModelsRow() {
                return ((TransformationModelsRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TransformationModelsRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(TransformationModelsRow);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.transformationModelsRowChanged != null)) {
                    this.transformationModelsRowChanged(this, new TransformationModelsRowChangeEvent(((TransformationModelsRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.transformationModelsRowChanging != null)) {
                    this.transformationModelsRowChanging(this, new TransformationModelsRowChangeEvent(((TransformationModelsRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.transformationModelsRowDeleted != null)) {
                    this.transformationModelsRowDeleted(this, new TransformationModelsRowChangeEvent(((TransformationModelsRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.transformationModelsRowDeleting != null)) {
                    this.transformationModelsRowDeleting(this, new TransformationModelsRowChangeEvent(((TransformationModelsRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveTransformationModelsRow(TransformationModelsRow row) {
                this.Rows.Remove(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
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
                attribute2.FixedValue = "TransformationModelsDataTable";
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
        public class TransformationParametersDataTable : global::System.Data.TypedTableBase<TransformationParametersRow> {

            private global::System.Data.DataColumn columnTransformationModelID;

            private global::System.Data.DataColumn columnTransformationParameterID;

            private global::System.Data.DataColumn columnUnitType;

            private TransformationParametersRowChangeEventHandler transformationParametersRowChanging;

            private TransformationParametersRowChangeEventHandler transformationParametersRowChanged;

            private TransformationParametersRowChangeEventHandler transformationParametersRowDeleting;

            private TransformationParametersRowChangeEventHandler transformationParametersRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TransformationParametersDataTable() {
                this.TableName = "TransformationParameters";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TransformationParametersDataTable(global::System.Data.DataTable table) {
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

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected TransformationParametersDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TransformationModelIDColumn {
                get {
                    return this.columnTransformationModelID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TransformationParameterIDColumn {
                get {
                    return this.columnTransformationParameterID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UnitTypeColumn {
                get {
                    return this.columnUnitType;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TransformationParametersRow this[int index] {
                get {
                    return ((TransformationParametersRow)(this.Rows[index]));
                }
            }

            public event TransformationParametersRowChangeEventHandler TransformationParametersRowChanging {
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    transformationParametersRowChanging = ((TransformationParametersRowChangeEventHandler)(global::System.Delegate.Combine(transformationParametersRowChanging, value)));
                }
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    transformationParametersRowChanging = ((TransformationParametersRowChangeEventHandler)(global::System.Delegate.Remove(transformationParametersRowChanging, value)));
                }
            }

            public event TransformationParametersRowChangeEventHandler TransformationParametersRowChanged {
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    transformationParametersRowChanged = ((TransformationParametersRowChangeEventHandler)(global::System.Delegate.Combine(transformationParametersRowChanged, value)));
                }
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    transformationParametersRowChanged = ((TransformationParametersRowChangeEventHandler)(global::System.Delegate.Remove(transformationParametersRowChanged, value)));
                }
            }

            public event TransformationParametersRowChangeEventHandler TransformationParametersRowDeleting {
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    transformationParametersRowDeleting = ((TransformationParametersRowChangeEventHandler)(global::System.Delegate.Combine(transformationParametersRowDeleting, value)));
                }
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    transformationParametersRowDeleting = ((TransformationParametersRowChangeEventHandler)(global::System.Delegate.Remove(transformationParametersRowDeleting, value)));
                }
            }

            public event TransformationParametersRowChangeEventHandler TransformationParametersRowDeleted {
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    transformationParametersRowDeleted = ((TransformationParametersRowChangeEventHandler)(global::System.Delegate.Combine(transformationParametersRowDeleted, value)));
                }
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    transformationParametersRowDeleted = ((TransformationParametersRowChangeEventHandler)(global::System.Delegate.Remove(transformationParametersRowDeleted, value)));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddTransformationParametersRow(TransformationParametersRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TransformationParametersRow FindByTransformationModelIDTransformationParameterID(string TransformationModelID, string TransformationParameterID) {
                return ((TransformationParametersRow)(this.Rows.Find(new object[] {
                            TransformationModelID,
                            TransformationParameterID})));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                TransformationParametersDataTable cln = ((TransformationParametersDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new TransformationParametersDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnTransformationModelID = base.Columns["TransformationModelID"];
                this.columnTransformationParameterID = base.Columns["TransformationParameterID"];
                this.columnUnitType = base.Columns["UnitType"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnTransformationModelID = new global::System.Data.DataColumn("TransformationModelID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTransformationModelID);
                this.columnTransformationParameterID = new global::System.Data.DataColumn("TransformationParameterID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTransformationParameterID);
                this.columnUnitType = new global::System.Data.DataColumn("UnitType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUnitType);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("TransformationParametersPK", new global::System.Data.DataColumn[] {
                                this.columnTransformationModelID, this.columnTransformationParameterID}, true));
                this.columnTransformationModelID.AllowDBNull = false;
                this.columnTransformationParameterID.AllowDBNull = false;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TransformationParametersRow NewTransformationParametersRow() {
                return ((TransformationParametersRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TransformationParametersRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(TransformationParametersRow);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.transformationParametersRowChanged != null)) {
                    this.transformationParametersRowChanged(this, new TransformationParametersRowChangeEvent(((TransformationParametersRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.transformationParametersRowChanging != null)) {
                    this.transformationParametersRowChanging(this, new TransformationParametersRowChangeEvent(((TransformationParametersRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.transformationParametersRowDeleted != null)) {
                    this.transformationParametersRowDeleted(this, new TransformationParametersRowChangeEvent(((TransformationParametersRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.transformationParametersRowDeleting != null)) {
                    this.transformationParametersRowDeleting(this, new TransformationParametersRowChangeEvent(((TransformationParametersRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveTransformationParametersRow(TransformationParametersRow row) {
                this.Rows.Remove(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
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
                attribute2.FixedValue = "TransformationParametersDataTable";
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
        public class TransformationValuesDataTable : global::System.Data.TypedTableBase<TransformationValuesRow> {

            private global::System.Data.DataColumn columnTransformationID;

            private global::System.Data.DataColumn columnTransformationModelID;

            private global::System.Data.DataColumn columnTransformationParameterID;

            private global::System.Data.DataColumn columnDoubleValue;

            private global::System.Data.DataColumn columnStringValue;

            private global::System.Data.DataColumn columnEpochYear;

            private global::System.Data.DataColumn columnRatePerYear;

            private global::System.Data.DataColumn columnEditable;

            private TransformationValuesRowChangeEventHandler transformationValuesRowChanging;

            private TransformationValuesRowChangeEventHandler transformationValuesRowChanged;

            private TransformationValuesRowChangeEventHandler transformationValuesRowDeleting;

            private TransformationValuesRowChangeEventHandler transformationValuesRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TransformationValuesDataTable() {
                this.TableName = "TransformationValues";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TransformationValuesDataTable(global::System.Data.DataTable table) {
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

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected TransformationValuesDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TransformationIDColumn {
                get {
                    return this.columnTransformationID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TransformationModelIDColumn {
                get {
                    return this.columnTransformationModelID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TransformationParameterIDColumn {
                get {
                    return this.columnTransformationParameterID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DoubleValueColumn {
                get {
                    return this.columnDoubleValue;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StringValueColumn {
                get {
                    return this.columnStringValue;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EpochYearColumn {
                get {
                    return this.columnEpochYear;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RatePerYearColumn {
                get {
                    return this.columnRatePerYear;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EditableColumn {
                get {
                    return this.columnEditable;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TransformationValuesRow this[int index] {
                get {
                    return ((TransformationValuesRow)(this.Rows[index]));
                }
            }

            public event TransformationValuesRowChangeEventHandler TransformationValuesRowChanging {
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    transformationValuesRowChanging = ((TransformationValuesRowChangeEventHandler)(global::System.Delegate.Combine(transformationValuesRowChanging, value)));
                }
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    transformationValuesRowChanging = ((TransformationValuesRowChangeEventHandler)(global::System.Delegate.Remove(transformationValuesRowChanging, value)));
                }
            }

            public event TransformationValuesRowChangeEventHandler TransformationValuesRowChanged {
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    transformationValuesRowChanged = ((TransformationValuesRowChangeEventHandler)(global::System.Delegate.Combine(transformationValuesRowChanged, value)));
                }
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    transformationValuesRowChanged = ((TransformationValuesRowChangeEventHandler)(global::System.Delegate.Remove(transformationValuesRowChanged, value)));
                }
            }

            public event TransformationValuesRowChangeEventHandler TransformationValuesRowDeleting {
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    transformationValuesRowDeleting = ((TransformationValuesRowChangeEventHandler)(global::System.Delegate.Combine(transformationValuesRowDeleting, value)));
                }
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    transformationValuesRowDeleting = ((TransformationValuesRowChangeEventHandler)(global::System.Delegate.Remove(transformationValuesRowDeleting, value)));
                }
            }

            public event TransformationValuesRowChangeEventHandler TransformationValuesRowDeleted {
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    transformationValuesRowDeleted = ((TransformationValuesRowChangeEventHandler)(global::System.Delegate.Combine(transformationValuesRowDeleted, value)));
                }
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    transformationValuesRowDeleted = ((TransformationValuesRowChangeEventHandler)(global::System.Delegate.Remove(transformationValuesRowDeleted, value)));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddTransformationValuesRow(TransformationValuesRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TransformationValuesRow FindByTransformationIDTransformationModelIDTransformationParameterID(string TransformationID, string TransformationModelID, string TransformationParameterID) {
                return ((TransformationValuesRow)(this.Rows.Find(new object[] {
                            TransformationID,
                            TransformationModelID,
                            TransformationParameterID})));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                TransformationValuesDataTable cln = ((TransformationValuesDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new TransformationValuesDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnTransformationID = base.Columns["TransformationID"];
                this.columnTransformationModelID = base.Columns["TransformationModelID"];
                this.columnTransformationParameterID = base.Columns["TransformationParameterID"];
                this.columnDoubleValue = base.Columns["DoubleValue"];
                this.columnStringValue = base.Columns["StringValue"];
                this.columnEpochYear = base.Columns["EpochYear"];
                this.columnRatePerYear = base.Columns["RatePerYear"];
                this.columnEditable = base.Columns["Editable"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnTransformationID = new global::System.Data.DataColumn("TransformationID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTransformationID);
                this.columnTransformationModelID = new global::System.Data.DataColumn("TransformationModelID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTransformationModelID);
                this.columnTransformationParameterID = new global::System.Data.DataColumn("TransformationParameterID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTransformationParameterID);
                this.columnDoubleValue = new global::System.Data.DataColumn("DoubleValue", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDoubleValue);
                this.columnStringValue = new global::System.Data.DataColumn("StringValue", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStringValue);
                this.columnEpochYear = new global::System.Data.DataColumn("EpochYear", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEpochYear);
                this.columnRatePerYear = new global::System.Data.DataColumn("RatePerYear", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRatePerYear);
                this.columnEditable = new global::System.Data.DataColumn("Editable", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEditable);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("TransformationValuesPK", new global::System.Data.DataColumn[] {
                                this.columnTransformationID, this.columnTransformationModelID, this.columnTransformationParameterID}, true));
                this.columnTransformationID.AllowDBNull = false;
                this.columnTransformationModelID.AllowDBNull = false;
                this.columnTransformationParameterID.AllowDBNull = false;
                this.columnEditable.AllowDBNull = false;
                this.columnEditable.DefaultValue = ((object)(false));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TransformationValuesRow NewTransformationValuesRow() {
                return ((TransformationValuesRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TransformationValuesRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(TransformationValuesRow);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.transformationValuesRowChanged != null)) {
                    this.transformationValuesRowChanged(this, new TransformationValuesRowChangeEvent(((TransformationValuesRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.transformationValuesRowChanging != null)) {
                    this.transformationValuesRowChanging(this, new TransformationValuesRowChangeEvent(((TransformationValuesRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.transformationValuesRowDeleted != null)) {
                    this.transformationValuesRowDeleted(this, new TransformationValuesRowChangeEvent(((TransformationValuesRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.transformationValuesRowDeleting != null)) {
                    this.transformationValuesRowDeleting(this, new TransformationValuesRowChangeEvent(((TransformationValuesRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveTransformationValuesRow(TransformationValuesRow row) {
                this.Rows.Remove(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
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
                attribute2.FixedValue = "TransformationValuesDataTable";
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
        public class UnitTypesDataTable : global::System.Data.TypedTableBase<UnitTypesRow> {

            private global::System.Data.DataColumn columnUnitType;

            private UnitTypesRowChangeEventHandler unitTypesRowChanging;

            private UnitTypesRowChangeEventHandler unitTypesRowChanged;

            private UnitTypesRowChangeEventHandler unitTypesRowDeleting;

            private UnitTypesRowChangeEventHandler unitTypesRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public UnitTypesDataTable() {
                this.TableName = "UnitTypes";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal UnitTypesDataTable(global::System.Data.DataTable table) {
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

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected UnitTypesDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UnitTypeColumn {
                get {
                    return this.columnUnitType;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public UnitTypesRow this[int index] {
                get {
                    return ((UnitTypesRow)(this.Rows[index]));
                }
            }

            public event UnitTypesRowChangeEventHandler UnitTypesRowChanging {
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    unitTypesRowChanging = ((UnitTypesRowChangeEventHandler)(global::System.Delegate.Combine(unitTypesRowChanging, value)));
                }
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    unitTypesRowChanging = ((UnitTypesRowChangeEventHandler)(global::System.Delegate.Remove(unitTypesRowChanging, value)));
                }
            }

            public event UnitTypesRowChangeEventHandler UnitTypesRowChanged {
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    unitTypesRowChanged = ((UnitTypesRowChangeEventHandler)(global::System.Delegate.Combine(unitTypesRowChanged, value)));
                }
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    unitTypesRowChanged = ((UnitTypesRowChangeEventHandler)(global::System.Delegate.Remove(unitTypesRowChanged, value)));
                }
            }

            public event UnitTypesRowChangeEventHandler UnitTypesRowDeleting {
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    unitTypesRowDeleting = ((UnitTypesRowChangeEventHandler)(global::System.Delegate.Combine(unitTypesRowDeleting, value)));
                }
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    unitTypesRowDeleting = ((UnitTypesRowChangeEventHandler)(global::System.Delegate.Remove(unitTypesRowDeleting, value)));
                }
            }

            public event UnitTypesRowChangeEventHandler UnitTypesRowDeleted {
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    unitTypesRowDeleted = ((UnitTypesRowChangeEventHandler)(global::System.Delegate.Combine(unitTypesRowDeleted, value)));
                }
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    unitTypesRowDeleted = ((UnitTypesRowChangeEventHandler)(global::System.Delegate.Remove(unitTypesRowDeleted, value)));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddUnitTypesRow(UnitTypesRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public UnitTypesRow FindByUnitType(string UnitType) {
                return ((UnitTypesRow)(this.Rows.Find(new object[] {
                            UnitType})));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                UnitTypesDataTable cln = ((UnitTypesDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new UnitTypesDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnUnitType = base.Columns["UnitType"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnUnitType = new global::System.Data.DataColumn("UnitType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUnitType);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("UnitTypesPK", new global::System.Data.DataColumn[] {
                                this.columnUnitType}, true));
                this.columnUnitType.AllowDBNull = false;
                this.columnUnitType.Unique = true;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public UnitTypesRow NewUnitTypesRow() {
                return ((UnitTypesRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new UnitTypesRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(UnitTypesRow);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.unitTypesRowChanged != null)) {
                    this.unitTypesRowChanged(this, new UnitTypesRowChangeEvent(((UnitTypesRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.unitTypesRowChanging != null)) {
                    this.unitTypesRowChanging(this, new UnitTypesRowChangeEvent(((UnitTypesRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.unitTypesRowDeleted != null)) {
                    this.unitTypesRowDeleted(this, new UnitTypesRowChangeEvent(((UnitTypesRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.unitTypesRowDeleting != null)) {
                    this.unitTypesRowDeleting(this, new UnitTypesRowChangeEvent(((UnitTypesRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveUnitTypesRow(UnitTypesRow row) {
                this.Rows.Remove(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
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
                attribute2.FixedValue = "UnitTypesDataTable";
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
        public class UnitOfMeasureDataTable : global::System.Data.TypedTableBase<UnitOfMeasureRow> {

            private global::System.Data.DataColumn columnUnitID;

            private global::System.Data.DataColumn columnUnitType;

            private global::System.Data.DataColumn columnConversionFactor;

            private UnitOfMeasureRowChangeEventHandler unitOfMeasureRowChanging;

            private UnitOfMeasureRowChangeEventHandler unitOfMeasureRowChanged;

            private UnitOfMeasureRowChangeEventHandler unitOfMeasureRowDeleting;

            private UnitOfMeasureRowChangeEventHandler unitOfMeasureRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public UnitOfMeasureDataTable() {
                this.TableName = "UnitOfMeasure";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal UnitOfMeasureDataTable(global::System.Data.DataTable table) {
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

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected UnitOfMeasureDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UnitIDColumn {
                get {
                    return this.columnUnitID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UnitTypeColumn {
                get {
                    return this.columnUnitType;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ConversionFactorColumn {
                get {
                    return this.columnConversionFactor;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public UnitOfMeasureRow this[int index] {
                get {
                    return ((UnitOfMeasureRow)(this.Rows[index]));
                }
            }

            public event UnitOfMeasureRowChangeEventHandler UnitOfMeasureRowChanging {
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    unitOfMeasureRowChanging = ((UnitOfMeasureRowChangeEventHandler)(global::System.Delegate.Combine(unitOfMeasureRowChanging, value)));
                }
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    unitOfMeasureRowChanging = ((UnitOfMeasureRowChangeEventHandler)(global::System.Delegate.Remove(unitOfMeasureRowChanging, value)));
                }
            }

            public event UnitOfMeasureRowChangeEventHandler UnitOfMeasureRowChanged {
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    unitOfMeasureRowChanged = ((UnitOfMeasureRowChangeEventHandler)(global::System.Delegate.Combine(unitOfMeasureRowChanged, value)));
                }
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    unitOfMeasureRowChanged = ((UnitOfMeasureRowChangeEventHandler)(global::System.Delegate.Remove(unitOfMeasureRowChanged, value)));
                }
            }

            public event UnitOfMeasureRowChangeEventHandler UnitOfMeasureRowDeleting {
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    unitOfMeasureRowDeleting = ((UnitOfMeasureRowChangeEventHandler)(global::System.Delegate.Combine(unitOfMeasureRowDeleting, value)));
                }
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    unitOfMeasureRowDeleting = ((UnitOfMeasureRowChangeEventHandler)(global::System.Delegate.Remove(unitOfMeasureRowDeleting, value)));
                }
            }

            public event UnitOfMeasureRowChangeEventHandler UnitOfMeasureRowDeleted {
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    unitOfMeasureRowDeleted = ((UnitOfMeasureRowChangeEventHandler)(global::System.Delegate.Combine(unitOfMeasureRowDeleted, value)));
                }
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    unitOfMeasureRowDeleted = ((UnitOfMeasureRowChangeEventHandler)(global::System.Delegate.Remove(unitOfMeasureRowDeleted, value)));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddUnitOfMeasureRow(UnitOfMeasureRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public UnitOfMeasureRow FindByUnitID(string UnitID) {
                return ((UnitOfMeasureRow)(this.Rows.Find(new object[] {
                            UnitID})));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                UnitOfMeasureDataTable cln = ((UnitOfMeasureDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new UnitOfMeasureDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnUnitID = base.Columns["UnitID"];
                this.columnUnitType = base.Columns["UnitType"];
                this.columnConversionFactor = base.Columns["ConversionFactor"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnUnitID = new global::System.Data.DataColumn("UnitID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUnitID);
                this.columnUnitType = new global::System.Data.DataColumn("UnitType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUnitType);
                this.columnConversionFactor = new global::System.Data.DataColumn("ConversionFactor", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnConversionFactor);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("UnitOfMeasurePK", new global::System.Data.DataColumn[] {
                                this.columnUnitID}, true));
                this.columnUnitID.AllowDBNull = false;
                this.columnUnitID.Unique = true;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public UnitOfMeasureRow NewUnitOfMeasureRow() {
                return ((UnitOfMeasureRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new UnitOfMeasureRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(UnitOfMeasureRow);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.unitOfMeasureRowChanged != null)) {
                    this.unitOfMeasureRowChanged(this, new UnitOfMeasureRowChangeEvent(((UnitOfMeasureRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.unitOfMeasureRowChanging != null)) {
                    this.unitOfMeasureRowChanging(this, new UnitOfMeasureRowChangeEvent(((UnitOfMeasureRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.unitOfMeasureRowDeleted != null)) {
                    this.unitOfMeasureRowDeleted(this, new UnitOfMeasureRowChangeEvent(((UnitOfMeasureRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.unitOfMeasureRowDeleting != null)) {
                    this.unitOfMeasureRowDeleting(this, new UnitOfMeasureRowChangeEvent(((UnitOfMeasureRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveUnitOfMeasureRow(UnitOfMeasureRow row) {
                this.Rows.Remove(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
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
                attribute2.FixedValue = "UnitOfMeasureDataTable";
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
        public class LocalizedAbbreviationsDataTable : global::System.Data.TypedTableBase<LocalizedAbbreviationsRow> {

            private global::System.Data.DataColumn columnObjectID;

            private global::System.Data.DataColumn columnLanguageID;

            private global::System.Data.DataColumn columnLocalizedAbbreviation;

            private LocalizedAbbreviationsRowChangeEventHandler localizedAbbreviationsRowChanging;

            private LocalizedAbbreviationsRowChangeEventHandler localizedAbbreviationsRowChanged;

            private LocalizedAbbreviationsRowChangeEventHandler localizedAbbreviationsRowDeleting;

            private LocalizedAbbreviationsRowChangeEventHandler localizedAbbreviationsRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public LocalizedAbbreviationsDataTable() {
                this.TableName = "LocalizedAbbreviations";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal LocalizedAbbreviationsDataTable(global::System.Data.DataTable table) {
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

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected LocalizedAbbreviationsDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ObjectIDColumn {
                get {
                    return this.columnObjectID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LanguageIDColumn {
                get {
                    return this.columnLanguageID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LocalizedAbbreviationColumn {
                get {
                    return this.columnLocalizedAbbreviation;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public LocalizedAbbreviationsRow this[int index] {
                get {
                    return ((LocalizedAbbreviationsRow)(this.Rows[index]));
                }
            }

            public event LocalizedAbbreviationsRowChangeEventHandler LocalizedAbbreviationsRowChanging {
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    localizedAbbreviationsRowChanging = ((LocalizedAbbreviationsRowChangeEventHandler)(global::System.Delegate.Combine(localizedAbbreviationsRowChanging, value)));
                }
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    localizedAbbreviationsRowChanging = ((LocalizedAbbreviationsRowChangeEventHandler)(global::System.Delegate.Remove(localizedAbbreviationsRowChanging, value)));
                }
            }

            public event LocalizedAbbreviationsRowChangeEventHandler LocalizedAbbreviationsRowChanged {
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    localizedAbbreviationsRowChanged = ((LocalizedAbbreviationsRowChangeEventHandler)(global::System.Delegate.Combine(localizedAbbreviationsRowChanged, value)));
                }
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    localizedAbbreviationsRowChanged = ((LocalizedAbbreviationsRowChangeEventHandler)(global::System.Delegate.Remove(localizedAbbreviationsRowChanged, value)));
                }
            }

            public event LocalizedAbbreviationsRowChangeEventHandler LocalizedAbbreviationsRowDeleting {
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    localizedAbbreviationsRowDeleting = ((LocalizedAbbreviationsRowChangeEventHandler)(global::System.Delegate.Combine(localizedAbbreviationsRowDeleting, value)));
                }
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    localizedAbbreviationsRowDeleting = ((LocalizedAbbreviationsRowChangeEventHandler)(global::System.Delegate.Remove(localizedAbbreviationsRowDeleting, value)));
                }
            }

            public event LocalizedAbbreviationsRowChangeEventHandler LocalizedAbbreviationsRowDeleted {
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    localizedAbbreviationsRowDeleted = ((LocalizedAbbreviationsRowChangeEventHandler)(global::System.Delegate.Combine(localizedAbbreviationsRowDeleted, value)));
                }
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    localizedAbbreviationsRowDeleted = ((LocalizedAbbreviationsRowChangeEventHandler)(global::System.Delegate.Remove(localizedAbbreviationsRowDeleted, value)));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddLocalizedAbbreviationsRow(LocalizedAbbreviationsRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public LocalizedAbbreviationsRow FindByObjectIDLanguageID(string ObjectID, string LanguageID) {
                return ((LocalizedAbbreviationsRow)(this.Rows.Find(new object[] {
                            ObjectID,
                            LanguageID})));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                LocalizedAbbreviationsDataTable cln = ((LocalizedAbbreviationsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new LocalizedAbbreviationsDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnObjectID = base.Columns["ObjectID"];
                this.columnLanguageID = base.Columns["LanguageID"];
                this.columnLocalizedAbbreviation = base.Columns["LocalizedAbbreviation"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnObjectID = new global::System.Data.DataColumn("ObjectID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnObjectID);
                this.columnLanguageID = new global::System.Data.DataColumn("LanguageID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLanguageID);
                this.columnLocalizedAbbreviation = new global::System.Data.DataColumn("LocalizedAbbreviation", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLocalizedAbbreviation);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("LocalizedAbbreviationsPK", new global::System.Data.DataColumn[] {
                                this.columnObjectID, this.columnLanguageID}, true));
                this.columnObjectID.AllowDBNull = false;
                this.columnLanguageID.AllowDBNull = false;
                this.columnLocalizedAbbreviation.AllowDBNull = false;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public LocalizedAbbreviationsRow NewLocalizedAbbreviationsRow() {
                return ((LocalizedAbbreviationsRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new LocalizedAbbreviationsRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(LocalizedAbbreviationsRow);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.localizedAbbreviationsRowChanged != null)) {
                    this.localizedAbbreviationsRowChanged(this, new LocalizedAbbreviationsRowChangeEvent(((LocalizedAbbreviationsRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.localizedAbbreviationsRowChanging != null)) {
                    this.localizedAbbreviationsRowChanging(this, new LocalizedAbbreviationsRowChangeEvent(((LocalizedAbbreviationsRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.localizedAbbreviationsRowDeleted != null)) {
                    this.localizedAbbreviationsRowDeleted(this, new LocalizedAbbreviationsRowChangeEvent(((LocalizedAbbreviationsRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.localizedAbbreviationsRowDeleting != null)) {
                    this.localizedAbbreviationsRowDeleting(this, new LocalizedAbbreviationsRowChangeEvent(((LocalizedAbbreviationsRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveLocalizedAbbreviationsRow(LocalizedAbbreviationsRow row) {
                this.Rows.Remove(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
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
                attribute2.FixedValue = "LocalizedAbbreviationsDataTable";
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
        public partial class CoordinateSystemsRow : global::System.Data.DataRow {

            private CoordinateSystemsDataTable tableCoordinateSystems;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal CoordinateSystemsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableCoordinateSystems = ((CoordinateSystemsDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CoordinateSystemID {
                get {
                    return ((string)(this[this.tableCoordinateSystems.CoordinateSystemIDColumn]));
                }
                set {
                    this[this.tableCoordinateSystems.CoordinateSystemIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CoordinateSystemZN {
                get {
                    return ((string)(this[this.tableCoordinateSystems.CoordinateSystemZNColumn]));
                }
                set {
                    this[this.tableCoordinateSystems.CoordinateSystemZNColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BaseSystemID {
                get {
                    try {
                        return ((string)(this[this.tableCoordinateSystems.BaseSystemIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BaseSystemID\' in table \'CoordinateSystems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCoordinateSystems.BaseSystemIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BaseSystemZN {
                get {
                    try {
                        return ((string)(this[this.tableCoordinateSystems.BaseSystemZNColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BaseSystemZN\' in table \'CoordinateSystems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCoordinateSystems.BaseSystemZNColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CoordinateSystemType {
                get {
                    try {
                        return ((string)(this[this.tableCoordinateSystems.CoordinateSystemTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CoordinateSystemType\' in table \'CoordinateSystems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCoordinateSystems.CoordinateSystemTypeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CoordinateAxesName {
                get {
                    try {
                        return ((string)(this[this.tableCoordinateSystems.CoordinateAxesNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CoordinateAxesName\' in table \'CoordinateSystems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCoordinateSystems.CoordinateAxesNameColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ProjectionID {
                get {
                    try {
                        return ((string)(this[this.tableCoordinateSystems.ProjectionIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ProjectionID\' in table \'CoordinateSystems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCoordinateSystems.ProjectionIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EllipsoidID {
                get {
                    try {
                        return ((string)(this[this.tableCoordinateSystems.EllipsoidIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EllipsoidID\' in table \'CoordinateSystems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCoordinateSystems.EllipsoidIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PrimeMeridianID {
                get {
                    try {
                        return ((string)(this[this.tableCoordinateSystems.PrimeMeridianIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PrimeMeridianID\' in table \'CoordinateSystems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCoordinateSystems.PrimeMeridianIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string GroupID {
                get {
                    try {
                        return ((string)(this[this.tableCoordinateSystems.GroupIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'GroupID\' in table \'CoordinateSystems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCoordinateSystems.GroupIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AreaID {
                get {
                    try {
                        return ((string)(this[this.tableCoordinateSystems.AreaIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AreaID\' in table \'CoordinateSystems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCoordinateSystems.AreaIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Editable {
                get {
                    return ((bool)(this[this.tableCoordinateSystems.EditableColumn]));
                }
                set {
                    this[this.tableCoordinateSystems.EditableColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string InformationSource {
                get {
                    try {
                        return ((string)(this[this.tableCoordinateSystems.InformationSourceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'InformationSource\' in table \'CoordinateSystems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCoordinateSystems.InformationSourceColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RevisionDate {
                get {
                    try {
                        return ((string)(this[this.tableCoordinateSystems.RevisionDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RevisionDate\' in table \'CoordinateSystems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCoordinateSystems.RevisionDateColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Remarks {
                get {
                    try {
                        return ((string)(this[this.tableCoordinateSystems.RemarksColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Remarks\' in table \'CoordinateSystems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCoordinateSystems.RemarksColumn] = value;
                }
            }

            public CoordinateSystemGroupsRow CoordinateSystemGroupsRow {
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                get {
                    return ((CoordinateSystemGroupsRow)(this.GetParentRow(this.Table.ParentRelations["FK_CoordinateSystemGroups_CoordinateSystems"])));
                }
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_CoordinateSystemGroups_CoordinateSystems"]);
                }
            }

            public CoordinateAxesNamesRow CoordinateAxesNamesRow {
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                get {
                    return ((CoordinateAxesNamesRow)(this.GetParentRow(this.Table.ParentRelations["FK_CoordinateAxesNames_CoordinateSystems"])));
                }
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_CoordinateAxesNames_CoordinateSystems"]);
                }
            }

            public CoordinateSystemTypesRow CoordinateSystemTypesRow {
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                get {
                    return ((CoordinateSystemTypesRow)(this.GetParentRow(this.Table.ParentRelations["FK_CoordinateSystemTypes_CoordinateSystems"])));
                }
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_CoordinateSystemTypes_CoordinateSystems"]);
                }
            }

            public EllipsoidsRow EllipsoidsRow {
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                get {
                    return ((EllipsoidsRow)(this.GetParentRow(this.Table.ParentRelations["Ellipsoids_CoordinateSystems"])));
                }
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["Ellipsoids_CoordinateSystems"]);
                }
            }
        }

        public partial class TransformationsRow : global::System.Data.DataRow {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAreaIDNull() {
                return this.IsNull(this.tableTransformations.AreaIDColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAreaIDNull() {
                this[this.tableTransformations.AreaIDColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsInformationSourceNull() {
                return this.IsNull(this.tableTransformations.InformationSourceColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetInformationSourceNull() {
                this[this.tableTransformations.InformationSourceColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRemarksNull() {
                return this.IsNull(this.tableTransformations.RemarksColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRemarksNull() {
                this[this.tableTransformations.RemarksColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRevisionDateNull() {
                return this.IsNull(this.tableTransformations.RevisionDateColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRevisionDateNull() {
                this[this.tableTransformations.RevisionDateColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CoordinateSystemsRow[] GetCoordinateSystemsRows() {
                if ((this.Table.ChildRelations["Transformations_CoordinateSystems"] == null)) {
                    return new CoordinateSystemsRow[0];
                }
                else {
                    return ((CoordinateSystemsRow[])(this.GetChildRows(this.Table.ChildRelations["Transformations_CoordinateSystems"])));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TransformationValuesRow[] GetTransformationValuesRows() {
                if ((this.Table.ChildRelations["Transformations_TransformationValues"] == null)) {
                    return new TransformationValuesRow[0];
                }
                else {
                    return ((TransformationValuesRow[])(this.GetChildRows(this.Table.ChildRelations["Transformations_TransformationValues"])));
                }
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TransformationModelsRow : global::System.Data.DataRow {

            private TransformationModelsDataTable tableTransformationModels;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TransformationModelsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTransformationModels = ((TransformationModelsDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TransformationModelID {
                get {
                    return ((string)(this[this.tableTransformationModels.TransformationModelIDColumn]));
                }
                set {
                    this[this.tableTransformationModels.TransformationModelIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TransformationsRow[] GetTransformationsRows() {
                if ((this.Table.ChildRelations["FK_TransformationModels_Transformations"] == null)) {
                    return new TransformationsRow[0];
                }
                else {
                    return ((TransformationsRow[])(this.GetChildRows(this.Table.ChildRelations["FK_TransformationModels_Transformations"])));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TransformationParametersRow[] GetTransformationParametersRows() {
                if ((this.Table.ChildRelations["FK_TransformationModels_TransformationParameters"] == null)) {
                    return new TransformationParametersRow[0];
                }
                else {
                    return ((TransformationParametersRow[])(this.GetChildRows(this.Table.ChildRelations["FK_TransformationModels_TransformationParameters"])));
                }
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TransformationParametersRow : global::System.Data.DataRow {

            private TransformationParametersDataTable tableTransformationParameters;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TransformationParametersRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTransformationParameters = ((TransformationParametersDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TransformationModelID {
                get {
                    return ((string)(this[this.tableTransformationParameters.TransformationModelIDColumn]));
                }
                set {
                    this[this.tableTransformationParameters.TransformationModelIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TransformationParameterID {
                get {
                    return ((string)(this[this.tableTransformationParameters.TransformationParameterIDColumn]));
                }
                set {
                    this[this.tableTransformationParameters.TransformationParameterIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UnitType {
                get {
                    try {
                        return ((string)(this[this.tableTransformationParameters.UnitTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UnitType\' in table \'TransformationParameters\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTransformationParameters.UnitTypeColumn] = value;
                }
            }

            public TransformationModelsRow TransformationModelsRow {
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                get {
                    return ((TransformationModelsRow)(this.GetParentRow(this.Table.ParentRelations["FK_TransformationModels_TransformationParameters"])));
                }
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_TransformationModels_TransformationParameters"]);
                }
            }

            public UnitTypesRow UnitTypesRow {
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                get {
                    return ((UnitTypesRow)(this.GetParentRow(this.Table.ParentRelations["UnitTypes_TransformationParameters"])));
                }
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["UnitTypes_TransformationParameters"]);
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUnitTypeNull() {
                return this.IsNull(this.tableTransformationParameters.UnitTypeColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUnitTypeNull() {
                this[this.tableTransformationParameters.UnitTypeColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TransformationValuesRow[] GetTransformationValuesRows() {
                if ((this.Table.ChildRelations["FK_TransformationParameters_TransformationValues"] == null)) {
                    return new TransformationValuesRow[0];
                }
                else {
                    return ((TransformationValuesRow[])(this.GetChildRows(this.Table.ChildRelations["FK_TransformationParameters_TransformationValues"])));
                }
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TransformationValuesRow : global::System.Data.DataRow {

            private TransformationValuesDataTable tableTransformationValues;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TransformationValuesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTransformationValues = ((TransformationValuesDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TransformationID {
                get {
                    return ((string)(this[this.tableTransformationValues.TransformationIDColumn]));
                }
                set {
                    this[this.tableTransformationValues.TransformationIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TransformationModelID {
                get {
                    return ((string)(this[this.tableTransformationValues.TransformationModelIDColumn]));
                }
                set {
                    this[this.tableTransformationValues.TransformationModelIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TransformationParameterID {
                get {
                    return ((string)(this[this.tableTransformationValues.TransformationParameterIDColumn]));
                }
                set {
                    this[this.tableTransformationValues.TransformationParameterIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double DoubleValue {
                get {
                    try {
                        return ((double)(this[this.tableTransformationValues.DoubleValueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DoubleValue\' in table \'TransformationValues\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTransformationValues.DoubleValueColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string StringValue {
                get {
                    try {
                        return ((string)(this[this.tableTransformationValues.StringValueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StringValue\' in table \'TransformationValues\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTransformationValues.StringValueColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double EpochYear {
                get {
                    try {
                        return ((double)(this[this.tableTransformationValues.EpochYearColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EpochYear\' in table \'TransformationValues\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTransformationValues.EpochYearColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double RatePerYear {
                get {
                    try {
                        return ((double)(this[this.tableTransformationValues.RatePerYearColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RatePerYear\' in table \'TransformationValues\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTransformationValues.RatePerYearColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Editable {
                get {
                    return ((bool)(this[this.tableTransformationValues.EditableColumn]));
                }
                set {
                    this[this.tableTransformationValues.EditableColumn] = value;
                }
            }

            public TransformationParametersRow TransformationParametersRow {
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                get {
                    return ((TransformationParametersRow)(this.GetParentRow(this.Table.ParentRelations["FK_TransformationParameters_TransformationValues"])));
                }
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_TransformationParameters_TransformationValues"]);
                }
            }

            public TransformationsRow TransformationsRow {
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                get {
                    return ((TransformationsRow)(this.GetParentRow(this.Table.ParentRelations["Transformations_TransformationValues"])));
                }
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["Transformations_TransformationValues"]);
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDoubleValueNull() {
                return this.IsNull(this.tableTransformationValues.DoubleValueColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDoubleValueNull() {
                this[this.tableTransformationValues.DoubleValueColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStringValueNull() {
                return this.IsNull(this.tableTransformationValues.StringValueColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStringValueNull() {
                this[this.tableTransformationValues.StringValueColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEpochYearNull() {
                return this.IsNull(this.tableTransformationValues.EpochYearColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEpochYearNull() {
                this[this.tableTransformationValues.EpochYearColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRatePerYearNull() {
                return this.IsNull(this.tableTransformationValues.RatePerYearColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRatePerYearNull() {
                this[this.tableTransformationValues.RatePerYearColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class UnitTypesRow : global::System.Data.DataRow {

            private UnitTypesDataTable tableUnitTypes;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal UnitTypesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableUnitTypes = ((UnitTypesDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UnitType {
                get {
                    return ((string)(this[this.tableUnitTypes.UnitTypeColumn]));
                }
                set {
                    this[this.tableUnitTypes.UnitTypeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public UnitOfMeasureRow[] GetUnitOfMeasureRows() {
                if ((this.Table.ChildRelations["FK_UnitTypes_UnitOfMeasure"] == null)) {
                    return new UnitOfMeasureRow[0];
                }
                else {
                    return ((UnitOfMeasureRow[])(this.GetChildRows(this.Table.ChildRelations["FK_UnitTypes_UnitOfMeasure"])));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TransformationParametersRow[] GetTransformationParametersRows() {
                if ((this.Table.ChildRelations["UnitTypes_TransformationParameters"] == null)) {
                    return new TransformationParametersRow[0];
                }
                else {
                    return ((TransformationParametersRow[])(this.GetChildRows(this.Table.ChildRelations["UnitTypes_TransformationParameters"])));
                }
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class UnitOfMeasureRow : global::System.Data.DataRow {

            private UnitOfMeasureDataTable tableUnitOfMeasure;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal UnitOfMeasureRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableUnitOfMeasure = ((UnitOfMeasureDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UnitID {
                get {
                    return ((string)(this[this.tableUnitOfMeasure.UnitIDColumn]));
                }
                set {
                    this[this.tableUnitOfMeasure.UnitIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UnitType {
                get {
                    try {
                        return ((string)(this[this.tableUnitOfMeasure.UnitTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UnitType\' in table \'UnitOfMeasure\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUnitOfMeasure.UnitTypeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double ConversionFactor {
                get {
                    try {
                        return ((double)(this[this.tableUnitOfMeasure.ConversionFactorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ConversionFactor\' in table \'UnitOfMeasure\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUnitOfMeasure.ConversionFactorColumn] = value;
                }
            }

            public UnitTypesRow UnitTypesRow {
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                get {
                    return ((UnitTypesRow)(this.GetParentRow(this.Table.ParentRelations["FK_UnitTypes_UnitOfMeasure"])));
                }
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_UnitTypes_UnitOfMeasure"]);
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUnitTypeNull() {
                return this.IsNull(this.tableUnitOfMeasure.UnitTypeColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUnitTypeNull() {
                this[this.tableUnitOfMeasure.UnitTypeColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsConversionFactorNull() {
                return this.IsNull(this.tableUnitOfMeasure.ConversionFactorColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetConversionFactorNull() {
                this[this.tableUnitOfMeasure.ConversionFactorColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class LocalizedAbbreviationsRow : global::System.Data.DataRow {

            private LocalizedAbbreviationsDataTable tableLocalizedAbbreviations;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal LocalizedAbbreviationsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableLocalizedAbbreviations = ((LocalizedAbbreviationsDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ObjectID {
                get {
                    return ((string)(this[this.tableLocalizedAbbreviations.ObjectIDColumn]));
                }
                set {
                    this[this.tableLocalizedAbbreviations.ObjectIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string LanguageID {
                get {
                    return ((string)(this[this.tableLocalizedAbbreviations.LanguageIDColumn]));
                }
                set {
                    this[this.tableLocalizedAbbreviations.LanguageIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string LocalizedAbbreviation {
                get {
                    return ((string)(this[this.tableLocalizedAbbreviations.LocalizedAbbreviationColumn]));
                }
                set {
                    this[this.tableLocalizedAbbreviations.LocalizedAbbreviationColumn] = value;
                }
            }

            public LanguagesRow LanguagesRow {
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                get {
                    return ((LanguagesRow)(this.GetParentRow(this.Table.ParentRelations["FK_Languages_LocalizedAbbreviations"])));
                }
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_Languages_LocalizedAbbreviations"]);
                }
            }
        }

        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class CoordinateSystemsRowChangeEvent : global::System.EventArgs {

            private CoordinateSystemsRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CoordinateSystemsRowChangeEvent(CoordinateSystemsRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CoordinateSystemsRow Row {
                get {
                    return this.eventRow;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class CoordinateAxesNamesRowChangeEvent : global::System.EventArgs {

            private CoordinateAxesNamesRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CoordinateAxesNamesRowChangeEvent(CoordinateAxesNamesRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CoordinateAxesNamesRow Row {
                get {
                    return this.eventRow;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class CoordinateSystemTypesRowChangeEvent : global::System.EventArgs {

            private CoordinateSystemTypesRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CoordinateSystemTypesRowChangeEvent(CoordinateSystemTypesRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CoordinateSystemTypesRow Row {
                get {
                    return this.eventRow;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class EllipsoidsRowChangeEvent : global::System.EventArgs {

            private EllipsoidsRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public EllipsoidsRowChangeEvent(EllipsoidsRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public EllipsoidsRow Row {
                get {
                    return this.eventRow;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class PrimeMeridiansRowChangeEvent : global::System.EventArgs {

            private PrimeMeridiansRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PrimeMeridiansRowChangeEvent(PrimeMeridiansRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PrimeMeridiansRow Row {
                get {
                    return this.eventRow;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class LanguagesRowChangeEvent : global::System.EventArgs {

            private LanguagesRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public LanguagesRowChangeEvent(LanguagesRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public LanguagesRow Row {
                get {
                    return this.eventRow;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class LocalizedNamesRowChangeEvent : global::System.EventArgs {

            private LocalizedNamesRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public LocalizedNamesRowChangeEvent(LocalizedNamesRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public LocalizedNamesRow Row {
                get {
                    return this.eventRow;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class CoordinateSystemGroupsRowChangeEvent : global::System.EventArgs {

            private CoordinateSystemGroupsRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CoordinateSystemGroupsRowChangeEvent(CoordinateSystemGroupsRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CoordinateSystemGroupsRow Row {
                get {
                    return this.eventRow;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class GeographicAreasRowChangeEvent : global::System.EventArgs {

            private GeographicAreasRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GeographicAreasRowChangeEvent(GeographicAreasRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GeographicAreasRow Row {
                get {
                    return this.eventRow;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TransformationsRowChangeEvent : global::System.EventArgs {

            private TransformationsRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TransformationsRowChangeEvent(TransformationsRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TransformationsRow Row {
                get {
                    return this.eventRow;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TransformationModelsRowChangeEvent : global::System.EventArgs {

            private TransformationModelsRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TransformationModelsRowChangeEvent(TransformationModelsRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TransformationModelsRow Row {
                get {
                    return this.eventRow;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TransformationParametersRowChangeEvent : global::System.EventArgs {

            private TransformationParametersRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TransformationParametersRowChangeEvent(TransformationParametersRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TransformationParametersRow Row {
                get {
                    return this.eventRow;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TransformationValuesRowChangeEvent : global::System.EventArgs {

            private TransformationValuesRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TransformationValuesRowChangeEvent(TransformationValuesRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TransformationValuesRow Row {
                get {
                    return this.eventRow;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class UnitTypesRowChangeEvent : global::System.EventArgs {

            private UnitTypesRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public UnitTypesRowChangeEvent(UnitTypesRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public UnitTypesRow Row {
                get {
                    return this.eventRow;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class UnitOfMeasureRowChangeEvent : global::System.EventArgs {

            private UnitOfMeasureRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public UnitOfMeasureRowChangeEvent(UnitOfMeasureRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public UnitOfMeasureRow Row {
                get {
                    return this.eventRow;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class LocalizedAbbreviationsRowChangeEvent : global::System.EventArgs {

            private LocalizedAbbreviationsRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public LocalizedAbbreviationsRowChangeEvent(LocalizedAbbreviationsRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public LocalizedAbbreviationsRow Row {
                get {
                    return this.eventRow;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
    }
}

#pragma warning restore 1591
